namespace MineTra
{
    public partial class Form202Control : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        private static Form202Control defaultInstance;

        public static Form202Control Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new Form202Control();
                    defaultInstance.FormClosed += defaultInstance_FormClosed;
                }

                return defaultInstance;
            }
            set
            {
                defaultInstance = value;
            }
        }

        static void defaultInstance_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form202Control));
            this.ButtonReadConfig = new System.Windows.Forms.Button();
            this.TimerCommunication = new System.Windows.Forms.Timer(this.components);
            this.TextBoxTimerStatus = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBoxR0 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBoxAnswer = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.TextBoxCommand = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextBoxRepeatCommandCounter = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextBoxCommandError = new System.Windows.Forms.TextBox();
            this.ButtonWriteConfig = new System.Windows.Forms.Button();
            this.ButtonConnect = new System.Windows.Forms.Button();
            this.ButtonStop = new System.Windows.Forms.Button();
            this.TextBoxR200 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.ButtonWrite0R = new System.Windows.Forms.Button();
            this.ButtonWrite200R = new System.Windows.Forms.Button();
            this.ButtonSaveFactory = new System.Windows.Forms.Button();
            this.ButtonStartLog = new System.Windows.Forms.Button();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabUserConfig = new System.Windows.Forms.TabPage();
            this.ButtonReadUserAndID = new System.Windows.Forms.Button();
            this.TabCalibration = new System.Windows.Forms.TabPage();
            this.Label38 = new System.Windows.Forms.Label();
            this.Label37 = new System.Windows.Forms.Label();
            this.TextBoxCalibrationSamples = new System.Windows.Forms.TextBox();
            this.ButtonClearDacOffset = new System.Windows.Forms.Button();
            this.ButtonClearCalibration = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.TextBox202ADCalib400 = new System.Windows.Forms.TextBox();
            this.Label202AdCalib400 = new System.Windows.Forms.Label();
            this.TextBoxR400 = new System.Windows.Forms.TextBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.ButtonWrite400R = new System.Windows.Forms.Button();
            this.TextBox202Firmware = new System.Windows.Forms.TextBox();
            this.Label202Firmware = new System.Windows.Forms.Label();
            this.TextBox202SNaBAtch = new System.Windows.Forms.TextBox();
            this.Label202SNaBatch = new System.Windows.Forms.Label();
            this.TextBox202SerialNumber = new System.Windows.Forms.TextBox();
            this.Label202SerialNumber = new System.Windows.Forms.Label();
            this.TextBox202CalibrationStation = new System.Windows.Forms.TextBox();
            this.Label202CalibrationStation = new System.Windows.Forms.Label();
            this.TextBox202HwID = new System.Windows.Forms.TextBox();
            this.Label20HwID = new System.Windows.Forms.Label();
            this.TextBox202_ID = new System.Windows.Forms.TextBox();
            this.Label202_ID = new System.Windows.Forms.Label();
            this.TextBox202DACOffset = new System.Windows.Forms.TextBox();
            this.Label202DACOffset = new System.Windows.Forms.Label();
            this.TextBox202ADCalibLow = new System.Windows.Forms.TextBox();
            this.Label202ADCalibLow = new System.Windows.Forms.Label();
            this.TextBox202ADCalibHigh = new System.Windows.Forms.TextBox();
            this.Label202ADCalibHigh = new System.Windows.Forms.Label();
            this.ButtonWriteID = new System.Windows.Forms.Button();
            this.ButtonRadID = new System.Windows.Forms.Button();
            this.ButtonReadFactoryConfig = new System.Windows.Forms.Button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.TextBoxOutputCurrent = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.TextBoxAdjustCurrent = new System.Windows.Forms.TextBox();
            this.ButtonStopSimulation = new System.Windows.Forms.Button();
            this.ButtonStartSimulation = new System.Windows.Forms.Button();
            this.TabLog = new System.Windows.Forms.TabPage();
            this.textBoxSensorStatus = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.TextBoxErrorCounter = new System.Windows.Forms.TextBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.TextBoxErrorLoopCounter = new System.Windows.Forms.TextBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.TextBoxErrorTempCounter = new System.Windows.Forms.TextBox();
            this.Label39 = new System.Windows.Forms.Label();
            this.TextBoxAD1Diff = new System.Windows.Forms.TextBox();
            this.TextBoxAD2Diff = new System.Windows.Forms.TextBox();
            this.TextBoxResistanceDiff = new System.Windows.Forms.TextBox();
            this.TextBoxTemperatureDiff = new System.Windows.Forms.TextBox();
            this.TextBoxCurrentDiff = new System.Windows.Forms.TextBox();
            this.ButtonMeanClearAll = new System.Windows.Forms.Button();
            this.Label31 = new System.Windows.Forms.Label();
            this.ButtonClearMeanAD1 = new System.Windows.Forms.Button();
            this.TextBoxMeanAD1 = new System.Windows.Forms.TextBox();
            this.ButtonClearMaxMinAD1 = new System.Windows.Forms.Button();
            this.Label32 = new System.Windows.Forms.Label();
            this.Label33 = new System.Windows.Forms.Label();
            this.TextBoxMinAD1 = new System.Windows.Forms.TextBox();
            this.TextBoxMaxAD1 = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.TextBoxAD1Decimal = new System.Windows.Forms.TextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.TextBoxAD1Hex = new System.Windows.Forms.TextBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.ButtonClearMeanAD2 = new System.Windows.Forms.Button();
            this.TextBoxMeanAD2 = new System.Windows.Forms.TextBox();
            this.ButtonClearMaxMinAD2 = new System.Windows.Forms.Button();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.TextBoxMinAD2 = new System.Windows.Forms.TextBox();
            this.TextBoxMaxAD2 = new System.Windows.Forms.TextBox();
            this.Label28 = new System.Windows.Forms.Label();
            this.TextBoxAD2Decimal = new System.Windows.Forms.TextBox();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.TextBoxAD2Hex = new System.Windows.Forms.TextBox();
            this.ButtonClearAllMaxMin = new System.Windows.Forms.Button();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.ButtonClearMeanResistance = new System.Windows.Forms.Button();
            this.TextBoxMeanResistance = new System.Windows.Forms.TextBox();
            this.ButtonClearMeanTemperature = new System.Windows.Forms.Button();
            this.TextBoxMeanTemperature = new System.Windows.Forms.TextBox();
            this.ButtonClearMeanCurrent = new System.Windows.Forms.Button();
            this.TextBoxMeanCurrent = new System.Windows.Forms.TextBox();
            this.ButtonClearMaxMinResistance = new System.Windows.Forms.Button();
            this.ButtonClearMaxMinTemperature = new System.Windows.Forms.Button();
            this.ButtonClearMaxMinCurrent = new System.Windows.Forms.Button();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.TextBoxMinResistance = new System.Windows.Forms.TextBox();
            this.TextBoxMaxResistance = new System.Windows.Forms.TextBox();
            this.TextBoxMinTemperature = new System.Windows.Forms.TextBox();
            this.TextBoxMaxTemperature = new System.Windows.Forms.TextBox();
            this.TextBoxMinCurrent = new System.Windows.Forms.TextBox();
            this.TextBoxMaxCurrent = new System.Windows.Forms.TextBox();
            this.Label1Ohm = new System.Windows.Forms.Label();
            this.Label1DegreeC = new System.Windows.Forms.Label();
            this.LabelmA = new System.Windows.Forms.Label();
            this.TextBoxOhm = new System.Windows.Forms.TextBox();
            this.TextBoxDegreeC = new System.Windows.Forms.TextBox();
            this.TextBoxmA = new System.Windows.Forms.TextBox();
            this.Label1uR = new System.Windows.Forms.Label();
            this.Label1mK = new System.Windows.Forms.Label();
            this.Label1uA = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.TextBoxLog3 = new System.Windows.Forms.TextBox();
            this.TextBoxLog2 = new System.Windows.Forms.TextBox();
            this.TextBoxLog1 = new System.Windows.Forms.TextBox();
            this.TextBoxLogString = new System.Windows.Forms.TextBox();
            this.ButtonStopLog = new System.Windows.Forms.Button();
            this.TimerLog = new System.Windows.Forms.Timer(this.components);
            this.ButtonDisConnect = new System.Windows.Forms.Button();
            this.Label202Units = new System.Windows.Forms.Label();
            this.TextBox202Units = new System.Windows.Forms.TextBox();
            this.TextBox202SensorType = new System.Windows.Forms.TextBox();
            this.Label202SensorType = new System.Windows.Forms.Label();
            this.TextBox202SpannHigh = new System.Windows.Forms.TextBox();
            this.Label202SpannHigh = new System.Windows.Forms.Label();
            this.TextBox202SpannLow = new System.Windows.Forms.TextBox();
            this.Label202SpannLow = new System.Windows.Forms.Label();
            this.TextBox202SensorCorrection = new System.Windows.Forms.TextBox();
            this.Label202SnsorCorrection = new System.Windows.Forms.Label();
            this.TextBox202UserSign = new System.Windows.Forms.TextBox();
            this.Label202UserSign = new System.Windows.Forms.Label();
            this.TextBox202Tag = new System.Windows.Forms.TextBox();
            this.Label202Tag = new System.Windows.Forms.Label();
            this.TextBox202FilterSetting = new System.Windows.Forms.TextBox();
            this.Label202FilterSetting = new System.Windows.Forms.Label();
            this.TextBox202OpenCircuit = new System.Windows.Forms.TextBox();
            this.Label202OpenCircuit = new System.Windows.Forms.Label();
            this.TextBox202ShortCircuit = new System.Windows.Forms.TextBox();
            this.Labe202lShortCircuit = new System.Windows.Forms.Label();
            this.TextBox202RuntimeCounter = new System.Windows.Forms.TextBox();
            this.Label202RunTimeCounter = new System.Windows.Forms.Label();
            this.TextBox202FactoryCallibration = new System.Windows.Forms.TextBox();
            this.Label202FactoryCalibration = new System.Windows.Forms.Label();
            this.TextBox202ConfigDate = new System.Windows.Forms.TextBox();
            this.Label202ConfigDate = new System.Windows.Forms.Label();
            this.Button2 = new System.Windows.Forms.Button();
            this.LabelDeviceStatus = new System.Windows.Forms.Label();
            this.TimerUpDateValues = new System.Windows.Forms.Timer(this.components);
            this.TabControl1.SuspendLayout();
            this.TabUserConfig.SuspendLayout();
            this.TabCalibration.SuspendLayout();
            this.TabLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonReadConfig
            // 
            this.ButtonReadConfig.Location = new System.Drawing.Point(6, 32);
            this.ButtonReadConfig.Name = "ButtonReadConfig";
            this.ButtonReadConfig.Size = new System.Drawing.Size(144, 39);
            this.ButtonReadConfig.TabIndex = 0;
            this.ButtonReadConfig.Text = "Read User Config";
            this.ButtonReadConfig.UseVisualStyleBackColor = true;
            this.ButtonReadConfig.Click += new System.EventHandler(this.ButtonReadConfig_Click);
            // 
            // TimerCommunication
            // 
            this.TimerCommunication.Tick += new System.EventHandler(this.TimerCommunication_Tick);
            // 
            // TextBoxTimerStatus
            // 
            this.TextBoxTimerStatus.Location = new System.Drawing.Point(129, 684);
            this.TextBoxTimerStatus.Name = "TextBoxTimerStatus";
            this.TextBoxTimerStatus.Size = new System.Drawing.Size(88, 20);
            this.TextBoxTimerStatus.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 687);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(111, 13);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "Communication Timer:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(168, 42);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(36, 13);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "0 ohm";
            // 
            // TextBoxR0
            // 
            this.TextBoxR0.Location = new System.Drawing.Point(218, 39);
            this.TextBoxR0.Name = "TextBoxR0";
            this.TextBoxR0.Size = new System.Drawing.Size(134, 20);
            this.TextBoxR0.TabIndex = 4;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(15, 657);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(48, 13);
            this.Label3.TabIndex = 5;
            this.Label3.Text = "Answer: ";
            // 
            // TextBoxAnswer
            // 
            this.TextBoxAnswer.Location = new System.Drawing.Point(69, 654);
            this.TextBoxAnswer.Name = "TextBoxAnswer";
            this.TextBoxAnswer.Size = new System.Drawing.Size(876, 20);
            this.TextBoxAnswer.TabIndex = 6;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(12, 631);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(57, 13);
            this.Label4.TabIndex = 7;
            this.Label4.Text = "Command:";
            // 
            // TextBoxCommand
            // 
            this.TextBoxCommand.Location = new System.Drawing.Point(69, 628);
            this.TextBoxCommand.Name = "TextBoxCommand";
            this.TextBoxCommand.Size = new System.Drawing.Size(876, 20);
            this.TextBoxCommand.TabIndex = 8;
            this.TextBoxCommand.TextChanged += new System.EventHandler(this.TextBoxCommand_TextChanged);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(246, 687);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(95, 13);
            this.Label5.TabIndex = 9;
            this.Label5.Text = "Repeat Command:";
            // 
            // TextBoxRepeatCommandCounter
            // 
            this.TextBoxRepeatCommandCounter.Location = new System.Drawing.Point(347, 684);
            this.TextBoxRepeatCommandCounter.Name = "TextBoxRepeatCommandCounter";
            this.TextBoxRepeatCommandCounter.Size = new System.Drawing.Size(88, 20);
            this.TextBoxRepeatCommandCounter.TabIndex = 10;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(458, 687);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(82, 13);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "Command Error:";
            // 
            // TextBoxCommandError
            // 
            this.TextBoxCommandError.Location = new System.Drawing.Point(546, 684);
            this.TextBoxCommandError.Name = "TextBoxCommandError";
            this.TextBoxCommandError.Size = new System.Drawing.Size(399, 20);
            this.TextBoxCommandError.TabIndex = 12;
            // 
            // ButtonWriteConfig
            // 
            this.ButtonWriteConfig.Location = new System.Drawing.Point(6, 77);
            this.ButtonWriteConfig.Name = "ButtonWriteConfig";
            this.ButtonWriteConfig.Size = new System.Drawing.Size(144, 39);
            this.ButtonWriteConfig.TabIndex = 13;
            this.ButtonWriteConfig.Text = "Write User Config";
            this.ButtonWriteConfig.UseVisualStyleBackColor = true;
            this.ButtonWriteConfig.Click += new System.EventHandler(this.ButtonWriteConfig_Click);
            // 
            // ButtonConnect
            // 
            this.ButtonConnect.Location = new System.Drawing.Point(15, 583);
            this.ButtonConnect.Name = "ButtonConnect";
            this.ButtonConnect.Size = new System.Drawing.Size(94, 39);
            this.ButtonConnect.TabIndex = 14;
            this.ButtonConnect.Text = "Connect";
            this.ButtonConnect.UseVisualStyleBackColor = true;
            this.ButtonConnect.Click += new System.EventHandler(this.ButtonConnect_Click);
            // 
            // ButtonStop
            // 
            this.ButtonStop.Location = new System.Drawing.Point(215, 583);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(94, 39);
            this.ButtonStop.TabIndex = 15;
            this.ButtonStop.Text = "Stop";
            this.ButtonStop.UseVisualStyleBackColor = true;
            this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // TextBoxR200
            // 
            this.TextBoxR200.Location = new System.Drawing.Point(218, 71);
            this.TextBoxR200.Name = "TextBoxR200";
            this.TextBoxR200.Size = new System.Drawing.Size(134, 20);
            this.TextBoxR200.TabIndex = 17;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(164, 74);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(48, 13);
            this.Label7.TabIndex = 16;
            this.Label7.Text = "200 ohm";
            // 
            // ButtonWrite0R
            // 
            this.ButtonWrite0R.Location = new System.Drawing.Point(9, 35);
            this.ButtonWrite0R.Name = "ButtonWrite0R";
            this.ButtonWrite0R.Size = new System.Drawing.Size(144, 27);
            this.ButtonWrite0R.TabIndex = 18;
            this.ButtonWrite0R.Text = "Calibrate 0";
            this.ButtonWrite0R.UseVisualStyleBackColor = true;
            this.ButtonWrite0R.Click += new System.EventHandler(this.ButtonWrite0R_Click);
            // 
            // ButtonWrite200R
            // 
            this.ButtonWrite200R.Location = new System.Drawing.Point(9, 68);
            this.ButtonWrite200R.Name = "ButtonWrite200R";
            this.ButtonWrite200R.Size = new System.Drawing.Size(144, 24);
            this.ButtonWrite200R.TabIndex = 19;
            this.ButtonWrite200R.Text = "Calibrate 200";
            this.ButtonWrite200R.UseVisualStyleBackColor = true;
            this.ButtonWrite200R.Click += new System.EventHandler(this.ButtonWrite200R_Click);
            // 
            // ButtonSaveFactory
            // 
            this.ButtonSaveFactory.Location = new System.Drawing.Point(9, 128);
            this.ButtonSaveFactory.Name = "ButtonSaveFactory";
            this.ButtonSaveFactory.Size = new System.Drawing.Size(144, 39);
            this.ButtonSaveFactory.TabIndex = 20;
            this.ButtonSaveFactory.Text = "Save Factory";
            this.ButtonSaveFactory.UseVisualStyleBackColor = true;
            this.ButtonSaveFactory.Click += new System.EventHandler(this.ButtonSaveFactory_Click);
            // 
            // ButtonStartLog
            // 
            this.ButtonStartLog.Location = new System.Drawing.Point(6, 12);
            this.ButtonStartLog.Name = "ButtonStartLog";
            this.ButtonStartLog.Size = new System.Drawing.Size(122, 39);
            this.ButtonStartLog.TabIndex = 21;
            this.ButtonStartLog.Text = "Start Log";
            this.ButtonStartLog.UseVisualStyleBackColor = true;
            this.ButtonStartLog.Click += new System.EventHandler(this.ButtonStartLog_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabUserConfig);
            this.TabControl1.Controls.Add(this.TabCalibration);
            this.TabControl1.Controls.Add(this.TabLog);
            this.TabControl1.Location = new System.Drawing.Point(15, 10);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(934, 431);
            this.TabControl1.TabIndex = 22;
            // 
            // TabUserConfig
            // 
            this.TabUserConfig.Controls.Add(this.ButtonReadUserAndID);
            this.TabUserConfig.Controls.Add(this.ButtonReadConfig);
            this.TabUserConfig.Controls.Add(this.ButtonWriteConfig);
            this.TabUserConfig.Location = new System.Drawing.Point(4, 22);
            this.TabUserConfig.Name = "TabUserConfig";
            this.TabUserConfig.Padding = new System.Windows.Forms.Padding(3);
            this.TabUserConfig.Size = new System.Drawing.Size(926, 405);
            this.TabUserConfig.TabIndex = 0;
            this.TabUserConfig.Text = "User Config";
            this.TabUserConfig.UseVisualStyleBackColor = true;
            // 
            // ButtonReadUserAndID
            // 
            this.ButtonReadUserAndID.Location = new System.Drawing.Point(6, 331);
            this.ButtonReadUserAndID.Name = "ButtonReadUserAndID";
            this.ButtonReadUserAndID.Size = new System.Drawing.Size(219, 39);
            this.ButtonReadUserAndID.TabIndex = 14;
            this.ButtonReadUserAndID.Text = "Read User and ID  Config";
            this.ButtonReadUserAndID.UseVisualStyleBackColor = true;
            this.ButtonReadUserAndID.Click += new System.EventHandler(this.ButtonReadUserAndID_Click);
            // 
            // TabCalibration
            // 
            this.TabCalibration.Controls.Add(this.Label38);
            this.TabCalibration.Controls.Add(this.Label37);
            this.TabCalibration.Controls.Add(this.TextBoxCalibrationSamples);
            this.TabCalibration.Controls.Add(this.ButtonClearDacOffset);
            this.TabCalibration.Controls.Add(this.ButtonClearCalibration);
            this.TabCalibration.Controls.Add(this.Button1);
            this.TabCalibration.Controls.Add(this.TextBox202ADCalib400);
            this.TabCalibration.Controls.Add(this.Label202AdCalib400);
            this.TabCalibration.Controls.Add(this.TextBoxR400);
            this.TabCalibration.Controls.Add(this.Label24);
            this.TabCalibration.Controls.Add(this.ButtonWrite400R);
            this.TabCalibration.Controls.Add(this.TextBox202Firmware);
            this.TabCalibration.Controls.Add(this.Label202Firmware);
            this.TabCalibration.Controls.Add(this.TextBox202SNaBAtch);
            this.TabCalibration.Controls.Add(this.Label202SNaBatch);
            this.TabCalibration.Controls.Add(this.TextBox202SerialNumber);
            this.TabCalibration.Controls.Add(this.Label202SerialNumber);
            this.TabCalibration.Controls.Add(this.TextBox202CalibrationStation);
            this.TabCalibration.Controls.Add(this.Label202CalibrationStation);
            this.TabCalibration.Controls.Add(this.TextBox202HwID);
            this.TabCalibration.Controls.Add(this.Label20HwID);
            this.TabCalibration.Controls.Add(this.TextBox202_ID);
            this.TabCalibration.Controls.Add(this.Label202_ID);
            this.TabCalibration.Controls.Add(this.TextBox202DACOffset);
            this.TabCalibration.Controls.Add(this.Label202DACOffset);
            this.TabCalibration.Controls.Add(this.TextBox202ADCalibLow);
            this.TabCalibration.Controls.Add(this.Label202ADCalibLow);
            this.TabCalibration.Controls.Add(this.TextBox202ADCalibHigh);
            this.TabCalibration.Controls.Add(this.Label202ADCalibHigh);
            this.TabCalibration.Controls.Add(this.ButtonWriteID);
            this.TabCalibration.Controls.Add(this.ButtonRadID);
            this.TabCalibration.Controls.Add(this.ButtonReadFactoryConfig);
            this.TabCalibration.Controls.Add(this.Label14);
            this.TabCalibration.Controls.Add(this.Label13);
            this.TabCalibration.Controls.Add(this.Label12);
            this.TabCalibration.Controls.Add(this.TextBoxOutputCurrent);
            this.TabCalibration.Controls.Add(this.Label11);
            this.TabCalibration.Controls.Add(this.TextBoxAdjustCurrent);
            this.TabCalibration.Controls.Add(this.ButtonStopSimulation);
            this.TabCalibration.Controls.Add(this.ButtonStartSimulation);
            this.TabCalibration.Controls.Add(this.ButtonWrite0R);
            this.TabCalibration.Controls.Add(this.Label2);
            this.TabCalibration.Controls.Add(this.ButtonSaveFactory);
            this.TabCalibration.Controls.Add(this.TextBoxR0);
            this.TabCalibration.Controls.Add(this.ButtonWrite200R);
            this.TabCalibration.Controls.Add(this.Label7);
            this.TabCalibration.Controls.Add(this.TextBoxR200);
            this.TabCalibration.Location = new System.Drawing.Point(4, 22);
            this.TabCalibration.Name = "TabCalibration";
            this.TabCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.TabCalibration.Size = new System.Drawing.Size(926, 405);
            this.TabCalibration.TabIndex = 1;
            this.TabCalibration.Text = "Calibration";
            this.TabCalibration.UseVisualStyleBackColor = true;
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.Location = new System.Drawing.Point(359, 13);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(31, 13);
            this.Label38.TabIndex = 62;
            this.Label38.Text = ">200";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.Location = new System.Drawing.Point(169, 13);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(47, 13);
            this.Label37.TabIndex = 60;
            this.Label37.Text = "Samples";
            // 
            // TextBoxCalibrationSamples
            // 
            this.TextBoxCalibrationSamples.Location = new System.Drawing.Point(219, 10);
            this.TextBoxCalibrationSamples.MaxLength = 4;
            this.TextBoxCalibrationSamples.Name = "TextBoxCalibrationSamples";
            this.TextBoxCalibrationSamples.Size = new System.Drawing.Size(134, 20);
            this.TextBoxCalibrationSamples.TabIndex = 61;
            this.TextBoxCalibrationSamples.Text = "200";
            // 
            // ButtonClearDacOffset
            // 
            this.ButtonClearDacOffset.Location = new System.Drawing.Point(689, 85);
            this.ButtonClearDacOffset.Name = "ButtonClearDacOffset";
            this.ButtonClearDacOffset.Size = new System.Drawing.Size(46, 21);
            this.ButtonClearDacOffset.TabIndex = 59;
            this.ButtonClearDacOffset.Text = "Clear";
            this.ButtonClearDacOffset.UseVisualStyleBackColor = true;
            this.ButtonClearDacOffset.Click += new System.EventHandler(this.ButtonClearDacOffset_Click);
            // 
            // ButtonClearCalibration
            // 
            this.ButtonClearCalibration.Location = new System.Drawing.Point(218, 128);
            this.ButtonClearCalibration.Name = "ButtonClearCalibration";
            this.ButtonClearCalibration.Size = new System.Drawing.Size(46, 21);
            this.ButtonClearCalibration.TabIndex = 58;
            this.ButtonClearCalibration.Text = "Clear";
            this.ButtonClearCalibration.UseVisualStyleBackColor = true;
            this.ButtonClearCalibration.Click += new System.EventHandler(this.ButtonClearCalibration_Click);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(9, 242);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(144, 39);
            this.Button1.TabIndex = 57;
            this.Button1.Text = "Copy Factory to Calibration";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // TextBox202ADCalib400
            // 
            this.TextBox202ADCalib400.Enabled = false;
            this.TextBox202ADCalib400.Location = new System.Drawing.Point(280, 220);
            this.TextBox202ADCalib400.MaxLength = 8;
            this.TextBox202ADCalib400.Name = "TextBox202ADCalib400";
            this.TextBox202ADCalib400.Size = new System.Drawing.Size(89, 20);
            this.TextBox202ADCalib400.TabIndex = 56;
            // 
            // Label202AdCalib400
            // 
            this.Label202AdCalib400.AutoSize = true;
            this.Label202AdCalib400.Location = new System.Drawing.Point(169, 223);
            this.Label202AdCalib400.Name = "Label202AdCalib400";
            this.Label202AdCalib400.Size = new System.Drawing.Size(101, 13);
            this.Label202AdCalib400.TabIndex = 55;
            this.Label202AdCalib400.Text = "Ad Calib. High (400)";
            // 
            // TextBoxR400
            // 
            this.TextBoxR400.Location = new System.Drawing.Point(218, 101);
            this.TextBoxR400.Name = "TextBoxR400";
            this.TextBoxR400.Size = new System.Drawing.Size(134, 20);
            this.TextBoxR400.TabIndex = 54;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.Location = new System.Drawing.Point(164, 104);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(48, 13);
            this.Label24.TabIndex = 53;
            this.Label24.Text = "400 ohm";
            // 
            // ButtonWrite400R
            // 
            this.ButtonWrite400R.Location = new System.Drawing.Point(9, 98);
            this.ButtonWrite400R.Name = "ButtonWrite400R";
            this.ButtonWrite400R.Size = new System.Drawing.Size(144, 24);
            this.ButtonWrite400R.TabIndex = 52;
            this.ButtonWrite400R.Text = "Calibrate 400";
            this.ButtonWrite400R.UseVisualStyleBackColor = true;
            this.ButtonWrite400R.Click += new System.EventHandler(this.ButtonWrite400R_Click);
            // 
            // TextBox202Firmware
            // 
            this.TextBox202Firmware.Enabled = false;
            this.TextBox202Firmware.Location = new System.Drawing.Point(689, 300);
            this.TextBox202Firmware.Name = "TextBox202Firmware";
            this.TextBox202Firmware.Size = new System.Drawing.Size(89, 20);
            this.TextBox202Firmware.TabIndex = 51;
            // 
            // Label202Firmware
            // 
            this.Label202Firmware.AutoSize = true;
            this.Label202Firmware.Location = new System.Drawing.Point(590, 305);
            this.Label202Firmware.Name = "Label202Firmware";
            this.Label202Firmware.Size = new System.Drawing.Size(49, 13);
            this.Label202Firmware.TabIndex = 50;
            this.Label202Firmware.Text = "Firmware";
            // 
            // TextBox202SNaBAtch
            // 
            this.TextBox202SNaBAtch.Location = new System.Drawing.Point(689, 275);
            this.TextBox202SNaBAtch.MaxLength = 10;
            this.TextBox202SNaBAtch.Name = "TextBox202SNaBAtch";
            this.TextBox202SNaBAtch.Size = new System.Drawing.Size(89, 20);
            this.TextBox202SNaBAtch.TabIndex = 49;
            this.TextBox202SNaBAtch.Text = "327";
            // 
            // Label202SNaBatch
            // 
            this.Label202SNaBatch.AutoSize = true;
            this.Label202SNaBatch.Location = new System.Drawing.Point(590, 280);
            this.Label202SNaBatch.Name = "Label202SNaBatch";
            this.Label202SNaBatch.Size = new System.Drawing.Size(95, 13);
            this.Label202SNaBatch.TabIndex = 48;
            this.Label202SNaBatch.Text = "SN and Batch (10)";
            // 
            // TextBox202SerialNumber
            // 
            this.TextBox202SerialNumber.Location = new System.Drawing.Point(689, 250);
            this.TextBox202SerialNumber.MaxLength = 16;
            this.TextBox202SerialNumber.Name = "TextBox202SerialNumber";
            this.TextBox202SerialNumber.Size = new System.Drawing.Size(89, 20);
            this.TextBox202SerialNumber.TabIndex = 47;
            this.TextBox202SerialNumber.Text = "N.33333";
            // 
            // Label202SerialNumber
            // 
            this.Label202SerialNumber.AutoSize = true;
            this.Label202SerialNumber.Location = new System.Drawing.Point(590, 255);
            this.Label202SerialNumber.Name = "Label202SerialNumber";
            this.Label202SerialNumber.Size = new System.Drawing.Size(84, 13);
            this.Label202SerialNumber.TabIndex = 46;
            this.Label202SerialNumber.Text = "Ser Number (16)";
            // 
            // TextBox202CalibrationStation
            // 
            this.TextBox202CalibrationStation.Enabled = false;
            this.TextBox202CalibrationStation.Location = new System.Drawing.Point(280, 194);
            this.TextBox202CalibrationStation.Name = "TextBox202CalibrationStation";
            this.TextBox202CalibrationStation.Size = new System.Drawing.Size(89, 20);
            this.TextBox202CalibrationStation.TabIndex = 45;
            // 
            // Label202CalibrationStation
            // 
            this.Label202CalibrationStation.AutoSize = true;
            this.Label202CalibrationStation.Location = new System.Drawing.Point(169, 197);
            this.Label202CalibrationStation.Name = "Label202CalibrationStation";
            this.Label202CalibrationStation.Size = new System.Drawing.Size(90, 13);
            this.Label202CalibrationStation.TabIndex = 44;
            this.Label202CalibrationStation.Text = "Calibration station";
            // 
            // TextBox202HwID
            // 
            this.TextBox202HwID.Location = new System.Drawing.Point(689, 223);
            this.TextBox202HwID.MaxLength = 2;
            this.TextBox202HwID.Name = "TextBox202HwID";
            this.TextBox202HwID.Size = new System.Drawing.Size(89, 20);
            this.TextBox202HwID.TabIndex = 43;
            this.TextBox202HwID.Text = "1";
            // 
            // Label20HwID
            // 
            this.Label20HwID.AutoSize = true;
            this.Label20HwID.Location = new System.Drawing.Point(590, 228);
            this.Label20HwID.Name = "Label20HwID";
            this.Label20HwID.Size = new System.Drawing.Size(55, 13);
            this.Label20HwID.TabIndex = 42;
            this.Label20HwID.Text = "HW ID (2)";
            // 
            // TextBox202_ID
            // 
            this.TextBox202_ID.Location = new System.Drawing.Point(689, 196);
            this.TextBox202_ID.MaxLength = 11;
            this.TextBox202_ID.Name = "TextBox202_ID";
            this.TextBox202_ID.Size = new System.Drawing.Size(89, 20);
            this.TextBox202_ID.TabIndex = 41;
            this.TextBox202_ID.Text = "TT22C";
            // 
            // Label202_ID
            // 
            this.Label202_ID.AutoSize = true;
            this.Label202_ID.Location = new System.Drawing.Point(590, 201);
            this.Label202_ID.Name = "Label202_ID";
            this.Label202_ID.Size = new System.Drawing.Size(39, 13);
            this.Label202_ID.TabIndex = 40;
            this.Label202_ID.Text = "ID (11)";
            // 
            // TextBox202DACOffset
            // 
            this.TextBox202DACOffset.Enabled = false;
            this.TextBox202DACOffset.Location = new System.Drawing.Point(280, 301);
            this.TextBox202DACOffset.MaxLength = 2;
            this.TextBox202DACOffset.Name = "TextBox202DACOffset";
            this.TextBox202DACOffset.Size = new System.Drawing.Size(89, 20);
            this.TextBox202DACOffset.TabIndex = 39;
            // 
            // Label202DACOffset
            // 
            this.Label202DACOffset.AutoSize = true;
            this.Label202DACOffset.Location = new System.Drawing.Point(169, 306);
            this.Label202DACOffset.Name = "Label202DACOffset";
            this.Label202DACOffset.Size = new System.Drawing.Size(60, 13);
            this.Label202DACOffset.TabIndex = 38;
            this.Label202DACOffset.Text = "DAC Offset";
            // 
            // TextBox202ADCalibLow
            // 
            this.TextBox202ADCalibLow.Enabled = false;
            this.TextBox202ADCalibLow.Location = new System.Drawing.Point(280, 275);
            this.TextBox202ADCalibLow.MaxLength = 8;
            this.TextBox202ADCalibLow.Name = "TextBox202ADCalibLow";
            this.TextBox202ADCalibLow.Size = new System.Drawing.Size(89, 20);
            this.TextBox202ADCalibLow.TabIndex = 37;
            // 
            // Label202ADCalibLow
            // 
            this.Label202ADCalibLow.AutoSize = true;
            this.Label202ADCalibLow.Location = new System.Drawing.Point(169, 280);
            this.Label202ADCalibLow.Name = "Label202ADCalibLow";
            this.Label202ADCalibLow.Size = new System.Drawing.Size(81, 13);
            this.Label202ADCalibLow.TabIndex = 36;
            this.Label202ADCalibLow.Text = "Ad Calib. Low 0";
            // 
            // TextBox202ADCalibHigh
            // 
            this.TextBox202ADCalibHigh.Enabled = false;
            this.TextBox202ADCalibHigh.Location = new System.Drawing.Point(280, 248);
            this.TextBox202ADCalibHigh.MaxLength = 8;
            this.TextBox202ADCalibHigh.Name = "TextBox202ADCalibHigh";
            this.TextBox202ADCalibHigh.Size = new System.Drawing.Size(89, 20);
            this.TextBox202ADCalibHigh.TabIndex = 35;
            // 
            // Label202ADCalibHigh
            // 
            this.Label202ADCalibHigh.AutoSize = true;
            this.Label202ADCalibHigh.Location = new System.Drawing.Point(169, 251);
            this.Label202ADCalibHigh.Name = "Label202ADCalibHigh";
            this.Label202ADCalibHigh.Size = new System.Drawing.Size(101, 13);
            this.Label202ADCalibHigh.TabIndex = 34;
            this.Label202ADCalibHigh.Text = "Ad Calib. High (200)";
            // 
            // ButtonWriteID
            // 
            this.ButtonWriteID.Location = new System.Drawing.Point(419, 242);
            this.ButtonWriteID.Name = "ButtonWriteID";
            this.ButtonWriteID.Size = new System.Drawing.Size(144, 39);
            this.ButtonWriteID.TabIndex = 33;
            this.ButtonWriteID.Text = "Write ID";
            this.ButtonWriteID.UseVisualStyleBackColor = true;
            this.ButtonWriteID.Click += new System.EventHandler(this.ButtonWriteID_Click);
            // 
            // ButtonRadID
            // 
            this.ButtonRadID.Location = new System.Drawing.Point(419, 197);
            this.ButtonRadID.Name = "ButtonRadID";
            this.ButtonRadID.Size = new System.Drawing.Size(144, 39);
            this.ButtonRadID.TabIndex = 32;
            this.ButtonRadID.Text = "Read ID";
            this.ButtonRadID.UseVisualStyleBackColor = true;
            this.ButtonRadID.Click += new System.EventHandler(this.ButtonReadID_Click);
            // 
            // ButtonReadFactoryConfig
            // 
            this.ButtonReadFactoryConfig.Location = new System.Drawing.Point(9, 197);
            this.ButtonReadFactoryConfig.Name = "ButtonReadFactoryConfig";
            this.ButtonReadFactoryConfig.Size = new System.Drawing.Size(144, 39);
            this.ButtonReadFactoryConfig.TabIndex = 31;
            this.ButtonReadFactoryConfig.Text = "Read Factory Config";
            this.ButtonReadFactoryConfig.UseVisualStyleBackColor = true;
            this.ButtonReadFactoryConfig.Click += new System.EventHandler(this.ButtonReadFactoryConfig_Click);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(784, 62);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(20, 13);
            this.Label14.TabIndex = 30;
            this.Label14.Text = "uA";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(784, 24);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(20, 13);
            this.Label13.TabIndex = 29;
            this.Label13.Text = "uA";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(590, 20);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(75, 13);
            this.Label12.TabIndex = 27;
            this.Label12.Text = "Output current";
            // 
            // TextBoxOutputCurrent
            // 
            this.TextBoxOutputCurrent.Location = new System.Drawing.Point(689, 17);
            this.TextBoxOutputCurrent.Name = "TextBoxOutputCurrent";
            this.TextBoxOutputCurrent.Size = new System.Drawing.Size(89, 20);
            this.TextBoxOutputCurrent.TabIndex = 28;
            this.TextBoxOutputCurrent.Text = "12000";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(590, 62);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(72, 13);
            this.Label11.TabIndex = 25;
            this.Label11.Text = "Adjust current";
            // 
            // TextBoxAdjustCurrent
            // 
            this.TextBoxAdjustCurrent.Location = new System.Drawing.Point(689, 59);
            this.TextBoxAdjustCurrent.Name = "TextBoxAdjustCurrent";
            this.TextBoxAdjustCurrent.Size = new System.Drawing.Size(89, 20);
            this.TextBoxAdjustCurrent.TabIndex = 26;
            // 
            // ButtonStopSimulation
            // 
            this.ButtonStopSimulation.Location = new System.Drawing.Point(419, 51);
            this.ButtonStopSimulation.Name = "ButtonStopSimulation";
            this.ButtonStopSimulation.Size = new System.Drawing.Size(144, 39);
            this.ButtonStopSimulation.TabIndex = 24;
            this.ButtonStopSimulation.Text = "Stop Simulation";
            this.ButtonStopSimulation.UseVisualStyleBackColor = true;
            this.ButtonStopSimulation.Click += new System.EventHandler(this.ButtonStopSimulation_Click);
            // 
            // ButtonStartSimulation
            // 
            this.ButtonStartSimulation.Location = new System.Drawing.Point(419, 6);
            this.ButtonStartSimulation.Name = "ButtonStartSimulation";
            this.ButtonStartSimulation.Size = new System.Drawing.Size(144, 39);
            this.ButtonStartSimulation.TabIndex = 23;
            this.ButtonStartSimulation.Text = "Start Simulation";
            this.ButtonStartSimulation.UseVisualStyleBackColor = true;
            this.ButtonStartSimulation.Click += new System.EventHandler(this.ButtonStartSimulation_Click);
            // 
            // TabLog
            // 
            this.TabLog.Controls.Add(this.textBoxSensorStatus);
            this.TabLog.Controls.Add(this.label43);
            this.TabLog.Controls.Add(this.label42);
            this.TabLog.Controls.Add(this.TextBoxErrorCounter);
            this.TabLog.Controls.Add(this.Label41);
            this.TabLog.Controls.Add(this.TextBoxErrorLoopCounter);
            this.TabLog.Controls.Add(this.Label40);
            this.TabLog.Controls.Add(this.TextBoxErrorTempCounter);
            this.TabLog.Controls.Add(this.Label39);
            this.TabLog.Controls.Add(this.TextBoxAD1Diff);
            this.TabLog.Controls.Add(this.TextBoxAD2Diff);
            this.TabLog.Controls.Add(this.TextBoxResistanceDiff);
            this.TabLog.Controls.Add(this.TextBoxTemperatureDiff);
            this.TabLog.Controls.Add(this.TextBoxCurrentDiff);
            this.TabLog.Controls.Add(this.ButtonMeanClearAll);
            this.TabLog.Controls.Add(this.Label31);
            this.TabLog.Controls.Add(this.ButtonClearMeanAD1);
            this.TabLog.Controls.Add(this.TextBoxMeanAD1);
            this.TabLog.Controls.Add(this.ButtonClearMaxMinAD1);
            this.TabLog.Controls.Add(this.Label32);
            this.TabLog.Controls.Add(this.Label33);
            this.TabLog.Controls.Add(this.TextBoxMinAD1);
            this.TabLog.Controls.Add(this.TextBoxMaxAD1);
            this.TabLog.Controls.Add(this.Label34);
            this.TabLog.Controls.Add(this.TextBoxAD1Decimal);
            this.TabLog.Controls.Add(this.Label35);
            this.TabLog.Controls.Add(this.Label36);
            this.TabLog.Controls.Add(this.TextBoxAD1Hex);
            this.TabLog.Controls.Add(this.Label25);
            this.TabLog.Controls.Add(this.ButtonClearMeanAD2);
            this.TabLog.Controls.Add(this.TextBoxMeanAD2);
            this.TabLog.Controls.Add(this.ButtonClearMaxMinAD2);
            this.TabLog.Controls.Add(this.Label26);
            this.TabLog.Controls.Add(this.Label27);
            this.TabLog.Controls.Add(this.TextBoxMinAD2);
            this.TabLog.Controls.Add(this.TextBoxMaxAD2);
            this.TabLog.Controls.Add(this.Label28);
            this.TabLog.Controls.Add(this.TextBoxAD2Decimal);
            this.TabLog.Controls.Add(this.Label29);
            this.TabLog.Controls.Add(this.Label30);
            this.TabLog.Controls.Add(this.TextBoxAD2Hex);
            this.TabLog.Controls.Add(this.ButtonClearAllMaxMin);
            this.TabLog.Controls.Add(this.Label23);
            this.TabLog.Controls.Add(this.Label22);
            this.TabLog.Controls.Add(this.Label21);
            this.TabLog.Controls.Add(this.ButtonClearMeanResistance);
            this.TabLog.Controls.Add(this.TextBoxMeanResistance);
            this.TabLog.Controls.Add(this.ButtonClearMeanTemperature);
            this.TabLog.Controls.Add(this.TextBoxMeanTemperature);
            this.TabLog.Controls.Add(this.ButtonClearMeanCurrent);
            this.TabLog.Controls.Add(this.TextBoxMeanCurrent);
            this.TabLog.Controls.Add(this.ButtonClearMaxMinResistance);
            this.TabLog.Controls.Add(this.ButtonClearMaxMinTemperature);
            this.TabLog.Controls.Add(this.ButtonClearMaxMinCurrent);
            this.TabLog.Controls.Add(this.Label20);
            this.TabLog.Controls.Add(this.Label19);
            this.TabLog.Controls.Add(this.Label18);
            this.TabLog.Controls.Add(this.Label17);
            this.TabLog.Controls.Add(this.Label16);
            this.TabLog.Controls.Add(this.Label15);
            this.TabLog.Controls.Add(this.TextBoxMinResistance);
            this.TabLog.Controls.Add(this.TextBoxMaxResistance);
            this.TabLog.Controls.Add(this.TextBoxMinTemperature);
            this.TabLog.Controls.Add(this.TextBoxMaxTemperature);
            this.TabLog.Controls.Add(this.TextBoxMinCurrent);
            this.TabLog.Controls.Add(this.TextBoxMaxCurrent);
            this.TabLog.Controls.Add(this.Label1Ohm);
            this.TabLog.Controls.Add(this.Label1DegreeC);
            this.TabLog.Controls.Add(this.LabelmA);
            this.TabLog.Controls.Add(this.TextBoxOhm);
            this.TabLog.Controls.Add(this.TextBoxDegreeC);
            this.TabLog.Controls.Add(this.TextBoxmA);
            this.TabLog.Controls.Add(this.Label1uR);
            this.TabLog.Controls.Add(this.Label1mK);
            this.TabLog.Controls.Add(this.Label1uA);
            this.TabLog.Controls.Add(this.Label10);
            this.TabLog.Controls.Add(this.Label9);
            this.TabLog.Controls.Add(this.Label8);
            this.TabLog.Controls.Add(this.TextBoxLog3);
            this.TabLog.Controls.Add(this.TextBoxLog2);
            this.TabLog.Controls.Add(this.TextBoxLog1);
            this.TabLog.Controls.Add(this.TextBoxLogString);
            this.TabLog.Controls.Add(this.ButtonStopLog);
            this.TabLog.Controls.Add(this.ButtonStartLog);
            this.TabLog.Location = new System.Drawing.Point(4, 22);
            this.TabLog.Name = "TabLog";
            this.TabLog.Size = new System.Drawing.Size(926, 405);
            this.TabLog.TabIndex = 2;
            this.TabLog.Text = "Log";
            this.TabLog.UseVisualStyleBackColor = true;
            // 
            // textBoxSensorStatus
            // 
            this.textBoxSensorStatus.Location = new System.Drawing.Point(328, 38);
            this.textBoxSensorStatus.Name = "textBoxSensorStatus";
            this.textBoxSensorStatus.Size = new System.Drawing.Size(299, 20);
            this.textBoxSensorStatus.TabIndex = 110;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(266, 38);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 109;
            this.label43.Text = "Sensor:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(266, 15);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 13);
            this.label42.TabIndex = 108;
            this.label42.Text = "Message:";
            // 
            // TextBoxErrorCounter
            // 
            this.TextBoxErrorCounter.Location = new System.Drawing.Point(844, 132);
            this.TextBoxErrorCounter.Name = "TextBoxErrorCounter";
            this.TextBoxErrorCounter.Size = new System.Drawing.Size(56, 20);
            this.TextBoxErrorCounter.TabIndex = 107;
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.Location = new System.Drawing.Point(768, 135);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(47, 13);
            this.Label41.TabIndex = 106;
            this.Label41.Text = "Counter:";
            // 
            // TextBoxErrorLoopCounter
            // 
            this.TextBoxErrorLoopCounter.Location = new System.Drawing.Point(844, 102);
            this.TextBoxErrorLoopCounter.Name = "TextBoxErrorLoopCounter";
            this.TextBoxErrorLoopCounter.Size = new System.Drawing.Size(56, 20);
            this.TextBoxErrorLoopCounter.TabIndex = 105;
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.Location = new System.Drawing.Point(768, 105);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(59, 13);
            this.Label40.TabIndex = 104;
            this.Label40.Text = "Error Loop:";
            // 
            // TextBoxErrorTempCounter
            // 
            this.TextBoxErrorTempCounter.Location = new System.Drawing.Point(844, 72);
            this.TextBoxErrorTempCounter.Name = "TextBoxErrorTempCounter";
            this.TextBoxErrorTempCounter.Size = new System.Drawing.Size(56, 20);
            this.TextBoxErrorTempCounter.TabIndex = 103;
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.Location = new System.Drawing.Point(768, 75);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(62, 13);
            this.Label39.TabIndex = 102;
            this.Label39.Text = "Error Temp:";
            // 
            // TextBoxAD1Diff
            // 
            this.TextBoxAD1Diff.Location = new System.Drawing.Point(544, 332);
            this.TextBoxAD1Diff.Name = "TextBoxAD1Diff";
            this.TextBoxAD1Diff.Size = new System.Drawing.Size(56, 20);
            this.TextBoxAD1Diff.TabIndex = 101;
            // 
            // TextBoxAD2Diff
            // 
            this.TextBoxAD2Diff.Location = new System.Drawing.Point(544, 272);
            this.TextBoxAD2Diff.Name = "TextBoxAD2Diff";
            this.TextBoxAD2Diff.Size = new System.Drawing.Size(56, 20);
            this.TextBoxAD2Diff.TabIndex = 100;
            // 
            // TextBoxResistanceDiff
            // 
            this.TextBoxResistanceDiff.Location = new System.Drawing.Point(544, 206);
            this.TextBoxResistanceDiff.Name = "TextBoxResistanceDiff";
            this.TextBoxResistanceDiff.Size = new System.Drawing.Size(56, 20);
            this.TextBoxResistanceDiff.TabIndex = 99;
            // 
            // TextBoxTemperatureDiff
            // 
            this.TextBoxTemperatureDiff.Location = new System.Drawing.Point(544, 150);
            this.TextBoxTemperatureDiff.Name = "TextBoxTemperatureDiff";
            this.TextBoxTemperatureDiff.Size = new System.Drawing.Size(56, 20);
            this.TextBoxTemperatureDiff.TabIndex = 98;
            // 
            // TextBoxCurrentDiff
            // 
            this.TextBoxCurrentDiff.Location = new System.Drawing.Point(544, 90);
            this.TextBoxCurrentDiff.Name = "TextBoxCurrentDiff";
            this.TextBoxCurrentDiff.Size = new System.Drawing.Size(56, 20);
            this.TextBoxCurrentDiff.TabIndex = 97;
            // 
            // ButtonMeanClearAll
            // 
            this.ButtonMeanClearAll.Location = new System.Drawing.Point(230, 376);
            this.ButtonMeanClearAll.Name = "ButtonMeanClearAll";
            this.ButtonMeanClearAll.Size = new System.Drawing.Size(57, 23);
            this.ButtonMeanClearAll.TabIndex = 96;
            this.ButtonMeanClearAll.Text = "Clear All";
            this.ButtonMeanClearAll.UseVisualStyleBackColor = true;
            this.ButtonMeanClearAll.Click += new System.EventHandler(this.ButtonMeanClearAll_Click);
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(257, 360);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(34, 13);
            this.Label31.TabIndex = 95;
            this.Label31.Text = "Mean";
            // 
            // ButtonClearMeanAD1
            // 
            this.ButtonClearMeanAD1.Location = new System.Drawing.Point(328, 331);
            this.ButtonClearMeanAD1.Name = "ButtonClearMeanAD1";
            this.ButtonClearMeanAD1.Size = new System.Drawing.Size(46, 30);
            this.ButtonClearMeanAD1.TabIndex = 94;
            this.ButtonClearMeanAD1.Text = "Clear";
            this.ButtonClearMeanAD1.UseVisualStyleBackColor = true;
            this.ButtonClearMeanAD1.Click += new System.EventHandler(this.ButtonClearMeanAD1_Click);
            // 
            // TextBoxMeanAD1
            // 
            this.TextBoxMeanAD1.Location = new System.Drawing.Point(230, 337);
            this.TextBoxMeanAD1.Name = "TextBoxMeanAD1";
            this.TextBoxMeanAD1.Size = new System.Drawing.Size(84, 20);
            this.TextBoxMeanAD1.TabIndex = 93;
            // 
            // ButtonClearMaxMinAD1
            // 
            this.ButtonClearMaxMinAD1.Location = new System.Drawing.Point(612, 322);
            this.ButtonClearMaxMinAD1.Name = "ButtonClearMaxMinAD1";
            this.ButtonClearMaxMinAD1.Size = new System.Drawing.Size(69, 46);
            this.ButtonClearMaxMinAD1.TabIndex = 92;
            this.ButtonClearMaxMinAD1.Text = "Clear";
            this.ButtonClearMaxMinAD1.UseVisualStyleBackColor = true;
            this.ButtonClearMaxMinAD1.Click += new System.EventHandler(this.ButtonClearMaxMinAD1_Click);
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(512, 348);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(23, 13);
            this.Label32.TabIndex = 91;
            this.Label32.Text = "min";
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.Location = new System.Drawing.Point(512, 322);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(26, 13);
            this.Label33.TabIndex = 90;
            this.Label33.Text = "max";
            // 
            // TextBoxMinAD1
            // 
            this.TextBoxMinAD1.Location = new System.Drawing.Point(422, 345);
            this.TextBoxMinAD1.Name = "TextBoxMinAD1";
            this.TextBoxMinAD1.Size = new System.Drawing.Size(84, 20);
            this.TextBoxMinAD1.TabIndex = 89;
            // 
            // TextBoxMaxAD1
            // 
            this.TextBoxMaxAD1.Location = new System.Drawing.Point(422, 319);
            this.TextBoxMaxAD1.Name = "TextBoxMaxAD1";
            this.TextBoxMaxAD1.Size = new System.Drawing.Size(84, 20);
            this.TextBoxMaxAD1.TabIndex = 88;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.Location = new System.Drawing.Point(169, 359);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(29, 13);
            this.Label34.TabIndex = 87;
            this.Label34.Text = "Deci";
            // 
            // TextBoxAD1Decimal
            // 
            this.TextBoxAD1Decimal.Location = new System.Drawing.Point(140, 336);
            this.TextBoxAD1Decimal.Name = "TextBoxAD1Decimal";
            this.TextBoxAD1Decimal.Size = new System.Drawing.Size(84, 20);
            this.TextBoxAD1Decimal.TabIndex = 86;
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.Location = new System.Drawing.Point(78, 359);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(26, 13);
            this.Label35.TabIndex = 85;
            this.Label35.Text = "Hex";
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.Location = new System.Drawing.Point(6, 339);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(34, 13);
            this.Label36.TabIndex = 84;
            this.Label36.Text = "AD 1:";
            // 
            // TextBoxAD1Hex
            // 
            this.TextBoxAD1Hex.Location = new System.Drawing.Point(50, 336);
            this.TextBoxAD1Hex.Name = "TextBoxAD1Hex";
            this.TextBoxAD1Hex.Size = new System.Drawing.Size(84, 20);
            this.TextBoxAD1Hex.TabIndex = 83;
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Location = new System.Drawing.Point(257, 296);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(34, 13);
            this.Label25.TabIndex = 82;
            this.Label25.Text = "Mean";
            // 
            // ButtonClearMeanAD2
            // 
            this.ButtonClearMeanAD2.Location = new System.Drawing.Point(328, 267);
            this.ButtonClearMeanAD2.Name = "ButtonClearMeanAD2";
            this.ButtonClearMeanAD2.Size = new System.Drawing.Size(46, 30);
            this.ButtonClearMeanAD2.TabIndex = 81;
            this.ButtonClearMeanAD2.Text = "Clear";
            this.ButtonClearMeanAD2.UseVisualStyleBackColor = true;
            this.ButtonClearMeanAD2.Click += new System.EventHandler(this.ButtonClearMeanAD2_Click);
            // 
            // TextBoxMeanAD2
            // 
            this.TextBoxMeanAD2.Location = new System.Drawing.Point(230, 273);
            this.TextBoxMeanAD2.Name = "TextBoxMeanAD2";
            this.TextBoxMeanAD2.Size = new System.Drawing.Size(84, 20);
            this.TextBoxMeanAD2.TabIndex = 80;
            // 
            // ButtonClearMaxMinAD2
            // 
            this.ButtonClearMaxMinAD2.Location = new System.Drawing.Point(612, 258);
            this.ButtonClearMaxMinAD2.Name = "ButtonClearMaxMinAD2";
            this.ButtonClearMaxMinAD2.Size = new System.Drawing.Size(69, 46);
            this.ButtonClearMaxMinAD2.TabIndex = 79;
            this.ButtonClearMaxMinAD2.Text = "Clear";
            this.ButtonClearMaxMinAD2.UseVisualStyleBackColor = true;
            this.ButtonClearMaxMinAD2.Click += new System.EventHandler(this.ButtonClearMaxMinAD2_Click);
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Location = new System.Drawing.Point(512, 284);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(23, 13);
            this.Label26.TabIndex = 78;
            this.Label26.Text = "min";
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new System.Drawing.Point(512, 258);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(26, 13);
            this.Label27.TabIndex = 77;
            this.Label27.Text = "max";
            // 
            // TextBoxMinAD2
            // 
            this.TextBoxMinAD2.Location = new System.Drawing.Point(422, 281);
            this.TextBoxMinAD2.Name = "TextBoxMinAD2";
            this.TextBoxMinAD2.Size = new System.Drawing.Size(84, 20);
            this.TextBoxMinAD2.TabIndex = 76;
            // 
            // TextBoxMaxAD2
            // 
            this.TextBoxMaxAD2.Location = new System.Drawing.Point(422, 255);
            this.TextBoxMaxAD2.Name = "TextBoxMaxAD2";
            this.TextBoxMaxAD2.Size = new System.Drawing.Size(84, 20);
            this.TextBoxMaxAD2.TabIndex = 75;
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new System.Drawing.Point(169, 296);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(29, 13);
            this.Label28.TabIndex = 74;
            this.Label28.Text = "Deci";
            // 
            // TextBoxAD2Decimal
            // 
            this.TextBoxAD2Decimal.Location = new System.Drawing.Point(140, 273);
            this.TextBoxAD2Decimal.Name = "TextBoxAD2Decimal";
            this.TextBoxAD2Decimal.Size = new System.Drawing.Size(84, 20);
            this.TextBoxAD2Decimal.TabIndex = 73;
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(78, 296);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(26, 13);
            this.Label29.TabIndex = 72;
            this.Label29.Text = "Hex";
            // 
            // Label30
            // 
            this.Label30.AutoSize = true;
            this.Label30.Location = new System.Drawing.Point(6, 275);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(32, 13);
            this.Label30.TabIndex = 71;
            this.Label30.Text = "Ad 2:";
            // 
            // TextBoxAD2Hex
            // 
            this.TextBoxAD2Hex.Location = new System.Drawing.Point(50, 273);
            this.TextBoxAD2Hex.Name = "TextBoxAD2Hex";
            this.TextBoxAD2Hex.Size = new System.Drawing.Size(84, 20);
            this.TextBoxAD2Hex.TabIndex = 70;
            // 
            // ButtonClearAllMaxMin
            // 
            this.ButtonClearAllMaxMin.Location = new System.Drawing.Point(422, 376);
            this.ButtonClearAllMaxMin.Name = "ButtonClearAllMaxMin";
            this.ButtonClearAllMaxMin.Size = new System.Drawing.Size(57, 23);
            this.ButtonClearAllMaxMin.TabIndex = 69;
            this.ButtonClearAllMaxMin.Text = "Clear All";
            this.ButtonClearAllMaxMin.UseVisualStyleBackColor = true;
            this.ButtonClearAllMaxMin.Click += new System.EventHandler(this.ButtonClearAllMaxMin_Click);
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(341, 213);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(33, 13);
            this.Label23.TabIndex = 68;
            this.Label23.Text = "mean";
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(341, 153);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(33, 13);
            this.Label22.TabIndex = 67;
            this.Label22.Text = "mean";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(341, 93);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(33, 13);
            this.Label21.TabIndex = 66;
            this.Label21.Text = "mean";
            // 
            // ButtonClearMeanResistance
            // 
            this.ButtonClearMeanResistance.Location = new System.Drawing.Point(380, 205);
            this.ButtonClearMeanResistance.Name = "ButtonClearMeanResistance";
            this.ButtonClearMeanResistance.Size = new System.Drawing.Size(46, 30);
            this.ButtonClearMeanResistance.TabIndex = 65;
            this.ButtonClearMeanResistance.Text = "Clear";
            this.ButtonClearMeanResistance.UseVisualStyleBackColor = true;
            this.ButtonClearMeanResistance.Click += new System.EventHandler(this.ButtonClearMeanResistance_Click);
            // 
            // TextBoxMeanResistance
            // 
            this.TextBoxMeanResistance.Location = new System.Drawing.Point(279, 210);
            this.TextBoxMeanResistance.Name = "TextBoxMeanResistance";
            this.TextBoxMeanResistance.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMeanResistance.TabIndex = 64;
            // 
            // ButtonClearMeanTemperature
            // 
            this.ButtonClearMeanTemperature.Location = new System.Drawing.Point(380, 144);
            this.ButtonClearMeanTemperature.Name = "ButtonClearMeanTemperature";
            this.ButtonClearMeanTemperature.Size = new System.Drawing.Size(46, 30);
            this.ButtonClearMeanTemperature.TabIndex = 63;
            this.ButtonClearMeanTemperature.Text = "Clear";
            this.ButtonClearMeanTemperature.UseVisualStyleBackColor = true;
            this.ButtonClearMeanTemperature.Click += new System.EventHandler(this.ButtonClearMeanTemperature_Click);
            // 
            // TextBoxMeanTemperature
            // 
            this.TextBoxMeanTemperature.Location = new System.Drawing.Point(279, 150);
            this.TextBoxMeanTemperature.Name = "TextBoxMeanTemperature";
            this.TextBoxMeanTemperature.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMeanTemperature.TabIndex = 62;
            // 
            // ButtonClearMeanCurrent
            // 
            this.ButtonClearMeanCurrent.Location = new System.Drawing.Point(380, 84);
            this.ButtonClearMeanCurrent.Name = "ButtonClearMeanCurrent";
            this.ButtonClearMeanCurrent.Size = new System.Drawing.Size(46, 30);
            this.ButtonClearMeanCurrent.TabIndex = 61;
            this.ButtonClearMeanCurrent.Text = "Clear";
            this.ButtonClearMeanCurrent.UseVisualStyleBackColor = true;
            this.ButtonClearMeanCurrent.Click += new System.EventHandler(this.ButtonClearMeanCurrent_Click);
            // 
            // TextBoxMeanCurrent
            // 
            this.TextBoxMeanCurrent.Location = new System.Drawing.Point(279, 90);
            this.TextBoxMeanCurrent.Name = "TextBoxMeanCurrent";
            this.TextBoxMeanCurrent.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMeanCurrent.TabIndex = 60;
            // 
            // ButtonClearMaxMinResistance
            // 
            this.ButtonClearMaxMinResistance.Location = new System.Drawing.Point(612, 196);
            this.ButtonClearMaxMinResistance.Name = "ButtonClearMaxMinResistance";
            this.ButtonClearMaxMinResistance.Size = new System.Drawing.Size(69, 46);
            this.ButtonClearMaxMinResistance.TabIndex = 59;
            this.ButtonClearMaxMinResistance.Text = "Clear";
            this.ButtonClearMaxMinResistance.UseVisualStyleBackColor = true;
            this.ButtonClearMaxMinResistance.Click += new System.EventHandler(this.ButtonClearMaxMinResistance_Click);
            // 
            // ButtonClearMaxMinTemperature
            // 
            this.ButtonClearMaxMinTemperature.Location = new System.Drawing.Point(614, 132);
            this.ButtonClearMaxMinTemperature.Name = "ButtonClearMaxMinTemperature";
            this.ButtonClearMaxMinTemperature.Size = new System.Drawing.Size(69, 46);
            this.ButtonClearMaxMinTemperature.TabIndex = 58;
            this.ButtonClearMaxMinTemperature.Text = "Clear";
            this.ButtonClearMaxMinTemperature.UseVisualStyleBackColor = true;
            this.ButtonClearMaxMinTemperature.Click += new System.EventHandler(this.ButtonClearMaxMinTemperature_Click);
            // 
            // ButtonClearMaxMinCurrent
            // 
            this.ButtonClearMaxMinCurrent.Location = new System.Drawing.Point(612, 72);
            this.ButtonClearMaxMinCurrent.Name = "ButtonClearMaxMinCurrent";
            this.ButtonClearMaxMinCurrent.Size = new System.Drawing.Size(69, 46);
            this.ButtonClearMaxMinCurrent.TabIndex = 57;
            this.ButtonClearMaxMinCurrent.Text = "Clear";
            this.ButtonClearMaxMinCurrent.UseVisualStyleBackColor = true;
            this.ButtonClearMaxMinCurrent.Click += new System.EventHandler(this.ButtonClearMaxMinCurrent_Click);
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(512, 222);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(23, 13);
            this.Label20.TabIndex = 56;
            this.Label20.Text = "min";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(512, 161);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(23, 13);
            this.Label19.TabIndex = 55;
            this.Label19.Text = "min";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(512, 101);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(23, 13);
            this.Label18.TabIndex = 54;
            this.Label18.Text = "min";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(512, 196);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(26, 13);
            this.Label17.TabIndex = 53;
            this.Label17.Text = "max";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(512, 135);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(26, 13);
            this.Label16.TabIndex = 52;
            this.Label16.Text = "max";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(512, 79);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(26, 13);
            this.Label15.TabIndex = 51;
            this.Label15.Text = "max";
            // 
            // TextBoxMinResistance
            // 
            this.TextBoxMinResistance.Location = new System.Drawing.Point(450, 219);
            this.TextBoxMinResistance.Name = "TextBoxMinResistance";
            this.TextBoxMinResistance.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMinResistance.TabIndex = 50;
            // 
            // TextBoxMaxResistance
            // 
            this.TextBoxMaxResistance.Location = new System.Drawing.Point(450, 193);
            this.TextBoxMaxResistance.Name = "TextBoxMaxResistance";
            this.TextBoxMaxResistance.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMaxResistance.TabIndex = 49;
            // 
            // TextBoxMinTemperature
            // 
            this.TextBoxMinTemperature.Location = new System.Drawing.Point(450, 158);
            this.TextBoxMinTemperature.Name = "TextBoxMinTemperature";
            this.TextBoxMinTemperature.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMinTemperature.TabIndex = 48;
            // 
            // TextBoxMaxTemperature
            // 
            this.TextBoxMaxTemperature.Location = new System.Drawing.Point(450, 132);
            this.TextBoxMaxTemperature.Name = "TextBoxMaxTemperature";
            this.TextBoxMaxTemperature.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMaxTemperature.TabIndex = 47;
            // 
            // TextBoxMinCurrent
            // 
            this.TextBoxMinCurrent.Location = new System.Drawing.Point(450, 98);
            this.TextBoxMinCurrent.Name = "TextBoxMinCurrent";
            this.TextBoxMinCurrent.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMinCurrent.TabIndex = 46;
            // 
            // TextBoxMaxCurrent
            // 
            this.TextBoxMaxCurrent.Location = new System.Drawing.Point(450, 72);
            this.TextBoxMaxCurrent.Name = "TextBoxMaxCurrent";
            this.TextBoxMaxCurrent.Size = new System.Drawing.Size(56, 20);
            this.TextBoxMaxCurrent.TabIndex = 45;
            // 
            // Label1Ohm
            // 
            this.Label1Ohm.AutoSize = true;
            this.Label1Ohm.Location = new System.Drawing.Point(244, 213);
            this.Label1Ohm.Name = "Label1Ohm";
            this.Label1Ohm.Size = new System.Drawing.Size(29, 13);
            this.Label1Ohm.TabIndex = 38;
            this.Label1Ohm.Text = "Ohm";
            // 
            // Label1DegreeC
            // 
            this.Label1DegreeC.AutoSize = true;
            this.Label1DegreeC.Location = new System.Drawing.Point(244, 153);
            this.Label1DegreeC.Name = "Label1DegreeC";
            this.Label1DegreeC.Size = new System.Drawing.Size(18, 13);
            this.Label1DegreeC.TabIndex = 37;
            this.Label1DegreeC.Text = "°C";
            // 
            // LabelmA
            // 
            this.LabelmA.AutoSize = true;
            this.LabelmA.Location = new System.Drawing.Point(244, 93);
            this.LabelmA.Name = "LabelmA";
            this.LabelmA.Size = new System.Drawing.Size(22, 13);
            this.LabelmA.TabIndex = 36;
            this.LabelmA.Text = "mA";
            // 
            // TextBoxOhm
            // 
            this.TextBoxOhm.Location = new System.Drawing.Point(182, 210);
            this.TextBoxOhm.Name = "TextBoxOhm";
            this.TextBoxOhm.Size = new System.Drawing.Size(56, 20);
            this.TextBoxOhm.TabIndex = 35;
            // 
            // TextBoxDegreeC
            // 
            this.TextBoxDegreeC.Location = new System.Drawing.Point(182, 150);
            this.TextBoxDegreeC.Name = "TextBoxDegreeC";
            this.TextBoxDegreeC.Size = new System.Drawing.Size(56, 20);
            this.TextBoxDegreeC.TabIndex = 34;
            // 
            // TextBoxmA
            // 
            this.TextBoxmA.Location = new System.Drawing.Point(182, 90);
            this.TextBoxmA.Name = "TextBoxmA";
            this.TextBoxmA.Size = new System.Drawing.Size(56, 20);
            this.TextBoxmA.TabIndex = 33;
            // 
            // Label1uR
            // 
            this.Label1uR.AutoSize = true;
            this.Label1uR.Location = new System.Drawing.Point(146, 213);
            this.Label1uR.Name = "Label1uR";
            this.Label1uR.Size = new System.Drawing.Size(21, 13);
            this.Label1uR.TabIndex = 32;
            this.Label1uR.Text = "uR";
            // 
            // Label1mK
            // 
            this.Label1mK.AutoSize = true;
            this.Label1mK.Location = new System.Drawing.Point(146, 153);
            this.Label1mK.Name = "Label1mK";
            this.Label1mK.Size = new System.Drawing.Size(22, 13);
            this.Label1mK.TabIndex = 31;
            this.Label1mK.Text = "mK";
            // 
            // Label1uA
            // 
            this.Label1uA.AutoSize = true;
            this.Label1uA.Location = new System.Drawing.Point(146, 93);
            this.Label1uA.Name = "Label1uA";
            this.Label1uA.Size = new System.Drawing.Size(20, 13);
            this.Label1uA.TabIndex = 30;
            this.Label1uA.Text = "uA";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(6, 213);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(63, 13);
            this.Label10.TabIndex = 29;
            this.Label10.Text = "Resistance:";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(6, 153);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(70, 13);
            this.Label9.TabIndex = 28;
            this.Label9.Text = "Temperature:";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(6, 93);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(44, 13);
            this.Label8.TabIndex = 27;
            this.Label8.Text = "Current:";
            // 
            // TextBoxLog3
            // 
            this.TextBoxLog3.Location = new System.Drawing.Point(84, 210);
            this.TextBoxLog3.Name = "TextBoxLog3";
            this.TextBoxLog3.Size = new System.Drawing.Size(56, 20);
            this.TextBoxLog3.TabIndex = 26;
            // 
            // TextBoxLog2
            // 
            this.TextBoxLog2.Location = new System.Drawing.Point(84, 150);
            this.TextBoxLog2.Name = "TextBoxLog2";
            this.TextBoxLog2.Size = new System.Drawing.Size(56, 20);
            this.TextBoxLog2.TabIndex = 25;
            // 
            // TextBoxLog1
            // 
            this.TextBoxLog1.Location = new System.Drawing.Point(84, 90);
            this.TextBoxLog1.Name = "TextBoxLog1";
            this.TextBoxLog1.Size = new System.Drawing.Size(56, 20);
            this.TextBoxLog1.TabIndex = 24;
            // 
            // TextBoxLogString
            // 
            this.TextBoxLogString.Location = new System.Drawing.Point(328, 12);
            this.TextBoxLogString.Name = "TextBoxLogString";
            this.TextBoxLogString.Size = new System.Drawing.Size(299, 20);
            this.TextBoxLogString.TabIndex = 23;
            // 
            // ButtonStopLog
            // 
            this.ButtonStopLog.Enabled = false;
            this.ButtonStopLog.Location = new System.Drawing.Point(134, 12);
            this.ButtonStopLog.Name = "ButtonStopLog";
            this.ButtonStopLog.Size = new System.Drawing.Size(122, 39);
            this.ButtonStopLog.TabIndex = 22;
            this.ButtonStopLog.Text = "Stop Log";
            this.ButtonStopLog.UseVisualStyleBackColor = true;
            this.ButtonStopLog.Click += new System.EventHandler(this.ButtonStopLog_Click);
            // 
            // TimerLog
            // 
            this.TimerLog.Tick += new System.EventHandler(this.TimerLog_Tick);
            // 
            // ButtonDisConnect
            // 
            this.ButtonDisConnect.Enabled = false;
            this.ButtonDisConnect.Location = new System.Drawing.Point(115, 583);
            this.ButtonDisConnect.Name = "ButtonDisConnect";
            this.ButtonDisConnect.Size = new System.Drawing.Size(94, 39);
            this.ButtonDisConnect.TabIndex = 23;
            this.ButtonDisConnect.Text = "DisConnect";
            this.ButtonDisConnect.UseVisualStyleBackColor = true;
            this.ButtonDisConnect.Click += new System.EventHandler(this.ButtonDisConnect_Click);
            // 
            // Label202Units
            // 
            this.Label202Units.AutoSize = true;
            this.Label202Units.Location = new System.Drawing.Point(16, 452);
            this.Label202Units.Name = "Label202Units";
            this.Label202Units.Size = new System.Drawing.Size(31, 13);
            this.Label202Units.TabIndex = 24;
            this.Label202Units.Text = "Units";
            // 
            // TextBox202Units
            // 
            this.TextBox202Units.Enabled = false;
            this.TextBox202Units.Location = new System.Drawing.Point(115, 447);
            this.TextBox202Units.MaxLength = 2;
            this.TextBox202Units.Name = "TextBox202Units";
            this.TextBox202Units.Size = new System.Drawing.Size(89, 20);
            this.TextBox202Units.TabIndex = 25;
            // 
            // TextBox202SensorType
            // 
            this.TextBox202SensorType.Enabled = false;
            this.TextBox202SensorType.Location = new System.Drawing.Point(115, 471);
            this.TextBox202SensorType.MaxLength = 2;
            this.TextBox202SensorType.Name = "TextBox202SensorType";
            this.TextBox202SensorType.Size = new System.Drawing.Size(89, 20);
            this.TextBox202SensorType.TabIndex = 27;
            // 
            // Label202SensorType
            // 
            this.Label202SensorType.AutoSize = true;
            this.Label202SensorType.Location = new System.Drawing.Point(16, 476);
            this.Label202SensorType.Name = "Label202SensorType";
            this.Label202SensorType.Size = new System.Drawing.Size(63, 13);
            this.Label202SensorType.TabIndex = 26;
            this.Label202SensorType.Text = "Sensor type";
            // 
            // TextBox202SpannHigh
            // 
            this.TextBox202SpannHigh.Enabled = false;
            this.TextBox202SpannHigh.Location = new System.Drawing.Point(115, 496);
            this.TextBox202SpannHigh.MaxLength = 8;
            this.TextBox202SpannHigh.Name = "TextBox202SpannHigh";
            this.TextBox202SpannHigh.Size = new System.Drawing.Size(89, 20);
            this.TextBox202SpannHigh.TabIndex = 29;
            // 
            // Label202SpannHigh
            // 
            this.Label202SpannHigh.AutoSize = true;
            this.Label202SpannHigh.Location = new System.Drawing.Point(16, 501);
            this.Label202SpannHigh.Name = "Label202SpannHigh";
            this.Label202SpannHigh.Size = new System.Drawing.Size(63, 13);
            this.Label202SpannHigh.TabIndex = 28;
            this.Label202SpannHigh.Text = "Spann High";
            // 
            // TextBox202SpannLow
            // 
            this.TextBox202SpannLow.Enabled = false;
            this.TextBox202SpannLow.Location = new System.Drawing.Point(115, 521);
            this.TextBox202SpannLow.MaxLength = 8;
            this.TextBox202SpannLow.Name = "TextBox202SpannLow";
            this.TextBox202SpannLow.Size = new System.Drawing.Size(89, 20);
            this.TextBox202SpannLow.TabIndex = 31;
            // 
            // Label202SpannLow
            // 
            this.Label202SpannLow.AutoSize = true;
            this.Label202SpannLow.Location = new System.Drawing.Point(16, 526);
            this.Label202SpannLow.Name = "Label202SpannLow";
            this.Label202SpannLow.Size = new System.Drawing.Size(61, 13);
            this.Label202SpannLow.TabIndex = 30;
            this.Label202SpannLow.Text = "Spann Low";
            // 
            // TextBox202SensorCorrection
            // 
            this.TextBox202SensorCorrection.Enabled = false;
            this.TextBox202SensorCorrection.Location = new System.Drawing.Point(115, 548);
            this.TextBox202SensorCorrection.MaxLength = 6;
            this.TextBox202SensorCorrection.Name = "TextBox202SensorCorrection";
            this.TextBox202SensorCorrection.Size = new System.Drawing.Size(89, 20);
            this.TextBox202SensorCorrection.TabIndex = 33;
            // 
            // Label202SnsorCorrection
            // 
            this.Label202SnsorCorrection.AutoSize = true;
            this.Label202SnsorCorrection.Location = new System.Drawing.Point(16, 553);
            this.Label202SnsorCorrection.Name = "Label202SnsorCorrection";
            this.Label202SnsorCorrection.Size = new System.Drawing.Size(91, 13);
            this.Label202SnsorCorrection.TabIndex = 32;
            this.Label202SnsorCorrection.Text = "Sensor Correction";
            // 
            // TextBox202UserSign
            // 
            this.TextBox202UserSign.Enabled = false;
            this.TextBox202UserSign.Location = new System.Drawing.Point(364, 550);
            this.TextBox202UserSign.MaxLength = 4;
            this.TextBox202UserSign.Name = "TextBox202UserSign";
            this.TextBox202UserSign.Size = new System.Drawing.Size(89, 20);
            this.TextBox202UserSign.TabIndex = 43;
            // 
            // Label202UserSign
            // 
            this.Label202UserSign.AutoSize = true;
            this.Label202UserSign.Location = new System.Drawing.Point(265, 555);
            this.Label202UserSign.Name = "Label202UserSign";
            this.Label202UserSign.Size = new System.Drawing.Size(51, 13);
            this.Label202UserSign.TabIndex = 42;
            this.Label202UserSign.Text = "User sign";
            // 
            // TextBox202Tag
            // 
            this.TextBox202Tag.Enabled = false;
            this.TextBox202Tag.Location = new System.Drawing.Point(364, 523);
            this.TextBox202Tag.MaxLength = 16;
            this.TextBox202Tag.Name = "TextBox202Tag";
            this.TextBox202Tag.Size = new System.Drawing.Size(89, 20);
            this.TextBox202Tag.TabIndex = 41;
            // 
            // Label202Tag
            // 
            this.Label202Tag.AutoSize = true;
            this.Label202Tag.Location = new System.Drawing.Point(265, 528);
            this.Label202Tag.Name = "Label202Tag";
            this.Label202Tag.Size = new System.Drawing.Size(26, 13);
            this.Label202Tag.TabIndex = 40;
            this.Label202Tag.Text = "Tag";
            // 
            // TextBox202FilterSetting
            // 
            this.TextBox202FilterSetting.Enabled = false;
            this.TextBox202FilterSetting.Location = new System.Drawing.Point(364, 498);
            this.TextBox202FilterSetting.MaxLength = 2;
            this.TextBox202FilterSetting.Name = "TextBox202FilterSetting";
            this.TextBox202FilterSetting.Size = new System.Drawing.Size(89, 20);
            this.TextBox202FilterSetting.TabIndex = 39;
            // 
            // Label202FilterSetting
            // 
            this.Label202FilterSetting.AutoSize = true;
            this.Label202FilterSetting.Location = new System.Drawing.Point(265, 503);
            this.Label202FilterSetting.Name = "Label202FilterSetting";
            this.Label202FilterSetting.Size = new System.Drawing.Size(63, 13);
            this.Label202FilterSetting.TabIndex = 38;
            this.Label202FilterSetting.Text = "Filter setting";
            // 
            // TextBox202OpenCircuit
            // 
            this.TextBox202OpenCircuit.Enabled = false;
            this.TextBox202OpenCircuit.Location = new System.Drawing.Point(364, 473);
            this.TextBox202OpenCircuit.MaxLength = 11;
            this.TextBox202OpenCircuit.Name = "TextBox202OpenCircuit";
            this.TextBox202OpenCircuit.Size = new System.Drawing.Size(89, 20);
            this.TextBox202OpenCircuit.TabIndex = 37;
            // 
            // Label202OpenCircuit
            // 
            this.Label202OpenCircuit.AutoSize = true;
            this.Label202OpenCircuit.Location = new System.Drawing.Point(265, 478);
            this.Label202OpenCircuit.Name = "Label202OpenCircuit";
            this.Label202OpenCircuit.Size = new System.Drawing.Size(64, 13);
            this.Label202OpenCircuit.TabIndex = 36;
            this.Label202OpenCircuit.Text = "Open circuit";
            // 
            // TextBox202ShortCircuit
            // 
            this.TextBox202ShortCircuit.Enabled = false;
            this.TextBox202ShortCircuit.Location = new System.Drawing.Point(364, 449);
            this.TextBox202ShortCircuit.MaxLength = 11;
            this.TextBox202ShortCircuit.Name = "TextBox202ShortCircuit";
            this.TextBox202ShortCircuit.Size = new System.Drawing.Size(89, 20);
            this.TextBox202ShortCircuit.TabIndex = 35;
            // 
            // Labe202lShortCircuit
            // 
            this.Labe202lShortCircuit.AutoSize = true;
            this.Labe202lShortCircuit.Location = new System.Drawing.Point(265, 454);
            this.Labe202lShortCircuit.Name = "Labe202lShortCircuit";
            this.Labe202lShortCircuit.Size = new System.Drawing.Size(63, 13);
            this.Labe202lShortCircuit.TabIndex = 34;
            this.Labe202lShortCircuit.Text = "Short circuit";
            // 
            // TextBox202RuntimeCounter
            // 
            this.TextBox202RuntimeCounter.Enabled = false;
            this.TextBox202RuntimeCounter.Location = new System.Drawing.Point(595, 498);
            this.TextBox202RuntimeCounter.MaxLength = 4;
            this.TextBox202RuntimeCounter.Name = "TextBox202RuntimeCounter";
            this.TextBox202RuntimeCounter.Size = new System.Drawing.Size(89, 20);
            this.TextBox202RuntimeCounter.TabIndex = 49;
            // 
            // Label202RunTimeCounter
            // 
            this.Label202RunTimeCounter.AutoSize = true;
            this.Label202RunTimeCounter.Location = new System.Drawing.Point(496, 503);
            this.Label202RunTimeCounter.Name = "Label202RunTimeCounter";
            this.Label202RunTimeCounter.Size = new System.Drawing.Size(85, 13);
            this.Label202RunTimeCounter.TabIndex = 48;
            this.Label202RunTimeCounter.Text = "Runtime counter";
            // 
            // TextBox202FactoryCallibration
            // 
            this.TextBox202FactoryCallibration.Enabled = false;
            this.TextBox202FactoryCallibration.Location = new System.Drawing.Point(595, 473);
            this.TextBox202FactoryCallibration.MaxLength = 2;
            this.TextBox202FactoryCallibration.Name = "TextBox202FactoryCallibration";
            this.TextBox202FactoryCallibration.Size = new System.Drawing.Size(89, 20);
            this.TextBox202FactoryCallibration.TabIndex = 47;
            // 
            // Label202FactoryCalibration
            // 
            this.Label202FactoryCalibration.AutoSize = true;
            this.Label202FactoryCalibration.Location = new System.Drawing.Point(496, 478);
            this.Label202FactoryCalibration.Name = "Label202FactoryCalibration";
            this.Label202FactoryCalibration.Size = new System.Drawing.Size(93, 13);
            this.Label202FactoryCalibration.TabIndex = 46;
            this.Label202FactoryCalibration.Text = "Factory calibration";
            // 
            // TextBox202ConfigDate
            // 
            this.TextBox202ConfigDate.Enabled = false;
            this.TextBox202ConfigDate.Location = new System.Drawing.Point(595, 449);
            this.TextBox202ConfigDate.MaxLength = 10;
            this.TextBox202ConfigDate.Name = "TextBox202ConfigDate";
            this.TextBox202ConfigDate.Size = new System.Drawing.Size(89, 20);
            this.TextBox202ConfigDate.TabIndex = 45;
            // 
            // Label202ConfigDate
            // 
            this.Label202ConfigDate.AutoSize = true;
            this.Label202ConfigDate.Location = new System.Drawing.Point(496, 454);
            this.Label202ConfigDate.Name = "Label202ConfigDate";
            this.Label202ConfigDate.Size = new System.Drawing.Size(61, 13);
            this.Label202ConfigDate.TabIndex = 44;
            this.Label202ConfigDate.Text = "Config date";
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(650, 547);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(105, 36);
            this.Button2.TabIndex = 50;
            this.Button2.Text = "Button2";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // LabelDeviceStatus
            // 
            this.LabelDeviceStatus.AutoSize = true;
            this.LabelDeviceStatus.Location = new System.Drawing.Point(327, 596);
            this.LabelDeviceStatus.Name = "LabelDeviceStatus";
            this.LabelDeviceStatus.Size = new System.Drawing.Size(79, 13);
            this.LabelDeviceStatus.TabIndex = 51;
            this.LabelDeviceStatus.Text = "Not Connected";
            // 
            // TimerUpDateValues
            // 
            this.TimerUpDateValues.Tick += new System.EventHandler(this.TimerUpDateValues_Tick);
            // 
            // Form202Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 711);
            this.Controls.Add(this.LabelDeviceStatus);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.TextBox202RuntimeCounter);
            this.Controls.Add(this.Label202RunTimeCounter);
            this.Controls.Add(this.TextBox202FactoryCallibration);
            this.Controls.Add(this.Label202FactoryCalibration);
            this.Controls.Add(this.TextBox202ConfigDate);
            this.Controls.Add(this.Label202ConfigDate);
            this.Controls.Add(this.TextBox202UserSign);
            this.Controls.Add(this.Label202UserSign);
            this.Controls.Add(this.TextBox202Tag);
            this.Controls.Add(this.Label202Tag);
            this.Controls.Add(this.TextBox202FilterSetting);
            this.Controls.Add(this.Label202FilterSetting);
            this.Controls.Add(this.TextBox202OpenCircuit);
            this.Controls.Add(this.Label202OpenCircuit);
            this.Controls.Add(this.TextBox202ShortCircuit);
            this.Controls.Add(this.Labe202lShortCircuit);
            this.Controls.Add(this.TextBox202SensorCorrection);
            this.Controls.Add(this.Label202SnsorCorrection);
            this.Controls.Add(this.TextBox202SpannLow);
            this.Controls.Add(this.Label202SpannLow);
            this.Controls.Add(this.TextBox202SpannHigh);
            this.Controls.Add(this.Label202SpannHigh);
            this.Controls.Add(this.TextBox202SensorType);
            this.Controls.Add(this.Label202SensorType);
            this.Controls.Add(this.TextBox202Units);
            this.Controls.Add(this.Label202Units);
            this.Controls.Add(this.ButtonDisConnect);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.ButtonStop);
            this.Controls.Add(this.ButtonConnect);
            this.Controls.Add(this.TextBoxCommandError);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TextBoxRepeatCommandCounter);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextBoxCommand);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextBoxAnswer);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBoxTimerStatus);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form202Control";
            this.Text = "202 Control";
            this.Load += new System.EventHandler(this.Form202Control_Load);
            this.TabControl1.ResumeLayout(false);
            this.TabUserConfig.ResumeLayout(false);
            this.TabCalibration.ResumeLayout(false);
            this.TabCalibration.PerformLayout();
            this.TabLog.ResumeLayout(false);
            this.TabLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public bool TestStatus;
        public bool ButtonStatus;
        internal System.Windows.Forms.Button ButtonReadConfig;
        internal System.Windows.Forms.Timer TimerCommunication;
        internal System.Windows.Forms.TextBox TextBoxTimerStatus;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox TextBoxRepeatCommandCounter;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox TextBoxCommandError;
        internal System.Windows.Forms.Button ButtonWriteConfig;
        internal System.Windows.Forms.Button ButtonStop;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Button ButtonWrite0R;
        internal System.Windows.Forms.Button ButtonWrite200R;
        internal System.Windows.Forms.Button ButtonSaveFactory;
        internal System.Windows.Forms.Button ButtonStartLog;
        internal System.Windows.Forms.TabPage TabUserConfig;
        internal System.Windows.Forms.TabPage TabCalibration;
        internal System.Windows.Forms.TabPage TabLog;
        internal System.Windows.Forms.Button ButtonStopLog;
        internal System.Windows.Forms.Timer TimerLog;
        internal System.Windows.Forms.TextBox TextBoxLogString;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox TextBoxLog3;
        internal System.Windows.Forms.TextBox TextBoxLog2;
        internal System.Windows.Forms.TextBox TextBoxLog1;
        internal System.Windows.Forms.Label Label1Ohm;
        internal System.Windows.Forms.Label Label1DegreeC;
        internal System.Windows.Forms.Label LabelmA;
        internal System.Windows.Forms.TextBox TextBoxOhm;
        internal System.Windows.Forms.TextBox TextBoxDegreeC;
        internal System.Windows.Forms.TextBox TextBoxmA;
        internal System.Windows.Forms.Label Label1uR;
        internal System.Windows.Forms.Label Label1mK;
        internal System.Windows.Forms.Label Label1uA;
        internal System.Windows.Forms.Button ButtonDisConnect;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Button ButtonStopSimulation;
        internal System.Windows.Forms.Button ButtonStartSimulation;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Button ButtonWriteID;
        internal System.Windows.Forms.Button ButtonRadID;
        internal System.Windows.Forms.Button ButtonReadFactoryConfig;
        internal System.Windows.Forms.Label Label202Units;
        internal System.Windows.Forms.TextBox TextBox202Units;
        internal System.Windows.Forms.TextBox TextBox202SensorType;
        internal System.Windows.Forms.Label Label202SensorType;
        internal System.Windows.Forms.TextBox TextBox202SpannHigh;
        internal System.Windows.Forms.Label Label202SpannHigh;
        internal System.Windows.Forms.TextBox TextBox202SpannLow;
        internal System.Windows.Forms.Label Label202SpannLow;
        internal System.Windows.Forms.TextBox TextBox202SensorCorrection;
        internal System.Windows.Forms.Label Label202SnsorCorrection;
        internal System.Windows.Forms.TextBox TextBox202UserSign;
        internal System.Windows.Forms.Label Label202UserSign;
        internal System.Windows.Forms.TextBox TextBox202Tag;
        internal System.Windows.Forms.Label Label202Tag;
        internal System.Windows.Forms.TextBox TextBox202FilterSetting;
        internal System.Windows.Forms.Label Label202FilterSetting;
        internal System.Windows.Forms.TextBox TextBox202OpenCircuit;
        internal System.Windows.Forms.Label Label202OpenCircuit;
        internal System.Windows.Forms.TextBox TextBox202ShortCircuit;
        internal System.Windows.Forms.Label Labe202lShortCircuit;
        internal System.Windows.Forms.TextBox TextBox202RuntimeCounter;
        internal System.Windows.Forms.Label Label202RunTimeCounter;
        internal System.Windows.Forms.TextBox TextBox202FactoryCallibration;
        internal System.Windows.Forms.Label Label202FactoryCalibration;
        internal System.Windows.Forms.TextBox TextBox202ConfigDate;
        internal System.Windows.Forms.Label Label202ConfigDate;
        internal System.Windows.Forms.TextBox TextBox202Firmware;
        internal System.Windows.Forms.Label Label202Firmware;
        internal System.Windows.Forms.TextBox TextBox202SNaBAtch;
        internal System.Windows.Forms.Label Label202SNaBatch;
        internal System.Windows.Forms.TextBox TextBox202SerialNumber;
        internal System.Windows.Forms.Label Label202SerialNumber;
        internal System.Windows.Forms.TextBox TextBox202CalibrationStation;
        internal System.Windows.Forms.Label Label202CalibrationStation;
        internal System.Windows.Forms.TextBox TextBox202HwID;
        internal System.Windows.Forms.Label Label20HwID;
        internal System.Windows.Forms.TextBox TextBox202_ID;
        internal System.Windows.Forms.Label Label202_ID;
        internal System.Windows.Forms.TextBox TextBox202DACOffset;
        internal System.Windows.Forms.Label Label202DACOffset;
        internal System.Windows.Forms.TextBox TextBox202ADCalibLow;
        internal System.Windows.Forms.Label Label202ADCalibLow;
        internal System.Windows.Forms.TextBox TextBox202ADCalibHigh;
        internal System.Windows.Forms.Label Label202ADCalibHigh;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox TextBoxMinResistance;
        internal System.Windows.Forms.TextBox TextBoxMaxResistance;
        internal System.Windows.Forms.TextBox TextBoxMinTemperature;
        internal System.Windows.Forms.TextBox TextBoxMaxTemperature;
        internal System.Windows.Forms.TextBox TextBoxMinCurrent;
        internal System.Windows.Forms.TextBox TextBoxMaxCurrent;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Button ButtonClearMaxMinResistance;
        internal System.Windows.Forms.Button ButtonClearMaxMinTemperature;
        internal System.Windows.Forms.Button ButtonClearMaxMinCurrent;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Button ButtonClearMeanResistance;
        internal System.Windows.Forms.TextBox TextBoxMeanResistance;
        internal System.Windows.Forms.Button ButtonClearMeanTemperature;
        internal System.Windows.Forms.TextBox TextBoxMeanTemperature;
        internal System.Windows.Forms.Button ButtonClearMeanCurrent;
        internal System.Windows.Forms.TextBox TextBoxMeanCurrent;
        internal System.Windows.Forms.Button ButtonWrite400R;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label202AdCalib400;
        internal System.Windows.Forms.TextBox TextBox202ADCalib400;
        internal System.Windows.Forms.Button Button1;
        internal System.Windows.Forms.Button ButtonClearCalibration;
        internal System.Windows.Forms.Button ButtonClearDacOffset;
        internal System.Windows.Forms.Button ButtonClearAllMaxMin;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Button ButtonClearMeanAD1;
        internal System.Windows.Forms.TextBox TextBoxMeanAD1;
        internal System.Windows.Forms.Button ButtonClearMaxMinAD1;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.TextBox TextBoxMinAD1;
        internal System.Windows.Forms.TextBox TextBoxMaxAD1;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.TextBox TextBoxAD1Decimal;
        internal System.Windows.Forms.Label Label35;
        internal System.Windows.Forms.Label Label36;
        internal System.Windows.Forms.TextBox TextBoxAD1Hex;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Button ButtonClearMeanAD2;
        internal System.Windows.Forms.TextBox TextBoxMeanAD2;
        internal System.Windows.Forms.Button ButtonClearMaxMinAD2;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.TextBox TextBoxMinAD2;
        internal System.Windows.Forms.TextBox TextBoxMaxAD2;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.TextBox TextBoxAD2Decimal;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TextBox TextBoxAD2Hex;
        internal System.Windows.Forms.Button ButtonMeanClearAll;
        internal System.Windows.Forms.TextBox TextBoxTemperatureDiff;
        internal System.Windows.Forms.TextBox TextBoxCurrentDiff;
        internal System.Windows.Forms.TextBox TextBoxAD1Diff;
        internal System.Windows.Forms.TextBox TextBoxAD2Diff;
        internal System.Windows.Forms.TextBox TextBoxResistanceDiff;
        internal System.Windows.Forms.Label Label37;
        internal System.Windows.Forms.TextBox TextBoxCalibrationSamples;
        internal System.Windows.Forms.Label Label38;
        internal System.Windows.Forms.TextBox TextBoxErrorCounter;
        internal System.Windows.Forms.Label Label41;
        internal System.Windows.Forms.TextBox TextBoxErrorLoopCounter;
        internal System.Windows.Forms.Label Label40;
        internal System.Windows.Forms.TextBox TextBoxErrorTempCounter;
        internal System.Windows.Forms.Label Label39;
        internal System.Windows.Forms.Button Button2;
        internal System.Windows.Forms.Label LabelDeviceStatus;
        public System.Windows.Forms.Button ButtonConnect;
        public System.Windows.Forms.TextBox TextBoxAdjustCurrent;
        public System.Windows.Forms.TextBox TextBoxOutputCurrent;
        public System.Windows.Forms.TextBox TextBoxCommand;
        public System.Windows.Forms.TabControl TabControl1;
        public System.Windows.Forms.TextBox TextBoxR0;
        public System.Windows.Forms.TextBox TextBoxAnswer;
        public System.Windows.Forms.TextBox TextBoxR200;
        public System.Windows.Forms.TextBox TextBoxR400;
        internal System.Windows.Forms.Timer TimerUpDateValues;
        internal System.Windows.Forms.Button ButtonReadUserAndID;
        internal System.Windows.Forms.TextBox textBoxSensorStatus;
        internal System.Windows.Forms.Label label43;
        internal System.Windows.Forms.Label label42;
    }

}
