using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_Set : Form
    {
        public static UI_Set Instance { get { return null; } }
    }
}
