using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ZenviNo
{
    /// <summary>
    /// A job (流程). Its .job file and its place in Project.json hold jobName, debugImageWindow,
    /// ProjectInfo and model; the run state is not kept.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Cthread
    {
        [JsonProperty]
        public string jobName = string.Empty;
        /// <summary>Name of the image window the job shows its images in.</summary>
        [JsonProperty]
        public string debugImageWindow = string.Empty;
        public RunMode RunMode = RunMode.Stop;
        public JobRunStates jobRunStates = JobRunStates.Stop;
        [JsonProperty]
        public ProjectInfo ProjectInfo = new ProjectInfo();
        [JsonProperty]
        public Ctheadmodel model = Ctheadmodel.空白;

        /// <summary>The thread of the current or last run.</summary>
        internal Thread worker;
        private readonly ManualResetEvent stopSignal = new ManualResetEvent(false);

        /// <summary>
        /// Runs the job on a worker thread: once for RunMode.Once, until Stop() for RunMode.Loop.
        /// Does nothing while the job already runs or when RunMode is Stop. Call it on the UI
        /// thread: the job's image window is found (and shown) here, not by the worker.
        /// </summary>
        public void Start()
        {
            if (RunMode == RunMode.Stop || (worker != null && worker.IsAlive))
                return;
            RunMode mode = RunMode;
            UI_Out output = UI_Out.M_instance;
            UI_ImageWin window = F_Main.M_instance.GetImageWindowControl(jobName);
            stopSignal.Reset();
            jobRunStates = JobRunStates.Run;
            worker = new Thread(() => Work(mode, output, window)) { IsBackground = true, Name = "Job " + jobName };
            worker.Start();
        }

        /// <summary>Stops the job and returns once its worker has ended.</summary>
        public void Stop()
        {
            RunMode = RunMode.Stop;
            stopSignal.Set();
            Thread thread = worker;
            if (thread != null && thread != Thread.CurrentThread)
            {
                // Pumps messages while waiting, so a worker that invokes onto this (UI) thread
                // can finish.
                while (!thread.Join(20))
                    Application.DoEvents();
            }
            jobRunStates = JobRunStates.Stop;
        }

        private void Work(RunMode mode, UI_Out output, UI_ImageWin window)
        {
            try
            {
                while (RunOnce(output, window) && mode == RunMode.Loop && RunMode == RunMode.Loop)
                {
                    if (stopSignal.WaitOne(100))
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            finally
            {
                RunMode = RunMode.Stop;
                jobRunStates = JobRunStates.Stop;
            }
        }

        /// <summary>
        /// One run: takes an image from the camera of the operation class bound to this job and
        /// shows it in the job's image window (null: none). False (told in the output panel) when
        /// there is no connected camera or no image.
        /// </summary>
        private bool RunOnce(UI_Out output, UI_ImageWin window)
        {
            C_KTvision vision = c_KTvisionTwo.c_KTvision1;
            VisionOperate operate = vision == null ? null
                : vision.cloneobject.visionOperates.Find(o => o.JobID == ProjectInfo.ProjectID);
            CamerBase camera = null;
            if (operate != null && operate.CamerID >= 0 && operate.CamerID < CamerProject.Instance.AcqDeviceList.Count)
                camera = CamerProject.Instance.AcqDeviceList[operate.CamerID];
            if (camera == null || !camera.m_bConnected)
            {
                output.OutputMsg(Machine.language == Language.En
                    ? "Job [" + jobName + "]: no connected camera is bound to it"
                    : "流程 [" + jobName + "]：未绑定相机或相机未连接", Color.Red);
                return false;
            }
            HalconDotNet.HImage image;
            // The job's own copy is taken under the camera's lock: another capture on the camera
            // frees the frame it replaces.
            lock (camera)
            {
                image = camera.CaptureImage(true) ? camera.m_Image.CopyImage() : null;
            }
            if (image == null)
            {
                output.OutputMsg(Machine.language == Language.En
                    ? "Job [" + jobName + "]: the camera gave no image"
                    : "流程 [" + jobName + "]：相机采集图像失败", Color.Red);
                return false;
            }
            if (window != null)
                window.ShowImage(image);
            image.Dispose();
            return true;
        }

        /// <summary>A ProjectID no job of the project has: the largest plus one.</summary>
        private static int NextProjectID()
        {
            int max = 0;
            foreach (Solution solution in Project.Instance.L_engineList)
                foreach (Cthread job in solution.L_jobList)
                    max = Math.Max(max, job.ProjectInfo.ProjectID);
            return max + 1;
        }

        /// <summary>The default name of a new job of that model, with the first free number.</summary>
        private static string DefaultName(Ctheadmodel model)
        {
            bool en = Machine.language == Language.En;
            string prefix;
            switch (model)
            {
                case Ctheadmodel.定位: prefix = en ? "LocateJob" : "定位流程"; break;
                case Ctheadmodel.找圆: prefix = en ? "CircleJob" : "找圆流程"; break;
                case Ctheadmodel.Template: prefix = en ? "TemplateJob" : "模板流程"; break;
                case Ctheadmodel.银胶AOI: prefix = en ? "AgAOI" : "银胶AOI"; break;
                default: prefix = en ? "BlankJob" : "空白流程"; break;
            }
            int number = 1;
            while (FindJobByName(prefix + number) != null)
                number++;
            return prefix + number;
        }

        /// <summary>
        /// Asks a job name until it is empty (null: a cancel) or free in the current scheme.
        /// </summary>
        private static string AskJobName(string defaultName)
        {
            while (true)
            {
                bool en = Machine.language == Language.En;
                string name = UI_IntputMessage.Ask(en ? "Please Import Job Name" : "请输入流程名称",
                    en ? "Please Import New Job Name" : "请输入新流程名", defaultName);
                if (name == string.Empty)
                    return null;
                if (FindJobByName(name) == null)
                    return name;
                UI_MessageBox.Instance.MessageBoxShow(Machine.language == Language.En
                    ? "\r\nA job with this name already exists. Please re-enter it！"
                    : "\r\n已经存在此名称的流程，名称不可重复，请重新输入！", TipType.OK);
            }
        }

        /// <summary>Adds the job to the current scheme and the job tree, selected.</summary>
        private static void AddJob(Cthread job)
        {
            Project.Instance.curEngine.L_jobList.Add(job);
            UI_Tool.M_instance.RefreshJobList();
            TreeView jobView = UI_Tool.M_instance.jobView;
            jobView.SelectedNode = jobView.Nodes.Cast<TreeNode>().LastOrDefault(n => n.Text == job.jobName);
        }

        /// <summary>
        /// The job of the node selected in the job tree, or null (told in the output panel).
        /// </summary>
        internal static Cthread SelectedJob()
        {
            TreeNode node = UI_Tool.M_instance.jobView.SelectedNode;
            Cthread job = node == null ? null : FindJobByName(node.Text);
            if (job == null)
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                    ? "Please select a job first" : "请先选中流程", Color.Red);
            return job;
        }

        /// <summary>Asks the name of a new job of that model and adds it to the current scheme.</summary>
        public static void CreateJob(Ctheadmodel model)
        {
            try
            {
                string name = AskJobName(DefaultName(model));
                if (name == null)
                    return;
                Cthread job = new Cthread { jobName = name, model = model };
                job.ProjectInfo.ProjectID = NextProjectID();
                AddJob(job);
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                    ? "Job [" + name + "] created" : "流程 [" + name + "] 已新建", Color.Green);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        public static void CreateAOIJob()
        {
            CreateJob(Ctheadmodel.银胶AOI);
        }

        /// <summary>Writes the job selected in the job tree to a .job file the user picks.</summary>
        public static void ExportJob()
        {
            Cthread job = SelectedJob();
            if (job == null)
                return;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = job.jobName;
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (Machine.language == Language.En)
            {
                saveFileDialog.Title = "Please Select Job Path";
                saveFileDialog.Filter = "Job File(*.job)|*.job";
            }
            else
            {
                saveFileDialog.Title = "请选择流程保存路径";
                saveFileDialog.Filter = "流程文件(*.job)|*.job";
            }
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            WriteJob(job, saveFileDialog.FileName);
            UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                ? "Job exported: " + saveFileDialog.FileName : "流程已导出：" + saveFileDialog.FileName, Color.Green);
        }

        /// <summary>Writes the job as JSON.</summary>
        internal static void WriteJob(Cthread job, string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(job, Formatting.Indented));
        }

        /// <summary>
        /// Reads a .job file and adds its job under a new ProjectID. A taken name is refused
        /// (null); a file that is no job throws.
        /// </summary>
        public static Cthread LoadJob(string path)
        {
            Cthread job = JsonConvert.DeserializeObject<Cthread>(File.ReadAllText(path));
            if (job == null || string.IsNullOrEmpty(job.jobName))
                throw new InvalidDataException("No job: " + path);
            if (FindJobByName(job.jobName) != null)
            {
                UI_MessageBox.Instance.MessageBoxShow(Machine.language == Language.En
                    ? "\r\nA job named [" + job.jobName + "] already exists！"
                    : "\r\n已经存在名为 [" + job.jobName + "] 的流程，不能导入！", TipType.OK);
                return null;
            }
            job.ProjectInfo.ProjectID = NextProjectID();
            AddJob(job);
            UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                ? "Job [" + job.jobName + "] imported" : "流程 [" + job.jobName + "] 已导入", Color.Green);
            return job;
        }

        /// <summary>Asks, then stops and removes the job selected in the job tree.</summary>
        public static void DeleteJob()
        {
            Cthread job = SelectedJob();
            if (job == null)
                return;
            UI_ConfirmBox.Instance.lbl_info.Text = Machine.language == Language.En
                ? "\r\nDelete the job [" + job.jobName + "]？"
                : "\r\n确定要删除流程 [" + job.jobName + "] 吗？";
            UI_ConfirmBox.Instance.ShowDialog();
            if (UI_ConfirmBox.Instance.Result != ConfirmBoxResult.OK)
                return;
            job.Stop();
            Project.Instance.curEngine.L_jobList.Remove(job);
            UI_Tool.M_instance.RefreshJobList();
            UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                ? "Job [" + job.jobName + "] deleted" : "流程 [" + job.jobName + "] 已删除", Color.Black);
        }

        /// <summary>Copies the job selected in the job tree under a free name and a new ProjectID.</summary>
        public static void CloneJob()
        {
            try
            {
                Cthread job = SelectedJob();
                if (job == null)
                    return;
                Cthread copy = JsonConvert.DeserializeObject<Cthread>(JsonConvert.SerializeObject(job));
                string name = job.jobName + (Machine.language == Language.En ? "_Copy" : "_副本");
                copy.jobName = name;
                for (int i = 2; FindJobByName(copy.jobName) != null; i++)
                    copy.jobName = name + i;
                copy.ProjectInfo.ProjectID = NextProjectID();
                AddJob(copy);
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                    ? "Job [" + copy.jobName + "] cloned" : "流程 [" + copy.jobName + "] 已克隆", Color.Green);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        /// <summary>The job of the current scheme with that name, or null.</summary>
        public static Cthread FindJobByName(string name)
        {
            Solution solution = Project.Instance.curEngine;
            return solution == null ? null : solution.FindJobByName(name);
        }
    }

    public class ProjectInfo
    {
        public int ProjectID;
    }
}
