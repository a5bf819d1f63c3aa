/*
 * Saves the main form's working clock into the Saved* tables of the OleDb database under one clock
 * ID, or, in new-clock mode, clears the working clock and resets chosen parts to defaults. The
 * constructor picks the mode and layout, and the Load handler reads the saved-clock list, counts
 * what the main form holds and applies translated texts. Saving a clock under a new name reads the
 * ID counter in getClockID, copies each working table in saveTheClock, then bumps the counter in
 * updateClockID, all sharing the clockID field. Every database step opens and closes
 * main.cs_Connection itself, so the connection is closed between steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Radio_program_clock
{
    public partial class frmSaveClock : Form
    {
        /// <summary>
        /// Owner form that supplies the connection, the working lists and the reset callbacks; the
        /// caller must set it before the form loads, because the Load handler and every save step
        /// read it without a null check.
        /// </summary>
        public frmMain main;

        /// <summary>
        /// Chosen once in the constructor: true shows the clear-and-restart layout, false shows the
        /// save layout, and btnSave_Click branches on it.
        /// </summary>
        private bool newClock = false;                  
        /// <summary>
        /// ID under which every save step tags its rows; set by getClockID from the counter or by
        /// the save-over path from the combo box, and incremented by updateClockID.
        /// </summary>
        private int clockID = 0;

        /// <summary>
        /// Counts taken in the Load handler; they fill the labels and are written into the
        /// ClockItems row by saveClockItems.
        /// </summary>
        private int NrOfImages = 0;
        private int NrOfText = 0;
        private int NrOfComments = 0;
        private int NrOfSegments = 0;

        /// <summary>
        /// Built in updateUI from the language stored in the database; holds every translated
        /// string this form shows.
        /// </summary>
        private System.Resources.ResourceManager languageLocal = null;

        /// <summary>
        /// Message texts loaded in updateUI: message1 is shown when no name is given, message2 is
        /// appended after the clock name once a save succeeds.
        /// </summary>
        string message1 = "";
        string message2 = "";

        /// <summary>
        /// Rows of ClockItems read by LoadSavedClocks and bound to comboBox1, so the combo box's
        /// SelectedValue is a saved clock's ID.
        /// </summary>
        private List<SavedClockDataSet> savedClockDataSet = new List<SavedClockDataSet>();    //class for Saved_Clock

        public frmSaveClock(bool newClock)
        {
            // Stored before InitializeComponent so the rest of the form can branch on the mode.
            this.newClock = newClock;

            InitializeComponent();
            // New-clock mode hides the name entry and save-over choice, shows the per-part Delete
            // boxes and the warning, and shifts the count block 32 pixels left to make room; for
            // example the Delete boxes move from x 313 to 281.
            if (newClock)
            {
                label6.Visible = false;
                txtName.Visible = false;
                this.Text = "New Clock";
                btnSave.Text = "New Clock";
                chboxDeleteComments.Visible = true;
                chboxDeleteImages.Visible = true;
                chboxDeleteSegments.Visible = true;
                chboxDeleteTexts.Visible = true;
                label8.Visible = true;
                chboxSaveOver.Visible = false;
                label1.Location = new Point(label1.Location.X - 32, label1.Location.Y);
                lblSegments.Location = new Point(lblSegments.Location.X - 32, lblSegments.Location.Y);
                lblComments.Location = new Point(lblComments.Location.X - 32, lblComments.Location.Y);
                lblPictures.Location = new Point(lblPictures.Location.X - 32, lblPictures.Location.Y);
                lblTexts.Location = new Point(lblTexts.Location.X - 32, lblTexts.Location.Y);
                label2.Location = new Point(label2.Location.X - 32, label2.Location.Y);
                label3.Location = new Point(label3.Location.X - 32, label3.Location.Y);
                label4.Location = new Point(label4.Location.X - 32, label4.Location.Y);
                label5.Location = new Point(label5.Location.X - 32, label5.Location.Y);
                chboxDeleteSegments.Location = new Point(chboxDeleteSegments.Location.X - 32, chboxDeleteSegments.Location.Y);
                chboxDeleteComments.Location = new Point(chboxDeleteComments.Location.X - 32, chboxDeleteComments.Location.Y);
                chboxDeleteImages.Location = new Point(chboxDeleteImages.Location.X - 32, chboxDeleteImages.Location.Y);
                chboxDeleteTexts.Location = new Point(chboxDeleteTexts.Location.X - 32, chboxDeleteTexts.Location.Y);
            }
        }

        /// <summary>
        /// Reloads all visible text from a resource set named after this form and the language held
        /// in the main database, then repositions the two labels whose width changed with the new
        /// text.
        /// </summary>
        private void updateUI()
        {
            // The base name is the namespace, "res_", the form's Name, a dot and the language
            // value from the database; GetString then looks keys up in that resource set.
            languageLocal = new System.Resources.ResourceManager("Radio_program_clock.res_" + this.Name + "." + language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());   //selecting the strings of the chosen language
            // Title and button text differ by mode, so each mode has its own pair of resource
            // keys.
            if (newClock)
            {
                this.Text = languageLocal.GetString("frmSaveClockNew");
                btnSave.Text = languageLocal.GetString("btnSaveNew");
            }
            else
            {
                this.Text = languageLocal.GetString("frmSaveClockSave");
                btnSave.Text = languageLocal.GetString("btnSaveSave");
            }
            closeToolStripMenuItem1.Text = languageLocal.GetString("closeToolStripMenuItem");
            label1.Text = languageLocal.GetString("label1");
            label5.Text = languageLocal.GetString("label5");
            label4.Text = languageLocal.GetString("label4");
            label3.Text = languageLocal.GetString("label3");
            label2.Text = languageLocal.GetString("label2");
            chboxDeleteSegments.Text = languageLocal.GetString("chboxDeleteSegments");
            chboxDeleteComments.Text = languageLocal.GetString("chboxDeleteComments");
            chboxDeleteImages.Text = languageLocal.GetString("chboxDeleteImages");
            chboxDeleteTexts.Text = languageLocal.GetString("chboxDeleteTexts");
            chboxSaveOver.Text = languageLocal.GetString("chboxSaveOver");
            label6.Text = languageLocal.GetString("label6");
            // Right-aligns the Name label 5 pixels left of the text box, since the translated text
            // can change its width.
            label6.Location = new Point(txtName.Location.X - label6.Width - 5, label6.Location.Y);
            label8.Text = languageLocal.GetString("label8");
            message1 = languageLocal.GetString("message1");
            message2 = languageLocal.GetString("message2");
            // Centers the warning in the client area; with the designer sizes, 419 / 2 - 260 / 2 =
            // 209 - 130 = 79, the x it starts at.
            label8.Location = new Point(this.ClientRectangle.Width / 2 - label8.Width / 2, label8.Location.Y);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on first show: loads the saved-clock list, counts the working clock's parts, fills
        /// the count labels, then applies translations.
        /// </summary>
        private void frmSaveClock_Load(object sender, EventArgs e)
        {
            // Runs first because setting the combo box's selection fires
            // comboBox1_SelectedIndexChanged, which writes a name into txtName; the last step here
            // clears it again.
            LoadSavedClocks();
            this.Cursor = Cursors.WaitCursor;

            // Only slots whose Image is set count, and only texts that are neither null nor empty,
            // so empty placeholders are not reported or saved as counts.
            NrOfImages = main.images.Where(a => a.Image != null).Count();           //count how many images are loaded
            NrOfText = main.text.Where(a => !String.IsNullOrEmpty(a.Text)).Count(); //count how many text are loaded
            NrOfComments = main.comments.Count;
            // Index 0 of segmentsWork is not a saved segment (saveSegments starts at 1), so 5
            // entries give 4 segments.
            NrOfSegments = main.segmentsWork.Count - 1;
       
            initializeLabels();
            updateUI();
            this.Cursor = Cursors.Default;
            // Clears the name the combo box selection wrote during LoadSavedClocks, so the save
            // box starts empty.
            txtName.Text = "";
        }

        /// <summary>
        /// Refills savedClockDataSet from ClockItems and binds it to comboBox1 for the save-over
        /// choice.
        /// </summary>
        private void LoadSavedClocks()
        {
            savedClockDataSet.Clear();
            try
            {                                                                       //get Saved_Clock ID and Name.
                string ExecSQL = "SELECT Clock_ID, Clock_Name FROM ClockItems";
                OleDbCommand comm1 = new OleDbCommand(ExecSQL, main.cs_Connection);
                // Unlike the save steps, this opens only when the connection is closed.
                if (main.cs_Connection.State == ConnectionState.Closed) main.cs_Connection.Open();
                using (OleDbDataReader reader = comm1.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        this.savedClockDataSet.Add(new SavedClockDataSet        //Create Saved_Clock list
                        {
                            ID = reader.GetInt32(0),
                            Name = reader.GetString(1)
                        });
                    }
                }
                // Binding by member names lets comboBox1.Text give the clock name and
                // SelectedValue the integer Clock_ID used by the save-over path.
                comboBox1.DisplayMember = "Name";                               //displays Name in  menu
                comboBox1.ValueMember = "ID";                                   //sets Index to ID
                comboBox1.DataSource = savedClockDataSet;                       //select all Clock_ID and Clock_Name
                // Selecting the first entry fires SelectedIndexChanged and copies its name into
                // txtName; with no rows this setter throws and the empty catch below swallows it,
                // leaving the list empty.
                comboBox1.SelectedIndex = 0;                                    //selected first Saved_Clock and it's corresponding ID
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closing in finally leaves the connection closed for the next step, which opens
                // it again.
                main.cs_Connection.Close();                                     //close access to database file
            }
        }

        /// <summary>
        /// Writes the counts into the labels; in new-clock mode the segment figure comes from
        /// main.segmentsSaved rather than from the working segments.
        /// </summary>
        private void initializeLabels()
        {
            if (newClock)
                lblSegments.Text = main.segmentsSaved.Count.ToString();         //set the nr of items if a new clock.
            else
                lblSegments.Text = NrOfSegments.ToString();

            lblComments.Text = NrOfComments.ToString();
            lblPictures.Text = NrOfImages.ToString();
            lblTexts.Text = NrOfText.ToString();
        }

        /// <summary>
        /// Reads the next free clock ID into clockID; returns false after showing the error if the
        /// query fails, which stops btnSave_Click before anything is written.
        /// </summary>
        private bool getClockID()
        {
            try
            {
                string ExecSQL = "SELECT Clock_ID FROM ClockIDcounter";  //read the counter
                OleDbCommand comm1 = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                // ExecuteScalar returns the first column of the first row; the cast to int throws
                // if the counter table is empty, which reaches the catch below.
                clockID = (int)comm1.ExecuteScalar();    //no counter row gives no ID: it fails as a failed query does
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            finally
            {
                main.cs_Connection.Close(); //close access to database file
            }
            return true;
        }

        /// <summary>
        /// Runs the twelve save steps in order, each copying one part of the working clock under
        /// clockID; returns true only when all of them succeed.
        /// </summary>
        private bool saveTheClock()
        {
            this.Cursor = Cursors.WaitCursor;
            try     //a step that fails has shown its error: the clock it leaves incomplete is taken out again
            {
            // ClockItems goes first so the clock's name and counts exist before its parts; each
            // later step throws on failure after showing its own message.
            saveClockItems();
            saveSegments();
            saveComments();
            saveDefaultCommentColors();
            savePointer();
            saveDefaultFont();
            saveImageSize();
            saveTexts();
            saveTextSize();
            saveTextFont();
            saveImages();
            saveLayout();
            }
            catch (Exception)
            {
                // Removes every row already written under clockID, so a failed save leaves no
                // partial clock behind.
                csUtilities.DeleteSavedClock(main.cs_Connection, clockID);
                this.Cursor = Cursors.Default;
                return false;
            }
            this.Cursor = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Moves the counter one past the ID just used, so the next new save gets a fresh ID; for
        /// example a counter of 7 saves the clock as 7 and then stores 8.
        /// </summary>
        private void updateClockID()
        {
            try
            {
                clockID++;                                                              //update the counter by one
                string ExecSQL = "UPDATE ClockIDcounter SET Clock_ID = '" + clockID + "'";
                OleDbCommand comm1 = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm1.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                main.cs_Connection.Close(); //close access to database file
            }
        }

        /// <summary>
        /// Dispatches on the mode: new-clock mode clears the working clock and resets defaults,
        /// otherwise the clock is saved over a chosen one or under a new ID.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (newClock)       //if new clock, clear everything off and start over
            {
                // Holds the main form's paint flag off while segments and items are removed, and
                // turns it back on before the main form reloads.
                main.paintReady = false;                                    
                // Runs the main form's minus button once per working segment entry, NrOfSegments +
                // 1 times, so 4 counted segments give 5 calls, one for the entry at index 0 too.
                for (int i = 0; i < NrOfSegments + 1; i++)     //clear clock segments
                {
                    main.btnMinus_Click(sender, e);
                }
                main.ClearEverything();
                // Resets the database tables picked by the Delete boxes after the in-memory clock
                // is cleared.
                deleteAll();
                main.paintReady = true;                    
                main.withPreview = false;
                // Reloads the main form from the database with preview turned off, so the reset
                // defaults show; preview is switched back on afterwards.
                main.frmMain_Load(new object(), new EventArgs()); //update the clock and comments list
                main.withPreview = true;
                main.Text = "The Broadcast Clock Creator";         //reset Title
                this.Close();
            }
            else                //save a clock with a new name or save over existing clock
            {
                String name;
                // The save-over path needs both the checkbox and a selected saved clock; without a
                // selected value it falls through to saving under a new ID.
                if (chboxSaveOver.Checked && comboBox1.SelectedValue != null)
                {
                    name = "";
                    // The name comes from txtName, which the combo box selection fills but the
                    // user may edit, so a save-over can also rename the clock.
                    name = txtName.Text;
                    if (name == "")
                    {
                        MessageBox.Show(message1);
                        txtName.Focus();
                    }
                    else
                    {
                        // Reuses the chosen clock's ID and deletes its saved rows first, so the
                        // new copy replaces it; the ID counter is not touched on this path.
                        clockID = (int)comboBox1.SelectedValue;   //get the Saved_Clock ID
                        csUtilities.DeleteSavedClock(main.cs_Connection, clockID);    //clear all Saved_Clock with IDtoDelete

                        if (!saveTheClock()) return;
                        MessageBox.Show(name + message2);
                        main.Text = "The Broadcast Clock Creator - " + name;  //update Title
                        this.Close();
                    }
                }
                else
                {
                    name = "";
                    name = txtName.Text;
                    // The counter is read before the name check; a failed read shows its error and
                    // returns with nothing saved.
                    if (!getClockID()) return;      //without the counter the clock would be saved under another clock's ID
                    if (name == "")
                    {
                        MessageBox.Show(message1);
                        txtName.Focus();            //must add a name in the text box to save
                    }
                    else
                    {
                        // The counter is only advanced after every save step succeeded, so a
                        // failed save leaves the same ID free for the next attempt.
                        if (!saveTheClock()) return;
                        updateClockID();
                        MessageBox.Show(name + message2);
                        main.Text = "The Broadcast Clock Creator - " + name;    //update Title
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Resets the database parts whose Delete box is checked (all four start checked); layout,
        /// pointer and default font are reset every time regardless of the boxes.
        /// </summary>
        private void deleteAll()
        {
            if (chboxDeleteSegments.Checked)       //if checked, will delete current Segments
            {
                csSetDefaultClock.DeleteSegments(main.cs_Connection);
            }
            if (chboxDeleteComments.Checked)        //if checked, will delete current Comments
            {
                csSetDefaultClock.DeleteComments(main.cs_Connection);
                // Comments and their default color are reset together, as are images with their
                // size and texts with their size and font.
                csSetDefaultClock.UpdateCommentColor(main.cs_Connection);
            }
            if (chboxDeleteImages.Checked)          //if checked, will delete current Images
            {
                csSetDefaultClock.SetImageSize(main.cs_Connection);
                csSetDefaultClock.DeleteImages(main.cs_Connection);
            }
            if (chboxDeleteTexts.Checked)           //if checked, will delete current Texts
            {
                csSetDefaultClock.DeleteText(main.cs_Connection);
                csSetDefaultClock.SetTextSize(main.cs_Connection);
                csSetDefaultClock.UpdateTextFont(main.cs_Connection);
            }
            csSetDefaultClock.SetLayout(main.cs_Connection);
            csSetDefaultClock.SetPointer(main.cs_Connection);
            csSetDefaultClock.UpdateDefaultFont( main.cs_Connection);
        }

        /// <summary>
        /// Copies every Layout row into SavedLayout, adding clockID as the ClockID column; an empty
        /// Layout table inserts nothing and still succeeds.
        /// </summary>
        private void saveLayout()
        {
            try
            {
                // INSERT ... SELECT lets the database copy the rows directly; the column lists
                // must stay in the same order on both sides, because values pair by position.
                string ExecSQL = "INSERT INTO SavedLayout (Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, ";
                ExecSQL += "Layout_SegmentSeparators, Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, ";
                ExecSQL += "Layout_Ring, Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, MinutesAndHoursColor, ";
                ExecSQL += "OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor, ClockID) ";
                ExecSQL += "SELECT Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, ";
                ExecSQL += "Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, ";
                ExecSQL += "Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, MinutesAndHoursColor, OuterLineColor, ";
                ExecSQL += "InnerLineColor, TwelveLineColor, SegmentSeparatorColor, " + clockID + " FROM Layout";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                // Rethrows after showing the error so saveTheClock deletes the partly saved clock;
                // the same show-and-rethrow pattern holds for every save step below.
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the Images table row by row into SavedImages under clockID, one column per image
        /// slot.
        /// </summary>
        private void saveImages()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedImages (Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, ";
                ExecSQL += "Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, ";
                ExecSQL += "Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight, ClockID) ";
                ExecSQL += "SELECT Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, ";
                ExecSQL += "Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, ";
                ExecSQL += "Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight, " + clockID + " FROM Images";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies TextFont into SavedTextFont under clockID, keeping each row's TextFont_ID.
        /// </summary>
        private void saveTextFont()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedTextFont ";
                ExecSQL += "(TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, ClockID) ";
                ExecSQL += "SELECT TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, " + clockID + " FROM TextFont";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies each TextSize row with its ID into SavedTextSize under clockID.
        /// </summary>
        private void saveTextSize()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedTextSize (TextSize_Size, TextSize_ID, ClockID) ";
                ExecSQL += "SELECT TextSize_Size, TextSize_ID, " + clockID + " FROM TextSize";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the Texts table, one column per text slot plus the title, into SavedTexts under
        /// clockID.
        /// </summary>
        private void saveTexts()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedTexts(Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, ";
                ExecSQL += "Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, ";
                ExecSQL += "Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title, ClockID) ";
                ExecSQL += "SELECT Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, ";
                ExecSQL += "Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, ";
                ExecSQL += "Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title, " + clockID + " FROM Texts";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies each ImageSize row with its ID into SavedImageSize under clockID.
        /// </summary>
        private void saveImageSize()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedImageSize (ImageSize_Size, ImageSize_ID, ClockID) ";
                ExecSQL += "SELECT ImageSize_Size, ImageSize_ID, " + clockID + " FROM ImageSize";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies DefaultFont into SavedDefaultFont; here clockID sits in the fifth position,
        /// matching ClockID's place in the insert's column list.
        /// </summary>
        private void saveDefaultFont()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedDefaultFont(DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, ClockID, TextColor) ";
                ExecSQL += "SELECT DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, " + clockID + ", TextColor FROM DefaultFont";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the Pointer settings into SavedPointer under clockID.
        /// </summary>
        private void savePointer()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedPointer(PointerColor, PointerFont, PointerSize, Pointer_FontStyle, ClockID) ";
                ExecSQL += "SELECT PointerColor, PointerFont, PointerSize, Pointer_FontStyle, " + clockID + " FROM Pointer";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies every Comments row into SavedComments under clockID, so each comment keeps its
        /// minute, second, colors, font and display time.
        /// </summary>
        private void saveComments()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedComments(CommentName, CommentMinute, CommentSecond, CommentColor, ";
                ExecSQL += "CommentFont, CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, ";
                ExecSQL += "Comment_FontStyle, ClockID) ";
                ExecSQL += "SELECT CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, ";
                ExecSQL += "CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle, " + clockID + " FROM Comments";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Copies the default comment line and text colors into SavedDefaultCommentColors under
        /// clockID.
        /// </summary>
        private void saveDefaultCommentColors()
        {
            try
            {
                string ExecSQL = "INSERT INTO SavedDefaultCommentColors(DefaultCommLineColor, ";
                ExecSQL += "DefaultCommTextColor, ClockID) ";
                ExecSQL += "SELECT DefaultCommLineColor, DefaultCommTextColor, " + clockID + " FROM DefaultCommentColors";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Writes one SavedParts row per working segment from the in-memory list rather than from a
        /// table, so unsaved edits in the main form are included.
        /// </summary>
        private void saveSegments()
        {
            try
            {                                                               //save Segments
                // Starts at 1 because index 0 is not stored, matching NrOfSegments = Count - 1;
                // with a single entry no row is written.
                for (int i = 1; i < main.segmentsWork.Count; i++)
                {
                    String segmentName = main.segmentsWork[i].Name;

                    String ExecSQL = "INSERT INTO SavedParts(PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, ";
                    ExecSQL += "Clock_ID, LastMinute, LastSecond, DisplayPointer, DisplayTime, PartID, TextColor) ";
                    ExecSQL += "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";

                    // OleDb binds "?" placeholders by position, so the AddWithValue calls must
                    // stay in the exact order of the column list above.
                    OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                    comm.Parameters.AddWithValue("?", segmentName);
                    // Colors are stored as the ARGB integer written as text; yes/no flags go
                    // through csUtilities.DisplayYNtoInt and are also stored as text.
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].Color.Color.ToArgb().ToString());
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].Font.Name);
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].Font.Size.ToString());
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].Font.Style.ToString());
                    comm.Parameters.AddWithValue("?", csUtilities.DisplayYNtoInt(main.segmentsWork[i].DisplaySegmentName).ToString());
                    comm.Parameters.AddWithValue("?", clockID.ToString());
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].EndMinute.ToString());
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].EndSecond.ToString());
                    comm.Parameters.AddWithValue("?", csUtilities.DisplayYNtoInt(main.segmentsWork[i].DisplayPointer).ToString());
                    comm.Parameters.AddWithValue("?", csUtilities.DisplayYNtoInt(main.segmentsWork[i].DisplayTime).ToString());
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].ID.ToString());
                    comm.Parameters.AddWithValue("?", main.segmentsWork[i].TextColor.Color.ToArgb().ToString());
                    // Open and close wrap each insert, so the connection is closed again before
                    // the next segment or step.
                    main.cs_Connection.Open();
                    comm.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Writes the ClockItems row with the ID, the name from txtName and the four counts from
        /// the Load handler; LoadSavedClocks later reads this table to list saved clocks.
        /// </summary>
        private void saveClockItems()
        {
            try
            {                                       //save Clock Item
                String clockName = txtName.Text;

                String ExecSQL = "INSERT INTO ClockItems(Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts) ";
                ExecSQL += "VALUES(?, ?, ?, ?, ?, ?)";

                OleDbCommand comm = new OleDbCommand(ExecSQL, main.cs_Connection);
                comm.Parameters.AddWithValue("?", clockID.ToString());
                comm.Parameters.AddWithValue("?", clockName);
                comm.Parameters.AddWithValue("?", NrOfSegments.ToString());
                comm.Parameters.AddWithValue("?", NrOfComments.ToString());
                comm.Parameters.AddWithValue("?", NrOfImages.ToString());
                comm.Parameters.AddWithValue("?", NrOfText.ToString());
                main.cs_Connection.Open();
                comm.ExecuteNonQuery();
                main.cs_Connection.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Shows the saved-clock list only while save-over is checked; checking copies the selected
        /// clock's name into txtName, unchecking clears it for a new name.
        /// </summary>
        private void chboxSaveOver_CheckedChanged(object sender, EventArgs e)
        {
            comboBox1.Visible = chboxSaveOver.Checked;
            if (!chboxSaveOver.Checked)
                txtName.Text = "";
            else
                txtName.Text = comboBox1.Text;
        }

        /// <summary>
        /// Keeps txtName equal to the chosen clock's name, which btnSave_Click then stores as the
        /// clock's name.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtName.Text = comboBox1.Text;
        }
    }
}
