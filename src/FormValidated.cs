/*
 * Keeps re-checking the form's child controls on a timer and exposes the result as a flag with a
 * change event. Validation handlers in subclasses flag or clear controls through the protected
 * helpers, which also record each flagged control in a shared list. Each pass empties that list,
 * runs validation on the enabled children and sets the flag from whether the list stayed empty.
 * Changes to the temperature-unit setting are passed on to an overridable refresh hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MineTra
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class FormValidated : Form
{
  public delegate void IsValidationOkChangedEventHandler(bool isValidated);
  private System.ComponentModel.Container components;
  /// <summary>
  /// Controls flagged during the current validation pass; its count alone decides IsValidationOk.
  /// </summary>
  protected List<Control> errorControls = new List<Control>();
  protected Timer timerValidate = new Timer();
  private ErrorProvider errorProvider = new ErrorProvider();
  private bool isValidationOkStatus;

  public event IsValidationOkChangedEventHandler IsValidationOkChanged;

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override void Dispose(bool disposing)
  {
    try
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      if (disposing)
      {
        timerValidate.Stop();
        timerValidate.Dispose();
      }
    }
    finally
    {
      base.Dispose(disposing);
    }
  }

  [System.Diagnostics.DebuggerStepThrough()]
  private void InitializeComponent()
  {
      this.SuspendLayout();
      // 
      // FormValidated
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(292, 266);
      this.Name = "FormValidated";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormValidated_FormClosing);
      this.ResumeLayout(false);

  }

  public FormValidated()
  {
    InitializeComponent();
    errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
    timerValidate.Tick += TimerValidate_Tick;
    // The timer runs for the form's whole life, so validation repeats on every tick on the UI
    // thread, at the default 100 ms interval unless a subclass changes it.
    timerValidate.Start();
    Properties.Settings.Default.PropertyChanged += SettingsChanged;
  }

  public void FormValidated_FormClosing(object sender, FormClosingEventArgs e)
  {
    // Settings.Default outlives the form, so the handler is removed on closing to stop it calling
    // into a closed form.
    Properties.Settings.Default.PropertyChanged -= SettingsChanged;
  }

  private void SettingsChanged(object sender, PropertyChangedEventArgs e)
  {
    if(e.PropertyName == "CurrentTemperatureUnit")
    {
      UpdateTemperatureValues();
    }
  }

  protected virtual void UpdateTemperatureValues()
  {

  }

  public bool IsValidationOk
  {
    get { return isValidationOkStatus; }
    set
    {
      // The event fires only on a real change, so repeated passes with the same outcome raise
      // nothing.
      if(value != isValidationOkStatus)
      {
        isValidationOkStatus = value;
        if(IsValidationOkChanged != null)
        {
          IsValidationOkChanged(value);
        }
      }
      else
      {
        isValidationOkStatus = value;
      }
    }
  }

  protected void SetError(Control control, string message)
  {
    errorProvider.SetIconAlignment(control, ErrorIconAlignment.MiddleLeft);
    errorProvider.SetError(control, message);
    // Only SetError tints the background; SetErrorMessage puts the icon at the top-left without a
    // tint, and ClearError resets both.
    control.BackColor = Color.LightCoral;
    if(!errorControls.Contains(control)) errorControls.Add(control);
  }

  protected void SetErrorMessage(Control control, string message)
  {
    errorProvider.SetIconAlignment(control, ErrorIconAlignment.TopLeft);
    errorProvider.SetError(control, message);
    if(!errorControls.Contains(control)) errorControls.Add(control);
  }

  protected void ClearError(Control control)
  {
    errorProvider.SetError(control, "");
    control.BackColor = Color.Empty;
    if(errorControls.Contains(control)) errorControls.Remove(control);
  }

  public void TimerValidate_Tick(
    System.Object sender, System.EventArgs e)
  {
    ValidateChildren();
  }

  public override bool ValidateChildren()
  {
    // Clearing first means only errors raised during this pass count, so a control corrected since
    // the last tick no longer blocks the flag.
    errorControls.Clear();
    base.ValidateChildren(ValidationConstraints.Enabled);
    IsValidationOk = errorControls.Count == 0;
    return IsValidationOk;
  }

  public virtual void ApplyDynamicResources(){}
}
}
