/*
 * Menu handlers that each open a modal window: the picture export gets both this form and its page
 * preview window, the PDF export gets only this form, and About gets neither.
 */
using System;

namespace Radio_program_clock
{
    //File > Export (picture, PDF) and Help > About
    public partial class frmMain
    {
        private void exportAsImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportPicture f = new frmExportPicture { main = this, preview = preview };
            f.ShowDialog();
        }

        private void exportToPDFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmExportPDF f = new frmExportPDF { main = this };
            f.ShowDialog();
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmAbout f = new frmAbout();
            f.ShowDialog();
        }
    }
}
