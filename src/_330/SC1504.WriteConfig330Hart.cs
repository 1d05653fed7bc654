/*
 * Builds the text command that writes this SC1504's user configuration, starting with "40", a
 * separator and a "00" placeholder, then appending every configuration field in a fixed order,
 * each after Checksum.NewcharSeparators. Most numeric fields are written as uppercase hex at a
 * fixed width through FixedStingLength. The float coefficients are turned into four bytes and
 * passed to Build4DecimalBytestring, and a few fields are written as plain decimal or raw text. If
 * any step fails, NewCommand is replaced by an error message and false is returned at once. When
 * CompleteCommand is true, the payload is saved in _newCommandString and framed with 0x02, 0x03, a
 * checksum and 0x09.
 */
using System;
using System.Text;

namespace MineTra._330
{
    public partial class SC1504
    {
        /// <summary>
        /// NewCommand is overwritten, not appended to, so any text the caller passed in is lost. On
        /// true it holds the payload, or the framed command when CompleteCommand is set. On false
        /// it holds only an error message naming the first field that failed, never a partial
        /// command. The regions below fix the field order, so adding, removing or moving one shifts
        /// the position of every later field in the string.
        /// </summary>
        public bool BuilWriteUserConfig_330_Hart(ref string NewCommand, bool CompleteCommand)
        {
            // Starts false, but it is set true before any work, so it only goes back to false on
            // the early-return error paths.
            bool _Successfull = false;

            // Second header value, written verbatim between two separators right after the "40"
            // code.
            string _NotYetDefinedValue = "00";

            // From here on the result stays true unless one of the conversion blocks below fails
            // and returns early.
            _Successfull = true;

            // The header already ends with a separator, so the first field (unit) is appended
            // without one, while every later field adds its own leading separator.
            NewCommand = "40" + Checksum.NewcharSeparators + _NotYetDefinedValue + Checksum.NewcharSeparators;

            #region Command MineTra_Function

            // Shared scratch string; each block assigns it fresh before use, so a value never
            // leaks from one field into the next.
            string tmpSubCommand = "";

            #region Unit

            try
            {
                // Format "X" gives uppercase hex with no prefix, so a unit of 10 becomes "A"
                // before FixedStingLength brings it to 2 characters. If the field's type does not
                // support the "X" format, ToString throws FormatException and the catch below
                // turns it into the error result.
                tmpSubCommand = _unit.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                // No separator here, because the header string built above already ends with one.
                NewCommand += tmpSubCommand;
            }
            catch (Exception)
            {
                // The partial command built so far is thrown away and replaced by this message, so
                // callers must check the return value before sending NewCommand.
                NewCommand = "Error convert unit";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Sensor type

            try
            {
                // From this field on, each value is written as a separator followed by the
                // fixed-width hex text.
                tmpSubCommand = _sensorType.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert sensor type";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Spann Hi

            try
            {
                // The span values take 8 hex characters, twice the width of the 4-character
                // current-loop fields below.
                tmpSubCommand = _spanHi.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Spann Hi";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Spann Low

            try
            {
                // Same 8-character layout as the span high value, written directly after it.
                tmpSubCommand = _spanLo.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Spann Low";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Current loop Hi

            try
            {
                // The current-loop limits are written as 4 hex characters each, for example 4000
                // becomes "FA0" and is then adjusted to width 4.
                tmpSubCommand = _CLSpanHi.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Current loop Hi";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Current loop Low

            try
            {
                // Same 4-character layout as the current-loop high value just before it.
                tmpSubCommand = _CLSpanLo.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Current loop Low";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorCorrectionSwitch

            try
            {
                // The switch fields in this group take 2 hex characters, and each is followed by
                // its value field.
                tmpSubCommand = _sensorCorrectionSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorCorrectionSwitch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorCorrectionHiReferenceValue

            try
            {
                // The reference and measured values for the high correction point each take 8 hex
                // characters, with the reference written first.
                tmpSubCommand = _sensorCorrectionHiReferenceValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorCorrectionHiReferenceValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorCorrectionHiMeasuredValue

            try
            {
                // This is the measured counterpart of the reference value written just before it;
                // the low-point pair comes much later in the string.
                tmpSubCommand = _sensorCorrectionHiMeasuredValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorCorrectionHiMeasuredValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorSCSwitch

            try
            {
                // A 2-character switch, followed by its 4-character value in the next block.
                tmpSubCommand = _sensorSCSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorSCSwitch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorSCValue

            try
            {
                // 4 hex characters, the same width used by the break, transmitter-error,
                // low-isolation and spike-filter values.
                tmpSubCommand = _sensorSCValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorSCValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorBreakSwitch

            try
            {
                // Switch and value pairs repeat in the same 2-then-4 width pattern for each of the
                // next four settings.
                tmpSubCommand = _sensorBreakSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorBreakSwitch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorBreakValue

            try
            {
                // Written right after its switch, in the 2-then-4 width pattern.
                tmpSubCommand = _sensorBreakValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorBreakValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region TransmitterErrorSwitch

            try
            {
                // Another 2-character switch, followed by its 4-character value.
                tmpSubCommand = _transmitterErrorSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert TransmitterErrorSwitch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region TransmitterErrorValue

            try
            {
                // 4 hex characters, written right after its switch.
                tmpSubCommand = _transmitterErrorValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert TransmitterErrorValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorLowIsolationSwitch

            try
            {
                // The last switch in the 2-then-4 width pattern.
                tmpSubCommand = _sensorLowIsolationSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorLowIsolationSwitch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorLowIsolationValue

            try
            {
                // 4 hex characters; the main filter that follows takes only 2.
                tmpSubCommand = _sensorLowIsolationValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorLowIsolationValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region MainFilter

            try
            {
                // A single 2-character value with no paired switch.
                tmpSubCommand = _mainFilter.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert MainFilter";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SpikeFilterSwitch

            try
            {
                // 2-character switch, then a 4-character value in the next block.
                tmpSubCommand = _spikeFilterSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SpikeFilterSwitch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SpikeFilterValue

            try
            {
                // 4 hex characters, written right after its switch.
                tmpSubCommand = _spikeFilterValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SpikeFilterValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region RTD_2wireLoopResistance

            try
            {
                // 8 hex characters, like the other wide values.
                tmpSubCommand = _RTD_2wireLoopResistance.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert RTD_2wireLoopResistance";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CJCSelectType

            try
            {
                // 2 hex characters, followed by the 8-character fixed value and the 4-character
                // offset.
                tmpSubCommand = _CJCSelectType.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert CJCSelectType";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CJCFixedValue

            try
            {
                // 8 hex characters, written after the CJC type.
                tmpSubCommand = _CJCFixedValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert CJCFixedValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CJCOffsetValue

            try
            {
                // 4 hex characters, the last of the CJC fields.
                tmpSubCommand = _CJCOffsetValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert CJCOffsetValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorCorrectionLoReferenceValue

            try
            {
                // The low correction point is written here, after the CJC fields, and not next to
                // the high point; it uses the same 8-character widths.
                tmpSubCommand = _sensorCorrectionLoReferenceValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorCorrectionLoReferenceValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region SensorCorrectionLoMeasuredValue

            try
            {
                // Measured counterpart of the low reference value just written.
                tmpSubCommand = _sensorCorrectionLoMeasuredValue.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert SensorCorrectionLoMeasuredValue";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region PtXResistanceZeroDegreeCelsius

            try
            {
                // 8 hex characters; it is the last field written in fixed-width hex before the
                // float block.
                tmpSubCommand = _PtXResistanceZeroDegreeCelsius.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert PtXResistanceZeroDegreeCelsius";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_type

            try
            {
                // Written as plain text with no fixed width, so its length varies with the value.
                tmpSubCommand = _CVD_type.ToString();
                // Replacing "," with "." keeps the text the same whatever the current culture's
                // decimal separator is, for example "1,5" becomes "1.5", and Trim removes any
                // stray spaces.
                tmpSubCommand = tmpSubCommand.Replace(",", ".").Trim();
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert CVD_type";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_A

            // The coefficient is held as a float, so it is sent as the 4 bytes of a
            // single-precision value.
            float tmpCVD_A = _CVD_A;

            // BitConverter returns bytes in the machine's byte order, which is little-endian on
            // common platforms. For example 1.0f gives 00 00 80 3F, and that byte order is what
            // reaches Build4DecimalBytestring.
            byte[] ByteTOFloat = System.BitConverter.GetBytes(tmpCVD_A);

            // The four bytes are passed separately in array order. This float block uses no
            // try/catch, because failure is signalled by an empty result string.
            string TOStringTmp = Build4DecimalBytestring(ByteTOFloat[0], ByteTOFloat[1], ByteTOFloat[2], ByteTOFloat[3]);

            // An empty string from Build4DecimalBytestring is the only failure this block detects.
            if (TOStringTmp != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmp;
            }
            else
            {
                NewCommand = "Error convert CVD_A";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_B

            // Same float-to-four-bytes encoding as CVD_A, with separate local names for each
            // coefficient.
            float tmpCVD_B = _CVD_B;

            byte[] ByteTOFloatB = System.BitConverter.GetBytes(tmpCVD_B);

            string TOStringTmpB = Build4DecimalBytestring(ByteTOFloatB[0], ByteTOFloatB[1], ByteTOFloatB[2], ByteTOFloatB[3]);

            if (TOStringTmpB != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmpB;
            }
            else
            {
                NewCommand = "Error convert CVD_B";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_C

            // Same encoding as CVD_A and CVD_B.
            float tmpCVD_C = _CVD_C;

            byte[] ByteTOFloatC = System.BitConverter.GetBytes(tmpCVD_C);

            string TOStringTmpC = Build4DecimalBytestring(ByteTOFloatC[0], ByteTOFloatC[1], ByteTOFloatC[2], ByteTOFloatC[3]);

            if (TOStringTmpC != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmpC;
            }
            else
            {
                NewCommand = "Error convert CVD_C";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_R0

            // Same encoding as the other coefficients.
            float tmpCVD_R0 = _CVD_R0;

            byte[] ByteTOFloatR0 = System.BitConverter.GetBytes(tmpCVD_R0);

            string TOStringTmpR0 = Build4DecimalBytestring(ByteTOFloatR0[0], ByteTOFloatR0[1], ByteTOFloatR0[2], ByteTOFloatR0[3]);

            if (TOStringTmpR0 != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmpR0;
            }
            else
            {
                NewCommand = "Error convert CVD_R0";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_alpha

            // Same float encoding as the other coefficients.
            float tmpCVD_alpha = _CVD_alpha;

            byte[] ByteTOFloatalpha = System.BitConverter.GetBytes(tmpCVD_alpha);

            string TOStringTmpalpha = Build4DecimalBytestring(ByteTOFloatalpha[0], ByteTOFloatalpha[1], ByteTOFloatalpha[2], ByteTOFloatalpha[3]);

            if (TOStringTmpalpha != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmpalpha;
            }
            else
            {
                NewCommand = "Error convert CVD_alpha";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_beta

            // Same float encoding as the other coefficients.
            float tmpCVD_beta = _CVD_beta;

            byte[] ByteTOFloatbeta = System.BitConverter.GetBytes(tmpCVD_beta);

            string TOStringTmpbeta = Build4DecimalBytestring(ByteTOFloatbeta[0], ByteTOFloatbeta[1], ByteTOFloatbeta[2], ByteTOFloatbeta[3]);

            if (TOStringTmpbeta != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmpbeta;
            }
            else
            {
                NewCommand = "Error convert CVD_beta";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region CVD_delta

            // The last of the float coefficients, using the same encoding.
            float tmpCVD_delta = _CVD_delta;

            byte[] ByteTOFloatdelta = System.BitConverter.GetBytes(tmpCVD_delta);

            string TOStringTmpdelta = Build4DecimalBytestring(ByteTOFloatdelta[0], ByteTOFloatdelta[1], ByteTOFloatdelta[2], ByteTOFloatdelta[3]);

            if (TOStringTmpdelta != "")
            {
                NewCommand += Checksum.NewcharSeparators + TOStringTmpdelta;
            }
            else
            {
                NewCommand = "Error convert CVD_delta";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Engineering unit

            try
            {
                // Unlike most fields, this one uses ToString() without "X", so it is written as
                // decimal text: a value of 12 becomes "12", not "C".
                tmpSubCommand = _engineeringUnit.ToString();
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Engineering unit";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Led mode

            try
            {
                // Also written in decimal, not hex, then brought to 2 characters.
                tmpSubCommand = _led_mode.ToString();
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Led mode";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region High Noice Enviroment

            try
            {
                // Decimal text at width 2, like the two fields before it.
                tmpSubCommand = _HighNoiceEnviroment.ToString();
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert High Noice Enviroment";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Custom alarm switch

            try
            {
                // Back to uppercase hex: a 2-character switch, followed by two 4-character alarm
                // limits.
                tmpSubCommand = _CustomAlarmSwitch.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Custom alarm switch";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Custom alarm high

            try
            {
                // 4 hex characters for the high alarm limit.
                tmpSubCommand = _CustomAlarmHigh.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Custom alarm high";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Custom alarm Low

            try
            {
                // 4 hex characters for the low alarm limit, written after the high one.
                tmpSubCommand = _CustomAlarmLow.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 4);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Custom alarm Low";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Spare 1

            try
            {
                // Always the constant "00", so this position carries no configuration value.
                tmpSubCommand = "00";
                this.FixedStingLength(ref tmpSubCommand, 2);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Spare 1/Hart fixed current";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Spare 2

            try
            {
                // This spare position carries _HartFinalAssemblyNumber as 8 hex characters.
                tmpSubCommand = _HartFinalAssemblyNumber.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Spare 2 / Hart address";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Spare 3

            try
            {
                // This spare position carries HartBusAddress as 8 hex characters.
                tmpSubCommand = HartBusAddress.ToString("X");
                this.FixedStingLength(ref tmpSubCommand, 8);
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Spare 3";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #region Spare 4

            try
            {
                // The tag is appended as-is, with no width fixing or escaping, so its length
                // varies. A null tag adds nothing after the separator, because C# string
                // concatenation treats null as empty.
                tmpSubCommand = _longtag;
                NewCommand += Checksum.NewcharSeparators + tmpSubCommand;
            }
            catch (Exception)
            {
                NewCommand = "Error convert Spare 4";
                _Successfull = false;
                return _Successfull;
            }

            #endregion

            #endregion

            // Without CompleteCommand, NewCommand holds the bare payload and _newCommandString is
            // left unchanged.
            if (CompleteCommand)
            {
                // The unframed payload is stored first, and the framing below builds on this
                // stored copy.
                _newCommandString = NewCommand;

                // The checksum is computed over the payload before framing, so it covers neither
                // the 0x02 start byte nor the 0x03 end byte.
                Checksum chksum = new Checksum(NewCommand);

                // The expression is evaluated left to right, so the char '\x02' is joined to a
                // string and the whole result stays a string. If two chars came first, C# would
                // add their numeric values instead. The frame is 0x02, payload, 0x03, checksum
                // text, 0x09.
                _newCommandString = '\x02' + _newCommandString + '\x03' + chksum.AsciiCheckSum + '\x09';
                // NewCommand is replaced by the framed command as well, so the caller's ref
                // variable and the field hold the same text.
                NewCommand = _newCommandString;
            }

            // Reached only when every block succeeded, so this always returns true.
            return _Successfull;
        }
    }
}
