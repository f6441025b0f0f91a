/*
 * Checks that each view model, once navigated to with a count of 2, reports that count in its
 * ActiveViews text.
 */
using ExampleModule.ViewModels;
using Prism.Regions;
using Xunit;

namespace Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void OnNavigatedToShowsTheCountPassed()
        {
            NavigationParameters parameters = new NavigationParameters();
            parameters.Add("count", 2);
            NavigationContext context = new NavigationContext(parameters);
            ViewAViewModel viewA = new ViewAViewModel();
            ViewBViewModel viewB = new ViewBViewModel();

            // Both view models receive the same context, so the second assertion also relies on
            // the first call leaving the parameters as they were.
            viewA.OnNavigatedTo(context);
            viewB.OnNavigatedTo(context);

            Assert.Equal("Active views in region: 2", viewA.ActiveViews);
            Assert.Equal("Active views in region: 2", viewB.ActiveViews);
        }
    }
}
