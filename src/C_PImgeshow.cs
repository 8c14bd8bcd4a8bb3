/*
 * Loads an image file with Halcon and shows it in the docked window control. The static field
 * holds the most recently constructed control, which M_instance returns, creating one only when
 * none exists yet.
 */
using ChoiceTech.Halcon.Control;

using System;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// 图像显示控件
    /// </summary>
    public partial class C_PImgeshow : UserControl
    {
        private static C_PImgeshow m_instance;
        public C_PImgeshow()
        {
            // Every construction overwrites the shared field, so M_instance points at the newest
            // control.
            m_instance = this;
            InitializeComponent();
        }
        public static C_PImgeshow M_instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new C_PImgeshow();
                }
                return m_instance;
            }
        }


        public bool Imageshow(string path)
        {
            try
            {
                HalconDotNet.HImage image = new HalconDotNet.HImage();
                image.ReadImage(path);
                if (path != null)
                {
                    if (image != null && image.IsInitialized() == true)
                        hWindow_Final1.HobjectToHimage(image);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                // Any read or display exception is logged here and reported as false instead of
                // propagating.
                Log.SaveError(ex);
                return false;
            }


        }
    }
}
