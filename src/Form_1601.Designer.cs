using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace MineTra
{
    public partial class Form_1601 : FormTransmitter
    {

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing) && (components != null))
                    components.Dispose();
                if (disposing && LogWriterUser != null)
                    LogWriterUser.Close();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void Update_ConnectionChart()
        {
            int i = 0;
            int sensorIndex = 0;
            i = comboBoxConnection.SelectedIndex;
            sensorIndex = comboBoxSensors.SelectedIndex;
            UpdateFilter(0);
            MineTra.Services.IBrandService brandservice;
            switch (sensorIndex)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 23:
                    if (this.FormTransmitter.Private_label_distribute_code == "F000")
                    {
                        switch (i)
                        {
                            case 0:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources._2W_IC;
                                    label_M12_Female_Connector.Location = new Point(250, 125);
                                    label_M12_Female_Connector.Visible = true;
                                    labelTwoWireInformation_1.Visible = true;
                                    labelTwoWireInformation_2.Visible = true;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 1:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources._3W_IC;
                                    label_M12_Female_Connector.Location = new Point(230, 100);
                                    label_M12_Female_Connector.Visible = true;
                                    labelTwoWireInformation_1.Visible = false;
                                    labelTwoWireInformation_2.Visible = false;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 2:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources._4W_IC;
                                    label_M12_Female_Connector.Location = new Point(270, 105);
                                    label_M12_Female_Connector.Visible = true;
                                    labelTwoWireInformation_1.Visible = false;
                                    labelTwoWireInformation_2.Visible = false;
                                    UpdateFilter(1);
                                    break;
                                }
                        }
                        if (this.FormTransmitter.FeatureSensorLock == 1)
                        {
                            GroupConnectionChart.Visible = false;
                        }
                    }
                    else if (this.FormTransmitter.Private_label_distribute_code == "005B" | this.FormTransmitter.Private_label_distribute_code == "0045")
                    {

                        // Make Drawing space larger 
                        GroupConnectionChart.Width = 675;
                        pictureBoxConnectionChart.Width = 200;
                        groupBoxInverseOutPut.Location = new Point(250, 149);
                        groupBoxConnectionOutput.Location = new Point(23, 210);
                        groupBoxConnectionOutput.Width = 750;
                        groupBoxConnectionOutput.Height = 261;

                        pictureBoxConnection_R.Location = new Point(190, 90);
                        pictureBoxConnection_R.Width = 150;
                        pictureBoxConnection_R.Height = 125;
                        pictureBoxConnection_R.Visible = true;
                        pictureBoxConnection_T.Location = new Point(350, 7);
                        pictureBoxConnection_T.Width = 400;
                        pictureBoxConnection_T.Height = 130;
                        pictureBoxConnection_T.Visible = true;
                        pictureBoxConnection_L.Location = new Point(350, 140);
                        pictureBoxConnection_L.Width = 400;
                        pictureBoxConnection_L.Height = 130;
                        pictureBoxConnection_L.Visible = true;

                        pictureBoxLoopConnection_R.Location = new Point(205, 90);
                        pictureBoxLoopConnection_R.Width = 150;
                        pictureBoxLoopConnection_R.Height = 125;
                        pictureBoxLoopConnection_R.Visible = true;
                        pictureBoxLoopConnection_T.Location = new Point(350, 7);
                        pictureBoxLoopConnection_T.Width = 400;
                        pictureBoxLoopConnection_T.Height = 130;
                        pictureBoxLoopConnection_T.Visible = true;
                        pictureBoxLoopConnection_L.Location = new Point(350, 140);
                        pictureBoxLoopConnection_L.Width = 400;
                        pictureBoxLoopConnection_L.Height = 130;
                        pictureBoxLoopConnection_L.Visible = true;
                        switch (i)
                        {
                            case 0:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.RTD_2_1601;
                                    pictureBoxConnection_R.Image = global::MineTra.My.Resources.Resources.Round_2W;
                                    pictureBoxConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_2W;
                                    pictureBoxConnection_L.Image = global::MineTra.My.Resources.Resources.Long_2W;
                                    pictureBoxLoopConnection_R.Image = global::MineTra.My.Resources.Resources.Round_2W;
                                    pictureBoxLoopConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_2W;
                                    pictureBoxLoopConnection_L.Image = global::MineTra.My.Resources.Resources.Long_2W;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 1:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.RTD_3_1601;
                                    pictureBoxConnection_R.Image = global::MineTra.My.Resources.Resources.Round_3W;
                                    pictureBoxConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_3W;
                                    pictureBoxConnection_L.Image = global::MineTra.My.Resources.Resources.Long_3W;
                                    pictureBoxLoopConnection_R.Image = global::MineTra.My.Resources.Resources.Round_3W;
                                    pictureBoxLoopConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_3W;
                                    pictureBoxLoopConnection_L.Image = global::MineTra.My.Resources.Resources.Long_3W;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 2:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.RTD_4_1601;
                                    pictureBoxConnection_R.Image = global::MineTra.My.Resources.Resources.Round_4W;
                                    pictureBoxConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_4W;
                                    pictureBoxConnection_L.Image = global::MineTra.My.Resources.Resources.Long_4W;
                                    pictureBoxLoopConnection_R.Image = global::MineTra.My.Resources.Resources.Round_4W;
                                    pictureBoxLoopConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_4W;
                                    pictureBoxLoopConnection_L.Image = global::MineTra.My.Resources.Resources.Long_4W;
                                    break;
                                }
                        }
                    }
                    else if (this.FormTransmitter.Private_label_distribute_code == "XXXX")
                    {
                        // Do nothing
                    }
                    else if (this.FormTransmitter.Private_label_distribute_code == "")
                    {
                        brandservice = CommonServiceLocator.ServiceLocator.Current.GetInstance<MineTra.Services.IBrandService>();
                        if (brandservice.BrandName == "Peltador" || brandservice.BrandName == "NORRIDOR-Set")
                        {
                            switch (i)
                            {
                                case 0:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources._2W_IC;
                                        label_M12_Female_Connector.Location = new Point(250, 125);
                                        label_M12_Female_Connector.Visible = true;
                                        labelTwoWireInformation_1.Visible = true;
                                        labelTwoWireInformation_2.Visible = true;
                                        UpdateFilter(1);
                                        break;
                                    }
                                case 1:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources._3W_IC;
                                        label_M12_Female_Connector.Location = new Point(230, 100);
                                        label_M12_Female_Connector.Visible = true;
                                        labelTwoWireInformation_1.Visible = false;
                                        labelTwoWireInformation_2.Visible = false;
                                        UpdateFilter(1);
                                        break;
                                    }
                                case 2:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources._4W_IC;
                                        label_M12_Female_Connector.Location = new Point(270, 105);
                                        label_M12_Female_Connector.Visible = true;
                                        labelTwoWireInformation_1.Visible = false;
                                        labelTwoWireInformation_2.Visible = false;
                                        UpdateFilter(1);
                                        break;
                                    }
                            }
                        }
                        else if (brandservice.BrandName == "Jaldeto" || brandservice.BrandName == "Symeza")
                        {

                            // Make Drawing space larger 
                            GroupConnectionChart.Width = 675;
                            pictureBoxConnectionChart.Width = 200;
                            groupBoxInverseOutPut.Location = new Point(250, 149);
                            groupBoxConnectionOutput.Location = new Point(23, 210);
                            groupBoxConnectionOutput.Width = 750;
                            groupBoxConnectionOutput.Height = 261;

                            pictureBoxConnection_R.Location = new Point(190, 90);
                            pictureBoxConnection_R.Width = 150;
                            pictureBoxConnection_R.Height = 125;
                            pictureBoxConnection_R.Visible = true;
                            pictureBoxConnection_T.Location = new Point(350, 7);
                            pictureBoxConnection_T.Width = 400;
                            pictureBoxConnection_T.Height = 130;
                            pictureBoxConnection_T.Visible = true;
                            pictureBoxConnection_L.Location = new Point(350, 140);
                            pictureBoxConnection_L.Width = 400;
                            pictureBoxConnection_L.Height = 130;
                            pictureBoxConnection_L.Visible = true;

                            pictureBoxLoopConnection_R.Location = new Point(205, 90);
                            pictureBoxLoopConnection_R.Width = 150;
                            pictureBoxLoopConnection_R.Height = 125;
                            pictureBoxLoopConnection_R.Visible = true;
                            pictureBoxLoopConnection_T.Location = new Point(350, 7);
                            pictureBoxLoopConnection_T.Width = 400;
                            pictureBoxLoopConnection_T.Height = 130;
                            pictureBoxLoopConnection_T.Visible = true;
                            pictureBoxLoopConnection_L.Location = new Point(350, 140);
                            pictureBoxLoopConnection_L.Width = 400;
                            pictureBoxLoopConnection_L.Height = 130;
                            pictureBoxLoopConnection_L.Visible = true;
                            switch (i)
                            {
                                case 0:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.RTD_2_1601;
                                        pictureBoxConnection_R.Image = global::MineTra.My.Resources.Resources.Round_2W;
                                        pictureBoxConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_2W;
                                        pictureBoxConnection_L.Image = global::MineTra.My.Resources.Resources.Long_2W;
                                        pictureBoxLoopConnection_R.Image = global::MineTra.My.Resources.Resources.Round_2W;
                                        pictureBoxLoopConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_2W;
                                        pictureBoxLoopConnection_L.Image = global::MineTra.My.Resources.Resources.Long_2W;
                                        UpdateFilter(1);
                                        break;
                                    }
                                case 1:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.RTD_3_1601;
                                        pictureBoxConnection_R.Image = global::MineTra.My.Resources.Resources.Round_3W;
                                        pictureBoxConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_3W;
                                        pictureBoxConnection_L.Image = global::MineTra.My.Resources.Resources.Long_3W;
                                        pictureBoxLoopConnection_R.Image = global::MineTra.My.Resources.Resources.Round_3W;
                                        pictureBoxLoopConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_3W;
                                        pictureBoxLoopConnection_L.Image = global::MineTra.My.Resources.Resources.Long_3W;
                                        UpdateFilter(1);
                                        break;
                                    }
                                case 2:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.RTD_4_1601;
                                        pictureBoxConnection_R.Image = global::MineTra.My.Resources.Resources.Round_4W;
                                        pictureBoxConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_4W;
                                        pictureBoxConnection_L.Image = global::MineTra.My.Resources.Resources.Long_4W;
                                        pictureBoxLoopConnection_R.Image = global::MineTra.My.Resources.Resources.Round_4W;
                                        pictureBoxLoopConnection_T.Image = global::MineTra.My.Resources.Resources.Tiny_4W;
                                        pictureBoxLoopConnection_L.Image = global::MineTra.My.Resources.Resources.Long_4W;
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RTD_2W;
                                        UpdateFilter(1);
                                        break;
                                    }
                                case 1:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RTD_3W;
                                        UpdateFilter(1);
                                        break;
                                    }
                                case 2:
                                    {
                                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RTD_4W;
                                        break;
                                    }
                            }
                        }
                    }
                    break;
                case 7:
                    {
                        switch (i)
                        {
                            case 0:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RES_2W;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 1:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RES_3W;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 2:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RES_4W;
                                    break;
                                }
                        }

                        break;
                    }
                case 8:
                    {
                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_POT;
                        break;
                    }
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 22:
                    {
                        if (RadioExternal.Checked)
                        {
                            pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_TC_Ext_CJC;
                        }
                        else
                        {
                            pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_TC;
                        }

                        break;
                    }
                case 19:
                    {
                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_mV;
                        break;
                    }
                case 20:
                    {
                        pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_mV;
                        break;
                    }
                case 21:
                    {
                        switch (i)
                        {
                            case 0:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RES_2W;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 1:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RES_3W;
                                    UpdateFilter(1);
                                    break;
                                }
                            case 2:
                                {
                                    pictureBoxConnectionChart.Image = global::MineTra.My.Resources.Resources.CR330_RES_4W;
                                    break;
                                }
                        }

                        break;
                    }
            }

        }
        private void comboBoxConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = 0;
            string text = "";
            var sendingConnectionComboBox = ((ComboBox)sender);
            text = sendingConnectionComboBox.Text;
            i = sendingConnectionComboBox.SelectedIndex;
            switch (i)
            {
                case 0:
                    {
                        labelCableResistance.Visible = true;
                        labelMaxTwoWireResistance.Visible = true;
                        textBoxCableResistance.Visible = true;
                        break;
                    }
                case 1:
                    {
                        labelCableResistance.Visible = false;
                        labelMaxTwoWireResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                        break;
                    }
                case 2:
                default:
                    {
                        labelCableResistance.Visible = false;
                        labelMaxTwoWireResistance.Visible = false;
                        textBoxCableResistance.Visible = false;
                        break;
                    }

            }
            Update_ConnectionChart();
        }
        private void comboBoxSensors_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            int i = 0;
            buttonEditTabel.Visible = false;
            labelMinimumLoadPot.Visible = false;
            labelPtXZeroRes.Visible = false;
            labelPtXZero.Visible = false;
            textBoxResistance.Visible = true;
            i = ((ComboBox)sender).SelectedIndex;
            switch (i)
            {
                case 0:
                case 1:
                    {
                        checkBoxSensorShort.Visible = false;
                        groupBoxSensorShort.Visible = true;
                        labelPlintTemp.Visible = false;
                        labelPlintTempUnit.Visible = false;
                        textBoxPlintTemp.Visible = false;
                        if (comboBoxConnection.SelectedIndex == 0)
                        {
                            labelCableResistance.Visible = true;
                            textBoxCableResistance.Visible = true;
                        }
                        else if (comboBoxConnection.SelectedIndex == 1)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }
                        else if (comboBoxConnection.SelectedIndex == 2)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }
                        else if (comboBoxConnection.SelectedIndex == -1)
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                            comboBoxConnection.SelectedIndex = 1;
                        }
                        else
                        {
                            labelCableResistance.Visible = false;
                            textBoxCableResistance.Visible = false;
                        }

                        labelConnection.Visible = true;
                        comboBoxConnection.Visible = true;

                        if (i == 0)
                        {
                            labelResistance.Visible = true;
                            textBoxResistance.Visible = true;
                            {
                                var var_Temperature = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                                this.labelPtXZero.Text = this.labelPtXZero.Text = string.Format(var_Temperature, global::MineTra.My.Resources.Resources.ResistanceAtZero, new AbsoluteTemperature(0m, TemperatureUnit.C));
                            }
                            labelPtXZero.Visible = true;
                            labelPtXZeroRes.Text = "(99 Ω - 101 Ω)";
                            labelPtXZeroRes.Visible = true;
                            PtxResistance = Pt100Resistance;
                            decimal valueInOhms = PtxResistance;

                            valueInOhms = valueInOhms / 1000;
                            textBoxResistance.Text = valueInOhms.ToString();
                        }
                        else if (i == 1)
                        {
                            labelResistance.Visible = true;
                            textBoxResistance.Visible = true;
                            {
                                var var_Temperature = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                                this.labelPtXZero.Text = this.labelPtXZero.Text = string.Format(var_Temperature, global::MineTra.My.Resources.Resources.ResistanceAtZero, new AbsoluteTemperature(0m, TemperatureUnit.C));
                            }
                            labelPtXZero.Visible = true;
                            labelPtXZeroRes.Text = "(990 Ω - 1010 Ω)";
                            labelPtXZeroRes.Visible = true;
                            PtxResistance = Pt1000Resistance;
                            decimal valueInOhms = PtxResistance;

                            valueInOhms = valueInOhms / 1000;
                            textBoxResistance.Text = valueInOhms.ToString();
                        }

                        GroupCJC.Visible = false;
                        GroupBoxErrorCorrectionType.Enabled = true;

                        break;
                    }


                default:
                    {
                        MessageBox.Show("Error in comboBoxSensors_SelectedIndexChanged");
                        break;
                    }
            }

            MineTra._330.Sensor mySensor = new MineTra._330.Sensor();

            SensorType = mySensor.SensorNumberFromCombobox_330(i, comboBoxConnection.SelectedIndex, false);
            mySensor = new MineTra._330.Sensor(SensorType);
            FormTransmitter.MyCompleteSensor = mySensor;
            Update_ConnectionChart();

            UpdateTemperatureValues();
        }
        private void checkBoxSensorShort_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void checkBoxSensorBreak_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void RadioFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioFixed.Checked)
            {
                TextFixedCJC.Enabled = true;
            }
            else
            {
                TextFixedCJC.Enabled = false;
            }
        }
        private void timerAnswer_Tick(object sender, EventArgs e)
        {
            if (Delay > 0)
            {
                Delay -= 1;
            }
        }
        private void tabPageSensors_Click(object sender, EventArgs e)
        {
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void checkBoxPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (FormTransmitter.UnLockStatus == 1 | FormTransmitter.UnLockStatus == 2)
            {
                if (checkBoxPassword.Checked)
                {
                    textBoxPassword.Enabled = true;
                }
                else
                {
                    textBoxPassword.Enabled = true;
                    checkBoxPassword.Checked = true;
                    if (checkBoxChangePassword.Checked == true)
                    {
                        checkBoxChangePassword.Checked = false;
                        textBoxNewPassword.Enabled = false;
                        textBoxNewPassword_2.Enabled = false;
                        textBoxPassword.Enabled = false;
                        buttonSaveNewPassword.Enabled = false;
                    }
                }
            }
            else
            {
                if (checkBoxPassword.Checked == true)
                {
                    textBoxPassword.Enabled = true;
                    if (textBoxPassword.Text == "0000")
                    {
                        checkBoxChangePassword.Checked = true;
                    }
                }
                else
                {
                    textBoxPassword.Enabled = false;
                    if (textBoxPassword.Text == "0000")
                    {
                        checkBoxChangePassword.Checked = false;
                    }
                }
            }
        }
        private void checkBoxChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxChangePassword.Checked)
            {
                textBoxNewPassword.Enabled = true;
                textBoxNewPassword_2.Enabled = true;
                textBoxPassword.Enabled = true;
                buttonSaveNewPassword.Enabled = true;
            }
            else
            {
                textBoxNewPassword.Enabled = false;
                textBoxNewPassword_2.Enabled = false;
                buttonSaveNewPassword.Enabled = false;
                if (FormTransmitter.UnLockStatus == 1)
                {
                    checkBoxPassword.Checked = false;
                }
            }
        }
        private void buttonSaveNewPassword_Click(object sender, EventArgs e)
        {
            if (textBoxNewPassword.Text != textBoxNewPassword_2.Text)
            {
                MessageBox.Show("Passwords do not match");
            }
            else
            {
                Delay = 15;
                FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                timerAnswer.Enabled = true;
                while (Module1.ConnectedDeviceText == "")
                {
                    Application.DoEvents();
                    if (Delay == 0)
                    {
                        Module1.ConnectedDeviceText = "Error";
                        MessageBox.Show(MineTra.My.Resources.Resources.ErrorCommunication);
                        DisconnectTransmitter();
                    }
                }
                timerAnswer.Enabled = false;
                if (Delay != 0)
                {
                    FormCommunication.AnswerFrom_9600_Port = "";
                    FormCommunication.AnswerFrom_RS485_Port = "";

                    string oldPw = textBoxPassword.Text;
                    string newPw = textBoxNewPassword.Text;
                    string donLieveThis = FormTransmitter.BuildWriteNewPasswordCommand_07("00", oldPw, newPw, true);
                    FormCommunication.Default.OpenAndSendTo_485_Comport(donLieveThis);

                    int delay = 20;
                    while (FormCommunication.AnswerFrom_RS485_Port == "" & delay != 0)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                        delay -= 1;
                    }

                    if (delay == 0)
                    {
                        MessageBox.Show(MineTra.My.Resources.Resources.ErrorCommunication);
                        DisconnectTransmitter();

                    }
                    else
                    {
                        string ErrorMassage = "";
                        string ErrorCode = "";
                        if (FormTransmitter.CheckAnswer(FormCommunication.AnswerFrom_RS485_Port, ref ErrorMassage, ref ErrorCode) == false)
                        {
                            MessageBox.Show(ErrorMassage);
                            DisconnectTransmitter();
                        }
                        else
                        {
                            textBoxPassword.Text = textBoxNewPassword.Text;
                            textBoxPassword.Focus();
                            textBoxPassword.Select(textBoxPassword.TextLength, 0);
                            textBoxPassword.Update();
                            Module1.Password = textBoxPassword.Text;
                            textBoxNewPassword.Text = "";
                            textBoxNewPassword_2.Text = "";
                            checkBoxChangePassword.Checked = false;
                            DisconnectTransmitter();
                        }
                    }
                }
            }
        }
        private void checkBoxReadPrevious_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxReadPrevious.Checked)
            {
                Module1.ReadHistory = true;
            }
            else
            {
                Module1.ReadHistory = false;
            }
        }
        private void buttonEditTabel_Click(object sender, EventArgs e)
        {
            string connectionText = this.comboBoxConnection.Text;
            var Form = new DialogTabel(ref FormTransmitter, ref connectionText);
            DialogResult DialogResult = Form.ShowDialog();
            if (DialogResult == DialogResult.OK)
            {
                MineTra._330.CustomTabel MyTabel = FormTransmitter.MyCompleteTabel;

                this.FormTabel = this.FormTransmitter.MyCompleteTabel;
                Temperature = false;
                if (MyTabel.IsTemperature)
                {
                    Temperature = true;
                }

                rangeMaxUpper = (decimal)MyTabel.MaxUpper / 1000;
                rangeMinLower = (decimal)MyTabel.MaxLower / 1000;
                MinSpann = 0;
                if (FormTransmitter.MyCompleteSensor.SensorNumber != MyTabel.TabelNumber)
                {
                    // Update Combobox sensor
                    var newSensor = new MineTra._330.Sensor((byte)MyTabel.TabelNumber);
                    comboBoxSensors.Text = newSensor.ComboBoxName;
                }

                this.FormTabel = this.FormTransmitter.MainCustomTabel;
                UpdateTemperatureValues();
            }
        }
        private void RadioExternal_CheckedChanged(object sender, EventArgs e)
        {
            Update_ConnectionChart();
        }
        private void RadioInternal_CheckedChanged(object sender, EventArgs e)
        {
            Update_ConnectionChart();
        }
        private void RadioButtonSensorErrorCorrectionOff_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorErrorCorrectionOff.Checked)
            {
                CheckBoxErrorCorrection.Checked = false;
            }
            else
            {
                CheckBoxErrorCorrection.Checked = true;
            }
        }
        private void timerValidate_Tick(object sender, EventArgs e)
        {
        }
        private void GroupConnectionChart_Enter(object sender, EventArgs e)
        {
        }
        private void ComboFilterLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void textBoxLogOn_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxLogOn.Text != "")
            {
                SetError(this.textBoxLogOn, "Log is on");
            }
            else
            {
                ClearError(this.textBoxLogOn);
            }
        }
        private void TableIndeControl(object sender, EventArgs e)
        {
        }
        private void GroupErrorCorrection_Enter(object sender, EventArgs e)
        {
        }
        private void pictureBoxConnectionChart_Click(object sender, EventArgs e)
        {
        }
        private void TabControl_TabIndexChanged(object sender, EventArgs e)
        {
        }
        private void TabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }
    }
}
