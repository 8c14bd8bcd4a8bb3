using System.Windows.Forms;

namespace ZenviNo.Controls
{
    public class CCheckBox : UserControl
    {
        public event DCheckChanged CheckChanged;
        public bool Checked { get; set; }
        public string TextStr { get; set; }
    }
}
