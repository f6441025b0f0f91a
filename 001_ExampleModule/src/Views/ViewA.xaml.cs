/*
 * Navigation target view whose InitializeComponent loads its markup-defined content.
 */
using System.Windows.Controls;

namespace ExampleModule.Views
{
    public partial class ViewA : UserControl
    {
        public ViewA()
        {
            InitializeComponent();
        }
    }
}
