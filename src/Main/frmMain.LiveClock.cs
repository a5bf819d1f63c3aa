using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //The live clock ("Active Clock"): its window, its settings and its saved settings
    public partial class frmMain
    {
        //1: the next live clock opens its settings as soon as it is shown (frmLiveClock_Shown)
        public int openactiveClock = 0;
        /// <summary>
        /// Null when no live clock is open; LiveClockVisible also treats a disposed clock as
        /// closed.
        /// </summary>
        frmLiveClock activeClock;
        Point lastPlace;
        List<Form> hiddenForms = new List<Form>();

        //Whether a live clock is open. Set false when its frame mode changed: it is closed (by itself when
        //its own settings window is open, else here) and opened again in the new mode
        public bool LiveClockVisible
        {
            get { return activeClock != null && !activeClock.IsDisposed; }
            set
            {
                // Setting true does nothing.
                if (!value && LiveClockVisible && (activeClock.frmSet == null || !activeClock.frmSet.Visible))
                    activeClock.Close();
            }
        }

        //Opens the live clock; hideForms hides the main window and the preview while it is open,
        //atLastPlace puts it where the live clock it replaces was
        public void ShowLiveClock(bool hideForms, bool atLastPlace)
        {
            // Only one live clock at a time: a second request brings the open one to the front and
            // ignores both arguments.
            if (LiveClockVisible)
            {
                activeClock.Activate();
                return;
            }
            if (hideForms)
                ShowForms(false);
            activeClock = new frmLiveClock(DrawBigPicture(true), 500f / liveRatio, this, LiveClock.FramelessClockColor);
            if (LiveClock.FramelessClock)
                activeClock.FormBorderStyle = FormBorderStyle.None;
            if (atLastPlace)
            {
                // Location is used only with a manual start position, and both have to be set
                // before Show.
                activeClock.StartPosition = FormStartPosition.Manual;
                activeClock.Location = lastPlace;
            }
            // Subscribed before Show, so every close records lastPlace, however the clock was
            // closed.
            activeClock.FormClosed += activeClock_FormClosed;
            activeClock.Show();
        }

        //A live clock closed by a change of its frame mode is opened again at once
        private void activeClock_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmLiveClock closed = (frmLiveClock)sender;
            // Only the current clock clears the field, so a clock that was already replaced cannot
            // drop the reference to the newer one.
            if (closed == activeClock)
                activeClock = null;
            lastPlace = closed.Location;
            // The replacement leaves the main window's visibility as it is and takes the closed
            // clock's place.
            if (closed.fromSettings)
                ShowLiveClock(false, true);
        }

        //Hides the main window and the preview (false), or shows again what it hid (true)
        public void ShowForms(bool show)
        {
            // Only windows visible now are recorded, so showing again never reveals one that was
            // already hidden; a null preview is skipped.
            if (!show)
                hiddenForms.AddRange(new Form[] { this, preview }.Where(f => f != null && f.Visible));
            foreach (Form form in hiddenForms)
                form.Visible = show;
            if (show)
                hiddenForms.Clear();
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLiveClock(true, false);
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmLiveClock_Settings settings = new frmLiveClock_Settings { main = this })
                settings.ShowDialog();
        }

        private void saveCurrentSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmLiveClock_Save_Settings(this).ShowDialog();
        }

        //An open live clock is opened again with the settings opened, so that it follows them
        private void openSavedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            csLiveClock before = LiveClock;
            new frmLiveClock_Open_Settings(this, true).ShowDialog();
            // Nothing is reopened if the dialog left LiveClock as the same object.
            if (LiveClock != before && LiveClockVisible)
            {
                // Set before Close so that activeClock_FormClosed opens the new clock at the old
                // place.
                activeClock.fromSettings = true;
                activeClock.Close();
            }
        }

        private void deleteSavedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmLiveClock_Open_Settings(this, false).ShowDialog();
        }

        private void showTipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmLiveClock_Tips { main = this }.ShowDialog();
        }
    }
}
