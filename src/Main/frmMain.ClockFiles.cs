using System;

namespace Radio_program_clock
{
    //File menu: export clocks to .bcc files
    public partial class frmMain
    {
        private void exportClockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog reaches the clock through main and is disposed once closed.
            using (frmExportClock form = new frmExportClock { main = this })
                form.ShowDialog();
        }
    }
}
