/*
 * Turns a transmitter's reply to command 41 into property values on an SC1504 object, and builds
 * the text of commands 50 to 54, which work on a custom table. The two parsers strip the frame,
 * split the reply into fields with Checksum.NewcharSeparators, and copy the fields from array
 * element 4 onward into the transmitter one at a time. The first field that fails stores a message
 * in _ErrorInformation and stops with false; a full read stores "Ok". Each builder starts from a
 * two-digit command code, appends fields through FixedAndAddStingLength with the U+001E separator,
 * and, when a complete command is asked for, wraps the text with STX, ETX, the Checksum text and a
 * tab. Command 53 also reads value pairs from MainCustomTabel, so that table and the unit codes
 * must be set before it is built.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Linq;

using System.Data;

using System.Runtime.InteropServices;

namespace MineTra._330
{
    public partial class SC1504
    {
        #region 41
        //41
        public static bool UpDateFromReadUserCommand_41_530(string InParameter, SC1504 MyTransmitter)
        {
            // Reads the first field layout: identity and settings at payload offsets 0 to 56, then
            // a block at 61 to 66. Offsets 31, 32 and 57 to 60 are not read. MyTransmitter is
            // updated in place, so when a field fails, every field before it already holds its new
            // value and every later field keeps its old one.
            string InString = InParameter;
            int InStringLength = 0;
            int STXPosition = 0;

            try
            {

                // The last four characters are cut first and STX second, so STXPosition, measured
                // on the full string, still points at STX as long as STX lies before that tail. If
                // STX is missing, IndexOf returns -1 and Remove(-1, 1) throws. A reply shorter
                // than four characters also throws. Both cases end in the catch and return false
                // with _ErrorInformation unchanged.
                InStringLength = InString.Length;
                STXPosition = InString.IndexOf(Convert.ToChar(Checksum.STX));
                InString = InString.Remove(InStringLength - 4, 4);
                InString = InString.Remove(STXPosition, 1);
            }
            catch (Exception)
            {
                return false;
            }



            // The first four split entries are header, so payload offset 0 is PartialString[4] and
            // offset n is PartialString[4 + n].
            const byte HeaderDelta = 4;

            // Split on a char array keeps empty entries between adjacent separators, so an empty
            // field still takes its slot and later offsets do not shift.
            string[] PartialString = InString.Split(Checksum.NewcharSeparators);




            //number after each , in OK[nn] ?? 
            byte Index = HeaderDelta;

            // Test 
            try
            {
                PartialString.Count().ToString();
                PartialString.GetLength(0);


                // Ten parts is the only length check before parsing. This layout reads up to array
                // element 70, so a reply with ten to seventy parts passes here and fails later at
                // the first offset past the end, with that field's message.
                if(PartialString.Count()<10)
                {
                    // Nothing has been written to the transmitter yet at this point, so a reply
                    // that is too short leaves every field as it was.
                    MyTransmitter._ErrorInformation = "Please update this transmitters firmware";

                    return false;

                }
            }
            catch (Exception)
            {



            }




            // Every inner catch returns at once, so this outer catch sees only an exception raised
            // outside the per-field try blocks.
            try
            {
            #region ID

            try
            {

                // Text fields are copied without conversion, so their catch is reached when the
                // offset is past the array end or the property rejects the value.
                MyTransmitter.ProductID = PartialString[Convert.ToInt32(Index)];

            }
            catch (Exception)
            {
                // Each field has its own catch. The catch names the field in _ErrorInformation, so
                // the failing offset can be found from the text, and the method returns at once.
                MyTransmitter._ErrorInformation = "Error / ProductID";

                return false;
            }

            try
            {



                MyTransmitter.HWVersion = PartialString[Convert.ToInt32(Index + 1)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / HWVersion";
                return false;

            }

            try
            {
                MyTransmitter.SNBatch = PartialString[Convert.ToInt32(Index + 2)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SNBatch";
                return false;

            }

            try
            {
                MyTransmitter.PONumber = PartialString[Convert.ToInt32(Index + 3)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / PONumber";
                return false;

            }

            try
            {
                // Firmware and APIVersion stay as text and are not parsed.
                MyTransmitter.Firmware = PartialString[Convert.ToInt32(Index + 4)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Firmware";
                return false;

            }

            try
            {
                MyTransmitter.APIVersion = PartialString[Convert.ToInt32(Index + 5)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / APIVersion";
                return false;

            }



            try
            {
                // Numeric fields here are read as hexadecimal: "1F4" becomes 500. Convert with
                // base 16 throws on characters outside 0-9, a-f and A-F, and on more than eight
                // digits.
                MyTransmitter.RuntimeCounter = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 6)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / RuntimeCounter";
                return false;

            }

            try
            {
                MyTransmitter.AmbientTemperaturMax = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 7)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMax";
                return false;

            }

            try
            {
                // The minimum and maximum are both unsigned 32-bit hex. Convert rejects a minus
                // sign for base 16, so text like "-5" fails here.
                MyTransmitter.AmbientTemperaturMin = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 8)], 16);
            }
            catch (Exception)
            {

                MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMin";
                return false;

            }

            try
            {
                // MaxVoltageLoop takes at most two hex digits. "100" (256) overflows a byte and is
                // reported as this field's error.
                MyTransmitter.MaxVoltageLoop = Convert.ToByte(PartialString[Convert.ToInt32(Index + 9)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / MaxVoltageLoop";
                return false;

            }

            try
            {
                // The counter is parsed as a signed 32-bit value and then cast to UInt32. In the
                // default unchecked context, "FFFFFFFF" reads as -1 and is stored as 4294967295
                // instead of failing.
                MyTransmitter.ConfigurationCounter = Convert.ToUInt32((UInt32)Convert.ToInt32(PartialString[Convert.ToInt32(Index + 10)], 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / ConfigurationCounter";
                return false;
            }

            try
            {
                // Tag, Message and Descriptor at offsets 11 to 13 are free text. A separator
                // character inside one of them would split it and shift every later offset by one.
                MyTransmitter.Tag = PartialString[Convert.ToInt32(Index + 11)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Tag";
                return false;
            }
            try
            {
                MyTransmitter.Message = PartialString[Convert.ToInt32(Index + 12)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / message";
                return false;


            }

            try
            {
                MyTransmitter.Descriptor = PartialString[Convert.ToInt32(Index + 13)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / descriptor";
                return false;


            }



            try
            {
                MyTransmitter.ConfigUserSign = PartialString[Convert.ToInt32(Index + 14)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / ConfigUserSign";
                return false;

            }


            try
            {
                // ConfigDate is kept as raw text, with no date check.
                MyTransmitter.ConfigDate = PartialString[Convert.ToInt32(Index + 15)];
            }
            catch (Exception)
            {

                MyTransmitter._ErrorInformation = "Error / ConfigDate";
                return false;

            }

            try
            {
                // Unit and SensorType are single hex bytes; "0A" gives 10.
                MyTransmitter.Unit = Convert.ToByte(PartialString[Convert.ToInt32(Index + 16)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Unit";
                return false;

            }

            try
            {
                MyTransmitter.SensorType = Convert.ToByte(PartialString[Convert.ToInt32(Index + 17)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorType";
                return false;

            }


            try
            {
                // Spans in this layout are signed 32-bit integers in hex, so "FFFFFF38" gives -200
                // and "3E8" gives 1000.
                MyTransmitter.SpanHi = Convert.ToInt32(PartialString[Convert.ToInt32(Index + 18)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SpanHi";
                return false;

            }

            try
            {
                // SpanLo is parsed the same way as SpanHi, from the next offset.
                MyTransmitter.SpanLo = Convert.ToInt32(PartialString[Convert.ToInt32(Index + 19)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SpanLo";
                return false;

            }

            try
            {
                // CLSpanHi goes through Int16 and then a cast, so "FFFF" parses as -1 and is
                // stored as 65535. A fifth hex digit overflows Int16 and fails.
                MyTransmitter.CLSpanHi = Convert.ToUInt16((UInt16)Convert.ToInt16(PartialString[Convert.ToInt32(Index + 20)], 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CLSpanHi";
                return false;

            }

            try
            {
                // CLSpanLo goes through UInt32 and then a cast, which keeps only the low 16 bits
                // in the default unchecked context. "12345" becomes 0x2345 (9029) without error,
                // while the same text fails for CLSpanHi.
                MyTransmitter.CLSpanLo = Convert.ToUInt16((UInt16)Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 21)], 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CLSpanLo";
                return false;

            }

            try
            {
                // Each switch byte is read at the offset just before the value it goes with.
                MyTransmitter.SensorCorrectionSwitch = Convert.ToByte(PartialString[Convert.ToInt32(Index + 22)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorCorrectionSwitch";
                return false;

            }

            try
            {
                // Correction values are signed 32-bit hex. The high pair is at offsets 23 and 24;
                // the low pair comes later, at 40 and 41.
                MyTransmitter.SensorCorrectionHiReferenceValue = Convert.ToInt32(PartialString[Convert.ToInt32(Index + 23)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiReferenceValue";
                return false;


            }




            try
            {
                MyTransmitter.SensorCorrectionHiMeasuredValue = Convert.ToInt32(PartialString[Convert.ToInt32(Index + 24)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiMeasuredValue";
                return false;

            }

            try
            {
                MyTransmitter.SensorSCSwitch = Convert.ToByte(PartialString[Convert.ToInt32(Index + 25)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorSCSwitch";
                return false;

            }

            try
            {

                // SensorSCValue, SensorBreakValue, TransmitterErrorValue, SpikeFilterValue and
                // CJCOffsetValue share the Int16-then-UInt16 path. Each accepts up to four hex
                // digits and maps "8000" to "FFFF" onto 32768 to 65535.
                MyTransmitter.SensorSCValue = Convert.ToUInt16((UInt16)Convert.ToInt16(PartialString[Convert.ToInt32(Index + 26)], 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorSCValue";
                return false;       

            }

            try
            {
                MyTransmitter.SensorBreakSwitch = Convert.ToByte(PartialString[Convert.ToInt32(Index + 27)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorBreakSwitch";
                return false;


            }

            try
            {
                MyTransmitter.SensorBreakValue = Convert.ToUInt16((UInt16)Convert.ToInt16((PartialString[Convert.ToInt32(Index + 28)]), 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorBreakValue";
                return false;

            }

            try
            {
                MyTransmitter.TransmitterErrorSwitch = Convert.ToByte(PartialString[Convert.ToInt32(Index + 29)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / TransmitterErrorSwitch";
                return false;

            }

            //303

            try
            {
                MyTransmitter.TransmitterErrorValue = Convert.ToUInt16((UInt16)Convert.ToInt16(PartialString[Convert.ToInt32(Index + 30)], 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / TransmitterErrorValue";
                return false;

            }


            //311
            try
            {
                // Offsets 31 and 32 are passed over; MainFilter is read from offset 33.
                MyTransmitter.MainFilter = Convert.ToByte(PartialString[Convert.ToInt32(Index + 33)], 16);
            }
            catch (Exception)
            {

                MyTransmitter._ErrorInformation = "Error / MainFilter";
                return false;

            }

            try
            {
                // SpikeFilterSwitch and SpikeFilterValue follow MainFilter at offsets 34 and 35.
                MyTransmitter.SpikeFilterSwitch = Convert.ToByte(PartialString[Convert.ToInt32(Index + 34)], 16);

            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SpikeFilterSwitch";
                return false;
            }

            try
            {
                MyTransmitter.SpikeFilterValue = Convert.ToUInt16((UInt16)Convert.ToInt16(PartialString[Convert.ToInt32(Index + 35)], 16));

            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SpikeFilterValue";
                return false;
            }



            try
            {
                // The loop resistance is unsigned 32-bit hex and is written through the underscore
                // member. The second parser sets RTD_2wireLoopResistance instead.
                MyTransmitter._RTD_2wireLoopResistance = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 36)], 16);

            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / RTD_2wireLoopResistance";
                return false;
            }



            //316

            try
            {
                // The CJC fields sit at offsets 37 to 39: the type as a byte, the fixed value as
                // unsigned 32-bit, and the offset through the Int16 path.
                MyTransmitter.CJCSelectType = Convert.ToByte(PartialString[Convert.ToInt32(Index + 37)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CJCSelectType";
                return false;
            }

            //317


            try
            {
                MyTransmitter.CJCFixedValue = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 38)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CJCFixedValue";
                return false;
            }

            //318

            try
            {
                MyTransmitter.CJCOffsetValue = Convert.ToUInt16((UInt16)Convert.ToInt16(PartialString[Convert.ToInt32(Index + 39)], 16));
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CJCOffsetValue";
                return false;

            }


            //319
            try
            {
                // This low correction pair at offsets 40 and 41 completes the high pair read
                // earlier.
                MyTransmitter.SensorCorrectionLoReferenceValue = Convert.ToInt32(PartialString[Convert.ToInt32(Index + 40)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorCorrectionLLoReferenceValue";
                return false;
            }




            //320
            try
            {
                MyTransmitter.SensorCorrectionLoMeasuredValue = Convert.ToInt32(PartialString[Convert.ToInt32(Index + 41)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / SensorCorrectionLoMeasuredValue";
                return false;
            }



            //321
            try
            {
                // PtXResistanceZeroDegreeCelsius is unsigned 32-bit hex; "3E8" gives 1000.
                MyTransmitter.PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 42)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / PtXResistanceZeroDegreeCelsius";
                return false;
            }

            //322
            try
            {
                // CVD_type is one hex byte. The seven float fields at offsets 44 to 50 follow it.
                MyTransmitter.CVD_type = Convert.ToByte(PartialString[Convert.ToInt32(Index + 43)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_type";
                return false;
            }

            //323
            string TempStr;
            // TempStr is reused by all seven float fields. Each value is handed to
            // MyStringToSingel, and any exception it throws lands in that field's catch.
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 44)];
                MyTransmitter.CVD_A = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_A";
                return false;
            }

            //324
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 45)];
                MyTransmitter.CVD_B = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_B";
                return false;
            }

            //325
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 46)];

                MyTransmitter.CVD_C = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_C";
                return false;
            }

            //326
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 47)];
                MyTransmitter.CVD_R0 = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_R0";
                return false;
            }

            //327
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 48)];
                MyTransmitter.CVD_alpha = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_alpha";
                return false;
            }

            //328
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 49)];
                MyTransmitter.CVD_beta = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_beta";
                return false;
            }

            //329
            try
            {
                TempStr = PartialString[Convert.ToInt32(Index + 50)];
                MyTransmitter.CVD_delta = MyStringToSingel(TempStr);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / CVD_delta";
                return false;
            }



            try
            {
                // Offsets 51 to 56 are parsed without a base argument, that is, as decimal text.
                // "10" gives 10 here, where the hex fields above would give 16.
                MyTransmitter.EngineeringUnit = Convert.ToByte(PartialString[Convert.ToInt32(Index + 51)]);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / EngineeringUnit";
                return false;
            }

            try
            {
                // LedMode is a decimal byte at offset 52. The second layout reads it as hex right
                // after Unit.
                MyTransmitter.LedMode = Convert.ToByte(PartialString[Convert.ToInt32(Index + 52)]);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Led mode";
                return false;
            }


            try
            {
                MyTransmitter.HighNoiceEnviroment = Convert.ToByte(PartialString[Convert.ToInt32(Index + 53)]);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / High noice enviroment";
                return false;
            }

            try
            {
                MyTransmitter.CustomAlarmSwitch = Convert.ToByte(PartialString[Convert.ToInt32(Index + 54)]);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error /Custom alarm switch";
                return false;
            }

            try
            {
                // The custom alarm limits are signed decimal Int16. "-100" is accepted; anything
                // outside -32768 to 32767 fails.
                MyTransmitter.CustomAlarmHigh = Convert.ToInt16(PartialString[Convert.ToInt32(Index + 55)]);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Custom alarm high";
                return false;
            }
            try
            {
                MyTransmitter.CustomAlarmLow = Convert.ToInt16(PartialString[Convert.ToInt32(Index + 56)]);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Custom alarm low";
                return false;
            }
            #region Ny FW HW03-86
            //63-68
            try
            {
                // Offsets 57 to 60 are passed over. This block reads offsets 61 to 66, the last
                // fields this layout uses.
                MyTransmitter._sensorType_ch2 = Convert.ToByte(PartialString[Convert.ToInt32(Index + 61)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error /Sensor type ch 2";
                return false;
            }

            try
            {
                // Output inversion is one hex byte at offset 62.
                MyTransmitter._OutputInverted = Convert.ToByte(PartialString[Convert.ToInt32(Index + 62)], 16);

            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Output inverted";
                return false;
            }

            try
            {
                // The HART serial number and the final assembly number are unsigned 32-bit hex, at
                // offsets 63 and 65.
                MyTransmitter._HartSerialNumber = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 63)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Hart serial number";
                return false;
            }

            try
            {
                MyTransmitter._HartMultidropmode = Convert.ToByte(PartialString[Convert.ToInt32(Index + 64)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Hart Bus addressw";
                return false;
            }

            try
            {
                MyTransmitter._HartFinalAssemblyNumber = Convert.ToUInt32(PartialString[Convert.ToInt32(Index + 65)], 16);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Final Assembly Number";
                return false;
            }


            try
            {
                // The long tag at offset 66 is the last field read; any parts after it are
                // ignored.
                MyTransmitter._longtag = PartialString[Convert.ToInt32(Index + 66)];
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error / Long Tag";
                return false;
            }


            #endregion
            #endregion
            }
            catch (Exception)
            {
                // Reached only by an exception outside the per-field blocks; this generic text
                // then stands in _ErrorInformation.
                MyTransmitter._ErrorInformation = "Error In UpDateFromCommand_41 ";
                return false;

            }

            // "Ok" is set only after every field has parsed, so together with the return value it
            // tells a full read from one that stopped part way.
            MyTransmitter._ErrorInformation = "Ok";
            return true;
        }

        #endregion

        /// <summary>
        /// Parses the 41 answer of the second generation (330 G2, 530, API 01.xx.xx). The identity
        /// block comes first as in UpDateFromReadUserCommand_41_530; from ConfigDate on, the fields
        /// follow the order BuilWriteUserConfig_330_G2 writes them, so what is written reads back.
        /// Spans and correction values are floats (8 hex, low byte first); the integer copies in
        /// thousandths are filled from them for the callers that read those.
        /// </summary>
        public static bool UpDateFromCommand_41_V2_530(string InParameter, SC1504 MyTransmitter)
        {
            string InString = InParameter;
            try
            {
                // Same frame strip as the first parser: the last four characters first, then STX.
                // On failure the method returns false with _ErrorInformation left as it was.
                int STXPosition = InString.IndexOf(Convert.ToChar(Checksum.STX));
                InString = InString.Remove(InString.Length - 4, 4);
                InString = InString.Remove(STXPosition, 1);
            }
            catch (Exception)
            {
                return false;
            }
            string[] PartialString = InString.Split(Checksum.NewcharSeparators);
            // The offset is an int constant here, so each PartialString[Index + n] needs no
            // conversion; payload offset 0 is again array element 4.
            const int Index = 4;
            // This layout reads up to array element 64. A reply with ten to sixty-four parts
            // passes this check and fails at the first missing offset, with that field's message.
            if (PartialString.Length < 10)
            {
                MyTransmitter._ErrorInformation = "Please update this transmitters firmware";
                return false;
            }
            try
            {
                try { MyTransmitter.ProductID = PartialString[Index + 0]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ProductID"; return false; }
                try { MyTransmitter.HWVersion = PartialString[Index + 1]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HWVersion"; return false; }
                try { MyTransmitter.SNBatch = PartialString[Index + 2]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SNBatch"; return false; }
                try { MyTransmitter.PONumber = PartialString[Index + 3]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / PONumber"; return false; }
                try { MyTransmitter.Firmware = PartialString[Index + 4]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Firmware"; return false; }
                try { MyTransmitter.APIVersion = PartialString[Index + 5]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / APIVersion"; return false; }
                // Runtime counter, the temperatures and the loop voltage are at the same offsets 6
                // to 9 as in the first layout, with the same hex parsing.
                try { MyTransmitter.RuntimeCounter = Convert.ToUInt32(PartialString[Index + 6], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / RuntimeCounter"; return false; }
                try { MyTransmitter.AmbientTemperaturMax = Convert.ToUInt32(PartialString[Index + 7], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMax"; return false; }
                try { MyTransmitter.AmbientTemperaturMin = Convert.ToUInt32(PartialString[Index + 8], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMin"; return false; }
                try { MyTransmitter.MaxVoltageLoop = Convert.ToByte(PartialString[Index + 9], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / MaxVoltageLoop"; return false; }
                // The counter is parsed straight to UInt32 here. For up to eight hex digits this
                // gives the same value as the first parser: "FFFFFFFF" is 4294967295 either way.
                try { MyTransmitter.ConfigurationCounter = Convert.ToUInt32(PartialString[Index + 10], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ConfigurationCounter"; return false; }
                try { MyTransmitter.Tag = PartialString[Index + 11]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Tag"; return false; }
                try { MyTransmitter.Message = PartialString[Index + 12]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Message"; return false; }
                try { MyTransmitter.Descriptor = PartialString[Index + 13]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Descriptor"; return false; }
                try { MyTransmitter.ConfigUserSign = PartialString[Index + 14]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ConfigUserSign"; return false; }
                try { MyTransmitter.ConfigDate = PartialString[Index + 15]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ConfigDate"; return false; }
                // From here the order differs from the first layout. LedMode follows Unit and is
                // hex, where the first layout reads it as decimal at offset 52.
                try { MyTransmitter.Unit = Convert.ToByte(PartialString[Index + 16], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Unit"; return false; }
                try { MyTransmitter.LedMode = Convert.ToByte(PartialString[Index + 17], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / LedMode"; return false; }
                try { MyTransmitter.SensorType = Convert.ToByte(PartialString[Index + 18], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorType"; return false; }
                try { MyTransmitter.SensorType_ch2 = Convert.ToByte(PartialString[Index + 19], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorType_ch2"; return false; }
                // RTD loop resistance moves to offset 20 and is set through the property without
                // the underscore.
                try { MyTransmitter.RTD_2wireLoopResistance = Convert.ToUInt32(PartialString[Index + 20], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / RTD_2wireLoopResistance"; return false; }
                try { MyTransmitter.CJCSelectType = Convert.ToByte(PartialString[Index + 21], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CJCSelectType"; return false; }
                try { MyTransmitter.CJCFixedValue = Convert.ToUInt32(PartialString[Index + 22], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CJCFixedValue"; return false; }
                // CJCUnitCode, a byte the first layout does not carry, follows the CJC fixed
                // value.
                try { MyTransmitter.CJCUnitCode = Convert.ToByte(PartialString[Index + 23], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CJCUnitCode"; return false; }
                // Spans arrive as floats in this layout and go into the Float properties. The
                // integer SpanHi and SpanLo are derived only at the end.
                try { MyTransmitter.SpanHiFloat = MyStringToSingel(PartialString[Index + 24]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpanHiFloat"; return false; }
                try { MyTransmitter.SpanLoFloat = MyStringToSingel(PartialString[Index + 25]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpanLoFloat"; return false; }
                // CLSpanHi and CLSpanLo parse straight to UInt16 here, so "FFFF" is 65535 and a
                // fifth digit fails for both. In the first layout the two took different paths.
                try { MyTransmitter.CLSpanHi = Convert.ToUInt16(PartialString[Index + 26], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CLSpanHi"; return false; }
                try { MyTransmitter.CLSpanLo = Convert.ToUInt16(PartialString[Index + 27], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CLSpanLo"; return false; }
                try { MyTransmitter.OutputInverted = Convert.ToByte(PartialString[Index + 28], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / OutputInverted"; return false; }
                try { MyTransmitter.SensorSCSwitch = Convert.ToByte(PartialString[Index + 29], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorSCSwitch"; return false; }
                // SensorSCValue, SensorBreakValue, TransmitterErrorValue and SpikeFilterValue also
                // parse directly to UInt16 from up to four hex digits.
                try { MyTransmitter.SensorSCValue = Convert.ToUInt16(PartialString[Index + 30], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorSCValue"; return false; }
                try { MyTransmitter.SensorBreakSwitch = Convert.ToByte(PartialString[Index + 31], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorBreakSwitch"; return false; }
                try { MyTransmitter.SensorBreakValue = Convert.ToUInt16(PartialString[Index + 32], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorBreakValue"; return false; }
                try { MyTransmitter.TransmitterErrorSwitch = Convert.ToByte(PartialString[Index + 33], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / TransmitterErrorSwitch"; return false; }
                try { MyTransmitter.TransmitterErrorValue = Convert.ToUInt16(PartialString[Index + 34], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / TransmitterErrorValue"; return false; }
                try { MyTransmitter.CustomAlarmSwitch = Convert.ToByte(PartialString[Index + 35], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CustomAlarmSwitch"; return false; }
                // The alarm limits are signed 32-bit hex here, not decimal Int16: "FFFFFF9C" is
                // -100 and "64" is 100.
                try { MyTransmitter.CustomAlarmHigh = Convert.ToInt32(PartialString[Index + 36], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CustomAlarmHigh"; return false; }
                try { MyTransmitter.CustomAlarmLow = Convert.ToInt32(PartialString[Index + 37], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CustomAlarmLow"; return false; }
                try { MyTransmitter.MainFilter = Convert.ToByte(PartialString[Index + 38], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / MainFilter"; return false; }
                try { MyTransmitter.SpikeFilterSwitch = Convert.ToByte(PartialString[Index + 39], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpikeFilterSwitch"; return false; }
                try { MyTransmitter.SpikeFilterValue = Convert.ToUInt16(PartialString[Index + 40], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpikeFilterValue"; return false; }
                try { MyTransmitter.HighNoiceEnviroment = Convert.ToByte(PartialString[Index + 41], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HighNoiceEnviroment"; return false; }
                try { MyTransmitter.SensorCorrectionSwitch = Convert.ToByte(PartialString[Index + 42], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionSwitch"; return false; }
                // The four correction floats come in a row, high reference and measured first,
                // then low reference and measured, each through MyStringToSingel.
                try { MyTransmitter.SensorCorrectionHiReferenceFloat = MyStringToSingel(PartialString[Index + 43]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiReferenceFloat"; return false; }
                try { MyTransmitter.SensorCorrectionHiMeasuredFloat = MyStringToSingel(PartialString[Index + 44]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiMeasuredFloat"; return false; }
                try { MyTransmitter.SensorCorrectionLoReferenceFloat = MyStringToSingel(PartialString[Index + 45]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionLoReferenceFloat"; return false; }
                try { MyTransmitter.SensorCorrectionLoMeasuredFloat = MyStringToSingel(PartialString[Index + 46]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionLoMeasuredFloat"; return false; }
                // CustomTableSwitch and PtXSwitch are bytes that the first layout does not carry.
                try { MyTransmitter.CustomTableSwitch = Convert.ToByte(PartialString[Index + 47], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CustomTableSwitch"; return false; }
                try { MyTransmitter.PtXSwitch = Convert.ToByte(PartialString[Index + 48], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / PtXSwitch"; return false; }
                try { MyTransmitter.PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(PartialString[Index + 49], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / PtXResistanceZeroDegreeCelsius"; return false; }
                try { MyTransmitter.CVD_type = Convert.ToByte(PartialString[Index + 50], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_type"; return false; }
                // Only four CVD floats are read here: A, B, C and R0. CVD_alpha, CVD_beta and
                // CVD_delta keep whatever values they had before.
                try { MyTransmitter.CVD_A = MyStringToSingel(PartialString[Index + 51]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_A"; return false; }
                try { MyTransmitter.CVD_B = MyStringToSingel(PartialString[Index + 52]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_B"; return false; }
                try { MyTransmitter.CVD_C = MyStringToSingel(PartialString[Index + 53]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_C"; return false; }
                try { MyTransmitter.CVD_R0 = MyStringToSingel(PartialString[Index + 54]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_R0"; return false; }
                // The HART block closes the layout at offsets 55 to 60. HartLongTag and HartDate
                // are kept as text without checks.
                try { MyTransmitter.HartFinalAssemblyNumber = Convert.ToUInt32(PartialString[Index + 55], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HartFinalAssemblyNumber"; return false; }
                try { MyTransmitter.HartLongTag = PartialString[Index + 56]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HartLongTag"; return false; }
                try { MyTransmitter.HartDate = PartialString[Index + 57]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HartDate"; return false; }
                // HartOutputUnitCode read here is the value that command 53 later writes as the
                // adjusted value unit code.
                try { MyTransmitter.HartOutputUnitCode = Convert.ToByte(PartialString[Index + 58], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HartOutputUnitCode"; return false; }
                try { MyTransmitter.HartMultiDropMode = Convert.ToByte(PartialString[Index + 59], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HartMultiDropMode"; return false; }
                // HartBusAddress at array element 64 is the last field read; parts after it are
                // ignored.
                try { MyTransmitter.HartBusAddress = Convert.ToUInt16(PartialString[Index + 60], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HartBusAddress"; return false; }

                // The integer copies are derived only after every field has parsed, so an earlier
                // failure leaves them unchanged. Each float is widened to double, multiplied by
                // 1000 and rounded, with exact halves going to the even neighbour. A SpanHiFloat
                // of 100.25 gives 100250, and a SpanLoFloat of -40 gives -40000.
                MyTransmitter.SpanHi = (int)Math.Round(MyTransmitter.SpanHiFloat * 1000.0);
                MyTransmitter.SpanLo = (int)Math.Round(MyTransmitter.SpanLoFloat * 1000.0);
                MyTransmitter.SensorCorrectionHiReferenceValue = (int)Math.Round(MyTransmitter.SensorCorrectionHiReferenceFloat * 1000.0);
                MyTransmitter.SensorCorrectionHiMeasuredValue = (int)Math.Round(MyTransmitter.SensorCorrectionHiMeasuredFloat * 1000.0);
                MyTransmitter.SensorCorrectionLoReferenceValue = (int)Math.Round(MyTransmitter.SensorCorrectionLoReferenceFloat * 1000.0);
                MyTransmitter.SensorCorrectionLoMeasuredValue = (int)Math.Round(MyTransmitter.SensorCorrectionLoMeasuredFloat * 1000.0);
            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error In UpDateFromCommand_41 ";
                return false;
            }
            // "Ok" is written only when every field and every derived value has succeeded.
            MyTransmitter._ErrorInformation = "Ok";
            return true;
        }



        #region Smart
        /// <summary>
        /// Builds command 54 as "54", the separator and "00", followed by four more fields: three
        /// "00" and a final "FF". The text is built in NewCommand through ref, and CompleteCommand
        /// chooses between the bare field list and a framed command. The method returns true unless
        /// appending a field throws; in that case NewCommand holds an error text instead of a
        /// command.
        /// </summary>
        public bool BuildHartClearTabel_54(ref string NewCommand, bool CompleteCommand)
        {
            bool MyResult = false;
            string MyCommandStart = ",00";
            string MySeparator = ",";

            // The record separator U+001E follows the command code and goes before every later
            // field, so the text begins "54", RS, "00".
            MyCommandStart = '\u001E' + "00";
            MySeparator = Convert.ToString('\u001E');
            MyResult = true;

            NewCommand = "54" + MyCommandStart;


            try
            {
                // Each field is appended by FixedAndAddStingLength with the same separator and
                // ByteStringLenth. A throw from it is turned into an error text in NewCommand and
                // a false result.
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Transaction number";
                MyResult = false;
                return MyResult;
            }


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Device variable code";
                MyResult = false;
                return MyResult;
            }

            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Start Table index";
                MyResult = false;
                return MyResult;
            }
            try
            {

                // The fourth appended field is "FF", where the three before it are "00".
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("FF"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Start Table index";
                MyResult = false;
                return MyResult;
            }

            // The checksum is computed over the bare text before STX (U+0002) is added, so it
            // covers the command code and fields only. ETX (U+0003), the checksum text and a tab
            // follow. The framed text is also left in _newCommandString.
            if (CompleteCommand == true)
            {
                _newCommandString = NewCommand;
                Checksum mychksum = new Checksum(NewCommand);
                _newCommandString = '\u0002' + _newCommandString;
                _newCommandString += '\u0003' + mychksum.AsciiCheckSum;
                _newCommandString += '\t';
                NewCommand = _newCommandString;
            }


            return true;
        }

        /// <summary>
        /// Builds command 50 like command 54, but with only two "00" fields after the leading "00":
        /// "50", RS, "00", RS, "00", RS, "00", each field passing through FixedAndAddStingLength.
        /// </summary>
        public bool BuildHartReadInfo_50(ref string NewCommand, bool CompleteCommand)
        {
            bool MyResult = false;
            string MyCommandStart = '\u001E' + "00";
            string MySeparator = Convert.ToString('\u001E');
            MyResult = true;

            NewCommand = "50" + MyCommandStart;


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Transaction number";
                MyResult = false;
                return MyResult;
            }


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Device variable code";
                MyResult = false;
                return MyResult;
            }


            // When CompleteCommand is true, the command is framed the same way as command 54, with
            // the checksum over the unframed text.
            if (CompleteCommand == true)
            {
                _newCommandString = NewCommand;
                Checksum mychksum = new Checksum(NewCommand);
                _newCommandString = '\u0002' + _newCommandString;
                _newCommandString += '\u0003' + mychksum.AsciiCheckSum;
                _newCommandString += '\t';
                NewCommand = _newCommandString;
            }


            return true;
        }

        #region Two Point
        /// <summary>
        /// Builds command 51 with fields "00", "00", "01" and then the row count Rows. The count is
        /// written by ToString as uppercase hex without padding before FixedAndAddStingLength takes
        /// it.
        /// </summary>
        public bool BuildHartWriteInfo_51(ref string NewCommand, int Rows, bool CompleteCommand)
        {
            bool MyResult = false;
            string MyCommandStart = '\u001E' + "00";
            string MySeparator = Convert.ToString('\u001E');
            MyResult = true;

            NewCommand = "51" + MyCommandStart;


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Transaction number";
                MyResult = false;
                return MyResult;
            }


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Device variable code";
                MyResult = false;
                return MyResult;
            }


            try
            {
                // The third field is always "01".
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("01"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Activate Table";
                MyResult = false;
                return MyResult;
            }



            try
            {
                // Rows.ToString("X") gives uppercase hex: 20 gives "14", 255 gives "FF" and 256
                // gives "100".
                FixedAndAddStingLength(ref NewCommand, MySeparator, Rows.ToString("X"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Activate Table";
                MyResult = false;
                return MyResult;
            }


            // Framing follows the same order as the other builders: checksum over the bare text,
            // then STX, ETX, checksum and tab.
            if (CompleteCommand == true)
            {
                _newCommandString = NewCommand;
                Checksum mychksum = new Checksum(NewCommand);
                _newCommandString = '\u0002' + _newCommandString;
                _newCommandString += '\u0003' + mychksum.AsciiCheckSum;
                _newCommandString += '\t';
                NewCommand = _newCommandString;
            }


            return true;
        }

        /// <summary>
        /// Builds command 52, which asks for RowsToRead table rows starting at StartIndex. The
        /// fields are "00", "00", the start index and the row count, both written as uppercase hex
        /// from a byte, so each is at most "FF".
        /// </summary>
        public bool BuildHartReadTabel_52(ref string NewCommand, bool CompleteCommand ,ref CustomTabel Tabel , byte RowsToRead, byte StartIndex)
        {
            
            bool MyResult = false;
            string MyCommandStart = ",00";
            string MySeparator = ",";

            // As in the other builders, the record separator sets both the command start and the
            // field separator.
            MyCommandStart = '\u001E' + "00";
            MySeparator = Convert.ToString('\u001E');
            MyResult = true;

            NewCommand = "52" + MyCommandStart;


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Transaction number";
                MyResult = false;
                return MyResult;
            }


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Device variable code";
                MyResult = false;
                return MyResult;
            }


            try
            {
                // StartIndex 16 becomes "10". Being a byte, the value gives one or two hex digits.
                FixedAndAddStingLength(ref NewCommand, MySeparator, StartIndex.ToString("X"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error start index";
                MyResult = false;
                return MyResult;
            }

            try
            {
                // The row count follows the start index; a RowsToRead of 0 is still sent as "0".
                FixedAndAddStingLength(ref NewCommand, MySeparator, RowsToRead.ToString("X"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Number of rows";
                MyResult = false;
                return MyResult;
            }


            if (CompleteCommand == true)
            {
                _newCommandString = NewCommand;
                Checksum mychksum = new Checksum(NewCommand);
                _newCommandString = '\u0002' + _newCommandString;
                _newCommandString += '\u0003' + mychksum.AsciiCheckSum;
                _newCommandString += '\t';
                NewCommand = _newCommandString;
            }


            return true;
        }

        /// <summary>
        /// Builds command 53, which sends NumberOfRows value pairs from MainCustomTabel starting at
        /// StartIndex. The header holds "00", "00", the start index, the row count, the table's
        /// total row count, unit class "00" with HartRawUnitCode, and unit class "00" with
        /// HartOutputUnitCode, all in hex. A raw float and a scaled float for each row follow.
        /// </summary>
        public bool BuildHartWriteTabel_53(ref string NewCommand, bool CompleteCommand, SC1504 my530 , byte StartIndex, byte NumberOfRows)
        {
            
            bool MyResult = false;
            string MyCommandStart = ",00";
            string MySeparator = ",";

            MyCommandStart = '\u001E' + "00";
            MySeparator = Convert.ToString('\u001E');
            MyResult = true;

            NewCommand = "53" + MyCommandStart;


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Transaction number";
                MyResult = false;
                return MyResult;
            }


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Device variable code";
                MyResult = false;
                return MyResult;
            }


            try
            {
                // StartIndex is uppercase hex, while the two counts after it use lowercase "x": 26
                // rows give "1a".
                FixedAndAddStingLength(ref NewCommand, MySeparator, StartIndex.ToString("X"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Starting index";
                MyResult = false;
                return MyResult;
            }

            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, NumberOfRows.ToString("x"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Number of entries";
                MyResult = false;
                return MyResult;
            }


            try
            {
                // This field is the table's whole row count, not NumberOfRows. The cast to byte
                // keeps the low eight bits, so a table of 300 rows is sent as 44 ("2c").
                byte BytesToWrite = (byte)my530.MainCustomTabel.MyCustomTabel.Rows.Count;
                
                FixedAndAddStingLength(ref NewCommand, MySeparator, BytesToWrite.ToString("x"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Number of entries";
                MyResult = false;
                return MyResult;
            }

            try
            {
                // Each unit class field is fixed at "00", and its unit code follows it.
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);
           
            }
            catch (Exception)
            {

                NewCommand = "Error Raw Value Unit Class";
                MyResult = false;
                return MyResult;
            }

            try
            {
                // The unit codes are written as uppercase hex from their stored values.
                // HartRawUnitCode also decides below whether raw values are scaled.
                FixedAndAddStingLength(ref NewCommand, MySeparator, my530.HartRawUnitCode.ToString("X"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Raw Value Unit Code";
                MyResult = false;
                return MyResult;
            }

            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, ("00"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Adjusted Value Unit Class";
                MyResult = false;
                return MyResult;
            }


            try
            {
                FixedAndAddStingLength(ref NewCommand, MySeparator, my530.HartOutputUnitCode.ToString("X"), ByteStringLenth);

            }
            catch (Exception)
            {

                NewCommand = "Error Adjusted Value Unit Code";
                MyResult = false;
                return MyResult;
            }


            int InvalidIndexCount = my530.MainCustomTabel.ActualRows;

            int Index = StartIndex;
            DataRow myRow = null;


            int IndexToStop = 0;


            // Both branches give StartIndex + NumberOfRows as the end, since StartIndex is 0 in
            // the first. StartIndex 10 with 5 rows covers rows 10 to 14.
            if (StartIndex == 0)
                IndexToStop = NumberOfRows;
            else
                IndexToStop = StartIndex + NumberOfRows;

            // A row that fails to read shows a message box, and the build stops and returns
            // false with an error text in NewCommand.
            for (int i = StartIndex; i < IndexToStop; i++)
            {

                try
                {
                    // Index moves in step with i, so Rows[Index] is row i. A row past the table's
                    // end throws and ends in the catch.
                    myRow = my530.MainCustomTabel.MyCustomTabel.Rows[Index];

                    // Column 0 holds the raw value and column 1 the scaled value. Convert.ToSingle
                    // throws on a DBNull or non-numeric cell, which also ends in the catch.
                    float RawValue = Convert.ToSingle(myRow[0]);
                    float ScaledValue = Convert.ToSingle(myRow[1]);

                    // With raw unit code 58 the raw value is divided by 1000 before sending, so
                    // 2000 becomes 2.0. The scaled value is never divided.
                    if (my530.HartRawUnitCode == 58) //mV/V
                    {
                        RawValue = RawValue / 1000f;
                   
                    }
             

                    // The raw value is appended first and the scaled value second, each by
                    // FloatToString with the separator, so raw and scaled values alternate in the
                    // output.
                    FloatToString(ref NewCommand, MySeparator, RawValue);
                    FloatToString(ref NewCommand, MySeparator, ScaledValue);


                    Index++;

                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Error in data tabel");
                    NewCommand = "Error in data tabel";
                    MyResult = false;
                    return MyResult;
                }


            }

            // When framed, the checksum covers the whole header and all the value pairs written
            // above.
            if (CompleteCommand == true)
            {
                _newCommandString = NewCommand;
                Checksum mychksum = new Checksum(NewCommand);
                _newCommandString = '\u0002' + _newCommandString;
                _newCommandString += '\u0003' + mychksum.AsciiCheckSum;
                _newCommandString += '\t';
                NewCommand = _newCommandString;
            }


            return true;
        }
        #endregion
        #endregion
    }
}
