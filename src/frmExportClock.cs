/*
 * Lets the user pick saved radio clocks from a grid and write each chosen one, or the clock open
 * in the main window, to a .bcc file holding a binary-serialised csExportClock. The grid is filled
 * from the ClockItems table over the main form's shared OleDb connection, so the public main field
 * must be set before the form loads. For a saved clock, btnExport_Click stores its ID in the
 * clockID field. ExportClock then runs a fixed chain of loaders; each queries one table filtered
 * by that ID, opens and closes the connection itself, and fills one part of the csExportClock.
 * ExportCurrent instead copies mostly from main's in-memory state, and both paths end in
 * SerialiseClock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Radio_program_clock
{
    /// <summary>
    /// A dialog form built in code; every export reads the database through main.cs_Connection and
    /// never through a connection of its own.
    /// </summary>
    public class frmExportClock : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it;
        /// the controls are released through base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        /// <summary>
        /// Builds the layout. The grid's column order comes from the AddRange call, not from the
        /// order the columns are created. LoadSavedClocks passes row values by position, so that
        /// order must match its SELECT. Clock_ID and col_id are hidden, and only col_exportTick is
        /// editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clock_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_segments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_comments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_images = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_exportTick = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.chbxExportCurrentClock = new System.Windows.Forms.CheckBox();
            this.chbxAll = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(622, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "To select a clock, click on the row header.";
            this.label1.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Radio_program_clock.Properties.Resources.rowHeader;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(2, 314);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(51, 31);
            this.panel1.TabIndex = 9;
            this.panel1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(275, 323);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clock_ID,
            this.Col_Name,
            this.col_segments,
            this.col_comments,
            this.col_images,
            this.col_text,
            this.col_id,
            this.col_exportTick});
            this.dataGridView1.Location = new System.Drawing.Point(0, 24);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(622, 287);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseClick);
            // 
            // Clock_ID
            // 
            this.Clock_ID.HeaderText = "col_clock_ID";
            this.Clock_ID.Name = "Clock_ID";
            this.Clock_ID.Visible = false;
            // 
            // Col_Name
            // 
            this.Col_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Name.HeaderText = "Name";
            this.Col_Name.Name = "Col_Name";
            this.Col_Name.ReadOnly = true;
            // 
            // col_segments
            // 
            this.col_segments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_segments.HeaderText = "Segments";
            this.col_segments.Name = "col_segments";
            this.col_segments.ReadOnly = true;
            this.col_segments.Width = 70;
            // 
            // col_comments
            // 
            this.col_comments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_comments.HeaderText = "Comments";
            this.col_comments.Name = "col_comments";
            this.col_comments.ReadOnly = true;
            this.col_comments.Width = 70;
            // 
            // col_images
            // 
            this.col_images.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_images.HeaderText = "Images";
            this.col_images.Name = "col_images";
            this.col_images.ReadOnly = true;
            this.col_images.Width = 70;
            // 
            // col_text
            // 
            this.col_text.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_text.HeaderText = "Text";
            this.col_text.Name = "col_text";
            this.col_text.ReadOnly = true;
            this.col_text.Width = 70;
            // 
            // col_id
            // 
            this.col_id.HeaderText = "ID";
            this.col_id.Name = "col_id";
            this.col_id.Visible = false;
            // 
            // col_exportTick
            // 
            this.col_exportTick.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.col_exportTick.HeaderText = "Export";
            this.col_exportTick.Name = "col_exportTick";
            this.col_exportTick.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_exportTick.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_exportTick.Width = 60;
            // 
            // chbxExportCurrentClock
            // 
            this.chbxExportCurrentClock.AutoSize = true;
            this.chbxExportCurrentClock.Location = new System.Drawing.Point(356, 326);
            this.chbxExportCurrentClock.Name = "chbxExportCurrentClock";
            this.chbxExportCurrentClock.Size = new System.Drawing.Size(121, 17);
            this.chbxExportCurrentClock.TabIndex = 11;
            this.chbxExportCurrentClock.Text = "Export current clock";
            this.chbxExportCurrentClock.UseVisualStyleBackColor = true;
            this.chbxExportCurrentClock.CheckedChanged += new System.EventHandler(this.chbxExportCurrentClock_CheckedChanged);
            // 
            // chbxAll
            // 
            this.chbxAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbxAll.AutoSize = true;
            this.chbxAll.BackColor = System.Drawing.Color.CornflowerBlue;
            this.chbxAll.Location = new System.Drawing.Point(573, 5);
            this.chbxAll.Name = "chbxAll";
            this.chbxAll.Size = new System.Drawing.Size(37, 17);
            this.chbxAll.TabIndex = 12;
            this.chbxAll.Text = "All";
            this.chbxAll.UseVisualStyleBackColor = false;
            this.chbxAll.CheckedChanged += new System.EventHandler(this.chbxAll_CheckedChanged);
            // 
            // frmExportClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(622, 380);
            this.Controls.Add(this.chbxAll);
            this.Controls.Add(this.chbxExportCurrentClock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmExportClock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Clock";
            this.Load += new System.EventHandler(this.frmExportClock_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private string clockName = "";
        /// <summary>
        /// The saved clock every SQL loader filters on; btnExport_Click must set it before calling
        /// ExportClock.
        /// </summary>
        private int clockID = 0;
        /// <summary>
        /// Its createFontStyle builds fonts from a stored name, size and style string for segments,
        /// comments, texts and the pointer.
        /// </summary>
        utilities util = new utilities();
        /// <summary>
        /// Created in updateUI for the form's name and the language stored in the database.
        /// </summary>
        System.Resources.ResourceManager languageLocal = null;
        private string message1 = "";
        private string message2 = "";
        private string message3 = "";
        /// <summary>
        /// Shown after a successful export; updateUI replaces this initial text with the localised
        /// one.
        /// </summary>
        private string message4 = "Clock has been exported";
        MenuStrip menuStrip1;
        ToolStripMenuItem closeToolStripMenuItem;
        DataGridView dataGridView1;
        Label label1;
        DataGridViewTextBoxColumn Clock_ID;
        DataGridViewTextBoxColumn Col_Name;
        DataGridViewTextBoxColumn col_segments;
        DataGridViewTextBoxColumn col_comments;
        DataGridViewTextBoxColumn col_images;
        DataGridViewTextBoxColumn col_text;
        DataGridViewTextBoxColumn col_id;
        DataGridViewCheckBoxColumn col_exportTick;
        SaveFileDialog saveFileDialog1;
        Panel panel1;
        Button btnExport;
        /// <summary>
        /// Owner window supplying the shared connection and the in-memory state of the current
        /// clock; it must be assigned before the form loads.
        /// </summary>
        public frmMain main;
        CheckBox chbxExportCurrentClock;
        CheckBox chbxAll;
        FolderBrowserDialog folderBrowserDialog1;

        public frmExportClock()
        {
            InitializeComponent();
            // Replaces whatever icon InitializeComponent left with the application icon from the
            // resources.
            this.Icon = Properties.Resources.IconPack_Application;
        }
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmExportClock_Load(object sender, EventArgs e)
        {
            // The grid is filled before the texts are localised; both steps dereference main, so a
            // null main fails here.
            LoadSavedClocks();
            updateUI();
        }

        private void LoadSavedClocks()
        {
            // Removes any existing rows so the grid holds only what this query returns.
            dataGridView1.Rows.Clear();
            try
            {
                string sql;
                sql = "SELECT Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts, ID FROM ClockItems";
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
                // Opens the connection only when it is closed, because opening an already open
                // OleDbConnection throws. The finally block closes it whether or not the read
                // succeeds.
                if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                    main.cs_Connection.Open();
                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The values are passed in grid column order: Clock_ID, name, four counts,
                        // then ID. The export tick cell is left null, and Convert.ToBoolean(null)
                        // later reads that as false. A NULL in any of these columns makes GetInt32
                        // or GetString throw, and the catch shows the message.
                        dataGridView1.Rows.Add(
                           reader.GetInt32(0)
                           , reader.GetString(1)
                           , reader.GetInt32(2)
                           , reader.GetInt32(3)
                           , reader.GetInt32(4)
                           , reader.GetInt32(5)
                           , reader.GetInt32(6)

                           );
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            finally { main.cs_Connection.Close(); }

        }
        private void updateUI()
        {
            // The resource base name joins the form's Name with the database language. For a
            // language value L it becomes Radio_program_clock.res_frmExportClock.L, which must
            // exist as an embedded resource in this assembly or the GetString calls below fail.
            languageLocal = new System.Resources.ResourceManager("Radio_program_clock.res_" + this.Name + "." + language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());

            this.Text = languageLocal.GetString("frmExportClock");
            closeToolStripMenuItem.Text = languageLocal.GetString("closeToolStripMenuItem");
            Col_Name.HeaderText = languageLocal.GetString("clockNameDataGridViewTextBoxColumn");
            col_segments.HeaderText = languageLocal.GetString("clockNoOfSegmentsDataGridViewTextBoxColumn");
            col_comments.HeaderText = languageLocal.GetString("clockNoOfCommentsDataGridViewTextBoxColumn");
            col_images.HeaderText = languageLocal.GetString("clockNoOfImagesDataGridViewTextBoxColumn");
            col_text.HeaderText = languageLocal.GetString("clockNoOfTextsDataGridViewTextBoxColumn");
            // The tick column header reuses the key of the Export button, so both show the same
            // localised text.
            col_exportTick.HeaderText = languageLocal.GetString("btnExport");
            label1.Text = languageLocal.GetString("label1");
            message1 = languageLocal.GetString("message1");
            message2 = languageLocal.GetString("message2");
            message3 = languageLocal.GetString("message3");
            message4 = languageLocal.GetString("message4");
            chbxExportCurrentClock.Text = languageLocal.GetString("chbxExportCurrentClock");
            btnExport.Text = languageLocal.GetString("btnExport");
            
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Collects the Clock_ID of every row whose tick cell converts to true. Untouched cells
            // are null and convert to false, so they are left out.
            List<int> clocksExport = dataGridView1.Rows.Cast<DataGridViewRow>().Where(a => Convert.ToBoolean(a.Cells["col_exportTick"].Value)).Select(a => Convert.ToInt32(a.Cells["Clock_ID"].Value)).ToList();

            saveFileDialog1.Filter = "BCC Files (*.bcc)|*.bcc";

            // When this box is ticked, the row ticks are ignored and only the clock open in the
            // main window is written.
            if (chbxExportCurrentClock.Checked)
            {

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ExportCurrent(saveFileDialog1.FileName);
                        MessageBox.Show(message4);
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
            else
            {
                // One ticked clock lets the user choose the file name; several go to a folder with
                // names taken from the grid.
                if (clocksExport.Count == 1)
                {
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            clockID = clocksExport[0];
                            ExportClock(saveFileDialog1.FileName);
                            MessageBox.Show(message4);
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message); }
                    }
                }
                else if (clocksExport.Count > 1)
                {
                    // With no ticked clocks, none of these branches runs, and the method only
                    // clears the ticks below.
                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string selectedPath = folderBrowserDialog1.SelectedPath;
                        // The loop variable hides the clockID field, so the field is set through
                        // this.clockID before ExportClock reads it.
                        foreach (int clockID in clocksExport)
                        {
                            try
                            {
                                this.clockID = clockID;
                                // Finds the grid name for this ID. The (int) cast works because
                                // LoadSavedClocks stored the ID as a boxed int from GetInt32.
                                string name = dataGridView1.Rows.Cast<DataGridViewRow>().Where(a => (int)a.Cells["Clock_ID"].Value == clockID).Select(a => a.Cells["Col_Name"].Value.ToString()).FirstOrDefault();
                                // Searches for a free suffix. If Morning.bcc and Morning_1.bcc
                                // exist, _1 is found so i becomes 2, and _2 is missing so the loop
                                // ends with i = 2. If the base name is free, the loop never runs.
                                int i = 1;
                                bool exists = System.IO.File.Exists(selectedPath + "//" + name + ".bcc");
                                while (exists)
                                {
                                    exists = System.IO.File.Exists(selectedPath + "//" + name + "_" + i + ".bcc");
                                    if (exists)
                                        i++;
                                }
                                // Tests the base name again to decide whether to add the suffix.
                                // In the example above the file becomes Morning_2.bcc; otherwise
                                // it is Morning.bcc.
                                ExportClock(selectedPath + "//" + name + (System.IO.File.Exists(selectedPath + "//" + name + ".bcc") ? "_" + i : "") + ".bcc");
                            }
                            catch (Exception ex) { MessageBox.Show(ex.Message); return; }   //the clocks after a failed one are not exported

                        }
                        // Reached only if every clock was written, since the catch returns at the
                        // first failure.
                        MessageBox.Show(message4);
                    }
                }
            }
            // Clears every tick once any export attempt has finished. The two checkbox resets sit
            // inside the loop, so they run only when the grid has at least one row; unchecking
            // chbxAll also fires its handler, which sets every tick to false again.
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                r.Cells["col_exportTick"].Value = false;
                chbxExportCurrentClock.Checked = false;
                chbxAll.Checked = false;
            }
        }

        /// <summary>
        /// Builds the export from the main window's live state. LoadCommentColorsCurrent is the
        /// only step here that queries the database.
        /// </summary>
        private void ExportCurrent(string name)
        {
            csExportClock exp = new csExportClock();

            try     //a loader that fails before its Close must not leave the connection open
            {
            // Each loader sets one independent part of exp, so their order here does not matter.
            LoadSegmentsCurrent(exp);
            LoadCommentsCurrent(exp);
            LoadCommentColorsCurrent(exp);
            LoadPointerCurrent(exp);
            LoadImagesCurrent(exp);
            LoadTextsCurrent(exp);
            LoadLayoutCurrent(exp);
            }
            finally { main.cs_Connection.Close(); }

            // Written only after the connection is closed. A failed loader skips this line, and
            // the exception reaches btnExport_Click.
            SerialiseClock(name, exp);
        }


        /// <summary>
        /// Export portion
        /// </summary>
        /// <param name="name">Path of the export file</param>
        /// <param name="exp">Clock data to write</param>
        private void SerialiseClock(string name, csExportClock exp)
        {
            try
            {
                string path = name;
                // LastIndexOf returns -1 when the path has no directory separator, and Remove(-1)
                // then throws. Likewise the file name must contain a dot for the second Remove.
                int i = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                string folder = path.Remove(i);
                string fileName = path.Remove(0, i + 1);
                int j = fileName.LastIndexOf(".");
                string saveName = fileName.Remove(j);
                // FileMode.Create replaces an existing file of the same name, so a file confirmed
                // in the save dialog is overwritten.
                System.IO.Stream stream = System.IO.File.Open(path, System.IO.FileMode.Create);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The whole csExportClock graph is written, so every type it reaches must be
                // serialisable or this call throws.
                binaryFormatter.Serialize(stream, exp);
                stream.Close();
            }
            catch (Exception) { throw; }   //the caller shows the failure
        }
        /// <summary>
        /// Builds the export of the saved clock whose ID is in clockID, using the Saved* tables.
        /// </summary>
        private void ExportClock(string name)
        {
            csExportClock exp = new csExportClock();

            try     //a loader that fails before its Close must not leave the connection open
            {
            // Order matters: LoadImageSizes indexes into the list LoadImages builds, and
            // LoadTextSizes and LoadTextFont index into the list LoadTexts builds. Swapping them
            // leaves those lists empty, so their rows are skipped.
            LoadSegments(exp);
            LoadComments(exp);
            LoadCommentColors(exp);
            LoadPointer(exp);
            LoadImages(exp);
            LoadImageSizes(exp);
            LoadTexts(exp);
            LoadTextSizes(exp);
            LoadTextFont(exp);
            LoadLayout(exp);
            }
            finally { main.cs_Connection.Close(); }

            SerialiseClock(name, exp);
        }
        private void LoadLayoutCurrent(csExportClock exp)
        {
            // Takes the main window's layout as it is, without reading the database.
            exp.layout = main.layout;
        }
        private void LoadLayout(csExportClock exp)
        {
            // If the query returns no row, this freshly constructed layout is exported with its
            // own defaults. If it returns several rows, the last one wins.
            exp.layout = new csLayout();

            string sql;
            sql = "SELECT  Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, Layout_RingSize, Layout_RingLine, RingColor, RingLineColor, MinutesAndHoursColor, OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor FROM SavedLayout WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // A NULL column falls back to a default. TwelveLine, SegmentSeparatorBlack and
                    // OuterLine default to 1, RingSize to 30, and the other numeric settings to 0.
                    exp.layout.MinutesAndHours = reader[0] != DBNull.Value ? (int)reader[0] : 0;
                    exp.layout.InnerLine = reader[1] != DBNull.Value ? (int)reader[1] : 0;
                    exp.layout.TwelveLine = reader[2] != DBNull.Value ? (int)reader[2] : 1;
                    exp.layout.SegmentSeparatorBlack = reader[3] != DBNull.Value ? (int)reader[3] : 1;
                    exp.layout.OuterLine = reader[4] != DBNull.Value ? (int)reader[4] : 1;
                    exp.layout.SegmentSeparatorWhite = reader[5] != DBNull.Value ? (int)reader[5] : 0;
                    exp.layout.LinearGradient1 = reader[6] != DBNull.Value ? (int)reader[6] : 0;
                    exp.layout.LinearGradient2 = reader[7] != DBNull.Value ? (int)reader[7] : 0;
                    exp.layout.RingStyle = reader[8] != DBNull.Value ? (int)reader[8] : 0;
                    exp.layout.RingSize = reader[9] != DBNull.Value ? (int)reader[9] : 30;
                    exp.layout.RingLine = reader[10] != DBNull.Value ? (int)reader[10] : 0;
                    // Colours are stored as ARGB integers and rebuilt with Color.FromArgb; a NULL
                    // gives black.
                    exp.layout.RingColor = reader[11] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[11]) : System.Drawing.Color.Black;
                    exp.layout.RingLineColor = reader[12] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[12]) : System.Drawing.Color.Black;
                    exp.layout.MinutesAndHoursColor = reader[13] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[13]) : System.Drawing.Color.Black;
                    exp.layout.OuterLineColor = reader[14] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[14]) : System.Drawing.Color.Black;
                    exp.layout.InnerLineColor = reader[15] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[15]) : System.Drawing.Color.Black;
                    exp.layout.TwelveLineColor = reader[16] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[16]) : System.Drawing.Color.Black;
                    exp.layout.SegmentSeparatorColor = reader[17] != DBNull.Value ? System.Drawing.Color.FromArgb((int)reader[17]) : System.Drawing.Color.Black ;

                }
            }
            main.cs_Connection.Close();

        }
        private void LoadTextFont(csExportClock exp)
        {
            string sql;
            sql = "SELECT TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style FROM SavedTextFont WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Applies font settings to texts LoadTexts has already created; rows with a
                    // NULL ID or font name are skipped.
                    if (exp.texts.Count > 0)
                        if (reader[0] != DBNull.Value && reader[1] != DBNull.Value)
                        {
                            // Text IDs are 1-based, so ID 3 updates exp.texts[2]; an ID beyond the
                            // list's length throws ArgumentOutOfRangeException.
                            exp.texts[reader.GetInt32(0) - 1].Color = System.Drawing.Color.FromArgb(reader.GetInt32(3));
                            exp.texts[reader.GetInt32(0) - 1].Aligning = reader.GetInt32(4);
                            exp.texts[reader.GetInt32(0) - 1].Font = util.createFontStyle(reader.GetString(1), reader.GetInt32(2), reader.GetString(5));
                            // Aligning and stringFormat are both taken from the same align column.
                            exp.texts[reader.GetInt32(0) - 1].stringFormat = reader.GetInt32(4);
                        }

                }
            }
            main.cs_Connection.Close();
        }
        private void LoadTextSizes(csExportClock exp)
        {
            string sql;
            sql = "SELECT TextSize_Size, TextSize_ID FROM SavedTextSize WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (exp.texts.Count > 0)
                    {
                        if (reader[1] != DBNull.Value)
                        {
                            // As with fonts, the 1-based ID selects the entry: ID 1 sets the size
                            // of exp.texts[0].
                            exp.texts[(int)reader[1] - 1].Size = (int)reader[0];
                        }
                    }
                }
            }
            main.cs_Connection.Close();
        }
        private void LoadTextsCurrent(csExportClock exp)
        {
            exp.texts = new List<csExportClock.Text>();
            for (int i = 0; i < main.text.Count; i++)
            {
                // Gaps in the live text are filled in. A missing colour becomes black and a
                // missing font becomes main's default segment font. A null or Near alignment maps
                // to 1, Center to 2 and any other value to 3, and a size of 0 becomes 4.
                csExportClock.Text tempText = new csExportClock.Text()
                {
                    Aligning = main.text[i].Aligning,
                    Color = main.text[i].Color != null ? main.text[i].Color.Color : Color.Black,
                    Font = main.text[i].Font != null ? main.text[i].Font : main.defaultSegmentFont.font,
                    text = main.text[i].Text,
                    stringFormat = main.text[i].stringFormat == null ? 1 : main.text[i].stringFormat.Alignment == System.Drawing.StringAlignment.Near ? 1 : main.text[i].stringFormat.Alignment == System.Drawing.StringAlignment.Center ? 2 : 3,
                    Size = main.text[i].Size == 0 ? 4 : main.text[i].Size
                };
                exp.texts.Add(tempText);
            }
        }
        private void LoadTexts(csExportClock exp)
        {
            exp.texts = new List<csExportClock.Text>();

            string sql;
            sql = "SELECT Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, ";
            sql += "Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, ";
            sql += "Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title FROM SavedTexts WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // For each row read, fourteen entries are appended in the SELECT's column
                    // order; empty or NULL columns leave an entry with no text, so the positions
                    // stay fixed.
                    for (int i = 0; i < 14; i++)
                    {
                        exp.texts.Add(new csExportClock.Text());
                        if (reader[i] != DBNull.Value && !string.IsNullOrEmpty(reader[i].ToString()))
                        {
                            exp.texts[i].text = reader[i].ToString();
                        }
                    }
                }
            }
            main.cs_Connection.Close();
        }
        /// <summary>
        /// Exports the main window's images with a default size of 4 wherever the live size is 0.
        /// </summary>
        private void LoadImagesCurrent(csExportClock exp)
        {
            exp.images = main.images.Select(a => new csImages { Image = a.Image, ImageSize = a.ImageSize, ResizedImageSize = a.ResizedImageSize, LocationOfImage = a.LocationOfImage }).ToList();   //copies: the sizes set below are the file's, not the main window's
            foreach (csImages img in exp.images)
            {
                if (img.ImageSize == 0)
                    img.ImageSize = 4;
            }
        }
        private void LoadImages(csExportClock exp)
        {
            exp.images = new List<csImages>();

            string sql;
            sql = "SELECT Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, ";
            sql += "Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, ";
            sql += "Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight FROM SavedImages WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Thirteen image slots are appended per row in the SELECT's column order; an
                    // empty column keeps its slot with no image.
                    for (int i = 0; i < 13; i++)
                    {
                        exp.images.Add(new csImages());
                        if (reader[i] != DBNull.Value && !string.IsNullOrEmpty(reader[i].ToString()))
                        {
                            Byte[] img;
                            // The column holds the encoded image bytes, which are decoded below.
                            img = (byte[])(reader[i]);

                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(img, true))
                            {
                                ms.Write(img, 0, img.Length);
                                // The decoded image is copied into a new Bitmap, so the result is
                                // a separate object from the image decoded from the stream.
                                exp.images[i].Image = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(ms));
                                ms.Dispose();
                            }
                        }
                    }
                }
            }
            main.cs_Connection.Close();
        }
        private void LoadImageSizes(csExportClock exp)
        {
            string sql;
            sql = "SELECT ImageSize_Size, ImageSize_ID FROM SavedImageSize WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (exp.images.Count > 0)
                    {
                        if (reader[1] != DBNull.Value)
                        {
                            // The 1-based ID picks the slot, so ID 5 sizes exp.images[4]; sizes
                            // for slots that LoadImages did not create throw.
                            exp.images[(int)reader[1] - 1].ImageSize = (int)reader[0];
                        }
                    }
                }
            }
            main.cs_Connection.Close();
        }
        private void LoadPointerCurrent(csExportClock exp)
        {
            exp.pointer = new csExportClock.Pointer();
            exp.pointer.Font = main.pointer.Font;
            // Stores the plain colour of main's pointer brush, not the brush itself.
            exp.pointer.Color = main.pointer.Color.Color;
        }
        private void LoadPointer(csExportClock exp)
        {
            exp.pointer = new csExportClock.Pointer();

            string sql;
            sql = "SELECT  PointerFont,PointerColor, PointerSize, Pointer_FontStyle FROM SavedPointer WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Font name, size and style string come from columns 0, 2 and 3. With several
                    // rows the last one wins, and with none the pointer keeps its constructed
                    // values.
                    exp.pointer.Font = util.createFontStyle(reader.GetString(0), reader.GetInt32(2), reader.GetString(3));
                    exp.pointer.Color = Color.FromArgb(reader.GetInt32(1));
                }
            }
            main.cs_Connection.Close();
        }
        private void LoadCommentColorsCurrent(csExportClock exp)
        {
            string sql;
            // The current clock takes the general default comment colours, unfiltered by clock.
            // The last row read wins, and with no rows the export keeps whatever values it was
            // constructed with.
            sql = "SELECT DefaultCommLineColor,DefaultCommTextColor FROM DefaultCommentColors";

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    exp.CommentsDefaultColorLine = System.Drawing.Color.FromArgb(reader.GetInt32(0));
                    exp.CommentsDefaultColorText = System.Drawing.Color.FromArgb(reader.GetInt32(1));
                }
            }
            main.cs_Connection.Close();
        }
        private void LoadCommentColors(csExportClock exp)
        {
            string sql;
            sql = "SELECT DefaultCommLineColor,DefaultCommTextColor FROM SavedDefaultCommentColors WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
                bool rowFound = false;
                while (reader.Read())
                {
                    rowFound = true;
                    exp.CommentsDefaultColorLine = System.Drawing.Color.FromArgb(reader.GetInt32(0));
                    exp.CommentsDefaultColorText = System.Drawing.Color.FromArgb(reader.GetInt32(1));
                }
                // A clock with no saved colour row exports black for both the line and the text.
                if (!rowFound)
                {
                    exp.CommentsDefaultColorLine = Color.Black;
                    exp.CommentsDefaultColorText = Color.Black;
                }
            }
            main.cs_Connection.Close();
        }
        private void LoadCommentsCurrent(csExportClock exp)
        {
            // List is a reference type, so exp.comments refers to the same list main holds, and
            // the file reflects its contents at this moment.
            exp.comments = main.comments;
        }
        private void LoadComments(csExportClock exp)
        {
            exp.comments = new List<csComments>();

            string sql;
            sql = "SELECT id,CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle FROM SavedComments WHERE ClockID = " + clockID;

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {

                while (reader.Read())
                {
                    csComments c = new csComments();

                    c.Minute = reader.GetInt32(2);
                    c.Second = reader.GetInt32(3);
                    // Converts the comment time to a drawing angle measured from 90 degrees: 6
                    // degrees per minute and 0.1 per second. At 15:30 this gives 90 - 90 - 3 = -3.
                    c.Angle = 90f - c.Minute * 6f - c.Second * 0.1f;
                    c.Name = reader.GetString(1);
                    c.ID = reader.GetInt32(0);
                    c.Font = util.createFontStyle(reader.GetString(5), reader.GetInt32(6), reader.GetString(10));

                    // A stored 0 means do not display the time; any other number means display it.
                    if (reader.GetInt32(9) == 0)
                        c.DisplayTime = DisplayYN.N;
                    else
                        c.DisplayTime = DisplayYN.Y;

                    c.ColorLine = Color.FromArgb(reader.GetInt32(4));
                    c.ColorText = Color.FromArgb(reader.GetInt32(7));
                    c.LineLength = reader.GetInt32(8);
                    exp.comments.Add(c);
                }

            }
            main.cs_Connection.Close();
        }
        private void LoadSegmentsCurrent(csExportClock exp)
        {
            exp.segments = new List<csExportClock.Segments>();
            // Starts at index 1, so the first entry of main.segmentsWork is not exported.
            for (int i = 1; i < main.segmentsWork.Count; i++)
            {
                csExportClock.Segments tempSegments = new csExportClock.Segments
                {
                    Name = main.segmentsWork[i].Name,
                    Color = main.segmentsWork[i].Color.Color,
                    Font = main.segmentsWork[i].Font,
                    DisplaySegmentName = main.segmentsWork[i].DisplaySegmentName,
                    EndMinute = main.segmentsWork[i].EndMinute,
                    EndSecond = main.segmentsWork[i].EndSecond,
                    DisplayPointer = main.segmentsWork[i].DisplayPointer,
                    DisplayTime = main.segmentsWork[i].DisplayTime,
                    ID = main.segmentsWork[i].ID,
                    Angle = main.segmentsWork[i].Angle,
                    TextColor = main.segmentsWork[i].TextColor.Color
                };
                exp.segments.Add(tempSegments);
            }
        }
        private void LoadSegments(csExportClock exp)
        {
            exp.segments = new List<csExportClock.Segments>();
            string sql;
            // SELECT * is read by column position below (1 name, 2 colour, 3 to 5 font, 6 name
            // flag, 8 and 9 end time, 10 pointer flag, 11 time flag, 12 ID, 13 text colour), so
            // the table's column order must stay as it is.
            sql = "SELECT * FROM SavedParts WHERE Clock_ID = " + clockID + " ORDER BY ID ASC";

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(sql, main.cs_Connection);
            main.cs_Connection.Open();
            using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
            {
            while (reader.Read())
            {
                // A NULL text colour column leaves the segment text black.
                SolidBrush color = new SolidBrush(Color.Black);
                if (reader.GetValue(13) != DBNull.Value)
                    color = new SolidBrush(Color.FromArgb(reader.GetInt32(13)));


                int i = 0;
                // Each display flag accepts three forms. The string "N" means N, a number is
                // converted by csUtilities.IntToDisplayYN, and anything else keeps the default Y.
                object o_displayPointer = reader.GetValue(10);
                DisplayYN dYN_displayPointer = DisplayYN.Y;
                if (o_displayPointer.ToString() == "N") dYN_displayPointer = DisplayYN.N;
                if (Int32.TryParse(o_displayPointer.ToString(), out i)) dYN_displayPointer = csUtilities.IntToDisplayYN(i);
                int n = 0;
                object o_DisplaySegmentName = reader.GetValue(6);
                DisplayYN dYN_DisplaySegmentName = DisplayYN.Y;
                if (o_DisplaySegmentName.ToString() == "N") dYN_DisplaySegmentName = DisplayYN.N;
                if (Int32.TryParse(o_DisplaySegmentName.ToString(), out n)) dYN_DisplaySegmentName = csUtilities.IntToDisplayYN(n);
                int d = 0;
                object o_displayTime = reader.GetValue(11);
                DisplayYN dYN_displayTime = DisplayYN.Y;
                if (o_displayTime.ToString() == "N") dYN_displayTime = DisplayYN.N;
                if (Int32.TryParse(o_displayTime.ToString(), out d)) dYN_displayTime = csUtilities.IntToDisplayYN(d);

                // The angle is computed from the end time at 6 degrees per minute plus 0.1 per
                // second; an end of 20:30 gives 120 + 3 = 123.
                csExportClock.Segments tempSegments = new csExportClock.Segments
                {
                    Name = reader.GetString(1),
                    Color = Color.FromArgb(reader.GetInt32(2)),
                    Font = util.createFontStyle(reader.GetString(3), reader.GetInt32(4), reader.GetString(5)),
                    DisplaySegmentName = dYN_DisplaySegmentName,
                    EndMinute = reader.GetInt32(8),
                    EndSecond = reader.GetInt32(9),
                    DisplayPointer = dYN_displayPointer,
                    DisplayTime = dYN_displayTime,
                    ID = reader.GetInt32(12),
                    Angle = reader.GetInt32(8) * 6f + reader.GetInt32(9) * 0.1f,
                    TextColor = color.Color
                };
                exp.segments.Add(tempSegments);
                

            }
            }
            main.cs_Connection.Close();






        }

        private void dataGridView1_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void chbxExportCurrentClock_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets every row's tick to match the All box, both when it is ticked and when it is
        /// cleared.
        /// </summary>
        private void chbxAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                r.Cells["col_exportTick"].Value = chbxAll.Checked;
            }
        }
    }
}
