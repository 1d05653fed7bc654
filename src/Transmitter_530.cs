/*
 * Holds the configuration of one transmitter model and moves it between the public fields, a
 * device-side record (My530) and a serial link. Reading is split into two calls. A start call
 * clears the shared answer field and sends one read command. A polling call returns Wait until
 * that field is filled, then parses the reply, copies values into the fields, can pull a custom
 * table in chunks of up to 25 points, and ends with a status read. Writing is one blocking call
 * that sends unlock, configuration, table and identity commands in order. A print handler lays out
 * a protocol page from the same record.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using MineTra.Properties;
using MineTra._330;
using Resources = MineTra.My.Resources.Resources;

namespace MineTra
{
    /// <summary>
    /// Serializable state for one transmitter. The public fields mirror the device-side record
    /// My530 in the units shown to the user, and the overrides implement the base class's read,
    /// write and print steps over the serial link.
    /// </summary>
    [Serializable()]
    public class Transmitter_530 : TransmitterBase
    {
        /// <summary>
        /// Direction the output is driven on a sensor fault. As the mappings below show, the device
        /// stores it as a switch value where 1 means DownScale and 2 means UpScale.
        /// </summary>
        public enum ErrorIndication { DownScale, UpScale };

        /// <summary>
        /// Range in user units. A read sets these to the device span divided by 1000, so a stored
        /// 150000 becomes 150.
        /// </summary>
        public decimal RangeLower = 0;
        public decimal RangeUpper = 0;
        /// <summary>
        /// SensorBreak and SensorShort start as DownScale, but SetDefaultValues in the constructor
        /// already replaces both.
        /// </summary>
        public ErrorIndication SensorBreak = ErrorIndication.DownScale;
        public ErrorIndication SensorShort = ErrorIndication.DownScale;
        /// <summary>
        /// Mirrors a nonzero SensorCorrectionSwitch in the record. The two bounds are the measured
        /// low and high points of that correction.
        /// </summary>
        public bool ErrorCorrectionSwitch = false;
        public decimal ErrorCorrectionLower = 0;
        public decimal ErrorCorrectionUpper = 0;
        public string Tag;
        public string UserSign;
        public string ConfigDate;
        /// <summary>
        /// Copied from MainFilter on a read and written back as a byte before a write, so values
        /// above 255 lose their high bits.
        /// </summary>
        public Int32 FilterLevel = 0;
        /// <summary>
        /// Filled on each read from RuntimeCounter, cast to int.
        /// </summary>
        public Int32 Hour24Counter = 0;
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
        /// Sensor type code from the device. A read also uses it to build a fresh sensor
        /// description for My530.
        /// </summary>
        public byte SensorNumber = 0;

        /// <summary>
        /// Display names taken from the sensor description; they are refreshed whenever that
        /// description is rebuilt.
        /// </summary>
        public string ComboBoxTransmitterName;
        public string ComboBoxTransmitterConnection;

        /// <summary>
        /// The read and print code in this class work on My530's MainCustomTabel and
        /// MyCompleteSensor, not on these two fields.
        /// </summary>
        public CustomTabel MyCustomTabel = new CustomTabel();
        public _330.Sensor MyCompleteSensor = new _330.Sensor(13);
        /// <summary>
        /// Device-side record: holds the raw protocol values, builds every command and parses every
        /// reply. A successful read replaces it with a newly parsed instance.
        /// </summary>
        public SC1504 My530 = new SC1504();

        public bool CustomTabel = false;
        /// <summary>
        /// Set true only after a read reply or an identity read has been accepted; the defaults set
        /// it false.
        /// </summary>
        public bool TransmitterConnected = false;

        /// <summary>
        /// The one and only constructor
        /// </summary>
        public Transmitter_530(string name)
                   : base(name)
        {
            // Seeds the public fields from a fresh device record, so a transmitter that was never
            // read still has a complete configuration.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies span, sensor and filter from the default record into the public fields, and
        /// stamps the current date into both copies of ConfigDate. Both fault switches are set to 2
        /// first, so each switch takes its UpScale branch.
        /// </summary>
        private void SetDefaultValues()
        {
            RangeLower = (decimal)My530.SpanLoFloat;
            RangeUpper = (decimal)My530.SpanHiFloat;
            SensorNumber = My530.MyCompleteSensor.SensorNumber;
            ComboBoxTransmitterName = My530.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My530.MyCompleteSensor.ConnectionName;
            My530.SensorBreakSwitch = 2;
            switch (My530.SensorBreakSwitch)
            {
                case 0: SensorBreak = ErrorIndication.UpScale; break;
                case 1: SensorBreak = ErrorIndication.DownScale; break;
                case 2: SensorBreak = ErrorIndication.UpScale; break;
                default: SensorBreak = ErrorIndication.UpScale; break;
            }
            My530.SensorSCSwitch = 2;
            switch (My530.SensorSCSwitch)
            {
                case 0: SensorShort = ErrorIndication.UpScale; break;
                case 1: SensorShort = ErrorIndication.DownScale; break;
                case 2: SensorShort = ErrorIndication.UpScale; break;
                default: SensorShort = ErrorIndication.UpScale; break;
            }
            // The correction bounds are kept only while correction is on; otherwise both are
            // zeroed so a disabled correction carries no old values.
            if (My530.SensorCorrectionSwitch != 0)
            {
                ErrorCorrectionSwitch = true;
                ErrorCorrectionLower = My530.SensorCorrectionLoMeasuredValue;
                ErrorCorrectionUpper = My530.SensorCorrectionHiMeasuredValue;
            }
            else
            {
                ErrorCorrectionSwitch = false;
                ErrorCorrectionLower = 0;
                ErrorCorrectionUpper = 0;
            }
            FilterLevel = My530.MainFilter;
            // The config date is an eight-digit year-month-day string from the local clock. It is
            // also stored in the record, so a later write sends it.
            DateTime aa = DateTime.Now;
            ConfigDate = aa.ToString("yyyyMMdd");
            My530.ConfigDate = ConfigDate;
            TransmitterConnected = false;
        }

        /// <summary>
        /// Starts a read. It clears the shared answer field so the polling method can tell a new
        /// reply from an old one, then sends command 41 with second argument 00, or 01 when the
        /// global ReadHistory flag is set. It does not wait; TryReadFromTransmitter collects the
        /// reply.
        /// </summary>
        public override void InitReadFromTransmitter()
        {
            FormCommunication.AnswerFrom_9600_Port = "";
            string aaUseThisOne = My530.BuildReadDeviceCommand_41("00", "00", true);
            if (Module1.ReadHistory)
            {
                aaUseThisOne = My530.BuildReadDeviceCommand_41("00", "01", true);
            }
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
        }

        public override CommunicationStatus TryReadFromTransmitter()
        {
            CultureInfo invariantCulture = new CultureInfo("en-US");
            // An empty answer means the reply has not arrived yet; the caller is expected to call
            // again.
            if (FormCommunication.AnswerFrom_9600_Port == "") { return CommunicationStatus.Wait; }
            // The reply is parsed into a new record, so My530 is left untouched when parsing
            // fails.
            SC1504 updateMy530 = new SC1504();
            if (SC1504.UpDateFromCommand_41_V2_530(FormCommunication.AnswerFrom_9600_Port, updateMy530) == false)
            {
                System.Windows.Forms.MessageBox.Show(updateMy530.ErrorInformation);
                return CommunicationStatus.ErrorState;
            }
            // Only after a successful parse does the new record replace My530 and the device count
            // as connected.
            My530 = updateMy530;
            TransmitterConnected = true;
            // A different API version only shows a warning; parsing has already succeeded and the
            // read continues.
            if (My530.APIVersion != "01.01.00")
            {
                System.Windows.Forms.MessageBox.Show("Please update MineTra3(API=01.01.00) / The transmitter has a newer API interface " + My530.APIVersion);
            }
            SensorNumber = My530.SensorType;
            // The sensor description is rebuilt from the type code just read, so the display names
            // follow the connected device.
            _330.Sensor S330 = new _330.Sensor(SensorNumber);
            My530.MyCompleteSensor = S330;
            ComboBoxTransmitterName = My530.MyCompleteSensor.ComboBoxName;
            ComboBoxTransmitterConnection = My530.MyCompleteSensor.ConnectionName;
            // Span values arrive scaled by 1000: a SpanHi of 250000 gives a RangeUpper of 250.
            RangeUpper = My530.SpanHi / new decimal(1000);
            RangeLower = My530.SpanLo / new decimal(1000);
            Tag = My530.Tag;
            UserSign = My530.ConfigUserSign;
            ConfigDate = My530.ConfigDate;
            FilterLevel = My530.MainFilter;
            Hour24Counter = (int)My530.RuntimeCounter;
            ProductId = My530.ProductID;
            HW = My530.HWVersion;
            SerialNumber = My530.SNBatch;
            VoNumber = My530.PONumber;
            SoftwareVer = My530.Firmware;
            if (My530.SensorCorrectionSwitch != 0)
            {
                ErrorCorrectionSwitch = true;
            }
            else
            {
                ErrorCorrectionSwitch = false;
            }
            // Correction points are also divided by 1000, through double, so 1500 becomes 1.5.
            ErrorCorrectionLower = (decimal)(My530.SensorCorrectionLoMeasuredValue / 1000.0);
            ErrorCorrectionUpper = (decimal)(My530.SensorCorrectionHiMeasuredValue / 1000.0);

            // Maps the break switch to the enum and sets the matching output level in the record.
            // Switch 0 and unknown values are rewritten to 2, so a later write sends 1 or 2. The
            // UpScale level is 22.000 scaled by 1000, which is 22000; the DownScale level is 3.550
            // scaled by 1000.
            switch (My530.SensorBreakSwitch)
            {
                case 0:
                    SensorBreak = ErrorIndication.UpScale;
                    My530.SensorBreakSwitch = 2;
                    My530.SensorBreakValue = (UInt16)(22.000 * 1000.0);
                    break;
                case 1:
                    SensorBreak = ErrorIndication.DownScale;
                    My530.SensorBreakValue = (UInt16)(3.550 * 1000.0);
                    break;
                case 2:
                    SensorBreak = ErrorIndication.UpScale;
                    My530.SensorBreakValue = (UInt16)(22.000 * 1000.0);
                    break;
                default:
                    SensorBreak = ErrorIndication.UpScale;
                    My530.SensorBreakSwitch = 2;
                    My530.SensorBreakValue = (UInt16)(22.000 * 1000.0);
                    break;
            }
            // Same mapping and rewriting for the short-circuit switch and its output level.
            switch (My530.SensorSCSwitch)
            {
                case 0:
                    SensorShort = ErrorIndication.UpScale;
                    My530.SensorSCSwitch = 2;
                    My530.SensorSCValue = (UInt16)(22.000 * 1000.0);
                    break;
                case 1:
                    SensorShort = ErrorIndication.DownScale;
                    My530.SensorSCValue = (UInt16)(3.550 * 1000.0);
                    break;
                case 2:
                    SensorShort = ErrorIndication.UpScale;
                    My530.SensorSCValue = (UInt16)(22.000 * 1000.0);
                    break;
                default:
                    SensorShort = ErrorIndication.UpScale;
                    My530.SensorSCSwitch = 2;
                    My530.SensorSCValue = (UInt16)(22.000 * 1000.0);
                    break;
            }

            string ERR1 = "";
            string ERR2 = "";
            string aaUseThisOne = "";
            // Each wait below polls up to 20 times with 100 ms sleeps, about two seconds, and
            // processes window messages between checks. Running out of tries returns ErrorState.
            int MaxWaitTime = 20;

            // *******************
            // CUSTOM TABLE SWITCH
            // *******************

            if (My530.SensorType == 2 || My530.SensorType == 3 || My530.SensorType == 4 || My530.SensorType == 129 || My530.SensorType == 130 ||
                My530.SensorType == 240 || My530.SensorType == 244 || My530.SensorType == 245)
            {
                // Only the sensor type codes listed above can carry a custom table. For any other
                // type the else branch forces the switch to 0, so later writing and printing skip
                // the table.
                if (My530.CustomTableSwitch != 0)
                {
                    byte noOfValues = 0;
                    FormCommunication.AnswerFrom_9600_Port = "";
                    aaUseThisOne = "";
                    // Command 50 returns the table header. If the command cannot be built, the
                    // whole table read is skipped without an error.
                    if (My530.BuildHartReadInfo_50(ref aaUseThisOne, true))
                    {
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                        MaxWaitTime = 20;
                        while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                        if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                        ERR1 = ""; ERR2 = "";
                        if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                        {
                            System.Windows.Forms.MessageBox.Show(ERR1 + " / " + ERR2);
                            return CommunicationStatus.ErrorState;
                        }
                        string[] AnswerNew = null;
                        My530.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref AnswerNew);
                        // Field 2 of the header reply is parsed as a decimal number and must be 1.
                        // Any other value silently skips the table, and the read goes on to the
                        // status step.
                        UInt16 DeviceStatus = Convert.ToUInt16(AnswerNew[2]);
                        if (DeviceStatus == 1)
                        {
                            // The header supplies, as hex fields, the raw and output unit class
                            // and code, and in field 7 the number of points.
                            My530.HartRawUnitClass = Convert.ToByte(AnswerNew[3], 16);
                            My530.HartRawUnitCode = Convert.ToByte(AnswerNew[4], 16);
                            My530.HartOutputUnitClass = Convert.ToByte(AnswerNew[5], 16);
                            My530.HartOutputUnitCode = Convert.ToByte(AnswerNew[6], 16);
                            noOfValues = Convert.ToByte(AnswerNew[7], 16);
                            bool MyState = false;
                            bool MyState1 = true;
                            int MyFirst = 0;
                            int MyLast = 0;
                            // Points collect across requests in a two-column string table, In and
                            // Out. It becomes the record's custom table only after the last
                            // request.
                            DataTable Tbl = new DataTable();
                            Tbl.Clear();
                            string ColumnToRead = "In";
                            Tbl.Columns.Add(ColumnToRead, typeof(System.String));
                            ColumnToRead = "Out";
                            Tbl.Columns.Add(ColumnToRead, typeof(System.String));
                            // Runs once for up to 25 points and twice for more. With 40 points,
                            // the first request passes 25 and 0 and the second passes 15 and 25.
                            // MyState1 marks the first of two passes, and MyState ends the loop.
                            do
                            {
                                // dubble running if >25 need more tablels
                                FormCommunication.AnswerFrom_9600_Port = "";
                                aaUseThisOne = "";
                                CustomTabel MyTempCustomTabel = new CustomTabel();
                                if (noOfValues > 25)
                                {
                                    if (MyState1)
                                    {
                                        MyFirst = 25;
                                        MyLast = 0;
                                    }
                                    else
                                    {
                                        MyFirst = noOfValues - 25;
                                        MyLast = 25;
                                    }
                                }
                                else
                                {
                                    // With 25 or fewer points a single request is made, and
                                    // MyState1 is cleared so the end-of-pass check finishes the
                                    // loop at once.
                                    MyFirst = noOfValues;
                                    MyLast = 0;
                                    MyState1 = false;
                                }
                                if (My530.BuildHartReadTabel_52(ref aaUseThisOne, true, ref MyTempCustomTabel, (byte)MyFirst, (byte)MyLast))
                                {
                                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                                    MaxWaitTime = 20;
                                    while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                                    if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                                    ERR1 = ""; ERR2 = "";
                                    if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                                    {
                                        System.Windows.Forms.MessageBox.Show(ERR1 + " / " + ERR2);
                                        return CommunicationStatus.ErrorState;
                                    }
                                    string[] dt = new string[2];
                                    My530.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref AnswerNew);
                                    // Point pairs start at field 8 of the reply, and field 3 gives
                                    // how many pairs follow. Each pair is a raw input value
                                    // followed by an output value.
                                    int ValueStart = 8;
                                    Byte NoOfValues = Convert.ToByte(AnswerNew[2], 16);
                                    Byte DataByteNo = Convert.ToByte(AnswerNew[3], 16);
                                    for (int i = 0; i < DataByteNo; i++)
                                    {
                                        decimal en;
                                        decimal Out;
                                        en = (decimal)SC1504.MyStringToSingel(AnswerNew[ValueStart]);
                                        Out = (decimal)SC1504.MyStringToSingel(AnswerNew[ValueStart + 1]);

                                        decimal aaVal;
                                        // When the raw unit code is 58, the input is multiplied by
                                        // 1000 before it is stored, so 0.0125 becomes 12.5; other
                                        // codes store the input unchanged.
                                        if (My530.HartRawUnitCode == 58)
                                        {
                                            aaVal = en * 1000;
                                        }
                                        else
                                        {
                                            aaVal = en;
                                        }

                                        try
                                        {
                                            // Values are kept as text with at most four decimals,
                                            // so 12.34567 becomes 12.3457 and 5 stays 5.
                                            dt[0] = aaVal.ToString("0.####");
                                            dt[1] = Out.ToString("0.####");
                                        }
                                        catch (Exception)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Error building table");
                                        }

                                        Tbl.Rows.Add(dt[0], dt[1]);
                                        ValueStart = ValueStart + 2;
                                    }
                                    // After the first of two passes only the flag changes. The
                                    // final pass stores the table and reads the unit codes again
                                    // from fields 4 to 7 of its own reply; these overwrite the
                                    // codes taken from the header.
                                    if (MyState1)
                                    {
                                        MyState1 = false;
                                    }
                                    else
                                    {
                                        My530.MainCustomTabel.MyCustomTabel = Tbl;
                                        My530.HartOutputUnitClass = Convert.ToByte(AnswerNew[6], 16);
                                        My530.HartOutputUnitCode = Convert.ToByte(AnswerNew[7], 16);
                                        My530.HartRawUnitClass = Convert.ToByte(AnswerNew[4], 16);
                                        My530.HartRawUnitCode = Convert.ToByte(AnswerNew[5], 16);
                                        My530.MainCustomTabel.UnitClass = My530.HartOutputUnitClass;
                                        My530.MainCustomTabel.UnitNumber = My530.HartOutputUnitCode;
                                        My530.MainCustomTabel.UnitRawClass = My530.HartRawUnitClass;
                                        My530.MainCustomTabel.UnitRawCode = My530.HartRawUnitCode;
                                        MyState = true;
                                    }
                                }
                                else
                                {
                                    // A table request that cannot be built ends the whole read
                                    // with ErrorState, as does a timeout or a rejected reply.
                                    return CommunicationStatus.ErrorState;
                                }
                            } while (MyState == false);
                        }
                    }
                }
            }
            else
            {
                My530.CustomTableSwitch = 0;
            }


            // ***********
            // READ STATUS
            // ***********

            FormCommunication.AnswerFrom_9600_Port = "";
            // Status is read last, after any table traffic, so its reply is the only one in the
            // cleared answer field.
            aaUseThisOne = "";
            string aaTempString = My530.BuildReadDeviceStatus("00", true);
            aaUseThisOne = aaTempString;
            // The builder reports failure by returning the text false instead of a command.
            if (aaTempString != "false")
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }
            MaxWaitTime = 20;
            while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
            if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }


            // The status reply is parsed into the record held in updateMy530. Only loop voltage,
            // device temperature and unlock status are copied into My530, and the unlock status
            // later decides whether a write sends the unlock command.
            if (SC1504.UpDateFromReadGeneric_01(FormCommunication.AnswerFrom_9600_Port, updateMy530) == false)
            {
                System.Windows.Forms.MessageBox.Show(updateMy530.ErrorInformation);
                return CommunicationStatus.ErrorState;
            }
            My530.LoopVoltage = updateMy530.LoopVoltage;
            My530.DeviceTemperature = updateMy530.DeviceTemperature;
            My530.UnLockStatus = updateMy530.UnLockStatus;
            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Performs the whole write in one blocking call: unlock if needed, user configuration,
        /// custom table when enabled, then identity. Each step clears the answer field, sends,
        /// waits about two seconds and checks the reply. The first failure returns ErrorState,
        /// after a message where one is shown, and the later steps are not sent.
        /// </summary>
        public override CommunicationStatus InitWriteToTransmitter()
        {
            // Marks the shared communication status as initialised before any traffic.
            Module202.ComStatus202 = Module202.CommunicationStatusDef.ComInit;
            CultureInfo invariantCulture = new CultureInfo("en-US");
            // A write stamps a fresh date and the current filter level into the record before the
            // configuration command is built from it; the filter level is cast to a byte here.
            DateTime aa = DateTime.Now;
            ConfigDate = aa.ToString("yyyyMMdd");
            My530.ConfigDate = ConfigDate;
            My530.MainFilter = (Byte)FilterLevel;
            //
            // Send Unlock Command
            //
            FormCommunication.AnswerFrom_9600_Port = "";
            string aaUseThisOne;
            string ERR1 = "";
            string ERR2 = "";
            string TheLocalPassword = "";
            // The unlock command is sent only when the last status read reported 1 or 2. It uses
            // the record's own password when that differs from the global one and is not eight
            // asterisks; otherwise it uses the global one. An empty result is sent as a single
            // space.
            if ((My530.UnLockStatus == 1) || (My530.UnLockStatus == 2))
            {
                if (My530.Password != Module1.Password)
                {
                    if (My530.Password != "********")
                    {
                        TheLocalPassword = My530.Password;
                    }
                    else
                    {
                        TheLocalPassword = Module1.Password;
                    }
                }
                else
                {
                    TheLocalPassword = Module1.Password;
                }

                if (TheLocalPassword == "") { TheLocalPassword = " "; }

                aaUseThisOne = My530.BuildWriteUnLockCommand_08("00", TheLocalPassword, true);
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                int MaxWaitTime = 20;
                while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                ERR1 = "";
                ERR2 = "";
                // A rejected unlock clears the global password so the next attempt does not reuse
                // it; an accepted one is stored for later writes.
                if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                {
                    System.Windows.Forms.MessageBox.Show(ERR1);
                    Module1.Password = "";
                    return CommunicationStatus.ErrorState;
                }
                Module1.Password = TheLocalPassword;
            }
            //
            // Send WriteUserConfig Command
            //
            FormCommunication.AnswerFrom_9600_Port = "";
            aaUseThisOne = "";
            // The configuration command carries all values held in the record, including the fault
            // switches and output levels set by the last read.
            if (My530.BuilWriteUserConfig_330_G2(ref aaUseThisOne, true))
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                int MaxWaitTime = 20;
                while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                ERR1 = "";
                ERR2 = "";
                if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                {
                    System.Windows.Forms.MessageBox.Show(ERR1);
                    return CommunicationStatus.ErrorState;
                }
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }

            // The table is cleared, written in chunks, read back, and its info written, but only
            // when CustomTableSwitch is exactly 1.
            if (My530.CustomTableSwitch == 1)
            {
                //
                // Delete Table
                //
                FormCommunication.AnswerFrom_9600_Port = "";
                aaUseThisOne = "";
                // If the clear command cannot be built, the table is still rewritten.
                if (My530.BuildHartClearTabel_54(ref aaUseThisOne, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                    int MaxWaitTime = 20;
                    while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                    if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                    ERR1 = "";
                    ERR2 = "";
                    if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                    {
                        System.Windows.Forms.MessageBox.Show(ERR1 + " / " + ERR2);
                        return CommunicationStatus.ErrorState;
                    }
                    string[] HartResponse = null;
                    My530.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref HartResponse);
                    try
                    {
                        UInt16 DeviceStatus = Convert.ToUInt16(HartResponse[3], 16);
                    }
                    catch (Exception)
                    {
                    }
                }

                //
                // Write Table
                //
                bool State1 = false;
                bool State2 = false;
                FormCommunication.AnswerFrom_9600_Port = "";
                aaUseThisOne = "";
                byte XUnit = My530.HartOutputUnitCode;
                byte XUnitClass = My530.HartOutputUnitClass;
                // The byte cast keeps only the low eight bits of the row count. The first chunk is
                // capped at 25 rows, starting at row 0.
                byte aaNoOfItems = (byte)My530.MainCustomTabel.MyCustomTabel.Rows.Count;
                byte bbStartItem = 0;
                if (aaNoOfItems > 25) { aaNoOfItems = 25; }
                // Sends at most two chunks. With 40 rows it sends 25 rows from start 0, then sets
                // State1 and sends 15 rows from start 25, after which State2 ends the loop. With
                // 25 or fewer rows, State2 is set after the first send. A chunk whose command
                // cannot be built is skipped without an error.
                do
                {
                    FormCommunication.AnswerFrom_9600_Port = "";
                    aaUseThisOne = "";
                    if (My530.BuildHartWriteTabel_53(ref aaUseThisOne, true, My530, bbStartItem, aaNoOfItems))
                    {
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                        int MaxWaitTime = 20;
                        while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                        if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                        ERR1 = "";
                        ERR2 = "";
                        if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                        {
                            System.Windows.Forms.MessageBox.Show("Error in table " + ERR1 + " / DeviceStatus = " + ERR2);
                            return CommunicationStatus.ErrorState;
                        }
                        string[] HartResponse = null;
                        My530.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref HartResponse);
                    }
                    aaNoOfItems = (byte)My530.MainCustomTabel.MyCustomTabel.Rows.Count;
                    if (aaNoOfItems > 25)
                    {
                        aaNoOfItems = (byte)(aaNoOfItems - 25);
                        bbStartItem = 25;
                        if (State1 == false) { State1 = true; } else { State2 = true; }
                    }
                    else
                    {
                        State2 = true;
                    }
                } while (State2 == false);

                //
                // Read Table
                //
                FormCommunication.AnswerFrom_9600_Port = "";
                aaUseThisOne = "";
                // Reading the table info back checks the write. Field 9 of the reply, parsed as a
                // decimal number, must be 1; a missing or unreadable field also returns
                // ErrorState.
                if (My530.BuildHartReadInfo_50(ref aaUseThisOne, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                    int MaxWaitTime = 20;
                    while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                    if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                    ERR1 = "";
                    ERR2 = "";
                    if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                    {
                        System.Windows.Forms.MessageBox.Show(ERR1 + " / " + ERR2);
                        return CommunicationStatus.ErrorState;
                    }
                    string[] HartResponse = null;
                    My530.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref HartResponse);
                    try
                    {
                        UInt32 DeviceStatus = Convert.ToUInt16(HartResponse[9]);
                        if (DeviceStatus != 1)
                        {
                            System.Windows.Forms.MessageBox.Show("Table not Ok / " + ERR2);
                            return CommunicationStatus.ErrorState;
                        }
                    }
                    catch (Exception)
                    {
                        return CommunicationStatus.ErrorState;
                    }

                }
                //
                // Write Table Info
                //
                FormCommunication.AnswerFrom_9600_Port = "";
                aaUseThisOne = "";
                // The info write sends the full row count, not a chunk size, and field 2 of its
                // reply must be 1.
                aaNoOfItems = (byte)My530.MainCustomTabel.MyCustomTabel.Rows.Count;
                if (My530.BuildHartWriteInfo_51(ref aaUseThisOne, aaNoOfItems, true))
                {
                    FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
                    int MaxWaitTime = 20;
                    while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime != 0) { MaxWaitTime--; Application.DoEvents(); Thread.Sleep(100); }
                    if (MaxWaitTime == 0) { return CommunicationStatus.ErrorState; }
                    ERR1 = "";
                    ERR2 = "";
                    if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
                    {
                        System.Windows.Forms.MessageBox.Show(ERR1 + " / " + ERR2);
                        return CommunicationStatus.ErrorState;
                    }
                    string[] HartResponse = null;
                    My530.CheckHartAnswerWithResponse(FormCommunication.AnswerFrom_9600_Port, ref HartResponse);
                    try
                    {
                        UInt32 DeviceStatus = Convert.ToUInt16(HartResponse[2]);
                        if (DeviceStatus != 1)
                        {
                            System.Windows.Forms.MessageBox.Show("Table not Ok");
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
            aaUseThisOne = "";
            // The identity is written after the table, and checking its reply is the last step
            // before Done.
            if (My530.BuildNewWriteIdentity(ref aaUseThisOne, true))
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(aaUseThisOne, false);
            }
            else
            {
                return CommunicationStatus.ErrorState;
            }
            int MaxWaitTime1 = 20;
            while (FormCommunication.AnswerFrom_9600_Port == "" && MaxWaitTime1 != 0) { MaxWaitTime1--; Application.DoEvents(); Thread.Sleep(100); }
            if (MaxWaitTime1 == 0) { return CommunicationStatus.ErrorState; }
            ERR1 = "";
            ERR2 = "";
            if (My530.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref ERR1, ref ERR2) == false)
            {
                System.Windows.Forms.MessageBox.Show(ERR1);
                return CommunicationStatus.ErrorState;
            }

            return CommunicationStatus.Done;
        }

        /// <summary>
        /// Hands the identity read to another form by calling its button handler directly, then
        /// maps the shared status. ComReady gives Done, ComError gives ErrorState, and anything
        /// else gives Wait, so the caller keeps polling TryReadMoreFromTransmitter.
        /// </summary>
        public override CommunicationStatus InitReadMoreFromTransmitter()
        {

            Module202.CommunicationStatusDef CommunicationStatus202 = Module202.CommunicationStatusDef.ComInit;
            Form202Control.Default.ButtonReadID_Click(null, null);
            CommunicationStatus202 = Module202.ComStatus202;
            if (CommunicationStatus202 == Module202.CommunicationStatusDef.ComReady)
            {
                return CommunicationStatus.Done;
            }
            else if (CommunicationStatus202 == Module202.CommunicationStatusDef.ComError)
            {
                return CommunicationStatus.ErrorState;
            }
            else
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Polls the same shared status. Once it is ComReady, the factory identity left in the
        /// shared module is copied into both the public fields and the record, and the transmitter
        /// is marked connected.
        /// </summary>
        public override CommunicationStatus TryReadMoreFromTransmitter()
        {
            CultureInfo invariantCulture = new CultureInfo("en-US");
            Module202.CommunicationStatusDef CommunicationStatus202 = Module202.CommunicationStatusDef.ComInit;
            CommunicationStatus202 = Module202.ComStatus202;
            if (CommunicationStatus202 == Module202.CommunicationStatusDef.ComReady)
            {

                ProductId = My530.ProductID = Module202.ReadDevice202Factory.Id;
                HW = My530.HWVersion = Module202.ReadDevice202Factory.HWVersion;
                SerialNumber = My530.SNBatch = Module202.ReadDevice202Factory.SerialNumber;
                VoNumber = My530.PONumber = Module202.ReadDevice202Factory.VoNumber;
                SoftwareVer = My530.Firmware = Module202.ReadDevice202Factory.FirmWare;
                TransmitterConnected = true;
                return CommunicationStatus.Done;
            }
            else if (CommunicationStatus202 == Module202.CommunicationStatusDef.ComError)
            {
                return CommunicationStatus.ErrorState;
            }
            else
            {
                return CommunicationStatus.Wait;
            }
        }

        /// <summary>
        /// Returns Done at once, because InitWriteToTransmitter already waits for each reply before
        /// it returns.
        /// </summary>
        public override CommunicationStatus TryWaitForWriteComplete()
        {
            return CommunicationStatus.Done;
        }


        #region Protocol

        /// <summary>
        /// Draws one protocol page: a centred title, a label column at the left margin and a bold
        /// value column 400 units to the right. Below them come a nine-row test table for span and
        /// output, then date and signature lines. Every value comes from My530, so the page shows
        /// the last read plus any edits made since.
        /// </summary>
        protected override void OnPrintProtocolPage(object sender, PrintPageEventArgs e)
        {
            Font font_header = new Font("Arial", 20, FontStyle.Bold);
            Font font_header2 = new Font("Arial", 10, FontStyle.Regular);
            Font font_normal = new Font(font_header2, FontStyle.Bold);
            string aaVal;
            StringFormat strFormat_0 = new StringFormat();
            StringFormat strFormat_1 = new StringFormat();
            float maPrintPosition_left;
            float maPrintPosition_top;
            string maText1a;
            string maText2a;
            string maText3a;
            TemperatureUnit localCurrentTemperatureUnit;
            AbsoluteTemperature aatlo;
            AbsoluteTemperature aatcfp;
            AbsoluteTemperature aatcmp;
            AbsoluteTemperature aathi;
            AbsoluteTemperature aatcfrv;
            AbsoluteTemperature aatcmv;
            PhysicalQuantity pqlo;
            string xas;
            double maSpanLo;
            double maSpanLo1;
            double maSpanHi;
            double maSpanHi1;
            double maAccuracyLo = 0;
            double maAccuracyHi = 0;
            maPrintPosition_left = e.MarginBounds.Left;
            maPrintPosition_top = e.MarginBounds.Top;
            strFormat_0.Alignment = StringAlignment.Center;
            strFormat_1.Alignment = StringAlignment.Far;
            e.Graphics.DrawString(My.Resources.Resources.Protocol, font_header, Brushes.Black,
                e.MarginBounds, strFormat_0);
            maText1a = My.Resources.Resources.Transmitter + "\n" +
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
            // Label column. Its lines must stay in step with the value column built further down,
            // one label for each value line.
            maText2a = My.Resources.Resources.Transmitter + "\n" +
                       My.Resources.Resources.Tag + "\n" +
                       My.Resources.Resources.Description + "\n" +
                       My.Resources.Resources.Message + "\n" +
                       My.Resources.Resources.Sensors + "\n" +
                       My.Resources.Resources.LowerRangeValue + "\n" +
                       My.Resources.Resources.UpperRangeValue + "\n" +
                       My.Resources.Resources.Connection + "\n";
            // Two-wire and thermocouple connections add one extra label, because their value
            // column adds a second line: the wire resistance or the cold-junction setting.
            switch (My530.MyCompleteSensor.Connection)
            {
                case ConnectionType.TwoWire:
                    maText2a = maText2a + My.Resources.Resources.WireResistance + "\n";
                    break;
                case ConnectionType.ThreeWire:
                    break;
                case ConnectionType.ForuWire:
                    break;
                case ConnectionType.Tc:
                    maText2a = maText2a + My.Resources.Resources.ColdJunctionTemperature + "\n";
                    break;
                case ConnectionType.Vcc:
                    break;
                case ConnectionType.Pot:
                    break;
                default:
                    maText2a = maText2a + "N/A" + "\n";
                    break;
            }
            // Correction labels are added after a blank line, and only when SensorCorrectionSwitch
            // is 1, matching the value column.
            maText3a = My.Resources.Resources.SensorErrorLowerValue + "\n" +
                       My.Resources.Resources.SensorErrorMeasuredLowerrValue + "\n" +
                       My.Resources.Resources.SensorErrorUpperValue + "\n" +
                       My.Resources.Resources.SensorErrorMeasuredUpperValue + "\n";
            string zaText1a = My.Resources.Resources.SensorBreak + "\n" +
                              My.Resources.Resources.SensorShort + "\n" +
                              My.Resources.Resources.SerialNumber + "\n" +
                              My.Resources.Resources.ConfigurationCounter + "\n" +
                              My.Resources.Resources.OperationalHours + "\n" +
                              My.Resources.Resources.Signature + "\n" +
                              My.Resources.Resources.DateString + "\n";
            if (My530.SensorCorrectionSwitch == 1)
            {
                maText1a = maText2a + zaText1a + "\n" + maText3a;
            }
            else
            {
                maText1a = maText2a + zaText1a;
            }
            e.Graphics.DrawString(maText1a, font_header2, Brushes.Black, maPrintPosition_left, maPrintPosition_top + 50);
            // Temperatures in the record are treated as kelvin, and correction values are stored
            // scaled by 1000. So 300000 becomes 300 K before conversion into the unit chosen in
            // the settings.
            localCurrentTemperatureUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
            aatlo = new AbsoluteTemperature((decimal)My530.SpanLoFloat, TemperatureUnit.K);
            aatcfp = new AbsoluteTemperature((decimal)My530.SensorCorrectionLoReferenceValue / 1000, TemperatureUnit.K);
            aatcmp = new AbsoluteTemperature((decimal)My530.SensorCorrectionLoMeasuredValue / 1000, TemperatureUnit.K);
            aathi = new AbsoluteTemperature((decimal)My530.SpanHiFloat, TemperatureUnit.K);
            aatcfrv = new AbsoluteTemperature((decimal)My530.SensorCorrectionHiReferenceValue / 1000, TemperatureUnit.K);
            aatcmv = new AbsoluteTemperature((decimal)My530.SensorCorrectionHiMeasuredValue / 1000, TemperatureUnit.K);
            // For a sensor that does not measure temperature, the unit text comes from the
            // sensor's physical quantity instead of the settings.
            pqlo = new PhysicalQuantity(RangeLower, My530.MyCompleteSensor.PhysicallyName);
            xas = Settings.Default.CurrentTemperatureUnit;
            maSpanLo = 0;
            maSpanLo1 = 0;
            maSpanHi = 0;
            maSpanHi1 = 0;
            maAccuracyLo = 0;
            maAccuracyHi = 0;
            // Chooses how the span is shown. Sensors below type 200 without a custom table are
            // converted only if they measure temperature. Type 207 and temperature custom tables
            // are always converted. Anything else shows the raw float span with the custom table's
            // unit name. Spans are rounded to whole numbers and correction points to two decimals.
            if (My530.SensorType < 200 && My530.CustomTableSwitch == 0)
            {
                if (My530.MyCompleteSensor.Temperature)
                {
                    maSpanLo = (double)System.Math.Round(aatlo[localCurrentTemperatureUnit], 0);
                    maSpanHi = (double)System.Math.Round(aathi[localCurrentTemperatureUnit], 0);
                    maSpanLo1 = (double)System.Math.Round(aatcfp[localCurrentTemperatureUnit], 2);
                    maSpanHi1 = (double)System.Math.Round(aatcfrv[localCurrentTemperatureUnit], 2);
                    maAccuracyLo = (double)System.Math.Round(aatcmp[localCurrentTemperatureUnit], 2);
                    maAccuracyHi = (double)System.Math.Round(aatcmv[localCurrentTemperatureUnit], 2);
                }
                else
                {
                    // Non-temperature sensors use the already scaled RangeLower and RangeUpper,
                    // and their correction values stay at zero.
                    maSpanLo = (double)System.Math.Round(RangeLower, 0);
                    maSpanHi = (double)System.Math.Round(RangeUpper, 0);
                    xas = pqlo.Unit.ToString();
                }
            }
            else if (My530.SensorType == 207)
            {
                maSpanLo = (double)System.Math.Round(aatlo[localCurrentTemperatureUnit], 0);
                maSpanHi = (double)System.Math.Round(aathi[localCurrentTemperatureUnit], 0);
                maSpanLo1 = (double)System.Math.Round(aatcfp[localCurrentTemperatureUnit], 2);
                maSpanHi1 = (double)System.Math.Round(aatcfrv[localCurrentTemperatureUnit], 2);
                maAccuracyLo = (double)System.Math.Round(aatcmp[localCurrentTemperatureUnit], 2);
                maAccuracyHi = (double)System.Math.Round(aatcmv[localCurrentTemperatureUnit], 2);
            }
            else if (My530.MainCustomTabel.IsTemperature)
            {
                maSpanLo = (double)System.Math.Round(aatlo[localCurrentTemperatureUnit], 0);
                maSpanHi = (double)System.Math.Round(aathi[localCurrentTemperatureUnit], 0);
                maSpanLo1 = (double)System.Math.Round(aatcfp[localCurrentTemperatureUnit], 2);
                maSpanHi1 = (double)System.Math.Round(aatcfrv[localCurrentTemperatureUnit], 2);
                maAccuracyLo = (double)System.Math.Round(aatcmp[localCurrentTemperatureUnit], 2);
                maAccuracyHi = (double)System.Math.Round(aatcmv[localCurrentTemperatureUnit], 2);
            }
            else
            {
                maSpanLo = My530.SpanLoFloat;
                maSpanHi = My530.SpanHiFloat;
                xas = My530.MyCompleteTabel.UnitName;
            }
            string aaTemp2 = "";
            // The fault text reads the raw switch: 2 prints UpScale, 1 prints DownScale, and any
            // other value prints SetToOff.
            if (My530.SensorBreakSwitch == 2)
            {
                aaTemp2 = My.Resources.Resources.UpScale;
            }
            else if (My530.SensorBreakSwitch == 1)
            {
                aaTemp2 = My.Resources.Resources.DownScale;
            }
            else
            {
                aaTemp2 = My.Resources.Resources.SetToOff;
            }
            string aaTemp3 = "";
            // Same text mapping for the short-circuit switch.
            if (My530.SensorSCSwitch == 2)
            {
                aaTemp3 = My.Resources.Resources.UpScale;
            }
            else if (My530.SensorSCSwitch == 1)
            {
                aaTemp3 = My.Resources.Resources.DownScale;
            }
            else
            {
                aaTemp3 = My.Resources.Resources.SetToOff;
            }
            // The product label prefix depends only on whether the global transmitter name
            // contains TT.
            string aaTemp4 = Module1.transmitterName;
            if (aaTemp4.Contains("TT"))
            {
                aaTemp4 = "Jaldeto OPTITEMP " + aaTemp4;
            }
            else
            {
                aaTemp4 = "Symeza IPAQ " + aaTemp4;
            }
            // Value column in the same order as the label column: name, tag, descriptor, message,
            // sensor, then low and high span with their unit.
            maText2a = aaTemp4 + "\n" +
                        My530.Tag + "\n" +
                        My530.Descriptor + "\n" +
                        My530.Message + "\n" +
                        My530.MyCompleteSensor.ComboBoxName + "\n" +
                        System.Convert.ToString(maSpanLo) + " " + xas + "\n" +
                       System.Convert.ToString(maSpanHi) + " " + xas + "\n";
            // Loop resistance is stored scaled by 1000, so 1500 prints as 1.5 Ω on the two-wire
            // line.
            decimal aaRes = (decimal)My530.RTD_2wireLoopResistance / 1000;
            switch (My530.MyCompleteSensor.Connection)
            {
                case ConnectionType.TwoWire:
                    maText2a = maText2a + My.Resources.Resources.TwoWire + "\n" + aaRes.ToString() + " Ω\n";
                    break;
                case ConnectionType.ThreeWire:
                    maText2a = maText2a + My.Resources.Resources.ThreeWire + "\n";
                    break;
                case ConnectionType.ForuWire:
                    maText2a = maText2a + My.Resources.Resources.FourWire + "\n";
                    break;
                case ConnectionType.Tc:
                    maText2a = maText2a + My.Resources.Resources.TwoWire + "\n";
                    // Cold-junction mode: 1 is internal, 2 is external, and 3 is fixed. For 3 the
                    // fixed value (kelvin scaled by 1000) is converted into the settings unit with
                    // up to two decimals. Other codes print N/A. This reuses maText3a, which is
                    // rebuilt right after.
                    switch (My530.CJCSelectType)
                    {
                        case 1:
                            maText3a = My.Resources.Resources.CJCInternal;
                            break;
                        case 2:
                            maText3a = My.Resources.Resources.CJCExternal;
                            break;
                        case 3:
                            {
                                maText3a = My.Resources.Resources.CJCFixed + " ";
                                TemperatureUnit CJCUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                                string CJCValue = (new AbsoluteTemperature((decimal)My530.CJCFixedValue / 1000, TemperatureUnit.K)).ToString("0.##", CJCUnit);
                                maText3a = maText3a + CJCValue + " " + CJCUnit + "";
                                break;
                            }
                        default:
                            maText3a = "N/A";
                            break;
                    }
                    maText2a = maText2a + maText3a + "\n";
                    break;
                case ConnectionType.Vcc:
                    maText2a = maText2a + "Volt" + " \n";
                    break;
                case ConnectionType.Pot:
                    maText2a = maText2a + "Potentiometer" + " \n";
                    break;
                default:
                    maText2a = maText2a + "N/A" + "\n";
                    break;
            }
            // Correction rows: the reference value and then the measured value for the low point,
            // then the same pair for the high point, each with the span unit.
            maText3a = System.Convert.ToString(maSpanLo1) + " " + xas + "\n" +
                       System.Convert.ToString(maAccuracyLo) + " " + xas + "\n" +
                       System.Convert.ToString(maSpanHi1) + " " + xas + "\n" +
                       System.Convert.ToString(maAccuracyHi) + " " + xas + "\n";
            // Status values in the same order as the zaText1a labels, from the break and short
            // text to the config date.
            zaText1a = aaTemp2 + "\n" +
                       aaTemp3 + "\n" +
                       My530.SNBatch + "\n" +
                       My530.ConfigurationCounter + "\n" +
                       My530.RuntimeCounter + "\n" +
                       My530.ConfigUserSign + "\n" +
                       My530.ConfigDate + "\n";
            if (My530.SensorCorrectionSwitch == 1)
            {
                maText1a = maText2a + zaText1a + "\n" + maText3a;
            }
            else
            {
                maText1a = maText2a + zaText1a;
            }
            e.Graphics.DrawString(maText1a, font_normal, Brushes.Black, maPrintPosition_left + 400, maPrintPosition_top + 50);
            // Everything below moves down 50 units when correction rows were printed, to clear the
            // longer columns.
            int maxOffset = 400;
            if (My530.SensorCorrectionSwitch == 1) { maxOffset = 450; }
            e.Graphics.DrawString("_______________________________________________________________________", font_header2, Brushes.Black, maPrintPosition_left, maPrintPosition_top + maxOffset);
            double maMinValue;
            double maMaxValue;
            maMinValue = (double)maSpanLo;
            maMaxValue = (double)maSpanHi;
            decimal increment;
            string Units = "";
            // The input column steps through the span in eight equal parts. If one part is a whole
            // number, values print with up to two decimals and no trailing zeros; otherwise always
            // with two. For example, 0 to 400 steps by 50 and prints 0, 50, 100, while 0 to 100
            // steps by 12.5 and prints 0.00, 12.50, 25.00.
            increment = new decimal(maMaxValue - maMinValue);
            if ((decimal.Truncate(increment / new decimal(8)) == (increment / new decimal(8))))
            {
                Units = "0.##";
            }
            else
            {
                Units = "0.00";
            }
            e.Graphics.DrawString(My.Resources.Resources.Input + " (" + xas + ")", font_header2, Brushes.Black,
                    new RectangleF(maPrintPosition_left, maPrintPosition_top + maxOffset + 25, 100, 200), strFormat_1);
            // Nine rows, 30 units apart, from the low span to the high span inclusive; the
            // temperature unit is passed as the format provider.
            for (int x = 0; x <= 8; x++)
            {
                decimal aaPrintValue1 = ((decimal)maMinValue + (increment * x / 8));
                aaVal = aaPrintValue1.ToString(Units, localCurrentTemperatureUnit);
                e.Graphics.DrawString(aaVal, font_header2, Brushes.Black,
                    new RectangleF(maPrintPosition_left, maPrintPosition_top + maxOffset + 85 + (x * 30), 100, 200), strFormat_1);
            }
            e.Graphics.DrawString(My.Resources.Resources.TheoreticalOut + " (mA)", font_header2, Brushes.Black,
                   new RectangleF(maPrintPosition_left + 150, maPrintPosition_top + maxOffset + 25, 110, 200), strFormat_1);
            // The theoretical output runs linearly from 4 to 20 over the same nine steps: 4, 6, 8
            // and so on up to 20.
            increment = 16;
            for (int x = 0; x <= 8; x++)
            {
                decimal aaPrintValue = 4 + (increment * x / 8);
                aaVal = aaPrintValue.ToString("0.##");
                e.Graphics.DrawString(aaVal, font_header2, Brushes.Black,
                    new RectangleF(maPrintPosition_left + 120, maPrintPosition_top + maxOffset + 85 + (x * 30), 100, 200), strFormat_1);
            }
            e.Graphics.DrawString(My.Resources.Resources.MeasuredOut + " (mA)", font_header2, Brushes.Black,
                   new RectangleF(maPrintPosition_left + 300, maPrintPosition_top + maxOffset + 25, 110, 200), strFormat_1);
            // The measured output and difference columns are blank lines to be filled in by hand.
            for (int x = 0; x <= 8; x++)
            {
                e.Graphics.DrawString("_________", font_header2, Brushes.Black,
                    new RectangleF(maPrintPosition_left + 300, maPrintPosition_top + maxOffset + 85 + x * 30, 100, 200), strFormat_1);
            }
            e.Graphics.DrawString(My.Resources.Resources.Diff + " (%)", font_header2, Brushes.Black,
                    new RectangleF(maPrintPosition_left + 450, maPrintPosition_top + maxOffset + 25, 100, 200), strFormat_1);
            for (int x = 0; x <= 8; x++)
            {
                e.Graphics.DrawString("_________", font_header2, Brushes.Black,
                    new RectangleF(maPrintPosition_left + 450, maPrintPosition_top + maxOffset + 85 + x * 30, 100, 200), strFormat_1);
            }
            // The printed date is the time of printing, not the config date shown above.
            DateTime maDate = DateTime.Now;
            maText1a = My.Resources.Resources.DateString + "\n\n" + My.Resources.Resources.Signature;
            e.Graphics.DrawString(maText1a, font_header2, Brushes.Black,
                maPrintPosition_left, maPrintPosition_top + maxOffset + 475);
            maText1a = maDate + "\n" + "\n" +
                        "_________________________________";
            e.Graphics.DrawString(maText1a, font_normal, Brushes.Black,
                maPrintPosition_left + 300, maPrintPosition_top + maxOffset + 475);
        }
        #endregion





    }



}
