using System;
using System.IO;

namespace ZenviNo
{
    /// <summary>
    /// Appends dated lines to the files under Log\ in the program's folder.
    /// </summary>
    public static class Log
    {
        public static void SaveError(Exception ex)
        {
            throw new NotImplementedException();
        }

        public static void SaveLog(string module, string action)
        {
            throw new NotImplementedException();
        }

        public static void SaveLog(string item, string oldValue, string newValue)
        {
            throw new NotImplementedException();
        }
    }
}
