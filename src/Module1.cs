using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace MineTra
{
    /// <summary>
    /// Application-wide state shared by all forms; every member is static, so values persist across
    /// forms for the whole run.
    /// </summary>
    internal sealed class Module1
    {
        public const int FACTORY = 86;
        public static string MINETRADIR = "MineTra" + new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Version.ToString();
        /// <summary>
        /// Must stay MINETRADIR plus "\\USBConfig"; it rebuilds the same version string instead of
        /// reusing MINETRADIR, so both lines have to change together.
        /// </summary>
        public static string CONFIGDIR = "MineTra" + new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Version.ToString() + "\\USBConfig";
        public static bool VersionRequest = false;
        public static string DeviceDisplayText
        {
            get { return m_DeviceDisplayText; }
            set { m_DeviceDisplayText = value; }
        }

        public static string ConnectedDeviceText
        {
            get { return m_ConnectedDeviceText; }
            set { m_ConnectedDeviceText = value; }
        }

        public static string SelectedDeviceText
        {
            get { return m_SelectedDeviceText; }
            set { m_SelectedDeviceText = value; }
        }

        /// <summary>
        ///     Password entered by user.
        /// </summary>
        /// <remarks></remarks>
        public static string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        /// <summary>
        ///     Property represents if an history should be read.
        ///     Is off by default.
        /// </summary>
        public static bool ReadHistory
        {
            get { return _readhistory; }
            set { _readhistory = value; }
        }

        /// <summary>
        ///     Is used to show when logging is running.
        /// </summary>
        public static bool LoggingInProgress
        {
            get { return _loggingInProgress; }
            set { _loggingInProgress = value; }
        }

        public const string PROGRAMDIR = "\\Software\\Symeza\\";
        public const string CALIBRATION_201_DIR = "\\201_CalibrationParameters";
        public const string MICROPAQ = "MICROPAQ_v00";
        public const string MICROPAQ_201 = "201";
        /// <summary>
        /// Upper bound on how many times one device command is repeated.
        /// </summary>
        public const int MAX_REPEAT_COMMAND = 10;
        /// <summary>
        /// Upper bound on polls while waiting for a device reply.
        /// </summary>
        public const int MAX_POLL_COMMAND = 15;
        public const int MICROPAQPRODUCT_ID = 4;
        public const int MICROPAQSOFT_VER = 6;
        public const bool Exclude_530 = false;
        public const bool TurnOffMeasage = true;
        public const bool Debug = false;
        public const bool Demo = false;
        public const bool HartReady = true;
        public static string OPM_APPLICATION;
        public static string OPM_HARDWARE;
        public static string OPM_VERSION;
        public static string IPM_APPLICATION;
        public static string IPM_HARDWARE;
        public static string IPM_VERSION;
        public static string CommandStatus;
        public static string WriteSharpAndCustum = "";
        public static bool FinalWriting;
        public static bool FormStatus;
        public static string ComPortStatusText;
        /// <summary>
        /// Starts empty rather than null, unlike the other device texts, so DeviceDisplayText can
        /// be read before anything sets it.
        /// </summary>
        private static string m_DeviceDisplayText = "";
        private static string m_ConnectedDeviceText;
        private static string m_SelectedDeviceText;
        /// <summary>
        /// Empty until the user enters a password.
        /// </summary>
        private static string m_Password = "";
        private static bool _readhistory = false;
        private static bool _loggingInProgress = false;
        public static bool StartDelay = true;
        public static string ComPortNameText;
        public static string ProductInfoText;
        public static string USBFriendlyNameText;
        public static bool USBConnectedTrue = false;
        public static int BaudrateGlobal;
        public static string transmitterName;
        /// <summary>
        /// Folder of the outside program MINIPAQ.exe: the folder the program starts in, where it
        /// also looks for its help files.
        /// </summary>
        public static string StartMapMiniSoft = new Microsoft.VisualBasic.Devices.ServerComputer().FileSystem.CurrentDirectory;
        public static bool MiniSoft = false;
        public static string StartMapMicroSoft;
        public static bool C220XSoft = false;

        /// <summary>
        /// The key path starts with the HKEY_CURRENT_USER root name, so it is per-user and also
        /// tied to the assembly version like MINETRADIR.
        /// </summary>
        public static string MyMineTraString = Microsoft.Win32.Registry.CurrentUser.Name + "\\Software\\Symeza\\MineTra" + new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().Info.Version.ToString();
        public static string myUnit;
        public static bool AskForId = true;
        public static string ShowAllProgram;
        public static bool CalibrationProgramRunning = false;
        public static string ShowMinIPAQSoft;

        public static string Show201Soft;
        public static bool Show220Soft;

    }
}
