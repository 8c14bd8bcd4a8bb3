namespace ZenviNo
{
    partial class UI_EnginManager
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
            this.lst_scheme = new System.Windows.Forms.ListBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_setCurrent = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Text = "方案管理";
            // 
            // lst_scheme
            // 
            this.lst_scheme.Font = new System.Drawing.Font("Microsoft YaHei", 10F);
            this.lst_scheme.FormattingEnabled = true;
            this.lst_scheme.ItemHeight = 20;
            this.lst_scheme.Location = new System.Drawing.Point(20, 55);
            this.lst_scheme.Name = "lst_scheme";
            this.lst_scheme.Size = new System.Drawing.Size(260, 264);
            this.lst_scheme.TabIndex = 0;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(300, 55);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(100, 32);
            this.btn_new.TabIndex = 1;
            this.btn_new.Text = "新建";
            this.btn_new.UseVisualStyleBackColor = true;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(300, 100);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 32);
            this.btn_delete.TabIndex = 2;
            this.btn_delete.Text = "删除";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_setCurrent
            // 
            this.btn_setCurrent.Location = new System.Drawing.Point(300, 145);
            this.btn_setCurrent.Name = "btn_setCurrent";
            this.btn_setCurrent.Size = new System.Drawing.Size(100, 32);
            this.btn_setCurrent.TabIndex = 3;
            this.btn_setCurrent.Text = "设为当前";
            this.btn_setCurrent.UseVisualStyleBackColor = true;
            this.btn_setCurrent.Click += new System.EventHandler(this.btn_setCurrent_Click);
            // 
            // UI_EnginManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 340);
            this.Controls.Add(this.lst_scheme);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_setCurrent);
            this.Name = "UI_EnginManager";
            this.ShowInTaskbar = false;
            this.Text = "方案管理";
            this.VisibleChanged += new System.EventHandler(this.UI_EnginManager_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ListBox lst_scheme;
        internal System.Windows.Forms.Button btn_new;
        internal System.Windows.Forms.Button btn_delete;
        internal System.Windows.Forms.Button btn_setCurrent;
    }
}
