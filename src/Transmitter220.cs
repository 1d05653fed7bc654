/*
 * Holds the full setup of a two-channel transmitter as public serializable fields, fills it with
 * defaults from a pair of integer sensor codes, and runs reading, writing and protocol printing
 * through a shared global. The constructors pass sensor codes to SetDefaultValues, which picks a
 * predefined sensor for each channel and takes the measuring range from one of them. Each read,
 * write or monitor call first stores this instance in
 * ModuleC220Globals.UserConfigurationReadWrite. Form handlers then do the transfer and report back
 * through ModuleC220Globals.ParameterStatus, which the Try methods poll. The print handler reads
 * this instance's values through the same global and prints a configuration page, plus a second
 * page when either sensor's name starts with "Custom".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MineTra.My.Resources;

namespace MineTra
{
    /// <summary>
    /// Marked serializable, so every instance field below takes part in serialization, including
    /// the nested structs, which carry the attribute themselves. The Sensor objects held in
    /// Channel1 and Channel2 are serialized with it and must therefore be serializable too.
    /// </summary>
    [Serializable]
    public class Transmitter220 : TransmitterBase
    {
        /// <summary>
        /// Choice printed under the ColdJunctionTemperature label. None prints as N/A and every
        /// other member prints its own name; only Fixed also appends the ColdJunctionTemperature
        /// value. SetDefaultValues does not assign CJC, so a new instance starts at None, the first
        /// member.
        /// </summary>
        public enum CJCType
        {
            None,
            Fixed,
            Internal,
            Channel1,
            Channel2
        }

        /// <summary>
        /// Wiring for one channel. A Wires value of 0, the default for a fresh struct, prints as
        /// None. WireResistance is printed in Ω only for a two-wire sensor whose name does not
        /// start with T/C, Volt or Custom.
        /// </summary>
        [Serializable]
        public struct ConnectionInfo
        {
            public int Wires;
            public decimal WireResistance;
        }

        /// <summary>
        /// Sets how the output current reports a fault. The print page renders DownScale as ≤ 3.6
        /// mA, UpScale as ≥ 21 mA, and OtherValue with the ErrorMonitor.Value next to it, followed
        /// by mA.
        /// </summary>
        public enum ErrorIndication
        {
            DownScale,
            UpScale,
            OtherValue
        }

        /// <summary>
        /// One fault check. Enable switches it on or off, Indication picks the output response, and
        /// Value is printed only when Indication is OtherValue. The printed SystemError line reads
        /// Indication alone, so SystemError.Enable does not change what appears on the page.
        /// </summary>
        [Serializable]
        public struct ErrorMonitor
        {
            public bool Enable;
            public ErrorIndication Indication;
            public decimal Value;
        }

        /// <summary>
        /// Mains frequency setting. Each member has its own text on the print page, and
        /// SetDefaultValues picks Freq50And60Hz.
        /// </summary>
        public enum LineFrequency
        {
            Freq50Hz,
            Freq60Hz,
            Freq50And60Hz
        }

        /// <summary>
        /// Selects which channel value, or which combination of the two, feeds the output. The
        /// print page shows each member through a matching resource label. SetDefaultValues does
        /// not assign it, so a new instance starts at Channel1, the first member.
        /// </summary>
        public enum OutputFunctionType
        {
            Channel1,
            Channel2,
            Channel1MinusChannel2,
            Channel2MinusChannel1,
            Minimum,
            Maximum,
            Average
        }

        /// <summary>
        /// countPage is the print page state: 0 prints the main page, 1 prints the custom sensor
        /// page, after which it is back to 0 for the next print job.
        /// </summary>
        private int countPage;
        /// <summary>
        /// Sensor on each channel, or null when the channel is empty. After SetDefaultValues at
        /// least one of the two is non-null. The print page uses the start of each sensor's name to
        /// decide wiring and whether it is a custom sensor.
        /// </summary>
        public Sensor Channel1;
        public Sensor Channel2;
        /// <summary>
        /// These are struct fields, so a statement such as ConnectionSensor1.Wires = 4 changes this
        /// instance's own copy in place. The print handler also writes Wires: it forces 2 for T/C
        /// and Volt sensors and for custom sensors with voltage output.
        /// </summary>
        public ConnectionInfo ConnectionSensor1;
        public ConnectionInfo ConnectionSensor2;

        public long WireResistanceSensor1mOhm;

        public long WireResistanceSensor2mOhm;

        public CJCType CJC;

        /// <summary>
        /// Read as kelvin. The print page builds an AbsoluteTemperature in K from it and converts
        /// that to the chosen unit, but only prints it when CJC is Fixed.
        /// </summary>
        public decimal ColdJunctionTemperature;

        public long ColdJunctionTemperatureCK;

        public OutputFunctionType OutputFunction;
        /// <summary>
        /// Lower end of the measuring range. It holds kelvin for temperature sensors, and a value
        /// in the sensor's own unit when Channel1's input is Other. The range line and the
        /// calibration table on the print page both branch on that same Channel1 test.
        /// </summary>
        public decimal RangeLower;
        /// <summary>
        /// Where this class fills a CK field, the value is the kelvin figure times 100, cast to
        /// long, which truncates toward zero. A limit of 73.155 K, for example, gives 7315.
        /// </summary>
        public long RangeLowerCK;
        public decimal RangeUpper;
        public long RangeUpperCK;
        /// <summary>
        /// Output current in mA. The long companion holds the same value times 1000, so 4 mA is
        /// stored as 4000. SetDefaultValues sets both members of each pair together; the print page
        /// shows only the decimal.
        /// </summary>
        public decimal OutputLower;
        public long OutputLowermicroA;
        public decimal OutputUpper;
        public long OutputUppermicroA;
        /// <summary>
        /// Printed as Yes or No next to the output range. It has no effect on the theoretical mA
        /// column of the calibration table.
        /// </summary>
        public bool OutputIsInverted;
        /// <summary>
        /// LowPassFilterLevel is printed only while EnableLowPassFilter is true; otherwise the page
        /// shows Off instead of the level.
        /// </summary>
        public bool EnableLowPassFilter;
        public int LowPassFilterLevel;
        public LineFrequency LineFrequencyRejection;
        public ErrorMonitor SensorBreak;
        public long SensorBreakOthermicroA;
        public ErrorMonitor SensorShortCircuit;
        public long SensorShortCircuitOthermicroA;
        public ErrorMonitor SensorLowIsolation;
        public long SensorLowIsolationOthermicroA;
        /// <summary>
        /// Printed in kΩ after the low-isolation response. SetDefaultValues sets it to 300 but
        /// leaves IsolationLimitkOhm as it was.
        /// </summary>
        public decimal IsolationLimit;
        public long IsolationLimitkOhm;
        public ErrorMonitor SensorDrift;
        public long SensorDriftOthermicroA;
        /// <summary>
        /// Printed as stored, followed by the chosen temperature unit, with no conversion. This
        /// differs from the range and correction values, which are converted from kelvin before
        /// printing.
        /// </summary>
        public decimal MaxDrift;
        public long MaxDriftCK;
        /// <summary>
        /// Printed as Sensor backup On or Off. SetDefaultValues does not assign it.
        /// </summary>
        public bool EnableBackupSwitchover;
        public ErrorMonitor SystemError;
        /// <summary>
        /// Free-text identity fields. SetDefaultValues resets all of them to empty strings, and the
        /// device block of the print page prints them as they are.
        /// </summary>
        public string Tag;
        public string Description;
        public string Message;
        public string Id;
        public string JaldetoId;

        public string SerialNumber;
        public string Version;
        public string IPMVersion;
        public string OPMVersion;
        /// <summary>
        /// Read by the print page as kelvin differences, where exactly 0 prints N/A.
        /// SetDefaultValues sets only the CK companions, to 27315, and leaves these decimals
        /// unchanged, so a decimal and its CK pair can differ after a reset.
        /// </summary>
        public decimal ErrorCorrectionCh1Upper;
        public long ErrorCorrectionCh1UpperCK;
        public decimal ErrorCorrectionCh1Lower;
        public long ErrorCorrectionCh1LowerCK;
        public decimal ErrorCorrectionCh2Upper;
        public long ErrorCorrectionCh2UpperCK;
        public decimal ErrorCorrectionCh2Lower;
        public long ErrorCorrectionCh2LowerCK;
        public string VONumber;
        public object Sensor1NO;

        // Password
        public string Password;
        /// <summary>
        /// After a reset, Password is "0000", PasswordChange is false and PasswordNew is empty.
        /// None of the three appears on the printed page.
        /// </summary>
        public bool PasswordChange;
        public string PasswordNew;

        /// <summary>
        /// SIL is printed as On or Off, and HARTid is printed exactly as stored. SetDefaultValues
        /// sets HARTid to the string "0" and SIL to false.
        /// </summary>
        public bool SIL;
        public string HARTid;
        public string HARTSerielNumber;
        /// <summary>
        /// When true, the print page shows a fixed 4 mA text in place of the output range and also
        /// prints Fixed current mode On. SetDefaultValues clears it.
        /// </summary>
        public bool FixedCurrentMood;
        /// <summary>
        /// Copied from the CurrentTemperatureUnit setting when defaults are applied. The print
        /// handler reads the setting again instead of this field, so the page follows the current
        /// setting even if this copy is older.
        /// </summary>
        public string SystemUnit;
        public bool CalibratorMode;

        public Transmitter220(string name)
            : base(name)
        {
            // Code 3 has no case in SetSensorType_ch1, and Convert.ToInt32(null) returns 0, which
            // clears channel 2. Both channels therefore come out null, and SetDefaultValues falls
            // back to ThePt100_385 on channel 1, whose limits become the range.
            SetDefaultValues(3, Convert.ToInt32(null));
        }

        /// <summary>
        /// Takes the same integer codes as SetSensorType_ch1 and SetSensorType_ch2. For example,
        /// (0, 515) leaves Channel1 null and puts ThePt100_385 on Channel2. The range and the
        /// four-wire default then come from channel 2.
        /// </summary>
        public Transmitter220(string name, int SensorType_ch1, int SensorType_ch2)
            : base(name)
        {
            SetDefaultValues(SensorType_ch1, SensorType_ch2);
        }


        #region Internal Functions

        /// <summary>
        /// Replaces Channel1 with a new sensor from PredefinedSensors220 for the given code. Code 0
        /// and any code without a case give null. The codes are not contiguous, so a value between
        /// listed ones, such as 3 or 257, also clears the channel.
        /// </summary>
        public void SetSensorType_ch1(int SensorType_ch1)
        {
            switch (SensorType_ch1)
            {
                case 0:
                    Channel1 = null;
                    break;
                case 1:
                    Channel1 = PredefinedSensors220.TheSENSOR_VOLT();
                    break;
                case 2:
                    Channel1 = PredefinedSensors220.TheSENSOR_VOLT_HI();
                    break;
                case 5:
                    Channel1 = PredefinedSensors220.TheSENSOR_RES();
                    break;
                case 6:
                    Channel1 = PredefinedSensors220.TheSENSOR_POT();
                    break;
                case 256:
                    Channel1 = PredefinedSensors220.TheTC_Ulin();
                    break;
                case 258:
                    Channel1 = PredefinedSensors220.TheTC_B();
                    break;
                case 259:
                    Channel1 = PredefinedSensors220.TheTC_C();
                    break;
                case 260:
                    Channel1 = PredefinedSensors220.TheTC_D();
                    break;
                case 261:
                    Channel1 = PredefinedSensors220.TheTC_E();
                    break;
                case 263:
                    Channel1 = PredefinedSensors220.TheTC_J();
                    break;
                case 264:
                    Channel1 = PredefinedSensors220.TheTC_K();
                    break;
                case 265:
                    Channel1 = PredefinedSensors220.TheTC_L();
                    break;
                case 266:
                    Channel1 = PredefinedSensors220.TheTC_N();
                    break;
                case 267:
                    Channel1 = PredefinedSensors220.TheTC_R();
                    break;
                case 268:
                    Channel1 = PredefinedSensors220.TheTC_S();
                    break;
                case 269:
                    Channel1 = PredefinedSensors220.TheTC_T();
                    break;
                case 270:
                    Channel1 = PredefinedSensors220.TheTC_U();
                    break;
                case 271:
                    Channel1 = PredefinedSensors220.TheTC_W();
                    break;
                case 512:
                    Channel1 = PredefinedSensors220.TheRTDUlin();
                    break;
                case 515:
                    Channel1 = PredefinedSensors220.ThePt100_385();
                    break;
                case 516:
                    Channel1 = PredefinedSensors220.ThePt200_385();
                    break;
                case 517:
                    Channel1 = PredefinedSensors220.ThePt500_385();
                    break;
                case 518:
                    Channel1 = PredefinedSensors220.ThePt1000_385();
                    break;
                case 547:
                    Channel1 = PredefinedSensors220.ThePt100_3916();
                    break;
                case 665:
                    Channel1 = PredefinedSensors220.ThePtX_10_1000();
                    break;
                case 770:
                    Channel1 = PredefinedSensors220.TheNi100();
                    break;
                case 771:
                    Channel1 = PredefinedSensors220.TheNi120();
                    break;
                case 772:
                    Channel1 = PredefinedSensors220.TheNi1000();
                    break;
                case 1073:
                    Channel1 = PredefinedSensors220.TheCu10();
                    break;
                // Unknown codes clear the channel instead of throwing. SetDefaultValues only
                // substitutes a default sensor when both channels end up null, so a single bad
                // code leaves that channel empty.
                default:
                    Channel1 = null;
                    break;
            }
        }

        /// <summary>
        /// Uses the same code table as SetSensorType_ch1, applied to Channel2. Both switches have
        /// to stay identical so that a code means the same sensor on either channel.
        /// </summary>
        public void SetSensorType_ch2(int SensorType_ch2)
        {
            switch (SensorType_ch2)
            {
                case 0:
                    Channel2 = null;
                    break;
                case 1:
                    Channel2 = PredefinedSensors220.TheSENSOR_VOLT();
                    break;
                case 2:
                    Channel2 = PredefinedSensors220.TheSENSOR_VOLT_HI();
                    break;
                case 5:
                    Channel2 = PredefinedSensors220.TheSENSOR_RES();
                    break;
                case 6:
                    Channel2 = PredefinedSensors220.TheSENSOR_POT();
                    break;
                case 256:
                    Channel2 = PredefinedSensors220.TheTC_Ulin();
                    break;
                case 258:
                    Channel2 = PredefinedSensors220.TheTC_B();
                    break;
                case 259:
                    Channel2 = PredefinedSensors220.TheTC_C();
                    break;
                case 260:
                    Channel2 = PredefinedSensors220.TheTC_D();
                    break;
                case 261:
                    Channel2 = PredefinedSensors220.TheTC_E();
                    break;
                case 263:
                    Channel2 = PredefinedSensors220.TheTC_J();
                    break;
                case 264:
                    Channel2 = PredefinedSensors220.TheTC_K();
                    break;
                case 265:
                    Channel2 = PredefinedSensors220.TheTC_L();
                    break;
                case 266:
                    Channel2 = PredefinedSensors220.TheTC_N();
                    break;
                case 267:
                    Channel2 = PredefinedSensors220.TheTC_R();
                    break;
                case 268:
                    Channel2 = PredefinedSensors220.TheTC_S();
                    break;
                case 269:
                    Channel2 = PredefinedSensors220.TheTC_T();
                    break;
                case 270:
                    Channel2 = PredefinedSensors220.TheTC_U();
                    break;
                case 271:
                    Channel2 = PredefinedSensors220.TheTC_W();
                    break;
                case 512:
                    Channel2 = PredefinedSensors220.TheRTDUlin();
                    break;
                case 515:
                    Channel2 = PredefinedSensors220.ThePt100_385();
                    break;
                case 516:
                    Channel2 = PredefinedSensors220.ThePt200_385();
                    break;
                case 517:
                    Channel2 = PredefinedSensors220.ThePt500_385();
                    break;
                case 518:
                    Channel2 = PredefinedSensors220.ThePt1000_385();
                    break;
                case 547:
                    Channel2 = PredefinedSensors220.ThePt100_3916();
                    break;
                case 665:
                    Channel2 = PredefinedSensors220.ThePtX_10_1000();
                    break;
                case 770:
                    Channel2 = PredefinedSensors220.TheNi100();
                    break;
                case 771:
                    Channel2 = PredefinedSensors220.TheNi120();
                    break;
                case 772:
                    Channel2 = PredefinedSensors220.TheNi1000();
                    break;
                case 1073:
                    Channel2 = PredefinedSensors220.TheCu10();
                    break;
                default:
                    Channel2 = null;
                    break;
            }
        }

        /// <summary>
        /// Applies the channel codes and resets most settings to fixed defaults. Several fields are
        /// left as they were: CJC, ColdJunctionTemperature, OutputFunction, the decimal error
        /// corrections, MaxDrift, SensorDrift.Indication, EnableBackupSwitchover, CalibratorMode
        /// and both WireResistance values. On a new instance those hold their type defaults; on a
        /// reused one they keep earlier values.
        /// </summary>
        public void SetDefaultValues(int SensorType_ch1, int SensorType_ch2)
        {
            // Channel 1 is set before channel 2. Both must be set before the null checks below,
            // because those checks decide which sensor supplies the range.
            SetSensorType_ch1(SensorType_ch1);
            SetSensorType_ch2(SensorType_ch2);

            // Both codes can be zero or unknown. This fallback makes sure at least one channel is
            // non-null, so the range block below always has a sensor to read limits from.
            if (Channel1 == null && Channel2 == null)
            {
                Channel1 = PredefinedSensors220.ThePt100_385();
            }

            // The range comes from channel 1 whenever it exists, even if channel 2 is also fitted;
            // channel 2's limits are used only when channel 1 is empty. Only the chosen channel is
            // set to four wires, and the other channel keeps its previous Wires value.
            if (Channel1 == null)
            {
                ConnectionSensor2.Wires = 4;
                // Limits are read in kelvin, which matches how the print page treats RangeLower
                // and RangeUpper for every input that is not Other.
                RangeLower = Channel2.MinLimit[TemperatureUnit.K];
                RangeLowerCK = (long)(Channel2.MinLimit[TemperatureUnit.K] * 100);

                RangeUpper = Channel2.MaxLimit[TemperatureUnit.K];
                RangeUpperCK = (long)(Channel2.MaxLimit[TemperatureUnit.K] * 100);
            }
            else
            {
                ConnectionSensor1.Wires = 4;
                RangeLower = Channel1.MinLimit[TemperatureUnit.K];
                RangeLowerCK = (long)(Channel1.MinLimit[TemperatureUnit.K] * 100);

                RangeUpper = Channel1.MaxLimit[TemperatureUnit.K];
                RangeUpperCK = (long)(Channel1.MaxLimit[TemperatureUnit.K] * 100);
            }

            // The output span is 4 to 20 mA, each end written twice: once as a decimal in mA and
            // once as a long times 1000. OutputUppermicroA is therefore 20000.
            OutputLower = 4;
            OutputLowermicroA = 4000;
            OutputUpper = 20;
            OutputUppermicroA = 20000;
            OutputIsInverted = false;
            EnableLowPassFilter = true;
            LowPassFilterLevel = 4;
            LineFrequencyRejection = LineFrequency.Freq50And60Hz;
            // Every indication set here is DownScale. Sensor break, short circuit and system error
            // start enabled; low isolation and drift start disabled. SensorDrift gets no
            // indication, so it keeps its previous value.
            SensorBreak.Enable = true;
            SensorBreak.Indication = ErrorIndication.DownScale;
            SensorShortCircuit.Enable = true;
            SensorShortCircuit.Indication = ErrorIndication.DownScale;
            SensorLowIsolation.Enable = false;
            SensorLowIsolation.Indication = ErrorIndication.DownScale;
            IsolationLimit = 300;
            SensorDrift.Enable = false;
            SystemError.Enable = true;
            SystemError.Indication = ErrorIndication.DownScale;
            Tag = "";
            Description = "";
            Message = "";
            Id = "";
            JaldetoId = "";
            SerialNumber = "";
            Version = "";
            IPMVersion = "";
            OPMVersion = "";
            // Only the long error-correction fields are set, all to the same value. The decimal
            // fields that the print page reads are not changed here.
            ErrorCorrectionCh1UpperCK = 27315;
            ErrorCorrectionCh1LowerCK = 27315;
            ErrorCorrectionCh2UpperCK = 27315;
            ErrorCorrectionCh2LowerCK = 27315;
            VONumber = "";
            Password = "0000";
            PasswordChange = false;
            PasswordNew = "";
            SIL = false;
            HARTid = "0";
            HARTSerielNumber = "";
            FixedCurrentMood = false;
            // Takes the unit from application settings at the moment defaults are applied.
            // Changing the setting later does not update this field.
            SystemUnit = Properties.Settings.Default.CurrentTemperatureUnit;
        }

        /// <summary>
        /// Returns the smallest span allowed for a sensor's range, chosen by the sensor's class and
        /// then its Number. The class tests run before the Input test, so an RTDStandard or
        /// ThermocoupleStandard never reaches the generic branches. An unlisted Number throws for
        /// those two classes but returns null for OtherStandard. Any other sensor with RTD input
        /// gets 10 in unit C, and everything else gets a span of 0.
        /// </summary>
        public static PhysicalQuantity MinRange(Sensor sensor)
        {
            PhysicalQuantity MinRange = null;
            MinRange = null;

            if (sensor is RTDStandard)
            {
                switch (sensor.Number)
                {
                    case SensorNumber220.PT100_385_NO:
                    case SensorNumber220.PT200_385_NO:
                    case SensorNumber220.PT500_385_NO:
                    case SensorNumber220.PT1000_385_NO:
                    case SensorNumber220.PtX_10_1000_NO:
                    case SensorNumber220.PT100_3916_NO:
                        // The PT numbers and the NI numbers share a span of 10 in unit C, while
                        // CU10_NO needs 83. All three groups are built as DifferenceTemperature
                        // values.
                        return new DifferenceTemperature(10.0, TemperatureUnit.C);
                    case SensorNumber220.CU10_NO:
                        return new DifferenceTemperature(83.0, TemperatureUnit.C);
                    case SensorNumber220.NI100_NO:
                    case SensorNumber220.NI120_NO:
                    case SensorNumber220.NI1000_NO:
                        return new DifferenceTemperature(10.0, TemperatureUnit.C);
                    default:
                        // An RTDStandard whose Number is not listed raises an exception here
                        // instead of returning null, so callers must handle that exception for
                        // unexpected numbers.
                        throw new Exception("Unknown min range for sensor.");
                }
            }
            else if (sensor is ThermocoupleStandard)
            {
                switch (sensor.Number)
                {
                    // Thermocouple spans depend on the type. B needs 700, R, S and W need 300, C
                    // and D need 200, N and U need 100, and E, J, K, L and T need 50, all in unit
                    // C.
                    case SensorNumber220.TC_B_NO:
                        return new DifferenceTemperature(700.0, TemperatureUnit.C);
                    case SensorNumber220.TC_C_NO:
                        return new DifferenceTemperature(200.0, TemperatureUnit.C);
                    case SensorNumber220.TC_D_NO:
                        return new DifferenceTemperature(200.0, TemperatureUnit.C);
                    case SensorNumber220.TC_E_NO:
                        return new DifferenceTemperature(50.0, TemperatureUnit.C);
                    case SensorNumber220.TC_J_NO:
                        return new DifferenceTemperature(50.0, TemperatureUnit.C);
                    case SensorNumber220.TC_K_NO:
                        return new DifferenceTemperature(50.0, TemperatureUnit.C);
                    case SensorNumber220.TC_L_NO:
                        return new DifferenceTemperature(50.0, TemperatureUnit.C);
                    case SensorNumber220.TC_N_NO:
                        return new DifferenceTemperature(100.0, TemperatureUnit.C);
                    case SensorNumber220.TC_R_NO:
                        return new DifferenceTemperature(300.0, TemperatureUnit.C);
                    case SensorNumber220.TC_S_NO:
                        return new DifferenceTemperature(300.0, TemperatureUnit.C);
                    case SensorNumber220.TC_T_NO:
                        return new DifferenceTemperature(50.0, TemperatureUnit.C);
                    case SensorNumber220.TC_U_NO:
                        return new DifferenceTemperature(100.0, TemperatureUnit.C);
                    case SensorNumber220.TC_W_NO:
                        return new DifferenceTemperature(300.0, TemperatureUnit.C);
                    default:
                        throw new Exception("Unknown min range for sensor.");
                }
            }
            else if (sensor is OtherStandard)
            {
                switch (sensor.Number)
                {
                    // Non-temperature spans use a PhysicalQuantity with a unit string: 2 mV, 10
                    // mV, 10 Ω or 10 %, depending on the Number.
                    case SensorNumber220.SENSOR_VOLT_NO:
                        return new PhysicalQuantity(2, "mV");
                    case SensorNumber220.SENSOR_VOLT_HI_NO:
                        return new PhysicalQuantity(10, "mV");
                    case SensorNumber220.SENSOR_RES_NO:
                        return new PhysicalQuantity(10, "Ω");
                    case SensorNumber220.SENSOR_POT_NO:
                        return new PhysicalQuantity(10, "%");
                    default:
                        // For an OtherStandard with an unlisted Number, null means no minimum is
                        // known. Callers have to test for it before reading the span.
                        return null;
                }
            }
            else if (sensor.Input == InputType.RTD)
            {
                // Reached only by sensors that are none of the three standard classes but report
                // RTD input. They get the same 10-degree span as the listed PT types.
                return new DifferenceTemperature(10.0, TemperatureUnit.C);
            }
            else
            {
                // Any remaining sensor gets a span of 0, carried in the unit of its own MinLimit
                // rather than in a temperature unit.
                return new PhysicalQuantity(0, sensor.MinLimit.Unit);
            }
        }

        #endregion

        #region TransmitterBase Overrides

        /// <summary>
        /// Starts a read in three steps. It publishes this instance as the shared configuration,
        /// sets ParameterStatus to 2, and calls the form's read-button handler directly with null
        /// sender and arguments. TryReadFromTransmitter then polls the same ParameterStatus for the
        /// outcome.
        /// </summary>
        public override void InitReadFromTransmitter()
        {
            ModuleC220Globals.UserConfigurationReadWrite = this;
            ModuleC220Globals.ParameterStatus = 2;
            FormMCC.Default.ButtonReadFieldParameters_Click(null, null);
        }

        /// <summary>
        /// Meant to be polled until it stops returning Wait. Status 3 copies the device values over
        /// through ModuleFormParameter.DeviceParametersToPc and reports Done, and status 4 reports
        /// ErrorState. Any other value, including the 2 set at the start, keeps returning Wait.
        /// Each call that sees 3 repeats the copy.
        /// </summary>
        public override CommunicationStatus TryReadFromTransmitter()
        {
            var parameterStatus = ModuleC220Globals.ParameterStatus;

            if (parameterStatus == 3)
            {
                ModuleFormParameter.DeviceParametersToPc();
                return CommunicationStatus.Done;
            }
            else if (parameterStatus == 4)
            {
                return CommunicationStatus.ErrorState;
            }
            else
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Starts a write. It publishes this instance, lets
        /// ModuleFormParameter.PCParametersToTransmitter prepare the values, sets ParameterStatus
        /// to 1, and then calls the form's write handler. It always returns Wait, so the caller
        /// goes on to poll TryWaitForWriteComplete.
        /// </summary>
        public override CommunicationStatus InitWriteToTransmitter()
        {
            ModuleC220Globals.UserConfigurationReadWrite = this;
            _ = My.Resources.Resources.AllFiles;
            ModuleFormParameter.PCParametersToTransmitter();
            ModuleC220Globals.ParameterStatus = 1;
            FormMCC.Default.ButtonWriteField_Click(null, null);
            _ = My.Resources.Resources.AllFiles;

            return CommunicationStatus.Wait;
        }

        /// <summary>
        /// Uses the same status mapping as TryReadFromTransmitter, 3 for Done and 4 for ErrorState,
        /// but copies nothing back on completion.
        /// </summary>
        public override CommunicationStatus TryWaitForWriteComplete()
        {
            _ = My.Resources.Resources.AllFiles;
            var parameterStatus = ModuleC220Globals.ParameterStatus;

            if (parameterStatus == 3)
            {
                return CommunicationStatus.Done;
            }
            else if (parameterStatus == 4)
            {
                return CommunicationStatus.ErrorState;
            }
            else
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Only points the shared global at this instance and always returns Wait. The print
        /// handler calls it first so that every ModuleC220Globals.UserConfigurationReadWrite access
        /// on the page reads this object.
        /// </summary>
        public override CommunicationStatus MonitoringTransmitter()
        {
            ModuleC220Globals.UserConfigurationReadWrite = this;

            return CommunicationStatus.Wait;
        }

        /// <summary>
        /// Runs once per printed page, and countPage decides which page this call draws: 0 is the
        /// configuration and calibration page, 1 is the custom-sensor page. countList is one plus
        /// one for each channel whose sensor name starts with Custom. Only whether it exceeds 1
        /// matters, so a job has at most two pages. Labels sit at x and x+300, with values at x+120
        /// and x+420.
        /// </summary>
        protected override void OnPrintProtocolPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // h2Font is used only for the page title, titelFont for section headings, and
            // regularFont for labels and values. italicFont is built from regularFont.
            Font h2Font = new Font("Arial", 20, FontStyle.Bold);
            Font regularFont = new Font("Verdana", 8, FontStyle.Regular);
            Font titelFont = new Font("Verdana", 8, FontStyle.Bold);
            Font italicFont = new Font(regularFont, FontStyle.Italic);

            string printLine = null;
            StringFormat center = new StringFormat();
            StringFormat right = new StringFormat();
            // x follows the printer's left margin, but y and yLogo are measured from the physical
            // page top. The vertical layout therefore stays fixed regardless of the top margin.
            float x = e.MarginBounds.Left;
            float y = e.PageBounds.Top + 35;
            float yLogo = e.PageBounds.Top + 50;

            center.Alignment = StringAlignment.Center;
            right.Alignment = StringAlignment.Far;

            // The custom-sensor page converts temperatures to this unit, which is read from
            // settings on every page call.
            TemperatureUnit systemUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            // Placeholders that are replaced by casts below only when a channel's sensor name
            // starts with Custom. Every later use is guarded by customSensorCh1 or
            // customSensorCh2, so the blank objects are never drawn.
            CustomSensor customSensor1 = new CustomSensor();
            CustomSensor customSensor2 = new CustomSensor();
            int countList = 1;
            long i = 0;
            int customSensorCh1 = 0;
            int customSensorCh2 = 0;
            int customSensorCh1Ch2 = 0;

            // Must run before the name checks below, which read the channels through
            // ModuleC220Globals.UserConfigurationReadWrite rather than through this.
            MonitoringTransmitter();
            string test = null;
            string test_ch2 = null;
            // An empty channel becomes an empty name. Every StartsWith check below then fails for
            // that channel instead of dereferencing null.
            if (Channel1 == null)
            {
                test = "";
            }
            else
            {
                test = ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name.ToString();
                if (test.StartsWith("Custom"))
                {
                    // The cast treats any sensor whose name starts with Custom as a CustomSensor.
                    // A sensor of another type with such a name would throw InvalidCastException
                    // here.
                    customSensor1 = (CustomSensor)ModuleC220Globals.UserConfigurationReadWrite.Channel1;
                }
            }
            if (Channel2 == null)
            {
                test_ch2 = "";
            }
            else
            {
                test_ch2 = ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name.ToString();
                if (test_ch2.StartsWith("Custom"))
                {
                    customSensor2 = (CustomSensor)ModuleC220Globals.UserConfigurationReadWrite.Channel2;
                }
            }

            if (test.StartsWith("Custom"))
                customSensorCh1 = 1;
            else
                customSensorCh1 = 0;

            if (test_ch2.StartsWith("Custom"))
                customSensorCh2 = 1;
            else
                customSensorCh2 = 0;

            // customSensorCh1Ch2 is 0, 1 or 2. Adding it to countList makes countList exceed 1
            // exactly when at least one channel has a custom sensor, which is the test that
            // requests the second page.
            customSensorCh1Ch2 = customSensorCh1 + customSensorCh2;

            countList = countList + customSensorCh1Ch2;

            // This branch is tested first. After page 0 sets countPage to 1, the next PrintPage
            // call lands here.
            if (countPage == 1)
            {
                if (customSensorCh1 == 1)
                {
                    e.Graphics.DrawString("Custom sensor channel1", titelFont, Brushes.Black, x, yLogo + 0);
                    e.Graphics.DrawString("Process quantity", regularFont, Brushes.Black, x + 0, yLogo + 20);
                    // With RTD input, the quantity prints as the input type's name; with any other
                    // input it prints the unit of MaxLimit.
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.RTD)
                    {
                        printLine = ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input.ToString();
                    }
                    else
                    {
                        printLine = ModuleC220Globals.UserConfigurationReadWrite.Channel1.MaxLimit.Unit.ToString();
                    }
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 20);
                    printLine = "Sensor output type";
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 35);
                    // The output-type text depends on both input and output. RTD input prints RTD
                    // for resistance output and TC for voltage output. Other input prints
                    // Resistance or Voltage.
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.RTD)
                    {
                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Resistance)
                            printLine = "RTD";
                        else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Voltage)
                            printLine = "TC";
                    }
                    else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Other)
                    {
                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Resistance)
                            printLine = "Resistance";
                        else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Voltage)
                            printLine = "Voltage";
                    }
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 35);
                    printLine = "Sensor output";
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 50);
                    // MinOutput and MaxOutput print as stored, joined by a dash. The engineering
                    // limits on the next line are formatted in systemUnit.
                    printLine = customSensor1.MinOutput + " - " + customSensor1.MaxOutput;
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 50);
                    printLine = "Engineering unit";
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 65);
                    printLine = customSensor1.MinLimit.ToString(systemUnit) + " - " + customSensor1.MaxLimit.ToString(systemUnit);
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 65);

                    // A linear sensor prints only its endpoints. A non-linear sensor also gets a
                    // Table heading at yLogo+110 and one row per data point below it.
                    if (customSensor1.IsLinear)
                    {
                        printLine = "Linear sensor";
                        e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 80);
                    }
                    else
                    {
                        printLine = "Non-linear sensor";
                        e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 80);

                        printLine = "Table";
                        e.Graphics.DrawString(printLine, titelFont, Brushes.Black, x + 0, yLogo + 110);
                        i = 0;
                        int step = 0;

                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.RTD)
                        {
                            // Rows start at yLogo+130 and are 15 units apart, and all data points
                            // are drawn on this one page.
                            for (i = 0; i <= customSensor1.DataPoints.Count - 1; i++)
                            {
                                // Column 1 divided by 100 is taken as kelvin and shown in the
                                // system unit with up to two decimals. A stored 29300, for
                                // example, becomes 293 K before conversion.
                                string printkust = new AbsoluteTemperature(Convert.ToDecimal(customSensor1.DataPoints[(int)i][1] / 100), TemperatureUnit.K).ToString("0.##", systemUnit);
                                printLine = printkust + " " + systemUnit.ToString();
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 130 + step);
                                // Column 0 is converted to decimal through its string form and
                                // divided by 1000. Its unit is Ω for resistance output and mV for
                                // voltage output.
                                decimal printmV = (decimal.Parse(customSensor1.DataPoints[(int)i][0].ToString())) / 1000;
                                string ohm = "";
                                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Resistance)
                                {
                                    ohm = "Ω";
                                }
                                else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Voltage)
                                {
                                    ohm = "mV";
                                }
                                printLine = printmV + " " + ohm;
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 130 + step);
                                step = step + 15;
                            }
                        }
                        else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Input == InputType.Other)
                        {
                            string dataX;
                            // For Other input, column 1 is divided by a factor chosen from the
                            // size of the limits, read in MaxLimit's unit. Limits within ±9999 use
                            // 1000, wider limits up to ±99999 use 100, and wider still up to
                            // ±999999 use 10. Limits of 0 to 500 with a stored 250000 print 250;
                            // limits of −20000 to 20000 use 100.
                            if (customSensor1.MinLimit[customSensor1.MaxLimit.Unit.ToString()] < -999999 || customSensor1.MaxLimit[customSensor1.MaxLimit.Unit.ToString()] > 999999)
                            {
                                dataX = "0";
                            }
                            else if (customSensor1.MinLimit[customSensor1.MaxLimit.Unit.ToString()] < -99999 || customSensor1.MaxLimit[customSensor1.MaxLimit.Unit.ToString()] > 99999)
                            {
                                dataX = "10";
                            }
                            else if (customSensor1.MinLimit[customSensor1.MaxLimit.Unit.ToString()] < -9999 || customSensor1.MaxLimit[customSensor1.MaxLimit.Unit.ToString()] > 9999)
                            {
                                dataX = "100";
                            }
                            else
                            {
                                dataX = "1000";
                            }

                            for (i = 0; i <= customSensor1.DataPoints.Count - 1; i++)
                            {
                                // dataX is kept as a string and parsed back to double on every
                                // row. The quotient prints with the unit of MaxLimit.
                                double zero = double.Parse(customSensor1.DataPoints[(int)i][1].ToString()) / double.Parse(dataX);
                                printLine = zero + " " + customSensor1.MaxLimit.Unit.ToString();
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 130 + step);
                                // Column 0 holds thousandths of Ω or mV, as in the RTD branch,
                                // so 1500 prints as 1.5.
                                decimal printmV = (decimal.Parse(customSensor1.DataPoints[(int)i][0].ToString())) / 1000;
                                string ohm = "";
                                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Resistance)
                                {
                                    ohm = "Ω";
                                }
                                else if (ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output == OutputType.Voltage)
                                {
                                    ohm = "mV";
                                }
                                printLine = printmV + " " + ohm;
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 130 + step);
                                step = step + 15;
                            }
                        }
                    }

                }
                else
                {
                    // A channel without a custom sensor still gets a heading, so the custom page
                    // always shows both columns.
                    e.Graphics.DrawString("No custom sensor channel1", titelFont, Brushes.Black, x, yLogo + 0);
                }

                // Mirrors the channel 1 block for channel 2. Every value is drawn 300 units
                // further right, and customSensor2 is the source.
                if (customSensorCh2 == 1)
                {
                    e.Graphics.DrawString("Custom sensor channel2", titelFont, Brushes.Black, x + 300, yLogo + 0);
                    e.Graphics.DrawString("Process quantity", regularFont, Brushes.Black, x + 300, yLogo + 20);
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.RTD)
                    {
                        printLine = ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input.ToString();
                    }
                    else
                    {
                        printLine = ModuleC220Globals.UserConfigurationReadWrite.Channel2.MaxLimit.Unit.ToString();
                    }
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120 + 300, yLogo + 20);
                    printLine = "Sensor output type";
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 35);
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.RTD)
                    {
                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Resistance)
                            printLine = "RTD";
                        else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Voltage)
                            printLine = "TC";
                    }
                    else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Other)
                    {
                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Resistance)
                            printLine = "Resistance";
                        else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Voltage)
                            printLine = "Voltage";
                    }
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120 + 300, yLogo + 35);
                    printLine = "Sensor output";
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 50);
                    printLine = customSensor2.MinOutput + " - " + customSensor2.MaxOutput;
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120 + 300, yLogo + 50);
                    printLine = "Engineering unit";
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 65);
                    printLine = customSensor2.MinLimit.ToString(systemUnit) + " - " + customSensor2.MaxLimit.ToString(systemUnit);
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120 + 300, yLogo + 65);

                    if (customSensor2.IsLinear)
                    {
                        printLine = "Linear sensor";
                        e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 80);
                    }
                    else
                    {
                        printLine = "Non-linear sensor";
                        e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 80);

                        printLine = "Table";
                        e.Graphics.DrawString(printLine, titelFont, Brushes.Black, x + 300, yLogo + 110);
                        i = 0;
                        int step = 0;

                        if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.RTD)
                        {
                            for (i = 0; i <= customSensor2.DataPoints.Count - 1; i++)
                            {
                                string printkust = new AbsoluteTemperature(Convert.ToDecimal(customSensor2.DataPoints[(int)i][1] / 100), TemperatureUnit.K).ToString("0.##", systemUnit);
                                printLine = printkust + " " + systemUnit.ToString();
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 130 + step);
                                decimal printmV = (decimal.Parse(customSensor2.DataPoints[(int)i][0].ToString())) / 1000;
                                string ohm = "";
                                if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Resistance)
                                {
                                    ohm = "Ω";
                                }
                                else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Voltage)
                                {
                                    ohm = "mV";
                                }
                                printLine = printmV + " " + ohm;
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120 + 300, yLogo + 130 + step);
                                step = step + 15;
                            }
                        }
                        else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Input == InputType.Other)
                        {
                            string dataX;
                            // Uses the same divisor ladder as channel 1, based on customSensor2's
                            // limits in its MaxLimit unit.
                            if (customSensor2.MinLimit[customSensor2.MaxLimit.Unit.ToString()] < -999999 || customSensor2.MaxLimit[customSensor2.MaxLimit.Unit.ToString()] > 999999)
                            {
                                dataX = "0";
                            }
                            else if (customSensor2.MinLimit[customSensor2.MaxLimit.Unit.ToString()] < -99999 || customSensor2.MaxLimit[customSensor2.MaxLimit.Unit.ToString()] > 99999)
                            {
                                dataX = "10";
                            }
                            else if (customSensor2.MinLimit[customSensor2.MaxLimit.Unit.ToString()] < -9999 || customSensor2.MaxLimit[customSensor2.MaxLimit.Unit.ToString()] > 9999)
                            {
                                dataX = "100";
                            }
                            else
                            {
                                dataX = "1000";
                            }

                            for (i = 0; i <= customSensor2.DataPoints.Count - 1; i++)
                            {
                                double zero = double.Parse(customSensor2.DataPoints[(int)i][1].ToString()) / double.Parse(dataX);
                                printLine = zero + " " + customSensor2.MaxLimit.Unit.ToString();
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 130 + step);
                                decimal printmV = (decimal.Parse(customSensor2.DataPoints[(int)i][0].ToString())) / 1000;
                                string ohm = "";
                                if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Resistance)
                                {
                                    ohm = "Ω";
                                }
                                else if (ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output == OutputType.Voltage)
                                {
                                    ohm = "mV";
                                }
                                printLine = printmV + " " + ohm;
                                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120 + 300, yLogo + 130 + step);
                                step = step + 15;
                            }
                        }
                    }
                }
                else
                {
                    e.Graphics.DrawString("No custom sensor channel2", titelFont, Brushes.Black, x + 300, yLogo + 0);
                }
                // Back to 0 for the next print job; the else below keeps the page-0 block from also
                // running in this call, which would draw the configuration page over this page.
                countPage = 0;
            }

            else if (countPage == 0)
            {
                // The title is at x+215 and today's date, in short format from the local clock, is
                // below it. The sections that follow run down the page: device, sensors, function,
                // error monitoring, error correction, HART & SIL, and calibration.
                e.Graphics.DrawString(My.Resources.Resources.Configuration, h2Font, Brushes.Black, x + 215, y + 0);
                printLine = DateTime.Now.ToShortDateString();
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 275, yLogo + 25);

                e.Graphics.DrawString(My.Resources.Resources.DeviceInformation, titelFont, Brushes.Black, x, yLogo + 65);
                // Labels and values are drawn as two multi-line strings side by side, so line n of
                // one must match line n of the other. A new field needs a line in both strings at
                // the same position.
                printLine = My.Resources.Resources.Transmitter + "\n" + My.Resources.Resources.Id + "\n" + My.Resources.Resources.SerialNumber + "\n" + My.Resources.Resources.VONumber + "\n" + My.Resources.Resources.Version + "\n" + "HART serial number";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x, yLogo + 85);
                // An empty JaldetoId falls back to Id on the printed report.
                if (JaldetoId == "")
                {
                    printLine = Module1.transmitterName + "\n" + Id + "\n" + SerialNumber + "\n" + VONumber + "\n" + Version + "\n" + HARTSerielNumber;
                }
                else
                {
                    printLine = Module1.transmitterName + "\n" + JaldetoId + "\n" + SerialNumber + "\n" + VONumber + "\n" + Version + "\n" + HARTSerielNumber;
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 85);
                printLine = My.Resources.Resources.IPMVersion + "\n" + My.Resources.Resources.OPMVersion + "\n" + My.Resources.Resources.Tag + "\n" + My.Resources.Resources.Description + "\n" + My.Resources.Resources.Message;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 85);
                printLine = IPMVersion + "\n" + OPMVersion + "\n" + Tag + "\n" + Description + "\n" + Message;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 85);

                e.Graphics.DrawString(My.Resources.Resources.Sensors, titelFont, Brushes.Black, x + 0, yLogo + 180);
                // The four label lines are channel, type, connection and wire resistance. The
                // value string built below must supply the same four lines in that order.
                printLine = My.Resources.Resources.Channel1 + "\n" + "Type" + "\n" + My.Resources.Resources.Connection + "\n" + My.Resources.Resources.WireResistance;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x, yLogo + 200);
                printLine = "";
                // An empty channel prints None and a blank type line, which keeps the value lines
                // aligned with the four labels.
                if (Channel1 == null)
                {
                    printLine = printLine + My.Resources.Resources.None + "\n";
                    printLine = printLine + "\n";
                }
                else
                {
                    printLine = printLine + Channel1.Name + "\n";
                    printLine = printLine + ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output + "\n";
                }

                // As for channel 2 below, an empty channel 1 prints as no sensor, and the range
                // is then printed as a temperature.
                test = Channel1 == null ? "" : ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name.ToString();
                // Printing writes back to ConnectionSensor1.Wires. T/C and Volt names, and custom
                // sensors with voltage output, are set to 2 wires on this instance, and that value
                // remains after the page is printed.
                if (test.StartsWith("T/C"))
                {
                    ConnectionSensor1.Wires = 2;
                }
                else if (test.StartsWith("Volt"))
                {
                    ConnectionSensor1.Wires = 2;
                }
                else if (test.StartsWith("Custom"))
                {
                    OutputType tekst = OutputType.Resistance;
                    tekst = ModuleC220Globals.UserConfigurationReadWrite.Channel1.Output;
                    if (tekst == OutputType.Voltage)
                    {
                        ConnectionSensor1.Wires = 2;
                    }
                }

                // A Wires value of 0 prints None. Any other count prints the number, a space and
                // the Wire resource text; 3 wires, for example, print as "3 " followed by that
                // text.
                if (ConnectionSensor1.Wires == 0)
                {
                    printLine = printLine + My.Resources.Resources.None + "\n";
                }
                else
                {
                    printLine = printLine + ConnectionSensor1.Wires + " " + My.Resources.Resources.Wire + "\n";
                }

                // Wire resistance is printed only for a two-wire sensor that is not T/C, Volt or
                // Custom. Three- and four-wire connections, and the two-wire cases set above,
                // print N/A.
                if (ConnectionSensor1.Wires == 2)
                {
                    if (test.StartsWith("T/C"))
                    {
                        printLine = printLine + "N/A" + "\n";
                    }
                    else if (test.StartsWith("Volt"))
                    {
                        printLine = printLine + "N/A" + "\n";
                    }
                    else if (test.StartsWith("Custom"))
                    {
                        printLine = printLine + "N/A" + "\n";
                    }
                    else
                        printLine = printLine + ConnectionSensor1.WireResistance + " Ω" + "\n";
                }
                else
                    printLine = printLine + "N/A" + "\n";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 200);

                printLine = My.Resources.Resources.Channel2 + "\n" + "Type" + "\n" + My.Resources.Resources.Connection + "\n" + My.Resources.Resources.WireResistance;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 200);
                printLine = "";
                if (Channel2 == null)
                {
                    printLine = printLine + My.Resources.Resources.None + "\n";
                    printLine = printLine + "\n";
                }
                else
                {
                    printLine = printLine + Channel2.Name + "\n";
                    printLine = printLine + ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output + "\n";
                }

                // Channel 2 repeats the channel 1 logic but reads the name only inside the null
                // check. test is reset to empty first so that channel 1's name cannot affect
                // channel 2's wiring.
                test = "";
                if (!(Channel2 == null))
                {
                    test = ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name.ToString();
                    if (test.StartsWith("T/C"))
                    {
                        ConnectionSensor2.Wires = 2;
                    }
                    else if (test.StartsWith("Volt"))
                    {
                        ConnectionSensor2.Wires = 2;
                    }
                    else if (test.StartsWith("Custom"))
                    {
                        OutputType tekst2 = OutputType.Resistance;
                        tekst2 = ModuleC220Globals.UserConfigurationReadWrite.Channel2.Output;
                        if (tekst2 == OutputType.Voltage)
                        {
                            ConnectionSensor2.Wires = 2;
                        }
                    }
                }

                if (ConnectionSensor2.Wires == 0)
                {
                    printLine = printLine + My.Resources.Resources.None + "\n";
                }
                else
                {
                    printLine = printLine + ConnectionSensor2.Wires + " " + My.Resources.Resources.Wire + "\n";
                }

                if (ConnectionSensor2.Wires == 2)
                {
                    if (test.StartsWith("T/C"))
                    {
                        printLine = printLine + "N/A" + "\n";
                    }
                    else if (test.StartsWith("Volt"))
                    {
                        printLine = printLine + "N/A" + "\n";
                    }
                    else if (test.StartsWith("Custom"))
                    {
                        printLine = printLine + "N/A" + "\n";
                    }
                    else
                        printLine = printLine + ConnectionSensor2.WireResistance + " Ω" + "\n";
                }
                else
                    printLine = printLine + "N/A" + "\n";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 200);

                // The main page reads the unit from settings again instead of using SystemUnit, so
                // it prints in the application's current unit.
                TemperatureUnit chosenTemperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

                // CJC is compared by its name string. None prints N/A, any other member prints its
                // name, and only Fixed appends ColdJunctionTemperature, converted from kelvin and
                // formatted with up to two decimals.
                string CJC2 = ModuleC220Globals.UserConfigurationReadWrite.CJC.ToString();
                decimal ColdJunctionTemperature2 = ModuleC220Globals.UserConfigurationReadWrite.ColdJunctionTemperature;

                string diffrenceTemperature = new AbsoluteTemperature(ColdJunctionTemperature2, TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);

                if (CJC2 == "None")
                {
                    printLine = My.Resources.Resources.ColdJunctionTemperature + ": N/A";
                }
                else
                {
                    printLine = My.Resources.Resources.ColdJunctionTemperature + ": " + CJC2;
                }
                if (CJC2 == "Fixed")
                    printLine = printLine + " " + diffrenceTemperature + " " + chosenTemperatureUnit.ToString();

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 260);

                e.Graphics.DrawString(My.Resources.Resources.FunctionText, titelFont, Brushes.Black, x + 0, yLogo + 290);
                printLine = My.Resources.Resources.MeasuringRange;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 310);
                string startKust = chosenTemperatureUnit.ToString();
                string start = "";
                string end = "";

                // Channel1?.Input gives null when channel 1 is empty, and null does not equal
                // Other, so a setup with only channel 2 prints the range as a converted
                // temperature. Only channel 1 decides this, and for Other input the unit comes
                // from its MaxLimit.
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1?.Input == InputType.Other)
                {
                    start = ModuleC220Globals.UserConfigurationReadWrite.RangeLower.ToString();
                    end = ModuleC220Globals.UserConfigurationReadWrite.RangeUpper.ToString();
                    startKust = ModuleC220Globals.UserConfigurationReadWrite.Channel1.MaxLimit.Unit.ToString();
                }
                else
                {
                    // RangeLower is turned into a string and parsed back to decimal before it
                    // becomes an AbsoluteTemperature in kelvin. The result is formatted in the
                    // chosen unit with up to two decimals.
                    start = new AbsoluteTemperature(decimal.Parse(
                        ModuleC220Globals.UserConfigurationReadWrite.RangeLower.ToString()),
                        TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);
                    end = new AbsoluteTemperature(decimal.Parse(
                        ModuleC220Globals.UserConfigurationReadWrite.RangeUpper.ToString()),
                        TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);
                    startKust = chosenTemperatureUnit.ToString();
                }

                printLine = start + " " + startKust + " - " + end + " " + startKust;

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 310);
                printLine = "Measuring channel";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 310);
                printLine = "";
                // Every OutputFunctionType member has its own case. A value outside the enum
                // leaves printLine empty, so the measuring-channel value prints blank.
                switch (ModuleC220Globals.UserConfigurationReadWrite.OutputFunction)
                {
                    case OutputFunctionType.Channel1:
                        {
                            printLine = My.Resources.Resources.Channel1;
                            break;
                        }

                    case OutputFunctionType.Channel2:
                        {
                            printLine = My.Resources.Resources.Channel2;
                            break;
                        }

                    case OutputFunctionType.Channel1MinusChannel2:
                        {
                            printLine = My.Resources.Resources.Ch1MinusCh2;
                            break;
                        }

                    case OutputFunctionType.Channel2MinusChannel1:
                        {
                            printLine = My.Resources.Resources.Ch2MinusCh1;
                            break;
                        }

                    case OutputFunctionType.Minimum:
                        {
                            printLine = My.Resources.Resources.Minimum;
                            break;
                        }

                    case OutputFunctionType.Maximum:
                        {
                            printLine = My.Resources.Resources.Maximum;
                            break;
                        }

                    case OutputFunctionType.Average:
                        {
                            printLine = My.Resources.Resources.Average;
                            break;
                        }
                }

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 310);

                printLine = "Transmitter output";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 325);
                // Fixed current mode replaces the range text entirely, so OutputLower and
                // OutputUpper are not shown while it is on.
                if (ModuleC220Globals.UserConfigurationReadWrite.FixedCurrentMood)
                {
                    printLine = "4 mA, Fixed current mode On";
                }
                else
                {
                    // Prints the decimal mA fields, not their long companions. With the defaults
                    // this reads 4 mA - 20 mA.
                    printLine = ModuleC220Globals.UserConfigurationReadWrite.OutputLower + " mA - " + ModuleC220Globals.UserConfigurationReadWrite.OutputUpper + " mA";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 325);
                printLine = "Invert output";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 325);
                if (ModuleC220Globals.UserConfigurationReadWrite.OutputIsInverted)
                {
                    printLine = "Yes";
                }
                else
                {
                    printLine = "No";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 325);

                printLine = "Low pass filter level";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 340);
                if (!ModuleC220Globals.UserConfigurationReadWrite.EnableLowPassFilter)
                {
                    printLine = "Off";
                }
                else
                {
                    printLine = ModuleC220Globals.UserConfigurationReadWrite.LowPassFilterLevel.ToString();
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 340);
                // Each of the three LineFrequency members has its own text, drawn in the
                // right-hand column of the same row as the filter level.
                if (ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection == LineFrequency.Freq50And60Hz)
                {
                    printLine = "Line frequency rejection 50/60Hz";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection == LineFrequency.Freq50Hz)
                {
                    printLine = "Line frequency rejection 50Hz";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection == LineFrequency.Freq60Hz)
                {
                    printLine = "Line frequency rejection 60Hz";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 340);

                e.Graphics.DrawString("Error Monitoring", titelFont, Brushes.Black, x + 0, yLogo + 370);
                printLine = "Sensor break";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 390);
                // Each monitor prints Off when disabled and otherwise its indication. OtherValue
                // includes ErrorMonitor.Value followed by mA.
                if (!ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Enable)
                {
                    printLine = "Off";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication == ErrorIndication.DownScale)
                {
                    printLine = "Downscale (≤ 3.6 mA)";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication == ErrorIndication.UpScale)
                {
                    printLine = "Upscale (≥ 21 mA)";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication == ErrorIndication.OtherValue)
                {
                    printLine = "Other value (" + ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Value + " mA)";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 390);
                printLine = "Sensor short circuit";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 390);
                if (!ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Enable)
                {
                    printLine = "Off";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication == ErrorIndication.DownScale)
                {
                    printLine = "Downscale (≤ 3.6 mA)";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication == ErrorIndication.UpScale)
                {
                    printLine = "Upscale (≥ 21 mA)";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication == ErrorIndication.OtherValue)
                {
                    printLine = "Other value (" + ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Value + " mA)";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 390);

                printLine = "Sensor backup";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 405);
                if (ModuleC220Globals.UserConfigurationReadWrite.EnableBackupSwitchover)
                {
                    printLine = "On";
                }
                else
                {
                    printLine = "Off";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 405);
                printLine = "Transmitter error";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 405);

                // The transmitter-error line does not test SystemError.Enable. It prints only
                // DownScale or UpScale text, and any other indication prints an empty string.
                if(ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication == ErrorIndication.DownScale)
                {
                    printLine = "Downscale (≤ 3.6 mA)";
                }
                else if(ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication == ErrorIndication.UpScale)
                {
                    printLine = "Upscale (≥ 21 mA)";
                }
                else
                {
                    printLine = "";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 405);

                printLine = "Sensor low isolation";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 420);
                // Low isolation follows the same pattern as sensor break, and every enabled
                // response also appends IsolationLimit in kΩ.
                if (!ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Enable)
                {
                    printLine = "Off";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication == ErrorIndication.DownScale)
                {
                    printLine = "Downscale (≤ 3.6 mA), Resistance limit " + ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit + " kΩ";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication == ErrorIndication.UpScale)
                {
                    printLine = "Upscale (≥ 21 mA), Resistance limit " + ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit + " kΩ";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication == ErrorIndication.OtherValue)
                {
                    printLine = "Other value (" + ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Value + " mA), Resistance limit " + ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit + " kΩ";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 420);
                // The drift line starts at x and holds its label and value in a single string.
                // MaxDrift prints as stored, followed by the chosen unit.
                if (!ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Enable)
                {
                    printLine = "Sensor drift monitoring Off";
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication == ErrorIndication.DownScale)
                {
                    printLine = "Sensor drift monitoring, Downscale (≤ 3.6 mA), Max temp. difference " +
                        ModuleC220Globals.UserConfigurationReadWrite.MaxDrift + " " + chosenTemperatureUnit;
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication == ErrorIndication.UpScale)
                {
                    printLine = "Sensor drift monitoring, Upscale (≥ 21 mA), Max temp. difference " +
                        ModuleC220Globals.UserConfigurationReadWrite.MaxDrift + " " + chosenTemperatureUnit;
                }
                else if (ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication == ErrorIndication.OtherValue)
                {
                    printLine = "Sensor drift monitoring, Other value (" + ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Value + " mA) Max temp. difference " +
                        ModuleC220Globals.UserConfigurationReadWrite.MaxDrift + " " + chosenTemperatureUnit;
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 435);

                e.Graphics.DrawString("Error Correction", titelFont, Brushes.Black, x + 0, yLogo + 465);
                printLine = My.Resources.Resources.Channel1;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 485);
                printLine = My.Resources.Resources.Channel2;
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 485);
                printLine = "Sensor error upper";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 500);
                // A correction of exactly 0 prints N/A. Any other value is cast to double, wrapped
                // in a DifferenceTemperature in kelvin, and formatted in the chosen unit. The
                // range above uses AbsoluteTemperature instead.
                if (ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1Upper == 0)
                {
                    printLine = "N/A";
                }
                else
                {
                    string start1 = new DifferenceTemperature((double)(ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1Upper), TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);
                    printLine = start1 + " " + chosenTemperatureUnit.ToString();
                }

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 500);
                printLine = "Sensor error lower";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 515);
                if (ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1Lower == 0)
                {
                    printLine = "N/A";
                }
                else
                {
                    string start1 = new DifferenceTemperature((double)(ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1Lower), TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);
                    printLine = start1 + " " + chosenTemperatureUnit.ToString();
                }

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 515);
                printLine = "Sensor error upper";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 500);
                if (ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2Upper == 0)
                {
                    printLine = "N/A";
                }
                else
                {
                    string start1 = new DifferenceTemperature((double)(ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2Upper), TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);
                    printLine = start1 + " " + chosenTemperatureUnit.ToString();
                }

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 500);
                printLine = "Sensor error lower";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 515);
                if (ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2Lower == 0)
                {
                    printLine = "N/A";
                }
                else
                {
                    string start1 = new DifferenceTemperature((double)(ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2Lower), TemperatureUnit.K).ToString("0.##", chosenTemperatureUnit);
                    printLine = start1 + " " + chosenTemperatureUnit.ToString();
                }

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 515);

                e.Graphics.DrawString("HART & SIL", titelFont, Brushes.Black, x + 0, yLogo + 545);
                printLine = "HART ID";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 565);
                // HARTid prints exactly as stored; after SetDefaultValues that is the string "0".
                printLine = ModuleC220Globals.UserConfigurationReadWrite.HARTid;

                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 565);
                printLine = "SIL";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 300, yLogo + 565);
                if (ModuleC220Globals.UserConfigurationReadWrite.SIL)
                {
                    printLine = "On";
                }
                else
                {
                    printLine = "Off";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 420, yLogo + 565);

                printLine = "Fixed current mode";
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 0, yLogo + 580);
                if (ModuleC220Globals.UserConfigurationReadWrite.FixedCurrentMood)
                {
                    printLine = "On";
                }
                else
                {
                    printLine = "Off";
                }
                e.Graphics.DrawString(printLine, regularFont, Brushes.Black, x + 120, yLogo + 580);
                e.Graphics.DrawString("Calibration protocol", titelFont, Brushes.Black, x + 0, yLogo + 620);

                // The Input column header uses MaxLimit's unit for Other input and the settings
                // unit otherwise. It is right-aligned in a box 100 wide at x, as are the values
                // under it.
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1?.Input == InputType.Other)
                {
                    e.Graphics.DrawString("Input (" + ModuleC220Globals.UserConfigurationReadWrite.Channel1.MaxLimit.Unit.ToString() + ")", regularFont,
                    Brushes.Black, new RectangleF(x, yLogo + 640, 100, 200), right);
                }
                else
                {
                    e.Graphics.DrawString("Input (" + Properties.Settings.Default.CurrentTemperatureUnit + ")", regularFont,
                    Brushes.Black, new RectangleF(x, yLogo + 640, 100, 200), right);
                }

                // hopTryck holds the range span in stored units. The table shows nine input
                // points, one at each eighth of the span from RangeLower up to RangeUpper.
                decimal hopTryck = (RangeUpper - RangeLower);
                string formatTest = null;

                // A span that divides into eight whole steps uses "0.##"; any other span uses
                // "0.00". A span of 80 gives steps of 10 and the short format, while a span of 100
                // gives steps of 12.5 and two fixed decimals.
                if (decimal.Truncate(hopTryck / 8) == hopTryck / 8)
                {
                    formatTest = "0.##";
                }
                else
                {
                    formatTest = "0.00";
                }

                int countUt = 0;
                while (countUt <= 8)
                {
                    // Each point is computed in stored units, which is kelvin for temperature
                    // sensors, and converted only for display. With RangeLower at 273.15 and a
                    // span of 100, row 3 is 273.15 + 300/8 = 310.65 K.
                    decimal calculateValueIn = RangeLower + (hopTryck * countUt / 8);
                    if (ModuleC220Globals.UserConfigurationReadWrite.Channel1?.Input == InputType.Other)
                    {
                        printLine = calculateValueIn.ToString(formatTest, chosenTemperatureUnit);
                    }
                    else
                    {
                        AbsoluteTemperature temperature = new AbsoluteTemperature(calculateValueIn, TemperatureUnit.K);
                        printLine = temperature.ToString(formatTest, chosenTemperatureUnit);
                    }
                    // Input rows start at yLogo+700 and are 30 units apart. Nine rows end at
                    // yLogo+940, and every other column uses the same row positions.
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, new RectangleF(x, yLogo + 700 + (countUt * 30), 100, 200), right);
                    countUt = countUt + 1;
                }

                e.Graphics.DrawString("Theoretical out (mA)", regularFont, Brushes.Black, new RectangleF(x + 150, yLogo + 640, 100, 200), right);
                // The theoretical column always runs from 4 to 20 mA in eighths: 4, 6, 8 and so on
                // up to 20. It does not read OutputLower, OutputUpper or OutputIsInverted. Row 3
                // is 4 + 16*3/8 = 10.
                hopTryck = 16;
                int countMa = 0;
                while (countMa <= 8)
                {
                    decimal calculmA = 4 + hopTryck * countMa / 8;
                    printLine = calculmA.ToString("0.##");
                    e.Graphics.DrawString(printLine, regularFont, Brushes.Black, new RectangleF(x + 120, yLogo + 700 + (countMa * 30), 100, 200), right);
                    countMa = countMa + 1;
                }

                // The Measured and Diff columns are blank underlines for hand entry, one for each
                // input row.
                e.Graphics.DrawString("Measured out (mA)", regularFont, Brushes.Black, new RectangleF(x + 300, yLogo + 640, 100, 200), right);
                int countMaM = 0;
                while (countMaM <= 8)
                {
                    e.Graphics.DrawString("___________", regularFont, Brushes.Black, new RectangleF(x + 300, yLogo + 700 + (countMaM * 30), 100, 200), right);
                    countMaM = countMaM + 1;
                }

                e.Graphics.DrawString("Diff (%)", regularFont, Brushes.Black, new RectangleF(x + 450, yLogo + 640, 100, 200), right);
                int countMaMD = 0;
                while (countMaMD <= 8)
                {
                    e.Graphics.DrawString("___________", regularFont, Brushes.Black, new RectangleF(x + 450, yLogo + 700 + (countMaMD * 30), 100, 200), right);
                    countMaMD = countMaMD + 1;
                }
                // The signature line sits at yLogo+1020, below the last table row at yLogo+940.
                e.Graphics.DrawString("Signature:_____________________________________________________________________", regularFont, Brushes.Black, x + 0, yLogo + 1020);
                // The second page is requested only after the whole configuration page is drawn.
                // Setting countPage here sends the next PrintPage call to the countPage == 1
                // branch, and HasMorePages asks the print document to make that call.
                if (countList > 1)
                {
                    countPage = 1;
                    e.HasMorePages = true;
                }
            }
        }

        #endregion
    }
}
