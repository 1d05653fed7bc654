/*
 * Shows live readings from a two-channel transmitter and can log them to a semicolon-separated
 * file. Load asks the transmitter to start monitoring, sets unit labels, and disables options for
 * channels that are not configured. After the one-shot start timer (2000 ms), a 200 ms timer
 * copies the raw values shown by FormParameter.Default into this form's read-only boxes,
 * converting them as it goes. A separate log timer, started by Button2_Click, appends one line per
 * tick built from those displayed boxes, so the file holds whatever the update timer last wrote.
 * The LogToFile flag and LogWriterUser are shared: the start branch of Button2_Click opens the
 * writer, and its stop branch closes it, which FormClosing also triggers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MineTra.Properties;
using MineTra;
using MineTra.My.Resources;

namespace MineTra
{
    public partial class FormMonitoring220
    {
        /// <summary>
        /// The transmitter is only stored here. Load calls MonitoringTransmitter on it, so
        /// InitializeComponent must have created the controls before Load configures them.
        /// </summary>
        public FormMonitoring220(TransmitterBase transmitter)
        {
            InitializeComponent();
            m_Transmitter = transmitter;
        }

        public void FormMonitoring220_Load(object sender, EventArgs e)
        {
            Text = Module1.transmitterName;
            // Built from the saved setting and used for every temperature unit label below, so all
            // temperatures display in the same unit.
            TemperatureUnit defaultTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            m_Transmitter.MonitoringTransmitter();
            // A null Channel1 means the channel is not configured. Its unit is blanked and both
            // its value and status logging checkboxes are unchecked and disabled.
            // TimerLogToFile_Tick relies on this, because it reads Channel1.Input only when
            // CheckBoxLogInputSignalCh1 is checked.
            if (ModuleC220Globals.UserConfigurationReadWrite.Channel1 is null)
            {
                LabelInputSignalsCh1Unit.Text = "";
                CheckBoxLogInputSignalCh1.Checked = false;
                CheckBoxLogInputSignalCh1.Enabled = false;
                CheckBox1.Checked = false;
                CheckBox1.Enabled = false;
            }
            else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature)
            {
                LabelInputSignalsCh1Unit.Text = defaultTemperatureUnit.ToString();
            }
            else
            {
                LabelInputSignalsCh1Unit.Text = ModuleC220Globals.UserConfigurationReadWrite.Channel1.MaxLimit.Unit.ToString();
            }
            if (ModuleC220Globals.UserConfigurationReadWrite.Channel2 is null)
            {
                LabelInputSignalsCh2Unit.Text = "";
                CheckBoxLogInputSignalCh2.Checked = false;
                CheckBoxLogInputSignalCh2.Enabled = false;
                CheckBox2.Checked = false;
                CheckBox2.Enabled = false;
            }
            else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
            {
                LabelInputSignalsCh2Unit.Text = defaultTemperatureUnit.ToString();
            }
            else
            {
                LabelInputSignalsCh2Unit.Text = ModuleC220Globals.UserConfigurationReadWrite.Channel2.MaxLimit.Unit.ToString();
            }
            LabelDiffTempUnit.Text = defaultTemperatureUnit.ToString();
            // The single | evaluates both null tests, which is harmless here. The difference
            // reading keeps a unit only when both channels exist and both measure temperature; in
            // every other case its logging is unchecked and disabled, and its box and unit are
            // cleared.
            if (!(ModuleC220Globals.UserConfigurationReadWrite.Channel1 is null | ModuleC220Globals.UserConfigurationReadWrite.Channel2 is null))
            {
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature & ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
                {
                    LabelDifUnit.Text = defaultTemperatureUnit.ToString();
                }
                else
                {
                    CheckBoxLogDiff.Checked = false;
                    CheckBoxLogDiff.Enabled = false;
                    TextBoxDif.Text = "";
                    LabelDifUnit.Text = "";
                }
            }
            else
            {
                CheckBoxLogDiff.Checked = false;
                CheckBoxLogDiff.Enabled = false;
                TextBoxDif.Text = "";
                LabelDifUnit.Text = "";
            }
            // The same FormParameter handler is called again from Close_FormClosing while
            // closeConnection is true, so the two calls bracket the life of this form.
            FormParameter.Default.ButtonUserLog_Click(sender, e);
            closeConnection = true;
            LabelStatus.Text = "Connecting to transmitter";
            // Readings start only after TimerWaitToStart fires once, which then hands over to
            // TimerUpdateForm.
            TimerWaitToStart.Enabled = true;
        }
        
        public void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Stops polling. If a log file is open, it is closed through the stop branch of
        /// Button2_Click.
        /// </summary>
        public void Close_FormClosing(object sender, FormClosingEventArgs e)
        {
            // closeConnection is set in Load and not cleared here, so the paired call runs on
            // every close that follows a completed Load.
            if (closeConnection)
            {
                FormParameter.Default.ButtonUserLog_Click(sender, e);
            }
            // Refreshing stops before the log is closed, so the boxes the log reads no longer
            // change.
            TimerUpdateForm.Enabled = false;
            if (LogToFile)
            {
                // LogToFile being true means this call takes the stop branch and closes the
                // writer.
                Button2_Click(sender, e);
            }
        }

        public void TimerWaitToStart_Tick(object sender, EventArgs e)
        {
            // Enabling the update timer and disabling itself makes this tick run once per Load.
            TimerUpdateForm.Enabled = true;
            TimerWaitToStart.Enabled = false;
        }

        /// <summary>
        /// Each source box holds a raw integer followed by a space and more text. Only the part
        /// before the first space is parsed and scaled, while "Not valid" and empty text are copied
        /// through unchanged. Everything sits in one try block. An exception ends the tick silently
        /// and leaves the later boxes with their previous text; for example, text with no space
        /// makes IndexOf return -1 and Remove throw.
        /// </summary>
        public void TimerUpdateForm_Tick(object sender, EventArgs e)
        {
            TextBox1.Text = FormParameter.Default.TextBoxStatusChannel1.Text;
            TextBox2.Text = FormParameter.Default.TextBoxStatusChannel2.Text;
            var defaultTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            try
            {
                string Channel1logged;
                if (FormParameter.Default.TextBoxLogFiled_2.Text == "Not valid")
                {
                    TextBoxInputSignalsCh1.Text = "Not valid";
                    Channel1logged = "Not valid";
                }
                else if (string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_2.Text))
                {
                    TextBoxInputSignalsCh1.Text = "";
                    Channel1logged = "";
                }
                else
                {
                    int indexCharPos;
                    // Temperatures arrive in hundredths of a kelvin: 29315 becomes 293.15 K. That
                    // is then formatted in the user's unit with at most two decimals, so it shows
                    // as 20 in Celsius.
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature)
                    {
                        Channel1logged = FormParameter.Default.TextBoxLogFiled_2.Text;
                        indexCharPos = Channel1logged.IndexOf(" ");
                        Channel1logged = Channel1logged.Remove(indexCharPos);
                        var Channel1PV = Convert.ToDecimal(Channel1logged);
                        Channel1logged = (new AbsoluteTemperature(Channel1PV / 100m, TemperatureUnit.K)).ToString("0.##", defaultTemperatureUnit);
                        TextBoxInputSignalsCh1.Text = Channel1logged;
                    }
                    else
                    {
                        // Other inputs are 24-bit two's-complement counts in thousandths. Example:
                        // 16777214 exceeds 8388608, so it becomes 16777215 - 16777214 + 1 = 2,
                        // negated to -2, then shown as -0.002. 5000 stays positive and shows as 5,
                        // and because the comparison is strict, 8388608 itself stays positive.
                        Channel1logged = FormParameter.Default.TextBoxLogFiled_2.Text;
                        indexCharPos = Channel1logged.IndexOf(" ");
                        Channel1logged = Channel1logged.Remove(indexCharPos);
                        var Channel1PV = Convert.ToUInt32(Channel1logged);
                        decimal Channel1hex = Channel1PV;
                        if (Convert.ToInt32(Channel1PV) > 8388608)
                        {
                            Channel1PV = (16777215U - Channel1PV) + 1u;
                            Channel1hex = -Convert.ToInt32(Channel1PV);
                        }
                        Channel1hex /= 1000m;
                        Channel1logged = Channel1hex.ToString();
                        TextBoxInputSignalsCh1.Text = Channel1logged;
                    }
                    // The status shows "connected" only when channel 1 yields a numeric value;
                    // "Not valid" or empty text leaves the label as it was.
                    LabelStatus.Text = string.Concat(Module1.transmitterName, " connected");
                }
                string Channel2logged;
                // Channel 2 is read only when it is configured; otherwise its box keeps its
                // current text, which is empty from the designer.
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel2 != null)
                {
                    if (FormParameter.Default.TextBoxLogFiled_3.Text == "Not valid")
                    {
                        TextBoxInputSignalsCh2.Text = "Not valid";
                        Channel2logged = "Not valid";
                    }
                    else if (string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_3.Text))
                    {
                        TextBoxInputSignalsCh2.Text = "";
                        Channel2logged = "";
                        // Empty channel 2 text is the only case that sets "not connected", and it
                        // overrides what channel 1 set earlier in the same tick.
                        LabelStatus.Text = string.Concat(Module1.transmitterName, " not connected");
                    }
                    else
                    {
                        int indexCharPos;
                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
                        {
                            Channel2logged = FormParameter.Default.TextBoxLogFiled_3.Text;
                            indexCharPos = Channel2logged.IndexOf(" ");
                            Channel2logged = Channel2logged.Remove(indexCharPos);
                            var Channel2PV = Convert.ToDecimal(Channel2logged);
                            Channel2logged = (new AbsoluteTemperature(Channel2PV / 100m, TemperatureUnit.K)).ToString("0.##", defaultTemperatureUnit);
                            TextBoxInputSignalsCh2.Text = Channel2logged;
                        }
                        else
                        {
                            Channel2logged = FormParameter.Default.TextBoxLogFiled_3.Text;
                            indexCharPos = Channel2logged.IndexOf(" ");
                            Channel2logged = Channel2logged.Remove(indexCharPos);
                            var Channel2PV = Convert.ToUInt32(Channel2logged);
                            decimal Channel2hex = Channel2PV;
                            if (Convert.ToInt32(Channel2PV) > 8388608)
                            {
                                Channel2PV = (16777215U - Channel2PV) + 1u;
                                Channel2hex = -Convert.ToInt32(Channel2PV);
                            }
                            Channel2hex /= 1000m;
                            Channel2logged = Channel2hex.ToString();
                            TextBoxInputSignalsCh2.Text = Channel2logged;
                        }
                    }
                }
                if (!(ModuleC220Globals.UserConfigurationReadWrite.Channel1 is null | ModuleC220Globals.UserConfigurationReadWrite.Channel2 is null))
                {
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature & ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
                    {
                        string DifferenceTemp = FormParameter.Default.TextBoxLogFiled_5.Text;
                        if (DifferenceTemp == "Not valid" || string.IsNullOrEmpty(DifferenceTemp))
                        {
                            TextBoxDif.Text = DifferenceTemp;
                        }
                        else
                        {
                            int indexCharPos = DifferenceTemp.IndexOf(" ");
                            DifferenceTemp = DifferenceTemp.Remove(indexCharPos);
                            double DifferenceTempPV = Convert.ToDouble(DifferenceTemp);
                            // The raw difference is in hundredths offset by 273.15: 29815 gives
                            // 298.15 - 273.15 = 25. That value is passed as a
                            // DifferenceTemperature in kelvin and formatted in the user's unit.
                            DifferenceTempPV = DifferenceTempPV / 100.0d - 273.15d;
                            TextBoxDif.Text = (new DifferenceTemperature(DifferenceTempPV, TemperatureUnit.K)).ToString("0.##", defaultTemperatureUnit);
                        }
                    }
                    else
                    {
                        TextBoxDif.Text = "";
                    }
                }
                // Terminal temperature uses the same hundredths-of-a-kelvin scaling as the channel
                // temperatures and is shown in TextBoxDiffTemp, which the designer labels Terminal
                // temp.
                string TerminalTempLog;
                if (FormParameter.Default.TextBoxLogFiled_6.Text == "Not valid")
                {
                    TextBoxDiffTemp.Text = "Not valid";
                    TerminalTempLog = "Not valid";
                }
                else if(string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_6.Text))
                {
                    TextBoxDiffTemp.Text = "";
                    TerminalTempLog = "";
                }
                else
                {
                    TerminalTempLog = FormParameter.Default.TextBoxLogFiled_6.Text;
                    int indexCharPos = TerminalTempLog.IndexOf(" ");
                    TerminalTempLog = TerminalTempLog.Remove(indexCharPos);
                    var TerminalTempPV = Convert.ToDecimal(TerminalTempLog);
                    TerminalTempLog = (new AbsoluteTemperature(TerminalTempPV / 100.0m, TemperatureUnit.K)).ToString("0.##", defaultTemperatureUnit);
                    TextBoxDiffTemp.Text = TerminalTempLog;
                }

                string CurrentLoopLog;
                if (FormParameter.Default.TextBoxLogFiled_4.Text == "Not valid")
                {
                    TextBoxCurrentLoop.Text = "Not valid";
                    CurrentLoopLog = "Not valid";
                }
                else if (string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_4.Text))
                {
                    TextBoxCurrentLoop.Text = "";
                    CurrentLoopLog = "";
                }
                else
                {
                    CurrentLoopLog = FormParameter.Default.TextBoxLogFiled_4.Text;
                    int indexCharPos = CurrentLoopLog.IndexOf(" ");
                    CurrentLoopLog = CurrentLoopLog.Remove(indexCharPos);
                    // Loop current arrives in thousandths of a milliampere, so 12000 becomes 12;
                    // the designer shows the mA unit beside the box.
                    var CurrentLoopPV = Convert.ToDecimal(CurrentLoopLog) / 1000.0m;
                    CurrentLoopLog = CurrentLoopPV.ToString();
                    TextBoxCurrentLoop.Text = CurrentLoopLog;
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Toggles file logging. The interval is read from TextBox3 with the current culture's
        /// decimal separator when logging starts, so "0,5" becomes 500 ms. A second call
        /// takes the stop branch and closes the writer.
        /// </summary>
        public void Button2_Click(object sender, EventArgs e)
        {
            if (LogToFile == false)
            {
                // This runs before the dialog opens. TextBox3_TextChanged keeps Button2 disabled
                // unless the text parses to a value from 0.5 to 600, so LogTime lands between 500
                // and 600000 ms.
                LogTime = double.Parse(TextBox3.Text) * 1000.0d;
                LogToFile = true;
                SaveFileDialog.DefaultExt = "csv";
                SaveFileDialog.Filter = "Text files (*.csv)|*.csv";
                SaveFileDialog.FileName = "*.csv";
                DialogResult dialogResult = SaveFileDialog.ShowDialog();
                // Cancelling clears the flag, so the next click starts over; the button text is
                // left unchanged.
                if (dialogResult != DialogResult.OK)
                {
                    LogToFile = false;
                    return;
                }
                string fileName = SaveFileDialog.FileName;
                try
                {
                    // Each value column except the sensor status columns reserves a second,
                    // unnamed column for its unit, matching the value;unit pairs written by
                    // TimerLogToFile_Tick. With both channels checked the header begins
                    // "Time;Channel 1;;Channel 2;", and the sensor status columns add one name
                    // each.
                    string Field1 = "";
                    Field1 = "Time";
                    if (CheckBoxLogInputSignalCh1.Checked)
                    {
                        Field1 = Field1 + ";Channel 1;";
                    }
                    if (CheckBoxLogInputSignalCh2.Checked)
                    {
                        Field1 = Field1 + ";Channel 2;";
                    }
                    if (CheckBoxLogDiff.Checked)
                    {
                        Field1 = Field1 + ";Diff temp;";
                    }
                    if (CheckBoxLogOutputSignalCurrentLoop.Checked)
                    {
                        Field1 = Field1 + ";Current loop;";
                    }
                    if (CheckBoxLogOutputSignalDiffTemp.Checked)
                    {
                        Field1 = Field1 + ";Terminal temp;";
                    }
                    if (CheckBox1.Checked)
                    {
                        Field1 += ";Sensor 1";
                    }
                    if (CheckBox2.Checked)
                    {
                        Field1 += ";Sensor 2";
                    }
                    // The StreamWriter(string) constructor overwrites an existing file. WriteLine
                    // plus the explicit "\r\n" leaves an empty line after the header.
                    LogWriterUser = new System.IO.StreamWriter(fileName);
                    LogWriterUser.WriteLine(Field1 + "\r\n");
                    // Convert.ToInt32 rounds LogTime to whole milliseconds; the default "0,5"
                    // gives 500.
                    TimerLogToFile.Interval = Convert.ToInt32(LogTime);
                    TimerLogToFile.Enabled = true;
                }
                catch (Exception ex)
                {
                    // On failure the error is shown, but LogToFile stays true and the button still
                    // switches to "Stop log to file", so the next click runs the stop branch.
                    MessageBox.Show(ex.ToString());
                }
                Button2.Text = "Stop log to file";
            }
            else
            {
                LogToFile = false;
                TimerLogToFile.Enabled = false;
                Button2.Text = "Start log to file";
                try
                {
                    // Close sits inside an empty catch, so a writer that was never opened raises
                    // nothing from here.
                    LogWriterUser.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Builds one line from the values TimerUpdateForm last displayed rather than from
        /// FormParameter, so rows between refreshes repeat the latest values. Columns are appended
        /// in the same order as the header built in Button2_Click, and the checkbox states are read
        /// again on every tick.
        /// </summary>
        public void TimerLogToFile_Tick(object sender, EventArgs e)
        {
            // DateTime.Now.ToString uses the current culture's date and time format.
            string DateAndTimeToday = DateTime.Now.ToString();
            var defaultTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            LineText = DateAndTimeToday.ToString();
            if (CheckBoxLogInputSignalCh1.Checked)
            {
                string Unit;
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Temperature)
                {
                    Unit = defaultTemperatureUnit.ToString();
                }
                else
                {
                    Unit = ModuleC220Globals.UserConfigurationReadWrite.Channel1.MaxLimit.Unit.ToString();
                }
                // Temperature units are mapped to a word for the file; any other unit text falls
                // back to the channel's MaxLimit unit text.
                if (Unit.StartsWith("°C"))
                {
                    Unit = "Celsius";
                }
                else if (Unit.StartsWith("°F"))
                {
                    Unit = "Fahreheit";
                }
                else if (Unit == "K")
                {
                    Unit = "Kelvin";
                }
                else
                {
                    Unit = ModuleC220Globals.UserConfigurationReadWrite.Channel1.MaxLimit.Unit.ToString();
                }
                // A value is written only when the status is "Sensor Ok" or "Errorcode off". Any
                // other status writes a two-space placeholder instead, so the unit still lands in
                // its own column.
                if (FormParameter.Default.TextBoxStatusChannel1.Text == "Sensor Ok")
                {
                    LineText = LineText + ";" + TextBoxInputSignalsCh1.Text + ";" + Unit;
                }
                else if (FormParameter.Default.TextBoxStatusChannel1.Text == "Errorcode off")
                {
                    LineText = LineText + ";" + TextBoxInputSignalsCh1.Text + ";" + Unit;
                }
                else
                {
                    LineText = LineText + ";  ;" + Unit;
                }
            }
            if (CheckBoxLogInputSignalCh2.Checked)
            {
                string Unit;
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Temperature)
                {
                    Unit = defaultTemperatureUnit.ToString();
                }
                else
                {
                    Unit = ModuleC220Globals.UserConfigurationReadWrite.Channel2.MaxLimit.Unit.ToString();
                }
                if (Unit.StartsWith("°C"))
                {
                    Unit = "Celsius";
                }
                else if (Unit.StartsWith("°F"))
                {
                    Unit = "Fahreheit";
                }
                else if (Unit == "K")
                {
                    Unit = "Kelvin";
                }
                else
                {
                    Unit = ModuleC220Globals.UserConfigurationReadWrite.Channel2.MaxLimit.Unit.ToString();
                }
                if (FormParameter.Default.TextBoxStatusChannel2.Text == "Sensor Ok")
                {
                    LineText = LineText + ";" + TextBoxInputSignalsCh2.Text + ";" + Unit;
                }
                else if (FormParameter.Default.TextBoxStatusChannel2.Text == "Errorcode off")
                {
                    LineText = LineText + ";" + TextBoxInputSignalsCh2.Text + ";" + Unit;
                }
                else
                {
                    LineText = LineText + ";  ;" + Unit;
                }
            }
            if (CheckBoxLogDiff.Checked)
            {
                // Diff temp always uses the user's temperature unit, mapped to a word the same way
                // as the channel units.
                string Unit = defaultTemperatureUnit.ToString();
                if (Unit.StartsWith("°C"))
                {
                    Unit = "Celsius";
                }
                else if (Unit.StartsWith("°F"))
                {
                    Unit = "Fahreheit";
                }
                else if (Unit == "K")
                {
                    Unit = "Kelvin";
                }
                else
                {
                    Unit = defaultTemperatureUnit.ToString();
                }
                LineText = LineText + ";" + TextBoxDif.Text + ";" + Unit;
            }
            if (CheckBoxLogOutputSignalCurrentLoop.Checked)
            {
                // The loop current always logs with the fixed unit "mA".
                LineText = LineText + ";" + TextBoxCurrentLoop.Text + ";" + "mA";
            }
            if (CheckBoxLogOutputSignalDiffTemp.Checked)
            {
                string Unit = defaultTemperatureUnit.ToString();
                if (Unit.StartsWith("°C"))
                {
                    Unit = "Celsius";
                }
                else if (Unit.StartsWith("°F"))
                {
                    Unit = "Fahreheit";
                }
                else if(Unit == "K")
                {
                    Unit = "Kelvin";
                }
                else
                {
                    Unit = defaultTemperatureUnit.ToString();
                }
                LineText = LineText + ";" + TextBoxDiffTemp.Text + ";" + Unit;
            }
            // Sensor status text takes a single column with no unit, matching the single header
            // column for it.
            if (CheckBox1.Checked)
            {
                LineText = LineText + ";" + TextBox1.Text;
            }
            if (CheckBox2.Checked)
            {
                LineText = LineText + ";" + TextBox2.Text;
            }
            // Each line ends with an explicit CRLF; nothing is flushed here, so lines reach the
            // file as the writer's buffer fills and when the stop branch closes it.
            LogWriterUser.Write(LineText + "\r\n");
        }

        /// <summary>
        /// Runs on every edit, and once during InitializeComponent when the designer sets "0,5".
        /// Button2 is enabled only for a number parsed in the current culture from 0.5 to 600
        /// inclusive. For example, "700" parses but is out of range, so OutsideRange is shown and
        /// the button disabled.
        /// </summary>
        public void TextBox3_TextChanged(object sender, EventArgs e)
        {
            var TextboxValue = new decimal();
            if (!decimal.TryParse(TextBox3.Text, out TextboxValue))
            {
                Label8.Text = My.Resources.Resources.InvalidValue;
                Label8.ForeColor = Color.Red;
                Button2.Enabled = false;
                return;
            }
            if(TextboxValue >= 0.5m & TextboxValue <= 600)
            {
                Label8.Text = "0,5 to 600 second";
                Label8.ForeColor = Color.Black;
                Button2.Enabled = true;
            }
            else
            {
                Label8.Text = My.Resources.Resources.OutsideRange;
                Label8.ForeColor = Color.Red;
                Button2.Enabled = false;
            }
        }

    }
}
