namespace ZenviNo
{
    partial class UI_Operateset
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI_Operateset));
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.折叠ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.展开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清理操作类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.cCheckBox1 = new Controls.CCheckBox();
            this.cNumericUpDown2 = new Controls.CNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.programtitle = new Controls.CTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cComboBox1 = new Controls.CComboBox();
            this.cButton2 = new Controls.CButton();
            this.cButton1 = new Controls.CButton();
            this.cCheckBox2 = new Controls.CCheckBox();
            this.cNumericUpDown11 = new Controls.CNumericUpDown();
            this.cNumericUpDown10 = new Controls.CNumericUpDown();
            this.cNumericUpDown8 = new Controls.CNumericUpDown();
            this.cNumericUpDown7 = new Controls.CNumericUpDown();
            this.cNumericUpDown5 = new Controls.CNumericUpDown();
            this.cNumericUpDown4 = new Controls.CNumericUpDown();
            this.cNumericUpDown3 = new Controls.CNumericUpDown();
            this.cNumericUpDown1 = new Controls.CNumericUpDown();
            this.cTextBox3 = new Controls.CTextBox();
            this.cTextBox1 = new Controls.CTextBox();
            this.cTextBox2 = new Controls.CTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.credentialDialog1 = new Ookii.Dialogs.WinForms.CredentialDialog(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title
            // 
            resources.ApplyResources(this.lbl_title, "lbl_title");
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.treeView1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ForeColor = System.Drawing.Color.DarkGreen;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView1.Nodes")))});
            this.treeView1.StateImageList = this.imageList1;
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.折叠ToolStripMenuItem,
            this.展开ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.清理操作类ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // 折叠ToolStripMenuItem
            // 
            this.折叠ToolStripMenuItem.Image = global::Garretor.ZalveTor.Properties.Resources.折叠;
            this.折叠ToolStripMenuItem.Name = "折叠ToolStripMenuItem";
            resources.ApplyResources(this.折叠ToolStripMenuItem, "折叠ToolStripMenuItem");
            this.折叠ToolStripMenuItem.Click += new System.EventHandler(this.折叠ToolStripMenuItem_Click);
            // 
            // 展开ToolStripMenuItem
            // 
            this.展开ToolStripMenuItem.Image = global::Garretor.ZalveTor.Properties.Resources.运行6;
            this.展开ToolStripMenuItem.Name = "展开ToolStripMenuItem";
            resources.ApplyResources(this.展开ToolStripMenuItem, "展开ToolStripMenuItem");
            this.展开ToolStripMenuItem.Click += new System.EventHandler(this.展开ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::Garretor.ZalveTor.Properties.Resources.删除方案12;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            resources.ApplyResources(this.删除ToolStripMenuItem, "删除ToolStripMenuItem");
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 清理操作类ToolStripMenuItem
            // 
            this.清理操作类ToolStripMenuItem.Image = global::Garretor.ZalveTor.Properties.Resources.回收_爱给网_aigei_com;
            this.清理操作类ToolStripMenuItem.Name = "清理操作类ToolStripMenuItem";
            resources.ApplyResources(this.清理操作类ToolStripMenuItem, "清理操作类ToolStripMenuItem");
            this.清理操作类ToolStripMenuItem.Click += new System.EventHandler(this.清理操作类ToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "30系统工具.png");
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.cCheckBox1);
            this.panel4.Controls.Add(this.cNumericUpDown2);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.programtitle);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cComboBox1);
            this.panel4.Controls.Add(this.cButton2);
            this.panel4.Controls.Add(this.cButton1);
            this.panel4.Controls.Add(this.cCheckBox2);
            this.panel4.Controls.Add(this.cNumericUpDown11);
            this.panel4.Controls.Add(this.cNumericUpDown10);
            this.panel4.Controls.Add(this.cNumericUpDown8);
            this.panel4.Controls.Add(this.cNumericUpDown7);
            this.panel4.Controls.Add(this.cNumericUpDown5);
            this.panel4.Controls.Add(this.cNumericUpDown4);
            this.panel4.Controls.Add(this.cNumericUpDown3);
            this.panel4.Controls.Add(this.cNumericUpDown1);
            this.panel4.Controls.Add(this.cTextBox3);
            this.panel4.Controls.Add(this.cTextBox1);
            this.panel4.Controls.Add(this.cTextBox2);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.panel11);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.DarkGreen;
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // cCheckBox1
            // 
            this.cCheckBox1.BackColor = System.Drawing.Color.White;
            this.cCheckBox1.Checked = false;
            resources.ApplyResources(this.cCheckBox1, "cCheckBox1");
            this.cCheckBox1.Name = "cCheckBox1";
            this.cCheckBox1.TextStr = "Display";
            this.cCheckBox1.CheckChanged += new Controls.DCheckChanged(this.cCheckBox1_CheckChanged);
            // 
            // cNumericUpDown2
            // 
            this.cNumericUpDown2.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown2.DecimalPlaces = 2;
            resources.ApplyResources(this.cNumericUpDown2, "cNumericUpDown2");
            this.cNumericUpDown2.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.cNumericUpDown2.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.cNumericUpDown2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown2.Name = "cNumericUpDown2";
            this.cNumericUpDown2.Value = 0D;
            this.cNumericUpDown2.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown2_ValueChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.DarkGreen;
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // programtitle
            // 
            this.programtitle.BackColor = System.Drawing.Color.White;
            this.programtitle.DefaultText = "";
            resources.ApplyResources(this.programtitle, "programtitle");
            this.programtitle.Name = "programtitle";
            this.programtitle.PasswordChar = false;
            this.programtitle.TextStr = "";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.DarkGreen;
            this.label18.Name = "label18";
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cComboBox1
            // 
            this.cComboBox1.BackColor = System.Drawing.Color.White;
            this.cComboBox1.CanEdit = false;
            resources.ApplyResources(this.cComboBox1, "cComboBox1");
            this.cComboBox1.Items = new string[] {
        "相机采集",
        "单张照片",
        "照片文件夹",
        "资源照片"};
            this.cComboBox1.Name = "cComboBox1";
            this.cComboBox1.SelectedIndex = -1;
            this.cComboBox1.TextStr = "";
            this.cComboBox1.SelectedIndexChanged += new Controls.DSelectedIndexChanged(this.cComboBox1_SelectedIndexChanged);
            // 
            // cButton2
            // 
            this.cButton2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cButton2, "cButton2");
            this.cButton2.Name = "cButton2";
            this.cButton2.TextStr = "Set Origin X";
            this.cButton2.Clicked += new Controls.DClicked(this.cButton2_Clicked);
            // 
            // cButton1
            // 
            this.cButton1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cButton1, "cButton1");
            this.cButton1.Name = "cButton1";
            this.cButton1.TextStr = "Set Origin Y";
            this.cButton1.Clicked += new Controls.DClicked(this.cButton3_Clicked);
            // 
            // cCheckBox2
            // 
            this.cCheckBox2.BackColor = System.Drawing.Color.White;
            this.cCheckBox2.Checked = false;
            resources.ApplyResources(this.cCheckBox2, "cCheckBox2");
            this.cCheckBox2.Name = "cCheckBox2";
            this.cCheckBox2.TextStr = "Display";
            this.cCheckBox2.CheckChanged += new Controls.DCheckChanged(this.cCheckBox2_CheckChanged);
            // 
            // cNumericUpDown11
            // 
            this.cNumericUpDown11.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown11.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown11, "cNumericUpDown11");
            this.cNumericUpDown11.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown11.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.cNumericUpDown11.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown11.Name = "cNumericUpDown11";
            this.cNumericUpDown11.Value = 0D;
            this.cNumericUpDown11.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown11_ValueChanged);
            // 
            // cNumericUpDown10
            // 
            this.cNumericUpDown10.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown10.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown10, "cNumericUpDown10");
            this.cNumericUpDown10.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown10.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.cNumericUpDown10.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown10.Name = "cNumericUpDown10";
            this.cNumericUpDown10.Value = 0D;
            this.cNumericUpDown10.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown10_ValueChanged);
            // 
            // cNumericUpDown8
            // 
            this.cNumericUpDown8.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown8.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown8, "cNumericUpDown8");
            this.cNumericUpDown8.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown8.MaxValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.cNumericUpDown8.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown8.Name = "cNumericUpDown8";
            this.cNumericUpDown8.Value = 1D;
            this.cNumericUpDown8.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown8_ValueChanged);
            // 
            // cNumericUpDown7
            // 
            this.cNumericUpDown7.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown7.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown7, "cNumericUpDown7");
            this.cNumericUpDown7.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown7.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.cNumericUpDown7.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown7.Name = "cNumericUpDown7";
            this.cNumericUpDown7.Value = 0D;
            this.cNumericUpDown7.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown7_ValueChanged);
            // 
            // cNumericUpDown5
            // 
            this.cNumericUpDown5.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown5.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown5, "cNumericUpDown5");
            this.cNumericUpDown5.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown5.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.cNumericUpDown5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown5.Name = "cNumericUpDown5";
            this.cNumericUpDown5.Value = 0D;
            // 
            // cNumericUpDown4
            // 
            this.cNumericUpDown4.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown4.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown4, "cNumericUpDown4");
            this.cNumericUpDown4.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown4.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.cNumericUpDown4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown4.Name = "cNumericUpDown4";
            this.cNumericUpDown4.Value = 0D;
            this.cNumericUpDown4.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown4_ValueChanged);
            // 
            // cNumericUpDown3
            // 
            this.cNumericUpDown3.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown3.DecimalPlaces = 0;
            resources.ApplyResources(this.cNumericUpDown3, "cNumericUpDown3");
            this.cNumericUpDown3.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cNumericUpDown3.MaxValue = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.cNumericUpDown3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown3.Name = "cNumericUpDown3";
            this.cNumericUpDown3.Value = 0D;
            this.cNumericUpDown3.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown3_ValueChanged);
            // 
            // cNumericUpDown1
            // 
            this.cNumericUpDown1.BackColor = System.Drawing.Color.White;
            this.cNumericUpDown1.DecimalPlaces = 3;
            resources.ApplyResources(this.cNumericUpDown1, "cNumericUpDown1");
            this.cNumericUpDown1.Incremeent = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.cNumericUpDown1.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.cNumericUpDown1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cNumericUpDown1.Name = "cNumericUpDown1";
            this.cNumericUpDown1.Value = 0D;
            this.cNumericUpDown1.ValueChanged += new Controls.DValueChanged(this.cNumericUpDown1_ValueChanged);
            this.cNumericUpDown1.DoubleClick += new System.EventHandler(this.cNumericUpDown1_DoubleClick);
            // 
            // cTextBox3
            // 
            this.cTextBox3.BackColor = System.Drawing.Color.White;
            this.cTextBox3.DefaultText = "";
            resources.ApplyResources(this.cTextBox3, "cTextBox3");
            this.cTextBox3.Name = "cTextBox3";
            this.cTextBox3.PasswordChar = false;
            this.cTextBox3.TextStr = "";
            // 
            // cTextBox1
            // 
            this.cTextBox1.BackColor = System.Drawing.Color.White;
            this.cTextBox1.DefaultText = "";
            resources.ApplyResources(this.cTextBox1, "cTextBox1");
            this.cTextBox1.Name = "cTextBox1";
            this.cTextBox1.PasswordChar = false;
            this.cTextBox1.TextStr = "";
            // 
            // cTextBox2
            // 
            this.cTextBox2.BackColor = System.Drawing.Color.White;
            this.cTextBox2.DefaultText = "";
            resources.ApplyResources(this.cTextBox2, "cTextBox2");
            this.cTextBox2.Name = "cTextBox2";
            this.cTextBox2.PasswordChar = false;
            this.cTextBox2.TextStr = "";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.DarkGreen;
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.DarkGreen;
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.DarkGreen;
            this.label17.Name = "label17";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.DarkGreen;
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.DarkGreen;
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.DarkGreen;
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.DarkGreen;
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.DarkGreen;
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.DarkGreen;
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.DarkGreen;
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DarkGreen;
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.label2.DoubleClick += new System.EventHandler(this.label2_DoubleClick);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.DarkGreen;
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DarkGreen;
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            this.panel11.Controls.Add(this.label5);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.button3);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // credentialDialog1
            // 
            this.credentialDialog1.IsSaveChecked = true;
            resources.ApplyResources(this.credentialDialog1, "credentialDialog1");
            this.credentialDialog1.ShowSaveCheckBox = true;
            this.credentialDialog1.ShowUIForSavedCredentials = true;
            this.credentialDialog1.Target = "0";
            this.credentialDialog1.UseApplicationInstanceCredentialCache = true;
            this.credentialDialog1.UserNameChanged += new System.EventHandler(this.credentialDialog1_UserNameChanged);
            this.credentialDialog1.PasswordChanged += new System.EventHandler(this.credentialDialog1_PasswordChanged);
            // 
            // UI_Operateset
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(106)))), ((int)(((byte)(175)))));
            this.Controls.Add(this.panel2);
            this.Name = "UI_Operateset";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UI_Operateset_FormClosing);
            this.Load += new System.EventHandler(this.UI_Operateset_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private Controls.CButton cButton2;
        private Controls.CButton cButton1;
        private Controls.CCheckBox cCheckBox2;
        private Controls.CNumericUpDown cNumericUpDown11;
        private Controls.CNumericUpDown cNumericUpDown10;
        private Controls.CNumericUpDown cNumericUpDown8;
        private Controls.CNumericUpDown cNumericUpDown7;
        private Controls.CNumericUpDown cNumericUpDown5;
        private Controls.CNumericUpDown cNumericUpDown4;
        private Controls.CNumericUpDown cNumericUpDown3;
        private Controls.CNumericUpDown cNumericUpDown1;
        private Controls.CTextBox cTextBox1;
        private Controls.CTextBox cTextBox2;
        private Controls.CTextBox cTextBox3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 折叠ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 展开ToolStripMenuItem;
        private System.Windows.Forms.Label label17;
        private Controls.CComboBox cComboBox1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripMenuItem 清理操作类ToolStripMenuItem;
        private System.Windows.Forms.Label label18;
        private Controls.CTextBox programtitle;
        private Controls.CNumericUpDown cNumericUpDown2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private Controls.CCheckBox cCheckBox1;
        internal Ookii.Dialogs.WinForms.CredentialDialog credentialDialog1;
    }
}
