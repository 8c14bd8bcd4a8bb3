using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_CamerList : Form
    {
        public static UI_CamerList Instance { get { return null; } }
        public void ChangeEn() { }
    }
}
