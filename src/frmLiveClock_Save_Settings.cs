/*
 * Shows the live clock's current settings as a single read-only grid row and saves them under a
 * name the user enters. The constructor fills the grid from the main form's LiveClock object
 * before the form is shown. The Load handler then replaces the header and label texts from a
 * language resource and focuses the name box. Saving passes the name and the same LiveClock object
 * to csUtilities.SaveLiveClockSettings over the main form's connection, then closes the form.
 */
namespace Radio_program_clock
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Resources;
	using System.Reflection;
	
	public class frmLiveClock_Save_Settings : System.Windows.Forms.Form
	{

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridView dtgvSaveClock;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrameless;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinuteHand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlwaysTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_CurrSegFlashing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNextSegFlashing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShowComments;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtName;
        private TextBox textBox1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The owner form. Its LiveClock supplies every value shown and saved, and its
        /// cs_Connection is used both for saving and for looking up the interface language.
        /// </summary>
        private frmMain main;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveClock_Save_Settings));
            this.btnSave = new System.Windows.Forms.Button();
            this.dtgvSaveClock = new System.Windows.Forms.DataGridView();
            this.colFrameless = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinuteHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlwaysTop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_CurrSegFlashing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNextSegFlashing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShowComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSaveClock)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 118);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dtgvSaveClock
            // 
            this.dtgvSaveClock.AllowUserToAddRows = false;
            this.dtgvSaveClock.AllowUserToDeleteRows = false;
            this.dtgvSaveClock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgvSaveClock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvSaveClock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFrameless,
            this.colMinuteHand,
            this.colAlwaysTop,
            this.ColSize,
            this.col_CurrSegFlashing,
            this.colNextSegFlashing,
            this.colCurrentTime,
            this.colShowComments});
            this.dtgvSaveClock.Location = new System.Drawing.Point(12, 12);
            this.dtgvSaveClock.Name = "dtgvSaveClock";
            this.dtgvSaveClock.ReadOnly = true;
            this.dtgvSaveClock.RowHeadersVisible = false;
            this.dtgvSaveClock.Size = new System.Drawing.Size(785, 68);
            this.dtgvSaveClock.TabIndex = 2;
            // 
            // colFrameless
            // 
            this.colFrameless.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFrameless.HeaderText = "Frameless";
            this.colFrameless.Name = "colFrameless";
            this.colFrameless.ReadOnly = true;
            // 
            // colMinuteHand
            // 
            this.colMinuteHand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMinuteHand.HeaderText = "Minute Hand";
            this.colMinuteHand.Name = "colMinuteHand";
            this.colMinuteHand.ReadOnly = true;
            // 
            // colAlwaysTop
            // 
            this.colAlwaysTop.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAlwaysTop.HeaderText = "Always Top";
            this.colAlwaysTop.Name = "colAlwaysTop";
            this.colAlwaysTop.ReadOnly = true;
            // 
            // ColSize
            // 
            this.ColSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColSize.HeaderText = "Size";
            this.ColSize.Name = "ColSize";
            this.ColSize.ReadOnly = true;
            // 
            // col_CurrSegFlashing
            // 
            this.col_CurrSegFlashing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_CurrSegFlashing.HeaderText = "Current Segment Flashing";
            this.col_CurrSegFlashing.Name = "col_CurrSegFlashing";
            this.col_CurrSegFlashing.ReadOnly = true;
            // 
            // colNextSegFlashing
            // 
            this.colNextSegFlashing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNextSegFlashing.HeaderText = "Next Segment Flashing";
            this.colNextSegFlashing.Name = "colNextSegFlashing";
            this.colNextSegFlashing.ReadOnly = true;
            // 
            // colCurrentTime
            // 
            this.colCurrentTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCurrentTime.HeaderText = "Current Time";
            this.colCurrentTime.Name = "colCurrentTime";
            this.colCurrentTime.ReadOnly = true;
            // 
            // colShowComments
            // 
            this.colShowComments.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colShowComments.HeaderText = "Show Comments";
            this.colShowComments.Name = "colShowComments";
            this.colShowComments.ReadOnly = true;
            this.colShowComments.Width = 102;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(56, 92);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(268, 20);
            this.txtName.TabIndex = 9;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(258, 120);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(528, 20);
            this.textBox1.TabIndex = 11;
            this.textBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(635, 147);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmLiveClock_Save_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(809, 172);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.dtgvSaveClock);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLiveClock_Save_Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Active Clock - Save Settings";
            this.Load += new System.EventHandler(this.frmLiveClock_Save_Settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtgvSaveClock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in updateUI each time the form loads; null until then.
        /// </summary>
        private ResourceManager languageLocal = null;

        /// <summary>
        /// main must be assigned before GetInfo runs, and GetInfo must come after
        /// InitializeComponent has created the grid and its columns.
        /// </summary>
        public frmLiveClock_Save_Settings(frmMain main)
        {
            InitializeComponent();
            this.main = main;

            GetInfo();
        }

        /// <summary>
        /// Builds eight display strings in the same order as the grid columns, because Rows.Add
        /// assigns values by position. Booleans become YES or NO, and each flashing setting appends
        /// its minutes and seconds formatted by csUtilities.TimeToString.
        /// </summary>
        private void GetInfo()
        {
            string framelessString = main.LiveClock.FramelessClock ? "YES" : "NO";
            string minuteHandString = main.LiveClock.MinuteHandThickness.ToString();
            string alwaysOntopString = main.LiveClock.AlwaysOnTop ? "YES" : "NO";
            string sizeString = main.LiveClock.Zoom.ToString();
            string flashingSegCurrent = main.LiveClock.CurrentSegmentFlashing ?
                "YES - " + csUtilities.TimeToString(main.LiveClock.CurrentSegmentFlashingMinutes,
                main.LiveClock.CurrentSegmentFlashingSeconds) : "NO";
            string flashingSegNext = main.LiveClock.NextSegmentFlashing ?
                "YES - " + csUtilities.TimeToString(main.LiveClock.NextSegmentFlashingMinutes, 
                main.LiveClock.NextSegmentFlashingSeconds) : "NO";
            string currentTimeString = main.LiveClock.HourFormat24 ? "24Hrs" : "12Hrs";
            string showCommentsString = main.LiveClock.ShowComments ? "YES" : "NO";

            // Clearing first keeps the grid at exactly one row, so every cell address below refers
            // to row 0.
            dtgvSaveClock.Rows.Clear();
            dtgvSaveClock.Rows.Add(framelessString, minuteHandString, alwaysOntopString, sizeString, flashingSegCurrent,
                flashingSegNext, currentTimeString, showCommentsString);

            if (dtgvSaveClock.Rows.Count > 0)
            {
                // The indexer is [column, row], so column 0 is Frameless. That cell takes the
                // frameless color as its background only when the frameless option is on.
                if (main.LiveClock.FramelessClock)
                {
                    dtgvSaveClock[0, 0].Style.BackColor = main.LiveClock.FramelessClockColor;
                    dtgvSaveClock[0, 0].Style.ForeColor = csUtilities.ReverseColor(main.LiveClock.FramelessClockColor);
                }

                // Fully transparent black serves as the "no color" value: a color equal to it
                // leaves the cell in the grid's default style.
                Color color = Color.FromArgb(0, 0, 0, 0);

                if (main.LiveClock.MinuteHandColor != color)
                {
                    dtgvSaveClock[1, 0].Style.BackColor = main.LiveClock.MinuteHandColor;
                    dtgvSaveClock[1, 0].Style.ForeColor = csUtilities.ReverseColor(main.LiveClock.MinuteHandColor);
                }
                if (main.LiveClock.CurrentSegmentFlashingColor != color)
                {
                    dtgvSaveClock[4, 0].Style.BackColor = main.LiveClock.CurrentSegmentFlashingColor;
                    dtgvSaveClock[4, 0].Style.ForeColor = csUtilities.ReverseColor(main.LiveClock.CurrentSegmentFlashingColor);
                    // Takes the flashing font's name and style but keeps the grid's font size, so
                    // the cell text stays at grid size whatever size the flashing font has.
                    dtgvSaveClock[4, 0].Style.Font = new Font(main.LiveClock.CurrentSegmentFlashingFont.Name, dtgvSaveClock.Font.Size,
                        main.LiveClock.CurrentSegmentFlashingFont.Style);
                }
                if (main.LiveClock.NextSegmentFlashingColor != color)
                {
                    dtgvSaveClock[5, 0].Style.BackColor = main.LiveClock.NextSegmentFlashingColor;
                    dtgvSaveClock[5, 0].Style.ForeColor = csUtilities.ReverseColor(main.LiveClock.NextSegmentFlashingColor);
                    dtgvSaveClock[5, 0].Style.Font = new Font(main.LiveClock.NextSegmentFlashingFont.Name, dtgvSaveClock.Font.Size,
                        main.LiveClock.NextSegmentFlashingFont.Style);
                }
            }
        }

        private void SaveSettings()
        {
            csUtilities.SaveLiveClockSettings(main.cs_Connection, txtName.Text, main.LiveClock);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the exact empty string is rejected; a name made of spaces is saved as given.
            if (txtName.Text == "")
            {
                MessageBox.Show("Please name the settings.");
            }
            else
            {
                SaveSettings();
                MessageBox.Show("Settings has been saved.");
                this.Close();
            }
        }

        private void updateUI()
        {
            // The resource base name is built from the form's Name and the language read from the
            // database. For example, a language value of en gives
            // Radio_program_clock.res_frmLiveClock_Save_Settings.en.
            languageLocal = new ResourceManager("Radio_program_clock" + ".res_" +
                this.Name + "." + language.GetLanguageMainDb(main.cs_Connection), Assembly.GetExecutingAssembly());
            
            this.Text = languageLocal.GetString("frmLiveClock_Open_Settings");
            colFrameless.HeaderText = languageLocal.GetString("colFrameless");
            colMinuteHand.HeaderText = languageLocal.GetString("colMinuteHand");
            colAlwaysTop.HeaderText = languageLocal.GetString("colAlwaysTop");
            ColSize.HeaderText = languageLocal.GetString("colSize");
            col_CurrSegFlashing.HeaderText = languageLocal.GetString("colCurrSegFlash");
            colNextSegFlashing.HeaderText = languageLocal.GetString("colNextSegFlash");
            colCurrentTime.HeaderText = languageLocal.GetString("colCurrentTime");
            colShowComments.HeaderText = languageLocal.GetString("colShowComments");
            label6.Text = languageLocal.GetString("colName");
            btnSave.Text = languageLocal.GetString("btnOpen");
        }

        private void frmLiveClock_Save_Settings_Load(object sender, EventArgs e)
        {
            updateUI();
            txtName.Focus();
        }

        /// <summary>
        /// The designer settings hide both this button and textBox1, so this handler, which copies
        /// the connection's DataSource into the text box, runs only if they are made visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            textBox1.Text = main.cs_Connection.DataSource;
        }
	}
}
