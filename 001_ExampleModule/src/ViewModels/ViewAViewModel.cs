/*
 * Holds bindable text for a region view: a fixed caption and a line built from the "count"
 * navigation parameter, which the module fills with the region's current view count.
 */
using Core.Messages;
using Prism.Mvvm;
using Prism.Regions;

namespace ExampleModule.ViewModels
{
    public class ViewAViewModel : BindableBase, INavigationAware
    {
        public ViewAViewModel()
        {
            Message = "View A - View first";
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { SetProperty(ref _message, value); }
        }

        /// <summary>
        /// Stays null until OnNavigatedTo runs; each later navigation overwrites it.
        /// </summary>
        private string _activeViews;
        public string ActiveViews
        {
            get { return _activeViews; }
            set { SetProperty(ref _activeViews, value); }
        }
        /// <summary>
        /// Called after navigation for details
        /// </summary>
        /// <param name="navigationContext"></param>
        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            // get the count param
            ActiveViews = "Active views in region: " + navigationContext.Parameters["count"].ToString();
        }

        /// <summary>
        /// Returning true lets Prism reuse an existing instance in the region, so OnNavigatedTo
        /// runs again there with the new count.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }
    }
}
