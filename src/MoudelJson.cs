using System;

namespace ZenviNo
{
    /// <summary>
    /// Reads values from a JSON file beside the program.
    /// </summary>
    public class MoudelJson
    {
        public MoudelJson(string file) { }
        public string GetText(string section, string key) { throw new NotImplementedException(); }
    }
}
