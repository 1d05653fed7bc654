using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using System.Windows;
using CommonServiceLocator;
using Microsoft.Win32;
using MineTra.Services;
using MineTra.Transmitters;
using MineTra.ViewModels;
using WinForms = System.Windows.Forms;

namespace MineTra.Views
{
    /// <summary>
    /// The main window. It starts the kit worker, loads the transmitter definitions, shows the
    /// welcome view and hosts one transmitter project (a FormTransmitter) at a time.
    /// </summary>
    public partial class MainView : Window, IProgressService
    {
        /// <summary>
        /// The open project's form and the class of its transmitter; null when none is open.
        /// </summary>
        private FormTransmitter m_Project;
        private Type m_ProjectType;

        public MainView()
        {
            InitializeComponent();
            // Lets the modeless WinForms project windows get their keyboard input.
            System.Windows.Forms.Integration.WindowsFormsHost.EnableWindowsFormsInterop();

            MenuStart.Click += (sender, e) => new WelcomeView { Owner = this }.Show();
            MenuOpen.Click += (sender, e) => OpenProject();
            MenuSave.Click += (sender, e) => SaveProject(false);
            MenuSaveAs.Click += (sender, e) => SaveProject(true);
            MenuPrint.Click += (sender, e) => PrintProject();
            MenuExit.Click += (sender, e) => Close();
            MenuRead.Click += async (sender, e) => await ReadProject();
            MenuWrite.Click += (sender, e) => WriteProject();
            MenuReadMore.Click += (sender, e) => ReadMoreProject();
            MenuMonitor.Click += (sender, e) => MonitorProject();
            MenuAbout.Click += (sender, e) => new AboutView { Owner = this }.ShowDialog();

            Loaded += OnLoaded;
            Closing += OnClosing;
            UpdateMenus();
        }

        /// <summary>
        /// Set by Form220 from its SIL check box and password box.
        /// </summary>
        public bool FormSIL { get; set; }
        public string FormPassword { get; set; }

        private static ITransmitterService TransmitterService
        {
            get { return ServiceLocator.Current.GetInstance<ITransmitterService>(); }
        }

        private static string ProjectFileFilter
        {
            get { return ServiceLocator.Current.GetInstance<IBrandService>().ProjectFileFilter; }
        }

        #region Start and end

        private async void OnLoaded(object sender, RoutedEventArgs e)
        {
            // As FormConfiSoft does: Show then Hide runs FormCommunication_Load, which opens the kit.
            FormCommunication.Default.Show();
            FormCommunication.Default.Hide();

            ReportProgress("Loading the transmitter definitions");
            await TransmitterService.LoadAsync();
            ReportReady();

            var project = ServiceLocator.Current.GetInstance<ProjectViewModel>();
            project.ReadProjectAction = ReadProject;
            project.CreateProjectAction = CreateProject;
            project.OpenProjectAction = OpenProject;

            new WelcomeView { Owner = this }.Show();
        }

        private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!CloseProject())
            {
                e.Cancel = true;
                return;
            }
            // As FormConfiSoft's FormClosed: releases the transmitter and the kit.
            FormCommunication.Default.ButtonExit_Click(this, EventArgs.Empty);
        }

        #endregion

        #region Read, create and open a project

        /// <summary>
        /// Reads the connected transmitter into a new project.
        /// </summary>
        private async Task<bool> ReadProject()
        {
            // As the project windows do before they talk: their monitor, simulation or measurement
            // ends in FormCommunication.ButtonDisConnect_Click, which forgets the device.
            if (string.IsNullOrEmpty(Module1.ConnectedDeviceText))
            {
                Module1.AskForId = false;
                FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                for (int delay = 15; string.IsNullOrEmpty(Module1.ConnectedDeviceText) && delay > 0; delay--)
                    await Task.Delay(200);
            }
            // The kit names the connected device; the 330/530 family answers NEW_TRA_01 and is then
            // asked for its id. The 1601 has none of those ids: it gives its private label code.
            string id = Module1.ConnectedDeviceText ?? "";
            if (id == "NEW_TRA_01")
                id = MineTra._330.SC1504.Read_330_IdFromDevice();

            Transmitter definition = TransmitterService.GetTransmitterByDeviceId(id);
            if (definition == null && id == "Not defined")
            {
                string label = MineTra._330.SC1504.Read_1601_IdFromDevice();
                definition = TransmitterService.Transmitters.FirstOrDefault(t => t.IsTransmitter1601 && t.IsThisTransmiiterMatchManufactory(t.PrivateLabelDistr, label));
            }
            if (definition == null)
            {
                MessageBox.Show(this, "No supported transmitter is connected (" + id.Trim() + ").", Title);
                return false;
            }
            if (definition.ExternalSoftware != null)
                return StartExternalSoftware(definition.ExternalSoftware.Value);
            if (!CloseProject())
                return false;

            var transmitterViewModel = new TransmitterViewModel(definition);
            TransmitterBase transmitter = NewTransmitter(transmitterViewModel);

            ReportProgress("Reading " + definition.DisplayName);
            transmitter.InitReadFromTransmitter();
            CommunicationStatus status = await WhileWaiting(transmitter.TryReadFromTransmitter);
            if (status != CommunicationStatus.Done)
                return Failed(status);
            ReportReady();

            ShowProject(transmitterViewModel, transmitter, null);
            return true;
        }

        /// <summary>
        /// Creates a new project for the transmitter chosen on the transmitters view.
        /// </summary>
        private bool CreateProject(TransmitterViewModel transmitterViewModel)
        {
            if (transmitterViewModel == null)
                return false;
            if (transmitterViewModel.ExternalSoftware != null)
                return StartExternalSoftware(transmitterViewModel.ExternalSoftware.Value);
            if (!CloseProject())
                return false;

            ShowProject(transmitterViewModel, NewTransmitter(transmitterViewModel), null);
            return true;
        }

        /// <summary>
        /// Opens a saved project file; the definition is the one of the saved transmitter's class.
        /// </summary>
        private bool OpenProject()
        {
            var dialog = new OpenFileDialog { Filter = ProjectFileFilter };
            if (dialog.ShowDialog(this) != true || !CloseProject())
                return false;

            TransmitterBase transmitter;
            try
            {
                using (var stream = File.OpenRead(dialog.FileName))
                    transmitter = (TransmitterBase)new BinaryFormatter().Deserialize(stream);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Title);
                return false;
            }

            Transmitter definition = TransmitterService.Transmitters
                .OrderBy(t => t.Name != transmitter.Name)
                .FirstOrDefault(t => t.Type == transmitter.GetType().FullName);
            if (definition == null)
            {
                MessageBox.Show(this, "No transmitter definition for " + transmitter.GetType().Name + ".", Title);
                return false;
            }

            Module1.transmitterName = transmitter.Name;
            Module1.SelectedDeviceText = definition.DeviceId;
            ShowProject(new TransmitterViewModel(definition), transmitter, dialog.FileName);
            return true;
        }

        /// <summary>
        /// The transmitter of a definition, named after it. The forms show Module1.transmitterName
        /// and Form_201 reads the chosen device from Module1.SelectedDeviceText.
        /// </summary>
        private static TransmitterBase NewTransmitter(TransmitterViewModel transmitterViewModel)
        {
            Module1.transmitterName = transmitterViewModel.Name;
            Module1.SelectedDeviceText = transmitterViewModel.DeviceId;
            return (TransmitterBase)Activator.CreateInstance(transmitterViewModel.Type, transmitterViewModel.Name);
        }

        private void ShowProject(TransmitterViewModel transmitterViewModel, TransmitterBase transmitter, string fileName)
        {
            var form = (FormTransmitter)Activator.CreateInstance(transmitterViewModel.ControlType, transmitter);
            if (fileName != null)
            {
                // The Transmitter setter puts the file name in the title.
                form.FileName = fileName;
                form.Transmitter = transmitter;
            }
            form.FormClosing += OnProjectClosing;

            m_Project = form;
            m_ProjectType = transmitter.GetType();
            UpdateMenus();
            form.Show();
        }

        /// <summary>
        /// A definition with ExternalSoftware is configured by that outside program, which lives in
        /// Module1.StartMapMiniSoft as FormConfiSoft's MINIPAQ.exe does. This window hides until it
        /// ends.
        /// </summary>
        private bool StartExternalSoftware(ExternalConfigSoftware software)
        {
            string program = software == ExternalConfigSoftware.MinIPAQSoft ? "MINIPAQ.exe" : software + ".exe";
            Process process;
            try
            {
                process = Process.Start(Path.Combine(Module1.StartMapMiniSoft, program));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Title);
                return false;
            }

            process.EnableRaisingEvents = true;
            process.Exited += (sender, e) => Dispatcher.Invoke(Show);
            Hide();
            return true;
        }

        #endregion

        #region The open project

        /// <summary>
        /// Closes the open project. FormTransmitter.Close() asks whether to save it first (see
        /// OnProjectClosing). False when the user keeps it open.
        /// </summary>
        private bool CloseProject()
        {
            if (m_Project != null)
                ((WinForms.Form)m_Project).Close();

            return m_Project == null;
        }

        private void OnProjectClosing(object sender, WinForms.FormClosingEventArgs e)
        {
            // Yes saves, No discards, Cancel keeps the project open.
            bool? save = m_Project.Close();
            if (save == null || (save == true && !SaveProject(false)))
            {
                e.Cancel = true;
                return;
            }

            m_Project = null;
            m_ProjectType = null;
            UpdateMenus();
        }

        /// <summary>
        /// The transmitter as the form holds it; null (after a message) while a field is invalid.
        /// </summary>
        private TransmitterBase ProjectTransmitter()
        {
            try
            {
                // The forms keep their validation state; their getters leave the check to the host.
                if (!m_Project.IsValidationOk)
                    throw new Exception("Configuration is not valid.");
                return m_Project.Transmitter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Title);
                return null;
            }
        }

        private bool SaveProject(bool saveAs)
        {
            string fileName = m_Project.FileName;
            if (saveAs || string.IsNullOrEmpty(fileName))
            {
                var dialog = new SaveFileDialog { Filter = ProjectFileFilter, FileName = fileName ?? "" };
                if (dialog.ShowDialog(this) != true)
                    return false;
                fileName = dialog.FileName;
            }

            TransmitterBase transmitter = ProjectTransmitter();
            if (transmitter == null)
                return false;

            using (var stream = File.Create(fileName))
                new BinaryFormatter().Serialize(stream, transmitter);
            m_Project.FileName = fileName;
            return true;
        }

        private void PrintProject()
        {
            TransmitterBase transmitter = ProjectTransmitter();
            if (transmitter == null)
                return;

            var dialog = new WinForms.PrintDialog { Document = transmitter.PrintDocument, UseEXDialog = true };
            if (dialog.ShowDialog() == WinForms.DialogResult.OK)
                transmitter.PrintDocument.Print();
        }

        private async void WriteProject()
        {
            TransmitterBase transmitter = ProjectTransmitter();
            if (transmitter == null)
                return;

            ReportProgress("Writing to the transmitter");
            CommunicationStatus status = transmitter.InitWriteToTransmitter();
            if (status == CommunicationStatus.Wait && transmitter is Transmitter201)
            {
                // The 201 writes over the device data a read leaves in FormCalibration, once that
                // read is DONE: a new project has read nothing yet.
                transmitter.InitReadFromTransmitter();
                status = await WhileWaiting(transmitter.InitWriteToTransmitter);
            }
            if (status == CommunicationStatus.Wait || status == CommunicationStatus.Done)
                status = await WhileWaiting(transmitter.TryWaitForWriteComplete);
            if (status != CommunicationStatus.Done)
            {
                Failed(status);
                return;
            }
            ReportProgress("Written to the transmitter", false);
        }

        private async void ReadMoreProject()
        {
            TransmitterBase transmitter = ProjectTransmitter();
            if (transmitter == null)
                return;

            ReportProgress("Reading more from the transmitter");
            CommunicationStatus status = transmitter.InitReadMoreFromTransmitter();
            if (status == CommunicationStatus.Wait || status == CommunicationStatus.Done)
                status = await WhileWaiting(transmitter.TryReadMoreFromTransmitter);
            if (status != CommunicationStatus.Done)
            {
                Failed(status);
                return;
            }
            m_Project.Transmitter = transmitter;
            ReportReady();
        }

        /// <summary>
        /// Live values: FormMonitoring220 binds the 220 through MonitoringTransmitter.
        /// </summary>
        private void MonitorProject()
        {
            TransmitterBase transmitter = ProjectTransmitter();
            if (transmitter != null)
                new FormMonitoring220(transmitter).Show();
        }

        /// <summary>
        /// Write, read more and monitor are offered when the transmitter class implements them.
        /// </summary>
        private void UpdateMenus()
        {
            MenuSave.IsEnabled = MenuSaveAs.IsEnabled = MenuPrint.IsEnabled = m_Project != null;
            MenuWrite.IsEnabled = Implements("TryWaitForWriteComplete");
            MenuReadMore.IsEnabled = Implements("TryReadMoreFromTransmitter");
            MenuMonitor.IsEnabled = Implements("MonitoringTransmitter");
        }

        private bool Implements(string method)
        {
            return m_ProjectType != null && m_ProjectType.GetMethod(method).DeclaringType != typeof(TransmitterBase);
        }

        #endregion

        #region Communication progress

        /// <summary>
        /// Polls a transmitter step every 100 ms, keeping the window responsive, until it stops
        /// answering Wait.
        /// </summary>
        private static async Task<CommunicationStatus> WhileWaiting(Func<CommunicationStatus> step)
        {
            CommunicationStatus status;
            while ((status = step()) == CommunicationStatus.Wait)
                await Task.Delay(100);
            return status;
        }

        private bool Failed(CommunicationStatus status)
        {
            ReportReady();
            MessageBox.Show(this, status == CommunicationStatus.WrongTransmitterConnected
                ? "Another transmitter is connected."
                : "The transmitter did not answer or reported an error.", Title);
            return false;
        }

        public void ReportReady()
        {
            Progress.IsIndeterminate = false;
            StatusText.Text = "Ready";
        }

        public void ReportProgress(string status = null, bool isWorking = true)
        {
            Progress.IsIndeterminate = isWorking;
            StatusText.Text = status;
        }

        #endregion
    }
}
