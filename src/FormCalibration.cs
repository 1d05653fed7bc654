/*
 * A Windows Forms calibration window in which most handlers pass a button press, timer tick or
 * register edit straight to ModuleDravaZo, while a few open the shared instances of other forms.
 * Register text boxes are checked when they lose focus and, if accepted, refresh the four 0–255
 * spinners, whose own changes go back to the module as decimal values. Two timers, left at
 * designer defaults, forward their ticks to the module, and the correction-byte start hands its
 * work to a timer on the factory calibration form. Choosing a product stores the choice under the
 * current user's registry hive and passes it to the module's product setup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
    /// <summary>
    /// Main calibration window. Every device operation is passed to ModuleDravaZo, and the rest of
    /// the program reaches this form through Default.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class FormCalibration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared instance behind Default. It is filled by the first constructor run or by Default,
        /// and it is cleared only by the FormClosed handler that Default attaches.
        /// </summary>
        private static FormCalibration defaultInstance;

        /// <summary>
        /// Builds the controls and makes this object the shared instance if none exists yet.
        /// </summary>
        public FormCalibration()
        {
            InitializeComponent();
            // Only the first instance claims the slot. A later instance made with new stays
            // separate, and Default keeps returning the first one.
            if (defaultInstance == null)
            {
                defaultInstance = this;
            }
        }

        /// <summary>
        /// Lazily creates the shared form on first access and returns the same object until it is
        /// closed.
        /// </summary>
        public static FormCalibration Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    // The constructor has already stored the new form in defaultInstance, so this
                    // assignment sets the same object again.
                    defaultInstance = new FormCalibration();
                    // Only a form created here gets this handler. A form that registered itself
                    // through the constructor is never cleared from the field when it closes.
                    defaultInstance.FormClosed += new System.Windows.Forms.FormClosedEventHandler(defaultInstance_FormClosed);
                }
                return defaultInstance;
            }
        }

        /// <summary>
        /// Clearing the field makes the next Default access build a new form instead of returning
        /// the closed one.
        /// </summary>
        private static void defaultInstance_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Container components, which include the two timers, are released only on an explicit
            // dispose. A finalizer call passes false and leaves them to their own finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCalibration));
            this.BoxXTR108 = new System.Windows.Forms.GroupBox();
            this.NumericUpDownFineZero = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownCoarceZero = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownCoarceIRef = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDownFineIref = new System.Windows.Forms.NumericUpDown();
            this.Label_15 = new System.Windows.Forms.Label();
            this.Label_14 = new System.Windows.Forms.Label();
            this.Label_13 = new System.Windows.Forms.Label();
            this.Label_12 = new System.Windows.Forms.Label();
            this.Label_11 = new System.Windows.Forms.Label();
            this.Label_10 = new System.Windows.Forms.Label();
            this.Label_9 = new System.Windows.Forms.Label();
            this.Label_8 = new System.Windows.Forms.Label();
            this.Label_7 = new System.Windows.Forms.Label();
            this.Label_6 = new System.Windows.Forms.Label();
            this.Label_5 = new System.Windows.Forms.Label();
            this.Label_4 = new System.Windows.Forms.Label();
            this.Label_3 = new System.Windows.Forms.Label();
            this.Label_0 = new System.Windows.Forms.Label();
            this.TextRegister_15 = new System.Windows.Forms.TextBox();
            this.TextRegister_14 = new System.Windows.Forms.TextBox();
            this.TextRegister_13 = new System.Windows.Forms.TextBox();
            this.TextRegister_12 = new System.Windows.Forms.TextBox();
            this.TextRegister_11 = new System.Windows.Forms.TextBox();
            this.TextRegister_10 = new System.Windows.Forms.TextBox();
            this.TextRegister_9 = new System.Windows.Forms.TextBox();
            this.TextRegister_8 = new System.Windows.Forms.TextBox();
            this.TextRegister_7 = new System.Windows.Forms.TextBox();
            this.TextRegister_6 = new System.Windows.Forms.TextBox();
            this.TextRegister_5 = new System.Windows.Forms.TextBox();
            this.TextRegister_4 = new System.Windows.Forms.TextBox();
            this.TextRegister_3 = new System.Windows.Forms.TextBox();
            this.TextRegister_2 = new System.Windows.Forms.TextBox();
            this.TextRegister_1 = new System.Windows.Forms.TextBox();
            this.TextRegister_0 = new System.Windows.Forms.TextBox();
            this.ButtonRead = new System.Windows.Forms.Button();
            this.ButtonWriteEE = new System.Windows.Forms.Button();
            this.ButtonWriteXTR = new System.Windows.Forms.Button();
            this.ButtonLoadDefault = new System.Windows.Forms.Button();
            this.ButtonExit = new System.Windows.Forms.Button();
            this.ButtonWriteInitData = new System.Windows.Forms.Button();
            this.BoxCalibration = new System.Windows.Forms.GroupBox();
            this.TextBoxMaxTempCelsius = new System.Windows.Forms.TextBox();
            this.TextBoxMinTempCelsius = new System.Windows.Forms.TextBox();
            this.LabelMaxGraderCelsius = new System.Windows.Forms.Label();
            this.LabelMinGraderCelsius = new System.Windows.Forms.Label();
            this.LabelRCorr = new System.Windows.Forms.Label();
            this.LabelRmax = new System.Windows.Forms.Label();
            this.LabelRmin = new System.Windows.Forms.Label();
            this.Button_WR_EE_SHARP = new System.Windows.Forms.Button();
            this.ButtonWR_XTR_HIGH_SECOND = new System.Windows.Forms.Button();
            this.LabelCurrentAtMax_Second = new System.Windows.Forms.Label();
            this.TextBoxATMaxCurrentSecond = new System.Windows.Forms.TextBox();
            this.ButtonWR_XTR_MEAS = new System.Windows.Forms.Button();
            this.LabelMeasureHigh = new System.Windows.Forms.Label();
            this.LabelMeasureLow = new System.Windows.Forms.Label();
            this.TextBoxAtMaxCurrent = new System.Windows.Forms.TextBox();
            this.TextBoxAtMinCurrent = new System.Windows.Forms.TextBox();
            this.ButtonWR_XTR_CALC = new System.Windows.Forms.Button();
            this.LabelMinTemp = new System.Windows.Forms.Label();
            this.LabelMaxTemp = new System.Windows.Forms.Label();
            this.TextBoxMinTemp = new System.Windows.Forms.TextBox();
            this.TextBoxMaxTemp = new System.Windows.Forms.TextBox();
            this.ButtonInitialCalibration = new System.Windows.Forms.Button();
            this.TimerCommand = new System.Windows.Forms.Timer(this.components);
            this.GroupBoxFactory = new System.Windows.Forms.GroupBox();
            this.TextBoxProductNumber = new System.Windows.Forms.TextBox();
            this.LabelProductNumber = new System.Windows.Forms.Label();
            this.TextBoxProgramVer = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBoxEEName = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.ComboBoxProductName = new System.Windows.Forms.ComboBox();
            this.TextBoxProductName = new System.Windows.Forms.TextBox();
            this.TextBoxProductType = new System.Windows.Forms.TextBox();
            this.LabelProduktType = new System.Windows.Forms.Label();
            this.TextBoxZeroType = new System.Windows.Forms.TextBox();
            this.LabelZero = new System.Windows.Forms.Label();
            this.TextBoxCalibrationDate = new System.Windows.Forms.TextBox();
            this.TextBoxSerialNumber = new System.Windows.Forms.TextBox();
            this.TextBoxPcNumber = new System.Windows.Forms.TextBox();
            this.TextBoxSoftWare = new System.Windows.Forms.TextBox();
            this.TextBoxProductId = new System.Windows.Forms.TextBox();
            this.TextBoxFactoryId = new System.Windows.Forms.TextBox();
            this.LabelCalibrationDate = new System.Windows.Forms.Label();
            this.LabelSerialNumber = new System.Windows.Forms.Label();
            this.LabelPcNumber = new System.Windows.Forms.Label();
            this.LabelSoftWare = new System.Windows.Forms.Label();
            this.LabelProductId = new System.Windows.Forms.Label();
            this.LabelFactoryId = new System.Windows.Forms.Label();
            this.GroupBoxCustomSettings = new System.Windows.Forms.GroupBox();
            this.TextBoxErrorCorrectionLower = new System.Windows.Forms.TextBox();
            this.TextBoxErrorCorrectionUpper = new System.Windows.Forms.TextBox();
            this.LabelErrorCorrectionLower = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionUpper = new System.Windows.Forms.Label();
            this.TextBoxSensorBrak = new System.Windows.Forms.TextBox();
            this.LabelSensorBreak = new System.Windows.Forms.Label();
            this.TextBoxRCompensation = new System.Windows.Forms.TextBox();
            this.LabelRCompensation = new System.Windows.Forms.Label();
            this.TextBoxRTDType = new System.Windows.Forms.TextBox();
            this.LabelRTDType = new System.Windows.Forms.Label();
            this.TextBoxConnection = new System.Windows.Forms.TextBox();
            this.LabelConnection = new System.Windows.Forms.Label();
            this.TextBoxTag = new System.Windows.Forms.TextBox();
            this.LabelTag = new System.Windows.Forms.Label();
            this.TextBoxLowerRange = new System.Windows.Forms.TextBox();
            this.TextBoxUpperRange = new System.Windows.Forms.TextBox();
            this.LabelLowerRange = new System.Windows.Forms.Label();
            this.LabelUpperRange = new System.Windows.Forms.Label();
            this.ButtonWriteCustom = new System.Windows.Forms.Button();
            this.ButtonReadCustom = new System.Windows.Forms.Button();
            this.ButtonResetFactory = new System.Windows.Forms.Button();
            this.ButtonClearEEMemory = new System.Windows.Forms.Button();
            this.Label1 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.ButtonWriteCalibration = new System.Windows.Forms.Button();
            this.ButtonSharpAndCustom = new System.Windows.Forms.Button();
            this.TimerNextCommand = new System.Windows.Forms.Timer(this.components);
            this.ButtonReadInitialData = new System.Windows.Forms.Button();
            this.ButtonClearFacory = new System.Windows.Forms.Button();
            this.LabelIrefRegister = new System.Windows.Forms.Label();
            this.LabelSpanRegister = new System.Windows.Forms.Label();
            this.TextBoxIrefRegisterHigh = new System.Windows.Forms.TextBox();
            this.TextBoxSpanRegisterHigh = new System.Windows.Forms.TextBox();
            this.TextBoxSpanRegisterMid = new System.Windows.Forms.TextBox();
            this.TextBoxSpanRegisterLow = new System.Windows.Forms.TextBox();
            this.TextBoxIrefRegisterMid = new System.Windows.Forms.TextBox();
            this.TextBoxIrefRegisterLow = new System.Windows.Forms.TextBox();
            this.ButtonReadAllEEToFile = new System.Windows.Forms.Button();
            this.SaveFileDialogEEprom = new System.Windows.Forms.SaveFileDialog();
            this.ButtonReWriteCalibrationData = new System.Windows.Forms.Button();
            this.ButtonAutoCheck = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.ButtonUpDateFactoryData = new System.Windows.Forms.Button();
            this.TextBoxICorrection = new System.Windows.Forms.TextBox();
            this.CheckBoxReadCorrectionByte = new System.Windows.Forms.CheckBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.TextBoxPCorrection = new System.Windows.Forms.TextBox();
            this.ButtonDoCorrectionByte = new System.Windows.Forms.Button();
            this.BoxXTR108.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownFineZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCoarceZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCoarceIRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownFineIref)).BeginInit();
            this.BoxCalibration.SuspendLayout();
            this.GroupBoxFactory.SuspendLayout();
            this.GroupBoxCustomSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // BoxXTR108
            // 
            this.BoxXTR108.Controls.Add(this.NumericUpDownFineZero);
            this.BoxXTR108.Controls.Add(this.NumericUpDownCoarceZero);
            this.BoxXTR108.Controls.Add(this.NumericUpDownCoarceIRef);
            this.BoxXTR108.Controls.Add(this.NumericUpDownFineIref);
            this.BoxXTR108.Controls.Add(this.Label_15);
            this.BoxXTR108.Controls.Add(this.Label_14);
            this.BoxXTR108.Controls.Add(this.Label_13);
            this.BoxXTR108.Controls.Add(this.Label_12);
            this.BoxXTR108.Controls.Add(this.Label_11);
            this.BoxXTR108.Controls.Add(this.Label_10);
            this.BoxXTR108.Controls.Add(this.Label_9);
            this.BoxXTR108.Controls.Add(this.Label_8);
            this.BoxXTR108.Controls.Add(this.Label_7);
            this.BoxXTR108.Controls.Add(this.Label_6);
            this.BoxXTR108.Controls.Add(this.Label_5);
            this.BoxXTR108.Controls.Add(this.Label_4);
            this.BoxXTR108.Controls.Add(this.Label_3);
            this.BoxXTR108.Controls.Add(this.Label_0);
            this.BoxXTR108.Controls.Add(this.TextRegister_15);
            this.BoxXTR108.Controls.Add(this.TextRegister_14);
            this.BoxXTR108.Controls.Add(this.TextRegister_13);
            this.BoxXTR108.Controls.Add(this.TextRegister_12);
            this.BoxXTR108.Controls.Add(this.TextRegister_11);
            this.BoxXTR108.Controls.Add(this.TextRegister_10);
            this.BoxXTR108.Controls.Add(this.TextRegister_9);
            this.BoxXTR108.Controls.Add(this.TextRegister_8);
            this.BoxXTR108.Controls.Add(this.TextRegister_7);
            this.BoxXTR108.Controls.Add(this.TextRegister_6);
            this.BoxXTR108.Controls.Add(this.TextRegister_5);
            this.BoxXTR108.Controls.Add(this.TextRegister_4);
            this.BoxXTR108.Controls.Add(this.TextRegister_3);
            this.BoxXTR108.Controls.Add(this.TextRegister_2);
            this.BoxXTR108.Controls.Add(this.TextRegister_1);
            this.BoxXTR108.Controls.Add(this.TextRegister_0);
            this.BoxXTR108.Location = new System.Drawing.Point(23, 12);
            this.BoxXTR108.Name = "BoxXTR108";
            this.BoxXTR108.Size = new System.Drawing.Size(253, 618);
            this.BoxXTR108.TabIndex = 1;
            this.BoxXTR108.TabStop = false;
            this.BoxXTR108.Text = "XTR108 Register";
            // 
            // NumericUpDownFineZero
            // 
            this.NumericUpDownFineZero.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NumericUpDownFineZero.Location = new System.Drawing.Point(204, 440);
            this.NumericUpDownFineZero.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumericUpDownFineZero.Name = "NumericUpDownFineZero";
            this.NumericUpDownFineZero.Size = new System.Drawing.Size(19, 20);
            this.NumericUpDownFineZero.TabIndex = 34;
            this.NumericUpDownFineZero.TabStop = false;
            this.NumericUpDownFineZero.ValueChanged += new System.EventHandler(this.NumericUpDownFineZero_ValueChanged);
            // 
            // NumericUpDownCoarceZero
            // 
            this.NumericUpDownCoarceZero.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NumericUpDownCoarceZero.Location = new System.Drawing.Point(204, 466);
            this.NumericUpDownCoarceZero.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumericUpDownCoarceZero.Name = "NumericUpDownCoarceZero";
            this.NumericUpDownCoarceZero.Size = new System.Drawing.Size(19, 20);
            this.NumericUpDownCoarceZero.TabIndex = 33;
            this.NumericUpDownCoarceZero.TabStop = false;
            this.NumericUpDownCoarceZero.ValueChanged += new System.EventHandler(this.NumericUpDownCoarceZero_ValueChanged);
            // 
            // NumericUpDownCoarceIRef
            // 
            this.NumericUpDownCoarceIRef.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NumericUpDownCoarceIRef.Location = new System.Drawing.Point(204, 393);
            this.NumericUpDownCoarceIRef.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumericUpDownCoarceIRef.Name = "NumericUpDownCoarceIRef";
            this.NumericUpDownCoarceIRef.Size = new System.Drawing.Size(19, 20);
            this.NumericUpDownCoarceIRef.TabIndex = 32;
            this.NumericUpDownCoarceIRef.TabStop = false;
            this.NumericUpDownCoarceIRef.ValueChanged += new System.EventHandler(this.NumericUpDownCoarceIRef_ValueChanged);
            // 
            // NumericUpDownFineIref
            // 
            this.NumericUpDownFineIref.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NumericUpDownFineIref.Location = new System.Drawing.Point(204, 367);
            this.NumericUpDownFineIref.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NumericUpDownFineIref.Name = "NumericUpDownFineIref";
            this.NumericUpDownFineIref.Size = new System.Drawing.Size(19, 20);
            this.NumericUpDownFineIref.TabIndex = 31;
            this.NumericUpDownFineIref.TabStop = false;
            this.NumericUpDownFineIref.ValueChanged += new System.EventHandler(this.NumericUpDownFineIref_ValueChanged);
            // 
            // Label_15
            // 
            this.Label_15.AutoSize = true;
            this.Label_15.Location = new System.Drawing.Point(26, 521);
            this.Label_15.Name = "Label_15";
            this.Label_15.Size = new System.Drawing.Size(57, 13);
            this.Label_15.TabIndex = 29;
            this.Label_15.Text = "Checksum";
            // 
            // Label_14
            // 
            this.Label_14.AutoSize = true;
            this.Label_14.Location = new System.Drawing.Point(26, 495);
            this.Label_14.Name = "Label_14";
            this.Label_14.Size = new System.Drawing.Size(60, 13);
            this.Label_14.TabIndex = 28;
            this.Label_14.Text = "Linerization";
            // 
            // Label_13
            // 
            this.Label_13.AutoSize = true;
            this.Label_13.Location = new System.Drawing.Point(26, 469);
            this.Label_13.Name = "Label_13";
            this.Label_13.Size = new System.Drawing.Size(66, 13);
            this.Label_13.TabIndex = 27;
            this.Label_13.Text = "Coarce Zero";
            // 
            // Label_12
            // 
            this.Label_12.AutoSize = true;
            this.Label_12.Location = new System.Drawing.Point(26, 443);
            this.Label_12.Name = "Label_12";
            this.Label_12.Size = new System.Drawing.Size(52, 13);
            this.Label_12.TabIndex = 26;
            this.Label_12.Text = "Fine Zero";
            // 
            // Label_11
            // 
            this.Label_11.AutoSize = true;
            this.Label_11.Location = new System.Drawing.Point(26, 396);
            this.Label_11.Name = "Label_11";
            this.Label_11.Size = new System.Drawing.Size(59, 13);
            this.Label_11.TabIndex = 25;
            this.Label_11.Text = "Coarce Iref";
            // 
            // Label_10
            // 
            this.Label_10.AutoSize = true;
            this.Label_10.Location = new System.Drawing.Point(26, 370);
            this.Label_10.Name = "Label_10";
            this.Label_10.Size = new System.Drawing.Size(45, 13);
            this.Label_10.TabIndex = 24;
            this.Label_10.Text = "Fine Iref";
            // 
            // Label_9
            // 
            this.Label_9.AutoSize = true;
            this.Label_9.Location = new System.Drawing.Point(26, 344);
            this.Label_9.Name = "Label_9";
            this.Label_9.Size = new System.Drawing.Size(90, 13);
            this.Label_9.TabIndex = 23;
            this.Label_9.Text = "Iref Output Config";
            // 
            // Label_8
            // 
            this.Label_8.AutoSize = true;
            this.Label_8.Location = new System.Drawing.Point(26, 318);
            this.Label_8.Name = "Label_8";
            this.Label_8.Size = new System.Drawing.Size(89, 13);
            this.Label_8.TabIndex = 22;
            this.Label_8.Text = "PGA Input Config";
            // 
            // Label_7
            // 
            this.Label_7.AutoSize = true;
            this.Label_7.Location = new System.Drawing.Point(26, 262);
            this.Label_7.Name = "Label_7";
            this.Label_7.Size = new System.Drawing.Size(66, 13);
            this.Label_7.TabIndex = 21;
            this.Label_7.Text = "Alarm Config";
            // 
            // Label_6
            // 
            this.Label_6.AutoSize = true;
            this.Label_6.Location = new System.Drawing.Point(26, 236);
            this.Label_6.Name = "Label_6";
            this.Label_6.Size = new System.Drawing.Size(54, 13);
            this.Label_6.TabIndex = 20;
            this.Label_6.Text = "PGA Gain";
            // 
            // Label_5
            // 
            this.Label_5.AutoSize = true;
            this.Label_5.Location = new System.Drawing.Point(26, 210);
            this.Label_5.Name = "Label_5";
            this.Label_5.Size = new System.Drawing.Size(94, 13);
            this.Label_5.TabIndex = 19;
            this.Label_5.Text = "Over/Under Scale";
            // 
            // Label_4
            // 
            this.Label_4.AutoSize = true;
            this.Label_4.Location = new System.Drawing.Point(26, 184);
            this.Label_4.Name = "Label_4";
            this.Label_4.Size = new System.Drawing.Size(72, 13);
            this.Label_4.TabIndex = 18;
            this.Label_4.Text = "Control Reg 2";
            // 
            // Label_3
            // 
            this.Label_3.AutoSize = true;
            this.Label_3.Location = new System.Drawing.Point(26, 124);
            this.Label_3.Name = "Label_3";
            this.Label_3.Size = new System.Drawing.Size(61, 13);
            this.Label_3.TabIndex = 17;
            this.Label_3.Text = "Fault status";
            // 
            // Label_0
            // 
            this.Label_0.AutoSize = true;
            this.Label_0.Location = new System.Drawing.Point(26, 46);
            this.Label_0.Name = "Label_0";
            this.Label_0.Size = new System.Drawing.Size(72, 13);
            this.Label_0.TabIndex = 16;
            this.Label_0.Text = "Control Reg 1";
            // 
            // TextRegister_15
            // 
            this.TextRegister_15.Location = new System.Drawing.Point(174, 518);
            this.TextRegister_15.Name = "TextRegister_15";
            this.TextRegister_15.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_15.TabIndex = 15;
            this.TextRegister_15.Text = "00";
            // 
            // TextRegister_14
            // 
            this.TextRegister_14.Location = new System.Drawing.Point(174, 492);
            this.TextRegister_14.MaxLength = 2;
            this.TextRegister_14.Name = "TextRegister_14";
            this.TextRegister_14.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_14.TabIndex = 14;
            this.TextRegister_14.Text = "00";
            this.TextRegister_14.LostFocus += new System.EventHandler(this.TextRegister_14_LostFocus);
            // 
            // TextRegister_13
            // 
            this.TextRegister_13.Location = new System.Drawing.Point(174, 466);
            this.TextRegister_13.MaxLength = 2;
            this.TextRegister_13.Name = "TextRegister_13";
            this.TextRegister_13.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_13.TabIndex = 13;
            this.TextRegister_13.Text = "00";
            this.TextRegister_13.LostFocus += new System.EventHandler(this.TextRegister_13_LostFocus);
            // 
            // TextRegister_12
            // 
            this.TextRegister_12.Location = new System.Drawing.Point(174, 440);
            this.TextRegister_12.MaxLength = 2;
            this.TextRegister_12.Name = "TextRegister_12";
            this.TextRegister_12.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_12.TabIndex = 12;
            this.TextRegister_12.Text = "00";
            this.TextRegister_12.LostFocus += new System.EventHandler(this.TextRegister_12_LostFocus);
            // 
            // TextRegister_11
            // 
            this.TextRegister_11.Location = new System.Drawing.Point(174, 393);
            this.TextRegister_11.MaxLength = 2;
            this.TextRegister_11.Name = "TextRegister_11";
            this.TextRegister_11.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_11.TabIndex = 11;
            this.TextRegister_11.Text = "00";
            this.TextRegister_11.LostFocus += new System.EventHandler(this.TextRegister_11_LostFocus);
            // 
            // TextRegister_10
            // 
            this.TextRegister_10.Location = new System.Drawing.Point(174, 367);
            this.TextRegister_10.MaxLength = 2;
            this.TextRegister_10.Name = "TextRegister_10";
            this.TextRegister_10.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_10.TabIndex = 10;
            this.TextRegister_10.Text = "00";
            this.TextRegister_10.LostFocus += new System.EventHandler(this.TextRegister_10_LostFocus);
            // 
            // TextRegister_9
            // 
            this.TextRegister_9.Location = new System.Drawing.Point(174, 341);
            this.TextRegister_9.MaxLength = 2;
            this.TextRegister_9.Name = "TextRegister_9";
            this.TextRegister_9.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_9.TabIndex = 9;
            this.TextRegister_9.Text = "00";
            this.TextRegister_9.LostFocus += new System.EventHandler(this.TextRegister_9_LostFocus);
            // 
            // TextRegister_8
            // 
            this.TextRegister_8.Location = new System.Drawing.Point(174, 315);
            this.TextRegister_8.MaxLength = 2;
            this.TextRegister_8.Name = "TextRegister_8";
            this.TextRegister_8.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_8.TabIndex = 8;
            this.TextRegister_8.Text = "00";
            this.TextRegister_8.LostFocus += new System.EventHandler(this.TextRegister_8_LostFocus);
            // 
            // TextRegister_7
            // 
            this.TextRegister_7.Location = new System.Drawing.Point(174, 259);
            this.TextRegister_7.MaxLength = 2;
            this.TextRegister_7.Name = "TextRegister_7";
            this.TextRegister_7.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_7.TabIndex = 7;
            this.TextRegister_7.Text = "00";
            this.TextRegister_7.LostFocus += new System.EventHandler(this.TextRegister_7_LostFocus);
            // 
            // TextRegister_6
            // 
            this.TextRegister_6.Location = new System.Drawing.Point(174, 233);
            this.TextRegister_6.MaxLength = 2;
            this.TextRegister_6.Name = "TextRegister_6";
            this.TextRegister_6.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_6.TabIndex = 6;
            this.TextRegister_6.Text = "00";
            this.TextRegister_6.LostFocus += new System.EventHandler(this.TextRegister_6_LostFocus);
            // 
            // TextRegister_5
            // 
            this.TextRegister_5.Location = new System.Drawing.Point(174, 207);
            this.TextRegister_5.MaxLength = 2;
            this.TextRegister_5.Name = "TextRegister_5";
            this.TextRegister_5.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_5.TabIndex = 5;
            this.TextRegister_5.Text = "00";
            this.TextRegister_5.LostFocus += new System.EventHandler(this.TextRegister_5_LostFocus);
            // 
            // TextRegister_4
            // 
            this.TextRegister_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextRegister_4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TextRegister_4.Location = new System.Drawing.Point(174, 181);
            this.TextRegister_4.MaxLength = 2;
            this.TextRegister_4.Name = "TextRegister_4";
            this.TextRegister_4.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_4.TabIndex = 4;
            this.TextRegister_4.Text = "00";
            this.TextRegister_4.LostFocus += new System.EventHandler(this.TextRegister_4_LostFocus);
            // 
            // TextRegister_3
            // 
            this.TextRegister_3.Enabled = false;
            this.TextRegister_3.Location = new System.Drawing.Point(174, 121);
            this.TextRegister_3.MaxLength = 2;
            this.TextRegister_3.Name = "TextRegister_3";
            this.TextRegister_3.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_3.TabIndex = 3;
            this.TextRegister_3.Text = "00";
            // 
            // TextRegister_2
            // 
            this.TextRegister_2.Enabled = false;
            this.TextRegister_2.Location = new System.Drawing.Point(174, 95);
            this.TextRegister_2.MaxLength = 2;
            this.TextRegister_2.Name = "TextRegister_2";
            this.TextRegister_2.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_2.TabIndex = 2;
            this.TextRegister_2.Text = "00";
            // 
            // TextRegister_1
            // 
            this.TextRegister_1.Enabled = false;
            this.TextRegister_1.Location = new System.Drawing.Point(174, 69);
            this.TextRegister_1.MaxLength = 2;
            this.TextRegister_1.Name = "TextRegister_1";
            this.TextRegister_1.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_1.TabIndex = 1;
            this.TextRegister_1.Text = "00";
            // 
            // TextRegister_0
            // 
            this.TextRegister_0.Enabled = false;
            this.TextRegister_0.Location = new System.Drawing.Point(174, 43);
            this.TextRegister_0.MaxLength = 2;
            this.TextRegister_0.Name = "TextRegister_0";
            this.TextRegister_0.Size = new System.Drawing.Size(24, 20);
            this.TextRegister_0.TabIndex = 0;
            this.TextRegister_0.Text = "00";
            // 
            // ButtonRead
            // 
            this.ButtonRead.Location = new System.Drawing.Point(306, 21);
            this.ButtonRead.Name = "ButtonRead";
            this.ButtonRead.Size = new System.Drawing.Size(100, 39);
            this.ButtonRead.TabIndex = 2;
            this.ButtonRead.Text = "Read All EEprom";
            this.ButtonRead.UseVisualStyleBackColor = true;
            this.ButtonRead.Click += new System.EventHandler(this.ButtonRead_Click);
            // 
            // ButtonWriteEE
            // 
            this.ButtonWriteEE.Location = new System.Drawing.Point(412, 21);
            this.ButtonWriteEE.Name = "ButtonWriteEE";
            this.ButtonWriteEE.Size = new System.Drawing.Size(101, 39);
            this.ButtonWriteEE.TabIndex = 3;
            this.ButtonWriteEE.Text = "Write Register to Sharp EEprom";
            this.ButtonWriteEE.UseVisualStyleBackColor = true;
            this.ButtonWriteEE.Click += new System.EventHandler(this.ButtonWriteEE_Click);
            // 
            // ButtonWriteXTR
            // 
            this.ButtonWriteXTR.Location = new System.Drawing.Point(230, 640);
            this.ButtonWriteXTR.Name = "ButtonWriteXTR";
            this.ButtonWriteXTR.Size = new System.Drawing.Size(89, 39);
            this.ButtonWriteXTR.TabIndex = 4;
            this.ButtonWriteXTR.Text = "Write XTR108 Register";
            this.ButtonWriteXTR.UseVisualStyleBackColor = true;
            this.ButtonWriteXTR.Click += new System.EventHandler(this.ButtonWriteXTR_Click);
            // 
            // ButtonLoadDefault
            // 
            this.ButtonLoadDefault.Location = new System.Drawing.Point(325, 640);
            this.ButtonLoadDefault.Name = "ButtonLoadDefault";
            this.ButtonLoadDefault.Size = new System.Drawing.Size(87, 39);
            this.ButtonLoadDefault.TabIndex = 5;
            this.ButtonLoadDefault.TabStop = false;
            this.ButtonLoadDefault.Text = "Load Default Register";
            this.ButtonLoadDefault.UseVisualStyleBackColor = true;
            this.ButtonLoadDefault.Click += new System.EventHandler(this.ButtonLoadDefault_Click);
            // 
            // ButtonExit
            // 
            this.ButtonExit.Location = new System.Drawing.Point(918, 640);
            this.ButtonExit.Name = "ButtonExit";
            this.ButtonExit.Size = new System.Drawing.Size(83, 39);
            this.ButtonExit.TabIndex = 6;
            this.ButtonExit.Text = "Exit";
            this.ButtonExit.UseVisualStyleBackColor = true;
            this.ButtonExit.Click += new System.EventHandler(this.Button1_Click);
            // 
            // ButtonWriteInitData
            // 
            this.ButtonWriteInitData.Location = new System.Drawing.Point(961, 73);
            this.ButtonWriteInitData.Name = "ButtonWriteInitData";
            this.ButtonWriteInitData.Size = new System.Drawing.Size(56, 54);
            this.ButtonWriteInitData.TabIndex = 7;
            this.ButtonWriteInitData.TabStop = false;
            this.ButtonWriteInitData.Text = "Write Factory Data";
            this.ButtonWriteInitData.UseVisualStyleBackColor = true;
            this.ButtonWriteInitData.Click += new System.EventHandler(this.ButtonWriteInitData_Click);
            // 
            // BoxCalibration
            // 
            this.BoxCalibration.Controls.Add(this.TextBoxMaxTempCelsius);
            this.BoxCalibration.Controls.Add(this.TextBoxMinTempCelsius);
            this.BoxCalibration.Controls.Add(this.LabelMaxGraderCelsius);
            this.BoxCalibration.Controls.Add(this.LabelMinGraderCelsius);
            this.BoxCalibration.Controls.Add(this.LabelRCorr);
            this.BoxCalibration.Controls.Add(this.LabelRmax);
            this.BoxCalibration.Controls.Add(this.LabelRmin);
            this.BoxCalibration.Controls.Add(this.Button_WR_EE_SHARP);
            this.BoxCalibration.Controls.Add(this.ButtonWR_XTR_HIGH_SECOND);
            this.BoxCalibration.Controls.Add(this.LabelCurrentAtMax_Second);
            this.BoxCalibration.Controls.Add(this.TextBoxATMaxCurrentSecond);
            this.BoxCalibration.Controls.Add(this.ButtonWR_XTR_MEAS);
            this.BoxCalibration.Controls.Add(this.LabelMeasureHigh);
            this.BoxCalibration.Controls.Add(this.LabelMeasureLow);
            this.BoxCalibration.Controls.Add(this.TextBoxAtMaxCurrent);
            this.BoxCalibration.Controls.Add(this.TextBoxAtMinCurrent);
            this.BoxCalibration.Controls.Add(this.ButtonWR_XTR_CALC);
            this.BoxCalibration.Controls.Add(this.LabelMinTemp);
            this.BoxCalibration.Controls.Add(this.LabelMaxTemp);
            this.BoxCalibration.Controls.Add(this.TextBoxMinTemp);
            this.BoxCalibration.Controls.Add(this.TextBoxMaxTemp);
            this.BoxCalibration.Controls.Add(this.ButtonInitialCalibration);
            this.BoxCalibration.Location = new System.Drawing.Point(306, 66);
            this.BoxCalibration.Name = "BoxCalibration";
            this.BoxCalibration.Size = new System.Drawing.Size(335, 568);
            this.BoxCalibration.TabIndex = 8;
            this.BoxCalibration.TabStop = false;
            this.BoxCalibration.Text = "Calibration";
            // 
            // TextBoxMaxTempCelsius
            // 
            this.TextBoxMaxTempCelsius.Location = new System.Drawing.Point(177, 31);
            this.TextBoxMaxTempCelsius.Name = "TextBoxMaxTempCelsius";
            this.TextBoxMaxTempCelsius.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxMaxTempCelsius.Size = new System.Drawing.Size(116, 20);
            this.TextBoxMaxTempCelsius.TabIndex = 20;
            // 
            // TextBoxMinTempCelsius
            // 
            this.TextBoxMinTempCelsius.Location = new System.Drawing.Point(35, 31);
            this.TextBoxMinTempCelsius.Name = "TextBoxMinTempCelsius";
            this.TextBoxMinTempCelsius.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxMinTempCelsius.Size = new System.Drawing.Size(115, 20);
            this.TextBoxMinTempCelsius.TabIndex = 19;
            // 
            // LabelMaxGraderCelsius
            // 
            this.LabelMaxGraderCelsius.AutoSize = true;
            this.LabelMaxGraderCelsius.Location = new System.Drawing.Point(174, 15);
            this.LabelMaxGraderCelsius.Name = "LabelMaxGraderCelsius";
            this.LabelMaxGraderCelsius.Size = new System.Drawing.Size(71, 13);
            this.LabelMaxGraderCelsius.TabIndex = 18;
            this.LabelMaxGraderCelsius.Text = "Max Temp °C";
            // 
            // LabelMinGraderCelsius
            // 
            this.LabelMinGraderCelsius.AutoSize = true;
            this.LabelMinGraderCelsius.Location = new System.Drawing.Point(32, 16);
            this.LabelMinGraderCelsius.Name = "LabelMinGraderCelsius";
            this.LabelMinGraderCelsius.Size = new System.Drawing.Size(68, 13);
            this.LabelMinGraderCelsius.TabIndex = 17;
            this.LabelMinGraderCelsius.Text = "Min Temp °C";
            // 
            // LabelRCorr
            // 
            this.LabelRCorr.AutoSize = true;
            this.LabelRCorr.Location = new System.Drawing.Point(234, 296);
            this.LabelRCorr.Name = "LabelRCorr";
            this.LabelRCorr.Size = new System.Drawing.Size(42, 13);
            this.LabelRCorr.TabIndex = 16;
            this.LabelRCorr.Text = "Rcorr =";
            // 
            // LabelRmax
            // 
            this.LabelRmax.AutoSize = true;
            this.LabelRmax.Location = new System.Drawing.Point(234, 264);
            this.LabelRmax.Name = "LabelRmax";
            this.LabelRmax.Size = new System.Drawing.Size(43, 13);
            this.LabelRmax.TabIndex = 15;
            this.LabelRmax.Text = "Rmax =";
            // 
            // LabelRmin
            // 
            this.LabelRmin.AutoSize = true;
            this.LabelRmin.Location = new System.Drawing.Point(234, 222);
            this.LabelRmin.Name = "LabelRmin";
            this.LabelRmin.Size = new System.Drawing.Size(40, 13);
            this.LabelRmin.TabIndex = 14;
            this.LabelRmin.Text = "Rmin =";
            // 
            // Button_WR_EE_SHARP
            // 
            this.Button_WR_EE_SHARP.Enabled = false;
            this.Button_WR_EE_SHARP.Location = new System.Drawing.Point(84, 417);
            this.Button_WR_EE_SHARP.Name = "Button_WR_EE_SHARP";
            this.Button_WR_EE_SHARP.Size = new System.Drawing.Size(147, 43);
            this.Button_WR_EE_SHARP.TabIndex = 13;
            this.Button_WR_EE_SHARP.Text = "Write EE prom";
            this.Button_WR_EE_SHARP.UseVisualStyleBackColor = true;
            this.Button_WR_EE_SHARP.Click += new System.EventHandler(this.Button_WR_EE_SHARP_Click);
            // 
            // ButtonWR_XTR_HIGH_SECOND
            // 
            this.ButtonWR_XTR_HIGH_SECOND.Enabled = false;
            this.ButtonWR_XTR_HIGH_SECOND.Location = new System.Drawing.Point(84, 377);
            this.ButtonWR_XTR_HIGH_SECOND.Name = "ButtonWR_XTR_HIGH_SECOND";
            this.ButtonWR_XTR_HIGH_SECOND.Size = new System.Drawing.Size(147, 34);
            this.ButtonWR_XTR_HIGH_SECOND.TabIndex = 12;
            this.ButtonWR_XTR_HIGH_SECOND.Text = "Write XTR register";
            this.ButtonWR_XTR_HIGH_SECOND.UseVisualStyleBackColor = true;
            this.ButtonWR_XTR_HIGH_SECOND.Click += new System.EventHandler(this.ButtonWR_XTR_HIGH_SECOND_Click);
            // 
            // LabelCurrentAtMax_Second
            // 
            this.LabelCurrentAtMax_Second.AutoSize = true;
            this.LabelCurrentAtMax_Second.Location = new System.Drawing.Point(81, 332);
            this.LabelCurrentAtMax_Second.Name = "LabelCurrentAtMax_Second";
            this.LabelCurrentAtMax_Second.Size = new System.Drawing.Size(150, 13);
            this.LabelCurrentAtMax_Second.TabIndex = 11;
            this.LabelCurrentAtMax_Second.Text = "Current (mA) at Max temp 2:nd";
            // 
            // TextBoxATMaxCurrentSecond
            // 
            this.TextBoxATMaxCurrentSecond.Enabled = false;
            this.TextBoxATMaxCurrentSecond.Location = new System.Drawing.Point(84, 348);
            this.TextBoxATMaxCurrentSecond.Name = "TextBoxATMaxCurrentSecond";
            this.TextBoxATMaxCurrentSecond.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxATMaxCurrentSecond.Size = new System.Drawing.Size(147, 20);
            this.TextBoxATMaxCurrentSecond.TabIndex = 10;
            // 
            // ButtonWR_XTR_MEAS
            // 
            this.ButtonWR_XTR_MEAS.Enabled = false;
            this.ButtonWR_XTR_MEAS.Location = new System.Drawing.Point(84, 287);
            this.ButtonWR_XTR_MEAS.Name = "ButtonWR_XTR_MEAS";
            this.ButtonWR_XTR_MEAS.Size = new System.Drawing.Size(147, 30);
            this.ButtonWR_XTR_MEAS.TabIndex = 9;
            this.ButtonWR_XTR_MEAS.Text = "Write XTR register";
            this.ButtonWR_XTR_MEAS.UseVisualStyleBackColor = true;
            this.ButtonWR_XTR_MEAS.Click += new System.EventHandler(this.ButtonWR_XTR_MEAS_Click);
            // 
            // LabelMeasureHigh
            // 
            this.LabelMeasureHigh.AutoSize = true;
            this.LabelMeasureHigh.Location = new System.Drawing.Point(81, 245);
            this.LabelMeasureHigh.Name = "LabelMeasureHigh";
            this.LabelMeasureHigh.Size = new System.Drawing.Size(126, 13);
            this.LabelMeasureHigh.TabIndex = 9;
            this.LabelMeasureHigh.Text = "Current (mA) at Max temp";
            // 
            // LabelMeasureLow
            // 
            this.LabelMeasureLow.AutoSize = true;
            this.LabelMeasureLow.Location = new System.Drawing.Point(81, 203);
            this.LabelMeasureLow.Name = "LabelMeasureLow";
            this.LabelMeasureLow.Size = new System.Drawing.Size(126, 13);
            this.LabelMeasureLow.TabIndex = 8;
            this.LabelMeasureLow.Text = "Current (mA) at Min temp ";
            // 
            // TextBoxAtMaxCurrent
            // 
            this.TextBoxAtMaxCurrent.Enabled = false;
            this.TextBoxAtMaxCurrent.Location = new System.Drawing.Point(84, 261);
            this.TextBoxAtMaxCurrent.Name = "TextBoxAtMaxCurrent";
            this.TextBoxAtMaxCurrent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxAtMaxCurrent.Size = new System.Drawing.Size(147, 20);
            this.TextBoxAtMaxCurrent.TabIndex = 7;
            // 
            // TextBoxAtMinCurrent
            // 
            this.TextBoxAtMinCurrent.Enabled = false;
            this.TextBoxAtMinCurrent.Location = new System.Drawing.Point(84, 219);
            this.TextBoxAtMinCurrent.Name = "TextBoxAtMinCurrent";
            this.TextBoxAtMinCurrent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxAtMinCurrent.Size = new System.Drawing.Size(147, 20);
            this.TextBoxAtMinCurrent.TabIndex = 6;
            // 
            // ButtonWR_XTR_CALC
            // 
            this.ButtonWR_XTR_CALC.Enabled = false;
            this.ButtonWR_XTR_CALC.Location = new System.Drawing.Point(84, 159);
            this.ButtonWR_XTR_CALC.Name = "ButtonWR_XTR_CALC";
            this.ButtonWR_XTR_CALC.Size = new System.Drawing.Size(147, 34);
            this.ButtonWR_XTR_CALC.TabIndex = 5;
            this.ButtonWR_XTR_CALC.Text = "Write XTR register";
            this.ButtonWR_XTR_CALC.UseVisualStyleBackColor = true;
            this.ButtonWR_XTR_CALC.Click += new System.EventHandler(this.ButtonWR_XTR_CALC_Click);
            // 
            // LabelMinTemp
            // 
            this.LabelMinTemp.AutoSize = true;
            this.LabelMinTemp.Location = new System.Drawing.Point(32, 54);
            this.LabelMinTemp.Name = "LabelMinTemp";
            this.LabelMinTemp.Size = new System.Drawing.Size(68, 13);
            this.LabelMinTemp.TabIndex = 4;
            this.LabelMinTemp.Text = "Min Temp °K";
            // 
            // LabelMaxTemp
            // 
            this.LabelMaxTemp.AutoSize = true;
            this.LabelMaxTemp.Location = new System.Drawing.Point(174, 54);
            this.LabelMaxTemp.Name = "LabelMaxTemp";
            this.LabelMaxTemp.Size = new System.Drawing.Size(71, 13);
            this.LabelMaxTemp.TabIndex = 3;
            this.LabelMaxTemp.Text = "Max Temp °K";
            // 
            // TextBoxMinTemp
            // 
            this.TextBoxMinTemp.Location = new System.Drawing.Point(35, 70);
            this.TextBoxMinTemp.Name = "TextBoxMinTemp";
            this.TextBoxMinTemp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxMinTemp.Size = new System.Drawing.Size(115, 20);
            this.TextBoxMinTemp.TabIndex = 2;
            // 
            // TextBoxMaxTemp
            // 
            this.TextBoxMaxTemp.Location = new System.Drawing.Point(176, 70);
            this.TextBoxMaxTemp.Name = "TextBoxMaxTemp";
            this.TextBoxMaxTemp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxMaxTemp.Size = new System.Drawing.Size(116, 20);
            this.TextBoxMaxTemp.TabIndex = 1;
            // 
            // ButtonInitialCalibration
            // 
            this.ButtonInitialCalibration.Location = new System.Drawing.Point(84, 99);
            this.ButtonInitialCalibration.Name = "ButtonInitialCalibration";
            this.ButtonInitialCalibration.Size = new System.Drawing.Size(147, 48);
            this.ButtonInitialCalibration.TabIndex = 0;
            this.ButtonInitialCalibration.Text = "Initial Calculation";
            this.ButtonInitialCalibration.UseVisualStyleBackColor = true;
            this.ButtonInitialCalibration.Click += new System.EventHandler(this.ButtonInitialCalibration_Click);
            // 
            // TimerCommand
            // 
            this.TimerCommand.Tick += new System.EventHandler(this.TimerCommand_Tick);
            // 
            // GroupBoxFactory
            // 
            this.GroupBoxFactory.Controls.Add(this.TextBoxProductNumber);
            this.GroupBoxFactory.Controls.Add(this.LabelProductNumber);
            this.GroupBoxFactory.Controls.Add(this.TextBoxProgramVer);
            this.GroupBoxFactory.Controls.Add(this.Label3);
            this.GroupBoxFactory.Controls.Add(this.TextBoxEEName);
            this.GroupBoxFactory.Controls.Add(this.Label2);
            this.GroupBoxFactory.Controls.Add(this.ComboBoxProductName);
            this.GroupBoxFactory.Controls.Add(this.TextBoxProductName);
            this.GroupBoxFactory.Controls.Add(this.TextBoxProductType);
            this.GroupBoxFactory.Controls.Add(this.LabelProduktType);
            this.GroupBoxFactory.Controls.Add(this.TextBoxZeroType);
            this.GroupBoxFactory.Controls.Add(this.LabelZero);
            this.GroupBoxFactory.Controls.Add(this.TextBoxCalibrationDate);
            this.GroupBoxFactory.Controls.Add(this.TextBoxSerialNumber);
            this.GroupBoxFactory.Controls.Add(this.TextBoxPcNumber);
            this.GroupBoxFactory.Controls.Add(this.TextBoxSoftWare);
            this.GroupBoxFactory.Controls.Add(this.TextBoxProductId);
            this.GroupBoxFactory.Controls.Add(this.TextBoxFactoryId);
            this.GroupBoxFactory.Controls.Add(this.LabelCalibrationDate);
            this.GroupBoxFactory.Controls.Add(this.LabelSerialNumber);
            this.GroupBoxFactory.Controls.Add(this.LabelPcNumber);
            this.GroupBoxFactory.Controls.Add(this.LabelSoftWare);
            this.GroupBoxFactory.Controls.Add(this.LabelProductId);
            this.GroupBoxFactory.Controls.Add(this.LabelFactoryId);
            this.GroupBoxFactory.Location = new System.Drawing.Point(647, 66);
            this.GroupBoxFactory.Name = "GroupBoxFactory";
            this.GroupBoxFactory.Size = new System.Drawing.Size(240, 303);
            this.GroupBoxFactory.TabIndex = 16;
            this.GroupBoxFactory.TabStop = false;
            this.GroupBoxFactory.Text = "Factory";
            // 
            // TextBoxProductNumber
            // 
            this.TextBoxProductNumber.Enabled = false;
            this.TextBoxProductNumber.Location = new System.Drawing.Point(119, 268);
            this.TextBoxProductNumber.Name = "TextBoxProductNumber";
            this.TextBoxProductNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxProductNumber.Size = new System.Drawing.Size(108, 20);
            this.TextBoxProductNumber.TabIndex = 23;
            // 
            // LabelProductNumber
            // 
            this.LabelProductNumber.AutoSize = true;
            this.LabelProductNumber.Location = new System.Drawing.Point(13, 268);
            this.LabelProductNumber.Name = "LabelProductNumber";
            this.LabelProductNumber.Size = new System.Drawing.Size(85, 13);
            this.LabelProductNumber.TabIndex = 22;
            this.LabelProductNumber.Text = "Product number:";
            // 
            // TextBoxProgramVer
            // 
            this.TextBoxProgramVer.Enabled = false;
            this.TextBoxProgramVer.Location = new System.Drawing.Point(117, 104);
            this.TextBoxProgramVer.Name = "TextBoxProgramVer";
            this.TextBoxProgramVer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextBoxProgramVer.Size = new System.Drawing.Size(108, 20);
            this.TextBoxProgramVer.TabIndex = 21;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(13, 111);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(70, 13);
            this.Label3.TabIndex = 20;
            this.Label3.Text = "Program ver::";
            // 
            // TextBoxEEName
            // 
            this.TextBoxEEName.Location = new System.Drawing.Point(119, 129);
            this.TextBoxEEName.MaxLength = 10;
            this.TextBoxEEName.Name = "TextBoxEEName";
            this.TextBoxEEName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextBoxEEName.Size = new System.Drawing.Size(108, 20);
            this.TextBoxEEName.TabIndex = 19;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(11, 136);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(55, 13);
            this.Label2.TabIndex = 18;
            this.Label2.Text = "EE Name:";
            // 
            // ComboBoxProductName
            // 
            this.ComboBoxProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBoxProductName.FormattingEnabled = true;
            this.ComboBoxProductName.Location = new System.Drawing.Point(10, 35);
            this.ComboBoxProductName.Name = "ComboBoxProductName";
            this.ComboBoxProductName.Size = new System.Drawing.Size(102, 24);
            this.ComboBoxProductName.TabIndex = 17;
            this.ComboBoxProductName.Text = "Select type";
            this.ComboBoxProductName.SelectedIndexChanged += new System.EventHandler(this.ComboBoxProductName_SelectedIndexChanged);
            // 
            // TextBoxProductName
            // 
            this.TextBoxProductName.Enabled = false;
            this.TextBoxProductName.Location = new System.Drawing.Point(117, 37);
            this.TextBoxProductName.Name = "TextBoxProductName";
            this.TextBoxProductName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextBoxProductName.Size = new System.Drawing.Size(108, 20);
            this.TextBoxProductName.TabIndex = 16;
            // 
            // TextBoxProductType
            // 
            this.TextBoxProductType.Enabled = false;
            this.TextBoxProductType.Location = new System.Drawing.Point(117, 81);
            this.TextBoxProductType.Name = "TextBoxProductType";
            this.TextBoxProductType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextBoxProductType.Size = new System.Drawing.Size(108, 20);
            this.TextBoxProductType.TabIndex = 15;
            // 
            // LabelProduktType
            // 
            this.LabelProduktType.AutoSize = true;
            this.LabelProduktType.Location = new System.Drawing.Point(13, 84);
            this.LabelProduktType.Name = "LabelProduktType";
            this.LabelProduktType.Size = new System.Drawing.Size(70, 13);
            this.LabelProduktType.TabIndex = 14;
            this.LabelProduktType.Text = "Product type:";
            // 
            // TextBoxZeroType
            // 
            this.TextBoxZeroType.Enabled = false;
            this.TextBoxZeroType.Location = new System.Drawing.Point(117, 59);
            this.TextBoxZeroType.Name = "TextBoxZeroType";
            this.TextBoxZeroType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextBoxZeroType.Size = new System.Drawing.Size(108, 20);
            this.TextBoxZeroType.TabIndex = 13;
            // 
            // LabelZero
            // 
            this.LabelZero.AutoSize = true;
            this.LabelZero.Location = new System.Drawing.Point(13, 62);
            this.LabelZero.Name = "LabelZero";
            this.LabelZero.Size = new System.Drawing.Size(55, 13);
            this.LabelZero.TabIndex = 12;
            this.LabelZero.Text = "Zero type:";
            // 
            // TextBoxCalibrationDate
            // 
            this.TextBoxCalibrationDate.Enabled = false;
            this.TextBoxCalibrationDate.Location = new System.Drawing.Point(119, 245);
            this.TextBoxCalibrationDate.Name = "TextBoxCalibrationDate";
            this.TextBoxCalibrationDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxCalibrationDate.Size = new System.Drawing.Size(108, 20);
            this.TextBoxCalibrationDate.TabIndex = 11;
            // 
            // TextBoxSerialNumber
            // 
            this.TextBoxSerialNumber.Enabled = false;
            this.TextBoxSerialNumber.Location = new System.Drawing.Point(119, 222);
            this.TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            this.TextBoxSerialNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxSerialNumber.Size = new System.Drawing.Size(108, 20);
            this.TextBoxSerialNumber.TabIndex = 10;
            // 
            // TextBoxPcNumber
            // 
            this.TextBoxPcNumber.Enabled = false;
            this.TextBoxPcNumber.Location = new System.Drawing.Point(119, 199);
            this.TextBoxPcNumber.Name = "TextBoxPcNumber";
            this.TextBoxPcNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxPcNumber.Size = new System.Drawing.Size(108, 20);
            this.TextBoxPcNumber.TabIndex = 9;
            // 
            // TextBoxSoftWare
            // 
            this.TextBoxSoftWare.Location = new System.Drawing.Point(119, 176);
            this.TextBoxSoftWare.Name = "TextBoxSoftWare";
            this.TextBoxSoftWare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxSoftWare.Size = new System.Drawing.Size(108, 20);
            this.TextBoxSoftWare.TabIndex = 8;
            // 
            // TextBoxProductId
            // 
            this.TextBoxProductId.Location = new System.Drawing.Point(119, 153);
            this.TextBoxProductId.Name = "TextBoxProductId";
            this.TextBoxProductId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxProductId.Size = new System.Drawing.Size(108, 20);
            this.TextBoxProductId.TabIndex = 7;
            // 
            // TextBoxFactoryId
            // 
            this.TextBoxFactoryId.Location = new System.Drawing.Point(117, 15);
            this.TextBoxFactoryId.Name = "TextBoxFactoryId";
            this.TextBoxFactoryId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxFactoryId.Size = new System.Drawing.Size(108, 20);
            this.TextBoxFactoryId.TabIndex = 6;
            // 
            // LabelCalibrationDate
            // 
            this.LabelCalibrationDate.AutoSize = true;
            this.LabelCalibrationDate.Location = new System.Drawing.Point(11, 248);
            this.LabelCalibrationDate.Name = "LabelCalibrationDate";
            this.LabelCalibrationDate.Size = new System.Drawing.Size(85, 13);
            this.LabelCalibrationDate.TabIndex = 5;
            this.LabelCalibrationDate.Text = "Calibration Date:";
            // 
            // LabelSerialNumber
            // 
            this.LabelSerialNumber.AutoSize = true;
            this.LabelSerialNumber.Location = new System.Drawing.Point(11, 225);
            this.LabelSerialNumber.Name = "LabelSerialNumber";
            this.LabelSerialNumber.Size = new System.Drawing.Size(76, 13);
            this.LabelSerialNumber.TabIndex = 4;
            this.LabelSerialNumber.Text = "Serial Number:";
            // 
            // LabelPcNumber
            // 
            this.LabelPcNumber.AutoSize = true;
            this.LabelPcNumber.Location = new System.Drawing.Point(11, 202);
            this.LabelPcNumber.Name = "LabelPcNumber";
            this.LabelPcNumber.Size = new System.Drawing.Size(63, 13);
            this.LabelPcNumber.TabIndex = 3;
            this.LabelPcNumber.Text = "Pc Number:";
            // 
            // LabelSoftWare
            // 
            this.LabelSoftWare.AutoSize = true;
            this.LabelSoftWare.Location = new System.Drawing.Point(11, 179);
            this.LabelSoftWare.Name = "LabelSoftWare";
            this.LabelSoftWare.Size = new System.Drawing.Size(74, 13);
            this.LabelSoftWare.TabIndex = 2;
            this.LabelSoftWare.Text = "SoftWare Ver:";
            // 
            // LabelProductId
            // 
            this.LabelProductId.AutoSize = true;
            this.LabelProductId.Location = new System.Drawing.Point(11, 156);
            this.LabelProductId.Name = "LabelProductId";
            this.LabelProductId.Size = new System.Drawing.Size(61, 13);
            this.LabelProductId.TabIndex = 1;
            this.LabelProductId.Text = "Product ID:";
            // 
            // LabelFactoryId
            // 
            this.LabelFactoryId.AutoSize = true;
            this.LabelFactoryId.Location = new System.Drawing.Point(13, 18);
            this.LabelFactoryId.Name = "LabelFactoryId";
            this.LabelFactoryId.Size = new System.Drawing.Size(59, 13);
            this.LabelFactoryId.TabIndex = 0;
            this.LabelFactoryId.Text = "Factory ID:";
            // 
            // GroupBoxCustomSettings
            // 
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxErrorCorrectionLower);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxErrorCorrectionUpper);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelErrorCorrectionLower);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelErrorCorrectionUpper);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxSensorBrak);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelSensorBreak);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxRCompensation);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelRCompensation);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxRTDType);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelRTDType);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxConnection);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelConnection);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxTag);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelTag);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxLowerRange);
            this.GroupBoxCustomSettings.Controls.Add(this.TextBoxUpperRange);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelLowerRange);
            this.GroupBoxCustomSettings.Controls.Add(this.LabelUpperRange);
            this.GroupBoxCustomSettings.Location = new System.Drawing.Point(648, 377);
            this.GroupBoxCustomSettings.Name = "GroupBoxCustomSettings";
            this.GroupBoxCustomSettings.Size = new System.Drawing.Size(238, 253);
            this.GroupBoxCustomSettings.TabIndex = 17;
            this.GroupBoxCustomSettings.TabStop = false;
            this.GroupBoxCustomSettings.Text = "Custom Settings";
            // 
            // TextBoxErrorCorrectionLower
            // 
            this.TextBoxErrorCorrectionLower.Location = new System.Drawing.Point(134, 229);
            this.TextBoxErrorCorrectionLower.MaxLength = 5;
            this.TextBoxErrorCorrectionLower.Name = "TextBoxErrorCorrectionLower";
            this.TextBoxErrorCorrectionLower.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxErrorCorrectionLower.Size = new System.Drawing.Size(90, 20);
            this.TextBoxErrorCorrectionLower.TabIndex = 17;
            this.TextBoxErrorCorrectionLower.Text = "0";
            // 
            // TextBoxErrorCorrectionUpper
            // 
            this.TextBoxErrorCorrectionUpper.Location = new System.Drawing.Point(134, 203);
            this.TextBoxErrorCorrectionUpper.MaxLength = 5;
            this.TextBoxErrorCorrectionUpper.Name = "TextBoxErrorCorrectionUpper";
            this.TextBoxErrorCorrectionUpper.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxErrorCorrectionUpper.Size = new System.Drawing.Size(90, 20);
            this.TextBoxErrorCorrectionUpper.TabIndex = 16;
            this.TextBoxErrorCorrectionUpper.Text = "0";
            // 
            // LabelErrorCorrectionLower
            // 
            this.LabelErrorCorrectionLower.AutoSize = true;
            this.LabelErrorCorrectionLower.Location = new System.Drawing.Point(8, 232);
            this.LabelErrorCorrectionLower.Name = "LabelErrorCorrectionLower";
            this.LabelErrorCorrectionLower.Size = new System.Drawing.Size(106, 13);
            this.LabelErrorCorrectionLower.TabIndex = 15;
            this.LabelErrorCorrectionLower.Text = "ErrorCorrectionLower";
            // 
            // LabelErrorCorrectionUpper
            // 
            this.LabelErrorCorrectionUpper.AutoSize = true;
            this.LabelErrorCorrectionUpper.Location = new System.Drawing.Point(8, 206);
            this.LabelErrorCorrectionUpper.Name = "LabelErrorCorrectionUpper";
            this.LabelErrorCorrectionUpper.Size = new System.Drawing.Size(106, 13);
            this.LabelErrorCorrectionUpper.TabIndex = 14;
            this.LabelErrorCorrectionUpper.Text = "ErrorCorrectionUpper";
            // 
            // TextBoxSensorBrak
            // 
            this.TextBoxSensorBrak.Location = new System.Drawing.Point(199, 177);
            this.TextBoxSensorBrak.MaxLength = 1;
            this.TextBoxSensorBrak.Name = "TextBoxSensorBrak";
            this.TextBoxSensorBrak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxSensorBrak.Size = new System.Drawing.Size(25, 20);
            this.TextBoxSensorBrak.TabIndex = 13;
            // 
            // LabelSensorBreak
            // 
            this.LabelSensorBreak.AutoSize = true;
            this.LabelSensorBreak.Location = new System.Drawing.Point(8, 180);
            this.LabelSensorBreak.Name = "LabelSensorBreak";
            this.LabelSensorBreak.Size = new System.Drawing.Size(68, 13);
            this.LabelSensorBreak.TabIndex = 12;
            this.LabelSensorBreak.Text = "SensorBreak";
            // 
            // TextBoxRCompensation
            // 
            this.TextBoxRCompensation.Location = new System.Drawing.Point(116, 122);
            this.TextBoxRCompensation.MaxLength = 4;
            this.TextBoxRCompensation.Name = "TextBoxRCompensation";
            this.TextBoxRCompensation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxRCompensation.Size = new System.Drawing.Size(108, 20);
            this.TextBoxRCompensation.TabIndex = 11;
            // 
            // LabelRCompensation
            // 
            this.LabelRCompensation.AutoSize = true;
            this.LabelRCompensation.Location = new System.Drawing.Point(8, 129);
            this.LabelRCompensation.Name = "LabelRCompensation";
            this.LabelRCompensation.Size = new System.Drawing.Size(27, 13);
            this.LabelRCompensation.TabIndex = 10;
            this.LabelRCompensation.Text = "R = ";
            // 
            // TextBoxRTDType
            // 
            this.TextBoxRTDType.Location = new System.Drawing.Point(116, 151);
            this.TextBoxRTDType.MaxLength = 1;
            this.TextBoxRTDType.Name = "TextBoxRTDType";
            this.TextBoxRTDType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxRTDType.Size = new System.Drawing.Size(108, 20);
            this.TextBoxRTDType.TabIndex = 9;
            // 
            // LabelRTDType
            // 
            this.LabelRTDType.AutoSize = true;
            this.LabelRTDType.Location = new System.Drawing.Point(6, 158);
            this.LabelRTDType.Name = "LabelRTDType";
            this.LabelRTDType.Size = new System.Drawing.Size(54, 13);
            this.LabelRTDType.TabIndex = 8;
            this.LabelRTDType.Text = "RTDType";
            // 
            // TextBoxConnection
            // 
            this.TextBoxConnection.Location = new System.Drawing.Point(116, 96);
            this.TextBoxConnection.MaxLength = 1;
            this.TextBoxConnection.Name = "TextBoxConnection";
            this.TextBoxConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxConnection.Size = new System.Drawing.Size(108, 20);
            this.TextBoxConnection.TabIndex = 7;
            // 
            // LabelConnection
            // 
            this.LabelConnection.AutoSize = true;
            this.LabelConnection.Location = new System.Drawing.Point(6, 99);
            this.LabelConnection.Name = "LabelConnection";
            this.LabelConnection.Size = new System.Drawing.Size(61, 13);
            this.LabelConnection.TabIndex = 6;
            this.LabelConnection.Text = "Connection";
            // 
            // TextBoxTag
            // 
            this.TextBoxTag.Location = new System.Drawing.Point(41, 69);
            this.TextBoxTag.MaxLength = 16;
            this.TextBoxTag.Name = "TextBoxTag";
            this.TextBoxTag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxTag.Size = new System.Drawing.Size(183, 20);
            this.TextBoxTag.TabIndex = 5;
            // 
            // LabelTag
            // 
            this.LabelTag.AutoSize = true;
            this.LabelTag.Location = new System.Drawing.Point(6, 72);
            this.LabelTag.Name = "LabelTag";
            this.LabelTag.Size = new System.Drawing.Size(29, 13);
            this.LabelTag.TabIndex = 4;
            this.LabelTag.Text = "TAG";
            // 
            // TextBoxLowerRange
            // 
            this.TextBoxLowerRange.Location = new System.Drawing.Point(116, 43);
            this.TextBoxLowerRange.MaxLength = 4;
            this.TextBoxLowerRange.Name = "TextBoxLowerRange";
            this.TextBoxLowerRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxLowerRange.Size = new System.Drawing.Size(108, 20);
            this.TextBoxLowerRange.TabIndex = 3;
            // 
            // TextBoxUpperRange
            // 
            this.TextBoxUpperRange.Location = new System.Drawing.Point(116, 16);
            this.TextBoxUpperRange.MaxLength = 4;
            this.TextBoxUpperRange.Name = "TextBoxUpperRange";
            this.TextBoxUpperRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxUpperRange.Size = new System.Drawing.Size(108, 20);
            this.TextBoxUpperRange.TabIndex = 2;
            // 
            // LabelLowerRange
            // 
            this.LabelLowerRange.AutoSize = true;
            this.LabelLowerRange.Location = new System.Drawing.Point(6, 50);
            this.LabelLowerRange.Name = "LabelLowerRange";
            this.LabelLowerRange.Size = new System.Drawing.Size(80, 13);
            this.LabelLowerRange.TabIndex = 1;
            this.LabelLowerRange.Text = "Lower range °K";
            // 
            // LabelUpperRange
            // 
            this.LabelUpperRange.AutoSize = true;
            this.LabelUpperRange.Location = new System.Drawing.Point(6, 19);
            this.LabelUpperRange.Name = "LabelUpperRange";
            this.LabelUpperRange.Size = new System.Drawing.Size(80, 13);
            this.LabelUpperRange.TabIndex = 0;
            this.LabelUpperRange.Text = "Upper range °K";
            // 
            // ButtonWriteCustom
            // 
            this.ButtonWriteCustom.Location = new System.Drawing.Point(893, 445);
            this.ButtonWriteCustom.Name = "ButtonWriteCustom";
            this.ButtonWriteCustom.Size = new System.Drawing.Size(124, 38);
            this.ButtonWriteCustom.TabIndex = 18;
            this.ButtonWriteCustom.Text = "Write Custom";
            this.ButtonWriteCustom.UseVisualStyleBackColor = true;
            this.ButtonWriteCustom.Click += new System.EventHandler(this.ButtonWriteCustom_Click);
            // 
            // ButtonReadCustom
            // 
            this.ButtonReadCustom.Location = new System.Drawing.Point(893, 489);
            this.ButtonReadCustom.Name = "ButtonReadCustom";
            this.ButtonReadCustom.Size = new System.Drawing.Size(124, 38);
            this.ButtonReadCustom.TabIndex = 19;
            this.ButtonReadCustom.Text = "Read Custom";
            this.ButtonReadCustom.UseVisualStyleBackColor = true;
            this.ButtonReadCustom.Click += new System.EventHandler(this.ButtonReadCustom_Click_1);
            // 
            // ButtonResetFactory
            // 
            this.ButtonResetFactory.Location = new System.Drawing.Point(892, 73);
            this.ButtonResetFactory.Name = "ButtonResetFactory";
            this.ButtonResetFactory.Size = new System.Drawing.Size(63, 54);
            this.ButtonResetFactory.TabIndex = 20;
            this.ButtonResetFactory.Text = "Restore Factory Register";
            this.ButtonResetFactory.UseVisualStyleBackColor = true;
            this.ButtonResetFactory.Click += new System.EventHandler(this.ButtonResetFactory_Click);
            // 
            // ButtonClearEEMemory
            // 
            this.ButtonClearEEMemory.Location = new System.Drawing.Point(962, 320);
            this.ButtonClearEEMemory.Name = "ButtonClearEEMemory";
            this.ButtonClearEEMemory.Size = new System.Drawing.Size(56, 50);
            this.ButtonClearEEMemory.TabIndex = 21;
            this.ButtonClearEEMemory.Text = "Clear EE memory";
            this.ButtonClearEEMemory.UseVisualStyleBackColor = true;
            this.ButtonClearEEMemory.Click += new System.EventHandler(this.ButtonClearEEMemory_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(952, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(61, 13);
            this.Label1.TabIndex = 22;
            this.Label1.Text = "2014-09-17";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(703, 640);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(102, 39);
            this.Button1.TabIndex = 23;
            this.Button1.Text = "FactoryCalibration";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click_1);
            // 
            // ButtonWriteCalibration
            // 
            this.ButtonWriteCalibration.Location = new System.Drawing.Point(811, 640);
            this.ButtonWriteCalibration.Name = "ButtonWriteCalibration";
            this.ButtonWriteCalibration.Size = new System.Drawing.Size(101, 39);
            this.ButtonWriteCalibration.TabIndex = 24;
            this.ButtonWriteCalibration.Text = "Write Calibration";
            this.ButtonWriteCalibration.UseVisualStyleBackColor = true;
            this.ButtonWriteCalibration.Click += new System.EventHandler(this.ButtonWriteCalibration_Click);
            // 
            // ButtonSharpAndCustom
            // 
            this.ButtonSharpAndCustom.Location = new System.Drawing.Point(519, 21);
            this.ButtonSharpAndCustom.Name = "ButtonSharpAndCustom";
            this.ButtonSharpAndCustom.Size = new System.Drawing.Size(100, 39);
            this.ButtonSharpAndCustom.TabIndex = 25;
            this.ButtonSharpAndCustom.Text = "Init Sharp and Custom EEprom";
            this.ButtonSharpAndCustom.UseVisualStyleBackColor = true;
            this.ButtonSharpAndCustom.Click += new System.EventHandler(this.ButtonSharpAndCustom_Click);
            // 
            // TimerNextCommand
            // 
            this.TimerNextCommand.Tick += new System.EventHandler(this.TimerNextCommand_Tick);
            // 
            // ButtonReadInitialData
            // 
            this.ButtonReadInitialData.Location = new System.Drawing.Point(893, 242);
            this.ButtonReadInitialData.Name = "ButtonReadInitialData";
            this.ButtonReadInitialData.Size = new System.Drawing.Size(124, 30);
            this.ButtonReadInitialData.TabIndex = 26;
            this.ButtonReadInitialData.TabStop = false;
            this.ButtonReadInitialData.Text = "Read Factory Data";
            this.ButtonReadInitialData.UseVisualStyleBackColor = true;
            this.ButtonReadInitialData.Click += new System.EventHandler(this.ButtonReadInitialData_Click);
            // 
            // ButtonClearFacory
            // 
            this.ButtonClearFacory.Location = new System.Drawing.Point(894, 319);
            this.ButtonClearFacory.Name = "ButtonClearFacory";
            this.ButtonClearFacory.Size = new System.Drawing.Size(62, 50);
            this.ButtonClearFacory.TabIndex = 27;
            this.ButtonClearFacory.Text = "Clear Factory";
            this.ButtonClearFacory.UseVisualStyleBackColor = true;
            this.ButtonClearFacory.Click += new System.EventHandler(this.ButtonClearFacory_Click);
            // 
            // LabelIrefRegister
            // 
            this.LabelIrefRegister.AutoSize = true;
            this.LabelIrefRegister.Location = new System.Drawing.Point(20, 662);
            this.LabelIrefRegister.Name = "LabelIrefRegister";
            this.LabelIrefRegister.Size = new System.Drawing.Size(64, 13);
            this.LabelIrefRegister.TabIndex = 35;
            this.LabelIrefRegister.Text = "Iref Register";
            this.LabelIrefRegister.Click += new System.EventHandler(this.LabelIrefRegister_Click);
            // 
            // LabelSpanRegister
            // 
            this.LabelSpanRegister.AutoSize = true;
            this.LabelSpanRegister.Location = new System.Drawing.Point(20, 638);
            this.LabelSpanRegister.Name = "LabelSpanRegister";
            this.LabelSpanRegister.Size = new System.Drawing.Size(74, 13);
            this.LabelSpanRegister.TabIndex = 36;
            this.LabelSpanRegister.Text = "Span Register";
            // 
            // TextBoxIrefRegisterHigh
            // 
            this.TextBoxIrefRegisterHigh.Location = new System.Drawing.Point(103, 659);
            this.TextBoxIrefRegisterHigh.Name = "TextBoxIrefRegisterHigh";
            this.TextBoxIrefRegisterHigh.Size = new System.Drawing.Size(36, 20);
            this.TextBoxIrefRegisterHigh.TabIndex = 37;
            // 
            // TextBoxSpanRegisterHigh
            // 
            this.TextBoxSpanRegisterHigh.Location = new System.Drawing.Point(103, 636);
            this.TextBoxSpanRegisterHigh.Name = "TextBoxSpanRegisterHigh";
            this.TextBoxSpanRegisterHigh.Size = new System.Drawing.Size(36, 20);
            this.TextBoxSpanRegisterHigh.TabIndex = 38;
            // 
            // TextBoxSpanRegisterMid
            // 
            this.TextBoxSpanRegisterMid.Location = new System.Drawing.Point(145, 636);
            this.TextBoxSpanRegisterMid.Name = "TextBoxSpanRegisterMid";
            this.TextBoxSpanRegisterMid.Size = new System.Drawing.Size(37, 20);
            this.TextBoxSpanRegisterMid.TabIndex = 39;
            // 
            // TextBoxSpanRegisterLow
            // 
            this.TextBoxSpanRegisterLow.Location = new System.Drawing.Point(188, 636);
            this.TextBoxSpanRegisterLow.Name = "TextBoxSpanRegisterLow";
            this.TextBoxSpanRegisterLow.Size = new System.Drawing.Size(36, 20);
            this.TextBoxSpanRegisterLow.TabIndex = 40;
            // 
            // TextBoxIrefRegisterMid
            // 
            this.TextBoxIrefRegisterMid.Location = new System.Drawing.Point(145, 659);
            this.TextBoxIrefRegisterMid.Name = "TextBoxIrefRegisterMid";
            this.TextBoxIrefRegisterMid.Size = new System.Drawing.Size(36, 20);
            this.TextBoxIrefRegisterMid.TabIndex = 41;
            // 
            // TextBoxIrefRegisterLow
            // 
            this.TextBoxIrefRegisterLow.Location = new System.Drawing.Point(188, 659);
            this.TextBoxIrefRegisterLow.Name = "TextBoxIrefRegisterLow";
            this.TextBoxIrefRegisterLow.Size = new System.Drawing.Size(36, 20);
            this.TextBoxIrefRegisterLow.TabIndex = 42;
            // 
            // ButtonReadAllEEToFile
            // 
            this.ButtonReadAllEEToFile.Location = new System.Drawing.Point(648, 21);
            this.ButtonReadAllEEToFile.Name = "ButtonReadAllEEToFile";
            this.ButtonReadAllEEToFile.Size = new System.Drawing.Size(90, 39);
            this.ButtonReadAllEEToFile.TabIndex = 43;
            this.ButtonReadAllEEToFile.Text = "Save EEprom to file";
            this.ButtonReadAllEEToFile.UseVisualStyleBackColor = true;
            this.ButtonReadAllEEToFile.Click += new System.EventHandler(this.ButtonReadAllEEToFile_Click);
            // 
            // ButtonReWriteCalibrationData
            // 
            this.ButtonReWriteCalibrationData.Enabled = false;
            this.ButtonReWriteCalibrationData.Location = new System.Drawing.Point(744, 21);
            this.ButtonReWriteCalibrationData.Name = "ButtonReWriteCalibrationData";
            this.ButtonReWriteCalibrationData.Size = new System.Drawing.Size(93, 39);
            this.ButtonReWriteCalibrationData.TabIndex = 44;
            this.ButtonReWriteCalibrationData.Text = "ReWrite calibration data";
            this.ButtonReWriteCalibrationData.UseVisualStyleBackColor = true;
            this.ButtonReWriteCalibrationData.Click += new System.EventHandler(this.ButtonReWriteCalibrationData_Click);
            // 
            // ButtonAutoCheck
            // 
            this.ButtonAutoCheck.Location = new System.Drawing.Point(893, 21);
            this.ButtonAutoCheck.Name = "ButtonAutoCheck";
            this.ButtonAutoCheck.Size = new System.Drawing.Size(120, 39);
            this.ButtonAutoCheck.TabIndex = 45;
            this.ButtonAutoCheck.Text = "AutoCheck";
            this.ButtonAutoCheck.UseVisualStyleBackColor = true;
            this.ButtonAutoCheck.Click += new System.EventHandler(this.ButtonAutoCheck_Click);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(602, 640);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(95, 39);
            this.Button2.TabIndex = 46;
            this.Button2.Text = "Show Form Communication";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // ButtonUpDateFactoryData
            // 
            this.ButtonUpDateFactoryData.Enabled = false;
            this.ButtonUpDateFactoryData.Location = new System.Drawing.Point(894, 278);
            this.ButtonUpDateFactoryData.Name = "ButtonUpDateFactoryData";
            this.ButtonUpDateFactoryData.Size = new System.Drawing.Size(124, 30);
            this.ButtonUpDateFactoryData.TabIndex = 47;
            this.ButtonUpDateFactoryData.Text = "Update Factory Data";
            this.ButtonUpDateFactoryData.UseVisualStyleBackColor = true;
            this.ButtonUpDateFactoryData.Click += new System.EventHandler(this.ButtonUpDateFactoryData_Click);
            // 
            // TextBoxICorrection
            // 
            this.TextBoxICorrection.Location = new System.Drawing.Point(893, 133);
            this.TextBoxICorrection.MaxLength = 2;
            this.TextBoxICorrection.Name = "TextBoxICorrection";
            this.TextBoxICorrection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxICorrection.Size = new System.Drawing.Size(28, 20);
            this.TextBoxICorrection.TabIndex = 48;
            this.TextBoxICorrection.TextChanged += new System.EventHandler(this.TextBoxICorrection_TextChanged);
            // 
            // CheckBoxReadCorrectionByte
            // 
            this.CheckBoxReadCorrectionByte.AutoSize = true;
            this.CheckBoxReadCorrectionByte.Checked = true;
            this.CheckBoxReadCorrectionByte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxReadCorrectionByte.Location = new System.Drawing.Point(927, 135);
            this.CheckBoxReadCorrectionByte.Name = "CheckBoxReadCorrectionByte";
            this.CheckBoxReadCorrectionByte.Size = new System.Drawing.Size(98, 17);
            this.CheckBoxReadCorrectionByte.TabIndex = 49;
            this.CheckBoxReadCorrectionByte.Text = "Read Cor. Byte";
            this.CheckBoxReadCorrectionByte.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(928, 154);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(89, 36);
            this.Button3.TabIndex = 50;
            this.Button3.TabStop = false;
            this.Button3.Text = "Write Correction Byte";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // TextBoxPCorrection
            // 
            this.TextBoxPCorrection.Enabled = false;
            this.TextBoxPCorrection.Location = new System.Drawing.Point(894, 159);
            this.TextBoxPCorrection.MaxLength = 2;
            this.TextBoxPCorrection.Name = "TextBoxPCorrection";
            this.TextBoxPCorrection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TextBoxPCorrection.Size = new System.Drawing.Size(28, 20);
            this.TextBoxPCorrection.TabIndex = 51;
            this.TextBoxPCorrection.Text = "FF";
            // 
            // ButtonDoCorrectionByte
            // 
            this.ButtonDoCorrectionByte.Location = new System.Drawing.Point(894, 193);
            this.ButtonDoCorrectionByte.Name = "ButtonDoCorrectionByte";
            this.ButtonDoCorrectionByte.Size = new System.Drawing.Size(124, 30);
            this.ButtonDoCorrectionByte.TabIndex = 52;
            this.ButtonDoCorrectionByte.TabStop = false;
            this.ButtonDoCorrectionByte.Text = "Start Correction";
            this.ButtonDoCorrectionByte.UseVisualStyleBackColor = true;
            this.ButtonDoCorrectionByte.Click += new System.EventHandler(this.ButtonDoCorrectionByte_Click);
            // 
            // FormCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 689);
            this.Controls.Add(this.ButtonDoCorrectionByte);
            this.Controls.Add(this.TextBoxPCorrection);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.CheckBoxReadCorrectionByte);
            this.Controls.Add(this.TextBoxICorrection);
            this.Controls.Add(this.ButtonUpDateFactoryData);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.ButtonAutoCheck);
            this.Controls.Add(this.ButtonReWriteCalibrationData);
            this.Controls.Add(this.ButtonReadAllEEToFile);
            this.Controls.Add(this.TextBoxIrefRegisterLow);
            this.Controls.Add(this.TextBoxIrefRegisterMid);
            this.Controls.Add(this.TextBoxSpanRegisterLow);
            this.Controls.Add(this.TextBoxSpanRegisterMid);
            this.Controls.Add(this.TextBoxSpanRegisterHigh);
            this.Controls.Add(this.TextBoxIrefRegisterHigh);
            this.Controls.Add(this.LabelIrefRegister);
            this.Controls.Add(this.ButtonClearFacory);
            this.Controls.Add(this.LabelSpanRegister);
            this.Controls.Add(this.ButtonReadInitialData);
            this.Controls.Add(this.ButtonSharpAndCustom);
            this.Controls.Add(this.ButtonWriteCalibration);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.ButtonClearEEMemory);
            this.Controls.Add(this.ButtonResetFactory);
            this.Controls.Add(this.ButtonReadCustom);
            this.Controls.Add(this.ButtonWriteCustom);
            this.Controls.Add(this.GroupBoxCustomSettings);
            this.Controls.Add(this.GroupBoxFactory);
            this.Controls.Add(this.BoxCalibration);
            this.Controls.Add(this.ButtonWriteInitData);
            this.Controls.Add(this.ButtonExit);
            this.Controls.Add(this.ButtonLoadDefault);
            this.Controls.Add(this.ButtonWriteXTR);
            this.Controls.Add(this.ButtonWriteEE);
            this.Controls.Add(this.ButtonRead);
            this.Controls.Add(this.BoxXTR108);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCalibration";
            this.Text = "Calibration";
            this.Load += new System.EventHandler(this.FormCalibration_Load);
            this.BoxXTR108.ResumeLayout(false);
            this.BoxXTR108.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownFineZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCoarceZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownCoarceIRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDownFineIref)).EndInit();
            this.BoxCalibration.ResumeLayout(false);
            this.BoxCalibration.PerformLayout();
            this.GroupBoxFactory.ResumeLayout(false);
            this.GroupBoxFactory.PerformLayout();
            this.GroupBoxCustomSettings.ResumeLayout(false);
            this.GroupBoxCustomSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.GroupBox BoxXTR108;
        /// <summary>
        /// Register texts start as "00". Boxes 0–3 are disabled in the designer, and only boxes
        /// 4–14 have a LostFocus check; box 15 has neither a MaxLength nor a handler.
        /// </summary>
        internal System.Windows.Forms.TextBox TextRegister_1;
        internal System.Windows.Forms.TextBox TextRegister_0;
        internal System.Windows.Forms.Label Label_0;
        internal System.Windows.Forms.TextBox TextRegister_15;
        internal System.Windows.Forms.TextBox TextRegister_14;
        internal System.Windows.Forms.TextBox TextRegister_13;
        internal System.Windows.Forms.TextBox TextRegister_12;
        internal System.Windows.Forms.TextBox TextRegister_11;
        internal System.Windows.Forms.TextBox TextRegister_10;
        internal System.Windows.Forms.TextBox TextRegister_9;
        internal System.Windows.Forms.TextBox TextRegister_8;
        internal System.Windows.Forms.TextBox TextRegister_7;
        internal System.Windows.Forms.TextBox TextRegister_6;
        internal System.Windows.Forms.TextBox TextRegister_5;
        internal System.Windows.Forms.TextBox TextRegister_4;
        internal System.Windows.Forms.TextBox TextRegister_3;
        internal System.Windows.Forms.TextBox TextRegister_2;
        internal System.Windows.Forms.Label Label_13;
        internal System.Windows.Forms.Label Label_12;
        internal System.Windows.Forms.Label Label_11;
        internal System.Windows.Forms.Label Label_10;
        internal System.Windows.Forms.Label Label_9;
        internal System.Windows.Forms.Label Label_8;
        internal System.Windows.Forms.Label Label_7;
        internal System.Windows.Forms.Label Label_6;
        internal System.Windows.Forms.Label Label_5;
        internal System.Windows.Forms.Label Label_4;
        internal System.Windows.Forms.Label Label_3;
        internal System.Windows.Forms.Label Label_15;
        internal System.Windows.Forms.Label Label_14;
        internal System.Windows.Forms.Button ButtonRead;
        internal System.Windows.Forms.Button ButtonWriteEE;
        internal System.Windows.Forms.Button ButtonWriteXTR;
        internal System.Windows.Forms.Button ButtonLoadDefault;
        internal System.Windows.Forms.Button ButtonExit;
        /// <summary>
        /// Each spinner allows 0–255 and sits at the same height as its register text box: Fine
        /// Iref beside 10, Coarce Iref beside 11, Fine Zero beside 12 and Coarce Zero beside 13.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown NumericUpDownFineIref;
        internal System.Windows.Forms.NumericUpDown NumericUpDownCoarceIRef;
        internal System.Windows.Forms.NumericUpDown NumericUpDownCoarceZero;
        internal System.Windows.Forms.NumericUpDown NumericUpDownFineZero;
        internal System.Windows.Forms.Button ButtonWriteInitData;
        internal System.Windows.Forms.GroupBox BoxCalibration;
        internal System.Windows.Forms.Label LabelMinTemp;
        internal System.Windows.Forms.Label LabelMaxTemp;
        internal System.Windows.Forms.TextBox TextBoxMinTemp;
        internal System.Windows.Forms.TextBox TextBoxMaxTemp;
        internal System.Windows.Forms.Button ButtonInitialCalibration;
        /// <summary>
        /// The step buttons and current boxes below start disabled in the designer, and nothing in
        /// this form enables them.
        /// </summary>
        internal System.Windows.Forms.Button ButtonWR_XTR_CALC;
        internal System.Windows.Forms.Label LabelMeasureHigh;
        internal System.Windows.Forms.Label LabelMeasureLow;
        internal System.Windows.Forms.TextBox TextBoxAtMaxCurrent;
        internal System.Windows.Forms.TextBox TextBoxAtMinCurrent;
        internal System.Windows.Forms.Label LabelCurrentAtMax_Second;
        internal System.Windows.Forms.TextBox TextBoxATMaxCurrentSecond;
        internal System.Windows.Forms.Button ButtonWR_XTR_MEAS;
        internal System.Windows.Forms.Button ButtonWR_XTR_HIGH_SECOND;
        internal System.Windows.Forms.Button Button_WR_EE_SHARP;
        /// <summary>
        /// The designer sets no Interval and no Enabled, so the timer runs at the 100 ms default
        /// and stays off until some other code turns it on.
        /// </summary>
        internal System.Windows.Forms.Timer TimerCommand;
        internal System.Windows.Forms.Label LabelRmax;
        internal System.Windows.Forms.Label LabelRmin;
        internal System.Windows.Forms.GroupBox GroupBoxFactory;
        internal System.Windows.Forms.Label LabelFactoryId;
        internal System.Windows.Forms.Label LabelProductId;
        internal System.Windows.Forms.Label LabelSoftWare;
        internal System.Windows.Forms.Label LabelPcNumber;
        internal System.Windows.Forms.Label LabelCalibrationDate;
        internal System.Windows.Forms.Label LabelSerialNumber;
        internal System.Windows.Forms.TextBox TextBoxSerialNumber;
        internal System.Windows.Forms.TextBox TextBoxPcNumber;
        internal System.Windows.Forms.TextBox TextBoxSoftWare;
        internal System.Windows.Forms.TextBox TextBoxProductId;
        internal System.Windows.Forms.TextBox TextBoxFactoryId;
        internal System.Windows.Forms.TextBox TextBoxCalibrationDate;
        internal System.Windows.Forms.GroupBox GroupBoxCustomSettings;
        internal System.Windows.Forms.Label LabelLowerRange;
        internal System.Windows.Forms.Label LabelUpperRange;
        internal System.Windows.Forms.TextBox TextBoxUpperRange;
        internal System.Windows.Forms.TextBox TextBoxLowerRange;
        internal System.Windows.Forms.TextBox TextBoxTag;
        internal System.Windows.Forms.Label LabelTag;
        internal System.Windows.Forms.Label LabelConnection;
        internal System.Windows.Forms.TextBox TextBoxRTDType;
        internal System.Windows.Forms.Label LabelRTDType;
        internal System.Windows.Forms.TextBox TextBoxConnection;
        internal System.Windows.Forms.Button ButtonWriteCustom;
        internal System.Windows.Forms.Button ButtonReadCustom;
        internal System.Windows.Forms.TextBox TextBoxRCompensation;
        internal System.Windows.Forms.Label LabelRCompensation;
        internal System.Windows.Forms.Button ButtonResetFactory;
        internal System.Windows.Forms.Button ButtonClearEEMemory;
        internal System.Windows.Forms.Label LabelRCorr;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.TextBox TextBoxMaxTempCelsius;
        internal System.Windows.Forms.TextBox TextBoxMinTempCelsius;
        internal System.Windows.Forms.Label LabelMaxGraderCelsius;
        internal System.Windows.Forms.Label LabelMinGraderCelsius;
        public System.Windows.Forms.Button ButtonWriteCalibration;
        internal System.Windows.Forms.Button ButtonSharpAndCustom;
        /// <summary>
        /// Same designer defaults as TimerCommand. Its ticks go to TimerStartNextCommand instead of
        /// TimerCommandManager.
        /// </summary>
        internal System.Windows.Forms.Timer TimerNextCommand;
        internal System.Windows.Forms.TextBox TextBoxSensorBrak;
        internal System.Windows.Forms.Label LabelSensorBreak;
        internal System.Windows.Forms.Button ButtonReadInitialData;
        internal System.Windows.Forms.Button ButtonClearFacory;
        internal System.Windows.Forms.Label LabelIrefRegister;
        internal System.Windows.Forms.Label LabelSpanRegister;
        internal System.Windows.Forms.TextBox TextBoxIrefRegisterHigh;
        internal System.Windows.Forms.TextBox TextBoxSpanRegisterHigh;
        internal System.Windows.Forms.TextBox TextBoxErrorCorrectionLower;
        internal System.Windows.Forms.TextBox TextBoxErrorCorrectionUpper;
        internal System.Windows.Forms.Label LabelErrorCorrectionLower;
        internal System.Windows.Forms.Label LabelErrorCorrectionUpper;
        internal System.Windows.Forms.TextBox TextBoxSpanRegisterMid;
        internal System.Windows.Forms.TextBox TextBoxSpanRegisterLow;
        internal System.Windows.Forms.TextBox TextBoxIrefRegisterMid;
        internal System.Windows.Forms.TextBox TextBoxIrefRegisterLow;
        internal System.Windows.Forms.Button ButtonReadAllEEToFile;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialogEEprom;
        /// <summary>
        /// Starts disabled. Its click handler disables it again before the call, so each time other
        /// code enables it, one click gets through.
        /// </summary>
        internal System.Windows.Forms.Button ButtonReWriteCalibrationData;
        internal System.Windows.Forms.Button ButtonAutoCheck;
        internal System.Windows.Forms.TextBox TextBoxZeroType;
        internal System.Windows.Forms.Label LabelZero;
        internal System.Windows.Forms.TextBox TextBoxProductType;
        internal System.Windows.Forms.Label LabelProduktType;
        internal System.Windows.Forms.Button Button2;
        /// <summary>
        /// Follows the same one-click-per-enable pattern as ButtonReWriteCalibrationData.
        /// </summary>
        internal System.Windows.Forms.Button ButtonUpDateFactoryData;
        internal System.Windows.Forms.TextBox TextBoxProductName;
        internal System.Windows.Forms.ComboBox ComboBoxProductName;
        internal System.Windows.Forms.TextBox TextBoxEEName;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextBoxProgramVer;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label LabelProductNumber;
        internal System.Windows.Forms.TextBox TextBoxProductNumber;
        internal System.Windows.Forms.TextBox TextBoxICorrection;
        internal System.Windows.Forms.CheckBox CheckBoxReadCorrectionByte;
        internal System.Windows.Forms.Button Button3;
        internal System.Windows.Forms.TextBox TextBoxPCorrection;
        internal System.Windows.Forms.Button ButtonDoCorrectionByte;


        public void ButtonCustomSetup_Click(System.Object sender, System.EventArgs e)
        {
        }

        #region " Form method "
        /// <summary>
        /// Blanks the buffer size label on the communication form before asking the module to read
        /// from the device.
        /// </summary>
        public void ButtonRead_Click(System.Object sender, System.EventArgs e)
        {
            FormCommunication.Default.LabelBufferSize.Text = "";
            ModuleDravaZo.ReadFromDevice();
        }

        /// <summary>
        /// Adding items leaves SelectedIndex at -1, so SelectedIndexChanged does not fire during
        /// Load. The combo keeps showing "Select type" until the user picks an entry.
        /// </summary>
        public void FormCalibration_Load(System.Object sender, System.EventArgs e)
        {
            ComboBoxProductName.Items.Add("Static 201");
            ComboBoxProductName.Items.Add("Floating 201");
            ComboBoxProductName.Items.Add("PeltaDor");
            ComboBoxProductName.Items.Add("PeltaDor Cryo");
            ComboBoxProductName.Items.Add("OEM 201 - Fixed Fahrenheit");
            ComboBoxProductName.Items.Add("OEM 201 - Fixed 0 - 100");
            ComboBoxProductName.Items.Add("OEM 201 - Fixed 0 - 150");
            ComboBoxProductName.Items.Add("OEM 201 - Fixed -50 - 150");
            ComboBoxProductName.Items.Add("OEM 201 - Fixed Flex");
            // The same register read also runs before a factory data write and behind the Restore
            // Factory Register button.
            ModuleDravaZo.ReadRegister();
        }
        public void ButtonLoadDefault_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.LoadDefault();
        }

        public void ButtonWriteXTR_Click(System.Object sender, System.EventArgs e)
        {
            // Passes 0 as the argument. Other buttons pass their own arguments to the module's
            // write methods.
            ModuleDravaZo.UpDateXTR108Register(0);
        }

        /// <summary>
        /// Wired to the Exit button. Hiding does not close the form, so FormClosed never fires, and
        /// Default later returns this same form with its entered values.
        /// </summary>
        public void Button1_Click(System.Object sender, System.EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// ValueChanged also fires when code sets Value, so any update of this spinner from
        /// elsewhere reaches the module as well.
        /// </summary>
        public void NumericUpDownFineIref_ValueChanged(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.UpDateFineIref(NumericUpDownFineIref.Value);
        }

        public void NumericUpDownCoarceIRef_ValueChanged(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.UpDateCoarceIref(NumericUpDownCoarceIRef.Value);
        }

        public void NumericUpDownCoarceZero_ValueChanged(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.UpDateCoarceZero(NumericUpDownCoarceZero.Value);
        }

        public void NumericUpDownFineZero_ValueChanged(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.UpDateFineZero(NumericUpDownFineZero.Value);
        }
        #region "tHE USER CHANGED A VALUE"
        #region " From text to up/doqn"
        /// <summary>
        /// If CheckChar returns false, the box is reset to 00, but UpDateUpDownBoxes is not called,
        /// so the spinners keep their previous values. This box alone also forces upper case in the
        /// designer.
        /// </summary>
        public void TextRegister_4_LostFocus(System.Object sender, System.EventArgs e)
        {
            if (ModuleDravaZo.CheckChar(TextRegister_4.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_4.Text = "00";
            }
        }

        /// <summary>
        /// Follows the same accept-or-reset rule as register 4. The reset writes 00 without running
        /// CheckChar again.
        /// </summary>
        public void TextRegister_5_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_5.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_5.Text = "00";
            }
        }

        public void TextRegister_6_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_6.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_6.Text = "00";
            }

        }

        public void TextRegister_7_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_7.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_7.Text = "00";
            }
        }

        /// <summary>
        /// Register 8 follows the same check. It sits below a gap in the layout that sets it apart
        /// from registers 4–7.
        /// </summary>
        public void TextRegister_8_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_8.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_8.Text = "00";
            }

        }

        public void TextRegister_9_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_9.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_9.Text = "00";
            }

        }

        /// <summary>
        /// An accepted Fine Iref text reaches the spinner beside it only through UpDateUpDownBoxes,
        /// which ties the text and spinner views together.
        /// </summary>
        public void TextRegister_10_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_10.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_10.Text = "00";
            }

        }

        /// <summary>
        /// Works like register 10, for the Coarce Iref row.
        /// </summary>
        public void TextRegister_11_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_11.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_11.Text = "00";
            }

        }

        /// <summary>
        /// Works like register 10, for the Fine Zero row.
        /// </summary>
        public void TextRegister_12_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_12.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_12.Text = "00";
            }

        }

        /// <summary>
        /// Works like register 10, for the Coarce Zero row.
        /// </summary>
        public void TextRegister_13_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_13.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_13.Text = "00";
            }

        }

        /// <summary>
        /// Register 14 has no spinner beside it, yet an accepted value still triggers the full
        /// UpDateUpDownBoxes refresh.
        /// </summary>
        public void TextRegister_14_LostFocus(System.Object sender, System.EventArgs e)
        {
            //Up Date updown boxes
            if (ModuleDravaZo.CheckChar(TextRegister_14.Text, sender))
            {
                ModuleDravaZo.UpDateUpDownBoxes();
            }
            else
            {
                TextRegister_14.Text = "00";
            }

        }
        #endregion " From text to up/doqn"
        #endregion "Change efs"

        #endregion
        /// <summary>
        /// Wired to "Write Register to Sharp EEprom" and passes 0, the same argument the XTR
        /// register write uses.
        /// </summary>
        public void ButtonWriteEE_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteRegToEEprom(0);
        }

        /// <summary>
        /// Re-reads the register before the product setup, so the factory write starts from fresh
        /// register contents.
        /// </summary>
        public void ButtonWriteInitData_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.ReadRegister();
            // When auto calibration is on, the product type comes from the calibration control
            // form. Otherwise it comes from the text box that the product combo fills.
            if (FormCalibrationControl.Default.AutoCalibration)
            {
                // The bool returned by SetupProductParameters is not looked at here, so the
                // factory write below runs either way.
                ModuleDravaZo.SetupProductParameters(FormCalibrationControl.Default.ComboBoxTypeOf201.Text);
            }
            else
            {
                ModuleDravaZo.SetupProductParameters(TextBoxProductName.Text);
            }

            ModuleDravaZo.WriteInitToEEprom(0);
        }
        /// <summary>
        /// Starts the calibration sequence. The button layout runs top to bottom as calculation,
        /// first register write, measured-current write, second high write, then the EEprom write.
        /// </summary>
        public void ButtonInitialCalibration_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.InitialCalibration();
        }

        public void ButtonWR_XTR_CALC_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCalibrationRegisterStepOne();
        }
        /// <summary>
        /// Every tick goes straight to the module, so the timer's interval sets how often
        /// TimerCommandManager runs.
        /// </summary>
        public void TimerCommand_Tick(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.TimerCommandManager();
        }

        public void ButtonWR_XTR_MEAS_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCalibrationRegisterStepTwo();
        }
        public void ButtonWR_XTR_HIGH_SECOND_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCalibrationRegisterStepThree();

        }
        public void Button_WR_EE_SHARP_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCalibrationDataToEEprom();
        }
        public void ButtonReadCustom_Click_1(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.ReadCustomEEprom();
        }
        public void ButtonWriteCustom_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCustomEEprom();
        }
        /// <summary>
        /// Restoring the factory register here is only a fresh register read from the device.
        /// </summary>
        public void ButtonResetFactory_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.ReadRegister();
        }
        /// <summary>
        /// The clear runs only after three OK answers in a row. Cancel or closing at any of the
        /// three prompts ends the handler without touching the device.
        /// </summary>
        public void ButtonClearEEMemory_Click(System.Object sender, System.EventArgs e)
        {
            // Interaction.MsgBox returns a MsgBoxResult, boxed here as object and cast back for
            // each comparison.
            object result = Interaction.MsgBox("Clear ee memory ????? Are you sure ", Constants.vbOKCancel, null);
            if ((MsgBoxResult)result == MsgBoxResult.Ok)
            {
                result = Interaction.MsgBox("All memory and calibration will be lost. STILL SURE?", Constants.vbOKCancel, null);
                if ((MsgBoxResult)result == MsgBoxResult.Ok)
                {
                    result = Interaction.MsgBox("OK let's do it", Constants.vbOKCancel, null);
                    if ((MsgBoxResult)result == MsgBoxResult.Ok)
                    {
                        ModuleDravaZo.ClearEEMemory();
                    }
                }
            }

        }

        /// <summary>
        /// Shows the shared factory calibration form without making it modal, so both windows stay
        /// usable.
        /// </summary>
        public void Button1_Click_1(System.Object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.Show();
        }

        public void ButtonWriteCalibration_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCalibrationEEprom();
        }

        public void ButtonSharpAndCustom_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteSharpAndCustomEEprom();

        }

        /// <summary>
        /// Ticks go to TimerStartNextCommand, so starting and stopping this timer is what paces the
        /// next command.
        /// </summary>
        public void TimerNextCommand_Tick(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.TimerStartNextCommand();
        }

        public void ButtonReadInitialData_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.ReadInitFromEEprom();
        }

        /// <summary>
        /// Uses the same factory write as Write Factory Data but passes 3, with no register read or
        /// product setup first.
        /// </summary>
        public void ButtonClearFacory_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteInitToEEprom(3);
        }

        public void LabelIrefRegister_Click(System.Object sender, System.EventArgs e)
        {

        }

        public void ButtonReadAllEEToFile_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.SaveCalibrationDataToFIle();
        }

        /// <summary>
        /// Disabled before the call, and this handler does not enable it again.
        /// </summary>
        public void ButtonReWriteCalibrationData_Click(System.Object sender, System.EventArgs e)
        {
            ButtonReWriteCalibrationData.Enabled = false;
            ModuleDravaZo.ReWriteCalibrationEEprom();
        }

        public void ButtonAutoCheck_Click(System.Object sender, System.EventArgs e)
        {
            FormAutoCheck.Default.Show();
        }

        public void Button2_Click(System.Object sender, System.EventArgs e)
        {
            FormCommunication.Default.Show();
        }

        /// <summary>
        /// Passes 4 to the factory write, again with no register read or product setup first.
        /// </summary>
        public void ButtonUpDateFactoryData_Click(System.Object sender, System.EventArgs e)
        {
            ButtonUpDateFactoryData.Enabled = false;
            ModuleDravaZo.WriteInitToEEprom(4);
        }

        public void ComboBoxProductName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Builds the full key path from the hive name, because the static Registry.GetValue
            // and SetValue take a complete key name.
            System.String RegKey = Microsoft.Win32.Registry.CurrentUser.Name + "\\Software\\Symeza\\" + "\\201_CalibrationParameters\\201";
            // Holds the type stored before this selection and is compared against the new choice
            // below.
            System.String TypeOf201 = "";


            // GetValue returns null when the key itself is missing, and returns the "None" default
            // when the key exists but the value does not. Each case is handled in its own branch.
            if (Microsoft.Win32.Registry.GetValue(RegKey, "TypeOf201", "None") == null)
            {
                //The registry key does not exist, add the key
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegKey + "TypeOf201");
                //Add the key and its value 
                Microsoft.Win32.Registry.SetValue(RegKey, "TypeOf201", "Static 201");
                // On the very first selection, with no key yet, the default is stored and read
                // back, and the chosen product is then set up below like any other selection.
                TypeOf201 = System.Convert.ToString(Microsoft.Win32.Registry.GetValue(RegKey, "TypeOf201", "None"));
            }
            else
            {
                // The key exists, so the only gap left is a missing value, which shows up as
                // "None".
                TypeOf201 = System.Convert.ToString(Microsoft.Win32.Registry.GetValue(RegKey, "TypeOf201", "None"));
                //The registry key exist, look for the specified value
                if (TypeOf201 == "None")
                {
                    Microsoft.Win32.Registry.SetValue(RegKey, "TypeOf201", "Static 201");
                    TypeOf201 = System.Convert.ToString(Microsoft.Win32.Registry.GetValue(RegKey, "TypeOf201", "None"));
                }
            }

            // Product setup runs on every selection. Its false result writes a not-defined marker
            // into the stored type.
            if (!ModuleDravaZo.SetupProductParameters(ComboBoxProductName.Text))
            {

                //ok the selected 201 can not be calibrated with this tool
                //Must put to: not defined
                Microsoft.Win32.Registry.SetValue(RegKey, "TypeOf201", "Nont defined");
            }

            // This write can overwrite the marker. For example, with "Static 201" stored, picking
            // "PeltaDor" when the setup fails writes the marker and then "PeltaDor". The marker
            // remains only when the stored type already equals the selection.
            if (TypeOf201 != ComboBoxProductName.Text)
            {
                //Store the type only when it changed
                Microsoft.Win32.Registry.SetValue(RegKey, "TypeOf201", ComboBoxProductName.Text);
            }

            // Copies the choice into the disabled name box, which the manual Write Factory Data
            // path reads as its product type.
            TextBoxProductName.Text = ComboBoxProductName.Text;

            // Both branches above replace a missing value with "Static 201" and read it back, so
            // this prompt appears only if that read-back still gives "None".
            if (TypeOf201 == "None")
            {
                System.Windows.Forms.MessageBox.Show("Please select type of 201");
            }
        }

        public void TextBoxICorrection_TextChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Wired to "Write Correction Byte" and passes 0 to the module's correction write.
        /// </summary>
        public void Button3_Click(System.Object sender, System.EventArgs e)
        {
            ModuleDravaZo.WriteCorrectionRegToEEprom(0);
        }

        /// <summary>
        /// The button stays disabled after this click. Re-enabling it is left to other code.
        /// </summary>
        public void ButtonDoCorrectionByte_Click(System.Object sender, System.EventArgs e)
        {
            ButtonDoCorrectionByte.Enabled = false;
            // The timer is enabled before the mode is set, but Tick runs on this same UI thread,
            // so the mode is already Init when the first tick arrives.
            FormFacoryCalibrationMicroPAQ.Default.TimerCorrectionByte.Enabled = true;
            FormFacoryCalibrationMicroPAQ.Default.DoCorrectionByteMode = FormFacoryCalibrationMicroPAQ.DoCorrectionByteModeDef.Init;
        }
    }
}
