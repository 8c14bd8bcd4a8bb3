namespace ZenviNo
{
    partial class C_SixImaget
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.hWindow_Final1 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.hWindow_Final2 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.hWindow_Final3 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.hWindow_Final4 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.hWindow_Final5 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.hWindow_Final6 = new ChoiceTech.Halcon.Control.HWindow_Final();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(678, 556);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.hWindow_Final1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(452, 370);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.hWindow_Final2, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.hWindow_Final3, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(452, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(226, 370);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.hWindow_Final4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.hWindow_Final5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.hWindow_Final6, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 370);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(678, 186);
            this.tableLayoutPanel2.TabIndex = 3;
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
            this.hWindow_Final1.Size = new System.Drawing.Size(452, 370);
            this.hWindow_Final1.TabIndex = 0;
            this.hWindow_Final1.Tag = "1";
            this.hWindow_Final1.TextStr = "1";
            this.hWindow_Final1.TimerEnder = false;
            // 
            // hWindow_Final2
            // 
            this.hWindow_Final2.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final2.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hWindow_Final2.DefaultText = "";
            this.hWindow_Final2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final2.DrawModel = false;
            this.hWindow_Final2.EditModel = true;
            this.hWindow_Final2.h_Image = null;
            this.hWindow_Final2.Image = null;
            this.hWindow_Final2.Location = new System.Drawing.Point(0, 0);
            this.hWindow_Final2.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final2.Name = "hWindow_Final2";
            this.hWindow_Final2.Size = new System.Drawing.Size(226, 185);
            this.hWindow_Final2.TabIndex = 1;
            this.hWindow_Final2.Tag = "2";
            this.hWindow_Final2.TextStr = "2";
            this.hWindow_Final2.TimerEnder = false;
            // 
            // hWindow_Final3
            // 
            this.hWindow_Final3.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final3.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hWindow_Final3.DefaultText = "";
            this.hWindow_Final3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final3.DrawModel = false;
            this.hWindow_Final3.EditModel = true;
            this.hWindow_Final3.h_Image = null;
            this.hWindow_Final3.Image = null;
            this.hWindow_Final3.Location = new System.Drawing.Point(0, 185);
            this.hWindow_Final3.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final3.Name = "hWindow_Final3";
            this.hWindow_Final3.Size = new System.Drawing.Size(226, 185);
            this.hWindow_Final3.TabIndex = 2;
            this.hWindow_Final3.Tag = "3";
            this.hWindow_Final3.TextStr = "3";
            this.hWindow_Final3.TimerEnder = false;
            // 
            // hWindow_Final4
            // 
            this.hWindow_Final4.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final4.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hWindow_Final4.DefaultText = "";
            this.hWindow_Final4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final4.DrawModel = false;
            this.hWindow_Final4.EditModel = true;
            this.hWindow_Final4.h_Image = null;
            this.hWindow_Final4.Image = null;
            this.hWindow_Final4.Location = new System.Drawing.Point(0, 0);
            this.hWindow_Final4.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final4.Name = "hWindow_Final4";
            this.hWindow_Final4.Size = new System.Drawing.Size(226, 186);
            this.hWindow_Final4.TabIndex = 3;
            this.hWindow_Final4.Tag = "4";
            this.hWindow_Final4.TextStr = "4";
            this.hWindow_Final4.TimerEnder = false;
            // 
            // hWindow_Final5
            // 
            this.hWindow_Final5.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final5.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hWindow_Final5.DefaultText = "";
            this.hWindow_Final5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final5.DrawModel = false;
            this.hWindow_Final5.EditModel = true;
            this.hWindow_Final5.h_Image = null;
            this.hWindow_Final5.Image = null;
            this.hWindow_Final5.Location = new System.Drawing.Point(226, 0);
            this.hWindow_Final5.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final5.Name = "hWindow_Final5";
            this.hWindow_Final5.Size = new System.Drawing.Size(226, 186);
            this.hWindow_Final5.TabIndex = 4;
            this.hWindow_Final5.Tag = "5";
            this.hWindow_Final5.TextStr = "5";
            this.hWindow_Final5.TimerEnder = false;
            // 
            // hWindow_Final6
            // 
            this.hWindow_Final6.BackColor = System.Drawing.Color.Transparent;
            this.hWindow_Final6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hWindow_Final6.ControlVision = ChoiceTech.Halcon.Control.IsVision.YES;
            this.hWindow_Final6.DefaultText = "";
            this.hWindow_Final6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hWindow_Final6.DrawModel = false;
            this.hWindow_Final6.EditModel = true;
            this.hWindow_Final6.h_Image = null;
            this.hWindow_Final6.Image = null;
            this.hWindow_Final6.Location = new System.Drawing.Point(452, 0);
            this.hWindow_Final6.Margin = new System.Windows.Forms.Padding(0);
            this.hWindow_Final6.Name = "hWindow_Final6";
            this.hWindow_Final6.Size = new System.Drawing.Size(226, 186);
            this.hWindow_Final6.TabIndex = 5;
            this.hWindow_Final6.Tag = "6";
            this.hWindow_Final6.TextStr = "6";
            this.hWindow_Final6.TimerEnder = false;
            // 
            // C_SixImaget
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "C_SixImaget";
            this.Size = new System.Drawing.Size(678, 556);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final1;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final2;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final3;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final4;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final5;
        public ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final6;
    }
}
