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
        /// Shows the image and keeps the window's copy as currentImage. From another thread the
        /// display is done on the UI thread before this returns, or, while the window has no
        /// handle, a copy waits until it has one (or the next image comes).
        /// </summary>
        public void ShowImage(HImage image)
        {
            if (Thread.CurrentThread == uiThread)
            {
                Interlocked.Exchange(ref pendingImage, null)?.Dispose();
                Display(image);
                return;
            }
            // The caller's image may be freed once this returns (a camera's next frame), so the
            // window takes its copy before the worker goes on.
            if (IsHandleCreated)
                Invoke(new Action(() => Display(image)));
            else
            {
                HImage copy = image.CopyImage();
                currentImage = copy;
                Interlocked.Exchange(ref pendingImage, copy)?.Dispose();
            }
        }

        private void ShowPending()
        {
            HImage image = Interlocked.Exchange(ref pendingImage, null);
            if (image != null)
            {
                Display(image);
                image.Dispose();
            }
        }

        /// <summary>Shows the image; currentImage is the window's own copy of it.</summary>
        private void Display(HImage image)
        {
            hwc_imageWindow.HobjectToHimage(image);
            currentImage = hwc_imageWindow.h_Image;
        }
    }
}
