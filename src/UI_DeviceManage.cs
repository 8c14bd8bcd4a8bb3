using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_DeviceManage : Form
    {
        public static UI_DeviceManage Instance { get { return null; } }
    }
}
