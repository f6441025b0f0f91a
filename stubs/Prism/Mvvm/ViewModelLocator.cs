// Stand-in for the Prism library, which no package registry here serves: only the members this project calls.
using System;
using System.Windows;
using Prism.Unity;

namespace Prism.Mvvm
{
    /// <summary>
    /// AutoWireViewModel="True" sets the view's DataContext to X.ViewModels.NameViewModel, resolved
    /// from the container, for the view X.Views.Name.
    /// </summary>
    public static class ViewModelLocator
    {
        public static readonly DependencyProperty AutoWireViewModelProperty = DependencyProperty.RegisterAttached(
            "AutoWireViewModel", typeof(bool), typeof(ViewModelLocator), new PropertyMetadata(false, AutoWireViewModelChanged));

        public static bool GetAutoWireViewModel(DependencyObject view)
        {
            return (bool)view.GetValue(AutoWireViewModelProperty);
        }

        public static void SetAutoWireViewModel(DependencyObject view, bool value)
        {
            view.SetValue(AutoWireViewModelProperty, value);
        }

        private static void AutoWireViewModelChanged(DependencyObject view, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                Type viewType = view.GetType();
                Type viewModelType = viewType.Assembly.GetType(viewType.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel");
                ((FrameworkElement)view).DataContext = ((PrismApplication)Application.Current).Container.Resolve(viewModelType, null);
            }
        }
    }
}
