/*
 * Fills the shared CommandArray with ordered command strings and prepares the in-memory parameter
 * values and form controls those commands refer to. Most entries have the form "Group\Pnnnn\Read"
 * or "Group\Pnnnn\Write"; others are "List\" plus a raw frame, or a bare name.
 * UpdateFactoryParameters and UpdateUserParameters take a mode that must be exactly "Read" or
 * "Write" and fill the array from index 1. The three Set methods take no mode, put channel 1 into
 * a fixed preset and queue a short factory write list from index 2. Every builder first zeroes
 * P0519 and queues its write as the first command, and every list ends with a run of blank
 * entries.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.VisualBasic;
namespace MineTra
{
	internal sealed partial class ModuleFormParameter
	{
		
		/// <summary>
		/// Queues the factory parameter list. Only parameters outside the fixed-read groups take
		/// the requested mode, so a "Write" list still reads P0201, P0401, P0601 to P0605, P9655
		/// and P9755. No blocks depend on the device or the mode, so the list always has 83
		/// commands at indices 1 to 83.
		/// </summary>
		public static void UpdateFactoryParameters(string ReadOrWrite)
		{
			int Pointer = 0;
			
			Pointer = 0;
			
			//Initialize commands according to mode
			if (ReadOrWrite != "Read" & ReadOrWrite != "Write")
			{
				// Any mode other than exactly "Read" or "Write" ends the method before any flag or
				// entry is set. The check is case-sensitive, and a null mode also fails it. In
				// automatic production calibration the text goes to StationErrString rather than a
				// modal MessageBox, so the run is not held up waiting for a click.
				if (Module220Global.AutoProductionCalibration == false)
				{
					MessageBox.Show("Inrernal error in UpdateUserParameters Inparameter must be Read or Write");
				}
				else
				{
					Module220Global.StationErrString = "Inrernal error in UpdateUserParameters Inparameter must be Read or Write";
				}
				
				return;
			}
			
			// This flag is raised in both modes, and only this method sets it.
			StartReadAllFactoryParameters = true;
			
			// P0519 is fetched, set to 0, echoed to AnswerText and queued as a Write whatever the
			// mode. The zero is therefore the first thing in the list.
			GetParameter("P0519");
			ModuleUser.PC_P0519.Value = 0;
			AnswerText.Text = ModuleUser.PC_P0519.StringValue;
			// Pointer is advanced before each store, so the first entry lands at index 1 and
			// Pointer always names the last filled slot.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0519\\Write";
			
			Pointer = Pointer + 1;
			// P9655 and P9755 are hard-coded reads and ignore ReadOrWrite.
			CommandArray[Pointer] = "Factory\\P9655\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P9755\\Read";
			
			//Factory parameters
			Pointer = Pointer + 1;
			// P0001 to P0005 follow the requested mode.
			CommandArray[Pointer] = "Factory\\P0001\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0002\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0003\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0004\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0005\\" + ReadOrWrite;
			
			//Factory channel 1 parameters
			Pointer = Pointer + 1;
			// P0201 is read in both modes, while P0202 to P0249 that follow it take the requested
			// mode.
			CommandArray[Pointer] = "Factory\\P0201\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0202\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0203\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0204\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0205\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0206\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0207\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0208\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0209\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0210\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0211\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0212\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0213\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0214\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0215\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0216\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0217\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0218\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0219\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0220\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0221\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0222\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0223\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0224\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0225\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0226\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0227\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0228\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0229\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0230\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0231\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0232\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0233\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0234\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0235\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0236\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0237\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0238\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0239\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0240\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0241\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0242\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0243\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0244\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0245\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0246\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0247\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0248\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "Factory\\P0249\\" + ReadOrWrite;
			
			//Factory channel 2 parameters
			Pointer = Pointer + 1;
			// P0401 is read in both modes, in the same way as P0201 for channel 1; P0402 to P0420
			// take the mode.
			CommandArray[Pointer] = "Factory\\P0401\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0402\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0403\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0404\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0405\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0406\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0407\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0408\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0409\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0410\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0411\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0412\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0413\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0414\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0415\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0416\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0417\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0418\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0419\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0420\\" + ReadOrWrite;
			
			// P0506 is set to 32 and echoed before it is queued. The staged value goes into the
			// list as a write only when ReadOrWrite is "Write"; in "Read" mode this entry is a
			// read.
			GetParameter("P0506");
			ModuleUser.PC_P0506.Value = 32;
			AnswerText.Text = ModuleUser.PC_P0506.StringValue;
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0506\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			// P0601 to P0605 are always queued as reads.
			CommandArray[Pointer] = "Factory\\P0601\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0602\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0603\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0604\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0605\\Read";
			
			Pointer = Pointer + 1;
			// Four blanks follow the 83 commands and take indices 84 to 87, so CommandArray needs
			// at least 88 slots. They also overwrite whatever an earlier, longer list left in
			// those four slots.
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
		}
		
		/// <summary>
		/// Queues the user parameter list. Its length depends on the mode, on the connected device
		/// prefix and on the customer table flags. In Write mode it zeroes P1002 and P2002 and
		/// queues them ahead of their channel blocks, appends the customer table lines, and
		/// finishes with two system write names. In Read mode it appends two checksummed raw frames
		/// instead.
		/// </summary>
		public static void UpdateUserParameters(string ReadOrWrite)
		{
			int Pointer = 0;
			string strCMD = "";
			int Checksum = 0;
			
			// This is set before the mode check, so even a rejected call leaves NoAnswerIsExpected
			// at "Done".
			NoAnswerIsExpected = "Done";
			Pointer = 0;
			//Initialize commands according to mode
			if (ReadOrWrite != "Read" & ReadOrWrite != "Write")
			{
				if (Module220Global.AutoProductionCalibration == false)
				{
					MessageBox.Show("Inrernal error in UpdateUserParameters Inparameter must be Read or Write");
				}
				else
				{
					Module220Global.StationErrString = "Inrernal error in UpdateUserParameters Inparameter must be Read or Write";
				}
				
				return;
			}
			
			// This uses the same P0519 zero-and-write step as the factory list, but under the
			// "User" group.
			GetParameter("P0519");
			ModuleUser.PC_P0519.Value = 0;
			AnswerText.Text = ModuleUser.PC_P0519.StringValue;
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0519\\Write";
			
			Pointer = Pointer + 1;
			// P0002 to P0005, P9655, P9755, P0203 to P0205 and P0404 to P0406 are all fixed reads
			// here, whatever the mode, so this list never writes them.
			CommandArray[Pointer] = "User\\P0002\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0003\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0004\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0005\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P9655\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P9755\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0203\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0204\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0205\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0404\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0405\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0406\\Read";

            //User and system parameters
            Pointer = Pointer + 1;
            // P0101 is read-only in this list, and P0102 to P0108 follow the mode.
            CommandArray[Pointer] = "User\\P0101\\Read";

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0102\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0103\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0104\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0105\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0106\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0107\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0108\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            // P0301 to P0304 are fixed reads, and P0305 to P0309 take the mode.
            CommandArray[Pointer] = "User\\P0301\\Read";

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0302\\Read";

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0303\\Read";

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0304\\Read";

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0305\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0306\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0307\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0308\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0309\\" + ReadOrWrite;
			
			//Channel channel 1 parameters
			Pointer = Pointer + 1;
			// P0501 to P0504 are fixed reads, and P0505 to P0518 take the mode.
			CommandArray[Pointer] = "User\\P0501\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0502\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0503\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0504\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0505\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0506\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0507\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0508\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0509\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0510\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0511\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0512\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0513\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0514\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0515\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0516\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0517\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P0518\\" + ReadOrWrite;

            // Even in Write mode, P0519 appears here only as a read, after the zero write that was
            // queued at index 1.
            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0519\\Read"; // Just do a normal read first

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0520\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0521\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0522\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0523\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0524\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0525\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0526\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P0527\\" + ReadOrWrite;

            Pointer = Pointer + 1;
            // P8111 is the last entry of the block that is queued in both modes. With no optional
            // block active it sits at index 58.
            CommandArray[Pointer] = "User\\P8111\\" + ReadOrWrite;
			
			// In Write mode only, the current P1002 is saved into PC_P1002_COPY and
			// RestoreChannel1 is raised before the field is zeroed. The zero is then queued ahead
			// of every other channel 1 entry. The order matters: zeroing before the copy would
			// lose the previous value.
			if (ReadOrWrite == "Write")
			{
				ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
				ModuleUser.PC_P1002.Value = 0u;
				RestoreChannel1 = true;
				GetParameter("P1002");
				AnswerText.Text = ModuleUser.PC_P1002.StringValue;
				Pointer = Pointer + 1;
				CommandArray[Pointer] = "User\\P1002\\" + ReadOrWrite;
			}
			
			Pointer = Pointer + 1;
			// P1001 and P1101 are fixed reads; P1003 to P1008 and P1102 to P1110 take the mode.
			CommandArray[Pointer] = "User\\P1001\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1003\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1004\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1005\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1006\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1007\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1008\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1101\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1102\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1103\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1104\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1105\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1106\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1107\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1108\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1109\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P1110\\" + ReadOrWrite;
			
			//Channel channel 2 parameters
			if (ReadOrWrite == "Write")
			{
				// This applies the same save, flag and zero step to P2002 and RestoreChannel2,
				// ahead of the channel 2 block.
				ModuleUser.PC_P2002_COPY.Value = ModuleUser.PC_P2002.Value;
				ModuleUser.PC_P2002.Value = 0u;
				RestoreChannel2 = true;
				GetParameter("P2002");
				AnswerText.Text = ModuleUser.PC_P2002.StringValue;
				Pointer = Pointer + 1;
				CommandArray[Pointer] = "User\\P2002\\" + ReadOrWrite;
			}
			
			Pointer = Pointer + 1;
			// P2001 and P2101 are fixed reads; P2003 to P2008 and P2102 to P2110 take the mode.
			CommandArray[Pointer] = "User\\P2001\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2003\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2004\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2005\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2006\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2007\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2008\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2101\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2102\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2103\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2104\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2105\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2106\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2107\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2108\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2109\\" + ReadOrWrite;
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "User\\P2110\\" + ReadOrWrite;
			
			// Four extra entries are added only when the device text starts with one of these six
			// prefixes. The test is a plain prefix match, so a longer name that starts with one of
			// them also qualifies. A null ConnectedDeviceText throws here.
			if (Module1.ConnectedDeviceText.StartsWith("70C520") || 
				Module1.ConnectedDeviceText.StartsWith("70R520") || 
				Module1.ConnectedDeviceText.StartsWith("VGD141U") || 
				Module1.ConnectedDeviceText.StartsWith("VGD142U") || 
				Module1.ConnectedDeviceText.StartsWith("VTT141U") || 
				Module1.ConnectedDeviceText.StartsWith("VTT142U"))
			{
				Pointer = Pointer + 1;
				CommandArray[Pointer] = "User\\P0605\\Read";
				
				Pointer = Pointer + 1;
				CommandArray[Pointer] = "User\\P8114\\" + ReadOrWrite;
				
				Pointer = Pointer + 1;
				CommandArray[Pointer] = "User\\P8115\\" + ReadOrWrite;
				
				Pointer = Pointer + 1;
				CommandArray[Pointer] = "User\\P8116\\" + ReadOrWrite;
			}

            // In case I want to use a customer LIn table to both channels
            if (ReadOrWrite == "Write" && CustomerLinTabel_1 == true)
            {
                // Each stored line of table 1 is appended as "List\" plus the line, in list order.
                // An empty table adds nothing. This happens only in Write mode with
                // CustomerLinTabel_1 set.
                int i = 0;
                int cnt = 0;
                cnt = TabelCommand_1.Count;
                for (i = 0; i <= cnt - 1; i++)
                {
                    Pointer = Pointer + 1;
                    CommandArray[Pointer] = "List\\" + TabelCommand_1[i];
                }
            }

            // Table 2 lines follow all table 1 lines under the same conditions, using
            // CustomerLinTabel_2 and TabelCommand_2.
            if (ReadOrWrite == "Write" && CustomerLinTabel_2 == true)
            {
                int i = 0;
                int cnt = 0;
                cnt = TabelCommand_2.Count;
                for (i = 0; i <= cnt - 1; i++)
                {
                    Pointer = Pointer + 1;
                    CommandArray[Pointer] = "List\\" + TabelCommand_2[i];
                }
            }
			
            // P1002 and P2002 are queued again after every channel and table entry. In Write mode
            // this is their second write in the list; in Read mode it is their only entry.
            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P1002\\" + ReadOrWrite;
            Pointer = Pointer + 1;
            CommandArray[Pointer] = "User\\P2002\\" + ReadOrWrite;

			if (ReadOrWrite == "Read")
			{
				// UpDateLinTabel is raised only in Read mode, together with the two frames queued
				// below.
				UpDateLinTabel = true;

                // The frame is assembled from the STX character, "2", COMMAND_SEP, "25",
                // DATA_FIELD_SEP, "P1901" and ETX. Each separator constant is turned into its
                // character through Convert.ToInt32 and Strings.Chr.
                strCMD = "";
                strCMD = Convert.ToString(Strings.Chr(Convert.ToInt32(STX)));
                strCMD = strCMD + "2" + Convert.ToString(Strings.Chr(Convert.ToInt32(COMMAND_SEP)));
                strCMD = strCMD + "25" + Convert.ToString(Strings.Chr(Convert.ToInt32(DATA_FIELD_SEP)));
                strCMD = strCMD + "P1901" + Convert.ToString(Strings.Chr(Convert.ToInt32(ETX)));
                // The checksum covers the whole frame from STX through ETX. Its text form from
                // AscIIHexString("Byte", …) is appended after ETX, and then "List\" is put in
                // front, so the entry matches the table-line format used for writes.
                Checksum = ModuleMCC.ChecksumFromString(strCMD);
                strCMD = strCMD + AscIIHexString("Byte", Checksum);
                strCMD = "List\\" + strCMD;
                Pointer = Pointer + 1;
                CommandArray[Pointer] = strCMD;

                // This builds the same frame for P2901, the channel 2 counterpart of P1901, with
                // its own checksum.
                strCMD = "";
                strCMD = Convert.ToString(Strings.Chr(Convert.ToInt32(STX)));
                strCMD = strCMD + "2" + Convert.ToString(Strings.Chr(Convert.ToInt32(COMMAND_SEP)));
                strCMD = strCMD + "25" + Convert.ToString(Strings.Chr(Convert.ToInt32(DATA_FIELD_SEP)));
                strCMD = strCMD + "P2901" + Convert.ToString(Strings.Chr(Convert.ToInt32(ETX)));
                Checksum = ModuleMCC.ChecksumFromString(strCMD);
                strCMD = strCMD + AscIIHexString("Byte", Checksum);
                strCMD = "List\\" + strCMD;
                Pointer = Pointer + 1;
                CommandArray[Pointer] = strCMD;
			}
			
            if (ReadOrWrite == "Write")
            {
                // These two bare names are queued only in Write mode and come after every
                // parameter and table entry.
                Pointer = Pointer + 1;
                CommandArray[Pointer] = "SystemIPMUserWrite";
                Pointer = Pointer + 1;
                CommandArray[Pointer] = "SystemOPMUserWrite";
            }
			// Three blanks close the list. For example, Read mode on a device without a listed
			// prefix queues 96 commands, so the blanks take indices 97 to 99. Write mode on a
			// listed device with tables of 10 and 20 lines queues 132 commands, so the blanks end
			// at index 135.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
		}
		
		/// <summary>
		/// Sets channel 1 to a low-voltage preset, turns channel 2 off and queues a short list of
		/// factory writes for the staged values.
		/// </summary>
		public static void SetLowVoltage()
		{
			// Starting at 1 means the first entry lands at index 2, and index 1 is left as it was.
			int Pointer = 1;
            
			// Unlike UpdateFactoryParameters, this method sets NoAnswerIsExpected to "Done".
			NoAnswerIsExpected = "Done";
			GetParameter("P0519");
			ModuleUser.PC_P0519.Value = 0;
			AnswerText.Text = ModuleUser.PC_P0519.StringValue;
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0519\\Write";

            // Channel 2 is turned off and its user linearisation box is cleared before channel 1
            // is set.
            FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh2.Checked = false;
			
			// Channel 1 controls pass through "Off" before they take the preset. Any change
			// handlers on these controls run for each assignment that alters the text.
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			
			// This is the low-voltage preset: "EMF" connection, gain "G12" and sensor "Voltage".
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "EMF";
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "G12";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Voltage";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			
			// In these three steps the value is assigned before GetParameter is called, which is
			// the reverse of the order used for P0519 and P1002.
			ModuleUser.PC_P0510.Value = 100000;
			GetParameter("P0510");
			AnswerText.Text = ModuleUser.PC_P0510.StringValue;
			
			ModuleUser.PC_P0511.Value = 0;
			GetParameter("P0511");
			AnswerText.Text = ModuleUser.PC_P0511.StringValue;
			
			ModuleUser.PC_P0518.Value = 0;
			GetParameter("P0518");
			AnswerText.Text = ModuleUser.PC_P0518.StringValue;
			
			// P1002 gets the same save, RestoreChannel1 and zero step as in UpdateUserParameters
			// Write mode.
			ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
			ModuleUser.PC_P1002.Value = 0u;
			RestoreChannel1 = true;
			GetParameter("P1002");
			AnswerText.Text = ModuleUser.PC_P1002.StringValue;
			Pointer = Pointer + 1;
			// The queued order is: P0519 at 2, P1002 at 3, P0510, P0511 and P0518 at 4 to 6, the
			// P0004 read at 7, and P1002 again at 8. All of them use the "Factory" group.
			CommandArray[Pointer] = "Factory\\P1002\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0510\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0511\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0518\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0004\\Read";
			
			// P1002 is written a second time, after the P0004 read. Nothing in this method changes
			// the zeroed PC_P1002 value between the two writes.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P1002\\Write";
			
			// Blanks take indices 9 to 11.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
		}
		
		/// <summary>
		/// Builds the same eleven-slot layout as SetLowVoltage. Only the channel 1 preset changes:
		/// gain "G1" and sensor "High Voltage", with P0510 staged as 1000000.
		/// </summary>
		public static void SetHighVoltage()
		{
			int Pointer = 1;
			
			NoAnswerIsExpected = "Done";
			GetParameter("P0519");
			ModuleUser.PC_P0519.Value = 0;
			AnswerText.Text = ModuleUser.PC_P0519.StringValue;
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0519\\Write";

            FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh2.Checked = false;

            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "EMF";
			// Only the gain and sensor choices differ from SetLowVoltage; the connection is still
			// "EMF".
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "G1";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "High Voltage";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			
			// This P0510 value is the only staged number that differs from SetLowVoltage; P0511
			// and P0518 stay at 0.
			ModuleUser.PC_P0510.Value = 1000000;
			GetParameter("P0510");
			AnswerText.Text = ModuleUser.PC_P0510.StringValue;
			
			ModuleUser.PC_P0511.Value = 0;
			GetParameter("P0511");
			AnswerText.Text = ModuleUser.PC_P0511.StringValue;
			
			ModuleUser.PC_P0518.Value = 0;
			GetParameter("P0518");
			AnswerText.Text = ModuleUser.PC_P0518.StringValue;
			
			ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
			ModuleUser.PC_P1002.Value = 0u;
			RestoreChannel1 = true;
			GetParameter("P1002");
			AnswerText.Text = ModuleUser.PC_P1002.StringValue;
			// The command order and indices are identical to SetLowVoltage, from 3 through 8.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P1002\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0510\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0511\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0518\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0004\\Read";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P1002\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
		}
		
		/// <summary>
		/// Builds the same slot layout as the two voltage presets, with a four-wire Pt100_385 setup
		/// on channel 1. This is the only preset that stages a nonzero P0511.
		/// </summary>
		public static void SetResistance()
		{
			int Pointer = 1;
			
			NoAnswerIsExpected = "Done";
			GetParameter("P0519");
			ModuleUser.PC_P0519.Value = 0;
			AnswerText.Text = ModuleUser.PC_P0519.StringValue;
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0519\\Write";

            FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh2.Checked = false;

            FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
            FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
            FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			
			// The resistance preset uses the "Four wire" connection, gain "G1" and sensor
			// "Pt100_385".
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Four wire";
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "G1";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Pt100_385";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			
			// P0510 is 37315 and P0511 is 27315. Both are staged into ModuleUser and then written
			// by the "Factory" entries queued at indices 4 and 5.
			ModuleUser.PC_P0510.Value = 37315;
			GetParameter("P0510");
			AnswerText.Text = ModuleUser.PC_P0510.StringValue;
			
			ModuleUser.PC_P0511.Value = 27315;
			GetParameter("P0511");
			AnswerText.Text = ModuleUser.PC_P0511.StringValue;
			
			ModuleUser.PC_P0518.Value = 0;
			GetParameter("P0518");
			AnswerText.Text = ModuleUser.PC_P0518.StringValue;
			
			// This repeats the P1002 save and zero step, so RestoreChannel1 is raised in all three
			// preset methods.
			ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
			ModuleUser.PC_P1002.Value = 0u;
			RestoreChannel1 = true;
			GetParameter("P1002");
			AnswerText.Text = ModuleUser.PC_P1002.StringValue;
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P1002\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0510\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0511\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0518\\Write";
			
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P0004\\Read";
			
			// This is the second P1002 write, the same as in the two voltage presets.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "Factory\\P1002\\Write";
			
			// Blanks take indices 9 to 11, the same as in the other two presets.
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
			Pointer = Pointer + 1;
			CommandArray[Pointer] = "";
		}
	}
}
