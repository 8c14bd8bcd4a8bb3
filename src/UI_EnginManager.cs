using System;

namespace ZenviNo
{
    /// <summary>
    /// Scheme management: the project's schemes with the current one marked; new, delete and
    /// make current.
    /// </summary>
    public partial class UI_EnginManager : UI_Base
    {
        private static UI_EnginManager m_instance;

        public static UI_EnginManager Instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_EnginManager();
                return m_instance;
            }
        }

        public UI_EnginManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the captions in English when Machine.language is En, else in Chinese.
        /// </summary>
        public void ChangeEn()
        {
            bool en = Machine.language == Language.En;
            lbl_title.Text = en ? "Scheme Management" : "方案管理";
            btn_new.Text = en ? "New" : "新建";
            btn_delete.Text = en ? "Delete" : "删除";
            btn_setCurrent.Text = en ? "Set Current" : "设为当前";
        }

        /// <summary>
        /// Lists the schemes, the current one marked.
        /// </summary>
        private void RefreshList()
        {
            int index = lst_scheme.SelectedIndex;
            string mark = Machine.language == Language.En ? "  (Current)" : "  (当前)";
            lst_scheme.Items.Clear();
            foreach (Solution solution in Project.Instance.L_engineList)
                lst_scheme.Items.Add(solution == Project.Instance.curEngine ? solution.schemeName + mark : solution.schemeName);
            if (index < lst_scheme.Items.Count)
                lst_scheme.SelectedIndex = index;
        }

        /// <summary>
        /// The selected scheme, or null (told in a message).
        /// </summary>
        private Solution SelectedScheme()
        {
            int index = lst_scheme.SelectedIndex;
            if (index >= 0 && index < Project.Instance.L_engineList.Count)
                return Project.Instance.L_engineList[index];
            UI_MessageBox.Instance.MessageBoxShow(Machine.language == Language.En ? "\r\nPlease select a scheme first" : "\r\n请先选中方案", TipType.OK);
            return null;
        }

        /// <summary>
        /// Makes the scheme the current one: the scheme label and the job tree follow.
        /// </summary>
        private void MakeCurrent(Solution solution)
        {
            Project.Instance.curEngine = solution;
            Project.Show?.Invoke(solution.schemeName);
            UI_Tool.M_instance.RefreshJobList();
        }

        private void UI_EnginManager_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            ChangeEn();
            RefreshList();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            Solution.CreateScheme();
            RefreshList();
        }

        /// <summary>
        /// Removes the selected scheme (not the last one); when it was the current one, the first
        /// scheme becomes current.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            Solution solution = SelectedScheme();
            if (solution == null)
                return;
            if (Project.Instance.L_engineList.Count <= 1)
            {
                UI_MessageBox.Instance.MessageBoxShow(Machine.language == Language.En ? "\r\nThe last scheme can not be deleted" : "\r\n至少保留一个方案，不能删除", TipType.OK);
                return;
            }
            Project.Instance.L_engineList.Remove(solution);
            if (Project.Instance.curEngine == solution)
                MakeCurrent(Project.Instance.L_engineList[0]);
            RefreshList();
        }

        private void btn_setCurrent_Click(object sender, EventArgs e)
        {
            Solution solution = SelectedScheme();
            if (solution == null)
                return;
            MakeCurrent(solution);
            RefreshList();
        }
    }
}
