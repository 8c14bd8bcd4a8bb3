namespace ZenviNo
{
    partial class UI_Job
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
            this.components = new System.ComponentModel.Container();
            this.btn_runOnce = new System.Windows.Forms.Button();
            this.btn_runLoop = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btn_runOnce
            // 
            this.btn_runOnce.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_runOnce.Location = new System.Drawing.Point(0, 0);
            this.btn_runOnce.Name = "btn_runOnce";
            this.btn_runOnce.Size = new System.Drawing.Size(200, 36);
            this.btn_runOnce.TabIndex = 0;
            this.btn_runOnce.Text = "运行一次";
            this.btn_runOnce.UseVisualStyleBackColor = true;
            this.btn_runOnce.Click += new System.EventHandler(this.btn_runOnce_Click);
            // 
            // btn_runLoop
            // 
            this.btn_runLoop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_runLoop.Location = new System.Drawing.Point(0, 36);
            this.btn_runLoop.Name = "btn_runLoop";
            this.btn_runLoop.Size = new System.Drawing.Size(200, 36);
            this.btn_runLoop.TabIndex = 1;
            this.btn_runLoop.Text = "循环运行";
            this.btn_runLoop.UseVisualStyleBackColor = true;
            this.btn_runLoop.Click += new System.EventHandler(this.btn_runLoop_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_stop.Location = new System.Drawing.Point(0, 72);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(200, 36);
            this.btn_stop.TabIndex = 2;
            this.btn_stop.Text = "停止";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UI_Job
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 450);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.btn_runLoop);
            this.Controls.Add(this.btn_runOnce);
            this.HideOnClose = true;
            this.Name = "UI_Job";
            this.Text = "流程";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btn_runOnce;
        public System.Windows.Forms.Button btn_runLoop;
        public System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Timer timer1;
    }
}
