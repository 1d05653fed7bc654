/*
 * Lists the transmitters that can start a new project and passes the user's choice to a callback
 * from the host. The list is built once, in the constructor, from whatever the transmitter service
 * holds at that point, keeping only entries with IsNewProjectSupported set and wrapping each in a
 * TransmitterViewModel. TransmitterViewModel gives the view read-only access to a Transmitter,
 * resolves its type names into Type objects and caches its image. Going back uses the navigation
 * history of the page that contains the element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MineTra.Extensions;
using MineTra.Services;
using MineTra.Transmitters;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using CommonServiceLocator;

namespace MineTra.ViewModels
{
    public class TransmittersViewModel : ViewModelBase
    {
        #region Private Fields

        private TransmitterViewModel m_SelectedTransmitter;

        #endregion

        #region Constructor

        public TransmittersViewModel()
        {
            var brandService = ServiceLocator.Current.GetInstance<IBrandService>();
            var transmitterService = ServiceLocator.Current.GetInstance<ITransmitterService>();

            CreateProjectCommand = new RelayCommand<TransmitterViewModel>(CreateProject);
            GoBackCommand = new RelayCommand<UIElement>(GoBack);

            // A snapshot: transmitters loaded into the service later do not appear in this list.
            this.Transmitters = new List<TransmitterViewModel>(
                from transmitter in transmitterService.Transmitters
                where transmitter.IsNewProjectSupported
                select new TransmitterViewModel(transmitter));
        }



        public List<TransmitterViewModel> Transmitters { get; private set; }

        #endregion

        #region Public Properties

        public TransmitterViewModel SelectedTransmitter
        {
            get { return m_SelectedTransmitter; }
            // Set raises PropertyChanged only when the value changes.
            set { Set(() => SelectedTransmitter, ref m_SelectedTransmitter, value); }
        }
        #endregion

        #region Function

        /// <summary>
        /// Set by ProjectViewModel.CreateProject before navigation; while it is null, choosing a
        /// transmitter does nothing.
        /// </summary>
        public Func<TransmitterViewModel, bool> CreateProjectAction { get; set; }

        #endregion

        #region Commands

        public ICommand CreateProjectCommand { get; private set; }

        public ICommand GoBackCommand { get; private set; }

        #endregion

        #region Even Handlers

        private void CreateProject(TransmitterViewModel transmitter)
        {
            if (this.CreateProjectAction == null)
                return;

            var success = this.CreateProjectAction(transmitter);

            if (!success)
                return;

            // The welcome window closes only when the callback reports success.
            WelcomeViewModel.Close();
        }

        private void GoBack(UIElement element)
        {
            // The element passed in must lie inside a Page; without one, or without back history,
            // nothing happens.
            var page = element.FindAncestor<Page>();
            if (page == null)
                return;

            if (page.NavigationService.CanGoBack)
            {
                page.NavigationService.GoBack();
            }
        }

        #endregion
    }

    /// <summary>
    /// A read-only wrapper that exposes a Transmitter's values to the view.
    /// </summary>
    public class TransmitterViewModel
    {
        #region private fields

        private Transmitter m_Transmitter;
        private ImageSource m_ImageSource;

        #endregion

        #region Constructor

        public TransmitterViewModel(Transmitter transmitter)
        {
            m_Transmitter = transmitter;
        }
        #endregion

        #region public Properties
        public ExternalConfigSoftware? ExternalSoftware
        {
            get
            {
                return m_Transmitter.ExternalSoftware;
            }
        }
        public Type Type
        {
            get
            {
                // Type.GetType here binds to the static method of System.Type even though the
                // property is also called Type; it returns null when the stored name cannot be
                // resolved.
                return Type.GetType(m_Transmitter.Type);
            }
        }

        public Type ControlType
        {
            get
            {
                return Type.GetType(m_Transmitter.ControlType);
            }
        }
        public string Name
        {
            get
            {
                return m_Transmitter.Name;
            }
        }

        public string DisplayName
        {
            get
            {
                return m_Transmitter.DisplayName;
            }
        }

        public string DeviceId
        {
            get
            {
                return m_Transmitter.DeviceId;
            }
        }

        public bool IsNewProjectSupported
        {
            get
            {
                return m_Transmitter.IsNewProjectSupported;
            }
        }

        public short Priority
        {
            get
            {
                return m_Transmitter.Priority;
            }
        }

        public ImageSource Image
        {
            get
            {
                // The bitmap is created on first read from ImageUri and then reused, so the image
                // file is loaded once per view model.
                if (m_ImageSource == null)
                {
                    m_ImageSource = new System.Windows.Media.Imaging.BitmapImage(m_Transmitter.ImageUri);
                }

                return m_ImageSource;
            }
        }

        #endregion
    }
}
