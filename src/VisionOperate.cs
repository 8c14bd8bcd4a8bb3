using HalconDotNet;
using static c_KTvisionTwo;

namespace ZenviNo
{
    /// <summary>
    /// An operation class (操作类) of the vision screen, bound to a job (JobID), a camera
    /// (CamerID, an index into CamerProject.Instance.AcqDeviceList) and a pane (OperateImnum, the
    /// Tag of the pane it draws in). Index is its position in the store's list.
    /// </summary>
    public class VisionOperate
    {
        /// <summary>Where an image shown on the screen comes from.</summary>
        public enum Camermodel
        {
            runcthread,
        }

        public int Index;
        public string Operatename = string.Empty;
        public int JobID;
        public int CamerID;
        public int OperateImnum = 1;
        /// <summary>Radius of the origin mark, in image pixels.</summary>
        public double Circlesize = 5;
        /// <summary>Pixel scale: real size per pixel.</summary>
        public double Scale = 1;
        public int OringinX;
        public int OringinY;
        public bool Showorigin;
        public bool Showname;
        public ImageSourceMode Camerselect = ImageSourceMode.相机采集;
        /// <summary>Image size of the camera, "宽*高".</summary>
        public string m_camerwh = string.Empty;
        public string m_Camertype = string.Empty;
        public double m_Gain;
        public float m_ExposeTime;
        public int m_Width;
        public int m_Height;
        /// <summary>The last image of this operation (not kept in the file).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public HImage himage;

        /// <summary>
        /// Reads the facts of its camera: kind, gain, exposure, image size and himage (from the
        /// camera's last image; a connected camera without one takes one first). Nothing changes
        /// when CamerID names no camera.
        /// </summary>
        public void UIoperateload()
        {
            if (CamerID < 0 || CamerID >= CamerProject.Instance.AcqDeviceList.Count)
                return;
            CamerBase camera = CamerProject.Instance.AcqDeviceList[CamerID];
            if (camera == null)
                return;
            m_Camertype = camera.TypeName;
            m_Gain = camera.m_Gain;
            m_ExposeTime = (float)camera.m_ExposeTime;
            lock (camera)
            {
                if ((camera.m_Image == null || !camera.m_Image.IsInitialized()) && camera.m_bConnected)
                    camera.CaptureImage(true);
                if (camera.m_Image != null && camera.m_Image.IsInitialized())
                    Updataimage(Index, camera.m_Image, camera.m_CamName);
            }
        }

        /// <summary>Sets origin X of operation index and redraws its origin when shown.</summary>
        public void GetoriginX(int index, int value)
        {
            VisionOperate operate = OperateAt(index);
            operate.OringinX = value;
            operate.ShowOrigin();
        }

        /// <summary>Sets origin Y of operation index and redraws its origin when shown.</summary>
        public void GetoriginY(int index, int value)
        {
            VisionOperate operate = OperateAt(index);
            operate.OringinY = value;
            operate.ShowOrigin();
        }

        /// <summary>Sets the pixel scale of operation index and redraws its origin when shown.</summary>
        public void Getscale(int index, double value)
        {
            VisionOperate operate = OperateAt(index);
            operate.Scale = value;
            operate.ShowOrigin();
        }

        /// <summary>
        /// Operation index of the vision screen's store; this one when there is no screen or no
        /// such index.
        /// </summary>
        private VisionOperate OperateAt(int index)
        {
            if (c_KTvision1 == null || index < 0 || index >= c_KTvision1.cloneobject.visionOperates.Count)
                return this;
            return c_KTvision1.cloneobject.visionOperates[index];
        }

        /// <summary>Takes a copy of a new image of the camera camName as himage, with its size.</summary>
        public void Updataimage(int index, HImage image, string camName)
        {
            HImage previous = himage;
            himage = image != null && image.IsInitialized() ? image.CopyImage() : null;
            previous?.Dispose();
            if (himage != null)
                SetSize(himage);
        }

        private void SetSize(HImage image)
        {
            image.GetImageSize(out m_Width, out m_Height);
            m_camerwh = m_Width + "*" + m_Height;
        }

        /// <summary>
        /// With Showorigin and an image, shows the image again in its pane with the origin mark
        /// over it: a green cross and a circle of radius Circlesize.
        /// </summary>
        private void ShowOrigin()
        {
            C_KTvision screen = c_KTvision1;
            if (screen == null || !Showorigin || himage == null || !himage.IsInitialized())
                return;
            string pane = OperateImnum.ToString();
            screen.Showimage(pane, "原点", himage, Camermodel.runcthread);
            int width, height;
            himage.GetImageSize(out width, out height);
            HObject cross, circle;
            HOperatorSet.GenCrossContourXld(out cross, OringinY, OringinX, 2 * System.Math.Max(10, System.Math.Min(width, height) / 20), 0);
            HOperatorSet.GenCircleContourXld(out circle, OringinY, OringinX, Circlesize, 0, 2 * System.Math.PI, "positive", 1);
            foreach (HObject mark in new[] { cross, circle })
            {
                if (screen.UNbinding || Project.Instance.FromType == FromType.UN || Project.Instance.FromType == FromType.OneT)
                    screen.hWindow_Final1.DispObj(mark, "green");
                else
                    screen.mainUIOperate.SelectDispobj(screen.panel1, mark, pane, "green");
                mark.Dispose();
            }
        }
    }
}
