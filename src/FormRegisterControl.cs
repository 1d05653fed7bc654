/*
 * Tunes two registers over a temperature sweep. A WinForms timer drives TimerManager_Tick, a state
 * machine that sets a resistance simulator through FormMartel3001, reads and writes registers
 * through FormCalibration and ModuleDravaZo, and reads a current from the selected meter form.
 * Module1.CommandStatus is polled after each register command, and a shared measuring sub-sequence
 * returns to the state held in ReturnState. Each temperature point runs one pass at
 * TextBoxLowLevel and one at TextBoxHighLevel, moving the zero register toward 4 and the IRef
 * register toward 20. Results go to RichTextBoxRegisterTest as tab-separated rows, and other
 * handlers fill the range boxes and convert Celsius to ohms.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
    public partial class FormRegisterControl : Form
    {
        /// <summary>
        /// Each value is one step of the switch in TimerManager_Tick. A step that starts an action
        /// usually hands over to a Wait step on the next tick. The Current_* steps form a measuring
        /// sub-sequence that ends by jumping to whatever state was stored in ReturnState.
        /// </summary>
        public enum StatusControlMode
        {
            TestControlInit = 0,
            TestControlWaiting = 1,
            InitRtdSimulator = 2,
            InitRtdSimulatorWait = 3,
            ReadAllEEprom = 4,
            ReadAllEEpromWait = 5,
            InitXTR = 6,
            InitXTRWait = 7,
            StartBaseRange = 8,
            StartBaseRangeReady = 9,
            StartBaseRangeReadyHigh = 10,
            StartMeasure = 11,
            StartMeasureWait = 12,
            MeasuringReady = 13,
            SetNewRange = 14,
            SetNewRangeWait = 15,
            SetNewRangeReady = 16,
            SetNegTen = 17,
            SetNegTenWait = 18,
            SetNegTenReady = 19,
            SetNegTenHigh = 20,
            SetNegTenHighWait = 21,
            SetNegTenHighReady = 22,
            SetPosTen = 23,
            SetPosTenWait = 24,
            SetPosTenReady = 25,
            /// <summary>
            /// Current_start_read through Current_ready are entered from several places. The caller
            /// sets ReturnState first, and Current_ready jumps back there with the new reading in
            /// Current.
            /// </summary>
            Current_start_read = 26,
            Current_wait_before_read = 27,
            Currnet_read = 28,
            Current_wait_result = 29,
            Current_ready = 30,
            AdjustLowRegister = 31,
            AdjustLowRegisterWait = 32,
            AdjustLowRegisterReady = 33,
            AdjustHighRegister = 34,
            AdjustHighRegisterWait = 35,
            AdjustHighRegisterReady = 36,
            AdjustHighRegisterUp = 37,
            AdjustHighRegisterDown = 38,
            ErrorReadingEEprom = 39,
            ErrorReadingCurrent = 40,
            ErrorTimeout = 41,
            Ready = 42,
            Finish = 43
        }
        public const int LOWLEVEL_50 = 50;
        public const int LOWLEVEL_25 = 25;
        public const int LOWLEVEL_0 = 0;
        public const int LOWLEVEL_n25 = -25;
        public const int LOWLEVEL_n50 = -50;
        public const int PGA_1 = 1;
        public const int PGA_2 = 2;
        public const int PGA_3 = 3;
        public const int PGA_4 = 4;
        public const int PGA_5 = 5;
        public const int PGA_6 = 6;
        /// <summary>
        /// HIGH_LOW_6 (20) is the coarse step that AdjustLowRegister adds to or takes from
        /// ZeroRegister when PGA is 1 and the reading is more than 0.020 off target.
        /// </summary>
        public const int HIGH_LOW_6 = 20;
        public const int HIGH_LOW_5 = 39;
        public const int HIGH_LOW_4 = 78;
        public const int HIGH_LOW_3 = 156;
        public const int HIGH_LOW_2 = 312;
        public const int HIGH_LOW_1 = 621;
        public const int SPANN_6 = 18;
        public const int SPANN_5 = 38;
        public const int SPANN_4 = 77;
        public const int SPANN_3 = 155;
        public const int SPANN_2 = 308;
        public const int SPANN_1 = 229;
        /// <summary>
        /// The first form built this way becomes the shared Default instance, so later Default
        /// calls return it instead of making another.
        /// </summary>
        public FormRegisterControl()
        {
            InitializeComponent();
            if (defaultInstance == null)
            {
                defaultInstance = this;
            }
        }

        /// <summary>
        /// Backing field for Default. Only defaultInstance_FormClosed clears it again.
        /// </summary>
        private static FormRegisterControl defaultInstance;

        /// <summary>
        /// Creates the form on first use and attaches defaultInstance_FormClosed, so after that
        /// form closes the next access builds a new one. A form that became the default through its
        /// constructor gets no such handler here, so its reference is kept after it closes.
        /// </summary>
        public static FormRegisterControl Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new FormRegisterControl();
                    defaultInstance.FormClosed += new System.Windows.Forms.FormClosedEventHandler(defaultInstance_FormClosed);
                }
                return defaultInstance;
            }
        }

        /// <summary>
        /// Drops the closed form so that Default does not hand out an instance that has already
        /// been closed.
        /// </summary>
        static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        /// <summary>
        /// Result of the last check in TextBoxTestLevel_Leave. It is false when the step makes Min
        /// + Step smaller than Min or is larger than Max.
        /// </summary>
        public bool TestValueIsOk;
        /// <summary>
        /// Current step of the timer state machine. ButtonStart_Click sets it to TestControlInit,
        /// and the Finish case parks it at TestControlWaiting.
        /// </summary>
        StatusControlMode ManagerTestControlMode;
        /// <summary>
        /// State that Current_ready jumps to after a reading. Each state sets it before entering
        /// the measuring sub-sequence.
        /// </summary>
        StatusControlMode ReturnState;
        /// <summary>
        /// False for the first pass of a temperature point (TextBoxLowLevel offset) and true for
        /// the second (TextBoxHighLevel offset). AdjustHighRegisterReady flips it.
        /// </summary>
        bool PosLevel;
        /// <summary>
        /// True until the first StartBaseRange of a run has written the log header, so the header
        /// appears once per run.
        /// </summary>
        bool StartUp = true;
        /// <summary>
        /// Last reading, formatted as "#0.000". The adjust states parse it back with double.Parse
        /// and float.Parse in the same culture that formatted it.
        /// </summary>
        string Current;
        /// <summary>
        /// Counts ticks since the last reset, and the run is aborted once it passes 2000. It is
        /// reset at TestControlInit, SetNegTenReady and SetPosTenReady, so each adjustment phase
        /// gets its own budget. The designer sets no Interval, so the WinForms default of 100 ms
        /// applies and 2000 ticks is about 200 seconds.
        /// </summary>
        int ManagerControlTimeout;
        int ManagerControlDelay;
        int InTime;
        /// <summary>
        /// Used two ways. During Current_wait_before_read it holds a start tick count in
        /// milliseconds; in Current_wait_result it is a tick countdown from 5.
        /// </summary>
        int DelayCounter;
        /// <summary>
        /// Keeps its previous value when no meter radio button is checked, so Current then repeats
        /// the last reading.
        /// </summary>
        decimal MyCurrent;
        /// <summary>
        /// Extra whole seconds to wait before a read. Current_start_read sets it to 0, which leaves
        /// only the 600 ms base delay.
        /// </summary>
        int TimeBeforeMeasuring;
        int NewHighTemp;
        /// <summary>
        /// Scratch values for the fine part (low 4 bits) and the coarse part (bits 4 to 11) of a
        /// register. The IRef write reuses them as well.
        /// </summary>
        int ZeroFine;
        int ZeroCoarce;
        /// <summary>
        /// Signed register value that BuildIntegerRegister rebuilds from calibration registers 13
        /// (high) and 12 (low). AdjustLowRegister then steps it.
        /// </summary>
        int ZeroRegister;
        int IRefFine;
        int IRefCorace;
        /// <summary>
        /// Signed register value rebuilt from calibration registers 11 (high) and 10 (low).
        /// AdjustHighRegister then steps it.
        /// </summary>
        int IRefRegister;
        /// <summary>
        /// Target minus reading, so it is positive when the reading is below target.
        /// </summary>
        float DiffCurrent;
        float SaveLowCurrent;
        float SaveHighCurrent;
        int Timeout;

        /// <summary>
        /// Runs one step per timer tick. Most steps change ManagerTestControlMode and return, so
        /// slow work such as register commands and meter reads is split across ticks and polled
        /// instead of blocking the UI thread.
        /// </summary>
        public void TimerManager_Tick(object sender, EventArgs e)
        {
            ManagerControlTimeout += 1;

            // This check runs before the switch, so on an overrun the Finish case below runs in
            // the same tick and resets the buttons. The timer is turned off before
            // MessageBox.Show, because the message box's loop would otherwise keep delivering
            // ticks.
            if (ManagerControlTimeout > 2000)
            {
                TimerManager.Enabled = false;
                ManagerTestControlMode = StatusControlMode.Finish;
                MessageBox.Show("TimeOut in TimerManager_Tick");
            }

            switch (ManagerTestControlMode)
            {
                // Restarts the overrun count for the new run.
                case StatusControlMode.TestControlInit:
                    ManagerControlTimeout = 0;
                    ManagerTestControlMode = StatusControlMode.TestControlWaiting;
                    break;
                // Clears the pass flags for a new run. A fresh Start passes through
                // TestControlInit and arrives here on the next tick.
                case StatusControlMode.TestControlWaiting:
                    ManagerTestControlMode = StatusControlMode.InitRtdSimulator;
                    PosLevel = false;
                    StartUp = true;
                    break;

                // start simulator
                case StatusControlMode.InitRtdSimulator:
                    // Sets the simulator to the resistance that ModuleXTR108.Rtd gives for the
                    // zero-point temperature in ComboBoxLowLevel, with 100 as the second argument,
                    // written with three decimals. Conversion.Val reads leading digits and yields
                    // 0 for text that is not a number instead of throwing. Every pass enters this
                    // state again.
                    FormMartel3001.Default.SetupRTD("Low resistance", Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(ComboBoxLowLevel.Text), 100), "##0.000"));
                    ManagerTestControlMode = StatusControlMode.InitRtdSimulatorWait;
                    break;
                case StatusControlMode.InitRtdSimulatorWait:
                    ManagerTestControlMode = StatusControlMode.ReadAllEEprom;
                    break;
                // The mode moves to the wait step before the read starts, so the poll in
                // ReadAllEEpromWait begins on the next tick.
                case StatusControlMode.ReadAllEEprom:
                    ManagerTestControlMode = StatusControlMode.ReadAllEEpromWait;
                    FormCalibration.Default.ButtonRead_Click(null, null);
                    break;
                // Polls the shared command status. "DONE" continues, "START" keeps waiting, and
                // any other value counts as a failed read.
                case StatusControlMode.ReadAllEEpromWait:
                    if (Module1.CommandStatus == "DONE")
                    {
                        ManagerTestControlMode = StatusControlMode.InitXTRWait;
                        // Both range values are stored with 273 added to the Celsius entry: zero
                        // point "0" becomes "273" and Min "100" becomes "373".
                        // UpDateXTR108Register(2) then starts a command, and InitXTRWait polls for
                        // its completion through the same status.
                        ModuleDravaZo.CustomerSetting.LowerRange = (Conversion.Val(ComboBoxLowLevel.Text) + 273).ToString();
                        ModuleDravaZo.CustomerSetting.UpperRange = (Conversion.Val(TextBoxMin.Text) + 273).ToString();
                        ModuleDravaZo.UpDateXTR108Register(2);
                    }
                    else if (Module1.CommandStatus != "START")
                    {
                        ManagerTestControlMode = StatusControlMode.ErrorReadingEEprom;
                    }
                    break;
                case StatusControlMode.InitXTR:
                    break;

                // After the register update, PosLevel picks the pass. The first pass measures the
                // base range, and the second goes straight to the TextBoxHighLevel point.
                case StatusControlMode.InitXTRWait:
                    if (Module1.CommandStatus == "DONE")
                    {
                        if (!PosLevel)
                        {
                            ManagerTestControlMode = StatusControlMode.StartBaseRange;
                        }
                        else
                        {
                            ManagerTestControlMode = StatusControlMode.SetPosTen;
                        }
                    }
                    else if (Module1.CommandStatus != "START")
                    {
                        ManagerTestControlMode = StatusControlMode.ErrorReadingEEprom;
                    }
                    break;
                // Writes the column header once per run. The texts of the two level boxes are
                // placed in the header, so each column group is labelled with its offset.
                case StatusControlMode.StartBaseRange:
                    if (StartUp == true)
                    {
                        RichTextBoxRegisterTest.AppendText("\r\nSTART " + ModuleDravaZo.MyDate + "\r\n");
                        RichTextBoxRegisterTest.AppendText("PGA = " + ComboBoxPGA.Text + " Zero point = " + ComboBoxLowLevel.Text +
                            " LowLevel = " + TextBoxMin.Text + " High level = " + TextBoxMax.Text + "\r\n");
                        RichTextBoxRegisterTest.AppendText("Steps = " + TextBoxStep.Text + "\r\n");
                        RichTextBoxRegisterTest.AppendText("L Lev.\tH Lev.\tL Cur.\tH Cur.\tZero\tIRef\t");
                        RichTextBoxRegisterTest.AppendText(TextBoxLowLevel.Text + "\tL Cur.\tH.Lev.\tH Cur.\tZero\tIRef\t");
                        RichTextBoxRegisterTest.AppendText(TextBoxHighLevel.Text + "\tL Cur.\tH.Lev.\tH Cur.\tZero\tIRef\t\r\n");
                    }
                    StartUp = false;
                    ReturnState = StatusControlMode.StartBaseRangeReady;
                    // Goes directly to the wait step and skips Current_start_read. DelayCounter
                    // then holds whatever the last read left (0 after a completed read), and the
                    // 600 ms check is made against that value.
                    ManagerTestControlMode = StatusControlMode.Current_wait_before_read;
                    break;

                // Logs the zero point, Min and the reading taken at the zero point. It then moves
                // the simulator to Min and measures again.
                case StatusControlMode.StartBaseRangeReady:
                    RichTextBoxRegisterTest.AppendText(ComboBoxLowLevel.Text + "\t" + TextBoxMin.Text + "\t");
                    RichTextBoxRegisterTest.AppendText(Current + "\t");
                    FormMartel3001.Default.SetupRTD("Low resistance", Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxMin.Text), 100), "##0.000"));
                    ReturnState = StatusControlMode.StartBaseRangeReadyHigh;
                    ManagerTestControlMode = StatusControlMode.Current_start_read;
                    break;
                case StatusControlMode.StartBaseRangeReadyHigh:
                    // Registers 11/10 form IRef and 13/12 form the zero value, each given as
                    // high-byte text then low-byte text. BuildIntegerRegister turns each pair into
                    // one signed number.
                    IRefRegister = BuildIntegerRegister(FormCalibration.Default.TextRegister_11.Text, FormCalibration.Default.TextRegister_10.Text);
                    ZeroRegister = BuildIntegerRegister(FormCalibration.Default.TextRegister_13.Text, FormCalibration.Default.TextRegister_12.Text);
                    RichTextBoxRegisterTest.AppendText(Current + "\t" + ZeroRegister + "\t" + IRefRegister + "\t");
                    RichTextBoxRegisterTest.ScrollToCaret();
                    ManagerTestControlMode = StatusControlMode.SetNegTen;
                    break;

                case StatusControlMode.StartMeasure:
                    break;

                case StatusControlMode.StartMeasureWait:
                    break;

                case StatusControlMode.MeasuringReady:
                    break;

                case StatusControlMode.SetNewRange:
                    break;

                case StatusControlMode.SetNewRangeWait:
                    break;

                case StatusControlMode.SetNewRangeReady:
                    break;

                case StatusControlMode.SetNegTen:
                    // Moves the simulator to the zero point plus the low-level offset. For
                    // example, zero point 0 with offset -10 gives the resistance for -10 degrees.
                    FormMartel3001.Default.SetupRTD("Low resistance", Strings.Format(ModuleXTR108.Rtd((float)(Conversion.Val(ComboBoxLowLevel.Text) + Conversion.Val(TextBoxLowLevel.Text)), 100), "##0.000"));
                    ManagerTestControlMode = StatusControlMode.SetNegTenWait;
                    break;

                // Starts a reading that returns to SetNegTenReady.
                case StatusControlMode.SetNegTenWait:
                    ManagerTestControlMode = StatusControlMode.SetNegTenReady;
                    ReturnState = StatusControlMode.SetNegTenReady;
                    ManagerTestControlMode = StatusControlMode.Current_start_read;
                    break;
                // Logs the reading and restarts the overrun count before the zero-register loop,
                // which can take many rounds of reads and writes.
                case StatusControlMode.SetNegTenReady:
                    RichTextBoxRegisterTest.AppendText(Current + "\t");
                    ManagerControlTimeout = 0;
                    ManagerTestControlMode = StatusControlMode.AdjustLowRegister;
                    break;

                case StatusControlMode.SetNegTenHigh:
                    break;
                // Entered from AdjustLowRegisterReady after the simulator has moved to Min plus
                // the offset. It measures there before IRef tuning.
                case StatusControlMode.SetNegTenHighWait:
                    ManagerTestControlMode = StatusControlMode.SetNegTenHighReady;
                    ReturnState = StatusControlMode.SetNegTenHighReady;
                    ManagerTestControlMode = StatusControlMode.Current_start_read;
                    break;
                // Logs the reading at Min plus the offset and starts tuning IRef.
                case StatusControlMode.SetNegTenHighReady:
                    RichTextBoxRegisterTest.AppendText(Current + "\t");
                    ManagerTestControlMode = StatusControlMode.AdjustHighRegister;
                    break;
                // Second pass: the simulator goes to the zero point plus TextBoxHighLevel.
                case StatusControlMode.SetPosTen:
                    ManagerTestControlMode = StatusControlMode.SetPosTenWait;
                    // Unlike Conversion.Val, double.Parse throws on zero-point text that is not a
                    // number in the current culture, and nothing in this handler catches the
                    // exception.
                    FormMartel3001.Default.SetupRTD("Low resistance", Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(double.Parse(ComboBoxLowLevel.Text) + Conversion.Val(TextBoxHighLevel.Text)), 100), "##0.000"));
                    break;
                case StatusControlMode.SetPosTenWait:
                    ManagerTestControlMode = StatusControlMode.SetPosTenReady;
                    ReturnState = StatusControlMode.SetPosTenReady;
                    ManagerTestControlMode = StatusControlMode.Current_start_read;
                    break;
                // Reloads both registers from the calibration form texts, so this pass starts from
                // their current values. It then restarts the overrun count and tunes the zero
                // register as in the first pass.
                case StatusControlMode.SetPosTenReady:
                    RichTextBoxRegisterTest.AppendText(Current + "\t");
                    IRefRegister = BuildIntegerRegister(FormCalibration.Default.TextRegister_11.Text, FormCalibration.Default.TextRegister_10.Text);
                    ZeroRegister = BuildIntegerRegister(FormCalibration.Default.TextRegister_13.Text, FormCalibration.Default.TextRegister_12.Text);
                    ManagerControlTimeout = 0;
                    ManagerTestControlMode = StatusControlMode.AdjustLowRegister;
                    break;

                // Stamps the start time for the settle delay. Clock.TickCount counts milliseconds
                // since system start.
                case StatusControlMode.Current_start_read:
                    TimeBeforeMeasuring = 0;
                    DelayCounter = new Microsoft.VisualBasic.Devices.Computer().Clock.TickCount;
                    ManagerTestControlMode = StatusControlMode.Current_wait_before_read;
                    break;

                case StatusControlMode.Current_wait_before_read:
                    InTime = new Microsoft.VisualBasic.Devices.Computer().Clock.TickCount;
                    // With TimeBeforeMeasuring at 0, the read starts once more than 600 ms have
                    // passed. For example, a start of 10000 and a current count of 10601 pass the
                    // check.
                    if (Math.Abs(InTime - DelayCounter) > (double)((TimeBeforeMeasuring * 1000) + 600))
                    {
                        ManagerTestControlMode = StatusControlMode.Currnet_read;
                    }
                    break;
                case StatusControlMode.Currnet_read:
                    // DelayCounter now becomes a tick countdown for the result wait. The radio
                    // buttons on FormAutoCheck choose the meter, and both Agilent choices use the
                    // same handler. With none checked, no read is triggered but the sequence still
                    // continues.
                    DelayCounter = 5;
                    ManagerTestControlMode = StatusControlMode.Current_wait_result;
                    if (FormAutoCheck.Default.RadioButtonMartel.Checked == true)
                    {
                        FormMartel3001.Default.ButtonReadMartel_Click(sender, e);
                    }
                    else if (FormAutoCheck.Default.RadioButtonAgilent34405A.Checked == true)
                    {
                        FormAgilent.Default.ButtonGetDCV_Click(sender, e);
                    }
                    else if (FormAutoCheck.Default.RadioButton34410A.Checked == true)
                    {
                        FormAgilent.Default.ButtonGetDCV_Click(sender, e);
                    }
                    break;
                // Starting from 5, the counter reaches 0 after five ticks and the sixth tick moves
                // on. At a 100 ms interval this gives the meter about 600 ms before its text box
                // is read.
                case StatusControlMode.Current_wait_result:
                    if (DelayCounter == 0)
                    {
                        ManagerTestControlMode = StatusControlMode.Current_ready;
                    }
                    else
                    {
                        DelayCounter -= 1;
                    }
                    break;
                // Parses the text box of the meter that was triggered. A parse failure, such as an
                // empty box or text that is not a number, ends the run through
                // ErrorReadingCurrent.
                case StatusControlMode.Current_ready:
                    try
                    {
                        if (FormAutoCheck.Default.RadioButtonMartel.Checked == true)
                        {
                            // The Martel value is divided by 10000, so "40000" gives 4, which is
                            // logged as "4.000".
                            MyCurrent = decimal.Parse(FormMartel3001.Default.TextBoxMartelCurrentmicroA.Text) / 10000;
                        }
                        else if (FormAutoCheck.Default.RadioButtonAgilent34405A.Checked == true)
                        {
                            MyCurrent = decimal.Parse(FormAgilent.Default.TextBoxDCV.Text);
                        }
                        else if (FormAutoCheck.Default.RadioButton34410A.Checked == true)
                        {
                            MyCurrent = decimal.Parse(FormAgilent.Default.TextBoxDCV.Text);
                        }
                        // Formats the reading with three decimals and returns to the waiting
                        // caller.
                        Current = Strings.Format(MyCurrent, "#0.000");
                        ManagerTestControlMode = ReturnState;
                    }
                    catch (Exception ex)
                    {
                        ManagerTestControlMode = StatusControlMode.ErrorReadingCurrent;
                    }
                    break;

                // One round of zero tuning toward 4. The step size depends on PGA and on how far
                // off the reading is, and the loop ends once the reading lies within a tolerance
                // that depends on PGA. Otherwise the new value is written, and
                // AdjustLowRegisterWait measures again before the next round.
                case StatusControlMode.AdjustLowRegister:
                    ManagerTestControlMode = StatusControlMode.AdjustLowRegisterWait;
                    Timeout = 1000;
                    // Example: a reading of "3.950" gives 0.05, so the register is raised; "4.030"
                    // gives -0.03, so it is lowered.
                    DiffCurrent = (float)(4d - double.Parse(Current));
                    // A difference of exactly 0 falls to the lowering branch. There it is within
                    // every tolerance, so the loop ends.
                    if (DiffCurrent > 0)
                    {
                        switch (ComboBoxPGA.Text)
                        {
                            case "1":
                                // PGA 1 steps by 20 when the reading is more than 0.020 below
                                // target and by 1 otherwise. A difference below 0.005 counts as
                                // done.
                                if (DiffCurrent > 0.020)
                                {
                                    ZeroRegister += HIGH_LOW_6;
                                }
                                else
                                {
                                    ZeroRegister += 1;
                                    if (DiffCurrent < 0.005)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "2":
                                // Example for PGA 2: a difference of 0.05 adds 30, and 0.03 adds
                                // 10. A difference of 0.01 adds 1 and keeps looping, while 0.002
                                // adds 1 and finishes.
                                if (DiffCurrent > 0.035)
                                {
                                    ZeroRegister += 30;
                                }
                                else if (DiffCurrent > 0.020)
                                {
                                    ZeroRegister += 10;
                                }
                                else
                                {
                                    ZeroRegister += 1;
                                    if (DiffCurrent < 0.004)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "3":
                                if (DiffCurrent > 0.085)
                                {
                                    ZeroRegister += 80;
                                }
                                else if (DiffCurrent > 0.020)
                                {
                                    ZeroRegister += 10;
                                }
                                else
                                {
                                    ZeroRegister += 1;
                                    if (DiffCurrent < 0.005)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "4":
                                if (DiffCurrent > 0.100)
                                {
                                    ZeroRegister += 100;
                                }
                                else if (DiffCurrent > 0.020)
                                {
                                    ZeroRegister += 10;
                                }
                                else
                                {
                                    ZeroRegister += 1;
                                    if (DiffCurrent < 0.008)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "5":
                                if (DiffCurrent > 0.200)
                                {
                                    ZeroRegister += 200;
                                }
                                else if (DiffCurrent > 0.020)
                                {
                                    ZeroRegister += 10;
                                }
                                else
                                {
                                    ZeroRegister += 1;
                                    if (DiffCurrent < 0.008)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            // PGA 6 has no step here. The register is written back unchanged, and
                            // the loop repeats until the overrun limit ends the run.
                            case "6":
                                break;
                            // Unknown PGA text shows a message and, as with PGA 6, leaves the
                            // register unchanged for this round.
                            default:
                                MessageBox.Show("Error in TimerManager_Tick / Switch PGA Zero / Up");
                                break;
                        }
                    }
                    else
                    {
                        // Mirror of the raising branch: the same thresholds with the sign flipped,
                        // and the register is lowered.
                        switch (ComboBoxPGA.Text)
                        {
                            case "1":
                                if (DiffCurrent < -0.020)
                                {
                                    ZeroRegister -= HIGH_LOW_6;
                                }
                                else
                                {
                                    ZeroRegister -= 1;
                                    if (DiffCurrent > -0.005)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "2":
                                if (DiffCurrent < -0.035)
                                {
                                    ZeroRegister -= 30;
                                }
                                else if (DiffCurrent < -0.020)
                                {
                                    ZeroRegister -= 10;
                                }
                                else
                                {
                                    ZeroRegister -= 1;
                                    if (DiffCurrent > -0.004)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "3":
                                if (DiffCurrent < -0.085)
                                {
                                    ZeroRegister -= 80;
                                }
                                else if (DiffCurrent < -0.020)
                                {
                                    ZeroRegister -= 10;
                                }
                                else
                                {
                                    ZeroRegister -= 1;
                                    if (DiffCurrent > -0.005)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "4":
                                if (DiffCurrent < -0.100)
                                {
                                    ZeroRegister -= 100;
                                }
                                else if (DiffCurrent < -0.020)
                                {
                                    ZeroRegister -= 10;
                                }
                                else
                                {
                                    ZeroRegister -= 1;
                                    if (DiffCurrent > -0.008)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "5":
                                if (DiffCurrent < -0.200)
                                {
                                    ZeroRegister -= 200;
                                }
                                else if (DiffCurrent < -0.020)
                                {
                                    ZeroRegister -= 10;
                                }
                                else
                                {
                                    ZeroRegister -= 1;
                                    if (DiffCurrent > -0.008)
                                    {
                                        SaveLowCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustLowRegisterReady;
                                    }
                                }
                                break;
                            case "6":
                                break;
                            default:
                                MessageBox.Show("Error in TimerManager_Tick / Switch PGA Zero / Down");
                                break;
                        }
                    }
                    // The register is written only while adjustment is still going on. The
                    // finishing round logs the reading and moves on without a write.
                    if (ManagerTestControlMode != StatusControlMode.AdjustLowRegisterReady)
                    {
                        // Splits the 12-bit value into fine = low 4 bits and coarse = bits 4 to 11
                        // (mask 4080 is 0xFF0). For example, 300 (0x12C) gives fine 12 and coarse
                        // 18. In two's complement, -5 gives fine 11 and coarse 255, and
                        // BuildIntegerRegister turns that pair back into -5.
                        ZeroFine = ZeroRegister & 0x0f;
                        ZeroCoarce = ZeroRegister & 4080;
                        ZeroCoarce = ZeroCoarce / 16;
                        ModuleDravaZo.UpDateCoarceZero(ZeroCoarce);
                        ModuleDravaZo.UpDateFineZero(ZeroFine);
                        // Starts the register write. AdjustLowRegisterWait waits for it to
                        // complete.
                        FormCalibration.Default.ButtonWriteXTR_Click(null, null);
                    }
                    break;

                // Only "DONE" continues, and any other status keeps waiting until the overrun
                // limit. After "DONE" it measures again and returns to AdjustLowRegister for the
                // next round.
                case StatusControlMode.AdjustLowRegisterWait:
                    if (Module1.CommandStatus == "DONE")
                    {
                        ReturnState = StatusControlMode.AdjustLowRegister;
                        ManagerTestControlMode = StatusControlMode.Current_start_read;
                    }
                    break;
                // Logs the tuned reading and moves the simulator from the zero point to Min plus
                // the pass offset. It then measures there before IRef tuning.
                case StatusControlMode.AdjustLowRegisterReady:
                    RichTextBoxRegisterTest.AppendText(Current + "\t");
                    RichTextBoxRegisterTest.ScrollToCaret();
                    if (!PosLevel)
                    {
                        FormMartel3001.Default.SetupRTD("Low resistance", Strings.Format(ModuleXTR108.Rtd((float)(Conversion.Val(TextBoxMin.Text) + Conversion.Val(TextBoxLowLevel.Text)), 100), "##0.000"));
                    }
                    else
                    {
                        FormMartel3001.Default.SetupRTD("Low resistance", Strings.Format(ModuleXTR108.Rtd((float)(Conversion.Val(TextBoxMin.Text) + Conversion.Val(TextBoxHighLevel.Text)), 100), "##0.000"));
                    }
                    ManagerTestControlMode = StatusControlMode.SetNegTenHighWait;
                    break;
                // Same round structure as AdjustLowRegister, but it moves IRefRegister toward 20.
                // The step is 5 when the reading is more than 0.020 off and 1 otherwise.
                case StatusControlMode.AdjustHighRegister:
                    ManagerTestControlMode = StatusControlMode.AdjustHighRegisterWait;
                    Timeout = 1000;
                    DiffCurrent = (float)(20d - double.Parse(Current));
                    if (DiffCurrent > 0)
                    {
                        // Raising ends at a difference of 0.005 or less for PGA 1 to 4 and 0.008
                        // or less for PGA 5. For example, a reading of 19.996 gives about 0.004
                        // and finishes.
                        switch (ComboBoxPGA.Text)
                        {
                            case "1":
                                if (DiffCurrent > 0.020)
                                {
                                    IRefRegister += 5;
                                }
                                else
                                {
                                    IRefRegister += 1;
                                    if (DiffCurrent <= 0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "2":
                                if (DiffCurrent > 0.020)
                                {
                                    IRefRegister += 5;
                                }
                                else
                                {
                                    IRefRegister += 1;
                                    if (DiffCurrent <= 0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "3":
                                if (DiffCurrent > 0.020)
                                {
                                    IRefRegister += 5;
                                }
                                else
                                {
                                    IRefRegister += 1;
                                    if (DiffCurrent <= 0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "4":
                                if (DiffCurrent > 0.020)
                                {
                                    IRefRegister += 5;
                                }
                                else
                                {
                                    IRefRegister += 1;
                                    if (DiffCurrent <= 0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "5":
                                if (DiffCurrent > 0.020)
                                {
                                    IRefRegister += 5;
                                }
                                else
                                {
                                    IRefRegister += 1;
                                    if (DiffCurrent <= 0.008)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            // PGA 6 again leaves IRef unchanged, so the loop runs until the
                            // overrun limit.
                            case "6":
                                break;
                            default:
                                MessageBox.Show("Error in TimerManager_Tick / Switch PGA Iref / Up");
                                break;
                        }
                    }
                    else
                    {
                        // Lowering ends above -0.005 for PGA 1 to 3 and above -0.008 for PGA 4 and
                        // 5. A difference of exactly 0 lands here and finishes.
                        switch (ComboBoxPGA.Text)
                        {
                            case "1":
                                if (DiffCurrent < -0.020)
                                {
                                    IRefRegister -= 5;
                                }
                                else
                                {
                                    IRefRegister -= 1;
                                    if (DiffCurrent > -0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "2":
                                if (DiffCurrent < -0.020)
                                {
                                    IRefRegister -= 5;
                                }
                                else
                                {
                                    IRefRegister -= 1;
                                    if (DiffCurrent > -0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "3":
                                if (DiffCurrent < -0.020)
                                {
                                    IRefRegister -= 5;
                                }
                                else
                                {
                                    IRefRegister -= 1;
                                    if (DiffCurrent > -0.005)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "4":
                                if (DiffCurrent < -0.020)
                                {
                                    IRefRegister -= 5;
                                }
                                else
                                {
                                    IRefRegister -= 1;
                                    if (DiffCurrent > -0.008)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "5":
                                if (DiffCurrent < -0.020)
                                {
                                    IRefRegister -= 5;
                                }
                                else
                                {
                                    IRefRegister -= 1;
                                    if (DiffCurrent > -0.008)
                                    {
                                        SaveHighCurrent = float.Parse(Current);
                                        ManagerTestControlMode = StatusControlMode.AdjustHighRegisterReady;
                                    }
                                }
                                break;
                            case "6":
                                break;
                            default:
                                MessageBox.Show("Error in TimerManager_Tick / Switch PGA Zero / Down");
                                break;
                        }
                    }
                    // Same 4-bit and 8-bit split as for the zero register, reusing the ZeroFine
                    // and ZeroCoarce fields as scratch for the IRef value.
                    if (ManagerTestControlMode != StatusControlMode.AdjustHighRegisterReady)
                    {
                        ZeroFine = IRefRegister & 0x0f;
                        ZeroCoarce = IRefRegister & 4080;
                        ZeroCoarce = ZeroCoarce / 16;
                        ModuleDravaZo.UpDateCoarceIref(ZeroCoarce);
                        ModuleDravaZo.UpDateFineIref(ZeroFine);
                        FormCalibration.Default.ButtonWriteXTR_Click(null, null);
                    }
                    break;

                // Waits for the IRef write, then measures again and returns to AdjustHighRegister.
                case StatusControlMode.AdjustHighRegisterWait:
                    if (Module1.CommandStatus == "DONE")
                    {
                        ReturnState = StatusControlMode.AdjustHighRegister;
                        ManagerTestControlMode = StatusControlMode.Current_start_read;
                    }
                    break;
                // Logs the final reading and both register values, then restarts from
                // InitRtdSimulator for the next pass. After the first pass only PosLevel changes;
                // after the second, the row ends and Min advances.
                case StatusControlMode.AdjustHighRegisterReady:
                    RichTextBoxRegisterTest.AppendText(Current + "\t" + ZeroRegister + "\t" + IRefRegister + "\t");
                    ManagerTestControlMode = StatusControlMode.InitRtdSimulator;
                    if (!PosLevel)
                    {
                        PosLevel = true;
                    }
                    else
                    {
                        RichTextBoxRegisterTest.AppendText("\r\n");
                        PosLevel = false;
                        var _Hmm = default(int);
                        // The next Min is Min plus Step, truncated to an integer. Example with Max
                        // 95 and Step 10: Min 90 gives 100, which overshoots by 5, less than Step,
                        // so Min becomes 95 for a final point. From 95 the overshoot is 10, so the
                        // run finishes. With Max 100, Min 90 gives exactly 100, which is not above
                        // Max, so it is used directly.
                        _Hmm = (int)(Conversion.Val(TextBoxMin.Text) + Conversion.Val(TextBoxStep.Text));
                        if (_Hmm > Conversion.Val(TextBoxMax.Text))
                        {
                            var _MyVa2 = default(int);
                            _MyVa2 = (int)(_Hmm - Conversion.Val(TextBoxMax.Text));
                            if (_MyVa2 < Conversion.Val(TextBoxStep.Text))
                            {
                                TextBoxMin.Text = TextBoxMax.Text;
                            }
                            else
                            {
                                // Finish replaces the InitRtdSimulator set above, and the Finish
                                // case handles it on the next tick.
                                ManagerTestControlMode = StatusControlMode.Finish;
                                RichTextBoxRegisterTest.AppendText("Ready\r\n");
                            }
                        }
                        else
                        {
                            TextBoxMin.Text = _Hmm.ToString();
                        }
                    }
                    break;

                case StatusControlMode.AdjustHighRegisterUp:
                    break;

                case StatusControlMode.AdjustHighRegisterDown:
                    break;

                // Each error stop turns the timer off before showing its message, so no further
                // tick runs while the box is open.
                case StatusControlMode.ErrorReadingEEprom:
                    TimerManager.Enabled = false;
                    ManagerTestControlMode = StatusControlMode.Finish;
                    MessageBox.Show("Error reading EEprom");
                    break;

                case StatusControlMode.ErrorReadingCurrent:
                    TimerManager.Enabled = false;
                    ManagerTestControlMode = StatusControlMode.Finish;
                    MessageBox.Show("Error reading Current");
                    break;

                case StatusControlMode.ErrorTimeout:
                    TimerManager.Enabled = false;
                    ManagerTestControlMode = StatusControlMode.Finish;
                    MessageBox.Show("Error Timeout");
                    ManagerTestControlMode = StatusControlMode.Finish;
                    break;
                case StatusControlMode.Ready:
                    break;
                // Stops ticking, re-enables Start and parks the state machine. A new run always
                // begins through ButtonStart_Click.
                case StatusControlMode.Finish:
                    TimerManager.Enabled = false;
                    ButtonStart.Enabled = true;
                    ButtonStop.Enabled = false;
                    ManagerTestControlMode = StatusControlMode.TestControlWaiting;
                    break;
                // Catches any state value the switch does not handle.
                default:
                    TimerManager.Enabled = false;
                    ManagerTestControlMode = StatusControlMode.Finish;
                    MessageBox.Show("Fatal error in TimerManager_Tick / NOT Defined state");
                    break;
            }
        }

        /// <summary>
        /// Calls Set_resistors before the range values are turned into combo items. It then fills
        /// the zero-point choices and PGA 1 to 6, and selects the third zero point and PGA 1 as
        /// defaults.
        /// </summary>
        public void FormRegisterControl_Load(object sender, EventArgs e)
        {
            ModuleXTR108.Set_resistors();
            ComboBoxLowLevel.Items.Add(ModuleXTR108.PGA_6_Range1_LOW.ToString());
            ComboBoxLowLevel.Items.Add(ModuleXTR108.PGA_6_Range2_LOW.ToString());
            ComboBoxLowLevel.Items.Add(ModuleXTR108.PGA_6_Range3_LOW.ToString());
            ComboBoxLowLevel.Items.Add(ModuleXTR108.PGA_6_Range4_LOW.ToString());
            ComboBoxLowLevel.Items.Add(ModuleXTR108.PGA_6_Range5_LOW.ToString());
            ComboBoxLowLevel.Text = ModuleXTR108.PGA_6_Range3_LOW.ToString();
            ComboBoxPGA.Items.Add((1).ToString());
            ComboBoxPGA.Items.Add((2).ToString());
            ComboBoxPGA.Items.Add((3).ToString());
            ComboBoxPGA.Items.Add((4).ToString());
            ComboBoxPGA.Items.Add((5).ToString());
            ComboBoxPGA.Items.Add((6).ToString());
            ComboBoxPGA.Text = (1).ToString();
            // Called explicitly after both combo texts are set, so Min and Max match the default
            // pair.
            UpDateMinMax();
            // Opens the meter form and the simulator form, whose Default instances the timer
            // sequence drives.
            FormAgilent.Default.Show();
            FormMartel3001.Default.Show();
        }

        /// <summary>
        /// Combines a high and a low register byte, given as hex text, into one signed value. A low
        /// byte from 17 to 127 moves into the high part 16 at a time, which keeps high*16 + low
        /// unchanged (modulo 4096). A low byte of 128 or more is treated as negative, so the result
        /// equals high*16 + low - 256. A sum of 2048 or more is read as 12-bit two's complement by
        /// subtracting 4096. Example: high "12" and low "0C" give 300; high "FF" and low "0B" give
        /// 4091, returned as -5.
        /// </summary>
        public int BuildIntegerRegister(string HighReg, string LowReg)
        {
            var ret = default(int);
            UInt32 LowValue = 0;
            UInt32 HighValue = 0;
            ret = 0;
            try
            {
                // If either text fails to parse, a message is shown and the values not yet parsed
                // stay 0. A failure on the low text leaves both at 0.
                LowValue = UInt32.Parse(LowReg, NumberStyles.HexNumber);
                HighValue = UInt32.Parse(HighReg, NumberStyles.HexNumber);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in BuildIntegerRegister Low or High = nothing");
            }
            if (LowValue >= 0 & LowValue < 128)
            {
                while (LowValue > 16)
                {
                    try
                    {
                        LowValue = (LowValue - 16) & 255;
                        HighValue = (HighValue + 1) & 255;
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show("Error in BuildIntegerRegister Low < 16");
                    }
                }
            }
            else
            {
                // Example: a low byte of 200 steps 216, 232, 248, then wraps to 8 while high drops
                // by 4. The sum becomes high*16 - 56, which equals high*16 + 200 - 256.
                while (LowValue > 16)
                {
                    try
                    {
                        LowValue = (LowValue + 16) & 255;
                        HighValue = (HighValue - 1) & 255;
                    }
                    catch (Exception ex3)
                    {
                        MessageBox.Show("Error in BuildIntegerRegister Low > 16");
                    }
                }
            }
            ret = Convert.ToInt32(HighValue * 16);
            ret = Convert.ToInt32(ret + LowValue);
            if (ret >= 2048)
            {
                ret = Convert.ToInt32(ret - 4096);
            }
            return ret;
        }

        /// <summary>
        /// Fills TextBoxMin and TextBoxMax from ModuleXTR108 for the selected zero point and PGA.
        /// Empty zero-point text does nothing, and a zero point that matches none of the five
        /// listed values shows a message. PGA text outside 1 to 6 leaves both boxes as they were.
        /// </summary>
        private void UpDateMinMax()
        {
            if (!String.IsNullOrEmpty(ComboBoxLowLevel.Text))
            {
                // Zero points are matched by their string form, so the combo text must equal the
                // item text exactly.
                if (ComboBoxLowLevel.Text == ModuleXTR108.PGA_6_Range1_LOW.ToString())
                {
                    switch (ComboBoxPGA.Text)
                    {
                        case "1":
                            TextBoxMin.Text = ModuleXTR108.PGA_1_Range1_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_1_Range1_MAX.ToString();
                            break;
                        case "2":
                            TextBoxMin.Text = ModuleXTR108.PGA_2_Range1_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_2_Range1_MAX.ToString();
                            break;
                        case "3":
                            TextBoxMin.Text = ModuleXTR108.PGA_3_Range1_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_3_Range1_MAX.ToString();
                            break;
                        case "4":
                            TextBoxMin.Text = ModuleXTR108.PGA_4_Range1_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_4_Range1_MAX.ToString();
                            break;
                        case "5":
                            TextBoxMin.Text = ModuleXTR108.PGA_5_Range1_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_5_Range1_MAX.ToString();
                            break;
                        case "6":
                            TextBoxMin.Text = ModuleXTR108.PGA_6_Range1_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_6_Range1_MAX.ToString();
                            break;
                    }
                }
                else if (ComboBoxLowLevel.Text == ModuleXTR108.PGA_6_Range2_LOW.ToString())
                {
                    switch (ComboBoxPGA.Text)
                    {
                        case "1":
                            TextBoxMin.Text = ModuleXTR108.PGA_1_Range2_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_1_Range2_MAX.ToString();
                            break;
                        case "2":
                            TextBoxMin.Text = ModuleXTR108.PGA_2_Range2_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_2_Range2_MAX.ToString();
                            break;
                        case "3":
                            TextBoxMin.Text = ModuleXTR108.PGA_3_Range2_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_3_Range2_MAX.ToString();
                            break;
                        case "4":
                            TextBoxMin.Text = ModuleXTR108.PGA_4_Range2_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_4_Range2_MAX.ToString();
                            break;
                        case "5":
                            TextBoxMin.Text = ModuleXTR108.PGA_5_Range2_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_5_Range2_MAX.ToString();
                            break;
                        case "6":
                            TextBoxMin.Text = ModuleXTR108.PGA_6_Range2_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_6_Range2_MAX.ToString();
                            break;
                    }
                }
                else if (ComboBoxLowLevel.Text == ModuleXTR108.PGA_6_Range3_LOW.ToString())
                {
                    switch (ComboBoxPGA.Text)
                    {
                        case "1":
                            TextBoxMin.Text = ModuleXTR108.PGA_1_Range3_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_1_Range3_MAX.ToString();
                            break;
                        case "2":
                            TextBoxMin.Text = ModuleXTR108.PGA_2_Range3_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_2_Range3_MAX.ToString();
                            break;
                        case "3":
                            TextBoxMin.Text = ModuleXTR108.PGA_3_Range3_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_3_Range3_MAX.ToString();
                            break;
                        case "4":
                            TextBoxMin.Text = ModuleXTR108.PGA_4_Range3_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_4_Range3_MAX.ToString();
                            break;
                        case "5":
                            TextBoxMin.Text = ModuleXTR108.PGA_5_Range3_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_5_Range3_MAX.ToString();
                            break;
                        case "6":
                            TextBoxMin.Text = ModuleXTR108.PGA_6_Range3_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_6_Range3_MAX.ToString();
                            break;
                    }
                }
                else if (ComboBoxLowLevel.Text == ModuleXTR108.PGA_6_Range4_LOW.ToString())
                {
                    switch (ComboBoxPGA.Text)
                    {
                        case "1":
                            TextBoxMin.Text = ModuleXTR108.PGA_1_Range4_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_1_Range4_MAX.ToString();
                            break;
                        case "2":
                            TextBoxMin.Text = ModuleXTR108.PGA_2_Range4_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_2_Range4_MAX.ToString();
                            break;
                        case "3":
                            TextBoxMin.Text = ModuleXTR108.PGA_3_Range4_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_3_Range4_MAX.ToString();
                            break;
                        case "4":
                            TextBoxMin.Text = ModuleXTR108.PGA_4_Range4_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_4_Range4_MAX.ToString();
                            break;
                        case "5":
                            TextBoxMin.Text = ModuleXTR108.PGA_5_Range4_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_5_Range4_MAX.ToString();
                            break;
                        case "6":
                            TextBoxMin.Text = ModuleXTR108.PGA_6_Range4_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_6_Range4_MAX.ToString();
                            break;
                    }
                }
                else if (ComboBoxLowLevel.Text == ModuleXTR108.PGA_6_Range5_LOW.ToString())
                {
                    switch (ComboBoxPGA.Text)
                    {
                        case "1":
                            TextBoxMin.Text = ModuleXTR108.PGA_1_Range5_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_1_Range5_MAX.ToString();
                            break;
                        case "2":
                            TextBoxMin.Text = ModuleXTR108.PGA_2_Range5_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_2_Range5_MAX.ToString();
                            break;
                        case "3":
                            TextBoxMin.Text = ModuleXTR108.PGA_3_Range5_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_3_Range5_MAX.ToString();
                            break;
                        case "4":
                            TextBoxMin.Text = ModuleXTR108.PGA_4_Range5_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_4_Range5_MAX.ToString();
                            break;
                        case "5":
                            TextBoxMin.Text = ModuleXTR108.PGA_5_Range5_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_5_Range5_MAX.ToString();
                            break;
                        case "6":
                            TextBoxMin.Text = ModuleXTR108.PGA_6_Range5_MIN.ToString();
                            TextBoxMax.Text = ModuleXTR108.PGA_6_Range5_MAX.ToString();
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("Error in UpDateMinMax");
                }
            }
        }

        /// <summary>
        /// Any change of zero point or PGA recomputes the range boxes.
        /// </summary>
        public void ComboBoxLowLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpDateMinMax();
        }

        public void ComboBoxPGA_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpDateMinMax();
        }

        /// <summary>
        /// Takes the last character of the sender's text, parses it as an integer, turns that
        /// number into a character with Strings.Chr and compares it with a carriage return. On a
        /// match, focus moves to ButtonStart. Empty text or a non-digit last character makes
        /// Substring or int.Parse throw, and the empty catch ignores the exception.
        /// </summary>
        public void TextBoxTestLevel_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox MyTextBox = (TextBox)sender;
            string TmpStr = null;
            try
            {
                TmpStr = MyTextBox.Text.Substring(MyTextBox.TextLength - 1, 1);
                if (Strings.Chr(int.Parse(TmpStr)) == char.Parse("\r"))
                {
                    ButtonStart.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Marks the step as invalid when Step + Min is below Min (a negative step) or when Step
        /// alone exceeds Max. For example, Step -1 fails the first test, and Step 200 with Max 150
        /// fails the second.
        /// </summary>
        public void TextBoxTestLevel_Leave(object sender, EventArgs e)
        {
            if (Conversion.Val(TextBoxStep.Text) + Conversion.Val(TextBoxMin.Text) < Conversion.Val(TextBoxMin.Text) || Conversion.Val(TextBoxStep.Text) > Conversion.Val(TextBoxMax.Text))
            {
                MessageBox.Show("Error value is outside spann");
                TestValueIsOk = false;
            }
            else
            {
                TestValueIsOk = true;
            }
        }

        public void TextBoxTestLevel_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a run. TestControlInit resets the overrun count on the next tick, and the
        /// sequence then proceeds one step per tick. Start is disabled so that a second run cannot
        /// overlap this one.
        /// </summary>
        public void ButtonStart_Click(object sender, EventArgs e)
        {
            ManagerTestControlMode = StatusControlMode.TestControlInit;
            ManagerControlTimeout = 0;
            TimerManager.Enabled = true;
            ButtonStart.Enabled = false;
            ButtonStop.Enabled = true;
        }

        /// <summary>
        /// Converts the Celsius entry to a resistance with ModuleXTR108.Rtd and 100 as the second
        /// argument, the same call the sweep uses for the simulator.
        /// </summary>
        public void Button1_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(TextBoxCelsius.Text))
            {
                try
                {
                    float T_degree = 0;
                    double T_ohm = 0;
                    if (TextBoxCelsius.Text.Contains(","))
                    {
                        TextBoxCelsius.Text.Replace(",", ".");
                    }
                    // int.Parse accepts only whole numbers, so an entry such as "12.5" ends in the
                    // error message.
                    T_degree = int.Parse(TextBoxCelsius.Text);
                    T_ohm = ModuleXTR108.Rtd(T_degree, 100);
                    TextBoxResistance.Text = Strings.Format(T_ohm, "##0.000");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erroe in input value");
                }
            }
        }

        /// <summary>
        /// Does not stop the timer itself. With the mode set to Finish, the next tick runs the
        /// Finish case, which turns the timer off. If the timer is already off, only the buttons
        /// change.
        /// </summary>
        public void ButtonStop_Click(object sender, EventArgs e)
        {
            ReturnState = StatusControlMode.Finish;
            ButtonStop.Enabled = false;
            ButtonStart.Enabled = true;
            ManagerTestControlMode = StatusControlMode.Finish;
        }
    }
}
