/*
 * Builds text command strings for a device protocol. Each public method starts with a
 * two-character command code and adds a body, then frames the result when CompleteCommand is true.
 * A framed command is STX (0x02), the body, ETX (0x03), an ASCII checksum of the body, and a tab
 * (0x09). BuilWriteUserConfig_530 reads many configuration fields of this SC1504 instance in a
 * fixed order and turns each into hex or decimal text of a set width. That order is the layout the
 * device receives. The result comes back through the ref string, and the bool says whether that
 * string is a command or an error message. Every framed result is also stored in the shared
 * _newCommandString field.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MineTra._330
{
    public partial class SC1504
    {
        #region "New Command Writer"

        /// <summary>
        /// Serialises the whole user configuration into one command with code "40". Each field is
        /// converted and appended in a fixed order, and that order is the wire layout, so
        /// inserting, removing or moving a block shifts every later field. The first conversion
        /// failure replaces NewCommand with an error message naming that field and returns false at
        /// once. Callers must therefore check the return value before sending NewCommand. When
        /// CompleteCommand is false, the unframed body is returned so it can be inspected or framed
        /// elsewhere.
        /// </summary>
        public bool BuilWriteUserConfig_530(ref string NewCommand, bool CompleteCommand)
        {
            bool blnresult = false;
            int i = 1;

            string Assynum = "";

            Assynum = "00";  //(should be the Assyn num but every test we did had no assy num)
            blnresult = true;
            // The header ends with a separator, so the unit field below is appended with no
            // separator of its own. Every field after it adds a separator in front of its text.
            NewCommand = "40" + Checksum.NewcharSeparators + Assynum + Checksum.NewcharSeparators;
            string strtemp;

            //' Unit                 1x
            try
            {
                // The "1x", "2x" and "4x" notes give byte counts, and each byte takes two hex
                // characters, so the width passed to FixedStingLength is twice the count. For
                // example, _unit = 10 gives "A", which is then brought to width 2.
                strtemp = _unit.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += strtemp;
                i = 1;
            }
            catch (Exception ex)
            {
                // This catch pattern repeats for every field. The partly built command is thrown
                // away and replaced by a message, so a caller that ignores the false return would
                // send plain text instead of a command.
                NewCommand = "Error convert unit";
                blnresult = false;
                return blnresult;
            }

            //' Sensortype           1x
            try
            {
                strtemp = _sensorType.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert sensor type";
                blnresult = false;
                return blnresult;
            }


            //' Spann Hi              1x
            try
            {
                // Span values take four bytes, so they are brought to 8 hex characters. A span of
                // 1000 gives "3E8" before it is set to that width.
                strtemp = _spanHi.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Spann Hi";
                blnresult = false;
                return blnresult;
            }

            //' Spann Lo              1x
            try
            {
                strtemp = _spanLo.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Spann Low";
                blnresult = false;
                return blnresult;
            }

            //  Current loop Hi        2x
            try
            {
                // The current loop limits take two bytes, so they are brought to 4 hex characters.
                strtemp = _CLSpanHi.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Current loop Hi";
                blnresult = false;
                return blnresult;
            }


            //  Current loop Low       2x
            try
            {
                strtemp = _CLSpanLo.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Current loop Low";
                blnresult = false;
                return blnresult;
            }

            //  Sensor correction switch   1x    ' new parameter

            try
            {
                // Switch fields such as this one take a single byte (width 2). Each one is
                // followed, where it has a value, by its two-byte or four-byte value field.
                strtemp = _sensorCorrectionSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorCorrectionSwitch";
                blnresult = false;
                return blnresult;
            }

            //  Sensor correction rev2 4x  ' Change for rev2 sensor correction
            try
            {
                // The high reference and high measured values come here, but the low pair comes
                // much later, after the CJC offset. The device reads these fields by position, so
                // the pairs cannot be grouped together without breaking the layout.
                strtemp = _sensorCorrectionHiReferenceValue.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorCorrectionHiReferenceValue";
                blnresult = false;
                return blnresult;
            }

            //  Sensor correction rev2 4x
            try
            {
                strtemp = _sensorCorrectionHiMeasuredValue.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorCorrectionHiMeasuredValue";
                blnresult = false;
                return blnresult;
            }

            //  Short circuit switch   1x
            try
            {
                // The short circuit, broken sensor, transmitter error and low isolation blocks
                // each send a one-byte switch followed by a two-byte value, in that order.
                strtemp = _sensorSCSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorSCSwitch";
                blnresult = false;
                return blnresult;
            }

            //  SC Value               2x
            try
            {
                strtemp = _sensorSCValue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorSCValue";
                blnresult = false;
                return blnresult;
            }


            //  Broken sensor switch   1x
            try
            {
                strtemp = _sensorBreakSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorBreakSwitch";
                blnresult = false;
                return blnresult;
            }

            //  Broken sensor value    2x
            try
            {
                strtemp = _sensorBreakValue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorBreakValue";
                blnresult = false;
                return blnresult;
            }


            //  Transmitter error switch 1x
            try
            {
                strtemp = _transmitterErrorSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert TransmitterErrorSwitch";
                blnresult = false;
                return blnresult;
            }

            //  Transmitter error value 2x
            try
            {
                strtemp = _transmitterErrorValue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert TransmitterErrorValue";
                blnresult = false;
                return blnresult;
            }

            //  Sensor low isolation switch 1x
            try
            {
                strtemp = _sensorLowIsolationSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorLowIsolationSwitch";
                blnresult = false;
                return blnresult;
            }

            //  Sensor low isolation value 2x
            try
            {
                strtemp = _sensorLowIsolationValue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorLowIsolationValue";
                blnresult = false;
                return blnresult;
            }


            //  Main Filter 50/60HZ 1x
            try
            {
                // The filter settings follow the error blocks: the mains filter byte, the spike
                // filter switch byte, then the two-byte spike filter value.
                strtemp = _mainFilter.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert MainFilter";
                blnresult = false;
                return blnresult;
            }

            //  SpikeFilter switch     1x
            try
            {
                strtemp = _spikeFilterSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SpikeFilterSwitch";
                blnresult = false;
                return blnresult;
            }

            //  SpikeFilter Value      2x
            try
            {
                strtemp = _spikeFilterValue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SpikeFilterValue";
                blnresult = false;
                return blnresult;
            }



            //  RTD Loop resistance    4x
            try
            {
                // The loop resistance takes four bytes (8 hex characters), the same width as the
                // span fields.
                strtemp = _RTD_2wireLoopResistance.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert RTD_2wireLoopResistance";
                blnresult = false;
                return blnresult;
            }

            //  CJC select type        1x
            try
            {
                // The cold-junction group is a one-byte type, a four-byte fixed value and a
                // two-byte offset, in that order.
                strtemp = _CJCSelectType.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert CJCSelectType";
                blnresult = false;
                return blnresult;
            }


            //  CJC Fixed value        4x
            try
            {
                strtemp = _CJCFixedValue.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert CJCFixedValue";
                blnresult = false;
                return blnresult;
            }

            //  CJC Offset value       2x
            try
            {
                strtemp = _CJCOffsetValue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert CJCOffsetValue";
                blnresult = false;
                return blnresult;
            }

            //  Sensor correction lower value 4x
            try
            {
                // This is the low reference and low measured pair, which matches the high pair
                // sent earlier.
                strtemp = _sensorCorrectionLoReferenceValue.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorCorrectionLoReferenceValue";
                blnresult = false;
                return blnresult;
            }

            //  Sensor correction lower value 4x
            try
            {
                strtemp = _sensorCorrectionLoMeasuredValue.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert SensorCorrectionLoMeasuredValue";
                blnresult = false;
                return blnresult;
            }


            //  PtxResistance zero deg 4x
            try
            {
                // The resistance at zero degrees is hex text of width 8, like the other four-byte
                // integer fields. The CVD coefficients below are encoded differently.
                strtemp = _PtXResistanceZeroDegreeCelsius.ToString("X");
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert PtXResistanceZeroDegreeCelsius";
                blnresult = false;
                return blnresult;
            }

            //  CVD Type               1x

            try
            {
                // Unlike its neighbours, this field is neither hex-formatted nor width-fixed. Any
                // comma, which some cultures write in decimal numbers, becomes a dot, and
                // surrounding blanks are trimmed, so the text length depends on the value.
                strtemp = _CVD_type.ToString();
                strtemp = strtemp.Replace(",", ".").Trim();
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert CVD_type";
                blnresult = false;
                return blnresult;
            }


            //  CVD A                  4x
            float buff = _CVD_A;
            // The float is split into its four IEEE 754 bytes in the machine's byte order, which
            // BitConverter.IsLittleEndian reports. On a little-endian machine, 1.0f gives bytes 0,
            // 0, 128, 63, and Build4DecimalBytestring receives them lowest index first.
            byte[] buffbytes = BitConverter.GetBytes(buff);
            string buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);

            // Here an empty string, not an exception, signals failure. These CVD blocks have no
            // try/catch, so an exception raised inside Build4DecimalBytestring reaches the caller
            // instead of becoming an error message.
            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_A";
                blnresult = false;
                return blnresult;
            }

            //  CVD B                  4x
            buff = _CVD_B;
            buffbytes = BitConverter.GetBytes(buff);
            buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);
            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_B";
                blnresult = false;
                return blnresult;
            }

            //  CVD C                  4x
            buff = _CVD_C;
            buffbytes = BitConverter.GetBytes(buff);
            buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);

            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_C";
                blnresult = false;
                return blnresult;
            }

            //  CVD R0 at 0°         4x
            buff = _CVD_R0;
            buffbytes = BitConverter.GetBytes(buff);
            buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);

            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_R0";
                blnresult = false;
                return blnresult;
            }


            //  CVD Alpha              4x
            buff = _CVD_alpha;
            buffbytes = BitConverter.GetBytes(buff);
            buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);

            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_alpha";
                blnresult = false;
                return blnresult;
            }

            //  CVD Beta               4x

            buff = _CVD_beta;
            buffbytes = BitConverter.GetBytes(buff);
            buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);

            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_beta";
                blnresult = false;
                return blnresult;
            }

            //  CVD Delta              4x

            buff = _CVD_delta;
            buffbytes = BitConverter.GetBytes(buff);
            buffstring = Build4DecimalBytestring(buffbytes[0], buffbytes[1], buffbytes[2], buffbytes[3]);

            if (buffstring != "")
            {
                NewCommand += Checksum.NewcharSeparators + buffstring;
                i += 1;
            }
            else
            {
                NewCommand = "Error convert CVD_delta";
                blnresult = false;
                return blnresult;
            }



            //  Engineering unit       1x
            try
            {
                // This uses plain ToString() instead of the "X" hex format used by most fields, so
                // for a numeric value the text is decimal before it is brought to width 2. The LED
                // mode and noise fields below do the same.
                strtemp = _engineeringUnit.ToString();
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Engineering unit";
                blnresult = false;
                return blnresult;
            }


            //  LED mode               1x
            try
            {
                strtemp = _led_mode.ToString();
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Led mode";
                blnresult = false;
                return blnresult;
            }

            //  High Noice enviroment  1x
            try
            {
                strtemp = _HighNoiceEnviroment.ToString();
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert High Noice Enviroment";
                blnresult = false;
                return blnresult;
            }

            //' Custom alarm switch  1x
            try
            {
                // The custom alarm block returns to hex: a one-byte switch followed by two-byte
                // high and low limits.
                strtemp = _CustomAlarmSwitch.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Custom alarm switch";
                blnresult = false;
                return blnresult;
            }


            //' Custom alarm high   2x
            try
            {
                strtemp = _CustomAlarmHigh.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Custom alarm high";
                blnresult = false;
                return blnresult;
            }


            //' Custom alarm low    2x
            try
            {
                strtemp = _CustomAlarmLow.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Custom alarm Low";
                blnresult = false;
                return blnresult;
            }

            //  Space 1              1x
            //  Reserved byte + Hart fixed current
            try
            {
                strtemp = "00";
                // _HartMultidropmode fills this one-byte spare slot as two hex characters.
                strtemp = _HartMultidropmode.ToString("X");
                FixedStingLength(ref strtemp, 2);

                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Spare 1/Hart fixed current";
                blnresult = false;
                return blnresult;
            }

            //   Space 2                4x   ' 4 Bytes reserved
            //   Hart address + Reserved
            try
            {
                strtemp = "00000000";
                // The HART bus address is written here at width 8. The same HartBusAddress value
                // is written again further down at width 4, in the bus address field.
                ushort bytevalue =   HartBusAddress;
                strtemp = bytevalue.ToString("X");
                FixedStingLength(ref strtemp, 8);

                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Spare 2 / Hart address";
                blnresult = false;
                return blnresult;
            }




            //  Reserved               4  bytes    ' 4 Bytes reserved
            try
            {
                // This reserved slot always carries eight zero characters and does not depend on
                // any setting.
                strtemp = "00000000";
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Spare 3";
                blnresult = false;
                return blnresult;
            }



            //  Reserved allocated for future use
            try
            {
                // A fixed 16-character literal fills the reserved block. It does not depend on any
                // setting, so every write sends the same text here.
                strtemp = "1234567890123456";
                FixedStingLength(ref strtemp, 16);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Spare 4";
                blnresult = false;
                return blnresult;
            }




            //' Sensortype CH2 used for T4W  1x
            try
            {
                // This field is appended with no separator in front, so its two hex characters
                // follow the filler text directly. The output-inverted byte below is also appended
                // with no separator.
                strtemp = _sensorType_ch2.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error Sensortype ch2";
                blnresult = false;
                return blnresult;
            }

            //' Output inverted 
            try
            {
                strtemp = _OutputInverted.ToString("X");
                FixedStingLength(ref strtemp, 2);
                NewCommand += strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error Output inverted";
                blnresult = false;
                return blnresult;
            }



            //  Bus Address            2x   ' HART Bus Address
            try
            {

                // The ushort address is converted to hex and brought to width 4. For example,
                // address 5 gives "5" before it is set to that width.
                ushort bytevalue = HartBusAddress;
                strtemp = bytevalue.ToString("X");
                FixedStingLength(ref strtemp, 4);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Bus address";
                blnresult = false;
                return blnresult;
            }
            //  Bus Address extension  4x   ' HART Bus Address
            try
            {
                // The address extension is always the single character "0" brought to width 8.
                strtemp = "0";
                FixedStingLength(ref strtemp, 8);
                NewCommand += Checksum.NewcharSeparators + strtemp;
                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Final Assembly Number";
                blnresult = false;
                return blnresult;
            }

            //  16 chars    Longtag                16x   ' HART LONGTAG 
            try
            {
                // The long tag is appended as it is, with no width fixing, so the end of the
                // command is as long as the tag text. It is the last field, so its length does not
                // move any field after it.
                strtemp = _longtag.ToString();
                NewCommand += Checksum.NewcharSeparators + strtemp;

                i += 1;
            }
            catch (Exception ex)
            {
                NewCommand = "Error convert Final Assembly Number";
                blnresult = false;
                return blnresult;
            }

            // Framing is optional, so a caller can get the raw body, for example to join it with
            // other text, and frame it later.
            if (CompleteCommand)
            {

                _newCommandString = NewCommand;
                // The checksum is built from the unframed body only. STX, ETX and the tab are
                // added afterwards and are not part of what it covers.
                Checksum _newChecksum = new Checksum(NewCommand);
                // The frame is STX, body, ETX, checksum text, tab. The result replaces the shared
                // _newCommandString, so the last framed command from any builder in this class is
                // what that field holds.
                _newCommandString = '\x02' + _newCommandString + '\x03' + _newChecksum.AsciiCheckSum + '\x09';
                NewCommand = _newCommandString;

            }

            // If the code gets this far, every field converted, so the value is true.
            return blnresult;

        }

        /// <summary>
        /// Builds command "80" with a single "00" parameter. The comma is written into the literal
        /// instead of taken from Checksum.NewcharSeparators as the other builders do. No step here
        /// can fail, so the result is always true.
        /// </summary>
        public bool BuildUnlockFactory(ref string NewCommand, bool CompleteCommand)
        {
            bool blnresult = false;
            string Temp = ",00";
            blnresult = true;
            NewCommand = "Error";

            // Only this two-part body is checksummed and framed when CompleteCommand is true. It
            // is not framed otherwise.
            NewCommand = "80" + Temp;
            if (CompleteCommand)
            {

                _newCommandString = NewCommand;
                Checksum _newChecksum = new Checksum(NewCommand);
                _newCommandString = '\x02' + _newCommandString + '\x03' + _newChecksum.AsciiCheckSum + '\x09';
                NewCommand = _newCommandString;

            }

            return blnresult;

        }

        /// <summary>
        /// Builds command "06", followed by two "00" parameters, and uses
        /// Checksum.NewcharSeparators between all three parts. It always returns true, and it
        /// frames the body only when CompleteCommand is set.
        /// </summary>
        public bool BuildReadId(ref string NewCommand, bool CompleteCommand)
        {
            bool blnresult = false;
            string Temp = "00";
            blnresult = true;
            NewCommand = "Error";
            NewCommand = "06" + Checksum.NewcharSeparators + Temp + Checksum.NewcharSeparators + "00";//2 1 char

            if (CompleteCommand)
            {

                // This uses the same framing steps as the configuration writer, so the checksum
                // covers only "06", the separators and the two parameters.
                _newCommandString = NewCommand;
                Checksum _newChecksum = new Checksum(NewCommand);
                _newCommandString = '\x02' + _newCommandString + '\x03' + _newChecksum.AsciiCheckSum + '\x09';
                NewCommand = _newCommandString;

            }

            return blnresult;

        }

        /// <summary>
        /// Builds command "82" with a single "00" parameter. As in BuildUnlockFactory, the comma
        /// comes from the literal. It always returns true, and framing follows the same STX, body,
        /// ETX, checksum, tab pattern.
        /// </summary>
        public bool BuildReadFactory(ref string NewCommand, bool CompleteCommand)
        {
            bool blnresult = false;
            string Temp = ",00";
            blnresult = true;
            NewCommand = "Error";

            NewCommand = "82" + Temp;
            if (CompleteCommand)
            {

                // The framed read command overwrites _newCommandString, which replaces whatever
                // any earlier builder stored there.
                _newCommandString = NewCommand;
                Checksum _newChecksum = new Checksum(NewCommand);
                _newCommandString = '\x02' + _newCommandString + '\x03' + _newChecksum.AsciiCheckSum + '\x09';
                NewCommand = _newCommandString;

            }


            return blnresult;

        }

        #endregion
    }
}
