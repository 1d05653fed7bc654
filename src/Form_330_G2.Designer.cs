using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MineTra
{
	[DesignerGenerated]
	public partial class Form_330_G2 : FormTransmitter
	{

		private Label MyTransmitterLabel;

		private decimal rangeLower;

		private decimal rangeUpper;

		private decimal rangeMaxUpper;

		private decimal rangeMinLower;

		private decimal MinSpann;

		private byte SensorType;

		private byte HartSensorClass;

		private byte HartSensorCode;

		private byte HartRawSensorClass;

		private byte HartRawSensorCode;

		private decimal fixedTemperature;

		private byte CustomSwitch;

		private decimal PtxResistance;

		private byte PTxSwitch;

		private decimal CableResistance;

		private decimal errorCorrectionLower;

		private decimal errorCorrectionUpper;

		private decimal measuredValueLower;

		private decimal measuredValueUpper;

		private int TimeOutMeasuring;

		private decimal errorCorrectionReferenceLower;

		private decimal errorCorrectionReferenceUpper;

		private decimal errorCorrectionMeasuringLower;

		private decimal errorCorrectionMeasuringUpper;

		private float CVD_A;

		private float CVD_B;

		private float CVD_C;

		private float CVD_R0;

		private string DeviceErrorCorrectionLowerString;

		private string DeviceErrorCorrectionUpperString;

		private decimal MaxAmbientTemperature;

		private decimal MinAmbientTemperature;

		private decimal CurrentAmbientTemperature;

		private uint simulatedcurrent;

		private TabPage MySavedPage;

		private DataTable InPutTabelData;

		private DataTable CompareTabelData;

		private DataRow TabelRow;

		private bool SavedTabel;

		private bool Cancel;

		private bool ErrorInTabel;

		private bool UpdatingRowNumber;

		private Form_330_G2.LogModeDEf LogMode330;

		private bool UpperMeasuring;

		private Form_330_G2.SystemMeasuringDef SysMode330;

		private bool LogToFile;

		private StreamWriter LogWriterUser;

		private string LineText;

		private double LogTime;

		private string MyDate;

		private string MyTime;

		private bool Temperature;

		private MineTra._330.Sensor FormSensor;

		private MineTra._330.SC1504 FormTransmitter;

		private MineTra._330.SC1504 LogTransmitter;

		private MineTra._330.CustomTabel FormTabel;

		private static string TransmitterLogStatus;

		private static string CommandStatus;

		private Stopwatch timeStart;

		private int CountOffLine;

		private int Delay;

		[AccessedThroughProperty("TabControl")]
		internal TabControl TabControl;

		[AccessedThroughProperty("TabPageConfiguration")]
		internal TabPage TabPageConfiguration;

		[AccessedThroughProperty("GroupRange")]
		internal GroupBox GroupRange;

		[AccessedThroughProperty("TextBoxLowerRange")]
		internal TextBox TextBoxLowerRange;

		[AccessedThroughProperty("LabelSensorLimit")]
		internal Label LabelSensorLimit;

		[AccessedThroughProperty("LabelRangeUpperUnit")]
		internal Label LabelRangeUpperUnit;

		[AccessedThroughProperty("LabelRangeLowerUnit")]
		internal Label LabelRangeLowerUnit;

		[AccessedThroughProperty("Label4")]
		internal Label Label4;

		[AccessedThroughProperty("Label3")]
		internal Label Label3;

		[AccessedThroughProperty("TextBoxRangeUpper")]
		internal TextBox TextBoxRangeUpper;

		[AccessedThroughProperty("GroupSensorShort")]
		internal GroupBox GroupSensorShort;

		[AccessedThroughProperty("RadioShortUpScale")]
		internal RadioButton RadioShortUpScale;

		[AccessedThroughProperty("RadioShortDownScale")]
		internal RadioButton RadioShortDownScale;

		[AccessedThroughProperty("GroupBox2")]
		internal GroupBox GroupBox2;

		[AccessedThroughProperty("ComboFilterLevel")]
		internal ComboBox ComboFilterLevel;

		[AccessedThroughProperty("Label14")]
		internal Label Label14;

		[AccessedThroughProperty("TabErrorCorrection")]
		private TabPage TabErrorCorrection;

		[AccessedThroughProperty("GroupErrorCorrection")]
		internal GroupBox GroupErrorCorrection;

		[AccessedThroughProperty("CheckBoxErrorCorrection")]
		internal CheckBox CheckBoxErrorCorrection;

		[AccessedThroughProperty("LabelErrorLimit")]
		internal Label LabelErrorLimit;

		[AccessedThroughProperty("LabelErrorUpperUnit")]
		internal Label LabelErrorUpperUnit;

		[AccessedThroughProperty("LabelErrorLowerUnit")]
		internal Label LabelErrorLowerUnit;

		[AccessedThroughProperty("LabelSensorUpperValue")]
		internal Label LabelSensorUpperValue;

		[AccessedThroughProperty("LabelSensorLowerValue")]
		internal Label LabelSensorLowerValue;

		[AccessedThroughProperty("GroupBoxErrorCorrectionType")]
		internal GroupBox GroupBoxErrorCorrectionType;

		[AccessedThroughProperty("labelSystemCorrectionCorrection")]
		internal Label labelSystemCorrectionCorrection;

		[AccessedThroughProperty("labelSystemError")]
		internal Label labelSystemError;

		[AccessedThroughProperty("labelSensorCorrectionCorrection")]
		internal Label labelSensorCorrectionCorrection;

		[AccessedThroughProperty("labelSensorError")]
		internal Label labelSensorError;

		[AccessedThroughProperty("RadioButtonSystemErrorCorrection")]
		internal RadioButton RadioButtonSystemErrorCorrection;

		[AccessedThroughProperty("PictureBoxSystemCorrection")]
		internal PictureBox PictureBoxSystemCorrection;

		[AccessedThroughProperty("labelSensorCorrection")]
		internal Label labelSensorCorrection;

		[AccessedThroughProperty("RadioButtonSensorErrorCorrection")]
		internal RadioButton RadioButtonSensorErrorCorrection;

		[AccessedThroughProperty("PictureBox1")]
		internal PictureBox PictureBox1;

		[AccessedThroughProperty("LabelMeasureUpper")]
		internal Label LabelMeasureUpper;

		[AccessedThroughProperty("LabelMeasureLower")]
		internal Label LabelMeasureLower;

		[AccessedThroughProperty("ButtonMeasureUpper")]
		internal Button ButtonMeasureUpper;

		[AccessedThroughProperty("ButtonMeasureLower")]
		internal Button ButtonMeasureLower;

		[AccessedThroughProperty("LabelErrorCorrectionLowerReferenceUnit")]
		internal Label LabelErrorCorrectionLowerReferenceUnit;

		[AccessedThroughProperty("TextBoxReferenceLow")]
		internal TextBox TextBoxReferenceLow;

		[AccessedThroughProperty("LabelReferensLower")]
		internal Label LabelReferensLower;

		[AccessedThroughProperty("LabelErrorCorrectionUpperReferenceUnit")]
		internal Label LabelErrorCorrectionUpperReferenceUnit;

		[AccessedThroughProperty("TextBoxReferenceHigh")]
		internal TextBox TextBoxReferenceHigh;

		[AccessedThroughProperty("LabelReferensHigher")]
		internal Label LabelReferensHigher;

		[AccessedThroughProperty("TextBoxMeasuredLow")]
		internal TextBox TextBoxMeasuredLow;

		[AccessedThroughProperty("TextBoxMeasuredHigh")]
		internal TextBox TextBoxMeasuredHigh;

		[AccessedThroughProperty("TabLogAndSimulation")]
		private TabPage TabLogAndSimulation;

		[AccessedThroughProperty("groupBoxSimulation")]
		private GroupBox groupBoxSimulation;

		[AccessedThroughProperty("labelSimulationSpann")]
		private Label labelSimulationSpann;

		[AccessedThroughProperty("labelSimulationCurrent")]
		private Label labelSimulationCurrent;

		[AccessedThroughProperty("textBoxSimulationCurrent")]
		private TextBox textBoxSimulationCurrent;

		[AccessedThroughProperty("buttonStopSimulation")]
		private Button buttonStopSimulation;

		[AccessedThroughProperty("buttonStartSimulation")]
		private Button buttonStartSimulation;

		[AccessedThroughProperty("groupBoxMonitor")]
		private GroupBox groupBoxMonitor;

		[AccessedThroughProperty("buttonSaveSamples")]
		private Button buttonSaveSamples;

		[AccessedThroughProperty("buttonStopMonitor")]
		private Button buttonStopMonitor;

		[AccessedThroughProperty("label25")]
		private Label label25;

		[AccessedThroughProperty("labelInputLog")]
		private Label labelInputLog;

		[AccessedThroughProperty("textBoxSampling")]
		private TextBox textBoxSampling;

		[AccessedThroughProperty("textBoxMonitorCurrentLoop")]
		private TextBox textBoxMonitorCurrentLoop;

		[AccessedThroughProperty("textBoxMonitorTemperature")]
		private TextBox textBoxMonitorTemperature;

		[AccessedThroughProperty("label23")]
		private Label label23;

		[AccessedThroughProperty("label21")]
		private Label label21;

		[AccessedThroughProperty("label27")]
		private Label label27;

		[AccessedThroughProperty("label29")]
		internal Label label29;

		[AccessedThroughProperty("labelLogTemperature")]
		internal Label labelLogTemperature;

		[AccessedThroughProperty("labelSystemCorrection")]
		private Label labelSystemCorrection;

		[AccessedThroughProperty("label2")]
		private Label label2;

		[AccessedThroughProperty("textBoxMeasuredValueLower")]
		public TextBox textBoxMeasuredValueLower;

		[AccessedThroughProperty("textBoxMeasuredValueUpper")]
		public TextBox textBoxMeasuredValueUpper;

		[AccessedThroughProperty("timerMeasure")]
		public Timer timerMeasure;

		[AccessedThroughProperty("timerLog")]
		private Timer timerLog;

		private IContainer components;

		[AccessedThroughProperty("SaveFileDialog")]
		private SaveFileDialog SaveFileDialog;

		[AccessedThroughProperty("TimerLogToFile")]
		private Timer TimerLogToFile;

		[AccessedThroughProperty("textBoxMonitorSensorStatus")]
		private TextBox textBoxMonitorSensorStatus;

		[AccessedThroughProperty("label7")]
		private Label label7;

		[AccessedThroughProperty("progressBarLogToFile")]
		private ProgressBar progressBarLogToFile;

		[AccessedThroughProperty("progressBarLog")]
		private ProgressBar progressBarLog;

		[AccessedThroughProperty("label15")]
		private Label label15;

		[AccessedThroughProperty("tabPageSensors")]
		private TabPage tabPageSensors;

		[AccessedThroughProperty("TabErrorMonitoring")]
		private TabPage TabErrorMonitoring;

		[AccessedThroughProperty("GroupErrorMonitoring")]
		internal GroupBox GroupErrorMonitoring;

		[AccessedThroughProperty("GroupSensorBreak")]
		internal GroupBox GroupSensorBreak;

		[AccessedThroughProperty("RadioUpScale")]
		internal RadioButton RadioUpScale;

		[AccessedThroughProperty("RadioDownScale")]
		internal RadioButton RadioDownScale;

		[AccessedThroughProperty("TabDeviceInformation")]
		private TabPage TabDeviceInformation;

		[AccessedThroughProperty("GroupBox1")]
		internal GroupBox GroupBox1;

		[AccessedThroughProperty("Label12")]
		internal Label Label12;

		[AccessedThroughProperty("Label11")]
		internal Label Label11;

		[AccessedThroughProperty("Label10")]
		internal Label Label10;

		[AccessedThroughProperty("Label9")]
		internal Label Label9;

		[AccessedThroughProperty("TextHardwareVersion")]
		internal TextBox TextHardwareVersion;

		[AccessedThroughProperty("Label8")]
		internal Label Label8;

		[AccessedThroughProperty("Label6")]
		internal Label Label6;

		[AccessedThroughProperty("TextSerialNumber")]
		internal TextBox TextSerialNumber;

		[AccessedThroughProperty("TextHourCounter")]
		internal TextBox TextHourCounter;

		[AccessedThroughProperty("TextSoftwareVer")]
		internal TextBox TextSoftwareVer;

		[AccessedThroughProperty("TextProductId")]
		internal TextBox TextProductId;

		[AccessedThroughProperty("TextVONumber")]
		internal TextBox TextVONumber;

		[AccessedThroughProperty("GroupCustom")]
		internal GroupBox GroupCustom;

		[AccessedThroughProperty("TextConfigDate")]
		internal TextBox TextConfigDate;

		[AccessedThroughProperty("Label13")]
		internal Label Label13;

		[AccessedThroughProperty("TextUserSign")]
		internal TextBox TextUserSign;

		[AccessedThroughProperty("Label1")]
		internal Label Label1;

		[AccessedThroughProperty("Label5")]
		internal Label Label5;

		[AccessedThroughProperty("TextTag")]
		internal TextBox TextTag;

		[AccessedThroughProperty("labelMessage")]
		internal Label labelMessage;

		[AccessedThroughProperty("groupBoxSensorShort")]
		internal GroupBox groupBoxSensorShort;

		[AccessedThroughProperty("RadioUpScaleShort")]
		internal RadioButton RadioUpScaleShort;

		[AccessedThroughProperty("RadioDownScaleShort")]
		internal RadioButton RadioDownScaleShort;

		[AccessedThroughProperty("textBoxMessage")]
		internal TextBox textBoxMessage;

		[AccessedThroughProperty("groupBoxSensorType")]
		internal GroupBox groupBoxSensorType;

		[AccessedThroughProperty("labelConnection")]
		internal Label labelConnection;

		[AccessedThroughProperty("comboBoxConnection")]
		internal ComboBox comboBoxConnection;

		[AccessedThroughProperty("labelSelectSensor")]
		internal Label labelSelectSensor;

		[AccessedThroughProperty("labelResistance")]
		internal Label labelResistance;

		[AccessedThroughProperty("textBoxResistance")]
		private TextBox textBoxResistance;

		[AccessedThroughProperty("labelCableResistance")]
		internal Label labelCableResistance;

		[AccessedThroughProperty("textBoxCableResistance")]
		private TextBox textBoxCableResistance;

		[AccessedThroughProperty("comboBoxSensors")]
		internal ComboBox comboBoxSensors;

		[AccessedThroughProperty("checkBoxSensorShort")]
		private CheckBox checkBoxSensorShort;

		[AccessedThroughProperty("LabeLowerSensorLimit")]
		private Label LabeLowerSensorLimit;

		[AccessedThroughProperty("GroupCJC")]
		internal GroupBox GroupCJC;

		[AccessedThroughProperty("LabelFixedUnit")]
		internal Label LabelFixedUnit;

		[AccessedThroughProperty("TextFixedCJC")]
		internal TextBox TextFixedCJC;

		[AccessedThroughProperty("RadioExternal")]
		internal RadioButton RadioExternal;

		[AccessedThroughProperty("RadioInternal")]
		internal RadioButton RadioInternal;

		[AccessedThroughProperty("RadioFixed")]
		internal RadioButton RadioFixed;

		[AccessedThroughProperty("GroupConnectionChart")]
		internal GroupBox GroupConnectionChart;

		[AccessedThroughProperty("timerAnswer")]
		private Timer timerAnswer;

		[AccessedThroughProperty("textConfigurationCounter")]
		internal TextBox textConfigurationCounter;

		[AccessedThroughProperty("labelConfigurationCounter")]
		internal Label labelConfigurationCounter;

		[AccessedThroughProperty("textBoxPassword")]
		internal TextBox textBoxPassword;

		[AccessedThroughProperty("label1Password")]
		internal Label label1Password;

		[AccessedThroughProperty("textBoxMaxLoopVoltage")]
		internal TextBox textBoxMaxLoopVoltage;

		[AccessedThroughProperty("labelMaxLoopVoltage")]
		internal Label labelMaxLoopVoltage;

		[AccessedThroughProperty("textBoxMinAmbientTemperature")]
		internal TextBox textBoxMinAmbientTemperature;

		[AccessedThroughProperty("labelMinAmbientTemperature")]
		internal Label labelMinAmbientTemperature;

		[AccessedThroughProperty("textBoxMaxAmbientTemperature")]
		internal TextBox textBoxMaxAmbientTemperature;

		[AccessedThroughProperty("labelMaxAmbientTemperature")]
		internal Label labelMaxAmbientTemperature;

		[AccessedThroughProperty("checkBoxPassword")]
		private CheckBox checkBoxPassword;

		[AccessedThroughProperty("groupBoxInverseOutPut")]
		private GroupBox groupBoxInverseOutPut;

		[AccessedThroughProperty("checkBoxInverseOutput")]
		private CheckBox checkBoxInverseOutput;

		[AccessedThroughProperty("textBoxNewPassword")]
		internal TextBox textBoxNewPassword;

		[AccessedThroughProperty("labelNewPassword")]
		internal Label labelNewPassword;

		[AccessedThroughProperty("checkBoxChangePassword")]
		private CheckBox checkBoxChangePassword;

		[AccessedThroughProperty("buttonSaveNewPassword")]
		private Button buttonSaveNewPassword;

		[AccessedThroughProperty("textBoxNewPassword_2")]
		internal TextBox textBoxNewPassword_2;

		[AccessedThroughProperty("labelNewPassword2")]
		internal Label labelNewPassword2;

		[AccessedThroughProperty("textBoxLoopVoltage")]
		internal TextBox textBoxLoopVoltage;

		[AccessedThroughProperty("labelLoopVoltage")]
		internal Label labelLoopVoltage;

		[AccessedThroughProperty("textBoxCurrentTemperature")]
		internal TextBox textBoxCurrentTemperature;

		[AccessedThroughProperty("labelCurrentTemperature")]
		internal Label labelCurrentTemperature;

		[AccessedThroughProperty("labelUnitCurrent")]
		internal Label labelUnitCurrent;

		[AccessedThroughProperty("labelUnitMinAmbient")]
		internal Label labelUnitMinAmbient;

		[AccessedThroughProperty("labelUnitMaxAmbient")]
		internal Label labelUnitMaxAmbient;

		[AccessedThroughProperty("textBoxDescriptor")]
		internal TextBox textBoxDescriptor;

		[AccessedThroughProperty("labelDescriptor")]
		internal Label labelDescriptor;

		[AccessedThroughProperty("checkBoxReadPrevious")]
		private CheckBox checkBoxReadPrevious;

		[AccessedThroughProperty("pictureBoxConnectionChart")]
		private PictureBox pictureBoxConnectionChart;

		[AccessedThroughProperty("buttonEditTabel")]
		private Button buttonEditTabel;

		[AccessedThroughProperty("labelMinimumLoadPot")]
		private Label labelMinimumLoadPot;

		[AccessedThroughProperty("labelPtXZero")]
		private Label labelPtXZero;

		[AccessedThroughProperty("labelPtXZeroRes")]
		private Label labelPtXZeroRes;

		[AccessedThroughProperty("groupBoxConnectionOutput")]
		internal GroupBox groupBoxConnectionOutput;

		[AccessedThroughProperty("pictureBoxConnectionOutput")]
		private PictureBox pictureBoxConnectionOutput;

		[AccessedThroughProperty("labelPasswordInfo")]
		private Label labelPasswordInfo;

		[AccessedThroughProperty("labelPlintTempUnit")]
		internal Label labelPlintTempUnit;

		[AccessedThroughProperty("labelPlintTemp")]
		private Label labelPlintTemp;

		[AccessedThroughProperty("textBoxPlintTemp")]
		private TextBox textBoxPlintTemp;

		[AccessedThroughProperty("RadioButtonSensorErrorCorrectionOff")]
		internal RadioButton RadioButtonSensorErrorCorrectionOff;

		[AccessedThroughProperty("labelCorrectionOff_3")]
		internal Label labelCorrectionOff_3;

		[AccessedThroughProperty("labelCorrectionOff_2")]
		internal Label labelCorrectionOff_2;

		[AccessedThroughProperty("labelCorrectionOff_1")]
		internal Label labelCorrectionOff_1;

		[AccessedThroughProperty("groupBoxHart")]
		private GroupBox groupBoxHart;

		[AccessedThroughProperty("LabelHARTID")]
		internal Label LabelHARTID;

		[AccessedThroughProperty("TextBoxHART")]
		internal TextBox TextBoxHART;

		[AccessedThroughProperty("CheckBoxFixedCurrentMode")]
		internal CheckBox CheckBoxFixedCurrentMode;

		[AccessedThroughProperty("label1HArtSerialNumber")]
		internal Label label1HArtSerialNumber;

		[AccessedThroughProperty("textBoxHartSerialNumber")]
		internal TextBox textBoxHartSerialNumber;

		[AccessedThroughProperty("labelHartLongTag")]
		internal Label labelHartLongTag;

		[AccessedThroughProperty("textBoxHartLongTag")]
		internal TextBox textBoxHartLongTag;

		[AccessedThroughProperty("TabHart")]
		private TabPage TabHart;

		[AccessedThroughProperty("label1HartFinalAsemblyNumber")]
		internal Label label1HartFinalAsemblyNumber;

		[AccessedThroughProperty("textBoxHartAssemblyNumber")]
		internal TextBox textBoxHartAssemblyNumber;

		[AccessedThroughProperty("TabLinearization")]
		private TabPage TabLinearization;

		[AccessedThroughProperty("checkBoxLinearize")]
		private CheckBox checkBoxLinearize;

		[AccessedThroughProperty("GroupBoxResistanceVoltage")]
		internal GroupBox GroupBoxResistanceVoltage;

		[AccessedThroughProperty("RadioButtonTC")]
		internal RadioButton RadioButtonTC;

		[AccessedThroughProperty("RadioButtonVoltage")]
		internal RadioButton RadioButtonVoltage;

		[AccessedThroughProperty("RadioButtonResistance")]
		internal RadioButton RadioButtonResistance;

		[AccessedThroughProperty("LabelCustomSensor")]
		internal Label LabelCustomSensor;

		[AccessedThroughProperty("ButtonInsertRow")]
		internal Button ButtonInsertRow;

		[AccessedThroughProperty("ButtonRemoveRow")]
		internal Button ButtonRemoveRow;

		[AccessedThroughProperty("ButtonPaste")]
		internal Button ButtonPaste;

		[AccessedThroughProperty("ButtonCopy")]
		internal Button ButtonCopy;

		[AccessedThroughProperty("ComboOtherUnit")]
		internal ComboBox ComboOtherUnit;

		[AccessedThroughProperty("LabelTableTC_3")]
		internal Label LabelTableTC_3;

		[AccessedThroughProperty("LabelTableTC_2")]
		internal Label LabelTableTC_2;

		[AccessedThroughProperty("LabelTableTC_1")]
		internal Label LabelTableTC_1;

		[AccessedThroughProperty("LabelTableRec_3")]
		internal Label LabelTableRec_3;

		[AccessedThroughProperty("LabelTableRec_2")]
		internal Label LabelTableRec_2;

		[AccessedThroughProperty("LabelTableRec_1")]
		internal Label LabelTableRec_1;

		private GroupBox groupBoxVanDusen;

		private Label label_Dusen_R0;

		private TextBox textBox_Dusen_R0;

		private Label label_Dusen_C;

		private TextBox textBox_Dusen_C;

		private Label label_Dusen_B;

		private TextBox textBox_Dusen_B;

		private Label label_Dusen_A;

		private TextBox textBox_Dusen_A;

		[AccessedThroughProperty("radioButtonPercent")]
		internal RadioButton radioButtonPercent;

		[AccessedThroughProperty("textBoxCustomLowerRange")]
		internal TextBox textBoxCustomLowerRange;

		[AccessedThroughProperty("labelCustomUpperUnit")]
		internal Label labelCustomUpperUnit;

		[AccessedThroughProperty("labelCustomLowerUnit")]
		internal Label labelCustomLowerUnit;

		[AccessedThroughProperty("labelCustomUpperRange")]
		internal Label labelCustomUpperRange;

		[AccessedThroughProperty("labelCustomLowerRange")]
		internal Label labelCustomLowerRange;

		[AccessedThroughProperty("textBoxCustomUpperRange")]
		internal TextBox textBoxCustomUpperRange;

		[AccessedThroughProperty("buttonSaveTabel")]
		internal Button buttonSaveTabel;

		[AccessedThroughProperty("buttonClearTabel")]
		internal Button buttonClearTabel;

		[AccessedThroughProperty("timerValidateCustomTabel")]
		private Timer timerValidateCustomTabel;

		[AccessedThroughProperty("checkBoxEngineering")]
		private CheckBox checkBoxEngineering;

		[AccessedThroughProperty("DataGridViewCustomTab")]
		private DataGridView DataGridViewCustomTab;

		[AccessedThroughProperty("buttonStartMonitor")]
		public Button buttonStartMonitor;

		private TextBox textBoxLogOn;

		private Label labelTransmitterName;

		public Form_330_G2()
			: this(new Transmitter_330_G2(string.Empty))
		{
		}

		public Form_330_G2(Transmitter_330_G2 transmitter)
			: base()
		{
			Label myTransmitterLabel = new Label
			{
				Text = "TransmiiterName"
			};
			this.MyTransmitterLabel = myTransmitterLabel;
			this.fixedTemperature = new decimal(27315, 0, 0, false, 2);
			this.CVD_A = 0.0039083f;
			this.CVD_B = -5.775E-07f;
			this.CVD_C = -4.1835E-12f;
			this.CVD_R0 = 100f;
			this.SavedTabel = true;
			this.MyDate = "";
			this.MyTime = "";
			this.FormSensor = new MineTra._330.Sensor(13, true);
			this.FormTransmitter = new MineTra._330.SC1504();
			this.LogTransmitter = new MineTra._330.SC1504();
			this.FormTabel = new MineTra._330.CustomTabel();
			this.timeStart = new Stopwatch();
			this.InitializeComponent();
			this.Transmitter = transmitter;
			if (Operators.CompareString(Module1.transmitterName, "C/R330_G2", TextCompare: false) == 0)
			{
				this.labelTransmitterName.Text = "C / R330";
			}
			else if (Operators.CompareString(Module1.transmitterName, "TT 33_G2", TextCompare: false) == 0)
			{
				this.labelTransmitterName.Text = "TT 33 C/R";
			}
			else
			{
				this.labelTransmitterName.Text = Module1.transmitterName;
			}
		}
	}
}
