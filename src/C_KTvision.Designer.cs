namespace ZenviNo
{
    partial class C_KTvision
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used. The layout controls in panel1 are shared
        /// (M_instance), so they are taken out first and outlive this screen.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                panel1.Controls.Clear();
                hWindow_Final1.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_engineering = new System.Windows.Forms.Button();
            this.btn_operateset = new System.Windows.Forms.Button();
            this.btn_fontset = new System.Windows.Forms.Button();
            this.Operaterun = new System.Windows.Forms.ListBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.hWindow_Final1 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 64);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1064, 652);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panel2.Controls.Add(this.btn_fontset);
            this.panel2.Controls.Add(this.btn_operateset);
            this.panel2.Controls.Add(this.btn_engineering);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(1264, 64);
            this.panel2.TabIndex = 1;
            // 
            // btn_engineering
            // 
            this.btn_engineering.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_engineering.FlatAppearance.BorderSize = 0;
            this.btn_engineering.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_engineering.ForeColor = System.Drawing.Color.White;
            this.btn_engineering.Image = global::Garretor.ZalveTor.Properties.Resources.工具箱2;
            this.btn_engineering.Location = new System.Drawing.Point(4, 4);
            this.btn_engineering.Name = "btn_engineering";
            this.btn_engineering.Size = new System.Drawing.Size(110, 56);
            this.btn_engineering.TabIndex = 0;
            this.btn_engineering.Text = "工程界面";
            this.btn_engineering.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_engineering.UseVisualStyleBackColor = true;
            this.btn_engineering.Click += new System.EventHandler(this.btn_engineering_Click);
            // 
            // btn_operateset
            // 
            this.btn_operateset.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_operateset.FlatAppearance.BorderSize = 0;
            this.btn_operateset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_operateset.ForeColor = System.Drawing.Color.White;
            this.btn_operateset.Image = global::Garretor.ZalveTor.Properties.Resources.属性2;
            this.btn_operateset.Location = new System.Drawing.Point(114, 4);
            this.btn_operateset.Name = "btn_operateset";
            this.btn_operateset.Size = new System.Drawing.Size(110, 56);
            this.btn_operateset.TabIndex = 1;
            this.btn_operateset.Text = "操作类设置";
            this.btn_operateset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_operateset.UseVisualStyleBackColor = true;
            this.btn_operateset.Click += new System.EventHandler(this.btn_operateset_Click);
            // 
            // btn_fontset
            // 
            this.btn_fontset.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_fontset.FlatAppearance.BorderSize = 0;
            this.btn_fontset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fontset.ForeColor = System.Drawing.Color.White;
            this.btn_fontset.Image = global::Garretor.ZalveTor.Properties.Resources.文字设置;
            this.btn_fontset.Location = new System.Drawing.Point(224, 4);
            this.btn_fontset.Name = "btn_fontset";
            this.btn_fontset.Size = new System.Drawing.Size(110, 56);
            this.btn_fontset.TabIndex = 2;
            this.btn_fontset.Text = "文字设置";
            this.btn_fontset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_fontset.UseVisualStyleBackColor = true;
            this.btn_fontset.Click += new System.EventHandler(this.btn_fontset_Click);
            // 
            // Operaterun
            // 
            this.Operaterun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Operaterun.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Operaterun.Dock = System.Windows.Forms.DockStyle.Right;
            this.Operaterun.ForeColor = System.Drawing.Color.White;
            this.Operaterun.IntegralHeight = false;
            this.Operaterun.ItemHeight = 12;
            this.Operaterun.Location = new System.Drawing.Point(1064, 64);
            this.Operaterun.Name = "Operaterun";
            this.Operaterun.Size = new System.Drawing.Size(200, 652);
            this.Operaterun.TabIndex = 2;
            // 
            // lbl_message
            // 
            this.lbl_message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.lbl_message.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_message.ForeColor = System.Drawing.Color.White;
            this.lbl_message.Location = new System.Drawing.Point(0, 716);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lbl_message.Size = new System.Drawing.Size(1264, 24);
            this.lbl_message.TabIndex = 3;
            this.lbl_message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hWindow_Final1
            // 
            this.hWindow_Final1.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final1.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hWindow_Final1.DefaultText = "";
            this.hWindow_Final1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final1.DrawModel = false;
            this.hWindow_Final1.EditModel = true;
            this.hWindow_Final1.h_Image = null;
            this.hWindow_Final1.Image = null;
            this.hWindow_Final1.Location = new System.Drawing.Point(0, 0);
            this.hWindow_Final1.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final1.Name = "hWindow_Final1";
            this.hWindow_Final1.Size = new System.Drawing.Size(1064, 652);
            this.hWindow_Final1.TabIndex = 0;
            this.hWindow_Final1.Tag = "1";
            this.hWindow_Final1.TextStr = "1";
            this.hWindow_Final1.TimerEnder = false;
            // 
            // C_KTvision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Operaterun);
            this.Controls.Add(this.lbl_message);
            this.Controls.Add(this.panel2);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "C_KTvision";
            this.Size = new System.Drawing.Size(1264, 740);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>Holds the current image layout, or hWindow_Final1 when unbound.</summary>
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_engineering;
        private System.Windows.Forms.Button btn_operateset;
        private System.Windows.Forms.Button btn_fontset;
        /// <summary>The operation classes, one line "Index-Name" each.</summary>
        public System.Windows.Forms.ListBox Operaterun;
        private System.Windows.Forms.Label lbl_message;
        /// <summary>The single window used when unbound (UNbinding, UN, OneT).</summary>
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final1;
    }
}
