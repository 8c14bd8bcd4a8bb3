using System;
using System.IO;
using System.Text;

namespace ZenviNo
{
    /// <summary>
    /// Appends dated lines to Log\yyyy-MM-dd.log (actions and changed values) and to
    /// Log\Error_yyyy-MM-dd.log (errors) in the program's folder. Never throws.
    /// </summary>
    public static class Log
    {
        private static readonly object locker = new object();

        public static void SaveError(Exception ex)
        {
            Write("Error_", ex == null ? string.Empty : ex.ToString());
        }

        public static void SaveLog(string module, string action)
        {
            Write(string.Empty, module + " | " + action);
        }

        public static void SaveLog(string item, string oldValue, string newValue)
        {
            Write(string.Empty, item + " | " + oldValue + " -> " + newValue);
        }

        private static void Write(string prefix, string text)
        {
            try
            {
                DateTime now = DateTime.Now;
                string folder = Path.Combine(Configuration.Systempath, "Log");
                lock (locker)
                {
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, prefix + now.ToString("yyyy-MM-dd") + ".log"),
                        now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
