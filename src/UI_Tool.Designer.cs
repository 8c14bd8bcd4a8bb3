namespace ZenviNo
{
    partial class UI_Tool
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
            this.jobView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // jobView
            // 
            this.jobView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.jobView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jobView.HideSelection = false;
            this.jobView.Location = new System.Drawing.Point(0, 0);
            this.jobView.Name = "jobView";
            this.jobView.Size = new System.Drawing.Size(200, 450);
            this.jobView.TabIndex = 0;
            // 
            // UI_Tool
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 450);
            this.Controls.Add(this.jobView);
            this.HideOnClose = true;
            this.Name = "UI_Tool";
            this.Text = "工具";
            this.Load += new System.EventHandler(this.UI_Tool_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TreeView jobView;
    }
}
