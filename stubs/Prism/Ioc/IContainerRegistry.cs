// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
        void RegisterInstance<T>(T instance);

        /// <summary>
        /// Makes T the navigation target of that name.
        /// </summary>
        void RegisterForNavigation<T>(string name);
    }
}
