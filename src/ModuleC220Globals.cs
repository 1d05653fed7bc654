/*
 * Constant tables and lookup helpers for unit codes, sensor type and wiring bit codes, and
 * parameter transfer states. UnitCode turns a numeric selection plus a temperature unit string
 * into a unit code. UnitName turns that code into display text, and UnitClass turns it into a
 * class number, so a caller typically runs UnitCode first and passes its result to one or both of
 * the others. The only mutable state is the static ParameterStatus value and the static
 * UserConfigurationReadWrite reference, both shared by the whole process. UnitCode and UnitClass
 * report unknown input through a modal message box instead of throwing.
 */
using System;
using System.Windows.Forms;


namespace MineTra
{
    /// <summary>
    /// Every member is static, a constant or a nested type, so the class is used only through its
    /// name and never needs an instance.
    /// </summary>
    sealed class ModuleC220Globals
    {
        /// <summary>
        /// Wire connection of a channel as the PC side counts it (see PcConnectionToComboName).
        /// </summary>
        public enum Connection { off = 0, TwoWire = 2, ThreeWire = 3, FourWire = 4 }

        /// <summary>
        /// Public constants read by other code. Nothing in this class uses them.
        /// </summary>
        public const int NAMUR_LOW = 3550;
        public const int NAMUR_HIGH = 22000;

        /// <summary>
        /// The five PARAMETER_ values are the states stored in ParameterStatus. The backing field
        /// starts at 0, which is PARAMETER_INIT.
        /// </summary>
        public const int PARAMETER_INIT = 0;
        public const int PARAMETER_START_WRITING = 1;
        public const int PARAMETER_START_READING = 2;
        public const int PARAMETER_READY = 3;
        public const int PARAMETER_ERROR = 4;

        /// <summary>
        /// Unit codes used by UnitCode, UnitName and UnitClass. The values are not contiguous and
        /// are not in numeric order, so no lookup here may index an array by them; each helper uses
        /// an explicit switch.
        /// </summary>
        public const int UNIT_lb_m2 = 6;
        public const int UNIT_bar = 7;
        public const int UNIT_mbar = 8;
        public const int UNIT_Pa = 11;
        public const int UNIT_kPa = 12;
        public const int UNIT_atm = 14;
        public const int UNIT_CFM = 15;
        public const int UNIT_GPM = 16;
        public const int UNIT_m3_h = 19;
        public const int UNIT_m_s = 21;
        public const int UNIT_gal_s = 22;
        public const int UNIT_CFS = 26;
        public const int UNIT_m3_s = 28;
        public const int UNIT_Celsius = 32;
        public const int UNIT_Kelvin = 35;
        public const int UNIT_Fahrenheit = 33;
        public const int UNIT_mV = 36;
        public const int UNIT_Ohm = 37;
        public const int UNIT_mA = 39;
        public const int UNIT_GALLON = 40;
        public const int UNIT_l = 41;
        public const int UNIT_m3 = 43;
        public const int UNIT_FEET = 44;
        public const int UNIT_METER = 45;
        public const int UNIT_INCH = 47;
        public const int UNIT_cm = 48;
        public const int UNIT_mm = 49;
        public const int UNIT_µSimens = 56;
        public const int UNIT_PERCENT = 57;
        public const int UNIT_V = 58;
        public const int UNIT_pH = 59;
        public const int UNIT_g = 60;
        public const int UNIT_Kg = 61;
        public const int UNIT_lb = 63;
        public const int UNIT_mS_cm = 66;
        public const int UNIT_µS_cm = 67;
        public const int UNIT_kg_s = 73;
        public const int UNIT_kg_min = 74;
        public const int UNIT_lb_s = 80;
        public const int UNIT_lb_min = 81;
        public const int UNIT_lb_h = 82;
        public const int UNIT_Kg_m3 = 92;
        public const int UNIT_FEET3 = 112;
        public const int UNIT_INCH3 = 113;
        public const int UNIT_RPM = 119;
        public const int UNIT_m_h = 120;
        public const int UNIT_OZ = 125;
        public const int UNIT_kW = 127;
        public const int UNIT_3m_min = 131;
        public const int UNIT_kOhm = 163;
        public const int UNIT_hl = 236;
        public const int UNIT_MPa = 237;
        public const int UNIT_cl = 240;
        public const int UNIT__ml = 241;
        public const int UNIT_YARD = 242;
        public const int UNIT_W = 243;
        public const int UNIT_MW = 244;
        public const int UNIT_A = 245;
        public const int UNIT_Simens = 246;
        public const int UNIT_mSimens = 247;
        public const int UNIT_S_cm = 248;
        public const int UNIT_mS_m = 249;

        /// <summary>
        /// Holds two 64-bit values and an int gain. Nothing in this class reads or writes it.
        /// </summary>
        public struct SensorLinBp
        {
            public Int64 MV_Raw;
            public Int64 MV_Adjusted;
            public int Gain;
        }

        /// <summary>
        /// Sensor type codes are multiples of 0x10000. The thermocouple family sits under
        /// 0x1000000, platinum RTDs under 0x2000000, nickel under 0x3000000 and copper at
        /// 0x4310000. The flags further down use only the low byte, so the two groups never share a
        /// bit.
        /// </summary>
        public const UInt32 BIT_VOLT = 0x10000;
        public const UInt32 BIT_VOLT_HI = 0x20000;
        public const UInt32 BIT_I = 0x30000;
        public const UInt32 BIT_I_HI = 0x40000;
        public const UInt32 BIT_R = 0x50000;
        public const UInt32 BIT_POT = 0x60000;
        public const UInt32 BIT_TC_ULIN = 0x1000000;
        public const UInt32 BIT_TC_X = 0x1010000;
        public const UInt32 BIT_TC_B = 0x1020000;
        public const UInt32 BIT_TC_C = 0x1030000;
        public const UInt32 BIT_TC_D = 0x1040000;
        public const UInt32 BIT_TC_E = 0x1050000;
        public const UInt32 BIT_TC_G = 0x1060000;
        public const UInt32 BIT_TC_J = 0x1070000;
        public const UInt32 BIT_TC_K = 0x1080000;
        public const UInt32 BIT_TC_L = 0x1090000;
        public const UInt32 BIT_TC_N = 0x1100000;
        public const UInt32 BIT_TC_R = 0x1110000;
        public const UInt32 BIT_TC_S = 0x1120000;
        public const UInt32 BIT_TC_T = 0x1130000;
        public const UInt32 BIT_TC_U = 0x1140000;
        public const UInt32 BIT_TC_W = 0x1150000;
        public const UInt32 BIT_TC_W3 = 0x1160000;
        public const UInt32 BIT_TC_W5 = 0x1170000;

        public const UInt32 BIT_RTD_ULIN = 0x2000000;
        /// <summary>
        /// Within the platinum block, the second hex digit picks the coefficient group: 0x20 is
        /// 3850, 0x21 is 3902, 0x22 is 3916, 0x23 is 3920 and 0x24 is 3923. The next digit, 1 to 6,
        /// picks 10, 50, 100, 200, 500 or 1000. For example, BIT_Pt100_3916 is 0x2230000.
        /// </summary>
        public const UInt32 BIT_Pt10_3850 = 0x2010000;
        public const UInt32 BIT_Pt50_3850 = 0x2020000;
        public const UInt32 BIT_Pt100_3850 = 0x2030000;
        public const UInt32 BIT_Pt200_3850 = 0x2040000;
        public const UInt32 BIT_Pt500_3850 = 0x2050000;
        public const UInt32 BIT_Pt1000_3850 = 0x2060000;
        public const UInt32 BIT_Pt10_3902 = 0x2110000;
        public const UInt32 BIT_Pt50_3902 = 0x2120000;
        public const UInt32 BIT_Pt100_3902 = 0x2130000;
        public const UInt32 BIT_Pt200_3902 = 0x2140000;
        public const UInt32 BIT_Pt500_3902 = 0x2150000;
        public const UInt32 BIT_Pt1000_3902 = 0x2160000;
        public const UInt32 BIT_Pt10_3916 = 0x2210000;
        public const UInt32 BIT_Pt50_3916 = 0x2220000;
        public const UInt32 BIT_Pt100_3916 = 0x2230000;
        public const UInt32 BIT_Pt200_3916 = 0x2240000;
        public const UInt32 BIT_Pt500_3916 = 0x2250000;
        public const UInt32 BIT_Pt1000_3916 = 0x2260000;
        public const UInt32 BIT_Pt10_3920 = 0x2310000;
        public const UInt32 BIT_Pt50_3920 = 0x2320000;
        public const UInt32 BIT_Pt100_3920 = 0x2330000;
        public const UInt32 BIT_Pt200_3920 = 0x2340000;
        public const UInt32 BIT_Pt500_3920 = 0x2350000;
        public const UInt32 BIT_Pt1000_3920 = 0x2360000;
        public const UInt32 BIT_Pt10_3923 = 0x2410000;
        public const UInt32 BIT_Pt50_3923 = 0x2420000;
        public const UInt32 BIT_Pt100_3923 = 0x2430000;
        public const UInt32 BIT_Pt200_3923 = 0x2440000;
        public const UInt32 BIT_Pt500_3923 = 0x2450000;
        public const UInt32 BIT_Pt1000_3923 = 0x2460000;
        public const UInt32 BIT_PtX = 0x2990000;
        /// <summary>
        /// The nickel block follows the same scheme as platinum: 0x30 is the 6180 group and 0x31 is
        /// the 6720 group, with the digit after that running 1 to 4 for 50, 100, 120 and 1000.
        /// </summary>
        public const UInt32 BIT_Ni50_6180 = 0x3010000;
        public const UInt32 BIT_Ni100_6180 = 0x3020000;
        public const UInt32 BIT_Ni120_6180 = 0x3030000;
        public const UInt32 BIT_Ni1000_6180 = 0x3040000;
        public const UInt32 BIT_Ni50_6720 = 0x3110000;
        public const UInt32 BIT_Ni100_6720 = 0x3120000;
        public const UInt32 BIT_Ni120_6720 = 0x3130000;
        public const UInt32 BIT_Ni1000_6720 = 0x3140000;
        public const UInt32 BIT_Cu10_4274 = 0x4310000;
        /// <summary>
        /// These connection and linearisation flags live in bits 4 to 7, below the sensor type
        /// field. The wire and EMF codes are whole values in the high nibble of the low byte, 0x10
        /// to 0x50, rather than single bits.
        /// </summary>
        public const UInt32 BIT_USER_LIN = 0x80;
        public const UInt32 BIT_EMF = 0x10;
        /// <summary>
        /// Shifting a wire code right by four gives its wire count. For example, 0x30 &gt;&gt; 4 is
        /// 3, which is the value of Connection.ThreeWire.
        /// </summary>
        public const UInt32 BIT_TWO_WIRE = 0x20;
        public const UInt32 BIT_THREE_WIRE = 0x30;
        public const UInt32 BIT_FOUR_WIRE = 0x40;
        public const UInt32 BIT_I_EMF = 0x50;

        /// <summary>
        /// The gain flags occupy bits 1 and 2, clear of both the connection nibble and the sensor
        /// type field.
        /// </summary>
        public const UInt32 BIT_G1 = 0x2;
        public const UInt32 BIT_G12 = 0x04;

        /// <summary>
        /// A static reference shared by every user of the class. It holds null until some code
        /// assigns it, and this class never does.
        /// </summary>
        public static Transmitter220 UserConfigurationReadWrite;

        /// <summary>
        /// The backing field starts at 0, which equals PARAMETER_INIT.
        /// </summary>
        static int m_ParameterStatus = 0;
        /// <summary>
        /// A plain pass-through with no range check, so any int is stored, including values outside
        /// PARAMETER_INIT to PARAMETER_ERROR. There is no locking, so readers and writers on
        /// different threads see whichever write happened last.
        /// </summary>
        public static int ParameterStatus
        {
            get
            {
                return m_ParameterStatus;
            }
            set
            {
                m_ParameterStatus = value;
            }
        }

        /// <summary>
        /// Maps a selection number to a unit code. Numbers not matched by any case come back
        /// unchanged, so UnitCode(500, "°C") returns 500. Callers therefore cannot tell an unmapped
        /// number from a real unit code by the result alone.
        /// </summary>
        public static int UnitCode(int Number, String TempUnit)
        {
            // Seeding Unit with Number is what makes unmatched inputs, and the temperature branch
            // when it fails, return the input itself.
            int Unit = Number;

            switch (Number)
            {
                // Inputs 2, 3 and 4 give UNIT_Ohm, the same result as 209.
                case 2:
                case 3:
                case 4:
                    Unit = UNIT_Ohm;
                    break;

                // This group takes every value ending in 2, 3 or 4 from 12 through 74, plus 202 to
                // 204. Only these numbers consult TempUnit; every other input ignores it.
                case 12:
                case 13:
                case 14:
                case 22:
                case 23:
                case 24:
                case 32:
                case 33:
                case 34:
                case 42:
                case 43:
                case 44:
                case 52:
                case 53:
                case 54:
                case 62:
                case 63:
                case 64:
                case 72:
                case 73:
                case 74:
                case 202:
                case 203:
                case 204:
                    // The match is on the exact strings "°C", "°F" and "K", which are the same
                    // strings UnitName returns. So UnitName(UnitCode(13, "°F")) gives back "°F"
                    // through UNIT_Fahrenheit, 33.
                    switch (TempUnit)
                    {
                        case "°C":
                            Unit = UNIT_Celsius;
                            break;
                        case "°F":
                            Unit = UNIT_Fahrenheit;
                            break;
                        case "K":
                            Unit = UNIT_Kelvin;
                            break;
                        // Any other text, including null (which C# sends to default without
                        // throwing), shows a blocking message box. Unit then keeps its seed, so
                        // UnitCode(13, "C") returns 13, not a temperature code.
                        default:
                            MessageBox.Show("Internal Error (UnitCode) Not defined temperature");
                            break;
                    }
                    break;

                // Input 83 gives UNIT_PERCENT, 57. That output value has nothing to do with class
                // 83 in UnitClass.
                case 83:
                    Unit = UNIT_PERCENT;
                    break;

                case 129:
                case 130:
                    Unit = UNIT_V;
                    break;

                // Inputs 131 to 141 and 205 to 208 all give UNIT_mV, 36.
                case 131:
                case 132:
                case 133:
                case 134:
                case 135:
                case 136:
                case 137:
                case 138:
                case 139:
                case 140:
                case 141:
                case 205:
                case 206:
                case 207:
                case 208:
                    Unit = UNIT_mV;
                    break;

                case 209:
                    Unit = UNIT_Ohm;
                    break;
                default:
                    break;
            }

            return Unit;
        }

        /// <summary>
        /// Returns the display text for a unit code. Any code without a case, including 0 returned
        /// by UnitClass on failure, gives "NotDef" rather than an empty string or an exception. No
        /// message box is shown here, unlike in the other two helpers.
        /// </summary>
        public static String UnitName(int Number)
        {
            String Name = "";

            switch (Number)
            {
                // These three strings are exactly the ones UnitCode accepts as TempUnit. Changing
                // one here breaks that round trip unless UnitCode is changed to match.
                case UNIT_Celsius:
                    Name = "°C";
                    break;
                case UNIT_Fahrenheit:
                    Name = "°F";
                    break;
                case UNIT_Kelvin:
                    Name = "K";
                    break;
                case UNIT_3m_min:
                    Name = "3m/min";
                    break;
                case UNIT_mS_cm:
                    Name = "mS/cm";
                    break;
                case UNIT_lb_m2:
                    Name = "lb/inch³";
                    break;
                case UNIT_m_h:
                    Name = "m/h";
                    break;
                case UNIT_METER:
                    Name = "m";
                    break;
                case UNIT_mS_m:
                    Name = "mS/m";
                    break;
                case UNIT_cm:
                    Name = "cm";
                    break;
                case UNIT_mm:
                    Name = "mm";
                    break;
                case UNIT_FEET:
                    Name = "feet";
                    break;
                case UNIT_INCH:
                    Name = "inch";
                    break;
                case UNIT_m3:
                    Name = "m³";
                    break;
                case UNIT_S_cm:
                    Name = "S/cm";
                    break;
                case UNIT_l:
                    Name = "liter";
                    break;
                case UNIT_Simens:
                    Name = "S";
                    break;
                case UNIT_mSimens:
                    Name = "mS";
                    break;
                case UNIT_FEET3:
                    Name = "feet³";
                    break;
                case UNIT_INCH3:
                    Name = "inch³";
                    break;
                case UNIT_GALLON:
                    Name = "gallon";
                    break;
                case UNIT_V:
                    Name = "V";
                    break;
                case UNIT_W:
                    Name = "W";
                    break;
                case UNIT_MW:
                    Name = "MW";
                    break;
                case UNIT_A:
                    Name = "A";
                    break;
                case UNIT_m_s:
                    Name = "m/s";
                    break;
                case UNIT_RPM:
                    Name = "rpm";
                    break;
                case UNIT_Kg:
                    Name = "kg";
                    break;
                case UNIT_lb:
                    Name = "lb";
                    break;
                case UNIT_Kg_m3:
                    Name = "kg/m³";
                    break;
                case UNIT_g:
                    Name = "g";
                    break;
                case UNIT_OZ:
                    Name = "oz";
                    break;
                case UNIT_Pa:
                    Name = "Pa";
                    break;
                case UNIT_kPa:
                    Name = "kPa";
                    break;
                case UNIT_hl:
                    Name = "hl";
                    break;
                case UNIT_cl:
                    Name = "cl";
                    break;
                case UNIT__ml:
                    Name = "ml";
                    break;
                case UNIT_mbar:
                    Name = "mbar";
                    break;
                case UNIT_bar:
                    Name = "bar";
                    break;
                case UNIT_MPa:
                    Name = "MPa";
                    break;
                case UNIT_atm:
                    Name = "atm";
                    break;
                case UNIT_kW:
                    Name = "kW";
                    break;
                case UNIT_YARD:
                    Name = "yard";
                    break;
                case UNIT_mA:
                    Name = "mA";
                    break;
                case UNIT_mV:
                    Name = "mV";
                    break;
                // UnitCode yields UNIT_Ohm for resistance inputs, so this Ω text is what those
                // selections display.
                case UNIT_Ohm:
                    Name = "Ω";
                    break;
                case UNIT_kOhm:
                     Name = "kΩ";
                    break;
                case UNIT_µSimens:
                    Name = "μS";
                    break;
                case UNIT_kg_s:
                    Name = "kg/s";
                    break;
                case UNIT_kg_min:
                    Name = "kg/min";
                    break;
                case UNIT_lb_s:
                    Name = "lb/s";
                    break;
                case UNIT_lb_min:
                    Name = "lb/min";
                    break;
                case UNIT_lb_h:
                    Name = "lb/h";
                    break;
                case UNIT_PERCENT:
                    Name = "%";
                    break;
                case UNIT_m3_s:
                    Name = "m³/s";
                    break;
                case UNIT_m3_h:
                    Name = "m³/h";
                    break;
                case UNIT_CFS:
                    Name = "cfs";
                    break;
                case UNIT_CFM:
                    Name = "cfm";
                    break;
                case UNIT_gal_s:
                    Name = "gal/s";
                    break;
                case UNIT_GPM:
                    Name = "gpm";
                    break;
                case UNIT_pH:
                    Name = "pH";
                    break;
                case UNIT_µS_cm:
                    Name = "μS/cm";
                    break;
                default:
                    Name = "NotDef";
                    break;
            }

            return Name;
        }

        /// <summary>
        /// Groups a unit code into a class number: 64 for temperatures, 65 for pressure, 83 for
        /// voltage, 85 for resistance, and so on. For example, UnitClass(UnitCode(3, "K")) goes 3
        /// to UNIT_Ohm 37 to 85, and UnitClass(UNIT_bar) is 65.
        /// </summary>
        public static int UnitClass(int Number)
        {
            int Unit;

            switch (Number)
            {
                case UNIT_Celsius:
                case UNIT_Fahrenheit:
                case UNIT_Kelvin:
                    Unit = 64;
                    break;
                case UNIT_lb_m2:
                case UNIT_Pa:
                case UNIT_kPa:
                case UNIT_mbar:
                case UNIT_bar:
                case UNIT_atm:
                case UNIT_MPa:
                    Unit = 65;
                    break;
                case UNIT_CFM:
                case UNIT_GPM:
                case UNIT_m3_h:
                case UNIT_gal_s:
                case UNIT_CFS:
                case UNIT_m3_s:
                case UNIT_3m_min:
                    Unit = 66;
                    break;
                case UNIT_m_s:
                case UNIT_m_h:
                    Unit = 67;
                    break;
                case UNIT_GALLON:
                case UNIT_l:
                case UNIT_m3:
                case UNIT_FEET3:
                case UNIT_INCH3:
                case UNIT_hl:
                case UNIT_cl:
                case UNIT__ml:
                    Unit = 68;
                    break;
                case UNIT_mm:
                case UNIT_FEET:
                case UNIT_INCH:
                case UNIT_METER:
                case UNIT_cm:
                case UNIT_YARD:
                    Unit = 69;
                    break;
                case UNIT_g:
                case UNIT_Kg:
                case UNIT_lb:
                case UNIT_OZ:
                    Unit = 71;
                    break;
                case UNIT_kg_s:
                case UNIT_kg_min:
                case UNIT_lb_s:
                case UNIT_lb_min:
                case UNIT_lb_h:
                    Unit = 72;
                    break;
                case UNIT_Kg_m3:
                    Unit = 73;
                    break;
                case UNIT_kW:
                case UNIT_W:
                case UNIT_MW:
                    Unit = 79;
                    break;
                case UNIT_PERCENT:
                case UNIT_pH:
                    Unit = 81;
                    break;
                case UNIT_V:
                case UNIT_mV:
                    Unit = 83;
                    break;
                case UNIT_mA:
                case UNIT_A:
                    Unit = 84;
                    break;
                case UNIT_Ohm:
                case UNIT_kOhm:
                    Unit = 85;
                    break;
                // RPM returns its own unit code, 119, as its class instead of a number from the 64
                // to 87 range the other cases use.
                case UNIT_RPM:
                    Unit = UNIT_RPM;
                    break;

                case UNIT_µS_cm:
                case UNIT_mS_cm:
                case UNIT_µSimens:
                case UNIT_Simens:
                case UNIT_mSimens:
                case UNIT_S_cm:
                case UNIT_mS_m:
                    Unit = 87;
                    break;
                // A code with no case shows a blocking message box and returns 0. This includes
                // any number UnitCode passed through unchanged, such as 500. Callers that go on to
                // UnitName with this 0 get "NotDef".
                default:
                    MessageBox.Show("Internal Error(UnitClass) number not defined");
                    Unit = 0;
                    break;
            }

            return Unit;
        }

        /// <summary>
        /// HART unit codes written for a sensor: the UNIT_ codes above, and for the raw value of
        /// the mV (129), resistance (2-4) and lin-table TC (208) sensors the codes Form_530 writes
        /// for the same sensors (36, 37, 83).
        /// </summary>
        public enum SensorCode
        {
            Celsius = UNIT_Celsius,
            Fahrenheit = UNIT_Fahrenheit,
            Kelvin = UNIT_Kelvin,
            mV = UNIT_mV,
            /// <summary>
            /// UserTemperature shares the value 36 with mV. Converting 36 back to a name may give
            /// either member, so code must compare values rather than rely on the enum's text.
            /// </summary>
            UserTemperature = UNIT_mV,
            OtherSensor = UNIT_Ohm,
            Volt = UNIT_V,
            /// <summary>
            /// A literal rather than a UNIT_ constant. No UNIT_ constant in this class has the
            /// value 83.
            /// </summary>
            UserSensor = 83
        }

        /// <summary>
        /// HART unit classes, as UnitClass gives them (Form_530 writes 83 for mV and V sensors).
        /// </summary>
        public enum SensorClass
        {
            /// <summary>
            /// The value 64 matches what UnitClass returns for the three temperature codes, but it
            /// is written as a literal. A change in UnitClass therefore does not carry over here.
            /// </summary>
            Temperature = 64,
            /// <summary>
            /// mV and OtherSensor share the value 83, so a comparison cannot distinguish them, and
            /// 83 is what UnitClass returns for UNIT_V and UNIT_mV.
            /// </summary>
            mV = 83,
            OtherSensor = 83,
            /// <summary>
            /// The value 85 matches what UnitClass returns for UNIT_Ohm and UNIT_kOhm.
            /// </summary>
            OhmSensor = 85
        }

        /// <summary>
        /// UnLockStatus values of the 330/530 family: 1 locked by the RS232 password, 2 by HART.
        /// </summary>
        public enum Lock
        {
            /// <summary>
            /// There is no member for 0, so a default-initialised Lock holds an unnamed value. A
            /// status outside 1 and 2 also has no name.
            /// </summary>
            Rs232Password = 1,
            Hart = 2
        }

    }

    /// <summary>
    /// Because the enum is byte-based, every member must fit in 0 to 255. The three temperature
    /// codes, 32, 33 and 35, do, and the compiler rejects any UNIT_ constant that does not.
    /// </summary>
    public enum HartUnitCodes : byte
    {
        /// <summary>
        /// These values come from the UNIT_ constants, so they always agree with UnitCode and
        /// UnitName for the same temperature.
        /// </summary>
        DegreeCelsius = ModuleC220Globals.UNIT_Celsius,
        DegreeFahrenheit = ModuleC220Globals.UNIT_Fahrenheit,
        DegreeKelvin = ModuleC220Globals.UNIT_Kelvin
    }

    public enum HartUnitClasses : byte
    {
        /// <summary>
        /// This class holds the same 64 as SensorClass.Temperature and as UnitClass for
        /// temperatures. All three are separate copies of the number.
        /// </summary>
        Temperature = 64
    }

    public static class ConvertInfo
    {
        /// <summary>
        /// An int-based copy of the same three temperature codes as HartUnitCodes. Casting between
        /// the two enums through an integer keeps the value, for example Celsius 32 to
        /// DegreeCelsius 32.
        /// </summary>
        public enum Units
        {
            Celsius = ModuleC220Globals.UNIT_Celsius,
            Kelvin = ModuleC220Globals.UNIT_Kelvin,
            Fahrenheit = ModuleC220Globals.UNIT_Fahrenheit
        }
    }
}
