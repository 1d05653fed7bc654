using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace MineTra
{
    [DesignerGenerated]
    public partial class Form_530 : FormTransmitter
    {
        public Form_530() : this(new Transmitter_530("")){}

        public Form_530(Transmitter_530 transmitter)
        {
            MyTransmitterLabel = new Label();
            MyTransmitterLabel.Text = "TransmiiterName";
            this.fixedTemperature = new decimal(27315, 0, 0, false, (byte) 2);
            this.CVD_A = 0.0039083f;
            this.CVD_B = -5.775E-07f;
            this.CVD_C = -4.1835E-12f;
            this.CVD_R0 = 100f;
            this.SavedTabel = true;
            this.MyDate = "";
            this.MyTime = "";
            this.FormSensor = new _330.Sensor((byte) 13, true);
            this.FormTransmitter = new _330.SC1504();
            this.LogTransmitter = new _330.SC1504();
            this.FormTabel = new _330.CustomTabel();
            this.timeStart = new Stopwatch();
            InitializeComponent();
            TransmitterBase transmitterBase = transmitter;
            Transmitter = transmitterBase;
            labelTransmitterName.Text = Module1.transmitterName;
        }


        private decimal rangeLower;

        private decimal rangeUpper;

        private decimal rangeMaxUpper;

        private decimal rangeMinLower;

        private decimal MinSpann;

        private byte SensorType;

        private byte HartSensorClass;

        private byte HartSensorCode;

        private byte HartRawSensorClass;

        private byte HartRawSensorCode;

        private decimal fixedTemperature;

        private byte CustomSwitch;

        private decimal PtxResistance;

        private byte PTxSwitch;

        private decimal CableResistance;

        private decimal errorCorrectionLower;

        private decimal errorCorrectionUpper;

        private decimal measuredValueLower;

        private decimal measuredValueUpper;

        private int TimeOutMeasuring;

        private decimal errorCorrectionReferenceLower;

        private decimal errorCorrectionReferenceUpper;

        private decimal errorCorrectionMeasuringLower;

        private decimal errorCorrectionMeasuringUpper;

        private float CVD_A;

        private float CVD_B;

        private float CVD_C;

        private float CVD_R0;

        private string DeviceErrorCorrectionLowerString;

        private string DeviceErrorCorrectionUpperString;

        private decimal MaxAmbientTemperature;

        private decimal MinAmbientTemperature;

        private decimal CurrentAmbientTemperature;

        private uint simulatedcurrent;

        private TabPage MySavedPage;

        private DataTable InPutTabelData;

        private DataTable CompareTabelData;

        private DataRow TabelRow;

        private bool SavedTabel;

        private bool Cancel;

        private bool ErrorInTabel;

        private bool UpdatingRowNumber;

        private LogModeDEf LogMode330;

        private bool UpperMeasuring;

        private SystemMeasuringDef SysMode330;

        private bool LogToFile;

        private StreamWriter LogWriterUser;

        private string LineText;

        private double LogTime;

        private string MyDate;

        private string MyTime;

        private bool Temperature;

        private MineTra._330.Sensor FormSensor;

        private _330.SC1504 FormTransmitter;

        private _330.SC1504 LogTransmitter;

        private MineTra._330.CustomTabel FormTabel;

        private Label MyTransmitterLabel;

        private static string TransmitterLogStatus;

        private static string CommandStatus;

        private Stopwatch timeStart;

        private int CountOffLine;

        private int Delay;

        private IContainer components;
    }
}
