/*
 * Downloads new firmware into a USB kit, an OPM or an IPM target through a monitor program on the
 * device. Each target has its own state machine, which moves one step per call: it calls click
 * handlers of buttons on the main form (disconnect, erase, program, verify and so on) and then
 * reads FormParameter's answer label until the expected text appears or the call-counting timeout
 * in TimeOutFunction runs out. LoadFirmwareFile turns the operator's hex file into checksummed
 * frames, saves them to a second file and sets the program name and version that the TestVersion
 * states check. While frames stream, Command_Monitor_Program_Application supplies each next line
 * from TestReader, and the DoMonitor…Command methods judge every answer with
 * CheckMonitorPromptStreaming, CheckMonitorVersion and the Read…MonitorAnswer helpers, then go on,
 * poll again or stop. All three machines share the timeout counter, ErrorCounter and
 * ApplicationInMonitorMode, so two downloads driven at once would mix their counts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MineTra; 

namespace MineTra
{
    sealed class ModuleImon
    {

        /// <summary>
        /// Stream returned by the dialog's OpenFile in LoadFirmwareFile. It is set to null at the
        /// start of each load and closed in that method's finally block, so it does not stay open
        /// between loads.
        /// </summary>
        private static System.IO.Stream FirmWareStream = null;

        /// <summary>
        /// Reader over the saved frame file during streaming. Command_Monitor_Program_Application
        /// takes one line from it per call. The DoMonitor…Command methods and the end-of-file path
        /// close it when streaming stops, and LoadFirmwareFile closes it before deleting an older
        /// frame file of the same name.
        /// </summary>
        public static System.IO.StreamReader TestReader = null;

        public static System.Windows.Forms.OpenFileDialog openFileFirmWare = new System.Windows.Forms.OpenFileDialog();

        // WORKING_FILE is a file for the downloading

        public static string WORKING_FILE = "Temp.txt";

        /// <summary>
        /// In LoadFirmwareFile the first pass adds one per ReadLine, including the final null read,
        /// so a 10-line file leaves 11. The count is then reset, and the second pass adds one per
        /// address frame, per START line and per data frame built from four full data lines.
        /// </summary>
        public static int NumberOfRawInFirmware = 0; //how many rows in the downloading file

        /// <summary>
        /// SetMonitorTab reads this to choose the unit code put into every frame: "USB_CK" gives
        /// 93, "C220_OPM" gives 92 and "C220_IPM" gives 91. Any other value makes SetMonitorTab
        /// return the bare text "USB_CK" instead of a code wrapped in separators.
        /// </summary>
        public static string MonitorTab = "USB_CK"; //which monitor are using in downloading

        public static string MonitorCommand = "";

        public static bool MonitorMode = true;

        /// <summary>
        /// Path of the frame file that LoadFirmwareFile saves next to the chosen hex file. It is
        /// set to an empty string when the file is refused because of an undefined line, a monitor
        /// address or a structural error.
        /// </summary>
        public static string MonitorFirmwareFileName = "";

        public static string MonitorFirmWareFileWorking = "";

        /// <summary>
        /// Holds "PROGRAM" while frames are streamed and "" otherwise.
        /// Command_Monitor_Program_Application sets it on every line it reads and clears it at end
        /// of file. The DoMonitor…Command methods switch on it and clear it when an answer stops
        /// the stream.
        /// </summary>
        public static string MonitorStreamMode = "";

        /// <summary>
        /// Next frame to send while streaming, taken from Command_Monitor_Program_Application after
        /// each accepted answer. It becomes "q" when the answer to the final q frame passes the
        /// version check.
        /// </summary>
        public static string MonitorProgramNextLine = "";

        /// <summary>
        /// DoMonitorIPMCommand sets this true when it asks for another reading of the answer
        /// instead of the next frame, and false after a good answer. A true value left from an
        /// earlier answer also makes a good answer in that method's streaming default case return
        /// false.
        /// </summary>
        public static bool MonitorPollMode = false;

        /// <summary>
        /// True once the single extra poll for a non-UPDATE answer to an IPM update frame is used.
        /// </summary>
        private static bool UpdatePollUsed = false;

        //Request mode in communication

        public static bool MonitorRequest = false;

        /// <summary>
        /// The one-argument CheckMonitorVersion clears this on each call; nothing in this class
        /// sets it true.
        /// </summary>
        public static bool MonitorProgram = false;

        /// <summary>
        /// Command_Monitor_Start sets this true when the command id is "C220_OPM"; nothing in this
        /// class clears it.
        /// </summary>
        public static bool StartOPMMonitor = false;

        /// <summary>
        /// Set true when the USB disconnect reply carries &lt;93&gt;, when an OPM or IPM disconnect
        /// reply carries an IMON_02.01 prompt with its unit code, or when a WaitPrompt state sees
        /// the monitor prompt. Init, Finish and DirectStop clear it. StartPrompt reads it to decide
        /// whether to start the monitor, and Finish and DirectStop read it to decide whether to
        /// send the start-application command.
        /// </summary>
        public static bool ApplicationInMonitorMode = false;

        /// <summary>
        /// Shared by all three machines. It limits the quit-stream retry on an UPDATE prompt: the
        /// first UPDATE raises it from 0 to 1 and retries, and the second makes it 2 and does not.
        /// It also counts reconnect timeouts. Each machine resets it at different points, so a
        /// value left by one download carries into the next unless a reset runs first.
        /// </summary>
        private static int ErrorCounter = 0;

        /// <summary>
        /// Call counter behind TimeOutFunction. There is one value for the whole class, so when one
        /// machine restarts it, the count seen by the others restarts too.
        /// </summary>
        private static int LocalTimeOut = 0;

        public static string MyCommandFrame;

        /// <summary>
        /// Program name cut from the VER line of the hex file: the text between the first space and
        /// the first underscore. The Init states clear it, and the USB TestVersion state treats an
        /// empty value as no file.
        /// </summary>
        public static string FirmFileName;

        /// <summary>
        /// The three two-character fields that follow the underscore of the VER line, in this
        /// order: program, hardware and update version. LoadFirmwareFile joins them with dots into
        /// FirmWareProgramVersion.
        /// </summary>
        public static string FirmProgramVersion;

        public static string FirmHardwareVersion;

        public static string FirmUpdateVersion;

        /// <summary>
        /// Download steps for the USB kit. Only the first three members have explicit values and
        /// the rest count on from 2, so WaitDisconnect is 3 and NoFile is 29. The manager has no
        /// case for CheckUSBMode, WaitCheckUSBMode or DownLoadError, and its default case turns
        /// them into Finish.
        /// </summary>
        public enum USBSoftwareDownLoad
        {
            WaitingForStart = 0,
            Init = 1,
            DisConnect = 2,
            WaitDisconnect,
            WaitAccept,
            StartPrompt,
            WaitPrompt,
            CheckUSBMode,
            WaitCheckUSBMode,
            OpenFile,
            TestVersion,
            TestCommunication,
            WaitTestCommunication,
            EraseProgram,
            WaitEraseProgram,
            StartProgramming,
            WaitProgramming,
            VerifyProgram,
            WaitVerifyProgram,
            DownLoadError,
            ErrorConnect,
            ErrorCommunication,
            ErrorWrongFile,
            ErrorVerify,
            Finish,
            DirectStop,
            WaitReconnect,
            StartNewConnection,
            WaitStartNewConnection,
            NoFile
        }

        /// <summary>
        /// Current step of USBSoftwareUpdateManager, where WaitingForStart is idle. No case sets
        /// Init, StartPrompt or DirectStop, so these are entered only when this public field is
        /// written from outside.
        /// </summary>
        public static USBSoftwareDownLoad USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

        /// <summary>
        /// Same members and numeric values as the USB list, driven by OPMSoftwareUpdateManager.
        /// CheckUSBMode, WaitCheckUSBMode and DownLoadError again fall to the default case.
        /// </summary>
        public enum OPMSoftwareDownLoad
        {
            WaitingForStart = 0,
            Init = 1,
            DisConnect = 2,
            WaitDisconnect,
            WaitAccept,
            StartPrompt,
            WaitPrompt,
            CheckUSBMode,
            WaitCheckUSBMode,
            OpenFile,
            TestVersion,
            TestCommunication,
            WaitTestCommunication,
            EraseProgram,
            WaitEraseProgram,
            StartProgramming,
            WaitProgramming,
            VerifyProgram,
            WaitVerifyProgram,
            DownLoadError,
            ErrorConnect,
            ErrorCommunication,
            ErrorWrongFile,
            ErrorVerify,
            Finish,
            DirectStop,
            WaitReconnect,
            StartNewConnection,
            WaitStartNewConnection,
            NoFile
        }

        /// <summary>
        /// Current step of OPMSoftwareUpdateManager. As with the USB field, Init, StartPrompt and
        /// DirectStop are entered only by writing it from outside. DoMonitorOPMCommand reads it to
        /// decide whether to show the end-of-program message box.
        /// </summary>
        public static OPMSoftwareDownLoad OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

        /// <summary>
        /// Same members and numeric values again, driven by IPMSoftwareUpdateManager.
        /// </summary>
        public enum IPMSoftwareDownLoad
        {
            WaitingForStart = 0,
            Init = 1,
            DisConnect = 2,
            WaitDisconnect,
            WaitAccept,
            StartPrompt,
            WaitPrompt,
            CheckUSBMode,
            WaitCheckUSBMode,
            OpenFile,
            TestVersion,
            TestCommunication,
            WaitTestCommunication,
            EraseProgram,
            WaitEraseProgram,
            StartProgramming,
            WaitProgramming,
            VerifyProgram,
            WaitVerifyProgram,
            DownLoadError,
            ErrorConnect,
            ErrorCommunication,
            ErrorWrongFile,
            ErrorVerify,
            Finish,
            DirectStop,
            WaitReconnect,
            StartNewConnection,
            WaitStartNewConnection,
            NoFile
        }

        /// <summary>
        /// Current step of IPMSoftwareUpdateManager. Besides writes from outside,
        /// DoMonitorIPMCommand moves it from WaitProgramming to VerifyProgram when the answer to
        /// the final q frame passes the version check.
        /// </summary>
        public static IPMSoftwareDownLoad IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

        private static bool ReadVersion = false;

        /// <summary>
        /// Set by that address frame. The next data frame that a non-data line closes early is
        /// handed to UpDateProgramAndVersion, and the flag is then cleared.
        /// </summary>
        private static bool StartReadVersion = false;

        /// <summary>
        /// Copy of the frame handed to UpDateProgramAndVersion.
        /// </summary>
        private static string ProgramAndVersionLine = "";

        private static string ProgramType = "";

        private static string ProgramVersion = "";

        /// <summary>
        /// Program name of the loaded firmware, from the VER line or from the bytes decoded by
        /// UpDateProgramAndVersion; the later write wins. LoadFirmwareFile resets it to "Not
        /// defined" before parsing and leaves that value on every refusal. The TestVersion states
        /// look for "Not", "USB", "OPM", "HART" or "IPM" inside it.
        /// </summary>
        public static string FirmWareProgram = "";

        public static string FirmWareProgramVersion = "";

        public const string MONITORVERSION = "IMON_1.X";

        public const string MONITORVERSION_1 = "IMON_01.XX";

        /// <summary>
        /// Reference for the two-argument CheckMonitorVersion. The text before the first dot,
        /// "IMON_02", picks the check branch, and the text between the first and last dot, "01", is
        /// the highest monitor program version accepted.
        /// </summary>
        public const string MONITORVERSION_2 = "IMON_02.01.XX";

        /// <summary>
        /// Message-box texts. Several end in "= ", "/ " or a space because the caller appends the
        /// offending answer or version to them.
        /// </summary>
        public const string ERROR_IN_FIRMWAREFILE_START = "ERROR in Firmware file, missing Startcommand";

        public const string ERROR_IN_FIRMWAREFILE_END = "ERROR in Firmware file, missing end of File";

        public const string MISSING_SYSTEM_COMMAND_IN_ANSWER = "ERROR missing system command in answer";

        public const string ERROR_IN_ANSWER_STRING = "Answer string is missing character ";

        public const string ERROR_IN_ANSWER_STRING_COMMAND_SEP = "Answer string missing command sep. <";

        public const string MESSAGE_ERROR_NO_DATA_FIELD_SEP = "Answer string missing Field sep. >";

        public const string MESSAGE_ERROR_NO_PROMPT_SEP = "Monitor prompt missing separator";

        public const string MESSAGE_ERROR_NO_PROMPT_ETX = "Monitor prompt missing ETX";

        public const string MESSAGE_ERROR_WRONG_MONITOR_VERSION = "Wrong monitor version in device / ";

        public const string MESSAGE_ERROR_WRONG_MONITOR_TYPE = "Wrong monitor type / ";

        public const string ERROR_IN_MONITOR_VERIFY_ASNSWER = "Internal error: The command VERIFY:s answer is not valid";

        public const string ERROR_IN_MONITOR_ERASE_ASNSWER = "Internal error: The command ERASE:s answer is not valid";

        public const string LOAD_FIRMWARE = "Firmware is missing";

        public const string IMON_ADDRESS_IN_FIRMWAREFILE = "Firmware contains a pointer to a monitoraddress";

        public const string UNDEFINED_DATA_IN_FIRMWAREFILE = "Firmware contains undefined data";

        public const string UNIT_IS_IN_MONITORMODE = "Target is in monitor mode OR wrong parametername ";

        public const string ERROR_IN_MONITOR_ERASE_BEFORE_PROGRAMING = "Unit must be empty before programing Answer = ";

        public const string ERROR_IN_MONITOR_STREAM_ASNSWER = "The answer is not expected. Answer = ";

        public const string ERROR_IN_MONITOR_STREAM_ASNSWER_WRONG_ADDRESS = "Address pointer is wrong. Answer = ";

        public const string ERROR_IN_MONITOR_STREAM_ASNSWER_DATA_INVALID = "Wrong data. Answer = ";

        public const string ERROR_IN_MONITOR_UPDATE_MODE_LOST = "Monitor lost streaming mode. Answer = ";

        public const string ERROR_IN_MONITOR_SOURCE = "Wrong Monitor source";

        /// <summary>
        /// Advances the USB kit download by one state per call, so the caller has to keep calling
        /// it; TimerUSBSoftwareUpDate is switched off in the end states. The first leg runs Init,
        /// DisConnect, WaitDisconnect, OpenFile, TestVersion and WaitAccept. Once StartPrompt is
        /// written from outside, it goes on through WaitPrompt, the communication test, erase,
        /// program, verify, Finish, WaitReconnect and the new connection, and back to
        /// WaitingForStart. Every wait state reads the answer label, so each button handler called
        /// here has to leave its reply there.
        /// </summary>
        public static void USBSoftwareUpdateManager()
        {
            switch (USBSoftwareState)
            {
                case USBSoftwareDownLoad.WaitingForStart:
                    {
                        //Usually does nothin

                        break;
                    }

                // Clears the VER fields, so the USB TestVersion check needs a VER line from the
                // newly loaded file. It also assumes the target is not in monitor mode until
                // WaitDisconnect learns otherwise.
                case USBSoftwareDownLoad.Init:
                    {
                        //Do the initializations

                        FirmFileName = "";
                        FirmProgramVersion = "";
                        FirmHardwareVersion = "";
                        FirmUpdateVersion = "";

                        FormMCC.Default.TextBoxImonStatus.Text = "Start";


                        ApplicationInMonitorMode = false;

                        USBSoftwareState = USBSoftwareDownLoad.DisConnect;
                        break;
                    }

                case USBSoftwareDownLoad.DisConnect:
                    {
                        // Restarts the shared counter, so WaitDisconnect gives up with
                        // ErrorConnect on its 50th call without a matching reply.
                        TimeOutFunction(50, true);

                        FormCommunication.Default.ButtonDisConnect_Click(null, null);

                        // Here the label is cleared after the disconnect click, whereas the OPM
                        // and IPM machines clear it before the click. WaitDisconnect then waits
                        // for the label to be non-empty.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        USBSoftwareState = USBSoftwareDownLoad.WaitDisconnect;
                        break;
                    }

                case USBSoftwareDownLoad.WaitDisconnect:
                    {
                        // Waits for any reply text. "NONE" and a reply holding <93> both lead to
                        // OpenFile; the second also marks the target as being in monitor mode and
                        // resets ErrorCounter. Any other text leads to ErrorConnect.
                        if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            if (FormParameter.Default.LabelAnswerString.Text.Contains("NONE"))
                            {
                                FormMCC.Default.TextBoxImonStatus.Text = "OK nothing connected";
                                USBSoftwareState = USBSoftwareDownLoad.OpenFile;
                            }
                            else if (FormParameter.Default.LabelAnswerString.Text.Contains("<93>"))
                            {
                                ErrorCounter = 0;
                                FormMCC.Default.TextBoxImonStatus.Text = "OK nothing connected";
                                USBSoftwareState = USBSoftwareDownLoad.OpenFile;
                                ApplicationInMonitorMode = true;
                            }
                            else
                            {
                                USBSoftwareState = USBSoftwareDownLoad.ErrorConnect;
                            }

                        }

                        // This test runs even after a reply matched above in the same call. A
                        // reply that arrives on the call where the count passes 50 therefore still
                        // ends in ErrorConnect.
                        if (TimeOutFunction(50, false))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.ErrorConnect;
                        }

                        break;
                    }

                // No case leaves WaitAccept. The machine idles here, with the continue and cancel
                // buttons that TestVersion enabled, until the state field is written from outside.
                case USBSoftwareDownLoad.WaitAccept:
                    {
                        USBSoftwareState = USBSoftwareDownLoad.WaitAccept;
                        break;
                    }

                // No case sets StartPrompt; it starts when the state field is written from outside
                // after WaitAccept. The continue and cancel buttons are switched off here, and
                // only TestVersion switches them on again.
                case USBSoftwareDownLoad.StartPrompt:
                    {
                        FormMCC.Default.ButtonCancelDownLoadUSB.Enabled = false;

                        FormMCC.Default.ButtonContinueDownLoadUSB.Enabled = false;

                        // Only a target not yet in monitor mode is sent the start-monitor command.
                        // The label is cleared first so WaitPrompt reads only the new prompt, and
                        // the counter is restarted for WaitPrompt's timeout.
                        if (!ApplicationInMonitorMode)
                        {
                            TimeOutFunction(50, true);

                            // In case of old version

                            FormParameter.Default.LabelAnswerString.Text = "";

                            FormMCC.Default.ButtonStartUSBMonitor_Click(null, null);

                            USBSoftwareState = USBSoftwareDownLoad.WaitPrompt;
                        }
                        else
                        {
                            // A target already in monitor mode goes to WaitPrompt with no new
                            // command, no cleared label and no fresh timeout. WaitPrompt then
                            // judges the label text and the call count as they stand.
                            USBSoftwareState = USBSoftwareDownLoad.WaitPrompt;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.WaitPrompt:
                    {
                        // A prompt containing "IMON_1." marks monitor mode and moves on to the
                        // communication test.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("IMON_1."))
                        {
                            FormMCC.Default.TextBoxImonStatus.Text = "Monitor mode";

                            ApplicationInMonitorMode = true;

                            USBSoftwareState = USBSoftwareDownLoad.TestCommunication;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("UPDATE"))
                        {
                            // An UPDATE prompt is answered with the quit-stream command, a cleared
                            // label and a fresh timeout only while the raised ErrorCounter is
                            // below 2. Later UPDATE prompts only count, and the timeout below then
                            // ends the step.
                            ErrorCounter = ErrorCounter + 1;

                            if (ErrorCounter < 2)
                            {
                                FormParameter.Default.LabelAnswerString.Text = "";

                                TimeOutFunction(50, true);

                                FormMCC.Default.ButtonQuitStreamMode_Click(null, null);

                                USBSoftwareState = USBSoftwareDownLoad.WaitPrompt;
                            }
                        }

                        // Fifty calls after the last counter restart with no IMON_1 prompt end in
                        // ErrorCommunication.
                        if (TimeOutFunction(50, false))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.ErrorCommunication;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.OpenFile:
                    {
                        // The timer is switched off while LoadFirmwareFile shows its modal dialog
                        // and converts the file, so timer ticks cannot step this machine again
                        // partway through. It is switched back on once the load returns, whatever
                        // the result.
                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                        LoadFirmwareFile();

                        USBSoftwareState = USBSoftwareDownLoad.TestVersion;

                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = true;

                        break;
                    }

                case USBSoftwareDownLoad.TestVersion:
                    {
                        // An empty FirmFileName (no VER line in this load) or a program name
                        // containing "Not" (the refused-file marker) means there is no usable
                        // file. A VER name of exactly "USB", or a program name containing USB, is
                        // accepted; anything else is the wrong file.
                        if (FirmFileName == "" || FirmWareProgram.Contains("Not"))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.NoFile;
                        }
                        else if (FirmFileName == "USB" || FirmWareProgram.Contains("USB"))
                        {
                            // Re-enables the continue and cancel buttons and focuses continue,
                            // then parks the machine in WaitAccept.
                            FormMCC.Default.ButtonCancelDownLoadUSB.Enabled = true;

                            FormMCC.Default.ButtonContinueDownLoadUSB.Enabled = true;

                            FormMCC.Default.ButtonContinueDownLoadUSB.Focus();

                            FormMCC.Default.TextBoxImonStatus.Text = "WaitAccept";

                            USBSoftwareState = USBSoftwareDownLoad.WaitAccept;
                        } 
                        else
                        {
                            USBSoftwareState = USBSoftwareDownLoad.ErrorWrongFile;
                        }
                        break;
                    }

                case USBSoftwareDownLoad.TestCommunication:
                    {
                        // The state is moved before the verify click, so a state that the handler
                        // writes while it runs is kept.
                        USBSoftwareState = USBSoftwareDownLoad.WaitTestCommunication;
                        FormMCC.Default.ButtonVerifyMonitor_Click(null, null);

                        break;
                    }

                case USBSoftwareDownLoad.WaitTestCommunication:
                    {
                        // Waits, with no timeout, until the label shows <93>. The label is not
                        // cleared before the verify click, so text that already holds <93> passes
                        // at once.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("<93>"))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.EraseProgram;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.EraseProgram:
                    {
                        // Clearing the label first means a blank report from an earlier command
                        // cannot be read as this erase's reply.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonEraseMonitor_Click(null, null);

                        USBSoftwareState = USBSoftwareDownLoad.WaitEraseProgram;
                        break;
                    }

                case USBSoftwareDownLoad.WaitEraseProgram:
                    {
                        // FLASH_BLANK moves on to programming and NOT_BLANK sends the erase again.
                        // Any other text, or none, keeps the machine here with no timeout.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("FLASH_BLANK"))
                        {
                            FormMCC.Default.TextBoxImonStatus.Text = "Flash blank";

                            USBSoftwareState = USBSoftwareDownLoad.StartProgramming;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("NOT_BLANK"))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.EraseProgram;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.StartProgramming:
                    {
                        // The program handler is called once; WaitProgramming then looks for an
                        // IMON prompt in the label.
                        FormMCC.Default.ButtonProgramMonitor_Click(null, null);

                        FormMCC.Default.TextBoxImonStatus.Text = "Programming";

                        USBSoftwareState = USBSoftwareDownLoad.WaitProgramming;
                        break;
                    }

                case USBSoftwareDownLoad.WaitProgramming:
                    {
                        // A label containing "IMON" ends programming. The label is not cleared
                        // when programming starts, so earlier text that contains IMON would pass
                        // at once.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("IMON"))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.VerifyProgram;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.VerifyProgram:
                    {
                        // Cleared before the verify click, so WaitVerifyProgram treats any new
                        // text as the verify reply.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonVerifyMonitor_Click(null, null);

                        FormMCC.Default.TextBoxImonStatus.Text = "Verify";

                        USBSoftwareState = USBSoftwareDownLoad.WaitVerifyProgram;
                        break;
                    }

                case USBSoftwareDownLoad.WaitVerifyProgram:
                    {
                        // VERIFY_OK finishes. Any other non-empty text is a verify error, and an
                        // empty label keeps waiting with no timeout.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("VERIFY_OK"))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.Finish;

                            FormMCC.Default.TextBoxImonStatus.Text = "Verify Ok";
                        }
                        else if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.ErrorVerify;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.ErrorConnect:
                    {
                        // The four error states and NoFile share one shape: show the reason,
                        // return to WaitingForStart, stop the timer, restore the cursor and call
                        // the update button's click handler. The state is set before that call, so
                        // the handler sees an idle machine.
                        FormMCC.Default.TextBoxImonStatus.Text = "Error connect";

                        USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateUSBSoftware_Click(null, null);

                        break;
                    }

                case USBSoftwareDownLoad.ErrorCommunication:
                    {
                        FormMCC.Default.TextBoxImonStatus.Text = "Error communication";

                        USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateUSBSoftware_Click(null, null);

                        break;
                    }

                case USBSoftwareDownLoad.ErrorWrongFile:
                    {
                        USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error no USB file";

                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateUSBSoftware_Click(null, null);

                        break;
                    }

                case USBSoftwareDownLoad.ErrorVerify:
                    {
                        USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error Verify";

                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateUSBSoftware_Click(null, null);

                        break;
                    }

                case USBSoftwareDownLoad.Finish:
                    {
                        //Application does not required their own commands

                        USBSoftwareState = USBSoftwareDownLoad.WaitReconnect;

                        // Appends " Wait" to the last status, which on the normal path is "Verify
                        // Ok".
                        FormMCC.Default.TextBoxImonStatus.Text = FormMCC.Default.TextBoxImonStatus.Text + " Wait";

                        // A target that was in monitor mode is sent the start-application command,
                        // and the flag is cleared so DirectStop does not send it again.
                        if (ApplicationInMonitorMode)
                        {
                            // Application will be back in Applicationmode in the new Software

                            ApplicationInMonitorMode = false;

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }



                        FormMCC.Default.ButtonUpDateUSBSoftware_Click(null, null);

                        // Written again after the update handler returns, so whatever that handler
                        // wrote to the state, the machine ends this call in WaitReconnect.
                        USBSoftwareState = USBSoftwareDownLoad.WaitReconnect;

                        break;
                    }

                case USBSoftwareDownLoad.DirectStop:
                    {
                        // DownLoad break down and restart the program

                        USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                        // DirectStop is reached only by writing the state from outside. It returns
                        // to idle and restarts the application if the target was left in monitor
                        // mode. Unlike the error states, it neither stops the timer nor resets the
                        // cursor.
                        FormMCC.Default.TextBoxImonStatus.Text = "Stopped by user";

                        if (ApplicationInMonitorMode)
                        {
                            // Application will be back in Applicationmode

                            ApplicationInMonitorMode = false;

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }

                        break;
                    }

                case USBSoftwareDownLoad.WaitReconnect:
                    {
                        // Waits, with no timeout, for "Done" in the label before asking for the
                        // version.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("Done"))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.StartNewConnection;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.StartNewConnection:
                    {
                        // The state is moved before the version request and the counter is
                        // restarted after it, so WaitStartNewConnection's 50 calls are counted
                        // from here.
                        USBSoftwareState = USBSoftwareDownLoad.WaitStartNewConnection;

                        FormCommunication.Default.ButtonVersionConfigurationKit_Click(null, null);

                        TimeOutFunction(50, true);

                        break;
                    }

                case USBSoftwareDownLoad.WaitStartNewConnection:
                    {
                        // Any label containing "1." counts as the version reply and ends the
                        // download.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("1."))
                        {
                            //Ready for comands

                            USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                            var Indexofunderscore = default(int);

                            Indexofunderscore = FormParameter.Default.LabelAnswerString.Text.IndexOf("=");

                            // The shown version starts two characters after the first "=" and is
                            // 10 characters long: with "=" at index 5 it takes indexes 7 to 16. A
                            // label that is too short makes Substring throw. With no "=", IndexOf
                            // gives -1 and the cut starts at index 1.
                            FormMCC.Default.TextBoxImonStatus.Text = "Ready USB " + FormParameter.Default.LabelAnswerString.Text.Substring(Indexofunderscore + 3 - 1, 10);

                            FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                            FormMCC.Default.TabPageF.Cursor = Cursors.Default;
                        }
                        else if (TimeOutFunction(50, false))
                        {
                            USBSoftwareState = USBSoftwareDownLoad.ErrorCommunication;
                        }

                        break;
                    }

                case USBSoftwareDownLoad.NoFile:
                    {
                        USBSoftwareState = USBSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error no file";

                        FormMCC.Default.TimerUSBSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateUSBSoftware_Click(null, null);

                        break;
                    }

                default:
                    {
                        // Catches CheckUSBMode, WaitCheckUSBMode and DownLoadError, which have no
                        // case above, and moves them to Finish.
                        USBSoftwareState = USBSoftwareDownLoad.Finish;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same one-step-per-call machine for the OPM target, with these differences. The
        /// disconnect reply must show "C220X" or an IMON_02.01 prompt carrying &lt;92&gt;. The
        /// program name must contain both OPM and HART. A target already in monitor mode skips
        /// WaitPrompt. Erase and verify repeat on unexpected replies, and the closing version test
        /// is sent again after each timeout.
        /// </summary>
        public static void OPMSoftwareUpdateManager()
        {
            switch (OPMSoftwareState)
            {
                case OPMSoftwareDownLoad.WaitingForStart:
                    {
                        //Usually does nothin

                        break;
                    }

                case OPMSoftwareDownLoad.Init:
                    {
                        //Do the initializations

                        FirmFileName = "";
                        FirmProgramVersion = "";
                        FirmHardwareVersion = "";
                        FirmUpdateVersion = "";


                        FormMCC.Default.TextBoxImonStatus.Text = "Start";


                        ApplicationInMonitorMode = false;




                        OPMSoftwareState = OPMSoftwareDownLoad.DisConnect;
                        break;
                    }

                case OPMSoftwareDownLoad.DisConnect:
                    {
                        TimeOutFunction(50, true);

                        // Clearing before the click lets WaitDisconnect treat any later text as
                        // the disconnect reply.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormCommunication.Default.ButtonDisConnect_Click(null, null);

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitDisconnect;
                        break;
                    }

                case OPMSoftwareDownLoad.WaitDisconnect:
                    {
                        if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            // A reply with "C220X" goes to OpenFile without setting monitor mode.
                            // A <92> prompt with IMON_02.01 goes to OpenFile and sets monitor
                            // mode. Any other text goes to ErrorConnect.
                            if (FormParameter.Default.LabelAnswerString.Text.Contains("C220X"))
                            {   // monitor answer in IntelligentIPAQ
                                // No not allow downloading to the actual application software
                                FormMCC.Default.TextBoxImonStatus.Text = "OK IntelllIPAQ connected";
                                OPMSoftwareState = OPMSoftwareDownLoad.OpenFile;
                            }
                            else if (FormParameter.Default.LabelAnswerString.Text.Contains("<92>IMON_02.01."))
                            {   // monitor answer in opm
                                FormMCC.Default.TextBoxImonStatus.Text = "OK monitor connected";
                                OPMSoftwareState = OPMSoftwareDownLoad.OpenFile;
                                ApplicationInMonitorMode = true;
                            }
                            else
                            {
                                OPMSoftwareState = OPMSoftwareDownLoad.ErrorConnect;
                            }
                        }

                        // As in the USB machine, the timeout is tested after the reply checks, so
                        // it can override a match made in the same call.
                        if (TimeOutFunction(50, false))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.ErrorConnect;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.WaitAccept:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitAccept;
                        break;
                    }

                case OPMSoftwareDownLoad.StartPrompt:
                    {
                        FormMCC.Default.ButtonCancelDownLoadOPM.Enabled = false;

                        FormMCC.Default.ButtonContinueDownLoadOPM.Enabled = false;

                        if (!ApplicationInMonitorMode)
                        {
                            TimeOutFunction(50, true);

                            // Unlike the USB machine, ErrorCounter is reset here, so each OPM
                            // download gets its one quit-stream retry in WaitPrompt.
                            ErrorCounter = 0;

                            // In case of old version


                            FormParameter.Default.LabelAnswerString.Text = "";

                            FormMCC.Default.ButtonStartUSBMonitor_Click(null, null);

                            OPMSoftwareState = OPMSoftwareDownLoad.WaitPrompt;
                        }
                        else
                        {
                            // A target already running the monitor skips WaitPrompt and goes
                            // straight to the communication test, with the label cleared.
                            FormParameter.Default.LabelAnswerString.Text = "";
                            OPMSoftwareState = OPMSoftwareDownLoad.TestCommunication;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.WaitPrompt:
                    {
                        // Only a prompt with <92> and IMON_02.01 counts. An UPDATE prompt must
                        // also carry <92> to get the quit-stream retry.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("<92>IMON_02.01."))
                        {
                            FormMCC.Default.TextBoxImonStatus.Text = "Monitor mode";

                            ApplicationInMonitorMode = true;

                            OPMSoftwareState = OPMSoftwareDownLoad.TestCommunication;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("<92>UPDATE"))
                        {
                            ErrorCounter = ErrorCounter + 1;

                            if (ErrorCounter < 2)
                            {
                                FormParameter.Default.LabelAnswerString.Text = "";

                                TimeOutFunction(50, true);

                                FormMCC.Default.ButtonQuitStreamMode_Click(null, null);

                                OPMSoftwareState = OPMSoftwareDownLoad.WaitPrompt;
                            }
                        }

                        if (TimeOutFunction(50, false))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.ErrorCommunication;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.OpenFile:
                    {
                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                        LoadFirmwareFile();

                        OPMSoftwareState = OPMSoftwareDownLoad.TestVersion;

                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = true;

                        break;
                    }

                case OPMSoftwareDownLoad.TestVersion:
                    {
                        // The program name must contain OPM, or the machine goes to NoFile, and
                        // must also contain HART, or it goes to ErrorWrongFile. A name with both
                        // words reaches WaitAccept; one with only OPM is the wrong file.
                        // FirmFileName is not read here.
                        if (FirmWareProgram.Contains("OPM") == false)
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.NoFile;
                        }
                        else if (FirmWareProgram.Contains("HART"))
                        {
                            FormMCC.Default.ButtonCancelDownLoadOPM.Enabled = true;

                            FormMCC.Default.ButtonContinueDownLoadOPM.Enabled = true;

                            FormMCC.Default.ButtonContinueDownLoadOPM.Focus();

                            FormMCC.Default.TextBoxImonStatus.Text = "WaitAccept";

                            OPMSoftwareState = OPMSoftwareDownLoad.WaitAccept;
                        }
                        else
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.ErrorWrongFile;
                        }
                        break;
                    }

                case OPMSoftwareDownLoad.TestCommunication:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitTestCommunication;

                        FormMCC.Default.ButtonVerifyMonitor_Click(null, null);

                        break;
                    }

                case OPMSoftwareDownLoad.WaitTestCommunication:
                    {
                        // Waits, with no timeout, for <92> in the label. The label is not cleared
                        // before the verify click.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("<92>"))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.EraseProgram;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.EraseProgram:
                    {
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonEraseMonitor_Click(null, null);

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitEraseProgram;
                        break;
                    }

                case OPMSoftwareDownLoad.WaitEraseProgram:
                    {
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("FLASH_BLANK"))
                        {
                            FormMCC.Default.TextBoxImonStatus.Text = "Flash blank";

                            OPMSoftwareState = OPMSoftwareDownLoad.StartProgramming;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("NOT_BLANK"))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.EraseProgram;
                        }
                        else if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            // Unlike the USB machine, any other non-empty reply also repeats the
                            // erase; only an empty label keeps waiting.
                            OPMSoftwareState = OPMSoftwareDownLoad.EraseProgram;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.StartProgramming:
                    {
                        FormMCC.Default.ButtonProgramMonitor_Click(null, null);

                        FormMCC.Default.TextBoxImonStatus.Text = "Programming";

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitProgramming;
                        break;
                    }

                case OPMSoftwareDownLoad.WaitProgramming:
                    {
                        // An IMON prompt ends programming. Text containing the lowercase word
                        // "error" ends the download with ErrorCommunication.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("IMON"))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.VerifyProgram;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("error"))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.ErrorCommunication;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.VerifyProgram:
                    {
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonVerifyMonitor_Click(null, null);

                        FormMCC.Default.TextBoxImonStatus.Text = "Verify";

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitVerifyProgram;

                        break;
                    }

                case OPMSoftwareDownLoad.WaitVerifyProgram:
                    {
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("VERIFY_OK"))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.Finish;
                            FormMCC.Default.TextBoxImonStatus.Text = "Verify Ok";
                        }
                        else if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            // A non-empty reply other than VERIFY_OK is an error only if it
                            // contains ERR, such as CHECKSUM_ERR. Any other text sends the verify
                            // again.
                            if (FormParameter.Default.LabelAnswerString.Text.Contains("ERR"))
                            {
                                OPMSoftwareState = OPMSoftwareDownLoad.ErrorVerify;
                            }
                            else
                            {
                                OPMSoftwareState = OPMSoftwareDownLoad.VerifyProgram;
                            }
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.ErrorConnect:
                    {
                        FormMCC.Default.TextBoxImonStatus.Text = "Error connect";

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateOPMSoftware_Click(null, null);

                        break;
                    }

                case OPMSoftwareDownLoad.ErrorCommunication:
                    {
                        FormMCC.Default.TextBoxImonStatus.Text = "Error communication";

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateOPMSoftware_Click(null, null);

                        break;
                    }

                case OPMSoftwareDownLoad.ErrorWrongFile:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error no OPM file";

                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateOPMSoftware_Click(null, null);

                        break;
                    }

                case OPMSoftwareDownLoad.ErrorVerify:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error Verify";

                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateOPMSoftware_Click(null, null);

                        break;
                    }

                case OPMSoftwareDownLoad.Finish:
                    {
                        // Application is required their own commands

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitReconnect;

                        FormMCC.Default.TextBoxImonStatus.Text = FormMCC.Default.TextBoxImonStatus.Text + " Wait";

                        if (ApplicationInMonitorMode)
                        {
                            // Application will be back in Applicationmode in the new Software

                            ApplicationInMonitorMode = false;

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }


                        FormMCC.Default.ButtonUpDateOPMSoftware_Click(null, null);


                        // As in the USB machine, this is written again after the update handler so
                        // the call ends in WaitReconnect.
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitReconnect;

                        break;
                    }

                case OPMSoftwareDownLoad.DirectStop:
                    {
                        // DownLoad break down and restart the program

                        OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Stopped by user";

                        if (ApplicationInMonitorMode)
                        {
                            // Application will be back in Applicationmode

                            ApplicationInMonitorMode = false;

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.WaitReconnect:
                    {
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("Done"))
                        {
                            OPMSoftwareState = OPMSoftwareDownLoad.StartNewConnection;
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.StartNewConnection:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitStartNewConnection;

                        // Clears the label, and also resets ErrorCounter on every send of the OPM
                        // communication test. The counter for WaitStartNewConnection is restarted
                        // after the click.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        ErrorCounter = 0;

                        FormMCC.Default.ButtonTestOPMCommunication_Click(null, null);

                        TimeOutFunction(50, true);

                        break;
                    }

                case OPMSoftwareDownLoad.WaitStartNewConnection:
                    {
                        // A label containing "01.01." is taken as the OPM version reply. The
                        // status shows the 8 characters at indexes 15 to 22, so a label shorter
                        // than 23 characters makes Substring throw.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("01.01."))
                        {
                            //Ready for comands

                            OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                            FormMCC.Default.TextBoxImonStatus.Text = "Ready OPM " + FormParameter.Default.LabelAnswerString.Text.Substring(16 - 1, 8);

                            FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                            FormMCC.Default.TabPageF.Cursor = Cursors.Default;
                        }
                        else if (TimeOutFunction(50, false))
                        {
                            // On a timeout ErrorCounter goes up by one. Above 4 the download ends
                            // in ErrorCommunication; otherwise StartNewConnection sends the test
                            // again.
                            ErrorCounter = ErrorCounter + 1;

                            if (ErrorCounter > 4)
                            {
                                OPMSoftwareState = OPMSoftwareDownLoad.ErrorCommunication;
                            }
                            else
                            {
                                OPMSoftwareState = OPMSoftwareDownLoad.StartNewConnection;
                            }
                        }

                        break;
                    }

                case OPMSoftwareDownLoad.NoFile:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error no file";

                        FormMCC.Default.TimerOpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateOPMSoftware_Click(null, null);

                        break;
                    }

                default:
                    {
                        OPMSoftwareState = OPMSoftwareDownLoad.Finish;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same one-step-per-call machine for the IPM target. Its prompts must carry &lt;91&gt;,
        /// and any program name containing IPM is accepted. The communication test accepts several
        /// reply texts, and verification tolerates the extra "no answer" and IPM_SW lines. In the
        /// reconnect phase, an IMON prompt from the target brings another start-application
        /// command. DoMonitorIPMCommand can also move this machine from WaitProgramming to
        /// VerifyProgram by itself.
        /// </summary>
        public static void IPMSoftwareUpdateManager()
        {
            switch (IPMSoftwareState)
            {
                case IPMSoftwareDownLoad.WaitingForStart:
                    {
                        //Usually does nothin

                        break;
                    }

                case IPMSoftwareDownLoad.Init:
                    {
                        //Do the initializations

                        FirmFileName = "";
                        FirmProgramVersion = "";
                        FirmHardwareVersion = "";
                        FirmUpdateVersion = "";

                        FormMCC.Default.TextBoxImonStatus.Text = "Start";

                        ApplicationInMonitorMode = false;

                        IPMSoftwareState = IPMSoftwareDownLoad.DisConnect;
                        break;
                    }

                case IPMSoftwareDownLoad.DisConnect:
                    {

                        TimeOutFunction(50, true);

                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormCommunication.Default.ButtonDisConnect_Click(null, null);

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitDisconnect;
                        break;
                    }

                case IPMSoftwareDownLoad.WaitDisconnect:
                    {
                        if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            // A reply with "C220X", or a <91> IMON_02.01 prompt, goes on to
                            // OpenFile; only the prompt marks monitor mode.
                            if (FormParameter.Default.LabelAnswerString.Text.Contains("C220X"))
                            {   // monitor answer in IntelligentIPAQ
                                // No not allow downloading to the actual application software
                                FormMCC.Default.TextBoxImonStatus.Text = "OK IntelllIPAQ connected";
                                IPMSoftwareState = IPMSoftwareDownLoad.OpenFile;
                            }
                            else if (FormParameter.Default.LabelAnswerString.Text.Contains("<91>IMON_02.01."))
                            {   // monitor answer in ipm
                                FormMCC.Default.TextBoxImonStatus.Text = "OK monitor connected";
                                IPMSoftwareState = IPMSoftwareDownLoad.OpenFile;
                                ApplicationInMonitorMode = true;
                            }
                            else
                            {
                                IPMSoftwareState = IPMSoftwareDownLoad.ErrorConnect;
                            }

                        }

                        if (TimeOutFunction(50, false))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.ErrorConnect;
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.WaitAccept:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.WaitAccept;
                        break;
                    }

                case IPMSoftwareDownLoad.StartPrompt:
                    {
                        FormMCC.Default.ButtonCancelDownLoadIPM.Enabled = false;

                        FormMCC.Default.ButtonContinueDownLoadIPM.Enabled = false;

                        if (!ApplicationInMonitorMode)
                        {
                            TimeOutFunction(50, true);

                            // ErrorCounter is reset so the quit-stream retry in WaitPrompt is
                            // available once per download.
                            ErrorCounter = 0;
                            // In case of old version

                            FormParameter.Default.LabelAnswerString.Text = "";

                            FormMCC.Default.ButtonStartUSBMonitor_Click(null, null);

                            IPMSoftwareState = IPMSoftwareDownLoad.WaitPrompt;
                        }
                        else
                        {
                            // A target already in monitor mode goes straight to the communication
                            // test, with the label cleared.
                            FormParameter.Default.LabelAnswerString.Text = "";
                            IPMSoftwareState = IPMSoftwareDownLoad.TestCommunication;
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.WaitPrompt:
                    {
                        // Only prompts carrying <91> count here, both the IMON_02.01 prompt and an
                        // UPDATE prompt.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("<91>IMON_02.01."))
                        {
                            FormMCC.Default.TextBoxImonStatus.Text = "Monitor mode";

                            ApplicationInMonitorMode = true;

                            IPMSoftwareState = IPMSoftwareDownLoad.TestCommunication;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("<91>UPDATE"))
                        {
                            ErrorCounter = ErrorCounter + 1;

                            if (ErrorCounter < 2)
                            {
                                FormParameter.Default.LabelAnswerString.Text = "";

                                TimeOutFunction(50, true);

                                FormMCC.Default.ButtonQuitStreamMode_Click(null, null);

                                IPMSoftwareState = IPMSoftwareDownLoad.WaitPrompt;
                            }
                        }

                        if (TimeOutFunction(50, false))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.ErrorCommunication;
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.OpenFile:
                    {
                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                        LoadFirmwareFile();

                        IPMSoftwareState = IPMSoftwareDownLoad.TestVersion;

                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = true;

                        break;
                    }

                case IPMSoftwareDownLoad.TestVersion:
                    {
                        // Any program name containing IPM reaches WaitAccept, and any other goes
                        // to NoFile. FirmFileName is not read here.
                        if (FirmWareProgram.Contains("IPM") == false)
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.NoFile;
                        }
                        else if (FirmWareProgram.Contains("IPM"))
                        {
                            FormMCC.Default.ButtonCancelDownLoadIPM.Enabled = true;

                            FormMCC.Default.ButtonContinueDownLoadIPM.Enabled = true;

                            FormMCC.Default.ButtonContinueDownLoadIPM.Focus();

                            FormMCC.Default.TextBoxImonStatus.Text = "WaitAccept";

                            IPMSoftwareState = IPMSoftwareDownLoad.WaitAccept;
                        }
                        else
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.ErrorWrongFile;
                        }
                        break;
                    }

                case IPMSoftwareDownLoad.TestCommunication:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.WaitTestCommunication;

                        // Unlike the other machines, the label is cleared before the verify click,
                        // so WaitTestCommunication reads only the new reply.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonVerifyMonitor_Click(null, null);

                        break;
                    }

                case IPMSoftwareDownLoad.WaitTestCommunication:
                    {
                        // Any reply containing VERIFY, NOT_BLANK, FLASH_BLANK or ERR counts as
                        // contact and leads to the erase. This covers all four answers that
                        // ReadVerifyMonitorAnswer knows, since CHECKSUM_ERR and START_VEC_ERR both
                        // contain ERR. Other text keeps waiting with no timeout.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("VERIFY"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.EraseProgram;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("NOT_BLANK"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.EraseProgram;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("FLASH_BLANK"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.EraseProgram;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("ERR"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.EraseProgram;
                        }
                        break;
                    }

                case IPMSoftwareDownLoad.EraseProgram:
                    {
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonEraseMonitor_Click(null, null);

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitEraseProgram;
                        break;
                    }

                case IPMSoftwareDownLoad.WaitEraseProgram:
                    {
                        // As in the USB machine, only FLASH_BLANK or NOT_BLANK changes the state;
                        // any other reply keeps waiting.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("FLASH_BLANK"))
                        {
                            FormMCC.Default.TextBoxImonStatus.Text = "Flash blank";

                            IPMSoftwareState = IPMSoftwareDownLoad.StartProgramming;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("NOT_BLANK"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.EraseProgram;
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.StartProgramming:
                    {
                        FormMCC.Default.ButtonProgramMonitor_Click(null, null);

                        FormMCC.Default.TextBoxImonStatus.Text = "Programming";

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitProgramming;
                        break;
                    }

                case IPMSoftwareDownLoad.WaitProgramming:
                    {
                        // As in the OPM machine, an IMON prompt ends programming and a lowercase
                        // "error" ends the download.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("IMON"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.VerifyProgram;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("error"))
                        {
                            IPMSoftwareState = IPMSoftwareDownLoad.ErrorCommunication;
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.VerifyProgram:
                    {
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.ButtonVerifyMonitor_Click(null, null);

                        FormMCC.Default.TextBoxImonStatus.Text = "Verify";

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitVerifyProgram;

                        break;
                    }

                case IPMSoftwareDownLoad.WaitVerifyProgram:
                    {
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("VERIFY_OK"))
                        {
                            // The IPM WaitReconnect also accepts VERIFY_OK. Clearing the label
                            // here stops this old reply from satisfying it.
                            FormParameter.Default.LabelAnswerString.Text = "";

                            IPMSoftwareState = IPMSoftwareDownLoad.Finish;

                            FormMCC.Default.TextBoxImonStatus.Text = "Verify Ok";
                        }
                        else if (!string.IsNullOrEmpty(FormParameter.Default.LabelAnswerString.Text))
                        {
                            // These three tests run in order and the later ones win. A reply with
                            // ERR goes to ErrorVerify, but if it also contains "no answer" or
                            // IPM_SW it verifies again. Text matching none of them keeps waiting,
                            // with the label not cleared.
                            if (FormParameter.Default.LabelAnswerString.Text.Contains("ERR"))
                            {
                                IPMSoftwareState = IPMSoftwareDownLoad.ErrorVerify;
                            }

                            if (FormParameter.Default.LabelAnswerString.Text.Contains("no answer"))
                            {
                                IPMSoftwareState = IPMSoftwareDownLoad.VerifyProgram;
                            }

                            // its OK if more than one line is sent back
                            if (FormParameter.Default.LabelAnswerString.Text.Contains("IPM_SW"))
                            {
                                IPMSoftwareState = IPMSoftwareDownLoad.VerifyProgram;
                            }
                        }
                        break;
                    }

                case IPMSoftwareDownLoad.ErrorConnect:
                    {
                        FormMCC.Default.TextBoxImonStatus.Text = "Error connect";

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateIPMSoftware_Click(null, null);

                        break;
                    }

                case IPMSoftwareDownLoad.ErrorCommunication:
                    {
                        FormMCC.Default.TextBoxImonStatus.Text = "Error communication";

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateIPMSoftware_Click(null, null);

                        break;
                    }

                case IPMSoftwareDownLoad.ErrorWrongFile:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error no IPM file";

                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateIPMSoftware_Click(null, null);

                        break;
                    }

                case IPMSoftwareDownLoad.ErrorVerify:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error Verify";

                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateIPMSoftware_Click(null, null);

                        break;
                    }

                case IPMSoftwareDownLoad.Finish:
                    {
                        // Application is required their own commands

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitReconnect;

                        // Cleared so WaitReconnect, which accepts VERIFY_OK and IMON as well as
                        // Done, reacts only to text that arrives after this point.
                        FormParameter.Default.LabelAnswerString.Text = "";

                        FormMCC.Default.TextBoxImonStatus.Text = FormMCC.Default.TextBoxImonStatus.Text + " Wait";

                        if (ApplicationInMonitorMode)
                        {
                            // Application will be back in Applicationmode in the new Software

                            ApplicationInMonitorMode = false;

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }



                        FormMCC.Default.ButtonUpDateIPMSoftware_Click(null, null);

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitReconnect;

                        break;
                    }

                case IPMSoftwareDownLoad.DirectStop:
                    {
                        // DownLoad break down and restart the program

                        IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Stopped by user";

                        if (ApplicationInMonitorMode)
                        {
                            // Application will be back in Applicationmode

                            ApplicationInMonitorMode = false;

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.WaitReconnect:
                    {
                        // Done, VERIFY_OK or an IMON prompt all count as readiness to reconnect.
                        // ErrorCounter is reset here and not in StartNewConnection, so timeouts in
                        // WaitStartNewConnection add up: timeouts 1 to 4 resend the test, and the
                        // fifth ends in ErrorCommunication.
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("Done") | FormParameter.Default.LabelAnswerString.Text.Contains("VERIFY_OK") | FormParameter.Default.LabelAnswerString.Text.Contains("IMON"))
                        {
                            ModuleFormParameter.NoAnswerIsExpected = "Done";
                            IPMSoftwareState = IPMSoftwareDownLoad.StartNewConnection;
                            ErrorCounter = 0;
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.StartNewConnection:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.WaitStartNewConnection;

                        FormParameter.Default.LabelAnswerString.Text = "";

                        // Sends the IPM communication test after clearing the label, then restarts
                        // the counter for WaitStartNewConnection.
                        FormMCC.Default.ButtonTestIPMCommunication_Click(null, null);

                        TimeOutFunction(50, true);

                        break;
                    }

                case IPMSoftwareDownLoad.WaitStartNewConnection:
                    {
                        // Same version test and cut as the OPM machine: the 8 characters at
                        // indexes 15 to 22 of a label containing "01.01.".
                        if (FormParameter.Default.LabelAnswerString.Text.Contains("01.01."))
                        {
                            //Ready for comands

                            IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                            FormMCC.Default.TextBoxImonStatus.Text = "Ready IPM " + FormParameter.Default.LabelAnswerString.Text.Substring(16 - 1, 8);

                            FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                            FormMCC.Default.TabPageF.Cursor = Cursors.Default;
                        }
                        else if (FormParameter.Default.LabelAnswerString.Text.Contains("IMON"))
                        {
                            // An IMON prompt means the target still answers from the monitor. The
                            // label is cleared and the start-application command is sent again,
                            // without restarting the timeout, and the state stays here.
                            FormParameter.Default.LabelAnswerString.Text = "";

                            FormMCC.Default.ButtonStartApplicationMonitor_Click(null, null);
                        }
                        else if (TimeOutFunction(50, false))
                        {
                            ErrorCounter = ErrorCounter + 1;

                            if (ErrorCounter > 4)
                            {
                                IPMSoftwareState = IPMSoftwareDownLoad.ErrorCommunication;
                            }
                            else
                            {
                                IPMSoftwareState = IPMSoftwareDownLoad.StartNewConnection;
                            }
                        }

                        break;
                    }

                case IPMSoftwareDownLoad.NoFile:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.WaitingForStart;

                        FormMCC.Default.TextBoxImonStatus.Text = "Error no file";

                        FormMCC.Default.TimerIpmSoftwareUpDate.Enabled = false;

                        FormMCC.Default.TabPageF.Cursor = Cursors.Default;

                        FormMCC.Default.ButtonUpDateIPMSoftware_Click(null, null);

                        break;
                    }

                default:
                    {
                        IPMSoftwareState = IPMSoftwareDownLoad.Finish;
                        break;
                    }
            }
        }

        /// <summary>
        /// Counts calls, not time. Start resets the counter, and every call, including the starting
        /// one, adds one; the result is true once the count exceeds MaxTime. With MaxTime 50, the
        /// starting call leaves 1, and the 50th call after it brings the count to 51 and returns
        /// true. Every later call also returns true until the next start.
        /// </summary>
        public static bool TimeOutFunction(int MaxTime, bool Start)
        {
            bool TimeOutFunctionRet = default(bool);

            TimeOutFunctionRet = false;

            if (Start)
            {
                LocalTimeOut = 0;
            }

            LocalTimeOut = LocalTimeOut + 1;

            if (LocalTimeOut > MaxTime)
            {
                TimeOutFunctionRet = true;
            }

            return TimeOutFunctionRet;

        }

        /// <summary>
        /// This overload ignores its argument, clears MonitorProgram and always returns true. The
        /// private two-argument overload does the actual prompt check.
        /// </summary>
        public static bool CheckMonitorVersion(string InString)
        {
            bool CheckMonitorVersionRet = default(bool);

            CheckMonitorVersionRet = true;

            MonitorProgram = false;

            return CheckMonitorVersionRet;
        }

        /// <summary>
        /// Reverses the codes that SetMonitorTab writes: "91" is IPM, "92" is OPM and "93" is
        /// USB_CK. Any other text, null included, gives " Unknown" with its leading space.
        /// </summary>
        public static string UnitNumberToString(string Instring)
        {
            string UnitNumberToStringRet = default(string);

            UnitNumberToStringRet = " Unknown";
            switch (Instring)
            {
                case "91":
                    {
                        UnitNumberToStringRet = "IPM";
                        break;
                    }
                case "92":
                    {
                        UnitNumberToStringRet = "OPM";
                        break;
                    }
                case "93":
                    {
                        UnitNumberToStringRet = "USB_CK";
                        break;
                    }
            }
            return UnitNumberToStringRet;
        }

        /// <summary>
        /// Judges one IPM answer to the command Mycommand. It returns false, with MonitorPollMode
        /// set, when it asks for another reading of the answer. While streaming, a good answer
        /// fetches the next frame into MonitorProgramNextLine. A bad answer to a U frame gets one
        /// extra poll; otherwise a bad answer stops the stream and returns true. Outside streaming,
        /// a bad answer to E, U, V or q returns false.
        /// </summary>
        public static bool DoMonitorIPMCommand(string Answer, string Mycommand)
        {
            bool DoMonitorCommandRet = default(bool);
            bool MonitorPollModeOncemore = default(bool);
            DoMonitorCommandRet = true;
            switch ((MonitorStreamMode ?? ""))
            {
                case "PROGRAM":
                    {
                        switch ((Mycommand ?? ""))
                        {
                            case "U":
                                {
                                    // A U frame must be answered by a prompt whose text between
                                    // the field separator and the prompt separator is exactly
                                    // UPDATE. The first failure for a frame asks for one more
                                    // poll, because UpdatePollUsed was cleared when the frame was
                                    // read; a second failure stops the stream.
                                    if (!ReadUpdateMonitorAnswer(Answer))
                                    {
                                        // beacuse ReadUpdateMonitorAnswer uses MonitorProgramNextLine !!!
                                        MonitorPollModeOncemore = !UpdatePollUsed;
                                        UpdatePollUsed = true;
                                        DoMonitorCommandRet = false;
                                    }
                                    else
                                    {
                                        // Accepted: read the next frame and clear the poll flags,
                                        // so the following frame gets its own extra poll.
                                        MonitorProgramNextLine = Command_Monitor_Program_Application(MonitorTab);


                                        MonitorMode = true;
                                        MonitorPollMode = false;
                                        UpdatePollUsed = false;
                                    }
                                    break;
                                }

                            case "q":
                                {
                                    // version in Ready unit

                                    if (CheckMonitorVersion("C220-IPM", Answer) == true)
                                    {
                                        // The answer to the final q frame has passed the full
                                        // version check against "C220-IPM". The reader is closed,
                                        // streaming ends and MonitorProgramNextLine becomes "q".
                                        // An idle IPM machine gets a message box, and one waiting
                                        // in WaitProgramming is moved to VerifyProgram.
                                        MonitorButtonEnabled();

                                        TestReader.Close();
                                        MonitorMode = true;
                                        MonitorStreamMode = "";
                                        MonitorProgramNextLine = "q";

                                        FormMCC.Default.ButtonProgramMonitor.Enabled = true;

                                        if (IPMSoftwareState == IPMSoftwareDownLoad.WaitingForStart)
                                        {
                                            System.Windows.Forms.MessageBox.Show(" Program ready. Please Verify program before running application ");
                                        }


                                        else if (IPMSoftwareState == IPMSoftwareDownLoad.WaitProgramming)
                                        {
                                            IPMSoftwareState = IPMSoftwareDownLoad.VerifyProgram;
                                        }
                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }
                                    break;
                                }

                            default:
                                {
                                    // Every other frame needs a streaming prompt that
                                    // CheckMonitorPromptStreaming accepts for "C220-IPM" before
                                    // the next frame is read.
                                    if (CheckMonitorPromptStreaming("C220-IPM", Answer))
                                    {
                                        MonitorProgramNextLine = Command_Monitor_Program_Application(MonitorTab);

                                        MonitorMode = true;
                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }

                                    break;
                                }
                        }
                        if (DoMonitorCommandRet == false)
                        {
                            // Only a U-frame failure whose extra poll is still unused reaches
                            // here. MonitorPollMode is set and false is returned instead of
                            // stopping the stream.
                            if (MonitorPollModeOncemore == true)
                            {
                                MonitorPollModeOncemore = false;
                                MonitorPollMode = true;
                                DoMonitorCommandRet = false;
                            }
                            else
                            {
                                // Otherwise the stream is stopped: the poll flag is cleared, Start
                                // is enabled, stream mode is cleared, the reader is closed,
                                // TimerMonitor is stopped and the monitor buttons are enabled. The
                                // result is then set to true.
                                UpdatePollUsed = false;
                                FormMCC.Default.ButtonStartMonitor.Enabled = true;
                                MonitorStreamMode = "";
                                TestReader.Close();
                                FormMCC.Default.TimerMonitor.Enabled = false;
                                MonitorButtonEnabled();
                                DoMonitorCommandRet = true;
                            }
                        }
                        else if (MonitorPollMode)
                        {
                            // A good answer still returns false while MonitorPollMode is set. The
                            // U success path clears the flag; the default path does not.
                            DoMonitorCommandRet = false;
                        }
                        break;
                    }

                default:
                    {
                        // A command that is the single ETX character is judged by the full version
                        // check. A failure only re-enables Start and still returns true.
                        if (Mycommand == ("" + (char)(ModuleFormParameter.ETX)))
                        {
                            if (CheckMonitorVersion("C220-IPM", Answer) == true)
                            {
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = true;
                            }
                        }
                        else if (Mycommand == "E")
                        {
                            //Ready for comands

                            if (!ReadEraseMonitorAnswer(Answer))
                            {//IPM no return in
                                DoMonitorCommandRet = false;
                            }

                            // An erase reply other than exactly FLASH_BLANK between the field
                            // separator and ETX returns false. The erase button is re-enabled
                            // either way.
                            FormMCC.Default.ButtonEraseMonitor.Enabled = true;
                        }
                        else if (Mycommand == "U")
                        {

                            // A U command returns false whether or not the version check passes,
                            // so outside streaming it always ends with MonitorPollMode set.
                            if (CheckMonitorVersion("C220-IPM", Answer) == true)
                            {
                                // IPM Gives nottting back
                                MonitorButtonEnabled();
                                DoMonitorCommandRet = false;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = false;
                            }
                            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
                        }
                        else if (Mycommand == "V")
                        {
                            // ReadVerifyMonitorAnswer accepts any of its four known texts, so a
                            // CHECKSUM_ERR reply returns true here too; only unknown text returns
                            // false.
                            if (!ReadVerifyMonitorAnswer(Answer))
                            { //IPM no return in
                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonVerifyMonitor.Enabled = true;
                        }
                        else if (Mycommand == "q")
                        {
                            //IPM problem in answer
                            if (CheckMonitorVersion("C220-IPM", Answer) == true)
                            {
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {
                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
                        }
                        else
                        {
                            // like monitor

                            DoMonitorCommandRet = true;
                        }


                        // Outside streaming, every false result sets MonitorPollMode and stops
                        // FormCommunication's TimerC220Timeout, and a true result clears the poll
                        // flag.
                        if (DoMonitorCommandRet == false)
                        {
                            MonitorPollMode = true;
                            DoMonitorCommandRet = false;
                            FormCommunication.Default.TimerC220Timeout.Enabled = false;
                        }
                        else
                        {
                            MonitorPollMode = false;
                        }
                        break;
                    }
            }
            return DoMonitorCommandRet;
        }

        /// <summary>
        /// Judges one OPM answer like DoMonitorIPMCommand does, but with no extra poll: a failing
        /// streaming answer stops the stream at once. Both branches turn a false result into true
        /// before returning, so every path that completes returns true.
        /// </summary>
        public static bool DoMonitorOPMCommand(string Answer, string Mycommand)
        {
            bool DoMonitorCommandRet = default(bool);
            DoMonitorCommandRet = true;
            switch ((MonitorStreamMode ?? ""))
            {
                case "PROGRAM":
                    {
                        switch ((Mycommand ?? ""))
                        {
                            case "U":
                                {
                                    // In OPM streaming a U frame is judged by
                                    // CheckMonitorPromptStreaming, like any other frame, and not
                                    // by the exact UPDATE text.
                                    if (CheckMonitorPromptStreaming("C220-OPM", Answer))
                                    {
                                        MonitorProgramNextLine = Command_Monitor_Program_Application(MonitorTab);

                                        MonitorMode = true;
                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }



                                    break;
                                }

                            case "q":
                                {
                                    // version in Ready unit

                                    if (CheckMonitorVersion("C220-OPM", Answer) == true)
                                    {
                                        MonitorButtonEnabled();

                                        TestReader.Close();
                                        MonitorMode = true;
                                        MonitorStreamMode = "";
                                        MonitorProgramNextLine = "q";

                                        FormMCC.Default.ButtonProgramMonitor.Enabled = true;

                                        // Only an idle OPM machine gets the message box; unlike
                                        // the IPM handler, this one does not move the download
                                        // machine on.
                                        if (OPMSoftwareState == OPMSoftwareDownLoad.WaitingForStart)
                                        {
                                            System.Windows.Forms.MessageBox.Show(" Program ready. Please Verify program before running application ");
                                        }

                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }
                                    break;
                                }

                            default:
                                {

                                    if (CheckMonitorPromptStreaming("C220-OPM", Answer))
                                    {
                                        MonitorProgramNextLine = Command_Monitor_Program_Application(MonitorTab);

                                        MonitorMode = true;
                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }

                                    break;
                                }
                        }
                        // A failing streaming answer stops streaming, enables the buttons and is
                        // turned back into true.
                        if (DoMonitorCommandRet == false)
                        {


                            FormMCC.Default.ButtonStartMonitor.Enabled = true;
                            MonitorStreamMode = "";
                            TestReader.Close();
                            FormMCC.Default.TimerMonitor.Enabled = false;

                            MonitorButtonEnabled();
                            DoMonitorCommandRet = true;
                        }


                        break;
                    }

                default:
                    {
                        if (Mycommand == ("" + (char)(ModuleFormParameter.ETX)))
                        {
                            if (CheckMonitorVersion("C220-OPM", Answer) == true)
                            {
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = true;
                            }
                        }
                        else if (Mycommand == "E")
                        {
                            //Ready for comands

                            if (!ReadEraseMonitorAnswer(Answer))
                            { //Test response
                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonEraseMonitor.Enabled = true;
                        }
                        else if (Mycommand == "U")
                        {

                            if (CheckMonitorVersion("C220-OPM", Answer) == true)
                            { //Test response
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = false;
                            }
                            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
                        }
                        else if (Mycommand == "V")
                        {
                            if (!ReadVerifyMonitorAnswer(Answer))
                            { //Test response
                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonVerifyMonitor.Enabled = true;
                        }
                        else if (Mycommand == "q")
                        {
                            if (CheckMonitorVersion("C220-OPM", Answer) == true)
                            { //Test response
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
                        }
                        else
                        {

                            DoMonitorCommandRet = true;
                        }


                        // Outside streaming, a false result is turned into true, so a failure
                        // shows only through the buttons re-enabled above and the message boxes of
                        // the checks.
                        if (DoMonitorCommandRet == false)
                        {
                            DoMonitorCommandRet = true;
                        }

                        break;
                    }
            }
            return DoMonitorCommandRet;
        }

        /// <summary>
        /// USB kit version of DoMonitorOPMCommand, with the same structure and the same result of
        /// true on every completed path; the expected type is "USB-CK".
        /// </summary>
        public static bool DoMonitorUSBkitCommand(string Answer, string Mycommand)
        {
            bool DoMonitorCommandRet = default(bool);
            DoMonitorCommandRet = true;
            switch ((MonitorStreamMode ?? ""))
            {
                case "PROGRAM":
                    {
                        switch ((Mycommand ?? ""))
                        {
                            case "U":
                                {
                                    // Type is "USB-CK" here, and CheckMonitorPromptStreaming
                                    // matches it with Contains. An UPDATE prompt of type CK
                                    // therefore passes, while one of type USB_CK takes its
                                    // message-box branch.
                                    if (CheckMonitorPromptStreaming("USB-CK", Answer))
                                    {
                                        MonitorProgramNextLine = Command_Monitor_Program_Application(MonitorTab);

                                        MonitorMode = true;
                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }



                                    break;
                                }

                            case "q":
                                {
                                    // version in Ready unit

                                    if (CheckMonitorVersion("USB-CK", Answer) == true)
                                    {
                                        MonitorButtonEnabled();

                                        TestReader.Close();
                                        MonitorMode = true;
                                        MonitorStreamMode = "";
                                        MonitorProgramNextLine = "q";

                                        FormMCC.Default.ButtonProgramMonitor.Enabled = true;

                                        if (USBSoftwareState == USBSoftwareDownLoad.WaitingForStart)
                                        {
                                            System.Windows.Forms.MessageBox.Show(" Program ready. Please Verify program before running application ");
                                        }

                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }
                                    break;
                                }

                            default:
                                {

                                    if (CheckMonitorPromptStreaming("USB-CK", Answer))
                                    {
                                        MonitorProgramNextLine = Command_Monitor_Program_Application(MonitorTab);

                                        MonitorMode = true;
                                    }
                                    else
                                    {
                                        DoMonitorCommandRet = false;
                                    }

                                    break;
                                }
                        }
                        if (DoMonitorCommandRet == false)
                        {


                            FormMCC.Default.ButtonStartMonitor.Enabled = true;
                            MonitorStreamMode = "";
                            TestReader.Close();
                            FormMCC.Default.TimerMonitor.Enabled = false;

                            MonitorButtonEnabled();
                            DoMonitorCommandRet = true;
                        }


                        break;
                    }

                default:
                    {
                        if (Mycommand == ("" + (char)(ModuleFormParameter.ETX)))
                        {
                            if (CheckMonitorVersion("USB-CK", Answer) == true)
                            {
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = true;
                            }
                        }
                        else if (Mycommand == "E")
                        {
                            // WaitErase

                            if (!ReadEraseMonitorAnswer(Answer))
                            {
                                DoMonitorCommandRet = false;
                            }


                            FormMCC.Default.ButtonEraseMonitor.Enabled = true;
                        }
                        else if (Mycommand == "U")
                        {

                            if (CheckMonitorVersion("USB-CK", Answer) == true)
                            {
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = false;
                            }
                            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
                        }
                        else if (Mycommand == "V")
                        {
                            if (!ReadVerifyMonitorAnswer(Answer))
                            {
                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonVerifyMonitor.Enabled = true;
                        }
                        else if (Mycommand == "q")
                        {

                            if (CheckMonitorVersion("USB-CK", Answer) == true)
                            {
                                MonitorButtonEnabled();
                                MonitorMode = true;
                            }
                            else
                            {

                                FormMCC.Default.ButtonStartMonitor.Enabled = true;

                                DoMonitorCommandRet = false;
                            }

                            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
                        }
                        else
                        {

                            DoMonitorCommandRet = true;
                        }


                        if (DoMonitorCommandRet == false)
                        {
                            DoMonitorCommandRet = true;
                        }

                        break;
                    }
            }
            return DoMonitorCommandRet;
        }

        /// <summary>
        /// Finds the two-character source code right after the first command separator in Answer.
        /// When it differs from Command, that code is returned. When it matches, or there is no
        /// separator, the result is "00" if an ACK character is present and "" if not. For commands
        /// 21, 22, 24, 25 and 28, a code equal to Transform.ToAscii(0x20) also gives "00"; for 41,
        /// 42, 44 and 48, a code equal to Transform.ToAscii(0x40) does.
        /// </summary>
        public static string CompareMonitorSource(string Answer, string Command)
        {
            string CompareMonitorSourceRet = default(string);

            // monitor selector and source is the next COMMAND_SEP

            var Index = default(int);
            var AnswerId = default(string);

            CompareMonitorSourceRet = "";



            // Adding one to IndexOf makes 0 mean no separator, and any other value is the
            // zero-based start of the code after it. A separator at index 3 gives 4, so the code
            // is read from indexes 4 and 5.
            Index = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.COMMAND_SEP)) + 1;

            if (Index == 0)
            { //Missing command separator

                // With no separator, only the ACK decides: present gives "00" and absent gives "".
                // The position is turned into text and parsed back, which yields the same number.
                AnswerId = Convert.ToString(Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ACK)) + 1);

                if (int.Parse(AnswerId) <= 0)
                {
                    //System error
                    CompareMonitorSourceRet = "";
                }
                else
                {

                    CompareMonitorSourceRet = "00";

                }

                return CompareMonitorSourceRet;
            }

            // Index is one-based, so this takes the two characters right after the separator. Needs
            // at least Index + 2 characters, or Substring throws.
            AnswerId = Answer.Substring(Index, 2);

            // Example: Command "92" with "92" after the separator goes to the ACK test below; with
            // "91" after it, "91" is returned.
            if (Command != AnswerId)
            {
                switch ((Command ?? ""))
                {
                    case "21":
                    case "22":
                    case "24":
                    case "25":
                    case "28":
                        {
                            if (AnswerId == (Transform.ToAscii(0x20) + ""))
                            {
                                CompareMonitorSourceRet = "00"; // a11 monitor response
                            }
                            else
                            {
                                CompareMonitorSourceRet = AnswerId;
                            }
                            break;
                        }

                    case "41":
                    case "42":
                    case "44":
                    case "48":
                        {
                            if (AnswerId == (Transform.ToAscii(0x40) + ""))
                            {
                                CompareMonitorSourceRet = "00"; // a11 monitor response
                            }
                            else
                            {
                                CompareMonitorSourceRet = AnswerId;
                            }

                            break;
                        }

                    default:
                        {
                            CompareMonitorSourceRet = AnswerId;
                            break;
                        }
                }
            }
            else
            {
                // Matching codes: the ACK decides between "00" and "" in the same way.
                AnswerId = Convert.ToString(Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ACK)) + 1);

                if (int.Parse(AnswerId) <= 0)
                {
                    //System error
                    CompareMonitorSourceRet = "";
                }
                else
                {

                    CompareMonitorSourceRet = "00";

                }

            }


            return CompareMonitorSourceRet;
        }

        /// <summary>
        /// True only when the text between the data field separator and the IMON prompt separator
        /// is exactly UPDATE. sfp is the index just after the field separator, and efp - sfp - 1 is
        /// the length up to the prompt separator. A field separator at 4 and a prompt separator at
        /// 11 give Substring(5, 6), indexes 5 to 10. A missing prompt separator makes efp 0, so the
        /// test fails and the answer is rejected.
        /// </summary>
        private static bool ReadUpdateMonitorAnswer(string Answer)
        {
            bool ReadUpdateMonitorAnswerRet = default(bool);

            string AnswerString = "";

            int sfp;

            int efp;

            ReadUpdateMonitorAnswerRet = true;

            sfp = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.DATA_FIELD_SEP)) + 1;

            efp = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleMCC.IMON_PROMPT_SEP)) + 1;


            if (sfp != efp & sfp < efp)
            {
                AnswerString = Answer.Substring(sfp, efp - sfp - 1);
            }


            switch ((AnswerString ?? ""))
            {
                case "UPDATE":
                    {
                        break;
                    }

                default:
                    {
                        ReadUpdateMonitorAnswerRet = false;
                        break;
                    }
            }

            return ReadUpdateMonitorAnswerRet;
        }


        /// <summary>
        /// True for any of four known replies between the field separator and ETX: VERIFY_OK,
        /// FLASH_BLANK, CHECKSUM_ERR and START_VEC_ERR. True therefore means only that the reply
        /// was understood, not that the program verified; the download machines test for VERIFY_OK
        /// or ERR in the label themselves. The cut works as in ReadUpdateMonitorAnswer, ending at
        /// ETX. With neither mark found both positions are 0, and the reply is rejected.
        /// </summary>
        private static bool ReadVerifyMonitorAnswer(string Answer)
        {
            bool ReadVerifyMonitorAnswerRet = default(bool);

            string AnswerString = "";

            int sfp;

            int efp;

            ReadVerifyMonitorAnswerRet = true;

            sfp = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.DATA_FIELD_SEP)) + 1;

            efp = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX)) + 1;


            if (sfp != efp)
            {
                AnswerString = Answer.Substring(sfp, efp - sfp - 1);
            }


            switch ((AnswerString ?? ""))
            {
                case "VERIFY_OK":
                    {
                        break;
                    }

                case "FLASH_BLANK":
                    {
                        // VERIFY had not memory installed
                        break;
                    }

                case "CHECKSUM_ERR":
                    {
                        // Error in checksum due to faulty software has been downloaded
                        break;
                    }

                case "START_VEC_ERR":
                    {
                        // no program installed in this monitor
                        break;
                    }

                default:
                    {
                        ReadVerifyMonitorAnswerRet = false;
                        break;
                    }
            }


            return ReadVerifyMonitorAnswerRet;
        }

        /// <summary>
        /// True only for FLASH_BLANK between the field separator and ETX, so NOT_BLANK and any
        /// unknown reply count as a failed erase.
        /// </summary>
        private static bool ReadEraseMonitorAnswer(string Answer)
        {
            bool ReadEraseMonitorAnswerRet = default(bool);

            string AnswerString = "";

            int sfp;

            int efp;

            ReadEraseMonitorAnswerRet = true;

            sfp = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.DATA_FIELD_SEP)) + 1;

            efp = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX)) + 1;


            if (sfp != efp)
            {
                AnswerString = Answer.Substring(sfp, efp - sfp - 1);
            }


            switch ((AnswerString ?? ""))
            {
                case "FLASH_BLANK":
                    {
                        break;
                    }

                default:
                    {
                        ReadEraseMonitorAnswerRet = false;
                        break;
                    }
            }


            return ReadEraseMonitorAnswerRet;
        }

        /// <summary>
        /// Judges a prompt received while streaming. FirstWord is the text between the data field
        /// separator and ETX; ThirdWord is the part before its first space, and SecondWord the part
        /// after its first hyphen. For example, "UPDATE A-OPM" gives ThirdWord "UPDATE" and
        /// SecondWord "OPM", which passes for a Type containing OPM. Only an UPDATE prompt can
        /// pass. NOT_BLANK, ADDRESS_INVALID and DATA_INVALID show a message box and fail, and
        /// anything else fails silently.
        /// </summary>
        private static bool CheckMonitorPromptStreaming(string Type, string Answer)
        {
            bool CheckMonitorPromptStreamingRet = default(bool);


            string FirstWord = "";

            string SecondWord = "";

            string ThirdWord = "";

            int Index;

            int Index2;

            CheckMonitorPromptStreamingRet = true;


            // '--------------------- Kolla att Monitor versionen finns i nte ar UPDATE
            Index = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.DATA_FIELD_SEP)) + 1;
            Index2 = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX)) + 1;

            // With neither mark found, both positions are 0, the prompt fails and FirstWord stays
            // empty, so the splits below find nothing.
            if (Index != Index2)
            {
                FirstWord = Answer.Substring(Index, Index2 - Index - 1);
            }
            else
            {
                CheckMonitorPromptStreamingRet = false;
            }

            Index = FirstWord.IndexOf("-") + 1;
            if (Index > 0)
            {
                SecondWord = FirstWord.Substring(Index);
            }

            Index2 = FirstWord.IndexOf(" ") + 1;
            if (Index2 > 0)
            {
                ThirdWord = FirstWord.Substring(0, Index2 - 1);
            }

            switch ((ThirdWord ?? ""))
            {
                case "UPDATE":
                    {

                        // Under UPDATE, a type word that names a different unit than Type shows
                        // the lost-update-mode message and fails. Under IPM, a mismatch leaves the
                        // result true, and so does a type word outside the four cases.
                        switch ((SecondWord ?? ""))
                        {
                            case "OPM":
                                {
                                    if (Type.Contains("OPM"))
                                    {
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(ERROR_IN_MONITOR_UPDATE_MODE_LOST + " " + FirstWord);

                                        CheckMonitorPromptStreamingRet = false;
                                    }
                                    break;
                                }

                            case "IPM":
                                {
                                    if (Type.Contains("IPM"))
                                    {

                                        CheckMonitorPromptStreamingRet = true;
                                    }
                                    break;
                                }

                            case "USB_CK":
                                {
                                    if (Type.Contains("USB_CK"))
                                    {
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(ERROR_IN_MONITOR_UPDATE_MODE_LOST + " " + FirstWord);

                                        CheckMonitorPromptStreamingRet = false;
                                    }
                                    break;
                                }

                            case "CK":
                                {
                                    if (Type.Contains("CK"))
                                    {
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(ERROR_IN_MONITOR_UPDATE_MODE_LOST + " " + FirstWord);

                                        CheckMonitorPromptStreamingRet = false;
                                    }
                                    break;
                                }
                        }
                        break;
                    }


                case "NOT_BLANK":
                    {
                        System.Windows.Forms.MessageBox.Show(ERROR_IN_MONITOR_ERASE_BEFORE_PROGRAMING + " " + FirstWord);
                        CheckMonitorPromptStreamingRet = false;
                        break;
                    }

                case "ADDRESS_INVALID":
                    {
                        System.Windows.Forms.MessageBox.Show(ERROR_IN_MONITOR_STREAM_ASNSWER_WRONG_ADDRESS + " " + FirstWord);
                        CheckMonitorPromptStreamingRet = false;
                        break;
                    }

                case "DATA_INVALID":
                    {
                        System.Windows.Forms.MessageBox.Show(ERROR_IN_MONITOR_STREAM_ASNSWER_DATA_INVALID + " " + FirstWord);
                        CheckMonitorPromptStreamingRet = false;
                        break;
                    }

                default:
                    {
                        CheckMonitorPromptStreamingRet = false;
                        break;
                    }
            }

            return CheckMonitorPromptStreamingRet;
        }

        /// <summary>
        /// Checks a monitor prompt against Type, such as "C220-IPM", and against MONITORVERSION_2.
        /// MonitorVersion is cut from after the data field separator to the prompt separator, and
        /// SecondWord from after the prompt separator to just before ETX. The part of SecondWord
        /// after its first hyphen must equal the part of Type after its hyphen, and the number
        /// between the first and last dot of MonitorVersion may not exceed 01. Most failed steps
        /// show a message box and skip the later ones.
        /// </summary>
        private static bool CheckMonitorVersion(string Type, string Answer)
        {
            bool CheckMonitorVersionRet = default(bool);


            string MonitorVersion = "";

            string SecondWord = "";

            string ThirdWord = "";


            string RequiredMonitorVersion = "";

            string MonitorProgramVersion = "";

            string MonitorIssuesVersion = "";

            string ProgramIssuesVersion = "";

            int Index;
            int Index2;

            CheckMonitorVersionRet = true;


            // '--------------------- Kolla att Monitor versionen finns i nte ar UPDATE
            Index = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.DATA_FIELD_SEP));

            if (Index == -1)
            {
                System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_NO_DATA_FIELD_SEP);

                CheckMonitorVersionRet = false;
            }

            if (CheckMonitorVersionRet)
            {
                MonitorVersion = "";

                Index2 =  Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleMCC.IMON_PROMPT_SEP));

                if (Index2 == -1)
                {
                    System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_NO_PROMPT_SEP);

                    CheckMonitorVersionRet = false;
                }
                else
                {
                    // Index and Index2 are zero-based here. With the field separator at 3 and the
                    // prompt separator at 10, this takes indexes 4 to 10 and trims spaces.
                    MonitorVersion = Answer.Substring(Index + 1, Index2 - Index).Trim();
                }

                if (CheckMonitorVersionRet)
                {
                    Index = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleMCC.IMON_PROMPT_SEP));
                    // This is the ETX position minus one. With the prompt separator at 10 and ETX
                    // at 20, SecondWord is Substring(11, 9), indexes 11 to 19: everything between
                    // the two marks.
                    Index2 = Answer.IndexOf(Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX)) - 1;
                    // trailing crlf in IntelligentIPAQ
                    if (Index2 == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_NO_PROMPT_ETX);
                        CheckMonitorVersionRet = false;

                    }
                    else
                    {
                        SecondWord = Answer.Substring(Index + 2 - 1, Index2 - Index).Trim();
                    }
                }


                if (CheckMonitorVersionRet)
                {

                    // MonitorIssuesVersion is what follows the first hyphen of SecondWord, for
                    // example "IPM" from "A-IPM". With no hyphen, Index is 0 and the whole of
                    // SecondWord is used.
                    Index = SecondWord.IndexOf("-") + 1;
                    if (Index == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_TYPE + MonitorVersion);
                        CheckMonitorVersionRet = false;

                    }
                    else
                    {
                        MonitorIssuesVersion = SecondWord.Substring(Index).Trim();
                    }

                }

                if (CheckMonitorVersionRet)
                {
                    // klarar VIF strangen
                    Index = Type.IndexOf("-") + 1;

                    if (Index == -1)
                    {
                        System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_TYPE + MonitorVersion);

                        CheckMonitorVersionRet = false;

                    }
                    else
                    {
                        // ProgramIssuesVersion is the part of Type after its hyphen: "IPM" for
                        // "C220-IPM", "OPM" for "C220-OPM" and "CK" for "USB-CK".
                        ProgramIssuesVersion = Type.Substring(Index).Trim();
                    }

                }

                if (CheckMonitorVersionRet)
                {
                    // Strip ut typ ur TYP-V3.3.4
                    Index = MonitorVersion.IndexOf(".");
                    // The monitor program version is the text between the first and last dot, so
                    // "IMON_02.01.05" gives "01". Without two dots it is taken as "01", and the
                    // check fails unless the whole version text is UPDATE. With exactly one dot,
                    // the value from MONITORVERSION_2 is used instead.
                    Index2 = MonitorVersion.LastIndexOf(".");
                    // vagra trailing crlf in IntelligentIPAQ or update before first monitor
                    if (Index == -1 | Index2 == -1 | Index2 < Index)
                    {
                        if (MonitorVersion != "UPDATE")
                        {
                            // for the first Update no monitor is present
                            System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_TYPE + MonitorVersion);

                            CheckMonitorVersionRet = false;
                        }

                        MonitorProgramVersion = "01";
                    }
                    else if (Index != Index2)
                    {
                        MonitorProgramVersion = MonitorVersion.Substring(Index + 2 - 1, Index2 - Index - 1).Trim();
                    }
                    else
                    {
                        Index = MONITORVERSION_2.IndexOf(".");
                        Index2 = MONITORVERSION_2.LastIndexOf(".");
                        MonitorProgramVersion = MONITORVERSION_2.Substring(Index + 2 - 1, Index2 - Index - 1).Trim();

                    }
                }

                if (CheckMonitorVersionRet)
                {
                    // Strip ut typ ur TYP-V3.3.4
                    Index = MONITORVERSION_2.IndexOf(".");
                    Index2 = MONITORVERSION_2.LastIndexOf(".");

                    if (Index == -1 | Index2 == -1 | Index2 < Index)
                    {
                        System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_TYPE + MonitorVersion);

                        CheckMonitorVersionRet = false;

                    }
                    else
                    {
                        // From the constant "IMON_02.01.XX", this always yields "01".
                        RequiredMonitorVersion = MONITORVERSION_2.Substring(Index + 2 - 1, Index2 - Index - 1).Trim();
                    }
                }
            }


            if (CheckMonitorVersionRet)
            {
                // ThirdWord also comes from the constant, so it is always "IMON_02" and the switch
                // takes that case.
                Index = MONITORVERSION_2.IndexOf(".");

                if (Index > 0)
                {
                    ThirdWord = MONITORVERSION_2.Substring(0, Index);
                }


                switch ((ThirdWord ?? ""))
                {
                    case "IMON_1":
                    case "IMON_01":
                        {
                            break;
                        }

                    case "IMON_02":
                        {
                            // The monitor's type word must equal the program's, for example IPM
                            // and IPM. Then the required 01 must be at least the monitor's
                            // version: 01 passes, and 02 fails with the wrong-version message. If
                            // either number does not parse, a message is shown and the result
                            // stays true. SecondWord then keeps the answer text, so the type test
                            // below fails unless that text equals Type.
                            if (MonitorIssuesVersion != ProgramIssuesVersion)
                            {
                                System.Windows.Forms.MessageBox.Show("Wrong Monitor source Monitor = " + MonitorIssuesVersion + " Program = " + ProgramIssuesVersion);
                                CheckMonitorVersionRet = false;
                            }
                            else
                            {
                                try
                                {
                                    if (int.Parse(RequiredMonitorVersion) >= int.Parse(MonitorProgramVersion))
                                    {
                                        SecondWord = Type;
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_VERSION + MonitorVersion + " / IMON_02.01.XX");
                                        CheckMonitorVersionRet = false;
                                    }
                                }
                                catch (Exception)
                                {
                                    // Text versions
                                    System.Windows.Forms.MessageBox.Show("Internal Error in Converting ProgramVersions. / CheckMonitorVersion");
                                }

                            }
                            break;
                        }

                    case "UPDATE":
                        {
                            if (MonitorStreamMode != "PROGRAM")
                            {
                                CheckMonitorVersionRet = false;
                            }

                            break;
                        }

                    default:
                        {
                            System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_VERSION + MonitorVersion);

                            CheckMonitorVersionRet = false;
                            break;
                        }
                }

            }

            if (CheckMonitorVersionRet)
            {
                // SecondWord was set to Type only when the version comparison passed, so this
                // rejects every path that did not reach that assignment.
                if (SecondWord != Type)
                {

                    System.Windows.Forms.MessageBox.Show(MESSAGE_ERROR_WRONG_MONITOR_TYPE + MonitorVersion);

                    CheckMonitorVersionRet = false;
                }
            }


            return CheckMonitorVersionRet;
        }
         

        /// <summary>
        /// The second group of assignments overrides the first. The net effect leaves Start, Erase,
        /// Verify and Quit enabled and only Program disabled.
        /// </summary>
        public static void MonitorButtonDisabled()
        {
            FormMCC.Default.ButtonStartMonitor.Enabled = true;
            FormMCC.Default.ButtonEraseMonitor.Enabled = false;
            FormMCC.Default.ButtonProgramMonitor.Enabled = false;
            FormMCC.Default.ButtonVerifyMonitor.Enabled = false;
            FormMCC.Default.ButtonQuitMonitor.Enabled = false;

            FormMCC.Default.ButtonEraseMonitor.Enabled = true;
            FormMCC.Default.ButtonProgramMonitor.Enabled = false;
            FormMCC.Default.ButtonVerifyMonitor.Enabled = true;
            FormMCC.Default.ButtonQuitMonitor.Enabled = true;

        }

        /// <summary>
        /// Enables all five monitor buttons. The answer handlers call it after a passed version
        /// check and when streaming stops.
        /// </summary>
        public static void MonitorButtonEnabled()
        {
            FormMCC.Default.ButtonStartMonitor.Enabled = true;
            FormMCC.Default.ButtonEraseMonitor.Enabled = true;
            FormMCC.Default.ButtonProgramMonitor.Enabled = true;
            FormMCC.Default.ButtonVerifyMonitor.Enabled = true;
            FormMCC.Default.ButtonQuitMonitor.Enabled = true;

        }

        /// <summary>
        /// Returns the next line of the frame file from TestReader and marks streaming as active.
        /// It clears UpdatePollUsed, so each frame gets its own extra poll in DoMonitorIPMCommand.
        /// A null or empty line ends streaming: the mode is cleared, the reader closed and
        /// WORKING_FILE deleted, ignoring any delete error. Any exception, for example from a
        /// closed or null reader, is swallowed, and the result is then "".
        /// </summary>
        public static string Command_Monitor_Program_Application(string CommandId)
        {
            string Command_Monitor_Program_ApplicationRet = default(string);

            Command_Monitor_Program_ApplicationRet = "";

            var PathTab = new OpenFileDialog();


            try
            {
                Command_Monitor_Program_ApplicationRet = TestReader.ReadLine();

                MonitorStreamMode = "PROGRAM";
                UpdatePollUsed = false;

                if (string.IsNullOrEmpty(Command_Monitor_Program_ApplicationRet))
                {
                    MonitorStreamMode = "";
                    TestReader.Close();

                    try
                    {
                        Microsoft.VisualBasic.FileSystem.Kill(ModuleImon.WORKING_FILE);
                    }
                    catch (Exception)
                    {

                    }

                }

            }
            catch (Exception)
            {

            }

            return Command_Monitor_Program_ApplicationRet;

        }

        /// <summary>
        /// Always returns "False", the text of a default bool.
        /// </summary>
        public static string Command_Monitor_Read_Line()
        {
            string Command_Monitor_Read_LineRet = default(string);

            bool EndOfFile;

            EndOfFile = default(bool);

            Command_Monitor_Read_LineRet = EndOfFile.ToString();

            return Command_Monitor_Read_LineRet;
        }

        /// <summary>
        /// Builds the verify frame: ModuleFormParameter.StartCommand's text for code V, the unit
        /// prefix from SetMonitorTab, the code V again, and then EndCommand applied to the whole.
        /// SaveNumberOfTry is set to 0 first, and the frame is shown in the command label and
        /// returned.
        /// </summary>
        public static string Command_Monitor_Verify_Application(string CommandId)
        {
            // Constuct the command and command text

            string MedibusCommand = null;
            string Result = null;
            string CommandCode;

            ModuleFormParameter.SaveNumberOfTry = 0;

            CommandCode = "V";
            MedibusCommand = ModuleFormParameter.StartCommand(CommandCode);

            // Separators
            MedibusCommand = MedibusCommand + SetMonitorTab();

            MedibusCommand = MedibusCommand + CommandCode;

            // End separator
            Result = ModuleFormParameter.EndCommand(MedibusCommand);


            FormParameter.Default.LabelCommandString.Text = Result;

            return Result;
        }

        public static string Command_Monitor_Stream_mode(string CommandId)
        {
            // Constuct the command and command text

            string MedibusCommand = null;
            string Result = null;
            string CommandCode;

            ModuleFormParameter.SaveNumberOfTry = 0;

            CommandCode = "q";

            MedibusCommand = ModuleFormParameter.StartCommand(CommandCode);

            // Separators
            MedibusCommand = MedibusCommand + SetMonitorTab();

            // The stream-mode command q carries an empty "[]" field after its code.
            MedibusCommand = MedibusCommand + CommandCode + "[]";

            // End separator
            Result = ModuleFormParameter.EndCommand(MedibusCommand);

            FormParameter.Default.LabelCommandString.Text = Result;

            return Result;

        }

        /// <summary>
        /// Same layout as the verify frame, with code G.
        /// </summary>
        public static string Command_Monitor_Start_Application(string CommandId)
        {
            // Constuct the command and command text

            string MedibusCommand = null;
            string Result = null;
            string CommandCode;

            ModuleFormParameter.SaveNumberOfTry = 0;

            CommandCode = "G";

            MedibusCommand = ModuleFormParameter.StartCommand(CommandCode);

            // Separators
            MedibusCommand = MedibusCommand + SetMonitorTab();

            MedibusCommand = MedibusCommand + CommandCode;

            // End separator
            Result = ModuleFormParameter.EndCommand(MedibusCommand);

            FormParameter.Default.LabelCommandString.Text = Result;

            return Result;

        }

        /// <summary>
        /// Same layout with code E. Its reply is judged by ReadEraseMonitorAnswer.
        /// </summary>
        public static string Command_Monitor_Erase(string CommandId)
        {
            // Constuct the command and command text

            string MedibusCommand = null;
            string Result = null;
            string CommandCode;

            ModuleFormParameter.SaveNumberOfTry = 0;

            CommandCode = "E";

            MedibusCommand = ModuleFormParameter.StartCommand(CommandCode);

            // Separators
            MedibusCommand = MedibusCommand + SetMonitorTab();

            MedibusCommand = MedibusCommand + CommandCode;

            // End separator
            Result = ModuleFormParameter.EndCommand(MedibusCommand);

            FormParameter.Default.LabelCommandString.Text = Result;

            return Result;
        }

        /// <summary>
        /// Start-monitor frame. Only the id "C220_OPM" gives code C and sets StartOPMMonitor; every
        /// other id gives code D. The body after the unit prefix is the single character 0x40.
        /// Unlike the other builders, this one does not reset SaveNumberOfTry.
        /// </summary>
        public static string Command_Monitor_Start(string CommandId)
        {
            // Constuct the command and command text

            string MedibusCommand = null;
            string Result = null;
            string CommandCode;

            if (CommandId == "C220_OPM")
            {
                StartOPMMonitor = true;

                CommandCode = "C";
            }
            else
            {
                CommandCode = "D";
            }

            MedibusCommand = ModuleFormParameter.StartCommand(CommandCode);

            // Separators
            MedibusCommand = MedibusCommand + SetMonitorTab();

            MedibusCommand = MedibusCommand +  (char)(0x40);

            // End separator
            Result = ModuleFormParameter.EndCommand(MedibusCommand);

            FormParameter.Default.LabelCommandString.Text = Result;

            return Result;
        }

        public static string SetMonitorTab()
        {
            string SetMonitorTabRet = default(string);

            // Fallback for an unknown MonitorTab: the bare text "USB_CK", with no separators.
            SetMonitorTabRet = "USB_CK";

            switch ((MonitorTab ?? ""))
            {
                case "USB_CK":
                    {
                        // Unit prefix: COMMAND_SEP, the two-digit unit code and DATA_FIELD_SEP.
                        // LoadFirmwareFile later reads characters 1 and 2 of this string to get
                        // the code for the file name.
                        SetMonitorTabRet =  (char)(ModuleFormParameter.COMMAND_SEP) + "93" +  (char)(ModuleFormParameter.DATA_FIELD_SEP);
                        break;
                    }


                case "C220_OPM":
                    {
                        SetMonitorTabRet =  (char)(ModuleFormParameter.COMMAND_SEP) + "92" +  (char)(ModuleFormParameter.DATA_FIELD_SEP);
                        break;
                    }

                case "C220_IPM":
                    {
                        SetMonitorTabRet =  (char)(ModuleFormParameter.COMMAND_SEP) + "91" +  (char)(ModuleFormParameter.DATA_FIELD_SEP);
                        break;
                    }
            }


            return SetMonitorTabRet;
        }

        /// <summary>
        /// Asks the operator for a hex file, checks it, converts it into checksummed monitor frames
        /// and saves them next to the source file for streaming. On cancel nothing changes apart
        /// from the cursor and the status text. Only an accepted file sets the status to "Ok"; a
        /// refused one leaves FirmWareProgram "Not defined", and the TestVersion state treats that
        /// as no file.
        /// </summary>
        public static void LoadFirmwareFile()
        {
            DialogResult ResultOpenFile;

            // Cleared first so the finally block closes only a stream opened by this call.
            FirmWareStream = null;

            var FirmWareReader = default(StreamReader);

            var NoFirmWarePath = default(string);

            var PresentFirmWareLine = default(string);

            string SendCommand;

            string Line;

            var Index1 = default(int);

            var Index2 = default(int);

            var MonitorIndex = default(string);

            // Set when the second pass refuses a line, either a monitor address or an undefined
            // line; it stops the frame file from being saved.
            bool ImonAddressInFirmwareFile = false;

            FormMCC.Default.OpenFileDialogFirmWare.DefaultExt = "hex";

            // The filter offers .hex and .txt files, and the preset name "*.hex" opens the dialog
            // on hex files.
            FormMCC.Default.OpenFileDialogFirmWare.Filter = "Hex files (*.hex)|*.hex|Text files (*.txt)|*.txt";

            FormMCC.Default.OpenFileDialogFirmWare.FileName = "*.hex";

            ResultOpenFile = FormMCC.Default.OpenFileDialogFirmWare.ShowDialog();

            // The busy cursor is set whether or not a file was chosen; the download machines
            // restore the default cursor in their end states.
            FormMCC.Default.TabPageF.Cursor = Cursors.AppStarting;

            FormMCC.Default.TextBoxImonStatus.Text = "";

            if (ResultOpenFile == System.Windows.Forms.DialogResult.OK)
            {
                // Both values start as "Not defined", and only a VER line or the @F790 data
                // replaces them, so a file with neither keeps the marker that TestVersion checks.
                FirmWareProgram = "Not defined";
                FirmWareProgramVersion = "Not defined";

                FormMCC.Default.TextBoxFirmWare.Text = FirmWareProgram;
                FormMCC.Default.TextBoxFirmWareVersion.Text = FirmWareProgramVersion;

                // Lets the form repaint the two text boxes before the file is read.
                new Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase().DoEvents();

                // The unit prefix for the current MonitorTab, used in every frame and in the saved
                // file name.
                MonitorIndex = SetMonitorTab();

                // CheckFileVersion as shown always returns true.
                if (!CheckFileVersion())
                {
                    return;
                }


                NumberOfRawInFirmware = 0;

                FormMCC.Default.RichTextBoxFile.Clear();

                try
                {
                    FirmWareStream = FormMCC.Default.OpenFileDialogFirmWare.OpenFile();

                    if (FirmWareStream != null)
                    {

                        FirmWareReader = new StreamReader(FirmWareStream);

                        //Display the contents of File in a RicktTextBox
                        FormMCC.Default.RichTextBoxFile.Text = FirmWareReader.ReadToEnd();
                        //And after this operation we must start over again with the first row

                        FirmWareStream.Position = 0;

                        FormMCC.Default.RichTextBoxUnPack.Clear();
                        // EndOfFile tracks the first pass: "TRUE" before any line, "VERSION" after
                        // VER lines, "FALSE" once the first address line is seen and "ERROR" when
                        // the file is refused. Header checks run only in the first two states, so
                        // an error is never cleared.
                        var EndOfFile = "TRUE";
                        PresentFirmWareLine = "Start UnPack file\r" ;
                        FormMCC.Default.RichTextBoxUnPack.Text = PresentFirmWareLine;
                        NoFirmWarePath = "";
                        // The seed text is not null, so the loop runs until ReadLine returns null.
                        // The raw line is kept in NoFirmWarePath, and UnPackLine's annotated text
                        // goes to the unpack box.
                        while (PresentFirmWareLine != null)
                        {
                            PresentFirmWareLine = FirmWareReader.ReadLine();

                            NumberOfRawInFirmware = NumberOfRawInFirmware + 1;

                            if (PresentFirmWareLine != null)
                            {

                                // After the loop this holds the last non-null raw line, which the
                                // end test below compares with q.
                                NoFirmWarePath = PresentFirmWareLine;

                                PresentFirmWareLine = UnPackLine(PresentFirmWareLine);

                                // leading rows are the program version until the first address
                                if ((EndOfFile == "TRUE" | EndOfFile == "VERSION"))
                                {
                                    // The header rule is applied to the annotated line, which
                                    // begins with the raw line: it must start with "@", which ends
                                    // the header, or with "VER". An empty line, or a single
                                    // character other than q, gives an empty annotation; Substring
                                    // then throws, and the outer catch reports a read error.
                                    if ((PresentFirmWareLine.Substring(0, 1) != "@"))
                                    {
                                        if ((PresentFirmWareLine.Substring(0, 3) != "VER"))
                                        {
                                            System.Windows.Forms.MessageBox.Show(ERROR_IN_FIRMWAREFILE_START);
                                            EndOfFile = "ERROR";
                                        }
                                        else
                                        {
                                            EndOfFile = "VERSION";

                                            Index1 = PresentFirmWareLine.IndexOf(" ");
                                            Index2 = PresentFirmWareLine.IndexOf("_");

                                            // Both the space and the underscore must exist, with
                                            // the underscore after the space. For the raw line
                                            // "VER ABC_010203", the space is at 3 and the
                                            // underscore at 7. The name is Substring(4, 3) =
                                            // "ABC", and the three fields are "01", "02" and "03",
                                            // shown as "01.02.03".
                                            if (Index1 != 0 & Index2 != 0 & Index2 > Index1)
                                            {
                                                FirmFileName = PresentFirmWareLine.Substring(Index1 + 2 - 1, Index2 - Index1 - 1);
                                                FirmProgramVersion = PresentFirmWareLine.Substring(Index2 + 2 - 1, 2);
                                                FirmHardwareVersion = PresentFirmWareLine.Substring(Index2 + 4 - 1, 2);
                                                FirmUpdateVersion = PresentFirmWareLine.Substring(Index2 + 6 - 1, 2);

                                                FirmWareProgram = FirmFileName;
                                                FirmWareProgramVersion = FirmProgramVersion + "." + FirmHardwareVersion + "." + FirmUpdateVersion;

                                                FormMCC.Default.TextBoxFirmWare.Text = FirmWareProgram;
                                                FormMCC.Default.TextBoxFirmWareVersion.Text = FirmWareProgramVersion;
                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("Error in file \"_\" or \" \" is missing");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The first address line ends the header; later lines are
                                        // not checked here.
                                        EndOfFile = "FALSE";
                                    }

                                }


                                // Every line goes into the unpack box, header or not.
                                FormMCC.Default.RichTextBoxUnPack.AppendText(PresentFirmWareLine + "\r\n");

                            }
                        }

                        // Once an address or a version line has been seen, the last raw line of
                        // the file must be "q" or "Q". Otherwise the file counts as truncated and
                        // no commands are built.
                        if ((EndOfFile == "FALSE" | EndOfFile == "VERSION"))
                        {
                            if ((NoFirmWarePath != "q" & NoFirmWarePath != "Q"))
                            {
                                System.Windows.Forms.MessageBox.Show(ERROR_IN_FIRMWAREFILE_END);
                                EndOfFile = "ERROR";
                            }
                        }


                        // Rewinds the file for the second pass, which reads raw lines again
                        // through the same reader.
                        FirmWareStream.Position = 0;

                        FormMCC.Default.RichTextBoxCommand.Clear();

                        // The seed text starts with "S", so TypeOfLine classes it as START; that
                        // case reads the first real line, and the seed itself never becomes a
                        // frame.
                        PresentFirmWareLine = "Start Command file" + "\r";

                        NoFirmWarePath = PresentFirmWareLine;

                        // Reset so the count covers only the second pass.
                        NumberOfRawInFirmware = 0;

                        // A refused file skips conversion. The command box stays empty, and
                        // nothing is saved because the save below also requires no error.
                        if (EndOfFile != "ERROR")
                        {
                            while (NoFirmWarePath != null)
                            {
                                if ((NoFirmWarePath != null))
                                {

                                    // Each turn of the loop handles the line in NoFirmWarePath.
                                    // Every case either reads the following line itself or sets
                                    // null to stop.
                                    SendCommand = TypeOfLine(NoFirmWarePath);

                                    switch ((SendCommand ?? ""))
                                    {
                                        case "ADDRESS":
                                            {

                                                // Address frame: STX, "F", the unit prefix, "U " and
                                                // the raw address line, an empty "[]" field and ETX.
                                                // Then come the checksum that
                                                // ModuleMCC.ChecksumFromString computes over all of
                                                // that, formatted by
                                                // ModuleFormParameter.AscIIHexString, and a carriage
                                                // return that ends the line in the command box.
                                                Line = Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.STX) + "F" + MonitorIndex + "U " + NoFirmWarePath + "[]" + Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX);
                                                Line = Line + ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(Line));
                                                Line = Line + "\r";
                                                FormMCC.Default.RichTextBoxCommand.AppendText(Line);
                                                NumberOfRawInFirmware = NumberOfRawInFirmware + 1;

                                                // An @F790 address seen by TypeOfLine sets
                                                // StartReadVersion here, so the data after it is
                                                // decoded as the program name and version.
                                                if (ReadVersion)
                                                {
                                                    ReadVersion = false;
                                                    StartReadVersion = true;
                                                }
                                                NoFirmWarePath = FirmWareReader.ReadLine();
                                                break;
                                            }

                                        case "START":
                                            {
                                                NumberOfRawInFirmware = NumberOfRawInFirmware + 1;
                                                NoFirmWarePath = FirmWareReader.ReadLine();
                                                // Skips one following line if it contains VER, so
                                                // the first version line is not sent. A second VER
                                                // line starts with V and so is classed as DATA.
                                                if (NoFirmWarePath.Contains("VER"))
                                                {
                                                    NoFirmWarePath = FirmWareReader.ReadLine();
                                                }
                                                break;
                                            }

                                        case "DATA":
                                            {
                                                // Data lines of 47 characters or more are followed
                                                // by " []", and shorter ones by "[]".
                                                if (NoFirmWarePath.Length >= 47)
                                                {
                                                    PresentFirmWareLine = NoFirmWarePath + " []";
                                                }
                                                else
                                                {
                                                    PresentFirmWareLine = NoFirmWarePath + "[]";
                                                }
                                                int Index;
                                                // Gathers up to three more data lines, so one frame
                                                // carries at most four. A non-data line closes the
                                                // frame early: the frame is built here, and Index is
                                                // set to 10 to leave the loop (the increment makes
                                                // it 11). The switch is then left with that line
                                                // still in NoFirmWarePath. Example: five data lines
                                                // followed by an address give a frame of four lines,
                                                // then a frame of one closed by the address.
                                                for (Index = 0; Index <= 2; Index++)
                                                {
                                                    NoFirmWarePath = FirmWareReader.ReadLine();
                                                    SendCommand = TypeOfLine(NoFirmWarePath);
                                                    if (SendCommand == "DATA")
                                                    {
                                                        if (NoFirmWarePath.Length >= 47)
                                                        {
                                                            PresentFirmWareLine = PresentFirmWareLine + NoFirmWarePath + " []";
                                                        }
                                                        else
                                                        {
                                                            PresentFirmWareLine = PresentFirmWareLine + NoFirmWarePath + "[]";
                                                        }

                                                    }
                                                    else
                                                    {

                                                        Line = Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.STX) + "F" + MonitorIndex + PresentFirmWareLine + Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX);
                                                        Line = Line + ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(Line));
                                                        Line = Line + "\r";
                                                        // Only a frame closed here by a non-data line is
                                                        // handed to UpDateProgramAndVersion. A full
                                                        // four-line frame leaves the flag set for the next
                                                        // frame that closes early.
                                                        if (StartReadVersion)
                                                        {
                                                            StartReadVersion = false;
                                                            ProgramAndVersionLine = Line;
                                                            UpDateProgramAndVersion(ProgramAndVersionLine);
                                                        }



                                                        FormMCC.Default.RichTextBoxCommand.AppendText(Line);

                                                        Index = 10; // break the loop

                                                    }

                                                } // end for

                                                // After an early close the loop ends with Index 11;
                                                // after three more data lines it ends with 3. This
                                                // test tells the two apart.
                                                if ((Index > 9)) // the data lines are ready
                                                {
                                                    break;
                                                }

                                                // All four lines were data, so the full frame is
                                                // built and the next line is read for the following
                                                // turn.
                                                Line = Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.STX) + "F" + MonitorIndex + PresentFirmWareLine + Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX);
                                                Line = Line + ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(Line));
                                                Line = Line + "\r";
                                                FormMCC.Default.RichTextBoxCommand.AppendText(Line);
                                                NoFirmWarePath = FirmWareReader.ReadLine();
                                                NumberOfRawInFirmware = NumberOfRawInFirmware + 1;

                                                break;
                                            }

                                        case "END":
                                            {

                                                // The q or Q end line becomes a q frame with an
                                                // empty field, and null ends the loop, so nothing
                                                // after it is read.
                                                Line = Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.STX) + "F" + MonitorIndex + "q[]" + Microsoft.VisualBasic.Strings.Chr(ModuleFormParameter.ETX);
                                                Line = Line + ModuleFormParameter.AscIIHexString("Byte", ModuleMCC.ChecksumFromString(Line));
                                                Line = Line + "\r";
                                                FormMCC.Default.RichTextBoxCommand.AppendText(Line);
                                                NoFirmWarePath = null;

                                                break;
                                            }

                                        case "IMON":
                                            {
                                                // An @FA00 address refuses the whole file: the
                                                // command box is cleared and the loop stops.
                                                ImonAddressInFirmwareFile = true;
                                                System.Windows.Forms.MessageBox.Show("Firmware contains a pointer to a monitoraddress " + NoFirmWarePath);
                                                NoFirmWarePath = null;
                                                FormMCC.Default.RichTextBoxCommand.Clear();
                                                break;
                                            }

                                        default:
                                            {
                                                // TypeOfLine returns "" only for a one-character
                                                // line other than q. Such a line counts as undefined
                                                // data and refuses the file the same way.
                                                ImonAddressInFirmwareFile = true;
                                                System.Windows.Forms.MessageBox.Show("Firmware contains undefined data " + NoFirmWarePath);
                                                NoFirmWarePath = null;
                                                FormMCC.Default.RichTextBoxCommand.Clear();
                                                break;
                                            }
                                    }
                                }
                            } // end while
                        } // end if
                        FirmWareReader.Close(); // Close the stream, otherwise locked



                        if (!ImonAddressInFirmwareFile & EndOfFile != "ERROR")
                        {
                            var Temp = FormMCC.Default.OpenFileDialogFirmWare.FileName;

                            string FileName;
                            //Saves present file

                            FileName = Temp;
                            Index1 = Temp.LastIndexOf(".");
                            // The frame file name is built from the chosen path. "-Imon(" plus the
                            // unit code plus ")" goes before the last dot, and the last three
                            // characters are then replaced by "mon_00". For example, fw\app.hex
                            // becomes fw\app-Imon(93).hex and then fw\app-Imon(93).mon_00.
                            Temp = Temp.Insert(Index1, "-Imon(" + MonitorIndex.Substring(1, 2) + ")");

                            MonitorFirmwareFileName = Temp.Substring(0, Temp.Length - 3) + "mon_00";

                            // test if then file already exists

                            if (File.Exists(MonitorFirmwareFileName))
                            {
                                // Use a try block to catch IOExceptions, to
                                // handle the case of the file already being
                                // opened by another process.

                                try
                                {
                                    // TestReader is closed first, since it may still have an
                                    // earlier frame file of this name open; errors from closing
                                    // are ignored.
                                    if (TestReader != null)
                                    {
                                        TestReader.Close();
                                    }
                                }
                                catch (Exception)
                                { }

                                try
                                {
                                    // A failed delete is only reported, and the save below then
                                    // tries to write over the file.
                                    File.Delete(MonitorFirmwareFileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Windows.Forms.MessageBox.Show("Cannot delete file from disk. Original error: " + ex.Message);
                                }


                            }

                            try
                            {
                                // Saves the command box as plain text. On failure the error is
                                // reported and the method returns before the progress display and
                                // the Ok status, with MonitorFirmwareFileName still set.
                                FormMCC.Default.RichTextBoxCommand.SaveFile(MonitorFirmwareFileName, RichTextBoxStreamType.PlainText);
                            }

                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("Cannot save file to disk. Original error: " + ex.Message);
                                return;
                            }

                            FormMCC.Default.ProgressBarDownLoad.Visible = true;
                            FormMCC.Default.LabelDownLoad.Visible = true;

                            string[] Lines;

                            // The progress bar counts the lines of the command box, one per frame.
                            Lines = FormMCC.Default.RichTextBoxCommand.Lines;

                            FormMCC.Default.MaxDownLoadLines = Lines.Length;
                            FormMCC.Default.PresentDownLoadLine = 0;
                            FormMCC.Default.ProgressBarDownLoad.Maximum = FormMCC.Default.MaxDownLoadLines;
                            FormMCC.Default.ProgressBarDownLoad.Value = FormMCC.Default.PresentDownLoadLine;
                            FormMCC.Default.TextBoxPresentLine.Text = FormMCC.Default.PresentDownLoadLine.ToString();
                            FormMCC.Default.TextBoxNumberOfLines.Text = FormMCC.Default.MaxDownLoadLines.ToString();

                            var MainForm = FormMCC.Default;
                            // The shown file version is the file name between the last backslash
                            // and the last dot, so fw\app.hex gives "app". A path with no
                            // backslash at index 1 or later shows "Unknown".
                            Index1 = FileName.LastIndexOf(@"\");
                            Index2 = FileName.LastIndexOf(".");
                            if (Index1 > 0 & Index2 > Index1)
                                MainForm.TextBoxFileVersion.Text = FileName.Substring(Index1 + 2 - 1, Index2 - Index1 - 1);
                            else
                                MainForm.TextBoxFileVersion.Text = "Unknown";
                            FormMCC.Default.TextBoxImonStatus.Text = "Ok";

                        }
                        else
                        {
                            // A refused file leaves no frame file name and marks the program as
                            // not defined, so every machine's TestVersion goes to NoFile.
                            MonitorFirmwareFileName = "";
                            FirmWareProgram = "Not defined";
                        }


                    }
                }
                catch (Exception exc)
                {
                    // Any exception while reading or converting ends here with the program marked
                    // not defined, including Substring and null errors from badly formed lines.
                    System.Windows.Forms.MessageBox.Show("Cannot read file from disk. Original error: " + exc.Message);
                    FirmWareProgram = "Not defined";

                }


                finally
                {
                    // check that it's not null

                    if (FirmWareStream != null)
                    {
                        // Runs on every exit from the try, including the early return after a
                        // failed save.
                        FirmWareStream.Close();

                    }
                }
            }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        public static bool CheckFileVersion()
        {
            bool CheckFileVersionRet = default(bool);

            CheckFileVersionRet = true;



            return CheckFileVersionRet;
        }

        /// <summary>
        /// Classifies a raw hex-file line for the second pass. A single character is END for q or Q
        /// and "" otherwise. Longer lines are ADDRESS when they start with "@", START when they
        /// start with "S", and DATA otherwise. An address of FA00 becomes IMON, and one of F790
        /// stays ADDRESS but sets ReadVersion. A null line throws at Length, an empty one at
        /// Substring, and so does an "@" line shorter than five characters.
        /// </summary>
        public static string TypeOfLine(string InString)
        {
            string TypeOfLineRet = default(string);

            string TheReturn;

            TheReturn = "";

            int Lenght = InString.Length;

            if (Lenght == 1)
            {
                if (InString == "q" | InString == "Q")
                {
                    TheReturn = "END";
                }

            }
            else
            {


                switch ((InString.Substring(0, 1) ?? ""))
                {
                    case "@":
                        {

                            TheReturn = "ADDRESS";

                            if (InString.Substring(1, 4) == "FA00")
                            {

                                TheReturn = "IMON";
                            }
                            if (InString.Substring(1, 4) == "F790")
                            {

                                ReadVersion = true;
                            }
                            break;
                        }

                    case "S":
                        {

                            TheReturn = "START";
                            break;
                        }

                    default:
                        {

                            TheReturn = "DATA";
                            break;
                        }

                }


            }

            TypeOfLineRet = TheReturn;

            return TypeOfLineRet;
        }

        public static string UnPackLine(string InString)
        {
            string UnPackLineRet = default(string);

            string TheReturn;

            TheReturn = "";

            int Lenght = InString.Length;

            if (Lenght == 1)
            {
                if (InString == "q" | InString == "Q")
                {
                    TheReturn = InString + TheReturn + " *** Length = " + InString.Length + " *** END OF FILE ***";
                }

            }
            else
            {


                switch ((InString.Substring(0, 1) ?? ""))
                {
                    case "@":
                        {
                            TheReturn = InString + " *** Length = " + InString.Length + " *** New Memory location at " + InString.Substring(1);
                            break;
                        }

                    case "V": // Version line
                        {
                            TheReturn = InString + " *** Length = " + InString.Length + " *** Program version \"";
                            break;
                        }

                    default:
                        {
                            TheReturn = InString + " *** Length = " + InString.Length + " *** Progarm memory \"";
                            break;
                        }


                }




            }

            UnPackLineRet = TheReturn;

            return UnPackLineRet;
        }

        /// <summary>
        /// Upadate local variables for Program version
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private static bool UpDateProgramAndVersion(string Input)
        {
            bool UpDateProgramAndVersionRet = false;

            UpDateProgramAndVersionRet = true;

            string MyData;

            string MonitorMessage;

            int MessageIndex;

            string MessageByte;

            int Decimalbyte;

            char Asciibyte;

            int Index;


            try
            {
                MyData = Input;

                // Only a frame of exactly 110 characters is decoded. Any other length returns
                // false and leaves the name and version unchanged.
                if ((MyData.Length != 110))
                    return false;

                // Name bytes start right after the first ">" as sixteen two-digit hex pairs, each
                // starting three characters after the one before. A "00" pair is skipped; any
                // other pair adds the character with that code, so the pair 41 adds the character
                // with code 0x41 (decimal 65).
                MessageIndex = MyData.IndexOf(">");
                MessageByte = "";
                MonitorMessage = "";

                for (Index = 0; Index <= 15; Index++)
                {
                    MessageByte = MyData.Substring(MessageIndex + 2 - 1, 2);

                    if ((MessageByte != "00"))
                    {

                        Decimalbyte = int.Parse(MessageByte, System.Globalization.NumberStyles.HexNumber);

                        Asciibyte = Microsoft.VisualBasic.Strings.Chr(Decimalbyte);

                        MonitorMessage = MonitorMessage + Asciibyte;
                    }
                    MessageIndex = MessageIndex + 3;
                }

                FirmWareProgram = MonitorMessage;

                // The version bytes are read the same way, starting after the first "]".
                MessageIndex = MyData.IndexOf("]");
                MessageByte = "";
                MonitorMessage = "";

                for (Index = 0; Index <= 15; Index++)
                {
                    MessageByte = MyData.Substring(MessageIndex + 2 - 1, 2);

                    if ((MessageByte != "00"))
                    {

                        Decimalbyte = int.Parse(MessageByte, System.Globalization.NumberStyles.HexNumber);

                        Asciibyte = Microsoft.VisualBasic.Strings.Chr(Decimalbyte);

                        MonitorMessage = MonitorMessage + Asciibyte;
                    }
                    MessageIndex = MessageIndex + 3;
                }

                FirmWareProgramVersion = MonitorMessage;

                FormMCC.Default.TextBoxFirmWare.Text = FirmWareProgram;
                FormMCC.Default.TextBoxFirmWareVersion.Text = FirmWareProgramVersion;
            }
            catch (Exception)
            {
                // A parse or range error shows this message, but the method still returns true. A
                // name decoded before the failure has already been stored.
                System.Windows.Forms.MessageBox.Show("Internal Error in hexfile:s ProgramVersion. / UpDateProgramAndVersion");
            }

            return UpDateProgramAndVersionRet;

        }
    }
}
