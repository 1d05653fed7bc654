using System;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;

namespace MineTra
{
    [DesignerGenerated()]
    public class ControlValidated : UserControl
    {
        // Error framework
        protected List<Control> errorControls;
        public delegate void IsValidationOkChangedEventHandler(bool isValidated);
        public event IsValidationOkChangedEventHandler IsValidationOkChanged;

        public ControlValidated()
        {
            InitializeComponent();

            errorControls = new List<Control>();
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;

            timerValidate.Start();

            // Register for changes in global settings
            Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(this.SettingsChanged);
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    timerValidate.Stop();
                    timerValidate.Dispose();

                    // Unregister for changes in global settings
                    Properties.Settings.Default.PropertyChanged -= new PropertyChangedEventHandler(this.SettingsChanged);
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void SettingsChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentTemperatureUnit")
            {
                this.UpdateTemperatureValues();
            }
        }

        protected virtual void UpdateTemperatureValues() {}
        protected virtual void UpdateSimulationCurrentValues() {}

        private bool isValidationOkStatus;
        public bool IsValidationOk
        {
            get { return this.isValidationOkStatus; }
            set
            {
                if (value != this.isValidationOkStatus)
                {
                    this.isValidationOkStatus = value;
                    if (this.IsValidationOkChanged != null)
                    {
                        this.IsValidationOkChanged(value);
                    }
                }
                else
                {
                    this.isValidationOkStatus = value;
                }
            }
        }

        protected void SetError(Control control, string message)
        {
            this.errorProvider.SetIconAlignment(control, ErrorIconAlignment.MiddleLeft);
            this.errorProvider.SetError(control, message);
            control.BackColor = Color.LightCoral;

            if (!this.errorControls.Contains(control))
            {
                this.errorControls.Add(control);
            }
        }

        protected void SetErrorMessage(Control control, string message)
        {
            this.errorProvider.SetIconAlignment(control, ErrorIconAlignment.TopLeft);
            this.errorProvider.SetError(control, message);

            if (!this.errorControls.Contains(control))
            {
                this.errorControls.Add(control);
            }
        }

        protected void ClearError(Control control)
        {
            this.errorProvider.SetError(control, "");
            control.BackColor = Color.Empty;

            if (this.errorControls.Contains(control))
            {
                this.errorControls.Remove(control);
            }
        }

        public void TimerValidate_Tick(object sender, EventArgs e)
        {
            this.ValidateChildren();
        }

        public override bool ValidateChildren()
        {
            this.errorControls.Clear();
            base.ValidateChildren(ValidationConstraints.Enabled);
            this.IsValidationOk = errorControls.Count == 0;
            return this.IsValidationOk;
        }

        public virtual void ApplyDynamicResources()
        {
        }




        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        protected Timer timerValidate = new Timer();
        private ErrorProvider errorProvider = new ErrorProvider();
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //timerValidate
            //
            this.timerValidate.Tick += TimerValidate_Tick;
            //
            //ControlValidated
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormValidated";
            this.ResumeLayout(false);
        }
    }
}
