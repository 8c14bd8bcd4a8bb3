using System;
using System.Collections.Generic;

namespace ZenviNo
{
    /// <summary>
    /// Settings of the program, kept in Config\Configuration.ini under Systempath.
    /// </summary>
    public class Configuration
    {
        public static string Systempath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        public string layoutFilePath = string.Empty;
        public List<string> imageWindowName = new List<string>();
        public bool Startup = false;
        public string ProgramTitle0 = string.Empty;
        public string ProgramTitle1 = string.Empty;
        public string ProgramTitle2 = string.Empty;
        public string ProgramTitle3 = string.Empty;
        public string ProgramTitle4 = string.Empty;
        public string ProgramTitle5 = string.Empty;

        public void Save()
        {
            throw new NotImplementedException();
        }
    }
}
