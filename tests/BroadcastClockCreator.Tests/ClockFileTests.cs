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

            Call(ExportForm(main), "ExportCurrent", file);
            csExportClock exp = Read(file);

            Assert.Equal(1, exp.Version);
            Assert.Equal(new[] { "News", "Music" }, exp.segments.Select(s => s.Name));
            Assert.Equal(Color.Blue.ToArgb(), exp.CommentsDefaultColorText.ToArgb());
            frmMain other = TestDatabase.NewMain();
            TestDatabase.Execute(other.cs_Connection, "UPDATE ClockIDcounter SET Clock_ID = 5");
            Assert.Equal(5, csImportClock.ImportClock(exp, "Imported", other));
            Assert.Equal(6, TestDatabase.Scalar(other.cs_Connection, "SELECT Clock_ID FROM ClockIDcounter"));
            Assert.Equal(new[] { "5|Imported|2|1|1|2" }, Rows(other, "SELECT Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts FROM ClockItems"));
            Open(other, "Imported", false);
            Assert.Equal(Summary(main), Summary(other));
            Assert.Equal(Rows(main, "SELECT DefaultCommLineColor, DefaultCommTextColor FROM DefaultCommentColors"), Rows(other, "SELECT DefaultCommLineColor, DefaultCommTextColor FROM DefaultCommentColors"));
        }

        [Fact]
        public void ASavedClockExportedAndImportedOpensTheSame()
        {
            frmMain main = FilledClock();
            List<string> saved = Summary(main);
            Save(main, "Morning", false);
            NewClock(main);
            frmExportClock form = ExportForm(main);
            string file = Path.Combine(Folder(), "Morning.bcc");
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
            TestDatabase.Execute(main.cs_Connection, "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 2");
            Save(main, "Morning", false);
            frmExportClock form = ExportForm(main);
            string file = Path.Combine(Folder(), "Morning.bcc");
            typeof(frmExportClock).GetField("clockID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 1);

            Call(form, "ExportClock", file);

            Assert.Equal("Morning show", Read(file).texts[13].text);
            frmMain other = TestDatabase.NewMain();
            csImportClock.ImportClock(Read(file), "Morning", other);
            Open(other, "Morning", false);
            Assert.Equal("Morning show", other.text[13].Text);
            Assert.Equal(14, TestDatabase.Scalar(other.cs_Connection, "SELECT COUNT(*) FROM SavedTextFont"));
            Assert.Equal(new[] { "2|||" }, Rows(other, "SELECT TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color FROM TextFont WHERE TextFont_Name IS NULL"));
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
            main.btnMinus_Click(main, EventArgs.Empty);
            Save(main, "Evening", false);
            string folder = Folder();
            File.WriteAllText(Path.Combine(folder, "Evening.bcc"), "taken");
            frmExportClock form = ExportForm(main);
            Get<CheckBox>(form, "chbxAll").Checked = true;
            Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;

            using (Dialogs dialogs = new Dialogs(DialogResult.OK))
            {
                Call(form, "btnExport_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "Browse For Folder", "Clock has been exported" }, dialogs.Shown);
            }

            Assert.Equal(new[] { "Evening.bcc", "Evening_1.bcc", "Morning.bcc" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(2, Read(Path.Combine(folder, "Morning.bcc")).segments.Count);
            Assert.Single(Read(Path.Combine(folder, "Evening_1.bcc")).segments);
        }

        static frmExportClock ExportForm(frmMain main)
        {
            frmExportClock form = new frmExportClock { main = main };
            Call(form, "frmExportClock_Load", form, EventArgs.Empty);
            return form;
        }

        static string Folder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bcc-tests", Guid.NewGuid().ToString("N"))).FullName;
        }

        static csExportClock Read(string file)
        {
            using (Stream stream = File.OpenRead(file))
                return (csExportClock)new BinaryFormatter().Deserialize(stream);
        }

        //What the clock in memory shows: segments, comments, images, texts, pointer and layout
        static List<string> Summary(frmMain main)
        {
            Func<Font, string> font = f => f.Name + " " + f.Size + " " + f.Style;
            List<string> lines = new List<string>();
            lines.AddRange(main.segmentsWork.Skip(1).Select(s => $"{s.Name} {s.EndMinute}:{s.EndSecond} {s.Angle} {s.Color.Color.ToArgb()} {font(s.Font)} {s.TextColor.Color.ToArgb()} {s.DisplaySegmentName}{s.DisplayPointer}{s.DisplayTime}"));
            lines.AddRange(main.comments.Select(c => $"{c.Name} {c.Minute}:{c.Second} {c.Angle} {c.ColorLine.ToArgb()} {c.ColorText.ToArgb()} {font(c.Font)} {c.LineLength} {c.DisplayTime}"));
            lines.AddRange(main.images.Select(i => $"{i.ImageSize} {(i.Image == null ? "-" : i.Image.Size + " " + ((Bitmap)i.Image).GetPixel(1, 1).ToArgb())}"));
            lines.AddRange(main.text.Select(t => $"{t.Text ?? ""} {t.Size} {font(t.Font)} {t.Color.Color.ToArgb()} {t.Aligning} {t.stringFormat.Alignment}"));
            lines.Add($"{font(main.pointer.Font)} {main.pointer.Color.Color.ToArgb()}");
            lines.Add(string.Join(" ", typeof(csLayout).GetProperties().Select(p => p.GetValue(main.layout) is Color c ? c.ToArgb() : p.GetValue(main.layout))));
            return lines;
        }
    }
}
