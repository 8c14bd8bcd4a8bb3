using System;

namespace ZenviNo
{
    /// <summary>
    /// State of this machine: language, vendor name, user, run time and run status.
    /// </summary>
    public static class Machine
    {
        public static Language language = Language.Zh;
        public static string Company = string.Empty;
        public static User _User = User.管理员;
        public static DateTime lastTime = DateTime.Now;
        public static TimeSpan runTime = TimeSpan.Zero;
        public static MachineRunStatu machineRunStatu = MachineRunStatu.Debug;
        public static bool willExit = false;
    }
}
