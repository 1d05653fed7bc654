using System.Windows.Controls;
using System.Windows;

namespace MineTra.Views
{
    /// <summary>
    /// Interaction logic for TransmittersView.xaml
    /// </summary>
    public partial class TransmittersView : Page
    {
        /// <summary>
        /// InitializeComponent loads the page's XAML, so it must run before any named element is
        /// used.
        /// </summary>
        public TransmittersView()
        {
            InitializeComponent();
        }
    }
}
