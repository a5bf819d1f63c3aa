/*
 * Draws the broadcast clock with GDI+: segment pie slices, separators, pointers, time labels,
 * segment names, minute ticks, outline circles, comment lines with wrapped text and a centre ring.
 * Both pictureBox1_Paint and DrawBigPicture end in DrawClock, which takes a middle point and a
 * scale at which 1 makes the clock 500 units wide. DrawClock reads the form's shared state
 * (segmentsWork, layout, pointer, comments, LiveClock) and draws its layers in a fixed order, so
 * each later layer covers the earlier ones. All text goes through Scaled for its size and
 * drawRadialText for its place along a radius.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //The drawing of the clock, as frmExportPicture.drawWholeClockGraphic draws it on the page
    public partial class frmMain
    {
        //The live clock's size: 1, or when frameless 1 / its zoom (-3..3: 8%, 4%, 2% smaller .. 2%, 4%, 8% larger)
        public float liveRatio => LiveClock != null && LiveClock.FramelessClock ? 1f / (1f + Math.Sign(LiveClock.Zoom) * (1 << Math.Abs(LiveClock.Zoom)) / 100f) : 1f;

        //The whole clock as a picture: for the live clock at its size, else at the size of pictureBox1
        public Bitmap DrawBigPicture(bool liveClock)
        {
            // Zoom 2 gives liveRatio 1/1.04, so scale 1.04 and a 624-pixel bitmap; a 600x600
            // picture box gives scale 1.
            float scale = liveClock ? 1f / liveRatio : Math.Min(pictureBox1.Width, pictureBox1.Height) / 600f;
            // The casts truncate, so a fractional scale can lose up to one pixel of width.
            Bitmap bitmap = new Bitmap((int)(600 * scale), (int)(600 * scale));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // The ring goes on first so that DrawClock paints over it; it reaches radius
                // 270*scale, inside the 300*scale half-width of the bitmap.
                if (liveClock && LiveClock != null && LiveClock.FramelessClock)
                    DrawFramelessRing(g, 300 * scale, scale);
                DrawClock(g, new PointF(300 * scale, 300 * scale), scale, liveClock, bitmap.Size);
            }
            return bitmap;
        }

        //The ring of the frameless live clock in its colour, as frmLiveClock_Settings.PaintFrame draws it
        private void DrawFramelessRing(Graphics g, float middle, float scale)
        {
            // A lighter shade of the frameless colour, used as the far end of both gradients.
            Color light = ControlPaint.Light(LiveClock.FramelessClockColor, 100f);
            // Largest first, each ellipse covering the middle of the one before: a 10-unit band
            // from radius 260 to 270 with its gradient at 225 degrees, a 10-unit band from 250 to
            // 260 at 45 degrees, then a white disc the size of the clock.
            foreach (float width in new float[] { 20, 10, 0 })
            {
                RectangleF rect = new RectangleF(middle - (250 + width) * scale, middle - (250 + width) * scale, (500 + 2 * width) * scale, (500 + 2 * width) * scale);
                using (Brush brush = width == 0 ? new SolidBrush(Color.White) : (Brush)new LinearGradientBrush(rect, LiveClock.FramelessClockColor, light, width == 20 ? 225f : 45f))
                    g.FillEllipse(brush, rect);
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until paintReady is set.
            if (!paintReady)
                return;
            //800 units across, not 600: room around the clock for the comments' texts, as the exported page leaves it
            float scale = Math.Min(pictureBox1.Width, pictureBox1.Height) / 800f;
            e.Graphics.Clear(Color.White);
            // A 600x600 box gives scale 0.75, so the clock is 375 pixels across its middle.
            DrawClock(e.Graphics, new PointF(pictureBox1.Width / 2f, pictureBox1.Height / 2f), scale, false, pictureBox1.Size);
        }

        //Draws the clock around middle; at scale 1 the clock is 500 wide
        public void DrawClock(Graphics g, PointF middle, float scale, bool liveClock, Size area)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The segments' disc is 500 across; the minute ticks run between it and the 470
            // circle, radii 235 to 250. Names sit inside the rim at 230, pointers and times
            // outside it at 265.
            float innerWidth = 500 * scale;
            float outerWidth = 470 * scale;
            float textDistanceFromMiddle = 230 * scale;
            float gradientRadius = 250 * scale;
            float timeIndicatorPosition = 265 * scale;
            float pointerCenterWidth = 1;
            PointF innerWH = new PointF(middle.X - innerWidth / 2, middle.Y - innerWidth / 2);
            PointF outerWH = new PointF(middle.X - outerWidth / 2, middle.Y - outerWidth / 2);

            // Each segment's Angle is measured clockwise from 12 o'clock to its end, and FillPie
            // always starts at 270 (12 o'clock). Painting from the last segment back to the first
            // lets each earlier, smaller pie cover the start of the later one, leaving only the
            // part between before.Angle and segment.Angle visible. Index 0 is only a "before" for
            // index 1 and is never drawn itself.
            for (int i = segmentsWork.Count - 1; i > 0; i--)
            {
                csSegmentWork segment = segmentsWork[i], before = segmentsWork[i - 1];
                // The midpoint between the segment's start and end: with before at 90 and segment
                // at 180 it is 135, which gives 225 here.
                float middleAngle = 360 - (segment.Angle - ((segment.Angle - before.Angle) / 2));
                PointF circleP = csUtilities.GetPoint(middle, gradientRadius, -90 + middleAngle);
                if (segment.Color != null && segment.Angle > 0)
                {
                    Brush brush = segment.Color;
                    // When both gradient flags are 1, the second one wins.
                    if (layout.LinearGradient1 == 1)
                        brush = new LinearGradientBrush(middle, circleP, segment.Color.Color, Color.White);
                    if (layout.LinearGradient2 == 1)
                        brush = new LinearGradientBrush(middle, circleP, Color.White, segment.Color.Color);
                    g.FillPie(brush, innerWH.X, innerWH.Y, innerWidth, innerWidth, 270, segment.Angle);
                    // Only gradient brushes made here are disposed; the segment keeps its own
                    // solid brush.
                    if (brush != segment.Color)
                        brush.Dispose();
                }

                if (layout.SegmentSeparatorBlack == 1 || layout.SegmentSeparatorWhite == 1)
                {
                    // The black flag wins over the white one: its pen is SegmentSeparatorColor at
                    // width 1, the white pen is width 3, both scaled.
                    Pen separator = new Pen(layout.SegmentSeparatorBlack == 1 ? layout.SegmentSeparatorColor : Color.White, (layout.SegmentSeparatorBlack == 1 ? 1 : 3) * scale);
                    PointF cs = csUtilities.GetPoint(middle, gradientRadius, 90 - segment.Angle);
                    // One line to 12 o'clock and one to this segment's end at the rim.
                    g.DrawLine(separator, middle.X, middle.Y, middle.X, innerWH.Y);
                    g.DrawLine(separator, middle.X, middle.Y, cs.X, cs.Y);
                    separator.Dispose();
                }

                // Pointer, time and name are skipped for a segment ending at 00:00 or at the same
                // time as the one before, which is zero-length.
                if ((segment.EndMinute != 0 || segment.EndSecond != 0) && (segment.EndMinute != before.EndMinute || segment.EndSecond != before.EndSecond))
                {
                    if (segment.DisplayPointer == DisplayYN.Y)
                    {
                        // A triangle with its tip on the rim at the segment's start and its base
                        // at 265, spanning one degree either side.
                        PointF point0 = csUtilities.GetPoint(middle, gradientRadius, 90 - before.Angle);
                        PointF point1 = csUtilities.GetPoint(middle, timeIndicatorPosition, 90 - before.Angle + pointerCenterWidth);
                        PointF point2 = csUtilities.GetPoint(middle, timeIndicatorPosition, 90 - before.Angle - pointerCenterWidth);
                        g.FillPolygon(pointer.Color, new PointF[] { point0, point1, point2 });
                    }
                    if (segment.DisplayTime == DisplayYN.Y)
                        using (Font font = Scaled(pointer.Font, scale))
                            drawTime(g, font, middle, csUtilities.TimeToString(before.EndMinute, before.EndSecond), 90 - before.Angle, timeIndicatorPosition);
                    if (segment.DisplaySegmentName == DisplayYN.Y && segment.Font != null && !string.IsNullOrEmpty(segment.Name))
                        using (Font font = Scaled(segment.Font, scale))
                            drawSegText(g, middle, segment.Name, font, 90 - (segment.Angle - ((segment.Angle - before.Angle) / 2)), textDistanceFromMiddle, segment.TextColor);
                }
            }

            if (layout.MinutesAndHours == 1)
            {
                // One tick per degree, which is 10 seconds of the hour; every sixth degree is a
                // minute and gets double width.
                for (int j = 0; j < 360; j++)
                {
                    PointF pointDashedInner = csUtilities.GetPoint(middle, innerWidth / 2, j);
                    PointF pointDashedOuter = csUtilities.GetPoint(middle, outerWidth / 2, j);
                    using (Pen tick = new Pen(layout.MinutesAndHoursColor, (j % 6 == 0 ? 2 : 1) * scale))
                        g.DrawLine(tick, pointDashedOuter, pointDashedInner);
                }
            }
            if (layout.TwelveLine == 1)
                using (Pen line = new Pen(layout.TwelveLineColor, 2 * scale))
                    g.DrawLine(line, middle.X, middle.Y, middle.X, innerWH.Y);
            if (layout.OuterLine == 1)
                using (Pen line = new Pen(layout.OuterLineColor, 2 * scale))
                    g.DrawEllipse(line, innerWH.X, innerWH.Y, innerWidth, innerWidth);
            if (layout.InnerLine == 1)
                using (Pen line = new Pen(layout.InnerLineColor, 2 * scale))
                    g.DrawEllipse(line, outerWH.X, outerWH.Y, outerWidth, outerWidth);

            // Comments come after the lines and before the ring, so a ring covers the centre ends
            // of the comment lines.
            if (comments.Count > 0)
                PaintCommentsBigPicture(g, middle, 1f, scale, liveClock, true, area);

            if (layout.RingStyle == 1)
            {
                // RingSize 20 gives radius 50 at scale 1; the ring is drawn last, over everything
                // else.
                float ring = layout.RingSize * 2.5f * scale;
                using (SolidBrush brush = new SolidBrush(layout.RingColor))
                    g.FillEllipse(brush, middle.X - ring, middle.Y - ring, ring * 2, ring * 2);
                if (layout.RingLine == 1)
                    using (Pen line = new Pen(layout.RingLineColor, 1))
                        g.DrawEllipse(line, middle.X - ring, middle.Y - ring, ring * 2, ring * 2);
            }
        }

        //A font at the scale of the drawing, never below one point, in pixels (96 to the inch), which
        //GDI+ draws at that size whatever the resolution of the bitmap
        internal static Font Scaled(Font font, float scale)
        {
            // A 12-point font at scale 0.75 becomes 9 points, which is 12 pixels.
            return new Font(font.FontFamily, Math.Max(1f, font.Size * scale) * 96f / 72f, font.Style, GraphicsUnit.Pixel);
        }

        //A time label at a segment's start: it reads outwards from distance
        public void drawTime(Graphics g, Font font, PointF middle, string timeText, float angle, float distance)
        {
            // startsAtDistance true: the time lies outside the rim, beyond distance.
            drawRadialText(g, timeText, font, pointer.Color, middle, angle, distance, true);
        }

        //A segment name at its middle angle: it ends at distance and reads towards the rim
        public void drawSegText(Graphics g, PointF middle, string text, Font font, float angle, float distance, SolidBrush brush)
        {
            // startsAtDistance false: the name lies inside distance and ends there.
            drawRadialText(g, text, font, brush, middle, angle, distance, false);
        }

        //Text along the radius at angle (degrees, counter-clockwise from 3 o'clock); the right half
        //of the clock reads outwards, the left half is turned so that it is never upside down
        private void drawRadialText(Graphics g, string text, Font font, Brush brush, PointF middle, float angle, float distance, bool startsAtDistance)
        {
            while (angle <= -270) angle += 360;
            // A clock angle a arrives as 90 - a, which runs from -270 to 90. The loop above maps
            // -270 to 90, so both 00:00 and 60:00 land at 12 o'clock. Angles in (-90, 90] run
            // clockwise from 12 o'clock to just before 6 o'clock.
            bool rightHalf = angle <= 90 && angle > -90;
            PointF p = csUtilities.GetPoint(middle, distance, angle);
            StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center };
            // On the left half the x axis is turned to point inwards, so the alignment is flipped
            // to keep the text on the same side of p as on the right half.
            format.Alignment = rightHalf == startsAtDistance ? StringAlignment.Near : StringAlignment.Far;
            // Saving and restoring the state stops the translation and rotation from carrying over
            // to later drawing.
            GraphicsState state = g.Save();
            g.TranslateTransform(p.X, p.Y);
            g.RotateTransform(rightHalf ? -angle : 180 - angle);
            g.DrawString(text, font, brush, 0, 0, format);
            g.Restore(state);
            format.Dispose();
        }

        //The comments: a line from the centre and, at its end, the text (with the time when shown),
        //wrapped into the area as the PDF export wraps it (frmExportPDF.drawCommentTextPDF)
        public void PaintCommentsBigPicture(Graphics g, PointF middle, float ringSizeMultiplier, float dpiRatio, bool liveClock, bool withText, Size area)
        {
            // For a live clock that hides comments, or is frameless, not even the lines are drawn.
            if (liveClock && LiveClock != null && (!LiveClock.ShowComments || LiveClock.FramelessClock))
                return;
            foreach (csComments comment in comments)
            {
                // 15:30 gives 93 degrees clockwise from 12 o'clock.
                float angle = comment.Minute * 6 + comment.Second * 0.1f;
                // LineLength 20 reaches 200 units from the centre at scale 1.
                PointF commentPoint = csUtilities.GetPoint(middle, comment.LineLength * 10 * dpiRatio / ringSizeMultiplier, 90 - angle);
                using (Pen line = new Pen(comment.ColorLine, dpiRatio))
                    g.DrawLine(line, middle, commentPoint);
                if (!withText || comment.Font == null)
                    continue;

                Font font = Scaled(comment.Font, dpiRatio);
                string text = comment.Name;
                if (comment.DisplayTime == DisplayYN.Y)
                    text = csUtilities.TimeToString(comment.Minute, comment.Second) + " " + text;
                // Minutes 31 to 59 put the text to the left of the line's end; minute 30 stays on
                // the right.
                bool toTheLeft = comment.Minute > 30;
                List<string> words = text.Split(' ').ToList();
                string wrapped = words[0];
                // Greedy wrap: each word joins the current last line unless that line would then
                // cross the area's left or right edge. The first word is never moved, and a single
                // long word can still cross the edge.
                for (int i = 1; i < words.Count; i++)
                {
                    float width = g.MeasureString(wrapped.Split('\n').Last() + " " + words[i], font).Width;
                    bool outside = toTheLeft ? commentPoint.X - width < 0 : commentPoint.X + width > area.Width;
                    wrapped += (outside ? "\n" : " ") + words[i];
                }
                SizeF size = g.MeasureString(wrapped, font);
                float lineHeight = g.MeasureString("X", font).Height;
                // On the left the block's right edge sits 1 pixel before the line's end. Raising
                // it a third of a line lets the first line sit across the end point.
                PointF topLeft = new PointF(toTheLeft ? commentPoint.X - size.Width - 1 : commentPoint.X + 1, commentPoint.Y - lineHeight / 3);
                using (SolidBrush brush = new SolidBrush(comment.ColorText))
                    g.DrawString(wrapped, font, brush, topLeft);
                font.Dispose();
            }
        }
    }
}
