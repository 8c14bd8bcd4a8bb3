namespace ZenviNo
{
    partial class UI_Fontset
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_Fontset));
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cButton2 = new ZenviNo.Controls.CButton();
            this.cButton1 = new ZenviNo.Controls.CButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cComboBox2 = new ZenviNo.Controls.CComboBox();
            this.cComboBox1 = new ZenviNo.Controls.CComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.cCheckBox7 = new ZenviNo.Controls.CCheckBox();
            this.cCheckBox3 = new ZenviNo.Controls.CCheckBox();
            this.cNumericUpDown5 = new ZenviNo.Controls.CNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cNumericUpDown2 = new ZenviNo.Controls.CNumericUpDown();
            this.cNumericUpDown1 = new ZenviNo.Controls.CNumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cCheckBox6 = new ZenviNo.Controls.CCheckBox();
            this.cNumericUpDown6 = new ZenviNo.Controls.CNumericUpDown();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cNumericUpDown3 = new ZenviNo.Controls.CNumericUpDown();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cNumericUpDown4 = new ZenviNo.Controls.CNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // lbl_title
            // 
            resources.ApplyResources(this.lbl_title, "lbl_title");
            this.toolTip1.SetToolTip(this.lbl_title, resources.GetString("lbl_title.ToolTip"));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.toolTip1.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Name = "panel2";
            this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.toolTip1.SetToolTip(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.ToolTip"));
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.cButton2);
            this.panel4.Controls.Add(this.cButton1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Name = "panel4";
            this.toolTip1.SetToolTip(this.panel4, resources.GetString("panel4.ToolTip"));
            // 
            // cButton2
            // 
            resources.ApplyResources(this.cButton2, "cButton2");
            this.cButton2.BackColor = System.Drawing.Color.White;
            this.cButton2.Name = "cButton2";
            this.cButton2.TextStr = "取消";
            this.toolTip1.SetToolTip(this.cButton2, resources.GetString("cButton2.ToolTip"));
            this.cButton2.Clicked += new ZenviNo.Controls.DClicked(this.cButton2_Clicked);
            // 
            // cButton1
            // 
            resources.ApplyResources(this.cButton1, "cButton1");
            this.cButton1.BackColor = System.Drawing.Color.White;
            this.cButton1.Name = "cButton1";
            this.cButton1.TextStr = "确定";
            this.toolTip1.SetToolTip(this.cButton1, resources.GetString("cButton1.ToolTip"));
            this.cButton1.Clicked += new ZenviNo.Controls.DClicked(this.cButton1_Clicked);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            this.panel5.Name = "panel5";
            this.toolTip1.SetToolTip(this.panel5, resources.GetString("panel5.ToolTip"));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.toolTip1.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.cComboBox2);
            this.panel3.Controls.Add(this.cComboBox1);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Controls.Add(this.cCheckBox3);
            this.panel3.Controls.Add(this.cNumericUpDown5);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.comboBox2);
            this.panel3.Controls.Add(this.comboBox1);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.cNumericUpDown2);
            this.panel3.Controls.Add(this.cNumericUpDown1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Name = "panel3";
            this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // cComboBox2
            // 
            resources.ApplyResources(this.cComboBox2, "cComboBox2");
            this.cComboBox2.BackColor = System.Drawing.Color.White;
            this.cComboBox2.CanEdit = false;
            this.cComboBox2.Items = new string[0];
            this.cComboBox2.Name = "cComboBox2";
            this.cComboBox2.SelectedIndex = -1;
            this.cComboBox2.TextStr = "";
            this.toolTip1.SetToolTip(this.cComboBox2, resources.GetString("cComboBox2.ToolTip"));
            this.cComboBox2.SelectedIndexChanged += new ZenviNo.Controls.DSelectedIndexChanged(this.cComboBox2_SelectedIndexChanged);
            // 
            // cComboBox1
            // 
            resources.ApplyResources(this.cComboBox1, "cComboBox1");
            this.cComboBox1.BackColor = System.Drawing.Color.White;
            this.cComboBox1.CanEdit = false;
            this.cComboBox1.Items = new string[] {
        "1画布",
        "2画布",
        "3画布",
        "4画布",
        "6画布1",
        "6画布2",
        "9画布",
        "不绑定"};
            this.cComboBox1.Name = "cComboBox1";
            this.cComboBox1.SelectedIndex = -1;
            this.cComboBox1.TextStr = "";
            this.toolTip1.SetToolTip(this.cComboBox1, resources.GetString("cComboBox1.ToolTip"));
            this.cComboBox1.SelectedIndexChanged += new ZenviNo.Controls.DSelectedIndexChanged(this.cComboBox1_SelectedIndexChanged);
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            this.panel9.Controls.Add(this.label13);
            this.panel9.Controls.Add(this.cCheckBox7);
            this.panel9.Name = "panel9";
            this.toolTip1.SetToolTip(this.panel9, resources.GetString("panel9.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // cCheckBox7
            // 
            resources.ApplyResources(this.cCheckBox7, "cCheckBox7");
            this.cCheckBox7.BackColor = System.Drawing.Color.White;
            this.cCheckBox7.Checked = false;
            this.cCheckBox7.Name = "cCheckBox7";
            this.cCheckBox7.TextStr = "默认";
            this.toolTip1.SetToolTip(this.cCheckBox7, resources.GetString("cCheckBox7.ToolTip"));
            this.cCheckBox7.CheckChanged += new ZenviNo.Controls.DCheckChanged(this.cCheckBox7_CheckChanged);
            // 
            // cCheckBox3
            // 
            resources.ApplyResources(this.cCheckBox3, "cCheckBox3");
            this.cCheckBox3.BackColor = System.Drawing.Color.White;
            this.cCheckBox3.Checked = false;
            this.cCheckBox3.Name = "cCheckBox3";
            this.cCheckBox3.TextStr = "默认";
            this.toolTip1.SetToolTip(this.cCheckBox3, resources.GetString("cCheckBox3.ToolTip"));
            this.cCheckBox3.CheckChanged += new ZenviNo.Controls.DCheckChanged(this.cCheckBox3_CheckChanged);
            // 
            // cNumericUpDown5
            // 
            resources.ApplyResources(this.cNumericUpDown5, "cNumericUpDown5");
            this.cNumericUpDown5.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown5.DecimalPlaces = 0;
            this.cNumericUpDown5.Incremeent = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown5.MaxValue = new decimal(new int[] { 5000, 0, 0, 0});
            this.cNumericUpDown5.MinValue = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown5.Name = "cNumericUpDown5";
            this.toolTip1.SetToolTip(this.cNumericUpDown5, resources.GetString("cNumericUpDown5.ToolTip"));
            this.cNumericUpDown5.Value = 10D;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // comboBox2
            // 
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.BackColor = System.Drawing.Color.Red;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Name = "comboBox2";
            this.toolTip1.SetToolTip(this.comboBox2, resources.GetString("comboBox2.ToolTip"));
            this.comboBox2.Click += new System.EventHandler(this.comboBox2_Click);
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.BackColor = System.Drawing.Color.Green;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.toolTip1.SetToolTip(this.comboBox1, resources.GetString("comboBox1.ToolTip"));
            this.comboBox1.Click += new System.EventHandler(this.comboBox1_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // cNumericUpDown2
            // 
            resources.ApplyResources(this.cNumericUpDown2, "cNumericUpDown2");
            this.cNumericUpDown2.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown2.DecimalPlaces = 0;
            this.cNumericUpDown2.Incremeent = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown2.MaxValue = new decimal(new int[] { 5000, 0, 0, 0});
            this.cNumericUpDown2.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.cNumericUpDown2.Name = "cNumericUpDown2";
            this.toolTip1.SetToolTip(this.cNumericUpDown2, resources.GetString("cNumericUpDown2.ToolTip"));
            this.cNumericUpDown2.Value = 0D;
            // 
            // cNumericUpDown1
            // 
            resources.ApplyResources(this.cNumericUpDown1, "cNumericUpDown1");
            this.cNumericUpDown1.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown1.DecimalPlaces = 0;
            this.cNumericUpDown1.Incremeent = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown1.MaxValue = new decimal(new int[] { 5000, 0, 0, 0});
            this.cNumericUpDown1.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.cNumericUpDown1.Name = "cNumericUpDown1";
            this.toolTip1.SetToolTip(this.cNumericUpDown1, resources.GetString("cNumericUpDown1.ToolTip"));
            this.cNumericUpDown1.Value = 0D;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.cCheckBox6);
            this.panel6.Controls.Add(this.cNumericUpDown6);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.cNumericUpDown3);
            this.panel6.Controls.Add(this.comboBox4);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.comboBox3);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.cNumericUpDown4);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Name = "panel6";
            this.toolTip1.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            // 
            // cCheckBox6
            // 
            resources.ApplyResources(this.cCheckBox6, "cCheckBox6");
            this.cCheckBox6.BackColor = System.Drawing.Color.White;
            this.cCheckBox6.Checked = false;
            this.cCheckBox6.Name = "cCheckBox6";
            this.cCheckBox6.TextStr = "默认";
            this.toolTip1.SetToolTip(this.cCheckBox6, resources.GetString("cCheckBox6.ToolTip"));
            this.cCheckBox6.CheckChanged += new ZenviNo.Controls.DCheckChanged(this.cCheckBox6_CheckChanged);
            // 
            // cNumericUpDown6
            // 
            resources.ApplyResources(this.cNumericUpDown6, "cNumericUpDown6");
            this.cNumericUpDown6.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown6.DecimalPlaces = 0;
            this.cNumericUpDown6.Incremeent = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown6.MaxValue = new decimal(new int[] { 5000, 0, 0, 0});
            this.cNumericUpDown6.MinValue = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown6.Name = "cNumericUpDown6";
            this.toolTip1.SetToolTip(this.cNumericUpDown6, resources.GetString("cNumericUpDown6.ToolTip"));
            this.cNumericUpDown6.Value = 10D;
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            this.panel8.Controls.Add(this.label15);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Name = "panel8";
            this.toolTip1.SetToolTip(this.panel8, resources.GetString("panel8.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // cNumericUpDown3
            // 
            resources.ApplyResources(this.cNumericUpDown3, "cNumericUpDown3");
            this.cNumericUpDown3.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown3.DecimalPlaces = 0;
            this.cNumericUpDown3.Incremeent = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown3.MaxValue = new decimal(new int[] { 5000, 0, 0, 0});
            this.cNumericUpDown3.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.cNumericUpDown3.Name = "cNumericUpDown3";
            this.toolTip1.SetToolTip(this.cNumericUpDown3, resources.GetString("cNumericUpDown3.ToolTip"));
            this.cNumericUpDown3.Value = 0D;
            // 
            // comboBox4
            // 
            resources.ApplyResources(this.comboBox4, "comboBox4");
            this.comboBox4.BackColor = System.Drawing.Color.Red;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Name = "comboBox4";
            this.toolTip1.SetToolTip(this.comboBox4, resources.GetString("comboBox4.ToolTip"));
            this.comboBox4.Click += new System.EventHandler(this.comboBox4_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // comboBox3
            // 
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.BackColor = System.Drawing.Color.Green;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Name = "comboBox3";
            this.toolTip1.SetToolTip(this.comboBox3, resources.GetString("comboBox3.ToolTip"));
            this.comboBox3.Click += new System.EventHandler(this.comboBox3_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // cNumericUpDown4
            // 
            resources.ApplyResources(this.cNumericUpDown4, "cNumericUpDown4");
            this.cNumericUpDown4.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown4.DecimalPlaces = 0;
            this.cNumericUpDown4.Incremeent = new decimal(new int[] { 1, 0, 0, 0});
            this.cNumericUpDown4.MaxValue = new decimal(new int[] { 5000, 0, 0, 0});
            this.cNumericUpDown4.MinValue = new decimal(new int[] { 0, 0, 0, 0});
            this.cNumericUpDown4.Name = "cNumericUpDown4";
            this.toolTip1.SetToolTip(this.cNumericUpDown4, resources.GetString("cNumericUpDown4.ToolTip"));
            this.cNumericUpDown4.Value = 0D;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // UI_Fontset
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            this.Controls.Add(this.panel2);
            this.Name = "UI_Fontset";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.UI_Fontset_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);


        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel4;
        private ZenviNo.Controls.CButton cButton2;
        private ZenviNo.Controls.CButton cButton1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label2;
        internal ZenviNo.Controls.CNumericUpDown cNumericUpDown2;
        internal ZenviNo.Controls.CNumericUpDown cNumericUpDown1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox comboBox2;
        internal System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private ZenviNo.Controls.CNumericUpDown cNumericUpDown5;
        private System.Windows.Forms.Label label11;
        private ZenviNo.Controls.CNumericUpDown cNumericUpDown6;
        private System.Windows.Forms.Label label12;
        internal ZenviNo.Controls.CNumericUpDown cNumericUpDown3;
        internal System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        internal ZenviNo.Controls.CNumericUpDown cNumericUpDown4;
        private System.Windows.Forms.Label label7;
        private ZenviNo.Controls.CCheckBox cCheckBox3;
        private ZenviNo.Controls.CCheckBox cCheckBox6;
        private ZenviNo.Controls.CComboBox cComboBox1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private ZenviNo.Controls.CComboBox cComboBox2;
        private ZenviNo.Controls.CCheckBox cCheckBox7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
    }
}
