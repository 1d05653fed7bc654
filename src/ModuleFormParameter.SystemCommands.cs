/*
 * Maps sensor-type and gain names to bit fields of a 32-bit parameter word and back. It also
 * builds the framed command strings for save, restart, restore, user-log and poll requests.
 * SetSensorType_32 rewrites the upper 16 bits of a PM_Int32 value and SetGain_32 rewrites the
 * lowest four; each then recomputes bit 0 as a parity bit through Update_ParityBit_32, stores the
 * word and shows its text in a FormParameter text box. SetComboSensor_32 turns the upper half back
 * into a sensor name. Each Command_* method except Command_Poll gets its frame opened by
 * StartCommand, which picks a mode character through GetMode, and closed by EndCommand, which adds
 * ETX and a checksum.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;
using System.Windows.Markup;

using Microsoft.VisualBasic;
using System.Runtime.InteropServices;

namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
        /// <summary>
        /// Writes the code for the named sensor type into bits 16 to 31 of Parameter and keeps bits
        /// 0 to 15, so a gain set earlier by SetGain_32 survives. It then recomputes the parity bit
        /// and shows the new word in the text box tied to the parameter name. The sender and e
        /// arguments are optional and are not read here. Name matching is exact and case-sensitive,
        /// so "voltage" takes the error path.
        /// </summary>
        public static void SetSensorType_32(string SensorType, PM_Int32 Parameter, [Optional, DefaultParameterValue(null)] object sender, [Optional, DefaultParameterValue(null)] EventArgs e)
        {
            uint bits;
            uint SensorMask;
            uint i;
            string VB6ItpSwitchExpr0F06;
            SensorMask = 0;
            // Keeps only the lower 16 bits of the current value, which clears any earlier sensor
            // code before the new one is OR-ed in.
            i = Convert.ToUInt32(Parameter.Value) & 65535;
            VB6ItpSwitchExpr0F06 = SensorType;
            // Every code in this chain is a multiple of 65536, so its lower 16 bits are zero and
            // OR-ing it in cannot disturb the kept lower half. For example, "Pt100_385" gives
            // 33751040 = 515 × 65536.
            if (VB6ItpSwitchExpr0F06 == "Voltage")
            {
                SensorMask = 65536;
            }
            else if (VB6ItpSwitchExpr0F06 == "High Voltage")
            {
                SensorMask = 131072;
            }
            else if (VB6ItpSwitchExpr0F06 == "Current")
            {
                SensorMask = 196608;
            }
            else if (VB6ItpSwitchExpr0F06 == "High Current")
            {
                SensorMask = 262144;
            }
            else if (VB6ItpSwitchExpr0F06 == "Resistance")
            {
                SensorMask = 327680;
            }
            else if (VB6ItpSwitchExpr0F06 == "Potentiometer")
            {
                SensorMask = 393216;
            }
            else if (VB6ItpSwitchExpr0F06 == "T/C ULIN")
            {
                SensorMask = 16777216;
            }
            else if (VB6ItpSwitchExpr0F06 == "RTD ULIN")
            {
                SensorMask = 33554432;
            }
            else if (VB6ItpSwitchExpr0F06 == "PtX")
            {
                SensorMask = 43581440;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt10_385")
            {
                SensorMask = 33619968;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt50_385")
            {
                SensorMask = 33685504;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt100_385")
            {
                SensorMask = 33751040;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt200_385")
            {
                SensorMask = 33816576;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt500_385")
            {
                SensorMask = 33882112;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt1000_385")
            {
                SensorMask = 33947648;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt10_3902")
            {
                SensorMask = 34668544;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt50_3902")
            {
                SensorMask = 34734080;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt100_3902")
            {
                SensorMask = 34799616;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt200_3902")
            {
                SensorMask = 34865152;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt500_3902")
            {
                SensorMask = 34930688;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt1000_3902")
            {
                SensorMask = 34996224;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt10_3916")
            {
                SensorMask = 35717120;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt50_3916")
            {
                SensorMask = 35782656;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt100_3916")
            {
                SensorMask = 35848192;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt200_3916")
            {
                SensorMask = 35913728;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt500_3916")
            {
                SensorMask = 35979264;
            }
            else if (VB6ItpSwitchExpr0F06 == "Pt1000_3916")
            {
                SensorMask = 36044800;
            }
            else if (VB6ItpSwitchExpr0F06 == "Ni100")
            {
                SensorMask = 50462720;
            }
            else if (VB6ItpSwitchExpr0F06 == "Ni120")
            {
                SensorMask = 51576832;
            }
            else if (VB6ItpSwitchExpr0F06 == "Ni1000")
            {
                SensorMask = 50593792;
            }
            else if (VB6ItpSwitchExpr0F06 == "Cu10")
            {
                SensorMask = 70320128;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_X")
            {
                SensorMask = 16842752;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_B")
            {
                SensorMask = 16908288;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_C")
            {
                SensorMask = 16973824;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_D")
            {
                SensorMask = 17039360;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_E")
            {
                SensorMask = 17104896;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_J")
            {
                SensorMask = 17235968;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_K")
            {
                SensorMask = 17301504;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_L")
            {
                SensorMask = 17367040;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_N")
            {
                SensorMask = 17825792;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_R")
            {
                SensorMask = 17891328;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_S")
            {
                SensorMask = 17956864;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_T")
            {
                SensorMask = 18022400;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_U")
            {
                SensorMask = 18087936;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_W")
            {
                SensorMask = 18153472;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_W3")
            {
                SensorMask = 18219008;
            }
            else if (VB6ItpSwitchExpr0F06 == "TC_W5")
            {
                SensorMask = 18284544;
            }
            else if (VB6ItpSwitchExpr0F06 == "Off")
            {
                // "Off" leaves the upper half zero, so the stored word holds only the kept lower
                // bits plus the new parity.
                SensorMask = 0;
            }
            else
            {
                // An unknown name leaves SensorMask at 0, so the code below still runs and stores
                // the word exactly as "Off" would. When AutoProductionCalibration is true, the
                // error text goes to StationErrString instead of a blocking message box.
                if (Module220Global.AutoProductionCalibration == false)
                {
                    System.Windows.Forms.MessageBox.Show("Internal error in SetSensorType_32, the sensortype is not defined. Inparameter = " + SensorType);
                }
                else
                {
                    Module220Global.StationErrString = "Internal error in SetSensorType_32, the sensortype is not defined. Inparameter = " + SensorType;
                }
            }

            // Adds the sensor code, then rebuilds bit 0 from the parity of bits 1 to 27.
            // Update_ParityBit_32 returns the whole word with only bit 0 recomputed, so clearing
            // bit 0 and OR-ing in that result gives exactly the returned word. Example: lower half
            // 2 with "Current" (196608) gives 196610; bits 17, 16 and 1 are set, an odd count, so
            // bit 0 is set and the stored value is 196611.
            i = i | SensorMask;
            bits = Update_ParityBit_32(i);
            i = i & 4294967294u;
            i = i | bits;

            // The value is stored before the parameter name is checked, so an unknown name still
            // changes Parameter and only the display step is skipped.
            Parameter.Value = i;
            string VB6ItpSwitchExpr1007 = Parameter.ParameterName;
            // Each of the four accepted names has its own text box: P1002 uses TextBox93, P1902
            // uses TextBox243, P2002 uses TextBox108 and P2902 uses TextBox247.
            if (VB6ItpSwitchExpr1007 == "P1002")
            {
                FormParameter.Default.TextBox93.Text = Parameter.StringValue;
            }
            else if (VB6ItpSwitchExpr1007 == "P1902")
            {
                FormParameter.Default.TextBox243.Text = Parameter.StringValue;
            }
            else if (VB6ItpSwitchExpr1007 == "P2002")
            {
                FormParameter.Default.TextBox108.Text = Parameter.StringValue;
            }
            else if (VB6ItpSwitchExpr1007 == "P2902")
            {
                FormParameter.Default.TextBox247.Text = Parameter.StringValue;
            }
            else
            {
                // Any other parameter name is reported through the same message-box or
                // StationErrString choice used for an unknown sensor type.
                if (Module220Global.AutoProductionCalibration == false)
                {
                    System.Windows.Forms.MessageBox.Show("Internal error in SetSensorType_32");
                }
                else
                {
                    Module220Global.StationErrString = "Internal error in SetSensorType_32";
                }
            }

        }
        /// <summary>
        /// Does the reverse of SetSensorType_32. It reads the sensor code from bits 16 to 31 of
        /// Parameter.Value, finds its name in the same table, and puts that name into the channel's
        /// sensor combo box. The value itself is never changed.
        /// </summary>
        public static void SetComboSensor_32(PM_Int32 Parameter)
        {
            string SensorType;
            uint SensorMask;

            // Remove Parity Bit
            SensorMask = Convert.ToUInt32(Parameter.Value) & 4294901760u;

            // Starts empty, so a code matched by no branch leaves the combo box text empty after
            // the error is reported.
            SensorType = "";
            // A zero upper half means no sensor code was ever written, or "Off" was chosen, and
            // both show as "Off".
            if (SensorMask == 0)
            {
                SensorType = "Off";
            }
            else if (SensorMask == 65536)
            {
                SensorType = "Voltage";
            }
            else if (SensorMask == 131072)
            {
                SensorType = "High Voltage";
            }
            else if (SensorMask == 196608)
            {
                SensorType = "Current";
            }
            else if (SensorMask == 262144)
            {
                SensorType = "High Current";
            }
            else if (SensorMask == 327680)
            {
                SensorType = "Resistance";
            }
            else if (SensorMask == 393216)
            {
                SensorType = "Potentiometer";
            }
            else if (SensorMask == 16777216)
            {
                SensorType = "T/C ULIN";
            }
            else if (SensorMask == 33554432)
            {
                SensorType = "RTD ULIN";
            }
            else if (SensorMask == 43581440)
            {
                SensorType = "PtX";
            }
            else if (SensorMask == 33619968)
            {
                SensorType = "Pt10_385";
            }
            else if (SensorMask == 33685504)
            {
                SensorType = "Pt50_385";
            }
            else if (SensorMask == 33751040)
            {
                SensorType = "Pt100_385";
            }
            else if (SensorMask == 33816576)
            {
                SensorType = "Pt200_385";
            }
            else if (SensorMask == 33882112)
            {
                SensorType = "Pt500_385";
            }
            else if (SensorMask == 33947648)
            {
                SensorType = "Pt1000_385";
            }
            else if (SensorMask == 34668544)
            {
                SensorType = "Pt10_3902";
            }
            else if (SensorMask == 34734080)
            {
                SensorType = "Pt50_3902";
            }
            else if (SensorMask == 34799616)
            {
                SensorType = "Pt100_3902";
            }
            else if (SensorMask == 34865152)
            {
                SensorType = "Pt200_3902";
            }
            else if (SensorMask == 34930688)
            {
                SensorType = "Pt500_3902";
            }
            else if (SensorMask == 34996224)
            {
                SensorType = "Pt1000_3902";
            }
            else if (SensorMask == 35717120)
            {
                SensorType = "Pt10_3916";
            }
            else if (SensorMask == 35782656)
            {
                SensorType = "Pt50_3916";
            }
            else if (SensorMask == 35848192)
            {
                SensorType = "Pt100_3916";
            }
            else if (SensorMask == 35913728)
            {
                SensorType = "Pt200_3916";
            }
            else if (SensorMask == 35979264)
            {
                SensorType = "Pt500_3916";
            }
            else if (SensorMask == 36044800)
            {
                SensorType = "Pt1000_3916";
            }
            else if (SensorMask == 50462720)
            {
                SensorType = "Ni100";
            }
            else if (SensorMask == 51576832)
            {
                SensorType = "Ni120";
            }
            else if (SensorMask == 50593792)
            {
                SensorType = "Ni1000";
            }



            else if (SensorMask == 70320128)
            {
                SensorType = "Cu10";
            }
            else if (SensorMask == 16842752)
            {
                SensorType = "TC_X";
            }

            else if (SensorMask == 16908288)
            {
                SensorType = "TC_B";
            }

            else if (SensorMask == 16973824)
            {
                SensorType = "TC_C";
            }

            else if (SensorMask == 17039360)
            {
                SensorType = "TC_D";
            }

            else if (SensorMask == 17104896)
            {
                SensorType = "TC_E";
            }

            else if (SensorMask == 17235968)
            {
                SensorType = "TC_J";
            }

            else if (SensorMask == 17301504)
            {
                SensorType = "TC_K";
            }


            else if (SensorMask == 17367040)
            {
                SensorType = "TC_L";
            }

            else if (SensorMask == 17825792)
            {
                SensorType = "TC_N";
            }

            else if (SensorMask == 17891328)
            {
                SensorType = "TC_R";
            }

            else if (SensorMask == 17956864)
            {
                SensorType = "TC_S";
            }

            else if (SensorMask == 18022400)
            {
                SensorType = "TC_T";
            }

            else if (SensorMask == 18087936)
            {
                SensorType = "TC_U";
            }

            else if (SensorMask == 18153472)
            {
                SensorType = "TC_W";
            }

            else if (SensorMask == 18219008)
            {
                SensorType = "TC_W3";
            }

            else if (SensorMask == 18284544)
            {
                SensorType = "TC_W5";
            }
            else if (SensorMask > 146276352)
            {
                SensorType = "Off";
            }

            else
            {
                // The message names SetSensorPM and includes the decimal upper-half value, for
                // example 458752 for a word whose upper half is 7.
                if (Module220Global.AutoProductionCalibration == false)
                {
                    System.Windows.Forms.MessageBox.Show("Internal error in SetSensorPM, the sensortype is not defined. Inparameter = " + SensorMask.ToString());
                }
                else
                {
                    Module220Global.StationErrString = "Internal error in SetSensorPM, the sensortype is not defined. Inparameter = " + SensorMask.ToString();
                }
            }

            // Only P1002 and P2002 have sensor combo boxes. P1902 and P2902, which
            // SetSensorType_32 accepts, take the error branch here.
            if (Parameter.ParameterName == "P1002")
            {
                FormParameter.Default.ComboBoxSensor_CH1_32.Text = SensorType;
            }
            else if (Parameter.ParameterName == "P2002")
            {
                FormParameter.Default.ComboBoxSensor_CH2_32.Text = SensorType;
            }
            else
            {
                if (Module220Global.AutoProductionCalibration == false)
                {
                    System.Windows.Forms.MessageBox.Show("Intern error in SetSensorType_32");
                }
                else
                {
                    Module220Global.StationErrString = "Intern error in SetSensorType_32";
                }

            }

        }

        /// <summary>
        /// Returns InData with bit 0 replaced so that bits 0 to 27 together hold an even number of
        /// ones. Bits 28 to 31 keep their values but are not counted. Example: 65536 (only bit 16
        /// set) has a count of 1, so the result is 65537; 65538 (bits 16 and 1) has a count of 2,
        /// so it comes back unchanged.
        /// </summary>
        public static uint Update_ParityBit_32(uint InData)
        {
            uint Check;
            int BitNo;
            int Bit;
            int level;
            Check = 0;
            // Clears the old parity bit first so it neither counts toward the parity nor stays set
            // when the parity is even.
            Check = InData & 4294967294u;
            level = 0;
            // BitNo starts at 2^27 and is halved on each of the 27 passes, so the loop tests bits
            // 27 down to 1 and never bit 0.
            BitNo = 134217728;
            for (Bit = 0; Bit <= 26; Bit = Bit + 1)
            {
                if ((Check & BitNo) > 0)
                {
                    level = level + 1;
                }
                // Halving through a double is exact for these powers of two, so BitNo stays a
                // single-bit mask on every pass.
                BitNo = (int)(BitNo / 2.0);
            }
            // Only the lowest bit of the count matters; 1 means an odd number of ones among bits 1
            // to 27.
            level = level & 1;
            if (level == 1)
            {
                // Setting bit 0 on an odd count makes the total count even; on an even count bit 0
                // stays clear.
                Check = Check | 1;
            }
            else
            {
                Check = Check & 4294967294u;
            }
            return Check;
        }
        /// <summary>
        /// Writes a gain setting into the lowest four bits of Parameter and keeps bits 4 to 31,
        /// including any sensor code from SetSensorType_32. It then recomputes the parity bit and
        /// shows the word in the same four text boxes. The sender and e arguments are optional and
        /// are not read.
        /// </summary>
        public static void SetGain_32(string Gain, PM_Int32 Parameter, [Optional, DefaultParameterValue(null)] object sender, [Optional, DefaultParameterValue(null)] EventArgs e)
        {
            uint bits;
            uint GainMask;
            uint i;
            string VB6ItpSwitchExpr1507;
            GainMask = 0;
            // The mask 4294967280 clears bits 0 to 3, which removes the previous gain bits and the
            // old parity bit at once.
            i = Convert.ToUInt32(Parameter.Value) & 4294967280u;
            
            VB6ItpSwitchExpr1507 = Gain;
            // "G1" sets bit 1 (value 2) and "G12" sets bit 2 (value 4); "Off" leaves bits 1 to 3
            // clear.
            if (VB6ItpSwitchExpr1507 == "G1")
            {
                GainMask = 2;
            }
            else if (VB6ItpSwitchExpr1507 == "G12")
            {
                GainMask = 4;
            }
            else if (VB6ItpSwitchExpr1507 == "Off")
            {
                GainMask = 0;
            }
            else
            {
                // An unknown gain name leaves GainMask at 0, so the word is still written back
                // with the gain bits cleared, the same as "Off".
                if (Module220Global.AutoProductionCalibration == false)
                {
                    System.Windows.Forms.MessageBox.Show("Error in inparameter SetGain_32");
                }
                else
                {
                    Module220Global.StationErrString = "Error in inparameter SetGain_32";
                }

            }

            // Example: a stored 65537 ("Voltage" with parity) becomes 65536 after the mask, then
            // 65540 with "G12". Bits 16 and 2 are an even count, so bit 0 stays clear and 65540 is
            // stored.
            i = i | GainMask;
            bits = Update_ParityBit_32(i);
            i = i & 4294967294u;
            i = i | bits;
            // As in SetSensorType_32, the value is stored before the name check, so an unknown
            // parameter name only skips the text box update.
            Parameter.Value = i;
            string VB6ItpSwitchExpr1420 = Parameter.ParameterName;
            if (VB6ItpSwitchExpr1420 == "P1002")
            {
                FormParameter.Default.TextBox93.Text = Parameter.StringValue;
            }
            else if (VB6ItpSwitchExpr1420 == "P1902")
            {
                FormParameter.Default.TextBox243.Text = Parameter.StringValue;
            }
            else if (VB6ItpSwitchExpr1420 == "P2002")
            {
                FormParameter.Default.TextBox108.Text = Parameter.StringValue;
            }
            else if (VB6ItpSwitchExpr1420 == "P2902")
            {
                FormParameter.Default.TextBox247.Text = Parameter.StringValue;
            }
            else
            {
                if (Module220Global.AutoProductionCalibration == false)
                {
                    System.Windows.Forms.MessageBox.Show("Internal error in SetGain_32");
                }
                else
                {
                    Module220Global.StationErrString = "Internal error in SetGain_32";
                }

            }


        }

        /// <summary>
        /// Returns InData with bit 0 replaced so that bits 0 to 15 together hold an even number of
        /// ones. This is the 16-bit form of Update_ParityBit_32. Example: 3 becomes 2 after the
        /// clear; one set bit is an odd count, so the result is 3 again.
        /// </summary>
        public static ushort Update_ParityBit(ushort InData)
        {
            ushort Check;
            ushort BitNo;
            int Bit;
            int Found;
            int level;
            Check = 0;
            // After the cast to ushort, the mask clears only bit 0 of the 16-bit input.
            Check = (ushort)(InData & 1048574);
            level = 0;
            // BitNo runs from 2^15 down to 2^0 over 16 passes. Bit 0 was cleared above, so only
            // bits 15 to 1 can add to level.
            BitNo = 32768;
            for (Bit = 0; Bit <= 15; Bit = Bit + 1)
            {
                Found =  Check & BitNo; 
                if (Found != 0)
                {
                    // Adding 15, an odd number, flips the lowest bit of level on each set bit, so
                    // level & 1 below still gives the parity of the count.
                    level = level + 15;
                }
                // On the last pass 1 / 2.0 is 0.5, which the cast turns into 0; the loop ends
                // right after, so that value is never tested.
                BitNo = (ushort)(BitNo / 2.0);
            }
            level = level & 1;
            if (level == 1)
            {
                // An odd count sets bit 0 to make the total even; an even count leaves it clear.
                Check = (ushort)(Check | 1);
            }
            else
            {
                Check = (ushort)(Check & 65534);
            }
            return Check;
        }

        /// <summary>
        /// Builds the frame for a "SAVE" command with code "19" and shows it in LabelCommandString.
        /// The command word selects mode "2" through GetMode and is not itself placed in the frame.
        /// The frame reads STX, "2", COMMAND_SEP, "19", DATA_FIELD_SEP, ETX and then the checksum
        /// text.
        /// </summary>
        public static string Command_System_Save_IPM()
        {
            string OutString;
            string InString;
            string Command = null;
            Command = "SAVE";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "19";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            // The flag is a string, not a bool, and this method only ever sets it to "True"; it
            // never clears it.
            NoAnswerIsExpected = "True";
            return OutString;
        }

        /// <summary>
        /// Same layout and code "19" as Command_System_Save_IPM, but "SAVE_FACTORY_IPM" selects
        /// mode "3". It also sets NoAnswerIsExpected to "True".
        /// </summary>
        public static string Command_System_Save_Factory_IPM()
        {

            string OutString;
            string InString;
            string Command = null;
            Command = "SAVE_FACTORY_IPM";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "19";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            NoAnswerIsExpected = "True";
            return OutString;
        }

        /// <summary>
        /// Builds a "SAVE_OPM" frame with mode "2" and code "39". This one leaves
        /// NoAnswerIsExpected untouched.
        /// </summary>
        public static string Command_System_Save_OPM()
        {
            
            string OutString;
            string InString;
            string Command = null;
            Command = "SAVE_OPM";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "39";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            return OutString;
        }
        /// <summary>
        /// Same code "39" as Command_System_Save_OPM, but "SAVE_ALL_OPM" selects mode "3".
        /// NoAnswerIsExpected is left untouched.
        /// </summary>
        public static string Command_System_Save_All_OPM()
        {
            string OutString;
            string InString;
            string Command = null;
            Command = "SAVE_ALL_OPM";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "39";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            return OutString;
        }
        /// <summary>
        /// Builds a restart frame with mode "3" and code "96", and sets NoAnswerIsExpected to
        /// "True".
        /// </summary>
        public static string Command_System_Restart_IPM()
        {
            
            string OutString;
            string InString;
            string Command = null;
            Command = "RESTART";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "96";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            NoAnswerIsExpected = "True";
            return OutString;
        }

        /// <summary>
        /// Uses the same "RESTART" lookup, so mode "3", but with code "97". NoAnswerIsExpected is
        /// left untouched.
        /// </summary>
        public static string Command_System_Restart_OPM()
        {
            
            string OutString;
            string InString;
            string Command = null;
            Command = "RESTART";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "97";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            return OutString;
        }
        /// <summary>
        /// Builds a restore frame with mode "3" and code "98", and sets NoAnswerIsExpected to
        /// "True".
        /// </summary>
        public static string Command_System_Restore_IPM()
        {
            
            string OutString;
            string InString;
            string Command = null;
            Command = "RESTORE";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "98";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            NoAnswerIsExpected = "True";
            return OutString;
        }

        /// <summary>
        /// The mode lookup uses "RESTART", which gives "3", the same mode "RESTORE" would give. The
        /// frame is told apart by code "99". NoAnswerIsExpected is left untouched.
        /// </summary>
        public static string Command_System_Restore_OPM()
        {
            
            string OutString;
            string InString;
            string Command = null;
            Command = "RESTART";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "99";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            return OutString;
        }
        /// <summary>
        /// Builds a "USER_LOG" frame with mode "2" and code "00". The result is shown in
        /// LabelCommandString and returned.
        /// </summary>
        public static string Command_UserLog()
        {
            string OutString;
            string InString;
            string Command = null;
            Command = "USER_LOG";
            InString = StartCommand(Command);
            InString = InString + Strings.Chr(COMMAND_SEP);
            InString = InString + "00";
            InString = InString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(InString);
            FormParameter.Default.LabelCommandString.Text = OutString;
            return OutString;
        }
        /// <summary>
        /// Opens a frame with the STX character followed by the single mode character GetMode
        /// returns for the command word. The word itself is dropped, so callers must add every
        /// field after the mode.
        /// </summary>
        public static string StartCommand(string Instring)
        {
            string OutString;
            
            string Mode;
            OutString = Strings.Chr(STX).ToString();
            Mode = GetMode(Instring);
            OutString = OutString + Mode;
            return OutString;
        }
        /// <summary>
        /// Closes a frame by appending ETX and then the checksum text. The checksum is computed
        /// over the whole string up to and including ETX, so ETX and everything before it count
        /// toward it, while the checksum characters do not.
        /// </summary>
        public static string EndCommand(string CommandString)
        {
            string OutString = null;
            string InString;
            OutString = CommandString + Strings.Chr(ETX);
            InString = OutString;

            // ChecksumFromString gets the frame as it stands after ETX was appended, and
            // AscIIHexString turns its result into the characters that end the frame.
            OutString = OutString + AscIIHexString("Byte", ModuleMCC.ChecksumFromString(InString));
            return OutString;
        }

        /// <summary>
        /// Builds the poll frame STX, "F", COMMAND_SEP, "00", DATA_FIELD_SEP, followed by what
        /// EndCommand adds. The mode "F" is written directly instead of through GetMode. Unlike the
        /// other builders, it does not update LabelCommandString or NoAnswerIsExpected.
        /// </summary>
        public static string Command_Poll()
        {
            string OutString=null;
            // Resets ErrorCode to empty each time a poll frame is built.
            ErrorCode = "";
            OutString = Strings.Chr(STX).ToString();
            OutString = OutString + "F";
            OutString = OutString + Strings.Chr(COMMAND_SEP);
            OutString = OutString + "00";
            OutString = OutString + Strings.Chr(DATA_FIELD_SEP);
            OutString = EndCommand(OutString);
            return OutString;
        }

        /// <summary>
        /// Maps a command word to the one-character mode that StartCommand places after STX.
        /// Matching is exact and case-sensitive, and any word not listed, including null, gets "1".
        /// For example, "SAVE" gives "2", "RESTART" gives "3" and "P0600" gives "1".
        /// </summary>
        public static string GetMode(string command)
        {

            string functionReturnValue = null;
            // Set before the switch and kept by every word that matches no case; that is the only
            // way the result can be "1".
            functionReturnValue = "1";
            string VB6ItpSwitchExpr1E07;
            string Command = null;
            Command = command;
            VB6ItpSwitchExpr1E07 = Command;

            // Only string cases are listed and there is no default branch, so no word can throw
            // here.
            switch (VB6ItpSwitchExpr1E07)
            {
                // All single-letter words except "C" give "F", matching the literal mode
                // Command_Poll writes; "C" gives "3". Lower-case "q" is listed, but lower-case
                // forms of the other letters are not.
                case "E":

                    functionReturnValue = "F";
                    break;
                case "C":

                    functionReturnValue = "3";
                    break;
                case "D":

                    functionReturnValue = "F";
                    break;
                case "G":

                    functionReturnValue = "F";
                    break;
                case "V":

                    functionReturnValue = "F";
                    break;
                case "P":

                    functionReturnValue = "F";
                    break;
                case "q":

                    functionReturnValue = "F";
                    break;
                // Of the named system commands, USER_LOG, SAVE and SAVE_OPM give "2", while
                // SAVE_FACTORY_IPM, SAVE_ALL_OPM, RESTART and RESTORE give "3".
                case "USER_LOG":

                    functionReturnValue = "2";
                    break;
                case "SAVE":

                    functionReturnValue = "2";
                    break;
                case "SAVE_FACTORY_IPM":

                    functionReturnValue = "3";
                    break;
                case "SAVE_OPM":

                    functionReturnValue = "2";
                    break;
                case "SAVE_ALL_OPM":

                    functionReturnValue = "3";
                    break;
                case "RESTART":

                    functionReturnValue = "3";
                    break;
                case "RESTORE":

                    functionReturnValue = "3";
                    break;
                // In the P00 to P05 groups most names give "3". The names giving "2" are P0002,
                // P0005 to P0009, P0106, P0107, P0203, P0218, P0308 to P0315, P0317 to P0323 and
                // P0403.
                case "P0000":

                    functionReturnValue = "3";
                    break;
                case "P0001":

                    functionReturnValue = "3";
                    break;
                case "P0002":

                    functionReturnValue = "2";
                    break;
                case "P0003":

                    functionReturnValue = "3";
                    break;
                case "P0004":

                    functionReturnValue = "3";
                    break;
                case "P0005":

                    functionReturnValue = "2";
                    break;
                case "P0006":

                    functionReturnValue = "2";
                    break;
                case "P0007":

                    functionReturnValue = "2";
                    break;
                case "P0008":

                    functionReturnValue = "2";
                    break;
                case "P0009":

                    functionReturnValue = "2";
                    break;
                case "P0100":

                    functionReturnValue = "3";
                    break;
                case "P0101":

                    functionReturnValue = "3";
                    break;
                case "P0102":

                    functionReturnValue = "3";
                    break;
                case "P0103":

                    functionReturnValue = "3";
                    break;
                case "P0104":

                    functionReturnValue = "3";
                    break;
                case "P0105":

                    functionReturnValue = "3";
                    break;
                case "P0106":

                    functionReturnValue = "2";
                    break;
                case "P0107":

                    functionReturnValue = "2";
                    break;
                case "P0200":

                    functionReturnValue = "3";
                    break;
                case "P0201":

                    functionReturnValue = "3";
                    break;
                case "P0202":

                    functionReturnValue = "3";
                    break;
                case "P0203":

                    functionReturnValue = "2";
                    break;
                case "P0204":

                    functionReturnValue = "3";
                    break;
                case "P0205":

                    functionReturnValue = "3";
                    break;
                case "P0206":

                    functionReturnValue = "3";
                    break;
                case "P0207":

                    functionReturnValue = "3";
                    break;
                case "P0208":

                    functionReturnValue = "3";
                    break;
                case "P0209":

                    functionReturnValue = "3";
                    break;
                case "P0210":

                    functionReturnValue = "3";
                    break;
                case "P0211":

                    functionReturnValue = "3";
                    break;
                case "P0212":

                    functionReturnValue = "3";
                    break;
                case "P0213":

                    functionReturnValue = "3";
                    break;
                case "P0214":

                    functionReturnValue = "3";
                    break;
                case "P0215":

                    functionReturnValue = "3";
                    break;
                case "P0216":

                    functionReturnValue = "3";
                    break;
                case "P0217":

                    functionReturnValue = "3";
                    break;
                case "P0218":

                    functionReturnValue = "2";
                    break;
                case "P0219":

                    functionReturnValue = "3";
                    break;
                case "P0220":

                    functionReturnValue = "3";
                    break;
                case "P0221":

                    functionReturnValue = "3";
                    break;
                case "P0300":

                    functionReturnValue = "3";
                    break;
                case "P0301":

                    functionReturnValue = "3";
                    break;
                case "P0302":

                    functionReturnValue = "3";
                    break;
                case "P0303":

                    functionReturnValue = "3";
                    break;
                case "P0304":

                    functionReturnValue = "3";
                    break;
                case "P0305":

                    functionReturnValue = "3";
                    break;
                case "P0306":

                    functionReturnValue = "3";
                    break;
                case "P0307":

                    functionReturnValue = "3";
                    break;
                case "P0308":

                    functionReturnValue = "2";
                    break;
                case "P0309":

                    functionReturnValue = "2";
                    break;
                case "P0310":

                    functionReturnValue = "2";
                    break;
                case "P0311":

                    functionReturnValue = "2";
                    break;
                case "P0312":

                    functionReturnValue = "2";
                    break;
                case "P0313":

                    functionReturnValue = "2";
                    break;
                case "P0314":

                    functionReturnValue = "2";
                    break;
                case "P0315":

                    functionReturnValue = "2";
                    break;
                case "P0316":

                    functionReturnValue = "3";
                    break;
                case "P0317":

                    functionReturnValue = "2";
                    break;
                case "P0318":

                    functionReturnValue = "2";
                    break;
                case "P0319":

                    functionReturnValue = "2";
                    break;
                case "P0320":

                    functionReturnValue = "2";
                    break;
                case "P0321":

                    functionReturnValue = "2";
                    break;
                case "P0322":

                    functionReturnValue = "2";
                    break;
                case "P0323":

                    functionReturnValue = "2";
                    break;
                case "P0400":

                    functionReturnValue = "3";
                    break;
                case "P0401":

                    functionReturnValue = "3";
                    break;
                case "P0402":

                    functionReturnValue = "3";
                    break;
                case "P0403":

                    functionReturnValue = "2";
                    break;
                case "P0404":

                    functionReturnValue = "3";
                    break;
                case "P0405":

                    functionReturnValue = "3";
                    break;
                case "P0406":

                    functionReturnValue = "3";
                    break;
                case "P0407":

                    functionReturnValue = "3";
                    break;
                case "P0408":

                    functionReturnValue = "3";
                    break;
                case "P0409":

                    functionReturnValue = "3";
                    break;
                case "P0410":

                    functionReturnValue = "3";
                    break;
                case "P0411":

                    functionReturnValue = "3";
                    break;
                case "P0412":

                    functionReturnValue = "3";
                    break;
                case "P0500":

                    functionReturnValue = "3";
                    break;
                case "P0501":

                    functionReturnValue = "3";
                    break;
                case "P0502":

                    functionReturnValue = "3";
                    break;
                // In the P10, P11, P20 and P21 groups, the first name of each group (P1000, P1100,
                // P2000, P2100) gives "3" and every other listed name gives "2". P1002 and P2002,
                // which the sensor and gain setters use, give "2".
                case "P1000":

                    functionReturnValue = "3";
                    break;
                case "P1001":

                    functionReturnValue = "2";
                    break;
                case "P1002":

                    functionReturnValue = "2";
                    break;
                case "P1003":

                    functionReturnValue = "2";
                    break;
                case "P1004":

                    functionReturnValue = "2";
                    break;
                case "P1100":

                    functionReturnValue = "3";
                    break;
                case "P1101":

                    functionReturnValue = "2";
                    break;
                case "P1102":

                    functionReturnValue = "2";
                    break;
                case "P1103":

                    functionReturnValue = "2";
                    break;
                case "P1104":

                    functionReturnValue = "2";
                    break;
                case "P1105":

                    functionReturnValue = "2";
                    break;
                case "P2000":

                    functionReturnValue = "3";
                    break;
                case "P2001":

                    functionReturnValue = "2";
                    break;
                case "P2002":

                    functionReturnValue = "2";
                    break;
                case "P2003":

                    functionReturnValue = "2";
                    break;
                case "P2004":

                    functionReturnValue = "2";
                    break;
                case "P2100":

                    functionReturnValue = "3";
                    break;
                case "P2101":

                    functionReturnValue = "2";
                    break;
                case "P2102":

                    functionReturnValue = "2";
                    break;
                case "P2103":

                    functionReturnValue = "2";
                    break;
                case "P2104":

                    functionReturnValue = "2";
                    break;
                case "P2105":

                    functionReturnValue = "2";
                    break;
            }
            // The result is always a one-character string: "1", "2", "3" or "F".
            return functionReturnValue;
        }
    }

}
