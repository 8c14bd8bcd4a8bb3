using System;
using System.Windows.Forms;

namespace ZenviNo.Controls
{
    /// <summary>
    /// A flat button whose caption is TextStr and whose click raises Clicked.
    /// </summary>
    public partial class CButton : UserControl
    {
        public event DClicked Clicked;

        public CButton()
        {
            InitializeComponent();
        }

        public string TextStr
        {
            get { return button1.Text; }
            set { button1.Text = value; }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Clicked?.Invoke();
        }
    }
}
