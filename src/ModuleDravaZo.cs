/*
 * Loads persisted calibration settings from the current user's registry into the shared
 * FactorySettings and CustomerSetting structs and onto the calibration form, and builds the
 * requests that read or write the transmitter's memory and registers. The transport is chosen by
 * TypeOf201. "SPI" gets tab-separated text commands. "RS485" gets a payload framed between STX and
 * ETX, followed by a checksum from CalculateByteChecksum and a tab. Each request goes out through
 * FormCommunication.OpenDravaZoPortComport, and then the sender stores a command code in
 * MicroPaqCommand and calls StartMicroPaqAnswer, so answer handling knows which request is
 * pending. ReadRegister fills MyDate, PcNumber, SoftWareVersion and the form boxes that
 * WriteInitToEEprom later concatenates.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace MineTra
{
	[StandardModule]
	internal sealed partial class ModuleDravaZo
	{
		/// <summary>
		/// Memory layout offsets. The five RANGE_n_ADDRESS values step by BASE_SIZE: 48, 48+72=120,
		/// 192, 264 and 336. NEXT_FREE_X (408) is 336+72, the position just past the fifth block.
		/// </summary>
		private const int SHARP_ADDRESS = 0;

		private const int BASE_SIZE = 72;

		private const int RANGE_1_ADDRESS = 48;

		private const int RANGE_2_ADDRESS = 120;

		private const int RANGE_3_ADDRESS = 192;

		private const int RANGE_4_ADDRESS = 264;

		private const int RANGE_5_ADDRESS = 336;

		private const int NEXT_FREE_X = 408;

		/// <summary>
		/// CUSTOM_ADDRESS and TAG_ADDRESS share 448, so the tag opens the custom block. The custom
		/// fields run up to NEXT_FREE_CUSTOM (479), one before FACTORY_ADDRESS (480).
		/// </summary>
		private const int CUSTOM_ADDRESS = 448;

		private const int TAG_ADDRESS = 448;

		private const int LOWER_RANGE_ADDRESS = 464;

		private const int HIGER_RANGE_ADDRESS = 468;

		private const int UNDER_OVER_SCALE = 472;

		private const int CONNECTION = 476;

		private const int R_COMPENSATION = 477;

		private const int RTD_TYPE = 478;

		private const int NEXT_FREE_CUSTOM = 479;

		private const int FACTORY_ADDRESS = 480;

		private const int FACTORY_ID = 480;

		private const int PRODUCT_ID = 482;

		private const int SOFTWARE_ID = 484;

		/// <summary>
		/// CALIBRATION_DATE (486) to SERIAL_NUMBER (492) spans six positions, and SERIAL_NUMBER to
		/// NEXT_FREE_FACTORY (498) spans another six.
		/// </summary>
		private const int CALIBRATION_DATE = 486;

		private const int SERIAL_NUMBER = 492;

		private const int NEXT_FREE_FACTORY = 498;

		/// <summary>
		/// Request codes stored in MicroPaqCommand. Among the senders shown, ReadFromDevice uses 1,
		/// WriteToDevice 2, UpDateXTR108Register 6, WriteRegToEEprom 7, WriteInitToEEprom 8,
		/// WriteOnePointRegToEEprom 10, ReadInitFromEEprom 13 and WriteCorrectionRegToEEprom 15.
		/// </summary>
		public const int READ_ALL_EEPROM = 1;

		public const int WRITE_ALL_EEPROM = 2;

		public const int READ_SECTOR_EEPROM = 3;

		public const int WRITE_SECTOR_EEPROM = 4;

		public const int READ_XTR108_REGISTER = 5;

		public const int WRITE_XTR108_REGISTER = 6;

		public const int WRITE_SHARP_EEPROM = 7;

		public const int WRITE_INIT_EEPROM = 8;

		public const int WRITE_CUSTOM_EEPROM = 9;

		public const int WRITE_CALIBRATION_EEPROM = 10;

		public const int READ_CUSTOM_EEPROM = 11;

		public const int WRITE_CLEAR_EEPROM = 12;

		public const int READ_INIT_EEPROM = 13;

		public const int WRITE_CALIBRATION_BLOCK = 14;

		public const int WRITE_CORRECTION_EEPROM = 15;

		/// <summary>
		/// WAIT_FOR_READ_EE_PROM has the same value, 10, as the public WRITE_CALIBRATION_EEPROM, so
		/// the two sets of codes must not be compared with each other.
		/// </summary>
		private const int WAIT_FOR_READ_EE_PROM = 10;

		private const int WAIT_FOR_WRITE_XTR108_REGISTER = 20;

		private const int WAIT_FOR_WRITE_XTR108_REGISTER_2 = 30;

		private const int WAIT_FOR_WRITE_XTR108_REGISTER_3 = 40;

		private const int WAIT_FOR_WRITE_EE_SHARP = 50;

		private const int TIMER_COMMAND_ERROR = 999;

		/// <summary>
		/// Holds the RS485 register frame from UpDateXTR108Register, with the trailing tab trimmed
		/// off.
		/// </summary>
		private static string Test_XTR;

		/// <summary>
		/// Holds the last full RS485 EEPROM frame, tab included, built by the register, one point
		/// and correction writers.
		/// </summary>
		private static string Test_EE;

		/// <summary>
		/// Loaded from the "ExtraTime" registry value by ReadRegister. It defaults to 0.
		/// </summary>
		private static int ExtraTime;

		public static int LastCharInInBuffer;

		public static int RangeIndex;

		public static int GainIndex;

		public static int SpannIndex;

		public static int PcRangeIndex;

		public static int PcGainIndex;

		public static int PcSpannIndex;

		public static int CustomSpann;

		public static int MyHighBaseSpann;

		public static float MyErrorCorrectionFactor;

		public static int CustomTemp;

		public static float MyOffsetZero;

		public static float MyOffsetIref;

		public static int OffsetInSpann;

		public static int MyStartIref;

		public static int MyStartZero;

		public static int MyZero;

		public static int MyIref;

		public static int MyZeroSave;

		public static int MyIrefSave;

		public static string MyDate;

		public static string SoftWareVersion;

		public static string PcNumber;

		public static int MaxLimit;

		public static int MinLimit;

		public static string MyComPort;

		public static string MySerialNumberFile;

		public static ulong PcCalibrationChecksum;

		public static ModuleDravaZo.CalibrationDataDef PresentMeasure;

		public static ModuleDravaZo.CalibrationDataDef MyTestValue;

		public static ModuleDravaZo.CustomSettingDef CustomerSetting;

		public static ModuleDravaZo.FactorySettingsDef FactorySettings;

		/// <summary>
		/// Set by ReadRegister to the full key path. This starts with Registry.CurrentUser.Name,
		/// the text "HKEY_CURRENT_USER", which is the form Registry.GetValue and SetValue take.
		/// </summary>
		public static string RegisterPath;

		public static int MicroPAQPresentActivetyCounter;

		public static int MicroPAQLastActivetyCounter;

		public static bool MicroPAQMessageReady;

		/// <summary>
		/// The code of the request in flight. Every sender sets it just before StartMicroPaqAnswer,
		/// so the answer is interpreted against the latest request.
		/// </summary>
		public static int MicroPaqCommand;

		public static bool MicroPaqCommandStatus;

		public static int MicroPAQSerialBufferIndex;

		public static bool MessageReady;

		public static int TimerCommandCounter;

		public static int TimerCommandMode;


		/// <summary>
		/// Sends the "OFF USB" text command before hiding the form. Only the form is hidden here;
		/// no other state is reset.
		/// </summary>
		public static void EndMicroSoft()
		{
			FormCommunication.Default.SendCommand("OFF USB");
			FormMicroPAQSoft.Default.Hide();
		}

		/// <summary>
		/// Reads the settings, creating defaults on first use, then copies them into the structs
		/// and the calibration form. It then fixes the calibration date and locks the factory-only
		/// boxes.
		/// </summary>
		public static void ReadRegister()
		{
			string name = Registry.CurrentUser.Name + "\\Software\\Symeza\\";
			string text = "\\201_CalibrationParameters";
			string text2 = text + "\\201";
			string value = name + text2;
			ModuleDravaZo.RegisterPath = value;
			// The defaults branch runs while FirstTime is missing: the key alone may already exist
			// (other forms store values in it) without the values the else branch reads.
			if (Registry.GetValue(name + text2, "FirstTime", null) == null)
			{
				Registry.CurrentUser.CreateSubKey(name + text2);
				// From here on name holds the same full path as value, so both branches read the
				// same key.
				name = name + text2;
				Registry.SetValue(name, "ManufactoryID", ModuleDravaZo.FACTORY);
				Registry.SetValue(name, "MicroPaqProductId", 4);
				Registry.SetValue(name, "MicroPaqSOFTVer", 6);
				Registry.SetValue(name, "MicroPaqLastSerialNumber", "1");
				Registry.SetValue(name, "MicroPaqUpperRange", "373");
				Registry.SetValue(name, "MicroPaqLowerRange", "273");
				Registry.SetValue(name, "Tag", "Factory Tag");
				Registry.SetValue(name, "Under_OverScale", "255");
				Registry.SetValue(name, "Connection", "3");
				Registry.SetValue(name, "RCompensation", "0000");
				Registry.SetValue(name, "RTDType", "1");
				// Writing FirstTime is what routes every later call to the else branch.
				Registry.SetValue(name, "FirstTime", "Second");
				Registry.SetValue(name, "PcNumber", "0");
				Registry.SetValue(name, "ExtraTime", "0");
				Registry.SetValue(name, "MaxLimit", "20020");
				Registry.SetValue(name, "MinLimit", "19980");
				Registry.SetValue(name, "MyComPort", "Select comport");
				// Reads back what was just written, so the structs get the defaults above.
				// ErrorCorrectionLower, ErrorCorrectionUpper and MySerialNumberFile are never
				// written here and come from their GetValue defaults unless already stored.
				ModuleDravaZo.FactorySettings.FactoryId = Convert.ToByte(Registry.GetValue(name, "ManufactoryID", ModuleDravaZo.FACTORY));
				ModuleDravaZo.FactorySettings.ProductId = Convert.ToByte(Registry.GetValue(name, "MicroPaqProductId", 4));
				ModuleDravaZo.FactorySettings.SoftWareVer = Convert.ToByte(Registry.GetValue(name, "MicroPaqSOFTVer", 6));
				ModuleDravaZo.FactorySettings.SerialNumber = Convert.ToInt32(Registry.GetValue(name, "MicroPaqLastSerialNumber", "0"));
				ModuleDravaZo.FactorySettings.PcNumber = Convert.ToByte(Registry.GetValue(name, "PcNumber", "0"));
				ModuleDravaZo.CustomerSetting.Tag = Registry.GetValue(name, "Tag", "Factory Tag").ToString();
				ModuleDravaZo.CustomerSetting.LowerRange = Registry.GetValue(name, "MicroPaqLowerRange", "273").ToString();
				ModuleDravaZo.CustomerSetting.UpperRange = Registry.GetValue(name, "MicroPaqUpperRange", "373").ToString();
				ModuleDravaZo.CustomerSetting.UnderOverScale = Convert.ToByte(Registry.GetValue(name, "Under_OverScale", "255"));
				ModuleDravaZo.CustomerSetting.Connection = Convert.ToByte(Registry.GetValue(name, "Connection", "3"));
				ModuleDravaZo.CustomerSetting.RCompensation = Convert.ToInt32(Registry.GetValue(name, "RCompensation", "0000"));
				ModuleDravaZo.CustomerSetting.RTDType = Convert.ToByte(Registry.GetValue(name, "RTDType", "1"));
				ModuleDravaZo.CustomerSetting.ErrorCorrectionLower = Registry.GetValue(name, "ErrorCorrectionLower", "0.00").ToString();
				ModuleDravaZo.CustomerSetting.ErrorCorrectionUpper = Registry.GetValue(name, "ErrorCorrectionUpper", "0.00").ToString();
				ModuleDravaZo.ExtraTime = Convert.ToInt32(Registry.GetValue(name, "ExtraTime", "0"));
				ModuleDravaZo.MaxLimit = Convert.ToInt32(Registry.GetValue(name, "MaxLimit", "20020"));
				ModuleDravaZo.MinLimit = Convert.ToInt32(Registry.GetValue(name, "MinLimit", "19980"));
				ModuleDravaZo.MyComPort = Registry.GetValue(name, "MyComPort", "Select comport").ToString();
				ModuleDravaZo.MySerialNumberFile = Registry.GetValue(name, "MySerialNumberFile", "Select file").ToString();
			}
			else
			{
				// ManufactoryID, MicroPaqProductId and MicroPaqSOFTVer are forced: any stored
				// value other than FACTORY, 4 or 6 is overwritten and read back, so these three
				// always end up at those constants. Convert.ToByte throws OverflowException for
				// stored numbers outside 0 to 255.
				ModuleDravaZo.FactorySettings.FactoryId = Convert.ToByte(Registry.GetValue(value, "ManufactoryID", ModuleDravaZo.FACTORY));
				if (ModuleDravaZo.FactorySettings.FactoryId != ModuleDravaZo.FACTORY)
				{
					Registry.SetValue(value, "ManufactoryID", ModuleDravaZo.FACTORY);
					ModuleDravaZo.FactorySettings.FactoryId = Convert.ToByte(Registry.GetValue(value, "ManufactoryID", ModuleDravaZo.FACTORY));
				}
				ModuleDravaZo.FactorySettings.ProductId = Convert.ToByte(Registry.GetValue(value, "MicroPaqProductId", 4));
				if (ModuleDravaZo.FactorySettings.ProductId != 4)
				{
					Registry.SetValue(value, "MicroPaqProductId", 4);
					ModuleDravaZo.FactorySettings.ProductId = Convert.ToByte(Registry.GetValue(value, "MicroPaqProductId", 4));
				}
				ModuleDravaZo.FactorySettings.SoftWareVer = Convert.ToByte(Registry.GetValue(value, "MicroPaqSOFTVer", 6));
				if (ModuleDravaZo.FactorySettings.SoftWareVer != 6)
				{
					Registry.SetValue(value, "MicroPaqSOFTVer", 6);
					ModuleDravaZo.FactorySettings.SoftWareVer = Convert.ToByte(Registry.GetValue(value, "MicroPaqSOFTVer", 6));
				}
				ModuleDravaZo.FactorySettings.SerialNumber = Convert.ToInt32(Registry.GetValue(value, "MicroPaqLastSerialNumber", "FFFF"));
				// The remaining values are taken as stored, with the same defaults the first-time
				// branch writes.
				ModuleDravaZo.FactorySettings.PcNumber = Convert.ToByte(Registry.GetValue(value, "PcNumber", "0"));
				ModuleDravaZo.CustomerSetting.Tag = Registry.GetValue(value, "Tag", "Factory Tag").ToString();
				ModuleDravaZo.CustomerSetting.LowerRange = Registry.GetValue(value, "MicroPaqLowerRange", "273").ToString();
				ModuleDravaZo.CustomerSetting.UpperRange = Registry.GetValue(value, "MicroPaqUpperRange", "373").ToString();
				ModuleDravaZo.CustomerSetting.UnderOverScale = Convert.ToByte(Registry.GetValue(value, "Under_OverScale", "255"));
				ModuleDravaZo.CustomerSetting.Connection = Convert.ToByte(Registry.GetValue(value, "Connection", "3"));
				ModuleDravaZo.CustomerSetting.RCompensation = Convert.ToInt32(Registry.GetValue(value, "RCompensation", "0000"));
				ModuleDravaZo.CustomerSetting.RTDType = Convert.ToByte(Registry.GetValue(value, "RTDType", "1"));
				ModuleDravaZo.CustomerSetting.ErrorCorrectionLower = Registry.GetValue(value, "ErrorCorrectionLower", "0.00").ToString();
				ModuleDravaZo.CustomerSetting.ErrorCorrectionUpper = Registry.GetValue(value, "ErrorCorrectionUpper", "0.00").ToString();
				ModuleDravaZo.ExtraTime = Convert.ToInt32(Registry.GetValue(value, "ExtraTime", "0"));
				ModuleDravaZo.MaxLimit = Convert.ToInt32(Registry.GetValue(value, "MaxLimit", "20020"));
				ModuleDravaZo.MinLimit = Convert.ToInt32(Registry.GetValue(value, "MinLimit", "19980"));
				ModuleDravaZo.MyComPort = Registry.GetValue(value, "MyComPort", "Select comport").ToString();
				ModuleDravaZo.MySerialNumberFile = Registry.GetValue(value, "MySerialNumberFile", "Select file").ToString();
			}
			// Shows each range plus 0.15. The default "273" gives 273.15. Conversion.Str puts a
			// leading space before non-negative numbers, so the box reads " 273.15". double.Parse
			// throws if the stored text is not a number in the current culture.
			FormCalibration.Default.TextBoxMinTemp.Text = Conversion.Str(double.Parse(ModuleDravaZo.CustomerSetting.LowerRange) + 0.15);
			FormCalibration.Default.TextBoxMaxTemp.Text = Conversion.Str(double.Parse(ModuleDravaZo.CustomerSetting.UpperRange) + 0.15);
			FormCalibration.Default.TextBoxFactoryId.Text = ModuleDravaZo.FactorySettings.FactoryId.ToString();
			FormCalibration.Default.TextBoxProductId.Text = "";
			string text3 = ModuleDravaZo.FactorySettings.ProductId.ToString();
			// Left-pads to two digits: ProductId 4 gives "0".Substring-style padding "0" + "4" =
			// "04". A three-digit value makes 2 - Length negative, and Substring throws
			// ArgumentOutOfRangeException.
			FormCalibration.Default.TextBoxProductId.Text = "00".Substring(0, 2 - text3.Length) + text3;
			FormCalibration.Default.TextBoxSoftWare.Text = "";
			text3 = ModuleDravaZo.FactorySettings.SoftWareVer.ToString();
			FormCalibration.Default.TextBoxSoftWare.Text = "00".Substring(0, 2 - text3.Length) + text3;
			// The padded text, for example "06", is what WriteInitToEEprom case 2 concatenates,
			// not the raw byte.
			ModuleDravaZo.SoftWareVersion = FormCalibration.Default.TextBoxSoftWare.Text;
			FormCalibration.Default.TextBoxSerialNumber.Text = "";
			text3 = ModuleDravaZo.FactorySettings.SerialNumber.ToString();
			// Pads to six digits: serial 1 gives "000001". Seven or more digits make Substring
			// throw.
			FormCalibration.Default.TextBoxSerialNumber.Text = "000000".Substring(0, 6 - text3.Length) + text3;
			FormCalibration.Default.TextBoxPcNumber.Text = "";
			text3 = ModuleDravaZo.FactorySettings.PcNumber.ToString();
			FormCalibration.Default.TextBoxPcNumber.Text = "00".Substring(0, 2 - text3.Length) + text3;
			// PcNumber keeps the padded form, "00" for the default 0, for the init payload.
			ModuleDravaZo.PcNumber = FormCalibration.Default.TextBoxPcNumber.Text;
			FormCalibration.Default.TextBoxTag.Text = ModuleDravaZo.CustomerSetting.Tag.ToString();
			FormCalibration.Default.TextBoxUpperRange.Text = ModuleDravaZo.CustomerSetting.UpperRange.ToString();
			FormCalibration.Default.TextBoxLowerRange.Text = ModuleDravaZo.CustomerSetting.LowerRange.ToString();
			FormCalibration.Default.TextBoxConnection.Text = ModuleDravaZo.CustomerSetting.Connection.ToString();
			FormCalibration.Default.TextBoxRCompensation.Text = ModuleDravaZo.CustomerSetting.RCompensation.ToString();
			FormCalibration.Default.TextBoxRTDType.Text = ModuleDravaZo.CustomerSetting.RTDType.ToString();
			FormCalibration.Default.TextBoxErrorCorrectionLower.Text = ModuleDravaZo.CustomerSetting.ErrorCorrectionLower;
			FormCalibration.Default.TextBoxErrorCorrectionUpper.Text = ModuleDravaZo.CustomerSetting.ErrorCorrectionUpper;
			FormCalibration.Default.TextBoxSensorBrak.Text = "1";
			// A yyMMdd stamp is always six characters. It is fixed when the settings are loaded
			// and reused as the calibration date.
			ModuleDravaZo.MyDate = Strings.Format(DateTime.Now, "yyMMdd");
			FormCalibration.Default.TextBoxCalibrationDate.Text = ModuleDravaZo.MyDate;
			Strings.Format(DateTime.Now, "HH:mm:ss");
			// Keeps the factory calibration form's serial in step with the padded serial shown
			// here.
			FormFacoryCalibrationMicroPAQ.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text;
			LoadDefault();
			// PC number, date and serial come from the registry and the clock, so editing them and
			// the factory update button are turned off after loading.
			FormCalibration.Default.TextBoxPcNumber.Enabled = false;
			FormCalibration.Default.TextBoxCalibrationDate.Enabled = false;
			FormCalibration.Default.TextBoxSerialNumber.Enabled = false;
			FormCalibration.Default.ButtonUpDateFactoryData.Enabled = false;
		}

		/// <summary>
		/// Asks for the whole memory with code 1. On RS485 the trailer after ETX is the fixed text
		/// "EB" plus a tab, not a CalculateByteChecksum result. A null or unrecognised TypeOf201
		/// sends nothing and only shows a message when the message check box is ticked.
		/// </summary>
		public static void ReadFromDevice()
		{
			string typeOf = ModuleDravaZo.TypeOf201;
			string a;
			if ((a = typeOf) != null)
			{
				if (a != "SPI")
				{
					if (a == "RS485")
					{
						FormCommunication.Default.LabelBufferSize.Text = "";
						FormCommunication.Default.OpenDravaZoPortComport(string.Concat(new object[]
						{
							Strings.Chr(ModuleFormParameter.STX),
							"EA00",
							Strings.Chr(ModuleFormParameter.ETX),
							"EB\t"
						}));
						ModuleDravaZo.MicroPaqCommand = 1;
						StartMicroPaqAnswer();
						return;
					}
				}
				else
				{
					FormCommunication.Default.LabelBufferSize.Text = "";
					FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tREAD\tEE_MEMORY\tALL");
					ModuleDravaZo.MicroPaqCommand = 1;
					StartMicroPaqAnswer();
					return;
				}
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked && FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in ReadFromDevice");
			}
		}

		/// <summary>
		/// Writes the whole memory only over SPI, with code 2. On RS485 nothing is sent and, if
		/// messages are enabled, a notice is shown.
		/// </summary>
		public static void WriteToDevice()
		{
			string typeOf = ModuleDravaZo.TypeOf201;
			if (typeOf == "SPI")
			{
				FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tWRITE\tEE_MEMORY\tALL");
				ModuleDravaZo.MicroPaqCommand = 2;
				StartMicroPaqAnswer();
				return;
			}
			if (typeOf == "RS485")
			{
				if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
				{
					MessageBox.Show("NO RS485 communication / WriteToDevice");
				}
				return;
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in WriteToDevice");
			}
		}

		/// <summary>
		/// Sends a register string to the transmitter with code 6. Nothing is sent if
		/// ModuleXTR108.Set_resistors returns false; TimerNextCommand is then disabled so no
		/// further step is scheduled from it.
		/// </summary>
		public static void UpDateXTR108Register(int UseRegister)
		{
			string text = null;
			text = String.Empty;
			if (!ModuleXTR108.Set_resistors())
			{
				FormCalibration.Default.TimerNextCommand.Enabled = false;
				if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
				{
					MessageBox.Show(My.Resources.Resources.TransmitterLocked);
				}
				return;
			}
			// 0 builds the string from the settings, 1 from the global register values and 2 from
			// the new custom range. Any other value leaves text empty.
			int num = UseRegister;
			switch (num)
			{
			case 0:
				text = SetupRegisterString();
				break;
			case 1:
				text = SetupFromGlobalRegisterString();
				break;
			case 2:
				text = SetupNewCustumRange();
				break;
			}
			// The form shows the string before the transport is checked, so it is updated even
			// when nothing is sent.
			UpDateFormXTRRegister(text);
			string typeOf = ModuleDravaZo.TypeOf201;
			if (typeOf == "SPI")
			{
				// Only the SPI path rejects an empty string. The RS485 path frames whatever text
				// holds.
				if (string.IsNullOrEmpty(text))
				{
					FormCalibration.Default.TimerNextCommand.Enabled = false;
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Internal Error Sendregister is empthy from SetupNewCustumRange");
					}
					return;
				}
				FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tWRITE\tREGISTER\tALL\t" + text);
				ModuleDravaZo.MicroPaqCommand = 6;
				StartMicroPaqAnswer();
				return;
			}
			if (typeOf == "RS485")
			{
				// The checksum covers STX, the "XW" command, the payload and ETX. It is then
				// appended after ETX and followed by a tab.
				string text2 = string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"XW",
					text,
					Strings.Chr(ModuleFormParameter.ETX)
				});
				string text3 = CalculateByteChecksum(text2);
				string text4;
				text4 = string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"XW",
					text,
					Strings.Chr(ModuleFormParameter.ETX),
					text3,
					"\t"
				});
				// Trim removes the trailing tab, so Test_XTR keeps the frame without it. The
				// string actually sent is rebuilt with the tab.
				text4 = text4.Trim();
				ModuleDravaZo.Test_XTR = text4;
				FormCommunication.Default.OpenDravaZoPortComport(string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"XW",
					text,
					Strings.Chr(ModuleFormParameter.ETX),
					text3,
					"\t"
				}));
				ModuleDravaZo.MicroPaqCommand = 6;
				StartMicroPaqAnswer();
				return;
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in WriteToDevice");
			}
		}

		/// <summary>
		/// Writes a register string into memory sector 0 with code 7. Case 1 uses a fixed string
		/// instead of computing one, and any value other than 0, 1 or 2 leaves text empty.
		/// </summary>
		public static void WriteRegToEEprom(int UserRegister)
		{
			string text = null;
			text = "";
			int num = UserRegister;
			switch (num)
			{
			case 0:
				text = "";
				text = SetupRegisterString();
				break;
			case 1:
				text = "017F04FF0303731114FC8857";
				break;
			case 2:
				text = SetupNewCustumRange();
				break;
			}
			UpDateFormXTRRegister(text);
			string typeOf = ModuleDravaZo.TypeOf201;
			if (typeOf == "SPI")
			{
				// An empty string stops TimerNextCommand and returns without sending, on the SPI
				// path only.
				if (string.IsNullOrEmpty(text))
				{
					FormCalibration.Default.TimerNextCommand.Enabled = false;
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Internal Error Sendregister is empthy from WriteRegToEEprom");
					}
					return;
				}
				FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tWRITE\tEE_MEMORY\tSECTOR\t0\t" + text);
				ModuleDravaZo.MicroPaqCommand = 7;
				StartMicroPaqAnswer();
				return;
			}
			if (typeOf == "RS485")
			{
				// The RS485 write command "EW00" carries eight '0' characters ahead of the
				// register string. A 24-character string becomes 32 characters.
				text = "00000000" + text;
				string text2 = string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"EW00",
					text,
					Strings.Chr(ModuleFormParameter.ETX)
				});
				string text3 = CalculateByteChecksum(text2);
				string text4;
				// The checksum covers the whole frame up to ETX. The full frame, tab included, is
				// kept in Test_EE.
				text4 = text2 + text3 + "\t";
				ModuleDravaZo.Test_EE = text4;
				FormCommunication.Default.OpenDravaZoPortComport(text4);
				ModuleDravaZo.MicroPaqCommand = 7;
				StartMicroPaqAnswer();
				return;
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in WriteToDevice");
			}
		}

		/// <summary>
		/// Same as WriteRegToEEprom with settings-based registers. On RS485 the padded string is
		/// sent twice. It is the one point calibration's EEPROM write, so its answer is taken as the
		/// full calibration's (WriteCalibrationEEpromAnswer: the report's serial number, the next
		/// serial number after a new device).
		/// </summary>
		public static void WriteOnePointRegToEEprom()
		{
			string text = null;
			text = "";
			// The source is always the settings-based string. Only the SPI path checks that it is
			// non-empty.
			text = SetupRegisterString();
			string typeOf = ModuleDravaZo.TypeOf201;
			if (typeOf == "SPI")
			{
				if (string.IsNullOrEmpty(text))
				{
					FormCalibration.Default.TimerNextCommand.Enabled = false;
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						Interaction.MsgBox("Internal Error Sendregister is empthy from WriteRegToEEprom", MsgBoxStyle.OkOnly, null);
					}
					return;
				}
				FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tWRITE\tEE_MEMORY\tSECTOR\t0\t" + text);
				ModuleDravaZo.MicroPaqCommand = WRITE_CALIBRATION_EEPROM;
				StartMicroPaqAnswer();
				return;
			}
			if (typeOf == "RS485")
			{
				text = "00000000" + text;
				// With an N-character register string, the padding makes 8+N characters and the
				// doubling makes 16+2N. A 24-character string ends up as 64.
				text = text + text;
				string text2 = string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"EW00",
					text,
					Strings.Chr(ModuleFormParameter.ETX)
				});
				string text3 = CalculateByteChecksum(text2);
				string text4;
				text4 = text2 + text3 + "\t";
				ModuleDravaZo.Test_EE = text4;
				FormCommunication.Default.OpenDravaZoPortComport(text4);
				ModuleDravaZo.MicroPaqCommand = WRITE_CALIBRATION_EEPROM;
				StartMicroPaqAnswer();
				return;
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				Interaction.MsgBox("Fatal Error in WriteToDevice", MsgBoxStyle.OkOnly, null);
			}
		}

		/// <summary>
		/// Only RS485 is handled. The payload is always rebuilt below, so UserRegister does not
		/// change what is sent. SPI and unknown transports only show the message.
		/// </summary>
		public static void WriteCorrectionRegToEEprom(int UserRegister)
		{
			string text = null;
			text = "";
			int num = UserRegister;
			if (num == 0)
			{
				text = "";
			}
			string typeOf = ModuleDravaZo.TypeOf201;
			string a;
			if ((a = typeOf) != null && a == "RS485")
			{
				// PCorrection is set to "FF" before the payload is built, so the sent P field is
				// always "FF". The payload is "01", then the ICorrection text, then "FF".
				FormCalibration.Default.TextBoxPCorrection.Text = "FF";
				// "EW01" addresses a different location than the "EW00" used by the register
				// writes.
				text = "01" + FormCalibration.Default.TextBoxICorrection.Text + FormCalibration.Default.TextBoxPCorrection.Text;
				string text2 = string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"EW01",
					text,
					Strings.Chr(ModuleFormParameter.ETX)
				});
				string text3 = CalculateByteChecksum(text2);
				string text4;
				text4 = text2 + text3 + "\t";
				ModuleDravaZo.Test_EE = text4;
				FormCommunication.Default.OpenDravaZoPortComport(text4);
				ModuleDravaZo.MicroPaqCommand = 15;
				StartMicroPaqAnswer();
				return;
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in WriteToDevice");
			}
		}

		/// <summary>
		/// Writes the init sector with code 8: sector 1 over SPI, "SW1E" over RS485. Any value
		/// other than 0 to 4 sends an empty payload.
		/// </summary>
		public static void WriteInitToEEprom(int UserRegister)
		{
			string text = null;
			text = "";
			int num = UserRegister;
			switch (num)
			{
			case 0:
				text = "";
				text = SetupInitParameterString();
				break;
			case 1:
				text = "";
				text = "85010107030700006700";
				break;
			// Concatenates the factory fields as displayed. For example, "04" + "06" + a
			// six-character date + "000001" + "00" is 18 characters, with the FactoryId text in
			// front and PRODUCT_NAME at the end.
			case 2:
			{
				text = "";
				string[] array = new string[7];
				array[0] = FormCalibration.Default.TextBoxFactoryId.Text;
				array[1] = FormCalibration.Default.TextBoxProductId.Text;
				array[2] = ModuleDravaZo.SoftWareVersion;
				array[3] = ModuleDravaZo.MyDate;
				array[4] = FormCalibration.Default.TextBoxSerialNumber.Text;
				array[5] = ModuleDravaZo.PcNumber;
				array[6] = ModuleDravaZo.PRODUCT_NAME;
				text = string.Concat(array);
				FormFacoryCalibrationMicroPAQ.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text;
				break;
			}
			case 3:
				text = "";
				text = "FFFFFFFFFFFFFFFFFFFF";
				break;
			case 4:
				text = "";
				text = UpDateInitParameterString();
				break;
			}
			string typeOf = ModuleDravaZo.TypeOf201;
			if (typeOf == "SPI")
			{
				FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tWRITE\tEE_MEMORY\tSECTOR\t1\t" + text);
				ModuleDravaZo.MicroPaqCommand = 8;
				StartMicroPaqAnswer();
				return;
			}
			if (typeOf == "RS485")
			{
				// Pads with 'F' to exactly 31 characters: case 1's 20-character string gets 11
				// more. A payload already longer than 31 makes Substring throw
				// ArgumentOutOfRangeException before anything is sent.
				text = text + "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF".Substring(0, 31 - text.Length);
				string text2 = string.Concat(new object[]
				{
					Strings.Chr(ModuleFormParameter.STX),
					"SW1E",
					text,
					Strings.Chr(ModuleFormParameter.ETX)
				});
				string text3 = CalculateByteChecksum(text2);
				string text4;
				text4 = text2 + text3 + "\t";
				FormCommunication.Default.OpenDravaZoPortComport(text4);
				ModuleDravaZo.MicroPaqCommand = 8;
				StartMicroPaqAnswer();
				return;
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in WriteToDevice");
			}
		}

		/// <summary>
		/// Reads back the init sector with code 13: sector 1 over SPI, or a framed "SR1E" with a
		/// computed checksum over RS485. Other transports send nothing.
		/// </summary>
		public static void ReadInitFromEEprom()
		{
			string typeOf = ModuleDravaZo.TypeOf201;
			string a;
			if ((a = typeOf) != null)
			{
				if (!(a == "SPI"))
				{
					if (a == "RS485")
					{
						string text = string.Concat(new object[]
						{
							Strings.Chr(ModuleFormParameter.STX),
							"SR1E",
							Strings.Chr(ModuleFormParameter.ETX)
						});
						string text2 = CalculateByteChecksum(text);
						string text3 = text + text2 + "\t";
						FormCommunication.Default.OpenDravaZoPortComport(text3);
						ModuleDravaZo.MicroPaqCommand = 13;
						StartMicroPaqAnswer();
						return;
					}
				}
				else
				{
					FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\tREAD\tEE_MEMORY\tSECTOR\t1");
					ModuleDravaZo.MicroPaqCommand = 13;
					StartMicroPaqAnswer();
					return;
				}
			}
			if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
			{
				MessageBox.Show("Fatal Error in WriteToDevice");
			}
		}
	}
}
