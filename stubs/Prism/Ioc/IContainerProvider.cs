// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;

namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        T Resolve<T>();

        /// <summary>
        /// Resolves the type under the name; a null name is the type's default registration.
        /// </summary>
        object Resolve(Type type, string name);
    }
}
