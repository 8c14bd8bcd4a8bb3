using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Licensing;
using Newtonsoft.Json;

namespace ZenviNo
{
    /// <summary>
    /// The project: its schemes (方案), the current one, the configuration and the image layout.
    /// The project is kept in Config\Project\Project.json, the configuration in
    /// Config\Configuration.ini.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Project
    {
        private static Project m_instance;
        private static readonly object locker = new object();

        /// <summary>The product asked of the licence server.</summary>
        private const string Product = "Garretor.ZalveTor";

        /// <summary>
        /// The project, read at first use from Config\Project\Project.json (one default scheme when
        /// there is none) with the configuration from Config\Configuration.ini.
        /// </summary>
        public static Project Instance
        {
            get
            {
                lock (locker)
                {
                    if (m_instance == null)
                        m_instance = Load();
                    return m_instance;
                }
            }
        }
        public static Action<string> Show;
        public static openProject openpro;

        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<Solution> L_engineList = new List<Solution>();
        public Solution curEngine;
        public Configuration configuration = new Configuration();
        [JsonProperty]
        public FromType FromType = FromType.One;
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<GlobalVariable> L_globalVariable = new List<GlobalVariable>();

        /// <summary>Name of the current scheme, as kept in the file.</summary>
        [JsonProperty("curEngine")]
        private string CurEngineName
        {
            get { return curEngine == null ? null : curEngine.schemeName; }
            set { savedCurEngine = value; }
        }
        private string savedCurEngine;

        /// <summary>Config\Project\Project.json under Systempath.</summary>
        internal static string ProjectFile
        {
            get { return Path.Combine(Configuration.Systempath, "Config", "Project", "Project.json"); }
        }

        private static Project Load()
        {
            Configuration configuration = new Configuration();
            try
            {
                configuration = Configuration.Load();
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            Project project = null;
            try
            {
                if (File.Exists(ProjectFile))
                    project = ReadProject(ProjectFile);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            if (project == null)
            {
                project = new Project();
                Solution solution = new Solution { schemeName = Machine.language == Language.En ? "Scheme1" : "方案1" };
                project.L_engineList.Add(solution);
                project.curEngine = solution;
            }
            project.configuration = configuration;
            return project;
        }

        /// <summary>
        /// Reads a project file (Project.json or an exported .pro). Throws when the file is no
        /// project: bad JSON or no scheme.
        /// </summary>
        internal static Project ReadProject(string path)
        {
            Project project = JsonConvert.DeserializeObject<Project>(File.ReadAllText(path));
            if (project == null || project.L_engineList == null || project.L_engineList.Count == 0)
                throw new InvalidDataException("No project: " + path);
            project.curEngine = project.L_engineList.Find(s => s.schemeName == project.savedCurEngine) ?? project.L_engineList[0];
            if (project.L_globalVariable == null)
                project.L_globalVariable = new List<GlobalVariable>();
            return project;
        }

        /// <summary>Writes the project (schemes, jobs, layout, global variables) as JSON.</summary>
        internal void WriteProject(string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }

        /// <summary>
        /// Makes the project of the file the current one (schemes, jobs, layout, variables), then
        /// refreshes the job tree, the scheme label and the vision screen's layout. A file that is
        /// no project is refused in the output panel and the current project stays.
        /// </summary>
        internal static bool OpenProjectFile(string path)
        {
            Project project;
            try
            {
                project = ReadProject(path);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                    ? "The file is not a project file, import refused: " + path
                    : "该文件不是项目文件，已拒绝导入：" + path, Color.Red);
                return false;
            }
            Project current = Instance;
            foreach (Solution solution in current.L_engineList)
                foreach (Cthread job in solution.L_jobList)
                    job.Stop();
            current.L_engineList = project.L_engineList;
            current.curEngine = project.curEngine;
            current.FromType = project.FromType;
            current.L_globalVariable = project.L_globalVariable;
            UI_Tool.M_instance.RefreshJobList();
            Show?.Invoke(current.curEngine.schemeName);
            if (c_KTvisionTwo.c_KTvision1 != null)
                c_KTvisionTwo.c_KTvision1.mainUIOperate.SelecImagewin();
            UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                ? "Project loaded: " + path
                : "项目已导入：" + path, Color.Green);
            return true;
        }

        /// <summary>
        /// The licence check before guarded actions: asks the licence server; on a refusal tells
        /// why and returns false.
        /// </summary>
        public static bool CheckLimit()
        {
            string reason;
            if (LicenceServer.Query(Product, out reason))
                return true;
            if (Machine.language == Language.En)
                UI_MessageBox.Instance.MessageBoxShow("\r\nThis action is not licensed: " + reason, TipType.Stop);
            else
                UI_MessageBox.Instance.MessageBoxShow("\r\n未获得授权，无法执行此操作：" + reason, TipType.Stop);
            return false;
        }

        /// <summary>
        /// Writes the project to Config\Project\Project.json, the configuration to
        /// Config\Configuration.ini and the camera list to Config\Project\Camera.json; nothing
        /// while configuration.Startup is set.
        /// </summary>
        public static void SaveParam()
        {
            Project project = Instance;
            if (project.configuration.Startup)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(ProjectFile));
            project.WriteProject(ProjectFile);
            project.configuration.Save();
            CamerProject.Instance.Save();
        }

        /// <summary>Asks for a .pro file and writes the whole project to it.</summary>
        public static void ExportProject()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                if (Machine.language == Language.En)
                {
                    saveFileDialog.Title = "Please select the project path";
                    saveFileDialog.Filter = "Project File(*.pro)|*.pro";
                }
                else
                {
                    saveFileDialog.Title = "请选择项目保存路径";
                    saveFileDialog.Filter = "项目文件(*.pro)|*.pro";
                }
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                Instance.WriteProject(saveFileDialog.FileName);
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                    ? "Project exported: " + saveFileDialog.FileName
                    : "项目已导出：" + saveFileDialog.FileName, Color.Green);
            }
            catch (Exception ex)
            {
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En ? "Export project fail！" : "项目导出失败！", Color.Red);
                Log.SaveError(ex);
            }
        }

        /// <summary>Asks for a .pro file and makes its project the current one.</summary>
        public static void InportProject()
        {
            try
            {
                string path = AskProjectFile();
                if (path != null)
                    OpenProjectFile(path);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        /// <summary>An open dialog for a project file; null on cancel.</summary>
        internal static string AskProjectFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            if (Machine.language == Language.En)
            {
                openFileDialog.Title = "Please select the project file";
                openFileDialog.Filter = "Project File(*.pro)|*.pro";
            }
            else
            {
                openFileDialog.Title = "请选择项目文件";
                openFileDialog.Filter = "项目文件(*.pro)|*.pro";
            }
            return openFileDialog.ShowDialog() == DialogResult.OK ? openFileDialog.FileName : null;
        }
    }

    /// <summary>
    /// A global variable of the project.
    /// </summary>
    public class GlobalVariable
    {
        public int type;
        public string name = string.Empty;
        public string value = string.Empty;
    }
}
