/*
 * A Windows Forms dialog that starts a device read through other forms and polls for the result
 * with a timer. On success it builds a new serial number from the read serial and calibration
 * date, and writes a semicolon-separated line to a text file. Clicking ButtonRead calls
 * FormCalibration's read handler and starts Timer1; each tick checks Module1.CommandStatus and, on
 * "DONE", copies the serial and date from FormCalibration's text boxes. The output file path and
 * the leading text of the line persist in the current user's registry; Load reads them, and the
 * Save As and svg Save buttons write them. ButtonRead's colour acts as shared state: green marks a
 * finished cycle, silver a form ready to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace MineTra
{
    [DesignerGenerated]
    public class FormItalCopySerialNumber : Form
    {
        private System.ComponentModel.Container components;

        private Size value;

        /// <summary>
        /// Text of TextBoxAddedText as last loaded or confirmed; ButtonSaveSvg puts it back when
        /// the user declines to save changes.
        /// </summary>
        private string LastText;
        /// <summary>
        /// Count of timer ticks without a final status; it is reset to 0 when a read starts, and
        /// the poll gives up once it passes 20.
        /// </summary>
        private int TimeOut;

        #region "Windows Form Designer generated code"
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Besides layout, this hooks up every event handler. ButtonSave starts hidden, and
        /// RichTextBox1 stays hidden, serving only as a buffer whose SaveFile writes the output
        /// line as plain text.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Leave += FormItalCopySerialNumber_Leave;
            Load += FormItalCopySerialNumber_Load;
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItalCopySerialNumber));
            Button1 = new Button();
            Button1.Click += Button1_Click;
            ButtonRead = new Button();
            ButtonRead.Click += ButtonRead_Click;
            Timer1 = new Timer(components);
            Timer1.Tick += Timer1_Tick;
            TextBoxSerialNumber = new TextBox();
            Label1 = new Label();
            Label2 = new Label();
            TextBoxCalibrationDate = new TextBox();
            Label3 = new Label();
            TextBoxPrintFile = new TextBox();
            LabelPortNumber = new Label();
            ButtonSaveAS = new Button();
            ButtonSaveAS.Click += ButtonSaveAS_Click;
            ButtonSave = new Button();
            ButtonSave.Click += ButtonSave_Click;
            TextBoxFileName = new TextBox();
            TextBoxFileName.MouseHover += TextBoxFileName_MouseHover;
            SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ToolTip1 = new ToolTip(components);
            RichTextBox1 = new RichTextBox();
            Label4 = new Label();
            Label5 = new Label();
            TextBoxAddedText = new TextBox();
            ButtonSaveSvg = new Button();
            ButtonSaveSvg.Click += ButtonSaveSvg_Click;
            Label6 = new Label();
            TextBoxNewSerialNumber = new TextBox();
            SuspendLayout();
            // 
            // Button1
            // 
            Button1.Location = new Point(185, 12);
            Button1.Name = "Button1";
            Button1.Size = new Size(80, 55);
            Button1.TabIndex = 0;
            Button1.Text = "Connect";
            Button1.UseVisualStyleBackColor = true;
            // 
            // ButtonRead
            // 
            ButtonRead.BackColor = Color.Silver;
            ButtonRead.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
            ButtonRead.Location = new Point(12, 449);
            ButtonRead.Name = "ButtonRead";
            ButtonRead.Size = new Size(249, 55);
            ButtonRead.TabIndex = 1;
            ButtonRead.Text = "Read and Save";
            ButtonRead.UseVisualStyleBackColor = false;
            // 
            // TextBoxSerialNumber
            // 
            TextBoxSerialNumber.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            TextBoxSerialNumber.Location = new Point(160, 276);
            TextBoxSerialNumber.Name = "TextBoxSerialNumber";
            TextBoxSerialNumber.Size = new Size(105, 26);
            TextBoxSerialNumber.TabIndex = 2;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Label1.Location = new Point(16, 279);
            Label1.Name = "Label1";
            Label1.Size = new Size(113, 20);
            Label1.TabIndex = 3;
            Label1.Text = "Serial Number:";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Label2.Location = new Point(16, 311);
            Label2.Name = "Label2";
            Label2.Size = new Size(127, 20);
            Label2.TabIndex = 4;
            Label2.Text = "Calibration Date:";
            // 
            // TextBoxCalibrationDate
            // 
            TextBoxCalibrationDate.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            TextBoxCalibrationDate.Location = new Point(160, 308);
            TextBoxCalibrationDate.Name = "TextBoxCalibrationDate";
            TextBoxCalibrationDate.Size = new Size(105, 26);
            TextBoxCalibrationDate.TabIndex = 5;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Label3.Location = new Point(16, 385);
            Label3.Name = "Label3";
            Label3.Size = new Size(68, 20);
            Label3.TabIndex = 6;
            Label3.Text = "FileText:";
            // 
            // TextBoxPrintFile
            // 
            TextBoxPrintFile.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            TextBoxPrintFile.Location = new Point(16, 408);
            TextBoxPrintFile.Name = "TextBoxPrintFile";
            TextBoxPrintFile.Size = new Size(245, 26);
            TextBoxPrintFile.TabIndex = 7;
            // 
            // LabelPortNumber
            // 
            LabelPortNumber.AutoSize = true;
            LabelPortNumber.Location = new Point(182, 75);
            LabelPortNumber.Name = "LabelPortNumber";
            LabelPortNumber.Size = new Size(19, 13);
            LabelPortNumber.TabIndex = 8;
            LabelPortNumber.Text = "    ";
            // 
            // ButtonSaveAS
            // 
            ButtonSaveAS.Location = new Point(20, 12);
            ButtonSaveAS.Name = "ButtonSaveAS";
            ButtonSaveAS.Size = new Size(87, 55);
            ButtonSaveAS.TabIndex = 9;
            ButtonSaveAS.Text = "Save As";
            ButtonSaveAS.UseVisualStyleBackColor = true;
            // 
            // ButtonSave
            // 
            ButtonSave.Location = new Point(16, 204);
            ButtonSave.Name = "ButtonSave";
            ButtonSave.Size = new Size(245, 55);
            ButtonSave.TabIndex = 10;
            ButtonSave.Text = "Save";
            ButtonSave.UseVisualStyleBackColor = true;
            ButtonSave.Visible = false;
            // 
            // TextBoxFileName
            // 
            TextBoxFileName.Location = new Point(20, 93);
            TextBoxFileName.Name = "TextBoxFileName";
            TextBoxFileName.Size = new Size(245, 20);
            TextBoxFileName.TabIndex = 11;
            // 
            // RichTextBox1
            // 
            RichTextBox1.Location = new Point(113, 72);
            RichTextBox1.Multiline = false;
            RichTextBox1.Name = "RichTextBox1";
            RichTextBox1.Size = new Size(84, 20);
            RichTextBox1.TabIndex = 12;
            RichTextBox1.Text = "";
            RichTextBox1.Visible = false;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Label4.Location = new Point(23, 70);
            Label4.Name = "Label4";
            Label4.Size = new Size(84, 20);
            Label4.TabIndex = 13;
            Label4.Text = "File Name:";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Label5.Location = new Point(23, 125);
            Label5.Name = "Label5";
            Label5.Size = new Size(72, 20);
            Label5.TabIndex = 14;
            Label5.Text = "File *.svg";
            // 
            // TextBoxAddedText
            // 
            TextBoxAddedText.Location = new Point(20, 148);
            TextBoxAddedText.Name = "TextBoxAddedText";
            TextBoxAddedText.Size = new Size(206, 20);
            TextBoxAddedText.TabIndex = 15;
            // 
            // ButtonSaveSvg
            // 
            ButtonSaveSvg.Location = new Point(230, 146);
            ButtonSaveSvg.Name = "ButtonSaveSvg";
            ButtonSaveSvg.Size = new Size(46, 23);
            ButtonSaveSvg.TabIndex = 16;
            ButtonSaveSvg.Text = "Save";
            ButtonSaveSvg.UseVisualStyleBackColor = true;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            Label6.Location = new Point(16, 341);
            Label6.Name = "Label6";
            Label6.Size = new Size(113, 20);
            Label6.TabIndex = 17;
            Label6.Text = "Serial Number:";
            // 
            // TextBoxNewSerialNumber
            // 
            TextBoxNewSerialNumber.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            TextBoxNewSerialNumber.Location = new Point(160, 341);
            TextBoxNewSerialNumber.Name = "TextBoxNewSerialNumber";
            TextBoxNewSerialNumber.Size = new Size(105, 26);
            TextBoxNewSerialNumber.TabIndex = 18;
            // 
            // FormItalCopySerialNumber
            // 
            AutoScaleDimensions = new SizeF(6.0F, 13.0F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(288, 516);
            Controls.Add(TextBoxNewSerialNumber);
            Controls.Add(Label6);
            Controls.Add(ButtonSaveSvg);
            Controls.Add(TextBoxAddedText);
            Controls.Add(Label5);
            Controls.Add(Label4);
            Controls.Add(RichTextBox1);
            Controls.Add(TextBoxFileName);
            Controls.Add(ButtonSave);
            Controls.Add(ButtonSaveAS);
            Controls.Add(LabelPortNumber);
            Controls.Add(TextBoxPrintFile);
            Controls.Add(Label3);
            Controls.Add(TextBoxCalibrationDate);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(TextBoxSerialNumber);
            Controls.Add(ButtonRead);
            Controls.Add(Button1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FormItalCopySerialNumber";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SerialNumber";
            ResumeLayout(false);
            PerformLayout();
        }

        internal Button Button1;
        internal Button ButtonRead;
        internal Timer Timer1;
        internal TextBox TextBoxSerialNumber;
        internal Label Label1;
        internal Label Label2;
        internal TextBox TextBoxCalibrationDate;
        internal Label Label3;
        internal TextBox TextBoxPrintFile;
        internal Label LabelPortNumber;
        internal Button ButtonSaveAS;
        internal Button ButtonSave;
        internal TextBox TextBoxFileName;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;
        internal ToolTip ToolTip1;
        internal RichTextBox RichTextBox1;
        internal Label Label4;
        internal Label Label5;
        internal TextBox TextBoxAddedText;
        internal Button ButtonSaveSvg;
        internal Label Label6;
        internal TextBox TextBoxNewSerialNumber;
        #endregion

        public FormItalCopySerialNumber() : base()
        {
            value = this.DefaultSize;
            InitializeComponent();
        }

        /// <summary>
        /// Delegates the connect action to the shared FormCommunication instance, passing a null
        /// sender and null args.
        /// </summary>
        public void Button1_Click(object sender, EventArgs e)
        {
            FormCommunication.Default.ButtonConnect_Click(null, null);
        }

        /// <summary>
        /// Works as a two-state toggle keyed on the button colour. When not green, it clears the
        /// result boxes, disables itself so a read cannot start twice, resets the tick counter,
        /// asks FormCalibration to read initial data and starts polling. When green, after a
        /// finished cycle, it only clears the boxes and returns to silver, so the next click starts
        /// a new read.
        /// </summary>
        public void ButtonRead_Click(object sender, EventArgs e)
        {
            if ((ButtonRead.BackColor != Color.Green))
            {
                ButtonRead.Enabled = false;
                LabelPortNumber.Text = Module1.ComPortNameText;
                TextBoxSerialNumber.Text = "";
                TextBoxCalibrationDate.Text = "";
                TextBoxPrintFile.Text = "";
                TextBoxNewSerialNumber.Text = "";
                // Must be zeroed before the timer runs, or ticks left over from an earlier read
                // would shorten the 20-tick limit.
                TimeOut = 0;
                FormCalibration.Default.ButtonReadInitialData_Click(null, null);
                Timer1.Enabled = true;
            }
            else
            {
                LabelPortNumber.Text = Module1.ComPortNameText;
                TextBoxSerialNumber.Text = "";
                TextBoxCalibrationDate.Text = "";
                TextBoxPrintFile.Text = "";
                TextBoxNewSerialNumber.Text = "";
                ButtonRead.BackColor = Color.Silver;
                ButtonRead.Text = "Read and Save";
            }
        }

        /// <summary>
        /// Runs when focus leaves this form and closes the shared FormCommunication instance.
        /// </summary>
        public void FormItalCopySerialNumber_Leave(object sender, EventArgs e)
        {
            FormCommunication.Default.Close();
        }

        /// <summary>
        /// Prepares shared state for a read: unchecks FormCalibrationControl's message box, sets
        /// ModuleDravaZo.TypeOf201 to "RS485", shows FormCommunication and loads the two persisted
        /// settings. ButtonSave stays disabled until a real file name is known.
        /// </summary>
        public void FormItalCopySerialNumber_Load(object sender, EventArgs e)
        {
            FormCalibrationControl.Default.CheckBoxMessage.Checked = false;
            ButtonRead.BackColor = Color.Silver;
            Timer1.Enabled = false;
            ModuleDravaZo.TypeOf201 = "RS485";
            FormCommunication.Default.Visible = true;
            ButtonSave.Enabled = false;
            SaveFileDialog1.DefaultExt = "txt";
            SaveFileDialog1.Filter = "Text files (*.txt)|*.txt";
            SaveFileDialog1.FileName = "*.txt";
            FormCommunication.Default.Visible = true;
            string Path = null;

            Path = Registry.CurrentUser.Name + @"\Software\Symeza\IalCoppie\";
            // Registry.GetValue returns null only when the key is missing; that branch creates the
            // value with the placeholder "Select file" before reading it back.
            if (Registry.GetValue(Path, "PrinterFile", "") == null)
            {
                Registry.SetValue(Path, "PrinterFile", "Select file");
                TextBoxFileName.Text = (string)Registry.GetValue(Path, "PrinterFile", "Select file");
                // Save is enabled only for a stored path other than the placeholder.
                if (TextBoxFileName.Text != "Select file")
                {
                    ButtonSave.Enabled = true;
                }

            }
            else
            {
                TextBoxFileName.Text = (string)Registry.GetValue(Path, "PrinterFile", "Select file");
                if (TextBoxFileName.Text != "Select file")
                {
                    ButtonSave.Enabled = true;
                }
            }

            Path = Registry.CurrentUser.Name + @"\Software\Symeza\IalCoppie\";
            // Same pattern for the leading text of the output line, seeded with "Evomini+.svg"
            // when the key is missing.
            if (Registry.GetValue(Path, "FileSvg", "") == null)
            {
                Registry.SetValue(Path, "FileSvg", "Evomini+.svg");
                TextBoxAddedText.Text = (string)Registry.GetValue(Path, "FileSvg", "Evomini+.svg");
            }
            else
            {
                TextBoxAddedText.Text = (string)Registry.GetValue(Path, "FileSvg", "Evomini+.svg");
            }
            // Remember the loaded text so ButtonSaveSvg can restore it.
            LastText = TextBoxAddedText.Text;

        }

        /// <summary>
        /// Polls the read started by ButtonRead_Click. "DONE" builds and writes the output, and
        /// "ERROR" stops with a message. Any other value, or null, counts a tick, and on the 21st
        /// such tick the poll stops with a communication error.
        /// </summary>
        public void Timer1_Tick(object sender, EventArgs e)
        {
            object Date = null;
            int D1 = 0;
            int D2 = 0;
            int D3 = 0;
            string Serial = "";
            var argument = Module1.CommandStatus;
            DateTime D;
            string argument1 = argument;
            if (argument1 != null)
            {
                switch (argument1)
                {
                    case "DONE":
                        {
                            TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text;
                            TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text;
                            // Characters 2 to 5 of the read serial form the start of the new
                            // serial.
                            Serial = TextBoxSerialNumber.Text.Substring(2, 4);

                            // A date of "FFFFFF" is not parsed and is reported as a date error.
                            if ((TextBoxCalibrationDate.Text != "FFFFFF"))
                            {
                                try
                                {
                                    // Date text is read as YYMMDD: for "240315", D1 = 2024, D2 = 3
                                    // and D3 = 15. An invalid month or day makes the DateTime
                                    // constructor throw into the catch below.
                                    D1 = (int)(2000d + Conversion.Val(TextBoxCalibrationDate.Text.Substring(0, 2)));
                                    D2 = (int)Conversion.Val(TextBoxCalibrationDate.Text.Substring(2, 2));
                                    D3 = (int)Conversion.Val(TextBoxCalibrationDate.Text.Substring(4, 2));
                                    D = new DateTime(D1, D2, D3);
                                    // Week number with weeks starting on Monday, where week 1 is
                                    // the first week with four days in the new year; 15 March 2024
                                    // gives 11.
                                    int @int = DateAndTime.DatePart(DateInterval.WeekOfYear, D, FirstDayOfWeek.Monday, FirstWeekOfYear.FirstFourDays);
                                    Date = Strings.Trim(@int.ToString());
                                    // Left-pads the week to two digits, so week 5 takes "0" from
                                    // "00" and appends "5"; then the two-digit year follows. With
                                    // serial text "AB1234XY" and date "240315", the result is
                                    // "1234" + "11" + "24" = "12341124".
                                    Serial = Serial + "00".Substring(0, 2 - Strings.Len(Date)) + Date;
                                    Serial = Serial + TextBoxCalibrationDate.Text.Substring(0, 2);
                                    TextBoxNewSerialNumber.Text = Serial;
                                    // Output line is the leading text, the new serial, then two
                                    // semicolons, e.g. "Evomini+.svg;12341124;;".
                                    TextBoxPrintFile.Text = TextBoxAddedText.Text + ";" + TextBoxNewSerialNumber.Text + ";;";
                                    // The file is written only for a real path. Success turns
                                    // ButtonRead green and labels it Done, arming its reset
                                    // branch.
                                    if (!string.IsNullOrEmpty(TextBoxFileName.Text) && TextBoxFileName.Text != "Select file")
                                    {
                                        ButtonSave.Enabled = false;
                                        RichTextBox1.Clear();
                                        RichTextBox1.AppendText(TextBoxPrintFile.Text);
                                        RichTextBox1.SaveFile(TextBoxFileName.Text, RichTextBoxStreamType.PlainText);
                                        ButtonSave.Enabled = true;
                                        ButtonRead.BackColor = Color.Green;
                                        ButtonRead.Text = "Done";
                                        ButtonRead.Enabled = true;
                                        ButtonRead.Focus();
                                    }
                                    else
                                    {
                                        Timer1.Enabled = false;
                                        MyMsgBox("Error No File name");
                                    }
                                    ButtonSave.Focus();
                                }
                                catch (Exception)
                                {
                                    // On a parse failure, the raw date is appended to the partial
                                    // serial and shown in the output box, but nothing is written
                                    // to the file.
                                    Serial = Serial + TextBoxCalibrationDate.Text;
                                    TextBoxPrintFile.Text = Serial;
                                    Timer1.Enabled = false;
                                    MyMsgBox("Error in date");
                                }
                            }
                            else
                            {
                                Serial = Serial + TextBoxCalibrationDate.Text;
                                TextBoxPrintFile.Text = Serial;
                                Timer1.Enabled = false;
                                MyMsgBox("Error in date");
                            }
                            // Stops polling once a DONE status has been handled, whatever the
                            // outcome.
                            Timer1.Enabled = false;
                            break;
                        }

                    case "ERROR":
                        {
                            Timer1.Enabled = false;
                            MyMsgBox("Error in communication");
                            break;
                        }

                    default:
                        {
                            TimeOut += 1;
                            if (TimeOut > 20)
                            {
                                Timer1.Enabled = false;
                                MyMsgBox("Error in communication");
                            }
                            break;
                        }
                }
            }
            else
            {
                TimeOut += 1;
                if (TimeOut > 20)
                {
                    Timer1.Enabled = false;
                    MyMsgBox("Error in communication");
                }
            }
        }

        /// <summary>
        /// Lets the user choose the output text file and stores the path in the registry under
        /// PrinterFile, so Load restores it; it also enables Save. Cancelling the dialog changes
        /// nothing.
        /// </summary>
        public void ButtonSaveAS_Click(object sender, EventArgs e)
        {
            DialogResult result;
            string FileName = null;
            string SubKey = null;
            SubKey = Registry.CurrentUser.Name + @"\Software\Symeza\IalCoppie\";
            result = SaveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileName = SaveFileDialog1.FileName;
                TextBoxFileName.Text = FileName;
                Registry.SetValue(SubKey, "PrinterFile", TextBoxFileName.Text);
                ButtonSave.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the full path as a tooltip, so a path wider than the box can still be read.
        /// </summary>
        public void TextBoxFileName_MouseHover(object sender, EventArgs e)
        {
            ToolTip1.SetToolTip(TextBoxFileName, TextBoxFileName.Text);
        }

        /// <summary>
        /// Rewrites the output file with the current output line through the hidden RichTextBox1,
        /// then returns focus to ButtonRead for the next cycle.
        /// </summary>
        public void ButtonSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TextBoxFileName.Text))
            {
                ButtonSave.Enabled = false;
                RichTextBox1.Clear();
                RichTextBox1.AppendText(TextBoxPrintFile.Text);
                RichTextBox1.SaveFile(TextBoxFileName.Text, RichTextBoxStreamType.PlainText);
                ButtonSave.Enabled = true;
                ButtonRead.Focus();
            }
            else
            {
                MyMsgBox("Error No File name");
            }
        }

        /// <summary>
        /// Asks for OK or Cancel before persisting the leading text as FileSvg. On Cancel, a second
        /// prompt can put back LastText, the value last loaded or saved.
        /// </summary>
        public void ButtonSaveSvg_Click(object sender, EventArgs e)
        {
            object returnvalue;
            string SubKey = null;

            SubKey = Registry.CurrentUser.Name + @"\Software\Symeza\IalCoppie\";
            returnvalue = Interaction.MsgBox("Save changes ?", Microsoft.VisualBasic.MsgBoxStyle.OkCancel);

            if ((Microsoft.VisualBasic.MsgBoxResult)returnvalue == Microsoft.VisualBasic.MsgBoxResult.Ok)
            {
                Registry.SetValue(SubKey, "FileSvg", TextBoxAddedText.Text);
                LastText = TextBoxAddedText.Text;
            }
            else
            {
                returnvalue = Interaction.MsgBox("Restore text ?", Microsoft.VisualBasic.MsgBoxStyle.OkCancel);
                if ((Microsoft.VisualBasic.MsgBoxResult)returnvalue == Microsoft.VisualBasic.MsgBoxResult.Ok)
                {
                    TextBoxAddedText.Text = LastText;
                }
            }
        }

        /// <summary>
        /// Central error exit: stops polling, shows the message and re-enables ButtonRead in its
        /// silver state, so the next click starts a fresh read.
        /// </summary>
        private void MyMsgBox(string Message)
        {
            Timer1.Enabled = false;
            System.Windows.Forms.MessageBox.Show(Message, "SerialNumber", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            ButtonRead.Enabled = true;
            ButtonRead.BackColor = Color.Silver;
        }
    }
}
