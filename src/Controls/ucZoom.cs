/*
 * A labelled track bar. Every change of its value, whether by the user or through the Zoom setter,
 * is raised as ZoomChange with the new step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //The size of the frameless live clock: -3..3, 0 is its own size
    public class ucZoom : UserControl
    {
        public delegate void ZoomChangeDelegate(int zoom);
        public event ZoomChangeDelegate ZoomChange;

        private System.ComponentModel.IContainer components = null;
        private Label lblSize;
        private TrackBar tbZoom;

        public ucZoom()
        {
            InitializeComponent();
        }

        public int Zoom
        {
            get { return tbZoom.Value; }
            // A value outside -3..3 makes the track bar throw ArgumentOutOfRangeException.
            set { tbZoom.Value = value; }
        }

        //The caption in the language of the form
        public void SetSizeLang(string text)
        {
            lblSize.Text = text;
        }

        private void tbZoom_ValueChanged(object sender, EventArgs e)
        {
            // With no subscriber, the change is simply not reported.
            if (ZoomChange != null)
                ZoomChange(tbZoom.Value);
        }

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
            this.lblSize = new Label();
            this.tbZoom = new TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new Point(3, 3);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(27, 13);
            this.lblSize.TabIndex = 0;
            this.lblSize.Text = "Size";
            // 
            // tbZoom
            // 
            this.tbZoom.LargeChange = 1;
            this.tbZoom.Location = new Point(3, 20);
            this.tbZoom.Maximum = 3;
            this.tbZoom.Minimum = -3;
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.Size = new Size(208, 45);
            this.tbZoom.TabIndex = 1;
            this.tbZoom.ValueChanged += new EventHandler(this.tbZoom_ValueChanged);
            // 
            // ucZoom
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tbZoom);
            this.Controls.Add(this.lblSize);
            this.Name = "ucZoom";
            this.Size = new Size(214, 68);
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
