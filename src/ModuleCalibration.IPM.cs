/*
 * Sets up and steps through calibration of channel 1 of the module that the parameter form
 * configures. The two Setup methods put the form's channel controls into a fixed measuring
 * configuration, optionally drive a connected calibrator, load nominal values into the ModuleUser
 * and ModuleFactory parameter objects and fill ModuleFormParameter.CommandArray with an ordered
 * list of "Factory\\Pxxxx\\Read/Write" commands. NextStateIPM moves the shared IPMCalibrationMode
 * through the 100 mV, 1000 mV, 50 mV and resistance stages and runs UpDateHartSerialNumber from
 * WaitSaveOPM. The CalculateMedian methods copy the logged hex max, median and min results from
 * the form into fields. Calculate100mVReferansParameter turns the 100 mV median into reference and
 * slope parameters.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;
using Microsoft.VisualBasic;

namespace MineTra
{
    internal sealed partial class ModuleCalibration
    {
        /// <summary>
        /// Prepares a 100 mV run: it shows WAIT, drives the Martel calibrator when
        /// InstrumentConnected is set, sets channel 1 to EMF/G12/Voltage with channel 2 Off, saves
        /// and zeroes P1002 and P2002, and loads nominal values. It then leaves 14 commands in
        /// CommandArray at indices 1 to 14, followed by empty entries at 15 and 16. It only fills
        /// the array and never sends it, so the code that sends the list must run after this method
        /// returns.
        /// </summary>
        public static void Setup_Low_100mV()
        {
            // this procedere is the first in the calibration sequense
            int NoOfCommands = 1;
            // for serie transmission the answer canbe read at once
            ModuleFormParameter.NoAnswerIsExpected = "Done"; 

            FormParameter.Default.LabelCalibrationStatus.Text = "WAIT";

            // Without InstrumentConnected the calibrator part is skipped, but the module setup and
            // the command list below are still built, so the run can go ahead with a source driven
            // by hand.
            if (InstrumentConnected)
            {
                // clear output to martel
                FormMartel3001.Default.ComboBoxSerialPort.Text = FormMartel3001.Default.ComboBoxSerialPort.Text;
                // The form's click handlers are called directly with null sender and arguments.
                // Each sends whatever is in its command control at the time of the call, so every
                // control has to be set before its handler is called, as done here.
                FormMartel3001.Default.ComboBoxCommand_3001.Text = "REMOTE";
                FormMartel3001.Default.ButtonDirectCommand_Click(null, null);
                FormMartel3001.Default.RadioButtonVoltage.Checked = true;
                // The voltage radio button is checked before the value is typed, so the send
                // handler sees voltage mode when it sends this text.
                FormMartel3001.Default.TextBoxCommand.Text = "0.05";
                FormMartel3001.Default.ButtonSendCommand_Click(null, null);
                // PC_P0217 is changed only when a calibrator is connected, and this method adds no
                // command to write it.
                ModuleFactory.PC_P0217.Value = 2500000;
            }
            // Setup IPM for measurement
            // Setup channel 2 for factory mode
            FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh2.Checked = false;
            // Setup channel 1 for factory mode
            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
            // Force IPM to the situation below this avoids a lot of checks

            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "EMF";
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "G12";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Voltage";
            FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
            // The current P1002 must be copied into PC_P1002_COPY before it is zeroed, because the
            // copy is the only place this code keeps the earlier value. RestoreChannel1 is raised
            // together with the copy.
            ModuleUser.PC_P1002_COPY.Value= ModuleUser.PC_P1002.Value;
            ModuleUser.PC_P1002.Value = 0u;
            ModuleFormParameter.RestoreChannel1 = true;
            // Each parameter below uses the same three steps: the new value is set on the
            // parameter object, GetParameter is called with its name, and AnswerText shows the
            // object's StringValue.
            ModuleFormParameter.GetParameter("P1002");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;  // Show old value
            // Numbering starts at 1, so index 0 of CommandArray is never written by this method.
            // The first two commands write the zeroed P1002 and P2002.
            NoOfCommands = 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P1002\\Write";
            ModuleUser.PC_P2002_COPY.Value = ModuleUser.PC_P2002.Value;
            ModuleUser.PC_P2002.Value = 0u;
            ModuleFormParameter.RestoreChannel2 = true;
            ModuleFormParameter.GetParameter("P2002");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;  // Show old value
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P2002\\Write";
            // These ModuleUser values are only prepared here. They reach the module through the
            // P0505, P0510 and P0511 write commands queued further down.
            ModuleUser.PC_P0505.Value = 0;
            ModuleFormParameter.GetParameter("P0505");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;  // Show old value
            ModuleUser.PC_P0510.Value = 100000;
            ModuleFormParameter.GetParameter("P0510");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0510.StringValue;  // Show old value
            ModuleUser.PC_P0511.Value = 0;
            ModuleFormParameter.GetParameter("P0511");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0511.StringValue;  // Show old value
            // The same nominal value goes into all four of P0237, P0239, P0241 and P0243.
            // Calculate100mVReferansParameter later replaces all four with values derived from the
            // measured median.
            ModuleFactory.PC_P0237.Value = 208335;	                    //nominal value for 100 mV high
            ModuleFormParameter.GetParameter("P0237");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0237.StringValue;  // Show old value
            ModuleFactory.PC_P0239.Value = 208335;	                    //nominal value for 100 mV low
            ModuleFormParameter.GetParameter("P0239");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0239.StringValue;  // Show old value
            ModuleFactory.PC_P0241.Value = 208335;	                    //nominal value for 100 mV low
            ModuleFormParameter.GetParameter("P0241");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0241.StringValue;  // Show old value
            ModuleFactory.PC_P0243.Value = 208335;	                    //nominal value for 100 mV low
            ModuleFormParameter.GetParameter("P0243");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0243.StringValue;  // Show old value
            // From here each increment-then-assign pair appends one command: 3 reads P0100, 4
            // writes P0505, 5 to 8 write P0237, P0239, P0241 and P0243, 9 writes P0505 again, and
            // 10 and 11 write P0510 and P0511.
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0100\\Read"; 	// Read PT-residue 
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0505\\Write";  // Download Cal AD setup of P0505
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0237\\Write";  // Download Cal AD value for 100 mV high
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0239\\Write";  // Download Cal AD value for 100 mV low
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0241\\Write";  // Download Cal AD value for 100 mV low
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0243\\Write";  // Download Cal AD value for 100 mV low
            NoOfCommands = NoOfCommands + 1;
            // P0505 appears in the list twice, at index 4 before the four calibration values and
            // at index 9 after them. Nothing between the two writes changes the P0505 object in
            // this method.
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0505\\Write";  // Download Cal AD setup of P0505
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0510\\Write";  // Download new sample time range 100 mV
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0511\\Write";  // Download new no of samples 100 mV
            NoOfCommands = NoOfCommands + 1;
            // Indices 12 and 13 write P1002 and P2002 again with the same zeroed values that were
            // queued at indices 1 and 2.
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P1002\\Write";
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P2002\\Write";
            NoOfCommands = NoOfCommands + 1;
            // Index 14 reads P0239 back as the last real command of the 100 mV list.
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0239\\Read";
            //  stooper
            NoOfCommands = NoOfCommands + 1;
            // Because of these two empty entries at 15 and 16, CommandArray must have at least 17
            // slots, or the assignments throw IndexOutOfRangeException.
            ModuleFormParameter.CommandArray[NoOfCommands] = "";
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "";
        }
        /// <summary>
        /// Prepares a four-wire resistance run in the same way as Setup_Low_100mV. Channel 1 is set
        /// to Four wire/G1/Resistance, P0510 gets a different sample setting, and P0208 to P0211
        /// get RESISTOR_NOM. Commands go to indices 1 to 13 and empty entries to 14 and 15. After a
        /// 100 mV setup, index 16 still holds the empty entry that Setup_Low_100mV wrote there.
        /// </summary>
        public static void Setup_Resistance()
        {/* this procedere is the first in the calibration sequense
        	for Cu resist 4 wire. Source and sense are connected if instrument is connected
        */
            // for serie transmission the answer canbe read at once
            int NoOfCommands = 1;
            ModuleFormParameter.NoAnswerIsExpected = "Done"; 

            FormParameter.Default.LabelCalibrationStatus.Text = "WAIT";

            // The Martel calibrator is driven only when MartelOnLine is also set. The Fluke block
            // below is a separate check, so both calibrators are driven if both flags are set.
            if (InstrumentConnected && MartelOnLine)
            {
                // clear output to martel
                FormMartel3001.Default.ComboBoxSerialPort.Text = FormMartel3001.Default.ComboBoxSerialPort.Text;
                FormMartel3001.Default.ComboBoxCommand_3001.Text = "REMOTE";
                FormMartel3001.Default.ButtonDirectCommand_Click(null, null);
                // RTD mode is chosen, then the RTD_TYPE OHMS_LOW direct command is sent. RTD mode
                // is checked again before the resistance value in INSTRUMENT_RESISTOR is sent
                // through the send handler.
                FormMartel3001.Default.RadioButtonRTD.Checked = true;
                FormMartel3001.Default.ComboBoxCommand_3001.Text = "RTD_TYPE OHMS_LOW";
                FormMartel3001.Default.ButtonDirectCommand_Click(null, null);
                FormMartel3001.Default.RadioButtonRTD.Checked = true;
                FormMartel3001.Default.TextBoxCommand.Text = INSTRUMENT_RESISTOR;
                FormMartel3001.Default.ButtonSendCommand_Click(null, null);
            }
            // Either FlukeOnLine or MeaTestOnLine routes the same INSTRUMENT_RESISTOR value
            // through the Fluke 525A form. The form is shown first and its send handler is then
            // called directly.
            if ((InstrumentConnected && FlukeOnLine) || (InstrumentConnected && MeaTestOnLine))
            {
                FormFluke525A.Default.Show();
                FormFluke525A.Default.RadioButtonRTD.Checked = true;
                FormFluke525A.Default.TextBoxCommand.Text = INSTRUMENT_RESISTOR;
                FormFluke525A.Default.ButtonSendToFluke525A_Click(null, null);
            }
            // Setup IPM for measurement
            // Setup channel 2 for factory mode
            FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh2.Checked = false;
            // Setup channel 1 for factory mode
            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh1.Checked = false;

            // Force IPM to the situation below this avoids a lot of checks
            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Four wire";
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "G1";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Resistance";
            FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
            // P1002 and P2002 are saved, zeroed and flagged for restore exactly as in the 100 mV
            // setup. The copies must be taken before the zeroing.
            ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
            ModuleUser.PC_P1002.Value = 0u;
            ModuleFormParameter.RestoreChannel1 = true;
            ModuleFormParameter.GetParameter("P1002");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;  // Show old value
            NoOfCommands = 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P1002\\Write";
            ModuleUser.PC_P2002_COPY.Value = ModuleUser.PC_P2002.Value;
            ModuleUser.PC_P2002.Value = 0u;
            ModuleFormParameter.RestoreChannel2 = true;
            ModuleFormParameter.GetParameter("P2002");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;  // Show old value
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P2002\\Write";
            ModuleUser.PC_P0505.Value = 0;
            ModuleFormParameter.GetParameter("P0505");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;  // Show old value
            // P0510 gets 4000000 here, where the 100 mV setup uses 100000. P0505 and P0511 are
            // zeroed in both setups.
            ModuleUser.PC_P0510.Value = 4000000;
            ModuleFormParameter.GetParameter("P0510");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0510.StringValue;  // Show old value
            ModuleUser.PC_P0511.Value = 0;
            ModuleFormParameter.GetParameter("P0511");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0511.StringValue;  // Show old value
            // All four resistance parameters start from the same nominal RESISTOR_NOM.
            ModuleFactory.PC_P0208.Value = RESISTOR_NOM;
            ModuleFormParameter.GetParameter("P0208");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0208.StringValue;  // Show old value
            ModuleFactory.PC_P0209.Value = RESISTOR_NOM;
            ModuleFormParameter.GetParameter("P0209");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0209.StringValue;  // Show old value
            ModuleFactory.PC_P0210.Value = RESISTOR_NOM;
            ModuleFormParameter.GetParameter("P0210");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0210.StringValue;  // Show old value
            ModuleFactory.PC_P0211.Value = RESISTOR_NOM;
            ModuleFormParameter.GetParameter("P0211");                  // get old value 
            ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0211.StringValue;  // Show old value

            // The list here is 3 read P0100, 4 to 7 write P0208 to P0211, 8 write P0505, 9 and 10
            // write P0510 and P0511, and 11 and 12 write P1002 and P2002 again. Unlike the 100 mV
            // list, P0505 is written only once.
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0100\\Read"; 	// Read PT-residue 
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0208\\Write";  // Download Cal AD value for high Res
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0209\\Write";  // Download Cal AD value for low Res
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0210\\Write";  // Download Cal AD value for high Res
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0211\\Write";  // Download Cal AD value for low Res
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0505\\Write";  // Download Cal AD setup of P0505
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0510\\Write";  // Download new sample time range resistance
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0511\\Write";  // Download new no of samples resistance
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P1002\\Write";
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P2002\\Write";
            NoOfCommands = NoOfCommands + 1;
            // Index 13 reads P0209 back as the last real command.
            ModuleFormParameter.CommandArray[NoOfCommands] = "Factory\\P0209\\Read";
            // stoopper
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "";
            NoOfCommands = NoOfCommands + 1;
            ModuleFormParameter.CommandArray[NoOfCommands] = "";
        }
        /// <summary>
        /// Sets IPMCalibrationMode from the state passed in, not from the current mode, so a caller
        /// that passes a stale state moves the machine from that stale state. Each measuring stage
        /// runs Start, WaitStart, StartLog, WaitLog, Calculate and Ready, and each Ready leads to
        /// the next stage: 100 mV, 1000 mV, 50 mV, resistance, then CalibrationReady. For example,
        /// passing WaitLog1000mV sets Calculate1000mV.
        /// </summary>
        public static void NextStateIPM(IPMCalibrationState PresentState)
        {
            switch (PresentState)
            {
                case IPMCalibrationState.Start100mV:
                    IPMCalibrationMode = IPMCalibrationState.WaitStart100mV;
                    break;
                case IPMCalibrationState.WaitStart100mV:
                    IPMCalibrationMode = IPMCalibrationState.StartLog100mV;
                    break;
                case IPMCalibrationState.StartLog100mV:
                    IPMCalibrationMode = IPMCalibrationState.WaitLog100mV;
                    break;
                case IPMCalibrationState.WaitLog100mV:
                    IPMCalibrationMode = IPMCalibrationState.Calculate100mV;
                    break;
                // The order of the case labels does not matter. Calculate100mV leads to
                // Ready100mV, and Ready100mV leads to Start1000mV.
                case IPMCalibrationState.Ready100mV:
                    IPMCalibrationMode = IPMCalibrationState.Start1000mV;
                    break;
                case IPMCalibrationState.Calculate100mV:
                    IPMCalibrationMode = IPMCalibrationState.Ready100mV;
                    break;
                case IPMCalibrationState.Start1000mV:
                    IPMCalibrationMode = IPMCalibrationState.WaitStart1000mV;
                    break;
                case IPMCalibrationState.WaitStart1000mV:
                    IPMCalibrationMode = IPMCalibrationState.StartLog1000mV;
                    break;
                case IPMCalibrationState.StartLog1000mV:
                    IPMCalibrationMode = IPMCalibrationState.WaitLog1000mV;
                    break;
                case IPMCalibrationState.WaitLog1000mV:
                    IPMCalibrationMode = IPMCalibrationState.Calculate1000mV;
                    break;
                case IPMCalibrationState.Ready1000mV:
                    IPMCalibrationMode = IPMCalibrationState.Start50mV;
                    break;
                case IPMCalibrationState.Calculate1000mV:
                    IPMCalibrationMode = IPMCalibrationState.Ready1000mV;
                    break;
                case IPMCalibrationState.Start50mV:
                    IPMCalibrationMode = IPMCalibrationState.WaitStart50mV;
                    break;
                case IPMCalibrationState.WaitStart50mV:
                    IPMCalibrationMode = IPMCalibrationState.StartLog50mV;
                    break;
                case IPMCalibrationState.StartLog50mV:
                    IPMCalibrationMode = IPMCalibrationState.WaitLog50mV;
                    break;
                case IPMCalibrationState.WaitLog50mV:
                    IPMCalibrationMode = IPMCalibrationState.Calculate50mV;
                    break;
                case IPMCalibrationState.Ready50mV:
                    IPMCalibrationMode = IPMCalibrationState.StartResistance;
                    break;
                case IPMCalibrationState.Calculate50mV:
                    IPMCalibrationMode = IPMCalibrationState.Ready50mV;
                    break;
                case IPMCalibrationState.StartResistance:
                    IPMCalibrationMode = IPMCalibrationState.WaitStartResistance;
                    break;
                case IPMCalibrationState.WaitStartResistance:
                    IPMCalibrationMode = IPMCalibrationState.StartLogResistance;
                    break;
                case IPMCalibrationState.StartLogResistance:
                    IPMCalibrationMode = IPMCalibrationState.WaitLogResistance;
                    break;
                case IPMCalibrationState.WaitLogResistance:
                    IPMCalibrationMode = IPMCalibrationState.CalculateResistance;
                    break;
                // Ready after resistance goes straight to CalibrationReady without calling
                // UpDateHartSerialNumber. Only the WaitSaveOPM path runs it.
                case IPMCalibrationState.ReadyResistance:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationReady;
                    break;
                case IPMCalibrationState.CalculateResistance:
                    IPMCalibrationMode = IPMCalibrationState.ReadyResistance;
                    break;
                // The states that do active work (calculating or transferring references, saving
                // IPM or OPM parameters, and stopping) all map to CalibrationError when passed
                // here. Only their Wait counterparts advance normally.
                case IPMCalibrationState.CalibrationCalculateReferenses:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    break;
                case IPMCalibrationState.CalibrationTransferReferenses:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    break;
                case IPMCalibrationState.WaitTransfer:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationSaveIPMParameters;
                    break;
                case IPMCalibrationState.CalibrationSaveIPMParameters:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    break;
                case IPMCalibrationState.WaitSaveIPM:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationSaveOPMParameters;
                    break;
                case IPMCalibrationState.CalibrationSaveOPMParameters:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    break;
                // The mode must be set to CalibrationReady before UpDateHartSerialNumber runs,
                // because that method shows the ready dialog only when it finds CalibrationReady.
                // A failed serial update changes the mode to CalibrationError first, which
                // suppresses the dialog.
                case IPMCalibrationState.WaitSaveOPM:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationReady;
                    UpDateHartSerialNumber();  // Last init after serial number has been updated
                    break;
                // CalibrationReady, CalibrationWait and CalibrationError leave the mode unchanged.
                // Passing them repeatedly is harmless.
                case IPMCalibrationState.CalibrationReady:
                    break;
                case IPMCalibrationState.CalibrationStop:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    break;
                case IPMCalibrationState.CalibrationWait:
                    break;
                case IPMCalibrationState.CalibrationError:
                    break;
                // Any state value not listed above ends in CalibrationError.
                default:
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    break;
            }
        }
        /// <summary>
        /// When DialogCalibration asks for a HART serial update, this either resets a stored
        /// HART_SerialNumber to "0" or increments the PC_P0605 counter in the registry, depending
        /// on the HART_Use_SerialFile setting. It then shows the calibration-ready dialog if the
        /// mode is still CalibrationReady.
        /// </summary>
        public static void UpDateHartSerialNumber()
        {
            UInt32 SerialNumber = 0;
            string RegisterSerialFile = null;
            // Registry.GetValue takes a full key name including the root hive, so
            // RegisterParameters and RegString are used as complete key paths.
            string StoreRegisterParameters = FormCalibration520.Default.RegisterParameters;

            if (DialogCalibration.Default.UpdateHARTSerialNumber == true)
            {
                // A missing value yields the default "No File". Any text other than "true" falls
                // through to the counter branch.
                RegisterSerialFile = (string)Registry.GetValue(StoreRegisterParameters,
                "HART_Use_SerialFile", "No File");
                if (RegisterSerialFile == "true")
                {
                    RegisterSerialFile = (string)Registry.GetValue(DialogCalibration.Default.RegString,
                "HART_SerialNumber", "No File");
                    // The registry is written only when the stored number is not already "0". A
                    // missing value reads as "No File", which also gets replaced with "0".
                    if (RegisterSerialFile != "0")
                    {
                        RegisterSerialFile = "0";
                        Registry.SetValue(DialogCalibration.Default.RegString, "HART_SerialNumber",
                        RegisterSerialFile.ToString());
                    }
                }
                else
                {
                    try
                    {
                        // A missing PC_P0605 value gives the default "No value". Convert.ToInt32
                        // cannot parse that text, so control goes to the catch block and the
                        // calibration ends in error.
                        SerialNumber = (UInt32)Convert.ToInt32(Registry.GetValue(DialogCalibration.Default.RegString,
                    "PC_P0605", "No value"));
                        // The counter wraps within 24 bits and skips 0. For example, 41 becomes
                        // 42, and 16777215 (0xFFFFFF) plus 1 masks to 0, which is then stored as
                        // 1.
                        SerialNumber = ((SerialNumber + 1) & 0xFFFFFF);  // 24 bit length
                        if (SerialNumber == 0)
                            SerialNumber = 1;
                        Registry.SetValue(DialogCalibration.Default.RegString, "PC_P0605", SerialNumber.ToString());
                    }
                    catch (Exception)
                    {
                        // In automatic production the error goes into StationErrString instead of
                        // a message box. Both cases set CalibrationError.
                        if (Module220Global.AutoProductionCalibration == false)
                        {
                            MessageBox.Show("Error in Hart number");
                        }
                        else
                        {
                            Module220Global.StationErrString = "Error in Hart number";
                        }
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    }
                }
            }
            // Reached whether or not a serial update was requested. ReadFactoryParameters is
            // cleared before the modal dialog blocks this call until the dialog is closed.
            if (IPMCalibrationMode == IPMCalibrationState.CalibrationReady)
            {
                IPMCalibrationMode = IPMCalibrationState.CalibrationReady;
                FormParameter.Default.ReadFactoryParameters = false;
                FormCalibrationReady.Default.ShowDialog();
            }
        }
        /// <summary>
        /// Copies the 100 mV log result from the channel 2 boxes into fields. The max, median and
        /// min text are each parsed as hex on their own, and any one that fails falls back to 0
        /// without affecting the others. For example, "1A" gives 26, and empty text gives 0.
        /// </summary>
        public static void CalculateMedian100mVParameter()
        // Calculate the IPM setup paramter including user input variance
        {
            FormParameter.Default.TextBoxMedian_C2.Update();
            // Calculate100mVReferansParameter parses the median text copied into
            // TextBoxResult100mV, so this method has to run before that one.
            FormParameter.Default.TextBoxResult100mV.Text = FormParameter.Default.TextBoxMedian_C2.Text;
            FormParameter.Default.TextBox100mVNoMedian.Text = MedianCounter_C2.ToString();
            // save max
            try
            {
                // int.Parse with HexNumber reads up to eight hex digits as a two's-complement
                // Int32, so "FFFFFFFF" gives -1. A longer value overflows and falls back to 0.
                Max100mV_AD = int.Parse(FormParameter.Default.TextBoxMax_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Max100mV_AD = 0;
            }
            //save median
            try
            {
                Median100mV_AD = int.Parse(FormParameter.Default.TextBoxMedian_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Median100mV_AD = 0;
            }
            // The sample count is copied as it stands, with no parsing, so it cannot fail.
            NoOfMedian100mV_AD = MedianCounter_C2;
            // save min
            try
            {
                Min100mV_AD = int.Parse(FormParameter.Default.TextBoxMin_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Min100mV_AD = 0;
            }
            // The current PlintTemp is captured at the moment of the 100 mV calculation, so
            // calling this later would record a different temperature.
            PlintTemp100mv = PlintTemp;

        }
        /// <summary>
        /// Same steps as the 100 mV version, but the results go to the 1000 mV fields. All three
        /// voltage versions read the same _C2 boxes, so each has to run while those boxes still
        /// hold its own range's log result. The state order puts each Calculate state before the
        /// next range starts.
        /// </summary>
        public static void CalculateMedian1000mVParameter()
        // Calculate the IPM setup paramter including user input variance
        {
            FormParameter.Default.TextBoxMedian_C2.Update();
            FormParameter.Default.TextBoxResult1000mV.Text = FormParameter.Default.TextBoxMedian_C2.Text;
            FormParameter.Default.TextBox1000mVNoMedian.Text = MedianCounter_C2.ToString();
            // save max
            try
            {
                Max1000mV_AD = int.Parse(FormParameter.Default.TextBoxMax_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Max1000mV_AD = 0;
            }
            //save median
            try
            {
                Median1000mV_AD = int.Parse(FormParameter.Default.TextBoxMedian_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Median1000mV_AD = 0;
            }
            NoOfMedian1000mV_AD = MedianCounter_C2;
            // save min
            try
            {
                Min1000mV_AD = int.Parse(FormParameter.Default.TextBoxMin_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Min1000mV_AD = 0;
            }
            PlintTemp1000mV = PlintTemp;
        }
        /// <summary>
        /// Same steps again for the 50 mV fields, reading the shared _C2 boxes and
        /// MedianCounter_C2.
        /// </summary>
        public static void CalculateMedian50mVParameter()
        // Calculate the IPM setup paramter including user input variance
        {
            FormParameter.Default.TextBoxMedian_C2.Update();
            FormParameter.Default.TextBoxResult50mV.Text = FormParameter.Default.TextBoxMedian_C2.Text;
            FormParameter.Default.TextBox50mVNoMedian.Text = MedianCounter_C2.ToString();
            // save max
            try
            {
                Max50mV_AD = int.Parse(FormParameter.Default.TextBoxMax_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Max50mV_AD = 0;
            }
            //save median
            try
            {
                Median50mV_AD = int.Parse(FormParameter.Default.TextBoxMedian_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Median50mV_AD = 0;
            }
            NoOfMedian50mV_AD = MedianCounter_C2;
            // save min
            try
            {
                Min50mV_AD = int.Parse(FormParameter.Default.TextBoxMin_C2.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                Min50mV_AD = 0;
            }
            PlintTemp50mV = PlintTemp;
        }
        /// <summary>
        /// Resistance results come from the _C3 boxes and MedianCounter_C3 instead of the channel 2
        /// boxes. The hex parsing and the fallback to 0 work the same way.
        /// </summary>
        public static void CalculateMedianResistanceParameter()
        {					// Calculate the IPM setup paramter including user input variance
            FormParameter.Default.TextBoxMedian_C3.Update();
            FormParameter.Default.TextBoxResultResistance.Text = FormParameter.Default.TextBoxMedian_C3.Text;
            FormParameter.Default.TextBoxResistanceNoMedian.Text = MedianCounter_C3.ToString();
            // save max
            try
            {
                MaxResistance_AD = int.Parse(FormParameter.Default.TextBoxMax_C3.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                MaxResistance_AD = 0;
            }
            //save median
            try
            {
                MedianResistance_AD = int.Parse(FormParameter.Default.TextBoxMedian_C3.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                MedianResistance_AD = 0;
            }
            NoOfMedianResistance_AD = MedianCounter_C3;
            // save min
            try
            {
                MinResistance_AD = int.Parse(FormParameter.Default.TextBoxMin_C3.Text, NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                MinResistance_AD = 0;
            }
            PlintTempResistance = PlintTemp;
        }
        /// <summary>
        /// Derives the four 100 mV reference parameters from the median in TextBoxResult100mV, then
        /// three slope parameters from differences between those references. Empty text, non-hex
        /// text or a zero median stops the method before any parameter changes. A failure in a
        /// later slope step reports an error but does not stop the remaining steps.
        /// </summary>
        public static void Calculate100mVReferansParameter()
        {    
            // Calculate the IPM setup paramter including user input variance
            UInt64 IPMReference;
            UInt64 NegativeIPMReference;
            decimal Ctemp = 0;
            Int32 DecimalValue;
            string HexValue = "";
            FormParameter.Default.TextBoxResult100mV.Update();
            // Empty text skips all calculation and goes to the error branch at the end.
            if (!string.IsNullOrEmpty(FormParameter.Default.TextBoxResult100mV.Text))
            {
                try
                {
                    IPMReference = UInt64.Parse(FormParameter.Default.TextBoxResult100mV.Text, NumberStyles.HexNumber);
                    // Integer division truncates. For example, a median of 0x32DCD5 (3333333)
                    // gives 503316. For medians of 391 or more the quotient already fits in 32
                    // bits, so the mask only changes smaller medians. A median of 0 throws
                    // DivideByZeroException inside this try block.
                    NegativeIPMReference = (1677721600000UL / IPMReference) & 0xFFFFFFFF;
                }
                catch (Exception ex1)
                {
                    // For a manual run this shows the exception and sets CalibrationError. In
                    // automatic production it stops the calibration through the form's stop
                    // handler and records ErrorIPMLogFile instead. In that case IPMCalibrationMode
                    // is not set here.
                    if (Module220Global.AutoProductionCalibration == false)
                    {
                        MessageBox.Show(ex1.ToString());
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = ex1.ToString();
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;
                    }
                    // The early return keeps P0237 to P0247 from being computed from a reference
                    // that was never set.
                    return;
                }
                // Each of the four reference parameters is the same NegativeIPMReference scaled by
                // its own TCAL constant. The slope steps below depend on these four being set
                // first.
                ModuleFactory.PC_P0237.Value = NegativeIPMReference * TCAL_100mV_85;	//Calculatate from AD-value
                ModuleFormParameter.GetParameter("P0237");                  // get old value 
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0237.StringValue;  // Show old value
                ModuleFactory.PC_P0239.Value = NegativeIPMReference * TCAL_100mV_25;	//Calculatate from AD-value
                ModuleFormParameter.GetParameter("P0239");                  // get old value 
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0239.StringValue;  // Show old value
                ModuleFactory.PC_P0241.Value = NegativeIPMReference * TCAL_100mV_0;	//Calculatate from AD-value
                ModuleFormParameter.GetParameter("P0241");                  // get old value 
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0241.StringValue;  // Show old value
                ModuleFactory.PC_P0243.Value = NegativeIPMReference * TCAL_100mV_n40;	//Calculatate from AD-value
                ModuleFormParameter.GetParameter("P0243");                  // get old value 
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0243.StringValue;  // Show old value
                // The P0239 reference is the value shown as the 100 mV result.
                FormParameter.Default.TextBoxResultRef100mV.Text = ModuleFactory.PC_P0239.StringValue;
                // Calculate from HW Ref - (-40), result will als be used to calculate (-40) - 0 deg Celcius calibration factor
                try
                {
                    // P0247 is (P0241 − P0243) / 4000 × 32768, rounded. For example, a difference
                    // of 4000 gives 32768, and a negative difference gives a negative result.
                    Ctemp = Convert.ToDecimal(ModuleFactory.PC_P0241.Value);		// HW Ref
                    Ctemp = Ctemp - Convert.ToDecimal(ModuleFactory.PC_P0243.Value);		// HW Ref - (-40)
                    Ctemp = Ctemp / 4000;
                    Ctemp = Ctemp * 32768;
                    // Math.Round without a mode rounds exact halves to the even neighbour, so 2.5
                    // gives 2 and 3.5 gives 4.
                    Ctemp = Math.Round(Ctemp);
                    // The explicit decimal-to-int conversion throws OverflowException outside the
                    // Int32 range. That exception is caught below as a calculation error.
                    DecimalValue = (int)Ctemp;
                    HexValue = Conversion.Hex(DecimalValue);
                    ModuleFactory.PC_P0247.Value = Int32.Parse(HexValue, NumberStyles.HexNumber);
                    ModuleFormParameter.GetParameter("P0247");                  // get old value 
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0247.StringValue;  // Show old value
                }
                catch (Exception)
                {
                    if (Module220Global.AutoProductionCalibration == false)
                    {
                        MessageBox.Show("Error in Calculate100mVReferansParameter -40 - 0");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in Calculate100mVReferansParameter -40 - 0";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;
                    }
                }
                // Calculate from HW Ref - RT, result will also be used to calculate RT - 25 deg Celcius calibration factor
                try
                {
                    // P0246 is (P0239 − P0241) / 2500 × 32768, rounded. For example, a difference
                    // of 2500 gives 32768.
                    Ctemp = Convert.ToDecimal(ModuleFactory.PC_P0239.Value);		// HW Ref -25 C
                    Ctemp = Ctemp - Convert.ToDecimal(ModuleFactory.PC_P0241.Value);		// HW Ref - 0
                    Ctemp = Ctemp / 2500;
                    Ctemp = Ctemp * 32768;
                    Ctemp = Math.Round(Ctemp);
                    DecimalValue = (int)Ctemp;
                    HexValue = Conversion.Hex(DecimalValue);
                    ModuleFactory.PC_P0246.Value = Int32.Parse(HexValue, NumberStyles.HexNumber);
                    ModuleFormParameter.GetParameter("P0246");                  // get old value 
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0246.StringValue;  // Show old value
                }
                catch (Exception)
                {
                    if (Module220Global.AutoProductionCalibration == false)
                    {
                        MessageBox.Show("Error in Calculate100mVReferansParameter 0-25 ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in Calculate100mVReferansParameter 0-25 ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;
                    }
                }
                // Calculate from HW Ref 85 - 25, result will be used as 25 - 85 deg Celcius calibration factor
                try
                {
                    // P0245 is (P0237 − P0239) / 6000 × 32768, rounded. For example, a difference
                    // of 3000 gives 16384.
                    Ctemp = Convert.ToDecimal(ModuleFactory.PC_P0237.Value);
                    Ctemp = Ctemp - Convert.ToDecimal(ModuleFactory.PC_P0239.Value);
                    Ctemp = Ctemp / 6000;
                    Ctemp = Ctemp * 32768;
                    Ctemp = Math.Round(Ctemp);
                    DecimalValue = (int)Ctemp;
                    HexValue = Conversion.Hex(DecimalValue);
                    ModuleFactory.PC_P0245.Value = Int32.Parse(HexValue, NumberStyles.HexNumber);
                    ModuleFormParameter.GetParameter("P0245");                  // get old value 
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0245.StringValue;  // Show old value
                }
                catch (Exception)
                {
                    if (Module220Global.AutoProductionCalibration == false)
                    {
                        MessageBox.Show("Error in Calculate100mVReferansParameter 25-85 ");
                        IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                    }
                    else
                    {
                        FormParameter.Default.ButtonStopCalibration_Click(null, null);
                        Module220Global.StationErrString = "Error in Calculate100mVReferansParameter 25-85 ";
                        StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;
                    }
                }
            }
            else
            {
                // Uses the same two reporting paths as the other errors here. No parameter is
                // changed on this path.
                if (Module220Global.AutoProductionCalibration == false)
                {
                    MessageBox.Show("There must be a value in MV_ADC_100");
                    IPMCalibrationMode = IPMCalibrationState.CalibrationError;
                }
                else
                {
                    FormParameter.Default.ButtonStopCalibration_Click(null, null);
                    Module220Global.StationErrString = "There must be a value in MV_ADC_100";
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;
                }
            }
        }
    }
}
