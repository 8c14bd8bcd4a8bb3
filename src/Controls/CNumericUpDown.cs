using System;
using System.Linq;
using System.Windows.Forms;

namespace ZenviNo.Controls
{
    /// <summary>
    /// A numeric up-down with a double Value. Values outside MinValue..MaxValue are clamped;
    /// ValueChanged is raised when the value changes, by the user or by code. A double-click on
    /// the inner text box raises this control's DoubleClick.
    /// </summary>
    public partial class CNumericUpDown : UserControl
    {
        public event DValueChanged ValueChanged;

        public CNumericUpDown()
        {
            InitializeComponent();
            // The text part of the up-down; its arrow buttons are left out, so quick clicks on
            // them are no double-click.
            foreach (TextBox child in numericUpDown1.Controls.OfType<TextBox>())
                child.DoubleClick += (s, e) => OnDoubleClick(EventArgs.Empty);
        }

        public int DecimalPlaces
        {
            get { return numericUpDown1.DecimalPlaces; }
            set { numericUpDown1.DecimalPlaces = value; }
        }

        public decimal Incremeent
        {
            get { return numericUpDown1.Increment; }
            set { numericUpDown1.Increment = value; }
        }

        public decimal MinValue
        {
            get { return numericUpDown1.Minimum; }
            set { numericUpDown1.Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return numericUpDown1.Maximum; }
            set { numericUpDown1.Maximum = value; }
        }

        public double Value
        {
            get { return (double)numericUpDown1.Value; }
            set
            {
                decimal v;
                if (value <= (double)numericUpDown1.Minimum)
                    v = numericUpDown1.Minimum;
                else if (value >= (double)numericUpDown1.Maximum)
                    v = numericUpDown1.Maximum;
                else
                    v = (decimal)value;
                numericUpDown1.Value = v;
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke((double)numericUpDown1.Value);
        }
    }
}
