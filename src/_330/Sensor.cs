/*
 * Describes one measuring-input type by a numeric sensor code, and translates between that code
 * and positions in two list layouts labelled 330 and 530. A constructor hands the code to
 * NewSensor, which fills names, wire-count label, upper and lower limits, minimum span, connection
 * kind and temperature flag from a fixed table. The properties then expose those fields. The
 * SensorNumberFromCombobox methods build a code from a list position plus a connection position.
 * The IndexNumberToSensorCombobox methods turn a code back into its list position, and
 * IndexNumberToConnectionCombobox recovers the connection position from a ConnectionType. For most
 * temperature codes the stored limits include an added 273150, which only the Spann getter
 * subtracts again.
 */
using System;
using System.Windows.Forms;

namespace MineTra._330
{
    /// <summary>
    /// The attribute lets runtime serialization store the instance fields, so a saved sensor keeps
    /// the names and limits it held when saved, including values later changed through the setters.
    /// </summary>
    [Serializable()]
    public class Sensor
    {
        
        /// <summary>
        /// Full descriptive name set by NewSensor, e.g. "RTD Pt100, a=0.003850 *2 wire" for code
        /// 12; empty for code 0 and for codes the table does not know.
        /// </summary>
        private string _name;
        /// <summary>
        /// Name without the wire-count suffix, returned by ComboBoxName; the three wire variants of
        /// one sensor share it, e.g. codes 12, 13 and 14.
        /// </summary>
        private string _shortname;
        /// <summary>
        /// Wire-count text "2 wire", "3 wire" or "4 wire"; only codes with wire variants set it, so
        /// other codes leave whatever it held before, null on a fresh object.
        /// </summary>
        private string _ConnectionName;
        /// <summary>
        /// Upper limit as an integer; for most temperature codes it is a table value plus 273150,
        /// e.g. 850000 + 273150 = 1123150 for code 12.
        /// </summary>
        private int _upperLevel;
        /// <summary>
        /// Lower limit in the same units as _upperLevel; with the offset added even -270000 is
        /// stored as the positive 3150.
        /// </summary>
        private int _LowerLevel;
        /// <summary>
        /// Minimum span; stored with the 273150 offset for codes 12–74 and 131–141 and without it
        /// elsewhere, which is why Spann subtracts it only in those ranges.
        /// </summary>
        private int _minSpann;
        /// <summary>
        /// Code that selects the NewSensor table entry and also drives PhysicallyName and Spann
        /// directly.
        /// </summary>
        private byte _SensorType;
        /// <summary>
        /// True for codes the NewSensor table flags as temperature inputs.
        /// </summary>
        private Boolean _Temperature;
        /// <summary>
        /// Connection kind; NewSensor does not assign it for code 0 or unknown codes, so there it
        /// keeps its earlier value, the enum default on a fresh object.
        /// </summary>
        private ConnectionType _connection;

        //CONSTRUCTOR
        public Sensor(byte sensorType)
        {

            // Passing false selects the second limit set where the table has two, e.g. upper
            // 10000000 instead of 2000000 for code 2.
            NewSensor(sensorType, false);
            // NewSensor has already stored this same code, so the assignment leaves the value
            // unchanged.
            _SensorType = sensorType;

        }

        /// <summary>
        /// Leaves every field at its default: code 0, null strings, zero limits, false flag, with
        /// no NewSensor call; the property setters can fill it afterwards.
        /// </summary>
        public Sensor()
        {
        }

        //CONSTRUCTOR
        public Sensor(byte sensorType, bool UpdatedSensors)
        {

            // UpdatedSensors becomes NewSensor's flag; true picks the alternative limits for codes
            // 2, 3, 4, 134, 136, 137, 138 and 141, e.g. code 137 gets upper 1573150 and lower 3150
            // instead of 1623150 and 73150.
            NewSensor(sensorType, UpdatedSensors);
            _SensorType = sensorType;

        }


        /// <summary>
        /// Builds a sensor code from a list position and a connection position. Positions 0–7, 21
        /// and 23 add Connection to a base code so the wire variant follows: position 0 with
        /// Connection 1 gives 12 + 1 = 13, whose NewSensor entry is ThreeWire, matching the 1 that
        /// IndexNumberToConnectionCombobox returns for ThreeWire. Other positions ignore
        /// Connection. A position outside 0–23 shows a message box and returns 0.
        /// </summary>
        public byte SensorNumberFromCombobox_330(int index,int Connection, bool TypeOfForm330)
        {
            // Stays 0 for an unknown position; NewSensor treats code 0 as an entry with empty
            // names.
            byte sensor = 0;
            switch (index)
            {
                case 0:
                    // With TypeOfForm330 false, positions 0 and 1 both give 62 + Connection, which
                    // IndexNumberToSensorCombobox_330 maps back to position 5, not to 0 or 1.
                    if (TypeOfForm330 == true)
                        sensor = (byte)(12 + Connection);
                    else
                        sensor = (byte)(62 + Connection);
                    break;
                case 1:
                    // Same flag test as position 0, with base 22 when the flag is true.
                    if (TypeOfForm330 == true)
                        sensor = (byte)(22 + Connection);
                    else
                        sensor = (byte)(62 + Connection);
                    break;
                case 2:
                    sensor = (byte)(32 + Connection);
                    break;
                case 3:
                    sensor = (byte)(42 + Connection);
                    break;
                case 4:
                    sensor = (byte)(52 + Connection);
                    break;
                case 5:
                    sensor = (byte)(62 + Connection);
                    break;
                case 6:
                    sensor = (byte)(72 + Connection);
                    break;
                case 7:
                    // Position 7 carries the plain resistance codes 2–4, numerically below the
                    // codes of positions 0–6.
                    sensor = (byte)(2 + Connection);
                    break;
                case 8:
                    // From position 8 to 20 each position has one fixed code, so Connection has no
                    // effect there.
                    sensor = 83;
                    break;
                case 9:
                    sensor = 131;
                    break;
                case 10:
                    sensor = 132;
                    break;
                case 11:
                    sensor = 133;
                    break;
                case 12:
                    sensor = 134;
                    break;
                case 13:
                    sensor = 136;
                    break;
                case 14:
                    sensor = 137;
                    break;
                case 15:
                    sensor = 138;
                    break;
                case 16:
                    sensor = 139;
                    break;
                case 17:
                    sensor = 140;
                    break;
                case 18:
                    sensor = 141;
                    break;
                case 19:
                    // Position 19 maps to 130, out of numeric order; the reverse method maps 130
                    // back to 19.
                    sensor = 130;
                    break;
                case 20:
                    // The 330 layout keeps 201 at position 20; the 530 layout drops it and shifts
                    // the following entries one slot earlier.
                    sensor = 201;
                    break;
                case 21:
                    // Connection 0–2 gives 202–204, the two-, three- and four-wire resistance
                    // table entries.
                    sensor = (byte)(202 + Connection);
                    break;
                case 22:
                    sensor = 208;
                    break;
                case 23:
                    // Connection 0–2 gives 205–207, the three wire variants of the Callendar Van
                    // Dusen entry.
                    sensor = (byte)(205 + Connection);
                    break;
                default:
                    // Reports the bad position but still returns 0; the caller gets no exception
                    // and must treat 0 as a failure itself.
                    MessageBox.Show("Error in SensorNumber " + index.ToString());
                    break;

            }
            return sensor;
        }
        /// <summary>
        /// Inverse of SensorNumberFromCombobox_330 for the flag-true path. Each group of three
        /// consecutive codes collapses to one position, dropping the connection offset, e.g. 13 → 0
        /// and 204 → 21. Codes 129 and 209 are not listed; they reach the message box and return 0,
        /// the same value as codes 12–14.
        /// </summary>
        public byte IndexNumberToSensorCombobox_330(int Sensornumber)
        {
            // 0 is also a real position (codes 12–14), so a failed lookup cannot be told apart
            // from the return value alone.
            byte index = 0;
            switch (Sensornumber)
            {
                // Codes 2–4 map to 7, matching position 7 in SensorNumberFromCombobox_330.
                case 2:
                case 3:
                case 4:
                    index = 7;
                    break;
                case 12:
                case 13:
                case 14:
                    index = 0;
                    break;
                case 22:
                case 23:
                case 24:
                    index = 1;
                    break;
                case 32:
                case 33:
                case 34:
                    index = 2;
                    break;
                case 42:
                case 43:
                case 44:
                    index = 3;
                    break;
                case 52:
                case 53:
                case 54:
                    index = 4;
                    break;
                case 62:
                case 63:
                case 64:
                    index = 5;
                    break;
                case 72:
                case 73:
                case 74:
                    index = 6;
                    break;
                case 83:
                    index = 8;
                    break;
                // 130 maps to 19, while 131–141 map to 9–18 in order, with 135 absent.
                case 130:
                    index = 19;
                    break;
                case 131:
                    index = 9;
                    break;
                case 132:
                    index = 10;
                    break;
                case 133:
                    index = 11;
                    break;
                case 134:
                    index = 12;
                    break;
                case 136:
                    index = 13;
                    break;
                case 137:
                    index = 14;
                    break;
                case 138:
                    index = 15;
                    break;
                case 139:
                    index = 16;
                    break;
                case 140:
                    index = 17;
                    break;
                case 141:
                    index = 18;
                    break;
                // 201 exists only in the 330 layout, at position 20.
                case 201:
                    index = 20;
                    break;
                case 202:
                case 203:
                case 204:
                    index = 21;
                    break;
                // The Callendar Van Dusen codes sit at 23 here but at 22 in the 530 layout.
                case 205:
                case 206:
                case 207:
                    index = 23;
                    break;
                case 208:
                    index = 22;
                    break;


                // Reached for any code not listed, e.g. 0, 129, 200, 209 or 251; reports it and
                // returns 0.
                default:
                    MessageBox.Show("Error in SensorNumber " + Sensornumber.ToString());
                    break;
            }
            return index;
        }
        /// <summary>
        /// Same scheme as SensorNumberFromCombobox_330 without the form flag, so positions 0 and 1
        /// always give 12 and 22 plus Connection. From position 20 on the layout differs: 20 is 202
        /// + Connection, 21 is 208 and 22 is 205 + Connection, each one slot earlier than in the
        /// 330 layout. The new position 23 is 209. Example: position 22 with Connection 2 gives
        /// 207.
        /// </summary>
        public byte SensorNumberFromCombobox_530(int index, int Connection)
        {
            byte sensor = 0;
            switch (index)
            {
                case 0:
                    sensor = (byte)(12 + Connection);
                    break;
                case 1:
                    sensor = (byte)(22 + Connection);
                    break;
                case 2:
                    sensor = (byte)(32 + Connection);
                    break;
                case 3:
                    sensor = (byte)(42 + Connection);
                    break;
                case 4:
                    sensor = (byte)(52 + Connection);
                    break;
                case 5:
                    sensor = (byte)(62 + Connection);
                    break;
                case 6:
                    sensor = (byte)(72 + Connection);
                    break;
                case 7:
                    sensor = (byte)(2 + Connection);
                    break;
                case 8:
                    sensor = 83;
                    break;
                case 9:
                    sensor = 131;
                    break;
                case 10:
                    sensor = 132;
                    break;
                case 11:
                    sensor = 133;
                    break;
                case 12:
                    sensor = 134;
                    break;
                case 13:
                    sensor = 136;
                    break;
                case 14:
                    sensor = 137;
                    break;
                case 15:
                    sensor = 138;
                    break;
                case 16:
                    sensor = 139;
                    break;
                case 17:
                    sensor = 140;
                    break;
                case 18:
                    sensor = 141;
                    break;
                case 19:
                    sensor = 130;
                    break;
                case 20:
                    sensor = (byte)(202 + Connection);
                    break;
                case 21:
                    sensor = 208;
                    break;
                case 22:
                    sensor = (byte)(205 + Connection);
                    break;
                case 23:
                    // 209 is the internal-temperature entry and takes no connection offset.
                    sensor = 209;
                    break;
                default:
                    MessageBox.Show("Error in SensorNumber " + index.ToString());
                    break;

            }
            return sensor;
        }
        /// <summary>
        /// Inverse of SensorNumberFromCombobox_530. Unlike the 330 version, both 129 and 130 map to
        /// position 19 and 209 maps to 23. 201 is not listed, so it triggers the message box and
        /// returns 0. Example: 206 → 22, and SensorNumberFromCombobox_530(22, 1) rebuilds 206.
        /// </summary>
        public byte IndexNumberToSensorCombobox_530(int Sensornumber)
        {
            byte index = 0;
            switch (Sensornumber)
            {
                case 2:
                case 3:
                case 4:
                    index = 7;
                    break;
                case 12:
                case 13:
                case 14:
                    index = 0;
                    break;
                case 22:
                case 23:
                case 24:
                    index = 1;
                    break;
                case 32:
                case 33:
                case 34:
                    index = 2;
                    break;
                case 42:
                case 43:
                case 44:
                    index = 3;
                    break;
                case 52:
                case 53:
                case 54:
                    index = 4;
                    break;
                case 62:
                case 63:
                case 64:
                    index = 5;
                    break;
                case 72:
                case 73:
                case 74:
                    index = 6;
                    break;
                case 83:
                    index = 8;
                    break;
                // 129 has no position of its own; SensorNumberFromCombobox_530(19, …) rebuilds it
                // as 130, so the round trip changes the code.
                case 129:
                case 130:
                    index = 19;
                    break;
                case 131:
                    index = 9;
                    break;
                case 132:
                    index = 10;
                    break;
                case 133:
                    index = 11;
                    break;
                case 134:
                    index = 12;
                    break;
                case 136:
                    index = 13;
                    break;
                case 137:
                    index = 14;
                    break;
                case 138:
                    index = 15;
                    break;
                case 139:
                    index = 16;
                    break;
                case 140:
                    index = 17;
                    break;
                case 141:
                    index = 18;
                    break;
                // Resistance table codes map to 20 here, one less than the 21 used by the 330
                // version.
                case 202:
                case 203:
                case 204:
                    index = 20;
                    break;
                case 205:
                case 206:
                case 207:
                    index = 22;
                    break;
                case 208:
                    index = 21;
                    break;
                case 209:
                    index = 23;
                    break;


                // Reached for unlisted codes such as 0, 200, 201 or 251; reports the code and
                // returns 0, which is also the position of codes 12–14.
                default:
                    MessageBox.Show("Error in SensorNumber " + Sensornumber.ToString());
                    break;
            }
            return index;
        }
        /// <summary>
        /// Turns a ConnectionType into the wire-count list position: TwoWire 0, ThreeWire 1,
        /// ForuWire 2, and Tc, Vcc, Pot and None 0. Adding that position to a base code in
        /// SensorNumberFromCombobox gives the matching wire variant, e.g. ThreeWire → 1 and 32 + 1
        /// = 33.
        /// </summary>
        public byte IndexNumberToConnectionCombobox_330( ConnectionType ConnectionType)
        {
            byte index = 0;
            switch (ConnectionType)
            {
                case ConnectionType.TwoWire:
                    index = 0;
                    break;
                case ConnectionType.ThreeWire:
                    index = 1;
                    break;
                case ConnectionType.ForuWire:
                    index = 2;
                    break;
                case ConnectionType.Tc:
                    index = 0;
                    break;
                case ConnectionType.Vcc:
                    index = 0;
                    break;
                case ConnectionType.Pot:
                    index = 0;
                    break;
                case ConnectionType.None:
                    index = 0;
                    break;
                // Reached only for a value not named in the cases above; it reports the value and
                // still returns 0.
                default:
                    MessageBox.Show("Error in Connection number " + ConnectionType.ToString());
                    index = 0;
                    break;
            }
            return index;
        }
        /// <summary>
        /// Has the same mapping as IndexNumberToConnectionCombobox_330, so both return the same
        /// position for every input.
        /// </summary>
        public byte IndexNumberToConnectionCombobox( ConnectionType ConnectionType)
        {
            byte index = 0;
            switch (ConnectionType)
            {
                case ConnectionType.TwoWire:
                    index = 0;
                    break;
                case ConnectionType.ThreeWire:
                    index = 1;
                    break;
                case ConnectionType.ForuWire:
                    index = 2;
                    break;
                case ConnectionType.Tc:
                    index = 0;
                    break;
                case ConnectionType.Vcc:
                    index = 0;
                    break;
                case ConnectionType.Pot:
                    index = 0;
                    break;
                case ConnectionType.None:
                    index = 0;
                    break;
                default:
                    MessageBox.Show("Error in Connection number " + ConnectionType.ToString());
                    index = 0;
                    break;
            }
            return index;
        }
        
        /// <summary>
        /// Maps a wire-count label to a small count: "2 wire" → 0, "3 wire" and the empty string →
        /// 1, "4 wire" → 2. Any other text, null included, matches no case and leaves 0.
        /// </summary>
        private byte AddConnection(string Connection)
        {
            byte extraResistance = 0;
           
           switch (Connection)
            {
                case "":
                    extraResistance = 1;
                    break;
                case "2 wire":
                    break;
                case "3 wire":
                    extraResistance = 1;
                    break;
                case "4 wire":
                    extraResistance = 2;
                    break;
            }
            return extraResistance;
        }
     

        

        //SENSOR SETUP
        private string NewSensor(byte TypeOfSensor, bool NewSensor)
        {

            // Fills the fields for the given code from a fixed table. Each case writes only the
            // fields it lists, so anything it skips keeps its earlier value; the constructors call
            // this on a fresh object, where skipped fields are still defaults. The NewSensor flag
            // chooses between two limit sets for some codes. The returned name is ignored by both
            // constructors.
            _SensorType = TypeOfSensor;

            switch (_SensorType)
            {
                // Code 0, the value the list methods return on error, only blanks the two names.
                case 0:

                    _name = "";
                    _shortname = "";
                    break;
                case 2:
                    _name = "Ohms *2 wire";
                    _shortname = "Resistance";
                    _ConnectionName = "2 wire";
                    // True gives 2000000 for the two-wire code and 4000000 for the three- and
                    // four-wire codes; false gives 10000000 for all three.
                    if (NewSensor == true)
                        _upperLevel = 2000000;
                    else
                        _upperLevel = 10000000;
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = false;
                    break;
                case 3:
                    _name = "Ohms *3 wire";
                    _shortname = "Resistance";
                    _ConnectionName = "3 wire";
                    if (NewSensor == true)
                        _upperLevel = 4000000;
                    else
                        _upperLevel = 10000000;
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = false;
                    break;
                case 4:
                    _name = "Ohms *4 wire";
                    _shortname = "Resistance";
                    _ConnectionName = "4 wire";
                    if (NewSensor == true)
                        _upperLevel = 4000000;
                    else
                        _upperLevel = 10000000;
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = false;
                   
                    break;
                // Codes ending in 2, 3 and 4 within each group of ten are the two-, three- and
                // four-wire versions of one sensor; they differ only in name suffix,
                // _ConnectionName and _connection.
                case 12:
                    _name = "RTD Pt100, a=0.003850 *2 wire";
                    _shortname = "RTD Pt100, a=0.003850";
                    _ConnectionName = "2 wire";
                    // Stored with 273150 added: upper 1123150, lower -200000 + 273150 = 73150,
                    // minimum span 283150, which Spann reports as 10000.
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;

                    break;
                case 13:
                    _name = "RTD Pt100, a=0.003850 *3 wire";
                    _shortname = "RTD Pt100, a=0.003850";
                    _ConnectionName = "3 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 14:
                    _name = "RTD Pt100, a=0.003850 *4 wire";
                    _shortname = "RTD Pt100, a=0.003850";
                    _ConnectionName = "4 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 22:
                    _name = "RTD Pt100, a=0.003916 *2 wire";
                    _shortname = "RTD Pt100, a=0.003916";
                    _ConnectionName = "2 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 23:
                    _name = "RTD Pt100, a=0.003916 *3 wire";
                    _shortname = "RTD Pt100, a=0.003916";
                    _ConnectionName = "3 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 24:
                    _name = "RTD Pt100, a=0.003916 *4 wire";
                    _shortname = "RTD Pt100, a=0.003916";
                    _ConnectionName = "4 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 32:
                    _name = "RTD Ni120, a=0.006720 *2 wire, Edison curve 7";
                    _shortname = "RTD Ni120, a=0.006720";
                    _ConnectionName = "2 wire";
                    // The nickel entries use narrower limits, e.g. upper 250000 + 273150 = 523150
                    // and lower -60000 + 273150 = 213150.
                    _upperLevel = 250000 + 273150;
                    _LowerLevel = -60000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 33:
                    _name = "RTD Ni120, a=0.006720 *3 wire, Edison curve 7";
                    _shortname = "RTD Ni120, a=0.006720";
                    _ConnectionName = "3 wire";
                    _upperLevel = 250000 + 273150;
                    _LowerLevel = -60000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 34:
                    _name = "RTD Ni120, a=0.006720 *4 wire, Edison curve 7";
                    _shortname = "RTD Ni120, a=0.006720";
                    _ConnectionName = "4 wire";
                    _upperLevel = 250000 + 273150;
                    _LowerLevel = -60000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;

                case 42:
                    _name = "RTD Ni100, a=0.006180 *2 wire";
                    _shortname = "RTD Ni100, a=0.006180";
                    _ConnectionName = "2 wire";
                    _upperLevel = 250000 + 273150;
                    _LowerLevel = -60000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 43:
                    _name = "RTD Ni100, a=0.006180 *3 wire";
                    _shortname = "RTD Ni100, a=0.006180";
                    _ConnectionName = "3 wire";
                    _upperLevel = 250000 + 273150;
                    _LowerLevel = -60000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 44:
                    _name = "RTD Ni100, a=0.006180 *4 wire";
                    _shortname = "RTD Ni100, a=0.006180";
                    _ConnectionName = "4 wire";
                    _upperLevel = 250000 + 273150;
                    _LowerLevel = -60000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 52:
                    _name = "RTD Ni1000, a=0.006180 *2 wire";
                    _shortname = "RTD Ni1000, a=0.006180";
                    _ConnectionName = "2 wire";
                    _upperLevel = 180000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 53:
                    _name = "RTD Ni1000, a=0.006180 *3 wire";
                    _shortname = "RTD Ni1000, a=0.006180";
                    _ConnectionName = "3 wire";
                    _upperLevel = 180000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 54:
                    _name = "RTD Ni1000, a=0.006180 *4 wire";
                    _shortname = "RTD Ni1000, a=0.006180";
                    _ConnectionName = "4 wire";
                    _upperLevel = 180000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 62:
                    _name = "RTD Ptx, a=0.003850 *2 wire";
                    _shortname = "RTD Ptx, a=0.003850";
                    _ConnectionName = "2 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 63:
                    _name = "RTD Ptx, a=0.003850 *3 wire";
                    _shortname = "RTD Ptx, a=0.003850";
                    _ConnectionName = "3 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 64:
                    _name = "RTD Ptx, a=0.003850 *4 wire";
                    _shortname = "RTD Ptx, a=0.003850";
                    _ConnectionName = "4 wire";
                    _upperLevel = 850000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 72:
                    _name = "RTD Cu10, a=0.004274 *2 wire";
                    _shortname = "RTD Cu10, a=0.004274";
                    _ConnectionName = "2 wire";
                    _upperLevel = 200000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    // This copper entry has a larger minimum span than the other RTD codes: 83000
                    // + 273150 = 356150 stored, 83000 reported by Spann.
                    _minSpann = 83000 + 273150;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 73:
                    _name = "RTD Cu10, a=0.004274 *3 wire";
                    _shortname = "RTD Cu10, a=0.004274";
                    _ConnectionName = "3 wire";
                    _upperLevel = 200000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 83000 + 273150;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 74:
                    _name = "RTD Cu10, a=0.004274 *4 wire";
                    _shortname = "RTD Cu10, a=0.004274";
                    _ConnectionName = "4 wire";
                    _upperLevel = 200000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 83000 + 273150;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 83:
                    _name = "Potentiometer";
                    _shortname = "Potentiometer";
                    // No _ConnectionName is set, and Pot maps to connection position 0 in
                    // IndexNumberToConnectionCombobox.
                    _upperLevel = 100000;
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.Pot;
                    _Temperature = false;
                    break;
                // Flagged as temperature with all limits zero and no offset; no list method in
                // this class produces code 200.
                case 200:
                    _name = "Lin table; Special";
                    _shortname = "Lin table; Special";
                    _upperLevel = 0;
                    _LowerLevel = 0;
                    _minSpann = 0;
                    _connection = ConnectionType.None;
                    _Temperature = true;
                    break;
                case 201:
                    _name = "Lin table; Volt";
                    _shortname = "Lin table; Volt";
                    // Voltage table entry: zero limits, Vcc connection, no wire label, not a
                    // temperature.
                    _upperLevel = 0;
                    _LowerLevel = 0;
                    _minSpann = 0;
                    _connection = ConnectionType.Vcc;
                    _Temperature = false;
                    break;
                // Codes 202–204 are the wire variants of one resistance table entry; their limits
                // carry no offset because they are not temperature codes.
                case 202:
                    _name = "Lin table; Resistance";
                    _shortname = "Lin table; Resistance";
                    _ConnectionName = "2 wire";
                    _upperLevel = 10000000;
                    _shortname = "Lin table; Resistance";
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = false;
                    break;
                case 203:
                    _name = "Lin table; Resistance";
                    _shortname = "Lin table; Resistance";
                    _ConnectionName = "3 wire";
                    _upperLevel = 10000000;
                    _shortname = "Lin table; Resistance";
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = false;
                    break;
                case 204:
                    _name = "Lin table; Resistance";
                    _shortname = "Lin table; Resistance";
                    _ConnectionName = "4 wire";
                    _upperLevel = 10000000;
                    _shortname = "Lin table; Resistance";
                    _LowerLevel = 0;
                    _minSpann = 10000;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = false;
                    break;
                case 205:
                    _name = "Callendar Van Dusen";
                    _shortname = "Callendar Van Dusen";
                    _ConnectionName = "2 wire";
                    _shortname = "Callendar Van Dusen";
                    _upperLevel = 780000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    // 205–207 store the limits with the 273150 offset but a plain minimum span of
                    // 10000. These codes lie outside the ranges Spann adjusts, so Spann returns
                    // 10000 unchanged.
                    _minSpann = 10000;
                    _connection = ConnectionType.TwoWire;
                    _Temperature = true;
                    break;
                case 206:
                    _name = "Callendar Van Dusen";
                    _shortname = "Callendar Van Dusen";
                    _ConnectionName = "3 wire";
                    _shortname = "Callendar Van Dusen";
                    _upperLevel = 780000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000;
                    _connection = ConnectionType.ThreeWire;
                    _Temperature = true;
                    break;
                case 207:
                    _name = "Callendar Van Dusen";
                    _shortname = "Callendar Van Dusen";
                    _ConnectionName = "4 wire";
                    _shortname = "Callendar Van Dusen";
                    _upperLevel = 780000 + 273150;
                    _LowerLevel = -200000 + 273150;
                    _minSpann = 10000;
                    _connection = ConnectionType.ForuWire;
                    _Temperature = true;
                    break;
                case 208:
                    _name = "Lin table; TC";
                    _shortname = "Lin table; TC";
                    // Flagged as temperature yet stored without the offset: upper 3000000, lower
                    // 0, minimum span 50000.
                    _upperLevel = 3000000;
                    _LowerLevel = 0;
                    _minSpann = 50000;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 209:
                    _name = "Internal temperature";
                    _shortname = "Internal temperature";
                    // 209 comes only from the 530 mapping, position 23. Its limits carry the
                    // offset (85000 + 273150 = 358150), but the minimum span of 10000 does not,
                    // and Spann leaves codes above 141 unchanged.
                    _upperLevel = 85000 + 273150;
                    _LowerLevel = -40000 + 273150;
                    _minSpann = 10000;
                    _connection = ConnectionType.None;
                    _Temperature = true;
                    break;
                case 251:
                    // No list method in this class produces 251; it zeroes the limits and uses
                    // None.
                    _name = "None";
                    _shortname = "None";
                    _upperLevel = 0;
                    _LowerLevel = 0;
                    _minSpann = 0;
                    _connection = ConnectionType.None;
                    _Temperature = false;
                    break;
                case 129:
                    // 129 and 130 are voltage ranges with lower limit -10000 and no offset;
                    // PhysicallyName reports "mV" for both.
                    _name = "Milli Volt, <= 100 mV";
                    _shortname = _name;
                    _upperLevel = 100000;
                    _LowerLevel = -10000;
                    _minSpann = 2000;
                    _connection = ConnectionType.Vcc;
                    _Temperature = false;
                    break;
                case 130:
                    _name = "Volt, <= 1000 mV";
                    _shortname = _name;
                    _upperLevel = 1000000;
                    _LowerLevel = -10000;
                    _minSpann = 2000;
                    _connection = ConnectionType.Vcc;
                    _Temperature = false;
                    break;
                case 131:
                    _name = "TC B";
                    _shortname = _name;
                    // Thermocouple codes 131–141 (135 is absent and falls to default) store all
                    // three values with the offset, e.g. minimum span 700000 + 273150 = 973150
                    // here, reported by Spann as 700000.
                    _upperLevel = 1800000 + 273150;
                    _LowerLevel = 400000 + 273150;
                    _minSpann = 700000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 132:
                    _name = "TC C";
                    _shortname = _name;
                    _upperLevel = 2315000 + 273150;
                    _LowerLevel = 0 + 273150;
                    _minSpann = 200000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 133:
                    _name = "TC D";
                    _shortname = _name;
                    _upperLevel = 2315000 + 273150;
                    _LowerLevel = 0 + 273150;
                    _minSpann = 200000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 134:
                    _name = "TC E";
                    _shortname = _name;
                    _upperLevel = 1000000 + 273150;
                    // For E, N and T, true lowers the lower limit from -200000 to -270000, stored
                    // as 3150 instead of 73150.
                    if (NewSensor == true)
                        _LowerLevel = -270000 + 273150;
                    else
                        _LowerLevel = -200000 + 273150;
                    _minSpann = 50000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 136:
                    _name = "TC J";
                    _shortname = _name;
                    // For J, true widens both ends: 1200000 and -210000 instead of 1000000 and
                    // -200000.
                    if (NewSensor == true)
                    {
                        _upperLevel = 1200000 + 273150;
                        _LowerLevel = -210000 + 273150;
                    }
                    else 
                    {
                        _upperLevel = 1000000 + 273150;
                        _LowerLevel = -200000 + 273150;
                    }
                    
                    
                        
                    _minSpann = 50000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 137:
                    _name = "TC K";
                    _shortname = _name;
                    // For K, true lowers the upper limit to 1300000 from 1350000 and extends the
                    // lower limit to -270000.
                    if (NewSensor == true)
                        _upperLevel = 1300000 + 273150;
                    else
                        _upperLevel = 1350000 + 273150;

                    if (NewSensor == true)
                        _LowerLevel = -270000 + 273150;
                    else
                        _LowerLevel = -200000 + 273150;
                    _minSpann = 50000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 138:
                    _name = "TC N";
                    _shortname = _name;
                    _upperLevel = 1300000 + 273150;
                    if (NewSensor == true)
                        _LowerLevel = -270000 + 273150;
                    else
                        _LowerLevel = -200000 + 273150;
                    _minSpann = 100000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 139:
                    _name = "TC R";
                    _shortname = _name;
                    _upperLevel = 1750000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 300000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 140:
                    _name = "TC S";
                    _shortname = _name;
                    _upperLevel = 1750000 + 273150;
                    _LowerLevel = -50000 + 273150;
                    _minSpann = 200000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;
                    break;
                case 141:
                    _name = "TC T";
                    _shortname = _name;
                    _upperLevel = 400000 + 273150;
                    if (NewSensor == true)
                        _LowerLevel = -270000 + 273150;
                    else
                        _LowerLevel = -200000 + 273150;
                    _minSpann = 50000 + 273150;
                    _connection = ConnectionType.Tc;
                    _Temperature = true;

                    break;
                // Unknown codes only blank the names and clear the temperature flag; limits,
                // connection and wire label keep their earlier values.
                default:
                    _name = "";
                    _shortname = _name;
                    _Temperature = false;
                    break;


            }
            return _name;
        }

        

        /// <summary>
        /// Unit label recomputed from the current code on each read: "Ohm" for 2–4, "%" for 83,
        /// "mV" for 129 and 130, and empty for everything else, temperature codes included.
        /// </summary>
        public string PhysicallyName
        {
            get
            {
                string PhysicallyName = "";
                switch(_SensorType)
                {
                    case 2:
                    case 3:
                    case 4:
                        PhysicallyName = "Ohm";
                        break;
                    case 83:
                        PhysicallyName = "%";
                        break;
                    case 129:
                    case 130:
                         PhysicallyName = "mV";
                        break;
                }
                return PhysicallyName;
            }
        }
        public Boolean Temperature
        {
            get
            {
                return _Temperature;
            }
            set
            {
                try
                {
                    // Stores the flag alone; limits and code are not adjusted to match.
                    _Temperature = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Setting the code stores it only and does not rerun NewSensor. Names, limits and
        /// connection stay those of the earlier code, while PhysicallyName and Spann follow the new
        /// one.
        /// </summary>
        public byte SensorNumber
        {
            get
            {
                return _SensorType;
            }
            set
            {
                try
                {
                    _SensorType = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returns the stored upper limit as is, with the 273150 offset still included for offset
        /// codes, unlike Spann.
        /// </summary>
        public int MaxUpper
        {
            get
            {
                return _upperLevel;
            }
            set
            {
                try
                {
                    _upperLevel = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returns and stores the raw lower limit; values written here must already include the
        /// offset to stay in the same scale as the table entries.
        /// </summary>
        public int MaxLower
        {
            get
            {
                return _LowerLevel;
            }
            set
            {
                try
                {
                    _LowerLevel = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Full name from NewSensor; the setter replaces it without touching ComboBoxName.
        /// </summary>
        public string CompleteName
        {
            get
            {
                return _name;
            }
            set
            {
                try
                {
                    _name = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Short name shared by the wire variants of one sensor; settable independently of
        /// CompleteName.
        /// </summary>
        public string ComboBoxName
        {
            get
            {
                return _shortname;
            }
            set
            {
                try
                {
                    _shortname = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// May be null when the current code never had a wire label and the object started fresh.
        /// </summary>
        public string ConnectionName
        {
            get
            {
                return _ConnectionName;
            }
            set
            {
                try
                {
                    _ConnectionName = value;
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// The getter removes the 273150 offset for the ranges whose table entries store it and
        /// returns the raw value elsewhere. The setter stores the value raw, so writing 10000 for
        /// code 12 reads back as 10000 - 273150 = -263150; to read back 10000 there, 283150 must be
        /// written.
        /// </summary>
        public int Spann
        {
            get
            {
                int spann = _minSpann;
                // Both bounds are strict, so the tests cover 5–74 and 131–141; 130, 129 and codes
                // from 142 up return their span unchanged.
                if (_SensorType > 4 && _SensorType < 75)
                    spann = _minSpann -273150;
                else if (_SensorType > 130 && _SensorType < 142)
                    spann = _minSpann - 273150;
                return spann;
            }
            set
            {
                try
                {
                    _minSpann = value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Calculate spann");
                }
            }
        }
        /// <summary>
        /// The setter stores the kind only; ConnectionName and the code keep their values, so they
        /// can disagree after a change.
        /// </summary>
        public ConnectionType Connection
        {
            get
            {
                return _connection;
            }
            set
            {
                try
                {

                    _connection = value;
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
