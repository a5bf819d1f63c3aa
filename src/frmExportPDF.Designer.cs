namespace Radio_program_clock
{
    partial class frmExportPDF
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportPDF));
            this.cboxGrayScale = new System.Windows.Forms.CheckBox();
            this.cboxExportWithComments = new System.Windows.Forms.CheckBox();
            this.cboxExportWithTexts = new System.Windows.Forms.CheckBox();
            this.cboxExportWithImages = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.customMenuStrip1 = new CustomMenuStrip();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.customMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboxGrayScale
            // 
            this.cboxGrayScale.AutoSize = true;
            this.cboxGrayScale.Location = new System.Drawing.Point(246, 73);
            this.cboxGrayScale.Name = "cboxGrayScale";
            this.cboxGrayScale.Size = new System.Drawing.Size(73, 17);
            this.cboxGrayScale.TabIndex = 28;
            this.cboxGrayScale.Text = "Grayscale";
            this.cboxGrayScale.UseVisualStyleBackColor = true;
            // 
            // cboxExportWithComments
            // 
            this.cboxExportWithComments.AutoSize = true;
            this.cboxExportWithComments.Checked = true;
            this.cboxExportWithComments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxExportWithComments.Location = new System.Drawing.Point(12, 73);
            this.cboxExportWithComments.Name = "cboxExportWithComments";
            this.cboxExportWithComments.Size = new System.Drawing.Size(130, 17);
            this.cboxExportWithComments.TabIndex = 27;
            this.cboxExportWithComments.Text = "Export with Comments";
            this.cboxExportWithComments.UseVisualStyleBackColor = true;
            // 
            // cboxExportWithTexts
            // 
            this.cboxExportWithTexts.AutoSize = true;
            this.cboxExportWithTexts.Checked = true;
            this.cboxExportWithTexts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxExportWithTexts.Location = new System.Drawing.Point(12, 50);
            this.cboxExportWithTexts.Name = "cboxExportWithTexts";
            this.cboxExportWithTexts.Size = new System.Drawing.Size(102, 17);
            this.cboxExportWithTexts.TabIndex = 26;
            this.cboxExportWithTexts.Text = "Export with Text";
            this.cboxExportWithTexts.UseVisualStyleBackColor = true;
            // 
            // cboxExportWithImages
            // 
            this.cboxExportWithImages.AutoSize = true;
            this.cboxExportWithImages.Checked = true;
            this.cboxExportWithImages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxExportWithImages.Location = new System.Drawing.Point(12, 27);
            this.cboxExportWithImages.Name = "cboxExportWithImages";
            this.cboxExportWithImages.Size = new System.Drawing.Size(115, 17);
            this.cboxExportWithImages.TabIndex = 25;
            this.cboxExportWithImages.Text = "Export with Images";
            this.cboxExportWithImages.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(132, 138);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(117, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.button2_Click);
            // 
            // customMenuStrip1
            // 
            this.customMenuStrip1.ForeColor = System.Drawing.Color.Black;
            this.customMenuStrip1.ImageMarginGradientBegin = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.ImageMarginGradientEnd = System.Drawing.Color.GhostWhite;
            this.customMenuStrip1.ImageMarginGradientMiddle = System.Drawing.Color.CornflowerBlue;
            this.customMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeToolStripMenuItem1});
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
            this.customMenuStrip1.Size = new System.Drawing.Size(380, 24);
            this.customMenuStrip1.TabIndex = 29;
            this.customMenuStrip1.Text = "customMenuStrip1";
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(278, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 30;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmExportPDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(380, 178);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cboxGrayScale);
            this.Controls.Add(this.cboxExportWithComments);
            this.Controls.Add(this.cboxExportWithTexts);
            this.Controls.Add(this.cboxExportWithImages);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.customMenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportPDF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export to PDF";
            this.Load += new System.EventHandler(this.frmExportPDF_Load);
            this.customMenuStrip1.ResumeLayout(false);
            this.customMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cboxGrayScale;
        private System.Windows.Forms.CheckBox cboxExportWithComments;
        private System.Windows.Forms.CheckBox cboxExportWithTexts;
        private System.Windows.Forms.CheckBox cboxExportWithImages;
        private System.Windows.Forms.Button btnSave;
        private CustomMenuStrip customMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem1;
        private System.Windows.Forms.Button button1;
    }
}
