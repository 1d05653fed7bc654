/*
 * Declares the designer-built controls of a transmitter configuration form and the private state
 * it keeps between events, and releases the designer component container when the form is
 * disposed. The controls are spread over tab pages for input, output, device data, error
 * correction and password. Each page holds group boxes of text boxes, radio buttons, check boxes
 * and unit labels. Beside the controls sit two public Sensor fields, decimal values for range,
 * drift and per-channel error correction, display strings for the correction inputs, and four
 * static flags shared by every instance of the form.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra {
    [DesignerGenerated()]
    public partial class Form220 : FormTransmitter {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method when only user code is
        /// debugged, so stepping through a form close does not stop inside the container cleanup.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // The try/finally guarantees that base.Dispose runs even if disposing a contained
            // component throws, so the form's own handle and child controls are still released.
            try {
                // When disposing is false the call comes from the finalizer, and other managed
                // objects must not be touched then. The null check covers a form whose container
                // was never created.
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                // Passes the same flag on, so the base class makes the same
                // managed-versus-finalizer choice as this override did above.
                base.Dispose(disposing);
            }
        }

        // Für das Windows Forms-Design erforderlich
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every control field is internal, so any code in the same assembly can read and change
        /// these controls directly instead of going through methods of the form.
        /// </summary>
        internal TabPage TabPageInput;
        internal GroupBox GroupConnectionChart;
        internal GroupBox GroupBox13;
        internal GroupBox GroupCJC;
        internal Label LabelFixedUnit;
        internal TextBox TextFixedCJC;
        /// <summary>
        /// Windows Forms lets only one radio button per parent container be checked at a time.
        /// Which of these buttons can be on together therefore depends on the parent each is placed
        /// in, not on their names.
        /// </summary>
        internal RadioButton RadioExternal;
        internal RadioButton RadioInternal;
        internal RadioButton RadioFixed;
        internal Label LabelOhm1;
        internal TextBox TextWireResistance1;
        internal Label LabelConnection;
        internal GroupBox GroupBox11;
        internal Label LabelSensor1;
        internal Button ButtonSensor1Change;
        internal ComboBox ComboConnection1;
        internal ComboBox ComboConnection2;
        internal GroupBox GroupBox12;
        internal Label LabelSensor2;
        internal Button ButtonSensor2Change;
        internal GroupBox GroupMeasureRange;
        internal TextBox TextUpperValue;
        internal TextBox TextLowerValue;
        /// <summary>
        /// ValueLabel is not one of the standard Windows Forms control classes, so its behaviour
        /// comes from its own type rather than from Label.
        /// </summary>
        internal ValueLabel ValueLabelRangeLimits;
        internal Label Label6;
        internal Label LabelRangeUpperUnit;
        internal Label LabelRangeLowerUnit;
        internal Label Label3;
        internal TabPage TabPageOutput;
        internal GroupBox GroupBox6;
        internal Label LabelDriftUnit;
        internal GroupBox GroupSensorDrift;
        internal Label LabelSensorDriftmA;
        internal TextBox TextSensorDriftOutput;
        /// <summary>
        /// Each sensor fault (drift, low isolation, short circuit, break) has its own Up, Down and
        /// Other radio buttons. Because they sit in separate group boxes, choosing a reaction for
        /// one fault does not uncheck the choice made for another.
        /// </summary>
        internal RadioButton RadioSensorDriftOther;
        internal RadioButton RadioSensorDriftDown;
        internal RadioButton RadioSensorDriftUp;
        internal Label LabelTemperatureDifference;
        internal TextBox TextSensorDrift;
        internal CheckBox CheckSensorDrift;
        internal CheckBox CheckSensorShortCircuit;
        internal Label LabelLimitIsolationUnit;
        internal CheckBox CheckSensorLowIsolation;
        internal TextBox TextLimitIsolation;
        internal CheckBox CheckSensorBreak;
        internal Label LabelLimitIsolation;
        internal GroupBox GroupSensorLowIsolation;
        internal Label LabelSensorLowIsolationmA;
        internal TextBox TextSensorLowIsolationOutput;
        internal RadioButton RadioSensorLowIsolationOther;
        internal RadioButton RadioSensorLowIsolationDown;
        internal RadioButton RadioSensorLowIsolationUp;
        internal GroupBox GroupSensorShortCircuit;
        internal Label LabelSensorShortCircuitmA;
        internal TextBox TextSensorShortCircuitOutput;
        internal RadioButton RadioSensorShortCircuitOther;
        internal RadioButton RadioSensorShortCircuitDown;
        internal RadioButton RadioSensorShortCircuitUp;
        internal GroupBox GroupSensorBreak;
        internal Label LabelSensorBreakmA;
        internal RadioButton RadioSensorBreakOther;
        internal RadioButton RadioSensorBreakDown;
        internal RadioButton RadioSensorBreakUp;
        internal Label LabelOutputMaxUnit;
        internal Label LabelOutputMinUnit;
        internal TextBox TextOutputMax;
        internal TextBox TextOutputMin;
        internal GroupBox GroupLowPassFilter;
        internal Label LabelFilterLevel;
        internal TabPage TabPageDevice;
        internal GroupBox GroupBox10;
        internal Label Label1;
        internal Label Label2;
        internal Label LabelDescription;
        internal GroupBox GroupBox9;
        internal Label Label16;
        internal Label Label14;
        internal Label Label13;
        internal TabControl TabControl;
        internal Button ButtonDetails2;
        internal Button ButtonDetails1;
        internal GroupBox GroupBox8;
        internal TabPage TabPage1;
        internal Label LabelWireResistance;
        internal TextBox TextWireResistance2;
        internal Label LabelOhm2;
        internal Label Label20;
        internal Label Label18;
        internal TextBox TextOPMVersion;
        internal TextBox TextIPMVersion;
        internal TextBox TextSerialNumber;
        internal TextBox TextVersion;
        internal TextBox TextId;
        internal TextBox TextTag;
        internal TextBox TextMessage;
        internal TextBox TextDescription;
        internal ContextMenuStrip ContextMenuStripEmpty;
        internal TextBox TextSensorBreakOutput;
        /// <summary>
        /// These three radio buttons follow the same one-checked-per-container rule as the other
        /// radio groups, so their parent decides which combinations are possible.
        /// </summary>
        internal RadioButton RadioButton5060;
        internal RadioButton RadioButton60;
        internal RadioButton RadioButton50;
        internal GroupBox GroupRedundancy;
        internal RadioButton RadioSwitchover;
        internal RadioButton RadioIndicateError;
        internal GroupBox GroupBox5;
        internal GroupBox GroupOutputConnection;
        internal CheckBox CheckLowPassFilter;
        internal GroupBox GroupBox1;
        internal ComboBox ComboFilterLevel;
        internal Label Label4;
        internal Label Label5;
        internal Label Label7;
        internal GroupBox GroupBox2;
        internal CheckBox CheckInvertOutput;
        internal Label Label9;
        internal Label Label8;
        internal TabPage TabPageErrorCorrection;
        internal GroupBox GroupBoxErrorCorrectionType;
        internal Label Label11;
        internal Label Label12;
        internal Label Label10;
        internal RadioButton RadioButtonSystemErrorCorrection;
        internal Label Label15;
        internal Label Label17;
        internal Label Label19;
        internal RadioButton RadioButtonSensorErrorCorrection;
        internal PictureBox PictureBox1;
        internal GroupBox GroupBoxChannel2;
        internal GroupBox GroupBox3;
        /// <summary>
        /// The channel correction boxes come in M and R pairs for each minimum and maximum. They
        /// match, name for name, the Ch1/Ch2 Min/Max M and R string fields declared below.
        /// </summary>
        internal TextBox TextBoxCh2MinM;
        internal TextBox TextBoxCh2MinR;
        internal Label Label21;
        internal Label Label22;
        internal GroupBox GroupBox4;
        internal TextBox TextBoxCh2MaxM;
        internal TextBox TextBoxCh2MaxR;
        internal Label Label23;
        internal Label Label24;
        internal GroupBox GroupBoxChannel1;
        internal GroupBox GroupBox7;
        internal TextBox TextBoxCh1MinM;
        internal TextBox TextBoxCh1MinR;
        internal Label Label25;
        internal Label Label26;
        internal GroupBox GroupBoxMaxValueCh1;
        internal TextBox TextBoxCh1MaxM;
        internal TextBox TextBoxCh1MaxR;
        internal Label Label27;
        internal Label Label;
        internal GroupBox GroupBoxErrorCorrection;
        internal GroupBox GroupBoxErrorCorrection2;
        internal Label LabelSensorErrorUpperValue2;
        internal Label LabelSensorErrorLowerValue2;
        internal TextBox TextBoxSensorErrorUpper2;
        internal TextBox TextBoxSensorErrorLower2;
        internal GroupBox GroupBoxErrorCorrection1;
        internal Label LabelSensorErrorUpperValue;
        internal Label LabelSensorErrorLowerValue;
        internal TextBox TextBoxSensorErrorUpper;
        internal TextBox TextBoxSensorErrorLower;
        internal Label LabelErrorCorrectionChannel1MaxReferenceUnit;
        internal Label LabelErrorCorrectionChannel2MaxReferenceUnit;
        internal Label LabelErrorCorrectionChannel1MinMeasuredUnit;
        internal Label LabelErrorCorrectionChannel1MinReferenceUnit;
        internal Label LabelErrorCorrectionChannel1MaxMeasuredUnit;
        internal Label LabelErrorCorrectionChannel2MaxMeasuredUnit;
        internal Label LabelErrorCorrectionChannel2MinReferenceUnit;
        internal Label LabelErrorCorrectionChannel2MinMeasuredUnit;
        internal Label LabelErrorCorrectionChannel1LowerUnit;
        internal Label LabelErrorCorrectionChannel1UpperUnit;
        internal Label LabelErrorCorrectionChannel2LowerUnit;
        internal Label LabelErrorCorrectionChannel2UpperUnit;
        internal Button ButtonCalculate;
        internal GroupBox GroupBox14;
        internal PictureBox PictureBox2;
        internal RichTextBox RichTextBox1;
        internal Button ButtonClear;
        internal Panel Panel1;
        internal Panel Panel2;
        internal Label LabelOutputMinValue;
        internal Label LabelOutputMaxValue;
        internal Label Label28;
        internal TextBox TextVONumber;
        internal Label LabelNotNamur;
        internal Panel PanelNamur;
        internal Label LabelNamur;
        internal Panel Panel3;
        internal CheckBox CheckBoxIndicateError;
        internal CheckBox CheckBoxSwitchover;
        internal Panel Panel5;
        internal Label Label29;
        internal Label LabelRangeUpperUnit2;
        internal Label LabelRangeLowerUnit2;
        internal TabPage TabPagePassword;
        internal RadioButton RadioButtonSystemErrorDown;
        internal GroupBox GroupBoxPassword;
        internal GroupBox GroupBoxPasswor;
        internal TextBox TextBoxPassword;
        internal GroupBox GroupBoxChangePassword;
        internal RadioButton RadioButtonSensorErrorDown;
        internal GroupBox GroupBoxSystemError;
        internal RadioButton RadioButtonSystemErrorUp;
        internal GroupBox GroupBox15;
        internal GroupBox GroupBoxSIL;
        internal Label LabelDevisePassword;
        internal Label LabelChangepwd;
        internal TextBox TextBoxChangePasswor1;
        internal TextBox TextBoxChangePassword2;
        internal CheckBox CheckBoxSILOn;
        internal GroupBox GroupBoxHART;
        internal Label LabelHARTID;
        internal TextBox TextBoxHART;
        internal TextBox TextBox1;
        internal CheckBox CheckBoxFixedCurrentMood;
        internal GroupBox GroupBoxOutputValue;
        internal GroupBox GroupBoxOutputFixed;
        internal Label Label30;
        internal Label Label31;
        internal TextBox TextBox2;
        internal Button ButtonMeasure3;
        internal Button ButtonMeasure2;
        internal Button ButtonMeasure1;
        internal Button ButtonMeasure4;
        /// <summary>
        /// As a System.Windows.Forms.Timer its Tick event is raised on the UI thread, so a handler
        /// can change these controls without marshalling. It only ticks while Enabled is true.
        /// </summary>
        internal Timer TimerWaitMeasure;
        internal TextBox TextBox3;
        internal Label LabelHARTSerialNumber;
        internal TextBox TextBoxHARTSerialNumber;
        internal ComboBox ComboOutputFunction;
        internal Label label32;
        private Label labelTransmitterName;
        internal TextBox textBoxIdJaldeto;
        /// <summary>
        /// Unlike the controls, the two sensors are public fields, so any code holding a reference
        /// to the form can read or replace them. Each stays null until something assigns it.
        /// </summary>
        public Sensor Sensor1;

        public Sensor Sensor2;


        /// <summary>
        /// The range limits are decimal, so values entered in base ten are held exactly, with no
        /// binary floating-point rounding. Until they are assigned, both read 0.
        /// </summary>
        private decimal rangeLower;

        private decimal rangeUpper;

        /// <summary>
        /// Also decimal and 0 by default, so an unassigned drift value cannot be told apart from a
        /// real drift of zero by its value alone.
        /// </summary>
        private decimal sensorDrift;

        /// <summary>
        /// As an enum-typed field, inputQuantity starts at the member whose value is 0 until it is
        /// assigned.
        /// </summary>
        private InputType inputQuantity;

        /// <summary>
        /// Typed by the enum nested in Transmitter220. It can hold that enum's named values or any
        /// integer cast to it, and it starts at the value 0.
        /// </summary>
        private Transmitter220.OutputFunctionType outputFunction;

        /// <summary>
        /// The upper and lower correction values for each channel are separate decimals. Nothing in
        /// their declarations keeps the lower below the upper, and all four start at 0.
        /// </summary>
        private decimal ErrorCorrectionCh1Upper;

        private decimal ErrorCorrectionCh1Lower;

        private decimal ErrorCorrectionCh2Upper;

        private decimal ErrorCorrectionCh2Lower;


        /// <summary>
        /// These display strings start as null, not as text, so code reading them before they are
        /// set must allow for a null reference.
        /// </summary>
        private string Ch1MaxRKShow;

        private string Ch1MaxMKShow;

        private string Ch1MinRKShow;

        private string Ch1MinMKShow;

        private string Ch2MaxRKShow;

        private string Ch2MaxMKShow;

        private string Ch2MinRKShow;

        private string Ch2MinMKShow;

        /// <summary>
        /// Like the display strings above, VONumber is null until assigned.
        /// </summary>
        private string VONumber;

        /// <summary>
        /// Both flags start false when the form is created, so the state they stand for is off
        /// until code sets them.
        /// </summary>
        private bool PasswordChangeTrue;

        private bool FixedCurrentMood;

        /// <summary>
        /// MeasureNo is a string, not a number, and is null until it is first assigned.
        /// </summary>
        private string MeasureNo;


        /// <summary>
        /// Being static, each of these flags has one value shared by every open Form220 and keeps
        /// it after a form is closed. Setting one in any instance is therefore seen by all the
        /// others.
        /// </summary>
        private static bool UpdateAllTabPages_isUpdating;

        private static bool UpdateSensorTab_isUpdating;

        private static bool UpdateFunctionTab_isUpdating;

        private static bool UpdateErrorMonitoringTab_isUpdating;
    }
}
