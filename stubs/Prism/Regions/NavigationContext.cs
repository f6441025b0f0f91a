// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
namespace Prism.Regions
{
    public class NavigationContext
    {
        public NavigationContext(NavigationParameters parameters)
        {
            Parameters = parameters;
        }

        public NavigationParameters Parameters { get; }
    }
}
