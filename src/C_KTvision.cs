using System;
using System.Drawing;
using System.Windows.Forms;
using ChoiceTech.Halcon.Control;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// The vision screen.
    /// </summary>
    public partial class C_KTvision : UserControl
    {
        public Panel panel1 = new Panel();
        public HWindow_Final hWindow_Final1 = new HWindow_Final();
        public MainUIOperate mainUIOperate;
        public CloneObject cloneobject = new CloneObject();
        public bool UNbinding;
        public programnum pronum = programnum.程序1;
        public bool Excecttime;
        public bool displayImageMode;
        public ListBox Operaterun = new ListBox();

        public C_KTvision()
        {
            mainUIOperate = new MainUIOperate(this);
        }

        public void OutputMsg(string text, Color color) { throw new NotImplementedException(); }
        public void Showimage(string windowName, string what, HImage image, VisionOperate.Camermodel camermodel) { throw new NotImplementedException(); }
        public void Delectopera(int index) { throw new NotImplementedException(); }
        public void ClearAllopera() { throw new NotImplementedException(); }
    }
}
