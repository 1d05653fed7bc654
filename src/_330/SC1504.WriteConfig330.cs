/*
 * Builds the text commands that write a custom table (leading code "43") and the user
 * configuration (leading code "40"). Each command is a series of uppercase hex fields joined by
 * Checksum.NewcharSeparators. Both builders turn each value into hex, pass it to FixedStingLength
 * with a set width, and stop with false at the first value that fails. When CompleteCommand is
 * true, each body is wrapped as STX, body, ETX, the body's AsciiCheckSum, then a tab, and the
 * framed text is also left in the shared _newCommandString field. Build4DecimalBytestring turns
 * the four bytes of a float into hex text for the configuration command's float fields.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;



namespace MineTra._330
{
    public partial class SC1504
    {

               /// <summary>
               /// Builds the command that writes a custom table. Up to 25 points fit in
               /// NewCommand1; more than that puts the rest in NewCommand2, and with 25 or fewer,
               /// NewCommand2 ends up "" on the framed path. A row that fails to convert, such as an
               /// empty cell or a value outside the int range, stops the build and returns false.
               /// </summary>
               public bool BuilNewWriteUserTabel(CustomTabel MyTabel, ref string NewCommand1, ref string NewCommand2, bool CompleteCommand)
               {
                   bool Out = false;

                   Out = true;

                   // Both outputs are cleared first. On a failed row the caller therefore gets
                   // NewCommand1 holding only the header built below and NewCommand2 empty,
                   // because the loop never touches either output.
                   NewCommand1 = "";
                   NewCommand2 = "";

                   // The starting literals are replaced at once: NewCharSeparators becomes the
                   // separator followed by "00", and NewCharSeparators2 becomes the separator
                   // alone.
                   String NewCharSeparators = ",00";
                   String NewCharSeparators2 = ",";

                   NewCharSeparators = Checksum.NewcharSeparators + "00";
                   NewCharSeparators2 = Convert.ToString(Checksum.NewcharSeparators);
                   
                   // This is only the first part of the header: code "43", separator, "00",
                   // separator. Another "00", the point count and the block marker are added after
                   // the loop, once the count is known.
                   NewCommand1 = "43" + NewCharSeparators + NewCharSeparators2;

                   string Conv = "";
                   string InputString2 = "";
                   string InputString = "";
                   string PharamString = "";
                   // N picks the row read on each pass, and Teller counts converted points. Both
                   // rise together, and only after a whole row has converted, so they stay equal.
                   int N = 0;
                   int Teller = 0;
                   string Teller1 = "";
                   // Convfactor is reused within a row: first for the input in column 0, then for
                   // the output in column 1.
                   decimal Convfactor = 0;

                   // The row is read by the counter N, not by item. N and Teller only advance
                   // after every conversion has succeeded; a row that throws ends the build.
                   foreach (var item in MyTabel.MyCustomTabel.Rows)
                   {
                       try
                       {
                           DataRow MyRow = null;

                           // N rises once per successful pass and a failure returns, so N always
                           // equals the position of item, and this reads the row the foreach is
                           // on.
                           MyRow = MyTabel.MyCustomTabel.Rows[N];
                           
                           // Column 0 is scaled to thousandths; for example 1.5 becomes 1500.0,
                           // then 1500 after the cast, which is "5DC" in hex. A string cell is
                           // parsed by Convert.ToDecimal using the current culture.
                           Convfactor = Convert.ToDecimal(MyRow.ItemArray[0]) * 1000;


                           // Casting decimal to int drops the fraction toward zero and throws
                           // OverflowException outside the int range, which ends the build through
                           // the catch.
                           int Convfactor2 = (int)Convfactor;
                           // With "X", a negative int comes out as its 32-bit two's complement, so
                           // -1 gives "FFFFFFFF". A width of 8 hex digits therefore covers any
                           // int.
                           Conv = Convert.ToString(Convfactor2.ToString("X"));
                           FixedStingLength(ref Conv, 8);


                           //handle temperature scale conversion
                           if (MyTabel.IsTemperature)
                           {
                               // The device keeps temperatures in thousandths of a kelvin. For
                               // example, 25.000 °C becomes 25000 + 273150 = 298150, "48CA6" in hex.
                               switch (MyTabel.UnitNumber)
                               {
                                   case ((int)ConvertInfo.Units.Celsius):
                                       //C ==> 1/1000 K
                                       Convfactor = Convert.ToDecimal(MyRow.ItemArray[1]) * 1000;
                                       //K ==> 1/1000 K
                                       Convfactor = Convfactor + 273150;
                                       break;
                                   case ((int)ConvertInfo.Units.Kelvin):
                                       //K ==> 1/1000 K
                                       Convfactor = Convert.ToDecimal(MyRow.ItemArray[1]) * 1000;
                                       break;
                                   // For example 32 °F gives (32 + 459.67) * 5 / 9 = 273.15, and
                                   // times 1000 that is 273150, the same result the Celsius branch
                                   // gives for 0 °C.
                                   case ((int)ConvertInfo.Units.Fahrenheit):
                                       //F ==> 1/1000 K
                                       Convfactor = (Convert.ToDecimal(MyRow.ItemArray[1]) + 459.67m) * 5 / 9 * 1000;
                                       break;
                                   default:
                                       {
                                           // An unlisted UnitNumber shows a modal message box,
                                           // which blocks this thread until it is dismissed. The
                                           // value is then scaled like Kelvin, with no offset.
                                           MessageBox.Show("No temperature");
                                           // default when temperature is selected which should not actually occur
                                           Convfactor = Convert.ToDecimal(MyRow.ItemArray[1]) * 1000;
                                           break;
                                       }
                               }
                           }
                           else
                           {
                               // A table that is not a temperature only scales its output to
                               // thousandths, with no offset.
                               Convfactor = Convert.ToDecimal(MyRow.ItemArray[1]) * 1000;
                           }



                           // Truncates toward zero, so table outputs finer than one thousandth are
                           // dropped rather than rounded; a value outside the int range throws,
                           // and the catch below returns false.
                           int Convfactor1 = (int)Convfactor;
                           InputString2 = Convert.ToString(Convfactor1.ToString("X"));
                           FixedStingLength(ref InputString2, 8);

                           // Reached only when both columns of this row converted, so a row that
                           // fails is never counted.
                           N = N + 1;
                           Teller = Teller + 1;

                           // Points 1 to 25 go into the first block and point 26 onward into the
                           // second. Each point is written as separator, input hex, colon, output
                           // hex, so every block string starts with a separator.
                           if (Teller <= 25)
                           {
                               InputString = InputString + NewCharSeparators2 + Conv + ":" + InputString2;
                           }
                           else
                           {
                               PharamString = PharamString + NewCharSeparators2 + Conv + ":" + InputString2;
                           }

                       }

                       catch (Exception)
                       {
                           // Returns at once: later rows are not read and the framing below is
                           // skipped, so _newCommandString keeps whatever it held before.
                           Out = false;
                           return Out;
                       }
                   }


                   // Each block carries the total count, not the count in that block; with 30
                   // points both commands hold "1E". An empty table arrives here with Teller 0 and
                   // gives a header with count 0 and no points.
                   if (Teller <= 25)
                   {
                       Teller1 = Teller.ToString("X");
                       FixedStingLength(ref Teller1, 2);
                       // Block marker "00" follows the count. InputString already begins with a
                       // separator, so none is added before it.
                       NewCommand1 = NewCommand1 + "00" + NewCharSeparators2 + Teller1 + NewCharSeparators2 + "00" + InputString; ;

                   }
                   else
                   {

                       Teller1 = Teller.ToString("X");
                       FixedStingLength(ref Teller1, 2);
                       // NewCommand2 copies the header before NewCommand1 grows. Both commands
                       // then share the same prefix and count and differ only in block marker
                       // ("00" or "01") and in their points.
                       NewCommand2 = NewCommand1;
                       NewCommand1 = NewCommand1 + "00" + NewCharSeparators2 + Teller1 + NewCharSeparators2 + "00" + InputString;
                       NewCommand2 = NewCommand2 + "00" + NewCharSeparators2 + Teller1 + NewCharSeparators2 + "01" + PharamString;
                   }

                   // The checksum is taken over the unframed body. STX (0x02) and ETX (0x03) are
                   // put around the body afterwards, and the checksum and a tab follow ETX.
                   if (CompleteCommand == true)
                   {
                       // After this block, _newCommandString holds the last command framed:
                       // NewCommand2 when there are more than 25 points, otherwise NewCommand1.
                       _newCommandString = NewCommand1;
                       Checksum myCheksum = new Checksum(NewCommand1);
                       _newCommandString =
                       ((char)(0x02)) + _newCommandString + ((char)(0x03)) + myCheksum.AsciiCheckSum + ((char)(0x09)); //insert transparent (ACSII)

                       NewCommand1 = _newCommandString;

                       // More than 25 points means NewCommand2 holds the second block, so it is
                       // framed with a checksum over its own body.
                       if (Teller > 25)
                       {

                           _newCommandString = NewCommand2;
                           myCheksum = new Checksum(NewCommand2);
                           _newCommandString =
                           ((char)(0x02)) + _newCommandString + ((char)(0x03)) + myCheksum.AsciiCheckSum + ((char)(0x09)); //insert transparent (ACSII)

                           NewCommand2 = _newCommandString;
                       }
                       else
                           NewCommand2 = "";
                   }


                   // Out is still true here, because every failure returned earlier from the
                   // catch.
                   return Out;
               }

               /// <summary>
               /// Joins the hex of four bytes in argument order, each passed to FixedStingLength
               /// with width 2. The callers pass the result of BitConverter.GetBytes(float), which
               /// follows machine byte order: on a little-endian machine 1.0f gives bytes 00, 00,
               /// 80, 3F, so the low byte comes first in the text. Out starts as "", so the catch
               /// returns the empty string, which the callers treat as failure.
               /// </summary>
               public string Build4DecimalBytestring(Byte In_0, Byte In_1, Byte In_2, Byte In_3)
               {

                   string Out = "";

                   string InByte0 = "";
                   string InByte1 = "";
                   string InByte2 = "";
                   string InByte3 = "";


                   try
                   {

                       // Byte.ToString("X") gives a single digit below 16, for example 10 gives
                       // "A", which is why each byte goes through the width step.
                       InByte0 = In_0.ToString("X");
                       FixedStingLength(ref InByte0, 2);

                       InByte1 = In_1.ToString("X");
                       FixedStingLength(ref InByte1, 2);

                       InByte2 = In_2.ToString("X");
                       FixedStingLength(ref InByte2, 2);

                       InByte3 = In_3.ToString("X");
                       FixedStingLength(ref InByte3, 2);

                       Out = InByte0 + InByte1 + InByte2 + InByte3;

                       return Out;


                   }
                   catch (Exception)
                   {
                       return Out;
                   }



               }


               /// <summary>
               /// Builds the "40" configuration command from the class's fields in a fixed order.
               /// Each field is appended as separator then text, so the order of the appends is the
               /// layout of the command. At the first field that fails, NewCommand is replaced by
               /// an error text naming that field and false is returned, so callers must check the
               /// result before treating NewCommand as a command.
               /// </summary>
               public bool BuilWriteUserConfig_330(ref string NewCommand, bool CompleteCommand)
               {
                   bool Out = false;

                   string DefaultByte = "00";

                   Out = true;

                   // Header: code "40", separator, a "00" byte, separator. The unit follows
                   // directly, without another separator.
                   NewCommand = "40"
                       + Checksum.NewcharSeparators + DefaultByte + Checksum.NewcharSeparators;


                   string InString = "";


                   try
                   {
                       // The integer fields use "X" with a width of 2, 4 or 8 hex digits, that is
                       // one, two or four bytes. Formatting a floating-point or other non-integer
                       // value with "X" throws FormatException, which lands in the matching catch.
                       InString = _unit.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert unit";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorType.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert sensor type";
                           return false;
                       }
                   }

                   try
                   {
                       // Span high is sent before span low, each as eight hex digits.
                       InString = _spanHi.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Spann Hi";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _spanLo.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Spann Low";
                           return false;
                       }
                   }
                   try
                   {
                       // The current loop limits are four hex digits each, high before low.
                       InString = _CLSpanHi.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Current loop Hi";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _CLSpanLo.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Current loop Low";
                           return false;
                       }
                   }



                   try
                   {
                       // Only the high-point correction values follow this switch. The low-point
                       // reference and measured values come later, after the CJC fields.
                       InString = _sensorCorrectionSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorCorrectionSwitch";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorCorrectionHiReferenceValue.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorCorrectionHiReferenceValue";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorCorrectionHiMeasuredValue.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorCorrectionHiMeasuredValue";
                           return false;
                       }
                   }
                   try
                   {
                       // From here the switched features are each a two-digit switch followed by a
                       // four-digit value, in the order short circuit, break, transmitter error,
                       // low isolation, then the spike filter after the main filter.
                       InString = _sensorSCSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorSCSwitch";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorSCValue.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorSCValue";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorBreakSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorBreakSwitch";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorBreakValue.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorBreakValue";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _transmitterErrorSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert TransmitterErrorSwitch";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _transmitterErrorValue.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert TransmitterErrorValue";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorLowIsolationSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorLowIsolationSwitch";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorLowIsolationValue.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorLowIsolationValue";
                           return false;
                       }
                   }

                   try
                   {
                       // The main filter is a single two-digit field with no value after it, so it
                       // sits between the low isolation pair and the spike filter pair.
                       InString = _mainFilter.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert MainFilter";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _spikeFilterSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SpikeFilterSwitch";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _spikeFilterValue.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SpikeFilterValue";
                           return false;
                       }
                   }



                   try
                   {
                       // The two-wire loop resistance takes eight hex digits.
                       InString = _RTD_2wireLoopResistance.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert RTD_2wireLoopResistance";
                           return false;
                       }
                   }

                   try
                   {
                       // The CJC group is sent as select type (two digits), fixed value (eight
                       // digits), then offset (four digits).
                       InString = _CJCSelectType.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert CJCSelectType";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _CJCFixedValue.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert CJCFixedValue";
                           return false;
                       }
                   }
                   try
                   {
                       InString = _CJCOffsetValue.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert CJCOffsetValue";
                           return false;
                       }
                   }




                   // The low-point correction pair is sent here, in the order reference then
                   // measured, the same order as the high-point pair earlier.
                   try
                   {
                       InString = _sensorCorrectionLoReferenceValue.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorCorrectionLoReferenceValue";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _sensorCorrectionLoMeasuredValue.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert SensorCorrectionLoMeasuredValue";
                           return false;
                       }
                   }

                   try
                   {
                       // The PtX resistance at 0 °C takes eight hex digits.
                       InString = _PtXResistanceZeroDegreeCelsius.ToString("X");
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert PtXResistanceZeroDegreeCelsius";
                           return false;
                       }
                   }


                   try
                   {
                       // CVD_type is sent as its default ToString text rather than hex, with no
                       // width step. Commas become dots, so a culture that writes a comma decimal
                       // separator still sends a dot, and Trim strips surrounding whitespace.
                       InString = _CVD_type.ToString();
                       InString = InString.Replace(",", ".").Trim();
                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert CVD_type";
                           return false;
                       }
                   }

                   // The seven CVD values are each stored into a float, so only single precision
                   // reaches the command. Each is sent as the four bytes of that float, in the
                   // order A, B, C, R0, alpha, beta, delta.
                   float InFloat;
                   Byte[] Bytes;
                   string Result3;
                   InFloat = _CVD_A;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   // Build4DecimalBytestring returns "" only from its catch, so the else branch
                   // marks a failed conversion of that coefficient.
                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_A";
                           return false;
                       }
                   }

                   // Same float-to-bytes step as CVD_A, reusing InFloat, Bytes and Result3.
                   InFloat = _CVD_B;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_B";
                           return false;
                       }
                   }

                   InFloat = _CVD_C;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_C";
                           return false;
                       }
                   }

                   // R0 goes through the same four-byte float encoding as the A, B and C
                   // coefficients.
                   InFloat = _CVD_R0;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_R0";
                           return false;
                       }
                   }

                   // Alpha, beta and delta follow in that order with the same encoding.
                   InFloat = _CVD_alpha;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_alpha";
                           return false;
                       }
                   }


                   InFloat = _CVD_beta;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_beta";
                           return false;
                       }
                   }


                   InFloat = _CVD_delta;
                   Bytes = BitConverter.GetBytes(InFloat);
                   Result3 = Build4DecimalBytestring(Bytes[0], Bytes[1], Bytes[2], Bytes[3]);

                   if (Result3 != "")
                   {
                       NewCommand = NewCommand + Checksum.NewcharSeparators + Result3;
                   }
                   else
                   {
                       {
                           NewCommand = "Error convert CVD_delta";
                           return false;
                       }
                   }


                   try
                   {
                       // These three fields use plain ToString(), not "X", so an integer value is
                       // sent as decimal digits: 12 becomes "12" where the hex fields would send
                       // "C".
                       InString = _engineeringUnit.ToString();
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Engineering unit";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _led_mode.ToString();
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Led mode";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _HighNoiceEnviroment.ToString();
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert High Noice Enviroment";
                           return false;
                       }
                   }

                   try
                   {
                       // The custom alarm group is a two-digit switch followed by high then low,
                       // four hex digits each.
                       InString = _CustomAlarmSwitch.ToString("X");
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Custom alarm switch";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _CustomAlarmHigh.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Custom alarm high";
                           return false;
                       }
                   }

                   try
                   {
                       InString = _CustomAlarmLow.ToString("X");
                       FixedStingLength(ref InString, 4);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Custom alarm Low";
                           return false;
                       }
                   }

                   try
                   {
                       // The remaining fields are fixed filler, sent whatever the class's state:
                       // "00", two fields of eight zeros, and a constant 16-character string.
                       InString = "00"; //spare 1/hart fixed current
                       FixedStingLength(ref InString, 2);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Spare 1/Hart fixed current";
                           return false;
                       }
                   }

                   try
                   {
                       InString = "00000000"; //Spare 2 / Hart address
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Spare 2 / Hart address";
                           return false;
                       }
                   }

                   try
                   {
                       InString = "00000000"; //Spare 3
                       FixedStingLength(ref InString, 8);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Spare 3";
                           return false;
                       }
                   }
                   try
                   {
                       // The constant is sent unchanged whatever the class's fields hold.
                       InString = "1234567890123456"; //Spare 4
                       FixedStingLength(ref InString, 16);

                       NewCommand = NewCommand + Checksum.NewcharSeparators + InString;
                   }
                   catch (Exception)
                   {
                       {
                           NewCommand = "Error convert Spare 4";
                           return false;
                       }
                   }

                   // Framed the same way as the table command, with the checksum taken over the
                   // unframed body. _newCommandString is only updated when CompleteCommand is
                   // true.
                   if (CompleteCommand == true)
                   {
                       _newCommandString = NewCommand;
                       Checksum myCheksum = new Checksum(NewCommand);
                       _newCommandString =
                       ((char)(0x02)) + _newCommandString + ((char)(0x03)) + myCheksum.AsciiCheckSum + ((char)(0x09)); //insert transparent (ACSII)

                       NewCommand = _newCommandString;
                   }

                   // Out is still true on this path. Every failure returned false earlier and left
                   // its error text in NewCommand.
                   return Out;
               }

    }
}
