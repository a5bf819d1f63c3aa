/*
 * Exercises the clock file round trip. A clock is filled in memory, exported through
 * frmExportClock to a .bcc file and read back with BinaryFormatter. It is then passed to
 * csImportClock.ImportClock on a fresh frmMain, and the reopened clock is compared through
 * Summary. Other tests cover failures: a failed import leaves no clock, a failed export shows its
 * error instead of the success message, and a failed load does not block the next export. Forms
 * are never shown: their load and click handlers are called by name, and Dialogs answers the
 * dialogs they open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Radio_program_clock;
using Xunit;
using static BroadcastClockCreator.Tests.SavedClockTests;
using static BroadcastClockCreator.Tests.TestDatabase;

namespace BroadcastClockCreator.Tests
{
    //Export clocks to .bcc files through frmExportClock, and import one as a new saved clock
    public class ClockFileTests
    {
        [Fact]
        public void TheCurrentClockExportedAndImportedOpensTheSame()
        {
            frmMain main = FilledClock();
            string file = Path.Combine(Folder(), "Current.bcc");

            // The current clock is exported without being saved first.
            Call(ExportForm(main), "ExportCurrent", file);
            csExportClock exp = Read(file);

            Assert.Equal(1, exp.Version);
            Assert.Equal(new[] { "News", "Music" }, exp.segments.Select(s => s.Name));
            Assert.Equal(Color.Blue.ToArgb(), exp.CommentsDefaultColorText.ToArgb());
            frmMain other = TestDatabase.NewMain();
            // With the counter at 5, the import takes 5 as the new clock's ID and leaves 6 in the
            // counter, as the next two asserts check.
            TestDatabase.Execute(other.cs_Connection, "UPDATE ClockIDcounter SET Clock_ID = 5");
            Assert.Equal(5, csImportClock.ImportClock(exp, "Imported", other));
            Assert.Equal(6, TestDatabase.Scalar(other.cs_Connection, "SELECT Clock_ID FROM ClockIDcounter"));
            Assert.Equal(new[] { "5|Imported|2|1|1|2" }, Rows(other, "SELECT Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts FROM ClockItems"));
            Open(other, "Imported", false);
            Assert.Equal(Summary(main), Summary(other));
            // Default comment colours are compared through their table because Summary does not
            // include them.
            Assert.Equal(Rows(main, "SELECT DefaultCommLineColor, DefaultCommTextColor FROM DefaultCommentColors"), Rows(other, "SELECT DefaultCommLineColor, DefaultCommTextColor FROM DefaultCommentColors"));
        }

        [Fact]
        public void ASavedClockExportedAndImportedOpensTheSame()
        {
            frmMain main = FilledClock();
            // Taken before NewClock, so the comparison is against the clock as it was saved.
            List<string> saved = Summary(main);
            Save(main, "Morning", false);
            NewClock(main);
            frmExportClock form = ExportForm(main);
            string file = Path.Combine(Folder(), "Morning.bcc");
            // clockID is private, so it is set to 1 by reflection to pick the saved clock that
            // ExportClock reads.
            typeof(frmExportClock).GetField("clockID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 1);

            Call(form, "ExportClock", file);

            frmMain other = TestDatabase.NewMain();
            csImportClock.ImportClock(Read(file), "Morning", other);
            Open(other, "Morning", false);
            Assert.Equal(saved, Summary(other));
        }

        [Fact]
        public void ASavedClockWithADeletedTextIsExportedAndImportedWithEveryTextFont()
        {
            frmMain main = FilledClock();
            // Blanks every field of TextFont row 2 before saving, so the saved clock carries a
            // text font with no name, size or colour.
            TestDatabase.Execute(main.cs_Connection, "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 2");
            Save(main, "Morning", false);
            frmExportClock form = ExportForm(main);
            string file = Path.Combine(Folder(), "Morning.bcc");
            typeof(frmExportClock).GetField("clockID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 1);

            Call(form, "ExportClock", file);

            // Text 13 holds "Morning show" in the clock FilledClock builds, and it must survive
            // the export.
            Assert.Equal("Morning show", Read(file).texts[13].text);
            frmMain other = TestDatabase.NewMain();
            csImportClock.ImportClock(Read(file), "Morning", other);
            Open(other, "Morning", false);
            Assert.Equal("Morning show", other.text[13].Text);
            // All 14 text fonts are saved for the imported clock, the blank one included, and
            // TextFont keeps row 2 blank.
            Assert.Equal(14, TestDatabase.Scalar(other.cs_Connection, "SELECT COUNT(*) FROM SavedTextFont"));
            Assert.Equal(new[] { "2|||" }, Rows(other, "SELECT TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color FROM TextFont WHERE TextFont_Name IS NULL"));
            // Builds the font name, size, style and ARGB colour of a text, so text 13 of both
            // clocks can be compared as one string.
            Func<csText, string> font = t => t.Font.Name + " " + t.Font.Size + " " + t.Font.Style + " " + t.Color.Color.ToArgb();
            Assert.Equal(font(main.text[13]), font(other.text[13]));
        }

        //A clock file carries no default segment font: the one chosen after the imported clock is opened is kept
        [Fact]
        public void TheDefaultSegmentFontChosenAfterOpeningAnImportedClockIsKept()
        {
            frmMain main = FilledClock();
            string file = Path.Combine(Folder(), "Current.bcc");
            Call(ExportForm(main), "ExportCurrent", file);
            csImportClock.ImportClock(Read(file), "Imported", main);
            Open(main, "Imported", false);
            frmConfiguration form = new frmConfiguration(1) { main = main };
            Call(form, "frmConfiguration_Load", form, EventArgs.Empty);
            // Set before btnFont_Click, whose dialog is answered OK; frmMain_Load then reloads,
            // and the assert checks that this 14pt italic font remains.
            main.defaultSegmentFont.font = new Font("Arial", 14, FontStyle.Italic);

            using (new Dialogs(DialogResult.OK))
                Call(form, "btnFont_Click", form, EventArgs.Empty);
            main.frmMain_Load(main, EventArgs.Empty);

            Assert.Equal(new object[] { 14f, FontStyle.Italic }, new object[] { main.defaultSegmentFont.font.Size, main.defaultSegmentFont.font.Style });
        }

        [Fact]
        public void SeveralSavedClocksAreExportedIntoAFolderOneFileEachByName()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            // Removes one segment, so Morning keeps two and Evening has one, as the file checks at
            // the end show.
            main.btnMinus_Click(main, EventArgs.Empty);
            Save(main, "Evening", false);
            string folder = Folder();
            // A file already named Evening.bcc makes the export write Evening_1.bcc instead.
            File.WriteAllText(Path.Combine(folder, "Evening.bcc"), "taken");
            frmExportClock form = ExportForm(main);
            Get<CheckBox>(form, "chbxAll").Checked = true;
            Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;

            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Call(form, "btnExport_Click", form, EventArgs.Empty);
                // One folder prompt and one success message cover both clocks.
                Assert.Equal(new[] { "Browse For Folder", "Clock has been exported" }, dialogs.Shown);
            }

            Assert.Equal(new[] { "Evening.bcc", "Evening_1.bcc", "Morning.bcc" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(2, Read(Path.Combine(folder, "Morning.bcc")).segments.Count);
            Assert.Single(Read(Path.Combine(folder, "Evening_1.bcc")).segments);
        }

        //A save step (here the layout's) that fails: the import throws, writes no clock and keeps the counter; so does a missing counter row
        [Fact]
        public void AnImportThatFailsThrowsAndLeavesNoClock()
        {
            string file = Path.Combine(Folder(), "Current.bcc");
            Call(ExportForm(FilledClock()), "ExportCurrent", file);
            frmMain other = TestDatabase.NewMain();
            // The trigger aborts every insert into SavedLayout, which makes the layout save step
            // fail.
            TestDatabase.Execute(other.cs_Connection, "CREATE TRIGGER nospace BEFORE INSERT ON SavedLayout BEGIN SELECT RAISE(ABORT, 'disk full'); END");

            Assert.ThrowsAny<Exception>(() => csImportClock.ImportClock(Read(file), "Imported", other));
            // No clock row, no segment rows and the counter still at 1 show that nothing from the
            // import remains.
            Assert.Equal(new object[] { 0, 0, 1 }, new[] { "COUNT(*) FROM ClockItems", "COUNT(*) FROM SavedParts", "Clock_ID FROM ClockIDcounter" }.Select(q => TestDatabase.Scalar(other.cs_Connection, "SELECT " + q)));

            TestDatabase.Execute(other.cs_Connection, "DROP TRIGGER nospace");
            // With the counter row deleted, the import must also throw and write no clock.
            TestDatabase.Execute(other.cs_Connection, "DELETE FROM ClockIDcounter");
            Assert.ThrowsAny<Exception>(() => csImportClock.ImportClock(Read(file), "Imported", other));
            Assert.Equal(0, TestDatabase.Scalar(other.cs_Connection, "SELECT COUNT(*) FROM ClockItems"));
        }

        [Fact]
        public void AClockFileWithNoTextsAndNoImagesIsImportedWithEmptyPlaces()
        {
            string file = Path.Combine(Folder(), "Current.bcc");
            Call(ExportForm(FilledClock()), "ExportCurrent", file);
            csExportClock exp = Read(file);
            // Clearing both lists gives a file with no texts and no images.
            exp.texts.Clear();
            exp.images.Clear();
            frmMain other = TestDatabase.NewMain();

            csImportClock.ImportClock(exp, "Bare", other);
            Open(other, "Bare", false);

            // The import still writes one SavedTexts row and one SavedImages row for the clock,
            // and the opened clock shows empty texts and no images.
            Assert.Equal(new object[] { 1, 1 }, new[] { "SavedTexts", "SavedImages" }.Select(t => TestDatabase.Scalar(other.cs_Connection, "SELECT COUNT(*) FROM " + t + " WHERE ClockID = 1")));
            Assert.All(other.text, t => Assert.True(string.IsNullOrEmpty(t.Text)));
            Assert.All(other.images, i => Assert.Null(i.Image));
        }

        //A failed export, of the current clock to a missing folder or of saved clocks that cannot be read, shows its error and not the success message
        [Fact]
        public void AFailedExportShowsItsErrorAndNotThatTheClockWasExported()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            Save(main, "Evening", false);
            // A NULL pointer colour for clock 1 makes exporting that saved clock fail with a cast
            // error.
            TestDatabase.Execute(main.cs_Connection, "UPDATE SavedPointer SET PointerColor = NULL WHERE ClockID = 1");
            frmExportClock form = ExportForm(main);
            // A folder that does not exist makes writing the file throw an IOException, which
            // comes out of Call.
            Assert.ThrowsAny<IOException>(() => Call(form, "ExportCurrent", Path.Combine(Folder(), "missing", "Current.bcc")));
            // A NULL default comment line colour makes the current-clock export fail as well, this
            // time through btnExport_Click.
            TestDatabase.Execute(main.cs_Connection, "UPDATE DefaultCommentColors SET DefaultCommLineColor = NULL");
            Get<SaveFileDialog>(form, "saveFileDialog1").FileName = Path.Combine(Folder(), "Morning.bcc");

            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Get<CheckBox>(form, "chbxExportCurrentClock").Checked = true;
                Call(form, "btnExport_Click", form, EventArgs.Empty);
                // Ticks the first row of the saved-clock grid for a single export.
                Get<DataGridView>(form, "dataGridView1").Rows[0].Cells["col_exportTick"].Value = true;
                Call(form, "btnExport_Click", form, EventArgs.Empty);
                Get<CheckBox>(form, "chbxAll").Checked = true;
                Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = Folder();
                Call(form, "btnExport_Click", form, EventArgs.Empty);
                string error = new InvalidCastException("Object cannot be cast from DBNull to other types.").Message;
                Assert.Equal(new[] { "Save As", error, error, "Browse For Folder", error }, dialogs.Shown);  //the file dialog's form is one, kept once
            }
        }

        //A loader that fails leaves the connection closed for the next export; a segment with no text colour is exported black
        [Fact]
        public void AFailedLoadLeavesTheConnectionClosedAndANullTextColourIsExportedBlack()
        {
            frmMain main = FilledClock();
            Save(main, "Morning", false);
            frmExportClock form = ExportForm(main);
            typeof(frmExportClock).GetField("clockID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 1);
            string file = Path.Combine(Folder(), "Morning.bcc");
            // A NULL LastMinute makes reading the saved segments throw InvalidCastException during
            // ExportClock.
            TestDatabase.Execute(main.cs_Connection, "UPDATE SavedParts SET LastMinute = NULL");

            Assert.ThrowsAny<InvalidCastException>(() => Call(form, "ExportClock", file));
            // With LastMinute back at 15, only TextColor is NULL, and the second ExportClock must
            // succeed.
            TestDatabase.Execute(main.cs_Connection, "UPDATE SavedParts SET LastMinute = 15, TextColor = NULL");
            Call(form, "ExportClock", file);

            // Every segment read back has black text, the colour the export gives a NULL
            // TextColor.
            Assert.All(Read(file).segments, s => Assert.Equal(Color.Black.ToArgb(), s.TextColor.ToArgb()));
        }

        static frmExportClock ExportForm(frmMain main)
        {
            // The form is never shown, so its Load handler is called directly once main is set.
            frmExportClock form = new frmExportClock { main = main };
            Call(form, "frmExportClock_Load", form, EventArgs.Empty);
            return form;
        }

        static string Folder()
        {
            // Each call creates a new folder under bcc-tests in the temp path, named by a GUID in
            // N format (32 hex digits), so no two tests share files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bcc-tests", Guid.NewGuid().ToString("N"))).FullName;
        }

        static csExportClock Read(string file)
        {
            // A .bcc file is the BinaryFormatter serialization of one csExportClock, so it is read
            // back whole and cast.
            using (Stream stream = File.OpenRead(file))
                return (csExportClock)new BinaryFormatter().Deserialize(stream);
        }

        //What the clock in memory shows: segments, comments, images, texts, pointer and layout
        static List<string> Summary(frmMain main)
        {
            Func<Font, string> font = f => f.Name + " " + f.Size + " " + f.Style;
            List<string> lines = new List<string>();
            // Leaves out the first entry of segmentsWork; each other segment gives its name, end
            // time, angle, colours as ARGB, font and its three display flags.
            lines.AddRange(main.segmentsWork.Skip(1).Select(s => $"{s.Name} {s.EndMinute}:{s.EndSecond} {s.Angle} {s.Color.Color.ToArgb()} {font(s.Font)} {s.TextColor.Color.ToArgb()} {s.DisplaySegmentName}{s.DisplayPointer}{s.DisplayTime}"));
            lines.AddRange(main.comments.Select(c => $"{c.Name} {c.Minute}:{c.Second} {c.Angle} {c.ColorLine.ToArgb()} {c.ColorText.ToArgb()} {font(c.Font)} {c.LineLength} {c.DisplayTime}"));
            // An image is given as its size and the ARGB value of pixel (1, 1), or as "-" when
            // there is no image.
            lines.AddRange(main.images.Select(i => $"{i.ImageSize} {(i.Image == null ? "-" : i.Image.Size + " " + ((Bitmap)i.Image).GetPixel(1, 1).ToArgb())}"));
            lines.AddRange(main.text.Select(t => $"{t.Text ?? ""} {t.Size} {font(t.Font)} {t.Color.Color.ToArgb()} {t.Aligning} {t.stringFormat.Alignment}"));
            lines.Add($"{font(main.pointer.Font)} {main.pointer.Color.Color.ToArgb()}");
            // Reads every public property of csLayout and turns Color values into ARGB integers,
            // because Color equality also compares names, so a named colour and an ARGB colour of
            // the same value would differ.
            lines.Add(string.Join(" ", typeof(csLayout).GetProperties().Select(p => p.GetValue(main.layout) is Color c ? c.ToArgb() : p.GetValue(main.layout))));
            return lines;
        }
    }
}
