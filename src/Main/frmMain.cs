/*
 * Loads one broadcast clock from an Access database (Jet OLE DB) into the lists below, shows its
 * segments in a grid, and redraws the picture box and the preview after each change. frmMain_Load
 * empties the grid and segmentsWork, puts back a first entry that has no grid row, reads every
 * table through Read and then appends one empty segment. Grid row i always belongs to
 * segmentsWork[i + 1], so every add, remove and edit changes both in step. Each path that changes
 * the clock ends in RefreshPictures.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Radio_program_clock
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The database file is looked for next to the executable; Read opens and closes this one
        /// connection around each query, and updateUI hands it to the language lookup.
        /// </summary>
        public OleDbConnection cs_Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BroadcastClockCreator.mdb"));

        /// <summary>
        /// Segment types from the Parts table, ordered by ID; they fill the grid's segment choices
        /// and are copied into segments by ApplyType.
        /// </summary>
        public List<csSegmentLoad> segmentsSaved = new List<csSegmentLoad>();
        /// <summary>
        /// Entry 0 has no grid row; grid row i edits entry i + 1.
        /// </summary>
        public List<csSegmentWork> segmentsWork = new List<csSegmentWork>();
        public List<csComments> comments = new List<csComments>();
        /// <summary>
        /// Always 13 slots after LoadImages, in the order of the Img_ columns.
        /// </summary>
        public List<csImages> images = new List<csImages>();
        /// <summary>
        /// Always 14 slots after LoadTexts; the last one holds the title.
        /// </summary>
        public List<csText> text = new List<csText>();
        public csPointer pointer = new csPointer();
        public csLayout layout = new csLayout();
        public csDefaultFont defaultSegmentFont = new csDefaultFont();
        public csPreviewLook PreviewLook = new csPreviewLook { clockView = ClockView.PagePreview };
        /// <summary>
        /// Created on the first load only, so a reload keeps the live clock settings.
        /// </summary>
        public csLiveClock LiveClock;
        /// <summary>
        /// Replaced by the ImageSize row whose ID is null; textSizeDefault works the same way with
        /// the TextSize table.
        /// </summary>
        public int imageSizeDefault = 4;
        public int textSizeDefault = 4;
        /// <summary>
        /// When false, loading does not create the preview, though the preview button still can.
        /// </summary>
        public bool withPreview = true;
        public bool paintReady = true;
        public frmPreview preview;
        /// <summary>
        /// True while openSavedSegments writes cells, so that CellValueChanged does not write them
        /// back into the segment.
        /// </summary>
        bool showingRow = false;
        ResourceManager languageLocal = null;
        utilities util = new utilities();

        public frmMain()
        {
            InitializeComponent();
        }

        private void updateUI()
        {
            // The resource set's name is built from the form's Name and the language stored in the
            // database; GetString gives null for a missing key.
            languageLocal = new ResourceManager("Radio_program_clock.res_" + Name + "." + language.GetLanguageMainDb(cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());
            fileToolStripMenuItem.Text = languageLocal.GetString("fileToolStripMenuItem");
            closeToolStripMenuItem.Text = languageLocal.GetString("closeToolStripMenuItem");
            newClockToolStripMenuItem.Text = languageLocal.GetString("newClockToolStripMenuItem");
            openClockToolStripMenuItem.Text = languageLocal.GetString("openClockToolStripMenuItem");
            saveClockToolStripMenuItem.Text = languageLocal.GetString("saveClockToolStripMenuItem");
            deleteClockToolStripMenuItem.Text = languageLocal.GetString("deleteClockToolStripMenuItem");
            exportClockToolStripMenuItem.Text = languageLocal.GetString("exportClockToolStripMenuItem");
            exportToolStripMenuItem.Text = languageLocal.GetString("exportToolStripMenuItem");
            exportAsImageToolStripMenuItem.Text = languageLocal.GetString("exportAsImageToolStripMenuItem");
            exportToPDFToolStripMenuItem1.Text = languageLocal.GetString("exportToPDFToolStripMenuItem1");
            helpToolStripMenuItem.Text = languageLocal.GetString("helpToolStripMenuItem");
            aboutToolStripMenuItem1.Text = languageLocal.GetString("aboutToolStripMenuItem1");
            showToolStripMenuItem.Text = languageLocal.GetString("showToolStripMenuItem");
            settingsToolStripMenuItem.Text = languageLocal.GetString("settingsToolStripMenuItem");
            saveCurrentSettingsToolStripMenuItem.Text = languageLocal.GetString("saveCurrentSettingsToolStripMenuItem");
            openSavedSettingsToolStripMenuItem.Text = languageLocal.GetString("openSavedSettingsToolStripMenuItem");
            deleteSavedSettingsToolStripMenuItem.Text = languageLocal.GetString("deleteSavedSettingsToolStripMenuItem");
            showTipsToolStripMenuItem.Text = languageLocal.GetString("showTipsToolStripMenuItem");
            optionsToolStripMenuItem.Text = languageLocal.GetString("optionsToolStripMenuItem");
            segmentsToolStripMenuItem.Text = languageLocal.GetString("segmentsToolStripMenuItem");
            commentsToolStripMenuItem.Text = languageLocal.GetString("commentsToolStripMenuItem");
            imagesToolStripMenuItem.Text = languageLocal.GetString("imagesToolStripMenuItem");
            textToolStripMenuItem.Text = languageLocal.GetString("textToolStripMenuItem");
            pointerToolStripMenuItem.Text = languageLocal.GetString("pointerToolStripMenuItem");
            layoutToolStripMenuItem.Text = languageLocal.GetString("layoutToolStripMenuItem");
            btnPlus.Text = languageLocal.GetString("btnPlus");
            btnMinus.Text = languageLocal.GetString("btnMinus");
            btnShowClockPreview.Text = languageLocal.GetString("btnShowClockPreview");
            colSegment.HeaderText = languageLocal.GetString("colSegment");
            colStartTime.HeaderText = languageLocal.GetString("colStartTime");
            colDisplayTime.HeaderText = languageLocal.GetString("colDisplayTime");
            colDisplayPointer.HeaderText = languageLocal.GetString("colDisplayPointer");
        }

        //Loads the current clock from the database; it is run again after other screens rewrite the tables
        public void frmMain_Load(object sender, EventArgs e)
        {
            // The grid and the list are emptied together so that row i and entry i + 1 still
            // match.
            dataGridView1.Rows.Clear();
            segmentsWork.Clear();
            segmentsWork.Add(new csSegmentWork());
            // Tables are loaded before btnPlus_Click because the new segment takes
            // defaultSegmentFont, which LoadPointerAndFonts sets.
            LoadTables();
            // After a load the grid shows exactly one empty segment row.
            btnPlus_Click(sender, e);
            if (LiveClock == null)
                LiveClock = new csLiveClock(this);
            if (withPreview && preview == null)
                preview = new frmPreview { main = this };
            // Run after the preview exists so that it can take the preview's picture box size.
            CountSizeOfForms();
            updateUI();
            RefreshPictures();
        }

        //Appends one segment: a grid row and its entry in segmentsWork
        public void btnPlus_Click(object sender, EventArgs e)
        {
            // An empty Name keeps openSavedSegments from adding the new segment to the combo
            // choices.
            segmentsWork.Add(new csSegmentWork { Name = "", Font = defaultSegmentFont.font, TextColor = new SolidBrush(defaultSegmentFont.color), DisplayTime = DisplayYN.Y, DisplayPointer = DisplayYN.Y });
            // Rows.Add returns the index of the new row, which is segmentsWork.Count - 2 while the
            // two lists stay in step.
            openSavedSegments(segmentsWork[segmentsWork.Count - 1], dataGridView1.Rows.Add());
            RefreshPictures();
        }

        //Removes the last segment; the start at 00:00 always stays
        public void btnMinus_Click(object sender, EventArgs e)
        {
            // With fewer than two entries only the first entry is left, and it has no grid row to
            // remove.
            if (segmentsWork.Count < 2)
                return;
            segmentsWork.RemoveAt(segmentsWork.Count - 1);
            // The last grid row and the last entry are removed together so that the offset of one
            // holds.
            dataGridView1.Rows.RemoveAt(dataGridView1.Rows.Count - 1);
            RefreshPictures();
        }

        //Shows a segment in the grid row index
        public void openSavedSegments(csSegmentWork segment, int index)
        {
            showingRow = true;
            // A name is added to the combo column before it is written, because a combo cell whose
            // value is not in its items raises DataError.
            if (!string.IsNullOrEmpty(segment.Name) && !colSegment.Items.Contains(segment.Name))
                colSegment.Items.Add(segment.Name);
            DataGridViewRow row = dataGridView1.Rows[index];
            row.Cells[colSegment.Index].Value = segment.Name;
            row.Cells[colStartTime.Index].Value = csUtilities.TimeToString(segment.EndMinute, segment.EndSecond);
            row.Cells[colDisplayTime.Index].Value = segment.DisplayTime.ToString();
            row.Cells[colDisplayPointer.Index].Value = segment.DisplayPointer.ToString();
            showingRow = false;
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Combo edits are committed at once, so CellValueChanged fires on selection instead of
            // when the cell is left.
            if (dataGridView1.IsCurrentCellDirty && dataGridView1.CurrentCell is DataGridViewComboBoxCell)
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        //A change in the grid goes into the row's segment and the clock is redrawn
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Rows with no matching entry are ignored; with three entries only rows 0 and 1 are
            // handled.
            if (showingRow || e.RowIndex < 0 || e.RowIndex + 1 >= segmentsWork.Count)
                return;
            csSegmentWork segment = segmentsWork[e.RowIndex + 1];
            // A value that is not a string reads as null.
            string value = dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value as string;
            if (e.ColumnIndex == colSegment.Index)
            {
                // The first type with this name wins; the list is ordered by ID, so the lowest ID
                // is used when names repeat.
                csSegmentLoad type = segmentsSaved.FirstOrDefault(a => a.Name == value);
                if (type != null)
                    ApplyType(segment, type);
            }
            else if (e.ColumnIndex == colStartTime.Index)
            {
                // Accepts "m" or "m:s"; for example "12:30" gives minute 12 and second 30, while
                // "abc" or an empty cell leaves the segment unchanged, and parts after a second
                // colon are ignored.
                string[] parts = (value ?? "").Split(':');
                int minute, second = 0;
                if (int.TryParse(parts[0], out minute) && (parts.Length == 1 || int.TryParse(parts[1], out second)))
                {
                    segment.EndMinute = minute;
                    segment.EndSecond = second;
                    // 6 degrees per minute and 0.1 per second, so "12:30" gives 72 + 3 = 75
                    // degrees and 60:00 gives 360.
                    segment.Angle = minute * 6f + second * 0.1f;
                }
                // The cell is always rewritten from the segment, so text that cannot be parsed
                // goes back to the old time.
                openSavedSegments(segment, e.RowIndex);
            }
            else if (e.ColumnIndex == colDisplayTime.Index)
                segment.DisplayTime = value == "Y" ? DisplayYN.Y : DisplayYN.N;
            else if (e.ColumnIndex == colDisplayPointer.Index)
                segment.DisplayPointer = value == "Y" ? DisplayYN.Y : DisplayYN.N;
            // Every column change ends here with a redraw, even when no field changed.
            RefreshPictures();
        }

        //A segment takes the look of its segment type
        private static void ApplyType(csSegmentWork segment, csSegmentLoad type)
        {
            // The Font and brush objects are shared with the segment type, not copied.
            segment.ID = type.ID;
            segment.Name = type.Name;
            segment.Color = type.Color;
            segment.Font = type.Font;
            segment.TextColor = type.TextColor;
            segment.DisplaySegmentName = type.DisplaySegmentName;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid data errors are dropped without a message and the cell keeps its state.
            e.ThrowException = false;
        }

        //Empties the clock in memory before a new one
        public void ClearEverything()
        {
            // Segments are removed through btnMinus_Click so that the grid rows go too; each call
            // also redraws.
            while (segmentsWork.Count > 1)
                btnMinus_Click(this, EventArgs.Empty);
            comments.Clear();
            // The image and text slots are kept and only emptied, so their sizes and indexes stay
            // valid.
            foreach (csImages image in images)
                image.Image = null;
            foreach (csText t in text)
                t.Text = null;
            RefreshPictures();
        }

        //The size of the preview's picture box, and the places of the images and texts on it
        public void CountSizeOfForms()
        {
            // Without a preview the size stored last in PreviewLook is used.
            if (preview != null)
                PreviewLook.pictureBoxSize = preview.PictureBoxSize;
            Rectangle box = new Rectangle(new Point(0, 0), PreviewLook.pictureBoxSize);
            for (int i = 0; i < images.Count; i++)
            {
                if (images[i].Image != null)
                    images[i].ResizedImageSize = csUtilities.ResizeImage(images[i].Image.Size, images[i].ImageSize, i, box);
            }
            for (int i = 0; i < text.Count; i++)
            {
                if (!string.IsNullOrEmpty(text[i].Text))
                    text[i].ResizedTextSize = csUtilities.ResizeText(text[i].Size, i, box, this);
            }
        }

        public void RefreshPictures()
        {
            // Invalidate only queues a repaint; the drawing itself happens when the picture box
            // paints.
            pictureBox1.Invalidate();
            if (preview != null)
                preview.RefreshPreview();
        }

        private void btnShowClockPreview_Click(object sender, EventArgs e)
        {
            if (preview == null)
                preview = new frmPreview { main = this };
            // The preview is placed against the right edge of the main window, level with its top.
            preview.Location = new Point(Right, Top);
            preview.Show();
            CountSizeOfForms();
            RefreshPictures();
        }

        //Runs a query and hands each row to read
        private void Read(string sql, Action<OleDbDataReader> read)
        {
            // Read is the only code in this class that opens the shared connection.
            OleDbCommand command = new OleDbCommand(sql, cs_Connection);
            try
            {
                // Opening a connection that is already open throws, so a read callback must not
                // call Read.
                cs_Connection.Open();
                using (OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        read(reader);
                }
            }
            finally
            {
                // The connection is closed even when the query or a callback throws; the exception
                // still reaches the caller.
                cs_Connection.Close();
            }
        }

        //The segment types, comments, pointer, fonts, layout, images and texts, and the grid's segment choices
        private void LoadTables()
        {
            LoadSegmentsSaved();
            LoadComments();
            LoadPointerAndFonts();
            LoadLayout();
            LoadImages();
            LoadTexts();
            // Any edit in progress is ended before the combo column's items are replaced.
            dataGridView1.EndEdit();
            colSegment.Items.Clear();
            // Distinct keeps repeated type names from appearing twice in the combo.
            colSegment.Items.AddRange(segmentsSaved.Select(a => a.Name).Distinct().ToArray());
        }

        private void LoadSegmentsSaved()
        {
            segmentsSaved.Clear();
            // Colors are stored as ARGB integers; a null display flag counts as Y and a null text
            // color as black.
            Read("SELECT ID, PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, TextColor FROM Parts ORDER BY ID", r =>
                segmentsSaved.Add(new csSegmentLoad
                {
                    ID = r.GetInt32(0),
                    Name = r.GetString(1),
                    Color = new SolidBrush(Color.FromArgb(r.GetInt32(2))),
                    Font = util.createFontStyle(r.GetString(3), r.GetInt32(4), r.GetString(5)),
                    DisplaySegmentName = r.IsDBNull(6) ? DisplayYN.Y : csUtilities.IntToDisplayYN(r.GetInt32(6)),
                    TextColor = new SolidBrush(r.IsDBNull(7) ? Color.Black : Color.FromArgb(r.GetInt32(7)))
                }));
        }

        private void LoadComments()
        {
            comments.Clear();
            Read("SELECT ID, CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle FROM Comments ORDER BY ID", r =>
            {
                csComments c = new csComments();
                c.ID = r.GetInt32(0);
                c.Name = r.GetString(1);
                c.Minute = r.GetInt32(2);
                c.Second = r.GetInt32(3);
                // Comment angles count from 90 at minute 0 and go down by 6 per minute, the other
                // way round from segment angles; 15:30 gives 90 - 90 - 3 = -3.
                c.Angle = 90f - c.Minute * 6f - c.Second * 0.1f;
                c.ColorLine = Color.FromArgb(r.GetInt32(4));
                // The font style comes from column 10, the last one in the select list.
                c.Font = util.createFontStyle(r.GetString(5), r.GetInt32(6), r.GetString(10));
                c.ColorText = Color.FromArgb(r.GetInt32(7));
                c.LineLength = r.GetInt32(8);
                c.DisplayTime = csUtilities.IntToDisplayYN(r.GetInt32(9));
                comments.Add(c);
            });
        }

        private void LoadPointerAndFonts()
        {
            // Each row overwrites the pointer, so the last row wins; with no rows the pointer
            // keeps its earlier values.
            Read("SELECT PointerFont, PointerColor, PointerSize, Pointer_FontStyle FROM Pointer", r =>
            {
                pointer.Font = util.createFontStyle(r.GetString(0), r.GetInt32(2), r.GetString(3));
                pointer.Color = new SolidBrush(Color.FromArgb(r.GetInt32(1)));
            });
            // Fallback values stay in use when the DefaultFont table has no rows.
            defaultSegmentFont.font = new Font("Microsoft Sans Serif", 8);
            defaultSegmentFont.color = Color.Black;
            Read("SELECT DefaultFont_Name, DefaultFont_Size, Default_FontStyle, TextColor FROM DefaultFont", r =>
            {
                defaultSegmentFont.font = util.createFontStyle(r.GetString(0), r.GetInt32(1), r.GetString(2));
                defaultSegmentFont.color = r.IsDBNull(3) ? Color.Black : Color.FromArgb(r.GetInt32(3));
            });
        }

        private void LoadLayout()
        {
            // Only the row with Layout_ID 1 is read; with no such row the earlier layout object
            // stays.
            Read("SELECT Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, MinutesAndHoursColor, OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor FROM Layout WHERE Layout_ID = 1", r =>
                layout = new csLayout
                {
                    MinutesAndHours = r.GetInt32(0),
                    InnerLine = r.GetInt32(1),
                    TwelveLine = r.GetInt32(2),
                    SegmentSeparatorBlack = r.GetInt32(3),
                    OuterLine = r.GetInt32(4),
                    SegmentSeparatorWhite = r.GetInt32(5),
                    LinearGradient1 = r.GetInt32(6),
                    LinearGradient2 = r.GetInt32(7),
                    RingStyle = r.GetInt32(8),
                    RingSize = r.GetInt32(9),
                    RingLine = r.GetInt32(10),
                    RingColor = Color.FromArgb(r.GetInt32(11)),
                    RingLineColor = Color.FromArgb(r.GetInt32(12)),
                    MinutesAndHoursColor = Color.FromArgb(r.GetInt32(13)),
                    OuterLineColor = Color.FromArgb(r.GetInt32(14)),
                    InnerLineColor = Color.FromArgb(r.GetInt32(15)),
                    TwelveLineColor = Color.FromArgb(r.GetInt32(16)),
                    SegmentSeparatorColor = Color.FromArgb(r.GetInt32(17))
                });
        }

        private void LoadImages()
        {
            images.Clear();
            // Slots are created before the query, so images that are not stored stay null with
            // size 4.
            for (int i = 0; i < 13; i++)
                images.Add(new csImages { ImageSize = 4 });
            Read("SELECT Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight FROM Images", r =>
            {
                // Each non-null BLOB is decoded and copied into a new Bitmap, because an image
                // from Image.FromStream needs its stream to stay open and the stream is disposed
                // here.
                for (int i = 0; i < 13; i++)
                    if (!r.IsDBNull(i))
                        using (MemoryStream stream = new MemoryStream((byte[])r.GetValue(i)))
                        using (Image decoded = Image.FromStream(stream))
                            images[i].Image = new Bitmap(decoded);
            });
            // A row with a null ID sets the default size; any other ID is 1-based, so ID 1 is
            // images[0], the center image, and an ID outside 1..13 throws.
            Read("SELECT ImageSize_Size, ImageSize_ID FROM ImageSize", r =>
            {
                if (r.IsDBNull(1))
                    imageSizeDefault = r.GetInt32(0);
                else
                    images[r.GetInt32(1) - 1].ImageSize = r.GetInt32(0);
            });
        }

        private void LoadTexts()
        {
            text.Clear();
            // defaultSegmentFont is already loaded here, so each slot starts with it, alignment 1
            // and black.
            for (int i = 0; i < 14; i++)
                text.Add(new csText { Size = 4, Aligning = 1, Font = defaultSegmentFont.font, Color = new SolidBrush(Color.Black), stringFormat = new StringFormat() });
            Read("SELECT Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title FROM Texts", r =>
            {
                // Every row overwrites all 14 texts, so only the last row counts.
                for (int i = 0; i < 14; i++)
                    text[i].Text = r.IsDBNull(i) ? null : r.GetString(i);
            });
            Read("SELECT TextSize_Size, TextSize_ID FROM TextSize", r =>
            {
                if (r.IsDBNull(1))
                    textSizeDefault = r.GetInt32(0);
                else
                    text[r.GetInt32(1) - 1].Size = r.GetInt32(0);
            });
            Read("SELECT TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style FROM TextFont", r =>
            {
                // Rows without a font name are skipped and that slot keeps its defaults.
                if (r.IsDBNull(1))
                    return;
                // TextFont_ID is 1-based, like the IDs in the size tables.
                csText t = text[r.GetInt32(0) - 1];
                t.Font = util.createFontStyle(r.GetString(1), r.GetInt32(2), r.GetString(5));
                t.Color = new SolidBrush(Color.FromArgb(r.GetInt32(3)));
                t.Aligning = r.GetInt32(4);
                // The StringFormat is rebuilt from Aligning, so the two always agree after a load.
                t.stringFormat = new StringFormat { Alignment = csUtilities.GetAlignment(t.Aligning) };
            });
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
