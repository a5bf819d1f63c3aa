/*
 * Shows a tips dialog for the live clock whose checkbox mirrors a stored flag: on load the box is
 * set from csUtilities.LiveClockTips, and each later change is written to the config row of type
 * 16 over main's shared connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //Tips shown when the live clock starts, until "do not show again" is ticked (config type 16)
    public class frmLiveClock_Tips : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblTips;
        private CheckBox chbxDontShow;
        private Button btnOK;

        /// <summary>
        /// Must be set before the form loads, because both handlers use its cs_Connection.
        /// </summary>
        public frmMain main;

        public frmLiveClock_Tips()
        {
            InitializeComponent();
        }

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
            this.lblTips = new Label();
            this.chbxDontShow = new CheckBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblTips
            // 
            this.lblTips.Location = new Point(12, 12);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new Size(360, 70);
            this.lblTips.TabIndex = 0;
            this.lblTips.Text = "Drag the clock with the left mouse button to move it.\r\n\r\nRight-click the clock to minimize it, to open its settings or to close it.";
            // 
            // chbxDontShow
            // 
            this.chbxDontShow.AutoSize = true;
            this.chbxDontShow.Location = new Point(15, 92);
            this.chbxDontShow.Name = "chbxDontShow";
            this.chbxDontShow.Size = new Size(170, 17);
            this.chbxDontShow.TabIndex = 1;
            this.chbxDontShow.Text = "Do not show these tips again";
            this.chbxDontShow.UseVisualStyleBackColor = true;
            this.chbxDontShow.CheckedChanged += new EventHandler(this.chbxDontShow_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(297, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // frmLiveClock_Tips
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.GhostWhite;
            this.ClientSize = new Size(384, 123);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chbxDontShow);
            this.Controls.Add(this.lblTips);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLiveClock_Tips";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Active Clock - Tips";
            this.Load += new EventHandler(this.frmLiveClock_Tips_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmLiveClock_Tips_Load(object sender, EventArgs e)
        {
            // Setting Checked to a new value raises CheckedChanged, so a flag loaded as true is
            // also written back as true.
            chbxDontShow.Checked = csUtilities.LiveClockTips(main.cs_Connection);
        }

        //Kept in config type 16 (boolvalue), which csUtilities.LiveClockTips reads
        private void chbxDontShow_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                String boolvalue = chbxDontShow.Checked ? "true" : "false";
                OleDbCommand command = new OleDbCommand("update config set boolvalue = " + boolvalue + " where type = 16", main.cs_Connection);
                if (main.cs_Connection.State == ConnectionState.Closed)
                    main.cs_Connection.Open();
                // If the update changed no row, the type 16 row does not exist yet, so it is
                // inserted.
                if (command.ExecuteNonQuery() == 0)
                    new OleDbCommand("insert into config (Type, boolvalue) values ('16'," + boolvalue + ")", main.cs_Connection).ExecuteNonQuery();
            }
            finally
            {
                // This runs after a failed command too, so the connection is closed on every exit.
                main.cs_Connection.Close();
            }
        }
    }
}
