using System.Windows.Controls;
using System.Windows;

namespace MineTra.Views
{
    /// <summary>
    /// Interaction logic for ProjectView.xaml
    /// </summary>
    public partial class ProjectView : Page
    {
        /// <summary>
        /// InitializeComponent loads the page's XAML, so it must run before any named element is
        /// used.
        /// </summary>
        public ProjectView()
        {
            InitializeComponent();
        }
    }
}
