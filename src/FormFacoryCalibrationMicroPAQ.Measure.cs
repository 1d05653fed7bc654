/*
 * Runs one calibration measurement point as a state machine that advances one step per call and
 * reads the loop current from a meter or calibrator. DoOneMeasure keeps its progress between calls
 * in DoOneMeasureMode, DoOneMeasureErrorCounter, TimeOutOneMeasure and CalibrationTimer. It sends
 * the low and high setpoints through FormFluke525A or FormMartel3001, chosen by the Martel radio
 * button on StartCalibration201, and starts device commands through this form's button handlers.
 * Each of the four currents comes from ReadCurrent and is stored in
 * ModuleDravaZo.TestResult[ResultIndex]. On finish, range failure or timeout, control goes back to
 * TimerCalibration by setting TimerCalibrationMode and CalibrationError.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

namespace MineTra
{
	public partial class FormFacoryCalibrationMicroPAQ : Form
	{
		/// <summary>
		/// Returns false only when a device status wait in step 2, 12 or 17 sees "ERROR" a fourth
		/// time; every other step returns true, including the range-failure steps.
		/// </summary>
		private bool DoOneMeasure(System.Object sender, System.EventArgs e)
		{
			bool TryAgainOneMeasureBack = default(bool);
			string MyResultString = null;

			TryAgainOneMeasureBack = true;

			// The timer is re-enabled on every call, so the sequence keeps ticking until a step or
			// an error branch switches it off.
			TimerOneMeasure.Enabled = true;
			// TimeOutOneMeasure is reset only in steps 0, 1000 and 2000. The whole sequence,
			// including the "Ready" polling steps that have no limit of their own, is therefore
			// capped at 1000 calls before the timeout error is forced.
			TimeOutOneMeasure = TimeOutOneMeasure + 1;
			if (TimeOutOneMeasure > 1000)
			{
				DoOneMeasureMode = 1000;
			}

			switch (DoOneMeasureMode)
			{

				case 0:
					// Do One Measure START

					TimeOutOneMeasure = 0;
					DoOneMeasureErrorCounter = 0;
					DoOneMeasureMode = 1;

					break;

				case 1:
					// Do One Measure Testing LOW

					DoOneMeasureMode = 2;

					// Both calibrator branches put the setpoint text into the calibrator form's
					// command box and then call its send handler as if the button had been
					// clicked.
					if (StartCalibration201.Default.RadioButtonMartel.Checked == false)
					{
						FormFluke525A.Default.TextBoxCommand.Text = TextBoxRTDLow.Text;
						FormFluke525A.Default.ButtonSendToFluke525A_Click(sender, e);

					}
					else if (StartCalibration201.Default.RadioButtonMartel.Checked == true)
					{
						FormMartel3001.Default.TextBoxCommand.Text = TextBoxRTDLow.Text;
						FormMartel3001.Default.ButtonSendCommand_Click(sender, e);
					}

					TextBoxStatus.Text = "WAIT";
					TextBoxStatus.Update();
					// The status box is set to "WAIT" before ButtonStart_Click. Step 2 then waits
					// for that handler's result to turn it into "READY" or "ERROR".
					ButtonStart_Click(sender, e);

					// Loads the settle countdown that step 2 runs through TestCalibrationTime once
					// the device reports READY.
					CalibrationTimer = CalibrationTimerSetupDevice;

					break;

				case 2:
					// Do One Measure Testing LOW (waiting for device)
					if (TextBoxStatus.Text == "READY")
					{
						DoOneMeasureErrorCounter = 0;
						// The step only moves on when TestCalibrationTime returns 0. A READY
						// status resets the error counter, so only consecutive ERROR results
						// count.
						CalibrationTimer = TestCalibrationTime(CalibrationTimer);
						if (CalibrationTimer == 0)
						{
							DoOneMeasureMode = 3;
						}
					}
					else if (TextBoxStatus.Text == "ERROR")
					{
						// A status of ERROR resends the low setpoint through step 1. On the fourth
						// ERROR, step 2000 reports CalibrationError 10 instead of the 8 used by
						// the other waits.
						DoOneMeasureErrorCounter = DoOneMeasureErrorCounter + 1;
						if (DoOneMeasureErrorCounter > 3)
						{
							TryAgainOneMeasureBack = false;
							DoOneMeasureMode = 2000;
						}
						else
						{
							DoOneMeasureMode = 1;
						}
					}

					break;

				case 3:
					// Do One Measure Testing LOW Martel Check

					DoOneMeasureMode = 4;

					// The Range, Gain and Spann text gets tab suffixes so the row written in step
					// 20 lines up as columns.
					ModuleDravaZo.TestResult[ResultIndex].Range = LabelLow.Text + " to " + LabelHigh.Text + "    \t";
					ModuleDravaZo.TestResult[ResultIndex].Gain =  ComboBoxGain.Text + "\t";
					ModuleDravaZo.TestResult[ResultIndex].Spann = ComboBoxSpann.Text + "\t";

					if (StartCalibration201.Default.RadioButtonMartel.Checked == true)
					{
						FormMartel3001.Default.TextBoxMartelAnswer.Text = "";
						FormMartel3001.Default.TextBoxMartelCurrentmicroA.Text = "";
						FormMartel3001.Default.ButtonReadMartel_Click(sender, e);
					}
					else
					{
						// Without the Martel calibrator there is no answer to poll, so steps 4 and
						// 9 are skipped.
						DoOneMeasureMode = 5;
					}
					break;

				// Polls on each call until the Martel answer contains "Ready". Only the overall
				// TimeOutOneMeasure limit ends this wait.
				case 4:
					// Do One Measure Testing LOW Martel Check

					if (FormMartel3001.Default.TextBoxMartelAnswer.Text.Contains("Ready") == true)
					{
						DoOneMeasureMode = 5;
					}
					break;

				case 5:
					// Do One Measure Testing LOW read mA
					DoOneMeasureMode = 6;


					// The next mode is set before ReadCurrent runs. This lets a failed Agilent
					// reading override it with 1000. As an example, a Martel reading that is not
					// ready returns "0", which fails the 3.0 check below.
					TextBoxLowerRange.Text = FormatTo4Decimal(ReadCurrent(sender, e));
					if (Conversion.Val(TextBoxLowerRange.Text) < 3.0)
					{
						DoOneMeasureMode = 1000;
					}
					else
					{
						TextBoxLowerRange.Update();
						ModuleDravaZo.TestResult[ResultIndex].Result_1 = TextBoxLowerRange.Text  + "\t";

						// Any measuring status other than "RUN" stops both timers and opens the
						// calibration error form, which halts the sequence at this step.
						if (LabelMeasuringStatus.Text != "RUN")
						{
							TimerCalibration.Enabled = false;
							TimerOneMeasure.Enabled = false;
							FormCalibrationError.Default.Show();
						}
					}

					break;

				case 6:
					// Do One Measure Testing High
					DoOneMeasureMode = 7;

					if (StartCalibration201.Default.RadioButtonMartel.Checked == false)
					{
						FormFluke525A.Default.TextBoxCommand.Text = TextBoxRTDHigh.Text;
						FormFluke525A.Default.ButtonSendToFluke525A_Click(sender, e);

					}
					else if (StartCalibration201.Default.RadioButtonMartel.Checked == true)
					{
						FormMartel3001.Default.TextBoxCommand.Text = TextBoxRTDHigh.Text;
						FormMartel3001.Default.ButtonSendCommand_Click(sender, e);
					}
					// The high setpoint uses a fixed countdown of 80 instead of
					// CalibrationTimerSetupDevice. There is no device status check before the
					// read.
					CalibrationTimer = 80;

					break;

				case 7:
					// Do One Measure Testing HIGH (waiting for device)
					CalibrationTimer = TestCalibrationTime(CalibrationTimer);
					if (CalibrationTimer == 0)
					{
						DoOneMeasureMode = 8;
					}
					break;

				case 8:
					// Do One Measure Testing HIGH  Martel check

					DoOneMeasureMode = 9;

					if (StartCalibration201.Default.RadioButtonMartel.Checked == true)
					{
						FormMartel3001.Default.TextBoxMartelAnswer.Text = "";
						FormMartel3001.Default.TextBoxMartelCurrentmicroA.Text = "";
						FormMartel3001.Default.ButtonReadMartel_Click(sender, e);
					}
					else
					{
						DoOneMeasureMode = 10;
					}
					break;

				case 9:
					// Do One Measure Testing HIGH Martel Check

					if (FormMartel3001.Default.TextBoxMartelAnswer.Text.Contains("Ready") == true)
					{
						DoOneMeasureMode = 10;
					}
					break;

				case 10:
					// Do One Measure Testing HIGH read mA
					DoOneMeasureMode = 11;

					TextBoxUpperRange.Text = FormatTo4Decimal(ReadCurrent(sender, e));
					// Accepts the high reading only from 16.0 to 25.0 inclusive. For example,
					// 15.9990 or 25.0001 sends the sequence to step 1000.
					if (Conversion.Val(TextBoxUpperRange.Text) < 16.0 | Conversion.Val(TextBoxUpperRange.Text) > 25.0)
					{
						DoOneMeasureMode = 1000;
					}
					else
					{
						TextBoxUpperRange.Update();
						ModuleDravaZo.TestResult[ResultIndex].Result_2 = TextBoxUpperRange.Text  + "\t";
						
						if (LabelMeasuringStatus.Text != "RUN")
						{
							TimerCalibration.Enabled = false;
							TimerOneMeasure.Enabled = false;
							FormCalibrationError.Default.Show();
						}
					}

					break;

				case 11:
					// Do One Measure Testing HIGH (send command ST)

					TextBoxStatus.Text = "WAIT";
					TextBoxStatus.Update();
					// Same wait-for-status pattern as steps 1–2, but an ERROR retries by resending
					// the measure command through step 11.
					ButtonMeasure_Click(sender, e);

					DoOneMeasureMode = 12;

					CalibrationTimer = CalibrationTimerSetupDevice;

					break;

				case 12:
					// Do One Measure Testing HIGH (waiting for device)
					if (TextBoxStatus.Text == "READY")
					{
						DoOneMeasureErrorCounter = 0;
						CalibrationTimer = TestCalibrationTime(CalibrationTimer);
						if (CalibrationTimer == 0)
						{
							DoOneMeasureMode = 13;
						}
					}
					else if (TextBoxStatus.Text == "ERROR")
					{
						DoOneMeasureErrorCounter = DoOneMeasureErrorCounter + 1;
						if (DoOneMeasureErrorCounter > 3)
						{
							TryAgainOneMeasureBack = false;
							DoOneMeasureMode = 1000;
						}
						else
						{
							DoOneMeasureMode = 11;
						}
					}
					break;

				case 13:
					// Do One Measure Testing LIN HIGH Martel check

					DoOneMeasureMode = 14;

					if (StartCalibration201.Default.RadioButtonMartel.Checked == true)
					{
						FormMartel3001.Default.TextBoxMartelAnswer.Text = "";
						FormMartel3001.Default.TextBoxMartelCurrentmicroA.Text = "";
						FormMartel3001.Default.ButtonReadMartel_Click(sender, e);
					}
					else
					{
						DoOneMeasureMode = 15;
					}
					break;

				case 14:
					// Do One Measure Testing LIN HIGH Martel Check

					if (FormMartel3001.Default.TextBoxMartelAnswer.Text.Contains("Ready") == true)
					{
						DoOneMeasureMode = 15;
					}
					break;

				case 15:
					// Do One Measure Testing LIN HIGH read mA
					DoOneMeasureMode = 16;


					// Third reading, taken after ButtonMeasure_Click; it uses the same 16–25
					// window as the high reading.
					TextBoxUpperRangeLin.Text = FormatTo4Decimal(ReadCurrent(sender, e));
					if (Conversion.Val(TextBoxUpperRangeLin.Text) < 16.0 | Conversion.Val(TextBoxUpperRangeLin.Text) > 25.0)
					{
						DoOneMeasureMode = 1000;
					}
					else
					{
						TextBoxUpperRangeLin.Update();
						ModuleDravaZo.TestResult[ResultIndex].Result_3 = TextBoxUpperRangeLin.Text  + "\t";

					}
					break;

				case 16:
					// Do One Measure Testing LIN HIGH (send command ST)

					TextBoxStatus.Text = "WAIT";
					TextBoxStatus.Update();
					// Fourth device command. An ERROR retries it through step 16, and a READY wait
					// also checks the measuring status before the final read.
					ButtonMeasureLin_Click(sender, e);

					DoOneMeasureMode = 17;

					CalibrationTimer = CalibrationTimerSetupDevice;

					break;

				case 17:
					// Do One Measure Testing LIN HIGH (waiting for device)
					if (TextBoxStatus.Text == "READY")
					{
						DoOneMeasureErrorCounter = 0;
						CalibrationTimer = TestCalibrationTime(CalibrationTimer);
						if (CalibrationTimer == 0)
						{
							DoOneMeasureMode = 18;
							if (LabelMeasuringStatus.Text != "RUN")
							{
								DoOneMeasureErrorCounter = 0;
								TimerCalibration.Enabled = false;
								TimerOneMeasure.Enabled = false;
								FormCalibrationError.Default.Show();
							}
						}
					}
					else if (TextBoxStatus.Text == "ERROR")
					{
						DoOneMeasureErrorCounter = DoOneMeasureErrorCounter + 1;
						if (DoOneMeasureErrorCounter > 3)
						{
							TryAgainOneMeasureBack = false;
							DoOneMeasureMode = 1000;
						}
						else
						{
							DoOneMeasureMode = 16;
						}
					}
					break;

				case 18:
					// Do One Measure Testing FinallHigh Martel check

					DoOneMeasureMode = 19;

					if (StartCalibration201.Default.RadioButtonMartel.Checked == true)
					{
						FormMartel3001.Default.TextBoxMartelAnswer.Text = "";
						FormMartel3001.Default.TextBoxMartelCurrentmicroA.Text = "";
						FormMartel3001.Default.ButtonReadMartel_Click(sender, e);
					}
					else
					{
						DoOneMeasureMode = 20;
					}
					break;

				case 19:
					// Do One Measure Testing FinallHigh Martel Check

					if (FormMartel3001.Default.TextBoxMartelAnswer.Text.Contains("Ready") == true)
					{
						DoOneMeasureMode = 20;
					}
					break;

				case 20:
					// Do One Measure Testing Finaly
					TimerOneMeasure.Enabled = false;


					// TimerOneMeasure is stopped here, so this step runs once. Only the
					// out-of-range branch turns it back on.
					MyResultString = FormatTo4Decimal(ReadCurrent(sender, e));
					LabelFinallyResult.Text = MyResultString;
					LabelFinallyResult.Update();
					ModuleDravaZo.TestResult[ResultIndex].Result_4 = LabelFinallyResult.Text ;

					// The reading is scaled by 1000 and rounded to an integer before comparing
					// with the limits. For example, "12.3456" gives 12345.6, which rounds to
					// 12346.
					Result = Math.Round(Conversion.Val(MyResultString) * 1000.0, 0);
					double mM = MyMinLimit;
					double mM2 = MyMaxLimit;

					// For result indices 56 to 60 with type "ItalCoppie Cryo", both limits are
					// widened by 6 on the scaled value. A window of 12000–12100 becomes
					// 11994–12106.
					if (ResultIndex == 56 | ResultIndex == 57 | ResultIndex == 58 | ResultIndex == 59 | ResultIndex == 60)
					{
						if (FormCalibrationControl.Default.ComboBoxTypeOf201.Text == "ItalCoppie Cryo")
						{
							mM = mM - 6.0;
							mM2 = mM2 + 6.0;
						}
					}

					if (Result < mM | Result > mM2)
					{
						//Error Message Out of range
						TryAgainCounter++;
						// When the counter is positive after the increment, TimerOneMeasure is
						// re-enabled so the next call runs step 1000. Otherwise TimerCalibration
						// goes back to LastTimerCalibrationMode.
						if (TryAgainCounter > 0)
						{
							DoOneMeasureMode = 1000;
							TimerOneMeasure.Enabled = true;
						}
						else
						{
							TimerCalibrationMode = LastTimerCalibrationMode;
							TimerCalibration.Enabled = true;
						}
					}
					else
					{
						TryAgainCounter = 0;
						TimerCalibration.Enabled = true;
						// Appends one tab-separated row for the point. It reads TestResult by the
						// numeric value of LabelNumber rather than ResultIndex, and adds the C, Z
						// and L register texts from FormCalibration.
						FormCalibrationControl.Default.RichTextBoxInfo.AppendText(LabelNumber.Text + "\t" + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Range + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Gain + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Spann + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Result_1 + "\t" + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Result_2 + "\t" + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Result_3 + "\t" + ModuleDravaZo.TestResult[(int)Conversion.Val(LabelNumber.Text)].Result_4 + "\t\tC= " + FormCalibration.Default.TextRegister_11.Text + FormCalibration.Default.TextRegister_10.Text + " \tZ= " + FormCalibration.Default.TextRegister_13.Text + FormCalibration.Default.TextRegister_12.Text + " \tL= " + FormCalibration.Default.TextRegister_14.Text + "\r\n");

						if (ModuleDravaZo.TestResult[ResultIndex].Result_1 == "0" || ModuleDravaZo.TestResult[ResultIndex].Result_2 == "0" || ModuleDravaZo.TestResult[ResultIndex].Result_3 == "0" || ModuleDravaZo.TestResult[ResultIndex].Result_4 == "0")
						{
							if (FormCalibrationControl.Default.CheckBoxMessage.Checked == true)
							{
								MessageBox.Show("Testing value value is missing here / DoOneMeasure");
							}
						}
					}

					break;

				case 1000:

					// Shared failure exit for range errors, timeout and repeated device errors. It
					// stops this sequence and hands control to TimerCalibration's error handler
					// with CalibrationError 8.
					TimeOutOneMeasure = 0;
					CalibrationError = 8;
					TimerCalibrationMode = CalibrationErrorHandler;
					TimerOneMeasure.Enabled = false;
					TimerCalibration.Enabled = true;

					break;

				case 2000:

					TimeOutOneMeasure = 0;
					CalibrationError = 10;
					TimerCalibrationMode = CalibrationErrorHandler;
					TimerOneMeasure.Enabled = false;
					TimerCalibration.Enabled = true;

					break;

				default:
					// Any mode not listed ends with ERROR_MEASURING. The message box appears only
					// when CheckBoxMessage is checked.
					CalibrationError = ERROR_MEASURING;
					TimerCalibrationMode = CalibrationErrorHandler;
					TimerOneMeasure.Enabled = false;
					TimerCalibration.Enabled = true;

					if (FormCalibrationControl.Default.CheckBoxMessage.Checked == true)
					{
						MessageBox.Show("Error in DoOneMeasure, program is stoped");
					}

					break;
			}

			return TryAgainOneMeasureBack;
		}


		/// <summary>
		/// Returns the current as text for FormatTo4Decimal and Conversion.Val. An empty string
		/// means the Agilent read failed, and "0" means the Martel was not ready.
		/// </summary>
		public string ReadCurrent(System.Object sender, System.EventArgs e)
		{
			string ReadCurrentBack = null;
			int WaitFlag = 0;
			int StartProcessCounter = 0;
			int EndProcessCounter = 0;
			decimal myCurrentDecimal = 0m;

			ReadCurrentBack = "";
			WaitFlag = 1;

			if (StartCalibration201.Default.RadioButtonMartel.Checked == false)
			{
				// The DCV box is cleared first, so the text read after GetDCV can only come from
				// that call.
				FormAgilent.Default.TextBoxDCV.Text = "";
				StartProcessCounter = (new Computer()).Clock.TickCount;
				// The loop ends when the box is empty or when the clock tick difference passes
				// 1000.
				while (WaitFlag != 0)
				{
					EndProcessCounter = (new Computer()).Clock.TickCount;
					if (Math.Abs(EndProcessCounter - StartProcessCounter) > 1000)
					{
						WaitFlag = 0;
					}
					if (string.IsNullOrEmpty(FormAgilent.Default.TextBoxDCV.Text))
					{
						WaitFlag = 0;
					}

				}

				FormAgilent.Default.GetDCV(sender, e);
				ReadCurrentBack = FormAgilent.Default.TextBoxDCV.Text;

				// An empty reading switches DoOneMeasure to step 1000 and sets
				// READING_ERROR_AGILENT as the error to report.
				if (string.IsNullOrEmpty(ReadCurrentBack))
				{
					DoOneMeasureMode = 1000;
					CalibrationError = READING_ERROR_AGILENT;
					TimerCalibrationMode = CalibrationErrorHandler;
				}
			}
			else
			{
				//Martel
				if (FormMartel3001.Default.TextBoxMartelAnswer.Text.Contains("Ready") == true)
				{
					// Uses the mACurrent value the Martel form holds from its last read. Its
					// ToString text passes through ModuleXTR108.DecimalInStringToPoint before
					// being returned, because Conversion.Val only treats a period as a decimal
					// separator.
					myCurrentDecimal = FormMartel3001.Default.mACurrent;
					ReadCurrentBack = ModuleXTR108.DecimalInStringToPoint(myCurrentDecimal.ToString());
				}
				else
				{
					// When the answer lacks "Ready", a zero reading is returned in place of an
					// error. The range checks in DoOneMeasure reject it for the low and high
					// readings.
					myCurrentDecimal = 0m;
					ReadCurrentBack = ModuleXTR108.DecimalInStringToPoint(myCurrentDecimal.ToString());
				}
			}
			return ReadCurrentBack;
		}
	}
}
