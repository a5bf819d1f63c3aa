/*
 * Lets the user pick a saved clock from a read-only grid and then either deletes it or copies it
 * into the working tables and rebuilds the main form from it, depending on the flag passed to the
 * constructor. The caller must set main before the form loads, because the grid query and the
 * language lookup both use its connection. A row-header click stores the hidden clock ID and the
 * name and enables the button. Opening copies each saved table's rows for that ID into its working
 * table, falling back to a default-setting or delete method when a copy throws. It then reads the
 * saved segments, saves them again under new IDs, and replays them onto main through its plus,
 * minus and load handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Radio_program_clock
{
    public partial class frmOpenClock : Form
    {
        /// <summary>
        /// Reference to the main form that receives the opened clock
        /// </summary>
        public frmMain main;

        /// <summary>
        /// Variables to hold the string of a clock name
        /// </summary>
        private String clockName = "";

        /// <summary>
        /// Variables to hold if we want to delete the clock or open it
        /// </summary>
        private bool deleteClock = false;

        /// <summary>
        /// Variable to hold the ID of the clock
        /// </summary>
        private int clockID = 0;

        /// <summary>
        /// List of the segments of the opened clock.
        /// </summary>
        public List<csSegmentWork> segmentsWork = new List<csSegmentWork>();

        /// <summary>
        /// Instance of the utilities class
        /// </summary>
        private utilities util = new utilities();

        /// <summary>
        /// Local variable to be loaded with the local language
        /// </summary>
        private ResourceManager languageLocal = null;

        /// <summary>
        /// Variubale to hold the message1 string from the resources
        /// </summary>
        string message1 = "";

        /// <summary>
        /// Variubale to hold the message2 string from the resources
        /// </summary>
        string message2 = "";

        /// <summary>
        /// Variubale to hold the message3 string from the resources
        /// </summary>
        string message3 = "";

        /// <summary>
        /// Constructor to set whether the selected clock is deleted or opened
        /// </summary>
        /// <param name="deleteClock">True to delete the selected clock, false to open it</param>
        public frmOpenClock(bool deleteClock)
        {
            // The flag only takes effect later: updateUI picks the window and button captions from
            // it, and btnOpen_Click picks between deleting and opening.
            this.deleteClock = deleteClock;
            InitializeComponent();
        }

        /// <summary>
        /// A method to update the user interface language
        /// </summary>
        private void updateUI()
        {
            // The resource base name joins the form's Name, which the designer sets to
            // "frmOpenClock", with the language read from main's database, giving
            // "Radio_program_clock.res_frmOpenClock." followed by that language value.
            languageLocal = new System.Resources.ResourceManager("Radio_program_clock.res_" + Name + "." + language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());
            // Delete mode and open mode share this form; only the title and the button caption
            // differ, and the grid, label and menu texts are the same in both.
            if (deleteClock)
            {
                Text = languageLocal.GetString("frmOpenClockDelete");
                btnOpen.Text = languageLocal.GetString("btnOpenDelete");
            }
            else
            {
                Text = languageLocal.GetString("frmOpenClockOpen");
                btnOpen.Text = languageLocal.GetString("btnOpenOpen");
            }
            closeToolStripMenuItem1.Text = languageLocal.GetString("closeToolStripMenuItem");
            Col_Name.HeaderText = languageLocal.GetString("clockNameDataGridViewTextBoxColumn");
            col_segments.HeaderText = languageLocal.GetString("clockNoOfSegmentsDataGridViewTextBoxColumn");
            col_comments.HeaderText = languageLocal.GetString("clockNoOfCommentsDataGridViewTextBoxColumn");
            col_images.HeaderText = languageLocal.GetString("clockNoOfImagesDataGridViewTextBoxColumn");
            col_text.HeaderText = languageLocal.GetString("clockNoOfTextsDataGridViewTextBoxColumn");
            label1.Text = languageLocal.GetString("label1");
            // The three messages are used only in delete mode: message1 is the confirmation text,
            // message2 its caption, and message3 the notice shown after the delete.
            message1 = languageLocal.GetString("message1");
            message2 = languageLocal.GetString("message2");
            message3 = languageLocal.GetString("message3");
        }

        /// <summary>
        /// Close the form.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On load, populate the table with all saved clocks
        /// </summary>
        private void frmOpenClock_Load(object sender, EventArgs e)
        {
            // Both steps read main.cs_Connection, so main has to be assigned before Load fires.
            // This handler is also called again after a delete to refill the grid and reread the
            // texts.
            LoadSavedClocks();
            updateUI();
        }

        /// <summary>
        /// Method to load all saved clocks from the database and put them in the table
        /// </summary>
        private void LoadSavedClocks()
        {
            // Rows are cleared first, so a refill after a delete shows the current table and does
            // not repeat rows.
            dataGridView1.Rows.Clear();
            try
            {
                // The seven values fill the grid columns in designer order by position, so
                // Clock_ID lands in the hidden first cell that the row-header click reads and ID
                // in the hidden last cell.
                String sql = "SELECT Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts, ID FROM ClockItems";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                // The connection is opened only when it is closed and is closed in finally on
                // every path, so later queries start from a closed connection.
                if (main.cs_Connection.State == ConnectionState.Closed) main.cs_Connection.Open();
                using (var reader = com.ExecuteReader())
                    while (reader.Read())
                    {
                        // GetInt32 and GetString need non-null values of those types; a null in
                        // any column throws, stops the loop, and reaches the catch with the rows
                        // read so far still in the grid.
                        dataGridView1.Rows.Add(reader.GetInt32(0), reader.GetString(1), reader.GetInt32(2), reader.GetInt32(3), reader.GetInt32(4), reader.GetInt32(5), reader.GetInt32(6));
                    }
            }
            catch (Exception ex)
            {
                // The user sees the raw exception message, and the form stays open with whatever
                // rows were added.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Select a row from the table to determine what clock we want to open
        /// </summary>
        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowIndex = e.RowIndex;
            // Cell 0 is the hidden Clock_ID column. An empty cell converts to 0, so the button
            // stays disabled.
            clockID = System.Convert.ToInt32(dataGridView1.Rows[rowIndex].Cells[0].Value);
            // Only a positive ID counts as a selection. For 0 or a negative value the button is
            // disabled, and clockName keeps whatever value it had before.
            if (clockID > 0)
            {
                btnOpen.Enabled = true;
                clockName = dataGridView1.Rows[rowIndex].Cells[1].Value.ToString();

            }
            else
            {
                btnOpen.Enabled = false;
            }
        }

        /// <summary>
        /// Mono's grid raises no RowHeaderMouseClick: a click on a row header is handed on to it
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            // HitTest maps the click position to a grid area. Only a click in the row-header area
            // is forwarded, with column index -1 as for a header click. On a grid that also raises
            // RowHeaderMouseClick, the handler runs twice for the same row and sets the same
            // values again.
            DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                dataGridView1_RowHeaderMouseClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
        }

        /// <summary>
        /// Open the selected clock
        /// </summary>
        public void btnOpen_Click(object sender, EventArgs e)
        {
            if (deleteClock)
            {
                // Nothing changes on No; the selection and the enabled button stay as they were.
                if (MessageBox.Show(message1, message2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    csUtilities.DeleteSavedClock(main.cs_Connection, clockID);
                    MessageBox.Show(message3);
                    // Reloading through the Load handler refills the grid and rereads the texts.
                    // The button is then disabled because clockID still holds the deleted clock
                    // until another row header is clicked.
                    frmOpenClock_Load(sender, e);
                    btnOpen.Enabled = false;
                }
            }
            else
            {
                // The title uses the name stored when the row header was clicked, and it is set
                // before the rebuild starts.
                main.Text = "The Broadcast Clock Creator - " + clockName;
                openClock(sender, e);
            }
        }

        /// <summary>
        /// Rebuilds main from the selected clock in three stages: copy the working tables, read and
        /// re-save the segments, then clear main, reload it and replay the segments onto it before
        /// closing this form.
        /// </summary>
        private void openClock(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Each copy method below opens the connection without checking its state, so each
            // depends on the previous one, or LoadSavedClocks, having closed it in its finally
            // block.
            loadComments();
            loadDefaultComment();
            loadPointer();
            loadDefaultFont();
            loadImageSize();
            loadTexts();
            loadTextSize();
            loadTextFont();
            loadImages();
            loadLayout();
            // loadSegments runs last because it fills this form's segmentsWork, which the replay
            // loop below reads.
            loadSegments();

            //Delete all segments
            int countSegments = main.segmentsWork.Count;
            // The count is read once before the loop, so btnMinus_Click is called as many times as
            // main had segments at that point, whatever the calls do to the list.
            for (var i = 0; i < countSegments; i++)
            {
                main.btnMinus_Click(sender, e);
            }
            // withPreview is false only for the frmMain_Load call and is set back to true
            // immediately afterwards.
            main.withPreview = false;

            //Re-initialize the clock to its original state
            main.frmMain_Load(sender, e);
            main.withPreview = true;
            // paintReady stays false for the whole replay and becomes true only after every loaded
            // segment has been applied.
            main.paintReady = false;
            //Update the ui from the opened clock
            for (var i = 0; i < segmentsWork.Count; i++)
            {
                // No slot is added for the first loaded segment; each later one first calls
                // btnPlus_Click, so 3 loaded segments give 2 plus calls.
                if (i > 0)
                {
                    main.btnPlus_Click(sender, e);
                }
                main.openSavedSegments(segmentsWork[i], i);
                // Main's list is written one position ahead of the loaded list, so loaded index 0
                // goes to main index 1 and index 2 goes to 3. Main's index 0 is never taken from
                // the saved clock.
                main.segmentsWork[i + 1] = segmentsWork[i];
            }
            Cursor = System.Windows.Forms.Cursors.Default;
            main.paintReady = true;
            main.CountSizeOfForms();

            // Scaled sizes are recomputed only in the page preview and actual size views, each
            // against a rectangle at the origin with the preview picture box size, after
            // CountSizeOfForms has run.
            if (main.PreviewLook.clockView == ClockView.PagePreview || main.PreviewLook.clockView == ClockView.ActualSize)
            {
                for (var i = 0; i < main.images.Count; i++)
                {
                    // Slots whose Image is null are skipped, so ResizeImage always gets a real
                    // source size. The loop index is passed on as the slot number.
                    if (main.images[i].Image != null)
                        main.images[i].ResizedImageSize = csUtilities.ResizeImage(main.images[i].Image.Size, main.images[i].ImageSize, i, new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize));
                }

                for (var i = 0; i < main.text.Count; i++)
                {
                    // Texts that are null or empty keep their previous ResizedTextSize.
                    if (!String.IsNullOrEmpty(main.text[i].Text))
                        main.text[i].ResizedTextSize = csUtilities.ResizeText(main.text[i].Size, i, new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize), main);
                }
            }

            main.RefreshPictures();
            main.pictureBox1.Refresh();
            // This pair adds one segment and then removes one, so the segment count ends as it was
            // after the replay.
            main.btnPlus_Click(sender, e);
            main.btnMinus_Click(sender, e);
            // The dialog closes only after main has been fully rebuilt and repainted.
            this.Close();
        }

        /// <summary>
        /// Replaces the working Layout rows with the SavedLayout rows for clockID in a single
        /// INSERT ... SELECT. The delete runs first so the copied rows are not added to old ones.
        /// If any step throws, SetLayout is called instead.
        /// </summary>
        private void loadLayout()
        {
            try
            {
                csSetDefaultClock.DeleteLayout(main.cs_Connection);
                // INSERT ... SELECT matches columns by position, so the insert list and the select
                // list must name the same columns in the same order, here and in every copy method
                // below.
                String sql = "INSERT INTO Layout (Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, " +
                    "Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, Layout_RingSize, Layout_RingLine, RingColor, RingLineColor," +
                    " MinutesAndHoursColor, OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor) ";
                sql += "SELECT Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, " +
                    "Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, " +
                    "MinutesAndHoursColor, OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor FROM SavedLayout " +
                    "WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                // OleDb uses positional ? placeholders, so the parameter name is not matched. Only
                // its order counts, and it fills the single ? in the WHERE clause.
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                // If no saved rows match clockID, nothing is inserted and no exception is raised,
                // so the fallback does not run and the working table stays as the delete left it.
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                //Set default layout if the load fails
                csSetDefaultClock.SetLayout(main.cs_Connection);
            }
            finally
            {
                // Close runs again after the fallback, so the next copy method always starts with
                // a closed connection.
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the thirteen image slots for clockID. On failure, DeleteImages is called again
        /// rather than a default-setting method.
        /// </summary>
        private void loadImages()
        {
            try
            {
                csSetDefaultClock.DeleteImages(main.cs_Connection);
                String sql = "INSERT INTO Images (Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, ";
                sql += "Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, ";
                sql += "Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight) ";
                sql += "SELECT Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, ";
                sql += "Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, ";
                sql += "Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight FROM SavedImages WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.DeleteImages(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the text font rows for clockID; on failure, UpdateTextFont is called.
        /// </summary>
        private void loadTextFont()
        {
            try
            {
                csSetDefaultClock.DeleteTextFont(main.cs_Connection);
                String sql = "INSERT INTO TextFont ";
                sql += "(TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style) ";
                sql += "SELECT TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style FROM SavedTextFont " +
                "WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.UpdateTextFont(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the text size rows, with their IDs, for clockID; on failure, SetTextSize is
        /// called.
        /// </summary>
        private void loadTextSize()
        {
            try
            {
                csSetDefaultClock.DeleteTextSize(main.cs_Connection);
                String sql = "INSERT INTO TextSize (TextSize_Size, TextSize_ID) ";
                sql += "SELECT TextSize_Size, TextSize_ID FROM SavedTextSize WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.SetTextSize(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the thirteen text slots plus the title for clockID. As with images, the failure
        /// path calls DeleteText again.
        /// </summary>
        private void loadTexts()
        {
            try
            {
                csSetDefaultClock.DeleteText(main.cs_Connection);
                String sql = "INSERT INTO Texts(Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, ";
                sql += "Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, ";
                sql += "Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title) ";
                sql += "SELECT Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, ";
                sql += "Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, ";
                sql += "Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title FROM SavedTexts WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.DeleteText(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the image size rows, with their IDs, for clockID; on failure, SetImageSize is
        /// called.
        /// </summary>
        private void loadImageSize()
        {
            try
            {
                csSetDefaultClock.DeleteImageSize(main.cs_Connection);
                String sql = "INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) ";
                sql += "SELECT ImageSize_Size, ImageSize_ID FROM SavedImageSize WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.SetImageSize(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the default font, including its style and text colour, for clockID; on failure,
        /// UpdateDefaultFont is called.
        /// </summary>
        private void loadDefaultFont()
        {
            try
            {
                csSetDefaultClock.DeleteDefaultFont(main.cs_Connection);
                String sql = "INSERT INTO DefaultFont(DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, TextColor) ";
                sql += "SELECT DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, TextColor FROM SavedDefaultFont WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.UpdateDefaultFont(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the pointer colour, font, size and style for clockID; on failure, SetPointer is
        /// called.
        /// </summary>
        private void loadPointer()
        {
            try
            {
                csSetDefaultClock.DeletePointer(main.cs_Connection);
                String sql = "INSERT INTO Pointer(PointerColor, PointerFont, PointerSize, Pointer_FontStyle) ";
                sql += "SELECT PointerColor, PointerFont, PointerSize, Pointer_FontStyle FROM SavedPointer WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.SetPointer(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the two default comment colours for clockID; on failure, UpdateCommentColor is
        /// called.
        /// </summary>
        private void loadDefaultComment()
        {
            try
            {
                csSetDefaultClock.DeleteCommentColor(main.cs_Connection);
                String sql = "INSERT INTO DefaultCommentColors(DefaultCommLineColor, DefaultCommTextColor) ";
                sql += "SELECT DefaultCommLineColor, DefaultCommTextColor FROM SavedDefaultCommentColors WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.UpdateCommentColor(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies every saved comment row for clockID. On failure, DeleteComments is called again.
        /// </summary>
        private void loadComments()
        {
            try
            {
                csSetDefaultClock.DeleteComments(main.cs_Connection);
                String sql = "INSERT INTO Comments(CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, " +
                "CommentLineLength, Comment_DisplayTime, Comment_FontStyle) ";
                sql += "SELECT CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, " +
                "CommentLineLength, Comment_DisplayTime, Comment_FontStyle FROM SavedComments " +
                "WHERE ClockID = ?";
                System.Data.OleDb.OleDbCommand com = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                com.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                com.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                csSetDefaultClock.DeleteComments(main.cs_Connection);
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Reads the clock's rows from SavedParts into segmentsWork. It then saves one new segment
        /// for each distinct ID and points the loaded entries at the new IDs.
        /// </summary>
        private void loadSegments()
        {
            try
            {
                csSetDefaultClock.DeleteSegments(main.cs_Connection);
                //load the saved segments to the main clock
                String sql1 = "SELECT * FROM SavedParts WHERE Clock_ID = ? ORDER BY ID ASC";
                // The list is cleared so it holds only this clock's rows before the read.
                segmentsWork.Clear();
                System.Data.OleDb.OleDbCommand com1 = new System.Data.OleDb.OleDbCommand(sql1, main.cs_Connection);
                com1.Parameters.AddWithValue("@ClockID", clockID);
                main.cs_Connection.Open();
                // ORDER BY ID sets the order of segmentsWork, and openClock replays segments onto
                // main in that order.
                using (var reader = com1.ExecuteReader())
                    while (reader.Read())
                    {
                        SolidBrush textColor = new SolidBrush(Color.Black);
                        // The text colour is black when column 13 is null. Otherwise the black
                        // brush is disposed before it is replaced.
                        if (!reader.IsDBNull(13)) { textColor.Dispose(); textColor = new SolidBrush(Color.FromArgb(reader.GetInt32(13))); }

                        int displaySegment;
                        // Columns 6, 10 and 11 are read as objects because they may hold a letter
                        // or a number. Each starts as Y, the text "N" gives N, and any integer
                        // text goes through IntToDisplayYN. So "Y" or any other non-number stays
                        // Y.
                        object DS = reader.GetValue(6);
                        DisplayYN displayYN = DisplayYN.Y;
                        if (DS.ToString() == "N") displayYN = DisplayYN.N;
                        if (Int32.TryParse(DS.ToString(), out displaySegment))
                            displayYN = csUtilities.IntToDisplayYN(displaySegment);

                        int displayPointer;
                        object DP = reader.GetValue(10);
                        DisplayYN displayPointerYN = DisplayYN.Y;
                        if (DP.ToString() == "N") displayPointerYN = DisplayYN.N;
                        if (Int32.TryParse(DP.ToString(), out displayPointer))
                            displayPointerYN = csUtilities.IntToDisplayYN(displayPointer);

                        int displayTime;
                        object DT = reader.GetValue(11);
                        DisplayYN displayTimeYN = DisplayYN.Y;
                        if (DT.ToString() == "N") displayTimeYN = DisplayYN.N;
                        if (Int32.TryParse(DT.ToString(), out displayTime))
                            displayTimeYN = csUtilities.IntToDisplayYN(displayTime);

                        // Angle turns the end time into degrees on a 60-minute dial, 6 per minute
                        // and 0.1 per second. An end at 15 min 30 s gives 90 + 3 = 93. Column 8 is
                        // read twice, for EndMinute and for Angle.
                        csSegmentWork temp = new csSegmentWork
                        {
                            Name = reader.GetString(1),
                            Color = new SolidBrush(Color.FromArgb(reader.GetInt32(2))),
                            Font = util.createFontStyle(reader.GetString(3), reader.GetInt32(4), reader.GetString(5)),
                            DisplaySegmentName = displayYN,
                            EndMinute = reader.GetInt32(8),
                            EndSecond = reader.GetInt32(9),
                            DisplayPointer = displayPointerYN,
                            DisplayTime = displayTimeYN,
                            ID = reader.GetInt32(12),
                            Angle = reader.GetInt32(8) * 6 + reader.GetInt32(9) * 0.1f,
                            TextColor = textColor
                        };
                        segmentsWork.Add(temp);
                    }
                main.cs_Connection.Close();

                //Rename and save the segments that we opened to the db and update the open clock
                IEnumerable<csSegmentLoad> savedSegments = segmentsWork.Select(e => new csSegmentLoad
                {
                    ID = e.ID,
                    Color = e.Color,
                    DisplaySegmentName = e.DisplaySegmentName,
                    Font = e.Font,
                    Name = e.Name,
                    TextColor = e.TextColor,
                });
                // GroupBy keeps the first entry for each ID, so segments that share an ID are
                // saved once. ToArray fixes the projected objects, so the ID changes below stick
                // to them instead of being lost on re-enumeration.
                var distinctSegments = savedSegments.GroupBy(e => e.ID).Select(e => e.First()).ToArray();
                for (int i = 0; i < distinctSegments.Length; i++)
                {
                    int oldID = distinctSegments[i].ID;
                    // SaveNewSegment stores the name, font and both brush colours as ARGB and
                    // returns the new ID. For example, loaded IDs 4, 4, 7 give two saves; if they
                    // return 20 and 21, the loaded list ends as 20, 20, 21.
                    distinctSegments[i].ID = csQueries.SaveNewSegment(main.cs_Connection, distinctSegments[i].Name, distinctSegments[i].Font, distinctSegments[i].Color.Color.ToArgb(), distinctSegments[i].TextColor.Color.ToArgb());
                    // Select is lazy, so ToList forces the lambda to run now. It changes the ID of
                    // each matching segment while i still points at this entry.
                    segmentsWork.Where(a => a.ID == oldID).Select(a =>
                        {
                            a.ID = distinctSegments[i].ID;
                            return a;
                        }).ToList();
                }
            }
            catch (Exception)
            {
                // The message is fixed English text. segmentsWork keeps whatever was read before
                // the failure, and openClock goes on to replay it.
                MessageBox.Show("Some of the saved segments could not be loaded");
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Draws a small black right-pointing triangle over the panel's background image, with its
        /// left edge from (10, 8) to (10, 18) and its tip at (15, 13).
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            PointF point1 = new PointF(10F, 8F);
            PointF point2 = new PointF(10F, 18F);
            PointF point3 = new PointF(15F, 13F);
            PointF[] curvePoints = { point1, point2, point3 };

            g.FillPolygon(Brushes.Black, curvePoints);
        }
    }//end form
}//end namespace
