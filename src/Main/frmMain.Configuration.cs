using System;
using System.Linq;

namespace Radio_program_clock
{
    //Options menu: the configuration window on one of its tabs
    public partial class frmMain
    {
        private void segmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfiguration(1);
        }

        private void commentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfiguration(2);
        }

        private void imagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfiguration(3);
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfiguration(4);
        }

        private void pointerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfiguration(5);
        }

        private void layoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowConfiguration(6);
        }

        private void ShowConfiguration(int tab)
        {
            using (frmConfiguration configuration = new frmConfiguration(tab) { main = this })
                configuration.ShowDialog();
            ConfigurationChanged();
        }

        //After the configuration window: everything it keeps is read again from the tables, the
        //segments on the clock take their type's new look, and the grid, clock and preview are redrawn
        public void ConfigurationChanged()
        {
            LoadTables();
            for (int i = 1; i < segmentsWork.Count; i++)
            {
                csSegmentWork segment = segmentsWork[i];
                csSegmentLoad type = segmentsSaved.FirstOrDefault(a => a.ID == segment.ID);
                if (type != null)
                    ApplyType(segment, type);
                openSavedSegments(segment, i - 1);
            }
            CountSizeOfForms();
            RefreshPictures();
        }
    }
}
