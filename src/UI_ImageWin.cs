using System;
using System.Collections.Generic;
using System.Threading;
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

        /// <summary>An image given by another thread, not shown yet.</summary>
        private HImage pendingImage;
        /// <summary>The thread that made the window; only it touches the controls.</summary>
        private readonly Thread uiThread = Thread.CurrentThread;

        public UI_ImageWin()
        {
            InitializeComponent();
            if (Machine.language == Language.En)
                Text = "Image";
            HandleCreated += (s, e) => BeginInvoke(new Action(ShowPending));
        }

        /// <summary>
        /// Shows the image and keeps it as currentImage. From another thread the display is
        /// passed to the UI thread, or, while the window has no handle, waits until it has one
        /// (or the next image comes).
        /// </summary>
        public void ShowImage(HImage image)
        {
            currentImage = image;
            if (Thread.CurrentThread == uiThread)
            {
                pendingImage = null;
                hwc_imageWindow.HobjectToHimage(image);
                return;
            }
            pendingImage = image;
            if (IsHandleCreated)
                BeginInvoke(new Action(ShowPending));
        }

        private void ShowPending()
        {
            HImage image = Interlocked.Exchange(ref pendingImage, null);
            if (image != null)
                hwc_imageWindow.HobjectToHimage(image);
        }
    }
}
