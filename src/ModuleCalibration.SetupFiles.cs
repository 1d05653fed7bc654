/*
 * Routes calibration log text to form text boxes, moves the StatusCalibration520Manager state
 * machine on from its waiting states, and prepares factory parameters for the device.
 * SetFactoryParameters takes values from the calibration form and dialog and writes each one
 * through WriteToFORM, which looks the parameter up in ModuleFormParameter and sets the shared
 * AnswerText control. CoopyFactoryPMToBlock then assigns the ModuleFactory parameters into
 * DEVICE_Factory_Parameter_BLock. ReadDefaultUserFile and ReadDefaultFactoryFile read text lines
 * of the form name, space, value, and pass each value through the same AnswerText control to
 * FormParameter.UpdateParameter. Errors go either to a message box or to
 * Module220Global.StationErrString, depending on AutoProductionCalibration.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace MineTra
{
    internal sealed partial class ModuleCalibration
    {
        /// <summary>
        /// Both flags are checked on their own, so one call can write the same text to both boxes,
        /// to one of them, or to neither. The text is appended exactly as given, so a caller that
        /// wants separate lines must put the line break into NewLine itself.
        /// </summary>
        public static void UpDateRichBox(string NewLine, bool Calibration, bool MyOperator)
        {
            if (Calibration == true)
            {
                FormCalibration520.Default.RichTextBoxAutoCalibration_520.AppendText(NewLine);
                FormCalibration520.Default.RichTextBoxAutoCalibration_520.ScrollToCaret();
            }
            if (MyOperator == true)
            {
                // CalibrationStation is cast to the station enum. For any station other than the
                // two listed, MyOperator has no effect and nothing is written.
                switch ((Module220Global.Calibration520Stations)Module220Global.CalibrationStation)
                {
                    case Module220Global.Calibration520Stations.Station_520_Com1:
                        FormMainScorpion.Default.RichTextLog.AppendText(NewLine);
                        FormMainScorpion.Default.RichTextLog.ScrollToCaret();
                        break;
                    // For this station the text is not logged at all, and each call opens a
                    // blocking message box instead.
                    case Module220Global.Calibration520Stations.Station_520_SNS:
                        MessageBox.Show("Removed Code SNS");
                        break;
                }
            }
        }

        /// <summary>
        /// Moves the calibration manager one step on from a waiting state. The ack-wait and Finish
        /// states stay unchanged. Any state not listed is
        /// treated as a call at the wrong time and goes to ErrorNextState, so a new state must be
        /// added here before this method is called in it.
        /// </summary>
        public static void NextStateAutoCalibration()
        {
            switch (ModuleCalibration.StatusCalibration520Manager)
            {
                case ModuleCalibration.Calibration520ManagerStates.CurrentWait4mACalibrationOPM:
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentStartReadOPM;
                    break;
                // CurrentWaitReadyOPM leads into IPMStartCalibration, so this is where the
                // current-output steps hand over to the IPM steps.
                case Calibration520ManagerStates.CurrentWaitReadyOPM:
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMStartCalibration;
                    break;
                case Calibration520ManagerStates.CurrentWaitResetCurrentRegister:
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentReadyOPM;
                    break;
                case Calibration520ManagerStates.CurrentWaitStartCheckLow:
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentControlLow;
                    break;
                case Calibration520ManagerStates.CurrentWaitStartCheckHigh:
                    StatusCalibration520Manager = Calibration520ManagerStates.CurrentControlHigh;
                    break;
                case Calibration520ManagerStates.IPMWaitLowVoltageConnect:
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMLowVoltageStart;
                    break;
                // Leaving the factory-file wait also clears
                // ModuleFormParameter.StartReadAllFactoryParameters before FactoryParameterUpdate
                // is set.
                case Calibration520ManagerStates.FacoryFileWait:
                    ModuleFormParameter.StartReadAllFactoryParameters = false;
                    StatusCalibration520Manager = Calibration520ManagerStates.FactoryParameterUpdate;
                    break;
                // IPMLowVoltageStart and IPMResistanceStart are start states rather than waits,
                // yet a call made while in them still moves each on to its matching wait state.
                case Calibration520ManagerStates.IPMLowVoltageStart:
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitLowVoltage;
                    break;
                // The measurements end at their Ready state (FormParameter's IPM state manager);
                // an empty command queue before that leaves the manager waiting.
                case Calibration520ManagerStates.IPMWaitLowVoltage:
                    if (IPMCalibrationMode == IPMCalibrationState.Ready100mV)
                        StatusCalibration520Manager = Calibration520ManagerStates.IPMHighVoltageStart;
                    break;
                // A finished high-voltage measurement leads to IPMWaitResistanceStartConnect, not
                // to the IPMWaitResistanceConnect handled below. That state has no case here, so a
                // call made while in it ends in ErrorNextState.
                case Calibration520ManagerStates.IPMWaitHighVoltage:
                    if (IPMCalibrationMode == IPMCalibrationState.Ready1000mV)
                        StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitResistanceStartConnect;
                    break;
                case Calibration520ManagerStates.IPMWaitResistanceConnect:
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMResistanceStart;
                    break;
                case Calibration520ManagerStates.IPMWaitResistance:
                    if (IPMCalibrationMode == IPMCalibrationState.ReadyResistance)
                        StatusCalibration520Manager = Calibration520ManagerStates.IPMReadyCalibration;
                    break;
                // Both WaitDisConnectInSignal and IPMStartCalibration lead to TransferParameters.
                case Calibration520ManagerStates.WaitDisConnectInSignal:
                    StatusCalibration520Manager = Calibration520ManagerStates.TransferParameters;
                    break;
                case Calibration520ManagerStates.IPMResistanceStart:
                    StatusCalibration520Manager = Calibration520ManagerStates.IPMWaitResistance;
                    break;
                case Calibration520ManagerStates.IPMStartCalibration:
                    StatusCalibration520Manager = Calibration520ManagerStates.TransferParameters;
                    break;
                // The saving steps chain through here: the transfer wait leads to the IPM save
                // delay, the IPM save wait to the OPM save delay, and the OPM save wait to
                // SaveOPMParametersReady.
                case Calibration520ManagerStates.TransferWaitParameters:
                    StatusCalibration520Manager = Calibration520ManagerStates.DelayBeforeSaveIPM;
                    break;
                case Calibration520ManagerStates.SaveWaitIPMParameters:
                    StatusCalibration520Manager = Calibration520ManagerStates.DelayBeforeSaveOPM;
                    break;
                case Calibration520ManagerStates.SaveWaitOPMParameters:
                    StatusCalibration520Manager = Calibration520ManagerStates.SaveOPMParametersReady;
                    break;
                case Calibration520ManagerStates.TransferWaitUserParameters:
                    StatusCalibration520Manager = Calibration520ManagerStates.SaveUserParametersReady;
                    break;
                case Calibration520ManagerStates.SetLowVoltageWait:
                    StatusCalibration520Manager = Calibration520ManagerStates.SetLowVoltageReady;
                    break;
                case Calibration520ManagerStates.SetHighVoltageWait:
                    StatusCalibration520Manager = Calibration520ManagerStates.SetHighVoltageReady;
                    break;
                case Calibration520ManagerStates.SetResistanceWait:
                    StatusCalibration520Manager = Calibration520ManagerStates.SetResistanceReady;
                    break;
                case Calibration520ManagerStates.WaitAckIPM:
                case Calibration520ManagerStates.WaitAck:
                case Calibration520ManagerStates.Finish:
                    break;
                default:
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorNextState;
                    break;
            }
        }

        /// <summary>
        /// Fills the factory parameters from the calibration form and dialog in a fixed order and
        /// writes each one through WriteToFORM. It returns false only when SetupNewHartSerialNumber
        /// fails; the state then becomes ErrorHartNumber and P0605, P0602 to P0604 and P0416 to
        /// P0418 are left unwritten. An exception while setting P0605 also sets ErrorHartNumber,
        /// but the method carries on and still returns true, so in that case only the state shows
        /// the error.
        /// </summary>
        private static bool SetFactoryParameters()
        {
            bool Result = false;
            string temp = "";
            Result = true;

            // PC_P0002 and PC_P0248 both take the same product combo-box text.
            FormCalibration520.Default.ComboBoxProductSelect.Update();
            ModuleFactory.PC_P0002.Value = FormCalibration520.Default.ComboBoxProductSelect.Text;
            WriteToFORM(ModuleFactory.PC_P0002.ParameterName, ModuleFactory.PC_P0002.StringValue);

            FormCalibration520.Default.ComboBoxProductSelect.Update();
            ModuleFactory.PC_P0248.Value = FormCalibration520.Default.ComboBoxProductSelect.Text;
            WriteToFORM(ModuleFactory.PC_P0248.ParameterName, ModuleFactory.PC_P0248.StringValue);

            FormCalibration520.Default.TextBoxDeviceVersion.Update();
            ModuleFactory.PC_P0003.Value = FormCalibration520.Default.TextBoxDeviceVersion.Text;
            WriteToFORM(ModuleFactory.PC_P0003.ParameterName, ModuleFactory.PC_P0003.StringValue);

            // While KeepSerialNumber is set, PC_P0004 keeps its current value and is not written
            // to the form.
            if (!KeepSerialNumber)
            {
                FormCalibration520.Default.TextBoxDeviceSerialNumber.Update();
                ModuleFactory.PC_P0004.Value = FormCalibration520.Default.TextBoxDeviceSerialNumber.Text;
                WriteToFORM(ModuleFactory.PC_P0004.ParameterName, ModuleFactory.PC_P0004.StringValue);
            }

            ModuleFactory.PC_P0005.Value = FormCalibration520.Default.TextBoxDeviceVONumber.Text;
            WriteToFORM(ModuleFactory.PC_P0005.ParameterName, ModuleFactory.PC_P0005.StringValue);

            // Mid is 1-based and returns at most two characters. The article number is therefore
            // the first two characters of P0204, a dash, then the first two characters of P0405;
            // values "AB12" and "CD34" give "AB-CD". Both values are read into temp before either
            // parameter is overwritten, and the same string then goes into both parameters and
            // into the article-number text box.
            temp = Microsoft.VisualBasic.Strings.Mid(ModuleFactory.PC_P0204.Value.ToString(), 1, 2) + "-" + Microsoft.VisualBasic.Strings.Mid(ModuleFactory.PC_P0405.Value.ToString(), 1, 2);
            ModuleFactory.PC_P0204.Value = temp;
            WriteToFORM(ModuleFactory.PC_P0204.ParameterName, ModuleFactory.PC_P0204.StringValue);
            ModuleFactory.PC_P0405.Value = temp;
            WriteToFORM(ModuleFactory.PC_P0405.ParameterName, ModuleFactory.PC_P0405.StringValue);
            FormCalibration520.Default.TextBoxDeviceArticleNumber.Text = temp;

            if (!DialogCalibration.Default.SetupNewHartSerialNumber())
            {
                Result = false;
                StatusCalibration520Manager = Calibration520ManagerStates.ErrorHartNumber;
                return Result;
            }



            // P0605 is taken from the dialog text box only when the dialog reports an updated HART
            // number; otherwise P0605 keeps its current value.
            if (DialogCalibration.Default.UpdateHARTSerialNumber == true)
            {
                try
                {
                    ModuleFactory.PC_P0605.Value = DialogCalibration.Default.TextBox_PC_0605.Text;
                    WriteToFORM(ModuleFactory.PC_P0605.ParameterName, ModuleFactory.PC_P0605.StringValue);
                }
                catch (Exception ex)
                {
                    // Outside automatic production the error is shown in a message box. Otherwise
                    // it is stored in StationErrString, which is overwritten, not appended to.
                    StatusCalibration520Manager = Calibration520ManagerStates.ErrorHartNumber;
                    if (Module220Global.AutoProductionCalibration == false)
                    { System.Windows.Forms.MessageBox.Show("Error in parameter 0605" + ex.ToString()); }
                    else { Module220Global.StationErrString = "Error in parameter 0605" + ex.ToString(); }
                }
            }

            //Add Values to SFT Parameters
            if (ModuleFactory.PC_P0002.Value.ToString().Contains("520"))
            {
                // The product check uses the P0002 text set above. Any text containing "520"
                // selects 23531, 91 and 91 for P0602 to P0604; any other text selects 17875, 69
                // and 69.
                ModuleFactory.PC_P0602.Value = 23531;
                WriteToFORM(ModuleFactory.PC_P0602.ParameterName, ModuleFactory.PC_P0602.StringValue);
                ModuleFactory.PC_P0603.Value = 91;
                WriteToFORM(ModuleFactory.PC_P0603.ParameterName, ModuleFactory.PC_P0603.StringValue);
                ModuleFactory.PC_P0604.Value = 91;
                WriteToFORM(ModuleFactory.PC_P0604.ParameterName, ModuleFactory.PC_P0604.StringValue);
            }
            else
            {
                ModuleFactory.PC_P0602.Value = 17875;
                WriteToFORM(ModuleFactory.PC_P0602.ParameterName, ModuleFactory.PC_P0602.StringValue);
                ModuleFactory.PC_P0603.Value = 69;
                WriteToFORM(ModuleFactory.PC_P0603.ParameterName, ModuleFactory.PC_P0603.StringValue);
                ModuleFactory.PC_P0604.Value = 69;
                WriteToFORM(ModuleFactory.PC_P0604.ParameterName, ModuleFactory.PC_P0604.StringValue);
            }

            //Production Single Point
            ModuleFactory.PC_P0416.Value = 3432 * 4;            //Dauer OPM for Parameter 0416 
            // 3432 * 4 gives 13728 for P0416.
            WriteToFORM(ModuleFactory.PC_P0416.ParameterName, ModuleFactory.PC_P0416.StringValue);
            ModuleFactory.PC_P0417.Value = 2736;                //Low Dauer OPM for Parameter 0417 
            WriteToFORM(ModuleFactory.PC_P0417.ParameterName, ModuleFactory.PC_P0417.StringValue);
            // P0418 takes P0417's value after it is set, so both end up as 2736.
            ModuleFactory.PC_P0418.Value = ModuleFactory.PC_P0417.Value;
            WriteToFORM(ModuleFactory.PC_P0418.ParameterName, ModuleFactory.PC_P0418.StringValue);


            return Result;
        }

        /// <summary>
        /// Assigns each ModuleFactory parameter to the field of the same name in
        /// DEVICE_Factory_Parameter_BLock. It covers P0000 to P0005, P0200 to P0249, P0400 to P0423
        /// and P0600 to P0605, 86 fields in all. A factory parameter outside these ranges does not
        /// reach the block unless a line for it is added here.
        /// </summary>
        private static void CoopyFactoryPMToBlock()
        {

            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0000 = ModuleFactory.PC_P0000;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0001 = ModuleFactory.PC_P0001;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0002 = ModuleFactory.PC_P0002;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0003 = ModuleFactory.PC_P0003;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0004 = ModuleFactory.PC_P0004;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0005 = ModuleFactory.PC_P0005;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0200 = ModuleFactory.PC_P0200;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0201 = ModuleFactory.PC_P0201;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0202 = ModuleFactory.PC_P0202;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0203 = ModuleFactory.PC_P0203;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0204 = ModuleFactory.PC_P0204;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0205 = ModuleFactory.PC_P0205;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0206 = ModuleFactory.PC_P0206;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0207 = ModuleFactory.PC_P0207;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0208 = ModuleFactory.PC_P0208;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0209 = ModuleFactory.PC_P0209;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0210 = ModuleFactory.PC_P0210;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0211 = ModuleFactory.PC_P0211;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0212 = ModuleFactory.PC_P0212;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0213 = ModuleFactory.PC_P0213;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0214 = ModuleFactory.PC_P0214;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0215 = ModuleFactory.PC_P0215;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0216 = ModuleFactory.PC_P0216;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0217 = ModuleFactory.PC_P0217;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0218 = ModuleFactory.PC_P0218;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0219 = ModuleFactory.PC_P0219;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0220 = ModuleFactory.PC_P0220;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0221 = ModuleFactory.PC_P0221;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0222 = ModuleFactory.PC_P0222;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0223 = ModuleFactory.PC_P0223;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0224 = ModuleFactory.PC_P0224;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0225 = ModuleFactory.PC_P0225;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0226 = ModuleFactory.PC_P0226;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0227 = ModuleFactory.PC_P0227;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0228 = ModuleFactory.PC_P0228;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0229 = ModuleFactory.PC_P0229;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0230 = ModuleFactory.PC_P0230;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0231 = ModuleFactory.PC_P0231;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0232 = ModuleFactory.PC_P0232;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0233 = ModuleFactory.PC_P0233;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0234 = ModuleFactory.PC_P0234;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0235 = ModuleFactory.PC_P0235;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0236 = ModuleFactory.PC_P0236;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0237 = ModuleFactory.PC_P0237;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0238 = ModuleFactory.PC_P0238;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0239 = ModuleFactory.PC_P0239;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0240 = ModuleFactory.PC_P0240;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0241 = ModuleFactory.PC_P0241;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0242 = ModuleFactory.PC_P0242;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0243 = ModuleFactory.PC_P0243;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0244 = ModuleFactory.PC_P0244;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0245 = ModuleFactory.PC_P0245;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0246 = ModuleFactory.PC_P0246;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0247 = ModuleFactory.PC_P0247;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0248 = ModuleFactory.PC_P0248;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0249 = ModuleFactory.PC_P0249;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0400 = ModuleFactory.PC_P0400;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0401 = ModuleFactory.PC_P0401;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0402 = ModuleFactory.PC_P0402;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0403 = ModuleFactory.PC_P0403;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0404 = ModuleFactory.PC_P0404;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0405 = ModuleFactory.PC_P0405;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0406 = ModuleFactory.PC_P0406;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0407 = ModuleFactory.PC_P0407;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0408 = ModuleFactory.PC_P0408;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0409 = ModuleFactory.PC_P0409;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0410 = ModuleFactory.PC_P0410;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0411 = ModuleFactory.PC_P0411;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0412 = ModuleFactory.PC_P0412;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0413 = ModuleFactory.PC_P0413;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0414 = ModuleFactory.PC_P0414;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0415 = ModuleFactory.PC_P0415;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0416 = ModuleFactory.PC_P0416;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0417 = ModuleFactory.PC_P0417;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0418 = ModuleFactory.PC_P0418;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0419 = ModuleFactory.PC_P0419;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0420 = ModuleFactory.PC_P0420;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0421 = ModuleFactory.PC_P0421;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0422 = ModuleFactory.PC_P0422;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0423 = ModuleFactory.PC_P0423;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0600 = ModuleFactory.PC_P0600;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0601 = ModuleFactory.PC_P0601;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0602 = ModuleFactory.PC_P0602;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0603 = ModuleFactory.PC_P0603;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0604 = ModuleFactory.PC_P0604;
            ModuleFactory.DEVICE_Factory_Parameter_BLock.PC_P0605 = ModuleFactory.PC_P0605;
        }

        /// <summary>
        /// Looks the parameter up by name and discards the returned object, then sets the shared
        /// ModuleFormParameter.AnswerText to the text of NewValue. Unlike the two file readers, it
        /// does not call FormParameter.UpdateParameter. A null NewValue throws on ToString.
        /// </summary>
        private static void WriteToFORM(string ParameterNemae, object NewValue)
        {
            ModuleFormParameter.GetParameter(ParameterNemae);
            ModuleFormParameter.AnswerText.Text = NewValue.ToString();

        }

        /// <summary>
        /// Applies a text file of parameter lines to the parameter form. It returns true only if
        /// the file opens and every line names a parameter that is found, has a non-empty name and
        /// updates without an exception. A failed lookup or update sets the result to false, but
        /// reading goes on with the next line. An empty file gives true.
        /// </summary>
        private static bool ReadDefaultUserFile(string UserFile)
        {
            bool Result = false;
            int index = 0;
            string NewParameterName;
            string NewParameterValuePart = null;
            string NewParameterValue = null;
            PM_Base myExampleParameter = null;

            Result = true;

            try
            {
                // File.Open with only a mode opens for reading and writing with no sharing. A
                // missing file, a read-only file or a file already open elsewhere therefore
                // throws, and the outer catch turns that into false.
                using (StreamReader reader = new StreamReader(File.Open(UserFile, FileMode.Open)))
                {
                    do
                    {
                        NewParameterValuePart = reader.ReadLine();
                        if (NewParameterValuePart != null)
                        {
                            // The name is the text before the first space. A line with no space
                            // gives index -1, and Substring(0, -1) throws outside the inner try.
                            // The outer catch then ends the whole read with false, and later lines
                            // are not applied.
                            index = NewParameterValuePart.IndexOf(" ");
                            NewParameterName = NewParameterValuePart.Substring(0, index);
                            // index + 2 - 1 is index + 1, so the value is everything after the
                            // first space; the line "ABC 12 3" gives name "ABC" and value "12 3".
                            NewParameterValue = NewParameterValuePart.Substring(index + 2 - 1);

                            try
                            {
                                // A null lookup result, or one that is not a PM_Base, throws here
                                // or on the name check and lands in the inner catch. An exception
                                // from UpdateParameter lands there too.
                                myExampleParameter = (PM_Base)ModuleFormParameter.GetParameter(NewParameterName);
                                if (String.IsNullOrEmpty(myExampleParameter.ParameterName) == false)
                                {
                                    // The value passes through the shared AnswerText control, and
                                    // UpdateParameter reads it back from that control.
                                    ModuleFormParameter.AnswerText.Text = NewParameterValue;
                                    FormParameter.Default.UpdateParameter(myExampleParameter, ModuleFormParameter.AnswerText.Text);
                                }
                                else
                                {
                                    // A parameter that is found but has an empty name counts as a
                                    // failed line.
                                    Result = false;
                                }
                            }
                            catch (Exception)
                            {
                                Result = false;
                            }
                        }
                    } while (NewParameterValuePart != null);

                    reader.Close();
                }
            }
            catch (Exception)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Uses the same line format and parsing as ReadDefaultUserFile but returns nothing. Each
        /// failed line is reported, by message box outside automatic production or in
        /// StationErrString otherwise, and reading then goes on. In automatic mode each report
        /// overwrites StationErrString, so only the last error remains.
        /// </summary>
        private static void ReadDefaultFactoryFile(string FactoryFile)
        {
            int index = 0;
            string NewParameterName;
            string NewParameterValuePart = null;
            string NewParameterValue = null;
            PM_Base myExampleParameter = null;

            try
            {
                using (StreamReader reader = new StreamReader(File.Open(FactoryFile, FileMode.Open)))
                {
                    do
                    {
                        NewParameterValuePart = reader.ReadLine();
                        if (NewParameterValuePart != null)
                        {
                            index = NewParameterValuePart.IndexOf(" ");
                            NewParameterName = NewParameterValuePart.Substring(0, index);
                            NewParameterValue = NewParameterValuePart.Substring(index + 2 - 1);

                            try
                            {
                                myExampleParameter = (PM_Base)ModuleFormParameter.GetParameter(NewParameterName);
                                if (String.IsNullOrEmpty(myExampleParameter.ParameterName) == false)
                                {
                                    ModuleFormParameter.AnswerText.Text = NewParameterValue;
                                    FormParameter.Default.UpdateParameter(myExampleParameter, ModuleFormParameter.AnswerText.Text);
                                }
                                else
                                {
                                    // The failed parameter name is part of the message, so the
                                    // report shows which line was rejected.
                                    if (Module220Global.AutoProductionCalibration == false)
                                    { System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + NewParameterName); }
                                    else { Module220Global.StationErrString = "Parameter is not valid / " + NewParameterName; }
                                }
                            }
                            catch (Exception)
                            {
                                if (Module220Global.AutoProductionCalibration == false)
                                { System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + NewParameterName); }
                                else { Module220Global.StationErrString = "Parameter is not valid / " + NewParameterName; }
                            }
                        }
                    } while (NewParameterValuePart != null);

                    reader.Close();
                }
            }
            catch (Exception e)
            {
                // A file that cannot be opened, or a line with no space, ends up here. Lines
                // already applied before that point stay applied.
                if (Module220Global.AutoProductionCalibration == false)
                { System.Windows.Forms.MessageBox.Show("The file could not be read:" + e.ToString()); }
                else { Module220Global.StationErrString = "The file could not be read:" + e.ToString(); }
            }

        }

        private static void SaveLogFile(string SerialNumber)
        {
        }
    }
}
