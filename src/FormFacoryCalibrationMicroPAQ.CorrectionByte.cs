using System;
using Microsoft.VisualBasic;

namespace MineTra
{
    public partial class FormFacoryCalibrationMicroPAQ : System.Windows.Forms.Form
    {
        private void TimerCorrectionByte_Tick(System.Object sender, System.EventArgs e)
        {

            string MyCurrentString = null;
            int MyNewCoarceInt;
            int MyNewFineCoarceInt;
            string MyNewCoarceByte;
            int MyCurrentFineCoarce;
            string MyNewFineCoarceByte;
            string MyStringToHex;
            // This counts ticks for the whole run, not for a single state. After more than 1000
            // ticks any state is forced to ErrorState. Only the error states and FinalOutAlways
            // reset it, and both of them end a run.
            TimeOutCorrectionByte = TimeOutCorrectionByte + 1;
            if (TimeOutCorrectionByte > 1000)
            {
                DoCorrectionByteMode = FormFacoryCalibrationMicroPAQ.DoCorrectionByteModeDef.ErrorState;
            }

            
            switch (DoCorrectionByteMode)
            {
                // Waiting and WaitCommunication do nothing. A run starts only when the mode is set
                // to Init.
                case DoCorrectionByteModeDef.Waiting:

                    break;
                case DoCorrectionByteModeDef.Init:
                    // Disabling the button blocks a second run until FinalOutAlways enables it
                    // again.
                    LastCorrectionMode = DoCorrectionByteModeDef.Init;
                    FormCalibration.Default.ButtonDoCorrectionByte.Enabled = false;
                    ModuleDravaZo.CalibrationStatusLineChanged(FormCalibrationControl.Default.Calibration_201_Run_CorrectionByte);
                   
                    // The accumulators start at zero and are cleared again once the custom setting
                    // has been written, before the first measurement.
                    SaveCorrectionByte = 0;
                    SaveCoarce = 0;
                    SaveFineCoarce = 0;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.StartInitInstrument;
                    break;
                case DoCorrectionByteModeDef.StartInitInstrument:

                    // The same command goes to whichever calibrator is selected: the Fluke 525A,
                    // unless the Martel radio button is checked.
                    if (StartCalibration201.Default.RadioButtonMartel.Checked == false)
                    {
                        FormFluke525A.Default.TextBoxCommand.Text = "80.31";
                        FormFluke525A.Default.ButtonSendToFluke525A_Click(sender, e);
                    }
                    else
                    {
                        FormMartel3001.Default.TextBoxCommand.Text = "80.31";
                        FormMartel3001.Default.ButtonSendCommand_Click(sender, e);
                    }

                    // DelayCounter stamps the send time. The next state waits more than 1000 ms
                    // for the instrument before talking to the device.
                    DoCorrectionByteMode = DoCorrectionByteModeDef.WaitInitInstrumnent;
                    DelayCounter = Environment.TickCount;
                    break;
                case DoCorrectionByteModeDef.WaitInitInstrumnent:
                    int MyCounter;

                    MyCounter = Environment.TickCount;
                    if (System.Math.Abs(MyCounter - DelayCounter) > 1000)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.InitDevice;
                        CorrectionByteErrorCounter = 0;


                    }

                    break;
                case DoCorrectionByteModeDef.InitDevice:
                    
                    // The mode moves to the wait state before the read is started, so the next
                    // tick polls for its answer. WAIT is written and repainted so that an earlier
                    // READY is not taken as this request's answer.
                    DoCorrectionByteMode = DoCorrectionByteModeDef.WaitInitDevice;
                    TextBoxStatus.Text = "WAIT";
                    TextBoxStatus.Update();
                    ModuleDravaZo.ReadFromDevice();
                    break;
                case DoCorrectionByteModeDef.WaitInitDevice:
                    // If the status is neither READY nor ERROR the state is kept, so a device that
                    // never answers is stopped only by the 1000-tick limit.
                    if (TextBoxStatus.Text == "READY")
                    {
                        DoOneMeasureErrorCounter = 0;
                        DoCorrectionByteMode = DoCorrectionByteModeDef.NewCustomSetting;
                        return;
                    }
                    else if (TextBoxStatus.Text == "ERROR")
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Communication Error\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorCommunication;

                    }
                    break;
                case DoCorrectionByteModeDef.NewCustomSetting:

                    DoCorrectionByteMode = DoCorrectionByteModeDef.WaitNewCustomSetting;
                    FormCalibration.Default.TextBoxICorrection.Text = "00";
                    FormCalibration.Default.TextBoxPCorrection.Text = "00";
                    ModuleDravaZo.CustomerSetting.UpperRange = "273";
                    ModuleDravaZo.CustomerSetting.LowerRange = "223";
                    TextBoxStatus.Text = "WAIT";
                    TextBoxStatus.Update();
                    ModuleDravaZo.UpDateXTR108Register(2);  // Save to uP the new CustomerSetting
                    break;
                case DoCorrectionByteModeDef.WaitNewCustomSetting:
                    if (TextBoxStatus.Text == "READY")
                    {
                        SaveCorrectionByte = 0;
                        SaveCoarce = 0;
                        SaveFineCoarce = 0;
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartCorrectWaitInstrument;
                        // The first current reading is taken only after a settling delay of more
                        // than 1500 ms.
                        DelayCounter = Environment.TickCount;
                        return;
                    }
                    else if (TextBoxStatus.Text == "ERROR")
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Communication Error\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorCommunication;

                    }
                    break;
                case DoCorrectionByteModeDef.StartCorrect:

                    int MeasureCurrent;
                    int DiffCurrent;
                    int MyCorrectionByte;
                    int MyCoarce;

                    MeasureCurrent = 0;
                    DiffCurrent = 0;
                    MyCorrectionByte = 0;
                    MyCoarce = 0;
                    MyNewCoarceInt = 0;

                    DoCorrectionByteMode = DoCorrectionByteModeDef.StartUpDateDevice;
                    MyCurrentString = FormatTo4Decimal(ReadCurrent(sender, e));
                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Current = " + MyCurrentString.ToString() + "\r\n");
                    // Worked example: if the reading is formatted as "12.3456", removing the point
                    // gives 123456 and dividing by 10 gives 12345. DiffCurrent is the target minus
                    // this value, so a positive diff means the reading is below
                    // CalibrationStep_2_1_max.
                    MeasureCurrent = System.Convert.ToInt32(MyCurrentString.Replace(".", "")) / 10;
                    DiffCurrent = CalibrationStep_2_1_max - MeasureCurrent;
                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Diff = " + DiffCurrent.ToString() + "\r\n");
                    // A difference beyond ±170 aborts with ErrorMeasuring. Inside that range the
                    // step for register 13 is chosen as follows: 0 to 10 gives 0, 11 to 40 gives
                    // 1, 41 to 60 gives 2, 61 to 80 gives 3, and above 80 gives 4. SaveCoarce
                    // grows by 16 per step.
                    switch (DiffCurrent)
                    {
                        case int c when c < -170:
                            MyCorrectionByte = 255;
                            DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Diff to Low < -170\r\n");
                            break;
                        case int c when c > 170:
                            MyCorrectionByte = 255;
                            DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Diff to High > 170\r\n");
                            break;
                        case int c when c >= 0:
                            switch (DiffCurrent)
                            {
                                case int n when n <= 10:
                                    MyCorrectionByte = 0;
                                    break;
                                case int n when n <= 40:
                                    MyCorrectionByte = 1;
                                    SaveCoarce = SaveCoarce + 16;
                                    break;
                                case int n when n <= 60:
                                    MyCorrectionByte = 2;
                                    SaveCoarce = SaveCoarce + 32;
                                    break;
                                case int n when n <= 80:
                                    MyCorrectionByte = 3;
                                    SaveCoarce = SaveCoarce + 48;
                                    break;
                                case int n when n > 80:
                                    MyCorrectionByte = 4;
                                    SaveCoarce = SaveCoarce + 64;
                                    break;
                            }

                            break;
                        default:
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("This is Information Negativ Diff Coarce No Error Diff=" + DiffCurrent.ToString() + "\r\n");
                            // Negative mirror of the table above: below -80 gives -4, -80 to -61
                            // gives -3, -60 to -41 gives -2, and -40 to -11 gives -1. From -10 to
                            // -1 the step stays 0, which ends coarse trimming.
                            switch (DiffCurrent)
                            {
                                case int n when n < -80:
                                    MyCorrectionByte = -4;
                                    SaveCoarce = SaveCoarce - 64;
                                    break;
                                case int n when n < -60:
                                    MyCorrectionByte = -3;
                                    SaveCoarce = SaveCoarce - 48;
                                    break;
                                case int n when n < -40:
                                    MyCorrectionByte = -2;
                                    SaveCoarce = SaveCoarce - 32;
                                    break;
                                case int n when n < -10:
                                    MyCorrectionByte = -1;
                                    SaveCoarce = SaveCoarce - 16;
                                    break;
                                case -10:
                                    MyCorrectionByte = 0;
                                    break;
                            }

                            break;
                    }

                    
                    // Step 0 means the current is inside the coarse window, so fine trimming
                    // starts without writing the device.
                    if (MyCorrectionByte == 0)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartMeassureFineCurrent;
                        return;
                    }
                    try
                    {
                        // Register 13 is held as a two-digit hex string. A start value above 127
                        // may rise up to 255. A start value of 127 or less must stay below 127.
                        // Crossing either limit sets ErrorMeasuring.
                        MyCoarce = System.Convert.ToInt32(FormCalibration.Default.TextRegister_13.Text, 16);
                        if (MyCoarce > 127)
                        {
                            MyNewCoarceInt = MyCoarce + MyCorrectionByte;
                            if (MyNewCoarceInt > 255)
                            {
                                FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error MyNewCoarceByte > 127\r\n");
                                DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            }
                        }
                        else
                        {
                            MyNewCoarceInt = MyCoarce + MyCorrectionByte;
                            if (MyNewCoarceInt >= 127)
                            {
                                FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error MyNewCoarceByte > 127\r\n");
                                DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Convert Coarce to Integer\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                    }

                    try
                    {
                        // The & 255 keeps the value within one byte. Hex adds no leading zero, so
                        // Mid pads to two digits: 5 becomes "05", and 26 stays "1A".
                        MyNewCoarceByte = Conversion.Hex(MyNewCoarceInt & 255);
                        FormCalibration.Default.TextRegister_13.Text = Strings.Mid("00", 1, 2 - Strings.Len(MyNewCoarceByte)) + MyNewCoarceByte;
                        FormCalibration.Default.TextRegister_13.Update();
                    }
                    catch (Exception ex)
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Convert MyNewCoarceByte to String\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                    }

                    break;

                // The current is read only after more than 1500 ms have passed since DelayCounter
                // was stamped.
                case DoCorrectionByteModeDef.StartCorrectWaitInstrument:
                    int MyCounterStart;

                    int MyCoundDeference;
                    MyCounterStart = Environment.TickCount;
                    MyCoundDeference = System.Math.Abs(MyCounterStart - DelayCounter);
                    if (MyCoundDeference > 1500)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartCorrect;
                        CorrectionByteErrorCounter = 0;


                    }

                    break;
                case DoCorrectionByteModeDef.StartUpDateDevice:
                    DoCorrectionByteMode = DoCorrectionByteModeDef.StartUpDateDeviceWait;
                    TextBoxStatus.Text = "WAIT";
                    TextBoxStatus.Update();
                    // The edited register values are sent to the device, using the same WAIT/READY
                    // handshake as above.
                    ModuleDravaZo.UpDateXTR108Register(0);
                    break;
                case DoCorrectionByteModeDef.StartUpDateDeviceWait:
                    if (TextBoxStatus.Text == "READY")
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartMeassureCurrentWaitDevice;
                        // The delay is restarted so the current settles on the new register value
                        // before it is measured.
                        DelayCounter = Environment.TickCount;
                    }
                    else if (TextBoxStatus.Text == "ERROR")
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Communication Updating XTR\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorCommunication;

                    }
                    break;
                case DoCorrectionByteModeDef.StartMeassureCurrent:

                    MeasureCurrent = 0;
                    DiffCurrent = 0;
                    MyCurrentString = FormatTo4Decimal(ReadCurrent(sender, e));
                    MeasureCurrent = System.Convert.ToInt32(MyCurrentString.Replace(".", "")) / 10;
                    DiffCurrent = CalibrationStep_2_1_max - MeasureCurrent;
                    // Coarse loop exit: a difference of 10 or more in either direction goes back
                    // for another coarse step, and within ±9 fine trimming starts. StartCorrect
                    // gives step 0 for exactly 10 or -10, so those readings also move on to fine
                    // trimming.
                    if (DiffCurrent >= 10 | DiffCurrent <= -10)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartCorrect;
                    }
                    else
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartMeassureFineCurrent;
                    }
                    break;
                case DoCorrectionByteModeDef.StartMeassureCurrentWaitDevice:
                    int MyCounterFineMeasure;
                    MyCounterFineMeasure = Environment.TickCount;
                    MyCoundDeference = System.Math.Abs(MyCounterFineMeasure - DelayCounter);
                    if (MyCoundDeference > 1500)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartMeassureCurrent;
                        CorrectionByteErrorCounter = 0;


                    }
                    break;
                // A fine step measures the same way as a coarse step, but it acts on register 12
                // and has narrower limits.
                case DoCorrectionByteModeDef.StartMeassureFineCurrent:

                    MeasureCurrent = 0;
                    DiffCurrent = 0;
                    MyCorrectionByte = 0;
                    MyCoarce = 0;
                    MyNewFineCoarceInt = 0;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.StartFineUpDateDevice;
                    MyCurrentString = FormatTo4Decimal(ReadCurrent(sender, e));
                    MeasureCurrent = System.Convert.ToInt32(MyCurrentString.Replace(".", "")) / 10;
                    DiffCurrent = CalibrationStep_2_1_max - MeasureCurrent;
                    // Fine steps for register 12 are not linear: below 5 gives 0, 5 to 9 gives 1,
                    // 10 to 14 gives 2, 15 to 19 gives 4, 20 to 24 gives 8, and 25 or more gives
                    // 12. SaveFineCoarce grows by the same amount. A difference beyond ±75 aborts.
                    switch (DiffCurrent)
                    {
                        case int c when c < -75:
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Diff < -75\r\n");
                            DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            break;
                        case int c when c > 75:
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Diff > 75\r\n");
                            DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            break;
                        case int c when c >= 0:
                            switch (DiffCurrent)
                            {
                                case int n when n < 5:
                                    MyCorrectionByte = 0;
                                    break;
                                case int n when n < 10:
                                    MyCorrectionByte = 1;
                                    SaveFineCoarce = SaveFineCoarce + 1;
                                    break;
                                case int n when n < 15:
                                    MyCorrectionByte = 2;
                                    SaveFineCoarce = SaveFineCoarce + 2;
                                    break;
                                case int n when n < 20:
                                    MyCorrectionByte = 4;
                                    SaveFineCoarce = SaveFineCoarce + 4;
                                    break;
                                case int n when n < 25:
                                    MyCorrectionByte = 8;
                                    SaveFineCoarce = SaveFineCoarce + 8;
                                    break;
                                case int n when n >= 25:
                                    MyCorrectionByte = 12;
                                    SaveFineCoarce = SaveFineCoarce + 12;
                                    break;
                            }
                            break;
                        default:
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Info Negativ Diff CoarceFine No Error" + DiffCurrent.ToString() + "\r\n");
                            // Negative mirror of the fine table: -25 or less gives -12, -24 to -20
                            // gives -8, -19 to -15 gives -4, -14 to -10 gives -2, and -9 to -5
                            // gives -1. From -4 to -1 the step stays 0.
                            switch (DiffCurrent)
                            {
                                case int n when n <= -25:
                                    MyCorrectionByte = -12;
                                    SaveFineCoarce = SaveFineCoarce - 12;
                                    break;
                                case int n when n <= -20:
                                    MyCorrectionByte = -8;
                                    SaveFineCoarce = SaveFineCoarce - 8;
                                    break;
                                case int n when n <= -15:
                                    MyCorrectionByte = -4;
                                    SaveFineCoarce = SaveFineCoarce - 4;
                                    break;
                                case int n when n <= -10:
                                    MyCorrectionByte = -2;
                                    SaveFineCoarce = SaveFineCoarce - 2;
                                    break;
                                case int n when n <= -5:
                                    MyCorrectionByte = -1;
                                    SaveFineCoarce = SaveFineCoarce - 1;
                                    break;
                                case 0:
                                    MyCorrectionByte = 0;
                                    break;
                            }

                            break;
                    }
                    if (MyCorrectionByte == 0)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.MeasuringResult;
                        return;
                    }
                    try
                    {
                        // Register 12 has the same limits as register 13: a start value above 127
                        // may reach 255, otherwise the new value must stay below 127.
                        MyCurrentFineCoarce = System.Convert.ToInt32(FormCalibration.Default.TextRegister_12.Text, 16);
                        MyNewFineCoarceInt = MyCurrentFineCoarce + MyCorrectionByte;
                        if (MyCurrentFineCoarce > 127)
                        {
                            if (MyNewFineCoarceInt > 255)
                            {
                                FormCalibrationControl.Default.RichTextBoxInfo.AppendText("MyNewFineCoarceByte > 127\r\n");
                                DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                            }
                        }
                        else if (MyNewFineCoarceInt >= 127)
                        {
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("MyNewFineCoarceByte > 127\r\n");
                            DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                        }
                    }
                    catch (Exception ex)
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Convert FineCoarce to Integer\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                    }

                    try
                    {
                        MyNewFineCoarceByte = Conversion.Hex(MyNewFineCoarceInt & 255);
                        FormCalibration.Default.TextRegister_12.Text = Strings.Mid("00", 1, 2 - Strings.Len(MyNewFineCoarceByte)) + MyNewFineCoarceByte;
                        FormCalibration.Default.TextRegister_12.Update();
                    }
                    catch (Exception ex)
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Convert MyNewFineCoarceByte to String\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                    }

                    break;
                case DoCorrectionByteModeDef.StartFineUpDateDevice:
                    DoCorrectionByteMode = DoCorrectionByteModeDef.StartFineUpDateDeviceWait;
                    TextBoxStatus.Text = "WAIT";
                    TextBoxStatus.Update();
                    ModuleDravaZo.UpDateXTR108Register(0);
                    break;
                case DoCorrectionByteModeDef.StartFineUpDateDeviceWait:
                    if (TextBoxStatus.Text == "READY")
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartFineMeassureCurrent;
                        DelayCounter = Environment.TickCount;
                    }
                    else if (TextBoxStatus.Text == "ERROR")
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Communication Updating XTR\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorCommunication;

                    }
                    break;
                case DoCorrectionByteModeDef.StartFineMeassureCurrent:

                    MeasureCurrent = 0;
                    DiffCurrent = 0;
                    MyCurrentString = FormatTo4Decimal(ReadCurrent(sender, e));
                    MeasureCurrent = System.Convert.ToInt32(MyCurrentString.Replace(".", "")) / 10;
                    DiffCurrent = CalibrationStep_2_1_max - MeasureCurrent;
                    // Fine loop exit: a difference of 5 or more in either direction does another
                    // fine step, and within ±4 the result is stored.
                    if (DiffCurrent >= 5 | DiffCurrent <= -5)
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.StartMeassureFineCurrent;
                    }
                    else
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.MeasuringResult;
                    }
                    break;
                // The correction byte is the coarse steps weighted 16 each plus the fine units
                // weighted 1 each. Example: two coarse +1 steps (32) and fine steps of +2 and +1
                // (3) give 35, which is stored as "23".
                case DoCorrectionByteModeDef.MeasuringResult:
                    SaveCorrectionByte = SaveCoarce;
                    SaveCorrectionByte = SaveCoarce + SaveFineCoarce;
                    if (SaveCorrectionByte >= -15)
                    {
                        try
                        {
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Save correction byte is " + SaveCorrectionByte.ToString() + "\r\n");
                            if (SaveCorrectionByte < 0)
                            {
                               FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Save correction byte is < 0" + SaveCorrectionByte.ToString() + "\r\n");
                               SaveCorrectionByte = 0;

                            }
                            MyStringToHex = Strings.Trim(Conversion.Hex(SaveCorrectionByte & 255)).ToString();
                            MyStringToHex = Strings.Mid("00", 1, 2 - Strings.Len(MyStringToHex)) + MyStringToHex;
                            FormCalibration.Default.TextBoxICorrection.Text = MyStringToHex;
                            // P is set to "FF" only on this path.
                            FormCalibration.Default.TextBoxPCorrection.Text = "FF";
                            DoCorrectionByteMode = DoCorrectionByteModeDef.SaveCorrectionByte;
                        }
                        catch (Exception e1)
                        {
                            FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Converting CorrectionByte to string" + SaveCorrectionByte.ToString() + "\r\n");
                            DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorMeasuring;
                        }
                    }
                    else
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Save correction byte is < 0" + SaveCorrectionByte.ToString() + "\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.SaveCorrectionByte;
                    }
                    break;
                case DoCorrectionByteModeDef.MeasuringReady:
                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Correction byte I = " + FormCalibration.Default.TextBoxICorrection.Text + "\r\n");
                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Correction byte P = " + FormCalibration.Default.TextBoxPCorrection.Text + "\r\n");
                    // This reports success for this step to the main calibration sequence, and
                    // FinalOutAlways then hands control back to it.
                    TimerCalibrationMode = FormFacoryCalibrationMicroPAQ.CalibrationCorrectionByte_OK;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.FinalOutAlways;
                    break;
                case DoCorrectionByteModeDef.SaveCorrectionByte:
                    DoCorrectionByteMode = DoCorrectionByteModeDef.WaitSaveCorrectionByte;
                    TextBoxStatus.Text = "WAIT";
                    TextBoxStatus.Update();
                    // MeasuringReady is reached only after the device answers READY to this EEPROM
                    // write.
                    ModuleDravaZo.WriteCorrectionRegToEEprom(0);
                    break;
                case DoCorrectionByteModeDef.WaitSaveCorrectionByte:
                    if (TextBoxStatus.Text == "READY")
                    {
                        DoCorrectionByteMode = DoCorrectionByteModeDef.MeasuringReady;

                    }
                    else if (TextBoxStatus.Text == "ERROR")
                    {
                        FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error Communication Saving CorrectionByte\r\n");
                        DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorCommunication;
                    }
                    break;

                // Every error state stores ERROR_CORRECTION_BYTE and points TimerCalibrationMode
                // to CalibrationErrorHandler. The timer is stopped while the optional message box
                // is open, so ticks cannot re-enter this handler. It is then restarted so that the
                // next tick reaches FinalOutAlways.
                case DoCorrectionByteModeDef.ErrorUndef:
                    TimeOutCorrectionByte = 0;
                    CalibrationError = ERROR_CORRECTION_BYTE;
                    TimerCalibrationMode = CalibrationErrorHandler;
                    TimerCorrectionByte.Enabled = false;
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        Interaction.MsgBox("Error in ErrorUndef, program is stoped", MsgBoxStyle.OkOnly);
                    }

                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error undefine \r\n");
                    TimerCorrectionByte.Enabled = true;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.FinalOutAlways;
                    break;
                case DoCorrectionByteModeDef.ErrorState:
                    TimeOutCorrectionByte = 0;
                    CalibrationError = ERROR_CORRECTION_BYTE;
                    TimerCalibrationMode = CalibrationErrorHandler;
                    TimerCorrectionByte.Enabled = false;
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        Interaction.MsgBox("Error in ErrorState, program is stoped", MsgBoxStyle.OkOnly);
                    }

                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error state \r\n");
                    TimerCorrectionByte.Enabled = true;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.FinalOutAlways;
                    break;
                case DoCorrectionByteModeDef.ErrorCommunication:
                    TimeOutCorrectionByte = 0;
                    CalibrationError = ERROR_CORRECTION_BYTE;
                    TimerCalibrationMode = CalibrationErrorHandler;
                    TimerCorrectionByte.Enabled = false;
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        Interaction.MsgBox("Error in ErrorCommunication, program is stoped", MsgBoxStyle.OkOnly);
                    }

                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error communication \r\n");
                    TimerCorrectionByte.Enabled = true;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.FinalOutAlways;
                    break;
                case DoCorrectionByteModeDef.ErrorMeasuring:
                    TimeOutCorrectionByte = 0;
                    CalibrationError = ERROR_CORRECTION_BYTE;
                    TimerCalibrationMode = CalibrationErrorHandler;
                    TimerCorrectionByte.Enabled = false;
                    if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                    {
                        Interaction.MsgBox("Error in ErrorMeasuring, program is stoped", MsgBoxStyle.OkOnly);
                    }

                    FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Error measuring \r\n");
                    TimerCorrectionByte.Enabled = true;
                    DoCorrectionByteMode = DoCorrectionByteModeDef.FinalOutAlways;
                    break;
                // Every run ends here, whether it passed or failed. It resets the tick count,
                // re-enables the button, stops this timer and resumes TimerCalibration, which then
                // acts on TimerCalibrationMode.
                case DoCorrectionByteModeDef.FinalOutAlways:
                    TimeOutCorrectionByte = 0;
                    FormCalibration.Default.ButtonDoCorrectionByte.Enabled = true;
                    TimerCorrectionByte.Enabled = false;
                    TimerCalibration.Enabled = true;
                    break;
                case DoCorrectionByteModeDef.WaitCommunication:
                    break;
                default:
                    // An unknown mode becomes ErrorUndef, so the run still ends through
                    // FinalOutAlways.
                    DoCorrectionByteMode = DoCorrectionByteModeDef.ErrorUndef;
                    break;
            }
        }


    }
}
