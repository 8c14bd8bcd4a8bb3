using System;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    /// <summary>
    /// The job panel: runs the job selected in the tool panel once or in a loop, and stops it.
    /// The two run buttons are disabled while the job runs.
    /// </summary>
    public partial class UI_Job : DockContent
    {
        private static UI_Job m_instance;

        public static UI_Job M_instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_Job();
                return m_instance;
            }
        }

        /// <summary>
        /// The job last started from this panel.
        /// </summary>
        private Cthread runningJob;

        public UI_Job()
        {
            InitializeComponent();
            if (Machine.language == Language.En)
            {
                Text = "Job";
                btn_runOnce.Text = "Run Once";
                btn_runLoop.Text = "Run Loop";
                btn_stop.Text = "Stop";
            }
        }

        private void RunSelected(RunMode mode)
        {
            try
            {
                Cthread job = Cthread.SelectedJob();
                if (job == null)
                    return;
                runningJob = job;
                btn_runOnce.Enabled = false;
                btn_runLoop.Enabled = false;
                job.RunMode = mode;
                job.Start();
                timer1.Start();
            }
            catch (Exception ex)
            {
                btn_runOnce.Enabled = true;
                btn_runLoop.Enabled = true;
                Log.SaveError(ex);
            }
        }

        private void btn_runOnce_Click(object sender, EventArgs e)
        {
            RunSelected(RunMode.Once);
        }

        private void btn_runLoop_Click(object sender, EventArgs e)
        {
            RunSelected(RunMode.Loop);
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            try
            {
                Cthread job = runningJob ?? Cthread.SelectedJob();
                if (job != null)
                {
                    job.RunMode = RunMode.Stop;
                    job.Stop();
                }
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            timer1.Stop();
            runningJob = null;
            btn_runOnce.Enabled = true;
            btn_runLoop.Enabled = true;
        }

        /// <summary>
        /// Enables the run buttons again once the job has stopped by itself (a Once run).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (runningJob != null && runningJob.jobRunStates != JobRunStates.Stop)
                return;
            timer1.Stop();
            runningJob = null;
            btn_runOnce.Enabled = true;
            btn_runLoop.Enabled = true;
        }
    }
}
