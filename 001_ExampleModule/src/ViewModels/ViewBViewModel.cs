/*
 * Serves as the navigation target itself: the module registers this type under its full name and
 * navigates to it with a "count" parameter holding the region's current view count, which
 * OnNavigatedTo turns into display text.
 */
using Prism.Regions;
using Prism.Commands;
using Prism.Mvvm;
using Core.Messages;

namespace ExampleModule.ViewModels
{
    public class ViewBViewModel : BindableBase, INavigationAware
    {
        public ViewBViewModel()
        {
            Message = "ViewB - ViewModel first";
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set { SetProperty(ref _message, value); }
        }

        /// <summary>
        /// Stays null until the first OnNavigatedTo call.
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
        /// True lets an existing instance in the region be reused, so repeated navigation refreshes
        /// its count text.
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
