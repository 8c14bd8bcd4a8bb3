using System;
using System.Collections.Generic;
using HalconDotNet;
using WeifenLuo.WinFormsUI.Docking;

namespace ZenviNo
{
    /// <summary>
    /// An image document: hwc_imageWindow fills it. M_instance is the default window "图像";
    /// D_imageWindow holds the windows added by name.
    /// </summary>
    public partial class UI_ImageWin : DockContent
    {
        private static UI_ImageWin m_instance;

        public static UI_ImageWin M_instance
        {
            get
            {
                if (m_instance == null || m_instance.IsDisposed)
                    m_instance = new UI_ImageWin();
                return m_instance;
            }
        }

        /// <summary>
        /// The image windows added by name (name → window).
        /// </summary>
        public static Dictionary<string, UI_ImageWin> D_imageWindow = new Dictionary<string, UI_ImageWin>();

        /// <summary>
        /// The image last shown with ShowImage.
        /// </summary>
        public HImage currentImage;

        public UI_ImageWin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the image and keeps it as currentImage. From a worker thread the display is
        /// passed to the UI thread.
        /// </summary>
        public void ShowImage(HImage image)
        {
            currentImage = image;
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(new Action(() => hwc_imageWindow.HobjectToHimage(image)));
            else
                hwc_imageWindow.HobjectToHimage(image);
        }
    }
}
