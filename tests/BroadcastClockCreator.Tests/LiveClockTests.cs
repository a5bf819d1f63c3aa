/*
 * Tests for the live clock, its settings window, the save, open and delete settings windows and
 * the tips window. Each form is built directly and its Load handler is called, then other private
 * handlers run through Call and private fields are read through Get from TestDatabase. Each test
 * works on one frmMain, whose LiveClock object and config table the forms share. Every change is
 * then checked on the clock's labels and fields or on rows read back through main.cs_Connection.
 * Forms are never shown, so a Load handler has to run before a test touches a form's controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Radio_program_clock;
using Xunit;
using static BroadcastClockCreator.Tests.TestDatabase;

namespace BroadcastClockCreator.Tests
{
    //The live clock, its settings window, saved settings and tips (issue 8), through the forms' own handlers
    public class LiveClockTests
    {
        //A main window whose clock has the given segments (name, end minute); the tips are switched off
        static frmMain Main(params (string name, int end)[] segments)
        {
            frmMain main = TestDatabase.NewMain();
            // The row is written to this test's own database before any window is created from
            // main.
            TestDatabase.Execute(main.cs_Connection, "INSERT INTO config (Type, boolvalue) VALUES (16, 1)");
            for (int i = 0; i < segments.Length; i++)
            {
                // The main window starts with one working segment at index 1, so the first pair
                // fills it and each later pair first adds a slot with btnPlus.
                if (i > 0)
                    main.btnPlus_Click(main, EventArgs.Empty);
                // segmentsWork[0] is not a clock segment, so pair i goes to index i + 1.
                main.segmentsWork[i + 1].Name = segments[i].name;
                main.segmentsWork[i + 1].EndMinute = segments[i].end;
                // Six degrees per minute, so a segment ending at minute 30 gets an angle of 180.
                main.segmentsWork[i + 1].Angle = segments[i].end * 6;
            }
            return main;
        }

        //The live clock as frmMain.ShowLiveClock builds it, loaded
        static frmLiveClock OpenClock(frmMain main)
        {
            frmLiveClock clock = new frmLiveClock(main.DrawBigPicture(true), 500f / main.liveRatio, main, main.LiveClock.FramelessClockColor);
            // The form is never shown, so its Load handler is called by hand to set up its
            // controls and timer state.
            Call(clock, "frmLiveClock_Load", clock, EventArgs.Empty);
            return clock;
        }

        static frmLiveClock_Settings OpenSettings(frmMain main, bool fromActiveClock = false)
        {
            // fromActiveClock true stands for settings opened from a running live clock, which is
            // the case where ticking frameless closes the window.
            frmLiveClock_Settings settings = new frmLiveClock_Settings { main = main, fromActiveClock = fromActiveClock };
            Call(settings, "frmLiveClock_Settings_Load", settings, EventArgs.Empty);
            return settings;
        }

        /// <summary>
        /// Reads one column of the config row with the given Type; the boxed result is compared
        /// with an int or a bool as stored.
        /// </summary>
        static object Config(frmMain main, int type, string column = "intvalue") =>
            TestDatabase.Scalar(main.cs_Connection, "SELECT " + column + " FROM config WHERE Type = " + type);

        [Fact]
        public void LiveClockShowsTimeAndSegmentsAndIsDraggedAndMinimised()
        {
            frmMain main = Main(("News", 30), ("Music", 60));
            frmLiveClock clock = OpenClock(main);
            // The expected names follow the wall clock: before minute 30 News is current and Music
            // next, from minute 30 on Music is current and nothing follows.
            bool firstHalf = DateTime.Now.Minute < 30;
            Call(clock, "timer1_Tick", clock, EventArgs.Empty);

            Assert.Equal("Current Segment:", Get<Label>(clock, "label1").Text);
            Assert.Matches(@"^\d{1,2}:\d\d:\d\d$", Get<Label>(clock, "lblCurrentTime").Text);
            Assert.Equal(firstHalf ? "News" : "Music", Get<Label>(clock, "lblCurrentSegmentName").Text);
            Assert.Equal(firstHalf ? "Music" : "None", Get<Label>(clock, "lblNextSegmentName").Text);
            Assert.Matches(@"^\d\d:\d\d$", Get<Label>(clock, "lblCurrentSegTime").Text);

            Point start = clock.Location;
            // Pressing at (10, 10) and moving to (30, 25) should shift the window by the same 20
            // across and 15 down.
            Call(clock, "frmLiveClock_MouseDown", clock, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call(clock, "frmLiveClock_MouseMove", clock, new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
            Call(clock, "frmLiveClock_MouseUp", clock, new MouseEventArgs(MouseButtons.Left, 1, 30, 25, 0));
            Assert.Equal(new Point(start.X + 20, start.Y + 15), clock.Location);

            Call(clock, "minimizeToolStripMenuItem_Click", clock, EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, clock.WindowState);
        }

        [Fact]
        public void ClosedLiveClockNoLongerFollowsTheSettings()
        {
            frmMain main = Main(("News", 60));
            frmLiveClock clock = OpenClock(main);

            // Once closed, the clock must stop reacting to the settings, while the values are
            // still written to the config table.
            Call(clock, "closeToolStripMenuItem_Click", clock, EventArgs.Empty);
            clock.Dispose();
            main.LiveClock.CurrentTimeColor = Color.Blue;
            main.LiveClock.FramelessClock = true;

            Assert.False(clock.fromSettings);
            // The new current time colour is stored as an ARGB int under Type 14 even with no
            // clock open.
            Assert.Equal(Color.Blue.ToArgb(), (int)Config(main, 14));
        }

        [Fact]
        public void SettingsChangesAreShownAtOnceOnTheLiveClock()
        {
            frmMain main = Main(("News", 60));
            frmLiveClock clock = OpenClock(main);
            frmLiveClock_Settings settings = OpenSettings(main);

            Get<RadioButton>(settings, "rbtn12Format").Checked = true;
            Get<CheckBox>(settings, "chbxAlwaysOnTop").Checked = true;
            Get<CheckBox>(settings, "chbxFramelessClock").Checked = true;
            Get<ucZoom>(settings, "ucZoom1").Zoom = -3;

            // Changing the settings updates the clock straight away, with no timer tick, so the
            // time already shows AM or PM.
            Assert.Matches(@"^\d\d:\d\d:\d\d [AP]M$", Get<Label>(clock, "lblCurrentTime").Text);
            Assert.True(clock.TopMost);
            Assert.True(clock.fromSettings);
            // Zoom -3 scales the 500 pixel hand length by 0.92, the mirror of zoom 3, which scales
            // 600 to 648.
            Assert.Equal(500f * 0.92f, Get<float>(clock, "minuteHandLength"), 2);
        }

        [Fact]
        public void EveryChangeInTheSettingsWindowIsKeptInTheConfigTable()
        {
            frmMain main = Main(("News", 60));
            frmLiveClock_Settings settings = OpenSettings(main);

            Assert.Equal("Active Clock - Settings", settings.Text);
            Get<NumericUpDown>(settings, "nudMinuteHandThickness").Value = 7;
            Get<CheckBox>(settings, "chbxCurrentSegmentFlashing").Checked = true;
            Get<NumericUpDown>(settings, "nudCurrentSegFlashingMinutes").Value = 2;
            Get<NumericUpDown>(settings, "nudCurrentSegFlashingSeconds").Value = 30;
            Get<CheckBox>(settings, "chbxNextSegmentFlashing").Checked = true;
            Get<NumericUpDown>(settings, "nudNextSegFlashingMinutes").Value = 1;
            Get<NumericUpDown>(settings, "nudNextSegFlashingSeconds").Value = 15;
            Get<CheckBox>(settings, "chbxShowComments").Checked = false;
            // Ticking 12 and then 24 hours checks that the last choice is what is stored under
            // Type 13.
            Get<RadioButton>(settings, "rbtn12Format").Checked = true;
            Get<RadioButton>(settings, "rbtn24Format").Checked = true;
            Get<CheckBox>(settings, "chbxFramelessClock").Checked = true;
            Get<ucZoom>(settings, "ucZoom1").Zoom = 2;

            Assert.Equal(7, Config(main, 4));
            Assert.Equal(true, Config(main, 7, "boolvalue"));
            Assert.Equal(2, Config(main, 18));
            Assert.Equal(30, Config(main, 8));
            Assert.Equal(true, Config(main, 5, "boolvalue"));
            Assert.Equal(1, Config(main, 17));
            Assert.Equal(15, Config(main, 6));
            Assert.Equal(false, Config(main, 23, "boolvalue"));
            Assert.Equal(true, Config(main, 13, "boolvalue"));
            Assert.Equal(true, Config(main, 10, "boolvalue"));
            Assert.Equal(2, Config(main, 12));
            // Settings opened from the main window stay open when frameless is ticked.
            Assert.False(settings.shouldClose);
        }

        [Fact]
        public void FramelessTickedInTheSettingsOfTheLiveClockClosesThemToReopenTheClock()
        {
            frmMain main = Main(("News", 60));
            frmLiveClock clock = OpenClock(main);
            frmLiveClock_Settings settings = OpenSettings(main, true);

            Get<CheckBox>(settings, "chbxFramelessClock").Checked = true;

            // Opened from the live clock, ticking frameless asks the window to close, and the
            // setting still reaches the clock and main.LiveClock.
            Assert.True(settings.shouldClose);
            Assert.True(clock.fromSettings);
            Assert.True(main.LiveClock.FramelessClock);
        }

        [Fact]
        public void FramelessClockHasItsColourAndZoom()
        {
            frmMain main = Main(("News", 60));
            // Without frameless and at zoom 0 the picture is 600 pixels wide.
            Assert.Equal(600, main.DrawBigPicture(true).Width);

            main.LiveClock.FramelessClock = true;
            main.LiveClock.FramelessClockColor = Color.Blue;
            main.LiveClock.Zoom = 3;
            Bitmap clock = main.DrawBigPicture(true);

            // Zoom 3 scales by 1.08: 600 * 1.08 = 648, so the centre is at 324.
            Assert.Equal(648, clock.Width);
            // The sampled pixel sits 265 * 1.08, about 286, pixels right of the centre, on the
            // frameless ring; the check allows for blending at the edges and asks only for full
            // blue with low red and green.
            Color ring = clock.GetPixel(324 + (int)(265 * 1.08f), 324);
            Assert.True(ring.B == 255 && ring.R < 128 && ring.G < 128, ring.ToString());
        }

        [Fact]
        public void CurrentSettingsAreSavedUnderAName()
        {
            frmMain main = Main(("News", 60));
            main.LiveClock.MinuteHandThickness = 6;
            frmLiveClock_Save_Settings save = new frmLiveClock_Save_Settings(main);
            Call(save, "frmLiveClock_Save_Settings_Load", save, EventArgs.Empty);

            Assert.Equal("Active Clock - Save Settings", save.Text);
            Assert.Equal("Save", Get<Button>(save, "btnSave").Text);
            // Cell [1, 0] of the grid shows the current minute hand thickness as text.
            Assert.Equal("6", Get<DataGridView>(save, "dtgvSaveClock")[1, 0].Value);
            Get<TextBox>(save, "txtName").Text = "Evening";
            // SaveSettings is called directly in place of the Save button and writes the name
            // typed in txtName.
            Call(save, "SaveSettings");

            Assert.Equal("Evening", TestDatabase.Scalar(main.cs_Connection, "SELECT Name FROM LiveClock_Settings"));
        }

        [Fact]
        public void SavedSettingsAreOpened()
        {
            frmMain main = Main(("News", 60));
            main.LiveClock.MinuteHandThickness = 3;
            main.LiveClock.HourFormat24 = false;
            csUtilities.SaveLiveClockSettings(main.cs_Connection, "Night", main.LiveClock);
            main.LiveClock.MinuteHandThickness = 10;
            main.LiveClock.HourFormat24 = true;
            // Keeps the old object so the test can show that opening replaces LiveClock and does
            // not edit it in place.
            csLiveClock before = main.LiveClock;

            // The second argument picks open mode (true) or delete mode (false), which sets the
            // title and the button text.
            frmLiveClock_Open_Settings open = new frmLiveClock_Open_Settings(main, true);
            Call(open, "frmLiveClock_Open_Settings_Load", open, EventArgs.Empty);
            DataGridView grid = Get<DataGridView>(open, "dtgvSavedClock");
            Assert.Equal("Live Clock - Open Settings", open.Text);
            Assert.Equal("Night", grid[1, 0].Value);
            grid.Rows[0].Selected = true;
            Call(open, "btnOpen_Click", open, EventArgs.Empty);

            Assert.NotSame(before, main.LiveClock);
            // The newly built settings object must point back to the main window.
            Assert.Same(main, main.LiveClock.main);
            Assert.Equal(3, main.LiveClock.MinuteHandThickness);
            // Opening also writes the loaded values into the config table: thickness 3 under Type
            // 4 and the 12 hour format as false under Type 13.
            Assert.Equal(3, Config(main, 4));
            Assert.Equal(false, Config(main, 13, "boolvalue"));
        }

        [Fact]
        public void SavedSettingsAreDeleted()
        {
            frmMain main = Main(("News", 60));
            csUtilities.SaveLiveClockSettings(main.cs_Connection, "Night", main.LiveClock);
            csUtilities.SaveLiveClockSettings(main.cs_Connection, "Day", main.LiveClock);

            frmLiveClock_Open_Settings delete = new frmLiveClock_Open_Settings(main, false);
            Call(delete, "frmLiveClock_Open_Settings_Load", delete, EventArgs.Empty);
            DataGridView grid = Get<DataGridView>(delete, "dtgvSavedClock");
            Assert.Equal("Live Clock - Delete Settings", delete.Text);
            Assert.Equal("Delete", Get<Button>(delete, "btnOpen").Text);
            // Row 0 holds Night, the first one saved, so Night is deleted.
            grid.Rows[0].Selected = true;
            Call(delete, "DeleteSettings");

            // group_concat joins all names left in the table, so only Day remaining gives exactly
            // "Day".
            Assert.Equal("Day", TestDatabase.Scalar(main.cs_Connection, "SELECT group_concat(Name) FROM LiveClock_Settings"));
            // The grid is reloaded after the delete, so Day moves up to row 0.
            Assert.Equal("Day", grid[1, 0].Value);
        }

        [Fact]
        public void TipsStopAppearingOnceTicked()
        {
            frmMain main = TestDatabase.NewMain();
            frmLiveClock_Tips tips = new frmLiveClock_Tips { main = main };
            Call(tips, "frmLiveClock_Tips_Load", tips, EventArgs.Empty);
            CheckBox dontShow = Get<CheckBox>(tips, "chbxDontShow");
            Assert.False(dontShow.Checked);

            dontShow.Checked = true;
            // LiveClockTips reads back the stored state of the check box, written each time it
            // changes.
            Assert.True(csUtilities.LiveClockTips(main.cs_Connection));
            dontShow.Checked = false;
            Assert.False(csUtilities.LiveClockTips(main.cs_Connection));
        }

        [Fact]
        public void SegmentEndingAt60IsCurrentUntilTheHourEnds()
        {
            // A segment ending at 60 covers every minute of the hour, so it is current whenever
            // the test runs and there is no next one.
            frmMain main = Main(("Whole hour", 60));
            frmLiveClock clock = OpenClock(main);
            Call(clock, "timer1_Tick", clock, EventArgs.Empty);

            Assert.Equal("Whole hour", Get<Label>(clock, "lblCurrentSegmentName").Text);
            Assert.Equal("None", Get<Label>(clock, "lblNextSegmentName").Text);
        }

        [Theory]
        [InlineData(45, true, true, "00:45", true, false)]
        [InlineData(20, true, true, "00:20", true, true)]
        [InlineData(90, true, true, "01:30", false, false)]
        [InlineData(20, false, false, "00:20", false, false)]
        public void NamesFlashWhenLessThanTheirTimeIsLeft(int secondsLeft, bool current, bool next, string shown, bool currentFlashes, bool nextFlashes)
        {
            // Thresholds: the current segment flashes below 1 minute left, the next one below 30
            // seconds, and only when its own flashing is on.
            frmMain main = Main(("News", 60));
            main.LiveClock.CurrentSegmentFlashing = current;
            main.LiveClock.CurrentSegmentFlashingMinutes = 1;
            main.LiveClock.NextSegmentFlashing = next;
            main.LiveClock.NextSegmentFlashingSeconds = 30;
            frmLiveClock clock = OpenClock(main);
            // A fixed time keeps the result independent of the wall clock; for example, 90 seconds
            // left is shown as "01:30" and is above both thresholds.
            DateTime now = new DateTime(1, 1, 1, 10, 10, 0);

            // GetRemainingTime returns the time left as mm:ss and sets both flash flags as it
            // does; with 45 seconds only the current name flashes, since 45 is under 60 but not
            // under 30.
            Assert.Equal(shown, Call(clock, "GetRemainingTime", now, now.AddSeconds(secondsLeft)));
            Assert.Equal(currentFlashes, Get<bool>(clock, "currSegFlashBool"));
            Assert.Equal(nextFlashes, Get<bool>(clock, "nextSegFlashBool"));
        }
    }
}
