using System;
using System.Collections.Generic;

namespace ZenviNo
{
    /// <summary>
    /// The operation store of the vision screen: the operation classes and the text settings.
    /// </summary>
    public class CloneObject
    {
        public List<VisionOperate> visionOperates = new List<VisionOperate>();
        public Dictionary<string, Operastrset> operasetstr = new Dictionary<string, Operastrset>();

        public static CloneObject Load() { throw new NotImplementedException(); }
        public void SaveOperate(C_KTvision ktvision) { throw new NotImplementedException(); }
    }
}
