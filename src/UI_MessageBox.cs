/*
 * Shows one modal message with an OK button, through a shared instance that is rebuilt once the
 * old one is disposed. MessageBoxShow sets the title, button text and text colour on every call,
 * so a reused instance never keeps the previous call's look. ShowDialog then blocks the caller
 * until OK closes the dialog.
 */
using System;
using System.Drawing;

namespace ZenviNo
{
    /// <summary>
    /// A modal message with an OK button.
    /// </summary>
    public partial class UI_MessageBox : UI_Base
    {
        private static UI_MessageBox m_instance;

        public static UI_MessageBox Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_MessageBox();
                return m_instance;
            }
        }

        public UI_MessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the text modally until OK; Stop shows it as a warning.
        /// </summary>
        public void MessageBoxShow(string text, TipType tipType)
        {
            bool en = Machine.language == Language.En;
            // Only Stop gets the warning title and red text; any other tip kind shows as a plain
            // tip.
            if (tipType == TipType.Stop)
                lbl_title.Text = en ? "Warning" : "警告";
            else
                lbl_title.Text = en ? "Tip" : "提示";
            btn_ok.Text = en ? "OK" : "确定";
            lbl_info.ForeColor = tipType == TipType.Stop ? Color.Red : Color.Black;
            lbl_info.Text = text;
            ShowDialog();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
