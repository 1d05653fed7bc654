/*
 * Builds and displays a framed command from the FormMCC text boxes. ReCalculateCommandChecksum
 * adds up the frame's bytes, keeps the low byte and writes it as hex into the checksum box. It
 * then calls BuildCommandString so the displayed frame picks up the new checksum. ResetAllButtons
 * re-enables the command buttons on FormMCC and FormParameter.
 */
using System;
using Microsoft.VisualBasic;
namespace MineTra
{
	internal sealed class ModuleMCC
	{
		public static void ReCalculateCommandChecksum()
		{
			int EMSum = 0;
			// Nothing is recalculated unless mode and type both have text; otherwise the checksum
			// box and label keep their old values.
			if ((Strings.Len(FormMCC.Default.TextBox_Command_Mode.Text) > 0) && (Strings.Len(FormMCC.Default.TextBox_Command_Type.Text) > 0))
			{
				EMSum = ModuleFormParameter.STX;
				// Sum field seperators
				EMSum = EMSum + Strings.Asc(FormMCC.Default.TextBox_Command_Mode.Text);
				EMSum = EMSum + ModuleFormParameter.COMMAND_SEP;
				if (Strings.Len(FormMCC.Default.TextBox_Command_Type.Text) > 0)
				{
					EMSum = EMSum + ChecksumFromString(FormMCC.Default.TextBox_Command_Type.Text);
				}
				EMSum = EMSum + ModuleFormParameter.DATA_FIELD_SEP;
				if (Strings.Len(FormMCC.Default.TextBox_Command_String.Text) > 0)
				{
					EMSum = EMSum + ChecksumFromString(FormMCC.Default.TextBox_Command_String.Text);
				}
				EMSum = EMSum + ModuleFormParameter.ETX;
				// Keeps the low 8 bits, so a total of 0x1A3 becomes 0xA3.
				EMSum = EMSum & 0xFF;
				FormMCC.Default.TextBox_Command_Checksum.Text = ModuleFormParameter.AscIIHexString("Byte", EMSum);
				// Must follow the checksum assignment, because BuildCommandString reads the
				// checksum box.
				BuildCommandString();
			}
		}
		public static int IMON_PROMPT_SEP = 32;
		/// <summary>
		/// Returns the unmasked sum of character codes; an empty string gives 0.
		/// </summary>
		public static int ChecksumFromString(string InString)
		{
			int ReturnChecksum = 0;
			int Total = 0;
			foreach (char MyChar in InString)
			{
				Total = Total + Strings.Asc(MyChar);
			}
			ReturnChecksum = Total;
			return ReturnChecksum;
		}
		/// <summary>
		/// Frame order is STX, mode, command separator, type, data separator, data, ETX, then the
		/// checksum text. The result is also shown in the label.
		/// </summary>
		public static string BuildCommandString()
		{
			string ReturnString = null;
			// STX
			ReturnString = Convert.ToString(Strings.Chr(ModuleFormParameter.STX));
			ReturnString = ReturnString + FormMCC.Default.TextBox_Command_Mode.Text;
			ReturnString = ReturnString + Strings.Chr(ModuleFormParameter.COMMAND_SEP);
			ReturnString = ReturnString + FormMCC.Default.TextBox_Command_Type.Text;
			ReturnString = ReturnString + Strings.Chr(ModuleFormParameter.DATA_FIELD_SEP);
			ReturnString = ReturnString + FormMCC.Default.TextBox_Command_String.Text;
			ReturnString = ReturnString + Strings.Chr(ModuleFormParameter.ETX);
			ReturnString = ReturnString + FormMCC.Default.TextBox_Command_Checksum.Text;
			FormMCC.Default.Label_COMMAND_STRING.Text = ReturnString;
			return ReturnString;
		}
		public static void ResetAllButtons()
		{
			FormMCC.Default.ButtonStartMonitor.Enabled = true;
			FormMCC.Default.ButtonProgramMonitor.Enabled = true;
			FormMCC.Default.ButtonEraseMonitor.Enabled = true;
			FormMCC.Default.ButtonVerifyMonitor.Enabled = true;
			FormMCC.Default.ButtonQuitMonitor.Enabled = true;
			FormMCC.Default.ButtonTestOPMCommunication.Enabled = true;
			FormMCC.Default.ButtonTestIPMCommunication.Enabled = true;
			FormParameter.Default.ButtonSaveIPM.Enabled = true;
			FormParameter.Default.ButtonSaveOPM.Enabled = true;
			FormParameter.Default.ButtonRestartIPM.Enabled = true;
			FormParameter.Default.ButtonRestartOPM.Enabled = true;
			FormParameter.Default.ButtonRestoreIPM.Enabled = true;
			FormParameter.Default.ButtonRestoreOPM.Enabled = true;
			FormMCC.Default.Button_Command_Send.Enabled = true;
		}
	}
}
