/*
 * Starts the Prism application on the Unity container. It registers the application resource
 * dictionary and one shared messenger, adds the example module to the catalog, and resolves the
 * main window from the container as the shell.
 */
using System.Windows;
using ExampleModule;
using Prism.Ioc;
using Prism.Unity;
using WPF_Prism_View_vs_ViewModelFirst.Views;
using Prism.Modularity;
using Core.Infrastructure;

namespace WPF_Prism_View_vs_ViewModelFirst
{
    public partial class App:PrismApplication
    {
        protected override Window CreateShell()
        {
            return Container.Resolve<MainWindow>();
        }

        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            moduleCatalog.AddModule<MainExampleModule>();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterInstance(Application.Current.Resources);
            // A single instance is registered, so every component that resolves IEventMessenger
            // gets the same messenger, and publishers and subscribers meet on it.
            containerRegistry.RegisterInstance<IEventMessenger>(new EventMessager());
        }
    }
}
