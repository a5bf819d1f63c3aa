/*
 * Edits segments and comments and keeps three copies of them in step. The copies are the Parts,
 * Comments and DefaultCommentColors tables behind the shared main.cs_Connection, the lists
 * main.segmentsSaved and main.comments, and the cboxPart and cboxComment combos, which are
 * reloaded from the tables. Colour, font, time and line-length handlers change only the in-memory
 * item picked by the combo's SelectedValue. The matching save button then writes that item back.
 * The default comment line colour, text colour and font live in the BackColor and Font of
 * btnCommentDefaultColorLine and btnCommentDefaultFont, and new comments copy them from there.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Radio_program_clock
{
    public partial class frmConfiguration : Form
    {
        #region Segments

        /// <summary>
        /// Changes the colour of the segment picked in cboxPart in memory only; the Parts table
        /// gets it when btnSaveEditedSegment_Click writes that segment's Color as an integer.
        /// </summary>
        private void btnOldPartColor_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null SelectedValue into 0, which matches no segment, so
                // with an empty combo the Select below changes nothing.
                int index = Convert.ToInt32(cboxPart.SelectedValue);
                ColorDialog cDialog = new ColorDialog();
                if (cDialog.ShowDialog() == DialogResult.OK)
                {
                    btnOldPartColor.BackColor = cDialog.Color;
                    // Select is lazy, so the ToList call is what actually runs the lambda and
                    // replaces the brush on every segment with this ID; without ToList nothing
                    // would be assigned.
                    main.segmentsSaved.Where(a => a.ID == index).Select(a =>
                        {
                            a.Color = new SolidBrush(cDialog.Color);

                            return a;
                        }).ToList();
                    // Repaints pnlSegmentBackground and btnOldPartColor from the segment's new
                    // colour.
                    DrawAroundSegmentCBox();
                    ReverseBlackText(0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the font dialog preloaded with the selected segment's font and text colour, and on
        /// OK stores both on that segment in memory; the Parts table is updated later by
        /// btnSaveEditedSegment_Click.
        /// </summary>
        private void btnOldPartFont_Click(object sender, EventArgs e)
        {
            try
            {
                int index = Convert.ToInt32(cboxPart.SelectedValue);

                FontDialog fDialog = new FontDialog();
                fDialog.ShowColor = true;
                // First throws when no segment has this ID; the catch then reports it and the
                // dialog never opens.
                fDialog.Color = main.segmentsSaved.Where(a => a.ID == index).Select(a => a.TextColor.Color).First();
                fDialog.Font = main.segmentsSaved.Where(a => a.ID == index).Select(a => a.Font).First();

                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    // As in the colour handler, ToList forces the lazy Select so the font and text
                    // brush are really assigned.
                    main.segmentsSaved.Where(a => a.ID == index).Select(a =>
                        {
                            a.Font = fDialog.Font;
                            a.TextColor = new SolidBrush(fDialog.Color);

                            return a;
                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Writes the edited segment back to Parts. The name comes from the edit box, and colours,
        /// font size and style come from the in-memory segment that the colour and font handlers
        /// already changed. An empty name is refused with message1 and leaves edit mode on.
        /// </summary>
        private void btnSaveEditedSegment_Click(object sender, EventArgs e)
        {
            if (txtEditSegmentName.Text.Length == 0)
            {
                MessageBox.Show(message1);
            }
            else
            {
                int index = Convert.ToInt32(cboxPart.SelectedValue);
                string nSegmentName = txtEditSegmentName.Text;
                // The combo's SelectedIndex is stored as the display flag;
                // cboxDisplaySegmentName_SelectedIndexChanged maps index 0 to DisplayYN.N and any
                // other index to DisplayYN.Y, so a stored 0 means the name is hidden.
                int nDisplaySegmentName = cboxDisplaySegmentName.SelectedIndex;
                // Single needs exactly one segment with this ID in main.segmentsSaved and throws
                // otherwise.
                csSegmentLoad firstSegment = main.segmentsSaved.Where(a => a.ID == index).Single();
                try
                {
                    // Colours are written as ToArgb integers, the form that is read back with
                    // Color.FromArgb; opaque red, Color.FromArgb(255, 255, 0, 0), is stored as
                    // -65536.
                    string query = "UPDATE Parts SET PartName = ?, " +
                        "Part_DisplayName = '" + nDisplaySegmentName + "', " +
                        "TextColor = '" + firstSegment.TextColor.Color.ToArgb() + "', " +
                        "PartColor = " + firstSegment.Color.Color.ToArgb() + ", " +
                        "PartFont = ?, " +
                        "PartSize = '" + firstSegment.Font.Size + "', " +
                        "Part_FontStyle = '" + firstSegment.Font.Style + "' " +
                        "WHERE ID = " + index;
                    OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                    // OleDb binds "?" placeholders by position, not by name, so these two
                    // AddWithValue calls must stay in the order PartName, then PartFont.
                    command.Parameters.AddWithValue("?", nSegmentName);
                    command.Parameters.AddWithValue("?", firstSegment.Font.Name);
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    // Only the name is copied into memory here, because colour, font and display
                    // flag were already set on this object while editing.
                    firstSegment.Name = nSegmentName;
                    // Reloads cboxPart from the table so the new name shows; the reload selects
                    // index 0, which is the segment with the highest ID.
                    fillComboBox();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    main.cs_Connection.Close();
                }
                // Leaves edit mode whether or not the UPDATE succeeded.
                EnableDisableWhenEditSegment(false);
            }
        }

        /// <summary>
        /// Switches between the edit controls and the add, select and delete controls, always
        /// setting the two groups opposite each other. While editing, cboxPart cannot change, so
        /// the handlers that key on its SelectedValue keep working on the segment being edited.
        /// </summary>
        private void EnableDisableWhenEditSegment(bool editing)
        {
            lblDisplaySegmentName.Enabled = editing;
            cboxDisplaySegmentName.Enabled = editing;
            txtEditSegmentName.Enabled = editing;
            btnOldPartColor.Enabled = editing;
            btnOldPartFont.Enabled = editing;
            btnSaveEditedSegment.Enabled = editing;

            txtNewPart.Enabled = !editing;
            btnNewPartColor.Enabled = !editing;
            btnFont.Enabled = !editing;
            btnNewPartSave.Enabled = !editing;
            cboxPart.Enabled = !editing;
            btnEditSegments.Enabled = !editing;
            btnOldPartDelete.Enabled = !editing;
            btnDeleteAllSegments.Enabled = !editing;
        }

        /// <summary>
        /// Changes the background color of the cboxPart combo box
        /// </summary>
        private void DrawAroundSegmentCBox()
        {
            Color fillCboxPart = Color.White;
            int index = Convert.ToInt32(cboxPart.SelectedValue);
            // The index > 0 test keeps the Single lookup away from a null SelectedValue, which
            // converts to 0; with no usable selection the panel falls back to white and
            // btnOldPartColor keeps its colour.
            if (cboxPart.Items.Count > 0 && index > 0)
            {
                csSegmentLoad segment = main.segmentsSaved.Where(a => a.ID == index).Single();
                btnOldPartColor.BackColor = segment.Color.Color;
                fillCboxPart = segment.Color.Color;
            }
            else
            {
                fillCboxPart = Color.White;
            }
            pnlSegmentBackground.BackColor = fillCboxPart;
        }

        /// <summary>
        /// The combo must be reloaded before DrawAroundSegmentCBox reads its SelectedValue, and
        /// EnableDisableEditDelete then sees the new item count.
        /// </summary>
        public void fillComboBox()
        {
            LoadSegmentToCombo();
            DrawAroundSegmentCBox();
            EnableDisableEditDelete();
        }
        #endregion

        #region Comments

        /// <summary>
        /// Reads the default comment line and text colours from DefaultCommentColors and shows them
        /// as the BackColor of btnCommentDefaultColorLine and btnCommentDefaultFont, where
        /// btnAddComment_Click picks them up. With no row, both values stay 0 and the buttons get
        /// Color.FromArgb(0). This must run before SetDefaultCommentFont, which copies the text
        /// colour from btnCommentDefaultFont.BackColor.
        /// </summary>
        public void SetDefaultCommentColors()
        {
            int commentColor = 0, textOfCommentColor = 0;
            try
            {
                string query = "SELECT DefaultCommLineColor, DefaultCommTextColor FROM DefaultCommentColors";
                OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                main.cs_Connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    commentColor = reader.GetInt32(0);
                    textOfCommentColor = reader.GetInt32(1);
                    // Only the first row is used.
                    break;
                }
                main.cs_Connection.Close();

                btnCommentDefaultColorLine.BackColor = Color.FromArgb(commentColor);
                btnCommentDefaultFont.BackColor = Color.FromArgb(textOfCommentColor);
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

        /// <summary>
        /// Takes the default comment font from the Comments table, using the font, size and style
        /// of the last row the reader returns. It falls back to main.defaultSegmentFont.font when
        /// the table is empty. The result goes onto btnCommentDefaultFont and is described in
        /// lblCurrentFontComment as "name, size, style", for example "Arial, 10, Bold".
        /// </summary>
        public void SetDefaultCommentFont()
        {
            try
            {
                // This font stays on the button if the query below throws.
                btnCommentDefaultFont.Font = new Font("Sans Serif", 8);
                string query = "SELECT CommentFont, CommentSize, Comment_FontStyle FROM Comments";
                OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                main.cs_Connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                Font commentFont = main.defaultSegmentFont.font;
                while (reader.Read())
                {
                    // Every row overwrites commentFont, so the last row read decides the default
                    // shown.
                    commentFont = util.createFontStyle(reader.GetString(0), reader.GetInt32(1), reader.GetString(2));
                }
                lblCurrentFontComment.Text = commentFont.Name + ", " + commentFont.Size + ", " + commentFont.Style;
                btnCommentDefaultFont.Font = commentFont;
                // Relies on SetDefaultCommentColors having already given the button its BackColor.
                lblCurrentFontComment.ForeColor = btnCommentDefaultFont.BackColor;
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

        /// <summary>
        /// Saves a new comment from txtComment and the minute and second spinners, using the
        /// current default line colour, font and text colour. It adds the comment to main.comments
        /// under the returned ID, then reloads cboxComment and shows the new comment's time. An
        /// empty text is refused with message8.
        /// </summary>
        private void btnAddComment_Click(object sender, EventArgs e)
        {
            string nComment = "";
            if (txtComment.Text == "")
            {
                MessageBox.Show(message8);
            }
            else
            {
                try
                {
                    nComment = txtComment.Text;
                    // Each single quote is doubled in the text handed to SaveNewComments, so
                    // "it's" is passed as "it''s"; the in-memory comment below keeps the text
                    // exactly as typed.
                    nComment = nComment.Replace("'", "''");
                    int nMinute = Convert.ToInt32(nudComMinute.Value);
                    int nSecond = Convert.ToInt32(nudComSecond.Value);
                    int newCommentId = -1;
                    // The returned ID becomes the key that later lookups in main.comments and the
                    // combo's SelectedValue use.
                    newCommentId = csQueries.SaveNewComments(main.cs_Connection, nComment, nMinute, nSecond,
                        btnCommentDefaultColorLine.BackColor, btnCommentDefaultFont.Font,
                        btnCommentDefaultFont.BackColor);
                    // New comments start with LineLength 30 and DisplayTime Y. Angle is 90 minus 6
                    // per minute minus 0.1 per second, so a full hour spans 360; minute 15, second
                    // 30 gives 90 - 90 - 3 = -3.
                    main.comments.Add(new csComments()
                    {
                        ColorLine = btnCommentDefaultColorLine.BackColor,
                        ColorText = btnCommentDefaultFont.BackColor,
                        DisplayTime = DisplayYN.Y,
                        Font = btnCommentDefaultFont.Font,
                        ID = newCommentId,
                        LineLength = 30,
                        Minute = nMinute,
                        Name = txtComment.Text,
                        Second = nSecond,
                        Angle = 90 - (nMinute * 6) - (nSecond * 0.1f)
                    });

                    txtComment.Text = "";
                    refreshCommentCbox();
                    // Looks the comment up by its new ID, so the time box shows the comment just
                    // added.
                    SetTimeOfComment(newCommentId);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                // Runs after failures too, so the edit and delete buttons follow the combo's
                // current item count.
                EnableDisableEditDelete();
            }
        }

        /// <summary>
        /// A reload sets DataSource to null and fires this handler, so it returns until the new
        /// list is bound; the index &gt; 0 test skips a null SelectedValue, which converts to 0.
        /// </summary>
        private void cboxComment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboxComment.DataSource == null)
                return;
            if (cboxComment.Items.Count < 1)
                return;
            int index = Convert.ToInt32(cboxComment.SelectedValue);

            if (cboxComment.Items.Count > 0 && index > 0)
                SetTimeOfComment(index);
        }

        /// <summary>
        /// Fills txtCommentTime from the comment with this ID, formatted by
        /// csUtilities.TimeToString, or clears the box when the combo is empty. Single throws when
        /// main.comments holds no comment, or more than one, with that ID.
        /// </summary>
        private void SetTimeOfComment(int index)
        {
            if (cboxComment.Items.Count > 0)
            {
                var comment = main.comments.Where(a => a.ID == index).Single();
                txtCommentTime.Text = csUtilities.TimeToString(comment.Minute, comment.Second);
            }
            else
                txtCommentTime.Text = "";
        }

        /// <summary>
        /// Reloads the combo from Comments, then updates the edit and delete buttons for the new
        /// item count.
        /// </summary>
        public void refreshCommentCbox()
        {
            LoadCommentsToCombo();
            EnableDisableEditDelete();
        }

        /// <summary>
        /// Deletes the selected comment from the table and from main.comments after a Yes answer,
        /// then reloads the combo. The command is built before the question but runs only on Yes.
        /// </summary>
        private void btnDeleteComment_Click(object sender, EventArgs e)
        {
            int commentID = Convert.ToInt32(cboxComment.SelectedValue);
            string query = "DELETE FROM Comments WHERE ID = " + commentID;
            OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
            DialogResult dr = MessageBox.Show(message9,
                message3, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    main.comments.RemoveAll(a => a.ID == commentID);
                    refreshCommentCbox();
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
            EnableDisableEditDelete();
            // Shows the time of whatever the reloaded combo now selects, or clears the box when no
            // comments remain.
            SetTimeOfComment(Convert.ToInt32(cboxComment.SelectedValue));
        }

        /// <summary>
        /// Changes the default line colour for new comments. The UPDATE has no WHERE clause, so
        /// every DefaultCommentColors row gets the colour, and comments already saved keep their
        /// own line colours.
        /// </summary>
        private void btnCommentColor_Click(object sender, EventArgs e)
        {
            try
            {
                ColorDialog cDialog = new ColorDialog();
                if (cDialog.ShowDialog() == DialogResult.OK)
                {
                    string query = "UPDATE DefaultCommentColors SET DefaultCommLineColor = " + cDialog.Color.ToArgb();
                    OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();

                    btnCommentDefaultColorLine.BackColor = cDialog.Color;
                    ReverseBlackText(1);
                }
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

        /// <summary>
        /// Changes the default comment font and text colour. In Comments, only rows whose font,
        /// size and style equal btnCommentDefaultFont.Font get the new font, and the new text
        /// colour goes to every DefaultCommentColors row. The same font match is then applied to
        /// main.comments, and the button is given the new font only after that.
        /// </summary>
        private void btnCommentFont_Click(object sender, EventArgs e)
        {
            FontDialog fDialog = new FontDialog();
            fDialog.Font = btnCommentDefaultFont.Font;
            fDialog.ShowColor = true;
            fDialog.Color = btnCommentDefaultFont.BackColor;

            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string query1 = @"UPDATE Comments SET CommentFont = ?, " +
                                                        "CommentSize= '" + fDialog.Font.Size + "', " +
                                                        "Comment_FontStyle= '" + fDialog.Font.Style + "' " +
                                                        "WHERE CommentFont = ? AND CommentSize = ? AND Comment_FontStyle = ?";
                    string query2 = "UPDATE DefaultCommentColors SET DefaultCommTextColor = " + fDialog.Color.ToArgb();
                    OleDbCommand command1 = new OleDbCommand(query1, main.cs_Connection);
                    // The first parameter is the new font name for the SET clause; the next three
                    // fill the WHERE clause in order, because OleDb matches "?" by position.
                    command1.Parameters.AddWithValue("?", fDialog.Font.Name);
                    //only the comments that still have the old default font get the new one; a comment given its own font keeps it
                    command1.Parameters.AddWithValue("?", btnCommentDefaultFont.Font.Name);
                    command1.Parameters.AddWithValue("?", btnCommentDefaultFont.Font.Size);
                    command1.Parameters.AddWithValue("?", btnCommentDefaultFont.Font.Style.ToString());
                    OleDbCommand command2 = new OleDbCommand(query2, main.cs_Connection);
                    main.cs_Connection.Open();
                    command1.ExecuteNonQuery();
                    command2.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    // Matches on the old default font still held by btnCommentDefaultFont, so it
                    // must run before the button's font is replaced below. Matching comments get
                    // only the new font; their ColorText stays as it was.
                    main.comments.Where(a => a.Font.Name == btnCommentDefaultFont.Font.Name && a.Font.Size == btnCommentDefaultFont.Font.Size && a.Font.Style == btnCommentDefaultFont.Font.Style).Select(a =>
                        {
                            a.Font = fDialog.Font;
                            return a;
                        }).ToList();

                    btnCommentDefaultFont.Font = fDialog.Font;
                    btnCommentDefaultFont.BackColor = fDialog.Color;
                    lblCurrentFontComment.Text = fDialog.Font.Name + ", " + fDialog.Font.Size + ", " + fDialog.Font.Style;
                    lblCurrentFontComment.ForeColor = fDialog.Color;
                    ReverseBlackText(1);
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

        /// <summary>
        /// Removes every comment from the table and from main.comments after confirmation, then
        /// empties the combo and the time box.
        /// </summary>
        private void btnDeleteAllComments_Click(object sender, EventArgs e)
        {
            string query = "DELETE FROM Comments";
            OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
            DialogResult dr = MessageBox.Show(message10,
                message3, MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    main.comments.Clear();
                    refreshCommentCbox();
                    txtCommentTime.Text = "";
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
            EnableDisableEditDelete();
        }

        /// <summary>
        /// Shows the edit controls and their labels and disables the add, delete and default colour
        /// and font controls, always setting the two groups opposite each other. While editing,
        /// cboxComment stays fixed on the comment being edited.
        /// </summary>
        private void EnableDisableWhenEditComment(bool editing)
        {
            btnSaveEditedComment.Visible = editing;
            txtEditComment.Visible = editing;
            btnAddComment.Enabled = !editing;
            cboxComment.Enabled = !editing;
            btnEditComment.Enabled = !editing;
            btnDeleteComment.Enabled = !editing;
            btnDeleteAllComments.Enabled = !editing;
            nudEditMinute.Visible = editing;
            nudEditSecond.Visible = editing;
            label8.Visible = editing;
            nudLineLength.Visible = editing;
            label27.Visible = editing;
            cboxDisplayCommentTime.Visible = editing;
            btnEditCommentFont.Visible = editing;
            btnCommentDefaultFont.Enabled = !editing;
            btnCommentDefaultColorLine.Enabled = !editing;
            label33.Visible = editing;
            label31.Visible = editing;
            btnEditCommentLineColor.Visible = editing;
            txtComment.Enabled = !editing;
            nudComMinute.Enabled = !editing;
            nudComSecond.Enabled = !editing;
        }

        /// <summary>
        /// Enters edit mode for the selected comment and loads its values into the edit controls.
        /// Setting those controls fires their change handlers, which write the same values back to
        /// the comment. nudEditMinute recomputes Angle with the old seconds value, and
        /// nudEditSecond then recomputes it with the new one, so the final Angle matches both.
        /// </summary>
        private void btnEditComment_Click(object sender, EventArgs e)
        {
            try
            {
                int commentID = Convert.ToInt32(cboxComment.SelectedValue);

                EnableDisableWhenEditComment(true);
                csComments selectedComment = main.comments.Where(a => a.ID == commentID).Single();
                // DisplayTime is shown by its enum name, Y or N.
                cboxDisplayCommentTime.Text = selectedComment.DisplayTime.ToString();
                btnEditCommentLineColor.BackColor = selectedComment.ColorLine;
                btnEditCommentFont.BackColor = selectedComment.ColorText;
                btnEditCommentFont.Font = selectedComment.Font;
                ReverseBlackText(1);
                nudEditMinute.Value = selectedComment.Minute;
                nudEditSecond.Value = selectedComment.Second;
                txtEditComment.Text = selectedComment.Name;
                nudLineLength.Value = selectedComment.LineLength;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Index 0 of cboxDisplayCommentTime means DisplayYN.N and any other index DisplayYN.Y; the
        /// flag is set on the edited comment in memory, and btnSaveEditedComment_Click stores the
        /// same SelectedIndex in Comment_DisplayTime.
        /// </summary>
        private void cboxDisplayCommentTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(cboxComment.SelectedValue);
            DisplayYN newDisplay = DisplayYN.Y;
            if (cboxDisplayCommentTime.SelectedIndex == 0)
            {
                newDisplay = DisplayYN.N;
            }
            main.comments.Where(a => a.ID == index).Select(a =>
                {
                    a.DisplayTime = newDisplay;
                    return a;
                }).ToList();
        }

        /// <summary>
        /// Keeps the seconds limit at 59 while the minute is 59, so 59:60 cannot be entered.
        /// </summary>
        private void nudComSecond_ValueChanged(object sender, EventArgs e)
        {
            if (nudComMinute.Value == 59)
            {
                nudComSecond.Maximum = 59;
            }
        }

        /// <summary>
        /// Seconds may reach 60 except in minute 59. A second of 60 gives the same Angle as second
        /// 0 of the next minute: minute 12, second 60 is 90 - 72 - 6 = 12, the same as minute 13,
        /// second 0, which is 90 - 78. Lowering Maximum to 59 also pulls a current value of 60 down
        /// to 59.
        /// </summary>
        private void nudComMinute_ValueChanged(object sender, EventArgs e)
        {
            if (nudComMinute.Value == 59)
            {
                nudComSecond.Maximum = 59;
            }
            else
            {
                nudComSecond.Maximum = 60;
            }
        }

        /// <summary>
        /// Applies the same seconds limit to the edit spinners, then writes the minute and a new
        /// Angle onto the edited comment in memory; minute 45, second 0 gives 90 - 270 = -180.
        /// </summary>
        private void nudEditMinute_ValueChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(cboxComment.SelectedValue);
            if (nudEditMinute.Value == 59)
            {
                nudEditSecond.Maximum = 59;
            }
            else
            {
                nudEditSecond.Maximum = 60;
            }

            main.comments.Where(a => a.ID == index).Select(a =>
            {
                a.Minute = (int)nudEditMinute.Value;

                return a;
            }).ToList();

            main.comments.Where(a => a.ID == index).Select(a =>
            {
                a.Angle = 90 - ((int)nudEditMinute.Value * 6) - ((int)nudEditSecond.Value * 0.1f);

                return a;
            }).ToList();
        }

        /// <summary>
        /// Writes the second and recomputes Angle from both spinners, so Angle always follows
        /// whichever spinner changed last.
        /// </summary>
        private void nudEditSecond_ValueChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(cboxComment.SelectedValue);
            if (nudEditMinute.Value == 59)
            {
                nudEditSecond.Maximum = 59;
            }

            main.comments.Where(a => a.ID == index).Select(a =>
            {
                a.Second = (int)nudEditSecond.Value;

                return a;
            }).ToList();

            main.comments.Where(a => a.ID == index).Select(a =>
            {
                a.Angle = 90 - ((int)nudEditMinute.Value * 6) - ((int)nudEditSecond.Value * 0.1f);

                return a;
            }).ToList();
        }

        /// <summary>
        /// Line length changes go straight to the edited comment in memory and reach the table only
        /// through btnSaveEditedComment_Click.
        /// </summary>
        private void nudLineLength_ValueChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(cboxComment.SelectedValue);
            main.comments.Where(a => a.ID == index).Select(a =>
            {
                a.LineLength = (int)nudLineLength.Value;

                return a;
            }).ToList();
        }

        /// <summary>
        /// btnEditCommentFont previews the edited comment's font and text colour, and the dialog
        /// starts from those values. On OK, both the button and the comment in main.comments take
        /// the new font and colour.
        /// </summary>
        private void btnEditCommentFont_Click(object sender, EventArgs e)
        {
            FontDialog fDialog = new FontDialog();
            fDialog.Font = btnEditCommentFont.Font;
            fDialog.ShowColor = true;
            fDialog.Color = btnEditCommentFont.BackColor;
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                btnEditCommentFont.BackColor = fDialog.Color;
                btnEditCommentFont.Font = fDialog.Font;
                int index = Convert.ToInt32(cboxComment.SelectedValue);
                main.comments.Where(a => a.ID == index).Select(a =>
                {
                    a.Font = fDialog.Font;
                    return a;
                }).ToList();
                main.comments.Where(a => a.ID == index).Select(a =>
                {
                    a.ColorText = fDialog.Color;
                    return a;
                }).ToList();
            }
        }

        /// <summary>
        /// The edited comment's line colour is shown on btnEditCommentLineColor and kept in memory
        /// until the comment is saved.
        /// </summary>
        private void btnEditCommentLineColor_Click(object sender, EventArgs e)
        {
            ColorDialog cD = new ColorDialog();
            if (cD.ShowDialog() == DialogResult.OK)
            {
                btnEditCommentLineColor.BackColor = cD.Color;
                int index = Convert.ToInt32(cboxComment.SelectedValue);
                main.comments.Where(a => a.ID == index).Select(a =>
                {
                    a.ColorLine = cD.Color;
                    return a;
                }).ToList();
                ReverseBlackText(1);
            }
        }

        /// <summary>
        /// Writes the edited comment to Comments, using the time, line length, font and colours
        /// that the edit handlers already placed on the in-memory comment, plus the name and
        /// display flag from the edit controls. It then reloads the combo and shows the comment's
        /// time. Edit mode ends even when the UPDATE fails; an empty name is refused with message8
        /// and keeps edit mode.
        /// </summary>
        private void btnSaveEditedComment_Click(object sender, EventArgs e)
        {
            if (txtEditComment.Text == "")
            {
                MessageBox.Show(message8);
            }
            else
            {

                int commentID = Convert.ToInt32(cboxComment.SelectedValue);
                int nDisplayComment = cboxDisplayCommentTime.SelectedIndex;
                string nComment = txtEditComment.Text;

                csComments firstComment = main.comments.Where(a => a.ID == commentID).Single();

                string query = "UPDATE Comments SET CommentName = ?, " +
                    "CommentMinute = " + firstComment.Minute + ", " +
                    "CommentSecond = " + firstComment.Second + ", " +
                    "CommentLineLength = " + firstComment.LineLength + ", " +
                    "Comment_DisplayTime = " + nDisplayComment + ", " +
                    "CommentFont = ?, " +
                    "CommentSize = '" + firstComment.Font.Size + "', " +
                    "Comment_FontStyle = '" + firstComment.Font.Style + "', " +
                    "CommentColor = " + firstComment.ColorLine.ToArgb() + "," +
                    " CommentTextColor = " + firstComment.ColorText.ToArgb() +
                    " WHERE ID = " + commentID;
                OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                // Positional "?" parameters: CommentName first, CommentFont second.
                command.Parameters.AddWithValue("?", nComment);
                command.Parameters.AddWithValue("?", firstComment.Font.Name);
                try
                {
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    // The name is the only field copied into memory here; the rest were set while
                    // editing.
                    firstComment.Name = nComment;
                    refreshCommentCbox();
                    SetTimeOfComment(commentID);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                finally
                {
                    main.cs_Connection.Close();
                }
                EnableDisableWhenEditComment(false);
            }
        }
        #endregion

        /// <summary>
        /// Puts main.images entries onto the preview panels by index: 0 to 3 go to panel2 to
        /// panel5, 4 to panel8, 5 to panel7, 6 to panel6, and 7 to 12 to panel9 to panel14. An
        /// entry with a null Image leaves its panel as it is, and indexes from 13 on are not shown.
        /// </summary>
        public void loadImages()
        {
            try
            {
                for (int images = 0; images < main.images.Count; images++)
                {
                    if (main.images[images].Image != null)
                    {
                        if (images == 0)
                        {
                            panel2.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 1)
                        {
                            panel3.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 2)
                        {
                            panel4.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 3)
                        {
                            panel5.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 4)
                        {
                            panel8.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 5)
                        {
                            panel7.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 6)
                        {
                            panel6.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 7)
                        {
                            panel9.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 8)
                        {
                            panel10.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 9)
                        {
                            panel11.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 10)
                        {
                            panel12.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 11)
                        {
                            panel13.BackgroundImage = main.images[images].Image;
                        }
                        if (images == 12)
                        {
                            panel14.BackgroundImage = main.images[images].Image;
                        }
                    }
                }
            }
            catch (InvalidCastException et)
            {
                MessageBox.Show(et.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
    }
}
