// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;
using Unity;

namespace Prism.Ioc
{
    /// <summary>
    /// Both container interfaces over one Unity container. A navigation name is registered as a
    /// named Type instance, the target type to resolve.
    /// </summary>
    public class UnityContainerExtension : IContainerProvider, IContainerRegistry
    {
        private readonly IUnityContainer _container = new UnityContainer();

        public T Resolve<T>()
        {
            return _container.Resolve<T>();
        }

        public object Resolve(Type type, string name)
        {
            return _container.Resolve(type, name);
        }

        public void RegisterInstance<T>(T instance)
        {
            _container.RegisterInstance<T>(instance);
        }

        public void RegisterForNavigation<T>(string name)
        {
            _container.RegisterInstance<Type>(name, typeof(T));
        }
    }
}
