using System;
using System.Collections.Generic;
using System.Drawing;
using Newtonsoft.Json;

namespace ZenviNo
{
    /// <summary>
    /// A scheme (方案) of the project with its jobs.
    /// </summary>
    public class Solution
    {
        /// <summary>True while the engineering window is open from the vision screen.</summary>
        public static bool starfrom = false;

        public string schemeName = string.Empty;
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<Cthread> L_jobList = new List<Cthread>();

        /// <summary>The job of this scheme with that name, or null.</summary>
        public Cthread FindJobByName(string name)
        {
            return L_jobList.Find(job => job.jobName == name);
        }

        /// <summary>
        /// Asks a name (empty is a cancel, a taken name is refused), adds the scheme and makes it
        /// the current one.
        /// </summary>
        public static void CreateScheme()
        {
            try
            {
                Project project = Project.Instance;
                string prefix = Machine.language == Language.En ? "Scheme" : "方案";
                int number = 1;
                while (project.L_engineList.Exists(s => s.schemeName == prefix + number))
                    number++;
                bool en = Machine.language == Language.En;
                string name = UI_IntputMessage.Ask(en ? "Please Import Scheme Name" : "请输入方案名称",
                    en ? "Please Import New Scheme Name" : "请输入新方案名", prefix + number);
                if (name == string.Empty)
                    return;
                if (project.L_engineList.Exists(s => s.schemeName == name))
                {
                    UI_MessageBox.Instance.MessageBoxShow(Machine.language == Language.En
                        ? "\r\nA scheme with this name already exists！"
                        : "\r\n已经存在此名称的方案，名称不可重复！", TipType.OK);
                    return;
                }
                Solution solution = new Solution { schemeName = name };
                project.L_engineList.Add(solution);
                project.curEngine = solution;
                Project.Show?.Invoke(name);
                UI_Tool.M_instance.RefreshJobList();
                UI_Out.M_instance.OutputMsg(Machine.language == Language.En
                    ? "Scheme [" + name + "] created" : "方案 [" + name + "] 已新建", Color.Green);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
        }

        /// <summary>Asks for a project file and makes it the current project (as InportProject).</summary>
        public static void OpenScheme()
        {
            Project.InportProject();
        }
    }
}
