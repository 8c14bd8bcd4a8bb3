/*
 * Drives the program's panels, dialogs and controls through their own controls. Click handlers are
 * raised by reflection when a form is not shown, and modal dialogs are answered in advance with
 * Ui.Answer. Clean runs before and after each test: it deletes Config, forgets the project, resets
 * language, vendor, the stored input text and the screen reference, and rebuilds the job tree. The
 * forms are singletons reused across tests, so a form shown in a test is hidden again in a finally
 * block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZenviNo;
using ZenviNo.Controls;

namespace Tests
{
    /// <summary>
    /// The panels, dialogs and controls. Each test starts from no Config folder and a project read
    /// afresh, and removes what it wrote.
    /// </summary>
    public class PanelTests : IDisposable
    {
        private static readonly string Config = Path.Combine(Configuration.Systempath, "Config");

        public PanelTests() { Clean(); }

        public void Dispose() { Clean(); }

        private static void Clean()
        {
            if (Directory.Exists(Config))
                Directory.Delete(Config, true);
            Ui.ForgetProject();
            Project.Show = null;
            Machine.language = Language.Zh;
            Machine.Company = string.Empty;
            // UI_IntputMessage.input is static and keeps the last typed text, so it is cleared to
            // stop one test's name reaching another.
            UI_IntputMessage.input = string.Empty;
            c_KTvisionTwo.c_KTvision1 = null;
            UI_Tool.M_instance.RefreshJobList();
        }

        /// <summary>Raises a protected On… event method of a control, as a user's action would.</summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // Looks the method up by name and by the runtime type of e, so the arguments must be
            // exactly the type the method declares. A missing method leaves GetMethod null, and
            // Invoke then throws NullReferenceException.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>A click on a control of a form that is not shown (PerformClick needs it shown).</summary>
        private static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        private static string LastOut()
        {
            // Trailing whitespace is trimmed before splitting, so a final newline does not make
            // the last entry empty.
            return Ui.Output().TrimEnd().Split('\n').Last();
        }

        [Fact]
        public void CancelledNameAddsNoScheme()
        {
            // Starts as old to show that a cancel sets input to empty rather than keeping the
            // earlier value, and that no scheme is added.
            UI_IntputMessage.input = "old";
            Ui.Answer<UI_IntputMessage>(f => { f.txt_input.TextStr = "方案X"; f.btn_cancel.PerformClick(); });
            Solution.CreateScheme();
            Assert.Equal(string.Empty, UI_IntputMessage.input);
            Assert.Single(Project.Instance.L_engineList);
        }

        [Fact]
        public void ConfirmBoxResultIsResetEachTimeItShows()
        {
            Ui.Answer<UI_ConfirmBox>(f => f.btn_ok.PerformClick());
            UI_ConfirmBox.Instance.ShowDialog();
            // Result is set by the button pressed. A close through pictureBox1 gives no answer and
            // leaves Falue, so Result is reset on each show rather than kept from the earlier OK.
            Assert.Equal(ConfirmBoxResult.OK, UI_ConfirmBox.Instance.Result);

            // Closed from the title bar's cross: no answer, so Falue again.
            Ui.Answer<UI_ConfirmBox>(f => Raise(f.pictureBox1, "OnClick", EventArgs.Empty));
            UI_ConfirmBox.Instance.ShowDialog();
            Assert.Equal(ConfirmBoxResult.Falue, UI_ConfirmBox.Instance.Result);
        }

        [Fact]
        public void OutputKeepsTimedLinesFromAnyThread()
        {
            UI_Out output = UI_Out.M_instance; // made on this thread, as a job's panel is
            var worker = new Thread(() => output.Output("from worker", Color.Red));
            worker.Start();
            // Join ensures the worker has written before the last line is read.
            worker.Join();
            // Lines from either thread start with a HH:mm:ss time, then one space and the text.
            Assert.Matches(@"^\d\d:\d\d:\d\d from worker$", LastOut());
            UI_Out.M_instance.OutputMsg("from ui", Color.Green);
            Assert.Matches(@"^\d\d:\d\d:\d\d from ui$", LastOut());
        }

        [Fact]
        public void RunOnceDisablesTheRunButtonsUntilTheJobEnds()
        {
            var job = new Cthread { jobName = "J1" };
            job.ProjectInfo.ProjectID = 1;
            Project.Instance.curEngine.L_jobList.Add(job);
            UI_Tool.M_instance.RefreshJobList();
            UI_Tool.M_instance.jobView.SelectedNode = UI_Tool.M_instance.jobView.Nodes[0];
            UI_Job panel = UI_Job.M_instance;
            int count = Ui.Output().Length;

            // The panel is not shown, so the click is raised directly. The job has no bound
            // camera, so the single run ends at once with a message naming the job.
            Click(panel.btn_runOnce);
            Assert.False(panel.btn_runOnce.Enabled);
            Assert.False(panel.btn_runLoop.Enabled);
            DateTime end = DateTime.Now.AddSeconds(10);
            // Pumps for up to ten seconds until the buttons come back, since they are re-enabled
            // only after the job ends.
            while (!panel.btn_runOnce.Enabled && DateTime.Now < end)
                Ui.Pump(50);
            Assert.True(panel.btn_runOnce.Enabled);
            Assert.True(panel.btn_runLoop.Enabled);
            Assert.Equal(JobRunStates.Stop, job.jobRunStates);
            Assert.Equal(RunMode.Stop, job.RunMode);
            Assert.Contains("流程 [J1]：未绑定相机或相机未连接", Ui.Output().Substring(count));
        }

        [Fact]
        public void RunWithoutSelectedJobIsToldAndRunsNothing()
        {
            UI_Tool.M_instance.jobView.SelectedNode = null;
            // With no node selected, the run is refused with a message and the button stays
            // enabled.
            Click(UI_Job.M_instance.btn_runLoop);
            Assert.EndsWith("请先选中流程", LastOut());
            Assert.True(UI_Job.M_instance.btn_runLoop.Enabled);
        }

        [Fact]
        public void MakeCurrentChangesSchemeLabelAndJobTree()
        {
            var second = new Solution { schemeName = "方案2" };
            second.L_jobList.Add(new Cthread { jobName = "J2" });
            Project.Instance.L_engineList.Add(second);
            string shown = null;
            Project.Show = name => shown = name;

            UI_EnginManager manager = UI_EnginManager.Instance;
            manager.Show();
            try
            {
                // Index 1 is the second scheme. After btn_setCurrent, Show gets its name, the tree
                // lists its job J2, and its list entry ends with the current marker.
                manager.lst_scheme.SelectedIndex = 1;
                Click(manager.btn_setCurrent);

                Assert.Same(second, Project.Instance.curEngine);
                Assert.Equal("方案2", shown);
                Assert.Equal(new[] { "J2" }, UI_Tool.M_instance.jobView.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.EndsWith("(当前)", (string)manager.lst_scheme.Items[1]);
            }
            finally
            {
                manager.Hide();
            }
        }

        [Fact]
        public void DeletingTheCurrentSchemeMakesTheFirstCurrentAndKeepsTheLast()
        {
            Solution first = Project.Instance.curEngine;
            var second = new Solution { schemeName = "方案2" };
            Project.Instance.L_engineList.Add(second);
            Project.Instance.curEngine = second;
            UI_EnginManager manager = UI_EnginManager.Instance;
            manager.Show();
            try
            {
                manager.lst_scheme.SelectedIndex = 1;
                // Deleting the current scheme makes the first one current. Deleting the last
                // remaining one is refused with a message box, and one scheme stays.
                Click(manager.btn_delete);
                Assert.Same(first, Project.Instance.curEngine);
                Assert.Single(Project.Instance.L_engineList);

                string told = null;
                Ui.Answer<UI_MessageBox>(f => { told = f.lbl_info.Text; f.btn_ok.PerformClick(); });
                manager.lst_scheme.SelectedIndex = 0;
                Click(manager.btn_delete);
                Assert.Single(Project.Instance.L_engineList);
                Assert.Contains("至少保留一个方案", told);
            }
            finally
            {
                manager.Hide();
            }
        }

        [Fact]
        public void SystemSettingsSetLanguageAndVendorAndSaveThem()
        {
            // Index 1 of cbx_language is English. OK applies language and vendor to Machine and
            // writes Configuration.ini under Config, where the vendor text is found.
            Ui.Answer<UI_Set>(f => { f.cbx_language.SelectedIndex = 1; f.txt_company.Text = "ACME"; f.btn_ok.PerformClick(); });
            UI_Set.Instance.ShowDialog();
            Assert.Equal(Language.En, Machine.language);
            Assert.Equal("ACME", Machine.Company);
            Assert.Contains("ACME", File.ReadAllText(Path.Combine(Config, "Configuration.ini")));
        }

        [Fact]
        public void GlobalVariablesAreListedByType()
        {
            UI_GlobalVariable form = UI_GlobalVariable.Instance;
            // Type index 1 stores gain with type 1. LoadVariable(type) then lists only the
            // variables of that type.
            form.cbx_variableType.SelectedIndex = 1;
            form.txt_name.Text = "gain";
            form.txt_value.Text = "1.5";
            Click(form.btn_add);
            form.cbx_variableType.SelectedIndex = 0;
            form.txt_name.Text = "count";
            form.txt_value.Text = "3";
            Click(form.btn_add);

            Assert.Contains(Project.Instance.L_globalVariable, v => v.name == "gain" && v.type == 1 && v.value == "1.5");
            form.LoadVariable(1);
            Assert.Equal(new[] { "gain" }, form.lv_variable.Items.Cast<ListViewItem>().Select(i => i.Text));
            form.LoadVariable(0);
            Assert.Equal(new[] { "count" }, form.lv_variable.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void AddedVirtualCameraIsConnectedListedAndSaved()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cam-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var list = CamerProject.Instance.AcqDeviceList;
            int count = list.Count;
            try
            {
                // AddCamera creates a VirtualCamera on the folder, connects it, lists it and saves
                // the list. CamerProject.Load reads the name, folder and connected flag back.
                UI_CamerList.Instance.AddCamera("相机T", folder);
                var camera = Assert.IsType<VirtualCamera>(list.Last());
                Assert.Equal(folder, camera.m_ImageFolder);
                Assert.True(camera.m_bConnected);
                // Items[count] is the new row, since the earlier rows keep their places.
                Assert.Equal("相机T", UI_CamerList.Instance.lv_camera.Items[count].Text);

                var loaded = Assert.IsType<VirtualCamera>(CamerProject.Load().AcqDeviceList.Last());
                Assert.Equal("相机T", loaded.m_CamName);
                Assert.Equal(folder, loaded.m_ImageFolder);
                Assert.True(loaded.m_bConnected);
            }
            finally
            {
                // Removes only the cameras this test added, leaving earlier ones in place.
                list.RemoveRange(count, list.Count - count);
                Directory.Delete(folder, true);
            }
        }
    }
}
