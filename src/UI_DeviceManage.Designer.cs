namespace ZenviNo
{
    partial class UI_DeviceManage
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
            this.lv_device = new System.Windows.Forms.ListView();
            this.col_name = new System.Windows.Forms.ColumnHeader();
            this.col_state = new System.Windows.Forms.ColumnHeader();
            this.btn_connect = new System.Windows.Forms.Button();
            this.btn_disconnect = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Text = "通讯设置";
            // 
            // lv_device
            // 
            this.lv_device.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_name,
            this.col_state});
            this.lv_device.FullRowSelect = true;
            this.lv_device.GridLines = true;
            this.lv_device.HideSelection = false;
            this.lv_device.Location = new System.Drawing.Point(20, 55);
            this.lv_device.MultiSelect = false;
            this.lv_device.Name = "lv_device";
            this.lv_device.Size = new System.Drawing.Size(300, 260);
            this.lv_device.TabIndex = 0;
            this.lv_device.UseCompatibleStateImageBehavior = false;
            this.lv_device.View = System.Windows.Forms.View.Details;
            // 
            // col_name
            // 
            this.col_name.Text = "设备";
            this.col_name.Width = 170;
            // 
            // col_state
            // 
            this.col_state.Text = "状态";
            this.col_state.Width = 110;
            // 
            // btn_connect
            // 
            this.btn_connect.Location = new System.Drawing.Point(340, 55);
            this.btn_connect.Name = "btn_connect";
            this.btn_connect.Size = new System.Drawing.Size(100, 32);
            this.btn_connect.TabIndex = 1;
            this.btn_connect.Text = "连接";
            this.btn_connect.UseVisualStyleBackColor = true;
            this.btn_connect.Click += new System.EventHandler(this.btn_connect_Click);
            // 
            // btn_disconnect
            // 
            this.btn_disconnect.Location = new System.Drawing.Point(340, 100);
            this.btn_disconnect.Name = "btn_disconnect";
            this.btn_disconnect.Size = new System.Drawing.Size(100, 32);
            this.btn_disconnect.TabIndex = 2;
            this.btn_disconnect.Text = "断开";
            this.btn_disconnect.UseVisualStyleBackColor = true;
            this.btn_disconnect.Click += new System.EventHandler(this.btn_disconnect_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(340, 145);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(100, 32);
            this.btn_refresh.TabIndex = 3;
            this.btn_refresh.Text = "刷新";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // UI_DeviceManage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 335);
            this.Controls.Add(this.lv_device);
            this.Controls.Add(this.btn_connect);
            this.Controls.Add(this.btn_disconnect);
            this.Controls.Add(this.btn_refresh);
            this.Name = "UI_DeviceManage";
            this.ShowInTaskbar = false;
            this.Text = "通讯设置";
            this.VisibleChanged += new System.EventHandler(this.UI_DeviceManage_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ListView lv_device;
        private System.Windows.Forms.ColumnHeader col_name;
        private System.Windows.Forms.ColumnHeader col_state;
        internal System.Windows.Forms.Button btn_connect;
        internal System.Windows.Forms.Button btn_disconnect;
        internal System.Windows.Forms.Button btn_refresh;
    }
}
