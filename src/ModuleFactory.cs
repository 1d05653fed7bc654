/*
 * Declares a static catalogue of device parameters, created with the class as public static fields
 * and grouped into numbered blocks: a device block (P0000–P0005), factory calibration blocks for
 * the IPM and OPM holders (P02xx, P04xx, P06xx), and internal-variable blocks in group "9000"
 * (P90xx–P97xx). Each entry is a PM_Byte, PM_Int16, PM_Int32 or PM_String built from a code, a
 * label, a type name, a holder, a group and a default. The check helpers accept exactly the type,
 * holder and group strings these constructors receive. StringChecksum and calcSum are stateless
 * summing helpers, and ShowParameterForm opens the parameter form.
 */
using System;
using Microsoft.VisualBasic;

namespace MineTra
{
    /// <summary>
    /// Sealed holder of shared static parameter objects and helper methods; every member is static,
    /// so all callers in the process see the same parameter instances.
    /// </summary>
    internal sealed class ModuleFactory
    {

        /// <summary>
        /// Two separate FactoryParameters instances shared through static fields; no member of this
        /// class reads or fills either of them.
        /// </summary>
        public static FactoryParameters PC_Factory_Parameter_Block = new FactoryParameters();
        public static FactoryParameters DEVICE_Factory_Parameter_BLock = new FactoryParameters();
        /// <summary>
        /// Constructor arguments run in this order: parameter code, label, type name, holder,
        /// group, default value and unit string, which is empty where no unit applies.
        /// </summary>
        public static PM_Int32 PC_P0000 = new PM_Int32("P0000", "Cheksum P0001-P0005", "Int32", "OPM", "Factory", 0, "");
        /// <summary>
        /// The default of 5 equals the number of entries declared from P0001 through P0005.
        /// </summary>
        public static PM_Int16 PC_P0001 = new PM_Int16("P0001", "No of Device PM:S", "Int16", "OPM", "Factory", 5, "");
        /// <summary>
        /// For PM_String the last argument is a length instead of a unit, and here the default is a
        /// run of spaces rather than an empty string.
        /// </summary>
        public static PM_String PC_P0002 = new PM_String("P0002", "Device Id (physical)", "String", "OPM", "Factory", "                        ", 24);
        public static PM_String PC_P0003 = new PM_String("P0003", "Device Version", "String", "OPM", "Factory", "        ", 8);
        public static PM_String PC_P0004 = new PM_String("P0004", "Ser.no", "String", "OPM", "Factory", "                ", 16);
        public static PM_String PC_P0005 = new PM_String("P0005", "VO number", "String", "OPM", "Factory", "          ", 10);

        // Parameter P0200
        public static PM_Int32 PC_P0200 = new PM_Int32("P0200", "Chksum P0201-P0221", "Int32", "IPM", "Factory", 0, "");
        /// <summary>
        /// This block follows the same layout as the others: the xx00 entry is a checksum with
        /// default 0, the xx01 entry holds a count, and the entries after them hold the data.
        /// </summary>
        public static PM_Int16 PC_P0201 = new PM_Int16("P0201", "No of IPM Con&Cal PM:s", "Int16", "IPM", "Factory", 48, "");
        public static PM_Int16 PC_P0202 = new PM_Int16("P0202", "IPM Setup PM version", "Int16", "IPM", "Factory", 1, "");
        public static PM_String PC_P0203 = new PM_String("P0203", "IPM Id (physical)", "String", "IPM", "Factory", "                ", 16);
        public static PM_String PC_P0204 = new PM_String("P0204", "IPM Version", "String", "IPM", "Factory", "        ", 8);
        public static PM_String PC_P0205 = new PM_String("P0205", "Ser.no", "String", "IPM", "Factory", "                ", 16);
        public static PM_String PC_P0206 = new PM_String("P0206", "Calibration Date (YYMMDD)", "String", "IPM", "Factory", "      ", 6);
        /// <summary>
        /// The default of 255 is the largest value a byte can hold; P0419 uses the same default for
        /// its own cal station entry.
        /// </summary>
        public static PM_Byte PC_P0207 = new PM_Byte("P0207", "Cal Station", "Byte", "IPM", "Factory", 255, "");
        /// <summary>
        /// Resistance entries come at four temperature points (85C, 25C, 0C, m40C), and three TC
        /// entries follow for the spans between neighbouring points.
        /// </summary>
        public static PM_Int32 PC_P0208 = new PM_Int32("P0208", "Rref @ 85C", "Int32", "IPM", "Factory", 8060000, "mR");
        public static PM_Int32 PC_P0209 = new PM_Int32("P0209", "Rref @ 25C", "Int32", "IPM", "Factory", 8060000, "mR");
        public static PM_Int32 PC_P0210 = new PM_Int32("P0210", "Rref @ 0C", "Int32", "IPM", "Factory", 8060000, "mR");
        public static PM_Int32 PC_P0211 = new PM_Int32("P0211", "Rref @ m40C", "Int32", "IPM", "Factory", 8060000, "mR");
        /// <summary>
        /// The default is the hex literal 0xffffffff, which has type uint in C#, so the value
        /// stored depends on the parameter type of the PM_Int32 constructor. The TC and DAC entries
        /// below use the same literal.
        /// </summary>
        public static PM_Int32 PC_P0212 = new PM_Int32("P0212", "Rref TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "mR/cK");
        public static PM_Int32 PC_P0213 = new PM_Int32("P0213", "Rref TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff, "mR/cK");
        public static PM_Int32 PC_P0214 = new PM_Int32("P0214", "Rref TC @ m40C-0C", "Int32", "IPM", "Factory", 0xffffffff, "mR/cK");
        /// <summary>
        /// From here on, each reference voltage at a temperature point is followed by an ADC entry
        /// for the same point, and its default is 0.
        /// </summary>
        public static PM_Int32 PC_P0215 = new PM_Int32("P0215", "Vref100mV @ 85C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0216 = new PM_Int32("P0216", "ADC100mV_85C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0217 = new PM_Int32("P0217", "Vref100mV @ 25C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0218 = new PM_Int32("P0218", "ADC100mV_25C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0219 = new PM_Int32("P0219", "Vref100mV @ 0C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0220 = new PM_Int32("P0220", "ADC100mV_0C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0221 = new PM_Int32("P0221", "Vref100mV @ m40C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0222 = new PM_Int32("P0222", "ADC100mV_m40C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0223 = new PM_Int32("P0223", "Vref100mV TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0224 = new PM_Int32("P0224", "Vref100mV TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0225 = new PM_Int32("P0225", "Vref100mV TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0226 = new PM_Int32("P0226", "Vref1V @ 85C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0227 = new PM_Int32("P0227", "ADC1V_85C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0228 = new PM_Int32("P0228", "Vref1V @ 25C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0229 = new PM_Int32("P0229", "ADC1V_25C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0230 = new PM_Int32("P0230", "Vref1V @ 0C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0231 = new PM_Int32("P0231", "ADC1V_0C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0232 = new PM_Int32("P0232", "Vref1V @ m40C", "Int32", "IPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0233 = new PM_Int32("P0233", "ADC1V_m40C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0234 = new PM_Int32("P0234", "Vref1V TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0235 = new PM_Int32("P0235", "Vref1V TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0236 = new PM_Int32("P0236", "Vref1V TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "");
        /// <summary>
        /// The X12 group has the same four-point layout as the 100mV and 1V groups above it, with a
        /// default of 208335 in uV instead of 2500000.
        /// </summary>
        public static PM_Int32 PC_P0237 = new PM_Int32("P0237", "VrefX12V @ 85C", "Int32", "IPM", "Factory", 208335, "uV");
        public static PM_Int32 PC_P0238 = new PM_Int32("P0238", "ADC_X12_85C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0239 = new PM_Int32("P0239", "VrefX12V @ 25C", "Int32", "IPM", "Factory", 208335, "uV");
        public static PM_Int32 PC_P0240 = new PM_Int32("P0240", "ADC_X12_25C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0241 = new PM_Int32("P0241", "VrefX12 @ 0C", "Int32", "IPM", "Factory", 208335, "uV");
        public static PM_Int32 PC_P0242 = new PM_Int32("P0242", "ADC_X12_0C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0243 = new PM_Int32("P0243", "VrefX12 @ m40C", "Int32", "IPM", "Factory", 208335, "uV");
        public static PM_Int32 PC_P0244 = new PM_Int32("P0244", "ADC_X12_m40C", "Int32", "IPM", "Factory", 0, "");
        public static PM_Int32 PC_P0245 = new PM_Int32("P0245", "VrefX12 TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0246 = new PM_Int32("P0246", "VrefX12 TC @ 0C-25C", "Int32", "IPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0247 = new PM_Int32("P0247", "VrefX12 TC @ 25C-85C", "Int32", "IPM", "Factory", 0xffffffff, "");
        /// <summary>
        /// The length of 24 matches P0002's declared length, so a copy of that string fits exactly.
        /// </summary>
        public static PM_String PC_P0248 = new PM_String("P0248", "Copy of Device ID(Pm0002)", "String", "IPM", "Factory", "                        ", 24);
        public static PM_String PC_P0249 = new PM_String("P0249", "IPM VO number", "String", "IPM", "Factory", "          ", 10);

        // Parameter P0400
        public static PM_Int32 PC_P0400 = new PM_Int32("P0400", "Chksum P0401-P0423", "Int32", "OPM", "Factory", 0, "");
        /// <summary>
        /// The default of 23 equals the number of entries from P0401 through P0423 declared in this
        /// block.
        /// </summary>
        public static PM_Int16 PC_P0401 = new PM_Int16("P0401", "No of OPM Con&Cal PM:s", "Int16", "OPM", "Factory", 23, "");
        public static PM_Int16 PC_P0402 = new PM_Int16("P0402", "OPM Setup PM version", "Int16", "OPM", "Factory", 1, "");
        /// <summary>
        /// Unlike the space-padded defaults elsewhere, the string entries P0403 to P0406 default to
        /// an empty string while still declaring a length.
        /// </summary>
        public static PM_String PC_P0403 = new PM_String("P0403", "Calibration Date (YYMMDD))", "String", "OPM", "Factory", "", 6);
        public static PM_String PC_P0404 = new PM_String("P0404", "OPM Id (physical)", "String", "OPM", "Factory", "", 16);
        public static PM_String PC_P0405 = new PM_String("P0405", "OPM Version", "String", "OPM", "Factory", "", 8);
        public static PM_String PC_P0406 = new PM_String("P0406", "Ser.no", "String", "OPM", "Factory", "", 16);
        /// <summary>
        /// The filter time constant is a byte with default 4, and the filter level on the next line
        /// is an Int32 with default 25.
        /// </summary>
        public static PM_Byte PC_P0407 = new PM_Byte("P0407", "Spike Filter time constant", "Byte", "OPM", "Factory", 4, "");
        public static PM_Int32 PC_P0408 = new PM_Int32("P0408", "Spike Filter level", "Int32", "OPM", "Factory", 25, "");
        public static PM_Int32 PC_P0409 = new PM_Int32("P0409", "Vref @ 85C (uV)", "Int32", "OPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0410 = new PM_Int32("P0410", "Vref @ 25C (uV)", "Int32", "OPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0411 = new PM_Int32("P0411", "Vref @ 0C (uV)", "Int32", "OPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0412 = new PM_Int32("P0412", "Vref @ m40C (uV)", "Int32", "OPM", "Factory", 2500000, "uV");
        public static PM_Int32 PC_P0413 = new PM_Int32("P0413", "Vref TC @ 25C-85C", "Int32", "OPM", "Factory", 0xffffffff, "uV/cK");
        public static PM_Int32 PC_P0414 = new PM_Int32("P0414", "Vref TC @ 0C-25C", "Int32", "OPM", "Factory", 0xffffffff, "uV/cK");
        public static PM_Int32 PC_P0415 = new PM_Int32("P0415", "Vref TC @ 25C-85C", "Int32", "OPM", "Factory", 0xffffffff, "uV/cK");
        public static PM_Int32 PC_P0416 = new PM_Int32("P0416", "DAC Calibration High level (20 mA)", "Int32", "OPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0417 = new PM_Int32("P0417", "DAC Calibration Low level (4 mA)", "Int32", "OPM", "Factory", 0xffffffff, "");
        public static PM_Int32 PC_P0418 = new PM_Int32("P0418", "Manual set output level (DAC)", "Int32", "OPM", "Factory", 0xffffffff, "");
        public static PM_Byte PC_P0419 = new PM_Byte("P0419", "Cal Station", "Byte", "OPM", "Factory", 255, "");
        public static PM_String PC_P0420 = new PM_String("P0420", "OPM VO number", "String", "OPM", "Factory", "          ", 10);
        /// <summary>
        /// Entries P0421 to P0423 carry "Safe-MCU" in their labels but are still held under OPM in
        /// the Factory group.
        /// </summary>
        public static PM_Byte PC_P0421 = new PM_Byte("P0421", "No of OPM-MCU resets o/p: Safe-MCU", "Byte", "OPM", "Factory", 3, "");
        public static PM_Int16 PC_P0422 = new PM_Int16("P0422", "Max freeze time: Safe-MCU ", "Int16", "OPM", "Factory", 0, "");
        public static PM_Byte PC_P0423 = new PM_Byte("P0423", "Freeze o/p error level: Safe-MCU ", "Byte", "OPM", "Factory", 255, "");

        // Parameter P0600
        public static PM_Int32 PC_P0600 = new PM_Int32("P0600", "Chksum P0601-P0604", "Int32", "OPM", "Factory", 0, "");
        /// <summary>
        /// This bus block has a count entry set to 4; the codes and identifiers that follow are
        /// stored as Int16 decimal defaults.
        /// </summary>
        public static PM_Int16 PC_P0601 = new PM_Int16("P0601", "No of OPM Bus PM:s", "Int16", "OPM", "Factory", 4, "");
        public static PM_Int16 PC_P0602 = new PM_Int16("P0602", "Device Type Code 5BXX", "Int16", "OPM", "Factory", 23531, "");
        public static PM_Int16 PC_P0603 = new PM_Int16("P0603", "Manufacturer Identification Code 0x005B", "Int16", "OPM", "Factory", 91, "");
        public static PM_Int16 PC_P0604 = new PM_Int16("P0604", "Private Label Distributor Code", "Int16", "OPM", "Factory", 91, "");
        public static PM_Int32 PC_P0605 = new PM_Int32("P0605", "Hart serial number 24 bit", "Int32", "OPM", "Factory", 0, "");

        // Parameter P9000
        public static PM_Int32 PC_P9000 = new PM_Int32("P9000", "Not used", "Int32", "OPM", "9000", 0, "");
        public static PM_Int16 PC_P9001 = new PM_Int16("P9001", "No of Error & Internal variables", "Int16", "OPM", "9000", 0, "");

        //	Parameter Block P91xx (IPM)
        public static PM_Int32 PC_P9100 = new PM_Int32("P9100", "Not used", "Int32", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9101 = new PM_Int16("P9101", "No of Error & Internal variables", "Int16", "IPM", "9000", 0, "");
        public static PM_Byte PC_P9102 = new PM_Byte("P9102", "Error status, Sensor 1", "Byte", "IPM", "9000", 0, "");
        public static PM_Int32 PC_P9103 = new PM_Int32("P9103", "Sensor 1 MV Raw A (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public static PM_Int32 PC_P9104 = new PM_Int32("P9104", "Sensor 1 MV Raw B (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public static PM_Int32 PC_P9105 = new PM_Int32("P9105", "Sensor 1 R_Lead", "Int32", "IPM", "9000", 0, "mR");
        public static PM_Int32 PC_P9106 = new PM_Int32("P9106", "Sensor 1 R_Isol, SmartSence", "Int32", "IPM", "9000", 0, "mR");

        //	Parameter Block P92xx (IPM)
        public static PM_Int32 PC_P9200 = new PM_Int32("P9200", "Not used", "Int32", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9201 = new PM_Int16("P9201", "No of Error & Internal variables", "Int16", "IPM", "9000", 0, "");
        public static PM_Byte PC_P9202 = new PM_Byte("P9202", "Error status, Sensor 1", "Byte", "IPM", "9000", 0, "");
        public static PM_Int32 PC_P9203 = new PM_Int32("P9203", "Sensor 2 MV Raw A (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public static PM_Int32 PC_P9204 = new PM_Int32("P9204", "Sensor 2 MV Raw B (Terminal 1-2)", "Int32", "IPM", "9000", 0, "ADC");
        public static PM_Int32 PC_P9205 = new PM_Int32("P9205", "Sensor 2 R_Lead", "Int32", "IPM", "9000", 0, "mR");
        public static PM_Int32 PC_P9206 = new PM_Int32("P9206", "Sensor 2 R_Isol, SmartSence", "Int32", "IPM", "9000", 0, "mR");

        //	Parameter Block P93xx (IPM)
        public static PM_Int32 PC_P9300 = new PM_Int32("P9300", "Not used", "Int32", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9301 = new PM_Int16("P9301", "No of Error & Internal variables", "Int16", "IPM", "9000", 0, "");

        //	Parameter Block P94xx (IPM)
        public static PM_Int32 PC_P9400 = new PM_Int32("P9400", "Not used", "Int32", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9401 = new PM_Int16("P9401", "No of Error & Internal variables", "Int16", "IPM", "9000", 0, "");

        //	Parameter Block P95xx (IPM)
        public static PM_Int32 PC_P9500 = new PM_Int32("P9500", "Not used", "Int32", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9501 = new PM_Int16("P9501", "No of Error & Internal variables", "Int16", "IPM", "9000", 0, "");

        //	Parameter Block P96xx (IPM)
        public static PM_Int32 PC_P9600 = new PM_Int32("P9600", "Not used", "Int32", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9601 = new PM_Int16("P9601", "No of Error & Internal variables", "Int16", "IPM", "9000", 0, "");
        /// <summary>
        /// Besides status and ambient readings, this block holds code-area entries from P9651 to
        /// P9655, which are a count and four software identity strings of length 12 that default to
        /// an empty string.
        /// </summary>
        public static PM_Byte PC_P9602 = new PM_Byte("P9602", "Error status IPM", "Byte", "IPM", "9000", 0, "");
        public static PM_Int16 PC_P9603 = new PM_Int16("P9603", "Supply voltage IPM", "Int16", "IPM", "9000", 0, "mV");
        public static PM_Int16 PC_P9604 = new PM_Int16("P9604", "ADC sampling time", "Int16", "IPM", "9000", 0, "mV");
        public static PM_Int32 PC_P9605 = new PM_Int32("P9605", "Referens Resistor @ Tamb", "Int32", "IPM", "9000", 0, "mR");
        public static PM_Int32 PC_P9606 = new PM_Int32("P9606", "Referens Voltage @ Tamb", "Int32", "IPM", "9000", 0, "mV");
        public static PM_Int32 PC_P9607 = new PM_Int32("P9607", "Temperature ambient", "Int32", "IPM", "9000", 0, "cK");
        public static PM_Int16 PC_P9651 = new PM_Int16("P9651", "No of PM:s in code area", "Int16", "IPM", "9000", 0, "");
        public static PM_String PC_P9652 = new PM_String("P9652", "IPM Boot SW Id", "String", "IPM", "9000", "", 12);
        public static PM_String PC_P9653 = new PM_String("P9653", "IPM Boot SW Version", "String", "IPM", "9000", "", 12);
        public static PM_String PC_P9654 = new PM_String("P9654", "IPM Application SW Id", "String", "IPM", "9000", "", 12);
        public static PM_String PC_P9655 = new PM_String("P9655", "IPM Application SW Version", "String", "IPM", "9000", "", 12);

        // Parameter Block P97xx OPM
        public static PM_Int32 PC_P9700 = new PM_Int32("P9700", "Not used", "Int32", "OPM", "9000", 0, "");
        public static PM_Int16 PC_P9701 = new PM_Int16("P9701", "No of Error & Internal variables", "Int16", "OPM", "9000", 0, "");
        /// <summary>
        /// The OPM internal block mirrors the IPM one: status, readings, two error strings and DAC
        /// entries, then code-area entries P9751 to P9755 with the same lengths as P9652 to P9655.
        /// </summary>
        public static PM_Byte PC_P9702 = new PM_Byte("P9702", "Error status OPM", "Byte", "OPM", "9000", 0, "");
        public static PM_Int16 PC_P9703 = new PM_Int16("P9703", "Supply voltage IPM", "Int16", "OPM", "9000", 0, "mV");
        public static PM_String PC_P9704 = new PM_String("P9704", "OPM Error string", "String", "OPM", "9000", "", 12);
        public static PM_String PC_P9705 = new PM_String("P9705", "IPM Error string", "String", "OPM", "9000", "", 12);
        public static PM_Int32 PC_P9706 = new PM_Int32("P9706", "DAC Offset", "Int32", "OPM", "9000", 0, "ADC");
        public static PM_Int32 PC_P9707 = new PM_Int32("P9707", "DAC Gain", "Int32", "OPM", "9000", 0, "ADC");
        public static PM_Int16 PC_P9751 = new PM_Int16("P9751", "No of PM:s in code area", "Int16", "OPM", "9000", 0, "");
        public static PM_String PC_P9752 = new PM_String("P9752", "OPM Boot SW Id", "String", "OPM", "9000", "", 12);
        public static PM_String PC_P9753 = new PM_String("P9753", "OPM Boot SW Version", "String", "OPM", "9000", "", 12);
        public static PM_String PC_P9754 = new PM_String("P9754", "OPM Application SW Id", "String", "OPM", "9000", "", 12);
        public static PM_String PC_P9755 = new PM_String("P9755", "OPM Application SW Version", "String", "OPM", "9000", "", 12);

        // Init method that does nothing but being called in order to init class
        public static void Init()
        {

        }

        // Dispay parameter form
        public static void ShowParameterForm()
        {
            // Shows the form instance returned by FormParameter.Default, so repeated calls act on
            // that same instance.
            FormParameter.Default.Show();
        }

        // Method for checking Parameter Type input parameter
        public static bool CheckParameterType(string ParameterType)
        {
            bool CheckParameterTypeRet = false;
            // Uses non-short-circuit | instead of ||, which gives the same result here because the
            // comparisons have no side effects. String == compares case-sensitively and ordinally,
            // so "int16" or a null argument returns false.
            if (ParameterType == "Byte" | ParameterType == "Int16" | ParameterType == "Int32" | ParameterType == "String" | ParameterType == "Int16_List" | ParameterType == "Int32_List")
            {
                CheckParameterTypeRet = true;
            }
            else
            {
                CheckParameterTypeRet = false;
            }
            return CheckParameterTypeRet;
        }

        // Method for checking Parameter Holder input parameter
        public static bool CheckParameterHolder(string ParameterHolder)
        {
            bool CheckParameterHolderRet = false;
            // Only the two holder names used by the field declarations above pass; any other
            // casing, an empty string or null returns false.
            if (ParameterHolder == "IPM" | ParameterHolder == "OPM")
            {
                CheckParameterHolderRet = true;
            }
            else
            {
                CheckParameterHolderRet = false;
            }
            return CheckParameterHolderRet;
        }

        // Method for checking Parameter User input parameter
        public static bool CheckParameterGroup(string ParameterUser)
        {
            bool CheckParameterGroupRet = false;
            // Accepts the three group names "User", "Factory" and "9000", matched exactly. Every
            // field here uses "Factory" or "9000".
            if ((ParameterUser == "User" || ParameterUser == "Factory" || ParameterUser == "9000"))
            {
                CheckParameterGroupRet = true;
            }
            else
            {
                CheckParameterGroupRet = false;
            }
            return CheckParameterGroupRet;
        } 

        // Checksum function that return checksum of the input string
        public static UInt32 StringChecksum(string InString)
        {
            // The result stays 0 for an empty string, which gives the same value as a string whose
            // codes add up to 0.
            UInt32 StringChecksumRet = 0;
            UInt32 Word = 0;
            int Sum = 0;

            // A null argument fails here with NullReferenceException, because Length is read
            // before any check.
            Word = (UInt32)InString.Length;
            if (Word == 0)
            {
                return StringChecksumRet;
            }

            // The loop runs from 0 to Length-1 inclusive, so it visits each character once.
            int loopEnd = (int)(Word - 1);
            for (int i = 0; i <= loopEnd; i++)
            {
                // Strings.Asc returns the character code under the current code page. For example,
                // "AB" gives 65 + 66 = 131, and the eight-space default of P0003 gives 8 × 32 =
                // 256. A negative code from Asc becomes a large uint after the cast, and
                // Convert.ToInt32 then throws OverflowException.
                Sum = Sum + Convert.ToInt32((uint)Strings.Asc(InString[i]));
            }


            // Sum is a signed int added in the default unchecked context. A very long string can
            // wrap it past Int32.MaxValue, and the cast to uint keeps the wrapped bit pattern.
            StringChecksumRet = (uint)Sum;


            return StringChecksumRet;
        }



        // calcSum
        public static System.Int64 calcSum(params System.Int64[] args)
        {
            // The params array is empty when the method is called with no arguments, so the early
            // return below gives 0. Passing an explicit null array makes args.Length throw.
            Int64 calcSumRet = 0;
            calcSumRet = 0;
            if (args.Length <= 0)
            {
                return calcSumRet;
            }

            // Adds each argument in order, for example calcSum(1, 2, 3) gives 6. Additions run
            // unchecked, so a total past Int64.MaxValue wraps around rather than throwing.
            int n = args.Length - 1;
            for (int i = 0; i <= n; i++)
                calcSumRet = calcSumRet + args[i];

            return calcSumRet;
        }
    }

}
