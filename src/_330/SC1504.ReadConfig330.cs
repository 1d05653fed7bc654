/*
 * Turns device answer frames into property values on an SC1504 instance. One method reads the full
 * configuration and identity record from the command 41 answer, and the other reads loop voltage,
 * device temperature and unlock status from the command 01 answer. Both strip the leading start
 * character and the last four characters, split the rest on Checksum.NewcharSeparators, and read
 * payload fields from index 4 onward. Each field is converted in its own try block, so the first
 * failure writes a field-specific text to _ErrorInformation and returns false. Properties assigned
 * before that failure keep their new values. On success _ErrorInformation becomes "Ok" and true is
 * returned.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace MineTra._330
{
    public partial class SC1504
    {
        /// <summary>
        /// The split frame must hold at least 65 entries: header indices 0 to 3 plus payload up to
        /// offset+60, which is index 64. A shorter array passes the ten-field check but stops at
        /// the first index that is out of range and reports that field's error text. Fields in the
        /// first half and the counters at the end are hex, while offsets +41 to +46 are parsed as
        /// decimal.
        /// </summary>
        public static bool UpDateFromReadUserCommand_41_330(string InParameter, SC1504 MyTransmitter)
        {
            string data = InParameter;
            int length;
            int stxIndex;
            try
            {
                length = data.Length;
                // If the start character is absent, IndexOf returns -1 and the Remove below
                // throws, which makes the method return false.
                stxIndex = data.IndexOf(Convert.ToChar(Checksum.STX));
                // The last four characters are removed before the start character. Because this
                // cuts only from the end, stxIndex, which was taken from the unmodified string,
                // still points at the same character as long as that character lies before the
                // trailer. Input shorter than four characters throws here.
                data = data.Remove(length - 4, 4);
                data = data.Remove(stxIndex, 1);
            }
            catch (Exception)
            {
                // A malformed frame returns false without touching _ErrorInformation, so that
                // property keeps whatever text it held before.
                return false;
            }

            // Split keeps empty entries between adjacent separators, so every position stays
            // aligned with the frame layout even when a field is blank.
            string[] fields = data.Split(Checksum.NewcharSeparators);

            uint offset;

            // Indices 0 to 3 are header fields that this method does not read. Payload item n sits
            // at fields[4 + n], so Tag, at offset+1, is fields[5].
            offset = 4;

            try
            {
                Convert.ToUInt32((fields.Count()));
                Convert.ToUInt32(fields.GetLength(0));
                // Fewer than ten entries is treated as an outdated firmware answer. Any exception
                // thrown inside this block is swallowed by the empty catch, and parsing then
                // continues.
                if (fields.Count() >= 10) { }
                else
                {
                    MyTransmitter._ErrorInformation = "Please update this transmitters firmware";
                    return false;
                }
            }
            catch (Exception)
            {
            }

            // The outer catch sets a general command 41 message for any exception that leaves the
            // per-field blocks below.
            try
            {
                try
                {
                    // The value is parsed as a signed 32-bit hex number and then reinterpreted as
                    // unsigned. For example, "FFFFFFFF" gives -1, which becomes 4294967295.
                    MyTransmitter.ConfigurationCounter = Convert.ToUInt32((uint)Convert.ToInt32(fields[Convert.ToInt32(offset)], 16));
                }
                catch (Exception)
                {
                    MyTransmitter._ErrorInformation = "Error / ConfigurationCounter";
                    return false;
                }

                // String fields such as Tag, Message, Descriptor, ConfigUserSign and ConfigDate
                // are stored exactly as received, with no trimming or format check.
                try { MyTransmitter.Tag = fields[Convert.ToInt32(offset + 1)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Tag"; return false; }

                try { MyTransmitter.Message = fields[Convert.ToInt32(offset + 2)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / message"; return false; }

                try { MyTransmitter.Descriptor = fields[Convert.ToInt32(offset + 3)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / descriptor"; return false; }

                try { MyTransmitter.ConfigUserSign = fields[Convert.ToInt32(offset + 4)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ConfigUserSign"; return false; }

                try { MyTransmitter.ConfigDate = fields[Convert.ToInt32(offset + 5)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ConfigDate"; return false; }

                // A hex byte accepts at most two significant digits. For example, "1F" gives 31,
                // while "100" overflows and returns false with the "Error / Unit" text.
                try { MyTransmitter.Unit = Convert.ToByte(fields[Convert.ToInt32(offset + 6)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Unit"; return false; }

                try { MyTransmitter.SensorType = Convert.ToByte(fields[Convert.ToInt32(offset + 7)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorType"; return false; }

                // The span is a signed 32-bit hex value, so a reading below zero arrives in two's
                // complement. For example, "FFFFFFF6" gives -10.
                try { MyTransmitter.SpanHi = Convert.ToInt32(fields[Convert.ToInt32(offset + 8)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpanHi"; return false; }

                try { MyTransmitter.SpanLo = Convert.ToInt32(fields[Convert.ToInt32(offset + 9)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpanLo"; return false; }

                // The value is parsed as a signed 16-bit hex number and then cast to ushort. For
                // example, "FFFF" gives -1, which is stored as 65535. More than four significant
                // hex digits throws, which reports this field.
                try { MyTransmitter.CLSpanHi = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 10)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CLSpanHi"; return false; }

                // Unlike CLSpanHi, this field is first parsed as an unsigned 32-bit value, so it
                // accepts up to eight hex digits before being narrowed to ushort.
                try { MyTransmitter.CLSpanLo = Convert.ToUInt16((ushort)Convert.ToUInt32(fields[Convert.ToInt32(offset + 11)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CLSpanLo"; return false; }

                try { MyTransmitter.SensorCorrectionSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 12)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionSwitch"; return false; }

                try { MyTransmitter.SensorCorrectionHiReferenceValue = Convert.ToInt32(fields[Convert.ToInt32(offset + 13)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiReferenceValue"; return false; }

                try { MyTransmitter.SensorCorrectionHiMeasuredValue = Convert.ToInt32(fields[Convert.ToInt32(offset + 14)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionHiMeasuredValue"; return false; }

                try { MyTransmitter.SensorSCSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 15)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorSCSwitch"; return false; }

                // The remaining 16-bit values (SC, break, transmitter error, low isolation, spike
                // filter and CJC offset) follow the same Int16-then-ushort pattern as CLSpanHi.
                try { MyTransmitter.SensorSCValue = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 16)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorSCValue"; return false; }

                try { MyTransmitter.SensorBreakSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 17)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorBreakSwitch"; return false; }

                try { MyTransmitter.SensorBreakValue = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 18)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorBreakValue"; return false; }

                try { MyTransmitter.TransmitterErrorSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 19)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / TransmitterErrorSwitch"; return false; }

                try { MyTransmitter.TransmitterErrorValue = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 20)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / TransmitterErrorValue"; return false; }

                try { MyTransmitter.SensorLowIsolationSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 21)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorLowIsolationSwitch"; return false; }

                try { MyTransmitter.SensorLowIsolationValue = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 22)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorLowIsolationValue"; return false; }

                try { MyTransmitter.MainFilter = Convert.ToByte(fields[Convert.ToInt32(offset + 23)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / MainFilter"; return false; }

                try { MyTransmitter.SpikeFilterSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 24)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpikeFilterSwitch"; return false; }

                try { MyTransmitter.SpikeFilterValue = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 25)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SpikeFilterValue"; return false; }

                // The loop resistance is written to the backing field _RTD_2wireLoopResistance
                // rather than through a property, and is parsed as unsigned 32-bit hex.
                try { MyTransmitter._RTD_2wireLoopResistance = Convert.ToUInt32(fields[Convert.ToInt32(offset + 26)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / RTD_2wireLoopResistance"; return false; }

                try { MyTransmitter.CJCSelectType = Convert.ToByte(fields[Convert.ToInt32(offset + 27)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CJCSelectType"; return false; }

                try { MyTransmitter.CJCFixedValue = Convert.ToUInt32(fields[Convert.ToInt32(offset + 28)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CJCFixedValue"; return false; }

                // CJCOffsetValue goes through a signed 16-bit parse, while CJCFixedValue above is
                // unsigned 32-bit. A negative offset such as "FFFE" is therefore stored as 65534.
                try { MyTransmitter.CJCOffsetValue = Convert.ToUInt16((ushort)Convert.ToInt16(fields[Convert.ToInt32(offset + 29)], 16)); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CJCOffsetValue"; return false; }

                // The Lo reference and measured pair is read here, after the CJC fields, rather
                // than next to the Hi pair at offset+13 and offset+14. The order of the reads
                // follows the order of the fields in the frame.
                try { MyTransmitter.SensorCorrectionLoReferenceValue = Convert.ToInt32(fields[Convert.ToInt32(offset + 30)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionLLoReferenceValue"; return false; }

                try { MyTransmitter.SensorCorrectionLoMeasuredValue = Convert.ToInt32(fields[Convert.ToInt32(offset + 31)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SensorCorrectionLoMeasuredValue"; return false; }

                try { MyTransmitter.PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(fields[Convert.ToInt32(offset + 32)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / PtXResistanceZeroDegreeCelsius"; return false; }

                try { MyTransmitter.CVD_type = Convert.ToByte(fields[Convert.ToInt32(offset + 33)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_type"; return false; }

                try
                {
                    // Each CVD coefficient string is handed to MyStringToSingel, and any exception
                    // that call raises is reported under the coefficient's own name.
                    string cvdA = fields[Convert.ToInt32(offset + 34)];
                    MyTransmitter.CVD_A = MyStringToSingel(cvdA);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_A"; return false; }

                try
                {
                    string cvdB = fields[Convert.ToInt32(offset + 35)];
                    MyTransmitter.CVD_B = MyStringToSingel(cvdB);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_B"; return false; }

                try
                {
                    string cvdC = fields[Convert.ToInt32(offset + 36)];
                    MyTransmitter.CVD_C = MyStringToSingel(cvdC);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_C"; return false; }

                try
                {
                    string cvdR0 = fields[Convert.ToInt32(offset + 37)];
                    MyTransmitter.CVD_R0 = MyStringToSingel(cvdR0);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_R0"; return false; }

                try
                {
                    string cvdAlpha = fields[Convert.ToInt32(offset + 38)];
                    MyTransmitter.CVD_alpha = MyStringToSingel(cvdAlpha);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_alpha"; return false; }

                try
                {
                    string cvdBeta = fields[Convert.ToInt32(offset + 39)];
                    MyTransmitter.CVD_beta = MyStringToSingel(cvdBeta);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_beta"; return false; }

                try
                {
                    string cvdDelta = fields[Convert.ToInt32(offset + 40)];
                    MyTransmitter.CVD_delta = MyStringToSingel(cvdDelta);
                }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / CVD_delta"; return false; }

                // No base argument is given, so these values are parsed as decimal text. For
                // example, "10" gives 10, but "0A" throws.
                try { MyTransmitter.EngineeringUnit = Convert.ToByte(fields[Convert.ToInt32(offset + 41)]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / EngineeringUnit"; return false; }

                try { MyTransmitter.LedMode = Convert.ToByte(fields[Convert.ToInt32(offset + 42)]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Led mode"; return false; }

                try { MyTransmitter.HighNoiceEnviroment = Convert.ToByte(fields[Convert.ToInt32(offset + 43)]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / High noice enviroment"; return false; }

                try { MyTransmitter.CustomAlarmSwitch = Convert.ToByte(fields[Convert.ToInt32(offset + 44)]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error /Custom alarm switch"; return false; }

                // The alarm limits are signed 16-bit decimal values, so a leading minus sign is
                // accepted, within the range -32768 to 32767.
                try { MyTransmitter.CustomAlarmHigh = Convert.ToInt16(fields[Convert.ToInt32(offset + 45)]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Custom alarm high"; return false; }

                try { MyTransmitter.CustomAlarmLow = Convert.ToInt16(fields[Convert.ToInt32(offset + 46)]); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Custom alarm low"; return false; }


                // The indices jump from offset+46 to offset+51, so payload items 47 to 50 are not
                // read. ProductID comes from fields[55].
                try { MyTransmitter.ProductID = fields[Convert.ToInt32(offset + 51)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / ProductID"; return false; }

                try { MyTransmitter.HWVersion = fields[Convert.ToInt32(offset + 52)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / HWVersion"; return false; }

                try { MyTransmitter.SNBatch = fields[Convert.ToInt32(offset + 53)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / SNBatch"; return false; }

                try { MyTransmitter.PONumber = fields[Convert.ToInt32(offset + 54)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / VONumber"; return false; }

                try { MyTransmitter.Firmware = fields[Convert.ToInt32(offset + 55)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / Firmware"; return false; }

                try { MyTransmitter.APIVersion = fields[Convert.ToInt32(offset + 56)]; }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / APIVersion"; return false; }

                // The trailing counters return to hex parsing. RuntimeCounter and both ambient
                // temperature extremes are unsigned 32-bit, so "FFFFFFFF" gives 4294967295.
                try { MyTransmitter.RuntimeCounter = Convert.ToUInt32(fields[Convert.ToInt32(offset + 57)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / RuntimeCounter"; return false; }

                try { MyTransmitter.AmbientTemperaturMax = Convert.ToUInt32(fields[Convert.ToInt32(offset + 58)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMax"; return false; }

                try { MyTransmitter.AmbientTemperaturMin = Convert.ToUInt32(fields[Convert.ToInt32(offset + 59)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / AmbientTemperaturMin"; return false; }

                // This is the highest index read, fields[64], which sets the minimum entry count
                // the frame must produce.
                try { MyTransmitter.MaxVoltageLoop = Convert.ToByte(fields[Convert.ToInt32(offset + 60)], 16); }
                catch (Exception) { MyTransmitter._ErrorInformation = "Error / MaxVoltageLoop"; return false; }

            }
            catch (Exception)
            {
                MyTransmitter._ErrorInformation = "Error In UpDateFromCommand_41 ";
                return false;
            }
            // "Ok" is written only after every field has parsed, so a caller can tell complete
            // success from a partial update by this text or by the return value.
            MyTransmitter._ErrorInformation = "Ok";
            return true;
        }

        /// <summary>
        /// Parses the answer to command 01 (device status), the same frame as the 41 answer:
        /// payload field 0 loop voltage in mV, 1 device temperature in K, 2 unlock status
        /// (0 open, 1 RS232 password, 2 HART), all hex. Used by the 330, 330 G2, 530 and 1601.
        /// </summary>
        public static bool UpDateFromReadGeneric_01(string InParameter, SC1504 MyTransmitter)
        {
            string function = "";
            string message = "";
            // The || short-circuits, so CheckAnswer is never called for null or empty input. In
            // that case function and message stay empty and the stored text is "Error / Status"
            // followed by two spaces.
            if (string.IsNullOrEmpty(InParameter) || !MyTransmitter.CheckAnswer(InParameter, ref function, ref message))
            {
                MyTransmitter._ErrorInformation = "Error / Status " + function + " " + message;
                return false;
            }
            // Substring(1, Length - 5) drops the first character and the last four. For example, a
            // 30-character answer leaves 25 characters starting at index 1. Unlike the command 41
            // parser, this assumes the start character is at index 0.
            string[] fields = InParameter.Substring(1, InParameter.Length - 5).Split(Checksum.NewcharSeparators);
            // The same offset of 4 as in the command 41 parser skips the header fields, so loop
            // voltage is fields[4].
            const int offset = 4;

            // For example, a hex field of "2EE0" gives a loop voltage of 12000.
            try { MyTransmitter.LoopVoltage = Convert.ToUInt32(fields[offset], 16); }
            catch (Exception) { MyTransmitter._ErrorInformation = "Error / LoopVoltage"; return false; }

            // The temperature is parsed as a signed 32-bit hex value, so an eight-digit value with
            // the top bit set gives a negative number.
            try { MyTransmitter.DeviceTemperature = Convert.ToInt32(fields[offset + 1], 16); }
            catch (Exception) { MyTransmitter._ErrorInformation = "Error / DeviceTemperature"; return false; }

            try { MyTransmitter.UnLockStatus = Convert.ToByte(fields[offset + 2], 16); }
            catch (Exception) { MyTransmitter._ErrorInformation = "Error / UnLockStatus"; return false; }

            // The success text is written only after all three fields have parsed. An earlier
            // failure leaves LoopVoltage, and possibly DeviceTemperature, already updated.
            MyTransmitter._ErrorInformation = "Ok";
            return true;
        }
    }
}
