using System.Windows.Forms;

namespace ZenviNo.Controls
{
    public class CButton : UserControl
    {
        public event DClicked Clicked;
        public string TextStr { get; set; }
    }
}
