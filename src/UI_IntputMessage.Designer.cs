namespace ZenviNo
{
    partial class UI_IntputMessage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.txt_input = new ZenviNo.Controls.CTextBox();
            this.btn_confirm = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Text = "请输入";
            // 
            // txt_input
            // 
            this.txt_input.BackColor = System.Drawing.Color.White;
            this.txt_input.DefaultText = "";
            this.txt_input.Location = new System.Drawing.Point(30, 65);
            this.txt_input.Name = "txt_input";
            this.txt_input.PasswordChar = false;
            this.txt_input.Size = new System.Drawing.Size(340, 24);
            this.txt_input.TabIndex = 0;
            this.txt_input.TextStr = "";
            // 
            // btn_confirm
            // 
            this.btn_confirm.Location = new System.Drawing.Point(90, 115);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(100, 32);
            this.btn_confirm.TabIndex = 1;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(210, 115);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 32);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // UI_IntputMessage
            // 
            this.AcceptButton = this.btn_confirm;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.txt_input);
            this.Controls.Add(this.btn_confirm);
            this.Controls.Add(this.btn_cancel);
            this.Name = "UI_IntputMessage";
            this.ShowInTaskbar = false;
            this.Text = "请输入";
            this.ResumeLayout(false);

        }

        #endregion

        public ZenviNo.Controls.CTextBox txt_input;
        public System.Windows.Forms.Button btn_confirm;
        internal System.Windows.Forms.Button btn_cancel;
    }
}
