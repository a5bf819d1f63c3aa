/*
 * Handles the image and text slots on the configuration form. Each slot is a Panel whose Tag holds
 * an index into the shared main.images or main.text lists. Clicking a panel opens a file or text
 * dialog and updates both the in-memory slot and the panel's background, and a Paint handler draws
 * the slot's size in the panel's corner. Image bytes and per-slot sizes are written through OleDb
 * on the shared main.cs_Connection. Every database method opens and closes that connection itself,
 * so it must be closed when they are called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;
using Radio_program_clock.Properties;

namespace Radio_program_clock
{
    public partial class frmConfiguration : Form
    {
        #region Images panel

        /// <summary>
        /// Draws a fixed legend of four 100x140 black outlines at x = 20, 140, 260 and 380, with
        /// red boxes marking where slots sit inside each outline.
        /// </summary>
        private void images_Paint(object sender, PaintEventArgs e)
        {
            // Antialiasing is set on e.Graphics before it is copied to g, so the silver circle
            // drawn below is smoothed.
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            Graphics g = e.Graphics;
            // The outlines are 120 px apart: 20 + 120 = 140, 140 + 120 = 260, 260 + 120 = 380.
            g.DrawRectangle(Pens.Black, 20, 10, 100, 140);
            g.DrawRectangle(Pens.Black, 140, 10, 100, 140);
            g.DrawRectangle(Pens.Black, 260, 10, 100, 140);
            g.DrawRectangle(Pens.Black, 380, 10, 100, 140);
            // Silver 60x60 circle in the first outline, with its centre at (70, 80), the middle of
            // a 100x140 box starting at (20, 10).
            g.DrawEllipse(Pens.Silver, 40, 50, 60, 60);
            // The top and bottom strips of the first outline are split into thirds of the 98 px
            // inner width: 21 to 53 (32 px), 53 to 86 (33 px) and 86 to 119 (33 px). They start 1
            // px inside so the black border stays visible.
            g.DrawRectangle(Pens.Red, 21, 11, 32, 25);
            g.DrawRectangle(Pens.Red, 53, 11, 33, 25);
            g.DrawRectangle(Pens.Red, 86, 11, 33, 25);
            g.DrawRectangle(Pens.Red, 21, 124, 32, 25);
            g.DrawRectangle(Pens.Red, 53, 124, 33, 25);
            g.DrawRectangle(Pens.Red, 86, 124, 33, 25);
            // A 20x20 box centred on the circle: 60 + 10 = 70 and 70 + 10 = 80.
            g.DrawRectangle(Pens.Red, 60, 70, 20, 20);
            // The second outline has single full-width strips, 141 to 239, at the top (y 11) and
            // bottom (y 124).
            g.DrawRectangle(Pens.Red, 141, 11, 98, 25);
            g.DrawRectangle(Pens.Red, 141, 124, 98, 25);
            // The third outline marks only its left 65 px.
            g.DrawRectangle(Pens.Red, 261, 11, 65, 25);
            g.DrawRectangle(Pens.Red, 261, 124, 65, 25);
            // The fourth outline marks its right 65 px: 414 + 65 = 479, just inside the border at
            // 480.
            g.DrawRectangle(Pens.Red, 414, 11, 65, 25);
            g.DrawRectangle(Pens.Red, 414, 124, 65, 25);
        }

        /// <summary>
        /// Paint handler attached to image panels. It draws the slot's ImageSize as a small label
        /// in the bottom-right corner, or blanks the panel when the slot holds no image.
        /// </summary>
        private void DrawImageOnPanel(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            // The panel's Tag is the slot index used in main.images; a Tag that is not numeric
            // makes Convert throw.
            int num = Convert.ToInt32(panel.Tag);
            Graphics graphic = e.Graphics;

            // The label reflects main.images and not the panel's background, so it disappears as
            // soon as the slot's Image is cleared.
            if (main.images[num].Image != null)
            {
                Font font = new Font("Sans Serif", 8, FontStyle.Bold);
                SizeF textSize = graphic.MeasureString(main.images[num].ImageSize.ToString(), font);
                // Anchors the text at the bottom-right corner. For example, a 100x80 panel with
                // text measuring 20x13 gives a point of (80, 67); the white fill behind it keeps
                // the text readable over the image.
                PointF point = new PointF(panel.Width - textSize.Width, panel.Height - textSize.Height);
                graphic.FillRectangle(Brushes.White, new RectangleF(point, textSize));
                graphic.DrawString(main.images[num].ImageSize.ToString(), font, Brushes.Black, point);                
                font.Dispose();
            }
            else
            {
                // Painting runs after the background, so filling the whole client area white hides
                // any background image that is still set.
                graphic.FillRectangle(Brushes.White, new Rectangle(0, 0, panel.Width, panel.Height));
            }
        }

        /// <summary>
        /// Lets the user pick an image file for the slot given by panel.Tag. It shows the image on
        /// the panel, resets the slot's size to the default and then writes the bytes to the
        /// database.
        /// </summary>
        public void saveImages(Panel panel)
        {
            int num = Convert.ToInt32(panel.Tag);
            OpenFileDialog ofd = new OpenFileDialog();
            // The first filter entry groups all five extensions, so it is the one selected when
            // the dialog opens.
            ofd.Filter = "Image Files (JPEG, GIF, BMP, PNG)|*.jpg;*.jpeg;*.gif;*.bmp;*.png|JPEG Files(*.jpg;*.jpeg)|*.jpg;*.jpeg|GIF Files(*.gif)|*.gif|BMP Files(*.bmp)|*.bmp|PNG Files(*.png)|*.png";

            // Nothing changes when the dialog is cancelled.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The file name is also checked to be non-empty before any file work is done.
                if (ofd.FileName.Length > 0)
                {
                    try
                    {
                        // The save format follows the file extension, which is lowercased first,
                        // so ".JPG" and ".jpg" both give Jpeg. An extension matching none of the
                        // checks leaves MemoryBmp.
                        ImageFormat imageFormat = ImageFormat.MemoryBmp;
                        if (Path.GetExtension(ofd.FileName.ToLower()) == ".jpg") imageFormat = ImageFormat.Jpeg;
                        if (Path.GetExtension(ofd.FileName.ToLower()) == ".jpeg") imageFormat = ImageFormat.Jpeg;
                        if (Path.GetExtension(ofd.FileName.ToLower()) == ".gif") imageFormat = ImageFormat.Gif;
                        if (Path.GetExtension(ofd.FileName.ToLower()) == ".bmp") imageFormat = ImageFormat.Bmp;
                        if (Path.GetExtension(ofd.FileName.ToLower()) == ".png") imageFormat = ImageFormat.Png;

                        // Loading the file throws for an unreadable or non-image file. The catch
                        // below reports it, and the slot stays unchanged.
                        Bitmap bitmap = new Bitmap(ofd.FileName);

                        panel.BackgroundImageLayout = ImageLayout.Stretch;
                        panel.BackgroundImage = bitmap;
                        
                        // The panel and the model share the same Bitmap instance.
                        main.images[num].Image = bitmap;
                        // A new image always starts at the global default size, even if the slot
                        // had a custom size before.
                        main.images[num].ImageSize = main.imageSizeDefault;
                        // Computes the slot's preview size from the bitmap's pixel size, the
                        // chosen size, the slot index and a rectangle at the origin the size of
                        // the preview picture box.
                        main.images[num].ResizedImageSize = csUtilities.ResizeImage(main.images[num].Image.Size, main.images[num].ImageSize, num, new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize));

                        // Adds the size-label painter. Panels not loaded through this path get no
                        // label handler here.
                        panel.Paint += new PaintEventHandler(DrawImageOnPanel);

                        // Runs last because it reads main.images[num].Image, which is set just
                        // above.
                        saveImageToDatabase(panel,imageFormat);
                    }
                    catch (Exception error)
                    {
                        // The full exception text, including the stack trace, is shown to the
                        // user; the method then returns normally.
                        MessageBox.Show(error.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// MouseClick handler for image panels. Only a left click opens the file dialog; other
        /// buttons are presumably left to the context menu.
        /// </summary>
        private void LeftClickOnImagePanel(object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;            
            
            if (e.Button == MouseButtons.Left)
            {
                saveImages(panel);
            }
        }
                
        /// <summary>
        /// Clears the slot given by panel.Tag after the user confirms, then sets the matching
        /// database column to NULL.
        /// </summary>
        public void deleteImages(Panel panel)
        {
            int num = Convert.ToInt32(panel.Tag);

            // The panel's background image, not the model, decides whether there is anything to
            // delete, so an empty panel shows no prompt.
            if (panel.BackgroundImage != null)
            {
                // message11 and message3 are the form's prompt text and caption; anything other
                // than Yes leaves the slot untouched.
                if (MessageBox.Show(message11, message3, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    panel.BackgroundImage = null;
                    main.images[num].Image = null;
                    main.images[num].ImageSize = main.imageSizeDefault;
                    
                    // The in-memory slot is cleared before the database call, so a database error
                    // still leaves the panel empty.
                    deleteImageFromDatabase(panel);
                }
            }
        }

        /// <summary>
        /// Writes the slot's image as binary data into its column of the Images table and resets
        /// that slot's ImageSize row to the default. Requires main.images[num].Image to be
        /// non-null.
        /// </summary>
        public void saveImageToDatabase(Panel panel, ImageFormat imageFormat)
        {
            int num = Convert.ToInt32(panel.Tag);
            string query="";
            string queryGeneral = "";
            object dbVal;            
            // Encodes the bitmap in the format chosen from the file extension, so the stored bytes
            // are a complete image file, not raw pixels.
            MemoryStream imgStream = new MemoryStream();
            main.images[num].Image.Save(imgStream, imageFormat);
            byte[] data = imgStream.ToArray();
            
            #region select

            // Maps slot index to column. Only tags 0 to 12 select a column; other values leave the
            // query strings empty.
            if (num == 0)
            {
                queryGeneral = "SELECT Img_Center FROM Images";
            }
            if (num == 1)
            {
                queryGeneral = "SELECT Img_TopSmallLeft FROM Images";
            }
            if (num == 2)
            {
                queryGeneral = "SELECT Img_TopSmallCenter FROM Images";
            }
            if (num == 3)
            {
                queryGeneral = "SELECT Img_TopSmallRight FROM Images";
            }
            if (num == 4)
            {
                queryGeneral = "SELECT Img_BottomSmallLeft FROM Images";
            }
            if (num == 5)
            {
                queryGeneral = "SELECT Img_BottomSmallCenter FROM Images";
            }
            if (num == 6)
            {
                queryGeneral = "SELECT Img_BottomSmallRight FROM Images";
            }
            if (num == 7)
            {
                queryGeneral = "SELECT Img_TopOne FROM Images";
            }
            if (num == 8)
            {
                queryGeneral = "SELECT Img_BottomOne FROM Images";
            }
            if (num == 9)
            {
                queryGeneral = "SELECT Img_TopBigLeft FROM Images";
            }
            if (num == 10)
            {
                queryGeneral = "SELECT Img_BottomBigLeft FROM Images";
            }
            if (num == 11)
            {
                queryGeneral = "SELECT Img_TopBigRight FROM Images";
            }
            if (num == 12)
            {
                queryGeneral = "SELECT Img_BottomBigRight FROM Images";
     
            }
            #endregion 

            // The first query only probes whether the Images table has any row, to choose between
            // INSERT and UPDATE.
            try
            {
                OleDbCommand command = new OleDbCommand(queryGeneral, main.cs_Connection);
                main.cs_Connection.Open();
                // ExecuteScalar returns null when the SELECT returns no rows. It returns
                // DBNull.Value when a row exists but the column is empty, and that case takes the
                // UPDATE path.
                dbVal = command.ExecuteScalar();
                main.cs_Connection.Close();

                // With no row yet, an INSERT creates one holding only this slot's column.
                if (dbVal == null)
                {
                    #region insert

                    if (num == 0)
                    {
                        query = "INSERT INTO Images (Img_Center) VALUES (?)";
                    }
                    if (num == 1)
                    {
                        query = "INSERT INTO Images (Img_TopSmallLeft) VALUES (?)";
                    }
                    if (num == 2)
                    {
                        query = "INSERT INTO Images (Img_TopSmallCenter) VALUES (?)";
                    }
                    if (num == 3)
                    {
                        query = "INSERT INTO Images (Img_TopSmallRight) VALUES (?)";
                    }
                    if (num == 4)
                    {
                        query = "INSERT INTO Images (Img_BottomSmallLeft) VALUES (?)";
                    }
                    if (num == 5)
                    {
                        query = "INSERT INTO Images (Img_BottomSmallCenter) VALUES (?)";
                    }
                    if (num == 6)
                    {
                        query = "INSERT INTO Images (Img_BottomSmallRight) VALUES (?)";
                    }
                    if (num == 7)
                    {
                        query = "INSERT INTO Images (Img_TopOne) VALUES (?)";
                    }
                    if (num == 8)
                    {
                        query = "INSERT INTO Images (Img_BottomOne) VALUES (?)";
                    }
                    if (num == 9)
                    {
                        query = "INSERT INTO Images (Img_TopBigLeft) VALUES (?)";
                    }
                    if (num == 10)
                    {
                        query = "INSERT INTO Images (Img_BottomBigLeft) VALUES (?)";
                    }
                    if (num == 11)
                    {
                        query = "INSERT INTO Images (Img_TopBigRight) VALUES (?)";
                    }
                    if (num == 12)
                    {
                        query = "INSERT INTO Images (Img_BottomBigRight) VALUES (?)";
                    }
                    #endregion
                }
                else
                {
                    #region update

                    // The UPDATE has no WHERE clause, so it writes the column in every row of
                    // Images.
                    if (num == 0)
                    {
                        query = "UPDATE Images SET Img_Center =?";
                    }
                    if (num == 1)
                    {
                        query = "UPDATE Images SET Img_TopSmallLeft =?";
                    }
                    if (num == 2)
                    {
                        query = "UPDATE Images SET Img_TopSmallCenter =?";
                    }
                    if (num == 3)
                    {
                        query = "UPDATE Images SET Img_TopSmallRight =?";
                    }
                    if (num == 4)
                    {
                        query = "UPDATE Images SET Img_BottomSmallLeft =?";
                    }
                    if (num == 5)
                    {
                        query = "UPDATE Images SET Img_BottomSmallCenter =?";
                    }
                    if (num == 6)
                    {
                        query = "UPDATE Images SET Img_BottomSmallRight =?";
                    }
                    if (num == 7)
                    {
                        query = "UPDATE Images SET Img_TopOne =?";
                    }
                    if (num == 8)
                    {
                        query = "UPDATE Images SET Img_BottomOne =?";
                    }
                    if (num == 9)
                    {
                        query = "UPDATE Images SET Img_TopBigLeft =?";
                    }
                    if (num == 10)
                    {
                        query = "UPDATE Images SET Img_BottomBigLeft =?";
                    }
                    if (num == 11)
                    {
                        query = "UPDATE Images SET Img_TopBigRight =?";
                    }
                    if (num == 12)
                    {
                        query = "UPDATE Images SET Img_BottomBigRight =?";
                    }

                    #endregion 
                }

                // query2 is the same statement for every slot; only the parameters passed to
                // command3 differ.
                string query2 = "";
                OleDbCommand command2 = new OleDbCommand(query, main.cs_Connection);

                #region params & updateImageSize
                // OleDb binds "?" placeholders by position, so the parameter name is only a label;
                // the one parameter added here fills the single "?" in query.
                if (num == 0) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    // LongVarBinary sized to the byte count carries the whole encoded image as one
                    // binary value.
                    OleDbParameter parameter = new OleDbParameter("@Img_Center", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data; 
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 1) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_TopSmallLeft", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 2) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_TopSmallCenter", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 3) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_TopSmallRight", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 4)
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_BottomSmallLeft", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 5) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_BottomSmallCenter", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 6) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_BottomSmallRight", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 7)
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_TopOne", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 8)
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_BottomOne", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 9) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_TopBigLeft", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 10)
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_BottomBigLeft", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                  
                }
                if (num == 11) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_TopBigRight", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                   
                }
                if (num == 12) 
                {
                    query2 = "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?";
                    OleDbParameter parameter = new OleDbParameter("@Img_BottomBigRight", OleDbType.LongVarBinary, data.Length);
                    parameter.Value = data;
                    command2.Parameters.Add(parameter);                  
                }
                #endregion

                // Parameters are added in the order of the placeholders: size first, then ID.
                OleDbCommand command3 = new OleDbCommand(query2, main.cs_Connection);
                // The default size is sent as a string; the provider converts it to the column
                // type.
                command3.Parameters.AddWithValue("@ImageSize_Size", main.imageSizeDefault.ToString());
                // ImageSize rows are numbered from 1 while slots start at 0. For example, slot 0
                // updates ImageSize_ID 1 and slot 12 updates ID 13.
                command3.Parameters.AddWithValue("@ImageSize_ID", num + 1);
                // Both commands run on a single open of the connection: the size reset first, then
                // the image write.
                main.cs_Connection.Open();
                command3.ExecuteNonQuery();
                // If the size update throws, the image write is skipped and the catch reports the
                // error.
                command2.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString());
            }
            finally
            {
                // Also closes on the exception path; closing an already closed connection does not
                // throw.
                main.cs_Connection.Close();
            }
        }

        /// <summary>
        /// Sets the slot's image column to NULL in every row of Images. The ImageSize table is not
        /// touched here.
        /// </summary>
        public void deleteImageFromDatabase(Panel panel)
        {
            int num = Convert.ToInt32(panel.Tag);
            string query = "";

            // Same slot-to-column mapping as in saveImageToDatabase.
            if (num == 0)
            {
                query = "UPDATE Images SET Img_Center = NULL";
            }
            if (num == 1)
            {
                query = "UPDATE Images SET Img_TopSmallLeft = NULL";
            }
            if (num == 2)
            {
                query = "UPDATE Images SET Img_TopSmallCenter = NULL";
            }
            if (num == 3)
            {
                query = "UPDATE Images SET Img_TopSmallRight = NULL";
            }
            if (num == 4)
            {
                query = "UPDATE Images SET Img_BottomSmallLeft = NULL";
            }
            if (num == 5)
            {
                query = "UPDATE Images SET Img_BottomSmallCenter = NULL";
            }
            if (num == 6)
            {
                query = "UPDATE Images SET Img_BottomSmallRight = NULL";
            }
            if (num == 7)
            {
                query = "UPDATE Images SET Img_TopOne = NULL";
            }
            if (num == 8)
            {
                query = "UPDATE Images SET Img_BottomOne = NULL";
            }
            if (num == 9)
            {
                query = "UPDATE Images SET Img_TopBigLeft = NULL";
            }
            if (num == 10)
            {
                query = "UPDATE Images SET Img_BottomBigLeft = NULL";
            }
            if (num == 11)
            {
                query = "UPDATE Images SET Img_TopBigRight = NULL";
            }
            if (num == 12)
            {
                query = "UPDATE Images SET Img_BottomBigRight = NULL";
            }

            // The command is built outside the try, so only opening and executing are covered by
            // the error message box.
            OleDbCommand command = new OleDbCommand(query, main.cs_Connection);

            try
            {
                main.cs_Connection.Open();
                command.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.ToString());
            }
            finally
            {
                // Runs after the Close in the try as well; a second Close on a closed connection
                // is allowed.
                main.cs_Connection.Close();
            }
        }
        
        /// <summary>
        /// Context-menu handler that deletes the image of whichever panel opened the menu.
        /// </summary>
        private void DeleteImage(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The menu item's Owner is the ContextMenuStrip it belongs to.
            ContextMenuStrip menuStrip = (ContextMenuStrip)item.Owner;
            // SourceControl is the control the menu was opened on, which lets one shared menu
            // serve every image panel.
            Panel panel = (Panel)menuStrip.SourceControl;            
            deleteImages(panel);
        }

        /// <summary>
        /// Context-menu handler that opens frmChangeSize for the panel's slot, passing its current
        /// ImageSize and true as the third argument.
        /// </summary>
        private void ChangeSizeOfImage(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            ContextMenuStrip menuStrip = (ContextMenuStrip)item.Owner;
            Panel panel = (Panel)menuStrip.SourceControl;
            int num = Convert.ToInt32(panel.Tag);

            // Panels without a background image are ignored, so the size of an empty slot cannot
            // be changed here.
            if (panel.BackgroundImage != null)
            {      
                // The dialog receives this form and main so it can work on the same shared state.
                frmChangeSize formChangeSize = new frmChangeSize(num, main.images[num].ImageSize, true);
                formChangeSize.configuration = this;
                formChangeSize.main = main;
                formChangeSize.ShowDialog();
                // ShowDialog blocks until the dialog closes; Refresh then repaints so
                // DrawImageOnPanel draws the new size label.
                panel.Refresh();
            }
        }

        /// <summary>
        /// Sets a new default image size for all slots: it updates every ImageSize row, then resets
        /// each slot's in-memory size and preview size.
        /// </summary>
        private void btnChangeImageSize_Click(object sender, EventArgs e)
        {
            // NumericUpDown.Value is decimal; the cast truncates toward zero, so 12.7 becomes 12.
            int value = (int)nudImageSize.Value;
            string query = "UPDATE ImageSize SET ImageSize_Size = ?";
            // message13 and message14 are the confirmation text and caption; the database is
            // touched only on Yes.
            if (MessageBox.Show(message13, message14, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // The UPDATE has no WHERE clause, so every ImageSize row takes the new value.
                    OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                    command.Parameters.AddWithValue("@ImageSize_Size", value);
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    MessageBox.Show(message15, message16);
                    
                    // The in-memory default changes only after the database write succeeds. The
                    // ToList after the Select forces the lazy projection to run, so each slot's
                    // ImageSize is actually set.
                    main.imageSizeDefault = value;
                    
                    // images default size change and also resize on image
                    main.images.Select(a => 
                        { a.ImageSize = main.imageSizeDefault; return a; }).ToList();                    
                    
                    // Only slots holding an image get a new preview size; empty slots keep their
                    // previous ResizedImageSize.
                    for (int i = 0; i < main.images.Count; i++)
                    {
                        if (main.images[i].Image != null)
                            main.images[i].ResizedImageSize = csUtilities.ResizeImage(
                                main.images[i].Image.Size, main.images[i].ImageSize, i, new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize));    
                    }

                    // Argument 2 selects the tab whose panels are repainted, so the size labels
                    // show the new value.
                    RefreshPanelsOnTab(2);
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.ToString());
                }
                finally
                {
                    main.cs_Connection.Close();
                }   
            }
        }

        #endregion

        #region text panel
                
        /// <summary>
        /// Shows the shared placeholder picture on each text panel whose slot has text. Slots
        /// without text are left as they are, not cleared.
        /// </summary>
        public void getTheTextImages()
        {
            // Fourteen text slots, 0 to 13, so main.text must hold at least 14 entries.
            for (int i = 0; i < 14; i++)
            {
                if (!String.IsNullOrEmpty(main.text[i].Text))
                {
                    switch (i)
                    {
                        // Slot order does not follow panel numbering. For example, slot 0 maps to
                        // panel32, slot 2 to panel29 and slot 13 to panel33; this mapping must
                        // match each panel's Tag used by the click and paint handlers.
                        case 0:
                            panel32.BackgroundImageLayout = ImageLayout.Stretch;
                            panel32.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 1:
                            panel31.BackgroundImageLayout = ImageLayout.Stretch;
                            panel31.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 2:
                            panel29.BackgroundImageLayout = ImageLayout.Stretch;
                            panel29.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 3:
                            panel27.BackgroundImageLayout = ImageLayout.Stretch;
                            panel27.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 4:
                            panel30.BackgroundImageLayout = ImageLayout.Stretch;
                            panel30.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 5:
                            panel28.BackgroundImageLayout = ImageLayout.Stretch;
                            panel28.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 6:
                            panel26.BackgroundImageLayout = ImageLayout.Stretch;
                            panel26.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 7:
                            panel25.BackgroundImageLayout = ImageLayout.Stretch;
                            panel25.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 8:
                            panel24.BackgroundImageLayout = ImageLayout.Stretch;
                            panel24.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 9:
                            panel23.BackgroundImageLayout = ImageLayout.Stretch;
                            panel23.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 10:
                            panel22.BackgroundImageLayout = ImageLayout.Stretch;
                            panel22.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 11:
                            panel21.BackgroundImageLayout = ImageLayout.Stretch;
                            panel21.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 12:
                            panel20.BackgroundImageLayout = ImageLayout.Stretch;
                            panel20.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                        case 13:
                            panel33.BackgroundImageLayout = ImageLayout.Stretch;
                            panel33.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the text placeholder background when the slot has text, and always attaches the
        /// text size painter.
        /// </summary>
        private void setBckGrImgTxt(Panel panel, bool add)
        {
            int num = Convert.ToInt32(panel.Tag);
            // A slot with null or empty text keeps its current background; it is not cleared here.
            if (!String.IsNullOrEmpty(main.text[num].Text))
            {                
                panel.BackgroundImageLayout = ImageLayout.Stretch;
                panel.BackgroundImage = Radio_program_clock.Properties.Resources.textSmall;
            }

            // Subscribes on every call, including the edit path, and each subscription runs
            // DrawTextOnPanel once per paint.
            panel.Paint += new PaintEventHandler(DrawTextOnPanel);
        }

        /// <summary>
        /// Opens the modal text dialog for a slot, passing the slot index, whether the slot already
        /// has text, and the size to start with.
        /// </summary>
        private void saveText(int panel, bool isText, int size)
        {            
            frmAddText formAddText = new frmAddText(panel, isText, size);
            formAddText.configuration = this;
            formAddText.main = main;
            // Returns only after the dialog closes, so callers can read main.text straight
            // afterwards.
            formAddText.ShowDialog();
        }

        /// <summary>
        /// Paint handler for text panels. It shows the slot's text Size in the bottom-right corner,
        /// or blanks the panel when the slot has no text.
        /// </summary>
        private void DrawTextOnPanel(object sender, PaintEventArgs e)
        {
            Panel panel = (Panel)sender;
            int num = Convert.ToInt32(panel.Tag);
            Graphics graphic = e.Graphics;

            // Uses the same layout as DrawImageOnPanel, but measures main.text[num].Size instead
            // of an image size.
            if (!String.IsNullOrEmpty(main.text[num].Text))
            {
                Font font = new Font("Sans Serif", 8, FontStyle.Bold);
                SizeF textSize = graphic.MeasureString(main.text[num].Size.ToString(), font);
                PointF point = new PointF(panel.Width - textSize.Width, panel.Height - textSize.Height);
                graphic.FillRectangle(Brushes.White, new RectangleF(point, textSize));
                graphic.DrawString(main.text[num].Size.ToString(), font, Brushes.Black, point);
                font.Dispose();
            }
            else
            {
                graphic.FillRectangle(Brushes.White, new Rectangle(0, 0, panel.Width, panel.Height));
            }
        }

        /// <summary>
        /// A left click on a text panel opens the text dialog, either to edit the existing text or
        /// to add new text.
        /// </summary>
        private void LeftClickOnTextPanel(object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;
            int num = Convert.ToInt32(panel.Tag);
            
            if (e.Button == MouseButtons.Left)
            {
                // A background image here means the placeholder was set earlier, which marks the
                // slot as already holding text.
                if (panel.BackgroundImage != null)
                {
                   saveText(num, true, main.text[num].Size);
                   setBckGrImgTxt(panel, true);
                }
                else
                {
                    // A new entry starts at the global default size; setBckGrImgTxt runs after the
                    // modal dialog, so it sees any text the dialog stored.
                    saveText(num, false, main.textSizeDefault);
                    setBckGrImgTxt(panel, false);
                    // The preview size is recomputed only for new entries, using the default size,
                    // the slot, the picture box rectangle and main.
                    main.text[num].ResizedTextSize = csUtilities.ResizeText(main.textSizeDefault, num, new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize), main);
                }                        
            }
        }

        /// <summary>
        /// Same flow as btnChangeImageSize_Click, but for text: update all TextSize rows, then
        /// reset every slot's Size and preview size.
        /// </summary>
        private void btnChangeTextSize_Click(object sender, EventArgs e)
        {
            // Unlike the image handler, the confirmation comes before the value is read; both read
            // the control after the prompt closes.
            if (MessageBox.Show(message13, message14, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The decimal Value is truncated to an int, for example 9.9 becomes 9.
                int value = (int)nudTextSize.Value;
                string query = "UPDATE TextSize SET TextSize_Size = ?";

                try
                {
                    OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                    command.Parameters.AddWithValue("@TextSize_Size", value);
                    main.cs_Connection.Open();
                    command.ExecuteNonQuery();
                    main.cs_Connection.Close();
                    MessageBox.Show(message15, message16);

                    // Memory changes only after the UPDATE succeeds. The ToList after the Select
                    // forces each slot's Size to be assigned.
                    main.textSizeDefault = value;

                    // text default size change and also resize on image
                    main.text.Select(a =>
                        { a.Size = main.textSizeDefault; return a; }).ToList();

                    // Only slots with non-empty text get a new ResizedTextSize.
                    for (int i = 0; i < main.text.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(main.text[i].Text))
                            main.text[i].ResizedTextSize = csUtilities.ResizeText(
                                main.textSizeDefault, i, new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize), main);  
                    }

                    // Argument 3 repaints the text tab's panels so their labels show the new size.
                    RefreshPanelsOnTab(3);
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.ToString());
                }
                finally
                {
                    main.cs_Connection.Close();
                }
            }
        }

        #endregion        
    }
}
