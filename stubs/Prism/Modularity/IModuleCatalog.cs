// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
namespace Prism.Modularity
{
    public interface IModuleCatalog
    {
        void AddModule<T>() where T : IModule;
    }
}
