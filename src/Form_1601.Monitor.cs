/*
 * Drives live monitoring and single calibration readings of a transmitter over the RS-485 link,
 * and can record the monitored values to a CSV file. Two timer-driven state machines do the work.
 * timerLog_Tick steps LogMode330 through connect, send request, and wait for the answer, and it
 * repeats the send and wait steps for as long as monitoring runs, writing the current loop, sensor
 * status and temperature into the monitor text boxes. timerMeasure_Tick_1 walks SysMode330 through
 * the same steps but stops after one valid reading, stores it as the upper or lower correction
 * value and then disconnects. Both machines share the static answer buffers on FormCommunication,
 * Module1.ConnectedDeviceText, the Delay counter and the timeStart stopwatch. The CSV logging runs
 * on its own timer and copies whatever the monitor boxes show at each tick.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GalaSoft.MvvmLight.Messaging;
using MineTra._330;

namespace MineTra
{
	public partial class Form_1601 : FormTransmitter
	{

        /// <summary>
        /// Stops live monitoring. It returns the monitor controls to their idle state, ends any CSV
        /// logging that is still open and rewinds LogMode330. It also stops timerLog and releases
        /// the port unless a simulation still needs it.
        /// </summary>
        private void buttonStopMonitor_Click(object sender, EventArgs e)
        {
            textBoxLogOn.Text = "";
            buttonStartMonitor.Enabled = true;
            Module1.LoggingInProgress = false;
            buttonStopMonitor.Enabled = false;
            buttonSaveSamples.Enabled = false;
            textBoxSampling.Enabled = false;
            progressBarLog.Visible = false;

            textBoxMonitorTemperature.Text = "";
            textBoxMonitorSensorStatus.Text = "";
            textBoxMonitorCurrentLoop.Text = "";

            // The progress bar is shown only while a CSV log is open. Calling the save handler
            // again takes its already-logging branch, which stops TimerLogToFile and closes the
            // writer, so the file is not left open after monitoring stops.
            if (progressBarLogToFile.Visible)
            {
                buttonSave330Samples_Click(sender, e);
            }
            // After this reset the next start goes through LogInit again. That means it
            // reconnects, or it jumps straight to sending if a simulation already holds the port
            // open.
            LogMode330 = LogModeDEf.LogInit;
            timerLog.Enabled = false;

            //If no simulation is running, then disconnect to allow the other Windows to access the transmitter
            if(!buttonStopSimulation.Enabled)
            {
                DisconnectTransmitter();
            }
        }

        /// <summary>
        /// Each tick advances LogMode330 by one step. The normal cycle is LogInit, LogConnect,
        /// LogWaitConnect, LogWriting, LogWaitingAnswer, and then back to LogWriting, so only one
        /// request is outstanding at a time and the timerLog interval paces the polling. A failed
        /// connection runs LogErrorConnect and then LogFinishLogging, which calls the stop handler.
        /// </summary>
        private void timerLog_Tick(object sender, EventArgs e)
        {
            string AnswerToSave;

            // SortLogAnswer fills these blocks through ref parameters. Each block has a Unit, a
            // Number and a MessuredValue, and the code below treats MessuredValue as a number
            // scaled by 1000.
            SC1504.LogDataBlock TempLowerSensor;
            SC1504.LogDataBlock TempUpperSensor;
            SC1504.LogDataBlock TempTransmit;
            SC1504.LogDataBlock Currentloop;

            string Command485;


            switch (LogMode330)
            {
                case LogModeDEf.LogInit:

                    LogMode330 = LogModeDEf.LogConnect;
                    // Delay is the connect timeout checked in LogWaitConnect. This method only
                    // sets it and tests it for zero, so the wait loop ends on timeout only when
                    // Delay reaches zero while timerAnswer is enabled.
                    Delay = 15;

                    //If a simulation is running, the port is already open
                    if(buttonStopSimulation.Enabled)
                    {
                        //We jump to sending commands
                        LogMode330 = LogModeDEf.LogWriting;
                    }

                    break;

                case LogModeDEf.LogConnect:

                    // Clearing ConnectedDeviceText makes the empty string act as the "not yet
                    // connected" sentinel. The wait loop in the next state spins for as long as it
                    // stays empty.
                    Module1.ConnectedDeviceText = "";
                    Module1.AskForId = false;

                    // Opens the link by calling the connect button handler of the shared
                    // communication form, exactly as if the user had clicked it.
                    FormCommunication.Default.ButtonConnect_Click(this, System.EventArgs.Empty);
                    LogMode330 = LogModeDEf.LogWaitConnect;

                    break;
                case LogModeDEf.LogWaitConnect:

                    // timerAnswer runs only for the length of the wait loop and is switched off
                    // again as soon as the loop exits.
                    timerAnswer.Enabled = true;

                    // This loop blocks inside the tick but pumps messages with DoEvents, so other
                    // timers and the UI keep running. It exits when the connect code writes any
                    // device text, or when the timeout branch below writes "Error".
                    while (Module1.ConnectedDeviceText == "")
                    {
                        System.Windows.Forms.Application.DoEvents();

                        if (Delay == 0)
                        {
                            // The timeout branch fires once. For example, Delay starts at 15 and
                            // counts down to 0, and then writing "Error" ends the loop and
                            // LogErrorConnect is queued for the next tick.
                            Delay = -1;
                            Module1.ConnectedDeviceText = "Error";
                            LogMode330 = LogModeDEf.LogErrorConnect;
                        }

                    }
                    timerAnswer.Enabled = false;

                    // Any text other than "Error" counts as a successful connection. On the
                    // timeout path LogMode330 already holds LogErrorConnect, so it is left
                    // unchanged here.
                    if (Module1.ConnectedDeviceText != "Error")
                    {
                        LogMode330 = LogModeDEf.LogWriting;
                    }

                    break;

                case LogModeDEf.LogWriting:

                    // The state moves to waiting before the request goes out. That way the next
                    // tick looks for the reply instead of sending a second request.
                    LogMode330 = LogModeDEf.LogWaitingAnswer;

                    // Both answer buffers are cleared before sending, so a leftover reply from an
                    // earlier request cannot be mistaken for the answer to this one.
                    FormCommunication.AnswerFrom_9600_Port = "";
                    FormCommunication.AnswerFrom_RS485_Port = "";

                    // LogTransmitter builds the extended log request, and it is sent through the
                    // communication form's RS-485 send method.
                    Command485 = LogTransmitter.BuildExtendedLogCommand("00", "0", true);
                    FormCommunication.Default.OpenAndSendTo_485_Comport(Command485);

                    //Used to avoid error while receiving a string: Wait for less than 0.5s each sample
                    timeStart.Restart();

                    break;

                case LogModeDEf.LogWaitingAnswer:

                    // A non-empty RS-485 buffer means a reply has arrived. Otherwise the else
                    // branch checks whether the 500 ms answer window has passed.
                    if (FormCommunication.AnswerFrom_RS485_Port != "")
                    {
                        string ValueToCompare = "";

                        string StrSensStatus = "";
                        AnswerToSave = FormCommunication.AnswerFrom_RS485_Port;
                        // The shared buffer is emptied right after it is copied, so the same reply
                        // is never parsed on two ticks.
                        FormCommunication.AnswerFrom_RS485_Port = "";

                        // CheckAnswer validates the frame and returns the sensor status text
                        // through StrSensStatus, for example "Ok", "Sensor short" or "Sensor open"
                        // as tested below. An invalid frame only leads to a new request on the
                        // next tick.
                        if (LogTransmitter.CheckAnswer(AnswerToSave, ref ValueToCompare, ref StrSensStatus))
                        {
                            if (timeStart.ElapsedMilliseconds > 0)
                            {

                                // The status text is shown even if SortLogAnswer fails afterwards,
                                // so the status box can be newer than the temperature box.
                                textBoxMonitorSensorStatus.Text = StrSensStatus;

                                string temp_unit = "";
                                string Sensor = "";

                                // Zeroing every field makes each struct definitely assigned, which
                                // C# requires before a local can be passed by ref. It also means
                                // any field that SortLogAnswer does not set reads as zero.
                                TempLowerSensor.Unit = 0;
                                TempLowerSensor.Number = 0;
                                TempLowerSensor.MessuredValue = 0;

                                TempUpperSensor.Unit = 0;
                                TempUpperSensor.Number = 0;
                                TempUpperSensor.MessuredValue = 0;

                                TempTransmit.Unit = 0;
                                TempTransmit.Number = 0;
                                TempTransmit.MessuredValue = 0;

                                Currentloop.Unit = 0;
                                Currentloop.Number = 0;
                                Currentloop.MessuredValue = 0;

                                // Defined before, too saw everything is ok
                                if (LogTransmitter.SortLogAnswer(AnswerToSave, ref temp_unit, ref Sensor, ref Currentloop, ref TempTransmit, ref TempUpperSensor, ref TempLowerSensor))
                                {
                                    /// This value in mA
                                    textBoxMonitorCurrentLoop.Text = (Convert.ToDecimal(Currentloop.MessuredValue) / 1000m).ToString("0.000");

                                    // tMeasureValue is reused first for the lower-sensor reading
                                    // and then for the transmitter reading.
                                    decimal tMeasureValue = 0m;

                                    // The lower-sensor value is shown only when it is non-zero; a
                                    // zero reading leaves textBoxPlintTemp with its previous text.
                                    // For example, 298150 becomes 298.15 K, which is then
                                    // converted to the unit chosen in the settings.
                                    if (TempLowerSensor.MessuredValue != 0)
                                    {
                                        TemperatureUnit TempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                        tMeasureValue = (Convert.ToDecimal(TempLowerSensor.MessuredValue) / 1000m);
                                        tMeasureValue = Decimal.Round(tMeasureValue, 2);
                                        // The AbsoluteTemperature indexer converts the kelvin
                                        // value to the unit stored in the settings, and the result
                                        // is shown as text.
                                        textBoxPlintTemp.Text = System.Convert.ToString(new AbsoluteTemperature(tMeasureValue, TemperatureUnit.K)[TempUnit]);

                                    }

                                    // First we have to check what sensor is selected
                                    switch (TempTransmit.Number)
                                    {
                                        // For RTD and thermocouple types an Ok reading is shown as
                                        // the scaled value at three decimals, with no unit
                                        // conversion. For example, 25123 is shown as 25.123.
                                        case (int)MineTra.SensorType.TwoTermRtd:
                                        case (int)MineTra.SensorType.ThreeTermRtd:
                                        case (int)MineTra.SensorType.FourTermRtd:
                                        case (int)MineTra.SensorType.Thermocouple:
                                        case (int)MineTra.SensorType.ThermocoupleInternalCjc:
                                        case (int)MineTra.SensorType.ThermocoupleExternalCjc:
                                            if (StrSensStatus == "Ok")
                                            {
                                                tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                                tMeasureValue = Decimal.Round(tMeasureValue, 3);
                                            }
                                            else
                                                switch (StrSensStatus)
                                                {
                                                    // On a sensor fault the display shows a limit of the
                                                    // configured sensor instead of the reading: MaxLower
                                                    // for a short and MaxUpper for an open circuit.
                                                    case "Sensor short":
                                                        tMeasureValue = Convert.ToDecimal(FormTransmitter.MyCompleteSensor.MaxLower) / 1000m;
                                                        break;
                                                    case "Sensor open":
                                                        tMeasureValue = (Convert.ToDecimal(FormTransmitter.MyCompleteSensor.MaxUpper / 1000d));
                                                        break;
                                                    // Any other status text falls back to the raw
                                                    // reading, divided by 1000 and rounded to three
                                                    // decimals.
                                                    default:
                                                        tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                                        tMeasureValue = Decimal.Round(tMeasureValue, 3);
                                                        break;
                                                }
                                            textBoxMonitorTemperature.Text = tMeasureValue.ToString();
                                            break;
                                        // For these types the display depends on
                                        // MainCustomTabel.IsTemperature. A temperature table is
                                        // converted from kelvin at two decimals, while any other
                                        // table shows the plain scaled value at three decimals.
                                        case (int)MineTra.SensorType.Resistance:
                                        case (int)MineTra.SensorType.Potentiometer:
                                        case (int)MineTra.SensorType.Voltage:
                                        case (int)MineTra.SensorType.Current:
                                        case (int)MineTra.SensorType.CustomTable:
                                            TemperatureUnit TempUnitResis = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                            if (StrSensStatus == "Ok")
                                            {
                                                if (FormTransmitter.MainCustomTabel.IsTemperature)
                                                {
                                                    tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                                    tMeasureValue = Decimal.Round(tMeasureValue, 2);
                                                    textBoxMonitorTemperature.Text = System.Convert.ToString(new AbsoluteTemperature(tMeasureValue, TemperatureUnit.K)[TempUnitResis]);
                                                }
                                                else
                                                {
                                                    tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                                    tMeasureValue = Decimal.Round(tMeasureValue, 3);
                                                    textBoxMonitorTemperature.Text = tMeasureValue.ToString();
                                                }
                                            }
                                            else
                                            {
                                                // On a fault status the limits come from
                                                // MainCustomTabel instead of MyCompleteSensor. The
                                                // chosen value is then always passed through the
                                                // kelvin-to-display-unit conversion, whatever
                                                // IsTemperature says.
                                                switch (StrSensStatus)
                                                {
                                                    case "Sensor short":
                                                        tMeasureValue = Convert.ToDecimal(FormTransmitter.MainCustomTabel.MaxLower) / 1000m;
                                                        break;
                                                    case "Sensor open":
                                                        tMeasureValue = Convert.ToDecimal(FormTransmitter.MainCustomTabel.MaxUpper) / 1000m;
                                                        break;
                                                    default:
                                                        tMeasureValue = Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m;

                                                        if (FormTransmitter.MainCustomTabel.IsTemperature)
                                                        {
                                                            tMeasureValue = Decimal.Round(tMeasureValue, 2);
                                                        }
                                                        else
                                                        {
                                                            tMeasureValue = Decimal.Round(tMeasureValue, 3);
                                                        }
                                                        break;
                                                }

                                                textBoxMonitorTemperature.Text = System.Convert.ToString(new AbsoluteTemperature(tMeasureValue, TemperatureUnit.K)[TempUnitResis]);
                                            }
                                            break;
                                        // Any other sensor number is treated as a kelvin
                                        // temperature. An Ok reading is rounded to two decimals, a
                                        // fault uses the MyCompleteSensor limits, and the result
                                        // is converted to the display unit.
                                        default:
                                            TemperatureUnit TempUnit2 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                            if (StrSensStatus == "Ok")
                                            {
                                                tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                                tMeasureValue = Decimal.Round(tMeasureValue, 2);
                                            }
                                            else
                                            {
                                                switch (StrSensStatus)
                                                {
                                                    case "Sensor short":
                                                        tMeasureValue = Convert.ToDecimal(FormTransmitter.MyCompleteSensor.MaxLower) / 1000m;
                                                        break;
                                                    case "Sensor open":
                                                        tMeasureValue = Convert.ToDecimal(FormTransmitter.MyCompleteSensor.MaxUpper) / 1000m;
                                                        break;
                                                    default:
                                                        tMeasureValue = Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m;
                                                        tMeasureValue = Decimal.Round(tMeasureValue, 3);
                                                        break;
                                                }
                                            }
                                            textBoxMonitorTemperature.Text = System.Convert.ToString(new AbsoluteTemperature(tMeasureValue, TemperatureUnit.K)[TempUnit2]);
                                            break;
                                    }
                                }
                            }
                        }
                        else// An error occurs if we cannot read the frame
                        {
                            LogMode330 = LogModeDEf.LogWriting;
                        }
                        // Whether or not the frame was valid, the next tick sends a fresh request,
                        // so monitoring keeps polling until it is stopped.
                        LogMode330 = LogModeDEf.LogWriting;

                    }
                    else
                    {
                        long delayForAnswer = timeStart.ElapsedMilliseconds;

                        // With no reply 500 ms after the send, the request is sent again and the
                        // temperature box shows the missing-value text. For example, a stopwatch
                        // reading of 620 ms triggers a resend, while 480 ms keeps waiting.
                        if (delayForAnswer > 500)
                        {
                            LogMode330 = LogModeDEf.LogWriting;
                            textBoxMonitorTemperature.Text = My.Resources.Resources.MissingLogValue;
                        }
                    }
                    break;
                case LogModeDEf.LogErrorConnect:

                    Module1.ConnectedDeviceText = "Error";
                    // timerLog is stopped while the modal message box is open so that no tick runs
                    // this state a second time. It is restarted afterwards so the next tick runs
                    // LogFinishLogging.
                    timerLog.Enabled = false;
                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                    LogMode330 = LogModeDEf.LogFinishLogging;
                    timerLog.Enabled = true;

                    break;

                // This method never sets these states, and a tick in any of them does nothing.
                case LogModeDEf.LogSortedANswerr:
                case LogModeDEf.LogError:
                case LogModeDEf.LogFinishOk:
                case LogModeDEf.LogEndErrorMessage:

                    break;

                case LogModeDEf.LogFinishLogging:

                    // Runs the full stop routine. The null sender and arguments are only passed on
                    // to the save handler, which does not read them.
                    buttonStopMonitor_Click(null, null);
                    LogMode330 = LogModeDEf.LogInit;
                    timerLog.Enabled = false;

                    break;

                // Any unknown state restarts the cycle at LogInit.
                default:
                    LogMode330 = LogModeDEf.LogInit;
                    break;
            }


        }
        /// <summary>
        /// Fills the reference fields with the range limits and copies them into the measured
        /// fields, so both calibration points start with measured equal to reference. It then
        /// recalculates the dependent temperature values.
        /// </summary>
        private void buttonDefaultSystemValue_Click(System.Object sender, System.EventArgs e)
        {
            TextBoxReferenceHigh.Text = TextBoxRangeUpper.Text;
            TextBoxReferenceLow.Text = TextBoxLowerRange.Text;
            TextBoxMeasuredLow.Text = TextBoxReferenceLow.Text;
            TextBoxMeasuredHigh.Text = TextBoxReferenceHigh.Text;
            UpdateTemperatureValues();
        }

        /// <summary>
        /// Takes one calibration reading. The connect, send and wait steps mirror the monitor loop,
        /// but here the plain log command is used. After one valid frame the value is stored in
        /// errorCorrectionMeasuringUpper or errorCorrectionMeasuringLower according to
        /// UpperMeasuring, and SysFinishOk then disconnects and re-enables both measure buttons.
        /// </summary>
        private void timerMeasure_Tick_1(object sender, EventArgs e)
        {
            string AnswerToSave;

            SC1504.LogDataBlock TempLowerSensor;
            SC1504.LogDataBlock TempUpperSensor;
            SC1504.LogDataBlock TempTransmit;
            SC1504.LogDataBlock Currentloop;

            string Command485;
            switch (SysMode330)
            {
                case SystemMeasuringDef.SysInit:

                    SysMode330 = SystemMeasuringDef.SysConnect;
                    Delay = 15;

                    break;

                case SystemMeasuringDef.SysConnect:

                    Module1.ConnectedDeviceText = "";
                    FormCommunication.Default.ButtonConnect_Click(this, System.EventArgs.Empty);
                    SysMode330 = SystemMeasuringDef.SysWaitConnect;

                    break;

                case SystemMeasuringDef.SysWaitConnect:

                    timerAnswer.Enabled = true;

                    while (Module1.ConnectedDeviceText == "")
                    {
                        System.Windows.Forms.Application.DoEvents();

                        // On timeout, writing "Error" ends the loop, and SysErrorConnect stays
                        // queued for the next tick.
                        if (Delay == 0)
                        {
                            Module1.ConnectedDeviceText = "Error";
                            SysMode330 = SystemMeasuringDef.SysErrorConnect;
                        }

                    }
                    timerAnswer.Enabled = false;

                    if (Module1.ConnectedDeviceText != "Error")
                    {
                        SysMode330 = SystemMeasuringDef.SysWriting;
                    }

                    break;

                case SystemMeasuringDef.SysWriting:

                    SysMode330 = SystemMeasuringDef.SysWaitingAnswer;

                    FormCommunication.AnswerFrom_9600_Port = "";
                    FormCommunication.AnswerFrom_RS485_Port = "";

                    // This uses the plain log command built with "0000", not the extended one used
                    // by monitoring.
                    Command485 = LogTransmitter.BuildLogCommand("00", "0000", true);
                    FormCommunication.Default.OpenAndSendTo_485_Comport(Command485);

                    //Used to avoid error while receiving a string: Wait for less than 0.5s each sample
                    timeStart.Restart();

                    break;

                case SystemMeasuringDef.SysWaitingAnswer:

                    if (FormCommunication.AnswerFrom_RS485_Port != "")
                    {
                        string ValueToCompare = "";
                        string StrSensStatus = "";
                        AnswerToSave = FormCommunication.AnswerFrom_RS485_Port;
                        FormCommunication.AnswerFrom_RS485_Port = "";
                        // An invalid frame goes to SysEndErrorMessage. The next tick turns that
                        // into SysErrorConnect, which shows the error and finishes the
                        // measurement.
                        if (LogTransmitter.CheckAnswer(AnswerToSave, ref ValueToCompare, ref StrSensStatus))
                        {
                            if (timeStart.ElapsedMilliseconds > 0)
                            {

                                // The sensor status is shown as it is, with no fault substitution,
                                // unlike in monitoring.
                                textBoxMonitorSensorStatus.Text = StrSensStatus;

                                string temp_unit = "";
                                string Sensor = "";

                                TempLowerSensor.Unit = 0;
                                TempLowerSensor.Number = 0;
                                TempLowerSensor.MessuredValue = 0;

                                TempUpperSensor.Unit = 0;
                                TempUpperSensor.Number = 0;
                                TempUpperSensor.MessuredValue = 0;

                                TempTransmit.Unit = 0;
                                TempTransmit.Number = 0;
                                TempTransmit.MessuredValue = 0;

                                Currentloop.Unit = 0;
                                Currentloop.Number = 0;
                                Currentloop.MessuredValue = 0;

                                // Defined before, too saw everything is ok
                                if (LogTransmitter.SortLogAnswer(AnswerToSave, ref temp_unit, ref Sensor, ref Currentloop, ref TempTransmit, ref TempUpperSensor, ref TempLowerSensor))
                                {
                                    decimal tMeasureValue = 0m;
                                    // First we have to check what sensor is selected

                                    switch (TempTransmit.Number)
                                    {
                                        // All these types share one branch. The reading is divided
                                        // by 1000, rounded to three decimals, shown, and stored
                                        // unconverted as the selected calibration point. For
                                        // example, 4012 becomes 4.012.
                                        case (int)MineTra.SensorType.TwoTermRtd:
                                        case (int)MineTra.SensorType.ThreeTermRtd:
                                        case (int)MineTra.SensorType.FourTermRtd:
                                        case (int)MineTra.SensorType.Thermocouple:
                                        case (int)MineTra.SensorType.ThermocoupleInternalCjc:
                                        case (int)MineTra.SensorType.ThermocoupleExternalCjc:
                                        // For these types the reading is displayed and stored
                                        // as the selected calibration point, which completes the
                                        // measurement.
                                        case (int)MineTra.SensorType.Resistance:
                                        case (int)MineTra.SensorType.Potentiometer:
                                        case (int)MineTra.SensorType.Voltage:
                                        case (int)MineTra.SensorType.Current:
                                        case (int)MineTra.SensorType.CustomTable:
                                            tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                            tMeasureValue = Decimal.Round(tMeasureValue, 3);
                                            textBoxMonitorTemperature.Text = tMeasureValue.ToString();
                                            if (UpperMeasuring)
                                            {
                                                errorCorrectionMeasuringUpper = tMeasureValue;
                                                TextBoxMeasuredHigh.Text = tMeasureValue.ToString();
                                            }
                                            else
                                            {
                                                errorCorrectionMeasuringLower = tMeasureValue;
                                                TextBoxMeasuredLow.Text = tMeasureValue.ToString();
                                            }
                                            // A single valid reading finishes the measurement; the
                                            // next tick disconnects.
                                            SysMode330 = SystemMeasuringDef.SysFinishOk;
                                            break;
                                        default:
                                            // For other types the stored correction value is the
                                            // unrounded kelvin reading, while the text box shows
                                            // the rounded, converted value. For example, 300123 is
                                            // stored as 300.123, and 300.12 K is converted for
                                            // display.
                                            TemperatureUnit TempUnitResis = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                                            tMeasureValue = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);
                                            tMeasureValue = Decimal.Round(tMeasureValue, 2);
                                            if (UpperMeasuring)
                                            {
                                                errorCorrectionMeasuringUpper = ((Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m));

                                                TextBoxMeasuredHigh.Text = System.Convert.ToString(new AbsoluteTemperature(tMeasureValue, TemperatureUnit.K)[TempUnitResis]);

                                            }
                                            else
                                            {
                                                errorCorrectionMeasuringLower = (Convert.ToDecimal(TempTransmit.MessuredValue) / 1000m);

                                                TextBoxMeasuredLow.Text = System.Convert.ToString(new AbsoluteTemperature(tMeasureValue, TemperatureUnit.K)[TempUnitResis]);

                                            }

                                            SysMode330 = SystemMeasuringDef.SysFinishOk;
                                            break;
                                    }
                                }
                            }
                        }
                        else// An error occurs if we cannot read the frame
                        {
                            SysMode330 = SystemMeasuringDef.SysEndErrorMessage;
                        }
                    }
                    else
                    {
                        // If no reply arrives within 500 ms the same request is sent again, and
                        // the displayed values are left unchanged.
                        long delayForAnswer = timeStart.ElapsedMilliseconds;

                        if (delayForAnswer > 500)
                        {
                            SysMode330 = SystemMeasuringDef.SysWriting;
                        }

                    }
                    break;


                case SystemMeasuringDef.SysErrorConnect:

                    Module1.ConnectedDeviceText = "Error";
                    // The timer is paused while the modal message box is open. After it is
                    // restarted, SysFinishOk disconnects and re-enables the measure buttons.
                    timerMeasure.Enabled = false;
                    MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                    SysMode330 = SystemMeasuringDef.SysFinishOk;
                    timerMeasure.Enabled = true;

                    break;

                // This method never sets these states, and a tick in any of them does nothing.
                case SystemMeasuringDef.SysSortedANswerr:
                case SystemMeasuringDef.SysError:

                    break;

                case SystemMeasuringDef.SysFinishOk:
                    // Stopping the timer first ensures that no tick runs after the link is closed.
                    // The state then resets to SysInit so the next measure button click starts
                    // from connect.
                    timerMeasure.Enabled = false;

                    // We have finished to Take the value so the communication can stop
                    DisconnectTransmitter();

                    ButtonMeasureLower.Enabled = true;
                    ButtonMeasureUpper.Enabled = true;
                    SysMode330 = SystemMeasuringDef.SysInit;

                    break;
                case SystemMeasuringDef.SysEndErrorMessage:
                    SysMode330 = SystemMeasuringDef.SysErrorConnect;
                    break;

                case SystemMeasuringDef.SysFinishMeasuring:
                    SysMode330 = SystemMeasuringDef.SysInit;
                    break;

                default:
                    SysMode330 = SystemMeasuringDef.SysInit;

                    break;
            }


        }

        /// <summary>
        /// Toggles CSV logging. The sampling text is read first as seconds and converted to
        /// milliseconds; for example, "2.5" gives 2500. Text that cannot be parsed falls back to
        /// 1000 ms, and the box is reset to "1". Double.Parse uses the current culture's decimal
        /// separator.
        /// </summary>
        private void buttonSave330Samples_Click(System.Object sender, EventArgs e)
        {

            try
            {
                LogTime = Double.Parse(textBoxSampling.Text) * 1000;
            }
            catch
            {
                LogTime = 1000;
                textBoxSampling.Text = "1";
            }


            // This is the start path. Cancelling the file dialog leaves logging off and opens no
            // file.
            if (LogToFile == false)
            {

                LogToFile = true;
                SaveFileDialog.DefaultExt = "csv";
                SaveFileDialog.Filter = "Text files (*.csv)|*.csv";
                SaveFileDialog.FileName = "*.csv";

                DialogResult hi = SaveFileDialog.ShowDialog();

                if (hi == DialogResult.OK)
                {
                    // Log on file
                    string LogFile = SaveFileDialog.FileName;
                    try
                    {
                        progressBarLogToFile.Visible = true;
                        // The first line of the file holds the identity fields taken from the
                        // form. The second line names the columns. The empty columns after
                        // Temperature and CurrentLoop line up with the unit columns that
                        // TimerLogToFile_Tick writes.
                        string ToWriteInfo = " ";
                        ToWriteInfo = "Id: " + this.TextProductId.Text;
                        ToWriteInfo += ";PO number: " + this.TextVONumber.Text;
                        ToWriteInfo += ";SN:" + this.TextSerialNumber.Text;
                        ToWriteInfo += ";Operational hour: " + this.TextHourCounter.Text;
                        ToWriteInfo += ";Hardware Version: " + this.TextHardwareVersion.Text;
                        ToWriteInfo += ";Firmware Version: " + this.TextSoftwareVer.Text;
                        ToWriteInfo += " \r\n";

                        // The writer stays open in LogWriterUser until logging is stopped, and
                        // every TimerLogToFile tick writes to it.
                        LogWriterUser = new System.IO.StreamWriter(LogFile);
                        LogWriterUser.WriteLine(ToWriteInfo);
                        ToWriteInfo = "Date";
                        ToWriteInfo += ";Time";
                        ToWriteInfo += ";Temperature;";

                        ToWriteInfo += ";CurrentLoop;";
                        ToWriteInfo += ";Sensor status";
                        LogWriterUser.Write(ToWriteInfo + "\r\n");

                        // The timer interval is LogTime in milliseconds; for example, 2.5 s gives
                        // 2500. A sampling value of 0 makes the Interval setter throw, and that
                        // exception lands in the catch below.
                        TimerLogToFile.Interval = Convert.ToInt32(LogTime);
                        TimerLogToFile.Enabled = true;
                        buttonSaveSamples.Text = My.Resources.Resources.StopLogToFile;
                    }
                    catch (Exception exp)
                    {
                        // Any failure while opening the file or starting the timer resets the
                        // flag, the timer and the button text, and then shows the exception text.
                        progressBarLogToFile.Visible = false;
                        LogToFile = false;
                        TimerLogToFile.Enabled = false;
                        buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                        MessageBox.Show(exp.ToString());
                    }
                }
                else
                {
                    LogToFile = false;
                }

            }
            else
            {

                // This is the stop path. The UI and flag are reset before the writer is closed,
                // and any error raised by Close is ignored.
                progressBarLogToFile.Visible = false;
                LogToFile = false;
                TimerLogToFile.Enabled = false;
                buttonSaveSamples.Text = My.Resources.Resources.StartLogToFile;
                // Close the file when the user is finished.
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
        /// Appends one CSV row built from what the monitor boxes show right now; it sends nothing
        /// to the device. The unit name comes from the settings. For example, a unit text starting
        /// with "°C" is written as "Celsius", and any unmatched text is written as it stands.
        /// </summary>
        private void TimerLogToFile_Tick(System.Object sender, System.EventArgs e)
        {
            MyDate = Strings.Format(System.DateTime.Now, "yyyy-MM-dd");
            MyTime = Strings.Format(System.DateTime.Now, "HH:mm:ss");

            TemperatureUnit TempUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            LineText = MyDate + ";" + MyTime;
            string tempTempUnit = "";

            tempTempUnit = TempUnit.ToString();

            if (tempTempUnit.StartsWith("°C")) { tempTempUnit = "Celsius"; }
            else if (tempTempUnit.StartsWith("°F")) { tempTempUnit = "Fahreheit"; }
            else if (tempTempUnit == "K") { tempTempUnit = "Kelvin"; }

            // The row layout matches the header: Date;Time;Temperature;unit;CurrentLoop;mA;Sensor
            // status.
            LineText = LineText + ";" + this.textBoxMonitorTemperature.Text + ";" + tempTempUnit;


            LineText = LineText + ";" + this.textBoxMonitorCurrentLoop.Text + ";mA";
            LineText = LineText + ";" + textBoxMonitorSensorStatus.Text;
            LogWriterUser.Write(LineText + "\r\n");

        }
        /// <summary>
        /// When the form loses focus, whichever activity is running is stopped, with monitoring
        /// checked first. If neither monitoring nor simulation is running, the link is disconnected
        /// directly and the communication form's Timer_500 is switched off.
        /// </summary>
        private void Form_1601_Leave(System.Object sender, System.EventArgs e)
        {
            if (this.buttonStopMonitor.Enabled || this.buttonStopSimulation.Enabled)
            {
                if (this.buttonStopMonitor.Enabled)
                {
                    this.buttonStopMonitor_Click(null, null);
                }
                else
                {
                    this.buttonStopSimulation_Click(null, null);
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
        
    }
}
