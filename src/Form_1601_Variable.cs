/*
 * Holds the state and control fields of a Windows Forms window that configures a transmitter,
 * along with the window's two constructors. The fields fall into four groups: range and sensor
 * settings, error-correction reference and measured values, log and simulation state, and control
 * references. The parameterless constructor hands an empty-string Transmitter_1601 to the main
 * constructor. The main constructor builds the controls first, then stores the transmitter, then
 * titles the form from Module1.transmitterName.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using MineTra._330;
using VB = Microsoft.VisualBasic;
using System.Threading;

using MineTra;

namespace MineTra
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form_1601 : FormTransmitter
	{
		#region Variables
		//FORM VARIABLES #######################################################
		private decimal rangeLower;
        /// <summary>
        /// The range fields are decimal rather than double, so values parsed from text keep their
        /// exact base-10 digits. Like every decimal field here without an initializer, they start
        /// at 0.
        /// </summary>
        private decimal rangeUpper;
        /// <summary>
        /// These outer bounds sit beside the set range in rangeLower and rangeUpper. All four
        /// fields start at zero, so a check of the set range against these bounds passes only zero
        /// until they are filled.
        /// </summary>
        private decimal rangeMaxUpper;
        private decimal rangeMinLower;
        /// <summary>
        /// MinSpann has no initializer, so it starts at 0 like the range fields above.
        /// </summary>
        private decimal MinSpann;
        /// <summary>
        /// 0x3F equals 63, the same number passed to the _330.Sensor created for FormSensor below.
        /// Changing one of the two without the other leaves them out of step.
        /// </summary>
        private byte SensorType = 0x3F;
		/// <summary>
		/// PtxResistance is unsigned, so it cannot hold a negative value, and it starts at 0.
		/// </summary>
		private uint PtxResistance;
		/// <summary>
		/// CableResistance is decimal, while PtxResistance above is uint, so any arithmetic that
		/// combines them needs a conversion.
		/// </summary>
		private decimal CableResistance;
		//SENSOR VARAIBLES ###################################################
		private decimal fixedTemperature = 273.15m;
        /// <summary>
        /// FeatureSensorLock is a byte with no initializer, so it starts at 0.
        /// </summary>
        private byte FeatureSensorLock;
        /// <summary>
        /// Pt1000Resistance is ten times Pt100Resistance, and each holds 1000 times the number in
        /// its field name. Both therefore share one scale, and a change to either should keep that
        /// scale. Both values fit easily in uint, whose maximum is 4,294,967,295.
        /// </summary>
        private uint Pt1000Resistance = 1000000;
        private uint Pt100Resistance = 100000;

        /// <summary>
        /// ItalCoppieVersion has no initializer, so it is false until set.
        /// </summary>
        private bool ItalCoppieVersion;


        //errorCorrection
        private bool TTxSet;
        /// <summary>
        /// TTxSet and PeltaDorVersion start false, like every bool field here without an
        /// initializer.
        /// </summary>
        private bool PeltaDorVersion;

		/// <summary>
		/// The correction limits pair with the measured values below: one lower field and one upper
		/// field for each quantity. All of them start at 0.
		/// </summary>
		private decimal errorCorrectionLower;
		private decimal errorCorrectionUpper;
		private decimal measuredValueLower;
		private decimal measuredValueUpper;
		/// <summary>
		/// TimeOutMeasuring has no initializer, so it starts at 0.
		/// </summary>
		private int TimeOutMeasuring;
		/// <summary>
		/// The reference and measuring limits are kept separately from errorCorrectionLower and
		/// errorCorrectionUpper, so the two sets can hold different numbers at the same time.
		/// </summary>
		private decimal errorCorrectionReferenceLower;
		private decimal errorCorrectionReferenceUpper;
		private decimal errorCorrectionMeasuringLower;
		private decimal errorCorrectionMeasuringUpper;

		/// <summary>
		/// These strings start as null, unlike MyDate and MyTime below, so string members called on
		/// them before assignment throw.
		/// </summary>
		private string DeviceErrorCorrectionLowerString;
		private string DeviceErrorCorrectionUpperString;

		/// <summary>
		/// MyDate and MyTime start as empty strings rather than null, so string operations on them
		/// do not throw before they are assigned.
		/// </summary>
		private string MyDate = "";
		private string MyTime = "";
		//VARIABLE               #################################################
		private _330.Sensor FormSensor = new _330.Sensor(63);
		/// <summary>
		/// This field has the same name as the base class FormTransmitter. Inside this class, the
		/// bare name in an expression refers to this SC1504 field. FormTransmitter and
		/// LogTransmitter are two separate instances, so changes to one leave the other untouched.
		/// </summary>
		private SC1504 FormTransmitter = new SC1504();
		private SC1504 LogTransmitter = new SC1504();
        /// <summary>
        /// FormTabel is created with the form and never replaced here, so code that reads it does
        /// not need to test it for null.
        /// </summary>
        private CustomTabel FormTabel = new CustomTabel();

        //LOG AND SIMULATION
        private decimal MaxAmbientTemperature;
        /// <summary>
        /// The ambient temperature fields start at 0, so a minimum, maximum and current value that
        /// have not yet been read all compare as equal.
        /// </summary>
        private decimal MinAmbientTemperature;
        private decimal CurrentAmbientTemperature;
		/// <summary>
		/// simulatedcurrent is unsigned, so it cannot represent a negative simulated current, and
		/// it starts at 0.
		/// </summary>
		private uint simulatedcurrent;
		/// <summary>
		/// Every new form starts in the Idle log mode.
		/// </summary>
		private LogModeDEf LogMode330 = LogModeDEf.Idle;
		/// <summary>
		/// UpperMeasuring starts false.
		/// </summary>
		private bool UpperMeasuring;
		/// <summary>
		/// SysMode330 has no initializer, so it holds the enum member whose value is 0 until it is
		/// assigned.
		/// </summary>
		private SystemMeasuringDef SysMode330;
		////////////////////////////////////////////////////////////////
		//############### LOG VARIABELS
		private bool LogToFile = false;
		/// <summary>
		/// LogWriterUser is null until a writer is assigned. StreamWriter buffers its output, so
		/// text reaches the file only after Flush or Dispose.
		/// </summary>
		private StreamWriter LogWriterUser;
		/// <summary>
		/// A newly created Stopwatch is not running. Elapsed stays at zero until Start is called.
		/// </summary>
		private Stopwatch timeStart = new Stopwatch();
		/// <summary>
		/// LineText and LogTime have no initializer, so they start as null and 0.0.
		/// </summary>
		private string LineText;
		private double LogTime;
        
        /// <summary>
        /// Temperature has no initializer, so it starts false.
        /// </summary>
        private bool Temperature;
		//################
		private static string TransmitterLogStatus = "";
        /// <summary>
        /// CommandStatus starts as an empty string rather than null.
        /// </summary>
        private static string CommandStatus = "";
        /// <summary>
        /// Delay has no initializer, so it starts at 0.
        /// </summary>
        private int Delay;
        #endregion

		#region Controls
		/// <summary>
		/// Each control field is null until InitializeComponent assigns it. Code that runs before
		/// that call must not touch these fields.
		/// </summary>
		internal System.Windows.Forms.TabControl TabControl;
		internal System.Windows.Forms.TabPage TabPageConfiguration;
		internal System.Windows.Forms.GroupBox GroupRange;
		internal System.Windows.Forms.TextBox TextBoxLowerRange;
		internal System.Windows.Forms.Label LabelSensorLimit;
		internal System.Windows.Forms.Label LabelRangeUpperUnit;
		internal System.Windows.Forms.Label LabelRangeLowerUnit;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.TextBox TextBoxRangeUpper;
		internal System.Windows.Forms.GroupBox GroupSensorShort;
		internal System.Windows.Forms.RadioButton RadioShortUpScale;
		internal System.Windows.Forms.RadioButton RadioShortDownScale;
		internal System.Windows.Forms.GroupBox GroupBox2;
		internal System.Windows.Forms.ComboBox ComboFilterLevel;
		internal System.Windows.Forms.Label Label14;
		/// <summary>
		/// Some controls are private and others internal. Internal controls can be reached from
		/// other classes in the same assembly, while private ones are reachable only from this
		/// form.
		/// </summary>
		private System.Windows.Forms.TabPage TabErrorCorrection;
		internal System.Windows.Forms.GroupBox GroupErrorCorrection;
		internal System.Windows.Forms.CheckBox CheckBoxErrorCorrection;
		internal System.Windows.Forms.Label LabelErrorLimit;
		internal System.Windows.Forms.Label LabelErrorUpperUnit;
		internal System.Windows.Forms.Label LabelErrorLowerUnit;
		internal System.Windows.Forms.Label LabelSensorUpperValue;
		internal System.Windows.Forms.Label LabelSensorLowerValue;
		internal System.Windows.Forms.GroupBox GroupBoxErrorCorrectionType;
		internal System.Windows.Forms.Label labelSystemCorrectionCorrection;
		internal System.Windows.Forms.Label labelSystemError;
		internal System.Windows.Forms.Label labelSensorCorrectionCorrection;
		internal System.Windows.Forms.Label labelSensorError;
		internal System.Windows.Forms.RadioButton RadioButtonSystemErrorCorrection;
		internal System.Windows.Forms.PictureBox PictureBoxSystemCorrection;
		internal System.Windows.Forms.Label labelSensorCorrection;
		internal System.Windows.Forms.RadioButton RadioButtonSensorErrorCorrection;
		internal System.Windows.Forms.PictureBox PictureBoxSensorCorrection;
		internal System.Windows.Forms.Label LabelMeasureUpper;
		internal System.Windows.Forms.Label LabelMeasureLower;
		internal System.Windows.Forms.Button ButtonMeasureUpper;
		internal System.Windows.Forms.Button ButtonMeasureLower;
		internal System.Windows.Forms.Label LabelErrorCorrectionLowerReferenceUnit;
		internal System.Windows.Forms.TextBox TextBoxReferenceLow;
		internal System.Windows.Forms.Label LabelReferensLower;
		internal System.Windows.Forms.Label LabelErrorCorrectionUpperReferenceUnit;
		internal System.Windows.Forms.TextBox TextBoxReferenceHigh;
		internal System.Windows.Forms.Label LabelReferensHigher;
		private System.Windows.Forms.TabPage TabLogAndSimulation;
		private System.Windows.Forms.GroupBox groupBoxSimulation;
		private System.Windows.Forms.Label labelSimulationSpann;
		private System.Windows.Forms.Label labelSimulationCurrent;
		private System.Windows.Forms.TextBox textBoxSimulationCurrent;
		private System.Windows.Forms.Button buttonStopSimulation;
		private System.Windows.Forms.Button buttonStartSimulation;
		private System.Windows.Forms.GroupBox groupBoxMonitor;
		private System.Windows.Forms.Button buttonSaveSamples;
		private System.Windows.Forms.Button buttonStopMonitor;
		private System.Windows.Forms.Button buttonStartMonitor;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label labelInputLog;
		private System.Windows.Forms.TextBox textBoxSampling;
		private System.Windows.Forms.TextBox textBoxMonitorCurrentLoop;
		private System.Windows.Forms.TextBox textBoxMonitorTemperature;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label27;
		internal System.Windows.Forms.Label label29;
		internal System.Windows.Forms.Label labelLogTemperature;
		private System.Windows.Forms.Label labelSystemCorrection;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Timer timerLog;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These two text boxes and timerMeasure are public, so code outside this assembly can also
		/// read or change them.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxMeasuredValueLower;
		public System.Windows.Forms.TextBox textBoxMeasuredValueUpper;
		public System.Windows.Forms.Timer timerMeasure;
		private System.Windows.Forms.SaveFileDialog SaveFileDialog;
		private System.Windows.Forms.Timer TimerLogToFile;
		private System.Windows.Forms.TextBox textBoxMonitorSensorStatus;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ProgressBar progressBarLogToFile;
		private System.Windows.Forms.ProgressBar progressBarLog;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage tabPageSensors_1;
		private System.Windows.Forms.TabPage TabErrorMonitoring;
		internal System.Windows.Forms.GroupBox GroupErrorMonitoring;
		internal System.Windows.Forms.GroupBox GroupSensorBreak;
		internal System.Windows.Forms.RadioButton RadioUpScale;
		internal System.Windows.Forms.RadioButton RadioDownScale;
		private System.Windows.Forms.TabPage TabDeviceInformation;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox TextHardwareVersion;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.TextBox TextSerialNumber;
		internal System.Windows.Forms.TextBox TextHourCounter;
		internal System.Windows.Forms.TextBox TextSoftwareVer;
		internal System.Windows.Forms.TextBox TextProductId;
		internal System.Windows.Forms.TextBox TextVONumber;
		internal System.Windows.Forms.GroupBox GroupCustom;
		internal System.Windows.Forms.TextBox TextConfigDate;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.TextBox TextUserSign;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.TextBox TextTag;
		internal System.Windows.Forms.GroupBox groupBoxSensorShort;
		internal System.Windows.Forms.RadioButton RadioUpScaleShort;
		internal System.Windows.Forms.RadioButton RadioDownScaleShort;
		internal System.Windows.Forms.GroupBox groupBoxSensorType;
		internal System.Windows.Forms.Label labelConnection;
		internal System.Windows.Forms.ComboBox comboBoxConnection;
		internal System.Windows.Forms.Label labelSelectSensor;
		internal System.Windows.Forms.Label labelResistance;
		private System.Windows.Forms.TextBox textBoxResistance;
		internal System.Windows.Forms.Label labelCableResistance;
		private System.Windows.Forms.TextBox textBoxCableResistance;
		internal System.Windows.Forms.ComboBox comboBoxSensors;
		private System.Windows.Forms.CheckBox checkBoxSensorShort;
		private System.Windows.Forms.Label LabeLowerSensorLimit;
		internal System.Windows.Forms.GroupBox GroupCJC;
		internal System.Windows.Forms.Label LabelFixedUnit;
		internal System.Windows.Forms.TextBox TextFixedCJC;
		internal System.Windows.Forms.RadioButton RadioExternal;
		internal System.Windows.Forms.RadioButton RadioInternal;
		internal System.Windows.Forms.RadioButton RadioFixed;
		/// <summary>
		/// timerAnswer is one of several Windows Forms timers here, alongside timerLog,
		/// timerMeasure and TimerLogToFile. Each one raises its Tick event on the UI thread.
		/// </summary>
		private System.Windows.Forms.Timer timerAnswer;
		internal System.Windows.Forms.GroupBox GroupConnectionChart;
		internal System.Windows.Forms.TextBox TextBoxMeasuredLow;
		internal System.Windows.Forms.TextBox TextBoxMeasuredHigh;
		internal System.Windows.Forms.TextBox textConfigurationCounter;
		internal System.Windows.Forms.Label labelConfigurationCounter;
		internal System.Windows.Forms.TextBox textBoxPassword;
		internal System.Windows.Forms.Label label1Password;
		internal System.Windows.Forms.TextBox textBoxMaxLoopVoltage;
		internal System.Windows.Forms.Label labelMaxLoopVoltage;
		internal System.Windows.Forms.TextBox textBoxMinAmbientTemperature;
		internal System.Windows.Forms.Label labelMinAmbientTemperature;
		internal System.Windows.Forms.TextBox textBoxMaxAmbientTemperature;
		internal System.Windows.Forms.Label labelMaxAmbientTemperature;
		private System.Windows.Forms.CheckBox checkBoxPassword;
		private System.Windows.Forms.GroupBox groupBoxInverseOutPut;
		private System.Windows.Forms.CheckBox checkBoxInverseOutput;
		internal System.Windows.Forms.TextBox textBoxNewPassword;
		internal System.Windows.Forms.Label labelNewPassword;
		private System.Windows.Forms.CheckBox checkBoxChangePassword;
		private System.Windows.Forms.Button buttonSaveNewPassword;
		internal System.Windows.Forms.TextBox textBoxNewPassword_2;
		internal System.Windows.Forms.Label labelNewPassword2;
		internal System.Windows.Forms.TextBox textBoxLoopVoltage;
		internal System.Windows.Forms.Label labelLoopVoltage;
		internal System.Windows.Forms.TextBox textBoxCurrentTemperature;
		internal System.Windows.Forms.Label labelCurrentTemperature;
		internal System.Windows.Forms.Label labelUnitCurrent;
		internal System.Windows.Forms.Label labelUnitMinAmbient;
		internal System.Windows.Forms.Label labelUnitMaxAmbient;
		internal System.Windows.Forms.TextBox textBoxDescriptor;
		internal System.Windows.Forms.Label labelDescriptor;
		private System.Windows.Forms.CheckBox checkBoxReadPrevious;
		private System.Windows.Forms.PictureBox pictureBoxConnectionChart;
		private System.Windows.Forms.Button buttonEditTabel;
		private System.Windows.Forms.Label labelMinimumLoadPot;
		private System.Windows.Forms.Label labelPtXZero;
		private System.Windows.Forms.Label labelPtXZeroRes;
		internal System.Windows.Forms.GroupBox groupBoxConnectionOutput;
		private System.Windows.Forms.PictureBox pictureBoxConnectionOutput;
		internal System.Windows.Forms.TextBox textBoxMessage;
		internal System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Label labelPasswordInfo;
		internal System.Windows.Forms.Label labelPlintTempUnit;
		private System.Windows.Forms.Label labelPlintTemp;
		private System.Windows.Forms.TextBox textBoxPlintTemp;
		internal System.Windows.Forms.RadioButton RadioButtonSensorErrorCorrectionOff;
		internal System.Windows.Forms.Label labelCorrectionOff_3;
		internal System.Windows.Forms.Label labelCorrectionOff_2;
		internal System.Windows.Forms.Label labelCorrectionOff_1;
		private System.Windows.Forms.Label labelTransmitterName;
		internal System.Windows.Forms.Label labelMaxTwoWireResistance;
		private System.Windows.Forms.PictureBox pictureBoxLockedProbe;
		internal System.Windows.Forms.Label labelItalMarkOnSensor_A;
		internal System.Windows.Forms.Label labelItalMarkOnSensor_B;
		internal System.Windows.Forms.Label label_M12_Female_Connector;
		internal System.Windows.Forms.Label labelTwoWireInformation_2;
		internal System.Windows.Forms.Label labelTwoWireInformation_1;
		internal System.Windows.Forms.Label label_M12_Male_Connector;
		private System.Windows.Forms.Label labelFunctionAvailableOnly_2;
		private System.Windows.Forms.Label labelFunctionAvailableOnly_1;
		private System.Windows.Forms.PictureBox pictureBoxConnection_R;
		private System.Windows.Forms.PictureBox pictureBoxLoopConnection_T;
		private System.Windows.Forms.PictureBox pictureBoxLoopConnection_L;
		private System.Windows.Forms.PictureBox pictureBoxLoopConnection_R;
		private System.Windows.Forms.PictureBox pictureBoxConnection_T;
		private System.Windows.Forms.PictureBox pictureBoxConnection_L;
		private System.Windows.Forms.TextBox textBoxLogOn;
		internal System.Windows.Forms.Label LabelSystemReferensLower;
		internal System.Windows.Forms.Label LabelSystemReferensUpper;
		#endregion


		/// <summary>
		/// The Windows Forms designer needs a parameterless constructor. This one provides it by
		/// passing a Transmitter_1601 built from string.Empty to the main constructor.
		/// </summary>
		public Form_1601() : this(new Transmitter_1601(string.Empty))
		{
		}

		/// <summary>
		/// The main constructor takes the transmitter this form will use and keeps it in
		/// Transmitter.
		/// </summary>
		public Form_1601(Transmitter_1601 transmitter)
		{
			// InitializeComponent must run first, because it creates labelTransmitterName. Setting
			// that label's text before this call would throw NullReferenceException.
			InitializeComponent();
			Transmitter = transmitter;
			// The form name and the title label both come from Module1.transmitterName as it
			// stands at construction. They are not taken from the transmitter argument.
			this.Name = Module1.transmitterName;
			labelTransmitterName.Text = Module1.transmitterName;
		}
    }
}
