/*
 * Parses the text reply to read-user command 41 and writes the configuration values into the given
 * SC1504 transmitter. The reply is trimmed of its STX character and its last four characters, then
 * split into fields. Field k is read from index 4 + k, in fixed order, as hex, decimal, text or
 * through MyStringToSingel. The first field that fails to convert sets _ErrorInformation to a
 * message naming that field and makes the method return false, and fields assigned before it keep
 * their new values. Success sets _ErrorInformation to "Ok" and returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace MineTra._330
{
    public partial class SC1504
    {

        //------------------------------------------------------------------------------------------

        public static bool UpDateFromReadUserCommand_41_330_Hart(string InParameter,
            SC1504 MyTransmitter)
        {

            // A null reply makes the IndexOf call below throw inside the try, so the method
            // returns false without touching the transmitter.
            string MyFullAnswerString = InParameter;

            try
            {
                // IndexOf returns -1 when no STX is present, and the Remove(-1, 1) two steps later
                // then throws, so a reply without STX returns false. The position is taken before
                // the tail is cut, which is valid because the tail is removed from the end.
                int MyPosition = MyFullAnswerString.IndexOf(Convert.ToChar(Checksum.STX));

                int MyInLength;
                MyInLength = MyFullAnswerString.Length;

                // Cuts the last four characters. A reply shorter than four characters throws here
                // and returns false. For example, a 20-character reply with STX at index 0 keeps
                // characters 0..15 here.
                MyFullAnswerString = MyFullAnswerString.Remove(MyInLength - 4, 4);

                // Continuing the example, removing index 0 leaves 15 characters. If the STX were
                // among the last four characters, its position would now be past the end, and
                // Remove would throw.
                MyFullAnswerString = MyFullAnswerString.Remove(MyPosition, 1);

            }
            catch
            {
                // These early failures return without setting _ErrorInformation, so the
                // transmitter keeps whatever message it held before.
                return false;
            }

            // The pieces before index 4 are not read by this method. The configuration data begins
            // at the index set just below.
            string[] MyTaskString = MyFullAnswerString.Split(Checksum.NewcharSeparators);

            // Offset added to every field number: field k is read from index 4 + k. For example,
            // CLSpanHi (k = 10) comes from index 14. The highest field read is k = 60, at index
            // 64, so a full success needs at least 65 pieces.
            uint MyLocation = 4;
            int MyLenghtX;

            try
            {
                MyLenghtX = MyTaskString.Count();
                MyLenghtX = MyTaskString.GetLength(0);

                // Only fewer than 10 pieces are rejected with the firmware message. A reply with,
                // say, 30 pieces (indices 0..29) passes this check, parses up to SpikeFilterValue
                // at index 29, then fails at index 30 with "Error / RTD_2wireLoopResistance".
                if (MyTaskString.Count() < 10)
                {
                    MyTransmitter._ErrorInformation = "Please update this transmitters firmware";
                    return false;
                }
            }
            catch
            {
            }

            // Every field below has its own catch that returns. This outer handler reports a
            // generic command-41 message for anything that escapes them.
            try
            {
                try
                {
                    // The text is read as a signed 32-bit hex number first. "0000002A" gives 42,
                    // while "80000000" and above become negative, so the unsigned conversion
                    // throws and the method stops here.
                    MyTransmitter.ConfigurationCounter =
                        Convert.ToUInt32(Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigurationCounter";
                    return false;
                }
                try
                {
                    // Text fields are stored exactly as split, with no trimming or checking. The
                    // only failure is an index past the end of the array, which is caught and
                    // reported under this field.
                    MyTransmitter.Tag = (MyTaskString[Convert.ToInt32(MyLocation + 1)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Tag";
                    return false;
                }
                try
                {
                    MyTransmitter.Message = (MyTaskString[Convert.ToInt32(MyLocation + 2)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / message";
                    return false;
                }
                try
                {
                    MyTransmitter.Descriptor = (MyTaskString[Convert.ToInt32(MyLocation + 3)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / descriptor";
                    return false;
                }
                try
                {
                    MyTransmitter.ConfigUserSign = (MyTaskString[Convert.ToInt32(MyLocation + 4)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigUserSign";
                    return false;
                }
                try
                {
                    // ConfigDate is kept as the raw field text, and no date parsing happens here.
                    MyTransmitter.ConfigDate = (MyTaskString[Convert.ToInt32(MyLocation + 5)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigDate";
                    return false;
                }
                try
                {
                    // Base-16 byte conversion accepts "0" through "FF". For example, "1A" gives
                    // 26, while "100" throws an overflow and returns false with "Error / Unit".
                    MyTransmitter.Unit = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 6)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Unit";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorType = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 7)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorType";
                    return false;
                }
                try
                {
                    // Base-16 Int32 conversion reads the text as a 32-bit two's-complement value,
                    // so negative spans can be sent. For example, "FFFFFF9C" gives -100 and "64"
                    // gives 100.
                    MyTransmitter.SpanHi =
                        Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation + 8)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SpanHi";
                    return false;
                }
                try
                {
                    // Same signed 32-bit hex rule as SpanHi.
                    MyTransmitter.SpanLo =
                        Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation + 9)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SpanLo";
                    return false;
                }
                try
                {
                    // Parsed as a 32-bit value first, so the full 0..FFFF range is accepted.
                    // Fields that use ToInt16 and then ToUInt16 accept only 0..7FFF, because
                    // "8000".."FFFF" are negative and the unsigned conversion throws.
                    MyTransmitter.CLSpanHi =
                        Convert.ToUInt16(Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 10)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CLSpanHi";
                    return false;
                }
                try
                {
                    // Like CLSpanHi, this goes through a 32-bit value, so the full 0..FFFF range
                    // is accepted. "FFFF" gives 65535, and "10000" overflows the unsigned 16-bit
                    // conversion.
                    MyTransmitter.CLSpanLo =
                        Convert.ToUInt16(Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 11)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CLSpanLo";
                    return false;
                }
                try
                {
                    // Switch fields are single bytes in hex, so they are limited to 0..255 like
                    // Unit.
                    MyTransmitter.SensorCorrectionSwitch =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 12)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionSwitch";
                    return false;
                }
                try
                {
                    // The Hi reference and measured values use the signed 32-bit hex rule.
                    // "FFFFFFFF" is stored as -1, not as 4294967295.
                    MyTransmitter.SensorCorrectionHiReferenceValue =
                        Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation + 13)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiReferenceValue";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorCorrectionHiMeasuredValue =
                        Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation + 14)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiMeasuredValue";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorSCSwitch = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 15)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorSCSwitch";
                    return false;
                }
                try
                {
                    // Example within the accepted range: "01F4" gives 500, and "7FFF" gives 32767.
                    // The same Int16-then-UInt16 path is used for SensorBreakValue,
                    // TransmitterErrorValue, SensorLowIsolationValue, SpikeFilterValue and
                    // CJCOffsetValue.
                    MyTransmitter.SensorSCValue =
                        Convert.ToUInt16(Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 16)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorSCValue";
                    return false;
                }
                try
                {
                    // Switch and value fields come in pairs from here on: a hex byte switch, then
                    // its 16-bit value at the next index.
                    MyTransmitter.SensorBreakSwitch =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 17)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorBreakSwitch";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorBreakValue =
                        Convert.ToUInt16(Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 18)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorBreakValue";
                    return false;
                }
                try
                {
                    // Same pairing as the sensor break fields: byte switch at index 23, value at
                    // index 24.
                    MyTransmitter.TransmitterErrorSwitch =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 19)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / TransmitterErrorSwitch";
                    return false;
                }
                try
                {
                    MyTransmitter.TransmitterErrorValue =
                        Convert.ToUInt16(Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 20)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / TransmitterErrorValue";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorLowIsolationSwitch =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 21)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorLowIsolationSwitch";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorLowIsolationValue =
                        Convert.ToUInt16(Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 22)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorLowIsolationValue";
                    return false;
                }
                try
                {
                    // MainFilter stands alone between the paired fields. It is a hex byte, and its
                    // index 27 is followed by the spike filter pair at 28 and 29.
                    MyTransmitter.MainFilter = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 23)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / MainFilter";
                    return false;
                }
                try
                {
                    MyTransmitter.SpikeFilterSwitch =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 24)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SpikeFilterSwitch";
                    return false;
                }
                try
                {
                    MyTransmitter.SpikeFilterValue =
                        Convert.ToUInt16(Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 25)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SpikeFilterValue";
                    return false;
                }
                try
                {
                    // Unsigned 32-bit hex accepts the full "0".."FFFFFFFF" range, so no sign
                    // handling applies. "FFFFFFFF" gives 4294967295.
                    MyTransmitter._RTD_2wireLoopResistance =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 26)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / RTD_2wireLoopResistance";
                    return false;
                }
                try
                {
                    MyTransmitter.CJCSelectType =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 27)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CJCSelectType";
                    return false;
                }
                try
                {
                    // Unsigned 32-bit hex like the loop resistance, while CJCOffsetValue below
                    // goes through the narrower Int16 path.
                    MyTransmitter.CJCFixedValue =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 28)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CJCFixedValue";
                    return false;
                }
                try
                {
                    // Through Int16, so "FFFF" throws here instead of giving 65535, and the method
                    // returns with "Error / CJCOffsetValue".
                    MyTransmitter.CJCOffsetValue =
                        Convert.ToUInt16(Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 29)], 16));
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CJCOffsetValue";
                    return false;
                }
                try
                {
                    // Lo reference and measured values use the same signed 32-bit hex rule as
                    // their Hi counterparts at indices 17 and 18.
                    MyTransmitter.SensorCorrectionLoReferenceValue =
                        Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation + 30)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionLLoReferenceValue";
                    return false;
                }
                try
                {
                    MyTransmitter.SensorCorrectionLoMeasuredValue =
                        Convert.ToInt32(MyTaskString[Convert.ToInt32(MyLocation + 31)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionLoMeasuredValue";
                    return false;
                }
                try
                {
                    // Unsigned 32-bit hex, read from index 36.
                    MyTransmitter.PtXResistanceZeroDegreeCelsius =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 32)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / PtXResistanceZeroDegreeCelsius";
                    return false;
                }
                //+33 CVD_type
                try
                {
                    // Hex byte, so "0".."FF".
                    MyTransmitter.CVD_type =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 33)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_type";
                    return false;
                }

                //+34 CVD_A
                try
                {
                    // The raw field text is handed to MyStringToSingel and its result is stored.
                    // Any exception from that call lands in this catch and is reported as "Error /
                    // CVD_A".
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 34)];
                    MyTransmitter.CVD_A = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_A";
                    return false;
                }

                try
                {
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 35)];
                    MyTransmitter.CVD_B = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_B";
                    return false;
                }

                try
                {
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 36)];
                    MyTransmitter.CVD_C = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_C";
                    return false;
                }

                //+37 CVD_R0
                try
                {
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 37)];
                    MyTransmitter.CVD_R0 = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_R0";
                    return false;
                }

                //+38 CVD_alpha
                try
                {
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 38)];
                    MyTransmitter.CVD_alpha = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_alpha";
                    return false;
                }

                //+39 CVD_beta
                try
                {
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 39)];
                    MyTransmitter.CVD_beta = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_beta";
                    return false;
                }

                //+40 CVD_delta
                try
                {
                    // Last of seven consecutive coefficient fields, k = 34 through 40 (indices
                    // 38..44), all converted the same way.
                    String MyTxX = MyTaskString[Convert.ToInt32(MyLocation + 40)];
                    MyTransmitter.CVD_delta = MyStringToSingel(MyTxX);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_delta";
                    return false;
                }

                //+41 EngineeringUnit
                try
                {
                    // No base is given, so this parses decimal text, not hex. "12" gives 12 here
                    // but would give 18 in the hex byte fields above. The accepted range is still
                    // 0..255.
                    MyTransmitter.EngineeringUnit = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 41)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / EngineeringUnit";
                    return false;
                }

                //+42 LED mode
                try
                {
                    // Decimal byte like EngineeringUnit, read from index 46.
                    MyTransmitter.LedMode = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 42)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Led mode";
                    return false;
                }

                //+43 High noice enviroment
                try
                {
                    // Decimal byte, read from index 47.
                    MyTransmitter.HighNoiceEnviroment = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 43)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / High noice enviroment";
                    return false;
                }

                //+44 Custom alarm switch
                try
                {
                    // Decimal byte, read from index 48.
                    MyTransmitter.CustomAlarmSwitch = Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 44)]);

                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error /Custom alarm switch";
                    return false;
                }

                //+45 Custom alarm high
                try
                {
                    // Decimal Int16 conversion accepts a leading minus sign. "-50" gives -50, and
                    // the range is -32768..32767, unlike the hex 16-bit fields above.
                    MyTransmitter.CustomAlarmHigh = Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 45)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Custom alarm high";
                    return false;
                }

                //+46 Custom alarm low
                try
                {
                    // Same signed decimal rule as CustomAlarmHigh, from index 50.
                    MyTransmitter.CustomAlarmLow = Convert.ToInt16(MyTaskString[Convert.ToInt32(MyLocation + 46)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Custom alarm low";
                    return false;
                }

                //+48 HartFinalAssemblyNumber
                try
                {
                    // Field k = 47 (index 51) is not read by this method, so this value comes from
                    // index 52. It is parsed as decimal unsigned 32-bit, not hex, so "123" gives
                    // 123.
                    MyTransmitter.HartFinalAssemblyNumber =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 48)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / HartFinalAssemblyNumber";
                    return false;
                }

                //+49 HartBusAddress
                try
                {
                    // Back to hex for the bus address: "0F" gives 15, and anything over "FF"
                    // fails.
                    MyTransmitter.HartBusAddress =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 49)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Hart Address";
                    return false;
                }

                //+50 Long Tag
                try
                {
                    // Text from index 54, stored unchanged like Tag.
                    MyTransmitter.LongTag = (MyTaskString[Convert.ToInt32(MyLocation + 50)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Long Tag";
                    return false;
                }

                //+51 ProductID
                try
                {
                    MyTransmitter.ProductID = (MyTaskString[Convert.ToInt32(MyLocation + 51)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / ProductID";
                    return false;
                }
                
                //+52 HWVersion
                try
                {
                    // Text from index 56. Product and version fields from k = 51 to 56 are all
                    // stored as plain strings.
                    MyTransmitter.HWVersion = (MyTaskString[Convert.ToInt32(MyLocation + 52)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / HWVersion";
                    return false;
                }

                //+53 SNBatch
                try
                {
                    MyTransmitter.SNBatch = (MyTaskString[Convert.ToInt32(MyLocation + 53)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / SNBatch";
                    return false;
                }

                //+54 PONumber
                try
                {
                    MyTransmitter.PONumber = (MyTaskString[Convert.ToInt32(MyLocation + 54)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / VONumber";
                    return false;
                }

                //+55 Firmware
                try
                {
                    MyTransmitter.Firmware = (MyTaskString[Convert.ToInt32(MyLocation + 55)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / Firmware";
                    return false;
                }

                //+56 APIVersion
                try
                {
                    MyTransmitter.APIVersion = (MyTaskString[Convert.ToInt32(MyLocation + 56)]);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / APIVersion";
                    return false;
                }

                //+57 RuntimeCounter
                try
                {
                    // Unsigned 32-bit hex from index 61. The full range is accepted.
                    MyTransmitter.RuntimeCounter =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 57)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / RuntimeCounter";
                    return false;
                }

                //+58 AmbientTemperaturMax
                try
                {
                    // Stored unsigned, so a two's-complement negative such as "FFFFFFF6" is stored
                    // as 4294967286, not -10.
                    MyTransmitter.AmbientTemperaturMax =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 58)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMax";
                    return false;
                }

                //+59 AmbientTemperaturMin
                try
                {
                    // Same unsigned hex rule as AmbientTemperaturMax, from index 63.
                    MyTransmitter.AmbientTemperaturMin =
                        Convert.ToUInt32(MyTaskString[Convert.ToInt32(MyLocation + 59)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMin";
                    return false;
                }

                //+60 MaxVoltageLoop
                try
                {
                    // Highest index read, 64. A reply must reach at least this index for the
                    // method to return true.
                    MyTransmitter.MaxVoltageLoop =
                        Convert.ToByte(MyTaskString[Convert.ToInt32(MyLocation + 60)], 16);
                }
                catch
                {
                    MyTransmitter._ErrorInformation = "Error / MaxVoltageLoop";
                    return false;
                }

            }
            catch
            {
                // Only reached if something escapes the per-field handlers. Fields assigned before
                // that point keep their new values.
                MyTransmitter._ErrorInformation = "Error In UpDateFromCommand_41 ";
                return false;
            }

            // Set only after every field from index 4 to index 64 has been stored, so "Ok" means
            // the whole reply was applied.
            MyTransmitter._ErrorInformation = "Ok";
            return true;
        }


    }

}
