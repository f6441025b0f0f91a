// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Prism.Ioc;
using Prism.Unity;

namespace Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        /// <summary>
        /// Makes a ContentControl the region of that name in the application's region manager.
        /// </summary>
        public static readonly DependencyProperty RegionNameProperty = DependencyProperty.RegisterAttached(
            "RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(null, RegionNameChanged));

        public static string GetRegionName(DependencyObject host)
        {
            return (string)host.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject host, string value)
        {
            host.SetValue(RegionNameProperty, value);
        }

        private static void RegionNameChanged(DependencyObject host, DependencyPropertyChangedEventArgs e)
        {
            IRegionManager regionManager = ((PrismApplication)Application.Current).Container.Resolve<IRegionManager>();
            regionManager.Regions[(string)e.NewValue] = new Region((ContentControl)host);
        }

        public Dictionary<string, Region> Regions { get; } = new Dictionary<string, Region>();

        /// <summary>
        /// Reuses an item of the target's type in the region that accepts the navigation, else
        /// resolves a new one and adds it; then hands it the parameters and shows it.
        /// </summary>
        public void RequestNavigate(string regionName, Uri target, NavigationParameters parameters)
        {
            Region region = Regions[regionName];
            NavigationContext context = new NavigationContext(parameters);
            IContainerProvider container = ((PrismApplication)Application.Current).Container;
            Type targetType = (Type)container.Resolve(typeof(Type), target.OriginalString);
            object view = region.Views.FirstOrDefault(v => v.GetType() == targetType && NavigationAware(v)?.IsNavigationTarget(context) == true);
            if (view == null)
            {
                view = container.Resolve(targetType, null);
                region.Views.Add(view);
            }
            NavigationAware(view)?.OnNavigatedTo(context);
            region.Host.Content = view;
        }

        private static INavigationAware NavigationAware(object view)
        {
            return view as INavigationAware ?? (view as FrameworkElement)?.DataContext as INavigationAware;
        }
    }
}
