/*
 * Tests for the main window's segment grid and clock drawing. btnPlus and btnMinus keep
 * segmentsWork and dataGridView1 in step, where grid row r belongs to segmentsWork[r + 1]. Editing
 * a row's type and time fills that segment from the Parts table loaded by frmMain_Load.
 * DrawBigPicture's output is checked by reading pixels at chosen minutes and radii.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Radio_program_clock;
using Xunit;

namespace BroadcastClockCreator.Tests
{
    public class MainWindowTests
    {
        static DataGridView Grid(frmMain main) => (DataGridView)main.Controls.Find("dataGridView1", true)[0];

        //Two segment types, News (red) and Music (green), loaded into the main window
        static frmMain MainWithTypes()
        {
            frmMain main = TestDatabase.NewMain();
            // Parts rows must be inserted before frmMain_Load so the Segment combo column lists
            // both types; -65536 is red and the text colour -16777216 is black, as the tests
            // check.
            TestDatabase.Execute(main.cs_Connection, "INSERT INTO Parts (PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, TextColor) VALUES ('News', -65536, 'Arial', 10, 'Bold', 1, -1), ('Music', -16744448, 'Arial', 9, 'Regular', 0, -16777216)");
            main.frmMain_Load(main, EventArgs.Empty);
            return main;
        }

        static void SetRow(frmMain main, int row, string type, string time)
        {
            DataGridView grid = Grid(main);
            grid.Rows[row].Cells["colSegment"].Value = type;
            grid.Rows[row].Cells["colStartTime"].Value = time;
        }

        [Fact]
        public void PlusAndMinusKeepTheSegmentsAndTheGridTogether()
        {
            frmMain main = TestDatabase.NewMain();

            main.btnPlus_Click(main, EventArgs.Empty);
            // A new main window holds two entries (index 0 and one segment), so one plus makes
            // three entries and two grid rows.
            Assert.Equal(3, main.segmentsWork.Count);
            Assert.Equal(2, Grid(main).Rows.Count);
            Assert.Equal(DisplayYN.Y, main.segmentsWork[2].DisplayTime);

            // Four minus clicks against two rows show that extra clicks stop at the single entry
            // at index 0 and an empty grid.
            for (int i = 0; i < 4; i++)
                main.btnMinus_Click(main, EventArgs.Empty);
            Assert.Single(main.segmentsWork);
            Assert.Empty(Grid(main).Rows);

            // Loading again brings back one segment and one row.
            main.frmMain_Load(main, EventArgs.Empty);
            Assert.Equal(2, main.segmentsWork.Count);
            Assert.Single(Grid(main).Rows);
        }

        [Fact]
        public void ChoosingATypeAndATimeFillsTheRowsSegment()
        {
            frmMain main = MainWithTypes();

            SetRow(main, 0, "Music", "25:30");
            Grid(main).Rows[0].Cells["colDisplayPointer"].Value = "N";

            csSegmentWork segment = main.segmentsWork[1];
            Assert.Equal("Music", segment.Name);
            Assert.Equal(Color.FromArgb(-16744448).ToArgb(), segment.Color.Color.ToArgb());
            Assert.Equal(9, segment.Font.Size);
            Assert.Equal(Color.Black.ToArgb(), segment.TextColor.Color.ToArgb());
            // Part_DisplayName 0 turns into DisplaySegmentName N.
            Assert.Equal(DisplayYN.N, segment.DisplaySegmentName);
            Assert.Equal(25, segment.EndMinute);
            Assert.Equal(30, segment.EndSecond);
            // 25:30 is 25.5 minutes, and 25.5 * 6 = 153 degrees.
            Assert.Equal(153f, segment.Angle, 3);
            Assert.Equal(DisplayYN.N, segment.DisplayPointer);
        }

        [Fact]
        public void ATimeThatIsNoTimeLeavesTheSegmentAsItWas()
        {
            frmMain main = MainWithTypes();
            SetRow(main, 0, "News", "10:00");

            // "ten" can't be read as a time, so the segment keeps 10 minutes and the cell goes
            // back to "10:00".
            SetRow(main, 0, "News", "ten");

            Assert.Equal(10, main.segmentsWork[1].EndMinute);
            Assert.Equal("10:00", Grid(main).Rows[0].Cells["colStartTime"].Value);
        }

        //What the configuration window runs when it closes, while the user has a Segment cell open
        [Fact]
        public void ClosingTheConfigurationWhileASegmentCellIsEditedKeepsTheTypes()
        {
            frmMain main = MainWithTypes();
            DataGridView grid = Grid(main);
            // The form is shown so the grid has a layout; two presses in the middle of the first
            // cell open its combo box editor.
            main.Show();
            Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
            for (int i = 0; i < 2; i++)
                TestDatabase.Press(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);

            main.ConfigurationChanged();

            // After the configuration window has closed, the types must still be listed, in their
            // order, while the editor is open.
            Assert.Equal(new[] { "News", "Music" }, ((DataGridViewComboBoxColumn)grid.Columns["colSegment"]).Items.Cast<string>());
        }

        [Fact]
        public void OpenSavedSegmentsShowsASegmentWhoseTypeIsGone()
        {
            frmMain main = MainWithTypes();
            csSegmentWork opened = new csSegmentWork { Name = "Old show", EndMinute = 5, DisplayTime = DisplayYN.N, DisplayPointer = DisplayYN.Y };

            // The saved segment's name is shown even though no such type is left in Parts; 5
            // minutes is shown as "05:00".
            main.openSavedSegments(opened, 0);

            DataGridViewRow row = Grid(main).Rows[0];
            Assert.Equal("Old show", row.Cells["colSegment"].Value);
            Assert.Equal("05:00", row.Cells["colStartTime"].Value);
            Assert.Equal("N", row.Cells["colDisplayTime"].Value);
        }

        //The colour at a minute, at a distance from the centre (the clock is 500 of 600 wide)
        static Color ColorAt(Bitmap clock, float minutes, float radius = 150)
        {
            float scale = clock.Width / 600f;
            // Minute m becomes the angle 90 - m * 6, so minute 15 gives 0; the radius is given for
            // a 600 wide picture and scaled to the bitmap's width.
            PointF p = csUtilities.GetPoint(new PointF(clock.Width / 2f, clock.Height / 2f), radius * scale, 90 - minutes * 6);
            return clock.GetPixel((int)p.X, (int)p.Y);
        }

        [Fact]
        public void EachSegmentIsPaintedInItsOwnSector()
        {
            frmMain main = MainWithTypes();
            SetRow(main, 0, "News", "10:00");
            main.btnPlus_Click(main, EventArgs.Empty);
            SetRow(main, 1, "Music", "25:30");
            main.btnPlus_Click(main, EventArgs.Empty);
            SetRow(main, 2, "News", "60:00");

            Bitmap clock = main.DrawBigPicture(false);
            // News runs to 10:00, Music to 25:30 and News to 60:00, so minutes 5, 18 and 40 land
            // in the first, second and third sectors.
            Assert.Equal(Color.Red.ToArgb(), ColorAt(clock, 5).ToArgb());
            Assert.Equal(-16744448, ColorAt(clock, 18).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), ColorAt(clock, 40).ToArgb());

            main.btnMinus_Click(main, EventArgs.Empty);
            clock = main.DrawBigPicture(false);
            // After the last row is removed nothing is painted past 25:30, and minute 40 is white.
            Assert.Equal(Color.White.ToArgb(), ColorAt(clock, 40).ToArgb());
        }

        [Fact]
        public void TheRingCoversTheCentreAndTheOuterLineTheRim()
        {
            frmMain main = MainWithTypes();
            SetRow(main, 0, "Music", "60:00");
            main.layout.RingStyle = 1;
            main.layout.RingColor = Color.Blue;
            main.layout.OuterLineColor = Color.Yellow;

            Bitmap clock = main.DrawBigPicture(false);

            // With ring style 1 the blue ring covers radius 40, the segment colour shows at 100,
            // and the yellow outer line lies at 250.
            Assert.Equal(Color.Blue.ToArgb(), ColorAt(clock, 20, 40).ToArgb());
            Assert.Equal(-16744448, ColorAt(clock, 20, 100).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), ColorAt(clock, 20, 250).ToArgb());
        }
    }
}
