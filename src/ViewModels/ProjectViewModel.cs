/*
 * Backs the welcome view's project buttons. The host supplies three callbacks; the commands call
 * them and close the welcome window when a callback reports success. Creating a project first
 * navigates the hosting NavigationWindow to TransmittersView and passes the create callback on to
 * that view's model, so the choice of transmitter there runs the same host code.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using MineTra.Extensions;
using MineTra.Transmitters;
using MineTra.Views;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using CommonServiceLocator;
using MineTra.Services;

namespace MineTra.ViewModels
{
    public class ProjectViewModel : ViewModelBase
    {
        #region Constructors

        public ProjectViewModel()
        {
            ReadProjectCommand = new RelayCommand(ReadProject);
            NewProjectCommand = new RelayCommand<UIElement>(CreateProject);
            OpenProjectCommand = new RelayCommand(OpenProject);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Set by the host. Every command does nothing while its callback is null.
        /// </summary>
        public Func<Task<bool>> ReadProjectAction { get; set; }

        public Func<TransmitterViewModel, bool> CreateProjectAction { get; set; }

        public Func<bool> OpenProjectAction { get; set; }

        #endregion

        #region Commands

        public ICommand ReadProjectCommand { get; private set; }

        public ICommand NewProjectCommand { get; private set; }

        public ICommand OpenProjectCommand { get; private set; }
        #endregion

        #region Event Handlers

        /// <summary>
        /// async void because RelayCommand needs a void method; the welcome window closes only
        /// after the awaited read reports true.
        /// </summary>
        private async void ReadProject()
        {
            //This operation might take a while.

            if (ReadProjectAction != null)
            {
                var success = await ReadProjectAction();

                if (success)
                    WelcomeViewModel.Close();
            }
        }

        /// <summary>
        /// The element passed in must be inside a NavigationWindow; otherwise nothing happens.
        /// </summary>
        private void CreateProject(UIElement element)
        {
            //The NavigationWindow that hosts the welcome view.
            var navigationWindow = element.FindAncestor<NavigationWindow>();

            if (navigationWindow == null)
                return;

            //The View we want to navigate to.
            var transmittersView = new MineTra.Views.TransmittersView();

            //Gets the view model from the DataContext of the View
            var viewModel = (TransmittersViewModel)transmittersView.DataContext;

            // Passes the host's callback on, so a transmitter chosen on the next page creates the
            // project through the same code path.
            viewModel.CreateProjectAction = this.CreateProjectAction;

            //Navigate to another View.
            navigationWindow.Navigate(transmittersView);
        }

        private void OpenProject()
        {
            if (this.OpenProjectAction == null)
                return;

            // A false result leaves the welcome window open.
            var success = this.OpenProjectAction();
            
            if (!success)
                return;

            WelcomeViewModel.Close();
        }
        #endregion
    }
}
