using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_MessageBox : Form
    {
        public static UI_MessageBox Instance { get { return null; } }
        public void MessageBoxShow(string text, TipType tipType) { }
    }
}
