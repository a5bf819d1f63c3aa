namespace Radio_program_clock
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.customMenuStrip1 = new Radio_program_clock.CustomMenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToPDFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.activeClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCurrentSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSavedSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSavedSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.segmentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pointerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colSegment = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisplayTime = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDisplayPointer = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btnPlus = new System.Windows.Forms.Button();
            this.btnMinus = new System.Windows.Forms.Button();
            this.btnShowClockPreview = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.customMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // customMenuStrip1
            // 
            this.customMenuStrip1.ForeColor = System.Drawing.Color.Black;
            this.customMenuStrip1.ImageMarginGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.ImageMarginGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.ImageMarginGradientMiddle = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.activeClockToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.customMenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.customMenuStrip1.MenuBorder = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.MenuItemBorder = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.MenuItemPressedGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemPressedGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemPressedGradientMiddle = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemSelected = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemSelectedGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuItemSelectedGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.MenuStripForeColor = System.Drawing.Color.Black;
            this.customMenuStrip1.MenuStripGradientBegin = System.Drawing.Color.LightBlue;
            this.customMenuStrip1.MenuStripGradientEnd = System.Drawing.Color.CadetBlue;
            this.customMenuStrip1.Name = "customMenuStrip1";
            this.customMenuStrip1.Size = new System.Drawing.Size(1114, 24);
            this.customMenuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newClockToolStripMenuItem,
            this.openClockToolStripMenuItem,
            this.saveClockToolStripMenuItem,
            this.deleteClockToolStripMenuItem,
            this.exportClockToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newClockToolStripMenuItem
            // 
            this.newClockToolStripMenuItem.Name = "newClockToolStripMenuItem";
            this.newClockToolStripMenuItem.Text = "New Clock";
            this.newClockToolStripMenuItem.Click += new System.EventHandler(this.newClockToolStripMenuItem_Click);
            // 
            // openClockToolStripMenuItem
            // 
            this.openClockToolStripMenuItem.Name = "openClockToolStripMenuItem";
            this.openClockToolStripMenuItem.Text = "Open Clock";
            this.openClockToolStripMenuItem.Click += new System.EventHandler(this.openClockToolStripMenuItem_Click);
            // 
            // saveClockToolStripMenuItem
            // 
            this.saveClockToolStripMenuItem.Name = "saveClockToolStripMenuItem";
            this.saveClockToolStripMenuItem.Text = "Save Clock";
            this.saveClockToolStripMenuItem.Click += new System.EventHandler(this.saveClockToolStripMenuItem_Click);
            // 
            // deleteClockToolStripMenuItem
            // 
            this.deleteClockToolStripMenuItem.Name = "deleteClockToolStripMenuItem";
            this.deleteClockToolStripMenuItem.Text = "Delete Clock";
            this.deleteClockToolStripMenuItem.Click += new System.EventHandler(this.deleteClockToolStripMenuItem_Click);
            // 
            // exportClockToolStripMenuItem
            // 
            this.exportClockToolStripMenuItem.Name = "exportClockToolStripMenuItem";
            this.exportClockToolStripMenuItem.Text = "Export Clock";
            this.exportClockToolStripMenuItem.Click += new System.EventHandler(this.exportClockToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAsImageToolStripMenuItem,
            this.exportToPDFToolStripMenuItem1});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportAsImageToolStripMenuItem
            // 
            this.exportAsImageToolStripMenuItem.Name = "exportAsImageToolStripMenuItem";
            this.exportAsImageToolStripMenuItem.Text = "Export as image";
            this.exportAsImageToolStripMenuItem.Click += new System.EventHandler(this.exportAsImageToolStripMenuItem_Click);
            // 
            // exportToPDFToolStripMenuItem1
            // 
            this.exportToPDFToolStripMenuItem1.Name = "exportToPDFToolStripMenuItem1";
            this.exportToPDFToolStripMenuItem1.Text = "Export to PDF";
            this.exportToPDFToolStripMenuItem1.Click += new System.EventHandler(this.exportToPDFToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // activeClockToolStripMenuItem
            // 
            this.activeClockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.saveCurrentSettingsToolStripMenuItem,
            this.openSavedSettingsToolStripMenuItem,
            this.deleteSavedSettingsToolStripMenuItem,
            this.showTipsToolStripMenuItem});
            this.activeClockToolStripMenuItem.Name = "activeClockToolStripMenuItem";
            this.activeClockToolStripMenuItem.Text = "Active Clock";
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // saveCurrentSettingsToolStripMenuItem
            // 
            this.saveCurrentSettingsToolStripMenuItem.Name = "saveCurrentSettingsToolStripMenuItem";
            this.saveCurrentSettingsToolStripMenuItem.Text = "Save current settings";
            this.saveCurrentSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentSettingsToolStripMenuItem_Click);
            // 
            // openSavedSettingsToolStripMenuItem
            // 
            this.openSavedSettingsToolStripMenuItem.Name = "openSavedSettingsToolStripMenuItem";
            this.openSavedSettingsToolStripMenuItem.Text = "Open saved settings";
            this.openSavedSettingsToolStripMenuItem.Click += new System.EventHandler(this.openSavedSettingsToolStripMenuItem_Click);
            // 
            // deleteSavedSettingsToolStripMenuItem
            // 
            this.deleteSavedSettingsToolStripMenuItem.Name = "deleteSavedSettingsToolStripMenuItem";
            this.deleteSavedSettingsToolStripMenuItem.Text = "Delete saved settings";
            this.deleteSavedSettingsToolStripMenuItem.Click += new System.EventHandler(this.deleteSavedSettingsToolStripMenuItem_Click);
            // 
            // showTipsToolStripMenuItem
            // 
            this.showTipsToolStripMenuItem.Name = "showTipsToolStripMenuItem";
            this.showTipsToolStripMenuItem.Text = "Show tips";
            this.showTipsToolStripMenuItem.Click += new System.EventHandler(this.showTipsToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.segmentsToolStripMenuItem,
            this.commentsToolStripMenuItem,
            this.imagesToolStripMenuItem,
            this.textToolStripMenuItem,
            this.pointerToolStripMenuItem,
            this.layoutToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // segmentsToolStripMenuItem
            // 
            this.segmentsToolStripMenuItem.Name = "segmentsToolStripMenuItem";
            this.segmentsToolStripMenuItem.Text = "Segments";
            this.segmentsToolStripMenuItem.Click += new System.EventHandler(this.segmentsToolStripMenuItem_Click);
            // 
            // commentsToolStripMenuItem
            // 
            this.commentsToolStripMenuItem.Name = "commentsToolStripMenuItem";
            this.commentsToolStripMenuItem.Text = "Comments";
            this.commentsToolStripMenuItem.Click += new System.EventHandler(this.commentsToolStripMenuItem_Click);
            // 
            // imagesToolStripMenuItem
            // 
            this.imagesToolStripMenuItem.Name = "imagesToolStripMenuItem";
            this.imagesToolStripMenuItem.Text = "Images";
            this.imagesToolStripMenuItem.Click += new System.EventHandler(this.imagesToolStripMenuItem_Click);
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Text = "Text";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // pointerToolStripMenuItem
            // 
            this.pointerToolStripMenuItem.Name = "pointerToolStripMenuItem";
            this.pointerToolStripMenuItem.Text = "Pointer";
            this.pointerToolStripMenuItem.Click += new System.EventHandler(this.pointerToolStripMenuItem_Click);
            // 
            // layoutToolStripMenuItem
            // 
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Text = "Layout";
            this.layoutToolStripMenuItem.Click += new System.EventHandler(this.layoutToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSegment,
            this.colStartTime,
            this.colDisplayTime,
            this.colDisplayPointer});
            this.dataGridView1.Location = new System.Drawing.Point(12, 36);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.Size = new System.Drawing.Size(480, 560);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // colSegment
            // 
            this.colSegment.HeaderText = "Segment";
            this.colSegment.Name = "colSegment";
            this.colSegment.Width = 200;
            // 
            // colStartTime
            // 
            this.colStartTime.HeaderText = "End time (mm:ss)";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.Width = 90;
            // 
            // colDisplayTime
            // 
            this.colDisplayTime.HeaderText = "Display time";
            this.colDisplayTime.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.colDisplayTime.Name = "colDisplayTime";
            this.colDisplayTime.Width = 70;
            // 
            // colDisplayPointer
            // 
            this.colDisplayPointer.HeaderText = "Display pointer";
            this.colDisplayPointer.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.colDisplayPointer.Name = "colDisplayPointer";
            this.colDisplayPointer.Width = 80;
            // 
            // btnPlus
            // 
            this.btnPlus.Location = new System.Drawing.Point(12, 606);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(40, 30);
            this.btnPlus.TabIndex = 2;
            this.btnPlus.Text = "+";
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Location = new System.Drawing.Point(58, 606);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(40, 30);
            this.btnMinus.TabIndex = 3;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnShowClockPreview
            // 
            this.btnShowClockPreview.Location = new System.Drawing.Point(342, 606);
            this.btnShowClockPreview.Name = "btnShowClockPreview";
            this.btnShowClockPreview.Size = new System.Drawing.Size(150, 30);
            this.btnShowClockPreview.TabIndex = 4;
            this.btnShowClockPreview.Text = "Show clock preview";
            this.btnShowClockPreview.Click += new System.EventHandler(this.btnShowClockPreview_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(502, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(600, 600);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 648);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnShowClockPreview);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.customMenuStrip1);
            this.MainMenuStrip = this.customMenuStrip1;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "The Broadcast Clock Creator";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.customMenuStrip1.ResumeLayout(false);
            this.customMenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Radio_program_clock.CustomMenuStrip customMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAsImageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToPDFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem activeClockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSavedSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSavedSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showTipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem segmentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pointerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSegment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewComboBoxColumn colDisplayTime;
        private System.Windows.Forms.DataGridViewComboBoxColumn colDisplayPointer;
        private System.Windows.Forms.Button btnPlus;
        private System.Windows.Forms.Button btnMinus;
        private System.Windows.Forms.Button btnShowClockPreview;
        public System.Windows.Forms.PictureBox pictureBox1;
    }
}
