/*
 * Exercises the Export as image and Export to PDF windows on a clock built in memory with one item
 * of each kind. Handlers are invoked through reflection, and a WinForms timer answers the Save
 * dialogs. xUnit creates a new instance for each test, so each test gets its own empty temporary
 * folder and starts with Trial off unless it sets it itself. Images are read back and judged by
 * classes of pixel colour. PDFs are judged by the text and colour operators in their page content.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Radio_program_clock;
using Xunit;
using static BroadcastClockCreator.Tests.TestDatabase;

namespace BroadcastClockCreator.Tests
{
    //Export as image and Export to PDF (frmExportPicture, frmExportPDF): the tests run past the trial check
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// The handlers, and the dialog fields read in Answering, are private instance members.
        /// </summary>
        static readonly BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// A new folder for each instance, so a test that expects no file at all sees none from
        /// other tests.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "bcc-tests", Guid.NewGuid().ToString("N"));

        public ExportTests()
        {
            Directory.CreateDirectory(folder);
            StaticValues.Trial = false;
        }

        public void Dispose()
        {
            // Puts Trial back to true after every test, including the one that sets it to true
            // itself.
            StaticValues.Trial = true;
        }

        //Two segments (red News to 15:00, orange Music to 60:00), a magenta comment at 15:00, green images and blue texts
        static frmMain ClockWithEverything()
        {
            frmMain main = TestDatabase.NewMain();
            // Adds the segment rows, so segmentsWork[1] and [2] exist to be filled.
            main.btnPlus_Click(main, EventArgs.Empty);
            SetSegment(main.segmentsWork[1], "News", Color.Red, 15);
            SetSegment(main.segmentsWork[2], "Music", Color.Orange, 60);
            main.comments.Add(new csComments { Name = "Jingle", Minute = 15, Angle = 0, ColorLine = Color.Magenta, ColorText = Color.Magenta, Font = new Font("Microsoft Sans Serif", 12), LineLength = 30, DisplayTime = DisplayYN.Y });
            main.images[1].Image = Filled(Color.Lime);
            main.images[2].Image = Filled(Color.Lime);
            main.text[13].Text = "Breakfast";
            main.text[13].Font = new Font("Arial", 24);
            main.text[13].Color = new SolidBrush(Color.Blue);
            main.CountSizeOfForms();
            return main;
        }

        static void SetSegment(csSegmentWork segment, string name, Color color, int endMinute)
        {
            segment.Name = name;
            segment.Color = new SolidBrush(color);
            segment.Font = new Font("Microsoft Sans Serif", 10);
            segment.TextColor = new SolidBrush(Color.Black);
            segment.DisplaySegmentName = DisplayYN.Y;
            segment.EndMinute = endMinute;
            // 6° per minute: News ends at 15 → 90°, Music at 60 → 360°.
            segment.Angle = endMinute * 6;
        }

        static Bitmap Filled(Color color)
        {
            // A 60 × 60 bitmap cleared to lime (0, 255, 0), which the Green test below matches.
            Bitmap b = new Bitmap(60, 60);
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(color);
            return b;
        }

        /// <summary>
        /// Unlike ConfigurationTests' Click, this calls a private handler by its name, with the
        /// form as sender.
        /// </summary>
        static void Click(object form, string handler) => form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });

        static frmExportPicture PictureForm(frmMain main, int dpi)
        {
            // preview is passed from main explicitly; the menu test checks the menu item does the
            // same.
            frmExportPicture form = new frmExportPicture { main = main, preview = main.preview };
            Click(form, "frmExportPicture_Load");
            // Setting Value raises ValueChanged, not Scroll, so the Scroll handler is invoked by
            // hand to take up the dpi.
            Get<TrackBar>(form, "tbarQuality").Value = dpi;
            Click(form, "tbarQuality_Scroll");
            return form;
        }

        static frmExportPDF PdfForm(frmMain main)
        {
            frmExportPDF form = new frmExportPDF { main = main };
            Click(form, "frmExportPDF_Load");
            return form;
        }

        static void Uncheck(Form form, params string[] boxes)
        {
            foreach (string box in boxes)
                Get<CheckBox>(form, box).Checked = false;
        }

        //Runs action; the Save dialog it opens is answered with path, every other modal window
        //(a message, frmAbout, a form) is noted and closed. Nothing waits on a dialog.
        static List<string> Answering(string path, Action action, List<Form> shown = null)
        {
            List<string> seen = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                // A WinForms timer ticks on the UI thread inside the modal loop that ShowDialog
                // runs, so it can find and close the modal windows while action is still blocked
                // in them.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        // Under Mono a file dialog is shown as a form whose private field owner
                        // holds the FileDialog; only that kind of window gets the path.
                        if (f.GetType().GetField("owner", Private)?.GetValue(f) is FileDialog dialog && path != null)
                        {
                            seen.Add("Save: " + dialog.Filter);
                            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                            // path is cleared after the first answer, so any later Save dialog is
                            // noted and closed like other windows.
                            path = null;
                            Get<Button>(dialog, "openSaveButton").PerformClick();
                            continue;
                        }
                        // A MessageBoxForm keeps its message in msgbox_text, so the note reads,
                        // for example, "MessageBoxForm: clock.png has been saved."; for any other
                        // window it is the title.
                        seen.Add(f.GetType().Name + ": " + (f.GetType().GetField("msgbox_text", Private)?.GetValue(f) ?? f.Text));
                        shown?.Add(f);
                        f.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        //The picture's pixels (ARGB)
        static Color[] Pixels(Bitmap image)
        {
            // The copy, locked as 32bpp ARGB, gives the same pixel layout whatever the saved
            // file's format.
            using (Bitmap copy = new Bitmap(image))
            {
                BitmapData data = copy.LockBits(new Rectangle(Point.Empty, copy.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] argb = new int[copy.Width * copy.Height];
                for (int y = 0; y < copy.Height; y++)
                    System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + y * data.Stride, argb, y * copy.Width, copy.Width);
                copy.UnlockBits(data);
                return argb.Select(Color.FromArgb).ToArray();
            }
        }

        /// <summary>
        /// Loose bounds catch anti-aliased and JPEG pixels. Orange (255, 165, 0) is not Red because
        /// G ≥ 50, and magenta is not Red because its B is over 200.
        /// </summary>
        static bool Green(Color c) => c.G > 200 && c.R < 100 && c.B < 100;
        static bool Blue(Color c) => c.B > 200 && c.R < 100 && c.G < 100;
        static bool Magenta(Color c) => c.R > 200 && c.B > 200 && c.G < 100;
        static bool Red(Color c) => c.R > 200 && c.G < 50 && c.B < 50;

        [Fact]
        public void ExportAsImageWritesAPngOfTheWholeClockAtTheChosenDpi()
        {
            frmMain main = ClockWithEverything();
            frmExportPicture form = PictureForm(main, 144);
            string path = Path.Combine(folder, "clock.png");

            List<string> seen = Answering(path, () => Click(form, "button2_Click"));

            Assert.Equal(new[] { "Save: PNG Files (*.png)|*.png|JPEG Files (*.jpg)|*.jpg|BMP Files (*.bmp)|*.bmp|GIF Files (*.gif)|*.gif", "MessageBoxForm: clock.png has been saved." }, seen);
            using (Bitmap image = new Bitmap(path))
            {
                Assert.Equal(ImageFormat.Png, image.RawFormat);
                // At 96 dpi the page is 827 × 1169; 144 dpi scales it by 1.5 to 1240 × 1753.
                Assert.Equal(new Size(1240, 1753), image.Size);
                Color[] pixels = Pixels(image);
                Assert.Contains(pixels, Red);
                Assert.Contains(pixels, Green);
                Assert.Contains(pixels, Blue);
                Assert.Contains(pixels, Magenta);
            }
            // The export flag on the preview is cleared after saving.
            Assert.False(main.preview.exportToImage);
        }

        //Mono draws a font in points at 96 dpi whatever the bitmap's resolution: the page texts and the (yellow) ring must grow with the dpi as the clock does
        [Fact]
        public void ExportAsImageGrowsThePageTextsAndTheRingWithTheDpi()
        {
            // For each dpi, this is the horizontal extent in pixels of the blue text and of the
            // yellow ring, measured as the rightmost column minus the leftmost.
            int[][] widths = new[] { 96, 192 }.Select(dpi =>
            {
                frmMain main = ClockWithEverything();
                main.layout.RingStyle = 1;
                main.layout.RingColor = Color.Yellow;
                frmExportPicture form = PictureForm(main, dpi);
                Uncheck(form, "cboxExportWithImages", "cboxExportWithComments");
                string path = Path.Combine(folder, dpi + ".png");
                Answering(path, () => Click(form, "button2_Click"));
                using (Bitmap image = new Bitmap(path))
                    return new Func<Color, bool>[] { Blue, c => c.R > 200 && c.G > 200 && c.B < 50 }.Select(colour =>
                    {
                        int[] columns = Pixels(image).Select((c, i) => colour(c) ? i % image.Width : -1).Where(x => x >= 0).ToArray();
                        return columns.Max() - columns.Min();
                    }).ToArray();
            }).ToArray();

            // Doubling the dpi must double both extents, within 5% either way.
            Assert.InRange(widths[1][0], widths[0][0] * 1.9, widths[0][0] * 2.1);
            Assert.InRange(widths[1][1], widths[0][1] * 1.9, widths[0][1] * 2.1);
        }

        //A name whose extension is none of the four types writes nothing, and says so
        [Fact]
        public void ExportAsImageToAnUnknownTypeSaysItIsNotSaved()
        {
            // .jpeg is refused even though it names a JPEG, because only the four listed
            // extensions are accepted.
            frmExportPicture form = PictureForm(ClockWithEverything(), 96);
            string path = Path.Combine(folder, "clock.jpeg");

            List<string> seen = Answering(path, () => Click(form, "button2_Click"));

            Assert.Equal("MessageBoxForm: clock.jpeg has not been saved: the name must end in .png, .jpg, .bmp or .gif.", seen.Last());
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Theory]
        [InlineData("jpg")]
        [InlineData("bmp")]
        [InlineData("gif")]
        public void ExportAsImageWritesTheTypeOfTheFileName(string extension)
        {
            frmExportPicture form = PictureForm(ClockWithEverything(), 96);
            string path = Path.Combine(folder, "clock." + extension);

            Answering(path, () => Click(form, "button2_Click"));

            using (Bitmap image = new Bitmap(path))
            {
                // The format is chosen from the name's extension, and 96 dpi gives the 827 × 1169
                // page.
                Assert.Equal(new Dictionary<string, ImageFormat> { ["jpg"] = ImageFormat.Jpeg, ["bmp"] = ImageFormat.Bmp, ["gif"] = ImageFormat.Gif }[extension], image.RawFormat);
                Assert.Equal(new Size(827, 1169), image.Size);
                Assert.Contains(Pixels(image), Red);
            }
        }

        [Fact]
        public void ExportAsImageLeavesOutImagesTextsAndComments()
        {
            frmExportPicture form = PictureForm(ClockWithEverything(), 96);
            Uncheck(form, "cboxExportWithImages", "cboxExportWithTexts", "cboxExportWithComments");
            string path = Path.Combine(folder, "plain.png");

            Answering(path, () => Click(form, "button2_Click"));

            using (Bitmap image = new Bitmap(path))
            {
                Color[] pixels = Pixels(image);
                Assert.Contains(pixels, Red);
                Assert.DoesNotContain(pixels, Green);
                Assert.DoesNotContain(pixels, Blue);
                Assert.DoesNotContain(pixels, Magenta);
            }
        }

        [Fact]
        public void GreyscaleImageHasNoColourLeft()
        {
            frmExportPicture form = PictureForm(ClockWithEverything(), 96);
            Get<CheckBox>(form, "cboxGrayScale").Checked = true;
            string path = Path.Combine(folder, "grey.png");

            Answering(path, () => Click(form, "button2_Click"));

            using (Bitmap image = new Bitmap(path))
            {
                Color[] pixels = Pixels(image);
                // Every pixel is a grey, and some are darker than 200, so the picture is not
                // blank.
                Assert.All(pixels, c => Assert.True(c.R == c.G && c.G == c.B, c.ToString()));
                Assert.Contains(pixels, c => c.R < 200);
            }
        }

        //The page's content stream, uncompressed, and whether the page draws an image
        static string PdfPage(string path, out bool withImage, out Rectangle pageSize)
        {
            GC.Collect(); //the port leaves the file's stream open until it is collected
            GC.WaitForPendingFinalizers();
            PdfReader reader = new PdfReader(path);
            try
            {
                iTextSharp.text.Rectangle size = reader.GetPageSize(1);
                pageSize = new Rectangle(0, 0, (int)size.Width, (int)size.Height);
                Assert.Equal(1, reader.NumberOfPages);
                // Decoded as Windows-1252, the strings in the stream read as characters, such as
                // "(News)".
                string content = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(1));
                // Do is the PDF operator that paints a named XObject, and the drawn images are
                // among those.
                withImage = Regex.IsMatch(content, @"/\w+ Do");
                return content;
            }
            finally
            {
                reader.Close();
            }
        }

        //The colours (r g b rg / RG) the content sets
        static IEnumerable<float[]> PdfColors(string content) =>
            Regex.Matches(content, @"([\d.]+) ([\d.]+) ([\d.]+) (rg|RG)").Cast<Match>()
                .Select(m => new[] { m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value }.Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray());

        [Fact]
        public void ExportToPdfWritesAnA4PageWithTheWholeClock()
        {
            frmExportPDF form = PdfForm(ClockWithEverything());
            string path = Path.Combine(folder, "clock.pdf");

            List<string> seen = Answering(path, () => Click(form, "button2_Click"));

            Assert.Equal(new[] { "Save: PDF Files (*.pdf)|*.pdf", "MessageBoxForm: clock has been exported to PDF." }, seen);
            string content = PdfPage(path, out bool withImage, out Rectangle page);
            Assert.Equal("%PDF", Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 4));
            // 595 × 842 points is A4.
            Assert.Equal(new Rectangle(0, 0, 595, 842), page);
            Assert.True(withImage);
            Assert.Contains("(News)", content);
            Assert.Contains("(15:00)", content);
            Assert.Contains("Jingle", content);
            Assert.Contains("Breakfast", content);
            // Pure red, 1 0 0, is the News segment's fill or stroke.
            Assert.Contains(PdfColors(content), c => c[0] == 1 && c[1] == 0 && c[2] == 0);
        }

        [Fact]
        public void ExportToPdfLeavesOutImagesTextsAndComments()
        {
            frmExportPDF form = PdfForm(ClockWithEverything());
            Uncheck(form, "cboxExportWithImages", "cboxExportWithTexts", "cboxExportWithComments");
            string path = Path.Combine(folder, "plain.pdf");

            Answering(path, () => Click(form, "button2_Click"));

            string content = PdfPage(path, out bool withImage, out _);
            Assert.False(withImage);
            Assert.Contains("(News)", content);
            Assert.DoesNotContain("Jingle", content);
            Assert.DoesNotContain("Breakfast", content);
        }

        [Fact]
        public void GreyscalePdfSetsOnlyGreys()
        {
            frmExportPDF form = PdfForm(ClockWithEverything());
            Get<CheckBox>(form, "cboxGrayScale").Checked = true;
            string path = Path.Combine(folder, "grey.pdf");

            Answering(path, () => Click(form, "button2_Click"));

            string content = PdfPage(path, out bool withImage, out _);
            Assert.True(withImage);
            Assert.Contains("Jingle", content);
            // At least one colour is a grey strictly between black and white, and every colour has
            // three equal components.
            Assert.Contains(PdfColors(content), c => c[0] > 0 && c[0] < 1);
            Assert.All(PdfColors(content), c => Assert.True(c[0] == c[1] && c[1] == c[2], string.Join(" ", c)));
        }

        [Fact]
        public void WhileTrialBothExportsShowTheAboutBoxAndWriteNothing()
        {
            // Set here only; Dispose sets it back anyway.
            StaticValues.Trial = true;
            frmMain main = ClockWithEverything();
            string picture = Path.Combine(folder, "trial.png");
            string pdf = Path.Combine(folder, "trial.pdf");

            List<string> seen = Answering(picture, () => Click(PictureForm(main, 96), "button2_Click"));
            seen.AddRange(Answering(pdf, () => Click(PdfForm(main), "button2_Click")));

            // Each export shows only the About box. No Save dialog opens, and no file is written.
            Assert.Equal(new[] { "frmAbout: About", "frmAbout: About" }, seen);
            Assert.False(File.Exists(picture));
            Assert.False(File.Exists(pdf));
        }

        [Fact]
        public void TheMainWindowsMenusOpenTheExportsAndTheAboutBox()
        {
            frmMain main = ClockWithEverything();
            List<Form> shown = new List<Form>();

            // No path is given, so every window the three menu items open is noted, collected in
            // shown and closed.
            Answering(null, () =>
            {
                Click(main, "exportAsImageToolStripMenuItem_Click");
                Click(main, "exportToPDFToolStripMenuItem1_Click");
                Click(main, "aboutToolStripMenuItem1_Click");
            }, shown);

            Assert.Equal(3, shown.Count);
            frmExportPicture picture = Assert.IsType<frmExportPicture>(shown[0]);
            Assert.Same(main, picture.main);
            Assert.Same(main.preview, picture.preview);
            Assert.Same(main, Assert.IsType<frmExportPDF>(shown[1]).main);
            Assert.IsType<frmAbout>(shown[2]);
        }
    }
}
