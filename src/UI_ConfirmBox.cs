using System;

namespace ZenviNo
{
    /// <summary>
    /// A modal question (lbl_info) answered with OK or cancel in Result.
    /// </summary>
    public partial class UI_ConfirmBox : UI_Base
    {
        private static UI_ConfirmBox m_instance;

        public static UI_ConfirmBox Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_ConfirmBox();
                return m_instance;
            }
        }

        /// <summary>
        /// OK when the user confirmed; Falue otherwise (reset each time the box is shown).
        /// </summary>
        public ConfirmBoxResult Result = ConfirmBoxResult.Falue;

        public UI_ConfirmBox()
        {
            InitializeComponent();
        }

        private void UI_ConfirmBox_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            Result = ConfirmBoxResult.Falue;
            bool en = Machine.language == Language.En;
            lbl_title.Text = en ? "Confirm" : "确认";
            btn_ok.Text = en ? "OK" : "确定";
            btn_cancel.Text = en ? "Cancel" : "取消";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Result = ConfirmBoxResult.OK;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Result = ConfirmBoxResult.Falue;
            Close();
        }
    }
}
