// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System.Collections.Generic;

namespace Prism.Regions
{
    public class NavigationParameters : Dictionary<string, object>
    {
    }
}
