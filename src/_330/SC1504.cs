using System;
using System.Linq;
using System.Windows;

namespace MineTra._330
{
    [Serializable]
    public partial class SC1504
    {
        //--- Call for all Code
        private Checksum _Checksum;                                               // create CheckSum class to hold the cone for checksum calculation
        private string _ErrorInformation;
        private string _newCommandString;

        /// <summary>
        /// Variable for counting how often the sensor configuration has changed over time
        /// </summary>
        private uint _configurationCounter;

        //--- Identification texts
        private string _tag = "Tag";
        private string _longtag = "Long Tag";
        private string _message = "Message";
        private string _descriptor = "Descriptor";
        private string _configUserSign = "uSGN";
        /// <summary>
        /// This placeholder also shows the expected eight-character form YYYYMMDD.
        /// </summary>
        private string _configDate = "YYYYMMDD";

        /// <summary>
        /// Static part of the Configuration 96 Byte starting from Listen Address 528(0x210)
        /// This part is always transferred 
        /// </summary>
        #region StaticConfig

        /// <summary>
        /// This aribtrarily assigned code set identifies the engineering units used to resolve
        /// the measured resistance into a temperature
        /// </summary>
        private byte _sensorType = 13;
        /// <summary>
        /// This channel-2 sensor code is held independently of _sensorType, and the constructor
        /// does not reset it.
        /// </summary>
        private byte _sensorType_ch2 = 251;

        //-- Kapitel 11.3.5: Span Hi / Lo / Cl
        
        /// <summary>
        /// The upper limit of the Tx30 Scalable RTD Temperature Transmitter, measured 
        /// in Kelvin, used to convert the measured resistance into the engineering units used in the device. 
        /// </summary>
        private int _spanHi = 373150; // representing default temperature 373.15 (in Kelvin)
        /// <summary>
        /// The float copy in Kelvin is kept separately from the int in thousandths of a Kelvin.
        /// Setting one never updates the other, so both must be set together.
        /// </summary>
        private float _spanHiFloat = 373.15f;

        /// <summary>
        /// The lower limit of the Tx30 Scalable RTD Temperature Transmitter, measured 
        /// in Kelvin, used to convert the measured resistance into the engineering units used in the device. 
        /// </summary>
        private int _spanLo = 273150; // representing default temperature 273.15 (in Kelvin)
        /// <summary>
        /// The float copy of 273150 (thousandths of a Kelvin) is kept in step by hand. Neither
        /// setter converts between the two.
        /// </summary>
        private float _spanLoFloat = 273.15f;

        /// <summary>
        /// The current loop value that corresponds to 100% of the defined temperature span used by 
        /// the Tx30 to transmit the lower and upper range values. 
        /// </summary>
        private ushort _CLSpanHi = Convert.ToUInt16(20000);
        /// <summary>
        /// The current loop value that corresponds to 0% of the defined temperature span used by 
        /// the Tx30 to transmit the lower and upper range values. 
        /// </summary>
        private ushort _CLSpanLo = Convert.ToUInt16(4000);

        /// <summary>
        /// The SC1504 calibration limits are defined as per the HART Command 45 and Command 46 specifications.
        /// 
        /// This byte indicates if "Sensor Trim" functionality has been used for calibration.
        /// </summary>
        private byte _sensorCorrectionSwitch;

        /// <summary>
        /// The known temperature used by the SC1504 transmitter to calibrate the high end of the temperature range.
        /// </summary>
        private int _sensorCorrectionHiReferenceValue = 373150;

        /// <summary>
        /// The actual sensor input temperature measured by the SC1504 transmitter at calibration of the high end of the temperature range.
        /// </summary>
        private int _sensorCorrectionHiMeasuredValue = 373150;

        /// <summary>
        /// The known temperature used by the SC1504 transmitter to calibrate the high end of the temperature range.
        /// </summary>
        private float _sensorCorrectionHiReferenceFloat = 373.15f;

        /// <summary>
        /// The actual sensor input temperature measured by the SC1504 transmitter at calibration of the high end of the temperature range.
        /// </summary>
        private float _sensorCorrectionHiMeasuredFloat = 373.15f;

        //--- SC-Sensor Break

        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured to go to a defined "sensor short" current,
        /// if the sensor input is sensed to have a short circuit.
        /// </summary>
        private byte _sensorSCSwitch = 1;

        /// <summary>
        /// Word identifying the current loop level that the device will take when a sensor short is sensed.
        /// </summary>
        private ushort _sensorSCValue = Convert.ToUInt16(22000);

        //--- SC-Sensor Break

        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured to go to a defined "sensor break" current,
        /// if the sensor input is sensed to have an open circut.
        /// </summary>
        private byte _sensorBreakSwitch = 1;
        /// <summary>
        /// Word identifying the current loop level that the device will take when a sensor open circuit is sensed.
        /// </summary>
        private ushort _sensorBreakValue = Convert.ToUInt16(22000);

        //--- Internal Errors

        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured to go to a defined "internal error" current,
        /// if the an internal electronics error is sensed.
        /// </summary>
        private byte _transmitterErrorSwitch = 1;
        /// <summary>
        /// Word identifying the current loop level that the device will take when a sensor open circuit is sensed.
        /// </summary>
        private ushort _transmitterErrorValue = Convert.ToUInt16(22000);

        /// <summary>
        /// Kapitel 11.3.6: Sensor Low Insulation
        /// Indicated when an input resistance (RTD) drops below 3.6Kohms While Transmitter is powered on.
        /// </summary>
        private byte _sensorLowIsolationSwitch;
        /// <summary>
        /// This alarm current uses the same 22000 default as the short, break and internal-error
        /// alarms.
        /// </summary>
        private ushort _sensorLowIsolationValue = Convert.ToUInt16(22000);


        /// <summary>
        /// The filter setting is used by the transmitter to calculate each measurement cycle.
        /// </summary>
        private byte _mainFilter = 4;


        /// <summary>
        /// Switches Spike filter on or off (not usable in SFP!)
        /// </summary>
        private byte _spikeFilterSwitch = 1;
        /// <summary>
        /// Spike detection value: Only percentage values are allowed!
        /// </summary>
        private ushort _spikeFilterValue = Convert.ToUInt16(2000);

        //--- wire connection

        /// <summary>
        /// The loop resistance from one sensor lead to the other, including the sensor element.
        /// This value identifies the impedance of the RTD sensor element and the loop resistance 
        /// from one RTD sensor wire leg to the other.
        /// The device will dissipate 0.1mA when measuring the RTD. (100 Ohm * 0.0001 = 0.01V)
        /// </summary>
        private uint _RTD_2wireLoopResistance = 0;

        //--- CJC

        /// <summary>
        /// Selects the form of cold junction compensation to use in the temperature measurement.
        /// </summary>
        private byte _CJCSelectType = 1;
        /// <summary>
        /// Indicates the fixed cold junction compensation temperature to use in the temperature 
        /// measurement when the Fixed CTC typh is the value in the CJC Select Type.
        /// </summary>
        private uint _CJCFixedValue = Convert.ToUInt32(273150);
        /// <summary>
        /// If the Tx30 is selected to use an Offset CJC type, the offset variable is applied 
        /// to the measured cold junction value to attempt a better emulation of the cold junction 
        /// compensation technique used in other temperature measurement devices.
        /// </summary>
        private ushort _CJCOffsetValue = Convert.ToUInt16(0);

        //--- CJC Unit

        private byte _CJCUnitCode = 32;


        /// <summary>
        /// the sensor corretion is made by multiple support point. The two lower one are handel here
        /// </summary>
        private int _sensorCorrectionLoReferenceValue = 273150;
       

        /// <summary>
        /// the sensor corretion is made by multiple support point. The two lower one are handel here
        /// </summary>
        private int _sensorCorrectionLoMeasuredValue = 273150;
        /// <summary>
        /// the sensor corretion is made by multiple support point. The two lower one are handel here
        /// </summary>
        private float _sensorCorrectionLoReferenceFloat = 273.15f;
        /// <summary>
        /// the sensor corretion is made by multiple support point. The two lower one are handel here
        /// </summary>
        private float _sensorCorrectionLoMeasuredFloat = 273.15f;

        /// <summary>
        /// Used for COT AND COL
        /// </summary>
        private byte _customTableSwitch;
        private byte _PtXSwitch;
        /// <summary>
        /// Controls the design of the TxPlugon LCD display. This setting does not affect display readings.
        /// </summary>
        private byte _engineeringUnit;
        /// <summary>
        /// Controls the LED Operation
        /// </summary>
        private byte _led_mode;
        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured for a noisy environment, which 
        /// affects the measured input wiring (noice detection)
        /// </summary>
        private byte _HighNoiceEnviroment;

        //--- Custom Alarm

        /// <summary>
        /// Custom alarm switch (value is not used)
        /// </summary>
        private byte _CustomAlarmSwitch;
        private int _CustomAlarmHigh;
        private int _CustomAlarmLow;

        //--- Output inverted

        /// <summary>
        /// Customized feature:
        /// Defines if the normeral current output (4..20mA) should be inverted or not
        /// </summary>
        private byte _OutputInverted;

        // Kapitel 12.1.2: D) Instrument ID
        // both from old elographic protocol, from new HART C1-C2 protocol

        /// <summary>
        /// For full-Hart compatibity: The sensor answers with this address in 0- or in multidrop-Mode
        /// </summary>
        private ushort _HartBusAddress;
        /// <summary>
        /// HART: Serial Number (Poll Address)
        /// </summary>
        private uint _HartSerialNumber;
        /// <summary>
        /// HART: Device Final Assembly Number
        /// </summary>
        private uint _HartFinalAssemblyNumber;

        //--- HART texts and units
        private string _HartLongTag = "Long Tag";
        /// <summary>
        /// This date string uses the form YYYYMMDD, while the factory calibration date uses YYMMDD.
        /// </summary>
        private string _HartDate = "19000101";
        private byte _HartOutputUnitCode = 32;
        private byte _HartOutputUnitClass = 64;
        private byte _HartRawUnitCode = 37;
        private byte _HartRawUnitClass = 85;
        private byte _HartMultidropmode = 1;

        //--- CVD

        /// <summary>
        /// The CVD_type can take on a value of 0-5.
        /// When CVD_type is 0, the device is using a curve that has been approved and certified 
        /// according to the ASTM-E1645-98 method. 
        /// When CVD_type is 1, the device is using the ASTM-E1645-98 curve except that A and B 
        /// values have to be directly specified.
        /// When CVD_type is 2, the device is configured for the ASTM-E1840-96 curve coefficients.
        /// When CVD_type is 3, the device is using the ASTM-E1840-96 curve except that A and B 
        /// values have to be directly specified.
        /// When CVD_type is 4, the device is using the OIML-431 curve except that A and B values 
        /// have to be directly specified.
        /// When CVD_type is 5, the device is configured to use the public domain ANSI 43.7:1988 
        /// curve 
        /// </summary>
        private byte _CVD_type;

        /// <summary>
        /// CVD_A, CVD_B, CVD_C, and CVD_Ro are the coefficients used to uniquely define the curve equation for a sensor. 
        /// The curve equation is used to convert a measured resistance (Ohms) into a process temperature value. 
        /// 
        /// In the case of CVD_type = 0, 2 & 5 these values are uniquely set for the selected curve selected and should 
        /// not require the values to be set.
        /// 
        /// When CVD_type = 1, 3, & 4 the CVD_A, CVD_B, CVD_C, and CVD_Ro values must be configured to be the custom RTD sensor values.
        /// 
        /// </summary>
        private float _CVD_A = 0.0039083f;
        /// <summary>
        /// CVD coefficient
        /// </summary>
        private float _CVD_B = -5.775e-07f;
        /// <summary>
        /// CVD coefficient
        /// </summary>
        private float _CVD_C = -4.1835e-12f;
        /// <summary>
        /// CVD resistance at 0 degree celcius as Float.
        /// Depends on CVD type
        /// </summary>
        private float _CVD_R0 = 100;

        private float _CVD_alpha = 0.00385f; // IEC 751-1995
        /// <summary>
        /// The default stays as is until it is set.
        /// </summary>
        private float _CVD_beta = 0.10863f;
        private float _CVD_delta = 1.4999f;

        /// <summary>
        /// Set the zero resistance at 0 degree celsius.
        /// </summary>
        private uint _PtXResistanceZeroDegreeCelsius = Convert.ToUInt32(10000);

        #endregion

        /// <summary>
        /// Dynamic part of the Configuration 90 Byte starting from Listen Address 0(0x0)
        /// This part is always transferred 
        /// </summary>
        #region DynamicConfig

        //--- Password

        private string _password = "0000";

        //--- Factory Calibration

        /// <summary>
        /// Byte to indicate, if the sensor was factory calibrated.
        /// 0 - not done, other values to be defined!
        /// 
        /// Only values 0..255 according to the configfile
        /// </summary>
        private byte _factoryCalibrationStatus = 1;
        /// <summary>
        /// Date of last calibration YYMMDD
        /// </summary>
        private string _facttoryCalibrationDate = "YYMMDD";
        /// <summary>
        /// Station oder Laptop number of the last factory calibration (e.g. E1234)
        /// </summary>
        private byte _calibrationStation = Convert.ToByte(99);

        //--- reference resistors and reference voltages
        private uint _r_400;
        private uint _r_4k;
        private uint _r_10k;
        private uint _vref100mV_85C;
        private uint _vref100mV_25C;
        private uint _vref100mV_0C;
        private uint _vref100mV_n40C;
        private uint _vref1V_85C;
        private uint _vref1V_25C;
        private uint _vref1V_0C;
        private uint _vref1V_n40C;

        //--- DA/AD

        //-DA
        /// <summary>
        /// Digital value at 4mA: Per default: 4000
        /// </summary>
        private ushort _dac_4mA = Convert.ToUInt16(4000);
        /// <summary>
        /// Digital value at 8mA: Per default: 8000
        /// </summary>
        private ushort _dac_8mA = Convert.ToUInt16(8000);
        /// <summary>
        /// Digital value at 12mA: Per default: 12000
        /// </summary>
        private ushort _dac_12mA = Convert.ToUInt16(12000);
        /// <summary>
        /// Digital value at 16mA: Per default: 16000
        /// </summary>
        private ushort _dac_16mA = Convert.ToUInt16(16000);
        /// <summary>
        /// Digital value at 20mA: Per default: 20000
        /// </summary>
        private ushort _dac_20mA = Convert.ToUInt16(20000);



        //-ADC
        /// <summary>
        /// ADC digital value at 4mA: Per default: 4000
        /// </summary>
        private ushort _adc_4mA = Convert.ToUInt16(4000);
        /// <summary>
        /// ADC digital value at 8mA: Per default: 8000
        /// </summary>
        private ushort _adc_8mA = Convert.ToUInt16(8000);
        /// <summary>
        /// ADC digital value at 12mA: Per default: 12000
        /// </summary>
        private ushort _adc_12mA = Convert.ToUInt16(12000);
        /// <summary>
        /// ADC digital value at 16mA: Per default: 16000
        /// </summary>
        private ushort _adc_16mA = Convert.ToUInt16(16000);
        /// <summary>
        /// ADC digital value at 20mA: Per default: 20000
        /// </summary>
        private ushort _adc_20mA = Convert.ToUInt16(20000);

        /// <summary>
        /// The default of 40000 follows the same pattern as the current trims, where the digital
        /// value equals the nominal quantity times 1000.
        /// </summary>
        private ushort _adc_loop_voltage_40V = Convert.ToUInt16(40000);

        //-- product/revision ID

        /// <summary>
        /// Product ID normaly depends on the SensorType
        /// 
        /// 0 : SC-1501
        /// 1 : SC-1502
        /// 2 : SC-1503
        /// 3 : SC-1504
        /// 4 : SC-1505
        /// 5 : SC-1506
        /// 6 : SC-1507
        /// </summary>
        private string _productID = "Product ID";
        /// <summary>
        /// HWV depends on the PCB Version
        /// </summary>
        private string _HWVersion = "HWV";
        /// <summary>
        /// S/N & Batch add if you have more than one S/N per batch. 023/8 for Serialnumber 23 and Batch 8 for example
        /// </summary>
        private string _SNBatch = "Sn & Batch";
        /// <summary>
        /// PO number from production produced Sensors
        /// </summary>
        private string _pONumber = "PONumber";
        /// <summary>
        /// Firmware Version
        /// </summary>
        private string _Firmware = "Firmware";
        /// <summary>
        /// Customer defined - if for example this features should be activated only in future
        /// </summary>
        private string _APIVersion = "API version";
        /// <summary>
        /// PCB number of current PCB
        /// </summary>
        private string _PCB_AssemblyNumber = "PCB Number";

        //--- Runtime Counter
        private uint _RuntimeCounter;

        //--- Feature bytes
        private uint _AmbientTemperaturMax = 273;   // Sensor 330 provides both Min and Max value
        /// <summary>
        /// Unlike the span values, these are whole Kelvin: 273 here means 0 °C, where the span
        /// fields would use 273150.
        /// </summary>
        private uint _AmbientTemperaturMin = 273;   // in Kelvin
        private byte _maxVoltageLoop;
        private byte _sensor_lock;
        private byte _spare_1601;
        private string _private_label_distribute_code = "";

        /// <summary>
        /// Temperatures here are in thousandths of a Kelvin, with 273150 meaning 0 °C. This gives
        /// 1123150, that is 850 °C.
        /// </summary>
        private uint _feature_limit_span_hi = 273150 + 850000;      // absolute temperature, 273150 = 0° deg celsius
        /// <summary>
        /// 273150 - 200000 = 73150, that is -200 °C in thousandths of a Kelvin. The subtraction
        /// stays positive, so the uint does not wrap.
        /// </summary>
        private uint _feature_limit_span_lo = 273150 - 200000;      // absolute temperature, 273150 = 0° deg celsius

        //--- HART online values
        private uint _loopVoltage;
        /// <summary>
        /// Whole Kelvin as well: 273 means about 0 °C, not thousandths.
        /// </summary>
        private int _deviceTemperature = 273;
        private byte _UnlockStatus;

        #endregion

        private CustomTabel _MyTabel = new CustomTabel();

        // create class wide SensorInfo from within this namespace
        public Sensor MyCompleteSensor = new Sensor(DefaultSensor);

        /// <summary>
        /// This is a separate instance from _MyTabel. MainCustomTabel exposes _MyTabel, not this
        /// field.
        /// </summary>
        public CustomTabel MyCompleteTabel = new CustomTabel();      // The CustomTabel is needed to load the table and hold the constructed variables


        public SC1504()
        {
            // At this point _newCommandString still holds its default null, because nothing
            // earlier in construction assigns it.
            _Checksum = new Checksum(_newCommandString);

            // This replaces the field initializer of 13, so every new instance carries
            // DefaultSensor as its sensor type.
            _sensorType = DefaultSensor;
            // These repeat the field initializers: 373150 and 273150 are 100 °C and 0 °C in
            // thousandths of a Kelvin.
            _spanHi = 373150;
            _spanLo = 273150;
            _mainFilter = 4;
        }
        /// <summary>
        /// The setter stores the caller's reference, so later changes made through that reference
        /// show up here.
        /// </summary>
        public CustomTabel MainCustomTabel
        {
            get
            {
                // This returns the held instance itself, not a copy.
                return _MyTabel;
            }
            set
            {
                _MyTabel = value;
            }
        }

        /// <summary>
        /// This has no setter here. It stays null unless code elsewhere in the class assigns
        /// _ErrorInformation.
        /// </summary>
        public string ErrorInformation
        {
            get
            {
                return _ErrorInformation;
            }
        }
        /// <summary>
        /// Only for debug purposes
        /// </summary>
        public string defaultConfigWrite
        {
            get
            {
                // This returns the same string handed to the Checksum constructor, which may still
                // be null.
                return _newCommandString;
            }
        }

        #region Getter and Setter

        /// <summary>
        /// Values between 0..99
        /// </summary>
        public uint ConfigurationCounter
        {
            get
            {
                return _configurationCounter;
            }
            set
            {
                try
                {
                    // The 0..99 range in the summary is not enforced here; any uint is stored as
                    // given.
                    _configurationCounter = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Tag in the sensor. Shorter one. 
        /// </summary>
        public string Tag
        {
            get
            {
                return _tag;
            }
            set
            {
                try
                {
                    _tag = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Tag in the sensor. Longer one for Hart? 
        /// </summary>
        public string LongTag
        {
            get
            {
                return _longtag;
            }
            set
            {
                try
                {
                    _longtag = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Message in the sensor
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// Descriptor in the sensor
        /// </summary>
        public string Descriptor
        {
            get
            {
                return _descriptor;
            }
            set
            {
                try
                {
                    _descriptor = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// User sign 
        /// </summary>
        public string ConfigUserSign
        {
            get
            {
                return _configUserSign;
            }
            set
            {
                _configUserSign = value;
            }
        }
        /// <summary>
        /// Date
        /// YYYYMMDD
        /// </summary>
        public string ConfigDate
        {
            get
            {
                return _configDate;
            }
            set
            {
                try
                {
                    _configDate = value;
                }
                catch (Exception)
                {

                }
            }
        }
        //--- Unit

        /// <summary>
        /// The Unit code into the Sensor is a number used to correctly identify the 
        /// temperature units that the Tx20 Transmitter will use to report temperature
        /// specific measurement readings and error codes.
        /// </summary>
        private byte _unit = 32;

        /// <summary>
        /// The Unit Class code that is associated with the Tx20 Unit Code has by 
        /// default been selected to indicate a temperature measurement or Unit Class code 
        /// value of 64(decimal). The is using the HART Command and table which supports the 
        /// selection of measurement units where a Unit Code of 32 and Unit Class code of 64
        /// is used to measured and report on temperature specific measurements.
        /// </summary>
        private byte _unit_class = 64;

        public byte Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                try
                {
                    _unit = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public byte UnitClass
        {
            get
            {
                return _unit_class;
            }
            set
            {
                try
                {
                    _unit_class = value;
                }
                catch (Exception)
                {

                }
            }
        }

        #region StaticConfig

        //--- Senor Type

        /// <summary>
        /// This aribtrarily assigned code set identifies the engineering units used to resolve
        /// the measured resistance into a temperature
        /// </summary>
        public byte SensorType
        {
            get
            {
                return _sensorType;
            }
            set
            {
                try
                {
                    _sensorType = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// This aribtrarily assigned code set identifies the engineering units used to resolve
        /// the measured resistance into a temperature
        /// </summary>
        public byte SensorType_ch2
        {
            get
            {
                return _sensorType_ch2;
            }
            set
            {
                try
                {
                    _sensorType_ch2 = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //-- Kapitel 11.3.5: Span Hi / Lo / Cl

        /// <summary>
        /// The upper limit of the Tx30 Scalable RTD Temperature Transmitter, measured 
        /// in Kelvin, used to convert the measured resistance into the engineering units used in the device. 
        /// The 330 sends this value as 32bit Int
        /// </summary>
        public int SpanHi
        {
            get
            {
                return _spanHi;
            }
            set
            {
                try
                {
                    _spanHi = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Float value for 330
        /// </summary>
        public float SpanHiFloat
        {
            get
            {
                return _spanHiFloat;
            }
            set
            {
                try
                {
                    _spanHiFloat = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// The lower limit of the Tx30 Scalable RTD Temperature Transmitter, measured 
        /// in Kelvin, used to convert the measured resistance into the engineering units used in the device. 
        /// The 330 sends this value as 32bit Int
        /// </summary>
        public int SpanLo
        {
            get
            {
                return _spanLo;
            }
            set
            {
                try
                {
                    _spanLo = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Float value for 330
        /// </summary>
        public float SpanLoFloat
        {
            get
            {
                return _spanLoFloat;
            }
            set
            {
                try
                {
                    _spanLoFloat = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The current loop value that corresponds to 100% of the defined temperature span used by 
        /// the Tx30 to transmit the lower and upper range values. 
        /// </summary>
        public ushort CLSpanHi
        {
            get
            {
                return _CLSpanHi;
            }
            set
            {
                try
                {
                    // The value is already a ushort, so this conversion cannot fail and the catch
                    // is never reached.
                    _CLSpanHi = Convert.ToUInt16(value);
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// The current loop value that corresponds to 0% of the defined temperature span used by 
        /// the Tx30 to transmit the lower and upper range values. 
        /// </summary>
        public ushort CLSpanLo
        {
            get
            {
                return _CLSpanLo;
            }
            set
            {
                try
                {
                    _CLSpanLo = value;
                }
                catch (Exception)
                {

                }
            }
        }


        //-- calibration

        /// <summary>
        /// The SC1504 calibration limits are defined as per the HART Command 45 and Command 46 specifications.
        /// 
        /// This byte indicates if "Sensor Trim" functionality has been used for calibration.
        /// </summary>
        public byte SensorCorrectionSwitch
        {
            get
            {
                return _sensorCorrectionSwitch;
            }
            set
            {
                try
                {
                    _sensorCorrectionSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The known temperature used by the SC1504 transmitter to calibrate the high end of the temperature range.
        /// </summary>
        public int SensorCorrectionHiReferenceValue
        {
            get
            {
                return _sensorCorrectionHiReferenceValue;
            }
            set
            {
                try
                {
                    _sensorCorrectionHiReferenceValue = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Float value for 330 - not used for 20
        /// </summary>
        public float SensorCorrectionHiReferenceFloat
        {
            get
            {
                return _sensorCorrectionHiReferenceFloat;
            }
            set
            {
                try
                {
                    _sensorCorrectionHiReferenceFloat = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// The actual sensor input temperature measured by the SC1504 transmitter at calibration of the high end of the temperature range.
        /// </summary>
        public int SensorCorrectionHiMeasuredValue
        {
            get
            {
                return _sensorCorrectionHiMeasuredValue;
            }
            set
            {
                try
                {
                    _sensorCorrectionHiMeasuredValue = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Float value for 330 - not used for 20
        /// </summary>
        public float SensorCorrectionHiMeasuredFloat
        {
            get
            {
                return _sensorCorrectionHiMeasuredFloat;
            }
            set
            {
                try
                {
                    _sensorCorrectionHiMeasuredFloat = value;
                }
                catch (Exception)
                {

                }
            }
        }



        //--- SC-Sensor Break

        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured to go to a defined "sensor short" current,
        /// if the sensor input is sensed to have an input resistance below 15 Ohms.
        /// </summary>
        public byte SensorSCSwitch
        {
            get
            {
                return _sensorSCSwitch;
            }
            set
            {
                try
                {
                    _sensorSCSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Word identifying the current loop level that the device will take when a sensor short is sensed.
        /// </summary>
        public ushort SensorSCValue
        {
            get
            {
                return _sensorSCValue;
            }
            set
            {
                try
                {
                    _sensorSCValue = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- SC-Sensor Break

        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured to go to a defined "sensor break" current,
        /// if the sensor input is sensed to have an open circut.
        /// </summary>
        public byte SensorBreakSwitch
        {
            get
            {
                return _sensorBreakSwitch;
            }
            set
            {
                try
                {
                    _sensorBreakSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Word identifying the current loop level that the device will take when a sensor open circuit is sensed.
        /// </summary>
        public ushort SensorBreakValue
        {
            get
            {
                return _sensorBreakValue;
            }
            set
            {
                try
                {
                    _sensorBreakValue = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- Internal Errors

        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured to go to a defined "internal error" current,
        /// if the an internal electronics error is sensed.
        /// </summary>
        public byte TransmitterErrorSwitch
        {
            get
            {
                return _transmitterErrorSwitch;
            }
            set
            {
                try
                {
                    _transmitterErrorSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Word identifying the current loop level that the device will take when a sensor open circuit is sensed.
        /// </summary>
        public ushort TransmitterErrorValue
        {
            get
            {
                return _transmitterErrorValue;
            }
            set
            {
                try
                {
                    _transmitterErrorValue = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- sensor low istulation
        public byte SensorLowIsolationSwitch
        {
            get
            {
                return _sensorLowIsolationSwitch;
            }
            set
            {
                try
                {
                    _sensorLowIsolationSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public ushort SensorLowIsolationValue
        {
            get
            {
                return _sensorLowIsolationValue;
            }
            set
            {
                try
                {
                    _sensorLowIsolationValue = value;
                }
                catch (Exception)
                {

                }
            }
        }


        //--- Output state

        /// <summary>
        /// Normaly the current output is 0.. 20mA, a optional board is available for -20...0mA Output levels
        /// </summary>
        public byte OutputInverted
        {
            get
            {
                return _OutputInverted;
            }
            set
            {
                try
                {
                    _OutputInverted = value;
                }
                catch (Exception)
                {

                }

            }
        }


        //--- Filter


        /// <summary>
        /// The filter setting is used by the transmitter to calculate each measurement cycle with a .. 2s (500ms steps)
        /// </summary>
        public byte MainFilter
        {
            get
            {
                return _mainFilter;
            }
            set
            {
                try
                {
                    _mainFilter = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Switches Spike filter on or off (not usable in SFP!)
        /// </summary>
        public byte SpikeFilterSwitch
        {
            get
            {
                return _spikeFilterSwitch;
            }
            set
            {
                try
                {
                    _spikeFilterSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Spike detection condtion
        /// </summary>
        public ushort SpikeFilterValue
        {
            get
            {
                return _spikeFilterValue;
            }
            set
            {
                try
                {
                    _spikeFilterValue = value;
                }
                catch (Exception)
                {

                }
            }
        }


        //--- resistance measurement

        /// <summary>
        /// The loop resistance from one sensor lead to the other, including the sensor element.
        /// This value identifies the impedance of the RTD sensor element and the loop resistance 
        /// from one RTD sensor wire leg to the other.
        /// The device will dissipate 0.1mA when measuring the RTD. (100 Ohm * 0.0001 = 0.01V)
        /// </summary>
        public uint RTD_2wireLoopResistance
        {
            get
            {
                return _RTD_2wireLoopResistance;
            }
            set
            {
                try
                {
                    _RTD_2wireLoopResistance = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- CJC

        /// <summary>
        /// Selects the form of cold junction compensation to use in the temperature measurement.
        /// </summary>
        public byte CJCSelectType
        {
            get
            {
                return _CJCSelectType;
            }
            set
            {
                try
                {
                    _CJCSelectType = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Indicates the fixed cold junction compensation temperature to use in the temperature 
        /// measurement when the Fixed CTC typh is the value in the CJC Select Type.
        /// </summary>
        public uint CJCFixedValue
        {
            get
            {
                return _CJCFixedValue;
            }
            set
            {
                try
                {
                    _CJCFixedValue = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// If the Tx30 is selected to use an Offset CJC type, the offset variable is applied 
        /// to the measured cold junction value to attempt a better emulation of the cold junction 
        /// compensation technique used in other temperature measurement devices.
        /// </summary>
        public ushort CJCOffsetValue
        {
            get
            {
                return _CJCOffsetValue;
            }
            set
            {
                try
                {
                    _CJCOffsetValue = value;
                }
                catch (Exception)
                {

                }
            }
        }


        //--- CJC Unit
        public byte CJCUnitCode
        {
            get
            {
                return _CJCUnitCode;
            }
            set
            {
                try
                {
                    _CJCUnitCode = value;
                }
                catch (Exception)
                {

                }
            }
        }



        //--- 2 nd calibration point
        public int SensorCorrectionLoReferenceValue
        {
            get
            {
                return _sensorCorrectionLoReferenceValue;
            }
            set
            {
                try
                {
                    _sensorCorrectionLoReferenceValue = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Float value for 330 - not used for 20
        /// </summary>
        public float SensorCorrectionLoReferenceFloat
        {
            get
            {
                return _sensorCorrectionLoReferenceFloat;
            }
            set
            {
                try
                {
                    _sensorCorrectionLoReferenceFloat = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public int SensorCorrectionLoMeasuredValue
        {
            get
            {
                return _sensorCorrectionLoMeasuredValue;
            }
            set
            {
                try
                {
                    _sensorCorrectionLoMeasuredValue = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Float value for 330 - not used for 20
        /// </summary>
        public float SensorCorrectionLoMeasuredFloat
        {
            get
            {
                return _sensorCorrectionLoMeasuredFloat;
            }
            set
            {
                try
                {
                    _sensorCorrectionLoMeasuredFloat = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Cate infortmation about new selections
        /// </summary>
        public byte CustomTableSwitch
        {
            get
            {
                return _customTableSwitch;
            }
            set
            {
                try
                {
                    _customTableSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }


        public byte PtXSwitch
        {
            get
            {
                return _PtXSwitch;
            }
            set
            {
                try
                {
                    _PtXSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint PtXResistanceZeroDegreeCelsius
        {
            get
            {
                return _PtXResistanceZeroDegreeCelsius;
            }
            set
            {
                try
                {
                    _PtXResistanceZeroDegreeCelsius = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Controls the design of the TxPlugon LCD display. This setting does not affect display readings.
        /// </summary>
        public byte EngineeringUnit
        {
            get
            {
                return _engineeringUnit;
            }
            set
            {
                try
                {
                    _engineeringUnit = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Controls the LED Operation
        /// Fehlerbit 7 muss gesetzt sein. Sonst kann das Problem auftreten, dass die LED Betriebsart nicht richtig erkannt wird -
        /// und somit die Lichtempfindlichkeit trotz LED Innenbeleuchtung reagiert.
        /// </summary>
        public byte LedMode
        {
            get
            {
                return _led_mode;
            }
            set
            {
                try
                {
                    _led_mode = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Byte to indicate, if the Tx30 device is configured for a noisy environment, which 
        /// affects the measured input wiring (noice detection)
        /// Will be overwritten by the active option -> for switch you can only switch on or off 
        /// </summary>
        public byte HighNoiceEnviroment
        {
            get
            {
                return _HighNoiceEnviroment;
            }
            set
            {
                try
                {
                    _HighNoiceEnviroment = value;
                }
                catch (Exception)
                {

                }
            }
        }
        //--- Custom Alarm

        /// <summary>
        /// Custom alarm switch (value is not used)
        /// </summary>
        public byte CustomAlarmSwitch
        {
            get
            {
                return _CustomAlarmSwitch;
            }
            set
            {
                try
                {
                    _CustomAlarmSwitch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Value which needs to be exceeded to pass the alarm
        /// </summary>
        public int CustomAlarmHigh
        {
            get
            {
                return _CustomAlarmHigh;
            }
            set
            {
                try
                {
                    _CustomAlarmHigh = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Value which needs to be higher to pass the alarm
        /// </summary>
        public int CustomAlarmLow
        {
            get
            {
                return _CustomAlarmLow;
            }
            set
            {
                try
                {
                    _CustomAlarmLow = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- Kapitel 12.1.2: D) Instrument ID

        /// <summary>
        /// For full-Hart compatibity: The sensor answers with this address in 0- or in multidrop-Mode
        /// </summary>
        public ushort HartBusAddress
        {
            get
            {
                return _HartBusAddress;
            }
            set
            {
                try
                {
                    _HartBusAddress = value;
                }
                catch ( Exception )
                {

                }
            }
        }

        /// <summary>
        /// Checks the start character of the answer, removes the frame and the header
        /// and returns the remaining entries in Response.
        /// return value: false if the answer does not start with the start character
        /// </summary>
        /// <param name="Answer"></param>
        /// <param name="Response"></param>
        /// <returns></returns>
        public bool CheckHartAnswerWithResponse(string Answer, ref string[] Response)
        {
            // This flag is only read at the end of the method. In this method the return value
            // therefore depends only on the start-character check.
            bool error = false;



            // check start of answer
            if (string.IsNullOrEmpty(Answer) || Answer[0] != Checksum.STX)
            {
                // On this path Response is left untouched, so the caller keeps whatever array it
                // passed in.
                return false;
            }




            #region Check Chars in Answer

            // remove "*" from answer and add to error string
            try
            {
                // Drops the start character in front and the last four characters at the end. For
                // an answer of 12 characters, this keeps characters 1 to 7 (7 characters). An
                // answer shorter than 5 characters throws here. The handler below then shows a
                // message box, and parsing goes on with the unshortened Answer.
                Answer = Answer.Substring(1, Answer.Length - 5); // Suche * raus und mache String klein

            }
            catch (Exception)
            {
                // On failure Answer still holds its frame. The split below then works on the full
                // text, and the method still returns true.
                System.Windows.Forms.MessageBox.Show("Error convert answer " + Answer);
            }

            #endregion


            // remove header from answer
            string[] Result = Answer.Split(Checksum.NewcharSeparators);
            string build_answer_string = "";
            int entry_counter = 0;

            foreach (string s in Result)
            {
                // header is send beginning by 2. entry - header here defined as 0 is serving the packages from sensor to PC
                if (entry_counter > 3)
                {
                    // Each kept entry gets the separator appended, so the rebuilt string ends with
                    // a separator. The final split below therefore reflects that trailing
                    // separator.
                    build_answer_string += s + Checksum.NewcharSeparators;
                }
                ++entry_counter;
            }

            Result = null;
            string new_answer = build_answer_string;

            // Response receives a freshly split array rather than the original Result. The
            // caller's array reference is replaced, not filled.
            Result = new_answer.Split(Checksum.NewcharSeparators);
            Response = Result;

            if (error)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Dynamic Config

        /// <summary>
        /// Byte to indicate, if the sensor was factory calibrated.
        /// 0 - not done, other values to be defined!
        /// 
        /// Only values 0..255 according to the configfile
        /// </summary>
        public byte FactoryCalibrationStatus
        {
            get
            {
                return _factoryCalibrationStatus;
            }
            set
            {
                try
                {
                    _factoryCalibrationStatus = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Date of last calibration YYMMDD
        /// </summary>
        public string FacttoryCalibrationDate
        {
            get
            {
                return _facttoryCalibrationDate;
            }
            set
            {
                try
                {
                    _facttoryCalibrationDate = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Station oder Laptop number of the last factory calibration
        /// </summary>
        public byte CalibrationStation
        {
            get
            {
                return _calibrationStation;
            }
            set
            {
                try
                {
                    _calibrationStation = value;
                }
                catch (Exception)
                {

                }
            }

        }

        //--- reference resistors

        public uint R_400
        {
            get
            {
                return _r_400;
            }
            set
            {
                try
                {
                    _r_400 = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// This is stored as given with no range check, like the other reference values.
        /// </summary>
        public uint R_4k
        {
            get
            {
                return _r_4k;
            }
            set
            {
                try
                {
                    _r_4k = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint R_10k
        {
            get
            {
                return _r_10k;
            }
            set
            {
                try
                {
                    _r_10k = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- reference voltages

        public uint Vref100mV_85C
        {
            get
            {
                return _vref100mV_85C;
            }
            set
            {
                try
                {
                    _vref100mV_85C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref100mV_25C
        {
            get
            {
                return _vref100mV_25C;
            }
            set
            {
                try
                {
                    _vref100mV_25C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref100mV_0C
        {
            get
            {
                return _vref100mV_0C;
            }
            set
            {
                try
                {
                    _vref100mV_0C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref100mV_n40C
        {
            get
            {
                return _vref100mV_n40C;
            }
            set
            {
                try
                {
                    _vref100mV_n40C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref1V_85C
        {
            get
            {
                return _vref1V_85C;
            }
            set
            {
                try
                {
                    _vref1V_85C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref1V_25C
        {
            get
            {
                return _vref1V_25C;
            }
            set
            {
                try
                {
                    _vref1V_25C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref1V_0C
        {
            get
            {
                return _vref1V_0C;
            }
            set
            {
                try
                {
                    _vref1V_0C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint Vref1V_n40C
        {
            get
            {
                return _vref1V_n40C;
            }
            set
            {
                try
                {
                    _vref1V_n40C = value;
                }
                catch (Exception)
                {

                }
            }
        }




        //--- Password

        /// <summary>
        /// Customer Password
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                try
                {
                    _password = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- CVD

        /// <summary>
        /// The CVD_type can take on a value of 0-5.
        /// When CVD_type is 0, the device is using a curve that has been approved and certified 
        /// according to the ASTM-E1645-98 method. 
        /// When CVD_type is 1, the device is using the ASTM-E1645-98 curve except that A and B 
        /// values have to be directly specified.
        /// When CVD_type is 2, the device is configured for the ASTM-E1840-96 curve coefficients.
        /// When CVD_type is 3, the device is using the ASTM-E1840-96 curve except that A and B 
        /// values have to be directly specified.
        /// When CVD_type is 4, the device is using the OIML-431 curve except that A and B values 
        /// have to be directly specified.
        /// When CVD_type is 5, the device is configured to use the public domain ANSI 43.7:1988 
        /// curve 
        /// </summary>
        public byte CVD_type
        {
            get
            {
                return _CVD_type;
            }
            set
            {
                try
                {
                    _CVD_type = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// CVD_A, CVD_B, CVD_C, and CVD_Ro are the coefficients used to uniquely define the curve equation for a sensor. 
        /// The curve equation is used to convert a measured resistance (Ohms) into a process temperature value. 
        /// 
        /// In the case of CVD_type = 0, 2 & 5 these values are uniquely set for the selected curve selected and should 
        /// not require the values to be set.
        /// 
        /// When CVD_type = 1, 3, & 4 the CVD_A, CVD_B, CVD_C, and CVD_Ro values must be configured to be the custom RTD sensor values.
        /// 
        /// </summary>
        public float CVD_A
        {
            get
            {
                return _CVD_A;
            }
            set
            {
                try
                {
                    _CVD_A = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// CVD coefficient
        /// </summary>
        public float CVD_B
        {
            get
            {
                return _CVD_B;
            }
            set
            {
                try
                {
                    _CVD_B = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// CVD coefficient
        /// </summary>
        public float CVD_C
        {
            get
            {
                return _CVD_C;
            }
            set
            {
                try
                {
                    _CVD_C = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// CVD resistance at 0 degree celcius as Float.
        /// Depends on CVD type
        /// </summary>
        public float CVD_R0
        {
            get
            {
                return _CVD_R0;
            }
            set
            {
                try
                {
                    _CVD_R0 = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// This is stored independently of CVD_A, CVD_B and CVD_C; changing one does not recompute
        /// the others.
        /// </summary>
        public float CVD_alpha
        {
            get
            {
                return _CVD_alpha;
            }
            set
            {
                try
                {
                    _CVD_alpha = value;
                }
                catch (Exception)
                {
                }
            }
        }
        public float CVD_beta
        {
            get
            {
                return _CVD_beta;
            }
            set
            {
                try
                {
                    _CVD_beta = value;
                }
                catch (Exception)
                {
                }
            }
        }
        public float CVD_delta
        {
            get
            {
                return _CVD_delta;
            }
            set
            {
                try
                {
                    _CVD_delta = value;
                }
                catch (Exception)
                {
                }
            }
        }




        //--- Alternative DA/AD values (will be calulated by adc)
        //-DA
        /// <summary>
        /// Digital value at 4mA: Per default: 4000
        /// </summary>
        public ushort Dac_4mA
        {
            get
            {
                return _dac_4mA;
            }
            set
            {
                // This first assignment is overwritten on the next line, so only the mirrored
                // result is stored.
                int reduce = value;
                // The stored value is mirrored around the nominal 4000: stored = 8000 - value.
                // Setting 4100 stores 3900, and reading back then gives 3900, not what was
                // written.
                reduce = Convert.ToInt32(4000 + ((4000 - value)));
                try
                {
                    // The (ushort) cast wraps results outside 0..65535 instead of throwing.
                    // Setting 9000 gives -1000, which is stored as 64536, so the try block never
                    // catches anything here.
                    _dac_4mA = Convert.ToUInt16((ushort)reduce);
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Digital value at 8mA: Per default: 8000
        /// </summary>
        public ushort Dac_8mA
        {
            get
            {
                return _dac_8mA;
            }
            set
            {
                int reduce = value;
                // Mirrored around 8000: stored = 16000 - value, so setting 8050 stores 7950.
                // Results below zero wrap in the cast below.
                reduce = Convert.ToInt32(8000 + ((8000 - value)));
                try
                {
                    _dac_8mA = Convert.ToUInt16((ushort)reduce);
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Digital value at 12mA: Per default: 12000
        /// </summary>
        public ushort Dac_12mA
        {
            get
            {
                return _dac_12mA;
            }
            set
            {
                int reduce = value;
                // Mirrored around 12000: stored = 24000 - value, so setting 12010 stores 11990.
                reduce = Convert.ToInt32(12000 + ((12000 - value)));
                try
                {
                    _dac_12mA = Convert.ToUInt16((ushort)reduce);
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Digital value at 16mA: Per default: 16000
        /// </summary>
        public ushort Dac_16mA
        {
            get
            {
                return _dac_16mA;
            }
            set
            {
                int reduce = value;
                // Mirrored around 16000: stored = 32000 - value, so setting 15900 stores 16100.
                reduce = Convert.ToInt32(16000 + ((16000 - value)));
                try
                {
                    _dac_16mA = Convert.ToUInt16((ushort)reduce);
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Digital value at 20mA: Per default: 20000
        /// </summary>
        public ushort Dac_20mA
        {
            get
            {
                return _dac_20mA;
            }
            set
            {
                int reduce = value;
                // Mirrored around 20000: stored = 40000 - value, so setting 20200 stores 19800. A
                // value above 40000 wraps in the cast below.
                reduce = Convert.ToInt32(20000 + ((20000 - value)));
                try
                {
                    _dac_20mA = Convert.ToUInt16((ushort)reduce);
                }
                catch (Exception)
                {

                }
            }
        }
        //--- ADC
        /// <summary>
        /// ADC digital value at 4mA: Per default: 4000
        /// </summary>
        public ushort Adc_4mA
        {
            get
            {
                return _adc_4mA;
            }
            set
            {
                try
                {
                    // Unlike the DAC setters, the ADC values are stored unchanged, so reading back
                    // returns exactly what was set.
                    _adc_4mA = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// ADC digital value at 8mA: Per default: 8000
        /// </summary>
        public ushort Adc_8mA
        {
            get
            {
                return _adc_8mA;
            }
            set
            {
                try
                {
                    _adc_8mA = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// ADC digital value at 12mA: Per default: 12000
        /// </summary>
        public ushort Adc_12mA
        {
            get
            {
                return _adc_12mA;
            }
            set
            {
                try
                {
                    _adc_12mA = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// ADC digital value at 16mA: Per default: 16000
        /// </summary>
        public ushort Adc_16mA
        {
            get
            {
                return _adc_16mA;
            }
            set
            {
                try
                {
                    _adc_16mA = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// ADC digital value at 20mA: Per default: 20000
        /// </summary>
        public ushort Adc_20mA
        {
            get
            {
                return _adc_20mA;
            }
            set
            {
                try
                {
                    _adc_20mA = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// This is stored as given; the mirroring used by the DAC setters is not applied to the ADC
        /// values.
        /// </summary>
        public ushort Adc_loop_voltage_40V
        {
            get
            {
                return _adc_loop_voltage_40V;
            }
            set
            {
                try
                {
                    _adc_loop_voltage_40V = value;
                }
                catch (Exception)
                {

                }
            }
        }



        //--- Revision

        /// <summary>
        /// ProductID on the Label of the Sensor. Based on Settings
        /// </summary>
        public string ProductID
        {
            get
            {
                return _productID;
            }
            set
            {
                try
                {
                    _productID = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public string HWVersion
        {
            get
            {
                return _HWVersion;
            }
            set
            {
                try
                {
                    _HWVersion = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// The Sensor Serial number and Batch number
        /// </summary>
        public string SNBatch
        {
            get
            {
                return _SNBatch;
            }
            set
            {
                try
                {
                    _SNBatch = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// PO number for production wished sensorys
        /// </summary>
        public string PONumber
        {
            get
            {
                return _pONumber;
            }
            set
            {
                try
                {
                    _pONumber = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public string Firmware
        {
            get
            {
                return _Firmware;
            }
            set
            {
                try
                {
                    _Firmware = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public string APIVersion
        {
            get
            {
                return _APIVersion;
            }
            set
            {
                try
                {
                    _APIVersion = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public string PCBAssemblyNumber
        {
            get
            {
                return _PCB_AssemblyNumber;
            }
            set
            {
                try
                {
                    _PCB_AssemblyNumber = value;
                }
                catch (Exception)
                {

                }
            }
        }


        //--- Runtime Counter 2 Byte HEX

        public uint RuntimeCounter
        {
            get
            {
                return _RuntimeCounter;
            }
            set
            {
                try
                {
                    _RuntimeCounter = value;
                }
                catch (Exception)
                {

                }
            }
        }
        //--- temperature-controlled feature switch

        /// <summary>
        /// Temperature - data
        /// 
        /// </summary>
        public uint AmbientTemperaturMax
        {
            get
            {
                return _AmbientTemperaturMax;
            }
            set
            {
                try
                {
                    _AmbientTemperaturMax = value;
                }
                catch (Exception)
                {

                }

            }
        }
        /// <summary>
        /// Temperature
        /// </summary>
        public uint AmbientTemperaturMin
        {
            get
            {
                return _AmbientTemperaturMin;
            }
            set
            {
                try
                {
                    _AmbientTemperaturMin = value;
                }
                catch (Exception)
                {

                }

            }
        }

        //--- Voltage
        public byte MaxVoltageLoop
        {
            get
            {
                return _maxVoltageLoop;
            }
            set
            {
                try
                {
                    _maxVoltageLoop = value;
                }
                catch (Exception)
                {

                }
            }

        }

        //--- Sensor Type Lock

        public byte FeatureSensorLock
        {
            get
            {
                return _sensor_lock;
            }
            set
            {
                try
                {
                    _sensor_lock = value;
                }
                catch (Exception)
                {

                }
            }

        }


        public byte Spare_1601
        {
            get
            {
                return _spare_1601;
            }
            set
            {
                try
                {
                    _spare_1601 = value;
                }
                catch (Exception)
                {

                }
            }

        }


        //--- Distribute Code

        public string Private_label_distribute_code
        {
            get
            {
                return _private_label_distribute_code;
            }
            set
            {
                try
                {
                    _private_label_distribute_code = value;
                }
                catch (Exception)
                {

                }
            }
        }


        //--- Span limit

        public uint FeatureLimitSpanHi
        {
            get
            {
                return _feature_limit_span_hi;
            }
            set
            {
                try
                {
                    _feature_limit_span_hi = value;
                }
                catch (Exception)
                {

                }
            }
        }
        public uint FeatureLimitSpanLo
        {
            get
            {
                return _feature_limit_span_lo;
            }
            set
            {
                try
                {
                    _feature_limit_span_lo = value;
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion

        #region HART

        #region Hart Online Getter and Setter

        /// <summary>
        /// Version of loop voltage send by command 30281 for HART Online and all other sources
        /// </summary>
        public uint LoopVoltage
        {
            get
            {
                return _loopVoltage;
            }
            set
            {
                try
                {
                    _loopVoltage = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Device Tempreatur send by command 30283 for HART Online and all other sources
        /// </summary>
        public int DeviceTemperature
        {
            get
            {
                return _deviceTemperature;
            }
            set
            {
                try
                {
                    _deviceTemperature = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Device Unlock status send by command 30299 for HART Online and all other sources
        /// </summary>
        public byte UnLockStatus
        {
            get
            {
                return _UnlockStatus;
            }
            set
            {
                try
                {
                    _UnlockStatus = value;
                }
                catch (Exception)
                {

                }
            }
        }


        #endregion

        #region HART Dynamic Config

        //--- Serial Number fixed value
        /// <summary>
        /// HART: Serial number - fixed Value from Production
        /// </summary>
        public uint HartSerialNumber
        {
            get
            {
                return _HartSerialNumber;
            }
            set
            {
                try
                {
                    _HartSerialNumber = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- HART: Device Final Assembly Number  fixed Value from Production

        public uint HartFinalAssemblyNumber
        {
            get
            {
                return _HartFinalAssemblyNumber;
            }
            set
            {
                try
                {
                    _HartFinalAssemblyNumber = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- Long Tag for HART devices
        /// <summary>
        /// HART: Long Tag
        /// </summary>
        public string HartLongTag
        {
            get
            {
                return _HartLongTag;
            }
            set
            {
                try
                {
                    _HartLongTag = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// Date for HART devices
        /// </summary>
        public string HartDate
        {
            get
            {
                return _HartDate;
            }
            set
            {
                try
                {
                    _HartDate = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- Unit for HART - refer to command 331

        /// <summary>
        /// HART: Raw , refer to command 331 in spec
        /// </summary>
        public byte HartRawUnitCode
        {
            get
            {
                return _HartRawUnitCode;
            }
            set
            {
                try
                {
                    _HartRawUnitCode = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// HART:    , refer to command 331 in spec
        /// </summary>
        public byte HartRawUnitClass
        {
            get
            {
                return _HartRawUnitClass;
            }
            set
            {
                try
                {
                    _HartRawUnitClass = value;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// HART:       , refer to command 331 in spec
        /// </summary>
        public byte HartOutputUnitCode
        {
            get
            {
                return _HartOutputUnitCode;
            }
            set
            {
                try
                {
                    _HartOutputUnitCode = value;
                }
                catch (Exception)
                {

                }
            }
        }
        /// <summary>
        /// HART:       , refer to command 331 in spec
        /// </summary>
        public byte HartOutputUnitClass
        {
            get
            {
                return _HartOutputUnitClass;
            }
            set
            {
                try
                {
                    _HartOutputUnitClass = value;
                }
                catch (Exception)
                {

                }
            }
        }

        //--- HART: General Config Byte

        public byte HartMultiDropMode
        {
            get
            {
                return _HartMultidropmode;
            }
            set
            {
                try
                {
                    _HartMultidropmode = value;
                }
                catch (Exception)
                {

                }
            }
        }

        #endregion



        #endregion
    }
#endregion
}
