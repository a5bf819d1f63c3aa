#region USING
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
#endregion

namespace Radio_program_clock
{
    public partial class frmLiveClock_Open_Settings : Form
    {
        private frmMain main;
        List<LiveClockSettings> liveClocks;
        bool openSettings = true;
        private ResourceManager languageLocal = null;
        private string message1_Long = "";
        private string message1_Short = "";

        /// <summary>
        /// The grid is filled before openSettings is assigned because loading does not depend on
        /// the mode. SetForm runs after the assignment so the captions match the mode. updateUI
        /// later replaces these captions with localized text when the form loads.
        /// </summary>
        public frmLiveClock_Open_Settings(frmMain main, bool openSettings)
        {
            InitializeComponent();

            this.main = main;
            LoadLiveClockSettings();
            LoadSettingsToDtgv();
            this.openSettings = openSettings;
            SetForm();
        }

        /// <summary>
        /// These English captions only last until the Load event, when updateUI overwrites both
        /// with resource strings.
        /// </summary>
        private void SetForm()
        {
            if (openSettings)
            {
                this.Text = "Live Clock - Open Settings";
                btnOpen.Text = "Open";
            }
            else
            {
                btnOpen.Text = "Delete";
                this.Text = "Live Clock - Delete Settings";
            }
        }
        /// <summary>
        /// Rebuilds liveClocks from every saved row in id order, turning each OLEValue blob back
        /// into a csLiveClock. Any exception is shown as text and leaves the list holding only the
        /// rows read before it. The shared connection owned by main is closed on every path.
        /// </summary>
        private void LoadLiveClockSettings()
        {
            liveClocks = new List<LiveClockSettings>();

            try
            {
                string sql = "select id, name, OLEValue from LiveClock_Settings order by id";
                OleDbCommand command = new OleDbCommand(sql, main.cs_Connection);
                // The connection is opened only when it is closed, so a connection that is already
                // open is reused as is.
                if (main.cs_Connection.State == ConnectionState.Closed) { main.cs_Connection.Open(); }
                using (OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        LiveClockSettings row = new LiveClockSettings();
                        byte[] settingsBytes = null;
                        // A DBNull in OLEValue fails this cast, which jumps to the catch and stops
                        // reading the remaining rows.
                        settingsBytes = (byte[])(reader.GetValue(2));
                        row.ID = reader.GetInt32(0);
                        row.Name = reader.GetString(1);
                        MemoryStream memoryStream = new MemoryStream(settingsBytes, true);
                        memoryStream.Write(settingsBytes, 0, settingsBytes.Length);
                        BinaryFormatter binaryFormatter = new BinaryFormatter();
                        // Write leaves the position at the end of the stream. Rewinding lets
                        // Deserialize start from the first byte.
                        memoryStream.Position = 0;
                        row.Settings = (csLiveClock)binaryFormatter.Deserialize(memoryStream);
                        memoryStream.Close();
                        liveClocks.Add(row);
                    }
                }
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

        /// <summary>
        /// The row layout is column 0 ID, 1 Name, 2 Frameless, 3 minute hand, 4 always on top, 5
        /// size, 6 current segment, 7 next segment, 8 time format, 9 comments. The cell indexes
        /// below and the ID reads in DeleteSettings and OpenSetting depend on this order.
        /// </summary>
        private void LoadSettingsToDtgv()
        {
            dtgvSavedClock.Rows.Clear();

            foreach (LiveClockSettings clockSettings in liveClocks)
            {

                string Frameless = clockSettings.Settings.FramelessClock ? "YES" : "NO";
                string MinuteHand = clockSettings.Settings.MinuteHandThickness.ToString();
                string AlwaysTop = clockSettings.Settings.AlwaysOnTop ? "YES" : "NO";
                string Size = clockSettings.Settings.Zoom.ToString();
                string CurrSegFlash = clockSettings.Settings.CurrentSegmentFlashing ? "YES - " + csUtilities.TimeToString(clockSettings.Settings.CurrentSegmentFlashingMinutes, clockSettings.Settings.CurrentSegmentFlashingSeconds) : "NO";
                string NextSegFlash = clockSettings.Settings.NextSegmentFlashing ? "YES - " + csUtilities.TimeToString(clockSettings.Settings.NextSegmentFlashingMinutes, clockSettings.Settings.NextSegmentFlashingSeconds) : "NO";
                string CurrentTime = clockSettings.Settings.HourFormat24 ? "24Hrs" : "12Hrs";
                string ShowComments = clockSettings.Settings.ShowComments ? "YES" : "NO";

                // Rows.Count - 1 below always addresses this newly added row.
                dtgvSavedClock.Rows.Add(clockSettings.ID, clockSettings.Name, Frameless, MinuteHand, AlwaysTop, Size, CurrSegFlash, NextSegFlash, CurrentTime, ShowComments);


                //set row's colors
                if (dtgvSavedClock.Rows.Count > 0)
                {
                    if (clockSettings.Settings.FramelessClock )
                    {
                        dtgvSavedClock[2, dtgvSavedClock.Rows.Count - 1].Style.BackColor = clockSettings.Settings.FramelessClockColor;
                        dtgvSavedClock[2, dtgvSavedClock.Rows.Count - 1].Style.ForeColor = csUtilities.ReverseColor(clockSettings.Settings.FramelessClockColor);
                    }

                    // A colour equal to Color.FromArgb(0, 0, 0, 0) leaves the cell in its default
                    // style. Color equality also compares the name, so Color.Transparent does not
                    // match this value.
                    Color transparent = Color.FromArgb(0,0 , 0, 0);

                    if (clockSettings.Settings.MinuteHandColor != transparent)
                    {
                        dtgvSavedClock[3, dtgvSavedClock.Rows.Count - 1].Style.BackColor = clockSettings.Settings.MinuteHandColor;
                        dtgvSavedClock[3, dtgvSavedClock.Rows.Count - 1].Style.ForeColor = csUtilities.ReverseColor(clockSettings.Settings.MinuteHandColor);
                    }

                    if (clockSettings.Settings.CurrentSegmentFlashingColor != transparent)
                    {
                        dtgvSavedClock[6, dtgvSavedClock.Rows.Count - 1].Style.BackColor = clockSettings.Settings.CurrentSegmentFlashingColor;
                        dtgvSavedClock[6, dtgvSavedClock.Rows.Count - 1].Style.ForeColor = csUtilities.ReverseColor(clockSettings.Settings.CurrentSegmentFlashingColor);

                        //temporarily sacrificing the font size in order to 'fit' into the font size of the datagridview font
                        dtgvSavedClock[6, dtgvSavedClock.Rows.Count - 1].Style.Font = new Font(clockSettings.Settings.CurrentSegmentFlashingFont.Name, this.dtgvSavedClock.Font.Size, clockSettings.Settings.CurrentSegmentFlashingFont.Style);
                    }

                    if (clockSettings.Settings.NextSegmentFlashingColor != transparent)
                    {
                        dtgvSavedClock[7, dtgvSavedClock.Rows.Count - 1].Style.BackColor = clockSettings.Settings.NextSegmentFlashingColor;
                        dtgvSavedClock[7, dtgvSavedClock.Rows.Count - 1].Style.ForeColor = csUtilities.ReverseColor(clockSettings.Settings.NextSegmentFlashingColor);

                        dtgvSavedClock[7, dtgvSavedClock.Rows.Count - 1].Style.Font = new Font(clockSettings.Settings.NextSegmentFlashingFont.Name, this.dtgvSavedClock.Font.Size, clockSettings.Settings.NextSegmentFlashingFont.Style);
                    }

                }
            }
        }

        /// <summary>
        /// Open applies the setting straight away, while Delete first asks for confirmation. Both
        /// confirmation texts come from updateUI.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openSettings)
            {
                OpenSetting();
            }
            else
            {
               if( MessageBox.Show(message1_Long, message1_Short, MessageBoxButtons.YesNo)== DialogResult.Yes) DeleteSettings();
            }
        }
        /// <summary>
        /// This deletes the record of the first selected row, then reloads both the list and the
        /// grid from the database. The button is enabled only while a row is selected, so
        /// SelectedRows[0] exists.
        /// </summary>
        private void DeleteSettings()
        {
            try
            {
                int id = (int)dtgvSavedClock.SelectedRows[0].Cells[0].Value;
                string sql = "delete from LiveClock_Settings where id=?";
                OleDbCommand command = new OleDbCommand(sql, main.cs_Connection);
                // OleDb binds parameters by position to the ?, so the name "@id" is not used for
                // matching.
                command.Parameters.AddWithValue("@id", id);
                if (main.cs_Connection.State == ConnectionState.Closed) { main.cs_Connection.Open(); }
                command.ExecuteNonQuery();
                main.cs_Connection.Close();

                //reload
                LoadLiveClockSettings();
                LoadSettingsToDtgv();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString());
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// The list and the grid come from the same load, so the selected ID is present and First
        /// does not throw. The deserialized instance replaces main.LiveClock, and its main
        /// reference is set before SaveAllSettings is called on it.
        /// </summary>
        private void OpenSetting()
        {

            int selectedID = (int)dtgvSavedClock.SelectedRows[0].Cells[0].Value;

            var q = from a in liveClocks
                    where a.ID == selectedID
                    select a.Settings;

            csLiveClock clock = q.First();

            main.LiveClock = clock; //link the settings
            main.LiveClock.main = main;
            main.LiveClock.SaveAllSettings();
            Close();
        }

        private void dtgvSavedClock_SelectionChanged(object sender, EventArgs e)
        {
            // OpenSetting and DeleteSettings index SelectedRows[0], so the button stays disabled
            // with no selection.
            btnOpen.Enabled = dtgvSavedClock.SelectedRows.Count > 0;
        }

        private void frmLiveClock_Open_Settings_Load(object sender, EventArgs e)
        {
            updateUI();
        }

        /// <summary>
        /// For example, the base name becomes "Radio_program_clock.res_frmLiveClock_Open_Settings."
        /// followed by the language read from the main database. This runs after the constructor,
        /// so it overrides the captions set by SetForm.
        /// </summary>
        private void updateUI()
        {
            //localize form
            languageLocal = new ResourceManager("Radio_program_clock.res_" + this.Name + "." + language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());

            colFrameless.HeaderText = languageLocal.GetString("colFrameless");
            colMinuteHand.HeaderText = languageLocal.GetString("colMinuteHand");
            colAlwaysTop.HeaderText = languageLocal.GetString("colAlwaysTop");
            colSize.HeaderText = languageLocal.GetString("colSize");
            colCurrSegFlash.HeaderText = languageLocal.GetString("colCurrSegFlash");
            colNextSegFlash.HeaderText = languageLocal.GetString("colNextSegFlash");
            colCurrentTime.HeaderText = languageLocal.GetString("colCurrentTime");
            colShowComments.HeaderText = languageLocal.GetString("colShowComments");
            colName.HeaderText = languageLocal.GetString("colName");

            label1.Text = languageLocal.GetString("label1");

            if (openSettings)
            {
                this.Text = languageLocal.GetString("frmLiveClock_Open_Settings");
                btnOpen.Text = languageLocal.GetString("btnOpen");
            }
            else
            {
                this.Text = languageLocal.GetString("frmLiveClock_Open_Settings_del");
                btnOpen.Text = languageLocal.GetString("btnOpen_del");
            }

            message1_Long = languageLocal.GetString("message1_Long");
            message1_Short = languageLocal.GetString("message1_Short");
        }
    }
}
