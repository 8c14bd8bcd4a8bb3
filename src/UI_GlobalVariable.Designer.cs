namespace ZenviNo
{
    partial class UI_GlobalVariable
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
            this.lbl_type = new System.Windows.Forms.Label();
            this.cbx_variableType = new System.Windows.Forms.ComboBox();
            this.lv_variable = new System.Windows.Forms.ListView();
            this.col_name = new System.Windows.Forms.ColumnHeader();
            this.col_value = new System.Windows.Forms.ColumnHeader();
            this.lbl_name = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lbl_value = new System.Windows.Forms.Label();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_modify = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            this.lbl_title.Text = "全局变量";
            // 
            // lbl_type
            // 
            this.lbl_type.AutoSize = true;
            this.lbl_type.Location = new System.Drawing.Point(20, 60);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(41, 12);
            this.lbl_type.TabIndex = 0;
            this.lbl_type.Text = "类型：";
            // 
            // cbx_variableType
            // 
            this.cbx_variableType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_variableType.FormattingEnabled = true;
            this.cbx_variableType.Items.AddRange(new object[] {
            "int",
            "double",
            "string",
            "bool"});
            this.cbx_variableType.Location = new System.Drawing.Point(80, 56);
            this.cbx_variableType.Name = "cbx_variableType";
            this.cbx_variableType.Size = new System.Drawing.Size(150, 20);
            this.cbx_variableType.TabIndex = 1;
            this.cbx_variableType.SelectedIndexChanged += new System.EventHandler(this.cbx_variableType_SelectedIndexChanged);
            // 
            // lv_variable
            // 
            this.lv_variable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_name,
            this.col_value});
            this.lv_variable.FullRowSelect = true;
            this.lv_variable.GridLines = true;
            this.lv_variable.HideSelection = false;
            this.lv_variable.Location = new System.Drawing.Point(20, 90);
            this.lv_variable.MultiSelect = false;
            this.lv_variable.Name = "lv_variable";
            this.lv_variable.Size = new System.Drawing.Size(300, 250);
            this.lv_variable.TabIndex = 2;
            this.lv_variable.UseCompatibleStateImageBehavior = false;
            this.lv_variable.View = System.Windows.Forms.View.Details;
            this.lv_variable.SelectedIndexChanged += new System.EventHandler(this.lv_variable_SelectedIndexChanged);
            // 
            // col_name
            // 
            this.col_name.Text = "名称";
            this.col_name.Width = 140;
            // 
            // col_value
            // 
            this.col_value.Text = "值";
            this.col_value.Width = 140;
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Location = new System.Drawing.Point(340, 94);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(41, 12);
            this.lbl_name.TabIndex = 3;
            this.lbl_name.Text = "名称：";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(340, 112);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(160, 21);
            this.txt_name.TabIndex = 4;
            // 
            // lbl_value
            // 
            this.lbl_value.AutoSize = true;
            this.lbl_value.Location = new System.Drawing.Point(340, 144);
            this.lbl_value.Name = "lbl_value";
            this.lbl_value.Size = new System.Drawing.Size(29, 12);
            this.lbl_value.TabIndex = 5;
            this.lbl_value.Text = "值：";
            // 
            // txt_value
            // 
            this.txt_value.Location = new System.Drawing.Point(340, 162);
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(160, 21);
            this.txt_value.TabIndex = 6;
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(340, 205);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(75, 30);
            this.btn_add.TabIndex = 7;
            this.btn_add.Text = "添加";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_modify
            // 
            this.btn_modify.Location = new System.Drawing.Point(425, 205);
            this.btn_modify.Name = "btn_modify";
            this.btn_modify.Size = new System.Drawing.Size(75, 30);
            this.btn_modify.TabIndex = 8;
            this.btn_modify.Text = "修改";
            this.btn_modify.UseVisualStyleBackColor = true;
            this.btn_modify.Click += new System.EventHandler(this.btn_modify_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.Location = new System.Drawing.Point(340, 245);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(75, 30);
            this.btn_delete.TabIndex = 9;
            this.btn_delete.Text = "删除";
            this.btn_delete.UseVisualStyleBackColor = true;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // UI_GlobalVariable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.lbl_type);
            this.Controls.Add(this.cbx_variableType);
            this.Controls.Add(this.lv_variable);
            this.Controls.Add(this.lbl_name);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.lbl_value);
            this.Controls.Add(this.txt_value);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_modify);
            this.Controls.Add(this.btn_delete);
            this.Name = "UI_GlobalVariable";
            this.ShowInTaskbar = false;
            this.Text = "全局变量";
            this.VisibleChanged += new System.EventHandler(this.UI_GlobalVariable_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_type;
        public System.Windows.Forms.ComboBox cbx_variableType;
        internal System.Windows.Forms.ListView lv_variable;
        private System.Windows.Forms.ColumnHeader col_name;
        private System.Windows.Forms.ColumnHeader col_value;
        private System.Windows.Forms.Label lbl_name;
        internal System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lbl_value;
        internal System.Windows.Forms.TextBox txt_value;
        internal System.Windows.Forms.Button btn_add;
        internal System.Windows.Forms.Button btn_modify;
        internal System.Windows.Forms.Button btn_delete;
    }
}
