/*
 * Settings window for the live clock: its option controls take their starting values from
 * main.LiveClock on Load and write each change straight back into that object, so there is no
 * separate save step. A 300x300 panel previews the result: its Paint handler draws either a mock
 * window frame or a gradient ring, then a six-sector dial and a minute hand for the current time,
 * and handlers call pnlClock.Invalidate after changes that affect that drawing. Labels on the
 * preview show the current time, refreshed by a one-second timer, and blink on a 200 ms timer when
 * segment flashing is on. Load runs updateUI, SetTime and SetTimePosition, then SetSettings, which
 * clears firstOpen last so the frameless checkbox can only close the form after loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Radio_program_clock
{
    public class frmLiveClock_Settings : Form
    {
        /// <summary>
        /// Resource manager with all the words displayed in this view translated in the selected language
        /// </summary>
        private ResourceManager languageLocal = null;
        /// <summary>
        /// Text displayed in center of Clock
        /// </summary>
        private string break_string = "";
        /// <summary>
        /// Text displayed on top of clock to show format each piece of text will have
        /// </summary>
        private string formatExample_string = "";
        /// <summary>
        /// Set to True if form is opened from text box on top of live Active Clock Window
        /// </summary>
        public bool fromActiveClock = false;
        /// <summary>
        /// Set to true only just before the form closes itself because the frameless option was
        /// changed while fromActiveClock was true.
        /// </summary>
        public bool shouldClose = false;
        /// <summary>
        /// Used to avoid closing widget on first shown form
        /// </summary>
        private bool firstOpen = true;
        /// <summary>
        /// Used to erase time and color green background
        /// </summary>
        private Bitmap clock1 = null;
        /// <summary>
        /// Used to draw time and color green background image, which gets assigned to background image of panel that functions as a clock
        /// </summary>
        private Bitmap clock2 = null;

        /// <summary>
        /// Owner form that supplies LiveClock, cs_Connection and ShowLiveClock; it must be assigned
        /// before the form loads, because updateUI and SetSettings dereference it on Load.
        /// </summary>
        public frmMain main;

        #region CONSTRUCTOR and DECONSTRUCTOR
        /// <summary>
        /// Creates the controls first, because the bitmaps take their size from pnlClock, which
        /// exists only after InitializeComponent (300x300 as designed).
        /// </summary>
        public frmLiveClock_Settings()
        {
            InitializeComponent();
            clock1 = new Bitmap(pnlClock.Width, pnlClock.Height);
            clock2 = new Bitmap(pnlClock.Width, pnlClock.Height);
            // Starts the blink timer at once; its handler reads main.LiveClock, so ticks before
            // main is set would fail, which is why the blinking relies on main being assigned
            // right after construction.
            tmrRemainingTime.Enabled = true;
        }

        /// <summary>
        /// Releases the designer components and both preview bitmaps, only when called with
        /// disposing true and the container exists, then lets the base Form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                clock1.Dispose();
                clock2.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region DESIGNER

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: creates and places the controls, wires every event handler named in
        /// this class, sets the thickness spinner to 2..100 with default 10, the four flashing
        /// spinners to 0..59, and the preview timers to 1000, 20 and 200 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveClock_Settings));
            this.customMenuStrip1 = new CustomMenuStrip();
            this.showClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMinuteHandColor = new System.Windows.Forms.Label();
            this.btnMinuteHandColor = new System.Windows.Forms.Button();
            this.lblMinuteHandThickness = new System.Windows.Forms.Label();
            this.nudMinuteHandThickness = new System.Windows.Forms.NumericUpDown();
            this.pnlClock = new System.Windows.Forms.Panel();
            this.lblCurrentSegmentTime = new System.Windows.Forms.Label();
            this.lblCurrentSegmentTimeRemaining = new System.Windows.Forms.Label();
            this.lblNextSegmentName = new System.Windows.Forms.Label();
            this.lblCurrentSegmentName = new System.Windows.Forms.Label();
            this.lblNextSegment = new System.Windows.Forms.Label();
            this.lblCurrentSegment = new System.Windows.Forms.Label();
            this.lblCurrentTime = new System.Windows.Forms.Label();
            this.chbxAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.nudNextSegFlashingSeconds = new System.Windows.Forms.NumericUpDown();
            this.chbxFramelessClock = new System.Windows.Forms.CheckBox();
            this.tmrCurrentTime = new System.Windows.Forms.Timer(this.components);
            this.chbxNextSegmentFlashing = new System.Windows.Forms.CheckBox();
            this.chbxCurrentSegmentFlashing = new System.Windows.Forms.CheckBox();
            this.nudCurrentSegFlashingSeconds = new System.Windows.Forms.NumericUpDown();
            this.btnFramelessClockColor = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.ucZoom1 = new ucZoom();
            this.tmrFramelessClock = new System.Windows.Forms.Timer(this.components);
            this.rbtn24Format = new System.Windows.Forms.RadioButton();
            this.rbtn12Format = new System.Windows.Forms.RadioButton();
            this.grbxTimeFormat = new System.Windows.Forms.GroupBox();
            this.btnCurrentTimeFont = new System.Windows.Forms.Button();
            this.btnCurrentTimeColor = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.nudNextSegFlashingMinutes = new System.Windows.Forms.NumericUpDown();
            this.nudCurrentSegFlashingMinutes = new System.Windows.Forms.NumericUpDown();
            this.btnNextSegmentFlashingColor = new System.Windows.Forms.Button();
            this.btnNextSegmentFlashingFont = new System.Windows.Forms.Button();
            this.btnCurrentSegmentFlashingFont = new System.Windows.Forms.Button();
            this.btnCurrentSegmentFlashingColor = new System.Windows.Forms.Button();
            this.tmrRemainingTime = new System.Windows.Forms.Timer(this.components);
            this.chbxShowComments = new System.Windows.Forms.CheckBox();
            this.customMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuteHandThickness)).BeginInit();
            this.pnlClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextSegFlashingSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentSegFlashingSeconds)).BeginInit();
            this.grbxTimeFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextSegFlashingMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentSegFlashingMinutes)).BeginInit();
            this.SuspendLayout();
            // 
            // customMenuStrip1
            // 
            this.customMenuStrip1.ForeColor = System.Drawing.Color.Black;
            this.customMenuStrip1.ImageMarginGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.ImageMarginGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.ImageMarginGradientMiddle = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showClockToolStripMenuItem,
            this.closeToolStripMenuItem1});
            this.customMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.customMenuStrip1.MenuBorder = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.MenuItemBorder = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.MenuItemPressedGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemPressedGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemPressedGradientMiddle = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemSelected = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemSelectedGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemSelectedGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuStripForeColor = System.Drawing.Color.Black;
            this.customMenuStrip1.MenuStripGradientBegin = System.Drawing.Color.LightBlue;
            this.customMenuStrip1.MenuStripGradientEnd = System.Drawing.Color.CadetBlue;
            this.customMenuStrip1.Name = "customMenuStrip1";
            this.customMenuStrip1.Size = new System.Drawing.Size(748, 24);
            this.customMenuStrip1.TabIndex = 0;
            this.customMenuStrip1.Text = "customMenuStrip1";
            // 
            // showClockToolStripMenuItem
            // 
            this.showClockToolStripMenuItem.Name = "showClockToolStripMenuItem";
            this.showClockToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.showClockToolStripMenuItem.Text = "Show Clock";
            this.showClockToolStripMenuItem.Click += new System.EventHandler(this.showClockToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // lblMinuteHandColor
            // 
            this.lblMinuteHandColor.AutoSize = true;
            this.lblMinuteHandColor.Location = new System.Drawing.Point(12, 32);
            this.lblMinuteHandColor.Name = "lblMinuteHandColor";
            this.lblMinuteHandColor.Size = new System.Drawing.Size(90, 13);
            this.lblMinuteHandColor.TabIndex = 1;
            this.lblMinuteHandColor.Text = "Minutehand Color";
            // 
            // btnMinuteHandColor
            // 
            this.btnMinuteHandColor.Location = new System.Drawing.Point(180, 27);
            this.btnMinuteHandColor.Name = "btnMinuteHandColor";
            this.btnMinuteHandColor.Size = new System.Drawing.Size(63, 23);
            this.btnMinuteHandColor.TabIndex = 2;
            this.btnMinuteHandColor.Text = "Color";
            this.btnMinuteHandColor.UseVisualStyleBackColor = true;
            this.btnMinuteHandColor.Click += new System.EventHandler(this.btnMinuteHandColor_Click);
            // 
            // lblMinuteHandThickness
            // 
            this.lblMinuteHandThickness.AutoSize = true;
            this.lblMinuteHandThickness.Location = new System.Drawing.Point(12, 60);
            this.lblMinuteHandThickness.Name = "lblMinuteHandThickness";
            this.lblMinuteHandThickness.Size = new System.Drawing.Size(115, 13);
            this.lblMinuteHandThickness.TabIndex = 3;
            this.lblMinuteHandThickness.Text = "Minutehand Thickness";
            // 
            // nudMinuteHandThickness
            // 
            this.nudMinuteHandThickness.Location = new System.Drawing.Point(180, 56);
            this.nudMinuteHandThickness.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudMinuteHandThickness.Name = "nudMinuteHandThickness";
            this.nudMinuteHandThickness.Size = new System.Drawing.Size(63, 20);
            this.nudMinuteHandThickness.TabIndex = 4;
            this.nudMinuteHandThickness.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudMinuteHandThickness.ValueChanged += new System.EventHandler(this.nudMinuteHandThickness_ValueChanged);
            // 
            // pnlClock
            // 
            this.pnlClock.BackColor = System.Drawing.Color.GhostWhite;
            this.pnlClock.Controls.Add(this.lblCurrentSegmentTime);
            this.pnlClock.Controls.Add(this.lblCurrentSegmentTimeRemaining);
            this.pnlClock.Controls.Add(this.lblNextSegmentName);
            this.pnlClock.Controls.Add(this.lblCurrentSegmentName);
            this.pnlClock.Controls.Add(this.lblNextSegment);
            this.pnlClock.Controls.Add(this.lblCurrentSegment);
            this.pnlClock.Controls.Add(this.lblCurrentTime);
            this.pnlClock.Location = new System.Drawing.Point(438, 45);
            this.pnlClock.Name = "pnlClock";
            this.pnlClock.Size = new System.Drawing.Size(300, 300);
            this.pnlClock.TabIndex = 5;
            this.pnlClock.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlClock_Paint);
            // 
            // lblCurrentSegmentTime
            // 
            this.lblCurrentSegmentTime.AutoSize = true;
            this.lblCurrentSegmentTime.ForeColor = System.Drawing.Color.Red;
            this.lblCurrentSegmentTime.Location = new System.Drawing.Point(93, 278);
            this.lblCurrentSegmentTime.Name = "lblCurrentSegmentTime";
            this.lblCurrentSegmentTime.Size = new System.Drawing.Size(34, 13);
            this.lblCurrentSegmentTime.TabIndex = 6;
            this.lblCurrentSegmentTime.Text = "02:20";
            // 
            // lblCurrentSegmentTimeRemaining
            // 
            this.lblCurrentSegmentTimeRemaining.AutoSize = true;
            this.lblCurrentSegmentTimeRemaining.Location = new System.Drawing.Point(12, 278);
            this.lblCurrentSegmentTimeRemaining.Name = "lblCurrentSegmentTimeRemaining";
            this.lblCurrentSegmentTimeRemaining.Size = new System.Drawing.Size(86, 13);
            this.lblCurrentSegmentTimeRemaining.TabIndex = 5;
            this.lblCurrentSegmentTimeRemaining.Text = "Time Remaining:";
            // 
            // lblNextSegmentName
            // 
            this.lblNextSegmentName.AutoSize = true;
            this.lblNextSegmentName.ForeColor = System.Drawing.Color.Red;
            this.lblNextSegmentName.Location = new System.Drawing.Point(160, 265);
            this.lblNextSegmentName.Name = "lblNextSegmentName";
            this.lblNextSegmentName.Size = new System.Drawing.Size(87, 13);
            this.lblNextSegmentName.TabIndex = 4;
            this.lblNextSegmentName.Text = "Segment's Name";
            // 
            // lblCurrentSegmentName
            // 
            this.lblCurrentSegmentName.AutoSize = true;
            this.lblCurrentSegmentName.ForeColor = System.Drawing.Color.Red;
            this.lblCurrentSegmentName.Location = new System.Drawing.Point(12, 265);
            this.lblCurrentSegmentName.Name = "lblCurrentSegmentName";
            this.lblCurrentSegmentName.Size = new System.Drawing.Size(87, 13);
            this.lblCurrentSegmentName.TabIndex = 3;
            this.lblCurrentSegmentName.Text = "Segment's Name";
            // 
            // lblNextSegment
            // 
            this.lblNextSegment.AutoSize = true;
            this.lblNextSegment.Location = new System.Drawing.Point(160, 252);
            this.lblNextSegment.Name = "lblNextSegment";
            this.lblNextSegment.Size = new System.Drawing.Size(77, 13);
            this.lblNextSegment.TabIndex = 2;
            this.lblNextSegment.Text = "Next Segment:";
            // 
            // lblCurrentSegment
            // 
            this.lblCurrentSegment.AutoSize = true;
            this.lblCurrentSegment.Location = new System.Drawing.Point(12, 252);
            this.lblCurrentSegment.Name = "lblCurrentSegment";
            this.lblCurrentSegment.Size = new System.Drawing.Size(89, 13);
            this.lblCurrentSegment.TabIndex = 1;
            this.lblCurrentSegment.Text = "Current Segment:";
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.AutoSize = true;
            this.lblCurrentTime.ForeColor = System.Drawing.Color.Red;
            this.lblCurrentTime.Location = new System.Drawing.Point(126, 25);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(49, 13);
            this.lblCurrentTime.TabIndex = 0;
            this.lblCurrentTime.Text = "00:00:00";
            // 
            // chbxAlwaysOnTop
            // 
            this.chbxAlwaysOnTop.AutoSize = true;
            this.chbxAlwaysOnTop.Location = new System.Drawing.Point(15, 76);
            this.chbxAlwaysOnTop.Name = "chbxAlwaysOnTop";
            this.chbxAlwaysOnTop.Size = new System.Drawing.Size(133, 17);
            this.chbxAlwaysOnTop.TabIndex = 6;
            this.chbxAlwaysOnTop.Text = "AlwaysTop of Desktop";
            this.chbxAlwaysOnTop.UseVisualStyleBackColor = true;
            this.chbxAlwaysOnTop.CheckedChanged += new System.EventHandler(this.chbxAlwaysOnTop_CheckedChanged);
            // 
            // nudNextSegFlashingSeconds
            // 
            this.nudNextSegFlashingSeconds.Enabled = false;
            this.nudNextSegFlashingSeconds.Location = new System.Drawing.Point(64, 346);
            this.nudNextSegFlashingSeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudNextSegFlashingSeconds.Name = "nudNextSegFlashingSeconds";
            this.nudNextSegFlashingSeconds.Size = new System.Drawing.Size(49, 20);
            this.nudNextSegFlashingSeconds.TabIndex = 8;
            this.nudNextSegFlashingSeconds.ValueChanged += new System.EventHandler(this.nudNextSegFlashingSeconds_ValueChanged);
            // 
            // chbxFramelessClock
            // 
            this.chbxFramelessClock.AutoSize = true;
            this.chbxFramelessClock.Location = new System.Drawing.Point(15, 99);
            this.chbxFramelessClock.Name = "chbxFramelessClock";
            this.chbxFramelessClock.Size = new System.Drawing.Size(103, 17);
            this.chbxFramelessClock.TabIndex = 9;
            this.chbxFramelessClock.Text = "Frameless Clock";
            this.chbxFramelessClock.UseVisualStyleBackColor = true;
            this.chbxFramelessClock.CheckedChanged += new System.EventHandler(this.chbxFramelessClock_CheckedChanged);
            // 
            // tmrCurrentTime
            // 
            this.tmrCurrentTime.Interval = 1000;
            this.tmrCurrentTime.Tick += new System.EventHandler(this.tmrCurrentTime_Tick);
            // 
            // chbxNextSegmentFlashing
            // 
            this.chbxNextSegmentFlashing.AutoSize = true;
            this.chbxNextSegmentFlashing.Location = new System.Drawing.Point(15, 310);
            this.chbxNextSegmentFlashing.Name = "chbxNextSegmentFlashing";
            this.chbxNextSegmentFlashing.Size = new System.Drawing.Size(279, 30);
            this.chbxNextSegmentFlashing.TabIndex = 10;
            this.chbxNextSegmentFlashing.Text = "Next Segment Flashing\r\nTime remaining before next segment to begin flashing:\r\n";
            this.chbxNextSegmentFlashing.UseVisualStyleBackColor = true;
            this.chbxNextSegmentFlashing.CheckedChanged += new System.EventHandler(this.chbxNextSegmentFlashing_CheckedChanged);
            // 
            // chbxCurrentSegmentFlashing
            // 
            this.chbxCurrentSegmentFlashing.AutoSize = true;
            this.chbxCurrentSegmentFlashing.Location = new System.Drawing.Point(15, 219);
            this.chbxCurrentSegmentFlashing.Name = "chbxCurrentSegmentFlashing";
            this.chbxCurrentSegmentFlashing.Size = new System.Drawing.Size(270, 30);
            this.chbxCurrentSegmentFlashing.TabIndex = 12;
            this.chbxCurrentSegmentFlashing.Text = "Current Segment Flashing\r\nTime remaining in current segment to begin flashing:";
            this.chbxCurrentSegmentFlashing.UseVisualStyleBackColor = true;
            this.chbxCurrentSegmentFlashing.CheckedChanged += new System.EventHandler(this.chbxCurrentSegmentFlashing_CheckedChanged);
            // 
            // nudCurrentSegFlashingSeconds
            // 
            this.nudCurrentSegFlashingSeconds.Enabled = false;
            this.nudCurrentSegFlashingSeconds.Location = new System.Drawing.Point(64, 255);
            this.nudCurrentSegFlashingSeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudCurrentSegFlashingSeconds.Name = "nudCurrentSegFlashingSeconds";
            this.nudCurrentSegFlashingSeconds.Size = new System.Drawing.Size(49, 20);
            this.nudCurrentSegFlashingSeconds.TabIndex = 11;
            this.nudCurrentSegFlashingSeconds.ValueChanged += new System.EventHandler(this.nudCurrentSegFlashingSeconds_ValueChanged);
            // 
            // btnFramelessClockColor
            // 
            this.btnFramelessClockColor.Enabled = false;
            this.btnFramelessClockColor.Location = new System.Drawing.Point(180, 96);
            this.btnFramelessClockColor.Name = "btnFramelessClockColor";
            this.btnFramelessClockColor.Size = new System.Drawing.Size(63, 23);
            this.btnFramelessClockColor.TabIndex = 13;
            this.btnFramelessClockColor.Text = "Color";
            this.btnFramelessClockColor.UseVisualStyleBackColor = true;
            this.btnFramelessClockColor.Click += new System.EventHandler(this.btnFramelessClockColor_Click);
            // 
            // ucZoom1
            // 
            this.ucZoom1.Enabled = false;
            this.ucZoom1.Location = new System.Drawing.Point(15, 145);
            this.ucZoom1.Name = "ucZoom1";
            this.ucZoom1.Size = new System.Drawing.Size(214, 68);
            this.ucZoom1.TabIndex = 18;
            this.ucZoom1.Zoom = 0;
            this.ucZoom1.ZoomChange += new ucZoom.ZoomChangeDelegate(this.ucZoom1_ZoomChange);
            // 
            // tmrFramelessClock
            // 
            this.tmrFramelessClock.Interval = 20;
            this.tmrFramelessClock.Tick += new System.EventHandler(this.tmrFramelessClock_Tick);
            // 
            // rbtn24Format
            // 
            this.rbtn24Format.AutoSize = true;
            this.rbtn24Format.Checked = true;
            this.rbtn24Format.Location = new System.Drawing.Point(38, 13);
            this.rbtn24Format.Name = "rbtn24Format";
            this.rbtn24Format.Size = new System.Drawing.Size(66, 17);
            this.rbtn24Format.TabIndex = 20;
            this.rbtn24Format.TabStop = true;
            this.rbtn24Format.Tag = "24";
            this.rbtn24Format.Text = "24 hours";
            this.rbtn24Format.UseVisualStyleBackColor = true;
            this.rbtn24Format.CheckedChanged += new System.EventHandler(this.rbtn24Format_CheckedChanged);
            // 
            // rbtn12Format
            // 
            this.rbtn12Format.AutoSize = true;
            this.rbtn12Format.Location = new System.Drawing.Point(110, 13);
            this.rbtn12Format.Name = "rbtn12Format";
            this.rbtn12Format.Size = new System.Drawing.Size(66, 17);
            this.rbtn12Format.TabIndex = 21;
            this.rbtn12Format.Tag = "12";
            this.rbtn12Format.Text = "12 hours";
            this.rbtn12Format.UseVisualStyleBackColor = true;
            this.rbtn12Format.CheckedChanged += new System.EventHandler(this.rbtn24Format_CheckedChanged);
            // 
            // grbxTimeFormat
            // 
            this.grbxTimeFormat.Controls.Add(this.btnCurrentTimeFont);
            this.grbxTimeFormat.Controls.Add(this.btnCurrentTimeColor);
            this.grbxTimeFormat.Controls.Add(this.rbtn24Format);
            this.grbxTimeFormat.Controls.Add(this.rbtn12Format);
            this.grbxTimeFormat.Location = new System.Drawing.Point(481, 351);
            this.grbxTimeFormat.Name = "grbxTimeFormat";
            this.grbxTimeFormat.Size = new System.Drawing.Size(214, 89);
            this.grbxTimeFormat.TabIndex = 22;
            this.grbxTimeFormat.TabStop = false;
            this.grbxTimeFormat.Text = "Current Time";
            // 
            // btnCurrentTimeFont
            // 
            this.btnCurrentTimeFont.Location = new System.Drawing.Point(112, 41);
            this.btnCurrentTimeFont.Name = "btnCurrentTimeFont";
            this.btnCurrentTimeFont.Size = new System.Drawing.Size(63, 23);
            this.btnCurrentTimeFont.TabIndex = 23;
            this.btnCurrentTimeFont.Text = "Font";
            this.btnCurrentTimeFont.UseVisualStyleBackColor = true;
            this.btnCurrentTimeFont.Click += new System.EventHandler(this.btnCurrentTimeFont_Click);
            // 
            // btnCurrentTimeColor
            // 
            this.btnCurrentTimeColor.Location = new System.Drawing.Point(40, 41);
            this.btnCurrentTimeColor.Name = "btnCurrentTimeColor";
            this.btnCurrentTimeColor.Size = new System.Drawing.Size(63, 23);
            this.btnCurrentTimeColor.TabIndex = 22;
            this.btnCurrentTimeColor.Text = "Color";
            this.btnCurrentTimeColor.UseVisualStyleBackColor = true;
            this.btnCurrentTimeColor.Click += new System.EventHandler(this.btnCurrentTimeColor_Click);
            // 
            // nudNextSegFlashingMinutes
            // 
            this.nudNextSegFlashingMinutes.Enabled = false;
            this.nudNextSegFlashingMinutes.Location = new System.Drawing.Point(15, 346);
            this.nudNextSegFlashingMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudNextSegFlashingMinutes.Name = "nudNextSegFlashingMinutes";
            this.nudNextSegFlashingMinutes.Size = new System.Drawing.Size(49, 20);
            this.nudNextSegFlashingMinutes.TabIndex = 23;
            this.nudNextSegFlashingMinutes.ValueChanged += new System.EventHandler(this.nudNextSegFlashingMinutes_ValueChanged);
            // 
            // nudCurrentSegFlashingMinutes
            // 
            this.nudCurrentSegFlashingMinutes.Enabled = false;
            this.nudCurrentSegFlashingMinutes.Location = new System.Drawing.Point(15, 255);
            this.nudCurrentSegFlashingMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudCurrentSegFlashingMinutes.Name = "nudCurrentSegFlashingMinutes";
            this.nudCurrentSegFlashingMinutes.Size = new System.Drawing.Size(49, 20);
            this.nudCurrentSegFlashingMinutes.TabIndex = 24;
            this.nudCurrentSegFlashingMinutes.ValueChanged += new System.EventHandler(this.nudCurrentSegFlashingMinutes_ValueChanged);
            // 
            // btnNextSegmentFlashingColor
            // 
            this.btnNextSegmentFlashingColor.Location = new System.Drawing.Point(12, 372);
            this.btnNextSegmentFlashingColor.Name = "btnNextSegmentFlashingColor";
            this.btnNextSegmentFlashingColor.Size = new System.Drawing.Size(75, 23);
            this.btnNextSegmentFlashingColor.TabIndex = 25;
            this.btnNextSegmentFlashingColor.Text = "Color";
            this.btnNextSegmentFlashingColor.UseVisualStyleBackColor = true;
            this.btnNextSegmentFlashingColor.Click += new System.EventHandler(this.btnNextSegmentFlashingColor_Click);
            // 
            // btnNextSegmentFlashingFont
            // 
            this.btnNextSegmentFlashingFont.Location = new System.Drawing.Point(93, 372);
            this.btnNextSegmentFlashingFont.Name = "btnNextSegmentFlashingFont";
            this.btnNextSegmentFlashingFont.Size = new System.Drawing.Size(75, 23);
            this.btnNextSegmentFlashingFont.TabIndex = 25;
            this.btnNextSegmentFlashingFont.Text = "Font";
            this.btnNextSegmentFlashingFont.UseVisualStyleBackColor = true;
            this.btnNextSegmentFlashingFont.Click += new System.EventHandler(this.btnNextSegmentFlashingFont_Click);
            // 
            // btnCurrentSegmentFlashingFont
            // 
            this.btnCurrentSegmentFlashingFont.Location = new System.Drawing.Point(96, 281);
            this.btnCurrentSegmentFlashingFont.Name = "btnCurrentSegmentFlashingFont";
            this.btnCurrentSegmentFlashingFont.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentSegmentFlashingFont.TabIndex = 27;
            this.btnCurrentSegmentFlashingFont.Text = "Font";
            this.btnCurrentSegmentFlashingFont.UseVisualStyleBackColor = true;
            this.btnCurrentSegmentFlashingFont.Click += new System.EventHandler(this.btnCurrentSegmentFlashingFont_Click);
            // 
            // btnCurrentSegmentFlashingColor
            // 
            this.btnCurrentSegmentFlashingColor.Location = new System.Drawing.Point(15, 281);
            this.btnCurrentSegmentFlashingColor.Name = "btnCurrentSegmentFlashingColor";
            this.btnCurrentSegmentFlashingColor.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentSegmentFlashingColor.TabIndex = 26;
            this.btnCurrentSegmentFlashingColor.Text = "Color";
            this.btnCurrentSegmentFlashingColor.UseVisualStyleBackColor = true;
            this.btnCurrentSegmentFlashingColor.Click += new System.EventHandler(this.btnCurrentSegmentFlashingColor_Click);
            // 
            // tmrRemainingTime
            // 
            this.tmrRemainingTime.Interval = 200;
            this.tmrRemainingTime.Tick += new System.EventHandler(this.tmrRemainingTime_Tick);
            // 
            // chbxShowComments
            // 
            this.chbxShowComments.AutoSize = true;
            this.chbxShowComments.Enabled = false;
            this.chbxShowComments.Location = new System.Drawing.Point(15, 122);
            this.chbxShowComments.Name = "chbxShowComments";
            this.chbxShowComments.Size = new System.Drawing.Size(104, 17);
            this.chbxShowComments.TabIndex = 28;
            this.chbxShowComments.Text = "Show comments";
            this.chbxShowComments.UseVisualStyleBackColor = true;
            this.chbxShowComments.CheckedChanged += new System.EventHandler(this.chbxShowComments_CheckedChanged);
            // 
            // frmLiveClock_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(748, 462);
            this.Controls.Add(this.chbxShowComments);
            this.Controls.Add(this.btnCurrentSegmentFlashingFont);
            this.Controls.Add(this.btnCurrentSegmentFlashingColor);
            this.Controls.Add(this.btnNextSegmentFlashingFont);
            this.Controls.Add(this.btnNextSegmentFlashingColor);
            this.Controls.Add(this.nudCurrentSegFlashingMinutes);
            this.Controls.Add(this.nudNextSegFlashingMinutes);
            this.Controls.Add(this.grbxTimeFormat);
            this.Controls.Add(this.ucZoom1);
            this.Controls.Add(this.btnFramelessClockColor);
            this.Controls.Add(this.chbxCurrentSegmentFlashing);
            this.Controls.Add(this.nudCurrentSegFlashingSeconds);
            this.Controls.Add(this.chbxNextSegmentFlashing);
            this.Controls.Add(this.chbxFramelessClock);
            this.Controls.Add(this.nudNextSegFlashingSeconds);
            this.Controls.Add(this.chbxAlwaysOnTop);
            this.Controls.Add(this.pnlClock);
            this.Controls.Add(this.nudMinuteHandThickness);
            this.Controls.Add(this.lblMinuteHandThickness);
            this.Controls.Add(this.btnMinuteHandColor);
            this.Controls.Add(this.lblMinuteHandColor);
            this.Controls.Add(this.customMenuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.customMenuStrip1;
            this.Name = "frmLiveClock_Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Active Clock - Settings";
            this.Load += new System.EventHandler(this.frmLiveClock_Settings_Load);
            this.customMenuStrip1.ResumeLayout(false);
            this.customMenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinuteHandThickness)).EndInit();
            this.pnlClock.ResumeLayout(false);
            this.pnlClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextSegFlashingSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentSegFlashingSeconds)).EndInit();
            this.grbxTimeFormat.ResumeLayout(false);
            this.grbxTimeFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextSegFlashingMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentSegFlashingMinutes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CustomMenuStrip customMenuStrip1;
        private System.Windows.Forms.Label lblMinuteHandColor;
        private System.Windows.Forms.Button btnMinuteHandColor;
        private System.Windows.Forms.Label lblMinuteHandThickness;
        private System.Windows.Forms.NumericUpDown nudMinuteHandThickness;
        private System.Windows.Forms.Panel pnlClock;
        private System.Windows.Forms.CheckBox chbxAlwaysOnTop;
        private System.Windows.Forms.NumericUpDown nudNextSegFlashingSeconds;
        private System.Windows.Forms.CheckBox chbxFramelessClock;
        private System.Windows.Forms.Timer tmrCurrentTime;
        private System.Windows.Forms.CheckBox chbxNextSegmentFlashing;
        private System.Windows.Forms.CheckBox chbxCurrentSegmentFlashing;
        private System.Windows.Forms.NumericUpDown nudCurrentSegFlashingSeconds;
        private System.Windows.Forms.Button btnFramelessClockColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label lblCurrentTime;
        private System.Windows.Forms.Label lblCurrentSegment;
        private System.Windows.Forms.Label lblNextSegment;
        private System.Windows.Forms.Label lblCurrentSegmentName;
        private System.Windows.Forms.Label lblCurrentSegmentTime;
        private System.Windows.Forms.Label lblCurrentSegmentTimeRemaining;
        private System.Windows.Forms.Label lblNextSegmentName;
        private System.Windows.Forms.ToolStripMenuItem showClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem1;
        private ucZoom ucZoom1;
        private System.Windows.Forms.Timer tmrFramelessClock;
        private System.Windows.Forms.RadioButton rbtn24Format;
        private System.Windows.Forms.RadioButton rbtn12Format;
        private System.Windows.Forms.GroupBox grbxTimeFormat;
        private System.Windows.Forms.Button btnCurrentTimeFont;
        private System.Windows.Forms.Button btnCurrentTimeColor;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.NumericUpDown nudNextSegFlashingMinutes;
        private System.Windows.Forms.NumericUpDown nudCurrentSegFlashingMinutes;
        private System.Windows.Forms.Button btnNextSegmentFlashingColor;
        private System.Windows.Forms.Button btnNextSegmentFlashingFont;
        private System.Windows.Forms.Button btnCurrentSegmentFlashingFont;
        private System.Windows.Forms.Button btnCurrentSegmentFlashingColor;
        private System.Windows.Forms.Timer tmrRemainingTime;
        private System.Windows.Forms.CheckBox chbxShowComments;

        #endregion

        #region CHANGE LANGUAGE

        /// <summary>
        /// Loads the translated texts for this form; the resource name is
        /// "Radio_program_clock.res_" plus the form Name plus "." plus the language code from the
        /// database, e.g. "Radio_program_clock.res_frmLiveClock_Settings." followed by that code.
        /// Several Color buttons reuse the "btnMinuteHandColor" key and the Font buttons reuse
        /// "btnCurrentSegmentFlashingFont", so one translation serves each group.
        /// </summary>
        private void updateUI()
        {
            languageLocal = new System.Resources.ResourceManager("Radio_program_clock.res_" + this.Name + "." + language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());
            this.Text = languageLocal.GetString("frmLiveClock_Settings");
            showClockToolStripMenuItem.Text = languageLocal.GetString("showClockToolStripMenuItem");
            closeToolStripMenuItem1.Text = languageLocal.GetString("closeToolStripMenuItem1");
            lblMinuteHandColor.Text = languageLocal.GetString("lblMinuteHandColor");
            lblMinuteHandThickness.Text = languageLocal.GetString("lblMinuteHandThickness");
            btnMinuteHandColor.Text = languageLocal.GetString("btnMinuteHandColor");
            chbxAlwaysOnTop.Text = languageLocal.GetString("chbxAlwaysOnTop");
            chbxFramelessClock.Text = languageLocal.GetString("chbxFramelessClock");
            btnFramelessClockColor.Text = languageLocal.GetString("btnMinuteHandColor");
            chbxShowComments.Text = languageLocal.GetString("chbxShowComments");
            ucZoom1.SetSizeLang(languageLocal.GetString("ucZoom1"));
            chbxCurrentSegmentFlashing.Text = languageLocal.GetString("chbxCurrentSegmentFlashing");
            btnCurrentSegmentFlashingColor.Text = languageLocal.GetString("btnMinuteHandColor");
            btnCurrentSegmentFlashingFont.Text = languageLocal.GetString("btnCurrentSegmentFlashingFont");
            chbxNextSegmentFlashing.Text = languageLocal.GetString("chbxNextSegmentFlashing");
            btnNextSegmentFlashingColor.Text = languageLocal.GetString("btnMinuteHandColor");
            btnNextSegmentFlashingFont.Text = languageLocal.GetString("btnCurrentSegmentFlashingFont");
            grbxTimeFormat.Text = languageLocal.GetString("grbxTimeFormat");
            rbtn24Format.Text = languageLocal.GetString("rbtn24Format");
            rbtn12Format.Text = languageLocal.GetString("rbtn12Format");
            btnCurrentTimeColor.Text = languageLocal.GetString("btnMinuteHandColor");
            btnCurrentTimeFont.Text = languageLocal.GetString("btnCurrentSegmentFlashingFont");
            lblCurrentSegment.Text = languageLocal.GetString("lblCurrentSegment");
            lblCurrentSegmentName.Text = languageLocal.GetString("lblCurrentSegmentName");
            lblCurrentSegmentTimeRemaining.Text = languageLocal.GetString("lblCurrentSegmentTimeRemaining");
            lblNextSegment.Text = languageLocal.GetString("lblNextSegment");
            lblNextSegmentName.Text = languageLocal.GetString("lblNextSegmentName");
            // These two strings are painted rather than shown in controls, so the panel must be
            // repainted after this to show the new language; Load does that through SetSettings,
            // which invalidates the form.
            break_string = languageLocal.GetString("break_string");
            formatExample_string = languageLocal.GetString("formatExample_string");
        }

        #endregion

        #region WINDOW MANAGEMENT

        /// <summary>
        /// Changes current zoom of displayed elements on screen in user control in bottom right corner
        /// </summary>
        private void ucZoom1_ZoomChange(int zoom)
        {
            // Forwards the value from the zoom control, which is enabled only while the frameless
            // option is checked.
            SaveZoom(zoom);
        }

        /// <summary>
        /// Loads saved settings from DB and applies them to UI elements
        /// </summary>
        private void SetSettings()
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // stored values must lie within 2..100 for the thickness and 0..59 for each flashing
            // minute and second. Each Value assignment also raises ValueChanged, which writes the
            // same number back into main.LiveClock.
            nudMinuteHandThickness.Value = main.LiveClock.MinuteHandThickness;

            chbxNextSegmentFlashing.Checked = main.LiveClock.NextSegmentFlashing;
            nudNextSegFlashingSeconds.Value = main.LiveClock.NextSegmentFlashingSeconds;
            nudNextSegFlashingMinutes.Value = main.LiveClock.NextSegmentFlashingMinutes;
            // The spinners follow their checkbox because setting Checked raises CheckedChanged
            // only when the value actually changes, so an unchanged false would otherwise leave
            // them in their designer state.
            nudNextSegFlashingSeconds.Enabled = chbxNextSegmentFlashing.Checked;
            nudNextSegFlashingMinutes.Enabled = chbxNextSegmentFlashing.Checked;

            chbxCurrentSegmentFlashing.Checked = main.LiveClock.CurrentSegmentFlashing;
            nudCurrentSegFlashingSeconds.Value = main.LiveClock.CurrentSegmentFlashingSeconds;
            nudCurrentSegFlashingMinutes.Value = main.LiveClock.CurrentSegmentFlashingMinutes;
            nudCurrentSegFlashingSeconds.Enabled = chbxCurrentSegmentFlashing.Checked;
            nudCurrentSegFlashingMinutes.Enabled = chbxCurrentSegmentFlashing.Checked;

            chbxAlwaysOnTop.Checked = main.LiveClock.AlwaysOnTop;
            // Raises chbxFramelessClock_CheckedChanged when the stored value differs from the
            // unchecked default; firstOpen is still true here, so the form is not closed while
            // loading.
            chbxFramelessClock.Checked = main.LiveClock.FramelessClock;
            
            ucZoom1.Zoom = main.LiveClock.Zoom;

            // Checking a radio button raises rbtn24Format_CheckedChanged, which stores the format
            // and refreshes the time label.
            if (main.LiveClock.HourFormat24)
                rbtn24Format.Checked = true;
            else
                rbtn12Format.Checked = true;

            // Starts the one-second refresh of the time label only now, after the stored format is
            // in place.
            tmrCurrentTime.Enabled = true;
            lblCurrentTime.ForeColor = main.LiveClock.CurrentTimeColor;
            lblCurrentTime.Font = main.LiveClock.CurrentTimeFont;
            // Re-centres the label because the stored font just changed its measured width.
            SetTimePosition();

            lblNextSegmentName.ForeColor = main.LiveClock.NextSegmentFlashingColor;
            lblCurrentSegmentName.ForeColor = main.LiveClock.CurrentSegmentFlashingColor;

            SetCurrentTimeLabel();

            // Only the family name and style come from the stored font; the label keeps its own
            // size, so a stored font of any size does not change the preview layout.
            lblNextSegmentName.Font = new System.Drawing.Font(main.LiveClock.NextSegmentFlashingFont.Name, lblNextSegmentName.Font.Size, main.LiveClock.NextSegmentFlashingFont.Style);
            lblCurrentSegmentName.Font = new System.Drawing.Font(main.LiveClock.CurrentSegmentFlashingFont.Name, lblCurrentSegmentName.Font.Size, main.LiveClock.CurrentSegmentFlashingFont.Style);

            // Comments are only drawn on a framed clock, so the checkbox is usable only when the
            // frameless option is off.
            chbxShowComments.Enabled = !main.LiveClock.FramelessClock;
            chbxShowComments.Checked = main.LiveClock.ShowComments;

            this.Invalidate();

            // Cleared last, so every event raised during loading above still sees firstOpen as
            // true.
            firstOpen = false;
        }

        /// <summary>
        /// Public entry point for closing this settings window from other code.
        /// </summary>
        public void closeWindow()
        {
            this.Close();
        }
        
        /// <summary>
        /// Closes window if closed from the menu
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region DRAW

        /// <summary>
        /// Draws all the story on panel that acts as a clock
        /// </summary>
        private void pnlClock_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the whole preview each time: frame first, then the dial over it, then the
            // minute hand on top, so the drawing order decides what stays visible.
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle panelArea = pnlClock.ClientRectangle;
            Point panelCenter = new Point(panelArea.Width / 2, panelArea.Height / 2);

            // Framed mode paints the mock window over the whole panel; frameless mode paints only
            // a ring around the dial and leaves the rest of the panel in its own back colour.
            if (!main.LiveClock.FramelessClock)
                PaintFormFrame(g, panelArea);
            else
                PaintFrame(g, panelCenter);

            // The hand is computed from DateTime.Now inside PaintMinuteHand, so it shows the time
            // of the latest repaint.
            PaintClock(g, panelCenter);
            PaintMinuteHand(g, panelCenter);
        }

        /// <summary>
        /// Paints frame around clock if frameless option is selected
        /// </summary>
        /// <param name="a">Graphics object where to draw</param>
        /// <param name="centerClock">Where is center of user drawn clock</param>
        private void PaintFrame(Graphics a, Point centerClock)
        {
            // Derives a lighter shade of the frameless colour to serve as the second gradient
            // colour for both ellipses.
            Color lightColor = ControlPaint.Light(main.LiveClock.FramelessClockColor, 100.0f);
            float diameter = 200;
            // Outer ellipse is 16 px larger than the 200 px dial on each side: for a 300x300 panel
            // with centre (150,150) it spans (34,34) with size 232x232.
            Rectangle rect1 = new Rectangle(new Point(centerClock.X - (int)diameter / 2 - 16, centerClock.Y - (int)diameter / 2 - 16), new System.Drawing.Size((int)(diameter / 2 * 2.0) + 32, (int)(diameter / 2 * 2.0) + 32));
            // Inner ellipse is 8 px larger on each side: (42,42) with size 216x216 on the same
            // panel, leaving an 8 px band of the outer one visible.
            Rectangle rect2 = new Rectangle(new Point(centerClock.X - (int)diameter / 2 - 8, centerClock.Y - (int)diameter / 2 - 8), new System.Drawing.Size((int)(diameter / 2 * 2.0) + 16, (int)(diameter / 2 * 2.0) + 16));

            // The outer fill runs its gradient at 225 degrees and the inner one at 45 degrees, the
            // reverse direction, so the two bands shade oppositely and read as a bevelled rim.
            LinearGradientBrush gradientBrush1 = new LinearGradientBrush(rect1, main.LiveClock.FramelessClockColor, lightColor, 225.0f);
            a.FillEllipse(gradientBrush1, rect1);
            gradientBrush1.Dispose();

            gradientBrush1 = new LinearGradientBrush(rect2, main.LiveClock.FramelessClockColor, lightColor, 45.0f);
            a.FillEllipse(gradientBrush1, rect2);
            gradientBrush1.Dispose();
        }

        /// <summary>
        /// Fills panel with solidbrush, which is then saved as background image for clock panel
        /// </summary>
        private void PaintPnlBackImage()
        {
            // Draws the frame and dial, but no hand, into clock2 and makes that bitmap the panel
            // background; the frameless ring is not drawn on this path.
            Graphics g = Graphics.FromImage(clock2);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle panelArea = pnlClock.ClientRectangle;
            Point panelCenter = new Point(panelArea.Width / 2, panelArea.Height / 2);

            if (!main.LiveClock.FramelessClock)
                PaintFormFrame(g, panelArea);
            
            PaintClock(g, panelCenter);

            pnlClock.BackgroundImage = clock2;
        }

        /// <summary>
        /// Draws frame around panel with time and segment data
        /// </summary>
        /// <param name="a">Graphics object where to draw</param>
        /// <param name="panelArea">Whole panel size</param>
        private void PaintFormFrame(System.Drawing.Graphics a, Rectangle panelArea)
        {
            // Dark grey fills the whole panel first; the later header and body rectangles are
            // inset so a 4 px grey border remains around them.
            System.Drawing.SolidBrush backBrush = new SolidBrush(System.Drawing.Color.DarkGray);
            a.FillRectangle(backBrush, panelArea);

            System.Drawing.SolidBrush headerBrush = new SolidBrush(System.Drawing.Color.MediumBlue);
            // On a 300x300 panel the header is (4,4) with size 292x15, the shape of a title bar.
            System.Drawing.Rectangle headerArea = new Rectangle(panelArea.Location.X + 4, panelArea.Location.Y + 4, panelArea.Size.Width - 8, 15);
            a.FillRectangle(headerBrush, headerArea);
            using (System.Drawing.Font font = new System.Drawing.Font("Arial", 8.0f))
                a.DrawString(formatExample_string, font, System.Drawing.Brushes.White, new PointF(headerArea.Location.X + 1, headerArea.Location.Y + 1));

            // Three 11x11 grey squares at x = 253, 266 and 279 (header width 292 minus 39, 26 and
            // 13), y = 6, imitating caption buttons at the right end of the header.
            System.Drawing.Rectangle closeMaxMinArea = new Rectangle(headerArea.Size.Width - 39, panelArea.Location.Y + 6, 11, 11);
            a.FillRectangle(backBrush, closeMaxMinArea);
            closeMaxMinArea = new Rectangle(headerArea.Size.Width - 26, panelArea.Location.Y + 6, 11, 11);
            a.FillRectangle(backBrush, closeMaxMinArea);
            closeMaxMinArea = new Rectangle(headerArea.Size.Width - 13, panelArea.Location.Y + 6, 11, 11);
            a.FillRectangle(backBrush, closeMaxMinArea);

            
            System.Drawing.SolidBrush panelBrush = new SolidBrush(System.Drawing.Color.GhostWhite);
            // Body starts 4 px below the header (y = 23) and its height is 300 - (0 + 12 + 15) =
            // 273, so it ends at y = 296 and leaves a 4 px grey border at the bottom.
            System.Drawing.Rectangle bodyArea = new Rectangle(panelArea.Location.X + 4, panelArea.Location.Y + 8 + headerArea.Height, panelArea.Size.Width - 8, panelArea.Size.Height - (panelArea.Location.Y + 12 + headerArea.Height));
            a.FillRectangle(panelBrush, bodyArea);
            backBrush.Dispose();
            headerBrush.Dispose();
            panelBrush.Dispose();
        }

        /// <summary>
        /// Paints clock with 6 colored segments on panel
        /// </summary>
        /// <param name="a">Graphics object where to Paint</param>
        /// <param name="panelCenter">center of panel</param>
        private void PaintClock(Graphics a, Point panelCenter)
        {
            // Six brushes give six 60 degree sectors; changing the count would require changing
            // the 60 degree step below as well.
            List<Brush> brushes =
               new List<Brush>()
                {
                    Brushes.Tomato,
                    Brushes.Violet,
                    Brushes.SlateBlue,
                    Brushes.SeaGreen,
                    Brushes.PaleGreen,
                    Brushes.LightSkyBlue
                };
            int angle = 360;
            int diameter = 200;
            // brushes.Count = sectors, sector angle = angle / sectors 
            for (int i = 0; i < brushes.Count; i++)
            {
                // Each pie starts at 270 degrees (straight up in GDI+, which measures clockwise
                // from the positive x axis) and the sweep shrinks by 60 each pass: 360, 300, 240,
                // 180, 120, 60. Each later, smaller pie overdraws the earlier one, so Tomato is
                // left only in the last 60 degrees before the top and LightSkyBlue covers the
                // first 60 degrees after it.
                a.FillPie(brushes[i],
                               new Rectangle(panelCenter.X - diameter / 2, panelCenter.Y - diameter / 2, diameter, diameter),
                               270, angle);
                angle = angle - 60;
            }

            // Steps 0, 60, ..., 360 run seven times; 0 and 360 give the same divider, drawn twice,
            // and the six dividers line up with the sector edges at 60 degree steps.
            for (int i = 0; i <= 360; i = i + 60)
            {
                PointF p = csUtilities.GetPoint(new PointF(panelCenter.X, panelCenter.Y), diameter / 2, i - 90);
                a.DrawLine(System.Drawing.Pens.Black, panelCenter.X, panelCenter.Y, p.X, p.Y);
            }

            // Outline drawn after the sectors and dividers so it stays on top of them.
            a.DrawEllipse(System.Drawing.Pens.Black, new Rectangle(panelCenter.X - diameter / 2, panelCenter.Y - diameter / 2, diameter, diameter));

            if (!main.LiveClock.FramelessClock && main.LiveClock.ShowComments)
            {
                // The comment marker reaches 30 px beyond the 100 px dial radius (130 px from the
                // centre) at 45 degrees as passed to csUtilities.GetPoint, and the text is drawn
                // from that end point, 8 px higher.
                PointF p = csUtilities.GetPoint(new PointF(panelCenter.X, panelCenter.Y), diameter / 2 + 30, 45f);
                using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Brushes.Red, 2))
                    a.DrawLine(pen, panelCenter.X, panelCenter.Y, p.X, p.Y);
                using (System.Drawing.Font font = new System.Drawing.Font("Arial", 8.0f))
                    a.DrawString(break_string, font, System.Drawing.Brushes.Black, new PointF(p.X, p.Y - 8));
            }

        }

        /// <summary>
        /// Paint minute hand (thick one pointed to latest minute (only the one of hour and minutes)
        /// </summary>
        /// <param name="a">Graphics object where to paint</param>
        /// <param name="panelCenter">center of panel</param>
        private void PaintMinuteHand(Graphics a, Point panelCenter)
        {
            // Hand length equals the dial radius (200 / 2), so the tip touches the outline.
            int length = 100;
            int thickness = main.LiveClock.MinuteHandThickness;

            // A filled circle of diameter thickness at the centre rounds off the base of the
            // triangular hand.
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(main.LiveClock.MinuteHandColor))
                a.FillEllipse(brush, new System.Drawing.Rectangle(new Point(panelCenter.X - thickness / 2, panelCenter.Y - thickness / 2), new Size(thickness, thickness)));
            int seconds = System.DateTime.Now.Second;
            int minutes = System.DateTime.Now.Minute;
            // Each minute turns the hand 6 degrees and each second 0.1 degree (6 / 60), with 90 at
            // minute 0 and the angle decreasing as time passes; at 15:30 past the hour it is 90 -
            // 90 - 3 = -3.
            float angle = 90 - (minutes * 6) - (seconds * 0.1f);

            // The two base points lie thickness / 2 from the centre at right angles either side of
            // the hand direction, so with the tip they form a triangle as wide as the centre
            // circle; with the default thickness 10 that half-width is 5 px.
            PointF pointCircle = csUtilities.GetPoint(panelCenter, thickness / 2, angle + 90);
            PointF pointEnd = csUtilities.GetPoint(panelCenter, length, angle);
            PointF pointOpposite = csUtilities.GetPoint(panelCenter, thickness / 2, angle - 90);
            PointF[] points = new PointF[] { pointCircle, pointEnd, pointOpposite };

            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(main.LiveClock.MinuteHandColor))
                a.FillPolygon(brush, points);
        }
        #endregion

        #region EVENT ON CLICK
        /// <summary>
        /// Stores the picked colour only when the dialog returns OK; cancelling leaves the setting
        /// and preview untouched.
        /// </summary>
        private void btnMinuteHandColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.MinuteHandColor = colorDialog1.Color;
                pnlClock.Invalidate();
            }
        }

        /// <summary>
        /// Raised both by the user and by SetSettings while loading; the cast to int is exact
        /// because the spinner has no decimal places.
        /// </summary>
        private void nudMinuteHandThickness_ValueChanged(object sender, EventArgs e)
        {
            main.LiveClock.MinuteHandThickness = (int)nudMinuteHandThickness.Value;
            pnlClock.Invalidate();
        }

        /// <summary>
        /// When flashing is switched off the blink timer stops toggling the name label, which may
        /// be left hidden mid-blink, so it is made visible again; in frameless mode the label's
        /// visibility is left to SetFramelessLabels.
        /// </summary>
        private void chbxNextSegmentFlashing_CheckedChanged(object sender, EventArgs e)
        {
            nudNextSegFlashingSeconds.Enabled = chbxNextSegmentFlashing.Checked;
            nudNextSegFlashingMinutes.Enabled = chbxNextSegmentFlashing.Checked;
            main.LiveClock.NextSegmentFlashing = chbxNextSegmentFlashing.Checked;

            if (!main.LiveClock.FramelessClock)
            {
                if (!main.LiveClock.NextSegmentFlashing)
                {
                    lblNextSegmentName.Visible = true;
                }
            }
        }

        private void nudNextSegFlashingSeconds_ValueChanged(object sender, EventArgs e)
        {
            main.LiveClock.NextSegmentFlashingSeconds = (int)nudNextSegFlashingSeconds.Value;
        }

        private void nudNextSegFlashingMinutes_ValueChanged(object sender, EventArgs e)
        {
            main.LiveClock.NextSegmentFlashingMinutes = (int)nudNextSegFlashingMinutes.Value;
        }

        /// <summary>
        /// Same as the next-segment handler, but restores both the time and name labels, the two
        /// labels the blink timer toggles for the current segment.
        /// </summary>
        private void chbxCurrentSegmentFlashing_CheckedChanged(object sender, EventArgs e)
        {
            nudCurrentSegFlashingSeconds.Enabled = chbxCurrentSegmentFlashing.Checked;
            nudCurrentSegFlashingMinutes.Enabled = chbxCurrentSegmentFlashing.Checked;
            main.LiveClock.CurrentSegmentFlashing = chbxCurrentSegmentFlashing.Checked;

            if (!main.LiveClock.FramelessClock)
            {
                if (!main.LiveClock.CurrentSegmentFlashing)
                {
                    lblCurrentSegmentTime.Visible = true;
                    lblCurrentSegmentName.Visible = true;
                }
            }
        }

        /// <summary>
        /// Both current-segment spinners refresh the preview label, so it always shows the
        /// threshold in minutes and seconds.
        /// </summary>
        private void nudCurrentSegFlashingMinutes_ValueChanged(object sender, EventArgs e)
        {
            main.LiveClock.CurrentSegmentFlashingMinutes = (int)nudCurrentSegFlashingMinutes.Value;
            SetCurrentTimeLabel();
        }

        private void nudCurrentSegFlashingSeconds_ValueChanged(object sender, EventArgs e)
        {
            main.LiveClock.CurrentSegmentFlashingSeconds = (int)nudCurrentSegFlashingSeconds.Value;
            SetCurrentTimeLabel();
        }

        /// <summary>
        /// Sets to lbl current time value chosen in UI for flashing
        /// </summary>
        private void SetCurrentTimeLabel()
        {
            // Reads the spinners rather than main.LiveClock, so the label reflects the controls
            // even while SetSettings is still loading them one at a time.
            string time = csUtilities.TimeToString((int)nudCurrentSegFlashingMinutes.Value, (int)nudCurrentSegFlashingSeconds.Value);

            lblCurrentSegmentTime.Text = time;
        }

        /// <summary>
        /// Only stored here; this form does not change its own TopMost from this option.
        /// </summary>
        private void chbxAlwaysOnTop_CheckedChanged(object sender, EventArgs e)
        {
            main.LiveClock.AlwaysOnTop = chbxAlwaysOnTop.Checked;
        }

        /// <summary>
        /// Frameless mode enables the ring colour and zoom controls and disables the comments
        /// option, matching what PaintFrame and PaintClock use in each mode.
        /// </summary>
        private void chbxFramelessClock_CheckedChanged(object sender, EventArgs e)
        {
            btnFramelessClockColor.Enabled = chbxFramelessClock.Checked;
            ucZoom1.Enabled = chbxFramelessClock.Checked;
            chbxShowComments.Enabled = !chbxFramelessClock.Checked;

            main.LiveClock.FramelessClock = chbxFramelessClock.Checked;

            // Closing happens only after loading and only when opened from the active clock; the
            // new value is already stored in main.LiveClock at that point.
            if (!firstOpen)
            {
                if (fromActiveClock)
                {
                    shouldClose = true;
                    this.Close();
                }
            }

            // Runs even when the form is closing, so label visibility and the preview follow the
            // new mode in either case.
            SetFramelessLabels();
            pnlClock.Invalidate();
        }

        private void btnFramelessClockColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.FramelessClockColor = colorDialog1.Color;
                pnlClock.Invalidate();
            }
        }
        #endregion

        #region RADIO BUTTONS CHECKED CHANGED

        /// <summary>
        /// Hides non relevant labels in frameless clock mode
        /// </summary>
        private void SetFramelessLabels()
        {
            // All seven preview labels are shown in framed mode and hidden in frameless mode,
            // following the checkbox rather than main.LiveClock.
            lblCurrentSegment.Visible = !chbxFramelessClock.Checked;
            lblCurrentSegmentName.Visible = !chbxFramelessClock.Checked;
            lblCurrentSegmentTime.Visible = !chbxFramelessClock.Checked;
            lblCurrentSegmentTimeRemaining.Visible = !chbxFramelessClock.Checked;
            lblCurrentTime.Visible = !chbxFramelessClock.Checked;
            lblNextSegment.Visible = !chbxFramelessClock.Checked;
            lblNextSegmentName.Visible = !chbxFramelessClock.Checked;
        }

        #endregion

        #region TIMER/TIME MANAGEMENT
        /// <summary>
        /// Order matters: texts first, then the time text, then its centring, which measures that
        /// text, then the stored settings, which may restyle and re-centre the label.
        /// </summary>
        private void frmLiveClock_Settings_Load(object sender, EventArgs e)
        {
            updateUI();

            SetTime();
            SetTimePosition();

            SetSettings();
        }

        /// <summary>
        /// Refreshes only the label text; the label is not re-centred here, so its position stays
        /// where the last SetTimePosition left it.
        /// </summary>
        private void tmrCurrentTime_Tick(object sender, EventArgs e)
        {
            SetTime();
        }

        /// <summary>
        /// Set current time to displayed in settings window
        /// </summary>
        private void SetTime()
        {
            // creates a new instance for DateTimePicker
            DateTimePicker dateTimePicker = new DateTimePicker();

            // sets value of dateTimePicker's instance to current time
            dateTimePicker.Value = DateTime.Now;

            // sets format of dateTimePicker's instance to Custom
            dateTimePicker.Format = DateTimePickerFormat.Custom;

            // sets custom format of dateTimePicker's instance to “HH:mm:ss”
            dateTimePicker.CustomFormat = "HH:mm:ss";

            // The 24-hour text writes the hour without padding and passes minutes and seconds
            // through csUtilities.AddZeroToOneToNine; the 12-hour text uses "hh:mm:ss tt", e.g.
            // 09:05:07 PM. Only the picker's Value is read, so its custom format does not affect
            // either text.
            if (main.LiveClock.HourFormat24)
                lblCurrentTime.Text = dateTimePicker.Value.TimeOfDay.Hours.ToString() + ":" + csUtilities.AddZeroToOneToNine(dateTimePicker.Value.TimeOfDay.Minutes) + ":" + csUtilities.AddZeroToOneToNine(dateTimePicker.Value.TimeOfDay.Seconds);
            else
                lblCurrentTime.Text = String.Format("{0:hh:mm:ss tt}", DateTime.Now);
        }

        /// <summary>
        /// Also sets time position to middle of settings window
        /// </summary>
        private void SetTimePosition()
        {
            // Measures the label text in its current font to centre it horizontally: with a 300 px
            // panel and a 49 px wide text, x = 150 - 24 = 126, keeping the label's vertical
            // position.
            Graphics g = this.CreateGraphics();
            SizeF strSize = g.MeasureString(lblCurrentTime.Text, lblCurrentTime.Font);
            g.Dispose();

            lblCurrentTime.Location = new Point(pnlClock.Width / 2 - (int)strSize.Width / 2, lblCurrentTime.Location.Y);
        }
        #endregion

        #region SAVE ZOOM SETTING
        /// <summary>
        /// Save zoom size of dispayed texts in one of 4 corners of Active Clock window
        /// </summary>
        /// <param name="zoom">from -3 to 3; 0 is not enlarged at all, 1,2,3 is enlarged for 2%,4%,8%; -1,-2,-3 is zoomed out for 2%,4%,8%</param>
        private void SaveZoom(int zoom)
        {
            // Stored only; the zoom is not applied to the preview on this form.
            main.LiveClock.Zoom = zoom;
        }
        #endregion
        private void showClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks the owner form to show the live clock window.
            main.ShowLiveClock(false, false);
        }

        private void tmrFramelessClock_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both radio buttons use this handler; the format comes from the sender's Tag ("24" or
        /// "12"), and the time text is rebuilt and re-centred because its width differs between the
        /// two formats.
        /// </summary>
        private void rbtn24Format_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton b = (RadioButton)sender;
            bool hour24 = false;
            if (Convert.ToInt32(b.Tag) == 24)
                hour24 = true;
            else
                hour24 = false;

            main.LiveClock.HourFormat24 = hour24;

            SetTime();
            SetTimePosition();
        }

        private void btnCurrentTimeColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.CurrentTimeColor = colorDialog1.Color;
                pnlClock.Invalidate();

                lblCurrentTime.ForeColor = main.LiveClock.CurrentTimeColor;
            }
        }

        private void btnCurrentTimeFont_Click(object sender, EventArgs e)
        {
            // Limits the time font to 8..72 points, so the label fits above the dial.
            fontDialog1.MinSize = 8;
            fontDialog1.MaxSize = 72;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.CurrentTimeFont = fontDialog1.Font;

                lblCurrentTime.Font = main.LiveClock.CurrentTimeFont;

                // Re-centres because a new font changes the measured width of the time text.
                SetTimePosition();
            }
        }

        private void btnNextSegmentFlashingColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.NextSegmentFlashingColor = colorDialog1.Color;
                pnlClock.Invalidate();

                lblNextSegmentName.ForeColor = main.LiveClock.NextSegmentFlashingColor;
            }
        }

        private void btnCurrentSegmentFlashingColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.CurrentSegmentFlashingColor = colorDialog1.Color;
                pnlClock.Invalidate();

                lblCurrentSegmentName.ForeColor = main.LiveClock.CurrentSegmentFlashingColor;
            }
        }

        private void btnNextSegmentFlashingFont_Click(object sender, EventArgs e)
        {
            // Min and max are set to the label's current size, so the dialog offers only that
            // size; the label then keeps its size anyway and takes only the family and style.
            fontDialog1.MinSize = (int)lblNextSegmentName.Font.Size;
            fontDialog1.MaxSize = (int)lblNextSegmentName.Font.Size;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.NextSegmentFlashingFont = fontDialog1.Font;

                lblNextSegmentName.Font = new System.Drawing.Font(main.LiveClock.NextSegmentFlashingFont.Name, lblNextSegmentName.Font.Size, main.LiveClock.NextSegmentFlashingFont.Style);
            }
        }

        private void btnCurrentSegmentFlashingFont_Click(object sender, EventArgs e)
        {
            // As for the next segment: the dialog is pinned to the label's current size and only
            // the family and style reach the label.
            fontDialog1.MinSize = (int)lblCurrentSegmentName.Font.Size;
            fontDialog1.MaxSize = (int)lblCurrentSegmentName.Font.Size;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                main.LiveClock.CurrentSegmentFlashingFont = fontDialog1.Font;

                lblCurrentSegmentName.Font = new System.Drawing.Font(main.LiveClock.CurrentSegmentFlashingFont.Name, lblCurrentSegmentName.Font.Size, main.LiveClock.CurrentSegmentFlashingFont.Style);
            }
        }

        /// <summary>
        /// Every 200 ms in framed mode, each enabled flashing group flips its labels' visibility,
        /// so they blink about 2.5 times a second.
        /// </summary>
        private void tmrRemainingTime_Tick(object sender, EventArgs e)
        {
            if (!main.LiveClock.FramelessClock)
            {
                if (main.LiveClock.NextSegmentFlashing)
                {
                    lblNextSegmentName.Visible = !lblNextSegmentName.Visible;
                }
                if (main.LiveClock.CurrentSegmentFlashing)
                {
                    lblCurrentSegmentTime.Visible = !lblCurrentSegmentTime.Visible;
                    lblCurrentSegmentName.Visible = !lblCurrentSegmentName.Visible;
                }
                // When both groups flash, the two name labels are kept in phase: if one is visible
                // and the other hidden, all three labels are forced visible, so from the next tick
                // they toggle together.
                if (main.LiveClock.NextSegmentFlashing && main.LiveClock.CurrentSegmentFlashing)
                {
                    if (lblNextSegmentName.Visible && !lblCurrentSegmentName.Visible ||
                        !lblNextSegmentName.Visible && lblCurrentSegmentName.Visible)
                    {
                        lblNextSegmentName.Visible = false;
                        lblCurrentSegmentTime.Visible = false;
                        lblCurrentSegmentName.Visible = false;

                        lblNextSegmentName.Visible = true;
                        lblCurrentSegmentTime.Visible = true;
                        lblCurrentSegmentName.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stored and repainted at once, since PaintClock reads ShowComments on every paint.
        /// </summary>
        private void chbxShowComments_CheckedChanged(object sender, EventArgs e)
        {
            main.LiveClock.ShowComments = chbxShowComments.Checked;
            pnlClock.Invalidate();
        }

    }
}
