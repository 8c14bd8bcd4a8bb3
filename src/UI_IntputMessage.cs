using System.Windows.Forms;
using ZenviNo.Controls;

namespace ZenviNo
{
    public class UI_IntputMessage : Form
    {
        public static string input = string.Empty;
        public CTextBox txt_input = new CTextBox();
        public Label lbl_title = new Label();
        public Button btn_confirm = new Button();
    }
}
