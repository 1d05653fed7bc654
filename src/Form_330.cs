/*
 * Edits the configuration of one 330-type transmitter in a tabbed Windows Forms window. The
 * Transmitter setter copies a Transmitter_330 and its My330 device object into private fields and
 * controls, and the getter builds a new Transmitter_330 back from them, storing decimals as
 * integer thousandths; range and correction values are held in kelvin whenever the Temperature
 * flag is set. The sensor combo handler must have run before values are checked or shown, because
 * it sets SensorType, the limits, MinSpann and Temperature that the Leave and Validating handlers
 * and UpdateTemperatureValues all read. Live readings come from two timer-driven state machines
 * that share FormCommunication.AnswerFrom_9600_Port: timerLog polls continuously for the monitor
 * tab, which TimerLogToFile copies into a CSV file, and timerMeasure takes one reading for system
 * error correction. Connection waits spin on Application.DoEvents while timerAnswer counts the
 * shared Delay down to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using MineTra._330;
using MineTra.My;
using MineTra.My.Resources;
using MineTra.Properties;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra {
    //====================================
    // <summary>
    // Main window for 330
    //
    // Date created: 2009
    //====================================

    [DesignerGenerated]
    public class Form_330 : FormTransmitter {
        #region Ranges

        /// <summary>
        /// Chains to the main constructor with a Transmitter_330 made from an empty string, so a
        /// form created without a profile still runs the Transmitter setter and fills every control
        /// from that object.
        /// </summary>
        public Form_330()
            : this(new Transmitter_330(string.Empty)) {
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run first: the Transmitter setter writes into the controls it
        /// creates, fires their change handlers and may remove the log tab, so reversing these
        /// steps would touch controls that do not exist yet.
        /// </summary>
        public Form_330(Transmitter_330 transmitter) {
            InitializeComponent();
            // Goes through the Transmitter setter, which loads the profile into fields and
            // controls and finishes with UpdateTemperatureValues; the getter later builds a fresh
            // object from the form rather than returning this one.
            Transmitter = transmitter;
            // The name label comes from the shared Module1.transmitterName value, not from the
            // profile passed in.
            labelTransmitterName.Text = Module1.transmitterName;
        }

        #region Configuration page, local variables

        // Range
        private decimal rangeLower;
        /// <summary>
        /// rangeLower and rangeUpper hold the chosen span. They are in kelvin when Temperature is
        /// true, because every conversion wraps them as AbsoluteTemperature in K, and in the
        /// sensor's own unit otherwise; the getter stores them times 1000, so 373.15 becomes SpanHi
        /// 373150.
        /// </summary>
        private decimal rangeUpper;
        /// <summary>
        /// Upper and lower sensor limits, set by comboBoxSensors_SelectedIndexChanged_1 or
        /// buttonEditTabel_Click as the sensor or table value divided by 1000; the range validators
        /// reject an upper value above rangeMaxUpper and a lower value below rangeMinLower.
        /// </summary>
        private decimal rangeMaxUpper;
        private decimal rangeMinLower;
        /// <summary>
        /// Smallest accepted rangeUpper minus rangeLower, in the same unit as the range. Both range
        /// validators compare against it, and buttonEditTabel_Click sets it to 0 until the sensor
        /// combo handler recomputes it.
        /// </summary>
        private decimal MinSpann;

        // Sensor type and connection name
        private byte SensorType;
        /// <summary>
        /// Filled only by TextboxResistance_Validating (10 to 1000) while its box is visible. The
        /// setter writes the text box, not this field, so the getter sends the field's current
        /// value times 1000 until the box has been validated.
        /// </summary>
        private decimal PtxResistance;
        /// <summary>
        /// Two-wire cable resistance, set only by TextboxWireResistance_Validating (0 to 40) while
        /// its box is visible; as with PtxResistance, the setter fills just the text box.
        /// </summary>
        private decimal CableResistance;
        //CJC 
        private decimal fixedTemperature = new decimal(27315, 0, 0, false, 2);

        // Error correction
        private decimal errorCorrectionLower;
        /// <summary>
        /// errorCorrectionLower and errorCorrectionUpper are loaded in the setter from the device's
        /// measured values divided by 1000, shown rounded to three decimals for non-temperature
        /// sensors, and copied by the getter to ErrorCorrectionLower and ErrorCorrectionUpper.
        /// </summary>
        private decimal errorCorrectionUpper;
        private decimal measuredValueLower;
        private decimal measuredValueUpper;
        /// <summary>
        /// Reset to 0 by both measure buttons before timerMeasure starts.
        /// </summary>
        private int TimeOutMeasuring;
        /// <summary>
        /// The four error-correction values the getter sends to the device as value times 1000.
        /// TextError_Leave fills them from the boxes (kelvin for temperature sensors),
        /// timerMeasure_Tick_1 fills the measuring pair from a live reading, and the setter loads
        /// all four from the device.
        /// </summary>
        private decimal errorCorrectionReferenceLower;
        private decimal errorCorrectionReferenceUpper;
        private decimal errorCorrectionMeasuringLower;
        private decimal errorCorrectionMeasuringUpper;

        // Device information
        private string DeviceErrorCorrectionLowerString;
        /// <summary>
        /// Hold the text that UpdateTemperatureValues showed for errorCorrectionLower and
        /// errorCorrectionUpper in its non-temperature branch, before the measured boxes are
        /// overwritten with the measuring values.
        /// </summary>
        private string DeviceErrorCorrectionUpperString;
        /// <summary>
        /// Date and time of the current log line, rebuilt on every TimerLogToFile tick.
        /// </summary>
        private string MyDate = "";
        private string MyTime = "";
        /// <summary>
        /// Ambient and device temperatures from the profile, treated as kelvin whenever they are
        /// displayed; UpdateTemperatureValues converts them to the user's unit in both of its
        /// branches.
        /// </summary>
        private decimal MaxAmbientTemperature;
        private decimal MinAmbientTemperature;
        private decimal CurrentAmbientTemperature;
        /// <summary>
        /// Starts as _330.Sensor(13) and is replaced by the setter with the profile's sensor; the
        /// getter uses it to turn the two combo indexes into a sensor number.
        /// </summary>
        private _330.Sensor FormSensor = new _330.Sensor(13);
        /// <summary>
        /// Device-side data shared by the whole form: the setter assigns the profile's My330 to it,
        /// the getter reads lock status, CVD values and tables from it, the sensor combo writes
        /// MyCompleteSensor into it, and buttonEditTabel_Click hands it by ref to the table dialog.
        /// </summary>
        private SC1504 FormTransmitter = new SC1504();

        // Simulation
        private uint simulatedcurrent;

        // Logging and simulation
        private SC1504 LogTransmitter = new SC1504();
        /// <summary>
        /// Current state of the timerLog state machine; buttonStartMonitor_Click and
        /// buttonStopMonitor_Click reset it to LogInit.
        /// </summary>
        private LogModeDEf LogMode330;
        /// <summary>
        /// Chooses which error-correction field timerMeasure_Tick_1 fills: true for the upper
        /// measuring value, false for the lower one.
        /// </summary>
        private bool UpperMeasuring;
        /// <summary>
        /// Current state of timerMeasure_Tick_1. SysFinishOk returns it to SysInit, so each press
        /// of a measure button starts again from the connect step.
        /// </summary>
        private SystemMeasuringDef SysMode330;
        /// <summary>
        /// True while a CSV file is open; buttonSave330Samples_Click uses it to toggle between
        /// opening and closing the file.
        /// </summary>
        private bool LogToFile;
        /// <summary>
        /// Opened by buttonSave330Samples_Click and written by TimerLogToFile_Tick; it is closed
        /// only by the second click of the save button, whether made directly or through
        /// buttonStopMonitor_Click.
        /// </summary>
        private StreamWriter LogWriterUser;
        private string LineText = "";
        /// <summary>
        /// Sampling interval in milliseconds, the sampling box in seconds times 1000, used as
        /// TimerLogToFile.Interval.
        /// </summary>
        private double LogTime;

        // Tabel
        private CustomTabel FormTabel = new CustomTabel();
        /// <summary>
        /// Whether the selected sensor or table measures temperature. It picks the branch in
        /// UpdateTemperatureValues, UpdateErrorLimitLabel and every validator, and decides whether
        /// values are converted to and from kelvin.
        /// </summary>
        private bool Temperature;
        private static string TransmitterLogStatus;
        private static string CommandStatus;
        /// <summary>
        /// Countdown for connection waits. Callers set it to 15 and enable timerAnswer, whose ticks
        /// lower it by one down to 0; with that timer's default 100 ms interval a wait lasts about
        /// 1.5 seconds.
        /// </summary>
        private int Delay;

        /// <summary>
        /// Restarted when a request goes out; both waiting states resend after more than 500 ms
        /// without an answer.
        /// </summary>
        private Stopwatch timeStart = new Stopwatch();

        #endregion

        #region Controls

        internal TabControl TabControl;
        internal TabPage TabPageConfiguration;
        internal GroupBox GroupRange;
        internal TextBox TextBoxLowerRange;
        internal Label LabelSensorLimit;
        internal Label LabelRangeUpperUnit;
        internal Label LabelRangeLowerUnit;
        internal Label Label4;
        internal Label Label3;
        internal TextBox TextBoxRangeUpper;
        internal GroupBox GroupSensorShort;
        internal RadioButton RadioShortUpScale;
        internal RadioButton RadioShortDownScale;
        internal GroupBox GroupBox2;
        internal ComboBox ComboFilterLevel;
        internal Label Label14;
        private TabPage TabErrorCorrection;
        internal GroupBox GroupErrorCorrection;
        internal CheckBox CheckBoxErrorCorrection;
        internal Label LabelErrorLimit;
        internal Label LabelErrorUpperUnit;
        internal Label LabelErrorLowerUnit;
        internal Label LabelSensorUpperValue;
        internal Label LabelSensorLowerValue;
        internal GroupBox GroupBoxErrorCorrectionType;
        internal Label labelSystemCorrectionCorrection;
        internal Label labelSystemError;
        internal Label labelSensorCorrectionCorrection;
        internal Label labelSensorError;
        internal RadioButton RadioButtonSystemErrorCorrection;
        internal PictureBox PictureBoxSystemCorrection;
        internal Label labelSensorCorrection;
        internal RadioButton RadioButtonSensorErrorCorrection;
        internal PictureBox PictureBox1;
        internal Label LabelMeasureUpper;
        internal Label LabelMeasureLower;
        internal Button ButtonMeasureUpper;
        internal Button ButtonMeasureLower;
        internal Label LabelErrorCorrectionLowerReferenceUnit;
        internal TextBox TextBoxReferenceLow;
        internal Label LabelReferensLower;
        internal Label LabelErrorCorrectionUpperReferenceUnit;
        internal TextBox TextBoxReferenceHigh;
        internal Label LabelReferensHigher;
        private TabPage TabLogAndSimulation;
        private GroupBox groupBoxSimulation;
        private Label labelSimulationSpann;
        private Label labelSimulationCurrent;
        private TextBox textBoxSimulationCurrent;
        private Button buttonStopSimulation;
        private Button buttonStartSimulation;
        private GroupBox groupBoxMonitor;
        private Button buttonSaveSamples;
        private Button buttonStopMonitor;
        private Button buttonStartMonitor;
        private Label label25;
        private Label labelInputLog;
        private TextBox textBoxSampling;
        private TextBox textBoxMonitorCurrentLoop;
        private TextBox textBoxMonitorTemperature;
        private Label label23;
        private Label label21;
        private Label label27;
        internal Label label29;
        internal Label labelLogTemperature;
        private Label labelSystemCorrection;
        private Label label2;
        private System.Windows.Forms.Timer timerLog;
        private IContainer components;
        public TextBox textBoxMeasuredValueLower;
        public TextBox textBoxMeasuredValueUpper;
        public System.Windows.Forms.Timer timerMeasure;
        private SaveFileDialog SaveFileDialog;
        private System.Windows.Forms.Timer TimerLogToFile;
        private TextBox textBoxMonitorSensorStatus;
        private Label label7;
        private ProgressBar progressBarLogToFile;
        private ProgressBar progressBarLog;
        private Label label15;
        private TabPage tabPageSensors;
        private TabPage TabErrorMonitoring;
        internal GroupBox GroupErrorMonitoring;
        internal GroupBox GroupSensorBreak;
        internal RadioButton RadioUpScale;
        internal RadioButton RadioDownScale;
        private TabPage TabDeviceInformation;
        internal GroupBox GroupBox1;
        internal Label Label12;
        internal Label Label11;
        internal Label Label10;
        internal Label Label9;
        internal TextBox TextHardwareVersion;
        internal Label Label8;
        internal Label Label6;
        internal TextBox TextSerialNumber;
        internal TextBox TextHourCounter;
        internal TextBox TextSoftwareVer;
        internal TextBox TextProductId;
        internal TextBox TextVONumber;
        internal GroupBox GroupCustom;
        internal TextBox TextConfigDate;
        internal Label Label13;
        internal TextBox TextUserSign;
        internal Label Label1;
        internal Label Label5;
        internal TextBox TextTag;
        internal GroupBox groupBoxSensorShort;
        internal RadioButton RadioUpScaleShort;
        internal RadioButton RadioDownScaleShort;
        internal GroupBox groupBoxSensorType;
        internal Label labelConnection;
        internal ComboBox comboBoxConnection;
        internal Label labelSelectSensor;
        internal Label labelResistance;
        private TextBox textBoxResistance;
        internal Label labelCableResistance;
        private TextBox textBoxCableResistance;
        internal ComboBox comboBoxSensors;
        private CheckBox checkBoxSensorShort;
        private Label LabeLowerSensorLimit;
        internal GroupBox GroupCJC;
        internal Label LabelFixedUnit;
        internal TextBox TextFixedCJC;
        internal RadioButton RadioExternal;
        internal RadioButton RadioInternal;
        internal RadioButton RadioFixed;
        private System.Windows.Forms.Timer timerAnswer;
        internal GroupBox GroupConnectionChart;
        internal TextBox TextBoxMeasuredLow;
        internal TextBox TextBoxMeasuredHigh;
        internal TextBox textConfigurationCounter;
        internal Label labelConfigurationCounter;
        internal TextBox textBoxPassword;
        internal Label label1Password;
        internal TextBox textBoxMaxLoopVoltage;
        internal Label labelMaxLoopVoltage;
        internal TextBox textBoxMinAmbientTemperature;
        internal Label labelMinAmbientTemperature;
        internal TextBox textBoxMaxAmbientTemperature;
        internal Label labelMaxAmbientTemperature;
        private CheckBox checkBoxPassword;
        private GroupBox groupBoxInverseOutPut;
        private CheckBox checkBoxInverseOutput;
        internal TextBox textBoxNewPassword;
        internal Label labelNewPassword;
        private CheckBox checkBoxChangePassword;
        private Button buttonSaveNewPassword;
        internal TextBox textBoxNewPassword_2;
        internal Label labelNewPassword2;
        internal TextBox textBoxLoopVoltage;
        internal Label labelLoopVoltage;
        internal TextBox textBoxCurrentTemperature;
        internal Label labelCurrentTemperature;
        internal Label labelUnitCurrent;
        internal Label labelUnitMinAmbient;
        internal Label labelUnitMaxAmbient;
        internal TextBox textBoxDescriptor;
        internal Label labelDescriptor;
        private CheckBox checkBoxReadPrevious;
        private PictureBox pictureBoxConnectionChart;
        private Button buttonEditTabel;
        private Label labelMinimumLoadPot;
        private Label labelPtXZero;
        private Label labelPtXZeroRes;
        internal GroupBox groupBoxConnectionOutput;
        private PictureBox pictureBoxConnectionOutput;
        internal TextBox textBoxMessage;
        internal Label labelMessage;
        private Label labelPasswordInfo;
        internal Label labelPlintTempUnit;
        private Label labelPlintTemp;
        private TextBox textBoxPlintTemp;
        internal RadioButton RadioButtonSensorErrorCorrectionOff;
        internal Label labelCorrectionOff_3;
        internal Label labelCorrectionOff_2;
        internal Label labelCorrectionOff_1;
        private Label labelTransmitterName;

        #endregion

        #region Configuration, Profile properties

        /// <summary>
        /// Reading builds a new Transmitter_330 from the form's fields and controls, scaling
        /// decimals by 1000 into the integer fields of My330; writing loads such an object into the
        /// form. Each read also changes form state: it sets Temperature for table sensors, may put
        /// "0" into empty counter boxes and clears Module1.ReadHistory.
        /// </summary>
        public override TransmitterBase Transmitter {
            get {
                // Fix default sensor
                var IDefaultTransmitter = new Transmitter_330("C/R330");

                // Transmitter object
                if (!IsValidationOk) {
                    // While the base-class flag IsValidationOk is false, the plain default object
                    // is returned without reading any control; InitializeComponent sets the flag
                    // to true.
                    return IDefaultTransmitter;
                }

                // CJC selection codes match the setter's switch: 3 fixed, 2 external, 1 internal.
                // The fixed value is kelvin times 1000, so the field's start value 273.15 becomes
                // 273150; Convert.ToUInt32 rounds to the nearest integer.
                if (RadioFixed.Checked) {
                    IDefaultTransmitter.My330.CJCSelectType = 3;
                    IDefaultTransmitter.My330.CJCFixedValue =
                        Convert.ToUInt32(fixedTemperature*new decimal(1000));
                }
                else if (RadioExternal.Checked) {
                    IDefaultTransmitter.My330.CJCSelectType = 2;
                }
                else {
                    IDefaultTransmitter.My330.CJCSelectType = 1;
                }

                // Ranges
                IDefaultTransmitter.RangeLower = rangeLower;
                // The int cast truncates past three decimals: rangeLower 233.1504 gives SpanLo
                // 233150. The setter undoes this scaling by dividing by 1000.
                IDefaultTransmitter.My330.SpanLo = (int) (rangeLower*new decimal(1000));
                IDefaultTransmitter.RangeUpper = rangeUpper;
                IDefaultTransmitter.My330.SpanHi = (int) (rangeUpper*new decimal(1000));

                // Connection name and sensor type
                IDefaultTransmitter.ComboBoxTransmitterName = comboBoxSensors.Text;
                // Both the wrapper and the device object receive the visible combo texts, which
                // the setter uses to find the entries again for table sensors.
                IDefaultTransmitter.My330.MyCompleteSensor.ComboBoxName = comboBoxSensors.Text;
                IDefaultTransmitter.ComboBoxTransmitterConnection = comboBoxConnection.Text;
                IDefaultTransmitter.My330.MyCompleteSensor.ConnectionName =
                    comboBoxConnection.Text;
                int index = comboBoxConnection.SelectedIndex;
                // The sensor number is derived from both combo indexes at read time, so it follows
                // the current connection choice even though
                // comboBoxConnection_SelectedIndexChanged does not update SensorType.
                IDefaultTransmitter.SensorNumber =
                    FormSensor.SensorNumberFromCombobox_330(comboBoxSensors.SelectedIndex, index,
                                                            true);
                IDefaultTransmitter.My330.SensorType = IDefaultTransmitter.SensorNumber;

                // Sensor 130 with an upper range of 100 or less (SpanHi at most 100000) is stored
                // as 129. The setter maps 129 back to 130, so the form only ever shows the 130
                // entry; rangeUpper 80 gives SpanHi 80000 and sensor 129, while 150 keeps 130.
                if (IDefaultTransmitter.My330.SensorType == 130 &&
                    IDefaultTransmitter.My330.SpanHi <= 100000) {
                    IDefaultTransmitter.My330.SensorType = 129;
                    IDefaultTransmitter.SensorNumber = 129;
                }

                var MyProfileCorrectedSensor = new CustomTabel();
                var CheckSensor = new _330.Sensor(IDefaultTransmitter.SensorNumber);
                // Numbers above 200 are table sensors: their limits, minimum span and temperature
                // flag come from FormTransmitter.MyCompleteTabel instead of the built-in sensor
                // data, and a non-temperature table also supplies the unit number.
                if (IDefaultTransmitter.My330.SensorType > 200) {
                    MyProfileCorrectedSensor = FormTransmitter.MyCompleteTabel;
                    CheckSensor.MaxUpper = MyProfileCorrectedSensor.MaxUpper;
                    CheckSensor.MaxLower = MyProfileCorrectedSensor.MaxLower;
                    CheckSensor.Temperature = MyProfileCorrectedSensor.IsTemperature;
                    CheckSensor.Spann = MyProfileCorrectedSensor.MinSpann;
                    // Side effect of reading the property: the form's Temperature flag follows the
                    // table's IsTemperature.
                    Temperature = MyProfileCorrectedSensor.IsTemperature;
                    if (!Temperature) {
                        IDefaultTransmitter.My330.Unit =
                            (byte)
                            FormTransmitter.MyCompleteTabel.UnitNumber;
                    }
                }
                // The checked sensor object, with table limits applied when needed, replaces the
                // one whose names were set from the combo texts above.
                IDefaultTransmitter.My330.MyCompleteSensor = CheckSensor;

                // Ohm values times 1000, rounded: 100.5 becomes 100500. Convert.ToUInt32 throws
                // OverflowException for negative input, which the two resistance validators keep
                // out of the fields.
                IDefaultTransmitter.My330.PtXResistanceZeroDegreeCelsius =
                    Convert.ToUInt32(PtxResistance*new decimal(1000));
                IDefaultTransmitter.My330.RTD_2wireLoopResistance =
                    Convert.ToUInt32(CableResistance*new decimal(1000));

                // Sensor break
                IDefaultTransmitter.My330.SensorBreakSwitch = 1;
                if (RadioDownScale.Checked) {
                    IDefaultTransmitter.SensorBreak = Transmitter_330.ErrorIndication.DownScale;
                    IDefaultTransmitter.My330.SensorBreakValue = 3550;
                }
                else {
                    IDefaultTransmitter.SensorBreak = Transmitter_330.ErrorIndication.UpScale;
                    IDefaultTransmitter.My330.SensorBreakValue = 22000;
                }

                // Sensor Short
                if (checkBoxSensorShort.Checked) {
                    IDefaultTransmitter.My330.SensorSCSwitch = 1;
                    if (RadioDownScaleShort.Checked) {
                        IDefaultTransmitter.SensorShort = Transmitter_330.ErrorIndication.DownScale;
                        IDefaultTransmitter.My330.SensorSCValue = 3550;
                    }
                    else {
                        IDefaultTransmitter.SensorShort = Transmitter_330.ErrorIndication.UpScale;
                        IDefaultTransmitter.My330.SensorSCValue = 22000;
                    }
                }
                else {
                    IDefaultTransmitter.My330.SensorSCSwitch = 0;
                    if (RadioDownScaleShort.Checked) {
                        IDefaultTransmitter.My330.SensorSCValue = 3550;
                    }
                    else {
                        IDefaultTransmitter.My330.SensorSCValue = 22000;
                    }
                }

                // Error correction
                if (IDefaultTransmitter.My330.MyCompleteSensor.Temperature) {
                    if (CheckBoxErrorCorrection.Checked) {
                        IDefaultTransmitter.ErrorCorrectionSwitch = true;
                        IDefaultTransmitter.My330.SensorCorrectionSwitch = 1;
                    }
                    else {
                        IDefaultTransmitter.ErrorCorrectionSwitch = false;
                        IDefaultTransmitter.My330.SensorCorrectionSwitch = 0;
                    }
                }
                else {
                    IDefaultTransmitter.ErrorCorrectionSwitch = false;
                    IDefaultTransmitter.My330.SensorCorrectionSwitch = 0;
                }

                // The device switch is recomputed here regardless of the pass above: 0 when the
                // check box is clear, 2 with system correction selected, 1 otherwise. A
                // non-temperature sensor with the box checked therefore still gets 1 or 2 here
                // while ErrorCorrectionSwitch remains false.
                IDefaultTransmitter.My330.SensorCorrectionSwitch = 0;
                if (CheckBoxErrorCorrection.Checked) {
                    if (RadioButtonSystemErrorCorrection.Checked) {
                        IDefaultTransmitter.My330.SensorCorrectionSwitch = 2;
                    }
                    else {
                        IDefaultTransmitter.My330.SensorCorrectionSwitch = 1;
                    }
                }
                // Each correction value goes through double and is truncated by the int cast:
                // 373.1499 times 1000.0 gives 373149.
                IDefaultTransmitter.ErrorCorrectionLower = errorCorrectionLower;
                IDefaultTransmitter.My330.SensorCorrectionLoMeasuredValue =
                    (int) (((double) errorCorrectionMeasuringLower)*1000.0);
                IDefaultTransmitter.My330.SensorCorrectionLoReferenceValue =
                    (int) (((double) errorCorrectionReferenceLower)*1000.0);

                IDefaultTransmitter.ErrorCorrectionUpper = errorCorrectionUpper;
                IDefaultTransmitter.My330.SensorCorrectionHiMeasuredValue =
                    (int) (((double) errorCorrectionMeasuringUpper)*1000.0);
                IDefaultTransmitter.My330.SensorCorrectionHiReferenceValue =
                    (int) (((double) errorCorrectionReferenceUpper)*1000.0);

                // Output mode
                if (checkBoxInverseOutput.Checked) {
                    IDefaultTransmitter.My330.CLSpanHi = 4000;
                    IDefaultTransmitter.My330.CLSpanLo = 20000;
                }
                else {
                    IDefaultTransmitter.My330.CLSpanHi = 20000;
                    IDefaultTransmitter.My330.CLSpanLo = 4000;
                }

                // Tag
                IDefaultTransmitter.My330.Tag = TextTag.Text;
                IDefaultTransmitter.My330.ConfigUserSign = TextUserSign.Text;
                IDefaultTransmitter.My330.ConfigDate = TextConfigDate.Text;

                // Description
                IDefaultTransmitter.My330.Descriptor = textBoxDescriptor.Text;

                // Message
                IDefaultTransmitter.My330.Message = textBoxMessage.Text;

                // Filter
                IDefaultTransmitter.FilterLevel = ComboFilterLevel.SelectedIndex;
                // The selected index is stored as the filter byte; with no selection, the index -1
                // casts to 255 in C#'s default unchecked context.
                IDefaultTransmitter.My330.MainFilter = (byte) ComboFilterLevel.SelectedIndex;

                // Transmitter status
                try {
                    // Convert.ToInt32 throws on empty or non-numeric text; the catch leaves the
                    // counter at the new object's default and, only for empty text, writes "0"
                    // into the box so the next read parses. A negative number wraps when cast to
                    // uint.
                    IDefaultTransmitter.Hour24Counter = Convert.ToInt32(TextHourCounter.Text);
                    IDefaultTransmitter.My330.RuntimeCounter =
                        (uint) Convert.ToInt32(TextHourCounter.Text);
                }
                catch (Exception) {
                    if (TextHourCounter.Text == "") {
                        TextHourCounter.Text = "0";
                    }
                }

                try {
                    // Same handling as the hour counter: parse failures are swallowed and an empty
                    // box is reset to "0".
                    IDefaultTransmitter.My330.ConfigurationCounter =
                        (uint) Convert.ToInt32(textConfigurationCounter.Text);
                }
                catch (Exception) {
                    if (textConfigurationCounter.Text == "") {
                        textConfigurationCounter.Text = "0";
                    }
                }
                IDefaultTransmitter.VoNumber = TextVONumber.Text;
                IDefaultTransmitter.My330.PONumber = TextVONumber.Text;
                IDefaultTransmitter.ProductId = TextProductId.Text;
                IDefaultTransmitter.My330.ProductID = TextProductId.Text;
                // TransmitterConnected is set here when a product id is present, but it is cleared
                // again just before the return, so the returned object always carries false.
                if (IDefaultTransmitter.ProductId != "") {
                    IDefaultTransmitter.TransmitterConnected = true;
                }
                IDefaultTransmitter.SoftwareVer = TextSoftwareVer.Text;
                IDefaultTransmitter.My330.Firmware = TextSoftwareVer.Text;
                IDefaultTransmitter.SerialNumber = TextSerialNumber.Text;
                IDefaultTransmitter.My330.SNBatch = TextSerialNumber.Text;
                IDefaultTransmitter.HW = TextHardwareVersion.Text;
                IDefaultTransmitter.My330.HWVersion = TextHardwareVersion.Text;

                // TypeOfTransmitter takes the object's own Name, which comes from the "C/R330"
                // constructor argument.
                IDefaultTransmitter.TypeOfTransmitter = IDefaultTransmitter.Name;
                // textBoxPassword holds "********" after the setter loaded a locked device, unless
                // the user has typed or saved a new password since.
                IDefaultTransmitter.My330.Password = textBoxPassword.Text;
                // Lock status, CVD coefficients and the device's status values (loop voltage,
                // temperatures) come from the device object last assigned to FormTransmitter. The
                // form has no input controls for them, so they pass through unchanged.
                IDefaultTransmitter.My330.UnLockStatus = FormTransmitter.UnLockStatus;
                IDefaultTransmitter.My330.LoopVoltage = FormTransmitter.LoopVoltage;
                IDefaultTransmitter.My330.MaxVoltageLoop = FormTransmitter.MaxVoltageLoop;
                IDefaultTransmitter.My330.DeviceTemperature = FormTransmitter.DeviceTemperature;
                IDefaultTransmitter.My330.AmbientTemperaturMax = FormTransmitter.AmbientTemperaturMax;
                IDefaultTransmitter.My330.AmbientTemperaturMin = FormTransmitter.AmbientTemperaturMin;

                // CVD data
                IDefaultTransmitter.My330.CVD_type = FormTransmitter.CVD_type;
                IDefaultTransmitter.My330.CVD_R0 = FormTransmitter.CVD_R0;
                IDefaultTransmitter.My330.CVD_A = FormTransmitter.CVD_A;
                IDefaultTransmitter.My330.CVD_B = FormTransmitter.CVD_B;
                IDefaultTransmitter.My330.CVD_C = FormTransmitter.CVD_C;
                IDefaultTransmitter.My330.CVD_alpha = FormTransmitter.CVD_alpha;
                IDefaultTransmitter.My330.CVD_beta = FormTransmitter.CVD_beta;
                IDefaultTransmitter.My330.CVD_delta = FormTransmitter.CVD_delta;

                // Tabel data
                IDefaultTransmitter.My330.MainCustomTabel = FormTransmitter.MainCustomTabel;
                IDefaultTransmitter.My330.MyCompleteTabel = FormTransmitter.MyCompleteTabel;

                IDefaultTransmitter.TransmitterConnected = false;
                // ReadHistory is turned off after every read, so the check box setting applies
                // only until the next time the profile is taken from the form.
                Module1.ReadHistory = false;
                return IDefaultTransmitter;
            }
            // Loading order matters: the sensor combo indexes are set before the range fields, and
            // the sensor handler recomputes limits, SensorType and Temperature and redraws with
            // the old range; the final UpdateTemperatureValues call then shows the loaded range.
            set {
                // Transmitter profile object
                var My330Transmitter = (Transmitter_330) value;

                // Update form
                FormTransmitter = My330Transmitter.My330;
                // The profile's main table becomes both the form's table and the device object's
                // complete table, so later reads of MyCompleteTabel see the main table.
                FormTabel = My330Transmitter.My330.MainCustomTabel;
                My330Transmitter.My330.MyCompleteTabel = FormTabel;
                FormSensor = My330Transmitter.My330.MyCompleteSensor;

                // CJC
                switch (My330Transmitter.My330.CJCSelectType) {
                    case 1:
                        RadioInternal.Checked = true;
                        RadioExternal.Checked = false;
                        RadioFixed.Checked = false;
                        break;
                    case 2:
                        RadioInternal.Checked = false;
                        RadioExternal.Checked = true;
                        RadioFixed.Checked = false;
                        break;
                    case 3:
                        RadioInternal.Checked = false;
                        RadioExternal.Checked = false;
                        RadioFixed.Checked = true;
                        // Stored as kelvin times 1000, so 298150 becomes 298.15 K;
                        // UpdateTemperatureValues later shows it in the user's unit.
                        fixedTemperature =
                            My330Transmitter.My330.CJCFixedValue/new decimal(1000);
                        break;
                    default:
                        RadioInternal.Checked = true;
                        break;
                }

                // Connection name and sensor type
                var sensorName = "";
                // Reverse of the getter's mapping: a stored 129 is shown as 130, with a new Sensor
                // object for 130 so the combo helpers below find its entry.
                if (My330Transmitter.My330.MyCompleteSensor.SensorNumber == 129) {
                    My330Transmitter.My330.SensorType = 130;
                    My330Transmitter.My330.MyCompleteSensor.SensorNumber = 130;
                    var NewSensor =
                        new _330.Sensor(My330Transmitter.My330.MyCompleteSensor.SensorNumber);
                    My330Transmitter.My330.MyCompleteSensor = NewSensor;
                }

                // Table sensors are found by combo text instead of index; on a DropDownList combo,
                // setting Text selects the matching item, which fires SelectedIndexChanged when
                // the selection changes. The unit number comes from the profile's MyCustomTabel,
                // and Convert.ToByte throws above 255.
                if (My330Transmitter.My330.MyCompleteSensor.SensorNumber > 200) {
                    Temperature = false;
                    if (My330Transmitter.My330.MyCompleteTabel.IsTemperature) {
                        Temperature = true;
                    }

                    sensorName = My330Transmitter.My330.MyCompleteSensor.ComboBoxName;
                    comboBoxConnection.Text =
                        My330Transmitter.My330.MyCompleteSensor.ConnectionName;
                    comboBoxSensors.Text = sensorName;
                    comboBoxSensors.Text = sensorName;
                    comboBoxConnection.Text =
                        My330Transmitter.My330.MyCompleteSensor.ConnectionName;

                    My330Transmitter.My330.Unit =
                        Convert.ToByte(My330Transmitter.MyCustomTabel.UnitNumber);
                }
                else {
                    // Special
                    sensorName = My330Transmitter.My330.MyCompleteSensor.ComboBoxName;
                    // Built-in sensors are placed by index through the sensor's own helpers. Each
                    // assignment fires a combo handler: the connection one updates the cable box
                    // and chart, the sensor one sets SensorType, limits and Temperature and
                    // replaces FormTransmitter.MyCompleteSensor.
                    comboBoxConnection.SelectedIndex =

                        My330Transmitter.My330.MyCompleteSensor.
                            IndexNumberToConnectionCombobox(
                                My330Transmitter.My330.MyCompleteSensor.Connection);
                    comboBoxSensors.SelectedIndex =

                        My330Transmitter.My330.MyCompleteSensor.
                            IndexNumberToSensorCombobox_330(
                                My330Transmitter.My330.MyCompleteSensor.SensorNumber);
                }


                // Range
                rangeLower = My330Transmitter.My330.SpanLo/new decimal(1000);
                rangeUpper = My330Transmitter.My330.SpanHi/new decimal(1000);

                // PTX resistance
                textBoxResistance.Text =
                    (My330Transmitter.My330.PtXResistanceZeroDegreeCelsius/new decimal(1000)).
                        ToString();
                textBoxCableResistance.Text =
                    (My330Transmitter.My330.RTD_2wireLoopResistance/new decimal(1000)).ToString();

                // Sensor break
                if (My330Transmitter.My330.SensorBreakSwitch == 1) {
                    if (My330Transmitter.My330.SensorBreakValue >= 22000) {
                        RadioUpScale.Checked = true;
                        RadioDownScale.Checked = false;
                    }
                    else {
                        RadioUpScale.Checked = false;
                        RadioDownScale.Checked = true;
                    }
                    RadioDownScale.Enabled = true;
                    RadioUpScale.Enabled = true;
                }
                else {
                    if (My330Transmitter.My330.SensorBreakValue >= 22000) {
                        RadioDownScale.Checked = false;
                        RadioUpScale.Checked = true;
                    }
                    else {
                        RadioDownScale.Checked = true;
                        RadioUpScale.Checked = false;
                    }
                    RadioDownScale.Enabled = false;
                    RadioUpScale.Enabled = false;
                }

                // Sensor short
                if (My330Transmitter.My330.SensorSCSwitch == 1) {
                    checkBoxSensorShort.Checked = true;
                    if (My330Transmitter.My330.SensorSCValue >= 22000) {
                        RadioUpScaleShort.Checked = true;
                        RadioDownScaleShort.Checked = false;
                    }
                    else {
                        RadioUpScaleShort.Checked = false;
                        RadioDownScaleShort.Checked = true;
                    }
                    RadioDownScaleShort.Enabled = true;
                    RadioUpScaleShort.Enabled = true;
                }
                else {
                    checkBoxSensorShort.Checked = false;
                    if (My330Transmitter.My330.SensorSCValue >= 22000) {
                        RadioDownScaleShort.Checked = false;
                        RadioUpScaleShort.Checked = true;
                    }
                    else {
                        RadioDownScaleShort.Checked = true;
                        RadioUpScaleShort.Checked = false;
                    }
                    RadioDownScaleShort.Enabled = false;
                    RadioUpScaleShort.Enabled = false;
                }

                // Error correction
                if (My330Transmitter.My330.SensorCorrectionSwitch != 0) {
                    RadioButtonSensorErrorCorrection.Checked = true;
                    if (My330Transmitter.My330.SensorCorrectionSwitch == 2) {
                        RadioButtonSystemErrorCorrection.Checked = true;
                    }

                    CheckBoxErrorCorrection.Checked = true;
                    TextBoxReferenceLow.Enabled = true;
                    TextBoxReferenceHigh.Enabled = true;
                    TextBoxMeasuredLow.Enabled = true;
                    TextBoxMeasuredHigh.Enabled = true;
                }
                else {
                    CheckBoxErrorCorrection.Checked = false;
                    TextBoxReferenceLow.Enabled = false;
                    TextBoxReferenceHigh.Enabled = false;
                    TextBoxMeasuredLow.Enabled = false;
                    TextBoxMeasuredHigh.Enabled = false;
                }

                // The profile's ErrorCorrectionLower is read first but immediately replaced, so
                // the field ends as the device's measured low value over 1000: 273150 gives
                // 273.15.
                errorCorrectionLower = My330Transmitter.ErrorCorrectionLower;
                errorCorrectionLower =
                    (decimal)
                    (My330Transmitter.My330.SensorCorrectionLoMeasuredValue/1000.0);
                // Integer thousandths are divided as double and cast back to decimal, so 273150
                // gives 273.15 here too.
                errorCorrectionReferenceLower =
                    (decimal)
                    (My330Transmitter.My330.SensorCorrectionLoReferenceValue/1000.0);
                errorCorrectionMeasuringLower =
                    (decimal)
                    (My330Transmitter.My330.SensorCorrectionLoMeasuredValue/1000.0);

                // Upper values follow the same rule as the lower ones: the field ends as the
                // device's measured high value divided by 1000.
                errorCorrectionUpper = My330Transmitter.ErrorCorrectionUpper;
                errorCorrectionUpper =
                    (decimal)
                    (My330Transmitter.My330.SensorCorrectionHiMeasuredValue/1000.0);
                errorCorrectionReferenceUpper =
                    (decimal)
                    (My330Transmitter.My330.SensorCorrectionHiReferenceValue/1000.0);
                errorCorrectionMeasuringUpper =
                    (decimal)
                    (My330Transmitter.My330.SensorCorrectionHiMeasuredValue/1000.0);

                // Output mode
                if (My330Transmitter.My330.CLSpanHi >= 20000) {
                    checkBoxInverseOutput.Checked = false;
                } else {
                    // Inverted
                    checkBoxInverseOutput.Checked = true;
                }

                // Password
                if (My330Transmitter.My330.UnLockStatus == 0) {
                    textBoxPassword.Text = "0000";
                    checkBoxPassword.Checked = false;
                    Module1.Password = "";
                }
                else {
                    textBoxPassword.Text = "********";
                    checkBoxPassword.Checked = true;
                }

                // Tag
                TextTag.Text = My330Transmitter.Tag;
                TextTag.Text = My330Transmitter.My330.Tag;
                TextUserSign.Text = My330Transmitter.My330.ConfigUserSign;
                TextConfigDate.Text = My330Transmitter.My330.ConfigDate;

                // Description
                textBoxDescriptor.Text = My330Transmitter.My330.Descriptor;

                // Message
                textBoxMessage.Text = My330Transmitter.My330.Message;

                // Filter
                ComboFilterLevel.SelectedIndex = My330Transmitter.FilterLevel;
                try {
                    ComboFilterLevel.SelectedIndex = My330Transmitter.My330.MainFilter;
                }
                catch (Exception) {
                    MessageBox.Show("Check filter");
                    ComboFilterLevel.SelectedIndex = My330Transmitter.FilterLevel;
                }

                // Transmitter status
                TextHourCounter.Text = My330Transmitter.My330.RuntimeCounter.ToString();
                TextVONumber.Text = My330Transmitter.My330.PONumber;
                TextProductId.Text = My330Transmitter.My330.ProductID;
                TextSoftwareVer.Text = My330Transmitter.My330.Firmware;
                TextSerialNumber.Text = My330Transmitter.My330.SNBatch;
                TextHardwareVersion.Text = My330Transmitter.HW;
                TextHardwareVersion.Text = My330Transmitter.My330.HWVersion;
                textConfigurationCounter.Text =
                    My330Transmitter.My330.ConfigurationCounter.ToString();
                textBoxMaxLoopVoltage.Text = My330Transmitter.My330.MaxVoltageLoop.ToString();
                // Kept in fields so UpdateTemperatureValues can redraw them in the user's unit
                // whenever it runs.
                MaxAmbientTemperature = My330Transmitter.My330.AmbientTemperaturMax;
                MinAmbientTemperature = My330Transmitter.My330.AmbientTemperaturMin;
                CurrentAmbientTemperature = My330Transmitter.My330.DeviceTemperature;
                // The device value is divided by 1000 and anything below 1.000 is shown as 0: 500
                // shows "0" and 12000 shows "12"; the "0.#" format keeps at most one decimal.
                decimal NewLoopVoltage = My330Transmitter.My330.LoopVoltage / 1000u;
                if (NewLoopVoltage < new decimal(1000, 0, 0, false, 3)) {
                    NewLoopVoltage = new decimal(0);
                }
                textBoxLoopVoltage.Text = NewLoopVoltage.ToString("0.#");

                // Update tabs
                TabControl.SelectedIndex = 0;
                if (!My330Transmitter.TransmitterConnected) {
                    TabControl.TabPages.Remove(TabLogAndSimulation);
                }
                My330Transmitter.TransmitterConnected = false;

                // File name
                Text = My330Transmitter.Name;
                if (!(FileName == "")) {
                    Text = Text + " - " + FileName;
                }
                // FormTransmitter is assigned again after the combo handlers ran, then everything
                // unit-dependent is redrawn with the loaded range and correction values.
                FormTransmitter = My330Transmitter.My330;
                UpdateTemperatureValues();
            }
        }

        protected override void UpdateSimulationCurrentValues()
        {}

        #endregion

        #region Profile methods

        //====================================
        // Update information on Required Unit label
        //====================================

        public string UpDateUnit(byte Sensor) {
            // Maps a sensor number to its unit label: 2 to 4 give "Ohm", 83 gives "%", 129 and 130
            // give "mV", 201 to 204 give the unit name of a newly built CustomTabel, and any other
            // number gives an empty string.
            string label = "";
            switch (Sensor) {
                case 2:
                case 3:
                case 4:
                    label = "Ohm";
                    break;

                case 83:
                    label = "%";
                    break;

                case 0x81:
                case 130:
                    label = "mV";
                    break;

                case 201:
                case 202:
                case 203:
                case 204:
                    // The unit comes from a fresh CustomTabel rather than the form's table;
                    // UpdateTemperatureValues uses FormTransmitter.MyCompleteTabel's unit itself
                    // for sensor types 200 and up.
                    var tabel = new CustomTabel();
                    label = tabel.UnitName;
                    break;
            }
            return label;
        }

        //====================================
        // Update temperature depending on Label text
        //   But also mA, Ohm ...
        //====================================

        protected override void UpdateTemperatureValues() {
            // Two layouts: for temperature sensors every stored value is kelvin and is shown
            // converted to the unit in Settings, with up to two decimals; for other sensors the
            // raw decimals are shown next to a unit from UpDateUnit or the table. Both end by
            // refreshing the error-limit label.
            if (Temperature) {
                // The unit is read from Settings on every call, so ApplyDynamicResources can
                // redraw after the user changes it.
                var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                // rangeLower 273.15 K shows as "0" in Celsius and as "273.15" in kelvin; "0.##"
                // drops trailing zeros.
                TextBoxLowerRange.Text =
                    new AbsoluteTemperature(rangeLower, TemperatureUnit.K).ToString("0.##",

                                                                          TemperatureUnit);
                TextBoxRangeUpper.Text =
                    new AbsoluteTemperature(rangeUpper, TemperatureUnit.K).ToString("0.##",

                                                                          TemperatureUnit);
                TextBoxReferenceHigh.Text =
                    new AbsoluteTemperature(errorCorrectionReferenceUpper, TemperatureUnit.K).ToString("0.##",



                                                                                             TemperatureUnit);
                TextBoxReferenceLow.Text =
                    new AbsoluteTemperature(errorCorrectionReferenceLower, TemperatureUnit.K).ToString("0.##",



                                                                                             TemperatureUnit);
                TextBoxMeasuredHigh.Text =
                    new AbsoluteTemperature(errorCorrectionMeasuringUpper, TemperatureUnit.K).ToString("0.##",



                                                                                             TemperatureUnit);
                TextBoxMeasuredLow.Text =
                    new AbsoluteTemperature(errorCorrectionMeasuringLower, TemperatureUnit.K).ToString("0.##",



                                                                                             TemperatureUnit);
                // Ambient values are formatted with no decimals; a conversion failure shows a
                // message, but the unit labels below are still updated.
                try {
                    textBoxMaxAmbientTemperature.Text =
                        new AbsoluteTemperature(MaxAmbientTemperature, TemperatureUnit.K).ToString("0.",



                                                                                         TemperatureUnit);
                    textBoxMinAmbientTemperature.Text =
                        new AbsoluteTemperature(MinAmbientTemperature, TemperatureUnit.K).ToString("0.",



                                                                                         TemperatureUnit);
                    textBoxCurrentTemperature.Text =
                        new AbsoluteTemperature(CurrentAmbientTemperature, TemperatureUnit.K).ToString("0.",



                                                                                             TemperatureUnit);
                }
                catch (Exception) {
                    MessageBox.Show("Error in ambient temperature");
                }

                LabelRangeLowerUnit.Text = TemperatureUnit.ToString();
                LabelRangeUpperUnit.Text = TemperatureUnit.ToString();
                LabelErrorLowerUnit.Text = TemperatureUnit.ToString();
                LabelErrorUpperUnit.Text = TemperatureUnit.ToString();
                labelLogTemperature.Text = TemperatureUnit.ToString();
                labelPlintTempUnit.Text = TemperatureUnit.ToString();
                labelUnitMaxAmbient.Text = TemperatureUnit.ToString();
                labelUnitMinAmbient.Text = TemperatureUnit.ToString();
                labelUnitCurrent.Text = TemperatureUnit.ToString();

                LabelErrorCorrectionLowerReferenceUnit.Text = TemperatureUnit.ToString();
                LabelErrorCorrectionUpperReferenceUnit.Text = TemperatureUnit.ToString();


                // MinSpann is wrapped as DifferenceTemperature rather than AbsoluteTemperature for
                // the lower-limit label, because it is a span and not a point on the scale.
                DifferenceTemperature DeltaTemperature = new DifferenceTemperature((double) MinSpann, TemperatureUnit.C);
                AbsoluteTemperature HighLimit = new AbsoluteTemperature(MinSpann, TemperatureUnit.C);
                var HighSensorValue = new AbsoluteTemperature(rangeMaxUpper, TemperatureUnit.K);
                var LowSensorValue = new AbsoluteTemperature(rangeMinLower, TemperatureUnit.K);

                // TemperatureUnit is passed as the IFormatProvider of string.Format, so the
                // AbsoluteTemperature arguments are formatted in that unit.
                LabelSensorLimit.Text = string.Format(TemperatureUnit,
                                                      My.Resources.Resources.UpperSensorMaxValue,
                                                       HighSensorValue);
                LabeLowerSensorLimit.Text = string.Format(TemperatureUnit,
                                                          My.Resources.Resources.
                                                              LowerSensorLimits,
                                                           LowSensorValue,
                                                          DeltaTemperature);


                // Device information
                TextFixedCJC.Text =
                    new AbsoluteTemperature(fixedTemperature, TemperatureUnit.K).ToString("0.##",

                                                                                TemperatureUnit);
                LabelFixedUnit.Text = TemperatureUnit.ToString();
            }
            else {
                var loc_TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                {
                    // Non-temperature values are shown as stored, such as a range of 0 to 400 for
                    // a resistance sensor.
                    TextBoxLowerRange.Text = Convert.ToString(rangeLower);
                    TextBoxRangeUpper.Text = Convert.ToString(rangeUpper);
                    // The measured boxes first show errorCorrectionLower and errorCorrectionUpper
                    // rounded to three decimals; that text is saved in the device strings and then
                    // replaced by the measuring values, which are what the boxes end up showing.
                    TextBoxMeasuredLow.Text =
                        Convert.ToString(decimal.Round(errorCorrectionLower, 3));
                    TextBoxMeasuredHigh.Text =
                        Convert.ToString(decimal.Round(errorCorrectionUpper, 3));
                    DeviceErrorCorrectionLowerString = TextBoxMeasuredLow.Text;
                    DeviceErrorCorrectionUpperString = TextBoxMeasuredHigh.Text;
                    TextBoxMeasuredLow.Text =
                        Convert.ToString(decimal.Round(errorCorrectionMeasuringLower, 3));
                    TextBoxMeasuredHigh.Text =
                        Convert.ToString(decimal.Round(errorCorrectionMeasuringUpper, 3));
                    // In this branch the reference boxes take the range text, not the stored
                    // reference values.
                    TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                    TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                    // The unit comes from the field SensorType through UpDateUnit, except when
                    // FormTransmitter's sensor type is 200 or more, where the table's unit number
                    // and name are used.
                    var MyQuantity = new PhysicalQuantity(new decimal(0), UpDateUnit(SensorType));
                    if (FormTransmitter.SensorType >= 200) {
                        var MyMeasuringUnit =
                            new PhysicalQuantity(FormTransmitter.MyCompleteTabel.UnitNumber,
                                                 FormTransmitter.MyCompleteTabel.UnitName);
                        MyQuantity = MyMeasuringUnit;
                    }
                    MyQuantity.Unit.ToString();
                    LabelRangeLowerUnit.Text = MyQuantity.Unit.ToString();
                    LabelRangeUpperUnit.Text = MyQuantity.Unit.ToString();
                    LabelErrorLowerUnit.Text = MyQuantity.Unit.ToString();
                    LabelErrorUpperUnit.Text = MyQuantity.Unit.ToString();
                    labelLogTemperature.Text = MyQuantity.Unit.ToString();
                    labelPlintTempUnit.Text = MyQuantity.Unit.ToString();
                    // Ambient temperatures keep the temperature unit even for non-temperature
                    // sensors, since they describe the device and not the input.
                    labelUnitMaxAmbient.Text = loc_TemperatureUnit.ToString();
                    labelUnitMinAmbient.Text = loc_TemperatureUnit.ToString();
                    labelUnitCurrent.Text = loc_TemperatureUnit.ToString();

                    LabelErrorCorrectionLowerReferenceUnit.Text = MyQuantity.Unit.ToString();
                    LabelErrorCorrectionUpperReferenceUnit.Text = MyQuantity.Unit.ToString();

                    try {
                        textBoxMaxAmbientTemperature.Text =
                            new AbsoluteTemperature(MaxAmbientTemperature, TemperatureUnit.K).ToString("0.",



                                                                                                loc_TemperatureUnit);
                        textBoxMinAmbientTemperature.Text =
                            new AbsoluteTemperature(MinAmbientTemperature, TemperatureUnit.K).ToString("0.",



                                                                                                loc_TemperatureUnit);
                        textBoxCurrentTemperature.Text =
                            new AbsoluteTemperature(CurrentAmbientTemperature, TemperatureUnit.K).ToString(
                                "0.",
                                loc_TemperatureUnit);
                    }
                    catch (Exception) {
                        MessageBox.Show("Error in ambient temperature");
                    }

                    // Limits are shown as PhysicalQuantity values in the sensor's unit, without
                    // the temperature format provider.
                    var loc_HighSensorValue = new PhysicalQuantity(rangeMaxUpper,
                                                                   UpDateUnit(SensorType));
                    var loc_LowSensorValue = new PhysicalQuantity(rangeMinLower,
                                                                  UpDateUnit(SensorType));
                    var loc_HighLimit = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));
                    LabelSensorLimit.Text = string.Format(My.Resources.Resources.UpperSensorMaxValue,
                                                           loc_HighSensorValue);
                    LabeLowerSensorLimit.Text = string.Format(
                        My.Resources.Resources.LowerSensorLimits,
                         loc_LowSensorValue,
                         loc_HighLimit);
                }
            }
            // Runs after both branches so the limit text follows the range just shown.
            UpdateErrorLimitLabel();
        }

        /// <summary>
        /// Redraws all unit-dependent text, for instance after the temperature unit in Settings
        /// changed.
        /// </summary>
        public override void ApplyDynamicResources() {
            UpdateTemperatureValues();
        }

        //====================================
        // Update max error correction label
        //====================================

        private void UpdateErrorLimitLabel() {
            // The allowed correction is 10% of the span. For temperature it is capped at 5 K:
            // 273.15 to 373.15 gives 10, shown as 5; 273.15 to 293.15 gives 2.
            if (Temperature) {
                var loc_TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                var loc_Value =
                    new DifferenceTemperature(0.1*((double) (rangeUpper - rangeLower)), TemperatureUnit.K);
                var loc_5Cel = new DifferenceTemperature(5.0, TemperatureUnit.K);
                if (loc_Value > loc_5Cel) {
                    loc_Value = loc_5Cel;
                }
                LabelErrorLimit.Text = string.Format(loc_TemperatureUnit,
                                                     My.Resources.Resources.
                                                         MaxErrorCorrectionIs,
                                                     loc_Value);
            }
            else {
                // Other sensors get 10% of the span with no cap, in the unit from UpDateUnit: a
                // range of 0 to 400 on sensor 2 gives 40 Ohm.
                var loc_TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                var loc_Value =
                    new DifferenceTemperature(0.1*((double) (rangeUpper - rangeLower)), TemperatureUnit.K);
                var loc_2 =
                    new DifferenceTemperature(0.1*((double) (rangeUpper - rangeLower)), TemperatureUnit.K);


                var loc_Quantity = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));
                loc_Quantity.Unit.ToString();

                double LocTextIndex = 0.1*((double) (rangeUpper - rangeLower));
                var CorrectUnit = new PhysicalQuantity((decimal) LocTextIndex,
                                                       UpDateUnit(SensorType));
                if (loc_Value > loc_2) {
                    loc_Value = loc_2;
                }
                LabelErrorLimit.Text = string.Format(My.Resources.Resources.MaxErrorCorrectionIs,
                                                     CorrectUnit);
            }
        }

        #endregion

        #region Input validation routines

        //====================================
        // Range upper
        //====================================

        public void TextRangeUpper_Validating(object sender, CancelEventArgs e) {
            // SetError and ClearError only flag the box; e.Cancel is never set, so focus can still
            // leave with an invalid value. Because Leave runs before Validating in Windows Forms,
            // this handler sees the text already rewritten by TextRangeUpper_Leave.
            decimal SensorValue = 0;
            decimal MinSpan = 0;
            var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);

            if (Temperature) {
                // We need double check here
                string loc_CurrentValue = TextBoxRangeUpper.Text;
                if (!decimal.TryParse(TextBoxRangeUpper.Text, out SensorValue)) {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                // Typed values are in the user's unit and are compared in kelvin: 100 °C gives
                // 373.15.
                decimal loc_CurrentValue2 = new AbsoluteTemperature(SensorValue, TemperatureUnit)[ TemperatureUnit.K ];
                SensorValue = decimal.Round(loc_CurrentValue2, 3);

                // The unrounded kelvin value is kept, and rangeUpper takes it before the checks,
                // so a value that fails them is still stored.
                SensorValue = loc_CurrentValue2;
                rangeUpper = SensorValue;
                // Checks run in order and the first failure wins: above the sensor limit, then
                // span too small. With rangeLower 273.15 and MinSpann 10, typing 5 °C gives 278.15
                // - 273.15 = 5 < 10, so SpanTooNarrow.
                if (SensorValue > rangeMaxUpper) {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                    return;
                }
                if (SensorValue - rangeLower < MinSpann) {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
                    return;
                }
            }
            else {
                String CurrentValue = TextBoxRangeUpper.Text;

                if (!decimal.TryParse(TextBoxRangeUpper.Text, out SensorValue)) {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                else {
                    // Non-temperature values are used as typed, without rounding, and are also
                    // stored before the checks.
                    rangeUpper = SensorValue;
                    if (SensorValue > rangeMaxUpper) {
                        SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                        return;
                    }
                    if (SensorValue - rangeLower < MinSpann) {
                        SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
                        return;
                    }
                }
            }

            // Reached only when every check passed, so the limit label follows an accepted range.
            UpdateErrorLimitLabel();
            ClearError(TextBoxRangeUpper);
        }

        /// <summary>
        /// Runs before TextRangeUpper_Validating. It stores the value in kelvin and rewrites the
        /// box rounded to whole units of the user's scale, so the validator parses the rounded
        /// text: 99.6 °C is stored as 372.75 K, the box becomes "100", and validation then stores
        /// 373.15 K.
        /// </summary>
        public void TextRangeUpper_Leave(object sender, EventArgs e) {
            var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);

            // We need double check here
            decimal SensorValue = 0;
            if (Temperature) {
                if (decimal.TryParse(TextBoxRangeUpper.Text, out SensorValue)) {
                    decimal TempValue = new AbsoluteTemperature(SensorValue, TemperatureUnit)[ TemperatureUnit.K ];
                    decimal Result = TempValue;
                    rangeUpper = Result;
                    TextBoxRangeUpper.Text =
                        Convert.ToString(
                            decimal.Round(new AbsoluteTemperature(Result, TemperatureUnit.K)[ TemperatureUnit ]));
                    // An empty reference box gets the new upper range as its default.
                    if (TextBoxReferenceHigh.Text == "") {
                        TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                    }
                }
            }
            else {
                // Non-temperature values are rounded to three decimals, so 400.12345 becomes
                // 400.123 in both field and box.
                if (decimal.TryParse(TextBoxRangeUpper.Text, out SensorValue)) {
                    decimal HelpValue = decimal.Round(SensorValue, 3);
                    rangeUpper = HelpValue;
                    TextBoxRangeUpper.Text = rangeUpper.ToString();
                    if (TextBoxReferenceHigh.Text == "") {
                        TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                    }
                }
            }
        }

        //====================================
        // Range lower
        //====================================

        public void TextRangeLowerNew_Validating(object sender, CancelEventArgs e) {
            // Mirror of TextRangeUpper_Validating for the lower end, except that rangeLower itself
            // is not written here; TextRangeLowerNew_Leave, which runs first, already stored it.
            // The limit labels are refreshed once the checks pass.
            if (Temperature) {
                var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);

                decimal SensorValue = 0;
                if (!decimal.TryParse(TextBoxLowerRange.Text, out SensorValue)) {
                    SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                decimal loc_CurrentValue = new AbsoluteTemperature(SensorValue, TemperatureUnit)[ TemperatureUnit.K ];
                decimal loc_Temp = loc_CurrentValue;
                SensorValue = loc_Temp;
                if (SensorValue < rangeMinLower) {
                    SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                    return;
                }
                // Uses the current rangeUpper: with rangeUpper 373.15 and MinSpann 10, a lower
                // value above 363.15 K fails.
                if (rangeUpper - SensorValue < MinSpann) {
                    SetError(TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);
                    return;
                }
                var DeltTemp = new DifferenceTemperature((double) MinSpann, TemperatureUnit.C);
                var LimitT = new AbsoluteTemperature(MinSpann, TemperatureUnit.C);
                var HighT = new AbsoluteTemperature(rangeMaxUpper, TemperatureUnit.K);
                var LowT = new AbsoluteTemperature(rangeMinLower, TemperatureUnit.K);

                LabelSensorLimit.Text = string.Format(TemperatureUnit,
                                                      My.Resources.Resources.UpperSensorMaxValue,
                                                       HighT);
                LabeLowerSensorLimit.Text = string.Format(TemperatureUnit,
                                                          My.Resources.Resources.
                                                              LowerSensorLimits,
                                                           LowT,
                                                          DeltTemp);
            }
            else {
                decimal SensorValue = 0;
                if (!decimal.TryParse(TextBoxLowerRange.Text, out SensorValue)) {
                    SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                if (SensorValue < rangeMinLower) {
                    SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                    return;
                }

                // Sensor types 2 to 4 (the "Ohm" types in UpDateUnit) also limit the lower end to
                // half the upper one: with an upper range of 400, 201 is rejected while 200 passes
                // this test.
                switch (SensorType) {
                    case 2:
                    case 3:
                    case 4:
                        if (SensorValue > rangeUpper/new decimal(2)) {
                            SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        break;
                }

                if ((rangeUpper - SensorValue) < MinSpann) {
                    SetError(TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);
                    return;
                }

                var HighSensorValue = new PhysicalQuantity(rangeMaxUpper, UpDateUnit(SensorType));
                var LowSensorValue = new PhysicalQuantity(rangeMinLower, UpDateUnit(SensorType));
                var HighLimit = new PhysicalQuantity(MinSpann, UpDateUnit(SensorType));
                LabelSensorLimit.Text = string.Format(My.Resources.Resources.UpperSensorMaxValue,
                                                       HighSensorValue);
                LabeLowerSensorLimit.Text = string.Format(
                    My.Resources.Resources.LowerSensorLimits,
                     LowSensorValue,
                     HighLimit);
            }
            UpdateErrorLimitLabel();
            ClearError(TextBoxLowerRange);
        }

        /// <summary>
        /// Mirror of TextRangeUpper_Leave: stores rangeLower in kelvin, or rounded to three
        /// decimals for other sensors, and fills an empty lower reference box.
        /// </summary>
        public void TextRangeLowerNew_Leave(object sender, EventArgs e) {
            var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            decimal TempSpan = 0;

            if (Temperature) {
                if (decimal.TryParse(TextBoxLowerRange.Text, out TempSpan)) {
                    decimal TempValue = new AbsoluteTemperature(TempSpan, TemperatureUnit)[ TemperatureUnit.K ];
                    decimal Result = TempValue;
                    rangeLower = Result;
                    TextBoxLowerRange.Text =
                        Convert.ToString(
                            decimal.Round(new AbsoluteTemperature(Result, TemperatureUnit.K)[ TemperatureUnit ]));
                    if (TextBoxReferenceLow.Text == "") {
                        TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                    }
                }
            }
            else {
                if (decimal.TryParse(TextBoxLowerRange.Text, out TempSpan)) {
                    decimal HelpValue = decimal.Round(TempSpan, 3);
                    rangeLower = HelpValue;
                    TextBoxLowerRange.Text = rangeLower.ToString();
                    if (TextBoxReferenceLow.Text == "") {
                        TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                    }
                }
            }
        }

        //====================================
        // Fixed cold junction temperature
        //====================================

        public void TextFixedCJC_Validating(object sender, CancelEventArgs e) {
            // Accepts 233.15 to 358.15 K, i.e. -40 to 85 °C, and stores the value in kelvin
            // rounded to two decimals by formatting it with "0.##" in K and parsing it back: 25 °C
            // gives "298.15" and so 298.15.
            decimal SensorValue = 0;

            if (!decimal.TryParse(TextFixedCJC.Text, out SensorValue)) {
                SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
                return;
            }

            var Temp = new AbsoluteTemperature(SensorValue,
                                               new TemperatureUnit(Settings.Default.CurrentTemperatureUnit));

            if (Temp <
                new AbsoluteTemperature(new decimal(23315, 0, 0, false, 2), TemperatureUnit.K)) {
                SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                return;
            }

            if (Temp >
                new AbsoluteTemperature(new decimal(35815, 0, 0, false, 2), TemperatureUnit.K)) {
                SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                return;
            }

            var currentUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            fixedTemperature =
                decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), currentUnit).
                                  ToString("0.##", TemperatureUnit.K));

            ClearError(TextFixedCJC);
        }

        /// <summary>
        /// Checks only that the value is not below 0 K, stores it in kelvin the same way as the
        /// validator, and rewrites the box with the typed value rounded to two decimals in the
        /// user's unit.
        /// </summary>
        public void TextFixedCJC_Leave(object sender, EventArgs e) {
            decimal TempValue = 0;

            if (!decimal.TryParse(TextFixedCJC.Text, out TempValue)) {
                SetError(TextFixedCJC, My.Resources.Resources.MustBeNumeric);
                return;
            }

            var Temp = new AbsoluteTemperature(TempValue,
                                               new TemperatureUnit(Settings.Default.CurrentTemperatureUnit));

            if (Temp < new AbsoluteTemperature(new decimal(0), TemperatureUnit.K)) {
                SetError(TextFixedCJC, My.Resources.Resources.OutsideRange);
                return;
            }

            var currentUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            fixedTemperature =
                decimal.Parse(new AbsoluteTemperature(decimal.Parse(TextFixedCJC.Text), currentUnit).
                                  ToString("0.##", TemperatureUnit.K));

            TextFixedCJC.Text = Convert.ToString(Math.Round(TempValue, 2));
            ClearError(TextFixedCJC);
        }


        //====================================
        // Device info
        //====================================

        #region Text box validation

        //Text box validation

        public void TextDevInfo_KeyDown(object sender, KeyEventArgs e) {
            // For Ctrl+V and Shift+Insert, the key press is suppressed when the clipboard text
            // contains any character below 0x20 or above 0x7F; text without such characters is
            // left to the default paste.
            if (((e.KeyCode == Keys.V) && e.Control) ||
                ((e.KeyCode == Keys.Insert) && e.Shift)) {
                if (Clipboard.ContainsText()) {
                    string clipboardText = Clipboard.GetText();
                    int index = 0;
                    while (index < clipboardText.Length) {
                        char character = clipboardText[index];
                        if ((Strings.AscW(character) < 0x20) || (Strings.AscW(character) > 0x7f)) {
                            e.SuppressKeyPress = true;
                            break;
                        }
                        index++;
                    }
                }
            }
        }

        /// <summary>
        /// Typed characters outside 0x20 to 0x7E are dropped, except backspace (8), so editing
        /// still works.
        /// </summary>
        public void TextDevInfo_KeyPress(object sender, KeyPressEventArgs e) {
            if ((Strings.AscW(e.KeyChar) > 0x7e) || (Strings.AscW(e.KeyChar) < 0x20)) {
                if (Strings.AscW(e.KeyChar) != 8) {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same as TextDevInfo_KeyPress, but the lower bound is 0x21, so a space is also refused in
        /// password boxes.
        /// </summary>
        public void PasswordText_KeyPress(object sender, KeyPressEventArgs e) {
            if ((Strings.AscW(e.KeyChar) > 0x7e) || (Strings.AscW(e.KeyChar) < 0x21)) {
                if (Strings.AscW(e.KeyChar) != 8) {
                    e.Handled = true;
                }
            }
        }

        #endregion

        //====================================
        // Error correction
        //====================================

        public void TextError_Validating(object sender, CancelEventArgs e) {
            // Checks one of the four correction boxes. All values are converted to kelvin (a
            // non-temperature sensor's values are taken as typed) and rounded to three decimals.
            // The tolerance is 10% of the span, capped at 5 K, as in UpdateErrorLimitLabel.
            var UnitValue = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);

            // Measured value
            decimal TempValue = 0;
            decimal ReferenceValue = 0;
            var hTextBox = (TextBox) sender;
            // A parsing failure flags the box and ends; a successful parse is converted to kelvin
            // for temperature sensors, so 25 °C gives 298.15.
            if (!decimal.TryParse(hTextBox.Text, out TempValue)) {
                SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                return;
            }
            else {
                decimal A = Temperature ? new AbsoluteTemperature(TempValue, UnitValue)[ TemperatureUnit.K ] : TempValue;
                TempValue = decimal.Round(A, 3);
            }
            // A span of 273.15 to 373.15 gives 10, capped to 5; 273.15 to 293.15 gives 2. The cap
            // applies to non-temperature sensors here as well.
            decimal MaxTempValue = new AbsoluteTemperature((decimal) (0.1*((double) (rangeUpper - rangeLower))), TemperatureUnit.K)[ TemperatureUnit.K ];
            decimal MaxAllowed = new AbsoluteTemperature(new decimal(5), TemperatureUnit.K)[ TemperatureUnit.K ];
            if (MaxTempValue > MaxAllowed) {
                MaxTempValue = MaxAllowed;
            }

            // If sender = measured high
            if (sender.Equals(TextBoxMeasuredHigh)) {
                // A measured value is checked against the reference box beside it. With reference
                // 373.15 K and tolerance 5 the accepted band is 368.15 to 378.15; Math.Abs is
                // applied to the measured value, so -370 is judged like 370.
                if (!decimal.TryParse(TextBoxReferenceHigh.Text, out ReferenceValue)) {
                    SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                decimal hReferenceTemperatureValue = Temperature ? new AbsoluteTemperature(ReferenceValue, UnitValue)[ TemperatureUnit.K ] : ReferenceValue;
                hReferenceTemperatureValue = decimal.Round(hReferenceTemperatureValue, 3);

                if (Math.Abs(TempValue) > (hReferenceTemperatureValue + MaxTempValue)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(TempValue) < (hReferenceTemperatureValue - MaxTempValue)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxMeasuredHigh);
            }

            // If sender = measured low
            if (sender.Equals(TextBoxMeasuredLow)) {
                // Same band check for the low pair, against TextBoxReferenceLow.
                if (!decimal.TryParse(TextBoxReferenceLow.Text, out ReferenceValue)) {
                    SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                decimal hReferenceTemperatureValue = Temperature ? new AbsoluteTemperature(ReferenceValue, UnitValue)[ TemperatureUnit.K ] : ReferenceValue;
                hReferenceTemperatureValue = decimal.Round(hReferenceTemperatureValue, 3);

                if (Math.Abs(TempValue) > (hReferenceTemperatureValue + MaxTempValue)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(TempValue) < (hReferenceTemperatureValue - MaxTempValue)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxMeasuredLow);
            }


            // If sender = reference high
            if (sender.Equals(TextBoxReferenceHigh)) {
                // A reference value must lie within the tolerance of the range end and within 5 of
                // it: with rangeUpper 373.15 and tolerance 5, 379 is rejected by the first test.
                if (Math.Abs(TempValue) > (MaxTempValue + rangeUpper)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(TempValue) < (rangeUpper - MaxTempValue)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                // allow +-5 C from upper range
                if (Math.Abs(TempValue) > (rangeUpper + new decimal(5))) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(TempValue) <
                    (rangeUpper - new decimal(5))) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxReferenceHigh);
            }

            // If sender = reference low
            if (sender.Equals(TextBoxReferenceLow)) {
                // Same two checks around rangeLower for the low reference.
                if (Math.Abs(TempValue) > (MaxTempValue + rangeLower)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(TempValue) < (rangeLower - MaxTempValue)) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                // allow +-5 C from lower range
                if (Math.Abs(TempValue) > (rangeLower + new decimal(5))) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                if (Math.Abs(TempValue) <
                    (rangeLower - new decimal(5))) {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }

                ClearError(TextBoxReferenceLow);
            }
        }

        /// <summary>
        /// Stores the box value in kelvin (a non-temperature sensor's value as typed), rounded to
        /// three decimals, in the field that belongs to the sending box. Unparsable text leaves the
        /// field unchanged.
        /// </summary>
        public void TextError_Leave(object sender, EventArgs e) {
            var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            var ObjectControl = (TextBox) sender;
            decimal TempValue = 0;

            if (decimal.TryParse(ObjectControl.Text, out TempValue)) {
                // Typing 25 with Celsius selected stores 298.15 in the field of the sending box;
                // only one of the four comparisons below matches.
                decimal A = Temperature ? new AbsoluteTemperature(TempValue, TemperatureUnit)[ TemperatureUnit.K ] : TempValue;
                decimal Result = decimal.Round(A, 3);
                if (sender.Equals(TextBoxMeasuredHigh)) {
                    errorCorrectionMeasuringUpper = Result;
                }
                if (sender.Equals(TextBoxMeasuredLow)) {
                    errorCorrectionMeasuringLower = Result;
                }
                if (sender.Equals(TextBoxReferenceHigh)) {
                    errorCorrectionReferenceUpper = Result;
                }
                if (sender.Equals(TextBoxReferenceLow)) {
                    errorCorrectionReferenceLower = Result;
                }
            }
        }

        //====================================
        // Wire resistance 2 wire connection validation
        //====================================

        public void TextboxWireResistance_Validating(object sender, CancelEventArgs e) {
            // The box is visible only with connection index 0 and a sensor that uses it, so a
            // hidden box clears any old error without touching CableResistance. Visible values
            // from 0 to 40 are accepted and stored.
            if (textBoxCableResistance.Visible) {
                var MyTemperatureUnit =
                    new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);

                decimal TempValue = 0;
                if (!decimal.TryParse(textBoxCableResistance.Text, out TempValue)) {
                    SetError(textBoxCableResistance, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                if (TempValue > new decimal(40)) {
                    SetError(textBoxCableResistance, My.Resources.Resources.MustBeLessThanMax);
                    return;
                }

                if (TempValue < new decimal(0)) {
                    SetError(textBoxCableResistance, My.Resources.Resources.MustBeLessThanMax);
                    return;
                }
                CableResistance = TempValue;
                ClearError((Control)sender);
                return;
            }
            ClearError((Control)sender);
        }

        //====================================
        // PTX resistance validation
        //====================================

        public void TextboxResistance_Validating(object sender, CancelEventArgs e) {
            // The sensor handler shows this box only for sensor index 5; values from 10 to 1000
            // are stored in PtxResistance, which the getter sends as thousandths.
            if (textBoxResistance.Visible) {
                var MyTemperatureUnit =
                    new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);

                decimal TempValue = 0;
                if (!decimal.TryParse(textBoxResistance.Text, out TempValue)) {
                    SetError(textBoxResistance, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                if (TempValue > new decimal(1000)) {
                    SetError(textBoxResistance, My.Resources.Resources.MustBeLessThanMax);
                    return;
                }

                if (TempValue < new decimal(10)) {
                    SetError(textBoxResistance, My.Resources.Resources.MustBeGreaterThanMin);
                    return;
                }
                PtxResistance = TempValue;
                ClearError((Control)sender);
                return;
            }
            ClearError((Control)sender);
        }


        //====================================
        // Close window
        //====================================

        public override bool? Close() {
            // Only asks: Yes returns true, No returns false, and Cancel or a closed box returns
            // null; it neither closes nor saves anything itself.
            DialogResult dialogResult =
                MessageBox.Show(My.Resources.Resources.SaveConfiguration, "Exit",
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Cancel) {
                switch (dialogResult) {
                    case DialogResult.Yes:
                        return new bool?(true);

                    case DialogResult.No:
                        return new bool?(false);
                }
                return null;
            }
            return null;
        }

        #endregion

        #region Configuration

        //====================================
        // Form loading
        //====================================

        public void Form330_Load(object sender, EventArgs e) {
            // Defaults when nothing is selected: connection index 1 and the first sensor. Each
            // assignment fires that combo's change handler, which sets visibility, limits and the
            // chart.
            if (comboBoxConnection.SelectedIndex == -1) {
                comboBoxConnection.SelectedIndex = 1;
            }
            if (comboBoxSensors.SelectedIndex == -1) {
                comboBoxSensors.SelectedIndex = 0;
            }
            Text = Transmitter.Name;

            // System error correction is enabled only when the product id box shows something
            // other than the literal "Product ID".
            if (TextProductId.Text != "Product ID") {
                SystemErrorCorrectionOn();
            }
            else {
                SystemErrorCorrectionOff();
            }
            labelPasswordInfo.Text = My.Resources.Resources.PasswordDefault;
            labelPlintTemp.Text = My.Resources.Resources.TerminalTemp;
        }

        //====================================
        // Update filter combo box
        //====================================

        private void UpdateFilter(byte FilterTabell) {
            // Rebuilds the filter list for table 0 or 1 and reselects the previous index. Both
            // lists and the designer's list have 17 entries, so the same index stays valid when
            // switching between them.
            int selected = ComboFilterLevel.SelectedIndex;
            ComboFilterLevel.Items.Clear();
            switch (FilterTabell) {
                case 0:
                    ComboFilterLevel.Items.Add("0.22");
                    ComboFilterLevel.Items.Add("1.1");
                    ComboFilterLevel.Items.Add("1.5");
                    ComboFilterLevel.Items.Add("2.3");
                    ComboFilterLevel.Items.Add("3.1");
                    ComboFilterLevel.Items.Add("4.6");
                    ComboFilterLevel.Items.Add("6.8");
                    ComboFilterLevel.Items.Add("11");
                    ComboFilterLevel.Items.Add("13");
                    ComboFilterLevel.Items.Add("20");
                    ComboFilterLevel.Items.Add("27");
                    ComboFilterLevel.Items.Add("42");
                    ComboFilterLevel.Items.Add("55");
                    ComboFilterLevel.Items.Add("83");
                    ComboFilterLevel.Items.Add("109");
                    ComboFilterLevel.Items.Add("167");
                    ComboFilterLevel.Items.Add("219");
                    break;
                case 1:
                    ComboFilterLevel.Items.Add("0.15");
                    ComboFilterLevel.Items.Add("0.5");
                    ComboFilterLevel.Items.Add("0.6");
                    ComboFilterLevel.Items.Add("0.9");
                    ComboFilterLevel.Items.Add("1.2");
                    ComboFilterLevel.Items.Add("1.9");
                    ComboFilterLevel.Items.Add("2.4");
                    ComboFilterLevel.Items.Add("3.6");
                    ComboFilterLevel.Items.Add("4.8");
                    ComboFilterLevel.Items.Add("7.3");
                    ComboFilterLevel.Items.Add("9.5");
                    ComboFilterLevel.Items.Add("14");
                    ComboFilterLevel.Items.Add("18");
                    ComboFilterLevel.Items.Add("29");
                    ComboFilterLevel.Items.Add("40");
                    ComboFilterLevel.Items.Add("58");
                    ComboFilterLevel.Items.Add("76");
                    break;
            }
            // An argument other than 0 or 1 leaves the list empty, and then any index but -1 makes
            // this assignment throw ArgumentOutOfRangeException; Update_ConnectionChart passes
            // only 0 and 1.
            ComboFilterLevel.SelectedIndex = selected;
        }

        //=======================
        // System errorcorrection off
        //=======================

        private void SystemErrorCorrectionOff() {
            // Greys out the system-correction radio, its labels and its picture.
            RadioButtonSystemErrorCorrection.Enabled = false;
            labelSystemCorrection.Enabled = false;
            labelSystemError.Enabled = false;
            labelSystemCorrectionCorrection.Enabled = false;
            PictureBoxSystemCorrection.Enabled = false;
        }

        //============================
        // System errorcorrection on
        //============================

        private void SystemErrorCorrectionOn() {
            // Re-enables the system-correction radio and its labels.
            RadioButtonSystemErrorCorrection.Enabled = true;
            labelSystemCorrection.Enabled = true;
            labelSystemError.Enabled = true;
            labelSystemCorrectionCorrection.Enabled = true;
        }

        //====================================
        // Check box - Error correction changed
        //====================================

        public void CheckBoxErrorCorrection_CheckedChanged(object sender, EventArgs e) {
            // Enables the four correction boxes only while the check box is set.
            if (CheckBoxErrorCorrection.Checked) {
                TextBoxMeasuredHigh.Enabled = true;
                TextBoxMeasuredLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                TextBoxReferenceLow.Enabled = true;
            }
            else {
                TextBoxMeasuredHigh.Enabled = false;
                TextBoxMeasuredLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceLow.Enabled = false;
            }
        }

        /// <summary>
        /// The handler wired to CheckBoxErrorCorrection in InitializeComponent. Besides the four
        /// boxes, the measure buttons are enabled only when the box is checked and system
        /// correction is chosen.
        /// </summary>
        private void CheckBoxErrorCorrection_CheckedChanged_1(object sender, EventArgs e) {
            if (CheckBoxErrorCorrection.Checked) {
                TextBoxMeasuredHigh.Enabled = true;
                TextBoxMeasuredLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                TextBoxReferenceLow.Enabled = true;
                
                if( RadioButtonSystemErrorCorrection.Checked ) {
                    ButtonMeasureLower.Enabled = true;
                    ButtonMeasureUpper.Enabled = true;
                }
                else {
                    ButtonMeasureLower.Enabled = false;
                    ButtonMeasureUpper.Enabled = false;
                }
            }
            else {
                TextBoxMeasuredHigh.Enabled = false;
                TextBoxMeasuredLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceLow.Enabled = false;
                ButtonMeasureLower.Enabled = false;
                ButtonMeasureUpper.Enabled = false;
            }
        }

        //====================================
        // Upper measure button
        //====================================

        private void ButtonMeasureUpper_Click(object sender, EventArgs e) {
            // Marks the upper value as target and starts timerMeasure. Both buttons stay disabled
            // until the state machine reaches SysFinishOk.
            TimeOutMeasuring = 0;
            UpperMeasuring = true;
            ButtonMeasureUpper.Enabled = false;
            ButtonMeasureLower.Enabled = false;
            timerMeasure.Enabled = true;
        }

        //====================================
        // Lower measure button
        //====================================

        private void ButtonMeasureLower_Click(object sender, EventArgs e) {
            // Same for the lower value.
            UpperMeasuring = false;
            TimeOutMeasuring = 0;
            ButtonMeasureUpper.Enabled = false;
            ButtonMeasureLower.Enabled = false;
            timerMeasure.Enabled = true;
        }

        #endregion

        #region Logging and simulation

        //====================================
        // Textbox simulation current leave
        //====================================

        public void textBoxSimulationCurrent_Leave(object sender, EventArgs e) {
            var MyControl = (TextBox)sender;
        }

        //====================================
        // Valid simulation current
        //====================================

        public void textBoxSimulationCurrent_Validating(object sender, CancelEventArgs e) {
            // simulatedcurrent is zeroed first, so an invalid entry leaves 0 to be sent. Accepted
            // values are 4 to 20 and are stored in thousandths, rounded: 12.3456 gives 12346.
            decimal TempValue = 0;
            var MyControl = (TextBox) sender;
            simulatedcurrent = 0u;

            if (!decimal.TryParse(MyControl.Text, out TempValue)) {
                SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                return;
            }

            if (TempValue < new decimal(4) || TempValue > new decimal(20)) {
                SetError((Control)sender, My.Resources.Resources.OutsideRange);
                return;
            }

            simulatedcurrent = Convert.ToUInt32(TempValue*new decimal(1000));
            ClearError(textBoxSimulationCurrent);
        }

        //====================================
        // Error correction sensor/system chech changed
        //====================================

        private void RadioButtonSensorErrorCorrection_CheckedChanged(object sender, EventArgs e) {
            // Sensor correction shows the sensor value labels and hides the measure labels and
            // buttons; the system radio's handler does the opposite.
            if (RadioButtonSensorErrorCorrection.Checked) {
                LabelSensorLowerValue.Visible = true;
                LabelSensorUpperValue.Visible = true;
                LabelMeasureLower.Visible = false;
                LabelMeasureUpper.Visible = false;
                ButtonMeasureLower.Visible = false;
                ButtonMeasureUpper.Visible = false;
            }
        }

        private void RadioButtonSystemErrorCorrection_CheckedChanged(object sender, EventArgs e) 
        {
            // The measure buttons are shown here, and enabled only while the correction check box
            // is set.
            if (RadioButtonSystemErrorCorrection.Checked) {
                LabelSensorLowerValue.Visible = false;
                LabelSensorUpperValue.Visible = false;
                LabelMeasureLower.Visible = true;
                LabelMeasureUpper.Visible = true;
                ButtonMeasureLower.Visible = true;
                ButtonMeasureUpper.Visible = true;
                if( CheckBoxErrorCorrection.Checked ) {
                    ButtonMeasureLower.Enabled = true;
                    ButtonMeasureUpper.Enabled = true;
                }
                else {
                    ButtonMeasureLower.Enabled = false;
                    ButtonMeasureUpper.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Closes the port with the "OFF USB" argument, disconnects through FormCommunication and
        /// stops its Timer_500. The monitor and simulation stop handlers call it only when the
        /// other function is idle.
        /// </summary>
        private void DisconnectTransmitter() {
            FormCommunication.Default.OpenComport("OFF USB", false);
            FormCommunication.Default.ButtonDisConnect_Click(null, null);
            FormCommunication.Default.Timer_500.Enabled = false;
        }

        //====================================
        // Start simulation
        //====================================

        private void buttonStartSimulation_Click(object sender, EventArgs e) {
            // The first click (stop still disabled) relabels the button "Update" and, when
            // monitoring is not running, connects and waits; otherwise monitoring already holds
            // the connection. Later clicks only resend the current value.
            if (buttonStopSimulation.Enabled == false) {
                buttonStartSimulation.Text = "Update";

                buttonStopSimulation.Enabled = true;
                if (buttonStartMonitor.Enabled == true) {
                    Module1.ConnectedDeviceText = "";
                    Module1.AskForId = false;
                    Delay = 15;
                    FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    timerAnswer.Enabled = true;
                    // The wait spins on Application.DoEvents so timerAnswer can tick Delay down;
                    // when Delay reaches 0 the error is shown, simulation is stopped and the
                    // method returns without sending.
                    while (Module1.ConnectedDeviceText == "") {
                        Application.DoEvents();
                        if (Delay == 0) {
                            Module1.ConnectedDeviceText = "Error";
                            MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                            buttonStopSimulation_Click(null, null);
                            buttonStopSimulation.Enabled = false;
                            return;
                        }
                    }
                    timerAnswer.Enabled = false;
                }
            }

            // Sends the start command with the value from textBoxSimulationCurrent_Validating; the
            // stop handler sends the same command with "00" in place of "01".
            var CW2 = new SC1504();
            uint MyLocalSimulatedCurrent = simulatedcurrent;
            string ComString = CW2.BuildSimulationCommand("00", "01", (int) MyLocalSimulatedCurrent, true);
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(ComString, false);
        }

        //====================================
        // Stop simulation
        //====================================

        private void buttonStopSimulation_Click(object sender, EventArgs e) {
            // Sends the stop command, waits 100 ms on the UI thread, and disconnects only if
            // monitoring is not running, since both share the connection.
            buttonStartSimulation.Text = "Start";
            buttonStopSimulation.Enabled = false;
            var CW2 = new SC1504();
            uint MyLocalSimulatedCurrent = simulatedcurrent;
            string ComString = CW2.BuildSimulationCommand("00", "00", (int)MyLocalSimulatedCurrent, true);
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(ComString, false);
            Thread.Sleep(100);
            if (!buttonStopMonitor.Enabled)
            {
               DisconnectTransmitter(); 
            }
        }

        //====================================
        // Start log 
        //====================================

        private void buttonStartMonitor_Click(object sender, EventArgs e) {
            // Switches the buttons and starts timerLog at LogInit; the 10 ms timer then steps
            // through the connect, request and answer states.
            buttonStartMonitor.Enabled = false;
            buttonStopMonitor.Enabled = true;
            buttonSaveSamples.Enabled = true;
            textBoxSampling.Enabled = true;
            progressBarLog.Visible = true;
            LogMode330 = LogModeDEf.LogInit;
            timerLog.Enabled = true;
        }

        //====================================
        // Stop Log 
        //====================================

        private void buttonStopMonitor_Click(object sender, EventArgs e) {
            // Resets the buttons and readouts and, if a CSV file is open (its progress bar
            // visible), closes it through the save handler's toggle. The connection is dropped
            // only when simulation is not running.
            buttonStartMonitor.Enabled = true;
            buttonStopMonitor.Enabled = false;
            buttonSaveSamples.Enabled = false;
            textBoxSampling.Enabled = false;
            progressBarLog.Visible = false;
            textBoxMonitorTemperature.Text = "";
            textBoxMonitorSensorStatus.Text = "";
            textBoxMonitorCurrentLoop.Text = "";
            if (progressBarLogToFile.Visible == true) {
                buttonSave330Samples_Click(sender, e);
            }
            LogMode330 = LogModeDEf.LogInit;
            timerLog.Enabled = false;
            if (!buttonStopSimulation.Enabled)
            {
                DisconnectTransmitter();
            }
        }

        //====================================
        // Timer state machine monitor transmitter
        //====================================

        private void timerLog_Tick(object sender, EventArgs e) {
            // Each tick handles one state. Normal cycle: LogInit, LogConnect, LogWaitConnect, then
            // LogWriting and LogWaitingAnswer repeating. LogInit skips to LogWriting when
            // simulation already holds the connection; a connect timeout goes to LogErrorConnect
            // and then LogFinishLogging.
            string command;
            string sensorStatus;
            string answer;
            string answerPart1;
            string answerPart2;
            SC1504.LogDataBlock loc_Block1;
            SC1504.LogDataBlock loc_Block2;
            SC1504.LogDataBlock loc_Block3;
            SC1504.LogDataBlock loc_Block4;
            decimal MyValue;
            TemperatureUnit TemperatureUnit;
            long elapsed;
            switch (LogMode330) {
                case LogModeDEf.LogInit:
                    LogMode330 = LogModeDEf.LogConnect;
                    Delay = 15;
                    if (buttonStopSimulation.Enabled == true) {
                        LogMode330 = LogModeDEf.LogWriting;
                    }
                    break;

                case LogModeDEf.LogConnect:
                    Module1.ConnectedDeviceText = "";
                    Module1.AskForId = false;
                    FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    LogMode330 = LogModeDEf.LogWaitConnect;
                    break;

                // Blocks inside the tick, pumping messages until Module1.ConnectedDeviceText
                // changes; at Delay 0 it sets Delay to -1 and the text to "Error", which ends the
                // loop and selects LogErrorConnect.
                case LogModeDEf.LogWaitConnect:
                    timerAnswer.Enabled = true;
                    while (Module1.ConnectedDeviceText == "") {
                        Application.DoEvents();
                        if (Delay == 0) {
                            Delay = -1;
                            Module1.ConnectedDeviceText = "Error";
                            LogMode330 = LogModeDEf.LogErrorConnect;
                        }
                    }
                    timerAnswer.Enabled = false;
                    if (Module1.ConnectedDeviceText != "Error") {
                        LogMode330 = LogModeDEf.LogWriting;
                    }
                    break;

                // Clears the shared answer before sending, so only a reply to this request is
                // seen, then restarts the stopwatch.
                case LogModeDEf.LogWriting:
                    LogMode330 = LogModeDEf.LogWaitingAnswer;
                    FormCommunication.AnswerFrom_9600_Port = "";
                    command = LogTransmitter.BuildExtendedLogCommand("00", "0", true);
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(command, false);
                    timeStart.Restart();
                    break;

                // An answer is consumed and the next request follows on the next tick, whether or
                // not the answer checked out; without an answer the state waits up to 500 ms and
                // then resends.
                case LogModeDEf.LogWaitingAnswer:
                    if (FormCommunication.AnswerFrom_9600_Port != "") {
                        string loc_OperationStatus = "";
                        sensorStatus = "";
                        answer = FormCommunication.AnswerFrom_9600_Port;
                        FormCommunication.AnswerFrom_9600_Port = "";
                        if (LogTransmitter.CheckAnswer(answer, ref loc_OperationStatus, ref sensorStatus)) {

                            long loc_Timing = timeStart.ElapsedMilliseconds;
                            textBoxMonitorSensorStatus.Text = sensorStatus;
                            answerPart1 = "";
                            answerPart2 = "";
                            loc_Block1.Unit = 0;
                            loc_Block1.Number = 0;
                            loc_Block1.MessuredValue = 0;
                            loc_Block2.Unit = 0;
                            loc_Block2.Number = 0;
                            loc_Block2.MessuredValue = 0;
                            loc_Block3.Unit = 0;
                            loc_Block3.Number = 0;
                            loc_Block3.MessuredValue = 0;
                            loc_Block4.Unit = 0;
                            loc_Block4.Number = 0;
                            loc_Block4.MessuredValue = 0;

                            if (LogTransmitter.SortLogAnswer(answer, ref answerPart1, ref answerPart2, ref loc_Block1,
                                                            ref loc_Block2, ref loc_Block3,
                                                            ref loc_Block4)) {
                                // Block 1 is the loop current in thousandths, shown with three
                                // decimals: 12345 gives "12.345".
                                textBoxMonitorCurrentLoop.Text =
                                    (loc_Block1.MessuredValue / new decimal(1000)).ToString("0.000");

                                MyValue = new decimal(0);

                                // Transmitter internal temperature in K
                                if (loc_Block4.MessuredValue != 0) {
                                    TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                                    MyValue =
                                        decimal.Round(
                                            (decimal)
                                            (loc_Block4.MessuredValue / 1000.0), 2);
                                    textBoxPlintTemp.Text =
                                        Convert.ToString(
                                            new AbsoluteTemperature(MyValue, TemperatureUnit.K)[ TemperatureUnit ]);
                                }

                                // Sensor item
                                switch (loc_Block2.Number)
                                {
                                    // Sensors 2 to 4, 83, 129 and 130 are shown raw with three
                                    // decimals. On "Sensor short" the current sensor's MaxLower,
                                    // and on "Sensor open" its MaxUpper, both over 1000, are shown
                                    // instead of the reading.
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 83:
                                    case 129:
                                    case 130:
                                        if (sensorStatus == "Ok") {
                                            MyValue =
                                                decimal.Round(
                                                    (decimal)
                                                    (loc_Block2.MessuredValue / 1000.0), 3);
                                            textBoxMonitorTemperature.Text = MyValue.ToString();
                                        }
                                        else {
                                            if (string.Compare(sensorStatus, "Sensor short") == 0) {
                                                MyValue =
                                                    FormTransmitter.MyCompleteSensor.MaxLower /
                                                    new decimal(1000);
                                                textBoxMonitorTemperature.Text = MyValue.ToString();
                                            }
                                            else if (string.Compare(sensorStatus, "Sensor open") == 0) {
                                                MyValue =
                                                    FormTransmitter.MyCompleteSensor.MaxUpper /
                                                    new decimal(1000);
                                                textBoxMonitorTemperature.Text = MyValue.ToString();
                                            }
                                            else {
                                                MyValue =
                                                    decimal.Round(
                                                        (decimal)
                                                        (loc_Block2.MessuredValue / 1000.0), 3);
                                                textBoxMonitorTemperature.Text = MyValue.ToString();
                                            }

                                        }
                                        break;
                                    // Table sensors convert from kelvin only when the main table
                                    // is a temperature table; short and open show the table's
                                    // limits in the same way.
                                    case 200:
                                    case 201:
                                    case 202:
                                    case 203:
                                    case 204:
                                        TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                                        if (sensorStatus == "Ok") {
                                            if (FormTransmitter.MainCustomTabel.IsTemperature) {
                                                MyValue =
                                                    decimal.Round(
                                                        (decimal)
                                                        (loc_Block2.MessuredValue / 1000.0), 2);
                                                textBoxMonitorTemperature.Text =
                                                    Convert.ToString(new AbsoluteTemperature(MyValue, TemperatureUnit.K)[TemperatureUnit]);
                                            }
                                            else {
                                                MyValue =
                                                    decimal.Round(
                                                        (decimal)(loc_Block2.MessuredValue / 1000.0),
                                                        3);
                                                    textBoxMonitorTemperature.Text = MyValue.ToString();
                                            }
                                        }
                                        else {
                                            if (string.Compare(sensorStatus, "Sensor short") == 0) {
                                                MyValue =
                                                    FormTransmitter.MainCustomTabel.MaxLower /
                                                    new decimal(1000);
                                            }
                                            else if (string.Compare(sensorStatus, "Sensor open") == 0) {
                                                MyValue =
                                                    FormTransmitter.MainCustomTabel.MaxUpper /
                                                    new decimal(1000);
                                            }
                                            else {
                                                if (FormTransmitter.MainCustomTabel.IsTemperature) {
                                                    MyValue =
                                                        decimal.Round(
                                                            (decimal)
                                                            (loc_Block2.MessuredValue / 1000.0),
                                                            2);
                                                } else {
                                                    MyValue =
                                                        decimal.Round(
                                                            (decimal)
                                                            (loc_Block2.MessuredValue / 1000.0), 3);           
                                                }
                                            }
                                                if (FormTransmitter.MainCustomTabel.IsTemperature) {
                                                    textBoxMonitorTemperature.Text =
                                                        Convert.ToString(new AbsoluteTemperature(MyValue, TemperatureUnit.K)[TemperatureUnit]);
                                                } else {
                                                    textBoxMonitorTemperature.Text = MyValue.ToString();
                                                }
                                        } 


                                        break;

                                    // All other sensor numbers are read as kelvin times 1000 and
                                    // shown in the user's unit: 298150 shows as 25 °C.
                                    default:
                                        TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                                        if (sensorStatus == "Ok") {
                                            MyValue =
                                                decimal.Round(
                                                    (decimal)
                                                    (loc_Block2.MessuredValue / 1000.0), 2);
                                        }
                                        else {
                                            if (string.Compare(sensorStatus, "Sensor short") == 0) {
                                                MyValue =
                                                    FormTransmitter.MyCompleteSensor.MaxLower /
                                                    new decimal(1000);

                                            }
                                            else if (string.Compare(sensorStatus, "Sensor open") == 0) {
                                                MyValue =
                                                    FormTransmitter.MyCompleteSensor.MaxUpper /
                                                    new decimal(1000);
                                            }
                                            else {
                                                MyValue =
                                                    decimal.Round(
                                                        (decimal)
                                                        (loc_Block2.MessuredValue / 1000.0), 3);
                                            }
                                        }
                                        textBoxMonitorTemperature.Text =
                                            Convert.ToString(new AbsoluteTemperature(MyValue, TemperatureUnit.K)[TemperatureUnit]);
                                        break;
                                }
                            }
                        }
                        LogMode330 = LogModeDEf.LogWriting;
                    }
                    else {
                        elapsed = timeStart.ElapsedMilliseconds;
                        if (elapsed <= 500L) {
                            break;
                        }

                        LogMode330 = LogModeDEf.LogWriting;
                    }
                    break;

                // The timer is stopped while the modal message is open so no further ticks run,
                // then restarted to reach LogFinishLogging.
                case LogModeDEf.LogErrorConnect:
                    Module1.ConnectedDeviceText = "Error";
                    timerLog.Enabled = false;
                    MessageBox.Show(My.Resources.Resources.
                                        ErrorCommunication);
                    LogMode330 = LogModeDEf.LogFinishLogging;
                    timerLog.Enabled = true;
                    break;

                // Runs the stop handler, which also resets the buttons and may disconnect.
                case LogModeDEf.LogFinishLogging:
                    buttonStopMonitor_Click(null, null);
                    LogMode330 = LogModeDEf.LogInit;
                    timerLog.Enabled = false;
                    break;

                // This method never assigns these states; if one is set, the state stays unchanged
                // and ticks do nothing.
                case LogModeDEf.LogSortedANswerr:
                case LogModeDEf.LogError:
                case LogModeDEf.LogFinishOk:
                case LogModeDEf.LogEndErrorMessage:
                    break;

                // Any unknown value restarts from LogInit.
                default:
                    LogMode330 = LogModeDEf.LogInit;
                    break;
            }
        }

        //====================================
        // Default system error correction values
        //====================================

        private void buttonDefaultSystemValue_Click(object sender, EventArgs e) {
            // Copies the range texts into the reference and measured boxes, but
            // UpdateTemperatureValues then rewrites them from the correction fields (or from the
            // range text for non-temperature references), so the fields decide what is finally
            // shown.
            TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            TextBoxMeasuredLow.Text = TextBoxReferenceLow.Text;
            TextBoxMeasuredHigh.Text = TextBoxReferenceHigh.Text;
            UpdateTemperatureValues();
        }

        //====================================
        // Timer state machine system error correction measuring
        //====================================

        private void timerMeasure_Tick_1(object sender, EventArgs e) {
            // Takes one reading for system error correction, one state per 500 ms tick: connect,
            // wait, send, wait for the answer, then SysFinishOk disconnects and re-enables the
            // measure buttons. A timeout or a rejected answer reaches SysErrorConnect, shows a
            // message and also ends in SysFinishOk.
            string command;
            string sensorStatus;
            string answer;
            string answerPart1;
            string answerPart2;
            SC1504.LogDataBlock loc_Block1;
            SC1504.LogDataBlock loc_Block2;
            SC1504.LogDataBlock loc_Block3;
            SC1504.LogDataBlock loc_Block4;
            decimal MyValue;
            TemperatureUnit TemperatureUnit;
            long elapsed;
            switch (SysMode330) {
                case SystemMeasuringDef.SysInit:
                    SysMode330 = SystemMeasuringDef.SysConnect;
                    Delay = 15;
                    return;

                case SystemMeasuringDef.SysConnect:
                    Module1.ConnectedDeviceText = "";
                    FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    SysMode330 = SystemMeasuringDef.SysWaitConnect;
                    return;

                // Same blocking wait as the monitor machine; here Delay stays 0 after a timeout.
                case SystemMeasuringDef.SysWaitConnect:
                    timerAnswer.Enabled = true;
                    while (Module1.ConnectedDeviceText == "") {
                        Application.DoEvents();
                        if (Delay == 0) {
                            Module1.ConnectedDeviceText = "Error";
                            SysMode330 = SystemMeasuringDef.SysErrorConnect;
                        }
                    }
                    timerAnswer.Enabled = false;
                    if (Module1.ConnectedDeviceText != "Error") {
                        SysMode330 = SystemMeasuringDef.SysWriting;
                    }
                    return;

                case SystemMeasuringDef.SysWriting:
                    SysMode330 = SystemMeasuringDef.SysWaitingAnswer;
                    FormCommunication.AnswerFrom_9600_Port = "";
                    // This machine sends BuildLogCommand with "0000", whereas the monitor machine
                    // sends BuildExtendedLogCommand with "0".
                    command = LogTransmitter.BuildLogCommand("00", "0000", true);
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(command, false);
                    timeStart.Restart();
                    return;

                case SystemMeasuringDef.SysWaitingAnswer:
                    if (FormCommunication.AnswerFrom_9600_Port != "") {
                        string loc_OperationStatus = "";
                        sensorStatus = "";
                        answer = FormCommunication.AnswerFrom_9600_Port;
                        FormCommunication.AnswerFrom_9600_Port = "";
                        if (LogTransmitter.CheckAnswer(answer, ref loc_OperationStatus, ref sensorStatus)) {

                            long loc_Timing = timeStart.ElapsedMilliseconds;
                            textBoxMonitorSensorStatus.Text = sensorStatus;
                            answerPart1 = "";
                            answerPart2 = "";
                            loc_Block1.Unit = 0;
                            loc_Block1.Number = 0;
                            loc_Block1.MessuredValue = 0;
                            loc_Block2.Unit = 0;
                            loc_Block2.Number = 0;
                            loc_Block2.MessuredValue = 0;
                            loc_Block3.Unit = 0;
                            loc_Block3.Number = 0;
                            loc_Block3.MessuredValue = 0;
                            loc_Block4.Unit = 0;
                            loc_Block4.Number = 0;
                            loc_Block4.MessuredValue = 0;

                            // If the answer cannot be split, the state stays SysWaitingAnswer with
                            // the answer consumed; since the stopwatch is not restarted, the first
                            // tick after 500 ms resends.
                            if (!LogTransmitter.SortLogAnswer(answer, ref answerPart1, ref answerPart2, ref loc_Block1,
                                                             ref loc_Block2,
                                                             ref loc_Block3, ref loc_Block4)) {
                                break;
                            }

                            MyValue = new decimal(0);
                            // For these sensor numbers the reading is only displayed and the
                            // correction fields stay unchanged, though the run still finishes.
                            switch (loc_Block2.Number) {
                                case 2:
                                case 3:
                                case 4:
                                case 83:
                                case 129:
                                case 130:
                                case 200:
                                case 201:
                                case 202:
                                case 203:
                                case 204:
                                    MyValue =
                                        decimal.Round((decimal) (loc_Block2.MessuredValue / 1000.0), 3);
                                    textBoxMonitorTemperature.Text = MyValue.ToString();
                                    SysMode330 = SystemMeasuringDef.SysFinishOk;
                                    break;

                                default:
                                    TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                                    MyValue =
                                        decimal.Round(
                                            (decimal) (loc_Block2.MessuredValue / 1000.0), 2);

                                    // Temperature readings go unrounded into the measuring field
                                    // chosen by UpperMeasuring, and rounded to two decimals into
                                    // its box in the user's unit: 373152 gives 373.152 in the
                                    // field and 373.15 K, converted, in the box.
                                    if (UpperMeasuring) {
                                        errorCorrectionMeasuringUpper =
                                            loc_Block2.MessuredValue / new decimal(1000);
                                        TextBoxMeasuredHigh.Text =
                                            Convert.ToString(new AbsoluteTemperature(MyValue, TemperatureUnit.K)[TemperatureUnit]);
                                    }
                                    else {
                                        errorCorrectionMeasuringLower =
                                            loc_Block2.MessuredValue / new decimal(1000);
                                        TextBoxMeasuredLow.Text =
                                            Convert.ToString(
                                                new AbsoluteTemperature(MyValue, TemperatureUnit.K)[TemperatureUnit]);
                                    }

                                    SysMode330 = SystemMeasuringDef.SysFinishOk;
                                    break;
                            }
                        }
                        else {
                            // A rejected answer goes through SysEndErrorMessage to
                            // SysErrorConnect, which shows the communication error.
                            SysMode330 = SystemMeasuringDef.SysEndErrorMessage;
                        }
                    }
                    else {
                        elapsed = timeStart.ElapsedMilliseconds;
                        if (elapsed <= 500L) {
                            break;
                        }
                        SysMode330 = SystemMeasuringDef.SysWriting;
                    }
                    break;

                // Same pattern as LogErrorConnect: the timer is off during the modal message, then
                // on again to reach SysFinishOk.
                case SystemMeasuringDef.SysErrorConnect:
                    Module1.ConnectedDeviceText = "Error";
                    timerMeasure.Enabled = false;
                    MessageBox.Show(My.Resources.Resources.
                                        ErrorCommunication);
                    SysMode330 = SystemMeasuringDef.SysFinishOk;
                    timerMeasure.Enabled = true;
                    break;

                case SystemMeasuringDef.SysSortedANswerr:
                case SystemMeasuringDef.SysError:
                    break;

                // Ends every run, successful or not: stops the timer, disconnects, re-enables both
                // buttons and resets to SysInit.
                case SystemMeasuringDef.SysFinishOk:
                    timerMeasure.Enabled = false;
                    DisconnectTransmitter();
                    ButtonMeasureLower.Enabled = true;
                    ButtonMeasureUpper.Enabled = true;
                    SysMode330 = SystemMeasuringDef.SysInit;
                    break;

                case SystemMeasuringDef.SysEndErrorMessage:
                    SysMode330 = SystemMeasuringDef.SysErrorConnect;
                    break;

                case SystemMeasuringDef.SysFinishMeasuring:
                    SysMode330 = SystemMeasuringDef.SysInit;
                    break;

                default:
                    SysMode330 = SystemMeasuringDef.SysInit;
                    break;
            }
        }

        //====================================
        // Save log in file
        //====================================

        private void buttonSave330Samples_Click(object sender, EventArgs e) {
            // Toggles file logging. The interval is read each time in seconds, so "2.5" gives 2500
            // ms; text that double.Parse rejects gives 1000 ms and the box is reset to "1".
            try 
            {
               LogTime = double.Parse(textBoxSampling.Text)*1000.0; 
            } catch
            {
               LogTime = 1000.0;
               textBoxSampling.Text = "1";
            }
      
            // The first click asks for a file; cancelling leaves logging off and nothing changed.
            if (LogToFile == false) {
                SaveFileDialog.DefaultExt = "csv";
                SaveFileDialog.Filter = "Text files (*.csv)|*.csv";
                SaveFileDialog.FileName = "*.csv";
                DialogResult dialogResult = SaveFileDialog.ShowDialog();
                if (dialogResult != DialogResult.OK) {
                   return; 
                }
                LogToFile = true;

                {
                    string fileName = SaveFileDialog.FileName;
                    try {
                        progressBarLogToFile.Visible = true;
                        // The header is one line of device data; its " \r\n" plus WriteLine leaves
                        // an empty line before the column names.
                        string headerLine = " ";
                        headerLine = "Id: " + TextProductId.Text;
                        headerLine = headerLine + ";PO number: " + TextVONumber.Text;
                        headerLine = headerLine + ";SN:" + TextSerialNumber.Text;
                        headerLine = headerLine + ";Operational hour: " + TextHourCounter.Text;
                        headerLine = headerLine + ";Hardware Version: " + TextHardwareVersion.Text;
                        headerLine = headerLine + ";Firmware Version: " + TextSoftwareVer.Text;
                        headerLine = headerLine + " \r\n";
                        LogWriterUser = new StreamWriter(fileName);
                        LogWriterUser.WriteLine(headerLine);
                        {
                        // Column names include empty columns so they line up with data lines:
                        // Date;Time;Temperature;;CurrentLoop;;Sensor status against
                        // date;time;value;unit;current;mA;status.
                        headerLine = "Date";
                        headerLine = headerLine + ";Time";
                        headerLine = headerLine + ";Temperature;";
                        headerLine = headerLine + ";CurrentLoop;";
                        headerLine = headerLine + ";Sensor status";
                        LogWriterUser.Write(headerLine + "\r\n");
                        }
                        // Any failure here, including an interval of 0 that the timer rejects,
                        // ends in the catch, which resets the logging state and shows the
                        // exception.
                        TimerLogToFile.Interval = Convert.ToInt32(LogTime);
                        TimerLogToFile.Enabled = true;
                        buttonSaveSamples.Text = My.Resources.Resources.StopLogToFile;
                    }
                    catch (Exception exception) {
                        progressBarLogToFile.Visible = false;
                        LogToFile = false;
                        TimerLogToFile.Enabled = false;
                        buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                        MessageBox.Show(exception.ToString());
                    }
                }
            }
            else {
                // The second click stops the timer and closes the file; errors on close are
                // ignored.
                progressBarLogToFile.Visible = false;
                LogToFile = false;
                TimerLogToFile.Enabled = false;
                buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                try {
                    LogWriterUser.Close();
                }
                catch (Exception) {
                }
            }
        }


        //====================================
        // Timer save states
        //====================================

        private void TimerLogToFile_Tick(object sender, EventArgs e) 
        {
            // Writes the current monitor readouts without asking the device, so the file repeats
            // the last shown values when monitoring is slower or stopped. StreamWriter buffers, so
            // lines reach the disk when it flushes or is closed.
            MyDate = Strings.Format(DateTime.Now, "yyyy-MM-dd");
            MyTime = Strings.Format(DateTime.Now, "HH:mm:ss");
            string timeText = DateTime.Now.ToString();
            var TemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            LineText = MyDate + ";" + MyTime;
                string loc_Unit = "";
                loc_Unit = TemperatureUnit.ToString();
                // Unit text starting with "°C" or "°F", or exactly "K", is written as a word; any
                // other unit is written as is.
                if( loc_Unit.StartsWith( "°C" ) ) { loc_Unit = "Celsius"; }
                else if (loc_Unit.StartsWith("°F")) { loc_Unit = "Fahreheit"; }
                else if (loc_Unit == "K") { loc_Unit = "Kelvin"; }   
                LineText = LineText + ";" + textBoxMonitorTemperature.Text + ";" + loc_Unit;
                LineText = LineText + ";" + textBoxMonitorCurrentLoop.Text + ";mA";
                LineText = LineText + ";" + textBoxMonitorSensorStatus.Text;
                LogWriterUser.Write(LineText + "\r\n");
        }

        //====================================
        // Exit form
        //====================================

        private void Form_330_Leave(object sender, EventArgs e) {
            // When monitoring runs it is stopped, otherwise simulation; the stop handlers decide
            // whether to disconnect. If monitoring is stopped while simulation runs, the
            // connection stays open. With neither active, the connection is closed directly.
            if (buttonStopMonitor.Enabled || buttonStopSimulation.Enabled) {
                if (buttonStopMonitor.Enabled) {
                    buttonStopMonitor_Click(null, null);
                }
                else {
                    buttonStopSimulation_Click(null, null);
                }
            }
            else {
                FormCommunication.Default.ButtonDisConnect_Click(null, null);
                FormCommunication.Default.Timer_500.Enabled = false;
            }
        }

        #endregion

        #region Events

        private void TabPageConfiguration_Click(object sender, EventArgs e) {}

        /// <summary>
        /// Picks the wiring picture from both combo indexes and sets the filter list: list 0 by
        /// default, list 1 for connection indexes 0 and 1 (the 2W and 3W pictures) of sensor
        /// indexes 0 to 7, 21 and 23. Thermocouple indexes 9 to 18 and 22 depend on the external
        /// CJC radio.
        /// </summary>
        private void Update_ConnectionChart() {
            int connectionIndex = comboBoxConnection.SelectedIndex;
            int sensorIndex = comboBoxSensors.SelectedIndex;
            UpdateFilter(0);
            switch (sensorIndex) {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 23:
                    switch (connectionIndex) {
                        case 0:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RTD_2W;
                            UpdateFilter(1);
                            break;
                        case 1:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RTD_3W;
                            UpdateFilter(1);
                            break;
                        case 2:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RTD_4W;
                            break;
                    }
                    break;
                case 7:
                    connectionIndex = comboBoxConnection.SelectedIndex;
                    switch (connectionIndex) {
                        case 0:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_2W;
                            UpdateFilter(1);
                            break;
                        case 1:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_3W;
                            UpdateFilter(1);
                            break;
                        case 2:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_4W;
                            break;
                    }
                    break;
                case 8:
                    pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_POT;
                    break;
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 22:
                    // External CJC has its own picture, which is why the CJC radio handlers call
                    // this method.
                    if (RadioExternal.Checked) {
                        pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC_Ext_CJC;
                    }
                    else {
                        pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC;
                    }
                    break;
                case 19:
                    pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_mV;
                    break;
                case 20:
                    pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_mV;
                    break;
                case 0x15:
                    switch (connectionIndex) {
                        case 0:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_2W;
                            UpdateFilter(1);
                            break;
                        case 1:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_3W;
                            UpdateFilter(1);
                            break;
                        case 2:
                            pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_4W;
                            break;
                    }
                    break;
            }
        }

        //====================================
        // Connection type
        //====================================

        private void comboBoxConnection_SelectedIndexChanged(object sender, EventArgs e) {
            // Only connection index 0 (the 2W pictures) shows the cable resistance box. SensorType
            // is not recomputed here; the getter derives the sensor number from both indexes when
            // it is read.
            int connectionIndex = 0;
            var MyControl = (ComboBox) sender;
            string connectionText = MyControl.Text;
            connectionIndex = MyControl.SelectedIndex;
            switch (connectionIndex) {
                case 0:
                    labelCableResistance.Visible = true;
                    textBoxCableResistance.Visible = true;
                    break;
                default:
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    break;
            }
            Update_ConnectionChart();
        }

        //=========================================================================
        // Change sensor
        //   This procedure must be maintained if any new sensors are added
        //=========================================================================

        private void comboBoxSensors_SelectedIndexChanged_1(
            object sender, EventArgs e) {
            // Resets the table, minimum-load and PtX labels, then sets visibility per sensor
            // index, derives SensorType from both combo indexes, loads limits and Temperature,
            // writes the new sensor into FormTransmitter and redraws chart and values.
            int sensorIndex = 0;
            buttonEditTabel.Visible = false;
            labelMinimumLoadPot.Visible = false;
            labelPtXZeroRes.Visible = false;
            labelPtXZero.Visible = false;
            var ComboSensorSender = (ComboBox) sender;
            sensorIndex = ComboSensorSender.SelectedIndex;
            switch (sensorIndex) {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    checkBoxSensorShort.Visible = false;
                    groupBoxSensorShort.Visible = true;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;

                    // Cable resistance shows only for connection index 0. With no connection
                    // selected, index 1 is chosen, which fires the connection handler.
                    if (comboBoxConnection.SelectedIndex == 0) {
                        labelCableResistance.Visible = true;
                        textBoxCableResistance.Visible = true;
                    }
                    else if (comboBoxConnection.SelectedIndex == 1) {
                        labelCableResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                    }
                    else if (comboBoxConnection.SelectedIndex == 2) {
                        labelCableResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                    }
                    else if (comboBoxConnection.SelectedIndex == -1) {
                        labelCableResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                        comboBoxConnection.SelectedIndex = 1;
                    }
                    else {
                        labelCableResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                    }
                    labelConnection.Visible = true;
                    comboBoxConnection.Visible = true;
                    // Index 5 adds the PtX resistance box and a label formatted with 0 °C in the
                    // user's unit.
                    if (sensorIndex == 5) {
                        labelResistance.Visible = true;
                        textBoxResistance.Visible = true;
                        var loc_TemperatureUnit = new TemperatureUnit( Settings.Default.CurrentTemperatureUnit );
                        labelPtXZero.Text = labelPtXZero.Text = String.Format( loc_TemperatureUnit, My.Resources.Resources.ResistanceAtZero, new AbsoluteTemperature(new decimal(0), TemperatureUnit.C) );
                        labelPtXZero.Visible = true;
                        labelPtXZeroRes.Visible = true;
                    }
                    else {
                        labelResistance.Visible = false;
                        textBoxResistance.Visible = false;
                    }
                    GroupCJC.Visible = false;
                    // Index 7 keeps the error-correction type group disabled.
                    if (sensorIndex == 7) {
                        GroupBoxErrorCorrectionType.Enabled = false;
                    }
                    else {
                        GroupBoxErrorCorrectionType.Enabled = true;
                    }
                    break;

                // Index 8 has no connection choice and shows the minimum-load label instead.
                case 8:
                    checkBoxSensorShort.Visible = false;
                    groupBoxSensorShort.Visible = false;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelMinimumLoadPot.Visible = true;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    break;

                // Indexes 9 to 19 show CJC and terminal temperature, except 19 (0x13), which hides
                // them again.
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:

                    checkBoxSensorShort.Visible = false;
                    groupBoxSensorShort.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = true;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = true;
                    labelPlintTemp.Visible = true;
                    labelPlintTempUnit.Visible = true;
                    textBoxPlintTemp.Visible = true;
                    if (sensorIndex == 0x13) {
                        GroupCJC.Visible = false;
                        labelPlintTemp.Visible = false;
                        labelPlintTempUnit.Visible = false;
                        textBoxPlintTemp.Visible = false;
                    }
                    break;

                // Index 20 offers table editing without connection or CJC.
                case 20:
                    checkBoxSensorShort.Visible = false;
                    groupBoxSensorShort.Visible = false;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    buttonEditTabel.Visible = true;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    break;

                // Indexes 21 and 23 offer table editing with a connection choice and sensor-short
                // options.
                case 0x15:
                case 0x17:
                    if (comboBoxConnection.SelectedIndex == 0) {
                        labelCableResistance.Visible = true;
                        textBoxCableResistance.Visible = true;
                    }
                    else {
                        labelCableResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                    }
                    groupBoxSensorShort.Visible = true;
                    labelConnection.Visible = true;
                    comboBoxConnection.Visible = true;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    buttonEditTabel.Visible = true;
                    GroupCJC.Visible = false;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelPlintTemp.Visible = false;
                    labelPlintTempUnit.Visible = false;
                    textBoxPlintTemp.Visible = false;
                    break;

                // Index 22 offers table editing with CJC and terminal temperature.
                case 0x16:
                    groupBoxSensorShort.Visible = false;
                    labelCableResistance.Visible = false;
                    textBoxCableResistance.Visible = false;
                    labelConnection.Visible = false;
                    comboBoxConnection.Visible = false;
                    labelResistance.Visible = false;
                    textBoxResistance.Visible = false;
                    buttonEditTabel.Visible = true;
                    GroupCJC.Visible = true;
                    GroupBoxErrorCorrectionType.Enabled = false;
                    labelPlintTemp.Visible = true;
                    labelPlintTempUnit.Visible = true;
                    textBoxPlintTemp.Visible = true;
                    break;

                // Any other index, including -1, only shows this message; the code below still
                // runs.
                default:
                    MessageBox.Show("Error in comboBoxSensors_SelectedIndexChanged");
                    break;
            }

            string sensorText = ComboSensorSender.Text;
            string connectionText = comboBoxConnection.Text;
            var loc_Sensor = new _330.Sensor();
            // SensorType comes from both indexes through a fresh Sensor, which is then rebuilt for
            // that number to read its limits.
            SensorType = loc_Sensor.SensorNumberFromCombobox_330(sensorIndex, comboBoxConnection.SelectedIndex, true);

            loc_Sensor = new _330.Sensor( SensorType );

            // Update different scalings
            if (SensorType > 200) {
                // Table sensors take their limits from FormTransmitter.MyCompleteTabel and the
                // minimum span from the built-in sensor, all in thousandths: MaxUpper 1000000
                // gives rangeMaxUpper 1000.
                CustomTabel loc_Tabel = FormTransmitter.MyCompleteTabel;
                Temperature = loc_Tabel.IsTemperature;
                if (Temperature) {
                    rangeMaxUpper = loc_Tabel.MaxUpper / new decimal(1000);
                    rangeMinLower = loc_Tabel.MaxLower / new decimal(1000);
                    MinSpann = loc_Sensor.Spann / new decimal(1000);
                }
                else {
                    rangeMaxUpper = loc_Tabel.MaxUpper / new decimal(1000);
                    rangeMinLower = loc_Tabel.MaxLower / new decimal(1000);
                    MinSpann = loc_Sensor.Spann / new decimal(1000);
                }
            }
            else {
                // Built-in sensors take limits, minimum span and Temperature from the sensor,
                // again divided by 1000.
                rangeMaxUpper = loc_Sensor.MaxUpper / new decimal(1000);
                rangeMinLower = loc_Sensor.MaxLower / new decimal(1000);
                MinSpann = loc_Sensor.Spann / new decimal(1000);
                Temperature = loc_Sensor.Temperature;
            }
            // The new sensor replaces FormTransmitter.MyCompleteSensor, so a later table edit
            // compares its table number against this one.
            FormTransmitter.MyCompleteSensor = loc_Sensor;

            // Chart first, then the values, which need the new Temperature and limits.
            Update_ConnectionChart();
            UpdateTemperatureValues();
        }

        private void checkBoxSensorShort_CheckedChanged(object sender, EventArgs e) {}

        private void checkBoxSensorBreak_CheckedChanged(object sender, EventArgs e) {}


        private void RadioFixed_CheckedChanged(object sender, EventArgs e) {
            // The fixed CJC box is editable only while the fixed radio is checked.
            if (RadioFixed.Checked) {
                TextFixedCJC.Enabled = true;
            }
            else {
                TextFixedCJC.Enabled = false;
            }
        }

        private void timerAnswer_Tick(object sender, EventArgs e) {
            // Stops at 0 so the wait loops see exactly 0 as their timeout signal.
            if (Delay > 0) {
                Delay--;
            }
        }

        private void tabPageSensors_Click(object sender, EventArgs e) {}

        private void checkBox1_CheckedChanged(object sender, EventArgs e) {}

        private void checkBoxPassword_CheckedChanged(object sender, EventArgs e) {
            // Unlock status 1 or 2: unchecking is undone by checking again, which re-enters this
            // handler with the box checked; an active change-password choice is then cleared and
            // its boxes disabled. For other statuses the box enables or disables the password
            // field, and with "0000" also checks or clears change-password.
            if ((FormTransmitter.UnLockStatus == 1) || (FormTransmitter.UnLockStatus == 2)) {
                if (checkBoxPassword.Checked == true) {
                    textBoxPassword.Enabled = true;
                }
                else {
                    textBoxPassword.Enabled = true;
                    checkBoxPassword.Checked = true;
                    if (checkBoxChangePassword.Checked == false) {
                        return;
                    }
                    checkBoxChangePassword.Checked = false;
                    textBoxNewPassword.Enabled = false;
                    textBoxNewPassword_2.Enabled = false;
                    textBoxPassword.Enabled = false;
                    buttonSaveNewPassword.Enabled = false;
                }
            }
            else if (checkBoxPassword.Checked == true) {
                textBoxPassword.Enabled = true;
                if (textBoxPassword.Text != "0000") {
                    return;
                }
                checkBoxChangePassword.Checked = true;
            }
            else {
                textBoxPassword.Enabled = false;
                if (textBoxPassword.Text != "0000") {
                    return;
                }
                checkBoxChangePassword.Checked = false;
            }
        }

        private void checkBoxChangePassword_CheckedChanged(object sender, EventArgs e) {
            // Turning it off disables the new-password boxes; at unlock status 1 it also unchecks
            // checkBoxPassword, whose handler checks it again, so the password box stays checked.
            if (checkBoxChangePassword.Checked == true) {
                textBoxNewPassword.Enabled = true;
                textBoxNewPassword_2.Enabled = true;
                textBoxPassword.Enabled = true;
                buttonSaveNewPassword.Enabled = true;
            }
            else {
                textBoxNewPassword.Enabled = false;
                textBoxNewPassword_2.Enabled = false;
                buttonSaveNewPassword.Enabled = false;
                if (FormTransmitter.UnLockStatus == 1) {
                    checkBoxPassword.Checked = false;
                }
            }
        }

        private void buttonSaveNewPassword_Click(object sender, EventArgs e) {
            // Both new-password boxes must match. The wait loop runs only while
            // Module1.ConnectedDeviceText is empty; at Delay 0 it reports the error and
            // disconnects, and the Delay check below then skips sending.
            if (textBoxNewPassword.Text != textBoxNewPassword_2.Text) {
                MessageBox.Show("Passwords do not match");
                return;
            }
            Delay = 15;
            FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
            timerAnswer.Enabled = true;
            while (Module1.ConnectedDeviceText == "") {
                Application.DoEvents();
                if (Delay == 0) {
                    Module1.ConnectedDeviceText = "Error";
                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                    DisconnectTransmitter();
                }
            }
            timerAnswer.Enabled = false;
            if (Delay != 0) {
                FormCommunication.AnswerFrom_9600_Port = "";
                string oldPassword = textBoxPassword.Text;
                string newPassword = textBoxNewPassword.Text;
                string command = FormTransmitter.BuildWriteNewPasswordCommand_07("00", oldPassword, newPassword, true);
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(command, false);
                // Waits up to 20 rounds of a 100 ms sleep plus DoEvents, about 2 seconds, for the
                // reply.
                int retries = 20;
                while ((FormCommunication.AnswerFrom_9600_Port == "") && (retries != 0)) {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    retries--;
                }
                if (retries == 0) {
                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                    DisconnectTransmitter();
                }
                else {
                    string operationStatus = "";
                    string sensorStatus = "";
                    // A rejected reply shows the device's operation status; an accepted one makes
                    // the new password current in the box and in Module1.Password, clears the
                    // inputs and unchecks change-password, which fires its handler.
                    if (!FormTransmitter.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref operationStatus, ref sensorStatus)) {
                        MessageBox.Show(operationStatus);
                        DisconnectTransmitter();
                    }
                    else {
                        textBoxPassword.Text = textBoxNewPassword.Text;
                        textBoxPassword.Focus();
                        textBoxPassword.Select(textBoxPassword.TextLength, 0);
                        textBoxPassword.Update();
                        Module1.Password = textBoxPassword.Text;
                        textBoxNewPassword.Text = "";
                        textBoxNewPassword_2.Text = "";
                        checkBoxChangePassword.Checked = false;
                        DisconnectTransmitter();
                    }
                }
            }
        }

        private void checkBoxReadPrevious_CheckedChanged(object sender, EventArgs e) {
            // Sets the shared Module1.ReadHistory flag, which the Transmitter getter clears again.
            if (checkBoxReadPrevious.Checked) {
                Module1.ReadHistory = true;
            }
            else {
                Module1.ReadHistory = false;
            }
        }

        /// <summary>
        /// The connection combo text and FormTransmitter go to the dialog by ref. On OK the edited
        /// table sets Temperature and limits, and MinSpann 0 lets any non-negative span pass. A
        /// different table number selects its combo entry by name, which fires the sensor handler
        /// and recomputes limits and MinSpann.
        /// </summary>
        private void buttonEditTabel_Click(object sender, EventArgs e) {
            string sensor = comboBoxConnection.Text;
            var table = new DialogTabel(ref FormTransmitter, ref sensor);
            DialogResult dialogResult = table.ShowDialog();
            if (dialogResult == DialogResult.OK) {
                CustomTabel localMyCompleteTabel = FormTransmitter.MyCompleteTabel;
                FormTabel = FormTransmitter.MyCompleteTabel;
                Temperature = localMyCompleteTabel.IsTemperature;
                rangeMaxUpper = localMyCompleteTabel.MaxUpper / new decimal(1000);
                rangeMinLower = localMyCompleteTabel.MaxLower / new decimal(1000);
                MinSpann = 0M;
                if (FormTransmitter.MyCompleteSensor.SensorNumber !=
                    localMyCompleteTabel.TabelNumber) {
                    var MyTabel =
                        new _330.Sensor(
                            (byte) localMyCompleteTabel.TabelNumber);
                    comboBoxSensors.Text = MyTabel.ComboBoxName;
                }
                FormTabel = FormTransmitter.MainCustomTabel;
                UpdateTemperatureValues();
            }
        }

        /// <summary>
        /// CheckedChanged also fires when a radio is cleared, so switching to RadioFixed redraws
        /// through whichever of these two was checked before.
        /// </summary>
        private void RadioExternal_CheckedChanged(object sender, EventArgs e) {
            Update_ConnectionChart();
        }

        private void RadioInternal_CheckedChanged(object sender, EventArgs e) {
            Update_ConnectionChart();
        }

        /// <summary>
        /// If error correction is disabled, check off system to disabled
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadioButtonSensorErrorCorrectionOff_CheckedChanged(object sender, EventArgs e) {
            // Checking another radio in the group clears this one, which checks
            // CheckBoxErrorCorrection and thereby enables the correction boxes through
            // CheckBoxErrorCorrection_CheckedChanged_1.
            if (RadioButtonSensorErrorCorrectionOff.Checked == true)
            {
                CheckBoxErrorCorrection.Checked = false;
            }
            else
            {
                CheckBoxErrorCorrection.Checked = true;
            }
        }
   
    #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the four timers, before the base class
        /// disposes the form.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates and wires the controls. Timer intervals: timerLog 10 ms, timerMeasure 500 ms,
        /// TimerLogToFile 500 ms until the save button sets it, and timerAnswer the default.
        /// IsValidationOk is set to true here, which the Transmitter getter needs before it reads
        /// any control.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Form_330));
            timerLog = new System.Windows.Forms.Timer(components);
            timerMeasure = new System.Windows.Forms.Timer(components);
            SaveFileDialog = new SaveFileDialog();
            TimerLogToFile = new System.Windows.Forms.Timer(components);
            timerAnswer = new System.Windows.Forms.Timer(components);
            labelTransmitterName = new Label();
            checkBoxSensorShort = new CheckBox();
            GroupSensorShort = new GroupBox();
            RadioShortUpScale = new RadioButton();
            RadioShortDownScale = new RadioButton();
            TabControl = new TabControl();
            tabPageSensors = new TabPage();
            GroupConnectionChart = new GroupBox();
            pictureBoxConnectionChart = new PictureBox();
            groupBoxSensorType = new GroupBox();
            labelPtXZeroRes = new Label();
            labelPtXZero = new Label();
            buttonEditTabel = new Button();
            GroupCJC = new GroupBox();
            LabelFixedUnit = new Label();
            TextFixedCJC = new TextBox();
            RadioExternal = new RadioButton();
            RadioInternal = new RadioButton();
            RadioFixed = new RadioButton();
            comboBoxSensors = new ComboBox();
            labelCableResistance = new Label();
            textBoxCableResistance = new TextBox();
            textBoxResistance = new TextBox();
            labelResistance = new Label();
            labelConnection = new Label();
            comboBoxConnection = new ComboBox();
            labelSelectSensor = new Label();
            TabPageConfiguration = new TabPage();
            groupBoxConnectionOutput = new GroupBox();
            pictureBoxConnectionOutput = new PictureBox();
            groupBoxInverseOutPut = new GroupBox();
            checkBoxInverseOutput = new CheckBox();
            GroupBox2 = new GroupBox();
            Label14 = new Label();
            ComboFilterLevel = new ComboBox();
            GroupRange = new GroupBox();
            labelMinimumLoadPot = new Label();
            LabeLowerSensorLimit = new Label();
            TextBoxLowerRange = new TextBox();
            LabelSensorLimit = new Label();
            LabelRangeUpperUnit = new Label();
            LabelRangeLowerUnit = new Label();
            Label4 = new Label();
            Label3 = new Label();
            TextBoxRangeUpper = new TextBox();
            TabErrorMonitoring = new TabPage();
            GroupErrorMonitoring = new GroupBox();
            groupBoxSensorShort = new GroupBox();
            RadioUpScaleShort = new RadioButton();
            RadioDownScaleShort = new RadioButton();
            GroupSensorBreak = new GroupBox();
            RadioUpScale = new RadioButton();
            RadioDownScale = new RadioButton();
            TabErrorCorrection = new TabPage();
            GroupBoxErrorCorrectionType = new GroupBox();
            labelCorrectionOff_3 = new Label();
            labelCorrectionOff_2 = new Label();
            labelCorrectionOff_1 = new Label();
            RadioButtonSensorErrorCorrectionOff = new RadioButton();
            labelSystemCorrectionCorrection = new Label();
            GroupErrorCorrection = new GroupBox();
            TextBoxMeasuredHigh = new TextBox();
            TextBoxMeasuredLow = new TextBox();
            LabelSensorLowerValue = new Label();
            LabelSensorUpperValue = new Label();
            LabelErrorCorrectionLowerReferenceUnit = new Label();
            LabelMeasureLower = new Label();
            TextBoxReferenceLow = new TextBox();
            LabelMeasureUpper = new Label();
            LabelReferensLower = new Label();
            LabelErrorCorrectionUpperReferenceUnit = new Label();
            TextBoxReferenceHigh = new TextBox();
            LabelReferensHigher = new Label();
            ButtonMeasureLower = new Button();
            ButtonMeasureUpper = new Button();
            CheckBoxErrorCorrection = new CheckBox();
            LabelErrorLimit = new Label();
            LabelErrorUpperUnit = new Label();
            LabelErrorLowerUnit = new Label();
            labelSystemError = new Label();
            labelSensorCorrectionCorrection = new Label();
            labelSystemCorrection = new Label();
            labelSensorError = new Label();
            RadioButtonSystemErrorCorrection = new RadioButton();
            PictureBoxSystemCorrection = new PictureBox();
            labelSensorCorrection = new Label();
            RadioButtonSensorErrorCorrection = new RadioButton();
            PictureBox1 = new PictureBox();
            textBoxMeasuredValueLower = new TextBox();
            textBoxMeasuredValueUpper = new TextBox();
            TabDeviceInformation = new TabPage();
            GroupBox1 = new GroupBox();
            labelUnitCurrent = new Label();
            labelUnitMinAmbient = new Label();
            labelUnitMaxAmbient = new Label();
            textBoxLoopVoltage = new TextBox();
            labelLoopVoltage = new Label();
            textBoxCurrentTemperature = new TextBox();
            labelCurrentTemperature = new Label();
            textBoxMaxLoopVoltage = new TextBox();
            labelMaxLoopVoltage = new Label();
            textBoxMinAmbientTemperature = new TextBox();
            labelMinAmbientTemperature = new Label();
            textBoxMaxAmbientTemperature = new TextBox();
            labelMaxAmbientTemperature = new Label();
            textConfigurationCounter = new TextBox();
            labelConfigurationCounter = new Label();
            Label12 = new Label();
            Label11 = new Label();
            Label10 = new Label();
            Label9 = new Label();
            TextHardwareVersion = new TextBox();
            Label8 = new Label();
            Label6 = new Label();
            TextSerialNumber = new TextBox();
            TextHourCounter = new TextBox();
            TextSoftwareVer = new TextBox();
            TextProductId = new TextBox();
            TextVONumber = new TextBox();
            GroupCustom = new GroupBox();
            labelPasswordInfo = new Label();
            textBoxMessage = new TextBox();
            labelMessage = new Label();
            checkBoxReadPrevious = new CheckBox();
            textBoxDescriptor = new TextBox();
            labelNewPassword2 = new Label();
            labelDescriptor = new Label();
            textBoxNewPassword_2 = new TextBox();
            buttonSaveNewPassword = new Button();
            checkBoxChangePassword = new CheckBox();
            textBoxNewPassword = new TextBox();
            labelNewPassword = new Label();
            checkBoxPassword = new CheckBox();
            textBoxPassword = new TextBox();
            label1Password = new Label();
            TextConfigDate = new TextBox();
            Label13 = new Label();
            TextUserSign = new TextBox();
            Label1 = new Label();
            Label5 = new Label();
            TextTag = new TextBox();
            TabLogAndSimulation = new TabPage();
            groupBoxMonitor = new GroupBox();
            labelPlintTempUnit = new Label();
            labelPlintTemp = new Label();
            textBoxPlintTemp = new TextBox();
            progressBarLogToFile = new ProgressBar();
            progressBarLog = new ProgressBar();
            textBoxMonitorSensorStatus = new TextBox();
            label7 = new Label();
            label29 = new Label();
            labelLogTemperature = new Label();
            label27 = new Label();
            label25 = new Label();
            labelInputLog = new Label();
            textBoxSampling = new TextBox();
            textBoxMonitorCurrentLoop = new TextBox();
            textBoxMonitorTemperature = new TextBox();
            label23 = new Label();
            label21 = new Label();
            buttonSaveSamples = new Button();
            buttonStopMonitor = new Button();
            buttonStartMonitor = new Button();
            groupBoxSimulation = new GroupBox();
            label15 = new Label();
            label2 = new Label();
            labelSimulationSpann = new Label();
            labelSimulationCurrent = new Label();
            textBoxSimulationCurrent = new TextBox();
            buttonStopSimulation = new Button();
            buttonStartSimulation = new Button();
            GroupSensorShort.SuspendLayout();
            TabControl.SuspendLayout();
            tabPageSensors.SuspendLayout();
            GroupConnectionChart.SuspendLayout();
            ((ISupportInitialize) pictureBoxConnectionChart).BeginInit();
            groupBoxSensorType.SuspendLayout();
            GroupCJC.SuspendLayout();
            TabPageConfiguration.SuspendLayout();
            groupBoxConnectionOutput.SuspendLayout();
            ((ISupportInitialize) pictureBoxConnectionOutput).BeginInit();
            groupBoxInverseOutPut.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupRange.SuspendLayout();
            TabErrorMonitoring.SuspendLayout();
            GroupErrorMonitoring.SuspendLayout();
            groupBoxSensorShort.SuspendLayout();
            GroupSensorBreak.SuspendLayout();
            TabErrorCorrection.SuspendLayout();
            GroupBoxErrorCorrectionType.SuspendLayout();
            GroupErrorCorrection.SuspendLayout();
            ((ISupportInitialize) PictureBoxSystemCorrection).BeginInit();
            ((ISupportInitialize) PictureBox1).BeginInit();
            TabDeviceInformation.SuspendLayout();
            GroupBox1.SuspendLayout();
            GroupCustom.SuspendLayout();
            TabLogAndSimulation.SuspendLayout();
            groupBoxMonitor.SuspendLayout();
            groupBoxSimulation.SuspendLayout();
            SuspendLayout();
            //
            // timerLog
            //
            timerLog.Interval = 10;
            timerLog.Tick += timerLog_Tick;
            //
            // timerMeasure
            //
            timerMeasure.Interval = 500;
            timerMeasure.Tick += timerMeasure_Tick_1;
            //
            // TimerLogToFile
            //
            TimerLogToFile.Interval = 500;
            TimerLogToFile.Tick += TimerLogToFile_Tick;
            //
            // timerAnswer
            //
            timerAnswer.Tick += timerAnswer_Tick;
            //
            // labelTransmitterName
            //
            resources.ApplyResources(labelTransmitterName, "labelTransmitterName");
            labelTransmitterName.Name = "labelTransmitterName";
            //
            // checkBoxSensorShort
            //
            resources.ApplyResources(checkBoxSensorShort, "checkBoxSensorShort");
            checkBoxSensorShort.Checked = true;
            checkBoxSensorShort.CheckState = CheckState.Checked;
            checkBoxSensorShort.Name = "checkBoxSensorShort";
            checkBoxSensorShort.UseVisualStyleBackColor = true;
            checkBoxSensorShort.CheckedChanged += checkBoxSensorShort_CheckedChanged;
            //
            // GroupSensorShort
            //
            GroupSensorShort.Controls.Add(RadioShortUpScale);
            GroupSensorShort.Controls.Add(RadioShortDownScale);
            resources.ApplyResources(GroupSensorShort, "GroupSensorShort");
            GroupSensorShort.Name = "GroupSensorShort";
            GroupSensorShort.TabStop = false;
            //
            // RadioShortUpScale
            //
            resources.ApplyResources(RadioShortUpScale, "RadioShortUpScale");
            RadioShortUpScale.Checked = true;
            RadioShortUpScale.Name = "RadioShortUpScale";
            RadioShortUpScale.TabStop = true;
            RadioShortUpScale.UseVisualStyleBackColor = true;
            //
            // RadioShortDownScale
            //
            resources.ApplyResources(RadioShortDownScale, "RadioShortDownScale");
            RadioShortDownScale.Name = "RadioShortDownScale";
            RadioShortDownScale.UseVisualStyleBackColor = true;
            //
            // TabControl
            //
            TabControl.Controls.Add(tabPageSensors);
            TabControl.Controls.Add(TabPageConfiguration);
            TabControl.Controls.Add(TabErrorMonitoring);
            TabControl.Controls.Add(TabErrorCorrection);
            TabControl.Controls.Add(TabDeviceInformation);
            TabControl.Controls.Add(TabLogAndSimulation);
            resources.ApplyResources(TabControl, "TabControl");
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            //
            // tabPageSensors
            //
            tabPageSensors.Controls.Add(GroupConnectionChart);
            tabPageSensors.Controls.Add(groupBoxSensorType);
            resources.ApplyResources(tabPageSensors, "tabPageSensors");
            tabPageSensors.Name = "tabPageSensors";
            tabPageSensors.UseVisualStyleBackColor = true;
            tabPageSensors.Click += tabPageSensors_Click;
            //
            // GroupConnectionChart
            //
            GroupConnectionChart.Controls.Add(pictureBoxConnectionChart);
            resources.ApplyResources(GroupConnectionChart, "GroupConnectionChart");
            GroupConnectionChart.Name = "GroupConnectionChart";
            GroupConnectionChart.TabStop = false;
            //
            // pictureBoxConnectionChart
            //
            resources.ApplyResources(pictureBoxConnectionChart, "pictureBoxConnectionChart");
            pictureBoxConnectionChart.Name = "pictureBoxConnectionChart";
            pictureBoxConnectionChart.TabStop = false;
            //
            // groupBoxSensorType
            //
            groupBoxSensorType.Controls.Add(labelPtXZeroRes);
            groupBoxSensorType.Controls.Add(labelPtXZero);
            groupBoxSensorType.Controls.Add(buttonEditTabel);
            groupBoxSensorType.Controls.Add(GroupCJC);
            groupBoxSensorType.Controls.Add(comboBoxSensors);
            groupBoxSensorType.Controls.Add(labelCableResistance);
            groupBoxSensorType.Controls.Add(textBoxCableResistance);
            groupBoxSensorType.Controls.Add(textBoxResistance);
            groupBoxSensorType.Controls.Add(labelResistance);
            groupBoxSensorType.Controls.Add(labelConnection);
            groupBoxSensorType.Controls.Add(comboBoxConnection);
            groupBoxSensorType.Controls.Add(labelSelectSensor);
            resources.ApplyResources(groupBoxSensorType, "groupBoxSensorType");
            groupBoxSensorType.Name = "groupBoxSensorType";
            groupBoxSensorType.TabStop = false;
            //
            // labelPtXZeroRes
            //
            resources.ApplyResources(labelPtXZeroRes, "labelPtXZeroRes");
            labelPtXZeroRes.Name = "labelPtXZeroRes";
            //
            // labelPtXZero
            //
            resources.ApplyResources(labelPtXZero, "labelPtXZero");
            labelPtXZero.Name = "labelPtXZero";
            //
            // buttonEditTabel
            //
            resources.ApplyResources(buttonEditTabel, "buttonEditTabel");
            buttonEditTabel.Name = "buttonEditTabel";
            buttonEditTabel.UseVisualStyleBackColor = true;
            buttonEditTabel.Click += buttonEditTabel_Click;
            //
            // GroupCJC
            //
            GroupCJC.Controls.Add(LabelFixedUnit);
            GroupCJC.Controls.Add(TextFixedCJC);
            GroupCJC.Controls.Add(RadioExternal);
            GroupCJC.Controls.Add(RadioInternal);
            GroupCJC.Controls.Add(RadioFixed);
            resources.ApplyResources(GroupCJC, "GroupCJC");
            GroupCJC.Name = "GroupCJC";
            GroupCJC.TabStop = false;
            //
            // LabelFixedUnit
            //
            resources.ApplyResources(LabelFixedUnit, "LabelFixedUnit");
            LabelFixedUnit.Name = "LabelFixedUnit";
            //
            // TextFixedCJC
            //
            resources.ApplyResources(TextFixedCJC, "TextFixedCJC");
            TextFixedCJC.Name = "TextFixedCJC";
            TextFixedCJC.Validating += TextFixedCJC_Validating;
            //
            // RadioExternal
            //
            resources.ApplyResources(RadioExternal, "RadioExternal");
            RadioExternal.Name = "RadioExternal";
            RadioExternal.TabStop = true;
            RadioExternal.UseVisualStyleBackColor = true;
            RadioExternal.CheckedChanged += RadioExternal_CheckedChanged;
            //
            // RadioInternal
            //
            resources.ApplyResources(RadioInternal, "RadioInternal");
            RadioInternal.Checked = true;
            RadioInternal.Name = "RadioInternal";
            RadioInternal.TabStop = true;
            RadioInternal.UseVisualStyleBackColor = true;
            RadioInternal.CheckedChanged += RadioInternal_CheckedChanged;
            //
            // RadioFixed
            //
            resources.ApplyResources(RadioFixed, "RadioFixed");
            RadioFixed.Name = "RadioFixed";
            RadioFixed.TabStop = true;
            RadioFixed.UseVisualStyleBackColor = true;
            RadioFixed.CheckedChanged += RadioFixed_CheckedChanged;
            //
            // comboBoxSensors
            //
            comboBoxSensors.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSensors.FormattingEnabled = true;
            comboBoxSensors.Items.AddRange(new object[] {
                resources.GetString("comboBoxSensors.Items"),
                resources.GetString("comboBoxSensors.Items1"),
                resources.GetString("comboBoxSensors.Items2"),
                resources.GetString("comboBoxSensors.Items3"),
                resources.GetString("comboBoxSensors.Items4"),
                resources.GetString("comboBoxSensors.Items5"),
                resources.GetString("comboBoxSensors.Items6"),
                resources.GetString("comboBoxSensors.Items7"),
                resources.GetString("comboBoxSensors.Items8"),
                resources.GetString("comboBoxSensors.Items9"),
                resources.GetString("comboBoxSensors.Items10"),
                resources.GetString("comboBoxSensors.Items11"),
                resources.GetString("comboBoxSensors.Items12"),
                resources.GetString("comboBoxSensors.Items13"),
                resources.GetString("comboBoxSensors.Items14"),
                resources.GetString("comboBoxSensors.Items15"),
                resources.GetString("comboBoxSensors.Items16"),
                resources.GetString("comboBoxSensors.Items17"),
                resources.GetString("comboBoxSensors.Items18"),
                resources.GetString("comboBoxSensors.Items19"),
                resources.GetString("comboBoxSensors.Items20"),
                resources.GetString("comboBoxSensors.Items21"),
                resources.GetString("comboBoxSensors.Items22"),
                resources.GetString("comboBoxSensors.Items23")
            });
            resources.ApplyResources(comboBoxSensors, "comboBoxSensors");
            comboBoxSensors.Name = "comboBoxSensors";
            comboBoxSensors.SelectedIndexChanged += comboBoxSensors_SelectedIndexChanged_1;
            //
            // labelCableResistance
            //
            resources.ApplyResources(labelCableResistance, "labelCableResistance");
            labelCableResistance.Name = "labelCableResistance";
            //
            // textBoxCableResistance
            //
            resources.ApplyResources(textBoxCableResistance, "textBoxCableResistance");
            textBoxCableResistance.Name = "textBoxCableResistance";
            textBoxCableResistance.Validating += TextboxWireResistance_Validating;
            //
            // textBoxResistance
            //
            resources.ApplyResources(textBoxResistance, "textBoxResistance");
            textBoxResistance.Name = "textBoxResistance";
            textBoxResistance.Validating += TextboxResistance_Validating;
            //
            // labelResistance
            //
            resources.ApplyResources(labelResistance, "labelResistance");
            labelResistance.Name = "labelResistance";
            //
            // labelConnection
            //
            resources.ApplyResources(labelConnection, "labelConnection");
            labelConnection.Name = "labelConnection";
            //
            // comboBoxConnection
            //
            comboBoxConnection.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxConnection.FormattingEnabled = true;
            comboBoxConnection.Items.AddRange(new object[] {
                resources.GetString("comboBoxConnection.Items"),
                resources.GetString("comboBoxConnection.Items1"),
                resources.GetString("comboBoxConnection.Items2")
            });
            resources.ApplyResources(comboBoxConnection, "comboBoxConnection");
            comboBoxConnection.Name = "comboBoxConnection";
            comboBoxConnection.SelectedIndexChanged += comboBoxConnection_SelectedIndexChanged;
            //
            // labelSelectSensor
            //
            resources.ApplyResources(labelSelectSensor, "labelSelectSensor");
            labelSelectSensor.Name = "labelSelectSensor";
            //
            // TabPageConfiguration
            //
            TabPageConfiguration.Controls.Add(groupBoxConnectionOutput);
            TabPageConfiguration.Controls.Add(groupBoxInverseOutPut);
            TabPageConfiguration.Controls.Add(GroupBox2);
            TabPageConfiguration.Controls.Add(GroupRange);
            resources.ApplyResources(TabPageConfiguration, "TabPageConfiguration");
            TabPageConfiguration.Name = "TabPageConfiguration";
            TabPageConfiguration.UseVisualStyleBackColor = true;
            TabPageConfiguration.Click += TabPageConfiguration_Click;
            //
            // groupBoxConnectionOutput
            //
            groupBoxConnectionOutput.Controls.Add(pictureBoxConnectionOutput);
            resources.ApplyResources(groupBoxConnectionOutput, "groupBoxConnectionOutput");
            groupBoxConnectionOutput.Name = "groupBoxConnectionOutput";
            groupBoxConnectionOutput.TabStop = false;
            //
            // pictureBoxConnectionOutput
            //
            resources.ApplyResources(pictureBoxConnectionOutput, "pictureBoxConnectionOutput");
            pictureBoxConnectionOutput.Name = "pictureBoxConnectionOutput";
            pictureBoxConnectionOutput.TabStop = false;
            //
            // groupBoxInverseOutPut
            //
            groupBoxInverseOutPut.Controls.Add(checkBoxInverseOutput);
            resources.ApplyResources(groupBoxInverseOutPut, "groupBoxInverseOutPut");
            groupBoxInverseOutPut.Name = "groupBoxInverseOutPut";
            groupBoxInverseOutPut.TabStop = false;
            //
            // checkBoxInverseOutput
            //
            resources.ApplyResources(checkBoxInverseOutput, "checkBoxInverseOutput");
            checkBoxInverseOutput.Name = "checkBoxInverseOutput";
            checkBoxInverseOutput.UseVisualStyleBackColor = true;
            checkBoxInverseOutput.CheckedChanged += checkBox1_CheckedChanged;
            //
            // GroupBox2
            //
            GroupBox2.Controls.Add(Label14);
            GroupBox2.Controls.Add(ComboFilterLevel);
            resources.ApplyResources(GroupBox2, "GroupBox2");
            GroupBox2.Name = "GroupBox2";
            GroupBox2.TabStop = false;
            //
            // Label14
            //
            resources.ApplyResources(Label14, "Label14");
            Label14.Name = "Label14";
            //
            // ComboFilterLevel
            //
            ComboFilterLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboFilterLevel.FormattingEnabled = true;
            ComboFilterLevel.Items.AddRange(new object[] {
                resources.GetString("ComboFilterLevel.Items"),
                resources.GetString("ComboFilterLevel.Items1"),
                resources.GetString("ComboFilterLevel.Items2"),
                resources.GetString("ComboFilterLevel.Items3"),
                resources.GetString("ComboFilterLevel.Items4"),
                resources.GetString("ComboFilterLevel.Items5"),
                resources.GetString("ComboFilterLevel.Items6"),
                resources.GetString("ComboFilterLevel.Items7"),
                resources.GetString("ComboFilterLevel.Items8"),
                resources.GetString("ComboFilterLevel.Items9"),
                resources.GetString("ComboFilterLevel.Items10"),
                resources.GetString("ComboFilterLevel.Items11"),
                resources.GetString("ComboFilterLevel.Items12"),
                resources.GetString("ComboFilterLevel.Items13"),
                resources.GetString("ComboFilterLevel.Items14"),
                resources.GetString("ComboFilterLevel.Items15"),
                resources.GetString("ComboFilterLevel.Items16")
            });
            resources.ApplyResources(ComboFilterLevel, "ComboFilterLevel");
            ComboFilterLevel.Name = "ComboFilterLevel";
            //
            // GroupRange
            //
            GroupRange.Controls.Add(labelMinimumLoadPot);
            GroupRange.Controls.Add(LabeLowerSensorLimit);
            GroupRange.Controls.Add(TextBoxLowerRange);
            GroupRange.Controls.Add(LabelSensorLimit);
            GroupRange.Controls.Add(LabelRangeUpperUnit);
            GroupRange.Controls.Add(LabelRangeLowerUnit);
            GroupRange.Controls.Add(Label4);
            GroupRange.Controls.Add(Label3);
            GroupRange.Controls.Add(TextBoxRangeUpper);
            resources.ApplyResources(GroupRange, "GroupRange");
            GroupRange.Name = "GroupRange";
            GroupRange.TabStop = false;
            //
            // labelMinimumLoadPot
            //
            resources.ApplyResources(labelMinimumLoadPot, "labelMinimumLoadPot");
            labelMinimumLoadPot.Name = "labelMinimumLoadPot";
            //
            // LabeLowerSensorLimit
            //
            resources.ApplyResources(LabeLowerSensorLimit, "LabeLowerSensorLimit");
            LabeLowerSensorLimit.Name = "LabeLowerSensorLimit";
            //
            // TextBoxLowerRange
            //
            resources.ApplyResources(TextBoxLowerRange, "TextBoxLowerRange");
            TextBoxLowerRange.Name = "TextBoxLowerRange";
            TextBoxLowerRange.Leave += TextRangeLowerNew_Leave;
            TextBoxLowerRange.Validating += TextRangeLowerNew_Validating;
            //
            // LabelSensorLimit
            //
            resources.ApplyResources(LabelSensorLimit, "LabelSensorLimit");
            LabelSensorLimit.Name = "LabelSensorLimit";
            //
            // LabelRangeUpperUnit
            //
            resources.ApplyResources(LabelRangeUpperUnit, "LabelRangeUpperUnit");
            LabelRangeUpperUnit.Name = "LabelRangeUpperUnit";
            //
            // LabelRangeLowerUnit
            //
            resources.ApplyResources(LabelRangeLowerUnit, "LabelRangeLowerUnit");
            LabelRangeLowerUnit.Name = "LabelRangeLowerUnit";
            //
            // Label4
            //
            resources.ApplyResources(Label4, "Label4");
            Label4.Name = "Label4";
            //
            // Label3
            //
            resources.ApplyResources(Label3, "Label3");
            Label3.Name = "Label3";
            //
            // TextBoxRangeUpper
            //
            resources.ApplyResources(TextBoxRangeUpper, "TextBoxRangeUpper");
            TextBoxRangeUpper.Name = "TextBoxRangeUpper";
            TextBoxRangeUpper.Leave += TextRangeUpper_Leave;
            TextBoxRangeUpper.Validating += TextRangeUpper_Validating;
            //
            // TabErrorMonitoring
            //
            TabErrorMonitoring.Controls.Add(GroupErrorMonitoring);
            resources.ApplyResources(TabErrorMonitoring, "TabErrorMonitoring");
            TabErrorMonitoring.Name = "TabErrorMonitoring";
            TabErrorMonitoring.UseVisualStyleBackColor = true;
            //
            // GroupErrorMonitoring
            //
            GroupErrorMonitoring.Controls.Add(groupBoxSensorShort);
            GroupErrorMonitoring.Controls.Add(GroupSensorBreak);
            resources.ApplyResources(GroupErrorMonitoring, "GroupErrorMonitoring");
            GroupErrorMonitoring.Name = "GroupErrorMonitoring";
            GroupErrorMonitoring.TabStop = false;
            //
            // groupBoxSensorShort
            //
            groupBoxSensorShort.Controls.Add(RadioUpScaleShort);
            groupBoxSensorShort.Controls.Add(RadioDownScaleShort);
            resources.ApplyResources(groupBoxSensorShort, "groupBoxSensorShort");
            groupBoxSensorShort.Name = "groupBoxSensorShort";
            groupBoxSensorShort.TabStop = false;
            //
            // RadioUpScaleShort
            //
            resources.ApplyResources(RadioUpScaleShort, "RadioUpScaleShort");
            RadioUpScaleShort.Checked = true;
            RadioUpScaleShort.Name = "RadioUpScaleShort";
            RadioUpScaleShort.TabStop = true;
            RadioUpScaleShort.UseVisualStyleBackColor = true;
            //
            // RadioDownScaleShort
            //
            resources.ApplyResources(RadioDownScaleShort, "RadioDownScaleShort");
            RadioDownScaleShort.Name = "RadioDownScaleShort";
            RadioDownScaleShort.UseVisualStyleBackColor = true;
            //
            // GroupSensorBreak
            //
            GroupSensorBreak.Controls.Add(RadioUpScale);
            GroupSensorBreak.Controls.Add(RadioDownScale);
            resources.ApplyResources(GroupSensorBreak, "GroupSensorBreak");
            GroupSensorBreak.Name = "GroupSensorBreak";
            GroupSensorBreak.TabStop = false;
            //
            // RadioUpScale
            //
            resources.ApplyResources(RadioUpScale, "RadioUpScale");
            RadioUpScale.Checked = true;
            RadioUpScale.Name = "RadioUpScale";
            RadioUpScale.TabStop = true;
            RadioUpScale.UseVisualStyleBackColor = true;
            //
            // RadioDownScale
            //
            resources.ApplyResources(RadioDownScale, "RadioDownScale");
            RadioDownScale.Name = "RadioDownScale";
            RadioDownScale.UseVisualStyleBackColor = true;
            //
            // TabErrorCorrection
            //
            TabErrorCorrection.Controls.Add(GroupBoxErrorCorrectionType);
            TabErrorCorrection.Controls.Add(textBoxMeasuredValueLower);
            TabErrorCorrection.Controls.Add(textBoxMeasuredValueUpper);
            resources.ApplyResources(TabErrorCorrection, "TabErrorCorrection");
            TabErrorCorrection.Name = "TabErrorCorrection";
            TabErrorCorrection.UseVisualStyleBackColor = true;
            //
            // GroupBoxErrorCorrectionType
            //
            GroupBoxErrorCorrectionType.Controls.Add(labelCorrectionOff_3);
            GroupBoxErrorCorrectionType.Controls.Add(labelCorrectionOff_2);
            GroupBoxErrorCorrectionType.Controls.Add(labelCorrectionOff_1);
            GroupBoxErrorCorrectionType.Controls.Add(RadioButtonSensorErrorCorrectionOff);
            GroupBoxErrorCorrectionType.Controls.Add(labelSystemCorrectionCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(GroupErrorCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(labelSystemError);
            GroupBoxErrorCorrectionType.Controls.Add(labelSensorCorrectionCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(labelSystemCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(labelSensorError);
            GroupBoxErrorCorrectionType.Controls.Add(RadioButtonSystemErrorCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(PictureBoxSystemCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(labelSensorCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(RadioButtonSensorErrorCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(PictureBox1);
            GroupBoxErrorCorrectionType.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(GroupBoxErrorCorrectionType, "GroupBoxErrorCorrectionType");
            GroupBoxErrorCorrectionType.Name = "GroupBoxErrorCorrectionType";
            GroupBoxErrorCorrectionType.TabStop = false;
            //
            // labelCorrectionOff_3
            //
            resources.ApplyResources(labelCorrectionOff_3, "labelCorrectionOff_3");
            labelCorrectionOff_3.Name = "labelCorrectionOff_3";
            //
            // labelCorrectionOff_2
            //
            resources.ApplyResources(labelCorrectionOff_2, "labelCorrectionOff_2");
            labelCorrectionOff_2.Name = "labelCorrectionOff_2";
            //
            // labelCorrectionOff_1
            //
            resources.ApplyResources(labelCorrectionOff_1, "labelCorrectionOff_1");
            labelCorrectionOff_1.Name = "labelCorrectionOff_1";
            //
            // RadioButtonSensorErrorCorrectionOff
            //
            resources.ApplyResources(RadioButtonSensorErrorCorrectionOff, "RadioButtonSensorErrorCorrectionOff");
            RadioButtonSensorErrorCorrectionOff.Checked = true;
            RadioButtonSensorErrorCorrectionOff.Name = "RadioButtonSensorErrorCorrectionOff";
            RadioButtonSensorErrorCorrectionOff.TabStop = true;
            RadioButtonSensorErrorCorrectionOff.UseVisualStyleBackColor = true;
            RadioButtonSensorErrorCorrectionOff.CheckedChanged += RadioButtonSensorErrorCorrectionOff_CheckedChanged;
            //
            // labelSystemCorrectionCorrection
            //
            resources.ApplyResources(labelSystemCorrectionCorrection, "labelSystemCorrectionCorrection");
            labelSystemCorrectionCorrection.Name = "labelSystemCorrectionCorrection";
            //
            // GroupErrorCorrection
            //
            GroupErrorCorrection.Controls.Add(TextBoxMeasuredHigh);
            GroupErrorCorrection.Controls.Add(TextBoxMeasuredLow);
            GroupErrorCorrection.Controls.Add(LabelSensorLowerValue);
            GroupErrorCorrection.Controls.Add(LabelSensorUpperValue);
            GroupErrorCorrection.Controls.Add(LabelErrorCorrectionLowerReferenceUnit);
            GroupErrorCorrection.Controls.Add(LabelMeasureLower);
            GroupErrorCorrection.Controls.Add(TextBoxReferenceLow);
            GroupErrorCorrection.Controls.Add(LabelMeasureUpper);
            GroupErrorCorrection.Controls.Add(LabelReferensLower);
            GroupErrorCorrection.Controls.Add(LabelErrorCorrectionUpperReferenceUnit);
            GroupErrorCorrection.Controls.Add(TextBoxReferenceHigh);
            GroupErrorCorrection.Controls.Add(LabelReferensHigher);
            GroupErrorCorrection.Controls.Add(ButtonMeasureLower);
            GroupErrorCorrection.Controls.Add(ButtonMeasureUpper);
            GroupErrorCorrection.Controls.Add(CheckBoxErrorCorrection);
            GroupErrorCorrection.Controls.Add(LabelErrorLimit);
            GroupErrorCorrection.Controls.Add(LabelErrorUpperUnit);
            GroupErrorCorrection.Controls.Add(LabelErrorLowerUnit);
            resources.ApplyResources(GroupErrorCorrection, "GroupErrorCorrection");
            GroupErrorCorrection.Name = "GroupErrorCorrection";
            GroupErrorCorrection.TabStop = false;
            //
            // TextBoxMeasuredHigh
            //
            resources.ApplyResources(TextBoxMeasuredHigh, "TextBoxMeasuredHigh");
            TextBoxMeasuredHigh.Name = "TextBoxMeasuredHigh";
            TextBoxMeasuredHigh.Leave += TextError_Leave;
            TextBoxMeasuredHigh.Validating += TextError_Validating;
            //
            // TextBoxMeasuredLow
            //
            resources.ApplyResources(TextBoxMeasuredLow, "TextBoxMeasuredLow");
            TextBoxMeasuredLow.Name = "TextBoxMeasuredLow";
            TextBoxMeasuredLow.Leave += TextError_Leave;
            TextBoxMeasuredLow.Validating += TextError_Validating;
            //
            // LabelSensorLowerValue
            //
            resources.ApplyResources(LabelSensorLowerValue, "LabelSensorLowerValue");
            LabelSensorLowerValue.Name = "LabelSensorLowerValue";
            //
            // LabelSensorUpperValue
            //
            resources.ApplyResources(LabelSensorUpperValue, "LabelSensorUpperValue");
            LabelSensorUpperValue.Name = "LabelSensorUpperValue";
            //
            // LabelErrorCorrectionLowerReferenceUnit
            //
            resources.ApplyResources(LabelErrorCorrectionLowerReferenceUnit, "LabelErrorCorrectionLowerReferenceUnit");
            LabelErrorCorrectionLowerReferenceUnit.Name = "LabelErrorCorrectionLowerReferenceUnit";
            //
            // LabelMeasureLower
            //
            resources.ApplyResources(LabelMeasureLower, "LabelMeasureLower");
            LabelMeasureLower.Name = "LabelMeasureLower";
            //
            // TextBoxReferenceLow
            //
            resources.ApplyResources(TextBoxReferenceLow, "TextBoxReferenceLow");
            TextBoxReferenceLow.Name = "TextBoxReferenceLow";
            TextBoxReferenceLow.Leave += TextError_Leave;
            TextBoxReferenceLow.Validating += TextError_Validating;
            //
            // LabelMeasureUpper
            //
            resources.ApplyResources(LabelMeasureUpper, "LabelMeasureUpper");
            LabelMeasureUpper.Name = "LabelMeasureUpper";
            //
            // LabelReferensLower
            //
            resources.ApplyResources(LabelReferensLower, "LabelReferensLower");
            LabelReferensLower.Name = "LabelReferensLower";
            //
            // LabelErrorCorrectionUpperReferenceUnit
            //
            resources.ApplyResources(LabelErrorCorrectionUpperReferenceUnit, "LabelErrorCorrectionUpperReferenceUnit");
            LabelErrorCorrectionUpperReferenceUnit.Name = "LabelErrorCorrectionUpperReferenceUnit";
            //
            // TextBoxReferenceHigh
            //
            resources.ApplyResources(TextBoxReferenceHigh, "TextBoxReferenceHigh");
            TextBoxReferenceHigh.Name = "TextBoxReferenceHigh";
            TextBoxReferenceHigh.Leave += TextError_Leave;
            TextBoxReferenceHigh.Validating += TextError_Validating;
            //
            // LabelReferensHigher
            //
            resources.ApplyResources(LabelReferensHigher, "LabelReferensHigher");
            LabelReferensHigher.Name = "LabelReferensHigher";
            //
            // ButtonMeasureLower
            //
            resources.ApplyResources(ButtonMeasureLower, "ButtonMeasureLower");
            ButtonMeasureLower.Name = "ButtonMeasureLower";
            ButtonMeasureLower.UseVisualStyleBackColor = true;
            ButtonMeasureLower.Click += ButtonMeasureLower_Click;
            //
            // ButtonMeasureUpper
            //
            resources.ApplyResources(ButtonMeasureUpper, "ButtonMeasureUpper");
            ButtonMeasureUpper.Name = "ButtonMeasureUpper";
            ButtonMeasureUpper.UseVisualStyleBackColor = true;
            ButtonMeasureUpper.Click += ButtonMeasureUpper_Click;
            //
            // CheckBoxErrorCorrection
            //
            resources.ApplyResources(CheckBoxErrorCorrection, "CheckBoxErrorCorrection");
            CheckBoxErrorCorrection.Name = "CheckBoxErrorCorrection";
            CheckBoxErrorCorrection.UseVisualStyleBackColor = true;
            CheckBoxErrorCorrection.CheckedChanged += CheckBoxErrorCorrection_CheckedChanged_1;
            //
            // LabelErrorLimit
            //
            resources.ApplyResources(LabelErrorLimit, "LabelErrorLimit");
            LabelErrorLimit.Name = "LabelErrorLimit";
            //
            // LabelErrorUpperUnit
            //
            resources.ApplyResources(LabelErrorUpperUnit, "LabelErrorUpperUnit");
            LabelErrorUpperUnit.Name = "LabelErrorUpperUnit";
            //
            // LabelErrorLowerUnit
            //
            resources.ApplyResources(LabelErrorLowerUnit, "LabelErrorLowerUnit");
            LabelErrorLowerUnit.Name = "LabelErrorLowerUnit";
            //
            // labelSystemError
            //
            resources.ApplyResources(labelSystemError, "labelSystemError");
            labelSystemError.Name = "labelSystemError";
            //
            // labelSensorCorrectionCorrection
            //
            resources.ApplyResources(labelSensorCorrectionCorrection, "labelSensorCorrectionCorrection");
            labelSensorCorrectionCorrection.Name = "labelSensorCorrectionCorrection";
            //
            // labelSystemCorrection
            //
            resources.ApplyResources(labelSystemCorrection, "labelSystemCorrection");
            labelSystemCorrection.Name = "labelSystemCorrection";
            //
            // labelSensorError
            //
            resources.ApplyResources(labelSensorError, "labelSensorError");
            labelSensorError.Name = "labelSensorError";
            //
            // RadioButtonSystemErrorCorrection
            //
            resources.ApplyResources(RadioButtonSystemErrorCorrection, "RadioButtonSystemErrorCorrection");
            RadioButtonSystemErrorCorrection.Name = "RadioButtonSystemErrorCorrection";
            RadioButtonSystemErrorCorrection.UseVisualStyleBackColor = true;
            RadioButtonSystemErrorCorrection.CheckedChanged += RadioButtonSystemErrorCorrection_CheckedChanged;
            //
            // PictureBoxSystemCorrection
            //
            resources.ApplyResources(PictureBoxSystemCorrection, "PictureBoxSystemCorrection");
            PictureBoxSystemCorrection.Name = "PictureBoxSystemCorrection";
            PictureBoxSystemCorrection.TabStop = false;
            //
            // labelSensorCorrection
            //
            resources.ApplyResources(labelSensorCorrection, "labelSensorCorrection");
            labelSensorCorrection.Name = "labelSensorCorrection";
            //
            // RadioButtonSensorErrorCorrection
            //
            resources.ApplyResources(RadioButtonSensorErrorCorrection, "RadioButtonSensorErrorCorrection");
            RadioButtonSensorErrorCorrection.Name = "RadioButtonSensorErrorCorrection";
            RadioButtonSensorErrorCorrection.UseVisualStyleBackColor = true;
            RadioButtonSensorErrorCorrection.CheckedChanged += RadioButtonSensorErrorCorrection_CheckedChanged;
            //
            // PictureBox1
            //
            resources.ApplyResources(PictureBox1, "PictureBox1");
            PictureBox1.Name = "PictureBox1";
            PictureBox1.TabStop = false;
            //
            // textBoxMeasuredValueLower
            //
            resources.ApplyResources(textBoxMeasuredValueLower, "textBoxMeasuredValueLower");
            textBoxMeasuredValueLower.Name = "textBoxMeasuredValueLower";
            //
            // textBoxMeasuredValueUpper
            //
            resources.ApplyResources(textBoxMeasuredValueUpper, "textBoxMeasuredValueUpper");
            textBoxMeasuredValueUpper.Name = "textBoxMeasuredValueUpper";
            //
            // TabDeviceInformation
            //
            TabDeviceInformation.Controls.Add(GroupBox1);
            TabDeviceInformation.Controls.Add(GroupCustom);
            resources.ApplyResources(TabDeviceInformation, "TabDeviceInformation");
            TabDeviceInformation.Name = "TabDeviceInformation";
            TabDeviceInformation.UseVisualStyleBackColor = true;
            //
            // GroupBox1
            //
            GroupBox1.Controls.Add(labelUnitCurrent);
            GroupBox1.Controls.Add(labelUnitMinAmbient);
            GroupBox1.Controls.Add(labelUnitMaxAmbient);
            GroupBox1.Controls.Add(textBoxLoopVoltage);
            GroupBox1.Controls.Add(labelLoopVoltage);
            GroupBox1.Controls.Add(textBoxCurrentTemperature);
            GroupBox1.Controls.Add(labelCurrentTemperature);
            GroupBox1.Controls.Add(textBoxMaxLoopVoltage);
            GroupBox1.Controls.Add(labelMaxLoopVoltage);
            GroupBox1.Controls.Add(textBoxMinAmbientTemperature);
            GroupBox1.Controls.Add(labelMinAmbientTemperature);
            GroupBox1.Controls.Add(textBoxMaxAmbientTemperature);
            GroupBox1.Controls.Add(labelMaxAmbientTemperature);
            GroupBox1.Controls.Add(textConfigurationCounter);
            GroupBox1.Controls.Add(labelConfigurationCounter);
            GroupBox1.Controls.Add(Label12);
            GroupBox1.Controls.Add(Label11);
            GroupBox1.Controls.Add(Label10);
            GroupBox1.Controls.Add(Label9);
            GroupBox1.Controls.Add(TextHardwareVersion);
            GroupBox1.Controls.Add(Label8);
            GroupBox1.Controls.Add(Label6);
            GroupBox1.Controls.Add(TextSerialNumber);
            GroupBox1.Controls.Add(TextHourCounter);
            GroupBox1.Controls.Add(TextSoftwareVer);
            GroupBox1.Controls.Add(TextProductId);
            GroupBox1.Controls.Add(TextVONumber);
            resources.ApplyResources(GroupBox1, "GroupBox1");
            GroupBox1.Name = "GroupBox1";
            GroupBox1.TabStop = false;
            //
            // labelUnitCurrent
            //
            resources.ApplyResources(labelUnitCurrent, "labelUnitCurrent");
            labelUnitCurrent.Name = "labelUnitCurrent";
            //
            // labelUnitMinAmbient
            //
            resources.ApplyResources(labelUnitMinAmbient, "labelUnitMinAmbient");
            labelUnitMinAmbient.Name = "labelUnitMinAmbient";
            //
            // labelUnitMaxAmbient
            //
            resources.ApplyResources(labelUnitMaxAmbient, "labelUnitMaxAmbient");
            labelUnitMaxAmbient.Name = "labelUnitMaxAmbient";
            //
            // textBoxLoopVoltage
            //
            resources.ApplyResources(textBoxLoopVoltage, "textBoxLoopVoltage");
            textBoxLoopVoltage.Name = "textBoxLoopVoltage";
            //
            // labelLoopVoltage
            //
            resources.ApplyResources(labelLoopVoltage, "labelLoopVoltage");
            labelLoopVoltage.Name = "labelLoopVoltage";
            //
            // textBoxCurrentTemperature
            //
            resources.ApplyResources(textBoxCurrentTemperature, "textBoxCurrentTemperature");
            textBoxCurrentTemperature.Name = "textBoxCurrentTemperature";
            //
            // labelCurrentTemperature
            //
            resources.ApplyResources(labelCurrentTemperature, "labelCurrentTemperature");
            labelCurrentTemperature.Name = "labelCurrentTemperature";
            //
            // textBoxMaxLoopVoltage
            //
            resources.ApplyResources(textBoxMaxLoopVoltage, "textBoxMaxLoopVoltage");
            textBoxMaxLoopVoltage.Name = "textBoxMaxLoopVoltage";
            //
            // labelMaxLoopVoltage
            //
            resources.ApplyResources(labelMaxLoopVoltage, "labelMaxLoopVoltage");
            labelMaxLoopVoltage.Name = "labelMaxLoopVoltage";
            //
            // textBoxMinAmbientTemperature
            //
            resources.ApplyResources(textBoxMinAmbientTemperature, "textBoxMinAmbientTemperature");
            textBoxMinAmbientTemperature.Name = "textBoxMinAmbientTemperature";
            //
            // labelMinAmbientTemperature
            //
            resources.ApplyResources(labelMinAmbientTemperature, "labelMinAmbientTemperature");
            labelMinAmbientTemperature.Name = "labelMinAmbientTemperature";
            //
            // textBoxMaxAmbientTemperature
            //
            resources.ApplyResources(textBoxMaxAmbientTemperature, "textBoxMaxAmbientTemperature");
            textBoxMaxAmbientTemperature.Name = "textBoxMaxAmbientTemperature";
            //
            // labelMaxAmbientTemperature
            //
            resources.ApplyResources(labelMaxAmbientTemperature, "labelMaxAmbientTemperature");
            labelMaxAmbientTemperature.Name = "labelMaxAmbientTemperature";
            //
            // textConfigurationCounter
            //
            resources.ApplyResources(textConfigurationCounter, "textConfigurationCounter");
            textConfigurationCounter.Name = "textConfigurationCounter";
            //
            // labelConfigurationCounter
            //
            resources.ApplyResources(labelConfigurationCounter, "labelConfigurationCounter");
            labelConfigurationCounter.Name = "labelConfigurationCounter";
            //
            // Label12
            //
            resources.ApplyResources(Label12, "Label12");
            Label12.Name = "Label12";
            //
            // Label11
            //
            resources.ApplyResources(Label11, "Label11");
            Label11.Name = "Label11";
            //
            // Label10
            //
            resources.ApplyResources(Label10, "Label10");
            Label10.Name = "Label10";
            //
            // Label9
            //
            resources.ApplyResources(Label9, "Label9");
            Label9.Name = "Label9";
            //
            // TextHardwareVersion
            //
            resources.ApplyResources(TextHardwareVersion, "TextHardwareVersion");
            TextHardwareVersion.Name = "TextHardwareVersion";
            //
            // Label8
            //
            resources.ApplyResources(Label8, "Label8");
            Label8.Name = "Label8";
            //
            // Label6
            //
            resources.ApplyResources(Label6, "Label6");
            Label6.BackColor = System.Drawing.Color.Transparent;
            Label6.Name = "Label6";
            //
            // TextSerialNumber
            //
            resources.ApplyResources(TextSerialNumber, "TextSerialNumber");
            TextSerialNumber.Name = "TextSerialNumber";
            //
            // TextHourCounter
            //
            resources.ApplyResources(TextHourCounter, "TextHourCounter");
            TextHourCounter.Name = "TextHourCounter";
            //
            // TextSoftwareVer
            //
            resources.ApplyResources(TextSoftwareVer, "TextSoftwareVer");
            TextSoftwareVer.Name = "TextSoftwareVer";
            //
            // TextProductId
            //
            resources.ApplyResources(TextProductId, "TextProductId");
            TextProductId.Name = "TextProductId";
            //
            // TextVONumber
            //
            resources.ApplyResources(TextVONumber, "TextVONumber");
            TextVONumber.Name = "TextVONumber";
            //
            // GroupCustom
            //
            GroupCustom.Controls.Add(labelPasswordInfo);
            GroupCustom.Controls.Add(textBoxMessage);
            GroupCustom.Controls.Add(labelMessage);
            GroupCustom.Controls.Add(checkBoxReadPrevious);
            GroupCustom.Controls.Add(textBoxDescriptor);
            GroupCustom.Controls.Add(labelNewPassword2);
            GroupCustom.Controls.Add(labelDescriptor);
            GroupCustom.Controls.Add(textBoxNewPassword_2);
            GroupCustom.Controls.Add(buttonSaveNewPassword);
            GroupCustom.Controls.Add(checkBoxChangePassword);
            GroupCustom.Controls.Add(textBoxNewPassword);
            GroupCustom.Controls.Add(labelNewPassword);
            GroupCustom.Controls.Add(checkBoxPassword);
            GroupCustom.Controls.Add(textBoxPassword);
            GroupCustom.Controls.Add(label1Password);
            GroupCustom.Controls.Add(TextConfigDate);
            GroupCustom.Controls.Add(Label13);
            GroupCustom.Controls.Add(TextUserSign);
            GroupCustom.Controls.Add(Label1);
            GroupCustom.Controls.Add(Label5);
            GroupCustom.Controls.Add(TextTag);
            resources.ApplyResources(GroupCustom, "GroupCustom");
            GroupCustom.Name = "GroupCustom";
            GroupCustom.TabStop = false;
            //
            // labelPasswordInfo
            //
            resources.ApplyResources(labelPasswordInfo, "labelPasswordInfo");
            labelPasswordInfo.Name = "labelPasswordInfo";
            //
            // textBoxMessage
            //
            resources.ApplyResources(textBoxMessage, "textBoxMessage");
            textBoxMessage.Name = "textBoxMessage";
            textBoxMessage.KeyDown += TextDevInfo_KeyDown;
            textBoxMessage.KeyPress += TextDevInfo_KeyPress;
            //
            // labelMessage
            //
            resources.ApplyResources(labelMessage, "labelMessage");
            labelMessage.Name = "labelMessage";
            //
            // checkBoxReadPrevious
            //
            resources.ApplyResources(checkBoxReadPrevious, "checkBoxReadPrevious");
            checkBoxReadPrevious.Name = "checkBoxReadPrevious";
            checkBoxReadPrevious.UseVisualStyleBackColor = true;
            checkBoxReadPrevious.CheckedChanged += checkBoxReadPrevious_CheckedChanged;
            //
            // textBoxDescriptor
            //
            resources.ApplyResources(textBoxDescriptor, "textBoxDescriptor");
            textBoxDescriptor.Name = "textBoxDescriptor";
            textBoxDescriptor.KeyDown += TextDevInfo_KeyDown;
            textBoxDescriptor.KeyPress += TextDevInfo_KeyPress;
            //
            // labelNewPassword2
            //
            resources.ApplyResources(labelNewPassword2, "labelNewPassword2");
            labelNewPassword2.Name = "labelNewPassword2";
            //
            // labelDescriptor
            //
            resources.ApplyResources(labelDescriptor, "labelDescriptor");
            labelDescriptor.Name = "labelDescriptor";
            //
            // textBoxNewPassword_2
            //
            resources.ApplyResources(textBoxNewPassword_2, "textBoxNewPassword_2");
            textBoxNewPassword_2.Name = "textBoxNewPassword_2";
            textBoxNewPassword_2.KeyDown += TextDevInfo_KeyDown;
            textBoxNewPassword_2.KeyPress += PasswordText_KeyPress;
            //
            // buttonSaveNewPassword
            //
            resources.ApplyResources(buttonSaveNewPassword, "buttonSaveNewPassword");
            buttonSaveNewPassword.Name = "buttonSaveNewPassword";
            buttonSaveNewPassword.UseVisualStyleBackColor = true;
            buttonSaveNewPassword.Click += buttonSaveNewPassword_Click;
            //
            // checkBoxChangePassword
            //
            resources.ApplyResources(checkBoxChangePassword, "checkBoxChangePassword");
            checkBoxChangePassword.Name = "checkBoxChangePassword";
            checkBoxChangePassword.UseVisualStyleBackColor = true;
            checkBoxChangePassword.CheckedChanged += checkBoxChangePassword_CheckedChanged;
            //
            // textBoxNewPassword
            //
            resources.ApplyResources(textBoxNewPassword, "textBoxNewPassword");
            textBoxNewPassword.Name = "textBoxNewPassword";
            textBoxNewPassword.KeyDown += TextDevInfo_KeyDown;
            textBoxNewPassword.KeyPress += PasswordText_KeyPress;
            //
            // labelNewPassword
            //
            resources.ApplyResources(labelNewPassword, "labelNewPassword");
            labelNewPassword.Name = "labelNewPassword";
            //
            // checkBoxPassword
            //
            resources.ApplyResources(checkBoxPassword, "checkBoxPassword");
            checkBoxPassword.Name = "checkBoxPassword";
            checkBoxPassword.UseVisualStyleBackColor = true;
            checkBoxPassword.CheckedChanged += checkBoxPassword_CheckedChanged;
            //
            // textBoxPassword
            //
            resources.ApplyResources(textBoxPassword, "textBoxPassword");
            textBoxPassword.Name = "textBoxPassword";
            textBoxPassword.KeyDown += TextDevInfo_KeyDown;
            textBoxPassword.KeyPress += PasswordText_KeyPress;
            //
            // label1Password
            //
            resources.ApplyResources(label1Password, "label1Password");
            label1Password.Name = "label1Password";
            //
            // TextConfigDate
            //
            resources.ApplyResources(TextConfigDate, "TextConfigDate");
            TextConfigDate.Name = "TextConfigDate";
            //
            // Label13
            //
            resources.ApplyResources(Label13, "Label13");
            Label13.Name = "Label13";
            //
            // TextUserSign
            //
            resources.ApplyResources(TextUserSign, "TextUserSign");
            TextUserSign.Name = "TextUserSign";
            TextUserSign.KeyDown += TextDevInfo_KeyDown;
            TextUserSign.KeyPress += TextDevInfo_KeyPress;
            //
            // Label1
            //
            resources.ApplyResources(Label1, "Label1");
            Label1.Name = "Label1";
            //
            // Label5
            //
            resources.ApplyResources(Label5, "Label5");
            Label5.Name = "Label5";
            //
            // TextTag
            //
            resources.ApplyResources(TextTag, "TextTag");
            TextTag.Name = "TextTag";
            TextTag.KeyDown += TextDevInfo_KeyDown;
            TextTag.KeyPress += TextDevInfo_KeyPress;
            //
            // TabLogAndSimulation
            //
            TabLogAndSimulation.Controls.Add(groupBoxMonitor);
            TabLogAndSimulation.Controls.Add(groupBoxSimulation);
            resources.ApplyResources(TabLogAndSimulation, "TabLogAndSimulation");
            TabLogAndSimulation.Name = "TabLogAndSimulation";
            TabLogAndSimulation.UseVisualStyleBackColor = true;
            //
            // groupBoxMonitor
            //
            groupBoxMonitor.Controls.Add(labelPlintTempUnit);
            groupBoxMonitor.Controls.Add(labelPlintTemp);
            groupBoxMonitor.Controls.Add(textBoxPlintTemp);
            groupBoxMonitor.Controls.Add(progressBarLogToFile);
            groupBoxMonitor.Controls.Add(progressBarLog);
            groupBoxMonitor.Controls.Add(textBoxMonitorSensorStatus);
            groupBoxMonitor.Controls.Add(label7);
            groupBoxMonitor.Controls.Add(label29);
            groupBoxMonitor.Controls.Add(labelLogTemperature);
            groupBoxMonitor.Controls.Add(label27);
            groupBoxMonitor.Controls.Add(label25);
            groupBoxMonitor.Controls.Add(labelInputLog);
            groupBoxMonitor.Controls.Add(textBoxSampling);
            groupBoxMonitor.Controls.Add(textBoxMonitorCurrentLoop);
            groupBoxMonitor.Controls.Add(textBoxMonitorTemperature);
            groupBoxMonitor.Controls.Add(label23);
            groupBoxMonitor.Controls.Add(label21);
            groupBoxMonitor.Controls.Add(buttonSaveSamples);
            groupBoxMonitor.Controls.Add(buttonStopMonitor);
            groupBoxMonitor.Controls.Add(buttonStartMonitor);
            resources.ApplyResources(groupBoxMonitor, "groupBoxMonitor");
            groupBoxMonitor.Name = "groupBoxMonitor";
            groupBoxMonitor.TabStop = false;
            //
            // labelPlintTempUnit
            //
            resources.ApplyResources(labelPlintTempUnit, "labelPlintTempUnit");
            labelPlintTempUnit.Name = "labelPlintTempUnit";
            //
            // labelPlintTemp
            //
            resources.ApplyResources(labelPlintTemp, "labelPlintTemp");
            labelPlintTemp.Name = "labelPlintTemp";
            //
            // textBoxPlintTemp
            //
            resources.ApplyResources(textBoxPlintTemp, "textBoxPlintTemp");
            textBoxPlintTemp.Name = "textBoxPlintTemp";
            textBoxPlintTemp.TabStop = false;
            //
            // progressBarLogToFile
            //
            resources.ApplyResources(progressBarLogToFile, "progressBarLogToFile");
            progressBarLogToFile.Name = "progressBarLogToFile";
            progressBarLogToFile.Step = 1;
            progressBarLogToFile.Style = ProgressBarStyle.Marquee;
            //
            // progressBarLog
            //
            resources.ApplyResources(progressBarLog, "progressBarLog");
            progressBarLog.Name = "progressBarLog";
            progressBarLog.Step = 1;
            progressBarLog.Style = ProgressBarStyle.Marquee;
            //
            // textBoxMonitorSensorStatus
            //
            resources.ApplyResources(textBoxMonitorSensorStatus, "textBoxMonitorSensorStatus");
            textBoxMonitorSensorStatus.Name = "textBoxMonitorSensorStatus";
            textBoxMonitorSensorStatus.TabStop = false;
            //
            // label7
            //
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            //
            // label29
            //
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            //
            // labelLogTemperature
            //
            resources.ApplyResources(labelLogTemperature, "labelLogTemperature");
            labelLogTemperature.Name = "labelLogTemperature";
            //
            // label27
            //
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            //
            // label25
            //
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            //
            // labelInputLog
            //
            resources.ApplyResources(labelInputLog, "labelInputLog");
            labelInputLog.Name = "labelInputLog";
            //
            // textBoxSampling
            //
            resources.ApplyResources(textBoxSampling, "textBoxSampling");
            textBoxSampling.Name = "textBoxSampling";
            //
            // textBoxMonitorCurrentLoop
            //
            resources.ApplyResources(textBoxMonitorCurrentLoop, "textBoxMonitorCurrentLoop");
            textBoxMonitorCurrentLoop.Name = "textBoxMonitorCurrentLoop";
            textBoxMonitorCurrentLoop.TabStop = false;
            //
            // textBoxMonitorTemperature
            //
            resources.ApplyResources(textBoxMonitorTemperature, "textBoxMonitorTemperature");
            textBoxMonitorTemperature.Name = "textBoxMonitorTemperature";
            textBoxMonitorTemperature.TabStop = false;
            //
            // label23
            //
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            //
            // label21
            //
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            //
            // buttonSaveSamples
            //
            resources.ApplyResources(buttonSaveSamples, "buttonSaveSamples");
            buttonSaveSamples.Name = "buttonSaveSamples";
            buttonSaveSamples.UseVisualStyleBackColor = true;
            buttonSaveSamples.Click += buttonSave330Samples_Click;
            //
            // buttonStopMonitor
            //
            resources.ApplyResources(buttonStopMonitor, "buttonStopMonitor");
            buttonStopMonitor.Name = "buttonStopMonitor";
            buttonStopMonitor.UseVisualStyleBackColor = true;
            buttonStopMonitor.Click += buttonStopMonitor_Click;
            //
            // buttonStartMonitor
            //
            resources.ApplyResources(buttonStartMonitor, "buttonStartMonitor");
            buttonStartMonitor.Name = "buttonStartMonitor";
            buttonStartMonitor.UseVisualStyleBackColor = true;
            buttonStartMonitor.Click += buttonStartMonitor_Click;
            //
            // groupBoxSimulation
            //
            groupBoxSimulation.Controls.Add(label15);
            groupBoxSimulation.Controls.Add(label2);
            groupBoxSimulation.Controls.Add(labelSimulationSpann);
            groupBoxSimulation.Controls.Add(labelSimulationCurrent);
            groupBoxSimulation.Controls.Add(textBoxSimulationCurrent);
            groupBoxSimulation.Controls.Add(buttonStopSimulation);
            groupBoxSimulation.Controls.Add(buttonStartSimulation);
            resources.ApplyResources(groupBoxSimulation, "groupBoxSimulation");
            groupBoxSimulation.Name = "groupBoxSimulation";
            groupBoxSimulation.TabStop = false;
            //
            // label15
            //
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // labelSimulationSpann
            //
            resources.ApplyResources(labelSimulationSpann, "labelSimulationSpann");
            labelSimulationSpann.Name = "labelSimulationSpann";
            //
            // labelSimulationCurrent
            //
            resources.ApplyResources(labelSimulationCurrent, "labelSimulationCurrent");
            labelSimulationCurrent.Name = "labelSimulationCurrent";
            //
            // textBoxSimulationCurrent
            //
            resources.ApplyResources(textBoxSimulationCurrent, "textBoxSimulationCurrent");
            textBoxSimulationCurrent.Name = "textBoxSimulationCurrent";
            textBoxSimulationCurrent.Leave += textBoxSimulationCurrent_Leave;
            textBoxSimulationCurrent.Validating += textBoxSimulationCurrent_Validating;
            //
            // buttonStopSimulation
            //
            resources.ApplyResources(buttonStopSimulation, "buttonStopSimulation");
            buttonStopSimulation.Name = "buttonStopSimulation";
            buttonStopSimulation.UseVisualStyleBackColor = true;
            buttonStopSimulation.Click += buttonStopSimulation_Click;
            //
            // buttonStartSimulation
            //
            resources.ApplyResources(buttonStartSimulation, "buttonStartSimulation");
            buttonStartSimulation.Name = "buttonStartSimulation";
            buttonStartSimulation.UseVisualStyleBackColor = true;
            buttonStartSimulation.Click += buttonStartSimulation_Click;
            //
            // Form_330
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(labelTransmitterName);
            Controls.Add(checkBoxSensorShort);
            Controls.Add(GroupSensorShort);
            Controls.Add(TabControl);
            IsValidationOk = true;
            Name = "Form_330";
            Load += Form330_Load;
            Leave += Form_330_Leave;
            GroupSensorShort.ResumeLayout(false);
            GroupSensorShort.PerformLayout();
            TabControl.ResumeLayout(false);
            tabPageSensors.ResumeLayout(false);
            GroupConnectionChart.ResumeLayout(false);
            ((ISupportInitialize) pictureBoxConnectionChart).EndInit();
            groupBoxSensorType.ResumeLayout(false);
            groupBoxSensorType.PerformLayout();
            GroupCJC.ResumeLayout(false);
            GroupCJC.PerformLayout();
            TabPageConfiguration.ResumeLayout(false);
            groupBoxConnectionOutput.ResumeLayout(false);
            ((ISupportInitialize) pictureBoxConnectionOutput).EndInit();
            groupBoxInverseOutPut.ResumeLayout(false);
            groupBoxInverseOutPut.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupRange.ResumeLayout(false);
            GroupRange.PerformLayout();
            TabErrorMonitoring.ResumeLayout(false);
            GroupErrorMonitoring.ResumeLayout(false);
            groupBoxSensorShort.ResumeLayout(false);
            groupBoxSensorShort.PerformLayout();
            GroupSensorBreak.ResumeLayout(false);
            GroupSensorBreak.PerformLayout();
            TabErrorCorrection.ResumeLayout(false);
            TabErrorCorrection.PerformLayout();
            GroupBoxErrorCorrectionType.ResumeLayout(false);
            GroupBoxErrorCorrectionType.PerformLayout();
            GroupErrorCorrection.ResumeLayout(false);
            GroupErrorCorrection.PerformLayout();
            ((ISupportInitialize) PictureBoxSystemCorrection).EndInit();
            ((ISupportInitialize) PictureBox1).EndInit();
            TabDeviceInformation.ResumeLayout(false);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupCustom.ResumeLayout(false);
            GroupCustom.PerformLayout();
            TabLogAndSimulation.ResumeLayout(false);
            groupBoxMonitor.ResumeLayout(false);
            groupBoxMonitor.PerformLayout();
            groupBoxSimulation.ResumeLayout(false);
            groupBoxSimulation.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #region State definitions

        /// <summary>
        /// States of timerLog_Tick. The numbers only tell states apart; the code compares names and
        /// never computes with them.
        /// </summary>
        private enum LogModeDEf {
            LogInit = 0,
            LogConnect = 10,
            LogWaitConnect = 15,
            LogDissconect = 20,
            LogErrorConnect = 30,
            LogWriting = 40,
            LogWaitingAnswer = 50,
            LogSortedANswerr = 60,
            LogError = 70,
            LogFinishOk = 80,
            LogEndErrorMessage = 90,
            LogFinishLogging = 100
        }

        /// <summary>
        /// States of timerMeasure_Tick_1, numbered like LogModeDEf.
        /// </summary>
        private enum SystemMeasuringDef {
            SysInit = 0,
            SysConnect = 10,
            SysWaitConnect = 15,
            SysDissconect = 20,
            SysErrorConnect = 30,
            SysWriting = 40,
            SysWaitingAnswer = 50,
            SysSortedANswerr = 60,
            SysError = 70,
            SysFinishOk = 80,
            SysEndErrorMessage = 90,
            SysFinishMeasuring = 100
        }

        #endregion
    }
}
