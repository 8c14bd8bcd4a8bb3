/*
 * Declares small option and result enums.
 */
namespace ZenviNo
{
    public enum IsVision
    {
        vision,
        unvision
    }
    
    /// <summary>
    /// OK comes first, so default(VResult) is OK.
    /// </summary>
    public enum VResult
    {
        OK,
        NG,
        ManualNG,
    }
    public enum Apply
    {
        use,
        unuse
    }
    public enum Savetype
    {
        dumpwin,
        original,
        all
    }
}
