/*
 * Runs a serial link to a transmitter as two timer-driven state machines. timerLog polls the
 * device again and again, showing the loop current, a terminal temperature and a primary reading.
 * timerMeasure takes one reading and stores it as the upper or lower calibration point. Both share
 * FormCommunication.AnswerFrom_9600_Port as a mailbox: it is cleared before each send, tested on
 * each tick and cleared again once read. The timeStart stopwatch sets a 500 ms resend window.
 * TimerLogToFile copies the values last shown in the monitor boxes into a CSV file opened by the
 * save button, and the combobox handlers pick the wiring picture, the input filter and the sensor
 * range limits.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MineTra
{
    public partial class Form_530 : FormTransmitter
    {

        #region EVENTS
        /// <summary>
        /// Each tick runs exactly one state of LogMode330 and may set the next one, so a full
        /// request/answer cycle spans at least two ticks. The normal path is LogInit, LogConnect,
        /// LogWaitConnect, then LogWriting and LogWaitingAnswer in turn. Failures go through
        /// LogErrorConnect to LogFinishLogging, which returns to LogInit and stops the timer.
        /// </summary>
        private void timerLog_Tick(object sender, EventArgs e)
        {
            string SendComand;
            string AnswerPortRS232;
            // The four blocks are filled by SortLogAnswer_530. S0 feeds the loop current box, S3
            // the terminal temperature box, and S1 the main reading, where S1.Number picks the
            // conversion below.
            _330.SC1504.LogDataBlockFloat S0;
            _330.SC1504.LogDataBlockFloat S1;
            _330.SC1504.LogDataBlockFloat S2;
            _330.SC1504.LogDataBlockFloat S3;
            // ConvertValue is shared by every conversion branch and is reset to zero for each
            // parsed answer, so a branch that sets nothing shows 0.
            decimal ConvertValue;
            TemperatureUnit CurrentTemperatureUnit;

            switch (LogMode330)
            {
                case LogModeDEf.LogInit:
                    {

                        // Moving to LogConnect first means a normal start connects to the device
                        // on the next tick. CountOffLine is reset so that missed answers from an
                        // earlier run do not count toward the offline limit.
                        LogMode330 = LogModeDEf.LogConnect;
                        textBoxLogOn.Text = "On";
                        CountOffLine = 0;
                        // Delay is the countdown that LogWaitConnect tests against zero. Nothing
                        // in this handler decrements it, so it has to be counted down elsewhere
                        // while timerAnswer is enabled.
                        Delay = 15;
                        if (buttonStopSimulation.Enabled)
                        {
                            // When the simulation stop button is enabled, the connect and wait
                            // steps are skipped and polling starts at once on the open link.
                            LogMode330 = LogModeDEf.LogWriting;
                        }
                        break;
                    }

                case LogModeDEf.LogConnect:
                    {
                        // ConnectedDeviceText must be emptied before connecting because
                        // LogWaitConnect ends its wait on any non-empty text. A text left over
                        // from an earlier session would end the wait at once.
                        Module1.ConnectedDeviceText = "";
                        Module1.AskForId = false;
                        // The communication form's connect handler is called directly, with this
                        // form as sender, rather than through a button press.
                        FormCommunication.Default.ButtonConnect_Click(this, System.EventArgs.Empty);
                        LogMode330 = LogModeDEf.LogWaitConnect;
                        break;
                    }

                case LogModeDEf.LogWaitConnect:
                    {
                        // timerAnswer is enabled only for the length of the wait loop, which
                        // covers the period in which Delay is expected to reach zero.
                        timerAnswer.Enabled = true;
                        // This loop blocks inside a single tick. Application.DoEvents keeps
                        // messages flowing so that the connect code and the Delay countdown can
                        // run. The loop ends when a device text arrives, or when the timeout
                        // branch writes "Error" into the text itself.
                        while (Module1.ConnectedDeviceText == "")
                        {
                            Application.DoEvents();
                            if (Delay == 0)
                            {
                                // Setting Delay to -1 stops the zero test from firing again.
                                // Writing "Error" is what ends the loop, and the next tick's state
                                // becomes LogErrorConnect.
                                Delay = -1;
                                Module1.ConnectedDeviceText = "Error";
                                LogMode330 = LogModeDEf.LogErrorConnect;
                            }
                        }

                        // Any device text other than the "Error" marker counts as a successful
                        // connection and moves on to sending the first log request.
                        timerAnswer.Enabled = false;
                        if (Module1.ConnectedDeviceText != "Error")
                        {
                            LogMode330 = LogModeDEf.LogWriting;

                        }

                        break;
                    }

                case LogModeDEf.LogWriting:
                    {
                        // The state is switched to waiting before the send, so the next tick only
                        // checks for a reply and does not send again.
                        LogMode330 = LogModeDEf.LogWaitingAnswer;
                        // The mailbox is emptied before sending so that a late reply to an earlier
                        // request is not taken as the answer to this one.
                        FormCommunication.AnswerFrom_9600_Port = "";
                        // building the transmitter command  and send it
                        SendComand = LogTransmitter.BuildExtendedLogCommand("00", "0", true);
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(SendComand, false);
                        // The stopwatch restarts on every send and is what the 500 ms resend check
                        // in LogWaitingAnswer measures.
                        timeStart.Restart();

                        break;
                    }

                case LogModeDEf.LogWaitingAnswer:
                    {
                        // A non-empty mailbox means the port handler has stored a reply. Whether
                        // or not that reply checks out, the state goes back to LogWriting at the
                        // end of this block, so polling goes on at the timer rate.
                        if (FormCommunication.AnswerFrom_9600_Port != "")
                        {
                            string ID_String = "";
                            string SensorStatus = "";
                            AnswerPortRS232 = FormCommunication.AnswerFrom_9600_Port;
                            // Emptying the mailbox right after copying it keeps this reply from
                            // being processed twice and lets the next reply be detected.
                            FormCommunication.AnswerFrom_9600_Port = "";
                            // Any reply, even one that fails CheckAnswer, counts as the device
                            // being online and clears the missed-answer counter.
                            CountOffLine = 0;
                            // check the content
                            if (LogTransmitter.CheckAnswer(AnswerPortRS232, ref ID_String, ref SensorStatus))
                            {
                                long delay = timeStart.ElapsedMilliseconds;
                                textBoxMonitorSensorStatus.Text = SensorStatus;
                                string Text0 = "";
                                string Text1 = "";
                                // This sort the answer
                                S0.Unit = 0; S0.Number = 0; S0.MessuredValue = 0; S0.MessuredValueFloat = 0f;
                                // The blocks are locals passed by ref, and C# requires them to be
                                // definitely assigned first. Zeroing all of them also leaves any
                                // field the parser does not set at zero rather than at a value
                                // from an earlier tick.
                                S1.Unit = 0; S1.Number = 0; S1.MessuredValue = 0; S1.MessuredValueFloat = 0f;
                                S2.Unit = 0; S2.Number = 0; S2.MessuredValue = 0; S2.MessuredValueFloat = 0f;
                                S3.Unit = 0; S3.Number = 0; S3.MessuredValue = 0; S3.MessuredValueFloat = 0f;
                                // Only a successfully sorted answer updates the display. The loop
                                // current comes from the integer S0 value divided by 1000 and
                                // shown with three decimals, so 12345 is shown as 12.345.
                                if (LogTransmitter.SortLogAnswer_530(AnswerPortRS232, ref Text0, ref Text1, ref S0, ref S1, ref S2, ref S3))
                                {
                                    // write the values in our data class
                                    textBoxMonitorCurrentLoop.Text = (S0.MessuredValue / 1000m).ToString("0.000");
                                    // Starting at zero means a reading code that reaches no
                                    // assignment below shows 0 instead of the previous reading.
                                    ConvertValue = 0.0m;

                                    // Plint temperature
                                    if (S3.MessuredValueFloat != 0.0)
                                    {
                                        // A float of exactly zero, which is also the value the
                                        // block was reset to, skips the update, so the terminal
                                        // temperature box keeps its last value.
                                        try
                                        {
                                            // The unit comes from the application settings on
                                            // every tick, so a change of unit shows up at the next
                                            // answer.
                                            CurrentTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit); // Present temperatureunit
                                            // S3.MessuredValueFloat is in thousandths of a kelvin. For
                                            // example, 296150 becomes 296.15 K, which is then
                                            // shown in the chosen unit. Any failure leaves the box
                                            // unchanged.
                                            ConvertValue = Decimal.Round((decimal)(S3.MessuredValueFloat / 1000.0), 2);
                                            textBoxPlintTemp.Text = System.Convert.ToString(new AbsoluteTemperature(ConvertValue, TemperatureUnit.K)[CurrentTemperatureUnit]);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                    // The cases fall into three groups. The first list of codes
                                    // offers engineering or linearized display, 200 and 201 go
                                    // through the custom table, and every other code is treated as
                                    // a kelvin value and converted to the chosen unit.
                                    switch (S1.Number)
                                    {

                                        // Every code in this list ends in the single write to
                                        // textBoxMonitorTemperature at the end of the block, with
                                        // no kelvin-to-unit conversion.
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 83:
                                        case 129:
                                        case 130:
                                        case 202 // HART current linear
                                        :
                                        case 203 // HART Current meauring
                                        :
                                        case 204:
                                        case 208:
                                            {
                                                // With status Ok, the engineering checkbox takes
                                                // priority over the linearize checkbox. If neither
                                                // is checked, the float is shown rounded to two
                                                // decimals.
                                                if (SensorStatus == "Ok")
                                                {
                                                    // Code 130 differs from the other codes in this
                                                    // group only in its unchecked fallback, which scales
                                                    // the float by 1000.
                                                    if (S1.Number == 130) //since we do want the same return as for the others do we need to manipulate the return value.
                                                    {
                                                        // In engineering mode the raw float is only rounded
                                                        // to two decimals, with no unit conversion.
                                                        if (checkBoxEngineering.Checked)
                                                        {
                                                            ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                        }
                                                        else if (checkBoxLinearize.Checked)
                                                        {
                                                            // The unit code starts as the device's own S1.Unit.
                                                            // It is replaced by 32, 33 or 35 only when the
                                                            // settings string is exactly °C, °F or K, so any
                                                            // other string keeps the device code.
                                                            byte tempC_F_K = (byte)S1.Unit;
                                                            switch (MineTra.Properties.Settings.Default.CurrentTemperatureUnit)
                                                            {
                                                                case "°C":
                                                                {
                                                                    tempC_F_K = 32;
                                                                    break;
                                                                }

                                                                case "°F":
                                                                {
                                                                    tempC_F_K = 33;
                                                                    break;
                                                                }

                                                                case "K":
                                                                {
                                                                    tempC_F_K = 35;
                                                                    break;
                                                                }
                                                            }

                                                            // ConvertKelvinToOutputSpann receives the float and
                                                            // the chosen unit code. Its result is cast to
                                                            // decimal and rounded to two decimals.
                                                            ConvertValue = (decimal)(ConvertKelvinToOutputSpann(S1.MessuredValueFloat, tempC_F_K));
                                                            ConvertValue = Decimal.Round(ConvertValue, 2);
                                                        }
                                                        else
                                                        {
                                                            // For code 130 with neither box checked, the float
                                                            // is multiplied by 1000 before rounding, so 0.25 is
                                                            // shown as 250.
                                                            ConvertValue = Decimal.Round((decimal)(S1.MessuredValueFloat * 1000.0), 2);
                                                        }

                                                    }
                                                    else if (checkBoxEngineering.Checked)
                                                    {
                                                        // This is the same engineering-mode rounding used
                                                        // for code 130, repeated for every other code in the
                                                        // group.
                                                        ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                    }
                                                    else if (checkBoxLinearize.Checked)
                                                    {
                                                        // The unit code mapping here is the same as the one
                                                        // used for code 130. An unmatched settings string
                                                        // leaves the device unit code in place.
                                                        byte tempC_F_K = (byte)S1.Unit;
                                                        switch (MineTra.Properties.Settings.Default.CurrentTemperatureUnit)
                                                        {
                                                            case "°C":
                                                            {
                                                                tempC_F_K = 32;
                                                                break;
                                                            }

                                                            case "°F":
                                                            {
                                                                tempC_F_K = 33;
                                                                break;
                                                            }

                                                            case "K":
                                                            {
                                                                tempC_F_K = 35;
                                                                break;
                                                            }
                                                        }

                                                        ConvertValue = (decimal)(ConvertKelvinToOutputSpann(S1.MessuredValueFloat, tempC_F_K));
                                                        ConvertValue = Decimal.Round(ConvertValue, 2);
                                                    }
                                                    else
                                                    {
                                                        // With no checkbox set, the other codes in this
                                                        // group show the float rounded to two decimals,
                                                        // without the factor of 1000 used for code 130.
                                                        ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                    }
                                                }

                                                // Sensor error
                                                else
                                                {
                                                    // A status other than Ok is matched exactly. A short
                                                    // or an open input pins the display to the sensor's
                                                    // range limits, and any other status falls back to
                                                    // the normal conversion.
                                                    switch (SensorStatus ?? "")
                                                    {
                                                        case "Sensor short":
                                                        {
                                                            // A shorted sensor shows the lower limit of
                                                            // MyCompleteSensor, which is stored in thousandths,
                                                            // so a MaxLower of -200000 is shown as -200.
                                                            ConvertValue = FormTransmitter.MyCompleteSensor.MaxLower / 1000m;
                                                            break;
                                                        }

                                                        case "Sensor open":
                                                        {
                                                            // An open sensor shows the upper limit in the same
                                                            // scale, so a MaxUpper of 850000 is shown as 850.
                                                            ConvertValue = FormTransmitter.MyCompleteSensor.MaxUpper / 1000m;
                                                            break;
                                                        }

                                                        // Unrecognised error statuses still show the
                                                        // measured value. The checks run in a different
                                                        // order from the Ok branch but give the same result
                                                        // for each checkbox state and code.
                                                        default:
                                                        {
                                                            if (checkBoxEngineering.Checked)
                                                            {
                                                                ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                            }
                                                            else if (checkBoxLinearize.Checked)
                                                            {
                                                                byte tempC_F_K = (byte)S1.Unit;
                                                                switch (MineTra.Properties.Settings.Default.CurrentTemperatureUnit)
                                                                {
                                                                    case "°C":
                                                                    {
                                                                        tempC_F_K = 32;
                                                                        break;
                                                                    }

                                                                    case "°F":
                                                                    {
                                                                        tempC_F_K = 33;
                                                                        break;
                                                                    }

                                                                    case "K":
                                                                    {
                                                                        tempC_F_K = 35;
                                                                        break;
                                                                    }
                                                                }

                                                                ConvertValue = (decimal)(ConvertKelvinToOutputSpann(S1.MessuredValueFloat, tempC_F_K));
                                                                ConvertValue = Decimal.Round(ConvertValue, 2);
                                                            }
                                                            else if (S1.Number == 130)
                                                            {
                                                                // This branch is reached only when neither box is
                                                                // checked, which matches the Ok branch's factor of
                                                                // 1000 for code 130.
                                                                ConvertValue = Decimal.Round((decimal)(S1.MessuredValueFloat * 1000.0), 2);
                                                            }
                                                            else
                                                            {
                                                                ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                            }

                                                            break;
                                                        }
                                                    }
                                                }

                                                // One write covers every path in this group. The
                                                // text is the decimal's own ToString, so it follows
                                                // the current culture's decimal separator.
                                                textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                break;
                                            }

                                        // Codes 200 and 201 take their limits and the
                                        // IsTemperature flag from MainCustomTabel instead of
                                        // MyCompleteSensor.
                                        case 200 // Voltage current linear
                                        :
                                        case 201 // Current Measuring
                                        :
                                            {
                                                // The unit is read here but used only on the non-Ok
                                                // fallback path, for the kelvin conversion.
                                                CurrentTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit); // Present temperatureunit
                                                // With status Ok, the value is written directly, and
                                                // the break leaves the whole case, so the
                                                // error-status switch below is skipped.
                                                if ((SensorStatus ?? "") == "Ok")
                                                {
                                                    // A custom table flagged as temperature shows two
                                                    // decimals, and any other table shows three, so
                                                    // 4.1234 would show as 4.123.
                                                    if (FormTransmitter.MainCustomTabel.IsTemperature)
                                                    {
                                                        ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                        textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                    }
                                                    else
                                                    {
                                                        ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 3);
                                                        textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                    }

                                                    break;
                                                }

                                                // This switch runs only when the status is not Ok.
                                                // Short and open map to the custom table's lower and
                                                // upper limits divided by 1000.
                                                switch (SensorStatus ?? "")
                                                {
                                                    case "Sensor short":
                                                        {
                                                            ConvertValue = FormTransmitter.MainCustomTabel.MaxLower / 1000m;
                                                            textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                            break;
                                                        }
                                                    case "Sensor open":
                                                        {
                                                            ConvertValue = FormTransmitter.MainCustomTabel.MaxUpper / 1000m;
                                                            textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                            break;
                                                        }
                                                    default:
                                                        {
                                                            // On this path a temperature table's value is taken
                                                            // as kelvin and converted to the settings unit,
                                                            // while a non-temperature table shows the rounded
                                                            // value as it is.
                                                            if (FormTransmitter.MainCustomTabel.IsTemperature)
                                                            {
                                                                ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                                textBoxMonitorTemperature.Text = System.Convert.ToString(new AbsoluteTemperature(ConvertValue, TemperatureUnit.K)[CurrentTemperatureUnit]);
                                                            }
                                                            else
                                                            {
                                                                ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                                textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                            }

                                                            break;
                                                        }
                                                }

                                                break;
                                            }

                                        default:
                                            {
                                                // Codes outside both lists are treated as kelvin
                                                // readings. Every branch below produces a kelvin
                                                // value, which is then converted for display.
                                                CurrentTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit); // Present temperatureunit
                                                // Ok shows the float rounded to two decimals. A
                                                // short or open uses MyCompleteSensor's limits in
                                                // thousandths, and any other status again uses the
                                                // float.
                                                if ((SensorStatus ?? "") == "Ok")
                                                {
                                                    ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                }
                                                else
                                                {
                                                    switch (SensorStatus ?? "")
                                                    {
                                                        case "Sensor short":
                                                        {
                                                            ConvertValue = FormTransmitter.MyCompleteSensor.MaxLower / 1000m;
                                                            break;
                                                        }

                                                        case "Sensor open":
                                                        {
                                                            ConvertValue = FormTransmitter.MyCompleteSensor.MaxUpper / 1000m;
                                                            break;
                                                        }

                                                        default:
                                                        {
                                                            ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);
                                                            break;
                                                        }
                                                    }
                                                }

                                                if (S1.Number == 208) // VDC to 4-20 mA linear conversion
                                                {
                                                    textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                }
                                                else
                                                {
                                                    // The value, including a substituted range limit, is
                                                    // passed as kelvin and shown in the chosen unit. A
                                                    // reading of 300.15 therefore goes in as 300.15 K.
                                                    textBoxMonitorTemperature.Text = System.Convert.ToString(new AbsoluteTemperature(ConvertValue, TemperatureUnit.K)[CurrentTemperatureUnit]);
                                                }

                                                break;
                                            }
                                    }
                                }

                            }

                            // Going back to LogWriting after every reply means the next tick sends
                            // the next request, giving one request per two ticks while the device
                            // keeps answering.
                            LogMode330 = LogModeDEf.LogWriting;

                        }
                        else // no answer on RS 232 at Port A
                        {
                            // Without a reply, nothing happens until 500 ms have passed since the
                            // send. The request is then repeated on the next tick.
                            long delay = timeStart.ElapsedMilliseconds;
                            if (delay > 500)
                            {
                                LogMode330 = LogModeDEf.LogWriting;
                                // The counter is compared before it is incremented, so with the
                                // counter at 0 after the last reply, the twelfth timeout in a row
                                // (11 > 10) switches to LogErrorConnect.
                                if (CountOffLine++ > 10)
                                {
                                    LogMode330 = LogModeDEf.LogErrorConnect;
                                }
                            }
                        }

                        break;
                    }

                // This state and several others below do nothing, so a tick in one of them leaves
                // the state unchanged and the timer keeps ticking.
                case LogModeDEf.LogSortedANswerr:
                    {
                        break;
                    }

                case LogModeDEf.LogFinishOk:
                    {
                        break;
                    }

                case LogModeDEf.LogErrorConnect:
                    {
                        // Marking the device text as "Error" keeps other code from treating the
                        // link as connected after a timeout.
                        Module1.ConnectedDeviceText = "Error";
                        // The timer is stopped while the modal message box is shown. Otherwise,
                        // ticks raised during the dialog's message loop would run this state again
                        // and open more boxes.
                        timerLog.Enabled = false;
                        MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                        LogMode330 = LogModeDEf.LogFinishLogging;
                        // Restarting the timer lets the next tick run LogFinishLogging, which does
                        // the actual shutdown.
                        timerLog.Enabled = true;
                        break;
                    }

                case LogModeDEf.LogEndErrorMessage:
                    {
                        break;
                    }

                case LogModeDEf.LogFinishLogging:
                    {
                        // The stop-monitor handler is called with null arguments to run its own
                        // shutdown. The state is then set back to LogInit so that a later start
                        // begins with a fresh connection.
                        buttonStopMonitor_Click(null, null);
                        LogMode330 = LogModeDEf.LogInit;
                        timerLog.Enabled = false;
                        break;
                    }

                case LogModeDEf.LogError:
                    {
                        break;
                    }

                default:
                    {
                        // An unknown state is repaired by restarting at LogInit and blanking the
                        // On indicator.
                        LogMode330 = LogModeDEf.LogInit;
                        textBoxLogOn.Text = "";
                        break;
                    }
            }
        }

        /// <summary>
        /// Resets calibration to the nominal range: the references take the upper and lower range
        /// values, and the measured values are then copied from those references.
        /// </summary>
        private void buttonDefaultSystemValue_Click(object sender, EventArgs e)
        {
            // The order matters: the measured boxes are copied only after the reference boxes are
            // set, so all four end with the range values.
            TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            TextBoxMeasuredLow.Text = TextBoxReferenceLow.Text;
            TextBoxMeasuredHigh.Text = TextBoxReferenceHigh.Text;
            // The temperature fields are recomputed after all four boxes hold their new text.
            UpdateTemperatureValues();
        }

        // =====================================================
        // NEXT STEP NEW MEASUREMENT TIMER CALIB UPPER
        // =====================================================
        private void timerMeasure_Tick_1(object sender, EventArgs e)
        {
            // timerMeasure's state machine takes a single reading for the calibration point chosen
            // by UpperMeasuring and then stops. Unlike timerLog, its connect wait does not block,
            // and it has no missed-answer limit.
            string SendComand;
            string AnswerPortRS232;
            _330.SC1504.LogDataBlockFloat S0;
            _330.SC1504.LogDataBlockFloat S1;
            _330.SC1504.LogDataBlockFloat S2;
            _330.SC1504.LogDataBlockFloat S3;
            decimal ConvertValue;
            TemperatureUnit CurrentTemperatureUnit;
            // The normal path is SysInit, SysConnect, SysWaitConnect, then SysWriting and
            // SysWaitingAnswer in turn, ending in SysFinishOk.
            switch (SysMode330)
            {
                case SystemMeasuringDef.SysInit:
                    {
                        // The connect countdown here starts at 20, where the log machine uses 15.
                        SysMode330 = SystemMeasuringDef.SysConnect;
                        // As with the log machine, Delay is only set and tested here, so it has to
                        // be counted down elsewhere while timerAnswer runs.
                        Delay = 20;
                        break;
                    }

                case SystemMeasuringDef.SysConnect:
                    {
                        // The device text is cleared first so that SysWaitConnect only reacts to
                        // the result of this connect.
                        Module1.ConnectedDeviceText = "";
                        FormCommunication.Default.ButtonConnect_Click(this, System.EventArgs.Empty);
                        SysMode330 = SystemMeasuringDef.SysWaitConnect;
                        // timerAnswer stays on until SysWaitConnect sees a device text, so the
                        // Delay countdown can run during the wait.
                        timerAnswer.Enabled = true;
                        break;
                    }

                case SystemMeasuringDef.SysWaitConnect:
                    {
                        // The wait is checked once per tick instead of in a loop. Any non-empty
                        // text, including "Error", counts as connected here.
                        if (Module1.ConnectedDeviceText != "")
                        {
                            timerAnswer.Enabled = false;
                            SysMode330 = SystemMeasuringDef.SysWriting;
                        }
                        else if (Delay == 0)
                        {
                            // When the countdown reaches zero with no device text, the error state
                            // shows the message and cleans up.
                            SysMode330 = SystemMeasuringDef.SysErrorConnect;
                        }


                        break;
                    }

                case SystemMeasuringDef.SysWriting:
                    {
                        {
                            // The state changes before the send, so the next tick only looks for
                            // the reply.
                            SysMode330 = SystemMeasuringDef.SysWaitingAnswer;
                            // Initial write 
                            FormCommunication.AnswerFrom_9600_Port = "";

                            // building the transmitter command  and send it
                            SendComand = LogTransmitter.BuildLogCommand("00", "0000", true);
                            // Unlike the log machine, this uses BuildLogCommand with its own
                            // arguments. The mailbox was emptied just before, so only a reply to
                            // this request is seen.
                            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(SendComand, false);
                            // The stopwatch restart sets the start of the 500 ms resend window.
                            timeStart.Restart();
                            break;
                        }
                    }

                case SystemMeasuringDef.SysWaitingAnswer:
                    {
                        // A reply is processed once. The mailbox is cleared right after it is
                        // copied.
                        if (FormCommunication.AnswerFrom_9600_Port != "")
                        {
                            string ID_String = "";
                            string SensorStatus = "";
                            AnswerPortRS232 = FormCommunication.AnswerFrom_9600_Port;
                            FormCommunication.AnswerFrom_9600_Port = "";
                            // check the content
                            if (LogTransmitter.CheckAnswer(AnswerPortRS232, ref ID_String, ref SensorStatus))
                            {
                                // The reply must pass CheckAnswer before it is sorted. A failed
                                // check ends the measurement through the error states.
                                long delay = timeStart.ElapsedMilliseconds;
                                textBoxMonitorSensorStatus.Text = SensorStatus;
                                string Text0 = "";
                                string Text1 = "";
                                // This sort the answer
                                S0.Unit = 0; S0.Number = 0; S0.MessuredValue = 0; S0.MessuredValueFloat = 0f;
                                S1.Unit = 0; S1.Number = 0; S1.MessuredValue = 0; S1.MessuredValueFloat = 0f;
                                S2.Unit = 0; S2.Number = 0; S2.MessuredValue = 0; S2.MessuredValueFloat = 0f;
                                S3.Unit = 0; S3.Number = 0; S3.MessuredValue = 0; S3.MessuredValueFloat = 0f;
                                // If sorting fails, the state stays SysWaitingAnswer with an empty
                                // mailbox. The request is then repeated once 500 ms have passed
                                // since the send.
                                if (LogTransmitter.SortLogAnswer_530(AnswerPortRS232, ref Text0, ref Text1, ref S0, ref S1, ref S2, ref S3))
                                {
                                    // write the values in our data class
                                    ConvertValue = new decimal(0);
                                    // Unlike the log machine, codes 200 to 204 share one case with
                                    // the other listed codes here, and every case ends the
                                    // measurement with SysFinishOk.
                                    switch (S1.Number)
                                    {
                                        case 2:
                                        case 3:
                                        case 4:
                                        case 83:
                                        case 129:
                                        case 130:
                                        case 200 // Voltage current linear
                                        :
                                        case 201 // Current Measuring
                                        :
                                        case 202 // HART current linear
                                        :
                                        case 203 // HART Current meauring
                                        :
                                        case 204:
                                            {
                                                // For these sensor numbers the float value is
                                                // shown to three decimals and stored as the selected
                                                // calibration point, which completes the measurement.
                                                ConvertValue = Decimal.Round((decimal)S1.MessuredValueFloat, 3);
                                                textBoxMonitorTemperature.Text = ConvertValue.ToString();
                                                // UpperMeasuring selects which stored correction
                                                // value and which measured text box receive the
                                                // reading.
                                                if (UpperMeasuring)
                                                {
                                                    errorCorrectionMeasuringUpper = ConvertValue;
                                                    TextBoxMeasuredHigh.Text = ConvertValue.ToString();
                                                }
                                                else
                                                {
                                                    errorCorrectionMeasuringLower = ConvertValue;
                                                    TextBoxMeasuredLow.Text = ConvertValue.ToString();
                                                }

                                                SysMode330 = SystemMeasuringDef.SysFinishOk;
                                                break;
                                            }

                                        default:
                                            {
                                                // For other codes the reading is taken as kelvin.
                                                // The display uses the value rounded to two decimals
                                                // and converted to the settings unit.
                                                CurrentTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit); // Present temperatureunit
                                                ConvertValue = Decimal.Round((decimal)(double)S1.MessuredValueFloat, 2);

                                                if (UpperMeasuring)
                                                {
                                                    // The stored correction gets the unrounded float
                                                    // cast to decimal, so a float of 300.156 is stored
                                                    // as about 300.156 while the box shows the converted
                                                    // form of 300.16 K.
                                                    errorCorrectionMeasuringUpper = (decimal)S1.MessuredValueFloat;
                                                    TextBoxMeasuredHigh.Text = System.Convert.ToString(new AbsoluteTemperature(ConvertValue, TemperatureUnit.K)[CurrentTemperatureUnit]);
                                                }
                                                else
                                                {
                                                    errorCorrectionMeasuringLower = (decimal)S1.MessuredValueFloat;
                                                    TextBoxMeasuredLow.Text = System.Convert.ToString(new AbsoluteTemperature(ConvertValue, TemperatureUnit.K)[CurrentTemperatureUnit]);
                                                }

                                                // Completing a measurement ends polling,
                                                // disconnects and re-enables both measure buttons.
                                                SysMode330 = SystemMeasuringDef.SysFinishOk;
                                                break;
                                            }
                                    }
                                }
                            }
                            else
                            {
                                // A reply that fails CheckAnswer goes to SysEndErrorMessage, and
                                // the next tick moves on to SysErrorConnect to show the
                                // communication error.
                                SysMode330 = SystemMeasuringDef.SysEndErrorMessage;
                            }
                        }
                        else // no answer on RS 232 at Port A
                        {
                            // With no reply, the request is simply resent every 500 ms. No retry
                            // counter stops this state machine.
                            long delay = timeStart.ElapsedMilliseconds;
                            if (delay > 500)
                            {
                                // Going back to SysWriting resends the same request on the next
                                // tick.
                                SysMode330 = SystemMeasuringDef.SysWriting;
                            }
                        }

                        break;
                    }

                // This state and SysError do nothing, so the timer keeps ticking in them without a
                // state change.
                case SystemMeasuringDef.SysSortedANswerr:
                    {
                        break;
                    }

                case SystemMeasuringDef.SysError:
                    {
                        break;
                    }

                case SystemMeasuringDef.SysFinishOk:
                    {
                        // Finishing stops the timer first, then disconnects, then re-enables both
                        // measure buttons so another point can be taken.
                        timerMeasure.Enabled = false;
                        DisconnectTransmitter();
                        ButtonMeasureLower.Enabled = true;
                        ButtonMeasureUpper.Enabled = true;
                        // Resetting to SysInit makes the next start of the timer connect again
                        // from the beginning.
                        SysMode330 = SystemMeasuringDef.SysInit;
                        break;
                    }

                case SystemMeasuringDef.SysErrorConnect:
                    {
                        // The error path marks the link as failed and then ends through
                        // SysFinishOk, so the disconnect and the button re-enabling still happen.
                        Module1.ConnectedDeviceText = "Error";
                        // The timer is paused while the modal message box is open, so ticks raised
                        // in the dialog's message loop cannot run this state again.
                        timerMeasure.Enabled = false;
                        SysMode330 = SystemMeasuringDef.SysFinishOk;
                        MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                        SysMode330 = SystemMeasuringDef.SysFinishOk;
                        // Restarting the timer lets the next tick carry out the SysFinishOk
                        // cleanup.
                        timerMeasure.Enabled = true;
                        break;
                    }

                case SystemMeasuringDef.SysEndErrorMessage:
                    {
                        // This only passes control on to the error state, which shows the message
                        // on the next tick.
                        SysMode330 = SystemMeasuringDef.SysErrorConnect;
                        break;
                    }

                case SystemMeasuringDef.SysFinishMeasuring:
                    {
                        // This resets to SysInit without stopping the timer, so the next tick
                        // starts a new connect.
                        SysMode330 = SystemMeasuringDef.SysInit;
                        break;
                    }

                default:
                    {
                        // Any unknown state restarts the sequence at SysInit.
                        SysMode330 = SystemMeasuringDef.SysInit;
                        break;
                    }
            }
        }

        // =====================================================
        // SET LOG TIME
        // =====================================================
        private void buttonSave330Samples_Click(object sender, EventArgs e)
        {
            // The sampling text is in seconds and is parsed on every click, both when starting and
            // when stopping a log.
            try
            {
                // The value is parsed with the current culture and converted to milliseconds, so
                // "2.5" under a culture that uses a decimal point gives 2500.
                LogTime = double.Parse(textBoxSampling.Text) * 1000.0; // log time is in milliseconds
            }
            catch
            {
                // Any parse failure, such as empty or non-numeric text, falls back to one second
                // and writes "1" back to the box.
                LogTime = 1000.0; // one second per default
                textBoxSampling.Text = "1"; // Reset to one second
            }

            // LogToFile toggles the button's meaning: false starts a new file, true stops and
            // closes the current one.
            if (!LogToFile)
            {
                LogToFile = true;
                SaveFileDialog.DefaultExt = "csv";
                SaveFileDialog.Filter = "Text files (*.csv)|*.csv";
                SaveFileDialog.FileName = "*.csv";
                // The file is opened and the log timer started only when the dialog returns OK.
                DialogResult result = SaveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string path = SaveFileDialog.FileName;
                    try
                    {
                        progressBarLogToFile.Visible = true;
                        // The first line is a single header holding product id, order number,
                        // serial number, hour counter and versions, separated by semicolons.
                        string Line = " ";
                        Line = "Id: " + TextProductId.Text;
                        Line = Line + ";PO number: " + TextVONumber.Text;
                        Line = Line + ";SN:" + TextSerialNumber.Text;
                        Line = Line + ";Operational hour: " + TextHourCounter.Text;
                        Line = Line + ";Hardware Version: " + TextHardwareVersion.Text;
                        Line = Line + ";Firmware Version: " + TextSoftwareVer.Text;
                        // The trailing " \r\n" together with WriteLine's own line break leaves an
                        // empty line between the device header and the column header.
                        Line = Line + " \r\n";
                        // StreamWriter on a path creates the file or overwrites an existing one.
                        // The writer is kept in LogWriterUser for the timer ticks and for the stop
                        // branch.
                        LogWriterUser = new System.IO.StreamWriter(path);
                        LogWriterUser.WriteLine(Line);
                        // The column header has seven fields: Date, Time, the input label, an
                        // empty field, CurrentLoop, an empty field and Sensor status. The empty
                        // fields line up with the unit fields that TimerLogToFile writes after
                        // each value.
                        Line = "Date";
                        Line = Line + ";Time";
                        Line = Line + ";" + labelInputLog.Text + ";";
                        Line = Line + ";CurrentLoop;";

                        Line = Line + ";Sensor status";
                        LogWriterUser.Write(Line + "\r\n");
                        // The tick interval is the sampling time in milliseconds, with
                        // Convert.ToInt32 rounding a fractional value to the nearest whole number.
                        TimerLogToFile.Interval = Convert.ToInt32(LogTime);
                        TimerLogToFile.Enabled = true;
                        // The button text switches to the stop label so the next click takes the
                        // stop branch.
                        buttonSaveSamples.Text = My.Resources.Resources.StopLogToFile;
                    }
                    catch (Exception ex)
                    {
                        // Any failure while opening or writing resets the logging flag, the timer
                        // and the button text, then shows the full exception text.
                        progressBarLogToFile.Visible = false;
                        LogToFile = false;
                        TimerLogToFile.Enabled = false;
                        buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
            else //Stop logging to file
            {
                // The timer is stopped before the writer is closed, so no tick writes to a closed
                // stream. Any error raised by Close is ignored.
                progressBarLogToFile.Visible = false;
                LogToFile = false;
                TimerLogToFile.Enabled = false;
                buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                try
                {
                    LogWriterUser.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes one CSV row per tick from the text currently shown in the monitor boxes. The row
        /// therefore repeats whatever timerLog last displayed and sends no request of its own.
        /// </summary>
        private void TimerLogToFile_Tick(object sender, EventArgs e)
        {
            // The date and the time are formatted separately as yyyy-MM-dd and HH:mm:ss, matching
            // the Date and Time columns of the header.
            MyDate = Strings.Format(DateAndTime.Now, "yyyy-MM-dd");
            MyTime = Strings.Format(DateAndTime.Now, "HH:mm:ss");
            DateTime CurrentZonedTime = DateTime.Now;
            string LineDateString = CurrentZonedTime.ToString();
            TemperatureUnit CurrentTemperatureUnit;

            // The unit is read from settings on every tick, so a change of unit during logging
            // shows up in later rows.
            CurrentTemperatureUnit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit); // Present temperatureunit

            LineText = MyDate + ";" + MyTime;
            string CurrentTempSuffix = "";
            // The unit text becomes the unit field written after the temperature value.
            CurrentTempSuffix = CurrentTemperatureUnit.ToString();

            // Unit strings beginning with °C or °F, and the exact string K, are written as words.
            // Any other unit text is written as it is.
            if (CurrentTempSuffix.StartsWith("°C"))
                CurrentTempSuffix = "Celsius";
            else if (CurrentTempSuffix.StartsWith("°F"))
                CurrentTempSuffix = "Fahreheit";
            else if (CurrentTempSuffix == "K")
                CurrentTempSuffix = "Kelvin";

            // When CustomSwitch is 1 and the log label has no degree sign, the label text itself
            // is used as the unit field, so non-temperature readings are not tagged with a
            // temperature unit.
            if (CustomSwitch == 1)
            {
                if (!labelLogTemperature.Text.Contains("°"))
                    CurrentTempSuffix = labelLogTemperature.Text;
            }
            // The temperature value and its unit fill the third and fourth columns.
            LineText = LineText + ";" + textBoxMonitorTemperature.Text + ";" + CurrentTempSuffix; // Temperature

            // The loop current is always tagged mA, filling the fifth and sixth columns.
            LineText = LineText + ";" + textBoxMonitorCurrentLoop.Text + ";mA";

            LineText = LineText + ";" + textBoxMonitorSensorStatus.Text; // Sensor status

            // The explicit \r\n ends each row with CRLF, the same as the column header line.
            LogWriterUser.Write(LineText + "\r\n"); // Write to LOG File
        }
         
        /// <summary>
        /// When the user leaves the form, any running activity is stopped. The monitor's stop
        /// handler takes priority if both stop buttons are enabled.
        /// </summary>
        private void Form_530_Leave(object sender, EventArgs e)
        {
            // An enabled stop button means that activity is running, so its own stop handler is
            // left to do the shutdown.
            if (buttonStopMonitor.Enabled || buttonStopSimulation.Enabled)
            {
                if (buttonStopMonitor.Enabled)
                {
                    buttonStopMonitor_Click(null , null);
                }
                else
                {
                    buttonStopSimulation_Click(null, null);
                }
            }
            else
            {
                // When nothing is running, the link is disconnected directly and the communication
                // form's 500 ms timer is switched off.
                FormCommunication.Default.ButtonDisConnect_Click(null, null);
                FormCommunication.Default.Timer_500.Enabled = false;
            }
            
            
        }

        private void TabPageConfiguration_Click(object sender, System.EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Chooses the wiring picture and the input filter from the selected sensor and connection.
        /// A sensor index maps to a family, and the connection index picks 2-, 3- or 4-wire where
        /// the family has one.
        /// </summary>
        private void Update_ConnectionChart()
        {
            int SelectedConnection = comboBoxConnection.SelectedIndex;
            int SelectedSensor = comboBoxSensors.SelectedIndex;
            // Filter 0 is applied first. Any combination that does not call UpdateFilter again
            // keeps it, such as a 4-wire RTD or sensor index 21.
            UpdateFilter(0);

            // RTD
            switch (SelectedSensor)
            {
                // Indexes 0 to 6 and 22 share the RTD pictures.
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 22:
                    // Connection index 0, 1 and 2 select the 2-, 3- and 4-wire pictures. Any other
                    // value, including -1 for no selection, leaves the previous picture in place.
                    switch (SelectedConnection)
                    {
                        case 0:
                            {
                                // The 2-wire and 3-wire RTD connections switch to filter 1, while
                                // 4-wire keeps filter 0.
                                this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RTD_2W;
                                UpdateFilter(1); // RTD_2_OHM
                                break;
                            }
                        case 1:
                            {
                                this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RTD_3W;
                                UpdateFilter(1); // RTD_2_OHM
                                break;
                            }
                        case 2:
                            {
                                this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RTD_4W;
                                break;
                            }
                    }

                    break;

                // Resistance
                case 7:
                    {
                        switch (SelectedConnection)
                        {
                            case 0:
                                {
                                    this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_2W;
                                    UpdateFilter(1); // RTD_2_OHM
                                    break;
                                }
                            case 1:
                                {
                                    this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_3W;
                                    UpdateFilter(1); // RTD_2_OHM
                                    break;
                                }
                            case 2:
                                {
                                    this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_4W;
                                    break;
                                }
                        }

                        break;
                    }
                // Potentiometer
                case 8:
                    {
                        // The potentiometer has a single picture whatever the connection, and it
                        // keeps filter 0.
                        this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_POT;
                        break;
                    }

                // Thermo Couple *C
                case 9:
                // Thermocouple indexes 9 to 18 share one picture pair and filter 2.
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                    {
                        // The external radio button selects the picture with an external cold
                        // junction, otherwise the plain thermocouple picture is shown.
                        if (this.RadioExternal.Checked)
                            this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC_Ext_CJC;
                        else
                            this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC;
                        UpdateFilter(2); // TC_100_OHM
                        break;
                    }
                // MilliVolt
                case 19:
                    {
                        // The millivolt input has a single picture and keeps filter 0.
                        this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_mV;
                        break;
                    }
                // KFB8 ohm Outsetter
                case 20:
                    {
                        // Index 20 reuses the resistance pictures and filters for 2-, 3- and
                        // 4-wire connections.
                        switch (SelectedConnection)
                        {
                            case 0:
                                {
                                    this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_2W;
                                    UpdateFilter(1); // RTD_2_OHM
                                    break;
                                }
                            case 1:
                                {
                                    this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_3W;
                                    UpdateFilter(1); // RTD_2_OHM
                                    break;
                                }
                            case 2:
                                {
                                    this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_RES_4W;
                                    break;
                                }
                        }

                        break;
                    }
                case 21:
                    {
                        // Index 21 uses the thermocouple pictures but makes no filter call, so it
                        // stays on filter 0.
                        if (this.RadioExternal.Checked)
                            this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC_Ext_CJC;
                        else
                            this.pictureBoxConnectionChart.Image = My.Resources.Resources.CR330_TC;
                        break;
                    }

                default:
                    {
                        // Any other sensor index, including -1 for no selection, clears the
                        // picture.
                        this.pictureBoxConnectionChart.Image = null;
                        break;
                    }
            }
        }
        /// <summary>
        /// Runs when the connection choice changes. It shows the cable resistance field, refreshes
        /// the sensor limits when both comboboxes have a selection, and then redraws the chart and
        /// the temperature values.
        /// </summary>
        private void comboBoxConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int Index = 0;
            var senderCombo = (ComboBox)sender;
            string SelectedText = senderCombo.Text;
            Index = senderCombo.SelectedIndex;
            // The cable resistance inputs are shown only for connection index 0, the 2-wire
            // choice, and are hidden for every other index, including -1.
            if (Index == 0)
            {
                labelCableResistance.Visible = true;
                textBoxCableResistance.Visible = true;
            }
            else
            {
                labelCableResistance.Visible = false;
                textBoxCableResistance.Visible = false;
            }

            // compute the limits of the sensor
            if ((comboBoxSensors.SelectedIndex != -1) && (comboBoxConnection.SelectedIndex != -1))
            {
                // This first Sensor instance is used only to turn the two combobox indexes into a
                // sensor type number.
                var Sensor1 = new _330.Sensor();
                SensorType = Sensor1.SensorNumberFromCombobox_530(comboBoxSensors.SelectedIndex, comboBoxConnection.SelectedIndex);
                // The second instance, built from that sensor type, supplies the range limits and
                // the span.
                var MySensorTemp = new _330.Sensor(SensorType, true);
                // The limits are stored in thousandths and are scaled here, so a MaxUpper of
                // 850000 gives a rangeMaxUpper of 850.
                rangeMaxUpper = MySensorTemp.MaxUpper / 1000m;
                rangeMinLower = MySensorTemp.MaxLower / 1000m;
                MinSpann = MySensorTemp.Spann / 1000m;
                // The sensor's Temperature value is copied to the form together with the limits.
                this.Temperature = MySensorTemp.Temperature;
            }
            
            // The chart and the temperature values are refreshed after the limits are updated, and
            // they are refreshed even when one combobox has no selection and the limits keep their
            // old values.
            Update_ConnectionChart();
            UpdateTemperatureValues();


        }
    }

}
