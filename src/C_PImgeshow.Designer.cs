#pragma warning disable CS1591
namespace ZenviNo
{
    #region 

    partial class C_PImgeshow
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            hWindow_Final1 = new ChoiceTech.Halcon.Control.HWindow_Final();
            SuspendLayout();
            // 
            // hWindow_Final1
            // 
            hWindow_Final1.BackColor = System.Drawing.Color.Transparent;
            hWindow_Final1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            hWindow_Final1.ControlVision = ChoiceTech.Halcon.Control.IsVision.Single;
            hWindow_Final1.DefaultText = "";
            hWindow_Final1.Dock = System.Windows.Forms.DockStyle.Fill;
            hWindow_Final1.DrawModel = false;
            hWindow_Final1.EditModel = true;
            hWindow_Final1.h_Image = null;
            hWindow_Final1.Image = null;
            hWindow_Final1.Location = new System.Drawing.Point(0, 0);
            hWindow_Final1.Margin = new System.Windows.Forms.Padding(0);
            hWindow_Final1.Name = "hWindow_Final1";
            hWindow_Final1.Size = new System.Drawing.Size(571, 458);
            hWindow_Final1.TabIndex = 0;
            hWindow_Final1.TextStr = "";
            // 
            // C_PImgeshow
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(hWindow_Final1);
            Name = "C_PImgeshow";
            Size = new System.Drawing.Size(571, 458);
            ResumeLayout(false);
        }

        #endregion

        internal ChoiceTech.Halcon.Control.HWindow_Final hWindow_Final1;
    }
    #endregion
}
