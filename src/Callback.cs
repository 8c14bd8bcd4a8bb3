/*
 * Declares the delegate signatures the program uses for callbacks: camera scale and origin
 * changes, per-step run results, requests to show text, contours or Halcon images in a control,
 * window refresh and clearing, run state with a bitmap, opening a form, device connection and
 * camera NG flags.
 */
using HalconDotNet;
using System.Drawing;

namespace ZenviNo
{
    public delegate void  ImageScale(int camerid, double scale);
    public delegate void ImageOrigin(int camerid, int origin);
    public delegate void ImageFile(int camerid, double scale);
    public delegate void StateRun(int index, VResult state);
    public delegate void showresultstr(int controlid, string resultstr);
    public delegate void showstr(int controlid, string operaname, string objtype, int operaid, bool showcheck, string str);
    /// <summary>
    /// The shape arrives as a plain object, so the receiver must cast it, using the string objtype
    /// to know what it holds.
    /// </summary>
    public delegate void showxld(int controlid, object obj, string color, string objtype,int operaid);
    public delegate void showImage(int controlid, HImage hImage,int operaid);
    public delegate void flushImage(int  opi);
    /// <summary>
    /// Unlike showImage, the operation id here is a string, not an int.
    /// </summary>
    public delegate void Clearwin(HImage hImage, string operaid);

    public delegate void StateShow(bool state);
    public delegate void StateCthead(int a, RunState state);
    public delegate void Changecthread();
    public delegate void Status(int operaid, RunState runState ,Bitmap im);
    public delegate void OpenFrm(System.Windows.Forms.Form Frm);
    public delegate void DeviceConnected(bool Static, string _dev);
    public delegate void CamerNG(int operaid, bool check);
}
