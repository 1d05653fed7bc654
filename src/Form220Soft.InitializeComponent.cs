/*
 * Builds the form's controls, wires their event handlers, and sets layout and default values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MineTra
{
    public partial class Form220Soft : Form
	{
        #region Normal Code
        /// <summary>
        /// Suspends layout on every container while controls are set up, then resumes it at the end
        /// so layout runs only once.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            Activated += Form220Soft_Activated;
            Load += Form220Soft_Load;
            FormClosed += Form220Soft_FormClosed;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form220Soft));
            LabelReadFromTransmitter = new Label();
            LabelTransferToTransmitter = new Label();
            Panel2 = new Panel();
            TabPage1 = new TabPage();
            TabPage1.Click += TabPage1_Click;
            GroupBoxSensorAging = new GroupBox();
            TextBoxAgingLimit = new TextBox();
            Label16 = new Label();
            RadioButtonSensorAgingDisabled = new RadioButton();
            RadioButtonSensorAgingDisabled.CheckedChanged += RadioButtonSensorAgingDisabled_CheckedChanged;
            RadioButtonSensorAgingEnable = new RadioButton();
            RadioButtonSensorAgingEnable.CheckedChanged += RadioButtonSensorAgingEnable_CheckedChanged;
            GroupBoxMeasureType = new GroupBox();
            CheckBoxBackup = new CheckBox();
            RadioButtonC1 = new RadioButton();
            RadioButtonC1.CheckedChanged += RadioButtonC1_CheckedChanged;
            RadioButtonC2 = new RadioButton();
            RadioButtonC2.CheckedChanged += RadioButtonC2_CheckedChanged;
            LabelOutputValueOnFB1 = new Label();
            RadioButtonAOC1aC2 = new RadioButton();
            RadioButtonAOC1aC2.CheckedChanged += RadioButtonAOC1aC2_CheckedChanged;
            RadioButtonMaOC1aC2 = new RadioButton();
            RadioButtonMOC1aC2 = new RadioButton();
            RadioButtonC2mC1 = new RadioButton();
            RadioButtonC1mC2 = new RadioButton();
            GroupBoxFilterTime = new GroupBox();
            TextBoxFilterTime = new TextBox();
            GroupBoxOutput = new GroupBox();
            LabelOutputMaxmA = new Label();
            LabelOutputMinmA = new Label();
            TextBoxOutputMaxmA = new TextBox();
            TextBoxOutputMinmA = new TextBox();
            ComboBoxOutput = new ComboBox();
            ComboBoxOutput.SelectedIndexChanged += ComboBoxOutput_SelectedIndexChanged;
            GroupBoxSensorLowIsolationMonitoring = new GroupBox();
            LabelIsolationLimitValue = new Label();
            LabelIsolationLimit = new Label();
            TextBoxIsolationLimit = new TextBox();
            RadioButtonSensorLowIsolationMonitoringDisabled = new RadioButton();
            RadioButtonSensorLowIsolationMonitoringDisabled.CheckedChanged += RadioButtonSensorLowIsolationMonitoringDisabled_CheckedChanged;
            RadioButtonSensorLowIsolationMonitoringEnable = new RadioButton();
            RadioButtonSensorLowIsolationMonitoringEnable.CheckedChanged += RadioButtonSensorLowIsolationMonitoringEnable_CheckedChanged;
            GroupBoxErrorIndicatin = new GroupBox();
            LabelSensorShort = new Label();
            LabelSensorBreak = new Label();
            TextBoxSensorShort = new TextBox();
            TextBoxSensorBreak = new TextBox();
            Label77 = new Label();
            ComboBoxSensorShort = new ComboBox();
            ComboBoxSensorShort.SelectedIndexChanged += ComboBoxSensorShort_SelectedIndexChanged;
            LabelSensorBreakShortDetection = new Label();
            ComboBoxErrorIndication = new ComboBox();
            ComboBoxErrorIndication.SelectedIndexChanged += ComboBoxErrorIndication_SelectedIndexChanged;
            GroupBoxOutputValues = new GroupBox();
            LabelLowerWarningOut = new Label();
            LabelUpperRangeValueOut = new Label();
            LabelUpperAlarmOut = new Label();
            LabelUpperWarningOut = new Label();
            LabelLowerAlarmOut = new Label();
            LabelLowerRangeValueOut = new Label();
            TextBoxUpperRangeValueOut = new TextBox();
            TextBoxUpperRangeValueOut.TextChanged += TextBoxUpperRangeValueOut_TextChanged;
            TextBoxUpperAlarmOut = new TextBox();
            TextBoxUpperWarningOut = new TextBox();
            TextBoxLowerWarningOut = new TextBox();
            TextBoxLowerAlarmOut = new TextBox();
            TextBoxLowerRangeValueOut = new TextBox();
            TextBoxLowerRangeValueOut.TextChanged += TextBoxLowerRangeValueOut_TextChanged;
            TabPage2 = new TabPage();
            GroupBoxFactory = new GroupBox();
            TextBoxCalibrationDate = new TextBox();
            TextBoxSerialNumber = new TextBox();
            TextBoxPcNumder = new TextBox();
            TextBoxSoftWareVer = new TextBox();
            TextBoxProductID = new TextBox();
            TextBoxFactoryID = new TextBox();
            LabelCalibrationDate = new Label();
            LabelSerialNumber = new Label();
            LabelPcNumber = new Label();
            LabelSoftWareVer = new Label();
            LabelProductID = new Label();
            LabelFactoryID = new Label();
            GroupBoxCustomSettings = new GroupBox();
            LabelDescription = new Label();
            TextBoxDescription = new TextBox();
            TextBoxTag = new TextBox();
            Label4 = new Label();
            TabPageInput = new TabPage();
            PanelInputConfiguration = new Panel();
            GroupBoxPT100Type = new GroupBox();
            ButtonEnterDatapair = new Button();
            ButtonEnterDatapair.Click += ButtonEnterDatapair_Click;
            GroupBoxSensorType = new GroupBox();
            RadioButtonOther = new RadioButton();
            RadioButtonOther.CheckedChanged += RadioButtonOther_CheckedChanged;
            RadioButtonVoltage = new RadioButton();
            RadioButtonVoltage.CheckedChanged += RadioButtonVoltage_CheckedChanged;
            RadioButtonResistance = new RadioButton();
            RadioButtonResistance.CheckedChanged += RadioButtonResistance_CheckedChanged;
            ComboBoxType = new ComboBox();
            ComboBoxType.SelectedIndexChanged += ComboBoxType_SelectedIndexChanged;
            GroupBoxSensorConnection = new GroupBox();
            ComboBoxSensorConnection = new ComboBox();
            ComboBoxSensorConnection.SelectedIndexChanged += ComboBoxSensorConnection_SelectedIndexChanged;
            GroupBoxRanges = new GroupBox();
            GroupBoxMR2 = new GroupBox();
            Label19 = new Label();
            Label20 = new Label();
            GroupBox12 = new GroupBox();
            ComboBoxUnit2 = new ComboBox();
            ComboBoxUnit2.SelectedIndexChanged += ComboBoxUnit2_SelectedIndexChanged;
            Label74 = new Label();
            Label75 = new Label();
            TextBoxC220HigerRangeInputValue = new TextBox();
            TextBoxC220HigerRangeInputValue.TextChanged += TextBox2_TextChanged;
            TextBoxC220LowerRangeInputValue = new TextBox();
            TextBoxC220LowerRangeInputValue.TextChanged += TextBox3_TextChanged;
            LabelLrV = new Label();
            LabelUrV = new Label();
            GroupBoxOutputValue = new GroupBox();
            Label17 = new Label();
            Label18 = new Label();
            LabelMinMaxUpperRangeValueOutput = new Label();
            LabelMinMaxLowerRangeValueOutput = new Label();
            TextBoxC220HigerRangeOutputValue = new TextBox();
            TextBoxC220HigerRangeOutputValue.TextChanged += TextBoxUpperRangeValueOutput_TextChanged;
            TextBoxC220LowerRangeOutputValue = new TextBox();
            TextBoxC220LowerRangeOutputValue.TextChanged += TextBoxLowerRangeValueOutput_TextChanged;
            LabelLowerRangeValueOutPut = new Label();
            LabelUpperRangeValueOutPut = new Label();
            GroupBoxInput = new GroupBox();
            LabelValidOutsideValidRange2 = new Label();
            LabelValidOutsideValidRange = new Label();
            GroupBoxUnit = new GroupBox();
            ComboBoxUnit = new ComboBox();
            ComboBoxUnit.SelectedIndexChanged += ComboBoxUnit_SelectedIndexChanged;
            LabelMinMaxUpperRangeValue = new Label();
            LabelMinMaxLowerRangeValue = new Label();
            TextBoxUpperRangeValue = new TextBox();
            TextBoxUpperRangeValue.TextChanged += TextBoxUpperRangeValue_TextChanged;
            TextBoxLowerRangeValue = new TextBox();
            TextBoxLowerRangeValue.TextChanged += TextBoxLowerRangeValue_TextChanged;
            LabelLowerRangeValue = new Label();
            LabelUpperRangeValue = new Label();
            GroupBoxErrorCorrection = new GroupBox();
            GroupBoxErrorCorrection2 = new GroupBox();
            LabelSensorErrorUpperValue2 = new Label();
            LabelSensorErrorLowerValue2 = new Label();
            TextBoxSensorErrorUpper2 = new TextBox();
            TextBoxSensorErrorLower2 = new TextBox();
            GroupBoxErrorCorrection1 = new GroupBox();
            LabelSensorErrorUpperValue = new Label();
            LabelSensorErrorLowerValue = new Label();
            TextBoxSensorErrorUpper = new TextBox();
            TextBoxSensorErrorLower = new TextBox();
            GroupBox1 = new GroupBox();
            LabelExtCJC = new Label();
            LabelWireResistanceComp = new Label();
            TextBoxExtCJC = new TextBox();
            TextBoxWireResistanceCom = new TextBox();
            PanelErrorCorrection = new Panel();
            GroupBox10 = new GroupBox();
            LabelBiasCh1 = new Label();
            TextBoxBiasCh1 = new TextBox();
            LabelBiasCh2 = new Label();
            TextBoxBiasCh2 = new TextBox();
            GroupBoxChannel1 = new GroupBox();
            GroupBoxMinValueCh1 = new GroupBox();
            TextBoxCh1MinM = new TextBox();
            TextBoxCh1MinR = new TextBox();
            LabelCh1MiM = new Label();
            LabelCh1MiR = new Label();
            GroupBoxMaxValueCh1 = new GroupBox();
            TextBoxCh1MaxM = new TextBox();
            TextBoxCh1MaxR = new TextBox();
            LabelCh1mM = new Label();
            LabelCh1mR = new Label();
            GroupBoxErrorCorrectionType = new GroupBox();
            Label11 = new Label();
            Label12 = new Label();
            Label13 = new Label();
            RadioButtonSystemErrorCorrection = new RadioButton();
            RadioButtonSystemErrorCorrection.CheckedChanged += RadioButtonSystemErrorCorrection_CheckedChanged;
            Label10 = new Label();
            Label9 = new Label();
            Label8 = new Label();
            RadioButtonSensorErrorCorrection = new RadioButton();
            RadioButtonSensorErrorCorrection.CheckedChanged += RadioButtonSensorErrorCorrection_CheckedChanged;
            PictureBox2 = new PictureBox();
            PictureBox1 = new PictureBox();
            GroupBoxChannel2 = new GroupBox();
            GroupBoxMinValueCh2 = new GroupBox();
            TextBoxCh2MinM = new TextBox();
            TextBoxCh2MinR = new TextBox();
            LabelCh2MiM = new Label();
            LabelCh2MiR = new Label();
            GroupBoxMaxValueCh2 = new GroupBox();
            TextBoxCh2MaxM = new TextBox();
            TextBoxCh2MaxR = new TextBox();
            LabelCh2MM = new Label();
            LabelCh2MR = new Label();
            ButtonCancel = new Button();
            ButtonCancel.Click += ButtonCancel_Click;
            ButtonOK = new Button();
            ButtonOK.Click += ButtonOK_Click;
            PanelEnterDatapair = new Panel();
            GroupBoxNoOfDatapair = new GroupBox();
            ButtonApplyNoOfChannel = new Button();
            ButtonApplyNoOfChannel.Click += ButtonApplyNoOfChannel_Click;
            Label82 = new Label();
            TextBoxNoOfDatapair = new TextBox();
            TextBoxNoOfDatapair.LostFocus += TextBoxNoOfDatapair_LostFocus;
            GroupBoxDataPairColumn5 = new GroupBox();
            LabelSecondList5 = new Label();
            TextBoxNo50_2 = new TextBox();
            LabelPanelDataPairUnitColumn5 = new Label();
            TextBoxNo50_1 = new TextBox();
            Label81 = new Label();
            LabelNo50 = new Label();
            TextBoxNo49_2 = new TextBox();
            TextBoxNo49_1 = new TextBox();
            LabelNo49 = new Label();
            TextBoxNo48_2 = new TextBox();
            TextBoxNo48_1 = new TextBox();
            LabelNo48 = new Label();
            TextBoxNo47_2 = new TextBox();
            TextBoxNo47_1 = new TextBox();
            LabelNo47 = new Label();
            TextBoxNo46_2 = new TextBox();
            TextBoxNo46_1 = new TextBox();
            LabelNo46 = new Label();
            TextBoxNo45_2 = new TextBox();
            TextBoxNo45_1 = new TextBox();
            LabelNo45 = new Label();
            TextBoxNo44_2 = new TextBox();
            TextBoxNo44_1 = new TextBox();
            LabelNo44 = new Label();
            TextBoxNo43_2 = new TextBox();
            TextBoxNo43_1 = new TextBox();
            LabelNo43 = new Label();
            TextBoxNo42_2 = new TextBox();
            TextBoxNo42_1 = new TextBox();
            LabelNo42 = new Label();
            TextBoxNo41_2 = new TextBox();
            TextBoxNo41_1 = new TextBox();
            LabelNo41 = new Label();
            GroupBoxDataPairColumn4 = new GroupBox();
            LabelSecondList4 = new Label();
            TextBoxNo40_2 = new TextBox();
            LabelPanelDataPairUnitColumn4 = new Label();
            TextBoxNo40_1 = new TextBox();
            Label78 = new Label();
            LabelNo40 = new Label();
            TextBoxNo39_2 = new TextBox();
            TextBoxNo39_1 = new TextBox();
            LabelNo39 = new Label();
            TextBoxNo38_2 = new TextBox();
            TextBoxNo38_1 = new TextBox();
            LabelNo38 = new Label();
            TextBoxNo37_2 = new TextBox();
            TextBoxNo37_1 = new TextBox();
            LabelNo37 = new Label();
            TextBoxNo36_2 = new TextBox();
            TextBoxNo36_1 = new TextBox();
            LabelNo36 = new Label();
            TextBoxNo35_2 = new TextBox();
            TextBoxNo35_1 = new TextBox();
            LabelNo35 = new Label();
            TextBoxNo34_2 = new TextBox();
            TextBoxNo34_1 = new TextBox();
            LabelNo34 = new Label();
            TextBoxNo33_2 = new TextBox();
            TextBoxNo33_1 = new TextBox();
            LabelNo33 = new Label();
            TextBoxNo32_2 = new TextBox();
            TextBoxNo32_1 = new TextBox();
            LabelNo32 = new Label();
            TextBoxNo31_2 = new TextBox();
            TextBoxNo31_1 = new TextBox();
            LabelNo31 = new Label();
            GroupBoxDataPairColumn3 = new GroupBox();
            LabelSecondList3 = new Label();
            TextBoxNo30_2 = new TextBox();
            LabelPanelDataPairUnitColumn3 = new Label();
            TextBoxNo30_1 = new TextBox();
            Label14 = new Label();
            LabelNo30 = new Label();
            TextBoxNo29_2 = new TextBox();
            TextBoxNo29_1 = new TextBox();
            LabelNo29 = new Label();
            TextBoxNo28_2 = new TextBox();
            TextBoxNo28_1 = new TextBox();
            LabelNo28 = new Label();
            TextBoxNo27_2 = new TextBox();
            TextBoxNo27_1 = new TextBox();
            LabelNo27 = new Label();
            TextBoxNo26_2 = new TextBox();
            TextBoxNo26_1 = new TextBox();
            LabelNo26 = new Label();
            TextBoxNo25_2 = new TextBox();
            TextBoxNo25_1 = new TextBox();
            LabelNo25 = new Label();
            TextBoxNo24_2 = new TextBox();
            TextBoxNo24_1 = new TextBox();
            LabelNo24 = new Label();
            TextBoxNo23_2 = new TextBox();
            TextBoxNo23_1 = new TextBox();
            LabelNo23 = new Label();
            TextBoxNo22_2 = new TextBox();
            TextBoxNo22_1 = new TextBox();
            LabelNo22 = new Label();
            TextBoxNo21_2 = new TextBox();
            TextBoxNo21_1 = new TextBox();
            LabelNo21 = new Label();
            GroupBoxDataPairColumn2 = new GroupBox();
            LabelSecondList2 = new Label();
            TextBoxNo20_2 = new TextBox();
            LabelPanelDataPairUnitColumn2 = new Label();
            Label5 = new Label();
            TextBoxNo20_1 = new TextBox();
            LabelNo20 = new Label();
            TextBoxNo19_2 = new TextBox();
            TextBoxNo19_1 = new TextBox();
            LabelNo19 = new Label();
            TextBoxNo18_2 = new TextBox();
            TextBoxNo18_1 = new TextBox();
            LabelNo18 = new Label();
            TextBoxNo17_2 = new TextBox();
            TextBoxNo17_1 = new TextBox();
            LabelNo17 = new Label();
            TextBoxNo16_2 = new TextBox();
            TextBoxNo16_1 = new TextBox();
            LabelNo16 = new Label();
            TextBoxNo15_2 = new TextBox();
            TextBoxNo15_1 = new TextBox();
            LabelNo15 = new Label();
            TextBoxNo14_2 = new TextBox();
            TextBoxNo14_1 = new TextBox();
            LabelNo14 = new Label();
            TextBoxNo13_2 = new TextBox();
            TextBoxNo13_1 = new TextBox();
            LabelNo13 = new Label();
            TextBoxNo12_2 = new TextBox();
            TextBoxNo12_1 = new TextBox();
            LabelNo12 = new Label();
            TextBoxNo11_2 = new TextBox();
            TextBoxNo11_1 = new TextBox();
            LabelNo11 = new Label();
            GroupBoxDataPairColumn1 = new GroupBox();
            LabelSecondList1 = new Label();
            LabelPanelDataPairUnitColumn1 = new Label();
            LabelNoList1 = new Label();
            TextBoxNo10_2 = new TextBox();
            TextBoxNo10_1 = new TextBox();
            LabelNo10 = new Label();
            TextBoxNo9_2 = new TextBox();
            TextBoxNo9_1 = new TextBox();
            LabelNo9 = new Label();
            TextBoxNo8_2 = new TextBox();
            TextBoxNo8_1 = new TextBox();
            LabelNo8 = new Label();
            TextBoxNo7_2 = new TextBox();
            TextBoxNo7_1 = new TextBox();
            LabelNo7 = new Label();
            TextBoxNo6_2 = new TextBox();
            TextBoxNo6_1 = new TextBox();
            LabelNo6 = new Label();
            TextBoxNo5_2 = new TextBox();
            TextBoxNo5_1 = new TextBox();
            LabelNo5 = new Label();
            TextBoxNo4_2 = new TextBox();
            TextBoxNo4_1 = new TextBox();
            LabelNo4 = new Label();
            TextBoxNo3_2 = new TextBox();
            TextBoxNo3_1 = new TextBox();
            LabelNo3 = new Label();
            TextBoxNo2_2 = new TextBox();
            TextBoxNo2_1 = new TextBox();
            LabelNo2 = new Label();
            TextBoxNo1_2 = new TextBox();
            TextBoxNo1_1 = new TextBox();
            LabelNo1 = new Label();
            ButtonCancelDatapair = new Button();
            ButtonCancelDatapair.Click += ButtonCancelDatapair_Click;
            ButtonOkDataPair = new Button();
            ButtonOkDataPair.Click += ButtonOkDataPair_Click;
            TabControl1 = new TabControl();
            StatusStrip1 = new StatusStrip();
            MenuStripMicroPAQ = new MenuStrip();
            MicroPAQToolStripMenuItem = new ToolStripMenuItem();
            OpenToolStripMenuItem = new ToolStripMenuItem();
            OpenToolStripMenuItem.Click += ButtonOpenC220File_Click;
            SaveToolStripMenuItem = new ToolStripMenuItem();
            SaveToolStripMenuItem.Click += ButtonSaveC220File_Click;
            PrintToolStripMenuItem = new ToolStripMenuItem();
            PrintToolStripMenuItem.Click += Button1_Click;
            ToolStripSeparator2 = new ToolStripSeparator();
            TransferToTransmitterToolStripMenuItem = new ToolStripMenuItem();
            TransferToTransmitterToolStripMenuItem.Click += TransferToTransmitterToolStripMenuItem_Click;
            ReadFromTransmitterToolStripMenuItem = new ToolStripMenuItem();
            ReadFromTransmitterToolStripMenuItem.Click += ReadFromTransmitterToolStripMenuItem_Click;
            ToolStripSeparator1 = new ToolStripSeparator();
            ErrorCorrectionToolStripMenuItem = new ToolStripMenuItem();
            ErrorCorrectionToolStripMenuItem.Click += ErrorCorrectionToolStripMenuItem_Click;
            ToolStripSeparator3 = new ToolStripSeparator();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            TimerTransfer = new System.Windows.Forms.Timer(components);
            TimerTransfer.Tick += TimerTransfer_Tick;
            Label1 = new Label();
            Label21 = new Label();
            Label22 = new Label();
            Label23 = new Label();
            Label24 = new Label();
            Button4 = new Button();
            Button4.Click += Button4_Click;
            Button1 = new Button();
            Button1.Click += Button1_Click;
            ButtonOpenC220File = new Button();
            ButtonOpenC220File.Click += ButtonOpenC220File_Click;
            ButtonSaveC220File = new Button();
            ButtonSaveC220File.Click += ButtonSaveC220File_Click;
            ButtonErrorCorrection = new Button();
            ButtonErrorCorrection.Click += ButtonErrorCorrection_Click_1;
            ButtonTransferToTransmitter = new Button();
            ButtonTransferToTransmitter.Click += ButtonTransferToTransmitter_Click;
            ButtonReadFromTransmitter = new Button();
            ButtonReadFromTransmitter.Click += ButtonReadFromTransmitter_Click;
            Component2201 = new Component220(components);
            TabPage1.SuspendLayout();
            GroupBoxSensorAging.SuspendLayout();
            GroupBoxMeasureType.SuspendLayout();
            GroupBoxFilterTime.SuspendLayout();
            GroupBoxOutput.SuspendLayout();
            GroupBoxSensorLowIsolationMonitoring.SuspendLayout();
            GroupBoxErrorIndicatin.SuspendLayout();
            GroupBoxOutputValues.SuspendLayout();
            TabPage2.SuspendLayout();
            GroupBoxFactory.SuspendLayout();
            GroupBoxCustomSettings.SuspendLayout();
            TabPageInput.SuspendLayout();
            PanelInputConfiguration.SuspendLayout();
            GroupBoxPT100Type.SuspendLayout();
            GroupBoxSensorType.SuspendLayout();
            GroupBoxSensorConnection.SuspendLayout();
            GroupBoxRanges.SuspendLayout();
            GroupBoxMR2.SuspendLayout();
            GroupBox12.SuspendLayout();
            GroupBoxOutputValue.SuspendLayout();
            GroupBoxInput.SuspendLayout();
            GroupBoxUnit.SuspendLayout();
            GroupBoxErrorCorrection.SuspendLayout();
            GroupBoxErrorCorrection2.SuspendLayout();
            GroupBoxErrorCorrection1.SuspendLayout();
            GroupBox1.SuspendLayout();
            PanelErrorCorrection.SuspendLayout();
            GroupBox10.SuspendLayout();
            GroupBoxChannel1.SuspendLayout();
            GroupBoxMinValueCh1.SuspendLayout();
            GroupBoxMaxValueCh1.SuspendLayout();
            GroupBoxErrorCorrectionType.SuspendLayout();
            ((ISupportInitialize)PictureBox2).BeginInit();
            ((ISupportInitialize)PictureBox1).BeginInit();
            GroupBoxChannel2.SuspendLayout();
            GroupBoxMinValueCh2.SuspendLayout();
            GroupBoxMaxValueCh2.SuspendLayout();
            PanelEnterDatapair.SuspendLayout();
            GroupBoxNoOfDatapair.SuspendLayout();
            GroupBoxDataPairColumn5.SuspendLayout();
            GroupBoxDataPairColumn4.SuspendLayout();
            GroupBoxDataPairColumn3.SuspendLayout();
            GroupBoxDataPairColumn2.SuspendLayout();
            GroupBoxDataPairColumn1.SuspendLayout();
            TabControl1.SuspendLayout();
            MenuStripMicroPAQ.SuspendLayout();
            this.SuspendLayout();
            // LabelReadFromTransmitter
            LabelReadFromTransmitter.AutoSize = true;
            LabelReadFromTransmitter.ImeMode = ImeMode.NoControl;
            LabelReadFromTransmitter.Location = new Point(323, 10);
            LabelReadFromTransmitter.Name = "LabelReadFromTransmitter";
            LabelReadFromTransmitter.Size = new Size(107, 13);
            LabelReadFromTransmitter.TabIndex = 16;
            LabelReadFromTransmitter.Text = "Read from transmitter";
            // LabelTransferToTransmitter
            LabelTransferToTransmitter.AutoSize = true;
            LabelTransferToTransmitter.ImeMode = ImeMode.NoControl;
            LabelTransferToTransmitter.Location = new Point(205, 10);
            LabelTransferToTransmitter.Name = "LabelTransferToTransmitter";
            LabelTransferToTransmitter.Size = new Size(112, 13);
            LabelTransferToTransmitter.TabIndex = 15;
            LabelTransferToTransmitter.Text = "Transfer  to transmitter";
            // Panel2
            Panel2.BorderStyle = BorderStyle.Fixed3D;
            Panel2.Location = new Point(0, 68);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(5000, 4);
            Panel2.TabIndex = 17;
            // TabPage1
            TabPage1.BackColor = SystemColors.Control;
            TabPage1.Controls.Add(GroupBoxSensorAging);
            TabPage1.Controls.Add(GroupBoxMeasureType);
            TabPage1.Controls.Add(GroupBoxFilterTime);
            TabPage1.Controls.Add(GroupBoxOutput);
            TabPage1.Controls.Add(GroupBoxSensorLowIsolationMonitoring);
            TabPage1.Controls.Add(GroupBoxErrorIndicatin);
            TabPage1.Location = new Point(4, 22);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(1484, 346);
            TabPage1.TabIndex = 2;
            TabPage1.Text = "Output Configuration";
            // GroupBoxSensorAging
            GroupBoxSensorAging.Controls.Add(TextBoxAgingLimit);
            GroupBoxSensorAging.Controls.Add(Label16);
            GroupBoxSensorAging.Controls.Add(RadioButtonSensorAgingDisabled);
            GroupBoxSensorAging.Controls.Add(RadioButtonSensorAgingEnable);
            GroupBoxSensorAging.ForeColor = Color.Black;
            GroupBoxSensorAging.Location = new Point(213, 232);
            GroupBoxSensorAging.Name = "GroupBoxSensorAging";
            GroupBoxSensorAging.Size = new Size(193, 108);
            GroupBoxSensorAging.TabIndex = 14;
            GroupBoxSensorAging.TabStop = false;
            GroupBoxSensorAging.Text = "Sensor Drift";
            // TextBoxAgingLimit
            TextBoxAgingLimit.Enabled = false;
            TextBoxAgingLimit.Location = new Point(32, 77);
            TextBoxAgingLimit.Name = "TextBoxAgingLimit";
            TextBoxAgingLimit.Size = new Size(100, 20);
            TextBoxAgingLimit.TabIndex = 3;
            TextBoxAgingLimit.Text = "10.00";
            // Label16
            Label16.AutoSize = true;
            Label16.Location = new Point(29, 61);
            Label16.Name = "Label16";
            Label16.Size = new Size(78, 13);
            Label16.TabIndex = 2;
            Label16.Text = "Aging Limit (°C)";
            // RadioButtonSensorAgingDisabled
            RadioButtonSensorAgingDisabled.AutoSize = true;
            RadioButtonSensorAgingDisabled.Checked = true;
            RadioButtonSensorAgingDisabled.Location = new Point(32, 39);
            RadioButtonSensorAgingDisabled.Name = "RadioButtonSensorAgingDisabled";
            RadioButtonSensorAgingDisabled.Size = new Size(66, 17);
            RadioButtonSensorAgingDisabled.TabIndex = 1;
            RadioButtonSensorAgingDisabled.TabStop = true;
            RadioButtonSensorAgingDisabled.Text = "Disabled";
            RadioButtonSensorAgingDisabled.UseVisualStyleBackColor = true;
            // RadioButtonSensorAgingEnable
            RadioButtonSensorAgingEnable.AutoSize = true;
            RadioButtonSensorAgingEnable.Location = new Point(32, 19);
            RadioButtonSensorAgingEnable.Name = "RadioButtonSensorAgingEnable";
            RadioButtonSensorAgingEnable.Size = new Size(64, 17);
            RadioButtonSensorAgingEnable.TabIndex = 0;
            RadioButtonSensorAgingEnable.Text = "Enabled";
            RadioButtonSensorAgingEnable.UseVisualStyleBackColor = true;
            // GroupBoxMeasureType
            GroupBoxMeasureType.Controls.Add(CheckBoxBackup);
            GroupBoxMeasureType.Controls.Add(RadioButtonC1);
            GroupBoxMeasureType.Controls.Add(RadioButtonC2);
            GroupBoxMeasureType.Controls.Add(LabelOutputValueOnFB1);
            GroupBoxMeasureType.Controls.Add(RadioButtonAOC1aC2);
            GroupBoxMeasureType.Controls.Add(RadioButtonMaOC1aC2);
            GroupBoxMeasureType.Controls.Add(RadioButtonMOC1aC2);
            GroupBoxMeasureType.Controls.Add(RadioButtonC2mC1);
            GroupBoxMeasureType.Controls.Add(RadioButtonC1mC2);
            GroupBoxMeasureType.Enabled = false;
            GroupBoxMeasureType.ForeColor = Color.Black;
            GroupBoxMeasureType.Location = new Point(213, 6);
            GroupBoxMeasureType.Name = "GroupBoxMeasureType";
            GroupBoxMeasureType.Size = new Size(193, 218);
            GroupBoxMeasureType.TabIndex = 13;
            GroupBoxMeasureType.TabStop = false;
            GroupBoxMeasureType.Text = "Measure Type";
            // CheckBoxBackup
            CheckBoxBackup.AutoSize = true;
            CheckBoxBackup.Enabled = false;
            CheckBoxBackup.Location = new Point(6, 196);
            CheckBoxBackup.Name = "CheckBoxBackup";
            CheckBoxBackup.Size = new Size(99, 17);
            CheckBoxBackup.TabIndex = 9;
            CheckBoxBackup.Text = "Sensor Backup";
            CheckBoxBackup.UseVisualStyleBackColor = true;
            // RadioButtonC1
            RadioButtonC1.AutoSize = true;
            RadioButtonC1.Location = new Point(6, 36);
            RadioButtonC1.Name = "RadioButtonC1";
            RadioButtonC1.Size = new Size(73, 17);
            RadioButtonC1.TabIndex = 8;
            RadioButtonC1.TabStop = true;
            RadioButtonC1.Text = "Channel 1";
            RadioButtonC1.UseVisualStyleBackColor = true;
            // RadioButtonC2
            RadioButtonC2.AutoSize = true;
            RadioButtonC2.Location = new Point(6, 58);
            RadioButtonC2.Name = "RadioButtonC2";
            RadioButtonC2.Size = new Size(73, 17);
            RadioButtonC2.TabIndex = 7;
            RadioButtonC2.TabStop = true;
            RadioButtonC2.Text = "Channel 2";
            RadioButtonC2.UseVisualStyleBackColor = true;
            // LabelOutputValueOnFB1
            LabelOutputValueOnFB1.AutoSize = true;
            LabelOutputValueOnFB1.Location = new Point(3, 16);
            LabelOutputValueOnFB1.Name = "LabelOutputValueOnFB1";
            LabelOutputValueOnFB1.Size = new Size(71, 13);
            LabelOutputValueOnFB1.TabIndex = 6;
            LabelOutputValueOnFB1.Text = "Output value:";
            // RadioButtonAOC1aC2
            RadioButtonAOC1aC2.AutoSize = true;
            RadioButtonAOC1aC2.Location = new Point(6, 173);
            RadioButtonAOC1aC2.Name = "RadioButtonAOC1aC2";
            RadioButtonAOC1aC2.Size = new Size(145, 17);
            RadioButtonAOC1aC2.TabIndex = 4;
            RadioButtonAOC1aC2.TabStop = true;
            RadioButtonAOC1aC2.Text = "Average Of Ch1 And Ch2";
            RadioButtonAOC1aC2.UseVisualStyleBackColor = true;
            // RadioButtonMaOC1aC2
            RadioButtonMaOC1aC2.AutoSize = true;
            RadioButtonMaOC1aC2.Location = new Point(6, 150);
            RadioButtonMaOC1aC2.Name = "RadioButtonMaOC1aC2";
            RadioButtonMaOC1aC2.Size = new Size(147, 17);
            RadioButtonMaOC1aC2.TabIndex = 3;
            RadioButtonMaOC1aC2.TabStop = true;
            RadioButtonMaOC1aC2.Text = "Maximun Of Ch1 And Ch2";
            RadioButtonMaOC1aC2.UseVisualStyleBackColor = true;
            // RadioButtonMOC1aC2
            RadioButtonMOC1aC2.AutoSize = true;
            RadioButtonMOC1aC2.Location = new Point(6, 127);
            RadioButtonMOC1aC2.Name = "RadioButtonMOC1aC2";
            RadioButtonMOC1aC2.Size = new Size(146, 17);
            RadioButtonMOC1aC2.TabIndex = 2;
            RadioButtonMOC1aC2.TabStop = true;
            RadioButtonMOC1aC2.Text = "Minimum Of Ch1 And Ch2";
            RadioButtonMOC1aC2.UseVisualStyleBackColor = true;
            // RadioButtonC2mC1
            RadioButtonC2mC1.AutoSize = true;
            RadioButtonC2mC1.Location = new Point(6, 104);
            RadioButtonC2mC1.Name = "RadioButtonC2mC1";
            RadioButtonC2mC1.Size = new Size(155, 17);
            RadioButtonC2mC1.TabIndex = 1;
            RadioButtonC2mC1.TabStop = true;
            RadioButtonC2mC1.Text = "Channel 2 Minus Channel 1";
            RadioButtonC2mC1.UseVisualStyleBackColor = true;
            // RadioButtonC1mC2
            RadioButtonC1mC2.AutoSize = true;
            RadioButtonC1mC2.Location = new Point(6, 81);
            RadioButtonC1mC2.Name = "RadioButtonC1mC2";
            RadioButtonC1mC2.Size = new Size(155, 17);
            RadioButtonC1mC2.TabIndex = 0;
            RadioButtonC1mC2.TabStop = true;
            RadioButtonC1mC2.Text = "Channel 1 Minus Channel 2";
            RadioButtonC1mC2.UseVisualStyleBackColor = true;
            // GroupBoxFilterTime
            GroupBoxFilterTime.Controls.Add(TextBoxFilterTime);
            GroupBoxFilterTime.ForeColor = Color.Black;
            GroupBoxFilterTime.Location = new Point(8, 172);
            GroupBoxFilterTime.Name = "GroupBoxFilterTime";
            GroupBoxFilterTime.Size = new Size(188, 52);
            GroupBoxFilterTime.TabIndex = 12;
            GroupBoxFilterTime.TabStop = false;
            GroupBoxFilterTime.Text = "Filter Time (0-60s)";
            // TextBoxFilterTime
            TextBoxFilterTime.Location = new Point(40, 24);
            TextBoxFilterTime.Name = "TextBoxFilterTime";
            TextBoxFilterTime.Size = new Size(90, 20);
            TextBoxFilterTime.TabIndex = 0;
            TextBoxFilterTime.Text = "0";
            // GroupBoxOutput
            GroupBoxOutput.Controls.Add(LabelOutputMaxmA);
            GroupBoxOutput.Controls.Add(LabelOutputMinmA);
            GroupBoxOutput.Controls.Add(TextBoxOutputMaxmA);
            GroupBoxOutput.Controls.Add(TextBoxOutputMinmA);
            GroupBoxOutput.Controls.Add(ComboBoxOutput);
            GroupBoxOutput.ForeColor = Color.Black;
            GroupBoxOutput.Location = new Point(8, 6);
            GroupBoxOutput.Name = "GroupBoxOutput";
            GroupBoxOutput.Size = new Size(188, 140);
            GroupBoxOutput.TabIndex = 11;
            GroupBoxOutput.TabStop = false;
            GroupBoxOutput.Text = "Output";
            // LabelOutputMaxmA
            LabelOutputMaxmA.AutoSize = true;
            LabelOutputMaxmA.Location = new Point(17, 108);
            LabelOutputMaxmA.Name = "LabelOutputMaxmA";
            LabelOutputMaxmA.Size = new Size(86, 13);
            LabelOutputMaxmA.TabIndex = 4;
            LabelOutputMaxmA.Text = "Output Max (mA)";
            // LabelOutputMinmA
            LabelOutputMinmA.AutoSize = true;
            LabelOutputMinmA.Location = new Point(17, 75);
            LabelOutputMinmA.Name = "LabelOutputMinmA";
            LabelOutputMinmA.Size = new Size(83, 13);
            LabelOutputMinmA.TabIndex = 3;
            LabelOutputMinmA.Text = "Output Min (mA)";
            // TextBoxOutputMaxmA
            TextBoxOutputMaxmA.Location = new Point(106, 105);
            TextBoxOutputMaxmA.Name = "TextBoxOutputMaxmA";
            TextBoxOutputMaxmA.Size = new Size(66, 20);
            TextBoxOutputMaxmA.TabIndex = 2;
            TextBoxOutputMaxmA.Text = "20";
            // TextBoxOutputMinmA
            TextBoxOutputMinmA.Location = new Point(106, 72);
            TextBoxOutputMinmA.Name = "TextBoxOutputMinmA";
            TextBoxOutputMinmA.Size = new Size(67, 20);
            TextBoxOutputMinmA.TabIndex = 1;
            TextBoxOutputMinmA.Text = "4";
            // ComboBoxOutput
            ComboBoxOutput.FormattingEnabled = true;
            ComboBoxOutput.Items.AddRange(new object[] { "4 - 20 mA", "20 - 4 mA", "Other (mA)" });
            ComboBoxOutput.Location = new Point(20, 30);
            ComboBoxOutput.Name = "ComboBoxOutput";
            ComboBoxOutput.Size = new Size(153, 21);
            ComboBoxOutput.TabIndex = 0;
            ComboBoxOutput.Text = "4 - 20 mA";
            // GroupBoxSensorLowIsolationMonitoring
            GroupBoxSensorLowIsolationMonitoring.Controls.Add(LabelIsolationLimitValue);
            GroupBoxSensorLowIsolationMonitoring.Controls.Add(LabelIsolationLimit);
            GroupBoxSensorLowIsolationMonitoring.Controls.Add(TextBoxIsolationLimit);
            GroupBoxSensorLowIsolationMonitoring.Controls.Add(RadioButtonSensorLowIsolationMonitoringDisabled);
            GroupBoxSensorLowIsolationMonitoring.Controls.Add(RadioButtonSensorLowIsolationMonitoringEnable);
            GroupBoxSensorLowIsolationMonitoring.ForeColor = Color.Black;
            GroupBoxSensorLowIsolationMonitoring.Location = new Point(420, 216);
            GroupBoxSensorLowIsolationMonitoring.Name = "GroupBoxSensorLowIsolationMonitoring";
            GroupBoxSensorLowIsolationMonitoring.Size = new Size(211, 125);
            GroupBoxSensorLowIsolationMonitoring.TabIndex = 10;
            GroupBoxSensorLowIsolationMonitoring.TabStop = false;
            GroupBoxSensorLowIsolationMonitoring.Text = "Sensor Low Isolation Monitoring";
            // LabelIsolationLimitValue
            LabelIsolationLimitValue.AutoSize = true;
            LabelIsolationLimitValue.Location = new Point(31, 103);
            LabelIsolationLimitValue.Name = "LabelIsolationLimitValue";
            LabelIsolationLimitValue.Size = new Size(77, 13);
            LabelIsolationLimitValue.TabIndex = 4;
            LabelIsolationLimitValue.Text = "50 - 500 kOhm";
            // LabelIsolationLimit
            LabelIsolationLimit.AutoSize = true;
            LabelIsolationLimit.Location = new Point(31, 64);
            LabelIsolationLimit.Name = "LabelIsolationLimit";
            LabelIsolationLimit.Size = new Size(70, 13);
            LabelIsolationLimit.TabIndex = 3;
            LabelIsolationLimit.Text = "Isolation Limit";
            // TextBoxIsolationLimit
            TextBoxIsolationLimit.Location = new Point(34, 80);
            TextBoxIsolationLimit.Name = "TextBoxIsolationLimit";
            TextBoxIsolationLimit.Size = new Size(90, 20);
            TextBoxIsolationLimit.TabIndex = 2;
            TextBoxIsolationLimit.Text = "150";
            // RadioButtonSensorLowIsolationMonitoringDisabled
            RadioButtonSensorLowIsolationMonitoringDisabled.AutoSize = true;
            RadioButtonSensorLowIsolationMonitoringDisabled.Checked = true;
            RadioButtonSensorLowIsolationMonitoringDisabled.Location = new Point(34, 41);
            RadioButtonSensorLowIsolationMonitoringDisabled.Name = "RadioButtonSensorLowIsolationMonitoringDisabled";
            RadioButtonSensorLowIsolationMonitoringDisabled.Size = new Size(66, 17);
            RadioButtonSensorLowIsolationMonitoringDisabled.TabIndex = 1;
            RadioButtonSensorLowIsolationMonitoringDisabled.TabStop = true;
            RadioButtonSensorLowIsolationMonitoringDisabled.Text = "Disabled";
            RadioButtonSensorLowIsolationMonitoringDisabled.UseVisualStyleBackColor = true;
            // RadioButtonSensorLowIsolationMonitoringEnable
            RadioButtonSensorLowIsolationMonitoringEnable.AutoSize = true;
            RadioButtonSensorLowIsolationMonitoringEnable.Location = new Point(34, 21);
            RadioButtonSensorLowIsolationMonitoringEnable.Name = "RadioButtonSensorLowIsolationMonitoringEnable";
            RadioButtonSensorLowIsolationMonitoringEnable.Size = new Size(64, 17);
            RadioButtonSensorLowIsolationMonitoringEnable.TabIndex = 0;
            RadioButtonSensorLowIsolationMonitoringEnable.Text = "Enabled";
            RadioButtonSensorLowIsolationMonitoringEnable.UseVisualStyleBackColor = true;
            // GroupBoxErrorIndicatin
            GroupBoxErrorIndicatin.Controls.Add(LabelSensorShort);
            GroupBoxErrorIndicatin.Controls.Add(LabelSensorBreak);
            GroupBoxErrorIndicatin.Controls.Add(TextBoxSensorShort);
            GroupBoxErrorIndicatin.Controls.Add(TextBoxSensorBreak);
            GroupBoxErrorIndicatin.Controls.Add(Label77);
            GroupBoxErrorIndicatin.Controls.Add(ComboBoxSensorShort);
            GroupBoxErrorIndicatin.Controls.Add(LabelSensorBreakShortDetection);
            GroupBoxErrorIndicatin.Controls.Add(ComboBoxErrorIndication);
            GroupBoxErrorIndicatin.ForeColor = Color.Black;
            GroupBoxErrorIndicatin.Location = new Point(420, 6);
            GroupBoxErrorIndicatin.Name = "GroupBoxErrorIndicatin";
            GroupBoxErrorIndicatin.Size = new Size(211, 204);
            GroupBoxErrorIndicatin.TabIndex = 9;
            GroupBoxErrorIndicatin.TabStop = false;
            GroupBoxErrorIndicatin.Text = "Error Monitoring";
            // LabelSensorShort
            LabelSensorShort.AutoSize = true;
            LabelSensorShort.Location = new Point(14, 180);
            LabelSensorShort.Name = "LabelSensorShort";
            LabelSensorShort.Size = new Size(94, 13);
            LabelSensorShort.TabIndex = 3;
            LabelSensorShort.Text = "Sensor break (mA)";
            // LabelSensorBreak
            LabelSensorBreak.AutoSize = true;
            LabelSensorBreak.Location = new Point(14, 72);
            LabelSensorBreak.Name = "LabelSensorBreak";
            LabelSensorBreak.Size = new Size(94, 13);
            LabelSensorBreak.TabIndex = 3;
            LabelSensorBreak.Text = "Sensor break (mA)";
            // TextBoxSensorShort
            TextBoxSensorShort.Location = new Point(109, 176);
            TextBoxSensorShort.Name = "TextBoxSensorShort";
            TextBoxSensorShort.Size = new Size(61, 20);
            TextBoxSensorShort.TabIndex = 2;
            TextBoxSensorShort.Text = "22,8";
            // TextBoxSensorBreak
            TextBoxSensorBreak.Location = new Point(109, 68);
            TextBoxSensorBreak.Name = "TextBoxSensorBreak";
            TextBoxSensorBreak.Size = new Size(61, 20);
            TextBoxSensorBreak.TabIndex = 2;
            TextBoxSensorBreak.Text = "22,8";
            // Label77
            Label77.AutoSize = true;
            Label77.ImeMode = ImeMode.NoControl;
            Label77.Location = new Point(13, 124);
            Label77.Name = "Label77";
            Label77.Size = new Size(99, 13);
            Label77.TabIndex = 1;
            Label77.Text = "Sensor Short-circuit";
            // ComboBoxSensorShort
            ComboBoxSensorShort.FormattingEnabled = true;
            ComboBoxSensorShort.Items.AddRange(new object[] { "Up scale (≥ 21 mA)", "Down scale (≤ 3.6 mA)", "Other" });
            ComboBoxSensorShort.Location = new Point(16, 140);
            ComboBoxSensorShort.Name = "ComboBoxSensorShort";
            ComboBoxSensorShort.Size = new Size(154, 21);
            ComboBoxSensorShort.TabIndex = 0;
            ComboBoxSensorShort.Text = "Down scale (≤ 3.6 mA)";
            // LabelSensorBreakShortDetection
            LabelSensorBreakShortDetection.AutoSize = true;
            LabelSensorBreakShortDetection.ImeMode = ImeMode.NoControl;
            LabelSensorBreakShortDetection.Location = new Point(13, 16);
            LabelSensorBreakShortDetection.Name = "LabelSensorBreakShortDetection";
            LabelSensorBreakShortDetection.Size = new Size(70, 13);
            LabelSensorBreakShortDetection.TabIndex = 1;
            LabelSensorBreakShortDetection.Text = "Sensor break";
            // ComboBoxErrorIndication
            ComboBoxErrorIndication.FormattingEnabled = true;
            ComboBoxErrorIndication.Items.AddRange(new object[] { "Up scale (≥ 21 mA)", "Down scale (≤ 3.6 mA)", "Other" });
            ComboBoxErrorIndication.Location = new Point(16, 32);
            ComboBoxErrorIndication.Name = "ComboBoxErrorIndication";
            ComboBoxErrorIndication.Size = new Size(154, 21);
            ComboBoxErrorIndication.TabIndex = 0;
            ComboBoxErrorIndication.Text = "Down scale (≤ 3.6 mA)";
            // GroupBoxOutputValues
            GroupBoxOutputValues.Controls.Add(LabelLowerWarningOut);
            GroupBoxOutputValues.Controls.Add(LabelUpperRangeValueOut);
            GroupBoxOutputValues.Controls.Add(LabelUpperAlarmOut);
            GroupBoxOutputValues.Controls.Add(LabelUpperWarningOut);
            GroupBoxOutputValues.Controls.Add(LabelLowerAlarmOut);
            GroupBoxOutputValues.Controls.Add(LabelLowerRangeValueOut);
            GroupBoxOutputValues.Controls.Add(TextBoxUpperRangeValueOut);
            GroupBoxOutputValues.Controls.Add(TextBoxUpperAlarmOut);
            GroupBoxOutputValues.Controls.Add(TextBoxUpperWarningOut);
            GroupBoxOutputValues.Controls.Add(TextBoxLowerWarningOut);
            GroupBoxOutputValues.Controls.Add(TextBoxLowerAlarmOut);
            GroupBoxOutputValues.Controls.Add(TextBoxLowerRangeValueOut);
            GroupBoxOutputValues.ForeColor = Color.Black;
            GroupBoxOutputValues.Location = new Point(1034, 26);
            GroupBoxOutputValues.Name = "GroupBoxOutputValues";
            GroupBoxOutputValues.Size = new Size(204, 218);
            GroupBoxOutputValues.TabIndex = 0;
            GroupBoxOutputValues.TabStop = false;
            GroupBoxOutputValues.Text = "Output Values";
            GroupBoxOutputValues.Visible = false;
            // LabelLowerWarningOut
            LabelLowerWarningOut.AutoSize = true;
            LabelLowerWarningOut.Location = new Point(7, 131);
            LabelLowerWarningOut.Name = "LabelLowerWarningOut";
            LabelLowerWarningOut.Size = new Size(79, 13);
            LabelLowerWarningOut.TabIndex = 7;
            LabelLowerWarningOut.Text = "Lower Warning";
            // LabelUpperRangeValueOut
            LabelUpperRangeValueOut.AutoSize = true;
            LabelUpperRangeValueOut.Location = new Point(7, 23);
            LabelUpperRangeValueOut.Name = "LabelUpperRangeValueOut";
            LabelUpperRangeValueOut.Size = new Size(101, 13);
            LabelUpperRangeValueOut.TabIndex = 1;
            LabelUpperRangeValueOut.Text = "Upper Range Value";
            // LabelUpperAlarmOut
            LabelUpperAlarmOut.AutoSize = true;
            LabelUpperAlarmOut.Location = new Point(7, 49);
            LabelUpperAlarmOut.Name = "LabelUpperAlarmOut";
            LabelUpperAlarmOut.Size = new Size(65, 13);
            LabelUpperAlarmOut.TabIndex = 2;
            LabelUpperAlarmOut.Text = "Upper Alarm";
            // LabelUpperWarningOut
            LabelUpperWarningOut.AutoSize = true;
            LabelUpperWarningOut.Location = new Point(7, 75);
            LabelUpperWarningOut.Name = "LabelUpperWarningOut";
            LabelUpperWarningOut.Size = new Size(79, 13);
            LabelUpperWarningOut.TabIndex = 3;
            LabelUpperWarningOut.Text = "Upper Warning";
            // LabelLowerAlarmOut
            LabelLowerAlarmOut.AutoSize = true;
            LabelLowerAlarmOut.Location = new Point(7, 157);
            LabelLowerAlarmOut.Name = "LabelLowerAlarmOut";
            LabelLowerAlarmOut.Size = new Size(65, 13);
            LabelLowerAlarmOut.TabIndex = 4;
            LabelLowerAlarmOut.Text = "Lower Alarm";
            // LabelLowerRangeValueOut
            LabelLowerRangeValueOut.AutoSize = true;
            LabelLowerRangeValueOut.Location = new Point(7, 183);
            LabelLowerRangeValueOut.Name = "LabelLowerRangeValueOut";
            LabelLowerRangeValueOut.Size = new Size(101, 13);
            LabelLowerRangeValueOut.TabIndex = 5;
            LabelLowerRangeValueOut.Text = "Lower Range Value";
            // TextBoxUpperRangeValueOut
            TextBoxUpperRangeValueOut.Location = new Point(114, 20);
            TextBoxUpperRangeValueOut.Name = "TextBoxUpperRangeValueOut";
            TextBoxUpperRangeValueOut.Size = new Size(79, 20);
            TextBoxUpperRangeValueOut.TabIndex = 1;
            // TextBoxUpperAlarmOut
            TextBoxUpperAlarmOut.Location = new Point(114, 46);
            TextBoxUpperAlarmOut.Name = "TextBoxUpperAlarmOut";
            TextBoxUpperAlarmOut.Size = new Size(79, 20);
            TextBoxUpperAlarmOut.TabIndex = 2;
            // TextBoxUpperWarningOut
            TextBoxUpperWarningOut.Location = new Point(114, 72);
            TextBoxUpperWarningOut.Name = "TextBoxUpperWarningOut";
            TextBoxUpperWarningOut.Size = new Size(79, 20);
            TextBoxUpperWarningOut.TabIndex = 3;
            // TextBoxLowerWarningOut
            TextBoxLowerWarningOut.Location = new Point(114, 128);
            TextBoxLowerWarningOut.Name = "TextBoxLowerWarningOut";
            TextBoxLowerWarningOut.Size = new Size(79, 20);
            TextBoxLowerWarningOut.TabIndex = 4;
            // TextBoxLowerAlarmOut
            TextBoxLowerAlarmOut.Location = new Point(114, 154);
            TextBoxLowerAlarmOut.Name = "TextBoxLowerAlarmOut";
            TextBoxLowerAlarmOut.Size = new Size(79, 20);
            TextBoxLowerAlarmOut.TabIndex = 5;
            // TextBoxLowerRangeValueOut
            TextBoxLowerRangeValueOut.Location = new Point(114, 180);
            TextBoxLowerRangeValueOut.Name = "TextBoxLowerRangeValueOut";
            TextBoxLowerRangeValueOut.Size = new Size(79, 20);
            TextBoxLowerRangeValueOut.TabIndex = 6;
            // TabPage2
            TabPage2.BackColor = SystemColors.Control;
            TabPage2.Controls.Add(GroupBoxFactory);
            TabPage2.Controls.Add(GroupBoxCustomSettings);
            TabPage2.Location = new Point(4, 22);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(3);
            TabPage2.Size = new Size(1484, 346);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Device Information";
            // GroupBoxFactory
            GroupBoxFactory.Controls.Add(TextBoxCalibrationDate);
            GroupBoxFactory.Controls.Add(TextBoxSerialNumber);
            GroupBoxFactory.Controls.Add(TextBoxPcNumder);
            GroupBoxFactory.Controls.Add(TextBoxSoftWareVer);
            GroupBoxFactory.Controls.Add(TextBoxProductID);
            GroupBoxFactory.Controls.Add(TextBoxFactoryID);
            GroupBoxFactory.Controls.Add(LabelCalibrationDate);
            GroupBoxFactory.Controls.Add(LabelSerialNumber);
            GroupBoxFactory.Controls.Add(LabelPcNumber);
            GroupBoxFactory.Controls.Add(LabelSoftWareVer);
            GroupBoxFactory.Controls.Add(LabelProductID);
            GroupBoxFactory.Controls.Add(LabelFactoryID);
            GroupBoxFactory.ForeColor = SystemColors.ControlText;
            GroupBoxFactory.Location = new Point(8, 124);
            GroupBoxFactory.Name = "GroupBoxFactory";
            GroupBoxFactory.Size = new Size(638, 226);
            GroupBoxFactory.TabIndex = 1;
            GroupBoxFactory.TabStop = false;
            GroupBoxFactory.Text = "Factory";
            // TextBoxCalibrationDate
            TextBoxCalibrationDate.Enabled = false;
            TextBoxCalibrationDate.Location = new Point(432, 119);
            TextBoxCalibrationDate.Name = "TextBoxCalibrationDate";
            TextBoxCalibrationDate.RightToLeft = RightToLeft.Yes;
            TextBoxCalibrationDate.Size = new Size(128, 20);
            TextBoxCalibrationDate.TabIndex = 11;
            // TextBoxSerialNumber
            TextBoxSerialNumber.Enabled = false;
            TextBoxSerialNumber.Location = new Point(432, 81);
            TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            TextBoxSerialNumber.RightToLeft = RightToLeft.Yes;
            TextBoxSerialNumber.Size = new Size(128, 20);
            TextBoxSerialNumber.TabIndex = 10;
            // TextBoxPcNumder
            TextBoxPcNumder.Enabled = false;
            TextBoxPcNumder.Location = new Point(432, 40);
            TextBoxPcNumder.Name = "TextBoxPcNumder";
            TextBoxPcNumder.RightToLeft = RightToLeft.Yes;
            TextBoxPcNumder.Size = new Size(128, 20);
            TextBoxPcNumder.TabIndex = 9;
            // TextBoxSoftWareVer
            TextBoxSoftWareVer.Enabled = false;
            TextBoxSoftWareVer.Location = new Point(118, 119);
            TextBoxSoftWareVer.Name = "TextBoxSoftWareVer";
            TextBoxSoftWareVer.RightToLeft = RightToLeft.Yes;
            TextBoxSoftWareVer.Size = new Size(128, 20);
            TextBoxSoftWareVer.TabIndex = 8;
            // TextBoxProductID
            TextBoxProductID.Enabled = false;
            TextBoxProductID.Location = new Point(118, 81);
            TextBoxProductID.Name = "TextBoxProductID";
            TextBoxProductID.RightToLeft = RightToLeft.Yes;
            TextBoxProductID.Size = new Size(128, 20);
            TextBoxProductID.TabIndex = 7;
            // TextBoxFactoryID
            TextBoxFactoryID.Enabled = false;
            TextBoxFactoryID.Location = new Point(118, 40);
            TextBoxFactoryID.Name = "TextBoxFactoryID";
            TextBoxFactoryID.RightToLeft = RightToLeft.Yes;
            TextBoxFactoryID.Size = new Size(128, 20);
            TextBoxFactoryID.TabIndex = 6;
            // LabelCalibrationDate
            LabelCalibrationDate.AutoSize = true;
            LabelCalibrationDate.ImeMode = ImeMode.NoControl;
            LabelCalibrationDate.Location = new Point(334, 122);
            LabelCalibrationDate.Name = "LabelCalibrationDate";
            LabelCalibrationDate.Size = new Size(85, 13);
            LabelCalibrationDate.TabIndex = 5;
            LabelCalibrationDate.Text = "Calibration Date:";
            // LabelSerialNumber
            LabelSerialNumber.AutoSize = true;
            LabelSerialNumber.ImeMode = ImeMode.NoControl;
            LabelSerialNumber.Location = new Point(334, 84);
            LabelSerialNumber.Name = "LabelSerialNumber";
            LabelSerialNumber.Size = new Size(76, 13);
            LabelSerialNumber.TabIndex = 4;
            LabelSerialNumber.Text = "Serial Number:";
            // LabelPcNumber
            LabelPcNumber.AutoSize = true;
            LabelPcNumber.ImeMode = ImeMode.NoControl;
            LabelPcNumber.Location = new Point(334, 43);
            LabelPcNumber.Name = "LabelPcNumber";
            LabelPcNumber.Size = new Size(63, 13);
            LabelPcNumber.TabIndex = 3;
            LabelPcNumber.Text = "Pc Number:";
            // LabelSoftWareVer
            LabelSoftWareVer.AutoSize = true;
            LabelSoftWareVer.ImeMode = ImeMode.NoControl;
            LabelSoftWareVer.Location = new Point(28, 122);
            LabelSoftWareVer.Name = "LabelSoftWareVer";
            LabelSoftWareVer.Size = new Size(74, 13);
            LabelSoftWareVer.TabIndex = 2;
            LabelSoftWareVer.Text = "SoftWare Ver:";
            // LabelProductID
            LabelProductID.AutoSize = true;
            LabelProductID.ImeMode = ImeMode.NoControl;
            LabelProductID.Location = new Point(28, 84);
            LabelProductID.Name = "LabelProductID";
            LabelProductID.Size = new Size(61, 13);
            LabelProductID.TabIndex = 1;
            LabelProductID.Text = "Product ID:";
            // LabelFactoryID
            LabelFactoryID.AutoSize = true;
            LabelFactoryID.ImeMode = ImeMode.NoControl;
            LabelFactoryID.Location = new Point(28, 43);
            LabelFactoryID.Name = "LabelFactoryID";
            LabelFactoryID.Size = new Size(59, 13);
            LabelFactoryID.TabIndex = 0;
            LabelFactoryID.Text = "Factory ID:";
            // GroupBoxCustomSettings
            GroupBoxCustomSettings.Controls.Add(LabelDescription);
            GroupBoxCustomSettings.Controls.Add(TextBoxDescription);
            GroupBoxCustomSettings.Controls.Add(TextBoxTag);
            GroupBoxCustomSettings.Controls.Add(Label4);
            GroupBoxCustomSettings.ForeColor = SystemColors.ControlText;
            GroupBoxCustomSettings.Location = new Point(8, 6);
            GroupBoxCustomSettings.Name = "GroupBoxCustomSettings";
            GroupBoxCustomSettings.Size = new Size(638, 97);
            GroupBoxCustomSettings.TabIndex = 0;
            GroupBoxCustomSettings.TabStop = false;
            GroupBoxCustomSettings.Text = "Custom Settings";
            // LabelDescription
            LabelDescription.AutoSize = true;
            LabelDescription.Location = new Point(258, 29);
            LabelDescription.Name = "LabelDescription";
            LabelDescription.Size = new Size(60, 13);
            LabelDescription.TabIndex = 3;
            LabelDescription.Text = "Description";
            // TextBoxDescription
            TextBoxDescription.Location = new Point(261, 46);
            TextBoxDescription.MaxLength = 32;
            TextBoxDescription.Name = "TextBoxDescription";
            TextBoxDescription.RightToLeft = RightToLeft.Yes;
            TextBoxDescription.Size = new Size(233, 20);
            TextBoxDescription.TabIndex = 2;
            // TextBoxTag
            TextBoxTag.Location = new Point(31, 45);
            TextBoxTag.MaxLength = 16;
            TextBoxTag.Name = "TextBoxTag";
            TextBoxTag.RightToLeft = RightToLeft.Yes;
            TextBoxTag.Size = new Size(190, 20);
            TextBoxTag.TabIndex = 1;
            // Label4
            Label4.AutoSize = true;
            Label4.ImeMode = ImeMode.NoControl;
            Label4.Location = new Point(28, 29);
            Label4.Name = "Label4";
            Label4.Size = new Size(29, 13);
            Label4.TabIndex = 0;
            Label4.Text = "TAG";
            // TabPageInput
            TabPageInput.BackColor = Color.Transparent;
            TabPageInput.Controls.Add(PanelInputConfiguration);
            TabPageInput.Location = new Point(4, 22);
            TabPageInput.Name = "TabPageInput";
            TabPageInput.Padding = new Padding(3);
            TabPageInput.Size = new Size(1484, 346);
            TabPageInput.TabIndex = 0;
            TabPageInput.Text = "Input Configuration";
            TabPageInput.UseVisualStyleBackColor = true;
            // PanelInputConfiguration
            PanelInputConfiguration.BackColor = SystemColors.Control;
            PanelInputConfiguration.Controls.Add(GroupBoxPT100Type);
            PanelInputConfiguration.Controls.Add(GroupBoxRanges);
            PanelInputConfiguration.Controls.Add(GroupBoxErrorCorrection);
            PanelInputConfiguration.Controls.Add(GroupBox1);
            PanelInputConfiguration.Location = new Point(0, 0);
            PanelInputConfiguration.Name = "PanelInputConfiguration";
            PanelInputConfiguration.Size = new Size(676, 346);
            PanelInputConfiguration.TabIndex = 27;
            // GroupBoxPT100Type
            GroupBoxPT100Type.Controls.Add(ButtonEnterDatapair);
            GroupBoxPT100Type.Controls.Add(GroupBoxSensorType);
            GroupBoxPT100Type.Controls.Add(GroupBoxSensorConnection);
            GroupBoxPT100Type.ForeColor = SystemColors.ControlText;
            GroupBoxPT100Type.Location = new Point(3, 10);
            GroupBoxPT100Type.Name = "GroupBoxPT100Type";
            GroupBoxPT100Type.Size = new Size(456, 119);
            GroupBoxPT100Type.TabIndex = 6;
            GroupBoxPT100Type.TabStop = false;
            GroupBoxPT100Type.Text = "Device Connection";
            // ButtonEnterDatapair
            ButtonEnterDatapair.Enabled = false;
            ButtonEnterDatapair.Location = new Point(27, 86);
            ButtonEnterDatapair.Name = "ButtonEnterDatapair";
            ButtonEnterDatapair.Size = new Size(154, 27);
            ButtonEnterDatapair.TabIndex = 19;
            ButtonEnterDatapair.Text = "Enter Datapair";
            ButtonEnterDatapair.UseVisualStyleBackColor = true;
            // GroupBoxSensorType
            GroupBoxSensorType.Controls.Add(RadioButtonOther);
            GroupBoxSensorType.Controls.Add(RadioButtonVoltage);
            GroupBoxSensorType.Controls.Add(RadioButtonResistance);
            GroupBoxSensorType.Controls.Add(ComboBoxType);
            GroupBoxSensorType.ForeColor = Color.Black;
            GroupBoxSensorType.Location = new Point(21, 19);
            GroupBoxSensorType.Name = "GroupBoxSensorType";
            GroupBoxSensorType.Size = new Size(182, 61);
            GroupBoxSensorType.TabIndex = 18;
            GroupBoxSensorType.TabStop = false;
            GroupBoxSensorType.Text = "Sensor Type";
            // RadioButtonOther
            RadioButtonOther.AutoSize = true;
            RadioButtonOther.Location = new Point(157, 17);
            RadioButtonOther.Name = "RadioButtonOther";
            RadioButtonOther.Size = new Size(51, 17);
            RadioButtonOther.TabIndex = 17;
            RadioButtonOther.TabStop = true;
            RadioButtonOther.Text = "Other";
            RadioButtonOther.UseVisualStyleBackColor = true;
            RadioButtonOther.Visible = false;
            // RadioButtonVoltage
            RadioButtonVoltage.AutoSize = true;
            RadioButtonVoltage.Location = new Point(90, 17);
            RadioButtonVoltage.Name = "RadioButtonVoltage";
            RadioButtonVoltage.Size = new Size(61, 17);
            RadioButtonVoltage.TabIndex = 16;
            RadioButtonVoltage.Text = "Voltage";
            RadioButtonVoltage.UseVisualStyleBackColor = true;
            // RadioButtonResistance
            RadioButtonResistance.AutoSize = true;
            RadioButtonResistance.Checked = true;
            RadioButtonResistance.Location = new Point(6, 17);
            RadioButtonResistance.Name = "RadioButtonResistance";
            RadioButtonResistance.Size = new Size(78, 17);
            RadioButtonResistance.TabIndex = 15;
            RadioButtonResistance.TabStop = true;
            RadioButtonResistance.Text = "Resistance";
            RadioButtonResistance.UseVisualStyleBackColor = true;
            // ComboBoxType
            ComboBoxType.FormattingEnabled = true;
            ComboBoxType.Items.AddRange(new object[] { "Pt100 (α=0.00385)", "Pt100 (α=0.003902)", "Pt100 (α=0.003916)" });
            ComboBoxType.Location = new Point(6, 34);
            ComboBoxType.Name = "ComboBoxType";
            ComboBoxType.Size = new Size(155, 21);
            ComboBoxType.TabIndex = 0;
            // GroupBoxSensorConnection
            GroupBoxSensorConnection.Controls.Add(ComboBoxSensorConnection);
            GroupBoxSensorConnection.ForeColor = SystemColors.ControlText;
            GroupBoxSensorConnection.Location = new Point(235, 19);
            GroupBoxSensorConnection.Name = "GroupBoxSensorConnection";
            GroupBoxSensorConnection.Size = new Size(183, 61);
            GroupBoxSensorConnection.TabIndex = 3;
            GroupBoxSensorConnection.TabStop = false;
            GroupBoxSensorConnection.Text = "Sensor Connection";
            // ComboBoxSensorConnection
            ComboBoxSensorConnection.FormattingEnabled = true;
            ComboBoxSensorConnection.Location = new Point(6, 34);
            ComboBoxSensorConnection.Name = "ComboBoxSensorConnection";
            ComboBoxSensorConnection.Size = new Size(154, 21);
            ComboBoxSensorConnection.TabIndex = 0;
            // GroupBoxRanges
            GroupBoxRanges.Controls.Add(GroupBoxMR2);
            GroupBoxRanges.Controls.Add(GroupBoxOutputValue);
            GroupBoxRanges.Controls.Add(GroupBoxInput);
            GroupBoxRanges.ForeColor = Color.Black;
            GroupBoxRanges.Location = new Point(3, 132);
            GroupBoxRanges.Name = "GroupBoxRanges";
            GroupBoxRanges.Size = new Size(640, 113);
            GroupBoxRanges.TabIndex = 7;
            GroupBoxRanges.TabStop = false;
            GroupBoxRanges.Text = "Sensor Description";
            // GroupBoxMR2
            GroupBoxMR2.Controls.Add(Label19);
            GroupBoxMR2.Controls.Add(Label20);
            GroupBoxMR2.Controls.Add(GroupBox12);
            GroupBoxMR2.Controls.Add(Label74);
            GroupBoxMR2.Controls.Add(Label75);
            GroupBoxMR2.Controls.Add(TextBoxC220HigerRangeInputValue);
            GroupBoxMR2.Controls.Add(TextBoxC220LowerRangeInputValue);
            GroupBoxMR2.Controls.Add(LabelLrV);
            GroupBoxMR2.Controls.Add(LabelUrV);
            GroupBoxMR2.ForeColor = Color.Black;
            GroupBoxMR2.Location = new Point(16, 19);
            GroupBoxMR2.Name = "GroupBoxMR2";
            GroupBoxMR2.Size = new Size(354, 88);
            GroupBoxMR2.TabIndex = 23;
            GroupBoxMR2.TabStop = false;
            GroupBoxMR2.Text = "Measuring Range";
            // Label19
            Label19.AutoSize = true;
            Label19.ForeColor = Color.Red;
            Label19.ImeMode = ImeMode.NoControl;
            Label19.Location = new Point(135, 65);
            Label19.Name = "Label19";
            Label19.Size = new Size(129, 13);
            Label19.TabIndex = 13;
            Label19.Text = "Value outside valid range.";
            Label19.Visible = false;
            // Label20
            Label20.AutoSize = true;
            Label20.ForeColor = Color.Red;
            Label20.ImeMode = ImeMode.NoControl;
            Label20.Location = new Point(2, 65);
            Label20.Name = "Label20";
            Label20.Size = new Size(129, 13);
            Label20.TabIndex = 12;
            Label20.Text = "Value outside valid range.";
            Label20.Visible = false;
            // GroupBox12
            GroupBox12.Controls.Add(ComboBoxUnit2);
            GroupBox12.ForeColor = Color.Black;
            GroupBox12.Location = new Point(273, 13);
            GroupBox12.Name = "GroupBox12";
            GroupBox12.Size = new Size(75, 43);
            GroupBox12.TabIndex = 7;
            GroupBox12.TabStop = false;
            GroupBox12.Text = "Unit";
            // ComboBoxUnit2
            ComboBoxUnit2.FormattingEnabled = true;
            ComboBoxUnit2.Items.AddRange(new object[] { "°C", "°F", "K", "mm", "cm", "m", "m3", "gallon", "m/s", "%", "Ohm" });
            ComboBoxUnit2.Location = new Point(11, 16);
            ComboBoxUnit2.Name = "ComboBoxUnit2";
            ComboBoxUnit2.Size = new Size(55, 21);
            ComboBoxUnit2.TabIndex = 6;
            ComboBoxUnit2.Text = "°C";
            // Label74
            Label74.AutoSize = true;
            Label74.ImeMode = ImeMode.NoControl;
            Label74.Location = new Point(135, 52);
            Label74.Name = "Label74";
            Label74.Size = new Size(95, 13);
            Label74.TabIndex = 11;
            Label74.Text = "Min: 20 - Max: 850";
            Label74.Visible = false;
            // Label75
            Label75.AutoSize = true;
            Label75.ImeMode = ImeMode.NoControl;
            Label75.Location = new Point(2, 52);
            Label75.Name = "Label75";
            Label75.Size = new Size(92, 13);
            Label75.TabIndex = 10;
            Label75.Text = "Min: -50 - Max: 50";
            Label75.Visible = false;
            // TextBoxC220HigerRangeInputValue
            TextBoxC220HigerRangeInputValue.Location = new Point(138, 29);
            TextBoxC220HigerRangeInputValue.MaxLength = 7;
            TextBoxC220HigerRangeInputValue.Name = "TextBoxC220HigerRangeInputValue";
            TextBoxC220HigerRangeInputValue.Size = new Size(75, 20);
            TextBoxC220HigerRangeInputValue.TabIndex = 9;
            // TextBoxC220LowerRangeInputValue
            TextBoxC220LowerRangeInputValue.BackColor = Color.White;
            TextBoxC220LowerRangeInputValue.Location = new Point(5, 29);
            TextBoxC220LowerRangeInputValue.MaxLength = 7;
            TextBoxC220LowerRangeInputValue.Name = "TextBoxC220LowerRangeInputValue";
            TextBoxC220LowerRangeInputValue.Size = new Size(75, 20);
            TextBoxC220LowerRangeInputValue.TabIndex = 8;
            // LabelLrV
            LabelLrV.AutoSize = true;
            LabelLrV.ImeMode = ImeMode.NoControl;
            LabelLrV.Location = new Point(2, 13);
            LabelLrV.Name = "LabelLrV";
            LabelLrV.Size = new Size(115, 13);
            LabelLrV.TabIndex = 3;
            LabelLrV.Text = "Lower range value (°C)";
            // LabelUrV
            LabelUrV.AutoSize = true;
            LabelUrV.ImeMode = ImeMode.NoControl;
            LabelUrV.Location = new Point(135, 13);
            LabelUrV.Name = "LabelUrV";
            LabelUrV.Size = new Size(115, 13);
            LabelUrV.TabIndex = 5;
            LabelUrV.Text = "Upper range value (°C)";
            // GroupBoxOutputValue
            GroupBoxOutputValue.Controls.Add(Label17);
            GroupBoxOutputValue.Controls.Add(Label18);
            GroupBoxOutputValue.Controls.Add(LabelMinMaxUpperRangeValueOutput);
            GroupBoxOutputValue.Controls.Add(LabelMinMaxLowerRangeValueOutput);
            GroupBoxOutputValue.Controls.Add(TextBoxC220HigerRangeOutputValue);
            GroupBoxOutputValue.Controls.Add(TextBoxC220LowerRangeOutputValue);
            GroupBoxOutputValue.Controls.Add(LabelLowerRangeValueOutPut);
            GroupBoxOutputValue.Controls.Add(LabelUpperRangeValueOutPut);
            GroupBoxOutputValue.Enabled = false;
            GroupBoxOutputValue.ForeColor = Color.Black;
            GroupBoxOutputValue.Location = new Point(376, 19);
            GroupBoxOutputValue.Name = "GroupBoxOutputValue";
            GroupBoxOutputValue.Size = new Size(261, 88);
            GroupBoxOutputValue.TabIndex = 23;
            GroupBoxOutputValue.TabStop = false;
            GroupBoxOutputValue.Text = "Sensor Output";
            // Label17
            Label17.AutoSize = true;
            Label17.ForeColor = Color.Red;
            Label17.ImeMode = ImeMode.NoControl;
            Label17.Location = new Point(135, 65);
            Label17.Name = "Label17";
            Label17.Size = new Size(129, 13);
            Label17.TabIndex = 13;
            Label17.Text = "Value outside valid range.";
            Label17.Visible = false;
            // Label18
            Label18.AutoSize = true;
            Label18.ForeColor = Color.Red;
            Label18.ImeMode = ImeMode.NoControl;
            Label18.Location = new Point(2, 65);
            Label18.Name = "Label18";
            Label18.Size = new Size(129, 13);
            Label18.TabIndex = 12;
            Label18.Text = "Value outside valid range.";
            Label18.Visible = false;
            // LabelMinMaxUpperRangeValueOutput
            LabelMinMaxUpperRangeValueOutput.AutoSize = true;
            LabelMinMaxUpperRangeValueOutput.ImeMode = ImeMode.NoControl;
            LabelMinMaxUpperRangeValueOutput.Location = new Point(135, 52);
            LabelMinMaxUpperRangeValueOutput.Name = "LabelMinMaxUpperRangeValueOutput";
            LabelMinMaxUpperRangeValueOutput.Size = new Size(72, 13);
            LabelMinMaxUpperRangeValueOutput.TabIndex = 11;
            LabelMinMaxUpperRangeValueOutput.Text = "Max: 4000,00";
            // LabelMinMaxLowerRangeValueOutput
            LabelMinMaxLowerRangeValueOutput.AutoSize = true;
            LabelMinMaxLowerRangeValueOutput.ImeMode = ImeMode.NoControl;
            LabelMinMaxLowerRangeValueOutput.Location = new Point(2, 52);
            LabelMinMaxLowerRangeValueOutput.Name = "LabelMinMaxLowerRangeValueOutput";
            LabelMinMaxLowerRangeValueOutput.Size = new Size(125, 13);
            LabelMinMaxLowerRangeValueOutput.TabIndex = 10;
            LabelMinMaxLowerRangeValueOutput.Text = "Min: 0,00 - Max: 3990,00";
            // TextBoxC220HigerRangeOutputValue
            TextBoxC220HigerRangeOutputValue.Location = new Point(138, 29);
            TextBoxC220HigerRangeOutputValue.MaxLength = 7;
            TextBoxC220HigerRangeOutputValue.Name = "TextBoxC220HigerRangeOutputValue";
            TextBoxC220HigerRangeOutputValue.Size = new Size(75, 20);
            TextBoxC220HigerRangeOutputValue.TabIndex = 9;
            TextBoxC220HigerRangeOutputValue.Text = "4000.00";
            // TextBoxC220LowerRangeOutputValue
            TextBoxC220LowerRangeOutputValue.BackColor = Color.White;
            TextBoxC220LowerRangeOutputValue.Location = new Point(5, 29);
            TextBoxC220LowerRangeOutputValue.MaxLength = 7;
            TextBoxC220LowerRangeOutputValue.Name = "TextBoxC220LowerRangeOutputValue";
            TextBoxC220LowerRangeOutputValue.Size = new Size(75, 20);
            TextBoxC220LowerRangeOutputValue.TabIndex = 8;
            TextBoxC220LowerRangeOutputValue.Text = "0.00";
            // LabelLowerRangeValueOutPut
            LabelLowerRangeValueOutPut.AutoSize = true;
            LabelLowerRangeValueOutPut.ImeMode = ImeMode.NoControl;
            LabelLowerRangeValueOutPut.Location = new Point(2, 13);
            LabelLowerRangeValueOutPut.Name = "LabelLowerRangeValueOutPut";
            LabelLowerRangeValueOutPut.Size = new Size(126, 13);
            LabelLowerRangeValueOutPut.TabIndex = 3;
            LabelLowerRangeValueOutPut.Text = "Lower range value (Ohm)";
            // LabelUpperRangeValueOutPut
            LabelUpperRangeValueOutPut.AutoSize = true;
            LabelUpperRangeValueOutPut.ImeMode = ImeMode.NoControl;
            LabelUpperRangeValueOutPut.Location = new Point(135, 13);
            LabelUpperRangeValueOutPut.Name = "LabelUpperRangeValueOutPut";
            LabelUpperRangeValueOutPut.Size = new Size(126, 13);
            LabelUpperRangeValueOutPut.TabIndex = 5;
            LabelUpperRangeValueOutPut.Text = "Upper range value (Ohm)";
            // GroupBoxInput
            GroupBoxInput.Controls.Add(LabelValidOutsideValidRange2);
            GroupBoxInput.Controls.Add(LabelValidOutsideValidRange);
            GroupBoxInput.Controls.Add(GroupBoxUnit);
            GroupBoxInput.Controls.Add(LabelMinMaxUpperRangeValue);
            GroupBoxInput.Controls.Add(LabelMinMaxLowerRangeValue);
            GroupBoxInput.Controls.Add(TextBoxUpperRangeValue);
            GroupBoxInput.Controls.Add(TextBoxLowerRangeValue);
            GroupBoxInput.Controls.Add(LabelLowerRangeValue);
            GroupBoxInput.Controls.Add(LabelUpperRangeValue);
            GroupBoxInput.ForeColor = Color.Black;
            GroupBoxInput.Location = new Point(16, 19);
            GroupBoxInput.Name = "GroupBoxInput";
            GroupBoxInput.Size = new Size(354, 88);
            GroupBoxInput.TabIndex = 22;
            GroupBoxInput.TabStop = false;
            GroupBoxInput.Text = "Measuring Range";
            // LabelValidOutsideValidRange2
            LabelValidOutsideValidRange2.AutoSize = true;
            LabelValidOutsideValidRange2.ForeColor = Color.Red;
            LabelValidOutsideValidRange2.ImeMode = ImeMode.NoControl;
            LabelValidOutsideValidRange2.Location = new Point(135, 65);
            LabelValidOutsideValidRange2.Name = "LabelValidOutsideValidRange2";
            LabelValidOutsideValidRange2.Size = new Size(129, 13);
            LabelValidOutsideValidRange2.TabIndex = 13;
            LabelValidOutsideValidRange2.Text = "Value outside valid range.";
            LabelValidOutsideValidRange2.Visible = false;
            // LabelValidOutsideValidRange
            LabelValidOutsideValidRange.AutoSize = true;
            LabelValidOutsideValidRange.ForeColor = Color.Red;
            LabelValidOutsideValidRange.ImeMode = ImeMode.NoControl;
            LabelValidOutsideValidRange.Location = new Point(2, 65);
            LabelValidOutsideValidRange.Name = "LabelValidOutsideValidRange";
            LabelValidOutsideValidRange.Size = new Size(129, 13);
            LabelValidOutsideValidRange.TabIndex = 12;
            LabelValidOutsideValidRange.Text = "Value outside valid range.";
            LabelValidOutsideValidRange.Visible = false;
            // GroupBoxUnit
            GroupBoxUnit.Controls.Add(ComboBoxUnit);
            GroupBoxUnit.ForeColor = Color.Black;
            GroupBoxUnit.Location = new Point(273, 13);
            GroupBoxUnit.Name = "GroupBoxUnit";
            GroupBoxUnit.Size = new Size(75, 43);
            GroupBoxUnit.TabIndex = 7;
            GroupBoxUnit.TabStop = false;
            GroupBoxUnit.Text = "Unit";
            // ComboBoxUnit
            ComboBoxUnit.FormattingEnabled = true;
            ComboBoxUnit.Items.AddRange(new object[] { "°C", "°F", "K" });
            ComboBoxUnit.Location = new Point(11, 16);
            ComboBoxUnit.Name = "ComboBoxUnit";
            ComboBoxUnit.Size = new Size(55, 21);
            ComboBoxUnit.TabIndex = 6;
            // LabelMinMaxUpperRangeValue
            LabelMinMaxUpperRangeValue.AutoSize = true;
            LabelMinMaxUpperRangeValue.ImeMode = ImeMode.NoControl;
            LabelMinMaxUpperRangeValue.Location = new Point(135, 52);
            LabelMinMaxUpperRangeValue.Name = "LabelMinMaxUpperRangeValue";
            LabelMinMaxUpperRangeValue.Size = new Size(95, 13);
            LabelMinMaxUpperRangeValue.TabIndex = 11;
            LabelMinMaxUpperRangeValue.Text = "Min: 20 - Max: 850";
            // LabelMinMaxLowerRangeValue
            LabelMinMaxLowerRangeValue.AutoSize = true;
            LabelMinMaxLowerRangeValue.ImeMode = ImeMode.NoControl;
            LabelMinMaxLowerRangeValue.Location = new Point(2, 52);
            LabelMinMaxLowerRangeValue.Name = "LabelMinMaxLowerRangeValue";
            LabelMinMaxLowerRangeValue.Size = new Size(92, 13);
            LabelMinMaxLowerRangeValue.TabIndex = 10;
            LabelMinMaxLowerRangeValue.Text = "Min: -50 - Max: 50";
            // TextBoxUpperRangeValue
            TextBoxUpperRangeValue.Location = new Point(138, 29);
            TextBoxUpperRangeValue.MaxLength = 7;
            TextBoxUpperRangeValue.Name = "TextBoxUpperRangeValue";
            TextBoxUpperRangeValue.Size = new Size(75, 20);
            TextBoxUpperRangeValue.TabIndex = 9;
            // TextBoxLowerRangeValue
            TextBoxLowerRangeValue.BackColor = Color.White;
            TextBoxLowerRangeValue.Location = new Point(5, 29);
            TextBoxLowerRangeValue.MaxLength = 7;
            TextBoxLowerRangeValue.Name = "TextBoxLowerRangeValue";
            TextBoxLowerRangeValue.Size = new Size(75, 20);
            TextBoxLowerRangeValue.TabIndex = 8;
            // LabelLowerRangeValue
            LabelLowerRangeValue.AutoSize = true;
            LabelLowerRangeValue.ImeMode = ImeMode.NoControl;
            LabelLowerRangeValue.Location = new Point(2, 13);
            LabelLowerRangeValue.Name = "LabelLowerRangeValue";
            LabelLowerRangeValue.Size = new Size(115, 13);
            LabelLowerRangeValue.TabIndex = 3;
            LabelLowerRangeValue.Text = "Lower range value (°C)";
            // LabelUpperRangeValue
            LabelUpperRangeValue.AutoSize = true;
            LabelUpperRangeValue.ImeMode = ImeMode.NoControl;
            LabelUpperRangeValue.Location = new Point(135, 13);
            LabelUpperRangeValue.Name = "LabelUpperRangeValue";
            LabelUpperRangeValue.Size = new Size(115, 13);
            LabelUpperRangeValue.TabIndex = 5;
            LabelUpperRangeValue.Text = "Upper range value (°C)";
            // GroupBoxErrorCorrection
            GroupBoxErrorCorrection.Controls.Add(GroupBoxErrorCorrection2);
            GroupBoxErrorCorrection.Controls.Add(GroupBoxErrorCorrection1);
            GroupBoxErrorCorrection.ForeColor = Color.Black;
            GroupBoxErrorCorrection.Location = new Point(3, 251);
            GroupBoxErrorCorrection.Name = "GroupBoxErrorCorrection";
            GroupBoxErrorCorrection.Size = new Size(637, 87);
            GroupBoxErrorCorrection.TabIndex = 9;
            GroupBoxErrorCorrection.TabStop = false;
            GroupBoxErrorCorrection.Text = "Error Correction";
            // GroupBoxErrorCorrection2
            GroupBoxErrorCorrection2.Controls.Add(LabelSensorErrorUpperValue2);
            GroupBoxErrorCorrection2.Controls.Add(LabelSensorErrorLowerValue2);
            GroupBoxErrorCorrection2.Controls.Add(TextBoxSensorErrorUpper2);
            GroupBoxErrorCorrection2.Controls.Add(TextBoxSensorErrorLower2);
            GroupBoxErrorCorrection2.Enabled = false;
            GroupBoxErrorCorrection2.ForeColor = Color.Black;
            GroupBoxErrorCorrection2.Location = new Point(325, 19);
            GroupBoxErrorCorrection2.Name = "GroupBoxErrorCorrection2";
            GroupBoxErrorCorrection2.Size = new Size(310, 58);
            GroupBoxErrorCorrection2.TabIndex = 9;
            GroupBoxErrorCorrection2.TabStop = false;
            GroupBoxErrorCorrection2.Text = "Channel 2";
            // LabelSensorErrorUpperValue2
            LabelSensorErrorUpperValue2.AutoSize = true;
            LabelSensorErrorUpperValue2.ImeMode = ImeMode.NoControl;
            LabelSensorErrorUpperValue2.Location = new Point(159, 16);
            LabelSensorErrorUpperValue2.Name = "LabelSensorErrorUpperValue2";
            LabelSensorErrorUpperValue2.Size = new Size(149, 13);
            LabelSensorErrorUpperValue2.TabIndex = 7;
            LabelSensorErrorUpperValue2.Text = "Sensor error upper value (±°C)";
            // LabelSensorErrorLowerValue2
            LabelSensorErrorLowerValue2.AutoSize = true;
            LabelSensorErrorLowerValue2.ImeMode = ImeMode.NoControl;
            LabelSensorErrorLowerValue2.Location = new Point(6, 16);
            LabelSensorErrorLowerValue2.Name = "LabelSensorErrorLowerValue2";
            LabelSensorErrorLowerValue2.Size = new Size(147, 13);
            LabelSensorErrorLowerValue2.TabIndex = 6;
            LabelSensorErrorLowerValue2.Text = "Sensor error lower value (±°C)";
            // TextBoxSensorErrorUpper2
            TextBoxSensorErrorUpper2.Location = new Point(162, 32);
            TextBoxSensorErrorUpper2.Name = "TextBoxSensorErrorUpper2";
            TextBoxSensorErrorUpper2.Size = new Size(75, 20);
            TextBoxSensorErrorUpper2.TabIndex = 5;
            TextBoxSensorErrorUpper2.Text = "0";
            // TextBoxSensorErrorLower2
            TextBoxSensorErrorLower2.Location = new Point(9, 32);
            TextBoxSensorErrorLower2.Name = "TextBoxSensorErrorLower2";
            TextBoxSensorErrorLower2.Size = new Size(75, 20);
            TextBoxSensorErrorLower2.TabIndex = 4;
            TextBoxSensorErrorLower2.Text = "0";
            // GroupBoxErrorCorrection1
            GroupBoxErrorCorrection1.Controls.Add(LabelSensorErrorUpperValue);
            GroupBoxErrorCorrection1.Controls.Add(LabelSensorErrorLowerValue);
            GroupBoxErrorCorrection1.Controls.Add(TextBoxSensorErrorUpper);
            GroupBoxErrorCorrection1.Controls.Add(TextBoxSensorErrorLower);
            GroupBoxErrorCorrection1.ForeColor = Color.Black;
            GroupBoxErrorCorrection1.Location = new Point(13, 19);
            GroupBoxErrorCorrection1.Name = "GroupBoxErrorCorrection1";
            GroupBoxErrorCorrection1.Size = new Size(311, 58);
            GroupBoxErrorCorrection1.TabIndex = 8;
            GroupBoxErrorCorrection1.TabStop = false;
            GroupBoxErrorCorrection1.Text = "Channel 1";
            // LabelSensorErrorUpperValue
            LabelSensorErrorUpperValue.AutoSize = true;
            LabelSensorErrorUpperValue.ImeMode = ImeMode.NoControl;
            LabelSensorErrorUpperValue.Location = new Point(161, 16);
            LabelSensorErrorUpperValue.Name = "LabelSensorErrorUpperValue";
            LabelSensorErrorUpperValue.Size = new Size(149, 13);
            LabelSensorErrorUpperValue.TabIndex = 3;
            LabelSensorErrorUpperValue.Text = "Sensor error upper value (±°C)";
            // LabelSensorErrorLowerValue
            LabelSensorErrorLowerValue.AutoSize = true;
            LabelSensorErrorLowerValue.ImeMode = ImeMode.NoControl;
            LabelSensorErrorLowerValue.Location = new Point(8, 16);
            LabelSensorErrorLowerValue.Name = "LabelSensorErrorLowerValue";
            LabelSensorErrorLowerValue.Size = new Size(147, 13);
            LabelSensorErrorLowerValue.TabIndex = 2;
            LabelSensorErrorLowerValue.Text = "Sensor error lower value (±°C)";
            // TextBoxSensorErrorUpper
            TextBoxSensorErrorUpper.Location = new Point(164, 32);
            TextBoxSensorErrorUpper.Name = "TextBoxSensorErrorUpper";
            TextBoxSensorErrorUpper.Size = new Size(75, 20);
            TextBoxSensorErrorUpper.TabIndex = 1;
            TextBoxSensorErrorUpper.Text = "0";
            // TextBoxSensorErrorLower
            TextBoxSensorErrorLower.Location = new Point(11, 32);
            TextBoxSensorErrorLower.Name = "TextBoxSensorErrorLower";
            TextBoxSensorErrorLower.Size = new Size(75, 20);
            TextBoxSensorErrorLower.TabIndex = 0;
            TextBoxSensorErrorLower.Text = "0";
            // GroupBox1
            GroupBox1.Controls.Add(LabelExtCJC);
            GroupBox1.Controls.Add(LabelWireResistanceComp);
            GroupBox1.Controls.Add(TextBoxExtCJC);
            GroupBox1.Controls.Add(TextBoxWireResistanceCom);
            GroupBox1.ForeColor = Color.Black;
            GroupBox1.Location = new Point(465, 10);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(206, 119);
            GroupBox1.TabIndex = 19;
            GroupBox1.TabStop = false;
            // LabelExtCJC
            LabelExtCJC.AutoSize = true;
            LabelExtCJC.Location = new Point(6, 66);
            LabelExtCJC.Name = "LabelExtCJC";
            LabelExtCJC.Size = new Size(74, 13);
            LabelExtCJC.TabIndex = 7;
            LabelExtCJC.Text = "Fixed CJC (°C)";
            // LabelWireResistanceComp
            LabelWireResistanceComp.AutoSize = true;
            LabelWireResistanceComp.Location = new Point(6, 40);
            LabelWireResistanceComp.Name = "LabelWireResistanceComp";
            LabelWireResistanceComp.Size = new Size(118, 13);
            LabelWireResistanceComp.TabIndex = 6;
            LabelWireResistanceComp.Text = "Wire Res. Comp. (Ohm)";
            // TextBoxExtCJC
            TextBoxExtCJC.Enabled = false;
            TextBoxExtCJC.Location = new Point(128, 63);
            TextBoxExtCJC.Name = "TextBoxExtCJC";
            TextBoxExtCJC.Size = new Size(53, 20);
            TextBoxExtCJC.TabIndex = 3;
            TextBoxExtCJC.Text = "0.00";
            // TextBoxWireResistanceCom
            TextBoxWireResistanceCom.Enabled = false;
            TextBoxWireResistanceCom.Location = new Point(128, 37);
            TextBoxWireResistanceCom.Name = "TextBoxWireResistanceCom";
            TextBoxWireResistanceCom.Size = new Size(53, 20);
            TextBoxWireResistanceCom.TabIndex = 2;
            TextBoxWireResistanceCom.Text = "0.00";
            // PanelErrorCorrection
            PanelErrorCorrection.Controls.Add(GroupBox10);
            PanelErrorCorrection.Controls.Add(GroupBoxChannel1);
            PanelErrorCorrection.Controls.Add(GroupBoxErrorCorrectionType);
            PanelErrorCorrection.Controls.Add(GroupBoxChannel2);
            PanelErrorCorrection.Controls.Add(ButtonCancel);
            PanelErrorCorrection.Controls.Add(ButtonOK);
            PanelErrorCorrection.Controls.Add(GroupBoxOutputValues);
            PanelErrorCorrection.Location = new Point(696, 84);
            PanelErrorCorrection.Name = "PanelErrorCorrection";
            PanelErrorCorrection.Padding = new Padding(3);
            PanelErrorCorrection.Size = new Size(769, 434);
            PanelErrorCorrection.TabIndex = 23;
            // GroupBox10
            GroupBox10.Controls.Add(LabelBiasCh1);
            GroupBox10.Controls.Add(TextBoxBiasCh1);
            GroupBox10.Controls.Add(LabelBiasCh2);
            GroupBox10.Controls.Add(TextBoxBiasCh2);
            GroupBox10.Location = new Point(904, 7);
            GroupBox10.Name = "GroupBox10";
            GroupBox10.Size = new Size(192, 72);
            GroupBox10.TabIndex = 20;
            GroupBox10.TabStop = false;
            GroupBox10.Text = "Bais";
            GroupBox10.Visible = false;
            // LabelBiasCh1
            LabelBiasCh1.AutoSize = true;
            LabelBiasCh1.Location = new Point(6, 16);
            LabelBiasCh1.Name = "LabelBiasCh1";
            LabelBiasCh1.Size = new Size(72, 13);
            LabelBiasCh1.TabIndex = 4;
            LabelBiasCh1.Text = "Bias, Ch1 (°C)";
            // TextBoxBiasCh1
            TextBoxBiasCh1.Enabled = false;
            TextBoxBiasCh1.Location = new Point(128, 13);
            TextBoxBiasCh1.Name = "TextBoxBiasCh1";
            TextBoxBiasCh1.Size = new Size(53, 20);
            TextBoxBiasCh1.TabIndex = 0;
            TextBoxBiasCh1.Text = "0.00";
            // LabelBiasCh2
            LabelBiasCh2.AutoSize = true;
            LabelBiasCh2.Location = new Point(6, 42);
            LabelBiasCh2.Name = "LabelBiasCh2";
            LabelBiasCh2.Size = new Size(72, 13);
            LabelBiasCh2.TabIndex = 5;
            LabelBiasCh2.Text = "Bias, Ch2 (°C)";
            // TextBoxBiasCh2
            TextBoxBiasCh2.Enabled = false;
            TextBoxBiasCh2.Location = new Point(128, 39);
            TextBoxBiasCh2.Name = "TextBoxBiasCh2";
            TextBoxBiasCh2.Size = new Size(53, 20);
            TextBoxBiasCh2.TabIndex = 1;
            TextBoxBiasCh2.Text = "0.00";
            // GroupBoxChannel1
            GroupBoxChannel1.Controls.Add(GroupBoxMinValueCh1);
            GroupBoxChannel1.Controls.Add(GroupBoxMaxValueCh1);
            GroupBoxChannel1.ForeColor = Color.Black;
            GroupBoxChannel1.Location = new Point(6, 20);
            GroupBoxChannel1.Name = "GroupBoxChannel1";
            GroupBoxChannel1.Size = new Size(237, 229);
            GroupBoxChannel1.TabIndex = 23;
            GroupBoxChannel1.TabStop = false;
            GroupBoxChannel1.Text = "Channel 1";
            // GroupBoxMinValueCh1
            GroupBoxMinValueCh1.Controls.Add(TextBoxCh1MinM);
            GroupBoxMinValueCh1.Controls.Add(TextBoxCh1MinR);
            GroupBoxMinValueCh1.Controls.Add(LabelCh1MiM);
            GroupBoxMinValueCh1.Controls.Add(LabelCh1MiR);
            GroupBoxMinValueCh1.ForeColor = Color.Black;
            GroupBoxMinValueCh1.Location = new Point(6, 127);
            GroupBoxMinValueCh1.Name = "GroupBoxMinValueCh1";
            GroupBoxMinValueCh1.Size = new Size(225, 98);
            GroupBoxMinValueCh1.TabIndex = 4;
            GroupBoxMinValueCh1.TabStop = false;
            GroupBoxMinValueCh1.Text = "Min Value (°C)";
            // TextBoxCh1MinM
            TextBoxCh1MinM.Location = new Point(132, 61);
            TextBoxCh1MinM.Name = "TextBoxCh1MinM";
            TextBoxCh1MinM.Size = new Size(79, 20);
            TextBoxCh1MinM.TabIndex = 3;
            TextBoxCh1MinM.Text = "0.000";
            // TextBoxCh1MinR
            TextBoxCh1MinR.Location = new Point(132, 24);
            TextBoxCh1MinR.Name = "TextBoxCh1MinR";
            TextBoxCh1MinR.Size = new Size(79, 20);
            TextBoxCh1MinR.TabIndex = 2;
            TextBoxCh1MinR.Text = "0.000";
            // LabelCh1MiM
            LabelCh1MiM.AutoSize = true;
            LabelCh1MiM.Location = new Point(6, 64);
            LabelCh1MiM.Name = "LabelCh1MiM";
            LabelCh1MiM.Size = new Size(117, 13);
            LabelCh1MiM.TabIndex = 1;
            LabelCh1MiM.Text = "Measured Temperature";
            // LabelCh1MiR
            LabelCh1MiR.AutoSize = true;
            LabelCh1MiR.Location = new Point(6, 27);
            LabelCh1MiR.Name = "LabelCh1MiR";
            LabelCh1MiR.Size = new Size(120, 13);
            LabelCh1MiR.TabIndex = 0;
            LabelCh1MiR.Text = "Reference Temperature";
            // GroupBoxMaxValueCh1
            GroupBoxMaxValueCh1.Controls.Add(TextBoxCh1MaxM);
            GroupBoxMaxValueCh1.Controls.Add(TextBoxCh1MaxR);
            GroupBoxMaxValueCh1.Controls.Add(LabelCh1mM);
            GroupBoxMaxValueCh1.Controls.Add(LabelCh1mR);
            GroupBoxMaxValueCh1.ForeColor = Color.Black;
            GroupBoxMaxValueCh1.Location = new Point(6, 23);
            GroupBoxMaxValueCh1.Name = "GroupBoxMaxValueCh1";
            GroupBoxMaxValueCh1.Size = new Size(225, 98);
            GroupBoxMaxValueCh1.TabIndex = 0;
            GroupBoxMaxValueCh1.TabStop = false;
            GroupBoxMaxValueCh1.Text = "Max Value (°C)";
            // TextBoxCh1MaxM
            TextBoxCh1MaxM.Location = new Point(132, 61);
            TextBoxCh1MaxM.Name = "TextBoxCh1MaxM";
            TextBoxCh1MaxM.Size = new Size(79, 20);
            TextBoxCh1MaxM.TabIndex = 3;
            TextBoxCh1MaxM.Text = "0.000";
            // TextBoxCh1MaxR
            TextBoxCh1MaxR.Location = new Point(132, 24);
            TextBoxCh1MaxR.Name = "TextBoxCh1MaxR";
            TextBoxCh1MaxR.Size = new Size(79, 20);
            TextBoxCh1MaxR.TabIndex = 2;
            TextBoxCh1MaxR.Text = "0.000";
            // LabelCh1mM
            LabelCh1mM.AutoSize = true;
            LabelCh1mM.Location = new Point(6, 64);
            LabelCh1mM.Name = "LabelCh1mM";
            LabelCh1mM.Size = new Size(117, 13);
            LabelCh1mM.TabIndex = 1;
            LabelCh1mM.Text = "Measured Temperature";
            // LabelCh1mR
            LabelCh1mR.AutoSize = true;
            LabelCh1mR.Location = new Point(6, 27);
            LabelCh1mR.Name = "LabelCh1mR";
            LabelCh1mR.Size = new Size(120, 13);
            LabelCh1mR.TabIndex = 0;
            LabelCh1mR.Text = "Reference Temperature";
            // GroupBoxErrorCorrectionType
            GroupBoxErrorCorrectionType.Controls.Add(Label11);
            GroupBoxErrorCorrectionType.Controls.Add(Label12);
            GroupBoxErrorCorrectionType.Controls.Add(Label13);
            GroupBoxErrorCorrectionType.Controls.Add(RadioButtonSystemErrorCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(Label10);
            GroupBoxErrorCorrectionType.Controls.Add(Label9);
            GroupBoxErrorCorrectionType.Controls.Add(Label8);
            GroupBoxErrorCorrectionType.Controls.Add(RadioButtonSensorErrorCorrection);
            GroupBoxErrorCorrectionType.Controls.Add(PictureBox2);
            GroupBoxErrorCorrectionType.Controls.Add(PictureBox1);
            GroupBoxErrorCorrectionType.ForeColor = Color.Black;
            GroupBoxErrorCorrectionType.Location = new Point(4, 251);
            GroupBoxErrorCorrectionType.Name = "GroupBoxErrorCorrectionType";
            GroupBoxErrorCorrectionType.Size = new Size(497, 119);
            GroupBoxErrorCorrectionType.TabIndex = 24;
            GroupBoxErrorCorrectionType.TabStop = false;
            GroupBoxErrorCorrectionType.Text = "Error Correction Type";
            // Label11
            Label11.AutoSize = true;
            Label11.Location = new Point(272, 69);
            Label11.Name = "Label11";
            Label11.Size = new Size(74, 13);
            Label11.TabIndex = 9;
            Label11.Text = "Compensation";
            // Label12
            Label12.AutoSize = true;
            Label12.Location = new Point(272, 56);
            Label12.Name = "Label12";
            Label12.Size = new Size(29, 13);
            Label12.TabIndex = 8;
            Label12.Text = "Error";
            // Label13
            Label13.AutoSize = true;
            Label13.Location = new Point(272, 43);
            Label13.Name = "Label13";
            Label13.Size = new Size(41, 13);
            Label13.TabIndex = 7;
            Label13.Text = "System";
            // RadioButtonSystemErrorCorrection
            RadioButtonSystemErrorCorrection.AutoSize = true;
            RadioButtonSystemErrorCorrection.ImageAlign = ContentAlignment.MiddleRight;
            RadioButtonSystemErrorCorrection.Location = new Point(252, 56);
            RadioButtonSystemErrorCorrection.Name = "RadioButtonSystemErrorCorrection";
            RadioButtonSystemErrorCorrection.Size = new Size(14, 13);
            RadioButtonSystemErrorCorrection.TabIndex = 6;
            RadioButtonSystemErrorCorrection.TextImageRelation = TextImageRelation.TextBeforeImage;
            RadioButtonSystemErrorCorrection.UseVisualStyleBackColor = true;
            // Label10
            Label10.AutoSize = true;
            Label10.Location = new Point(55, 69);
            Label10.Name = "Label10";
            Label10.Size = new Size(74, 13);
            Label10.TabIndex = 5;
            Label10.Text = "Compensation";
            // Label9
            Label9.AutoSize = true;
            Label9.Location = new Point(55, 56);
            Label9.Name = "Label9";
            Label9.Size = new Size(29, 13);
            Label9.TabIndex = 4;
            Label9.Text = "Error";
            // Label8
            Label8.AutoSize = true;
            Label8.Location = new Point(55, 43);
            Label8.Name = "Label8";
            Label8.Size = new Size(40, 13);
            Label8.TabIndex = 3;
            Label8.Text = "Sensor";
            // RadioButtonSensorErrorCorrection
            RadioButtonSensorErrorCorrection.AutoSize = true;
            RadioButtonSensorErrorCorrection.Checked = true;
            RadioButtonSensorErrorCorrection.ImageAlign = ContentAlignment.MiddleRight;
            RadioButtonSensorErrorCorrection.Location = new Point(35, 56);
            RadioButtonSensorErrorCorrection.Name = "RadioButtonSensorErrorCorrection";
            RadioButtonSensorErrorCorrection.Size = new Size(14, 13);
            RadioButtonSensorErrorCorrection.TabIndex = 2;
            RadioButtonSensorErrorCorrection.TabStop = true;
            RadioButtonSensorErrorCorrection.TextImageRelation = TextImageRelation.TextBeforeImage;
            RadioButtonSensorErrorCorrection.UseVisualStyleBackColor = true;
            // PictureBox2
            PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new Point(347, 28);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(100, 77);
            PictureBox2.TabIndex = 1;
            PictureBox2.TabStop = false;
            // PictureBox1
            PictureBox1.BackgroundImageLayout = ImageLayout.Center;
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(129, 28);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(34, 77);
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // GroupBoxChannel2
            GroupBoxChannel2.Controls.Add(GroupBoxMinValueCh2);
            GroupBoxChannel2.Controls.Add(GroupBoxMaxValueCh2);
            GroupBoxChannel2.ForeColor = Color.Black;
            GroupBoxChannel2.Location = new Point(264, 21);
            GroupBoxChannel2.Name = "GroupBoxChannel2";
            GroupBoxChannel2.Size = new Size(237, 229);
            GroupBoxChannel2.TabIndex = 25;
            GroupBoxChannel2.TabStop = false;
            GroupBoxChannel2.Text = "Channel 2";
            // GroupBoxMinValueCh2
            GroupBoxMinValueCh2.Controls.Add(TextBoxCh2MinM);
            GroupBoxMinValueCh2.Controls.Add(TextBoxCh2MinR);
            GroupBoxMinValueCh2.Controls.Add(LabelCh2MiM);
            GroupBoxMinValueCh2.Controls.Add(LabelCh2MiR);
            GroupBoxMinValueCh2.ForeColor = Color.Black;
            GroupBoxMinValueCh2.Location = new Point(6, 123);
            GroupBoxMinValueCh2.Name = "GroupBoxMinValueCh2";
            GroupBoxMinValueCh2.Size = new Size(225, 98);
            GroupBoxMinValueCh2.TabIndex = 6;
            GroupBoxMinValueCh2.TabStop = false;
            GroupBoxMinValueCh2.Text = "Min Value (°C)";
            // TextBoxCh2MinM
            TextBoxCh2MinM.Location = new Point(132, 61);
            TextBoxCh2MinM.Name = "TextBoxCh2MinM";
            TextBoxCh2MinM.Size = new Size(79, 20);
            TextBoxCh2MinM.TabIndex = 3;
            TextBoxCh2MinM.Text = "0.000";
            // TextBoxCh2MinR
            TextBoxCh2MinR.Location = new Point(132, 24);
            TextBoxCh2MinR.Name = "TextBoxCh2MinR";
            TextBoxCh2MinR.Size = new Size(79, 20);
            TextBoxCh2MinR.TabIndex = 2;
            TextBoxCh2MinR.Text = "0.000";
            // LabelCh2MiM
            LabelCh2MiM.AutoSize = true;
            LabelCh2MiM.Location = new Point(6, 64);
            LabelCh2MiM.Name = "LabelCh2MiM";
            LabelCh2MiM.Size = new Size(117, 13);
            LabelCh2MiM.TabIndex = 1;
            LabelCh2MiM.Text = "Measured Temperature";
            // LabelCh2MiR
            LabelCh2MiR.AutoSize = true;
            LabelCh2MiR.Location = new Point(6, 27);
            LabelCh2MiR.Name = "LabelCh2MiR";
            LabelCh2MiR.Size = new Size(120, 13);
            LabelCh2MiR.TabIndex = 0;
            LabelCh2MiR.Text = "Reference Temperature";
            // GroupBoxMaxValueCh2
            GroupBoxMaxValueCh2.Controls.Add(TextBoxCh2MaxM);
            GroupBoxMaxValueCh2.Controls.Add(TextBoxCh2MaxR);
            GroupBoxMaxValueCh2.Controls.Add(LabelCh2MM);
            GroupBoxMaxValueCh2.Controls.Add(LabelCh2MR);
            GroupBoxMaxValueCh2.ForeColor = Color.Black;
            GroupBoxMaxValueCh2.Location = new Point(6, 19);
            GroupBoxMaxValueCh2.Name = "GroupBoxMaxValueCh2";
            GroupBoxMaxValueCh2.Size = new Size(225, 98);
            GroupBoxMaxValueCh2.TabIndex = 5;
            GroupBoxMaxValueCh2.TabStop = false;
            GroupBoxMaxValueCh2.Text = "Max Value (°C)";
            // TextBoxCh2MaxM
            TextBoxCh2MaxM.Location = new Point(132, 61);
            TextBoxCh2MaxM.Name = "TextBoxCh2MaxM";
            TextBoxCh2MaxM.Size = new Size(79, 20);
            TextBoxCh2MaxM.TabIndex = 3;
            TextBoxCh2MaxM.Text = "0.000";
            // TextBoxCh2MaxR
            TextBoxCh2MaxR.Location = new Point(132, 24);
            TextBoxCh2MaxR.Name = "TextBoxCh2MaxR";
            TextBoxCh2MaxR.Size = new Size(79, 20);
            TextBoxCh2MaxR.TabIndex = 2;
            TextBoxCh2MaxR.Text = "0.000";
            // LabelCh2MM
            LabelCh2MM.AutoSize = true;
            LabelCh2MM.Location = new Point(6, 64);
            LabelCh2MM.Name = "LabelCh2MM";
            LabelCh2MM.Size = new Size(117, 13);
            LabelCh2MM.TabIndex = 1;
            LabelCh2MM.Text = "Measured Temperature";
            // LabelCh2MR
            LabelCh2MR.AutoSize = true;
            LabelCh2MR.Location = new Point(6, 27);
            LabelCh2MR.Name = "LabelCh2MR";
            LabelCh2MR.Size = new Size(120, 13);
            LabelCh2MR.TabIndex = 0;
            LabelCh2MR.Text = "Reference Temperature";
            // ButtonCancel
            ButtonCancel.Location = new Point(515, 75);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(80, 38);
            ButtonCancel.TabIndex = 22;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.UseVisualStyleBackColor = true;
            // ButtonOK
            ButtonOK.Location = new Point(515, 28);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new Size(80, 38);
            ButtonOK.TabIndex = 21;
            ButtonOK.Text = "OK";
            ButtonOK.UseVisualStyleBackColor = true;
            // PanelEnterDatapair
            PanelEnterDatapair.Controls.Add(GroupBoxNoOfDatapair);
            PanelEnterDatapair.Controls.Add(GroupBoxDataPairColumn5);
            PanelEnterDatapair.Controls.Add(GroupBoxDataPairColumn4);
            PanelEnterDatapair.Controls.Add(GroupBoxDataPairColumn3);
            PanelEnterDatapair.Controls.Add(GroupBoxDataPairColumn2);
            PanelEnterDatapair.Controls.Add(GroupBoxDataPairColumn1);
            PanelEnterDatapair.Controls.Add(ButtonCancelDatapair);
            PanelEnterDatapair.Controls.Add(ButtonOkDataPair);
            PanelEnterDatapair.Location = new Point(714, 73);
            PanelEnterDatapair.Name = "PanelEnterDatapair";
            PanelEnterDatapair.Size = new Size(807, 445);
            PanelEnterDatapair.TabIndex = 26;
            PanelEnterDatapair.Visible = false;
            // GroupBoxNoOfDatapair
            GroupBoxNoOfDatapair.Controls.Add(ButtonApplyNoOfChannel);
            GroupBoxNoOfDatapair.Controls.Add(Label82);
            GroupBoxNoOfDatapair.Controls.Add(TextBoxNoOfDatapair);
            GroupBoxNoOfDatapair.ForeColor = Color.Black;
            GroupBoxNoOfDatapair.Location = new Point(13, 27);
            GroupBoxNoOfDatapair.Name = "GroupBoxNoOfDatapair";
            GroupBoxNoOfDatapair.Size = new Size(212, 55);
            GroupBoxNoOfDatapair.TabIndex = 32;
            GroupBoxNoOfDatapair.TabStop = false;
            GroupBoxNoOfDatapair.Text = "No Of Datapair:";
            // ButtonApplyNoOfChannel
            ButtonApplyNoOfChannel.Location = new Point(154, 22);
            ButtonApplyNoOfChannel.Name = "ButtonApplyNoOfChannel";
            ButtonApplyNoOfChannel.Size = new Size(48, 24);
            ButtonApplyNoOfChannel.TabIndex = 2;
            ButtonApplyNoOfChannel.Text = "Apply";
            ButtonApplyNoOfChannel.UseVisualStyleBackColor = true;
            // Label82
            Label82.AutoSize = true;
            Label82.Location = new Point(71, 29);
            Label82.Name = "Label82";
            Label82.Size = new Size(77, 13);
            Label82.TabIndex = 1;
            Label82.Text = "Min: 2 Max: 50";
            // TextBoxNoOfDatapair
            TextBoxNoOfDatapair.Location = new Point(13, 26);
            TextBoxNoOfDatapair.Name = "TextBoxNoOfDatapair";
            TextBoxNoOfDatapair.Size = new Size(52, 20);
            TextBoxNoOfDatapair.TabIndex = 0;
            TextBoxNoOfDatapair.Text = "50";
            // GroupBoxDataPairColumn5
            GroupBoxDataPairColumn5.Controls.Add(LabelSecondList5);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo50_2);
            GroupBoxDataPairColumn5.Controls.Add(LabelPanelDataPairUnitColumn5);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo50_1);
            GroupBoxDataPairColumn5.Controls.Add(Label81);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo50);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo49_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo49_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo49);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo48_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo48_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo48);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo47_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo47_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo47);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo46_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo46_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo46);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo45_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo45_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo45);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo44_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo44_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo44);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo43_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo43_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo43);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo42_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo42_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo42);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo41_2);
            GroupBoxDataPairColumn5.Controls.Add(TextBoxNo41_1);
            GroupBoxDataPairColumn5.Controls.Add(LabelNo41);
            GroupBoxDataPairColumn5.ForeColor = Color.Black;
            GroupBoxDataPairColumn5.Location = new Point(505, 85);
            GroupBoxDataPairColumn5.Name = "GroupBoxDataPairColumn5";
            GroupBoxDataPairColumn5.Size = new Size(120, 295);
            GroupBoxDataPairColumn5.TabIndex = 27;
            GroupBoxDataPairColumn5.TabStop = false;
            // LabelSecondList5
            LabelSecondList5.AutoSize = true;
            LabelSecondList5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelSecondList5.Location = new Point(75, 18);
            LabelSecondList5.Name = "LabelSecondList5";
            LabelSecondList5.Size = new Size(32, 13);
            LabelSecondList5.TabIndex = 44;
            LabelSecondList5.Text = "Ohm";
            // TextBoxNo50_2
            TextBoxNo50_2.Location = new Point(71, 268);
            TextBoxNo50_2.Name = "TextBoxNo50_2";
            TextBoxNo50_2.Size = new Size(46, 20);
            TextBoxNo50_2.TabIndex = 29;
            TextBoxNo50_2.Text = "4000.00";
            // LabelPanelDataPairUnitColumn5
            LabelPanelDataPairUnitColumn5.AutoSize = true;
            LabelPanelDataPairUnitColumn5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelPanelDataPairUnitColumn5.Location = new Point(21, 18);
            LabelPanelDataPairUnitColumn5.Name = "LabelPanelDataPairUnitColumn5";
            LabelPanelDataPairUnitColumn5.Size = new Size(20, 13);
            LabelPanelDataPairUnitColumn5.TabIndex = 43;
            LabelPanelDataPairUnitColumn5.Text = "°C";
            // TextBoxNo50_1
            TextBoxNo50_1.Location = new Point(19, 268);
            TextBoxNo50_1.Name = "TextBoxNo50_1";
            TextBoxNo50_1.Size = new Size(46, 20);
            TextBoxNo50_1.TabIndex = 28;
            TextBoxNo50_1.Text = "0.00";
            // Label81
            Label81.AutoSize = true;
            Label81.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label81.Location = new Point(1, 18);
            Label81.Name = "Label81";
            Label81.Size = new Size(23, 13);
            Label81.TabIndex = 42;
            Label81.Text = "No";
            Label81.Visible = false;
            // LabelNo50
            LabelNo50.AutoSize = true;
            LabelNo50.Location = new Point(1, 271);
            LabelNo50.Name = "LabelNo50";
            LabelNo50.Size = new Size(19, 13);
            LabelNo50.TabIndex = 27;
            LabelNo50.Text = "50";
            // TextBoxNo49_2
            TextBoxNo49_2.Location = new Point(71, 242);
            TextBoxNo49_2.Name = "TextBoxNo49_2";
            TextBoxNo49_2.Size = new Size(46, 20);
            TextBoxNo49_2.TabIndex = 26;
            TextBoxNo49_2.Text = "0.00";
            // TextBoxNo49_1
            TextBoxNo49_1.Location = new Point(19, 242);
            TextBoxNo49_1.Name = "TextBoxNo49_1";
            TextBoxNo49_1.Size = new Size(46, 20);
            TextBoxNo49_1.TabIndex = 25;
            TextBoxNo49_1.Text = "0.00";
            // LabelNo49
            LabelNo49.AutoSize = true;
            LabelNo49.Location = new Point(1, 245);
            LabelNo49.Name = "LabelNo49";
            LabelNo49.Size = new Size(19, 13);
            LabelNo49.TabIndex = 24;
            LabelNo49.Text = "49";
            // TextBoxNo48_2
            TextBoxNo48_2.Location = new Point(71, 217);
            TextBoxNo48_2.Name = "TextBoxNo48_2";
            TextBoxNo48_2.Size = new Size(46, 20);
            TextBoxNo48_2.TabIndex = 23;
            TextBoxNo48_2.Text = "0.00";
            // TextBoxNo48_1
            TextBoxNo48_1.Location = new Point(19, 216);
            TextBoxNo48_1.Name = "TextBoxNo48_1";
            TextBoxNo48_1.Size = new Size(46, 20);
            TextBoxNo48_1.TabIndex = 22;
            TextBoxNo48_1.Text = "0.00";
            // LabelNo48
            LabelNo48.AutoSize = true;
            LabelNo48.Location = new Point(1, 219);
            LabelNo48.Name = "LabelNo48";
            LabelNo48.Size = new Size(19, 13);
            LabelNo48.TabIndex = 21;
            LabelNo48.Text = "48";
            // TextBoxNo47_2
            TextBoxNo47_2.Location = new Point(71, 190);
            TextBoxNo47_2.Name = "TextBoxNo47_2";
            TextBoxNo47_2.Size = new Size(46, 20);
            TextBoxNo47_2.TabIndex = 20;
            TextBoxNo47_2.Text = "0.00";
            // TextBoxNo47_1
            TextBoxNo47_1.Location = new Point(19, 190);
            TextBoxNo47_1.Name = "TextBoxNo47_1";
            TextBoxNo47_1.Size = new Size(46, 20);
            TextBoxNo47_1.TabIndex = 19;
            TextBoxNo47_1.Text = "0.00";
            // LabelNo47
            LabelNo47.AutoSize = true;
            LabelNo47.Location = new Point(1, 193);
            LabelNo47.Name = "LabelNo47";
            LabelNo47.Size = new Size(19, 13);
            LabelNo47.TabIndex = 18;
            LabelNo47.Text = "47";
            // TextBoxNo46_2
            TextBoxNo46_2.Location = new Point(71, 164);
            TextBoxNo46_2.Name = "TextBoxNo46_2";
            TextBoxNo46_2.Size = new Size(46, 20);
            TextBoxNo46_2.TabIndex = 17;
            TextBoxNo46_2.Text = "0.00";
            // TextBoxNo46_1
            TextBoxNo46_1.Location = new Point(19, 164);
            TextBoxNo46_1.Name = "TextBoxNo46_1";
            TextBoxNo46_1.Size = new Size(46, 20);
            TextBoxNo46_1.TabIndex = 16;
            TextBoxNo46_1.Text = "0.00";
            // LabelNo46
            LabelNo46.AutoSize = true;
            LabelNo46.Location = new Point(1, 167);
            LabelNo46.Name = "LabelNo46";
            LabelNo46.Size = new Size(19, 13);
            LabelNo46.TabIndex = 15;
            LabelNo46.Text = "46";
            // TextBoxNo45_2
            TextBoxNo45_2.Location = new Point(71, 138);
            TextBoxNo45_2.Name = "TextBoxNo45_2";
            TextBoxNo45_2.Size = new Size(46, 20);
            TextBoxNo45_2.TabIndex = 14;
            TextBoxNo45_2.Text = "0.00";
            // TextBoxNo45_1
            TextBoxNo45_1.Location = new Point(19, 138);
            TextBoxNo45_1.Name = "TextBoxNo45_1";
            TextBoxNo45_1.Size = new Size(46, 20);
            TextBoxNo45_1.TabIndex = 13;
            TextBoxNo45_1.Text = "0.00";
            // LabelNo45
            LabelNo45.AutoSize = true;
            LabelNo45.Location = new Point(1, 141);
            LabelNo45.Name = "LabelNo45";
            LabelNo45.Size = new Size(19, 13);
            LabelNo45.TabIndex = 12;
            LabelNo45.Text = "45";
            // TextBoxNo44_2
            TextBoxNo44_2.Location = new Point(71, 112);
            TextBoxNo44_2.Name = "TextBoxNo44_2";
            TextBoxNo44_2.Size = new Size(46, 20);
            TextBoxNo44_2.TabIndex = 11;
            TextBoxNo44_2.Text = "0.00";
            // TextBoxNo44_1
            TextBoxNo44_1.Location = new Point(19, 112);
            TextBoxNo44_1.Name = "TextBoxNo44_1";
            TextBoxNo44_1.Size = new Size(46, 20);
            TextBoxNo44_1.TabIndex = 10;
            TextBoxNo44_1.Text = "0.00";
            // LabelNo44
            LabelNo44.AutoSize = true;
            LabelNo44.Location = new Point(1, 115);
            LabelNo44.Name = "LabelNo44";
            LabelNo44.Size = new Size(19, 13);
            LabelNo44.TabIndex = 9;
            LabelNo44.Text = "44";
            // TextBoxNo43_2
            TextBoxNo43_2.Location = new Point(71, 86);
            TextBoxNo43_2.Name = "TextBoxNo43_2";
            TextBoxNo43_2.Size = new Size(46, 20);
            TextBoxNo43_2.TabIndex = 8;
            TextBoxNo43_2.Text = "0.00";
            // TextBoxNo43_1
            TextBoxNo43_1.Location = new Point(19, 87);
            TextBoxNo43_1.Name = "TextBoxNo43_1";
            TextBoxNo43_1.Size = new Size(46, 20);
            TextBoxNo43_1.TabIndex = 7;
            TextBoxNo43_1.Text = "0.00";
            // LabelNo43
            LabelNo43.AutoSize = true;
            LabelNo43.Location = new Point(1, 90);
            LabelNo43.Name = "LabelNo43";
            LabelNo43.Size = new Size(19, 13);
            LabelNo43.TabIndex = 6;
            LabelNo43.Text = "43";
            // TextBoxNo42_2
            TextBoxNo42_2.Location = new Point(71, 61);
            TextBoxNo42_2.Name = "TextBoxNo42_2";
            TextBoxNo42_2.Size = new Size(46, 20);
            TextBoxNo42_2.TabIndex = 5;
            TextBoxNo42_2.Text = "0.00";
            // TextBoxNo42_1
            TextBoxNo42_1.Location = new Point(19, 61);
            TextBoxNo42_1.Name = "TextBoxNo42_1";
            TextBoxNo42_1.Size = new Size(46, 20);
            TextBoxNo42_1.TabIndex = 4;
            TextBoxNo42_1.Text = "0.00";
            // LabelNo42
            LabelNo42.AutoSize = true;
            LabelNo42.Location = new Point(1, 64);
            LabelNo42.Name = "LabelNo42";
            LabelNo42.Size = new Size(19, 13);
            LabelNo42.TabIndex = 3;
            LabelNo42.Text = "42";
            // TextBoxNo41_2
            TextBoxNo41_2.Location = new Point(71, 35);
            TextBoxNo41_2.Name = "TextBoxNo41_2";
            TextBoxNo41_2.Size = new Size(46, 20);
            TextBoxNo41_2.TabIndex = 2;
            TextBoxNo41_2.Text = "0.00";
            // TextBoxNo41_1
            TextBoxNo41_1.Location = new Point(19, 35);
            TextBoxNo41_1.Name = "TextBoxNo41_1";
            TextBoxNo41_1.Size = new Size(46, 20);
            TextBoxNo41_1.TabIndex = 1;
            TextBoxNo41_1.Text = "0.00";
            // LabelNo41
            LabelNo41.AutoSize = true;
            LabelNo41.Location = new Point(1, 38);
            LabelNo41.Name = "LabelNo41";
            LabelNo41.Size = new Size(19, 13);
            LabelNo41.TabIndex = 0;
            LabelNo41.Text = "41";
            // GroupBoxDataPairColumn4
            GroupBoxDataPairColumn4.Controls.Add(LabelSecondList4);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo40_2);
            GroupBoxDataPairColumn4.Controls.Add(LabelPanelDataPairUnitColumn4);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo40_1);
            GroupBoxDataPairColumn4.Controls.Add(Label78);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo40);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo39_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo39_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo39);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo38_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo38_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo38);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo37_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo37_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo37);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo36_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo36_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo36);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo35_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo35_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo35);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo34_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo34_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo34);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo33_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo33_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo33);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo32_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo32_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo32);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo31_2);
            GroupBoxDataPairColumn4.Controls.Add(TextBoxNo31_1);
            GroupBoxDataPairColumn4.Controls.Add(LabelNo31);
            GroupBoxDataPairColumn4.ForeColor = Color.Black;
            GroupBoxDataPairColumn4.Location = new Point(382, 85);
            GroupBoxDataPairColumn4.Name = "GroupBoxDataPairColumn4";
            GroupBoxDataPairColumn4.Size = new Size(120, 295);
            GroupBoxDataPairColumn4.TabIndex = 26;
            GroupBoxDataPairColumn4.TabStop = false;
            // LabelSecondList4
            LabelSecondList4.AutoSize = true;
            LabelSecondList4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelSecondList4.Location = new Point(75, 18);
            LabelSecondList4.Name = "LabelSecondList4";
            LabelSecondList4.Size = new Size(32, 13);
            LabelSecondList4.TabIndex = 41;
            LabelSecondList4.Text = "Ohm";
            // TextBoxNo40_2
            TextBoxNo40_2.Location = new Point(71, 268);
            TextBoxNo40_2.Name = "TextBoxNo40_2";
            TextBoxNo40_2.Size = new Size(46, 20);
            TextBoxNo40_2.TabIndex = 29;
            TextBoxNo40_2.Text = "0.00";
            // LabelPanelDataPairUnitColumn4
            LabelPanelDataPairUnitColumn4.AutoSize = true;
            LabelPanelDataPairUnitColumn4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelPanelDataPairUnitColumn4.Location = new Point(21, 18);
            LabelPanelDataPairUnitColumn4.Name = "LabelPanelDataPairUnitColumn4";
            LabelPanelDataPairUnitColumn4.Size = new Size(20, 13);
            LabelPanelDataPairUnitColumn4.TabIndex = 40;
            LabelPanelDataPairUnitColumn4.Text = "°C";
            // TextBoxNo40_1
            TextBoxNo40_1.Location = new Point(19, 268);
            TextBoxNo40_1.Name = "TextBoxNo40_1";
            TextBoxNo40_1.Size = new Size(46, 20);
            TextBoxNo40_1.TabIndex = 28;
            TextBoxNo40_1.Text = "0.00";
            // Label78
            Label78.AutoSize = true;
            Label78.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label78.Location = new Point(1, 18);
            Label78.Name = "Label78";
            Label78.Size = new Size(23, 13);
            Label78.TabIndex = 39;
            Label78.Text = "No";
            Label78.Visible = false;
            // LabelNo40
            LabelNo40.AutoSize = true;
            LabelNo40.Location = new Point(1, 271);
            LabelNo40.Name = "LabelNo40";
            LabelNo40.Size = new Size(19, 13);
            LabelNo40.TabIndex = 27;
            LabelNo40.Text = "40";
            // TextBoxNo39_2
            TextBoxNo39_2.Location = new Point(71, 242);
            TextBoxNo39_2.Name = "TextBoxNo39_2";
            TextBoxNo39_2.Size = new Size(46, 20);
            TextBoxNo39_2.TabIndex = 26;
            TextBoxNo39_2.Text = "0.00";
            // TextBoxNo39_1
            TextBoxNo39_1.Location = new Point(19, 242);
            TextBoxNo39_1.Name = "TextBoxNo39_1";
            TextBoxNo39_1.Size = new Size(46, 20);
            TextBoxNo39_1.TabIndex = 25;
            TextBoxNo39_1.Text = "0.00";
            // LabelNo39
            LabelNo39.AutoSize = true;
            LabelNo39.Location = new Point(1, 245);
            LabelNo39.Name = "LabelNo39";
            LabelNo39.Size = new Size(19, 13);
            LabelNo39.TabIndex = 24;
            LabelNo39.Text = "39";
            // TextBoxNo38_2
            TextBoxNo38_2.Location = new Point(71, 217);
            TextBoxNo38_2.Name = "TextBoxNo38_2";
            TextBoxNo38_2.Size = new Size(46, 20);
            TextBoxNo38_2.TabIndex = 23;
            TextBoxNo38_2.Text = "0.00";
            // TextBoxNo38_1
            TextBoxNo38_1.Location = new Point(19, 216);
            TextBoxNo38_1.Name = "TextBoxNo38_1";
            TextBoxNo38_1.Size = new Size(46, 20);
            TextBoxNo38_1.TabIndex = 22;
            TextBoxNo38_1.Text = "0.00";
            // LabelNo38
            LabelNo38.AutoSize = true;
            LabelNo38.Location = new Point(1, 219);
            LabelNo38.Name = "LabelNo38";
            LabelNo38.Size = new Size(19, 13);
            LabelNo38.TabIndex = 21;
            LabelNo38.Text = "38";
            // TextBoxNo37_2
            TextBoxNo37_2.Location = new Point(71, 190);
            TextBoxNo37_2.Name = "TextBoxNo37_2";
            TextBoxNo37_2.Size = new Size(46, 20);
            TextBoxNo37_2.TabIndex = 20;
            TextBoxNo37_2.Text = "0.00";
            // TextBoxNo37_1
            TextBoxNo37_1.Location = new Point(19, 190);
            TextBoxNo37_1.Name = "TextBoxNo37_1";
            TextBoxNo37_1.Size = new Size(46, 20);
            TextBoxNo37_1.TabIndex = 19;
            TextBoxNo37_1.Text = "0.00";
            // LabelNo37
            LabelNo37.AutoSize = true;
            LabelNo37.Location = new Point(1, 193);
            LabelNo37.Name = "LabelNo37";
            LabelNo37.Size = new Size(19, 13);
            LabelNo37.TabIndex = 18;
            LabelNo37.Text = "37";
            // TextBoxNo36_2
            TextBoxNo36_2.Location = new Point(71, 164);
            TextBoxNo36_2.Name = "TextBoxNo36_2";
            TextBoxNo36_2.Size = new Size(46, 20);
            TextBoxNo36_2.TabIndex = 17;
            TextBoxNo36_2.Text = "0.00";
            // TextBoxNo36_1
            TextBoxNo36_1.Location = new Point(19, 164);
            TextBoxNo36_1.Name = "TextBoxNo36_1";
            TextBoxNo36_1.Size = new Size(46, 20);
            TextBoxNo36_1.TabIndex = 16;
            TextBoxNo36_1.Text = "0.00";
            // LabelNo36
            LabelNo36.AutoSize = true;
            LabelNo36.Location = new Point(1, 167);
            LabelNo36.Name = "LabelNo36";
            LabelNo36.Size = new Size(19, 13);
            LabelNo36.TabIndex = 15;
            LabelNo36.Text = "36";
            // TextBoxNo35_2
            TextBoxNo35_2.Location = new Point(71, 138);
            TextBoxNo35_2.Name = "TextBoxNo35_2";
            TextBoxNo35_2.Size = new Size(46, 20);
            TextBoxNo35_2.TabIndex = 14;
            TextBoxNo35_2.Text = "0.00";
            // TextBoxNo35_1
            TextBoxNo35_1.Location = new Point(19, 138);
            TextBoxNo35_1.Name = "TextBoxNo35_1";
            TextBoxNo35_1.Size = new Size(46, 20);
            TextBoxNo35_1.TabIndex = 13;
            TextBoxNo35_1.Text = "0.00";
            // LabelNo35
            LabelNo35.AutoSize = true;
            LabelNo35.Location = new Point(1, 141);
            LabelNo35.Name = "LabelNo35";
            LabelNo35.Size = new Size(19, 13);
            LabelNo35.TabIndex = 12;
            LabelNo35.Text = "35";
            // TextBoxNo34_2
            TextBoxNo34_2.Location = new Point(71, 112);
            TextBoxNo34_2.Name = "TextBoxNo34_2";
            TextBoxNo34_2.Size = new Size(46, 20);
            TextBoxNo34_2.TabIndex = 11;
            TextBoxNo34_2.Text = "0.00";
            // TextBoxNo34_1
            TextBoxNo34_1.Location = new Point(19, 112);
            TextBoxNo34_1.Name = "TextBoxNo34_1";
            TextBoxNo34_1.Size = new Size(46, 20);
            TextBoxNo34_1.TabIndex = 10;
            TextBoxNo34_1.Text = "0.00";
            // LabelNo34
            LabelNo34.AutoSize = true;
            LabelNo34.Location = new Point(1, 115);
            LabelNo34.Name = "LabelNo34";
            LabelNo34.Size = new Size(19, 13);
            LabelNo34.TabIndex = 9;
            LabelNo34.Text = "34";
            // TextBoxNo33_2
            TextBoxNo33_2.Location = new Point(71, 86);
            TextBoxNo33_2.Name = "TextBoxNo33_2";
            TextBoxNo33_2.Size = new Size(46, 20);
            TextBoxNo33_2.TabIndex = 8;
            TextBoxNo33_2.Text = "0.00";
            // TextBoxNo33_1
            TextBoxNo33_1.Location = new Point(19, 87);
            TextBoxNo33_1.Name = "TextBoxNo33_1";
            TextBoxNo33_1.Size = new Size(46, 20);
            TextBoxNo33_1.TabIndex = 7;
            TextBoxNo33_1.Text = "0.00";
            // LabelNo33
            LabelNo33.AutoSize = true;
            LabelNo33.Location = new Point(1, 90);
            LabelNo33.Name = "LabelNo33";
            LabelNo33.Size = new Size(19, 13);
            LabelNo33.TabIndex = 6;
            LabelNo33.Text = "33";
            // TextBoxNo32_2
            TextBoxNo32_2.Location = new Point(71, 61);
            TextBoxNo32_2.Name = "TextBoxNo32_2";
            TextBoxNo32_2.Size = new Size(46, 20);
            TextBoxNo32_2.TabIndex = 5;
            TextBoxNo32_2.Text = "0.00";
            // TextBoxNo32_1
            TextBoxNo32_1.Location = new Point(19, 61);
            TextBoxNo32_1.Name = "TextBoxNo32_1";
            TextBoxNo32_1.Size = new Size(46, 20);
            TextBoxNo32_1.TabIndex = 4;
            TextBoxNo32_1.Text = "0.00";
            // LabelNo32
            LabelNo32.AutoSize = true;
            LabelNo32.Location = new Point(1, 64);
            LabelNo32.Name = "LabelNo32";
            LabelNo32.Size = new Size(19, 13);
            LabelNo32.TabIndex = 3;
            LabelNo32.Text = "32";
            // TextBoxNo31_2
            TextBoxNo31_2.Location = new Point(71, 35);
            TextBoxNo31_2.Name = "TextBoxNo31_2";
            TextBoxNo31_2.Size = new Size(46, 20);
            TextBoxNo31_2.TabIndex = 2;
            TextBoxNo31_2.Text = "0.00";
            // TextBoxNo31_1
            TextBoxNo31_1.Location = new Point(19, 35);
            TextBoxNo31_1.Name = "TextBoxNo31_1";
            TextBoxNo31_1.Size = new Size(46, 20);
            TextBoxNo31_1.TabIndex = 1;
            TextBoxNo31_1.Text = "0.00";
            // LabelNo31
            LabelNo31.AutoSize = true;
            LabelNo31.Location = new Point(1, 38);
            LabelNo31.Name = "LabelNo31";
            LabelNo31.Size = new Size(19, 13);
            LabelNo31.TabIndex = 0;
            LabelNo31.Text = "31";
            // GroupBoxDataPairColumn3
            GroupBoxDataPairColumn3.Controls.Add(LabelSecondList3);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo30_2);
            GroupBoxDataPairColumn3.Controls.Add(LabelPanelDataPairUnitColumn3);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo30_1);
            GroupBoxDataPairColumn3.Controls.Add(Label14);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo30);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo29_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo29_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo29);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo28_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo28_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo28);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo27_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo27_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo27);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo26_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo26_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo26);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo25_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo25_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo25);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo24_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo24_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo24);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo23_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo23_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo23);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo22_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo22_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo22);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo21_2);
            GroupBoxDataPairColumn3.Controls.Add(TextBoxNo21_1);
            GroupBoxDataPairColumn3.Controls.Add(LabelNo21);
            GroupBoxDataPairColumn3.ForeColor = Color.Black;
            GroupBoxDataPairColumn3.Location = new Point(259, 85);
            GroupBoxDataPairColumn3.Name = "GroupBoxDataPairColumn3";
            GroupBoxDataPairColumn3.Size = new Size(120, 295);
            GroupBoxDataPairColumn3.TabIndex = 25;
            GroupBoxDataPairColumn3.TabStop = false;
            // LabelSecondList3
            LabelSecondList3.AutoSize = true;
            LabelSecondList3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelSecondList3.Location = new Point(75, 18);
            LabelSecondList3.Name = "LabelSecondList3";
            LabelSecondList3.Size = new Size(32, 13);
            LabelSecondList3.TabIndex = 38;
            LabelSecondList3.Text = "Ohm";
            // TextBoxNo30_2
            TextBoxNo30_2.Location = new Point(71, 268);
            TextBoxNo30_2.Name = "TextBoxNo30_2";
            TextBoxNo30_2.Size = new Size(46, 20);
            TextBoxNo30_2.TabIndex = 29;
            TextBoxNo30_2.Text = "0.00";
            // LabelPanelDataPairUnitColumn3
            LabelPanelDataPairUnitColumn3.AutoSize = true;
            LabelPanelDataPairUnitColumn3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelPanelDataPairUnitColumn3.Location = new Point(21, 18);
            LabelPanelDataPairUnitColumn3.Name = "LabelPanelDataPairUnitColumn3";
            LabelPanelDataPairUnitColumn3.Size = new Size(20, 13);
            LabelPanelDataPairUnitColumn3.TabIndex = 37;
            LabelPanelDataPairUnitColumn3.Text = "°C";
            // TextBoxNo30_1
            TextBoxNo30_1.Location = new Point(19, 268);
            TextBoxNo30_1.Name = "TextBoxNo30_1";
            TextBoxNo30_1.Size = new Size(46, 20);
            TextBoxNo30_1.TabIndex = 28;
            TextBoxNo30_1.Text = "0.00";
            // Label14
            Label14.AutoSize = true;
            Label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label14.Location = new Point(1, 18);
            Label14.Name = "Label14";
            Label14.Size = new Size(23, 13);
            Label14.TabIndex = 36;
            Label14.Text = "No";
            Label14.Visible = false;
            // LabelNo30
            LabelNo30.AutoSize = true;
            LabelNo30.Location = new Point(1, 271);
            LabelNo30.Name = "LabelNo30";
            LabelNo30.Size = new Size(19, 13);
            LabelNo30.TabIndex = 27;
            LabelNo30.Text = "30";
            // TextBoxNo29_2
            TextBoxNo29_2.Location = new Point(71, 242);
            TextBoxNo29_2.Name = "TextBoxNo29_2";
            TextBoxNo29_2.Size = new Size(46, 20);
            TextBoxNo29_2.TabIndex = 26;
            TextBoxNo29_2.Text = "0.00";
            // TextBoxNo29_1
            TextBoxNo29_1.Location = new Point(19, 242);
            TextBoxNo29_1.Name = "TextBoxNo29_1";
            TextBoxNo29_1.Size = new Size(46, 20);
            TextBoxNo29_1.TabIndex = 25;
            TextBoxNo29_1.Text = "0.00";
            // LabelNo29
            LabelNo29.AutoSize = true;
            LabelNo29.Location = new Point(1, 245);
            LabelNo29.Name = "LabelNo29";
            LabelNo29.Size = new Size(19, 13);
            LabelNo29.TabIndex = 24;
            LabelNo29.Text = "29";
            // TextBoxNo28_2
            TextBoxNo28_2.Location = new Point(71, 217);
            TextBoxNo28_2.Name = "TextBoxNo28_2";
            TextBoxNo28_2.Size = new Size(46, 20);
            TextBoxNo28_2.TabIndex = 23;
            TextBoxNo28_2.Text = "0.00";
            // TextBoxNo28_1
            TextBoxNo28_1.Location = new Point(19, 216);
            TextBoxNo28_1.Name = "TextBoxNo28_1";
            TextBoxNo28_1.Size = new Size(46, 20);
            TextBoxNo28_1.TabIndex = 22;
            TextBoxNo28_1.Text = "0.00";
            // LabelNo28
            LabelNo28.AutoSize = true;
            LabelNo28.Location = new Point(1, 219);
            LabelNo28.Name = "LabelNo28";
            LabelNo28.Size = new Size(19, 13);
            LabelNo28.TabIndex = 21;
            LabelNo28.Text = "28";
            // TextBoxNo27_2
            TextBoxNo27_2.Location = new Point(71, 190);
            TextBoxNo27_2.Name = "TextBoxNo27_2";
            TextBoxNo27_2.Size = new Size(46, 20);
            TextBoxNo27_2.TabIndex = 20;
            TextBoxNo27_2.Text = "0.00";
            // TextBoxNo27_1
            TextBoxNo27_1.Location = new Point(19, 190);
            TextBoxNo27_1.Name = "TextBoxNo27_1";
            TextBoxNo27_1.Size = new Size(46, 20);
            TextBoxNo27_1.TabIndex = 19;
            TextBoxNo27_1.Text = "0.00";
            // LabelNo27
            LabelNo27.AutoSize = true;
            LabelNo27.Location = new Point(1, 193);
            LabelNo27.Name = "LabelNo27";
            LabelNo27.Size = new Size(19, 13);
            LabelNo27.TabIndex = 18;
            LabelNo27.Text = "27";
            // TextBoxNo26_2
            TextBoxNo26_2.Location = new Point(71, 164);
            TextBoxNo26_2.Name = "TextBoxNo26_2";
            TextBoxNo26_2.Size = new Size(46, 20);
            TextBoxNo26_2.TabIndex = 17;
            TextBoxNo26_2.Text = "0.00";
            // TextBoxNo26_1
            TextBoxNo26_1.Location = new Point(19, 164);
            TextBoxNo26_1.Name = "TextBoxNo26_1";
            TextBoxNo26_1.Size = new Size(46, 20);
            TextBoxNo26_1.TabIndex = 16;
            TextBoxNo26_1.Text = "0.00";
            // LabelNo26
            LabelNo26.AutoSize = true;
            LabelNo26.Location = new Point(1, 167);
            LabelNo26.Name = "LabelNo26";
            LabelNo26.Size = new Size(19, 13);
            LabelNo26.TabIndex = 15;
            LabelNo26.Text = "26";
            // TextBoxNo25_2
            TextBoxNo25_2.Location = new Point(71, 138);
            TextBoxNo25_2.Name = "TextBoxNo25_2";
            TextBoxNo25_2.Size = new Size(46, 20);
            TextBoxNo25_2.TabIndex = 14;
            TextBoxNo25_2.Text = "0.00";
            // TextBoxNo25_1
            TextBoxNo25_1.Location = new Point(19, 138);
            TextBoxNo25_1.Name = "TextBoxNo25_1";
            TextBoxNo25_1.Size = new Size(46, 20);
            TextBoxNo25_1.TabIndex = 13;
            TextBoxNo25_1.Text = "0.00";
            // LabelNo25
            LabelNo25.AutoSize = true;
            LabelNo25.Location = new Point(1, 141);
            LabelNo25.Name = "LabelNo25";
            LabelNo25.Size = new Size(19, 13);
            LabelNo25.TabIndex = 12;
            LabelNo25.Text = "25";
            // TextBoxNo24_2
            TextBoxNo24_2.Location = new Point(71, 112);
            TextBoxNo24_2.Name = "TextBoxNo24_2";
            TextBoxNo24_2.Size = new Size(46, 20);
            TextBoxNo24_2.TabIndex = 11;
            TextBoxNo24_2.Text = "0.00";
            // TextBoxNo24_1
            TextBoxNo24_1.Location = new Point(19, 112);
            TextBoxNo24_1.Name = "TextBoxNo24_1";
            TextBoxNo24_1.Size = new Size(46, 20);
            TextBoxNo24_1.TabIndex = 10;
            TextBoxNo24_1.Text = "0.00";
            // LabelNo24
            LabelNo24.AutoSize = true;
            LabelNo24.Location = new Point(1, 115);
            LabelNo24.Name = "LabelNo24";
            LabelNo24.Size = new Size(19, 13);
            LabelNo24.TabIndex = 9;
            LabelNo24.Text = "24";
            // TextBoxNo23_2
            TextBoxNo23_2.Location = new Point(71, 86);
            TextBoxNo23_2.Name = "TextBoxNo23_2";
            TextBoxNo23_2.Size = new Size(46, 20);
            TextBoxNo23_2.TabIndex = 8;
            TextBoxNo23_2.Text = "0.00";
            // TextBoxNo23_1
            TextBoxNo23_1.Location = new Point(19, 87);
            TextBoxNo23_1.Name = "TextBoxNo23_1";
            TextBoxNo23_1.Size = new Size(46, 20);
            TextBoxNo23_1.TabIndex = 7;
            TextBoxNo23_1.Text = "0.00";
            // LabelNo23
            LabelNo23.AutoSize = true;
            LabelNo23.Location = new Point(1, 90);
            LabelNo23.Name = "LabelNo23";
            LabelNo23.Size = new Size(19, 13);
            LabelNo23.TabIndex = 6;
            LabelNo23.Text = "23";
            // TextBoxNo22_2
            TextBoxNo22_2.Location = new Point(71, 61);
            TextBoxNo22_2.Name = "TextBoxNo22_2";
            TextBoxNo22_2.Size = new Size(46, 20);
            TextBoxNo22_2.TabIndex = 5;
            TextBoxNo22_2.Text = "0.00";
            // TextBoxNo22_1
            TextBoxNo22_1.Location = new Point(19, 61);
            TextBoxNo22_1.Name = "TextBoxNo22_1";
            TextBoxNo22_1.Size = new Size(46, 20);
            TextBoxNo22_1.TabIndex = 4;
            TextBoxNo22_1.Text = "0.00";
            // LabelNo22
            LabelNo22.AutoSize = true;
            LabelNo22.Location = new Point(1, 64);
            LabelNo22.Name = "LabelNo22";
            LabelNo22.Size = new Size(19, 13);
            LabelNo22.TabIndex = 3;
            LabelNo22.Text = "22";
            // TextBoxNo21_2
            TextBoxNo21_2.Location = new Point(71, 35);
            TextBoxNo21_2.Name = "TextBoxNo21_2";
            TextBoxNo21_2.Size = new Size(46, 20);
            TextBoxNo21_2.TabIndex = 2;
            TextBoxNo21_2.Text = "0.00";
            // TextBoxNo21_1
            TextBoxNo21_1.Location = new Point(19, 35);
            TextBoxNo21_1.Name = "TextBoxNo21_1";
            TextBoxNo21_1.Size = new Size(46, 20);
            TextBoxNo21_1.TabIndex = 1;
            TextBoxNo21_1.Text = "0.00";
            // LabelNo21
            LabelNo21.AutoSize = true;
            LabelNo21.Location = new Point(1, 38);
            LabelNo21.Name = "LabelNo21";
            LabelNo21.Size = new Size(19, 13);
            LabelNo21.TabIndex = 0;
            LabelNo21.Text = "21";
            // GroupBoxDataPairColumn2
            GroupBoxDataPairColumn2.Controls.Add(LabelSecondList2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo20_2);
            GroupBoxDataPairColumn2.Controls.Add(LabelPanelDataPairUnitColumn2);
            GroupBoxDataPairColumn2.Controls.Add(Label5);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo20_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo20);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo19_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo19_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo19);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo18_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo18_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo18);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo17_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo17_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo17);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo16_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo16_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo16);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo15_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo15_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo15);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo14_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo14_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo14);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo13_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo13_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo13);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo12_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo12_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo12);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo11_2);
            GroupBoxDataPairColumn2.Controls.Add(TextBoxNo11_1);
            GroupBoxDataPairColumn2.Controls.Add(LabelNo11);
            GroupBoxDataPairColumn2.ForeColor = Color.Black;
            GroupBoxDataPairColumn2.Location = new Point(136, 85);
            GroupBoxDataPairColumn2.Name = "GroupBoxDataPairColumn2";
            GroupBoxDataPairColumn2.Size = new Size(120, 295);
            GroupBoxDataPairColumn2.TabIndex = 24;
            GroupBoxDataPairColumn2.TabStop = false;
            // LabelSecondList2
            LabelSecondList2.AutoSize = true;
            LabelSecondList2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelSecondList2.Location = new Point(75, 18);
            LabelSecondList2.Name = "LabelSecondList2";
            LabelSecondList2.Size = new Size(32, 13);
            LabelSecondList2.TabIndex = 35;
            LabelSecondList2.Text = "Ohm";
            // TextBoxNo20_2
            TextBoxNo20_2.Location = new Point(71, 268);
            TextBoxNo20_2.Name = "TextBoxNo20_2";
            TextBoxNo20_2.Size = new Size(46, 20);
            TextBoxNo20_2.TabIndex = 29;
            TextBoxNo20_2.Text = "0.00";
            // LabelPanelDataPairUnitColumn2
            LabelPanelDataPairUnitColumn2.AutoSize = true;
            LabelPanelDataPairUnitColumn2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelPanelDataPairUnitColumn2.Location = new Point(21, 18);
            LabelPanelDataPairUnitColumn2.Name = "LabelPanelDataPairUnitColumn2";
            LabelPanelDataPairUnitColumn2.Size = new Size(20, 13);
            LabelPanelDataPairUnitColumn2.TabIndex = 34;
            LabelPanelDataPairUnitColumn2.Text = "°C";
            // Label5
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label5.Location = new Point(1, 18);
            Label5.Name = "Label5";
            Label5.Size = new Size(23, 13);
            Label5.TabIndex = 33;
            Label5.Text = "No";
            Label5.Visible = false;
            // TextBoxNo20_1
            TextBoxNo20_1.Location = new Point(19, 268);
            TextBoxNo20_1.Name = "TextBoxNo20_1";
            TextBoxNo20_1.Size = new Size(46, 20);
            TextBoxNo20_1.TabIndex = 28;
            TextBoxNo20_1.Text = "0.00";
            // LabelNo20
            LabelNo20.AutoSize = true;
            LabelNo20.Location = new Point(1, 271);
            LabelNo20.Name = "LabelNo20";
            LabelNo20.Size = new Size(19, 13);
            LabelNo20.TabIndex = 27;
            LabelNo20.Text = "20";
            // TextBoxNo19_2
            TextBoxNo19_2.Location = new Point(71, 242);
            TextBoxNo19_2.Name = "TextBoxNo19_2";
            TextBoxNo19_2.Size = new Size(46, 20);
            TextBoxNo19_2.TabIndex = 26;
            TextBoxNo19_2.Text = "0.00";
            // TextBoxNo19_1
            TextBoxNo19_1.Location = new Point(19, 242);
            TextBoxNo19_1.Name = "TextBoxNo19_1";
            TextBoxNo19_1.Size = new Size(46, 20);
            TextBoxNo19_1.TabIndex = 25;
            TextBoxNo19_1.Text = "0.00";
            // LabelNo19
            LabelNo19.AutoSize = true;
            LabelNo19.Location = new Point(1, 245);
            LabelNo19.Name = "LabelNo19";
            LabelNo19.Size = new Size(19, 13);
            LabelNo19.TabIndex = 24;
            LabelNo19.Text = "19";
            // TextBoxNo18_2
            TextBoxNo18_2.Location = new Point(71, 217);
            TextBoxNo18_2.Name = "TextBoxNo18_2";
            TextBoxNo18_2.Size = new Size(46, 20);
            TextBoxNo18_2.TabIndex = 23;
            TextBoxNo18_2.Text = "0.00";
            // TextBoxNo18_1
            TextBoxNo18_1.Location = new Point(19, 216);
            TextBoxNo18_1.Name = "TextBoxNo18_1";
            TextBoxNo18_1.Size = new Size(46, 20);
            TextBoxNo18_1.TabIndex = 22;
            TextBoxNo18_1.Text = "0.00";
            // LabelNo18
            LabelNo18.AutoSize = true;
            LabelNo18.Location = new Point(1, 219);
            LabelNo18.Name = "LabelNo18";
            LabelNo18.Size = new Size(19, 13);
            LabelNo18.TabIndex = 21;
            LabelNo18.Text = "18";
            // TextBoxNo17_2
            TextBoxNo17_2.Location = new Point(71, 190);
            TextBoxNo17_2.Name = "TextBoxNo17_2";
            TextBoxNo17_2.Size = new Size(46, 20);
            TextBoxNo17_2.TabIndex = 20;
            TextBoxNo17_2.Text = "0.00";
            // TextBoxNo17_1
            TextBoxNo17_1.Location = new Point(19, 190);
            TextBoxNo17_1.Name = "TextBoxNo17_1";
            TextBoxNo17_1.Size = new Size(46, 20);
            TextBoxNo17_1.TabIndex = 19;
            TextBoxNo17_1.Text = "0.00";
            // LabelNo17
            LabelNo17.AutoSize = true;
            LabelNo17.Location = new Point(1, 193);
            LabelNo17.Name = "LabelNo17";
            LabelNo17.Size = new Size(19, 13);
            LabelNo17.TabIndex = 18;
            LabelNo17.Text = "17";
            // TextBoxNo16_2
            TextBoxNo16_2.Location = new Point(71, 164);
            TextBoxNo16_2.Name = "TextBoxNo16_2";
            TextBoxNo16_2.Size = new Size(46, 20);
            TextBoxNo16_2.TabIndex = 17;
            TextBoxNo16_2.Text = "0.00";
            // TextBoxNo16_1
            TextBoxNo16_1.Location = new Point(19, 164);
            TextBoxNo16_1.Name = "TextBoxNo16_1";
            TextBoxNo16_1.Size = new Size(46, 20);
            TextBoxNo16_1.TabIndex = 16;
            TextBoxNo16_1.Text = "0.00";
            // LabelNo16
            LabelNo16.AutoSize = true;
            LabelNo16.Location = new Point(1, 167);
            LabelNo16.Name = "LabelNo16";
            LabelNo16.Size = new Size(19, 13);
            LabelNo16.TabIndex = 15;
            LabelNo16.Text = "16";
            // TextBoxNo15_2
            TextBoxNo15_2.Location = new Point(71, 138);
            TextBoxNo15_2.Name = "TextBoxNo15_2";
            TextBoxNo15_2.Size = new Size(46, 20);
            TextBoxNo15_2.TabIndex = 14;
            TextBoxNo15_2.Text = "0.00";
            // TextBoxNo15_1
            TextBoxNo15_1.Location = new Point(19, 138);
            TextBoxNo15_1.Name = "TextBoxNo15_1";
            TextBoxNo15_1.Size = new Size(46, 20);
            TextBoxNo15_1.TabIndex = 13;
            TextBoxNo15_1.Text = "0.00";
            // LabelNo15
            LabelNo15.AutoSize = true;
            LabelNo15.Location = new Point(1, 141);
            LabelNo15.Name = "LabelNo15";
            LabelNo15.Size = new Size(19, 13);
            LabelNo15.TabIndex = 12;
            LabelNo15.Text = "15";
            // TextBoxNo14_2
            TextBoxNo14_2.Location = new Point(71, 112);
            TextBoxNo14_2.Name = "TextBoxNo14_2";
            TextBoxNo14_2.Size = new Size(46, 20);
            TextBoxNo14_2.TabIndex = 11;
            TextBoxNo14_2.Text = "0.00";
            // TextBoxNo14_1
            TextBoxNo14_1.Location = new Point(19, 112);
            TextBoxNo14_1.Name = "TextBoxNo14_1";
            TextBoxNo14_1.Size = new Size(46, 20);
            TextBoxNo14_1.TabIndex = 10;
            TextBoxNo14_1.Text = "0.00";
            // LabelNo14
            LabelNo14.AutoSize = true;
            LabelNo14.Location = new Point(1, 115);
            LabelNo14.Name = "LabelNo14";
            LabelNo14.Size = new Size(19, 13);
            LabelNo14.TabIndex = 9;
            LabelNo14.Text = "14";
            // TextBoxNo13_2
            TextBoxNo13_2.Location = new Point(71, 86);
            TextBoxNo13_2.Name = "TextBoxNo13_2";
            TextBoxNo13_2.Size = new Size(46, 20);
            TextBoxNo13_2.TabIndex = 8;
            TextBoxNo13_2.Text = "0.00";
            // TextBoxNo13_1
            TextBoxNo13_1.Location = new Point(19, 87);
            TextBoxNo13_1.Name = "TextBoxNo13_1";
            TextBoxNo13_1.Size = new Size(46, 20);
            TextBoxNo13_1.TabIndex = 7;
            TextBoxNo13_1.Text = "0.00";
            // LabelNo13
            LabelNo13.AutoSize = true;
            LabelNo13.Location = new Point(1, 90);
            LabelNo13.Name = "LabelNo13";
            LabelNo13.Size = new Size(19, 13);
            LabelNo13.TabIndex = 6;
            LabelNo13.Text = "13";
            // TextBoxNo12_2
            TextBoxNo12_2.Location = new Point(71, 61);
            TextBoxNo12_2.Name = "TextBoxNo12_2";
            TextBoxNo12_2.Size = new Size(46, 20);
            TextBoxNo12_2.TabIndex = 5;
            TextBoxNo12_2.Text = "0.00";
            // TextBoxNo12_1
            TextBoxNo12_1.Location = new Point(19, 61);
            TextBoxNo12_1.Name = "TextBoxNo12_1";
            TextBoxNo12_1.Size = new Size(46, 20);
            TextBoxNo12_1.TabIndex = 4;
            TextBoxNo12_1.Text = "0.00";
            // LabelNo12
            LabelNo12.AutoSize = true;
            LabelNo12.Location = new Point(1, 64);
            LabelNo12.Name = "LabelNo12";
            LabelNo12.Size = new Size(19, 13);
            LabelNo12.TabIndex = 3;
            LabelNo12.Text = "12";
            // TextBoxNo11_2
            TextBoxNo11_2.Location = new Point(71, 35);
            TextBoxNo11_2.Name = "TextBoxNo11_2";
            TextBoxNo11_2.Size = new Size(46, 20);
            TextBoxNo11_2.TabIndex = 2;
            TextBoxNo11_2.Text = "0.00";
            // TextBoxNo11_1
            TextBoxNo11_1.Location = new Point(19, 35);
            TextBoxNo11_1.Name = "TextBoxNo11_1";
            TextBoxNo11_1.Size = new Size(46, 20);
            TextBoxNo11_1.TabIndex = 1;
            TextBoxNo11_1.Text = "0.00";
            // LabelNo11
            LabelNo11.AutoSize = true;
            LabelNo11.Location = new Point(1, 38);
            LabelNo11.Name = "LabelNo11";
            LabelNo11.Size = new Size(19, 13);
            LabelNo11.TabIndex = 0;
            LabelNo11.Text = "11";
            // GroupBoxDataPairColumn1
            GroupBoxDataPairColumn1.Controls.Add(LabelSecondList1);
            GroupBoxDataPairColumn1.Controls.Add(LabelPanelDataPairUnitColumn1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNoList1);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo10_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo10_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo10);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo9_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo9_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo9);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo8_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo8_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo8);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo7_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo7_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo7);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo6_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo6_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo6);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo5_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo5_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo5);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo4_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo4_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo4);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo3_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo3_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo3);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo2_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo2_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo1_2);
            GroupBoxDataPairColumn1.Controls.Add(TextBoxNo1_1);
            GroupBoxDataPairColumn1.Controls.Add(LabelNo1);
            GroupBoxDataPairColumn1.ForeColor = Color.Black;
            GroupBoxDataPairColumn1.Location = new Point(13, 85);
            GroupBoxDataPairColumn1.Name = "GroupBoxDataPairColumn1";
            GroupBoxDataPairColumn1.Size = new Size(120, 295);
            GroupBoxDataPairColumn1.TabIndex = 23;
            GroupBoxDataPairColumn1.TabStop = false;
            // LabelSecondList1
            LabelSecondList1.AutoSize = true;
            LabelSecondList1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelSecondList1.Location = new Point(75, 18);
            LabelSecondList1.Name = "LabelSecondList1";
            LabelSecondList1.Size = new Size(32, 13);
            LabelSecondList1.TabIndex = 32;
            LabelSecondList1.Text = "Ohm";
            // LabelPanelDataPairUnitColumn1
            LabelPanelDataPairUnitColumn1.AutoSize = true;
            LabelPanelDataPairUnitColumn1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelPanelDataPairUnitColumn1.Location = new Point(21, 18);
            LabelPanelDataPairUnitColumn1.Name = "LabelPanelDataPairUnitColumn1";
            LabelPanelDataPairUnitColumn1.Size = new Size(20, 13);
            LabelPanelDataPairUnitColumn1.TabIndex = 31;
            LabelPanelDataPairUnitColumn1.Text = "°C";
            // LabelNoList1
            LabelNoList1.AutoSize = true;
            LabelNoList1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            LabelNoList1.Location = new Point(1, 18);
            LabelNoList1.Name = "LabelNoList1";
            LabelNoList1.Size = new Size(23, 13);
            LabelNoList1.TabIndex = 30;
            LabelNoList1.Text = "No";
            LabelNoList1.Visible = false;
            // TextBoxNo10_2
            TextBoxNo10_2.Location = new Point(71, 268);
            TextBoxNo10_2.Name = "TextBoxNo10_2";
            TextBoxNo10_2.Size = new Size(46, 20);
            TextBoxNo10_2.TabIndex = 29;
            TextBoxNo10_2.Text = "0.00";
            // TextBoxNo10_1
            TextBoxNo10_1.Location = new Point(19, 268);
            TextBoxNo10_1.Name = "TextBoxNo10_1";
            TextBoxNo10_1.Size = new Size(46, 20);
            TextBoxNo10_1.TabIndex = 28;
            TextBoxNo10_1.Text = "0.00";
            // LabelNo10
            LabelNo10.AutoSize = true;
            LabelNo10.Location = new Point(1, 271);
            LabelNo10.Name = "LabelNo10";
            LabelNo10.Size = new Size(19, 13);
            LabelNo10.TabIndex = 27;
            LabelNo10.Text = "10";
            // TextBoxNo9_2
            TextBoxNo9_2.Location = new Point(71, 242);
            TextBoxNo9_2.Name = "TextBoxNo9_2";
            TextBoxNo9_2.Size = new Size(46, 20);
            TextBoxNo9_2.TabIndex = 26;
            TextBoxNo9_2.Text = "0.00";
            // TextBoxNo9_1
            TextBoxNo9_1.Location = new Point(19, 242);
            TextBoxNo9_1.Name = "TextBoxNo9_1";
            TextBoxNo9_1.Size = new Size(46, 20);
            TextBoxNo9_1.TabIndex = 25;
            TextBoxNo9_1.Text = "0.00";
            // LabelNo9
            LabelNo9.AutoSize = true;
            LabelNo9.Location = new Point(1, 245);
            LabelNo9.Name = "LabelNo9";
            LabelNo9.Size = new Size(13, 13);
            LabelNo9.TabIndex = 24;
            LabelNo9.Text = "9";
            // TextBoxNo8_2
            TextBoxNo8_2.Location = new Point(71, 217);
            TextBoxNo8_2.Name = "TextBoxNo8_2";
            TextBoxNo8_2.Size = new Size(46, 20);
            TextBoxNo8_2.TabIndex = 23;
            TextBoxNo8_2.Text = "0.00";
            // TextBoxNo8_1
            TextBoxNo8_1.Location = new Point(19, 216);
            TextBoxNo8_1.Name = "TextBoxNo8_1";
            TextBoxNo8_1.Size = new Size(46, 20);
            TextBoxNo8_1.TabIndex = 22;
            TextBoxNo8_1.Text = "0.00";
            // LabelNo8
            LabelNo8.AutoSize = true;
            LabelNo8.Location = new Point(1, 219);
            LabelNo8.Name = "LabelNo8";
            LabelNo8.Size = new Size(13, 13);
            LabelNo8.TabIndex = 21;
            LabelNo8.Text = "8";
            // TextBoxNo7_2
            TextBoxNo7_2.Location = new Point(71, 190);
            TextBoxNo7_2.Name = "TextBoxNo7_2";
            TextBoxNo7_2.Size = new Size(46, 20);
            TextBoxNo7_2.TabIndex = 20;
            TextBoxNo7_2.Text = "0.00";
            // TextBoxNo7_1
            TextBoxNo7_1.Location = new Point(19, 190);
            TextBoxNo7_1.Name = "TextBoxNo7_1";
            TextBoxNo7_1.Size = new Size(46, 20);
            TextBoxNo7_1.TabIndex = 19;
            TextBoxNo7_1.Text = "0.00";
            // LabelNo7
            LabelNo7.AutoSize = true;
            LabelNo7.Location = new Point(1, 193);
            LabelNo7.Name = "LabelNo7";
            LabelNo7.Size = new Size(13, 13);
            LabelNo7.TabIndex = 18;
            LabelNo7.Text = "7";
            // TextBoxNo6_2
            TextBoxNo6_2.Location = new Point(71, 164);
            TextBoxNo6_2.Name = "TextBoxNo6_2";
            TextBoxNo6_2.Size = new Size(46, 20);
            TextBoxNo6_2.TabIndex = 17;
            TextBoxNo6_2.Text = "0.00";
            // TextBoxNo6_1
            TextBoxNo6_1.Location = new Point(19, 164);
            TextBoxNo6_1.Name = "TextBoxNo6_1";
            TextBoxNo6_1.Size = new Size(46, 20);
            TextBoxNo6_1.TabIndex = 16;
            TextBoxNo6_1.Text = "0.00";
            // LabelNo6
            LabelNo6.AutoSize = true;
            LabelNo6.Location = new Point(1, 167);
            LabelNo6.Name = "LabelNo6";
            LabelNo6.Size = new Size(13, 13);
            LabelNo6.TabIndex = 15;
            LabelNo6.Text = "6";
            // TextBoxNo5_2
            TextBoxNo5_2.Location = new Point(71, 138);
            TextBoxNo5_2.Name = "TextBoxNo5_2";
            TextBoxNo5_2.Size = new Size(46, 20);
            TextBoxNo5_2.TabIndex = 14;
            TextBoxNo5_2.Text = "0.00";
            // TextBoxNo5_1
            TextBoxNo5_1.Location = new Point(19, 138);
            TextBoxNo5_1.Name = "TextBoxNo5_1";
            TextBoxNo5_1.Size = new Size(46, 20);
            TextBoxNo5_1.TabIndex = 13;
            TextBoxNo5_1.Text = "0.00";
            // LabelNo5
            LabelNo5.AutoSize = true;
            LabelNo5.Location = new Point(1, 141);
            LabelNo5.Name = "LabelNo5";
            LabelNo5.Size = new Size(13, 13);
            LabelNo5.TabIndex = 12;
            LabelNo5.Text = "5";
            // TextBoxNo4_2
            TextBoxNo4_2.Location = new Point(71, 112);
            TextBoxNo4_2.Name = "TextBoxNo4_2";
            TextBoxNo4_2.Size = new Size(46, 20);
            TextBoxNo4_2.TabIndex = 11;
            TextBoxNo4_2.Text = "0.00";
            // TextBoxNo4_1
            TextBoxNo4_1.Location = new Point(19, 112);
            TextBoxNo4_1.Name = "TextBoxNo4_1";
            TextBoxNo4_1.Size = new Size(46, 20);
            TextBoxNo4_1.TabIndex = 10;
            TextBoxNo4_1.Text = "0.00";
            // LabelNo4
            LabelNo4.AutoSize = true;
            LabelNo4.Location = new Point(1, 115);
            LabelNo4.Name = "LabelNo4";
            LabelNo4.Size = new Size(13, 13);
            LabelNo4.TabIndex = 9;
            LabelNo4.Text = "4";
            // TextBoxNo3_2
            TextBoxNo3_2.Location = new Point(71, 86);
            TextBoxNo3_2.Name = "TextBoxNo3_2";
            TextBoxNo3_2.Size = new Size(46, 20);
            TextBoxNo3_2.TabIndex = 8;
            TextBoxNo3_2.Text = "0.00";
            // TextBoxNo3_1
            TextBoxNo3_1.Location = new Point(19, 87);
            TextBoxNo3_1.Name = "TextBoxNo3_1";
            TextBoxNo3_1.Size = new Size(46, 20);
            TextBoxNo3_1.TabIndex = 7;
            TextBoxNo3_1.Text = "0.00";
            // LabelNo3
            LabelNo3.AutoSize = true;
            LabelNo3.Location = new Point(1, 90);
            LabelNo3.Name = "LabelNo3";
            LabelNo3.Size = new Size(13, 13);
            LabelNo3.TabIndex = 6;
            LabelNo3.Text = "3";
            // TextBoxNo2_2
            TextBoxNo2_2.Location = new Point(71, 61);
            TextBoxNo2_2.Name = "TextBoxNo2_2";
            TextBoxNo2_2.Size = new Size(46, 20);
            TextBoxNo2_2.TabIndex = 5;
            TextBoxNo2_2.Text = "0.00";
            // TextBoxNo2_1
            TextBoxNo2_1.Location = new Point(19, 61);
            TextBoxNo2_1.Name = "TextBoxNo2_1";
            TextBoxNo2_1.Size = new Size(46, 20);
            TextBoxNo2_1.TabIndex = 4;
            TextBoxNo2_1.Text = "0.00";
            // LabelNo2
            LabelNo2.AutoSize = true;
            LabelNo2.Location = new Point(1, 64);
            LabelNo2.Name = "LabelNo2";
            LabelNo2.Size = new Size(13, 13);
            LabelNo2.TabIndex = 3;
            LabelNo2.Text = "2";
            // TextBoxNo1_2
            TextBoxNo1_2.Location = new Point(71, 35);
            TextBoxNo1_2.Name = "TextBoxNo1_2";
            TextBoxNo1_2.Size = new Size(46, 20);
            TextBoxNo1_2.TabIndex = 2;
            TextBoxNo1_2.Text = "0.00";
            // TextBoxNo1_1
            TextBoxNo1_1.Location = new Point(19, 35);
            TextBoxNo1_1.Name = "TextBoxNo1_1";
            TextBoxNo1_1.Size = new Size(46, 20);
            TextBoxNo1_1.TabIndex = 1;
            TextBoxNo1_1.Text = "0.00";
            // LabelNo1
            LabelNo1.AutoSize = true;
            LabelNo1.Location = new Point(1, 38);
            LabelNo1.Name = "LabelNo1";
            LabelNo1.Size = new Size(13, 13);
            LabelNo1.TabIndex = 0;
            LabelNo1.Text = "1";
            // ButtonCancelDatapair
            ButtonCancelDatapair.Location = new Point(545, 35);
            ButtonCancelDatapair.Name = "ButtonCancelDatapair";
            ButtonCancelDatapair.Size = new Size(80, 38);
            ButtonCancelDatapair.TabIndex = 22;
            ButtonCancelDatapair.Text = "Cancel";
            ButtonCancelDatapair.UseVisualStyleBackColor = true;
            // ButtonOkDataPair
            ButtonOkDataPair.Location = new Point(459, 35);
            ButtonOkDataPair.Name = "ButtonOkDataPair";
            ButtonOkDataPair.Size = new Size(80, 38);
            ButtonOkDataPair.TabIndex = 21;
            ButtonOkDataPair.Text = "OK";
            ButtonOkDataPair.UseVisualStyleBackColor = true;
            // TabControl1
            TabControl1.Controls.Add(TabPageInput);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Dock = DockStyle.Bottom;
            TabControl1.ItemSize = new Size(42, 18);
            TabControl1.Location = new Point(0, 86);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(1492, 372);
            TabControl1.TabIndex = 18;
            // StatusStrip1
            StatusStrip1.Location = new Point(0, 458);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Size = new Size(1492, 22);
            StatusStrip1.TabIndex = 19;
            StatusStrip1.Text = "StatusStrip1";
            // MenuStripMicroPAQ
            MenuStripMicroPAQ.Items.AddRange(new ToolStripItem[] { MicroPAQToolStripMenuItem });
            MenuStripMicroPAQ.Location = new Point(0, 0);
            MenuStripMicroPAQ.Name = "MenuStripMicroPAQ";
            MenuStripMicroPAQ.Size = new Size(661, 24);
            MenuStripMicroPAQ.TabIndex = 20;
            MenuStripMicroPAQ.Text = "MenuStrip1MicroPAQ";
            MenuStripMicroPAQ.Visible = false;
            // MicroPAQToolStripMenuItem
            MicroPAQToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                OpenToolStripMenuItem,
                SaveToolStripMenuItem,
                PrintToolStripMenuItem,
                ToolStripSeparator2,
                TransferToTransmitterToolStripMenuItem,
                ReadFromTransmitterToolStripMenuItem,
                ToolStripSeparator1,
                ErrorCorrectionToolStripMenuItem,
                ToolStripSeparator3,
                ExitToolStripMenuItem });
            MicroPAQToolStripMenuItem.Name = "MicroPAQToolStripMenuItem";
            MicroPAQToolStripMenuItem.Size = new Size(60, 20);
            MicroPAQToolStripMenuItem.Text = "220 &Soft";
            // OpenToolStripMenuItem
            OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            OpenToolStripMenuItem.Size = new Size(195, 22);
            OpenToolStripMenuItem.Text = "&Open";
            // SaveToolStripMenuItem
            SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            SaveToolStripMenuItem.Size = new Size(195, 22);
            SaveToolStripMenuItem.Text = "&Save";
            // PrintToolStripMenuItem
            PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            PrintToolStripMenuItem.Size = new Size(195, 22);
            PrintToolStripMenuItem.Text = "&Print";
            // ToolStripSeparator2
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new Size(192, 6);
            // TransferToTransmitterToolStripMenuItem
            TransferToTransmitterToolStripMenuItem.Name = "TransferToTransmitterToolStripMenuItem";
            TransferToTransmitterToolStripMenuItem.Size = new Size(195, 22);
            TransferToTransmitterToolStripMenuItem.Text = "&Transfer to transmitter";
            // ReadFromTransmitterToolStripMenuItem
            ReadFromTransmitterToolStripMenuItem.Name = "ReadFromTransmitterToolStripMenuItem";
            ReadFromTransmitterToolStripMenuItem.Size = new Size(195, 22);
            ReadFromTransmitterToolStripMenuItem.Text = "&Read from transmitter";
            // ToolStripSeparator1
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(192, 6);
            // ErrorCorrectionToolStripMenuItem
            ErrorCorrectionToolStripMenuItem.Name = "ErrorCorrectionToolStripMenuItem";
            ErrorCorrectionToolStripMenuItem.Size = new Size(195, 22);
            ErrorCorrectionToolStripMenuItem.Text = "Error Correction";
            // ToolStripSeparator3
            ToolStripSeparator3.Name = "ToolStripSeparator3";
            ToolStripSeparator3.Size = new Size(192, 6);
            // ExitToolStripMenuItem
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Size = new Size(195, 22);
            ExitToolStripMenuItem.Text = "&Exit";
            // TimerTransfer
            TimerTransfer.Interval = 3000;
            // Label1
            Label1.AutoSize = true;
            Label1.Location = new Point(472, 10);
            Label1.Name = "Label1";
            Label1.Size = new Size(80, 13);
            Label1.TabIndex = 22;
            Label1.Text = "Error Correction";
            // Label21
            Label21.AutoSize = true;
            Label21.Location = new Point(113, 9);
            Label21.Name = "Label21";
            Label21.Size = new Size(28, 13);
            Label21.TabIndex = 28;
            Label21.Text = "Print";
            // Label22
            Label22.AutoSize = true;
            Label22.ImeMode = ImeMode.NoControl;
            Label22.Location = new Point(59, 10);
            Label22.Name = "Label22";
            Label22.Size = new Size(32, 13);
            Label22.TabIndex = 26;
            Label22.Text = "Save";
            // Label23
            Label23.AutoSize = true;
            Label23.ImeMode = ImeMode.NoControl;
            Label23.Location = new Point(9, 10);
            Label23.Name = "Label23";
            Label23.Size = new Size(33, 13);
            Label23.TabIndex = 25;
            Label23.Text = "Open";
            // Label24
            Label24.AutoSize = true;
            Label24.Location = new Point(568, 10);
            Label24.Name = "Label24";
            Label24.Size = new Size(67, 13);
            Label24.TabIndex = 30;
            Label24.Text = "View Signals";
            // Button4
            Button4.BackgroundImage = (Image)resources.GetObject("Button4.BackgroundImage");
            Button4.BackgroundImageLayout = ImageLayout.Center;
            Button4.Location = new Point(571, 26);
            Button4.Name = "Button4";
            Button4.Size = new Size(36, 36);
            Button4.TabIndex = 29;
            Button4.UseVisualStyleBackColor = true;
            // Button1
            Button1.BackgroundImage = (Image)resources.GetObject("Button1.BackgroundImage");
            Button1.BackgroundImageLayout = ImageLayout.Center;
            Button1.Location = new Point(116, 26);
            Button1.Name = "Button1";
            Button1.Size = new Size(36, 36);
            Button1.TabIndex = 27;
            Button1.UseVisualStyleBackColor = true;
            // ButtonOpenC220File
            ButtonOpenC220File.BackColor = SystemColors.Control;
            ButtonOpenC220File.Image = (Image)resources.GetObject("ButtonOpenC220File.Image");
            ButtonOpenC220File.ImeMode = ImeMode.NoControl;
            ButtonOpenC220File.Location = new Point(12, 26);
            ButtonOpenC220File.Name = "ButtonOpenC220File";
            ButtonOpenC220File.Size = new Size(36, 36);
            ButtonOpenC220File.TabIndex = 24;
            ButtonOpenC220File.UseVisualStyleBackColor = true;
            // ButtonSaveC220File
            ButtonSaveC220File.Image = (Image)resources.GetObject("ButtonSaveC220File.Image");
            ButtonSaveC220File.ImeMode = ImeMode.NoControl;
            ButtonSaveC220File.Location = new Point(62, 26);
            ButtonSaveC220File.Name = "ButtonSaveC220File";
            ButtonSaveC220File.Size = new Size(36, 36);
            ButtonSaveC220File.TabIndex = 23;
            ButtonSaveC220File.UseVisualStyleBackColor = true;
            // ButtonErrorCorrection
            ButtonErrorCorrection.BackgroundImage = (Image)resources.GetObject("ButtonErrorCorrection.BackgroundImage");
            ButtonErrorCorrection.BackgroundImageLayout = ImageLayout.Center;
            ButtonErrorCorrection.Location = new Point(475, 26);
            ButtonErrorCorrection.Name = "ButtonErrorCorrection";
            ButtonErrorCorrection.Size = new Size(36, 36);
            ButtonErrorCorrection.TabIndex = 21;
            ButtonErrorCorrection.UseVisualStyleBackColor = true;
            // ButtonTransferToTransmitter
            ButtonTransferToTransmitter.BackColor = SystemColors.Control;
            ButtonTransferToTransmitter.Image = (Image)resources.GetObject("ButtonTransferToTransmitter.Image");
            ButtonTransferToTransmitter.ImeMode = ImeMode.NoControl;
            ButtonTransferToTransmitter.Location = new Point(208, 26);
            ButtonTransferToTransmitter.Name = "ButtonTransferToTransmitter";
            ButtonTransferToTransmitter.Size = new Size(36, 36);
            ButtonTransferToTransmitter.TabIndex = 14;
            ButtonTransferToTransmitter.UseVisualStyleBackColor = true;
            // ButtonReadFromTransmitter
            ButtonReadFromTransmitter.Image = (Image)resources.GetObject("ButtonReadFromTransmitter.Image");
            ButtonReadFromTransmitter.ImeMode = ImeMode.NoControl;
            ButtonReadFromTransmitter.Location = new Point(326, 26);
            ButtonReadFromTransmitter.Name = "ButtonReadFromTransmitter";
            ButtonReadFromTransmitter.Size = new Size(36, 36);
            ButtonReadFromTransmitter.TabIndex = 13;
            ButtonReadFromTransmitter.UseVisualStyleBackColor = true;
            // Form220Soft
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1492, 480);
            this.Controls.Add(PanelErrorCorrection);
            this.Controls.Add(PanelEnterDatapair);
            this.Controls.Add(Label24);
            this.Controls.Add(Button4);
            this.Controls.Add(Label21);
            this.Controls.Add(Button1);
            this.Controls.Add(Label22);
            this.Controls.Add(ButtonOpenC220File);
            this.Controls.Add(ButtonSaveC220File);
            this.Controls.Add(Label23);
            this.Controls.Add(Label1);
            this.Controls.Add(ButtonErrorCorrection);
            this.Controls.Add(TabControl1);
            this.Controls.Add(Panel2);
            this.Controls.Add(LabelReadFromTransmitter);
            this.Controls.Add(ButtonTransferToTransmitter);
            this.Controls.Add(ButtonReadFromTransmitter);
            this.Controls.Add(LabelTransferToTransmitter);
            this.Controls.Add(StatusStrip1);
            this.Controls.Add(MenuStripMicroPAQ);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Form220Soft";
            this.Text = "220 Soft";
            TabPage1.ResumeLayout(false);
            GroupBoxSensorAging.ResumeLayout(false);
            GroupBoxSensorAging.PerformLayout();
            GroupBoxMeasureType.ResumeLayout(false);
            GroupBoxMeasureType.PerformLayout();
            GroupBoxFilterTime.ResumeLayout(false);
            GroupBoxFilterTime.PerformLayout();
            GroupBoxOutput.ResumeLayout(false);
            GroupBoxOutput.PerformLayout();
            GroupBoxSensorLowIsolationMonitoring.ResumeLayout(false);
            GroupBoxSensorLowIsolationMonitoring.PerformLayout();
            GroupBoxErrorIndicatin.ResumeLayout(false);
            GroupBoxErrorIndicatin.PerformLayout();
            GroupBoxOutputValues.ResumeLayout(false);
            GroupBoxOutputValues.PerformLayout();
            TabPage2.ResumeLayout(false);
            GroupBoxFactory.ResumeLayout(false);
            GroupBoxFactory.PerformLayout();
            GroupBoxCustomSettings.ResumeLayout(false);
            GroupBoxCustomSettings.PerformLayout();
            TabPageInput.ResumeLayout(false);
            PanelInputConfiguration.ResumeLayout(false);
            GroupBoxPT100Type.ResumeLayout(false);
            GroupBoxSensorType.ResumeLayout(false);
            GroupBoxSensorType.PerformLayout();
            GroupBoxSensorConnection.ResumeLayout(false);
            GroupBoxRanges.ResumeLayout(false);
            GroupBoxMR2.ResumeLayout(false);
            GroupBoxMR2.PerformLayout();
            GroupBox12.ResumeLayout(false);
            GroupBoxOutputValue.ResumeLayout(false);
            GroupBoxOutputValue.PerformLayout();
            GroupBoxInput.ResumeLayout(false);
            GroupBoxInput.PerformLayout();
            GroupBoxUnit.ResumeLayout(false);
            GroupBoxErrorCorrection.ResumeLayout(false);
            GroupBoxErrorCorrection2.ResumeLayout(false);
            GroupBoxErrorCorrection2.PerformLayout();
            GroupBoxErrorCorrection1.ResumeLayout(false);
            GroupBoxErrorCorrection1.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            PanelErrorCorrection.ResumeLayout(false);
            GroupBox10.ResumeLayout(false);
            GroupBox10.PerformLayout();
            GroupBoxChannel1.ResumeLayout(false);
            GroupBoxMinValueCh1.ResumeLayout(false);
            GroupBoxMinValueCh1.PerformLayout();
            GroupBoxMaxValueCh1.ResumeLayout(false);
            GroupBoxMaxValueCh1.PerformLayout();
            GroupBoxErrorCorrectionType.ResumeLayout(false);
            GroupBoxErrorCorrectionType.PerformLayout();
            ((ISupportInitialize)PictureBox2).EndInit();
            ((ISupportInitialize)PictureBox1).EndInit();
            GroupBoxChannel2.ResumeLayout(false);
            GroupBoxMinValueCh2.ResumeLayout(false);
            GroupBoxMinValueCh2.PerformLayout();
            GroupBoxMaxValueCh2.ResumeLayout(false);
            GroupBoxMaxValueCh2.PerformLayout();
            PanelEnterDatapair.ResumeLayout(false);
            GroupBoxNoOfDatapair.ResumeLayout(false);
            GroupBoxNoOfDatapair.PerformLayout();
            GroupBoxDataPairColumn5.ResumeLayout(false);
            GroupBoxDataPairColumn5.PerformLayout();
            GroupBoxDataPairColumn4.ResumeLayout(false);
            GroupBoxDataPairColumn4.PerformLayout();
            GroupBoxDataPairColumn3.ResumeLayout(false);
            GroupBoxDataPairColumn3.PerformLayout();
            GroupBoxDataPairColumn2.ResumeLayout(false);
            GroupBoxDataPairColumn2.PerformLayout();
            GroupBoxDataPairColumn1.ResumeLayout(false);
            GroupBoxDataPairColumn1.PerformLayout();
            TabControl1.ResumeLayout(false);
            MenuStripMicroPAQ.ResumeLayout(false);
            MenuStripMicroPAQ.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
