using HalconDotNet;
using Newtonsoft.Json;

namespace ZenviNo
{
    /// <summary>
    /// A camera device: its name, kind, settings and the last image it took. The kinds derive
    /// from it; this base takes no images.
    /// </summary>
    public class CamerBase
    {
        public enum CameraType
        {
            _虚拟相机,
        }

        public string m_CamName = string.Empty;
        public CameraType m_DeviceType = CameraType._虚拟相机;
        /// <summary>Set by Connect, cleared by DisConnect; not kept in the camera list.</summary>
        [JsonIgnore]
        public bool m_bConnected;
        public double m_Gain;
        public double m_ExposeTime;
        /// <summary>The last image taken, or null.</summary>
        [JsonIgnore]
        public HImage m_Image;

        /// <summary>The kind as shown to the user: m_DeviceType without its leading '_'.</summary>
        [JsonIgnore]
        public string TypeName
        {
            get { return m_DeviceType.ToString().TrimStart('_'); }
        }

        public virtual void SetGain(double value)
        {
            m_Gain = value;
        }

        public virtual void SetExposureTime(double value)
        {
            m_ExposeTime = value;
        }

        /// <summary>Takes an image into m_Image; false when none could be taken.</summary>
        public virtual bool CaptureImage(bool trigger)
        {
            return false;
        }

        public virtual bool Connect()
        {
            return m_bConnected;
        }

        public virtual void DisConnect()
        {
            m_bConnected = false;
        }
    }
}
