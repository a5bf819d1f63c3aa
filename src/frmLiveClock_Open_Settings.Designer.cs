namespace Radio_program_clock
{
    partial class frmLiveClock_Open_Settings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveClock_Open_Settings));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtgvSavedClock = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrameless = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinuteHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlwaysTop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrSegFlash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNextSegFlash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShowComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOpen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSavedClock)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 358);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "To select a clock, click on the row header.";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackgroundImage = global::Radio_program_clock.Properties.Resources.rowHeader;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(12, 324);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(51, 31);
            this.panel1.TabIndex = 7;
            // 
            // dtgvSavedClock
            // 
            this.dtgvSavedClock.AllowUserToAddRows = false;
            this.dtgvSavedClock.AllowUserToDeleteRows = false;
            this.dtgvSavedClock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgvSavedClock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvSavedClock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.colName,
            this.colFrameless,
            this.colMinuteHand,
            this.colAlwaysTop,
            this.colSize,
            this.colCurrSegFlash,
            this.colNextSegFlash,
            this.colCurrentTime,
            this.colShowComments});
            this.dtgvSavedClock.Location = new System.Drawing.Point(12, 12);
            this.dtgvSavedClock.MultiSelect = false;
            this.dtgvSavedClock.Name = "dtgvSavedClock";
            this.dtgvSavedClock.ReadOnly = true;
            this.dtgvSavedClock.Size = new System.Drawing.Size(959, 306);
            this.dtgvSavedClock.TabIndex = 9;
            this.dtgvSavedClock.SelectionChanged += new System.EventHandler(this.dtgvSavedClock_SelectionChanged);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colFrameless
            // 
            this.colFrameless.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colFrameless.HeaderText = "Frameless";
            this.colFrameless.Name = "colFrameless";
            this.colFrameless.ReadOnly = true;
            this.colFrameless.Width = 80;
            // 
            // colMinuteHand
            // 
            this.colMinuteHand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colMinuteHand.HeaderText = "Minute Hand";
            this.colMinuteHand.Name = "colMinuteHand";
            this.colMinuteHand.ReadOnly = true;
            this.colMinuteHand.Width = 90;
            // 
            // colAlwaysTop
            // 
            this.colAlwaysTop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAlwaysTop.HeaderText = "Always Top";
            this.colAlwaysTop.Name = "colAlwaysTop";
            this.colAlwaysTop.ReadOnly = true;
            this.colAlwaysTop.Width = 90;
            // 
            // colSize
            // 
            this.colSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSize.HeaderText = "Size";
            this.colSize.Name = "colSize";
            this.colSize.ReadOnly = true;
            this.colSize.Width = 60;
            // 
            // colCurrSegFlash
            // 
            this.colCurrSegFlash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCurrSegFlash.HeaderText = "Current Segment Flashing";
            this.colCurrSegFlash.Name = "colCurrSegFlash";
            this.colCurrSegFlash.ReadOnly = true;
            // 
            // colNextSegFlash
            // 
            this.colNextSegFlash.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colNextSegFlash.HeaderText = "Next Segment Flashing";
            this.colNextSegFlash.Name = "colNextSegFlash";
            this.colNextSegFlash.ReadOnly = true;
            // 
            // colCurrentTime
            // 
            this.colCurrentTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCurrentTime.HeaderText = "Current Time";
            this.colCurrentTime.Name = "colCurrentTime";
            this.colCurrentTime.ReadOnly = true;
            // 
            // colShowComments
            // 
            this.colShowComments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colShowComments.HeaderText = "Show Comments";
            this.colShowComments.Name = "colShowComments";
            this.colShowComments.ReadOnly = true;
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpen.Enabled = false;
            this.btnOpen.Location = new System.Drawing.Point(454, 324);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 10;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // frmLiveClock_Open_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(983, 392);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.dtgvSavedClock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLiveClock_Open_Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Active Clock - Open Settings";
            this.Load += new System.EventHandler(this.frmLiveClock_Open_Settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSavedClock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dtgvSavedClock;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrameless;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinuteHand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlwaysTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrSegFlash;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNextSegFlash;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShowComments;
    }
}
