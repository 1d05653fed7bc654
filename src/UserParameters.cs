/*
 * Holds one device's user-level parameter set as public fields, each one created when the object
 * is built. The fields form blocks keyed by a four-digit id, and in each block the first field's
 * description reads "Chksum" and the second's reads "No of ... PM:s". Most fields get an id, a
 * description, a type name, an "IPM" or "OPM" tag, the "User" tag, a default and a unit, except
 * string fields, which end in a blank default and a length. Channel 1 (P1xxx, P19xx) and channel 2
 * (P2xxx, P29xx) repeat the same layout.
 */
using System;

namespace MineTra
{
	/// <summary>
	/// Has no methods and no constructor, so the field initializers are the whole of its setup.
	/// They run in text order on every new instance, and each instance gets its own separate PM_*
	/// and OneTabelPoint objects.
	/// </summary>
	public class UserParameters
	{
		#region "User Parameters"
		/// <summary>
		/// The first constructor argument repeats the field name without its "PC_" prefix, as it
		/// does on every line below. Keep the two in step when adding or renaming a field. The
		/// default 4294967295 is 2^32-1, a uint literal, so the constructor's value parameter
		/// cannot be a plain int.
		/// </summary>
		public PM_Int32 		PC_P0100 = new PM_Int32	("P0100", "Chksum P0101-P0107", 			"Int32"		,"OPM"	,"User" 	,4294967295	,"");
		/// <summary>
		/// The default here is a count stored in an Int16 field. The same count-in-second-field
		/// pattern repeats at P0301, P0501, P1001, P1101, P1901, P2001, P2101, P2901 and P8101.
		/// </summary>
		public PM_Int16 		PC_P0101 = new PM_Int16	("P0101", "No of Device PM:S",				"Int16"		,"OPM"	,"User" 	,7			,"");
		/// <summary>
		/// 65535 is 2^16-1, the all-ones value for a 16-bit field. It appears again as the default
		/// of P1102, P2102, P8104 and P8112.
		/// </summary>
		public PM_Int16 		PC_P0102 = new PM_Int16	("P0102", "Bus Address",					"Int16"		,"OPM"	,"User" 	,65535		,"");
		/// <summary>
		/// String fields take the blank default in the sixth slot and a length as the last
		/// argument, where numeric fields put a unit string. The lengths used in this class are 16,
		/// 32, 12, 8 and 6.
		/// </summary>
		public PM_String 		PC_P0103 = new PM_String("P0103", "Tag",							"String" 	,"OPM"	,"User" 	,"                ",16			);
		public PM_String 		PC_P0104 = new PM_String("P0104", "Descriptor",						"String" 	,"OPM"	,"User" 	,"                                ",32		);
		public PM_String 		PC_P0105 = new PM_String("P0105", "Message",						"String" 	,"OPM"	,"User" 	,"                                ",32		);
		public PM_Int32 		PC_P0106 = new PM_Int32	("P0106", "PC Config7",						"Int32"		,"OPM"	,"User" 	,4294967295	,"");
		public PM_String 		PC_P0107 = new PM_String("P0107", "PC-SW version",					"String"	,"OPM"	,"User" 	,"            "	,12				);
		/// <summary>
		/// The default is a run of blanks rather than a real password value.
		/// </summary>
		public PM_String 		PC_P0108 = new PM_String("P0108", "Device SIL Password",			"String"	,"OPM"	,"User" 	,"        "	,8				);	
		/// <summary>
		/// The IPM block's checksum defaults to 0, while P0100 above starts at 2^32-1. The checksum
		/// defaults do not all share one value.
		/// </summary>
		public PM_Int32 		PC_P0300 = new PM_Int32	("P0300", "Chksum P0301-P0307", 			"Int32"		,"IPM"	,"User" 	,0			,"");
		public PM_Int16 		PC_P0301 = new PM_Int16	("P0301", "No of IPM Con&Cal PM:s",			"Int16"		,"IPM"	,"User" 	,7			,"");
		public PM_Int16 		PC_P0302 = new PM_Int16	("P0302", "IPM Setup PM version",			"Int16"		,"IPM"	,"User" 	,0			,"");
		/// <summary>
		/// The default 255 is 0xFF, which the field's own description lists as the "not cal"
		/// status. P0503 has the same description and default for the OPM side.
		/// </summary>
		public PM_Byte 			PC_P0303 = new PM_Byte	("P0303", "Status (not cal: 0xFF, symeza cal: 0x7F or cust.recal: LS '1'=0)","Byte"	,"IPM"	,"User" 	,255			,"");
		/// <summary>
		/// A six-character blank default, matching the YYMMDD form named in the description.
		/// </summary>
		public PM_String 		PC_P0304 = new PM_String("P0304", "Recalibration Date (YYMMDD)",	"String"	,"IPM"	,"User" 	,"      "		,6				);
		/// <summary>
		/// The default 55 is one of the three frequencies listed in the description, and the unit
		/// is "Hz".
		/// </summary>
		public PM_Byte 			PC_P0305 = new PM_Byte	("P0305", "Line Frequency (mains) 50/55/60 Hz","Byte"	,"IPM"	,"User" 	,55			,"Hz");
		public PM_Int32 		PC_P0306 = new PM_Int32	("P0306", "Isolation Resistance,Limit maxValue,SmartSense","Int32","IPM","User",0			,"kR");
		/// <summary>
		/// The description says 1 means SIL OFF and any other value means SIL ON, so the default
		/// 255 reads as ON. P0527 follows the same rule for OPM.
		/// </summary>
		public PM_Byte 			PC_P0307 = new PM_Byte	("P0307", "SIL switch OFF; IPM  (SIL OFF=1; SIL ON<>1)","Byte" ,"IPM"	,"User" 	,255			,"");
		/// <summary>
		/// Uses the same 1-versus-other encoding as P0307. With a default of 0, the description
		/// reads as monitoring ON.
		/// </summary>
		public PM_Byte 			PC_P0308 = new PM_Byte	("P0308", "Sensor monitoring; IPM (OFF=1; ON<>1)","Byte","IPM"	,"User" 	,0				,"");
		/// <summary>
		/// The description gives a valid range of 0 to 200 cK, with values outside that range taken
		/// as 0. The default is already 0.
		/// </summary>
		public PM_Int32 		PC_P0309 = new PM_Int32	("P0309", "Tamb offset,0 - 200 cK,Outside range = 0","Int32","IPM"	,"User" 	,0				,"");
		/// <summary>
		/// Starts the largest OPM block, covering P0501 to P0527.
		/// </summary>
		public PM_Int32 		PC_P0500 = new PM_Int32	("P0500", "Chksum P0501-P0521", 			"Int32"		,"OPM"	,"User" 	,0	,"");
		/// <summary>
		/// The count default 27 equals the number of fields from P0501 through P0527.
		/// </summary>
		public PM_Int16 		PC_P0501 = new PM_Int16	("P0501", "No of OPM Con&Cal PM:s",			"Int16"		,"OPM"	,"User" 	,27	,"");
		public PM_Int16 		PC_P0502 = new PM_Int16	("P0502", "OPM Setup PM version",			"Int16"		,"OPM"	,"User" 	,0	,"");
		public PM_Byte 			PC_P0503 = new PM_Byte	("P0503", "Status (not cal: 0xFF, symeza: 0x7F,cust: LS '1'=0)","Byte","OPM"	,"User" 	,255		,"");
		public PM_String 		PC_P0504 = new PM_String("P0504", "Recalibration Date (YYMMDD)",	"String"	,"OPM"	,"User" 	,"      "		,6				);
		/// <summary>
		/// Defaults to 0, unlike most Byte fields in this class, which start at 255.
		/// </summary>
		public PM_Byte 			PC_P0505 = new PM_Byte	("P0505", "Output Type (Sensor1 Sensor2 Sensor1 - 2,…)","Byte" ,"OPM"	,"User" 	,0			,"");
		public PM_Byte 			PC_P0506 = new PM_Byte	("P0506", "Output Unit (of measure)",		"Byte"		,"OPM"	,"User" 	,255	,"");
		public PM_Byte 			PC_P0507 = new PM_Byte	("P0507", "Output inverted",				"Byte"		,"OPM"	,"User" 	,255	,"");
		/// <summary>
		/// The CL span levels are in "uA", while the output span, alarm and warning levels below
		/// use "NMV unit". A maintainer adding a level must pick the matching unit string.
		/// </summary>
		public PM_Int32 		PC_P0508 = new PM_Int32	("P0508", "CL Span High level",				"Int32"		,"OPM"	,"User" 	,4294967295	,"uA");
		public PM_Int32 		PC_P0509 = new PM_Int32	("P0509", "CL Span Low level",				"Int32"		,"OPM"	,"User" 	,4294967295	,"uA");
		/// <summary>
		/// The output span and custom span pairs default to a 0-100 range, while the alarm and
		/// warning levels start at 2^32-1.
		/// </summary>
		public PM_Int32 		PC_P0510 = new PM_Int32	("P0510", "Output span High level",			"Int32"		,"OPM"	,"User" 	,100		,"NMV unit");
		public PM_Int32 		PC_P0511 = new PM_Int32	("P0511", "Output span Low level",			"Int32"		,"OPM"	,"User" 	,0			,"NMV unit");
		public PM_Int32 		PC_P0512 = new PM_Int32	("P0512", "Custom Output span High level",	"Int32"		,"OPM"	,"User" 	,100		,"NMV unit");
		public PM_Int32 		PC_P0513 = new PM_Int32	("P0513", "Custum Output span Low level",	"Int32"		,"OPM"	,"User" 	,0			,"NMV unit");
		public PM_Int32 		PC_P0514 = new PM_Int32	("P0514", "Alarm High level",				"Int32"		,"OPM"	,"User" 	,4294967295	,"NMV unit");
		public PM_Int32 		PC_P0515 = new PM_Int32	("P0515", "Alarm Low level",				"Int32"		,"OPM"	,"User" 	,4294967295	,"NMV unit");
		public PM_Int32 		PC_P0516 = new PM_Int32	("P0516", "Warning High level",				"Int32"		,"OPM"	,"User" 	,4294967295	,"NMV unit");
		public PM_Int32 		PC_P0517 = new PM_Int32	("P0517", "Warning Low level",				"Int32"		,"OPM"	,"User" 	,4294967295	,"NMV unit");
		public PM_Byte 			PC_P0518 = new PM_Byte	("P0518", "Output Filter time constant",	"Byte"		,"OPM"	,"User" 	,255		,"");
		public PM_Byte 			PC_P0519 = new PM_Byte	("P0519", "Log Mode (User)",				"Byte"		,"OPM"	,"User" 	,255		,"");
		/// <summary>
		/// P0520 to P0523 share one pattern for the four failure cases, each an Int32 in "uA"
		/// defaulting to 2^32-1.
		/// </summary>
		public PM_Int32 		PC_P0520 = new PM_Int32	("P0520", "Sensor Break: Up/Down scale/Value",	"Int32"		,"OPM"	,"User" 	,4294967295	,"uA");
		public PM_Int32 		PC_P0521 = new PM_Int32	("P0521", "Sensor Short-circuit: Up/Down scale/Value","Int32","OPM"	,"User" 	,4294967295	,"uA");
		public PM_Int32 		PC_P0522 = new PM_Int32	("P0522", "Sensor Low Isolation: Up/Down scale/Value","Int32","OPM"	,"User" 	,4294967295	,"uA");
		public PM_Int32 		PC_P0523 = new PM_Int32	("P0523", "System Error: Up/Down scale/Value","Int32"	,"OPM"	,"User" 	,4294967295	,"uA");
		/// <summary>
		/// Unlike its neighbours, this limit uses "NMV unit" instead of "uA".
		/// </summary>
		public PM_Int32 		PC_P0524 = new PM_Int32	("P0524", "Sensor Drift: Limit value: |Sensor 1-Sensor 2|","Int32","OPM","User"	,4294967295	,"NMV unit");
		public PM_Int32 		PC_P0525 = new PM_Int32	("P0525", "Sensor Drift indication: Up/Down scale","Int32","OPM"	,"User" 	,4294967295	,"uA");
		public PM_Byte 			PC_P0526 = new PM_Byte	("P0526", "Single Sensor Failure indication","Byte"		,"OPM"	,"User" 	,255		,"");
		public PM_Byte 			PC_P0527 = new PM_Byte	("P0527", "SIL switch OFF; OPM  (SIL OFF=1; SIL ON<>1)","Byte","OPM","User"	,255		,"");
		/// <summary>
		/// Opens channel 1's IPM block. Its layout, P1001 to P1008, is copied one for one by
		/// channel 2 at P2001 to P2008.
		/// </summary>
		public PM_Int32 		PC_P1000 = new PM_Int32	("P1000", "Chksum P1001-P1003", 			"Int32"		,"IPM"	,"User" 	,0			,"");
		/// <summary>
		/// The count default 8 equals the fields P1002 through P1008, leaving out the P1002_COPY
		/// entry.
		/// </summary>
		public PM_Int16 		PC_P1001 = new PM_Int16	("P1001", "No of Channel 1 IPM PM:s",		"Int16"		,"IPM"	,"User" 	,8			,"");
		public PM_Int32 		PC_P1002 = new PM_Int32	("P1002", "Type (of sensor)",				"Int32"		,"IPM"	,"User" 	,0			,"");
		/// <summary>
		/// Two fields are declared on this line. PC_P1002_COPY is a separate object with its own id
		/// "P1002_COPY" and the same description and default as P1002, so setting one does not
		/// change the other. PC_P1003, declared after it, is an ordinary field.
		/// </summary>
		public PM_Int32 		PC_P1002_COPY = new PM_Int32("P1002_COPY", "Type (of sensor)",		"Int32"		,"IPM"	,"User" 	,0			,""), PC_P1003 = new PM_Int32("P1003", "Lead Resistance (sensor wires) (User defined)","Int32","IPM","User"	,4294967295	,"mR");
		public PM_Byte 			PC_P1004 = new PM_Byte	("P1004", "CJC, select type",				"Byte"		,"IPM"	,"User" 	,255		,"");
		/// <summary>
		/// Temperature-style fields use the unit "cK", and the resistance fields around it use
		/// "mR".
		/// </summary>
		public PM_Int32 		PC_P1005 = new PM_Int32	("P1005", "CJC Fixed value",				"Int32"		,"IPM"	,"User" 	,4294967295	,"cK");	
		public PM_Int32 		PC_P1006 = new PM_Int32	("P1006", "T/C Loop resistance",			"Int32"		,"IPM"	,"User" 	,4294967295	,"mR");	
		public PM_Int32 		PC_P1007 = new PM_Int32	("P1007", "RTD Lead resistance",			"Int32"		,"IPM"	,"User" 	,4294967295	,"mR");
		/// <summary>
		/// The description contains a non-ASCII degree sign, so any encoding that handles these
		/// strings must keep that character.
		/// </summary>
		public PM_Int32 		PC_P1008 = new PM_Int32	("P1008", "PTX Resistance @ 0°C",			"Int32"		,"IPM"	,"User" 	,4294967295	,"mR");
		/// <summary>
		/// Opens channel 1's OPM block. It defaults to a count of 10 and has ten limit and unit
		/// fields, P1101 to P1110.
		/// </summary>
		public PM_Int32 		PC_P1100 = new PM_Int32	("P1100", "Chksum P1101-P1110", 			"Int32"		,"OPM"	,"User" 	,0	,"");
		public PM_Int16 		PC_P1101 = new PM_Int16	("P1101", "No of Channel 1 OPM PM:s",		"Int16"		,"OPM"	,"User" 	,10	,"");
		public PM_Int16 		PC_P1102 = new PM_Int16	("P1102", "Unit (of measure)",				"Int16"		,"OPM"	,"User" 	,65535	,"");
		/// <summary>
		/// The span, alarm and warning limits for this channel pass an empty unit string, unlike
		/// the P05xx levels above them.
		/// </summary>
		public PM_Int32 		PC_P1103 = new PM_Int32	("P1103", "Span (user measurement range) High limit","Int32","OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P1104 = new PM_Int32	("P1104", "Span (user measurement range) Low limit","Int32","OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P1105 = new PM_Int32	("P1105", "Alarm High limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P1106 = new PM_Int32	("P1106", "Alarm Low limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P1107 = new PM_Int32	("P1107", "Warning High limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P1108 = new PM_Int32	("P1108", "Warning Low limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		/// <summary>
		/// The sensor correction limits for channel 1 default to 27315 instead of the 2^32-1 used
		/// by the other limits in this block.
		/// </summary>
		public PM_Int32 		PC_P1109 = new PM_Int32	("P1109", "Sensor correction High limit",	"Int32"		,"OPM"	,"User" 	,27315		,"");
		public PM_Int32 		PC_P1110 = new PM_Int32	("P1110", "Sensor correction Low limit",	"Int32"		,"OPM"	,"User" 	,27315		,"");
		/// <summary>
		/// The type names in this block end in "_List" ("Int32_List", "Int16_List"), which sets it
		/// apart from the plain-type blocks. The same naming appears in channel 2's P29xx block.
		/// </summary>
		public PM_Int32 		PC_P1900 = new PM_Int32	("P1900", "Chksum P1901-P1953", 			"Int32_List",	"IPM"	,"User" 	,0		,"");
		/// <summary>
		/// The count default here is 3, covering P1901 to P1903. The table points after them carry
		/// no count of their own in this class.
		/// </summary>
		public PM_Int16 		PC_P1901 = new PM_Int16	("P1901", "No of PM:s",						"Int16_List",	"IPM"	,"User" 	,3		,"");
		public PM_Int32 		PC_P1902 = new PM_Int32	("P1902", "Type (of sensor)",				"Int32_List",	"IPM"	,"User" 	,0		,"");
		public PM_Int16 		PC_P1903 = new PM_Int16	("P1903", "Slope divisor",					"Int16_List",	"IPM"	,"User" 	,0		,"");
		/// <summary>
		/// The channel 1 table starts here. It runs over ten lines of five OneTabelPoint fields
		/// each, 50 points from P1904 to P1953. Each point gets only its id and three zeros, with
		/// no description or type strings.
		/// </summary>
		public OneTabelPoint	PC_P1904 = new OneTabelPoint("P1904", 0, 0, 0), PC_P1905 = new OneTabelPoint("P1905", 0, 0, 0), PC_P1906 = new OneTabelPoint("P1906", 0, 0, 0), PC_P1907 = new OneTabelPoint("P1907", 0, 0, 0), PC_P1908 = new OneTabelPoint("P1908", 0, 0, 0);
		public OneTabelPoint	PC_P1909 = new OneTabelPoint("P1909", 0, 0, 0), PC_P1910 = new OneTabelPoint("P1910", 0, 0, 0), PC_P1911 = new OneTabelPoint("P1911", 0, 0, 0), PC_P1912 = new OneTabelPoint("P1912", 0, 0, 0), PC_P1913 = new OneTabelPoint("P1913",0,0,0);
		public OneTabelPoint	PC_P1914 = new OneTabelPoint("P1914", 0, 0, 0), PC_P1915 = new OneTabelPoint("P1915", 0, 0, 0), PC_P1916 = new OneTabelPoint("P1916", 0, 0, 0), PC_P1917 = new OneTabelPoint("P1917", 0, 0, 0), PC_P1918 = new OneTabelPoint("P1918",0,0,0);
		public OneTabelPoint	PC_P1919 = new OneTabelPoint("P1919", 0, 0, 0), PC_P1920 = new OneTabelPoint("P1920", 0, 0, 0), PC_P1921 = new OneTabelPoint("P1921", 0, 0, 0), PC_P1922 = new OneTabelPoint("P1922", 0, 0, 0), PC_P1923 = new OneTabelPoint("P1923",0,0,0);
		public OneTabelPoint	PC_P1924 = new OneTabelPoint("P1924", 0, 0, 0), PC_P1925 = new OneTabelPoint("P1925", 0, 0, 0), PC_P1926 = new OneTabelPoint("P1926", 0, 0, 0), PC_P1927 = new OneTabelPoint("P1927", 0, 0, 0), PC_P1928 = new OneTabelPoint("P1928",0,0,0);
		/// <summary>
		/// Table point ids must stay consecutive. Each line's first id is five above the previous
		/// line's first id, for example P1924 then P1929.
		/// </summary>
		public OneTabelPoint	PC_P1929 = new OneTabelPoint("P1929", 0, 0, 0), PC_P1930 = new OneTabelPoint("P1930", 0, 0, 0), PC_P1931 = new OneTabelPoint("P1931", 0, 0, 0), PC_P1932 = new OneTabelPoint("P1932", 0, 0, 0), PC_P1933 = new OneTabelPoint("P1933",0,0,0);
		public OneTabelPoint	PC_P1934 = new OneTabelPoint("P1934", 0, 0, 0), PC_P1935 = new OneTabelPoint("P1935", 0, 0, 0), PC_P1936 = new OneTabelPoint("P1936", 0, 0, 0), PC_P1937 = new OneTabelPoint("P1937", 0, 0, 0), PC_P1938 = new OneTabelPoint("P1938",0,0,0);
		public OneTabelPoint	PC_P1939 = new OneTabelPoint("P1939", 0, 0, 0), PC_P1940 = new OneTabelPoint("P1940", 0, 0, 0), PC_P1941 = new OneTabelPoint("P1941", 0, 0, 0), PC_P1942 = new OneTabelPoint("P1942", 0, 0, 0), PC_P1943 = new OneTabelPoint("P1943",0,0,0);
		public OneTabelPoint	PC_P1944 = new OneTabelPoint("P1944", 0, 0, 0), PC_P1945 = new OneTabelPoint("P1945", 0, 0, 0), PC_P1946 = new OneTabelPoint("P1946", 0, 0, 0), PC_P1947 = new OneTabelPoint("P1947", 0, 0, 0), PC_P1948 = new OneTabelPoint("P1948",0,0,0);
		/// <summary>
		/// Closes the channel 1 table at P1953, which matches the upper end named in P1900's
		/// description.
		/// </summary>
		public OneTabelPoint	PC_P1949 = new OneTabelPoint("P1949", 0, 0, 0), PC_P1950 = new OneTabelPoint("P1950", 0, 0, 0), PC_P1951 = new OneTabelPoint("P1951", 0, 0, 0), PC_P1952 = new OneTabelPoint("P1952", 0, 0, 0), PC_P1953 = new OneTabelPoint("P1953",0,0,0);
		/// <summary>
		/// Channel 2's IPM block mirrors P1000 to P1008, with the leading digit changed from 1 to
		/// 2.
		/// </summary>
		public PM_Int32 		PC_P2000 = new PM_Int32	("P2000", "Chksum P2001-P2003", 			"Int32"		,"IPM"	,"User" 	,0			,"");
		public PM_Int16 		PC_P2001 = new PM_Int16	("P2001", "No of Channel 2 IPM PM:s",		"Int16"		,"IPM"	,"User" 	,8			,"");
		/// <summary>
		/// Three fields are declared on this line, in the order P2002, P2002_COPY and P2003.
		/// Channel 1 instead puts P1002 on its own line and pairs P1002_COPY with P1003.
		/// </summary>
		public PM_Int32 		PC_P2002 = new PM_Int32	("P2002", "Type (of sensor)",				"Int32"		,"IPM"	,"User" 	,0			,""), PC_P2002_COPY = new PM_Int32("P2002_COPY", "Type (of sensor)", "Int32", "IPM", "User", 0, ""), PC_P2003 = new PM_Int32("P2003", "Lead Resistance (sensor wires) (User defined)", "Int32", "IPM", "User", 4294967295, "mR");
		public PM_Byte 			PC_P2004 = new PM_Byte	("P2004", "CJC, select type",				"Byte"		,"IPM"	,"User" 	,255		,"");
		public PM_Int32 		PC_P2005 = new PM_Int32	("P2005", "CJC Fixed value",				"Int32"		,"IPM"	,"User" 	,4294967295	,"cK");	
		public PM_Int32 		PC_P2006 = new PM_Int32	("P2006", "T/C Loop resistance",			"Int32"		,"IPM"	,"User" 	,4294967295	,"mR");	
		public PM_Int32 		PC_P2007 = new PM_Int32	("P2007", "RTD Lead resistance",			"Int32"		,"IPM"	,"User" 	,4294967295	,"mR");
		public PM_Int32 		PC_P2008 = new PM_Int32	("P2008", "PTX Resistance @ 0°C",			"Int32"		,"IPM"	,"User" 	,4294967295	,"mR");
		/// <summary>
		/// Channel 2's OPM block mirrors P1100 to P1110.
		/// </summary>
		public PM_Int32 		PC_P2100 = new PM_Int32	("P2100", "Chksum P2101-P2110", 			"Int32"		,"OPM"	,"User" 	,0	,"");
		public PM_Int16 		PC_P2101 = new PM_Int16	("P2101", "No of Channel 2 OPM PM:s",		"Int16"		,"OPM"	,"User" 	,10	,"");
		public PM_Int16 		PC_P2102 = new PM_Int16	("P2102", "Unit (of measure)",				"Int16"		,"OPM"	,"User" 	,65535	,"");
		public PM_Int32 		PC_P2103 = new PM_Int32	("P2103", "Span (user measurement range) High limit","Int32","OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P2104 = new PM_Int32	("P2104", "Span (user measurement range) Low limit","Int32","OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P2105 = new PM_Int32	("P2105", "Alarm High limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P2106 = new PM_Int32	("P2106", "Alarm Low limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P2107 = new PM_Int32	("P2107", "Warning High limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P2108 = new PM_Int32	("P2108", "Warning Low limit",				"Int32"		,"OPM"	,"User" 	,4294967295,"");
		/// <summary>
		/// Here the sensor correction limits start at 2^32-1, unlike P1109 and P1110 on channel 1.
		/// </summary>
		public PM_Int32 		PC_P2109 = new PM_Int32	("P2109", "Sensor correction High limit",	"Int32"		,"OPM"	,"User" 	,4294967295,"");
		public PM_Int32 		PC_P2110 = new PM_Int32	("P2110", "Sensor correction Low limit",	"Int32"		,"OPM"	,"User" 	,4294967295,"");
		/// <summary>
		/// Channel 2's list block mirrors P1900 to P1903, with the same "_List" type names and a
		/// count of 3.
		/// </summary>
		public PM_Int32 		PC_P2900 = new PM_Int32	("P2900", "Chksum P2901-P2953", 			"Int32_List",	"IPM"	,"User" 	,0		,"");
		public PM_Int16 		PC_P2901 = new PM_Int16	("P2901", "No of PM:s",						"Int16_List",	"IPM"	,"User" 	,3		,"");
		public PM_Int32 		PC_P2902 = new PM_Int32	("P2902", "Type (of sensor)",				"Int32_List",	"IPM"	,"User" 	,0		,"");
		public PM_Int16 		PC_P2903 = new PM_Int16	("P2903", "Slope divisor",					"Int16_List",	"IPM"	,"User" 	,0		,"");
		/// <summary>
		/// The channel 2 table holds 50 OneTabelPoint fields, P2904 to P2953, five per line over
		/// ten lines, all built with zeros.
		/// </summary>
		public OneTabelPoint	PC_P2904 = new OneTabelPoint("P2904", 0, 0, 0), PC_P2905 = new OneTabelPoint("P2905", 0, 0, 0), PC_P2906 = new OneTabelPoint("P2906", 0, 0, 0), PC_P2907 = new OneTabelPoint("P2907", 0, 0, 0), PC_P2908 = new OneTabelPoint("P2908", 0, 0, 0);
		public OneTabelPoint	PC_P2909 = new OneTabelPoint("P2909", 0, 0, 0), PC_P2910 = new OneTabelPoint("P2910", 0, 0, 0), PC_P2911 = new OneTabelPoint("P2911", 0, 0, 0), PC_P2912 = new OneTabelPoint("P2912", 0, 0, 0), PC_P2913 = new OneTabelPoint("P2913", 0, 0, 0);
        public OneTabelPoint	PC_P2914 = new OneTabelPoint("P2914", 0, 0, 0), PC_P2915 = new OneTabelPoint("P2915", 0, 0, 0), PC_P2916 = new OneTabelPoint("P2916", 0, 0, 0), PC_P2917 = new OneTabelPoint("P2917", 0, 0, 0), PC_P2918 = new OneTabelPoint("P2918", 0, 0, 0);
		public OneTabelPoint	PC_P2919 = new OneTabelPoint("P2919", 0, 0, 0), PC_P2920 = new OneTabelPoint("P2920", 0, 0, 0), PC_P2921 = new OneTabelPoint("P2921", 0, 0, 0), PC_P2922 = new OneTabelPoint("P2922", 0, 0, 0), PC_P2923 = new OneTabelPoint("P2923", 0, 0, 0);
		public OneTabelPoint	PC_P2924 = new OneTabelPoint("P2924", 0, 0, 0), PC_P2925 = new OneTabelPoint("P2925", 0, 0, 0), PC_P2926 = new OneTabelPoint("P2926", 0, 0, 0), PC_P2927 = new OneTabelPoint("P2927", 0, 0, 0), PC_P2928 = new OneTabelPoint("P2928", 0, 0, 0);
		public OneTabelPoint	PC_P2929 = new OneTabelPoint("P2929", 0, 0, 0), PC_P2930 = new OneTabelPoint("P2930", 0, 0, 0), PC_P2931 = new OneTabelPoint("P2931", 0, 0, 0), PC_P2932 = new OneTabelPoint("P2932", 0, 0, 0), PC_P2933 = new OneTabelPoint("P2933", 0, 0, 0);
		public OneTabelPoint	PC_P2934 = new OneTabelPoint("P2934", 0, 0, 0), PC_P2935 = new OneTabelPoint("P2935", 0, 0, 0), PC_P2936 = new OneTabelPoint("P2936", 0, 0, 0), PC_P2937 = new OneTabelPoint("P2937", 0, 0, 0), PC_P2938 = new OneTabelPoint("P2938", 0, 0, 0);
		public OneTabelPoint	PC_P2939 = new OneTabelPoint("P2939", 0, 0, 0), PC_P2940 = new OneTabelPoint("P2940", 0, 0, 0), PC_P2941 = new OneTabelPoint("P2941", 0, 0, 0), PC_P2942 = new OneTabelPoint("P2942", 0, 0, 0), PC_P2943 = new OneTabelPoint("P2943", 0, 0, 0);
		public OneTabelPoint	PC_P2944 = new OneTabelPoint("P2944", 0, 0, 0), PC_P2945 = new OneTabelPoint("P2945", 0, 0, 0), PC_P2946 = new OneTabelPoint("P2946", 0, 0, 0), PC_P2947 = new OneTabelPoint("P2947", 0, 0, 0), PC_P2948 = new OneTabelPoint("P2948", 0, 0, 0);
		public OneTabelPoint	PC_P2949 = new OneTabelPoint("P2949", 0, 0, 0), PC_P2950 = new OneTabelPoint("P2950", 0, 0, 0), PC_P2951 = new OneTabelPoint("P2951", 0, 0, 0), PC_P2952 = new OneTabelPoint("P2952", 0, 0, 0), PC_P2953 = new OneTabelPoint("P2953", 0, 0, 0);
		/// <summary>
		/// Opens the last block. Every field in it is tagged "OPM", and its types mix Byte, Int16,
		/// Int32 and String.
		/// </summary>
		public PM_Int32 		PC_P8100 = new PM_Int32	("P8100", "Chksum P8100-P8115", 							"Int32", "OPM", "User",0		,"");
		/// <summary>
		/// The count default 15 equals the fields P8101 through P8115. P8116 follows after them.
		/// </summary>
		public PM_Int16 		PC_P8101 = new PM_Int16	("P8101", "No of PM:s", 												"Int16", "OPM", "User",15		,"");
		public PM_Byte 			PC_P8102 = new PM_Byte 	("P8102", "Min Number of Preambles, slave to master", 	"Byte",  "OPM", "User",255		,"");
		public PM_Byte 			PC_P8103 = new PM_Byte 	("P8103", "HART Protocol Major Revision Number", 		"Byte",  "OPM", "User",255		,"");
		/// <summary>
		/// The configuration change counter is a 16-bit field that starts at its all-ones value,
		/// 65535.
		/// </summary>
		public PM_Int16 		PC_P8104 = new PM_Int16	("P8104", "Configuration Change Counter", 				"Int16", "OPM", "User",65535	,"");
		public PM_Byte 			PC_P8105 = new PM_Byte 	("P8105", "Config. Changed Bits Pri/Sec Master",		"Byte",  "OPM", "User",255		,"");
		public PM_Int32 		PC_P8106 = new PM_Int32	("P8106", "Final Assembly Number", 						"Int32", "OPM", "User",0		,"");
		/// <summary>
		/// Uses the same 32-character blank default and length as P0104 and P0105.
		/// </summary>
		public PM_String 		PC_P8107 = new PM_String("P8107", "Long Tag", 											"String","OPM", "User","                                ",32);
		/// <summary>
		/// The date is split into three separate Byte fields, day, month and year. Each defaults to
		/// 255 and has no unit.
		/// </summary>
		public PM_Byte 			PC_P8108 = new PM_Byte 	("P8108", "Day", 											"Byte",  "OPM", "User",255		,"");
		public PM_Byte 			PC_P8109 = new PM_Byte 	("P8109", "Month", 											"Byte",  "OPM", "User",255		,"");
		public PM_Byte 			PC_P8110 = new PM_Byte 	("P8110", "Year", 											"Byte",  "OPM", "User",255		,"");
		public PM_Byte 			PC_P8111 = new PM_Byte 	("P8111", "Write Access Level", 							"Byte",  "OPM", "User",255		,"");
		/// <summary>
		/// The password is an Int16 here, while the device SIL password at P0108 is an 8-character
		/// string.
		/// </summary>
		public PM_Int16 		PC_P8112 = new PM_Int16	("P8112", "Write Access Level Password", 				"Int16", "OPM", "User",65535	,"");
		public PM_Byte 			PC_P8113 = new PM_Byte 	("P8113", "Lock Device Status/Code", 					"Byte",  "OPM", "User",255		,"");
		/// <summary>
		/// Channel 1 and channel 2 each get their own sensor correction switch byte, at P8114 and
		/// P8115.
		/// </summary>
		public PM_Byte 			PC_P8114 = new PM_Byte 	("P8114", "Sensor Correction Ch.1 On/Off OPM", 			"Byte",  "OPM", "User",255		,"");
		public PM_Byte 			PC_P8115 = new PM_Byte 	("P8115", "Sensor Correction Ch.2 On/Off OPM", 			"Byte",  "OPM", "User",255		,"");
		/// <summary>
		/// The description gives 1 as On and 0 as Off, and the default of 0 leaves this mode Off.
		/// </summary>
		public PM_Byte 			PC_P8116 = new PM_Byte 	("P8116", "Fixed Loop Current Mode On=1/Off=0 OPM",		"Byte",  "OPM", "User", 0		,"");
		#endregion
	}
}
