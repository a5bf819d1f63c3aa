/*
 * Renders the main form's clock layout into a bitmap file at a dpi chosen by the user, between 96
 * and 600. The trackbar, arrow panels and default button all go through setDpiLabel, which keeps
 * resolutionAfter equal to the slider. On Save, button2_Click sizes a bitmap from originalSize
 * scaled by resolutionAfter/96 and calls drawWholeClockGraphic to paint segments, ticks, comments,
 * ring, images and texts from main's collections. It then saves the bitmap in the format named by
 * the extension. Both main and preview must be assigned before the form loads and before Save is
 * pressed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace Radio_program_clock
{
    public partial class frmExportPicture : Form
    {
        /// <summary>
        /// Source of segments, layout, comments, images, texts and the database connection used to
        /// pick the language.
        /// </summary>
        public frmMain main;
        /// <summary>
        /// Its exportToImage flag is set to true only while drawWholeClockGraphic runs.
        /// </summary>
        public frmPreview preview;

        /// <summary>
        /// Base dpi: every drawing size below is multiplied by resolutionAfter divided by this.
        /// </summary>
        int resolutionDefault = 96;
        int resolutionAfter = 0;

        /// <summary>
        /// Canvas size in pixels at the base dpi; at 300 dpi it becomes 2584 x 3653 after
        /// truncation.
        /// </summary>
        Size originalSize = new Size(827, 1169);

        int realWidthFrom = 0;
        int realHeightFrom = 0;

        /// <summary>
        /// Shifts the clock centre up and left by this many pixels; it is not multiplied by
        /// dpiRatio.
        /// </summary>
        int offcentermiddle = 16;

        bool exportToImage = false;
        utilities util = new utilities();

        /// <summary>
        /// Loaded in updateUI; the message fields stay empty strings until then.
        /// </summary>
        ResourceManager languageLocal = null;

        String message1 = "";
        String message2 = "";
        String message3 = "";

        /// <summary>
        /// Recomputed on every draw, for example 300 / 96 = 3.125.
        /// </summary>
        float dpiRatio = 0;

        /// <summary>
        /// setDpiLabel runs after InitializeComponent so resolutionAfter starts at the designer
        /// value of 300.
        /// </summary>
        public frmExportPicture()
        {
            InitializeComponent();
            setDpiLabel();
        }

        private void updateUI()
        {
            // Builds the resource name from the form name plus the language read from main's
            // database, so main must already be set when Load fires.
            languageLocal = new ResourceManager("Radio_program_clock.res_" + this.Name + "." + language.GetLanguageMainDb(main.cs_Connection), Assembly.GetExecutingAssembly());

            this.Text = languageLocal.GetString("frmExportPicture");
            closeToolStripMenuItem1.Text = languageLocal.GetString("closeToolStripMenuItem");
            label2.Text = languageLocal.GetString("label2");
            label4.Text = languageLocal.GetString("label4");
            label5.Text = languageLocal.GetString("label5");
            cboxGrayScale.Text = languageLocal.GetString("cboxGrayScale");
            button2.Text = languageLocal.GetString("button2");
            btnDefaultQuality.Text = languageLocal.GetString("btnDefaultQuality");
            cboxExportWithImages.Text = languageLocal.GetString("cboxExportWithImages");
            cboxExportWithTexts.Text = languageLocal.GetString("cboxExportWithTexts");
            cboxExportWithComments.Text = languageLocal.GetString("cboxExportWithComments");

            message1 = languageLocal.GetString("message1");
            message2 = languageLocal.GetString("message2");
            message3 = languageLocal.GetString("message3");
        }

        /// <summary>
        /// The single place that copies the slider value into resolutionAfter; every control that
        /// changes the slider calls it afterwards.
        /// </summary>
        private void setDpiLabel()
        {
            lblDpi.Text = tbarQuality.Value.ToString() + " dpi";
            resolutionAfter = tbarQuality.Value;
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbarQuality_Scroll(object sender, EventArgs e)
        {
            setDpiLabel();
        }

        /// <summary>
        /// Setting Value in code does not raise Scroll, so the label and resolutionAfter are
        /// refreshed by hand.
        /// </summary>
        private void btnDefaultQuality_Click(object sender, EventArgs e)
        {
            tbarQuality.Value = 300;
            setDpiLabel();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // In trial mode the about dialog is shown and nothing is exported.
            if (StaticValues.Trial)
            {
                frmAbout f = new frmAbout();
                f.ShowDialog();
            }
            else
            {
                SaveFileDialog SFD = new SaveFileDialog();
                SFD.AddExtension = true;
                SFD.Filter = @"PNG Files (*.png)|*.png|JPEG Files (*.jpg)|*.jpg|BMP Files (*.bmp)|*.bmp|GIF Files (*.gif)|*.gif";

                if (SFD.ShowDialog() == DialogResult.OK)
                {
                    String FullPath = SFD.FileName;
                    // Keeps only the part after the last directory separator, used in the result
                    // messages.
                    String FileName = SFD.FileName.Remove(0, SFD.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                    // With no dot, LastIndexOf gives -1, nothing is removed and the whole path
                    // becomes the extension, which then fails the check below.
                    String Extension = FullPath.Remove(0, FullPath.LastIndexOf('.') + 1);
                    // The comparison is lower-cased, so "PNG" and "png" both pass; any other
                    // extension shows message3 and stops before drawing.
                    if (Array.IndexOf(new[] { "jpg", "bmp", "gif", "png" }, Extension.ToLower()) < 0)
                    {
                        MessageBox.Show(FileName + message3, message2);
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;

                    // Casts truncate, so at 300 dpi the bitmap is (int)2584.375 by (int)3653.125
                    // pixels.
                    Bitmap image = new Bitmap((int)(originalSize.Width * (resolutionAfter / (float)resolutionDefault)), (int)(originalSize.Height * (resolutionAfter / (float)resolutionDefault)), System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                    // Stores the dpi in the file metadata; the pixel count is already fixed above.
                    image.SetResolution(resolutionAfter, resolutionAfter);

                    Graphics graphics = Graphics.FromImage(image);
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.Clear(Color.White);

                    this.drawToImage(graphics);
                    graphics.Dispose();

                    if (cboxGrayScale.Checked)
                    {
                        // The colour bitmap is disposed once the grayscale copy has replaced it in
                        // image.
                        using (Bitmap colourImage = image) image = csUtilities.convertToGrayscale(colourImage);
                    }

                    // Because the extension was validated, exactly one of these four Save calls
                    // runs.
                    if (Extension.ToLower() == "jpg")
                    {
                        image.Save(FullPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }

                    if (Extension.ToLower() == "bmp")
                    {
                        image.Save(FullPath, System.Drawing.Imaging.ImageFormat.Bmp);
                    }

                    if (Extension.ToLower() == "gif")
                    {
                        image.Save(FullPath, System.Drawing.Imaging.ImageFormat.Gif);
                    }

                    if (Extension.ToLower() == "png")
                    {
                        image.Save(FullPath, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    image.Dispose();

                    
                    this.Cursor = Cursors.Default;

                    // Success message, after which the form closes.
                    MessageBox.Show(FileName + message1, message2);

                    Close();
                }
            }
        }

        private void drawToImage(Graphics g)
        {
            drawWholeClockGraphic(g);
        }

        /// <summary>
        /// Paints in a fixed order, each step over the last: segment pies with their markers and
        /// names, minute and hour ticks, the twelve line, the outer and inner circles, comments,
        /// the centre ring, images, then texts. Every size is the 96 dpi value times dpiRatio.
        /// </summary>
        public void drawWholeClockGraphic(Graphics g)
        {
            // The preview sees true only for the length of this call; it is set back to false at
            // the end.
            exportToImage = true;
            preview.exportToImage = exportToImage;

            dpiRatio = resolutionAfter / (float)resolutionDefault;

            // Same truncated size as the bitmap built in button2_Click, so drawing covers the
            // whole canvas.
            realWidthFrom = (int)(originalSize.Width * dpiRatio);
            realHeightFrom = (int)(originalSize.Height * dpiRatio);

            //dpi
            Pen color12 = new Pen(main.layout.TwelveLineColor, 2 * dpiRatio);
            Pen colorOl = new Pen(main.layout.OuterLineColor, 2 * dpiRatio);
            Pen colorIl = new Pen(main.layout.InnerLineColor, 2 * dpiRatio);
            Pen colorMh = new Pen(main.layout.MinutesAndHoursColor, 2 * dpiRatio);

            // Dial diameter; at ratio 3.125 this is (int)1562.5 = 1562, and the tick circle is
            // (int)1468.75 = 1468.
            int innerWidth = (int)(500 * dpiRatio);
            int outerWidth = (int)(470 * dpiRatio);

            float textDistanceFromMiddle = 230 * dpiRatio;
            float pointerCenterWidth = 1;
            float gradientRadius = 250 * dpiRatio;
            float timeIndicatorPosition = 265 * dpiRatio;
            float ringSizeMultiplier = 1;



            // At 300 dpi: 2584 / 2 - 16 = 1276 and 3653 / 2 - 16 = 1810, using integer division.
            int middleX = realWidthFrom / 2 - offcentermiddle;
            int middleY = realHeightFrom / 2 - offcentermiddle;

            PointF middle = new PointF(middleX, middleY);

            // Top-left of the dial's bounding square; innerWidth / 2 is integer division.
            Point innerWH = new Point((int)(middle.X - (innerWidth / 2)), (int)(middle.Y - (innerWidth / 2)));
            // Inset by 15 * dpiRatio on each side, half the 30 px gap between 500 and 470 at the
            // base dpi.
            Point outerWH = new Point((int)(middle.X - (innerWidth / 2) + (15 * dpiRatio)), (int)(middle.Y - (innerWidth / 2) + (15 * dpiRatio)));

            RectangleF rect = new RectangleF(0, 0, realWidthFrom, realHeightFrom);  

            // Clears again, so the canvas is white whatever the caller drew before.
            g.Clear(Color.White);
            if (main.segmentsWork.Count > 0)
            {
                // Runs from the last index down to 1 so that i - 1 is always valid; element 0 is
                // used only as the previous segment. Each pie starts at the top (270) and sweeps
                // its Angle. If Angle grows with index, every smaller pie painted later covers the
                // larger one, leaving each segment its own wedge.
                for (int i = main.segmentsWork.Count - 1; i > 0; i--)
                {
                    // Solid fill only when both gradient flags are 0. Each flag is tested on its
                    // own, so if both are 1 both gradients are painted, the second over the first.
                    if (main.layout.LinearGradient1 == 0 && main.layout.LinearGradient2 == 0)
                    {
                        if (main.segmentsWork[i].Color != null) g.FillPie(main.segmentsWork[i].Color, innerWH.X, innerWH.Y, innerWidth, innerWidth, 270, main.segmentsWork[i].Angle);
                    }

                    if (main.layout.LinearGradient1 == 1)
                    {
                        // Halfway between the previous and current angles: previous 90 and current
                        // 180 give 135, then 360 - 135 = 225, and -90 + 225 = 135 is passed to
                        // GetPoint.
                        float middleAngle = 360 - (main.segmentsWork[i].Angle - ((main.segmentsWork[i].Angle - main.segmentsWork[i - 1].Angle) / 2));

                        PointF circleP = csUtilities.GetPoint(middle, gradientRadius, -90 + middleAngle);

                        if (main.segmentsWork[i].Color != null)
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(middle, new Point((int)circleP.X, (int)circleP.Y), main.segmentsWork[i].Color.Color, Color.White);
                            g.FillPie(linearGradientBrush, innerWH.X, innerWH.Y, innerWidth, innerWidth, 270, main.segmentsWork[i].Angle);
                            linearGradientBrush.Dispose();
                        }
                    }

                    // Same as above with the colours swapped: white at the centre, segment colour
                    // toward the rim point.
                    if (main.layout.LinearGradient2 == 1)
                    {
                        float middleAngle = 360 - (main.segmentsWork[i].Angle - ((main.segmentsWork[i].Angle - main.segmentsWork[i - 1].Angle) / 2));

                        PointF circleP = csUtilities.GetPoint(middle, gradientRadius, -90 + middleAngle);

                        if (main.segmentsWork[i].Color != null)
                        {
                            System.Drawing.Drawing2D.LinearGradientBrush linearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(middle, new Point((int)circleP.X, (int)circleP.Y), Color.White, main.segmentsWork[i].Color.Color);
                            g.FillPie(linearGradientBrush, innerWH.X, innerWH.Y, innerWidth, innerWidth, 270, main.segmentsWork[i].Angle);
                            linearGradientBrush.Dispose();
                        }
                    }

                    // Draws one line from the centre to the top of the dial and one to this
                    // segment's end angle, both 1 * dpiRatio wide.
                    if (main.layout.SegmentSeparatorBlack == 1)
                    {
                        PointF cs = csUtilities.GetPoint(middle, gradientRadius, 90 - main.segmentsWork[i].Angle);

                        using (Pen separator = new Pen(main.layout.SegmentSeparatorColor, 1 * dpiRatio)) g.DrawLine(separator, middle.X, middle.Y, middle.X, innerWH.Y);
                        using (Pen separator = new Pen(main.layout.SegmentSeparatorColor, 1 * dpiRatio)) g.DrawLine(separator, middle.X, middle.Y, cs.X, cs.Y);
                    }

                    // Pointer, time and name are drawn only when this segment's end is not 0:00
                    // and differs from the previous segment's end, so duplicate end times get one
                    // marker.
                    if ((main.segmentsWork[i].EndMinute != 0 || main.segmentsWork[i].EndSecond != 0) && (main.segmentsWork[i].EndMinute != main.segmentsWork[i - 1].EndMinute || main.segmentsWork[i].EndSecond != main.segmentsWork[i - 1].EndSecond))
                    {
                        if (main.segmentsWork[i].DisplayPointer == DisplayYN.Y)
                        {
                            // Triangle tip at radius 250 * dpiRatio on the previous segment's end
                            // angle; its base lies at 265 * dpiRatio, spread one degree either
                            // side.
                            PointF point0 = csUtilities.GetPoint(middle, gradientRadius, 90 - main.segmentsWork[i - 1].Angle);
                            PointF point1 = csUtilities.GetPoint(middle, timeIndicatorPosition, 90 - main.segmentsWork[i - 1].Angle + pointerCenterWidth);
                            PointF point2 = csUtilities.GetPoint(middle, timeIndicatorPosition, 90 - main.segmentsWork[i - 1].Angle - pointerCenterWidth);

                            PointF[] polyPoints = new PointF[] { point0, point1, point2 };

                            g.FillPolygon(main.pointer.Color, polyPoints);
                        }

                        // The time printed is the previous segment's end, placed at the same angle
                        // as the pointer.
                        if (main.segmentsWork[i].DisplayTime == DisplayYN.Y)
                        {
                            String timeText = csUtilities.TimeToString(main.segmentsWork[i - 1].EndMinute, main.segmentsWork[i - 1].EndSecond);
                            using (Font font = frmMain.Scaled(main.pointer.Font, dpiRatio)) main.drawTime(g, font, middle, timeText, 90 - main.segmentsWork[i - 1].Angle, timeIndicatorPosition);
                        }

                        if (main.segmentsWork[i].DisplaySegmentName == DisplayYN.Y)
                        {
                            // Name angle uses the same halfway rule as the gradient, but offset as
                            // 90 - angle to match drawSegText's direction.
                            float middleAngle = 90 - (main.segmentsWork[i].Angle - ((main.segmentsWork[i].Angle - main.segmentsWork[i - 1].Angle) / 2));

                            using (Font font = frmMain.Scaled(main.segmentsWork[i].Font, dpiRatio)) main.drawSegText(g, middle, main.segmentsWork[i].Name, font, middleAngle, textDistanceFromMiddle, main.segmentsWork[i].TextColor);
                        }
                    }
                }
            }

            if (main.layout.MinutesAndHours == 1)
            {
                // 360 thin marks, one per degree, each 1 * dpiRatio wide, between the tick circle
                // and the dial edge.
                for (int j = 0; j < 360; j++)
                {
                    PointF pointDashedInner = csUtilities.GetPoint(middle, innerWidth / 2, j);
                    PointF pointDashedOuter = csUtilities.GetPoint(middle, outerWidth / 2, j);
                    using (Pen minute = new Pen(main.layout.MinutesAndHoursColor, 1 * dpiRatio)) g.DrawLine(minute, pointDashedOuter.X, pointDashedOuter.Y, pointDashedInner.X, pointDashedInner.Y);
                }

                // Every sixth degree (60 marks) is drawn again with the 2 * dpiRatio pen, over the
                // thin marks.
                for (int j = 0; j < 360; j += 6)
                {
                    PointF pointDashedInner = csUtilities.GetPoint(middle, innerWidth / 2, j);
                    PointF pointDashedOuter = csUtilities.GetPoint(middle, outerWidth / 2, j);
                    g.DrawLine(colorMh, pointDashedOuter.X, pointDashedOuter.Y, pointDashedInner.X, pointDashedInner.Y);
                }
            }

            if (main.layout.TwelveLine == 1)
            {
                g.DrawLine(color12, middle.X, middle.Y, middle.X, innerWH.Y);
            }

            if (main.layout.OuterLine == 1)
            {
                g.DrawEllipse(colorOl, innerWH.X, innerWH.Y, innerWidth, innerWidth);
            }

            if (main.layout.InnerLine == 1)
            {
                g.DrawEllipse(colorIl, outerWH.X, outerWH.Y, outerWidth, outerWidth);
            }


            // Comments are painted before the ring, images and texts, so those cover them where
            // they overlap.
            if (cboxExportWithComments.Checked)
            {
                if (main.comments.Count > 0) main.PaintCommentsBigPicture(g, middle, ringSizeMultiplier, dpiRatio, false, true, new Size(realWidthFrom, realHeightFrom));
            }

            if (main.layout.RingStyle == 1)
            {
                // Ring radius is RingSize * 2.5 * dpiRatio; RingSize 10 at ratio 3.125 gives
                // radius 78.125 and diameter 156.25. ringSizeMultiplier is 1, so the division
                // changes nothing.
                using (SolidBrush ring = new SolidBrush(main.layout.RingColor)) g.FillEllipse(ring, middle.X - main.layout.RingSize * 2.5f * dpiRatio / ringSizeMultiplier, middle.Y - main.layout.RingSize * 2.5f * dpiRatio / ringSizeMultiplier, main.layout.RingSize * 2.5f * dpiRatio * 2 / ringSizeMultiplier, main.layout.RingSize * 2.5f * dpiRatio * 2 / ringSizeMultiplier);
                if (main.layout.RingLine == 1) using (Pen ringLine = new Pen(main.layout.RingLineColor, 1 * dpiRatio)) g.DrawEllipse(ringLine, middle.X - main.layout.RingSize * 2.5f * dpiRatio / ringSizeMultiplier, middle.Y - main.layout.RingSize * 2.5f * dpiRatio / ringSizeMultiplier, main.layout.RingSize * 2.5f * dpiRatio * 2 / ringSizeMultiplier, main.layout.RingSize * 2.5f * dpiRatio * 2 / ringSizeMultiplier);
            }

            if(cboxExportWithImages.Checked)
            {
                for (int j = 0; j < main.images.Count; j++)
                {
                    if (main.images[j].Image != null)
                    {
                        // The stored ResizedImageSize is recomputed for the full export canvas
                        // before drawing.
                        main.images[j].ResizedImageSize = csUtilities.ResizeImage(main.images[j].Image.Size, main.images[j].ImageSize, j, new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height));

                        g.DrawImage(main.images[j].Image, main.images[j].ResizedImageSize);

                        // Put back to the preview picture box size, so the shared image object
                        // keeps the value the preview uses.
                        main.images[j].ResizedImageSize = csUtilities.ResizeImage(main.images[j].Image.Size, main.images[j].ImageSize, j, new Rectangle(0, 0, main.PreviewLook.pictureBoxSize.Width, main.PreviewLook.pictureBoxSize.Height));
                    }
                }
            }

            if (cboxExportWithTexts.Checked)
            {
                for (int j = 0; j < main.text.Count; j++)
                {
                    if (String.IsNullOrEmpty(main.text[j].Text) == false)
                    {
                        // Same pattern as images: size for the export canvas, draw with a
                        // dpi-scaled font, then restore for the preview.
                        main.text[j].ResizedTextSize = csUtilities.ResizeText(main.text[j].Size, j, new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height), main);

                        using (Font font = frmMain.Scaled(main.text[j].Font, dpiRatio)) g.DrawString(main.text[j].Text, font, main.text[j].Color, main.text[j].ResizedTextSize, main.text[j].stringFormat);

                        // The restore uses rect's origin (0, 0) with the picture box width and
                        // height.
                        main.text[j].ResizedTextSize = csUtilities.ResizeText(main.text[j].Size, j, new Rectangle((int)rect.X, (int)rect.Y, main.PreviewLook.pictureBoxSize.Width, main.PreviewLook.pictureBoxSize.Height), main);
                    }
                }
            }

            

            // Also undoes the wait cursor set in button2_Click.
            this.Cursor = Cursors.Default;
            // Only the four layout pens are disposed here; the other pens and brushes were
            // disposed where they were created.
            foreach (Pen pen in new[] { color12, colorOl, colorIl, colorMh }) pen.Dispose();

            exportToImage = false;
            preview.exportToImage = exportToImage;
        }

        private void pnlArrow_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pnlArrow_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Steps one dpi within the trackbar's range; the label is refreshed even when already at
        /// the limit.
        /// </summary>
        private void pnlRight_MouseClick(object sender, MouseEventArgs e)
        {
            if (tbarQuality.Value < tbarQuality.Maximum)
                tbarQuality.Value += 1;
            setDpiLabel();
        }

        /// <summary>
        /// Mirror of the right arrow: one dpi down, never below Minimum.
        /// </summary>
        private void pnlLeft_MouseClick(object sender, MouseEventArgs e)
        {
            if (tbarQuality.Value > tbarQuality.Minimum)
                tbarQuality.Value -= 1;
            setDpiLabel();
        }

        /// <summary>
        /// Localisation runs here, not in the constructor, because it needs main, which is assigned
        /// after construction.
        /// </summary>
        private void frmExportPicture_Load(object sender, EventArgs e)
        {
            updateUI();
        }

    }
}
