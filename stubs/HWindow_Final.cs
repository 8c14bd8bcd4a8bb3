// Stand-in for ChoiceTech's HALCON image window control (ChoiceTech.Halcon.Control.HWindow_Final):
// only the members this program calls, drawn through the HalconDotNet stand-in in this library.
using System.Windows.Forms;
using HalconDotNet;

namespace ChoiceTech.Halcon.Control
{
    public enum IsVision
    {
        YES,
        Single
    }

    /// <summary>An image window: one HWindowControl filling the control.</summary>
    public class HWindow_Final : UserControl
    {
        readonly HWindowControl hWindowControl;

        public HWindow_Final()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            hWindowControl = new HWindowControl { Dock = DockStyle.Fill, Name = "hWindowControl" };
            Controls.Add(hWindowControl);
        }

        // Designer settings. They are kept but change nothing in this stand-in.
        public IsVision ControlVision { get; set; }
        public string DefaultText { get; set; } = "";
        public bool DrawModel { get; set; }
        public bool EditModel { get; set; }
        public string TextStr { get; set; } = "";
        public bool TimerEnder { get; set; }

        /// <summary>The image shown (the window's own copy), or null. Setting shows a copy of the
        /// value; setting null changes nothing.</summary>
        public HImage h_Image
        {
            get { return hWindowControl.HalconWindow.Image; }
            set { if (value != null) HobjectToHimage(value); }
        }

        /// <summary>Same as h_Image.</summary>
        public HImage Image
        {
            get { return h_Image; }
            set { h_Image = value; }
        }

        public HWindowControl getHWindowControl() { return hWindowControl; }

        /// <summary>Shows a copy of the image fitted into the window (aspect ratio kept) and clears
        /// earlier objects and texts. Null or an uninitialized object is ignored.</summary>
        public void HobjectToHimage(HObject image)
        {
            if (image == null || !image.IsInitialized()) return;
            hWindowControl.HalconWindow.DispImage(image);
        }

        /// <summary>Removes the image, objects and texts.</summary>
        public void ClearWindow()
        {
            hWindowControl.HalconWindow.ClearWindow();
        }

        /// <summary>Draws obj over the image in image coordinates: an HImage as itself, XLD contours
        /// as their lines in the colour (a name or "#RRGGBB"). Null or an uninitialized object is ignored.</summary>
        public void DispObj(HObject obj, string color)
        {
            if (obj == null) return;
            hWindowControl.HalconWindow.DispObj(obj, HWindow.ParseColor(color));
        }

        /// <summary>Draws text with its top-left at window pixel row x, column y (x is vertical,
        /// y horizontal, as in HALCON). color is a name ("red", "green", "yellow", ...) or
        /// "#RRGGBB"; size is the font height in pixels; font is a family name (a missing family
        /// falls back to the default sans-serif).</summary>
        public void Dispstr(int x, int y, string color, int size, string font, string text)
        {
            hWindowControl.HalconWindow.DispText(x, y, HWindow.ParseColor(color), size, font, text);
        }
    }
}
