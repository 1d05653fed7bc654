using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class FormMineTraOptions : Form
	{
		#region Windows Form Designer generated code 
		
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		// Required by the Windows Form Designer
		private System.ComponentModel.Container components;
		internal ComboBox ComboBoxUnit;
		internal Button ButtonOK;
		internal Button Cancel;
		internal CheckBox CheckBoxShowAll;
		internal GroupBox GroupBoxProgramList;
		internal GroupBox GroupBoxUnit;
		internal Button ButtonSelect;
		internal CheckBox CheckBoxShowSelected;
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMineTraOptions));
			this.ComboBoxUnit = new ComboBox();
			this.Load += new EventHandler(FormMineTraOptions_Load);
			this.ComboBoxUnit.SelectedIndexChanged += new EventHandler(ComboBoxUnit_SelectedIndexChanged);
			this.ButtonOK = new Button();
			this.ButtonOK.Click += new EventHandler(ButtonOK_Click);
			this.Cancel = new Button();
			this.Cancel.Click += new EventHandler(Cancel_Click);
			this.CheckBoxShowAll = new CheckBox();
			this.CheckBoxShowAll.CheckedChanged += new EventHandler(CheckBoxShowAll_CheckedChanged);
			this.GroupBoxProgramList = new GroupBox();
			this.ButtonSelect = new Button();
			this.ButtonSelect.Click += new EventHandler(ButtonSelect_Click);
			this.CheckBoxShowSelected = new CheckBox();
			this.CheckBoxShowSelected.CheckedChanged += new EventHandler(CheckBoxShowSelected_CheckedChanged);
			this.GroupBoxUnit = new GroupBox();
			this.GroupBoxProgramList.SuspendLayout();
			this.GroupBoxUnit.SuspendLayout();
			this.SuspendLayout();
			//
			//ComboBoxUnit
			//
			this.ComboBoxUnit.FormattingEnabled = true;
			this.ComboBoxUnit.Items.AddRange(new object[] {
				"°C",
				"°F",
				"K"
			});
			this.ComboBoxUnit.Location = new Point(6, 19);
			this.ComboBoxUnit.Name = "ComboBoxUnit";
			this.ComboBoxUnit.Size = new Size(54, 21);
			this.ComboBoxUnit.TabIndex = 1;
			//
			//ButtonOK
			//
			this.ButtonOK.Location = new Point(49, 145);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new Size(83, 26);
			this.ButtonOK.TabIndex = 2;
			this.ButtonOK.Text = "OK";
			this.ButtonOK.UseVisualStyleBackColor = true;
			//
			//Cancel
			//
			this.Cancel.Location = new Point(138, 145);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new Size(83, 26);
			this.Cancel.TabIndex = 3;
			this.Cancel.Text = "Cancel";
			this.Cancel.UseVisualStyleBackColor = true;
			//
			//CheckBoxShowAll
			//
			this.CheckBoxShowAll.AutoSize = true;
			this.CheckBoxShowAll.Location = new Point(6, 19);
			this.CheckBoxShowAll.Name = "CheckBoxShowAll";
			this.CheckBoxShowAll.Size = new Size(66, 17);
			this.CheckBoxShowAll.TabIndex = 5;
			this.CheckBoxShowAll.Text = "Show all";
			this.CheckBoxShowAll.UseVisualStyleBackColor = true;
			//
			//GroupBoxProgramList
			//
			this.GroupBoxProgramList.Controls.Add(this.ButtonSelect);
			this.GroupBoxProgramList.Controls.Add(this.CheckBoxShowSelected);
			this.GroupBoxProgramList.Controls.Add(this.CheckBoxShowAll);
			this.GroupBoxProgramList.ForeColor = Color.Black;
			this.GroupBoxProgramList.Location = new Point(12, 69);
			this.GroupBoxProgramList.Name = "GroupBoxProgramList";
			this.GroupBoxProgramList.Size = new Size(209, 70);
			this.GroupBoxProgramList.TabIndex = 6;
			this.GroupBoxProgramList.TabStop = false;
			this.GroupBoxProgramList.Text = "Program list";
			//
			//ButtonSelect
			//
			this.ButtonSelect.Location = new Point(108, 36);
			this.ButtonSelect.Name = "ButtonSelect";
			this.ButtonSelect.Size = new Size(83, 26);
			this.ButtonSelect.TabIndex = 7;
			this.ButtonSelect.Text = "Select...";
			this.ButtonSelect.UseVisualStyleBackColor = true;
			//
			//CheckBoxShowSelected
			//
			this.CheckBoxShowSelected.AutoSize = true;
			this.CheckBoxShowSelected.Location = new Point(6, 42);
			this.CheckBoxShowSelected.Name = "CheckBoxShowSelected";
			this.CheckBoxShowSelected.Size = new Size(96, 17);
			this.CheckBoxShowSelected.TabIndex = 6;
			this.CheckBoxShowSelected.Text = "Show selected";
			this.CheckBoxShowSelected.UseVisualStyleBackColor = true;
			//
			//GroupBoxUnit
			//
			this.GroupBoxUnit.Controls.Add(this.ComboBoxUnit);
			this.GroupBoxUnit.ForeColor = Color.Black;
			this.GroupBoxUnit.Location = new Point(12, 12);
			this.GroupBoxUnit.Name = "GroupBoxUnit";
			this.GroupBoxUnit.Size = new Size(76, 51);
			this.GroupBoxUnit.TabIndex = 7;
			this.GroupBoxUnit.TabStop = false;
			this.GroupBoxUnit.Text = "Unit";
			//
			//FormMineTraOptions
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(235, 181);
			this.Controls.Add(this.GroupBoxUnit);
			this.Controls.Add(this.GroupBoxProgramList);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.ButtonOK);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FormMineTraOptions";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Options";
			this.TopMost = true;
			this.GroupBoxProgramList.ResumeLayout(false);
			this.GroupBoxProgramList.PerformLayout();
			this.GroupBoxUnit.ResumeLayout(false);
			this.ResumeLayout(false);
			
		}
		
		#endregion 
		#region Default Instance
		
		private static FormMineTraOptions defaultInstance;
		
		public FormMineTraOptions() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			if (defaultInstance == null)
				defaultInstance = this;
		}

		//methods for creating an instance of the singleton class
		public static FormMineTraOptions Default
		{
			get
			{
				if (defaultInstance == null) {
					defaultInstance = new FormMineTraOptions();
					defaultInstance.FormClosed += defaultInstance_FormClosed;
				}
				
				return defaultInstance;
			}
		}

		private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		#endregion 
		
		public void FormMineTraOptions_Load(object sender, EventArgs e)
		{
			// OPTIONS LOAD
			CenterToScreen();
			
			// SET COMBO BOX WITH THE UNIT FROM THE SETUP FILE
			ComboBoxUnit.Text = Module1.myUnit;
			
			if (Module1.ShowAllProgram == "False")
			{
				CheckBoxShowAll.Checked = false;
				CheckBoxShowSelected.Checked = true;
				ButtonSelect.Enabled = true;
			}
			else
			{
				CheckBoxShowAll.Checked = true;
				CheckBoxShowSelected.Checked = false;
				ButtonSelect.Enabled = false;
			}
		}

		public void ComboBoxUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		public void ButtonOK_Click(object sender, EventArgs e)
		{
			// SET THE NEW UNIT AND SAVE AS DEFAULT VALUE IN THE SETUP FILE
			Module1.myUnit = ComboBoxUnit.Text;
			Properties.Settings.Default.CurrentTemperatureUnit = Module1.myUnit;
			
			// SET UNIT IN REGISTRY AND IN MODULE1.myUnit
			Registry.SetValue(Module1.MyMineTraString, "myUnit", Module1.myUnit);
			
			//SET THE CHECKED STATUS IN THE SETUP FILE
			Registry.SetValue(Module1.MyMineTraString, "ShowAllProgram", Module1.ShowAllProgram);
			
			if (Module1.ShowAllProgram == "True")
			{
				Module1.ShowMinIPAQSoft = "True";
				Module1.Show201Soft = "True";
				Module1.Show220Soft = bool.Parse("True");
				
				Registry.SetValue(Module1.MyMineTraString, "ShowMinIPAQSoft", Module1.ShowMinIPAQSoft);
				Registry.SetValue(Module1.MyMineTraString, "Show201Soft", Module1.Show201Soft);
				Registry.SetValue(Module1.MyMineTraString, "Show220Soft", Module1.Show220Soft);
			}
			else
			{
				Registry.SetValue(Module1.MyMineTraString, "ShowMinIPAQSoft", Module1.ShowMinIPAQSoft);
				Registry.SetValue(Module1.MyMineTraString, "Show201Soft", Module1.Show201Soft);
				Registry.SetValue(Module1.MyMineTraString, "Show220Soft", Module1.Show220Soft);
			}
			
			FormConfiSoft.Default.UpdateTreeView(sender, e);
			
			this.Close();
		}

		public void Cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		public void CheckBoxShowAll_CheckedChanged(object sender, EventArgs e)
		{
			// SET THE NEW SHOW ALL CHECKED STATUS AND SET INVERSE CHECK FALSE
			if (CheckBoxShowAll.Checked)
			{
				Module1.ShowAllProgram = "True";
				CheckBoxShowSelected.Checked = false;
				ButtonSelect.Enabled = false;
			}
			else
			{
				Module1.ShowAllProgram = "False";
				CheckBoxShowSelected.Checked = true;
				ButtonSelect.Enabled = true;
			}
		}

		public void CheckBoxShowSelected_CheckedChanged(object sender, EventArgs e)
		{
			// SET THE NEW SHOW ALL CHECKED STATUS AND SET INVERSE CHECK FALSE
			if (CheckBoxShowSelected.Checked)
			{
				Module1.ShowAllProgram = "False";
				CheckBoxShowAll.Checked = false;
				ButtonSelect.Enabled = true;
			}
			else
			{
				Module1.ShowAllProgram = "True";
				CheckBoxShowAll.Checked = true;
				ButtonSelect.Enabled = false;
			}
		}

		public void ButtonSelect_Click(object sender, EventArgs e)
		{
			//OPEN THE SHEET LIST WITH THE PROGRAEM TO CHOOSE FROM
			FormProgramList.Default.Show();
		}
	}
	
}
