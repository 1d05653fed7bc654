/*
 * Holds the shared calibration state for a 201 unit and the helpers that step the operator through
 * calibration on FormCalibration.Default. Static arrays of CalibrationDataDef readings, a result
 * table, identity strings and flags are read and written by other parts of the ModuleDravaZo
 * partial class. The private helpers enable and disable buttons and text boxes to show which
 * calibration step may run next. WriteCalibrationDataToEEprom resets the form, arms TimerCommand
 * in its write mode and starts the write from register 0. SaveCalibrationDataToFIle dumps the form
 * fields and PcMeasureArray to a text file the user picks.
 */
#pragma warning disable 435

#pragma warning disable 108

using System;
using System.IO;
using System.Linq;

using System.Windows.Forms;



using MineTra.My;
using MineTra.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace MineTra
{
	internal sealed partial class ModuleDravaZo
	{
		public static string CalibrationString = "00000000011404FF03031F110BFC832555AA0000011404FF03031F110BFC83250FAF45944E5B0FAF48634E400FAB48324E4B0FAA4B334E390FA34AEE4E2F0FA24C664E2D0F904C374E320F8E4CF84E370F6E4CE44E2F0F684D4A4E2E0F254E204E160F724E574E370FBA45B74E480FB2484E4E340FA9481B4E4B0FA74B284E340F9F4AE44E2C0F9C4C5E4E2C0F8A4C314E430F834CEB4E280F604CDC4E490F544D344E420F0B4E0C4E210F7A4E324E480FAF45E04E510FAF483F4E330FAA480B4E470FAA4B224E3A0FA84ADC4E3D0FA24C5F4E230F8E4C324E3A0F904CF44E370F684CE54E290F6E4D484E380F204E1A4E290FB94E594E3B0FAA46084E370FA948244E440FA447F14E390F9E4B0F4E3F0F9A4AC54E3A0F884C444E220F884C444E3A0F5E4CC84E380F324CAE4E2A0F114CEC4E370ECF4DB04E150F5C4D964E3E0FAD46364E4B0FBC48164E3A0FA847E04E440FA74B0F4E2B0F9C4AC64E2C0F9B4C504E290F854C204E2C0F834CE54E3F0F554CCA4E350F584D344E320F1B4DF24E270FDF4E284E3F0F8D4CC44E2A0000000071D1";

		public static string PortClosed = "";

		private static int WaitMaxTime = 0;

		private static int OffLineTimer = 0;

		public static bool NewDevice = true;

		public static bool ParameterError = false;

		/// <summary>
		/// Factory ID written with product ID 4 and software 6 (ReadRegister): Module1.FACTORY,
		/// MICROPAQPRODUCT_ID and MICROPAQSOFT_VER; 86/04 is the floating 201 (SetupUnitId_485).
		/// </summary>
		public static byte FACTORY = Module1.FACTORY;

		/// <summary>
		/// Padded with trailing spaces to a fixed width rather than trimmed.
		/// </summary>
		public static string PRODUCT_NAME = "201       ";

		/// <summary>
		/// Each array is 7×7×3, but SaveCalibrationDataToFIle reads only indexes 1–5, 1–6, 1–2 and
		/// the extra cell [6,1,1], so index 0 in every dimension goes unused there.
		/// CalibrationDataDef is a struct, so cells never filled read as zeros.
		/// </summary>
		public static ModuleDravaZo.CalibrationDataDef[,,] MeasureArray = new ModuleDravaZo.CalibrationDataDef[7, 7, 3];

		public static ModuleDravaZo.CalibrationDataDef[,,] PcMeasureArray = new ModuleDravaZo.CalibrationDataDef[7, 7, 3];

		public static ModuleDravaZo.CalibrationDataDef[,,] DeviceMeasuredArray = new ModuleDravaZo.CalibrationDataDef[7, 7, 3];

		public static string TypeOf201 = "SPI";

		public static string Connected201Name = "";

		public static string Connected201Type = "";

		public static bool FactoryCalibrationIsActive = false;

		/// <summary>
		/// ResultDef holds only strings, so every entry starts with all fields null until filled.
		/// </summary>
		public static ModuleDravaZo.ResultDef[] TestResult = new ModuleDravaZo.ResultDef[62];

		/// <summary>
		/// Stops TimerCommand and locks the measurement buttons and current inputs. Only
		/// ButtonInitialCalibration and Button_WR_EE_SHARP stay enabled, so the operator can either
		/// restart or write the results.
		/// </summary>
		private static void SetToStepFourCalibration()
		{
			FormCalibration.Default.TimerCommand.Enabled = false;
			FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
			FormCalibration.Default.ButtonWR_XTR_MEAS.Enabled = false;
			FormCalibration.Default.TextBoxAtMaxCurrent.Enabled = false;
			FormCalibration.Default.TextBoxAtMinCurrent.Enabled = false;
			FormCalibration.Default.ButtonWR_XTR_HIGH_SECOND.Enabled = false;
			FormCalibration.Default.TextBoxATMaxCurrentSecond.Enabled = false;
			FormCalibration.Default.Button_WR_EE_SHARP.Enabled = true;
		}

		/// <summary>
		/// MessageReady, the timer mode and the counter are all set before TimerCommand is enabled.
		/// The first 100 ms tick therefore already sees the write mode, a zero counter and no
		/// pending message. WaitForCommand runs first to lock the step buttons while the write is
		/// in progress.
		/// </summary>
		public static void WriteCalibrationDataToEEprom()
		{
			ModuleDravaZo.MessageReady = false;
			ModuleDravaZo.WaitForCommand();
			ModuleDravaZo.TimerCommandMode = WAIT_FOR_WRITE_EE_SHARP;
			ModuleDravaZo.TimerCommandCounter = 0;
			FormCalibration.Default.TimerCommand.Interval = 100;
			FormCalibration.Default.TimerCommand.Enabled = true;
			ModuleDravaZo.WriteRegToEEprom(0);
		}

		/// <summary>
		/// Stops the timer and leaves only a restart possible. Controls not named here keep
		/// whatever state the previous step gave them.
		/// </summary>
		private static void SetToStepReadyCalibration()
		{
			FormCalibration.Default.TimerCommand.Enabled = false;
			FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
			FormCalibration.Default.Button_WR_EE_SHARP.Enabled = false;
		}

		/// <summary>
		/// Disables the same controls as WaitForCommand and also restores the default cursor. It
		/// does not touch TimerCommand, so a running timer keeps running.
		/// </summary>
		private static void ResetCaliBration()
		{
			FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
			FormCalibration.Default.ButtonWR_XTR_CALC.Enabled = false;
			FormCalibration.Default.ButtonWR_XTR_MEAS.Enabled = false;
			FormCalibration.Default.ButtonWR_XTR_HIGH_SECOND.Enabled = false;
			FormCalibration.Default.Button_WR_EE_SHARP.Enabled = false;
			FormCalibration.Default.TextBoxAtMinCurrent.Enabled = false;
			FormCalibration.Default.TextBoxAtMaxCurrent.Enabled = false;
			FormCalibration.Default.TextBoxATMaxCurrentSecond.Enabled = false;
			FormCalibration.Default.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Nothing is written if the dialog is cancelled. FileMode.Create truncates an existing
		/// file of the same name.
		/// </summary>
		public static void SaveCalibrationDataToFIle()
		{
			DialogResult dialogResult;
			string text = null;
			DateTime now = new DateTime();
			int i = 0;
			int j = 0;
			int k = 0;
			int num = 1;
			FormCalibration.Default.SaveFileDialogEEprom.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			dialogResult = FormCalibration.Default.SaveFileDialogEEprom.ShowDialog();

			if (dialogResult == DialogResult.OK)
			{
				now = DateTime.Now;
				text = FormCalibration.Default.SaveFileDialogEEprom.FileName;
				StreamWriter binaryOut = new StreamWriter(File.Open(text, FileMode.Create));
				// Concat turns the DateTime into text with the current culture's format.
				binaryOut.Write(string.Concat(now, "\r\n"));
				binaryOut.Write("*********************** Facory Parameters Start ***************************\r\n");
				binaryOut.Write("FacoryId " + FormCalibration.Default.TextBoxFactoryId.Text + "\r\n");
				binaryOut.Write("ProductId " + FormCalibration.Default.TextBoxProductId.Text + "\r\n");
				binaryOut.Write("Software " + FormCalibration.Default.TextBoxSoftWare.Text + "\r\n");
				binaryOut.Write("Calibration date " + FormCalibration.Default.TextBoxCalibrationDate.Text + "\r\n");
				binaryOut.Write("SerialNumber " + FormCalibration.Default.TextBoxSerialNumber.Text + "\r\n");
				binaryOut.Write("PcNumber" + FormCalibration.Default.TextBoxPcNumber.Text + "\r\n");
				binaryOut.Write("*********************** Facory Parameters End *****************************\r\n");
				binaryOut.Write("\r\n");
				binaryOut.Write("*********************** Customer Parameters Start *************************\r\n");
				binaryOut.Write("Tag " + FormCalibration.Default.TextBoxTag.Text + "\r\n");
				binaryOut.Write("UpperRange " + FormCalibration.Default.TextBoxUpperRange.Text + "\r\n");
				binaryOut.Write("LowerRange " + FormCalibration.Default.TextBoxLowerRange.Text + "\r\n");
				binaryOut.Write("UnderOverScale " + ModuleDravaZo.CustomerSetting.UnderOverScale.ToString() + "\r\n");
				binaryOut.Write("Connection " + FormCalibration.Default.TextBoxConnection.Text + "\r\n");
				binaryOut.Write("RCompensation " + FormCalibration.Default.TextBoxRCompensation.Text + "\r\n");
				binaryOut.Write("RTDType " + FormCalibration.Default.TextBoxRTDType.Text + "\r\n");
				binaryOut.Write("*********************** Customer Parameters End ***************************\r\n");
				binaryOut.Write("\r\n");
				// Writes 5×6×2 = 60 rows, with k changing fastest. For example, row 1 is [1,1,1],
				// row 2 is [1,1,2] and row 3 is [1,2,1]. Each row has the number, two tabs, then
				// HighCurrent, HighCurrent_2 and LowCurrent separated by tabs.
				for (i = 1; i <= 5; i++)
				{
					for (j = 1; j <= 6; j++)
					{
						for (k = 1; k <= 2; k++)
						{
							try
							{
								binaryOut.Write(num.ToString() + "\t\t");
								binaryOut.Write(Conversions.ToString(PcMeasureArray[i, j, k].HighCurrent) + "\t");
								binaryOut.Write(Conversions.ToString(PcMeasureArray[i, j, k].HighCurrent_2) + "\t");
								binaryOut.Write(Conversions.ToString(PcMeasureArray[i, j, k].LowCurrent) + "\t");
								binaryOut.WriteLine();
								// This is only reached when the row was written, so a failed row
								// does not advance num and the next row reuses its number.
								num = checked(num + 1);
							}

							catch (Exception ex2)
							{
								ProjectData.SetProjectError(ex2);
								// A write error is reported only when CheckBoxMessage is ticked.
								// Either way the loop carries on with the next cell.
								if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
								{
									MessageBox.Show("Error writing to file " + text);
								}

								ProjectData.ClearProjectError();
							}
						}
					}
				}
				binaryOut.WriteLine();
				binaryOut.Write("Default value\t");
				// The default row comes from the extra cell [6,1,1], outside the range the loop
				// covers.
				binaryOut.Write(Conversions.ToString(PcMeasureArray[6, 1, 1].HighCurrent) + "\t");
				binaryOut.Write(Conversions.ToString(PcMeasureArray[6, 1, 1].HighCurrent_2) + "\t");
				binaryOut.Write(Conversions.ToString(PcMeasureArray[6, 1, 1].LowCurrent) + "\t");
				binaryOut.WriteLine();
				num = checked(num + 1);
				binaryOut.Write("*********************** Checksum ******************************************\r\n");
				// Conversion.Hex gives uppercase digits with no leading zeros, so the checksum is
				// written as 0x followed by the minimal hex string.
				binaryOut.Write("0x" + Conversion.Hex(ModuleDravaZo.PcCalibrationChecksum) + "\r\n");
				binaryOut.Close();
			}
		}

		/// <summary>
		/// Update repaints the text box at once, so the new status shows even while the UI thread
		/// is still busy with a long calibration step.
		/// </summary>
		public static void CalibrationStatusLineChanged(string Message)
		{
			FormCalibrationControl.Default.TextBoxCalibrationStatus.Text = Message;
			FormCalibrationControl.Default.TextBoxCalibrationStatus.Update();
		}

		public struct ResultDef
		{
			public string Range;

			public string Gain;

			public string Spann;

			public string Result_1;

			public string Result_2;

			public string Result_3;

			public string Result_4;
		}

		/// <summary>
		/// SaveCalibrationDataToFIle writes factory values from the form's text boxes, not from
		/// this struct.
		/// </summary>
		public struct FactorySettingsDef
		{
			public byte FactoryId;

			public byte ProductId;

			public byte SoftWareVer;

			public string CalibrationDate;

			public long SerialNumber;

			public byte PcNumber;
		}

		/// <summary>
		/// Of these fields, only UnderOverScale is saved from ModuleDravaZo.CustomerSetting,
		/// written as its numeric byte value. The other saved customer values come from text boxes.
		/// </summary>
		public struct CustomSettingDef
		{
			public string Tag;

			public string LowerRange;

			public string UpperRange;

			public byte UnderOverScale;

			public byte Connection;

			public int RCompensation;

			public byte RTDType;

			public string ErrorCorrectionLower;

			public string ErrorCorrectionUpper;
		}

		/// <summary>
		/// Each cell holds three readings. The saved file lists them in the order HighCurrent,
		/// HighCurrent_2, LowCurrent.
		/// </summary>
		public struct CalibrationDataDef
		{
			public int LowCurrent;

			public int HighCurrent;

			public int HighCurrent_2;
		}

		private static int[] SharpEEArea = new int[17];

		private static byte[] FactoryResetEEArea = new byte[17];

		private static byte[] SpareArea = new byte[17];

		public static int MicroPaqAnswerTimeout;

		public static byte[] MicroPAQSerialBuffer = new byte[2011];

		/// <summary>
		/// Among the controls it touches, only ButtonInitialCalibration stays enabled. The cursor
		/// and the timer are left as they were.
		/// </summary>
		private static void WaitForCommand()
		{
			FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
			FormCalibration.Default.ButtonWR_XTR_CALC.Enabled = false;
			FormCalibration.Default.ButtonWR_XTR_MEAS.Enabled = false;
			FormCalibration.Default.ButtonWR_XTR_HIGH_SECOND.Enabled = false;
			FormCalibration.Default.Button_WR_EE_SHARP.Enabled = false;
			FormCalibration.Default.TextBoxAtMinCurrent.Enabled = false;
			FormCalibration.Default.TextBoxAtMaxCurrent.Enabled = false;
			FormCalibration.Default.TextBoxATMaxCurrentSecond.Enabled = false;
		}
	}
}
