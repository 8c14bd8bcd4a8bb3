using System.Windows.Forms;

namespace ZenviNo.Controls
{
    public class CTextBox : UserControl
    {
        public string TextStr { get; set; }
        public string DefaultText { get; set; }
        public bool PasswordChar { get; set; }
    }
}
