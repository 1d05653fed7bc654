/*
 * Runs the operator screen for calibrating 520 devices. It loads station settings and instrument
 * choices from the current user's registry and lets the operator pick a product variant. Button
 * clicks become state values on ModuleCalibration, which two WinForms timers then step:
 * TimerCalibrationManager calls ModuleCalibration.AutoCalibrationManager for the automatic run and
 * its manual steps, and TimerInitDevice calls ModuleCalibration.TimerDeviceManager for device
 * setup, HART communication and loop calibration. Text put into the two status boxes is turned
 * into a canonical status line on ModuleCalibration by their TextChanged handlers. Each handler is
 * guarded by a shared flag that must be cleared before the next message is taken. A static default
 * instance gives the rest of the program one shared form.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Controls are fields with internal or public access, so code outside this class can reach
    /// them through Default, including the status boxes whose text drives the handlers below.
    /// </summary>
    [DesignerGenerated]
    public class FormCalibration520 : Form
    {
        public const int CALIBRATION_FORM = 0x2;
        /// <summary>
        /// Owns both timers and the tooltip, so disposing it in Dispose also stops and releases
        /// them.
        /// </summary>
        private Container components;
        internal GroupBox GroupBoxOptionProdukt;
        internal CheckBox CheckBoxEX;
        internal CheckBox CheckBoxSIL;
        internal CheckBox CheckBoxCType;
        internal CheckBox CheckBoxRType;
        internal Label Label1;
        internal Button ButtonStart;
        internal Button ButtonStop;
        /// <summary>
        /// Drives the calibration state machine: while enabled, every tick calls
        /// ModuleCalibration.AutoCalibrationManager. No Interval is set, so the WinForms default of
        /// 100 ms applies unless it is changed.
        /// </summary>
        internal System.Windows.Forms.Timer TimerCalibrationManager;
        internal Button ButtonUpDate;
        internal ToolTip ToolTipRadioButton;
        internal Label LabelUserFile;
        internal Label LabelFactoryFile;
        internal Button Button_INIT_OPM_1CH;
        internal Button Button_INIT_IPM_1x4;
        internal Button Button_INIT_IPM_2x3;
        internal Button Button_INIT_OPM_2CH;
        internal Label LabelStatus;
        internal TextBox TextBoxStatus;
        internal Button ButtonDone;
        /// <summary>
        /// Drives the device-setup state machine: while enabled, every tick calls
        /// ModuleCalibration.TimerDeviceManager. The INIT, CONFIG, HART and loop-calibration
        /// buttons all switch it on, and nothing in this class switches it off again.
        /// </summary>
        internal System.Windows.Forms.Timer TimerInitDevice;
        internal Button ButtonHARTCommunication;
        public TextBox TextBoxArticleNumber;
        internal Label Label2;
        internal Label Label3;
        public TextBox TextBoxSerialNumber;
        internal Label Label4;
        public TextBox TextBoxVOnumber;
        internal Label Label5;
        public TextBox TextBoxHartPortName;
        internal Button ButtonSaveHart;
        internal ComboBox ComboBoxProductSelect;
        internal Label Label8;
        internal Label Label9;
        public TextBox TextBoxDeviceVONumber;
        internal Label Label10;
        public TextBox TextBoxDeviceSerialNumber;
        internal Label Label11;
        public TextBox TextBoxDeviceArticleNumber;
        internal Label Label1Current;
        internal Label Label1Rtd;
        internal Label LabelStatusCalibration;
        public TextBox TextBoxStatusCalibration;
        internal Button ButtonContinue;
        internal RichTextBox RichTextBoxAutoCalibration_520;
        public TextBox TextBoxDeviceVersion;
        internal Label LabelDeviceVesrion;
        internal Label Label6;
        public TextBox TextBoxManagerTimout;
        internal Label Label7;
        public TextBox TextBoxTimerAutoManager;
        internal CheckBox CheckBoxnL;
        internal Label Label13;
        internal Label Label12;
        internal Button ButtonSetLowVoltage;
        internal Button ButtonSetHighVoltage;
        internal Button ButtonSetResistance;
        internal Button ButtonHartTest;
        internal Button ButtonWriteSerialNumber;
        internal Label Label1HWVersion;
        public TextBox TextBoxHWVersion;
        internal Button Button_INIT_LOOP_CALIBRATION;
        internal Button ButtonStopCalibrateLoop;
        /// <summary>
        /// Backs the Default property. It holds the first instance built, by either path, until a
        /// form created through Default is closed.
        /// </summary>
        private static FormCalibration520 defaultInstance;

        /// <summary>
        /// Disposes the component container only on an explicit Dispose call, not from a finalizer.
        /// base.Dispose sits in finally, so window handles are still released if disposing the
        /// container throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates every control and hooks its handlers before setting properties, so assignments
        /// here can already raise events. Setting TextBoxHartPortName.Text to "COM1" runs
        /// TextBox1_TextChanged, which closes HARTPort (built earlier by its field initializer) and
        /// sets HARTPortName to "COM1". Note the odd pairings: Button_INIT_IPM_2x3 runs
        /// Button_INIT_IPM_2x4_Click, ButtonContinue runs ButtonClearMeassage_Click, and the port
        /// box runs TextBox1_TextChanged. ButtonStop and ButtonContinue start disabled. The five
        /// option check boxes are disabled, so only code sets them. MaxLength limits typing only,
        /// not text assigned in code.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            Load += new EventHandler(FormCalibration520_Load);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCalibration520));
            GroupBoxOptionProdukt = new GroupBox();
            Label13 = new Label();
            Label12 = new Label();
            CheckBoxnL = new CheckBox();
            ComboBoxProductSelect = new ComboBox();
            ComboBoxProductSelect.SelectedIndexChanged += new EventHandler(ComboBoxProductSelect_SelectedIndexChanged);
            CheckBoxCType = new CheckBox();
            CheckBoxRType = new CheckBox();
            CheckBoxEX = new CheckBox();
            CheckBoxSIL = new CheckBox();
            LabelUserFile = new Label();
            LabelFactoryFile = new Label();
            Label1 = new Label();
            ButtonStart = new Button();
            ButtonStart.Click += new EventHandler(ButtonStart_Click);
            ButtonStop = new Button();
            ButtonStop.Click += new EventHandler(ButtonStop_Click);
            TimerCalibrationManager = new System.Windows.Forms.Timer(components);
            TimerCalibrationManager.Tick += new EventHandler(TimerCalibrationManager_Tick);
            ButtonUpDate = new Button();
            ButtonUpDate.Click += new EventHandler(ButtonUpDate_Click);
            ToolTipRadioButton = new ToolTip(components);
            Button_INIT_OPM_1CH = new Button();
            Button_INIT_OPM_1CH.Click += new EventHandler(Button_INIT_OPM_1CH_Click);
            Button_INIT_IPM_1x4 = new Button();
            Button_INIT_IPM_1x4.Click += new EventHandler(Button_INIT_IPM_1x4_Click);
            Button_INIT_IPM_2x3 = new Button();
            Button_INIT_IPM_2x3.Click += new EventHandler(Button_INIT_IPM_2x4_Click);
            Button_INIT_OPM_2CH = new Button();
            Button_INIT_OPM_2CH.Click += new EventHandler(Button_INIT_OPM_2CH_Click);
            LabelStatus = new Label();
            TextBoxStatus = new TextBox();
            TextBoxStatus.TextChanged += new EventHandler(TextBoxStatus_TextChanged);
            ButtonDone = new Button();
            ButtonDone.Click += new EventHandler(ButtonDone_Click);
            TimerInitDevice = new System.Windows.Forms.Timer(components);
            TimerInitDevice.Tick += new EventHandler(TimerInitDevice_Tick);
            ButtonHARTCommunication = new Button();
            ButtonHARTCommunication.Click += new EventHandler(ButtonHARTCommunication_Click);
            TextBoxArticleNumber = new TextBox();
            Label2 = new Label();
            Label3 = new Label();
            TextBoxSerialNumber = new TextBox();
            Label4 = new Label();
            TextBoxVOnumber = new TextBox();
            Label5 = new Label();
            TextBoxHartPortName = new TextBox();
            TextBoxHartPortName.TextChanged += new EventHandler(TextBox1_TextChanged);
            ButtonSaveHart = new Button();
            ButtonSaveHart.Click += new EventHandler(ButtonSaveHart_Click);
            Label8 = new Label();
            Label9 = new Label();
            TextBoxDeviceVONumber = new TextBox();
            Label10 = new Label();
            TextBoxDeviceSerialNumber = new TextBox();
            Label11 = new Label();
            TextBoxDeviceArticleNumber = new TextBox();
            Label1Current = new Label();
            Label1Rtd = new Label();
            LabelStatusCalibration = new Label();
            TextBoxStatusCalibration = new TextBox();
            TextBoxStatusCalibration.TextChanged += new EventHandler(TextBoxStatusCalibration_TextChanged);
            ButtonContinue = new Button();
            ButtonContinue.Click += new EventHandler(ButtonClearMeassage_Click);
            RichTextBoxAutoCalibration_520 = new RichTextBox();
            TextBoxDeviceVersion = new TextBox();
            LabelDeviceVesrion = new Label();
            Label6 = new Label();
            TextBoxManagerTimout = new TextBox();
            Label7 = new Label();
            TextBoxTimerAutoManager = new TextBox();
            ButtonSetLowVoltage = new Button();
            ButtonSetLowVoltage.Click += new EventHandler(ButtonSetLowVoltage_Click);
            ButtonSetHighVoltage = new Button();
            ButtonSetHighVoltage.Click += new EventHandler(ButtonSetHighVoltage_Click);
            ButtonSetResistance = new Button();
            ButtonSetResistance.Click += new EventHandler(ButtonSetResistance_Click);
            ButtonHartTest = new Button();
            ButtonHartTest.Click += new EventHandler(ButtonHartTest_Click);
            ButtonWriteSerialNumber = new Button();
            ButtonWriteSerialNumber.Click += new EventHandler(ButtonWriteSerialNumber_Click);
            Label1HWVersion = new Label();
            TextBoxHWVersion = new TextBox();
            Button_INIT_LOOP_CALIBRATION = new Button();
            Button_INIT_LOOP_CALIBRATION.Click += new EventHandler(Button_INIT_LOOP_CALIBRATION_Click);
            ButtonStopCalibrateLoop = new Button();
            ButtonStopCalibrateLoop.Click += new EventHandler(ButtonStopCalibrateLoop_Click);
            GroupBoxOptionProdukt.SuspendLayout();
            SuspendLayout();
            //
            //GroupBoxOptionProdukt
            //
            GroupBoxOptionProdukt.Controls.Add(Label13);
            GroupBoxOptionProdukt.Controls.Add(Label12);
            GroupBoxOptionProdukt.Controls.Add(CheckBoxnL);
            GroupBoxOptionProdukt.Controls.Add(ComboBoxProductSelect);
            GroupBoxOptionProdukt.Controls.Add(CheckBoxCType);
            GroupBoxOptionProdukt.Controls.Add(CheckBoxRType);
            GroupBoxOptionProdukt.Controls.Add(CheckBoxEX);
            GroupBoxOptionProdukt.Controls.Add(CheckBoxSIL);
            GroupBoxOptionProdukt.Controls.Add(LabelUserFile);
            GroupBoxOptionProdukt.Controls.Add(LabelFactoryFile);
            GroupBoxOptionProdukt.Location = new Point(22, 94);
            GroupBoxOptionProdukt.Name = "GroupBoxOptionProdukt";
            GroupBoxOptionProdukt.Size = new Size(345, 157);
            GroupBoxOptionProdukt.TabIndex = 7;
            GroupBoxOptionProdukt.TabStop = false;
            GroupBoxOptionProdukt.Text = "Produkt";
            //
            //Label13
            //
            Label13.AutoSize = true;
            Label13.Location = new Point(6, 129);
            Label13.Name = "Label13";
            Label13.Size = new Size(45, 13);
            Label13.TabIndex = 36;
            Label13.Text = "Factory:";
            //
            //Label12
            //
            Label12.AutoSize = true;
            Label12.Location = new Point(4, 104);
            Label12.Name = "Label12";
            Label12.Size = new Size(32, 13);
            Label12.TabIndex = 35;
            Label12.Text = "User:";
            //
            //CheckBoxnL
            //
            CheckBoxnL.AutoSize = true;
            CheckBoxnL.Enabled = false;
            CheckBoxnL.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            CheckBoxnL.Location = new Point(260, 62);
            CheckBoxnL.Name = "CheckBoxnL";
            CheckBoxnL.Size = new Size(57, 29);
            CheckBoxnL.TabIndex = 34;
            CheckBoxnL.Text = "nL";
            CheckBoxnL.UseVisualStyleBackColor = true;
            //
            //ComboBoxProductSelect
            //
            ComboBoxProductSelect.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            ComboBoxProductSelect.FormattingEnabled = true;
            ComboBoxProductSelect.Location = new Point(15, 19);
            ComboBoxProductSelect.Name = "ComboBoxProductSelect";
            ComboBoxProductSelect.Size = new Size(303, 33);
            ComboBoxProductSelect.TabIndex = 100;
            ComboBoxProductSelect.Text = "Choose Product";
            //
            //CheckBoxCType
            //
            CheckBoxCType.AutoSize = true;
            CheckBoxCType.Enabled = false;
            CheckBoxCType.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            CheckBoxCType.Location = new Point(73, 62);
            CheckBoxCType.Name = "CheckBoxCType";
            CheckBoxCType.Size = new Size(47, 29);
            CheckBoxCType.TabIndex = 3;
            CheckBoxCType.Text = "C";
            CheckBoxCType.UseVisualStyleBackColor = true;
            //
            //CheckBoxRType
            //
            CheckBoxRType.AutoSize = true;
            CheckBoxRType.Enabled = false;
            CheckBoxRType.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            CheckBoxRType.Location = new Point(20, 62);
            CheckBoxRType.Name = "CheckBoxRType";
            CheckBoxRType.Size = new Size(47, 29);
            CheckBoxRType.TabIndex = 2;
            CheckBoxRType.Text = "R";
            CheckBoxRType.UseVisualStyleBackColor = true;
            //
            //CheckBoxEX
            //
            CheckBoxEX.AutoSize = true;
            CheckBoxEX.Enabled = false;
            CheckBoxEX.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            CheckBoxEX.Location = new Point(196, 62);
            CheckBoxEX.Name = "CheckBoxEX";
            CheckBoxEX.Size = new Size(58, 29);
            CheckBoxEX.TabIndex = 1;
            CheckBoxEX.Text = "Ex";
            CheckBoxEX.UseVisualStyleBackColor = true;
            //
            //CheckBoxSIL
            //
            CheckBoxSIL.AutoSize = true;
            CheckBoxSIL.Enabled = false;
            CheckBoxSIL.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
            CheckBoxSIL.Location = new Point(125, 62);
            CheckBoxSIL.Name = "CheckBoxSIL";
            CheckBoxSIL.Size = new Size(65, 29);
            CheckBoxSIL.TabIndex = 0;
            CheckBoxSIL.Text = "SIL";
            CheckBoxSIL.UseVisualStyleBackColor = true;
            //
            //LabelUserFile
            //
            LabelUserFile.AutoSize = true;
            LabelUserFile.Location = new Point(53, 104);
            LabelUserFile.Name = "LabelUserFile";
            LabelUserFile.Size = new Size(45, 13);
            LabelUserFile.TabIndex = 12;
            LabelUserFile.Text = "UserFile";
            //
            //LabelFactoryFile
            //
            LabelFactoryFile.AutoSize = true;
            LabelFactoryFile.Location = new Point(53, 129);
            LabelFactoryFile.Name = "LabelFactoryFile";
            LabelFactoryFile.Size = new Size(58, 13);
            LabelFactoryFile.TabIndex = 13;
            LabelFactoryFile.Text = "FactoryFile";
            //
            //Label1
            //
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 36f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label1.Location = new Point(32, 18);
            Label1.Name = "Label1";
            Label1.Size = new Size(534, 55);
            Label1.TabIndex = 8;
            Label1.Text = "C/R 520 CALIBRATION";
            //
            //ButtonStart
            //
            ButtonStart.Cursor = Cursors.Default;
            ButtonStart.Location = new Point(20, 431);
            ButtonStart.Name = "ButtonStart";
            ButtonStart.Size = new Size(143, 56);
            ButtonStart.TabIndex = 105;
            ButtonStart.Text = "START";
            ButtonStart.UseVisualStyleBackColor = true;
            //
            //ButtonStop
            //
            ButtonStop.Enabled = false;
            ButtonStop.Location = new Point(169, 431);
            ButtonStop.Name = "ButtonStop";
            ButtonStop.Size = new Size(143, 56);
            ButtonStop.TabIndex = 106;
            ButtonStop.Text = "STOP";
            ButtonStop.UseVisualStyleBackColor = true;
            //
            //ButtonUpDate
            //
            ButtonUpDate.Location = new Point(814, 541);
            ButtonUpDate.Name = "ButtonUpDate";
            ButtonUpDate.Size = new Size(143, 56);
            ButtonUpDate.TabIndex = 11;
            ButtonUpDate.TabStop = false;
            ButtonUpDate.Text = "SETUP";
            ButtonUpDate.UseVisualStyleBackColor = true;
            //
            //Button_INIT_OPM_1CH
            //
            Button_INIT_OPM_1CH.Cursor = Cursors.Default;
            Button_INIT_OPM_1CH.Location = new Point(367, 690);
            Button_INIT_OPM_1CH.Name = "Button_INIT_OPM_1CH";
            Button_INIT_OPM_1CH.Size = new Size(143, 56);
            Button_INIT_OPM_1CH.TabIndex = 205;
            Button_INIT_OPM_1CH.Text = "INIT OPM 1 CH and Save";
            Button_INIT_OPM_1CH.UseVisualStyleBackColor = true;
            //
            //Button_INIT_IPM_1x4
            //
            Button_INIT_IPM_1x4.Cursor = Cursors.Default;
            Button_INIT_IPM_1x4.Location = new Point(665, 690);
            Button_INIT_IPM_1x4.Name = "Button_INIT_IPM_1x4";
            Button_INIT_IPM_1x4.Size = new Size(143, 56);
            Button_INIT_IPM_1x4.TabIndex = 207;
            Button_INIT_IPM_1x4.Text = "INIT IPM 1x4 and Save";
            Button_INIT_IPM_1x4.UseVisualStyleBackColor = true;
            //
            //Button_INIT_IPM_2x3
            //
            Button_INIT_IPM_2x3.Cursor = Cursors.Default;
            Button_INIT_IPM_2x3.Location = new Point(814, 691);
            Button_INIT_IPM_2x3.Name = "Button_INIT_IPM_2x3";
            Button_INIT_IPM_2x3.Size = new Size(143, 56);
            Button_INIT_IPM_2x3.TabIndex = 208;
            Button_INIT_IPM_2x3.Text = "CONFIG IPM 2x3";
            Button_INIT_IPM_2x3.UseVisualStyleBackColor = true;
            //
            //Button_INIT_OPM_2CH
            //
            Button_INIT_OPM_2CH.Cursor = Cursors.Default;
            Button_INIT_OPM_2CH.Location = new Point(516, 690);
            Button_INIT_OPM_2CH.Name = "Button_INIT_OPM_2CH";
            Button_INIT_OPM_2CH.Size = new Size(143, 56);
            Button_INIT_OPM_2CH.TabIndex = 206;
            Button_INIT_OPM_2CH.Text = "CONFIG OPM 2 CH.";
            Button_INIT_OPM_2CH.UseVisualStyleBackColor = true;
            //
            //LabelStatus
            //
            LabelStatus.AutoSize = true;
            LabelStatus.Location = new Point(20, 694);
            LabelStatus.Name = "LabelStatus";
            LabelStatus.Size = new Size(63, 13);
            LabelStatus.TabIndex = 18;
            LabelStatus.Text = "Status Line:";
            //
            //TextBoxStatus
            //
            TextBoxStatus.Location = new Point(88, 691);
            TextBoxStatus.Name = "TextBoxStatus";
            TextBoxStatus.Size = new Size(125, 20);
            TextBoxStatus.TabIndex = 19;
            TextBoxStatus.TabStop = false;
            //
            //ButtonDone
            //
            ButtonDone.Location = new Point(87, 718);
            ButtonDone.Name = "ButtonDone";
            ButtonDone.Size = new Size(125, 28);
            ButtonDone.TabIndex = 20;
            ButtonDone.TabStop = false;
            ButtonDone.Text = "Done";
            ButtonDone.UseVisualStyleBackColor = true;
            //
            //ButtonHARTCommunication
            //
            ButtonHARTCommunication.Cursor = Cursors.Default;
            ButtonHARTCommunication.Location = new Point(218, 690);
            ButtonHARTCommunication.Name = "ButtonHARTCommunication";
            ButtonHARTCommunication.Size = new Size(143, 56);
            ButtonHARTCommunication.TabIndex = 204;
            ButtonHARTCommunication.Text = "HART Communication";
            ButtonHARTCommunication.UseVisualStyleBackColor = true;
            //
            //TextBoxArticleNumber
            //
            TextBoxArticleNumber.Location = new Point(99, 538);
            TextBoxArticleNumber.MaxLength = 8;
            TextBoxArticleNumber.Name = "TextBoxArticleNumber";
            TextBoxArticleNumber.Size = new Size(262, 20);
            TextBoxArticleNumber.TabIndex = 200;
            //
            //Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new Point(16, 541);
            Label2.Name = "Label2";
            Label2.Size = new Size(77, 13);
            Label2.TabIndex = 23;
            Label2.Text = "Article number:";
            //
            //Label3
            //
            Label3.AutoSize = true;
            Label3.Location = new Point(16, 567);
            Label3.Name = "Label3";
            Label3.Size = new Size(74, 13);
            Label3.TabIndex = 25;
            Label3.Text = "Serial number:";
            //
            //TextBoxSerialNumber
            //
            TextBoxSerialNumber.Location = new Point(99, 564);
            TextBoxSerialNumber.MaxLength = 16;
            TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            TextBoxSerialNumber.Size = new Size(262, 20);
            TextBoxSerialNumber.TabIndex = 201;
            //
            //Label4
            //
            Label4.AutoSize = true;
            Label4.Location = new Point(16, 593);
            Label4.Name = "Label4";
            Label4.Size = new Size(63, 13);
            Label4.TabIndex = 27;
            Label4.Text = "VO number:";
            //
            //TextBoxVOnumber
            //
            TextBoxVOnumber.Location = new Point(99, 590);
            TextBoxVOnumber.MaxLength = 10;
            TextBoxVOnumber.Name = "TextBoxVOnumber";
            TextBoxVOnumber.Size = new Size(194, 20);
            TextBoxVOnumber.TabIndex = 202;
            //
            //Label5
            //
            Label5.AutoSize = true;
            Label5.Location = new Point(31, 665);
            Label5.Name = "Label5";
            Label5.Size = new Size(58, 13);
            Label5.TabIndex = 29;
            Label5.Text = "HART port";
            //
            //TextBoxHartPortName
            //
            TextBoxHartPortName.Location = new Point(95, 662);
            TextBoxHartPortName.MaxLength = 10;
            TextBoxHartPortName.Name = "TextBoxHartPortName";
            TextBoxHartPortName.Size = new Size(57, 20);
            TextBoxHartPortName.TabIndex = 28;
            TextBoxHartPortName.TabStop = false;
            TextBoxHartPortName.Text = "COM1";
            //
            //ButtonSaveHart
            //
            ButtonSaveHart.Location = new Point(161, 662);
            ButtonSaveHart.Name = "ButtonSaveHart";
            ButtonSaveHart.Size = new Size(52, 20);
            ButtonSaveHart.TabIndex = 32;
            ButtonSaveHart.TabStop = false;
            ButtonSaveHart.Text = "Save";
            ButtonSaveHart.UseVisualStyleBackColor = true;
            //
            //Label8
            //
            Label8.AutoSize = true;
            Label8.Location = new Point(880, 9);
            Label8.Name = "Label8";
            Label8.Size = new Size(61, 13);
            Label8.TabIndex = 44;
            Label8.Text = "2013-01-23";
            //
            //Label9
            //
            Label9.AutoSize = true;
            Label9.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label9.Location = new Point(19, 394);
            Label9.Name = "Label9";
            Label9.Size = new Size(114, 24);
            Label9.TabIndex = 50;
            Label9.Text = "VO number:";
            //
            //TextBoxDeviceVONumber
            //
            TextBoxDeviceVONumber.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TextBoxDeviceVONumber.Location = new Point(161, 391);
            TextBoxDeviceVONumber.MaxLength = 10;
            TextBoxDeviceVONumber.Name = "TextBoxDeviceVONumber";
            TextBoxDeviceVONumber.Size = new Size(262, 29);
            TextBoxDeviceVONumber.TabIndex = 104;
            //
            //Label10
            //
            Label10.AutoSize = true;
            Label10.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label10.Location = new Point(19, 359);
            Label10.Name = "Label10";
            Label10.Size = new Size(133, 24);
            Label10.TabIndex = 48;
            Label10.Text = "Serial number:";
            //
            //TextBoxDeviceSerialNumber
            //
            TextBoxDeviceSerialNumber.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TextBoxDeviceSerialNumber.Location = new Point(161, 356);
            TextBoxDeviceSerialNumber.MaxLength = 16;
            TextBoxDeviceSerialNumber.Name = "TextBoxDeviceSerialNumber";
            TextBoxDeviceSerialNumber.Size = new Size(262, 29);
            TextBoxDeviceSerialNumber.TabIndex = 103;
            //
            //Label11
            //
            Label11.AutoSize = true;
            Label11.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label11.Location = new Point(19, 324);
            Label11.Name = "Label11";
            Label11.Size = new Size(113, 24);
            Label11.TabIndex = 46;
            Label11.Text = "HW version:";
            //
            //TextBoxDeviceArticleNumber
            //
            TextBoxDeviceArticleNumber.Enabled = false;
            TextBoxDeviceArticleNumber.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TextBoxDeviceArticleNumber.Location = new Point(161, 321);
            TextBoxDeviceArticleNumber.MaxLength = 16;
            TextBoxDeviceArticleNumber.Name = "TextBoxDeviceArticleNumber";
            TextBoxDeviceArticleNumber.Size = new Size(262, 29);
            TextBoxDeviceArticleNumber.TabIndex = 102;
            //
            //Label1Current
            //
            Label1Current.AutoSize = true;
            Label1Current.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label1Current.Location = new Point(572, 46);
            Label1Current.Name = "Label1Current";
            Label1Current.Size = new Size(86, 20);
            Label1Current.TabIndex = 52;
            Label1Current.Text = "Instrument";
            //
            //Label1Rtd
            //
            Label1Rtd.AutoSize = true;
            Label1Rtd.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label1Rtd.Location = new Point(572, 26);
            Label1Rtd.Name = "Label1Rtd";
            Label1Rtd.Size = new Size(86, 20);
            Label1Rtd.TabIndex = 53;
            Label1Rtd.Text = "Instrument";
            //
            //LabelStatusCalibration
            //
            LabelStatusCalibration.AutoSize = true;
            LabelStatusCalibration.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LabelStatusCalibration.Location = new Point(351, 430);
            LabelStatusCalibration.Name = "LabelStatusCalibration";
            LabelStatusCalibration.Size = new Size(155, 24);
            LabelStatusCalibration.TabIndex = 55;
            LabelStatusCalibration.Text = "Status calibration:";
            //
            //TextBoxStatusCalibration
            //
            TextBoxStatusCalibration.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TextBoxStatusCalibration.Location = new Point(512, 430);
            TextBoxStatusCalibration.MaxLength = 10;
            TextBoxStatusCalibration.Name = "TextBoxStatusCalibration";
            TextBoxStatusCalibration.Size = new Size(365, 29);
            TextBoxStatusCalibration.TabIndex = 56;
            TextBoxStatusCalibration.TabStop = false;
            //
            //ButtonContinue
            //
            ButtonContinue.Enabled = false;
            ButtonContinue.Location = new Point(883, 431);
            ButtonContinue.Name = "ButtonContinue";
            ButtonContinue.Size = new Size(74, 28);
            ButtonContinue.TabIndex = 57;
            ButtonContinue.TabStop = false;
            ButtonContinue.Text = "Continue";
            ButtonContinue.UseVisualStyleBackColor = true;
            //
            //RichTextBoxAutoCalibration_520
            //
            RichTextBoxAutoCalibration_520.Location = new Point(512, 100);
            RichTextBoxAutoCalibration_520.Name = "RichTextBoxAutoCalibration_520";
            RichTextBoxAutoCalibration_520.Size = new Size(365, 320);
            RichTextBoxAutoCalibration_520.TabIndex = 58;
            RichTextBoxAutoCalibration_520.TabStop = false;
            RichTextBoxAutoCalibration_520.Text = "";
            //
            //TextBoxDeviceVersion
            //
            TextBoxDeviceVersion.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TextBoxDeviceVersion.Location = new Point(161, 286);
            TextBoxDeviceVersion.MaxLength = 16;
            TextBoxDeviceVersion.Name = "TextBoxDeviceVersion";
            TextBoxDeviceVersion.Size = new Size(262, 29);
            TextBoxDeviceVersion.TabIndex = 101;
            //
            //LabelDeviceVesrion
            //
            LabelDeviceVesrion.AutoSize = true;
            LabelDeviceVesrion.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            LabelDeviceVesrion.Location = new Point(19, 289);
            LabelDeviceVesrion.Name = "LabelDeviceVesrion";
            LabelDeviceVesrion.Size = new Size(139, 24);
            LabelDeviceVesrion.TabIndex = 60;
            LabelDeviceVesrion.Text = "Device version:";
            //
            //Label6
            //
            Label6.AutoSize = true;
            Label6.Location = new Point(226, 665);
            Label6.Name = "Label6";
            Label6.Size = new Size(78, 13);
            Label6.TabIndex = 61;
            Label6.Text = "ManagerTimer:";
            //
            //TextBoxManagerTimout
            //
            TextBoxManagerTimout.Location = new Point(310, 662);
            TextBoxManagerTimout.MaxLength = 10;
            TextBoxManagerTimout.Name = "TextBoxManagerTimout";
            TextBoxManagerTimout.Size = new Size(57, 20);
            TextBoxManagerTimout.TabIndex = 62;
            TextBoxManagerTimout.TabStop = false;
            //
            //Label7
            //
            Label7.AutoSize = true;
            Label7.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            Label7.Location = new Point(318, 463);
            Label7.Name = "Label7";
            Label7.Size = new Size(64, 24);
            Label7.TabIndex = 63;
            Label7.Text = "Timer:";
            //
            //TextBoxTimerAutoManager
            //
            TextBoxTimerAutoManager.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
            TextBoxTimerAutoManager.Location = new Point(388, 460);
            TextBoxTimerAutoManager.MaxLength = 10;
            TextBoxTimerAutoManager.Name = "TextBoxTimerAutoManager";
            TextBoxTimerAutoManager.Size = new Size(74, 29);
            TextBoxTimerAutoManager.TabIndex = 64;
            TextBoxTimerAutoManager.TabStop = false;
            //
            //ButtonSetLowVoltage
            //
            ButtonSetLowVoltage.Cursor = Cursors.Default;
            ButtonSetLowVoltage.Location = new Point(22, 490);
            ButtonSetLowVoltage.Name = "ButtonSetLowVoltage";
            ButtonSetLowVoltage.Size = new Size(64, 38);
            ButtonSetLowVoltage.TabIndex = 65;
            ButtonSetLowVoltage.TabStop = false;
            ButtonSetLowVoltage.Text = "Low Voltage";
            ButtonSetLowVoltage.UseVisualStyleBackColor = true;
            //
            //ButtonSetHighVoltage
            //
            ButtonSetHighVoltage.Cursor = Cursors.Default;
            ButtonSetHighVoltage.Location = new Point(95, 490);
            ButtonSetHighVoltage.Name = "ButtonSetHighVoltage";
            ButtonSetHighVoltage.Size = new Size(65, 38);
            ButtonSetHighVoltage.TabIndex = 66;
            ButtonSetHighVoltage.TabStop = false;
            ButtonSetHighVoltage.Text = "High Voltage";
            ButtonSetHighVoltage.UseVisualStyleBackColor = true;
            //
            //ButtonSetResistance
            //
            ButtonSetResistance.Cursor = Cursors.Default;
            ButtonSetResistance.Location = new Point(166, 490);
            ButtonSetResistance.Name = "ButtonSetResistance";
            ButtonSetResistance.Size = new Size(73, 38);
            ButtonSetResistance.TabIndex = 67;
            ButtonSetResistance.TabStop = false;
            ButtonSetResistance.Text = "Resistance";
            ButtonSetResistance.UseVisualStyleBackColor = true;
            //
            //ButtonHartTest
            //
            ButtonHartTest.Cursor = Cursors.Default;
            ButtonHartTest.Location = new Point(245, 490);
            ButtonHartTest.Name = "ButtonHartTest";
            ButtonHartTest.Size = new Size(73, 38);
            ButtonHartTest.TabIndex = 68;
            ButtonHartTest.TabStop = false;
            ButtonHartTest.Text = "Hart test";
            ButtonHartTest.UseVisualStyleBackColor = true;
            //
            //ButtonWriteSerialNumber
            //
            ButtonWriteSerialNumber.Location = new Point(429, 353);
            ButtonWriteSerialNumber.Name = "ButtonWriteSerialNumber";
            ButtonWriteSerialNumber.Size = new Size(77, 40);
            ButtonWriteSerialNumber.TabIndex = 69;
            ButtonWriteSerialNumber.TabStop = false;
            ButtonWriteSerialNumber.Text = "Write Serial Number";
            ButtonWriteSerialNumber.UseVisualStyleBackColor = true;
            //
            //Label1HWVersion
            //
            Label1HWVersion.AutoSize = true;
            Label1HWVersion.Location = new Point(16, 619);
            Label1HWVersion.Name = "Label1HWVersion";
            Label1HWVersion.Size = new Size(67, 13);
            Label1HWVersion.TabIndex = 71;
            Label1HWVersion.Text = "HW Version:";
            //
            //TextBoxHWVersion
            //
            TextBoxHWVersion.Location = new Point(99, 616);
            TextBoxHWVersion.MaxLength = 2;
            TextBoxHWVersion.Name = "TextBoxHWVersion";
            TextBoxHWVersion.Size = new Size(53, 20);
            TextBoxHWVersion.TabIndex = 203;
            //
            //Button_INIT_LOOP_CALIBRATION
            //
            Button_INIT_LOOP_CALIBRATION.Cursor = Cursors.Default;
            Button_INIT_LOOP_CALIBRATION.Location = new Point(814, 629);
            Button_INIT_LOOP_CALIBRATION.Name = "Button_INIT_LOOP_CALIBRATION";
            Button_INIT_LOOP_CALIBRATION.Size = new Size(91, 56);
            Button_INIT_LOOP_CALIBRATION.TabIndex = 209;
            Button_INIT_LOOP_CALIBRATION.Text = "CALIBRATE LOOP";
            Button_INIT_LOOP_CALIBRATION.UseVisualStyleBackColor = true;
            //
            //ButtonStopCalibrateLoop
            //
            ButtonStopCalibrateLoop.Cursor = Cursors.Default;
            ButtonStopCalibrateLoop.Location = new Point(911, 629);
            ButtonStopCalibrateLoop.Name = "ButtonStopCalibrateLoop";
            ButtonStopCalibrateLoop.Size = new Size(46, 56);
            ButtonStopCalibrateLoop.TabIndex = 210;
            ButtonStopCalibrateLoop.Text = "STOP";
            ButtonStopCalibrateLoop.UseVisualStyleBackColor = true;
            //
            //FormCalibration520
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(974, 758);
            Controls.Add(ButtonStopCalibrateLoop);
            Controls.Add(Button_INIT_LOOP_CALIBRATION);
            Controls.Add(Label1HWVersion);
            Controls.Add(TextBoxHWVersion);
            Controls.Add(ButtonWriteSerialNumber);
            Controls.Add(ButtonHartTest);
            Controls.Add(ButtonSetResistance);
            Controls.Add(ButtonSetHighVoltage);
            Controls.Add(ButtonSetLowVoltage);
            Controls.Add(TextBoxTimerAutoManager);
            Controls.Add(Label7);
            Controls.Add(TextBoxManagerTimout);
            Controls.Add(Label6);
            Controls.Add(LabelDeviceVesrion);
            Controls.Add(TextBoxDeviceVersion);
            Controls.Add(RichTextBoxAutoCalibration_520);
            Controls.Add(ButtonContinue);
            Controls.Add(TextBoxStatusCalibration);
            Controls.Add(LabelStatusCalibration);
            Controls.Add(Label1Rtd);
            Controls.Add(Label1Current);
            Controls.Add(Label9);
            Controls.Add(TextBoxDeviceVONumber);
            Controls.Add(Label10);
            Controls.Add(TextBoxDeviceSerialNumber);
            Controls.Add(Label11);
            Controls.Add(TextBoxDeviceArticleNumber);
            Controls.Add(Label8);
            Controls.Add(ButtonSaveHart);
            Controls.Add(Label5);
            Controls.Add(TextBoxHartPortName);
            Controls.Add(Label4);
            Controls.Add(TextBoxVOnumber);
            Controls.Add(Label3);
            Controls.Add(TextBoxSerialNumber);
            Controls.Add(Label2);
            Controls.Add(TextBoxArticleNumber);
            Controls.Add(ButtonHARTCommunication);
            Controls.Add(ButtonDone);
            Controls.Add(TextBoxStatus);
            Controls.Add(LabelStatus);
            Controls.Add(Button_INIT_OPM_2CH);
            Controls.Add(Button_INIT_IPM_2x3);
            Controls.Add(Button_INIT_IPM_1x4);
            Controls.Add(Button_INIT_OPM_1CH);
            Controls.Add(ButtonUpDate);
            Controls.Add(ButtonStop);
            Controls.Add(ButtonStart);
            Controls.Add(Label1);
            Controls.Add(GroupBoxOptionProdukt);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FormCalibration520";
            Text = "Calibration 520/C/R";
            GroupBoxOptionProdukt.ResumeLayout(false);
            GroupBoxOptionProdukt.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #region Variables

        /// <summary>
        /// Opened with 1200 baud, odd parity and 8 data bits, the HART line settings. Nothing in
        /// this class sets its PortName; the name the operator types is kept separately in
        /// HARTPortName.
        /// </summary>
        public SerialPort HARTPort = new SerialPort("COM1", 1200, Parity.Odd, 8);
        /// <summary>
        /// Mirrors TextBoxHartPortName through TextBox1_TextChanged. Load fills it from the
        /// registry, and ButtonSaveHart_Click writes it back.
        /// </summary>
        public string HARTPortName;
        /// <summary>
        /// Registry.CurrentUser.Name is "HKEY_CURRENT_USER", so this is the full key path that the
        /// static Registry.GetValue and SetValue need. The trailing backslash lets ReadDefaultFiles
        /// append a product code to reach a subkey per product.
        /// </summary>
        public string RegisterParameters = Registry.CurrentUser.Name + "\\Software\\Symeza\\520_CalibrationParameters\\";

        #endregion Variables

        #region Constructor

        /// <summary>
        /// The first instance built becomes the shared default, whether it was created directly or
        /// through Default. Later instances leave the field alone.
        /// </summary>
        public FormCalibration520()
        {
            InitializeComponent();
            if (defaultInstance == null)
            {
                defaultInstance = this;
            }
        }

        #endregion

        #region Function_Call_Buttons

        /// <summary>
        /// Builds the form on first use. Only instances created here get the FormClosed hook, so
        /// once such a form closes, the next access builds a fresh one whose Load runs again when
        /// shown.
        /// </summary>
        public static FormCalibration520 Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new FormCalibration520();
                    defaultInstance.FormClosed += new FormClosedEventHandler(defaultInstance_FormClosed);
                }

                return defaultInstance;
            }
        }

        /// <summary>
        /// Clearing the field makes Default build a new form, because a closed form is disposed and
        /// cannot be shown again.
        /// </summary>
        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        #endregion

        #region Complete

        /// <summary>
        /// Sets the window size and resets the 520 manager to WaitForStart. It then restores the
        /// HART port name and fills the product list. If the station has been set up, it reads the
        /// instrument choices and shows which instrument serves current and which serves RTD. If it
        /// has not, it opens the password dialog instead and loads no instruments on this pass.
        /// </summary>
        public void FormCalibration520_Load(object sender, EventArgs e)

        {
            Width = 1000;
            Height = 800;
            // Any exception from the state assignment is swallowed, so the form still opens.
            try
            {
                ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.WaitForStart;
            }
            catch (Exception)
            {
            }
            string Path = null;

            //------------------------------------Read from Registry------------------------------------

            //------------------------------------Get Last Parameter------------------------------------
            Path = (RegisterParameters);
            // GetValue returns the given default ("NONE") when the value name is missing, but null
            // when the whole key is missing. A null result does not equal "NONE", so it takes the
            // else branch and reads null again.
            string InitValue = (string)Registry.GetValue(Path, "HartPort", "NONE");
            // First run with the key present: the port defaults to "COM1" and is written back, so
            // the next start reads a stored value.
            if (InitValue == "NONE")
            {
                Registry.SetValue(Path, "HartPort", "COM1");
                HARTPortName = (string)Registry.GetValue(Path, "HartPort", "COM1");
            }
            else
            {
                HARTPortName = (string)Registry.GetValue(Path, "HartPort", "COM1");
            }
            // Assigning the text raises TextBox1_TextChanged, which closes HARTPort and copies the
            // same name back into HARTPortName.
            TextBoxHartPortName.Text = HARTPortName;

            //------------------------------------Add product types------------------------------------
            ComboBoxProductSelect.Items.Add("70C5200010");
            // Twenty codes are listed, and each has a matching case in ReadDefaultFiles. The combo
            // keeps the default DropDown style, so it also accepts typed text; a code matching
            // none of them reaches that method's default branch.
            ComboBoxProductSelect.Items.Add("70C520N010");
            ComboBoxProductSelect.Items.Add("70C5200S10");
            ComboBoxProductSelect.Items.Add("70C520X010");
            ComboBoxProductSelect.Items.Add("70C520XS10");
            ComboBoxProductSelect.Items.Add("70R5200010");
            ComboBoxProductSelect.Items.Add("70R520N010");
            ComboBoxProductSelect.Items.Add("70R5200S10");
            ComboBoxProductSelect.Items.Add("70R520X010");
            ComboBoxProductSelect.Items.Add("70R520XS10");
            ComboBoxProductSelect.Items.Add("VTT141U0xxx0xx000");
            ComboBoxProductSelect.Items.Add("VTT141U2xxx0xx000");
            ComboBoxProductSelect.Items.Add("VTT141U0xxx1xx000");
            ComboBoxProductSelect.Items.Add("VTT141U1xxx0xx000");
            ComboBoxProductSelect.Items.Add("VTT141U1xxx1xx000");
            ComboBoxProductSelect.Items.Add("VTT142U0xxx0xx000");
            ComboBoxProductSelect.Items.Add("VTT142U2xxx0xx000");
            ComboBoxProductSelect.Items.Add("VTT142U0xxx1xx000");
            ComboBoxProductSelect.Items.Add("VTT142U1xxx0xx000");
            ComboBoxProductSelect.Items.Add("VTT142U1xxx1xx000");

            //------------------------------------Check initialized------------------------------------
            InitValue = (string)Registry.GetValue(Path, "Init", "false");
            // A missing key gives null and a missing value gives "false"; both mean the station is
            // not set up yet. The modal password dialog then runs, and the instrument registry
            // values are not read during this Load.
            if (InitValue == "false" || InitValue == null)
            {
                DialogPasswordSetup.Default.ShowDialog();
            }
            else
            {
                //------------------------------------Get instrument------------------------------------
                ModuleCalibration.Martel_Is_Measuring = (string)Registry.GetValue(Path, "Martel", "No File");
                // Each instrument value falls back to "No File" when its registry value is absent.
                // For the three On/Off flags, that fallback ends up in a switch default and its
                // message box.
                ModuleCalibration.Agilent_34405A = (string)Registry.GetValue(Path, "34405A", "No File");
                ModuleCalibration.Agilent_34410A = (string)Registry.GetValue(Path, "34410A", "No File");
                ModuleCalibration.MartelComPort = (string)Registry.GetValue(Path, "MartelComPort", "No File");
                // SerialPort throws when PortName is changed on an open port, so an open
                // connection keeps its current port and the stored name is only applied while
                // closed.
                if (!FormMartel3001.Default.Martel_3001ComPort.IsOpen)
                    FormMartel3001.Default.Martel_3001ComPort.PortName = ModuleCalibration.MartelComPort; // the station's voltage source (Setup_100mV/1000mV)
                ModuleCalibration.CurrentUSBName = (string)Registry.GetValue(Path, "CurrentUSBName", "No File");
                ModuleCalibration.Fluke_525A = (string)Registry.GetValue(Path, "Fluke_525A", "No File");
                ModuleCalibration.MeaTest_M612 = (string)Registry.GetValue(Path, "MeaTest_M612", "No File");
                ModuleCalibration.RtdComPort = (string)Registry.GetValue(Path, "RtdSimulatorPort", "No File");




                // Matching is exact and case-sensitive: only "On" and "Off" select a branch. "No
                // File", null or any other spelling shows the message and sets no online flag.
                switch (ModuleCalibration.Martel_Is_Measuring)
                {
                    case "On":
                        Label1Rtd.Text = "RTD Martel Port = " + ModuleCalibration.MartelComPort;
                        // In this branch, one serial instrument supplies the RTD side, and the
                        // current label tells the operator that current is handled manually.
                        ModuleCalibration.MartelOnLine = true;
                        Label1Current.Text = "Currnet manuel";
                        break;

                    case "Off":
                        // The current meter is used only when the top-level flag is "Off". "On"
                        // and "Off" choose which of the two model radio buttons is checked, and
                        // both then show the shared meter form without blocking.
                        switch (ModuleCalibration.Agilent_34405A)
                        {
                            case "On":
                                Label1Current.Text = "Agilent 34405A Name = " + ModuleCalibration.CurrentUSBName;
                                StartCalibration201.Default.RadioButtonAgilent33405.Checked = true; // the model FormAgilent reads
                                FormAgilent.Default.Show();
                                break;

                            case "Off":
                                Label1Current.Text = "Agilent 34410A Name = " + ModuleCalibration.CurrentUSBName;
                                StartCalibration201.Default.RadioButtonAgilent33410.Checked = true;
                                FormAgilent.Default.Show();
                                break;

                            default:
                                MessageBox.Show("Agilent instrument can only be On or Off");
                                break;
                        }

                        // Chooses the RTD source. Each branch labels the port read from
                        // "RtdSimulatorPort" and sets the matching online flag, which
                        // ModuleCalibration reads.
                        switch (ModuleCalibration.Fluke_525A)
                        {
                            case "On":
                                Label1Rtd.Text = "Fluke 525A Port = " + ModuleCalibration.RtdComPort;
                                ModuleCalibration.FlukeOnLine = true;
                                break;

                            case "Off":
                                Label1Rtd.Text = "MeaTest Port = " + ModuleCalibration.RtdComPort;
                                ModuleCalibration.MeaTestOnLine = true;
                                break;

                            default:
                                MessageBox.Show("Fluke 525A instrument can only be On or Off");
                                break;
                        }
                        break;

                    default:
                        MessageBox.Show("Martel instrument can only be On or Off");
                        break;
                }
            }
        }
        #endregion

        #region AutoCalibrationFunction

        /// <summary>
        /// The whole automatic calibration runs as short state steps, one per tick, on the UI
        /// thread. A long step delays painting and clicks until it returns.
        /// </summary>
        public void TimerCalibrationManager_Tick(object sender, EventArgs e)
        {
            ModuleCalibration.AutoCalibrationManager();
        }

        /// <summary>
        /// The calibration setup dialog opens only when the password dialog returns OK. Cancelling
        /// it leaves the settings unchanged.
        /// </summary>
        public void ButtonUpDate_Click(object sender, EventArgs e)
        {
            if (DialogPasswordSetup.Default.ShowDialog() == DialogResult.OK)
                DialogCalibration.Default.ShowDialog();
        }

        /// <summary>
        /// Sets the Start state before enabling the timer, so the first tick already sees it.
        /// Disabling START blocks a second start while a run is active.
        /// </summary>
        public void ButtonStart_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.Start;
            ButtonStop.Enabled = true;
            ButtonStart.Enabled = false;
            TimerCalibrationManager.Enabled = true;
        }

        /// <summary>
        /// Only changes the state. The timer keeps ticking and this handler leaves both buttons as
        /// they are, so reacting to Stopped is left to AutoCalibrationManager on its next tick.
        /// </summary>
        public void ButtonStop_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.Stopped;
        }

        #endregion

        #region InitInstrument

        /// <summary>
        /// Disables its own button, so a second click cannot queue the load again. The state it
        /// sets is LoadOPMParameters_1x4, and TimerInitDevice performs the work; ButtonDone
        /// re-enables the button.
        /// </summary>
        public void Button_INIT_OPM_1CH_Click(object sender, EventArgs e)
        {
            Button_INIT_OPM_1CH.Enabled = false;
            ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.LoadOPMParameters_1x4;
            TimerInitDevice.Enabled = true;
        }

        /// <summary>
        /// StatusChanged is cleared before "WAIT" is written, so TextBoxStatus_TextChanged accepts
        /// the text and sets StatusLine to "WAIT". In the other order, a still-set flag would turn
        /// StatusLine into "OVERRUNNING".
        /// </summary>
        public void Button_INIT_OPM_2CH_Click(object sender, EventArgs e)
        {
            Button_INIT_OPM_2CH.Enabled = false;
            ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.LoadOPMParameters_2x3;
            TimerInitDevice.Enabled = true;
            ModuleCalibration.StatusChanged = false;
            TextBoxStatus.Text = "WAIT";
        }

        /// <summary>
        /// UpDateC520 is checked first. Only on success is the IPM load state set and the device
        /// timer started. On failure, the flag is cleared so that "ERROR" is accepted as the
        /// StatusLine and no device step begins.
        /// </summary>
        public void Button_INIT_IPM_1x4_Click(object sender, EventArgs e)
        {
            if (ModuleCalibration.UpDateC520())
            {
                ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.LoadIPMParameters;
                TimerInitDevice.Enabled = true;
            }
            else
            {
                ModuleCalibration.StatusChanged = false;
                TextBoxStatus.Text = "ERROR";
            }
        }

        /// <summary>
        /// Used by Button_INIT_IPM_2x3. It works like the 1x4 handler but checks UpDateR520 and
        /// selects LoadIPMParameters_2x3.
        /// </summary>
        public void Button_INIT_IPM_2x4_Click(object sender, EventArgs e)
        {
            if (ModuleCalibration.UpDateR520())
            {
                ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.LoadIPMParameters_2x3;
                TimerInitDevice.Enabled = true;
            }
            else
            {
                ModuleCalibration.StatusChanged = false;
                TextBoxStatus.Text = "ERROR";
            }
        }

        /// <summary>
        /// Re-enables the five setup buttons, zeroes the timeout counter and sends the device
        /// manager to ResetButtons. The status box is cleared while the flag may still be set:
        /// after an earlier "READY", the empty text makes StatusLine "OVERRUNNING"; with the flag
        /// clear, it becomes "CASE ELSE ". Clearing the flag last leaves the handler ready for the
        /// next message.
        /// </summary>
        public void ButtonDone_Click(object sender, EventArgs e)
        {
            Button_INIT_OPM_1CH.Enabled = true;
            Button_INIT_IPM_1x4.Enabled = true;
            Button_INIT_IPM_2x3.Enabled = true;
            Button_INIT_OPM_2CH.Enabled = true;
            ButtonHARTCommunication.Enabled = true;
            ModuleCalibration.ICTTimeOutMangaer = 0;
            ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
            TextBoxStatus.Text = "";
            ModuleCalibration.StatusChanged = false;
        }

        #endregion

        #region Timers

        public void TimerInitDevice_Tick(object sender, EventArgs e)
        {
            ModuleCalibration.TimerDeviceManager();
        }

        #endregion

        #region HartCommunication

        /// <summary>
        /// Resets the status handshake, the timeout counter and the HART retry counter before
        /// selecting StartHartCommunication. A retry therefore starts from zero attempts.
        /// </summary>
        public void ButtonHARTCommunication_Click(object sender, EventArgs e)
        {
            ButtonHARTCommunication.Enabled = false;
            ModuleCalibration.StatusChanged = false;
            TextBoxStatus.Text = "WAIT";
            ModuleCalibration.ICTTimeOutMangaer = 0;
            ModuleCalibration.NumberOfHartTry = 0;
            try
            {
                ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.StartHartCommunication;
            }
            catch (Exception ex)
            {
                // During automatic production calibration, errors go into StationErrString instead
                // of a modal box that would stop the run. The same rule is used throughout this
                // class.
                if (!Module220Global.AutoProductionCalibration)
                { MessageBox.Show(ex.ToString()); }
                else Module220Global.StationErrString = ex.ToString();
            }
            // The device timer is enabled even after an exception, so the state machine runs
            // whatever state is current.
            TimerInitDevice.Enabled = true;
        }

        /// <summary>
        /// Stores the name currently in HARTPortName, which follows the text box. Load reads it
        /// back on the next start.
        /// </summary>
        public void ButtonSaveHart_Click(object sender, EventArgs e)
        {
            Registry.SetValue(RegisterParameters, "HartPort", HARTPortName);
        }

        #endregion

        #region UpdateInstrument

        /// <summary>
        /// Turns calibration status text into a canonical
        /// ModuleCalibration.AutoCalibrationStatusLine, writes that text back into the box, and
        /// raises AutoCalibrationStatusLineChanged. The flag blocks further messages until
        /// ButtonClearMeassage_Click clears it. Exceptions are swallowed, so a failing write leaves
        /// the line and flag as they were.
        /// </summary>
        public void TextBoxStatusCalibration_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A clear flag means the last message was consumed, so a new one is accepted.
                if (!ModuleCalibration.AutoCalibrationStatusLineChanged)
                {
                    // Matching is exact and case-sensitive. Text differing by one space or letter
                    // from a label ends up as "NOT DEFINED".
                    switch (TextBoxStatusCalibration.Text)
                    {
                        case "RUN":
                            ModuleCalibration.AutoCalibrationStatusLine = "RUN";
                            break;

                        case "WAIT":
                            ModuleCalibration.AutoCalibrationStatusLine = "WAIT";
                            break;

                        case "CONNECT VOLTAGE":
                            ModuleCalibration.AutoCalibrationStatusLine = "CONNECT VOLTAGE";
                            break;

                        case "LOW VOLTAGE MEASURING":
                            ModuleCalibration.AutoCalibrationStatusLine = "LOW VOLTAGE MEASURING";
                            break;

                        case "HIGH VOLTAGE MEASURING":
                            ModuleCalibration.AutoCalibrationStatusLine = "HIGH VOLTAGE MEASURING";
                            break;

                        case "CONNECT RESISTANCE":
                            ModuleCalibration.AutoCalibrationStatusLine = "CONNECT RESISTANCE";
                            break;

                        case "RESISTANCE MEASURING":
                            ModuleCalibration.AutoCalibrationStatusLine = "RESISTANCE MEASURING";
                            break;

                        case "TRANSFER PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "TRANSFER PARAMETERS";
                            break;

                        case "DISCONNECT INSTRUMENTS":
                            ModuleCalibration.AutoCalibrationStatusLine = "DISCONNECT INSTRUMENTS";
                            break;

                        case "SAVE IPM":
                            ModuleCalibration.AutoCalibrationStatusLine = "SAVE IPM";
                            break;

                        case "SAVE OPM":
                            ModuleCalibration.AutoCalibrationStatusLine = "SAVE OPM";
                            break;

                        case "TRANSFER USER PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "TRANSFER USER PARAMETERS";
                            break;

                        case "SAVE USER PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "SAVE USER PARAMETERS";
                            break;

                        case "READY":
                            ModuleCalibration.AutoCalibrationStatusLine = "READY";
                            break;

                        case "CANCEL":
                            ModuleCalibration.AutoCalibrationStatusLine = "CANCEL";
                            break;

                        case "STOP":
                            ModuleCalibration.AutoCalibrationStatusLine = "STOP";
                            break;

                        case "END":
                            ModuleCalibration.AutoCalibrationStatusLine = "END";
                            break;

                        case "ERROR":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR";
                            break;

                        case "START HART TEST":
                            ModuleCalibration.AutoCalibrationStatusLine = "START HART TEST";
                            break;

                        case "SET LOW VOLTAGE":
                            ModuleCalibration.AutoCalibrationStatusLine = "SET LOW VOLTAGE";
                            break;

                        case "SET LOW VOLTAGE READY":
                            ModuleCalibration.AutoCalibrationStatusLine = "SET LOW VOLTAGE READY";
                            break;

                        case "SET HIGH VOLTAGE":
                            ModuleCalibration.AutoCalibrationStatusLine = "SET HIGH VOLTAGE";
                            break;

                        case "SET HIGH VOLTAGE READY":
                            ModuleCalibration.AutoCalibrationStatusLine = "SET HIGH VOLTAGE READY";
                            break;

                        case "SET RESISTANCE":
                            ModuleCalibration.AutoCalibrationStatusLine = "SET RESISTANCE";
                            break;

                        case "SET RESISTANCE READY":
                            ModuleCalibration.AutoCalibrationStatusLine = "SET RESISTANCE READY";
                            break;

                        case "HART COMMUNICATION READY":
                            ModuleCalibration.AutoCalibrationStatusLine = "HART COMMUNICATION READY";
                            break;

                        case "ERROR: HART ID":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: HART ID";
                            break;

                        case "ERROR: HART COMMUNICATION":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: HART COMMUNICATION";
                            break;

                        case "ERROR: CONTROLLING CURRENT":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: CONTROLLING CURRENT";
                            break;

                        case "ERROR: COMMUNICATION":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: COMMUNICATION";
                            break;

                        case "ERROR: SAVEING USER PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: SAVEING USER PARAMETERS";
                            break;

                        case "ERROR: SAVE USER PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: SAVE USER PARAMETERS";
                            break;

                        case "ERROR: SAVE IPM PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: SAVE IPM PARAMETERS";
                            break;

                        // The stored text differs from the first case label, so the box shows
                        // "ERROR: SAVE OPM PARAMETERS" after the write-back (its own label keeps it
                        // when the write-back re-enters). A later check against "ERROR: SAVE OPM"
                        // will not match the box.
                        case "ERROR: SAVE OPM":
                        case "ERROR: SAVE OPM PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: SAVE OPM PARAMETERS";
                            break;

                        // The stored text differs from the first case label and is listed as the
                        // second, so the re-entrant call keeps it. Code comparing
                        // AutoCalibrationStatusLine must use the stored text.
                        case "ERROR: TRANSFER PARAMETERS":
                        case "ERROR: TRANSFER PARAMETERS PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: TRANSFER PARAMETERS PARAMETERS";
                            break;

                        case "ERROR: SAVE PARAMETERS":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: SAVE PARAMETERS";
                            break;

                        case "ERROR: IPM LOGFILE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IPM LOGFILE";
                            break;

                        case "ERROR: IPM MEASSAGE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IPM MEASSAGE";
                            break;

                        case "ERROR: IPM MEASURING STATE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IPM MEASURING STATE";
                            break;

                        case "ERROR: IPM LOW VOLTAGE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IPM LOW VOLTAGE";
                            break;

                        case "ERROR: IPM HIGH VOLTAGE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IPM HIGH VOLTAGE";
                            break;

                        case "ERROR: IPM RESISTANCE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IPM RESISTANCE";
                            break;

                        case "ERROR: INIT INSTRUMENT":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: INIT INSTRUMENT";
                            break;

                        case "ERROR: VALUE CURRENT":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: VALUE CURRENT";
                            break;

                        case "ERROR: READING CURRENT":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: READING CURRENT";
                            break;

                        case "ERROR: READING USER FILE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: READING USER FILE";
                            break;

                        case "ERROR: TIMEOUT MANAGER":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: TIMEOUT MANAGER";
                            break;

                        case "ERROR: IN HART NUMBER FILE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IN HART NUMBER FILE";
                            break;

                        case "ERROR: MANAGER":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: MANAGER";
                            break;

                        case "ERROR: READING FACTORY PM":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: READING FACTORY PM";
                            break;

                        case "ERROR: NEXT STATE":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: NEXT STATE";
                            break;

                        case "ERROR: IN DATA":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: IN DATA";
                            break;

                        case "ERROR: TIMEOUT":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: TIMEOUT";
                            break;

                        // The stored text differs from the first case label and is listed as the
                        // second, so the re-entrant call keeps it.
                        case "ERROR: NonRecverable Error":
                        case "ERROR: : NonRecverable Error":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR: : NonRecverable Error";
                            break;

                        // The stored text differs from the first case label and is listed as the
                        // second, so the re-entrant call keeps it.
                        case "ERROR: IPM Reset":
                        case "ERROR:IPM Reset":
                            ModuleCalibration.AutoCalibrationStatusLine = "ERROR:IPM Reset";
                            break;

                        // An empty box maps to an empty line, so clearing the box still sets the
                        // flag and blocks the next message.
                        case "":
                            ModuleCalibration.AutoCalibrationStatusLine = "";
                            break;

                        // Any unknown text becomes "NOT DEFINED". That text is itself not a label,
                        // so the re-entrant call maps it to "NOT DEFINED" again. It is the same
                        // text, so no further TextChanged follows and the recursion ends.
                        default:
                            ModuleCalibration.AutoCalibrationStatusLine = "NOT DEFINED";
                            break;
                    }
                    // The write-back raises TextChanged again before the flag is set, so this
                    // handler runs once more. With "RUN": the inner call maps "RUN" to "RUN",
                    // assigns identical text (no new event) and sets the flag. The outer call then
                    // sets it again.
                    TextBoxStatusCalibration.Text = ModuleCalibration.AutoCalibrationStatusLine;
                    // Set after the write-back on purpose. Setting it first would send the
                    // re-entrant call into the error branch.
                    ModuleCalibration.AutoCalibrationStatusLineChanged = true;
                }
                else
                {
                    // Any text change while a message is still unconsumed is reported as an error,
                    // not queued. The line keeps the earlier message.
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in TextBoxStatusCalibration_TextChanged");
                    }
                    else Module220Global.StationErrString = "Error in TextBoxStatusCalibration_TextChanged";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Used by ButtonContinue. It consumes the current message by emptying the line and
        /// clearing the flag, and only then advances the automatic calibration. The next state can
        /// therefore post a new message straight away.
        /// </summary>
        public void ButtonClearMeassage_Click(object sender, EventArgs e)
        {
            ModuleCalibration.AutoCalibrationStatusLine = "";
            ModuleCalibration.AutoCalibrationStatusLineChanged = false;
            ModuleCalibration.NextStateAutoCalibration();
        }

        /// <summary>
        /// Handles the device status box, using StatusChanged as the guard. Unlike the calibration
        /// box, it writes nothing back, so the box keeps the raw text while StatusLine may hold a
        /// different form. Exceptions are swallowed.
        /// </summary>
        public void TextBoxStatus_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // StatusChanged must be false for a message to be accepted. Each accepted case
                // sets it true, and the buttons clear it again before writing their own text.
                if (!ModuleCalibration.StatusChanged)
                {
                    switch (TextBoxStatus.Text)
                    {
                        // Both "READY UNKNOWN" and "READY JALDETO" produce the same StatusLine.
                        case "READY UNKNOWN":
                            ModuleCalibration.StatusLine = "READY JALDETO";
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "READY JALDETO":
                            ModuleCalibration.StatusLine = "READY JALDETO";
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "READY SYMEZA":
                            ModuleCalibration.StatusLine = ("READY SYMEZA");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "HART_PORT_ERROR":
                            ModuleCalibration.StatusLine = "HART_PORT_ERROR";
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "ERROR":
                            ModuleCalibration.StatusLine = "ERROR";
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "ERROR TIMOUT":
                            ModuleCalibration.StatusLine = ("ERROR TIMOUT");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "ERROR CALIBRATION":
                            ModuleCalibration.StatusLine = ("ERROR CALIBRATION");
                            ModuleCalibration.StatusChanged = true;
                            break;
                        // The label lacks the final letter, but the stored line has it. The box
                        // keeps showing the shorter text, since nothing is written back.
                        case "ERROR IPM RESE":
                            ModuleCalibration.StatusLine = ("ERROR IPM RESET");
                            ModuleCalibration.StatusChanged = true;
                            break;
                        // Also matched on the shorter form and stored with the final letter.
                        case "ERROR NON RECVERABL":
                            ModuleCalibration.StatusLine = ("ERROR NON RECVERABLE");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "WAIT":
                            ModuleCalibration.StatusLine = ("WAIT");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "READY":
                            ModuleCalibration.StatusLine = ("READY");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "RUN":
                            ModuleCalibration.StatusLine = ("RUN");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        case "NOT_DEFINED":
                            ModuleCalibration.StatusLine = ("NOT_DEFINED");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        // "STOP" is accepted but stored as "NOT_DEFINED".
                        // ButtonStopCalibrateLoop_Click writes this text.
                        case "STOP":
                            ModuleCalibration.StatusLine = ("NOT_DEFINED");
                            ModuleCalibration.StatusChanged = true;
                            break;

                        // Unknown text is kept with a prefix: for example, "BUSY" becomes "CASE
                        // ELSE BUSY" and an empty box gives "CASE ELSE ". It still counts as
                        // accepted and sets the flag.
                        default:
                            ModuleCalibration.StatusLine = "CASE ELSE " + TextBoxStatus.Text;
                            ModuleCalibration.StatusChanged = true;
                            break;
                    }
                }
                else
                {
                    // The flag stays true, so every later text also gives "OVERRUNNING" until a
                    // button or other code clears StatusChanged.
                    ModuleCalibration.StatusLine = ("OVERRUNNING");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs for every keystroke in the port box and once during InitializeComponent. Closing
        /// the port first means a new name is never used alongside a connection still held on the
        /// old one.
        /// </summary>
        public void TextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors from Close are ignored, so a port that is not open does not stop the name
                // update.
                HARTPort.Close();
            }
            catch (Exception)
            {
            }

            HARTPortName = TextBoxHartPortName.Text;
        }

        #endregion

        #region ProductSelect

        /// <summary>
        /// Uses the combo's Text, which after a selection is the chosen code. The typed text only
        /// reaches ReadDefaultFiles when an edit also changes the selected index.
        /// </summary>
        public void ComboBoxProductSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            ReadDefaultFiles(combo.Text);
        }

        /// <summary>
        /// Looks up the factory and user file names for a product code in its own registry subkey.
        /// It ticks the five read-only option boxes to match the variant, then shows both names.
        /// Every 70… code shares its option pattern with one VTT… code but reads its own subkey, so
        /// the two can hold different files.
        /// </summary>
        private void ReadDefaultFiles(string Product)
        {
            // These placeholders are overwritten at the end on every path, including the default
            // branch.
            LabelFactoryFile.Text = "Not defined";
            LabelUserFile.Text = "Not defined";

            //------------------------------------Go for the producttype ------------------------------------
            switch (Product)
            {
                // For example, "70C5200010" reads RegisterParameters + "70C5200010". A missing
                // value gives "0000" and a missing subkey gives null. Only the C box is ticked.
                case "70C5200010":
                    // KONSTANT 520 C
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70C5200010", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70C5200010", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                // Same option pattern as "70C5200010", but with its own subkey.
                case "VTT141U0xxx0xx000":
                    //Konstant 520 C (VTT141U0xxx0xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U0xxx0xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U0xxx0xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "70C520N010":
                    //KONSTANT 520 C N
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70C520N010", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70C520N010", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = true;
                    // The N variants differ from the plain ones only by the nL box.
                    CheckBoxnL.Checked = true;
                    break;

                case "VTT141U2xxx0xx000":
                    //Konstant 520 C N (VTT141U2xxx0xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U2xxx0xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U2xxx0xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = true;
                    break;

                case "70C5200S10":
                    //KONSTANT 520 C S
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70C5200S10", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70C5200S10", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT141U0xxx1xx000":
                    //Konstant 520 C S (VTT141U0xxx1xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U0xxx1xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U0xxx1xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "70C520X010":
                    //KONSTANT 520 C_X
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70C520X010", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70C520X010", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT141U1xxx0xx000":
                    //Konstant 520 C X (VTT141U1xxx0xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U1xxx0xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U1xxx0xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "70C520XS10":
                    //KONSTANT 520 C_X_S
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70C520XS10", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70C520XS10", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT141U1xxx1xx000":
                    //Konstant 520 C X S (VTT141U1xxx1xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U1xxx1xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT141U1xxx1xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = false;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = true;
                    CheckBoxnL.Checked = false;
                    break;

                case "70R5200010":
                    //KONSTANT 520 R
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70R5200010", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70R5200010", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT142U0xxx0xx000":
                    //Konstant 520 R (VTT142U0xxx0xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U0xxx0xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U0xxx0xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "70R520N010":
                    // KONSTANT 520 R N
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70R520N010", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70R520N010", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = true;
                    break;

                case "VTT142U2xxx0xx000":
                    //Konstant 520 R N (VTT142U2xxx0xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U2xxx0xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U2xxx0xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = true;
                    break;

                case "70R5200S10":
                    //KONSTANT 520 R S
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70R5200S10", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70R5200S10", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT142U0xxx1xx000":
                    //Konstant 520 R S (VTT142U0xxx1xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U0xxx1xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U0xxx1xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = false;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "70R520X010":
                    //KONSTANT 520 R_X
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70R520X010", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70R520X010", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT142U1xxx0xx000":
                    //Konstant 520 R X (VTT142U1xxx0xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U1xxx0xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U1xxx0xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = false;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "70R520XS10":
                    //KONSTANT 520 R_X_S
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "70R520XS10", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "70R520XS10", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                case "VTT142U1xxx1xx000":
                    //Konstant 520 R X S (VTT142U1xxx1xx000)
                    ModuleCalibration.FactoryFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U1xxx1xx000", "FactoryFile", "0000");
                    ModuleCalibration.UserFileName = (string)Registry.GetValue(RegisterParameters + "VTT142U1xxx1xx000", "UserFile", "0000");
                    CheckBoxRType.Checked = true;
                    CheckBoxEX.Checked = true;
                    CheckBoxSIL.Checked = true;
                    CheckBoxCType.Checked = false;
                    CheckBoxnL.Checked = false;
                    break;

                // Unknown codes change neither file name nor any check box. The labels below then
                // show the names left from the previous product, or whatever ModuleCalibration
                // held before.
                default:
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Not defind ProductType");
                    }
                    else Module220Global.StationErrString = "Not defind ProductType";
                    break;
            }
            // A null name from a missing subkey gives "Not in use: (  )" here, and an empty user
            // label below.
            LabelFactoryFile.Text = "Not in use: ( " + ModuleCalibration.FactoryFileName + " )";
            LabelUserFile.Text = ModuleCalibration.UserFileName;
        }
        /// <summary>
        /// Appends the text exactly as given, with no line break added, so callers supply their
        /// own. On calibration station 6, the same text is also appended to the main window's log.
        /// </summary>
        public void UpDateRichBox(string NewLine)
        {
            RichTextBoxAutoCalibration_520.AppendText(NewLine);

            switch (Module220Global.CalibrationStation)
            {
                case 6:
                    FormMainScorpion.Default.RichTextLog.AppendText(NewLine);
                    break;

                default:
                    break;
            }
        }

        #endregion

        #region Build In the ProcessManager

        /// <summary>
        /// Starts one manual step of the calibration manager. The four step buttons and START are
        /// disabled so that only one step runs at a time; STOP stays available. The same pattern
        /// repeats for the high voltage, resistance and HART test steps.
        /// </summary>
        public void ButtonSetLowVoltage_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.SetLowVoltage;
            ButtonSetLowVoltage.Enabled = false;
            ButtonSetHighVoltage.Enabled = false;
            ButtonSetResistance.Enabled = false;
            ButtonHartTest.Enabled = false;
            ButtonStop.Enabled = true;
            ButtonStart.Enabled = false;
            TimerCalibrationManager.Enabled = true;
        }

        public void ButtonSetHighVoltage_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.SetHighVoltage;
            ButtonSetLowVoltage.Enabled = false;
            ButtonSetHighVoltage.Enabled = false;
            ButtonSetResistance.Enabled = false;
            ButtonHartTest.Enabled = false;
            ButtonStop.Enabled = true;
            ButtonStart.Enabled = false;
            TimerCalibrationManager.Enabled = true;
        }

        public void ButtonSetResistance_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.SetResistance;
            ButtonSetLowVoltage.Enabled = false;
            ButtonSetHighVoltage.Enabled = false;
            ButtonSetResistance.Enabled = false;
            ButtonHartTest.Enabled = false;
            ButtonStop.Enabled = true;
            ButtonStart.Enabled = false;
            TimerCalibrationManager.Enabled = true;
        }

        /// <summary>
        /// Also zeroes the HART retry counter, so the test starts with a full set of attempts.
        /// </summary>
        public void ButtonHartTest_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.HARTtestStart;
            ModuleCalibration.NumberOfHartTry = 0;
            ButtonSetLowVoltage.Enabled = false;
            ButtonSetHighVoltage.Enabled = false;
            ButtonSetResistance.Enabled = false;
            ButtonHartTest.Enabled = false;
            ButtonStop.Enabled = true;
            ButtonStart.Enabled = false;
            TimerCalibrationManager.Enabled = true;
        }

        /// <summary>
        /// Disables the button before the call, which runs synchronously on the UI thread, so a
        /// second click cannot start another write.
        /// </summary>
        public void ButtonWriteSerialNumber_Click(object sender, EventArgs e)
        {
            ButtonWriteSerialNumber.Enabled = false;
            ModuleCalibration.UpdateSerialNumber();
        }

        #endregion

        #region OPM_Calibration

        /// <summary>
        /// Enables the stop button before the loop calibration starts. The device timer then runs
        /// the StartOPMCalibration state.
        /// </summary>
        public void Button_INIT_LOOP_CALIBRATION_Click(object sender, EventArgs e)
        {
            Button_INIT_LOOP_CALIBRATION.Enabled = false;
            ButtonStopCalibrateLoop.Enabled = true;
            ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.StartOPMCalibration;
            TimerInitDevice.Enabled = true;
        }

        /// <summary>
        /// Clears the flag so "STOP" is accepted, which stores "NOT_DEFINED" as StatusLine. It then
        /// marks the loop calibration stopped and sends the device manager to ResetButtons, which
        /// the next TimerInitDevice tick acts on.
        /// </summary>
        public void ButtonStopCalibrateLoop_Click(object sender, EventArgs e)
        {
            ModuleCalibration.StatusChanged = false;
            TextBoxStatus.Text = "STOP";
            // Repaints the box at once, so the operator sees "STOP" before the states change.
            TextBoxStatus.Update();
            ModuleCalibration.OPMCalibrationMode = ModuleCalibration.OPMCalibrationState.CalibrationStop;
            ModuleCalibration.StatusDeviceManager = ModuleCalibration.StatusDeviceManagerStates.ResetButtons;
        }

        #endregion
    }
}
