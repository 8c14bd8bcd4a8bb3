using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace ZenviNo
{
    /// <summary>
    /// Reads values from a JSON file beside the program: { "section": { "key": "value" } }.
    /// </summary>
    public class MoudelJson
    {
        private readonly string path;

        public MoudelJson(string file)
        {
            path = Path.Combine(Configuration.Systempath, file);
        }

        /// <summary>
        /// The value of key in the object section. Throws when the file, the section or the key is
        /// missing.
        /// </summary>
        public string GetText(string section, string key)
        {
            JObject root = JObject.Parse(File.ReadAllText(path));
            JToken value = root[section]?[key];
            if (value == null)
                throw new KeyNotFoundException(section + "." + key + " not found in " + path);
            return value.ToString();
        }
    }
}
