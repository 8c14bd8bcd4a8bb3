/*
 * Drives the F_Main engineering window singleton by calling its load, close, timer and menu
 * methods directly, and reads its private controls through reflection. All of it shares static
 * state: Machine, Project.Instance, CamerProject.Instance and the window itself. The constructor
 * forgets the loaded project and turns Startup off so that saves reach disk. Dispose restores
 * language, vendor and exit flag, clears the camera list, and deletes Config and the temporary
 * folder. Modal dialogs and file dialogs are answered ahead of time through Ui.Answer and
 * Ui.AnswerFile, and results are checked as files on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenviNo;

namespace Tests
{
    /// <summary>
    /// The engineering window's own code: its labels, its close, its timer, its menu items (tried
    /// from behind the licence check) and the device settings it opens.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// The project file that a save writes. Dispose deletes the whole Config folder, so whether
        /// this file exists after a call tells whether that call saved.
        /// </summary>
        private static readonly string ProjectFile = Path.Combine(Configuration.Systempath, "Config", "Project", "Project.json");
        /// <summary>
        /// A new folder for each test instance, so file dialogs are pointed at a folder holding
        /// only this test's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "main-" + Guid.NewGuid().ToString("N"));

        public MainTests()
        {
            Ui.ForgetProject();
            // While Startup is true the save methods write nothing (ModelTests checks this), and
            // these tests look for saved files.
            Project.Instance.configuration.Startup = false;
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Resets every static these tests change. ResetParameters sets willExit, and the other
            // tests change language and vendor, so the next test starts from the same state
            // whatever this one did.
            Machine.language = Language.Zh;
            Machine.Company = string.Empty;
            Machine.willExit = false;
            c_KTvisionTwo.c_KTvision1 = null;
            CamerProject.Instance.AcqDeviceList.Clear();
            // Deleting all of Config means the next test's ProjectFile check starts from an absent
            // file.
            string config = Path.Combine(Configuration.Systempath, "Config");
            if (Directory.Exists(config))
                Directory.Delete(config, true);
            Directory.Delete(folder, true);
            Ui.ForgetProject();
        }

        /// <summary>
        /// Reads a private instance field of the F_Main singleton by name. A wrong name makes
        /// GetField return null, so the call throws NullReferenceException rather than failing an
        /// assert.
        /// </summary>
        private static T Field<T>(string name)
        {
            return (T)typeof(F_Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F_Main.M_instance);
        }

        [Fact]
        public void LabelsFollowTheLanguage()
        {
            F_Main main = F_Main.M_instance;
            string scheme = Project.Instance.curEngine.schemeName;

            Machine.language = Language.En;
            Machine.Company = "样例光学工坊";
            // F_Main_Load rebuilds the labels from Machine.language and Machine.Company, so it is
            // called again after each change. In English the Chinese vendor name is shown
            // translated, and a name already in English is shown as is. In Chinese, an empty
            // vendor falls back to the Chinese default name.
            main.F_Main_Load(main, EventArgs.Empty);
            Assert.Equal("Current Scenario：" + scheme, main.toolStripLabel2.Text);
            Assert.Equal("Sample Optics Works", main.comname.Text);
            Assert.Equal("Communication Settings", Field<ToolStripButton>("toolStripButton1").Text);
            Machine.Company = "ACME Vision";
            main.F_Main_Load(main, EventArgs.Empty);
            Assert.Equal("ACME Vision", main.comname.Text);

            Machine.language = Language.Zh;
            Machine.Company = string.Empty;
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
            // Mainclose is expected to clear starfrom, stop the Loop job, save the project and
            // hide the form rather than dispose it, so the same singleton can be shown again.
            Solution.starfrom = true;

            main.Mainclose();

            Assert.False(main.Visible);
            Assert.False(Solution.starfrom);
            Assert.Equal(RunMode.Stop, job.RunMode);
            Assert.True(File.Exists(ProjectFile));

            // A scheme without a job: told, nothing to save or stop, hidden all the same.
            Project.Instance.curEngine.L_jobList.Clear();
            main.Show();
            main.Mainclose();
            Assert.False(main.Visible);
            // With no job, the last output line is the notice that no flow has been added, and the
            // form is still hidden.
            Assert.EndsWith("当前方案中未添加任何流程，请先新建流程", Ui.Output().TrimEnd());
        }

        [Fact]
        public void RunTimeTickSavesWhenItCrossesAHalfHour()
        {
            F_Main main = F_Main.M_instance;
            main.Show();
            // timer1_Tick is private, so it is fetched by reflection and invoked with the sender
            // and arguments a Timer would pass.
            MethodInfo tick = typeof(F_Main).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            // With about ten seconds since lastTime, 29:00 only reaches 29:10, which crosses no
            // half hour, so nothing is saved. Then 59:55 passes 60:00, so the second tick saves.
            Machine.runTime = TimeSpan.FromMinutes(29);
            Machine.lastTime = DateTime.Now.AddSeconds(-10);
            tick.Invoke(main, new object[] { main, EventArgs.Empty });
            Assert.False(File.Exists(ProjectFile));

            Machine.runTime = TimeSpan.FromSeconds(59 * 60 + 55);
            Machine.lastTime = DateTime.Now.AddSeconds(-10);
            tick.Invoke(main, new object[] { main, EventArgs.Empty });
            Assert.True(File.Exists(ProjectFile));
            main.Hide();
        }

        [Fact]
        public void ImageDialogsOfferPngFilesAndWriteThem()
        {
            // One real PNG and one text file, so the listing shows the filter offers only the
            // image.
            using (var bitmap = new System.Drawing.Bitmap(12, 9))
                bitmap.Save(Path.Combine(folder, "a.png"), System.Drawing.Imaging.ImageFormat.Png);
            File.WriteAllText(Path.Combine(folder, "b.txt"), "no image");
            using (var screen = new C_KTvision())
            {
                screen.OpenEngineering();
                F_Main main = F_Main.M_instance;
                string[] listed = null;
                // Answers the next file dialog with this folder, filter entry 3 and name a.png.
                // The callback receives the files the dialog listed.
                Ui.AnswerFile(folder, 3, "a.png", files => listed = files);
                main.ImportImage();
                Assert.Contains("a.png", listed);
                Assert.DoesNotContain("b.txt", listed);
                // Width 12 shows that the imported bitmap, not some other image, reached the image
                // window.
                Assert.Equal(12, UI_ImageWin.M_instance.hwc_imageWindow.h_Image.Bitmap.Width);

                // Entry 4 with the bare name window produces window.png, so the extension comes
                // from the chosen entry.
                Ui.AnswerFile(folder, 4, "window");
                main.SaveWindowImage();
                Assert.True(File.Exists(Path.Combine(folder, "window.png")));

                // The screenshot is written in the chosen entry's format: JPEG starts FF D8.
                Ui.AnswerFile(folder, 1, "screen");
                main.Screenshot();
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(Path.Combine(folder, "screen.jpg")).Take(2));
                main.Hide();
            }
        }

        [Fact]
        public void ParameterResetDeletesTheSettingsAndEndsTheProgram()
        {
            // Saving first puts files on disk, so the absence checks below prove that the reset
            // removed them.
            Project.SaveParam();
            using (var form = new c_KTvisionTwo())
            {
                form.Show();
                // The message box's answer is queued from inside the confirm box's handler, before
                // its OK click, so it is ready when the reset opens that box.
                Ui.Answer<UI_ConfirmBox>(f =>
                {
                    Ui.Answer<UI_MessageBox>(m => m.btn_ok.PerformClick());
                    f.btn_ok.PerformClick();
                });
                F_Main.M_instance.ResetParameters();
                // Processes pending window messages, so the form's disposal has happened before
                // the asserts.
                Ui.Pump();

                Assert.True(form.IsDisposed);
                Assert.True(Machine.willExit);
                Assert.False(Directory.Exists(Path.GetDirectoryName(ProjectFile)));
                Assert.False(File.Exists(Configuration.FilePath));
            }
        }

        [Fact]
        public void DeviceSettingsConnectAndDisconnect()
        {
            // The virtual camera reads images from this folder. The finally block removes it even
            // when an assert fails.
            string folder = Path.Combine(Path.GetTempPath(), "devices-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var camera = new VirtualCamera("相机1", folder);
                CamerProject.Instance.AcqDeviceList.Add(camera);
                UI_DeviceManage form = UI_DeviceManage.Instance;
                form.Show();
                // Lets the list view fill after Show before its rows are read.
                Ui.Pump();
                // SubItems[1] is the status column: it shows unconnected here and connected after
                // btn_connect.
                Assert.Equal("未连接", form.lv_device.Items[0].SubItems[1].Text);

                form.lv_device.Items[0].Selected = true;
                form.btn_connect.PerformClick();
                Assert.True(camera.m_bConnected);
                Assert.Equal("已连接", form.lv_device.Items[0].SubItems[1].Text);

                // The row is selected again before the second button, since each button acts on
                // the selected row.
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
