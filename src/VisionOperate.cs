using System;
using HalconDotNet;

namespace ZenviNo
{
    /// <summary>
    /// An operation class (操作类) of the vision screen, bound to a job, a camera and a pane.
    /// </summary>
    public class VisionOperate
    {
        public enum Camermodel
        {
            runcthread,
        }

        public int Index;
        public string Operatename = string.Empty;
        public int JobID;
        public int CamerID;
        public int OperateImnum = 1;
        public double Circlesize = 5;
        public double Scale = 1;
        public int OringinX;
        public int OringinY;
        public bool Showorigin;
        public bool Showname;
        public ImageSourceMode Camerselect = ImageSourceMode.相机采集;
        public string m_camerwh = string.Empty;
        public string m_Camertype = string.Empty;
        public double m_Gain;
        public float m_ExposeTime;
        public int m_Width;
        public int m_Height;
        [Newtonsoft.Json.JsonIgnore]
        public HImage himage;

        public void UIoperateload() { throw new NotImplementedException(); }
        public void GetoriginX(int index, int value) { throw new NotImplementedException(); }
        public void GetoriginY(int index, int value) { throw new NotImplementedException(); }
        public void Getscale(int index, double value) { throw new NotImplementedException(); }
        public void Updataimage(int index, HImage image, string camName) { throw new NotImplementedException(); }
    }
}
