/*
 * Welcome navigation window that the user moves by dragging with the left mouse button.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;

namespace MineTra.Views
{
    /// <summary>
    /// Interaction logic for WelcomeView.xaml
    /// </summary>
    public partial class WelcomeView : NavigationWindow
    {
        public WelcomeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DragMove only works while the left button is held down.
        /// </summary>
        private void OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
    }
}
