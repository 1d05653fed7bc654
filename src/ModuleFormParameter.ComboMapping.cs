/*
 * Translates between the text shown in the parameter form's combo boxes and the numeric codes and
 * bit fields stored in 32-bit PM_Int32 parameters, and writes the results back to form controls.
 * Sensor names from the form go through PcNameToParameterName to parameter names that
 * DefineTransmitterSensor turns into transmitter sensor numbers. PcNameToGain picks a gain and a
 * connection for a sensor name and writes both through SetGain_32 and SetConnectionType_32. In a
 * parameter value, bit 0 holds the result of Update_ParityBit_32, SetComboGain_32 reads the gain
 * from bits 1–3, the connection field is bits 4–6 and bit 7 is the user-linearization flag. The
 * writers shown here clear only their own field and recompute parity, and the readers decode those
 * fields into the P1002 and P2002 channel controls. Errors go to a MessageBox in interactive use
 * and to Module220Global.StationErrString when AutoProductionCalibration is set, except in the two
 * HART unit methods, which always show a MessageBox.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
        // Konverterar Pc enhets nr till konsol enhet en sträng. PcUnit är enhets nr som konsolen har i vår databas endast. Returnerar enhets-strängen om noll inte returneras
        private static string HartUnitToPc(int PcUnit)
        {
            // Only checks the code: every listed value passes through the switch without any
            // action, and any other value shows a message box whatever the state of
            // AutoProductionCalibration, so the message also appears during automatic production
            // calibration.
            string HartUnitToPcRet = null;
            HartUnitToPcRet = "";
            switch (PcUnit)
            {
                case 6:
                case 7:
                case 8:
                case 11:
                case 12:
                case 14:
                case 15:
                case 16:
                case 19:
                case 21:
                case 22:
                case 26:
                case 28:
                case 32:
                case 33:
                case 35:
                case 36:
                case 37:
                case 39:
                case 40:
                case 41:
                case 43:
                case 44:
                case 45:
                case 47:
                case 48:
                case 49:
                case 56:
                case 57:
                case 58:
                case 59:
                case 60:
                case 61:
                case 63:
                case 66:
                case 67:
                case 73:
                case 74:
                case 80:
                case 81:
                case 82:
                case 92:
                case 112:
                case 113:
                case 119:
                case 120:
                case 125:
                case 127:
                case 131:
                case 163:
                case 236:
                case 237:
                case 240:
                case 241:
                case 242:
                case 243:
                case 244:
                case 245:
                case 246:
                case 247:
                case 248:
                case 249:
                    {
                        // ok alla enheter stöds, exit Switch utan att göra något
                        break;
                    }

                // Any code between or beyond the listed values lands here. For example, 34 lies
                // between the listed 33 and 35 and still triggers the message.
                default:
                    {
                        // Visa specifikt felmeddelande om inte unit är definierade 
                        MessageBox.Show("Hart unit is not defined i MineTra Function HartUnitToPc");
                        break;
                    }
            }

            return HartUnitToPcRet;
        }

        // Konverterar konsol enhet till Pc enhets nr. PctUnit är enhets namnet i sträng form som konsol använder
        private static uint PcToHartUnit(string PcUnit)
        {
            // Matching is exact and case-sensitive: "C" and "°C" both give 32, "F" and "°F" give
            // 33, and only "°K" gives 35, while a plain "K" is not listed. A null argument becomes
            // "" through the ?? and ends up in the default branch.
            uint PcToHartUnitRet = default;
            PcToHartUnitRet = 32U;  // Default är grad C
            switch (PcUnit ?? "")
            {
                case "C":
                    {
                        PcToHartUnitRet = 32U; // Grad C inom Pc programmet
                        break;
                    }

                case @"°C":
                    {
                        PcToHartUnitRet = 32U; // Grad C som konsolen har nr för
                        break;
                    }

                case "F":
                    {
                        PcToHartUnitRet = 33U; // Grad F inom Pc programmet
                        break;
                    }

                case @"°F":
                    {
                        PcToHartUnitRet = 33U; // Grad F som konsolen har nr för
                        break;
                    }

                case @"°K":
                    {
                        PcToHartUnitRet = 35U; // K inom Pc programmet
                        break;
                    }

                // An unrecognised string shows a message box and the function still returns the 32
                // set above, so a caller gets the same result as for "C" and cannot tell the
                // fallback from a real match by the value alone.
                default:
                    {
                        // Visa specifikt felmeddelande om inte unit är definierade 286373-1
                        MessageBox.Show("Hart unit is not defined i MineTra Function PcToHartUnit. Inparameter = " + PcUnit);
                        break;
                    }
            }

            return PcToHartUnitRet;
        }

        /// <summary>G1 means that IO channels shall be in states that, support an ideal 5-Hz low-pass filter on the input amplifier. This is the right transmitter gain for most applications. 
        /// 
        /// G12 is intended for EMF measurements (including thermocouple measurements), and has the lowest input noise of all mV based input ranges.
        /// </summary>
        /// <param name="PcName">Sensorname</param>
        /// <param name="Parameter">Parameter to change</param>
        /// <param name="ConnectionType">Recommended connmection for the sensortype</param>
        public static void PcNameToGain(string PcName, PM_Int32 Parameter, string ConnectionType)
        {
            // Any branch that does not overwrite these keeps G1 and "Three Wire". This includes
            // the default branch for unknown names, so even a rejected name still leads to a gain
            // and a connection being written at the end.
            var InitGain = "G1";
            var InitConnection = "Three Wire";
            switch (PcName ?? "")
            {
                case "Ni100":
                case "Ni120":
                case "Ni1000":
                case "Cu10":
                case "Pt100 (α=0,00385)":
                case "Pt200 (α=0,00385)":
                case "Pt500 (α=0,00385)":
                case "Pt1000 (α=0,00385)":
                case "Pt100 (α=0,003916)":
                    {
                        InitGain = "G1";
                        // RTD types keep the caller's ConnectionType, so whatever wiring the
                        // caller chose (two, three or four wire) is passed on unchanged to
                        // SetConnectionType_32.
                        InitConnection = ConnectionType;
                        break;
                    }

                case @"T/C type B":
                case @"T/C type C":
                case @"T/C type D":
                case @"T/C type E":
                case @"T/C type J":
                case @"T/C type K":
                case @"T/C type L":
                case @"T/C type N":
                case @"T/C type R":
                case @"T/C type S":
                case @"T/C type T":
                case @"T/C type U":
                case "Volt":
                    {
                        // Thermocouples and plain "Volt" use gain G12 with the EMF connection,
                        // which SetConnectionType_32 encodes as 0x10 in the connection field.
                        InitGain = "G12";
                        InitConnection = "EMF";
                        break;
                    }

                case @"Volt (-10 - 100 mV)":
                    {
                        InitGain = "G12";
                        InitConnection = "EMF";
                        break;
                    }

                case "Volt Hi":
                case @"Volt Hi (-10 - 1000 mV)":
                    {
                        // The high-voltage names keep the EMF connection but use gain G1 instead
                        // of G12.
                        InitGain = "G1";
                        InitConnection = "EMF";
                        break;
                    }

                case @"Volt (-10 - 1000 mV)":
                    {
                        // Here the gain depends on the configured upper range. RangeUpper 80 gives
                        // G12. RangeUpper 500 gives G1 and also rewrites the sensor type to "High
                        // Voltage" through SetSensorType_32 on the same Parameter, before the gain
                        // and connection are set below. The boundary value 100 still takes G12
                        // because the test is <=.
                        if (ModuleC220Globals.UserConfigurationReadWrite.RangeUpper <= 100.0M)
                        {
                            InitGain = "G12";
                        }
                        else
                        {
                            InitGain = "G1";
                            SetSensorType_32("High Voltage", Parameter);
                        }
                        InitConnection = "EMF";
                        break;
                    }

                case "Resistance":
                case @"Resistance (0 - 4000 Ω)":
                case "Resistanse":
                    {
                        // All three resistance spellings, including "Resistanse", take G1 and pass
                        // the caller's connection through.
                        InitGain = "G1";
                        InitConnection = ConnectionType;
                        break;
                    }

                case "Pot":
                case "Potentiometer":
                case @"Potentiometer (0 - 4000 Ω)":
                case @"Pot (0 - 4000 Ω)":
                case @"Pot    (100 - 4000 Ω)":
                case @"Pot    (1000 - 4000 Ω)":
                    {
                        // Potentiometer names always force "Three Wire" and ignore the
                        // ConnectionType argument.
                        InitGain = "G1";
                        InitConnection = "Three Wire";
                        break;
                    }

                default:
                    {
                        InitGain = "G1";
                        // Names not matched exactly are tested by substring. A name containing
                        // "PtX", or containing "Pt" together with "385" or "3916", is treated as
                        // an RTD with G1 and the caller's connection. Because && binds tighter
                        // than ||, the second test reads (Pt and 385) or (Pt and 3916).
                        if (PcName.Contains("PtX"))
                        {
                            InitConnection = ConnectionType;
                        }
                        else if (PcName.Contains("Pt") && PcName.Contains("385") || PcName.Contains("Pt") && PcName.Contains("3916"))
                        {
                            InitGain = "G1";
                            InitConnection = ConnectionType;
                        }
                        else if (!Module220Global.AutoProductionCalibration)
                        {
                            // An unknown name is reported by message box in interactive use, or
                            // stored in StationErrString during automatic production calibration.
                            // In both cases execution continues, and G1 and "Three Wire" are still
                            // written below.
                            MessageBox.Show("Internal error in PcNameToGain(Ver 1.0), the sensortype is not defined. Inparameter = \"" + PcName + "\"" + "Length = " + PcName.Length.ToString());
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in PcNameToGain(Ver 1.0), the sensortype is not defined. Inparameter = " + PcName;
                        }

                        break;
                    }
            }

            // The gain is written before the connection. SetConnectionType_32 reads
            // Parameter.Value again and changes only bits 0 and 4–6, so all other bits left by
            // SetGain_32 are kept.
            SetGain_32(InitGain, Parameter);
            SetConnectionType_32(InitConnection, Parameter);
        }

        // Sätter gain ComboBox beroende på vad det står i Parameter
        public static void SetComboGain_32(PM_Int32 Parameter)
        {
            var ComboGain = "";
            uint Temp = default;
            // The mask 14 (0b1110) isolates bits 1–3. For example, Value 0x35 gives 0x35 & 14 = 4,
            // which shows "G12". Both 0 and 14 show "Off". The values 6, 8, 10 and 12 are reported
            // as errors and leave ComboGain empty, and that empty text is still written to the
            // combo box below.
            Temp = (uint)(Convert.ToInt32(Parameter.Value) & 14);
            if (Temp == 0)
            {
                ComboGain = "Off";
            }
            else if (Temp == 2)
            {
                ComboGain = "G1";
            }
            else if (Temp == 4)
            {
                ComboGain = "G12";
            }
            else if (Temp == 14)
            {
                ComboGain = "Off";
            }
            else if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Error in inparameter SetComboGain_32. Inparameter = " + Temp.ToString());
            }
            else
            {
                Module220Global.StationErrString = "Error in inparameter SetComboGain_32. Inparameter = " + Temp.ToString();
            }

            // Only P1002 (channel 1) and P2002 (channel 2) have gain combo boxes. Any other
            // parameter name is reported as an internal error, and no control is changed.
            if (Parameter.ParameterName == "P1002")
            {
                FormParameter.Default.ComboBoxGain_CH1_32.Text = ComboGain;
            }
            else if (Parameter.ParameterName == "P2002")
            {
                FormParameter.Default.ComboBoxGain_CH2_32.Text = ComboGain;
            }
            else if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Intern error in SetComboGain_32");
            }
            else
            {
                Module220Global.StationErrString = "Intern error in SetComboGain_32";
            }
        }

        // Sätter Connectiontype i parametern och i TestBoxen. InData är den sträng som indikerar sensortypen som konsolen ska programmeras med
        public static void SetConnectionType_32(string ConnectionType, PM_Int32 Parameter, [Optional, DefaultParameterValue(null)] object sender, [Optional, DefaultParameterValue(null)] EventArgs e)
        {
            uint Temp1 = 0;
            uint PT_Type = 0;    // InConnect:   &B000_000  0 = Connect Off, &B010_0000  2 = 2-wire, &B011_0000  3 = 3-wire, &B100_0000  4 = 4-wire, &B101_0000  5 = sensor, &B000_001  1 = TC preamp
            uint Parity = 0;
            // The mask clears bits 4–6, the three-bit connection field, and keeps every other bit.
            // Without it, an old connection code would be ORed together with the new one.
            Temp1 = Convert.ToUInt32(Parameter.Value) & 0xFFFF_FF8F;  // &B1111_1111_1111_1111_1111_1111_1000_1111
            switch (ConnectionType ?? "")
            {
                case "EMF":
                    {
                        PT_Type = 0x10;  // &B001_0000
                        break;
                    }

                case "Two Wire":
                    {
                        PT_Type = 32;  // &B010_0000
                        break;
                    }

                case "Three Wire":
                    {
                        PT_Type = 48;  // &B011_0000
                        break;
                    }

                case "Four Wire":
                    {
                        PT_Type = 64;  // &B100_0000
                        break;
                    }

                case "I_EMF":
                    {
                        PT_Type = 0x50; // &B101_0000                                            
                        break;
                    }

                case "Off":
                    {
                        PT_Type = 0;     // &B000_0000  
                        break;
                    }

                default:
                    {
                        // An unknown connection leaves PT_Type at 0. After the error is reported,
                        // the field is therefore written as 0, the same code "Off" uses.
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Error in inparameter SetConnectionType_32");
                        }
                        else
                        {
                            Module220Global.StationErrString = "Error in inparameter SetConnectionType_32";
                        }

                        break;
                    }
            }
            // Example: Value 0x35 with "Four Wire" gives 0x35 & 0xFFFFFF8F = 0x05, then 0x05 |
            // 0x40 = 0x45. Update_ParityBit_32 is computed on this word while it still holds the
            // old bit 0, and its result then replaces bit 0.
            Temp1 = Temp1 | PT_Type;
            // P Paritet       
            Parity = Update_ParityBit_32(Temp1);
            // Clearing bit 0 before the OR means bit 0 ends up holding only the
            // Update_ParityBit_32 result, and a previous 1 cannot survive alongside it.
            Temp1 = Temp1 & 0xFFFF_FFFE;  // &B1111_1111_1111_1111_1111_1111_1111_1110
            Temp1 = Temp1 | Parity;
            // Uppdatera Parametern
            Parameter.Value = Temp1;
            // Parameter.Value has already been stored before the name is checked. With an unknown
            // name the value still changes, and only the text box refresh is skipped while the
            // error is reported. Four parameters have text boxes here, while the combo methods
            // handle only P1002 and P2002.
            switch (Parameter.ParameterName ?? "")
            {
                case "P1002":
                    {
                        FormParameter.Default.TextBox93.Text = Parameter.StringValue;
                        break;
                    }

                case "P1902":
                    {
                        FormParameter.Default.TextBox243.Text = Parameter.StringValue;
                        break;
                    }

                case "P2002":
                    {
                        FormParameter.Default.TextBox108.Text = Parameter.StringValue;
                        break;
                    }

                case "P2902":
                    {
                        FormParameter.Default.TextBox247.Text = Parameter.StringValue;
                        break;
                    }

                default:
                    {
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Internal error in SetConnectionType_32");
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in SetConnectionType_32";
                        }

                        break;
                    }
            }
        }

        // Returnerar en sträng med det som anger sensortypen som konsolen ska kalibreras för
        public static string PcConnectionToComboName(object PcName)
        {
            string PcConnectionToComboNameRet = default;
            PcConnectionToComboNameRet = "Three Wire";  // Initieringsvärde
            // PcName must hold a boxed int. Unboxing a boxed long or uint to int throws
            // InvalidCastException, and a null throws NullReferenceException. Code 0 gives "EMF"
            // and codes 2–4 give the wire counts. Code 1 and any other value are reported, and the
            // function returns the initial "Three Wire".
            if ((int)PcName == 0)
            {
                PcConnectionToComboNameRet = "EMF";
            }
            else if ((int)PcName == 2)
            {
                PcConnectionToComboNameRet = "Two Wire";
            }
            else if ((int)PcName == 3)
            {
                PcConnectionToComboNameRet = "Three Wire";
            }
            else if ((int)PcName == 4)
            {
                PcConnectionToComboNameRet = "Four Wire";
            }
            else if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Error in inparameter PcConnectionToComboName. Inparameter = " + PcName.ToString());
            }
            else
            {
                Module220Global.StationErrString = "Error in inparameter PcConnectionToComboName. Inparameter = " + PcName;
            }

            return PcConnectionToComboNameRet;
        }

        // Returnerar en Int med det som anger kopplingen till pc som ska kalibreras för
        public static int DefinePcConnection(string ConnectionName)
        {
            int DefinePcConnectionRet = 0;
            // Every branch assigns a result, so the ThreeWire initialisation matters only in the
            // sense that "Three Wire" also maps to it. "EMF", "I_EMF", "Off" and "" all map to
            // Connection.off, so the difference between EMF and I_EMF is lost in this direction.
            DefinePcConnectionRet = (int)ModuleC220Globals.Connection.ThreeWire;
            switch (ConnectionName ?? "")
            {
                case "EMF":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.off;
                        break;
                    }

                case "Two Wire":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.TwoWire;
                        break;
                    }

                case "Three Wire":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.ThreeWire;
                        break;
                    }

                case "Four Wire":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.FourWire;
                        break;
                    }

                case "I_EMF":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.off;
                        break;
                    }

                case "Off":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.off;
                        break;
                    }

                // A null ConnectionName becomes "" through the ?? and maps to off here without any
                // error, while other unknown strings are reported in the default branch.
                case "":
                    {
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.off;
                        break;
                    }

                default:
                    {
                        // Unknown names also give off, but are reported first.
                        DefinePcConnectionRet = (int)ModuleC220Globals.Connection.off;
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Error in inparameter DefinePcConnection. Inparameter = " + ConnectionName);
                        }
                        else
                        {
                            Module220Global.StationErrString = "Error in inparameter DefinePcConnection. Inparameter = " + ConnectionName;
                        }

                        break;
                    }
            }

            return DefinePcConnectionRet;
        }

        // Sätter Connection i fil select 
        public static void SetComboConnection_32(PM_Int32 Parameter)
        {
            var ComboConnection = "";
            uint Temp = default;
            // The mask 0b0111_0000 reads the connection field that SetConnectionType_32 writes,
            // using the same codes, so a value set there shows the same name here. For example,
            // 0x45 & 0x70 = 64 shows "Four Wire". Both 0 and 112 show "Off". Of the eight possible
            // field values, only 96 is unlisted; it is reported and leaves ComboConnection empty,
            // and that empty text is still written below.
            Temp = (uint)(Convert.ToInt32(Parameter.Value) & 0b0111_0000);
            if (Temp == 16)
            {
                ComboConnection = "EMF";
            }
            else if (Temp == 32)
            {
                ComboConnection = "Two Wire";
            }
            else if (Temp == 48)
            {
                ComboConnection = "Three Wire";
            }
            else if (Temp == 64)
            {
                ComboConnection = "Four Wire";
            }
            else if (Temp == 80)
            {
                ComboConnection = "I_EMF";
            }
            else if (Temp == 0)
            {
                ComboConnection = "Off";
            }
            else if (Temp == 112)
            {
                ComboConnection = "Off";
            }
            else if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Error in inparameter SetComboConnection_32. Inparameter = " + Temp.ToString());
            }
            else
            {
                Module220Global.StationErrString = "Error in inparameter SetComboConnection_32. Inparameter = " + Temp.ToString();
            }

            // As in SetComboGain_32, only the P1002 and P2002 channel combo boxes exist. Other
            // names are reported and change no control.
            if (Parameter.ParameterName == "P1002")
            {
                FormParameter.Default.ComboBoxConnection_CH1_32.Text = ComboConnection;
            }
            else if (Parameter.ParameterName == "P2002")
            {
                FormParameter.Default.ComboBoxConnection_CH2_32.Text = ComboConnection;
            }
            else if (!Module220Global.AutoProductionCalibration)
            {
                MessageBox.Show("Intern error in SetConnectionType_32");
            }
            else
            {
                Module220Global.StationErrString = "Intern error in SetConnectionType_32";
            }
        }

        // Sätter UserLin-biten i parametern och i TextBoxen
        public static void SetUserLinBit_32(bool UserLin, PM_Int32 Parameter, [Optional, DefaultParameterValue(null)] object sender, [Optional, DefaultParameterValue(null)] EventArgs e)
        {
            uint Temp1 = 0;
            uint Bit7_UserLin = 0;  // InConnect:   &B1000_0000  7 = User linearization setting
            uint Parity = 0;

            // Bit 7 is cleared first so that passing false really removes a flag that was set
            // before, and passing true cannot combine with stale content.
            Temp1 = Convert.ToUInt32(Parameter.Value) & 0b1111_1111_1111_1111_1111_1111_0111_1111;  // &B11111111111111111111111101111111
            if (UserLin)
                Bit7_UserLin = 0b000_0000_10_000000; // &B10000000
            // Example: Value 0x45 with UserLin true gives 0xC5, and with false gives 0x45. Parity
            // is then recomputed with the same three steps as in SetConnectionType_32, because bit
            // 7 has just changed.
            Temp1 = Temp1 | Bit7_UserLin;
            // P Paritet       
            Parity = Update_ParityBit_32(Temp1);
            Temp1 = Temp1 & 0xFF_FF_FF_FE;  // &B11111111111111111111111111111110
            Temp1 = Temp1 | Parity;
            // Uppdatera Parametern
            Parameter.Value = Temp1;

            // The same four parameter names as in SetConnectionType_32 get their text box
            // refreshed. The value is stored before this check, so an unknown name still changes
            // the parameter.
            switch (Parameter.ParameterName ?? "")
            {
                case "P1002":
                    {
                        FormParameter.Default.TextBox93.Text = Parameter.StringValue;
                        break;
                    }

                case "P1902":
                    {
                        FormParameter.Default.TextBox243.Text = Parameter.StringValue;
                        break;
                    }

                case "P2002":
                    {
                        FormParameter.Default.TextBox108.Text = Parameter.StringValue;
                        break;
                    }

                case "P2902":
                    {
                        FormParameter.Default.TextBox247.Text = Parameter.StringValue;
                        break;
                    }

                default:
                    {
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Internal error in SetUserLinBit_32");
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in SetUserLinBit_32";
                        }

                        break;
                    }
            }
        }

        // Sätter UserLin-CheckBoxen utifrån parametern, Parameter är den parameter som ska läsas
        public static void SetUserLin_32(PM_Int32 Parameter)
        {
            uint Temp = default;
            // Ta reda på Bit sju i parametern
            Temp = (uint)(Convert.ToInt32(Parameter.Value) & 0b0000_0000_10_000000);
            switch (Parameter.ParameterName ?? "")
            {
                case "P1002":
                    {
                        // The checkbox is reset first, so a parameter with bit 7 clear unchecks a
                        // box that an earlier parameter left checked.
                        FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
                        if (Temp == 0)
                        {
                            // Gör inget läget är Off
                        }
                        else if (Temp == 0b000_0000_10_000000)
                        {
                            FormParameter.Default.CheckBoxUserLinCh1.Checked = true;
                        }

                        break;
                    }

                case "P2002":
                    {
                        FormParameter.Default.CheckBoxUserLinCh2.Checked = false;
                        if (Temp == 0)
                        {
                            // Gör inget läget är Off
                        }
                        else if (Temp == 0b000_0000_10_000000)
                        {
                            FormParameter.Default.CheckBoxUserLinCh2.Checked = true;
                        }

                        break;
                    }

                // P1902 and P2902 are accepted by SetUserLinBit_32 but have no checkbox here, so
                // they land in this error branch.
                default:
                    {
                        if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Intern error in SetConnectionType_32");
                        }
                        else
                        {
                            Module220Global.StationErrString = "Intern error in SetConnectionType_32";
                        }

                        break;
                    }
            }
        }

        // Ger sensorens parameter-namn utifrån den sträng som indikerar PCns sensortyp 
        public static string PcNameToParameterName(string PcName)
        {
            string PcNameToParameterNameRet = default;
            // Every name this function returns is one of the cases DefineTransmitterSensor
            // switches on. Matching is exact and case-sensitive, and several form spellings map to
            // one name, such as the three "Volt" variants that all give "Voltage". Names that are
            // not matched keep "Pt100_385" unless the default branch chooses otherwise.
            PcNameToParameterNameRet = "Pt100_385"; // Initiering
            switch (PcName ?? "")
            {
                case "Ni100":
                    {
                        PcNameToParameterNameRet = "Ni100";
                        break;
                    }

                case "Ni120":
                    {
                        PcNameToParameterNameRet = "Ni120";
                        break;
                    }

                case "Ni1000":
                    {
                        PcNameToParameterNameRet = "Ni1000";
                        break;
                    }

                case "Cu10":
                    {
                        PcNameToParameterNameRet = "Cu10";
                        break;
                    }

                case "Pt100 (α=0,00385)":
                    {
                        PcNameToParameterNameRet = "Pt100_385";
                        break;
                    }

                case "Pt200 (α=0,00385)":
                    {
                        PcNameToParameterNameRet = "Pt200_385";
                        break;
                    }

                case "Pt500 (α=0,00385)":
                    {
                        PcNameToParameterNameRet = "Pt500_385";
                        break;
                    }

                case "Pt1000 (α=0,00385)":
                    {
                        PcNameToParameterNameRet = "Pt1000_385";
                        break;
                    }

                case "Pt100 (α=0,003916)":
                    {
                        PcNameToParameterNameRet = "Pt100_3916";
                        break;
                    }

                case @"T/C type B":
                    {
                        PcNameToParameterNameRet = "TC_B";
                        break;
                    }

                case @"T/C type C":
                    {
                        PcNameToParameterNameRet = "TC_C";
                        break;
                    }

                case @"T/C type D":
                    {
                        PcNameToParameterNameRet = "TC_D";
                        break;
                    }

                case @"T/C type E":
                    {
                        PcNameToParameterNameRet = "TC_E";
                        break;
                    }

                case @"T/C type J":
                    {
                        PcNameToParameterNameRet = "TC_J";
                        break;
                    }

                case @"T/C type K":
                    {
                        PcNameToParameterNameRet = "TC_K";
                        break;
                    }

                case @"T/C type L":
                    {
                        PcNameToParameterNameRet = "TC_L";
                        break;
                    }

                case @"T/C type N":
                    {
                        PcNameToParameterNameRet = "TC_N";
                        break;
                    }

                case @"T/C type R":
                    {
                        PcNameToParameterNameRet = "TC_R";
                        break;
                    }

                case @"T/C type S":
                    {
                        PcNameToParameterNameRet = "TC_S";
                        break;
                    }

                case @"T/C type T":
                    {
                        PcNameToParameterNameRet = "TC_T";
                        break;
                    }

                case @"T/C type U":
                    {
                        PcNameToParameterNameRet = "TC_U";
                        break;
                    }

                case "Volt":
                    {
                        PcNameToParameterNameRet = "Voltage";
                        break;
                    }

                case @"Volt (-10 - 1000 mV)":
                    {
                        PcNameToParameterNameRet = "Voltage";
                        break;
                    }

                case @"Volt (-10 - 100 mV)":
                    {
                        PcNameToParameterNameRet = "Voltage";
                        break;
                    }

                case "Volt Hi":
                    {
                        PcNameToParameterNameRet = "High Voltage";
                        break;
                    }

                case @"Volt Hi (-10 - 1000 mV)":
                    {
                        PcNameToParameterNameRet = "High Voltage";
                        break;
                    }

                case "Resistanse":
                    {
                        PcNameToParameterNameRet = "Resistance";
                        break;
                    }

                case "Resistance":
                    {
                        PcNameToParameterNameRet = "Resistance";
                        break;
                    }

                case @"Resistance (0 - 4000 Ω)":
                    {
                        PcNameToParameterNameRet = "Resistance";
                        break;
                    }

                case "Pot":
                    {
                        PcNameToParameterNameRet = "Potentiometer";
                        break;
                    }

                case @"Pot (0 - 4000 Ω)":
                    {
                        PcNameToParameterNameRet = "Potentiometer";
                        break;
                    }

                case @"Pot    (100 - 4000 Ω)":
                    {
                        PcNameToParameterNameRet = "Potentiometer";
                        break;
                    }

                case @"Pot    (1000 - 4000 Ω)":
                    {
                        PcNameToParameterNameRet = "Potentiometer";
                        break;
                    }

                case @"Potentiometer (0 - 4000 Ω)":
                    {
                        PcNameToParameterNameRet = "Potentiometer";
                        break;
                    }

                case "Potentiometer":
                    {
                        PcNameToParameterNameRet = "Potentiometer";
                        break;
                    }

                // "PtX" is tested before the Pt/385/3916 test because a PtX name also contains
                // "Pt" and may contain "385". In the reverse order, such a name would become
                // "Pt100_385".
                default:
                    {
                        // Kolla om sensorn innehåller PtX, RTD kundanpassad 2021
                        if (PcName.Contains("PtX"))
                        {
                            PcNameToParameterNameRet = "PtX"; // Kundanpassat 659
                        }
                        // Kolla om sensorn innehåller Pt? och 385 eller Pt? och 3916
                        else if (PcName.Contains("Pt") && PcName.Contains("385") || PcName.Contains("Pt") && PcName.Contains("3916"))
                        {
                            // Substring matches map only to the Pt100 variants. For example,
                            // "Pt1000 (α=0.00385)" written with a point instead of a comma misses
                            // its exact case, contains "Pt" and "385", and becomes "Pt100_385",
                            // not "Pt1000_385". A name that contains "3916" is switched to
                            // "Pt100_3916" on the next line.
                            PcNameToParameterNameRet = "Pt100_385";
                            if (PcName.Contains("3916"))
                                PcNameToParameterNameRet = "Pt100_3916";
                        }
                        else if (!Module220Global.AutoProductionCalibration)
                        {
                            // After this error the function still returns the initial "Pt100_385".
                            MessageBox.Show("Internal error in PcNameToParameterName(Ver 1.0), the sensortype is not defined. Inparameter = \"" + PcName + "\"" + "Length = " + PcName.Length.ToString());
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in PcNameToParameterName(Ver 1.0), the sensortype is not defined. Inparameter = " + PcName;
                        }

                        break;
                    }
            }

            return PcNameToParameterNameRet;
        }

        // Ändert konsolens sensorsträng till PT nr för konsolen InSensor är sträng från PCns program PctUnit  Grad C
        public static int DefineTransmitterSensor(string InSensor)
        {
            int DefineTransmitterSensorRet = default;
            // Nr starts at 0, the same number "Off" returns. An unknown name that is only reported
            // therefore yields 0, which a caller cannot tell apart from "Off".
            int Nr = 0;
            switch (InSensor ?? "")
            {
                case "Voltage":
                    {
                        Nr = 1;  // Spänning begränsas av gainen :-)    
                        break;
                    }

                case "High Voltage":
                    {
                        Nr = 2;  // Spänning begränsas av gainen :-)    
                        break;
                    }

                case "Current":
                    {
                        Nr = 3;  // Current
                        break;
                    }

                case "High Current":
                    {
                        Nr = 4;  // Current
                        break;
                    }

                case "Resistance":
                    {
                        Nr = 5;  // Resistance
                        break;
                    }

                case "Potentiometer":
                    {
                        Nr = 6;  // Potentiometer
                        break;
                    }
                // An exact "PtX" and any other name containing "PtX", caught in the default
                // branch, both give 665.
                case "PtX":
                    {
                        Nr = 665; // Kundanpassat 659 RTD m ULIN
                        break;
                    }
                case "RTD ULIN":
                    {
                        Nr = 512; // Default RTD 0-600 Grad C 
                        break;
                    }

                case "T/C ULIN":
                    {
                        Nr = 256; // Default T/C 
                        break;
                    }

                // The numbers from here on are fixed codes the transmitter is programmed with, and
                // each parameter name maps to exactly one code. Changing a value changes what is
                // sent, not only what is displayed.
                case "Pt100_385":
                    {
                        Nr = 515;
                        break;
                    }

                case "Pt200_385":
                    {
                        Nr = 516;
                        break;
                    }

                case "Pt500_385":
                    {
                        Nr = 517;
                        break;
                    }

                case "Pt1000_385":
                    {
                        Nr = 518;
                        break;
                    }

                case "Pt100_3916":
                    {
                        Nr = 547;
                        break;
                    }

                case "Ni100":
                    {
                        Nr = 770;
                        break;
                    }

                case "Ni120":
                    {
                        Nr = 771;
                        break;
                    }

                case "Ni1000":
                    {
                        Nr = 772;
                        break;
                    }

                case "Cu10":
                    {
                        Nr = 1073;
                        break;
                    }

                case "TC_B":
                    {
                        Nr = 258;
                        break;
                    }

                case "TC_C":
                    {
                        Nr = 259;
                        break;
                    }

                case "TC_D":
                    {
                        Nr = 260;
                        break;
                    }

                case "TC_E":
                    {
                        Nr = 261;
                        break;
                    }

                case "TC_J":
                    {
                        Nr = 263;
                        break;
                    }

                case "TC_K":
                    {
                        Nr = 264;
                        break;
                    }

                case "TC_L":
                    {
                        Nr = 265;
                        break;
                    }

                case "TC_N":
                    {
                        Nr = 266;
                        break;
                    }

                case "TC_R":
                    {
                        Nr = 267;
                        break;
                    }

                case "TC_S":
                    {
                        Nr = 268;
                        break;
                    }

                case "TC_T":
                    {
                        Nr = 269;
                        break;
                    }

                case "TC_U":
                    {
                        Nr = 270;
                        break;
                    }

                case "TC_W":
                    {
                        Nr = 271;
                        break;
                    }

                case "Off":
                    {
                        Nr = 0;
                        break;
                    }

                default:
                    {
                        // The substring test lets variants such as a "PtX" name with a suffix
                        // reach the same code as the exact "PtX" case. Everything else is reported
                        // and leaves Nr at 0.
                        if (InSensor.Contains("PtX"))
                        {
                            Nr = 665; // Kundanpassat 659 RTD m ULIN
                        }
                        else if (!Module220Global.AutoProductionCalibration)
                        {
                            MessageBox.Show("Internal error in DefineTransmitterSensor, the sensortype is not defined. Inparameter = " + InSensor);
                        }
                        else
                        {
                            Module220Global.StationErrString = "Internal error in DefineTransmitterSensor, the sensortype is not defined. Inparameter = " + InSensor;
                        }

                        break;
                    }
            }

            // The single return point keeps the error branches above from returning early, so
            // every path ends with whatever Nr holds.
            DefineTransmitterSensorRet = Nr;
            return DefineTransmitterSensorRet;
        }
    }
}
