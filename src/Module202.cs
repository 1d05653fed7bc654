/*
 * Drives a device on a serial line through a framed text protocol and mirrors the results onto
 * Form202Control. Each public command method has two paths. Its "First" branch builds a frame
 * (STX, command id, comma-separated fields, ETX, two hex checksum characters, then
 * ModuleFormParameter.HT), records the id in RS232_LastCommand, sends the frame and enables
 * TimerCommunication. Any other mode resends the stored frame. RS232_Com_Timer polls
 * RS232_9600_Answer, which this class only reads, trims and clears, and passes each answer through
 * UnPackConfiguration, ControlChecksum and DoCommand to the parser for that id, retrying through
 * RepeatCommand on a bad answer or a timeout. Log answers also feed running min/max values and
 * fixed-slot means, while Log_Timer and Measure_Timer run their own state machines that restart or
 * stop logging through the form's button handlers. All state is static, so a new command
 * overwrites the previous exchange's frame, answer and retry count.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
    //Modul for handling RS232 comport 9600
    //The command consist of STX,CmdId,Param(s),ETX,Checksum,NL. The answer consist of STX,CmdId<+AckNak>,(,Param(s),ETX,Checksum,NL
    internal sealed class Module202
    {
        /// <summary>
        /// Backing store for ReadCommandBox; no other member of this class reads or writes it.
        /// </summary>
        public static string TextCommand = "INIT_MODULE";

        private const string Version = "0.00";

        /// <summary>
        /// Number of RS232_Com_Timer ticks to wait for an answer before the timer forces
        /// ComTimeOut. Each command's First branch sets its own value, from 7 ticks for ReadConfig
        /// up to 150 for WriteFactory, and one tick is one interval of the form's
        /// TimerCommunication.
        /// </summary>
        private static int AnswerTimeOut = 7;
        /// <summary>
        /// Timeout in ticks used by the three calibration commands, which send a sample count of at
        /// least 200 with their frame.
        /// </summary>
        private const int MAX_TIME_PRODUCTION = 100;

        /// <summary>
        /// Outcome flag for code outside the timer. It becomes ComReady when an exchange reaches
        /// ComFinishOk and ComError when the retries run out. Most First branches reset it to
        /// ComInit and WriteConfig sets ComWriting, while WriteID, WriteFactory and StartLog leave
        /// it as it was.
        /// </summary>
        public static CommunicationStatusDef ComStatus202 = CommunicationStatusDef.ComInit;
        /// <summary>
        /// Current state of the polling machine in RS232_Com_Timer. The command methods put it in
        /// ComReading or ComWriting, and the timer moves it on from there to finish, retry or
        /// error.
        /// </summary>
        public static CommunicationStatusDef Timer_RS232_9600_State = CommunicationStatusDef.ComInit;
        /// <summary>
        /// Raw answer text. The timer treats any non-empty value as a complete answer and drops its
        /// final character before unpacking it, so the text must not be set until the whole frame
        /// has arrived.
        /// </summary>
        public static string RS232_9600_Answer = "";
        /// <summary>
        /// Number of resends made for the current command. First branches reset it to 0 and each
        /// default branch adds 1, and ComRepeat stops retrying once it has reached 3.
        /// </summary>
        public static int RS232_RepeatCommandCounter = 0;
        /// <summary>
        /// Accumulated error text, appended with a leading space by SendErrorMessage and by the
        /// parsers and shown in TextBoxCommandError; only the First branches clear it.
        /// </summary>
        private static string Command_Error = "";
        /// <summary>
        /// The complete frame last sent. The default branches resend it unchanged, so it has to
        /// stay intact between the first send and any retry.
        /// </summary>
        public static string RS232_Command = "";
        /// <summary>
        /// Two-character id of the command in flight; RepeatCommand uses it to choose the resend
        /// path.
        /// </summary>
        public static string RS232_LastCommand = "";
        /// <summary>
        /// Ticks since the last send or reset, compared with AnswerTimeOut on each tick;
        /// DoCommand_09 also clears it when a log answer is parsed.
        /// </summary>
        private static int TimerCounter = 0;
        private static string Channel = "";

        /// <summary>
        /// Window size for the running means. Each mean array has MaxMean + 1 slots, but the write
        /// index wraps at MaxMean, so the last slot stays zero and stops the summing loop.
        /// </summary>
        private const int MaxMean = 50;

        /// <summary>
        /// Calibration point of the pending 05 command. All three calibration methods send the same
        /// frame, so DoCommand_05 relies on this value alone to choose the box that receives the
        /// count.
        /// </summary>
        private static CalibrationDefinition CalibrationLevel;
        /// <summary>
        /// Sample count sent with command 05, raised to at least 200. If the text box does not
        /// parse, the previous value is kept and sent.
        /// </summary>
        private static int NumberOfCalibrationSamples = 0;
        /// <summary>
        /// Log cycle state shared with Log_Timer: StartLog sets CommandRunning and DoCommand_09
        /// sets CommandReady after parsing an answer.
        /// </summary>
        public static LogState LogMode202 = LogState.Init;
        /// <summary>
        /// State of the Measure_Timer machine.
        /// </summary>
        public static MeasureState MeasureMode202 = MeasureState.Init;
        /// <summary>
        /// Requests handled by Measure_Timer in its CommandReady state; each flag is cleared as
        /// soon as it is acted on.
        /// </summary>
        public static bool MeasureLower = false;
        public static bool MeasureUpper = false;
        /// <summary>
        /// Ticks spent in MeasureState.Wait; Measure_Timer leaves Wait once this passes 10.
        /// </summary>
        private static int MeasureCounter = 0;
        /// <summary>
        /// While true, Log_Timer does not request another reading after an answer; StartLog clears
        /// it.
        /// </summary>
        public static bool Stop202Log = true;

        //Log Parameters
        private static int MaxCurrent = int.MinValue;
        /// <summary>
        /// Each minimum starts at int.MaxValue and each maximum at int.MinValue, so the first
        /// sample sets both; the ClearMaxMin methods restore these starting values.
        /// </summary>
        private static int MinCurrent = int.MaxValue;
        private static int MaxTemperature = int.MinValue;
        private static int MinTemperature = int.MaxValue;
        private static int MaxResistance = int.MinValue;
        private static int MinResistance = int.MaxValue;
        private static int MaxAD2 = int.MinValue;
        private static int MinAD2 = int.MaxValue;
        private static int MaxAD1 = int.MinValue;
        private static int MinAD1 = int.MaxValue;
        /// <summary>
        /// Sample slots for the current mean, in the displayed units; a slot holding 0 counts as
        /// empty and ends the summing loop.
        /// </summary>
        private static decimal[] MeanCurrent = new decimal[MaxMean + 1];
        private static int MeanCurrentCounter = 0;
        private static int MeanCurrentIndex = 0;
        private static long MeanCurrentValue = 0;
        private static decimal[] MeanTemperature = new decimal[MaxMean + 1];
        private static int MeanTemperatureCounter = 0;
        private static int MeanTemperatureIndex = 0;
        private static long MeanTemperatureValue = 0;
        private static decimal[] MeanResistance = new decimal[MaxMean + 1];
        private static int MeanResistanceCounter = 0;
        private static int MeanResistanceIndex = 0;
        private static long MeanResistanceValue = 0;

        /// <summary>
        /// The AD means use int slots and an Int64 sum, with the same wrap and zero-sentinel scheme
        /// as the decimal ones.
        /// </summary>
        private static int[] MeanAD2 = new int[MaxMean + 1];
        private static int MeanAD2Counter = 0;
        private static int MeanAD2Index = 0;
        private static long MeanAD2Value = 0;
        private static int[] MeanAD1 = new int[MaxMean + 1];
        private static int MeanAD1Counter = 0;
        private static int MeanAD1Index = 0;
        private static long MeanAD1Value = 0;

        public static bool My202Connect = false;
        /// <summary>
        /// Values parsed from the last 04 or 07 answer by DoCommand_04.
        /// </summary>
        public static Device_202_UserParameters Read202Device;
        /// <summary>
        /// Values that SetupCommand_03 encodes. For the Factory type it first overwrites them with
        /// fixed defaults, and for User it sends whatever is held here.
        /// </summary>
        public static Device_202_UserParameters Write202Device;
        public static Device_202_UserParameters Default202Device;

        /// <summary>
        /// Identity fields are filled by DoCommand_02. DoCommand_04 fills the calibration station,
        /// and for the Factory type also the AD and DAC values.
        /// </summary>
        public static Device_202_FactoryParameters ReadDevice202Factory;
        public static Device_202_FactoryParameters WriteDevice202Factory;
        /// <summary>
        /// SetupCommand_01 stores the padded identity text here when called with "Factory".
        /// </summary>
        public static Device_202_FactoryParameters DefaultDevice202Factory;

        /// <summary>
        /// User configuration as exchanged by commands 03, 04 and 06. SetupCommand_03 turns these
        /// fields into frame text, and DoCommand_04 fills them back from an answer, with the
        /// integers carried as hex text.
        /// </summary>
        public struct Device_202_UserParameters
        //structure with the user parameters on Device 202
        {
            public byte Units;
            public byte SensorType;
            /// <summary>
            /// Sent as 8 hex digits each; the factory defaults 373150 and 273150 encode as
            /// "0005B19E" and "00042AFE".
            /// </summary>
            public Int32 SpannHi;
            public Int32 SpannLo;
            /// <summary>
            /// The correction, short-circuit and open-circuit settings each travel as one comma
            /// field: a 0 or 1 flag, a space, then 4 hex digits per value.
            /// </summary>
            public bool SensorCorrectionOn;
            public Int16 SensorCorrectionLow;
            public Int16 SensorCorrectionHigh;
            public bool ShortCircuitOn;
            public Int16 ShortCircuitValue;
            public bool OpenCircuitOn;
            public Int16 OpenCircuitValue;
            /// <summary>
            /// Sent as 2 hex digits; the factory default 7 goes out as "07".
            /// </summary>
            public byte FilterSetting;
            /// <summary>
            /// Padded with spaces or cut to 16 characters by Strings.LSet when sent; the answer
            /// value is stored as received.
            /// </summary>
            public String Tag;
            public String ConfigUserSignn;
            public String ConfigDate;
            /// <summary>
            /// Only read, from field 13 of the answer; SetupCommand_03 never sends it.
            /// </summary>
            public byte FactoryCalibration;
            /// <summary>
            /// Parsed as unsigned hex from field 15. The factory write frame sends a literal
            /// "00000000" in its place.
            /// </summary>
            public UInt32 RuntimeCounter;
        }

        //Device 202 factory data
        public struct Device_202_FactoryParameters
        {
            /// <summary>
            /// Command 01 pads the identity fields to 11, 2, 16 and 10 characters in this order.
            /// </summary>
            public String Id;
            public String HWVersion;
            public String SerialNumber;
            public String VoNumber;
            public String FirmWare;

            public byte CalibrationStation;
            /// <summary>
            /// Parsed from hex at answer fields 16, 17 and 18. CopyFactorytoCalibration shows them
            /// in decimal in the R200, R0 and R400 boxes.
            /// </summary>
            public Int32 AdCalibrationHigh;
            public Int32 AdCalibrationLow;
            public Int32 AdCalibration400; 

            /// <summary>
            /// Parsed as an unsigned byte from hex field 19.
            /// </summary>
            public byte DACOffset;
        }

        /// <summary>
        /// Read/write view of TextCommand for other code.
        /// </summary>
        public static string ReadCommandBox
        //Contain the last command in readable format
        {
            get
            {
                return TextCommand;
            }
            set
            {
                TextCommand = value;
            }
        }
        
         
        /// <summary>
        /// Mode "First" starts a new 05 exchange. Any other mode, as used by RepeatCommand, resends
        /// RS232_Command without building it again. CalibrateMiddle and CalibrateHigh build the
        /// identical frame and differ only in the CalibrationLevel they set.
        /// </summary>
        public static void CalibrateLow( string mode)
        //Called to start calibration of the low level
        {
            switch (mode)
            {

                case "First":
                    {
                        // Clearing the error text and retry count starts a fresh exchange, and
                        // ComReading makes the timer parse the next answer.
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = ""; 
                        // Locks the other command buttons until MyButtonsOn runs at ComFinishOk or
                        // ComError.
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        // The effective timeout is MAX_TIME_PRODUCTION, 100 ticks, because that
                        // assignment comes last.
                        AnswerTimeOut = 500;
                        AnswerTimeOut = MAX_TIME_PRODUCTION;
                        Module202.Channel = "1";
                        Module202.RS232_9600_Answer = "";
                        // Recorded so that RepeatCommand routes a retry through the resend branch
                        // of CalibrateLow.
                        Module202.RS232_LastCommand = "05";
                        // DoCommand_05 reads this to put the returned count into TextBoxR0.
                        CalibrationLevel = CalibrationDefinition.Low;

                        try
                        {
                            // A count below 200 is raised to 200 and written back to the box. Text
                            // that does not parse only appends an error, so the count left from
                            // the last success, or 0 before any, is raised to 200 and the command
                            // is still sent.
                            NumberOfCalibrationSamples = Int32.Parse(Form202Control.Default.TextBoxCalibrationSamples.Text);
                            if (NumberOfCalibrationSamples < 200)
                            {
                                NumberOfCalibrationSamples = 200;
                                Form202Control.Default.TextBoxCalibrationSamples.Text = Convert.ToString(200);
                            }
                        }
                        catch (System.Exception)
                        {
                            Module202.SendErrorMessage("Samples must be a number");
                        }

                        // Hex-encoded and left-padded to 8 digits, so the minimum 200 becomes
                        // "000000C8".
                        string Samples = NumberOfCalibrationSamples.ToString("X");

                        // An int never needs more than 8 hex digits, and the count is at least 200
                        // by now, so this length check passes for every count that reaches it.
                        if (!FixedStingLength(ref Samples, 8)) { Module202.SendErrorMessage("CommandError"); };

                      
                        // CalculateChecksum sums from STX through ETX, so ETX has to be in the
                        // string before the checksum is added, and HT goes after the checksum.
                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "05," + Samples +
                            Convert.ToString((char)ModuleFormParameter.ETX);
                        Module202.RS232_Command += CalculateChecksum(Module202.RS232_Command);
                        Module202.RS232_Command += Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                       
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        // The timer begins waiting for the answer only after the send; it disables
                        // itself again at ComFinishOk or ComError.
                        Form202Control.Default.TimerCommunication.Enabled = true;
                        
                        break;
                    }

                // Retry path: it counts the attempt, clears the old answer, resends the unchanged
                // frame and rearms ComReading. TimerCommunication is still enabled from the first
                // send.
                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the same 05 frame as CalibrateLow. The level Middle makes DoCommand_05 write the
        /// result to TextBoxR200, which SetupCommand_03 later sends as the AD-high field.
        /// </summary>
        public static void CalibrateMiddle(string mode)
        //Called to start calibration of the middle level
        {
            switch (mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 500;
                        AnswerTimeOut = MAX_TIME_PRODUCTION;
                        Module202.Channel = "1";
                        Module202.RS232_9600_Answer = "";
                        // Retries of "05" go through CalibrateLow's resend branch. That branch
                        // only resends RS232_Command and leaves CalibrationLevel set to Middle.
                        Module202.RS232_LastCommand = "05";
                        CalibrationLevel = CalibrationDefinition.Middle;

                        try
                        {
                            NumberOfCalibrationSamples = Int32.Parse(Form202Control.Default.TextBoxCalibrationSamples.Text);
                            if (NumberOfCalibrationSamples < 200)
                            {
                                NumberOfCalibrationSamples = 200;
                                Form202Control.Default.TextBoxCalibrationSamples.Text = Convert.ToString(200);
                            }
                        }
                        catch (System.Exception)
                        {
                            Module202.SendErrorMessage("Samples must be a number");
                        }

                        string Samples = NumberOfCalibrationSamples.ToString("X");

                        if (!FixedStingLength(ref Samples, 8)) { Module202.SendErrorMessage("CommandError"); };


                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "05," + Samples +
                            Convert.ToString((char)ModuleFormParameter.ETX);
                        Module202.RS232_Command += CalculateChecksum(Module202.RS232_Command);
                        Module202.RS232_Command += Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the same 05 frame as CalibrateLow. The level High makes DoCommand_05 write the
        /// result to TextBoxR400, the box sent as the AD-400 field.
        /// </summary>
        public static void CalibrateHigh(string mode)
        //Called to start calibration of the high level
        {
            switch (mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 500;
                        AnswerTimeOut = MAX_TIME_PRODUCTION;
                        Module202.Channel = "1";
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "05";
                        // This level stays in place through retries, since the resend path in
                        // CalibrateLow does not touch CalibrationLevel.
                        CalibrationLevel = CalibrationDefinition.High;

                        try
                            { 
                                NumberOfCalibrationSamples = Int32.Parse(Form202Control.Default.TextBoxCalibrationSamples.Text);
                        if (NumberOfCalibrationSamples < 200) 
                        {
                            NumberOfCalibrationSamples = 200;
                            Form202Control.Default.TextBoxCalibrationSamples.Text = Convert.ToString(200);
                        }
                            }
                        catch (System.Exception)
                            {
                              Module202.SendErrorMessage("Samples must be a number");
                            }

                        string Samples = NumberOfCalibrationSamples.ToString("X");
                       
                        if (!FixedStingLength(ref Samples,8)) { Module202.SendErrorMessage("CommandError"); };
                        

                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "05," + Samples +
                            Convert.ToString((char)ModuleFormParameter.ETX);
                        Module202.RS232_Command += CalculateChecksum(Module202.RS232_Command);
                        Module202.RS232_Command += Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";

              

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

        /// <summary>
        /// Sends command 01 built from the four ID text boxes. Unlike most First branches it leaves
        /// ComStatus202 unchanged and waits in ComWriting, which the timer handles exactly like
        /// ComReading.
        /// </summary>
        public static void WriteID(string Mode)
        //Called to start write ID parameters
        {
            switch (Mode)
            {

                case "First":
                    {
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        // Writes are given 50 ticks to answer.
                        AnswerTimeOut = 50;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "01";
                        // Called with "Factory", SetupCommand_01 also copies the padded box text
                        // into DefaultDevice202Factory.
                        Module202.RS232_Command = SetupCommand_01("Factory");

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                       
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                         RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";
                        Module202.RS232_Command = Module202.RS232_Command;

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;
                        break;
                    }
            }
        }

        /// <summary>
        /// Sends the parameterless command 02; DoCommand_02 shows fields 2 to 6 of the answer in
        /// the ID boxes and stores them in ReadDevice202Factory.
        /// </summary>
        public static void ReadID(string Mode)
        //Called to start read ID parameters
        {
            switch (Mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 15;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "02";

                        // With no parameters, the frame is written out whole, with a literal
                        // two-character value in the checksum position instead of a call to
                        // CalculateChecksum.
                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "02" +
                            Convert.ToString((char)ModuleFormParameter.ETX) + "67" + Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                      
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

         /// <summary>
         /// Command 04 requests the user parameters, which DoCommand_04 parses with Type "User"; at
         /// 7 ticks it has the shortest timeout of all commands.
         /// </summary>
         public static void ReadConfig(string Mode)
        //Called to start read user parameters
        {
            switch (Mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 7;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "04";

                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "04" +
                            Convert.ToString((char)ModuleFormParameter.ETX) + "69" + Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                        
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

        /// <summary>
        /// Sends command 03 with the values already held in Write202Device, which must be filled
        /// before this call because SetupCommand_03 reads no form boxes for the User type.
        /// </summary>
        public static void WriteConfig(string Mode)
        //Called to start write user parameters
        {
            switch (Mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComWriting;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 50;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "03";
                        // An answer that starts with "03" only adds "Command 03 not ready" to the
                        // error text. An ACK answer finishes without any error.
                        Module202.RS232_Command = SetupCommand_03("User");

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                       
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";
                        Module202.RS232_Command = Module202.RS232_Command;

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;
                        break;
                    }
            }
        }

        /// <summary>
        /// Command 07 returns the user fields plus four factory calibration fields, and
        /// DoCommand_04 parses it with Type "Factory".
        /// </summary>
        public static void ReadFactory(string Mode)
        //Called to start read factory parameters
        {
            switch (Mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 15;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "07";

                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "07" +
                            Convert.ToString((char)ModuleFormParameter.ETX) + "6C" + Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                        
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

        /// <summary>
        /// Command 06 carries the fixed factory defaults from SetupCommand_03 plus the calibration
        /// counts in the R0, R200 and R400 boxes and the DAC offset, and waits up to 150 ticks.
        /// </summary>
        public static void WriteFactory(string Mode)
        //Called to start write factory parameters
        {
            switch (Mode)
            {

                case "First":
                    {
                        
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 150;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "06";
                        Module202.RS232_Command = SetupCommand_03("Factory");
                        // SetupCommand_03 returns an empty string when a calibration box does not
                        // parse. Nothing is sent, the state returns to ComInit and the buttons
                        // come back on, and TimerCommunication is not enabled for this attempt.
                        if (Module202.RS232_Command == "")
                        {
                            Timer_RS232_9600_State = CommunicationStatusDef.ComInit;
                            MyButtonsOn();
                            break;
                        }

                       FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);
                      
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";
                        Module202.RS232_Command = Module202.RS232_Command;

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;
                        break;
                    }
            }
        }

        /// <summary>
        /// Sends command 09, which returns one set of readings. DoCommand_09 shows them and sets
        /// LogMode202 to CommandReady. Log_Timer then calls the start-log button handler again
        /// unless Stop202Log is set, which gives a repeating read cycle.
        /// </summary>
        public static void StartLog(string Mode)
        //Called to start log
        {
            switch (Mode)
            {

                case "First":
                    {
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 10;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "09";

                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "09" +
                            Convert.ToString((char)ModuleFormParameter.ETX) + "6E" + Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);

                        // Clearing Stop202Log and setting CommandRunning keeps Log_Timer idle
                        // until the answer has been parsed.
                        Stop202Log = false;
                        LogMode202 = LogState.CommandRunning;
                        Form202Control.Default.TimerLog.Enabled = true;
                        Form202Control.Default.TimerCommunication.Enabled = true;
                        
                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";
                        Module202.RS232_Command = Module202.RS232_Command;

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        // Retries wait in ComWriting although the first send waits in ComReading;
                        // the timer treats both states alike.
                        Timer_RS232_9600_State = CommunicationStatusDef.ComWriting;

                        break;
                    }
            }
        }

        /// <summary>
        /// Sends command 08 with the output current from TextBoxOutputCurrent as 8 hex digits. An
        /// answer starting with "08" only adds "Command 08 not ready" to the error text, while an
        /// ACK answer finishes without error.
        /// </summary>
        public static void StartSimulation(string mode)
        //Called to start simulation of the output current
        {
           // 12000 is sent when the text box does not parse; it encodes as "00002EE0", the
           // starting value of CurrentString, which is replaced before use either way.
           Int32 OutputCurrent = 12000;

            string CurrentString = "00002EE0";
            

            switch (mode)
            {

                case "First":
                    { 
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        
                        AnswerTimeOut = 10;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "08";
                        

                        try
                        {
                            OutputCurrent = Convert.ToInt32(Form202Control.Default.TextBoxOutputCurrent.Text);
                        }
                        catch (Exception)
                        {
                            SendErrorMessage("Not a value");
                        }

                        // Negative input gives 8 digits of two's complement, so -1 becomes
                        // "FFFFFFFF" and the length check passes for any int.
                        CurrentString = OutputCurrent.ToString("X");
                       
                        if (!FixedStingLength(ref CurrentString, 8)) { SendErrorMessage("Error when current is converting to hex string "); };
                        
                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "08," + CurrentString +
                            Convert.ToString((char)ModuleFormParameter.ETX);
                        Module202.RS232_Command += CalculateChecksum(Module202.RS232_Command) +
                            Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);
                      
                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";
                       
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;

                        break;
                    }
            }
        }

        /// <summary>
        /// Command 00 has no parameters, so like the other parameterless commands its frame is
        /// written out whole; it is given 25 ticks.
        /// </summary>
        public static void StopSimulation(string mode)
        //Called to stop measure/simulation mode
        {
            switch (mode)
            {

                case "First":
                    {
                        ComStatus202 = CommunicationStatusDef.ComInit;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        Command_Error = "";
                        Form202Control.Default.TextBoxCommandError.Text = "";
                        MyButtonsOff();
                        RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();

                        AnswerTimeOut = 25;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_LastCommand = "00";

                        Module202.RS232_Command = Convert.ToString((char)ModuleFormParameter.STX) + "00" +
                            Convert.ToString((char)ModuleFormParameter.ETX) + "65" + Convert.ToString((char)ModuleFormParameter.HT);

                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command,true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Form202Control.Default.TimerCommunication.Enabled = true;

                        break;
                    }

                default:
                    {
                        RS232_RepeatCommandCounter += 1;
                        Form202Control.Default.TextBoxRepeatCommandCounter.Text = RS232_RepeatCommandCounter.ToString();
                        RS232_9600_Answer = "";
                        
                        FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(Module202.RS232_Command, true);

                        Form202Control.Default.TextBoxAnswer.Text = "";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComReading;
                        break;
                    }
            }
        }

        /// <summary>
        /// Each case calls the resend branch of a command method. Every such branch resends the
        /// stored RS232_Command, so the chosen method mainly decides the wait state: "02" and "03"
        /// both go through WriteConfig and wait in ComWriting, and "05" and "06" both go through
        /// CalibrateLow and wait in ComReading.
        /// </summary>
        private static void RepeatCommand()
        //Called to handle repeat of commands. Last command to be repeated is in global 
        //variable Module202.RS232_LastCommand
        {
           switch (RS232_LastCommand)
                    {
                        case "00":
                            {
                                StopSimulation("Second");
                                break;
                            }
                        case "01":
                            {
                                WriteID("Second");
                                break;
                            }
                        case "02":
                            {
                                WriteConfig("Second");
                                break;
                            }
                        case "03":
                            {
                                WriteConfig("Second");
                                break;
                            }
                        case "04":
                            {
                                ReadConfig("Second");
                                break;
                            }
                        case "05":
                            {
                                CalibrateLow("Second");
                                break;
                            }
                        case "06":
                            {
                                CalibrateLow("Second");
                                break;
                            }
                        case "07":
                            {
                                ReadFactory("Second");
                                break;
                            }
                        case "08":
                            {
                                StartSimulation("Second");
                                break;
                            }
                        case "09":
                            {
                                StartLog("Second");
                                break;
                            }
                        default:
                            {
                                // An unknown id sets the counter to 3. The state stays ComRepeat,
                                // so on the next tick the timer moves to ComError instead of
                                // retrying.
                                RS232_RepeatCommandCounter = 3;
                                SendErrorMessage("Repeat command is not defiend in RepeatCommand()");
                                break;
                            }
                    }
        }

        //************************************************
        //Handle answer
        private static bool UnPackConfiguration(ref string InString)
        //Checks the checksum and calls active command
        {
            // Receives the answer after the timer has dropped its final character, so the text is
            // STX, body, ETX and two checksum characters.
            bool UnPackConfiguration = false; ;
            string Number1 = "";

            UnPackConfiguration = true;
            // Works on a copy, so the caller's answer string is left as it was received.
            Number1 = InString;
            if (!ControlChecksum(InString))
            {
                UnPackConfiguration = false;
                Command_Error += " CheckSum error";
                return UnPackConfiguration;
            }
            else
            //clear STX and CheckSum and ETX
            {
                // Dropping the first character removes STX and dropping the last three removes ETX
                // and the checksum, so STX + "04,..." + ETX + "cc" leaves "04,..." for DoCommand.
                Number1 = Number1.Substring(1, Number1.Length - 1);
                Number1 = Number1.Substring(0, Number1.Length - 3);
            }
           
            // A failed checksum returns before this point, so DoCommand only sees frames whose
            // checksum matched.
            if (!DoCommand(ref Number1))
            {
                UnPackConfiguration = false;
            }
            return UnPackConfiguration;
        }

        private static bool DoCommand(ref string InString)
        //Do the command command. Depending on Module202.RS232_LastCommand
        {
            bool DoCommandOK = false;
            string[] CommandParameter = null;

            DoCommandOK = true;
            // Field 0 is the command id echoed by the device. The per-command parsers split the
            // same text again and index from there.
            CommandParameter = InString.Split(',');

            char M1;
            
            // When the body's first character is ACK or NAK, field 0 is replaced by "ACK" or
            // "NAK", so an acknowledgement is recognised even when no comma follows it.
            M1 = Convert.ToChar(InString.Substring(0, 1));

            if(M1 == (char)ModuleFormParameter.NAK)
            {
                CommandParameter[0] = "NAK";

            }

            if (M1 == (char)ModuleFormParameter.ACK)
            {
                CommandParameter[0] = "ACK";
            }

            // For ids whose parser is marked not ready ("01", "03", "06", "08", "0A", "0F") and
            // for unknown ids, only error text is added and the method still returns true, so the
            // timer treats the exchange as finished.
            switch (CommandParameter[0])
            {
                case "ACK":
                    {
                        break;
                    }
                // NAK and a failing parser are the only ways to return false, and a false result
                // sends the timer to ComRepeat.
                case "NAK":
                    {
                        DoCommandOK = false;
                        Command_Error += " NACK Error";
                        break;
                    }
                case "01":
                    {
                        SendErrorMessage("Command 01 not ready");
                        break;
                    }
                case "02":
                    {
                       if (!DoCommand_02(InString))
                        {
                            DoCommandOK = false;
                            Command_Error += " Error in Instring 02";
                        };
                        break;
                    }
                case "03":
                    {
                        SendErrorMessage("Command 03 not ready");
                        break;
                    }
                case "04":
                    {
                        if (!DoCommand_04(InString, "User"))
                        {
                            DoCommandOK = false;
                            Command_Error += " Error in Instring 04";
                        };
                        break;
                    }
                case "05":
                    {
                        if (!DoCommand_05(InString))
                        {
                            DoCommandOK = false;
                            Command_Error += " Error in Instring 05";
                        };
                        break;
                    }
                case "06":
                    {
                        SendErrorMessage("Command 06 not ready");
                        break;
                    }
                case "07":
                    {
                        if (!DoCommand_04(InString, "Factory"))
                        {
                            DoCommandOK = false;
                            Command_Error += " Error in Instring 07";
                        };
                        
                        break;
                    }
                case "08":
                    {
                        SendErrorMessage("Command 08 not ready");
                        break;
                    }
                case "09":
                    {
                        if (!DoCommand_09(InString))
                        {
                            DoCommandOK = false;
                            Command_Error += " Error in Instring 09";
                        };
                        break;
                    }
                case "0A":
                    {
                        SendErrorMessage("Command 0A not ready");
                        break;
                    }
                case "0F":
                    {
                        SendErrorMessage("Command 0F not ready");
                        break;
                    }
                default:
                    {
                        SendErrorMessage("Command not ready");
                        break;
                    }
            }
            return DoCommandOK;

        }

        /// <summary>
        /// Recomputes the checksum of a received frame and compares it with the two hex digits that
        /// follow ETX.
        /// </summary>
        private static bool ControlChecksum(string InString)
        //Control the checksum after answer is read
        {
            bool ControlChecksum = false;
            // St1 is 1-based, as Substring(St1 - 1, 1) shows, so the scan starts at STX and STX is
            // part of the sum.
            int St1 = 1; //Start position   
            int CheckSum = 0; // Contain local calculated checksum
            char M1; //Current character
            string SCheckSum = ""; //CopyChecksumInString to string
            int NCheckSum = 0; //Check sum received in command
            bool Loop = true;

            ControlChecksum = true;
            // This loop stops at ETX, and a frame that ends without ETX fails the check. Each
            // character is added before the test, so ETX itself is part of the sum.
            while (Loop)
            {
                if (St1 > InString.Length) { return false; }
                M1 = Convert.ToChar(InString.Substring(St1 - 1, 1));
                // Convert.ToByte(char) accepts only characters up to 255, so each answer character
                // has to fall in that range.
                CheckSum = CheckSum + Convert.ToByte(M1);
                if ((char)M1 != (char)ModuleFormParameter.ETX)
                {
                    St1 = St1 + 1;
                }
                else
                { Loop = false; };
            }
            // Only the low byte is kept: a character sum of 0x1A5 gives 0xA5, which must appear as
            // "A5" after ETX.
            CheckSum = CheckSum & 0xFF;
            try
            {
                St1 = St1 + 1;
                SCheckSum = InString.Substring(St1 - 1, 2);
                // Conversion.Val reads the two characters as hex through the "&H" prefix. If fewer
                // than two characters follow ETX, Substring throws, and the catch makes the result
                // false.
                NCheckSum = (int)(Conversion.Val("&H" + SCheckSum));
            }
            catch (System.Exception)
            {
                ControlChecksum = false;
            }

            if (CheckSum != NCheckSum) { ControlChecksum = false; }


            return ControlChecksum;
        }

        /// <summary>
        /// Uses the same sum as ControlChecksum: every character from the first through ETX, low
        /// byte only, as two uppercase hex digits. The input must contain ETX because the loop has
        /// no length check.
        /// </summary>
        internal static string CalculateChecksum(string InString)
        //Calculates the checksum for sending commands
        {
            string CalculateChecksum = "";

            int St1 = 1; //Start position   
            int CheckSum = 0; // Contain local calculated checksum
            char M1; //Current character
            
            bool Loop = true;

            CalculateChecksum = "";
            while (Loop)
            {
                M1 = Convert.ToChar(InString.Substring(St1 - 1, 1));
                CheckSum = CheckSum + Convert.ToByte(M1);
                if (M1 != (char)ModuleFormParameter.ETX)
                {
                    St1 = St1 + 1;
                }
                else
                { Loop = false; };
            }
            CheckSum = CheckSum & 0xFF;

            // ToString("X") drops a leading zero, so a sum byte of 0x0D gives "D", which the next
            // step pads to "0D".
            CalculateChecksum = CheckSum.ToString("X");
            if (!FixedStingLength(ref CalculateChecksum, 2)) { SendErrorMessage("Error when Checksum is converting to 2 byte hex string "); };

            return CalculateChecksum;
        }

        private static bool DoCommand_02(string Instring)
        // Read ID
        {
            bool DoCommandOK = false;
            string[] CommandParameter = null;
            DoCommandOK = true;
            // Fields 2 to 6 hold ID, hardware version, serial number, batch and firmware; field 1
            // is not read.
            CommandParameter = Instring.Split(',');

            // Each field has its own try, so a short answer fills the fields it has and reports
            // each missing one; the method returns true in every case.
            try
            {
                Form202Control.Default.TextBox202_ID.Text = CommandParameter[2];
                ReadDevice202Factory.Id = CommandParameter[2];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in parameter ID ");
            }

            try
            {
                Form202Control.Default.TextBox202HwID.Text = CommandParameter[3];
                ReadDevice202Factory.HWVersion = CommandParameter[3];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in parameter Hw ");
            }

            try
            {
                Form202Control.Default.TextBox202SerialNumber.Text = CommandParameter[4];
                ReadDevice202Factory.SerialNumber = CommandParameter[4];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in parameter SerialNumber ");
            }

            try
            {
                Form202Control.Default.TextBox202SNaBAtch.Text = CommandParameter[5];
                ReadDevice202Factory.VoNumber = CommandParameter[5];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in parameter SN Batch ");
            }

            try
            {
                Form202Control.Default.TextBox202Firmware.Text = CommandParameter[6];
                ReadDevice202Factory.FirmWare = CommandParameter[6];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in parameter Firmware ");
            }

            return DoCommandOK;

        }

        private static string SetupCommand_01(string Type)
        //Write ID
        {
            string SetupCommand_01 = "";
            bool TestSetupCommand_01 = false;

            SetupCommand_01 = "";
            string CheckSum = "";

            if (Type == "Factory") //Update 202 default object from form
            {
                // Strings.LSet pads with spaces or cuts to the given length, so "AB" becomes "AB"
                // plus nine spaces and every field keeps a fixed width.
                DefaultDevice202Factory.Id = Strings.LSet(Form202Control.Default.TextBox202_ID.Text, 11);
                DefaultDevice202Factory.HWVersion = Strings.LSet(Form202Control.Default.TextBox202HwID.Text, 2);
                DefaultDevice202Factory.SerialNumber = Strings.LSet(Form202Control.Default.TextBox202SerialNumber.Text, 16);
                DefaultDevice202Factory.VoNumber = Strings.LSet(Form202Control.Default.TextBox202SNaBAtch.Text, 10);
            }


            
            if (TestSetupCommand_01)
            {
                SetupCommand_01 = Convert.ToString((char)ModuleFormParameter.STX) + "01,TT22C      ,1 ,4004185301      ,327       " + Convert.ToString((char)ModuleFormParameter.ETX) +
                "AC" + Convert.ToString((char)ModuleFormParameter.HT);
            }
            else
            {


                // Frame layout: STX "01", then the four padded fields each led by a comma, ETX,
                // checksum and HT. The fields are read from the text boxes again here, not from
                // DefaultDevice202Factory.
                SetupCommand_01 = "";
                //Start field
                SetupCommand_01 = Convert.ToString((char)ModuleFormParameter.STX) + "01";
                //Id field (Max 11 chars)
                SetupCommand_01 += "," + Strings.LSet(Form202Control.Default.TextBox202_ID.Text, 11);
                //Hw version field (max 2 chars)             
                SetupCommand_01 += "," + Strings.LSet(Form202Control.Default.TextBox202HwID.Text, 2);
                //Serial number field (max 16)
                SetupCommand_01 += "," + Strings.LSet(Form202Control.Default.TextBox202SerialNumber.Text, 16);
                //Vo number field (max 10)
                SetupCommand_01 += "," + Strings.LSet(Form202Control.Default.TextBox202SNaBAtch.Text, 10);

                SetupCommand_01 += Convert.ToString((char)ModuleFormParameter.ETX);
                CheckSum = CalculateChecksum(SetupCommand_01);
                SetupCommand_01 += CheckSum + Convert.ToString((char)ModuleFormParameter.HT);
            }
            return SetupCommand_01;
        }

        private static string SetupCommand_03(string Type)
        //Build the command for Write User/Factory to device
        {
            string SetupCommand_03 = "";
            bool TestSetupCommand_03 = false;

            SetupCommand_03 = "";
            string CheckSumString = "";
            string DataString = "";
            sbyte SByteValue = 0;
            string Value = "";
            string SValue = "";
            string SDate = "";
            int ivalue;
            int ivalue2;
            int ivalue3;

            // For Factory, Write202Device is overwritten with fixed defaults before encoding, so
            // no user value from the form is sent; for User, the values already in Write202Device
            // are sent.
            if (Type == "Factory") //Update 202 write object with factory defaults
            {
                Write202Device.Units = 32;
                Write202Device.SensorType = 1;
                Write202Device.SpannHi = 373150;
                Write202Device.SpannLo = 273150;
                Write202Device.SensorCorrectionOn = false;
                Write202Device.SensorCorrectionHigh = 0;
                Write202Device.SensorCorrectionLow = 0;

                Write202Device.ShortCircuitOn = true;
                Write202Device.ShortCircuitValue = 3550;
                
                Write202Device.OpenCircuitOn = true;
                Write202Device.OpenCircuitValue = 22000;
                
                Write202Device.FilterSetting = 7;
                Write202Device.Tag = "Factory 0.00";
                Write202Device.ConfigUserSignn = "    ";
                Write202Device.ConfigDate = "YYYYMMDD";
                
            }

            if (TestSetupCommand_03)
            {
                SetupCommand_03 = Convert.ToString((char)ModuleFormParameter.STX) + "03,32,01,0005B19E,00042AFE,0 0064 FFD8,1 55F0,1 0DDE,07,1234567890123457,AB  ,20150330" + Convert.ToString((char)ModuleFormParameter.ETX) +
               "58" + Convert.ToString((char)ModuleFormParameter.HT);
            }
            else
            {
                // Both commands share one field layout and differ in the id: 03 for User, 06 for
                // any other Type.
                if (Type == "User")
                {
                    SetupCommand_03 = Convert.ToString((char)ModuleFormParameter.STX) + "03";
                }
                else
                {
                    SetupCommand_03 = Convert.ToString((char)ModuleFormParameter.STX) + "06";
                }

                //Units
                Write202Device.Units = 32;
                // Units is forced to 32 before encoding whatever the Type, so it always goes out
                // as "20".
                Value = Write202Device.Units.ToString("X");
                if (!FixedStingLength(ref Value, 2))
                { Module202.SendErrorMessage("Error when Units is converting to hex string "); }

                SetupCommand_03 += "," + Value;
                //SensorType
                Value = Write202Device.SensorType.ToString("X");
                if (!FixedStingLength(ref Value, 2))
                { Module202.SendErrorMessage("Error when Sensor type is converting to hex string "); }
                SetupCommand_03 += "," + Value;

                //Max temperature
                Value = Write202Device.SpannHi.ToString("X");
                // The factory default 373150 encodes as "0005B19E"; any int fits in 8 digits, so
                // this check passes.
                if (!FixedStingLength(ref Value, 8))
                { Module202.SendErrorMessage("Error when Spann high is converting to hex string "); }
                SetupCommand_03 += "," + Value;
                //Min temperature
                Value = Write202Device.SpannLo.ToString("X");
                if (!FixedStingLength(ref Value, 8))
                { Module202.SendErrorMessage("Error when Spann Low is converting to hex string "); }
                SetupCommand_03 += "," + Value;

                //Sensor correction
                if (Write202Device.SensorCorrectionOn)
                {
                    SetupCommand_03 += "," + "1";
                }
                else
                {
                    SetupCommand_03 += "," + "0";
                }
                // An Int16 formats as four hex digits, in two's complement when negative, so -40
                // gives "FFD8". High comes before low, each led by a space after the flag.
                SValue = Write202Device.SensorCorrectionHigh.ToString("X");
                if (!FixedStingLength(ref SValue, 4))
                { Module202.SendErrorMessage("Error when Sensor correction high is converting to hex string "); }
                SetupCommand_03 += " " + SValue;
                SValue = Write202Device.SensorCorrectionLow.ToString("X");
                if (!FixedStingLength(ref SValue, 4))
                { Module202.SendErrorMessage("Error when Sensor correction low is converting to hex string "); }
                SetupCommand_03 += " " + SValue;

                //Short circuit
                if (Write202Device.ShortCircuitOn)
                {
                    SetupCommand_03 += "," + "1";
                }
                else
                {
                    SetupCommand_03 += "," + "0";
                }
                // With the factory defaults this field reads "1 0DDE" (3550) and the open-circuit
                // field "1 55F0" (22000).
                SValue = Write202Device.ShortCircuitValue.ToString("X");
                if (!FixedStingLength(ref SValue, 4))
                { Module202.SendErrorMessage("Error when Short circuit is converting to hex string "); }
                SetupCommand_03 += " " + SValue;

                //Break Circuit
                if (Write202Device.OpenCircuitOn)
                {
                    SetupCommand_03 += "," + "1";
                }
                else
                {
                    SetupCommand_03 += "," + "0";
                }
                SValue = Write202Device.OpenCircuitValue.ToString("X");
                if (!FixedStingLength(ref SValue, 4))
                { Module202.SendErrorMessage("Error when Break circuit is converting to hex string "); }
                SetupCommand_03 += " " + SValue;

                //Filter
                Value = Write202Device.FilterSetting.ToString("X");
                if (!FixedStingLength(ref Value, 2))
                { Module202.SendErrorMessage("Error when Sensor type is converting to hex string "); }
                SetupCommand_03 += "," + Value;

                //Tag
                SValue = Strings.LSet(Write202Device.Tag, 16);
                SetupCommand_03 += "," + SValue;
                //User sign ID
                SValue = Strings.LSet(Write202Device.ConfigUserSignn, 4);
                SetupCommand_03 += "," + SValue;

                //Date
                SValue = Strings.LSet(Write202Device.ConfigDate, 8);
                SetupCommand_03 += "," + SValue;

                if (Type != "User")
                {
                    // The factory frame alone carries these trailing fields: calibration station
                    // and user id as fixed text, and the runtime counter as zero.
                    SetupCommand_03 += "," + "01"; //Calibration Station
                    SetupCommand_03 += "," + "99"; //Calibration UserId
                    SetupCommand_03 += "," + "00000000"; //RuntimeCounter
                    //Calibration High
                    try
                    {
                        // The AD-high field is taken from TextBoxR200, filled by the Middle
                        // calibration, followed by TextBoxR0 and TextBoxR400. A box that does not
                        // parse returns an empty string, which WriteFactory takes as a reason not
                        // to send.
                        ivalue = Convert.ToInt32(Form202Control.Default.TextBoxR200.Text);
                        Value = ivalue.ToString("X");
                        if (!FixedStingLength(ref Value, 8))
                        { Module202.SendErrorMessage("Error when AD High is converting to hex string "); }
                        SetupCommand_03 += "," + Value;
                    }
                    catch (System.Exception)
                    {
                        SendErrorMessage("Error in Ad high indata");
                        return "";
                    }
                    //Calibration low
                    try
                    {
                        ivalue2 = Convert.ToInt32(Form202Control.Default.TextBoxR0.Text);
                        Value = (ivalue2).ToString("X");
                        if (!FixedStingLength(ref Value, 8))
                        { Module202.SendErrorMessage("Error when AD Low is converting to hex string "); }
                        SetupCommand_03 += "," + Value;
                    }
                    catch (System.Exception)
                    {
                        SendErrorMessage("Error in Ad low indata");
                        return "";
                    }
                    //Calibration 400
                    try
                    {
                        ivalue3 = Convert.ToInt32(Form202Control.Default.TextBoxR400.Text);
                        Value = ivalue3.ToString("X");
                        if (!FixedStingLength(ref Value, 8))
                        { Module202.SendErrorMessage("Error when AD 400 is converting to hex string "); }
                        SetupCommand_03 += "," + Value;
                    }
                    catch (System.Exception)
                    {
                        SendErrorMessage("Error in Ad low indata");
                        return "";
                    }

                    //DACOffset
                    SByteValue = 0;
                    try
                    {
                        // An empty box leaves the offset at 0. Text outside -128..127 or not a
                        // number reports an error and sends "00". An SByte formats as two hex
                        // digits, so -3 goes out as "FD".
                        if (Form202Control.Default.TextBoxAdjustCurrent.Text != "")
                        {
                            SByteValue = Convert.ToSByte(Form202Control.Default.TextBoxAdjustCurrent.Text);
                        }
                    }
                    catch (System.Exception)
                    {
                        SendErrorMessage("Error in DAC offset");
                    }

                    Value = SByteValue.ToString("X");
                    if (!FixedStingLength(ref Value, 2))
                    { Module202.SendErrorMessage("Error when DAC offset is converting to hex string "); }
                    SetupCommand_03 += "," + Value;
                
                }
            
                //Add checksum to string
                SetupCommand_03 += Convert.ToString((char)ModuleFormParameter.ETX);
                // CalculateChecksum sums through the ETX that was just appended.
                CheckSumString = CalculateChecksum(SetupCommand_03);
                SetupCommand_03 += CheckSumString + Convert.ToString((char)ModuleFormParameter.HT);

            }
            return SetupCommand_03;
        
        
        }

        private static bool DoCommand_04(string Instring, string Type)
        //Read User and Factory parameters
        {
            bool DoCommandOK = false;
            string[] CommandParameter = null;
            string[] CommandParameter2 = null;
            ReadConfigMessageIndex Index;
            DoCommandOK = true;
            // ReadConfigMessageIndex values are split positions: field 0 is the id and field 1
            // (MessageError) is not read. Unit is field 2, and the fields run on to RuntimeCounter
            // at 15, with the factory answer adding AdHigh to DACOffset at 16 to 19.
            CommandParameter = Instring.Split(',');
            Index = ReadConfigMessageIndex.Unit;


            // Each field is parsed in its own try, so one bad field clears DoCommandOK and adds
            // error text while the remaining fields are still read.
            try
            {
                Index = ReadConfigMessageIndex.Unit;
                // Numeric fields are hex, so "20" parses to a Units value of 32; the box shows the
                // hex text as received.
                Read202Device.Units = Convert.ToByte(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202Units.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand SensorUnit " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.SensorType;
                Read202Device.SensorType = Convert.ToByte(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202SensorType.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand SensorType " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.SpannHi;
                Read202Device.SpannHi = Convert.ToInt32(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202SpannHigh.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand SpannHi " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.SpannLo;
                Read202Device.SpannLo = Convert.ToInt32(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202SpannLow.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand SpannLo " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.SensorCorrection;
                // The field is split on spaces into flag, high and low; any flag text other than
                // "0" counts as on.
                CommandParameter2 = CommandParameter[(int)Index].Split(' ');
                if (CommandParameter2[0] == "0")
                {
                    Read202Device.SensorCorrectionOn = false;
                }
                else
                {
                    Read202Device.SensorCorrectionOn = true;
                }
                Read202Device.SensorCorrectionHigh = Convert.ToInt16(CommandParameter2[1], 16);
                Read202Device.SensorCorrectionLow = Convert.ToInt16(CommandParameter2[2], 16);
                Form202Control.Default.TextBox202SensorCorrection.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand SensorCorrection " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.SC;
                CommandParameter2 = CommandParameter[(int)Index].Split(' ');
                if (CommandParameter2[0] == "0")
                {
                    Read202Device.ShortCircuitOn = false;
                }
                else
                {
                    Read202Device.ShortCircuitOn = true;
                }
                Read202Device.ShortCircuitValue = Convert.ToInt16(CommandParameter2[1], 16);
                Form202Control.Default.TextBox202ShortCircuit.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand ShortCircuit " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.OpenC;
                CommandParameter2 = CommandParameter[(int)Index].Split(' ');
                if (CommandParameter2[0] == "0")
                {
                    Read202Device.OpenCircuitOn = false;
                }
                else
                {
                    Read202Device.OpenCircuitOn = true;
                }
                Read202Device.OpenCircuitValue = Convert.ToInt16(CommandParameter2[1], 16);
                Form202Control.Default.TextBox202OpenCircuit.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand OpenCircuit " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.FilterSetting;
                Read202Device.FilterSetting = Convert.ToByte(CommandParameter[(int)Index], 16);
                // This box gets the decimal value, while the other numeric boxes show the hex text
                // exactly as received.
                Form202Control.Default.TextBox202FilterSetting.Text = Read202Device.FilterSetting.ToString();
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand Filter " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.Tag;
                Read202Device.Tag = CommandParameter[(int)Index];
                Form202Control.Default.TextBox202Tag.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand Tag " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.ConfigUserSign;
                Read202Device.ConfigUserSignn = CommandParameter[(int)Index];
                Form202Control.Default.TextBox202UserSign.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand UserSign " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.ConfigDate;
                Read202Device.ConfigDate = CommandParameter[(int)Index];
                Form202Control.Default.TextBox202ConfigDate.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand Config date " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.FactoryCalibration;
                Read202Device.FactoryCalibration = Convert.ToByte(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202FactoryCallibration.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand FactoryCalibration " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.FactoryStation;
                // CalibrationStation is read for both Types and stored in the factory struct, not
                // the user struct.
                ReadDevice202Factory.CalibrationStation = Convert.ToByte(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202CalibrationStation.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand Factory Station " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            try
            {
                Index = ReadConfigMessageIndex.RuntimeCounter;
                Read202Device.RuntimeCounter = Convert.ToUInt32(CommandParameter[(int)Index], 16);
                Form202Control.Default.TextBox202RuntimeCounter.Text = CommandParameter[(int)Index];
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand RuntimeCounter " + CommandParameter[(int)Index]);
                DoCommandOK = false;
            }

            // The four calibration fields are parsed only for Type "Factory", the 07 answer.
            if (Type == "Factory")
            //Read Factory configuration will contain device specific adjustments
            {
                Index = ReadConfigMessageIndex.AdHigh;
                try
                {
                    ReadDevice202Factory.AdCalibrationHigh = Convert.ToInt32(CommandParameter[(int)Index], 16);
                    Form202Control.Default.TextBox202ADCalibHigh.Text = CommandParameter[(int)Index];
                }
                catch (Exception)
                {
                    SendErrorMessage("Error in DoCommand ADHigh " + CommandParameter[(int)Index]);
                    DoCommandOK = false;
                }


                Index = ReadConfigMessageIndex.ADLow;
                try
                {
                    ReadDevice202Factory.AdCalibrationLow = Convert.ToInt32(CommandParameter[(int)Index], 16);
                    Form202Control.Default.TextBox202ADCalibLow.Text = CommandParameter[(int)Index];
                }
                catch (Exception)
                {
                    SendErrorMessage("Error in DoCommand ADLow " + CommandParameter[(int)Index]);
                    DoCommandOK = false;
                }

                Index = ReadConfigMessageIndex.AD400;
                try
                {
                    ReadDevice202Factory.AdCalibration400 = Convert.ToInt32(CommandParameter[(int)Index], 16);
                    Form202Control.Default.TextBox202ADCalib400.Text = CommandParameter[(int)Index];
                }
                catch (Exception)
                {
                    SendErrorMessage("Error in DoCommand AD400 " + CommandParameter[(int)Index]);
                    DoCommandOK = false;
                }

                Index = ReadConfigMessageIndex.DACOffset;
                try
                {
                    ReadDevice202Factory.DACOffset = Convert.ToByte(CommandParameter[(int)Index], 16);
                    Form202Control.Default.TextBox202DACOffset.Text = CommandParameter[(int)Index];
                }
                catch (Exception)
                {
                    SendErrorMessage("Error in DoCommand DACOffset " + CommandParameter[(int)Index]);
                    DoCommandOK = false;
                }

            }
            return DoCommandOK;
        }

        /// <summary>
        /// Field 2 of the 05 answer is a hex count, stored in decimal in the box for the pending
        /// level: Low goes to TextBoxR0, Middle to TextBoxR200 and High to TextBoxR400. For
        /// example, "0001E240" becomes "123456".
        /// </summary>
        private static bool DoCommand_05(string Instring)
        {
            bool DoCommandOK = false;
            string[] CommandParameter = null;

            int ValueCounts = 0;
           
            DoCommandOK = true;
            CommandParameter = Instring.Split(',');
            try
            {
                ValueCounts = Convert.ToInt32(CommandParameter[2], 16);
                switch (CalibrationLevel)
                {
                    case  CalibrationDefinition.Low:
                        {
                            Form202Control.Default.TextBoxR0.Text = ValueCounts.ToString();
                            break;
                        }
                    case CalibrationDefinition.Middle:
                        {
                            Form202Control.Default.TextBoxR200.Text = ValueCounts.ToString();
                            break;
                        }
                    case CalibrationDefinition.High:
                        {
                            Form202Control.Default.TextBoxR400.Text = ValueCounts.ToString();
                            break;
                        }
                    default:
                        {
                            SendErrorMessage("Fatal error in DoCommand 05 / CalibrationLevel is not defined");
                            break;
                        }
                
                }
               
                
            }
            catch (Exception)
            {
                SendErrorMessage("Error in DoCommand SpannHi " + CommandParameter[2]);
                DoCommandOK = false;
            }

            return DoCommandOK;
        }

        private static bool DoCommand_09(string Instring)
        {
            bool DoCommandOK = true;
            string[] CommandParameter = null;
            int iValue;
            decimal dValue = 0;
            decimal dMean = 0;
            decimal dMax = 0;
            decimal dMin = 0;
            Int32 Ivalue1 = 0;
            string SValue = "";

            TimerCounter = 0;
            // The raw answer is shown first. At the end LogMode202 becomes CommandReady, which
            // lets Log_Timer request the next reading.
            Form202Control.Default.TextBoxLogString.Text = Instring;
            // Field 1 is a status code, fields 2 to 6 are current, temperature, resistance and two
            // AD counts, and fields 7 to 9 are counters, all in hex.
            CommandParameter = Instring.Split(',');

            // An unknown status code shows "Undefined error" but does not fail the parse.
            switch (CommandParameter[1])
            {

                case "00":
                    {
                        Form202Control.Default.textBoxSensorStatus.Text = "Sensor Ok";
                        break;
                    }
                case "24":
                    {
                        Form202Control.Default.textBoxSensorStatus.Text = "Underrange";
                        break;
                    }
                case "25":
                    {
                        Form202Control.Default.textBoxSensorStatus.Text = "Overrange";
                        break;
                    }
                case "28":
                    {
                        Form202Control.Default.textBoxSensorStatus.Text = "Sensor shorted";
                        break;
                    }
                case "29":
                    {
                        Form202Control.Default.textBoxSensorStatus.Text = "Sensor broken";
                        break;
                    }
                default:
                    {
                        Form202Control.Default.textBoxSensorStatus.Text = "Undefined error";
                        break;
                    }

            }

            //Current measure
            iValue = Convert.ToInt32(CommandParameter[2], 16);
            // The raw integer is shown as is and then divided by 1000 for TextBoxmA, so 12000
            // shows as 12.000.
            Form202Control.Default.TextBoxLog1.Text = iValue.ToString();
            // Min and max are tracked on the raw integers and divided by 1000 only for display.
            if (iValue > MaxCurrent) { MaxCurrent = iValue; }
            if (iValue < MinCurrent) { MinCurrent = iValue; }
            dMax = MaxCurrent;
            dMin = MinCurrent;
            dValue = (dMax - dMin);

            try
            {
                dValue = iValue / 1000M;
                dMean = UpdateMeanCurrent(dValue);
                Form202Control.Default.TextBoxMeanCurrent.Text = Strings.Format(dMean, "#0.000");
                Form202Control.Default.TextBoxmA.Text = (Strings.Format(dValue, "#0.000"));
                dValue = MaxCurrent / 1000M;
                Form202Control.Default.TextBoxMaxCurrent.Text = Strings.Format(dValue, "#0.000");
                dValue = MinCurrent / 1000M;
                Form202Control.Default.TextBoxMinCurrent.Text = Strings.Format(dValue, "#0.000");
            }
            catch (System.Exception)
            {
                SendErrorMessage("Error in DoCommand_09 Loop " + CommandParameter[2]);
            }

            //Temperature measure
            iValue = Convert.ToInt32(CommandParameter[3], 16);
            Form202Control.Default.TextBoxLog2.Text = iValue.ToString();
            if (iValue > MaxTemperature) { MaxTemperature = iValue; }
            if (iValue < MinTemperature) { MinTemperature = iValue; }

            try
            {
                // Temperature is offset by 273150 and then divided by 1000, so a raw 298150 shows
                // as 25.000; the mean, min and max use the same conversion.
                dValue = (iValue - 273150) / 1000M;
                dMean = UpdateMeanTemperature(dValue);
                Form202Control.Default.TextBoxMeanTemperature.Text = Strings.Format(dMean, "#0.000");
                Form202Control.Default.TextBoxDegreeC.Text = Strings.Format(dValue, "#0.000");
                dValue = (MaxTemperature - 273150) / 1000M;
                Form202Control.Default.TextBoxMaxTemperature.Text = Strings.Format(dValue, "#0.000");
                dValue = (MinTemperature - 273150) / 1000M;
                Form202Control.Default.TextBoxMinTemperature.Text = Strings.Format(dValue, "#0.000");
            }
            catch (System.Exception)
            {
                SendErrorMessage("Error in DoCommand_09 Temperature " + CommandParameter[2]);
            }

            //Resistance measure
            iValue = Convert.ToInt32(CommandParameter[4], 16);
            Form202Control.Default.TextBoxLog3.Text = iValue.ToString();
            if (iValue > MaxResistance) { MaxResistance = iValue; }
            if (iValue < MinResistance) { MinResistance = iValue; }

            try
            {
                // Resistance is divided by 1000 like current, so a raw 100000 shows as 100.000.
                dValue = iValue / 1000M;
                dMean = UpdateMeanResistance(dValue);
                Form202Control.Default.TextBoxMeanResistance.Text = Strings.Format(dMean, "#0.000");
                Form202Control.Default.TextBoxOhm.Text = Strings.Format(dValue, "#0.000");

                dValue = MaxResistance / 1000M;
                Form202Control.Default.TextBoxMaxResistance.Text = Strings.Format(dValue, "#0.000");
                dValue = MinResistance / 1000M;
                Form202Control.Default.TextBoxMinResistance.Text = Strings.Format(dValue, "#0.000");
            }
            catch (System.Exception)
            {
                SendErrorMessage("Error in DoCommand_09 Resistance " + CommandParameter[2]);
            }

            //AD2 measure
            iValue = Convert.ToInt32(CommandParameter[5], 16);
            Form202Control.Default.TextBoxAD2Hex.Text = CommandParameter[5];
            
            if (iValue > MaxAD2) { MaxAD2 = iValue; }
            if (iValue < MinAD2) { MinAD2 = iValue; }

            try
            {
                SValue = iValue.ToString();
                // The decimal text is zero-padded to 10 characters. Only a longer text, such as a
                // large negative value, skips the decimal box and the mean update; min and max are
                // shown either way.
                if (FixedStingLength(ref SValue, 10))
                {
                    Form202Control.Default.TextBoxAD2Decimal.Text = SValue;
                    Ivalue1 = UpdateMeanAD2(iValue);
                    Form202Control.Default.TextBoxMeanAD2.Text = Ivalue1.ToString();

                }
                Form202Control.Default.TextBoxMaxAD2.Text = MaxAD2.ToString();
                Form202Control.Default.TextBoxMinAD2.Text = MinAD2.ToString();
            }
            catch (System.Exception)
            {
                SendErrorMessage("Error in DoCommand_09 AD 2 " + CommandParameter[2]);
            }

            //AD1 measure
            iValue = Convert.ToInt32(CommandParameter[6], 16);
            Form202Control.Default.TextBoxAD1Hex.Text = CommandParameter[6];

            if (iValue > MaxAD1) { MaxAD1 = iValue; }
            if (iValue < MinAD1) { MinAD1 = iValue; }

            try
            {
                SValue = iValue.ToString();
                if (FixedStingLength(ref SValue, 10))
                {
                    Form202Control.Default.TextBoxAD1Decimal.Text = SValue;
                    Ivalue1 = UpdateMeanAD1(iValue);
                    Form202Control.Default.TextBoxMeanAD1.Text = Ivalue1.ToString();

                }
                Form202Control.Default.TextBoxMaxAD1.Text = MaxAD1.ToString();
                Form202Control.Default.TextBoxMinAD1.Text = MinAD1.ToString();
            }
            catch (System.Exception)
            {
                SendErrorMessage("Error in DoCommand_09 AD 1 " + CommandParameter[2]);
            }

            //Error counter
            iValue = Convert.ToInt32(CommandParameter[7], 16);
            try
            {
                SValue = iValue.ToString();
                // The three counters are shown zero-padded to 6 digits, and a value with more than
                // 6 digits leaves its box unchanged.
                if (FixedStingLength(ref SValue, 6))
                {
                    Form202Control.Default.TextBoxErrorTempCounter.Text = SValue;
                }
            }
            catch (System.Exception)
            {  }

            //Loop Counter
            iValue = Convert.ToInt32(CommandParameter[8], 16);
            try
            {
                SValue = iValue.ToString();
                if (FixedStingLength(ref SValue, 6))
                {
                    Form202Control.Default.TextBoxErrorLoopCounter.Text = SValue;
                }
            }
            catch (System.Exception)
            { }

            //Error Counter
            iValue = Convert.ToInt32(CommandParameter[9], 16);
            try
            {
                SValue = iValue.ToString();
                if (FixedStingLength(ref SValue, 6))
                {
                    Form202Control.Default.TextBoxErrorCounter.Text = SValue;
                }
            }
            catch (System.Exception)
            { }

            //All  OK. Start next measure sekvence
            LogMode202 = LogState.CommandReady;
            return DoCommandOK;
        }


        public static bool FixedStingLength(ref string Instring, int Length)
        //Modify the strings received so it always is fixed length
        {
            bool FixedStingLength = false;
            FixedStingLength = true;
            string String1 = "";
            string Number1 = "";

            int St = 0; //Help parameter

            // Text longer than Length cannot be shortened, so the method returns false and leaves
            // Instring unchanged.
            if (Instring.Length > Length) { FixedStingLength = false; }

            if (FixedStingLength)
            {
                // Builds a string of Length zeros and prefixes as many as are missing: "C8" with
                // Length 8 takes six zeros and becomes "000000C8", and text already at Length
                // takes none.
                for (St = 0; St <= (Length - 1); St++)
                {
                    Number1 = Number1 + "0";
                }

                try
                {
                    Number1 = Number1.Substring(0, ((Length) - (Instring.Length))) + Instring;
                    Instring = Number1;
                }
                catch (System.Exception)
                {
                    FixedStingLength = false;
                }
            }

            return FixedStingLength;
        }

        /// <summary>
        /// Disables the command and calibration buttons while an exchange runs and enables the two
        /// stop buttons.
        /// </summary>
        public static void MyButtonsOff()
        {
            Form202Control.Default.ButtonStop.Enabled = true;
            Form202Control.Default.ButtonReadConfig.Enabled = false;
            Form202Control.Default.ButtonWriteConfig.Enabled = false;
            Form202Control.Default.ButtonWrite0R.Enabled = false;
            Form202Control.Default.ButtonWrite200R.Enabled = false;
            Form202Control.Default.ButtonWrite400R.Enabled = false;
            Form202Control.Default.ButtonSaveFactory.Enabled = false;
            
            Form202Control.Default.ButtonStartLog.Enabled = false;
            Form202Control.Default.ButtonStopLog.Enabled = true;

        }

        /// <summary>
        /// Reverses MyButtonsOff, except that ButtonStopLog is left enabled and ButtonSaveFactory
        /// is enabled only when Read202Device.Tag is not the empty string.
        /// </summary>
        public static void MyButtonsOn()
        {
            Form202Control.Default.ButtonStop.Enabled = false;
            Form202Control.Default.ButtonReadConfig.Enabled = true;
            Form202Control.Default.ButtonWriteConfig.Enabled = true;
            Form202Control.Default.ButtonStartLog.Enabled = true;
            Form202Control.Default.ButtonWrite0R.Enabled = true;
            Form202Control.Default.ButtonWrite200R.Enabled = true;
            Form202Control.Default.ButtonWrite400R.Enabled = true;
            if (Read202Device.Tag != "")
            {
                Form202Control.Default.ButtonSaveFactory.Enabled = true;                
            }

        }

        /// <summary>
        /// Converts the hex factory values shown by DoCommand_04 into decimal in the boxes that
        /// SetupCommand_03 reads, so a following WriteFactory sends them back. AD high goes to
        /// R200, low to R0 and 400 to R400. Convert.ToInt32 throws on an empty or non-hex box, and
        /// nothing here catches it.
        /// </summary>
        public static void CopyFactorytoCalibration()
        {
            Int32 ivalue = 0;
            //Calibration High
            ivalue = Convert.ToInt32(Form202Control.Default.TextBox202ADCalibHigh.Text,16);
            Form202Control.Default.TextBoxR200.Text = ivalue.ToString();
            
            //Calibration low
            ivalue = Convert.ToInt32(Form202Control.Default.TextBox202ADCalibLow.Text, 16);
            Form202Control.Default.TextBoxR0.Text = ivalue.ToString();
            
            //Calibration 400
            ivalue = Convert.ToInt32(Form202Control.Default.TextBox202ADCalib400.Text, 16);
            Form202Control.Default.TextBoxR400.Text = ivalue.ToString();

            //DAC calibration
            ivalue = Convert.ToInt32(Form202Control.Default.TextBox202DACOffset.Text, 16);
            Form202Control.Default.TextBoxAdjustCurrent.Text = ivalue.ToString();
        }

        /// <summary>
        /// With these boxes empty, SetupCommand_03 cannot parse them and returns an empty frame, so
        /// WriteFactory does not send until they are filled again.
        /// </summary>
        public static void ClearCalibrationData()
        {
            Form202Control.Default.TextBoxR200.Text = "";
            Form202Control.Default.TextBoxR0.Text = "";
            Form202Control.Default.TextBoxR400.Text = "";
           
        }

        /// <summary>
        /// An empty box makes SetupCommand_03 send a DAC offset of "00".
        /// </summary>
        public static void ClearCalibrationDacData()
        {
            Form202Control.Default.TextBoxAdjustCurrent.Text = "";
        }
        //************************************************
        //Timer Handling
        public static void RS232_Com_Timer()
        {

            // Runs on each TimerCommunication tick. The count is checked before the state switch,
            // so once it passes AnswerTimeOut the state becomes ComTimeOut even if an answer
            // arrived on this tick.
            TimerCounter = TimerCounter + 1;
            Form202Control.Default.TextBoxTimerStatus.Text = TimerCounter.ToString();


            if (TimerCounter > AnswerTimeOut) { Timer_RS232_9600_State = CommunicationStatusDef.ComTimeOut; }

            switch (Timer_RS232_9600_State)
            {

                case CommunicationStatusDef.ComInit: //Did nothing, waiting for next request of read or write RS232-9600 data
                    {
                        // While idle the count is held at 0, so a stale count cannot trigger a
                        // timeout when the next command starts.
                        TimerCounter = 0; //Clear counter

                        break;
                    }

                case CommunicationStatusDef.ComWriting: //Wait on answer after send request with command to module
                    {
                        if (Module202.RS232_9600_Answer != "")
                        {
                            // The final character of the frame is dropped here, before display and
                            // unpacking, leaving ETX and the checksum as the last three
                            // characters.
                            Module202.RS232_9600_Answer = Module202.RS232_9600_Answer.Substring(0, (Module202.RS232_9600_Answer.Length - 1));
                            Form202Control.Default.TextBoxAnswer.Text = Module202.RS232_9600_Answer;

                            // A failed parse for any reason, whether checksum, NAK or a field
                            // error, leads to a retry.
                            if (UnPackConfiguration(ref Module202.RS232_9600_Answer)) { Timer_RS232_9600_State = CommunicationStatusDef.ComFinishOk; }
                            else { Timer_RS232_9600_State = CommunicationStatusDef.ComRepeat; };
                        }

                        break;
                    }
                case CommunicationStatusDef.ComReading: //Wait on answer after send request with command to module
                    {
                        if (Module202.RS232_9600_Answer != "")
                        {
                            // Handled exactly like ComWriting.
                            Module202.RS232_9600_Answer = Module202.RS232_9600_Answer.Substring(0, (Module202.RS232_9600_Answer.Length - 1));
                            Form202Control.Default.TextBoxAnswer.Text = Module202.RS232_9600_Answer;

                            if (UnPackConfiguration(ref Module202.RS232_9600_Answer))
                            {
                                Timer_RS232_9600_State = CommunicationStatusDef.ComFinishOk;
                            }
                            else { Timer_RS232_9600_State = CommunicationStatusDef.ComRepeat; };
                        }

                        break;
                    }

                case CommunicationStatusDef.ComError: //Error in communication, answer not correct received etc
                    {
                        // Retries are exhausted: the error text is shown, the flags are reset, the
                        // timer stops and the buttons come back on. "ERROR" in TextBoxTimerStatus
                        // is also the signal Measure_Timer watches for.
                        TimerCounter = 0;
                        Form202Control.Default.TextBoxTimerStatus.Text = "ERROR";
                        Form202Control.Default.TextBoxCommandError.Text = Command_Error;
                        ComStatus202 = CommunicationStatusDef.ComError;
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_RepeatCommandCounter = 0;
                        Form202Control.Default.TimerCommunication.Enabled = false;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComInit;

                        MyButtonsOn();
                        break;
                    }

                case CommunicationStatusDef.ComTimeOut:
                    {
                        // A timeout is treated like a bad answer: " TimeOut" is added to the error
                        // text and the next tick handles ComRepeat.
                        TimerCounter = 0;
                        Form202Control.Default.TextBoxAnswer.Text = "TimeOut";
                        Form202Control.Default.TextBoxTimerStatus.Text = "STOP";
                        Command_Error += " TimeOut";
                        Timer_RS232_9600_State = CommunicationStatusDef.ComRepeat;
                        break;
                    }

                case CommunicationStatusDef.ComFinishOk:
                    {
                        // The parser has already applied the answer to the form, so this only
                        // clears the exchange, stops the timer and reports ComReady.
                        Module202.RS232_9600_Answer = "";
                        Module202.RS232_RepeatCommandCounter = 0;
                        TimerCounter = 0;
                        Form202Control.Default.TextBoxTimerStatus.Text = "READY";
                        Form202Control.Default.TimerCommunication.Enabled = false;
                        Timer_RS232_9600_State = CommunicationStatusDef.ComInit;
                        ComStatus202 = CommunicationStatusDef.ComReady;

                        MyButtonsOn();

                        break;
                    }

                case CommunicationStatusDef.ComRepeat:
                    {
                        TimerCounter = 0;
                        // RepeatCommand raises the counter, so with the first send this allows
                        // four sends in all: retries at counts 0, 1 and 2 bring it to 3, and the
                        // next failure moves to ComError.
                        if (RS232_RepeatCommandCounter < 3) { RepeatCommand(); Form202Control.Default.TextBoxCommandError.Text = Command_Error; }
                        else { Timer_RS232_9600_State = CommunicationStatusDef.ComError; }

                        break;
                    }

                case CommunicationStatusDef.ComWaitingForACK:
                    {
                        // After a good parse the state stays ComWaitingForACK, and only a failed
                        // parse leaves it, through ComRepeat; the timeout check at the top still
                        // applies.
                        if (Module202.RS232_9600_Answer != "")
                        {
                            Module202.RS232_9600_Answer = Module202.RS232_9600_Answer.Substring(0, (Module202.RS232_9600_Answer.Length - 1));
                            Form202Control.Default.TextBoxAnswer.Text = Module202.RS232_9600_Answer;
                            
                            //Ready for next command
                            if (UnPackConfiguration(ref Module202.RS232_9600_Answer)) 
                            { 
                                Timer_RS232_9600_State = CommunicationStatusDef.ComWaitingForACK;                                        
                            }
                            else { Timer_RS232_9600_State = CommunicationStatusDef.ComRepeat; }
                        }

                        break;
                    }

                // States the timer does not handle, and any unknown value, become ComError with an
                // error message, which the next tick then processes.
                case CommunicationStatusDef.ComReady:
                case CommunicationStatusDef.ComWaiting:
                case CommunicationStatusDef.ComRepeating:
                case CommunicationStatusDef.ComEndErrorMessage:
                default: //Undefined communication state
                    {

                        Timer_RS232_9600_State = CommunicationStatusDef.ComError;
                        SendErrorMessage("Not defined state in RS232_9600_Timer");
                        break;
                    }
            };
        }
        //***************************************************
        //
        private static string CalculateMeanValue(ArrayList InArray, int InValue)
        {
            string CalculateMeanValue = "";

            long LongValue = 0;


            CalculateMeanValue = "";

            InArray.Add(InValue);

            foreach (int Value in InArray)
            {
                LongValue = Convert.ToInt64(LongValue + Value);
            }

            return CalculateMeanValue;
        }

        /// <summary>
        /// Restores the starting extremes so the next sample becomes both min and max; the other
        /// ClearMaxMin methods do the same for their own values.
        /// </summary>
        public static void ClearMaxMinCurrent()
        {
            Form202Control.Default.TextBoxMaxCurrent.Text = "";
            Form202Control.Default.TextBoxMinCurrent.Text = "";
            MaxCurrent = int.MinValue;
            MinCurrent = int.MaxValue;
        }

        public static void ClearMaxMinTemperature()
        {
            Form202Control.Default.TextBoxMaxTemperature.Text = "";
            Form202Control.Default.TextBoxMinTemperature.Text = "";
            MaxTemperature = int.MinValue;
            MinTemperature = int.MaxValue;
        }

        public static void ClearMaxMinResistance()
        {
            Form202Control.Default.TextBoxMaxResistance.Text = "";
            Form202Control.Default.TextBoxMinResistance.Text = "";
            MaxResistance = int.MinValue;
            MinResistance = int.MaxValue;
        }

        public static void ClearMaxMinAD2()
        {
            Form202Control.Default.TextBoxMaxAD2.Text = "";
            Form202Control.Default.TextBoxMinAD2.Text = "";
            MaxAD2 = int.MinValue;
            MinAD2 = int.MaxValue;
        }

        public static void ClearMaxMinAD1()
        {
            Form202Control.Default.TextBoxMaxAD1.Text = "";
            Form202Control.Default.TextBoxMinAD1.Text = "";
            MaxAD1 = int.MinValue;
            MinAD1 = int.MaxValue;
        }

        /// <summary>
        /// Stores the sample at the write index, then sums the slots from 0 up to the first zero
        /// slot and divides by how many were summed. With 4.000, 4.010 and 4.020 in slots 0 to 2,
        /// the mean is 12.030 / 3 = 4.010.
        /// </summary>
        private static decimal UpdateMeanCurrent(decimal InValue)
        {
            decimal UpdateMeanCurrent = 0;
            decimal mValue = 0;

            MeanCurrent[MeanCurrentIndex] = InValue;
            MeanCurrentCounter = 0;
            // A sample of exactly zero ends the scan at its slot, so later slots are left out
            // until that zero is overwritten.
            while (MeanCurrent[MeanCurrentCounter] != 0)
            {
                mValue = mValue + MeanCurrent[MeanCurrentCounter];
                MeanCurrentCounter = MeanCurrentCounter + 1;
            }
            MeanCurrentIndex = MeanCurrentIndex + 1;
            // Wraps at MaxMean, so once 50 samples are stored each new one replaces the oldest,
            // giving a moving mean of the last 50.
            if (MeanCurrentIndex == MaxMean) { MeanCurrentIndex = 0; }
            try
            {
                // If slot 0 holds zero, nothing is summed and the decimal division throws, and the
                // catch returns the sample itself.
                mValue = mValue / MeanCurrentCounter;
                UpdateMeanCurrent = mValue;
            }
            catch (Exception)
            {
                UpdateMeanCurrent = InValue;
            }

            return UpdateMeanCurrent;
        }

        /// <summary>
        /// Same slot scheme as UpdateMeanCurrent, applied to the converted temperature, which can
        /// be negative but not exactly zero without ending the scan.
        /// </summary>
        private static decimal UpdateMeanTemperature(decimal InValue)
        {
            decimal UpdateMeanTemperature = 0;
            decimal mValue = 0;

            MeanTemperature[MeanTemperatureIndex] = InValue;
            MeanTemperatureCounter = 0;
            while (MeanTemperature[MeanTemperatureCounter] != 0)
            {
                mValue = mValue + MeanTemperature[MeanTemperatureCounter];
                MeanTemperatureCounter = MeanTemperatureCounter + 1;
            }
            MeanTemperatureIndex = MeanTemperatureIndex + 1;
            if (MeanTemperatureIndex == MaxMean) { MeanTemperatureIndex = 0; }
            try
            {
                mValue = mValue / MeanTemperatureCounter;
                UpdateMeanTemperature = mValue;
            }
            catch (Exception)
            {
                UpdateMeanTemperature = InValue;
            }

            return UpdateMeanTemperature;
        }

        /// <summary>
        /// Same slot scheme as UpdateMeanCurrent, applied to resistance in displayed units.
        /// </summary>
        private static decimal UpdateMeanResistance(decimal InValue)
        {
            decimal UpdateMeanResistance = 0;
            decimal mValue = 0;

            MeanResistance[MeanResistanceIndex] = InValue;
            MeanResistanceCounter = 0;
            while (MeanResistance[MeanResistanceCounter] != 0)
            {
                mValue = mValue + MeanResistance[MeanResistanceCounter];
                MeanResistanceCounter = MeanResistanceCounter + 1;
            }
            MeanResistanceIndex = MeanResistanceIndex + 1;
            if (MeanResistanceIndex == MaxMean) { MeanResistanceIndex = 0; }
            try
            {
                mValue = mValue / MeanResistanceCounter;
                UpdateMeanResistance = mValue;
            }
            catch (Exception)
            {
                UpdateMeanResistance = InValue;
            }

            return UpdateMeanResistance;
        }

        /// <summary>
        /// Integer form of the same scheme, summed in Int64 so that 50 large counts cannot overflow
        /// the sum.
        /// </summary>
        private static int UpdateMeanAD2(int InValue)
        {
            int UpdateMeanAD2 = 0;
            Int64 mValue = 0;

            MeanAD2[MeanAD2Index] = InValue;
            MeanAD2Counter = 0;
            while (MeanAD2[MeanAD2Counter] != 0)
            {
                mValue = Convert.ToInt64(mValue + MeanAD2[MeanAD2Counter]);
                MeanAD2Counter = MeanAD2Counter + 1;
            }
            MeanAD2Index = MeanAD2Index + 1;
            if (MeanAD2Index == MaxMean) { MeanAD2Index = 0; }
            try
            {
                // The division is done in double. A zero count gives NaN, and Convert.ToInt64 then
                // throws, which returns the sample. Halves round to even, so counts 10 and 11
                // average to 10.
                mValue = Convert.ToInt64(mValue / (double)MeanAD2Counter);
                UpdateMeanAD2 = (int)mValue;
            }
            catch (Exception)
            {
                UpdateMeanAD2 = InValue;
            }

            return UpdateMeanAD2;
        }

        /// <summary>
        /// Same as UpdateMeanAD2 for the AD1 slots.
        /// </summary>
        private static int UpdateMeanAD1(int InValue)
        {
            int UpdateMeanAD1 = 0;
            Int64 mValue = 0;

            MeanAD1[MeanAD1Index] = InValue;
            MeanAD1Counter = 0;
            while (MeanAD1[MeanAD1Counter] != 0)
            {
                mValue = Convert.ToInt64(mValue + MeanAD1[MeanAD1Counter]);
                MeanAD1Counter = MeanAD1Counter + 1;
            }
            MeanAD1Index = MeanAD1Index + 1;
            if (MeanAD1Index == MaxMean) { MeanAD1Index = 0; }
            try
            {
                mValue = Convert.ToInt64(mValue / (double)MeanAD1Counter);
                UpdateMeanAD1 = (int)mValue;
            }
            catch (Exception)
            {
                UpdateMeanAD1 = InValue;
            }

            return UpdateMeanAD1;
        }

        /// <summary>
        /// Zeroes slots 0 to 49 and resets the write index, so the next sample starts a new window;
        /// slot 50 is already zero.
        /// </summary>
        public static void ClearMeanCurrent()
        {
            int i = 0;
            for (i = 0; i <= MaxMean - 1; i++)
            {
                MeanCurrent[i] = 0;
            }
            MeanCurrentIndex = 0;
            Form202Control.Default.TextBoxMeanCurrent.Text = "";
        }

        public static void ClearMeanTemperature()
        {
            int i = 0;
            for (i = 0; i <= MaxMean - 1; i++)
            {
                MeanTemperature[i] = 0;
            }
            MeanTemperatureIndex = 0;
            Form202Control.Default.TextBoxMeanTemperature.Text = "";
        }

        public static void ClearMeanResistance()
        {
            int i = 0;
            for (i = 0; i <= MaxMean - 1; i++)
            {
                MeanResistance[i] = 0;
            }
            MeanResistanceIndex = 0;
            Form202Control.Default.TextBoxMeanResistance.Text = "";
        }

        public static void ClearMeanAD1()
        {
            int i = 0;
            for (i = 0; i <= MaxMean - 1; i++)
            {
                MeanAD1[i] = 0;
            }
            MeanAD1Index = 0;
            Form202Control.Default.TextBoxMeanAD1.Text = "";
        }

        public static void ClearMeanAD2()
        {
            int i = 0;
            for (i = 0; i <= MaxMean - 1; i++)
            {
                MeanAD2[i] = 0;
            }
            MeanAD2Index = 0;
            Form202Control.Default.TextBoxMeanAD2.Text = "";
        }


        /// <summary>
        /// Chooses the text box that DoCommand_05 fills with the returned count.
        /// </summary>
        public enum CalibrationDefinition
        {
            Low,
            Middle,
            High
        }

        /// <summary>
        /// States of RS232_Com_Timer and values for ComStatus202. The timer has no case for
        /// ComReady, ComWaiting, ComRepeating or ComEndErrorMessage, and in those it moves to
        /// ComError.
        /// </summary>
        public enum CommunicationStatusDef
        {
            ComInit,
            ComWriting,
            ComReading,
            ComReady,
            ComError,
            ComWaiting,
            ComRepeating,
            ComTimeOut,
            ComFinishOk,
            ComEndErrorMessage,
            ComRepeat,
            ComWaitingForACK
        }

        //Index of the parameters in the read configuration answer
        public enum ReadConfigMessageIndex
        {
            /// <summary>
            /// Starts at 1 so that Unit lines up with field 2 of the split answer, after the
            /// command id at 0 and this field at 1.
            /// </summary>
            MessageError = 1,
            Unit,
            SensorType,
            SpannHi,
            SpannLo,
            SensorCorrection,
            SC,
            OpenC,
            FilterSetting,
            Tag,
            ConfigUserSign,
            ConfigDate,
            FactoryCalibration,
            FactoryStation,
            RuntimeCounter,
            AdHigh,
            ADLow,
            AD400,
            DACOffset
        }
        //**************************************************
        //Handle log mode
        public enum LogState
        {
            Init,
            Wait,
            CommandReady,
            CommandRunning,
            CommandStop
        }

        /// <summary>
        /// Runs on TimerLog ticks. In CommandReady it asks for the next reading through the
        /// start-log click handler unless Stop202Log is set, in which case it clears
        /// ModuleFormParameter.LogMode; the state itself is not changed, so this repeats on each
        /// tick until StartLog sets CommandRunning.
        /// </summary>
        public static void Log_Timer()
        {

            switch (LogMode202)
            {
                case LogState.Init: { break; }
                case LogState.Wait: { break; }
                case LogState.CommandReady:
                    {
                        if (!Module202.Stop202Log)
                        {
                            Form202Control.Default.ButtonStartLog_Click(null, null);
                        }
                        else
                        {
                            ModuleFormParameter.LogMode = false;
                        }
                        break;
                    }
                case LogState.CommandRunning: { break; }
                case LogState.CommandStop:
                    {
                        // Also disables TimerLog, which ends the log cycle.
                        ModuleFormParameter.LogMode = false;
                        Form202Control.Default.TimerLog.Enabled = false;
                        break;
                    }
                default: { break; }
            }
        }
        //****************************************************
        //Handle measure mode
        public enum MeasureState
        {
            Init,
            Wait,
            CommandReady,
            CommandReadValueLower,
            CommandReadValueUpper,
            CommandStop
        }

        /// <summary>
        /// Uses the "ERROR" text that RS232_Com_Timer writes in ComError as the sign of a failed
        /// exchange. It shows a message once, clears the text and forces CommandStop.
        /// </summary>
        public static void Measure_Timer()
        {
            if (Form202Control.Default.TextBoxTimerStatus.Text == "ERROR")
            {
                Form202Control.Default.TextBoxTimerStatus.Text = "";
                System.Windows.Forms.MessageBox.Show("Communication error");
                MeasureMode202 = MeasureState.CommandStop;
            }

           switch (MeasureMode202)
            {
                case MeasureState.Init:
                    {
                        // Init starts logging and moves to Wait.
                        MeasureCounter = 0;
                        Form202Control.Default.ButtonStartLog_Click( null,null);
                        MeasureMode202 = MeasureState.Wait;
                        break;
                    }
                case MeasureState.Wait:
                    {
                        MeasureCounter = MeasureCounter + 1;
                        // Wait lasts until the eleventh tick, when the counter first exceeds 10.
                        if (MeasureCounter > 10) { MeasureMode202 = MeasureState.CommandReady; }
                        break;
                    }
                case MeasureState.CommandReady:
                   { if(MeasureLower) 
                       {
                           MeasureLower = false;
                           Form202Control.Default.ButtonStopLog_Click(null, null);
                           MeasureMode202 = MeasureState.CommandReadValueLower;
                       }
                    // If both flags are set in the same tick, both branches run and the state ends
                    // in CommandReadValueUpper.
                    if(MeasureUpper)
                       {
                           MeasureUpper = false;
                           Form202Control.Default.ButtonStopLog_Click(null, null);
                           MeasureMode202 = MeasureState.CommandReadValueUpper;
                       }
                       break;
                    }
                // Measure_Timer leaves the two read-value states only through the ERROR check at
                // the top.
                case MeasureState.CommandReadValueLower:
                    {
                        break;
                    }
                case MeasureState.CommandReadValueUpper:
                    {
                        break;
                    }
                case MeasureState.CommandStop:
                    {
                        // Stops logging and returns to Init, so the next tick starts a new
                        // measurement.
                        Form202Control.Default.ButtonStopLog_Click(null, null);
                        MeasureMode202 = MeasureState.Init;
                        break;
                    }
                default: { break; }
            } 
        }

        public static void SendErrorMessage(string Instring)
        {
            // Appends rather than replaces, so messages pile up until a First branch clears
            // Command_Error.
            Command_Error += " " + Instring;
            Form202Control.Default.TextBoxCommandError.Text = Command_Error;
        }

    }
}
