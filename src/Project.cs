using System;
using System.Collections.Generic;

namespace ZenviNo
{
    /// <summary>
    /// The project: its schemes (方案), the current one, the configuration and the image layout.
    /// </summary>
    public class Project
    {
        public static Project Instance { get { throw new NotImplementedException(); } }
        public static Action<string> Show;
        public static openProject openpro;

        public List<Solution> L_engineList = new List<Solution>();
        public Solution curEngine;
        public Configuration configuration = new Configuration();
        public FromType FromType = FromType.One;
        public List<GlobalVariable> L_globalVariable = new List<GlobalVariable>();

        public static bool CheckLimit() { throw new NotImplementedException(); }
        public static void SaveParam() { throw new NotImplementedException(); }
        public static void ExportProject() { throw new NotImplementedException(); }
        public static void InportProject() { throw new NotImplementedException(); }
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
