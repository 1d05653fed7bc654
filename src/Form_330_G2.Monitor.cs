/*
 * Drives the live monitoring, one-shot calibration measurement and CSV logging of a transmitter
 * through serial polling state machines run from Windows Forms timers. The monitor timer connects
 * if needed, then loops: it sends a log command, waits up to 500 ms for the shared
 * FormCommunication.AnswerFrom_9600_Port string, parses it with LogTransmitter, and writes status,
 * loop current and measured value into text boxes. The measure timer follows the same send/wait
 * path once and stores the reading as the upper or lower error-correction point. The CSV timer
 * reads only those text boxes, so it records whatever the monitor last displayed. The remaining
 * handlers reset calibration fields, stop activity when the form is left, and pick wiring diagrams
 * and sensor ranges from the two combo boxes.
 */
using static MineTra._330.SC1504;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
    public partial class Form_330_G2 : FormTransmitter
    {
        /// <summary>
        /// Runs one step of the monitor state machine per tick; LogMode330 holds the step between
        /// ticks, so each case finishes by choosing the next one. A normal cycle goes LogInit,
        /// LogConnect, LogWaitConnect, then alternates LogWriting and LogWaitingAnswer until the
        /// link fails or monitoring is stopped.
        /// </summary>
        private void timerLog_Tick(object sender, EventArgs e)
        {
            LogDataBlockFloat logDataBlockFloat;
            LogDataBlockFloat logDataBlockFloat2;
            LogDataBlockFloat logDataBlockFloat3;
            LogDataBlockFloat logDataBlockFloat4;
            // The switch reads this copy, so a case that changes LogMode330 affects only the next
            // tick, never the current one.
            Form_330_G2.LogModeDEf logMode330 = LogMode330;
            switch (logMode330)
            {
                case Form_330_G2.LogModeDEf.LogInit:
                    LogMode330 = Form_330_G2.LogModeDEf.LogConnect;
                    textBoxLogOn.Text = "On";
                    CountOffLine = 0;
                    // Delay is the connect timeout that LogWaitConnect checks for zero.
                    Delay = 15;
                    // When simulation is running, the connect steps are skipped and polling starts
                    // at once.
                    if (!buttonStopSimulation.Enabled)
                    {
                        break;
                    }
                    LogMode330 = Form_330_G2.LogModeDEf.LogWriting;
                    break;
                case Form_330_G2.LogModeDEf.LogConnect:
                    Module1.ConnectedDeviceText = "";
                    // Cleared before connecting so that LogWaitConnect can tell a fresh connection
                    // result by the text becoming non-empty.
                    Module1.AskForId = false;
                    FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    LogMode330 = Form_330_G2.LogModeDEf.LogWaitConnect;
                    break;
                case Form_330_G2.LogModeDEf.LogWaitConnect:
                    // Unlike the measure machine, this step blocks inside the tick and pumps
                    // messages itself, so other handlers can run until the connection text is set.
                    timerAnswer.Enabled = true;

                    // The loop ends only when some handler run by DoEvents sets
                    // ConnectedDeviceText, or when Delay is zero and the branch below writes
                    // "Error" itself.
                    while (Module1.ConnectedDeviceText == "")
                    {
                        Application.DoEvents();
                        if (Delay != 0)
                        {
                            continue;
                        }
                        // Setting Delay to -1 and the text to "Error" ends the loop on the next
                        // check, and the error mode is kept because the "Error" test below does
                        // not overwrite it.
                        Delay = -1;
                        Module1.ConnectedDeviceText = "Error";
                        LogMode330 = Form_330_G2.LogModeDEf.LogErrorConnect;
                    }

                    timerAnswer.Enabled = false;
 
                    // Any device text other than "Error" counts as connected and starts polling.
                    if (Module1.ConnectedDeviceText != "Error")
                    {
                        LogMode330 = Form_330_G2.LogModeDEf.LogWriting;
                        break;
                    }
                    
                    break;
                case Form_330_G2.LogModeDEf.LogWriting:
                    // The mode is switched before sending, and the old answer is cleared, so that
                    // only a reply to this command can end the wait.
                    LogMode330 = Form_330_G2.LogModeDEf.LogWaitingAnswer;
                    FormCommunication.AnswerFrom_9600_Port = "";
                    string str = LogTransmitter.BuildExtendedLogCommand("00", "0", true);
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(str, false);
                    // timeStart measures the 500 ms answer timeout checked in LogWaitingAnswer.
                    timeStart.Restart();
                    break;
                case Form_330_G2.LogModeDEf.LogWaitingAnswer:
                    if (FormCommunication.AnswerFrom_9600_Port != "")
                    {
                        string str1 = "";
                        string str2 = "";
                        // The answer is copied and the shared field cleared at once, so the same
                        // reply is never parsed twice.
                        string answerFrom9600Port = FormCommunication.AnswerFrom_9600_Port;
                        FormCommunication.AnswerFrom_9600_Port = "";
                        // Any reply, valid or not, resets the count of consecutive timeouts.
                        CountOffLine = 0;
                        // CheckAnswer returns the sensor status text in str2, which later picks
                        // between the limit values and the measured value.
                        if (LogTransmitter.CheckAnswer(answerFrom9600Port, ref str1, ref str2))
                        {
                            textBoxMonitorSensorStatus.Text = str2;
                            string str3 = "";
                            string str4 = "";
                            // The four blocks must be definitely assigned before being passed by
                            // ref, and zeroing them means fields that SortLogAnswer_530 does not
                            // fill read as zero.
                            logDataBlockFloat.Unit = 0;
                            logDataBlockFloat.Number = 0;
                            logDataBlockFloat.MessuredValue = 0;
                            logDataBlockFloat.MessuredValueFloat = 0f;
                            logDataBlockFloat2.Unit = 0;
                            logDataBlockFloat2.Number = 0;
                            logDataBlockFloat2.MessuredValue = 0;
                            logDataBlockFloat2.MessuredValueFloat = 0f;
                            logDataBlockFloat3.Unit = 0;
                            logDataBlockFloat3.Number = 0;
                            logDataBlockFloat3.MessuredValue = 0;
                            logDataBlockFloat3.MessuredValueFloat = 0f;
                            logDataBlockFloat4.Unit = 0;
                            logDataBlockFloat4.Number = 0;
                            logDataBlockFloat4.MessuredValue = 0;
                            logDataBlockFloat4.MessuredValueFloat = 0f;
                            if (LogTransmitter.SortLogAnswer_530(answerFrom9600Port, ref str3, ref str4, ref logDataBlockFloat, ref logDataBlockFloat2, ref logDataBlockFloat3, ref logDataBlockFloat4))
                            {
                                TextBox textBox = textBoxMonitorCurrentLoop;
                                // Block 1 carries the loop current in thousandths, for example
                                // 12345 shown as "12.345".
                                decimal num1 = new decimal(logDataBlockFloat.MessuredValue) / new decimal(1000);
                                textBox.Text = num1.ToString("0.000");
                                decimal num2 = new decimal(0);
                                // Block 4 is used only when non-zero; it is scaled by 1/1000,
                                // treated as kelvin and shown in the unit from settings, and any
                                // exception from that conversion leaves the box unchanged.
                                if (logDataBlockFloat4.MessuredValueFloat != 0f)
                                {
                                    try
                                    {
                                        TemperatureUnit currentTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                        num2 = decimal.Round(new decimal((double)logDataBlockFloat4.MessuredValueFloat / 1000), 2);
                                        textBoxPlintTemp.Text = Convert.ToString(new AbsoluteTemperature(num2, TemperatureUnit.K)[currentTemperatureUnit]);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // Block 2's Number picks how its value is shown: the listed
                                // numbers are shown without kelvin conversion, 200 and 201 depend
                                // on the custom table, and the rest are treated as kelvin.
                                int number = logDataBlockFloat2.Number;
                                switch (number)
                                {
                                    case 2:
                                    case 3:
                                    case 4:
                                    case 83:
                                    case 129:
                                    case 130:
                                    case 202:
                                    case 203:
                                    case 204:
                                    case 208:
                                        // A "Sensor short" or "Sensor open" status shows the
                                        // sensor's lower or upper limit, scaled by 1/1000, in
                                        // place of the reading.
                                        if (str2 == "Sensor short")
                                        {
                                            num2 = new decimal(this.FormTransmitter.MyCompleteSensor.MaxLower) / new decimal(1000);
                                        }
                                        else if (str2 == "Sensor open")
                                        {
                                            num2 = new decimal(this.FormTransmitter.MyCompleteSensor.MaxUpper / 1000);
                                        }
                                        else if (checkBoxEngineering.Checked)
                                        {
                                            // Engineering mode shows the raw float rounded to two
                                            // decimals.
                                            num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                        }
                                        else if (checkBoxLinearize.Checked)
                                        {
                                            // The block's own unit is used unless the settings
                                            // string is exactly "°C", "°F" or "K", which select
                                            // unit codes 32, 33 or 35 for
                                            // ConvertKelvinToOutputSpann.
                                            byte unit = (byte)logDataBlockFloat2.Unit;
                                            switch (Properties.Settings.Default.CurrentTemperatureUnit)
                                            {
                                                case "°C":
                                                    unit = 32;
                                                    break;
                                                case "°F":
                                                    unit = 33;
                                                    break;
                                                case "K":
                                                    unit = 35;
                                                    break;
                                            }
                                            num2 = Convert.ToDecimal(ConvertKelvinToOutputSpann(logDataBlockFloat2.MessuredValueFloat, unit));
                                            num2 = decimal.Round(num2, 2);
                                        }
                                        else if (number == 130)
                                        {
                                            // Number 130 is scaled by 1000, so a float of 0.1234
                                            // shows as 123.40.
                                            num2 = decimal.Round(new decimal(logDataBlockFloat2.MessuredValueFloat * 1000d), 2);
                                        }
                                        else
                                        {
                                            num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                        }
                                        textBoxMonitorTemperature.Text = num2.ToString();
                                        break;
                                    case 200:
                                    case 201:
                                        // Numbers 200 and 201 take their limits and their
                                        // temperature flag from MainCustomTabel, not from
                                        // MyCompleteSensor.
                                        TemperatureUnit mySystemUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

                                        if (str2 == "Ok")
                                        {
                                            // With status "Ok", a table that is not a temperature
                                            // table shows three decimals and a temperature table
                                            // two, both without unit conversion.
                                            if (!this.FormTransmitter.MainCustomTabel.IsTemperature)
                                            {
                                                num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 3);
                                                textBoxMonitorTemperature.Text = num2.ToString();
                                            }
                                            else
                                            {
                                                num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                                textBoxMonitorTemperature.Text = num2.ToString();
                                            }
                                        }
                                        else if (str2 == "Sensor short")
                                        {
                                            num2 = new decimal(this.FormTransmitter.MainCustomTabel.MaxLower) / new decimal(1000);
                                        }
                                        else if (str2 == "Sensor open")
                                        {
                                            num2 = new decimal(this.FormTransmitter.MainCustomTabel.MaxUpper) / new decimal(1000);
                                        }
                                        else if (!this.FormTransmitter.MainCustomTabel.IsTemperature)
                                        {
                                            num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                            textBoxMonitorTemperature.Text = num2.ToString();
                                        }
                                        else
                                        {
                                            num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                            // For any status other than "Ok", short or open, a
                                            // temperature table value is taken as kelvin and shown
                                            // in the unit from settings.
                                            textBoxMonitorTemperature.Text = Convert.ToString(new AbsoluteTemperature(num2, TemperatureUnit.K)[mySystemUnit]);
                                        }
                                        break;
                                    default:
                                        TemperatureUnit mySystemUnit1 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                        if (str2 == "Sensor short")
                                        {
                                            num2 = new decimal(this.FormTransmitter.MyCompleteSensor.MaxLower) / new decimal(1000);
                                        }
                                        else if (str2 == "Sensor open")
                                        {
                                            num2 = new decimal(this.FormTransmitter.MyCompleteSensor.MaxUpper) / new decimal(1000);
                                        }
                                        else
                                        {
                                            num2 = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                        }
                                        // Limit or measured value alike is read as kelvin here and
                                        // shown in the unit from settings.
                                        textBoxMonitorTemperature.Text = Convert.ToString(new AbsoluteTemperature(num2, TemperatureUnit.K)[mySystemUnit1]);
                                        break;
                                }
                            }
                            // Whether or not parsing succeeded, the next tick sends the next poll.
                            LogMode330 = Form_330_G2.LogModeDEf.LogWriting;
                        }
                        else
                            LogMode330 = Form_330_G2.LogModeDEf.LogWriting;
                    }
                    else if (timeStart.ElapsedMilliseconds > 500L)
                    {
                        LogMode330 = Form_330_G2.LogModeDEf.LogWriting;

                        Form_330_G2 formG2 = this;
                        // The post-increment compares the old value, so with a start of 0 the
                        // twelfth timeout in a row (old value 11) is the first to raise the
                        // connection error.
                        int countOffLine = CountOffLine;
                        formG2.CountOffLine = countOffLine + 1;
                        if (countOffLine > 10)
                        {
                            LogMode330 = Form_330_G2.LogModeDEf.LogErrorConnect;
                        }
                    }
                    break;
                // These modes do nothing; the timer keeps ticking but the machine stays idle until
                // LogMode330 is changed from outside this method.
                case Form_330_G2.LogModeDEf.LogError:
                case Form_330_G2.LogModeDEf.LogSortedANswerr:
                case Form_330_G2.LogModeDEf.LogFinishOk:
                case Form_330_G2.LogModeDEf.LogEndErrorMessage:
                    break;
                case Form_330_G2.LogModeDEf.LogErrorConnect:
                    Module1.ConnectedDeviceText = "Error";
                    // The timer is stopped while the modal message box is open, so ticks cannot
                    // run this case again, and restarted afterwards so the next tick reaches
                    // LogFinishLogging.
                    timerLog.Enabled = false;

                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);

                    LogMode330 = Form_330_G2.LogModeDEf.LogFinishLogging;
                    timerLog.Enabled = true;
                    break;
                case Form_330_G2.LogModeDEf.LogFinishLogging:
                    // Stopping goes through the stop button's handler; then the machine is reset
                    // to LogInit and the timer stopped, so the next start begins with a new
                    // connection.
                    buttonStopMonitor_Click(null, null);

                    LogMode330 = Form_330_G2.LogModeDEf.LogInit;
                    timerLog.Enabled = false;
                    break;
                default:
                    // An unknown mode falls back to LogInit and clears the "On" indicator.
                    LogMode330 = Form_330_G2.LogModeDEf.LogInit;
                    textBoxLogOn.Text = "";
                    break;
            }
        }
        /// <summary>
        /// Sets both calibration pairs to the configured range: the reference fields take the upper
        /// and lower range, and the measured fields then copy the references, giving a reference
        /// equal to the measured value at both points before the temperature values are
        /// recalculated.
        /// </summary>
        private void buttonDefaultSystemValue_Click(object sender, EventArgs e)
        {
            TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            TextBoxMeasuredLow.Text = TextBoxReferenceLow.Text;
            TextBoxMeasuredHigh.Text = TextBoxReferenceHigh.Text;

            UpdateTemperatureValues();
        }

        /// <summary>
        /// Runs one step of the calibration measurement state machine per tick; SysMode330 keeps
        /// the step between ticks. Unlike the monitor machine it waits for the connection without
        /// blocking, takes a single reading and then disconnects.
        /// </summary>
        private void timerMeasure_Tick_1(object sender, EventArgs e)
        {
            LogDataBlockFloat logDataBlockFloat;
            LogDataBlockFloat logDataBlockFloat2;
            LogDataBlockFloat logDataBlockFloat3;
            LogDataBlockFloat logDataBlockFloat4;
            Form_330_G2.SystemMeasuringDef sysMode330 = SysMode330;
            switch (sysMode330)
            {
                case Form_330_G2.SystemMeasuringDef.SysInit:
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysConnect;
                    // The connect timeout for this machine is 20 units of Delay, where the monitor
                    // uses 15.
                    Delay = 20;
                    break;
                case Form_330_G2.SystemMeasuringDef.SysConnect:
                    Module1.ConnectedDeviceText = "";
                    FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysWaitConnect;
                    // timerAnswer runs while waiting for the connection and is turned off once a
                    // device text appears.
                    timerAnswer.Enabled = true;
                    break;
                case Form_330_G2.SystemMeasuringDef.SysWaitConnect:
                    // Any non-empty device text moves on to sending; only Delay reaching zero
                    // while the text is still empty raises the connection error.
                    if (Module1.ConnectedDeviceText != "")
                    {
                        timerAnswer.Enabled = false;
                        SysMode330 = Form_330_G2.SystemMeasuringDef.SysWriting;
                        break;
                    }
                    else if (Delay == 0)
                    {
                        SysMode330 = Form_330_G2.SystemMeasuringDef.SysErrorConnect;
                        break;
                    }
                    break;
                case Form_330_G2.SystemMeasuringDef.SysWriting:
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysWaitingAnswer;
                    FormCommunication.AnswerFrom_9600_Port = "";
                    // This uses the plain log command with "0000", where the monitor sends the
                    // extended command with "0".
                    string str = LogTransmitter.BuildLogCommand("00", "0000", true);
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(str, false);
                    timeStart.Restart();
                    break;
                case Form_330_G2.SystemMeasuringDef.SysWaitingAnswer:
                    if (FormCommunication.AnswerFrom_9600_Port != "")
                    {
                        string str1 = "";
                        string str2 = "";
                        string answerFrom9600Port = FormCommunication.AnswerFrom_9600_Port;
                        FormCommunication.AnswerFrom_9600_Port = "";
                        // A reply that fails CheckAnswer goes through SysEndErrorMessage to
                        // SysErrorConnect, which shows the error and ends the measurement.
                        if (LogTransmitter.CheckAnswer(answerFrom9600Port, ref str1, ref str2))
                        {
                            decimal num;
                            textBoxMonitorSensorStatus.Text = str2;
                            string str3 = "";
                            string str4 = "";
                            logDataBlockFloat.Unit = 0;
                            logDataBlockFloat.Number = 0;
                            logDataBlockFloat.MessuredValue = 0;
                            logDataBlockFloat.MessuredValueFloat = 0f;
                            logDataBlockFloat2.Unit = 0;
                            logDataBlockFloat2.Number = 0;
                            logDataBlockFloat2.MessuredValue = 0;
                            logDataBlockFloat2.MessuredValueFloat = 0f;
                            logDataBlockFloat3.Unit = 0;
                            logDataBlockFloat3.Number = 0;
                            logDataBlockFloat3.MessuredValue = 0;
                            logDataBlockFloat3.MessuredValueFloat = 0f;
                            logDataBlockFloat4.Unit = 0;
                            logDataBlockFloat4.Number = 0;
                            logDataBlockFloat4.MessuredValue = 0;
                            logDataBlockFloat4.MessuredValueFloat = 0f;
                   
                            
                            // If parsing fails, the mode stays SysWaitingAnswer with the answer
                            // cleared, so the command is sent again once 500 ms have passed since
                            // the last send.
                            if (LogTransmitter.SortLogAnswer_530(answerFrom9600Port, ref str3, ref str4, ref logDataBlockFloat, ref logDataBlockFloat2, ref logDataBlockFloat3, ref logDataBlockFloat4))
                            {
                                num = new decimal(0);
                                int number = logDataBlockFloat2.Number;
                                switch (number)
                                {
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
                                        // For these numbers the float value is shown to three
                                        // decimals and stored as the selected calibration point,
                                        // which completes the measurement.
                                        num = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 3);
                                        textBoxMonitorTemperature.Text = (num).ToString();
                                        if (UpperMeasuring)
                                        {
                                            errorCorrectionMeasuringUpper = num;
                                            TextBoxMeasuredHigh.Text = num.ToString();
                                        }
                                        else
                                        {
                                            errorCorrectionMeasuringLower = num;
                                            TextBoxMeasuredLow.Text = num.ToString();
                                        }
                                        SysMode330 = Form_330_G2.SystemMeasuringDef.SysFinishOk;
                                        break;
                                    default:
                                        // Other numbers are taken as kelvin: the text box shows
                                        // the value rounded to two decimals and shown in the unit
                                        // from settings, while the correction field stores the
                                        // unrounded float in kelvin.
                                        TemperatureUnit mySystemUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                        num = decimal.Round(new decimal((double)logDataBlockFloat2.MessuredValueFloat), 2);
                                        if (UpperMeasuring)
                                        {
                                            errorCorrectionMeasuringUpper = new decimal(logDataBlockFloat2.MessuredValueFloat);
                                            TextBoxMeasuredHigh.Text = Convert.ToString(new AbsoluteTemperature(num, TemperatureUnit.K)[mySystemUnit]);
                                        }
                                        else
                                        {
                                            errorCorrectionMeasuringLower = new decimal(logDataBlockFloat2.MessuredValueFloat);
                                            TextBoxMeasuredLow.Text = Convert.ToString(new AbsoluteTemperature(num, TemperatureUnit.K)[mySystemUnit]);
                                        }
                                        SysMode330 = Form_330_G2.SystemMeasuringDef.SysFinishOk;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            SysMode330 = Form_330_G2.SystemMeasuringDef.SysEndErrorMessage;
                        }
                    }
                    else
                    {
                        // Here a timeout only resends; this machine keeps no count of timeouts, so
                        // it retries every 500 ms until an answer arrives.
                        long num1 = timeStart.ElapsedMilliseconds;
                        if (num1 > 500L)
                        {
                            SysMode330 = Form_330_G2.SystemMeasuringDef.SysWriting;
                        }
                    }
                    break;
                case Form_330_G2.SystemMeasuringDef.SysError:
                case Form_330_G2.SystemMeasuringDef.SysSortedANswerr:
                    break;
                case Form_330_G2.SystemMeasuringDef.SysErrorConnect:
                    Module1.ConnectedDeviceText = "Error";
                    // The timer is stopped during the modal message box so ticks cannot re-enter,
                    // and the next tick after it is restarted runs SysFinishOk to disconnect.
                    timerMeasure.Enabled = false;
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysFinishOk;

                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);

                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysFinishOk;
                    timerMeasure.Enabled = true;
                    break;
                // This mode only resets to SysInit, so the next tick starts a new connection
                // without disconnecting first.
                case Form_330_G2.SystemMeasuringDef.SysFinishMeasuring:
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysInit;
                    break;      
                case Form_330_G2.SystemMeasuringDef.SysFinishOk:
                    // Ends every measurement, good or failed: stops the timer, disconnects,
                    // enables both measure buttons again and resets to SysInit.
                    timerMeasure.Enabled = false;
                    DisconnectTransmitter();
                    ButtonMeasureUpper.Enabled = true;
                    ButtonMeasureLower.Enabled = true;
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysInit;
                    break;
                case Form_330_G2.SystemMeasuringDef.SysEndErrorMessage:
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysErrorConnect;
                    break;
                default:
                    SysMode330 = Form_330_G2.SystemMeasuringDef.SysInit;
                    break;
            }
        }

        /// <summary>
        /// Toggles CSV logging: the first click asks for a file, writes the header rows and starts
        /// TimerLogToFile; the next click stops the timer and closes the file.
        /// </summary>
        private void buttonSave330Samples_Click(object sender, EventArgs e)
        {
            try
            {
                // The sampling box is read as seconds in the current culture and stored in
                // milliseconds, for example "2.5" giving 2500; anything unparsable falls back to
                // 1000 ms and resets the box to "1".
                LogTime = double.Parse(textBoxSampling.Text) * 1000;
            }
            catch (Exception)
            {
                LogTime = 1000;
                textBoxSampling.Text = "1";
            }
            if (!LogToFile)
            {
                // The flag is set before the dialog opens and is cleared again if the user cancels
                // or if opening the file fails.
                LogToFile = true;
                SaveFileDialog.DefaultExt = "csv";
                SaveFileDialog.Filter = "Text files (*.csv)|*.csv";
                SaveFileDialog.FileName = "*.csv";

                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = SaveFileDialog.FileName;
                    try
                    {
                        progressBarLogToFile.Visible = true;
                        // Header of the file with product id, PO number, serial number, operating hours and versions
                        string text = "Id: " + TextProductId.Text;
                        text = text + ";PO number: " + TextVONumber.Text;
                        text = text + ";SN:" + TextSerialNumber.Text;
                        text = text + ";Operational hour: " + TextHourCounter.Text;
                        text = text + ";Hardware Version: " + TextHardwareVersion.Text;
                        text = text + ";Firmware Version: " + TextSoftwareVer.Text;
                        // The trailing "\r\n" plus WriteLine's own line break leaves an empty line
                        // between the header and the column titles.
                        text = text + " \r\n";
                        LogWriterUser = new System.IO.StreamWriter(fileName);
                        LogWriterUser.WriteLine(text);
                        text = "Date";
                        text = text + ";Time";

                        // Body heading
                        text = text + ";" + labelInputLog.Text + ";";
                        // Each value title is followed by an empty column, matching the unit
                        // columns that TimerLogToFile_Tick writes after the temperature and the
                        // current.
                        text = text + ";CurrentLoop;";
                        text = text + ";Sensor status";

                        LogWriterUser.Write(text + "\r\n");

                        // Convert.ToInt32 rounds the millisecond value to the whole number needed
                        // by Timer.Interval.
                        TimerLogToFile.Interval = Convert.ToInt32(LogTime);
                        TimerLogToFile.Enabled = true;
                        buttonSaveSamples.Text = My.Resources.Resources.StopLogToFile;
                    }
                    catch (Exception ex2)
                    {
                        // Any failure while opening or writing undoes the logging state, so the
                        // button goes back to its start text and no ticks write to the file.
                        progressBarLogToFile.Visible = false;
                        LogToFile = false;
                        TimerLogToFile.Enabled = false;
                        buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;

                        MessageBox.Show(ex2.ToString());
                    }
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
                buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                try
                {
                    // Errors from closing the writer are ignored, so stopping always leaves the UI
                    // in the not-logging state.
                    LogWriterUser.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Appends one CSV row built from the text boxes as they are, so it writes new values only
        /// while the monitor keeps refreshing them; a row looks like
        /// "&lt;date&gt;;&lt;time&gt;;21.50;Celsius;12.345;mA;Ok".
        /// </summary>
        private void TimerLogToFile_Tick(object sender, EventArgs e)
        {
            MyDate = Strings.Format(DateTime.Now, "yyyy-MM-dd");
            MyTime = Strings.Format(DateTime.Now, "HH:mm:ss");
            TemperatureUnit systemTempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            LineText = MyDate + ";" + MyTime;
            string strTempUnit = "";
            strTempUnit = systemTempUnit.ToString();
            // The unit text from TemperatureUnit becomes a word for the file; any other text is
            // written as it is.
            if (strTempUnit.StartsWith("°C"))
                strTempUnit = "Celsius";
            else if (strTempUnit.StartsWith("°F"))
                strTempUnit = "Fahreheit";
            else if (strTempUnit == "K")
                strTempUnit = "Kelvin";

            // With CustomSwitch set to 1 and a label without a degree sign, the label's own text
            // is used as the unit column.
            if (CustomSwitch == 1)
            {
                string strCustom = labelLogTemperature.Text;
                if (!(strCustom.Contains("°")))
                    strTempUnit = labelLogTemperature.Text;
            }

            LineText = LineText + ";" + textBoxMonitorTemperature.Text + ";" + strTempUnit;
            LineText = LineText + ";" + textBoxMonitorCurrentLoop.Text + ";mA";
            LineText = LineText + ";" + textBoxMonitorSensorStatus.Text;

            LogWriterUser.Write(LineText + "\r\n");
        }

        /// <summary>
        /// When the form loses focus, a running monitor is stopped, or a running simulation if no
        /// monitor is running; otherwise the port is disconnected and Timer_500 is stopped.
        /// </summary>
        private void Form_530_Leave(object sender, EventArgs e)
        {
            if (buttonStopMonitor.Enabled || buttonStopSimulation.Enabled)
            {
                if (buttonStopMonitor.Enabled)
                {
                    buttonStopMonitor_Click(null, null);
                }
                else
                {
                    buttonStopSimulation_Click(null, null);
                }
            }
            else
            {
                FormCommunication.Default.ButtonDisConnect_Click(null, null);
                FormCommunication.Default.Timer_500.Enabled = false;
            }
        }

        private void TabPageConfiguration_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the wiring image for the chosen sensor and connection index and sets the filter:
        /// UpdateFilter(0) always runs first, then 1 is set for connection indexes 0 and 1 of the
        /// resistive groups and 2 for sensor indexes 9 to 18.
        /// </summary>
        private void Update_ConnectionChart()
        {
            int indexConnection = comboBoxConnection.SelectedIndex;
            int indexSensor = comboBoxSensors.SelectedIndex;

            UpdateFilter(0);

            switch (indexSensor)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 22:
                    // Connection index 0, 1 and 2 select the CR330_RTD_2W, 3W and 4W images; any
                    // other connection index leaves the previous image.
                    switch (indexConnection)
                    {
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
                    switch (indexConnection)
                    {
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
                    // The RadioExternal choice picks between the CR330_TC_Ext_CJC and CR330_TC
                    // images.
                    if (RadioExternal.Checked)
                    {
                        pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC_Ext_CJC;
                    }
                    else
                    {
                        pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC;
                    }
                    
                    UpdateFilter(2);
                    break;
                case 19:
                    pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_mV;
                    break;
                case 20:
                    switch (indexConnection)
                    {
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
                // Index 21 shows the same images as 9 to 18 but does not call UpdateFilter(2), so
                // the filter stays at 0.
                case 21:
                    if (RadioExternal.Checked)
                    {
                        pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC_Ext_CJC;
                    }
                    else
                    {
                        pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC;
                    }
                    break;
                default:
                    // A sensor index of -1 or one that no case covers clears the picture.
                    pictureBoxConnectionChart.Image = null;
                    break;
            }
        }

        private void comboBoxConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indexNumber = 0;
            ComboBox comboBox = (ComboBox)sender;
            indexNumber = comboBox.SelectedIndex;
            
            // The cable resistance inputs are shown only for connection index 0.
            if (indexNumber == 0)
            {
                labelCableResistance.Visible = true;
                textBoxCableResistance.Visible = true;
            }
            else
            {
                labelCableResistance.Visible = false;
                textBoxCableResistance.Visible = false;
            }

            // The sensor data is read only when both combo boxes have a selection, since
            // SensorNumberFromCombobox_530 is given both indexes.
            if (comboBoxSensors.SelectedIndex != -1 && comboBoxConnection.SelectedIndex != -1)
            {
                MineTra._330.Sensor tempSensor = new MineTra._330.Sensor();
                SensorType = tempSensor.SensorNumberFromCombobox_530(comboBoxSensors.SelectedIndex, comboBoxConnection.SelectedIndex);
                tempSensor = new MineTra._330.Sensor(SensorType, true);
                // Sensor limits and span come in thousandths and are stored scaled by 1/1000, for
                // example a MaxUpper of 850000 giving a rangeMaxUpper of 850.
                rangeMaxUpper = new decimal(tempSensor.MaxUpper) / new decimal(1000);
                rangeMinLower = new decimal(tempSensor.MaxLower) / new decimal(1000);
                MinSpann = new decimal(tempSensor.Spann) / new decimal(1000);
                Temperature = tempSensor.Temperature;
            }

            // The chart and the temperature values are refreshed on every change, even when no
            // sensor is selected.
            Update_ConnectionChart();
            UpdateTemperatureValues();
            
        }
    }
}
