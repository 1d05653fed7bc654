using System.Diagnostics;
using System.Windows.Forms;

namespace MineTra
{
    public class MicroPAQModul : System.ComponentModel.Component
    {
        System.ComponentModel.Container components = null;

        [DebuggerNonUserCode()]
        public MicroPAQModul(System.ComponentModel.IContainer Container)
            : this()
        {
            //Required for Windows.Forms Class Composition Designer support
            Container.Add(this);
        }

        [DebuggerNonUserCode()]
        public MicroPAQModul()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
        }

        //Component overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Component Designer
        //It can be modified using the Component Designer.  
        //Do not modify it using the code editor.
        public Button ButtonOpen;
        public Button ButtonLoad;
        public Button ButtonConnect;
        public Button ButtonExit;
        public Button ButtonInitialMicroPAQ;
        public TextBox TextBoxStatus;
        internal Timer TimerStatus;
        public TextBox TextBoxComboBoxRange;
        public TextBox TextBoxSerialNumber;
        public TextBox TextBoxComboBoxGain;
        public TextBox TextBoxComboBoxSpann;
        public TextBox TextBoxRTDLow;
        public TextBox TextBoxRTDHigh;
        public TextBox TextBoxTempLow;
        public TextBox TextBoxTempHigh;
        public Button ButtonDisconnect;
        public Button ButtonStart;
        public TextBox TextBoxLowerRange;
        public TextBox TextBoxUpperRange;
        public Button ButtonMeasure;
        public TextBox TextBoxUpperRangeLin;
        public Button ButtonMeasureLin;
        public Button ButtonFinal;
        public Button ButtonClose;
        public Button ButtonVisibleFalse;
        public Label LabelRangeIndex;
        public Label LabelGainIndex;
        public Label LabelSpannIndex;
        public Label LabelMeasuringStatus;
        public Label LabelLowCurrent;
        public Label LabelHighCurrent;
        public Label LabelUpperRangeCurrent;
        public Button ButtonStartProgram;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ButtonOpen = new System.Windows.Forms.Button();
            ButtonOpen.Click += new System.EventHandler(ButtonOpen_Click);
            ButtonLoad = new System.Windows.Forms.Button();
            ButtonLoad.Click += new System.EventHandler(ButtonLoad_Click);
            ButtonConnect = new System.Windows.Forms.Button();
            ButtonConnect.Click += new System.EventHandler(ButtonConnect_Click);
            ButtonExit = new System.Windows.Forms.Button();
            ButtonExit.Click += new System.EventHandler(ButtonExit_Click);
            ButtonInitialMicroPAQ = new System.Windows.Forms.Button();
            ButtonInitialMicroPAQ.Click += new System.EventHandler(ButtonInitialMicroPAQ_Click);
            TextBoxStatus = new System.Windows.Forms.TextBox();
            TextBoxStatus.TextChanged += new System.EventHandler(TextBoxStatus_TextChanged);
            TimerStatus = new System.Windows.Forms.Timer(components);
            TimerStatus.Tick += new System.EventHandler(TimerStatus_Tick);
            TextBoxComboBoxRange = new System.Windows.Forms.TextBox();
            TextBoxComboBoxRange.TextChanged += new System.EventHandler(TextBoxComboBoxRange_TextChanged);
            TextBoxSerialNumber = new System.Windows.Forms.TextBox();
            TextBoxComboBoxGain = new System.Windows.Forms.TextBox();
            TextBoxComboBoxGain.TextChanged += new System.EventHandler(TextBoxComboBoxGain_TextChanged);
            TextBoxComboBoxSpann = new System.Windows.Forms.TextBox();
            TextBoxComboBoxSpann.TextChanged += new System.EventHandler(TextBoxComboBoxSpann_TextChanged);
            TextBoxRTDLow = new System.Windows.Forms.TextBox();
            TextBoxRTDHigh = new System.Windows.Forms.TextBox();
            TextBoxTempLow = new System.Windows.Forms.TextBox();
            TextBoxTempHigh = new System.Windows.Forms.TextBox();
            ButtonDisconnect = new System.Windows.Forms.Button();
            ButtonDisconnect.Click += new System.EventHandler(ButtonDisconnect_Click);
            ButtonStart = new System.Windows.Forms.Button();
            ButtonStart.Click += new System.EventHandler(ButtonStart_Click);
            TextBoxLowerRange = new System.Windows.Forms.TextBox();
            TextBoxLowerRange.TextChanged += new System.EventHandler(TextBoxLowerRange_TextChanged);
            TextBoxUpperRange = new System.Windows.Forms.TextBox();
            TextBoxUpperRange.TextChanged += new System.EventHandler(TextBoxUpperRange_TextChanged);
            ButtonMeasure = new System.Windows.Forms.Button();
            ButtonMeasure.Click += new System.EventHandler(ButtonMeasure_Click);
            TextBoxUpperRangeLin = new System.Windows.Forms.TextBox();
            TextBoxUpperRangeLin.TextChanged += new System.EventHandler(TextBoxUpperRangeLin_TextChanged);
            ButtonMeasureLin = new System.Windows.Forms.Button();
            ButtonMeasureLin.Click += new System.EventHandler(ButtonMeasureLin_Click);
            ButtonFinal = new System.Windows.Forms.Button();
            ButtonFinal.Click += new System.EventHandler(ButtonFinal_Click);
            ButtonClose = new System.Windows.Forms.Button();
            ButtonClose.Click += new System.EventHandler(ButtonClose_Click);
            ButtonVisibleFalse = new System.Windows.Forms.Button();
            ButtonVisibleFalse.Click += new System.EventHandler(ButtonVisibleFalse_Click);
            LabelRangeIndex = new System.Windows.Forms.Label();
            LabelGainIndex = new System.Windows.Forms.Label();
            LabelSpannIndex = new System.Windows.Forms.Label();
            LabelMeasuringStatus = new System.Windows.Forms.Label();
            LabelLowCurrent = new System.Windows.Forms.Label();
            LabelHighCurrent = new System.Windows.Forms.Label();
            LabelUpperRangeCurrent = new System.Windows.Forms.Label();
            ButtonStartProgram = new System.Windows.Forms.Button();
            ButtonStartProgram.Click += new System.EventHandler(ButtonStartProgram_Click);

            // 
            // ButtonOpen
            // 
            ButtonOpen.Location = new System.Drawing.Point(0, 0);
            ButtonOpen.Name = "ButtonOpen";
            ButtonOpen.Size = new System.Drawing.Size(75, 23);
            ButtonOpen.TabIndex = 0;
            ButtonOpen.Text = "ButtonOpen";
            ButtonOpen.UseVisualStyleBackColor = true;
            // 
            // ButtonLoad
            // 
            ButtonLoad.Location = new System.Drawing.Point(0, 0);
            ButtonLoad.Name = "ButtonLoad";
            ButtonLoad.Size = new System.Drawing.Size(75, 23);
            ButtonLoad.TabIndex = 0;
            ButtonLoad.Text = "Load";
            ButtonLoad.UseVisualStyleBackColor = true;
            // 
            // ButtonConnect
            // 
            ButtonConnect.Location = new System.Drawing.Point(0, 0);
            ButtonConnect.Name = "ButtonConnect";
            ButtonConnect.Size = new System.Drawing.Size(75, 23);
            ButtonConnect.TabIndex = 0;
            ButtonConnect.Text = "Connect";
            ButtonConnect.UseVisualStyleBackColor = true;
            // 
            // ButtonExit
            // 
            ButtonExit.Location = new System.Drawing.Point(0, 0);
            ButtonExit.Name = "ButtonExit";
            ButtonExit.Size = new System.Drawing.Size(75, 23);
            ButtonExit.TabIndex = 0;
            ButtonExit.Text = "Exit";
            ButtonExit.UseVisualStyleBackColor = true;
            // 
            // ButtonInitialMicroPAQ
            // 
            ButtonInitialMicroPAQ.Location = new System.Drawing.Point(0, 0);
            ButtonInitialMicroPAQ.Name = "ButtonInitialMicroPAQ";
            ButtonInitialMicroPAQ.Size = new System.Drawing.Size(75, 23);
            ButtonInitialMicroPAQ.TabIndex = 0;
            ButtonInitialMicroPAQ.Text = "ButtonInitialMicroPAQ";
            ButtonInitialMicroPAQ.UseVisualStyleBackColor = true;
            // 
            // TextBoxStatus
            // 
            TextBoxStatus.Location = new System.Drawing.Point(0, 0);
            TextBoxStatus.Name = "TextBoxStatus";
            TextBoxStatus.Size = new System.Drawing.Size(100, 20);
            TextBoxStatus.TabIndex = 0;
            // 
            // TimerStatus
            // 
            TimerStatus.Enabled = true;
            TimerStatus.Interval = 10;
            // 
            // TextBoxComboBoxRange
            // 
            TextBoxComboBoxRange.Location = new System.Drawing.Point(0, 0);
            TextBoxComboBoxRange.Name = "TextBoxComboBoxRange";
            TextBoxComboBoxRange.Size = new System.Drawing.Size(100, 20);
            TextBoxComboBoxRange.TabIndex = 0;
            // 
            // TextBoxSerialNumber
            // 
            TextBoxSerialNumber.Location = new System.Drawing.Point(0, 0);
            TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            TextBoxSerialNumber.Size = new System.Drawing.Size(100, 20);
            TextBoxSerialNumber.TabIndex = 0;
            // 
            // TextBoxComboBoxGain
            // 
            TextBoxComboBoxGain.Location = new System.Drawing.Point(0, 0);
            TextBoxComboBoxGain.Name = "TextBoxComboBoxGain";
            TextBoxComboBoxGain.Size = new System.Drawing.Size(100, 20);
            TextBoxComboBoxGain.TabIndex = 0;
            // 
            // TextBoxComboBoxSpann
            // 
            TextBoxComboBoxSpann.Location = new System.Drawing.Point(0, 0);
            TextBoxComboBoxSpann.Name = "TextBoxComboBoxSpann";
            TextBoxComboBoxSpann.Size = new System.Drawing.Size(100, 20);
            TextBoxComboBoxSpann.TabIndex = 0;
            // 
            // TextBoxRTDLow
            // 
            TextBoxRTDLow.Location = new System.Drawing.Point(0, 0);
            TextBoxRTDLow.Name = "TextBoxRTDLow";
            TextBoxRTDLow.Size = new System.Drawing.Size(100, 20);
            TextBoxRTDLow.TabIndex = 0;
            // 
            // TextBoxRTDHigh
            // 
            TextBoxRTDHigh.Location = new System.Drawing.Point(0, 0);
            TextBoxRTDHigh.Name = "TextBoxRTDHigh";
            TextBoxRTDHigh.Size = new System.Drawing.Size(100, 20);
            TextBoxRTDHigh.TabIndex = 0;
            // 
            // TextBoxTempLow
            // 
            TextBoxTempLow.Location = new System.Drawing.Point(0, 0);
            TextBoxTempLow.Name = "TextBoxTempLow";
            TextBoxTempLow.Size = new System.Drawing.Size(100, 20);
            TextBoxTempLow.TabIndex = 0;
            // 
            // TextBoxTempHigh
            // 
            TextBoxTempHigh.Location = new System.Drawing.Point(0, 0);
            TextBoxTempHigh.Name = "TextBoxTempHigh";
            TextBoxTempHigh.Size = new System.Drawing.Size(100, 20);
            TextBoxTempHigh.TabIndex = 0;
            // 
            // ButtonDisconnect
            // 
            ButtonDisconnect.Location = new System.Drawing.Point(0, 0);
            ButtonDisconnect.Name = "ButtonDisconnect";
            ButtonDisconnect.Size = new System.Drawing.Size(75, 23);
            ButtonDisconnect.TabIndex = 0;
            ButtonDisconnect.Text = "Button2";
            ButtonDisconnect.UseVisualStyleBackColor = true;
            // 
            // ButtonStart
            // 
            ButtonStart.Location = new System.Drawing.Point(0, 0);
            ButtonStart.Name = "ButtonStart";
            ButtonStart.Size = new System.Drawing.Size(75, 23);
            ButtonStart.TabIndex = 0;
            ButtonStart.Text = "Button2";
            ButtonStart.UseVisualStyleBackColor = true;
            // 
            // TextBoxLowerRange
            // 
            TextBoxLowerRange.Location = new System.Drawing.Point(0, 0);
            TextBoxLowerRange.Name = "TextBoxLowerRange";
            TextBoxLowerRange.Size = new System.Drawing.Size(100, 20);
            TextBoxLowerRange.TabIndex = 0;
            // 
            // TextBoxUpperRange
            // 
            TextBoxUpperRange.Location = new System.Drawing.Point(0, 0);
            TextBoxUpperRange.Name = "TextBoxUpperRange";
            TextBoxUpperRange.Size = new System.Drawing.Size(100, 20);
            TextBoxUpperRange.TabIndex = 0;
            // 
            // ButtonMeasure
            // 
            ButtonMeasure.Location = new System.Drawing.Point(0, 0);
            ButtonMeasure.Name = "ButtonMeasure";
            ButtonMeasure.Size = new System.Drawing.Size(75, 23);
            ButtonMeasure.TabIndex = 0;
            ButtonMeasure.Text = "Button2";
            ButtonMeasure.UseVisualStyleBackColor = true;
            // 
            // TextBoxUpperRangeLin
            // 
            TextBoxUpperRangeLin.Location = new System.Drawing.Point(0, 0);
            TextBoxUpperRangeLin.Name = "TextBoxUpperRangeLin";
            TextBoxUpperRangeLin.Size = new System.Drawing.Size(100, 20);
            TextBoxUpperRangeLin.TabIndex = 0;
            // 
            // ButtonMeasureLin
            // 
            ButtonMeasureLin.Location = new System.Drawing.Point(0, 0);
            ButtonMeasureLin.Name = "ButtonMeasureLin";
            ButtonMeasureLin.Size = new System.Drawing.Size(75, 23);
            ButtonMeasureLin.TabIndex = 0;
            ButtonMeasureLin.Text = "Button2";
            ButtonMeasureLin.UseVisualStyleBackColor = true;
            // 
            // ButtonFinal
            // 
            ButtonFinal.Location = new System.Drawing.Point(0, 0);
            ButtonFinal.Name = "ButtonFinal";
            ButtonFinal.Size = new System.Drawing.Size(75, 23);
            ButtonFinal.TabIndex = 0;
            ButtonFinal.Text = "Button2";
            ButtonFinal.UseVisualStyleBackColor = true;
            // 
            // ButtonClose
            // 
            ButtonClose.Location = new System.Drawing.Point(0, 0);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new System.Drawing.Size(75, 23);
            ButtonClose.TabIndex = 0;
            ButtonClose.Text = "Button2";
            ButtonClose.UseVisualStyleBackColor = true;
            // 
            // ButtonVisibleFalse
            // 
            ButtonVisibleFalse.Location = new System.Drawing.Point(0, 0);
            ButtonVisibleFalse.Name = "ButtonVisibleFalse";
            ButtonVisibleFalse.Size = new System.Drawing.Size(75, 23);
            ButtonVisibleFalse.TabIndex = 0;
            ButtonVisibleFalse.Text = "Button1";
            ButtonVisibleFalse.UseVisualStyleBackColor = true;
            // 
            // LabelRangeIndex
            // 
            LabelRangeIndex.AutoSize = true;
            LabelRangeIndex.Location = new System.Drawing.Point(0, 0);
            LabelRangeIndex.Name = "LabelRangeIndex";
            LabelRangeIndex.Size = new System.Drawing.Size(100, 23);
            LabelRangeIndex.TabIndex = 0;
            LabelRangeIndex.Text = "Label1";
            // 
            // LabelGainIndex
            // 
            LabelGainIndex.AutoSize = true;
            LabelGainIndex.Location = new System.Drawing.Point(0, 0);
            LabelGainIndex.Name = "LabelGainIndex";
            LabelGainIndex.Size = new System.Drawing.Size(100, 23);
            LabelGainIndex.TabIndex = 0;
            LabelGainIndex.Text = "Label1";
            // 
            // LabelSpannIndex
            // 
            LabelSpannIndex.AutoSize = true;
            LabelSpannIndex.Location = new System.Drawing.Point(0, 0);
            LabelSpannIndex.Name = "LabelSpannIndex";
            LabelSpannIndex.Size = new System.Drawing.Size(100, 23);
            LabelSpannIndex.TabIndex = 0;
            LabelSpannIndex.Text = "Label1";
            // 
            // LabelMeasuringStatus
            // 
            LabelMeasuringStatus.AutoSize = true;
            LabelMeasuringStatus.Location = new System.Drawing.Point(0, 0);
            LabelMeasuringStatus.Name = "LabelMeasuringStatus";
            LabelMeasuringStatus.Size = new System.Drawing.Size(100, 23);
            LabelMeasuringStatus.TabIndex = 0;
            LabelMeasuringStatus.Text = "Label1";
            // 
            // LabelLowCurrent
            // 
            LabelLowCurrent.AutoSize = true;
            LabelLowCurrent.Location = new System.Drawing.Point(0, 0);
            LabelLowCurrent.Name = "LabelLowCurrent";
            LabelLowCurrent.Size = new System.Drawing.Size(100, 23);
            LabelLowCurrent.TabIndex = 0;
            LabelLowCurrent.Text = "Label1";
            // 
            // LabelHighCurrent
            // 
            LabelHighCurrent.AutoSize = true;
            LabelHighCurrent.Location = new System.Drawing.Point(0, 0);
            LabelHighCurrent.Name = "LabelHighCurrent";
            LabelHighCurrent.Size = new System.Drawing.Size(100, 23);
            LabelHighCurrent.TabIndex = 0;
            LabelHighCurrent.Text = "Label1";
            // 
            // LabelUpperRangeCurrent
            // 
            LabelUpperRangeCurrent.AutoSize = true;
            LabelUpperRangeCurrent.Location = new System.Drawing.Point(0, 0);
            LabelUpperRangeCurrent.Name = "LabelUpperRangeCurrent";
            LabelUpperRangeCurrent.Size = new System.Drawing.Size(100, 23);
            LabelUpperRangeCurrent.TabIndex = 0;
            LabelUpperRangeCurrent.Text = "Label1";
            // 
            // ButtonStartProgram
            // 
            ButtonStartProgram.Location = new System.Drawing.Point(0, 0);
            ButtonStartProgram.Name = "ButtonStartProgram";
            ButtonStartProgram.Size = new System.Drawing.Size(75, 23);
            ButtonStartProgram.TabIndex = 0;
            ButtonStartProgram.Text = "Button1";
            ButtonStartProgram.UseVisualStyleBackColor = true;
        }

        public void ButtonOpen_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.Visible = true;
        }

        public void ButtonLoad_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonLoad_Click(sender, e);
        }

        public void ButtonConnect_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonConnect_Click(sender, e);
        }

        public void ButtonExit_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonExit_Click(sender, e);
        }

        public void ButtonInitialMicroPAQ_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonInitialMicroPAQ_Click(sender, e);
        }

        public void TimerStatus_Tick(object sender, System.EventArgs e)
        {
            TextBoxSerialNumber.Text = FormFacoryCalibrationMicroPAQ.Default.TextBoxSerialNumber.Text;
            TextBoxStatus.Text = FormFacoryCalibrationMicroPAQ.Default.TextBoxStatus.Text;
            TextBoxRTDLow.Text = FormFacoryCalibrationMicroPAQ.Default.TextBoxRTDLow.Text;
            TextBoxRTDHigh.Text = FormFacoryCalibrationMicroPAQ.Default.TextBoxRTDHigh.Text;
            TextBoxTempLow.Text = FormFacoryCalibrationMicroPAQ.Default.TextBoxTempLow.Text;
            TextBoxTempHigh.Text = FormFacoryCalibrationMicroPAQ.Default.TextBoxTempHigh.Text;
            LabelGainIndex.Text = FormFacoryCalibrationMicroPAQ.Default.LabelGainIndex.Text;
            LabelMeasuringStatus.Text = FormFacoryCalibrationMicroPAQ.Default.LabelMeasuringStatus.Text;
            LabelRangeIndex.Text = FormFacoryCalibrationMicroPAQ.Default.LabelRangeIndex.Text;
            LabelSpannIndex.Text = FormFacoryCalibrationMicroPAQ.Default.LabelSpannIndex.Text;
            LabelLowCurrent.Text = FormFacoryCalibrationMicroPAQ.Default.LabelLowCurrent.Text;
            LabelHighCurrent.Text = FormFacoryCalibrationMicroPAQ.Default.LabelHighCurrent.Text;
            LabelUpperRangeCurrent.Text = FormFacoryCalibrationMicroPAQ.Default.LabelUpperRangeCurrent.Text;
        }

        public void TextBoxComboBoxRange_TextChanged(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ComboBoxRange.Text = TextBoxComboBoxRange.Text;
        }

        public void TextBoxStatus_TextChanged(object sender, System.EventArgs e)
        {
        }

        public void TextBoxComboBoxGain_TextChanged(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ComboBoxGain.Text = TextBoxComboBoxGain.Text;
        }

        public void TextBoxComboBoxSpann_TextChanged(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ComboBoxSpann.Text = TextBoxComboBoxSpann.Text;
        }

        public void ButtonDisconnect_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonDisconnect_Click(sender, e);
        }

        public void ButtonStart_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonStart_Click(sender, e);
        }

        public void TextBoxLowerRange_TextChanged(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.TextBoxLowerRange.Text = TextBoxLowerRange.Text;
        }

        public void TextBoxUpperRange_TextChanged(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.TextBoxUpperRange.Text = TextBoxUpperRange.Text;
        }

        public void ButtonMeasure_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonMeasure_Click(sender, e);
        }

        public void TextBoxUpperRangeLin_TextChanged(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.TextBoxUpperRangeLin.Text = TextBoxUpperRangeLin.Text;
        }

        public void ButtonMeasureLin_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonMeasureLin_Click(sender, e);
        }

        public void ButtonFinal_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.ButtonFinal_Click(sender, e);
        }

        public void ButtonClose_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.Close();
        }

        public void ButtonVisibleFalse_Click(object sender, System.EventArgs e)
        {
            FormFacoryCalibrationMicroPAQ.Default.Visible = false;
        }

        public void ButtonStartProgram_Click(object sender, System.EventArgs e)
        {
            StartCalibration201.Default.Show();
        }
    }
}
