using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_GlobalVariable : Form
    {
        public static UI_GlobalVariable Instance { get { return null; } }
        public ComboBox cbx_variableType = new ComboBox();
        public void LoadVariable(int type) { }
    }
}
