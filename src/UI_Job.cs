using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    public class UI_Job : DockContent
    {
        public static UI_Job M_instance { get { return null; } }
        public Button btn_runOnce = new Button();
        public Button btn_runLoop = new Button();
        public Button btn_stop = new Button();
    }
}
