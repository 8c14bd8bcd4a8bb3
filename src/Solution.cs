using System;
using System.Collections.Generic;

namespace ZenviNo
{
    /// <summary>
    /// A scheme (方案) of the project with its jobs.
    /// </summary>
    public class Solution
    {
        public static bool starfrom = false;

        public string schemeName = string.Empty;
        public List<Cthread> L_jobList = new List<Cthread>();

        public Cthread FindJobByName(string name) { throw new NotImplementedException(); }
        public static void CreateScheme() { throw new NotImplementedException(); }
        public static void OpenScheme() { throw new NotImplementedException(); }
    }
}
