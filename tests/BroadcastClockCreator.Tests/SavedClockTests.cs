/*
 * Drives the new, save, save over, open and delete paths of the clock editor against a fresh
 * database for each test. FilledClock seeds the current tables and reloads frmMain. Save and
 * NewClock run frmSaveClock's load and save handlers, while Open and Choose run frmOpenClock and
 * click a row header before pressing its button. Dialogs answers the message boxes those handlers
 * raise and keeps their texts. Each test then checks both what was shown and what Rows reads back
 * from ClockItems, SavedParts and the Saved tables. Private fields and handlers are reached
 * through TestDatabase.Get and Call.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Radio_program_clock;
using Xunit;
using static BroadcastClockCreator.Tests.TestDatabase;

namespace BroadcastClockCreator.Tests
{
    //New, save, save over, open and delete a clock through frmSaveClock and frmOpenClock
    public class SavedClockTests
    {
        //The names of the fonts as this system resolves them
        static readonly string Arial = new Font("Arial", 10).Name, Sans = new Font("Microsoft Sans Serif", 8).Name;

        //Each current table and its columns, as frmSaveClock copies them into Saved<table> and frmOpenClock back
        static readonly string[][] Tables =
        {
            new[] { "Comments", "CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle" },
            new[] { "DefaultCommentColors", "DefaultCommLineColor, DefaultCommTextColor" },
            new[] { "Pointer", "PointerColor, PointerFont, PointerSize, Pointer_FontStyle" },
            new[] { "DefaultFont", "DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, TextColor" },
            new[] { "ImageSize", "ImageSize_Size, ImageSize_ID" },
            new[] { "Texts", "Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title" },
            new[] { "TextSize", "TextSize_Size, TextSize_ID" },
            new[] { "TextFont", "TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style" },
            new[] { "Images", "Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight" },
            new[] { "Layout", "Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, MinutesAndHoursColor, OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor" },
        };

        [Fact]
        public void NewClockClearsWhatIsTickedAndResetsTheRest()
        {
            // With keepImages true, NewClock leaves chboxDeleteImages unticked, so the images are
            // the one thing the reset must keep.
            frmMain main = FilledClock();

            NewClock(main, true);

            Assert.Empty(main.segmentsSaved);
            Assert.Empty(main.comments);
            Assert.All(main.text, t => Assert.Null(t.Text));
            // The image survives and keeps the size 2 that FilledClock wrote for ImageSize_ID 1,
            // while segment types, comments and texts are emptied.
            Assert.NotNull(main.images[0].Image);
            Assert.Equal(2, main.images[0].ImageSize);
            Assert.Equal(0, main.layout.RingStyle);
            // The pointer and the default segment font go back to black, although FilledClock made
            // them blue and red, and segmentsWork shrinks back to the two entries of a fresh
            // clock.
            Assert.Equal(Color.Black.ToArgb(), main.pointer.Color.Color.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), main.defaultSegmentFont.color.ToArgb());
            Assert.Equal(2, main.segmentsWork.Count);
            Assert.Equal("The Broadcast Clock Creator", main.Text);
        }

        [Fact]
        public void SaveStoresTheClockAndTheNextClockGetsTheNextId()
        {
            frmMain main = FilledClock();

            // Only the first save's messages are kept; both saves have their boxes answered OK.
            List<string> shown = Save(main, "Morning", false);
            Save(main, "Evening", false);

            Assert.Equal(new[] { "Morning has been saved." }, shown);
            Assert.Equal("The Broadcast Clock Creator - Evening", main.Text);
            // Morning's counts trace to FilledClock: 2 segment types, 1 comment (Jingle), 1 image
            // (Img_Center) and 2 texts (Texts_Center and Texts_Title).
            Assert.Equal(new[] { "1|Morning|2|1|1|2", "2|Evening|2|1|1|2" }, Rows(main, "SELECT Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts FROM ClockItems"));
            // The counter is 1 on a fresh database, as the failing-save test shows. Each new save
            // takes its value and advances it: Morning gets 1, Evening gets 2, and 3 is left.
            Assert.Equal(3, TestDatabase.Scalar(main.cs_Connection, "SELECT Clock_ID FROM ClockIDcounter"));
            // Each segment type is saved with LastMinute and LastSecond taken from its working
            // segment. News ends at 15:00 and shows pointer and time; Music ends at 30:30 and
            // shows neither. Fonts are compared by their resolved names.
            Assert.Equal(new[] { $"News|-65536|{Arial}|10|Bold|1|15|0|1|1|-1", $"Music|-16744448|{Sans}|8|Regular|0|30|30|0|0|-16777216" },
                Rows(main, "SELECT PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, LastMinute, LastSecond, DisplayPointer, DisplayTime, TextColor FROM SavedParts WHERE Clock_ID = 1 ORDER BY ID"));
        }

        [Fact]
        public void EachCurrentTableIsCopiedIntoItsSavedTableAndBack()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            // The Saved rows of clock 1 are captured before NewClock resets the current tables, so
            // the open has to restore exactly those values.
            List<string>[] saved = Tables.Select(t => Rows(main, "SELECT " + t[1] + " FROM Saved" + t[0] + " WHERE ClockID = 1")).ToArray();
            NewClock(main);

            Open(main, "Morning", false);

            for (int i = 0; i < Tables.Length; i++)
            {
                // This keeps the comparison from passing when both sides are empty.
                Assert.NotEmpty(saved[i]);
                Assert.Equal(saved[i], Rows(main, "SELECT " + Tables[i][1] + " FROM " + Tables[i][0]));
            }
        }

        [Fact]
        public void SaveOverReplacesTheChosenClockUnderItsId()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            Save(main, "Evening", false);
            // After both saves, one segment is removed and the comments are cleared, both in the
            // table and in memory. This gives the save over content that differs from what Morning
            // holds.
            main.btnMinus_Click(main, EventArgs.Empty);
            TestDatabase.Execute(main.cs_Connection, "DELETE FROM Comments");
            main.comments.Clear();

            // Passing null leaves txtName as the load set it, so the save over goes to the first
            // saved clock, Morning, and its message uses that name.
            List<string> shown = Save(main, null, true);

            Assert.Equal(new[] { "Morning has been saved." }, shown);
            // Morning keeps ID 1 but now has 1 segment and 0 comments, and Evening is untouched.
            Assert.Equal(new[] { "1|Morning|1|0", "2|Evening|2|1" }, Rows(main, "SELECT Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments FROM ClockItems ORDER BY Clock_ID"));
            Assert.Equal(1, TestDatabase.Scalar(main.cs_Connection, "SELECT COUNT(*) FROM SavedParts WHERE Clock_ID = 1"));
            // Morning's old saved comment is removed rather than kept beside the new state, while
            // SavedLayout still has one row for each clock.
            Assert.Equal(new[] { "2" }, Rows(main, "SELECT ClockID FROM SavedComments"));
            Assert.Equal(new[] { "1", "2" }, Rows(main, "SELECT ClockID FROM SavedLayout ORDER BY ClockID"));
            // The counter stays at 3 because a save over reuses the existing ID.
            Assert.Equal(3, TestDatabase.Scalar(main.cs_Connection, "SELECT Clock_ID FROM ClockIDcounter"));
        }

        [Fact]
        public void SaveOverWithNoSavedClockSavesItAsANewOne()
        {
            frmMain main = FilledClock();

            // With no clock to save over, the ticked box falls back to a new save under the typed
            // name. That takes ID 1 and moves the counter to 2.
            List<string> shown = Save(main, "Morning", true);

            Assert.Equal(new[] { "Morning has been saved." }, shown);
            Assert.Equal(new[] { "1|Morning" }, Rows(main, "SELECT Clock_ID, Clock_Name FROM ClockItems"));
            Assert.Equal(2, TestDatabase.Scalar(main.cs_Connection, "SELECT Clock_ID FROM ClockIDcounter"));
        }

        [Fact]
        public void OpenShowsTheSavedClockAlsoAfterARestart()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            NewClock(main);
            // A second frmMain on the same database file stands for a restart. Nothing in memory
            // carries over from main, so every check below comes from the saved tables.
            frmMain restarted = new frmMain { cs_Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + main.cs_Connection.DataSource) };
            restarted.frmMain_Load(restarted, EventArgs.Empty);

            Open(restarted, "Morning", false);

            Assert.Equal("The Broadcast Clock Creator - Morning", restarted.Text);
            // Three entries: the two segments plus the entry at index 0 that a fresh clock already
            // has, since a fresh clock counts 2.
            Assert.Equal(3, restarted.segmentsWork.Count);
            DataGridView grid = Get<DataGridView>(restarted, "dataGridView1");
            // Each grid row shows name, end time as mm:ss, and Y or N for pointer and time.
            Assert.Equal(new[] { "News|15:00|Y|Y", "Music|30:30|N|N" }, grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
            csSegmentWork news = restarted.segmentsWork[1], music = restarted.segmentsWork[2];
            // The angle is minute * 6 + second * 0.1, as Segment builds it: News gives 15 * 6 + 0
            // = 90, and Music gives 30 * 6 + 30 * 0.1 = 183.
            Assert.Equal(new object[] { "News", 15, 0, 90f, Color.Red.ToArgb(), Arial, 10f, FontStyle.Bold, Color.White.ToArgb(), DisplayYN.Y, DisplayYN.Y, DisplayYN.Y },
                new object[] { news.Name, news.EndMinute, news.EndSecond, news.Angle, news.Color.Color.ToArgb(), news.Font.Name, news.Font.Size, news.Font.Style, news.TextColor.Color.ToArgb(), news.DisplaySegmentName, news.DisplayPointer, news.DisplayTime });
            Assert.Equal(new object[] { "Music", 30, 30, 183f, DisplayYN.N, DisplayYN.N, DisplayYN.N },
                new object[] { music.Name, music.EndMinute, music.EndSecond, music.Angle, music.DisplaySegmentName, music.DisplayPointer, music.DisplayTime });
            Assert.Equal(new[] { "News", "Music" }, restarted.segmentsSaved.Select(s => s.Name));
            // After the reload, the working segments still link to their types by ID.
            Assert.Equal(restarted.segmentsSaved.Select(s => s.ID), new[] { news.ID, music.ID });
            csComments jingle = Assert.Single(restarted.comments);
            Assert.Equal(new object[] { "Jingle", 5, 30, 40, DisplayYN.N, FontStyle.Italic }, new object[] { jingle.Name, jingle.Minute, jingle.Second, jingle.LineLength, jingle.DisplayTime, jingle.Font.Style });
            // The 4 by 3 red bitmap from FilledClock comes back with its red pixels.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)restarted.images[0].Image).GetPixel(0, 0).ToArgb());
            Assert.Equal(2, restarted.images[0].ImageSize);
            // ResizedImageSize is filled in on open rather than left empty.
            Assert.NotEqual(Rectangle.Empty, restarted.images[0].ResizedImageSize);
            Assert.Equal("Morning show", restarted.text[13].Text);
            // text[13] is Texts_Title and takes row 14 of TextFont and TextSize. The stored align
            // value 2 comes back as StringAlignment.Center.
            Assert.Equal(new object[] { 6, Arial, StringAlignment.Center }, new object[] { restarted.text[13].Size, restarted.text[13].Font.Name, restarted.text[13].stringFormat.Alignment });
            Assert.Equal(new object[] { Arial, 10f, Color.Blue.ToArgb() }, new object[] { restarted.pointer.Font.Name, restarted.pointer.Font.Size, restarted.pointer.Color.Color.ToArgb() });
            Assert.Equal(new object[] { 1, 40, Color.Red.ToArgb() }, new object[] { restarted.layout.RingStyle, restarted.layout.RingSize, restarted.layout.RingColor.ToArgb() });
            Assert.Equal(new object[] { 9f, Color.Red.ToArgb() }, new object[] { restarted.defaultSegmentFont.font.Size, restarted.defaultSegmentFont.color.ToArgb() });
        }

        [Fact]
        public void DeleteRemovesTheClockFromTheListAndEverySavedTable()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            Save(main, "Evening", false);

            // The form is built in delete mode, so its button deletes instead of opening.
            frmOpenClock form = OpenForm(main, true);
            // A click at 300, 250 in the grid leaves the button disabled; only a click on a
            // clock's row header, as Choose does it, enables it.
            Press(Get<DataGridView>(form, "dataGridView1"), 300, 250);
            Assert.False(Get<Button>(form, "btnOpen").Enabled);
            // Yes answers the confirmation, and the second text collected is the result message.
            List<string> shown = Choose(form, "Morning", DialogResult.Yes);

            Assert.Equal(new[] { "Do you really want to delete the selected clock?", "The clock has been deleted." }, shown);
            // The grid is refreshed in place and no longer lists Morning.
            Assert.Equal(new[] { "Evening" }, Get<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Assert.Equal(new[] { "2" }, Rows(main, "SELECT Clock_ID FROM ClockItems"));
            Assert.Equal(new[] { "2", "2" }, Rows(main, "SELECT Clock_ID FROM SavedParts"));
            // Every Saved table still has rows, all of them for clock 2. The delete therefore
            // reaches each table yet leaves the other clock whole.
            foreach (string[] t in Tables)
            {
                List<string> ids = Rows(main, "SELECT ClockID FROM Saved" + t[0]);
                Assert.NotEmpty(ids);
                Assert.All(ids, id => Assert.Equal("2", id));
            }
        }

        [Fact]
        public void ASegmentWithNoTypeChosenIsSavedAndOpened()
        {
            // A fresh database holds no segment types, so the first segment has no type chosen.
            frmMain main = TestDatabase.NewMain();
            // The time is typed straight into the grid cell; after save and open it comes back as
            // EndMinute 20.
            Get<DataGridView>(main, "dataGridView1").Rows[0].Cells["colStartTime"].Value = "20:00";

            Assert.Equal(new[] { "Plain has been saved." }, Save(main, "Plain", false));
            NewClock(main);
            Open(main, "Plain", false);

            Assert.Equal(20, main.segmentsWork[1].EndMinute);
        }

        //A save step (here the layout's) that fails, or a missing counter: its error is shown, not the success, and no part of the clock is left
        [Fact]
        public void ASaveThatFailsShowsItsErrorAndLeavesNoClock()
        {
            frmMain main = FilledClock();
            // The trigger makes every insert into SavedLayout fail with the text 'disk full'.
            TestDatabase.Execute(main.cs_Connection, "CREATE TRIGGER nospace BEFORE INSERT ON SavedLayout BEGIN SELECT RAISE(ABORT, 'disk full'); END");

            // The single message shown is the error, and no success message follows it.
            Assert.Contains("disk full", Assert.Single(Save(main, "Morning", false)));
            Assert.Equal("The Broadcast Clock Creator", main.Text);
            // The title is unchanged, ClockItems and SavedParts are empty, and the counter is
            // still 1. So the steps that ran before the layout step are undone, and no ID is used
            // up.
            Assert.Equal(new object[] { 0, 0, 1 }, new[] { "COUNT(*) FROM ClockItems", "COUNT(*) FROM SavedParts", "Clock_ID FROM ClockIDcounter" }.Select(q => TestDatabase.Scalar(main.cs_Connection, "SELECT " + q)));

            TestDatabase.Execute(main.cs_Connection, "DROP TRIGGER nospace");
            // Once the trigger is dropped, the same save succeeds and stores two parts under ID 1,
            // the ID the failed attempt did not use up.
            Assert.Equal(new[] { "Morning has been saved." }, Save(main, "Morning", false));
            Assert.Equal(2, TestDatabase.Scalar(main.cs_Connection, "SELECT COUNT(*) FROM SavedParts WHERE Clock_ID = 1"));

            //without the counter row there is no new ID: the error is shown and nothing is saved
            TestDatabase.Execute(main.cs_Connection, "DELETE FROM ClockIDcounter");
            // DoesNotContain is used because the error text for the missing counter row is not
            // fixed here.
            Assert.DoesNotContain("Evening has been saved.", Save(main, "Evening", false));
            // Only Morning remains in ClockItems.
            Assert.Equal(1, TestDatabase.Scalar(main.cs_Connection, "SELECT COUNT(*) FROM ClockItems"));
        }

        //A clock with two segments, a comment, an image, a text and its own pointer, layout, fonts and sizes
        internal static frmMain FilledClock()
        {
            frmMain main = TestDatabase.NewMain();
            OleDbConnection c = main.cs_Connection;
            // Colors are stored as ARGB integers; -65536 reads back as Color.Red in the open test.
            // Part_DisplayName 1 or 0 becomes DisplayYN.Y or N.
            TestDatabase.Execute(c, "INSERT INTO Parts (PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, TextColor) VALUES ('News', -65536, 'Arial', 10, 'Bold', 1, -1)");
            TestDatabase.Execute(c, "INSERT INTO Parts (PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, TextColor) VALUES ('Music', -16744448, 'Microsoft Sans Serif', 8, 'Regular', 0, -16777216)");
            TestDatabase.Execute(c, "INSERT INTO Comments (CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle) VALUES ('Jingle', 5, 30, -65536, 'Arial', 9, -16776961, 40, 0, 'Italic')");
            TestDatabase.Execute(c, "INSERT INTO Texts (Texts_Center, Texts_Title) VALUES ('Centre', 'Morning show')");
            // Row 14 of TextFont and TextSize belongs to text[13], the title.
            TestDatabase.Execute(c, "UPDATE TextFont SET TextFont_Name = 'Arial', TextFont_Size = 12, TextFont_Color = -65536, TextFont_Align = 2, TextFont_Style = 'Bold' WHERE TextFont_ID = 14");
            TestDatabase.Execute(c, "UPDATE TextSize SET TextSize_Size = 6 WHERE TextSize_ID = 14");
            // ImageSize_ID 1 sizes images[0], since row n maps to index n - 1.
            TestDatabase.Execute(c, "UPDATE ImageSize SET ImageSize_Size = 2 WHERE ImageSize_ID = 1");
            TestDatabase.Execute(c, "UPDATE Layout SET Layout_Ring = 1, Layout_RingSize = 40, RingColor = -65536");
            TestDatabase.Execute(c, "UPDATE Pointer SET PointerColor = -16776961, PointerFont = 'Arial', PointerSize = 10, Pointer_FontStyle = 'Bold'");
            TestDatabase.Execute(c, "UPDATE DefaultFont SET DefaultFont_Size = 9, TextColor = -65536");
            TestDatabase.Execute(c, "UPDATE DefaultCommentColors SET DefaultCommLineColor = -65536, DefaultCommTextColor = -16776961");
            Bitmap red = new Bitmap(4, 3);
            using (Graphics g = Graphics.FromImage(red))
                g.Clear(Color.Red);
            // The image goes in as a blob through a parameter. The command needs the connection
            // open, and closing it afterwards lets later helpers open it again.
            OleDbCommand image = new OleDbCommand("INSERT INTO Images (Img_Center) VALUES (?)", c);
            image.Parameters.AddWithValue("?", csUtilities.ImageToArray(red));
            c.Open();
            image.ExecuteNonQuery();
            c.Close();
            // The load runs after seeding, so segmentsSaved holds News and Music before Segment
            // looks them up.
            main.frmMain_Load(main, EventArgs.Empty);
            main.segmentsWork[1] = Segment(main, "News", 15, 0, DisplayYN.Y);
            // btnPlus adds the entry at index 2 that Music then replaces.
            main.btnPlus_Click(main, EventArgs.Empty);
            main.segmentsWork[2] = Segment(main, "Music", 30, 30, DisplayYN.N);
            return main;
        }

        static csSegmentWork Segment(frmMain main, string name, int minute, int second, DisplayYN shown)
        {
            // Single throws unless exactly one loaded type has this name.
            csSegmentLoad type = main.segmentsSaved.Single(s => s.Name == name);
            // Display fields come from the type and timing from the arguments; for example 30:30
            // gives an angle of 183.
            return new csSegmentWork
            {
                ID = type.ID, Name = name, Color = type.Color, Font = type.Font, TextColor = type.TextColor, DisplaySegmentName = type.DisplaySegmentName,
                EndMinute = minute, EndSecond = second, Angle = minute * 6 + second * 0.1f, DisplayPointer = shown, DisplayTime = shown
            };
        }

        //Save under a new name, or over the first saved clock (name null) or with no clock to save over
        internal static List<string> Save(frmMain main, string name, bool over)
        {
            // With false the form saves the clock; NewClock passes true, and the same button then
            // starts a new clock.
            frmSaveClock form = new frmSaveClock(false) { main = main };
            Call(form, "frmSaveClock_Load", form, EventArgs.Empty);
            // The box is set after the load handler has run, so the load cannot override it.
            Get<CheckBox>(form, "chboxSaveOver").Checked = over;
            if (name != null)
                Get<TextBox>(form, "txtName").Text = name;
            // Dialogs lives only around the click and answers OK to each box it raises.
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Call(form, "btnSave_Click", form, EventArgs.Empty);
                return dialogs.Shown;
            }
        }

        internal static void NewClock(frmMain main, bool keepImages = false)
        {
            frmSaveClock form = new frmSaveClock(true) { main = main };
            Call(form, "frmSaveClock_Load", form, EventArgs.Empty);
            // A ticked box deletes the images, so keepImages unticks it.
            Get<CheckBox>(form, "chboxDeleteImages").Checked = !keepImages;
            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Call(form, "btnSave_Click", form, EventArgs.Empty);
                // Starting a new clock is expected to show no message at all.
                Assert.Empty(dialogs.Shown);
            }
        }

        internal static void Open(frmMain main, string name, bool delete)
        {
            // The clock is chosen, the button answered Yes, and no message is expected.
            Assert.Empty(Choose(OpenForm(main, delete), name, DialogResult.Yes));
        }

        static frmOpenClock OpenForm(frmMain main, bool delete)
        {
            frmOpenClock form = new frmOpenClock(delete) { main = main };
            // The load handler fills dataGridView1 with the saved clocks that Choose searches.
            Call(form, "frmOpenClock_Load", form, EventArgs.Empty);
            return form;
        }

        //Clicks the row header of the clock and then the form's button; returns the messages shown
        static List<string> Choose(frmOpenClock form, string name, DialogResult answer)
        {
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            // Column 1 holds the clock name, and Single throws if no row or more than one row has
            // it.
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == name).Index;
            Rectangle header = grid.GetRowDisplayRectangle(row, false);
            // The click lands at the middle of the row header, at its X plus half of
            // RowHeadersWidth and its Y plus half its height.
            Press(grid, header.X + grid.RowHeadersWidth / 2, header.Y + header.Height / 2);
            using (Dialogs dialogs = new Dialogs(answer))
            {
                // The answer goes to every box the button raises, for example Yes to the delete
                // confirmation.
                form.btnOpen_Click(form, EventArgs.Empty);
                return dialogs.Shown;
            }
        }

        //The rows of a query, each as its values joined by '|' (blobs as base 64)
        internal static List<string> Rows(frmMain main, string sql)
        {
            List<string> rows = new List<string>();
            // The column count is the number of commas before the first " FROM ", plus one.
            // "SELECT Clock_ID, Clock_Name FROM ..." gives 2, so the select list must be plain
            // column names.
            int columns = sql.Substring(0, sql.IndexOf(" FROM ")).Split(',').Length;
            main.cs_Connection.Open();
            try
            {
                using (OleDbDataReader r = new OleDbCommand(sql, main.cs_Connection).ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, columns).Select(i => r.GetValue(i) is byte[] b ? Convert.ToBase64String(b) : r.GetValue(i).ToString())));
            }
            finally
            {
                // Closing in finally leaves the connection closed even when the query fails.
                // Opening an OleDbConnection that is already open throws, so this keeps the next
                // helper working.
                main.cs_Connection.Close();
            }
            return rows;
        }
    }

    //Answers every message box and common dialog shown while it lives (Mono's MessageBoxForm, CommonDialog.DialogForm) and keeps their texts
    internal sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// Texts in the order the boxes were first seen: dialog title for a DialogForm, message
        /// text for a message box.
        /// </summary>
        public readonly List<string> Shown = new List<string>();
        /// <summary>
        /// Boxes already recorded, so one that is still open across several ticks is counted once.
        /// </summary>
        private readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, and a modal box runs that loop.
        /// Ticks therefore reach boxes raised inside the handler under test.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 20 };

        public Dialogs(DialogResult answer)
        {
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because answering a box closes it and changes
                // Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm").ToList())
                {
                    // Add returns false for a box seen in an earlier tick, so its text is not
                    // added twice.
                    if (answered.Add(box))
                        Shown.Add(box.GetType().Name == "DialogForm" ? box.Text : (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult on a modal form closes it with that result, so the same
                    // answer goes to every box.
                    if (box.Text == "Save As")      //Mono's file dialog takes any close but its Save button for Cancel
                        box.AcceptButton.PerformClick();
                    else
                        box.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Disposing stops the ticks, so boxes raised after the using block are no longer
            // answered.
            timer.Dispose();
        }
    }
}
