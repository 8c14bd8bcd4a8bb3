using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenviNo;

namespace Tests
{
    /// <summary>
    /// The engineering window's own code: its labels, its close, and the device settings it opens.
    /// </summary>
    public class MainTests : IDisposable
    {
        public MainTests()
        {
            Project.Reload();
            Project.Instance.configuration.Startup = false;
        }

        public void Dispose()
        {
            Machine.language = Language.Zh;
            Machine.Company = string.Empty;
            CamerProject.Instance.AcqDeviceList.Clear();
            string config = Path.Combine(Configuration.Systempath, "Config");
            if (Directory.Exists(config))
                Directory.Delete(config, true);
            Project.Reload();
        }

        [Fact]
        public void LabelsFollowTheLanguage()
        {
            F_Main main = F_Main.M_instance;
            string scheme = Project.Instance.curEngine.schemeName;

            Machine.language = Language.En;
            Machine.Company = "样例光学工坊";
            main.F_Main_Load(main, EventArgs.Empty);
            Assert.Equal("Current Scenario：" + scheme, main.toolStripLabel2.Text);
            Assert.Equal("Sample Optics Works", main.comname.Text);

            Machine.language = Language.Zh;
            main.F_Main_Load(main, EventArgs.Empty);
            Assert.Equal("当前方案：" + scheme, main.toolStripLabel2.Text);
            Assert.Equal("样例光学工坊", main.comname.Text);
        }

        [Fact]
        public void CloseSavesStopsTheJobsAndHides()
        {
            F_Main main = F_Main.M_instance;
            Cthread job = new Cthread { jobName = "J1", RunMode = RunMode.Loop };
            Project.Instance.curEngine.L_jobList.Add(job);
            main.Show();
            Solution.starfrom = true;

            main.Mainclose();

            Assert.False(main.Visible);
            Assert.False(Solution.starfrom);
            Assert.Equal(RunMode.Stop, job.RunMode);
            Assert.True(File.Exists(Path.Combine(Configuration.Systempath, "Config", "Project", "Project.json")));
        }

        [Fact]
        public void DeviceSettingsConnectAndDisconnect()
        {
            string folder = Path.Combine(Path.GetTempPath(), "devices-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var camera = new VirtualCamera("相机1", folder);
                CamerProject.Instance.AcqDeviceList.Add(camera);
                UI_DeviceManage form = UI_DeviceManage.Instance;
                form.Show();
                Ui.Pump();
                Assert.Equal("未连接", form.lv_device.Items[0].SubItems[1].Text);

                form.lv_device.Items[0].Selected = true;
                form.btn_connect.PerformClick();
                Assert.True(camera.m_bConnected);
                Assert.Equal("已连接", form.lv_device.Items[0].SubItems[1].Text);

                form.lv_device.Items[0].Selected = true;
                form.btn_disconnect.PerformClick();
                Assert.False(camera.m_bConnected);
                form.Hide();
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
