/*
 * Builds the text command frames that write an SC1504's factory calibration and identity fields,
 * and converts floats to and from hex text. BuildWriteFactory and BuildNewWriteIdentity each start
 * with a two-character code and a "00" sub-command, then append the object's fields in a fixed
 * order with Checksum.NewcharSeparators between them. Most numeric fields become uppercase hex,
 * left-padded with zeros by FixedStingLength. Every field has its own try block, so the first
 * failure replaces NewCommand with an error text and returns false. With CompleteCommand set, the
 * body is framed with control characters and a checksum and is also kept in _newCommandString.
 */
using log4net;
using System;
using System.Windows.Forms;

namespace MineTra._330
{
    /// <summary>
    /// This is the equivalent of a record structure we use for serialization and deserialization 
    /// </summary>
    public partial class SC1504
    {
        /// <summary>
        /// Builds the "81" frame in a fixed order: configuration counter, password, calibration
        /// status, date, station, the R and Vref values, the DAC and ADC points, loop voltage and
        /// runtime counter. Returns true only if every field converted; on false, NewCommand holds
        /// the error text instead of a command.
        /// </summary>
        public bool BuildWriteFactory(ref string NewCommand, bool CompleteCommand)
        {
            bool DataIsOk = false;
            string Command = "00";


            DataIsOk = true;
            // The header already ends with a separator, so the first field is appended without
            // one, and every later field is preceded by one.
            NewCommand = "81" + Checksum.NewcharSeparators + Command + Checksum.NewcharSeparators;
            string SubStringUse = "";
            try
            {
                // Example: a counter of 26 gives "1A", padded to "0000001A", so NewCommand becomes
                // "81" + sep + "00" + sep + "0000001A".
                SubStringUse = _configurationCounter.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand += SubStringUse;
            }
            catch (Exception)
            {
                // The partly built command is discarded here, so a caller that sends NewCommand
                // without checking the return value would send this message text.
                NewCommand = "Error convert Configuration";
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                // The password is appended in its default ToString form with no padding, so its
                // width varies with the value.
                SubStringUse = _password.ToString();
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Password";
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                // Calibration status is padded to exactly 2 hex digits, so 5 becomes "05".
                SubStringUse = _factoryCalibrationStatus.ToString("X");
                FixedStingLength(ref SubStringUse, 2);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Factory calibration status";
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                // The calibration date is written with its default ToString and no padding, unlike
                // the hex fields around it.
                SubStringUse = _facttoryCalibrationDate.ToString();
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Factory calibration date (YYMMDD)";
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                SubStringUse = _calibrationStation.ToString("X");
                FixedStingLength(ref SubStringUse, 2);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Calibration Station";
                DataIsOk = false;
                return DataIsOk;
            }

            // R_400
            try
            {
                // The three R values that follow are each sent as 8 hex digits, in the order
                // R_400, R_4k, R_10k.
                SubStringUse = _r_400.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Current loop Hi";
                DataIsOk = false;
                return DataIsOk;
            }

            // R_4k
            try
            {
                SubStringUse = _r_4k.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Current loop Low";
                DataIsOk = false;
                return DataIsOk;
            }

            // R_10k
            try
            {
                SubStringUse = _r_10k.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert R_10k";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref100mV_85C
            try
            {
                // The eight voltage reference values go out as 8 hex digits each, first the four
                // 100 mV values at 85C, 25C, 0C and -40C, then the four 1 V values in the same
                // temperature order.
                SubStringUse = _vref100mV_85C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref100mV @ 85C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref100mV_25C
            try
            {
                SubStringUse = _vref100mV_25C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref100mV @ 25C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref100mV_0C
            try
            {
                SubStringUse = _vref100mV_0C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref100mV @ 0C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref100mV_n40C
            try
            {
                SubStringUse = _vref100mV_n40C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref100mV @ n40C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref1V_85C
            try
            {
                SubStringUse = _vref1V_85C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref1V @ 85C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref1V_25C
            try
            {
                SubStringUse = _vref1V_25C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref1V @ 25C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref1V_0C
            try
            {
                SubStringUse = _vref1V_0C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref1V @ 0C";
                DataIsOk = false;
                return DataIsOk;
            }

            // _vref1V_n40C
            try
            {
                SubStringUse = _vref1V_n40C.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Vref1V @ n40C";
                DataIsOk = false;
                return DataIsOk;
            }

            // DAC_4mA
            try
            {
                // The DAC and ADC points use 4 hex digits each, so a value of 1000 (0x3E8) is sent
                // as "03E8"; both groups run 4, 8, 12, 16, 20 mA.
                SubStringUse = _dac_4mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Dac_4mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _dac_8mA
            try
            {
                SubStringUse = _dac_8mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Dac_8mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _dac_12mA
            try
            {
                SubStringUse = _dac_12mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Dac_12mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _dac_16mA
            try
            {
                SubStringUse = _dac_16mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Dac_16mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _dac_20mA
            try
            {
                SubStringUse = _dac_20mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Dac_20mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _adc_4mA
            try
            {
                SubStringUse = _adc_4mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Adc_4mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _adc_8mA
            try
            {
                SubStringUse = _adc_8mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Adc_8mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _adc_12mA
            try
            {
                SubStringUse = _adc_12mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Adc_12mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _adc_16mA
            try
            {
                SubStringUse = _adc_16mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Adc_16mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // _Adc_20mA
            try
            {
                SubStringUse = _adc_20mA.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Adc_20mA";
                DataIsOk = false;
                return DataIsOk;
            }

            // adc_loop_voltage_40V
            try
            {
                // Loop voltage also uses 4 hex digits and comes directly after the last ADC point.
                SubStringUse = _adc_loop_voltage_40V.ToString("X");
                FixedStingLength(ref SubStringUse, 4);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Adc_loop_voltage @40V";
                DataIsOk = false;
                return DataIsOk;
            }


            // _RuntimeCounter
            try
            {
                // The runtime counter is the last field and gets 8 hex digits; no separator is
                // added after it.
                SubStringUse = _RuntimeCounter.ToString("X");
                FixedStingLength(ref SubStringUse, 8);
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert _Runtime Counter";
                DataIsOk = false;
                return DataIsOk;
            }


            // Without CompleteCommand, NewCommand is left as the bare separated body and
            // _newCommandString is not touched.
            if (CompleteCommand)
            {
                _newCommandString = NewCommand;
                // The checksum is computed over the unframed body, before the start character is
                // added.
                Checksum MyCheck = new Checksum(NewCommand);

                // Frame layout: char 2, body, char 3, checksum text, char 9. The result is also
                // stored in _newCommandString.
                _newCommandString = Convert.ToChar(2) + _newCommandString + Convert.ToChar(3) + MyCheck.AsciiCheckSum + Convert.ToChar(9);
                NewCommand = _newCommandString;
            }

            return DataIsOk;
        }


        /// <summary>
        /// Builds the "05" identity frame from the text fields Tag, Message, Descriptor,
        /// ConfigUserSign and ConfigDate, in that order. The frame and return rules match
        /// BuildWriteFactory, but these fields are appended as text without hex conversion or
        /// padding.
        /// </summary>
        public bool BuildNewWriteIdentity(ref string NewCommand, bool CompleteCommand)
        {
            bool DataIsOk = false;
            string Command = "00";


            DataIsOk = true;
            NewCommand = "05" + Checksum.NewcharSeparators + Command + Checksum.NewcharSeparators;
            string SubStringUse = "";
            try
            {
                // An empty value is replaced by a single space in the property itself, so the
                // object keeps the space after this call and the field between separators is never
                // empty. A null value is not replaced and adds nothing to the string.
                if (Tag == "")
                {
                    Tag = " ";
                }
                SubStringUse = Tag;
                NewCommand += SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Tag";
                // For Tag, Message and Descriptor, the error text is also stored in
                // _ErrorInformation.
                _ErrorInformation = NewCommand;
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                if (Message == "")
                {
                    Message = " ";
                }
                SubStringUse = Message;
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert message";
                _ErrorInformation = NewCommand;
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                if (Descriptor == "")
                {
                    Descriptor = " ";
                }
                SubStringUse = Descriptor;
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Description";
                _ErrorInformation = NewCommand;
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                if (ConfigUserSign == "")
                {
                    ConfigUserSign = " ";
                }
                SubStringUse = ConfigUserSign;
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                // Unlike the first three fields, the user sign and date failure paths leave
                // _ErrorInformation unchanged.
                NewCommand = "Error convert User sign";
                DataIsOk = false;
                return DataIsOk;
            }

            try
            {
                if (ConfigDate == "")
                {
                    ConfigDate = " ";
                }
                SubStringUse = ConfigDate;
                NewCommand = NewCommand + Checksum.NewcharSeparators + SubStringUse;
            }
            catch (Exception)
            {
                NewCommand = "Error convert configdate";
                DataIsOk = false;
                return DataIsOk;
            }

            if (CompleteCommand)
            {
                _newCommandString = NewCommand;
                Checksum MyCheck = new Checksum(NewCommand);

                // Framing and checksum follow the same order as in BuildWriteFactory: the checksum
                // covers only the body, which is wrapped by chars 2 and 3 and followed by the
                // checksum and char 9.
                _newCommandString = Convert.ToChar(2) + _newCommandString + Convert.ToChar(3) + MyCheck.AsciiCheckSum + Convert.ToChar(9);
                NewCommand = _newCommandString;
            }

            return DataIsOk;
        }

        /// <summary>
        /// Left-pads Instring with zeros to Length, then appends separator plus the result to
        /// MyNewCommandString. The text is appended even when padding fails, so the caller's string
        /// always grows. Returns false if Instring was too long or could not be padded.
        /// </summary>
        private bool FixedAndAddStingLength(ref string MyNewCommandString, string separator, string Instring, byte Length)
        {
            bool DataIsOk = false;

            DataIsOk = true;

            string minString = "";
            string MyFormattedString = "";

            int i = 0;

            // A value longer than Length is not truncated; it is appended unchanged and false is
            // returned.
            if (Instring.Length > Length)
            {
                DataIsOk = false;
            }

            if (DataIsOk)
            {
                // The zero string is filled only when Length is below 9. For 9 or more, minString
                // stays empty, so any Instring shorter than Length makes Substring throw and
                // leaves the value unpadded.
                for (i = 0; i <= Length - 1; i++)
                {
                    if (Length < 9)
                    {
                        minString = minString + "0";
                    }
                }

                try
                {
                    // Example: Instring "1A" with Length 4 gives "0000".Substring(0, 2) + "1A",
                    // which is "001A".
                    MyFormattedString = minString.Substring(0, Length - Instring.Length) + Instring;

                    Instring = MyFormattedString;
                }
                catch (Exception)
                {
                    DataIsOk = false;
                }
            }

            // Runs on every path, including the too-long and failed-padding cases.
            MyNewCommandString = MyNewCommandString + separator + Instring;

            return DataIsOk;
        }

        /// <summary>
        /// Left-pads Instring in place with zeros to exactly Length characters. Example: "1A" with
        /// Length 8 builds "00000000", takes its first 6 characters and gives "0000001A". If
        /// Instring is already longer than Length, it is left unchanged and false is returned;
        /// nothing is truncated.
        /// </summary>
        private bool FixedStingLength(ref string Instring, int Length)
        {
            bool DataIsOk = false;

            DataIsOk = true;

            string minString = "";
            string MyFormattedString = "";

            int i = 0;

            if (Instring.Length > Length)
            {
                DataIsOk = false;
            }

            if (DataIsOk)
            {
                for (i = 0; i <= Length - 1; i++)
                {
                    minString = minString + "0";
                }

                try
                {
                    // When Instring already has exactly Length characters, Substring(0, 0) adds
                    // nothing, so the value is returned as is.
                    MyFormattedString = minString.Substring(0, Length - Instring.Length) + Instring;

                    Instring = MyFormattedString;
                }
                catch (Exception)
                {
                    DataIsOk = false;
                }
            }
            return DataIsOk;
        }

        /// <summary>
        /// Appends Separatuor plus the four bytes of Indata as 8 hex digits to NewCommand. The
        /// bytes are written in the order BitConverter.GetBytes returns them, which follows the
        /// machine's byte order. Returns "OK" on success and an empty string if an exception
        /// occurs, in which case NewCommand is not changed.
        /// </summary>
        public string FloatToString(ref string NewCommand, string Separatuor, float Indata)
        {
            string returnValue = "";

            float temp32 = Indata;

            byte[] temp8 = System.BitConverter.GetBytes(temp32);
            try
            {
                // Each byte is padded to 2 digits so the result is always 8 characters. On a
                // little-endian machine, 1.0f has bytes 00 00 80 3F and becomes "0000803F".
                string d1 = temp8[0].ToString("X");
                FixedStingLength(ref d1, 2);
                string d2 = temp8[1].ToString("X");
                FixedStingLength(ref d2, 2);
                string d3 = temp8[2].ToString("X");
                FixedStingLength(ref d3, 2);
                string d4 = temp8[3].ToString("X");
                FixedStingLength(ref d4, 2);

                returnValue = d1 + d2 + d3 + d4;
                NewCommand = NewCommand + Separatuor + returnValue;
                returnValue = "OK";

                return returnValue;
            }
            catch (Exception)
            {

                return returnValue;
            }
        }


        /// <summary>
        /// Inverse of FloatToString: reads four hex pairs in order into a byte array and
        /// reinterprets them as a float. Example: "0000803F" gives 1.0f on a little-endian machine.
        /// </summary>
        public static float MyStringToSingel(string Instring, string name )
        {
            float ReturnFloatValue = 0.0f;

            byte[] temp8 =  new byte[4];

            // Only an exact 8-character string is decoded; non-hex characters make Convert.ToByte
            // throw, and that exception is not caught here.
            if (Instring.Length == 8)
            {
                string tempstring = Instring.Substring(0, 2);
                temp8[0] = Convert.ToByte(tempstring, 16);
                tempstring = Instring.Substring(2, 2);
                temp8[1] = Convert.ToByte(tempstring, 16);
                tempstring = Instring.Substring(4, 2);
                temp8[2] = Convert.ToByte(tempstring, 16);
                tempstring = Instring.Substring(6, 2);
                temp8[3] = Convert.ToByte(tempstring, 16);


                // The bytes are used in the order they appear in the text, matching the order
                // FloatToString wrote them on the same kind of machine.
                ReturnFloatValue = BitConverter.ToSingle(temp8, 0);
            }
            else
            {
                // A wrong length shows a message box with the string and the supplied name, and
                // the method then returns 0.0f, so a caller cannot tell this result from a real
                // zero.
                MessageBox.Show("Wrong length on the string (8chr) / " + Instring + "/" + name);
            }

            return ReturnFloatValue;
        }
        
    }
}
