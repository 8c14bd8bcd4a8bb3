namespace ZenviNo
{
    partial class UI_Set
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
            this.lbl_language = new System.Windows.Forms.Label();
            this.cbx_language = new System.Windows.Forms.ComboBox();
            this.lbl_company = new System.Windows.Forms.Label();
            this.txt_company = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Text = "系统设置";
            // 
            // lbl_language
            // 
            this.lbl_language.AutoSize = true;
            this.lbl_language.Location = new System.Drawing.Point(30, 68);
            this.lbl_language.Name = "lbl_language";
            this.lbl_language.Size = new System.Drawing.Size(41, 12);
            this.lbl_language.TabIndex = 0;
            this.lbl_language.Text = "语言：";
            // 
            // cbx_language
            // 
            this.cbx_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_language.FormattingEnabled = true;
            this.cbx_language.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cbx_language.Location = new System.Drawing.Point(130, 64);
            this.cbx_language.Name = "cbx_language";
            this.cbx_language.Size = new System.Drawing.Size(220, 20);
            this.cbx_language.TabIndex = 1;
            // 
            // lbl_company
            // 
            this.lbl_company.AutoSize = true;
            this.lbl_company.Location = new System.Drawing.Point(30, 112);
            this.lbl_company.Name = "lbl_company";
            this.lbl_company.Size = new System.Drawing.Size(65, 12);
            this.lbl_company.TabIndex = 2;
            this.lbl_company.Text = "厂商名称：";
            // 
            // txt_company
            // 
            this.txt_company.Location = new System.Drawing.Point(130, 108);
            this.txt_company.Name = "txt_company";
            this.txt_company.Size = new System.Drawing.Size(220, 21);
            this.txt_company.TabIndex = 3;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(90, 160);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 32);
            this.btn_ok.TabIndex = 4;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(210, 160);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 32);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // UI_Set
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(400, 215);
            this.Controls.Add(this.lbl_language);
            this.Controls.Add(this.cbx_language);
            this.Controls.Add(this.lbl_company);
            this.Controls.Add(this.txt_company);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Name = "UI_Set";
            this.ShowInTaskbar = false;
            this.Text = "系统设置";
            this.VisibleChanged += new System.EventHandler(this.UI_Set_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_language;
        internal System.Windows.Forms.ComboBox cbx_language;
        private System.Windows.Forms.Label lbl_company;
        internal System.Windows.Forms.TextBox txt_company;
        internal System.Windows.Forms.Button btn_ok;
        internal System.Windows.Forms.Button btn_cancel;
    }
}
