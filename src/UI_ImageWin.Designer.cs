namespace ZenviNo
{
    partial class UI_ImageWin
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
            this.hwc_imageWindow = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.SuspendLayout();
            // 
            // hwc_imageWindow
            // 
            this.hwc_imageWindow.BackColor = System.Drawing.Color.Black;
            this.hwc_imageWindow.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hwc_imageWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hwc_imageWindow.DrawModel = false;
            this.hwc_imageWindow.EditModel = true;
            this.hwc_imageWindow.Location = new System.Drawing.Point(0, 0);
            this.hwc_imageWindow.Name = "hwc_imageWindow";
            this.hwc_imageWindow.Size = new System.Drawing.Size(640, 480);
            this.hwc_imageWindow.TabIndex = 0;
            // 
            // UI_ImageWin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.hwc_imageWindow);
            this.HideOnClose = true;
            this.Name = "UI_ImageWin";
            this.Text = "图像";
            this.ResumeLayout(false);

        }

        #endregion

        public ChoiceTech.Halcon.Control.HWindow_Final hwc_imageWindow;
    }
}
