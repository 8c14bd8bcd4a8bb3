using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace ZenviNo
{
    /// <summary>
    /// The camera devices of the program, kept in Config\Project\Camera.json.
    /// </summary>
    public class CamerProject
    {
        private static CamerProject m_instance;

        /// <summary>
        /// The camera list, read at first use from Config\Project\Camera.json (empty when there is
        /// none); each camera is connected.
        /// </summary>
        public static CamerProject Instance
        {
            get
            {
                if (m_instance == null)
                    m_instance = Load();
                return m_instance;
            }
        }

        public List<CamerBase> AcqDeviceList = new List<CamerBase>();

        /// <summary>Config\Project\Camera.json under Systempath.</summary>
        internal static string CameraFile
        {
            get { return Path.Combine(Configuration.Systempath, "Config", "Project", "Camera.json"); }
        }

        /// <summary>The kind of each camera is written with it ("$type").</summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            ObjectCreationHandling = ObjectCreationHandling.Replace,
            Formatting = Formatting.Indented,
        };

        /// <summary>Reads Config\Project\Camera.json and connects every camera in it.</summary>
        internal static CamerProject Load()
        {
            CamerProject project = null;
            try
            {
                if (File.Exists(CameraFile))
                    project = JsonConvert.DeserializeObject<CamerProject>(File.ReadAllText(CameraFile), Settings);
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
            }
            if (project == null)
                project = new CamerProject();
            if (project.AcqDeviceList == null)
                project.AcqDeviceList = new List<CamerBase>();
            foreach (CamerBase camera in project.AcqDeviceList)
            {
                if (camera != null)
                    camera.Connect();
            }
            return project;
        }

        /// <summary>Writes the camera list; does nothing while Startup.</summary>
        public void Save()
        {
            if (Project.Instance.configuration.Startup)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(CameraFile));
            File.WriteAllText(CameraFile, JsonConvert.SerializeObject(this, Settings));
        }
    }
}
