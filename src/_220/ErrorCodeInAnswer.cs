/*
 * Reads a device answer string and turns its error code into a text in ErrorType and a fatal flag
 * in Status, while Counter counts consecutive fatal answers. FatalError handles one answer per
 * call: it looks for the "IPM_SW" marker, then for a "Z" as the third character and a
 * two-character hex code after it. Once an "IPM_SW" answer has been seen, the object stays in the
 * IPM RESET state and reports every later answer as fatal until ClearIPMResetError is called.
 * IpmError and OpmError are plain stored strings that FatalError neither reads nor writes.
 */
using System;
namespace MineTra._220
{
    /// <summary>
    /// State carries over between calls: the reset latch held in _errorType and the Counter value
    /// both depend on earlier answers.
    /// </summary>
    public class ErrorCodeInAnswer
    {
        /// <summary>
        /// Free-form text for callers; no method here sets or reads it.
        /// </summary>
        string _ipmError;
        string _opmError;
        /// <summary>
        /// Text of the latest decoded error: "No error", "Errorcode is missing", "IPM RESET" or a
        /// code name from the switch.
        /// </summary>
        string _errorType;
        /// <summary>
        /// Consecutive fatal answers, capped at 1000; "IPM_SW" sets it to 1000 directly, and any
        /// non-fatal answer resets it to 0.
        /// </summary>
        int _counter;
        /// <summary>
        /// Result of the latest FatalError call; false before any call.
        /// </summary>
        bool _status;

        public string IpmError
        {
            get { return (_ipmError); }
            set { _ipmError = value; }
        }
        public string OpmError
        {
            get { return (_opmError); }
            set { _opmError = value; }
        }
        /// <summary>
        /// Read-only, and null until FatalError or ClearIPMResetError first runs.
        /// </summary>
        public string ErrorType
        {
            get { return (_errorType); }
        }
        public bool Status
        {
            get { return (_status); }
        }
        public int Counter
        {
            get { return (_counter); }
            // Callers may overwrite it; later fatal answers keep counting from the new value while
            // it is below 1000.
            set { _counter = value; }
        }
        /// <summary>
        /// The only way out of the IPM RESET latch, since FatalError keeps returning true while
        /// ErrorType is "IPM RESET". Always returns true.
        /// </summary>
        public bool ClearIPMResetError()
        {
            _counter = 0;
            _errorType = "No error";
            _status = false;
            return (true);

        }
        /// <summary>
        /// Answer must not be null, since Contains is called on it. The return value always equals
        /// the Status left behind.
        /// </summary>
        public bool FatalError(string Answer)
        {
            string TempString;
            string Temp_String;
            // Cleared first so each call reports only its own answer, apart from the latched
            // branch below.
            _status = false;
            TempString = Answer;
            // Latched reset: returns true with no parsing and without touching Counter.
            if( _errorType == "IPM RESET")
            {
                _status = true;
                return (true);
            }
            // An answer with a "Z" whose code matches no case keeps this text and returns false.
            _errorType = "No error";
            // The marker is searched anywhere in the untrimmed answer.
            if (TempString.Contains("IPM_SW"))
            {
                // Sets the latch tested at the top of the method, so from the next call on every
                // answer returns true until ClearIPMResetError runs.
                _errorType = "IPM RESET";
                _status = true;
                _counter = 1000;
                return (true);
            }
            TempString = Answer;
            // Trim drops leading and trailing spaces and Mid is 1-based, so "01Z2B" yields "Z"; an
            // answer shorter than three characters yields an empty string and counts as missing.
            Temp_String = Microsoft.VisualBasic.Strings.Trim(Answer);
            Temp_String = Microsoft.VisualBasic.Strings.Mid(Temp_String, 3, 1);
            // A missing "Z" makes the answer fatal, but parsing goes on, so a recognised code can
            // still replace the text while Status stays true.
            if (Temp_String != "Z")
            {
                _errorType = "Errorcode is missing";
                _status = true;
            }

            Temp_String = Microsoft.VisualBasic.Strings.Trim(Answer);
            // Characters 4 and 5 after trimming: "01Z2B" gives "2B". Matching is exact, so
            // lowercase hex digits or an unknown code leave ErrorType as set above.
            Temp_String = Microsoft.VisualBasic.Strings.Mid(Temp_String, 4, 2);
            // Codes 22 to 29, 42 to 49 and E4 only name the error; every other listed code also
            // sets Status, making the answer fatal.
            switch (Temp_String)
            {
                // Worked example: "01Z23" gives "R_LOOP CH1" with Status false, so the call
                // returns false and Counter goes back to 0.
                case "22":
                    _errorType = "R_LEAD CH1";
                    break;
                case "23":
                    _errorType = "R_LOOP CH1";
                    break;
                case "24":
                    _errorType = "U_RANGE CH1";
                    break;
                case "25":
                    _errorType = "O_RANGE CH1";
                    break;
                case "26":
                    _errorType = "MV_U_RANGE LinTab CH1";
                    break;
                case "27":
                    _errorType = "MV_O_RANGE LinTab CH1";
                    break;
                case "28":
                    _errorType = "SENC_SC_CH1";
                    break;
                case "29":
                    _errorType = "SENS_BRK CH1";
                    break;
                // Within each channel, codes from 2A or 4A upward are fatal.
                case "2A":
                    _errorType = "MV_PAR CH1";
                    _status = true;
                    break;
                case "2B":
                    _errorType = "PAR_ERR in PM:s CH1";
                    _status = true;
                    break;
                case "2C":
                    _errorType = "ADC_U_RANGE CH1";
                    _status = true;
                    break;
                case "2D":
                    _errorType = "ADC_O_RANGE CH1";
                    _status = true;
                    break;
                case "2E":
                    _errorType = "Channel 1&2 Lin Table not defined CH1";
                    _status = true;
                    break;
                case "2F":
                    _errorType = "NOT_DEF CH1";
                    _status = true;
                    break;
                case "42":
                    _errorType = "R_LEAD CH2";
                    break;
                case "43":
                    _errorType = "R_LOOP CH2";
                    break;
                case "44":
                    _errorType = "U_RANGE CH2";
                    break;
                case "45":
                    _errorType = "O_RANGE CH2";
                    break;
                case "46":
                    _errorType = "MV_U_RANGE LinTab CH2";
                    break;
                case "47":
                    _errorType = "MV_O_RANGE LinTab CH2";
                    break;
                case "48":
                    _errorType = "SENC_SC_CH2";
                    break;
                case "49":
                    _errorType = "SENS_BRK CH2";
                    break;
                case "4A":
                    _errorType = "MV_PAR CH2";
                    _status = true;
                    break;
                case "4B":
                    _errorType = "PAR_ERR in PM:s CH2";
                    _status = true;
                    break;
                case "4C":
                    _errorType = "ADC_U_RANGE CH2";
                    _status = true;
                    break;
                case "4D":
                    _errorType = "ADC_O_RANGE CH2";
                    _status = true;
                    break;
                case "4E":
                    _errorType = "Channel 1&2 Lin Table not defined CH2";
                    _status = true;
                    break;
                case "4F":
                    _errorType = "NOT_DEF CH2";
                    _status = true;
                    break;
                // Codes 81 to 9F concern the IPM and all set Status.
                case "81":
                    _errorType = "R_ISOL Ch1 & Ch2";
                    _status = true;
                    break;
                case "82":
                    _errorType = "CJC_O_RANGE IPM";
                    _status = true;
                    break;
                case "83":
                    _errorType = "CJC_U_RANGE IPM";
                    _status = true;
                    break;
                case "84":
                    _errorType = "Vs_LOW IPM";
                    _status = true;
                    break;
                case "85":
                    _errorType = "Vs_HI IPM";
                    _status = true;
                    break;
                case "86":
                    _errorType = "Vs_LOW IPM";
                    _status = true;
                    break;
                case "87":
                    _errorType = "Vs_HI IPM";
                    _status = true;
                    break;
                case "88":
                    _errorType = "PAR_ERR in IPM-PM";
                    _status = true;
                    break;
                case "89":
                    _errorType = "SPI COM IPM";
                    _status = true;
                    break;
                case "8A":
                    _errorType = "I2C COM IPM";
                    _status = true;
                    break;
                case "8B":
                    _errorType = "IMC COM IPM";
                    _status = true;
                    break;
                case "8C":
                    _errorType = "ADC_REF IPM";
                    _status = true;
                    break;
                case "8D":
                    _errorType = "8D IPM";
                    _status = true;
                    break;
                case "8E":
                    _errorType = "ADC_REF IPM";
                    _status = true;
                    break;
                case "8F":
                    _errorType = "PMA CS IPM";
                    _status = true;
                    break;
                case "90":
                    _errorType = "PMB_PAR IPM";
                    _status = true;
                    break;
                case "91":
                    _errorType = "PMB_CS IPM";
                    _status = true;
                    break;
                case "92":
                    _errorType = "PMB_CS IPM";
                    _status = true;
                    break;
                case "93":
                    _errorType = "PMB_CS IPM";
                    _status = true;
                    break;
                case "94":
                    _errorType = "HW_CJC IPM";
                    _status = true;
                    break;
                case "95":
                    _errorType = "HW_ADC IPM";
                    _status = true;
                    break;
                case "96":
                    _errorType = "HW_SPI IPM";
                    _status = true;
                    break;
                case "97":
                    _errorType = "HW_I2C IPM";
                    _status = true;
                    break;
                case "98":
                    _errorType = "HW_IMC in IPM-PM";
                    _status = true;
                    break;
                case "99":
                    _errorType = "CODE_CS COM IPM";
                    _status = true;
                    break;
                case "9A":
                    _errorType = "EXT_MEM IPM";
                    _status = true;
                    break;
                case "9B":
                    _errorType = "HW_RAM IPM";
                    _status = true;
                    break;
                case "9C":
                    _errorType = "9C";
                    _status = true;
                    break;
                case "9D":
                    _errorType = "CODE_CS IPM";
                    _status = true;
                    break;
                case "9E":
                    _errorType = "HW_FLASH IPM";
                    _status = true;
                    break;
                case "9F":
                    _errorType = "HW_MCU CS IPM";
                    _status = true;
                    break;
                // Codes E1 to FF concern the OPM; all but E4 set Status.
                case "E1":
                    _errorType = "IMC_ERR OPM";
                    _status = true;
                    break;
                case "E2":
                    _errorType = "SENSOR DRIF OPM";
                    _status = true;
                    break;
                case "E3":
                    _errorType = "MISSING VALUE CH1/CH2 OPM";
                    _status = true;
                    break;
                // The only OPM code left non-fatal.
                case "E4":
                    _errorType = "Vs_LOW OPM";
                    break;
                case "E5":
                    _errorType = "Vs_HI OPM";
                    _status = true;
                    break;
                case "E6":
                    _errorType = "DAC_RANGE OPM";
                    _status = true;
                    break;
                case "E7":
                    _errorType = "6V_RANGE OPM";
                    _status = true;
                    break;
                case "E8":
                    _errorType = "3V3_RANGE OPM";
                    _status = true;
                    break;
                case "E9":
                    _errorType = "3V_REF_RANGE OPM";
                    _status = true;
                    break;
                case "EA":
                    _errorType = "ILOOP_RANGE OPM";
                    _status = true;
                    break;
                case "EB":
                    _errorType = "EB";
                    _status = true;
                    break;
                case "EC":
                    _errorType = "EC";
                    _status = true;
                    break;
                case "ED":
                    _errorType = "ED";
                    _status = true;
                    break;
                case "EE":
                    _errorType = "PMx_PAR OPM";
                    _status = true;
                    break;
                case "EF":
                    _errorType = "PMA CS OPM";
                    _status = true;
                    break;
                case "F0":
                    _errorType = "PMB_PA OPM";
                    _status = true;
                    break;
                case "F1":
                    _errorType = "PMB_CS OPM";
                    _status = true;
                    break;
                case "F2":
                    _errorType = "PMC_PAR OPM";
                    _status = true;
                    break;
                case "F3":
                    _errorType = "PMC_CS OPM";
                    _status = true;
                    break;
                case "F4":
                    _errorType = "F4";
                    _status = true;
                    break;
                case "F5":
                    _errorType = "F5";
                    _status = true;
                    break;
                case "F6":
                    _errorType = "HW_ADC OPM";
                    _status = true;
                    break;
                case "F7":
                    _errorType = "HW_IMC OPM";
                    _status = true;
                    break;
                case "F8":
                    _errorType = "HW_CJC OPM";
                    _status = true;
                    break;
                case "F9":
                    _errorType = "HW_RAM OPM";
                    _status = true;
                    break;
                case "FA":
                    _errorType = "FA";
                    _status = true;
                    break;
                case "FB":
                    _errorType = "FB";
                    _status = true;
                    break;
                case "FC":
                    _errorType = "FC";
                    _status = true;
                    break;
                case "FD":
                    _errorType = "CODE_CS OPM";
                    _status = true;
                    break;
                case "FE":
                    _errorType = "HW_FLASH OPM";
                    _status = true;
                    break;
                case "FF":
                    _errorType = "HW_MCU OPM";
                    _status = true;
                    break;
            }
            // Example: three fatal answers in a row starting from 0 leave Counter at 3; Counter
            // stays at 1000 once it gets there.
            if (_status)
            {
                if (_counter < 1000)
                    _counter = _counter + 1;
                return (true);
            }
            else
            {
                // Reached for non-fatal codes, unknown codes and "No error" when a "Z" was
                // present; one such answer ends the fatal run.
                _counter = 0;
                return (false);
            }

        }
    }
}
