/*
 * Wraps an SC1504 device model (My330) for one transmitter and mirrors its settings into public
 * fields that the rest of the program reads and edits. Reading runs in two steps:
 * InitReadFromTransmitter sends the device read command, and TryReadFromTransmitter is polled
 * until an answer is present. Once the answer arrives, it parses the answer, reads a custom table
 * when SensorType is above 200, then reads device status. InitWriteToTransmitter pushes the
 * settings back: an unlock if needed, then user config, the optional table and identity, each
 * confirmed by CheckAnswer. OnPrintProtocolPage draws a one-page calibration protocol from the
 * same values.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.Drawing.Printing;
using MineTra._330;

namespace MineTra
{
    /// <summary>
    /// Marked serializable, so every public field here, including the nested device model and
    /// sensor objects, is part of the serialized state of a transmitter.
    /// </summary>
    [Serializable]
	public class Transmitter_330 : TransmitterBase
	{
		#region Error handling
		/// <summary>
		/// Direction the output is driven when a sensor fault is detected, as shown to the user for
		/// sensor break and sensor short.
		/// </summary>
		public enum ErrorIndication
		{
			DownScale,
			UpScale
		}
		#endregion
		#region Properties

        /// <summary>
        /// The custom table is read into My330.MainCustomTabel and written from it; this field is
        /// not filled by the read or write paths below.
        /// </summary>
        public CustomTabel MyCustomTabel = new CustomTabel();
        public _330.Sensor MyCompleteSensor = new _330.Sensor(14);
        /// <summary>
        /// Device image that all commands are built from and all answers are parsed into. A
        /// successful read replaces it with a new instance.
        /// </summary>
        public SC1504 My330 = new SC1504();


        /// <summary>
        /// Range limits in display units: the device span values are divided by 1000, so a SpanHi
        /// of 150000 becomes 150.
        /// </summary>
        public decimal RangeLower;
        public decimal RangeUpper;

        /// <summary>
        /// Set from the device's break and short-circuit settings in SetDefaultValues. After a
        /// read, both are derived from the break value alone.
        /// </summary>
        public ErrorIndication SensorBreak;
        public ErrorIndication SensorShort;

        /// <summary>
        /// Mirrors whether SensorCorrectionSwitch is non-zero; when false, SetDefaultValues zeroes
        /// both correction values.
        /// </summary>
        public bool ErrorCorrectionSwitch;
        public decimal ErrorCorrectionLower;
        public decimal ErrorCorrectionUpper;

		public string Tag;
		public string UserSign;
        /// <summary>
        /// Date text in yyyyMMdd form, for example 20240131 for the 31st of January 2024. It is
        /// rewritten to the current date on construction and before every write.
        /// </summary>
        public string ConfigDate;
        public int FilterLevel;
        /// <summary>
        /// Filled from the device's RuntimeCounter, truncated to int.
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
        /// Sensor code taken from the device; after a read it equals My330.SensorType and selects
        /// which Sensor object is built.
        /// </summary>
        public byte SensorNumber;
        public string ComboBoxTransmitterName;
        public string ComboBoxTransmitterConnection;
        /// <summary>
        /// Becomes true only after a successful read or extended read. It is reset to false by
        /// SetDefaultValues.
        /// </summary>
        public bool TransmitterConnected;
		#endregion
		#region Constructor
        /// <summary>
        /// Passes the name to the base class, then fills every mirrored field from a fresh SC1504
        /// so the UI has values before any device is read.
        /// </summary>
        public Transmitter_330(string name)
            : base(name)
		{
            SetDefaultValues();
		}

        /// <summary>
        /// Copies the default device model into the public fields; the scaling and fault mapping
        /// here differ slightly from the ones used after a read.
        /// </summary>
        private void SetDefaultValues()
		{
            // Integer span values are divided as decimal, so fractions survive: SpanLo 12500 gives
            // 12.5.
            RangeLower = (decimal)My330.SpanLo/1000;
            RangeUpper = (decimal)My330.SpanHi/1000;

            SensorNumber = My330.MyCompleteSensor.SensorNumber;
            ComboBoxTransmitterName = My330.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My330.MyCompleteSensor.ConnectionName;

            // Fault directions change only when the matching switch is non-zero; otherwise the
            // enum keeps its default, DownScale. A value of 20501 or more maps to UpScale, and
            // 20500 or less maps to DownScale.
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

            // Correction values are copied unscaled here, while TryReadFromTransmitter divides
            // them by 1000.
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

            FilterLevel = My330.MainFilter;
            // The configuration date is stamped into both this object and the device model, so a
            // later write carries it.
            DateTime Mydate = DateTime.Now;
            ConfigDate = Mydate.ToString("yyyyMMdd") ;
            My330.ConfigDate = ConfigDate;

            TransmitterConnected = false;

		}

		#endregion
		#region Methods

		#region Read Methods
        /// <summary>
        /// Clears the shared answer buffer before sending, so TryReadFromTransmitter can treat an
        /// empty buffer as still waiting. The second argument pair selects the normal read or, when
        /// Module1.ReadHistory is set, the "01" variant.
        /// </summary>
        public override void InitReadFromTransmitter()
        {
            FormCommunication.AnswerFrom_9600_Port = "";
            string Command = My330.BuildReadDeviceCommand_41("00", "00", true);
            // The history flag only swaps the second argument of the read command; everything else
            // about the request is the same.
            if (Module1.ReadHistory == true)
            {
                Command = My330.BuildReadDeviceCommand_41("00", "01", true);
            }
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);
        }

        /// <summary>
        /// Called repeatedly after InitReadFromTransmitter. It returns Wait until an answer is
        /// present, and after that it finishes the whole sequence synchronously, sending further
        /// commands and waiting for each in turn.
        /// </summary>
        public override CommunicationStatus TryReadFromTransmitter()
        {
            CultureInfo enUS = new CultureInfo("en-US");

            // An empty buffer means the device has not answered yet, so the caller should poll
            // again later.
            if (FormCommunication.AnswerFrom_9600_Port == "")
            {
                return CommunicationStatus.Wait;
            }

            // Parsing goes into a fresh SC1504 so a failed parse leaves My330 untouched; My330 is
            // replaced only after success.
            SC1504 MyTempTransmitter = new SC1504();

            if (SC1504.UpDateFromReadUserCommand_41_330(FormCommunication.AnswerFrom_9600_Port, MyTempTransmitter) == false)
            {
                MessageBox.Show(MyTempTransmitter.ErrorInformation);
                return CommunicationStatus.ErrorState;
            }

            // From here on, My330 and MyTempTransmitter refer to the parsed answer; the status
            // read later parses into MyTempTransmitter again.
            My330 = MyTempTransmitter;
            TransmitterConnected = true;

            // An API version other than "1.0.0" only shows a warning; the read continues with the
            // parsed data.
            if (My330.APIVersion != "1.0.0")
            {
                MessageBox.Show("Please update MineTra3(API=1.0.0) / The transmitter has a newer API interface " + My330.APIVersion);
            }

            //Update values in Transmitter_330   
            SensorNumber = My330.SensorType;
            // Rebuilds the sensor description from the type the device reports, so the sensor name
            // and connection shown match the device rather than the defaults.
            _330.Sensor APISensor = new _330.Sensor(SensorNumber);
            My330.MyCompleteSensor = APISensor;
            ComboBoxTransmitterName = My330.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My330.MyCompleteSensor.ConnectionName;

            // Same thousandths scaling as in SetDefaultValues: SpanHi 850000 becomes 850.
            RangeUpper = (decimal)My330.SpanHi / 1000;
            RangeLower = (decimal)My330.SpanLo / 1000;

            Tag = My330.Tag;
            UserSign = My330.ConfigUserSign;
            ConfigDate = My330.ConfigDate;
            FilterLevel = My330.MainFilter;

            // The identity fields are copied from the same answer, so a plain read also fills what
            // TryReadMoreFromTransmitter would set.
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

            // Correction values arrive in thousandths and are divided as double before conversion,
            // so 25300 becomes 25.3.
            ErrorCorrectionLower = (decimal)(My330.SensorCorrectionLoMeasuredValue / 1000d);
            ErrorCorrectionUpper = (decimal)(My330.SensorCorrectionHiMeasuredValue / 1000d);

            // Only the break value is consulted, and both directions are set together. A switch of
            // 0 gives UpScale. A value of 3550 or less gives DownScale, for example 3500. Any
            // other value gives UpScale, for example 4000 or 22000.
            if (My330.SensorBreakSwitch != 0)
            {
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

            string Command;
            // Each wait below allows 20 tries of 100 ms, so about two seconds, before the step
            // fails with ErrorState.
            int TryCount = 20;

            //Read  custom tabel

            if (My330.SensorType > 200)
            {
                // Sensor types above 200 use a custom table held on the device, which is read in
                // one or two blocks with the same buffer-clear, send and wait pattern.
                FormCommunication.AnswerFrom_9600_Port = "";
                Command = "";
                string StrAnswer = My330.BuildReadTabelCommand("00", "00", true);
                Command = StrAnswer;
                if (StrAnswer != "false")
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);
                }
                else
                {
                    return CommunicationStatus.ErrorState;
                }


                // The polling loop calls Application.DoEvents so pending window messages still run
                // while the thread sleeps between checks. Once TryCount reaches 0, the step counts
                // as a timeout.
                TryCount = 20;

                while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    TryCount -= 1;
                }
                if (TryCount == 0)
                {
                    return CommunicationStatus.ErrorState;
                }

                CustomTabel MyTempCustomTabel = new CustomTabel();
                int NoOfPoints = 0;
                // The parser fills the table by reference and reports how many points the device
                // holds, which decides whether a second block is needed.
                if (SC1504.UpDateFromReadTabel_44(FormCommunication.AnswerFrom_9600_Port, ref MyTempCustomTabel, ref NoOfPoints, My330.Unit) == false)
                {
                    MessageBox.Show(MyTempTransmitter.ErrorInformation);
                    return CommunicationStatus.ErrorState;
                }
                // More than 25 points means the table continues in a second block, read with "01".
                // For example, 30 points leads to a second read that is parsed into the same
                // MyTempCustomTabel.
                if (NoOfPoints > 25)
                {
                    FormCommunication.AnswerFrom_9600_Port = "";
                    Command = "";
                    string StrAnswer2 = My330.BuildReadTabelCommand("00", "01", true);
                    Command = StrAnswer2;
                    if (StrAnswer2 != "false")
                    {
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);
                    }
                    else
                    {
                        return CommunicationStatus.ErrorState;
                    }

                    TryCount = 20;

                    while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                        TryCount -= 1;
                    }
                    if (TryCount == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }
                    NoOfPoints = 0;
                    if (SC1504.UpDateFromReadTabel_44(FormCommunication.AnswerFrom_9600_Port, ref MyTempCustomTabel, ref NoOfPoints, My330.Unit) == false)
                    {
                        MessageBox.Show(MyTempTransmitter.ErrorInformation);
                        return CommunicationStatus.ErrorState;
                    }

                    // The completed table is stored as both MainCustomTabel and MyCompleteTabel.
                    // It is marked complete and flagged as temperature when the sensor is a
                    // temperature sensor, which the print code later checks.
                    My330.MainCustomTabel = MyTempCustomTabel;
                    My330.MainCustomTabel.TabelComplete = true;
                    My330.MainCustomTabel.IsTemperature = My330.MyCompleteSensor.Temperature;
                    My330.MyCompleteTabel = My330.MainCustomTabel;
                }


                else
                {
                    // With 25 points or fewer, the first block already holds the whole table.
                    My330.MainCustomTabel = MyTempCustomTabel;
                    My330.MainCustomTabel.TabelComplete = true;
                    My330.MainCustomTabel.IsTemperature = My330.MyCompleteSensor.Temperature;
                    My330.MyCompleteTabel = My330.MainCustomTabel;
                }

            }

            // Device status is read last for every sensor type; only loop voltage, device
            // temperature and unlock status are taken from it.
            FormCommunication.AnswerFrom_9600_Port = "";
            Command = "";
            string StrAnswer1 = My330.BuildReadDeviceStatus("00", true);
            Command = StrAnswer1;
            if (StrAnswer1 != "false")
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }

            TryCount = 20;

            while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
            {
                Application.DoEvents();
                Thread.Sleep(100);
                TryCount -= 1;
            }
            if (TryCount == 0)
            {
                return CommunicationStatus.ErrorState;
            }


            // The status answer is parsed into MyTempTransmitter, which is the same object that
            // was assigned to My330 above.
            if (SC1504.UpDateFromReadGeneric_01(FormCommunication.AnswerFrom_9600_Port, MyTempTransmitter) == false)
            {
                MessageBox.Show(MyTempTransmitter.ErrorInformation);
                return CommunicationStatus.ErrorState;
            }

            // The unlock status stored here is what InitWriteToTransmitter checks to decide
            // whether an unlock command must be sent first.
            My330.LoopVoltage = MyTempTransmitter.LoopVoltage;
            My330.DeviceTemperature = MyTempTransmitter.DeviceTemperature;
            My330.UnLockStatus = MyTempTransmitter.UnLockStatus;

            // Done is reported only after the parameters, any table and the status have all been
            // read.
            return CommunicationStatus.Done;
        }


		#endregion
		#region Write Methods
        /// <summary>
        /// Performs the whole write synchronously despite its name. It runs an optional unlock,
        /// then the user config, then the custom table when SensorType is above 200, then identity.
        /// Every step waits about two seconds for an answer, and any failure returns ErrorState at
        /// once, leaving the later steps unsent.
        /// </summary>
        public override CommunicationStatus InitWriteToTransmitter()
        {
            // Resets the shared status that the extended read path polls, so an older ComReady or
            // ComError is not taken for this session.
            Module202.ComStatus202 = Module202.CommunicationStatusDef.ComInit;

            CultureInfo enUS = new CultureInfo("en-US");

            // Each write carries the current date as the configuration date.
            DateTime Mydate = DateTime.Now;
            ConfigDate = Mydate.ToString("yyyyMMdd");
            My330.ConfigDate = ConfigDate;

            // The filter level edited in the UI is the only field copied back into the device
            // model here; the other settings are expected to be in My330 already.
            My330.MainFilter = (byte)FilterLevel;



            FormCommunication.AnswerFrom_9600_Port = "";
            string Command;
            int TryCount;
            string ListOfErrorMessages = "";
            string ListOfBytesReceived = "";
            string Pwd = "";
            // Unlock status 1 or 2 requires an unlock command with a password before configuration
            // can be written.
            byte LockStatus = My330.UnLockStatus;

            if ((LockStatus == 1) || (LockStatus == 2))
            {
                // Uses the device model's password when it differs from the stored one and is not
                // the eight-asterisk string. In every other case, the password kept in Module1 is
                // used.
                if (My330.Password != Module1.Password)
                {
                    if (My330.Password != "********")
                    {
                        Pwd = My330.Password;
                    }
                    else
                    {
                        Pwd = Module1.Password;
                    }
                }
                else
                {
                    Pwd = Module1.Password;
                }

                // The unlock command is sent on its own and its answer is checked before any
                // configuration is sent.
                Command = My330.BuildWriteUnLockCommand_08("00", Pwd, true);
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);

                TryCount = 20;

                while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                    TryCount -= 1;
                }
                if (TryCount == 0)
                {
                    return CommunicationStatus.ErrorState;
                }

                ListOfErrorMessages = "";
                ListOfBytesReceived = "";
                // A rejected unlock clears the stored password so it is not reused, and the write
                // stops. On success, the password that worked is kept for later writes.
                if (My330.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ListOfErrorMessages, ref ListOfBytesReceived) == false)
                {
                    MessageBox.Show(ListOfErrorMessages);
                    Module1.Password = "";
                    return CommunicationStatus.ErrorState;
                }
                else
                {
                    Module1.Password = Pwd;
                }
            }

            FormCommunication.AnswerFrom_9600_Port = "";
            Command = "";
            // The builder fills Command by reference and returns false when it cannot build one,
            // which ends the write without sending anything.
            if (My330.BuilWriteUserConfig_330(ref Command,true) == true)
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }

            TryCount = 20;

            while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
            {
                Application.DoEvents();
                Thread.Sleep(100);
                TryCount -= 1;
            }
            if (TryCount == 0)
            {
                return CommunicationStatus.ErrorState;
            }
                    
            ListOfErrorMessages = "";
            ListOfBytesReceived = "";
            if (My330.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ListOfErrorMessages, ref ListOfBytesReceived) == false)
            {
                MessageBox.Show(ListOfErrorMessages);
                return CommunicationStatus.ErrorState;
            }


            // The table is written only for sensor types above 200, matching the condition used
            // when reading it.
            if (My330.SensorType > 200)
            {
                FormCommunication.AnswerFrom_9600_Port = "";
                Command = "";
                string Command2 = "";
                // The table may need two commands. Command2 stays empty when one is enough, and
                // the second command is sent only after the first is confirmed.
                if (My330.BuilNewWriteUserTabel(My330.MainCustomTabel, ref Command, ref Command2,true) == true)
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);

                    TryCount = 20;

                    while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                        TryCount -= 1;
                    }
                    if (TryCount == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }

                    ListOfErrorMessages = "";
                    ListOfBytesReceived = "";
                    if (My330.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ListOfErrorMessages, ref ListOfBytesReceived) == false)
                    {
                        MessageBox.Show(ListOfErrorMessages);
                        return CommunicationStatus.ErrorState;
                    }

                    // An empty Command2 means the whole table fitted in the first command.
                    if (Command2 != "")
                    {
                        FormCommunication.AnswerFrom_9600_Port = "";
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command2,false);

                        TryCount = 20;

                        while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
                        {
                            Application.DoEvents();
                            Thread.Sleep(100);
                            TryCount -= 1;
                        }
                        if (TryCount == 0)
                        {
                            return CommunicationStatus.ErrorState;
                        }

                        ListOfErrorMessages = "";
                        ListOfBytesReceived = "";
                        if (My330.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ListOfErrorMessages, ref ListOfBytesReceived) == false)
                        {
                            MessageBox.Show(ListOfErrorMessages);
                            return CommunicationStatus.ErrorState;
                        }
                    }
                }
                else
                {
                    return CommunicationStatus.ErrorState;
                }

            }



            FormCommunication.AnswerFrom_9600_Port = "";
            Command = "";
            // Identity is written last. Its answer is checked like the others, but the received
            // bytes are not used afterwards.
            if (My330.BuildNewWriteIdentity(ref Command,true) == true)
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Command,false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }


            TryCount = 20;

            while ((FormCommunication.AnswerFrom_9600_Port == "") && (TryCount != 0))
            {
                Application.DoEvents();
                Thread.Sleep(100);
                TryCount -= 1;
            }
            if (TryCount == 0)
            {
                return CommunicationStatus.ErrorState;
            }

            ListOfErrorMessages = "";
            string ListOfBytesReceivedField = "";
            if (My330.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ListOfErrorMessages, ref ListOfBytesReceivedField) == false)
            {
                MessageBox.Show(ListOfErrorMessages);
                return CommunicationStatus.ErrorState;
            }
                                   
            // Done here means every step sent so far was answered and accepted by CheckAnswer.
            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Starts the extended identity read by invoking the read-ID button handler of
        /// Form202Control. The result is then mapped from Module202.ComStatus202: ComReady gives
        /// Done, ComError gives ErrorState, and anything else gives Wait.
        /// </summary>
        public override CommunicationStatus InitReadMoreFromTransmitter()
        {
            Module202.CommunicationStatusDef CommunicationStatusReadMore = Module202.CommunicationStatusDef.ComInit;

            // Passing null sender and arguments relies on the handler not using them.
            Form202Control.Default.ButtonReadID_Click(null, null);
            CommunicationStatusReadMore = Module202.ComStatus202;
            if (CommunicationStatusReadMore == Module202.CommunicationStatusDef.ComReady)
            {
                return CommunicationStatus.Done;
            }
            else if (CommunicationStatusReadMore == Module202.CommunicationStatusDef.ComError)
            {
                return CommunicationStatus.ErrorState;
            }
            else
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Polled after InitReadMoreFromTransmitter; it maps the shared status the same way and
        /// copies factory data only when it is ready.
        /// </summary>
        public override CommunicationStatus TryReadMoreFromTransmitter()
        {
            CultureInfo enUS = new CultureInfo("en-US");

            Module202.CommunicationStatusDef CommunicationStatusReadMore = Module202.CommunicationStatusDef.ComInit;

            CommunicationStatusReadMore = Module202.ComStatus202;
            if (CommunicationStatusReadMore == Module202.CommunicationStatusDef.ComReady)
            {
                // Each chained assignment writes the factory value into both the device model and
                // the mirrored field, so they stay equal.
                ProductId = My330.ProductID = Module202.ReadDevice202Factory.Id;
                HW = My330.HWVersion = Module202.ReadDevice202Factory.HWVersion;
                SerialNumber = My330.SNBatch = Module202.ReadDevice202Factory.SerialNumber;
                VoNumber = My330.PONumber = Module202.ReadDevice202Factory.VoNumber;
                SoftwareVer = My330.Firmware = Module202.ReadDevice202Factory.FirmWare;
                TransmitterConnected = true;
                return CommunicationStatus.Done;
            }
            else if (CommunicationStatusReadMore == Module202.CommunicationStatusDef.ComError)
            {
                return CommunicationStatus.ErrorState;
            }
            else
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Always Done, because InitWriteToTransmitter already waits for every answer before it
        /// returns.
        /// </summary>
        public override CommunicationStatus TryWaitForWriteComplete()
        {
            return CommunicationStatus.Done;
        }


		#endregion
		#region Print Methods
        /// <summary>
        /// Draws a protocol page in two text columns. Labels go at the left margin and values 400
        /// units to the right, so both strings must keep the same line order. Below them comes a
        /// nine-row table of input values, theoretical mA, blank measured fields and difference
        /// fields, followed by date and signature lines.
        /// </summary>
        protected override void OnPrintProtocolPage(Object sender, PrintPageEventArgs e)
        {
            Font bigPrintFont = new Font("Arial", 20, FontStyle.Bold);
            Font printFont = new Font("Arial", 10, FontStyle.Regular);
  
			Font BoldFont = new Font(printFont, FontStyle.Bold);

            string TextString = "";
  
			StringFormat printFormatCenter = new StringFormat();
            StringFormat printFormatRight = new StringFormat();
  
            // All positions are offsets from the top-left corner of the page margins.
            float xTemp = e.MarginBounds.Left;
            float yTemp = e.MarginBounds.Top;

            printFormatCenter.Alignment = StringAlignment.Center;
            printFormatRight.Alignment = StringAlignment.Far;

            // The title is centered across the full margin rectangle at the top.
            e.Graphics.DrawString(My.Resources.Resources.Protocol,bigPrintFont, Brushes.Black,(RectangleF)e.MarginBounds ,printFormatCenter);

			TextString = My.Resources.Resources.Transmitter + "\n" + My.Resources.Resources.Tag + "\n" + My.Resources.Resources.Sensors + "\n" + My.Resources.Resources.LowerRangeValue + "\n" + My.Resources.Resources.SensorErrorLowerValue + "\n" + My.Resources.Resources.SensorErrorMeasuredLowerrValue + "\n" + My.Resources.Resources.UpperRangeValue + "\n" + My.Resources.Resources.SensorErrorUpperValue + "\n" + My.Resources.Resources.SensorErrorMeasuredUpperValue + "\n" + My.Resources.Resources.SensorBreak + "\n" + My.Resources.Resources.SensorShort  + "\n" + My.Resources.Resources.SerialNumber + "\n" + My.Resources.Resources.Signature + "\n";
			
			string strTemp1,strTemp2,strTemp3;

			// This label list replaces the one built just above; only this second list is used.
			TextString =  My.Resources.Resources.Transmitter + "\n" + My.Resources.Resources.Tag + "\n" + My.Resources.Resources.Description + "\n" + My.Resources.Resources.Message + "\n" + My.Resources.Resources.Sensors + "\n" + My.Resources.Resources.LowerRangeValue + "\n" + My.Resources.Resources.UpperRangeValue + "\n" + My.Resources.Resources.Connection + "\n";
			
			// The connection type decides which extra label line follows Connection: wire
			// resistance for two-wire, cold junction for thermocouple, or none. The value column
			// adds matching lines in the same order.
			switch (My330.MyCompleteSensor.Connection)
			{
				case MineTra._330.ConnectionType.TwoWire:
					TextString = TextString + My.Resources.Resources.WireResistance + "\n";
				break;
				case MineTra._330.ConnectionType.ThreeWire:
					
				break;
				case MineTra._330.ConnectionType.ForuWire:
					
				break;
				case MineTra._330.ConnectionType.Tc:
					TextString = TextString +  My.Resources.Resources.ColdJunctionTemperature + "\n";
				break;
				case MineTra._330.ConnectionType.Vcc:
					
				break;
				case MineTra._330.ConnectionType.Pot:
					
				break;
				default:
					TextString = TextString + "N/A" + "\n"; 
				break;		
			}
			// The four correction labels are kept apart so they can be added only when sensor
			// correction is on.
			strTemp3 = My.Resources.Resources.SensorErrorLowerValue + "\n" + My.Resources.Resources.SensorErrorMeasuredLowerrValue + "\n" + My.Resources.Resources.SensorErrorUpperValue + "\n" + My.Resources.Resources.SensorErrorMeasuredUpperValue + "\n";

			strTemp1 = TextString;
			
			strTemp2 = My.Resources.Resources.SensorBreak + "\n" + My.Resources.Resources.SensorShort + "\n" + My.Resources.Resources.SerialNumber  + "\n" + My.Resources.Resources.ConfigurationCounter  + "\n" + My.Resources.Resources.OperationalHours + "\n" + My.Resources.Resources.Signature + "\n" + My.Resources.Resources.DateString + "\n";
			
			// With correction on, a blank line separates the fault, serial and signature block
			// from the four correction lines; the value text below uses the same layout.
			if (My330.SensorCorrectionSwitch == 1)
			{
	    		TextString = strTemp1 + strTemp2 + "\n" + strTemp3;
			}
			else
			{
				TextString = strTemp1 + strTemp2;
			}
			
			
	     	// Labels start 50 units below the margin top, clearing the title.
	     	e.Graphics.DrawString(TextString,printFont, Brushes.Black,xTemp,yTemp+50);

			// The user's chosen temperature unit is read from application settings and used to
			// convert every temperature shown.
			TemperatureUnit CurrentUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			
			// Device values are in thousandths of kelvin, so each is divided by 1000 and built as
			// an absolute temperature in K. Indexing with CurrentUnit then converts it, so 293150
			// gives 293.15 K, which is 20 in Celsius.
			AbsoluteTemperature MyLowerRange = new AbsoluteTemperature((decimal)My330.SpanLo/1000, TemperatureUnit.K);
			
			AbsoluteTemperature MySetpointLower = new AbsoluteTemperature((decimal)My330.SensorCorrectionLoReferenceValue/1000, TemperatureUnit.K);
			
			AbsoluteTemperature MyMeasuredLower = new AbsoluteTemperature((decimal)My330.SensorCorrectionLoMeasuredValue/1000, TemperatureUnit.K);
			
			AbsoluteTemperature MyUpperated = new AbsoluteTemperature(RangeUpper, TemperatureUnit.K);
			
			AbsoluteTemperature MySetpointUpper = new AbsoluteTemperature((decimal)My330.SensorCorrectionHiReferenceValue/1000, TemperatureUnit.K);
			AbsoluteTemperature MyMeasuredUpper = new AbsoluteTemperature((decimal)My330.SensorCorrectionHiMeasuredValue/1000, TemperatureUnit.K);
			
			PhysicalQuantity MyRangeLower = new PhysicalQuantity(RangeLower,My330.MyCompleteSensor.PhysicallyName);
			
			string MyTemperatureUnit = Properties.Settings.Default.CurrentTemperatureUnit;
			double MyLowerRangeTemp = 0;
			double MyUpperRangeTemp = 0;
			double MySetpointLowerTemp = 0;
			double MyMeasuredLowerTemp = 0;
			double MySetpointUpperTemp = 0;
			double MyMeasuredUpperTemp = 0;
		
			// Standard sensors use their own temperature flag; table sensors use the flag stored
			// with the custom table. Temperature ranges are rounded to whole units and correction
			// points to two decimals. Other quantities print the unconverted range with the
			// sensor's or the table's unit name.
			if (My330.SensorType < 200) 
			{
				if(My330.MyCompleteSensor.Temperature == true)
				{
					MyLowerRangeTemp = (double)Math.Round(MyLowerRange[CurrentUnit],0);
					MyUpperRangeTemp = (double)Math.Round(MyUpperated[CurrentUnit],0);
					
					MySetpointLowerTemp = (double)Math.Round(MySetpointLower[CurrentUnit],2);
					MyMeasuredLowerTemp = (double)Math.Round(MyMeasuredLower[CurrentUnit],2);
					MySetpointUpperTemp = (double)Math.Round(MySetpointUpper[CurrentUnit],2);
					MyMeasuredUpperTemp = (double)Math.Round(MyMeasuredUpper[CurrentUnit],2);
				}
				else
				{
					MyLowerRangeTemp = (double)Math.Round(RangeLower,0);
					MyUpperRangeTemp = (double)Math.Round(RangeUpper,0);
					MyTemperatureUnit = MyRangeLower.Unit.ToString();
				}
			}
			else
			{
				// Correction values stay 0 in the non-temperature branches, so they print as 0
				// when correction is on for such a sensor.
				if(My330.MainCustomTabel.IsTemperature == true)
				{
					MyLowerRangeTemp = (double)Math.Round(MyLowerRange[CurrentUnit],0);
					MyUpperRangeTemp = (double)Math.Round(MyUpperated[CurrentUnit],0);
					
					MySetpointLowerTemp = (double)Math.Round(MySetpointLower[CurrentUnit],2);
					MyMeasuredLowerTemp = (double)Math.Round(MyMeasuredLower[CurrentUnit],2);
					MySetpointUpperTemp = (double)Math.Round(MySetpointUpper[CurrentUnit],2);
					MyMeasuredUpperTemp = (double)Math.Round(MyMeasuredUpper[CurrentUnit],2);
				}
				else
				{
					MyLowerRangeTemp = (double)Math.Round(RangeLower,0);
					MyUpperRangeTemp = (double)Math.Round(RangeUpper,0);
					MyTemperatureUnit = My330.MyCompleteTabel.UnitName;

				}
			}

			string BreakString = "";
			
			string ShortString = "";
			
			// The printed directions use 21000 as the threshold: 21000 or more prints UpScale,
			// lower values print DownScale. A switch other than 1 prints the off text.
			if (My330.SensorBreakSwitch == 1)
			{
				if (My330.SensorBreakValue >= 21000)
				{
					BreakString = My.Resources.Resources.UpScale;
				}
				else
				{
					BreakString = My.Resources.Resources.DownScale;
				}			
			}
			else
			{
				BreakString = My.Resources.Resources.SetToOff;
			}
			
			
			// The short-circuit line follows the same rule, using the device's own short-circuit
			// value.
			if (My330.SensorSCSwitch == 1)
			{
				if (My330.SensorSCValue >= 21000)
				{
					ShortString = My.Resources.Resources.UpScale;
				}
				else
				{
					ShortString = My.Resources.Resources.DownScale;
				}			
			}
			else
			{
				ShortString = My.Resources.Resources.SetToOff;
			}
			
			string MyName = Module1.transmitterName;
			
			// The printed transmitter name gets one of two fixed prefixes depending on whether the
			// name contains "TT".
			if (MyName.Contains("TT") == true)
			{
				MyName = "Jaldeto OPTITEMP " + MyName;
			}
			else
			{
				MyName = "Symeza IPAQ " + MyName;
			}
			
			// The value lines follow the label order: name, tag, description, message, sensor,
			// lower range, upper range, each range followed by its unit.
			string MyConnectionText = MyName + "\n" + My330.Tag + "\n" + My330.Descriptor + "\n" + My330.Message + "\n" + My330.MyCompleteSensor.ComboBoxName + "\n" + System.Convert.ToString(MyLowerRangeTemp) +" " + MyTemperatureUnit + "\n" + System.Convert.ToString(MyUpperRangeTemp) +" " + MyTemperatureUnit + "\n";
			
			string MyTemp;
			decimal MyLoopResistance;

            MineTra._330.ConnectionType MyRTD2ConnectionType = My330.MyCompleteSensor.Connection;

            // Adds the connection value lines that match the labels added by the earlier switch on
            // the same connection type.
            switch (MyRTD2ConnectionType)
			{
				case MineTra._330.ConnectionType.TwoWire:
					// Loop resistance is stored in thousandths of an ohm: 1500 prints as 1.5 Ω.
					MyLoopResistance = (decimal)My330.RTD_2wireLoopResistance/1000;
					MyConnectionText = MyConnectionText + My.Resources.Resources.TwoWire + "\n" + MyLoopResistance + " Ω\n";
				break;
				case MineTra._330.ConnectionType.ThreeWire:
					MyConnectionText = MyConnectionText + My.Resources.Resources.ThreeWire + "\n";
				break;
				case MineTra._330.ConnectionType.ForuWire:
					MyConnectionText = MyConnectionText + My.Resources.Resources.FourWire + "\n";
				break;
				case MineTra._330.ConnectionType.Tc:
					MyConnectionText = MyConnectionText + My.Resources.Resources.TwoWire + "\n";
				
					MyTemp = "";
					// The CJC selector chooses the text: 1 prints internal, 2 prints external, and
					// 3 prints the fixed value converted to the current unit. Anything else prints
					// N/A.
					switch (My330.CJCSelectType)
				    {
						case 1:
							MyTemp = My.Resources.Resources.CJCInternal;
						break;
						case 2:
							MyTemp = My.Resources.Resources.CJCExternal;
						break;
						case 3:
							MyTemp = My.Resources.Resources.CJCFixed + " ";					
							TemperatureUnit  MyCurrentUnit = new TemperatureUnit (Properties.Settings.Default.CurrentTemperatureUnit);
							// The fixed CJC value is in thousandths of kelvin and is formatted
							// with at most two decimals in the user's unit.
							string CJCFixedString = new AbsoluteTemperature((decimal)My330.CJCFixedValue/1000, TemperatureUnit.K).ToString("0.##",MyCurrentUnit);  
							MyTemp = MyTemp + CJCFixedString + " " + MyCurrentUnit;
						break;
						default:
							MyTemp = "N/A";
						break;		
					}
					
					MyConnectionText = MyConnectionText + MyTemp + "\n";
				break;
				case MineTra._330.ConnectionType.Vcc:
					MyConnectionText = MyConnectionText + "Volt " + "\n";
				break;
				case MineTra._330.ConnectionType.Pot:
					MyConnectionText = MyConnectionText + "Potentiometer "  + "\n";
				break;
				default:
					MyConnectionText = MyConnectionText + "N/A" + "\n"; 
				break;
			}

			// The four correction values print in the same order as their labels: lower setpoint,
			// lower measured, upper setpoint, upper measured.
			string MySecondConnectionText =  System.Convert.ToString(MySetpointLowerTemp) + " " + MyTemperatureUnit + "\n" +  System.Convert.ToString(MyMeasuredLowerTemp) + " " + MyTemperatureUnit + "\n" + System.Convert.ToString(MySetpointUpperTemp) + " " + MyTemperatureUnit + "\n" + System.Convert.ToString(MyMeasuredUpperTemp) + " " + MyTemperatureUnit + "\n";

			
			string Third;
			
			Third = BreakString + "\n" +  ShortString + "\n" + My330.SNBatch + "\n" + My330.ConfigurationCounter + "\n" + My330.RuntimeCounter + "\n" + My330.ConfigUserSign + "\n" + My330.ConfigDate + "\n";
			
			// Uses the same condition and blank-line layout as the label column, so values line up
			// with their labels.
			if (My330.SensorCorrectionSwitch == 1)
			{
	    		TextString = MyConnectionText + Third + "\n" + MySecondConnectionText;
			}
			else
			{
				TextString = MyConnectionText + Third;
			}
			
			
			// Values print in bold, 400 units right of the labels and at the same height.
			e.Graphics.DrawString(TextString,BoldFont, Brushes.Black,xTemp+400,yTemp+50);
			
			// The table starts 400 units down, or 450 when the four correction lines and the blank
			// line make the text columns longer.
			int myY = 400;
			
			if (My330.SensorCorrectionSwitch == 1)
			{
				myY = 450;
				
			}
			
			e.Graphics.DrawString("_______________________________________________________________________", printFont, Brushes.Black,xTemp,yTemp+myY);
			
			// Each column header sits 25 units below the rule; rows start 85 units below it and
			// are spaced 30 units apart.
			e.Graphics.DrawString(My.Resources.Resources.Input + " (" + MyTemperatureUnit + ")", printFont, Brushes.Black,new RectangleF(xTemp,yTemp+myY+25,100,200),printFormatRight);

			double MyMaxTemp = MyUpperRangeTemp;
			
			double MyMinTemp = MyLowerRangeTemp;
			
			// The span is split into eighths for nine rows. When the span divides evenly by 8 the
			// format drops trailing zeros, otherwise two decimals are forced. For 0 to 160, the
			// steps are 20 and rows print 0, 20 … 160; for 0 to 100, the steps are 12.5 and rows
			// print 0.00, 12.50 … 100.00.
			decimal  MyStepTemperature = (decimal)(MyMaxTemp-MyMinTemp);

			string MyFormat ="";

			if (decimal.Truncate(MyStepTemperature/8) == MyStepTemperature/8)
			{
				MyFormat = "0.##";
			}
			else
			{
				MyFormat = "0.00";
			}
			
			
			int i;
			// Row i shows the minimum plus i/8 of the span, formatted in the current temperature
			// unit.
			for(i = 0; i<=8;i +=1)
			{
				decimal MyTemp2 =  RangeLower + MyStepTemperature*(i)/8;
				decimal MyTemp3 = (decimal)MyMinTemp + MyStepTemperature*(i)/8;
				TextString =  MyTemp3.ToString(MyFormat,CurrentUnit);
				e.Graphics.DrawString(TextString, printFont, Brushes.Black,new RectangleF(xTemp,yTemp+myY+85+i*30,100,200),printFormatRight);
			}
		
			e.Graphics.DrawString(My.Resources.Resources.TheoreticalOut + " (mA)", printFont, Brushes.Black,new RectangleF(xTemp+150,yTemp+myY+25,110,200),printFormatRight);

			// The theoretical output runs linearly over 16 mA from 4 mA: 4, 6, 8 … 20 for rows 0
			// to 8.
			MyStepTemperature = 16;
			for(i = 0; i<=8;i +=1)
			{
				decimal MyTemp1 = 4 + MyStepTemperature*(i)/8;
				TextString =  MyTemp1.ToString("0.##");
				e.Graphics.DrawString(TextString, printFont, Brushes.Black,new RectangleF(xTemp+120,yTemp+myY+85+i*30,100,200),printFormatRight);
			}

			e.Graphics.DrawString(My.Resources.Resources.MeasuredOut + " (mA)", printFont, Brushes.Black,new RectangleF(xTemp+300,yTemp+myY+25,110,200),printFormatRight);

			
			// Measured and difference columns are printed as blank lines for hand entry.
			for(i = 0; i<=8;i +=1)
			{
				e.Graphics.DrawString("_________", printFont, Brushes.Black,new RectangleF(xTemp+300,yTemp+myY+85+i*30,100,200),printFormatRight);
			}

			e.Graphics.DrawString(My.Resources.Resources.Diff + " (%)", printFont, Brushes.Black,new RectangleF(xTemp+450,yTemp+myY+25,100,200),printFormatRight);

			for(i = 0; i<=8;i +=1)
			{
				e.Graphics.DrawString("_________", printFont, Brushes.Black,new RectangleF(xTemp+450,yTemp+myY+85+i*30,100,200),printFormatRight);
			}

			// The print time fills the date field at the bottom, with a signature line under it.
			DateTime time = DateTime.Now;

			TextString = My.Resources.Resources.DateString + "\n\n" + My.Resources.Resources.Signature;

			e.Graphics.DrawString(TextString, printFont, Brushes.Black,xTemp,yTemp+myY+475);

			TextString = time + "\n\n_________________________________";

			e.Graphics.DrawString(TextString,BoldFont, Brushes.Black, xTemp+300,yTemp+myY+475);
			
        }	
		#endregion

		#endregion
    }
}
