/*
 * Shows a window with a clock image, a minute hand painted over it, the current time and the
 * current and next program segment with the time left in the current one. The constructor
 * subscribes to main.LiveClock's ClockChange and FrameChange events and FormClosing unsubscribes
 * them; ClockChange reapplies colors, fonts and a freshly drawn clock image. timer1 fires every
 * second to refresh the time text, find the segment and repaint the hand, while tmrRemainingTime
 * fires every 200 ms to blink the segment labels whose flags GetRemainingTime sets. A left-button
 * drag moves the window, and the settings dialog can ask this form to close and reopen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.Threading;

namespace Radio_program_clock 
{
    public class frmLiveClock : Form 
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private Label lblCurrentTime;
        private Panel pnlCurrentSegment;
        private Label lblCurrentSegmentName;
        private Label label1;
        private Label label3;
        private Label lblCurrentSegTime;
        private Panel pnlNextSegment;
        private Label lblNextSegmentName;
        private Label label6;
        private System.Windows.Forms.Timer tmrRemainingTime;
        private CustomContextMenuStrip customContextMenuStrip1;
        private ToolStripMenuItem minimizeToolStripMenuItem1;
        private ToolStripMenuItem settingsToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem closeToolStripMenuItem1;

        Bitmap clock;
        /// <summary>
        /// Only half of this value is used, as the distance from the center to the hand's tip.
        /// </summary>
        float minuteHandLength;
        Color framelessClockBack = Color.White;
        /// <summary>
        /// Read once at construction to place the window against the right edge of the primary
        /// screen's working area.
        /// </summary>
        int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
        int screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
        public frmMain main;
        int windowWidth = 0;
        int windowHeight = 0;
        Rectangle drawingArea;
        Point centerClock;
        /// <summary>
        /// Client point where the left button went down; with windowLocation it drives the drag
        /// handlers.
        /// </summary>
        Point mouseLocation = new Point();
        bool mousePressed = false;
        /// <summary>
        /// Set by GetRemainingTime and read by tmrRemainingTime_Tick to decide which labels blink.
        /// </summary>
        bool nextSegFlashBool = false,
            currSegFlashBool = false;
        Point windowLocation;
        System.Resources.ResourceManager languageLocal = null;
        public frmLiveClock_Settings frmSet;

        /// <summary>
        /// When true, FormClosing does not call main.ShowForms(true).
        /// </summary>
        public bool fromSettings = false;
        /// <summary>
        /// Set when the settings dialog asks this clock to close; public so other code can read it.
        /// </summary>
        public bool shouldClose = false;

        public frmLiveClock(Bitmap clock, float minuteHandLength, frmMain main, Color framelessClockBack)
        {
            InitializeComponent();
            // Taken after InitializeComponent sets ClientSize to 602x675, so the fixed center is
            // (301, 337), which Paint uses for the hand.
            drawingArea = ClientRectangle;
            centerClock = new Point(drawingArea.Width / 2, drawingArea.Height / 2);
            windowWidth = Width;
            windowHeight = Height;
            windowLocation = Location;
            // Top-right corner: X is the working-area width minus the window width, Y is 0.
            Location = new Point(screenWidth - windowWidth, 0);
            this.main = main;

            this.clock = clock;
            this.minuteHandLength = minuteHandLength;
            BackgroundImage = clock;
            timer1.Enabled = true;

            InitializeClock();
            // These handlers hold a reference to this form from main.LiveClock, so FormClosing
            // removes them.
            main.LiveClock.ClockChange += new csLiveClock.ClockChangeDelegate(LiveClock_ClockChange);
            
            main.LiveClock.FrameChange += new csLiveClock.FrameChangeDelegate(LiveClock_FrameChange);
            TopMost = true;

            tmrRemainingTime.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 (1000 ms) drives the clock and segment text, tmrRemainingTime (200 ms) drives the
        /// blinking, and the three context-menu items route to minimize, settings and close.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveClock));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblCurrentTime = new Label();
            this.pnlCurrentSegment = new Panel();
            this.label3 = new Label();
            this.lblCurrentSegTime = new Label();
            this.lblCurrentSegmentName = new Label();
            this.label1 = new Label();
            this.pnlNextSegment = new Panel();
            this.lblNextSegmentName = new Label();
            this.label6 = new Label();
            this.tmrRemainingTime = new System.Windows.Forms.Timer(this.components);
            this.customContextMenuStrip1 = new CustomContextMenuStrip();
            this.minimizeToolStripMenuItem1 = new ToolStripMenuItem();
            this.settingsToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.closeToolStripMenuItem1 = new ToolStripMenuItem();
            this.pnlCurrentSegment.SuspendLayout();
            this.pnlNextSegment.SuspendLayout();
            this.customContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.AutoSize = true;
            this.lblCurrentTime.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrentTime.ForeColor = Color.Red;
            this.lblCurrentTime.Location = new Point(226, 9);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new Size(151, 37);
            this.lblCurrentTime.TabIndex = 0;
            this.lblCurrentTime.Text = "00:00:00";
            // 
            // pnlCurrentSegment
            // 
            this.pnlCurrentSegment.Controls.Add(this.label3);
            this.pnlCurrentSegment.Controls.Add(this.lblCurrentSegTime);
            this.pnlCurrentSegment.Controls.Add(this.lblCurrentSegmentName);
            this.pnlCurrentSegment.Controls.Add(this.label1);
            this.pnlCurrentSegment.Location = new Point(12, 608);
            this.pnlCurrentSegment.Name = "pnlCurrentSegment";
            this.pnlCurrentSegment.Size = new Size(260, 62);
            this.pnlCurrentSegment.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(11, 40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(125, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Time Remaining:";
            // 
            // lblCurrentSegTime
            // 
            this.lblCurrentSegTime.AutoSize = true;
            this.lblCurrentSegTime.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrentSegTime.ForeColor = Color.Red;
            this.lblCurrentSegTime.Location = new Point(142, 40);
            this.lblCurrentSegTime.Name = "lblCurrentSegTime";
            this.lblCurrentSegTime.Size = new Size(44, 16);
            this.lblCurrentSegTime.TabIndex = 3;
            this.lblCurrentSegTime.Text = "00:00";
            // 
            // lblCurrentSegmentName
            // 
            this.lblCurrentSegmentName.AutoSize = true;
            this.lblCurrentSegmentName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrentSegmentName.ForeColor = Color.Red;
            this.lblCurrentSegmentName.Location = new Point(11, 24);
            this.lblCurrentSegmentName.Name = "lblCurrentSegmentName";
            this.lblCurrentSegmentName.Size = new Size(167, 16);
            this.lblCurrentSegmentName.TabIndex = 1;
            this.lblCurrentSegmentName.Text = "Current Segment Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(10, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(174, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Current Segment:";
            // 
            // pnlNextSegment
            // 
            this.pnlNextSegment.Controls.Add(this.lblNextSegmentName);
            this.pnlNextSegment.Controls.Add(this.label6);
            this.pnlNextSegment.Location = new Point(330, 608);
            this.pnlNextSegment.Name = "pnlNextSegment";
            this.pnlNextSegment.Size = new Size(260, 62);
            this.pnlNextSegment.TabIndex = 4;
            // 
            // lblNextSegmentName
            // 
            this.lblNextSegmentName.AutoSize = true;
            this.lblNextSegmentName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNextSegmentName.ForeColor = Color.Red;
            this.lblNextSegmentName.Location = new Point(11, 24);
            this.lblNextSegmentName.Name = "lblNextSegmentName";
            this.lblNextSegmentName.Size = new Size(149, 16);
            this.lblNextSegmentName.TabIndex = 1;
            this.lblNextSegmentName.Text = "Next Segment Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new Point(10, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(148, 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "Next Segment:";
            // 
            // tmrRemainingTime
            // 
            this.tmrRemainingTime.Interval = 200;
            this.tmrRemainingTime.Tick += new EventHandler(this.tmrRemainingTime_Tick);
            // 
            // customContextMenuStrip1
            // 
            this.customContextMenuStrip1.ForeColor = Color.Black;
            this.customContextMenuStrip1.ImageMarginGradientBegin = Color.GhostWhite;
            this.customContextMenuStrip1.ImageMarginGradientEnd = Color.GhostWhite;
            this.customContextMenuStrip1.ImageMarginGradientMiddle = Color.CornflowerBlue;
            this.customContextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.minimizeToolStripMenuItem1,
                this.settingsToolStripMenuItem1,
                this.toolStripMenuItem2,
                this.closeToolStripMenuItem1});
            this.customContextMenuStrip1.MenuBorder = Color.CornflowerBlue;
            this.customContextMenuStrip1.MenuItemBorder = Color.CornflowerBlue;
            this.customContextMenuStrip1.MenuItemPressedGradientBegin = Color.GhostWhite;
            this.customContextMenuStrip1.MenuItemPressedGradientEnd = Color.GhostWhite;
            this.customContextMenuStrip1.MenuItemPressedGradientMiddle = Color.GhostWhite;
            this.customContextMenuStrip1.MenuItemSelected = Color.GhostWhite;
            this.customContextMenuStrip1.MenuItemSelectedGradientBegin = Color.GhostWhite;
            this.customContextMenuStrip1.MenuItemSelectedGradientEnd = Color.GhostWhite;
            this.customContextMenuStrip1.MenuStripForeColor = Color.Black;
            this.customContextMenuStrip1.MenuStripGradientBegin = Color.LightBlue;
            this.customContextMenuStrip1.MenuStripGradientEnd = Color.CadetBlue;
            this.customContextMenuStrip1.Name = "customContextMenuStrip1";
            this.customContextMenuStrip1.Size = new Size(115, 76);
            // 
            // minimizeToolStripMenuItem1
            // 
            this.minimizeToolStripMenuItem1.Image = ((Image)(resources.GetObject("minimizeToolStripMenuItem1.Image")));
            this.minimizeToolStripMenuItem1.Name = "minimizeToolStripMenuItem1";
            this.minimizeToolStripMenuItem1.Size = new Size(114, 22);
            this.minimizeToolStripMenuItem1.Text = "Minimize";
            this.minimizeToolStripMenuItem1.Click += new EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Image = ((Image)(resources.GetObject("settingsToolStripMenuItem1.Image")));
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Size = new Size(114, 22);
            this.settingsToolStripMenuItem1.Text = "Settings";
            this.settingsToolStripMenuItem1.Click += new EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(111, 6);
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Image = ((Image)(resources.GetObject("closeToolStripMenuItem1.Image")));
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Size = new Size(114, 22);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // frmLiveClock
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(602, 675);
            this.ContextMenuStrip = this.customContextMenuStrip1;
            this.Controls.Add(this.lblCurrentTime);
            this.Controls.Add(this.pnlNextSegment);
            this.Controls.Add(this.pnlCurrentSegment);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmLiveClock";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Active Clock";
            this.Load += new EventHandler(this.frmLiveClock_Load);
            this.MouseUp += new MouseEventHandler(this.frmLiveClock_MouseUp);
            this.Paint += new PaintEventHandler(this.frmLiveClock_Paint);
            this.Shown += new EventHandler(this.frmLiveClock_Shown);
            this.VisibleChanged += new EventHandler(this.frmLiveClock_VisibleChanged);
            this.MouseDown += new MouseEventHandler(this.frmLiveClock_MouseDown);
            this.Move += new EventHandler(this.frmLiveClock_Move);
            this.FormClosing += new FormClosingEventHandler(this.frmLiveClock_FormClosing);
            this.MouseMove += new MouseEventHandler(this.frmLiveClock_MouseMove);
            this.pnlCurrentSegment.ResumeLayout(false);
            this.pnlCurrentSegment.PerformLayout();
            this.pnlNextSegment.ResumeLayout(false);
            this.pnlNextSegment.PerformLayout();
            this.customContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        void LiveClock_FrameChange()
        {
            // Set before clearing main.LiveClockVisible so that if this form then closes,
            // FormClosing skips main.ShowForms(true).
            fromSettings = true;
            main.LiveClockVisible = false;
            
        }

        void LiveClock_ClockChange()
        {
            TopMost = main.LiveClock.AlwaysOnTop;
            SetTime();
            SetTimeOther();
            lblNextSegmentName.ForeColor = main.LiveClock.NextSegmentFlashingColor;
            lblCurrentSegmentName.ForeColor = main.LiveClock.CurrentSegmentFlashingColor;
            // Only the font name and style come from the settings; each label keeps its current
            // size.
            lblNextSegmentName.Font = new Font(main.LiveClock.NextSegmentFlashingFont.Name, lblNextSegmentName.Font.Size, main.LiveClock.NextSegmentFlashingFont.Style);
            lblCurrentSegmentName.Font = new Font(main.LiveClock.CurrentSegmentFlashingFont.Name, lblCurrentSegmentName.Font.Size, main.LiveClock.CurrentSegmentFlashingFont.Style);
            GetNewClock();
        }

        void GetNewClock()
        {
            Bitmap tmp = new Bitmap((int)(500f / main.liveRatio),(int)(500f / main.liveRatio));
            // For example, a liveRatio of 2 gives 250, putting the hand tip 125 pixels from the
            // center.
            minuteHandLength = 500f / main.liveRatio;
            tmp.Dispose();
            tmp = main.DrawBigPicture(true);
            // The old background image is disposed before the new one from
            // main.DrawBigPicture(true) replaces it, releasing its GDI resources.
            BackgroundImage.Dispose();
            this.BackgroundImage = tmp;
        }

        void InitializeClock()
        {
            TopMost = main.LiveClock.AlwaysOnTop;
            // In frameless mode both panels and the time label are hidden, leaving only the image
            // and the minute hand.
            pnlCurrentSegment.Visible = !main.LiveClock.FramelessClock;
            pnlNextSegment.Visible = !main.LiveClock.FramelessClock;
            lblCurrentTime.Visible = !main.LiveClock.FramelessClock;

            

            lblNextSegmentName.ForeColor = main.LiveClock.NextSegmentFlashingColor;
            lblCurrentSegmentName.ForeColor = main.LiveClock.CurrentSegmentFlashingColor;

            lblNextSegmentName.Font =  new Font(main.LiveClock.NextSegmentFlashingFont.Name, lblNextSegmentName.Font.Size, main.LiveClock.NextSegmentFlashingFont.Style);
            lblCurrentSegmentName.Font = new Font(main.LiveClock.CurrentSegmentFlashingFont.Name, lblCurrentSegmentName.Font.Size, main.LiveClock.CurrentSegmentFlashingFont.Style);
            
            GetCurrentSegment();
            Invalidate();
        }

        private void updateUI()
        {

            // The resource base name joins the form Name with the language read from the main
            // database, e.g. "Radio_program_clock.res_frmLiveClock." followed by that language
            // value.
            languageLocal = new System.Resources.ResourceManager("Radio_program_clock.res_" + Name + "." + language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());

            label1.Text = languageLocal.GetString("label1");
            label3.Text = languageLocal.GetString("label3");
            label6.Text = languageLocal.GetString("label6");

            minimizeToolStripMenuItem1.Text = languageLocal.GetString("minimizeToolStripMenuItem1");
            settingsToolStripMenuItem1.Text = languageLocal.GetString("settingsToolStripMenuItem1");
            closeToolStripMenuItem1.Text = languageLocal.GetString("closeToolStripMenuItem1");
        }

        private void SetTime()
        {
            DateTimePicker tmp = new DateTimePicker();
            tmp.Value = DateTime.Now;
            tmp.Format = DateTimePickerFormat.Custom;
            tmp.CustomFormat = "HH:mm:ss";

            

            // In 24-hour mode the hour is not zero-padded, so nine o'clock starts with "9:".
            if (main.LiveClock.HourFormat24)
                lblCurrentTime.Text = tmp.Value.TimeOfDay.Hours.ToString() + ":"
                          + csUtilities.AddZeroToOneToNine(tmp.Value.TimeOfDay.Minutes) + ":"
                          + csUtilities.AddZeroToOneToNine(tmp.Value.TimeOfDay.Seconds);
            else
                lblCurrentTime.Text = string.Format("{0:hh:mm:ss tt}", DateTime.Now);
        }

        private void SetTimeOther()
        {
            Graphics g = this.CreateGraphics();
            lblCurrentTime.Font = main.LiveClock.CurrentTimeFont;

            SizeF size = g.MeasureString(lblCurrentTime.Text, lblCurrentTime.Font);
            g.Dispose();
            // Centers the label horizontally: with a 602 wide client and text 151 wide, X = 301 -
            // 151 / 2 = 301 - 75 = 226.
            lblCurrentTime.Location = new Point(((this.ClientRectangle.Width / 2) - ((int)size.Width / 2)), lblCurrentTime.Location.Y);

            lblCurrentTime.ForeColor = main.LiveClock.CurrentTimeColor;
        }
      

        private void frmLiveClock_Paint(object sender, PaintEventArgs e)
        {
            // Only the hand is drawn here; the dial is the BackgroundImage, centered by
            // ImageLayout.Center so it lines up with centerClock.
            DrawMinuteHand(e.Graphics, centerClock);
        }

        private void DrawMinuteHand(Graphics g, Point centerClock)
        {
            g.SmoothingMode = ((System.Drawing.Drawing2D.SmoothingMode.AntiAlias));

            int minuteHandCircleWidth = main.LiveClock.MinuteHandThickness;
            using (SolidBrush brush = new SolidBrush(main.LiveClock.MinuteHandColor))
                g.FillEllipse(brush, (new Rectangle(new Point(centerClock.X - minuteHandCircleWidth / 2, centerClock.Y - minuteHandCircleWidth / 2), new Size(minuteHandCircleWidth, minuteHandCircleWidth))));

            int second = DateTime.Now.Second;
            int minute = DateTime.Now.Minute;
            // Minute zero gives 90; each minute subtracts 6 degrees and each second 0.1, so 15:30
            // past the hour gives 90 - 90 - 3 = -3.
            float angleMinute = 90 - (minute * 6) - (second * (0.1f));

            // The base points lie a quarter-turn either side of the hand direction at half the
            // thickness (integer division, so 9 gives 4), and the tip lies at half of
            // minuteHandLength.
            PointF previousPoint = csUtilities.GetPoint(centerClock, minuteHandCircleWidth / 2, angleMinute + 90);
            PointF currentPoint = csUtilities.GetPoint(centerClock, minuteHandLength / 2, angleMinute);
            PointF nextPoint = csUtilities.GetPoint(centerClock, minuteHandCircleWidth / 2, angleMinute - 90);
            PointF[] points = new PointF[] { previousPoint, currentPoint, nextPoint };
            using (SolidBrush brush = new SolidBrush(main.LiveClock.MinuteHandColor))
                g.FillPolygon(brush, points);
        }

        private void GetCurrentSegment()
        {
            int second = DateTime.Now.Second;
            int minute = DateTime.Now.Minute;
            int hours = DateTime.Now.Hour;

            // Starts at 1 because segment i runs from segment i-1's end to its own end; segment 0
            // only supplies a start.
            for (int i = 1; i < main.segmentsWork.Count; i++)
            {
                if (i < main.segmentsWork.Count)
                {
                    
                    try
                    {
                        DateTime currTime = new DateTime(1, 1, 1, hours, minute, second);
                        // AddMinutes lets an end minute of 60 roll into the next hour, whereas the
                        // constructor on the next line throws for minute 60; the empty catch then
                        // skips that segment.
                        DateTime currSegm = new DateTime(1, 1, 1, hours, 0, 0).AddMinutes(main.segmentsWork[i].EndMinute).AddSeconds(main.segmentsWork[i].EndSecond);
                        DateTime currSegmPrev = new DateTime(1, 1, 1, hours, main.segmentsWork[i - 1].EndMinute, main.segmentsWork[i - 1].EndSecond);

                        // Both ends are inclusive, so on an exact boundary two segments match and
                        // the later one wins because the loop keeps going; if none match, the
                        // labels keep their previous text.
                        if ((currTime <= currSegm && currTime >= currSegmPrev))
                        {
                            lblCurrentSegmentName.Text = main.segmentsWork[i].Name;
                            if (i < (main.segmentsWork.Count - 1))
                            {
                                lblNextSegmentName.Text = main.segmentsWork[i + 1].Name;
                            }
                            else
                            {
                                nextSegFlashBool = false;
                                lblNextSegmentName.Text = "None";
                            }
                            lblCurrentSegTime.Text = GetRemainingTime(currTime, currSegm);
                        }
                    }
                    catch { }
                }
            }
            
        }

        private string GetRemainingTime(DateTime currTime, DateTime currSegm)
        {
            // Called with currTime at or before currSegm, so these are non-negative; the reversed
            // difference below is its negative and Math.Abs restores the magnitude.
            string minute = currSegm.Subtract(currTime).Minutes.ToString();
            string second = currSegm.Subtract(currTime).Seconds.ToString();

            string minute1 = currTime.Subtract(currSegm).Minutes.ToString();
            string second1 = currTime.Subtract(currSegm).Seconds.ToString();

            int currSegmSeconds = 0;
            int currSegmSeconds1 = 0;

            if(main.LiveClock.CurrentSegmentFlashing)
            {
                
                currSegmSeconds = Convert.ToInt32(minute) * 60 + Convert.ToInt32(second);
                
                
                // Flashes once the time left is under the configured threshold: for 1 minute 30
                // seconds the threshold is 90, so 1:20 left (80) flashes.
                currSegFlashBool = (currSegmSeconds < (main.LiveClock.CurrentSegmentFlashingSeconds +  main.LiveClock.CurrentSegmentFlashingMinutes * 60));
            }
            else
            {
                currSegFlashBool = false;
            }

            if (main.LiveClock.NextSegmentFlashing)
            {

                currSegmSeconds1 = Math.Abs(Convert.ToInt32(minute1) * 60 + Convert.ToInt32(second1));


                // The next-segment flash is also measured against the time until the current
                // segment ends.
                nextSegFlashBool = (currSegmSeconds1 < (main.LiveClock.NextSegmentFlashingSeconds + main.LiveClock.NextSegmentFlashingMinutes * 60));
            }
            else
            {
                nextSegFlashBool = false;
            }

            // Forcing the labels visible when flashing stops keeps them from staying hidden if the
            // flash ended mid-blink.
            if (!currSegFlashBool)
            {
                lblCurrentSegmentName.Visible = true;
                lblCurrentSegTime.Visible = true;
                
            }

            if (!nextSegFlashBool)
            {
                lblNextSegmentName.Visible = true;
            }

            // Pads each part to two digits, so 5 minutes 7 seconds returns "05:07".
            if (minute.Length < 2)
                minute = "0" + minute;
            if (second.Length < 2)
                second = "0" + second;
            return minute + ":" + second;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SetTime();
            GetCurrentSegment();
            // Invalidate repaints the form so the minute hand follows the clock each second.
            Invalidate();
        }

        private void frmLiveClock_MouseDown(object sender, MouseEventArgs e)
        {
            // A second press while already dragging is ignored so the drag origin stays fixed.
            if (!mousePressed && e.Button == MouseButtons.Left)
            {
                windowLocation = Location;
                mouseLocation = e.Location;
                mousePressed = true;
            }
        }

        private void frmLiveClock_MouseUp(object sender, MouseEventArgs e)
        {
            mousePressed = false;
        }

        private void frmLiveClock_MouseMove(object sender, MouseEventArgs e)
        {
            if (mousePressed)
            {
                // e is client-relative and the form moves with the cursor, so each delta is the
                // movement since the last event, added to the stored window position.
                windowLocation.X += (e.X - mouseLocation.X);
                windowLocation.Y += (e.Y - mouseLocation.Y);
                Location = windowLocation;
            }
        }

        private void frmLiveClock_Move(object sender, EventArgs e)
        {
            // Keeps windowLocation in step with moves made any other way, so the next drag starts
            // from the real position.
            windowLocation.X = Location.X;
            windowLocation.Y = Location.Y;
            Location = windowLocation;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLiveClock_FormClosing(object sender, FormClosingEventArgs e)
        {
            main.LiveClock.ClockChange -= LiveClock_ClockChange;
            main.LiveClock.FrameChange -= LiveClock_FrameChange;
            // When the close came after a frame change, main's other forms are not shown again.
            if (!fromSettings)
                main.ShowForms(true);
        }

        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void frmLiveClock_Load(object sender, EventArgs e)
        {
            updateUI();
            SetTime();
            SetTimeOther();
            // The tips dialog opens when csUtilities.LiveClockTips returns false for the main
            // connection.
            if(!csUtilities.LiveClockTips(main.cs_Connection))
                ShowTips();
        }

        private void ShowTips()
        {
            frmLiveClock_Tips tmp = new frmLiveClock_Tips();
            // Matches the clock's always-on-top setting so the tips are not hidden behind it.
            tmp.TopMost = main.LiveClock.AlwaysOnTop;
            tmp.main = main;
            tmp.ShowDialog();
        }

        /// <summary>
        /// Public and also called from frmLiveClock_Shown to reopen the settings right away.
        /// </summary>
        public void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSet = new frmLiveClock_Settings();
            frmSet.main = main;
            frmSet.fromActiveClock = true;
            frmSet.TopMost = true;
            frmSet.ShowDialog();
            frmSet.Dispose();
            // shouldClose is still read after Dispose, since disposing the dialog does not reset
            // its fields.
            if (frmSet.shouldClose)
            {
                // openactiveClock = 1 makes a live clock shown later open this settings dialog
                // from its Shown handler.
                main.openactiveClock = 1;
                shouldClose = true;
                Close();
            }
        }

        private void frmLiveClock_VisibleChanged(object sender, EventArgs e)
        {
            // TopMost is reapplied whenever the form becomes visible again.
            if(Visible)
                TopMost = main.LiveClock.AlwaysOnTop;
        }

        private void tmrRemainingTime_Tick(object sender, EventArgs e)
        {
            // Nothing blinks in frameless mode because the labels are hidden.
            if(!main.LiveClock.FramelessClock)
            {
                if(main.LiveClock.CurrentSegmentFlashing && currSegFlashBool)
                {
                    // Toggling every 200 ms gives a full blink cycle of 400 ms.
                    lblCurrentSegTime.Visible = !lblCurrentSegTime.Visible;
                    lblCurrentSegmentName.Visible = !lblCurrentSegmentName.Visible;
                }

                if (main.LiveClock.NextSegmentFlashing && nextSegFlashBool)
                {
                    lblNextSegmentName.Visible = !lblNextSegmentName.Visible;
                }

                // If the current and next labels got out of phase, for instance because one began
                // flashing a tick earlier, all three are set visible so they blink together after
                // that.
                if(nextSegFlashBool && currSegFlashBool)
                {
                    if((lblNextSegmentName.Visible && !lblCurrentSegmentName.Visible  )|| (!lblNextSegmentName.Visible && lblCurrentSegmentName.Visible))
                    {
                        lblNextSegmentName.Visible = false;
                        lblCurrentSegTime.Visible = false;
                        lblCurrentSegmentName.Visible = false;

                        lblNextSegmentName.Visible = true;
                        lblCurrentSegTime.Visible = true;
                        lblCurrentSegmentName.Visible = true;
                    }
                }



            }
        }

        private void frmLiveClock_Shown(object sender, EventArgs e)
        {
            // Resets the flag so the settings dialog opens only once per request.
            if(main.openactiveClock == 1)
            {
                main.openactiveClock = 0;
                settingsToolStripMenuItem_Click(new object(), new EventArgs());
            }
        }
    }
}
