// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;
using System.Collections.Generic;

namespace Prism.Regions
{
    public interface IRegionManager
    {
        Dictionary<string, Region> Regions { get; }

        void RequestNavigate(string regionName, Uri target, NavigationParameters parameters);
    }
}
