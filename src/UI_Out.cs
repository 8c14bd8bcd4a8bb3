using System.Drawing;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    public class UI_Out : DockContent
    {
        public static UI_Out M_instance { get { return null; } }
        public System.Collections.Generic.List<string> Lines = new System.Collections.Generic.List<string>();
        public void Output(string text, Color color) { }
        public void OutputMsg(string text, Color color) { }
    }
}
