using System;

namespace ZenviNo
{
    /// <summary>
    /// Asks a text. Confirm puts txt_input's text into the static input and closes; cancel or
    /// close leaves input as it was (callers clear it before showing).
    /// </summary>
    public partial class UI_IntputMessage : UI_Base
    {
        /// <summary>
        /// The text confirmed last.
        /// </summary>
        public static string input = string.Empty;

        public UI_IntputMessage()
        {
            InitializeComponent();
            if (Machine.language == Language.En)
            {
                lbl_title.Text = "Input";
                btn_confirm.Text = "Confirm";
                btn_cancel.Text = "Cancel";
            }
        }

        /// <summary>
        /// Asks a text in a new dialog with that title, hint and default text; "" on a cancel.
        /// </summary>
        internal static string Ask(string title, string hint, string defaultText)
        {
            using (UI_IntputMessage inputmessage = new UI_IntputMessage())
            {
                input = string.Empty;
                inputmessage.lbl_title.Text = title;
                inputmessage.txt_input.DefaultText = hint;
                inputmessage.txt_input.TextStr = defaultText;
                inputmessage.TopMost = true;
                inputmessage.ShowDialog();
                return input;
            }
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            input = txt_input.TextStr;
            Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
