partial class c_KTvisionTwo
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.c_KTvision = new ZenviNo.C_KTvision();
        this.SuspendLayout();
        // 
        // c_KTvision
        // 
        this.c_KTvision.Dock = System.Windows.Forms.DockStyle.Fill;
        this.c_KTvision.Location = new System.Drawing.Point(0, 0);
        this.c_KTvision.Margin = new System.Windows.Forms.Padding(0);
        this.c_KTvision.Name = "c_KTvision";
        this.c_KTvision.Size = new System.Drawing.Size(1264, 761);
        this.c_KTvision.TabIndex = 0;
        // 
        // c_KTvisionTwo
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(1264, 761);
        this.Controls.Add(this.c_KTvision);
        this.Name = "c_KTvisionTwo";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "视觉检测";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.c_KTvisionTwo_FormClosing);
        this.ResumeLayout(false);

    }

    #endregion

    private ZenviNo.C_KTvision c_KTvision;
}
