using System;
using System.Linq;
using System.Windows;
using Core.Messages;
using ExampleModule.ViewModels;
using ExampleModule.Views;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using Core.ViewModelFirstHelpers;
using Core.Infrastructure;

namespace ExampleModule
{
    /// <summary>
    /// Opens ViewA or ViewB in the region named by an incoming message, passing the region's
    /// current view count as the "count" navigation parameter.
    /// </summary>
    public class MainExampleModule : IModule
    {
        public IRegionManager RegionManager
        {
            get;
        }

        public IContainerProvider ContainerProvider
        {
            get;
        }

        public IEventMessenger EventMessager
        {
            get;
        }

        /// <summary>
        /// Resource dictionaries under "Views" are merged before anything else so that view-model
        /// templates exist before any message can navigate.
        /// </summary>
        public MainExampleModule(IRegionManager regionManager, IContainerProvider containerProvider, IEventMessenger eventMessager)
        {
            // merge all resource dictionaries in the resource direciton for ViewModel first-style development
            ViewModelFirstHelpers.MergeResourceDirectories(containerProvider.Resolve<ResourceDictionary>(), this, "Views");
            RegionManager = regionManager;
            ContainerProvider = containerProvider;
            EventMessager = eventMessager;
            // Use the event messaging service to subscribe view messages
            EventMessager.Observe<ViewAMessage>().Subscribe(x => ViewAMessageCallback(x));
            // Subscriptions are made once per module instance and their handles are not kept, so
            // they stay live for the messenger's lifetime.
            EventMessager.Observe<ViewBMessage>().Subscribe(x => ViewBMessageCallback(x));
        }

        /// <summary>
        /// Callback for ViewA messages
        /// </summary>
        /// <param name="message"></param>
        private void ViewAMessageCallback(ViewAMessage message)
        {
            // add the number of views in the region as param
            NavigationParameters parameters = new NavigationParameters();
            // The count is taken before navigating, so it excludes the view about to be added; an
            // unknown region name makes this indexer throw before any navigation.
            parameters.Add("count", RegionManager.Regions[message.Region].Views.Count());
            // get the view type full name as uri (view first style)
            Uri targetViewUri = new Uri(typeof(ViewA).FullName, UriKind.RelativeOrAbsolute);
            // request the navigation
            RegionManager.RequestNavigate(message.Region, targetViewUri, parameters);
        }

        /// <summary>
        /// Callback for ViewB messages
        /// </summary>
        /// <param name="message"></param>
        private void ViewBMessageCallback(ViewBMessage message)
        {
            // add the number of views in the region as param
            NavigationParameters parameters = new NavigationParameters();
            // Same count rule as for ViewA: views already in the region, read before the request,
            // so a first open passes 0.
            parameters.Add("count", RegionManager.Regions[message.Region].Views.Count());

            // get the view model type full name as uri (view model first style)
            Uri targetViewUri = new Uri(typeof(ViewBViewModel).FullName, UriKind.RelativeOrAbsolute);

            // request the navigation
            RegionManager.RequestNavigate(message.Region, targetViewUri, parameters);
        }

        #region IModule Members

        /// <summary>
        /// Nothing to do here; all wiring happens in the constructor.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {

        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterForNavigation<ViewA>(typeof(ViewA).FullName);
            containerRegistry.RegisterForNavigation<ViewBViewModel>(typeof(ViewBViewModel).FullName);
        }
        #endregion
    }
}
