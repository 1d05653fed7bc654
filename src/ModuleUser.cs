/*
 * Declares the device parameter set as shared static objects, one per parameter number, grouped in
 * the order the header comments list them: the general setup block, the IPM and OPM module blocks,
 * the per-channel IPM and OPM blocks for channels 1 and 2, two input-point tables, and the HOST
 * block. Each object is built once, when the class is first touched, from a fixed argument list:
 * the parameter id, a display label, a type name, "IPM" or "OPM", "User", a start value, and
 * either a unit text or, for strings, a length. There are no methods. Code reads and writes the
 * values through the static fields directly, so every user of the class sees and changes the same
 * objects.
 */
using System;


using GalaSoft.MvvmLight.Messaging;

using MineTra;

 

namespace MineTra
{
/// <summary>
/// Static holder for the parameter objects. Static field initializers run in textual order, once
/// per application domain. Editing a field therefore changes what every caller sees.
/// </summary>
internal sealed class ModuleUser
    {
        
        /// <summary>
        /// Holds no instance state. All data sits in the static fields, so creating instances adds
        /// nothing beyond triggering static initialization.
        /// </summary>
        public ModuleUser()
        {

        }


// Parameters: PC_PXXXX
// Con & Cal module
// Chksum P0101-P0107	                            P0100   Int32
// No of Device PM:s	                            P0101   Int16 (7)
// Bus Address	                        0-15        P0102   Int16 (0)
// --- Tag Name; ASCII                              P0103   16
// --- Long Tag Name; ASCII                         P0104   32
// --- Descriptor; ASCII                            P0105   32
// PC Config	                                    P0106   Int32
// --- PC-SW version; ASCII                         P0107   12
// --- Device SIL password; ASCII                   P0108   8

 public static PM_Int32               PC_P0100 = new PM_Int32           ("P0100","Chksum P0101-P0107" , "Int32", "OPM", "User", 0xFFFFFFFF, "");  
 /// <summary>
 /// The start value 7 matches the number of ids from P0101 through P0107 (1 to 7), the same range
 /// the P0100 label names. P0108 lies outside that range.
 /// </summary>
 public static PM_Int16               PC_P0101 = new PM_Int16           ("P0101","No of Device PM:S"  , "Int16", "OPM", "User", 7 , "");  
 /// <summary>
 /// The start value is the all-ones 16-bit pattern 0xFFFF. Nothing in this declaration limits the
 /// value to the 0-15 range the header gives.
 /// </summary>
 public static PM_Int16               PC_P0102 = new PM_Int16           ("P0102","Bus Address"        , "Int16", "OPM", "User", 0xFFFF, "");  
 /// <summary>
 /// String parameters take a blank string and a length in place of a unit. Here the length is 16,
 /// the size the header lists for P0103.
 /// </summary>
 public static PM_String              PC_P0103 = new PM_String          ("P0103","Tag"                , "String","OPM", "User", "                ", 16); 
 /// <summary>
 /// The label passed for P0104 is "Descriptor". Labels here are display text and can differ from
 /// the header wording, so match parameters by the id in the first argument.
 /// </summary>
 public static PM_String              PC_P0104 = new PM_String          ("P0104","Descriptor"         , "String","OPM", "User", "                                ", 32); 
 /// <summary>
 /// Same 32-character blank start as P0104. The label given is "Message".
 /// </summary>
 public static PM_String              PC_P0105 = new PM_String          ("P0105","Message"            , "String","OPM", "User", "                                ", 32); 
 /// <summary>
 /// The Int32 start value 0xFFFFFFFF is all bits set. The same pattern is the start value of most
 /// Int32 limits and settings below.
 /// </summary>
 public static PM_Int32               PC_P0106 = new PM_Int32           ("P0106","PC Config7"         , "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 /// <summary>
 /// Length 12, the size the header lists for the software version text.
 /// </summary>
 public static PM_String              PC_P0107 = new PM_String          ("P0107","PC-SW version"      , "String","OPM", "User", "            ", 12); 
 /// <summary>
 /// Length 8. This is the last parameter in this block and sits after the P0101-P0107 range covered
 /// by the count and the checksum label.
 /// </summary>
 public static PM_String              PC_P0108 = new PM_String          ("P0108","Device SIL Password", "String","OPM", "User", "        ", 8);

// IPM module
// Chksum P0301-P0307	                            P0300	Int32
// No of IPM Con&Cal PM:s	                        P0301	Int16 (7)
 public static PM_Int32               PC_P0300 = new PM_Int32            ("P0300","Chksum P0301-P0307"        , "Int32", "IPM", "User",    0, "");  
 /// <summary>
 /// The start value 7 covers P0301 through P0307, the range the P0300 label names. P0308 and P0309
 /// are declared after that range.
 /// </summary>
 public static PM_Int16               PC_P0301 = new PM_Int16            ("P0301","No of IPM Con&Cal PM:s" , "Int16", "IPM", "User",    7, ""); 
 /// <summary>
 /// Starts at 0, unlike most other settings in the file, which start at all-ones.
 /// </summary>
 public static PM_Int16               PC_P0302 = new PM_Int16            ("P0302","IPM Setup PM version"      , "Int16", "IPM", "User",    0, ""); 
// Status (not cal: 0xFF, inor cal	                P0303	Byte 
 public static PM_Byte                PC_P0303 = new PM_Byte             ("P0303","Status (not cal: 0xFF, inor cal: 0x7F or cust.recal: LS '1'=0)", "Byte", "IPM", "User", 0xFF, ""); 
 /// <summary>
 /// The six blank characters match the six-digit YYMMDD form in the label. The value is kept as
 /// text, not as a date type, so nothing here checks the digits.
 /// </summary>
 public static PM_String              PC_P0304 = new PM_String           ("P0304","Recalibration Date (YYMMDD)", "String", "IPM", "User", "      ", 6);
// Line Frequency (mains) 50/55/60 Hz               P0305	Byte
 public static PM_Byte                PC_P0305 = new PM_Byte             ("P0305","Line Frequency (mains) 50/55/60 Hz", "Byte", "IPM", "User",   0x37, "Hz"); 
// Isolation Resistance; Limit maxValue             P0306   Int32 (0 = disabled)
 public static PM_Int32               PC_P0306   = new PM_Int32          ("P0306","Isolation Resistance,Limit maxValue,SmartSense", "Int32", "IPM", "User", 0, "kR"); 
//SIL switch OFF; IPM (SIL OFF=1; SIL ON<>1)        P0307	Byte: default OFF (0xFF)
 public static PM_Byte                PC_P0307   = new PM_Byte           ("P0307","SIL switch OFF; IPM  (SIL OFF=1; SIL ON<>1)", "Byte", "IPM", "User", 0xFF, ""); 
// Sensor monitoring; IPM (OFF=1; ON<>1)            P0308	Byte: default 0
 public static PM_Byte PC_P0308 = new PM_Byte       ("P0308","Sensor monitoring; IPM (OFF=1; ON<>1)", "Byte", "IPM", "User", 0, ""); 
// Tamb offset,0 - 200 cK,Outside range = 0         P0309	Int32: default 0
 public static PM_Int32 PC_P0309 = new PM_Int32     ("P0309","Tamb offset,0 - 200 cK,Outside range = 0", "Int32", "IPM", "User", 0, ""); 

// OPM Module
// Chksum P0501-P0521	                            P0500	Int32
// No of OPM Con&Cal PM:s                           P0501	Int16 (27)
// Status (not cal: 0xFF, inor: 0x7F,cust=0)	    P0503	Byte: default not cal (0xFF) 
// Recalibration Date (YYMMDD)		                P0504	6
// Output Type (Sensor1 Sensor2                     P0505	Byte: default 0 (sensor 1) 
// Sensor1 - 2,…)

// Output Unit (of measure)	                        P0506	Byte (0xFF)
// Output inverted		                            P0507	Byte (0xFF)

// CL Span High level	                            P0508	Int32
// CL Span Low level	                            P0509	Int32
// Output span High level; factory cal	            P0510	Int32   (100)

// Output span Low level; factory cal		        P0511	Int32 (0)
// Custom Output span High level		            P0512	Int32 (100)

// Custom Output span Low level		                P0513	Int32 (0)
// Alarm High level		                            P0514	Int32

// Alarm Low level		                            P0515	Int32
// Warning High level		                        P0516	Int32

// Warning Low level		                        P0517	Int32
// Output Filter time constant		                P0518	Byte

// Log Mode (User)                                  P0519	Byte

// Sensor Break: Up/Down scale/Value                P0520	Int32

// Sensor Short-circuit: Up/Down scale/Valu         P0521   Int32

// Sensor Low Isolation: Up/Down scale/Value        P0522   Int32

// System Error: Up/Down scale/Value                P0523   Int32

// Sensor Drift: Limit value: |Sensor 1-Sensor 2|   P0524   Int32

// Sensor Drift indication: Up/Down scale           P0525   Int32

// Single Sensor Failure indication                 P0526   Byte: default off = 0xFF

// SIL switch OFF; OPM  (SIL OFF=1; SIL ON<>1)      P0527   Byte: default OFF (0xFF)


 public static PM_Int32           PC_P0500 = new PM_Int32          ("P0500","Chksum P0501-P0521"  , "Int32", "OPM", "User",0, ""); 
 /// <summary>
 /// The start value 27 equals the number of ids from P0501 through P0527 (27 - 1 + 1 = 27). The
 /// P0500 label names only P0501-P0521, so the count and the label cover different ranges.
 /// </summary>
 public static PM_Int16           PC_P0501 = new PM_Int16          ("P0501","No of OPM Con&Cal PM:s" , "Int16", "OPM", "User",27, ""); 
 /// <summary>
 /// Version field for the OPM setup block. It starts at 0, as P0302 does for the IPM block.
 /// </summary>
 public static PM_Int16           PC_P0502 = new PM_Int16          ("P0502","OPM Setup PM version"      , "Int16", "OPM", "User",0, ""); 
 /// <summary>
 /// The label lists the status codes: 0xFF for not calibrated, 0x7F for factory calibration, and a
 /// cleared least significant bit for customer recalibration. The start value 0xFF is the
 /// not-calibrated code.
 /// </summary>
 public static PM_Byte            PC_P0503 = new PM_Byte           ("P0503","Status (not cal: 0xFF, inor: 0x7F,cust: LS '1'=0)", "Byte", "OPM", "User", 0xFF, ""); 
 /// <summary>
 /// Six blank characters for a YYMMDD date, the same form as P0304 in the IPM block.
 /// </summary>
 public static PM_String          PC_P0504 = new PM_String         ("P0504","Recalibration Date (YYMMDD)", "String", "OPM", "User", "      ", 6);
 /// <summary>
 /// The header gives 0 as the sensor 1 selection, and this field starts at 0.
 /// </summary>
 public static PM_Byte            PC_P0505 = new PM_Byte           ("P0505","Output Type (Sensor1 Sensor2 Sensor1 - 2,…)", "Byte", "OPM", "User", 0, ""); 
 /// <summary>
 /// Starts at 0xFF, which the header also gives as the default for this byte.
 /// </summary>
 public static PM_Byte            PC_P0506 = new PM_Byte           ("P0506","Output Unit (of measure)", "Byte", "OPM", "User", 0xFF, ""); 
 /// <summary>
 /// Starts at 0xFF, as the header gives for "Output inverted".
 /// </summary>
 public static PM_Byte            PC_P0507 = new PM_Byte           ("P0507","Output inverted"        , "Byte", "OPM", "User", 0xFF, "");
 /// <summary>
 /// This and P0509 carry the unit text "uA", while the output span and alarm levels below carry
 /// "NMV unit".
 /// </summary>
 public static PM_Int32           PC_P0508 = new PM_Int32          ("P0508","CL Span High level"        , "Int32", "OPM", "User", 0xFFFFFFFF, "uA"); 
 /// <summary>
 /// Low counterpart of P0508, with the same all-ones start value and unit.
 /// </summary>
 public static PM_Int32           PC_P0509 = new PM_Int32          ("P0509","CL Span Low level"        , "Int32", "OPM", "User", 0xFFFFFFFF, "uA"); 
 /// <summary>
 /// Factory span High starts at 100 and Low at 0, the values the header lists for P0510 and P0511.
 /// </summary>
 public static PM_Int32           PC_P0510 = new PM_Int32          ("P0510","Output span High level", "Int32", "OPM", "User", 100   , "NMV unit"); 
 /// <summary>
 /// Factory span Low. It starts at 0, so the default factory span runs from 0 to 100.
 /// </summary>
 public static PM_Int32           PC_P0511 = new PM_Int32          ("P0511","Output span Low level" , "Int32", "OPM", "User", 0     , "NMV unit"); 
 /// <summary>
 /// The custom span starts with the same 100 and 0 pair as the factory span in P0510 and P0511.
 /// </summary>
 public static PM_Int32           PC_P0512 = new PM_Int32          ("P0512","Custom Output span High level", "Int32", "OPM", "User", 100, "NMV unit"); 
 /// <summary>
 /// Custom span Low, starting at 0.
 /// </summary>
 public static PM_Int32           PC_P0513 = new PM_Int32          ("P0513","Custum Output span Low level" , "Int32", "OPM", "User", 0, "NMV unit"); 
 /// <summary>
 /// Alarm and warning levels P0514-P0517 all start at 0xFFFFFFFF and share the "NMV unit" text.
 /// </summary>
 public static PM_Int32           PC_P0514 = new PM_Int32          ("P0514","Alarm High level"        , "Int32", "OPM", "User", 0xFFFFFFFF  , "NMV unit"); 
 public static PM_Int32           PC_P0515 = new PM_Int32          ("P0515","Alarm Low level"        , "Int32", "OPM", "User", 0xFFFFFFFF  , "NMV unit"); 
 public static PM_Int32           PC_P0516 = new PM_Int32          ("P0516","Warning High level"        , "Int32", "OPM", "User", 0xFFFFFFFF  , "NMV unit"); 
 public static PM_Int32           PC_P0517 = new PM_Int32          ("P0517","Warning Low level"        , "Int32", "OPM", "User", 0xFFFFFFFF  , "NMV unit"); 
 /// <summary>
 /// Byte setting starting at 0xFF. The header gives no default for the filter time constant.
 /// </summary>
 public static PM_Byte            PC_P0518 = new PM_Byte           ("P0518","Output Filter time constant", "Byte", "OPM", "User", 0xFF, ""); 
 /// <summary>
 /// Byte setting starting at 0xFF, like P0518.
 /// </summary>
 public static PM_Byte            PC_P0519 = new PM_Byte           ("P0519","Log Mode (User)"        , "Byte", "OPM", "User", 0xFF, ""); 
 /// <summary>
 /// P0520-P0523 each describe a failure case as "Up/Down scale/Value". Each starts at all-ones with
 /// unit "uA".
 /// </summary>
 public static PM_Int32           PC_P0520 = new PM_Int32          ("P0520","Sensor Break: Up/Down scale/Value"       , "Int32", "OPM", "User", 0xFFFFFFFF  , "uA"); 
 /// <summary>
 /// Same start value and unit as P0520, for the short-circuit case.
 /// </summary>
 public static PM_Int32           PC_P0521 = new PM_Int32          ("P0521","Sensor Short-circuit: Up/Down scale/Value" , "Int32", "OPM", "User", 0xFFFFFFFF  , "uA"); 
 /// <summary>
 /// Same start value and unit as P0520, for the low-isolation case.
 /// </summary>
 public static PM_Int32           PC_P0522 = new PM_Int32          ("P0522","Sensor Low Isolation: Up/Down scale/Value", "Int32", "OPM", "User", 0xFFFFFFFF  , "uA"); 
 /// <summary>
 /// Same start value and unit as P0520, for the system-error case.
 /// </summary>
 public static PM_Int32           PC_P0523 = new PM_Int32          ("P0523","System Error: Up/Down scale/Value"      , "Int32", "OPM", "User", 0xFFFFFFFF  , "uA");
 /// <summary>
 /// The drift limit uses "NMV unit", like the span and alarm levels. The drift indication in P0525
 /// uses "uA", like the failure outputs.
 /// </summary>
 public static PM_Int32           PC_P0524 = new PM_Int32          ("P0524","Sensor Drift: Limit value: |Sensor 1-Sensor 2|", "Int32", "OPM", "User", 0xFFFFFFFF, "NMV unit"); 
 /// <summary>
 /// Starts at all-ones with unit "uA", the same pattern as P0520-P0523.
 /// </summary>
 public static PM_Int32           PC_P0525 = new PM_Int32          ("P0525","Sensor Drift indication: Up/Down scale" , "Int32", "OPM", "User", 0xFFFFFFFF  , "uA");
 /// <summary>
 /// The header calls 0xFF the off state, and the start value here is 0xFF.
 /// </summary>
 public static PM_Byte            PC_P0526 = new PM_Byte           ("P0526","Single Sensor Failure indication" , "Byte", "OPM", "User", 0xFF, "");
 /// <summary>
 /// The decimal 255 used here is the same byte value as the 0xFF that the header gives as the OFF
 /// default.
 /// </summary>
 public static PM_Byte            PC_P0527 = new PM_Byte           ("P0527","SIL switch OFF; OPM  (SIL OFF=1; SIL ON<>1)", "Byte", "OPM", "User", 255, ""); 



// IPM module Channel 1
// Chksum P1001-P1003	                            P1000	Int32
// No of Channel 1 IPM PM:s	                        P1001	Int16 (8)
// Type (of sensor)		                        P1002	Int32
 public static PM_Int32           PC_P1000 = new PM_Int32            ("P1000","Chksum P1001-P1003"        , "Int32", "IPM", "User",    0, "");
 /// <summary>
 /// The start value 8 equals the number of ids from P1001 through P1008.
 /// </summary>
 public static PM_Int16           PC_P1001 = new PM_Int16            ("P1001","No of Channel 1 IPM PM:s", "Int16", "IPM", "User",    8, ""); 
 /// <summary>
 /// Sensor type for channel 1. It starts at 0.
 /// </summary>
 public static PM_Int32           PC_P1002 = new PM_Int32            ("P1002","Type (of sensor)"           , "Int32", "IPM", "User",    0, ""); 
 /// <summary>
 /// Takes the same label and start value as P1002 under the id "P1002_COPY". It is a separate
 /// object, so changing one field does not change the other.
 /// </summary>
 public static PM_Int32           PC_P1002_COPY = new PM_Int32       ("P1002_COPY","Type (of sensor)"      , "Int32", "IPM", "User",    0, ""); 
// Only valid for RTD2; User defined 0-40 ohm       P1003   Int32 (0-40 000 mohm)
 public static PM_Int32           PC_P1003 = new PM_Int32            ("P1003","RTD-2wire Loop Resistance,User defined 0-40 ohm", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 
 /// <summary>
 /// Byte setting starting at 0xFF. Channel 2 declares the same setting as P2004.
 /// </summary>
 public static PM_Byte                PC_P1004 = new PM_Byte             ("P1004","CJC, select type"         , "Byte", "IPM", "User",  0xFF, ""); 
 /// <summary>
 /// Unit text "cK". The start value is all-ones, as for the resistance settings that follow.
 /// </summary>
 public static PM_Int32               PC_P1005 = new PM_Int32            ("P1005","CJC Fixed value"          , "Int32", "IPM", "User",    0xFFFFFFFF, "cK"); 
 /// <summary>
 /// The resistance settings P1006-P1008 all use unit "mR" and start at 0xFFFFFFFF. The limits in
 /// their labels are text only and are not enforced here.
 /// </summary>
 public static PM_Int32           PC_P1006 = new PM_Int32            ("P1006","T/C Loop Resistance (≤ 5kR / ≤ 10kR)", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 
 /// <summary>
 /// Same unit and start value as P1006.
 /// </summary>
 public static PM_Int32           PC_P1007 = new PM_Int32            ("P1007","RTD Lead Resistance (≤ 2*25R / ≤ 2*50R)", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 
 /// <summary>
 /// Same unit and start value as P1006. This is the last id covered by the channel 1 IPM count in
 /// P1001.
 /// </summary>
 public static PM_Int32           PC_P1008 = new PM_Int32            ("P1008","PtX Resistance @ 0 °C (10-1000R)", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 

// OPM module Channel 1
// Chksum P1101-P1110	                            P1100	Int32
// No of Channel 1 OPM PM:s	                        P1101	Int16 (10)
 public static PM_Int32         PC_P1100 = new PM_Int32          ("P1100","Chksum P1101-P1110"        , "Int32", "OPM", "User",    0, "");
 /// <summary>
 /// The start value 10 equals the number of ids from P1101 through P1110.
 /// </summary>
 public static PM_Int16         PC_P1101 = new PM_Int16          ("P1101","No of Channel 1 OPM PM:s", "Int16", "OPM", "User",   10, ""); 
 /// <summary>
 /// Declared as Int16 with start value 0xFFFF. The general output unit P0506 is a byte instead.
 /// </summary>
 public static PM_Int16         PC_P1102 = new PM_Int16          ("P1102","Unit (of measure)", "Int16", "OPM", "User",   0xFFFF, "");
 /// <summary>
 /// P1103-P1108 start at 0xFFFFFFFF and pass an empty unit text, unlike the "NMV unit" levels in
 /// the OPM block.
 /// </summary>
 public static PM_Int32         PC_P1103 = new PM_Int32          ("P1103","Span (user measurement range) High limit", "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P1104 = new PM_Int32          ("P1104","Span (user measurement range) Low limit", "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 /// <summary>
 /// Alarm limits for channel 1. Both start at all-ones.
 /// </summary>
 public static PM_Int32         PC_P1105 = new PM_Int32          ("P1105","Alarm High limit",       "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P1106 = new PM_Int32          ("P1106","Alarm Low limit",        "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 /// <summary>
 /// Warning limits for channel 1. Both start at all-ones.
 /// </summary>
 public static PM_Int32         PC_P1107 = new PM_Int32          ("P1107","Warning High limit",     "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P1108 = new PM_Int32          ("P1108","Warning Low limit",      "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 /// <summary>
 /// Starts at 27315, as does P1110. The channel 2 counterparts P2109 and P2110 start at 0xFFFFFFFF,
 /// so the two channels begin with different defaults.
 /// </summary>
 public static PM_Int32         PC_P1109 = new PM_Int32          ("P1109","Sensor correction High limit", "Int32", "OPM", "User", 27315, ""); 
 /// <summary>
 /// Same 27315 start as P1109.
 /// </summary>
 public static PM_Int32         PC_P1110 = new PM_Int32          ("P1110","Sensor correction Low limit", "Int32", "OPM", "User", 27315, ""); 

// Input points P1904 - P1953; IPM
 public static PM_Int32         PC_P1900 = new PM_Int32          ("P1900","Chksum P1901-P1953", "Int32_List", "IPM", "User", 0, ""); 
 /// <summary>
 /// The start value 3 equals the number of ids from P1901 through P1903. The table points that
 /// follow are separate objects. This block passes "Int16_List" and "Int32_List" as type names,
 /// where other blocks pass "Int16" and "Int32".
 /// </summary>
 public static PM_Int16         PC_P1901 = new PM_Int16          ("P1901","No of PM:s", "Int16_List", "IPM", "User",   3, ""); 
 /// <summary>
 /// Uses the "Int32_List" type name, unlike the channel 1 sensor type in P1002.
 /// </summary>
 public static PM_Int32         PC_P1902 = new PM_Int32          ("P1902","Type (of sensor)", "Int32_List", "IPM", "User",    0, ""); 
 /// <summary>
 /// Starts at 0. Slope divisor for the channel 1 point table.
 /// </summary>
 public static PM_Int16         PC_P1903 = new PM_Int16          ("P1903","Slope divisor", "Int16_List",             "IPM", "User",    0, ""); 
 /// <summary>
 /// First of 50 point objects, P1904 through P1953 (1953 - 1904 + 1 = 50). Each is built from its
 /// id and three zeros, so the whole table starts at zero.
 /// </summary>
 public static OneTabelPoint    PC_P1904 = new OneTabelPoint     ("P1904", 0, 0, 0);
 public static OneTabelPoint    PC_P1905 = new OneTabelPoint     ("P1905", 0, 0, 0);
 public static OneTabelPoint    PC_P1906 = new OneTabelPoint     ("P1906", 0, 0, 0);
 public static OneTabelPoint    PC_P1907 = new OneTabelPoint     ("P1907", 0, 0, 0);
 public static OneTabelPoint    PC_P1908 = new OneTabelPoint     ("P1908", 0, 0, 0);
 public static OneTabelPoint    PC_P1909 = new OneTabelPoint     ("P1909", 0, 0, 0);
 public static OneTabelPoint    PC_P1910 = new OneTabelPoint     ("P1910", 0, 0, 0);
 public static OneTabelPoint    PC_P1911 = new OneTabelPoint     ("P1911", 0, 0, 0);
 public static OneTabelPoint    PC_P1912 = new OneTabelPoint     ("P1912", 0, 0, 0);
 public static OneTabelPoint    PC_P1913 = new OneTabelPoint     ("P1913", 0, 0, 0);
 public static OneTabelPoint    PC_P1914 = new OneTabelPoint     ("P1914", 0, 0, 0);
 public static OneTabelPoint    PC_P1915 = new OneTabelPoint     ("P1915", 0, 0, 0);
 public static OneTabelPoint    PC_P1916 = new OneTabelPoint     ("P1916", 0, 0, 0);
 /// <summary>
 /// Every point from P1904 to P1953 uses the same three-zero start, so no entry differs until code
 /// writes it.
 /// </summary>
 public static OneTabelPoint    PC_P1917 = new OneTabelPoint     ("P1917", 0, 0, 0);
 public static OneTabelPoint    PC_P1918 = new OneTabelPoint     ("P1918", 0, 0, 0);
 public static OneTabelPoint    PC_P1919 = new OneTabelPoint     ("P1919", 0, 0, 0);
 public static OneTabelPoint    PC_P1920 = new OneTabelPoint     ("P1920", 0, 0, 0);
 public static OneTabelPoint    PC_P1921 = new OneTabelPoint     ("P1921", 0, 0, 0);
 public static OneTabelPoint    PC_P1922 = new OneTabelPoint     ("P1922", 0, 0, 0);
 public static OneTabelPoint    PC_P1923 = new OneTabelPoint     ("P1923", 0, 0, 0);
 public static OneTabelPoint    PC_P1924 = new OneTabelPoint     ("P1924", 0, 0, 0);
 public static OneTabelPoint    PC_P1925 = new OneTabelPoint     ("P1925", 0, 0, 0);
 public static OneTabelPoint    PC_P1926 = new OneTabelPoint     ("P1926", 0, 0, 0);
 public static OneTabelPoint    PC_P1927 = new OneTabelPoint     ("P1927", 0, 0, 0);
 public static OneTabelPoint    PC_P1928 = new OneTabelPoint     ("P1928", 0, 0, 0);
 public static OneTabelPoint    PC_P1929 = new OneTabelPoint     ("P1929", 0, 0, 0);
 public static OneTabelPoint    PC_P1930 = new OneTabelPoint     ("P1930", 0, 0, 0);
 public static OneTabelPoint    PC_P1931 = new OneTabelPoint     ("P1931", 0, 0, 0);
 public static OneTabelPoint    PC_P1932 = new OneTabelPoint     ("P1932", 0, 0, 0);
 public static OneTabelPoint    PC_P1933 = new OneTabelPoint     ("P1933", 0, 0, 0);
 public static OneTabelPoint    PC_P1934 = new OneTabelPoint     ("P1934", 0, 0, 0);
 public static OneTabelPoint    PC_P1935 = new OneTabelPoint     ("P1935", 0, 0, 0);
 public static OneTabelPoint    PC_P1936 = new OneTabelPoint     ("P1936", 0, 0, 0);
 public static OneTabelPoint    PC_P1937 = new OneTabelPoint     ("P1937", 0, 0, 0);
 public static OneTabelPoint    PC_P1938 = new OneTabelPoint     ("P1938", 0, 0, 0);
 public static OneTabelPoint    PC_P1939 = new OneTabelPoint     ("P1939", 0, 0, 0);
 public static OneTabelPoint    PC_P1940 = new OneTabelPoint     ("P1940", 0, 0, 0);
 public static OneTabelPoint    PC_P1941 = new OneTabelPoint     ("P1941", 0, 0, 0);
 public static OneTabelPoint    PC_P1942 = new OneTabelPoint     ("P1942", 0, 0, 0);
 public static OneTabelPoint    PC_P1943 = new OneTabelPoint     ("P1943", 0, 0, 0);
 public static OneTabelPoint    PC_P1944 = new OneTabelPoint     ("P1944", 0, 0, 0);
 public static OneTabelPoint    PC_P1945 = new OneTabelPoint     ("P1945", 0, 0, 0);
 public static OneTabelPoint    PC_P1946 = new OneTabelPoint     ("P1946", 0, 0, 0);
 public static OneTabelPoint    PC_P1947 = new OneTabelPoint     ("P1947", 0, 0, 0);
 public static OneTabelPoint    PC_P1948 = new OneTabelPoint     ("P1948", 0, 0, 0);
 public static OneTabelPoint    PC_P1949 = new OneTabelPoint     ("P1949", 0, 0, 0);
 public static OneTabelPoint    PC_P1950 = new OneTabelPoint     ("P1950", 0, 0, 0);
 public static OneTabelPoint    PC_P1951 = new OneTabelPoint     ("P1951", 0, 0, 0);
 public static OneTabelPoint    PC_P1952 = new OneTabelPoint     ("P1952", 0, 0, 0);
 /// <summary>
 /// Last point of the channel 1 table. A fifty-first point would need its own field here, because
 /// the points are separate fields and not an array.
 /// </summary>
 public static OneTabelPoint    PC_P1953 = new OneTabelPoint     ("P1953", 0, 0, 0);

// IPM module Channel 2
// Chksum P2001-P2003	                            P2000	Int32
// No of Channel 2 IPM PM:s	                        P2001	Int16 (8)
// Type (of sensor)		                        P2002	Int32
 public static PM_Int32           PC_P2000 = new PM_Int32          ("P2000","Chksum P2001-P2003"        , "Int32", "IPM", "User",    0, "");
 /// <summary>
 /// Channel 2 repeats the channel 1 IPM layout with ids offset by 1000. The count is again 8 (P2001
 /// through P2008).
 /// </summary>
 public static PM_Int16           PC_P2001 = new PM_Int16          ("P2001","No of Channel 2 IPM PM:s", "Int16", "IPM", "User",    8, ""); 
 public static PM_Int32           PC_P2002 = new PM_Int32          ("P2002","Type (of sensor)"           , "Int32", "IPM", "User",    0, ""); 
 /// <summary>
 /// Copy of P2002 under the id "P2002_COPY", as P1002_COPY is for channel 1.
 /// </summary>
 public static PM_Int32           PC_P2002_COPY = new PM_Int32     ("P2002_COPY","Type (of sensor)"      , "Int32", "IPM", "User",    0, ""); 
// Only valid for RTD2; User defined 0-40 ohm       P2003	Int32 (0-40000 mohm)
 public static PM_Int32           PC_P2003 = new PM_Int32          ("P2003","RTD-2wire Loop Resistance,User defined 0-40 ohm", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 
 /// <summary>
 /// Starts at 0xFF, the same as P1004 for channel 1.
 /// </summary>
 public static PM_Byte                PC_P2004 = new PM_Byte             ("P2004","CJC, select type"         , "Byte", "IPM", "User",  0xFF, ""); 
 public static PM_Int32               PC_P2005 = new PM_Int32            ("P2005","CJC Fixed value"          , "Int32", "IPM", "User",    0xFFFFFFFF, "cK"); 
 public static PM_Int32           PC_P2006 = new PM_Int32            ("P2006","T/C Loop Resistance (≤ 5kR / ≤ 10kR)", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 
 public static PM_Int32           PC_P2007 = new PM_Int32            ("P2007","RTD Lead Resistance (≤ 2*25R / ≤ 2*50R)", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 
 /// <summary>
 /// Last id covered by the channel 2 IPM count in P2001.
 /// </summary>
 public static PM_Int32           PC_P2008 = new PM_Int32            ("P2008","PtX Resistance @ 0 °C (10-1000R)", "Int32", "IPM", "User", 0xFFFFFFFF, "mR"); 

// OPM module Channel 2
// Chksum P2101-P2110	                            P2100	Int32
// No of Channel 2 OPM PM:s	                        P2101	Int16 (10)
 public static PM_Int32         PC_P2100 = new PM_Int32          ("P2100","Chksum P2101-P2110"        , "Int32", "OPM", "User",    0, "");
 /// <summary>
 /// The start value 10 covers P2101 through P2110, mirroring P1101.
 /// </summary>
 public static PM_Int16         PC_P2101 = new PM_Int16          ("P2101","No of Channel 2 OPM PM:s", "Int16", "OPM", "User",   10, ""); 
 public static PM_Int16         PC_P2102 = new PM_Int16          ("P2102","Unit (of measure)", "Int16", "OPM", "User",   0xFFFF, "");
 public static PM_Int32         PC_P2103 = new PM_Int32          ("P2103","Span (user measurement range) High limit", "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P2104 = new PM_Int32          ("P2104","Span (user measurement range) Low limit", "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P2105 = new PM_Int32          ("P2105","Alarm High limit",       "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P2106 = new PM_Int32          ("P2106","Alarm Low limit",        "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P2107 = new PM_Int32          ("P2107","Warning High limit",     "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 public static PM_Int32         PC_P2108 = new PM_Int32          ("P2108","Warning Low limit",      "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 /// <summary>
 /// Starts at 0xFFFFFFFF, while channel 1 starts P1109 at 27315. A change to one channel's defaults
 /// does not carry over to the other.
 /// </summary>
 public static PM_Int32         PC_P2109 = new PM_Int32          ("P2109","Sensor correction High limit", "Int32", "OPM", "User", 0xFFFFFFFF, ""); 
 /// <summary>
 /// Starts at all-ones, the same as P2109.
 /// </summary>
 public static PM_Int32         PC_P2110 = new PM_Int32          ("P2110","Sensor correction Low limit", "Int32", "OPM", "User", 0xFFFFFFFF, ""); 


// Input points P2904 - P2953; IPM
 public static PM_Int32         PC_P2900 = new PM_Int32          ("P2900","Chksum P2901-P2953", "Int32_List", "IPM", "User", 0, ""); 
 /// <summary>
 /// The start value 3 covers P2901 through P2903. This block uses the same list type names as the
 /// channel 1 table header.
 /// </summary>
 public static PM_Int16         PC_P2901 = new PM_Int16          ("P2901","No of PM:s", "Int16_List", "IPM", "User",   3, ""); 
 public static PM_Int32         PC_P2902 = new PM_Int32          ("P2902","Type (of sensor)", "Int32_List", "IPM", "User",    0, ""); 
 public static PM_Int16         PC_P2903 = new PM_Int16          ("P2903","Slope divisor", "Int16_List",             "IPM", "User",    0, ""); 
 /// <summary>
 /// First of the 50 channel 2 points, P2904 through P2953. Each starts at the id plus three zeros,
 /// like the channel 1 table.
 /// </summary>
 public static OneTabelPoint    PC_P2904 = new OneTabelPoint     ("P2904", 0, 0, 0);
 public static OneTabelPoint    PC_P2905 = new OneTabelPoint     ("P2905", 0, 0, 0);
 public static OneTabelPoint    PC_P2906 = new OneTabelPoint     ("P2906", 0, 0, 0);
 public static OneTabelPoint    PC_P2907 = new OneTabelPoint     ("P2907", 0, 0, 0);
 public static OneTabelPoint    PC_P2908 = new OneTabelPoint     ("P2908", 0, 0, 0);
 public static OneTabelPoint    PC_P2909 = new OneTabelPoint     ("P2909", 0, 0, 0);
 public static OneTabelPoint    PC_P2910 = new OneTabelPoint     ("P2910", 0, 0, 0);
 public static OneTabelPoint    PC_P2911 = new OneTabelPoint     ("P2911", 0, 0, 0);
 public static OneTabelPoint    PC_P2912 = new OneTabelPoint     ("P2912", 0, 0, 0);
 public static OneTabelPoint    PC_P2913 = new OneTabelPoint     ("P2913", 0, 0, 0);
 public static OneTabelPoint    PC_P2914 = new OneTabelPoint     ("P2914", 0, 0, 0);
 public static OneTabelPoint    PC_P2915 = new OneTabelPoint     ("P2915", 0, 0, 0);
 public static OneTabelPoint    PC_P2916 = new OneTabelPoint     ("P2916", 0, 0, 0);
 public static OneTabelPoint    PC_P2917 = new OneTabelPoint     ("P2917", 0, 0, 0);
 public static OneTabelPoint    PC_P2918 = new OneTabelPoint     ("P2918", 0, 0, 0);
 public static OneTabelPoint    PC_P2919 = new OneTabelPoint     ("P2919", 0, 0, 0);
 public static OneTabelPoint    PC_P2920 = new OneTabelPoint     ("P2920", 0, 0, 0);
 public static OneTabelPoint    PC_P2921 = new OneTabelPoint     ("P2921", 0, 0, 0);
 public static OneTabelPoint    PC_P2922 = new OneTabelPoint     ("P2922", 0, 0, 0);
 public static OneTabelPoint    PC_P2923 = new OneTabelPoint     ("P2923", 0, 0, 0);
 public static OneTabelPoint    PC_P2924 = new OneTabelPoint     ("P2924", 0, 0, 0);
 public static OneTabelPoint    PC_P2925 = new OneTabelPoint     ("P2925", 0, 0, 0);
 public static OneTabelPoint    PC_P2926 = new OneTabelPoint     ("P2926", 0, 0, 0);
 public static OneTabelPoint    PC_P2927 = new OneTabelPoint     ("P2927", 0, 0, 0);
 public static OneTabelPoint    PC_P2928 = new OneTabelPoint     ("P2928", 0, 0, 0);
 public static OneTabelPoint    PC_P2929 = new OneTabelPoint     ("P2929", 0, 0, 0);
 public static OneTabelPoint    PC_P2930 = new OneTabelPoint     ("P2930", 0, 0, 0);
 public static OneTabelPoint    PC_P2931 = new OneTabelPoint     ("P2931", 0, 0, 0);
 public static OneTabelPoint    PC_P2932 = new OneTabelPoint     ("P2932", 0, 0, 0);
 public static OneTabelPoint    PC_P2933 = new OneTabelPoint     ("P2933", 0, 0, 0);
 public static OneTabelPoint    PC_P2934 = new OneTabelPoint     ("P2934", 0, 0, 0);
 public static OneTabelPoint    PC_P2935 = new OneTabelPoint     ("P2935", 0, 0, 0);
 public static OneTabelPoint    PC_P2936 = new OneTabelPoint     ("P2936", 0, 0, 0);
 public static OneTabelPoint    PC_P2937 = new OneTabelPoint     ("P2937", 0, 0, 0);
 public static OneTabelPoint    PC_P2938 = new OneTabelPoint     ("P2938", 0, 0, 0);
 public static OneTabelPoint    PC_P2939 = new OneTabelPoint     ("P2939", 0, 0, 0);
 public static OneTabelPoint    PC_P2940 = new OneTabelPoint     ("P2940", 0, 0, 0);
 public static OneTabelPoint    PC_P2941 = new OneTabelPoint     ("P2941", 0, 0, 0);
 public static OneTabelPoint    PC_P2942 = new OneTabelPoint     ("P2942", 0, 0, 0);
 public static OneTabelPoint    PC_P2943 = new OneTabelPoint     ("P2943", 0, 0, 0);
 public static OneTabelPoint    PC_P2944 = new OneTabelPoint     ("P2944", 0, 0, 0);
 public static OneTabelPoint    PC_P2945 = new OneTabelPoint     ("P2945", 0, 0, 0);
 public static OneTabelPoint    PC_P2946 = new OneTabelPoint     ("P2946", 0, 0, 0);
 public static OneTabelPoint    PC_P2947 = new OneTabelPoint     ("P2947", 0, 0, 0);
 public static OneTabelPoint    PC_P2948 = new OneTabelPoint     ("P2948", 0, 0, 0);
 public static OneTabelPoint    PC_P2949 = new OneTabelPoint     ("P2949", 0, 0, 0);
 public static OneTabelPoint    PC_P2950 = new OneTabelPoint     ("P2950", 0, 0, 0);
 public static OneTabelPoint    PC_P2951 = new OneTabelPoint     ("P2951", 0, 0, 0);
 public static OneTabelPoint    PC_P2952 = new OneTabelPoint     ("P2952", 0, 0, 0);
 /// <summary>
 /// Last channel 2 point. It pairs with P1953 in the channel 1 table.
 /// </summary>
 public static OneTabelPoint    PC_P2953 = new OneTabelPoint     ("P2953", 0, 0, 0);

// HOST
// Chksum P8100-P8115	                            P8100	Int32
 public static PM_Int32         PC_P8100 = new PM_Int32          ("P8100","Chksum P8100-P8115", "Int32", "OPM", "User",0, ""); 
// No of PM:s	                                    P8101	Int16 (15)
 public static PM_Int16         PC_P8101 = new PM_Int16          ("P8101","No of PM:s", "Int16", "OPM", "User",   15, ""); 
// Min Number of Preambles, slave to master         P8102	Byte
 public static PM_Byte          PC_P8102 = new PM_Byte           ("P8102","Min Number of Preambles, slave to master", "Byte", "OPM", "User", 0xFF, ""); 
// HART Protocol Major Revision Number		        P8103	Byte
 public static PM_Byte          PC_P8103 = new PM_Byte           ("P8103","HART Protocol Major Revision Number", "Byte", "OPM", "User", 0xFF, ""); 
// Configuration Change Counter		                P8104	Int16
 public static PM_Int16         PC_P8104 = new PM_Int16          ("P8104","Configuration Change Counter", "Int16", "OPM", "User",  0xFFFF, ""); 
// Config. Changed Bits Pri/Sec Master		        P8105	Byte
 public static PM_Byte          PC_P8105 = new PM_Byte           ("P8105","Config. Changed Bits Pri/Sec Master", "Byte", "OPM", "User", 0xFF, ""); 
// Final Assembly Number		                    P8106	Int32
 public static PM_Int32         PC_P8106 = new PM_Int32          ("P8106","Final Assembly Number", "Int32", "OPM", "User", 0, ""); 

 /// <summary>
 /// A 32-character blank start, the same length as P0104 and P0105. This is the only HOST parameter
 /// without a header comment above it.
 /// </summary>
 public static PM_String        PC_P8107 = new PM_String         ("P8107","Long Tag", "String", "OPM", "User", "                                ", 32);

//Day                                               P8108   Byte  
 public static PM_Byte          PC_P8108 = new PM_Byte           ("P8108","Day", "Byte", "OPM", "User", 0xFF, ""); 
//Month                                             P8109   Byte
 public static PM_Byte          PC_P8109 = new PM_Byte           ("P8109","Month", "Byte", "OPM", "User", 0xFF, ""); 
//Year                                              P8110   Byte
 public static PM_Byte          PC_P8110 = new PM_Byte           ("P8110","Year", "Byte", "OPM", "User", 0xFF, ""); 

// Write Access Level                               P8111	Byte (default 0xFF)
 public static PM_Byte          PC_P8111 = new PM_Byte           ("P8111","Write Access Level", "Byte", "OPM", "User", 0xFF, ""); 
// Write Access Level Password   		        P8112    Int16
 public static PM_Int16         PC_P8112 = new PM_Int16          ("P8112","Write Access Level Password", "Int16", "OPM", "User",  0xFFFF, "");
// Lock Device Status/Code	                    P8113	Byte (0=unlock)
 public static PM_Byte          PC_P8113 = new PM_Byte           ("P8113","Lock Device Status/Code", "Byte", "OPM", "User", 0xFF, ""); 
// Sens.Correction Channel 1 On/Off Operator        P8114	Byte
 public static PM_Byte          PC_P8114 = new PM_Byte           ("P8114","Sensor Correction Ch.1 On/Off OPM", "Byte", "OPM", "User", 0xFF, ""); 
// Sens.Correction Channel 2 On/Off Operator        P8115	Byte
 public static PM_Byte          PC_P8115 = new PM_Byte           ("P8115","Sensor Correction Ch.2 On/Off OPM", "Byte", "OPM", "User", 0xFF, ""); 

// PC_P8116 Fixed current in loop = 4 mA
 public static PM_Byte          PC_P8116 = new PM_Byte           ("P8116","Fixed Loop Current Mode On=1/Off=0 OPM", "Byte", "OPM", "User", 0x00, ""); 
}
}
