namespace ZenviNo
{
    /// <summary>
    /// The program's own camera kind: takes the image files of a folder in turn.
    /// </summary>
    public class VirtualCamera : CamerBase
    {
        public string m_ImageFolder = string.Empty;

        public VirtualCamera(string name, string folder)
        {
            m_CamName = name;
            m_ImageFolder = folder;
        }
    }
}
