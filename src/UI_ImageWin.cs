using System.Collections.Generic;
using ChoiceTech.Halcon.Control;
using HalconDotNet;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    public class UI_ImageWin : DockContent
    {
        public static UI_ImageWin M_instance { get { return null; } }
        public static Dictionary<string, UI_ImageWin> D_imageWindow = new Dictionary<string, UI_ImageWin>();
        public HWindow_Final hwc_imageWindow = new HWindow_Final();
        public HImage currentImage;
        public void ShowImage(HImage image) { }
    }
}
