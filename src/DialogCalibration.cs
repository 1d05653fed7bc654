/*
 * Shows a dialog that lines up device parameters 0002, 0003, 0004, 0005 and the HART serial number
 * 0605 against values kept per PC in the registry. On load, the PC column is filled from the
 * registry under RegString and the HART number is chosen by SetupNewHartSerialNumber. A serial
 * read of the device is then started, and once DialogForm reaches ReadingParameterReady, a change
 * of the status box text copies the read values into the device column. Arrow buttons, told apart
 * by their Tag strings, copy values between the columns through two shared click handlers. OK
 * writes the device column into the ModuleFactory parameters and the PC column back to the
 * registry, and sets an update flag for each parameter whose PC box is still enabled.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace MineTra
{
    /// <summary>
    /// Modal dialog form with a shared instance reachable through Default. Its state is exposed as
    /// public fields that both callers and its own handlers can read and set.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class DialogCalibration : Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components holds only the tooltip here, so disposing it releases that tooltip
                // with the container.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // base.Dispose runs in finally, so the form's own resources are released even if
                // disposing the container throws.
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.FormClosed += DialogCalibration_FormClosed;
            this.Load += DialogCalibration_Load;
            TableLayoutPanel1 = new TableLayoutPanel();
            Cancel_Button = new Button();
            Cancel_Button.Click += Cancel_Button_Click;
            OK_Button = new Button();
            OK_Button.Click += OK_Button_Click;
            Button102 = new Button();
            Button102.Click += ButtonDeviceToReg_Click;
            Label_ID_0002 = new Label();
            Label_Version_0003 = new Label();
            Label_SerialNumber = new Label();
            Label_VO_Number_0005 = new Label();
            Label_HART_SerialNumber = new Label();
            TextBox_0002 = new TextBox();
            TextBox_0003 = new TextBox();
            TextBox_0004 = new TextBox();
            TextBox_0005 = new TextBox();
            TextBox_0605 = new TextBox();
            TextBox_0605.MouseHover += TextBox_0605_MouseHov;
            TextBox_0605.TextChanged += TextBox_0605_TextChanged;
            LabelStatus = new Label();
            TextBoxStatus = new TextBox();
            TextBoxStatus.TextChanged += TextBoxStatus_TextChanged;
            LabelHead = new Label();
            TextBox_PC_0002 = new TextBox();
            TextBox_PC_0003 = new TextBox();
            TextBox_PC_0004 = new TextBox();
            TextBox_PC_0005 = new TextBox();
            TextBox_PC_0605 = new TextBox();
            Button2 = new Button();
            Button2.Click += ButtonDeviceToReg_Click;
            Button1 = new Button();
            Button1.Click += ButtonPCToDevice_Click;
            Button4 = new Button();
            Button4.Click += ButtonDeviceToReg_Click;
            Button6 = new Button();
            Button6.Click += ButtonDeviceToReg_Click;
            Button8 = new Button();
            Button8.Click += ButtonDeviceToReg_Click;
            Button10 = new Button();
            Button10.Click += ButtonDeviceToReg_Click;
            Button3 = new Button();
            Button3.Click += ButtonPCToDevice_Click;
            Button5 = new Button();
            Button5.Click += ButtonPCToDevice_Click;
            Button7 = new Button();
            Button7.Click += ButtonPCToDevice_Click;
            Button9 = new Button();
            Button9.Click += ButtonPCToDevice_Click;
            Label1 = new Label();
            Button100 = new Button();
            Button100.Click += ButtonDeviceToReg_Click;
            Button101 = new Button();
            Button101.Click += ButtonPCToDevice_Click;
            Button103 = new Button();
            Button103.Click += ButtonPCToDevice_Click;
            ToolTipDecimal = new ToolTip(components);
            TextBox_0605_decimal = new TextBox();
            TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel1.Controls.Add(Cancel_Button, 0, 0);
            TableLayoutPanel1.Controls.Add(OK_Button, 1, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(400, 228);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30.0f));
            TableLayoutPanel1.Size = new System.Drawing.Size(172, 29);
            TableLayoutPanel1.TabIndex = 7;
            TableLayoutPanel1.TabStop = true;
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Location = new System.Drawing.Point(16, 3);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(67, 23);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.TabStop = false;
            Cancel_Button.Text = "Cancel";
            // 
            // OK_Button
            // 
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.Location = new System.Drawing.Point(102, 3);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new System.Drawing.Size(67, 23);
            OK_Button.TabIndex = 7;
            OK_Button.Text = "OK";
            // 
            // Button102
            // 
            Button102.Location = new System.Drawing.Point(151, 180);
            Button102.Name = "Button102";
            Button102.Size = new System.Drawing.Size(113, 24);
            Button102.TabIndex = 106;
            Button102.TabStop = false;
            Button102.Tag = "DEVICE";
            Button102.Text = "Update from device";
            Button102.UseVisualStyleBackColor = true;
            // 
            // Label_ID_0002
            // 
            Label_ID_0002.AutoSize = true;
            Label_ID_0002.Location = new System.Drawing.Point(94, 27);
            Label_ID_0002.Name = "Label_ID_0002";
            Label_ID_0002.RightToLeft = RightToLeft.No;
            Label_ID_0002.Size = new System.Drawing.Size(51, 13);
            Label_ID_0002.TabIndex = 100;
            Label_ID_0002.Text = "ID (0002)";
            // 
            // Label_Version_0003
            // 
            Label_Version_0003.AutoSize = true;
            Label_Version_0003.Location = new System.Drawing.Point(70, 53);
            Label_Version_0003.Name = "Label_Version_0003";
            Label_Version_0003.Size = new System.Drawing.Size(75, 13);
            Label_Version_0003.TabIndex = 101;
            Label_Version_0003.Text = "Version (0003)";
            // 
            // Label_SerialNumber
            // 
            Label_SerialNumber.AutoSize = true;
            Label_SerialNumber.Location = new System.Drawing.Point(42, 79);
            Label_SerialNumber.Name = "Label_SerialNumber";
            Label_SerialNumber.Size = new System.Drawing.Size(103, 13);
            Label_SerialNumber.TabIndex = 102;
            Label_SerialNumber.Text = "SerialNumber (0004)";
            // 
            // Label_VO_Number_0005
            // 
            Label_VO_Number_0005.AutoSize = true;
            Label_VO_Number_0005.Location = new System.Drawing.Point(50, 105);
            Label_VO_Number_0005.Name = "Label_VO_Number_0005";
            Label_VO_Number_0005.Size = new System.Drawing.Size(95, 13);
            Label_VO_Number_0005.TabIndex = 103;
            Label_VO_Number_0005.Text = "VO Number (0005)";
            // 
            // Label_HART_SerialNumber
            // 
            Label_HART_SerialNumber.AutoSize = true;
            Label_HART_SerialNumber.Location = new System.Drawing.Point(9, 131);
            Label_HART_SerialNumber.Name = "Label_HART_SerialNumber";
            Label_HART_SerialNumber.Size = new System.Drawing.Size(136, 13);
            Label_HART_SerialNumber.TabIndex = 104;
            Label_HART_SerialNumber.Text = "HART SerialNumber (0605)";
            // 
            // TextBox_0002
            // 
            TextBox_0002.Location = new System.Drawing.Point(151, 24);
            TextBox_0002.Name = "TextBox_0002";
            TextBox_0002.Size = new System.Drawing.Size(153, 20);
            TextBox_0002.TabIndex = 8;
            // 
            // TextBox_0003
            // 
            TextBox_0003.Location = new System.Drawing.Point(151, 50);
            TextBox_0003.Name = "TextBox_0003";
            TextBox_0003.Size = new System.Drawing.Size(153, 20);
            TextBox_0003.TabIndex = 9;
            // 
            // TextBox_0004
            // 
            TextBox_0004.Location = new System.Drawing.Point(151, 76);
            TextBox_0004.Name = "TextBox_0004";
            TextBox_0004.Size = new System.Drawing.Size(153, 20);
            TextBox_0004.TabIndex = 10;
            // 
            // TextBox_0005
            // 
            TextBox_0005.Location = new System.Drawing.Point(151, 102);
            TextBox_0005.Name = "TextBox_0005";
            TextBox_0005.Size = new System.Drawing.Size(153, 20);
            TextBox_0005.TabIndex = 11;
            // 
            // TextBox_0605
            // 
            TextBox_0605.Location = new System.Drawing.Point(151, 128);
            TextBox_0605.Name = "TextBox_0605";
            TextBox_0605.Size = new System.Drawing.Size(79, 20);
            TextBox_0605.TabIndex = 12;
            // 
            // LabelStatus
            // 
            LabelStatus.AutoSize = true;
            LabelStatus.Location = new System.Drawing.Point(108, 213);
            LabelStatus.Name = "LabelStatus";
            LabelStatus.Size = new System.Drawing.Size(37, 13);
            LabelStatus.TabIndex = 105;
            LabelStatus.Text = "Status";
            // 
            // TextBoxStatus
            // 
            TextBoxStatus.Enabled = false;
            TextBoxStatus.Location = new System.Drawing.Point(151, 210);
            TextBoxStatus.Name = "TextBoxStatus";
            TextBoxStatus.Size = new System.Drawing.Size(113, 20);
            TextBoxStatus.TabIndex = 12;
            TextBoxStatus.TabStop = false;
            TextBoxStatus.Text = "Load";
            // 
            // LabelHead
            // 
            LabelHead.AutoSize = true;
            LabelHead.Location = new System.Drawing.Point(410, 7);
            LabelHead.Name = "LabelHead";
            LabelHead.Size = new System.Drawing.Size(76, 13);
            LabelHead.TabIndex = 13;
            LabelHead.Text = "PC parameters";
            // 
            // TextBox_PC_0002
            // 
            TextBox_PC_0002.Location = new System.Drawing.Point(413, 24);
            TextBox_PC_0002.Name = "TextBox_PC_0002";
            TextBox_PC_0002.Size = new System.Drawing.Size(153, 20);
            TextBox_PC_0002.TabIndex = 1;
            // 
            // TextBox_PC_0003
            // 
            TextBox_PC_0003.Location = new System.Drawing.Point(413, 49);
            TextBox_PC_0003.Name = "TextBox_PC_0003";
            TextBox_PC_0003.Size = new System.Drawing.Size(153, 20);
            TextBox_PC_0003.TabIndex = 2;
            // 
            // TextBox_PC_0004
            // 
            TextBox_PC_0004.Location = new System.Drawing.Point(413, 75);
            TextBox_PC_0004.Name = "TextBox_PC_0004";
            TextBox_PC_0004.Size = new System.Drawing.Size(153, 20);
            TextBox_PC_0004.TabIndex = 3;
            // 
            // TextBox_PC_0005
            // 
            TextBox_PC_0005.Location = new System.Drawing.Point(413, 101);
            TextBox_PC_0005.Name = "TextBox_PC_0005";
            TextBox_PC_0005.Size = new System.Drawing.Size(153, 20);
            TextBox_PC_0005.TabIndex = 4;
            // 
            // TextBox_PC_0605
            // 
            TextBox_PC_0605.Location = new System.Drawing.Point(413, 127);
            TextBox_PC_0605.Name = "TextBox_PC_0605";
            TextBox_PC_0605.Size = new System.Drawing.Size(153, 20);
            TextBox_PC_0605.TabIndex = 5;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(337, 23);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(32, 20);
            Button2.TabIndex = 25;
            Button2.TabStop = false;
            Button2.Tag = "0002";
            Button2.Text = "->";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(375, 23);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(32, 20);
            Button1.TabIndex = 26;
            Button1.TabStop = false;
            Button1.Tag = "0002";
            Button1.Text = "<-";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button4
            // 
            Button4.Location = new System.Drawing.Point(337, 52);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(32, 20);
            Button4.TabIndex = 27;
            Button4.TabStop = false;
            Button4.Tag = "0003";
            Button4.Text = "->";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            Button6.Location = new System.Drawing.Point(337, 78);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(32, 20);
            Button6.TabIndex = 28;
            Button6.TabStop = false;
            Button6.Tag = "0004";
            Button6.Text = "->";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Button8
            // 
            Button8.Location = new System.Drawing.Point(337, 104);
            Button8.Name = "Button8";
            Button8.Size = new System.Drawing.Size(32, 20);
            Button8.TabIndex = 29;
            Button8.TabStop = false;
            Button8.Tag = "0005";
            Button8.Text = "->";
            Button8.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            Button10.Location = new System.Drawing.Point(337, 130);
            Button10.Name = "Button10";
            Button10.Size = new System.Drawing.Size(32, 20);
            Button10.TabIndex = 30;
            Button10.TabStop = false;
            Button10.Tag = "0605";
            Button10.Text = "->";
            Button10.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(375, 52);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(32, 20);
            Button3.TabIndex = 31;
            Button3.TabStop = false;
            Button3.Tag = "0003";
            Button3.Text = "<-";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Location = new System.Drawing.Point(375, 78);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(32, 20);
            Button5.TabIndex = 32;
            Button5.TabStop = false;
            Button5.Tag = "0004";
            Button5.Text = "<-";
            Button5.UseVisualStyleBackColor = true;
            // 
            // Button7
            // 
            Button7.Location = new System.Drawing.Point(375, 104);
            Button7.Name = "Button7";
            Button7.Size = new System.Drawing.Size(32, 20);
            Button7.TabIndex = 33;
            Button7.TabStop = false;
            Button7.Tag = "0005";
            Button7.Text = "<-";
            Button7.UseVisualStyleBackColor = true;
            // 
            // Button9
            // 
            Button9.Location = new System.Drawing.Point(375, 130);
            Button9.Name = "Button9";
            Button9.Size = new System.Drawing.Size(32, 20);
            Button9.TabIndex = 34;
            Button9.TabStop = false;
            Button9.Tag = "0605";
            Button9.Text = "<-";
            Button9.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(148, 8);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(96, 13);
            Label1.TabIndex = 35;
            Label1.Text = "Device parameters";
            // 
            // Button100
            // 
            Button100.Location = new System.Drawing.Point(188, 154);
            Button100.Name = "Button100";
            Button100.Size = new System.Drawing.Size(56, 20);
            Button100.TabIndex = 36;
            Button100.TabStop = false;
            Button100.Tag = "ALL";
            Button100.Text = "All ->";
            Button100.UseVisualStyleBackColor = true;
            // 
            // Button101
            // 
            Button101.Location = new System.Drawing.Point(454, 154);
            Button101.Name = "Button101";
            Button101.Size = new System.Drawing.Size(56, 20);
            Button101.TabIndex = 6;
            Button101.Tag = "ALL";
            Button101.Text = "<- All";
            Button101.UseVisualStyleBackColor = true;
            // 
            // Button103
            // 
            Button103.Location = new System.Drawing.Point(437, 180);
            Button103.Name = "Button103";
            Button103.Size = new System.Drawing.Size(113, 24);
            Button103.TabIndex = 38;
            Button103.TabStop = false;
            Button103.Tag = "PC";
            Button103.Text = "Update from PC";
            Button103.UseVisualStyleBackColor = true;
            // 
            // TextBox_0605_decimal
            // 
            TextBox_0605_decimal.Enabled = false;
            TextBox_0605_decimal.Location = new System.Drawing.Point(236, 128);
            TextBox_0605_decimal.Name = "TextBox_0605_decimal";
            TextBox_0605_decimal.Size = new System.Drawing.Size(68, 20);
            TextBox_0605_decimal.TabIndex = 107;
            // 
            // DialogCalibration
            // 
            this.AcceptButton = OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = Cancel_Button;
            this.ClientSize = new System.Drawing.Size(625, 269);
            this.Controls.Add(TextBox_0605_decimal);
            this.Controls.Add(Button103);
            this.Controls.Add(Button101);
            this.Controls.Add(Button100);
            this.Controls.Add(Label1);
            this.Controls.Add(Button9);
            this.Controls.Add(Button7);
            this.Controls.Add(Button5);
            this.Controls.Add(Button3);
            this.Controls.Add(Button10);
            this.Controls.Add(Button8);
            this.Controls.Add(Button6);
            this.Controls.Add(Button4);
            this.Controls.Add(Button1);
            this.Controls.Add(Button2);
            this.Controls.Add(TextBox_PC_0605);
            this.Controls.Add(TextBox_PC_0005);
            this.Controls.Add(TextBox_PC_0004);
            this.Controls.Add(TextBox_PC_0003);
            this.Controls.Add(TextBox_PC_0002);
            this.Controls.Add(Button102);
            this.Controls.Add(TextBoxStatus);
            this.Controls.Add(LabelStatus);
            this.Controls.Add(LabelHead);
            this.Controls.Add(TextBox_0605);
            this.Controls.Add(TextBox_0005);
            this.Controls.Add(TextBox_0004);
            this.Controls.Add(TextBox_0003);
            this.Controls.Add(TextBox_0002);
            this.Controls.Add(Label_HART_SerialNumber);
            this.Controls.Add(Label_VO_Number_0005);
            this.Controls.Add(Label_SerialNumber);
            this.Controls.Add(Label_Version_0003);
            this.Controls.Add(Label_ID_0002);
            this.Controls.Add(TableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogCalibration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calibration 2009-12-01";
            TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal TableLayoutPanel TableLayoutPanel1;
        internal Button OK_Button;
        internal Button Cancel_Button;
        internal Label Label_ID_0002;
        internal Label Label_Version_0003;
        internal Label Label_SerialNumber;
        internal Label Label_VO_Number_0005;
        internal Label Label_HART_SerialNumber;
        /// <summary>
        /// Device column: filled from ModuleFactory after a read and parsed back into the
        /// parameters by OK_Button_Click; the 0605 box holds hex text.
        /// </summary>
        internal TextBox TextBox_0002;
        internal TextBox TextBox_0003;
        internal TextBox TextBox_0004;
        internal TextBox TextBox_0005;
        internal TextBox TextBox_0605;
        internal Label LabelStatus;
        internal TextBox TextBoxStatus;
        internal Button Button102;
        internal Label LabelHead;
        /// <summary>
        /// PC column: values kept in the registry under RegString; the 0605 box holds decimal text.
        /// </summary>
        internal TextBox TextBox_PC_0002;
        internal TextBox TextBox_PC_0003;
        internal TextBox TextBox_PC_0004;
        internal TextBox TextBox_PC_0005;
        internal TextBox TextBox_PC_0605;
        /// <summary>
        /// Tags "0002" to "0605" pair each arrow button with its row; "-&gt;" buttons copy device
        /// to PC, "&lt;-" buttons copy PC to device.
        /// </summary>
        internal Button Button2;
        internal Button Button1;
        internal Button Button4;
        internal Button Button6;
        internal Button Button8;
        internal Button Button10;
        internal Button Button3;
        internal Button Button5;
        internal Button Button7;
        internal Button Button9;
        internal Label Label1;
        /// <summary>
        /// Tag "ALL" buttons copy whole columns, while Button102 and Button103 use the tags
        /// "DEVICE" and "PC" to re-read the device or reload the registry.
        /// </summary>
        internal Button Button100;
        internal Button Button101;
        internal Button Button103;
        /// <summary>
        /// Shows the hex text of the device 0605 box when the mouse hovers over it.
        /// </summary>
        internal ToolTip ToolTipDecimal;
        internal TextBox TextBox_0605_decimal;
        /// <summary>
        /// Backing store for Default; the constructor also fills it when empty, so the first
        /// instance made by any path becomes the default.
        /// </summary>
        private static DialogCalibration defaultInstance;

        public static DialogCalibration Default
        {
            get
            {
                // Creates the form on first use and again after each close, because the handler
                // below clears the field.
                if (defaultInstance is null)
                {
                    defaultInstance = new DialogCalibration();
                    defaultInstance.FormClosed += defaultInstance_FormClosed;
                }

                return defaultInstance;
            }
        }

        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field makes the next access to Default build a fresh form instead of
            // returning the closed one; only instances created by Default have this handler
            // attached.
            defaultInstance = null;
        }

        /// <summary>
        /// Steps of the device read: Load at start, WaitiReadingParameters once a read is started,
        /// ReadingParameterReady is the value TextBoxStatus_TextChanged waits for, and UpDateReady
        /// after the device column was filled, so later status text changes leave user edits alone.
        /// </summary>
        public enum DialogCalibrationStatus
        {
            Load,
            WaitiReadingParameters,
            ReadingParameterReady,
            UpDateReady
        }
        /// <summary>
        /// Current step of the device read; the device column is filled only while this equals
        /// ReadingParameterReady.
        /// </summary>
        public DialogCalibrationStatus DialogForm;
        /// <summary>
        /// Raised by OK_Button_Click only while the matching PC box is enabled, that is, not since
        /// disabled by a "-&gt;" copy; nothing in this class lowers them again except
        /// SetupNewHartSerialNumber, which clears UpdateSerialNumber.
        /// </summary>
        public bool UpdateID;
        public bool UpdateVersion;
        public bool UpdateSerialNumber;
        public bool UpfateVONumber;
        /// <summary>
        /// Set by SetupNewHartSerialNumber when the device number is unassigned and a new one is to
        /// be written; OK_Button_Click writes 0605 only while this is true.
        /// </summary>
        public bool UpdateHARTSerialNumber;
        /// <summary>
        /// Registry key path for the PC column; the constructor builds one under HKEY_CURRENT_USER
        /// from Module1.CONFIGDIR, but DialogCalibration_Load and SetupNewHartSerialNumber replace
        /// it with FormCalibration520.Default.RegisterParameters.
        /// </summary>
        public string RegString;
        /// <summary>
        /// Used only by ButtonPCToDevice_Click to turn a decimal HART number from the PC box into
        /// the text form shown in the device box.
        /// </summary>
        public PM_Int32 MyHart = new PM_Int32("P0605", "Hart serial number 24 bit", "Int32", "OPM", "Factory", 0, "");

        public DialogCalibration()
        {
            InitializeComponent();
            if (defaultInstance is null)
            {
                defaultInstance = this;
            }

            RegString = Microsoft.Win32.Registry.CurrentUser.Name + "\\Software\\Symeza\\" + Module1.CONFIGDIR + "\\NewParameters\\";
        }

        public void OK_Button_Click(object sender, EventArgs e)
        {

            // Code to save changes and close the form
            // for parameter 0002 
            try
            {
                // Each parameter has its own try, so a bad value in one still lets the rest be
                // stored; the device text becomes the parameter value, GetParameter is called for
                // it and AnswerText shows its StringValue.
                ModuleFactory.PC_P0002.Value = TextBox_0002.Text;
                ModuleFormParameter.GetParameter("P0002");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0002.StringValue;
                // The PC box is saved whatever its state, so a value copied in by a "->" button is
                // what the next load shows.
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0002", TextBox_PC_0002.Text);
                // A "->" copy disables the PC box, so after one the flag stays as it was.
                if (TextBox_PC_0002.Enabled)
                {
                    UpdateID = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in parameter 0002");
            }
            // for parameter 0003 
            try
            {
                ModuleFactory.PC_P0003.Value = TextBox_0003.Text;
                ModuleFormParameter.GetParameter("P0003");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0003.StringValue;
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0003", TextBox_PC_0003.Text);
                if (TextBox_PC_0003.Enabled)
                {
                    UpdateVersion = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in parameter 0003");
            }
            // for parameter 0004
            try
            {
                ModuleFactory.PC_P0004.Value = TextBox_0004.Text;
                ModuleFormParameter.GetParameter("P0004");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0004.StringValue;
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0004", TextBox_PC_0004.Text);
                if (TextBox_PC_0004.Enabled)
                {
                    UpdateSerialNumber = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in parameter 0004");
            }
            // for parameter 0005          
            try
            {
                ModuleFactory.PC_P0005.Value = TextBox_0005.Text;
                ModuleFormParameter.GetParameter("P0005");
                ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0005.StringValue;
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0005", TextBox_PC_0005.Text);
                if (TextBox_PC_0005.Enabled)
                {
                    UpfateVONumber = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Error in parameter 0005");
            }
            // for parameter 0605             
            if (UpdateHARTSerialNumber)
            {
                try
                {
                    // The device box holds hex text, so "1A2B" parses to 6699; text that is not
                    // hex or exceeds uint throws and is reported with the exception details.
                    ModuleFactory.PC_P0605.Value = uint.Parse(TextBox_0605.Text, System.Globalization.NumberStyles.HexNumber);
                    ModuleFormParameter.GetParameter("P0605");
                    ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0605.StringValue;
                    if (TextBox_PC_0605.Enabled)
                    {
                        UpdateHARTSerialNumber = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error in parameter 0605" + ex.ToString());
                }
            }
            // Setting DialogResult closes a dialog shown with ShowDialog, even after errors were
            // reported above.
            DialogResult = DialogResult.OK;
        }

        public void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Cancel_Button also carries DialogResult.Cancel from the designer, so the result is
            // the same either way.
            DialogResult = DialogResult.Cancel;
        }

        public void DialogCalibration_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        public void DialogCalibration_Load(object sender, EventArgs e)
        {
            // The key from FormCalibration520 replaces the one the constructor built, so every
            // registry access below uses it.
            RegString = FormCalibration520.Default.RegisterParameters;
            // for parameter 0002 ID
            TextBox_PC_0002.Enabled = true;
            // ParameterLength is text and must parse as an int or Load throws; both columns share
            // the limit, so a user cannot type more than the parameter length in either box.
            TextBox_PC_0002.MaxLength = int.Parse(ModuleFactory.PC_P0002.ParameterLength);
            TextBox_0002.MaxLength = TextBox_PC_0002.MaxLength;
            // Registry.GetValue returns null only when the key itself is missing, and gives the
            // passed default when just the value name is missing. So this branch creates the key
            // with the default ID, while an existing key without PC_P0002 shows "No value".
            if (Microsoft.Win32.Registry.GetValue(RegString, "PC_P0002", "70C5200S10") is null)
            {
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0002", "70C5200S10");
                TextBox_PC_0002.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0002", "No value");
            }
            else
            {
                TextBox_PC_0002.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0002", "No value");
            }
            // for parameter 0003 Version
            TextBox_PC_0003.Enabled = true;
            TextBox_PC_0003.MaxLength = int.Parse(ModuleFactory.PC_P0003.ParameterLength);
            TextBox_0003.MaxLength = TextBox_PC_0003.MaxLength;
            // Same pattern as 0002, except that a new key starts with the text "No value" stored.
            if (Microsoft.Win32.Registry.GetValue(RegString, "PC_P0003", "") is null)
            {
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0003", "No value");
                TextBox_PC_0003.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0003", "No value");
            }
            else
            {
                TextBox_PC_0003.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0003", "No value");
            }
            // for parameter 0004 SerialNumber
            TextBox_PC_0004.Enabled = true;
            TextBox_PC_0004.MaxLength = int.Parse(ModuleFactory.PC_P0004.ParameterLength);
            TextBox_0004.MaxLength = TextBox_PC_0004.MaxLength;
            // For the serial number, a new key starts with "0" stored.
            if (Microsoft.Win32.Registry.GetValue(RegString, "PC_P0004", "") is null)
            {
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0004", "0");
                TextBox_PC_0004.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0004", "0");
            }
            else
            {
                TextBox_PC_0004.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0004", "No value");
            }

            // for parameter 0005 VO Number
            TextBox_PC_0005.Enabled = true;
            TextBox_PC_0005.MaxLength = int.Parse(ModuleFactory.PC_P0005.ParameterLength);
            TextBox_0005.MaxLength = TextBox_PC_0005.MaxLength;
            if (Microsoft.Win32.Registry.GetValue(RegString, "PC_P0005", "") is null)
            {
                Microsoft.Win32.Registry.SetValue(RegString, "PC_P0005", "No value");
                TextBox_PC_0005.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0005", "No value");
            }
            else
            {
                TextBox_PC_0005.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0005", "No value");
            }

            // for parameter 0605 Hart serial
            SetupNewHartSerialNumber();
            // Start Parameter Reading
            DialogForm = DialogCalibrationStatus.WaitiReadingParameters;
            // DialogForm is set first so the TextChanged event raised by this text finds
            // WaitiReadingParameters and copies nothing; SetupNewHartSerialNumber ran before this
            // read, so it tested PC_P0605 as it stood beforehand, and its return value is not used
            // here.
            TextBoxStatus.Text = "Start reading";
            // ReadSerialParameters starts the read and the FormParameter timer drives it; the
            // device column stays as it is until DialogForm reaches ReadingParameterReady and the
            // status text changes.
            ModuleFormParameter.ReadSerialParameters();
            FormParameter.Default.TimerCommandArray.Enabled = true;
        }

        public bool SetupNewHartSerialNumber()
        {
            // Returns false when no usable HART number is found; each error goes to a message box,
            // or to Module220Global.StationErrString during automatic production calibration.
            bool ReturnValue = false;
            object RegAnswer = null;
            RegString = FormCalibration520.Default.RegisterParameters;
            UpdateSerialNumber = false;
            ReturnValue = true;
            // File numbering applies only when HART_Use_SerialFile reads exactly "true" and the
            // device number is unassigned, meaning 0 or low 24 bits all ones: 0x00FFFFFF and
            // 0x12FFFFFF count as unassigned, 0x000123 does not.
            RegAnswer = Microsoft.Win32.Registry.GetValue(RegString, "HART_Use_SerialFile", "No File");
            if ((string)RegAnswer == "true")
            {
                FormParameter.Default.UseHartFileNumber = true;
                if (Convert.ToInt64(ModuleFactory.PC_P0605.Value) != 0 && (Convert.ToInt64(ModuleFactory.PC_P0605.Value) & 0xFFFFFF) != 0xFFFFFF)
                {
                    FormParameter.Default.UseHartFileNumber = false;
                }
            }
            else
            {
                FormParameter.Default.UseHartFileNumber = false;
            }
            if (FormParameter.Default.UseHartFileNumber)
            {
                // HART_SerialNumber holds either a fixed number to use or "0" to draw the next
                // number from ReadAndIncHartNumber; the default "No File" comes back when the
                // value name is missing under an existing key.
                RegAnswer = Microsoft.Win32.Registry.GetValue(RegString, "HART_SerialNumber", "No File");
                if ((string)RegAnswer == "No File")
                {
                    // error no last nr.
                    ReturnValue = false;
                    if (Module220Global.AutoProductionCalibration == false)
                    {
                        MessageBox.Show("Error in Hart Serial number register");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in Hart Serial number register";
                    }
                }
                else
                {
                    if ((string)RegAnswer != "0")
                    {
                        if (Convert.ToInt64(ModuleFactory.PC_P0605.Value) == 0 || (Convert.ToInt64(ModuleFactory.PC_P0605.Value) & 0xFFFFFF) == 0xFFFFFF)
                        {
                            // check if zero
                            UpdateHARTSerialNumber = true;
                            // Both 0605 boxes are locked, and only the "<-" button Button9 stays
                            // enabled to copy the number into the device box.
                            TextBox_PC_0605.Enabled = false;
                            TextBox_0605.Enabled = false;
                            Button9.Enabled = true;
                            TextBox_PC_0605.Text = RegAnswer.ToString().Trim();
                        }
                        else
                        {
                            TextBox_PC_0605.Text = Convert.ToInt32(ModuleFactory.PC_P0605.Value).ToString();
                            TextBox_PC_0605.Enabled = false;
                            TextBox_0605.Enabled = false;
                            Button9.Enabled = false;
                            UpdateHARTSerialNumber = false;
                        }
                    }
                    else
                    {
                        string NewValueString = "";
                        string file = "";
                        uint dummy = 0;
                        // ReadAndIncHartNumber fills NewValueString with the next number; its
                        // other two outputs are not used here.
                        if (DialogPasswordSetup.Default.ReadAndIncHartNumber(ref NewValueString, ref file, ref dummy))
                        {
                            UpdateHARTSerialNumber = true;
                            TextBox_PC_0605.Enabled = false;
                            TextBox_0605.Enabled = false;
                            Button9.Enabled = true;
                            TextBox_PC_0605.Text = NewValueString;
                        }
                        else
                        {
                            ReturnValue = false;
                            if (Module220Global.AutoProductionCalibration == false)
                            {
                                MessageBox.Show("Error reading HartNumber File");
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error reading HartNumber File";
                            }
                        }
                    }
                }
            }
            else if (Convert.ToInt64(ModuleFactory.PC_P0605.Value) == 0 || (Convert.ToInt64(ModuleFactory.PC_P0605.Value) & 0xFFFFFF) == 0xFFFFFF)
            {
                // Without file numbering, an unassigned device number is taken from the PC_P0605
                // registry value.
                UpdateHARTSerialNumber = true;
                TextBox_PC_0605.Enabled = false;
                TextBox_0605.Enabled = false;
                Button9.Enabled = true;
                TextBox_PC_0605.MaxLength = int.Parse(ModuleFactory.PC_P0605.ParameterLength);
                TextBox_0605.MaxLength = TextBox_PC_0605.MaxLength;
                // With null as the default, both a missing key and a missing value give null;
                // either way "1" is stored and shown and false is returned, with the message that
                // no number was kept before.
                if (Microsoft.Win32.Registry.GetValue(RegString, "PC_P0605", null) is null)
                {
                    Microsoft.Win32.Registry.SetValue(RegString, "PC_P0605", "1");
                    TextBox_PC_0605.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0605", "1");
                    ReturnValue = false;
                    if (Module220Global.AutoProductionCalibration == false)
                    {
                        MessageBox.Show("HartNumber have never been used on this computer");
                    }
                    else
                    {
                        Module220Global.StationErrString = "HartNumber have never been used on this computer";
                    }
                }
                else
                {
                    // A stored "0" counts as an error and makes the method return false, though
                    // the "0" is still shown and written back.
                    TextBox_PC_0605.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0605", "0");

                    if (TextBox_PC_0605.Text == "0")
                    {
                        ReturnValue = false;
                        if (Module220Global.AutoProductionCalibration == false)
                        {
                            MessageBox.Show("HartNumber register is set to zero");
                        }
                        else
                        {
                            Module220Global.StationErrString = "HartNumber register is set to zero";
                        }
                        Microsoft.Win32.Registry.SetValue(RegString, "PC_P0605", "0");
                    }
                }
            }
            else
            {
                // An assigned device number is shown in decimal and locked, and OK will not write
                // 0605.
                TextBox_PC_0605.Text = Convert.ToInt32(ModuleFactory.PC_P0605.Value).ToString();
                TextBox_PC_0605.Enabled = false;
                TextBox_0605.Enabled = false;
                Button9.Enabled = false;
                UpdateHARTSerialNumber = false;
            }
            return ReturnValue;
        }

        public void TextBoxStatus_TextChanged(object sender, EventArgs e)
        {
            // Fires on every status text change, but copies the read values only once per read
            // because the state then moves on to UpDateReady; for the copy to happen, the state
            // must reach ReadingParameterReady before the text changes.
            if (DialogForm == DialogCalibrationStatus.ReadingParameterReady)
            {
                TextBox_0002.Text = ModuleFactory.PC_P0002.StringValue;
                TextBox_0003.Text = ModuleFactory.PC_P0003.StringValue;
                TextBox_0004.Text = ModuleFactory.PC_P0004.StringValue;
                TextBox_0005.Text = ModuleFactory.PC_P0005.StringValue;
                TextBox_0605.Text = ModuleFactory.PC_P0605.StringValue;
                DialogForm = DialogCalibrationStatus.UpDateReady;
            }
        }

        public void ButtonDeviceToReg_Click(object sender, EventArgs e)
        {
            // The "->" buttons, "All ->" and "Update from device" share this handler and are told
            // apart by Tag; the cast expects a Button sender.
            Button CurrentButton = (Button)sender;
            object TagString = null;
            TagString = CurrentButton.Tag;
            if ((string)TagString == "0002")
            {
                TextBox_PC_0002.Text = TextBox_0002.Text;
                // Disabling the PC box keeps OK_Button_Click from raising this parameter's update
                // flag; the same holds for each row below.
                TextBox_PC_0002.Enabled = false;
            }
            else if ((string)TagString == "0003")
            {
                TextBox_PC_0003.Text = TextBox_0003.Text;
                TextBox_PC_0003.Enabled = false;
            }
            else if ((string)TagString == "0004")
            {
                TextBox_PC_0004.Text = TextBox_0004.Text;
                TextBox_PC_0004.Enabled = false;
            }
            else if ((string)TagString == "0005")
            {
                TextBox_PC_0005.Text = TextBox_0005.Text;
                TextBox_PC_0005.Enabled = false;
            }
            else if ((string)TagString == "0605")
            {
                // The HART number is copied only while Button9 is enabled, that is, while
                // SetupNewHartSerialNumber has marked it for writing.
                if (Button9.Enabled == true)
                {
                    TextBox_PC_0605.Text = TextBox_0605.Text;
                    TextBox_PC_0605.Enabled = false;
                }
            }
            else if ((string)TagString == "ALL")
            {
                TextBox_PC_0002.Text = TextBox_0002.Text;
                TextBox_PC_0002.Enabled = false;
                TextBox_PC_0003.Text = TextBox_0003.Text;
                TextBox_PC_0003.Enabled = false;
                TextBox_PC_0004.Text = TextBox_0004.Text;
                TextBox_PC_0004.Enabled = false;
                TextBox_PC_0005.Text = TextBox_0005.Text;
                TextBox_PC_0005.Enabled = false;
                if (Button9.Enabled == true)
                {
                    TextBox_PC_0605.Text = TextBox_0605.Text;
                    TextBox_PC_0605.Enabled = false;
                }
            }
            else if ((string)TagString == "DEVICE")
            {
                // Start Parameter Reading
                DialogForm = DialogCalibrationStatus.WaitiReadingParameters;
                // Same restart as in DialogCalibration_Load, with DialogForm set first for the
                // same reason.
                TextBoxStatus.Text = "Start reading";
                ModuleFormParameter.ReadSerialParameters();
                FormParameter.Default.TimerCommandArray.Enabled = true;
            }
            else
            {
                // An unknown Tag is reported the same two ways as the errors in
                // SetupNewHartSerialNumber.
                if (Module220Global.AutoProductionCalibration == false)
                {
                    MessageBox.Show("Button not defined in ButtonDeviceToReg_Click");
                }
                else
                {
                    Module220Global.StationErrString = "Button not defined in ButtonDeviceToReg_Click";
                }
            }
        }

        public void ButtonPCToDevice_Click(object sender, EventArgs e)
        {
            // The "<-" buttons, "<- All" and "Update from PC" share this handler; rows 0002 to
            // 0005 copy the PC text unchanged into the device box.
            Button CurrentButton = (Button)sender;
            object TagString = null;
            TagString = CurrentButton.Tag;
            if ((string)TagString == "0002")
            {
                TextBox_0002.Text = TextBox_PC_0002.Text;
            }
            else if ((string)TagString == "0003")
            {

                TextBox_0003.Text = TextBox_PC_0003.Text;
            }
            else if ((string)TagString == "0004")
            {

                TextBox_0004.Text = TextBox_PC_0004.Text;
            }
            else if ((string)TagString == "0005")
            {

                TextBox_0005.Text = TextBox_PC_0005.Text;
            }
            else if ((string)TagString == "0605")
            {
                // The PC box holds the HART number in decimal; MyHart turns it into its device
                // text form for the device box, which OK_Button_Click parses back as hex. A PC box
                // without a number ("No value" after reloading) leaves the device box as it is.
                if (uint.TryParse(TextBox_PC_0605.Text, out uint Hart))
                {
                    MyHart.Value = Hart;
                    TextBox_0605.Text = MyHart.StringValue;
                }
            }
            else if ((string)TagString == "ALL")
            {
                TextBox_0002.Text = TextBox_PC_0002.Text;
                TextBox_0003.Text = TextBox_PC_0003.Text;
                TextBox_0004.Text = TextBox_PC_0004.Text;
                TextBox_0005.Text = TextBox_PC_0005.Text;
                // "<- All" copies the HART number only while the device value is unassigned (0 or
                // low 24 bits 0xFFFFFF), so an assigned number is never overwritten, and only when
                // the PC box holds a number.
                if ((Convert.ToInt64(ModuleFactory.PC_P0605.Value) == 0 || (Convert.ToInt64(ModuleFactory.PC_P0605.Value) & 0xFFFFFF) == 0xFFFFFF) && uint.TryParse(TextBox_PC_0605.Text, out uint AllHart))
                {
                    MyHart.Value = AllHart;
                    TextBox_0605.Text = MyHart.StringValue;
                }
            }
            else if ((string)TagString == "PC")
            {
                // Reloads the PC column from the registry, showing "No value" for a missing value
                // name, and re-enables 0002 to 0005 so OK can raise their flags again; the HART
                // box stays disabled.
                TextBox_PC_0002.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0002", "No value");
                TextBox_PC_0002.Enabled = true;
                TextBox_PC_0003.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0003", "No value");
                TextBox_PC_0003.Enabled = true;
                TextBox_PC_0004.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0004", "No value");
                TextBox_PC_0004.Enabled = true;
                TextBox_PC_0005.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0005", "No value");
                TextBox_PC_0005.Enabled = true;
                TextBox_PC_0605.Text = (string)Microsoft.Win32.Registry.GetValue(RegString, "PC_P0605", "No value");
                TextBox_PC_0605.Enabled = false;
            }
            else
            {
                if (Module220Global.AutoProductionCalibration == false)
                {
                    MessageBox.Show("Button not defined in ButtonPCToDevice_Click");
                }
                else
                {
                    Module220Global.StationErrString = "Button not defined in ButtonPCToDevice_Click";
                }
            }
        }

        public void TextBox_0605_MouseHov(object sender, EventArgs e)
        {
            TextBox CurrentTextBox = (TextBox)sender;
            string ToolTipString = "No value";
            try
            {
                // Builds the tip only by joining strings: a box holding 1A2B gives "Decimal =
                // &H1A2B", with no number conversion.
                ToolTipString = "Decimal = &H" + CurrentTextBox.Text;
            }
            catch (Exception)
            {
            }
            ToolTipDecimal.SetToolTip(CurrentTextBox, ToolTipString);
        }

        public void TextBox_0605_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the hex text with an "&H" prefix, so 1A2B shows as &H1A2B in the
                // read-only box beside it.
                TextBox_0605_decimal.Text = "&H" + TextBox_0605.Text;
            }
            catch (Exception)
            {
            }
        }
    }
}
