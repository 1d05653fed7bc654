/*
 * Declares the device's parameter table as one class of public fields, each a PM_Int32, PM_Int16,
 * PM_Byte or PM_String object built in its field initializer. Each constructor call gets the
 * parameter code, a description, a type name, a module tag ("OPM" or "IPM"), a group tag
 * ("Factory" or "9000"), and sometimes a default value, a string length or a unit label. Fields
 * are grouped in blocks by code: P0000, P0200, P0400 and P0600 in the "Factory" group, and P9000
 * through P9700 in the "9000" group. No method here reads or writes the fields, so callers reach
 * each parameter through its field.
 */
using System;

namespace MineTra
{
    /// <summary>
    /// Factory parameters
    /// </summary>
    public class FactoryParameters
    {
        /// <summary>
        /// Heads the P0000 block and passes no default. Its description names P0001-P0005 as the
        /// range it covers.
        /// </summary>
        public PM_Int32 PC_P0000 = new PM_Int32("P0000", "Cheksum P0001-P0005", "Int32", "OPM", "Factory");
        /// <summary>
        /// The default 5 equals the number of fields P0001 through P0005, the same range the
        /// checksum description above names.
        /// </summary>
        public PM_Int16 PC_P0001 = new PM_Int16("P0001", "No of Device PM:S", "Int16", "OPM", "Factory", 5);
        /// <summary>
        /// String parameters pass a blank-padded default and a length. Here the default is 24
        /// spaces, matching the length 24, so the initial text already has the full declared width.
        /// </summary>
        public PM_String PC_P0002 = new PM_String("P0002", "Device Id (physical)", "String", "OPM", "Factory", "                        ", 24);
        public PM_String PC_P0003 = new PM_String("P0003", "Device Version", "String", "OPM", "Factory", "        ", 8);
        public PM_String PC_P0004 = new PM_String("P0004", "Ser.no", "String", "OPM", "Factory", "                ", 16);
        public PM_String PC_P0005 = new PM_String("P0005", "VO number", "String", "OPM", "Factory", "          ", 10);

        /// <summary>
        /// Heads the IPM factory block. Its description names P0201-P0221 even though the block's
        /// fields continue to P0249.
        /// </summary>
        public PM_Int32 PC_P0200 = new PM_Int32("P0200", "Chksum P0201-P0221", "Int32", "IPM", "Factory");
        /// <summary>
        /// The default 48 equals the number of fields that follow it in this block, P0202 through
        /// P0249.
        /// </summary>
        public PM_Int16 PC_P0201 = new PM_Int16("P0201", "No of IPM Con&Cal PM:s", "Int16", "IPM", "Factory", 48);
        public PM_Int16 PC_P0202 = new PM_Int16("P0202", "IPM Setup PM version", "Int16", "IPM", "Factory", 1);
        public PM_String PC_P0203 = new PM_String("P0203", "IPM Id (physical)", "String", "IPM", "Factory", "                ", 16);
        public PM_String PC_P0204 = new PM_String("P0204", "IPM Version", "String", "IPM", "Factory", "        ", 8);
        public PM_String PC_P0205 = new PM_String("P0205", "Ser.no", "String", "IPM", "Factory", "                ", 16);
        /// <summary>
        /// The length 6 matches the six digits of the YYMMDD date format in the description.
        /// </summary>
        public PM_String PC_P0206 = new PM_String("P0206", "Calibration Date (YYMMDD)", "String", "IPM", "Factory", "      ", 6);
        /// <summary>
        /// Byte parameters here default to 0xff, every bit of the byte set. The same default is
        /// used for the OPM Cal Station in P0419.
        /// </summary>
        public PM_Byte PC_P0207 = new PM_Byte("P0207", "Cal Station", "Byte", "IPM", "Factory", 0xff);
        /// <summary>
        /// Starts the reference-resistor series. There are values at four temperatures (85, 25, 0
        /// and m40 C), all with the same default 8096000 and unit "mR", followed by three TC
        /// entries.
        /// </summary>
        public PM_Int32 PC_P0208 = new PM_Int32("P0208", "Rref @ 85C", "Int32", "IPM", "Factory", 8096000, "mR");
        public PM_Int32 PC_P0209 = new PM_Int32("P0209", "Rref @ 25C", "Int32", "IPM", "Factory", 8096000, "mR");
        public PM_Int32 PC_P0210 = new PM_Int32("P0210", "Rref @ 0C", "Int32", "IPM", "Factory", 8096000, "mR");
        public PM_Int32 PC_P0211 = new PM_Int32("P0211", "Rref @ m40C", "Int32", "IPM", "Factory", 8096000, "mR");
        /// <summary>
        /// The TC entries default to 0xffffffff, all 32 bits set. Their unit "mR/cK" pairs with the
        /// per-temperature values above.
        /// </summary>
        public PM_Int32 PC_P0212 = new PM_Int32("P0212", "Rref TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "mR/cK");
        public PM_Int32 PC_P0213 = new PM_Int32("P0213", "Rref TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff, "mR/cK");
        public PM_Int32 PC_P0214 = new PM_Int32("P0214", "Rref TC @ m40C-0C", "Int32", "IPM", "Factory", 0xffffffff, "mR/cK");
        /// <summary>
        /// From here on, each Vref entry in "uV" is followed by an ADC entry at the same
        /// temperature. Each pair has a default of 2500000 and 0, and the ADC entry passes no unit.
        /// </summary>
        public PM_Int32 PC_P0215 = new PM_Int32("P0215", "Vref100mV @ 85C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0216 = new PM_Int32("P0216", "ADC100mV_85C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0217 = new PM_Int32("P0217", "Vref100mV @ 25C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0218 = new PM_Int32("P0218", "ADC100mV_25C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0219 = new PM_Int32("P0219", "Vref100mV @ 0C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0220 = new PM_Int32("P0220", "ADC100mV_0C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0221 = new PM_Int32("P0221", "Vref100mV @ m40C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0222 = new PM_Int32("P0222", "ADC100mV_m40C", "Int32", "IPM", "Factory", 0);
        /// <summary>
        /// Three TC entries close the 100 mV series, each defaulting to all bits set and, unlike
        /// P0212-P0214, passing no unit.
        /// </summary>
        public PM_Int32 PC_P0223 = new PM_Int32("P0223", "Vref100mV TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0224 = new PM_Int32("P0224", "Vref100mV TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0225 = new PM_Int32("P0225", "Vref100mV TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff);
        /// <summary>
        /// The 1 V reference repeats the 100 mV layout exactly: four Vref/ADC pairs at the same
        /// temperatures, then three TC entries.
        /// </summary>
        public PM_Int32 PC_P0226 = new PM_Int32("P0226", "Vref1V @ 85C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0227 = new PM_Int32("P0227", "ADC1V_85C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0228 = new PM_Int32("P0228", "Vref1V @ 25C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0229 = new PM_Int32("P0229", "ADC1V_25C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0230 = new PM_Int32("P0230", "Vref1V @ 0C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0231 = new PM_Int32("P0231", "ADC1V_0C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0232 = new PM_Int32("P0232", "Vref1V @ m40C", "Int32", "IPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0233 = new PM_Int32("P0233", "ADC1V_m40C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0234 = new PM_Int32("P0234", "Vref1V TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0235 = new PM_Int32("P0235", "Vref1V TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0236 = new PM_Int32("P0236", "Vref1V TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff);
        /// <summary>
        /// The X12 series keeps the same pair layout but defaults each Vref to 208335 uV instead of
        /// 2500000.
        /// </summary>
        public PM_Int32 PC_P0237 = new PM_Int32("P0237", "VrefX12V @ 85C", "Int32", "IPM", "Factory", 208335, "uV");
        public PM_Int32 PC_P0238 = new PM_Int32("P0238", "ADC_X12_85C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0239 = new PM_Int32("P0239", "VrefX12V @ 25C", "Int32", "IPM", "Factory", 208335, "uV");
        public PM_Int32 PC_P0240 = new PM_Int32("P0240", "ADC_X12_25C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0241 = new PM_Int32("P0241", "VrefX12 @ 0C", "Int32", "IPM", "Factory", 208335, "uV");
        public PM_Int32 PC_P0242 = new PM_Int32("P0242", "ADC_X12_0C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0243 = new PM_Int32("P0243", "VrefX12 @ m40C", "Int32", "IPM", "Factory", 208335, "uV");
        public PM_Int32 PC_P0244 = new PM_Int32("P0244", "ADC_X12_m40C", "Int32", "IPM", "Factory", 0);
        public PM_Int32 PC_P0245 = new PM_Int32("P0245", "VrefX12 TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0246 = new PM_Int32("P0246", "VrefX12 TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0247 = new PM_Int32("P0247", "VrefX12 TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff);
        /// <summary>
        /// The length 24 matches P0002's declared length, so the copy fits the same width as the
        /// device ID.
        /// </summary>
        public PM_String PC_P0248 = new PM_String("P0248", "Copy of Device ID(Pm0002)", "String", "IPM", "Factory", "                        ", 24);
        public PM_String PC_P0249 = new PM_String("P0249", "IPM VO number", "String", "IPM", "Factory", "          ", 10);

        /// <summary>
        /// Heads the OPM factory block. The checksum description covers P0401-P0423.
        /// </summary>
        public PM_Int32 PC_P0400 = new PM_Int32("P0400", "Chksum P0401-P0423", "Int32", "OPM", "Factory");
        /// <summary>
        /// The default 23 equals the number of fields P0401 through P0423.
        /// </summary>
        public PM_Int16 PC_P0401 = new PM_Int16("P0401", "No of OPM Con&Cal PM:s", "Int16", "OPM", "Factory", 23);
        public PM_Int16 PC_P0402 = new PM_Int16("P0402", "OPM Setup PM version", "Int16", "OPM", "Factory", 1);
        /// <summary>
        /// Unlike the blank-padded defaults in the P0000 and P0200 blocks, these OPM strings
        /// default to an empty string while still passing a length (6, 16, 8, 16).
        /// </summary>
        public PM_String PC_P0403 = new PM_String("P0403", "Calibration Date (YYMMDD))", "String", "OPM", "Factory", "", 6);
        public PM_String PC_P0404 = new PM_String("P0404", "OPM Id (physical)", "String", "OPM", "Factory", "", 16);
        public PM_String PC_P0405 = new PM_String("P0405", "OPM Version", "String", "OPM", "Factory", "", 8);
        public PM_String PC_P0406 = new PM_String("P0406", "Ser.no", "String", "OPM", "Factory", "", 16);
        /// <summary>
        /// Gets the byte default 4, while its paired level in P0408 is an Int32 defaulting to 25.
        /// Neither passes a unit.
        /// </summary>
        public PM_Byte PC_P0407 = new PM_Byte("P0407", "Spike Filter time constant", "Byte", "OPM", "Factory", 4); 
        public PM_Int32 PC_P0408 = new PM_Int32("P0408", "Spike Filter level", "Int32", "OPM", "Factory", 25);  
        public PM_Int32 PC_P0409 = new PM_Int32("P0409", "Vref @ 85C (uV)", "Int32", "OPM", "Factory", 2500000,"uV"); 
        public PM_Int32 PC_P0410 = new PM_Int32("P0410", "Vref @ 25C (uV)", "Int32", "OPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0411 = new PM_Int32("P0411", "Vref @ 0C (uV)", "Int32", "OPM", "Factory", 2500000, "uV");
        public PM_Int32 PC_P0412 = new PM_Int32("P0412", "Vref @ m40C (uV)", "Int32", "OPM", "Factory", 2500000, "uV"); 
        /// <summary>
        /// OPM Vref TC entries carry the unit "uV/cK", unlike the unitless IPM Vref TC entries
        /// P0223-P0225.
        /// </summary>
        public PM_Int32 PC_P0413 = new PM_Int32("P0413", "Vref TC @ 25C-85C", "Int32", "OPM", "Factory", 0xffffffff,"uV/cK");
        public PM_Int32 PC_P0414 = new PM_Int32("P0414", "Vref TC @ 0C-25C", "Int32", "OPM", "Factory", 0xffffffff, "uV/cK");
        public PM_Int32 PC_P0415 = new PM_Int32("P0415", "Vref TC @ 25C-85C", "Int32", "OPM", "Factory", 0xffffffff, "uV/cK"); 
        /// <summary>
        /// The two DAC calibration points and the manual output level all default to all bits set
        /// and pass no unit.
        /// </summary>
        public PM_Int32 PC_P0416 = new PM_Int32("P0416", "DAC Calibration High level (20 mA)", "Int32", "OPM", "Factory", 0xffffffff); 
        public PM_Int32 PC_P0417 = new PM_Int32("P0417", "DAC Calibration Low level (4 mA)", "Int32", "OPM", "Factory", 0xffffffff);
        public PM_Int32 PC_P0418 = new PM_Int32("P0418", "Manual set output level (DAC)", "Int32", "OPM", "Factory", 0xffffffff);
        public PM_Byte PC_P0419 = new PM_Byte("P0419", "Cal Station", "Byte", "OPM", "Factory", 0xff);
        public PM_String PC_P0420 = new PM_String("P0420", "OPM VO number", "String", "OPM", "Factory", "          ", 10);
        /// <summary>
        /// Gets the byte default 3. P0422 passes no default at all, so its initial value is
        /// whatever the PM_Int16 constructor without one gives.
        /// </summary>
        public PM_Byte PC_P0421 = new PM_Byte("P0421", "No of OPM-MCU resets o/p: Safe-MCU", "Byte", "OPM", "Factory", 3);
        public PM_Int16 PC_P0422 = new PM_Int16("P0422", "Max freeze time: Safe-MCU ", "Int16", "OPM", "Factory");
        public PM_Byte PC_P0423 = new PM_Byte("P0423", "Freeze o/p error level: Safe-MCU ", "Byte", "OPM", "Factory", 0xff);

        /// <summary>
        /// Heads the bus block. The checksum description names P0601-P0604.
        /// </summary>
        public PM_Int32 PC_P0600 = new PM_Int32("P0600", "Chksum P0601-P0604", "Int32", "OPM", "Factory"); 
        /// <summary>
        /// The default 4 equals the fields P0601 through P0604. P0605 comes after that range.
        /// </summary>
        public PM_Int16 PC_P0601 = new PM_Int16("P0601", "No of OPM Bus PM:s", "Int16", "OPM", "Factory", 4);
        /// <summary>
        /// 0x5b2b has 0x5B as its high byte, matching the "5BXX" pattern in the description.
        /// </summary>
        public PM_Int16 PC_P0602 = new PM_Int16("P0602", "Device Type Code 5BXX", "Int16", "OPM", "Factory", 0x5b2b); 
        /// <summary>
        /// 0x5b is the same value as the 0x005B in the description. P0604 uses the same default.
        /// </summary>
        public PM_Int16 PC_P0603 = new PM_Int16("P0603", "Manufacturer Identification Code 0x005B", "Int16", "OPM", "Factory", 0x5b);
        public PM_Int16 PC_P0604 = new PM_Int16("P0604", "Private Label Distributor Code", "Int16", "OPM", "Factory", 0x5b);
        /// <summary>
        /// Stored as Int32 although the description says 24 bit. The largest 24-bit value,
        /// 16777215, fits well within Int32.
        /// </summary>
        public PM_Int32 PC_P0605 = new PM_Int32("P0605", "Hart serial number 24 bit", "Int32", "OPM", "Factory");

        /// <summary>
        /// In the "9000" group, each block starts with an xx00 entry described as "Not used" and an
        /// xx01 count. Neither passes a default.
        /// </summary>
        public PM_Int32 PC_P9000 = new PM_Int32("P9000", "Not used", "Int32", "OPM", "9000");
        public PM_Int16 PC_P9001 = new PM_Int16("P9001", "No of Error & Internal variables", "Int16", "OPM", "9000");

        public PM_Int32 PC_P9100 = new PM_Int32("P9100", "Not used", "Int32", "IPM", "9000");
        public PM_Int16 PC_P9101 = new PM_Int16("P9101", "No of Error & Internal variables", "Int16", "IPM", "9000");
        /// <summary>
        /// Per-sensor blocks hold an error-status byte, then two raw readings in "ADC" units and
        /// two resistances in "mR". All of them default to 0.
        /// </summary>
        public PM_Byte PC_P9102 = new PM_Byte("P9102", "Error status, Sensor 1", "Byte", "IPM", "9000");
        public PM_Int32 PC_P9103 = new PM_Int32("P9103", "Sensor 1 MV Raw A (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public PM_Int32 PC_P9104 = new PM_Int32("P9104", "Sensor 1 MV Raw B (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public PM_Int32 PC_P9105 = new PM_Int32("P9105", "Sensor 1 R_Lead", "Int32", "IPM", "9000", 0, "mR");
        public PM_Int32 PC_P9106 = new PM_Int32("P9106", "Sensor 1 R_Isol, SmartSence", "Int32", "IPM", "9000", 0, "mR");

        /// <summary>
        /// Repeats the P9100 layout for sensor 2 with the same types, defaults and units.
        /// </summary>
        public PM_Int32 PC_P9200 = new PM_Int32("P9200", "Not used", "Int32", "IPM", "9000");
        public PM_Int16 PC_P9201 = new PM_Int16("P9201", "No of Error & Internal variables", "Int16", "IPM", "9000");
        public PM_Byte PC_P9202 = new PM_Byte("P9202", "Error status, Sensor 1", "Byte", "IPM", "9000");
        public PM_Int32 PC_P9203 = new PM_Int32("P9203", "Sensor 2 MV Raw A (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public PM_Int32 PC_P9204 = new PM_Int32("P9204", "Sensor 2 MV Raw B (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public PM_Int32 PC_P9205 = new PM_Int32("P9205", "Sensor 2 R_Lead", "Int32", "IPM", "9000", 0, "mR");
        public PM_Int32 PC_P9206 = new PM_Int32("P9206", "Sensor 2 R_Isol, SmartSence", "Int32", "IPM", "9000", 0, "mR");

        /// <summary>
        /// P9300, P9400 and P9500 hold only the xx00/xx01 pair, with no further variables.
        /// </summary>
        public PM_Int32 PC_P9300 = new PM_Int32("P9300", "Not used", "Int32", "IPM", "9000");
        public PM_Int16 PC_P9301 = new PM_Int16("P9301", "No of Error & Internal variables", "Int16", "IPM", "9000");

        public PM_Int32 PC_P9400 = new PM_Int32("P9400", "Not used", "Int32", "IPM", "9000");
        public PM_Int16 PC_P9401 = new PM_Int16("P9401", "No of Error & Internal variables", "Int16", "IPM", "9000");

        public PM_Int32 PC_P9500 = new PM_Int32("P9500", "Not used", "Int32", "IPM", "9000");
        public PM_Int16 PC_P9501 = new PM_Int16("P9501", "No of Error & Internal variables", "Int16", "IPM", "9000");

        public PM_Int32 PC_P9600 = new PM_Int32("P9600", "Not used", "Int32", "IPM", "9000");
        public PM_Int16 PC_P9601 = new PM_Int16("P9601", "No of Error & Internal variables", "Int16", "IPM", "9000");
        public PM_Byte PC_P9602 = new PM_Byte("P9602", "Error status IPM", "Byte", "IPM", "9000");
        /// <summary>
        /// IPM status values default to 0 and label their units, ending with the ambient
        /// temperature in "cK".
        /// </summary>
        public PM_Int16 PC_P9603 = new PM_Int16("P9603", "Supply voltage IPM", "Int16", "IPM", "9000", 0, "mV");
        public PM_Int16 PC_P9604 = new PM_Int16("P9604", "ADC sampling time", "Int16", "IPM", "9000", 0, "mV");
        public PM_Int32 PC_P9605 = new PM_Int32("P9605", "Referens Resistor @ Tamb", "Int32", "IPM", "9000", 0, "mR"); 
        public PM_Int32 PC_P9606 = new PM_Int32("P9606", "Referens Voltage @ Tamb", "Int32", "IPM", "9000", 0, "mV"); 
        public PM_Int32 PC_P9607 = new PM_Int32("P9607", "Temperature ambient", "Int32", "IPM", "9000", 0, "cK");
        /// <summary>
        /// The xx51 count opens the code-area section of the block. After it come four 12-character
        /// strings for boot and application software id and version, each defaulting to empty.
        /// </summary>
        public PM_Int16 PC_P9651 = new PM_Int16("P9651", "No of PM:s in code area", "Int16", "IPM", "9000");
        public PM_String PC_P9652 = new PM_String("P9652", "IPM Boot SW Id", "String", "IPM", "9000", "", 12);
        public PM_String PC_P9653 = new PM_String("P9653", "IPM Boot SW Version", "String", "IPM", "9000", "", 12);
        public PM_String PC_P9654 = new PM_String("P9654", "IPM Application SW Id", "String", "IPM", "9000", "", 12);
        public PM_String PC_P9655 = new PM_String("P9655", "IPM Application SW Version", "String", "IPM", "9000", "", 12);

        /// <summary>
        /// The OPM status block follows the IPM pattern: status byte, supply voltage, two
        /// 12-character error strings and the DAC offset and gain values in "ADC" units.
        /// </summary>
        public PM_Int32 PC_P9700 = new PM_Int32("P9700", "Not used", "Int32", "OPM", "9000");
        public PM_Int16 PC_P9701 = new PM_Int16("P9701", "No of Error & Internal variables", "Int16", "OPM", "9000");
        public PM_Byte PC_P9702 = new PM_Byte("P9702", "Error status OPM", "Byte", "OPM", "9000");
        public PM_Int16 PC_P9703 = new PM_Int16("P9703", "Supply voltage IPM", "Int16", "OPM", "9000", 0, "mV");
        public PM_String PC_P9704 = new PM_String("P9704", "OPM Error string", "String", "OPM", "9000", "", 12);
        public PM_String PC_P9705 = new PM_String("P9705", "IPM Error string", "String", "OPM", "9000", "", 12);
        public PM_Int32 PC_P9706 = new PM_Int32("P9706", "DAC Offset", "Int32", "OPM", "9000", 0, "ADC");
        public PM_Int32 PC_P9707 = new PM_Int32("P9707", "DAC Gain", "Int32", "OPM", "9000", 0, "ADC");
        /// <summary>
        /// Repeats the P9651-P9655 layout for the OPM module, with the same length 12 and empty
        /// defaults.
        /// </summary>
        public PM_Int16 PC_P9751 = new PM_Int16("P9751", "No of PM:s in code area", "Int16", "OPM", "9000");
        public PM_String PC_P9752 = new PM_String("P9752", "OPM Boot SW Id", "String", "OPM", "9000", "", 12);
        public PM_String PC_P9753 = new PM_String("P9753", "OPM Boot SW Version", "String", "OPM", "9000", "", 12);
        public PM_String PC_P9754 = new PM_String("P9754", "OPM Application SW Id", "String", "OPM", "9000", "", 12);
        public PM_String PC_P9755 = new PM_String("P9755", "OPM Application SW Version", "String", "OPM", "9000", "", 12);

        /// <summary>
        /// The body is empty because every field is set by its initializer, and those run before
        /// this body. Each new instance therefore gets its own newly constructed parameter objects.
        /// </summary>
        public FactoryParameters()
        {
        }
    }
}
