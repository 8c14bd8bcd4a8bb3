using System;

namespace ZenviNo
{
    /// <summary>
    /// A job (流程).
    /// </summary>
    public class Cthread
    {
        public string jobName = string.Empty;
        public string debugImageWindow = string.Empty;
        public RunMode RunMode = RunMode.Stop;
        public JobRunStates jobRunStates = JobRunStates.Stop;
        public ProjectInfo ProjectInfo = new ProjectInfo();
        public Ctheadmodel model = Ctheadmodel.空白;

        public void Start() { throw new NotImplementedException(); }
        public void Stop() { throw new NotImplementedException(); }

        public static void CreateJob(Ctheadmodel model) { throw new NotImplementedException(); }
        public static void CreateAOIJob() { throw new NotImplementedException(); }
        public static void ExportJob() { throw new NotImplementedException(); }
        public static Cthread LoadJob(string path) { throw new NotImplementedException(); }
        public static void DeleteJob() { throw new NotImplementedException(); }
        public static void CloneJob() { throw new NotImplementedException(); }
        public static Cthread FindJobByName(string name) { throw new NotImplementedException(); }
    }

    public class ProjectInfo
    {
        public int ProjectID;
    }
}
