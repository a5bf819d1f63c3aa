/*
 * Draws the program clock held by the main form as vector graphics on a single A4 PDF page using
 * iTextSharp, after localizing the dialog from resources when it loads. The Save handler registers
 * system fonts, asks for a target path and paints the page in layers: outer segment sectors, an
 * optional minute tick ring, inner sectors with separators, pointers, time and name labels,
 * outline circles, comment lines, the centre ring, then images and texts. Later layers paint over
 * earlier ones, so the order of these blocks decides what stays visible. The helper methods share
 * the page through the PdfContentByte passed to them, read their data from the main form's
 * collections, and all consult the Grayscale checkbox before choosing a colour. The main field
 * must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
namespace Radio_program_clock
{
    public partial class frmExportPDF : Form
    {
        /// <summary>
        /// Main form whose segments, comments, texts, images, pointer, layout and database
        /// connection feed every drawing step. It has to be set before Load fires, because updateUI
        /// reads its connection to pick the language.
        /// </summary>
        public frmMain main;
        /// <summary>
        /// Helper whose returnNewSize result is used as a divisor for the widths of image and text
        /// boxes.
        /// </summary>
        private utilities util = new utilities();
        /// <summary>
        /// Resource set for the chosen language, created in updateUI; it stays null until the form
        /// has loaded.
        /// </summary>
        ResourceManager languageLocal = null;
        /// <summary>
        /// Localized text appended directly after the file name in the success message box.
        /// </summary>
        string exportToPDFMessage = "";
        /// <summary>
        /// Localized text shown on its own when writing the file raises an IOException.
        /// </summary>
        string exportToPDFMessageError = "";
        /// <summary>
        /// Localized caption of the success message box.
        /// </summary>
        string exportToPDFToolStripMenuItem1 = "";
        public frmExportPDF()
        {
            // Only builds the controls; the localized texts are applied in the Load handler, once
            // main has been assigned.
            InitializeComponent();
        }
        private void updateUI()
        {
            // The language code comes from the main database, so it can only be read after main
            // has been set.
            String language_ = language.GetLanguageMainDb(main.cs_Connection);
            // The base name joins the namespace, "res_", the form's Name and the code, for example
            // "Radio_program_clock.res_frmExportPDF.en" for a code of "en". If no embedded
            // resource matches, the first GetString call throws MissingManifestResourceException;
            // a missing key returns null and leaves that control's text empty.
            languageLocal = new ResourceManager("Radio_program_clock.res_" + this.Name + "." + language_, Assembly.GetExecutingAssembly());
            //frmExportPDF
            Text = languageLocal.GetString("frmExportPDF");

            // The key lacks the trailing 1 of the control's name, so the resource file has to use
            // the key without it.
            closeToolStripMenuItem1.Text = languageLocal.GetString("closeToolStripMenuItem");
            //cboxExportWithImages
            cboxExportWithImages.Text = languageLocal.GetString("cboxExportWithImages");
            //cboxExportWithTexts
            cboxExportWithTexts.Text = languageLocal.GetString("cboxExportWithTexts");
            //cboxExportWithComments
            cboxExportWithComments.Text = languageLocal.GetString("cboxExportWithComments");
            //cboxGrayScale
            cboxGrayScale.Text = languageLocal.GetString("cboxGrayScale");
            //btnSave
            btnSave.Text = languageLocal.GetString("btnSave");

            // These strings are kept in fields rather than set on controls because they are only
            // used later, in the message boxes of the export handlers.
            exportToPDFMessage = languageLocal.GetString("exportToPDFMessage");
            exportToPDFMessageError = languageLocal.GetString("exportToPDFMessageError");
            exportToPDFToolStripMenuItem1 = languageLocal.GetString("exportToPDFToolStripMenuItem1");
        }
        
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the dialog without writing any file.
            Close();
        }

        /// <summary>
        /// Save button handler: checks the trial flag, registers fonts, asks for a path, then draws
        /// the whole clock page and closes the form. All drawing uses absolute page coordinates on
        /// the direct content layer, so the document margins have no effect.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // In trial mode the About form is shown modally instead, and no dialog or file is
            // created.
            if (StaticValues.Trial == true)
            {
                frmAbout frmAbout = new frmAbout();
                frmAbout.ShowDialog();
            }
            else
            {
                String filename = "";
                SaveFileDialog dlg = new SaveFileDialog();
                // The filter restricts the dialog to PDF files; the name actually written is
                // rebuilt from the chosen path below.
                dlg.Filter = "PDF Files (*.pdf)|*.pdf";
                // A /usr/share/fonts directory is preferred when it exists; otherwise the system
                // Fonts folder from Environment.SpecialFolder is used.
                String fontsFolder = Directory.Exists("/usr/share/fonts") ? "/usr/share/fonts" : Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                // The pattern "*.?tf" matches three-letter extensions ending in "tf", such as .ttf
                // and .otf, in the folder and all its subfolders.
                String[] fontFiles = Directory.GetFiles(fontsFolder, "*.?tf", SearchOption.AllDirectories);
                for (int i = 0; i < fontFiles.Length; i++)
                {
                    // Registration lets FontFactory.GetFont later resolve the WinForms font names
                    // stored on segments, the pointer, comments and texts. It happens before the
                    // dialog opens, so it also runs when the user cancels.
                    FontFactory.Register(fontFiles[i]);
                }
                // A4 with zero margins; iTextSharp's A4 is 595 by 842 points, which puts the clock
                // centre at (297.5, 421).
                Document doc = new Document(PageSize.A4, 0, 0, 0, 0);

                // Everything below runs only when the user confirms; on cancel the document is
                // never opened and the form stays open.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The wait cursor is reset in the finally block whatever happens during
                    // drawing.
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        float w = doc.PageSize.Width;
                        float h = doc.PageSize.Height;
                        float centerX = w / 2;
                        float centerY = h / 2;
                        // Rim radius in points. The tick ring is the 10-point band between 190 and
                        // 200, and the inner sectors, inner circle and inner labels use
                        // outerRadius - 10.
                        int outerRadius = 200;
                        filename = dlg.FileName.ToString();
                        // Splits the chosen path at its last separator; for "C:\out\clock.pdf"
                        // this gives folder "C:\out", file "clock.pdf" and, after removing from
                        // the last dot, "clock".
                        int pos = filename.LastIndexOf(Path.DirectorySeparatorChar);
                        string sFolder = filename.Remove(pos);
                        string sFileName = filename.Remove(0, pos + 1);
                        // A name without any dot gives -1 here, and Remove(-1) throws
                        // ArgumentOutOfRangeException, which the general catch shows as a message.
                        int extdot = sFileName.LastIndexOf(".");
                        string sFileWithoutExt = sFileName.Remove(extdot);
                        // File.Create replaces an existing file of the same name; the path is
                        // rebuilt so the written file always ends in ".pdf".
                        PdfWriter writer = PdfWriter.GetInstance(doc, File.Create(sFolder + Path.DirectorySeparatorChar + sFileWithoutExt + ".pdf"));
                        // Document metadata has to be added before Open, because it is written
                        // when the document is opened.
                        doc.AddTitle(sFileWithoutExt);
                        doc.AddCreator("TorreFen.com");
                        // The document must be open before DirectContent can be drawn on.
                        doc.Open();
                        // Direct content uses page coordinates with the origin at the bottom-left
                        // and y growing upward, which is why 12 o'clock is at centerY +
                        // outerRadius.
                        PdfContentByte cb = writer.DirectContent;
                        // Default black stroke and white fill before the first pass.
                        cb.SetColorStroke(new GrayColor(0));
                        cb.SetColorFill(new iTextSharp.text.Color(255, 255, 255));

                        #region segTitle

                        // Index of the last segment. The loop walks from it down to 1 and compares
                        // each segment with its predecessor, so index 0 is never filled itself and
                        // only acts as the starting boundary; with one segment or none the loop
                        // does not run.
                        int NumberOfRegions = main.segmentsWork.Count - 1;
                        // CurrentRegion starts equal to NumberOfRegions and only decreases, so the
                        // test below passes on every iteration.
                        int CurrentRegion = NumberOfRegions;
                        // Each sector is drawn from 12 o'clock clockwise to the segment's Angle,
                        // and the later segments are drawn first. With segments ending at 90, 180
                        // and 360 degrees, the full disk is filled first, then the half, then the
                        // quarter, so each colour stays visible only between its predecessor's
                        // angle and its own.
                        for (int i = NumberOfRegions; i >= 1; i--)
                        {
                            if (CurrentRegion <= NumberOfRegions)
                            {
                                // Skips a segment whose end time is 00:00 or equals the previous
                                // segment's end time; for example, two segments both ending at
                                // 15:00 leave the second one undrawn.
                                if ((main.segmentsWork[i].EndMinute != 0 || main.segmentsWork[i].EndSecond != 0) &&
                                   (main.segmentsWork[i].EndMinute != main.segmentsWork[i - 1].EndMinute || main.segmentsWork[i].EndSecond != main.segmentsWork[i - 1].EndSecond))
                                {
                                    // A missing brush is replaced by white and written back into
                                    // the main form's segment, so the later passes and the main
                                    // form also see white.
                                    if (main.segmentsWork[i].Color == null) main.segmentsWork[i].Color = new SolidBrush(System.Drawing.Color.White);

                                    int r = main.segmentsWork[i].Color.Color.R;
                                    int g = main.segmentsWork[i].Color.Color.G;
                                    int b = main.segmentsWork[i].Color.Color.B;
                                    int gray = 0;
                                    if (cboxGrayScale.Checked == true)
                                    {
                                        // Luminance-weighted gray: pure red (255, 0, 0) gives 255
                                        // * 0.3 = 76.5, truncated to 76 for all three channels.
                                        gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                                        r = gray;
                                        g = gray;
                                        b = gray;
                                    }

                                    // Flat fill only when neither gradient flag is set. If both
                                    // flags are 1, both gradient branches below run and the second
                                    // paints over the first.
                                    if (main.layout.LinearGradient1 != 1 && main.layout.LinearGradient2 != 1)
                                    {
                                        cb.SetRGBColorFill(r, g, b);
                                        // The path goes from the centre up to 12 o'clock, then
                                        // along an arc starting at 90 degrees with a negative
                                        // extent, which sweeps clockwise, then back to the centre.
                                        // An Angle of 90 fills the quarter from 12 to 3 o'clock.
                                        cb.MoveTo(centerX, centerY);
                                        cb.LineTo(centerX, centerY + outerRadius);
                                        cb.Arc(centerX - outerRadius, centerY - outerRadius, centerX + outerRadius, centerY + outerRadius, 90, -main.segmentsWork[i].Angle);
                                        cb.LineTo(centerX, centerY);
                                        cb.Fill();
                                    }
                                    if (main.layout.LinearGradient1 == 1)
                                    {
                                        iTextSharp.text.Color currentSegColor = new iTextSharp.text.Color(r, g, b);
                                        // Radial shading from radius 0 to the rim: white at the
                                        // centre blending into the segment colour at the edge.
                                        PdfShading shading = PdfShading.SimpleRadial(writer, centerX, centerY, 0, centerX, centerY, outerRadius, iTextSharp.text.Color.WHITE, currentSegColor);
                                        PdfShadingPattern pattern = new PdfShadingPattern(shading);
                                        cb.SetShadingFill(pattern);
                                        cb.MoveTo(centerX, centerY);
                                        cb.LineTo(centerX, centerY + outerRadius);
                                        cb.Arc(centerX - outerRadius, centerY - outerRadius, centerX + outerRadius, centerY + outerRadius, 90, -main.segmentsWork[i].Angle);
                                        cb.LineTo(centerX, centerY);
                                        cb.Fill();
                                    }
                                    if (main.layout.LinearGradient2 == 1)
                                    {
                                        iTextSharp.text.Color currentSegColor = new iTextSharp.text.Color(r, g, b);
                                        // The reverse of the LinearGradient1 case: the segment
                                        // colour at the centre fading to white at the rim.
                                        PdfShading shading = PdfShading.SimpleRadial(writer, centerX, centerY, 0, centerX, centerY, outerRadius, currentSegColor, iTextSharp.text.Color.WHITE);
                                        PdfShadingPattern pattern = new PdfShadingPattern(shading);
                                        cb.SetShadingFill(pattern);
                                        cb.MoveTo(centerX, centerY);
                                        cb.LineTo(centerX, centerY + outerRadius);
                                        cb.Arc(centerX - outerRadius, centerY - outerRadius, centerX + outerRadius, centerY + outerRadius, 90, -main.segmentsWork[i].Angle);
                                        cb.LineTo(centerX, centerY);
                                        cb.Fill();
                                    }
                                }

                            }

                            CurrentRegion--;
                        }
                        #endregion segTitle

                        #region outLinewhite
                        // Stroke and fill are reset here because the sector pass left the last
                        // segment's colour or shading as the fill.
                        cb.SetColorStroke(new GrayColor(0));
                        cb.SetColorFill(new iTextSharp.text.Color(255, 255, 255));
                        if (main.layout.MinutesAndHours == 1)
                        {
                            // Adds 360 one-degree spokes from the centre to the rim into one path;
                            // the single Stroke after the loop paints them all with the colour and
                            // width in effect at that point.
                            for (int i = 0; i < 360; i++)
                            {
                                // For i = 90, cos gives 0 and the negated sine gives -1, so the
                                // point is (centerX, centerY - 200), the 6 o'clock position; the
                                // angle runs clockwise from 3 o'clock.
                                float xPosition = (float)Math.Cos(2 * Math.PI * i / 360) * outerRadius + centerX;
                                float yPosition = -(float)Math.Sin(2 * Math.PI * i / 360) * outerRadius + centerY;

                                cb.SetColorStroke(new iTextSharp.text.Color(main.layout.MinutesAndHoursColor.R, main.layout.MinutesAndHoursColor.G, main.layout.MinutesAndHoursColor.B));
                                cb.SetLineWidth(1);
                                cb.MoveTo(centerX, centerY);
                                cb.LineTo(xPosition, yPosition);
                            }
                            cb.Stroke();
                            // Every sixth degree gets a second, 2-point spoke, giving 60 heavier
                            // minute marks over the fine degree marks.
                            for (int i = 0; i < 360; i += 6)
                            {
                                float xPosition = (float)Math.Cos(2 * Math.PI * i / 360) * outerRadius + centerX;
                                float yPosition = -(float)Math.Sin(2 * Math.PI * i / 360) * outerRadius + centerY;

                                cb.SetColorStroke(new iTextSharp.text.Color(main.layout.MinutesAndHoursColor.R, main.layout.MinutesAndHoursColor.G, main.layout.MinutesAndHoursColor.B));
                                cb.SetLineWidth(2);
                                cb.MoveTo(centerX, centerY);
                                cb.LineTo(xPosition, yPosition);
                            }
                            cb.Stroke();
                        }

                        if (main.layout.MinutesAndHours == 1)
                        {
                            // A white disk of radius 190 hides the inner part of every spoke and
                            // the first-pass sector fills, leaving only 10-point ticks at the rim.
                            cb.SetRGBColorFill(255, 255, 255);
                            cb.Circle(centerX, centerY, outerRadius - 10);
                            cb.Fill();
                        }

                        #endregion outLinewhite

                        #region seg
                        // Second pass over the same segments in the same reverse order, now for
                        // inner fills, separators, pointers and labels.
                        CurrentRegion = NumberOfRegions;
                        cb.SetLineWidth(1);
                        for (int i = NumberOfRegions; i >= 1; i--)
                        {

                            if (CurrentRegion <= NumberOfRegions)
                            {
                                // Inner sectors are redrawn only when the tick ring was drawn,
                                // because only then did the white disk cover the first pass's
                                // fills inside radius 190.
                                if (main.layout.MinutesAndHours == 1)
                                {
                                    if (main.segmentsWork[i].Color == null) main.segmentsWork[i].Color = new SolidBrush(System.Drawing.Color.White);

                                    int r = main.segmentsWork[i].Color.Color.R;
                                    int g = main.segmentsWork[i].Color.Color.G;
                                    int b = main.segmentsWork[i].Color.Color.B;
                                    int gray = 0;
                                    if (cboxGrayScale.Checked == true)
                                    {
                                        gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                                        r = gray;
                                        g = gray;
                                        b = gray;
                                    }
                                    if (main.layout.LinearGradient1 != 1 && main.layout.LinearGradient2 != 1)
                                    {
                                        cb.SetRGBColorFill(r, g, b);
                                        cb.MoveTo(centerX, centerY);
                                        // Same sector shape as the first pass but with radius 190,
                                        // so the fill stops at the inner edge of the tick ring.
                                        cb.LineTo(centerX, centerY + outerRadius - 10);
                                        cb.Arc(centerX - outerRadius + 10, centerY - outerRadius + 10, centerX + outerRadius - 10, centerY + outerRadius - 10, 90, -main.segmentsWork[i].Angle);
                                        cb.LineTo(centerX, centerY);
                                        cb.Fill();
                                    }
                                    if (main.layout.LinearGradient1 == 1)
                                    {
                                        iTextSharp.text.Color currentSegColor = new iTextSharp.text.Color(r, g, b);
                                        PdfShading shading = PdfShading.SimpleRadial(writer, centerX, centerY, 0, centerX, centerY, outerRadius - 10, iTextSharp.text.Color.WHITE, currentSegColor);
                                        PdfShadingPattern pattern = new PdfShadingPattern(shading);
                                        cb.SetShadingFill(pattern);
                                        cb.MoveTo(centerX, centerY);
                                        cb.LineTo(centerX, centerY + outerRadius);
                                        cb.Arc(centerX - outerRadius + 10, centerY - outerRadius + 10, centerX + outerRadius - 10, centerY + outerRadius - 10, 90, -main.segmentsWork[i].Angle);
                                        cb.LineTo(centerX, centerY);
                                        cb.Fill();
                                    }
                                    if (main.layout.LinearGradient2 == 1)
                                    {
                                        iTextSharp.text.Color currentSegColor = new iTextSharp.text.Color(r, g, b);
                                        PdfShading shading = PdfShading.SimpleRadial(writer, centerX, centerY, 0, centerX, centerY, outerRadius, currentSegColor, iTextSharp.text.Color.WHITE);
                                        PdfShadingPattern pattern = new PdfShadingPattern(shading);
                                        cb.SetShadingFill(pattern);
                                        cb.MoveTo(centerX, centerY);
                                        cb.LineTo(centerX, centerY + outerRadius);
                                        cb.Arc(centerX - outerRadius + 10, centerY - outerRadius + 10, centerX + outerRadius - 10, centerY + outerRadius - 10, 90, -main.segmentsWork[i].Angle);
                                        cb.LineTo(centerX, centerY);
                                        cb.Fill();
                                    }
                                }
                                // Draws the separator as two strokes in one path: the 12 o'clock
                                // radius, and the radius at this segment's end angle, which
                                // GetPoint receives as -90 + Angle.
                                if (main.layout.SegmentSeparatorBlack == 1)
                                {
                                    cb.SetColorStroke(new iTextSharp.text.Color(main.layout.SegmentSeparatorColor.R, main.layout.SegmentSeparatorColor.G, main.layout.SegmentSeparatorColor.B));
                                    cb.SetLineWidth(1);
                                    cb.MoveTo(centerX, centerY);
                                    cb.LineTo(centerX, centerY + outerRadius);
                                    cb.MoveTo(centerX, centerY);
                                    PointF pnt1 = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius, -90 + main.segmentsWork[i].Angle);
                                    cb.LineTo(pnt1.X, pnt1.Y);
                                    cb.Stroke();
                                }
                                // The same skip test as in the first pass, so zero-length segments
                                // and segments ending at 00:00 get no pointer, time or name.
                                if ((main.segmentsWork[i].EndMinute != 0 || main.segmentsWork[i].EndSecond != 0) &&
                                    (main.segmentsWork[i].EndMinute != main.segmentsWork[i - 1].EndMinute || main.segmentsWork[i].EndSecond != main.segmentsWork[i - 1].EndSecond))
                                {

                                    if (main.segmentsWork[i].DisplayPointer == DisplayYN.Y)
                                    {
                                        #region Pointer
                                        // The pointer is a triangle whose tip sits on the rim at
                                        // the previous segment's end angle. Its base lies 10
                                        // points outside the rim and spans one degree on each
                                        // side.
                                        PointF middle = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius, -90 + main.segmentsWork[i - 1].Angle);
                                        PointF left = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius + 10, -90 + main.segmentsWork[i - 1].Angle - 1);
                                        PointF right = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius + 10, -90 + main.segmentsWork[i - 1].Angle + 1);

                                        // The pointer colour comes from the shared pointer
                                        // settings, not from the segment.
                                        int r = main.pointer.Color.Color.R;
                                        int g = main.pointer.Color.Color.G;
                                        int b = main.pointer.Color.Color.B;
                                        int gray = 0;
                                        if (cboxGrayScale.Checked == true)
                                        {
                                            gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                                            r = gray;
                                            g = gray;
                                            b = gray;
                                        }

                                        cb.SetRGBColorFill(r, g, b);
                                        cb.MoveTo(middle.X, middle.Y);
                                        cb.LineTo(left.X, left.Y);

                                        cb.LineTo(right.X, right.Y);
                                        cb.Fill();
                                        #endregion Pointer
                                    }
                                    // The time label uses the pointer's colour and font and shows
                                    // the previous segment's end time, which is the boundary
                                    // marked by the pointer.
                                    if (main.segmentsWork[i].DisplayTime == DisplayYN.Y)
                                    {
                                        int r = main.pointer.Color.Color.R;
                                        int g = main.pointer.Color.Color.G;
                                        int b = main.pointer.Color.Color.B;
                                        int gray = 0;
                                        if (cboxGrayScale.Checked == true)
                                        {
                                            gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                                            r = gray;
                                            g = gray;
                                            b = gray;
                                        }
                                        string txtC = csUtilities.TimeToString(main.segmentsWork[i - 1].EndMinute, main.segmentsWork[i - 1].EndSecond);
                                        // The lookup depends on the font registration done at the
                                        // start of this handler.
                                        BaseFont baseFont = FontFactory.GetFont(main.pointer.Font.Name).BaseFont;
                                        cb.SetRGBColorFill(r, g, b);

                                        cb.BeginText();
                                        cb.SetFontAndSize(baseFont, main.pointer.Font.Size);

                                        // The text is measured with this form's screen Graphics;
                                        // only its height is used, to derive the angular
                                        // half-width of the label.
                                        Graphics g1 = this.CreateGraphics();
                                        SizeF segSize = g1.MeasureString(txtC, main.pointer.Font);
                                        g1.Dispose();
                                        float angleR = getTextAnglePDF(new PointF(centerX, centerY), segSize);

                                        // Rotation of the label in degrees; a previous Angle of 30
                                        // gives angleT 60, and one of 180 gives -90.
                                        float angleT = 90 - main.segmentsWork[i - 1].Angle;
                                        // Anchor points 11 points outside the rim, offset by
                                        // angleR / 2.5 on either side of the boundary angle. With
                                        // angleR about 1.9 the offset is about 0.76 degrees.
                                        PointF ptL = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius + 11, (90 - angleT - 90) + angleR / 2.5f);
                                        PointF ptR = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius + 11, (90 - angleT - 90) - angleR / 2.5f);

                                        // On the right half (angleT between -90 exclusive and 90)
                                        // the text is left-aligned at ptL and reads outward.
                                        // Otherwise it is right-aligned at ptR and rotated a
                                        // further 180 degrees so it is not upside down; angleT -90
                                        // becomes a rotation of -270.
                                        if (angleT <= 90 && angleT > -90)
                                        {
                                            cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, txtC, ptL.X, ptL.Y, angleT);
                                        }
                                        else
                                        {
                                            cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, txtC, ptR.X, ptR.Y, angleT - 180);
                                        }
                                        cb.EndText();
                                    }
                                    // This repeats the enclosing test, so it holds whenever it is
                                    // reached.
                                    if ((main.segmentsWork[i].EndMinute != 0 || main.segmentsWork[i].EndSecond != 0) &&
                                        (main.segmentsWork[i].EndMinute != main.segmentsWork[i - 1].EndMinute || main.segmentsWork[i].EndSecond != main.segmentsWork[i - 1].EndSecond))
                                    {
                                        if (main.segmentsWork[i].DisplaySegmentName == DisplayYN.Y)
                                        {

                                            // The name uses the segment's own font and TextColor.
                                            BaseFont baseFont = FontFactory.GetFont(main.segmentsWork[i].Font.Name).BaseFont;
                                            cb.SetRGBColorFill(main.segmentsWork[i].TextColor.Color.R, main.segmentsWork[i].TextColor.Color.G, main.segmentsWork[i].TextColor.Color.B);

                                            cb.BeginText();
                                            cb.SetFontAndSize(baseFont, main.segmentsWork[i].Font.Size);


                                            Graphics g1 = this.CreateGraphics();
                                            SizeF segSize = g1.MeasureString(main.segmentsWork[i].Name, main.segmentsWork[i].Font);
                                            g1.Dispose();
                                            float angleR = getTextAnglePDF(new PointF(centerX, centerY), segSize);

                                            // Rotation points at the middle of the segment: a
                                            // previous Angle of 90 and a current Angle of 180 give
                                            // a midpoint of 135 and angleT = 90 - 135 = -45.
                                            float angleT = 90 - main.segmentsWork[i - 1].Angle - (main.segmentsWork[i].Angle - main.segmentsWork[i - 1].Angle) / 2;
                                            PointF ptL = new PointF(0, 0);
                                            PointF ptR = new PointF(0, 0);
                                            // With the inner circle drawn at radius 190, names end
                                            // at 185 to stay clear of it; otherwise they end at
                                            // 189.
                                            if (main.layout.InnerLine == 1)
                                            {
                                                ptL = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius - 15, 90 - angleT - 90 + angleR / 2);
                                                ptR = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius - 15, 90 - angleT - 90 - angleR / 2);
                                            }
                                            else
                                            {
                                                ptL = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius - 11, 90 - angleT - 90 + angleR / 2);
                                                ptR = csUtilities.GetPoint(new PointF(centerX, centerY), outerRadius - 11, 90 - angleT - 90 - angleR / 2);
                                            }
                                            // Names are right-aligned so they end near the rim.
                                            // Unlike the time test, 90 itself takes the flipped
                                            // branch, so a midpoint of exactly 0 degrees is drawn
                                            // rotated -90.
                                            if (angleT < 90 && angleT > -90)
                                            {
                                                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, main.segmentsWork[i].Name, ptL.X, ptL.Y, angleT - 0);
                                            }
                                            else
                                            {
                                                cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, main.segmentsWork[i].Name, ptR.X, ptR.Y, angleT - 180);
                                            }
                                            cb.EndText();
                                        }
                                    }
                                }
                            }
                            CurrentRegion--;
                        }
                        // The outlines are drawn after both sector passes, so they lie on top of
                        // the fills.
                        if (main.layout.OuterLine == 1)
                        {
                            cb.SetLineWidth(2);
                            cb.SetRGBColorStroke(main.layout.OuterLineColor.R, main.layout.OuterLineColor.G, main.layout.OuterLineColor.B);
                            cb.Circle(centerX, centerY, outerRadius);
                            cb.Stroke();
                        }
                        // The inner line circle sits at radius 190, on the inner edge of the tick
                        // band.
                        if (main.layout.InnerLine == 1)
                        {
                            cb.SetLineWidth(1);
                            cb.SetRGBColorStroke(main.layout.InnerLineColor.R, main.layout.InnerLineColor.G, main.layout.InnerLineColor.B);
                            cb.Circle(centerX, centerY, outerRadius - 10);
                            cb.Stroke();
                        }
                        // A vertical line from the centre to 12 o'clock, drawn over the
                        // separators.
                        if (main.layout.TwelveLine == 1)
                        {
                            cb.SetLineWidth(2);
                            cb.SetRGBColorStroke(main.layout.TwelveLineColor.R, main.layout.TwelveLineColor.G, main.layout.TwelveLineColor.B);
                            cb.MoveTo(centerX, centerY);
                            cb.LineTo(centerX, centerY + outerRadius);
                            cb.Stroke();
                        }
                        #endregion seg

                        #region comment

                        // The counter is reset, but the comment loop below works from its own
                        // index.
                        CurrentRegion = NumberOfRegions;
                        if (cboxExportWithComments.Checked == true)
                        {
                            int minute = 0;
                            int second = 0;
                            for (int i = 0; i < main.comments.Count; i++)
                            {
                                minute = main.comments[i].Minute;
                                second = main.comments[i].Second;
                                // A LineLength of 5 gives 5 * 10 * 0.8 = 40 points from the
                                // centre.
                                float lineLength = (float)main.comments[i].LineLength * 10 * (0.8f);
                                PointF center = new PointF(centerX, centerY);
                                // Six degrees per minute plus 0.1 degree per second; 15:30 gives
                                // 90 + 3 = 93 degrees, drawn through GetPoint at -90 + 93.
                                float angleMinute = minute * 6;
                                float angleSecond = second * 0.1f;
                                float angle = angleMinute + angleSecond;
                                PointF commentPoint = csUtilities.GetPoint(center, lineLength, -90 + angle);

                                int r = main.comments[i].ColorLine.R;
                                int g = main.comments[i].ColorLine.G;
                                int b = main.comments[i].ColorLine.B;
                                int gray = 0;
                                if (cboxGrayScale.Checked == true)
                                {
                                    gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                                    r = gray;
                                    g = gray;
                                    b = gray;
                                }
                                cb.SetRGBColorStroke(r, g, b);
                                // Lines at 00:00, 15:00, 30:00 and 45:00 are drawn at 0.75 points,
                                // and all others at 1 point.
                                if ((minute == 0 && second == 0) || (minute == 15 && second == 0) || (minute == 30 && second == 0) || (minute == 45 && second == 0))
                                    cb.SetLineWidth(.75f);
                                else
                                    cb.SetLineWidth(1);
                                cb.MoveTo(center.X, center.Y);
                                cb.LineTo(commentPoint.X, commentPoint.Y);
                                cb.Stroke();
                                // The whole page rectangle is passed so the comment text can wrap
                                // before it runs past the page edge.
                                drawCommentTextPDF(cb, commentPoint, minute, second, i, main.comments[i].Font, new RectangleF(0, 0, w, h));
                            }
                        }

                        #endregion comment

                        #region ring
                        // The centre ring is a filled circle whose radius is twice RingSize, drawn
                        // after the comments so it covers their starting points.
                        if (main.layout.RingStyle == 1)
                        {
                            cb.SetRGBColorFill(main.layout.RingColor.R, main.layout.RingColor.G, main.layout.RingColor.B);
                            cb.Circle(centerX, centerY, main.layout.RingSize * 2);
                            cb.Fill();
                            // The optional outline uses the same radius as the fill.
                            if (main.layout.RingLine == 1)
                            {
                                cb.SetLineWidth(1);

                                cb.SetRGBColorStroke(main.layout.RingLineColor.R, main.layout.RingLineColor.G, main.layout.RingLineColor.B);
                                cb.Circle(centerX, centerY, main.layout.RingSize * 2);
                                cb.Stroke();
                            }
                        }
                        #endregion

                        #region images
                        // Images come after the clock and before the texts, so texts can overlap
                        // images.
                        if (cboxExportWithImages.Checked == true)
                        {
                            drawImagesPDF(cb, doc);
                        }
                        #endregion images

                        #region text
                        // Texts are drawn last and end up on top of everything else.
                        if (cboxExportWithTexts.Checked == true)
                        {
                            drawTextsPDF(cb, doc);
                        }
                        #endregion text
                        this.Cursor = Cursors.Default;
                        // Reached only when every layer was drawn without an exception.
                        MessageBox.Show(sFileWithoutExt + exportToPDFMessage, exportToPDFToolStripMenuItem1);
                    }
                    catch (IOException)
                    {
                        // Writing or creating the file failed, for example when the target is open
                        // elsewhere; a short localized message is shown.
                        MessageBox.Show(exportToPDFMessageError);
                    }
                    catch (Exception ioe)
                    {
                        // Any other failure shows the full exception text.
                        MessageBox.Show(ioe.ToString());
                    }
                    finally
                    {
                        // Restores the cursor on both the success and the failure path.
                        this.Cursor = Cursors.Default;
                    }
                    // Closing writes out the page and finishes the file. It runs after a caught
                    // exception too, then the dialog closes.
                    doc.Close();
                    Close();
                }
            }
        }
        /// <summary>
        /// Splits on '\n' only: "a\nb" gives ["a", "b"], an empty string gives [""], and any '\r'
        /// from a "\r\n" pair stays at the end of the line.
        /// </summary>
        private string[] chopString(String text)
        {
            char[] delimiterChars = { '\n' };
            string[] words = text.Split(delimiterChars);
            return words;
        }
        /// <summary>
        /// Draws the text stored at index text into its fixed slot on the page: 0 is a centred
        /// multi-line block, and 1 to 13 are boxes along the top and bottom edges laid out by
        /// ColumnText. Indexes beyond 13 draw nothing.
        /// </summary>
        public void printTextPDF(PdfContentByte cb, Document document, int text)
        {
            float wP = document.PageSize.Width;
            float hP = document.PageSize.Height;
            float centerX = wP / 2;
            float centerY = hP / 2;

            // Box height for the edge slots. If returnNewSize returned 4, the height would be 595
            // / 4 * 0.8 = 119 points.
            float imgCalcX = wP / util.returnNewSize(main.text[text].Size) * 0.8f;
            int bold = 0;
            int italic = 0;
            int strikethrough = 0;
            int underline = 0;
            int superscript = 0;
            // FontStyle.ToString lists the set flags, such as "Bold, Italic", so Contains maps
            // each flag to the matching iTextSharp style bit. superscript stays 0 and adds
            // nothing.
            string sFontStyle = (main.text[text].Font.Style).ToString();
            if (sFontStyle.Contains("Bold"))
            {
                bold = iTextSharp.text.Font.BOLD;
            }
            if (sFontStyle.Contains("Underline"))
            {
                underline = iTextSharp.text.Font.UNDERLINE;
            }
            if (sFontStyle.Contains("Strikeout"))
            {
                strikethrough = iTextSharp.text.Font.STRIKETHRU;
            }
            if (sFontStyle.Contains("Italic"))
            {
                italic = iTextSharp.text.Font.ITALIC;
            }

            // Stored alignment is 1 for left, 2 for centre and 3 for right. Slot 0 uses these
            // values directly; the other slots use them after the decrement below.
            int align = 0;
            align = main.text[text].Aligning;

            float LLx = 0;
            float LLy = 0;
            float URx = 0;
            float URy = 0;
            #region color
            int r = main.text[text].Color.Color.R;
            int g = main.text[text].Color.Color.G;
            int b = main.text[text].Color.Color.B;
            int gray = 0;
            if (cboxGrayScale.Checked == true)
            {
                gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                r = gray;
                g = gray;
                b = gray;
            }
            // Fill and stroke both take the text colour, so underline and strikethrough lines
            // match the glyphs.
            cb.SetRGBColorFill(r, g, b);
            cb.SetRGBColorStroke(r, g, b);
            #endregion

            ColumnText ct = new ColumnText(cb);
            // Slot 0 writes each line separately with ShowTextAligned around the page centre
            // instead of using a column.
            if (text == 0)
            {

                BaseFont baseFont = FontFactory.GetFont(main.text[text].Font.Name).BaseFont;
                PointF newPTC = new PointF(0, 0);
                string[] words = chopString(main.text[0].Text);

                // All three alignment branches compute the same start point; alignment only
                // changes the x offset used per line below.
                if (align == 1)
                {
                    SizeF txtSize = new SizeF();
                    Graphics g1 = this.CreateGraphics();
                    txtSize = g1.MeasureString(words[0], main.text[text].Font);
                    g1.Dispose();
                    // The block is centred vertically: 3 lines of height 20 start at centerY + 3 *
                    // 20 / 4 = centerY + 15.
                    newPTC = new PointF(centerX, centerY + words.Length * txtSize.Height / 2 / 2);
                }
                if (align == 2)
                {
                    SizeF txtSize = new SizeF();
                    Graphics g1 = this.CreateGraphics();
                    txtSize = g1.MeasureString(words[0], main.text[text].Font);
                    g1.Dispose();
                    newPTC = new PointF(centerX, centerY + words.Length * txtSize.Height / 2 / 2);
                }
                if (align == 3)
                {
                    SizeF txtSize = new SizeF();
                    Graphics g1 = this.CreateGraphics();
                    txtSize = g1.MeasureString(words[0], main.text[text].Font);
                    g1.Dispose();
                    newPTC = new PointF(centerX, centerY + words.Length * txtSize.Height / 2 / 2);
                }

                float[] arrWidth = new float[words.Length];
                // The widest measured line sets the horizontal shift for left and right alignment.
                float maxWidth = 0;
                for (int j = 0; j < words.Length; j++)
                {
                    SizeF txtSize = new SizeF();
                    Graphics g1 = this.CreateGraphics();
                    txtSize = g1.MeasureString(words[j], main.text[text].Font);
                    g1.Dispose();
                    arrWidth[j] = txtSize.Width;
                    if (txtSize.Width > maxWidth)
                    {
                        maxWidth = txtSize.Width;
                    }
                }
                for (int j = 0; j < words.Length; j++)
                {
                    SizeF txtSize = new SizeF();
                    Graphics g1 = this.CreateGraphics();
                    txtSize = g1.MeasureString(words[j], main.text[text].Font);
                    g1.Dispose();

                    cb.BeginText();
                    cb.SetFontAndSize(baseFont, main.text[text].Size);

                    if (align == 1)
                    {
                        // Left alignment moves the anchor left by a quarter of the widest width,
                        // draws the line, then restores X so the next line starts from the same
                        // centre.
                        newPTC.X -= maxWidth / 2 / 2;
                        cb.ShowTextAligned(PdfContentByte.ALIGN_LEFT, words[j], newPTC.X, newPTC.Y - txtSize.Height / 2, 0);
                        newPTC.X += maxWidth / 2 / 2;
                    }
                    if (align == 2)
                    {
                        cb.ShowTextAligned(PdfContentByte.ALIGN_CENTER, words[j], newPTC.X, newPTC.Y - txtSize.Height / 2, 0);
                    }
                    if (align == 3)
                    {
                        // Right alignment mirrors the left case, shifting the anchor right by the
                        // same quarter width.
                        newPTC.X += maxWidth / 2 / 2;
                        cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, words[j], newPTC.X, newPTC.Y - txtSize.Height / 2, 0);
                        newPTC.X -= maxWidth / 2 / 2;
                    }
                    cb.EndText();
                    // Each line is drawn at Y minus half its height, then Y drops by half a
                    // height. From centerY + 15 with height 20, lines land at +5, -5 and -15.
                    newPTC.Y -= txtSize.Height / 2;
                }
            }
            // Converts 1 to 3 into iTextSharp's 0 to 2, which are ALIGN_LEFT, ALIGN_CENTER and
            // ALIGN_RIGHT.
            align--;
            if (text == 1)
            {
                // Slot 1 is the top-left box, 10 points in from the left and top edges.
                LLx = 10;
                LLy = hP - 10 - imgCalcX;
                // The box width is the page width minus 10, divided by the size divisor; a divisor
                // of 4 gives (595 - 10) / 4 = 146.25.
                URx = (wP - 10) / util.returnNewSize(main.text[text].Size);
                URy = hP - 10;
                // ColumnText wraps the phrase inside the box, using the font found through the
                // registered families with the mapped style bits.
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                // The leading passed is the font size, so line spacing equals the point size.
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 2 is the top box centred horizontally, half the divided width on each side of
            // the centre.
            if (text == 2)
            {
                LLx = (wP / 2) - (wP / util.returnNewSize(main.text[text].Size) / 2);
                LLy = hP - 10 - imgCalcX;
                URx = (wP / 2) + (wP / util.returnNewSize(main.text[text].Size) / 2);
                URy = hP - 10;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 3 is the top-right box, its right edge 10 points from the page edge.
            if (text == 3)
            {
                LLx = wP - 10 - wP / util.returnNewSize(main.text[text].Size);
                LLy = hP - 10 - imgCalcX;
                URx = wP - 10;
                URy = hP - 10;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 4 is the bottom-left box, from y = 25 up to 46 plus the box height.
            if (text == 4)
            {
                LLx = 10;
                LLy = 25;
                URx = (wP - 10) / util.returnNewSize(main.text[text].Size);
                URy = 10 + imgCalcX + 36;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 5 is the bottom box centred horizontally.
            if (text == 5)
            {
                LLx = (wP / 2) - (wP / util.returnNewSize(main.text[text].Size) / 2);
                LLy = 25;
                URx = (wP / 2) + (wP / util.returnNewSize(main.text[text].Size) / 2);
                URy = 10 + imgCalcX + 36;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 6 is the bottom-right box.
            if (text == 6)
            {
                LLx = wP - 10 - wP / util.returnNewSize(main.text[text].Size);
                LLy = 25;
                URx = wP - 10; 
                URy = 10 + imgCalcX + 36;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 7 spans the full width between the 10-point margins along the top.
            if (text == 7)
            {
                LLx = 10;
                LLy = hP - 10 - imgCalcX;
                URx = wP - 10; 
                URy = hP - 10;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 8 spans the full width along the bottom.
            if (text == 8)
            {
                LLx = 10;
                LLy = 25;
                URx = wP - 10;
                URy = 10 + imgCalcX + 36;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 9 is the left half of the top band, ending at the page centre.
            if (text == 9)
            {
                LLx = 10;
                LLy = hP - 10 - imgCalcX;
                URx = wP / 2;
                URy = hP - 10;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 10 is the left half of the bottom band.
            if (text == 10)
            {
                LLx = 10;
                LLy = 25;
                URx = wP / 2;
                URy = 10 + imgCalcX + 36;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 11 is the right half of the top band, starting at the page centre.
            if (text == 11)
            {
                LLx = wP / 2;
                LLy = hP - 10 - imgCalcX;
                URx = wP - 10;
                URy = hP - 10;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 12 is the right half of the bottom band.
            if (text == 12)
            {
                LLx = wP / 2;
                LLy = 25;
                URx = wP - 10;
                URy = 10 + imgCalcX + 36;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
            // Slot 13 is a full-width band directly below the top boxes, twice the measured text
            // height tall.
            if (text == 13)
            {
                Graphics g1 = this.CreateGraphics();
                SizeF txtSize = g1.MeasureString(main.text[text].Text, main.text[text].Font);
                g1.Dispose();
                LLx = 10;
                LLy = hP - 10 - imgCalcX - txtSize.Height * 2;
                URx = wP - 10;
                URy = hP - 10 - imgCalcX;
                ct.AddText(new Phrase(main.text[text].Text, FontFactory.GetFont(main.text[text].Font.Name, main.text[text].Font.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(LLx, LLy, URx, URy, main.text[text].Font.Size, align);
                ct.Go();
            }
        }
        /// <summary>
        /// Draws every stored text in index order, skipping null or empty ones; the index selects
        /// the slot in printTextPDF.
        /// </summary>
        public void drawTextsPDF(PdfContentByte cb, Document document)
        {
            for (int i = 0; i < main.text.Count; i++)
            {
                if (!string.IsNullOrEmpty(main.text[i].Text))
                {
                    printTextPDF(cb, document, i);
                }
            }
        }
        /// <summary>
        /// Places every stored image that is not null; the index selects the slot in
        /// resizeImagesPDF.
        /// </summary>
        public void drawImagesPDF(PdfContentByte cb, Document document)
        {
            for (int image = 0; image < main.images.Count; image++)
            {
                if (main.images[image].Image != null) resizeImagesPDF(cb, image, document);
            }

        }
        /// <summary>
        /// Scales one stored image into its fixed slot and adds it to the page. A copy of the
        /// bitmap is taken so the grayscale conversion leaves the main form's image unchanged.
        /// </summary>
        public void resizeImagesPDF(PdfContentByte cb, int image, Document document)
        {
            float wP = document.PageSize.Width;
            float hP = document.PageSize.Height;
            float centerX = wP / 2;
            float centerY = hP / 2;

            // The same box size formula as the text slots, but driven by the image's own
            // ImageSize.
            float imgCalcX = wP / util.returnNewSize(main.images[image].ImageSize) * 0.8f;

            Bitmap bmp = new Bitmap(main.images[image].Image);
            if (cboxGrayScale.Checked )
            {
                // The using disposes the colour copy once the converted bitmap has replaced it in
                // bmp.
                using (Bitmap colourBmp = bmp) bmp = csUtilities.convertToGrayscale(colourBmp);
            }
            System.Drawing.Image img = bmp;

            iTextSharp.text.Image imageICC;
           
            // Slot 0 is centred on the page, so with the ring and sectors already drawn it lies
            // over the middle of the clock.
            if (image == 0)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                // ScaleToFit keeps the aspect ratio, so the image fits inside an imgCalcX square
                // without distortion.
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition(centerX - imageICC.ScaledWidth / 2, centerY - imageICC.ScaledHeight / 2);
                cb.AddImage(imageICC);
            }
            // Slots 1 to 3 hang from the top edge, 10 points below it, at left, centre and right.
            if (image == 1)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition(10, hP - 10 - imageICC.ScaledHeight);
                cb.AddImage(imageICC);
            }
            if (image == 2)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition(centerX - imageICC.ScaledWidth / 2, hP - 10 - imageICC.ScaledHeight);
                cb.AddImage(imageICC);
            }
            if (image == 3)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition(wP - 10 - imageICC.ScaledWidth, hP - 10 - imageICC.ScaledHeight);
                cb.AddImage(imageICC);
            }
            // Slots 4 to 6 sit at y = 40, with their bottom edges 40 points above the page bottom.
            if (image == 4)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition(10, 10 + 30);
                cb.AddImage(imageICC);
            }
            if (image == 5)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition(centerX - imageICC.ScaledWidth / 2, 10 + 30);
                cb.AddImage(imageICC);
            }
            if (image == 6)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX, imgCalcX);
                imageICC.SetAbsolutePosition((wP - 10) - imageICC.ScaledWidth, 10 + 30);
                cb.AddImage(imageICC);
            }
            // Slots 7 and 8 may widen to the full page width minus 20 while their height stays
            // limited to imgCalcX.
            if (image == 7)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit((wP - 20), imgCalcX);
                imageICC.SetAbsolutePosition(centerX - imageICC.ScaledWidth / 2, hP - 10 - imageICC.ScaledHeight);
                cb.AddImage(imageICC);
            }
            if (image == 8)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit((wP - 20), imgCalcX);
                imageICC.SetAbsolutePosition(centerX - imageICC.ScaledWidth / 2, 10 + 30);
                cb.AddImage(imageICC);
            }
            // Slots 9 to 12 allow three times the width, for wide images in the corners.
            if (image == 9)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX * 3, imgCalcX);
                imageICC.SetAbsolutePosition(10, hP - 10 - imageICC.ScaledHeight);
                cb.AddImage(imageICC);
            }
            if (image == 10)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX * 3, imgCalcX);
                imageICC.SetAbsolutePosition(10, 10 + 30);
                cb.AddImage(imageICC);
            }
            if (image == 11)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX * 3, imgCalcX);
                imageICC.SetAbsolutePosition(wP - 10 - imageICC.ScaledWidth, hP - 10 - imageICC.ScaledHeight);
                cb.AddImage(imageICC);
            }
            if (image == 12)
            {
                imageICC = iTextSharp.text.Image.GetInstance(csUtilities.ImageToArray(img));
                imageICC.ScaleToFit(imgCalcX * 3, imgCalcX);
                imageICC.SetAbsolutePosition(wP - 10 - imageICC.ScaledWidth, 10 + 30);
                cb.AddImage(imageICC);
            }
            // img refers to the same bitmap as bmp, so this disposes the copy or the grayscale
            // result made above; slot numbers above 12 reach this line without drawing.
            img.Dispose();
        }
        /// <summary>
        /// Writes a comment's label next to the end of its line, wrapping words to stay inside the
        /// drawing area, and places the column to the left or right of the point depending on the
        /// minute.
        /// </summary>
        public void drawCommentTextPDF(PdfContentByte cb, PointF commentPoint, int minute, int second, int comm, System.Drawing.Font commentFont, RectangleF drawingArea)
        {
            Graphics g1 = this.CreateGraphics();
            string comment = main.comments[comm].Name;
            string  sTime = csUtilities.TimeToString(minute, second);
            // With DisplayTime set, the label starts with the formatted time, for example the time
            // string followed by a space and the name.
            if (main.comments[comm].DisplayTime == DisplayYN.Y) comment = sTime + " " + comment;
            SizeF txtSize = g1.MeasureString(comment, commentFont);
            String comment2 = "";
            // Words are rejoined one at a time. Before each space, the text built so far plus the
            // next word is measured, and a newline is inserted instead of the space when that
            // would pass the page edge.
            if (comment.Contains(" "))
            {
                string[] delimiters = { " " };
                List<String> arrComment = comment.Split(delimiters, StringSplitOptions.None).ToList();
                for (int i = 0; i < arrComment.Count; i++)
                {
                    comment2 = comment2 + arrComment[i];
                    if (i < arrComment.Count - 1)
                    {
                        SizeF txtSize2 = g1.MeasureString(comment2 + " " + arrComment[i + 1], commentFont);

                        // Comments whose Angle is below -90 are checked against the left page edge
                        // (x below 0); all others against the right edge of drawingArea.
                        if (main.comments[comm].Angle < -90)
                        {
                            if (commentPoint.X - txtSize2.Width < 0)
                            {
                                comment2 = comment2 + '\n';
                            }
                            else
                            {
                                comment2 = comment2 + " ";
                            }

                        }
                        else
                        {
                            if (commentPoint.X + txtSize2.Width > drawingArea.Width)
                            {

                                comment2 = comment2 + '\n';
                            }
                            else
                            {

                                comment2 = comment2 + " ";
                            }
                        }
                    }
                    else break;
                }

            }
            else
            {
                // A label without spaces cannot be wrapped and is used as it is.
                comment2 = comment;
            }

            // The anchor is moved up by a third of the unwrapped text height so the first line
            // sits near the line's end.
            commentPoint = new PointF(commentPoint.X, commentPoint.Y + txtSize.Height / 3);
            // The wrapped text is measured again; its width and height size the column below.
            SizeF txtSize1 = g1.MeasureString(comment2, commentFont);
            g1.Dispose();
            int bold = 0;
            int italic = 0;
            int strikethrough = 0;
            int underline = 0;
            int superscript = 0;
            string sFontStyle = (commentFont.Style).ToString();
            if (sFontStyle.Contains("Bold"))
            {
                bold = iTextSharp.text.Font.BOLD;
            }
            if (sFontStyle.Contains("Underline"))
            {
                underline = iTextSharp.text.Font.UNDERLINE;
            }
            if (sFontStyle.Contains("Strikeout"))
            {
                strikethrough = iTextSharp.text.Font.STRIKETHRU;
            }
            if (sFontStyle.Contains("Italic"))
            {
                italic = iTextSharp.text.Font.ITALIC;
            }
            #region color
            int r = main.comments[comm].ColorText.R;
            int g = main.comments[comm].ColorText.G;
            int b = main.comments[comm].ColorText.B;
            int gray = 0;
            if (cboxGrayScale.Checked == true)
            {
                gray = (int)(r * 0.3 + g * 0.59 + b * 0.11);
                r = gray;
                g = gray;
                b = gray;
            }
            cb.SetRGBColorFill(r, g, b);
            #endregion
            ColumnText ct = new ColumnText(cb);

            // After minute 30, the comment point lies on the left half of the clock, so the column
            // extends leftward from the point with right-aligned text; otherwise it extends
            // rightward with left-aligned text.
            if (minute > 30)
            {
                ct.AddText(new Phrase(comment2, FontFactory.GetFont(commentFont.Name, commentFont.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(commentPoint.X - 1, commentPoint.Y, commentPoint.X - txtSize1.Width, commentPoint.Y - txtSize1.Height, commentFont.Size, PdfContentByte.ALIGN_RIGHT);
                ct.Go();
            }
            else
            {
                ct.AddText(new Phrase(comment2, FontFactory.GetFont(commentFont.Name, commentFont.Size, superscript | bold | italic | strikethrough | underline)));
                ct.SetSimpleColumn(commentPoint.X + 1, commentPoint.Y, commentPoint.X + txtSize1.Width, commentPoint.Y - txtSize1.Height, commentFont.Size, PdfContentByte.ALIGN_LEFT);
                ct.Go();
            }
        }
        /// <summary>
        /// Returns the half-angle in degrees that a label of the given height covers at a fixed
        /// distance of 211 points. For a height of 14: asin(7 / 211) is about 0.0332 radians, or
        /// about 1.9 degrees.
        /// </summary>
        public float getTextAnglePDF(PointF center, SizeF segFont)
        {
            double dist = 250 - 10 - 20 - 9;
            // For heights of 211 or more, the distance becomes height + 1, which keeps the asin
            // argument below 0.5 and avoids NaN.
            if (dist < segFont.Height) dist = segFont.Height + 1;
            double h = segFont.Height / 2;
            double degree = (h / dist);
            double bangle = Math.Asin(degree);
            bangle = 180.0 * bangle / Math.PI;
            float angle = (float)bangle;
            return angle;
        }

        /// <summary>
        /// Localization runs on Load rather than in the constructor because it needs main.
        /// </summary>
        private void frmExportPDF_Load(object sender, EventArgs e)
        {
            updateUI();
        }
        /// <summary>
        /// Handler of the hidden button: the same trial check and file dialog as Save, but it reads
        /// the font folder from the registry and only adds a rectangle to the page before reporting
        /// success.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (StaticValues.Trial == true)
            {
                frmAbout frmAbout = new frmAbout();
                frmAbout.ShowDialog();
            }
            else
            {
                String filename = "";
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "PDF Files (*.pdf)|*.pdf";
                String                      sf;
                // Reads the "Fonts" value from the current user's Shell Folders key. This lookup
                // runs outside the try block, so an exception here is not turned into a message
                // box.
                using (RegistryKey shellFolders = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\Shell Folders"))
                   sf = (string)shellFolders.GetValue("Fonts");
                // Only .ttf files directly in that folder are registered, without searching
                // subfolders.
                String[] txt = Directory.GetFiles(sf, "*.ttf");
                for (int i = 0; i < txt.Length; i++)
                {
                    // Paths are split at a backslash, so this handler relies on Windows-style
                    // separators, like the output path built below.
                    int pos = txt[i].LastIndexOf(@"\");
                    string sFileName = txt[i].Remove(0, pos + 1);
                    FontFactory.Register(sf + @"\" + sFileName);
                }
                Document doc = new Document(PageSize.A4, 0, 0, 0, 0);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        float w = doc.PageSize.Width;
                        float h = doc.PageSize.Height;
                        float centerX = w / 2;
                        float centerY = h / 2;
                        filename = dlg.FileName.ToString();
                        int pos = filename.LastIndexOf(@"\");
                        string sFolder = filename.Remove(pos);
                        string sFileName = filename.Remove(0, pos + 1);
                        int extdot = sFileName.LastIndexOf(".");
                        string sFileWithoutExt = sFileName.Remove(extdot);
                        PdfWriter writer = PdfWriter.GetInstance(doc, File.Create(sFolder + @"\" + sFileWithoutExt + ".pdf"));
                        doc.AddTitle(sFileWithoutExt);
                        doc.AddCreator("TorreFen.com");
                        doc.Open();
                        PdfContentByte cb = writer.DirectContent;
                        cb.SetColorStroke(new GrayColor(0));
                        cb.SetColorFill(new iTextSharp.text.Color(255, 255, 255));
                        // Adds a 200 by 200 rectangle path at the page origin; no fill or stroke
                        // call follows it.
                        cb.Rectangle(0, 0, 200, 200);

                        this.Cursor = Cursors.Default; //Cursor over form
                        MessageBox.Show(sFileWithoutExt + exportToPDFMessage ,exportToPDFToolStripMenuItem1);
                    }
                    catch (IOException)
                    {
                        MessageBox.Show(exportToPDFMessageError);
                    }
                    catch (Exception ioe)
                    {
                        MessageBox.Show(ioe.ToString());
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default; //Cursor over form
                    }
                    // As in Save, the document is closed and the form closed after the try,
                    // whether or not an exception was caught.
                    doc.Close();
                    Close();
                }
            }
        }
    }
}
