/*
 * Paints the page into a picture box on demand. RefreshPreview invalidates the box, and the Paint
 * handler asks frmMain to draw the clock scaled to the box width. It then draws frmMain's images
 * and non-empty texts at their precomputed rectangles. Resizing the box makes frmMain recompute
 * those sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //The page preview: the A4 page with the clock, the images and the texts
    public partial class frmPreview : Form
    {
        public frmMain main;
        public bool exportToImage = false;
        Size page = new Size(827, 1169);
        int offcentermiddle = 16;

        public frmPreview()
        {
            InitializeComponent();
        }

        public Size PictureBoxSize => pictureBox1.Size;

        public void RefreshPreview()
        {
            pictureBox1.Invalidate();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (exportToImage || main == null || !main.paintReady)
                return;
            Graphics g = e.Graphics;
            // For example, a 413-pixel-wide box gives a scale near 0.5. The clock centre then
            // lands at about (413 − 16) × 0.5 = 198.5 across and (584 − 16) × 0.5 = 284 down,
            // using the integer halves of the page.
            float scale = (float)pictureBox1.Width / page.Width;
            g.Clear(Color.White);
            main.DrawClock(g, new PointF((page.Width / 2 - offcentermiddle) * scale, (page.Height / 2 - offcentermiddle) * scale), scale, false, pictureBox1.Size);
            foreach (csImages image in main.images)
            {
                if (image.Image != null)
                    g.DrawImage(image.Image, image.ResizedImageSize);
            }
            foreach (csText text in main.text)
            {
                if (!String.IsNullOrEmpty(text.Text))
                    g.DrawString(text.Text, frmMain.Scaled(text.Font, scale), text.Color, text.ResizedTextSize, text.stringFormat);
            }
        }

        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            if (main != null)
                main.CountSizeOfForms();
        }

        private void frmPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into a hide, so the instance
            // survives for frmMain to show again; any other close reason really closes it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
