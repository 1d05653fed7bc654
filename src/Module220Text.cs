/*
 * Turns small numeric codes into display strings: input connection types, output current modes,
 * validation error messages and measurement units. ConvertValueToText picks a lookup by category
 * code and passes the value on to it. Each lookup starts from its own "Text is missing in ..."
 * fallback and replaces it only when the value matches a case. The class holds no state, since
 * every member is a constant or a static method, so calls need no particular order.
 */
using System;

namespace MineTra
{
    sealed class Module220Text
    {
        /// <summary>
        /// Category codes for the ConvertType argument of ConvertValueToText. INPUT_SENSOR_TYPES
        /// has no branch there, so it yields the dispatcher's fallback string.
        /// </summary>
        public const Int16 INPUT_CONNECT_TYPE = 1;
        public const Int16 TEMP_UNIT = 2;
        public const Int16 INPUT_SENSOR_TYPES = 3;
        public const Int16 OUTPUT_TYPES = 4;
        public const Int16 ERROR_TEXT = 5;

        /// <summary>
        /// Error codes passed as ConvertValue under the ERROR_TEXT category. They reuse the values
        /// 1 to 5 of the category codes but are a separate numbering, read only by
        /// ErrorMessageText.
        /// </summary>
        public const Int16 ERROR_MAX_RANGE = 1;
        public const Int16 ERROR_MIN_RANGE = 2;
        public const Int16 ERROR_MAX_MIN_RANGE = 3;
        public const Int16 ERROR_NOT_NUMERIC = 4;
        public const Int16 MIN_MEASURING_RANGE = 5;

        /// <summary>
        /// The ref parameters are only read, never assigned, so the caller's variables come back
        /// unchanged. SensorType matters only for TEMP_UNIT. Example: ConvertType 2, ConvertValue
        /// 1, SensorType 0 goes to TempUnitText and returns "°C".
        /// </summary>
        public static string ConvertValueToText(Int16 ConvertType, ref Int16 ConvertValue, ref byte SensorType)
        {
            string Text = null;
            // Returned as is when ConvertType matches none of the four cases, for example 3 or 0.
            Text = "Text is missing in ConvertValueToText";
            switch (ConvertType)
            {
                case INPUT_CONNECT_TYPE:
                    {
                        Text = InputConnectionText(ConvertValue);
                        break;
                    }
                case TEMP_UNIT:
                    {
                        Text = TempUnitText(ConvertValue, SensorType);
                        break;
                    }
                case OUTPUT_TYPES:
                    {
                        Text = OutputConnectionText(ConvertValue);
                        break;
                    }
                case ERROR_TEXT:
                    {
                        Text = ErrorMessageText(ConvertValue);
                        break;
                    }
            }
            return Text;
        }

        /// <summary>
        /// Codes 1 to 4 are RTD wirings, 5 to 13 thermocouple variants, and 14 to 19 resistance,
        /// voltage and current, each in one- or two-channel form. Any value outside 1 to 19,
        /// including zero or a negative, returns the fallback.
        /// </summary>
        public static string InputConnectionText(Int16 ConvertValue)
        {
            string Text = null;
            Text = "Text is missing in InputConnectionText";
            switch (ConvertValue)
            {
                case 1:
                    {
                        Text = "2 wire RTD";
                        break;
                    }
                case 2:
                    {
                        Text = "3 wire RTD";
                        break;
                    }
                case 3:
                    {
                        Text = "4 wire RTD";
                        break;
                    }
                case 4:
                    {
                        Text = "2 x 3 wire RTD";
                        break;
                    }
                case 5:
                    {
                        Text = "1 x TC without CJC";
                        break;
                    }
                case 6:
                    {
                        Text = "1 x TC with internal CJC";
                        break;
                    }
                case 7:
                    {
                        Text = "1 x TC with external CJC";
                        break;
                    }
                case 8:
                    {
                        Text = "1 x TC with remote CJC";
                        break;
                    }
                case 9:
                    {
                        Text = "2 x TC without CJC";
                        break;
                    }
                case 10:
                    {
                        Text = "2 x TC with internal CJC";
                        break;
                    }
                case 11:
                    {
                        Text = "2 x TC with external CJC";
                        break;
                    }
                case 12:
                    {
                        Text = "1 x TC mV";
                        break;
                    }
                case 13:
                    {
                        Text = "2 x TC mV";
                        break;
                    }
                case 14:
                    {
                        Text = "1 x Resistance ohm";
                        break;
                    }
                case 15:
                    {
                        Text = "2 x Resistance ohm";
                        break;
                    }
                case 16:
                    {
                        Text = "1 x Voltage mV";
                        break;
                    }
                case 17:
                    {
                        Text = "2 x Voltage mV";
                        break;
                    }
                case 18:
                    {
                        Text = "1 x Current mA";
                        break;
                    }
                case 19:
                    {
                        Text = "2 x Current mA";
                        break;
                    }
            }
            return Text;
        }

        /// <summary>
        /// Only codes 1 to 3 are known. Code 2 is the reversed 20 to 4 mA direction, and any other
        /// value returns the fallback.
        /// </summary>
        public static string OutputConnectionText(Int16 ConvertValue)
        {
            string Text = null;
            Text = "Text is missing in OutputConnectionText";
            switch (ConvertValue)
            {
                case 1:
                    {
                        Text = "4 to 20 mA";
                        break;
                    }
                case 2:
                    {
                        Text = "20 to 4 mA";
                        break;
                    }
                case 3:
                    {
                        Text = "Other mA";
                        break;
                    }
            }
            return Text;
        }

        /// <summary>
        /// Keyed by the ERROR_* constants and MIN_MEASURING_RANGE declared above, so those
        /// constants and these cases must change together. An unknown code returns the fallback.
        /// </summary>
        public static string ErrorMessageText(Int16 ConvertValue)
        {
            string Text = null;
            Text = "Text is missing in ErrorMessageText";
            switch (ConvertValue)
            {
                case ERROR_MAX_RANGE:
                    {
                        Text = "MaxRange is outside limits";
                        break;
                    }
                case ERROR_MIN_RANGE:
                    {
                        Text = "MinRange is outside limits";
                        break;
                    }
                case ERROR_MAX_MIN_RANGE:
                    {
                        Text = "MinRange is higer or equal MaxRange";
                        break;
                    }
                case ERROR_NOT_NUMERIC:
                    {
                        Text = "Value is not numeric";
                        break;
                    }
                case MIN_MEASURING_RANGE:
                    {
                        Text = "Min measuring range is to smal";
                        break;
                    }
            }
            return Text;
        }

        /// <summary>
        /// SensorType is checked before ConvertValue and takes precedence over it. 8 gives "Ohm", 9
        /// gives "mV" and 10 gives "mA", whatever ConvertValue holds.
        /// </summary>
        public static string TempUnitText(Int16 ConvertValue, byte SensorType)
        {
            string Text = null;
            // Every branch below assigns Text, and the switch has a default, so this fallback is
            // never what gets returned.
            Text = "Text is missing in TempUnitText";
            if (SensorType == 8)
            {
                // ohm
                Text = "Ohm";
            }
            else if (SensorType == 10)
            {
                // mA
                Text = "mA";
            }
            else if (SensorType == 9)
            {
                // mV
                Text = "mV";
            }
            else
            {
                // Reached only when SensorType is not 8, 9 or 10. Examples: SensorType 0 with
                // ConvertValue 3 gives "K", and ConvertValue 7 gives "Unit". By contrast,
                // SensorType 9 with ConvertValue 2 gives "mV", not "°F", because the checks above
                // come first.
                switch (ConvertValue)
                {
                    case 1:
                        {
                            Text = "°C";
                            break;
                        }
                    case 2:
                        {
                            Text = "°F";
                            break;
                        }
                    case 3:
                        {
                            Text = "K";
                            break;
                        }
                    default:
                        {
                            Text = "Unit";
                            break;
                        }
                }
            }
            return Text;
        }
    }
}
