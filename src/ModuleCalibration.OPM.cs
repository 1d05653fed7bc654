/*
 * Holds the shared static state and the state enumerations for the calibration sequences, plus
 * methods that stage factory parameters for a device. Each staging method assigns a value to a
 * ModuleFactory parameter object, calls ModuleFormParameter.GetParameter with the same code, and
 * copies the object's StringValue into ModuleFormParameter.AnswerText. The queueing methods then
 * add matching "Factory\\Pxxxx\\Write" strings to ModuleFormParameter.CommandArray from index 1
 * and close the list with two empty strings. UpdateSerialNumber and UpdateOPMCalibrationParameters
 * also append SystemOPMFactoryWrite, set ParameterStatus to 1 and enable FormParameter's
 * TimerCommandArray. NextStateOPM moves OPMCalibrationMode from a finished wait state to its next
 * step, or to CalibrationError; reported errors go to a message box, or to
 * Module220Global.StationErrString when AutoProductionCalibration is set.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using Microsoft.Win32;


namespace MineTra
{
	internal sealed partial class ModuleCalibration
	{
        // Calibration Procedure

        #region Calibration Procedure
        public enum Calibration520ManagerStates : int
        {
            /// <summary>
            /// Members take consecutive int values from zero, so inserting or removing one
            /// renumbers every later state; adding new states at the end keeps existing numbers
            /// stable wherever a state is stored or compared as an int.
            /// </summary>
            WaitForStart = 0,
            Start,
            Start_Wait,
            DevviceType,
            DeviceVersionOk,
            DeviceArticelNumberOk,
            DeviceSerialNumberOk,
            DeviceVONumberOk,
            ReadUserFile,
            ReadFactoryProfile,
            FacoryFileWait,
            FactoryParameterUpdate,
            CurrentStartCalibrationOPM,
            CurrentInit4mACalibrationOPM,
            CurrentWait4mACalibrationOPM,
            CurrentStartReadOPM,
            CurrentWaitReadOPM,
            CurrentReadOPM,
            CurrentIncOPM,
            CurrentDecOPM,
            CurrentCmpOPM,
            CurrentWaitReadyOPM,
            CurrentReadyOPM,
            CurrentStartCheckLow,
            CurrentWaitStartCheckLow,
            CurrentWaitControlLow,
            CurrentControlLow,
            CurrentStartCheckHigh,
            CurrentWaitStartCheckHigh,
            CurrentWaitControlHigh,
            CurrentControlHigh,
            CurrentControlReady,
            CurrentControlReadyWait,
            CurrentWaitResetCurrentRegister,
            IPMStartCalibration,
            IPMWaitLowVoltageConnect,
            IPMLowVoltageStart,
            IPMWaitLowVoltage,
            IPMHighVoltageStart,
            IPMWaitHighVoltage,
            IPMWaitResistanceStartConnect,
            IPMWaitResistanceConnect,
            IPMResistanceStart,
            IPMWaitResistance,
            IPMReadyCalibration,
            WaitDisConnectInSignal,
            ReadUserProfile,
            ReadUserProfileWait,
            TransferParameters,
            TransferWaitParameters,
            DelayBeforeSaveIPM,
            DelayBeforeSaveIPMWait,
            SaveIpmParameters,
            SaveWaitIPMParameters,
            DelayBeforeSaveOPM,
            DelayBeforeSaveOPMWait,
            SaveOPMParameters,
            SaveWaitOPMParameters,
            SaveOPMParametersReady,
            DelayBeforeTransferUserParameters,
            DelayBeforeTransferUserParametersWait,
            TransferUserParameters,
            TransferWaitUserParameters,
            SaveUserParametersReady,
            SetLowVoltage,
            SetLowVoltageWait,
            SetLowVoltageReady,
            SetHighVoltage,
            SetHighVoltageWait,
            SetHighVoltageReady,
            SetResistance,
            SetResistanceWait,
            SetResistanceReady,
            HARTtestStart,
            HARTtestWait,
            HARTtestReady,
            HARTtestErrorID,
            HARTtestError,
            ErrorInstrumentCurrent,
            ErrorValueCurrent,
            ErrorTransferParameters,
            ErrorSavingIPMParameters,
            ErrorSavingOPMParameters,
            ErrorSavingUserParameters,
            ErrorIPMLogFile,
            ErrorIPMLowVoltage,
            ErrorIPMHighVoltage,
            ErrorIPMResistance,
            ErrorIPMMeaasuringState,
            ErrorIPMErrorMessage,
            ErrorReadingUserFile,
            ErrorHartNumber,
            ErrorReadingFactoryParameters,
            ErrorNextState,
            ErrorTimeOut,
            ErrorManagerTimeOut,
            ErrorInData,
            ErrorData,
            ErrorInstrument,
            ErrorCommunication,
            ErrorControlingCurrent,
            ErrorIPMReset,
            ErrorNonRecoverableError,
            Cancel,
            Stopped,
            Ready,
            Finish,
            WaitAck,
            WaitAckIPM,
        }

        public static bool IsReferensConnectedTest=false;

        /// <summary>
        /// The first four groups share one six-step shape of start, wait, log, wait for log, ready
        /// and calculate. After them come the steps for reference calculation, transfer and the two
        /// saves, followed by the terminal and error states.
        /// </summary>
        public enum IPMCalibrationState : int
        {
            /// <summary>
            /// Zero-based consecutive values, as in Calibration520ManagerStates, so any insertion
            /// shifts the numbers of all later members.
            /// </summary>
            Start100mV = 0,
            WaitStart100mV,
            StartLog100mV,
            WaitLog100mV,
            Ready100mV,
            Calculate100mV,
            Start1000mV,
            WaitStart1000mV,
            StartLog1000mV,
            WaitLog1000mV,
            Ready1000mV,
            Calculate1000mV,
            Start50mV,
            WaitStart50mV,
            StartLog50mV,
            WaitLog50mV,
            Ready50mV,
            Calculate50mV,
            StartResistance,
            WaitStartResistance,
            StartLogResistance,
            WaitLogResistance,
            ReadyResistance,
            CalculateResistance,
            CalibrationCalculateReferenses,
            CalibrationTransferReferenses,
            WaitTransfer,
            CalibrationSaveIPMParameters,
            WaitSaveIPM,
            CalibrationSaveOPMParameters,
            WaitSaveOPM,
            CalibrationReady,
            CalibrationStop,
            CalibrationWait,
            CalibrationError,
            Done,
        }

        /// <summary>
        /// Four numbered rounds share one pattern of write, wait for update, wait for stable
        /// current, read, calculate and step back. NextStateOPM chains each round's
        /// WaitForBackCommand to the next round's CalibrationStartWriteParameters, and round 4 ends
        /// in Ready_4mA_Calibration.
        /// </summary>
        public enum OPMCalibrationState : int
        {
            /// <summary>
            /// Zero-based consecutive values; NextStateOPM switches on the named members, so
            /// reordering them does not change its mapping.
            /// </summary>
            InitCalibration = 0,
            WaitInitCalibration,
            CalibrationStartWriteParameters_1,
            WaitParameterCommandUpdate_1,
            WaitStabilCurrentValue_1,
            StartReadCurrentValue_1,
            ReadCurrentValue_1,
            CalculateCurrentValue_1,
            BackOneCurrentDecad_1,
            WaitForBackCommand_1,
            CalibrationStartWriteParameters_2,
            WaitParameterCommandUpdate_2,
            WaitStabilCurrentValue_2,
            StartReadCurrentValue_2,
            ReadCurrentValue_2,
            CalculateCurrentValue_2,
            BackOneCurrentDecad_2,
            WaitForBackCommand_2,
            CalibrationStartWriteParameters_3,
            WaitParameterCommandUpdate_3,
            WaitStabilCurrentValue_3,
            StartReadCurrentValue_3,
            ReadCurrentValue_3,
            CalculateCurrentValue_3,
            BackOneCurrentDecad_3,
            WaitForBackCommand_3,
            CalibrationStartWriteParameters_4,
            WaitParameterCommandUpdate_4,
            WaitStabilCurrentValue_4,
            StartReadCurrentValue_4,
            ReadCurrentValue_4,
            CalculateCurrentValue_4,
            BackOneCurrentDecad_4,
            WaitForBackCommand_4,
            Ready_4mA_Calibration,
            Ready_20mA_Calibration,
            SaveCalibrationParamters,
            WaitSaveCalibrationParameters,
            CalibrationReady,
            CalibrationStop,
            CalibrationWait,
            CalibrationError,
            CalibrationCurrentError,
        }

        public static string Martel_Is_Measuring = "";

        public static string Agilent_34405A = "";
        public static string Agilent_34410A = "";
        public static string CurrentUSBName = "";
        public static string Fluke_525A = "";
        public static string MeaTest_M612 = "";
        public static string RtdComPort = "";
        public static string MartelComPort = "";



        /// <summary>
        /// Each array has 201 entries, valid indices 0 to 200, and every entry is null until
        /// assigned.
        /// </summary>
        public static string[] Array_1 = new string[201];
        public static string[] Array_2 = new string[201];
        public static string[] Array_3 = new string[201];
        public static string[] Array_4 = new string[201];
        public static string[] Array_5 = new string[201];
        public static int MedianCounter_C1 = 0, MedianCounter_C2 = 0, MedianCounter_C3 = 0, MedianCounter_C4 = 0;
        static uint MVCurrent = 0;
        static ushort MVCounter = 0;
        static int TimeOutCheckingCurrent = 0;


        public static string PlintTemp = "";
        public static int DelayBeforeSaveIPMCounter = 0;
        public static int DelayBeforeSaveOPMCounter = 0;
        public static int DelayBeforeTransferUserParameters=0;

        public static string MeasRange = "";
        public static bool InstrumentConnected=true;
        public static bool MartelOnLine=false;
        public static bool FlukeOnLine=false;
        public static bool MeaTestOnLine=false;
        public static bool KeepSerialNumber=false;




        public static bool RunningIPMCalibration = false;
		/// <summary>
		/// Both calibration modes start at CalibrationReady, alongside Running flags of false.
		/// </summary>
		public static ModuleCalibration.IPMCalibrationState IPMCalibrationMode = ModuleCalibration.IPMCalibrationState.CalibrationReady;
		public static bool RunningOPMCalibration = false;
		public static ModuleCalibration.OPMCalibrationState OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationReady;
		public static int SamplesCounter = 0;
		/// <summary>
		/// Public static and not const, so an assignment anywhere changes the value for every later
		/// reader.
		/// </summary>
		public static uint CALIBRATION_RESISTOR = 400000u;
		/// <summary>
		/// The factors come in four sets, for R, 1V and 100mV. In each set the _25 member is
		/// exactly 1 and the other three lie within 0.25 percent of 1. For example, TCAL_100mV_85
		/// is 0.997572, which is 0.24 percent below 1.
		/// </summary>
		public static decimal TCAL_R_n40 = 1.000713m;
		public static decimal TCAL_R_0 = 1.00022m;
		public static decimal TCAL_R_25 = 1m;
		public static decimal TCAL_R_85 = 0.999621m;
		public static decimal TCAL_1V_n40 = 1.000638m;
		public static decimal TCAL_1V_0 = 1.000244m;
		public static decimal TCAL_1V_25 = 1m;
		public static decimal TCAL_1V_85 = 0.999342m;
		public static decimal TCAL_100mV_n40 = 1.002269m;
		public static decimal TCAL_100mV_0 = 1.00094m;
		public static decimal TCAL_100mV_25 = 1m;
		public static decimal TCAL_100mV_85 = 0.997572m;
		public static bool StatusChanged = false;
		public static string StatusLine = "";
		public static int NumberOfHartTry = 0;
		public static int ICTTimeOutMangaer = 0;
		public static int HartTimeout = 0;
		public static string HartAnswerString = "";
		/// <summary>
		/// SendBuffer holds 101 bytes and InBuffer 101 strings, indices 0 to 100, and InBufferIndex
		/// starts at 0.
		/// </summary>
		private static byte[] SendBuffer = new byte[101];
		private static string[] InBuffer = new string[101];
		private static int InBufferIndex = 0;
		public static bool AutoCalibrationStatusLineChanged = false;
		public static string AutoCalibrationStatusLine = "";
		public static bool AutoCalibrationRunning = false;
		public static uint AutoCalibrationTimeot = 0u;
		public static uint AutoManagerCalibrationTimeot = 0u;
		public static uint StartCurrent = 0u;
		public static bool FirstCurrent = false;
		/// <summary>
		/// As a byte this holds 0 to 255; incrementing past 255 wraps it to 0 outside a checked
		/// context.
		/// </summary>
		public static byte NumberOfTryReadingFactoryParameters = 0;
		private static bool Four_mA_Calibration = false;

		/// <summary>
		/// Stages the YYMMDD date stamp, the calibration station number and fixed values in the
		/// factory parameter objects. It then fills CommandArray with 42 write commands at indices
		/// 1 to 42, followed by empty strings at 43 and 44. Unlike UpdateSerialNumber and
		/// UpdateOPMCalibrationParameters, it does not set ParameterStatus, queue
		/// SystemOPMFactoryWrite or enable TimerCommandArray.
		/// </summary>
		public static void TransferParameterToDeviceNoDefault()
		{
			int i=0;
			// Fallback used when the registry block below throws, for example when CalStation
			// holds a non-string value and the cast to string fails inside the try.
			string ProductionStationAdress = "0";
			string s;
			s = DateTime.Now.Date.ToString();
			ModuleFormParameter.NoAnswerIsExpected = "Done";
			// Builds a six-character YYMMDD stamp from the last two digits of the year, then the
			// month and the day, each padded to two digits. The stamp is later stored in both
			// P0206 and P0403.
			s = Strings.Right(DateTime.Now.Year.ToString(), 2) + Strings.Format(DateTime.Now.Month, "00") + Strings.Format(DateTime.Now.Day, "00");
			try
			{
				// Registry.GetValue returns null when the key itself is missing, and the given
				// default "" when only the CalStation value is missing. In both cases CalStation
				// is created as "0" and read back, so a station with no setting reports 0.
				if (Registry.GetValue((DialogCalibration.Default.RegString), "CalStation", "") == null)
				{
					Registry.SetValue((DialogCalibration.Default.RegString), "CalStation", "0");
					ProductionStationAdress = (string)Registry.GetValue((DialogCalibration.Default.RegString), "CalStation", "0");
				}
				else if (string.IsNullOrEmpty((string)Registry.GetValue((DialogCalibration.Default.RegString), "CalStation", "")))
				{
					Registry.SetValue((DialogCalibration.Default.RegString), "CalStation", "0");
					ProductionStationAdress = (string)Registry.GetValue((DialogCalibration.Default.RegString), "CalStation", "0");
				}
				else
				{
					ProductionStationAdress = (string)Registry.GetValue((DialogCalibration.Default.RegString), "CalStation", "0");
				}
			}
			catch (Exception ex)
			{
			}

			// Each parameter follows the same three steps: assign Value, call GetParameter with
			// the matching code, then show the object's StringValue in AnswerText.
			ModuleFactory.PC_P0206.Value = s;
			ModuleFormParameter.GetParameter("P0206");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0206.StringValue;

			ModuleFactory.PC_P0403.Value = s;
			ModuleFormParameter.GetParameter("P0403");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0403.StringValue;

			// P9704 and P9705 are both set to 0 before they are queued for writing below.
			ModuleFactory.PC_P9704.Value = 0;
			ModuleFormParameter.GetParameter("P9704");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P9704.StringValue;

			ModuleFactory.PC_P9705.Value = 0;
			ModuleFormParameter.GetParameter("P9705");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P9705.StringValue;

			try
			{
				// byte.Parse accepts only 0 to 255. "12" gives 12, "300" throws OverflowException
				// and "A" throws FormatException; on a throw, Value is not assigned and the error
				// is reported below.
				ModuleFactory.PC_P0207.Value = byte.Parse(ProductionStationAdress);
			}
			catch (Exception ex)
			{
				// Interactive runs see a message box, while automatic production runs record the
				// same text in StationErrString instead.
				if (!Module220Global.AutoProductionCalibration)
				{
                  MessageBox.Show("Calibration station must be 0-255 / " + ProductionStationAdress);
				}
				else
				{
                 Module220Global.StationErrString="Calibration station must be 0-255 / " + ProductionStationAdress;
				}
			}
			ModuleFormParameter.GetParameter("P0207");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0207.StringValue;
			try
			{
				// P0419 gets the same station number, but a parse failure here is swallowed, so
				// only the P0207 attempt reports a bad value.
				ModuleFactory.PC_P0419.Value = byte.Parse(ProductionStationAdress);
			}
			catch (Exception ex2)
			{
			}
			ModuleFormParameter.GetParameter("P0419");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0419.StringValue;
			// P0248 takes whatever P0002 holds at this moment, so P0002 has to be set before this
			// method runs for P0248 to match it.
			ModuleFactory.PC_P0248.Value = ModuleFactory.PC_P0002.Value;
			ModuleFormParameter.GetParameter("P0248");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0248.StringValue;

			// P0215, P0217, P0219 and P0221 are all set to uint.MaxValue, 0xFFFFFFFF, the largest
			// 32-bit unsigned value.
			ModuleFactory.PC_P0215.Value = uint.MaxValue;
			ModuleFormParameter.GetParameter("P0215");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0215.StringValue;
			ModuleFactory.PC_P0217.Value = uint.MaxValue;
			ModuleFormParameter.GetParameter("P0217");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0217.StringValue;
			ModuleFactory.PC_P0219.Value = uint.MaxValue;
			ModuleFormParameter.GetParameter("P0219");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0219.StringValue;
			ModuleFactory.PC_P0221.Value = uint.MaxValue;
			ModuleFormParameter.GetParameter("P0221");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0221.StringValue;

			// i is incremented before each store, so the first command lands at index 1 and index
			// 0 is left unchanged.
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0215\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0217\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0219\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0221\\Write";

			// Several parameters in the list, such as P0003, P0005, P0602 to P0605 and P0208 to
			// P0214, are queued without this method assigning them a value.
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0002\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0003\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0004\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0005\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P9704\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P9705\\Write";

			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0602\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0603\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0604\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0605\\Write";

			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0204\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0206\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0207\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0248\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0403\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0405\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0419\\Write";

			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0226\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0228\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0230\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0232\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0234\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0235\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0236\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0237\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0239\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0241\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0243\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0245\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0246\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0247\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0208\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0209\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0210\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0211\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0212\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0213\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0214\\Write";
			i = i + 1;
			// Two empty entries follow the last command, at indices 43 and 44, which is the same
			// pair the other queueing methods append.
			ModuleFormParameter.CommandArray[i] = "";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "";
			i = i + 1;
		}

		/// <summary>
		/// Stages OPM profile values: fixed numbers in P0416 and P0417, the YYMMDD stamp in P0403
		/// and fixed text in P0404 and P0405, each shown in AnswerText. Nothing is added to
		/// CommandArray here.
		/// </summary>
		public static void OPMInitParameters()
		{
			// Init OPM-Profile
			string s;
			s = DateTime.Now.Date.ToString();
			s = Strings.Right(DateTime.Now.Year.ToString(), 2) + Strings.Format(DateTime.Now.Month, "00") + Strings.Format(DateTime.Now.Day, "00");

			// OPMInitCalibrationParameters assigns these same two values, so changing one method
			// without the other makes their results differ.
			ModuleFactory.PC_P0416.Value = 0x35F0;
			ModuleFormParameter.GetParameter("P0416");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0416.StringValue;
			ModuleFactory.PC_P0417.Value = 0xAAF;
			ModuleFormParameter.GetParameter("P0417");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0417.StringValue;

			ModuleFactory.PC_P0403.Value = s;
			ModuleFormParameter.GetParameter("P0403");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0403.StringValue;

			ModuleFactory.PC_P0404.Value = "OPM HART";
			ModuleFormParameter.GetParameter("P0404");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0404.StringValue;

			ModuleFactory.PC_P0405.Value = "OPM Version";
			ModuleFormParameter.GetParameter("P0405");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0405.StringValue;

			if ((int)ModuleFactory.PC_P0604.Value != uint.MaxValue)
			{
			}
		}

		/// <summary>
		/// Performs the same staging steps as OPMInitParameters, with identical values for P0416,
		/// P0417, P0403, P0404 and P0405, and likewise queues no commands.
		/// </summary>
		public static void OPMInitCalibrationParameters()
		{
			// Init OPM-Profile
			string s;
			s = DateTime.Now.Date.ToString();
			// Same YYMMDD stamp as in the other staging methods; only the second assignment to s
			// is used.
			s = Strings.Right(DateTime.Now.Year.ToString(), 2) + Strings.Format(DateTime.Now.Month, "00") + Strings.Format(DateTime.Now.Day, "00");

			ModuleFactory.PC_P0416.Value = 0x35F0;
			ModuleFormParameter.GetParameter("P0416");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0416.StringValue;
			ModuleFactory.PC_P0417.Value = 0xAAF;
			ModuleFormParameter.GetParameter("P0417");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0417.StringValue;

			ModuleFactory.PC_P0403.Value = s;
			ModuleFormParameter.GetParameter("P0403");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0403.StringValue;

			ModuleFactory.PC_P0404.Value = "OPM HART";
			ModuleFormParameter.GetParameter("P0404");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0404.StringValue;

			ModuleFactory.PC_P0405.Value = "OPM Version";
			ModuleFormParameter.GetParameter("P0405");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0405.StringValue;

			if (Convert.ToInt32(ModuleFactory.PC_P0604.Value) != uint.MaxValue)
			{
			}
		}

		#region NextState

		/// <summary>
		/// Called with the state whose wait has just finished, it sets OPMCalibrationMode to the
		/// next step. Only the ten wait states listed have a successor. Any other state, such as a
		/// Calculate or Ready state, leads to CalibrationError and is reported. For example,
		/// WaitForBackCommand_2 leads to CalibrationStartWriteParameters_3, and
		/// WaitSaveCalibrationParameters leads to CalibrationReady.
		/// </summary>
		public static void NextStateOPM(OPMCalibrationState PresentState)
		{
			// A ParameterStatus of 4 forces CalibrationError without any message, whatever the
			// present state is.
			if (ModuleC220Globals.ParameterStatus != 4)
			{
				switch (PresentState)
				{
					case OPMCalibrationState.WaitInitCalibration:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStartWriteParameters_1;
						break;
					// Within a round, finishing the parameter update wait leads to the
					// stable-current wait rather than straight to reading the current.
					case OPMCalibrationState.WaitParameterCommandUpdate_1:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitStabilCurrentValue_1;
						break;
					case OPMCalibrationState.WaitForBackCommand_1:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStartWriteParameters_2;
						break;
					case OPMCalibrationState.WaitParameterCommandUpdate_2:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitStabilCurrentValue_2;
						break;
					case OPMCalibrationState.WaitForBackCommand_2:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStartWriteParameters_3;
						break;
					case OPMCalibrationState.WaitParameterCommandUpdate_3:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitStabilCurrentValue_3;
						break;
					case OPMCalibrationState.WaitForBackCommand_3:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStartWriteParameters_4;
						break;
					case OPMCalibrationState.WaitParameterCommandUpdate_4:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.WaitStabilCurrentValue_4;
						break;
					// The last round does not loop back; it ends in Ready_4mA_Calibration, and no
					// case here leads to Ready_20mA_Calibration.
					case OPMCalibrationState.WaitForBackCommand_4:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.Ready_4mA_Calibration;
						break;
					case OPMCalibrationState.WaitSaveCalibrationParameters:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationReady;
						break;
					default:
						OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationError;
						// Same routing as elsewhere: a message box when interactive,
						// StationErrString during automatic production.
						if (!Module220Global.AutoProductionCalibration)
						{
							System.Windows.Forms.MessageBox.Show("Error in NexrStateOPM. Not a valid state ");
						}
						else
						{
							Module220Global.StationErrString= "Error in NexrStateOPM. Not a valid state ";
						}
						break;
				}
			}
			else
			{
				OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationError;
			}
		}

		#endregion

		#region UpdateSerialNumber

		/// <summary>
		/// Copies the serial number from FormCalibration520's text box into P0004. It queues that
		/// write and then SystemOPMFactoryWrite at indices 1 and 2, with empty strings at 3 and 4,
		/// and then enables TimerCommandArray.
		/// </summary>
		public static void UpdateSerialNumber()
		{
			int i=0;
			// ParameterStatus is set to 1 before anything is queued; NextStateOPM treats only the
			// value 4 as a failure.
			ModuleC220Globals.ParameterStatus = 1;
			ModuleCalibration.AutoCalibrationStatusLineChanged = false;
			FormCalibration520.Default.TextBoxStatusCalibration.Text = "WAIT";
			ModuleFactory.PC_P0004.Value = FormCalibration520.Default.TextBoxDeviceSerialNumber.Text;
			ModuleFormParameter.GetParameter("P0004");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0004.StringValue;

			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0004\\Write";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "SystemOPMFactoryWrite";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "";
			i = i + 1;
			// The timer is enabled only after every entry, including the two empty strings, is in
			// place.
			FormParameter.Default.TimerCommandArray.Enabled = true;
		}

		#endregion

		#region UpdateOPMCalibrationParameters

		/// <summary>
		/// Parses both calibration text boxes as hex and stages the results in P0416 and P0417,
		/// then sets P0418 to uint.MaxValue. It queues writes for all three at indices 1 to 3,
		/// SystemOPMFactoryWrite at 4 and empty strings at 5 and 6, before enabling
		/// TimerCommandArray.
		/// </summary>
		public static void UpdateOPMCalibrationParameters()
		{
			int i=0;
			uint cal20mA, cal4mA;
			// The || short-circuits, so the 4mA box is not parsed when the 20mA box fails. A value
			// over 8 hex digits, such as "100000000", overflows uint and also fails. Because both
			// checks run first, a bad value leaves ParameterStatus and the status text unchanged.
			if (!uint.TryParse(FormParameter.Default.TextBoxCalibration20mA.Text, System.Globalization.NumberStyles.HexNumber, null, out cal20mA) || !uint.TryParse(FormParameter.Default.TextBoxCalibration4mA.Text, System.Globalization.NumberStyles.HexNumber, null, out cal4mA))
			{
				if (!Module220Global.AutoProductionCalibration)
				{
					MessageBox.Show("Calibration values must be hex numbers");
				}
				else
				{
					Module220Global.StationErrString = "Calibration values must be hex numbers";
				}
				return;
			}
			// Same status reset as in UpdateSerialNumber, done only after both values have parsed.
			ModuleC220Globals.ParameterStatus = 1;
			ModuleCalibration.AutoCalibrationStatusLineChanged = false;
			FormCalibration520.Default.TextBoxStatusCalibration.Text = "WAIT";

			// The text is parsed as hex, so "35F0" gives 13808. Empty or non-hex text in either
			// box is reported above and the method returns before anything is queued.
			ModuleFactory.PC_P0416.Value = cal20mA;
			ModuleFormParameter.GetParameter("P0416");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0416.StringValue;
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0416\\Write";

			ModuleFactory.PC_P0417.Value = cal4mA;
			ModuleFormParameter.GetParameter("P0417");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0417.StringValue;
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0417\\Write";
			// P0418 is set to uint.MaxValue and written together with the two calibration values.
			ModuleFactory.PC_P0418.Value = uint.MaxValue;
			ModuleFormParameter.GetParameter("P0418");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0418.StringValue;
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "Factory\\P0418\\Write";

			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "SystemOPMFactoryWrite";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "";
			i = i + 1;
			ModuleFormParameter.CommandArray[i] = "";
			i = i + 1;
			// Enabled last, once all six entries have been stored.
			FormParameter.Default.TimerCommandArray.Enabled = true;
		}

		#endregion

        public enum StatusDeviceManagerStates : int
        {
			/// <summary>
			/// Zero-based consecutive values, as in the other enums here; members added after Dummy
			/// keep the existing numbers stable.
			/// </summary>
			WaitForStart = 0,
			Start,
			LoadIPMParameters_2x3,
			LoadIPMParameters,
			WaitIPMParameters,
			ReadyIPMParameters,
			LoadOPMParameters_1x4,
			LoadOPMParameters_2x3,
			WaitOPMParameters,
			ReadyOPMParameters,
			StartOPMCalibration,
			OpmCalibration,
			ReadyOPMCalibration,
			StartHartCommunication,
			WaitTransmittCommand,
			WaitForHARTAnswer,
			SaveOPMParameters,
			WaitSaveOPMParameters,
			ReadySaveOPMParameters,
			SaveIPMParameters,
			WaitSaveIPMParameters,
			ReadySaveIPMParameters,
			DirectStop,
			PortError,
			Errors,
			ErrorTimeOutManager,
            ErrorCalibration,
			ErrorCalibrationCurrent,
			ErrorIPMReset,
			ErrorNonRecoverable,
			ResetButtons,
			Dummy
		}

		#endregion

        /// <summary>
        /// Instance constructor with an empty body; every member declared in this file is static.
        /// </summary>
        public ModuleCalibration()
        {
        }

  }
	}
