/*
 * Serializes the user configuration held in SC1504's fields into one text command. The command
 * starts with a fixed "40" / "00" header, then each field follows in a set order, joined by
 * Checksum.NewcharSeparators. Most fields are written as uppercase hex and passed to
 * FixedStingLength with a per-field width. The CVD float coefficients are written through
 * Build4DecimalBytestring from their raw bytes. The first field that fails to convert replaces the
 * whole string with an error message and stops the build. When CompleteCommand is true, the body
 * is also wrapped with control characters and an ASCII checksum, and the framed result is stored
 * in _newCommandString.
 */
using System;

namespace MineTra._330
{
	public partial class SC1504
	{
		#region Methods

		#region Build User config

		/// <summary>
		/// Builds the user-config command into NewCommand and returns true on success. On any
		/// failure it returns false, and NewCommand then holds only an "Error convert ..." text,
		/// not a partial command, so callers must check the return value before sending. With
		/// CompleteCommand false, the caller gets the unframed body and _newCommandString is left
		/// unchanged.
		/// </summary>
		public bool BuilWriteUserConfig_1601(ref string NewCommand, bool CompleteCommand)
		{
			bool ret = false;
			string cmdnr = "00";
			ret = true;
			// The header already ends with a separator. That is why the unit field below is
			// appended without one, while every later field adds its own separator in front.
			NewCommand = "40" + Checksum.NewcharSeparators + cmdnr + Checksum.NewcharSeparators;
			string strdata = "";
			#region Unit
			try {
				// ToString("X") gives uppercase hex without a prefix; for example, a value of 26
				// becomes "1A". It throws if the field's type does not support the "X" format.
				// That exception is caught below and turned into an error result.
				strdata = _unit.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + strdata;
			} catch (Exception ) {
				// Overwrites the command built so far instead of appending, so no partial command
				// ever escapes on failure.
				NewCommand = "Error convert unit";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor Type
			try {
				strdata = _sensorType.ToString("X");
				FixedStingLength(ref strdata, 2);
				// Fields are positional: their order in this method is their order in the string.
				// Inserting, removing or reordering a block shifts every later field.
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert sensor type";
				ret = false;
				return ret;
			}
			#endregion
			#region Span Hi
			try {
				// A width of 8 hex digits covers a full 32-bit value, for example 0x0000FFFF. The
				// 4-digit fields below cover 16 bits, and the 2-digit fields cover 8 bits.
				strdata = _spanHi.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Spann Hi";
				ret = false;
				return ret;
			}
			#endregion
			#region Span lo
			try {
				strdata = _spanLo.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Spann Low";
				ret = false;
				return ret;
			}
			#endregion
			#region Current Loop span hi
			try {
				// Current-loop span high and low each take 4 hex digits, half the width of the
				// sensor span fields above.
				strdata = _CLSpanHi.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Current loop Hi";
				ret = false;
				return ret;
			}
			#endregion
			#region Current Loop span lo
			try {
				strdata = _CLSpanLo.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Current loop Low";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor CorrectionSwitch
			try {
				// The switch-type fields use a width of 2 hex digits. Each one is followed by its
				// associated value field where one exists.
				strdata = _sensorCorrectionSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorCorrectionSwitch";
				ret = false;
				return ret;
			}
			#endregion
			#region SensorCorrectionHiReferenceValue
			try {
				// The high correction pair (reference, then measured) is sent here. The matching
				// low pair is sent much later, after the CJC fields, and that split order must be
				// kept.
				strdata = _sensorCorrectionHiReferenceValue.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorCorrectionHiReferenceValue";
				ret = false;
				return ret;
			}
			#endregion
			#region SensorCorrectionHiMeasuredValue
			try {
				strdata = _sensorCorrectionHiMeasuredValue.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorCorrectionHiMeasuredValue";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor shortcircuit switch
			try {
				strdata = _sensorSCSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorSCSwitch";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor shortcircuit value
			try {
				strdata = _sensorSCValue.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorSCValue";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor break switch
			try {
				strdata = _sensorBreakSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorBreakSwitch";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor break value
			try {
				strdata = _sensorBreakValue.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
			NewCommand = "Error convert SensorBreakValue";
				ret = false;
				return ret;
			}
			#endregion
			#region Transmitter error switch
			try {
				strdata = _transmitterErrorSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert TransmitterErrorSwitch";
				ret = false;
				return ret;
			}
			#endregion
			#region Transmitter error value
			try {
				strdata = _transmitterErrorValue.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert TransmitterErrorValue";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor Low Isolation switch
			try {
				strdata = _sensorLowIsolationSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorLowIsolationSwitch";
				ret = false;
				return ret;
			}
			#endregion
			#region Sensor LOw Isolation value
			try {
				strdata = _sensorLowIsolationValue.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorLowIsolationValue";
				ret = false;
				return ret;
			}
			#endregion
			#region Main filter
			try {
				strdata = _mainFilter.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert MainFilter";
				ret = false;
				return ret;
			}
			#endregion
			#region Spike Filter switch
			try {
				strdata = _spikeFilterSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SpikeFilterSwitch";
				ret = false;
				return ret;
			}
			#endregion
			#region Spike Filter value
			try {
				strdata = _spikeFilterValue.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SpikeFilterValue";
				ret = false;
				return ret;
			}
			#endregion
			#region  RTD_2wireLoopResistance
			try {
				// RTD loop resistance is sent as 8 hex digits through the same hex conversion and
				// FixedStingLength as the other integer fields.
				strdata = _RTD_2wireLoopResistance.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert RTD_2wireLoopResistance";
				ret = false;
				return ret;
			}
			#endregion
			#region  CJCSelectType
			try {
				strdata = _CJCSelectType.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert CJCSelectType";
				ret = false;
				return ret;
			}
			#endregion
			#region  CJCFixedValue
			try {
				strdata = _CJCFixedValue.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert CJCFixedValue";
				ret = false;
				return ret;
			}
			#endregion
			#region  CJCOffsetValue
			try {
				strdata = _CJCOffsetValue.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert CJCOffsetValue";
				ret = false;
				return ret;
			}
			#endregion
			#region SensorCorrectionLoReferenceValue
			try {
				strdata = _sensorCorrectionLoReferenceValue.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorCorrectionLoReferenceValue";
				ret = false;
				return ret;
			}
			#endregion
			#region SensorCorrectionLoMeasuredValue
			try {
				strdata = _sensorCorrectionLoMeasuredValue.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert SensorCorrectionLoMeasuredValue";
				ret = false;
				return ret;
			}
			#endregion
			#region  PtXResistanceZeroDegreeCelsius
			try {
				strdata = _PtXResistanceZeroDegreeCelsius.ToString("X");
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert PtXResistanceZeroDegreeCelsius";
				ret = false;
				return ret;
			}
			#endregion
			#region CVD Type
			try {
				// Unlike the neighbouring fields, CVD type uses the default ToString with no hex
				// format and no fixed width, so its length depends on the value.
				strdata = _CVD_type.ToString();
				// Replacing ',' with '.' makes the text the same whether the current culture uses
				// a comma or a point as the decimal mark. Trim removes surrounding whitespace.
				strdata = strdata.Replace(",",".").Trim();
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert CVD_type";
				ret = false;
				return ret;
			}
			#endregion
			#region CVD A
			float _tempfloat = _CVD_A;
			
			// BitConverter.GetBytes returns the float's 4 IEEE 754 bytes in the machine's byte
			// order (BitConverter.IsLittleEndian). Those bytes are then passed to
			// Build4DecimalBytestring in index order 0 to 3.
			byte[] _bytes = BitConverter.GetBytes(_tempfloat);
			
			string _tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			// This block has no try/catch. An empty string from Build4DecimalBytestring is the
			// only failure signal checked here, and it is handled like the caught exceptions
			// above.
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_A";
				ret = false;
				return ret;
			}
			
			#endregion
			#region CVD B
			// The local _tempfloat and _bytes are reused for each following CVD coefficient; each
			// block fully reassigns them before use.
			_tempfloat = _CVD_B;
			
			_bytes = BitConverter.GetBytes(_tempfloat);
			
			_tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_B";
				ret = false;
				return ret;
			}
			
			#endregion
			#region CVD C
			_tempfloat = _CVD_C;
			
			_bytes = BitConverter.GetBytes(_tempfloat);
			
			_tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_C";
				ret = false;
				return ret;
			}
			
			#endregion
			#region CVD R0
			_tempfloat = _CVD_R0;
			
			_bytes = BitConverter.GetBytes(_tempfloat);
			
			_tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_R0";
				ret = false;
				return ret;
			}
			
			#endregion
			#region CVD alpha
			_tempfloat = _CVD_alpha;
			
			_bytes = BitConverter.GetBytes(_tempfloat);
			
			_tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_alpha";
				ret = false;
				return ret;
			}
			
			#endregion
			#region CVD beta
			_tempfloat = _CVD_beta;
			
			_bytes = BitConverter.GetBytes(_tempfloat);
			
			_tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_beta";
				ret = false;
				return ret;
			}
			
			#endregion
			#region CVD delta
			_tempfloat = _CVD_delta;
			
			_bytes = BitConverter.GetBytes(_tempfloat);
			
			_tempstring = Build4DecimalBytestring(_bytes[0],_bytes[1],_bytes[2],_bytes[3]);
			if(_tempstring != "")
			{
				NewCommand = NewCommand + Checksum.NewcharSeparators + _tempstring;
			}else{
				NewCommand = "Error convert CVD_delta";
				ret = false;
				return ret;
			}
			
			#endregion
			#region Engineering Unit
			try {
				// These three fields use plain decimal ToString, not hex. A value of 10 is
				// therefore written as "10", whereas the hex fields would write "0A". Changing the
				// format would change what the receiver reads.
				strdata = _engineeringUnit.ToString();
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Engineering unit";
				ret = false;
				return ret;
			}
			#endregion
			#region Led mode
			try {
				strdata = _led_mode.ToString();
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Led mode";
				ret = false;
				return ret;
			}
			#endregion
			#region High Noice Enviroment
			try {
				strdata = _HighNoiceEnviroment.ToString();
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert High Noice Enviroment";
				ret = false;
				return ret;
			}
			#endregion
			#region Custom alarm switch
			try {
				// The custom alarm fields return to hex: the switch takes 2 digits, and the high
				// and low values take 4 digits each.
				strdata = _CustomAlarmSwitch.ToString("X");
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Custom alarm switch";
				ret = false;
				return ret;
			}
			#endregion
			#region CustomAlarmHigh
			try {
				strdata = _CustomAlarmHigh.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Custom alarm high";
				ret = false;
				return ret;
			}
			#endregion
			#region CustomAlarmLow
			try {
				strdata = _CustomAlarmLow.ToString("X");
				FixedStingLength(ref strdata, 4);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Custom alarm Low";
				ret = false;
				return ret;
			}
			#endregion
			#region Spare 1/Hart fixed current
			try {
				// The spare fields do not read any member. They always send the fixed text shown
				// here, while keeping their slots so that the field count and positions stay
				// constant.
				strdata = "00";
				FixedStingLength(ref strdata, 2);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Spare 1/Hart fixed current";
				ret = false;
				return ret;
			}
			#endregion
			#region Spare 2 / Hart address
			try {
				strdata = "00000000";
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Spare 2 / Hart address";
				ret = false;
				return ret;
			}
			#endregion
			#region Spare 3
			try {
				strdata = "00000000";
				FixedStingLength(ref strdata, 8);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Spare 3";
				ret = false;
				return ret;
			}
			#endregion
			#region Spare 4
			try {
				// Spare 4 is a fixed 16-character literal. Its text is sent exactly as written
				// whenever this method succeeds.
				strdata = "1234567890123456";
				FixedStingLength(ref strdata, 16);
				NewCommand = NewCommand + Checksum.NewcharSeparators + strdata;
			} catch (Exception ) {
				NewCommand = "Error convert Spare 4";
				ret = false;
				return ret;
			}
			#endregion
			
			// Framing is skipped when CompleteCommand is false. This lets a caller get the raw
			// body, for example to combine it with other data before checksumming.
			if(CompleteCommand)
			{
				_newCommandString = NewCommand;
				// The checksum is calculated over the unframed body, before the start and end
				// characters are added.
				Checksum chs = new Checksum(NewCommand);
				// The final layout is 0x02, then the body, then 0x03, then the checksum text from
				// AsciiCheckSum, then 0x09.
				_newCommandString = (char)0x02 + _newCommandString + (char)0x03 + chs.AsciiCheckSum + (char)0x09;
				NewCommand = _newCommandString;
			}
			// Reaching this line means every field converted, so ret is still true here.
			return ret;
		}

		#endregion

		#endregion
	}
}
