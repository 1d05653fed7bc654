/*
 * Parses the reply to command 41, sub command 1601, into the configuration fields of an SC1504
 * transmitter. The single static method strips the framing characters, splits what is left into
 * tokens with the separators from Checksum, and copies each token into the transmitter at a fixed
 * position counted from offset 4. Most tokens are hex text, the group from EngineeringUnit to
 * CustomAlarmLow is decimal, identity fields such as Tag and ProductID are kept as raw text, and
 * the CVD coefficients go through MyStringToSingel. After the framing step, a failure stops
 * parsing, writes a short reason to _ErrorInformation and returns false. A full pass writes "Ok"
 * and returns true.
 */
using System;
using System.Linq;

namespace MineTra._330
{
    public partial class SC1504
    {
        #region ==================== Public methods  ====================

        #region ========== read Command 41/1601 ==========      

        // Command 41 sub cmd 1601 read BurstParameters
        public static bool UpDateFromReadUserCommand_41_1601(string InParameter, SC1504 MyTransmitter)
        {
            #region =================== Remove STX/LRC ====================

            // Remove STX / LRC
            string InString = InParameter;
            // IndexSTX is found in the untouched reply, before any character is removed, and is
            // then reused for the second Remove.
            int LenString, IndexSTX;

            // Any exception in the framing step, such as a null input, a reply shorter than four
            // characters or no STX at all, returns false without writing _ErrorInformation. The
            // caller then still sees whatever message an earlier call left there.
            try
            {
                LenString = InString.Length;
                // IndexOf returns -1 when the STX character is missing, and the Remove at that
                // index then throws into the catch below.
                IndexSTX = InString.IndexOf(Convert.ToChar(Checksum.STX));      // Read the location of the STX
                // The tail is cut before the STX is taken out. Removing the STX first would leave
                // the string one character shorter, and this Remove of LenString - 4 would then
                // run past its end and throw. Example: a 20-character reply keeps characters 0 to
                // 15 here.
                InString = InString.Remove(LenString - 4, 4);                           // Remove the LRC and the STX
                // Only the single STX character is removed, so any text in front of it stays and
                // becomes part of the first token.
                InString = InString.Remove(IndexSTX, 1);
            }
            catch (Exception)
            {
                return false;
            }
            #endregion

            // Split is called without StringSplitOptions, so empty entries are kept. Two
            // separators in a row still take up a position, and every fixed field index below
            // stays in step with the reply layout.
            string[] aSplitDataArray = InString.Split(Checksum.NewcharSeparators);           // String to int array 
            // Fields start at token 4. Each read below uses aStatusBitsOffset + N, so
            // ConfigurationCounter is token 4, Tag is token 5 and Private_label_distribute_code is
            // token 69.
            UInt32 aStatusBitsOffset = 4;                                                             // Start up index omkrig status bits

            #region =========== Check firmware of device ============
            // The catch of this block is empty, so an exception in the firmware check is ignored
            // and parsing goes on.
            try
            {
                aSplitDataArray.Count(); // The device gives error what is to old to implement cmd 41 sub cmd 1601
                aSplitDataArray.GetLength(0);
                // A reply with fewer than ten tokens is treated as coming from firmware without
                // this sub command. A longer reply that still falls short of the full layout
                // passes this check. It fails later at the first index past its end, with that
                // field's name in _ErrorInformation.
                if (aSplitDataArray.Count() < 10)
                {
                    // No field has been assigned yet at this point, so the transmitter keeps its
                    // previous configuration and only the message changes.
                    MyTransmitter._ErrorInformation = "Please update this transmitters firmware";
                    return false;
                }
            }
            catch (Exception)
            {
            }

            #endregion
            // Each field has its own try so that a failure names the field in _ErrorInformation,
            // and this outer try is only a backstop. Fields assigned before a failure keep their
            // new values. On a false return the transmitter can therefore hold a mix of new and
            // previous settings.
            try
            {
                #region ========== Configuration counter ==========      

                try
                {
                    // Parsing the hex token as Int32 and casting to uint keeps all 32 bits:
                    // "FFFFFFFF" gives -1, which the cast turns into 4294967295.
                    MyTransmitter.ConfigurationCounter = Convert.ToUInt32((uint)Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigurationCounter";
                    return false;
                }

                #endregion

                #region ========== Tag ==========      

                try
                {
                    // Tag, Message, Descriptor, ConfigUserSign and ConfigDate are copied as raw
                    // token text with no parsing. They can only fail when the index lies past the
                    // end of the array.
                    MyTransmitter.Tag = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 1)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Tag";
                    return false;
                }

                #endregion

                #region ========== Message ==========      

                try
                {
                    MyTransmitter.Message = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 2)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / message";
                    return false;
                }

                #endregion

                #region ========== Descriptor ==========      

                try
                {
                    MyTransmitter.Descriptor = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 3)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / descriptor";
                    return false;
                }

                #endregion

                #region ========== Sign of last configur ==========      

                try
                {
                    MyTransmitter.ConfigUserSign = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 4)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigUserSign";
                    return false;
                }

                #endregion

                #region ========== Last date configure ==========      

                try
                {
                    MyTransmitter.ConfigDate = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 5)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigDate";
                    return false;
                }

                #endregion
                 
                #region ========== Unit ==========      

                try
                {
                    // Convert.ToByte with base 16 accepts one or two hex digits, 0 to FF. "1A"
                    // gives 26, while "100" overflows and is reported as "Error / Unit".
                    MyTransmitter.Unit = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 6)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Unit";
                    return false;
                }

                #endregion

                #region ========== Sensor Type ==========      

                try
                {
                    // SensorType follows the same one-byte hex rule as Unit.
                    MyTransmitter.SensorType = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 7)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorType";
                    return false;
                }

                #endregion

                #region ========== Span Hi ==========      

                try
                {
                    // SpanHi and SpanLo are signed 32-bit values read as two's complement hex, so
                    // "FFFFFF9C" gives -100 and "64" gives 100.
                    MyTransmitter.SpanHi = Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 8)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SpanHi";
                    return false;
                }

                #endregion

                #region ========== Span Lo ==========      

                try
                {
                    MyTransmitter.SpanLo = Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 9)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SpanLo";
                    return false;
                }

                #endregion

                #region ========== CL Span Hi ==========      

                try
                {
                    // Parsing as Int16 accepts up to four hex digits as two's complement. The cast
                    // to ushort, in the default unchecked context, restores the raw 16-bit
                    // pattern: "FFFF" gives 65535 and "8000" gives 32768. More than four
                    // significant digits overflow and fail.
                    MyTransmitter.CLSpanHi = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 10)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CLSpanHi";
                    return false;
                }

                #endregion

                #region ========== CL Span Lo ==========      

                try
                {
                    // This token is parsed as unsigned 32-bit hex and then cast to ushort. In the
                    // default unchecked context that keeps only the low 16 bits, so "1ABCD"
                    // becomes 0xABCD. Values up to FFFF come out the same as with CLSpanHi.
                    MyTransmitter.CLSpanLo = Convert.ToUInt16((ushort)Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 11)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CLSpanLo";
                    return false;
                }

                #endregion

                #region ========== Sensor Correction Switch ==========      

                try
                {
                    // The switch fields, SensorCorrectionSwitch, SensorSCSwitch,
                    // SensorBreakSwitch, TransmitterErrorSwitch, SensorLowIsolationSwitch and
                    // SpikeFilterSwitch, are each one hex byte read with the same rule as Unit.
                    MyTransmitter.SensorCorrectionSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 12)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionSwitch";
                    return false;
                }

                #endregion

                #region ========== Sensor Correction Hi Reference Value ==========      

                try
                {
                    // The sensor correction reference and measured values are signed 32-bit hex,
                    // like SpanHi. The Hi pair sits at offsets 13 and 14, and the Lo pair comes
                    // much later at offsets 30 and 31.
                    MyTransmitter.SensorCorrectionHiReferenceValue = Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 13)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiReferenceValue";
                    return false;
                }

                #endregion

                #region ========== Sensor Correction Hi Measured Value ==========      

                try
                {
                    MyTransmitter.SensorCorrectionHiMeasuredValue = Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 14)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiMeasuredValue";
                    return false;
                }

                #endregion

                #region ========== Sensor Sc Switch ==========      

                try
                {
                    MyTransmitter.SensorSCSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 15)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorSCSwitch";
                    return false;
                }

                #endregion

                #region ========== Sensor Sc Value ==========      

                try
                {
                    // SensorSCValue, SensorBreakValue, TransmitterErrorValue,
                    // SensorLowIsolationValue, SpikeFilterValue and CJCOffsetValue all use the
                    // Int16-then-ushort path described for CLSpanHi.
                    MyTransmitter.SensorSCValue = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 16)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorSCValue";
                    return false;
                }

                #endregion

                #region ========== Sensor Break Switch ==========      

                try
                {
                    MyTransmitter.SensorBreakSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 17)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorBreakSwitch";
                    return false;
                }

                #endregion

                #region ========== Sensor Break Value ==========  

                try
                {
                    MyTransmitter.SensorBreakValue = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 18)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorBreakValue";
                    return false;
                }

                #endregion

                #region ========== Transmitter Error Switch ==========  

                try
                {
                    MyTransmitter.TransmitterErrorSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 19)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / TransmitterErrorSwitch";
                    return false;
                }

                #endregion

                #region ========== Transmitter Error Value ==========  

                try
                {
                    MyTransmitter.TransmitterErrorValue = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 20)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / TransmitterErrorValue";
                    return false;
                }

                #endregion

                #region ========== Sensor Low Isolation Switch ==========  

                try
                {
                    MyTransmitter.SensorLowIsolationSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 21)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorLowIsolationSwitch";
                    return false;
                }

                #endregion

                #region ========== Sensor Low Isolation Value ==========  

                try
                {
                    MyTransmitter.SensorLowIsolationValue = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 22)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorLowIsolationValue";
                    return false;
                }

                #endregion

                #region ========== Main Filter ==========  

                try
                {
                    // MainFilter is one hex byte, 0 to FF, and sits between the low isolation pair
                    // and the spike filter pair.
                    MyTransmitter.MainFilter = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 23)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / MainFilter";
                    return false;
                }

                #endregion

                #region ========== Spike Filter Switch ==========  

                try
                {
                    MyTransmitter.SpikeFilterSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 24)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SpikeFilterSwitch";
                    return false;
                }

                #endregion

                #region ========== Spike Filter Value ==========  

                try
                {
                    MyTransmitter.SpikeFilterValue = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 25)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SpikeFilterValue";
                    return false;
                }

                #endregion

                #region ========== RTD 2wire Loop Resistance ==========  

                try
                {
                    // The loop resistance is written to the _RTD_2wireLoopResistance member as
                    // unsigned 32-bit hex, so it spans 0 to FFFFFFFF.
                    MyTransmitter._RTD_2wireLoopResistance = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 26)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / RTD_2wireLoopResistance";
                    return false;
                }

                #endregion

                #region ========== CJC select type ==========  
                try
                {
                    // CJCSelectType is one hex byte. CJCFixedValue and CJCOffsetValue follow it at
                    // offsets 28 and 29.
                    MyTransmitter.CJCSelectType = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 27)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CJCSelectType";
                    return false;
                }

                #endregion

                #region ========== CJC fixed value ==========  

                try
                {
                    // CJCFixedValue is unsigned 32-bit hex, while CJCOffsetValue in the next token
                    // is a 16-bit pattern.
                    MyTransmitter.CJCFixedValue = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 28)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CJCFixedValue";
                    return false;
                }

                #endregion

                #region ========== CJC offset value ==========  

                try
                {
                    MyTransmitter.CJCOffsetValue = Convert.ToUInt16((ushort)Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 29)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CJCOffsetValue";
                    return false;
                }

                #endregion

                #region ========== Sensor Correction Lo Reference Value ==========  

                try
                {
                    MyTransmitter.SensorCorrectionLoReferenceValue = Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 30)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionLLoReferenceValue";
                    return false;
                }

                #endregion

                #region ========== Sensor Correction Lo Measured Value ==========  

                try
                {
                    MyTransmitter.SensorCorrectionLoMeasuredValue = Convert.ToInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 31)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SensorCorrectionLoMeasuredValue";
                    return false;
                }

                #endregion

                #region ========== PtX Resistance ZeroDegreeCelsius ==========  

                try
                {
                    // PtXResistanceZeroDegreeCelsius is read as an unsigned 32-bit hex integer,
                    // not through MyStringToSingel like the CVD coefficients that follow.
                    MyTransmitter.PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 32)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / PtXResistanceZeroDegreeCelsius";
                    return false;
                }
                #endregion
                #region ========== CVD type ==========  
                try
                {
                    // CVD_type is one hex byte at offset 33, just ahead of the seven coefficients.
                    MyTransmitter.CVD_type = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 33)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_type";
                    return false;
                }

                #endregion

                #region ========== CVD_A ==========  

                try
                {
                    // The CVD coefficients at offsets 34 to 40 are passed as text to
                    // MyStringToSingel. Whatever that call throws on a token is caught here and
                    // reported under the coefficient's name.
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 34)];
                    MyTransmitter.CVD_A = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_A";
                    return false;
                }

                #endregion

                #region ========== CVD_B ==========  
                try
                {
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 35)];
                    MyTransmitter.CVD_B = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_B";
                    return false;
                }

                #endregion

                #region ========== CVD_C ==========  
                try
                {
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 36)];
                    MyTransmitter.CVD_C = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_C";
                    return false;
                }

                #endregion

                #region ========== CVD_R0 ==========  


                try
                {
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 37)];
                    // CVD_R0 comes after CVD_A, CVD_B and CVD_C. Each coefficient is found only by
                    // its offset, so the order of these reads must match the reply layout.
                    MyTransmitter.CVD_R0 = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_R0";
                    return false;
                }

                #endregion

                #region ========== CVD_alpha ==========  

                try
                {
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 38)];
                    MyTransmitter.CVD_alpha = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_alpha";
                    return false;
                }

                #endregion

                #region ========== CVD_beta ==========  

                try
                {
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 39)];
                    MyTransmitter.CVD_beta = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_beta";
                    return false;
                }

                #endregion

                #region ========== CVD_delta ==========  

                try
                {
                    string strDummy = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 40)];
                    MyTransmitter.CVD_delta = MyStringToSingel(strDummy);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / CVD_delta";
                    return false;
                }

                #endregion

                #region ========== EngineeringUnit ==========  

                try
                {
                    // From EngineeringUnit through CustomAlarmLow the tokens are decimal, not hex.
                    // Convert.ToByte without a base parses decimal in the current culture's
                    // format, so "12" gives 12 and "0C" fails. The range is 0 to 255.
                    MyTransmitter.EngineeringUnit = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 41)]);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / EngineeringUnit";
                    return false;
                }

                #endregion

                #region ========== Led mode ==========  

                try
                {
                    // LedMode is a decimal byte, 0 to 255, like EngineeringUnit.
                    MyTransmitter.LedMode = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 42)]);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Led mode";
                    return false;
                }

                #endregion

                #region ========== High noice enviroment ==========  

                try
                {
                    // HighNoiceEnviroment is also a decimal byte.
                    MyTransmitter.HighNoiceEnviroment = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 43)]);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / High noice enviroment";
                    return false;
                }

                #endregion

                #region ========== Custom alarm switch ==========  

                try
                {
                    MyTransmitter.CustomAlarmSwitch = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 44)]);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error /Custom alarm switch";
                    return false;
                }

                #endregion

                #region ========== Custom alarm high ==========  

                try
                {
                    // CustomAlarmHigh and CustomAlarmLow are signed decimal 16-bit values from
                    // -32768 to 32767. A token such as "-40" is accepted here, whereas the base-16
                    // readers reject a minus sign.
                    MyTransmitter.CustomAlarmHigh = Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 45)]);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Custom alarm high";
                    return false;
                }

                #endregion

                #region ========== Custom alarm low ==========  

                try
                {
                    MyTransmitter.CustomAlarmLow = Convert.ToInt16(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 46)]);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Custom alarm low";
                    return false;
                }

                #endregion               

                #region ========== ProductID ==========  

                try
                {
                    // Reading jumps from offset 46 to offset 51, so the tokens at offsets 47 to 50
                    // are not read. This read needs at least 56 tokens to succeed.
                    MyTransmitter.ProductID = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 51)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / ProductID";
                    return false;
                }

                #endregion

                #region ========== HWVersion ==========  

                try
                {
                    // HWVersion, SNBatch, PONumber, Firmware and APIVersion are kept as raw token
                    // text, like ProductID.
                    MyTransmitter.HWVersion = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 52)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / HWVersion";
                    return false;
                }

                #endregion

                #region ========== SNBatch ==========  

                try
                {
                    MyTransmitter.SNBatch = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 53)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / SNBatch";
                    return false;
                }

                #endregion

                #region ========== PONumber ==========  

                try
                {
                    MyTransmitter.PONumber = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 54)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / VONumber";
                    return false;
                }

                #endregion

                #region ========== Firmware ==========  

                try
                {
                    MyTransmitter.Firmware = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 55)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Firmware";
                    return false;
                }

                #endregion

                #region ========== APIVersion ==========  

                try
                {
                    // APIVersion is stored before the check at the end of the method, which reads
                    // it back from MyTransmitter to decide whether the last token is present. That
                    // check depends on this read coming first.
                    MyTransmitter.APIVersion = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 56)];
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / APIVersion";
                    return false;
                }

                #endregion

                #region ========== RuntimeCounter ==========  

                try
                {
                    // RuntimeCounter is unsigned 32-bit hex, 0 to FFFFFFFF.
                    MyTransmitter.RuntimeCounter = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 57)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / RuntimeCounter";
                    return false;
                }
                #endregion

                #region ==========  Ambient temperatur max  ==========  

                try
                {
                    // Both ambient temperature extremes are parsed as unsigned 32-bit hex, so
                    // "FFFFFFF6" is stored as 4294967286.
                    MyTransmitter.AmbientTemperaturMax = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 58)], 16);

                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMax";
                    return false;
                }
                #endregion

                #region ========== AmbientTemperaturMin ==========  

                try
                {
                    MyTransmitter.AmbientTemperaturMin = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 59)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMin";
                    return false;
                }

                #endregion

                #region ========== MaxVoltageLoop ==========  

                try
                {
                    // MaxVoltageLoop is one hex byte, 0 to FF.
                    MyTransmitter.MaxVoltageLoop = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 60)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / MaxVoltageLoop";
                    return false;
                }

                #endregion

                #region ========== Soft limit/Sensor limit ==========  
                try
                {
                    // The token at offset 61 is stored in FeatureSensorLock as one hex byte.
                    MyTransmitter.FeatureSensorLock = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 61)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Sensor Lock";
                    return false;
                }
                #endregion

                #region ========== Feature limit Span Hi ==========  
                try
                {
                    // The feature span limits are unsigned 32-bit hex, whereas SpanHi and SpanLo
                    // earlier are read as signed.
                    MyTransmitter.FeatureLimitSpanHi = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 62)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Feature limit span high";
                    return false;
                }
                #endregion

                #region ========== Feature limit Span Lo ==========  
                try
                {
                    MyTransmitter.FeatureLimitSpanLo = Convert.ToUInt32(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 63)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Feature limit span low";
                    return false;
                }
                #endregion

                #region ========== Spare 1601 ==========  
                try
                {
                    // Spare_1601 at offset 64 is the last field read in every case, so a reply
                    // needs at least 69 tokens to get past this point.
                    MyTransmitter.Spare_1601 = Convert.ToByte(aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 64)], 16);
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / Spare 1601";
                    return false;
                }
                #endregion

                #region ========== Private Label Distribute code ==========  
                // string.Compare orders the two version texts as strings, and a result of zero or
                // more means APIVersion sorts at or after "1.2.0". For example, "1.2.0" and
                // "1.3.1" pass while "1.1.9" does not. When the check fails, token 69 is not read
                // and Private_label_distribute_code keeps whatever it already held.
                if (string.Compare(MyTransmitter.APIVersion, "1.2.0") >= 0)
                {
                    try
                    {
                        // This reads token 69, so a reply that passes the version check needs at
                        // least 70 tokens.
                        MyTransmitter.Private_label_distribute_code = aSplitDataArray[Convert.ToInt32(aStatusBitsOffset + 65)];
                    }
                    catch (Exception)
                    {
                        MyTransmitter._ErrorInformation = "Error / Private Label distribute code";
                        return false;
                    }
                }
                #endregion

            }
            catch (Exception)
            {
                // Backstop for anything thrown outside the per-field blocks. It writes a generic
                // message in place of a field name.
                MyTransmitter._ErrorInformation = "Error In UpDateFromCommand_41 ";
                return false;
            }

            // "Ok" is written only after every field has been read. Together with the true return,
            // it marks a reply that was applied in full.
            MyTransmitter._ErrorInformation = "Ok";
            return true;
        }
        #endregion

        #endregion ================ End Public methods ================
    }
}
