using System;
using System.Windows.Forms;

namespace ZenviNo.Controls
{
    /// <summary>
    /// A text box whose DefaultText is shown as a grey hint while it is empty.
    /// </summary>
    public partial class CTextBox : UserControl
    {
        public CTextBox()
        {
            InitializeComponent();
        }

        public string TextStr
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        /// <summary>
        /// The hint shown while the text is empty.
        /// </summary>
        public string DefaultText
        {
            get { return lbl_hint.Text; }
            set { lbl_hint.Text = value; }
        }

        /// <summary>
        /// True masks the text.
        /// </summary>
        public bool PasswordChar
        {
            get { return textBox1.PasswordChar != '\0'; }
            set { textBox1.PasswordChar = value ? '*' : '\0'; }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            lbl_hint.Visible = textBox1.Text.Length == 0;
        }

        private void lbl_hint_Click(object sender, EventArgs e)
        {
            textBox1.Focus();
        }
    }
}
