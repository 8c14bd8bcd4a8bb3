using System;
using System.Windows.Forms;

namespace ZenviNo.Controls
{
    /// <summary>
    /// A check box; CheckChanged is raised with the new state whenever Checked changes.
    /// </summary>
    public partial class CCheckBox : UserControl
    {
        public event DCheckChanged CheckChanged;

        public CCheckBox()
        {
            InitializeComponent();
        }

        public bool Checked
        {
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }

        public string TextStr
        {
            get { return checkBox1.Text; }
            set { checkBox1.Text = value; }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckChanged?.Invoke(checkBox1.Checked);
        }
    }
}
