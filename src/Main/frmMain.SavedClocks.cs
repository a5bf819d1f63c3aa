/*
 * Menu handlers that open modal windows given this form. New and save share frmSaveClock, told
 * apart by true for new; open and delete share frmOpenClock, with true for delete.
 */
using System;

namespace Radio_program_clock
{
    //File menu: new, open, save and delete a saved clock
    public partial class frmMain
    {
        private void newClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmSaveClock(true) { main = this }.ShowDialog();
        }

        private void openClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOpenClock(false) { main = this }.ShowDialog();
        }

        private void saveClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmSaveClock(false) { main = this }.ShowDialog();
        }

        private void deleteClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmOpenClock(true) { main = this }.ShowDialog();
        }
    }
}
