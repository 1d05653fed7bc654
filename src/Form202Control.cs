/*
 * Links the buttons and timers of the 202 control form to Module202 routines; most device actions
 * pass "First", while the clear buttons take no argument. The update timer turns
 * Module1.ConnectedDeviceText into Module202.My202Connect and the status label. Start log and
 * start simulation run that tick first, so they connect through FormCommunication only when no 202
 * is identified. The combined read waits on Module202.ComStatus202 while pumping messages before
 * it reads the ID.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
    [DesignerGenerated()]
    public partial class Form202Control : Form
    {
        /// <summary>
        /// Holds a copy of TextBoxCommand's text, kept current by TextChanged; it reads "Init"
        /// until the box first changes.
        /// </summary>
        public string CommandBox = "Init";

        public Form202Control()
        {
            InitializeComponent();
            // The first instance built here becomes the Default instance, so Default returns it
            // instead of creating a second form. The FormClosed reset is attached only when
            // Default creates the form itself.
            if (defaultInstance == null)
                defaultInstance = this;
        }

        public string ReadCommandBox
        {
            get { return TextBoxCommand.Text; }
            // Setting the text raises TextChanged, so CommandBox follows this setter too.
            set { TextBoxCommand.Text = value; }
        }

        public void Form202Control_Load(object sender, EventArgs e)
        {
            Visible = false;
            
            // The handlers ignore their arguments, so null is passed. Only the current,
            // temperature and resistance means are cleared here; the AD1 and AD2 means are left as
            // they are.
            ButtonClearMeanCurrent_Click(null, null);
            ButtonClearMeanTemperature_Click(null, null);
            ButtonClearMeanResistance_Click(null, null);

            // No Interval is set for this timer, so it ticks at the WinForms Timer default of 100
            // ms while the form is loaded.
            TimerUpDateValues.Enabled = true;
        }


        public void ButtonReadConfig_Click(object sender, EventArgs e)
        {
            Module202.ReadConfig("First");
        }

        public void ButtonWriteConfig_Click(object sender, EventArgs e)
        {
            Module202.WriteConfig("First");

        }



        public void TimerCommunication_Tick(object sender, EventArgs e)
        {
            // Each tick hands control to Module202's RS232 routine; the form keeps no
            // communication state of its own.
            Module202.RS232_Com_Timer();
        }


        public void ButtonConnect_Click(object sender, EventArgs e)
        {
            // ButtonStatus is false while the connect call runs and becomes true once it returns.
            // ButtonConnect itself stays enabled; only Disconnect touches it.
            ButtonStatus = false;
            Module1.ConnectedDeviceText = "";

            // Connecting clears the device text and has the communication form ask the kit which
            // device is connected. The label turns to "Connected" later, when the update timer sees
            // the device text.
            FormCommunication.Default.ButtonConnect_Click(null, null);
            ButtonDisConnect.Enabled = true;
            ButtonStatus = true;
        }


        public void ButtonStop_Click(object sender, EventArgs e)
        {
            // Stop only sets the communication state to ComError; it does not disable any timer on
            // this form.
            Module202.Timer_RS232_9600_State = Module202.CommunicationStatusDef.ComError;
        }


        public void ButtonWrite0R_Click(object sender, EventArgs e)
        {
            Module202.CalibrateLow("First");
        }

        public void ButtonWrite200R_Click(object sender, EventArgs e)
        {
            Module202.CalibrateMiddle("First");
        }

        public void ButtonStartLog_Click(object sender, EventArgs e)
        {
           // My202Connect is refreshed here as well, because TimerUpDateValues only runs while
           // this form is loaded; the kit is reset and asked again only when it has not
           // identified the 202.
           TimerUpDateValues_Tick(sender, e);
           if (!Module202.My202Connect)
                ButtonConnect_Click(sender, e);
            // StartLog runs whether or not a connect was needed just before.
            Module202.StartLog("First");
        }



        public void ButtonWrite400R_Click(object sender, EventArgs e)
        {
            Module202.CalibrateHigh("First");
        }

        public void TimerLog_Tick(object sender, EventArgs e)
        {
            Module202.Log_Timer();
        }

        public void ButtonStopLog_Click(object sender, EventArgs e)
        {
            // Stopping only raises Stop202Log; ending the log is left to Module202.
            Module202.Stop202Log = true;
        }

        public void ButtonDisConnect_Click(object sender, EventArgs e)
        {
               // Clearing the device text makes the next update tick report "Not Connected" and
               // set My202Connect to false. FormCommunication's 500 timer is also stopped, and the
               // log state goes back to Init.
               Module1.ConnectedDeviceText = "";
               FormCommunication.Default.ButtonDisConnect_Click(null, null);
               FormCommunication.Default.Timer_500.Enabled = false;
            ButtonDisConnect.Enabled = false;
            ButtonConnect.Enabled = true;
            Module202.LogMode202 = Module202.LogState.Init;
        }

        public void ButtonSaveFactory_Click(object sender, EventArgs e)
        {
            Module202.WriteFactory("First");
        }

        public void ButtonStartSimulation_Click(object sender, EventArgs e)
        {
            // Uses the same refresh-then-connect pattern as start log, so a 202 that is already
            // identified is not reset.
            TimerUpDateValues_Tick(sender, e);
            if (!Module202.My202Connect)
                ButtonConnect_Click(sender, e);
            Module202.StartSimulation("First");
        }

        public void ButtonStopSimulation_Click(object sender, EventArgs e)
        {
            Module202.StopSimulation("First");
        }

        public void ButtonReadFactoryConfig_Click(object sender, EventArgs e)
        {
            Module202.ReadFactory("First");
        }

        public void ButtonClearMaxMinCurrent_Click(object sender, EventArgs e)
        {
            Module202.ClearMaxMinCurrent();
        }

        public void ButtonClearMaxMinTemperature_Click(object sender, EventArgs e)
        {
            Module202.ClearMaxMinTemperature();
        }

        public void ButtonClearMaxMinResistance_Click(object sender, EventArgs e)
        {
            Module202.ClearMaxMinResistance();
        }

        public void ButtonClearMeanCurrent_Click(object sender, EventArgs e)
        {
            Module202.ClearMeanCurrent();
        }

        public void ButtonClearMeanTemperature_Click(object sender, EventArgs e)
        {
            Module202.ClearMeanTemperature();
        }

        public void ButtonClearMeanResistance_Click(object sender, EventArgs e)
        {
            Module202.ClearMeanResistance();
        
        }

        public void Button1_Click(object sender, EventArgs e)
        {
            // Copies the factory values into the calibration data in Module202.
            Module202.CopyFactorytoCalibration();
        }

        public void ButtonClearCalibration_Click(object sender, EventArgs e)
        {
            Module202.ClearCalibrationData();
        }

        public void ButtonClearDacOffset_Click(object sender, EventArgs e)
        {
            Module202.ClearCalibrationDacData();
        }

        public void ButtonClearAllMaxMin_Click(object sender, EventArgs e)
        {
            // Clears max and min for all five quantities: current, temperature, resistance, AD2
            // and AD1.
            Module202.ClearMaxMinCurrent();
            Module202.ClearMaxMinTemperature();
            Module202.ClearMaxMinResistance();
            Module202.ClearMaxMinAD2();
            Module202.ClearMaxMinAD1();
        }

        public void ButtonClearMaxMinAD2_Click(object sender, EventArgs e)
        {
            Module202.ClearMaxMinAD2();
        }

        public void ButtonClearMaxMinAD1_Click(object sender, EventArgs e)
        {
            Module202.ClearMaxMinAD1();
        }

        public void ButtonClearMeanAD2_Click(object sender, EventArgs e)
        {
            Module202.ClearMeanAD2();
        }

        public void ButtonClearMeanAD1_Click(object sender, EventArgs e)
        {
            Module202.ClearMeanAD1();
        }

        public void ButtonMeanClearAll_Click(object sender, EventArgs e)
        {
            // Clears all five means, unlike Load, which clears only the first three.
            Module202.ClearMeanCurrent();
            Module202.ClearMeanTemperature();
            Module202.ClearMeanResistance();
            Module202.ClearMeanAD1();
            Module202.ClearMeanAD2();
        
        }

        public void ButtonReadID_Click(object sender, EventArgs e)
        {
            Module202.ReadID("First");
        }

        public void ButtonWriteID_Click(object sender, EventArgs e)
        {
            Module202.WriteID("First");
        }

        public void TextBoxCommand_TextChanged(object sender, EventArgs e)
        {
            CommandBox = TextBoxCommand.Text;
            
        }

        public void TimerUpDateValues_Tick(object sender, EventArgs e)
        {
            // Only an exact, case-sensitive match counts as connected. For example, "PT1003W_01"
            // gives "Connected", while "" (right after connect or disconnect) or any other device
            // text gives "Not Connected".
            if (Module1.ConnectedDeviceText == "PT1003W_01")
            {
                Module202.My202Connect = true;
                LabelDeviceStatus.Text = "Connected";
            }
            else
            {
                Module202.My202Connect = false;
                LabelDeviceStatus.Text = "Not Connected";
            }

        }

        public void ButtonReadUserAndID_Click(object sender, EventArgs e)
        {
            // The ID is read once the user read has ended well; the timer that ends it runs
            // through DoEvents.
            Module202.ReadConfig("First");
            // Messages are pumped so the communication timer can move the status out of ComInit.
            // The ID is read only when the status ends at ComReady; any other status, such as
            // ComError, skips the ID read.
            while (Module202.ComStatus202 == Module202.CommunicationStatusDef.ComInit)
                Application.DoEvents();
            if (Module202.ComStatus202 == Module202.CommunicationStatusDef.ComReady)
                Module202.ReadID("First");
        }

        private void timerMeasure_Tick(object sender, EventArgs e)
        {
            // Each tick runs Module202's measure routine; the form keeps no state for it.
            Module202.Measure_Timer();
        }
    }
}
