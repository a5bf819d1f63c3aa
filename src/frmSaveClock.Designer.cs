namespace Radio_program_clock
{
    partial class frmSaveClock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaveClock));
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblSegments = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblPictures = new System.Windows.Forms.Label();
            this.lblTexts = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.chboxDeleteSegments = new System.Windows.Forms.CheckBox();
            this.chboxDeleteComments = new System.Windows.Forms.CheckBox();
            this.chboxDeleteImages = new System.Windows.Forms.CheckBox();
            this.chboxDeleteTexts = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chboxSaveOver = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.customMenuStrip1 = new CustomMenuStrip();
            this.closeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.customMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(75, 164);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(268, 20);
            this.txtName.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(172, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "This clock contains:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(213, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Text";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(213, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Images";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(213, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Comments";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Segments";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(31, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Name:";
            // 
            // lblSegments
            // 
            this.lblSegments.AutoSize = true;
            this.lblSegments.Location = new System.Drawing.Point(198, 40);
            this.lblSegments.Name = "lblSegments";
            this.lblSegments.Size = new System.Drawing.Size(10, 13);
            this.lblSegments.TabIndex = 9;
            this.lblSegments.Text = "-";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(198, 55);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(10, 13);
            this.lblComments.TabIndex = 10;
            this.lblComments.Text = "-";
            // 
            // lblPictures
            // 
            this.lblPictures.AutoSize = true;
            this.lblPictures.Location = new System.Drawing.Point(198, 70);
            this.lblPictures.Name = "lblPictures";
            this.lblPictures.Size = new System.Drawing.Size(10, 13);
            this.lblPictures.TabIndex = 11;
            this.lblPictures.Text = "-";
            // 
            // lblTexts
            // 
            this.lblTexts.AutoSize = true;
            this.lblTexts.Location = new System.Drawing.Point(198, 85);
            this.lblTexts.Name = "lblTexts";
            this.lblTexts.Size = new System.Drawing.Size(10, 13);
            this.lblTexts.TabIndex = 12;
            this.lblTexts.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(169, 275);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "label7";
            this.label7.Visible = false;
            // 
            // chboxDeleteSegments
            // 
            this.chboxDeleteSegments.AutoSize = true;
            this.chboxDeleteSegments.Checked = true;
            this.chboxDeleteSegments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxDeleteSegments.Location = new System.Drawing.Point(313, 38);
            this.chboxDeleteSegments.Name = "chboxDeleteSegments";
            this.chboxDeleteSegments.Size = new System.Drawing.Size(57, 17);
            this.chboxDeleteSegments.TabIndex = 14;
            this.chboxDeleteSegments.Text = "Delete";
            this.chboxDeleteSegments.UseVisualStyleBackColor = true;
            this.chboxDeleteSegments.Visible = false;
            // 
            // chboxDeleteComments
            // 
            this.chboxDeleteComments.AutoSize = true;
            this.chboxDeleteComments.Checked = true;
            this.chboxDeleteComments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxDeleteComments.Location = new System.Drawing.Point(313, 53);
            this.chboxDeleteComments.Name = "chboxDeleteComments";
            this.chboxDeleteComments.Size = new System.Drawing.Size(57, 17);
            this.chboxDeleteComments.TabIndex = 15;
            this.chboxDeleteComments.Text = "Delete";
            this.chboxDeleteComments.UseVisualStyleBackColor = true;
            this.chboxDeleteComments.Visible = false;
            // 
            // chboxDeleteImages
            // 
            this.chboxDeleteImages.AutoSize = true;
            this.chboxDeleteImages.Checked = true;
            this.chboxDeleteImages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxDeleteImages.Location = new System.Drawing.Point(313, 68);
            this.chboxDeleteImages.Name = "chboxDeleteImages";
            this.chboxDeleteImages.Size = new System.Drawing.Size(57, 17);
            this.chboxDeleteImages.TabIndex = 16;
            this.chboxDeleteImages.Text = "Delete";
            this.chboxDeleteImages.UseVisualStyleBackColor = true;
            this.chboxDeleteImages.Visible = false;
            // 
            // chboxDeleteTexts
            // 
            this.chboxDeleteTexts.AutoSize = true;
            this.chboxDeleteTexts.Checked = true;
            this.chboxDeleteTexts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chboxDeleteTexts.Location = new System.Drawing.Point(313, 83);
            this.chboxDeleteTexts.Name = "chboxDeleteTexts";
            this.chboxDeleteTexts.Size = new System.Drawing.Size(57, 17);
            this.chboxDeleteTexts.TabIndex = 17;
            this.chboxDeleteTexts.Text = "Delete";
            this.chboxDeleteTexts.UseVisualStyleBackColor = true;
            this.chboxDeleteTexts.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(79, 201);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(260, 26);
            this.label8.TabIndex = 18;
            this.label8.Text = "Warning:  If you wish to save this clock for future use,\r\n save this clock first before starting a New Clock.";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Visible = false;
            // 
            // chboxSaveOver
            // 
            this.chboxSaveOver.AutoSize = true;
            this.chboxSaveOver.Location = new System.Drawing.Point(75, 114);
            this.chboxSaveOver.Name = "chboxSaveOver";
            this.chboxSaveOver.Size = new System.Drawing.Size(146, 17);
            this.chboxSaveOver.TabIndex = 20;
            this.chboxSaveOver.Text = "Save Over Existing Clock";
            this.chboxSaveOver.UseVisualStyleBackColor = true;
            this.chboxSaveOver.CheckedChanged += new System.EventHandler(this.chboxSaveOver_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(75, 137);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(268, 21);
            this.comboBox1.TabIndex = 21;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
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
            this.customMenuStrip1.MenuStripForeColor = System.Drawing.Color.WhiteSmoke;
            this.customMenuStrip1.MenuStripGradientBegin = System.Drawing.Color.Black;
            this.customMenuStrip1.MenuStripGradientEnd = System.Drawing.Color.DimGray;
            this.customMenuStrip1.Name = "customMenuStrip1";
            this.customMenuStrip1.Size = new System.Drawing.Size(419, 24);
            this.customMenuStrip1.TabIndex = 22;
            this.customMenuStrip1.Text = "customMenuStrip1";
            // 
            // closeToolStripMenuItem1
            // 
            this.closeToolStripMenuItem1.Name = "closeToolStripMenuItem1";
            this.closeToolStripMenuItem1.Size = new System.Drawing.Size(45, 20);
            this.closeToolStripMenuItem1.Text = "Close";
            this.closeToolStripMenuItem1.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // frmSaveClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(419, 297);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.chboxSaveOver);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chboxDeleteTexts);
            this.Controls.Add(this.chboxDeleteImages);
            this.Controls.Add(this.chboxDeleteComments);
            this.Controls.Add(this.chboxDeleteSegments);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblTexts);
            this.Controls.Add(this.lblPictures);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.lblSegments);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.customMenuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSaveClock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Clock";
            this.Load += new System.EventHandler(this.frmSaveClock_Load);
            this.customMenuStrip1.ResumeLayout(false);
            this.customMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSegments;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.Label lblPictures;
        private System.Windows.Forms.Label lblTexts;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chboxDeleteSegments;
        private System.Windows.Forms.CheckBox chboxDeleteComments;
        private System.Windows.Forms.CheckBox chboxDeleteImages;
        private System.Windows.Forms.CheckBox chboxDeleteTexts;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chboxSaveOver;
        private System.Windows.Forms.ComboBox comboBox1;
        private CustomMenuStrip customMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem1;
    }
}
