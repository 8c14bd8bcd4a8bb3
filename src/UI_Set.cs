/*
 * Edits the language and vendor name through a shared dialog that is rebuilt once disposed. Each
 * time it becomes visible, it reloads its labels and fields from Machine, so edits dropped by
 * Cancel don't linger. OK writes both values back and saves the configuration before closing; the
 * new language shows in the labels the next time the dialog opens.
 */
using System;

namespace ZenviNo
{
    /// <summary>
    /// System settings: language and vendor name, saved with the configuration.
    /// </summary>
    public partial class UI_Set : UI_Base
    {
        private static UI_Set m_instance;

        public static UI_Set Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_Set();
                return m_instance;
            }
        }

        public UI_Set()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the current settings each time the dialog opens.
        /// </summary>
        private void UI_Set_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            bool en = Machine.language == Language.En;
            lbl_title.Text = en ? "System Settings" : "系统设置";
            lbl_language.Text = en ? "Language:" : "语言：";
            lbl_company.Text = en ? "Vendor:" : "厂商名称：";
            btn_ok.Text = en ? "OK" : "确定";
            btn_cancel.Text = en ? "Cancel" : "取消";
            // Index 0 is 中文 and index 1 is English, in the designer's item order; the OK handler
            // maps back the same way.
            cbx_language.SelectedIndex = en ? 1 : 0;
            txt_company.Text = Machine.Company;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Any index but 1 saves Chinese.
            Machine.language = cbx_language.SelectedIndex == 1 ? Language.En : Language.Zh;
            Machine.Company = txt_company.Text;
            Project.Instance.configuration.Save();
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
