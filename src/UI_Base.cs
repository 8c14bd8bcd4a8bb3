using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_Base : Form
    {
        protected internal Label lbl_title = new Label();
        protected internal PictureBox pictureBox1 = new PictureBox();
        protected internal ToolTip toolTip1 = new ToolTip();
    }
}
