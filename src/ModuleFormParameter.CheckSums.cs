/*
 * Recomputes group checksums for the factory and user parameter sets and shows them as hex in the
 * parameter form, and runs the queue of pending parameter commands. Each group total is the sum of
 * its members' Checksum values, truncated to 32 bits and stored in the group's "00" parameter
 * (P0000, P0200, P0100 and so on), after which the matching text boxes are refreshed.
 * DoCommandInCommandArray sends the first non-empty CommandArray entry that RemoveCommand lets
 * through, after checking it against firmware and hardware version strings. When no entry is
 * pending, it finishes a read cycle: it may start a linearisation-table read, may queue default
 * writes, and re-enables buttons and advances the calibration state machines. ClearCommandArray
 * empties the queue and sets ParameterStatus to 4, which the completion path then leaves
 * untouched.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic;

namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
        /// <summary>
        /// Sums the member checksums of four factory groups into their group parameters, then
        /// refreshes the checksum text boxes with a white background. The member parameters'
        /// Checksum values must already be current, because each group total is read straight from
        /// them.
        /// </summary>
        static private void UpdateFactoryCheckSums()
        {
            // Sum is ulong, so adding up to 49 members cannot overflow during accumulation even if
            // each Checksum is as large as a uint. The narrowing happens only when a total is
            // stored.
            ulong Sum = 0UL;

            // --------------------------         Group P0###           0x00             
            Sum = ModuleFactory.PC_P0001.Checksum;
            // Each group restarts Sum with its first member instead of adding to the previous
            // group's total, so the group totals stay independent.
            Sum = Sum + ModuleFactory.PC_P0002.Checksum;
            Sum = Sum + ModuleFactory.PC_P0003.Checksum;
            Sum = Sum + ModuleFactory.PC_P0004.Checksum;
            Sum = Sum + ModuleFactory.PC_P0005.Checksum;
            // The (uint) cast keeps only the low 32 bits of the total. For example, a running sum
            // of 0x1_0000_0005 is stored as 5.
            ModuleFactory.PC_P0000.Value = (uint)Sum;

            // ------------------------         Group P0###           0x02             
            Sum = ModuleFactory.PC_P0201.Checksum;
            Sum = Sum + ModuleFactory.PC_P0202.Checksum;
            Sum = Sum + ModuleFactory.PC_P0203.Checksum;
            Sum = Sum + ModuleFactory.PC_P0204.Checksum;
            Sum = Sum + ModuleFactory.PC_P0205.Checksum;
            Sum = Sum + ModuleFactory.PC_P0206.Checksum;
            Sum = Sum + ModuleFactory.PC_P0207.Checksum;
            Sum = Sum + ModuleFactory.PC_P0208.Checksum;
            Sum = Sum + ModuleFactory.PC_P0209.Checksum;
            Sum = Sum + ModuleFactory.PC_P0210.Checksum;
            Sum = Sum + ModuleFactory.PC_P0211.Checksum;
            Sum = Sum + ModuleFactory.PC_P0212.Checksum;
            Sum = Sum + ModuleFactory.PC_P0213.Checksum;
            Sum = Sum + ModuleFactory.PC_P0214.Checksum;
            Sum = Sum + ModuleFactory.PC_P0215.Checksum;
            Sum = Sum + ModuleFactory.PC_P0216.Checksum;
            Sum = Sum + ModuleFactory.PC_P0217.Checksum;
            Sum = Sum + ModuleFactory.PC_P0218.Checksum;
            Sum = Sum + ModuleFactory.PC_P0219.Checksum;
            Sum = Sum + ModuleFactory.PC_P0220.Checksum;
            Sum = Sum + ModuleFactory.PC_P0221.Checksum;
            Sum = Sum + ModuleFactory.PC_P0222.Checksum;
            Sum = Sum + ModuleFactory.PC_P0223.Checksum;
            Sum = Sum + ModuleFactory.PC_P0224.Checksum;
            Sum = Sum + ModuleFactory.PC_P0225.Checksum;
            Sum = Sum + ModuleFactory.PC_P0226.Checksum;
            Sum = Sum + ModuleFactory.PC_P0227.Checksum;
            Sum = Sum + ModuleFactory.PC_P0228.Checksum;
            Sum = Sum + ModuleFactory.PC_P0229.Checksum;
            Sum = Sum + ModuleFactory.PC_P0230.Checksum;
            Sum = Sum + ModuleFactory.PC_P0231.Checksum;
            Sum = Sum + ModuleFactory.PC_P0232.Checksum;
            Sum = Sum + ModuleFactory.PC_P0233.Checksum;
            Sum = Sum + ModuleFactory.PC_P0234.Checksum;
            Sum = Sum + ModuleFactory.PC_P0235.Checksum;
            Sum = Sum + ModuleFactory.PC_P0236.Checksum;
            Sum = Sum + ModuleFactory.PC_P0237.Checksum;
            Sum = Sum + ModuleFactory.PC_P0238.Checksum;
            Sum = Sum + ModuleFactory.PC_P0239.Checksum;
            Sum = Sum + ModuleFactory.PC_P0240.Checksum;
            Sum = Sum + ModuleFactory.PC_P0241.Checksum;
            Sum = Sum + ModuleFactory.PC_P0242.Checksum;
            Sum = Sum + ModuleFactory.PC_P0243.Checksum;
            Sum = Sum + ModuleFactory.PC_P0244.Checksum;
            Sum = Sum + ModuleFactory.PC_P0245.Checksum;
            Sum = Sum + ModuleFactory.PC_P0246.Checksum;
            Sum = Sum + ModuleFactory.PC_P0247.Checksum;
            Sum = Sum + ModuleFactory.PC_P0248.Checksum;
            Sum = Sum + ModuleFactory.PC_P0249.Checksum;
            // The P0200 group has 49 members, P0201 through P0249, and its total is stored the
            // same way as P0000.
            ModuleFactory.PC_P0200.Value = (uint)Sum;

            // ------------------------         Group P0###           0x04             
            Sum = ModuleFactory.PC_P0401.Checksum;
            Sum = Sum + ModuleFactory.PC_P0402.Checksum;
            Sum = Sum + ModuleFactory.PC_P0403.Checksum;

            Sum = Sum + ModuleFactory.PC_P0404.Checksum;
            Sum = Sum + ModuleFactory.PC_P0405.Checksum;
            Sum = Sum + ModuleFactory.PC_P0406.Checksum;
            Sum = Sum + ModuleFactory.PC_P0407.Checksum;
            Sum = Sum + ModuleFactory.PC_P0408.Checksum;
            Sum = Sum + ModuleFactory.PC_P0409.Checksum;
            Sum = Sum + ModuleFactory.PC_P0410.Checksum;
            Sum = Sum + ModuleFactory.PC_P0411.Checksum;
            Sum = Sum + ModuleFactory.PC_P0412.Checksum;
            Sum = Sum + ModuleFactory.PC_P0413.Checksum;
            Sum = Sum + ModuleFactory.PC_P0414.Checksum;
            Sum = Sum + ModuleFactory.PC_P0415.Checksum;
            Sum = Sum + ModuleFactory.PC_P0416.Checksum;
            Sum = Sum + ModuleFactory.PC_P0417.Checksum;
            Sum = Sum + ModuleFactory.PC_P0418.Checksum;
            Sum = Sum + ModuleFactory.PC_P0419.Checksum;
            Sum = Sum + ModuleFactory.PC_P0420.Checksum;
            Sum = Sum + ModuleFactory.PC_P0421.Checksum;
            Sum = Sum + ModuleFactory.PC_P0422.Checksum;
            Sum = Sum + ModuleFactory.PC_P0423.Checksum;
            // The P0400 group sums P0401 through P0423, which is 23 members.
            ModuleFactory.PC_P0400.Value = (uint)Sum;

            // ------------------------        Group P0###            0x06          
            Sum = ModuleFactory.PC_P0601.Checksum;
            Sum = Sum + ModuleFactory.PC_P0602.Checksum;

            Sum = Sum + ModuleFactory.PC_P0603.Checksum;
            Sum = Sum + ModuleFactory.PC_P0604.Checksum;
            Sum = Sum + ModuleFactory.PC_P0605.Checksum;
            // The P0600 group sums P0601 through P0605. P0602 to P0604 are among the values that
            // DoCommandInCommandArray may overwrite with defaults, which changes this group's
            // total the next time this method runs.
            ModuleFactory.PC_P0600.Value = (uint)Sum;

            // "ALL" writes every factory checksum box handled by that case, using the values just
            // computed, and resets their background to white.
            UpDateFactoryCheckSumWindows(Color.White, "ALL");

        }

        /// <summary>
        /// Computes the seven user-group checksums (P0100, P0300, P0500, P1000, P1100, P2000,
        /// P2100) the same way as the factory groups: the member Checksum values are summed in a
        /// ulong and the total is truncated to uint.
        /// </summary>
        static private void UpdateUserCheckSums()
        {
            // As in the factory method, each group assignment below resets Sum, so the initial
            // zero is overwritten before it is used.
            ulong Sum = 0UL;

            //   **********************Gruppe PM01*******************    0x00          1
            Sum = ModuleUser.PC_P0101.Checksum;
            Sum = Sum + ModuleUser.PC_P0102.Checksum;
            Sum = Sum + ModuleUser.PC_P0103.Checksum;
            Sum = Sum + ModuleUser.PC_P0104.Checksum;
            Sum = Sum + ModuleUser.PC_P0105.Checksum;
            Sum = Sum + ModuleUser.PC_P0106.Checksum;
            Sum = Sum + ModuleUser.PC_P0107.Checksum;
            Sum = Sum + ModuleUser.PC_P0108.Checksum;
            // For example, if the eight members of the P0100 group have checksums 1 to 8, this
            // stores 36.
            ModuleUser.PC_P0100.Value = (uint)Sum;

            //   **********************Gruppe PM03*******************    0x02          3
            Sum = ModuleUser.PC_P0301.Checksum;
            Sum = Sum + ModuleUser.PC_P0302.Checksum;
            Sum = Sum + ModuleUser.PC_P0303.Checksum;
            Sum = Sum + ModuleUser.PC_P0304.Checksum;
            Sum = Sum + ModuleUser.PC_P0305.Checksum;
            Sum = Sum + ModuleUser.PC_P0306.Checksum;
            Sum = Sum + ModuleUser.PC_P0307.Checksum;
            Sum = Sum + ModuleUser.PC_P0308.Checksum;
            Sum = Sum + ModuleUser.PC_P0309.Checksum;
            ModuleUser.PC_P0300.Value = (uint)Sum;

            //   **********************Gruppe PM05*******************    0x04          5
            Sum = ModuleUser.PC_P0501.Checksum;
            Sum = Sum + ModuleUser.PC_P0502.Checksum;
            Sum = Sum + ModuleUser.PC_P0503.Checksum;
            Sum = Sum + ModuleUser.PC_P0504.Checksum;
            Sum = Sum + ModuleUser.PC_P0505.Checksum;
            Sum = Sum + ModuleUser.PC_P0506.Checksum;
            Sum = Sum + ModuleUser.PC_P0507.Checksum;
            Sum = Sum + ModuleUser.PC_P0508.Checksum;
            Sum = Sum + ModuleUser.PC_P0509.Checksum;
            Sum = Sum + ModuleUser.PC_P0510.Checksum;
            Sum = Sum + ModuleUser.PC_P0511.Checksum;
            Sum = Sum + ModuleUser.PC_P0512.Checksum;
            Sum = Sum + ModuleUser.PC_P0513.Checksum;
            Sum = Sum + ModuleUser.PC_P0514.Checksum;
            Sum = Sum + ModuleUser.PC_P0515.Checksum;
            Sum = Sum + ModuleUser.PC_P0516.Checksum;
            Sum = Sum + ModuleUser.PC_P0517.Checksum;
            Sum = Sum + ModuleUser.PC_P0518.Checksum;
            Sum = Sum + ModuleUser.PC_P0519.Checksum;
            Sum = Sum + ModuleUser.PC_P0520.Checksum;
            Sum = Sum + ModuleUser.PC_P0521.Checksum;
            Sum = Sum + ModuleUser.PC_P0522.Checksum;
            Sum = Sum + ModuleUser.PC_P0523.Checksum;
            Sum = Sum + ModuleUser.PC_P0524.Checksum;
            Sum = Sum + ModuleUser.PC_P0525.Checksum;
            Sum = Sum + ModuleUser.PC_P0526.Checksum;
            Sum = Sum + ModuleUser.PC_P0527.Checksum;
            // The P0500 group is the largest user group, with 27 members, P0501 through P0527.
            ModuleUser.PC_P0500.Value = (uint)Sum;

            //   **********************Gruppe PM10*******************    0x06          6
            Sum = ModuleUser.PC_P1001.Checksum;
            Sum = Sum + ModuleUser.PC_P1002.Checksum;
            Sum = Sum + ModuleUser.PC_P1003.Checksum;
            Sum = Sum + ModuleUser.PC_P1004.Checksum;
            Sum = Sum + ModuleUser.PC_P1005.Checksum;
            Sum = Sum + ModuleUser.PC_P1006.Checksum;
            Sum = Sum + ModuleUser.PC_P1007.Checksum;
            Sum = Sum + ModuleUser.PC_P1008.Checksum;
            // The P1000 group includes P1002. That same parameter's 0x80 bit is also tested later
            // to decide whether a linearisation-table read is started.
            ModuleUser.PC_P1000.Value = (uint)Sum;

            //   **********************Gruppe PM11*******************    0x08          1
            Sum = ModuleUser.PC_P1101.Checksum;
            Sum = Sum + ModuleUser.PC_P1102.Checksum;
            Sum = Sum + ModuleUser.PC_P1103.Checksum;
            Sum = Sum + ModuleUser.PC_P1104.Checksum;
            Sum = Sum + ModuleUser.PC_P1105.Checksum;
            Sum = Sum + ModuleUser.PC_P1106.Checksum;
            Sum = Sum + ModuleUser.PC_P1107.Checksum;
            Sum = Sum + ModuleUser.PC_P1108.Checksum;
            Sum = Sum + ModuleUser.PC_P1109.Checksum;
            Sum = Sum + ModuleUser.PC_P1110.Checksum;
            ModuleUser.PC_P1100.Value = (uint)Sum;

            //   **********************Gruppe PM20*******************       0x0A          20
            Sum = ModuleUser.PC_P2001.Checksum;
            Sum = Sum + ModuleUser.PC_P2002.Checksum;
            Sum = Sum + ModuleUser.PC_P2003.Checksum;
            Sum = Sum + ModuleUser.PC_P2004.Checksum;
            Sum = Sum + ModuleUser.PC_P2005.Checksum;
            Sum = Sum + ModuleUser.PC_P2006.Checksum;
            Sum = Sum + ModuleUser.PC_P2007.Checksum;
            Sum = Sum + ModuleUser.PC_P2008.Checksum;
            // The P2000 group includes P2002, whose 0x80 bit is tested together with P1002's.
            ModuleUser.PC_P2000.Value = (uint)Sum;

            //   **********************Gruppe PM21*******************       0x0A          1
            Sum = ModuleUser.PC_P2101.Checksum;
            Sum = Sum + ModuleUser.PC_P2102.Checksum;
            Sum = Sum + ModuleUser.PC_P2103.Checksum;

            Sum = Sum + ModuleUser.PC_P2104.Checksum;
            Sum = Sum + ModuleUser.PC_P2105.Checksum;
            Sum = Sum + ModuleUser.PC_P2106.Checksum;
            Sum = Sum + ModuleUser.PC_P2107.Checksum;
            Sum = Sum + ModuleUser.PC_P2108.Checksum;
            Sum = Sum + ModuleUser.PC_P2109.Checksum;
            Sum = Sum + ModuleUser.PC_P2110.Checksum;
            // The P2100 group has ten members, P2101 through P2110.
            ModuleUser.PC_P2100.Value = (uint)Sum;

            // Refreshes all user checksum boxes handled by the "ALL" case at once, with a white
            // background.
            UpDateUserCheckSumWindows(Color.White, "ALL");
        }

        /// <summary>
        /// Shows one factory group checksum, or several when the name is "ALL", as a hex string in
        /// its form text box, and sets that box's background to the given color. ParameterName must
        /// match a case label exactly, because the switch compares strings ordinally.
        /// </summary>
        static private void UpDateFactoryCheckSumWindows(Color color, string ParameterName)
        {
            switch (ParameterName)
            {
                case "P0000":
                    FormParameter.Default.TextBox1.BackColor = color;
                    // Conversion.Hex formats the uint as uppercase hex without leading zeros. For
                    // example, 0x00001A2B is shown as "1A2B", so the width of the text varies with
                    // the value.
                    FormParameter.Default.TextBox1.Text = Conversion.Hex(ModuleFactory.PC_P0000.Value);
                    break;

                case "P0200":
                    FormParameter.Default.TextBox7.BackColor = color;
                    FormParameter.Default.TextBox7.Text = Conversion.Hex(ModuleFactory.PC_P0200.Value);
                    break;
                case "P0400":
                    FormParameter.Default.TextBox29.BackColor = color;
                    FormParameter.Default.TextBox29.Text = Conversion.Hex(ModuleFactory.PC_P0400.Value);
                    break;
                case "P0600":
                    FormParameter.Default.TextBox233.BackColor = color;
                    FormParameter.Default.TextBox233.Text = Conversion.Hex(ModuleFactory.PC_P0600.Value);
                    break;
                case "ALL":
                    FormParameter.Default.TextBox1.BackColor = color;
                    FormParameter.Default.TextBox1.Text = Conversion.Hex(ModuleFactory.PC_P0000.Value);
                    FormParameter.Default.TextBox7.BackColor = color;
                    FormParameter.Default.TextBox7.Text = Conversion.Hex(ModuleFactory.PC_P0200.Value);
                    FormParameter.Default.TextBox29.BackColor = color;
                    FormParameter.Default.TextBox29.Text = Conversion.Hex(ModuleFactory.PC_P0400.Value);
                    break;
                // An unknown name changes no text box. In interactive mode it shows a message box.
                // When AutoProductionCalibration is true, it only records the text in
                // StationErrString, so an automated run is not blocked by a dialog.
                default:
                    if (Module220Global.AutoProductionCalibration == false)
                        System.Windows.Forms.MessageBox.Show("Internal Error in UpDateFactoryCheckSumWindows");
                    else
                        Module220Global.StationErrString = "Internal Error in UpDateFactoryCheckSumWindows";
                    break;
            }

        }

        /// <summary>
        /// Works like the factory variant, but for the user group checksums. P8100 has its own
        /// case, but "ALL" refreshes only the seven groups that UpdateUserCheckSums computes.
        /// </summary>
        static private void UpDateUserCheckSumWindows(Color color, string ParameterName)
        {
            switch (ParameterName)
            {

                case "P0100":
                    FormParameter.Default.TextBox53.BackColor = color;
                    FormParameter.Default.TextBox53.Text = Conversion.Hex(ModuleUser.PC_P0100.Value);
                    break;

                case "P0300":
                    FormParameter.Default.TextBox61.BackColor = color;
                    FormParameter.Default.TextBox61.Text = Conversion.Hex(ModuleUser.PC_P0300.Value);
                    break;
                case "P0500":
                    FormParameter.Default.TextBox69.BackColor = color;
                    FormParameter.Default.TextBox69.Text = Conversion.Hex(ModuleUser.PC_P0500.Value);
                    break;
                case "P1000":
                    FormParameter.Default.TextBox91.BackColor = color;
                    FormParameter.Default.TextBox91.Text = Conversion.Hex(ModuleUser.PC_P1000.Value);
                    break;
                case "P1100":
                    FormParameter.Default.TextBox95.BackColor = color;
                    FormParameter.Default.TextBox95.Text = Conversion.Hex(ModuleUser.PC_P1100.Value);
                    break;
                case "P2000":
                    FormParameter.Default.TextBox106.BackColor = color;
                    FormParameter.Default.TextBox106.Text = Conversion.Hex(ModuleUser.PC_P2000.Value);
                    break;
                case "P2100":
                    FormParameter.Default.TextBox110.BackColor = color;
                    FormParameter.Default.TextBox110.Text = Conversion.Hex(ModuleUser.PC_P2100.Value);
                    break;
                case "P8100":
                    FormParameter.Default.TextBox217.BackColor = color;
                    // PC_P8100.Value is shown as it currently is. No checksum method in this file
                    // computes it.
                    FormParameter.Default.TextBox217.Text = Conversion.Hex(ModuleUser.PC_P8100.Value);
                    break;
                case "ALL":
                    FormParameter.Default.TextBox53.BackColor = color;
                    FormParameter.Default.TextBox53.Text = Conversion.Hex(ModuleUser.PC_P0100.Value);
                    FormParameter.Default.TextBox61.BackColor = color;
                    FormParameter.Default.TextBox61.Text = Conversion.Hex(ModuleUser.PC_P0300.Value);
                    FormParameter.Default.TextBox69.BackColor = color;
                    FormParameter.Default.TextBox69.Text = Conversion.Hex(ModuleUser.PC_P0500.Value);
                    FormParameter.Default.TextBox91.BackColor = color;
                    FormParameter.Default.TextBox91.Text = Conversion.Hex(ModuleUser.PC_P1000.Value);
                    FormParameter.Default.TextBox95.BackColor = color;
                    FormParameter.Default.TextBox95.Text = Conversion.Hex(ModuleUser.PC_P1100.Value);
                    FormParameter.Default.TextBox106.BackColor = color;
                    FormParameter.Default.TextBox106.Text = Conversion.Hex(ModuleUser.PC_P2000.Value);
                    FormParameter.Default.TextBox110.BackColor = color;
                    FormParameter.Default.TextBox110.Text = Conversion.Hex(ModuleUser.PC_P2100.Value);
                    break;

                // Error handling for an unmatched name is the same as in
                // UpDateFactoryCheckSumWindows: a message box when interactive, otherwise a
                // StationErrString entry.
                default:
                    if (Module220Global.AutoProductionCalibration == false)
                        System.Windows.Forms.MessageBox.Show("Internal Error in UpDateUserCheckSumWindows");
                    else
                        Module220Global.StationErrString = "Internal Error in UpDateUserCheckSumWindows";
                    break;
            }

        }

        /// <summary>
        /// Handles one pass over the command queue. If any entry is non-empty, it sends or drops
        /// entries without running the completion steps. Only when every slot from 1 to
        /// MAX_NUMBER_OF_COMMAND is empty does it run the end-of-cycle logic: linearisation-table
        /// start, default writes, button re-enabling and calibration state advances. The queue is
        /// indexed from 1, so slot 0 is never examined.
        /// </summary>
        static public void DoCommandInCommandArray()
        {
            int ctr = 0;
            bool Flag = false;
            int state = 1;

            // Flag stays true only if the loop finds no non-empty entry. It is cleared as soon as
            // one pending command is seen, whether that command is sent, dropped or cleared.
            Flag = true;
            for (ctr = 1; ctr <= MAX_NUMBER_OF_COMMAND; ctr++)
            {
                if (!string.IsNullOrEmpty(CommandArray[ctr]))
                {
                    Flag = false;
                    // Setting GlobalStopFactoryReading aborts the queue. The first pending entry
                    // found wipes the whole array, through ClearCommandArray, instead of being
                    // sent.
                    if (GlobalStopFactoryReading == false)
                    {
                        // RemoveCommand returning true means the entry is dropped without being
                        // sent. This happens on an unsupported firmware or hardware version
                        // string, or for P0308 and P0309 on hardware "01.01.". The slot is cleared
                        // so it is not examined again.
                        if (RemoveCommand(CommandArray[ctr]) == true)
                        {
                            CommandArray[ctr] = "";
                            ctr++;
                        }
                        else
                        {
                            // SetUpParameterCommand prepares the command, and then
                            // StartCommunicationToC220 is called with LastParameter, AnswerText
                            // and GlobalCommandString, so the setup call must come first. After
                            // sending, ctr becomes 301 and then 302 after the loop increment. The
                            // loop therefore stops after this dispatch unless
                            // MAX_NUMBER_OF_COMMAND is at least 302.
                            SetUpParameterCommand(CommandArray[ctr]);
                            StartCommunicationToC220(LastParameter, AnswerText, GlobalCommandString);
                            CommandArray[ctr] = "";
                            ctr = 301;
                        }
                    }
                    else
                    {
                        // The abort flag is reset after the queue is cleared, so the next call
                        // processes newly queued commands normally.
                        ClearCommandArray();
                        GlobalStopFactoryReading = false;
                        GlobalStopFactoryReading = false;
                    }
                }
            }
            // From here on the code runs only when the queue was found empty.
            if (Flag == true)
            {
                bool LinTabelReadingStarted = false;
                state = 1;
                // The read is triggered by bit 0x80 of either P1002 or P2002. For example, a value
                // of 0xC0 gives 0xC0 & 0x80 = 0x80, which is non-zero and qualifies, while 0x40
                // does not.
                if ((System.Convert.ToUInt32(ModuleUser.PC_P1002.Value) & 0x080U) != 0 || (System.Convert.ToUInt32(ModuleUser.PC_P2002.Value) & 0x080U) != 0)
                {
                    // A table read starts only when an update is requested and none is already
                    // marked as running. On a later empty-queue call ReadLinTabel is still true,
                    // so this branch is skipped and the code below clears both flags.
                    if (ReadLinTabel == false && UpDateLinTabel == true)
                    {
                        ReadLinTabel = true;
                        ReadDeviceLinTabel();
                        FormParameter.Default.TimerCommandArray.Enabled = true;
                        LinTabelReadingStarted = true;
                    }
                } 

                // While a table read has just been started, all completion steps are postponed.
                // The dialog and serial-number blocks further down still run.
                if (LinTabelReadingStarted == false)
                {
                    ReadLinTabel = false;
                    UpDateLinTabel = false;

                    // Default writes are only queued after a full factory read requested through
                    // StartReadAllFactoryParameters, and not while auto-calibration runs. The flag
                    // is cleared first, so the checks happen once per read.
                    if ( (StartReadAllFactoryParameters == true) && (ModuleCalibration.AutoCalibrationRunning == false) )
                    {
                        StartReadAllFactoryParameters = false;
                        FormParameter.Default.ButtonSaveAllOPM.Enabled = true;
                        FormParameter.Default.ButtonSaveIPMFactory.Enabled = true;
                        state = 1;

                        // A P0602 value of 0 or 65535 (0xFFFF) when viewed as ushort is treated as
                        // unset. The code then assigns fixed values to P0602, P0603 and P0604 and
                        // queues a write for each in slots 1 to 3. GetParameter is called before
                        // each assignment, and each value is copied into AnswerText.
                        if ((ushort)ModuleFactory.PC_P0602.Value == 65535 | (ushort)ModuleFactory.PC_P0602.Value == 0)
                        {
                            System.Windows.Forms.MessageBox.Show(" No Hart ID Default Symeza ID will be set");
                            GetParameter("P0602");
                            ModuleFactory.PC_P0602.Value = (ushort)23531;
                            AnswerText.Text = ModuleFactory.PC_P0602.StringValue;
                            // The verbatim command text is Factory\P0602\Write: a group, a
                            // parameter name and an action separated by single backslashes.
                            CommandArray[state] = "Factory\\P0602\\Write";
                            state++;
                            GetParameter("P0603");
                            ModuleFactory.PC_P0603.Value = (byte)91;
                            AnswerText.Text = ModuleFactory.PC_P0603.StringValue;
                            CommandArray[state] = "Factory\\P0603\\Write";
                            state++;
                            GetParameter("P0604");
                            ModuleFactory.PC_P0604.Value = (byte)91;
                            AnswerText.Text = ModuleFactory.PC_P0604.StringValue;
                            CommandArray[state] = "Factory\\P0604\\Write";
                            state++;
                        }

                        // When P0408 equals 0x19, it is set to 200, and both its write and
                        // "SystemOPMFactoryWrite" are queued. If the P0602 block also ran, these
                        // go into slots 4 and 5 and state ends at 6. Otherwise they go into slots
                        // 1 and 2.
                        if ((uint)ModuleFactory.PC_P0408.Value == 0x19)
                        {
                            GetParameter("P0408");
                            ModuleFactory.PC_P0408.Value = (uint)200;
                            AnswerText.Text = ModuleFactory.PC_P0408.StringValue;
                            CommandArray[state] = "Factory\\P0408\\Write";
                            state++;
                            CommandArray[state] = "SystemOPMFactoryWrite";
                            state++;
                        }

                        // A state other than 1 means at least one write was queued.
                        // ParameterStatus becomes 1 and the command timer is enabled. The later
                        // ParameterStatus check in this same call then replaces the 1 with 3,
                        // because 1 is not 4.
                        if(state != 1)
                        { 
                            ModuleC220Globals.ParameterStatus = 1;
                            FormParameter.Default.TimerCommandArray.Enabled = true;
                        }
                    }

                    // A disabled ButtonSetParameter is taken as the sign that a parameter
                    // operation just finished. The button is re-enabled, a "WAIT" label becomes
                    // "READY", and the IPM calibration sequence advances unless it is already
                    // Done.
                    if (FormParameter.Default.ButtonSetParameter.Enabled == false)
                    {
                        FormParameter.Default.ButtonSetParameter.Enabled = true;
                        if (FormParameter.Default.LabelCalibrationStatus.Text == "WAIT")
                            FormParameter.Default.LabelCalibrationStatus.Text = "READY";

                        if (ModuleCalibration.IPMCalibrationMode != ModuleCalibration.IPMCalibrationState.Done)
                        {
                            ModuleCalibration.NextStateIPM(ModuleCalibration.IPMCalibrationMode);
                        }
                    }
                    else
                    {
                        // If the button was already enabled, the IPM sequence advances only from
                        // WaitSaveOPM.
                        if(ModuleCalibration.IPMCalibrationMode == ModuleCalibration.IPMCalibrationState.WaitSaveOPM)
                        {
                            ModuleCalibration.NextStateIPM(ModuleCalibration.IPMCalibrationMode);
                        }
                    }

                    // A disabled auto-calibration button selects the OPM sequence, which advances
                    // until it reaches CalibrationReady. An enabled button selects the in-circuit
                    // test sequence, which advances unless it is waiting for a start.
                    if (FormParameter.Default.ButtonAutoCalibration.Enabled == false)
                    {
                        if (ModuleCalibration.OPMCalibrationMode !=ModuleCalibration.OPMCalibrationState.CalibrationReady)
                        {
                            ModuleCalibration.NextStateOPM(ModuleCalibration.OPMCalibrationMode);
                        }
                        
                    }
                    else
                    {
                        if (ModuleCalibration.StatusDeviceManager != ModuleCalibration.StatusDeviceManagerStates.WaitForStart)
                        {
                            ModuleCalibration.NextStateInCircuitTest(ModuleCalibration.StatusDeviceManager);
                        }
                    }
                    // Auto-calibration advances one step per completed command cycle, in addition
                    // to the IPM or OPM step above.
                    if (ModuleCalibration.AutoCalibrationRunning == true)
                    {
                        ModuleCalibration.NextStateAutoCalibration();
                    }

                    // A status of 4, set only by ClearCommandArray in this file, survives here, so
                    // an aborted queue stays marked as 4. Any other value becomes 3. The P0408
                    // update button turns green only on this path.
                    if (ModuleC220Globals.ParameterStatus != 4)
                    {
                        ModuleC220Globals.ParameterStatus = 3;
                        if (UpDate_PM0408 == true)
                        {
                            UpDate_PM0408 = false;
                            FormMCC.Default.ButtonUpdate_0408.ForeColor = Color.Green;
                        }
                    }
                }

                // Runs whenever the queue is empty, even if a table read was just started. It
                // moves a calibration dialog that is waiting for parameters to the ready state.
                if (DialogCalibration.Default.Visible == true && DialogCalibration.Default.DialogForm == DialogCalibration.DialogCalibrationStatus.WaitiReadingParameters)
                {
                    DialogCalibration.Default.DialogForm = DialogCalibration.DialogCalibrationStatus.ReadingParameterReady;
                    DialogCalibration.Default.TextBoxStatus.Text = "Ready";
                }

                // The serial-number button is re-enabled, and its status text depends on
                // ParameterStatus: 3 shows "READY", any other value, such as 4 after an abort,
                // shows "ERROR".
                if (FormCalibration520.Default.ButtonWriteSerialNumber.Enabled == false)
                {
                    FormCalibration520.Default.ButtonWriteSerialNumber.Enabled = true;
                    if (ModuleC220Globals.ParameterStatus == 3)
                    {
                        ModuleCalibration.AutoCalibrationStatusLineChanged = false;
                        FormCalibration520.Default.TextBoxStatusCalibration.Text = "READY";
                    }
                    else
                    {
                        ModuleCalibration.AutoCalibrationStatusLineChanged = false;
                        FormCalibration520.Default.TextBoxStatusCalibration.Text = "ERROR";
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a command must be dropped instead of sent. The checks use the first
        /// six characters of the trimmed string forms of P9755 and P9655 as firmware and hardware
        /// version prefixes. The firmware check runs first, so an unsupported firmware returns
        /// before the hardware check is reached.
        /// </summary>
        static private bool RemoveCommand(string Command)
        {
            bool Answer = false;
            string FWString = null;
            string HWString = null;

            // Strings.Mid is 1-based and returns fewer characters when the text is shorter. For
            // example, "01.02.07" gives "01.02.", while "1.2" stays "1.2" and then fails to match
            // the switch.
            FWString = Microsoft.VisualBasic.Strings.Mid(Microsoft.VisualBasic.Strings.Trim(ModuleFactory.PC_P9755.Value.ToString()), 1, 6);
            HWString = Microsoft.VisualBasic.Strings.Mid(Microsoft.VisualBasic.Strings.Trim(ModuleFactory.PC_P9655.Value.ToString()), 1, 6);

            Answer = false;
            // An empty firmware string skips this check entirely, so the command is judged by the
            // hardware string alone.
            if (!string.IsNullOrEmpty(FWString))
            {
                switch (FWString)
                {
                    case "01.01.":
                    case "01.02.":
                        // do nothing 
                        break;

                    // Any firmware prefix other than "01.01." or "01.02." shows a message box.
                    // That happens each time a command is checked, and the command is dropped.
                    default:
                        Microsoft.VisualBasic.Interaction.MsgBox("MineTra is not supported this transmitterversion. Please upsate MineTra", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        return true;
                }
            }
            // Like the firmware check, an empty hardware string skips this check and leaves Answer
            // false.
            if (!string.IsNullOrEmpty(HWString))
            {
                switch (HWString)
                {
                    case "01.01.":
                        // On hardware "01.01.", any command whose text contains P0308 or P0309 is
                        // dropped, for example Factory\P0308\Write. Other commands pass.
                        if (Command.Contains("P0308") || Command.Contains("P0309"))
                            Answer = true;
                        break;

                    case "01.02.":
                        // do nothing
                        break;

                    // An unrecognised hardware prefix also shows a message box and drops the
                    // command.
                    default:
                        Microsoft.VisualBasic.Interaction.MsgBox("This is a newer tranmitterversion. Please upsate MineTra", Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                        return true;
                }
            }

            // This point is reached only when every non-empty version string was recognised. The
            // result is true only for the P0308/P0309 case on hardware "01.01.".
            return Answer;

        }


        /// <summary>
        /// Empties every queue slot from 1 to MAX_NUMBER_OF_COMMAND, marks ParameterStatus as 4 and
        /// cancels a pending full factory read. DoCommandInCommandArray later keeps the 4 and
        /// reports "ERROR" in the serial-number status.
        /// </summary>
        static public void ClearCommandArray()
        {
            int ctr = 0;
            // The status is set before the slots are cleared. The next empty-queue pass in
            // DoCommandInCommandArray leaves 4 unchanged instead of replacing it with 3.
            ModuleC220Globals.ParameterStatus = 4;
            for (ctr = 1; ctr <= MAX_NUMBER_OF_COMMAND; ctr++)
            {
                CommandArray[ctr] = "";
            }
            // Clearing this flag prevents the default-write block in DoCommandInCommandArray from
            // running after an aborted read.
            StartReadAllFactoryParameters = false;
        }
    }
}
