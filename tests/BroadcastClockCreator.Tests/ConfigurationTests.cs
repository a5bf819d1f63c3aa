/*
 * Drives frmConfiguration, frmChangeSize and frmAddText against the database behind
 * main.cs_Connection, and checks each change twice: in frmMain's in-memory lists, then again after
 * Restart reloads them from that database. Each test builds a fresh frmMain with
 * TestDatabase.NewMain and opens the window on one tab with Open. Open runs the Load handler
 * directly instead of showing the window. The tests then set controls and raise their Click
 * handlers through reflection. Handlers that would show a modal Yes/No, colour or font dialog run
 * inside a Dialogs scope, which supplies the answer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Radio_program_clock;
using Xunit;
using static BroadcastClockCreator.Tests.TestDatabase;

namespace BroadcastClockCreator.Tests
{
    //The configuration window through its own handlers, as its designer wires them; the colour, font,
    //file and Yes/No dialogs are never shown: where a handler opens one, the code after it is driven
    public class ConfigurationTests
    {
        /// <summary>
        /// OnClick is protected on Control, so the lookup must include non-public instance members
        /// as well as public ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        //raises the control's Click event, so the handler the designer wired to it runs
        static void Click(object form, string control) => typeof(Control).GetMethod("OnClick", All).Invoke(Get<Control>(form, control), new object[] { EventArgs.Empty });
        /// <summary>
        /// The setter acts on the live control, so any changed-value handler the designer wired
        /// runs just as it would for a user; the segment edit test depends on this when it reads
        /// DisplaySegmentName straight after changing a combo.
        /// </summary>
        static void Set<T>(object form, string control, Action<T> set) => set(Get<T>(form, control));

        /// <summary>
        /// The tab number counts from 1: opening with n selects page index n−1, so 6 lands on
        /// Layout.
        /// </summary>
        static frmConfiguration Open(frmMain main, int tab)
        {
            // main is assigned before Load runs, because Load fills the controls from main's data,
            // such as the stored pointer font shown on the Pointer tab.
            frmConfiguration form = new frmConfiguration(tab) { main = main };
            Call(form, "frmConfiguration_Load", form, EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// Returns the first column of the first row, which lets the tests check what was written
        /// to the database apart from the lists held in memory.
        /// </summary>
        static object Db(frmMain main, string sql) => TestDatabase.Scalar(main.cs_Connection, sql);

        /// <summary>
        /// Reruns frmMain_Load on the same window so its lists are read back from the database. A
        /// value that survives it was stored, not only held in memory. It returns main so that
        /// calls can chain, as in Restart(main).comments.
        /// </summary>
        static frmMain Restart(frmMain main)
        {
            main.frmMain_Load(main, EventArgs.Empty);
            return main;
        }

        /// <summary>
        /// The fill colour is taken from the button's BackColor, which is where the colour dialog
        /// would put it; the Parts row checked afterwards holds that colour.
        /// </summary>
        static void AddSegment(frmConfiguration form, string name, Color color)
        {
            Set<TextBox>(form, "txtNewPart", t => t.Text = name);
            Set<Button>(form, "btnNewPartColor", b => b.BackColor = color);
            Click(form, "btnNewPartSave");
        }

        /// <summary>
        /// Minute and second pass through the NumericUpDowns, so the limits they impose apply
        /// before the click.
        /// </summary>
        static void AddComment(frmConfiguration form, string text, int minute, int second)
        {
            Set<TextBox>(form, "txtComment", t => t.Text = text);
            Set<NumericUpDown>(form, "nudComMinute", n => n.Value = minute);
            Set<NumericUpDown>(form, "nudComSecond", n => n.Value = second);
            Click(form, "btnAddComment");
        }

        /// <summary>
        /// After the six openings, a menu click must move the open window to Layout (index 5), and
        /// the Layout page must show the new database's outer-line option as on.
        /// </summary>
        [Fact]
        public void OpensOnTheTabAskedForAndItsMenuSwitchesTabs()
        {
            frmMain main = TestDatabase.NewMain();
            for (int tab = 1; tab <= 6; tab++)
                Assert.Equal(tab - 1, Get<TabControl>(Open(main, tab), "tabControl1").SelectedIndex);

            frmConfiguration form = Open(main, 1);
            Assert.Equal("Configuration", form.Text);
            Assert.Equal(new[] { "Segments", "Comments", "Images", "Text", "Pointer", "Layout" },
                Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.NotEqual(IntPtr.Zero, Get<TabControl>(form, "tabControl1").Handle); //Mono raises SelectedIndexChanged only with a window
            Get<ToolStripMenuItem>(form, "layoutToolStripMenuItem").PerformClick();
            Assert.Equal(5, Get<TabControl>(form, "tabControl1").SelectedIndex);
            Assert.True(Get<CheckBox>(form, "chboxOuterLine").Checked);
        }

        [Fact]
        public void AddsASegmentTypeWithItsColourAndTheDefaultFontAndTextColour()
        {
            frmMain main = TestDatabase.NewMain();
            Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);
            main.defaultSegmentFont.font = font;
            main.defaultSegmentFont.color = Color.Blue;
            frmConfiguration form = Open(main, 1);

            AddSegment(form, "News", Color.Red);

            Assert.Equal("News", Get<ComboBox>(form, "cboxPart").Text);
            // Single also proves the new database starts with no segment types. The text colour
            // comes from main.defaultSegmentFont, not from the button.
            Assert.Equal(Color.Blue.ToArgb(), main.segmentsSaved.Single().TextColor.Color.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), Db(main, "SELECT PartColor FROM Parts WHERE PartName = 'News'"));
            // Adding a type also writes the default font's colour to the DefaultFont table, which
            // is why the default survives Restart below.
            Assert.Equal(Color.Blue.ToArgb(), Db(main, "SELECT TextColor FROM DefaultFont"));
            Restart(main);
            csSegmentLoad news = main.segmentsSaved.Single();
            Assert.Equal(font.Name, news.Font.Name);
            Assert.Equal(12, news.Font.Size);
            Assert.Equal(FontStyle.Bold, news.Font.Style);
            Assert.Equal(Color.Blue.ToArgb(), news.TextColor.Color.ToArgb());
            // A new type shows its name unless it is edited later.
            Assert.Equal(DisplayYN.Y, news.DisplaySegmentName);
            Assert.Equal(12, main.defaultSegmentFont.font.Size);
            Assert.Equal(Color.Blue.ToArgb(), main.defaultSegmentFont.color.ToArgb());
        }

        [Fact]
        public void EditsASegmentTypeAddedInTheSameSession()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 1);
            AddSegment(form, "News", Color.Red);

            // Edit mode enables the edit fields and disables the new-type Save button so an add
            // and an edit can't run together; saving the edit turns that button back on.
            Click(form, "btnEditSegments");
            Assert.True(Get<TextBox>(form, "txtEditSegmentName").Enabled);
            Assert.False(Get<Button>(form, "btnNewPartSave").Enabled);
            Assert.Equal("Y", Get<ComboBox>(form, "cboxDisplaySegmentName").Text);
            Set<TextBox>(form, "txtEditSegmentName", t => t.Text = "Sport");
            // Index 0 of the Y/N combo is N. The saved type changes at once, before any save
            // click, as the next assertion shows.
            Set<ComboBox>(form, "cboxDisplaySegmentName", c => c.SelectedIndex = 0);
            csSegmentLoad type = main.segmentsSaved.Single();
            Assert.Equal(DisplayYN.N, type.DisplaySegmentName);
            // The colours go straight onto the object because their buttons would open colour
            // dialogs; saving writes whatever the object holds, and Restart reads back green and
            // yellow.
            type.Color = new SolidBrush(Color.Green);
            type.TextColor = new SolidBrush(Color.Yellow);
            Click(form, "btnSaveEditedSegment");

            Assert.Equal("Sport", type.Name);
            Assert.Equal("Sport", Get<ComboBox>(form, "cboxPart").Text);
            Assert.True(Get<Button>(form, "btnNewPartSave").Enabled);
            Restart(main);
            csSegmentLoad sport = main.segmentsSaved.Single();
            Assert.Equal("Sport", sport.Name);
            Assert.Equal(DisplayYN.N, sport.DisplaySegmentName);
            Assert.Equal(Color.Green.ToArgb(), sport.Color.Color.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), sport.TextColor.Color.ToArgb());
        }

        //Clicks a button whose handler asks Yes/No first (and may then tell what it did): the test answers Yes
        static List<string> ClickAnsweringYes(object form, string control)
        {
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                Click(form, control);
                return dialogs.Shown;
            }
        }

        [Fact]
        public void DeletesOneSegmentTypeThenAll()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 1);
            AddSegment(form, "News", Color.Red);
            AddSegment(form, "Music", Color.Green);
            AddSegment(form, "Sport", Color.Blue);

            Set<ComboBox>(form, "cboxPart", c => c.SelectedIndex = 2);    //News, the last of the list (newest first)
            // A failure the handler reports in a message box, rather than throwing, would show an
            // exception's text among the messages, so that text must not appear.
            Assert.DoesNotContain(ClickAnsweringYes(form, "btnOldPartDelete"), m => m.Contains("Exception"));
            Assert.Equal(2, main.segmentsSaved.Count);
            Assert.DoesNotContain(main.segmentsSaved, s => s.Name == "News");
            // After the delete, the combo moves to the first entry, Sport, the newest type.
            Assert.Equal("Sport", Get<ComboBox>(form, "cboxPart").Text);
            Assert.Equal(2, Db(main, "SELECT COUNT(*) FROM Parts"));

            // The second click removes every type, so both the list and the Parts table end empty.
            ClickAnsweringYes(form, "btnDeleteAllSegments");
            Assert.Empty(main.segmentsSaved);
            Assert.Equal(0, Db(main, "SELECT COUNT(*) FROM Parts"));
        }

        [Fact]
        public void DeletesOneCommentThenAll()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 2);
            AddComment(form, "Jingle", 5, 30);
            AddComment(form, "News", 10, 0);
            AddComment(form, "Weather", 20, 0);

            Set<ComboBox>(form, "cboxComment", c => c.SelectedIndex = 2);    //Jingle, the last of the list (newest first)
            Assert.DoesNotContain(ClickAnsweringYes(form, "btnDeleteComment"), m => m.Contains("Exception"));
            Assert.Equal(2, main.comments.Count);
            Assert.DoesNotContain(main.comments, c => c.Name == "Jingle");
            // Comments appear in the combo as "mm:ss - name", so only the end of the text is
            // compared.
            Assert.EndsWith("Weather", Get<ComboBox>(form, "cboxComment").Text);
            Assert.Equal(2, Db(main, "SELECT COUNT(*) FROM Comments"));

            ClickAnsweringYes(form, "btnDeleteAllComments");
            Assert.Empty(main.comments);
            Assert.Equal(0, Db(main, "SELECT COUNT(*) FROM Comments"));
        }

        [Fact]
        public void ChangesTheSizeOfAllImagesAndAllTexts()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 3);
            Set<NumericUpDown>(form, "nudImageSize", n => n.Value = 6);
            Set<NumericUpDown>(form, "nudTextSize", n => n.Value = 3);

            // Each button, after a Yes, applies its value to every slot of main.images or
            // main.text. The image size is also kept as main.imageSizeDefault, as read back after
            // Restart.
            ClickAnsweringYes(form, "btnChangeImageSize");
            ClickAnsweringYes(form, "btnChangeTextSize");

            Assert.All(main.images, i => Assert.Equal(6, i.ImageSize));
            Assert.All(main.text, t => Assert.Equal(3, t.Size));
            Restart(main);
            Assert.Equal(6, main.imageSizeDefault);
            Assert.All(main.images, i => Assert.Equal(6, i.ImageSize));
            Assert.All(main.text, t => Assert.Equal(3, t.Size));
        }

        [Fact]
        public void ThePointerFontAndColourChosenInTheDialogAreKept()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 5);
            // The pointer's font and colour are set on main.pointer before the click. With the
            // dialog answered OK, the handler stores what the pointer holds, so Restart reads back
            // these values.
            main.pointer.Font = new Font("Arial", 12, FontStyle.Bold);
            main.pointer.Color = new SolidBrush(Color.Blue);

            using (new Dialogs(DialogResult.OK))
                Click(form, "btnPointerFont");

            Restart(main);
            Assert.Equal(12, main.pointer.Font.Size);
            Assert.Equal(FontStyle.Bold, main.pointer.Font.Style);
            Assert.Equal(Color.Blue.ToArgb(), main.pointer.Color.Color.ToArgb());
        }

        [Fact]
        public void AddsACommentAtMinuteAndSecond()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 2);

            AddComment(form, "Tom's news", 10, 30);

            csComments comment = main.comments.Single();
            Assert.Equal("Tom's news", comment.Name);
            // 10:30 is 10.5 minutes at 6° each, which is 63°. The expected angle is 90 − 63 = 27,
            // written as 90 − 60 − 3 and compared to three decimal places.
            Assert.Equal(90 - 60 - 3f, comment.Angle, 3);
            Assert.Equal("10:30 - Tom's news", Get<ComboBox>(form, "cboxComment").Text);
            // Choosing the new comment in the combo also fills its time box and enables the edit
            // button.
            Assert.Equal("10:30", Get<TextBox>(form, "txtCommentTime").Text);
            Assert.True(Get<Button>(form, "btnEditComment").Enabled);
            Restart(main);
            comment = main.comments.Single();
            Assert.Equal("Tom's news", comment.Name);
            Assert.Equal(10, comment.Minute);
            Assert.Equal(30, comment.Second);
            // Unless edited, a new comment has a line length of 30, shows its time and draws a
            // black line.
            Assert.Equal(30, comment.LineLength);
            Assert.Equal(DisplayYN.Y, comment.DisplayTime);
            Assert.Equal(Color.Black.ToArgb(), comment.ColorLine.ToArgb());

            Set<NumericUpDown>(form, "nudComMinute", n => n.Value = 59);
            // Setting the minute to 59 leaves the second able to reach 59.
            Assert.Equal(59, Get<NumericUpDown>(form, "nudComSecond").Maximum);
        }

        [Fact]
        public void EditsACommentsTextTimeLineLengthAndShowTime()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 2);
            AddComment(form, "News", 10, 30);

            Click(form, "btnEditComment");
            // Edit mode turns off the Add button until the edit is saved, and it fills the edit
            // box with the chosen comment's text.
            Assert.False(Get<Button>(form, "btnAddComment").Enabled);
            Assert.Equal("News", Get<TextBox>(form, "txtEditComment").Text);
            Set<TextBox>(form, "txtEditComment", t => t.Text = "Weather");
            Set<NumericUpDown>(form, "nudEditMinute", n => n.Value = 20);
            Set<NumericUpDown>(form, "nudEditSecond", n => n.Value = 15);
            Set<NumericUpDown>(form, "nudLineLength", n => n.Value = 25);
            // Index 0 of this Y/N combo is N, read back below as DisplayTime N.
            Set<ComboBox>(form, "cboxDisplayCommentTime", c => c.SelectedIndex = 0);
            Click(form, "btnSaveEditedComment");

            Assert.True(Get<Button>(form, "btnAddComment").Enabled);
            Assert.Equal("Weather", main.comments.Single().Name);
            Assert.Equal("20:15 - Weather", Get<ComboBox>(form, "cboxComment").Text);
            Restart(main);
            csComments comment = main.comments.Single();
            Assert.Equal("Weather", comment.Name);
            Assert.Equal(20, comment.Minute);
            Assert.Equal(15, comment.Second);
            Assert.Equal(25, comment.LineLength);
            Assert.Equal(DisplayYN.N, comment.DisplayTime);
        }

        [Fact]
        public void NewCommentsTakeTheStoredDefaultLineColourFontAndTextColour()
        {
            frmMain main = TestDatabase.NewMain();
            // The stored default colours are changed, and one comment, Old, is inserted before
            // Restart, so the window opens with both loaded.
            TestDatabase.Execute(main.cs_Connection, "UPDATE DefaultCommentColors SET DefaultCommLineColor = " + Color.Red.ToArgb() + ", DefaultCommTextColor = " + Color.Blue.ToArgb());
            TestDatabase.Execute(main.cs_Connection, "INSERT INTO Comments (CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle) VALUES ('Old', 5, 0, 0, 'Serif', 14, 0, 30, 1, 'Italic')");
            Restart(main);
            frmConfiguration form = Open(main, 2);

            // The current-font label shows the stored default text colour as its ForeColor.
            Assert.Equal(Color.Blue.ToArgb(), Get<Label>(form, "lblCurrentFontComment").ForeColor.ToArgb());
            AddComment(form, "New", 1, 0);

            csComments comment = main.comments.Single(c => c.Name == "New");
            Assert.Equal(Color.Red.ToArgb(), comment.ColorLine.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), comment.ColorText.ToArgb());
            // 14 pt italic are the size and style stored for Old, the only comment on record when
            // the window opened; the line and text colours come from DefaultCommentColors.
            Assert.Equal(14, comment.Font.Size);
            Assert.Equal(FontStyle.Italic, comment.Font.Style);
        }

        //the font dialogs start from the font on their button: the test puts there the font that the user picks
        [Fact]
        public void ANewDefaultCommentFontLeavesACommentsOwnFont()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 2);
            AddComment(form, "News", 10, 0);
            // The comment gets its own font and is saved through edit mode, so that font is stored
            // before the default font changes.
            main.comments.Single().Font = new Font(FontFamily.GenericSerif, 14, FontStyle.Italic);
            Click(form, "btnEditComment");
            Click(form, "btnSaveEditedComment");

            Set<Button>(form, "btnCommentDefaultFont", b => b.Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold));
            using (new Dialogs(DialogResult.OK))
                Click(form, "btnCommentDefaultFont");

            // After Restart the comment still has 14 pt italic, so choosing a new default font
            // does not rewrite the comments already stored.
            csComments comment = Restart(main).comments.Single();
            Assert.Equal(14, comment.Font.Size);
            Assert.Equal(FontStyle.Italic, comment.Font.Style);
        }

        [Fact]
        public void ACommentsFontDialogStartsFromItsOwnFontAndColour()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 2);
            // Blue on the default-font button becomes the text colour of the comment added next.
            Set<Button>(form, "btnCommentDefaultFont", b => b.BackColor = Color.Blue);
            AddComment(form, "News", 10, 0);
            main.comments.Single().Font = new Font(FontFamily.GenericSerif, 14, FontStyle.Italic);

            Click(form, "btnEditComment");
            // The dialog is answered OK with nothing changed, and the comment keeps its own blue,
            // 14 pt and italic, which shows the dialog began from the comment's values, not the
            // default's.
            using (new Dialogs(DialogResult.OK))
                Click(form, "btnEditCommentFont");
            Click(form, "btnSaveEditedComment");

            csComments comment = Restart(main).comments.Single();
            Assert.Equal(Color.Blue.ToArgb(), comment.ColorText.ToArgb());
            Assert.Equal(14, comment.Font.Size);
            Assert.Equal(FontStyle.Italic, comment.Font.Style);
        }

        [Fact]
        public void ThePointerColourButtonOpensAColourDialog()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 5);
            main.pointer.Color = new SolidBrush(Color.Blue);

            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Click(form, "btnPointerColor");
                // Exactly one dialog, a colour dialog, appears; answered OK with no change, it
                // leaves the pointer blue after Restart.
                Assert.Equal(new[] { "Color" }, dialogs.Shown);
            }
            Assert.Equal(Color.Blue.ToArgb(), Restart(main).pointer.Color.Color.ToArgb());
        }

        [Fact]
        public void PutsAnImageInEachOfThe13SlotsAndRemovesOne()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 3);
            // The image slots are the panels on the images page that carry a Tag, and the Tags
            // number them 0 to 12.
            Panel[] panels = Get<TabPage>(form, "images").Controls.OfType<Panel>().Where(p => p.Tag != null).ToArray();
            Assert.Equal(Enumerable.Range(0, 13), panels.Select(p => Convert.ToInt32(p.Tag)).OrderBy(n => n));

            foreach (Panel panel in panels)
            {
                int slot = Convert.ToInt32(panel.Tag);
                // Each slot gets a bitmap 4 + slot pixels wide, so after the reload each image's
                // width shows which slot it came from.
                main.images[slot].Image = new Bitmap(4 + slot, 4);
                // Called directly with the panel, which skips the file dialog. What it stores is
                // the image just placed in main.images for that slot, as the width check after
                // Restart shows.
                form.saveImageToDatabase(panel, ImageFormat.Png);
            }
            // After this, slot 5 alone must come back with no image.
            form.deleteImageFromDatabase(panels.Single(p => Convert.ToInt32(p.Tag) == 5));

            Restart(main);
            Assert.Null(main.images[5].Image);
            foreach (int slot in Enumerable.Range(0, 13).Where(n => n != 5))
                Assert.Equal(4 + slot, main.images[slot].Image.Width);
            form = Open(main, 3);
            // The Tags are compared with the string "5" because they hold text. The reopened
            // window shows each remaining image as its panel's background.
            foreach (Panel panel in Get<TabPage>(form, "images").Controls.OfType<Panel>().Where(p => p.Tag != null && !p.Tag.Equals("5")))
                Assert.Equal(4 + Convert.ToInt32(panel.Tag), panel.BackgroundImage.Width);
        }

        [Fact]
        public void ChangesTheSizeOfOneImageOrOneText()
        {
            frmMain main = TestDatabase.NewMain();
            main.images[2].Image = new Bitmap(10, 10);
            // The arguments are the slot, its current size, and true for an image or false for a
            // text.
            frmChangeSize image = new frmChangeSize(2, main.images[2].ImageSize, true) { main = main };
            Set<NumericUpDown>(image, "nudSize", n => n.Value = 7);
            Click(image, "btnOK");
            frmChangeSize text = new frmChangeSize(13, main.text[13].Size, false) { main = main };
            Set<NumericUpDown>(text, "nudSize", n => n.Value = 6);
            Click(text, "btnOK");

            Assert.Equal(7, main.images[2].ImageSize);
            Assert.Equal(6, main.text[13].Size);
            // The resized text size must equal ResizeText for the new size 6, slot 13 and a
            // rectangle the size of the preview picture box.
            Assert.Equal(csUtilities.ResizeText(6, 13, new Rectangle(Point.Empty, main.PreviewLook.pictureBoxSize), main), main.text[13].ResizedTextSize);
            // The ImageSize row with ID 2 still holds 4 although slot 2 became 7, so a change to
            // one slot is not stored in that row.
            Assert.Equal(4, Db(main, "SELECT ImageSize_Size FROM ImageSize WHERE ImageSize_ID = 2"));
            Restart(main);
            Assert.Equal(7, main.images[2].ImageSize);
            Assert.Equal(6, main.text[13].Size);
            // The neighbouring text slot keeps 4, so only slot 13 changed.
            Assert.Equal(4, main.text[12].Size);
        }

        [Fact]
        public void WritesATextThroughTheTextWindowAndDeletesIt()
        {
            frmMain main = TestDatabase.NewMain();
            // Slot 7, false to add rather than edit, and the default text size.
            frmAddText add = new frmAddText(7, false, main.textSizeDefault) { main = main };
            Call(add, "frmAddText_Load", add, EventArgs.Empty);
            Assert.Equal("Add Text", add.Text);
            RichTextBox box = Get<RichTextBox>(add, "richTextBox1");
            box.Text = "Morning Show";
            box.Font = new Font(FontFamily.GenericSerif, 12, FontStyle.Bold);
            box.ForeColor = Color.Red;
            // This toolbar click is what leaves the stored alignment at Center, as checked after
            // Restart.
            Get<ToolStripButton>(add, "toolStripButton5").PerformClick();
            Call(add, "saveText", true);

            Restart(main);
            csText text = main.text[7];
            Assert.Equal("Morning Show", text.Text);
            Assert.Equal(12, text.Font.Size);
            Assert.Equal(FontStyle.Bold, text.Font.Style);
            Assert.Equal(Color.Red.ToArgb(), text.Color.Color.ToArgb());
            Assert.Equal(StringAlignment.Center, text.stringFormat.Alignment);

            // Opened with true on a slot that already holds text, the window loads that text, and
            // savingOK is already true.
            frmAddText edit = new frmAddText(7, true, text.Size) { main = main };
            Call(edit, "frmAddText_Load", edit, EventArgs.Empty);
            Assert.Equal("Morning Show", Get<RichTextBox>(edit, "richTextBox1").Text);
            Assert.True(Get<bool>(edit, "savingOK"));

            frmConfiguration form = Open(main, 4);
            // The Text tab opens with panel25 showing a background image.
            Assert.NotNull(Get<Panel>(form, "panel25").BackgroundImage);
            // deleteText clears slot 7 both in memory and in the database; the second check runs
            // after a reload.
            Call(form, "deleteText", 7);
            Assert.Null(main.text[7].Text);
            Assert.Null(Restart(main).text[7].Text);
        }

        [Fact]
        public void PointerTabShowsTheStoredFontAndColour()
        {
            frmMain main = TestDatabase.NewMain();
            TestDatabase.Execute(main.cs_Connection, "UPDATE Pointer SET PointerSize = 12, Pointer_FontStyle = 'Bold', PointerColor = " + Color.Red.ToArgb());
            frmConfiguration form = Open(Restart(main), 5);

            Label current = Get<Label>(form, "lblCurrentFontPointer");
            // The label reads "name, size, style" and is coloured with the pointer colour.
            Assert.Equal(main.pointer.Font.Name + ", 12, Bold", current.Text);
            Assert.Equal(Color.Red.ToArgb(), current.ForeColor.ToArgb());
        }

        [Fact]
        public void LayoutOptionsAreSavedAndThePreviewFollows()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 6);
            foreach (string box in new[] { "chboxMinutesHours", "chboxInnerLine", "chboxWhiteSeparators", "chboxLinearGradient", "chboxRingStyle", "chboxRingLine" })
                Set<CheckBox>(form, box, c => c.Checked = true);
            Set<CheckBox>(form, "chboxOuterLine", c => c.Checked = false);
            Set<RadioButton>(form, "rbtnStyle2", r => r.Checked = true);
            Set<NumericUpDown>(form, "nudRingSize", n => n.Value = 40);
            // Each colour button's Tag is the number changeLayout takes for that colour. The i-th
            // colour is (20 + 10i, 100, 150), so the red channel goes from 20 for the ring up to
            // 80 for the separators.
            string[] buttons = { "btnRingColor", "btnRingLineColor", "btnMinutesSecondsColor", "btnOuterLineColor", "btnInnerLineColor", "btnTwelveHourColor", "btnSegmentSeparatorColor" };
            for (int i = 0; i < buttons.Length; i++)
                form.changeLayout(Convert.ToInt32(Get<Button>(form, buttons[i]).Tag), Color.FromArgb(255, 20 + 10 * i, 100, 150).ToArgb());
            // Redraws layoutImage from the new settings. The pixel at (115, 115) must be the ring
            // colour (20, 100, 150) that was set first.
            Call(form, "PaintLayoutClock");

            Assert.Equal(Color.FromArgb(255, 20, 100, 150).ToArgb(), Get<Bitmap>(form, "layoutImage").GetPixel(115, 115).ToArgb());
            Restart(main);
            csLayout l = main.layout;
            // Style 2 with the gradient box checked gives LinearGradient1 0 and LinearGradient2 1.
            // Unchecking the outer line gives OuterLine 0, and every other box gives 1; RingSize
            // is 40.
            Assert.Equal(new[] { 1, 1, 0, 1, 0, 1, 1, 40, 1 }, new[] { l.MinutesAndHours, l.InnerLine, l.OuterLine, l.SegmentSeparatorWhite, l.LinearGradient1, l.LinearGradient2, l.RingStyle, l.RingSize, l.RingLine });
            Assert.Equal(Enumerable.Range(0, 7).Select(i => Color.FromArgb(255, 20 + 10 * i, 100, 150).ToArgb()),
                new[] { l.RingColor, l.RingLineColor, l.MinutesAndHoursColor, l.OuterLineColor, l.InnerLineColor, l.TwelveLineColor, l.SegmentSeparatorColor }.Select(c => c.ToArgb()));

            form = Open(main, 6);
            Assert.True(Get<RadioButton>(form, "rbtnStyle2").Checked);
            Assert.False(Get<RadioButton>(form, "rbtnStyle1").Checked);
            Assert.Equal(40, Get<NumericUpDown>(form, "nudRingSize").Value);
            // Layout_Linear1 in the table is 0, matching LinearGradient1 after the reload.
            Assert.Equal(0, Db(main, "SELECT Layout_Linear1 FROM Layout"));
        }

        [Fact]
        public void AfterTheWindowTheMainWindowKeepsItsSegmentsAndShowsTheChanges()
        {
            frmMain main = TestDatabase.NewMain();
            frmConfiguration form = Open(main, 1);
            AddSegment(form, "News", Color.Red);
            // The main window takes in the new type before the grid row is set to it.
            main.ConfigurationChanged();
            DataGridView grid = Get<DataGridView>(main, "dataGridView1");
            grid.Rows[0].Cells[0].Value = "News";
            // The plus button adds segment rows. With it, segmentsWork holds three entries, and
            // grid row 0 is segmentsWork[1].
            main.btnPlus_Click(main, EventArgs.Empty);

            Click(form, "btnEditSegments");
            Set<TextBox>(form, "txtEditSegmentName", t => t.Text = "Headlines");
            main.segmentsSaved.Single().Color = new SolidBrush(Color.Blue);
            Click(form, "btnSaveEditedSegment");
            // The final assertion expects RingStyle 1 after this call.
            form.changeLayout(9, 1);
            main.ConfigurationChanged();

            // Renaming and recolouring the type carries into the working segment and the grid cell
            // that use it, and the segment column's list gains the new name.
            Assert.Equal(3, main.segmentsWork.Count);
            Assert.Equal("Headlines", main.segmentsWork[1].Name);
            Assert.Equal(Color.Blue.ToArgb(), main.segmentsWork[1].Color.Color.ToArgb());
            Assert.Equal("Headlines", grid.Rows[0].Cells[0].Value);
            Assert.Contains("Headlines", Get<DataGridViewComboBoxColumn>(main, "colSegment").Items.Cast<string>());
            Assert.Equal(1, main.layout.RingStyle);
        }
    }
}
