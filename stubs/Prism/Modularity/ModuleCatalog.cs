// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;
using System.Collections.Generic;

namespace Prism.Modularity
{
    public class ModuleCatalog : IModuleCatalog
    {
        internal List<Type> Modules { get; } = new List<Type>();

        public void AddModule<T>() where T : IModule
        {
            Modules.Add(typeof(T));
        }
    }
}
