/*
 * Declares the controls, timers and a MicroPAQModul component of a calibration form, and builds
 * them in InitializeComponent, which sets their layout, starting texts and intervals and wires
 * their Click, TextChanged, SelectedIndexChanged and Tick events to the form's handlers. The
 * timers and MicroPAQModul1 are created inside the components container, so Dispose releases them
 * together. No timer is enabled here, so each stays stopped until a handler starts it.
 */
namespace MineTra
{
    public partial class FormFacoryCalibrationMicroPAQ : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes sure base.Dispose still runs if disposing the container
            // throws.
            try
            {
                // When disposing is false, the call comes from finalization and managed objects
                // must not be touched, so only the base runs. components stays null if
                // InitializeComponent never ran.
                if (disposing && components != null)
                {
                    // This releases every timer and MicroPAQModul1, because each one is
                    // constructed with this container. The visible controls are released by
                    // base.Dispose through the Controls collection.
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        internal System.Windows.Forms.TextBox TextBoxLowerRange;

        /// <summary>
        /// The upper and lower range boxes are limited to 10 characters and right-aligned. Each
        /// edit raises its TextChanged handler.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBoxUpperRange;
        internal System.Windows.Forms.Label LabelLowerRange;
        internal System.Windows.Forms.Label LabelUpperRange;
        /// <summary>
        /// Holds six entries: five ranges plus "DEFAULT". SelectedIndex stays -1 until the user or
        /// code picks one.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBoxRange;
        /// <summary>
        /// Offers the gains "1" to "6" as strings. The index (0 to 5) is one less than the shown
        /// text.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBoxGain;
        /// <summary>
        /// Offers two items, "Max" at index 0 and "Min" at index 1.
        /// </summary>
        internal System.Windows.Forms.ComboBox ComboBoxSpann;
        internal System.Windows.Forms.Label LabelRangeNumber;
        internal System.Windows.Forms.Label LabelGain;
        internal System.Windows.Forms.Label LabelSpann;
        internal System.Windows.Forms.Button ButtonStart;
        internal System.Windows.Forms.Button ButtonMeasure;
        internal System.Windows.Forms.Button ButtonMeasureLin;
        internal System.Windows.Forms.GroupBox GroupBoxSetup;
        internal System.Windows.Forms.GroupBox GroupBoxReading;
        internal System.Windows.Forms.TextBox TextBoxTempHigh;
        internal System.Windows.Forms.TextBox TextBoxTempLow;
        internal System.Windows.Forms.Label LabelTempHigh;
        internal System.Windows.Forms.Label LabelTempLow;
        internal System.Windows.Forms.TextBox TextBoxRTDHigh;
        internal System.Windows.Forms.TextBox TextBoxRTDLow;
        internal System.Windows.Forms.Label LabelRTDHigh;
        internal System.Windows.Forms.Label LabelRTDLow;
        internal System.Windows.Forms.GroupBox GroupBoxMeasure_1;
        internal System.Windows.Forms.Label LabelHighCurrent;
        internal System.Windows.Forms.Label LabelLowCurrent;
        internal System.Windows.Forms.Label LabelInf_1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox GroupBoxMeasure_2;
        internal System.Windows.Forms.TextBox TextBoxUpperRangeLin;
        internal System.Windows.Forms.Label LabelUpperRangeLin;
        internal System.Windows.Forms.Label LabelUpperRangeCurrent;
        internal System.Windows.Forms.Label LabelRangeIndex;
        internal System.Windows.Forms.Label LabelGainIndex;
        internal System.Windows.Forms.Label LabelSpannIndex;
        internal System.Windows.Forms.Label LabelMyRangeIndex;
        internal System.Windows.Forms.Label LabelMyGainIndex;
        internal System.Windows.Forms.Label LabelMySpannIndex;
        internal System.Windows.Forms.Label LabelLinCurrentArray;
        internal System.Windows.Forms.Label LabelHighCurrentArray;
        internal System.Windows.Forms.Label LabelLowCurrentArray;
        internal System.Windows.Forms.GroupBox GroupBoxRangeCalibration;
        internal System.Windows.Forms.Label LabelRmin;
        internal System.Windows.Forms.Label LabelRMid;
        internal System.Windows.Forms.Label LabelRmax;
        internal System.Windows.Forms.Label LabelHigh;
        internal System.Windows.Forms.Label LabelLow;
        internal System.Windows.Forms.Button ButtonDisconnect;
        internal System.Windows.Forms.Button ButtonExit;
        internal System.Windows.Forms.Button ButtonConnect;
        internal System.Windows.Forms.Button ButtonLoad;
        internal System.Windows.Forms.GroupBox GroupBoxInitialMicroPAQ;
        internal System.Windows.Forms.Label LabelInfo_3;
        internal System.Windows.Forms.Button ButtonInitialMicroPAQ;
        internal System.Windows.Forms.Label LabelStatus;
        /// <summary>
        /// Starts with the text "READY" and is displayed right-to-left.
        /// </summary>
        internal System.Windows.Forms.TextBox TextBoxStatus;
        internal System.Windows.Forms.GroupBox GroupBoxFinal;
        internal System.Windows.Forms.Button ButtonFinal;
        internal System.Windows.Forms.TextBox TextBoxSerialNumber;
        internal System.Windows.Forms.GroupBox GroupBoxId;
        internal System.Windows.Forms.Label LabelSeralNumber;
        /// <summary>
        /// The container that owns the timers and MicroPAQModul1. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// No Interval is set, so this timer uses the WinForms default of 100 ms.
        /// </summary>
        internal System.Windows.Forms.Timer TimerDelay;
        internal System.Windows.Forms.Label Label3;
        /// <summary>
        /// Ticks every 50 ms, the same as TimerWait2.
        /// </summary>
        internal System.Windows.Forms.Timer TimerWait;
        internal System.Windows.Forms.Timer TimerWait2;
        internal System.Windows.Forms.Timer TimerButtonStart;
        internal System.Windows.Forms.Timer TimerResult_1;
        internal System.Windows.Forms.Timer TimerResult_2;
        /// <summary>
        /// Ticks every 10 ms. WinForms timers fire on the UI thread, so ticks never overlap, and a
        /// slow handler delays both later ticks and the UI.
        /// </summary>
        internal System.Windows.Forms.Timer TimerCalibration;
        internal System.Windows.Forms.Button ButtonStartCalibration;
        internal System.Windows.Forms.Button ButtonStopCalibration;
        /// <summary>
        /// Also set to 10 ms, so the UI-thread timing of TimerCalibration applies here too.
        /// </summary>
        internal System.Windows.Forms.Timer TimerOneMeasure;
        internal System.Windows.Forms.Label LabelVersion;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextBoxErrorCode;
        /// <summary>
        /// Built with the components container rather than added to Controls, so it is released by
        /// components.Dispose.
        /// </summary>
        internal MicroPAQModul MicroPAQModul1;
        internal System.Windows.Forms.Button ButtonMartel;
        internal System.Windows.Forms.Button ButtonAgilent;
        internal System.Windows.Forms.Button ButtonFluke;
        internal System.Windows.Forms.Label LabelNumber;
        internal System.Windows.Forms.Label LabelFinallyResult;
        internal System.Windows.Forms.Label LabelFinally;
        /// <summary>
        /// Starts with the text "STOP".
        /// </summary>
        internal System.Windows.Forms.Label LabelMeasuringStatus;
        /// <summary>
        /// Uses the default 100 ms interval.
        /// </summary>
        internal System.Windows.Forms.Timer TimerCorrectionByte;
        /// <summary>
        /// Ticks once per second (1000 ms).
        /// </summary>
        internal System.Windows.Forms.Timer TimerWarmingUp;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFacoryCalibrationMicroPAQ));
            this.TextBoxLowerRange = new System.Windows.Forms.TextBox();
            this.TextBoxUpperRange = new System.Windows.Forms.TextBox();
            this.LabelLowerRange = new System.Windows.Forms.Label();
            this.LabelUpperRange = new System.Windows.Forms.Label();
            this.LabelRangeNumber = new System.Windows.Forms.Label();
            this.ButtonStart = new System.Windows.Forms.Button();
            this.ButtonMeasure = new System.Windows.Forms.Button();
            this.ButtonMeasureLin = new System.Windows.Forms.Button();
            this.LabelGain = new System.Windows.Forms.Label();
            this.LabelSpann = new System.Windows.Forms.Label();
            this.ComboBoxSpann = new System.Windows.Forms.ComboBox();
            this.ComboBoxGain = new System.Windows.Forms.ComboBox();
            this.ComboBoxRange = new System.Windows.Forms.ComboBox();
            this.GroupBoxSetup = new System.Windows.Forms.GroupBox();
            this.LabelSpannIndex = new System.Windows.Forms.Label();
            this.LabelGainIndex = new System.Windows.Forms.Label();
            this.LabelRangeIndex = new System.Windows.Forms.Label();
            this.GroupBoxReading = new System.Windows.Forms.GroupBox();
            this.TextBoxTempHigh = new System.Windows.Forms.TextBox();
            this.TextBoxTempLow = new System.Windows.Forms.TextBox();
            this.LabelTempHigh = new System.Windows.Forms.Label();
            this.LabelTempLow = new System.Windows.Forms.Label();
            this.TextBoxRTDHigh = new System.Windows.Forms.TextBox();
            this.TextBoxRTDLow = new System.Windows.Forms.TextBox();
            this.LabelRTDHigh = new System.Windows.Forms.Label();
            this.LabelRTDLow = new System.Windows.Forms.Label();
            this.GroupBoxMeasure_1 = new System.Windows.Forms.GroupBox();
            this.LabelHighCurrent = new System.Windows.Forms.Label();
            this.LabelLowCurrent = new System.Windows.Forms.Label();
            this.LabelInf_1 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.GroupBoxMeasure_2 = new System.Windows.Forms.GroupBox();
            this.LabelUpperRangeCurrent = new System.Windows.Forms.Label();
            this.TextBoxUpperRangeLin = new System.Windows.Forms.TextBox();
            this.LabelUpperRangeLin = new System.Windows.Forms.Label();
            this.LabelMyRangeIndex = new System.Windows.Forms.Label();
            this.LabelMyGainIndex = new System.Windows.Forms.Label();
            this.LabelMySpannIndex = new System.Windows.Forms.Label();
            this.LabelLinCurrentArray = new System.Windows.Forms.Label();
            this.LabelHighCurrentArray = new System.Windows.Forms.Label();
            this.LabelLowCurrentArray = new System.Windows.Forms.Label();
            this.GroupBoxRangeCalibration = new System.Windows.Forms.GroupBox();
            this.ButtonMartel = new System.Windows.Forms.Button();
            this.ButtonAgilent = new System.Windows.Forms.Button();
            this.ButtonFluke = new System.Windows.Forms.Button();
            this.LabelNumber = new System.Windows.Forms.Label();
            this.LabelFinallyResult = new System.Windows.Forms.Label();
            this.LabelFinally = new System.Windows.Forms.Label();
            this.LabelMeasuringStatus = new System.Windows.Forms.Label();
            this.LabelRmin = new System.Windows.Forms.Label();
            this.LabelRMid = new System.Windows.Forms.Label();
            this.LabelRmax = new System.Windows.Forms.Label();
            this.LabelHigh = new System.Windows.Forms.Label();
            this.LabelLow = new System.Windows.Forms.Label();
            this.ButtonDisconnect = new System.Windows.Forms.Button();
            this.ButtonExit = new System.Windows.Forms.Button();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.ButtonLoad = new System.Windows.Forms.Button();
            this.GroupBoxInitialMicroPAQ = new System.Windows.Forms.GroupBox();
            this.LabelInfo_3 = new System.Windows.Forms.Label();
            this.ButtonInitialMicroPAQ = new System.Windows.Forms.Button();
            this.LabelStatus = new System.Windows.Forms.Label();
            this.TextBoxStatus = new System.Windows.Forms.TextBox();
            this.GroupBoxFinal = new System.Windows.Forms.GroupBox();
            this.ButtonFinal = new System.Windows.Forms.Button();
            this.TextBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.GroupBoxId = new System.Windows.Forms.GroupBox();
            this.LabelSeralNumber = new System.Windows.Forms.Label();
            this.TimerDelay = new System.Windows.Forms.Timer(this.components);
            this.Label3 = new System.Windows.Forms.Label();
            this.TimerWait = new System.Windows.Forms.Timer(this.components);
            this.TimerWait2 = new System.Windows.Forms.Timer(this.components);
            this.TimerButtonStart = new System.Windows.Forms.Timer(this.components);
            this.TimerResult_1 = new System.Windows.Forms.Timer(this.components);
            this.TimerResult_2 = new System.Windows.Forms.Timer(this.components);
            this.TimerCalibration = new System.Windows.Forms.Timer(this.components);
            this.ButtonStartCalibration = new System.Windows.Forms.Button();
            this.ButtonStopCalibration = new System.Windows.Forms.Button();
            this.TimerOneMeasure = new System.Windows.Forms.Timer(this.components);
            this.LabelVersion = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBoxErrorCode = new System.Windows.Forms.TextBox();
            this.MicroPAQModul1 = new MicroPAQModul(this.components);
            this.TimerCorrectionByte = new System.Windows.Forms.Timer(this.components);
            this.TimerWarmingUp = new System.Windows.Forms.Timer(this.components);
            this.GroupBoxSetup.SuspendLayout();
            this.GroupBoxReading.SuspendLayout();
            this.GroupBoxMeasure_1.SuspendLayout();
            this.GroupBoxMeasure_2.SuspendLayout();
            this.GroupBoxRangeCalibration.SuspendLayout();
            this.GroupBoxInitialMicroPAQ.SuspendLayout();
            this.GroupBoxFinal.SuspendLayout();
            this.GroupBoxId.SuspendLayout();
            this.SuspendLayout();
            //
            // TextBoxLowerRange
            //
            this.TextBoxLowerRange.Location = new System.Drawing.Point(101, 23);
            this.TextBoxLowerRange.MaxLength = 10;
            this.TextBoxLowerRange.Name = "TextBoxLowerRange";
            this.TextBoxLowerRange.Size = new System.Drawing.Size(126, 20);
            this.TextBoxLowerRange.TabIndex = 1;
            this.TextBoxLowerRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxLowerRange.TextChanged += new System.EventHandler(this.TextBoxLowerRange_TextChanged);
            //
            // TextBoxUpperRange
            //
            this.TextBoxUpperRange.Location = new System.Drawing.Point(339, 23);
            this.TextBoxUpperRange.MaxLength = 10;
            this.TextBoxUpperRange.Name = "TextBoxUpperRange";
            this.TextBoxUpperRange.Size = new System.Drawing.Size(126, 20);
            this.TextBoxUpperRange.TabIndex = 2;
            this.TextBoxUpperRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxUpperRange.TextChanged += new System.EventHandler(this.TextBoxUpperRange_TextChanged);
            //
            // LabelLowerRange
            //
            this.LabelLowerRange.AutoSize = true;
            this.LabelLowerRange.Location = new System.Drawing.Point(6, 26);
            this.LabelLowerRange.Name = "LabelLowerRange";
            this.LabelLowerRange.Size = new System.Drawing.Size(89, 13);
            this.LabelLowerRange.TabIndex = 3;
            this.LabelLowerRange.Text = "LowerRange(mA)";
            this.LabelLowerRange.Click += new System.EventHandler(this.LabelLowerRange_Click);
            //
            // LabelUpperRange
            //
            this.LabelUpperRange.AutoSize = true;
            this.LabelUpperRange.Location = new System.Drawing.Point(244, 26);
            this.LabelUpperRange.Name = "LabelUpperRange";
            this.LabelUpperRange.Size = new System.Drawing.Size(89, 13);
            this.LabelUpperRange.TabIndex = 4;
            this.LabelUpperRange.Text = "UpperRange(mA)";
            //
            // LabelRangeNumber
            //
            this.LabelRangeNumber.AutoSize = true;
            this.LabelRangeNumber.Location = new System.Drawing.Point(0, 19);
            this.LabelRangeNumber.Name = "LabelRangeNumber";
            this.LabelRangeNumber.Size = new System.Drawing.Size(103, 13);
            this.LabelRangeNumber.TabIndex = 6;
            this.LabelRangeNumber.Text = "RangeNumber( 1-5 )";
            //
            // ButtonStart
            //
            this.ButtonStart.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ButtonStart.Location = new System.Drawing.Point(154, 197);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(218, 23);
            this.ButtonStart.TabIndex = 9;
            this.ButtonStart.Text = "Start";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            //
            // ButtonMeasure
            //
            this.ButtonMeasure.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ButtonMeasure.Location = new System.Drawing.Point(153, 311);
            this.ButtonMeasure.Name = "ButtonMeasure";
            this.ButtonMeasure.Size = new System.Drawing.Size(218, 23);
            this.ButtonMeasure.TabIndex = 10;
            this.ButtonMeasure.Text = "Result 1 Ready";
            this.ButtonMeasure.UseVisualStyleBackColor = true;
            this.ButtonMeasure.Click += new System.EventHandler(this.ButtonMeasure_Click);
            //
            // ButtonMeasureLin
            //
            this.ButtonMeasureLin.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ButtonMeasureLin.Location = new System.Drawing.Point(154, 426);
            this.ButtonMeasureLin.Name = "ButtonMeasureLin";
            this.ButtonMeasureLin.Size = new System.Drawing.Size(218, 23);
            this.ButtonMeasureLin.TabIndex = 11;
            this.ButtonMeasureLin.Text = "Result 2 Ready";
            this.ButtonMeasureLin.UseVisualStyleBackColor = true;
            this.ButtonMeasureLin.Click += new System.EventHandler(this.ButtonMeasureLin_Click);
            //
            // LabelGain
            //
            this.LabelGain.AutoSize = true;
            this.LabelGain.Location = new System.Drawing.Point(6, 46);
            this.LabelGain.Name = "LabelGain";
            this.LabelGain.Size = new System.Drawing.Size(29, 13);
            this.LabelGain.TabIndex = 16;
            this.LabelGain.Text = "Gain";
            //
            // LabelSpann
            //
            this.LabelSpann.AutoSize = true;
            this.LabelSpann.Location = new System.Drawing.Point(6, 71);
            this.LabelSpann.Name = "LabelSpann";
            this.LabelSpann.Size = new System.Drawing.Size(38, 13);
            this.LabelSpann.TabIndex = 18;
            this.LabelSpann.Text = "Spann";
            this.LabelSpann.Click += new System.EventHandler(this.LabelSpann_Click);
            //
            // ComboBoxSpann
            //
            this.ComboBoxSpann.FormattingEnabled = true;
            this.ComboBoxSpann.Items.AddRange(new object[] {
                "Max",
                "Min"});
            this.ComboBoxSpann.Location = new System.Drawing.Point(131, 68);
            this.ComboBoxSpann.Name = "ComboBoxSpann";
            this.ComboBoxSpann.Size = new System.Drawing.Size(57, 21);
            this.ComboBoxSpann.TabIndex = 19;
            this.ComboBoxSpann.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSpann_SelectedIndexChanged);
            //
            // ComboBoxGain
            //
            this.ComboBoxGain.FormattingEnabled = true;
            this.ComboBoxGain.Items.AddRange(new object[] {
                "1",
                "2",
                "3",
                "4",
                "5",
                "6"});
            this.ComboBoxGain.Location = new System.Drawing.Point(131, 41);
            this.ComboBoxGain.Name = "ComboBoxGain";
            this.ComboBoxGain.Size = new System.Drawing.Size(57, 21);
            this.ComboBoxGain.TabIndex = 20;
            this.ComboBoxGain.SelectedIndexChanged += new System.EventHandler(this.ComboBoxGain_SelectedIndexChanged);
            //
            // ComboBoxRange
            //
            this.ComboBoxRange.FormattingEnabled = true;
            this.ComboBoxRange.Items.AddRange(new object[] {
                "223 to 1123",
                "248 to 1123",
                "273 to 1123",
                "298 to 1123",
                "323 to 1123",
                "DEFAULT"});
            this.ComboBoxRange.Location = new System.Drawing.Point(104, 16);
            this.ComboBoxRange.Name = "ComboBoxRange";
            this.ComboBoxRange.Size = new System.Drawing.Size(84, 21);
            this.ComboBoxRange.TabIndex = 21;
            this.ComboBoxRange.SelectedIndexChanged += new System.EventHandler(this.ComboBoxRange_SelectedIndexChanged);
            //
            // GroupBoxSetup
            //
            this.GroupBoxSetup.Controls.Add(this.LabelSpannIndex);
            this.GroupBoxSetup.Controls.Add(this.LabelGainIndex);
            this.GroupBoxSetup.Controls.Add(this.LabelRangeIndex);
            this.GroupBoxSetup.Controls.Add(this.ComboBoxRange);
            this.GroupBoxSetup.Controls.Add(this.LabelSpann);
            this.GroupBoxSetup.Controls.Add(this.ComboBoxSpann);
            this.GroupBoxSetup.Controls.Add(this.LabelGain);
            this.GroupBoxSetup.Controls.Add(this.ComboBoxGain);
            this.GroupBoxSetup.Controls.Add(this.LabelRangeNumber);
            this.GroupBoxSetup.Location = new System.Drawing.Point(87, 19);
            this.GroupBoxSetup.Name = "GroupBoxSetup";
            this.GroupBoxSetup.Size = new System.Drawing.Size(343, 94);
            this.GroupBoxSetup.TabIndex = 22;
            this.GroupBoxSetup.TabStop = false;
            this.GroupBoxSetup.Text = "Write";
            //
            // LabelSpannIndex
            //
            this.LabelSpannIndex.AutoSize = true;
            this.LabelSpannIndex.Location = new System.Drawing.Point(215, 76);
            this.LabelSpannIndex.Name = "LabelSpannIndex";
            this.LabelSpannIndex.Size = new System.Drawing.Size(90, 13);
            this.LabelSpannIndex.TabIndex = 24;
            this.LabelSpannIndex.Text = "LabelSpannIndex";
            //
            // LabelGainIndex
            //
            this.LabelGainIndex.AutoSize = true;
            this.LabelGainIndex.Location = new System.Drawing.Point(215, 49);
            this.LabelGainIndex.Name = "LabelGainIndex";
            this.LabelGainIndex.Size = new System.Drawing.Size(81, 13);
            this.LabelGainIndex.TabIndex = 23;
            this.LabelGainIndex.Text = "LabelGainIndex";
            //
            // LabelRangeIndex
            //
            this.LabelRangeIndex.AutoSize = true;
            this.LabelRangeIndex.Location = new System.Drawing.Point(215, 24);
            this.LabelRangeIndex.Name = "LabelRangeIndex";
            this.LabelRangeIndex.Size = new System.Drawing.Size(91, 13);
            this.LabelRangeIndex.TabIndex = 22;
            this.LabelRangeIndex.Text = "LabelRangeIndex";
            //
            // GroupBoxReading
            //
            this.GroupBoxReading.Controls.Add(this.TextBoxTempHigh);
            this.GroupBoxReading.Controls.Add(this.TextBoxTempLow);
            this.GroupBoxReading.Controls.Add(this.LabelTempHigh);
            this.GroupBoxReading.Controls.Add(this.LabelTempLow);
            this.GroupBoxReading.Controls.Add(this.TextBoxRTDHigh);
            this.GroupBoxReading.Controls.Add(this.TextBoxRTDLow);
            this.GroupBoxReading.Controls.Add(this.LabelRTDHigh);
            this.GroupBoxReading.Controls.Add(this.LabelRTDLow);
            this.GroupBoxReading.Location = new System.Drawing.Point(87, 119);
            this.GroupBoxReading.Name = "GroupBoxReading";
            this.GroupBoxReading.Size = new System.Drawing.Size(344, 72);
            this.GroupBoxReading.TabIndex = 23;
            this.GroupBoxReading.TabStop = false;
            this.GroupBoxReading.Text = "Read";
            //
            // TextBoxTempHigh
            //
            this.TextBoxTempHigh.Location = new System.Drawing.Point(234, 43);
            this.TextBoxTempHigh.Name = "TextBoxTempHigh";
            this.TextBoxTempHigh.Size = new System.Drawing.Size(84, 20);
            this.TextBoxTempHigh.TabIndex = 7;
            this.TextBoxTempHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxTempHigh.TextChanged += new System.EventHandler(this.TextBoxTempHigh_TextChanged);
            //
            // TextBoxTempLow
            //
            this.TextBoxTempLow.Location = new System.Drawing.Point(234, 16);
            this.TextBoxTempLow.Name = "TextBoxTempLow";
            this.TextBoxTempLow.Size = new System.Drawing.Size(84, 20);
            this.TextBoxTempLow.TabIndex = 6;
            this.TextBoxTempLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxTempLow.TextChanged += new System.EventHandler(this.TextBoxTempLow_TextChanged);
            //
            // LabelTempHigh
            //
            this.LabelTempHigh.AutoSize = true;
            this.LabelTempHigh.Location = new System.Drawing.Point(158, 46);
            this.LabelTempHigh.Name = "LabelTempHigh";
            this.LabelTempHigh.Size = new System.Drawing.Size(59, 13);
            this.LabelTempHigh.TabIndex = 5;
            this.LabelTempHigh.Text = "Temp High";
            //
            // LabelTempLow
            //
            this.LabelTempLow.AutoSize = true;
            this.LabelTempLow.Location = new System.Drawing.Point(158, 19);
            this.LabelTempLow.Name = "LabelTempLow";
            this.LabelTempLow.Size = new System.Drawing.Size(57, 13);
            this.LabelTempLow.TabIndex = 4;
            this.LabelTempLow.Text = "Temp Low";
            //
            // TextBoxRTDHigh
            //
            this.TextBoxRTDHigh.Location = new System.Drawing.Point(67, 43);
            this.TextBoxRTDHigh.Name = "TextBoxRTDHigh";
            this.TextBoxRTDHigh.Size = new System.Drawing.Size(84, 20);
            this.TextBoxRTDHigh.TabIndex = 3;
            this.TextBoxRTDHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxRTDHigh.TextChanged += new System.EventHandler(this.TextBoxRTDHigh_TextChanged);
            //
            // TextBoxRTDLow
            //
            this.TextBoxRTDLow.Location = new System.Drawing.Point(67, 16);
            this.TextBoxRTDLow.Name = "TextBoxRTDLow";
            this.TextBoxRTDLow.Size = new System.Drawing.Size(84, 20);
            this.TextBoxRTDLow.TabIndex = 2;
            this.TextBoxRTDLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxRTDLow.TextChanged += new System.EventHandler(this.TextBoxRTDLow_TextChanged);
            //
            // LabelRTDHigh
            //
            this.LabelRTDHigh.AutoSize = true;
            this.LabelRTDHigh.Location = new System.Drawing.Point(6, 46);
            this.LabelRTDHigh.Name = "LabelRTDHigh";
            this.LabelRTDHigh.Size = new System.Drawing.Size(55, 13);
            this.LabelRTDHigh.TabIndex = 1;
            this.LabelRTDHigh.Text = "RTD High";
            //
            // LabelRTDLow
            //
            this.LabelRTDLow.AutoSize = true;
            this.LabelRTDLow.Location = new System.Drawing.Point(6, 19);
            this.LabelRTDLow.Name = "LabelRTDLow";
            this.LabelRTDLow.Size = new System.Drawing.Size(53, 13);
            this.LabelRTDLow.TabIndex = 0;
            this.LabelRTDLow.Text = "RTD Low";
            //
            // GroupBoxMeasure_1
            //
            this.GroupBoxMeasure_1.Controls.Add(this.TextBoxUpperRange);
            this.GroupBoxMeasure_1.Controls.Add(this.LabelHighCurrent);
            this.GroupBoxMeasure_1.Controls.Add(this.TextBoxLowerRange);
            this.GroupBoxMeasure_1.Controls.Add(this.LabelLowCurrent);
            this.GroupBoxMeasure_1.Controls.Add(this.LabelLowerRange);
            this.GroupBoxMeasure_1.Controls.Add(this.LabelUpperRange);
            this.GroupBoxMeasure_1.Location = new System.Drawing.Point(12, 239);
            this.GroupBoxMeasure_1.Name = "GroupBoxMeasure_1";
            this.GroupBoxMeasure_1.Size = new System.Drawing.Size(471, 69);
            this.GroupBoxMeasure_1.TabIndex = 24;
            this.GroupBoxMeasure_1.TabStop = false;
            this.GroupBoxMeasure_1.Text = "Measured Value";
            //
            // LabelHighCurrent
            //
            this.LabelHighCurrent.AutoSize = true;
            this.LabelHighCurrent.Location = new System.Drawing.Point(336, 46);
            this.LabelHighCurrent.Name = "LabelHighCurrent";
            this.LabelHighCurrent.Size = new System.Drawing.Size(92, 13);
            this.LabelHighCurrent.TabIndex = 39;
            this.LabelHighCurrent.Text = "LabelHighCurrrent";
            this.LabelHighCurrent.Click += new System.EventHandler(this.LabelHighCurrent_Click);
            //
            // LabelLowCurrent
            //
            this.LabelLowCurrent.AutoSize = true;
            this.LabelLowCurrent.Location = new System.Drawing.Point(98, 46);
            this.LabelLowCurrent.Name = "LabelLowCurrent";
            this.LabelLowCurrent.Size = new System.Drawing.Size(87, 13);
            this.LabelLowCurrent.TabIndex = 38;
            this.LabelLowCurrent.Text = "LabelLowCurrent";
            //
            // LabelInf_1
            //
            this.LabelInf_1.AutoSize = true;
            this.LabelInf_1.Location = new System.Drawing.Point(171, 223);
            this.LabelInf_1.Name = "LabelInf_1";
            this.LabelInf_1.Size = new System.Drawing.Size(170, 13);
            this.LabelInf_1.TabIndex = 26;
            this.LabelInf_1.Text = "XTR108 is loaded by default value";
            this.LabelInf_1.Click += new System.EventHandler(this.LabelInf_1_Click);
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(151, 337);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(213, 13);
            this.Label1.TabIndex = 27;
            this.Label1.Text = "The XTR108 is loaded with corrected value";
            //
            // GroupBoxMeasure_2
            //
            this.GroupBoxMeasure_2.Controls.Add(this.LabelUpperRangeCurrent);
            this.GroupBoxMeasure_2.Controls.Add(this.TextBoxUpperRangeLin);
            this.GroupBoxMeasure_2.Controls.Add(this.LabelUpperRangeLin);
            this.GroupBoxMeasure_2.Location = new System.Drawing.Point(126, 353);
            this.GroupBoxMeasure_2.Name = "GroupBoxMeasure_2";
            this.GroupBoxMeasure_2.Size = new System.Drawing.Size(279, 67);
            this.GroupBoxMeasure_2.TabIndex = 28;
            this.GroupBoxMeasure_2.TabStop = false;
            this.GroupBoxMeasure_2.Text = "Measured Value";
            //
            // LabelUpperRangeCurrent
            //
            this.LabelUpperRangeCurrent.AutoSize = true;
            this.LabelUpperRangeCurrent.Location = new System.Drawing.Point(125, 39);
            this.LabelUpperRangeCurrent.Name = "LabelUpperRangeCurrent";
            this.LabelUpperRangeCurrent.Size = new System.Drawing.Size(128, 13);
            this.LabelUpperRangeCurrent.TabIndex = 4;
            this.LabelUpperRangeCurrent.Text = "LabelUpperRangeCurrent";
            //
            // TextBoxUpperRangeLin
            //
            this.TextBoxUpperRangeLin.Location = new System.Drawing.Point(128, 16);
            this.TextBoxUpperRangeLin.MaxLength = 10;
            this.TextBoxUpperRangeLin.Name = "TextBoxUpperRangeLin";
            this.TextBoxUpperRangeLin.Size = new System.Drawing.Size(126, 20);
            this.TextBoxUpperRangeLin.TabIndex = 1;
            this.TextBoxUpperRangeLin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBoxUpperRangeLin.TextChanged += new System.EventHandler(this.TextBoxUpperRangeLin_TextChanged);
            //
            // LabelUpperRangeLin
            //
            this.LabelUpperRangeLin.AutoSize = true;
            this.LabelUpperRangeLin.Location = new System.Drawing.Point(7, 16);
            this.LabelUpperRangeLin.Name = "LabelUpperRangeLin";
            this.LabelUpperRangeLin.Size = new System.Drawing.Size(103, 13);
            this.LabelUpperRangeLin.TabIndex = 3;
            this.LabelUpperRangeLin.Text = "UpperRangeLin(mA)";
            //
            // LabelMyRangeIndex
            //
            this.LabelMyRangeIndex.AutoSize = true;
            this.LabelMyRangeIndex.Location = new System.Drawing.Point(411, 356);
            this.LabelMyRangeIndex.Name = "LabelMyRangeIndex";
            this.LabelMyRangeIndex.Size = new System.Drawing.Size(39, 13);
            this.LabelMyRangeIndex.TabIndex = 43;
            this.LabelMyRangeIndex.Text = "Range";
            //
            // LabelMyGainIndex
            //
            this.LabelMyGainIndex.AutoSize = true;
            this.LabelMyGainIndex.Location = new System.Drawing.Point(411, 376);
            this.LabelMyGainIndex.Name = "LabelMyGainIndex";
            this.LabelMyGainIndex.Size = new System.Drawing.Size(29, 13);
            this.LabelMyGainIndex.TabIndex = 44;
            this.LabelMyGainIndex.Text = "Gain";
            this.LabelMyGainIndex.Click += new System.EventHandler(this.LabelMyGainIndex_Click);
            //
            // LabelMySpannIndex
            //
            this.LabelMySpannIndex.AutoSize = true;
            this.LabelMySpannIndex.Location = new System.Drawing.Point(411, 398);
            this.LabelMySpannIndex.Name = "LabelMySpannIndex";
            this.LabelMySpannIndex.Size = new System.Drawing.Size(38, 13);
            this.LabelMySpannIndex.TabIndex = 45;
            this.LabelMySpannIndex.Text = "Spann";
            //
            // LabelLinCurrentArray
            //
            this.LabelLinCurrentArray.AutoSize = true;
            this.LabelLinCurrentArray.Location = new System.Drawing.Point(456, 398);
            this.LabelLinCurrentArray.Name = "LabelLinCurrentArray";
            this.LabelLinCurrentArray.Size = new System.Drawing.Size(63, 13);
            this.LabelLinCurrentArray.TabIndex = 42;
            this.LabelLinCurrentArray.Text = "HighCurrent";
            //
            // LabelHighCurrentArray
            //
            this.LabelHighCurrentArray.AutoSize = true;
            this.LabelHighCurrentArray.Location = new System.Drawing.Point(456, 376);
            this.LabelHighCurrentArray.Name = "LabelHighCurrentArray";
            this.LabelHighCurrentArray.Size = new System.Drawing.Size(63, 13);
            this.LabelHighCurrentArray.TabIndex = 41;
            this.LabelHighCurrentArray.Text = "HighCurrent";
            //
            // LabelLowCurrentArray
            //
            this.LabelLowCurrentArray.AutoSize = true;
            this.LabelLowCurrentArray.Location = new System.Drawing.Point(456, 356);
            this.LabelLowCurrentArray.Name = "LabelLowCurrentArray";
            this.LabelLowCurrentArray.Size = new System.Drawing.Size(61, 13);
            this.LabelLowCurrentArray.TabIndex = 40;
            this.LabelLowCurrentArray.Text = "LowCurrent";
            //
            // GroupBoxRangeCalibration
            //
            this.GroupBoxRangeCalibration.Controls.Add(this.ButtonMartel);
            this.GroupBoxRangeCalibration.Controls.Add(this.ButtonAgilent);
            this.GroupBoxRangeCalibration.Controls.Add(this.ButtonFluke);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelNumber);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelFinallyResult);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelFinally);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelMeasuringStatus);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelMyRangeIndex);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelMyGainIndex);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelMySpannIndex);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelRmin);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelLinCurrentArray);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelRMid);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelRmax);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelHighCurrentArray);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelHigh);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelLow);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelLowCurrentArray);
            this.GroupBoxRangeCalibration.Controls.Add(this.GroupBoxSetup);
            this.GroupBoxRangeCalibration.Controls.Add(this.GroupBoxMeasure_2);
            this.GroupBoxRangeCalibration.Controls.Add(this.GroupBoxReading);
            this.GroupBoxRangeCalibration.Controls.Add(this.Label1);
            this.GroupBoxRangeCalibration.Controls.Add(this.ButtonStart);
            this.GroupBoxRangeCalibration.Controls.Add(this.LabelInf_1);
            this.GroupBoxRangeCalibration.Controls.Add(this.ButtonMeasure);
            this.GroupBoxRangeCalibration.Controls.Add(this.GroupBoxMeasure_1);
            this.GroupBoxRangeCalibration.Controls.Add(this.ButtonMeasureLin);
            this.GroupBoxRangeCalibration.Location = new System.Drawing.Point(3, 84);
            this.GroupBoxRangeCalibration.Name = "GroupBoxRangeCalibration";
            this.GroupBoxRangeCalibration.Size = new System.Drawing.Size(543, 455);
            this.GroupBoxRangeCalibration.TabIndex = 29;
            this.GroupBoxRangeCalibration.TabStop = false;
            this.GroupBoxRangeCalibration.Text = "RangeCalibration";
            //
            // ButtonMartel
            //
            this.ButtonMartel.Location = new System.Drawing.Point(12, 362);
            this.ButtonMartel.Name = "ButtonMartel";
            this.ButtonMartel.Size = new System.Drawing.Size(70, 24);
            this.ButtonMartel.TabIndex = 52;
            this.ButtonMartel.Text = "Martel";
            this.ButtonMartel.UseVisualStyleBackColor = true;
            this.ButtonMartel.Click += new System.EventHandler(this.ButtonMartel_Click);
            //
            // ButtonAgilent
            //
            this.ButtonAgilent.Location = new System.Drawing.Point(10, 392);
            this.ButtonAgilent.Name = "ButtonAgilent";
            this.ButtonAgilent.Size = new System.Drawing.Size(72, 24);
            this.ButtonAgilent.TabIndex = 51;
            this.ButtonAgilent.Text = "Agilent";
            this.ButtonAgilent.UseVisualStyleBackColor = true;
            this.ButtonAgilent.Click += new System.EventHandler(this.ButtonAgilent_Click);
            //
            // ButtonFluke
            //
            this.ButtonFluke.Location = new System.Drawing.Point(9, 422);
            this.ButtonFluke.Name = "ButtonFluke";
            this.ButtonFluke.Size = new System.Drawing.Size(71, 24);
            this.ButtonFluke.TabIndex = 50;
            this.ButtonFluke.Text = "FLUKE 525";
            this.ButtonFluke.UseVisualStyleBackColor = true;
            this.ButtonFluke.Click += new System.EventHandler(this.ButtonFluke_Click);
            //
            // LabelNumber
            //
            this.LabelNumber.AutoSize = true;
            this.LabelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.LabelNumber.Location = new System.Drawing.Point(432, 48);
            this.LabelNumber.Name = "LabelNumber";
            this.LabelNumber.Size = new System.Drawing.Size(36, 39);
            this.LabelNumber.TabIndex = 49;
            this.LabelNumber.Text = "0";
            //
            // LabelFinallyResult
            //
            this.LabelFinallyResult.AutoSize = true;
            this.LabelFinallyResult.Location = new System.Drawing.Point(442, 429);
            this.LabelFinallyResult.Name = "LabelFinallyResult";
            this.LabelFinallyResult.Size = new System.Drawing.Size(66, 13);
            this.LabelFinallyResult.TabIndex = 48;
            this.LabelFinallyResult.Text = "FinallyResult";
            //
            // LabelFinally
            //
            this.LabelFinally.AutoSize = true;
            this.LabelFinally.Location = new System.Drawing.Point(384, 428);
            this.LabelFinally.Name = "LabelFinally";
            this.LabelFinally.Size = new System.Drawing.Size(36, 13);
            this.LabelFinally.TabIndex = 47;
            this.LabelFinally.Text = "Finally";
            //
            // LabelMeasuringStatus
            //
            this.LabelMeasuringStatus.AutoSize = true;
            this.LabelMeasuringStatus.Location = new System.Drawing.Point(437, 207);
            this.LabelMeasuringStatus.Name = "LabelMeasuringStatus";
            this.LabelMeasuringStatus.Size = new System.Drawing.Size(36, 13);
            this.LabelMeasuringStatus.TabIndex = 46;
            this.LabelMeasuringStatus.Text = "STOP";
            //
            // LabelRmin
            //
            this.LabelRmin.AutoSize = true;
            this.LabelRmin.Location = new System.Drawing.Point(19, 135);
            this.LabelRmin.Name = "LabelRmin";
            this.LabelRmin.Size = new System.Drawing.Size(57, 13);
            this.LabelRmin.TabIndex = 37;
            this.LabelRmin.Text = "LabelRmin";
            //
            // LabelRMid
            //
            this.LabelRMid.AutoSize = true;
            this.LabelRMid.Location = new System.Drawing.Point(18, 160);
            this.LabelRMid.Name = "LabelRMid";
            this.LabelRMid.Size = new System.Drawing.Size(58, 13);
            this.LabelRMid.TabIndex = 36;
            this.LabelRMid.Text = "LabelRMid";
            //
            // LabelRmax
            //
            this.LabelRmax.AutoSize = true;
            this.LabelRmax.Location = new System.Drawing.Point(18, 187);
            this.LabelRmax.Name = "LabelRmax";
            this.LabelRmax.Size = new System.Drawing.Size(64, 13);
            this.LabelRmax.TabIndex = 35;
            this.LabelRmax.Text = "LabeLRmax";
            //
            // LabelHigh
            //
            this.LabelHigh.AutoSize = true;
            this.LabelHigh.Location = new System.Drawing.Point(437, 165);
            this.LabelHigh.Name = "LabelHigh";
            this.LabelHigh.Size = new System.Drawing.Size(55, 13);
            this.LabelHigh.TabIndex = 34;
            this.LabelHigh.Text = "LabelHigh";
            //
            // LabelLow
            //
            this.LabelLow.AutoSize = true;
            this.LabelLow.Location = new System.Drawing.Point(437, 138);
            this.LabelLow.Name = "LabelLow";
            this.LabelLow.Size = new System.Drawing.Size(53, 13);
            this.LabelLow.TabIndex = 33;
            this.LabelLow.Text = "LabelLow";
            //
            // ButtonDisconnect
            //
            this.ButtonDisconnect.Location = new System.Drawing.Point(402, 581);
            this.ButtonDisconnect.Name = "ButtonDisconnect";
            this.ButtonDisconnect.Size = new System.Drawing.Size(74, 22);
            this.ButtonDisconnect.TabIndex = 32;
            this.ButtonDisconnect.Text = "Disconnect";
            this.ButtonDisconnect.UseVisualStyleBackColor = true;
            this.ButtonDisconnect.Click += new System.EventHandler(this.ButtonDisconnect_Click);
            //
            // ButtonExit
            //
            this.ButtonExit.Location = new System.Drawing.Point(497, 582);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(46, 22);
            this.ButtonExit.TabIndex = 31;
            this.ButtonExit.Text = "Exit";
            this.ButtonExit.UseVisualStyleBackColor = true;
            this.ButtonExit.Click += new System.EventHandler(this.ButtonExit_Click);
            //
            // ButtonConnect
            //
            this.ButtonConnect.Location = new System.Drawing.Point(59, 582);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(73, 21);
            this.ButtonConnect.TabIndex = 30;
            this.ButtonConnect.Text = "Connect";
            this.ButtonConnect.UseVisualStyleBackColor = true;
            this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            //
            // ButtonLoad
            //
            this.ButtonLoad.Location = new System.Drawing.Point(3, 582);
            this.ButtonLoad.Name = "ButtonLoad";
            this.ButtonLoad.Size = new System.Drawing.Size(50, 21);
            this.ButtonLoad.TabIndex = 29;
            this.ButtonLoad.Text = "Load";
            this.ButtonLoad.UseVisualStyleBackColor = true;
            this.ButtonLoad.Click += new System.EventHandler(this.ButtonLoad_Click);
            //
            // GroupBoxInitialMicroPAQ
            //
            this.GroupBoxInitialMicroPAQ.Controls.Add(this.LabelInfo_3);
            this.GroupBoxInitialMicroPAQ.Controls.Add(this.ButtonInitialMicroPAQ);
            this.GroupBoxInitialMicroPAQ.Location = new System.Drawing.Point(177, 12);
            this.GroupBoxInitialMicroPAQ.Name = "GroupBoxInitialMicroPAQ";
            this.GroupBoxInitialMicroPAQ.Size = new System.Drawing.Size(219, 66);
            this.GroupBoxInitialMicroPAQ.TabIndex = 30;
            this.GroupBoxInitialMicroPAQ.TabStop = false;
            this.GroupBoxInitialMicroPAQ.Text = "InitialMicroPAQ";
            //
            // LabelInfo_3
            //
            this.LabelInfo_3.AutoSize = true;
            this.LabelInfo_3.Location = new System.Drawing.Point(37, 50);
            this.LabelInfo_3.Name = "LabelInfo_3";
            this.LabelInfo_3.Size = new System.Drawing.Size(153, 13);
            this.LabelInfo_3.TabIndex = 1;
            this.LabelInfo_3.Text = "Writing initial data to MicroPAQ";
            //
            // ButtonInitialMicroPAQ
            //
            this.ButtonInitialMicroPAQ.Location = new System.Drawing.Point(11, 22);
            this.ButtonInitialMicroPAQ.Name = "ButtonInitialMicroPAQ";
            this.ButtonInitialMicroPAQ.Size = new System.Drawing.Size(195, 27);
            this.ButtonInitialMicroPAQ.TabIndex = 0;
            this.ButtonInitialMicroPAQ.Text = "Initial MicroPAQ";
            this.ButtonInitialMicroPAQ.UseVisualStyleBackColor = true;
            this.ButtonInitialMicroPAQ.Click += new System.EventHandler(this.ButtonInitialMicroPAQ_Click);
            //
            // LabelStatus
            //
            this.LabelStatus.AutoSize = true;
            this.LabelStatus.Location = new System.Drawing.Point(402, 34);
            this.LabelStatus.Name = "LabelStatus";
            this.LabelStatus.Size = new System.Drawing.Size(37, 13);
            this.LabelStatus.TabIndex = 31;
            this.LabelStatus.Text = "Status";
            //
            // TextBoxStatus
            //
            this.TextBoxStatus.Location = new System.Drawing.Point(442, 31);
            this.TextBoxStatus.Name = "TextBoxStatus";
            this.TextBoxStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxStatus.Size = new System.Drawing.Size(69, 20);
            this.TextBoxStatus.TabIndex = 32;
            this.TextBoxStatus.Text = "READY";
            this.TextBoxStatus.TextChanged += new System.EventHandler(this.TextBoxStatus_TextChanged);
            //
            // GroupBoxFinal
            //
            this.GroupBoxFinal.Controls.Add(this.ButtonFinal);
            this.GroupBoxFinal.Location = new System.Drawing.Point(143, 545);
            this.GroupBoxFinal.Name = "GroupBoxFinal";
            this.GroupBoxFinal.Size = new System.Drawing.Size(253, 58);
            this.GroupBoxFinal.TabIndex = 33;
            this.GroupBoxFinal.TabStop = false;
            this.GroupBoxFinal.Text = "Final";
            //
            // ButtonFinal
            //
            this.ButtonFinal.Location = new System.Drawing.Point(38, 19);
            this.ButtonFinal.Name = "ButtonFinal";
            this.ButtonFinal.Size = new System.Drawing.Size(168, 23);
            this.ButtonFinal.TabIndex = 0;
            this.ButtonFinal.Text = "Final";
            this.ButtonFinal.UseVisualStyleBackColor = true;
            this.ButtonFinal.Click += new System.EventHandler(this.ButtonFinal_Click);
            //
            // TextBoxSerialNumber
            //
            this.TextBoxSerialNumber.Location = new System.Drawing.Point(55, 26);
            this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            this.TextBoxSerialNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxSerialNumber.Size = new System.Drawing.Size(91, 20);
            this.TextBoxSerialNumber.TabIndex = 34;
            this.TextBoxSerialNumber.TextChanged += new System.EventHandler(this.TextBoxSerialNumber_TextChanged);
            //
            // GroupBoxId
            //
            this.GroupBoxId.Controls.Add(this.LabelSeralNumber);
            this.GroupBoxId.Controls.Add(this.TextBoxSerialNumber);
            this.GroupBoxId.Location = new System.Drawing.Point(3, 12);
            this.GroupBoxId.Name = "GroupBoxId";
            this.GroupBoxId.Size = new System.Drawing.Size(159, 66);
            this.GroupBoxId.TabIndex = 35;
            this.GroupBoxId.TabStop = false;
            this.GroupBoxId.Text = "Object ID";
            //
            // LabelSeralNumber
            //
            this.LabelSeralNumber.AutoSize = true;
            this.LabelSeralNumber.Location = new System.Drawing.Point(7, 29);
            this.LabelSeralNumber.Name = "LabelSeralNumber";
            this.LabelSeralNumber.Size = new System.Drawing.Size(43, 13);
            this.LabelSeralNumber.TabIndex = 35;
            this.LabelSeralNumber.Text = "Ser.No.";
            //
            // TimerDelay
            //
            this.TimerDelay.Tick += new System.EventHandler(this.TimerDelay_Tick);
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(10, 555);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(61, 13);
            this.Label3.TabIndex = 36;
            this.Label3.Text = "2007-05-22";
            this.Label3.Click += new System.EventHandler(this.Label3_Click);
            //
            // TimerWait
            //
            this.TimerWait.Interval = 50;
            this.TimerWait.Tick += new System.EventHandler(this.TimerWait_Tick);
            //
            // TimerWait2
            //
            this.TimerWait2.Interval = 50;
            this.TimerWait2.Tick += new System.EventHandler(this.TimerWait2_Tick);
            //
            // TimerButtonStart
            //
            this.TimerButtonStart.Tick += new System.EventHandler(this.TimerButtonStart_Tick);
            //
            // TimerResult_1
            //
            this.TimerResult_1.Tick += new System.EventHandler(this.TimerResult_1_Tick);
            //
            // TimerResult_2
            //
            this.TimerResult_2.Tick += new System.EventHandler(this.TimerResult_2_Tick);
            //
            // TimerCalibration
            //
            this.TimerCalibration.Interval = 10;
            this.TimerCalibration.Tick += new System.EventHandler(this.TimerCalibration_Tick);
            //
            // ButtonStartCalibration
            //
            this.ButtonStartCalibration.Location = new System.Drawing.Point(402, 550);
            this.ButtonStartCalibration.Name = "ButtonStartCalibration";
            this.ButtonStartCalibration.Size = new System.Drawing.Size(69, 25);
            this.ButtonStartCalibration.TabIndex = 37;
            this.ButtonStartCalibration.Text = "START";
            this.ButtonStartCalibration.UseVisualStyleBackColor = true;
            this.ButtonStartCalibration.Click += new System.EventHandler(this.ButtonStartCalibration_Click);
            //
            // ButtonStopCalibration
            //
            this.ButtonStopCalibration.Location = new System.Drawing.Point(477, 549);
            this.ButtonStopCalibration.Name = "ButtonStopCalibration";
            this.ButtonStopCalibration.Size = new System.Drawing.Size(69, 25);
            this.ButtonStopCalibration.TabIndex = 38;
            this.ButtonStopCalibration.Text = "STOP";
            this.ButtonStopCalibration.UseVisualStyleBackColor = true;
            this.ButtonStopCalibration.Click += new System.EventHandler(this.ButtonStopCalibration_Click);
            //
            // TimerOneMeasure
            //
            this.TimerOneMeasure.Interval = 10;
            this.TimerOneMeasure.Tick += new System.EventHandler(this.TimerOneMeasure_Tick);
            //
            // LabelVersion
            //
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(485, 4);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(61, 13);
            this.LabelVersion.TabIndex = 39;
            this.LabelVersion.Text = "2014-09-17";
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(402, 62);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(35, 13);
            this.Label2.TabIndex = 40;
            this.Label2.Text = "Error: ";
            //
            // TextBoxErrorCode
            //
            this.TextBoxErrorCode.Location = new System.Drawing.Point(442, 59);
            this.TextBoxErrorCode.Name = "TextBoxErrorCode";
            this.TextBoxErrorCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxErrorCode.Size = new System.Drawing.Size(104, 20);
            this.TextBoxErrorCode.TabIndex = 41;
            //
            // TimerCorrectionByte
            //
            this.TimerCorrectionByte.Tick += new System.EventHandler(this.TimerCorrectionByte_Tick);
            //
            // TimerWarmingUp
            //
            this.TimerWarmingUp.Interval = 1000;
            this.TimerWarmingUp.Tick += new System.EventHandler(this.TimerWarmingUp_Tick);
            //
            // FormFacoryCalibrationMicroPAQ
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 610);
            this.Controls.Add(this.TextBoxErrorCode);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.LabelVersion);
            this.Controls.Add(this.ButtonStopCalibration);
            this.Controls.Add(this.ButtonStartCalibration);
            this.Controls.Add(this.GroupBoxId);
            this.Controls.Add(this.GroupBoxFinal);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBoxStatus);
            this.Controls.Add(this.LabelStatus);
            this.Controls.Add(this.GroupBoxInitialMicroPAQ);
            this.Controls.Add(this.GroupBoxRangeCalibration);
            this.Controls.Add(this.ButtonLoad);
            this.Controls.Add(this.ButtonConnect);
            this.Controls.Add(this.ButtonDisconnect);
            this.Controls.Add(this.ButtonExit);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "FormFacoryCalibrationMicroPAQ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormFacoryCalibrationMicroPAQ";
            this.Load += new System.EventHandler(this.FormFacoryCalibrationMicroPAQ_Load);
            this.GroupBoxSetup.ResumeLayout(false);
            this.GroupBoxSetup.PerformLayout();
            this.GroupBoxReading.ResumeLayout(false);
            this.GroupBoxReading.PerformLayout();
            this.GroupBoxMeasure_1.ResumeLayout(false);
            this.GroupBoxMeasure_1.PerformLayout();
            this.GroupBoxMeasure_2.ResumeLayout(false);
            this.GroupBoxMeasure_2.PerformLayout();
            this.GroupBoxRangeCalibration.ResumeLayout(false);
            this.GroupBoxRangeCalibration.PerformLayout();
            this.GroupBoxInitialMicroPAQ.ResumeLayout(false);
            this.GroupBoxInitialMicroPAQ.PerformLayout();
            this.GroupBoxFinal.ResumeLayout(false);
            this.GroupBoxId.ResumeLayout(false);
            this.GroupBoxId.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
