/*
 * Holds the configuration and identity of one transmitter, reads it from the device over RS485,
 * writes it back and prints it as a protocol page. The SC1504 object in My330 is the working image
 * of the device, and most public fields mirror values copied out of it. Each exchange clears the
 * shared static answer strings on FormCommunication, sends a command and then checks
 * AnswerFrom_RS485_Port, either once per call (the Try methods return Wait) or in a blocking loop
 * of 20 sleeps of 100 ms. The expected order is InitReadFromTransmitter followed by repeated
 * TryReadFromTransmitter calls, InitReadMoreFromTransmitter followed by
 * TryReadMoreFromTransmitter, and InitWriteToTransmitter, which runs its whole write sequence
 * before it returns.
 */
using System;
using System.IO.Ports;
using System.Drawing.Printing; // print
using System.Drawing; // print
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using MineTra.Properties;
using System.Globalization;
using System.ComponentModel;
using MineTra._330;
using MineTra;
using Resources = MineTra.My.Resources.Resources;

namespace MineTra
{
    /// <summary>
    /// [Serializable] puts every instance field of this class into the serialized state, including
    /// the My330 device image and the table and sensor objects.
    /// </summary>
    [Serializable]
    public class Transmitter_1601 : TransmitterBase
    {

        #region Fields
        /// <summary>
        /// The lower and upper span, copied without scaling from My330.SpanLo and My330.SpanHi. For
        /// temperature sensors the printout instead divides the span values by 1000 and treats them
        /// as kelvin, but for other quantities it uses these two fields as they are.
        /// </summary>
        public int RangeLower;
        public int RangeUpper;

        /// <summary>
        /// Set from the break and short-circuit values in My330. The thresholds differ by method:
        /// SetDefaultValues uses above 20500, and TryReadFromTransmitter uses at or below 3550 for
        /// downscale.
        /// </summary>
        public ErrorIndication SensorBreak;
        public ErrorIndication SensorShort;

        /// <summary>
        /// SetDefaultValues copies the correction bounds unscaled, while TryReadFromTransmitter
        /// divides the device values by 1000, so the scale of these fields depends on which method
        /// set them last.
        /// </summary>
        public bool ErrorCorrectionSwitch;
        public decimal ErrorCorrectionLower;
        public decimal ErrorCorrectionUpper;

        public CustomTabel MyCustomTabel = new CustomTabel();
        /// <summary>
        /// This field is separate from My330.MyCompleteSensor, which is the sensor object that the
        /// methods below read and replace.
        /// </summary>
        public _330.Sensor MyCompleteSensor = new _330.Sensor(14); // init class with a new value

        #endregion Fields

        #region Properties

        /// <summary>
        /// Public fields, despite the region name. TryReadFromTransmitter fills them from the
        /// parsed device answer, and TryReadMoreFromTransmitter refills the identity group
        /// (ProductId to SoftwareVer).
        /// </summary>
        public string Tag;
        public string UserSign;
        /// <summary>
        /// Eight digits in the order year, month, day, as produced by the "yyyyMMdd" format.
        /// </summary>
        public string ConfigDate;
        public int FilterLevel;
        /// <summary>
        /// Taken from My330.RuntimeCounter through an explicit int cast.
        /// </summary>
        public int Hour24Counter;
        public string FactoryId;
        public string PCNumber;
        public string CalibrationNumber;
        public string CalibrationDate;
        public string CPUno;
        public string TypeOfTransmitter;
        public string ProductId;
        public string HW;
        public string SerialNumber;
        public string VoNumber;
        public string SoftwareVer;
        /// <summary>
        /// Holds My330.SensorType after a read; the sensor object is rebuilt from this number.
        /// </summary>
        public byte SensorNumber;
        public string ComboBoxTransmitterName;
        public string ComboBoxTransmitterConnection;
        /// <summary>
        /// False after construction and set to true only after a first answer has been parsed
        /// successfully.
        /// </summary>
        public Boolean TransmitterConnected;
        /// <summary>
        /// Replaced by a new object on every successful read, so values set on an earlier instance
        /// do not carry over unless the parse sets them again.
        /// </summary>
        public SC1504 My330 = new SC1504();


        #endregion Properties

        #region FieldsEnum

        /// <summary>
        /// The direction of the output signal shown when a sensor break or short circuit is
        /// detected. DownScale is the first member (value 0), so an unassigned field reads as
        /// DownScale.
        /// </summary>
        public enum ErrorIndication
        {
            DownScale,
            UpScale
        }

        #endregion FieldsEnum

        #region constructors
        /// <summary>
        /// The name goes to the base class, and then the fields are filled from the defaults of the
        /// freshly created My330.
        /// </summary>
        public Transmitter_1601(string name) : base(name)
        {
            SetDefaultValues();
        }
        #endregion constructors

        #region Methodes
        /// <summary>
        /// Derives the initial field values from a new SC1504 and writes a few defaults back into
        /// it (resistance, sensor number, filter, configuration date).
        /// </summary>
        void SetDefaultValues()
        {
            RangeLower = My330.SpanLo;
            RangeUpper = My330.SpanHi;
            // Written into My330 only; no field of this class mirrors this value.
            My330.PtXResistanceZeroDegreeCelsius = 100000;
            // sensor
            SensorNumber = My330.MyCompleteSensor.SensorNumber;
            ComboBoxTransmitterName = My330.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My330.MyCompleteSensor.ConnectionName;
            My330.MyCompleteSensor.SensorNumber = 63;
            ComboBoxTransmitterName = My330.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My330.MyCompleteSensor.ConnectionName;
            // Break
            if (My330.SensorBreakSwitch != 0)
            {
                if (My330.SensorBreakValue > 20500)
                {
                    SensorBreak = ErrorIndication.UpScale;
                }
                else
                {
                    SensorBreak = ErrorIndication.DownScale;
                }
            }
            // The same rule for short circuit: a nonzero switch plus a value above 20500 gives
            // UpScale, and otherwise DownScale. With the switch off the field is left untouched.
            if (My330.SensorSCSwitch != 0)
            {
                if (My330.SensorSCValue > 20500)
                {
                    SensorShort = ErrorIndication.UpScale;
                }
                else
                {
                    SensorShort = ErrorIndication.DownScale;
                }
            }

            // When correction is off, both bounds are forced to 0 so that stale values do not
            // remain.
            if (My330.SensorCorrectionSwitch != 0)
            {
                ErrorCorrectionSwitch = true;
                ErrorCorrectionLower = My330.SensorCorrectionLoMeasuredValue;
                ErrorCorrectionUpper = My330.SensorCorrectionHiMeasuredValue;
            }
            else
            {
                ErrorCorrectionSwitch = false;
                ErrorCorrectionLower = 0;
                ErrorCorrectionUpper = 0;
            }
            // The filter is forced to 3 on the device image first and then mirrored, so
            // FilterLevel starts at 3.
            My330.MainFilter = 3;
            FilterLevel = My330.MainFilter;

            // The configuration date is stamped with the local clock when the object is created.
            // InitWriteToTransmitter stamps it again before writing.
            DateTime thisDate1 = DateTime.Now;
            ConfigDate = thisDate1.ToString("yyyyMMdd");
            My330.ConfigDate = ConfigDate;
            TransmitterConnected = false;
        }

        /// <summary>
        /// Starts a read without waiting. Both answer buffers are cleared first, so that
        /// TryReadFromTransmitter can treat an empty RS485 buffer as "no answer yet".
        /// </summary>
        public override void InitReadFromTransmitter()
        {
            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.AnswerFrom_RS485_Port = "";
            string tempString = "";
            // When Module1.ReadHistory is set, this command is built and then replaced by the
            // "00","01" variant, so only one command is sent.
            tempString = My330.BuildReadDeviceCommand_41("00", "00", true);

            if (Module1.ReadHistory)
            {
                tempString = My330.BuildReadDeviceCommand_41("00", "01", true);
            }
            FormCommunication.Default.OpenAndSendTo_485_Comport(tempString);
        }

        /// <summary>
        /// Meant to be called repeatedly after InitReadFromTransmitter. It returns Wait while no
        /// answer has arrived. Once one has, it parses the answer, optionally reads the table in
        /// one or two parts, then reads the device status, blocking up to 2 s per request. It
        /// returns Done only when all of these steps succeed.
        /// </summary>
        public override CommunicationStatus TryReadFromTransmitter()
        {
            var ci = new CultureInfo("en-US");
            if (FormCommunication.AnswerFrom_RS485_Port == "")
            {
                return CommunicationStatus.Wait;
            }
            else
            {
                // The answer is parsed into a fresh object so that My330 is left unchanged if
                // parsing fails.
                SC1504 my330Temp = new SC1504();
                if (SC1504.UpDateFromReadUserCommand_41_1601(FormCommunication.AnswerFrom_RS485_Port, my330Temp) == false)
                {
                    MessageBox.Show(my330Temp.ErrorInformation);
                    // On failure the buffer is cleared so that a later call does not parse the
                    // same bad answer again.
                    FormCommunication.AnswerFrom_RS485_Port = "";
                    return CommunicationStatus.ErrorState;
                }
                else
                {
                    My330 = my330Temp;
                    TransmitterConnected = true;
                    // A culture-sensitive string comparison decides the warning. "1.3.0" compares
                    // greater than "1.2.0" and shows the message, while "1.2.0" itself compares
                    // equal and does not.
                    if (String.Compare(My330.APIVersion, "1.2.0") > 0 && My330.APIVersion != "1.0.0")
                    {
                        MessageBox.Show("Please update MineTra3 (API=1.2.0) / The transmitter has a newer API interface " + My330.APIVersion);
                    }

                    // The sensor object is rebuilt from the reported type, and the combo box texts
                    // are refreshed from it.
                    SensorNumber = My330.SensorType;
                    var mySensor = new _330.Sensor(SensorNumber);
                    My330.MyCompleteSensor = mySensor;
                    ComboBoxTransmitterName = My330.MyCompleteSensor.ComboBoxName;
                    ComboBoxTransmitterConnection = My330.MyCompleteSensor.ConnectionName;
                    RangeUpper = My330.SpanHi;
                    RangeLower = My330.SpanLo;
                    Tag = My330.Tag;
                    UserSign = My330.ConfigUserSign;
                    ConfigDate = My330.ConfigDate;
                    FilterLevel = My330.MainFilter;
                    Hour24Counter = (int)My330.RuntimeCounter;
                    ProductId = My330.ProductID;
                    HW = My330.HWVersion;
                    SerialNumber = My330.SNBatch;
                    VoNumber = My330.PONumber;
                    SoftwareVer = My330.Firmware;
                    if (My330.SensorCorrectionSwitch != 0)
                    {
                        ErrorCorrectionSwitch = true;
                    }
                    else
                    {
                        ErrorCorrectionSwitch = false;
                    }
                    // The device values are divided by 1000 here; for example, a raw 1500 becomes
                    // 1.5.
                    ErrorCorrectionLower = My330.SensorCorrectionLoMeasuredValue / 1000m;
                    ErrorCorrectionUpper = My330.SensorCorrectionHiMeasuredValue / 1000m;
                    if (My330.SensorBreakSwitch != 0)
                    {
                        // At or below 3550 both indications are downscale. Every other value, and
                        // a switched-off break alarm, shows upscale. The short-circuit direction
                        // is then taken from SensorSCValue when its switch is on.
                        if (My330.SensorBreakValue <= 3550)
                        {
                            SensorBreak = ErrorIndication.DownScale;
                            SensorShort = ErrorIndication.DownScale;
                        }
                        else if (My330.SensorBreakValue >= 22000)
                        {
                            SensorBreak = ErrorIndication.UpScale;
                            SensorShort = ErrorIndication.UpScale;
                        }
                        else
                        {
                            SensorBreak = ErrorIndication.UpScale;
                            SensorShort = ErrorIndication.UpScale;
                        }
                    }
                    else
                    {
                        SensorBreak = ErrorIndication.UpScale;
                        SensorShort = ErrorIndication.UpScale;
                    }
                    if (My330.SensorSCSwitch != 0)
                    {
                        // This overrides the short-circuit direction chosen above when its own
                        // switch is on. For example, 3000 gives DownScale and 3551 gives UpScale.
                        SensorShort = (My330.SensorSCValue <= 3550) ? ErrorIndication.DownScale : ErrorIndication.UpScale;
                    }
                    string tempSendCommand = "";
                    // 20 passes of the 100 ms wait loops below give the 2 s limit per request.
                    int readTimeOut = 20; // 2 sec
                    // read tabel first part mandatory for sensortype > 200)
                    if (My330.SensorType > 200)
                    {
                        // Cleared before every send, so a non-empty buffer in the loop below can
                        // only be the answer to this request.
                        FormCommunication.AnswerFrom_RS485_Port = "";
                        tempSendCommand = "";
                        var aTempString = My330.BuildReadTabelCommand("00", "00", true);
                        tempSendCommand = aTempString;
                        // The command builders report failure by returning the literal string
                        // "false", not a bool.
                        if (aTempString != "false")
                        {
                            FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
                        }
                        else
                        {
                            return CommunicationStatus.ErrorState;
                        }
                        readTimeOut = 20;

                        // Blocks the calling thread. Application.DoEvents keeps the window message
                        // queue running between the 100 ms sleeps, and the loop ends on a
                        // non-empty answer or after 20 passes.
                        while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
                        {
                            Application.DoEvents();
                            Thread.Sleep(100); // 0,1 seconds
                            readTimeOut -= 1; // 2 seconds time out
                        }
                        if (readTimeOut == 0)
                        {
                            return CommunicationStatus.ErrorState;
                        }
                        else
                        {
                            CustomTabel TabelTemp1 = new CustomTabel();
                            int TabelLength1 = 0;
                            // The parser fills TabelTemp1 and reports how many entries it read
                            // through TabelLength1.
                            if (SC1504.UpDateFromReadTabel_44(FormCommunication.AnswerFrom_RS485_Port, ref TabelTemp1, ref TabelLength1, My330.Unit) == false)
                            {
                                MessageBox.Show(my330Temp.ErrorInformation);
                                return CommunicationStatus.ErrorState;
                            }
                            else
                            {
                                // A reported length above 25 triggers a second request for part
                                // "01", parsed into the same TabelTemp1. For example, 30 means two
                                // requests, while 25 means the first part is taken as the whole
                                // table.
                                if (TabelLength1 > 25)
                                {
                                    FormCommunication.AnswerFrom_RS485_Port = "";
                                    tempSendCommand = "";
                                    var aTempString5 = My330.BuildReadTabelCommand("00", "01", true);
                                    tempSendCommand = aTempString5;
                                    if (aTempString5 != "false")
                                    {
                                        FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
                                    }
                                    else
                                    {
                                        return CommunicationStatus.ErrorState;
                                    }
                                    readTimeOut = 20;

                                    while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
                                    {
                                        Application.DoEvents();
                                        Thread.Sleep(100); // 0,1 seconds
                                        readTimeOut -= 1; // 2 seconds time out
                                    }
                                    if (readTimeOut == 0)
                                    {
                                        return CommunicationStatus.ErrorState;
                                    }
                                    else
                                    {
                                        // The length is reset before the second parse, which
                                        // writes into the same table object by reference.
                                        TabelLength1 = 0;
                                        if (SC1504.UpDateFromReadTabel_44(FormCommunication.AnswerFrom_RS485_Port, ref TabelTemp1, ref TabelLength1, My330.Unit) == false)
                                        {
                                            MessageBox.Show(my330Temp.ErrorInformation);
                                            return CommunicationStatus.ErrorState;
                                        }
                                        else
                                        {
                                            // MainCustomTabel and MyCompleteTabel end up referring
                                            // to one object, marked complete and flagged as
                                            // temperature according to the current sensor.
                                            My330.MainCustomTabel = TabelTemp1;
                                            My330.MainCustomTabel.TabelComplete = true;
                                            My330.MainCustomTabel.IsTemperature = My330.MyCompleteSensor.Temperature;
                                            My330.MyCompleteTabel = My330.MainCustomTabel;

                                        }
                                    }
                                }
                                else
                                {
                                    My330.MainCustomTabel = TabelTemp1;
                                    My330.MainCustomTabel.TabelComplete = true;
                                    My330.MainCustomTabel.IsTemperature = My330.MyCompleteSensor.Temperature;
                                    My330.MyCompleteTabel = My330.MainCustomTabel;

                                }
                            }
                        }
                    }
                    // read counters measurement value  
                    FormCommunication.AnswerFrom_RS485_Port = "";
                    tempSendCommand = "";
                    // The status read runs for every sensor type, after any table read.
                    var aTempString2 = My330.BuildReadDeviceStatus("00", true);
                    tempSendCommand = aTempString2;
                    if (aTempString2 != "false")
                    {
                        FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
                    }
                    else
                    {
                        return CommunicationStatus.ErrorState;
                    }
                    readTimeOut = 20;

                    while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
                    {
                        Application.DoEvents();
                        Thread.Sleep(100); // 0,1 seconds
                        readTimeOut -= 1; // 2 seconds time out
                    }
                    if (readTimeOut == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }
                    else
                    {

                        // my330Temp still refers to the same object as My330 since the earlier
                        // assignment, so whatever this parse sets lands in My330 directly.
                        if (SC1504.UpDateFromReadGeneric_01(FormCommunication.AnswerFrom_RS485_Port, my330Temp) == false)
                        {
                            MessageBox.Show(my330Temp.ErrorInformation);
                            FormCommunication.AnswerFrom_RS485_Port = "";
                            return CommunicationStatus.ErrorState;
                        }
                        else
                        {
                            My330.LoopVoltage = my330Temp.LoopVoltage;
                            My330.DeviceTemperature = my330Temp.DeviceTemperature;
                            My330.UnLockStatus = my330Temp.UnLockStatus;
                            // Done is returned only after the first answer, any table parts and
                            // the status answer have all been accepted.
                            return CommunicationStatus.Done;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Write a new configuraton to the device (transmitter)
        /// </summary>
        /// <returns></returns>
        public override CommunicationStatus InitWriteToTransmitter()
        {

            // The status shared with the Module202 path is reset here, at the start of every
            // write.
            Module202.ComStatus202 = Module202.CommunicationStatusDef.ComInit;
            var ci = new CultureInfo("en-US");
            DateTime thisDate1 = DateTime.Now;
            // The configuration date and filter level are copied into the device image before any
            // command is built from it. The filter level is narrowed to a byte.
            ConfigDate = thisDate1.ToString("yyyyMMdd");
            My330.ConfigDate = ConfigDate;
            My330.MainFilter = (byte)FilterLevel;
            FormCommunication.AnswerFrom_9600_Port = "";
            string tempSendCommand = "";
            int readTimeOut;
            string errortext = "";
            string password = "";
            // The lock status is taken from the image stored on this object, set by the last
            // status read, and not from the identity answer read below.
            var lockstatus = My330.UnLockStatus;

            SC1504 my330Temp = new SC1504();

            // check lock status
            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.AnswerFrom_RS485_Port = "";

            // The first step reads the identity back from the device so that it can be compared
            // before anything is written.
            tempSendCommand = My330.BuildReadDeviceCommand_41("00", "00", true);
            FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
            readTimeOut = 20;

            while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
            {
                Application.DoEvents();
                Thread.Sleep(100); // 0.1 seconds
                readTimeOut -= 1; // 2 seconds time out
            }
            if (readTimeOut == 0)
            {
                return CommunicationStatus.ErrorState;
            }

            errortext = "";
            string id = "";

            // CheckAnswer fills errortext, which is shown when the answer is rejected.
            if (My330.CheckAnswer(FormCommunication.AnswerFrom_RS485_Port, ref errortext, ref id) == false)
            {
                MessageBox.Show(errortext);
                return CommunicationStatus.ErrorState;
            }
            // Saftey Check.... cross check that the connected Transmitter is the same as this Transmitter.
            if (SC1504.UpDateFromReadUserCommand_41_1601(FormCommunication.AnswerFrom_RS485_Port, my330Temp) == false)
            {
                MessageBox.Show(my330Temp.ErrorInformation);
                FormCommunication.AnswerFrom_RS485_Port = "";
                return CommunicationStatus.ErrorState;
            }
            // A device with sensor lock whose product ID differs from the image shows a message
            // and returns Done without writing anything.
            if ((my330Temp.FeatureSensorLock == 1) && (My330.ProductID != my330Temp.ProductID))
            {
                MessageBox.Show(My.Resources.Resources.TransmitterLocked);
                return CommunicationStatus.Done;
            }


            // is it locked or unlocked?
            if ((lockstatus == 1) || (lockstatus == 2))     // 1 = Locked, 2 = Customer Locked
            {
                // Choosing the password: if My330.Password equals the global one, or is the
                // literal "********", the global Module1.Password is used; any other value of
                // My330.Password is used as it is.
                if (My330.Password != Module1.Password)
                {
                    if (My330.Password != "********")
                    {
                        password = My330.Password;
                    }
                    else
                    {
                        password = Module1.Password;
                    }
                }
                else
                {
                    password = Module1.Password;
                }

                // Unlock is sent only for lock status 1 or 2. A rejected unlock clears the global
                // password, and an accepted one stores the password that worked.
                tempSendCommand = My330.BuildWriteUnLockCommand_08("00", password, true);
                FormCommunication.AnswerFrom_RS485_Port = "";
                FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
                readTimeOut = 20;

                while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
                {
                    Application.DoEvents();
                    Thread.Sleep(100); // 0.1 seconds
                    readTimeOut -= 1; // 2 seconds time out
                }
                if (readTimeOut == 0)
                {
                    return CommunicationStatus.ErrorState;
                }

                errortext = "";
                id = "";
                if (My330.CheckAnswer(FormCommunication.AnswerFrom_RS485_Port, ref errortext, ref id) == false)
                {
                    MessageBox.Show(errortext);
                    Module1.Password = "";
                    return CommunicationStatus.ErrorState;
                }
                Module1.Password = password;    // store in global memory
            }


            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.AnswerFrom_RS485_Port = "";

            tempSendCommand = "";
            // The builder fills tempSendCommand by reference. If it returns false, nothing is sent
            // and the write stops with ErrorState.
            if (My330.BuilWriteUserConfig_1601(ref tempSendCommand, true))
            {
                FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
                readTimeOut = 20;

                while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
                {
                    Application.DoEvents();
                    Thread.Sleep(100); // 0.1 seconds
                    readTimeOut -= 1; // 2 seconds time out

                }
                if (readTimeOut == 0)
                {
                    return CommunicationStatus.ErrorState;
                }

                errortext = "";
                id = "";
                // Each write step runs only after the previous answer passes CheckAnswer, so a
                // failure stops the sequence before any later command is sent.
                if (My330.CheckAnswer(FormCommunication.AnswerFrom_RS485_Port, ref errortext, ref id) == false)
                {
                    MessageBox.Show(errortext);
                    return CommunicationStatus.ErrorState;
                }
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }



            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.AnswerFrom_RS485_Port = "";
            tempSendCommand = "";


            // The identity write comes after the configuration write, and its answer is checked
            // the same way.
            if (My330.BuildNewWriteIdentity(ref tempSendCommand, true))
            {
                FormCommunication.Default.OpenAndSendTo_485_Comport(tempSendCommand);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }
            readTimeOut = 20;

            while ((FormCommunication.AnswerFrom_RS485_Port == "") && (readTimeOut != 0))
            {
                Application.DoEvents();
                Thread.Sleep(100); // 0,1 seconds
                readTimeOut -= 1; // 2 seconds time out
            }
            if (readTimeOut == 0)
            {
                return CommunicationStatus.ErrorState;
            }

            errortext = "";
            id = "";
            if (My330.CheckAnswer(FormCommunication.AnswerFrom_RS485_Port, ref errortext, ref id) == false)
            {
                MessageBox.Show(errortext);
                return CommunicationStatus.ErrorState;
            }

            // The success message is shown only when the private label code equals "F000"; in
            // every other case the method returns Done silently.
            if (My330.Private_label_distribute_code == "F000")
            {
                MessageBox.Show(My.Resources.Resources.TransmitterUpdatedCorrectly);
            }

            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Runs the identity read by calling the Form202Control button handler directly, then maps
        /// the shared Module202.ComStatus202: ComReady becomes Done, ComError becomes ErrorState,
        /// and anything else becomes Wait.
        /// </summary>
        public override CommunicationStatus InitReadMoreFromTransmitter()
        {
            Module202.CommunicationStatusDef tempConditional = Module202.CommunicationStatusDef.ComInit;
            Form202Control.Default.ButtonReadID_Click(null, null);
            tempConditional = Module202.ComStatus202;
            if (tempConditional == Module202.CommunicationStatusDef.ComReady)
            {
                return CommunicationStatus.Done;
            }
            else if (tempConditional == Module202.CommunicationStatusDef.ComError)
            {
                return CommunicationStatus.ErrorState;
            }
            else //Not ready yet
            {
                return CommunicationStatus.Wait;
            }
        }


        /// <summary>
        /// Polls the same shared status as InitReadMoreFromTransmitter. When it is ComReady, each
        /// factory value is assigned to My330 and to the matching field of this class in one
        /// chained assignment.
        /// </summary>
        public override CommunicationStatus TryReadMoreFromTransmitter()
        {
            var ci = new CultureInfo("en-US");
            Module202.CommunicationStatusDef tempConditional = Module202.CommunicationStatusDef.ComInit;
            tempConditional = Module202.ComStatus202;
            if (tempConditional == Module202.CommunicationStatusDef.ComReady)
            {
                ProductId = My330.ProductID = Module202.ReadDevice202Factory.Id;
                HW = My330.HWVersion = Module202.ReadDevice202Factory.HWVersion;
                SerialNumber = My330.SNBatch = Module202.ReadDevice202Factory.SerialNumber;
                VoNumber = My330.PONumber = Module202.ReadDevice202Factory.VoNumber;
                SoftwareVer = My330.Firmware = Module202.ReadDevice202Factory.FirmWare;
                return CommunicationStatus.Done;
            }
            else if (tempConditional == Module202.CommunicationStatusDef.ComError)
            {
                return CommunicationStatus.ErrorState;
            }
            else //Not ready yet
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Returns Done at once, because InitWriteToTransmitter has already waited for every answer
        /// before it returned.
        /// </summary>
        public override CommunicationStatus TryWaitForWriteComplete()
        {
            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Draws one protocol page. Labels go in a left column at x and values in a bold column at
        /// x + 400, both starting 50 below the top margin. A nine-row table of input values,
        /// theoretical 4–20 mA outputs and blank fields follows, and then a date and signature
        /// footer.
        /// </summary>
        protected override void OnPrintProtocolPage(object sender,PrintPageEventArgs e)
        {
            Font headerFont = new Font("Arial", 20, FontStyle.Bold);
            Font textFont = new Font("Arial", 10, FontStyle.Regular);
            Font boldTextFont = new Font(textFont, FontStyle.Bold);
            string tempString = "";
            StringFormat strFormat = new StringFormat();
            StringFormat strFormatRight = new StringFormat();

            float x, y;

            string nameText;
            string nameSensor;
            string nameErrorText;
            string nameBoxResult;
            string nameSerialNumber;
            TemperatureUnit unitTemp;
            AbsoluteTemperature actualLowerAbsoluteRange, actualErrorLowerAbsolute, actualErrorMeasuredLowerAbsolute;
            AbsoluteTemperature actualUpperAbsoluteRange, actualErrorUpperAbsolute, actualErrorMeasuredUpperAbsolute;
            PhysicalQuantity actualLowerPhysicalRange;
            string myTempUnitName;

            double actualLowerRange;
            double actualUpperRange;
            double actualErrorLower;
            double actualErrorMeasuredLower;
            double actualErrorUpper;
            double actualErrorMeasuredUpper;

            string actualErrorBreakIndication;
            string actualErrorSCIndication;

            // The drawing origin is the top-left corner of the printable margin area.
            Rectangle a = e.MarginBounds;
            x = a.Left;
            Rectangle b = e.MarginBounds;
            y = b.Top;

            strFormat.Alignment = StringAlignment.Center;
            strFormatRight.Alignment = StringAlignment.Far;

            // The header is centered horizontally inside the whole margin rectangle.
            e.Graphics.DrawString(My.Resources.Resources.Protocol, headerFont,
            Brushes.Black, e.MarginBounds, strFormat);
            // draw table
            tempString = My.Resources.Resources.Transmitter + "\n" +
            My.Resources.Resources.Tag + "\n" +
            My.Resources.Resources.Sensors + "\n" +
            My.Resources.Resources.LowerRangeValue + "\n" +
            My.Resources.Resources.SensorErrorLowerValue + "\n" +
            My.Resources.Resources.SensorErrorMeasuredLowerrValue + "\n" +
            My.Resources.Resources.UpperRangeValue + "\n" +
            My.Resources.Resources.SensorErrorUpperValue + "\n" +
            My.Resources.Resources.SensorErrorMeasuredUpperValue + "\n" +
            My.Resources.Resources.SensorBreak + "\n" +
            My.Resources.Resources.SensorShort + "\n" +
            My.Resources.Resources.SerialNumber + "\n" +
            My.Resources.Resources.Signature + "\n";

            // For TwoWire and Tc the label column gains one extra line, matching the extra
            // resistance or cold junction line added to the value column further down.
            nameText = My.Resources.Resources.Transmitter + "\n" +
            My.Resources.Resources.Tag + "\n" +
            My.Resources.Resources.Description + "\n" +
            My.Resources.Resources.Message + "\n" +
            My.Resources.Resources.Sensors + "\n" +
            My.Resources.Resources.LowerRangeValue + "\n" +
            My.Resources.Resources.UpperRangeValue + "\n" +
            My.Resources.Resources.Connection + "\n";

            switch (My330.MyCompleteSensor.Connection)
            {
                case ConnectionType.TwoWire:
                    nameText = nameText + My.Resources.Resources.WireResistance + "\n";
                    break;
                case ConnectionType.ThreeWire:
                    break;
                case ConnectionType.ForuWire:
                    break;
                case ConnectionType.Tc:
                    nameText = nameText + My.Resources.Resources.ColdJunctionTemperature + "\n";
                    break;
                case ConnectionType.Vcc:
                    break;
                case ConnectionType.Pot:
                    break;
                default:
                    nameText = nameText + "N/A\n";
                    break;
            }


            // These four error labels are printed only when SensorCorrectionSwitch is exactly 1,
            // after a blank line that separates them from the result rows.
            nameErrorText = My.Resources.Resources.SensorErrorLowerValue + "\n" +
            My.Resources.Resources.SensorErrorMeasuredLowerrValue + "\n" +
            My.Resources.Resources.SensorErrorUpperValue + "\n" +
            My.Resources.Resources.SensorErrorMeasuredUpperValue + "\n";

            nameBoxResult = My.Resources.Resources.SensorBreak + "\n" +
            My.Resources.Resources.SensorShort + "\n" +
            My.Resources.Resources.SerialNumber + "\n" +
            My.Resources.Resources.ConfigurationCounter + "\n" +
            My.Resources.Resources.OperationalHours + "\n" +
           My.Resources.Resources.Signature + "\n" +
            My.Resources.Resources.DateString + "\n";

            if (My330.SensorCorrectionSwitch == 1)
            {
                tempString = nameText + nameBoxResult + "\n" + nameErrorText;
            }
            else
            {
                tempString = nameText + nameBoxResult;
            }

            e.Graphics.DrawString(tempString,
              textFont, Brushes.Black, x, y + 50);

            // The display unit is built from the unit name stored in the application settings.
            unitTemp = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            // Device spans and correction values are stored in thousandths and read as kelvin; for
            // example, 273150 becomes 273.15 K before conversion to the display unit.
            actualLowerAbsoluteRange = new AbsoluteTemperature((decimal)My330.SpanLo / 1000, TemperatureUnit.K);
            actualErrorLowerAbsolute = new AbsoluteTemperature((decimal)My330.SensorCorrectionLoReferenceValue / 1000, TemperatureUnit.K); ;
            actualErrorMeasuredLowerAbsolute = new AbsoluteTemperature((decimal)My330.SensorCorrectionLoMeasuredValue / 1000, TemperatureUnit.K); ;
            actualUpperAbsoluteRange = new AbsoluteTemperature((decimal)My330.SpanHi / 1000, TemperatureUnit.K);
            actualErrorUpperAbsolute = new AbsoluteTemperature((decimal)My330.SensorCorrectionHiReferenceValue / 1000, TemperatureUnit.K); ;
            actualErrorMeasuredUpperAbsolute = new AbsoluteTemperature((decimal)My330.SensorCorrectionHiMeasuredValue / 1000, TemperatureUnit.K); ;

            // Only the unit name of this quantity is used, and only for non-temperature sensors.
            actualLowerPhysicalRange = new PhysicalQuantity(RangeLower, My330.MyCompleteSensor.PhysicallyName);

            // inti in case not found
            myTempUnitName = Settings.Default.CurrentTemperatureUnit;
            actualLowerRange = 0;
            actualUpperRange = 0;
            actualErrorLower = 0;
            actualErrorMeasuredLower = 0;
            actualErrorUpper = 0;
            actualErrorMeasuredUpper = 0;

            // Types below 200 decide temperature by the sensor object, and all others by the table
            // flag. Temperature ranges are rounded to whole units and error values to two
            // decimals.
            if (My330.SensorType < 200)
            {
                if (My330.MyCompleteSensor.Temperature)
                {
                    actualLowerRange = (double)Math.Round(actualLowerAbsoluteRange[unitTemp], 0);
                    actualUpperRange = (double)Math.Round(actualUpperAbsoluteRange[unitTemp], 0);
                    actualErrorLower = (double)Math.Round(actualErrorLowerAbsolute[unitTemp], 2);
                    actualErrorMeasuredLower = (double)Math.Round(actualErrorMeasuredLowerAbsolute[unitTemp], 2);
                    actualErrorUpper = (double)Math.Round(actualErrorUpperAbsolute[unitTemp], 2);
                    actualErrorMeasuredUpper = (double)Math.Round(actualErrorMeasuredUpperAbsolute[unitTemp], 2);
                }
                else
                {
                    // Non-temperature ranges are printed from the unscaled fields, with the unit
                    // name of the physical quantity.
                    actualLowerRange = RangeLower;
                    actualUpperRange = RangeUpper;
                    myTempUnitName = actualLowerPhysicalRange.Unit.ToString();
                }
            }
            else
            {
                if (My330.MainCustomTabel.IsTemperature)
                {
                    actualLowerRange = (double)Math.Round(actualLowerAbsoluteRange[unitTemp], 0);
                    actualUpperRange = (double)Math.Round(actualUpperAbsoluteRange[unitTemp], 0);
                    actualErrorLower = (double)Math.Round(actualErrorLowerAbsolute[unitTemp], 2);
                    actualErrorMeasuredLower = (double)Math.Round(actualErrorMeasuredLowerAbsolute[unitTemp], 2);
                    actualErrorUpper = (double)Math.Round(actualErrorUpperAbsolute[unitTemp], 2);
                    actualErrorMeasuredUpper = (double)Math.Round(actualErrorMeasuredUpperAbsolute[unitTemp], 2);
                }
                else
                {
                    actualLowerRange = RangeLower;
                    actualUpperRange = RangeUpper;
                    // For table sensors that are not temperatures, the unit name comes from the
                    // table read from the device.
                    myTempUnitName = My330.MyCompleteTabel.UnitName;
                }
            }

            actualErrorBreakIndication = "";
            // Only a switch value of exactly 1 counts as on, and any other value prints SetToOff.
            // The print threshold is 21000: for example, 21000 prints UpScale and 20999 prints
            // DownScale.
            if (My330.SensorBreakSwitch == 1)
            {
                if (My330.SensorBreakValue >= 21000)
                {
                    actualErrorBreakIndication = My.Resources.Resources.UpScale;
                }
                else
                {
                    actualErrorBreakIndication = My.Resources.Resources.DownScale;
                }
            }
            else
            {
                actualErrorBreakIndication = My.Resources.Resources.SetToOff;
            }
            actualErrorSCIndication = "";
            // The short-circuit indication uses the same rule and the same 21000 threshold as the
            // break indication.
            if (My330.SensorSCSwitch == 1)
            {
                if (My330.SensorSCValue >= 21000)
                {
                    actualErrorSCIndication = My.Resources.Resources.UpScale;
                }
                else
                {
                    actualErrorSCIndication = My.Resources.Resources.DownScale;
                }
            }
            else
            {
                actualErrorSCIndication = My.Resources.Resources.SetToOff;
            }


            // The transmitter name shown on the page comes from the global Module1 value, not from
            // this object.
            nameSensor = Module1.transmitterName;
            nameSerialNumber = My330.MyCompleteSensor.CompleteName;

            tempString = nameSensor + "\n" +
            this.Tag + "\n" +
            nameSerialNumber + "\n" +
            Convert.ToString(actualLowerRange) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualErrorLowerAbsolute) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualErrorMeasuredLowerAbsolute) + " " + myTempUnitName + "\n" +
            Convert.ToString(ErrorCorrectionLower) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualUpperRange) + " " + myTempUnitName + "\n" +
            Convert.ToString(ErrorCorrectionUpper) + " " + myTempUnitName + "\n" +
            actualErrorBreakIndication + "\n" +
            actualErrorSCIndication + "\n" +
            this.SerialNumber + "\n" +
            this.UserSign + "\n\n\n";

            nameText = nameSensor + "\n" +
            My330.Tag + "\n" +
            My330.Descriptor + "\n" +
            My330.Message + "\n" +
            My330.MyCompleteSensor.ComboBoxName + "\n" +
            Convert.ToString(actualLowerRange) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualUpperRange) + " " + myTempUnitName + "\n";


            // The loop resistance is stored in thousandths; for example, 1500 prints as 1.5 Ω.
            decimal myResistance = (decimal)My330.RTD_2wireLoopResistance / 1000;
            switch (My330.MyCompleteSensor.Connection)
            {
                case ConnectionType.TwoWire:
                    nameText = nameText + My.Resources.Resources.TwoWire + "\n" + myResistance.ToString() + " Ω\n";
                    break;
                case ConnectionType.ThreeWire:
                    nameText = nameText + My.Resources.Resources.ThreeWire + "\n";
                    break;
                case ConnectionType.ForuWire:
                    nameText = nameText + My.Resources.Resources.FourWire + "\n";
                    break;
                // A thermocouple adds two lines, the TwoWire text and the cold junction mode, to
                // match the extra label added earlier.
                case ConnectionType.Tc:
                    nameText = nameText + My.Resources.Resources.TwoWire + "\n";
                    string myCJCMidleText = "";
                    // Mode 1 prints internal and mode 2 prints external. Mode 3 prints the fixed
                    // value, divided by 1000 as kelvin and converted to the current unit with at
                    // most two decimals. Any other mode prints N/A.
                    switch (My330.CJCSelectType)
                    {
                        case 1:
                            myCJCMidleText = My.Resources.Resources.CJCInternal;
                            break;
                        case 2:
                            myCJCMidleText = My.Resources.Resources.CJCExternal;
                            break;
                        case 3:
                            myCJCMidleText = My.Resources.Resources.CJCFixed + " ";
                            TemperatureUnit tempTemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                            string tempFixedText = new AbsoluteTemperature((decimal)My330.CJCFixedValue / 1000, TemperatureUnit.K).ToString("0.##", tempTemperatureUnit);
                            myCJCMidleText = myCJCMidleText + tempFixedText + " " + tempTemperatureUnit;
                            break;
                        default:
                            myCJCMidleText = "N/A";
                            break;

                    }
                    nameText = nameText + myCJCMidleText + "\n";
                    break;
                case ConnectionType.Vcc:
                    nameText = nameText + "Volt \n";
                    break;
                case ConnectionType.Pot:
                    nameText = nameText + "Potentiometer \n";
                    break;
                default:
                    nameText = nameText + "N/A\n";
                    break;
            }
            nameErrorText = Convert.ToString(actualErrorLower) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualErrorMeasuredLower) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualErrorUpper) + " " + myTempUnitName + "\n" +
            Convert.ToString(actualErrorMeasuredUpper) + " " + myTempUnitName + "\n";


            nameBoxResult = actualErrorBreakIndication + "\n" +
            actualErrorSCIndication + "\n" +
            My330.SNBatch + "\n" +
            My330.ConfigurationCounter + "\n" +
            My330.RuntimeCounter + "\n" +
            My330.ConfigUserSign + "\n" +
            My330.ConfigDate + "\n";


            // The same condition as for the label column, so both columns list the same rows.
            if (My330.SensorCorrectionSwitch == 1)
            {
                tempString = nameText + nameBoxResult + "\n" + nameErrorText;
            }
            else
            {
                tempString = nameText + nameBoxResult;
            }

            e.Graphics.DrawString(tempString,
              boldTextFont, Brushes.Black, x + 400, y + 50);


            // The table starts 400 below the top, or 450 when the four correction lines push the
            // text block down.
            int yHight = 400;
            if (My330.SensorCorrectionSwitch == 1)
            {
                yHight = 450;
            }

            e.Graphics.DrawString("_______________________________________________________________________", textFont, Brushes.Black, x, y + yHight);

            e.Graphics.DrawString(My.Resources.Resources.Input + " (" + myTempUnitName + ")", textFont,
            Brushes.Black, new RectangleF(x, y + yHight + 25, 100, 200), strFormatRight);

            // The span is split into 8 equal steps, giving 9 rows. For example, 0 to 100 gives a
            // step of 12.5, which is not a whole number, so the format "0.00" prints 0.00, 12.50
            // and so on, while 0 to 160 gives 20 and prints 0, 20, 40.
            double tempActualUpperRange = actualUpperRange;
            double tempActualLowerRange = actualLowerRange;
            decimal tempStepUnit = (decimal)(tempActualUpperRange - tempActualLowerRange);
            string stringFormatTemp = "";
            if (decimal.Truncate(tempStepUnit / 8) == tempStepUnit / 8)
            {
                stringFormatTemp = "0.##";
            }
            else
            {
                stringFormatTemp = "0.00";
            }
            for (int i = 0; i <= 8; i++)
            {

                decimal tempStepNumberPhy = RangeLower + (tempStepUnit * i) / 8;
                decimal tempStepNumberUnit = (decimal)tempActualLowerRange + (tempStepUnit * i) / 8;
                tempString = tempStepNumberUnit.ToString(stringFormatTemp, unitTemp);
                e.Graphics.DrawString(tempString, textFont,
                Brushes.Black, new RectangleF(x, y + yHight + 85 + i * 30, 100, 200), strFormatRight);
            }

            e.Graphics.DrawString(My.Resources.Resources.TheoreticalOut + " (mA)", textFont,
            Brushes.Black, new RectangleF(x + 150, y + yHight + 25, 110, 200), strFormatRight);
            // The theoretical current is 4 + 16·i/8 mA, so the rows print 4, 6, 8 up to 20.
            tempStepUnit = 16;
            for (int i = 0; i <= 8; i++)
            {
                decimal tempStepNumberCurrent = (4M + (tempStepUnit * i) / 8);
                tempString = tempStepNumberCurrent.ToString("0.##");
                e.Graphics.DrawString(tempString, textFont, Brushes.Black, new RectangleF(x + 120, y + yHight + 85 + i * 30, 100, 200), strFormatRight);
            }


            e.Graphics.DrawString(My.Resources.Resources.MeasuredOut + " (mA)", textFont,
            Brushes.Black, new RectangleF(x + 300, y + yHight + 25, 110, 200), strFormatRight);
            // The measured and difference columns contain only underscore lines; no values are
            // computed for them.
            for (int i = 0; i <= 8; i++)
            {
                e.Graphics.DrawString("_________", textFont,
                Brushes.Black, new RectangleF(x + 300, y + yHight + 85 + i * 30, 100, 200), strFormatRight);
            }


            e.Graphics.DrawString(My.Resources.Resources.Diff + " (%)", textFont,
            Brushes.Black, new RectangleF(x + 450, y + yHight + 25, 100, 200), strFormatRight);
            for (int i = 0; i <= 8; i++)
            {
                e.Graphics.DrawString("_________", textFont,
                Brushes.Black, new RectangleF(x + 450, y + yHight + 85 + i * 30, 100, 200), strFormatRight);
            }


            // The footer prints the current local time in the default format of the current
            // culture, next to a signature line.
            DateTime localDate = DateTime.Now;
            tempString = My.Resources.Resources.DateString + "\n\n" + My.Resources.Resources.Signature;
            e.Graphics.DrawString(tempString, textFont, Brushes.Black,
          x, y + yHight + 475);
            tempString = localDate + "\n\n" + "_________________________________";
            e.Graphics.DrawString(tempString, boldTextFont, Brushes.Black,
          x + 300, y + yHight + 475);
        }

        #endregion Methodes
    }
}
