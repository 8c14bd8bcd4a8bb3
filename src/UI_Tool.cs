using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    /// <summary>
    /// The tool panel: jobView holds the jobs of the current scheme.
    /// </summary>
    public partial class UI_Tool : DockContent
    {
        private static UI_Tool m_instance;

        public static UI_Tool M_instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_Tool();
                return m_instance;
            }
        }

        public UI_Tool()
        {
            InitializeComponent();
            if (Machine.language == Language.En)
                Text = "Tool";
        }

        private void UI_Tool_Load(object sender, System.EventArgs e)
        {
            RefreshJobList();
        }

        /// <summary>
        /// Rebuilds jobView: one node per job of the current scheme, its text the job name.
        /// </summary>
        public void RefreshJobList()
        {
            jobView.BeginUpdate();
            jobView.Nodes.Clear();
            if (Project.Instance.curEngine != null)
            {
                foreach (Cthread job in Project.Instance.curEngine.L_jobList)
                    jobView.Nodes.Add(job.jobName);
            }
            jobView.EndUpdate();
        }
    }
}
