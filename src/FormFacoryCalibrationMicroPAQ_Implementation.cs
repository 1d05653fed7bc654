/*
 * Holds the state of a factory calibration form: retry and timeout counters, saved identification
 * strings, timing and current readings, and integer codes for calibration steps, measurement steps
 * and errors. Every member is a field or constant of the partial class, so other parts of the same
 * class can read and change them, and they live as long as the form instance does. The exception
 * is the static instance slot, which is shared across instances. Step codes are spaced so that
 * each group of related states sits in its own numeric band, and the error codes form a separate
 * small range.
 */
using System;
using System.Windows.Forms;
using Thread = System.Threading.Thread;

namespace MineTra
{
    public partial class FormFacoryCalibrationMicroPAQ : Form
    {
        /// <summary>
        /// Static, so there is one slot of the form's own type shared by every instance rather than
        /// one per form. It is null until assigned.
        /// </summary>
        private static FormFacoryCalibrationMicroPAQ defaultInstance;

        /// <summary>
        /// Instance int fields like this one and the counters below start at 0 under C# rules, so
        /// each count begins from zero on a new form.
        /// </summary>
        private int TimerStatus;
        private int TimerCounter;
        private int BlockCounter;
        private int ErrorCounter;
        /// <summary>
        /// These saved strings start as null, not empty, until something assigns them, so any
        /// reader must allow for null.
        /// </summary>
        private string SaveFacoryId;
        private string SaveProductId;
        private string SaveSoftware;
        private string SavePcNumber;
        private string SaveEEName;
        private int TimeOutStartButton;
        private int TimOutCommunication;
        // Correction Byte
        public DoCorrectionByteModeDef DoCorrectionByteMode;
        /// <summary>
        /// Uses the same nested enum type as the public DoCorrectionByteMode field above, written
        /// with the form's class name as qualifier.
        /// </summary>
        private FormFacoryCalibrationMicroPAQ.DoCorrectionByteModeDef LastCorrectionMode;
        private int TimeOutCorrectionByte;
        private int DelayCounter;
        private int CorrectionByteErrorCounter;
        private int SaveCoarce;
        private int SaveFineCoarce;
        private int SaveCorrectionByte;
        // Warming up
        private long TimeOutStateMaskin;  // Timeout of PV value = 0
                                          // eeprom
        private int ErrorCounterWritingEEprom; // Retry counter error writing EE prom
                                               // Wamimg up
        private int WarmingUpStateTimeoutCounter;
        private int StartTime;
        private int TimeCounter;
        private int StartCurrent;
        private int StopCounter;  // number of counts between 4.04 to 4.0 mA on lower limit of measuring range
        private int PresentCurrent;
        private int LastCurrent;
        private int FinalCurrent;
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime ClockStartTime;  // Clock start current source transition from 4.00 to 4.04 mA
        private System.DateTime ClockStopTime; // Clock stop current source transition from 4.00 to 4.04 mA
        private int TimeoutResult_1;
        private int TimeOutResult_2;
        public int ResultIndex;
        private const int SizeOfSamples = 200;
        //Normal Measurment 
        private int DoOneMeasureErrorCounter;
        /// <summary>
        /// Starts at 0, which equals DoOneMeasureStep_1_Low_S, the first step code below.
        /// </summary>
        public int DoOneMeasureMode;
        private int TimeOutOneMeasure;
        /// <summary>
        /// Step codes run from 0 to 20 with no gaps. The Low phase takes six codes (0 to 5, with
        /// the extra Sa step), while the High, Lin and Fin phases take five each (6 to 10, 11 to 15
        /// and 16 to 20). Each phase ends in an M_Ready code.
        /// </summary>
        public const int DoOneMeasureStep_1_Low_S = 0;
        public const int DoOneMeasureStep_1_Low_Sa = 1;
        public const int DoOneMeasureStep_1_Low_W = 2;
        public const int DoOneMeasureStep_1_Low_M = 3;
        public const int DoOneMeasureStep_1_Low_M_Wait = 4;
        public const int DoOneMeasureStep_1_Low_M_Ready = 5;
        public const int DoOneMeasureStep_1_High_S = 6;
        public const int DoOneMeasureStep_1_High_W = 7;
        public const int DoOneMeasureStep_1_High_M = 8;
        public const int DoOneMeasureStep_1_High_M_Wait = 9;
        public const int DoOneMeasureStep_1_High_M_Ready = 10;
        public const int DoOneMeasureStep_1_Lin_S = 11;
        public const int DoOneMeasureStep_1_Lin_W = 12;
        public const int DoOneMeasureStep_1_Lin_M = 13;
        public const int DoOneMeasureStep_1_Lin_M_Wait = 14;
        public const int DoOneMeasureStep_1_Lin_M_Ready = 15;
        public const int DoOneMeasureStep_1_Fin_S = 16;
        public const int DoOneMeasureStep_1_Fin_W = 17;
        public const int DoOneMeasureStep_1_Fin_M = 18;
        public const int DoOneMeasureStep_1_Fin_M_Wait = 19;
        public const int DoOneMeasureStep_1_Fin_M_Ready = 20;
        /// <summary>
        /// The two error codes, 1000 and 2000, lie well above the step range 0 to 20, so an error
        /// value can never be mistaken for a step.
        /// </summary>
        public const int DoOneMeasureError = 1000;
        public const int DoOneMeasureCommunicationError = 2000;
        // Calibration Timers
        public const int CalibrationTimerSetupRtd = 80;
        /// <summary>
        /// Three of the four setup timer constants share the value 80. Only
        /// CalibrationTimerSetupDevice differs, at 100.
        /// </summary>
        public const int CalibrationTimerSetupRtdDirect = 80;
        public const int CalibrationTimerSetupDevice = 100;
        public const int CalibrationTimerSetupDeviceMartel = 80;
        /// <summary>
        /// Starts at 0, the value of CalibrationInit, until assigned.
        /// </summary>
        public int TimerCalibrationMode;
        public int TimerCalibrationModeFloatingZero;
        public int LastTimerCalibrationMode;
        private int CalibrationTestError;  // Error counter
        private int CalibrationTimer;  // Timeout timer calibration state
        private int CalibrationError; // Errror code received from calibration state
                                      // Define calibration errors
        public const int READING_ERROR_AGILENT = 1;
        /// <summary>
        /// Together with the code 1 above, the error codes run from 1 to 19 in steps of one, and no
        /// listed code equals 0. READY_OK shares this range as 19.
        /// </summary>
        public const int CALIBRATION_FLOATING_ZERO = 2;
        public const int ERROR_WRITING_EE_PROM = 3;
        public const int ERROR_WRITING_EE_PROM_BLOCK = 4;
        public const int ERROR_COMMUNICATION = 5;
        public const int ERROR_STATE = 6;
        public const int ERROR_CORRECTION_BYTE = 7;
        public const int ZERO_RESULT = 8;
        public const int ERROR_MEASURING = 9;
        public const int MEASURE_COMMUNICATION_ERROR = 10;
        public const int MEASURE_VALUE_ERROR = 11;
        public const int ERROR_READING_FACTORY_DATA = 12;
        public const int ERROR_IN_FACTORY_DATA = 13;
        public const int ERROR_STATE_WARMING_UP = 14;
        public const int ERROR_WARMING_UP_MEASURING = 15;
        public const int ERROR_WARMING_UP_DRIFT = 16;
        public const int ERROR_READING_SERIAL_NUMBER = 17;
        public const int ERROR_OCP_NO_VALUE = 18;
        public const int READY_OK = 19;
        //  Calibration States
        public const int CalibrationInit = 0;
        /// <summary>
        /// The state codes before the step groups are spaced by ten (0 to 50), with 51 as the wait
        /// variant of 50.
        /// </summary>
        public const int CalibrationWaitForStart = 10;
        public const int CalibrationStart = 20;
        public const int CalibrationInitObject = 30;
        public const int CalibrationInitObjectReady = 40;
        public const int CalibrationWarmingUp = 50;
        public const int CalibrationWarmingUp_Wait = 51;
        // Low value
        public const int CalibrationStep_1_1_min = 1000;
        /// <summary>
        /// Each measured group uses a band of 2000. Its min steps start at an odd thousand and its
        /// max steps sit 1000 higher, with sub-step k at base plus k minus 1. For example,
        /// CalibrationStep_3_4_min is 5000 + 3 = 5003 and CalibrationStep_3_4_max is 6003.
        /// </summary>
        private const int CalibrationStep_1_2_min = 1001;
        private const int CalibrationStep_1_3_min = 1002;
        private const int CalibrationStep_1_4_min = 1003;
        private const int CalibrationStep_1_5_min = 1004;
        /// <summary>
        /// Only the first code of each min and max run is public; the later sub-steps are private
        /// to the class.
        /// </summary>
        public const int CalibrationStep_1_1_max = 2000;
        private const int CalibrationStep_1_2_max = 2001;
        private const int CalibrationStep_1_3_max = 2002;
        private const int CalibrationStep_1_4_max = 2003;
        private const int CalibrationStep_1_5_max = 2004;
        // High Value
        public const int CalibrationStep_2_1_min = 3000;
        private const int CalibrationStep_2_2_min = 3001;
        private const int CalibrationStep_2_3_min = 3002;
        private const int CalibrationStep_2_4_min = 3003;
        private const int CalibrationStep_2_5_min = 3004;
        public const int CalibrationStep_2_1_max = 4000;
        private const int CalibrationStep_2_2_max = 4001;
        private const int CalibrationStep_2_3_max = 4002;
        private const int CalibrationStep_2_4_max = 4003;
        private const int CalibrationStep_2_5_max = 4004;
        // Normal Value
        public const int CalibrationStep_3_1_min = 5000;
        private const int CalibrationStep_3_2_min = 5001;
        private const int CalibrationStep_3_3_min = 5002;
        private const int CalibrationStep_3_4_min = 5003;
        private const int CalibrationStep_3_5_min = 5004;
        public const int CalibrationStep_3_1_max = 6000;
        private const int CalibrationStep_3_2_max = 6001;
        private const int CalibrationStep_3_3_max = 6002;
        private const int CalibrationStep_3_4_max = 6003;
        private const int CalibrationStep_3_5_max = 6004;
        // Spann Value
        public const int CalibrationStep_4_1_min = 7000;
        private const int CalibrationStep_4_2_min = 7001;
        private const int CalibrationStep_4_3_min = 7002;
        private const int CalibrationStep_4_4_min = 7003;
        private const int CalibrationStep_4_5_min = 7004;
        public const int CalibrationStep_4_1_max = 8000;
        private const int CalibrationStep_4_2_max = 8001;
        private const int CalibrationStep_4_3_max = 8002;
        private const int CalibrationStep_4_4_max = 8003;
        private const int CalibrationStep_4_5_max = 8004;
        //Temperature Low
        public const int CalibrationStep_5_1_min = 9000;
        private const int CalibrationStep_5_2_min = 9001;
        private const int CalibrationStep_5_3_min = 9002;
        private const int CalibrationStep_5_4_min = 9003;
        private const int CalibrationStep_5_5_min = 9004;
        public const int CalibrationStep_5_1_max = 10000;
        private const int CalibrationStep_5_2_max = 10001;
        private const int CalibrationStep_5_3_max = 10002;
        private const int CalibrationStep_5_4_max = 10003;
        private const int CalibrationStep_5_5_max = 10004;
        // Temperature High
        public const int CalibrationStep_6_1_min = 11000;
        private const int CalibrationStep_6_2_min = 11001;
        private const int CalibrationStep_6_3_min = 11002;
        private const int CalibrationStep_6_4_min = 11003;
        private const int CalibrationStep_6_5_min = 11004;
        public const int CalibrationStep_6_1_max = 12000;
        private const int CalibrationStep_6_2_max = 12001;
        private const int CalibrationStep_6_3_max = 12002;
        private const int CalibrationStep_6_4_max = 12003;
        private const int CalibrationStep_6_5_max = 12004;
        // Get default 
        public const int CalibrationStep_DEFAULT = 13000;
        /// <summary>
        /// The OPC codes take 13500 to 13503, halfway between the default code 13000 and the memory
        /// codes starting at 14000.
        /// </summary>
        public const int CalibrationStep_OPC_1 = 13500;
        private const int CalibrationStep_OPC_2 = 13501;
        private const int CalibrationStep_OPC_3 = 13502;
        private const int CalibrationStep_OPC_4 = 13503;
        // Memory                       ROM
        public const int CalibrationStep_Eeprom = 14000;
        public const int CalibrationStep_Eeprom_Wait = 14001;
        /// <summary>
        /// The block-writing codes skip 14002, and the ready code jumps to 14011. Stepping from one
        /// code to the next by adding one therefore does not land on a defined code after 14001.
        /// </summary>
        public const int CalibrationStep_Eeprom_WritingBlock = 14003;
        public const int CalibrationStep_Eeprom_WritingBlock_Wait = 14004;
        public const int CalibrationStep_Eeprom_WritingBlock_Continue = 14005;
        public const int CalibrationStep_Eeprom_WritingBlock_Ready = 14006;
        public const int CalibrationStep_Eeprom_Ready = 14011;
        public const int CalibrationStep_ReadFactoryData = 15000;
        public const int CalibrationStep_ReadFactoryData_Wait = 15001;
        public const int CalibrationStep_FactoryData_Ok = 15002;
        // Test Correction Byte
        public const int CalibrationCorrectionByte = 20000;
        public const int CalibrationCorrectionByte_Wait = 20001;
        public const int CalibrationCorrectionByte_OK = 20002;
        // Calibration OK (End of State machine)
        public const int CalibrationStop = 30000;
        public const int CalibrationWait = 31000; // Turn off offset zero current
        /// <summary>
        /// The error handler code 40000 and the floating zero code 50000 sit above all step bands,
        /// so they cannot clash with any step code.
        /// </summary>
        public const int CalibrationErrorHandler = 40000;
        public const int CalibrationFloatingZero = 50000;
        /// <summary>
        /// Result and the two limits are doubles that start at 0.0 until set.
        /// </summary>
        private double Result;
        private double MyMaxLimit;
        private double MyMinLimit;
        private int TryAgainCounter;
        /// <summary>
        /// Public calibration points that can be read and written from outside the form. Both start
        /// at 0.0.
        /// </summary>
        public double LowCalibrationPoint;
        public double HighCalibrationPoint;
    }
}
