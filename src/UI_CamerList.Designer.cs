namespace ZenviNo
{
    partial class UI_CamerList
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
            this.lv_camera = new System.Windows.Forms.ListView();
            this.col_name = new System.Windows.Forms.ColumnHeader();
            this.col_type = new System.Windows.Forms.ColumnHeader();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Text = "相机设备";
            // 
            // lv_camera
            // 
            this.lv_camera.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_name,
            this.col_type});
            this.lv_camera.FullRowSelect = true;
            this.lv_camera.GridLines = true;
            this.lv_camera.HideSelection = false;
            this.lv_camera.Location = new System.Drawing.Point(20, 55);
            this.lv_camera.MultiSelect = false;
            this.lv_camera.Name = "lv_camera";
            this.lv_camera.Size = new System.Drawing.Size(300, 260);
            this.lv_camera.TabIndex = 0;
            this.lv_camera.UseCompatibleStateImageBehavior = false;
            this.lv_camera.View = System.Windows.Forms.View.Details;
            // 
            // col_name
            // 
            this.col_name.Text = "名称";
            this.col_name.Width = 160;
            // 
            // col_type
            // 
            this.col_type.Text = "类型";
            this.col_type.Width = 120;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(340, 55);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 32);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "添加";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(340, 100);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(100, 32);
            this.btn_delete.TabIndex = 2;
            this.btn_delete.Text = "删除";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // UI_CamerList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 335);
            this.Controls.Add(this.lv_camera);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_delete);
            this.Name = "UI_CamerList";
            this.ShowInTaskbar = false;
            this.Text = "相机设备";
            this.VisibleChanged += new System.EventHandler(this.UI_CamerList_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.ListView lv_camera;
        private System.Windows.Forms.ColumnHeader col_name;
        private System.Windows.Forms.ColumnHeader col_type;
        internal System.Windows.Forms.Button btn_add;
        internal System.Windows.Forms.Button btn_delete;
    }
}
