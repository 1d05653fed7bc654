/*
 * Holds device parameters as typed values and keeps, for each one, an uppercase hexadecimal text
 * form and a byte-sum checksum in step with the value. PM_Base carries the shared metadata and its
 * read-only accessors. PM_Byte, PM_Int16, PM_Int32 and PM_String fill those fields in their
 * constructors, and after construction their Value setters are the only way to change value, text
 * and checksum. Type, holder and group names are checked by ModuleFactory; a rejected name is
 * stored as "Not defined" after a message box, and construction carries on. OneTabelPoint packs
 * the three numbers of one table point into a comma-joined hex string with per-part and total
 * checksums.
 */
using System;
using System.Windows.Forms;

namespace MineTra
{

    /// <summary>
    /// Abstract base: subclasses write the protected fields and the getters below only read them,
    /// so the metadata stays as the constructor left it, apart from what a subclass's Value setter
    /// rewrites.
    /// </summary>
    public abstract class PM_Base
    {

        protected String PMDescr;
        protected String PMName;
        protected String PMType;
        /// <summary>
        /// Text form of the value: padded uppercase hex for numbers after a set, the string itself
        /// for PM_String, and "raw,adjusted,gain" for OneTabelPoint.
        /// </summary>
        protected String PMStringValue;
        /// <summary>
        /// Length of the value's text: hex digits for the numeric types (2, 4 and 8) and the
        /// maximum character count for PM_String.
        /// </summary>
        protected UInt16 PMLength;
        protected String PmUnit;
        /// <summary>
        /// Holder name, exposed as ParameterDestination; "Not defined" when ModuleFactory rejects
        /// it.
        /// </summary>
        protected string PMHome;
        /// <summary>
        /// Group name, exposed as ParameterUser; "Not defined" when ModuleFactory rejects it.
        /// </summary>
        protected string PMUser;
        /// <summary>
        /// Set by subclasses to the sum of the value's bytes for numbers; OneTabelPoint never sets
        /// it and keeps its own totals instead.
        /// </summary>
        protected uint PMChecksum;

        /// <summary>
        /// Each subclass keeps the value in its own typed field, so the getter returns it boxed as
        /// byte, ushort, uint or string.
        /// </summary>
        public abstract object Value
        {
            get; set;
        }

        public string ParameterDescr
        {
            get
            {
                return (PMDescr);
            }
        }

        public String ParameterType
        {
            get
            {
                return (PMType);
            }
        }

        public String ParameterName
        {
            get
            {
                return (PMName);
            }
        }

        /// <summary>
        /// Returned as decimal text, so a PM_Int32 reports "8".
        /// </summary>
        public String ParameterLength
        {
            get
            {
                return (Convert.ToString(PMLength));
            }
        }

        public String StringValue
        {
            get
            {
                return (PMStringValue);
            }
        }

        public String ParameterUnit
        {
            get
            {
                return (PmUnit);
            }
        }
        public String ParameterDestination
        {
            get
            {
                return (PMHome);
            }
        }
        public String ParameterUser
        {
            get
            {
                return (PMUser);
            }
        }
    }

    /// <summary>
    /// One-byte parameter whose checksum is simply the value itself.
    /// </summary>
    public class PM_Byte : PM_Base
    {
        Byte MyValue;

        //Konstruktor
        public PM_Byte(String ParameterName, String ParameterDescription, String ParameterType, String ParameterPlace, String ParameterGroup, byte ParameterValue = 0, String ParameterUnit = "")
        {
            PMName = ParameterName;
            PMDescr = ParameterDescription;
            MyValue = ParameterValue;
            // Unpadded here, so 10 gives "A"; only the Value setter pads to two digits.
            PMStringValue = Microsoft.VisualBasic.Conversion.Hex(MyValue);
            PMChecksum = MyValue;
            PMLength = 2;
            // All three checks follow one pattern: an accepted name is stored, a rejected one
            // becomes "Not defined" and a message box is shown, and the constructor continues
            // either way.
            if (ModuleFactory.CheckParameterType(ParameterType))
            {
                PMType = ParameterType;
            }
            else
            {
                PMType = "Not defined";
                MessageBox.Show(ParameterType + " type is not allowed");
            }
            if (ModuleFactory.CheckParameterHolder(ParameterPlace))
            {
                PMHome = ParameterPlace;
            }
            else
            {
                PMHome = "Not defined";
                MessageBox.Show(ParameterType + " holder is not allowed");
            }
            if (ModuleFactory.CheckParameterGroup(ParameterGroup))
            {
                PMUser = ParameterGroup;
            }
            else
            {
                PMUser = "Not defined";
                MessageBox.Show(ParameterUser + " user is not allowed");
            }
            PmUnit = ParameterUnit;
        }

        /// <summary>
        /// Declared on each subclass rather than the base, so callers need the concrete type to
        /// read it.
        /// </summary>
        public UInt32 Checksum
        {
            get
            {
                return (PMChecksum);
            }
        }

        public override object Value
        {
            get
            {
                return (MyValue);
            }
            set
            {
                // Convert.ToByte throws OverflowException for numbers outside 0 to 255 before
                // anything is assigned, so a failed set leaves the old value, text and checksum in
                // place.
                MyValue = Convert.ToByte(value);
                PMChecksum = Convert.ToUInt32(value);
                PMStringValue = Microsoft.VisualBasic.Conversion.Hex(MyValue);
                // Left-pads to two digits: 10 gives "A", Substring(0, 1) supplies one "0", giving
                // "0A".
                PMStringValue = "00".Substring(0, 2 - PMStringValue.Length) + PMStringValue;
            }
        }
    }

    public class PM_Int16 : PM_Base
    {
        UInt16 MyValue;

        /// <summary>
        /// Signed overload: the cast keeps the bit pattern in the default unchecked context, so -1
        /// becomes 65535 (FFFF).
        /// </summary>
        public PM_Int16(String ParameterName, String ParameterDescription, String ParameterType, String ParameterPlace, String ParameterGroup, Int16 ParameterValue, String ParameterUnit)
            : this(ParameterName, ParameterDescription, ParameterType, ParameterPlace, ParameterGroup, (UInt16)ParameterValue, ParameterUnit)
        {
        }

        /// <summary>
        /// Main constructor; the Int16 overload forwards here.
        /// </summary>
        public PM_Int16(String ParameterName, String ParameterDescription, String ParameterType, String ParameterPlace, String ParameterGroup, UInt16 ParameterValue = 0, String ParameterUnit = "")
        {
            PMName = ParameterName;
            PMDescr = ParameterDescription;
            MyValue = ParameterValue;
            PMStringValue = Microsoft.VisualBasic.Conversion.Hex(MyValue);
            // Checksum is low byte plus high byte: 0x1234 gives 0x34 + 0x12 = 0x46 (70).
            PMChecksum = MyValue & 255u;
            // Masking with 65280 (0xFF00) and dividing by 256 moves the high byte down to the low
            // position.
            PMChecksum = (uint)(PMChecksum + Convert.ToInt32((MyValue & 65280) / (256)));
            PMLength = 4;

            if (ModuleFactory.CheckParameterType(ParameterType))
            {
                PMType = ParameterType;
            }
            else
            {
                PMType = "Not defined";
                MessageBox.Show(ParameterType + " type is not allowed");
            }
            if (ModuleFactory.CheckParameterHolder(ParameterPlace))
            {
                PMHome = ParameterPlace;
            }
            else
            {
                PMHome = "Not defined";
                MessageBox.Show(ParameterType + " holder is not allowed");
            }
            if (ModuleFactory.CheckParameterGroup(ParameterGroup))
            {
                PMUser = ParameterGroup;
            }
            else
            {
                PMUser = "Not defined";
                MessageBox.Show(ParameterUser + " user is not allowed");
            }
            PmUnit = ParameterUnit;

        }

        public UInt32 Checksum
        {
            get
            {
                return (PMChecksum);
            }
        }

        public override object Value
        {
            get
            {
                return (MyValue);
            }
            set
            {
                // Convert.ToUInt16 throws OverflowException outside 0 to 65535, so a negative
                // Int16 has to reach this setter already cast to ushort, as the signed constructor
                // does.
                MyValue = Convert.ToUInt16(value);
                PMChecksum = MyValue & 255u;
                PMChecksum = (uint)(PMChecksum + (MyValue & 65280) / (256));
                PMStringValue = Microsoft.VisualBasic.Conversion.Hex(MyValue);
                // Pads to four digits, so 255 becomes "00FF".
                PMStringValue = "0000".Substring(0, 4 - PMStringValue.Length) + PMStringValue;
            }
        }
    }

    public class PM_Int32 : PM_Base
    {
        uint MyValue;
        uint Temp;

        public PM_Int32(String ParameterName, String ParameterDescription, String ParameterType, String ParameterPlace, String ParameterGroup, UInt32 ParameterValue = 0, String ParameterUnit = "")
        {
            PMName = ParameterName;
            PMDescr = ParameterDescription;
            MyValue = ParameterValue;
            // Unpadded, as in the other constructors; the setter pads to eight digits.
            PMStringValue = Microsoft.VisualBasic.Conversion.Hex(MyValue);
            // Sum of all four bytes: 0x01020304 gives 4 + 3 + 2 + 1 = 10, and the largest possible
            // sum is 4 x 255 = 1020.
            PMChecksum = MyValue & 255;
            PMChecksum = PMChecksum + (MyValue & 65280) / (256);
            PMChecksum = PMChecksum + (MyValue & 16711680) / (65536);
            PMChecksum = PMChecksum + (MyValue & 4278190080) / (16777216);
            PMLength = 8;
            if (ModuleFactory.CheckParameterType(ParameterType))
            {
                PMType = ParameterType;
            }
            else
            {
                PMType = "Not defined";
                MessageBox.Show(ParameterType + " type is not allowed");
            }
            if (ModuleFactory.CheckParameterHolder(ParameterPlace))
            {
                PMHome = ParameterPlace;
            }
            else
            {
                PMHome = "Not defined";
                MessageBox.Show(ParameterType + " holder is not allowed");
            }
            if (ModuleFactory.CheckParameterGroup(ParameterGroup))
            {
                PMUser = ParameterGroup;
            }
            else
            {
                PMUser = "Not defined";
                MessageBox.Show(ParameterUser + " user is not allowed");
            }
            PmUnit = ParameterUnit;
        }

        public UInt32 Checksum
        {
            get
            {
                return (PMChecksum);
            }
        }

        public override object Value
        {
            get
            {
                return (MyValue);
            }
            set
            {
                // A negative Int32 (the IPM's temperature factors P0245-P0247) is kept as its two's complement.
                MyValue = value is int signed ? unchecked((uint)signed) : Convert.ToUInt32(value);
                // Same four-byte sum as the constructor, so a value set from -1 (stored as
                // FFFFFFFF) yields 1020.
                PMChecksum = MyValue & 255;
                PMChecksum = PMChecksum + (MyValue & 65280) / (256);
                PMChecksum = PMChecksum + (MyValue & 16711680) / (65536);
                PMChecksum = PMChecksum + (MyValue & 4278190080) / (16777216);
                PMStringValue = Microsoft.VisualBasic.Conversion.Hex(MyValue);
                PMStringValue = "00000000".Substring(0, 8 - PMStringValue.Length) + PMStringValue;
            }
        }

    }

    /// <summary>
    /// Text parameter whose PMLength is a maximum length rather than a digit count, and whose
    /// PMStringValue is the text itself, not hex.
    /// </summary>
    public class PM_String : PM_Base
    {
        string MyValue;
        public PM_String(String ParameterName, String ParameterDescription, String ParameterType, String ParameterPlace, String ParameterGroup, String ParameterValue, Int16 ParameterLength)
        {
            PMName = ParameterName;
            PMDescr = ParameterDescription;
            if (ModuleFactory.CheckParameterType(ParameterType))
            {
                PMType = ParameterType;
            }
            else
            {
                PMType = "Not defined";
                MessageBox.Show(ParameterType + " type is not allowed");
            }
            if (ModuleFactory.CheckParameterHolder(ParameterPlace))
            {
                PMHome = ParameterPlace;
            }
            else
            {
                PMHome = "Not defined";
                MessageBox.Show(ParameterType + " holder is not allowed");
            }
            if (ModuleFactory.CheckParameterGroup(ParameterGroup))
            {
                PMUser = ParameterGroup;
            }
            else
            {
                PMUser = "Not defined";
                MessageBox.Show(ParameterUser + " user is not allowed");
            }
            // The cast keeps the bit pattern, so a ParameterLength of -1 becomes 65535.
            PMLength = (ushort)ParameterLength;
            // ParameterValue must not be null. A string longer than PMLength is replaced by an
            // empty string through the Value setter, which sets MyValue, text and checksum; a
            // string exactly PMLength long is accepted.
            if (ParameterValue.Length > PMLength)
            {
                Value= "";
                MessageBox.Show("String is to long");
            }
            else
            {
                MyValue = ParameterValue;
                PMStringValue = MyValue;
            }
            // Runs on both branches and recomputes the checksum from whichever MyValue was kept.
            PMChecksum = ModuleFactory.StringChecksum(MyValue);
        }

        public UInt32 Checksum
        {
            get
            {
                return (PMChecksum);
            }
        }

        public override object Value
        {
            get
            {
                return (MyValue);
            }
            set
            {
                // No length check here; only the constructor compares against PMLength.
                MyValue = Convert.ToString(value);
                PMChecksum = ModuleFactory.StringChecksum(MyValue);
                PMStringValue = MyValue;
            }
        }
    }

    /// <summary>
    /// One table point: raw and adjusted readings as 32-bit ints and a 16-bit gain. PMType is fixed
    /// to "TabelPoint", the base name, holder and group fields stay unset, and the point's name is
    /// read through List_Name.
    /// </summary>
    public class OneTabelPoint : PM_Base
    {
        int My_MW_Raw;
        int My_MW_Adjusted;
        UInt16 My_Gain;
        string My_MW_Raw_String;
        int My_MW_Raw_Checksum;
        string My_MW_Adjusted_String;
        int My_MW_Adjusted_Checksum;
        string My_Gain_String;
        UInt16 My_Gain_Checksum;
        string My_Name;
        int MyPointCheckSum;

        string MyType = "TabelPoint";
        string MyUser = "User";

        /// <summary>
        /// Strings and checksums are all derived here; after construction only the three setters
        /// change them.
        /// </summary>
        public OneTabelPoint(string Name, int MW_raw, int MW_adjust, UInt16 Gain)
        {
            My_MW_Raw = MW_raw;
            My_MW_Adjusted = MW_adjust;
            My_Gain = Gain;
            My_Name = Name;
            PMType = "TabelPoint";

            // VB Hex renders a negative int as its eight-digit two's complement, so -1 gives
            // "FFFFFFFF" and the padding adds nothing.
            My_MW_Raw_String = Microsoft.VisualBasic.Conversion.Hex(My_MW_Raw);
            My_MW_Raw_String = "00000000".Substring(0, 8 - My_MW_Raw_String.Length) + My_MW_Raw_String;
            My_MW_Adjusted_String = Microsoft.VisualBasic.Conversion.Hex(My_MW_Adjusted);
            My_MW_Adjusted_String = "00000000".Substring(0, 8 - My_MW_Adjusted_String.Length) + My_MW_Adjusted_String;
            My_Gain_String = Microsoft.VisualBasic.Conversion.Hex(My_Gain);
            My_Gain_String = "0000".Substring(0, 4 - My_Gain_String.Length) + My_Gain_String;

            // Example: raw 100, adjusted 200 and gain 1 give "00000064,000000C8,0001".
            PMStringValue = My_MW_Raw_String + "," + My_MW_Adjusted_String + "," + My_Gain_String;

            // 4278190080 is a uint literal, so that term is computed as long; the mask still picks
            // the top byte of a negative int, and -1 sums to 4 x 255 = 1020.
            My_MW_Raw_Checksum = My_MW_Raw & 255;
            My_MW_Raw_Checksum = My_MW_Raw_Checksum + (My_MW_Raw & 65280) / (256);
            My_MW_Raw_Checksum = My_MW_Raw_Checksum + (My_MW_Raw & 16711680) / (65536);
            My_MW_Raw_Checksum = (int)(My_MW_Raw_Checksum + (My_MW_Raw & 4278190080) / (16777216));
            My_MW_Adjusted_Checksum = My_MW_Adjusted & 255;
            My_MW_Adjusted_Checksum = My_MW_Adjusted_Checksum + (My_MW_Adjusted & 65280) / (256);
            My_MW_Adjusted_Checksum = My_MW_Adjusted_Checksum + (My_MW_Adjusted & 16711680) / (65536);
            My_MW_Adjusted_Checksum = (int)(My_MW_Adjusted_Checksum + (My_MW_Adjusted & 4278190080) / (16777216));
            My_Gain_Checksum = (ushort)(My_Gain & 255);
            My_Gain_Checksum = (ushort)(My_Gain_Checksum + (My_Gain & 65280) / (256));
            // Total of the three part checksums; for 100, 200 and 1 that is 100 + 200 + 1 = 301.
            MyPointCheckSum = 0;
            MyPointCheckSum = My_MW_Raw_Checksum + My_MW_Adjusted_Checksum + My_Gain_Checksum;

        }
        public int MW_Raw
        {
            get
            {
                return My_MW_Raw;
            }
            // Updates the raw checksum and text and rebuilds PMStringValue. PointCheckSum is
            // updated as well.
            set
            {
                My_MW_Raw = value;
                My_MW_Raw_Checksum = My_MW_Raw & 255;
                My_MW_Raw_Checksum = My_MW_Raw_Checksum + (My_MW_Raw & 65280) / (256);
                My_MW_Raw_Checksum = My_MW_Raw_Checksum + (My_MW_Raw & 16711680) / (65536);
                My_MW_Raw_Checksum = (int)(My_MW_Raw_Checksum + (My_MW_Raw & 4278190080) / (16777216));
                My_MW_Raw_String = Microsoft.VisualBasic.Conversion.Hex(My_MW_Raw);
                My_MW_Raw_String = "00000000".Substring(0, 8 - My_MW_Raw_String.Length) + My_MW_Raw_String;
                PMStringValue = My_MW_Raw_String + "," + My_MW_Adjusted_String + "," + My_Gain_String;
                MyPointCheckSum = My_MW_Raw_Checksum + My_MW_Adjusted_Checksum + My_Gain_Checksum;
            }
        }
        public string MW_Raw_string
        {
            get
            {
                return My_MW_Raw_String;
            }
        }
        public UInt32 MW_Raw_checksum
        {
            get
            {
                return (uint)My_MW_Raw_Checksum;
            }
        }
        public int MW_Adjust
        {
            get
            {
                return My_MW_Adjusted;
            }
            // Same sequence as the MW_Raw setter; the part string must be rebuilt before
            // PMStringValue, which joins the current strings of all three parts.
            set
            {
                My_MW_Adjusted = value;
                My_MW_Adjusted_Checksum = My_MW_Adjusted & 255;
                My_MW_Adjusted_Checksum = My_MW_Adjusted_Checksum + (My_MW_Adjusted & 65280) / (256);
                My_MW_Adjusted_Checksum = My_MW_Adjusted_Checksum + (My_MW_Adjusted & 16711680) / (65536);
                My_MW_Adjusted_Checksum = (int)(My_MW_Adjusted_Checksum + (My_MW_Adjusted & 4278190080) / (16777216));
                My_MW_Adjusted_String = Microsoft.VisualBasic.Conversion.Hex(My_MW_Adjusted);
                My_MW_Adjusted_String = "00000000".Substring(0, 8 - My_MW_Adjusted_String.Length) + My_MW_Adjusted_String;
                PMStringValue = My_MW_Raw_String + "," + My_MW_Adjusted_String + "," + My_Gain_String;
                MyPointCheckSum = My_MW_Raw_Checksum + My_MW_Adjusted_Checksum + My_Gain_Checksum;
            }
        }
        public string MW_Adjust_string
        {
            get
            {
                return My_MW_Adjusted_String;
            }
        }
        public UInt32 MW_Adjusted_checksum
        {
            get
            {
                return (uint)My_MW_Adjusted_Checksum;
            }
        }
        public ushort MW_Gain
        {
            get
            {
                return My_Gain;
            }
            // The gain checksum sums its two bytes, so 0x0102 gives 3; the joined string and the
            // point total are then refreshed as for the other parts.
            set
            {
                My_Gain = value;
                My_Gain_Checksum = (ushort)(My_Gain & 255);
                My_Gain_Checksum = (ushort)(My_Gain_Checksum + (My_Gain & 65280) / (256));
                My_Gain_String = Microsoft.VisualBasic.Conversion.Hex(My_Gain);
                My_Gain_String = "0000".Substring(0, 4 - My_Gain_String.Length) + My_Gain_String;
                PMStringValue = My_MW_Raw_String + "," + My_MW_Adjusted_String + "," + My_Gain_String;
                MyPointCheckSum = My_MW_Raw_Checksum + My_MW_Adjusted_Checksum + My_Gain_Checksum;
            }
        }
        public string List_Name
        {
            get
            {
                return My_Name;
            }
        }
        public string Gain_string
        {
            get
            {
                return My_Gain_String;
            }
        }
        public UInt16 Gain_checksum
        {
            get
            {
                return My_Gain_Checksum;
            }
        }
        public UInt32 PointCheckSum
        {
            get
            {
                return (uint)MyPointCheckSum;
            }
        }
        public string PointCheckSumString
        {
            get
            {
                string ReturnString;
                // Built on each read from the current total: 301 gives "12D", padded to
                // "0000012D".
                ReturnString = Microsoft.VisualBasic.Conversion.Hex(MyPointCheckSum);
                ReturnString = "00000000".Substring(0, 8 - ReturnString.Length) + ReturnString;
                return (ReturnString);
            }
        }

        /// <summary>
        /// A separate auto-property: setting it changes neither PMStringValue nor any checksum.
        /// </summary>
        public override object Value
        {
            get;
            set;
        }
    }
}
