namespace Radio_program_clock
{
    partial class frmExportPicture
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportPicture));
            this.tbarQuality = new System.Windows.Forms.TrackBar();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDpi = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDefaultQuality = new System.Windows.Forms.Button();
            this.cboxExportWithImages = new System.Windows.Forms.CheckBox();
            this.cboxExportWithTexts = new System.Windows.Forms.CheckBox();
            this.cboxExportWithComments = new System.Windows.Forms.CheckBox();
            this.cboxGrayScale = new System.Windows.Forms.CheckBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.customMenuStrip1 = new Radio_program_clock.CustomMenuStrip();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tbarQuality)).BeginInit();
            this.customMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbarQuality
            // 
            this.tbarQuality.Location = new System.Drawing.Point(129, 55);
            this.tbarQuality.Maximum = 600;
            this.tbarQuality.Minimum = 96;
            this.tbarQuality.Name = "tbarQuality";
            this.tbarQuality.Size = new System.Drawing.Size(205, 42);
            this.tbarQuality.TabIndex = 3;
            this.tbarQuality.TickFrequency = 10;
            this.tbarQuality.Value = 300;
            this.tbarQuality.Scroll += new System.EventHandler(this.tbarQuality_Scroll);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(173, 138);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(117, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Save";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Save Quality:";
            // 
            // lblDpi
            // 
            this.lblDpi.AutoSize = true;
            this.lblDpi.Location = new System.Drawing.Point(217, 39);
            this.lblDpi.Name = "lblDpi";
            this.lblDpi.Size = new System.Drawing.Size(21, 13);
            this.lblDpi.TabIndex = 7;
            this.lblDpi.Text = "dpi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(126, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Low";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "High";
            // 
            // btnDefaultQuality
            // 
            this.btnDefaultQuality.Location = new System.Drawing.Point(370, 55);
            this.btnDefaultQuality.Name = "btnDefaultQuality";
            this.btnDefaultQuality.Size = new System.Drawing.Size(75, 42);
            this.btnDefaultQuality.TabIndex = 10;
            this.btnDefaultQuality.Text = "Default Resolution";
            this.btnDefaultQuality.UseVisualStyleBackColor = true;
            this.btnDefaultQuality.Click += new System.EventHandler(this.btnDefaultQuality_Click);
            // 
            // cboxExportWithImages
            // 
            this.cboxExportWithImages.AutoSize = true;
            this.cboxExportWithImages.Checked = true;
            this.cboxExportWithImages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxExportWithImages.Location = new System.Drawing.Point(465, 27);
            this.cboxExportWithImages.Name = "cboxExportWithImages";
            this.cboxExportWithImages.Size = new System.Drawing.Size(115, 17);
            this.cboxExportWithImages.TabIndex = 12;
            this.cboxExportWithImages.Text = "Export with Images";
            this.cboxExportWithImages.UseVisualStyleBackColor = true;
            // 
            // cboxExportWithTexts
            // 
            this.cboxExportWithTexts.AutoSize = true;
            this.cboxExportWithTexts.Checked = true;
            this.cboxExportWithTexts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxExportWithTexts.Location = new System.Drawing.Point(465, 50);
            this.cboxExportWithTexts.Name = "cboxExportWithTexts";
            this.cboxExportWithTexts.Size = new System.Drawing.Size(102, 17);
            this.cboxExportWithTexts.TabIndex = 13;
            this.cboxExportWithTexts.Text = "Export with Text";
            this.cboxExportWithTexts.UseVisualStyleBackColor = true;
            // 
            // cboxExportWithComments
            // 
            this.cboxExportWithComments.AutoSize = true;
            this.cboxExportWithComments.Checked = true;
            this.cboxExportWithComments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxExportWithComments.Location = new System.Drawing.Point(465, 73);
            this.cboxExportWithComments.Name = "cboxExportWithComments";
            this.cboxExportWithComments.Size = new System.Drawing.Size(130, 17);
            this.cboxExportWithComments.TabIndex = 14;
            this.cboxExportWithComments.Text = "Export with Comments";
            this.cboxExportWithComments.UseVisualStyleBackColor = true;
            // 
            // cboxGrayScale
            // 
            this.cboxGrayScale.AutoSize = true;
            this.cboxGrayScale.Location = new System.Drawing.Point(129, 103);
            this.cboxGrayScale.Name = "cboxGrayScale";
            this.cboxGrayScale.Size = new System.Drawing.Size(73, 17);
            this.cboxGrayScale.TabIndex = 15;
            this.cboxGrayScale.Text = "Grayscale";
            this.cboxGrayScale.UseVisualStyleBackColor = true;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackgroundImage = global::Radio_program_clock.Properties.Resources.arrow_left_green_48;
            this.pnlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlLeft.Location = new System.Drawing.Point(99, 64);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(24, 24);
            this.pnlLeft.TabIndex = 16;
            this.pnlLeft.MouseLeave += new System.EventHandler(this.pnlArrow_MouseLeave);
            this.pnlLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlLeft_MouseClick);
            this.pnlLeft.MouseEnter += new System.EventHandler(this.pnlArrow_MouseEnter);
            // 
            // pnlRight
            // 
            this.pnlRight.BackgroundImage = global::Radio_program_clock.Properties.Resources.arrow_right_green_48;
            this.pnlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlRight.Location = new System.Drawing.Point(340, 64);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(24, 24);
            this.pnlRight.TabIndex = 17;
            this.pnlRight.MouseLeave += new System.EventHandler(this.pnlArrow_MouseLeave);
            this.pnlRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlRight_MouseClick);
            this.pnlRight.MouseEnter += new System.EventHandler(this.pnlArrow_MouseEnter);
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
            this.customMenuStrip1.Size = new System.Drawing.Size(623, 24);
            this.customMenuStrip1.TabIndex = 18;
            this.customMenuStrip1.Text = "customMenuStrip1";
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // frmExportPicture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(623, 178);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.cboxGrayScale);
            this.Controls.Add(this.cboxExportWithComments);
            this.Controls.Add(this.cboxExportWithTexts);
            this.Controls.Add(this.cboxExportWithImages);
            this.Controls.Add(this.btnDefaultQuality);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDpi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.tbarQuality);
            this.Controls.Add(this.customMenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportPicture";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export as Image";
            this.Load += new System.EventHandler(this.frmExportPicture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbarQuality)).EndInit();
            this.customMenuStrip1.ResumeLayout(false);
            this.customMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TrackBar tbarQuality;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDpi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDefaultQuality;
        private System.Windows.Forms.CheckBox cboxExportWithImages;
        private System.Windows.Forms.CheckBox cboxExportWithTexts;
        private System.Windows.Forms.CheckBox cboxExportWithComments;
        private System.Windows.Forms.CheckBox cboxGrayScale;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private CustomMenuStrip customMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem1;
    }
}
