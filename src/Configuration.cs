/*
 * Reads and writes the program settings as key=value lines. Save writes the fields and the three
 * Machine settings. Load parses them into a new Configuration and sets those Machine statics along
 * the way. The repeated imageWindowName key is the only list: Save writes one line per entry, and
 * Load appends each one in file order. Load skips unknown keys and any line without '='.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ZenviNo
{
    /// <summary>
    /// Settings of the program, kept in Config\Configuration.ini under Systempath as plain
    /// key=value lines. Machine.language, Machine.Company and Machine.runTime are kept with it.
    /// Startup is never written: after a parameter reset it is true and nothing is saved.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// The base directory with its trailing separators removed; every config path is combined
        /// under it.
        /// </summary>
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

        /// <summary>Config\Configuration.ini under Systempath.</summary>
        internal static string FilePath
        {
            get { return Path.Combine(Systempath, "Config", "Configuration.ini"); }
        }

        /// <summary>
        /// Writes the configuration and the machine settings; does nothing while Startup is set.
        /// imageWindowName is written as one line per window name.
        /// </summary>
        public void Save()
        {
            if (Startup)
                return;
            List<string> lines = new List<string>();
            lines.Add("layoutFilePath=" + layoutFilePath);
            foreach (string name in imageWindowName)
                lines.Add("imageWindowName=" + name);
            lines.Add("ProgramTitle0=" + ProgramTitle0);
            lines.Add("ProgramTitle1=" + ProgramTitle1);
            lines.Add("ProgramTitle2=" + ProgramTitle2);
            lines.Add("ProgramTitle3=" + ProgramTitle3);
            lines.Add("ProgramTitle4=" + ProgramTitle4);
            lines.Add("ProgramTitle5=" + ProgramTitle5);
            lines.Add("language=" + (Machine.language == Language.En ? "En" : "Zh"));
            lines.Add("Company=" + Machine.Company);
            // Written as total hours in round-trip form with invariant culture, so Load parses the
            // same value back; for example, 90 minutes is written as 1.5.
            lines.Add("runTime=" + Machine.runTime.TotalHours.ToString("R", CultureInfo.InvariantCulture));
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            // The whole file is replaced each time, so a key that is not written here is lost on
            // save.
            File.WriteAllLines(FilePath, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// Reads Config\Configuration.ini (defaults when it is missing) and sets the machine
        /// settings kept in it.
        /// </summary>
        internal static Configuration Load()
        {
            Configuration configuration = new Configuration();
            // The Machine statics are reset before the file is checked, so a missing file or
            // missing key leaves Zh, an empty company and zero run time rather than values from an
            // earlier load.
            Machine.language = Language.Zh;
            Machine.Company = string.Empty;
            Machine.runTime = TimeSpan.Zero;
            if (!File.Exists(FilePath))
                return configuration;
            foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                // The line is split at the first '=' only, so a value may itself contain '='; for
                // example, "Company=A=B" sets Company to "A=B".
                int index = line.IndexOf('=');
                if (index < 0)
                    continue;
                // Only the key is trimmed: values keep their spaces, except language, which is
                // trimmed before its comparison.
                string value = line.Substring(index + 1);
                switch (line.Substring(0, index).Trim())
                {
                    case "layoutFilePath": configuration.layoutFilePath = value; break;
                    // Each line adds one entry. A fresh Configuration is built on every load, so
                    // reloading does not duplicate names.
                    case "imageWindowName": configuration.imageWindowName.Add(value); break;
                    case "ProgramTitle0": configuration.ProgramTitle0 = value; break;
                    case "ProgramTitle1": configuration.ProgramTitle1 = value; break;
                    case "ProgramTitle2": configuration.ProgramTitle2 = value; break;
                    case "ProgramTitle3": configuration.ProgramTitle3 = value; break;
                    case "ProgramTitle4": configuration.ProgramTitle4 = value; break;
                    case "ProgramTitle5": configuration.ProgramTitle5 = value; break;
                    // Any value other than "En", including an empty one, selects Zh.
                    case "language": Machine.language = value.Trim() == "En" ? Language.En : Language.Zh; break;
                    case "Company": Machine.Company = value; break;
                    case "runTime":
                        double hours;
                        // A number that does not parse leaves the run time at the zero set above.
                        if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out hours))
                            Machine.runTime = TimeSpan.FromHours(hours);
                        break;
                }
            }
            return configuration;
        }
    }
}
