// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;
using System.Windows;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;

namespace Prism.Unity
{
    /// <summary>
    /// At start-up: builds the container, registers it and one region manager, lets the application
    /// register its types and catalogue its modules, creates the shell, initializes each module
    /// resolved from the container, then shows the shell.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        public IContainerProvider Container { get; private set; }

        protected abstract Window CreateShell();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            UnityContainerExtension container = new UnityContainerExtension();
            Container = container;
            container.RegisterInstance<IContainerProvider>(container);
            container.RegisterInstance<IRegionManager>(new RegionManager());
            RegisterTypes(container);
            ModuleCatalog moduleCatalog = new ModuleCatalog();
            ConfigureModuleCatalog(moduleCatalog);
            Window shell = CreateShell();
            foreach (Type moduleType in moduleCatalog.Modules)
            {
                IModule module = (IModule)container.Resolve(moduleType, null);
                module.RegisterTypes(container);
                module.OnInitialized(container);
            }
            shell.Show();
        }
    }
}
