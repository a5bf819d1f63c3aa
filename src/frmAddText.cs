/*
 * Edits the text and font settings of one numbered display panel and saves them to the database
 * through the main form's OleDb connection. The constructor sizes the window from the panel number
 * and a size value. On load, the UI strings are localized, and when isText is set the panel's
 * current text, font, color and alignment are copied in from main.text. The font, color, alignment
 * and text-change handlers all clear savingOK. saveText writes a TextFont row and a Texts column,
 * copies the values back into main.text and closes the form. FormClosing offers to save whenever
 * savingOK is false, so main must be assigned before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;

namespace Radio_program_clock
{
    public partial class frmAddText : Form
    {
        /// <summary>
        /// Must be set by the caller before Load, because updateUI, loadText and saveText all use
        /// main.cs_Connection or main.text without checking for null.
        /// </summary>
        public frmMain main;
        public frmConfiguration configuration;
        /// <summary>
        /// Panel number, expected to be 0 to 13. It chooses the window shape, the Texts column
        /// written and the TextFont row, whose TextFont_ID is panel + 1.
        /// </summary>
        int panel = 0;
        /// <summary>
        /// When true, the panel's existing text is loaded on Load. When false, a save also resets
        /// main.text[panel].Size to main.textSizeDefault.
        /// </summary>
        bool isText = false;
        /// <summary>
        /// Alignment code: 1 left, 2 center, 3 right. It is stored in TextFont_Align and in
        /// main.text[panel].Aligning and is kept in step with stringFormat.Alignment.
        /// </summary>
        int align = 1;
        /// <summary>
        /// Its Alignment mirrors align (Near, Center, Far), and this same instance is assigned to
        /// main.text[panel].stringFormat on save.
        /// </summary>
        StringFormat stringFormat = new StringFormat();
        /// <summary>
        /// Base pixel sizes for setWindowSize. realPrintWidth is divided by sizeOfwindow, and
        /// printWidth is used whole or halved.
        /// </summary>
        int printWidth = 768;
        int realPrintWidth = 827;
        /// <summary>
        /// Divisor for the window size, taken from util.returnNewSize. A zero result is replaced
        /// with 4 in the constructor.
        /// </summary>
        int sizeOfwindow = 0;
        utilities util = new utilities();
        ResourceManager languageLocal = null;
        /// <summary>
        /// message1 is shown after a successful save, and message2 and message3 are the text and
        /// caption of the unsaved-changes prompt. All three stay empty until updateUI runs.
        /// </summary>
        string message1 = "";
        string message2 = "";
        string message3 = "";
        /// <summary>
        /// True when there are no unsaved edits. It is cleared by every edit handler and by
        /// TextChanged, and set again after loading and after a successful save.
        /// </summary>
        bool savingOK = true;

        public frmAddText(int panel, bool isText, int size)
        {
            // The divisor is computed before InitializeComponent, and the zero check below
            // protects the integer divisions in setWindowSize.
            sizeOfwindow = util.returnNewSize(size);
            InitializeComponent();
            this.isText = isText;
            this.panel = panel;
            if (sizeOfwindow == 0)
            {
                sizeOfwindow = 4;
            }
            // Needs this.panel to be assigned first, because the panel number decides the window
            // shape.
            setWindowSize();
            // Matches the default align value of 1.
            stringFormat.Alignment = StringAlignment.Near;
            

        }

        private void updateUI()
        {
            // The resource base name joins "Radio_program_clock.res_", the form's Name and the
            // language value read for the main connection, so main must already be set.
            languageLocal = new ResourceManager("Radio_program_clock.res_" + this.Name + "." +language.GetLanguageMainDb(main.cs_Connection), System.Reflection.Assembly.GetExecutingAssembly());

            this.Text = languageLocal.GetString("frmAddText");
            fileToolStripMenuItem.Text = languageLocal.GetString("closeToolStripMenuItem");
            saveToolStripMenuItem1.Text = languageLocal.GetString("saveToolStripMenuItem");
            closeToolStripMenuItem2.Text = languageLocal.GetString("closeToolStripMenuItem1");
            formatToolStripMenuItem1.Text = languageLocal.GetString("formatToolStripMenuItem");
            fontStyleToolStripMenuItem.Text = languageLocal.GetString("fontToolStripMenuItem");
            fontColorToolStripMenuItem1.Text = languageLocal.GetString("fontColorToolStripMenuItem");
            alignLeftToolStripMenuItem.Text = languageLocal.GetString("leftAlignToolStripMenuItem");
            alignRightToolStripMenuItem.Text = languageLocal.GetString("rightAlignToolStripMenuItem");
            centerToolStripMenuItem.Text = languageLocal.GetString("centerAlignToolStripMenuItem");

            // The tooltips reuse the same resource keys as the matching menu items, so each button
            // and its menu entry show the same text.
            toolStripButton1.ToolTipText = languageLocal.GetString("fontToolStripMenuItem");
            toolStripButton2.ToolTipText = languageLocal.GetString("fontColorToolStripMenuItem");
            toolStripButton3.ToolTipText = languageLocal.GetString("saveToolStripMenuItem");
            toolStripButton4.ToolTipText = languageLocal.GetString("leftAlignToolStripMenuItem");
            toolStripButton5.ToolTipText = languageLocal.GetString("centerAlignToolStripMenuItem");
            toolStripButton6.ToolTipText = languageLocal.GetString("rightAlignToolStripMenuItem");

            message1 = languageLocal.GetString("message1");
            message2 = languageLocal.GetString("message2");
            message3 = languageLocal.GetString("message3");
            
        }

        /// <summary>
        /// The checks are separate ifs, so a later match overrides an earlier one: panel 13 first
        /// takes the panel &gt; 8 branch and is then reset to full width. With sizeOfwindow 4,
        /// panels 0 to 6 are 206 by 206 (827 / 4 in integer division), 7 and 8 are 768 by 206, 9 to
        /// 12 are 384 by 206, and 13 is 768 by 206.
        /// </summary>
        private void setWindowSize()
        {

            if (panel < 7)
            {
                this.Width = realPrintWidth / sizeOfwindow;
                this.Height = this.Width;
            }
            if ((panel == 7 | panel == 8))
            {
                this.Width = printWidth;
                this.Height = realPrintWidth / sizeOfwindow;

            }
            if (panel > 8)
            {
                this.Width = printWidth / 2;
                this.Height = realPrintWidth / sizeOfwindow;

            }
            if (panel == 13)
            {
                this.Width = printWidth;
                this.Height = realPrintWidth / sizeOfwindow;

            }
        }

        /// <summary>
        /// Copies the stored text, font and color into the editor and sets align and stringFormat
        /// from the stored Aligning value. A value outside 1 to 3 leaves them at their previous
        /// settings, which start as 1 and Near.
        /// </summary>
        private void loadText(int panel)
        {
            richTextBox1.Text = main.text[panel].Text;
            richTextBox1.Font = main.text[panel].Font;
            richTextBox1.ForeColor = main.text[panel].Color.Color;
            // Selects everything so the SelectionAlignment set below applies to every paragraph,
            // not just the caret's.
            richTextBox1.SelectAll();
            if (main.text[panel].Aligning == 1)
            {
                richTextBox1.SelectionAlignment = HorizontalAlignment.Left;
                stringFormat.Alignment = StringAlignment.Near;
                align = 1;
            }
            if (main.text[panel].Aligning == 2)
            {
                richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
                stringFormat.Alignment = StringAlignment.Center;
                align = 2;
            }
            if (main.text[panel].Aligning == 3)
            {
                richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
                stringFormat.Alignment = StringAlignment.Far;
                align = 3;
            }


        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog opens on the editor's current font. Cancelling leaves both the font and
        /// savingOK unchanged.
        /// </summary>
        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = richTextBox1.Font;
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                richTextBox1.Font = fd.Font;
                savingOK = false;
            }
        }

        private void fontColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK result changes the fore color and marks the text as unsaved.
            ColorDialog cd = new ColorDialog();

            if (cd.ShowDialog() == DialogResult.OK)
            {
                richTextBox1.ForeColor = cd.Color;
                savingOK = false;
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveText(false);
            
        }
                
        /// <summary>
        /// Writes the font settings and the text to the database. With previewWithoutSaving true,
        /// the database is still written, but main.text is not updated, no message is shown and the
        /// form stays open.
        /// </summary>
        private void saveText(bool previewWithoutSaving)
        {
            int size = 0;
            string font = "";
            int color = 0;
            string insertText = "";
            string updateFont = "";
            string style = "";


            // The point size is truncated to an int, so 10.5 becomes 10. ToArgb gives a signed
            // int, and the style is stored as its enum name, for example "Bold, Italic".
            size = (int)richTextBox1.Font.Size;
            font = richTextBox1.Font.Name;

            color = richTextBox1.ForeColor.ToArgb();
            style = richTextBox1.Font.Style.ToString();
            string textToInsert = richTextBox1.Text;

            string checkForItems = "";
            

            // Each panel n selects one Texts column and the TextFont row with ID n + 1, so panel 0
            // maps to Texts_Center and ID 1. For a panel outside 0 to 13 both strings stay empty,
            // the command fails when run, and the catch block shows the error.
            if (panel == 0)
            {
                checkForItems = "SELECT Texts_Center FROM Texts";
                // Size, color and align are joined into the SQL as numbers. The font name and
                // style go through the two positional ? parameters, which are bound by the order
                // of the AddWithValue calls further down.
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 1";
            }
            if (panel == 1)
            {
                checkForItems = "SELECT Texts_SmallTopLeft FROM Texts";
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 2";
            }
            if (panel == 2)
            {
                checkForItems = "SELECT Texts_SmallTopCenter FROM Texts";
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 3";
            }
            if (panel == 3)
            {
                checkForItems = "SELECT Texts_SmallTopRight FROM Texts";
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 4";
            }
            if (panel == 4)
            {
                checkForItems = "SELECT Texts_SmallBottomLeft FROM Texts";
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 5";
            }
            if (panel == 5)
            {
                checkForItems = "SELECT Texts_SmallBottomCenter FROM Texts";
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 6";
            }
            if (panel == 6)
            {
                checkForItems = "SELECT Texts_SmallBottomRight FROM Texts";
                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 7";
            }
            if (panel == 7)
            {
                checkForItems = "SELECT Texts_BigTopOne FROM Texts";
               
                    updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 8";
            }
            if (panel == 8)
            {
                checkForItems = "SELECT Texts_BigBottomOne FROM Texts";
               
                    updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 9";
            }
            if (panel == 9)
            {
                checkForItems = "SELECT Texts_BigTopLeft FROM Texts";
              
                    updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 10";
            }
            if (panel == 10)
            {
                checkForItems = "SELECT Texts_BigBottomLeft FROM Texts";
              
                    updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 11";
            }
            if (panel == 11)
            {
                checkForItems = "SELECT Texts_BigTopRight FROM Texts";
              
                    updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 12";
            }
            if (panel == 12)
            {
                checkForItems = "SELECT Texts_BigBottomRight FROM Texts";
              
                    updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 13";
            }

            if (panel == 13)
            {
                checkForItems = "SELECT Texts_Title FROM Texts";

                updateFont = "UPDATE TextFont SET TextFont_Name = ?, TextFont_Size = " + size + ", TextFont_Color = " + color + ", TextFont_Align = " + align + ", TextFont_Style = ? WHERE TextFont_ID = 14";
            }
            
            try
            {

                OleDbCommand resultCom = new OleDbCommand(checkForItems, main.cs_Connection);
                main.cs_Connection.Open();
                // ExecuteScalar returns the first column of the first row, or null when Texts has
                // no rows. An empty table therefore gets an INSERT, and any existing row gets an
                // UPDATE.
                object result = resultCom.ExecuteScalar();
                main.cs_Connection.Close();
                if (result == null)
                {
                    if (panel == 0)
                    {
                        insertText = "INSERT INTO Texts (Texts_Center) VALUES (?)";
                     
                    }
                    if (panel == 1)
                    {
                        insertText = "INSERT INTO Texts (Texts_SmallTopLeft) VALUES (?)";
                        
                    }
                    if (panel == 2)
                    {
                        insertText = "INSERT INTO Texts (Texts_SmallTopCenter) VALUES (?)";
                        
                    }
                    if (panel == 3)
                    {
                        insertText = "INSERT INTO Texts (Texts_SmallTopRight) VALUES (?)";
                        
                    }
                    if (panel == 4)
                    {
                        insertText = "INSERT INTO Texts (Texts_SmallBottomLeft) VALUES (?)";
                        
                    }
                    if (panel == 5)
                    {
                        insertText = "INSERT INTO Texts (Texts_SmallBottomCenter) VALUES (?)";
                        
                    }
                    if (panel == 6)
                    {
                        insertText = "INSERT INTO Texts (Texts_SmallBottomRight) VALUES (?)";
                        
                    }
                    if (panel == 7)
                    {
                        insertText = "INSERT INTO Texts (Texts_BigTopOne) VALUES (?)";
                        
                    }
                    if (panel == 8)
                    {
                        insertText = "INSERT INTO Texts (Texts_BigBottomOne) VALUES (?)";
                        
                    }
                    if (panel == 9)
                    {
                        insertText = "INSERT INTO Texts (Texts_BigTopLeft) VALUES (?)";
                       
                    }
                    if (panel == 10)
                    {
                        insertText = "INSERT INTO Texts (Texts_BigBottomLeft) VALUES (?)";
                       
                    }
                    if (panel == 11)
                    {
                        insertText = "INSERT INTO Texts (Texts_BigTopRight) VALUES (?)";
                       
                    }
                    if (panel == 12)
                    {
                        insertText = "INSERT INTO Texts (Texts_BigBottomRight) VALUES (?)";
                       
                    }
                    if (panel == 13)
                    {
                        insertText = "INSERT INTO Texts (Texts_Title) VALUES (?)";

                    }

                }
                else
                {

                    // These UPDATE statements have no WHERE clause, so the column is set on every
                    // row of Texts.
                    if (panel == 0)
                    {
                        insertText = "UPDATE Texts SET Texts_Center = ?";
                    }
                    if (panel == 1)
                    {
                        insertText = "UPDATE Texts SET Texts_SmallTopLeft = ?";
                    }
                    if (panel == 2)
                    {
                        insertText = "UPDATE Texts SET Texts_SmallTopCenter = ?";
                    }
                    if (panel == 3)
                    {
                        insertText = "UPDATE Texts SET Texts_SmallTopRight = ?";
                    }
                    if (panel == 4)
                    {
                        insertText = "UPDATE Texts SET Texts_SmallBottomLeft = ?";
                    }
                    if (panel == 5)
                    {
                        insertText = "UPDATE Texts SET Texts_SmallBottomCenter = ?";
                    }
                    if (panel == 6)
                    {
                        insertText = "UPDATE Texts SET Texts_SmallBottomRight = ?";
                    }
                    if (panel == 7)
                    {
                        insertText = "UPDATE Texts SET Texts_BigTopOne = ?";
                    }
                    if (panel == 8)
                    {
                        insertText = "UPDATE Texts SET Texts_BigBottomOne = ?";
                    }
                    if (panel == 9)
                    {
                        insertText = "UPDATE Texts SET Texts_BigTopLeft = ?";
                    }
                    if (panel == 10)
                    {
                        insertText = "UPDATE Texts SET Texts_BigBottomLeft = ?";
                    }
                    if (panel == 11)
                    {
                        insertText = "UPDATE Texts SET Texts_BigTopRight = ?";
                    }
                    if (panel == 12)
                    {
                        insertText = "UPDATE Texts SET Texts_BigBottomRight = ?";
                    }
                    if (panel == 13)
                    {
                        insertText = "UPDATE Texts SET Texts_Title = ?";
                    }


                }

                OleDbCommand insert = new OleDbCommand(insertText, main.cs_Connection);
                // OleDb binds ? markers by position, so the parameter for the font name must be
                // added before the one for the style.
                insert.Parameters.AddWithValue("?", textToInsert);
                OleDbCommand updateItem = new OleDbCommand(updateFont, main.cs_Connection);
                updateItem.Parameters.AddWithValue("?", font);
                updateItem.Parameters.AddWithValue("?", style);

                // Both statements run on one opened connection, with the font row updated before
                // the text is written.
                main.cs_Connection.Open();
                updateItem.ExecuteNonQuery();
                insert.ExecuteNonQuery();
                main.cs_Connection.Close();
                // Only a real save copies the values into main.text, shows the confirmation and
                // closes the form.
                if (!previewWithoutSaving)
                {
                    MessageBox.Show(message1);
                    
                    main.text[panel].Text = textToInsert;
                    main.text[panel].Aligning = align;

                    main.text[panel].Font = richTextBox1.Font;
                    // A new brush is created from the editor's color and stored in place of the
                    // previous one.
                    main.text[panel].Color =  new SolidBrush(richTextBox1.ForeColor);
                    if (!isText)
                        main.text[panel].Size = main.textSizeDefault;
                    main.text[panel].stringFormat = stringFormat;
                    // savingOK is set before Close so that FormClosing does not ask to save again.
                    savingOK = true;
                    Close();
                }

            }
            catch (Exception ex)
            {
                // On any failure the full exception text is shown. savingOK keeps its value, so a
                // prompted close stays open.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // This runs after both the success and error paths. Closing an OleDbConnection
                // that is already closed does not throw.
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Aligns the whole text rather than the current selection and keeps align and stringFormat
        /// in step with it. The center and right handlers below follow the same pattern with codes
        /// 2 and 3.
        /// </summary>
        private void alignLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectAll();
            richTextBox1.SelectionAlignment = HorizontalAlignment.Left;
            align = 1;
            stringFormat.Alignment = StringAlignment.Near;
            savingOK = false;
        }

        private void centerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectAll();
            richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
            align = 2;
            stringFormat.Alignment = StringAlignment.Center;
            savingOK = false;
        }

        private void alignRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.SelectAll();
            richTextBox1.SelectionAlignment = HorizontalAlignment.Right;
            align = 3;
            stringFormat.Alignment = StringAlignment.Far;
            savingOK = false;
        }

        private void frmAddText_Load(object sender, EventArgs e)
        {
            // updateUI runs before loadText so the messages are localized before any prompt can
            // appear.
            updateUI();
            if (isText)
            {
                loadText(panel);
                // Setting the editor text in loadText raises TextChanged, which clears savingOK,
                // so it is reset here after loading.
                savingOK = true;
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            // This fires on every change to the text, including changes made in code.
            savingOK = false;
        }

        /// <summary>
        /// When there are unsaved changes, answering Yes saves and closes the form. If the save
        /// fails, savingOK stays false, so e.Cancel keeps the form open. Answering No closes the
        /// form and discards the edits.
        /// </summary>
        private void frmAddText_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!savingOK)
            {
                if (MessageBox.Show(message2, message3, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    saveText(false);
                    e.Cancel = !savingOK;
                }
            }
        }


    }
}
