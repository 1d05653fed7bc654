using MineTra.My;
using MineTra.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MineTra
{
    [DesignerGenerated()]
    public class Form_202 : FormTransmitter
    {
        private decimal rangeLower;
        private decimal rangeUpper;
        private decimal errorCorrectionLower;
        private decimal errorCorrectionUpper;
        private decimal DeviceErrorCorrectionLower;
        private decimal DeviceErrorCorrectionUpper;
        private string DeviceErrorCorrectionLowerString;                   // Hanterar den feldefinierade mätningen..
        private string DeviceErrorCorrectionUpperString;                   // Hanterar den feldefinierade mätningen..
        private decimal measuredValueLower;
        private decimal measuredValueUpper;
        private int TimeOutMeasuring;
        private uint simulatedcurrent;
        private string Ch1MaxRKShow;
        private string Ch1MaxMKShow;
        private string Ch1MinRKShow;
        private string Ch1MinMKShow;
        private bool LogToFile;
        private System.IO.StreamWriter LogWriterUser;
        private string LineText;
        private double LogTime;
        private string MyDate = "";
        private string MyTime = "";

        public Form_202() : this(new Transmitter_202(string.Empty))
        {
        }

        public Form_202(Transmitter_202 transmitter)
        {
            InitializeComponent();
            Transmitter = transmitter;
            labelTranmitterName.Text = Module1.transmitterName;
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                if (disposing && LogWriterUser != null)
                {
                    LogWriterUser.Close();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        internal TabControl TabControl;
        internal TabPage TabPageConfiguration;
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
        internal GroupBox GroupErrorMonitoring;
        internal GroupBox GroupSensorBreak;
        internal RadioButton RadioUpScale;
        internal RadioButton RadioDownScale;
        internal GroupBox GroupCustom;
        internal Label Label5;
        internal TextBox TextTag;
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
        internal TextBox TextConfigDate;
        internal Label Label13;
        internal TextBox TextUserSign;
        internal Label Label1;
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
        internal TextBox TextErrorUpper;
        internal TextBox TextErrorLower;
        internal GroupBox GroupBoxErrorCorrectionType;

        internal Label labelSystemCorrectionCorrection;
        internal Label labelSystemError;
        internal Label label17;
        internal Label label19;
        internal RadioButton RadioButtonSystemErrorCorrection;
        internal PictureBox PictureBoxSystemCorrection;
        internal Label label20;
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
        private Button buttonSave202Samples;
        private Button buttonStopMonitor;
        private Button buttonStartMonitor;
        private Label label25;
        private Label label24;
        private TextBox textBoxSampling;
        private TextBox textBoxMonitor202CurrentLoop;
        private TextBox textBoxMonitor202Temperature;
        private Label label23;
        private Label label21;
        private Label label27;
        internal Label label29;
        internal Label labelLogTemperature;
        internal Button buttonDefaultSystemValue;
        public TextBox textBoxMeasuredValueLower;
        public TextBox textBoxMeasuredValueUpper;
        public Timer timerMeasure;
        private SaveFileDialog SaveFileDialog;
        private Timer TimerLogToFile;
        private TextBox textBoxMonitorSensorStatus;
        private Label label7;
        private ProgressBar progressBarLogToFile;
        private ProgressBar progressBarLog;
        private Timer timerLog;
        private Label labelSystemCorrection;
        private System.ComponentModel.IContainer components;
        private Label label2;
        private Label label15;
        private Label labelTranmitterName;

        public override TransmitterBase Transmitter
        {
            get
            {
                if (!IsValidationOk)
                {
                    throw new Exception("Configuration is not valid.");
                }
                Transmitter_202 withs = new Transmitter_202("C/R202");
                // All parameters checked - all OK

                withs.RangeLower = rangeLower;
                withs.RangeUpper = rangeUpper;

                if (RadioDownScale.Checked)
                {
                    withs.SensorBreak = Transmitter_202.ErrorIndication.DownScale;
                }
                else
                {
                    withs.SensorBreak = Transmitter_202.ErrorIndication.UpScale;
                }

                if (RadioShortDownScale.Checked)
                {
                    withs.SensorShort = Transmitter_202.ErrorIndication.DownScale;
                }
                else
                {
                    withs.SensorShort = Transmitter_202.ErrorIndication.UpScale;
                }

                if (CheckBoxErrorCorrection.Checked)
                {
                    withs.ErrorCorrectionSwitch = true;
                }
                else
                {
                    withs.ErrorCorrectionSwitch = false;
                }

                withs.ErrorCorrectionLower = errorCorrectionLower;
                withs.ErrorCorrectionUpper = errorCorrectionUpper;

                DeviceErrorCorrectionLower = errorCorrectionLower;
                DeviceErrorCorrectionUpper = errorCorrectionUpper;

                withs.Tag = TextTag.Text;
                withs.UserSign = TextUserSign.Text;
                withs.ConfigDate = TextConfigDate.Text;
                withs.FilterLevel = ComboFilterLevel.SelectedIndex;

                try
                {
                    withs.Hour24Counter = Convert.ToInt32(TextHourCounter.Text);
                }
                catch (Exception)
                {
                    if (TextHourCounter.Text == "")
                    {
                        TextHourCounter.Text = "0";
                    }
                }
                withs.VoNumber = TextVONumber.Text;
                withs.ProductId = TextProductId.Text;
                if (withs.ProductId != "")
                {
                    withs.TransmitterConnected = true;
                }
                withs.SoftwareVer = TextSoftwareVer.Text;
                withs.SerialNumber = TextSerialNumber.Text;
                withs.HW = TextHardwareVersion.Text;
                withs.TypeOfTransmitter = withs.Name;
                return withs;
            }

            set
            {
                var transmitter202 = (Transmitter_202)value;

                rangeLower = transmitter202.RangeLower;
                rangeUpper = transmitter202.RangeUpper;

                if (transmitter202.SensorBreak == Transmitter_202.ErrorIndication.DownScale)
                {
                    RadioDownScale.Checked = true;
                }
                else
                {
                    RadioUpScale.Checked = true;
                }

                if (transmitter202.SensorShort == Transmitter_202.ErrorIndication.DownScale)
                {
                    RadioShortDownScale.Checked = true;
                }
                else
                {
                    RadioShortUpScale.Checked = true;
                }

                if (transmitter202.ErrorCorrectionSwitch)
                {
                    CheckBoxErrorCorrection.Checked = true;
                    TextErrorLower.Enabled = true;
                    TextErrorUpper.Enabled = true;
                }
                else
                {
                    CheckBoxErrorCorrection.Checked = false;
                    TextErrorLower.Enabled = false;
                    TextErrorUpper.Enabled = false;
                }

                errorCorrectionLower = transmitter202.ErrorCorrectionLower;
                errorCorrectionUpper = transmitter202.ErrorCorrectionUpper;

                DeviceErrorCorrectionLower = errorCorrectionLower;
                DeviceErrorCorrectionUpper = errorCorrectionUpper;

                TextTag.Text = transmitter202.Tag;
                TextUserSign.Text = transmitter202.UserSign;
                TextConfigDate.Text = transmitter202.ConfigDate;

                ComboFilterLevel.SelectedIndex = Math.Min(transmitter202.FilterLevel, ComboFilterLevel.Items.Count - 1);

                TextHourCounter.Text = transmitter202.Hour24Counter.ToString();
                TextVONumber.Text = transmitter202.VoNumber;
                TextProductId.Text = transmitter202.ProductId;
                TextSoftwareVer.Text = transmitter202.SoftwareVer;

                TextSerialNumber.Text = transmitter202.SerialNumber;
                TextHardwareVersion.Text = transmitter202.HW;

                TabControl.SelectedIndex = 0;
                // The log and simulation tab is offered once the serial number is known (also
                // when Read more brings it), and system correction as Form202_Load enables it.
                TabControl.TabPages.Remove(TabLogAndSimulation);
                if (TextSerialNumber.Text != "")
                {
                    TabControl.TabPages.Add(TabLogAndSimulation);
                }

                Form202_Load(this, EventArgs.Empty);
                this.Text = transmitter202.Name;
                if (!string.IsNullOrEmpty(FileName))
                    this.Text += " - " + FileName;
                UpdateTemperatureValues();
            }
        }

        protected override void UpdateSimulationCurrentValues()
        {
        }

        protected override void UpdateTemperatureValues()
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            TextBoxLowerRange.Text = Convert.ToString(decimal.Round(new AbsoluteTemperature(rangeLower, TemperatureUnit.K)[selectedUnit]));

            TextBoxRangeUpper.Text = Convert.ToString(decimal.Round(new AbsoluteTemperature(rangeUpper, TemperatureUnit.K)[selectedUnit]));

            TextErrorLower.Text = Convert.ToString(decimal.Round(new DifferenceTemperature((double)errorCorrectionLower, TemperatureUnit.K)[selectedUnit], 3));

            TextErrorUpper.Text = Convert.ToString(decimal.Round(new DifferenceTemperature((double)errorCorrectionUpper, TemperatureUnit.K)[selectedUnit], 3));

            //Hanterar den feldefinierade mätningen..
            DeviceErrorCorrectionLowerString = TextErrorLower.Text;
            DeviceErrorCorrectionUpperString = TextErrorUpper.Text;

            textBoxMeasuredValueLower.Text = Convert.ToString(decimal.Round(new DifferenceTemperature((double)measuredValueLower, TemperatureUnit.K)[selectedUnit], 3));

            textBoxMeasuredValueUpper.Text = Convert.ToString(decimal.Round(new DifferenceTemperature((double)measuredValueUpper, TemperatureUnit.K)[selectedUnit], 3));

            TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            TextBoxReferenceLow.Text = TextBoxLowerRange.Text;

            textBoxMeasuredValueUpper.Text = TextBoxRangeUpper.Text;
            textBoxMeasuredValueLower.Text = TextBoxLowerRange.Text;

            LabelRangeLowerUnit.Text = selectedUnit.ToString();
            LabelRangeUpperUnit.Text = selectedUnit.ToString();
            LabelErrorLowerUnit.Text = selectedUnit.ToString();
            LabelErrorUpperUnit.Text = selectedUnit.ToString();
            labelLogTemperature.Text = selectedUnit.ToString();

            LabelErrorCorrectionLowerReferenceUnit.Text = selectedUnit.ToString();
            LabelErrorCorrectionUpperReferenceUnit.Text = selectedUnit.ToString();

            AbsoluteTemperature sensorLimit = new AbsoluteTemperature(new decimal(850), TemperatureUnit.C);
            DifferenceTemperature diffLimit = new DifferenceTemperature(20d, TemperatureUnit.C);
            LabelSensorLimit.Text = string.Format((IFormatProvider)selectedUnit, My.Resources.Resources.UpperSensorLimitIs, sensorLimit, diffLimit);
            UpdateErrorLimitLabel();
        }

        public override void ApplyDynamicResources()
        {
            UpdateTemperatureValues();
        }

        private void UpdateErrorLimitLabel()
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            DifferenceTemperature errorLimitT10 = new DifferenceTemperature(0.1 * (double)(rangeUpper - rangeLower), TemperatureUnit.K);
            DifferenceTemperature errorLimitT10max = new DifferenceTemperature(10d, TemperatureUnit.K);

            if (errorLimitT10 > errorLimitT10max)
                errorLimitT10 = errorLimitT10max;

            LabelErrorLimit.Text = string.Format((IFormatProvider)selectedUnit, My.Resources.Resources.MaxErrorCorrectionIs, errorLimitT10);
        }

        public void TextRangeUpper_Validating(object sender, CancelEventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            decimal value = 0m;
            if (!decimal.TryParse(TextBoxRangeUpper.Text, out value))
            {
                SetError(TextBoxRangeUpper, My.Resources.Resources.MustBeNumeric);
            }
            else
            {
                value = new AbsoluteTemperature(value, selectedUnit)[TemperatureUnit.K];
                if (value > new decimal(112315, 0, 0, false, 2)) //function is not applicable above 1123.15 K
                {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.OutsideRange);
                }
                else if (value - rangeLower < 20m)
                {
                    SetError(TextBoxRangeUpper, My.Resources.Resources.SpanTooNarrow);
                }
                else // all OK
                {
                    UpdateErrorLimitLabel();
                    ClearError(TextBoxRangeUpper);
                }
            }
        }

        public void TextRangeUpper_Leave(object sender, EventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            decimal value = 0m;
            if (decimal.TryParse(TextBoxRangeUpper.Text, out value))
            {
                decimal rangeUpperKelvin = new AbsoluteTemperature(value, selectedUnit)[TemperatureUnit.K];
                rangeUpper = rangeUpperKelvin;
                TextBoxRangeUpper.Text = Convert.ToString(decimal.Round(new AbsoluteTemperature(rangeUpperKelvin, TemperatureUnit.K)[selectedUnit]));

                TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            }
        }

        public void TextRangeLowerNew_Validating(object sender, CancelEventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            decimal value = 0m;
            if (!decimal.TryParse(TextBoxLowerRange.Text, out value))
            {
                SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
            }
            else
            {
                decimal trv = new AbsoluteTemperature(value, selectedUnit)[TemperatureUnit.K];
                value = trv;
                if (value < new decimal(7315, 0, 0, false, 2)) //function is not applicable below 73.15 K
                {
                    SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
                }
                else if (rangeUpper - value < 20m)
                {
                    SetError(TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);
                }
                else // all OK.
                {
                    UpdateErrorLimitLabel();
                    ClearError(TextBoxLowerRange);

                    AbsoluteTemperature sensorLimit = new AbsoluteTemperature(new decimal(850), TemperatureUnit.C);
                    DifferenceTemperature diffLimit = new DifferenceTemperature(20d, TemperatureUnit.C);
                    LabelSensorLimit.Text = string.Format((IFormatProvider)selectedUnit, My.Resources.Resources.UpperSensorLimitIs, sensorLimit, diffLimit);
                }
            }
        }

        public void TextRangeLowerNew_Leave(object sender, EventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            decimal value = 0m;
            if (decimal.TryParse(TextBoxLowerRange.Text, out value))
            {
                decimal trv = new AbsoluteTemperature(value, selectedUnit)[TemperatureUnit.K];
                decimal rangeLowerKelvin = trv;
                rangeLower = rangeLowerKelvin;
                TextBoxLowerRange.Text = Convert.ToString(decimal.Round(new AbsoluteTemperature(rangeLowerKelvin, TemperatureUnit.K)[selectedUnit]));

                TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            }

            AbsoluteTemperature sensorLimit = new AbsoluteTemperature(new decimal(850), TemperatureUnit.C);
            DifferenceTemperature diffLimit = new DifferenceTemperature(20d, TemperatureUnit.C);
            LabelSensorLimit.Text = string.Format((IFormatProvider)selectedUnit, My.Resources.Resources.UpperSensorLimitIs, sensorLimit, diffLimit);
        }

        public void TextDevInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (((e.KeyCode == Keys.V) && (e.Control)) || ((e.KeyCode == Keys.Insert) && (e.Shift)))
            {
                if (Clipboard.ContainsText())
                {
                    string clipboardtext = Clipboard.GetText();
                    for (int i = 0, loopTo = clipboardtext.Length - 1; i <= loopTo; i++)
                    {
                        var clipchar = clipboardtext[i];
                        if ((Strings.AscW(clipchar) < 32) | (Strings.AscW(clipchar) > 127))
                        {
                            e.SuppressKeyPress = true;
                            break;
                        }
                    }
                }
            }
        }

        public void TextDevInfo_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((Strings.AscW(e.KeyChar) > 126) || (Strings.AscW(e.KeyChar) < 32) && (Strings.AscW(e.KeyChar) != 8))

                e.Handled = true;

            if (Strings.AscW(e.KeyChar) == 44)   // No comma allowed
                e.Handled = true;

        }

        public void TextError_Validating(object sender, CancelEventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            TextBox textbox = (TextBox)sender;

            decimal value = 0m;
            if (!decimal.TryParse(textbox.Text, out value))
            {
                SetError(sender as Control, My.Resources.Resources.MustBeNumeric);
            }
            else
            {
                decimal diffErrorKelvin = new DifferenceTemperature((double)value, selectedUnit)[TemperatureUnit.K];

                decimal diffErrorKelvinRounded = decimal.Round(diffErrorKelvin, 3);
                value = diffErrorKelvinRounded;
                if ((value != 0 && (double)Math.Abs(value) > 0.1d * (double)(rangeUpper - rangeLower)) || Math.Abs(value) > 10m) //must be +/-10 K for setting  and 10 % of the range
                {
                    SetError(sender as Control, My.Resources.Resources.OutsideRange);
                }
                else
                {
                    if (RadioButtonSystemErrorCorrection.Checked)
                    {
                        ButtonCalculate_Click(sender, e);
                    }

                    ClearError(sender as Control);
                }
            }
        }

        public void TextError_Leave(object sender, EventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            TextBox textbox = (TextBox)sender;

            decimal value = 0m;
            if (decimal.TryParse(textbox.Text, out value))
            {
                decimal diffErrorKelvin = new DifferenceTemperature((double)value, selectedUnit)[TemperatureUnit.K];

                decimal diffErrorKelvinRounded = decimal.Round(diffErrorKelvin, 3);

                textbox.Text = Convert.ToString(decimal.Round(new DifferenceTemperature((double)diffErrorKelvinRounded, TemperatureUnit.K)[selectedUnit], 3));
                if (sender.Equals(TextErrorLower))
                {
                    errorCorrectionLower = diffErrorKelvinRounded;
                }
                else
                {
                    errorCorrectionUpper = diffErrorKelvinRounded;
                }
            }
        }

        public void Form202_Load(object sender, EventArgs e)
        {
            Text = Transmitter.Name;

            // Serial communication is connected
            if (TextProductId.Text != "")
            {
                // Error correction
                RadioButtonSystemErrorCorrection.Enabled = true;
                labelSystemCorrection.Enabled = true;
                labelSystemError.Enabled = true;
                labelSystemCorrectionCorrection.Enabled = true;
                PictureBoxSystemCorrection.Enabled = true;

                // Reference values
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                TextBoxReferenceLow.Enabled = false;
                TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            }
            else
            {
                // Error correction
                RadioButtonSystemErrorCorrection.Enabled = false;
                labelSystemCorrection.Enabled = false;
                labelSystemError.Enabled = false;
                labelSystemCorrectionCorrection.Enabled = false;
                PictureBoxSystemCorrection.Enabled = false;

            }
        }

        public void CheckBoxErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxErrorCorrection.Checked)
            {
                TextErrorUpper.Enabled = true;
                TextErrorLower.Enabled = true;
            }
            else
            {
                TextErrorUpper.Enabled = false;
                TextErrorLower.Enabled = false;
            }
        }

        private void CheckBoxErrorCorrection_CheckedChanged_1(object sender, EventArgs e)
        {
            if (CheckBoxErrorCorrection.Checked)
            {
                TextErrorUpper.Enabled = true;
                TextErrorLower.Enabled = true;
            }
            else
            {
                TextErrorUpper.Enabled = false;
                TextErrorLower.Enabled = false;
            }
        }

        private void ButtonMeasureUpper_Click(object sender, EventArgs e)
        {
            if (DeviceErrorCorrectionUpper != 0m)
            {
                System.Windows.Forms.MessageBox.Show("Download default values before the measurement");
                return;
            }

            TabControl.Enabled = false;
            TimeOutMeasuring = 0;
            ButtonMeasureUpper.Text = "Wait";
            timerMeasure.Enabled = true;
            Module202.MeasureUpper = true;
            Module202.MeasureLower = false;
            Module202.MeasureMode202 = Module202.MeasureState.Init;
        }

        private void ButtonMeasureLower_Click(object sender, EventArgs e)
        {
            if (DeviceErrorCorrectionLower != 0m)
            {
                System.Windows.Forms.MessageBox.Show("Clear Error correction in transmitter before measuring");
                return;
            }

            TabControl.Enabled = false;
            TimeOutMeasuring = 0;
            ButtonMeasureLower.Text = "Wait";
            timerMeasure.Enabled = true;
            Module202.MeasureUpper = false;
            Module202.MeasureLower = true;
            Module202.MeasureMode202 = Module202.MeasureState.Init;
        }

        public void textBoxSimulationCurrent_Leave(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
        }

        public void textBoxSimulationCurrent_Validating(object sender, CancelEventArgs e)
        {
            decimal current = 0m;
            TextBox textbox = (TextBox)sender;
            simulatedcurrent = 0;

            if (!decimal.TryParse(textbox.Text, out current))
            {
                SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
            }
            else if (current < 4m || current > 20m)
            {
                SetError((Control)sender, My.Resources.Resources.OutsideRange);
            }
            else
            {
                // Current in µA
                simulatedcurrent = Convert.ToUInt32(current * 1000m);
                ClearError(textBoxSimulationCurrent);
            }
        }

        /// <summary>
        /// Radiobutton for sensor error correction
        /// </summary>
        private void RadioButtonSensorErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // Sensor error
            if (RadioButtonSensorErrorCorrection.Checked)
            {
                // Show sensor labels, hide measure labels
                LabelSensorLowerValue.Visible = true;
                LabelSensorUpperValue.Visible = true;
                LabelMeasureLower.Visible = false;
                LabelMeasureUpper.Visible = false;
                // Hide textboxes
                textBoxMeasuredValueLower.Visible = false;
                textBoxMeasuredValueUpper.Visible = false;
                // Disable textbox reference 
                TextBoxReferenceLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                // Update values
                TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
                TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
                TextErrorLower.Text = DeviceErrorCorrectionLowerString;
                TextErrorUpper.Text = DeviceErrorCorrectionUpperString;
                TextError_Leave(TextErrorLower, e);
                TextError_Leave(TextErrorUpper, e);
                TextBoxReferenceHigh.Enabled = false;

                // Hide button
                buttonDefaultSystemValue.Visible = false;
                ButtonMeasureLower.Visible = false;
                ButtonMeasureUpper.Visible = false;

            }
        }

        /// <summary>
        /// Radiobutton for system error correction
        /// </summary>
        private void RadioButtonSystemErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // System error
            if (RadioButtonSystemErrorCorrection.Checked)
            {
                // Hide sensor labels, show measure labels
                LabelSensorLowerValue.Visible = false;
                LabelSensorUpperValue.Visible = false;
                LabelMeasureLower.Visible = true;
                LabelMeasureUpper.Visible = true;

                // Show textboxes
                textBoxMeasuredValueLower.Visible = true;
                textBoxMeasuredValueUpper.Visible = true;
                // Enabled textbox reference 
                TextBoxReferenceLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                buttonDefaultSystemValue.Visible = true;
                ButtonMeasureLower.Visible = true;
                ButtonMeasureUpper.Visible = true;
            }
        }

        private void buttonStartSimulation_Click(object sender, EventArgs e)
        {
            if (simulatedcurrent != 0)
            {
                buttonStopSimulation.Enabled = true;
                buttonStartSimulation.Enabled = false;
                buttonStartMonitor.Enabled = false;
                Form202Control.Default.TextBoxOutputCurrent.Text = Convert.ToString(simulatedcurrent);
                Form202Control.Default.ButtonStartSimulation_Click(sender, e);
            }
        }

        private void buttonStopSimulation_Click(object sender, EventArgs e)
        {
            buttonStopSimulation.Enabled = false;
            buttonStartSimulation.Enabled = true;
            buttonStartMonitor.Enabled = true;
            Form202Control.Default.ButtonStopSimulation_Click(sender, e);
        }

        /// <summary>
        /// Start Monitoring
        /// </summary>
        private void buttonStartMonitor_Click(object sender, EventArgs e)
        {
            Form202Control.Default.TextBoxTimerStatus.Text = "";
            buttonStartMonitor.Enabled = false;
            buttonStartSimulation.Enabled = false;
            buttonStopMonitor.Enabled = true;
            buttonSave202Samples.Enabled = true;
            textBoxSampling.Enabled = true;
            progressBarLog.Visible = true;

            Form202Control.Default.ButtonStartLog_Click(sender, e); 

            timerLog.Enabled = true;
        }

        /// <summary>
        /// Stop Monitoring
        /// </summary>
        private void buttonStopMonitor_Click(object sender, EventArgs e)
        {
            buttonStartMonitor.Enabled = true;
            buttonStartSimulation.Enabled = true;
            buttonStopMonitor.Enabled = false;
            buttonSave202Samples.Enabled = false;
            textBoxSampling.Enabled = false;
            progressBarLog.Visible = false;
            textBoxMonitor202Temperature.Text = "";
            textBoxMonitor202CurrentLoop.Text = "";
            textBoxMonitorSensorStatus.Text = "";

            if (buttonSave202Samples.Text != "Start log to file")
            {  
                // Close file
                buttonSave202Samples_Click(sender, e);
            }
            Form202Control.Default.ButtonStopLog_Click(sender, e);
            timerLog.Enabled = false;
        }

        private void timerLog_Tick(object sender, EventArgs e)
        {
            // Detect Log error
            if (Form202Control.Default.TextBoxTimerStatus.Text != "ERROR")
            {
                // Temperature
                TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

                decimal tempVariable = 0;
                decimal.TryParse(Form202Control.Default.TextBoxLog2.Text, out tempVariable);
                tempVariable = decimal.Round(tempVariable / 1000, 2);

                textBoxMonitor202Temperature.Text = Convert.ToString(new AbsoluteTemperature(tempVariable, TemperatureUnit.K)[selectedUnit]);

                // Current loop
                textBoxMonitor202CurrentLoop.Text = Form202Control.Default.TextBoxmA.Text;

                // SensorStatus
                textBoxMonitorSensorStatus.Text = Form202Control.Default.textBoxSensorStatus.Text;
            }
            else
            {
                // Save myUserLog file
                if (LogToFile)
                {
                    TimerLogToFile_Tick(sender, e);
                }
                else
                {
                    Form202Control.Default.TextBoxTimerStatus.Text = "";
                }

                timerLog.Enabled = false;
                System.Windows.Forms.MessageBox.Show("Monitor is stoped", My.Resources.Resources.ErrorCommunication);
                buttonStopMonitor_Click(sender, e);
            }
        }

        /// <summary>
        /// Calculates the system error correction from the reference and measured values
        /// </summary>
        public void ButtonCalculate_Click(object sender, EventArgs e)
        {
            TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            IFormatProvider kelvinFormat = (IFormatProvider)TemperatureUnit.K;

            string referenceHigh = TextBoxReferenceHigh.Text;
            string measuredHigh = textBoxMeasuredValueUpper.Text;
            string referenceLow = TextBoxReferenceLow.Text;
            string measuredLow = textBoxMeasuredValueLower.Text;

            decimal parsedValue;
            foreach (string text in new[] { referenceHigh, measuredHigh, referenceLow, measuredLow })
            {
                if (text != "" && text != "-" && !decimal.TryParse(text, out parsedValue))
                    return;
            }

            if (referenceHigh == "" || referenceHigh == "-")
            {
                referenceHigh = "0";
                Ch1MaxRKShow = "";
            }
            else
            {
                Ch1MaxRKShow = new AbsoluteTemperature(decimal.Parse(referenceHigh), selectedUnit).ToString("0.##", kelvinFormat);
            }

            if (measuredHigh == "" || measuredHigh == "-")
            {
                measuredHigh = "0";
                Ch1MaxMKShow = "";
            }
            else
            {
                Ch1MaxMKShow = new AbsoluteTemperature(decimal.Parse(measuredHigh), selectedUnit).ToString("0.##", kelvinFormat);
            }

            if (referenceLow == "" || referenceLow == "-")
            {
                referenceLow = "0";
                Ch1MinRKShow = "";
            }
            else
            {
                Ch1MinRKShow = new AbsoluteTemperature(decimal.Parse(referenceLow), selectedUnit).ToString("0.##", kelvinFormat);
            }

            if (measuredLow == "" || measuredLow == "-")
            {
                measuredLow = "0";
                Ch1MinMKShow = "";
            }
            else
            {
                Ch1MinMKShow = new AbsoluteTemperature(decimal.Parse(measuredLow), selectedUnit).ToString("0.##", kelvinFormat);
            }

            // All values in Kelvin
            decimal referenceHighKelvin = decimal.Parse(new AbsoluteTemperature(decimal.Parse(referenceHigh), selectedUnit).ToString("0.##", kelvinFormat));
            decimal measuredHighKelvin = decimal.Parse(new AbsoluteTemperature(decimal.Parse(measuredHigh), selectedUnit).ToString("0.##", kelvinFormat));
            decimal referenceLowKelvin = decimal.Parse(new AbsoluteTemperature(decimal.Parse(referenceLow), selectedUnit).ToString("0.##", kelvinFormat));
            decimal measuredLowKelvin = decimal.Parse(new AbsoluteTemperature(decimal.Parse(measuredLow), selectedUnit).ToString("0.##", kelvinFormat));

            decimal span = rangeUpper - rangeLower;
            decimal referenceHighOffset = referenceHighKelvin - rangeLower;
            decimal referenceLowOffset = referenceLowKelvin - rangeLower;
            decimal measuredHighOffset = measuredHighKelvin - rangeLower;
            decimal measuredLowOffset = measuredLowKelvin - rangeLower;

            decimal correctionLower = 0m;
            decimal correctionUpper = 0m;

            try
            {
                decimal currentLow = 4m;
                decimal currentHigh = 20m;
                decimal kelvinPerMilliAmpere = span / (currentHigh - currentLow);
                decimal currentOffset = currentLow * kelvinPerMilliAmpere;
                decimal referenceLowCurrent = (referenceLowOffset + currentOffset) / kelvinPerMilliAmpere;
                decimal referenceHighCurrent = (referenceHighOffset + currentOffset) / kelvinPerMilliAmpere;
                decimal slope = (measuredHighOffset - measuredLowOffset) / (referenceHighCurrent - referenceLowCurrent);

                correctionLower = measuredLowOffset + slope * currentLow - referenceLowCurrent * slope;
                correctionUpper = measuredHighOffset + slope * currentHigh - referenceHighCurrent * slope - span;

                correctionLower = Math.Round(correctionLower, 2);
                correctionUpper = Math.Round(correctionUpper, 2);
            }
            catch (DivideByZeroException)
            {
            }

            errorCorrectionUpper = correctionUpper;
            errorCorrectionLower = correctionLower;

            TextErrorLower.Text = new DifferenceTemperature((double)correctionLower, TemperatureUnit.K).ToString("0.##", (IFormatProvider)selectedUnit);
            TextErrorUpper.Text = new DifferenceTemperature((double)correctionUpper, TemperatureUnit.K).ToString("0.##", (IFormatProvider)selectedUnit);
        }

        /// <summary>
        /// Reset the system error correction values
        /// </summary>
        private void buttonDefaultSystemValue_Click(object sender, EventArgs e)
        {
            textBoxMeasuredValueUpper.Text = TextBoxRangeUpper.Text;
            textBoxMeasuredValueLower.Text = TextBoxLowerRange.Text;
            TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            TextErrorLower.Text = "0";
            TextErrorUpper.Text = "0";
            errorCorrectionLower = 0m;
            errorCorrectionUpper = 0m;
        }

        private void timerMeasure_Tick_1(object sender, EventArgs e)
        {
            Module202.Measure_Timer();
            TimeOutMeasuring++;

            // Timeout
            if (TimeOutMeasuring > 30)
            {
                timerMeasure.Enabled = false;
                TabControl.Enabled = true;
                ButtonMeasureLower.Text = "Measure";
                ButtonMeasureUpper.Text = "Measure";
                Module202.MeasureMode202 = Module202.MeasureState.Init;
                Form202Control.Default.ButtonStopLog_Click(null, null);
                System.Windows.Forms.MessageBox.Show("Error timeout in measuring");
                TimeOutMeasuring = 0;
            }

            // Lower value measured
            if (Module202.MeasureMode202 == Module202.MeasureState.CommandReadValueLower)
            {
                Module202.MeasureMode202 = Module202.MeasureState.CommandStop;
                TabControl.Enabled = true;
                TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

                decimal measuredLower = 0m;
                decimal.TryParse(Form202Control.Default.TextBoxLog2.Text, out measuredLower);
                textBoxMeasuredValueLower.Text = Convert.ToString(new AbsoluteTemperature(measuredLower / 1000m, TemperatureUnit.K)[selectedUnit]);

                ButtonMeasureLower.Text = "Measure";
                timerMeasure.Enabled = false;
                Module202.MeasureMode202 = Module202.MeasureState.Init;
            }

            // Upper value measured
            if (Module202.MeasureMode202 == Module202.MeasureState.CommandReadValueUpper)
            {
                Module202.MeasureMode202 = Module202.MeasureState.CommandStop;
                TabControl.Enabled = true;
                TemperatureUnit selectedUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

                decimal measuredUpper = 0m;
                decimal.TryParse(Form202Control.Default.TextBoxLog2.Text, out measuredUpper);
                textBoxMeasuredValueUpper.Text = Convert.ToString(new AbsoluteTemperature(measuredUpper / 1000m, TemperatureUnit.K)[selectedUnit]);

                ButtonMeasureUpper.Text = "Measure";
                timerMeasure.Enabled = false;
                Module202.MeasureMode202 = Module202.MeasureState.Init;
            }

            // Measurement stopped
            if (Module202.MeasureMode202 == Module202.MeasureState.CommandStop)
            {
                TabControl.Enabled = true;
                ButtonMeasureLower.Text = "Measure";
                ButtonMeasureUpper.Text = "Measure";
                timerMeasure.Enabled = false;
                Module202.MeasureMode202 = Module202.MeasureState.Init;
            }
        }

        /// <summary>
        /// Save File dialog
        /// </summary>
        private void buttonSave202Samples_Click(object sender, EventArgs e)
        {
            // Get log time

            try
            {
                LogTime = double.Parse(textBoxSampling.Text) * 1000;
            }
            catch
            {
                LogTime = 1000;
                textBoxSampling.Text = "1";
            }



            if (!LogToFile )
            {

                LogToFile = true;
               SaveFileDialog.DefaultExt = "csv";
               SaveFileDialog.Filter = "Text files (*.csv)|*.csv";

                SaveFileDialog.FileName = "*.csv";
                var result = SaveFileDialog.ShowDialog();

                if ( result  == DialogResult.OK)
                {
                    string fileToSave = SaveFileDialog.FileName;

                    try
                    {
                        progressBarLogToFile.Visible = true;
                        string headerText = " ";

                        headerText = "Id: " + Form202Control.Default.TextBox202_ID.Text;
                        headerText += ";VO number: " + Form202Control.Default.TextBox202SNaBAtch.Text;
                        headerText += ";SN:" + Form202Control.Default.TextBox202SerialNumber.Text;
                        headerText += ";Operational hour: " + TextHourCounter.Text;
                        headerText += ";Hardware Version: " + Form202Control.Default.TextBox202HwID.Text;
                        headerText += ";Firmware Version: " + Form202Control.Default.TextBox202Firmware.Text;
                        headerText += " \r\n";

                        LogWriterUser = new System.IO.StreamWriter(fileToSave);

                        LogWriterUser.WriteLine(headerText);

                        headerText = "Date";
                        headerText += ";Time";
                        headerText += ";Temperature;";
                        headerText += ";CurrentLoop;";
                        headerText += ";Sensor status";
                        LogWriterUser.Write(headerText + "\r\n");

                        TimerLogToFile.Interval = Convert.ToInt32(LogTime);
                        TimerLogToFile.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        LogToFile = false;
                        TimerLogToFile.Enabled = false;
                        progressBarLogToFile.Visible = false;
                        if (LogWriterUser != null)
                        {
                            LogWriterUser.Close();
                        }
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                        return;
                    }

                    buttonSave202Samples.Text = "Stop log to file";
                }
                else
                {
                    LogToFile = false;
                }
            }
            else
            {
                progressBarLogToFile.Visible = false;
                LogToFile = false;
                TimerLogToFile.Enabled = false;
                buttonSave202Samples.Text = "Start log to file";
                try
                {
                    LogWriterUser.Close();
                }
                catch (Exception)
                {
                }
            }

        }

        private void TimerLogToFile_Tick(object sender, EventArgs e)
        {
            // Logfile
            string myCount = "";
            // Detect error

            if (Form202Control.Default.TextBoxTimerStatus.Text != "ERROR")
            {

                MyDate = Strings.Format(DateAndTime.Now, "yyyy-MM-dd");
                MyTime = Strings.Format(DateAndTime.Now, "HH:mm:ss");

                System.DateTime a = System.DateTime.Now;
                string test = a.ToString();

                // Temperature
                TemperatureUnit aUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

                LineText = MyDate + ";" + MyTime;

                myCount = "";
                myCount = aUnit.ToString();

                if (myCount.StartsWith("°C"))
                {
                    myCount = "Celsius";
                }

                if (myCount.StartsWith("°F"))
                {
                    myCount = "Fahreheit";
                }

                if (myCount == "K")
                {
                    myCount = "Kelvin";
                }
                LineText = LineText + ";" + textBoxMonitor202Temperature.Text + ";" + myCount;

                // Current loop
                LineText = LineText + ";" + textBoxMonitor202CurrentLoop.Text + ";mA";

                // Sensor status
                LineText = LineText + ";" + Form202Control.Default.textBoxSensorStatus.Text;

                LogWriterUser.Write(LineText + "\r\n");
            }
            else
            {
                LogWriterUser.Write(My.Resources.Resources.ErrorCommunication + "\r\n");
                TimerLogToFile.Enabled = false;

                Form202Control.Default.TextBoxTimerStatus.Text = "";

                buttonSave202Samples_Click(sender, e);

                System.Windows.Forms.MessageBox.Show("Log to file is stoped", My.Resources.Resources.ErrorCommunication);
            }
        }

        private void Form_202_Leave(object sender, EventArgs e)
        {
            FormCommunication.Default.ButtonDisConnect_Click(null, null);
            FormCommunication.Default.Timer_500.Enabled = false;
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {


            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_202));
            this.timerLog = new System.Windows.Forms.Timer(this.components);
            this.timerMeasure = new System.Windows.Forms.Timer(this.components);
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.TimerLogToFile = new System.Windows.Forms.Timer(this.components);
            this.GroupSensorShort = new System.Windows.Forms.GroupBox();
            this.RadioShortUpScale = new System.Windows.Forms.RadioButton();
            this.RadioShortDownScale = new System.Windows.Forms.RadioButton();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPageConfiguration = new System.Windows.Forms.TabPage();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.TextHardwareVersion = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextSerialNumber = new System.Windows.Forms.TextBox();
            this.TextHourCounter = new System.Windows.Forms.TextBox();
            this.TextSoftwareVer = new System.Windows.Forms.TextBox();
            this.TextProductId = new System.Windows.Forms.TextBox();
            this.TextVONumber = new System.Windows.Forms.TextBox();
            this.GroupErrorMonitoring = new System.Windows.Forms.GroupBox();
            this.GroupSensorBreak = new System.Windows.Forms.GroupBox();
            this.RadioUpScale = new System.Windows.Forms.RadioButton();
            this.RadioDownScale = new System.Windows.Forms.RadioButton();
            this.GroupCustom = new System.Windows.Forms.GroupBox();
            this.TextConfigDate = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.TextUserSign = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextTag = new System.Windows.Forms.TextBox();
            this.GroupRange = new System.Windows.Forms.GroupBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.ComboFilterLevel = new System.Windows.Forms.ComboBox();
            this.TextBoxLowerRange = new System.Windows.Forms.TextBox();
            this.LabelSensorLimit = new System.Windows.Forms.Label();
            this.LabelRangeUpperUnit = new System.Windows.Forms.Label();
            this.LabelRangeLowerUnit = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBoxRangeUpper = new System.Windows.Forms.TextBox();
            this.TabErrorCorrection = new System.Windows.Forms.TabPage();
            this.GroupBoxErrorCorrectionType = new System.Windows.Forms.GroupBox();
            this.labelSystemCorrectionCorrection = new System.Windows.Forms.Label();
            this.GroupErrorCorrection = new System.Windows.Forms.GroupBox();
            this.buttonDefaultSystemValue = new System.Windows.Forms.Button();
            this.textBoxMeasuredValueLower = new System.Windows.Forms.TextBox();
            this.textBoxMeasuredValueUpper = new System.Windows.Forms.TextBox();
            this.LabelErrorCorrectionLowerReferenceUnit = new System.Windows.Forms.Label();
            this.LabelMeasureLower = new System.Windows.Forms.Label();
            this.TextBoxReferenceLow = new System.Windows.Forms.TextBox();
            this.LabelMeasureUpper = new System.Windows.Forms.Label();
            this.LabelReferensLower = new System.Windows.Forms.Label();
            this.LabelErrorCorrectionUpperReferenceUnit = new System.Windows.Forms.Label();
            this.TextBoxReferenceHigh = new System.Windows.Forms.TextBox();
            this.LabelReferensHigher = new System.Windows.Forms.Label();
            this.ButtonMeasureLower = new System.Windows.Forms.Button();
            this.ButtonMeasureUpper = new System.Windows.Forms.Button();
            this.CheckBoxErrorCorrection = new System.Windows.Forms.CheckBox();
            this.LabelErrorLimit = new System.Windows.Forms.Label();
            this.LabelErrorUpperUnit = new System.Windows.Forms.Label();
            this.LabelErrorLowerUnit = new System.Windows.Forms.Label();
            this.LabelSensorUpperValue = new System.Windows.Forms.Label();
            this.LabelSensorLowerValue = new System.Windows.Forms.Label();
            this.TextErrorUpper = new System.Windows.Forms.TextBox();
            this.TextErrorLower = new System.Windows.Forms.TextBox();
            this.labelSystemError = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.labelSystemCorrection = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.RadioButtonSystemErrorCorrection = new System.Windows.Forms.RadioButton();
            this.PictureBoxSystemCorrection = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.RadioButtonSensorErrorCorrection = new System.Windows.Forms.RadioButton();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.TabLogAndSimulation = new System.Windows.Forms.TabPage();
            this.groupBoxMonitor = new System.Windows.Forms.GroupBox();
            this.progressBarLogToFile = new System.Windows.Forms.ProgressBar();
            this.progressBarLog = new System.Windows.Forms.ProgressBar();
            this.textBoxMonitorSensorStatus = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.labelLogTemperature = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxSampling = new System.Windows.Forms.TextBox();
            this.textBoxMonitor202CurrentLoop = new System.Windows.Forms.TextBox();
            this.textBoxMonitor202Temperature = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonSave202Samples = new System.Windows.Forms.Button();
            this.buttonStopMonitor = new System.Windows.Forms.Button();
            this.buttonStartMonitor = new System.Windows.Forms.Button();
            this.groupBoxSimulation = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSimulationSpann = new System.Windows.Forms.Label();
            this.labelSimulationCurrent = new System.Windows.Forms.Label();
            this.textBoxSimulationCurrent = new System.Windows.Forms.TextBox();
            this.buttonStopSimulation = new System.Windows.Forms.Button();
            this.buttonStartSimulation = new System.Windows.Forms.Button();
            this.labelTranmitterName = new System.Windows.Forms.Label();
            this.GroupSensorShort.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.TabPageConfiguration.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupErrorMonitoring.SuspendLayout();
            this.GroupSensorBreak.SuspendLayout();
            this.GroupCustom.SuspendLayout();
            this.GroupRange.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.TabErrorCorrection.SuspendLayout();
            this.GroupBoxErrorCorrectionType.SuspendLayout();
            this.GroupErrorCorrection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSystemCorrection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.TabLogAndSimulation.SuspendLayout();
            this.groupBoxMonitor.SuspendLayout();
            this.groupBoxSimulation.SuspendLayout();
            this.SuspendLayout();
            //
            //timerLog
            //
            this.timerLog.Tick += new System.EventHandler(this.timerLog_Tick);
            //
            //timerMeasure
            //
            this.timerMeasure.Interval = 500;
            this.timerMeasure.Tick += new System.EventHandler(this.timerMeasure_Tick_1);
            //
            //TimerLogToFile
            //
            this.TimerLogToFile.Interval = 500;
            this.TimerLogToFile.Tick += new System.EventHandler(this.TimerLogToFile_Tick);
            //
            //GroupSensorShort
            //
            this.GroupSensorShort.Controls.Add(this.RadioShortUpScale);
            this.GroupSensorShort.Controls.Add(this.RadioShortDownScale);
            resources.ApplyResources(this.GroupSensorShort, "GroupSensorShort");
            this.GroupSensorShort.Name = "GroupSensorShort";
            this.GroupSensorShort.TabStop = false;
            //
            //RadioShortUpScale
            //
            resources.ApplyResources(this.RadioShortUpScale, "RadioShortUpScale");
            this.RadioShortUpScale.Checked = true;
            this.RadioShortUpScale.Name = "RadioShortUpScale";
            this.RadioShortUpScale.TabStop = true;
            this.RadioShortUpScale.UseVisualStyleBackColor = true;
            //
            //RadioShortDownScale
            //
            resources.ApplyResources(this.RadioShortDownScale, "RadioShortDownScale");
            this.RadioShortDownScale.Name = "RadioShortDownScale";
            this.RadioShortDownScale.UseVisualStyleBackColor = true;
            //
            //TabControl
            //
            this.TabControl.Controls.Add(this.TabPageConfiguration);
            this.TabControl.Controls.Add(this.TabErrorCorrection);
            this.TabControl.Controls.Add(this.TabLogAndSimulation);
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            //
            //TabPageConfiguration
            //
            this.TabPageConfiguration.Controls.Add(this.GroupBox1);
            this.TabPageConfiguration.Controls.Add(this.GroupErrorMonitoring);
            this.TabPageConfiguration.Controls.Add(this.GroupCustom);
            this.TabPageConfiguration.Controls.Add(this.GroupRange);
            resources.ApplyResources(this.TabPageConfiguration, "TabPageConfiguration");
            this.TabPageConfiguration.Name = "TabPageConfiguration";
            this.TabPageConfiguration.UseVisualStyleBackColor = true;
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.Label11);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Controls.Add(this.TextHardwareVersion);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.TextSerialNumber);
            this.GroupBox1.Controls.Add(this.TextHourCounter);
            this.GroupBox1.Controls.Add(this.TextSoftwareVer);
            this.GroupBox1.Controls.Add(this.TextProductId);
            this.GroupBox1.Controls.Add(this.TextVONumber);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            //
            //Label12
            //
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            //
            //Label11
            //
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            //
            //Label10
            //
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            //
            //Label9
            //
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            //
            //TextHardwareVersion
            //
            resources.ApplyResources(this.TextHardwareVersion, "TextHardwareVersion");
            this.TextHardwareVersion.Name = "TextHardwareVersion";
            //
            //Label8
            //
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            //
            //Label6
            //
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            //
            //TextSerialNumber
            //
            resources.ApplyResources(this.TextSerialNumber, "TextSerialNumber");
            this.TextSerialNumber.Name = "TextSerialNumber";
            //
            //TextHourCounter
            //
            resources.ApplyResources(this.TextHourCounter, "TextHourCounter");
            this.TextHourCounter.Name = "TextHourCounter";
            //
            //TextSoftwareVer
            //
            resources.ApplyResources(this.TextSoftwareVer, "TextSoftwareVer");
            this.TextSoftwareVer.Name = "TextSoftwareVer";
            //
            //TextProductId
            //
            resources.ApplyResources(this.TextProductId, "TextProductId");
            this.TextProductId.Name = "TextProductId";
            //
            //TextVONumber
            //
            resources.ApplyResources(this.TextVONumber, "TextVONumber");
            this.TextVONumber.Name = "TextVONumber";
            //
            //GroupErrorMonitoring
            //
            this.GroupErrorMonitoring.Controls.Add(this.GroupSensorBreak);
            resources.ApplyResources(this.GroupErrorMonitoring, "GroupErrorMonitoring");
            this.GroupErrorMonitoring.Name = "GroupErrorMonitoring";
            this.GroupErrorMonitoring.TabStop = false;
            //
            //GroupSensorBreak
            //
            this.GroupSensorBreak.Controls.Add(this.RadioUpScale);
            this.GroupSensorBreak.Controls.Add(this.RadioDownScale);
            resources.ApplyResources(this.GroupSensorBreak, "GroupSensorBreak");
            this.GroupSensorBreak.Name = "GroupSensorBreak";
            this.GroupSensorBreak.TabStop = false;
            //
            //RadioUpScale
            //
            resources.ApplyResources(this.RadioUpScale, "RadioUpScale");
            this.RadioUpScale.Checked = true;
            this.RadioUpScale.Name = "RadioUpScale";
            this.RadioUpScale.TabStop = true;
            this.RadioUpScale.UseVisualStyleBackColor = true;
            //
            //RadioDownScale
            //
            resources.ApplyResources(this.RadioDownScale, "RadioDownScale");
            this.RadioDownScale.Name = "RadioDownScale";
            this.RadioDownScale.UseVisualStyleBackColor = true;
            //
            //GroupCustom
            //
            this.GroupCustom.Controls.Add(this.TextConfigDate);
            this.GroupCustom.Controls.Add(this.Label13);
            this.GroupCustom.Controls.Add(this.TextUserSign);
            this.GroupCustom.Controls.Add(this.Label1);
            this.GroupCustom.Controls.Add(this.Label5);
            this.GroupCustom.Controls.Add(this.TextTag);
            resources.ApplyResources(this.GroupCustom, "GroupCustom");
            this.GroupCustom.Name = "GroupCustom";
            this.GroupCustom.TabStop = false;
            //
            //TextConfigDate
            //
            resources.ApplyResources(this.TextConfigDate, "TextConfigDate");
            this.TextConfigDate.Name = "TextConfigDate";
            //
            //Label13
            //
            resources.ApplyResources(this.Label13, "Label13");
            this.Label13.Name = "Label13";
            //
            //TextUserSign
            //
            resources.ApplyResources(this.TextUserSign, "TextUserSign");
            this.TextUserSign.Name = "TextUserSign";
            this.TextUserSign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextDevInfo_KeyDown);
            this.TextUserSign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextDevInfo_KeyPress);
            //
            //Label1
            //
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            //
            //Label5
            //
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            //
            //TextTag
            //
            resources.ApplyResources(this.TextTag, "TextTag");
            this.TextTag.Name = "TextTag";
            this.TextTag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextDevInfo_KeyDown);
            this.TextTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextDevInfo_KeyPress);
            //
            //GroupRange
            //
            this.GroupRange.Controls.Add(this.GroupBox2);
            this.GroupRange.Controls.Add(this.TextBoxLowerRange);
            this.GroupRange.Controls.Add(this.LabelSensorLimit);
            this.GroupRange.Controls.Add(this.LabelRangeUpperUnit);
            this.GroupRange.Controls.Add(this.LabelRangeLowerUnit);
            this.GroupRange.Controls.Add(this.Label4);
            this.GroupRange.Controls.Add(this.Label3);
            this.GroupRange.Controls.Add(this.TextBoxRangeUpper);
            resources.ApplyResources(this.GroupRange, "GroupRange");
            this.GroupRange.Name = "GroupRange";
            this.GroupRange.TabStop = false;
            //
            //GroupBox2
            //
            this.GroupBox2.Controls.Add(this.Label14);
            this.GroupBox2.Controls.Add(this.ComboFilterLevel);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            //
            //Label14
            //
            resources.ApplyResources(this.Label14, "Label14");
            this.Label14.Name = "Label14";
            //
            //ComboFilterLevel
            //
            this.ComboFilterLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboFilterLevel.FormattingEnabled = true;
            this.ComboFilterLevel.Items.AddRange(new object[] {
	(resources.GetString("ComboFilterLevel.Items")),
	(resources.GetString("ComboFilterLevel.Items1")),
	(resources.GetString("ComboFilterLevel.Items2")),
	(resources.GetString("ComboFilterLevel.Items3")),
	(resources.GetString("ComboFilterLevel.Items4")),
	(resources.GetString("ComboFilterLevel.Items5")),
	(resources.GetString("ComboFilterLevel.Items6")),
	(resources.GetString("ComboFilterLevel.Items7")),
	(resources.GetString("ComboFilterLevel.Items8")),
	(resources.GetString("ComboFilterLevel.Items9")),
	(resources.GetString("ComboFilterLevel.Items10")),
	(resources.GetString("ComboFilterLevel.Items11")),
	(resources.GetString("ComboFilterLevel.Items12")),
	(resources.GetString("ComboFilterLevel.Items13")),
	(resources.GetString("ComboFilterLevel.Items14")),
	(resources.GetString("ComboFilterLevel.Items15")),
	(resources.GetString("ComboFilterLevel.Items16"))
});
            resources.ApplyResources(this.ComboFilterLevel, "ComboFilterLevel");
            this.ComboFilterLevel.Name = "ComboFilterLevel";
            //
            //TextBoxLowerRange
            //
            resources.ApplyResources(this.TextBoxLowerRange, "TextBoxLowerRange");
            this.TextBoxLowerRange.Name = "TextBoxLowerRange";
            this.TextBoxLowerRange.Leave += new System.EventHandler(this.TextRangeLowerNew_Leave);
            this.TextBoxLowerRange.Validating += new System.ComponentModel.CancelEventHandler(this.TextRangeLowerNew_Validating);
            //
            //LabelSensorLimit
            //
            resources.ApplyResources(this.LabelSensorLimit, "LabelSensorLimit");
            this.LabelSensorLimit.Name = "LabelSensorLimit";
            //
            //LabelRangeUpperUnit
            //
            resources.ApplyResources(this.LabelRangeUpperUnit, "LabelRangeUpperUnit");
            this.LabelRangeUpperUnit.Name = "LabelRangeUpperUnit";
            //
            //LabelRangeLowerUnit
            //
            resources.ApplyResources(this.LabelRangeLowerUnit, "LabelRangeLowerUnit");
            this.LabelRangeLowerUnit.Name = "LabelRangeLowerUnit";
            //
            //Label4
            //
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            //
            //Label3
            //
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            //
            //TextBoxRangeUpper
            //
            resources.ApplyResources(this.TextBoxRangeUpper, "TextBoxRangeUpper");
            this.TextBoxRangeUpper.Name = "TextBoxRangeUpper";
            this.TextBoxRangeUpper.Leave += new System.EventHandler(this.TextRangeUpper_Leave);
            this.TextBoxRangeUpper.Validating += new System.ComponentModel.CancelEventHandler(this.TextRangeUpper_Validating);
            //
            //TabErrorCorrection
            //
            this.TabErrorCorrection.Controls.Add(this.GroupBoxErrorCorrectionType);
            resources.ApplyResources(this.TabErrorCorrection, "TabErrorCorrection");
            this.TabErrorCorrection.Name = "TabErrorCorrection";
            this.TabErrorCorrection.UseVisualStyleBackColor = true;
            //
            //GroupBoxErrorCorrectionType
            //
            this.GroupBoxErrorCorrectionType.Controls.Add(this.labelSystemCorrectionCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.GroupErrorCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.labelSystemError);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.label17);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.labelSystemCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.label19);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.RadioButtonSystemErrorCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.PictureBoxSystemCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.label20);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.RadioButtonSensorErrorCorrection);
            this.GroupBoxErrorCorrectionType.Controls.Add(this.PictureBox1);
            this.GroupBoxErrorCorrectionType.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.GroupBoxErrorCorrectionType, "GroupBoxErrorCorrectionType");
            this.GroupBoxErrorCorrectionType.Name = "GroupBoxErrorCorrectionType";
            this.GroupBoxErrorCorrectionType.TabStop = false;
            //
            //labelSystemCorrectionCorrection
            //
            resources.ApplyResources(this.labelSystemCorrectionCorrection, "labelSystemCorrectionCorrection");
            this.labelSystemCorrectionCorrection.Name = "labelSystemCorrectionCorrection";
            //
            //GroupErrorCorrection
            //
            this.GroupErrorCorrection.Controls.Add(this.buttonDefaultSystemValue);
            this.GroupErrorCorrection.Controls.Add(this.textBoxMeasuredValueLower);
            this.GroupErrorCorrection.Controls.Add(this.textBoxMeasuredValueUpper);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorCorrectionLowerReferenceUnit);
            this.GroupErrorCorrection.Controls.Add(this.LabelMeasureLower);
            this.GroupErrorCorrection.Controls.Add(this.TextBoxReferenceLow);
            this.GroupErrorCorrection.Controls.Add(this.LabelMeasureUpper);
            this.GroupErrorCorrection.Controls.Add(this.LabelReferensLower);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorCorrectionUpperReferenceUnit);
            this.GroupErrorCorrection.Controls.Add(this.TextBoxReferenceHigh);
            this.GroupErrorCorrection.Controls.Add(this.LabelReferensHigher);
            this.GroupErrorCorrection.Controls.Add(this.ButtonMeasureLower);
            this.GroupErrorCorrection.Controls.Add(this.ButtonMeasureUpper);
            this.GroupErrorCorrection.Controls.Add(this.CheckBoxErrorCorrection);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorLimit);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorUpperUnit);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorLowerUnit);
            this.GroupErrorCorrection.Controls.Add(this.LabelSensorUpperValue);
            this.GroupErrorCorrection.Controls.Add(this.LabelSensorLowerValue);
            this.GroupErrorCorrection.Controls.Add(this.TextErrorUpper);
            this.GroupErrorCorrection.Controls.Add(this.TextErrorLower);
            resources.ApplyResources(this.GroupErrorCorrection, "GroupErrorCorrection");
            this.GroupErrorCorrection.Name = "GroupErrorCorrection";
            this.GroupErrorCorrection.TabStop = false;
            //
            //buttonDefaultSystemValue
            //
            resources.ApplyResources(this.buttonDefaultSystemValue, "buttonDefaultSystemValue");
            this.buttonDefaultSystemValue.Name = "buttonDefaultSystemValue";
            this.buttonDefaultSystemValue.UseVisualStyleBackColor = true;
            this.buttonDefaultSystemValue.Click += new System.EventHandler(this.buttonDefaultSystemValue_Click);
            //
            //textBoxMeasuredValueLower
            //
            resources.ApplyResources(this.textBoxMeasuredValueLower, "textBoxMeasuredValueLower");
            this.textBoxMeasuredValueLower.Name = "textBoxMeasuredValueLower";
            //
            //textBoxMeasuredValueUpper
            //
            resources.ApplyResources(this.textBoxMeasuredValueUpper, "textBoxMeasuredValueUpper");
            this.textBoxMeasuredValueUpper.Name = "textBoxMeasuredValueUpper";
            //
            //LabelErrorCorrectionLowerReferenceUnit
            //
            resources.ApplyResources(this.LabelErrorCorrectionLowerReferenceUnit, "LabelErrorCorrectionLowerReferenceUnit");
            this.LabelErrorCorrectionLowerReferenceUnit.Name = "LabelErrorCorrectionLowerReferenceUnit";
            //
            //LabelMeasureLower
            //
            resources.ApplyResources(this.LabelMeasureLower, "LabelMeasureLower");
            this.LabelMeasureLower.Name = "LabelMeasureLower";
            //
            //TextBoxReferenceLow
            //
            resources.ApplyResources(this.TextBoxReferenceLow, "TextBoxReferenceLow");
            this.TextBoxReferenceLow.Name = "TextBoxReferenceLow";
            //
            //LabelMeasureUpper
            //
            resources.ApplyResources(this.LabelMeasureUpper, "LabelMeasureUpper");
            this.LabelMeasureUpper.Name = "LabelMeasureUpper";
            //
            //LabelReferensLower
            //
            resources.ApplyResources(this.LabelReferensLower, "LabelReferensLower");
            this.LabelReferensLower.Name = "LabelReferensLower";
            //
            //LabelErrorCorrectionUpperReferenceUnit
            //
            resources.ApplyResources(this.LabelErrorCorrectionUpperReferenceUnit, "LabelErrorCorrectionUpperReferenceUnit");
            this.LabelErrorCorrectionUpperReferenceUnit.Name = "LabelErrorCorrectionUpperReferenceUnit";
            //
            //TextBoxReferenceHigh
            //
            resources.ApplyResources(this.TextBoxReferenceHigh, "TextBoxReferenceHigh");
            this.TextBoxReferenceHigh.Name = "TextBoxReferenceHigh";
            //
            //LabelReferensHigher
            //
            resources.ApplyResources(this.LabelReferensHigher, "LabelReferensHigher");
            this.LabelReferensHigher.Name = "LabelReferensHigher";
            //
            //ButtonMeasureLower
            //
            resources.ApplyResources(this.ButtonMeasureLower, "ButtonMeasureLower");
            this.ButtonMeasureLower.Name = "ButtonMeasureLower";
            this.ButtonMeasureLower.UseVisualStyleBackColor = true;
            this.ButtonMeasureLower.Click += new System.EventHandler(this.ButtonMeasureLower_Click);
            //
            //ButtonMeasureUpper
            //
            resources.ApplyResources(this.ButtonMeasureUpper, "ButtonMeasureUpper");
            this.ButtonMeasureUpper.Name = "ButtonMeasureUpper";
            this.ButtonMeasureUpper.UseVisualStyleBackColor = true;
            this.ButtonMeasureUpper.Click += new System.EventHandler(this.ButtonMeasureUpper_Click);
            //
            //CheckBoxErrorCorrection
            //
            resources.ApplyResources(this.CheckBoxErrorCorrection, "CheckBoxErrorCorrection");
            this.CheckBoxErrorCorrection.Name = "CheckBoxErrorCorrection";
            this.CheckBoxErrorCorrection.UseVisualStyleBackColor = true;
            this.CheckBoxErrorCorrection.CheckedChanged += new System.EventHandler(this.CheckBoxErrorCorrection_CheckedChanged_1);
            //
            //LabelErrorLimit
            //
            resources.ApplyResources(this.LabelErrorLimit, "LabelErrorLimit");
            this.LabelErrorLimit.Name = "LabelErrorLimit";
            //
            //LabelErrorUpperUnit
            //
            resources.ApplyResources(this.LabelErrorUpperUnit, "LabelErrorUpperUnit");
            this.LabelErrorUpperUnit.Name = "LabelErrorUpperUnit";
            //
            //LabelErrorLowerUnit
            //
            resources.ApplyResources(this.LabelErrorLowerUnit, "LabelErrorLowerUnit");
            this.LabelErrorLowerUnit.Name = "LabelErrorLowerUnit";
            //
            //LabelSensorUpperValue
            //
            resources.ApplyResources(this.LabelSensorUpperValue, "LabelSensorUpperValue");
            this.LabelSensorUpperValue.Name = "LabelSensorUpperValue";
            //
            //LabelSensorLowerValue
            //
            resources.ApplyResources(this.LabelSensorLowerValue, "LabelSensorLowerValue");
            this.LabelSensorLowerValue.Name = "LabelSensorLowerValue";
            //
            //TextErrorUpper
            //
            resources.ApplyResources(this.TextErrorUpper, "TextErrorUpper");
            this.TextErrorUpper.Name = "TextErrorUpper";
            this.TextErrorUpper.Leave += new System.EventHandler(this.TextError_Leave);
            this.TextErrorUpper.Validating += new System.ComponentModel.CancelEventHandler(this.TextError_Validating);
            //
            //TextErrorLower
            //
            resources.ApplyResources(this.TextErrorLower, "TextErrorLower");
            this.TextErrorLower.Name = "TextErrorLower";
            this.TextErrorLower.Leave += new System.EventHandler(this.TextError_Leave);
            this.TextErrorLower.Validating += new System.ComponentModel.CancelEventHandler(this.TextError_Validating);
            //
            //labelSystemError
            //
            resources.ApplyResources(this.labelSystemError, "labelSystemError");
            this.labelSystemError.Name = "labelSystemError";
            //
            //label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            //
            //labelSystemCorrection
            //
            resources.ApplyResources(this.labelSystemCorrection, "labelSystemCorrection");
            this.labelSystemCorrection.Name = "labelSystemCorrection";
            //
            //label19
            //
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            //
            //RadioButtonSystemErrorCorrection
            //
            resources.ApplyResources(this.RadioButtonSystemErrorCorrection, "RadioButtonSystemErrorCorrection");
            this.RadioButtonSystemErrorCorrection.Name = "RadioButtonSystemErrorCorrection";
            this.RadioButtonSystemErrorCorrection.UseVisualStyleBackColor = true;
            this.RadioButtonSystemErrorCorrection.CheckedChanged += new System.EventHandler(this.RadioButtonSystemErrorCorrection_CheckedChanged);
            //
            //PictureBoxSystemCorrection
            //
            resources.ApplyResources(this.PictureBoxSystemCorrection, "PictureBoxSystemCorrection");
            this.PictureBoxSystemCorrection.Image = ((System.Drawing.Image)global::MineTra.My.Resources.Resources.SystemErrorC520);
            this.PictureBoxSystemCorrection.Name = "PictureBoxSystemCorrection";
            this.PictureBoxSystemCorrection.TabStop = false;
            //
            //label20
            //
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            //
            //RadioButtonSensorErrorCorrection
            //
            resources.ApplyResources(this.RadioButtonSensorErrorCorrection, "RadioButtonSensorErrorCorrection");
            this.RadioButtonSensorErrorCorrection.Checked = true;
            this.RadioButtonSensorErrorCorrection.Name = "RadioButtonSensorErrorCorrection";
            this.RadioButtonSensorErrorCorrection.TabStop = true;
            this.RadioButtonSensorErrorCorrection.UseVisualStyleBackColor = true;
            this.RadioButtonSensorErrorCorrection.CheckedChanged += new System.EventHandler(this.RadioButtonSensorErrorCorrection_CheckedChanged);
            //
            //PictureBox1
            //
            resources.ApplyResources(this.PictureBox1, "PictureBox1");
            this.PictureBox1.Image = ((System.Drawing.Image)global::MineTra.My.Resources.Resources.SensorError);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.TabStop = false;
            //
            //TabLogAndSimulation
            //
            this.TabLogAndSimulation.Controls.Add(this.groupBoxMonitor);
            this.TabLogAndSimulation.Controls.Add(this.groupBoxSimulation);
            resources.ApplyResources(this.TabLogAndSimulation, "TabLogAndSimulation");
            this.TabLogAndSimulation.Name = "TabLogAndSimulation";
            this.TabLogAndSimulation.UseVisualStyleBackColor = true;
            //
            //groupBoxMonitor
            //
            this.groupBoxMonitor.Controls.Add(this.progressBarLogToFile);
            this.groupBoxMonitor.Controls.Add(this.progressBarLog);
            this.groupBoxMonitor.Controls.Add(this.textBoxMonitorSensorStatus);
            this.groupBoxMonitor.Controls.Add(this.label7);
            this.groupBoxMonitor.Controls.Add(this.label29);
            this.groupBoxMonitor.Controls.Add(this.labelLogTemperature);
            this.groupBoxMonitor.Controls.Add(this.label27);
            this.groupBoxMonitor.Controls.Add(this.label25);
            this.groupBoxMonitor.Controls.Add(this.label24);
            this.groupBoxMonitor.Controls.Add(this.textBoxSampling);
            this.groupBoxMonitor.Controls.Add(this.textBoxMonitor202CurrentLoop);
            this.groupBoxMonitor.Controls.Add(this.textBoxMonitor202Temperature);
            this.groupBoxMonitor.Controls.Add(this.label23);
            this.groupBoxMonitor.Controls.Add(this.label21);
            this.groupBoxMonitor.Controls.Add(this.buttonSave202Samples);
            this.groupBoxMonitor.Controls.Add(this.buttonStopMonitor);
            this.groupBoxMonitor.Controls.Add(this.buttonStartMonitor);
            resources.ApplyResources(this.groupBoxMonitor, "groupBoxMonitor");
            this.groupBoxMonitor.Name = "groupBoxMonitor";
            this.groupBoxMonitor.TabStop = false;
            //
            //progressBarLogToFile
            //
            resources.ApplyResources(this.progressBarLogToFile, "progressBarLogToFile");
            this.progressBarLogToFile.Name = "progressBarLogToFile";
            this.progressBarLogToFile.Step = 1;
            this.progressBarLogToFile.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            //
            //progressBarLog
            //
            resources.ApplyResources(this.progressBarLog, "progressBarLog");
            this.progressBarLog.Name = "progressBarLog";
            this.progressBarLog.Step = 1;
            this.progressBarLog.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            //
            //textBoxMonitorSensorStatus
            //
            resources.ApplyResources(this.textBoxMonitorSensorStatus, "textBoxMonitorSensorStatus");
            this.textBoxMonitorSensorStatus.Name = "textBoxMonitorSensorStatus";
            this.textBoxMonitorSensorStatus.TabStop = false;
            //
            //label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            //
            //label29
            //
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            //
            //labelLogTemperature
            //
            resources.ApplyResources(this.labelLogTemperature, "labelLogTemperature");
            this.labelLogTemperature.Name = "labelLogTemperature";
            //
            //label27
            //
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            //
            //label25
            //
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            //
            //label24
            //
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            //
            //textBoxSampling
            //
            resources.ApplyResources(this.textBoxSampling, "textBoxSampling");
            this.textBoxSampling.Name = "textBoxSampling";
            //
            //textBoxMonitor202CurrentLoop
            //
            resources.ApplyResources(this.textBoxMonitor202CurrentLoop, "textBoxMonitor202CurrentLoop");
            this.textBoxMonitor202CurrentLoop.Name = "textBoxMonitor202CurrentLoop";
            this.textBoxMonitor202CurrentLoop.TabStop = false;
            //
            //textBoxMonitor202Temperature
            //
            resources.ApplyResources(this.textBoxMonitor202Temperature, "textBoxMonitor202Temperature");
            this.textBoxMonitor202Temperature.Name = "textBoxMonitor202Temperature";
            this.textBoxMonitor202Temperature.TabStop = false;
            //
            //label23
            //
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            //
            //label21
            //
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            //
            //buttonSave202Samples
            //
            resources.ApplyResources(this.buttonSave202Samples, "buttonSave202Samples");
            this.buttonSave202Samples.Name = "buttonSave202Samples";
            this.buttonSave202Samples.UseVisualStyleBackColor = true;
            this.buttonSave202Samples.Click += new System.EventHandler(this.buttonSave202Samples_Click);
            //
            //buttonStopMonitor
            //
            resources.ApplyResources(this.buttonStopMonitor, "buttonStopMonitor");
            this.buttonStopMonitor.Name = "buttonStopMonitor";
            this.buttonStopMonitor.UseVisualStyleBackColor = true;
            this.buttonStopMonitor.Click += new System.EventHandler(this.buttonStopMonitor_Click);
            //
            //buttonStartMonitor
            //
            resources.ApplyResources(this.buttonStartMonitor, "buttonStartMonitor");
            this.buttonStartMonitor.Name = "buttonStartMonitor";
            this.buttonStartMonitor.UseVisualStyleBackColor = true;
            this.buttonStartMonitor.Click += new System.EventHandler(this.buttonStartMonitor_Click);
            //
            //groupBoxSimulation
            //
            this.groupBoxSimulation.Controls.Add(this.label15);
            this.groupBoxSimulation.Controls.Add(this.label2);
            this.groupBoxSimulation.Controls.Add(this.labelSimulationSpann);
            this.groupBoxSimulation.Controls.Add(this.labelSimulationCurrent);
            this.groupBoxSimulation.Controls.Add(this.textBoxSimulationCurrent);
            this.groupBoxSimulation.Controls.Add(this.buttonStopSimulation);
            this.groupBoxSimulation.Controls.Add(this.buttonStartSimulation);
            resources.ApplyResources(this.groupBoxSimulation, "groupBoxSimulation");
            this.groupBoxSimulation.Name = "groupBoxSimulation";
            this.groupBoxSimulation.TabStop = false;
            //
            //label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            //
            //label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            //labelSimulationSpann
            //
            resources.ApplyResources(this.labelSimulationSpann, "labelSimulationSpann");
            this.labelSimulationSpann.Name = "labelSimulationSpann";
            //
            //labelSimulationCurrent
            //
            resources.ApplyResources(this.labelSimulationCurrent, "labelSimulationCurrent");
            this.labelSimulationCurrent.Name = "labelSimulationCurrent";
            //
            //textBoxSimulationCurrent
            //
            resources.ApplyResources(this.textBoxSimulationCurrent, "textBoxSimulationCurrent");
            this.textBoxSimulationCurrent.Name = "textBoxSimulationCurrent";
            this.textBoxSimulationCurrent.Leave += new System.EventHandler(this.textBoxSimulationCurrent_Leave);
            this.textBoxSimulationCurrent.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSimulationCurrent_Validating);
            //
            //buttonStopSimulation
            //
            resources.ApplyResources(this.buttonStopSimulation, "buttonStopSimulation");
            this.buttonStopSimulation.Name = "buttonStopSimulation";
            this.buttonStopSimulation.UseVisualStyleBackColor = true;
            this.buttonStopSimulation.Click += new System.EventHandler(this.buttonStopSimulation_Click);
            //
            //buttonStartSimulation
            //
            resources.ApplyResources(this.buttonStartSimulation, "buttonStartSimulation");
            this.buttonStartSimulation.Name = "buttonStartSimulation";
            this.buttonStartSimulation.UseVisualStyleBackColor = true;
            this.buttonStartSimulation.Click += new System.EventHandler(this.buttonStartSimulation_Click);
            //
            //labelTranmitterName
            //
            resources.ApplyResources(this.labelTranmitterName, "labelTranmitterName");
            this.labelTranmitterName.Name = "labelTranmitterName";
            //
            //Form_202
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelTranmitterName);
            this.Controls.Add(this.GroupSensorShort);
            this.Controls.Add(this.TabControl);
            this.IsValidationOk = true;
            this.Name = "Form_202";
            this.Load += new System.EventHandler(this.Form202_Load);
            this.Leave += new System.EventHandler(this.Form_202_Leave);
            this.GroupSensorShort.ResumeLayout(false);
            this.GroupSensorShort.PerformLayout();
            this.TabControl.ResumeLayout(false);
            this.TabPageConfiguration.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupErrorMonitoring.ResumeLayout(false);
            this.GroupSensorBreak.ResumeLayout(false);
            this.GroupSensorBreak.PerformLayout();
            this.GroupCustom.ResumeLayout(false);
            this.GroupCustom.PerformLayout();
            this.GroupRange.ResumeLayout(false);
            this.GroupRange.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.TabErrorCorrection.ResumeLayout(false);
            this.GroupBoxErrorCorrectionType.ResumeLayout(false);
            this.GroupBoxErrorCorrectionType.PerformLayout();
            this.GroupErrorCorrection.ResumeLayout(false);
            this.GroupErrorCorrection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSystemCorrection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.TabLogAndSimulation.ResumeLayout(false);
            this.groupBoxMonitor.ResumeLayout(false);
            this.groupBoxMonitor.PerformLayout();
            this.groupBoxSimulation.ResumeLayout(false);
            this.groupBoxSimulation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
