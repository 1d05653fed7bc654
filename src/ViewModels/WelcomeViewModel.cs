/*
 * Closes the welcome window, either from its own close command or from other view models after
 * they finish an action. Close is static, so callers need no instance; it finds the first open
 * WelcomeView among the application's windows.
 */
using System.Windows;
using System.Windows.Input;
using MineTra.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Linq;

namespace MineTra.ViewModels
{
    public class WelcomeViewModel : ViewModelBase
    {
        #region Constructor

        public WelcomeViewModel()
        {
            CloseCommand = new RelayCommand(Close);
        }

        #endregion

        #region Commands

        public ICommand CloseCommand { get; private set; }
        #endregion

        #region Public Methods

        public static void Close()
        {
            var welcomeView = Application.Current.Windows
                .OfType<WelcomeView>()
                .FirstOrDefault();

            // Does nothing if no WelcomeView is open, so calling it again is harmless.
            if (welcomeView == null)
                return;

            welcomeView.Close();
        }

        #endregion
    }
}
