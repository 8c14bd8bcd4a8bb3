using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    public class UI_Tool : DockContent
    {
        public static UI_Tool M_instance { get { return null; } }
        public TreeView jobView = new TreeView();
        public void RefreshJobList() { }
    }
}
