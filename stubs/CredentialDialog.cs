// Stand-in for Ookii.Dialogs' credential dialog (Ookii.Dialogs.WinForms.CredentialDialog): only the
// members this program uses, shown as a small Windows Forms dialog; nothing is stored anywhere.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ookii.Dialogs.WinForms
{
    public class CredentialDialog : Component
    {
        string userName = "";
        string password = "";

        public CredentialDialog(IContainer container)
        {
            container?.Add(this);
        }

        // Designer settings. ShowSaveCheckBox and IsSaveChecked drive the check box; the others
        // are kept but change nothing (no credentials are saved or cached).
        public bool IsSaveChecked { get; set; }
        public bool ShowSaveCheckBox { get; set; }
        /// <summary>
        /// Ignored here, so the dialog always asks. In Ookii a credential already saved for Target
        /// can be returned without showing any UI unless this is set.
        /// </summary>
        public bool ShowUIForSavedCredentials { get; set; }
        public string Target { get; set; } = "";
        public bool UseApplicationInstanceCredentialCache { get; set; }

        public string Content { get; set; } = "";
        public string MainInstruction { get; set; } = "";
        public string WindowTitle { get; set; } = "";

        public event EventHandler UserNameChanged;
        public event EventHandler PasswordChanged;

        public string UserName
        {
            get { return userName; }
            set
            {
                value = value ?? "";
                if (value == userName) return;
                userName = value;
                UserNameChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                value = value ?? "";
                if (value == password) return;
                password = value;
                PasswordChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Asks for a user name and a password. On OK sets UserName, then Password
        /// (raising their events when they change) and IsSaveChecked.</summary>
        public DialogResult ShowDialog()
        {
            using (var form = new Form())
            {
                form.Text = string.IsNullOrEmpty(WindowTitle) ? "Credentials" : WindowTitle;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowInTaskbar = false;
                form.ClientSize = new Size(320, 190);

                string header = MainInstruction;
                if (!string.IsNullOrEmpty(Content))
                    header = string.IsNullOrEmpty(header) ? Content : header + Environment.NewLine + Content;
                var info = new Label { Text = header ?? "", Location = new Point(12, 8), Size = new Size(296, 34), Name = "info" };
                var userLabel = new Label { Text = "User name:", Location = new Point(12, 50), AutoSize = true };
                var userBox = new TextBox { Text = userName, Location = new Point(100, 47), Width = 208, Name = "userName" };
                var passLabel = new Label { Text = "Password:", Location = new Point(12, 80), AutoSize = true };
                var passBox = new TextBox { Location = new Point(100, 77), Width = 208, PasswordChar = '*', Name = "password" };
                var save = new CheckBox { Text = "Remember", Location = new Point(100, 106), AutoSize = true, Checked = IsSaveChecked, Visible = ShowSaveCheckBox, Name = "save" };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(152, 150), Name = "ok" };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(233, 150), Name = "cancel" };

                form.Controls.AddRange(new Control[] { info, userLabel, userBox, passLabel, passBox, save, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    UserName = userBox.Text;
                    Password = passBox.Text;
                    if (ShowSaveCheckBox) IsSaveChecked = save.Checked;
                }
                return result;
            }
        }
    }
}
