using System;
using System.Collections.Generic;

namespace ZenviNo
{
    /// <summary>
    /// The camera devices of the program.
    /// </summary>
    public class CamerProject
    {
        public static CamerProject Instance { get { throw new NotImplementedException(); } }
        public List<CamerBase> AcqDeviceList = new List<CamerBase>();
        public void Save() { throw new NotImplementedException(); }
    }
}
