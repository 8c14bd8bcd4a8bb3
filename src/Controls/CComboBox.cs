using System.Windows.Forms;

namespace ZenviNo.Controls
{
    public class CComboBox : UserControl
    {
        public event DSelectedIndexChanged SelectedIndexChanged;
        public string[] Items { get; set; }
        public int SelectedIndex { get; set; }
        public string TextStr { get; set; }
        public bool CanEdit { get; set; }
        public void Add(string item) { }
        public void Clear() { }
    }
}
