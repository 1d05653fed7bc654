/*
 * Runs an automated sweep that sets a temperature source to a series of points, reads the
 * resulting current from a chosen meter and tabulates the readings in RichTextBox1. The start
 * buttons fill a few fields and enable TimerStateMaskin. Its Tick handler advances the MyState
 * machine one step per tick: prepare the calibration form, compute the points, write the range to
 * the device, command the RTD source, wait, read and average, then move to the next point, row,
 * range or stop. Fields such as State, PresentValue, LoopCounter, ItemIndex and DelayCounter carry
 * progress from tick to tick. Text-box handlers keep those settings in step with the UI, and range
 * lists can be built, loaded and saved for batch runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	public partial class FormAutoCheck : Form
	{
        /// <summary>
        /// Number of sweeps still to run for the current range. It is set from TextBoxLoop at start
        /// and again for each batch range. It counts down at the end of each sweep in normal mode,
        /// and only after each down sweep in reversing mode.
        /// </summary>
        int LoopCounter = 1;
        /// <summary>
        /// States of one measurement run in order of progress. TimerStateMaskin_Tick acts on the
        /// current value and sets the next one, so a single tick advances at most one state.
        /// </summary>
        enum MyState
        {
            AUTO_INIT = 0,
            AUTO_WAIT_INIT = 1,
            AUTO_START = 2,
            AUTO_WAIT_START = 3,
            AUTO_INIT_RANGE = 4,
            AUTO_WAIT_INIT_RANGE = 5,
            AUTO_INIT_RTD_INSTRUMENT = 6,
            AUTO_WAIT_BEFORE_READ_INSTRUMENT = 7,
            AUTO_READ_CURRENT = 8,
            AUTO_WAIT_READ_CURRENT = 9,
            AUTO_READY_READ_CURRENT = 10,
            AUTO_ERROR = 11,
            AUTO_STOP = 12,
        }

        /// <summary>
        /// Written by the tick handler, by ButtonStart_Click (AUTO_INIT) and by the stop and break
        /// buttons (AUTO_STOP).
        /// </summary>
        private MyState State;
        /// <summary>
        /// Text put into the RTD source's command box for the next point: the ModuleXTR108.Rtd
        /// result for the point's °C value with 100.0f as second argument, formatted "#00.000" with
        /// any comma turned into a dot so the text does not depend on the culture's decimal
        /// separator.
        /// </summary>
        private string MyNextValue;
        /// <summary>
        /// Serves two uses. It is a tick countdown in AUTO_WAIT_START (20 from ButtonStart_Click)
        /// and in AUTO_WAIT_READ_CURRENT (5). Between those, it holds the millisecond tick count
        /// taken when the source was commanded.
        /// </summary>
        private int DelayCounter;
        private int InTime;
        /// <summary>
        /// Mean of the readings for the last completed point; it is appended to the table once the
        /// sample count runs out.
        /// </summary>
        private decimal MyCurrent;
        private string MyCurrentString;
        /// <summary>
        /// Readings of a down sweep in reversing mode, kept in measuring order and reversed before
        /// output so they line up under the ascending column headers.
        /// </summary>
        List<string> ReverseList = new List<string>();
        /// <summary>
        /// Range limits in °C, taken from the text boxes or from the batch item.
        /// </summary>
        private decimal LowValue;
        private decimal HighValue;
        /// <summary>
        /// First holds the point count from TextBoxStep, then is replaced by the °C spacing between
        /// points; PresentValue is the point now being measured.
        /// </summary>
        private decimal StepValue;
        private decimal PresentValue;
        /// <summary>
        /// True while sweeping from LowValue upward. Only reversing mode sets it false;
        /// ButtonStart_Click and AUTO_STOP set it back to true.
        /// </summary>
        bool StepUpwards=true;
        /// <summary>
        /// MeanValue is the latest raw reading and MeanValueTotal the sum of the earlier readings
        /// for this point. NumberOfMeanValue is the divisor, and WorkingNumberofMeanValue counts
        /// the readings still to take.
        /// </summary>
        private decimal MeanValue;
        private decimal MeanValueTotal;
        private int NumberOfMeanValue;
        private int WorkingNumberofMeanValue;
        /// <summary>
        /// Seconds to wait after commanding the source before reading; TextBox1_TextChanged keeps
        /// it in step with TextBox1.
        /// </summary>
        private int TimeBeforeMeasuring;
        private DateTime MyDate;
        string EmpthyField = "               ";
        /// <summary>
        /// Zero means a single run from TextBoxUpper and TextBoxLower. A nonzero value means a
        /// batch over ComboBox1's items, with ItemIndex as the 1-based item in progress.
        /// </summary>
        private int NumbersOfRange;
        private int ItemIndex;
        private int SaveLinePosition;
        /// <summary>
        /// Text of the button that started the run. "Test default" skips the calibration-form
        /// steps, and either "Start" or "Test default" clears NumbersOfRange.
        /// </summary>
        public string Button;
        /// <summary>
        /// Tick count that AUTO_WAIT_INIT_RANGE checks to stop waiting; MaxInitTimes counts
        /// range-write timeouts within one range.
        /// </summary>
        private int TimeOutAutoTest;
        private int MaxInitTimes;
        /// <summary>
        /// Builds the controls and, if no default instance exists yet, makes this form the shared
        /// one.
        /// </summary>
        public FormAutoCheck()
        {
            InitializeComponent();

            if (defaultInstance == null) {
                defaultInstance = this;
            }
        }

        private static FormAutoCheck defaultInstance;

        /// <summary>
        /// Returns the shared form, creating it on first use. Only a form created here gets the
        /// FormClosed hook that clears the reference, so for that form the next access after
        /// closing builds a fresh one.
        /// </summary>
        public static FormAutoCheck Default
        {
            [DebuggerNonUserCode()]
            get {
                if (defaultInstance == null) {
                    defaultInstance = new FormAutoCheck();
                    defaultInstance.FormClosed += new FormClosedEventHandler(defaultInstance_FormClosed);
                }
                return defaultInstance;
            }
        }

        static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        /// <summary>
        /// Shows the form for the selected RTD source, then closes the other source's port and
        /// drops that form's instance. With the designer default (the middle RTD button), the
        /// shared source form is shown with its emulation box cleared. The range and loop boxes are
        /// then reset to their start values.
        /// </summary>
        public void FormAutoCheck_Load(object sender, System.EventArgs e)
        {
            if (RadioButtonRTDMartel.Checked) {
                
                FormFluke525A.Default.CloseFluke525APort();
                FormFluke525A.Default = null;
                
                FormMartel3001.Default.Show();
            } else {
                
                FormMartel3001.Default.CloseMartelComPort();
                
                FormMartel3001.Default = null;
                if (RadioButtonRTDFluke525A.Checked) {
                    FormFluke525A.Default.Show();
                } else if (RadioButtonRTDMeaTest.Checked) {
                    FormFluke525A.Default.Show();
                    FormFluke525A.Default.CheckBoxEmulMartel.Checked = false;
                } else {
                    MessageBox.Show("Error in RTD selector");
                }
            }
            TextBoxLower.Text = "0";
            TextBoxUpper.Text = "100";
            // "Range" is only display text in the combo box; it is not added to Items, so it does
            // not count toward NumbersOfRange.
            ComboBox1.Text = "Range";
            TextBoxLoop.Text = "1";
        }

        /// <summary>
        /// Runs one step of the measurement state machine per timer tick. Every case sets State for
        /// the next tick, and AUTO_STOP disables the timer, which ends the run.
        /// </summary>
        public void TimerStateMaskin_Tick(object sender, EventArgs e)
        {
            int Loop = 0;
            // Counts every tick. The range-write states reset it before using it as a timeout.
            TimeOutAutoTest++;

            switch (State) {

                case MyState.AUTO_INIT:
                    // Locks the start and range buttons for the run. It also turns on
                    // TimerButtons, which re-enables ButtonRead once the calibration form's read
                    // button is enabled again.
                    ButtonRead.Enabled = false;
                    TimerButtons.Enabled = true;
                    ButtonStart.Enabled = false;
                    ButtonStartBatch.Enabled = false;
                    ButtonTestDefault.Enabled = false;
                    ButtonStop.Text = "Wait";
                    ButtonAddRange.Enabled = false;
                    ButtonSaveRange.Enabled = false;
                    ButtonClearRange.Enabled = false;
                    ButtonLoadRange.Enabled = false;
                    MeanValue = 0;
                    MeanValueTotal = 0;
                    // Text that int.TryParse rejects, such as "2.5" (which
                    // TextBoxMeanSample_TextChanged accepts as numeric), falls back to one sample
                    // per point.
                    if (!int.TryParse(TextBoxMeanSample.Text, out NumberOfMeanValue)) {
                        NumberOfMeanValue = 1;
                        TextBoxMeanSample.Text = "1";
                    }
                    WorkingNumberofMeanValue = NumberOfMeanValue;
                    MyDate = DateTime.Now;
                    // Both branches write the same START header; only the single-range run moves
                    // focus to the log.
                    if (NumbersOfRange == 0) {
                        RichTextBox1.AppendText("\r\nSTART " + MyDate + "\r\n");
                        RichTextBox1.AppendText("Time before measuring = " + TextBox1.Text + " sek" + "\r\n");
                        RichTextBox1.AppendText("Points = " + TextBoxStep.Text + "\r\n");
                        RichTextBox1.Focus();
                    } else {
                        RichTextBox1.AppendText("\r\nSTART " + MyDate + "\r\n");
                        RichTextBox1.AppendText("Time before measuring = " + TextBox1.Text + " sek" + "\r\n");
                        RichTextBox1.AppendText("Points = " + TextBoxStep.Text + "\r\n");
                    }
                    // Except in test-default mode, starts the calibration form's read.
                    // AUTO_WAIT_INIT then waits until that form's read button is enabled again
                    // before going on.
                    if (Button != "Test default") {
                        FormCalibration.Default.ButtonRead_Click(sender, e);
                        State = MyState.AUTO_WAIT_INIT;
                    } else {
                        State = MyState.AUTO_START;
                    }

                    break;
                case MyState.AUTO_WAIT_INIT:
                    // Polled every tick; there is no timeout, so the run stays here until the
                    // calibration form re-enables its button or Break is pressed.
                    if (FormCalibration.Default.ButtonRead.Enabled) {
                        TimerButtons.Enabled = false;
                        ButtonRead.Enabled = true;
                        ButtonStop.Text = "Stop";
                        ButtonStop.Enabled = true;
                        State = MyState.AUTO_START;
                    }

                    break;
                case MyState.AUTO_START:
                    // The next state is set first so that, if parsing below throws, the catch can
                    // still replace it with AUTO_STOP.
                    State = MyState.AUTO_WAIT_START;
                    try {
                        // Single range: the limits come from the text boxes and the point count
                        // from TextBoxStep. int.Parse throws on empty or non-integer text, and the
                        // catch turns that into a stop with a message.
                        if (NumbersOfRange == 0) {

                            TextBoxRTDUpper.Text = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxUpper.Text), 100.0f), "#00.000").Replace(",", ".");
                            TextBoxRtdLower.Text = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                            MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                            TextBoxNext.Text = MyNextValue;
                            HighValue = int.Parse(TextBoxUpper.Text);
                            LowValue = int.Parse(TextBoxLower.Text);
                            StepValue = int.Parse(TextBoxStep.Text);

                            if (!CheckBoxReverse.Checked) {
                                PresentValue = LowValue;
                                MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                                TextBoxNext.Text = MyNextValue;
                            } else {
                                // In reversing mode a sweep with StepUpwards false would start at
                                // HighValue. Because ButtonStart_Click and AUTO_STOP leave it
                                // true, a new run starts at LowValue.
                                if (StepUpwards) {
                                    PresentValue = LowValue;
                                    MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                                    TextBoxNext.Text = MyNextValue;
                                } else {
                                    PresentValue = HighValue;
                                    MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxUpper.Text), 100.0f), "#00.000").Replace(",", ".");
                                    TextBoxNext.Text = MyNextValue;
                                }
                            }
                        } else {
                            // Batch range: reads item ItemIndex-1 (ItemIndex is 1-based) and
                            // splits it at the first "-" after position 0. The halves are copied
                            // into the text boxes, so "-20 - 50" gives lower "-20" and upper "50".
                            NumbersOfRange = ComboBox1.Items.Count;
                            {
                                string TestString = null;
                                string Upper = null;
                                string Lower = null;
                                int StringLenth = 0;

                                TestString = ComboBox1.Items[ItemIndex - 1].ToString();
                                StringLenth = TestString.IndexOf("-", 1);
                                Lower = TestString.Substring(0, StringLenth).Trim();
                                Upper = TestString.Remove(0, StringLenth + 1).Trim();
                                TextBoxUpper.Text = Upper;
                                TextBoxLower.Text = Lower;

                                TextBoxRTDUpper.Text = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(Upper), 100.0f), "#00.000").Replace(",", ".");
                                TextBoxRtdLower.Text = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(Lower), 100.0f), "#00.000").Replace(",", ".");
                                MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(Lower), 100.0f), "#00.000").Replace(",", ".");
                                TextBoxNext.Text = MyNextValue;
                                HighValue = int.Parse(Upper);
                                LowValue = int.Parse(Lower);
                                StepValue = int.Parse(TextBoxStep.Text);

                                if (!CheckBoxReverse.Checked) {
                                    PresentValue = LowValue;
                                    MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(Lower), 100.0f), "#00.000").Replace(",", ".");
                                    TextBoxNext.Text = MyNextValue;
                                } else {
                                    if (StepUpwards) {
                                        PresentValue = LowValue;
                                        MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(Lower), 100.0f), "#00.000").Replace(",", ".");
                                        TextBoxNext.Text = MyNextValue;
                                    } else {
                                        PresentValue = HighValue;
                                        MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(Upper), 100.0f), "#00.000").Replace(",", ".");
                                        TextBoxNext.Text = MyNextValue;
                                    }
                                }

                                // Each batch range gets the full sweep count from TextBoxLoop
                                // again.
                                LoopCounter = int.Parse(TextBoxLoop.Text);
                            }
                        }
                        MyDate = DateTime.Now;
                        RichTextBox1.AppendText("Range = " + TextBoxLower.Text + " - " + TextBoxUpper.Text + " °C\r\n");
                        RichTextBox1.Focus();

                        // Enforces at least two points, so each sweep includes both end points;
                        // Loop is the number of intervals between them.
                        if (StepValue < 2) {
                            StepValue = 2;
                        }
                        Loop = (int)StepValue - 1;

                        string TestString1 = EmpthyField;

                        TestString1 = "Direction ";

                        RichTextBox1.AppendText(TestString1);
                        TestString1 = TextBoxLower.Text + "°C";
                        RichTextBox1.AppendText(TestString1 + "\t");
                        if (Loop != 0) {
                            // Worked example: lower 0, upper 100 and 5 points give Loop 4 and a
                            // spacing of (100 - 0) / 4 = 25. The header then reads 0°C, 25.00°C,
                            // 50.00°C, 75.00°C, 100.00°C.
                            StepValue = (HighValue - LowValue) / Loop;
                        } else {
                            StepValue = System.Math.Abs(LowValue) + System.Math.Abs(HighValue);
                        }

                        if (Loop != 0) {
                            // PresentValue is walked across the intervals here only to print the
                            // column headers. It is reset to LowValue afterwards for the real
                            // sweep, which starts on an "Up" row.
                            do {
                                PresentValue = PresentValue + StepValue;
                                TestString1 = Strings.Format(PresentValue, "#0.00") + "°C";
                                RichTextBox1.AppendText(TestString1 + "\t");
                                Loop = Loop - 1;
                            } while (!(Loop <= 0));
                        }
                        RichTextBox1.AppendText("\r\n");
                        TestString1 = "Up";
                        RichTextBox1.AppendText(TestString1 + "\t");
                        PresentValue = LowValue;
                    }
                    catch (System.Exception) {
                        State = MyState.AUTO_STOP;
                        MessageBox.Show("Input value is not correct");
                    }

                    break;
                case MyState.AUTO_WAIT_START:

                    // Waits DelayCounter ticks (20 from ButtonStart_Click) before the first range
                    // write. When a later batch range comes back through here, the counter is
                    // already 0 from AUTO_WAIT_READ_CURRENT, so it passes at once.
                    if (DelayCounter != 0) {
                        DelayCounter = DelayCounter - 1;
                    } else {
                        State = MyState.AUTO_INIT_RANGE;
                        // Resetting the counter here gives each range its own retry allowance.
                        MaxInitTimes = 0;
                    }
                    break;
                case MyState.AUTO_INIT_RANGE:
                    // With CheckBoxConfig ticked the device keeps its own configuration and the
                    // range write is skipped; test-default mode skips it too.
                    if (!CheckBoxConfig.Checked) {
                        if (Button != "Test default") {
                            TimeOutAutoTest = 0;

                            // Writes each limit plus 273 into the calibration form. Conversion.Str
                            // pads non-negative numbers with a leading space, so 100 becomes "
                            // 373" and 0 becomes " 273". Update repaints those boxes at once,
                            // before the longer call below.
                            FormCalibration.Default.TextBoxUpperRange.Text = Conversion.Str(Conversion.Val(TextBoxUpper.Text) + 273);
                            FormCalibration.Default.TextBoxLowerRange.Text = Conversion.Str(Conversion.Val(Convert.ToString(int.Parse(TextBoxLower.Text) + 273)));

                            FormCalibration.Default.TextBoxUpperRange.Update();
                            FormCalibration.Default.TextBoxLowerRange.Update();
                            // Stops that form's answer timer before the range write starts.
                            FormMicroPAQSoft.Default.TimerWaitAnswer.Stop();
                            FormMicroPAQSoft.Default.TimerWaitAnswer.Enabled = false;
                            TimeOutAutoTest = 0;
                            // Starts the range write, and repeats the call up to twice more while
                            // CheckIfMicroPaqPortIsOpen reports false.
                            FormCalibration.Default.ButtonSharpAndCustom_Click(sender, e);
                            if (!FormCommunication.Default.CheckIfMicroPaqPortIsOpen()) {
                                FormCalibration.Default.ButtonSharpAndCustom_Click(sender, e);
                            }

                            if (!FormCommunication.Default.CheckIfMicroPaqPortIsOpen()) {
                                FormCalibration.Default.ButtonSharpAndCustom_Click(sender, e);
                            }
                            // Stop is disabled while the write is pending, and ButtonStop_Click
                            // also ignores this state, so only ButtonBreak ends the run here.
                            ButtonStop.Enabled = false;
                            ButtonStop.Text = "Wait";
                            State = MyState.AUTO_WAIT_INIT_RANGE;
                        } else {
                            State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                        }
                    } else {
                        TimeOutAutoTest = 0;
                        State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                        ButtonStop.Enabled = true;
                        ButtonStop.Text = "Stop";
                    }
                    break;

                // Waits for Module1.WriteSharpAndCustum to read "READY". The tick handler also
                // adds one at its top, so TimeOutAutoTest grows by two per tick here and passes
                // 350 after 176 ticks. A timeout retries AUTO_INIT_RANGE, and the third timeout in
                // one range (MaxInitTimes 3) stops the run.
                case MyState.AUTO_WAIT_INIT_RANGE:

                    //AUTO_WAIT_INIT_RANGE
                    if (Module1.WriteSharpAndCustum == "READY") {
                        TimeOutAutoTest = 0;
                        State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                        ButtonStop.Enabled = true;
                        ButtonStop.Text = "Stop";
                    } else {
                        TimeOutAutoTest += 1;
                        if (TimeOutAutoTest > 350) {
                            State = MyState.AUTO_INIT_RANGE;
                            MaxInitTimes += 1;
                            if (MaxInitTimes > 2) {
                                State = MyState.AUTO_STOP;
                            }
                        }
                    }
                    break;

                // Moves on at once and sends MyNextValue to the selected RTD source. The middle
                // and bottom buttons drive the same source form; they differ only in its emulation
                // checkbox, which the selection handlers set.
                case MyState.AUTO_INIT_RTD_INSTRUMENT:
                    State = MyState.AUTO_WAIT_BEFORE_READ_INSTRUMENT;
                    if (RadioButtonRTDMartel.Checked) {
                        FormMartel3001.Default.TextBoxCommand.Text = MyNextValue;
                        FormMartel3001.Default.ButtonSendCommand_Click(sender, e);
                    }
                    if (RadioButtonRTDFluke525A.Checked) {
                        FormFluke525A.Default.TextBoxCommand.Text = MyNextValue;
                        FormFluke525A.Default.ButtonSendToFluke525A_Click(sender, e);
                    }
                    if (RadioButtonRTDMeaTest.Checked) {
                        FormFluke525A.Default.TextBoxCommand.Text = MyNextValue;
                        FormFluke525A.Default.ButtonSendToFluke525A_Click(sender, e);
                    }
                    // Records when the source was commanded, reusing DelayCounter to hold the
                    // millisecond value from the Visual Basic Clock.TickCount.
                    DelayCounter = new Microsoft.VisualBasic.Devices.Computer().Clock.TickCount;
                    break;

                case MyState.AUTO_WAIT_BEFORE_READ_INSTRUMENT:

                    InTime = new Microsoft.VisualBasic.Devices.Computer().Clock.TickCount;
                    
                    // Worked example: with TimeBeforeMeasuring at 1, the read starts once more
                    // than 1 × 1000 + 600 = 1600 ms have passed since the command.
                    if ((System.Math.Abs(InTime - DelayCounter)) > (TimeBeforeMeasuring * 1000) + 600) {
                        State = MyState.AUTO_READ_CURRENT;
                    }
                    break;

                case MyState.AUTO_READ_CURRENT:
                    // Starts a reading on the selected meter. Five ticks pass in
                    // AUTO_WAIT_READ_CURRENT before its result box is read; the middle and bottom
                    // meter buttons trigger the same call.
                    DelayCounter = 5;
                    State = MyState.AUTO_WAIT_READ_CURRENT;
                    if (RadioButtonMartel.Checked) {
                        FormMartel3001.Default.ButtonReadMartel_Click(sender, e);
                    } else if (RadioButtonAgilent34405A.Checked) {
                        FormAgilent.Default.ButtonGetDCV_Click(sender, e);
                    } else if (RadioButton34410A.Checked) {
                        FormAgilent.Default.ButtonGetDCV_Click(sender, e);
                    }
                    break;

                case MyState.AUTO_WAIT_READ_CURRENT:

                    if (DelayCounter != 0) {
                        DelayCounter = DelayCounter - 1;
                    } else {
                      
                        TimeOutAutoTest = 0;
                        State = MyState.AUTO_READY_READ_CURRENT;
                    }
                    break;

                case MyState.AUTO_READY_READ_CURRENT:
                    // decimal.Parse throws on empty or non-numeric result text, and the catch
                    // below turns that into a stop with a message.
                    try {
                        if (RadioButtonMartel.Checked) {
                            // The Martel's text is in 0.1 µA, divided by 10000 into mA. FormAgilent
                            // shows mA already.
                            MeanValue = decimal.Parse(FormMartel3001.Default.TextBoxMartelCurrentmicroA.Text) / 10000;
                        } else if (RadioButtonAgilent34405A.Checked) {
                            MeanValue = decimal.Parse(FormAgilent.Default.TextBoxDCV.Text);
                        } else if (RadioButton34410A.Checked) {
                            MeanValue = decimal.Parse(FormAgilent.Default.TextBoxDCV.Text);
                        }

                        // Worked example with 3 samples and readings a, b, c. With W = 3, a is
                        // added and W becomes 2; with W = 2, b is added and W becomes 1. With W =
                        // 1, MyCurrent = (a + b + c) / 3 and W becomes 0, which completes the
                        // point.
                        if (WorkingNumberofMeanValue == 1) {
                            WorkingNumberofMeanValue = WorkingNumberofMeanValue - 1;
                            MyCurrent = (MeanValueTotal + MeanValue) / NumberOfMeanValue;
                            MyCurrentString = Strings.Format(MyCurrent, "#00.0000");

                        } else {
                            if (WorkingNumberofMeanValue > 1) {
                                WorkingNumberofMeanValue = WorkingNumberofMeanValue - 1;
                            }
                            MeanValueTotal = MeanValueTotal + MeanValue;
                        }

                        // Point complete: clears the averaging state for the next point, reading
                        // the sample count from the box again.
                        if (WorkingNumberofMeanValue == 0) {
                            //'Calculate Mean value 
                            MeanValue = 0;
                            MeanValueTotal = 0;
                            NumberOfMeanValue = int.Parse(TextBoxMeanSample.Text);
                            WorkingNumberofMeanValue = NumberOfMeanValue;
                            // Normal mode appends the mean with three decimals and steps up. With
                            // 0 to 100 in steps of 25, the point after 100 would be 125, which
                            // ends the sweep.
                            if (!CheckBoxReverse.Checked) {
                                ModuleXTR108.TestString = Strings.Format(MyCurrent, "#00.000");
                                RichTextBox1.AppendText(ModuleXTR108.TestString + "\t");
                                PresentValue = PresentValue + StepValue;
                                if (PresentValue <= HighValue) {
                                    TextBoxNext.Text = PresentValue.ToString();
                                    // Shows the next point's °C in TextBoxNext and converts it
                                    // into the source command text.
                                    MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)decimal.Parse(TextBoxNext.Text), 100.0f), "#00.000").Replace(",", ".");
                                    State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                } else {
                                    // At the end of a sweep LoopCounter counts down. At 0 the run
                                    // stops; in batch mode it instead writes a diagnostics line
                                    // and an end marker and goes back to AUTO_START, as long as
                                    // ItemIndex stays within NumbersOfRange. With 3 items,
                                    // ItemIndex becomes 4 after the third range and the run stays
                                    // in AUTO_STOP.
                                    if (LoopCounter != 0) {
                                        LoopCounter = LoopCounter - 1;
                                    }
                                    if (LoopCounter == 0) {
                                        State = MyState.AUTO_STOP;
                                        if (NumbersOfRange != 0) {
                                            ItemIndex = ItemIndex + 1;
                                            if (ItemIndex <= NumbersOfRange) {
                                                RichTextBox1.AppendText("Diff=" + ModuleXTR108.DiffInRange.ToString()
                                                    + " /S_Zero=" + ModuleDravaZo.MyStartZero.ToString() + " /S_Iref=" + ModuleDravaZo.MyStartIref.ToString()
                                                    + " /Zero=" + ModuleDravaZo.MyZeroSave.ToString() + " /Iref=" + ModuleDravaZo.MyIrefSave.ToString());
                                                RichTextBox1.AppendText("\r\n*********** End Range " + Strings.Format(ItemIndex - 1, "#0") + " ***********");
                                                RichTextBox1.AppendText("\r\n\r\n");
                                                State = MyState.AUTO_START;
                                            }
                                        }
                                    } else {
                                        // Sweeps remain, so a new "Up" row starts again from
                                        // LowValue.
                                        RichTextBox1.AppendText("\r\n");
                                        RichTextBox1.AppendText("Up" + "\t");
                                        PresentValue = LowValue;
                                        MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                                        State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                    }
                                }
                            } else {
                                // Reversing mode, up sweep: appends the mean with four decimals.
                                // At the top the run ends if LoopCounter is already 0; otherwise a
                                // "Down" row starts from HighValue. Only the down side decrements
                                // the counter, so a loop count of 2 gives Up, Down, Up, Down.
                                if (StepUpwards) {
                                    RichTextBox1.AppendText(Strings.Format(MyCurrent, "#00.0000") + "\t");
                                    PresentValue = PresentValue + StepValue;
                                    if (PresentValue <= HighValue) {
                                        TextBoxNext.Text = PresentValue.ToString();
                                        MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)decimal.Parse(TextBoxNext.Text), 100.0f), "#00.000").Replace(",", ".");
                                        State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                    } else {
                                        // On the end-of-run path StepUpwards is set back to true
                                        // and, in batch mode, the next range starts from
                                        // AUTO_START.
                                        if (LoopCounter == 0) {
                                            State = MyState.AUTO_STOP;
                                            StepUpwards = true;
                                            if (NumbersOfRange != 0) {
                                                ItemIndex = ItemIndex + 1;
                                                if (ItemIndex <= NumbersOfRange) {
                                                    RichTextBox1.AppendText("\r\n*********** End Range " + Strings.Format(ItemIndex - 1, "#0") + " ***********");
                                                    RichTextBox1.AppendText("\r\n\r\n");
                                                    State = MyState.AUTO_START;
                                                }
                                            }
                                        } else {
                                            if (StepUpwards) {
                                                StepUpwards = false;
                                                RichTextBox1.AppendText("\r\n");
                                                RichTextBox1.AppendText("Down" + "\t");
                                                ReverseList.Clear();
                                                // SaveLinePosition records where the "Down" row
                                                // starts.
                                                SaveLinePosition = (RichTextBox1.GetFirstCharIndexOfCurrentLine());
                                                PresentValue = HighValue;
                                                MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxUpper.Text), 100.0f), "#00.000").Replace(",", ".");
                                                State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                            } else {
                                                StepUpwards = true;
                                                RichTextBox1.AppendText("\r\n");
                                                RichTextBox1.AppendText("Up" + "\t");
                                                PresentValue = LowValue;
                                                MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                                                State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                            }
                                        }
                                    }
                                } else {
                                    // Down sweep: readings are collected instead of printed, and
                                    // the source steps down until the next point would fall below
                                    // LowValue.
                                    ReverseList.Add(MyCurrentString + "\t");
                                    RichTextBox1.GetFirstCharIndexOfCurrentLine();
                                    PresentValue = PresentValue - StepValue;
                                    if (PresentValue >= LowValue) {
                                        TextBoxNext.Text = PresentValue.ToString();
                                        MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)decimal.Parse(TextBoxNext.Text), 100.0f), "#00.000").Replace(",", ".");
                                        State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                    } else {
                                        if (LoopCounter != 0) {
                                            LoopCounter = LoopCounter - 1;
                                        }
                                        // At the bottom the collected readings are reversed and
                                        // printed. A down sweep measured at 100, 75, 50, 25, 0
                                        // therefore prints as 0, 25, 50, 75, 100, under the
                                        // matching headers.
                                        if (LoopCounter == 0) {
                                            State = MyState.AUTO_STOP;
                                            if (NumbersOfRange != 0) {
                                                ReverseList.Reverse();
                                                RichTextBox1.AppendText(string.Concat(ReverseList.ToArray()));
                                                StepUpwards = true;
                                                ItemIndex = ItemIndex + 1;
                                                if (ItemIndex <= NumbersOfRange) {
                                                    RichTextBox1.AppendText("\r\n*********** End Range " + Strings.Format(ItemIndex - 1, "#0") + " ***********");
                                                    RichTextBox1.AppendText("\r\n\r\n");
                                                    State = MyState.AUTO_START;
                                                }
                                            } else {
                                                ReverseList.Reverse();
                                                RichTextBox1.AppendText(string.Concat(ReverseList.ToArray()));
                                            }
                                        } else {
                                            if (StepUpwards) {
                                                StepUpwards = false;
                                                ReverseList.Clear();
                                                RichTextBox1.AppendText("\r\n");
                                                RichTextBox1.AppendText("Down" + "\t");
                                                PresentValue = HighValue;
                                                MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxUpper.Text), 100.0f), "#00.000").Replace(",", ".");
                                                State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                            } else {
                                                // More sweeps remain: the down row is flushed in
                                                // ascending order, then a new "Up" row starts from
                                                // LowValue.
                                                StepUpwards = true;
                                                ReverseList.Reverse();
                                                RichTextBox1.AppendText(string.Concat(ReverseList.ToArray()));
                                                RichTextBox1.AppendText("\r\n");
                                                RichTextBox1.AppendText("Up" + "\t");
                                                PresentValue = LowValue;
                                                MyNextValue = Strings.Format(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f), "#00.000").Replace(",", ".");
                                                State = MyState.AUTO_INIT_RTD_INSTRUMENT;
                                            }
                                        }
                                    }
                                }
                            }
                        } else {
                            // Averaging is not finished, so the meter is read again for the same
                            // point without commanding the source.
                            State = MyState.AUTO_READ_CURRENT;
                        }
                    }
                    catch (System.Exception) {
                        State = MyState.AUTO_STOP;
                        // The message shows MyCurrent, the last completed mean, because the text
                        // that failed to parse is not kept.
                        RichTextBox1.AppendText("Error in value from Martel/Agilent  " + MyCurrent.ToString());
                        MessageBox.Show("Error in value from Martel/Agilent   " + MyCurrent.ToString());
                    }
                    break;

                case MyState.AUTO_ERROR:
                    TimerStateMaskin.Enabled = false;
                    TimeOutAutoTest = 0;
                    MessageBox.Show("Error in TimerStateMaskin");
                    RichTextBox1.AppendText("\r\nError in TimerStateMaskin " + "\r\n");
                    State = MyState.AUTO_STOP;
                    break;

                case MyState.AUTO_STOP:
                    // Writes the end time, turns off the state timer and re-enables the controls
                    // locked in AUTO_INIT, leaving the form ready for another run.
                    MyDate = DateTime.Now;
                    RichTextBox1.AppendText("\r\nEnd " + MyDate + "\r\n");
                    StepUpwards = true;
                    ButtonStop.Text = "Stop";
                    ButtonStop.Enabled = false;
                    TimerStateMaskin.Enabled = false;
                    TimeOutAutoTest = 0;
                    ButtonStart.Enabled = true;
                    ButtonTestDefault.Enabled = true;
                    ButtonAddRange.Enabled = true;
                    ButtonSaveRange.Enabled = true;
                    ButtonClearRange.Enabled = true;
                    ButtonLoadRange.Enabled = true;
                    ButtonStartBatch.Enabled = true;
                    break;
                default:
                    TimerStateMaskin.Enabled = false;
                    TimeOutAutoTest = 0;
                    MessageBox.Show("Undefined error in TimerStateMaskin");
                    RichTextBox1.AppendText("\r\nUndefined error in TimerStateMaskin " + "\r\n");
                    State = MyState.AUTO_STOP;
                    break;
            }
        }

        /// <summary>
        /// Shared Leave handler for the three range boxes, chosen by Tag. Tag 1 refreshes the upper
        /// RTD display, 2 the lower one, and 3 (TextBoxStep) does nothing; conversion errors leave
        /// the display as it was.
        /// </summary>
        public void TextBoxUpper_Leave(System.Object sender, System.EventArgs e)
        {
            int Value = 0;
            Value = Convert.ToInt32(((TextBox)sender).Tag);
            var _with1 = Value;
            switch (_with1) {
                case 1:
                    //Upper
                    try {
                        TextBoxRTDUpper.Text = Strings.Format(Conversion.Str(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxUpper.Text), 100.0f)), "#00.000").Replace(",", ".");
                    }
                    catch (System.Exception) {
                    }
                    break;
                case 2:
                    //Lower
                    try {
                        TextBoxRtdLower.Text = Strings.Format(Conversion.Str(ModuleXTR108.Rtd((float)Conversion.Val(TextBoxLower.Text), 100.0f)), "#00.000").Replace(",", ".");
                    }
                    catch (System.Exception) {
                    }
                    break;
                case 3:
                    //Step
                    break;
                default:
                    MessageBox.Show(" Error in TextBoxUpper/Lower/Step.Leave");
                    break;
            }
        }

        /// <summary>
        /// Keeps LoopCounter in step with the box. Empty or non-integer text shows a message and
        /// resets the box to "1"; setting that text fires this handler again, and "1" then parses.
        /// </summary>
        public void TextBoxLoop_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                LoopCounter = int.Parse(TextBoxLoop.Text);
            }
            catch (System.Exception) {
                MessageBox.Show("Not a validity value");
                LoopCounter = 1;
                TextBoxLoop.Text = "1";
            }
        }

        /// <summary>
        /// Keeps TimeBeforeMeasuring in step with TextBox1, with the same reset to 1 on empty or
        /// non-integer text.
        /// </summary>
        public void TextBox1_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                TimeBeforeMeasuring = int.Parse(TextBox1.Text);
            }
            catch (System.Exception) {
                MessageBox.Show("Not a validity value");
                TimeBeforeMeasuring = 1;
                TextBox1.Text = "1";
            }
        }

        /// <summary>
        /// Adds a "lower - upper" entry to ComboBox1 after checking its format and order. The
        /// search for "-" starts at index 1 so the lower value may be negative: "-20-50" splits at
        /// index 3 into "-20" and "50" and is stored as "-20 - 50". Text such as "-5" finds no
        /// separator and shows the range error.
        /// </summary>
        public void ButtonAddRange_Click(System.Object sender, System.EventArgs e)
        {
            int StringLenth = 0;
            string Lower = null;
            string Upper = null;
            decimal UpperNum = 0;
            decimal LowerNum = 0;
            if (TextBoxAddRange.Text.Contains("-")) {
                StringLenth = TextBoxAddRange.Text.IndexOf("-", 1);
                if (StringLenth > 0) {
                    Lower = TextBoxAddRange.Text.Substring(0, StringLenth).Trim();
                    Upper = TextBoxAddRange.Text.Remove(0, StringLenth + 1).Trim();
                } else {
                    MessageBox.Show("Error in range");
                    return;
                }
                try {
                    LowerNum = decimal.Parse(Lower);
                    UpperNum = decimal.Parse(Upper);
                    // The lower value must be strictly below the upper one, so "50 - 50" is
                    // rejected.
                    if (LowerNum < UpperNum) {
                        //Add AddRange
                        if (!(ComboBox1.Items.Count == 0)) {
                            //Compare for equal Range
                            int i = 0;
                            // The duplicate check compares the normalized text, so "10-50" matches
                            // an existing "10 - 50". Cancel stops the add; OK lets the loop go on
                            // and the entry is added again.
                            for (i = 0; i <= (ComboBox1.Items.Count - 1); i++) {
                                if (ComboBox1.Items[i].ToString() == (Lower + " - " + Upper)) {
                                    if (Microsoft.VisualBasic.Interaction.MsgBox("Already in Range,Ok to add again?", MsgBoxStyle.OkCancel) != MsgBoxResult.Ok) {
                                        return;
                                    }
                                }
                            }
                            ComboBox1.Items.Add(Lower + " - " + Upper);
                        } else {
                            ComboBox1.Items.Add(Lower + " - " + Upper);
                        }
                        // Shows the new range and selects the input text, ready for the next
                        // entry.
                        ComboBox1.Text = Lower + " - " + Upper;
                        TextBoxAddRange.Focus();
                        TextBoxAddRange.Select(0, TextBoxAddRange.TextLength);
                    } else {
                        MessageBox.Show("Range must be increasing");
                    }
                }
                catch (System.Exception) {
                    MessageBox.Show("This is not a correct numeric rangevalue");
                }
            } else {
                MessageBox.Show("There must be a \" - \" between values");
            }
        }

        /// <summary>
        /// Takes effect on the next tick through AUTO_STOP. During AUTO_WAIT_INIT_RANGE the request
        /// is ignored, so the pending range write is not cut off.
        /// </summary>
        public void ButtonStop_Click(System.Object sender, System.EventArgs e)
        {
            //'AUTO_WAIT_INIT_RANGE doesnt work well in some cases
            if (!(State == MyState.AUTO_WAIT_INIT_RANGE)) {
                State = MyState.AUTO_STOP;
            }
        }

        public void ButtonClear_Click(System.Object sender, System.EventArgs e)
        {
            RichTextBox1.Clear();
        }

        /// <summary>
        /// Clears only the list; NumbersOfRange keeps its value until the next start sets it.
        /// </summary>
        public void ButtonClearRange_Click(System.Object sender, System.EventArgs e)
        {
            ComboBox1.Items.Clear();
        }
        /// <summary>
        /// Starts a calibration-form read by hand. TimerButtons then polls until that form's read
        /// button is enabled again and re-enables this one.
        /// </summary>
        public void ButtonRead_Click(System.Object sender, System.EventArgs e)
        {
            ButtonRead.Enabled = false;
            TimerButtons.Enabled = true;
            FormCalibration.Default.ButtonRead_Click(sender, e);
        }

        public void TimerButtons_Tick(object sender, EventArgs e)
        {
            if (FormCalibration.Default.ButtonRead.Enabled) {
                TimerButtons.Enabled = false;
                ButtonRead.Enabled = true;
            }
        }
        /// <summary>
        /// Shared entry for Start, Start Batch and Test default, which are told apart by the
        /// sender's text. The WinForms timer ticks on the UI thread, so the first tick runs after
        /// this handler returns and sees AUTO_INIT.
        /// </summary>
        public void ButtonStart_Click(System.Object sender, System.EventArgs e)
        {
            Button MySender;

            MySender = (Button)sender;
            Button = MySender.Text;

            TimerStateMaskin.Enabled = true;
            StepUpwards = true;
            State = MyState.AUTO_INIT;

            // When the top RTD button is selected, puts that source form in remote mode and starts
            // its timer.
            if (RadioButtonRTDMartel.Checked) {
                FormMartel3001.Default.StateMartel = FormMartel3001.StateTimerMartel.REMOTE;
                FormMartel3001.Default.TimerMartel.Enabled = true;
            }

            DelayCounter = 20;
            LoopCounter = int.Parse(TextBoxLoop.Text);

            // A batch keeps the NumbersOfRange and ItemIndex set by ButtonStartBatch_Click,
            // because its button text is "Start Batch".
            if ((Button == "Start") || (Button == "Test default")) {
                NumbersOfRange = 0;
            }
        }

        /// <summary>
        /// Saves the log as plain text. The confirmation line is appended after saving, so it
        /// appears in the box but not in the file.
        /// </summary>
        public void ButtonSaveToFile_Click(System.Object sender, System.EventArgs e)
        {
           DialogResult result;
            string Filename = null;

            SaveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            result = SaveFileDialog1.ShowDialog();

            if (result == DialogResult.OK) {
                Filename = SaveFileDialog1.FileName;
                RichTextBox1.SaveFile(Filename, RichTextBoxStreamType.PlainText);
                RichTextBox1.AppendText("Save File OK! File name: " + Filename + "\r\n");
            }
        }

        public void ButtonStartBatch_Click(System.Object sender, System.EventArgs e)
        {
           // Sets the count and index before starting. An empty list gives NumbersOfRange 0, so
           // the run uses the text boxes as a single range.
           NumbersOfRange = ComboBox1.Items.Count;
            ItemIndex = 1;
            ButtonStart_Click(sender, e);
        }

        /// <summary>
        /// Clears the list before reading, so a failed read leaves it empty. FileMode.OpenOrCreate
        /// creates an empty file for a new name. Every line, blank ones included, is added without
        /// checks, and the batch button is enabled.
        /// </summary>
        public void ButtonLoadRange_Click(System.Object sender, System.EventArgs e)
        {
           DialogResult result;
            string Filename = null;
            OpenFileDialog1.Filter = "Text files (*.range)|*.range|All files (*.*)|*.*";
            result = OpenFileDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                Filename = OpenFileDialog1.FileName;
                ComboBox1.Items.Clear();
                try {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.File.Open(Filename, System.IO.FileMode.OpenOrCreate))) {
                        string inputLine = null;
                        do {
                            inputLine = sr.ReadLine();
                            if ((inputLine != null))
                                ComboBox1.Items.Add(inputLine);
                        } while (!((inputLine == null)));
                        sr.Close();
                        ButtonStartBatch.Enabled = true;
                    }

                }
                catch (System.Exception excep) {
                    MessageBox.Show("The file could not be read:" + excep.ToString());
                }
            }
        }

        /// <summary>
        /// Writes one item per line with CRLF endings, which ButtonLoadRange_Click reads back line
        /// by line. FileMode.Create overwrites an existing file.
        /// </summary>
        public void ButtonSaveRange_Click(System.Object sender, System.EventArgs e)
        {
           DialogResult result;
            string Filename = null;
            SaveFileDialog1.Filter = "Text files (*.range)|*.range|All files (*.*)|*.*";
            result = SaveFileDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                Filename = SaveFileDialog1.FileName;
                try {
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.File.Open(Filename, System.IO.FileMode.Create))) {
                        int MaxNumbers = ComboBox1.Items.Count;
                        int Teller = 0;
                        for (Teller = 0; Teller < MaxNumbers; Teller++) {
                            sw.Write(ComboBox1.Items[Teller].ToString() + "\r\n");
                        }
                        sw.Close();
                    }
                }
                catch (System.Exception) {
                    MessageBox.Show("Error writing file");
                }

            }
        }

        /// <summary>
        /// Disables itself for the run; AUTO_STOP enables it again.
        /// </summary>
        public void ButtonTestDefault_Click(System.Object sender, System.EventArgs e)
        {
            ButtonTestDefault.Enabled = false;
            ButtonStart_Click(sender, e);
        }

        public void Button1_Click(System.Object sender, System.EventArgs e)
        {
            FormRegisterControl.Default.Show();
        }

        /// <summary>
        /// CheckedChanged fires both when this button is set and when it is cleared, so the meter
        /// form is shown in either case.
        /// </summary>
        public void RadioButtonMartel_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            FormMartel3001.Default.Show();
        }
        /// <summary>
        /// Also runs when the button is cleared; only the checked case selects the matching button
        /// in StartCalibration201 and runs SelfTest.
        /// </summary>
        public void RadioButtonAgilent_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            FormAgilent.Default.Show();
            if (RadioButtonAgilent34405A.Checked)
            {
            StartCalibration201.Default.RadioButtonAgilent33405.Checked=true;
            FormAgilent.Default.SelfTest();
            }
        }
        public void RadioButton34410A_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            FormAgilent.Default.Show();
            if (RadioButton34410A.Checked)
            {
            StartCalibration201.Default.RadioButtonAgilent33410.Checked=true;
            FormAgilent.Default.SelfTest();
            }
        }
        public void ButtonBreak_Click(System.Object sender, System.EventArgs e)
        {
            State = MyState.AUTO_STOP;
        }

        /// <summary>
        /// All three RTD buttons share this handler, and CheckedChanged fires for both the cleared
        /// and the newly checked button, so one switch runs it twice. With the top button checked,
        /// its form is shown in remote mode and the other source's port and instance are dropped.
        /// Otherwise the reverse happens, with the emulation box ticked for the bottom button and
        /// cleared for the middle one.
        /// </summary>
        public void RadioButtonRTDMartel_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (RadioButtonRTDMartel.Checked) {
                FormMartel3001.Default.Show();
                FormFluke525A.Default.CloseFluke525APort();
                
                FormFluke525A.Default = null;
                
                FormMartel3001.Default.StateMartel = FormMartel3001.StateTimerMartel.REMOTE;
                FormMartel3001.Default.TimerMartel.Enabled = true;
                
            } else {
                
                FormMartel3001.Default.CloseMartelComPort();
                
                FormMartel3001.Default = null;
                if (RadioButtonRTDFluke525A.Checked) {
                    FormFluke525A.Default.Show();
                    FormFluke525A.Default.CheckBoxEmulMartel.Checked = true;
                } else if (RadioButtonRTDMeaTest.Checked) {
                    FormFluke525A.Default.Show();
                    FormFluke525A.Default.CheckBoxEmulMartel.Checked = false;
                } else {
                    MessageBox.Show("Error in RTD selector");
                }
            }
        }

        public void CheckBoxConfig_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Warns only when the box is ticked; clearing it shows nothing.
            if (CheckBoxConfig.Checked) {
                MessageBox.Show("Change spann(Upper/Lower) to same as device");
            }
        }

        /// <summary>
        /// Empty text is allowed so the box can be cleared while typing. IsNumeric also accepts
        /// decimals such as "2.5", which AUTO_INIT later replaces with 1.
        /// </summary>
        public void TextBoxMeanSample_TextChanged(System.Object sender, System.EventArgs e)
        {
                //Check for a number value
            if (!System.String.IsNullOrEmpty(TextBoxMeanSample.Text) && !Information.IsNumeric(TextBoxMeanSample.Text)) {
                    MessageBox.Show("Must be a number");
                    TextBoxMeanSample.Text = "1";
                    TextBoxMeanSample.SelectAll();
                }
        }
	}
}
