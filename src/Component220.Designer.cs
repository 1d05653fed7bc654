    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    namespace MineTra
    {
        public class Component220 : Component
        {
            [DebuggerNonUserCode()]
            public Component220(IContainer Container) : this()
            {
                Container.Add(this);
            }

            [DebuggerNonUserCode()]
            public Component220()
            {
                InitializeComponent();
            }


            [DebuggerNonUserCode()]
            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            // Required by the Component Designer
            private System.ComponentModel.Container components;

            public TextBox TextBoxCh1UpperRangeValue;
            public TextBox TextBoxCh1LowerRangeValue;

            [DebuggerStepThrough()]
            private void InitializeComponent()
            {
                TextBoxCh1UpperRangeValue = new TextBox();
                TextBoxCh1LowerRangeValue = new TextBox();
                // TextBoxCh1UpperRangeValue
                TextBoxCh1UpperRangeValue.Location = new Point(0, 0);
                TextBoxCh1UpperRangeValue.Name = "TextBoxCh1UpperRangeValue";
                TextBoxCh1UpperRangeValue.Size = new Size(100, 20);
                TextBoxCh1UpperRangeValue.TabIndex = 0;

                // TextBoxCh1LowerRangeValue
                TextBoxCh1LowerRangeValue.Location = new Point(0, 0);
                TextBoxCh1LowerRangeValue.Name = "TextBoxCh1LowerRangeValue";
                TextBoxCh1LowerRangeValue.Size = new Size(100, 20);
                TextBoxCh1LowerRangeValue.TabIndex = 0;
            }
        }
    }
