using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;

namespace MineTra._330
{
    public partial class SC1504
    {
        #region CheckAnswer

        /// <summary>
        /// Returns true only when field 0 of the reply is exactly "00" and the reply has at least
        /// three fields. The device-status code in field 2 is turned into text in DeviceStatus but
        /// never makes the result false by itself.
        /// </summary>
        public bool CheckAnswer(string Answer, ref string status, ref string DeviceStatus)
        {
            bool error = false;

            // Both ref strings are cleared first, so an early return on a bad start character
            // leaves them empty instead of holding text from a previous call.
            status = "";
            DeviceStatus = "";

            // Bail out if something is wrong at the start of the string givet from the Unit
            if (Answer[0] != Checksum.STX)
            {
                // Index 0 is read outside any try, so Answer must hold at least one character. A
                // different first character returns false before anything is split.
                return false;
            }
            //Remove unwanted parts of the answer sting
            try
            {
                // Keeps the characters from index 1 through Length-5, which drops the start
                // character and the last four characters; for a 20-character reply that keeps
                // indices 1 to 15. A reply shorter than five characters makes Substring throw. The
                // message box reports it and parsing continues on the uncut string, whose first
                // field then still begins with the start character and falls to the default branch
                // below.
                Answer = Answer.Substring(1, Answer.Length - 5);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Error convert answer " + Answer);
            }

            string[] MyResponse;
            // Field 0 holds the response code and field 2 the device-status code; field 1 is not
            // read here. Split always yields at least one element, so field 0 exists even for an
            // empty string.
            MyResponse = Answer.Split(Checksum.NewcharSeparators);


            //Ákollar svar frá tækinu og setur viðeigandi skilaboð í status eftir hvað kemur frá tækinu
            try
            {
                // Codes are compared as exact uppercase text, so "0a" falls to the default branch.
                // Only "00" leaves error false; every other code, listed or not, marks the reply
                // as failed. The default branch keeps the raw code in the text, so "FF" gives "FF
                // Unknown".
                switch (MyResponse[0])
                {
                    case "00":
                        status = "Success";
                        break;
                    case "01":
                        status = "Crc error";
                        error = true;
                        break;
                    case "02":
                        status = "Unsupported command";
                        error = true;
                        break;
                    case "03":
                        status = "Unsupported in current state";
                        error = true;
                        break;
                    case "04":
                        status = "Write error, memory fault";
                        error = true;
                        break;
                    case "05":
                        status = "Read error, memory fault";
                        error = true;
                        break;
                    case "06":
                        status = "Write error, parameter error";
                        error = true;
                        break;
                    case "07":
                        status = "Write error, parameter checksum error";
                        error = true;
                        break;
                    case "08":
                        status = "Buffer overflow";
                        error = true;
                        break;
                    case "09":
                        status = "Password protected";
                        error = true;
                        break;
                    case "0A":
                        status = "Invalid password";
                        error = true;
                        break;
                    case "0B":
                        status = "Write protected";
                        error = true;
                        break;
                    case "0C":
                        status = "Mode locked";
                        error = true;
                        break;
                    case "0D":
                        status = "Invalid format";
                        error = true;
                        break;
                    case "0E":
                        status = "Local terminal disabled";
                        error = true;
                        break;
                    case "80":
                        status = "Table invalid";
                        error = true;
                        break;
                    case "81":
                        status = "Table index invalid";
                        error = true;
                        break;
                    case "82":
                        status = "Table data entry warning";
                        error = true;
                        break;
                    case "83":
                        status = "Table raw value to large";
                        error = true;
                        break;
                    case "84":
                        status = "Table raw value to small";
                        error = true;
                        break;
                    case "85":
                        status = "Table adjusted value to large";
                        error = true;
                        break;
                    case "86":
                        status = "Table adjusted value to small";
                        error = true;
                        break;
                    case "87":
                        status = "Table invalid raw class";
                        error = true;
                        break;
                    case "88":
                        status = "Table invalid raw unit";
                        error = true;
                        break;
                    case "89":
                        status = "Table invalid adjusted class";
                        error = true;
                        break;
                    case "8A":
                        status = "Table invalid adjusted unit";
                        error = true;
                        break;
                    case "8B":
                        status = "Table invalid transaction";
                        error = true;
                        break;

                    default:
                        status = MyResponse[0] + " Unknown";
                        error = true;
                        break;
                }
            }
            catch (Exception)
            {
                error = true;
                status = "Error in response code / " + MyResponse[0];
            }

            //Get Device status about the transmitter state
            try
            {
                DeviceStatus = "Device status = ";
                DeviceStatus = "";
                // Each listed code appends its label to the empty DeviceStatus, so the result is
                // just the label, for example "Overrange" for either "25" or "45". If the reply
                // split into fewer than three fields, reading field 2 throws and control moves to
                // the catch.
                switch (MyResponse[2])
                {
                    case "00":
                        DeviceStatus += "Ok";
                        break;
                    case "01":
                        DeviceStatus += "Analog output saturated";
                        break;
                    case "21":
                        DeviceStatus += "R_ISOL";
                        break;
                    case "22":
                        DeviceStatus += "R_LEAD";
                        break;
                    case "23":
                        DeviceStatus += "R_LOOP";
                        break;
                    case "24":
                        DeviceStatus += "Underrange";
                        break;
                    case "25":
                        DeviceStatus += "Overrange";
                        break;
                    case "26":
                        DeviceStatus += "Sensor short";
                        break;
                    case "27":
                        DeviceStatus += "Sensor open";
                        break;
                    case "28":
                        DeviceStatus += "Sensor short";
                        break;
                    case "29":
                        DeviceStatus += "Sensor open";
                        break;
                    case "2A":
                        DeviceStatus += "Sensor invalid";
                        break;
                    case "2B":
                        DeviceStatus += "LIN_TABLE_INVALID";
                        break;
                    case "41":
                        DeviceStatus += "R_ISOL";
                        break;
                    case "42":
                        DeviceStatus += "R_LEAD";
                        break;
                    case "43":
                        DeviceStatus += "R_LOOP";
                        break;
                    case "44":
                        DeviceStatus += "Underrange";
                        break;
                    case "45":
                        DeviceStatus += "Overrange";
                        break;
                    case "46":
                        DeviceStatus += "Sensor short";
                        break;
                    case "47":
                        DeviceStatus += "Sensor open";
                        break;
                    case "48":
                        DeviceStatus += "Sensor short";
                        break;
                    case "49":
                        DeviceStatus += "Sensor open";
                        break;
                    case "4A":
                        DeviceStatus += "SENSOR_INVALID";
                        break;
                    case "4B":
                        DeviceStatus += "LIN_TABLE_INVALID";
                        break;
                    case "A2":
                        DeviceStatus += "Vs_LOW";
                        break;
                    case "A3":
                        DeviceStatus += "Vs_HI";
                        break;
                    case "A4":
                        DeviceStatus += "DAC_RANGE";
                        break;
                    case "A5":
                        DeviceStatus += "DAC_FEEDBACK";
                        break;
                    case "A6":
                        DeviceStatus += "LOOP_RESISTANCE";
                        break;
                    case "A7":
                        DeviceStatus += "DAC_ACK";
                        break;
                    case "E2":
                        DeviceStatus += "Amb_Low";
                        break;
                    case "E3":
                        DeviceStatus += "Amb_Hi";
                        break;
                    case "E4":
                        DeviceStatus += "HW_CJC";
                        break;
                    case "E5":
                        DeviceStatus += "HW_ADC";
                        break;
                    case "E9":
                        DeviceStatus += "HW_RAM";
                        break;
                    case "ED":
                        DeviceStatus += "CODE_CRC";
                        break;
                    case "EE":
                        DeviceStatus += "HW_FLASH";
                        break;
                    case "EF":
                        DeviceStatus += "HW_MCU";
                        break;

                    default:
                        // Unlisted codes get a leading space, so "B0" gives " B0 Unknown".
                        DeviceStatus += " " + MyResponse[2] + " Unknown";
                        break;
                }
            }
            catch (Exception)
            {

                // Reached when field 2 is missing. The first message box indexes field 2 again and
                // throws, so the inner catch shows the generic message instead. Then error is set,
                // and the method returns false.
                try
            {
                    MessageBox.Show("Error in Device status / " + MyResponse[2]);
            }
            catch (Exception)
            {
                 MessageBox.Show("Unknon error in Checkanswer");
            }
                                error = true;
                
            }

            //Send back status readt that answer is ok
            if (error)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Parses a logged-data reply into integer blocks. MyCurrent becomes the raw hex text from
        /// a group with code "00", while MyTemperature keeps "No value". Returns true only when the
        /// reply has more than 15 fields and every group that stores data parses.
        /// </summary>
        public bool SortLogAnswer(string Answer, ref string MyCurrent, ref string MyTemperature, ref LogDataBlock CurrentBlock,
                         ref LogDataBlock TempBlock, ref LogDataBlock UnCurrectedTemp, ref LogDataBlock CJCTemp)
        {
            bool error = false;

            // Reset before the start-character check, so an early false return still leaves "No
            // value" rather than stale text.
            MyCurrent = "No value";
            MyTemperature = "No value";

            // Bail out if something is wrong at the start of the string givet from the Unit
            if (Answer[0] != Checksum.STX)
            {
                // As in CheckAnswer, Answer must not be empty, because index 0 is read before any
                // try.
                return false;
            }
            //Remove unwanted parts of the answer sting
            try
            {
                // Same framing cut as CheckAnswer: the first character and the last four are
                // dropped.
                Answer = Answer.Substring(1, Answer.Length - 5);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Error convert answer " + Answer);
            }

            string[] MyResponse;
            MyResponse = Answer.Split(Checksum.NewcharSeparators);

            int length;
            int start;
            // Counts every split field, including empty ones produced by adjacent or trailing
            // separators, because Split keeps empty entries by default.
            length = MyResponse.Count();

            // Kricuall og HARTlog returnar eitt í samanburði við Log skipunina
            start = 0;
            // Groups begin at field 9, or at field 12 when field 9 is the text "FB", which skips
            // one three-field group. A reply with 15 or fewer fields sets start to length. The
            // start < length test below then fails, and the method returns false without touching
            // any block.
            if (length > 15)
            {
                start = 9;
                if (MyResponse[start] == "FB")
                {
                    start = 12;
                }
            }
            else
            {
                start = length;
            }

            try
            {
                if (start < length)
                {
                    // Fields 6, 7 and 8 always fill TempBlock's number, unit and value, whichever
                    // start was chosen. Convert.ToInt32(text, 16) reads hex as a 32-bit two's
                    // complement number, so "FF" gives 255 and "FFFFFFFF" gives -1. Non-hex text
                    // or more than eight digits throws and makes the result false. The outer
                    // conversion leaves the int unchanged.
                    TempBlock.MessuredValue = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(8)], 16));
                    TempBlock.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(7)], 16));
                    TempBlock.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(6)], 16));

                    // Walks three-field groups: field start is the group code, start+1 becomes
                    // Number and start+2 the measured value. Unit is parsed from the code field
                    // itself, so a "08" group gets Unit 8. With 18 fields and start 9, groups
                    // begin at 9, 12 and 15, and the loop ends at 18.
                    do
                    {
                        // Only codes "00", "08" and "09" store anything; any other code is
                        // skipped. If the field count after start is not a multiple of three, the
                        // last group is short. When that short group's code is one that stores
                        // data, indexing start+1 or start+2 throws and the result is false.
                        switch (MyResponse[start])
                        {
                            //Uncorrected input 1
                            //Corrected input 1
                            case "00":
                                CurrentBlock.MessuredValue = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 2)], 16));
                                CurrentBlock.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 1)], 16));
                                CurrentBlock.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start)], 16));
                                // MyCurrent keeps the hex text as received, not the parsed number.
                                // If several groups carry code "00", the last one overwrites the
                                // earlier ones, as it does for the block fields.
                                MyCurrent=MyResponse[start + 2];
                                break;

                            // All except Uncorrected input 1 and Corrected input 1
                            case "01":
                                break;
                            case "02":
                                break;
                            case "03":
                                break;
                            case "04":
                                break;
                            case "05":
                                break;
                            case "06":
                                break;
                            case "07":
                                break;

                            //CJC 1
                            case "08":
                                CJCTemp.MessuredValue = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 2)], 16));
                                CJCTemp.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 1)], 16));
                                CJCTemp.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start)], 16));
                                break;

                            // All except Uncorrected temperature 1 / CJC 1 /Uncorrected temperature 2 / CJC 2 
                            case "09": //Uncorrected temperature 1
                                UnCurrectedTemp.MessuredValue = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 2)], 16));
                                UnCurrectedTemp.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 1)], 16));
                                UnCurrectedTemp.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start)], 16));
                                break;
                            case "0A":
                                break;
                            case "0B":
                                break;
                            case "0C":
                                break;
                            case "0D":
                                break;
                            case "0E":
                                break;
                            case "0F":
                                break;
                            case "10":
                                break;
                            case "11":
                                break;
                            case "12":
                                break;
                            case "13":
                                break;
                            case "14":
                                break;
                            case "15":
                                break;
                            default:
                                break;
                        }

                        //teljum hver strenginn er stór
                        start = start + 3;
                  
                    } while (start < length);



                }
                else
                {
                    // Reached only when the reply had 15 or fewer fields.
                    error = true;
                }
            }
            catch (Exception)
            {
                // Any parse or index failure ends the walk. Values already written to the ref
                // blocks and MyCurrent stay changed even though false is returned.
                error = true;
            }

            //Send back status readt that answer is ok
            if (error)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Uses the same framing cut, start selection and group walk as SortLogAnswer, but with
        /// LogDataBlockFloat targets. The temperature in field 8 and the values of "08" and "09"
        /// groups go through MyStringToSingel with a label naming the value. The current in a "00"
        /// group is still parsed as a hex integer.
        /// </summary>
        public bool SortLogAnswer_530(string Answer, ref string MyCurrent, ref string MyTemperature, ref LogDataBlockFloat CurrentBlock,
                                ref LogDataBlockFloat TempBlock, ref LogDataBlockFloat UnCurrectedTemp, ref LogDataBlockFloat CJCTemp)
        {
            bool error = false;
            // Holds the field text handed to MyStringToSingel and is reused for each of the three
            // calls.
            string MyFloatString = "";

            MyCurrent = "No value";
            MyTemperature = "No value";

            // Bail out if something is wrong at the start of the string givet from the Unit
            if (Answer[0] != Checksum.STX)
            {
                return false;
            }
            //Remove unwanted parts of the answer sting
            try
            {
                Answer = Answer.Substring(1, Answer.Length - 5);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Error convert answer " + Answer);
            }

            string[] MyResponse;
            MyResponse = Answer.Split(Checksum.NewcharSeparators);

            int length;
            int start;
            length = MyResponse.Count();

            // Kricuall og HARTlog returnar eitt í samanburði við Log skipunina
            start = 0;
            // Same rule as SortLogAnswer: more than 15 fields are needed, and start becomes 9, or
            // 12 when field 9 is "FB".
            if (length > 15)
            {
                start = 9;
                if (MyResponse[start] == "FB")
                {
                    start = 12;
                }
            }
            else
            {
                start = length;
            }

            try
            {
                if (start < length)
                {
                    MyFloatString = MyResponse[Convert.ToInt32(8)];
                    // Only the float value is written for the temperature. TempBlock.MessuredValue
                    // keeps whatever the caller passed in.
                    TempBlock.MessuredValueFloat = MyStringToSingel(MyFloatString, "Temp value");

                    TempBlock.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(7)], 16));
                    TempBlock.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(6)], 16));

                    do
                    {
                        // Short trailing groups behave as in SortLogAnswer: a "00", "08" or "09"
                        // group missing its later fields throws and makes the result false.
                        switch (MyResponse[start])
                        {
                            //Uncorrected input 1
                            //Corrected input 1
                            case "00":
                                CurrentBlock.MessuredValue = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 2)], 16));
                                CurrentBlock.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 1)], 16));
                                CurrentBlock.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start)], 16));
                                MyCurrent = MyResponse[start + 2];
                                break;

                            // All except Uncorrected input 1 and Corrected input 1
                            case "01":
                                break;
                            case "02":
                                break;
                            case "03":
                                break;
                            case "04":
                                break;
                            case "05":
                                break;
                            case "06":
                                break;
                            case "07":
                                break;

                            //CJC 1
                            case "08":
                                MyFloatString = MyResponse[Convert.ToInt32(start + 2)];
                                // The CJC value is stored twice: as a float through
                                // MyStringToSingel and as a hex integer from the same field. The
                                // float is written first, so if the hex parse then throws, CJCTemp
                                // keeps the new float while the method returns false.
                                CJCTemp.MessuredValueFloat = MyStringToSingel(MyFloatString, "CJC value");

                                CJCTemp.MessuredValue = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 2)], 16));
                                CJCTemp.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 1)], 16));
                                CJCTemp.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start)], 16));
                                break;

                            // All except Uncorrected temperature 1 / CJC 1 /Uncorrected temperature 2 / CJC 2 
                            case "09": //Uncorrected temperature 1
                                // The uncorrected temperature gets only the float value. Its
                                // integer MessuredValue is left as the caller passed it.
                                MyFloatString = MyResponse[Convert.ToInt32(start + 2)];
                                UnCurrectedTemp.MessuredValueFloat = MyStringToSingel(MyFloatString, "Uncorrected temp Ch1");
                                UnCurrectedTemp.Number = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start + 1)], 16));
                                UnCurrectedTemp.Unit = Convert.ToInt32(Convert.ToInt32(MyResponse[Convert.ToInt32(start)], 16));
                                break;
                            case "0A":
                                break;
                            case "0B":
                                break;
                            case "0C":
                                break;
                            case "0D":
                                break;
                            case "0E":
                                break;
                            case "0F":
                                break;
                            case "10":
                                break;
                            case "11":
                                break;
                            case "12":
                                break;
                            case "13":
                                break;
                            case "14":
                                break;
                            case "15":
                                break;
                            default:
                                break;
                        }

                        //teljum hver strenginn er stór
                        start = start + 3;

                    } while (start < length);



                }
                else
                {
                    // Reached only when the reply had 15 or fewer fields.
                    error = true;
                }
            }
            catch (Exception)
            {
                // Blocks filled before the failure keep their new values.
                error = true;
            }

            //Send back status readt that answer is ok
            if (error)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        // 0x41 - Read device command
        public string BuildReadDeviceCommand_41(string Packet_ID, string Active_history, bool CompleteCommand)
        {
            // Builds the body "41", Packet_ID, Active_history. myComand starts as the string
            // "True" and is returned unchanged when Active_history fails the numeric check, so
            // callers receive "True" instead of a command on bad input.
            string myComand = "";
            string CommandString = "";
            myComand = Convert.ToString(true);

            try
            {
                // The parsed number is thrown away; only parsing success matters. Decimal text
                // from 0 to 65535 passes, so "3" and "0012" are accepted, while "0A", "-1" and
                // "70000" are not. The text itself, not the number, goes into the command. A null
                // string converts to 0, passes the check and adds nothing when concatenated.
                Convert.ToUInt16(Active_history);
            }
            catch (Exception)
            {
                return myComand;
            }
               
            CommandString =
                "41" + Checksum.NewcharSeparators + Packet_ID + Checksum.NewcharSeparators + Active_history;
            
            // When CompleteCommand is false, the bare body is returned and _newCommandString is
            // not changed.
            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand=CommandString;

            return myComand;
        }

        //TRANSMITTER OUTPUT DATA  - 0x02
        public string BuildLogCommand(string Packet_ID, string Samples, bool CompleteCommand)
        {
            // Builds the body "02", Packet_ID, Samples. It returns "True" when Samples is not
            // decimal text from 0 to 65535.
            string myComand = "";
            string CommandString = "";
            myComand = Convert.ToString(true);

            try
            {
                // Samples is checked as a decimal number but sent as given, so "0020" is sent with
                // its leading zeros, and hex-looking text such as "1F" is rejected.
                Convert.ToUInt16(Samples);
            }
            catch (Exception)
            {
                return myComand;
            }
               
            CommandString =
                "02" + Checksum.NewcharSeparators + Packet_ID + Checksum.NewcharSeparators + Samples;
            
            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // Framed the same way as the 0x41 command, with the checksum taken over the
                // unframed body.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }


        //EXTENDED TRANSMITTER OUTPUT DATA  - 0x0A
        public string BuildExtendedLogCommand(string Packet_ID, string Samples, bool CompleteCommand)
        {
            // Builds the body "0A", Packet_ID, Samples, with the same "True" return on bad input
            // as the "02" builder.
            string myComand = "";
            string CommandString = "";
            myComand = Convert.ToString(true);

            try
            {
                // The same 0 to 65535 decimal check as BuildLogCommand; the value is inserted
                // unchanged.
                Convert.ToUInt16(Samples);
            }
            catch (Exception)
            {
                return myComand;
            }

            CommandString =
                "0A" + Checksum.NewcharSeparators + Packet_ID + Checksum.NewcharSeparators + Samples;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // The complete form is framed like the other builders and also left in
                // _newCommandString.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }



        //Read Table command - 0x44
        public string BuildReadTabelCommand(string Packet_ID, string Part, bool CompleteCommand)
        {
            // Builds the body "44", Packet_ID, "00", Part. It returns "True" when Part fails the
            // numeric check.
            string myComand = "";
            string CommandString = "";
            myComand = Convert.ToString(true);

            try
            {
                // Part must be decimal text from 0 to 65535, for example "1" or "12"; it is
                // inserted as given.
                Convert.ToUInt16(Part);
            }
            catch (Exception)
            {
                return myComand;
            }
  
            // The third field is always the literal "00"; only Part varies between calls.
            CommandString =
               "44" +
               Checksum.NewcharSeparators +
               Packet_ID +
               Checksum.NewcharSeparators +
               "00" +
               Checksum.NewcharSeparators +
               Part;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // The checksum covers all four fields, including the fixed "00".
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }



        //CLOSED LOOP DIAGNOSTIC COMMANDS - 0x01	
        public string BuildReadDeviceStatus(string Packet_ID, bool CompleteCommand)
        {
            // No parameter is checked, so the initial "false" is always overwritten and this
            // builder has no failure return.
            string myComand = "";
            string CommandString = "";
            myComand = "false";
           
            // The body ends with a separator after Packet_ID, which leaves an empty last field.
            CommandString =
                "01" +
                Checksum.NewcharSeparators +
                Packet_ID +
                Checksum.NewcharSeparators;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // The trailing separator is part of the text the checksum is computed over.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }

        //Simulate Mode On/Off command  - 0x42	
        public string BuildSimulationCommand(string Packet_ID, string OnOff, int Current, bool CompleteCommand)
        {
            // Builds the body "42", Packet_ID, OnOff and the current as hex text. It returns
            // "True" when OnOff fails the numeric check or the hex step throws.
            string myComand = "";
            string CommandString = "";
            myComand = Convert.ToString(true);
            string CurrentA;

            try
            {
                // OnOff must be decimal text from 0 to 65535 and is sent exactly as given.
                Convert.ToUInt16(OnOff);
            }
            catch (Exception)
            {
                return myComand;
            }

            try
            {
                // Current is written as uppercase hex without a prefix: 4000 gives "FA0" and 20
                // gives "14", while -1 gives "FFFFFFFF" because negative ints print in two's
                // complement. FixedStingLength then receives that text by reference with the
                // length 4, and CurrentA as it stands afterwards becomes the last field.
                // CommandString only parks that text here until the body is built.
                CurrentA = Current.ToString("X");
                FixedStingLength(ref CurrentA, 4);
                CommandString = CurrentA;
            }
            catch (Exception)
            {
                return myComand;
            }

            // Field order is command code, packet ID, on/off value, then the current text.
            CommandString =
               "42" +
               Checksum.NewcharSeparators +
               Packet_ID +
               Checksum.NewcharSeparators +
               OnOff +
               Checksum.NewcharSeparators +
               CommandString;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // The checksum covers all four fields, including the converted current.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }

        //Unlock configuration	 - 0x08
        public string BuildWriteUnLockCommand_08(string Packet_ID, string Password, bool CompleteCommand)
        {
            // Builds the body "08", Packet_ID, Password, with Password inserted verbatim. Nothing
            // is validated, so this builder never returns "True" in place of a command.
            string myComand = "";
            string CommandString = "";

            CommandString =
               "08" +
               Checksum.NewcharSeparators +
               Packet_ID +
               Checksum.NewcharSeparators +
               Password;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // Framed like the other builders; the password text is included in the checksummed
                // body.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }


        //Read Manufactory ID command - 0xFF
        public string BuildReadManufactoryID_FF(string Packet_ID, bool CompleteCommand)
        {
            // Like the 0x01 builder, the body ends with a separator after Packet_ID and nothing is
            // validated.
            string myComand = "";
            string CommandString = "";

            CommandString =
                "FF" +
                Checksum.NewcharSeparators +
                Packet_ID +
                Checksum.NewcharSeparators;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // The checksum covers the body including its trailing separator.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }


        //Write New Password command	
        public string BuildWriteNewPasswordCommand_07(string Packet_ID, string Password, string NewPassword, bool CompleteCommand)
        {
            // Builds the body "07", Packet_ID, Password, NewPassword. Both password fields are
            // unchecked and inserted in that order as given.
            string myComand = "";
            string CommandString = "";
    
            CommandString =
               "07" +
               Checksum.NewcharSeparators +
               Packet_ID +
               Checksum.NewcharSeparators +
               Password +
               Checksum.NewcharSeparators +
               NewPassword;

            if (CompleteCommand)
            {
                _newCommandString = CommandString;
                // The complete form carries both password fields inside the checksummed body and
                // is also kept in _newCommandString.
                Checksum CompleteCheckSum = new Checksum(CommandString);

                this._newCommandString = '\u0002' + this._newCommandString +
                                         '\u0003' + CompleteCheckSum.AsciiCheckSum + '\t';

                CommandString = _newCommandString;
            }
            myComand = CommandString;

            return myComand;
        }

    }
}
