using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;

namespace ZenviNo
{
    /// <summary>
    /// The operation store of the vision screen: the operation classes and the text settings of
    /// every image pane. Kept in Config\Project\Operate.json.
    /// </summary>
    public class CloneObject
    {
        public List<VisionOperate> visionOperates = new List<VisionOperate>();
        public Dictionary<string, Operastrset> operasetstr = new Dictionary<string, Operastrset>();

        /// <summary>Config\Project\Operate.json under Systempath.</summary>
        internal static string OperateFile
        {
            get { return Path.Combine(Configuration.Systempath, "Config", "Project", "Operate.json"); }
        }

        /// <summary>
        /// Every text-setting key the screen reads: one per pane of each layout, and "不绑定".
        /// </summary>
        internal static IEnumerable<string> Keys()
        {
            yield return "1画布";
            for (int i = 1; i <= 2; i++) yield return "2画布-" + i + "窗口";
            for (int i = 1; i <= 3; i++) yield return "3画布-" + i + "窗口";
            for (int i = 1; i <= 4; i++) yield return "4画布-" + i + "窗口";
            for (int i = 1; i <= 6; i++) yield return "6画布1-" + i + "窗口";
            for (int i = 1; i <= 6; i++) yield return "6画布2-" + i + "窗口";
            for (int i = 1; i <= 9; i++) yield return "9画布-" + i + "窗口";
            yield return "不绑定";
        }

        /// <summary>
        /// Reads Config\Project\Operate.json and adds the default of any key it lacks; with no file
        /// (or an unreadable one) every key gets its default and there are no operation classes.
        /// </summary>
        public static CloneObject Load()
        {
            CloneObject store = null;
            try
            {
                if (File.Exists(OperateFile))
                    store = JsonConvert.DeserializeObject<CloneObject>(File.ReadAllText(OperateFile));
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            if (store == null)
                store = new CloneObject();
            if (store.visionOperates == null)
                store.visionOperates = new List<VisionOperate>();
            if (store.operasetstr == null)
                store.operasetstr = new Dictionary<string, Operastrset>();
            foreach (string key in Keys())
            {
                if (!store.operasetstr.ContainsKey(key) || store.operasetstr[key] == null)
                    store.operasetstr[key] = new Operastrset();
            }
            return store;
        }

        /// <summary>
        /// Writes the store to Config\Project\Operate.json; does nothing while a parameter reset
        /// waits for the restart (Startup). A failure is logged and told on the screen.
        /// </summary>
        public void SaveOperate(C_KTvision ktvision)
        {
            if (Project.Instance.configuration.Startup)
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(OperateFile));
                File.WriteAllText(OperateFile, JsonConvert.SerializeObject(this, Formatting.Indented));
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                ktvision?.OutputMsg(Machine.language == Language.En ? "Failed to save the operation classes" : "操作类保存失败", Color.Red);
            }
        }
    }
}
