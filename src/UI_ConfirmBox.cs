using System.Windows.Forms;

namespace ZenviNo
{
    public class UI_ConfirmBox : Form
    {
        public static UI_ConfirmBox Instance { get { return null; } }
        public Label lbl_info = new Label();
        public ConfirmBoxResult Result = ConfirmBoxResult.Falue;
    }
}
