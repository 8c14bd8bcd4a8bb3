/*
 * Exercises the model: jobs in the current scheme, schemes, the Project singleton's save and
 * reload, the licence check, job worker threads and the log. Clean runs before and after each
 * test. It deletes Config, makes the next Project.Instance read afresh, clears Project.Show and
 * the screen reference, and rebuilds the job tree so no nodes carry over. Dialogs the code opens
 * are answered in advance: Type fills and confirms the name input, and Ok accepts a message box.
 * Output is checked by slicing Ui.Output from a length taken before the action.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZenviNo;

namespace Tests
{
    /// <summary>The model. Each test starts with no Config folder and a project read afresh.</summary>
    public class ModelTests : IDisposable
    {
        private static readonly string Config = Path.Combine(Configuration.Systempath, "Config");
        /// <summary>
        /// A per-instance temporary folder for exported job and project files, deleted in Dispose.
        /// </summary>
        private readonly string temp = Path.Combine(Path.GetTempPath(), "model-" + Guid.NewGuid().ToString("N"));

        public ModelTests()
        {
            Clean();
            Directory.CreateDirectory(temp);
        }

        public void Dispose()
        {
            Clean();
            Directory.Delete(temp, true);
        }

        /// <summary>
        /// Running this both before and after a test means a failed test cannot leave Config or a
        /// changed project behind. RefreshJobList comes after ForgetProject so the tree shows the
        /// fresh project's jobs.
        /// </summary>
        private static void Clean()
        {
            if (Directory.Exists(Config))
                Directory.Delete(Config, true);
            Ui.ForgetProject();
            Project.Show = null;
            c_KTvisionTwo.c_KTvision1 = null;
            UI_Tool.M_instance.RefreshJobList();
        }

        private static int OutCount()
        {
            return Ui.Output().Length;
        }

        /// <summary>
        /// Ui.Output holds everything written so far. Taking OutCount before an action and reading
        /// OutSince afterwards gives only that action's text.
        /// </summary>
        private static string OutSince(int count)
        {
            return Ui.Output().Substring(count);
        }

        /// <summary>
        /// Adds a job straight to the current scheme with a chosen ProjectID, without CreateJob's
        /// dialogs, then rebuilds the tree so Select and Nodes see it. The model 找圆 and window W
        /// are set so later tests can see them survive export, save and clone.
        /// </summary>
        private static Cthread AddJob(string name, int id)
        {
            Cthread job = new Cthread { jobName = name, model = Ctheadmodel.找圆, debugImageWindow = "W" };
            job.ProjectInfo.ProjectID = id;
            Project.Instance.curEngine.L_jobList.Add(job);
            UI_Tool.M_instance.RefreshJobList();
            return job;
        }

        private static string[] Nodes()
        {
            // Texts of the tree's top-level nodes, in tree order.
            return UI_Tool.M_instance.jobView.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text).ToArray();
        }

        private static void Select(string name)
        {
            var view = UI_Tool.M_instance.jobView;
            // Finds the node by its index among the names. An unknown name gives index -1, and the
            // indexer then throws.
            view.SelectedNode = view.Nodes[Array.IndexOf(Nodes(), name)];
        }

        /// <summary>
        /// Queues an answer for the next name input. First seen receives the prefilled text. Then
        /// then runs, which is where the answer for a dialog opened by the confirm must be queued.
        /// Last, the text is typed and confirmed.
        /// </summary>
        private static void Type(string text, Action then = null, Action<string> seen = null)
        {
            Ui.Answer<UI_IntputMessage>(f =>
            {
                seen?.Invoke(f.txt_input.TextStr);
                then?.Invoke();
                f.txt_input.TextStr = text;
                f.btn_confirm.PerformClick();
            });
        }

        private static void Ok(Action<string> seen = null)
        {
            Ui.Answer<UI_MessageBox>(f => { seen?.Invoke(f.lbl_info.Text); f.btn_ok.PerformClick(); });
        }

        [Fact]
        public void CheckLimitRefusesAndSaysWhy()
        {
            string shown = null;
            Ok(t => shown = t);
            // CheckLimit asks the licence server, which refuses, so it returns false and shows the
            // server's reason in a message box.
            Assert.False(Project.CheckLimit());
            Assert.Contains("No licence server", shown);
        }

        [Fact]
        public void NoSavedProjectMakesOneCurrentScheme()
        {
            // With no saved project, reading creates one scheme named 方案1 and makes it current.
            Assert.Equal("方案1", Project.Instance.curEngine.schemeName);
            Assert.Single(Project.Instance.L_engineList);
        }

        [Fact]
        public void CreateJobAsksAgainOnATakenName()
        {
            AddJob("A", 4);
            string defaultName = null, refusal = null;
            int count = OutCount();
            // The input opens with the model's default name. Typing A, which is taken, brings a
            // message box, and its handler queues a second input before OK so the name can be
            // asked again and B given.
            Type("A", null, s => defaultName = s);
            Ui.Answer<UI_MessageBox>(f =>
            {
                refusal = f.lbl_info.Text;
                Type("B");
                f.btn_ok.PerformClick();
            });
            Cthread.CreateJob(Ctheadmodel.定位);

            Assert.Equal("定位流程1", defaultName);
            Assert.Contains("已经存在", refusal);
            Cthread job = Cthread.FindJobByName("B");
            Assert.Equal(Ctheadmodel.定位, job.model);
            // The new ID is one past the highest in the scheme: 4 + 1 = 5. The new job is also
            // selected in the tree and named in the output.
            Assert.Equal(5, job.ProjectInfo.ProjectID);
            Assert.Equal(2, Project.Instance.curEngine.L_jobList.Count);
            Assert.Equal("B", UI_Tool.M_instance.jobView.SelectedNode.Text);
            Assert.Contains("B", OutSince(count));
        }

        [Fact]
        public void CreateJobWithEmptyNameAddsNothing()
        {
            // An empty name is treated as no name, so no job is added.
            Type("");
            Cthread.CreateAOIJob();
            Assert.Empty(Project.Instance.curEngine.L_jobList);
        }

        [Fact]
        public void ExportedJobLoadsBackUnderANewId()
        {
            Cthread job = AddJob("J", 7);
            // Exported while looping, but the loaded job comes back with RunMode Stop.
            job.RunMode = RunMode.Loop;
            string file = Path.Combine(temp, "j.job");
            Cthread.WriteJob(job, file);
            // Clearing the list frees the name J. Other with ID 9 makes the reloaded job take 9 +
            // 1 = 10 instead of its saved 7.
            Project.Instance.curEngine.L_jobList.Clear();
            AddJob("Other", 9);

            Cthread loaded = Cthread.LoadJob(file);

            Assert.Equal("J", loaded.jobName);
            Assert.Equal("W", loaded.debugImageWindow);
            Assert.Equal(Ctheadmodel.找圆, loaded.model);
            Assert.Equal(RunMode.Stop, loaded.RunMode);
            Assert.Equal(10, loaded.ProjectInfo.ProjectID);
            Assert.Contains("J", Nodes());
        }

        [Fact]
        public void LoadJobRefusesATakenNameAndThrowsOnANonJob()
        {
            Cthread job = AddJob("J", 1);
            string file = Path.Combine(temp, "j.job");
            Cthread.WriteJob(job, file);
            string refusal = null;
            Ok(t => refusal = t);
            // Loading a job whose name is already in the scheme returns null, names the job in the
            // refusal and adds nothing. A project-shaped file throws instead of returning null.
            Assert.Null(Cthread.LoadJob(file));
            Assert.Contains("J", refusal);
            Assert.Single(Project.Instance.curEngine.L_jobList);

            File.WriteAllText(file, "{\"L_engineList\":[]}");
            Assert.ThrowsAny<Exception>(() => Cthread.LoadJob(file));
        }

        [Fact]
        public void DeleteJobAsksThenRemovesTheSelectedJob()
        {
            AddJob("A", 1);
            AddJob("B", 2);
            Select("A");
            // Cancel keeps both jobs. OK then deletes only the selected job A.
            Ui.Answer<UI_ConfirmBox>(f => f.btn_cancel.PerformClick());
            Cthread.DeleteJob();
            Assert.Equal(2, Project.Instance.curEngine.L_jobList.Count);

            Ui.Answer<UI_ConfirmBox>(f => f.btn_ok.PerformClick());
            Cthread.DeleteJob();
            Assert.Equal(new[] { "B" }, Nodes());
        }

        [Fact]
        public void CloneJobTakesAFreeNameAndANewId()
        {
            AddJob("A", 3);
            // A_副本 is taken, so the clone of A takes the suffix 2. Its ID is 9, one past the
            // highest existing ID of 8.
            AddJob("A_副本", 8);
            Select("A");
            Cthread.CloneJob();
            Cthread copy = Cthread.FindJobByName("A_副本2");
            Assert.Equal(9, copy.ProjectInfo.ProjectID);
            Assert.Equal(Ctheadmodel.找圆, copy.model);
            Assert.Equal("A_副本2", UI_Tool.M_instance.jobView.SelectedNode.Text);
        }

        [Fact]
        public void CreateSchemeMakesItCurrentAndRefusesATakenName()
        {
            AddJob("A", 1);
            string shown = null;
            Project.Show = s => shown = s;
            Type("S2");
            // The new scheme becomes current, Project.Show gets its name, and the tree empties
            // because S2 has no jobs yet.
            Solution.CreateScheme();
            Assert.Equal("S2", Project.Instance.curEngine.schemeName);
            Assert.Equal("S2", shown);
            Assert.Empty(UI_Tool.M_instance.jobView.Nodes);

            string refusal = null;
            // The refusal box is queued through then, so it is answered before the confirm raises
            // it. The scheme count and the current scheme stay unchanged.
            Type("方案1", () => Ok(t => refusal = t));
            Solution.CreateScheme();
            Assert.NotNull(refusal);
            Assert.Equal(2, Project.Instance.L_engineList.Count);
            Assert.Equal("S2", Project.Instance.curEngine.schemeName);
        }

        [Fact]
        public void SaveParamThenAFreshReadRestoresProjectAndConfiguration()
        {
            Project project = Project.Instance;
            AddJob("A", 2);
            project.L_engineList.Add(new Solution { schemeName = "S2" });
            project.curEngine = project.L_engineList[1];
            // Added after curEngine changes, so B lands in S2 while A stays in the first scheme.
            AddJob("B", 5);
            project.FromType = FromType.Nine;
            project.L_globalVariable.Add(new GlobalVariable { type = 1, name = "v", value = "3" });
            project.configuration.ProgramTitle3 = "T3";
            // The entry holding a comma checks that list entries are not split on commas when
            // stored and read back.
            project.configuration.imageWindowName.AddRange(new[] { "a,b", "c" });
            Machine.language = Language.En;
            Machine.Company = "Co";
            Machine.runTime = TimeSpan.FromHours(1.5);
            Project.SaveParam();

            // Dropping the instance makes Project.Instance read the project, configuration and
            // Machine settings back from disk.
            Ui.ForgetProject();
            project = Project.Instance;
            Assert.Equal(new[] { "方案1", "S2" }, project.L_engineList.Select(s => s.schemeName));
            Assert.Equal("S2", project.curEngine.schemeName);
            Assert.Equal(5, project.curEngine.FindJobByName("B").ProjectInfo.ProjectID);
            Assert.Equal(Ctheadmodel.找圆, project.L_engineList[0].FindJobByName("A").model);
            Assert.Equal(FromType.Nine, project.FromType);
            Assert.Equal("3", project.L_globalVariable.Single().value);
            Assert.Equal("T3", project.configuration.ProgramTitle3);
            Assert.Equal(new[] { "a,b", "c" }, project.configuration.imageWindowName);
            Assert.Equal(Language.En, Machine.language);
            Assert.Equal("Co", Machine.Company);
            // Compared to six decimal places, so small rounding in the stored run time does not
            // fail the check.
            Assert.Equal(1.5, Machine.runTime.TotalHours, 6);
        }

        [Fact]
        public void NothingIsWrittenWhileStartup()
        {
            // While Startup is true, each of the four save paths below writes nothing, so Config
            // is never created.
            Project.Instance.configuration.Startup = true;
            Project.Instance.L_globalVariable.Add(new GlobalVariable { name = "v" });
            Project.SaveParam();
            Project.Instance.configuration.Save();
            CloneObject.Load().SaveOperate(null);
            CamerProject.Instance.Save();
            Assert.False(Directory.Exists(Config));
        }

        [Fact]
        public void ImportedProjectReplacesTheCurrentOne()
        {
            Project project = Project.Instance;
            AddJob("A", 1);
            project.FromType = FromType.Four;
            string file = Path.Combine(temp, "p.pro");
            project.WriteProject(file);
            project.L_engineList.Clear();
            // The project is changed in place after writing, so the assertions can tell restored
            // values from current ones.
            project.curEngine = new Solution { schemeName = "X" };
            project.L_engineList.Add(project.curEngine);
            project.FromType = FromType.One;
            string shown = null;
            Project.Show = s => shown = s;

            Assert.True(Project.OpenProjectFile(file));

            Assert.Equal("方案1", shown);
            // Opening restores into the same Project object rather than replacing the instance,
            // shows the first scheme's name and rebuilds the tree.
            Assert.Same(project, Project.Instance);
            Assert.Equal(FromType.Four, project.FromType);
            Assert.Equal(new[] { "A" }, Nodes());
        }

        [Fact]
        public void ANonProjectFileIsRefusedAndTheProjectStays()
        {
            AddJob("A", 1);
            string file = Path.Combine(temp, "p.pro");
            // A job file is written under the project extension. ReadProject throws on it, while
            // OpenProjectFile returns false, reports that the file is not a project and leaves job
            // A in place.
            Cthread.WriteJob(Cthread.FindJobByName("A"), file);
            Assert.ThrowsAny<Exception>(() => Project.ReadProject(file));
            int count = OutCount();

            Assert.False(Project.OpenProjectFile(file));

            Assert.Contains("不是项目文件", OutSince(count));
            Assert.Equal("A", Project.Instance.curEngine.L_jobList.Single().jobName);
        }

        [Fact]
        public void TwoLoopsOnOneCameraShowImagesUntilStopWhichWaitsForTheWorkers()
        {
            string folder = Path.Combine(temp, "img");
            Directory.CreateDirectory(folder);
            // Two 400x300 bitmaps give the virtual camera images to cycle through.
            foreach (string name in new[] { "a.bmp", "b.bmp" })
                using (var bitmap = new System.Drawing.Bitmap(400, 300))
                    bitmap.Save(Path.Combine(folder, name), System.Drawing.Imaging.ImageFormat.Bmp);
            var camera = new VirtualCamera("Cam", folder);
            // Connected before it is added, so the jobs can grab images as soon as they start.
            camera.Connect();
            CamerProject.Instance.AcqDeviceList.Add(camera);
            var screen = new C_KTvision();
            try
            {
                int cameraId = CamerProject.Instance.AcqDeviceList.Count - 1;
                // Both bindings point jobs 1 and 2 at the camera just added, found by its index in
                // the device list. They sit in this screen's cloneobject, which is then registered
                // as c_KTvision1.
                screen.cloneobject.visionOperates.Add(new VisionOperate { JobID = 1, CamerID = cameraId });
                screen.cloneobject.visionOperates.Add(new VisionOperate { JobID = 2, CamerID = cameraId });
                c_KTvisionTwo.c_KTvision1 = screen;
                F_Main main = F_Main.M_instance; // made on this thread, not by the workers
                UI_ImageWin window = UI_ImageWin.M_instance;
                window.CreateControl(); // the workers hand their images to this thread
                window.currentImage = null;
                Cthread[] jobs = { AddJob("A", 1), AddJob("B", 2) };
                foreach (Cthread job in jobs)
                {
                    job.RunMode = RunMode.Loop;
                    job.Start();
                }
                // Polls up to 100 × 50 ms, five seconds, for a first image. Three seconds later a
                // different image object must be shown, so the loops keep delivering.
                for (int i = 0; i < 100 && window.currentImage == null; i++)
                    Ui.Pump(50);
                var first = window.currentImage;
                Assert.NotNull(first);
                Ui.Pump(3000);
                Assert.NotSame(first, window.currentImage);
                Assert.All(jobs, job => Assert.Equal(JobRunStates.Run, job.jobRunStates));

                foreach (Cthread job in jobs)
                {
                    job.Stop();
                    // IsAlive is false right after Stop returns, so Stop waits for the worker
                    // thread to end.
                    Assert.False(job.worker.IsAlive);
                    Assert.Equal(JobRunStates.Stop, job.jobRunStates);
                }
            }
            finally
            {
                // Removes the camera even on failure, so later tests' device indexes are not
                // shifted.
                CamerProject.Instance.AcqDeviceList.Remove(camera);
                screen.Dispose();
            }
        }

        [Fact]
        public void LogAppendsDatedLines()
        {
            // Logs go to Log under Systempath, one file per day named yyyy-MM-dd. Errors go to a
            // separate file with the Error_ prefix. The three-argument call writes item | 1 -> 2
            // after the date.
            string folder = Path.Combine(Configuration.Systempath, "Log");
            string day = DateTime.Now.ToString("yyyy-MM-dd");
            Log.SaveLog("m", "a");
            Log.SaveLog("item", "1", "2");
            Log.SaveError(new InvalidOperationException("boom"));
            string[] lines = File.ReadAllLines(Path.Combine(folder, day + ".log"));
            Assert.EndsWith("item | 1 -> 2", lines.Last());
            Assert.StartsWith(day, lines.Last());
            Assert.Contains("boom", File.ReadAllText(Path.Combine(folder, "Error_" + day + ".log")));
        }
    }
}
