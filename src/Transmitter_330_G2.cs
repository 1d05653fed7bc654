/*
 * Reads and writes the configuration of one kind of transmitter over the 9600 serial port and
 * prints a calibration protocol for it. The device's settings live in the SC1504 image My330_G2.
 * TryReadFromTransmitter fills the image, InitWriteToTransmitter sends it back, and
 * OnPrintProtocolPage renders it. The flat public fields are copies of the image's values for the
 * rest of the program. Every exchange uses the shared FormCommunication.AnswerFrom_9600_Port: the
 * code clears it before a send, then polls it until it is no longer empty. The base class's
 * Init/Try pairs split a read into a send step and repeated polling, while writes wait for each
 * reply inside one call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// The attribute lets serializers that honour it include this class's public fields, which
    /// makes the state reachable through My330_G2 part of any serialized instance.
    /// </summary>
    [Serializable()]
    public class Transmitter_330_G2 : TransmitterBase
    {
        // tmp / default values
        public decimal RangeLower = 0;
        public decimal RangeUpper = 0;
        /// <summary>
        /// Which side the output goes to on sensor break or short. It is derived from the image's
        /// switch: 1 gives DownScale and every other value gives UpScale.
        /// </summary>
        public ErrorIndication SensorBreak;	// Down, Up
        public ErrorIndication SensorShort;	// Down, Up

        /// <summary>
        /// True when the image's SensorCorrectionSwitch is nonzero. After a read, the two limits
        /// below are the measured correction values divided by 1000.
        /// </summary>
        public bool ErrorCorrectionSwitch = false;
        public decimal ErrorCorrectionLower = 0;
        public decimal ErrorCorrectionUpper = 0;

        /// <summary>
        /// Tag, UserSign and ConfigDate are copied from the image by TryReadFromTransmitter.
        /// ConfigDate is restamped as yyyyMMdd on construction and on every write.
        /// </summary>
        public String Tag;
        public String UserSign;
        public String ConfigDate;
        public int FilterLevel = 0;
        /// <summary>
        /// Taken from the image's RuntimeCounter and narrowed to int by a cast.
        /// </summary>
        public int Hour24Counter = 0;

        public String FactoryId;
        public String PCNumber;
        public String CalibrationNumber;
        public String CalibrationDate;
        public String CPUno;
        public String TypeOfTransmitter;

        /// <summary>
        /// Identity strings. They are set from the command 41 reply and set again from the factory
        /// data when TryReadMoreFromTransmitter completes.
        /// </summary>
        public String ProductId;
        public String HW;
        public String SerialNumber;
        public String VoNumber;
        public String SoftwareVer;

        /// <summary>
        /// Sensor type code from the device. TryReadFromTransmitter uses it to build the Sensor
        /// whose names fill the two combo-box strings below.
        /// </summary>
        public byte SensorNumber = 0;
        public String ComboBoxTransmitterName;
        public String ComboBoxTransmitterConnection;

        public bool CustomTabel = false;

        /// <summary>
        /// Set false by SetDefaultValues and set true only after a successful command 41 read or a
        /// completed read through Module202.
        /// </summary>
        public bool TransmitterConnected = false;

        public MineTra._330.CustomTabel MyCustomTabel = new MineTra._330.CustomTabel();
        public MineTra._330.Sensor MyCompleteSensor = new MineTra._330.Sensor(13);

        /// <summary>
        /// Working image of the device. A successful TryReadFromTransmitter replaces this object
        /// with a newly parsed one, so references to the old image held elsewhere stop tracking it.
        /// </summary>
        public MineTra._330.SC1504 My330_G2 = new MineTra._330.SC1504();


        /// <summary>
        /// Output direction reported for sensor break and sensor short. The switch statements below
        /// map the image's numeric switches onto these two values.
        /// </summary>
        public enum ErrorIndication
        {
            DownScale,
            UpScale,
        };

        /// <summary>
        /// Passes the name to the base class, then fills every field from a freshly constructed
        /// SC1504, so a new instance shows the image's defaults before any read.
        /// </summary>
        public Transmitter_330_G2(string name)
            : base(name)
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copies the defaults of the new image into the flat fields, writes today's date into both
        /// the field and the image, and marks the transmitter as not connected.
        /// </summary>
        private void SetDefaultValues()
        {
            RangeLower = (decimal)My330_G2.SpanLoFloat;
            RangeUpper = (decimal)My330_G2.SpanHiFloat;

            SensorNumber = My330_G2.MyCompleteSensor.SensorNumber;
            ComboBoxTransmitterName = My330_G2.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My330_G2.MyCompleteSensor.ConnectionName;

            // The switch is forced to 2 just before it is tested, so here only case 2 runs and
            // both SensorBreak and SensorShort start as UpScale.
            My330_G2.SensorBreakSwitch = 2;		// NAMUR UpScale
            switch (My330_G2.SensorBreakSwitch)
            {
                case 0: // Down
                    SensorBreak = ErrorIndication.UpScale;
                    break;
                case 1: // Up
                    SensorBreak = ErrorIndication.DownScale;
                    break;
                case 2: // NAMUR Up
                    SensorBreak = ErrorIndication.UpScale;
                    break;
                default:
                    SensorBreak = ErrorIndication.UpScale;
                    break;

            }

            My330_G2.SensorSCSwitch = 2;		// NAMUR UpScale
            switch (My330_G2.SensorSCSwitch)
            {
                case 0: // Down
                    SensorShort = ErrorIndication.UpScale;
                    break;
                case 1: // Up
                    SensorShort = ErrorIndication.DownScale;
                    break;
                case 2: // NAMUR Up
                    SensorShort = ErrorIndication.UpScale;
                    break;
                default:
                    SensorShort = ErrorIndication.UpScale;
                    break;

            }

            // The correction limits are copied unscaled from the image when the switch is on, and
            // cleared to zero when it is off.
            if (My330_G2.SensorCorrectionSwitch != 0)
            {
                ErrorCorrectionSwitch = true;
                ErrorCorrectionLower = My330_G2.SensorCorrectionLoMeasuredValue;
                ErrorCorrectionUpper = My330_G2.SensorCorrectionHiMeasuredValue;
            }
            else
            {
                ErrorCorrectionSwitch = false;
                ErrorCorrectionLower = 0;
                ErrorCorrectionUpper = 0;
            }

            FilterLevel = My330_G2.MainFilter;

            // Formats the current local date as eight digits, year first. The same string goes
            // into the field and the image so they agree.
            DateTime now = DateTime.Now;
            ConfigDate = now.ToString("yyyyMMdd");
            My330_G2.ConfigDate = ConfigDate;

            TransmitterConnected = false;
        }

        /// <summary>
        /// First half of a read. It sends command 41 and returns at once. The caller must then poll
        /// TryReadFromTransmitter until it stops returning Wait.
        /// </summary>
        public override void InitReadFromTransmitter()
        {
            // Clearing the shared answer first means the polling step only sees a reply that
            // arrives after this send.
            FormCommunication.AnswerFrom_9600_Port = "";

            String MyCommand;
            // The second build overwrites the first when Module1.ReadHistory is set, so only one
            // command 41 goes out, with "00","01" instead of "00","00".
            MyCommand = My330_G2.BuildReadDeviceCommand_41("00", "00", true);
            if (Module1.ReadHistory)
            {
                MyCommand = My330_G2.BuildReadDeviceCommand_41("00", "01", true);
            }

            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(MyCommand, false);
        }

        /// <summary>
        /// Polled after InitReadFromTransmitter. Once the command 41 reply is in, it parses the
        /// reply, then reads the custom table if the device uses one and the device status. Those
        /// follow-up exchanges run synchronously here.
        /// </summary>
        public override CommunicationStatus TryReadFromTransmitter()
        {
            System.Globalization.CultureInfo usCulture = new System.Globalization.CultureInfo("en-US");           // use US for double
            // An empty answer means the reply has not arrived yet. Wait makes the caller poll
            // again, and nothing is changed.
            if (FormCommunication.AnswerFrom_9600_Port == "")
                return CommunicationStatus.Wait;   // Wait...

            // Parsing into a new object means a reply that fails to parse leaves My330_G2
            // untouched. The image is only swapped in after the parse succeeds.
            MineTra._330.SC1504 TestLevel_330_G2 = new MineTra._330.SC1504();
            if (!MineTra._330.SC1504.UpDateFromCommand_41_V2_530(FormCommunication.AnswerFrom_9600_Port, TestLevel_330_G2))
            {
                MessageBox.Show(TestLevel_330_G2.ErrorInformation);
                return CommunicationStatus.ErrorState;    // error
            }
            My330_G2 = TestLevel_330_G2;

            TransmitterConnected = true;

            // An API version other than "01.02.00" only shows a warning. The read carries on with
            // the parsed data.
            if (My330_G2.APIVersion != "01.02.00")
            {
                MessageBox.Show("Please update MineTra3(API=01.01.00) / The transmitter has a newer API interface " + My330_G2.APIVersion);
            }

            int Loop4;
            UInt16 Loop1;
            byte NumberOfDefpoints;
            string[] Result;
            bool ExitLoop3, ExitLoop4;
            int XNumberOfDefpoints, OldXNumberOfDefpoints;
            System.Data.DataTable tmpDataTable;
            String numberString;
            MineTra._330.CustomTabel MyTabel;
            string[] tmpResult;

            // The sensor object is rebuilt from the device's SensorType, so the combo-box names
            // always describe the sensor the device reports.
            SensorNumber = My330_G2.SensorType;
            MineTra._330.Sensor MySensor = new MineTra._330.Sensor(SensorNumber);
            My330_G2.MyCompleteSensor = MySensor;
            ComboBoxTransmitterName = My330_G2.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My330_G2.MyCompleteSensor.ConnectionName;

            // Example: a SpanHi of 1273150 gives a RangeUpper of 1273.15.
            RangeUpper = ((decimal)My330_G2.SpanHi) / 1000;  // mK to K
            RangeLower = ((decimal)My330_G2.SpanLo) / 1000;

            Tag = My330_G2.Tag;
            UserSign = My330_G2.ConfigUserSign;
            ConfigDate = My330_G2.ConfigDate;
            FilterLevel = My330_G2.MainFilter;
            Hour24Counter = (int)My330_G2.RuntimeCounter;

            ProductId = My330_G2.ProductID;
            HW = My330_G2.HWVersion;
            SerialNumber = My330_G2.SNBatch;
            VoNumber = My330_G2.PONumber;
            SoftwareVer = My330_G2.Firmware;

            if (My330_G2.SensorCorrectionSwitch != 0)
            {
                ErrorCorrectionSwitch = true;
            }
            else
            {
                ErrorCorrectionSwitch = false;
            }

            // The division runs in double and is then converted to decimal. For example, 273150
            // becomes 273.15.
            ErrorCorrectionLower = (decimal)(My330_G2.SensorCorrectionLoMeasuredValue / 1000.0);
            ErrorCorrectionUpper = (decimal)(My330_G2.SensorCorrectionHiMeasuredValue / 1000.0);

            // This normalises the image. After the switch, SensorBreakSwitch is 1 or 2, and
            // SensorBreakValue is 3550 for 1 and 22000 for 2, so the image holds one of those two
            // pairs.
            switch (My330_G2.SensorBreakSwitch)
            {
                case 0: // Down
                    SensorBreak = ErrorIndication.UpScale;
			My330_G2.SensorBreakSwitch = 2;
                    My330_G2.SensorBreakValue = 22000;
                    break;
                case 1: // Up
                    SensorBreak = ErrorIndication.DownScale;
                    My330_G2.SensorBreakValue = 3550;
                    break;
                case 2: // NAMUR Up
                    SensorBreak = ErrorIndication.UpScale;
                    My330_G2.SensorBreakValue = 22000;
                    break;
                default:
                    SensorBreak = ErrorIndication.UpScale;
			My330_G2.SensorBreakSwitch = 2;
                    My330_G2.SensorBreakValue = 22000;
                    break;
            }

            // Same normalisation for the short-circuit switch: SensorSCSwitch ends as 1 with 3550
            // or as 2 with 22000.
            switch (My330_G2.SensorSCSwitch)
            {
                case 0: // Down
                    SensorShort = ErrorIndication.UpScale;
			My330_G2.SensorSCSwitch = 2;
                    My330_G2.SensorSCValue = 22000;
                    break;
                case 1: // Up
                    SensorShort = ErrorIndication.DownScale;
                    My330_G2.SensorSCValue = 3550;
                    break;
                case 2: // NAMUR Up
                    SensorShort = ErrorIndication.UpScale;
                    My330_G2.SensorSCValue = 22000;
                    break;
                default:
                    SensorShort = ErrorIndication.UpScale;
			My330_G2.SensorSCSwitch = 2;
                    My330_G2.SensorSCValue = 22000;
                    break;
            }


            string function;
            string message;
            string tmpCommand;
            int Timewait2;

            function = "";
            message = "";
            tmpCommand = "";
            // Each wait below polls up to 20 times with 100 ms sleeps, so a reply gets about two
            // seconds to arrive.
            Timewait2 = 20;

 
            // The custom table is read only when the device reports a nonzero CustomTableSwitch.
            // First command 50 gives the table's units and point count, then one or two command 52
            // blocks fetch the points.
            if (My330_G2.CustomTableSwitch != 0)
            {
                NumberOfDefpoints = 0;

                // Read Info
                FormCommunication.AnswerFrom_9600_Port = "";
                tmpCommand = "";
                // If the info command cannot be built, the table read is skipped entirely and the
                // method goes straight to the device status read.
                if (My330_G2.BuildHartReadInfo_50(ref tmpCommand, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);

                    Timewait2 = 20;
                    // Application.DoEvents processes pending window messages on each pass, so the
                    // form keeps responding while this method blocks in the loop.
                    while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        Timewait2--;
                    }
                    // When the counter runs out the read ends with ErrorState. No table data has
                    // been stored at that point.
                    if (Timewait2 == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }

                    function = "";
                    message = "";
                    if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                    {
                        MessageBox.Show(function + " / " + message);
                        return CommunicationStatus.ErrorState;
                    }

                    Result = null;
                    // Splits the info reply into fields. Result[2] is parsed as a decimal number;
                    // Result[3] to Result[7] are hex bytes for the raw unit class and code, the
                    // output unit class and code, and the point count.
                    My330_G2.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref Result);

                    Loop1 = Convert.ToUInt16(Result[2]);
                    // Points are fetched only when the status field equals 1. For any other value
                    // the table part is skipped without an error.
                    if (Loop1 == 1)
                    {
                        My330_G2.HartRawUnitClass = Convert.ToByte(Result[3], 16);
                        My330_G2.HartRawUnitCode = Convert.ToByte(Result[4], 16);

                        My330_G2.HartOutputUnitClass = Convert.ToByte(Result[5], 16);
                        My330_G2.HartOutputUnitCode = Convert.ToByte(Result[6], 16);

                        NumberOfDefpoints = Convert.ToByte(Result[7], 16);

                        // ExitLoop3 ends the loop after the block that stores the table. ExitLoop4
                        // true means the next pass fetches the first of two blocks.
                        ExitLoop3 = false;
                        ExitLoop4 = true;
                        XNumberOfDefpoints = 0;
                        OldXNumberOfDefpoints = 0;

                        // Points from every block are added to this one two-column table in
                        // arrival order. It only replaces MainCustomTabel.MyCustomTabel after the
                        // last block.
                        tmpDataTable = new System.Data.DataTable();
                        tmpDataTable.Clear();
                        numberString = "In";
                        tmpDataTable.Columns.Add(numberString, typeof(string));
                        numberString = "Out";
                        tmpDataTable.Columns.Add(numberString, typeof(string));

                    
                        // The loop ends only once the last block has been stored. A build that
                        // returns false for block 52 ends the read with ErrorState.
                        do
                        {
                            FormCommunication.AnswerFrom_9600_Port = "";
                            tmpCommand = "";
                            MyTabel = new MineTra._330.CustomTabel();

                            // Example with 30 points: pass one asks for 25 points at offset 0 and
                            // clears ExitLoop4; pass two asks for the remaining 5 at offset 25 and
                            // stores the table. With 10 points, ExitLoop4 is cleared before the
                            // request, so the single pass stores and exits.
                            if (NumberOfDefpoints > 25)
                            {
                                if (ExitLoop4)
                                {
                                    XNumberOfDefpoints = 25;
                                    OldXNumberOfDefpoints = 0;
                                }
                                else
                                {
                                    XNumberOfDefpoints = NumberOfDefpoints - 25;
                                    OldXNumberOfDefpoints = 25;
                                }
                            }
                            else
                            {
                                XNumberOfDefpoints = NumberOfDefpoints;
                                OldXNumberOfDefpoints = 0;
                                ExitLoop4 = false;
                            }

                            if (My330_G2.BuildHartReadTabel_52(ref tmpCommand, true, ref MyTabel, (byte)XNumberOfDefpoints, (byte)OldXNumberOfDefpoints))
                            {
                                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);

                                Timewait2 = 20;
                                while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                                {
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(100);
                                    Timewait2--;
                                }
                                if (Timewait2 == 0)
                                {
                                    return CommunicationStatus.ErrorState;
                                }

                                function = "";
                                message = "";
                                if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                                {
                                    MessageBox.Show(function + " / " + message);
                                    return CommunicationStatus.ErrorState;
                                }

                                // One two-element array is refilled for each point and passed to
                                // Rows.Add.
                                tmpResult = new string[2];

                                // Result now holds this block's reply. Result[3] is the hex count
                                // of point pairs, and the pairs start at Result[8].
                                My330_G2.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref Result);

                                // Each point takes two fields, X at Loop4 and Y at Loop4 + 1, and
                                // Loop4 advances by two per point. For example, a count of 3 reads
                                // fields 8 to 13.
                                Loop4 = 8;
                                Loop1 = Convert.ToByte(Result[2], 16);
                                byte MyLength = Convert.ToByte(Result[3], 16);
                                for (int Index = 0; Index < MyLength; Index++)
                                {
                                    Decimal MyPointX;
                                    Decimal MyPointY;

                                    MyPointX = (decimal)MineTra._330.SC1504.MyStringToSingel(Result[Loop4]);
                                    MyPointY = (decimal)MineTra._330.SC1504.MyStringToSingel(Result[Loop4 + 1]);
                                    // HartRawUnitCode still holds the value from the info reply
                                    // here. This block's own unit codes are only copied after the
                                    // loop.
                                    if (My330_G2.HartRawUnitCode == 58)
                                    {
                                        MyPointX = MyPointX * 1000;  //Mohm -> Kohm
                                    }

                                    try
                                    {
                                        // The "0.####" format keeps at most four decimals and
                                        // drops trailing zeros: 12.5 prints as "12.5" and 3 as
                                        // "3".
                                        tmpResult[0] = MyPointX.ToString("0.####");
                                        tmpResult[1] = MyPointY.ToString("0.####");
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("Error building table");
                                    }
                                    tmpDataTable.Rows.Add(tmpResult);
                                    Loop4 = Loop4 + 1;
                                    Loop4 = Loop4 + 1;
                                }


                                // After the first of two blocks the flag is cleared and the loop
                                // runs again for the rest. After any other block the accumulated
                                // table is stored and the loop ends.
                                if (ExitLoop4)
                                {
                                    ExitLoop4 = false;
                                }
                                else
                                {
                                    // The units are taken from the last block's reply: Result[4]
                                    // and [5] for the raw class and code, Result[6] and [7] for
                                    // the output class and code. They are mirrored into
                                    // MainCustomTabel.
                                    My330_G2.MainCustomTabel.MyCustomTabel = tmpDataTable;
                                    My330_G2.HartOutputUnitClass = Convert.ToByte(Result[6], 16);
                                    My330_G2.HartOutputUnitCode = Convert.ToByte(Result[7], 16);
                                    My330_G2.HartRawUnitClass = Convert.ToByte(Result[4], 16);
                                    My330_G2.HartRawUnitCode = Convert.ToByte(Result[5], 16);

                                    My330_G2.MainCustomTabel.UnitClass = My330_G2.HartOutputUnitClass;
                                    My330_G2.MainCustomTabel.UnitNumber = My330_G2.HartOutputUnitCode;
                                    My330_G2.MainCustomTabel.UnitRawClass = My330_G2.HartRawUnitClass;
                                    My330_G2.MainCustomTabel.UnitRawCode = My330_G2.HartRawUnitCode;

				    ExitLoop3 = true;
                                }
                            }
                            else
                            {
                                return CommunicationStatus.ErrorState;
                            }
                        }
                        while (!ExitLoop3);
                    }
                }
            }


            // The device status read runs on every successful read, whether or not a table was
            // fetched.
            FormCommunication.AnswerFrom_9600_Port = "";

            tmpCommand = "";
            // BuildReadDeviceStatus signals failure by returning the string "false" instead of a
            // command, so the comparison is against that text.
            tmpCommand = My330_G2.BuildReadDeviceStatus("00", true);

            if (tmpCommand != "false")
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }

            Timewait2 = 20;
            while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                Timewait2--;
            }

            if (Timewait2 == 0)
            {
                return CommunicationStatus.ErrorState;
            }

            // On a parse failure the image keeps everything read so far, but the method still
            // returns ErrorState.
            if (!MineTra._330.SC1504.UpDateFromReadGeneric_01(FormCommunication.AnswerFrom_9600_Port, TestLevel_330_G2))
            {
                MessageBox.Show(TestLevel_330_G2.ErrorInformation);
                return CommunicationStatus.ErrorState;
            }

            // Loop voltage, device temperature and unlock status come from the status reply.
            // UnLockStatus later decides whether InitWriteToTransmitter sends an unlock command
            // first.
            My330_G2.LoopVoltage = TestLevel_330_G2.LoopVoltage;
            My330_G2.DeviceTemperature = TestLevel_330_G2.DeviceTemperature;
            My330_G2.UnLockStatus = TestLevel_330_G2.UnLockStatus;

            return CommunicationStatus.Done;   // Ok
        }

        /// <summary>
        /// Writes the image in one blocking sequence: an unlock command if needed, the user
        /// configuration, the custom table when CustomTableSwitch is 1, and the identity last. Any
        /// timeout or rejected reply returns ErrorState at once, and later steps are not sent.
        /// </summary>
        public override CommunicationStatus InitWriteToTransmitter()
        {
            System.Globalization.CultureInfo usCulture = new System.Globalization.CultureInfo("en-US");           // use US for double
		// Resets the shared 202 status to ComInit, so TryReadMoreFromTransmitter reports Wait
		// until something sets it again.
		Module202.ComStatus202 = Module202.CommunicationStatusDef.ComInit;

            DateTime now = DateTime.Now;
            ConfigDate = now.ToString("yyyyMMdd");
            My330_G2.ConfigDate = ConfigDate;
            // FilterLevel is cast to byte, so only values from 0 to 255 reach the image unchanged.
            My330_G2.MainFilter = (byte)FilterLevel;

            FormCommunication.AnswerFrom_9600_Port = "";


            // An unlock is sent only when the last status read reported UnLockStatus 1 or 2. For
            // other values the code goes straight to the configuration write.
            if ((My330_G2.UnLockStatus == 1) || (My330_G2.UnLockStatus == 2))
            {
                String MyPassWord;

                // The device-side password wins only when it differs from Module1.Password and is
                // not the mask "********". For example, device "abc" with module "" sends "abc",
                // while device "********" with module "xyz" sends "xyz".
                if (My330_G2.Password != Module1.Password)
                {
                    if (My330_G2.Password != "********")
                    {
                        MyPassWord = My330_G2.Password;
                    }
                    else
                    {
                        MyPassWord = Module1.Password;

                    }
                }
                else
                {
                    MyPassWord = Module1.Password;
                }
                // An empty password is replaced by a single space, so the unlock command always
                // carries at least one character.
                if (MyPassWord == "")
                {
                    MyPassWord = " ";
                }


                String MyCommand;
                MyCommand = My330_G2.BuildWriteUnLockCommand_08("00", MyPassWord, true);
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(MyCommand, false);
                int Timewait2 = 20;
                while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Timewait2--;
                }

                if (Timewait2 == 0)
                {
                    return CommunicationStatus.ErrorState;
                }


                String function = "";
                String message = "";

                // A rejected unlock clears Module1.Password. An accepted one stores the password
                // that worked, so the next write starts from it.
                if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                {
                    MessageBox.Show(function);
                    Module1.Password = "";
                    return CommunicationStatus.ErrorState;
                }
                Module1.Password = MyPassWord;
            }


            String tmpCommand;
            FormCommunication.AnswerFrom_9600_Port = "";

            tmpCommand = "";
            // A user configuration that cannot be built ends the write with ErrorState before any
            // table or identity data is sent.
            if (My330_G2.BuilWriteUserConfig_330_G2(ref tmpCommand, true))
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);

                int Timewait2 = 20;
                while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    Timewait2--;
                }

                if (Timewait2 == 0)
                {
                    return CommunicationStatus.ErrorState;
                }
                String function = "";
                String message = "";

                if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                {
                    MessageBox.Show(function);
                    return CommunicationStatus.ErrorState;
                }
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }

            // The table is written only when the switch is exactly 1, while the read path fetches
            // a table for any nonzero value.
            if (My330_G2.CustomTableSwitch == 1)
            {
                FormCommunication.AnswerFrom_9600_Port = "";
                tmpCommand = "";
                String[] Result;

                // The table is cleared with command 54 before any blocks are written. If that
                // command cannot be built, the clear is skipped and the block writes still run.
                if (My330_G2.BuildHartClearTabel_54(ref tmpCommand, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);

                    int Timewait2 = 20;
                    while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        Timewait2--;
                    }

                    if (Timewait2 == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }

                    String function = "";
                    String message = "";

                    if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                    {
                        MessageBox.Show(function + " / " + message);
                        return CommunicationStatus.ErrorState;
                    }

                    Result = null;
                    if (My330_G2.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref Result))
                    {
                        try
                        {
                            int ReceivedCode = Convert.ToUInt16(Result[3], 16);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }


                bool ExitLoop, Second25time;
                ExitLoop = false;
                Second25time = false;

                FormCommunication.AnswerFrom_9600_Port = "";
                tmpCommand = "";
                byte HartUnitCode = My330_G2.HartOutputUnitCode;
                byte HartUnitClass = My330_G2.HartOutputUnitClass;

                // The first block holds at most 25 rows and starts at offset 0.
                byte NumberOfDefpoints = (byte)My330_G2.MainCustomTabel.MyCustomTabel.Rows.Count;
                byte Offset = 0;

                if (NumberOfDefpoints > 25)
                {
                    NumberOfDefpoints = 25;
                }

                // Example with 30 rows: pass one writes 25 rows at offset 0 and sets Second25time;
                // pass two writes 5 rows at offset 25; the next check finds Second25time set and
                // exits. With 10 rows, one pass writes all 10 and exits. Only offsets 0 and 25 are
                // ever used.
                do
                {
                    FormCommunication.AnswerFrom_9600_Port = "";
                    tmpCommand = "";
                    // If a block cannot be built, nothing is sent on that pass and the loop still
                    // moves on to the next offset.
                    if (My330_G2.BuildHartWriteTabel_53(ref tmpCommand, true, My330_G2,
                            Offset, NumberOfDefpoints))
                    {
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);
                        int Timewait2 = 20;
                        while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(100);
                            Timewait2--;
                        }

                        if (Timewait2 == 0)
                        {
                            return CommunicationStatus.ErrorState;
                        }

                        String function = "";
                        String message = "";

                        if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                        {
                            MessageBox.Show("Error in table " + function + " / DeviceStatus = " + message);
                            return CommunicationStatus.ErrorState;
                        }
                        else
                        {
                            Result = null;
                            My330_G2.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref Result);
                        }
                    }

                    // The count is recomputed from the full row count on each pass. That is how
                    // the second block gets the rows past the first 25.
                    NumberOfDefpoints = (byte)My330_G2.MainCustomTabel.MyCustomTabel.Rows.Count;
                    if (NumberOfDefpoints > 25)
                    {
                        NumberOfDefpoints = (byte)(NumberOfDefpoints - 25);
                        Offset = 25;

                        if (!Second25time)
                        {
                            Second25time = true;
                        }
                        else
                        {
                            ExitLoop = true;
                        }
                    }
                    else
                    {
                        ExitLoop = true;
                    }

                } while (!ExitLoop);


                // Read Info
                FormCommunication.AnswerFrom_9600_Port = "";
                tmpCommand = "";

                // After the blocks, command 50 reads the table info back. Result[9], parsed as a
                // decimal number, must be 1; any other value or a parse exception ends the write
                // with ErrorState.
                if (My330_G2.BuildHartReadInfo_50(ref tmpCommand, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);
                    int Timewait2;
                    Timewait2 = 20;
                    while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        Timewait2--;
                    }

                    if (Timewait2 == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }

                    String function = "";
                    String message = "";

                    if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                    {
                        MessageBox.Show(function + " / " + message);
                        return CommunicationStatus.ErrorState;
                    }
                    else
                    {
                        Result = null;
                        My330_G2.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref Result);
                        try
                        {
                            UInt16 ReceivedCode = Convert.ToUInt16(Result[9]);
                            if (ReceivedCode != 1)    // Numbers not ok
                            {
                                MessageBox.Show("Table not Ok / " + message);
                                return CommunicationStatus.ErrorState;
                            }
                        }
                        catch (Exception)
                        {
                            return CommunicationStatus.ErrorState;
                        }
                    }
                }


                FormCommunication.AnswerFrom_9600_Port = "";
                tmpCommand = "";
                // Command 51 writes the table info with the full row count, cast to byte. The
                // reply's Result[2] must be 1 for the write to continue.
                NumberOfDefpoints = (byte)My330_G2.MainCustomTabel.MyCustomTabel.Rows.Count;
                if (My330_G2.BuildHartWriteInfo_51(ref tmpCommand, NumberOfDefpoints, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);
                    int Timewait2 = 20;
                    while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2 != 0))
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        Timewait2--;
                    }

                    if (Timewait2 == 0)
                    {
                        return CommunicationStatus.ErrorState;
                    }

                    String function = "";
                    String message = "";

                    if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function, ref message))
                    {
                        MessageBox.Show(function + " / " + message);
                        return CommunicationStatus.ErrorState;
                    }
                    else
                    {
                        Result = null;
                        My330_G2.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref Result);
                        try
                        {
                            UInt16 ReceivedCode = Convert.ToUInt16(Result[2]);
                            if (ReceivedCode != 1)    // Numbers not ok
                            {
                                MessageBox.Show("Table not Ok");
                                return CommunicationStatus.ErrorState;
                            }
                        }
                        catch (Exception)
                        {
                            return CommunicationStatus.ErrorState;
                        }
                    }
                }
            }

            FormCommunication.AnswerFrom_9600_Port = "";
            tmpCommand = "";

            // The identity is always written last. A build failure or a rejected reply returns
            // ErrorState even though the configuration and table were already accepted.
            if (My330_G2.BuildNewWriteIdentity(ref tmpCommand, true))
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(tmpCommand, false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }

            int Timewait2x = 20;
            while ((FormCommunication.AnswerFrom_9600_Port == "") && (Timewait2x != 0))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                Timewait2x--;
            }

            if (Timewait2x == 0)
            {
                return CommunicationStatus.ErrorState;
            }


            String function2 = "";
            String message2 = "";

            if (!My330_G2.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref function2, ref message2))
            {
                MessageBox.Show(function2);
                return CommunicationStatus.ErrorState;
            }

            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Starts the identity read by calling the form's button handler with null sender and
        /// arguments, then reports the shared 202 status straight away: ComReady gives Done,
        /// ComError gives ErrorState, and anything else gives Wait.
        /// </summary>
        public override CommunicationStatus InitReadMoreFromTransmitter()
        {
            Module202.CommunicationStatusDef ComStatus202 = Module202.CommunicationStatusDef.ComInit;

            Form202Control.Default.ButtonReadID_Click(null, null);
            ComStatus202 = Module202.ComStatus202;
            switch (ComStatus202)
            {
                case Module202.CommunicationStatusDef.ComReady:
                    return CommunicationStatus.Done;
                case Module202.CommunicationStatusDef.ComError:
                    return CommunicationStatus.ErrorState;
                default:
                    break;
            }
            return CommunicationStatus.Wait;
        }

        /// <summary>
        /// Polls the shared 202 status. When it reaches ComReady, the factory identity is copied
        /// into the image and the flat fields, and the transmitter is marked connected.
        /// </summary>
        public override CommunicationStatus TryReadMoreFromTransmitter()
        {
            System.Globalization.CultureInfo usCulture = new System.Globalization.CultureInfo("en-US");   // use US for double

            Module202.CommunicationStatusDef ComStatus202 = Module202.CommunicationStatusDef.ComInit;

            ComStatus202 = Module202.ComStatus202;
            switch (ComStatus202)
            {
                case Module202.CommunicationStatusDef.ComReady:
                    // Each chained assignment writes the factory value into the image property
                    // first and then into the matching field, so both hold the same string.
                    ProductId = My330_G2.ProductID = Module202.ReadDevice202Factory.Id;
                    HW = My330_G2.HWVersion = Module202.ReadDevice202Factory.HWVersion;
                    SerialNumber = My330_G2.SNBatch = Module202.ReadDevice202Factory.SerialNumber;
                    VoNumber = My330_G2.PONumber = Module202.ReadDevice202Factory.VoNumber;
                    SoftwareVer = My330_G2.Firmware = Module202.ReadDevice202Factory.FirmWare;
                    TransmitterConnected = true;
                    return CommunicationStatus.Done;
                case Module202.CommunicationStatusDef.ComError:
                    return CommunicationStatus.ErrorState;
                default:
                    break;
            }
            return CommunicationStatus.Wait;
        }


        /// <summary>
        /// InitWriteToTransmitter already waits for every reply before returning, so there is
        /// nothing left to poll here.
        /// </summary>
        public override CommunicationStatus TryWaitForWriteComplete()
        {
            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Draws one protocol page. A label column is drawn at the left margin and a bold value
        /// column 400 units to the right, both starting 50 units below the top margin. Below them
        /// comes a nine-row calibration table and a signature block. Both columns are built the
        /// same way, Cell1 then Cell3 then the optional correction block, so their lines must stay
        /// aligned.
        /// </summary>
        protected override void OnPrintProtocolPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Labels use the regular 10-point font, and the values use a bold variant of it, so
            // the two columns can be told apart.
            Font titleFont = new Font("Arial", 20, FontStyle.Bold);
            Font cellFont = new Font("Arial", 10, FontStyle.Regular);
            Font dataFont = new Font(cellFont, FontStyle.Bold);

            String pageString = "";

            StringFormat fmtCenter = new StringFormat();
            fmtCenter.Alignment = StringAlignment.Center;

            StringFormat fmtRight = new StringFormat();
            fmtRight.Alignment = StringAlignment.Far;

            float x = e.MarginBounds.Left;
            float upperY = e.MarginBounds.Top;

            // TITLE
            e.Graphics.DrawString(My.Resources.Resources.Protocol,
                               titleFont, Brushes.Black,
                               e.MarginBounds, fmtCenter);

            // CELL NAMES
            pageString = My.Resources.Resources.Transmitter + "\n" +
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
                         

            // Label lines for the first block. Each line must match a line of the value text built
            // further down, including the extra connection line added by the switch below.
            String Cell1 =My.Resources.Resources.Transmitter + "\n" +
                         My.Resources.Resources.Tag + "\n" +
                         My.Resources.Resources.Description + "\n" +
                         My.Resources.Resources.Message + "\n" + // Message
                         My.Resources.Resources.Sensors + "\n" +
                         My.Resources.Resources.LowerRangeValue + "\n" +
                         My.Resources.Resources.UpperRangeValue + "\n"+
                         My.Resources.Resources.Connection + "\n"; // Connection Type

            // Adds the label line that goes with the connection type: wire resistance for
            // two-wire, cold junction for a thermocouple, "N/A" for an unknown type, and nothing
            // for the rest. The value switch further down must add the same number of lines per
            // case.
            switch (My330_G2.MyCompleteSensor.Connection)
            {
                case MineTra._330.ConnectionType.TwoWire:
                    Cell1 = Cell1 + My.Resources.Resources.WireResistance + "\n";
                    break;
                case MineTra._330.ConnectionType.ThreeWire:
                    break;
                case MineTra._330.ConnectionType.ForuWire:
                    break;
                case MineTra._330.ConnectionType.Tc:

                    Cell1 = Cell1 + My.Resources.Resources.ColdJunctionTemperature + "\n";
                    break;
                case MineTra._330.ConnectionType.Vcc:
                    break;
                case MineTra._330.ConnectionType.Pot:   // Potentiometer
                    break;
                default:
                    Cell1 = Cell1 + "N/A\n";
                    break;
            }

            // Labels for the correction block, in the same order as the four correction values
            // printed later.
            String Cell2 = My.Resources.Resources.SensorErrorLowerValue + "\n" +
                             My.Resources.Resources.SensorErrorMeasuredLowerrValue + "\n" +
                             My.Resources.Resources.SensorErrorUpperValue + "\n" +
                             My.Resources.Resources.SensorErrorMeasuredUpperValue + "\n";

            
            // Seven labels, matching the seven value lines assembled into Cell3 further down.
            String Cell3 = My.Resources.Resources.SensorBreak + "\n" +
                             My.Resources.Resources.SensorShort + "\n" +
                             My.Resources.Resources.SerialNumber + "\n" +
                             My.Resources.Resources.ConfigurationCounter + "\n" +
                             My.Resources.Resources.OperationalHours + "\n" +
                             My.Resources.Resources.Signature + "\n" +
                             My.Resources.Resources.DateString + "\n";

            
            // The correction labels are added only when SensorCorrectionSwitch is exactly 1, after
            // a blank line. The value column uses the same test.
            if (My330_G2.SensorCorrectionSwitch == 1)
            {
                
                pageString = Cell1 + Cell3 + "\n" + Cell2;
            }
            else
            {
                

                pageString = Cell1 + Cell3;
            }
            e.Graphics.DrawString(pageString, cellFont, Brushes.Black, x, upperY+50);


            // The display unit comes from the user settings. Every temperature is first built in
            // kelvin and then read out in that unit through the indexer.
            TemperatureUnit temperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

            AbsoluteTemperature SpanLoAbs = new AbsoluteTemperature((decimal)My330_G2.SpanLoFloat, TemperatureUnit.K);
            // Correction values are stored at 1000 times their size, so they are divided by 1000
            // to get kelvin. For example, 273150 becomes 273.15 K.
            AbsoluteTemperature ErrorCorrectionLowerAbs = new AbsoluteTemperature((decimal)My330_G2.SensorCorrectionLoReferenceValue / 1000, TemperatureUnit.K);
            AbsoluteTemperature ErrorCorrectionLowerMeasAbs = new AbsoluteTemperature((decimal)My330_G2.SensorCorrectionLoMeasuredValue / 1000, TemperatureUnit.K);

            AbsoluteTemperature SpanHiAbs = new AbsoluteTemperature((decimal)My330_G2.SpanHiFloat, TemperatureUnit.K);
            AbsoluteTemperature ErrorCorrectionUpperAbs = new AbsoluteTemperature((decimal)My330_G2.SensorCorrectionHiReferenceValue / 1000, TemperatureUnit.K);
            AbsoluteTemperature ErrorCorrectionUpperMeasAbs = new AbsoluteTemperature((decimal)My330_G2.SensorCorrectionHiMeasuredValue / 1000, TemperatureUnit.K);

            // Gives the unit of the physical quantity for sensors that do not measure temperature.
            // It is only used in the branch that prints RangeLower and RangeUpper.
            PhysicalQuantity SpanLoPhy = new PhysicalQuantity(RangeLower, My330_G2.MyCompleteSensor.PhysicallyName);

                  String UnitString = Properties.Settings.Default.CurrentTemperatureUnit;

                  // All the drawn values start at zero. Branches that do not set the correction
                  // values leave them at zero in the printout.
                  double DrawSpanLo = 0, DrawSpanHi = 0;
                  double DrawErrorCorrectionLower = 0, DrawErrorCorrectionLowerMeas = 0, DrawErrorCorrectionUpper = 0, DrawErrorCorrectionUpperMeas = 0;

            // A built-in sensor is one with a type below 200 and no custom table. For a
            // temperature sensor the span is rounded to whole units and the corrections to two
            // decimals.
            if (My330_G2.SensorType < 200  && My330_G2.CustomTableSwitch == 0)
            {
                if (My330_G2.MyCompleteSensor.Temperature)
                {
                    DrawSpanLo =       (double)Math.Round(SpanLoAbs[temperatureUnit], 0);
                    DrawSpanHi =       (double)Math.Round(SpanHiAbs[temperatureUnit], 0);
                    DrawErrorCorrectionLower = (double)Math.Round(ErrorCorrectionLowerAbs[temperatureUnit], 2);
                    DrawErrorCorrectionLowerMeas = (double)Math.Round(ErrorCorrectionLowerMeasAbs[temperatureUnit], 2);
                    DrawErrorCorrectionUpper = (double)Math.Round(ErrorCorrectionUpperAbs[temperatureUnit], 2);
                    DrawErrorCorrectionUpperMeas = (double)Math.Round(ErrorCorrectionUpperMeasAbs[temperatureUnit], 2);
                }
                else
                {
                    // For a built-in sensor that does not measure temperature, the range fields
                    // are rounded to whole numbers and the unit comes from the sensor's physical
                    // quantity.
                    DrawSpanLo = (double)Math.Round(RangeLower, 0);
                    DrawSpanHi = (double)Math.Round(RangeUpper, 0);
                    UnitString = SpanLoPhy.Unit.ToString();
                }
            }
            else if (My330_G2.SensorType == 207)    // 4-20mA
            {
                // Type 207 is always printed as a temperature, using the same rounding as the
                // built-in temperature case.
                DrawSpanLo = (double)Math.Round(SpanLoAbs[temperatureUnit], 0);
                DrawSpanHi = (double)Math.Round(SpanHiAbs[temperatureUnit], 0);
                DrawErrorCorrectionLower = (double)Math.Round(ErrorCorrectionLowerAbs[temperatureUnit], 2);
                DrawErrorCorrectionLowerMeas = (double)Math.Round(ErrorCorrectionLowerMeasAbs[temperatureUnit], 2);
                DrawErrorCorrectionUpper = (double)Math.Round(ErrorCorrectionUpperAbs[temperatureUnit], 2);
                DrawErrorCorrectionUpperMeas = (double)Math.Round(ErrorCorrectionUpperMeasAbs[temperatureUnit], 2);
            }
            else if(My330_G2.MainCustomTabel.IsTemperature)
            {
                // Reached by any other type of 200 or more, and by a type below 200 that has a
                // custom table. It prints as a temperature when the table says its output is a
                // temperature.
                DrawSpanLo = (double)Math.Round(SpanLoAbs[temperatureUnit], 0);
                DrawSpanHi = (double)Math.Round(SpanHiAbs[temperatureUnit], 0);
                DrawErrorCorrectionLower = (double)Math.Round(ErrorCorrectionLowerAbs[temperatureUnit], 2);
                DrawErrorCorrectionLowerMeas = (double)Math.Round(ErrorCorrectionLowerMeasAbs[temperatureUnit], 2);
                DrawErrorCorrectionUpper = (double)Math.Round(ErrorCorrectionUpperAbs[temperatureUnit], 2);
                DrawErrorCorrectionUpperMeas = (double)Math.Round(ErrorCorrectionUpperMeasAbs[temperatureUnit], 2);
            }
            else
            {
                // Otherwise the raw span values are printed unrounded, with the unit name taken
                // from the table, and the corrections stay at zero.
                DrawSpanLo = My330_G2.SpanLoFloat;          // No special conversion
                DrawSpanHi = My330_G2.SpanHiFloat;          // No special conversion
                UnitString = My330_G2.MyCompleteTabel.UnitName;
            }

            // Switch value 2 prints UpScale, 1 prints DownScale, and anything else prints
            // SetToOff. After TryReadFromTransmitter only 1 or 2 remain.
            string SensorBreak = "";
            if (My330_G2.SensorBreakSwitch == 2)
            {
                SensorBreak = My.Resources.Resources.UpScale;
            }
            else if (My330_G2.SensorBreakSwitch == 1)
            {
                SensorBreak = My.Resources.Resources.DownScale;
            }
            else
            {
                SensorBreak = My.Resources.Resources.SetToOff;
            }

            string SensorShort = "";
            if (My330_G2.SensorSCSwitch == 2)
            {
                SensorShort = My.Resources.Resources.UpScale;
            }
            else if (My330_G2.SensorSCSwitch == 1)
            {
                SensorShort = My.Resources.Resources.DownScale;
            }
            else
            {
                SensorShort = My.Resources.Resources.SetToOff;
            }

            String MyString;
            // The module-level transmitter name gets one of two fixed prefixes, chosen by whether
            // it contains "TT".
            MyString = Module1.transmitterName;
            if (MyString.Contains("TT"))
            {
                MyString = "Jaldeto OPTITEMP "+MyString;
            }
            else
            {
                MyString = "Symeza IPAQ "+MyString;
            }

            

            String MySensor = My330_G2.MyCompleteSensor.CompleteName;

            pageString = MyString + "\n" +
                             Tag + "\n" +
                             MySensor + "\n" +
                             Convert.ToString(DrawSpanLo) + " " + UnitString + "\n" +
                             Convert.ToString(ErrorCorrectionLowerAbs) + " " + UnitString + "\n" +
                             Convert.ToString(ErrorCorrectionLowerMeasAbs) + " " + UnitString + "\n" +
                             Convert.ToString(ErrorCorrectionLower) + " " + UnitString + "\n" +
                             Convert.ToString(DrawSpanHi) + " " + UnitString + "\n" +
                             Convert.ToString(ErrorCorrectionUpper) + " " + UnitString + "\n" +
                             SensorBreak + "\n" +
                             SensorShort + "\n" +
                             SerialNumber + "\n" +
                             UserSign + "\n" +
                             "\n" +
                             "\n";

            String MyString1;

            // Value lines in the same order as the Cell1 labels: name, tag, descriptor, message,
            // sensor name, lower span, upper span.
            pageString = MyString + "\n" +
                             My330_G2.Tag + "\n" +
                             My330_G2.Descriptor + "\n" +
                             My330_G2.Message + "\n" + // Message
                             My330_G2.MyCompleteSensor.ComboBoxName + "\n" + // MySensor
                             Convert.ToString(DrawSpanLo) + " " + UnitString + "\n" +
                             Convert.ToString(DrawSpanHi) + " " + UnitString + "\n";

           
            // Appends the connection lines. For two-wire the loop resistance is divided by 1000,
            // so 1500 prints as "1.5 Ω". A thermocouple gets the two-wire text plus a line
            // describing the cold-junction compensation.
            switch (My330_G2.MyCompleteSensor.Connection)
            {
                case MineTra._330.ConnectionType.TwoWire:
                    MyString1 = Convert.ToString((decimal)My330_G2.RTD_2wireLoopResistance / 1000);
                    Cell1 = pageString + My.Resources.Resources.TwoWire + "\n" + MyString1  + " Ω\n";
                    break;
                case MineTra._330.ConnectionType.ThreeWire:
                    Cell1 = pageString + My.Resources.Resources.ThreeWire + "\n";
                    break;
                case MineTra._330.ConnectionType.ForuWire:
                    Cell1 = pageString + My.Resources.Resources.FourWire + "\n";
                    break;
                case MineTra._330.ConnectionType.Tc:
                    Cell1 = pageString + My.Resources.Resources.TwoWire + "\n";
                    String Mystring;
                    Mystring = "";
                    // CJCSelectType 1 prints internal and 2 prints external. Type 3 prints the
                    // fixed value in the user's unit, and any other value prints "N/A".
                    switch (My330_G2.CJCSelectType)
                    {
                        case 1:
                            Mystring = My.Resources.Resources.CJCInternal;
                            break;
                        case 2:
                            Mystring = My.Resources.Resources.CJCExternal;
                            break;
                        case 3:
                            TemperatureUnit temperatureUnit1 = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                            Mystring = My.Resources.Resources.CJCFixed + " ";

                            // The fixed value is stored at 1000 times its size in kelvin. It is
                            // divided by 1000, converted to the chosen unit and formatted with at
                            // most two decimals.
                            String Value = new AbsoluteTemperature((decimal)My330_G2.CJCFixedValue / 1000, TemperatureUnit.K).ToString("0.##", temperatureUnit1);

                            Mystring = Mystring + Value + " " + temperatureUnit1;
                            break;
                        default:
                            Mystring = "N/A";
                            break;
                        
                    }
                    Cell1 = Cell1 + Mystring +  "\n";
                    break;
                case MineTra._330.ConnectionType.Vcc:
                    Cell1 = pageString + "Volt \n";
                    break;
                case MineTra._330.ConnectionType.Pot:   // Potentiometer
                    Cell1 = pageString + "Potentiometer \n";
                    break;
                default:
                    Cell1 = pageString + "N/A\n";
                    break;
            }

            // The four correction values, printed in the same order as the Cell2 labels.
            pageString =       Convert.ToString(DrawErrorCorrectionLower) + " " + UnitString + "\n" +
                               Convert.ToString(DrawErrorCorrectionLowerMeas) + " " + UnitString + "\n" +
                               Convert.ToString(DrawErrorCorrectionUpper) + " " + UnitString + "\n" +
                               Convert.ToString(DrawErrorCorrectionUpperMeas) + " " + UnitString + "\n";

            // Seven value lines, matching the Cell3 labels one for one.
            Cell3 = SensorBreak + "\n" +
                             SensorShort + "\n" +
                             My330_G2.SNBatch + "\n" +
                             My330_G2.ConfigurationCounter + "\n" +
                             My330_G2.RuntimeCounter + "\n" +
                             My330_G2.ConfigUserSign + "\n" +
                             My330_G2.ConfigDate + "\n";

            if (My330_G2.SensorCorrectionSwitch == 1)
            {
                pageString = Cell1 + Cell3 + "\n" + pageString;

            }
            else
            {
                pageString = Cell1 + Cell3 ;
            }
            e.Graphics.DrawString(pageString, dataFont, Brushes.Black, x + 400, upperY + 50);

            // The calibration table starts 400 units below the top margin, or 450 when the
            // correction block adds its five extra lines to both columns.
            int middle = 400;

            if (My330_G2.SensorCorrectionSwitch == 1)
            {
                middle = 450;
            }
            // Calibration
            e.Graphics.DrawString("_______________________________________________________________________", cellFont, Brushes.Black, x, upperY + middle);

            pageString = My.Resources.Resources.Input + " ("+UnitString+")";
            e.Graphics.DrawString(pageString, cellFont, Brushes.Black,
                                  new RectangleF(x, upperY + middle + 25, 100, 200), fmtRight);

            double MyDrawSpanHi = DrawSpanHi;
            double MyDrawSpanLo = DrawSpanLo;
            // The span in drawn units. It sets both the step between rows and the number format.
            decimal Difference = (decimal)(MyDrawSpanHi - MyDrawSpanLo);
            string format;

            // Whole steps use "0.##" and fractional steps use "0.00". For example, a span of 0 to
            // 800 gives steps of 100 printed as 0, 100 and so on, while 0 to 100 gives steps of
            // 12.5 printed as 0.00, 12.50, 25.00.
            if ((decimal.Truncate(Difference/8) == Difference/8))
                format = "0.##";
            else
                format = "0.00";
            int loop;
            decimal Point, ScaledPoint;

            // Nine rows, from loop 0 to 8, run from the lower to the upper span in eighths, 30
            // units apart, starting 85 units below the rule line.
            for (loop = 0; loop <= 8; loop++)
            {
                ScaledPoint = RangeLower + ((Difference / 8) * loop);
                Point = (decimal)MyDrawSpanLo + ((Difference / 8) * loop);

                pageString = Point.ToString(format, temperatureUnit);

                e.Graphics.DrawString(pageString, cellFont, Brushes.Black,
                          new RectangleF(x, upperY + middle + 85 + (loop * 30), 100, 200), fmtRight);

            }

            pageString = My.Resources.Resources.TheoreticalOut + " (mA)";
            e.Graphics.DrawString(pageString, cellFont, Brushes.Black,
                                  new RectangleF(x + 150, upperY + middle + 25, 110, 200), fmtRight);


            // The theoretical output column uses a fixed 16 mA span in eighths: 4 + 2 × loop gives
            // 4, 6, … 20 mA.
            Difference = 16;

            for (loop = 0; loop <= 8; loop++)
            {
                Point = 4 + ((Difference / 8) * loop);

                pageString = Point.ToString("0.##");

                e.Graphics.DrawString(pageString, cellFont, Brushes.Black,
                          new RectangleF(x + 120, upperY + middle + 85 + (loop * 30), 100, 200), fmtRight);
            }

 
            pageString = My.Resources.Resources.MeasuredOut + " (mA)";
            e.Graphics.DrawString(pageString, cellFont, Brushes.Black,
                                  new RectangleF(x + 300, upperY + middle + 25, 110, 200), fmtRight);


            // The measured and difference columns print only underlines, one per row, leaving
            // space to fill in by hand.
            for (loop = 0; loop <= 8; loop++)
            {
                e.Graphics.DrawString("_________", cellFont, Brushes.Black,
                          new RectangleF(x+300, upperY + middle + 85 + (loop * 30), 100, 200), fmtRight);

            }

            pageString = My.Resources.Resources.Diff + " (%)";
            e.Graphics.DrawString(pageString, cellFont, Brushes.Black,
                                  new RectangleF(x + 450, upperY + middle + 25, 100, 200), fmtRight);


            for (loop = 0; loop <= 8; loop++)
            {
                e.Graphics.DrawString("_________", cellFont, Brushes.Black,
                          new RectangleF(x + 450, upperY + middle + 85 + (loop * 30), 100, 200), fmtRight);

            }

            // Signature
            DateTime today = DateTime.Now;
            pageString = My.Resources.Resources.DateString + "\n\n" + My.Resources.Resources.Signature;
            // The date and signature block sits 475 units below the rule, under the last table row
            // at 325.
            e.Graphics.DrawString(pageString, cellFont, Brushes.Black, x, upperY + middle + 475);

            // The current date and time are printed with DateTime's default string form, above a
            // line for the signature.
            pageString = today + "\n\n_________________________________";
            e.Graphics.DrawString(pageString, dataFont, Brushes.Black, x + 300, upperY + middle + 475);
        }
    }
}
