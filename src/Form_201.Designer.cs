using System;
using System.Drawing;
using System.Windows.Forms;

using MineTra.Services;

namespace MineTra
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form_201 : FormTransmitter
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.Container components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_201));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPageConfiguration = new System.Windows.Forms.TabPage();
            this.labelTransmitterName = new System.Windows.Forms.Label();
            this.GroupErrorCorrection = new System.Windows.Forms.GroupBox();
            this.LabelErrorLimit = new System.Windows.Forms.Label();
            this.LabelErrorUpperUnit = new System.Windows.Forms.Label();
            this.LabelErrorLowerUnit = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextErrorUpper = new System.Windows.Forms.TextBox();
            this.TextErrorLower = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.TextCalibrationDate = new System.Windows.Forms.TextBox();
            this.TextCalibrationNumber = new System.Windows.Forms.TextBox();
            this.TextPCNumber = new System.Windows.Forms.TextBox();
            this.TextSoftwareVer = new System.Windows.Forms.TextBox();
            this.TextProductId = new System.Windows.Forms.TextBox();
            this.TextFactoryId = new System.Windows.Forms.TextBox();
            this.GroupErrorMonitoring = new System.Windows.Forms.GroupBox();
            this.GroupSensorBreak = new System.Windows.Forms.GroupBox();
            this.RadioUpScale = new System.Windows.Forms.RadioButton();
            this.RadioDownScale = new System.Windows.Forms.RadioButton();
            this.GroupCustom = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.TextTag = new System.Windows.Forms.TextBox();
            this.GroupRange = new System.Windows.Forms.GroupBox();
            this.ComboLowerRange = new System.Windows.Forms.ComboBox();
            this.TextBoxLowerRange = new System.Windows.Forms.TextBox();
            this.LabelSensorLimit = new System.Windows.Forms.Label();
            this.LabelRangeUpperUnit = new System.Windows.Forms.Label();
            this.LabelRangeLowerUnit = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextRangeUpper = new System.Windows.Forms.TextBox();
            this.TabControl.SuspendLayout();
            this.TabPageConfiguration.SuspendLayout();
            this.GroupErrorCorrection.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupErrorMonitoring.SuspendLayout();
            this.GroupSensorBreak.SuspendLayout();
            this.GroupCustom.SuspendLayout();
            this.GroupRange.SuspendLayout();
            this.SuspendLayout();
            //
            //TabControl
            //
            this.TabControl.Controls.Add(this.TabPageConfiguration);
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            //
            //TabPageConfiguration
            //
            this.TabPageConfiguration.Controls.Add(this.GroupErrorCorrection);
            this.TabPageConfiguration.Controls.Add(this.GroupBox1);
            this.TabPageConfiguration.Controls.Add(this.GroupErrorMonitoring);
            this.TabPageConfiguration.Controls.Add(this.GroupCustom);
            this.TabPageConfiguration.Controls.Add(this.GroupRange);
            resources.ApplyResources(this.TabPageConfiguration, "TabPageConfiguration");
            this.TabPageConfiguration.Name = "TabPageConfiguration";
            this.TabPageConfiguration.UseVisualStyleBackColor = true;
            this.TabPageConfiguration.Click += new System.EventHandler(this.TabPageConfiguration_Click);
            //
            //labelTransmitterName
            //
            resources.ApplyResources(this.labelTransmitterName, "labelTransmitterName");
            this.labelTransmitterName.Name = "labelTransmitterName";
            //
            //GroupErrorCorrection
            //
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorLimit);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorUpperUnit);
            this.GroupErrorCorrection.Controls.Add(this.LabelErrorLowerUnit);
            this.GroupErrorCorrection.Controls.Add(this.Label7);
            this.GroupErrorCorrection.Controls.Add(this.Label2);
            this.GroupErrorCorrection.Controls.Add(this.TextErrorUpper);
            this.GroupErrorCorrection.Controls.Add(this.TextErrorLower);
            resources.ApplyResources(this.GroupErrorCorrection, "GroupErrorCorrection");
            this.GroupErrorCorrection.Name = "GroupErrorCorrection";
            this.GroupErrorCorrection.TabStop = false;
            //
            //LabelErrorLimit
            //
            resources.ApplyResources(this.LabelErrorLimit, "LabelErrorLimit");
            this.LabelErrorLimit.Name = "LabelErrorLimit";
            //
            //LabelErrorUpperUnit
            //
            resources.ApplyResources(this.LabelErrorUpperUnit, "LabelErrorUpperUnit");
            this.LabelErrorUpperUnit.Name = "LabelErrorUpperUnit";
            //
            //LabelErrorLowerUnit
            //
            resources.ApplyResources(this.LabelErrorLowerUnit, "LabelErrorLowerUnit");
            this.LabelErrorLowerUnit.Name = "LabelErrorLowerUnit";
            //
            //Label7
            //
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            //
            //Label2
            //
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            //
            //TextErrorUpper
            //
            resources.ApplyResources(this.TextErrorUpper, "TextErrorUpper");
            this.TextErrorUpper.Name = "TextErrorUpper";
            this.TextErrorUpper.Leave += new System.EventHandler(this.TextError_Leave);
            this.TextErrorUpper.Validating += new System.ComponentModel.CancelEventHandler(this.TextError_Validating);
            //
            //TextErrorLower
            //
            resources.ApplyResources(this.TextErrorLower, "TextErrorLower");
            this.TextErrorLower.Name = "TextErrorLower";
            this.TextErrorLower.Leave += new System.EventHandler(this.TextError_Leave);
            this.TextErrorLower.Validating += new System.ComponentModel.CancelEventHandler(this.TextError_Validating);
            //
            //GroupBox1
            //
            this.GroupBox1.Controls.Add(this.Label12);
            this.GroupBox1.Controls.Add(this.Label11);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.Label9);
            this.GroupBox1.Controls.Add(this.Label8);
            this.GroupBox1.Controls.Add(this.Label6);
            this.GroupBox1.Controls.Add(this.TextCalibrationDate);
            this.GroupBox1.Controls.Add(this.TextCalibrationNumber);
            this.GroupBox1.Controls.Add(this.TextPCNumber);
            this.GroupBox1.Controls.Add(this.TextSoftwareVer);
            this.GroupBox1.Controls.Add(this.TextProductId);
            this.GroupBox1.Controls.Add(this.TextFactoryId);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            //
            //Label12
            //
            resources.ApplyResources(this.Label12, "Label12");
            this.Label12.Name = "Label12";
            //
            //Label11
            //
            resources.ApplyResources(this.Label11, "Label11");
            this.Label11.Name = "Label11";
            //
            //Label10
            //
            resources.ApplyResources(this.Label10, "Label10");
            this.Label10.Name = "Label10";
            //
            //Label9
            //
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            //
            //Label8
            //
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            //
            //Label6
            //
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            //
            //TextCalibrationDate
            //
            resources.ApplyResources(this.TextCalibrationDate, "TextCalibrationDate");
            this.TextCalibrationDate.Name = "TextCalibrationDate";
            //
            //TextCalibrationNumber
            //
            resources.ApplyResources(this.TextCalibrationNumber, "TextCalibrationNumber");
            this.TextCalibrationNumber.Name = "TextCalibrationNumber";
            //
            //TextPCNumber
            //
            resources.ApplyResources(this.TextPCNumber, "TextPCNumber");
            this.TextPCNumber.Name = "TextPCNumber";
            //
            //TextSoftwareVer
            //
            resources.ApplyResources(this.TextSoftwareVer, "TextSoftwareVer");
            this.TextSoftwareVer.Name = "TextSoftwareVer";
            //
            //TextProductId
            //
            resources.ApplyResources(this.TextProductId, "TextProductId");
            this.TextProductId.Name = "TextProductId";
            //
            //TextFactoryId
            //
            resources.ApplyResources(this.TextFactoryId, "TextFactoryId");
            this.TextFactoryId.Name = "TextFactoryId";
            //
            //GroupErrorMonitoring
            //
            this.GroupErrorMonitoring.Controls.Add(this.GroupSensorBreak);
            resources.ApplyResources(this.GroupErrorMonitoring, "GroupErrorMonitoring");
            this.GroupErrorMonitoring.Name = "GroupErrorMonitoring";
            this.GroupErrorMonitoring.TabStop = false;
            //
            //GroupSensorBreak
            //
            this.GroupSensorBreak.Controls.Add(this.RadioUpScale);
            this.GroupSensorBreak.Controls.Add(this.RadioDownScale);
            resources.ApplyResources(this.GroupSensorBreak, "GroupSensorBreak");
            this.GroupSensorBreak.Name = "GroupSensorBreak";
            this.GroupSensorBreak.TabStop = false;
            //
            //RadioUpScale
            //
            resources.ApplyResources(this.RadioUpScale, "RadioUpScale");
            this.RadioUpScale.Name = "RadioUpScale";
            this.RadioUpScale.TabStop = true;
            this.RadioUpScale.UseVisualStyleBackColor = true;
            //
            //RadioDownScale
            //
            resources.ApplyResources(this.RadioDownScale, "RadioDownScale");
            this.RadioDownScale.Name = "RadioDownScale";
            this.RadioDownScale.TabStop = true;
            this.RadioDownScale.UseVisualStyleBackColor = true;
            //
            //GroupCustom
            //
            this.GroupCustom.Controls.Add(this.Label5);
            this.GroupCustom.Controls.Add(this.TextTag);
            resources.ApplyResources(this.GroupCustom, "GroupCustom");
            this.GroupCustom.Name = "GroupCustom";
            this.GroupCustom.TabStop = false;
            //
            //Label5
            //
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            //
            //TextTag
            //
            resources.ApplyResources(this.TextTag, "TextTag");
            this.TextTag.Name = "TextTag";
            this.TextTag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextDevInfo_KeyDown);
            this.TextTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextDevInfo_KeyPress);
            //
            //GroupRange
            //
            this.GroupRange.Controls.Add(this.ComboLowerRange);
            this.GroupRange.Controls.Add(this.TextBoxLowerRange);
            this.GroupRange.Controls.Add(this.LabelSensorLimit);
            this.GroupRange.Controls.Add(this.LabelRangeUpperUnit);
            this.GroupRange.Controls.Add(this.LabelRangeLowerUnit);
            this.GroupRange.Controls.Add(this.Label4);
            this.GroupRange.Controls.Add(this.Label3);
            this.GroupRange.Controls.Add(this.TextRangeUpper);
            resources.ApplyResources(this.GroupRange, "GroupRange");
            this.GroupRange.Name = "GroupRange";
            this.GroupRange.TabStop = false;
            //
            //ComboLowerRange
            //
            this.ComboLowerRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboLowerRange.FormattingEnabled = true;
            resources.ApplyResources(this.ComboLowerRange, "ComboLowerRange");
            this.ComboLowerRange.Name = "ComboLowerRange";
            //
            //TextBoxLowerRange
            //
            resources.ApplyResources(this.TextBoxLowerRange, "TextBoxLowerRange");
            this.TextBoxLowerRange.Name = "TextBoxLowerRange";
            this.TextBoxLowerRange.Leave += new System.EventHandler(this.TextRangeLowerNew_Leave);
            this.TextBoxLowerRange.Validating += new System.ComponentModel.CancelEventHandler(this.TextRangeLowerNew_Validating);
            //
            //LabelSensorLimit
            //
            resources.ApplyResources(this.LabelSensorLimit, "LabelSensorLimit");
            this.LabelSensorLimit.Name = "LabelSensorLimit";
            this.LabelSensorLimit.Click += new System.EventHandler(this.LabelSensorLimit_Click);
            //
            //LabelRangeUpperUnit
            //
            resources.ApplyResources(this.LabelRangeUpperUnit, "LabelRangeUpperUnit");
            this.LabelRangeUpperUnit.Name = "LabelRangeUpperUnit";
            //
            //LabelRangeLowerUnit
            //
            resources.ApplyResources(this.LabelRangeLowerUnit, "LabelRangeLowerUnit");
            this.LabelRangeLowerUnit.Name = "LabelRangeLowerUnit";
            //
            //Label4
            //
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            this.Label4.Click += new System.EventHandler(this.Label4_Click);
            //
            //Label3
            //
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            //
            //TextRangeUpper
            //
            resources.ApplyResources(this.TextRangeUpper, "TextRangeUpper");
            this.TextRangeUpper.Name = "TextRangeUpper";
            this.TextRangeUpper.Leave += new System.EventHandler(this.TextRangeUpper_Leave);
            this.TextRangeUpper.Validating += new System.ComponentModel.CancelEventHandler(this.TextRangeUpper_Validating);
            //
            //Form_201
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelTransmitterName);
            this.Controls.Add(this.TabControl);
            this.IsValidationOk = true;
            this.Name = "Form_201";
            this.Load += new System.EventHandler(this.Form201_Load);
            this.TabControl.ResumeLayout(false);
            this.TabPageConfiguration.ResumeLayout(false);
            this.GroupErrorCorrection.ResumeLayout(false);
            this.GroupErrorCorrection.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupErrorMonitoring.ResumeLayout(false);
            this.GroupSensorBreak.ResumeLayout(false);
            this.GroupSensorBreak.PerformLayout();
            this.GroupCustom.ResumeLayout(false);
            this.GroupCustom.PerformLayout();
            this.GroupRange.ResumeLayout(false);
            this.GroupRange.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal TabControl TabControl;
        internal TabPage TabPageConfiguration;
        internal GroupBox GroupBox1;
        internal Label Label12;
        internal Label Label11;
        internal Label Label10;
        internal Label Label9;
        internal Label Label8;
        internal Label Label6;
        internal TextBox TextCalibrationDate;
        internal TextBox TextCalibrationNumber;
        internal TextBox TextPCNumber;
        internal TextBox TextSoftwareVer;
        internal TextBox TextProductId;
        internal TextBox TextFactoryId;
        internal GroupBox GroupErrorMonitoring;
        internal GroupBox GroupSensorBreak;
        internal RadioButton RadioUpScale;
        internal RadioButton RadioDownScale;
        internal GroupBox GroupCustom;
        internal Label Label5;
        internal TextBox TextTag;
        internal GroupBox GroupRange;
        internal TextBox TextBoxLowerRange;
        internal Label LabelSensorLimit;
        internal Label LabelRangeUpperUnit;
        internal Label LabelRangeLowerUnit;
        internal Label Label4;
        internal Label Label3;
        internal TextBox TextRangeUpper;
        internal GroupBox GroupErrorCorrection;
        internal Label LabelErrorLimit;
        internal Label LabelErrorUpperUnit;
        internal Label LabelErrorLowerUnit;
        internal Label Label7;
        internal Label Label2;
        internal TextBox TextErrorUpper;
        internal TextBox TextErrorLower;
        internal ComboBox ComboLowerRange;
        private Label labelTransmitterName;
    }
}
