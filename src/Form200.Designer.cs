namespace MineTra
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form200 : System.Windows.Forms.Form
    {

        public Form200()
        {
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.Container components;
        internal System.Windows.Forms.TabControl TabControl;
        internal System.Windows.Forms.TabPage TabPageConfiguration;
        internal System.Windows.Forms.GroupBox GroupErrorCorrection;
        internal System.Windows.Forms.Label LabelErrorLimit;
        internal System.Windows.Forms.Label LabelErrorUpperUnit;
        internal System.Windows.Forms.Label LabelErrorLowerUnit;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextErrorUpper;
        internal System.Windows.Forms.TextBox TextErrorLower;
        internal System.Windows.Forms.GroupBox GroupErrorMonitoring;
        internal System.Windows.Forms.GroupBox GroupSensorBreak;
        internal System.Windows.Forms.RadioButton RadioUpScale;
        internal System.Windows.Forms.RadioButton RadioDownScale;
        internal System.Windows.Forms.GroupBox GroupRange;
        internal System.Windows.Forms.TextBox TextBoxLowerRange;
        internal System.Windows.Forms.Label LabelSensorLimit;
        internal System.Windows.Forms.Label LabelRangeUpperUnit;
        internal System.Windows.Forms.Label LabelRangeLowerUnit;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox TextRangeUpper;
        internal System.Windows.Forms.GroupBox GroupSensor;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox ComboSensor;
        internal System.Windows.Forms.TabPage TabPageDeviceInformation;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox TextCalibrationDate;
        internal System.Windows.Forms.TextBox TextCalibrationNumber;
        internal System.Windows.Forms.TextBox TextPCNumber;
        internal System.Windows.Forms.TextBox TextSoftwareVer;
        internal System.Windows.Forms.TextBox TextProductId;
        internal System.Windows.Forms.TextBox TextFactoryId;
        internal System.Windows.Forms.GroupBox GroupCustom;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox TextTag;
        internal System.Windows.Forms.RadioButton RadioTC;
        internal System.Windows.Forms.RadioButton RadioRTD;
        internal System.Windows.Forms.GroupBox GroupConnection;
        internal System.Windows.Forms.RadioButton Radio4Wires;
        internal System.Windows.Forms.RadioButton Radio3Wires;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TabControl = new System.Windows.Forms.TabControl();
            TabPageConfiguration = new System.Windows.Forms.TabPage();
            GroupErrorCorrection = new System.Windows.Forms.GroupBox();
            LabelErrorLimit = new System.Windows.Forms.Label();
            LabelErrorUpperUnit = new System.Windows.Forms.Label();
            LabelErrorLowerUnit = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            TextErrorUpper = new System.Windows.Forms.TextBox();
            TextErrorLower = new System.Windows.Forms.TextBox();
            GroupErrorMonitoring = new System.Windows.Forms.GroupBox();
            GroupSensorBreak = new System.Windows.Forms.GroupBox();
            RadioUpScale = new System.Windows.Forms.RadioButton();
            RadioDownScale = new System.Windows.Forms.RadioButton();
            GroupRange = new System.Windows.Forms.GroupBox();
            TextBoxLowerRange = new System.Windows.Forms.TextBox();
            LabelSensorLimit = new System.Windows.Forms.Label();
            LabelRangeUpperUnit = new System.Windows.Forms.Label();
            LabelRangeLowerUnit = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            TextRangeUpper = new System.Windows.Forms.TextBox();
            GroupSensor = new System.Windows.Forms.GroupBox();
            Label1 = new System.Windows.Forms.Label();
            ComboSensor = new System.Windows.Forms.ComboBox();
            TabPageDeviceInformation = new System.Windows.Forms.TabPage();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Label12 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            Label9 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            TextCalibrationDate = new System.Windows.Forms.TextBox();
            TextCalibrationNumber = new System.Windows.Forms.TextBox();
            TextPCNumber = new System.Windows.Forms.TextBox();
            TextSoftwareVer = new System.Windows.Forms.TextBox();
            TextProductId = new System.Windows.Forms.TextBox();
            TextFactoryId = new System.Windows.Forms.TextBox();
            GroupCustom = new System.Windows.Forms.GroupBox();
            Label5 = new System.Windows.Forms.Label();
            TextTag = new System.Windows.Forms.TextBox();
            RadioRTD = new System.Windows.Forms.RadioButton();
            RadioTC = new System.Windows.Forms.RadioButton();
            GroupConnection = new System.Windows.Forms.GroupBox();
            Radio3Wires = new System.Windows.Forms.RadioButton();
            Radio4Wires = new System.Windows.Forms.RadioButton();
            TabControl.SuspendLayout();
            TabPageConfiguration.SuspendLayout();
            GroupErrorCorrection.SuspendLayout();
            GroupErrorMonitoring.SuspendLayout();
            GroupSensorBreak.SuspendLayout();
            GroupRange.SuspendLayout();
            GroupSensor.SuspendLayout();
            TabPageDeviceInformation.SuspendLayout();
            GroupBox1.SuspendLayout();
            GroupCustom.SuspendLayout();
            GroupConnection.SuspendLayout();
            SuspendLayout();
            // 
            // TabControl
            // 
            TabControl.Controls.Add(TabPageConfiguration);
            TabControl.Controls.Add(TabPageDeviceInformation);
            TabControl.Location = new System.Drawing.Point(45, 24);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            TabControl.Size = new System.Drawing.Size(694, 510);
            TabControl.TabIndex = 1;
            // 
            // TabPageConfiguration
            // 
            TabPageConfiguration.Controls.Add(GroupErrorCorrection);
            TabPageConfiguration.Controls.Add(GroupErrorMonitoring);
            TabPageConfiguration.Controls.Add(GroupRange);
            TabPageConfiguration.Controls.Add(GroupSensor);
            TabPageConfiguration.Location = new System.Drawing.Point(4, 22);
            TabPageConfiguration.Name = "TabPageConfiguration";
            TabPageConfiguration.Padding = new System.Windows.Forms.Padding(3);
            TabPageConfiguration.Size = new System.Drawing.Size(686, 484);
            TabPageConfiguration.TabIndex = 0;
            TabPageConfiguration.Text = "Configuration";
            TabPageConfiguration.UseVisualStyleBackColor = true;
            // 
            // GroupErrorCorrection
            // 
            GroupErrorCorrection.Controls.Add(LabelErrorLimit);
            GroupErrorCorrection.Controls.Add(LabelErrorUpperUnit);
            GroupErrorCorrection.Controls.Add(LabelErrorLowerUnit);
            GroupErrorCorrection.Controls.Add(Label7);
            GroupErrorCorrection.Controls.Add(Label2);
            GroupErrorCorrection.Controls.Add(TextErrorUpper);
            GroupErrorCorrection.Controls.Add(TextErrorLower);
            GroupErrorCorrection.Location = new System.Drawing.Point(287, 320);
            GroupErrorCorrection.Name = "GroupErrorCorrection";
            GroupErrorCorrection.Size = new System.Drawing.Size(360, 135);
            GroupErrorCorrection.TabIndex = 3;
            GroupErrorCorrection.TabStop = false;
            GroupErrorCorrection.Text = "Error Correction";
            // 
            // LabelErrorLimit
            // 
            LabelErrorLimit.AutoSize = true;
            LabelErrorLimit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LabelErrorLimit.Location = new System.Drawing.Point(40, 104);
            LabelErrorLimit.Name = "LabelErrorLimit";
            LabelErrorLimit.Size = new System.Drawing.Size(126, 13);
            LabelErrorLimit.TabIndex = 6;
            LabelErrorLimit.Text = "(Max error correction is...)";
            // 
            // LabelErrorUpperUnit
            // 
            LabelErrorUpperUnit.AutoSize = true;
            LabelErrorUpperUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LabelErrorUpperUnit.Location = new System.Drawing.Point(294, 74);
            LabelErrorUpperUnit.Name = "LabelErrorUpperUnit";
            LabelErrorUpperUnit.Size = new System.Drawing.Size(30, 13);
            LabelErrorUpperUnit.TabIndex = 5;
            LabelErrorUpperUnit.Text = "(unit)";
            // 
            // LabelErrorLowerUnit
            // 
            LabelErrorLowerUnit.AutoSize = true;
            LabelErrorLowerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LabelErrorLowerUnit.Location = new System.Drawing.Point(133, 74);
            LabelErrorLowerUnit.Name = "LabelErrorLowerUnit";
            LabelErrorLowerUnit.Size = new System.Drawing.Size(30, 13);
            LabelErrorLowerUnit.TabIndex = 4;
            LabelErrorLowerUnit.Text = "(unit)";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label7.Location = new System.Drawing.Point(201, 55);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(123, 13);
            Label7.TabIndex = 3;
            Label7.Text = "Sensor error upper value";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label2.Location = new System.Drawing.Point(40, 55);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(121, 13);
            Label2.TabIndex = 2;
            Label2.Text = "Sensor error lower value";
            // 
            // TextErrorUpper
            // 
            TextErrorUpper.Location = new System.Drawing.Point(204, 71);
            TextErrorUpper.Name = "TextErrorUpper";
            TextErrorUpper.Size = new System.Drawing.Size(84, 20);
            TextErrorUpper.TabIndex = 1;
            TextErrorUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TextErrorLower
            // 
            TextErrorLower.Location = new System.Drawing.Point(43, 71);
            TextErrorLower.Name = "TextErrorLower";
            TextErrorLower.Size = new System.Drawing.Size(84, 20);
            TextErrorLower.TabIndex = 0;
            TextErrorLower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GroupErrorMonitoring
            // 
            GroupErrorMonitoring.Controls.Add(GroupSensorBreak);
            GroupErrorMonitoring.Location = new System.Drawing.Point(17, 320);
            GroupErrorMonitoring.Name = "GroupErrorMonitoring";
            GroupErrorMonitoring.Size = new System.Drawing.Size(236, 135);
            GroupErrorMonitoring.TabIndex = 2;
            GroupErrorMonitoring.TabStop = false;
            GroupErrorMonitoring.Text = "Error Monitoring";
            // 
            // GroupSensorBreak
            // 
            GroupSensorBreak.Controls.Add(RadioUpScale);
            GroupSensorBreak.Controls.Add(RadioDownScale);
            GroupSensorBreak.Location = new System.Drawing.Point(18, 31);
            GroupSensorBreak.Name = "GroupSensorBreak";
            GroupSensorBreak.Size = new System.Drawing.Size(166, 86);
            GroupSensorBreak.TabIndex = 0;
            GroupSensorBreak.TabStop = false;
            GroupSensorBreak.Text = "Sensor Break Indication";
            // 
            // RadioUpScale
            // 
            RadioUpScale.AutoSize = true;
            RadioUpScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            RadioUpScale.Location = new System.Drawing.Point(17, 51);
            RadioUpScale.Name = "RadioUpScale";
            RadioUpScale.Size = new System.Drawing.Size(115, 17);
            RadioUpScale.TabIndex = 1;
            RadioUpScale.TabStop = true;
            RadioUpScale.Text = "Up scale (≥ 21 mA)";
            RadioUpScale.UseVisualStyleBackColor = true;
            // 
            // RadioDownScale
            // 
            RadioDownScale.AutoSize = true;
            RadioDownScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            RadioDownScale.Location = new System.Drawing.Point(17, 28);
            RadioDownScale.Name = "RadioDownScale";
            RadioDownScale.Size = new System.Drawing.Size(132, 17);
            RadioDownScale.TabIndex = 0;
            RadioDownScale.TabStop = true;
            RadioDownScale.Text = "Down scale (≤ 3.6 mA)";
            RadioDownScale.UseVisualStyleBackColor = true;
            // 
            // GroupRange
            // 
            GroupRange.Controls.Add(TextBoxLowerRange);
            GroupRange.Controls.Add(LabelSensorLimit);
            GroupRange.Controls.Add(LabelRangeUpperUnit);
            GroupRange.Controls.Add(LabelRangeLowerUnit);
            GroupRange.Controls.Add(Label4);
            GroupRange.Controls.Add(Label3);
            GroupRange.Controls.Add(TextRangeUpper);
            GroupRange.Location = new System.Drawing.Point(17, 148);
            GroupRange.Name = "GroupRange";
            GroupRange.Size = new System.Drawing.Size(630, 145);
            GroupRange.TabIndex = 1;
            GroupRange.TabStop = false;
            GroupRange.Text = "Measuring Range";
            // 
            // TextBoxLowerRange
            // 
            TextBoxLowerRange.Location = new System.Drawing.Point(35, 57);
            TextBoxLowerRange.Name = "TextBoxLowerRange";
            TextBoxLowerRange.Size = new System.Drawing.Size(79, 20);
            TextBoxLowerRange.TabIndex = 7;
            // 
            // LabelSensorLimit
            // 
            LabelSensorLimit.AutoSize = true;
            LabelSensorLimit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LabelSensorLimit.Location = new System.Drawing.Point(35, 108);
            LabelSensorLimit.Name = "LabelSensorLimit";
            LabelSensorLimit.Size = new System.Drawing.Size(115, 13);
            LabelSensorLimit.TabIndex = 6;
            LabelSensorLimit.Text = "(Upper sensor limit is...)";
            // 
            // LabelRangeUpperUnit
            // 
            LabelRangeUpperUnit.AutoSize = true;
            LabelRangeUpperUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LabelRangeUpperUnit.Location = new System.Drawing.Point(325, 61);
            LabelRangeUpperUnit.Name = "LabelRangeUpperUnit";
            LabelRangeUpperUnit.Size = new System.Drawing.Size(30, 13);
            LabelRangeUpperUnit.TabIndex = 5;
            LabelRangeUpperUnit.Text = "(unit)";
            // 
            // LabelRangeLowerUnit
            // 
            LabelRangeLowerUnit.AutoSize = true;
            LabelRangeLowerUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LabelRangeLowerUnit.Location = new System.Drawing.Point(137, 60);
            LabelRangeLowerUnit.Name = "LabelRangeLowerUnit";
            LabelRangeLowerUnit.Size = new System.Drawing.Size(30, 13);
            LabelRangeLowerUnit.TabIndex = 4;
            LabelRangeLowerUnit.Text = "(unit)";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label4.Location = new System.Drawing.Point(237, 41);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(95, 13);
            Label4.TabIndex = 3;
            Label4.Text = "Upper range value";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label3.Location = new System.Drawing.Point(32, 41);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(95, 13);
            Label3.TabIndex = 2;
            Label3.Text = "Lower range value";
            // 
            // TextRangeUpper
            // 
            TextRangeUpper.Location = new System.Drawing.Point(240, 58);
            TextRangeUpper.Name = "TextRangeUpper";
            TextRangeUpper.Size = new System.Drawing.Size(79, 20);
            TextRangeUpper.TabIndex = 1;
            TextRangeUpper.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GroupSensor
            // 
            GroupSensor.Controls.Add(GroupConnection);
            GroupSensor.Controls.Add(RadioTC);
            GroupSensor.Controls.Add(RadioRTD);
            GroupSensor.Controls.Add(Label1);
            GroupSensor.Controls.Add(ComboSensor);
            GroupSensor.Location = new System.Drawing.Point(17, 15);
            GroupSensor.Name = "GroupSensor";
            GroupSensor.Size = new System.Drawing.Size(630, 113);
            GroupSensor.TabIndex = 0;
            GroupSensor.TabStop = false;
            GroupSensor.Text = "Sensor";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label1.Location = new System.Drawing.Point(28, 35);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(31, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Type";
            // 
            // ComboSensor
            // 
            ComboSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboSensor.FormattingEnabled = true;
            ComboSensor.Location = new System.Drawing.Point(31, 59);
            ComboSensor.Name = "ComboSensor";
            ComboSensor.Size = new System.Drawing.Size(136, 21);
            ComboSensor.TabIndex = 0;
            // 
            // TabPageDeviceInformation
            // 
            TabPageDeviceInformation.Controls.Add(GroupBox1);
            TabPageDeviceInformation.Controls.Add(GroupCustom);
            TabPageDeviceInformation.Location = new System.Drawing.Point(4, 22);
            TabPageDeviceInformation.Name = "TabPageDeviceInformation";
            TabPageDeviceInformation.Padding = new System.Windows.Forms.Padding(3);
            TabPageDeviceInformation.Size = new System.Drawing.Size(686, 484);
            TabPageDeviceInformation.TabIndex = 1;
            TabPageDeviceInformation.Text = "Device Information";
            TabPageDeviceInformation.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label12);
            GroupBox1.Controls.Add(Label11);
            GroupBox1.Controls.Add(Label10);
            GroupBox1.Controls.Add(Label9);
            GroupBox1.Controls.Add(Label8);
            GroupBox1.Controls.Add(Label6);
            GroupBox1.Controls.Add(TextCalibrationDate);
            GroupBox1.Controls.Add(TextCalibrationNumber);
            GroupBox1.Controls.Add(TextPCNumber);
            GroupBox1.Controls.Add(TextSoftwareVer);
            GroupBox1.Controls.Add(TextProductId);
            GroupBox1.Controls.Add(TextFactoryId);
            GroupBox1.Location = new System.Drawing.Point(25, 159);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new System.Drawing.Size(634, 268);
            GroupBox1.TabIndex = 1;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Factory";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label12.Location = new System.Drawing.Point(316, 158);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(82, 13);
            Label12.TabIndex = 11;
            Label12.Text = "Calibration Date";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label11.Location = new System.Drawing.Point(316, 118);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(96, 13);
            Label11.TabIndex = 10;
            Label11.Text = "Calibration Number";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label10.Location = new System.Drawing.Point(316, 77);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(61, 13);
            Label10.TabIndex = 9;
            Label10.Text = "PC Number";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label9.Location = new System.Drawing.Point(28, 158);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(67, 13);
            Label9.TabIndex = 8;
            Label9.Text = "Software ver";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label8.Location = new System.Drawing.Point(28, 118);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(58, 13);
            Label8.TabIndex = 7;
            Label8.Text = "Product ID";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label6.Location = new System.Drawing.Point(28, 77);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(56, 13);
            Label6.TabIndex = 6;
            Label6.Text = "Factory ID";
            // 
            // TextCalibrationDate
            // 
            TextCalibrationDate.Enabled = false;
            TextCalibrationDate.Location = new System.Drawing.Point(418, 155);
            TextCalibrationDate.Name = "TextCalibrationDate";
            TextCalibrationDate.Size = new System.Drawing.Size(125, 20);
            TextCalibrationDate.TabIndex = 5;
            // 
            // TextCalibrationNumber
            // 
            TextCalibrationNumber.Enabled = false;
            TextCalibrationNumber.Location = new System.Drawing.Point(418, 115);
            TextCalibrationNumber.Name = "TextCalibrationNumber";
            TextCalibrationNumber.Size = new System.Drawing.Size(125, 20);
            TextCalibrationNumber.TabIndex = 4;
            // 
            // TextPCNumber
            // 
            TextPCNumber.Enabled = false;
            TextPCNumber.Location = new System.Drawing.Point(418, 74);
            TextPCNumber.Name = "TextPCNumber";
            TextPCNumber.Size = new System.Drawing.Size(125, 20);
            TextPCNumber.TabIndex = 3;
            // 
            // TextSoftwareVer
            // 
            TextSoftwareVer.Enabled = false;
            TextSoftwareVer.Location = new System.Drawing.Point(127, 155);
            TextSoftwareVer.Name = "TextSoftwareVer";
            TextSoftwareVer.Size = new System.Drawing.Size(125, 20);
            TextSoftwareVer.TabIndex = 2;
            // 
            // TextProductId
            // 
            TextProductId.Enabled = false;
            TextProductId.Location = new System.Drawing.Point(127, 115);
            TextProductId.Name = "TextProductId";
            TextProductId.Size = new System.Drawing.Size(125, 20);
            TextProductId.TabIndex = 1;
            // 
            // TextFactoryId
            // 
            TextFactoryId.Enabled = false;
            TextFactoryId.Location = new System.Drawing.Point(127, 74);
            TextFactoryId.Name = "TextFactoryId";
            TextFactoryId.Size = new System.Drawing.Size(125, 20);
            TextFactoryId.TabIndex = 0;
            // 
            // GroupCustom
            // 
            GroupCustom.Controls.Add(Label5);
            GroupCustom.Controls.Add(TextTag);
            GroupCustom.Location = new System.Drawing.Point(23, 21);
            GroupCustom.Name = "GroupCustom";
            GroupCustom.Size = new System.Drawing.Size(637, 117);
            GroupCustom.TabIndex = 0;
            GroupCustom.TabStop = false;
            GroupCustom.Text = "Custom Settings";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label5.Location = new System.Drawing.Point(30, 42);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(26, 13);
            Label5.TabIndex = 1;
            Label5.Text = "Tag";
            // 
            // TextTag
            // 
            TextTag.Location = new System.Drawing.Point(33, 58);
            TextTag.MaxLength = 16;
            TextTag.Name = "TextTag";
            TextTag.Size = new System.Drawing.Size(139, 20);
            TextTag.TabIndex = 0;
            // 
            // RadioRTD
            // 
            RadioRTD.AutoSize = true;
            RadioRTD.Checked = true;
            RadioRTD.Location = new System.Drawing.Point(65, 33);
            RadioRTD.Name = "RadioRTD";
            RadioRTD.Size = new System.Drawing.Size(48, 17);
            RadioRTD.TabIndex = 2;
            RadioRTD.TabStop = true;
            RadioRTD.Text = "RTD";
            RadioRTD.UseVisualStyleBackColor = true;
            // 
            // RadioTC
            // 
            RadioTC.AutoSize = true;
            RadioTC.Location = new System.Drawing.Point(119, 33);
            RadioTC.Name = "RadioTC";
            RadioTC.Size = new System.Drawing.Size(39, 17);
            RadioTC.TabIndex = 3;
            RadioTC.Text = "TC";
            RadioTC.UseVisualStyleBackColor = true;
            // 
            // GroupConnection
            // 
            GroupConnection.Controls.Add(Radio4Wires);
            GroupConnection.Controls.Add(Radio3Wires);
            GroupConnection.Location = new System.Drawing.Point(333, 33);
            GroupConnection.Name = "GroupConnection";
            GroupConnection.Size = new System.Drawing.Size(153, 56);
            GroupConnection.TabIndex = 4;
            GroupConnection.TabStop = false;
            GroupConnection.Text = "Connection";
            // 
            // Radio3Wires
            // 
            Radio3Wires.AutoSize = true;
            Radio3Wires.Location = new System.Drawing.Point(13, 27);
            Radio3Wires.Name = "Radio3Wires";
            Radio3Wires.Size = new System.Drawing.Size(58, 17);
            Radio3Wires.TabIndex = 0;
            Radio3Wires.TabStop = true;
            Radio3Wires.Text = "3 wires";
            Radio3Wires.UseVisualStyleBackColor = true;
            // 
            // Radio4Wires
            // 
            Radio4Wires.AutoSize = true;
            Radio4Wires.Location = new System.Drawing.Point(77, 27);
            Radio4Wires.Name = "Radio4Wires";
            Radio4Wires.Size = new System.Drawing.Size(58, 17);
            Radio4Wires.TabIndex = 1;
            Radio4Wires.TabStop = true;
            Radio4Wires.Text = "4 wires";
            Radio4Wires.UseVisualStyleBackColor = true;
            // 
            // Form200
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 559);
            Controls.Add(TabControl);
            Name = "Form200";
            Text = "Form200";
            TabControl.ResumeLayout(false);
            TabPageConfiguration.ResumeLayout(false);
            GroupErrorCorrection.ResumeLayout(false);
            GroupErrorCorrection.PerformLayout();
            GroupErrorMonitoring.ResumeLayout(false);
            GroupSensorBreak.ResumeLayout(false);
            GroupSensorBreak.PerformLayout();
            GroupRange.ResumeLayout(false);
            GroupRange.PerformLayout();
            GroupSensor.ResumeLayout(false);
            GroupSensor.PerformLayout();
            TabPageDeviceInformation.ResumeLayout(false);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupCustom.ResumeLayout(false);
            GroupCustom.PerformLayout();
            GroupConnection.ResumeLayout(false);
            GroupConnection.PerformLayout();
            ResumeLayout(false);
        }
    }
}
