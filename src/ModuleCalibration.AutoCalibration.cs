/*
 * Runs the production calibration and test as a state machine that moves one step per call. Each
 * call of AutoCalibrationManager does the work of the current StatusCalibration520Manager value
 * and usually stores the state that comes next. A full run goes from Start through the product and
 * device data checks, reads the user file and the factory parameters, and trims the 4 mA and 20 mA
 * output against DC readings taken through the instrument form. It then runs the 100 mV, 1000 mV
 * and resistance measurements and ends with the parameter transfer and the saves. SetLowVoltage,
 * SetHighVoltage, SetResistance and HARTtestStart are separate, shorter entry states. Before the
 * switch runs, a shared call counter and the error counter in FormParameter.LastErrorCode can
 * force an error state, and every report state ends in Finish, which restores the buttons and
 * disables TimerCalibrationManager.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace MineTra
{
    sealed partial class ModuleCalibration
    {
        #region Auto Calibration
        /// <summary>
        /// Each call is one step. The method keeps no locals between calls, so all progress lives
        /// in static fields: StatusCalibration520Manager, the phase and delay counters, MVCurrent
        /// and MVCounter, and the HART buffers. A state stored during one call is normally acted on
        /// in the next call. The error and timeout states forced above the switch are the
        /// exception, because the switch handles them in the same call.
        /// </summary>
        public static void AutoCalibrationManager()
        {
            //Kalibrering 520 Manager
            //**********************************************
            if (AutoManagerCalibrationTimeot < 426)
            {
                AutoManagerCalibrationTimeot += 1;
            }

            // Once LastErrorCode.Counter passes 50, the run is aborted. A count of 1000 or more is
            // treated as an IPM reset, and a count from 51 to 999 as a non-recoverable error. For
            // example, 60 gives ErrorNonRecoverableError and 1200 gives ErrorIPMReset. The counter
            // is cleared in both cases, so the same count does not abort the next call again.
            if (FormParameter.LastErrorCode.Counter > 50)
            {
                if (FormParameter.LastErrorCode.Counter >= 1000)
                {
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMReset;
                    FormParameter.LastErrorCode.Counter = 0;
                }
                else
                {
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorNonRecoverableError;
                    FormParameter.LastErrorCode.Counter = 0;
                }
            }
            // The phase counter is shown on every call, including calls where the manager only
            // idles in a wait state.
            FormCalibration520.Default.TextBoxTimerAutoManager.Text = AutoManagerCalibrationTimeot.ToString();

            // This check runs after the error-counter check, so when both fire in one call the
            // timeout state wins. It tests for equality after the increment above. Because the
            // counter stops at 426, it can only match a TIMEOUT_AUTO_MANAGER of 426 or less.
            if (AutoManagerCalibrationTimeot == TIMEOUT_AUTO_MANAGER)
            {
                StatusCalibration520Manager = Calibration520ManagerStates.ErrorManagerTimeOut;
            }

            // Each case either idles or does one step and names the next state. Most action cases
            // store their next state before they start slow work such as a reading or a parameter
            // write. That way, a state assigned by the started work is not overwritten by this
            // case afterwards.
            switch (StatusCalibration520Manager)
            {
                //Waiting
                //***********************************
                case Calibration520ManagerStates.WaitForStart:
                    // This is the idle state between runs, and Finish returns here. A run begins
                    // only when the state is set to Start or to one of the standalone entry
                    // states: SetLowVoltage, SetHighVoltage, SetResistance or HARTtestStart.
                    break;

                //Start Calibration
                //***********************************
                case Calibration520ManagerStates.Start:

                    // A false return only shows a message box. The run still continues with the
                    // resets below.
                    if (FormParameter.LastErrorCode.ClearIPMResetError() == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Fatal error in startup,this routine could not answer false");
                    }

                    // These lines re-arm the run. Factory reading is allowed again, since the IPM
                    // reset, non-recoverable and Stopped states set GlobalStopFactoryReading to
                    // true. The phase counter, the other timeout counter and the factory-read try
                    // count all start again from 0.
                    ModuleFormParameter.GlobalStopFactoryReading = false;
                    AutoCalibrationRunning = true;
                    AutoCalibrationTimeot = 0;
                    AutoManagerCalibrationTimeot = 0;
                    NumberOfTryReadingFactoryParameters = 0;
                    // The calibration log box is emptied before the header of the new run is
                    // written into it.
                    FormCalibration520.Default.RichTextBoxAutoCalibration_520.Clear();

                    // Only stations 5 and 6 get extra handling. Any other CalibrationStation value
                    // skips this switch entirely.
                    switch (Module220Global.CalibrationStation)
                    {

                        case 5: //sensoranalysis PT450
                            {
                                // Station 5 only shows a message box, and the run then continues
                                // normally.
                                System.Windows.Forms.MessageBox.Show("Removed text sns");
                                break;
                            }


                        case 6: //Scorpion 
                            {
                                // Station 6 also empties RichTextLog on that station's main form,
                                // so both logs start clean for this run.
                                FormMainScorpion.Default.RichTextLog.Clear();
                                break;
                            }
                    }
                    //Status Device
                    //*******************************
                    StatusCalibration520Manager = Calibration520ManagerStates.DevviceType;
                    // The next state, DevviceType, is stored before the header is written, so the
                    // instrument check below can still replace it with ErrorInstrument. The header
                    // copies each identity label of the instrument form into the log, one line per
                    // label.
                    UpDateRichBox("Test", true, true);
                    UpDateRichBox("START " + System.DateTime.Now + "\r\n", true, true);
                    UpDateRichBox("INSTRUMENT\r\n", true, true);
                    UpDateRichBox(FormAgilent.Default.LabelVendor.Text + "\r\n", true, true);
                    UpDateRichBox(FormAgilent.Default.LabelSelfTest.Text + "\r\n", true, true);
                    UpDateRichBox(FormAgilent.Default.LabelDescrition.Text + "\r\n", true, true);
                    UpDateRichBox(FormAgilent.Default.LabelFirmware.Text + "\r\n", true, true);
                    UpDateRichBox(FormAgilent.Default.LabelSCPI.Text + "\r\n", true, true);
                    UpDateRichBox(FormAgilent.Default.LabelSerielNo.Text + "\r\n", true, true);
                    UpDateRichBox("END INSTRUMNET\r\n", true, true);
                    // Most states that put a new text into TextBoxStatusCalibration also clear
                    // AutoCalibrationStatusLineChanged in the same step.
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "RUN";
                    // If the vendor label still holds the literal text LabelVendor, the code
                    // treats the instrument as not identified. The run then ends through
                    // ErrorInstrument on the next call instead of going on to DevviceType.
                    if (FormAgilent.Default.LabelVendor.Text == "LabelVendor")
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorInstrument;
                    }
                    // This flag is set even when the instrument check above has failed. While it
                    // is true, the HART cases below suppress their exception message boxes.
                    Module220Global.AutoProductionCalibration = true;
                    break;

                //Status Types
                //***********************************
                case Calibration520ManagerStates.DevviceType:
                    // The article-number box is blanked at the start of every device check.
                    // DeviceVersionOk is the case that requires this box to be filled.
                    FormCalibration520.Default.TextBoxDeviceArticleNumber.Text = "";
                    // The combo box's placeholder text counts as no product chosen. The message
                    // goes into StationErrString, and the run ends through ErrorInData.
                    if (FormCalibration520.Default.ComboBoxProductSelect.Text == "Choose Product")
                    {
                        Module220Global.StationErrString = "No Product!!!";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorInData;
                        break;
                    }
                    UpDateRichBox("SETUP\r\n", true, true);
                    UpDateRichBox("Product=" + FormCalibration520.Default.ComboBoxProductSelect.Text + "\r\n", true, true);
                    // The run goes on to DeviceArticelNumberOk, and that case checks the device
                    // version box.
                    StatusCalibration520Manager = Calibration520ManagerStates.DeviceArticelNumberOk;
                    break;

                //Status Types
                //***********************************
                case Calibration520ManagerStates.DeviceVersionOk:
                    // This case requires a non-empty article-number box. On success it logs the
                    // box and goes to the serial-number check.
                    if (string.IsNullOrEmpty(FormCalibration520.Default.TextBoxDeviceArticleNumber.Text))
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorInData;
                        break;
                    }
                    UpDateRichBox("Article=" + FormCalibration520.Default.TextBoxDeviceArticleNumber.Text + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.DeviceSerialNumberOk;
                    break;
                    
                //Status Types
                //***********************************
                case Calibration520ManagerStates.DeviceArticelNumberOk:
                    // Despite the case name, this step checks TextBoxDeviceVersion. If the box is
                    // empty, it sets StationErrString to the part-number message. Otherwise it
                    // logs the version and goes straight to DeviceSerialNumberOk.
                    if (string.IsNullOrEmpty(FormCalibration520.Default.TextBoxDeviceVersion.Text))
                    {
                        Module220Global.StationErrString = "Part number missing";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorInData;
                        break;
                    }
                    UpDateRichBox("Device version=" + FormCalibration520.Default.TextBoxDeviceVersion.Text + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.DeviceSerialNumberOk;
                    break;

                //Status Status
                //***********************************
                case Calibration520ManagerStates.DeviceSerialNumberOk:
                    // An empty serial number ends the run through ErrorInData, after
                    // StationErrString is set.
                    if (string.IsNullOrEmpty(FormCalibration520.Default.TextBoxDeviceSerialNumber.Text))
                    {
                        Module220Global.StationErrString = "Serialnumber Missing!";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorInData;
                        break;
                    }

                    // Only an exact, case-sensitive match of the serial box with this literal sets
                    // KeepSerialNumber. Any other non-empty text clears it, so the flag is decided
                    // again on every run.
                    if (FormCalibration520.Default.TextBoxDeviceSerialNumber.Text == "Omkalibrering")
                    {
                        KeepSerialNumber = true;
                    }
                    else
                    {
                        KeepSerialNumber = false;
                    }

                    UpDateRichBox("SerialNumber=" + FormCalibration520.Default.TextBoxDeviceSerialNumber.Text + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.DeviceVONumberOk;
                    break;

                //Status Status
                //***********************************
                case Calibration520ManagerStates.DeviceVONumberOk:
                    // This is the last of the typed-in data checks, and it leads to reading the
                    // user file.
                    if (string.IsNullOrEmpty(FormCalibration520.Default.TextBoxDeviceVONumber.Text))
                    {
                        Module220Global.StationErrString = "VOnumber Missing!";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorInData;
                        break;
                    }
                    UpDateRichBox("VONumber=" + FormCalibration520.Default.TextBoxDeviceVONumber.Text + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.ReadUserFile;
                    break;

                //Status Types
                //***********************************
                case Calibration520ManagerStates.ReadUserFile:
                    // The file path comes from LabelUserFile. The same file is read again in
                    // TransferUserParameters near the end of a full run.
                    if (ReadDefaultUserFile(FormCalibration520.Default.LabelUserFile.Text))
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ReadFactoryProfile;
                    }
                    else
                    {
                        // A failed user-file read ends the run before any factory parameters are
                        // read.
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorReadingUserFile;
                    }
                    break;

                //Status Read Parameters in Factory Profile before Calibration
                //******************************************************
                case Calibration520ManagerStates.ReadFactoryProfile:
                    // The phase counter restarts because the factory read can take many calls. The
                    // wait state is stored before the read button handler is called, so a state
                    // assigned during that call is not overwritten.
                    AutoManagerCalibrationTimeot = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.FacoryFileWait;
                    FormParameter.Default.ButtonReadFactoryPM_Click(null, null);
                    break;

                //Status Read Parameters in Factory Profile before Calibration
                //******************************************************
                case Calibration520ManagerStates.FacoryFileWait:
                    // No move is made here. The run stays in this state until another state is set
                    // for it or the manager timeout fires.
                    break;

                //Status Read Parameters in Factory Profile before Calibration
                //******************************************************
                case Calibration520ManagerStates.FactoryParameterUpdate:
                    // Only ParameterStatus 3 is accepted as a finished read. Any other value
                    // counts as a failed try. Tries 1 and 2 go back to ReadFactoryProfile for
                    // another read, and try 3 gives ErrorReadingFactoryParameters. So at most
                    // three reads are made per run, since Start zeroes the count.
                    if (ModuleC220Globals.ParameterStatus != 3)
                    {
                        NumberOfTryReadingFactoryParameters += 1;
                        if (NumberOfTryReadingFactoryParameters > 2)
                        {
                            Module220Global.StationErrString = "Unable to read factoryParameters";
                            StatusCalibration520Manager = Calibration520ManagerStates.ErrorReadingFactoryParameters;
                        }
                        else
                        {
                            StatusCalibration520Manager = Calibration520ManagerStates.ReadFactoryProfile;
                        }
                        break;
                    }
                    // Once the read is accepted, the next state is stored first. Then
                    // SetFactoryParameters runs, and the device, IPM and OPM identity values are
                    // logged to close the setup section.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCalibrationOPM;
                    SetFactoryParameters();
                    UpDateRichBox("Device Serial number= " + ModuleFactory.PC_P0004.Value + "\r\n", true, true);
                    UpDateRichBox("IPM Article number= " + ModuleFactory.PC_P0203.Value + "\r\n", true, true);
                    UpDateRichBox("IPM Serial number= " + ModuleFactory.PC_P0205.Value + "\r\n", true, true);
                    UpDateRichBox("IPM Vo number= " + ModuleFactory.PC_P0249.Value + "\r\n", true, true);
                    UpDateRichBox("IPM HW version= " + ModuleFactory.PC_P0204.Value + "\r\n", true, true);
                    UpDateRichBox("IPM Software version= " + ModuleFactory.PC_P9655.Value.ToString() + "\r\n", true, true);
                    UpDateRichBox("OPM Article number= " + ModuleFactory.PC_P0404.Value + "\r\n", true, true);
                    UpDateRichBox("OPM Serial number= " + ModuleFactory.PC_P0406.Value + "\r\n", true, true);
                    UpDateRichBox("OPM Vo number= " + ModuleFactory.PC_P0420.Value + "\r\n", true, true);
                    UpDateRichBox("OPM HW version= " + ModuleFactory.PC_P0405.Value + "\r\n", true, true);
                    UpDateRichBox("OPM HART Device type code(P0602)= " + ModuleFactory.PC_P0602.StringValue + "\r\n", true, true);
                    UpDateRichBox("OPM HART number= " + ModuleFactory.PC_P0605.Value.ToString() + "\r\n", true, true);
                    UpDateRichBox("OPM Software version= " + ModuleFactory.PC_P9755.Value.ToString() + "\r\n", true, true);
                    UpDateRichBox("END SETUP\r\n", true, true);
                    break;

                //Current OPM Calibration 4-20mA Startup
                //*******************************************************
                case Calibration520ManagerStates.CurrentStartCalibrationOPM:
                    // This starts the coarse output trim at the 4 mA point. FirstCurrent makes the
                    // next reading get logged as the start current. MeasRange and RadioButton4mA
                    // select the low point, and one increment step is sent with ButtonInc1 as the
                    // sender.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                    AutoManagerCalibrationTimeot = 0;
                    UpDateRichBox("OPM CALIBRATION\r\n", true, true);
                    FirstCurrent = true;
                    MeasRange = "LOW";
                    FormParameter.Default.RadioButton4mA.Checked = true;
                    FormParameter.Default.ButtonInc1000_Click(FormParameter.Default.ButtonInc1, null); // Incremental curr
                    break;

                //Current OPM Calibration 4-20mA
                //*******************************************************
                case Calibration520ManagerStates.CurrentWait4mACalibrationOPM:
                    // This wait state is shared by the 4 mA and 20 mA trim steps. RadioButton4mA,
                    // not the state, tells CurrentReadOPM which point is being trimmed.
                    break;

                //Current Read Start in OPM
                //******************************************************
                case Calibration520ManagerStates.CurrentStartReadOPM:
                    // LabelStatus is the handshake with the reading. It is set to Start before
                    // GetDCV, so a Ready left over from the previous reading cannot be taken for
                    // the new one in CurrentWaitReadOPM.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitReadOPM;
                    FormAgilent.Default.LabelStatus.Text = "Start";
                    FormAgilent.Default.GetDCV(null, null);
                    break;

                //Current Wait ready for ReadOPM
                //******************************************************
                case Calibration520ManagerStates.CurrentWaitReadOPM:
                    // The manager polls once per call and moves on only when LabelStatus reads
                    // Ready.
                    if (FormAgilent.Default.LabelStatus.Text == "Ready")
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.CurrentReadOPM;
                    }
                    break;

                //Current Read in OPM
                //******************************************************
                case Calibration520ManagerStates.CurrentReadOPM:
                    // Current starts at 0, so it stays 0 if the parse below throws. The range
                    // checks then pick the too-low branch for either point, and ErrorValueCurrent
                    // replaces the ErrorData set in the catch.
                    UInt32 Current = 0;
                    try
                    {
                        // The reading ("##0.0000", 4 mA gives 4.0000) is taken in 1/10000 units,
                        // so 4 mA is 40000. Empty text throws and goes to the catch. A negative value cast to UInt32
                        // becomes a very large number and so falls into the too-high error branch.
                        Current = ((UInt32)((int)Math.Round(double.Parse(FormAgilent.Default.TextBoxDCV.Text, System.Globalization.CultureInfo.InvariantCulture) * 10000)));
                        // Only the first reading after a trim point begins is logged as its start
                        // current. FirstCurrent is set again when the 20 mA point starts.
                        if (FirstCurrent == true)
                        {
                            FirstCurrent = false;
                            if (FormParameter.Default.RadioButton4mA.Checked == true)
                            {
                                UpDateRichBox("StartCurrent(4mA)= " + Current.ToString() + "\r\n", true, true);
                            }
                            else
                            {
                                UpDateRichBox("StartCurrent(20mA)= " + Current.ToString() + "\r\n", true, true);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorData;
                    }

                    // RadioButton4mA selects between the 4 mA window around 40000 and the 20 mA
                    // window around 200000.
                    if (FormParameter.Default.RadioButton4mA.Checked == true)
                    {
                        //4mA
                        //*************************************************************
                        if (Current <= 40000)
                        {
                            // These are readings at or below 40000. Under 37000 is too far off to
                            // trim, so the run aborts. From 37000 to 39990, one more increment
                            // step is sent and the manager waits for the next reading. From 39991
                            // to 40000, the reading is accepted. For example, 39950 gives one
                            // increment step and 39995 is accepted.
                            if (Current < 37000)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.ErrorValueCurrent;
                                UpDateRichBox("Current =" + Current.ToString() + "  " + System.DateTime.Now + "\r\n", true, true);
                            }
                            else if (Current < 39991)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                                FormParameter.Default.ButtonInc1000_Click(FormParameter.Default.ButtonInc1, null); // Incremental curr
                            }
                            else if ((Current >= 39991) && (Current <= 40009))
                            {
                                // Accepting 4 mA logs P0417, restarts the phase counter and
                                // switches to the 20 mA point with one increment step. The state
                                // stays CurrentWait4mACalibrationOPM because both points share it.
                                // FirstCurrent is set so the first 20 mA reading is logged as that
                                // point's start.
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                                AutoManagerCalibrationTimeot = 0;
                                UpDateRichBox("FinalCurrent(4mA)= " + Current.ToString() + "\r\n", true, true);
                                UpDateRichBox("P0417= " + ModuleFactory.PC_P0417.StringValue + "\r\n", true, true);
                                MeasRange = "HIGH";
                                FormParameter.Default.RadioButton20mA.Checked = true;
                                FormParameter.Default.ButtonInc1000_Click(FormParameter.Default.ButtonInc1, null); // Incremental curr
                                FirstCurrent = true;
                            }
                        }
                        else
                        {
                            // These are readings above 40000. Above 43000, the run aborts. From
                            // 40010 to 43000, one decrement step is sent. From 40001 to 40009, the
                            // reading is accepted, so the accepted band over both halves is 39991
                            // to 40009. For example, 40020 gives one decrement step.
                            if (Current > 43000)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.ErrorValueCurrent;
                                UpDateRichBox("Current =" + Current.ToString() + "  " + System.DateTime.Now + "\r\n", true, true);
                            }
                            else if (Current > 40009)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                                FormParameter.Default.ButtonDec1000_Click(FormParameter.Default.ButtonInc1, null); // Decremental curr
                            }
                            else if ((Current >= 40000) && (Current <= 40009))
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                                AutoManagerCalibrationTimeot = 0;
                                UpDateRichBox("FinalCurrent(4mA)= " + Current.ToString() + "\r\n", true, true);
                                UpDateRichBox("P0417= " + ModuleFactory.PC_P0417.StringValue + "\r\n", true, true);
                                MeasRange = "HIGH";
                                FormParameter.Default.RadioButton20mA.Checked = true;
                                FormParameter.Default.ButtonInc1000_Click(FormParameter.Default.ButtonInc1, null); // Incremental curr
                                FirstCurrent = true;
                            }
                        }
                    }
                    else
                    {
                        //20mA
                        //*************************************************************
                        if (Current <= 200000)
                        {
                            // The 20 mA window uses ten times the 4 mA values. Under 197000, the
                            // run aborts. From 197000 to 199989, one increment is sent. From
                            // 199990 to 200000, the reading is accepted.
                            if (Current < 197000)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.ErrorValueCurrent;
                                UpDateRichBox("Current =" + Current.ToString() + "  " + System.DateTime.Now + "\r\n", true, true);
                            }
                            else if (Current < 199990)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                                FormParameter.Default.ButtonInc1000_Click(FormParameter.Default.ButtonInc1, null);
                            }
                            else if((Current >= 199990) && (Current <= 200010))
                            {
                                // An accepted 20 mA point ends the coarse trim. P0416 is logged,
                                // and the run moves on to checking 4 mA with averaged readings.
                                // TimeOutCheckingCurrent is zeroed for that check's retry limit.
                                // Unlike the 4 mA acceptance, this step does not reset the phase
                                // counter.
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckLow;
                                UpDateRichBox("FinalCurrent(20mA)= " + Current.ToString() + "\r\n", true, true);
                                UpDateRichBox("P0416= " + ModuleFactory.PC_P0416.StringValue + "\r\n", true, true);
                                TimeOutCheckingCurrent = 0;
                            }
                        }
                        else
                        {
                            // These are readings above 200000. Over 203000, the run aborts. From
                            // 200011 to 203000, a decrement is sent. From 200001 to 200010, the
                            // reading is accepted, so the whole accepted band is 199990 to 200010.
                            if (Current > 203000)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.ErrorValueCurrent;
                                UpDateRichBox("Current =" + Current.ToString() + "  " + System.DateTime.Now + "\r\n", true, true);
                            }
                            else if (Current > 200010)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWait4mACalibrationOPM;
                                FormParameter.Default.ButtonDec1000_Click(FormParameter.Default.ButtonInc1, null);
                            }
                            else if ((Current >= 200000) && (Current <= 200010))
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckLow;
                                UpDateRichBox("FinalCurrent(20mA)= " + Current.ToString() + "\r\n", true, true);
                                UpDateRichBox("P0416= " + ModuleFactory.PC_P0416.StringValue + "\r\n", true, true);
                                TimeOutCheckingCurrent = 0;
                            }
                        }
                    }
                    break;

                //Current Wait Ready
                //********************************************************
                case Calibration520ManagerStates.CurrentWaitReadyOPM:
                    // This state is reached after the averaged 20 mA check passes, and despite its
                    // name it acts. P0418 is set to 4294967295, which is UInt32.MaxValue, and is
                    // shown on the parameter form. Its write is queued as the first CommandArray
                    // entry with an empty entry after it, and then TimerCommandArray is enabled.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitResetCurrentRegister;
                    ModuleFactory.PC_P0418.Value = 4294967295;
                    WriteToFORM(ModuleFactory.PC_P0418.ParameterName, ModuleFactory.PC_P0418.StringValue);
                    ModuleFormParameter.CommandArray[1] = "Factory\\P0418\\Write";
                    ModuleFormParameter.CommandArray[2] = "";
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    UpDateRichBox("END OPM CALIBRATION\r\n", true, true);
                    break;

                //Current Ready
                //********************************************************
                case Calibration520ManagerStates.CurrentReadyOPM:
                    // This hands over to the IPM calibration. The operator is told to connect the
                    // voltage, and ButtonContinue is enabled while the manager idles in
                    // IPMWaitLowVoltageConnect.
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitLowVoltageConnect;
                    AutoCalibrationStatusLineChanged = false;
                    UpDateRichBox("START IPM CALIBRATION\r\n", true, true);
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "CONNECT VOLTAGE";
                    FormCalibration520.Default.ButtonContinue.Enabled = true;
                    break;

                //Current start CheckLow
                //********************************************************
                case Calibration520ManagerStates.CurrentStartCheckLow:
                    // This begins one 50-reading check of the 4 mA output. The running sum and its
                    // count restart, and P0418 takes the current P0417 value. The write uses the
                    // same CommandArray and TimerCommandArray sequence as above. The state is
                    // entered again after each trim of P0417, so every check uses the latest
                    // P0417.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitStartCheckLow;
                    MVCurrent = 0;
                    MVCounter = 0;
                    AutoManagerCalibrationTimeot = 0;
                    ModuleFactory.PC_P0418.Value = ModuleFactory.PC_P0417.Value;
                    WriteToFORM(ModuleFactory.PC_P0418.ParameterName, ModuleFactory.PC_P0418.StringValue);
                    ModuleFormParameter.CommandArray[1] = "Factory\\P0418\\Write";
                    ModuleFormParameter.CommandArray[2] = "";
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    break;

                //Current Wait Start CheckLow
                //********************************************************
                case Calibration520ManagerStates.CurrentWaitStartCheckLow:
                    // Nothing happens here. The averaging starts only when another state,
                    // CurrentControlLow, is set for it.
                    break;

                //Current Wait Ready
                //********************************************************
                case Calibration520ManagerStates.CurrentWaitControlLow:
                    // Readings alternate between this state and CurrentControlLow. Each Ready
                    // reading is scaled as in CurrentReadOPM, added to MVCurrent and counted, and
                    // the state is set so the next reading is requested. This repeats until
                    // MVCounter reaches 50.
                    if (FormAgilent.Default.LabelStatus.Text == "Ready")
                    {
                        UInt32 MV = 0;
                        // This parse has no catch inside the method. A reading that does not parse
                        // therefore leaves the method by exception instead of choosing an error
                        // state.
                        MV = ((UInt32)((int)Math.Round(double.Parse(FormAgilent.Default.TextBoxDCV.Text, System.Globalization.CultureInfo.InvariantCulture) * 10000)));
                        MVCurrent += MV;
                        StatusCalibration520Manager = Calibration520ManagerStates.CurrentControlLow;
                        MVCounter += 1;
                        // At 50 readings, the sum is divided by 50 using integer division. For
                        // example, a sum of 1999750 gives 39995. Because the band checks below run
                        // after this, their state replaces the CurrentControlLow stored just
                        // above.
                        if (MVCounter >= 50)
                        {
                            MVCurrent /= 50;
                            // The first matching band wins. From 35000 to 39849 is a retry, from
                            // 39850 to 39989 raises P0417 by one, and from 39990 to 40010 passes.
                            // From 40011 to 40150 lowers P0417 by one, and anything else aborts.
                            // For example, 39900 raises P0417 and 40200 aborts.
                            if ((MVCurrent >= 35000) && (MVCurrent <= 39849))
                            {
                                // Retries are counted in TimeOutCheckingCurrent, which the
                                // plus-one and minus-one trims leave unchanged. The third retry,
                                // at count 3, aborts with ErrorControlingCurrent.
                                TimeOutCheckingCurrent += 1;
                                if (TimeOutCheckingCurrent > 2)
                                {
                                    UpDateRichBox("Error controlling 4mA current / Timeout Current = " + MVCurrent.ToString() + "\r\n", true, true);
                                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorControlingCurrent;
                                }
                                else
                                {
                                    UpDateRichBox("Start 4 mA test again Current = " + MVCurrent.ToString() + "\r\n", true, true);
                                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckLow;
                                }
                            }
                            else if ((MVCurrent >= 39850) && (MVCurrent <= 39989))
                            {
                                // The trim goes through Convert.ToInt32, so P0417 moves by one
                                // unit; for example, 1200 becomes 1201. The log shows the average
                                // divided by 10, so 39900 appears as 3990. Going back to
                                // CurrentStartCheckLow writes the new value into P0418 and
                                // restarts the 50 readings.
                                ModuleFactory.PC_P0417.Value = (System.Convert.ToInt32(ModuleFactory.PC_P0417.Value) + 1);
                                WriteToFORM(ModuleFactory.PC_P0417.ParameterName, ModuleFactory.PC_P0417.StringValue);
                                UpDateRichBox("Updated 4mA current =" + (MVCurrent / 10).ToString() + " +1 / P0417= " + ModuleFactory.PC_P0417.StringValue + "\r\n", true, true);
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckLow;
                            }
                            else if ((MVCurrent >= 39990) && (MVCurrent <= 40010))
                            {
                                // A pass zeroes the retry count, so the 20 mA check starts with
                                // its own limit of three tries.
                                TimeOutCheckingCurrent = 0;
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckHigh;
                                UpDateRichBox("Checked 4mA current = " + (MVCurrent / 10).ToString() + "\r\n", true, true);
                            }
                            else if ((MVCurrent >= 40010) && (MVCurrent <= 40150))
                            {
                                // The value 40010 is already caught by the pass band above. So
                                // this branch covers 40011 to 40150, lowering P0417 by one before
                                // the check restarts.
                                ModuleFactory.PC_P0417.Value = (System.Convert.ToInt32(ModuleFactory.PC_P0417.Value) - 1);
                                WriteToFORM(ModuleFactory.PC_P0417.ParameterName, ModuleFactory.PC_P0417.StringValue);
                                UpDateRichBox("Updated 4mA current =" + (MVCurrent / 10).ToString() + " -1 / P0417= " + ModuleFactory.PC_P0417.StringValue + "\r\n", true, true);
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckLow;
                            }
                            else
                            {
                                // An average below 35000 or above 40150 is outside every trim
                                // band, and it ends the run.
                                UpDateRichBox("Error controlling 4mA current = " + MVCurrent.ToString() + "\r\n", true, true);
                                StatusCalibration520Manager = Calibration520ManagerStates.ErrorControlingCurrent;
                            }
                        }
                    }
                    break;

                //Current Control Low
                //********************************************************
                case Calibration520ManagerStates.CurrentControlLow:
                    // This requests the next reading of the averaging loop, using the same Start
                    // and Ready handshake as CurrentStartReadOPM.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitControlLow;
                    FormAgilent.Default.LabelStatus.Text = "Start";
                    FormAgilent.Default.GetDCV(null, null);
                    break;

                //Current start CheckHigh
                //********************************************************
                case Calibration520ManagerStates.CurrentStartCheckHigh:
                    // This is the same 50-reading check for the 20 mA output, with P0416 copied
                    // into P0418. It is entered once the 4 mA check passes, and again after each
                    // P0416 trim.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitStartCheckHigh;
                    MVCurrent = 0;
                    MVCounter = 0;
                    AutoManagerCalibrationTimeot = 0;
                    ModuleFactory.PC_P0418.Value = ModuleFactory.PC_P0416.Value;
                    WriteToFORM(ModuleFactory.PC_P0418.ParameterName, ModuleFactory.PC_P0418.StringValue);
                    ModuleFormParameter.CommandArray[1] = "Factory\\P0418\\Write";
                    ModuleFormParameter.CommandArray[2] = "";
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    break;

                //Current Wait Start CheckHigh
                //********************************************************
                case Calibration520ManagerStates.CurrentWaitStartCheckHigh:
                    // Nothing happens here. The averaging starts only when CurrentControlHigh is
                    // set for it.
                    break;

                //Current Wait Ready
                //********************************************************
                case Calibration520ManagerStates.CurrentWaitControlHigh:
                    // This mirrors CurrentWaitControlLow, using the 20 mA bands around 200000 and
                    // P0416 as the trimmed value. Its parse likewise has no catch inside the
                    // method.
                    if (FormAgilent.Default.LabelStatus.Text == "Ready")
                    {
                        UInt32 MV = 0;

                        MV = ((UInt32)((int)Math.Round(double.Parse(FormAgilent.Default.TextBoxDCV.Text, System.Globalization.CultureInfo.InvariantCulture) * 10000)));
                        MVCurrent += MV;
                        StatusCalibration520Manager = Calibration520ManagerStates.CurrentControlHigh;
                        MVCounter += 1;
                        if (MVCounter >= 50)
                        {
                            // The bands after averaging are as follows. From 195000 to 199849 is a
                            // retry, from 199850 to 199989 raises P0416, and from 199990 to 200010
                            // passes. From 200011 to 200150 lowers P0416, and anything else
                            // aborts. For example, an average of 200100 lowers P0416 by one.
                            MVCurrent /= 50;
                            if ((MVCurrent >= 195000) && (MVCurrent <= 199849))
                            {
                                // This uses the retry count zeroed by the 4 mA pass, and the third
                                // retry aborts.
                                TimeOutCheckingCurrent += 1;
                                if (TimeOutCheckingCurrent > 2)
                                {
                                    UpDateRichBox("Error controlling 20mA current / Timeout Current = " + MVCurrent.ToString() + "\r\n", true, true);
                                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorControlingCurrent;
                                }
                                else
                                {
                                    UpDateRichBox("Start 20 mA test again Current = " + MVCurrent.ToString() + "\r\n", true, true);
                                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckHigh;
                                }
                            }
                            else if ((MVCurrent >= 199850) && (MVCurrent <= 199989))
                            {
                                ModuleFactory.PC_P0416.Value = (System.Convert.ToInt32(ModuleFactory.PC_P0416.Value) + 1);
                                WriteToFORM(ModuleFactory.PC_P0416.ParameterName, ModuleFactory.PC_P0416.StringValue);
                                UpDateRichBox("Updated 20mA current =" + (MVCurrent / 10).ToString() + " +1 / P0416= " + ModuleFactory.PC_P0416.StringValue + "\r\n", true, true);
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckHigh;
                            }
                            else if ((MVCurrent >= 199990) && (MVCurrent <= 200010))
                            {
                                // A pass ends the output trim and goes to CurrentWaitReadyOPM,
                                // which queues the final P0418 write.
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitReadyOPM; 
                                UpDateRichBox("Checked 20mA current = " + (MVCurrent / 10).ToString() + "\r\n", true, true);
                            }
                            else if ((MVCurrent >= 200011) && (MVCurrent <= 200150))
                            {
                                ModuleFactory.PC_P0416.Value = (System.Convert.ToInt32(ModuleFactory.PC_P0416.Value) - 1);
                                WriteToFORM(ModuleFactory.PC_P0416.ParameterName, ModuleFactory.PC_P0416.StringValue);
                                UpDateRichBox("Updated 20mA current =" + (MVCurrent / 10).ToString() + " -1 / P0416= " + ModuleFactory.PC_P0416.StringValue + "\r\n", true, true);
                                StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartCheckHigh;
                            }
                            else
                            {
                                UpDateRichBox("Error controlling 20mA current = " + MVCurrent.ToString() + "\r\n", true, true);
                                StatusCalibration520Manager = Calibration520ManagerStates.ErrorControlingCurrent;
                            }
                        }
                    }
                    break;

                //Current Control High
                //********************************************************
                case Calibration520ManagerStates.CurrentControlHigh:
                    // This requests the next 20 mA reading. The wait state is stored first, and
                    // LabelStatus is reset to Start before GetDCV.
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentWaitControlHigh;
                    FormAgilent.Default.LabelStatus.Text = "Start";
                    FormAgilent.Default.GetDCV(null, null);
                    break;

                //Current Wait register reset
                //********************************************************
                case Calibration520ManagerStates.CurrentWaitResetCurrentRegister:
                    // This is the idle state after the final P0418 write is queued. No case in
                    // this method stores CurrentReadyOPM, so the move to the IPM part has to be
                    // set from outside this method.
                    break;

                //IPM Calibration
                //********************************************************
                //Wait LowVoltage connect
                case Calibration520ManagerStates.IPMWaitLowVoltageConnect:
                    // ButtonContinue is enabled while the manager waits here, and
                    // IPMLowVoltageStart disables it again.
                    break;
                //LowVoltage start
                case Calibration520ManagerStates.IPMLowVoltageStart:
                    // The phase counter and AcceptVoltageErrorConter restart before the 100 mV
                    // measurement. ButtonContinue is disabled while the measurement runs.
                    AutoManagerCalibrationTimeot = 0;
                    ModuleFormParameter.AcceptVoltageErrorConter = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitLowVoltage;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "LOW VOLTAGE MEASURING";
                    UpDateRichBox("Start Low Voltage\r\n", true, true);
                    FormCalibration520.Default.ButtonContinue.Enabled = false;
                    // The 100 mV measurement starts only after the wait state has been stored.
                    FormParameter.Default.ButtonStart100mV_Click(null, null);
                    break;
                //Wait for Low Voltage
                case Calibration520ManagerStates.IPMWaitLowVoltage:
                    // Nothing happens here. The manager waits for the state to become
                    // IPMHighVoltageStart, or for the timeout.
                    break;
                //HighVoltage start
                case Calibration520ManagerStates.IPMHighVoltageStart:
                    // This logs the 100 mV results: PlintTemp100mv, the max, median and min AD
                    // values, and their spread Max minus Min (for example, 1050 and 1020 give 30).
                    // It also logs the median count, the error count and the seven parameters
                    // listed. Only then are the counters reset for the 1000 mV measurement.
                    UpDateRichBox("PlintTemp 100mV= " + PlintTemp100mv.ToString() + "\r\n", true, true);
                    UpDateRichBox("Max100mV = " + Max100mV_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("Median100mV = " + Median100mV_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("Min100mV = " + Min100mV_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("Diff 100mV = " + (Max100mV_AD - Min100mV_AD).ToString() + "\r\n", true, true);
                    UpDateRichBox("NumberOnMedian = " + NoOfMedian100mV_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("Error = " + ModuleFormParameter.AcceptVoltageErrorConter.ToString() + "\r\n", true, true);
                    UpDateRichBox("P0237 = " + ModuleFactory.PC_P0237.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0239 = " + ModuleFactory.PC_P0239.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0241 = " + ModuleFactory.PC_P0241.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0243 = " + ModuleFactory.PC_P0243.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0245 = " + ModuleFactory.PC_P0245.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0246 = " + ModuleFactory.PC_P0246.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0247 = " + ModuleFactory.PC_P0247.StringValue + "\r\n", true, false);
                    // AcceptVoltageErrorConter is zeroed only after it has been logged, so the
                    // Error line above reports the 100 mV measurement.
                    AutoManagerCalibrationTimeot = 0;
                    ModuleFormParameter.AcceptVoltageErrorConter = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitHighVoltage;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "HIGH VOLTAGE MEASURING";
                    UpDateRichBox("Start high Voltage\r\n", true, true);
                    FormParameter.Default.ButtonStart1000mV_Click(null, null);
                    break;
                    
                //Wait for High Voltage
                case Calibration520ManagerStates.IPMWaitHighVoltage:                    
                    // Nothing happens here. The manager waits for the resistance prompt state, or
                    // for the timeout.
                    break;
                   
                //Resistance start
                case Calibration520ManagerStates.IPMWaitResistanceStartConnect:     
                    // The 1000 mV results are logged inside a try with an empty catch. If one of
                    // these lines throws, the rest of the block is skipped silently. The parameter
                    // lines and the move to the resistance prompt still happen.
                    try
                    {
                        UpDateRichBox("PlintTemp 1000mV= " + PlintTemp1000mV.ToString() + "\r\n", true, true);
                        UpDateRichBox("Max1000mV = " + Max1000mV_AD.ToString() + "\r\n", true, true);
                        UpDateRichBox("Median1000mV = " + Median1000mV_AD.ToString() + "\r\n", true, true);
                        UpDateRichBox("Min1000mV = " + Min1000mV_AD.ToString() + "\r\n", true, true);
                        UpDateRichBox("Diff 1000mV = " + (Max1000mV_AD - Min1000mV_AD).ToString() + "\r\n", true, true);
                        UpDateRichBox("NumberOnMedian = " + NoOfMedian1000mV_AD.ToString() + "\r\n", true, true);
                        UpDateRichBox("Error = " + ModuleFormParameter.AcceptVoltageErrorConter.ToString() + "\r\n", true, true);
                    }
                    catch (Exception)
                    {
                    }

                    UpDateRichBox("P0226 = " + ModuleFactory.PC_P0226.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0228 = " + ModuleFactory.PC_P0228.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0230 = " + ModuleFactory.PC_P0230.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0232 = " + ModuleFactory.PC_P0232.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0234 = " + ModuleFactory.PC_P0234.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0235 = " + ModuleFactory.PC_P0235.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0236 = " + ModuleFactory.PC_P0236.StringValue + "\r\n", true, false);
                    // The phase counter and AcceptResistanceErrorConter are reset before the
                    // resistance step. The manager then waits with ButtonContinue enabled and the
                    // prompt to connect the resistance shown.
                    AutoManagerCalibrationTimeot = 0;
                    ModuleFormParameter.AcceptResistanceErrorConter = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitResistanceConnect;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "CONNECT RESISTANCE";
                    FormCalibration520.Default.ButtonContinue.Enabled = true;
                    break;

                //wait for Resistance start
                case Calibration520ManagerStates.IPMWaitResistanceConnect:                    
                    break;
                //Resistance start
                case Calibration520ManagerStates.IPMResistanceStart:
                    // ButtonContinue is disabled, and the wait state is stored before the
                    // resistance measurement is started.
                    FormCalibration520.Default.ButtonContinue.Enabled = false;
                    AutoManagerCalibrationTimeot = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitResistance;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "RESISTANCE MEASURING";
                    UpDateRichBox("Start resistance\r\n", true, true);
                    FormParameter.Default.ButtonStartResistance_Click(null, null);
                    break;
                //Wait for measure resistance    
                case Calibration520ManagerStates.IPMWaitResistance:                    
                    break;
                //CalibrationDone
                case Calibration520ManagerStates.IPMReadyCalibration:                    
                    // The 600 ohm value is fixed text in the log, not a measured value. The lines
                    // after it log the resistance results and the seven parameters listed.
                    UpDateRichBox("ResistorValue = 600 ohm\r\n", true, true);
                    UpDateRichBox("PlintTemp Resistance = " + PlintTempResistance.ToString() + "\r\n", true, true);
                    UpDateRichBox("MaxResistance = " + MaxResistance_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("MedianResistance = " + MedianResistance_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("MinResistance = " + MinResistance_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("Diff Resistance = " + (MaxResistance_AD-MinResistance_AD).ToString() + "\r\n", true, true);
                    UpDateRichBox("NumberOnMedian = " + NoOfMedianResistance_AD.ToString() + "\r\n", true, true);
                    UpDateRichBox("Error = " + ModuleFormParameter.AcceptResistanceErrorConter.ToString() + "\r\n", true, true);
                    UpDateRichBox("P0208 = " + ModuleFactory.PC_P0208.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0209 = " + ModuleFactory.PC_P0209.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0210 = " + ModuleFactory.PC_P0210.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0211 = " + ModuleFactory.PC_P0211.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0212 = " + ModuleFactory.PC_P0212.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0213 = " + ModuleFactory.PC_P0213.StringValue + "\r\n", true, false);
                    UpDateRichBox("P0214 = " + ModuleFactory.PC_P0214.StringValue + "\r\n", true, false);
                    UpDateRichBox("END IPM CALIBRATION\r\n", true, true);
                    // All measurements are done. The operator is asked to disconnect the
                    // instruments, and ButtonContinue is enabled while the manager idles in
                    // WaitDisConnectInSignal.
                    StatusCalibration520Manager = Calibration520ManagerStates.WaitDisConnectInSignal;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "DISCONNECT INSTRUMENTS";
                    FormCalibration520.Default.ButtonContinue.Enabled = true;
                    break;
                // This is idle while the disconnect prompt is shown. No case in this method stores
                // TransferParameters.
                case Calibration520ManagerStates.WaitDisConnectInSignal:
                    break;
              //Exchange Parameters
                case Calibration520ManagerStates.TransferParameters:
                    // ParameterStatus is set to 1 before the transfer, so a 3 left from an earlier
                    // step cannot pass the check in SaveIpmParameters. TimerCommandArray is
                    // enabled after TransferParameterToDeviceNoDefault has run, in the same order
                    // the P0418 writes use.
                    FormCalibration520.Default.ButtonContinue.Enabled = false;
                    AutoManagerCalibrationTimeot = 0;
                    UpDateRichBox("Transfer parameters\r\n", true, true);
                    ModuleC220Globals.ParameterStatus = 1;
                    StatusCalibration520Manager = Calibration520ManagerStates.TransferWaitParameters;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "TRANSFER PARAMETERS";
                    TransferParameterToDeviceNoDefault();
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    break;
                // Nothing happens here. The manager waits for the delay before the IPM save to be
                // started.
                case Calibration520ManagerStates.TransferWaitParameters:
                    break;

                // The delay states count calls. DelayBeforeSaveIPM zeroes the counter, and the
                // wait state moves on when the count passes 25, which is on the 26th call in that
                // state. Nothing else is checked during the delay.
                case Calibration520ManagerStates.DelayBeforeSaveIPM:
                    DelayBeforeSaveIPMCounter = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.DelayBeforeSaveIPMWait;
                    break;

                case Calibration520ManagerStates.DelayBeforeSaveIPMWait:
                    DelayBeforeSaveIPMCounter += 1;
                    if (DelayBeforeSaveIPMCounter > 25)
                    {
                        DelayBeforeSaveIPMCounter = 0;
                        StatusCalibration520Manager = Calibration520ManagerStates.SaveIpmParameters;
                    }
                    break;

                // The phase counter is reset even when the check fails. ParameterStatus must be 3.
                // Otherwise ErrorTransferParameters is chosen, which has no case of its own, so it
                // ends through the default branch as ERROR: MANAGER.
                case Calibration520ManagerStates.SaveIpmParameters:
                    AutoManagerCalibrationTimeot = 0;
                    if (ModuleC220Globals.ParameterStatus == 3)
                    {
                        UpDateRichBox("Transfer parameters ready\r\n", true, true);
                        UpDateRichBox("Save IPM\r\n", true, true);
                        StatusCalibration520Manager = Calibration520ManagerStates.SaveWaitIPMParameters;
                        AutoCalibrationStatusLineChanged = false;
                        FormCalibration520.Default.TextBoxStatusCalibration.Text = "SAVE IPM";
                        FormParameter.Default.ButtonSaveIPMFactory_Click(null, null);
                    }
                    else
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorTransferParameters;
                    }
                    break;
                // Nothing happens here. The manager waits while the IPM save runs.
                case Calibration520ManagerStates.SaveWaitIPMParameters:
                    break;

                // This uses the same delay pattern with a limit of 15, so the OPM save check runs
                // on the 16th call in the wait state.
                case Calibration520ManagerStates.DelayBeforeSaveOPM:
                    DelayBeforeSaveOPMCounter = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.DelayBeforeSaveOPMWait;
                    break;

                case Calibration520ManagerStates.DelayBeforeSaveOPMWait:
                    DelayBeforeSaveOPMCounter += 1;
                    if (DelayBeforeSaveOPMCounter > 15)
                    {
                        DelayBeforeSaveOPMCounter = 0;
                        StatusCalibration520Manager = Calibration520ManagerStates.SaveOPMParameters;
                    }
                    break;

                case Calibration520ManagerStates.SaveOPMParameters:
                    // Here ParameterStatus 3 is taken as the IPM save having finished. The HART
                    // serial number is updated before the OPM save starts. ParameterStatus is
                    // reset to 1 just before ButtonSaveAllOPM, so SaveOPMParametersReady sees only
                    // that save's result. A failure goes to ErrorSavingOPMParameters, which is
                    // handled by the default branch.
                    if (ModuleC220Globals.ParameterStatus == 3)
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.SaveWaitOPMParameters;
                        UpDateHartSerialNumber();
                        AutoCalibrationStatusLineChanged = false;
                        UpDateRichBox("Save IPM ready\r\n", true, true);
                        UpDateRichBox("Save OPM\r\n", true, true);
                        FormCalibration520.Default.TextBoxStatusCalibration.Text = "SAVE OPM";
                        ModuleC220Globals.ParameterStatus = 1;
                        FormParameter.Default.ButtonSaveAllOPM_Click(null, null);
                    }
                    else
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorSavingOPMParameters;
                    }
                    break;
                // Nothing happens here. The manager waits while the OPM save runs.
                case Calibration520ManagerStates.SaveWaitOPMParameters:
                    break;

                // This step is reached after the OPM save. A ParameterStatus other than 3 ends the
                // run through ErrorSavingOPMParameters, and so through the default branch.
                case Calibration520ManagerStates.SaveOPMParametersReady:
                    if (ModuleC220Globals.ParameterStatus == 3)
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.DelayBeforeTransferUserParameters;
                        AutoCalibrationStatusLineChanged = false;
                        UpDateRichBox("Save OPM ready\r\n", true, true);
                    }
                    else
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorSavingOPMParameters;
                    }
                    break;

                // This third delay also takes 16 calls in its wait state before the user
                // parameters are written.
                case Calibration520ManagerStates.DelayBeforeTransferUserParameters:
                    DelayBeforeTransferUserParameters = 0;
                    StatusCalibration520Manager = Calibration520ManagerStates.DelayBeforeTransferUserParametersWait;
                    break;

                case Calibration520ManagerStates.DelayBeforeTransferUserParametersWait:
                    DelayBeforeTransferUserParameters += 1;
                    if (DelayBeforeTransferUserParameters > 15)
                    {
                        DelayBeforeTransferUserParameters = 0;
                        StatusCalibration520Manager = Calibration520ManagerStates.TransferUserParameters;
                    }
                    break;

                // The user file is read again right before writing, so the write follows a fresh
                // read, and a failed read ends with ErrorReadingUserFile. ParameterStatus goes to
                // 1 before ButtonWriteUserPM, so SaveUserParametersReady checks this write only.
                case Calibration520ManagerStates.TransferUserParameters:
                    if (ReadDefaultUserFile(FormCalibration520.Default.LabelUserFile.Text))
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.TransferWaitUserParameters;
                        UpDateRichBox("Transfer User parameters\r\n", true, true);
                        ModuleC220Globals.ParameterStatus = 1;
                        FormCalibration520.Default.TextBoxStatusCalibration.Text = "TRANSFER USER PARAMETERS";
                        FormParameter.Default.ButtonWriteUserPM_Click(null, null);
                    }
                    else
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorReadingUserFile;
                    }
                    break;
                // Nothing happens here. The manager waits while the user parameters are written.
                case Calibration520ManagerStates.TransferWaitUserParameters:
                    break;

                case Calibration520ManagerStates.SaveUserParametersReady:
                    // This is the last check of a full calibration. A 3 leads to Ready and then
                    // Finish, and anything else leads to ErrorSavingUserParameters.
                    if (ModuleC220Globals.ParameterStatus == 3)
                    {
                        UpDateRichBox("Transfer User parameters ready\r\n", true, true);
                        StatusCalibration520Manager = Calibration520ManagerStates.Ready;
                    }
                    else
                    {
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorSavingUserParameters;
                    }
                    break;
                // This is a standalone entry, and no state in this method leads here. It sets
                // AutoCalibrationRunning itself, resets the phase counter and ParameterStatus, and
                // calls ModuleFormParameter.SetLowVoltage. It then enables TimerCommandArray and
                // idles in SetLowVoltageWait.
                case Calibration520ManagerStates.SetLowVoltage:
                    AutoCalibrationRunning = true;
                    AutoManagerCalibrationTimeot = 0;
                    UpDateRichBox("Set Low Voltage\r\n", true, true);
                    ModuleC220Globals.ParameterStatus = 1;
                    StatusCalibration520Manager = Calibration520ManagerStates.SetLowVoltageWait;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "SET LOW VOLTAGE";
                    ModuleFormParameter.SetLowVoltage();
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    break;

                // Nothing happens here. The manager waits for SetLowVoltageReady, or for the
                // timeout.
                case Calibration520ManagerStates.SetLowVoltageWait:
                    break;

                // Unlike the save steps, this Ready state does not check ParameterStatus before it
                // reports success.
                case Calibration520ManagerStates.SetLowVoltageReady:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "SET LOW VOLTAGE READY";
                    UpDateRichBox("SET LOW VOLTAGE READY " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;

                // This follows the same sequence as SetLowVoltage, but calls
                // ModuleFormParameter.SetHighVoltage.
                case Calibration520ManagerStates.SetHighVoltage:
                    AutoCalibrationRunning = true;
                    AutoManagerCalibrationTimeot = 0;
                    UpDateRichBox("Set High Voltage\r\n", true, true);
                    ModuleC220Globals.ParameterStatus = 1;
                    StatusCalibration520Manager = Calibration520ManagerStates.SetHighVoltageWait;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "SET HIGH VOLTAGE";
                    ModuleFormParameter.SetHighVoltage();
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    break;

                case Calibration520ManagerStates.SetHighVoltageWait:
                    break;

                case Calibration520ManagerStates.SetHighVoltageReady:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "SET HIGH VOLTAGE READY";
                    UpDateRichBox("SET HIGH VOLTAGE READY " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;

                // This follows the same sequence as SetLowVoltage, but calls
                // ModuleFormParameter.SetResistance.
                case Calibration520ManagerStates.SetResistance:
                    AutoCalibrationRunning = true;
                    AutoManagerCalibrationTimeot = 0;
                    UpDateRichBox("Set Resistance\r\n", true, true);
                    ModuleC220Globals.ParameterStatus = 1;
                    StatusCalibration520Manager = Calibration520ManagerStates.SetResistanceWait;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "SET RESISTANCE";
                    ModuleFormParameter.SetResistance();
                    FormParameter.Default.TimerCommandArray.Enabled = true;
                    break;

                case Calibration520ManagerStates.SetResistanceWait:
                    break;

                // Like the other set-ready states, this one reports without checking
                // ParameterStatus and then goes to Finish.
                case Calibration520ManagerStates.SetResistanceReady:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "SET RESISTANCE READY";
                    UpDateRichBox("SET RESISTANCE READY " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;

                // This is the HART test entry, and its phase counter starts at 400 instead of 0.
                // That leaves far fewer calls before the counter stops at 426 than the other
                // phases get. NumberOfHartTry is logged but not reset in this method, so the retry
                // limit in HARTtestWait counts across re-entries.
                case Calibration520ManagerStates.HARTtestStart:
                    AutoCalibrationRunning = true;
                    AutoManagerCalibrationTimeot = 400;
                    UpDateRichBox("Start HART test " + NumberOfHartTry.ToString() + "\r\n", true, true);
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "START HART TEST";
                    StatusCalibration520Manager = Calibration520ManagerStates.HARTtestWait;
                    try
                    {
                        // The port is opened only if it is closed. HARTPortName replaces the port
                        // name only when it is non-empty, and DTR is raised after the port opens.
                        if (FormCalibration520.Default.HARTPort.IsOpen == false)
                        {
                            if (!string.IsNullOrEmpty(FormCalibration520.Default.HARTPortName))
                            {
                                FormCalibration520.Default.HARTPort.PortName = FormCalibration520.Default.HARTPortName;
                            }
                            FormCalibration520.Default.HARTPort.Open();
                            FormCalibration520.Default.HARTPort.DtrEnable = true;
                        }
                        int MessageSize = 0;
                        // SetupCommand_0 builds the request in SendBuffer and reports its length
                        // through MessageSize. A false return only records HARTtestError, and the
                        // write below still runs with the returned length.
                        if (SetupCommand_0(ref MessageSize) == false)
                        {
                            StatusCalibration520Manager = Calibration520ManagerStates.HARTtestError;
                        }
                        // Bytes already waiting are discarded, so the answer parsed in
                        // HARTtestWait comes only from this request.
                        if (FormCalibration520.Default.HARTPort.BytesToRead != 0)
                        {
                            FormCalibration520.Default.HARTPort.DiscardInBuffer();
                        }

                        // InBuffer entries 0 to TIMEOUT_ICT_MANAGER minus 1 are blanked. Because
                        // the parser searches that range, an answer from an earlier try cannot be
                        // matched again.
                        for (int Loop = 0; Loop < TIMEOUT_ICT_MANAGER; Loop += 1)
                        {
                            InBuffer[Loop] = "";
                        }
                        FormCalibration520.Default.HARTPort.Write(SendBuffer, 0, MessageSize);
                        // The receive index, the wait counter and the hex text of the answer all
                        // restart for this try.
                        InBufferIndex = 0;
                        HartTimeout = 0;
                        HartAnswerString = "";
                    }
                    catch (Exception ex)
                    {
                        // Any exception from opening the port or writing ends in HARTtestError.
                        // The message box appears only when AutoProductionCalibration is false.
                        StatusCalibration520Manager = Calibration520ManagerStates.HARTtestError;
                        if (Module220Global.AutoProductionCalibration == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Error open port" + ex.ToString());
                        }
                    }
                    break;

                case Calibration520ManagerStates.HARTtestWait:
                    try
                    {
                        // Bytes are taken only once more than 25 are waiting. Then every waiting
                        // byte is read in one go, up to TIMEOUT_ICT_MANAGER entries.
                        if (FormCalibration520.Default.HARTPort.BytesToRead > 25)
                        {
                            while (!(FormCalibration520.Default.HARTPort.BytesToRead == 0) & (InBufferIndex < TIMEOUT_ICT_MANAGER))
                            {
                                string tI = null;
                                // Each byte becomes two uppercase hex digits. Hex gives one digit
                                // for values below 16, so 6 gives 6 and is padded to 06, while 255
                                // gives FF and needs no padding. The answer text grows by three
                                // characters per byte.
                                tI = Microsoft.VisualBasic.Conversion.Hex(FormCalibration520.Default.HARTPort.ReadByte());
                                tI = ("00".Substring(0, 2 - tI.Length) + tI);
                                InBuffer[InBufferIndex] = tI;
                                InBufferIndex = InBufferIndex + 1;
                                HartAnswerString = HartAnswerString + tI + " ";
                            }
                        }

                        // Parsing starts once the text has 50 characters. At three characters per
                        // byte, that means at least 17 bytes, since 16 bytes give only 48.
                        if (HartAnswerString.Length >= 50)
                        {
                            int Loop = 0;
                            // This finds the first entry equal to 06. The checks below then read
                            // the entries 7 and 8 places after it.
                            for (Loop = 0; (InBuffer[Loop] != "06") && (Loop < TIMEOUT_ICT_MANAGER); Loop += 1)
                            {
                            }

                            if (Loop < TIMEOUT_ICT_MANAGER)
                            {
                                string tI = null;
                                tI = InBuffer[Loop + 7];
                                // The entry 7 places after the 06 must be 45 or 5B. Each of these
                                // is accepted only for its own product codes in P0002, four codes
                                // for 45 and two for 5B, and only with the matching entry 8 places
                                // after the 06. Every other combination gives HARTtestErrorID.
                                switch (tI)
                                {
                                    case "45":
                                        {
                                            if (ModuleFactory.PC_P0002.StringValue.Contains("VGD141U") || ModuleFactory.PC_P0002.StringValue.Contains("VGD142U") || ModuleFactory.PC_P0002.StringValue.Contains("VTT141U") || ModuleFactory.PC_P0002.StringValue.Contains("VTT142U"))
                                            {
                                                tI = InBuffer[Loop + 8];
                                                if (tI == "D3")
                                                {
                                                    StatusCalibration520Manager = Calibration520ManagerStates.HARTtestReady;
                                                }
                                                else
                                                {
                                                    StatusCalibration520Manager = Calibration520ManagerStates.HARTtestErrorID;
                                                }
                                            }
                                            else
                                            {
                                                StatusCalibration520Manager = Calibration520ManagerStates.HARTtestErrorID;
                                            }
                                            break;
                                        }
                                    case "5B":
                                        {
                                            if (ModuleFactory.PC_P0002.StringValue.Contains("70C520") || ModuleFactory.PC_P0002.StringValue.Contains("70R520"))
                                            {
                                                tI = InBuffer[Loop + 8];
                                                if (tI == "EB")
                                                {
                                                    StatusCalibration520Manager = Calibration520ManagerStates.HARTtestReady;
                                                }
                                                else
                                                {
                                                    StatusCalibration520Manager = Calibration520ManagerStates.HARTtestErrorID;
                                                }
                                            }
                                            else
                                            {
                                                StatusCalibration520Manager = Calibration520ManagerStates.HARTtestErrorID;
                                            }
                                            break;
                                        }
                                    default:
                                        {
                                            StatusCalibration520Manager = Calibration520ManagerStates.HARTtestErrorID;
                                            break;
                                        }
                                }
                                // The examined entry is blanked once it has been used.
                                InBuffer[Loop + 7] = "";
                            }
                        }
                        // HartTimeout counts every call in this state, even a call that has just
                        // decoded an answer. On the 11th call, the retry branch below decides the
                        // state. After its increment, NumberOfHartTry values of 1 or 2 start a new
                        // try, and 3 or more give HARTtestErrorID.
                        HartTimeout += 1;
                        if (HartTimeout > 10)
                        {
                            NumberOfHartTry += 1;
                            if (NumberOfHartTry >= 3)
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.HARTtestErrorID;
                            }
                            else
                            {
                                StatusCalibration520Manager = Calibration520ManagerStates.HARTtestStart;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions while reading or parsing end in HARTtestError. A message box
                        // is shown only outside automatic production calibration.
                        StatusCalibration520Manager = Calibration520ManagerStates.HARTtestError;
                        if (Module220Global.AutoProductionCalibration == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Error waiting for answer" + ex.ToString());
                        }
                    }
                    break;
                // The HART outcome states report their result and go to Finish. The ID error
                // covers both a wrong answer and repeated timeouts.
                case Calibration520ManagerStates.HARTtestReady:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "HART COMMUNICATION READY";
                    UpDateRichBox("HART COMMUNICATION READY " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.HARTtestErrorID:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: HART ID";
                    UpDateRichBox("ERROR: HART ID " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.HARTtestError:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: HART COMMUNICATION";
                    UpDateRichBox("ERROR: HART COMMUNICATION " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                // Each of these report states sets the status text, logs it with the time, and
                // goes to Finish on the next call.
                case Calibration520ManagerStates.ErrorInstrumentCurrent:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: READING CURRENT";
                    UpDateRichBox("ERROR: READING CURRENT " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorValueCurrent:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: VALUE CURRENT";
                    UpDateRichBox("ERROR: VALUE CURRENT " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorSavingIPMParameters:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: SAVE IPM PARAMETERS";
                    UpDateRichBox("ERROR: SAVE IPM PARAMETERS " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorSavingUserParameters:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: SAVEING USER PARAMETERS";
                    UpDateRichBox("ERROR: SAVE IPM PARAMETERS " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorIPMLogFile:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM LOGFILE";
                    UpDateRichBox("ERROR: IPM LOGFILE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;

                case Calibration520ManagerStates.ErrorIPMLowVoltage:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM LOW VOLTAGE";
                    UpDateRichBox("ERROR: IPM LOW VOLTAGE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorIPMHighVoltage:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM HIGH VOLTAGE";
                    UpDateRichBox("ERROR: IPM HIGH VOLTAGE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorIPMResistance:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM RESISTANCE";
                    UpDateRichBox("ERROR: RESISTANCE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorIPMMeaasuringState:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM MEASURING STATE";
                    UpDateRichBox("ERROR: IPM MEASURING STATE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorIPMErrorMessage:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM MEASSAGE";
                    UpDateRichBox("ERROR: IPM MEASSAGE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorReadingUserFile:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: READING USER FILE";
                    UpDateRichBox("ERROR: READING USER FILE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorHartNumber:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IN HART NUMBER FILE";
                    UpDateRichBox("ERROR: IN HART NUMBER FILE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorReadingFactoryParameters:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: READING FACTORY PM";
                    UpDateRichBox("ERROR: READING FACTORY PM " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorNextState:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: NEXT STATE";
                    UpDateRichBox("ERROR: NEXT STATE " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorTimeOut:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: TIMEOUT";
                    UpDateRichBox("ERROR: TIMEOUT " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                // The phase counter is reset before Finish. Because the counter stops rising at
                // 426, a counter left at that cap and equal to TIMEOUT_AUTO_MANAGER would force
                // this state again on every call.
                case Calibration520ManagerStates.ErrorManagerTimeOut:
                    AutoCalibrationStatusLineChanged = false;
                    AutoManagerCalibrationTimeot = 0;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: TIMEOUT MANAGER";
                    UpDateRichBox("ERROR: TIMEOUT MANAGER " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorInData:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IN DATA";
                    UpDateRichBox("ERROR: IN DATA " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorInstrument:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: INIT INSTRUMENT";
                    UpDateRichBox("ERROR: INIT INSTRUMENT " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorCommunication:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: COMMUNICATION";
                    UpDateRichBox("ERROR: COMMUNICATION " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorControlingCurrent:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: CONTROLLING CURRENT";
                    UpDateRichBox("ERROR: CONTROLLING CURRENT " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                // The two LastErrorCode states log its ErrorType and set GlobalStopFactoryReading.
                // That flag stays set until the next Start clears it.
                case Calibration520ManagerStates.ErrorIPMReset:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: IPM Reset";
                    UpDateRichBox("ERROR: IPM Reset " + FormParameter.LastErrorCode.ErrorType + " " + System.DateTime.Now + "\r\n", true, true);
                    ModuleFormParameter.GlobalStopFactoryReading = true;
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.ErrorNonRecoverableError:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: NonRecverable Error";
                    UpDateRichBox("ERROR: NonRecverable Error " + FormParameter.LastErrorCode.ErrorType + " " + System.DateTime.Now + "\r\n", true, true);
                    ModuleFormParameter.GlobalStopFactoryReading = true;
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.Cancel:
                    AutoCalibrationStatusLineChanged = false;
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "CANCEL";
                    UpDateRichBox("CANCEL " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                // Stopped also sets GlobalStopFactoryReading, which keeps factory reading blocked
                // until the next Start.
                case Calibration520ManagerStates.Stopped:
                    AutoCalibrationStatusLineChanged = false;
                    ModuleFormParameter.GlobalStopFactoryReading = true;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "STOP";
                    UpDateRichBox("STOP " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                case Calibration520ManagerStates.Ready:
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "READY";
                    UpDateRichBox("READY " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
                // Every report state leads here, so this is the single exit of each run. It clears
                // AutoCalibrationRunning, marks IPMCalibrationMode as Done and returns to
                // WaitForStart. It re-enables Start and the standalone buttons, disables Stop and
                // Continue, and turns off TimerCalibrationManager.
                case Calibration520ManagerStates.Finish:
                    AutoCalibrationRunning = false;
                    IPMCalibrationMode = IPMCalibrationState.Done;
                    StatusCalibration520Manager = Calibration520ManagerStates.WaitForStart;
                    FormCalibration520.Default.ButtonStop.Enabled = false;
                    FormCalibration520.Default.ButtonSetLowVoltage.Enabled = true;
                    FormCalibration520.Default.ButtonSetHighVoltage.Enabled = true;
                    FormCalibration520.Default.ButtonSetResistance.Enabled = true;
                    FormCalibration520.Default.ButtonHartTest.Enabled = true;
                    FormCalibration520.Default.ButtonStart.Enabled = true;
                    FormCalibration520.Default.ButtonContinue.Enabled = false;
                    FormCalibration520.Default.TimerCalibrationManager.Enabled = false;
                    break;

                //Error
                default:
                    // Any state without its own case lands here and is reported as ERROR: MANAGER.
                    // This includes ErrorData, ErrorTransferParameters and
                    // ErrorSavingOPMParameters, which are set by the cases above.
                    AutoCalibrationStatusLineChanged = false;
                    FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR: MANAGER";
                    UpDateRichBox("ERROR: MANAGER " + System.DateTime.Now + "\r\n", true, true);
                    StatusCalibration520Manager = Calibration520ManagerStates.Finish;
                    break;
            }
        }
        #endregion
    }
}
