namespace ZenviNo
{
    /// <summary>
    /// Image layout of the vision screen. This version's names come first; the other names are
    /// the same layouts as other versions of MainUIOperate call them (Sixo/Sixt in UI_Fontset,
    /// the *Grid names in MainUIOperate.ResultText.cs, the camera/ROI names in MainUIOperate.DrawObject.cs).
    /// </summary>
    public enum FromType
    {
        One,
        Two,
        Three,
        Four,
        Six,
        SixT,
        Nine,
        Twelve,
        OneT,
        UN,

        Sixo = Six,
        Sixt = SixT,

        FourGrid = One,
        SevenGrid = Two,
        EightGrid = Three,
        NineGrid = Four,
        ElevenGrid = Six,
        thirteenGrid = SixT,
        sixteenGrid = Nine,

        一相机一ROI = UN,
        一相机二ROI = One,
        双相机一ROI = Two,
        双相机二ROI = Three,
        单相机两次检测53 = Four,
        双相机两次检测53_45 = Six,
        双相机两次检测53_45_Y3 = SixT,
        双相机两次检测45 = Nine,
        双相机两次检测35_35 = Twelve,
    }

    public enum Language
    {
        Zh,
        En,
        Chinese = Zh,
        English = En,
    }

    public enum TipType
    {
        OK,
        Stop,
    }

    public enum ConfirmBoxResult
    {
        OK,
        Falue,
    }

    public enum RunMode
    {
        Stop,
        Once,
        Loop,
    }

    public enum JobRunStates
    {
        Stop,
        Run,
    }

    public enum RunState
    {
        Stop,
        Run,
        OK,
        NG,
    }

    /// <summary>
    /// The kind of job a new job is made from.
    /// </summary>
    public enum Ctheadmodel
    {
        空白,
        定位,
        找圆,
        Template,
        银胶AOI,
    }

    public enum openProject
    {
        新建项目,
        打开项目,
    }

    public enum MachineRunStatu
    {
        Debug,
        Real,
    }

    public enum User
    {
        操作员,
        管理员,
    }

    public enum programnum
    {
        程序1,
        程序2,
        程序3,
        程序4,
        程序5,
        程序6,
    }

    public enum ImageSourceMode
    {
        相机采集,
        单张照片,
        照片文件夹,
        资源照片,
    }
}
