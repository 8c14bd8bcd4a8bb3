using System;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// A camera device.
    /// </summary>
    public class CamerBase
    {
        public enum CameraType
        {
            _虚拟相机,
        }

        public string m_CamName = string.Empty;
        public CameraType m_DeviceType = CameraType._虚拟相机;
        public bool m_bConnected;
        public double m_Gain;
        public double m_ExposeTime;
        [Newtonsoft.Json.JsonIgnore]
        public HImage m_Image;

        public virtual void SetGain(double value) { throw new NotImplementedException(); }
        public virtual void SetExposureTime(double value) { throw new NotImplementedException(); }
        public virtual bool CaptureImage(bool trigger) { throw new NotImplementedException(); }
        public virtual bool Connect() { throw new NotImplementedException(); }
        public virtual void DisConnect() { throw new NotImplementedException(); }
    }
}
