/*
 * Shows a borderless, maximized, topmost window whose Control-colored background is keyed out as
 * transparent, so only what Paint draws appears. The constructor stores clockSize and derives
 * minuteHandLength; Paint draws a fixed circle in main's frameless clock color once main is
 * assigned.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
	public class frmLiveClock_Settings_Size : Form
	{
		public frmMain main;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			//frmLiveClock_Settings_Size
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmLiveClock_Settings_Size";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmLiveClock_Settings_Size";
			this.TopMost = true;
			this.TransparencyKey = System.Drawing.SystemColors.Control;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmLiveClock_Settings_Size_Paint);
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;
		public float minuteHandLength;
		private float liveRatio = 1.25f;

		private int clockSize = 0;

		public frmLiveClock_Settings_Size(int clockSize)
		{
			InitializeComponent();
            this.clockSize = clockSize;

			// With liveRatio at 1.25 this gives 400.
			minuteHandLength = 500 / liveRatio;

		}

		protected override CreateParams CreateParams {
			get {
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x2000000;
				//WS_EX_COMPOSITED
				return cp;
			}
		}

        private void frmLiveClock_Settings_Size_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (main != null)
            {
                Pen p = new Pen(main.LiveClock.FramelessClockColor, 10);

                Graphics g = e.Graphics;
                // The bounding box runs from (100,100) to (200,200), ignoring clockSize.
                g.DrawEllipse(p, 100, 100, 100, 100);
                p.Dispose();
            }
        }
    }
}
