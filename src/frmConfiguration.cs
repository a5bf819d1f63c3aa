/*
 * Builds the configuration window. The constructor records which tab to open, and the Load handler
 * fills the segment and comment combos from the database, sets up only that tab through a load
 * method that runs once, and then applies the language strings. Each load*Tab method checks its
 * own flag, so a tab's setup runs at most once per form instance. The segment handlers add,
 * recolour, rename and delete rows in Parts through the shared main.cs_Connection and mirror each
 * change in main.segmentsSaved before reloading cboxPart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;

namespace Radio_program_clock
{
    public partial class frmConfiguration : Form
    {
        /// <summary>
        /// Drawing surface created in loadLayoutTab with panel34's size at that moment.
        /// </summary>
        private Bitmap layoutImage;
        /// <summary>
        /// Used by SetDefaultCommentFont to build a font from the stored name, size and style.
        /// </summary>
        utilities util = new utilities();
        /// <summary>
        /// The owning main form, which supplies the connection, the segment and comment lists and
        /// the defaults. It must be set before the form loads, since frmConfiguration_Load reaches
        /// main.cs_Connection through the combo loaders.
        /// </summary>
        public frmMain main;
        private ComboBox cboxPart;
        private Label label1;
        private Button btnOldPartFont;
        private Label label2;
        private TextBox txtNewPart;
        private Button btnNewPartSave;
        private Button btnOldPartColor;
        private Button btnNewPartColor;
        private Button btnOldPartDelete;
        private Button btnFont;
        private TabControl tabControl1;
        private TabPage Pointer;
        private TabPage Segments;
        private Button btnPointerColor;
        private Label label3;
        private Button btnPointerFont;
        private Label label4;
        private Button btnDeleteAllSegments;
        private TabPage Comments;
        private Button btnCommentDefaultColorLine;
        private Label label5;
        private Button btnCommentDefaultFont;
        private Label label7;
        private GroupBox groupBox1;
        private Button btnEditComment;
        private TextBox txtCommentTime;
        private Button btnDeleteAllComments;
        private NumericUpDown nudComSecond;
        public NumericUpDown nudComMinute;
        private Button btnDeleteComment;
        private ComboBox cboxComment;
        private Button btnAddComment;
        private TextBox txtComment;
        private Button btnSaveEditedComment;
        private TextBox txtEditComment;
        private Label label14;
        private TabPage images;
        private Label label16;
        private Label lblCurrentFont;
        private GroupBox groupBox2;
        private Label label20;
        private GroupBox groupBox3;
        private Label label11;
        private GroupBox groupBox4;
        private Label label28;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Panel panel1;
        private NumericUpDown nudEditSecond;
        public NumericUpDown nudEditMinute;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Label label8;
        private TabPage Layout;
        private NumericUpDown nudLineLength;
        private TabPage text;
        private Panel panel20;
        private Panel panel21;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Panel panel25;
        private Panel panel26;
        private Panel panel27;
        private Panel panel28;
        private Panel panel29;
        private Panel panel30;
        private Panel panel31;
        public Panel panel32;
        private GroupBox groupBox5;
        private Panel panel19;
        private Label label17;
        private Panel panel18;
        private Label label9;
        private Button btnChangeImageSize;
        private NumericUpDown nudImageSize;
        private Label label25;
        private Panel panel33;
        private Button btnChangeTextSize;
        private NumericUpDown nudTextSize;
        private Label label26;
        private Label label27;
        public ComboBox cboxDisplayCommentTime;
        private Label label29;
        private Label label30;
        private Label lblCurrentFontPointer;
        private Label lblCurrentFontComment;
        private Button btnEditCommentFont;
        private Button btnEditSegments;
        private TextBox txtEditSegmentName;
        private Button btnSaveEditedSegment;
        private Label lblDisplaySegmentName;
        public ComboBox cboxDisplaySegmentName;
        private ContextMenuStrip cmsImages1;
        private ToolStripMenuItem toolStripMenuItem27;
        private ToolStripMenuItem toolStripMenuItem28;
        private Panel panel34;
        private CheckBox chboxSegmentSeparator;
        private CheckBox chboxTwelveLine;
        private CheckBox chboxInnerLine;
        private CheckBox chboxMinutesHours;
        private CheckBox chboxOuterLine;
        private CheckBox chboxWhiteSeparators;
        private RadioButton rbtnStyle2;
        private RadioButton rbtnStyle1;
        private Label label31;
        private Button btnEditCommentLineColor;
        private Label label33;
        private CheckBox chboxRingStyle;
        private Label label34;
        private NumericUpDown nudRingSize;
        private CheckBox chboxRingLine;
        private Label label36;
        private Label label35;
        private CheckBox chboxLinearGradient;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem helloToolStripMenuItem;
        private ToolStripMenuItem deleteTextToolStripMenuItem;
        private CustomMenuStrip customMenuStrip1;
        private ToolStripMenuItem segmentsToolStripMenuItem;
        private ToolStripMenuItem commentsToolStripMenuItem;
        private ToolStripMenuItem imagesToolStripMenuItem;
        private ToolStripMenuItem textToolStripMenuItem;
        private ToolStripMenuItem pointerToolStripMenuItem;
        private ToolStripMenuItem layoutToolStripMenuItem;
        private Panel pnlSegmentBackground;
        private Label lblLayoutColors;
        private Button btnSegmentSeparatorColor;
        private Button btnTwelveHourColor;
        private Button btnOuterLineColor;
        private Button btnInnerLineColor;
        private Button btnMinutesSecondsColor;
        private Button btnRingColor;
        private Button btnRingLineColor;
        private Panel pnlUnderComments;
        private Panel pnlSegFrame;
        /// <summary>
        /// One flag per tab, set by that tab's load method so its setup runs only once.
        /// </summary>
        private bool segmentsLoaded = false;
        private bool commentsLoaded = false;
        private bool imagesLoaded = false;
        private bool textsLoaded = false;
        private bool pointerLoaded = false;
        private bool layoutLoaded = false;
        /// <summary>
        /// Tab requested by the caller. frmConfiguration_Load maps 2 to 6 onto tab indexes 1 to 5,
        /// and any other value, including 1, onto the first tab.
        /// </summary>
        private int tab = 0;
        /// <summary>
        /// Backing lists bound to cboxPart and cboxComment; each reload replaces them with new
        /// lists.
        /// </summary>
        private List<SegmentItems> segItemsDataSet = new List<SegmentItems>();
        private List<CommentItems> commItemsDataSet = new List<CommentItems>();
        //languaje
        System.Resources.ResourceManager languageLocal = null;
        /// <summary>
        /// message1 to message17 hold the localized message box texts; they stay empty strings
        /// until updateUI runs at the end of frmConfiguration_Load.
        /// </summary>
        private string message1 = "";
        private string message2 = "";
        private string message3 = "";
        private string message4 = "";
        private string message5 = "";
        private string message6 = "";
        private string message7 = "";
        private string message8 = "";
        private string message9 = "";
        private string message10 = "";
        private string message11 = "";
        private string message12 = "";
        private string message13 = "";
        private string message14 = "";
        private string message15 = "";
        private string message16 = "";
        private string message17 = "";
        private IContainer components = null;

        

        #region crear ventana
        /// <summary>
        /// Stores the requested tab and paints the form and all six tab pages white. Loading waits
        /// for the Load event, because main is still null while the constructor runs.
        /// </summary>
        public frmConfiguration(int tab)
        {
            InitializeComponent();
            this.tab = tab;

            this.BackColor = Color.FromArgb(255, 255, 255);
            this.Segments.BackColor = Color.FromArgb(255, 255, 255);
            this.Pointer.BackColor = Color.FromArgb(255, 255, 255);
            this.Comments.BackColor = Color.FromArgb(255, 255, 255);
            this.images.BackColor = Color.FromArgb(255, 255, 255);
            this.text.BackColor = Color.FromArgb(255, 255, 255);
            this.Layout.BackColor = Color.FromArgb(255, 255, 255);
        }

        #endregion

        #region  Methods
        /// <summary>
        /// Loads the resource set named "Radio_program_clock.res_", followed by the form Name, a
        /// dot and the language code read through main.cs_Connection. Every caption, tab title,
        /// popup menu item and message string is then set from it. Many labels are right-aligned to
        /// the control they describe: each is placed at that control's X minus the label's width
        /// minus a small gap. Several controls share keys; for example, all the colour buttons use
        /// "btnNewPartColor".
        /// </summary>
        private void updateUI()
        {
            //language
            languageLocal = new System.Resources.ResourceManager("Radio_program_clock.res_" 
                + Name + "." + language.GetLanguageMainDb(main.cs_Connection), Assembly.GetExecutingAssembly());
            // Language-specific starting spots for label27 and label5; the later realignment lines
            // change only their X, so the Y chosen here is kept.
            if( language.GetLanguageMainDb(main.cs_Connection) == "es-ES_"){
                 label27.Location = new Point( 23, 63 );
                 label5.Location = new Point(23, 91);        
            }else{
                label27.Location = new Point( 3, 66 );
                label5.Location = new Point( 23, 94 );
            }
            if (language.GetLanguageMainDb(main.cs_Connection) == "fr-FR_")
            {
                // For French, these labels move 5 pixels up from wherever the step above placed
                // them.
                lblDisplaySegmentName.Location = new Point( lblDisplaySegmentName.Location.X, lblDisplaySegmentName.Location.Y - 5);
                label5.Location = new Point(label5.Location.X, label5.Location.Y - 5);
            }
            // Main Window text
            this.Text = languageLocal.GetString("frmConfiguration");
            // Tabs
            tabControl1.TabPages[0].Text = languageLocal.GetString("tab0"); // Segments
            segmentsToolStripMenuItem.Text = languageLocal.GetString("tab0");   // Popup menu
            tabControl1.TabPages[1].Text = languageLocal.GetString("tab1"); // Comments
            commentsToolStripMenuItem.Text = languageLocal.GetString("tab1");   // Popup menu
            tabControl1.TabPages[2].Text = languageLocal.GetString("tab2"); // Images
            imagesToolStripMenuItem.Text = languageLocal.GetString("tab2");     // Popup menu
            tabControl1.TabPages[3].Text = languageLocal.GetString("tab3"); // Text
            textToolStripMenuItem.Text = languageLocal.GetString("tab3");       // Popup menu
            tabControl1.TabPages[4].Text = languageLocal.GetString("tab4"); // Pointer
            pointerToolStripMenuItem.Text = languageLocal.GetString("tab4");    // Popup menu
            tabControl1.TabPages[5].Text = languageLocal.GetString("tab5"); // Layout
            layoutToolStripMenuItem.Text = languageLocal.GetString("tab5");     // Popup menu
            // Label2 + adjust
            label2.Text = languageLocal.GetString("label2");
            // Right-aligns label2 5 pixels left of txtNewPart, measured with the label's Width
            // after its new text is set: with txtNewPart at X 120 and label2 60 wide, label2 goes
            // to X 55.
            label2.Location = new Point(txtNewPart.Location.X - label2.Width - 5, label2.Location.Y);
            // Label1 + adjust
            label1.Text = languageLocal.GetString("label1");
            label1.Location = new Point(cboxPart.Location.X - label1.Width - 5, label1.Location.Y);
            lblDisplaySegmentName.Text = languageLocal.GetString("lblDisplaySegmentName");
            // Label16 + adjust
            label16.Text = languageLocal.GetString("label16");
            label16.Location = new Point(lblCurrentFont.Location.X - label16.Width - 5, label16.Location.Y);
            groupBox1.Text = languageLocal.GetString("groupBox1");
            label14.Text = languageLocal.GetString("label14");
            btnNewPartColor.Text = languageLocal.GetString("btnNewPartColor");
            btnFont.Text = languageLocal.GetString("btnFont");
            btnNewPartSave.Text = languageLocal.GetString("btnNewPartSave");
            btnEditSegments.Text = languageLocal.GetString("btnEditSegments");
            btnOldPartDelete.Text = languageLocal.GetString("btnOldPartDelete");
            btnDeleteAllSegments.Text = languageLocal.GetString("btnDeleteAllSegments");
            btnOldPartColor.Text = languageLocal.GetString("btnNewPartColor");
            btnOldPartFont.Text = languageLocal.GetString("btnFont");
            btnSaveEditedSegment.Text = languageLocal.GetString("btnNewPartSave");
            // Comments tab
            label35.Text = languageLocal.GetString("label35");
            label35.Location = new Point(nudComMinute.Location.X - label35.Width - 3, label35.Location.Y);
            label36.Text = languageLocal.GetString("label36");
            label36.Location = new Point(txtCommentTime.Location.X - label36.Width - 3, label36.Location.Y);
            label27.Text = languageLocal.GetString("label27");
            label27.Location = new Point(cboxDisplayCommentTime.Location.X - label27.Width - 3, label27.Location.Y);
            label5.Text = languageLocal.GetString("label5");
            label5.Location = new Point(btnCommentDefaultColorLine.Location.X - label5.Width - 3, label5.Location.Y);
            label7.Text = languageLocal.GetString("label7");
            label7.Location = new Point(btnCommentDefaultFont.Location.X - label7.Width - 3, label7.Location.Y);
            groupBox3.Text = languageLocal.GetString("groupBox1");
            label30.Text = languageLocal.GetString("label30");
            label8.Text = languageLocal.GetString("label8");
            label8.Location = new Point(nudLineLength.Location.X - label8.Width - 3, label8.Location.Y);
            label33.Text = languageLocal.GetString("label33");
            label33.Location = new Point(btnEditCommentFont.Location.X - label33.Width - 3, label33.Location.Y);
            label31.Text = languageLocal.GetString("label31");
            label31.Location = new Point(btnEditCommentLineColor.Location.X - label31.Width - 3, label31.Location.Y);
            btnCommentDefaultColorLine.Text = languageLocal.GetString("btnNewPartColor");
            btnCommentDefaultFont.Text = languageLocal.GetString("btnFont");
            btnAddComment.Text = languageLocal.GetString("btnAddComment");
            btnEditComment.Text = languageLocal.GetString("btnEditSegments");
            btnDeleteComment.Text = languageLocal.GetString("btnOldPartDelete");
            btnDeleteAllComments.Text = languageLocal.GetString("btnDeleteAllComments");
            btnSaveEditedComment.Text = languageLocal.GetString("btnEditComment");
            btnEditCommentFont.Text = languageLocal.GetString("btnFont");
            btnEditCommentLineColor.Text = languageLocal.GetString("btnNewPartColor");
            // Images tab
            label11.Text = languageLocal.GetString("label11");
            label25.Text = languageLocal.GetString("label25");
            // Centres label25 over nudImageSize: for a spinner at X 100 that is 80 wide and a
            // 40-wide label, X = 100 + 40 - 20 = 120.
            label25.Location = new Point(nudImageSize.Location.X + (nudImageSize.Width / 2) - (label25.Width / 2), label25.Location.Y);
            btnChangeImageSize.Text = languageLocal.GetString("btnChangeImageSize");
            //... groupbox
            this.groupBox4.Text = languageLocal.GetString("groupBox1");
            this.label28.Text = languageLocal.GetString("label28");
            // Text tab
            label26.Text = languageLocal.GetString("label25");
            label26.Location = new Point(nudTextSize.Location.X + (nudTextSize.Width / 2) - (label26.Width / 2), label26.Location.Y);
            btnChangeTextSize.Text = languageLocal.GetString("btnChangeImageSize");
            //... groupbox
            groupBox5.Text = languageLocal.GetString("groupBox1");
            label17.Text = languageLocal.GetString("label17");
            // Pointer tab
            label3.Text = languageLocal.GetString("label3");
            label3.Location = new Point(btnPointerColor.Location.X - label3.Width - 5, label3.Location.Y);
            label4.Text = languageLocal.GetString("label4");
            label4.Location = new Point(btnPointerFont.Location.X - label4.Width - 5, label4.Location.Y);
            label29.Text = languageLocal.GetString("label29");
            label29.Location = new Point(lblCurrentFontPointer.Location.X - label29.Width - 5, label29.Location.Y);
            //... groupbox
            groupBox2.Text = languageLocal.GetString("groupBox1");
            label20.Text = languageLocal.GetString("label20");
            //    check boxes and radio buttons
            chboxMinutesHours.Text = languageLocal.GetString("chboxMinutesHours");
            chboxInnerLine.Text = languageLocal.GetString("chboxInnerLine");
            chboxOuterLine.Text = languageLocal.GetString("chboxOuterLine");
            chboxTwelveLine.Text = languageLocal.GetString("chboxTwelveLine");
            chboxSegmentSeparator.Text = languageLocal.GetString("chboxSegmentSeparator");
            chboxWhiteSeparators.Text = languageLocal.GetString("chboxWhiteSeparators");
            chboxLinearGradient.Text = languageLocal.GetString("chboxLinearGradient");
            rbtnStyle1.Text = languageLocal.GetString("rbtnStyle1");
            rbtnStyle2.Text = languageLocal.GetString("rbtnStyle2");
            chboxRingStyle.Text = languageLocal.GetString("chboxRingStyle");
            chboxRingLine.Text = languageLocal.GetString("chboxRingLine");
            label34.Text = languageLocal.GetString("label34");
            label34.Location = new Point(nudRingSize.Location.X - label34.Width - 5, label34.Location.Y);
            btnPointerColor.Text = languageLocal.GetString("button1");
            // Layout tab
            lblLayoutColors.Text = languageLocal.GetString("btnNewPartColor");
            // Pop up menus
            // Image picture box pop up menu
            helloToolStripMenuItem.Text = languageLocal.GetString("helloToolStripMenuItem");
            deleteTextToolStripMenuItem.Text = languageLocal.GetString("deleteTextToolStripMenuItem");
            // Text tab pop up menu for green text
            toolStripMenuItem27.Text = languageLocal.GetString("helloToolStripMenuItem");
            toolStripMenuItem28.Text = languageLocal.GetString("toolStripMenuItem28");
            // The message texts come last; the handlers show them in message boxes and
            // confirmation questions.
            message1 = languageLocal.GetString("message1");
            message2 = languageLocal.GetString("message2");
            message3 = languageLocal.GetString("message3");
            message4 = languageLocal.GetString("message4");
            message5 = languageLocal.GetString("message5");
            message6 = languageLocal.GetString("message6");
            message7 = languageLocal.GetString("message7");
            message8 = languageLocal.GetString("message8");
            message9 = languageLocal.GetString("message9");
            message10 = languageLocal.GetString("message10");
            message11 = languageLocal.GetString("message11");
            message12 = languageLocal.GetString("message12");
            message13 = languageLocal.GetString("message13");
            message14 = languageLocal.GetString("message14");
            message15 = languageLocal.GetString("message15");
            message16 = languageLocal.GetString("message16");
            message17 = languageLocal.GetString("message17");
        }
        /// <summary>
        /// The combos are filled first because loadSegmentsTab and loadCommentsTab read their
        /// selections. The tab number from the constructor picks which tab is set up and selected,
        /// and updateUI runs after that setup.
        /// </summary>
        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            #region crear ventana
            LoadCommentsToCombo();
            LoadSegmentToCombo();
            EnableDisableEditDelete();
            switch (this.tab)
            {
                case 1:
                    this.loadSegmentsTab();
                    break;
                case 2:
                    this.loadCommentsTab();
                    this.tabControl1.SelectedIndex = 1;
                    break;
                case 3:
                    this.loadImagesTab();
                    this.tabControl1.SelectedIndex = 2;
                    break;
                case 4:
                    this.loadTextsTab();
                    this.tabControl1.SelectedIndex = 3;
                    break;
                case 5:
                    this.loadPointerTab();
                    this.tabControl1.SelectedIndex = 4;
                    break;
                case 6:
                    this.loadLayoutTab();
                    this.tabControl1.SelectedIndex = 5;
                    break;
                default:
                    this.loadSegmentsTab();
                    this.tabControl1.SelectedIndex = 0;
                    break;
            }
            setDefaultFont();
            // Editing comments is offered only when at least one comment exists.
            btnEditComment.Enabled = cboxComment.Items.Count > 0;
            #endregion
            updateUI();
        }

        /// <summary>
        /// Rebuilds cboxPart from Parts in descending ID order, so after a reload the first item,
        /// which is selected here, is the segment with the highest ID. Only the ID and the name are
        /// kept for each item.
        /// </summary>
        private void LoadSegmentToCombo()
        {
            segItemsDataSet = new List<SegmentItems>();
            // Unbinding first makes cboxPart_SelectedIndexChanged return early while the list is
            // rebuilt.
            cboxPart.DataSource = null;
            try
            {
                string query = "SELECT ID, PartName, PartColor, PartFont, PartSize FROM Parts ORDER BY ID DESC";
                OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                // The connection may already be open, and opening an open OleDbConnection throws,
                // so it is opened only when closed.
                if (main.cs_Connection.State == ConnectionState.Closed)
                {
                    main.cs_Connection.Open();
                }
                // using closes the reader before finally closes the connection.
                using (OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        SegmentItems item = new SegmentItems();
                        item.ID = reader.GetInt32(0);
                        item.Name = reader.GetString(1);
                        segItemsDataSet.Add(item);
                    }
                }
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue is
                // already the ID when binding fires the change event.
                cboxPart.DisplayMember = "Name";
                cboxPart.ValueMember = "ID";
                cboxPart.DataSource = segItemsDataSet;
                if (segItemsDataSet.Count > 0)
                    cboxPart.SelectedIndex = 0;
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
        /// Applies the same rebuild to cboxComment. The query joins minute, second and name into
        /// the display text with cstr and no zero padding: minute 5, second 7 and name "Intro" show
        /// as "5:7 - Intro".
        /// </summary>
        private void LoadCommentsToCombo()
        {
            commItemsDataSet = new List<CommentItems>();
            cboxComment.DataSource = null;
            try
            {
                string query = "SELECT ID, cstr(CommentMinute) + ':' + cstr(CommentSecond) + ' - ' + CommentName AS CommentName, ";
                query += "CommentMinute, CommentSecond FROM Comments ORDER BY ID DESC";
                OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                if (main.cs_Connection.State == ConnectionState.Closed)
                {
                    main.cs_Connection.Open();
                }
                using (OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        CommentItems item = new CommentItems();
                        item.ID = reader.GetInt32(0);
                        item.Name = reader.GetString(1);
                        commItemsDataSet.Add(item);
                    }
                }
                cboxComment.DisplayMember = "Name";
                cboxComment.ValueMember = "ID";
                cboxComment.DataSource = commItemsDataSet;
                if (commItemsDataSet.Count > 0)
                    cboxComment.SelectedIndex = 0;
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
        /// On first use, colours the segment panel and the old-segment colour button from the
        /// selected segment.
        /// </summary>
        public void loadSegmentsTab()
        {
            if (!segmentsLoaded)
            {
                DrawAroundSegmentCBox();
                ReverseBlackText(0);
                segmentsLoaded = true;
            }
        }

        /// <summary>
        /// Shows the selected comment's time, then the default colours, then the font. The font
        /// must come after the colours, because SetDefaultCommentFont takes its label colour from
        /// the button that SetDefaultCommentColors has coloured.
        /// </summary>
        public void loadCommentsTab()
        {
            if (!commentsLoaded)
            {
                if (cboxComment.Items.Count > 0)
                {
                    int commentId = Convert.ToInt32(cboxComment.SelectedValue);
                    SetTimeOfComment(commentId);
                }
                SetDefaultCommentColors();
                SetDefaultCommentFont();
                ReverseBlackText(1);
                commentsLoaded = true;
            }
        }

        /// <summary>
        /// Puts the stored images on their panels and sets the size spinner from
        /// main.imageSizeDefault.
        /// </summary>
        public void loadImagesTab()
        {
            if (!imagesLoaded)
            {
                loadImages();
                nudImageSize.Value = main.imageSizeDefault;
                imagesLoaded = true;
            }
        }

        /// <summary>
        /// Sets the text size spinner from main.textSizeDefault, then loads the text images once.
        /// </summary>
        public void loadTextsTab()
        {
            if (!textsLoaded)
            {
                nudTextSize.Value = main.textSizeDefault;
                getTheTextImages();
                textsLoaded = true;
            }
        }

        /// <summary>
        /// Shows the pointer font once and runs ReverseBlackText with 4, the pointer tab's index.
        /// </summary>
        public void loadPointerTab()
        {
            if (!pointerLoaded)
            {
                SetDefaultPointerFont();
                ReverseBlackText(4);
                pointerLoaded = true;
            }
        }

        /// <summary>
        /// Creates layoutImage at panel34's current size before getLayout and PaintLayoutClock run,
        /// then refreshes panel34 so it repaints.
        /// </summary>
        public void loadLayoutTab()
        {
            if (!layoutLoaded)
            {
                layoutImage = new Bitmap(panel34.Size.Width, panel34.Size.Height);
                getLayout();
                PaintLayoutClock();
                panel34.Refresh();
                layoutLoaded = true;
            }
        }

        /// <summary>
        /// Describes the shared default segment font as "name, size, style", for example "Arial,
        /// 12, Bold".
        /// </summary>
        public void setDefaultFont()
        {
            this.lblCurrentFont.Text = main.defaultSegmentFont.font.Name + ", " + main.defaultSegmentFont.font.Size + ", " + main.defaultSegmentFont.font.Style;
        }
        #endregion

        #region SegmentsTab

        private void Segments_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Save New Segment Button

        /// <summary>
        /// Adds a segment named from txtNewPart, with the colour held in btnNewPartColor.BackColor
        /// and the shared default segment font and text colour. The ID returned by SaveNewSegment
        /// keys the new csSegmentLoad in main.segmentsSaved. The default font is saved again, the
        /// inputs are reset to empty and white, and cboxPart is reloaded. An empty name shows
        /// message1 and puts the focus back in the box.
        /// </summary>
        private void btnNewPartSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtNewPart.Text != "")
                {
                    string name = txtNewPart.Text;
                    int id = -1;
                    id = csQueries.SaveNewSegment(main.cs_Connection, name, main.defaultSegmentFont.font, btnNewPartColor.BackColor.ToArgb(), main.defaultSegmentFont.color.ToArgb());
                    csQueries.SaveDefaultSegmentFont(main.cs_Connection, main.defaultSegmentFont.font, main.defaultSegmentFont.color.ToArgb());
                    // New segments start with DisplaySegmentName Y; the brush is built from the
                    // button colour, not from the dialog.
                    main.segmentsSaved.Add(new csSegmentLoad{ Color = new SolidBrush( btnNewPartColor.BackColor), 
                    DisplaySegmentName = DisplayYN.Y, Font = main.defaultSegmentFont.font, Name = name, ID = id, TextColor = new SolidBrush(main.defaultSegmentFont.color) });

                    txtNewPart.Text = "";
                    btnNewPartColor.BackColor = Color.White;
                    this.fillComboBox();
                }
                else
                {
                    if (txtNewPart.Text == "")
                    {
                        MessageBox.Show(message1);
                        txtNewPart.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region Change Color Of New Segment Button

        /// <summary>
        /// The chosen colour stays on btnNewPartColor until btnNewPartSave_Click reads it;
        /// ReverseBlackText(0) runs whether or not a colour was picked.
        /// </summary>
        private void btnNewPartColor_Click(object sender, EventArgs e)
        {

            ColorDialog color = new ColorDialog();

            if (color.ShowDialog() == DialogResult.OK)
            {
                btnNewPartColor.BackColor = color.Color;
            }
            ReverseBlackText(0);
        }

        #endregion

        #region Default font button

        /// <summary>
        /// Changes main.defaultSegmentFont, which is shared with the main form, and saves it at
        /// once. Segments that already exist keep their font; only segments added later use the new
        /// one.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            FontDialog font = new FontDialog();
            font.ShowColor = true;
            font.Font = main.defaultSegmentFont.font;
            font.Color = main.defaultSegmentFont.color;

            if (font.ShowDialog() == DialogResult.OK)
            {
                main.defaultSegmentFont.font = font.Font;
                main.defaultSegmentFont.color = font.Color;
                this.lblCurrentFont.Text = main.defaultSegmentFont.font.Name + ", " + main.defaultSegmentFont.font.Size + ", " + main.defaultSegmentFont.font.Style;
                this.lblCurrentFont.ForeColor = font.Color;
                csQueries.SaveDefaultSegmentFont(main.cs_Connection, main.defaultSegmentFont.font, main.defaultSegmentFont.color.ToArgb());
            }
            font.Color = Color.Black;
            font.ShowColor = false;
        }

        #endregion

        #region When Select A Segment From Combobox

        /// <summary>
        /// These guards skip the repaint while the combo is unbound or empty during a reload.
        /// </summary>
        private void cboxPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboxPart.DataSource == null) return;
            if (cboxPart.Items.Count < 1) return;
            this.DrawAroundSegmentCBox();
        }
        #endregion

        #region Delete Segment Button
        /// <summary>
        /// Deletes the selected segment from Parts and main.segmentsSaved after confirmation, then
        /// reloads the combo, which selects the new first item. In finally, the connection is
        /// closed only when it is still open.
        /// </summary>
        private void btnOldPartDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(message2, message3, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int index = Convert.ToInt32(cboxPart.SelectedValue);
                    string query = "DELETE FROM Parts WHERE ID = " + index;
                    OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    main.segmentsSaved.RemoveAll(item => item.ID == index);
                    MessageBox.Show(message4);
                    fillComboBox();
                    this.Segments.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if( main.cs_Connection.State == ConnectionState.Open ){
                    main.cs_Connection.Close();
                }
            }
        }
        #endregion

        #region Erase All Segments Button

        /// <summary>
        /// Removes every segment from Parts and main.segmentsSaved after confirmation; the reload
        /// leaves cboxPart empty and the segment panel white.
        /// </summary>
        private void btnDeleteAllSegments_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(message5, message3, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    string query = "DELETE FROM Parts";
                    OleDbCommand cmd = new OleDbCommand(query, main.cs_Connection);
                    main.cs_Connection.Open();
                    cmd.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    main.segmentsSaved.Clear();
                    MessageBox.Show(message6);
                    fillComboBox();
                    this.Segments.Refresh();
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
        #endregion

        #region Edit Segment Button

        /// <summary>
        /// Enters segment edit mode only when cboxPart has items. The edit box gets cboxPart.Text,
        /// the name shown for the selected item, and cboxDisplaySegmentName gets the enum name, Y
        /// or N, of the segment's display flag.
        /// </summary>
        private void btnEditSegments_Click(object sender, EventArgs e)
        {
            if (cboxPart.Items.Count > 0)
            {
                // Single needs exactly one segment with the selected ID in main.segmentsSaved.
                csSegmentLoad s = main.segmentsSaved.Where(a => a.ID == Convert.ToInt32(cboxPart.SelectedValue)).Single();
                txtEditSegmentName.Text = cboxPart.Text;
                cboxDisplaySegmentName.Text = s.DisplaySegmentName+"";
                this.EnableDisableWhenEditSegment(true);
                this.ReverseBlackText(0);
            }
        }
        #endregion

        #region change display segment name in configuration windoow
        /// <summary>
        /// Index 0 means DisplayYN.N and any other index means Y. The flag is set on the segment in
        /// memory, and btnSaveEditedSegment_Click saves the same index to Part_DisplayName.
        /// </summary>
        private void cboxDisplaySegmentName_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = Convert.ToInt32(cboxPart.SelectedValue);
            DisplayYN newDisplay = DisplayYN.Y;
            if ( cboxDisplaySegmentName.SelectedIndex == 0)
            {
                newDisplay = DisplayYN.N;
            }
            // ToList forces the lazy Select, so the new flag is really assigned.
            main.segmentsSaved.Where(item => item.ID == index).Select(item => {
                item.DisplaySegmentName = newDisplay;
                return item;
            }).ToList();
        }
        #endregion

        #endregion
    }
}
