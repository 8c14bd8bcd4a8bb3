using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_EnginManager : Form
    {
        public static UI_EnginManager Instance { get { return null; } }
        public void ChangeEn() { }
    }
}
