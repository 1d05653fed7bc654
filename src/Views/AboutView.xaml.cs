/*
 * WPF window code-behind that builds its markup-defined content when constructed and closes itself
 * from a routed event handler.
 */
using System.Windows;
using System.Windows.Controls;

namespace MineTra.Views
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : Window
    {
        public AboutView()
        {
            // Must run before any named element from the markup is used.
            InitializeComponent();
        }

        private void OnClose(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
