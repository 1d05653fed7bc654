/*
 * Serialises this instance's configuration values into one write-config command, turns a received
 * custom-table reply into DataTable rows, decodes hex-encoded floats, and asks a connected unit
 * over the 9600 port for its identity. The command builder appends each field in a fixed order,
 * separated by the ASCII record-separator character. On the first field that fails, it replaces
 * the command text with an error message and returns false. The table reader is called once per
 * block: a block-0 reply sets up the first 25 pairs in MyTabel.MyCustomTabel, and a later block-1
 * reply appends the remaining pairs, so the same CustomTabel must be passed to both calls in that
 * order. The identity reader sends a read-id command, polls a shared static answer field, checks
 * and unwraps the reply, then maps the part-number field to a type name.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;


namespace MineTra._330 {
    public partial class SC1504 {
        /// <summary>
        /// Builds the write-config command into NewCommand from this instance's fields and returns
        /// true only when every field converted. On any failure NewCommand holds just an error
        /// text, not a partial command. When CompleteCommand is true, the body is also framed with
        /// STX, ETX and a checksum and stored in _newCommandString.
        /// </summary>
        public bool BuilWriteUserConfig_330_G2(ref string NewCommand, bool CompleteCommand) {
            bool Results = false;
            string MyString = ",00";
            string CommaString = ",";
            Byte MaxStringLenth = 0;
            // The field separator is the ASCII record-separator character (0x1E), not a comma, so
            // the command starts with "40", the separator, then "00".
            MyString = '\u001E' + "00";
            CommaString = Convert.ToString('\u001E');
            Results = true;
            // Every later field is appended with a leading separator, so the order of the blocks
            // below is the field order of the command body.
            NewCommand = "40" + MyString;
            //Config date write
            try {
                // MaxStringLenth is used only for the three text fields: this date, the HART long
                // tag (32) and the HART date. Numeric fields use the shared ByteStringLenth,
                // WordStringLenth and LongStringLenth widths instead.
                MaxStringLenth = 8;
                FixedAndAddStingLength(ref NewCommand, CommaString, ConfigDate, MaxStringLenth);
            } catch (Exception) {
                NewCommand = "Error Config date";
                Results = false;
                return Results;
            }
            // Unit 
            try {
                // Numeric fields are turned into uppercase hexadecimal with no leading zeros by
                // ToString("X"), e.g. a Unit of 32 becomes "20". The width argument is passed
                // alongside that text to FixedAndAddStingLength.
                FixedAndAddStingLength(ref NewCommand, CommaString, ( Unit).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert unit";
                Results = false;
                return Results;
            }
            //Led Mode
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, ( LedMode).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Led mode";
                Results = false;
                return Results;
            }
            // Sensor Type
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, ( SensorType).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert sensor type ch 1";
                Results = false;
                return Results;
            }
            // Sensor Type ch2
            try {
                // The channel 2 sensor type follows channel 1 as its own byte-width field.
                FixedAndAddStingLength(ref NewCommand, CommaString, ( SensorType_ch2).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert sensor type ch 2";
                Results = false;
                return Results;
            }
            // RTD_2wireLoopResistance
            try {
                // Loop resistance is a long-width field, as are the CJC fixed value, the PtX
                // zero-degree resistance and the HART final assembly number further down.
                FixedAndAddStingLength(ref NewCommand, CommaString, (RTD_2wireLoopResistance).ToString("X"), LongStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert RTD_2wireLoopResistance";
                Results = false;
                return Results;
            }
            // CJCSelectType
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CJCSelectType).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert CJCSelectType";
                Results = false;
                return Results;
            }
            // CJCFixedValue
            try {
                // The backing field _CJCFixedValue is read here rather than a property, unlike the
                // neighbouring fields.
                FixedAndAddStingLength(ref NewCommand, CommaString, (_CJCFixedValue).ToString("X"), LongStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert CJCFixedValue";
                Results = false;
                return Results;
            }
            // CJCUnitCode
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CJCUnitCode).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert CJC Unit Code";
                Results = false;
                return Results;
            }
            // Span Hi Float 
            try {
                // Float fields go through FloatToString instead of the hex-width path. The span
                // pair is written high before low.
                FloatToString(ref NewCommand, CommaString, SpanHiFloat);
            } catch (Exception) {
                NewCommand = "Error convert Spann Hi Float";
                Results = false;
                return Results;
            }
            // Span Low Float 
            try {
                FloatToString(ref NewCommand, CommaString, SpanLoFloat);
            } catch (Exception) {
                NewCommand = "Error convert Spann Low Float";
                Results = false;
                return Results;
            }
            // Current loop Hi
            try {
                // The current-loop span values are word-width fields, written high then low in the
                // same order as the float span above.
                FixedAndAddStingLength(ref NewCommand, CommaString, (CLSpanHi).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Current loop Hi";
                Results = false;
                return Results;
            }
            // Current Loop Low
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CLSpanLo).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Current loop Low";
                Results = false;
                return Results;
            }
            // OutputInverted
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (OutputInverted).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error OutPut Inverted";
                Results = false;
                return Results;
            }
            //SensorSCSwitch
            try {
                // Each alarm-style setting below is a byte-width switch followed by a word-width
                // value. This covers short circuit, sensor break, transmitter error, custom alarm
                // (with high and low values) and the spike filter.
                FixedAndAddStingLength(ref NewCommand, CommaString, (SensorSCSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SensorSCSwitch";
                Results = false;
                return Results;
            }
            // SensorSCValue
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (SensorSCValue).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SensorSCValue";
                Results = false;
                return Results;
            }
            // SensorBreakSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (SensorBreakSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SensorBreakSwitch";
                Results = false;
                return Results;
            }
            // SensorBreakValue
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (SensorBreakValue).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SensorBreakValue";
                Results = false;
                return Results;
            }
            //TransmitterErrorSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (TransmitterErrorSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert TransmitterErrorSwitch";
                Results = false;
                return Results;
            }
            // TransmitterErrorValue
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (TransmitterErrorValue).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert TransmitterErrorValue";
                Results = false;
                return Results;
            }
            //CustomAlarmSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CustomAlarmSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Custom Alarm Switch";
                Results = false;
                return Results;
            }
            //CustomAlarmHigh
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CustomAlarmHigh).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Custom Alarm High";
                Results = false;
                return Results;
            }
            //CustomAlarmLow
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CustomAlarmLow).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Custom Alarm Low";
                Results = false;
                return Results;
            }
            // MainFilter
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (MainFilter).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert MainFilter";
                Results = false;
                return Results;
            }
            //SpikeFilterSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (SpikeFilterSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SpikeFilterSwitch";
                Results = false;
                return Results;
            }
            //SpikeFilterValue
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (SpikeFilterValue).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SpikeFilterValue";
                Results = false;
                return Results;
            }
            // HighNoiceEnviroment
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (HighNoiceEnviroment).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert High noice enviroment";
                Results = false;
                return Results;
            }
            // SensorCorrectionSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (SensorCorrectionSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert SensorCorrectionSwitch";
                Results = false;
                return Results;
            }
            // _sensorCorrectionHiReference
            try {
                // The four sensor-correction floats are written as high reference, high measured,
                // low reference, low measured.
                FloatToString(ref NewCommand, CommaString, SensorCorrectionHiReferenceFloat);
            } catch (Exception) {
                NewCommand = "Error convert SensorCorrectionHiReference";
                Results = false;
                return Results;
            }
            // _sensorCorrectionHiMeasured
            try {
                FloatToString(ref NewCommand, CommaString, SensorCorrectionHiMeasuredFloat);
            } catch (Exception) {
                NewCommand = "Error convert _sensorCorrectionHiMeasured";
                Results = false;
                return Results;
            }
            // _sensorCorrectionLoReference
            try {
                FloatToString(ref NewCommand, CommaString, SensorCorrectionLoReferenceFloat);
            } catch (Exception) {
                NewCommand = "Error convert ensor correction low reference Float";
                Results = false;
                return Results;
            }
            // _sensorCorrectionLoMeasured
            try {
                FloatToString(ref NewCommand, CommaString, SensorCorrectionLoMeasuredFloat);
            } catch (Exception) {
                NewCommand = "Error convert Sensor correction low measured Float";
                Results = false;
                return Results;
            }
            // CustomTableSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CustomTableSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert Custom Table Switch";
                Results = false;
                return Results;
            }
            // PtXSwitch
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (PtXSwitch).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert PtX Switch";
                Results = false;
                return Results;
            }
            // PtXResistanceZeroDegreeCelsius
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (PtXResistanceZeroDegreeCelsius).ToString("X"), LongStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert PtXResistanceZeroDegreeCelsius";
                Results = false;
                return Results;
            }
            //CVD_type
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (CVD_type).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error convert CVD_type";
                Results = false;
                return Results;
            }
            // CVD_A
            try {
                // The four CVD coefficients follow as floats in the order A, B, C, R0, after the
                // byte-width CVD type.
                FloatToString(ref NewCommand, CommaString, CVD_A);
            } catch (Exception) {
                NewCommand = "Error convert CVD_A";
                Results = false;
                return Results;
            }
            // CVD_B
            try {
                FloatToString(ref NewCommand, CommaString, CVD_B);
            } catch (Exception) {
                NewCommand = "Error convert CVD_B";
                Results = false;
                return Results;
            }
            // CVD_C
            try {
                FloatToString(ref NewCommand, CommaString, CVD_C);
            } catch (Exception) {
                NewCommand = "Error convert CVD_C";
                Results = false;
                return Results;
            }
            // CVD_R0
            try {
                FloatToString(ref NewCommand, CommaString, CVD_R0);
            } catch (Exception) {
                NewCommand = "Error convert CVD_R0";
                Results = false;
                return Results;
            }
            //HartFinalAssemblyNumber
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (HartFinalAssemblyNumber).ToString("X"), LongStringLenth);
            } catch (Exception) {
                NewCommand = "Error Hart Final Assembly Number";
                Results = false;
                return Results;
            }
            // HartLongTag
            try {
                MaxStringLenth = 32;
                // An empty tag is replaced by a single space before it is sent. The assignment
                // writes back to HartLongTag, so the instance keeps the space after this call.
                if (HartLongTag == "") {
                    HartLongTag = " ";
                }
                FixedAndAddStingLength(ref NewCommand, CommaString, HartLongTag, MaxStringLenth);
            } catch (Exception) {
                NewCommand = "Error Hart Long Tag";
                Results = false;
                return Results;
            }
            // HartDate
            try {
                MaxStringLenth = 8;
                FixedAndAddStingLength(ref NewCommand, CommaString, HartDate, MaxStringLenth);
            } catch (Exception) {
                NewCommand = "Error Hart Config date";
                Results = false;
                return Results;
            }
            // HartOutputUnitCode
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (HartOutputUnitCode).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error Output Unit Code";
                Results = false;
                return Results;
            }
            // HartMultiDropMode
            try {
                FixedAndAddStingLength(ref NewCommand, CommaString, (HartMultiDropMode).ToString("X"), ByteStringLenth);
            } catch (Exception) {
                NewCommand = "Error Hart Bus Address";
                Results = false;
                return Results;
            }
            // HartBusAddress
            try {
                // The bus address is word width, while the neighbouring HART unit and multidrop
                // fields are byte width.
                FixedAndAddStingLength(ref NewCommand, CommaString, (HartBusAddress).ToString("X"), WordStringLenth);
            } catch (Exception) {
                NewCommand = "Error Hart Bus Address";
                Results = false;
                return Results;
            }

            // With CompleteCommand false, NewCommand is returned as the bare body without STX, ETX
            // or checksum.
            if (CompleteCommand) {
                _newCommandString = NewCommand;
                // The checksum is computed over the unframed body, before STX and ETX are added.
                // The final string is STX, body, ETX, the checksum's ASCII form, then a tab.
                Checksum MyCheckSum = new Checksum(NewCommand);
                _newCommandString = '\u0002' + _newCommandString + '\u0003' + MyCheckSum.AsciiCheckSum +
                                    '\t';
                NewCommand = _newCommandString;
            }

            return Results;
        }
        /// <summary>
        /// Parses one block of a custom-table reply into MyTabel. rows receives the pair count from
        /// the reply before it is capped at 25. A block-0 reply replaces MyCustomTabel with its
        /// first pairs, up to 25. A block-1 reply requires that table to already hold exactly 25
        /// rows and appends the rest. Errors are reported with a message box and a false result.
        /// </summary>
        public static bool UpDateFromReadTabel_44(string InParameter, ref CustomTabel MyTabel, ref int rows, int MyUnit) {
            int TempInt = 0;
            int BlockSql = 0;
            int TabelLength = InParameter.Length;
            // Drops the last four characters before splitting. InParameter must be at least four
            // characters long, because Remove throws on shorter input and this step sits outside
            // any try block.
            var WorkString = InParameter.Remove(TabelLength - 4);
            string[] Paramarets = null;
            Paramarets = WorkString.Split(Checksum.NewcharSeparators);
            //number of datapairs
            try {
                // Field 5 holds the number of data pairs in hexadecimal, e.g. "1E" gives 30. A
                // missing field or bad hex ends the call with false.
                TempInt = Convert.ToInt32(Paramarets[5], 16);
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show("Error In number Of datapair");
                return false;
            }
            rows = TempInt;
            //Unit
            MyTabel.IsTemperature = false;
            // Only unit codes 32, 33 and 35 mark the table as temperature. Every other code leaves
            // IsTemperature false and later takes the default conversion branch.
            switch (MyUnit) {
                case 32: //°C
                    MyTabel.IsTemperature = true;
                    break;
                case 33: // °F
                    MyTabel.IsTemperature = true;
                    break;
                case 35: // K
                    MyTabel.IsTemperature = true;
                    break;
            }
            MyTabel.UnitNumber = MyUnit;
            MyTabel.UnitName = ModuleC220Globals.UnitName(MyUnit);
            DataTable MyDataTabel = new DataTable();
            MyDataTabel.Columns.Add("Resistance(ohm)", typeof(String));
            MyDataTabel.Columns.Add("°C", typeof(String));
            DataTable TabelForTopBlock = new DataTable();
            DataTable TabelForDownBlock = new DataTable();
            try {
                // A newly created DataTable reports IsInitialized as true, so both block tables
                // get the two-column schema through Clone, which copies columns but no rows.
                if (MyDataTabel.IsInitialized) {
                    TabelForTopBlock = MyDataTabel.Clone();
                    TabelForDownBlock = MyDataTabel.Clone();
                }
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show("No customtabel");
                return false;
            }
            // Block selector  00 er tabel blok 1 (upper blok), 01 er tabel blok 2 (lower blok)
            try {
                // The block selector is parsed as decimal, not hex: "00" gives 0 and "01" gives 1.
                // Any value other than 0 takes the block-1 path below.
                BlockSql = int.Parse(Paramarets[6]);
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show("Error In block selector");
                return false;
            }
            // Data pairs start at field 7 with one field each, and PairNumber counts up through
            // the loop, so pair n sits at field 6 + n.
            int PairNumber = 7;
            int i = 0;
            string[] MyTempStringform = null;
            DataRow MyRowRef;
            decimal Tempr = 0;
            decimal Tempc = 0;
            if (BlockSql == 0) {
                // first block or one block only
                TabelForTopBlock.Clear();
                MyTabel.TabelComplete = true;
                // Exactly 25 pairs also counts as two blocks. A count of 25 leaves TempInt at 25
                // but sets TabelComplete false, so the table waits for a block-1 reply. With 30
                // pairs, only fields 7 to 31 are read here.
                if (TempInt >= 25) {  // check if we have two blocks
                    TempInt = 25;
                    MyTabel.TabelComplete = false;
                }
                try {
                    for (i = 1; i <= TempInt; i++) {
                        // Each pair field splits into a resistance and a temperature in
                        // hexadecimal, both scaled by 1000. Missing parts or bad hex throw and end
                        // the call through the catch below.
                        MyTempStringform = Paramarets[PairNumber].Split(Checksum.TabelSeparators);
                        Tempr = Convert.ToInt32(MyTempStringform[0], 16);
                        Tempc = Convert.ToInt32(MyTempStringform[1], 16);
                        switch (MyTabel.UnitNumber) {
                            case 32: //°C
                                // MaxLower and MaxUpper take the raw first and last temperatures
                                // before any conversion, so they stay in the raw thousandths.
                                // MinSpann is fixed at 10000 for the temperature units.
                                if (i == 1) {
                                    MyTabel.MaxLower = Convert.ToInt32(Tempc);
                                }
                                if (i == TempInt) {
                                    MyTabel.MaxUpper = Convert.ToInt32(Tempc);
                                }
                                MyTabel.MinSpann = 10000;
                                // Example: a raw pair of 186A0 and 5B19E gives 100000 and 373150.
                                // The row becomes 100 ohms and (373150 − 273150) / 1000 = 100 °C.
                                Tempr = Tempr / 1000;
                                Tempc = Tempc - 273150;
                                Tempc = Tempc / 1000;
                                break;
                            case 33: // °F
                                if (i == 1) {
                                    MyTabel.MaxLower = Convert.ToInt32(Tempc);
                                }
                                if (i == TempInt) {
                                    MyTabel.MaxUpper = Convert.ToInt32(Tempc);
                                }
                                MyTabel.MinSpann = 10000;
                                Tempr = Tempr / 1000;
                                // The Fahrenheit conversion uses the raw value in thousandths:
                                // 373150 * 9 / 5 - 459670 = 212000, which gives 212.000 °F.
                                Tempc = Tempc * 9 / 5 - 459670m;
                                Tempc = Tempc / 1000;
                                break;
                            case 35: // K
                                if (i == 1) {
                                    MyTabel.MaxLower = Convert.ToInt32(Tempc);
                                }
                                if (i == TempInt) {
                                    MyTabel.MaxUpper = Convert.ToInt32(Tempc);
                                }
                                MyTabel.MinSpann = 10000;
                                // Kelvin needs no offset: a raw 373150 becomes 373.15 K.
                                Tempr = Tempr / 1000;
                                Tempc = Tempc / 1000;
                                break;
                            default:
                                // Non-temperature units divide both values by 1000 first, so the
                                // limits below are rounded whole units times 1000. Convert.ToInt32
                                // rounds halves to even: a raw 12500 gives 12.5, then 12, then
                                // 12000. MinSpann is 0 here.
                                Tempr = Tempr / 1000;
                                Tempc = Tempc / 1000;
                                if (i == 1) {
                                    MyTabel.MaxLower = Convert.ToInt32(Tempc) * 1000;
                                }
                                if (i == TempInt) {
                                    MyTabel.MaxUpper = Convert.ToInt32(Tempc) * 1000;
                                }
                                MyTabel.MinSpann = 0;
                                break;
                        }
                        // The converted values overwrite the split parts, and the same string
                        // array becomes the row. Decimal ToString follows the current culture, so
                        // the decimal separator in the table depends on it.
                        MyTempStringform[0] = Tempr.ToString();
                        MyTempStringform[1] = Tempc.ToString();
                        TabelForTopBlock.Rows.Add(MyTempStringform);
                        PairNumber = PairNumber + 1;
                    }
                    // The block-0 table replaces any table MyTabel held before, and that is the
                    // table the block-1 path later checks.
                    MyTabel.MyCustomTabel = TabelForTopBlock;
                    return true;
                } catch (Exception) {
                    System.Windows.Forms.MessageBox.Show("Error reading datapairs Block 1");
                    return false;
                }
            }
            // start forom top block blok 1
            try {
                // The block-1 path relies on an earlier block-0 call having left exactly 25 rows.
                // Fewer or more rows show a message and return false.
                if (MyTabel.MyCustomTabel.Rows.Count != 25) {
                    if (MyTabel.MyCustomTabel.Rows.Count < 25) {
                        System.Windows.Forms.MessageBox.Show("Error reading datapairs, Block 1 Is missing. Rows = " + MyTabel.MyCustomTabel.Rows.Count);
                    } else {
                        if (MyTabel.MyCustomTabel.Rows.Count > 25) {
                            System.Windows.Forms.MessageBox.Show("Error reading datapairs,Start read Block 1 again. Rows =  " + MyTabel.MyCustomTabel.Rows.Count);
                        }
                    }
                    return false;
                }
            } catch (Exception) {
                // Only a message is shown here, with no return, so execution goes on to the
                // block-1 loop.
                System.Windows.Forms.MessageBox.Show("Error reading datapairs, Block 1 Is missing");
            }
            TabelForDownBlock.Clear();
            try {
                // Numbering resumes at 26 while reading starts again at field 7 of this reply, so
                // the loop reads TempInt − 25 pairs. The count field of a block-1 reply is
                // therefore taken as the total for both blocks: with a count of 40 it reads fields
                // 7 to 21. No cap applies here.
                for (i = 26; i <= TempInt; i++) {
                    MyTempStringform = Paramarets[PairNumber].Split(Checksum.TabelSeparators);
                    Tempr = Convert.ToInt32(MyTempStringform[0], 16);
                    Tempc = Convert.ToInt32(MyTempStringform[1], 16);
                    switch (MyTabel.UnitNumber) {
                        case 32: //°C
                            // Only MaxUpper is updated in this block. MaxLower and MinSpann keep
                            // the values set by the block-0 call.
                            if (i == TempInt) {
                                MyTabel.MaxUpper = Convert.ToInt32(Tempc);
                            }
                            Tempr = Tempr / 1000;
                            Tempc = Tempc - 273150;
                            Tempc = Tempc / 1000;
                            break;
                        case 33: // °F
                            if (i == TempInt) {
                                MyTabel.MaxUpper = Convert.ToInt32(Tempc);
                            }
                            Tempr = Tempr / 1000;
                            Tempc = Tempc * 9 / 5 - 459670m;
                            Tempc = Tempc / 1000;
                            break;
                        case 35: // K
                            if (i == TempInt) {
                                MyTabel.MaxUpper = Convert.ToInt32(Tempc);
                            }
                            Tempr = Tempr / 1000;
                            Tempc = Tempc / 1000;
                            break;
                        default:
                            Tempr = Tempr / 1000;
                            Tempc = Tempc / 1000;
                            if (i == TempInt) {
                                // As in block 0, the limit is rounded to a whole unit and kept in
                                // thousandths.
                                MyTabel.MaxUpper = Convert.ToInt32(Tempc) * 1000;
                            }
                            break;
                    }
                    MyTempStringform[0] = Tempr.ToString();
                    MyTempStringform[1] = Tempc.ToString();
                    TabelForDownBlock.Rows.Add(MyTempStringform);
                    PairNumber = PairNumber + 1;
                }
                //append downblock  to topblock
                PairNumber = 0;
                // The down-block rows are copied value by value through ItemArray, because a
                // DataRow that belongs to one table cannot be added to another. PairNumber is
                // reused as the row index.
                foreach (var item in TabelForDownBlock.Rows) {
                    MyRowRef = TabelForDownBlock.Rows[PairNumber];
                    MyTabel.MyCustomTabel.Rows.Add(MyRowRef.ItemArray);
                    PairNumber = PairNumber + 1;
                }
                // TabelComplete is set only after the append succeeds. An exception in either loop
                // leaves it false, as the block-0 call left it.
                MyTabel.TabelComplete = true; //if we have both blocks
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show("Error reading datapairs Block 2");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds a 32-bit float from eight hex digits, taking the bytes in string order.
        /// BitConverter uses the machine's byte order, so on a little-endian machine the first pair
        /// is the least significant byte. Example: "0000803F" gives bytes 00 00 80 3F, which is
        /// 1.0. Any other length returns 0, and non-hex digits throw FormatException to the caller.
        /// </summary>
        public static float MyStringToSingel(string Instring) {
            var Result = 0f;
            var b = new Byte[4];
            if (Instring.Length == 8) {
                string WorkString = Instring.Substring(0, 2);
                b[0] = Convert.ToByte(WorkString, 16);
                WorkString = Instring.Substring(2, 2);
                b[1] = Convert.ToByte(WorkString, 16);
                WorkString = Instring.Substring(4, 2);
                b[2] = Convert.ToByte(WorkString, 16);
                WorkString = Instring.Substring(6, 2);
                b[3] = Convert.ToByte(WorkString, 16);
                Result = BitConverter.ToSingle(b, 0);
            }
            return Result;
        }
        /// <summary>
        /// Sends a read-id command, waits for the reply in the shared static
        /// FormCommunication.AnswerFrom_9600_Port, and maps the part-number field to a type name.
        /// Returns an empty string when the command cannot be built, no reply arrives, or the reply
        /// fails CheckAnswer or does not start with STX.
        /// </summary>
        public static string Read_330_IdFromDevice() {
            string Result = "";
            string MyString = "";
            int WaitTime = 20;
            SC1504 MySC1504 = new SC1504();
            // The shared answer is cleared before sending, so the wait loop below only sees a
            // reply that arrives after this point.
            FormCommunication.AnswerFrom_9600_Port = "";
            MyString = "";
            if (MySC1504.BuildReadId(ref MyString, true)) {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(MyString, false);
            } else {
                return Result;
            }
            WaitTime = 20;
            // Polls up to 20 times with 100 ms sleeps, about two seconds in all. DoEvents keeps
            // the UI message loop running between sleeps while the answer field is still empty.
            while ((FormCommunication.AnswerFrom_9600_Port == "") & (WaitTime != 0)) {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                WaitTime = WaitTime - 1;
            }
            if (WaitTime == 0) {
                return Result;
            }
            string FejlMessage = "";
            string AsciChecksum = "";
            if (!MySC1504.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref FejlMessage, ref AsciChecksum)) {
                System.Windows.Forms.MessageBox.Show(FejlMessage);
                return Result;
            }
            if (FormCommunication.AnswerFrom_9600_Port[0] != Checksum.STX) {
                return Result;
            }
            string InputString = FormCommunication.AnswerFrom_9600_Port;
            try {
                // Strips the leading STX and the last four characters, e.g. a 20-character reply
                // keeps characters 1 to 15. If this throws, only a message is shown and the
                // unstripped reply is split instead.
                InputString = InputString.Substring(1, InputString.Length - 5);
            } catch (Exception) {
                System.Windows.Forms.MessageBox.Show("Error convert answer " + InputString);
            }
            string ValueString = InputString;
            string[] FieldsArray;
            FieldsArray = ValueString.Split(Checksum.NewcharSeparators);
            try {
                // Field 9 holds the part number. Several part numbers map to each type name, and
                // any number not listed falls through to ReadManuFactoryId. A reply with fewer
                // than ten fields throws here and gives "Not defined".
                string PartNumberString = FieldsArray[9];
                switch (PartNumberString) // Check part number
                {
                    case "70C3300010":
                    case "70C330X010":
                    case "70R3300010":
                    case "70R330X010":
                    case "70C3300011":
                    case "70R3300011":
                    case "4005266590": {
                            Result = "IPAQ_C/R330";
                            break;
                        }
                    case "4005266501":
                    case "4005266502":
                    case "4005266601":
                    case "4005266602": {
                            Result = "TT_33_C/R";
                            break;
                        }
                    case "70R3300012":
                    case "70R330X012":
                    case "70C3300012":
                    case "70C330X012": {
                            Result = "G2_IPAQ_C/R330";
                            break;
                        }
                    case "4005266503":
                    case "4005266540":
                    case "4005266603":
                    case "4005266640": {
                            Result = "G2_TT_33_C/R";
                            break;
                        }
                    case "70C5300010":
                    case "70C530X010":
                    case "70R5300010":
                    case "70R530X010":
                    case "70C5300011":
                    case "70R5300011":
                    case "4006067290": {
                            Result = "IPAQ_C/R530";
                            break;
                        }
                    case "4006067201":
                    case "4006067202":
                    case "4006067301":
                    case "4006067302": {
                            Result = "TT_53_C/R";
                            break;
                        }
                    default: {
                            Result = ReadManuFactoryId();
                            break;
                        }
                }
            } catch (Exception) {
                // MessageBox.Show takes its second argument as the caption, so the reply text
                // appears in the title bar.
                System.Windows.Forms.MessageBox.Show("Error in answer, answer to short", InputString);
                Result = "Not defined";
            }
            return Result;
        }
    }
}
