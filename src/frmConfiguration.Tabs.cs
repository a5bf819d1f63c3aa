/*
 * Handles tab navigation on the configuration form. Menu items only change the selected tab, and
 * the resulting SelectedIndexChanged event runs the matching load method for tabs 1 to 5. A
 * separate helper enables or disables the segment and comment buttons based on whether their combo
 * boxes hold items.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Media;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;
using Microsoft.Win32;

namespace Radio_program_clock {
    public partial class frmConfiguration : Form {

        /// <summary>
        /// Index 0 (segments) has no case, so nothing is loaded for it here. Every other tab
        /// reloads its contents each time it becomes selected, not only the first time.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            switch(tabControl1.SelectedIndex) {
                case 1:
                        loadCommentsTab();
                    break;
                case 2: // zdjęcia
                        loadImagesTab();
                    break;
                case 3: // teksty
                        loadTextsTab();
                    break;
                case 4: // pointer
                        loadPointerTab();
                    break;
                case 5: // layout
                        loadLayoutTab();
                    break;
            }
        }

        /// <summary>
        /// Each empty combo box disables its three related buttons: cboxPart controls the segment
        /// buttons, and cboxComment controls the comment buttons.
        /// </summary>
        private void EnableDisableEditDelete() {
            btnOldPartDelete.Enabled = cboxPart.Items.Count > 0;
            btnDeleteAllSegments.Enabled = cboxPart.Items.Count > 0;
            btnEditSegments.Enabled = cboxPart.Items.Count > 0;
            btnEditComment.Enabled = cboxComment.Items.Count > 0;
            btnDeleteComment.Enabled = cboxComment.Items.Count > 0;
            btnDeleteAllComments.Enabled = cboxComment.Items.Count > 0;
        }

        /// <summary>
        /// Setting SelectedIndex here leads to tabControl1_SelectedIndexChanged only when the index
        /// actually changes, so reselecting the current tab reloads nothing.
        /// </summary>
        private void segmentsToolStripMenuItem_Click(object sender, EventArgs e) {
            tabControl1.SelectedIndex = 0;
        }

        private void commentsToolStripMenuItem_Click(object sender, EventArgs e) {
            tabControl1.SelectedIndex = 1;
        }

        private void imagesToolStripMenuItem_Click(object sender, EventArgs e) {
            tabControl1.SelectedIndex = 2;
        }

        private void textToolStripMenuItem_Click(object sender, EventArgs e) {
            tabControl1.SelectedIndex = 3;
        }

        private void pointerToolStripMenuItem_Click(object sender, EventArgs e) {
            tabControl1.SelectedIndex = 4;
        }

        private void layoutToolStripMenuItem_Click(object sender, EventArgs e) {
            tabControl1.SelectedIndex = 5;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The null-conditional call tolerates a form whose designer created no components
            // container.
            if (disposing) {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
