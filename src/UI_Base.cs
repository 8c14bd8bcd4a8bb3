using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// Base form of the dialogs: a borderless form with a blue title bar (lbl_title, and
    /// pictureBox1 that closes the form). Dragging the title bar moves the form.
    /// </summary>
    public partial class UI_Base : Form
    {
        private bool isDrag;
        private Point dragStart;

        public UI_Base()
        {
            InitializeComponent();
        }

        private void title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            isDrag = true;
            dragStart = e.Location;
        }

        private void title_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDrag)
                return;
            this.Left += e.X - dragStart.X;
            this.Top += e.Y - dragStart.Y;
        }

        private void title_MouseUp(object sender, MouseEventArgs e)
        {
            isDrag = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Draws the close cross.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            int cx = pictureBox1.Width / 2;
            int cy = pictureBox1.Height / 2;
            using (Pen pen = new Pen(Color.White, 2))
            {
                e.Graphics.DrawLine(pen, cx - 7, cy - 7, cx + 7, cy + 7);
                e.Graphics.DrawLine(pen, cx - 7, cy + 7, cx + 7, cy - 7);
            }
        }
    }
}
