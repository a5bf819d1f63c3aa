/*
 * Backs a configuration form: it edits text-panel contents, the pointer font and colour, and the
 * look of a preview clock. Every edit follows the same path: read or change the shared state under
 * main, write it to the database through main.cs_Connection, then repaint. Each database write
 * opens that one shared connection just before executing and closes it right after, with a second
 * Close in finally for the path where a command throws. Layout handlers first set a flag or colour
 * on main.layout, then persist it with changeLayout, then rebuild layoutImage with
 * PaintLayoutClock, and finally call panel34.Refresh so panel34_Paint shows the new image.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Radio_program_clock
{
    public partial class frmConfiguration : Form
    {
        #region Functions
        // text form changing label size
        void ChangeSizeOfText(object sender, EventArgs e)
        {
            // The sender is the clicked menu item, so the panel is found through the item's owning
            // ContextMenuStrip and its SourceControl, and the panel's Tag holds the index into
            // main.text. Only a panel that already shows a background image gets the dialog.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)item.Owner;
            Panel panel = (Panel)owner.SourceControl;
            int panelIndex = Convert.ToInt32(panel.Tag);
            if (panel.BackgroundImage != null)
            {
                // The dialog is modal, and the using block disposes it once it closes. It receives
                // the index, the current size, the configuration form and main, so it can change
                // main.text directly.
                using (frmChangeSize changeSize = new frmChangeSize(panelIndex, main.text[panelIndex].Size, false) { configuration = this, main = main }) changeSize.ShowDialog();
                // Refresh runs after the modal dialog returns, so the panel repaints with whatever
                // size the dialog left in main.text.
                panel.Refresh();
            }
        }

        // text form deleting label
        void DeleteText(object sender, EventArgs e)
        {
            // Finds the panel in the same way as ChangeSizeOfText, via the menu owner's
            // SourceControl and the numeric Tag.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            ContextMenuStrip owner = (ContextMenuStrip)item.Owner;
            Panel panel = (Panel)owner.SourceControl;
            int panelIndex = Convert.ToInt32(panel.Tag);
            if (panel.BackgroundImage != null)
            {
                if (MessageBox.Show(message17, message3, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The panel image is removed as soon as the user confirms, before deleteText
                    // touches the database.
                    panel.BackgroundImage = null;
                    deleteText(panelIndex);
                }
            }
        }

        // deleting in DataBase
        void deleteText(int panel)
        {
            // Maps a panel index to one column of Texts and one TextFont row, whose TextFont_ID is
            // always the index plus one. For example, panel 3 clears Texts_SmallTopRight and
            // TextFont row 4. Only indices 0 to 13 select a query. The Texts update has no WHERE,
            // so it applies to every row of Texts, while the TextFont update is keyed by ID.
            string query = "";
            string query2 = "";
            if (panel == 0)
            {
                query = "UPDATE Texts SET Texts_Center = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 1";
            }
            if (panel == 1)
            {
                query = "UPDATE Texts SET Texts_SmallTopLeft = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 2";
            }
            if (panel == 2)
            {
                query = "UPDATE Texts SET Texts_SmallTopCenter = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 3";
            }
            if (panel == 3)
            {
                query = "UPDATE Texts SET Texts_SmallTopRight = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 4";
            }
            if (panel == 4)
            {
                query = "UPDATE Texts SET Texts_SmallBottomLeft = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 5";
            }
            if (panel == 5)
            {
                query = "UPDATE Texts SET Texts_SmallBottomCenter = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 6";
            }
            if (panel == 6)
            {
                query = "UPDATE Texts SET Texts_SmallBottomRight = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 7";
            }
            if (panel == 7)
            {
                query = "UPDATE Texts SET Texts_BigTopOne = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 8";
            }
            if (panel == 8)
            {
                query = "UPDATE Texts SET Texts_BigBottomOne = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 9";
            }
            if (panel == 9)
            {
                query = "UPDATE Texts SET Texts_BigTopLeft = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 10";
            }
            if (panel == 10)
            {
                query = "UPDATE Texts SET Texts_BigBottomLeft = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 11";
            }
            if (panel == 11)
            {
                query = "UPDATE Texts SET Texts_BigTopRight = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 12";
            }
            if (panel == 12)
            {
                query = "UPDATE Texts SET Texts_BigBottomRight = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 13";
            }
            if (panel == 13)
            {
                query = "UPDATE Texts SET Texts_Title = NULL";
                query2 = "UPDATE TextFont SET TextFont_Name = NULL, TextFont_Size = NULL, TextFont_Color = NULL WHERE TextFont_ID = 14";
            }

            try
            {
                // Both commands share main.cs_Connection. The font row is cleared before the text
                // column, and main.text[panel].Text is set to null only after both updates have
                // run without throwing.
                OleDbCommand cmd1 = new OleDbCommand(query, main.cs_Connection);
                OleDbCommand cmd2 = new OleDbCommand(query2, main.cs_Connection);
                main.cs_Connection.Open();
                cmd2.ExecuteNonQuery();
                cmd1.ExecuteNonQuery();
                main.cs_Connection.Close();
                main.text[panel].Text = null;

            }
            catch (Exception ex)
            {
                // Any failure, including one from Open, is shown as the full exception text
                // instead of being rethrown.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Calling Close on a connection that is already closed does nothing, so this line
                // is harmless on the success path. It still closes the connection when an update
                // throws after Open.
                main.cs_Connection.Close();
            }
        }

        // Text form drawing all 14 panels for designer
        private void text_Paint(object sender, PaintEventArgs e)
        {
            // Draws a fixed guide for the text designer: four black outlines 100 by 140 pixels,
            // spaced 120 pixels apart from x = 20, plus a silver circle inside the first outline.
            // Over these go fourteen red rectangles, one per text position.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Graphics g = e.Graphics;

            // draw 4 rectangle
            g.DrawRectangle(Pens.Black, 20, 10, 100, 140);
            // The outlines start at x = 140, 260 and 380, so each box begins 120 pixels after the
            // previous one.
            g.DrawRectangle(Pens.Black, 140, 10, 100, 140);
            g.DrawRectangle(Pens.Black, 260, 10, 100, 140);
            g.DrawRectangle(Pens.Black, 380, 10, 100, 140);

            // draw empty ellipse
            g.DrawEllipse(Pens.Silver, 40, 50, 60, 60);

            // draw panels
            g.DrawRectangle(Pens.Red, 21, 11, 32, 25);
            // The red rectangles are offset one pixel inside the black outlines. The top row
            // starts at y = 11, and the bottom row starts at y = 124 with height 25, so it ends at
            // 149, just inside the outline's bottom edge at 150.
            g.DrawRectangle(Pens.Red, 53, 11, 33, 25);
            g.DrawRectangle(Pens.Red, 86, 11, 33, 25);
            g.DrawRectangle(Pens.Red, 40, 36, 59, 13);
            g.DrawRectangle(Pens.Red, 21, 124, 32, 25);
            g.DrawRectangle(Pens.Red, 53, 124, 33, 25);
            g.DrawRectangle(Pens.Red, 86, 124, 33, 25);
            g.DrawRectangle(Pens.Red, 60, 70, 20, 20);
            // Eight red rectangles sit in the first box; the second, third and fourth boxes hold
            // two each, one at the top and one at the bottom.
            g.DrawRectangle(Pens.Red, 141, 11, 98, 25);
            g.DrawRectangle(Pens.Red, 141, 124, 98, 25);
            g.DrawRectangle(Pens.Red, 261, 11, 65, 25);
            g.DrawRectangle(Pens.Red, 261, 124, 65, 25);
            g.DrawRectangle(Pens.Red, 414, 11, 65, 25);
            g.DrawRectangle(Pens.Red, 414, 124, 65, 25);
        }

        // set default pointertime label 
        void SetDefaultPointerFont()
        {
            // Builds the label as name, size and style joined by ", ", for example "Arial, 12,
            // Bold", and colours the label with the pointer brush's colour.
            lblCurrentFontPointer.Text = main.pointer.Font.Name + ", " + main.pointer.Font.Size + ", " + main.pointer.Font.Style;
            lblCurrentFontPointer.ForeColor = main.pointer.Color.Color;
        }
        #region Pointer Time
        // Button for selecting font for pointerTime
        private void btnFontTime_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current pointer font and colour, and ShowColor lets one
            // dialog change both.
            FontDialog font = new FontDialog();
            font.Font = main.pointer.Font;
            font.ShowColor = true;
            font.Color = main.pointer.Color.Color;

            if (font.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OleDb binds "?" placeholders by the order in which parameters are added, not
                    // by their names, so the four AddWithValue calls must stay in the same order
                    // as the columns. The UPDATE has no WHERE, so every row of Pointer receives
                    // the values.
                    string query = "UPDATE Pointer SET PointerFont = ?, PointerSize = ?, Pointer_FontStyle = ?, PointerColor = ?";
                    OleDbCommand cmd = new OleDbCommand(query, main.cs_Connection);
                    cmd.Parameters.AddWithValue("@PointerFont", font.Font.Name);
                    // Size and style are stored as their ToString text, and the colour is stored
                    // as a signed ARGB integer.
                    cmd.Parameters.AddWithValue("@PointerSize", font.Font.Size.ToString());
                    cmd.Parameters.AddWithValue("@Pointer_FontStyle", font.Font.Style.ToString());
                    cmd.Parameters.AddWithValue("@PointerColor", font.Color.ToArgb());
                    main.cs_Connection.Open();
                    cmd.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    // The in-memory pointer changes only after ExecuteNonQuery succeeds, so a
                    // failed write leaves main.pointer as it was.
                    main.pointer.Font = font.Font;
                    main.pointer.Color = new SolidBrush(font.Color);
                    SetDefaultPointerFont();
                    // Recolours the button text on tab page 4 against each button's back colour.
                    ReverseBlackText(4);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    main.cs_Connection.Close();
                }
            }
        }

        // Button for selecting color for pointerTime
        private void btnColorTime_Click(object sender, EventArgs e)
        {
            // Changes only the colour column. The font, size and style in Pointer stay as they
            // are.
            ColorDialog color = new ColorDialog();
            color.Color = main.pointer.Color.Color;

            if (color.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand("UPDATE Pointer SET PointerColor = ?", main.cs_Connection);
                    cmd.Parameters.AddWithValue("@PointerColor", color.Color.ToArgb());
                    main.cs_Connection.Open();
                    cmd.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    // A new SolidBrush replaces main.pointer.Color, and SetDefaultPointerFont then
                    // copies its colour to the label.
                    main.pointer.Color = new SolidBrush(color.Color);
                    SetDefaultPointerFont();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    main.cs_Connection.Close();
                }
            }
        }
        #endregion

        #region Layout Functions
        // get Layout from database
        public void getLayout()
        {
            // Only flags equal to 1 change a control, and only to checked, so any box whose flag
            // is 0 keeps its current state. When the CheckedChanged handlers below are wired to
            // these boxes, each change here also writes the same value back and redraws the
            // preview.
            if (main.layout.MinutesAndHours == 1) chboxMinutesHours.Checked = true;
            if (main.layout.InnerLine == 1) chboxInnerLine.Checked = true;
            if (main.layout.TwelveLine == 1) chboxTwelveLine.Checked = true;
            if (main.layout.SegmentSeparatorBlack == 1) chboxSegmentSeparator.Checked = true;
            if (main.layout.OuterLine == 1) chboxOuterLine.Checked = true;
            if (main.layout.SegmentSeparatorWhite == 1) chboxWhiteSeparators.Checked = true;
            // If both gradient flags are 1, this block runs and then the next one, leaving
            // rbtnStyle2 checked last.
            if (main.layout.LinearGradient1 == 1)
            {
                chboxLinearGradient.Checked = true;
                rbtnStyle1.Checked = true;
            }
            if (main.layout.LinearGradient2 == 1)
            {
                chboxLinearGradient.Checked = true;
                rbtnStyle2.Checked = true;
            }
            if (main.layout.RingStyle == 1)
            {
                chboxRingStyle.Checked = true;
                // NumericUpDown rejects a Value outside its Minimum and Maximum with
                // ArgumentOutOfRangeException, so a stored RingSize has to fit the control's
                // range.
                nudRingSize.Value = main.layout.RingSize;
                btnRingLineColor.Visible = true;
                label34.Visible = true;
            }
            if (main.layout.RingLine == 1)
            {
                chboxRingLine.Checked = true;
            }

            // The colour buttons are updated unconditionally, so each button's BackColor mirrors
            // the stored colour. ChangeLayoutColor later reads that BackColor back.
            btnMinutesSecondsColor.BackColor = main.layout.MinutesAndHoursColor;
            btnInnerLineColor.BackColor = main.layout.InnerLineColor;
            btnOuterLineColor.BackColor = main.layout.OuterLineColor;
            btnTwelveHourColor.BackColor = main.layout.TwelveLineColor;
            btnSegmentSeparatorColor.BackColor = main.layout.SegmentSeparatorColor;
            btnRingColor.BackColor = main.layout.RingColor;
            btnRingLineColor.BackColor = main.layout.RingLineColor;
        }

        /// <summary>
        /// Draws six stacked pies from 270 degrees, the twelve o'clock position in GDI+, with
        /// sweeps of 360, 300, 240, 180, 120 and 60. Each pie covers part of the one before it, so
        /// every colour keeps a 60-degree wedge. colors[5] ends up from 12 to 2 o'clock, and
        /// colors[0] from 10 to 12 o'clock. The list must hold at least six brushes. fullLength
        /// picks a 200-pixel circle; otherwise a 180-pixel circle is used. Both are centred on
        /// (115, 115).
        /// </summary>
        void DrawPies(Graphics g, List<Brush> colors, bool fullLength)
        {
            int angle = 360;
            for (int i = 0; i < 6; i++)
            {
                if (fullLength) g.FillPie(colors[i], new Rectangle(15, 15, 200, 200), 270, angle);
                else g.FillPie(colors[i], new Rectangle(25, 25, 180, 180), 270, angle);

                // Worked trace: the sweeps go 360, 300, 240, 180, 120, 60. The loop runs six
                // times, so the last sweep used is 60 and the final subtraction leaves 0, which is
                // never drawn.
                angle -= 60;
            }
        }

        // Painting clock for layout changes
        private void PaintLayoutClock()
        {
            // Paints onto the persistent layoutImage in layers, where each later layer covers
            // earlier ones. The layers are: solid pies, optional gradient pies, optional minute
            // lines with smaller pies over them, rim circles, the twelve line, separators, and the
            // ring.
            Graphics g = Graphics.FromImage(layoutImage);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The six points are computed from centre (115, 115), 100 and angles 60 degrees apart.
            // Each gradient brush below runs from the centre to one of them.
            PointF tomato = csUtilities.GetPoint(new PointF(115, 115), 100, -60);
            PointF violet = csUtilities.GetPoint(new PointF(115, 115), 100, 0);
            PointF slate = csUtilities.GetPoint(new PointF(115, 115), 100, 60);
            PointF sea = csUtilities.GetPoint(new PointF(115, 115), 100, 120);
            PointF pale = csUtilities.GetPoint(new PointF(115, 115), 100, 180);
            PointF sky = csUtilities.GetPoint(new PointF(115, 115), 100, 240);

            // The first gradient set fades from the colour at the centre to white at the end
            // point; the second set reverses this, running from white to the colour.
            LinearGradientBrush tomatoGradient = new LinearGradientBrush(new Point(115, 115), new Point((int)tomato.X, (int)tomato.Y), Color.Tomato, Color.White);
            LinearGradientBrush violetGradient = new LinearGradientBrush(new Point(115, 115), new Point((int)violet.X, (int)violet.Y), Color.Violet, Color.White);
            LinearGradientBrush slateGradient = new LinearGradientBrush(new Point(115, 115), new Point((int)slate.X, (int)slate.Y), Color.SlateBlue, Color.White);
            LinearGradientBrush seaGradient = new LinearGradientBrush(new Point(115, 115), new Point((int)sea.X, (int)sea.Y), Color.SeaGreen, Color.White);
            LinearGradientBrush paleGradient = new LinearGradientBrush(new Point(115, 115), new Point((int)pale.X, (int)pale.Y), Color.PaleGreen, Color.White);
            LinearGradientBrush skyGradient = new LinearGradientBrush(new Point(115, 115), new Point((int)sky.X, (int)sky.Y), Color.LightSkyBlue, Color.White);

            LinearGradientBrush tomatoGradient2 = new LinearGradientBrush(new Point(115, 115), new Point((int)tomato.X, (int)tomato.Y), Color.White, Color.Tomato);
            LinearGradientBrush violetGradient2 = new LinearGradientBrush(new Point(115, 115), new Point((int)violet.X, (int)violet.Y), Color.White, Color.Violet);
            LinearGradientBrush slateGradient2 = new LinearGradientBrush(new Point(115, 115), new Point((int)slate.X, (int)slate.Y), Color.White, Color.SlateBlue);
            LinearGradientBrush seaGradient2 = new LinearGradientBrush(new Point(115, 115), new Point((int)sea.X, (int)sea.Y), Color.White, Color.SeaGreen);
            LinearGradientBrush paleGradient2 = new LinearGradientBrush(new Point(115, 115), new Point((int)pale.X, (int)pale.Y), Color.White, Color.PaleGreen);
            LinearGradientBrush skyGradient2 = new LinearGradientBrush(new Point(115, 115), new Point((int)sky.X, (int)sky.Y), Color.White, Color.LightSkyBlue);

            // Solid pies are always drawn first at full size, so the clock disc is repainted on
            // every call, whatever is already on layoutImage.
            List<Brush> colors = new List<Brush> { Brushes.Tomato, Brushes.Violet, Brushes.SlateBlue, Brushes.SeaGreen, Brushes.PaleGreen, Brushes.LightSkyBlue };
            DrawPies(g, colors, true);

            if (main.layout.LinearGradient1 == 1)
            {
                colors.Clear();
                colors = new List<Brush> { tomatoGradient, violetGradient, slateGradient, seaGradient, paleGradient, skyGradient };
                DrawPies(g, colors, true);
            }
            // When both gradient flags are 1, this second gradient set is drawn last and covers
            // the first.
            if (main.layout.LinearGradient2 == 1)
            {
                colors.Clear();
                colors = new List<Brush> { tomatoGradient2, violetGradient2, slateGradient2, seaGradient2, paleGradient2, skyGradient2 };
                DrawPies(g, colors, true);
            }

            if (main.layout.MinutesAndHours == 1)
            {
                // i runs from 0 to 360 inclusive in steps of 6, which gives 61 lines; the lines
                // for 0 and 360 use the same angle.
                for (int i = 0; i <= 360; i += 6)
                {
                    PointF point = csUtilities.GetPoint(new PointF(115, 115), 100, i);
                    using (Pen pen = new Pen(main.layout.MinutesAndHoursColor)) g.DrawLine(pen, 115, 115, point.X, point.Y);
                }
                colors.Clear();
                colors = new List<Brush> { Brushes.Tomato, Brushes.Violet, Brushes.SlateBlue, Brushes.SeaGreen, Brushes.PaleGreen, Brushes.LightSkyBlue };
                // The 180-pixel pies drawn over the lines cover them inside that disc, so the
                // lines stay visible only where they pass outside it.
                DrawPies(g, colors, false);
                if (main.layout.LinearGradient1 == 1)
                {
                    colors.Clear();
                    colors = new List<Brush> { tomatoGradient, violetGradient, slateGradient, seaGradient, paleGradient, skyGradient };
                    DrawPies(g, colors, false);
                }
                if (main.layout.LinearGradient2 == 1)
                {
                    colors.Clear();
                    colors = new List<Brush> { tomatoGradient2, violetGradient2, slateGradient2, seaGradient2, paleGradient2, skyGradient2 };
                    DrawPies(g, colors, false);
                }
            }

            if (main.layout.OuterLine == 1)
            {
                using (Pen pen = new Pen(main.layout.OuterLineColor)) g.DrawEllipse(pen, new Rectangle(15, 15, 200, 200));
            }

            if (main.layout.InnerLine == 1)
            {
                using (Pen pen = new Pen(main.layout.InnerLineColor)) g.DrawEllipse(pen, new Rectangle(25, 25, 180, 180));
            }

            if (main.layout.TwelveLine == 1)
            {
                // A 2-pixel line from the centre (115, 115) straight up to (115, 15), the top of
                // the 200-pixel circle.
                Pen p = new Pen(main.layout.TwelveLineColor, 2);
                g.DrawLine(p, 115, 115, 115, 15);
                p.Dispose();
            }

            if (main.layout.SegmentSeparatorBlack == 1)
            {
                // i takes the values 0, 60, ..., 360, which is seven passes, and 90 is subtracted
                // from each angle before it is passed to GetPoint. The first and last passes give
                // the same angle.
                for (int i = 0; i <= 360; i += 60)
                {
                    PointF point = csUtilities.GetPoint(new PointF(115, 115), 100, i - 90);
                    using (Pen pen = new Pen(main.layout.SegmentSeparatorColor)) g.DrawLine(pen, 115, 115, point.X, point.Y);
                }
            }

            if (main.layout.RingStyle == 1)
            {
                // The ring is a filled circle of radius RingSize centred on the middle of panel34.
                // For example, a 230-pixel-wide panel and RingSize 40 give a circle 80 pixels
                // across whose left edge is at x = 75.
                using (SolidBrush ring = new SolidBrush(main.layout.RingColor)) g.FillEllipse(ring, panel34.Width / 2 - main.layout.RingSize,
                    panel34.Height / 2 - main.layout.RingSize, main.layout.RingSize * 2, main.layout.RingSize * 2);

                // The ring outline follows the checkbox state, not main.layout.RingLine.
                if (chboxRingLine.Checked)
                    using (Pen pen = new Pen(main.layout.RingLineColor)) g.DrawEllipse(pen, panel34.Width / 2 - main.layout.RingSize,
                    panel34.Height / 2 - main.layout.RingSize, main.layout.RingSize * 2, main.layout.RingSize * 2);
            }
            // The Graphics object and the twelve gradient brushes are disposed here. Brushes taken
            // from Brushes are shared system objects and are not disposed.
            g.Dispose();
            foreach (Brush gradient in new[] { tomatoGradient, violetGradient, slateGradient, seaGradient, paleGradient, skyGradient, tomatoGradient2, violetGradient2, slateGradient2, seaGradient2, paleGradient2, skyGradient2 })
                gradient.Dispose();
        }

        // paint layout clock image
        private void panel34_Paint(object sender, PaintEventArgs e)
        {
            // Hands the freshly painted layoutImage to the panel. The handlers below always run
            // PaintLayoutClock before panel34.Refresh.
            panel34.BackgroundImage = layoutImage;
        }

        // change minutes and hours lines 
        private void chboxMinutesHours_CheckedChanged(object sender, EventArgs e)
        {
            // The pattern shared by the checkbox handlers below: set the flag on main.layout,
            // persist it with its changeLayout code, here 1, then rebuild and show the preview.
            // The two branches differ only in the value, 0 or 1.
            if (chboxMinutesHours.Checked == false)
            {
                main.layout.MinutesAndHours = 0;
                changeLayout(1, main.layout.MinutesAndHours);
            }
            else
            {
                main.layout.MinutesAndHours = 1;
                changeLayout(1, main.layout.MinutesAndHours);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change inner clock line 
        private void chboxClockLines_CheckedChanged(object sender, EventArgs e)
        {
            // Writes Layout code 2, the inner-line flag. The handler's name does not match the
            // flag it changes.
            if (chboxInnerLine.Checked == false)
            {
                main.layout.InnerLine = 0;
                changeLayout(2, main.layout.InnerLine);
            }
            else
            {
                main.layout.InnerLine = 1;
                changeLayout(2, main.layout.InnerLine);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change twelve line 
        private void chboxTwelveLine_CheckedChanged(object sender, EventArgs e)
        {
            // Writes Layout code 3, the twelve-line flag.
            if (chboxTwelveLine.Checked == false)
            {
                main.layout.TwelveLine = 0;
                changeLayout(3, main.layout.TwelveLine);
            }
            else
            {
                main.layout.TwelveLine = 1;
                changeLayout(3, main.layout.TwelveLine);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change segment separator
        private void chboxSegmentSeparator_CheckedChanged(object sender, EventArgs e)
        {
            // Writes Layout code 4. The flag is read by the separator loop in PaintLayoutClock.
            if (chboxSegmentSeparator.Checked == false)
            {
                main.layout.SegmentSeparatorBlack = 0;
                changeLayout(4, main.layout.SegmentSeparatorBlack);
            }
            else
            {
                main.layout.SegmentSeparatorBlack = 1;
                changeLayout(4, main.layout.SegmentSeparatorBlack);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // condition switcher for changing layout (call all functions here)
        public void changeLayout(int what, int how)
        {
            // Builds one UPDATE on the Layout row with Layout_ID = 1 from a numeric code. Codes 1
            // to 10 write flags and leave main.layout alone, because callers set the flag before
            // calling. Codes 11 to 17 write a colour as its ARGB integer and also update
            // main.layout. For example, Color.Red gives -65536, which is stored as '-65536' and
            // read back by Color.FromArgb(-65536) as red. The value is embedded in the SQL as a
            // quoted literal.
            string query = "";
            try
            {
                switch (what)
                {
                    case 1:
                        query = "UPDATE Layout SET Layout_Minutes = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 2:
                        query = "UPDATE Layout SET Layout_InnerLine = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 3:
                        query = "UPDATE Layout SET Layout_TwelveLine = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 4:
                        query = "UPDATE Layout SET Layout_SegmentSeparators = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 5:
                        query = "UPDATE Layout SET Layout_OuterLine = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 6:
                        query = "UPDATE Layout SET Layout_WhiteSeparators = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 7:
                        query = "UPDATE Layout SET Layout_Linear1 = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 8:
                        query = "UPDATE Layout SET Layout_Linear2 = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 9:
                        // Code 9 always writes the ring size from nudRingSize alongside the ring
                        // flag, so both ring-style and size changes use it.
                        query = "UPDATE Layout SET Layout_Ring = '" + how + "', Layout_RingSize = '" + (int)nudRingSize.Value + "' WHERE Layout_ID = 1";
                        break;
                    case 10:
                        query = "UPDATE Layout SET Layout_RingLine = '" + how + "' WHERE Layout_ID = 1";
                        break;
                    case 11:
                        query = "UPDATE Layout SET RingColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.RingColor = Color.FromArgb(how);
                        break;
                    case 12:
                        query = "UPDATE Layout SET RingLineColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.RingLineColor = Color.FromArgb(how);
                        break;
                    case 13:
                        query = "UPDATE Layout SET MinutesAndHoursColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.MinutesAndHoursColor = Color.FromArgb(how);
                        break;
                    case 14:
                        query = "UPDATE Layout SET OuterLineColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.OuterLineColor = Color.FromArgb(how);
                        break;
                    case 15:
                        query = "UPDATE Layout SET InnerLineColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.InnerLineColor = Color.FromArgb(how);
                        break;
                    case 16:
                        query = "UPDATE Layout SET TwelveLineColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.TwelveLineColor = Color.FromArgb(how);
                        break;
                    case 17:
                        query = "UPDATE Layout SET SegmentSeparatorColor = '" + how + "' WHERE Layout_ID = 1";
                        main.layout.SegmentSeparatorColor = Color.FromArgb(how);
                        break;
                }

                // As in the other writers, the shared connection is opened only for this single
                // command.
                OleDbCommand cmd = new OleDbCommand(query, main.cs_Connection);
                main.cs_Connection.Open();
                cmd.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        // change outerline
        private void chboxOuterLine_CheckedChanged(object sender, EventArgs e)
        {
            // Writes Layout code 5, the outer-circle flag.
            if (chboxOuterLine.Checked == false)
            {
                main.layout.OuterLine = 0;
                changeLayout(5, main.layout.OuterLine);
            }
            else
            {
                main.layout.OuterLine = 1;
                changeLayout(5, main.layout.OuterLine);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change white separators
        private void chboxWhiteSeparators_CheckedChanged(object sender, EventArgs e)
        {
            // Writes Layout code 6. This flag is not one of those PaintLayoutClock checks, so the
            // redraw shows no change from it.
            if (chboxWhiteSeparators.Checked == false)
            {
                main.layout.SegmentSeparatorWhite = 0;
                changeLayout(6, main.layout.SegmentSeparatorWhite);
            }
            else
            {
                main.layout.SegmentSeparatorWhite = 1;
                changeLayout(6, main.layout.SegmentSeparatorWhite);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change linear gradient background
        private void chboxLinearGradient_CheckedChanged(object sender, EventArgs e)
        {
            // This handler writes nothing to the database itself. Unchecking hides both style
            // buttons and zeroes both gradient flags in memory, while checking shows them and
            // selects style 1. The database writes happen in rbtnStyle1_CheckedChanged and
            // rbtnStyle2_CheckedChanged, through codes 7 and 8, when their Checked state changes.
            if (chboxLinearGradient.Checked == false)
            {
                rbtnStyle1.Visible = false;
                rbtnStyle2.Visible = false;
                rbtnStyle1.Checked = false;
                rbtnStyle2.Checked = false;
                main.layout.LinearGradient1 = 0;
                main.layout.LinearGradient2 = 0;
            }
            else
            {
                rbtnStyle1.Visible = true;
                rbtnStyle2.Visible = true;
                rbtnStyle1.Checked = true;
                rbtnStyle2.Checked = false;
            }
            PaintLayoutClock();
            panel34.Refresh();
        }
        #endregion


        /// <summary>
        /// Persists the first gradient style as Layout code 7, for either checked state, then
        /// redraws.
        /// </summary>
        private void rbtnStyle1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnStyle1.Checked == false)
            {
                main.layout.LinearGradient1 = 0;
                changeLayout(7, main.layout.LinearGradient1);
            }
            else
            {
                main.layout.LinearGradient1 = 1;
                changeLayout(7, main.layout.LinearGradient1);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        /// <summary>
        /// Persists the second gradient style as Layout code 8, in the same way as style 1.
        /// </summary>
        private void rbtnStyle2_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnStyle2.Checked == false)
            {
                main.layout.LinearGradient2 = 0;
                changeLayout(8, main.layout.LinearGradient2);
            }
            else
            {
                main.layout.LinearGradient2 = 1;
                changeLayout(8, main.layout.LinearGradient2);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change to ring style
        private void chboxRingStyle_CheckedChanged(object sender, EventArgs e)
        {
            // Code 9 stores the ring flag together with the current nudRingSize value. The size
            // box, the ring-line checkbox, the line-colour button and label34 are shown or hidden
            // with the flag.
            if (chboxRingStyle.Checked == false)
            {
                main.layout.RingStyle = 0;
                changeLayout(9, main.layout.RingStyle);
                nudRingSize.Visible = false;
                // Assigning a value equal to the current one does not raise ValueChanged, so this
                // line only triggers nudRingSize_ValueChanged when the control and RingSize
                // differ.
                nudRingSize.Value = main.layout.RingSize;
                chboxRingLine.Visible = false;
                btnRingLineColor.Visible = false;
                label34.Visible = false;
            }
            else
            {
                main.layout.RingStyle = 1;
                changeLayout(9, main.layout.RingStyle);
                nudRingSize.Visible = true;
                nudRingSize.Value = main.layout.RingSize;
                chboxRingLine.Visible = true;
                btnRingLineColor.Visible = true;
                label34.Visible = true;
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // change size of ring
        private void nudRingSize_ValueChanged(object sender, EventArgs e)
        {
            // Reuses code 9, which writes the ring flag unchanged together with the new size taken
            // from the control.
            main.layout.RingSize = (int)nudRingSize.Value;
            changeLayout(9, main.layout.RingStyle);
            PaintLayoutClock();
            panel34.Refresh();
        }

        // check change ring line
        private void chboxRingLine_CheckedChanged(object sender, EventArgs e)
        {
            if (chboxRingLine.Checked == false)
            {
                // Writes Layout code 10. PaintLayoutClock draws the outline from
                // chboxRingLine.Checked, which this handler reads.
                main.layout.RingLine = 0;
                changeLayout(10, main.layout.RingLine);
            }
            else
            {
                main.layout.RingLine = 1;
                changeLayout(10, main.layout.RingLine);
            }
            PaintLayoutClock();
            panel34.Refresh();
        }

        // layout color dialog
        void ChangeLayoutColor(object sender, EventArgs e)
        {
            // One handler serves every layout colour button: the button's Tag holds the
            // changeLayout code, 11 to 17, for its colour.
            Button sendingButton = (Button)sender;
            ColorDialog MyDialog = new ColorDialog();
            MyDialog.Color = sendingButton.BackColor;
            if (MyDialog.ShowDialog() == DialogResult.OK)
            {
                sendingButton.BackColor = MyDialog.Color;
            }
            // This part runs whether or not the dialog was confirmed. On Cancel, BackColor is
            // unchanged, so the same colour is written again and the preview is redrawn.
            int what = Convert.ToInt32(sendingButton.Tag);
            changeLayout(what, sendingButton.BackColor.ToArgb());

            PaintLayoutClock();
            panel34.Refresh();
        }
        #endregion

        // keep button text readable against its back color
        public void ReverseBlackText(int page)
        {
            // Only direct child buttons of the given tab page are checked. Text turns white only
            // when the back colour exactly equals black; a near-black such as ARGB (255, 1, 1, 1)
            // keeps black text.
            foreach (Control c in tabControl1.TabPages[page].Controls)
            {
                if (c is Button)
                {
                    Button current = (Button)c;
                    // Comparing ToArgb values instead of Color values makes a named Color.Black
                    // and an unnamed colour with the same components count as equal.
                    if (current.BackColor.ToArgb() == Color.Black.ToArgb())
                    {
                        current.ForeColor = Color.White;
                    }
                    else
                    {
                        current.ForeColor = Color.Black;
                    }
                }
            }
        }
        /// <summary>
        /// Repaints only the panels that are direct children of the tab page; panels nested inside
        /// other containers on the page are not reached.
        /// </summary>
        public void RefreshPanelsOnTab(int page)
        {
            foreach (Control c in tabControl1.TabPages[page].Controls)
            {
                if (c is Panel)
                {
                    c.Refresh();
                }
            }
        }
    }
}
