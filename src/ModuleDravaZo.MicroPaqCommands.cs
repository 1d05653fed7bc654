using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
	internal sealed partial class ModuleDravaZo
	{
		/// <summary>
		/// Factory register set (registers 4..15), the same string WriteRegToEEprom(1) writes.
		/// </summary>
		private const string DEFAULT_REGISTER = "017F04FF0303731114FC8857";

		/// <summary>
		/// Arms the answer wait after a command has been sent: empty receive buffer, status
		/// "START", and FormCommunication's activity timer, which hands over to
		/// FormMicroPAQSoft.TimerWaitAnswer (→ MicroPaqTimer) once the answer has stopped growing.
		/// </summary>
		public static void StartMicroPaqAnswer()
		{
			Array.Clear(MicroPAQSerialBuffer, 0, MicroPAQSerialBuffer.Length);
			MicroPAQSerialBufferIndex = 0;
			MicroPAQMessageReady = false;
			MicroPAQPresentActivetyCounter = 0;
			MicroPAQLastActivetyCounter = 0;
			MessageReady = false;
			Module1.CommandStatus = "START";
			FormCommunication.Default.TimerAnswerActivety.Enabled = true;
		}

		/// <summary>
		/// The answer dispatcher (FormMicroPAQSoft.TimerWaitAnswer): collects the answer up to its
		/// CR and hands it to the handler of the command that was sent. A command that ends without
		/// "ERROR" ends "DONE", except inside the custom + register + EEPROM sequence of
		/// WriteSharpAndCustomEEprom, which goes on to its next command first.
		/// </summary>
		public static void MicroPaqTimer()
		{
			if (!FormCommunication.Default.ReadMicroPaqInBuffer())
			{
				return;
			}
			FormMicroPAQSoft.Default.TimerWaitAnswer.Enabled = false;
			switch (MicroPaqCommand)
			{
				case READ_ALL_EEPROM:
					UpDateFromBuffer();
					break;
				case WRITE_ALL_EEPROM:
				case WRITE_SHARP_EEPROM:
					WriteSharpEEProm();
					break;
				case WRITE_XTR108_REGISTER:
					WriteXTR108Register();
					break;
				case WRITE_INIT_EEPROM:
					WriteInitEEProm();
					break;
				case WRITE_CUSTOM_EEPROM:
					WriteToCustomEEProm();
					break;
				case WRITE_CALIBRATION_EEPROM:
					WriteCalibrationEEpromAnswer();
					break;
				case READ_CUSTOM_EEPROM:
					ReadFromCustomEEProm();
					break;
				case WRITE_CLEAR_EEPROM:
					WriteClearEEMemory();
					break;
				case READ_INIT_EEPROM:
					ReadFromInitDataEEProm();
					break;
				case WRITE_CALIBRATION_BLOCK:
					WriteCalibrationString();
					break;
				case WRITE_CORRECTION_EEPROM:
					WriteCorrectionEEProm();
					break;
			}
			MessageReady = true;
			if (Module1.CommandStatus != "START")
			{
				Module1.WriteSharpAndCustum = "";
				FormFacoryCalibrationMicroPAQ.ShowDeviceAnswer(false);
				return;
			}
			switch (Module1.WriteSharpAndCustum)
			{
				case "FIRSTCOMMAND":
					Module1.WriteSharpAndCustum = "NEXTCOMMAND";
					FormCalibration.Default.TimerNextCommand.Enabled = true;
					return;
				case "NEXTCOMMAND":
					Module1.WriteSharpAndCustum = "LASTCOMMAND";
					FormCalibration.Default.TimerNextCommand.Enabled = true;
					return;
				case "LASTCOMMAND":
					Module1.WriteSharpAndCustum = "READY";
					break;
			}
			Module1.CommandStatus = "DONE";
			FormFacoryCalibrationMicroPAQ.ShowDeviceAnswer(true);
		}

		/// <summary>
		/// Two hex digits of the byte sum through ETX: the RS485 frame checksum.
		/// </summary>
		private static string CalculateByteChecksum(string InString)
		{
			return Module202.CalculateChecksum(InString);
		}

		/// <summary>
		/// Puts the factory register set into the register boxes and the XTR108 image.
		/// </summary>
		public static void LoadDefault()
		{
			FormCalibration f = FormCalibration.Default;
			TextBox[] boxes = { f.TextRegister_0, f.TextRegister_1, f.TextRegister_2, f.TextRegister_3, f.TextRegister_4, f.TextRegister_5, f.TextRegister_6, f.TextRegister_7, f.TextRegister_8, f.TextRegister_9, f.TextRegister_10, f.TextRegister_11, f.TextRegister_12, f.TextRegister_13, f.TextRegister_14, f.TextRegister_15 };
			string registers = "00000000" + DEFAULT_REGISTER;
			for (int n = 0; n < boxes.Length; n++)
			{
				boxes[n].Text = registers.Substring(n * 2, 2);
				SharpEEArea[n] = Convert.ToInt32(boxes[n].Text, 16);
				ModuleXTR108.MicroPAQRegister[n] = SharpEEArea[n];
			}
			UpDateUpDownBoxes();
		}

		public static void TurnOnButtons()
		{
			FormCalibration.Default.ButtonRead.Enabled = true;
			FormCalibration.Default.ButtonWriteXTR.Enabled = true;
			FormCalibration.Default.ButtonWriteEE.Enabled = true;
			FormCalibration.Default.ButtonWriteInitData.Enabled = true;
			FormCalibration.Default.ButtonInitialCalibration.Enabled = true;
		}

		/// <summary>
		/// Reads the customer area (tag, range, connection, compensation, RTD type, error
		/// correction).
		/// </summary>
		public static void ReadCustomEEprom()
		{
			SendMicroPaqCommand("READ\tEE_MEMORY\tCUSTOM", "UR00", READ_CUSTOM_EEPROM);
		}

		/// <summary>
		/// Writes the customer area built from FormCalibration's boxes (SetupCustomParameterString).
		/// </summary>
		public static void WriteCustomEEprom()
		{
			string data = SetupCustomParameterString();
			SendMicroPaqCommand("WRITE\tEE_MEMORY\tCUSTOM\t" + data, "UW00" + data, WRITE_CUSTOM_EEPROM);
		}

		public static void ClearEEMemory()
		{
			SendMicroPaqCommand("WRITE\tEE_MEMORY\tCLEAR", "EC00", WRITE_CLEAR_EEPROM);
		}

		/// <summary>
		/// Writes registers and the measured calibration table (SetupCalibrationParameterString).
		/// Nothing is sent while values are missing.
		/// </summary>
		public static void WriteCalibrationEEprom()
		{
			string data = SetupCalibrationParameterString();
			if (ParameterError)
			{
				return;
			}
			SendMicroPaqCommand("WRITE\tEE_MEMORY\tCALIBRATION\t" + data, "KW00" + data, WRITE_CALIBRATION_EEPROM);
		}

		/// <summary>
		/// Writes the calibration table read from the device back (SetupCalibrationParameterStringFromOldValue).
		/// </summary>
		public static void ReWriteCalibrationEEprom()
		{
			string data = SetupCalibrationParameterStringFromOldValue();
			if (ParameterError)
			{
				return;
			}
			SendMicroPaqCommand("WRITE\tEE_MEMORY\tCALIBRATION\t" + data, "KW00" + data, WRITE_CALIBRATION_BLOCK);
		}

		/// <summary>
		/// Transfer of the customer settings: the customer area first, then (MicroPaqTimer and
		/// TimerStartNextCommand) the XTR108 registers for the new range, then those registers into
		/// the EEPROM. Module1.WriteSharpAndCustum ends "READY".
		/// </summary>
		public static void WriteSharpAndCustomEEprom()
		{
			Module1.WriteSharpAndCustum = "FIRSTCOMMAND";
			WriteCustomEEprom();
		}

		/// <summary>
		/// Sends "MICROPAQSOFT\t" + spi over SPI, or STX rs485 ETX checksum over RS485, and arms the
		/// answer wait for command.
		/// </summary>
		private static void SendMicroPaqCommand(string spi, string rs485, int command)
		{
			switch (TypeOf201)
			{
				case "SPI":
					FormCommunication.Default.OpenDravaZoPortComport("MICROPAQSOFT\t" + spi);
					break;
				case "RS485":
					string text = Strings.Chr(ModuleFormParameter.STX) + rs485 + Strings.Chr(ModuleFormParameter.ETX);
					FormCommunication.Default.OpenDravaZoPortComport(text + CalculateByteChecksum(text) + "\t");
					break;
				default:
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						MessageBox.Show("Fatal Error in WriteToDevice");
					}
					return;
			}
			MicroPaqCommand = command;
			StartMicroPaqAnswer();
		}
	}
}
