/*
 * Static helpers for a radio programme clock: time text, points on a clock face, colour and image
 * conversion, placing preview texts and images, and OleDb reads and writes to the clock database.
 * ResizeText and ResizeImage share one sizing factor taken from utilities.returnNewSize and the
 * same index-to-slot scheme, so a text and an image in the same slot get the same cell size. The
 * three database methods each work on a connection the caller passes in and close it in a finally
 * block. Failures in them are shown in a message box or swallowed, never rethrown, so callers only
 * ever see a normal return. csPointer is a small holder for a pointer brush and font with black,
 * 8-point defaults.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Security.Cryptography;

namespace Radio_program_clock
{
    /// <summary>
    /// Holds no state, because every member of a static class is static, so the methods can be
    /// called in any order; the database methods depend only on the connection they are given.
    /// </summary>
    static class csUtilities
    {
        //This funtion will take a time in minutes and seconds and 
        //return a string in the format of MM:SS
        public static string TimeToString(int minute, int second)
        {
            // Each part is padded to two digits: (5, 7) gives "05:07" and (12, 30) gives "12:30";
            // values from 100 up are not trimmed, so 125 minutes gives "125:00".
            string text = "";
            if (minute < 10) { text += "0" + minute + ":"; }
            else text += minute + ":";
            if (second < 10) text += "0" + second;
            else text += second;

            return text;
        }

        //This funtion will take a numeric value and if the value is a single digit it will add place 
        //a zero in front of it before returning the value.
        public static string AddZeroToOneToNine(int value)
        {
            string text = "";
            // An int plus a string concatenates, so 0 + "7" becomes "07", while 12 stays "12"; a
            // negative value also gets the prefix, so -4 becomes "0-4".
            if (value < 10) text = 0 + value.ToString();
            else text = value.ToString();

            return text;
        }

        public static PointF GetPoint(PointF center, float radius, float angle)
        {
            // A negative radius is clamped to 0, and the result is then the centre itself.
            if (radius < 0)
                radius = 0;

            // The angle is in degrees and is turned into radians by 2π/360, and 0° points to the
            // right of the centre.
            float x = (float)Math.Cos(2 * Math.PI * angle / 360) * radius + center.X;
            // y is negated because screen y grows downward, so positive angles turn
            // counter-clockwise: centre (100, 100), radius 50 and 90° give about (100, 50),
            // straight up.
            float y = -(float)Math.Sin(2 * Math.PI * angle / 360) * radius + center.Y;
            return new PointF(x, y);
        }

        public static StringAlignment GetAlignment(int align)
        {
            // The StringFormat is used only to read its Alignment, which defaults to Near, so 1
            // and any value other than 2 or 3 both give Near.
            StringFormat Alignform = new StringFormat();
            if (align == 1)
                Alignform.Alignment = StringAlignment.Near;
            if (align == 2)
                Alignform.Alignment = StringAlignment.Center;
            if (align == 3)
                Alignform.Alignment = StringAlignment.Far;
               
            return Alignform.Alignment;
        }

        public static int DisplayYNtoInt(DisplayYN display)
        {
            // Only Y maps to 1; N and any other value map to 0.
            if (display == DisplayYN.Y)
                return 1;
            else
                return 0;
        }

        public static DisplayYN IntToDisplayYN(int display)
        {
            // Only 0 maps to N; any other int, negatives included, maps to Y, so 5 becomes Y and
            // then 1 after a round trip through DisplayYNtoInt.
            if (display == 0)
                return DisplayYN.N;
            else
                return DisplayYN.Y;
        }

        //The image as PNG bytes, to be kept in an OLE column
        public static byte[] ImageToArray(Image img)
        {
            // The image is re-encoded as lossless PNG whatever its source format, so the stored
            // bytes can be read back to the same pixels.
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            return ms.ToArray();
        }

        public static void DrawBigClock(this Graphics g)
        {
        }

        //This takes a color bitmap and converts it to grayscale.
        public static Bitmap convertToGrayscale(Bitmap original)
        {
            //create a blank bitmap the same size as original
            Bitmap newBitmap = new Bitmap(original.Width, original.Height);

            //get a graphics object from the new image
            Graphics g = Graphics.FromImage(newBitmap);

            //create the grayscale ColorMatrix
            System.Drawing.Imaging.ColorMatrix colorMatrix =
               new System.Drawing.Imaging.ColorMatrix(
                  new float[][] 
            {
               new float[] {.3f, .3f, .3f, 0, 0},
               new float[] {.59f, .59f, .59f, 0, 0},
               new float[] {.11f, .11f, .11f, 0, 0},
               new float[] {0, 0, 0, 1, 0},
               new float[] {0, 0, 0, 0, 1}
            });

            //create some image attributes
            System.Drawing.Imaging.ImageAttributes attributes =
               new System.Drawing.Imaging.ImageAttributes();

            //set the color matrix attribute
            attributes.SetColorMatrix(colorMatrix);

            //draw the original image on the new image
            //using the grayscale color matrix; the Graphics object and the attributes are disposed, also on an error
            using (g)
            using (attributes)
            g.DrawImage(original,
               new Rectangle(0, 0, original.Width, original.Height),
               0, 0, original.Width, original.Height,
               GraphicsUnit.Pixel, attributes);

            // The colour matrix gives each output channel 0.3 R + 0.59 G + 0.11 B and copies
            // alpha, so pure red becomes a grey of about 76. The original is left unchanged, and
            // the new bitmap belongs to the caller.
            return newBitmap;
        }

        //This takes a color and returns its compliment
        public static Color ReverseColor(Color original)
        {
            Color newColor = Color.Black;

            // Each channel is mirrored around 255, so (10, 200, 255) becomes (245, 55, 0); the
            // three-argument FromArgb makes the result fully opaque whatever the alpha of the
            // original.
            newColor = Color.FromArgb(255 - original.R, 255 - original.G, 255 - original.B);

            return newColor;
        }

        //This saves a LiveClock to the db
        public static void SaveLiveClockSettings(OleDbConnection connection, string name, csLiveClock liveClock)
        {
            // The outer try only guarantees the finally close. The inner catch turns any failure,
            // from serialising through to the insert, into a message box, so the caller gets no
            // exception and cannot tell that the save failed.
            try
            {
                try
                {
                    MemoryStream ms = new MemoryStream();
                
                    // BinaryFormatter writes the whole object graph of liveClock, so csLiveClock
                    // and every type it references must be marked serializable; otherwise
                    // Serialize throws and the error ends up in the message box.
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    bf.Serialize(ms, liveClock);

                    byte[] settingsArray = ms.ToArray();
                    ms.Close();

                    // The connection is opened only when it is Closed, so an open one is reused,
                    // but the finally still closes it, and the caller gets it back closed either
                    // way.
                    if (connection.State == ConnectionState.Closed)
                        connection.Open();

                    //Add Settings to the db
                    string sql = "insert into LiveClock_Settings (OLEValue, Name) values (@settings, @name)";
                    OleDbCommand comm = new OleDbCommand();
                    comm.CommandText = sql;
                    // OleDb binds parameters by position, not by name, so @settings must be added
                    // before @name to match the order of the insert columns; the size given is the
                    // byte count of the serialised blob.
                    comm.Parameters.Add(new OleDbParameter("@settings", OleDbType.LongVarBinary, settingsArray.Length));
                    comm.Parameters["@settings"].Value = settingsArray;
                    comm.Parameters.AddWithValue("@name", name);
                    comm.CommandType = CommandType.Text;
                    comm.Connection = connection;
                    // Each call adds a new row; nothing here checks whether a row with the same
                    // Name already exists.
                    comm.ExecuteNonQuery();
                    
                    connection.Close();
                }
                catch (Exception ex)
                {
                    // The full exception text, including the stack trace, is shown to the user.
                    MessageBox.Show(ex.ToString());
                }

            }
            finally
            {
                connection.Close();
            }
        }

        public static void DeleteSavedClock(OleDbConnection connection, int clockID)
        {
            try
            {
                // clockID is an int, so the concatenated SQL can only contain digits and a sign.
                // The first two tables match on Clock_ID, and the other ten match on ClockID.
                string sql1 = "DELETE FROM ClockItems WHERE Clock_ID = " + clockID;
                string sql2 = "DELETE FROM SavedParts WHERE Clock_ID = " + clockID;
                string sql3 = "DELETE FROM SavedComments WHERE ClockID = " + clockID;
                string sql4 = "DELETE FROM SavedPointer WHERE ClockID = " + clockID;
                string sql5 = "DELETE FROM SavedDefaultFont WHERE ClockID = " + clockID;
                string sql6 = "DELETE FROM SavedImageSize WHERE ClockID = " + clockID;
                string sql7 = "DELETE FROM SavedTexts WHERE ClockID = " + clockID;
                string sql8 = "DELETE FROM SavedTextSize WHERE ClockID = " + clockID;
                string sql9 = "DELETE FROM SavedTextFont WHERE ClockID = " + clockID;
                string sql10 = "DELETE FROM SavedImages WHERE ClockID = " + clockID;
                string sql11 = "DELETE FROM SavedLayout WHERE ClockID = " + clockID;
                string sql12 = "DELETE FROM SavedDefaultCommentColors WHERE ClockID = " + clockID;

                OleDbCommand Comm1 = new OleDbCommand(sql1, connection);
                OleDbCommand Comm2 = new OleDbCommand(sql2, connection);
                OleDbCommand Comm3 = new OleDbCommand(sql3, connection);
                OleDbCommand Comm4 = new OleDbCommand(sql4, connection);
                OleDbCommand Comm5 = new OleDbCommand(sql5, connection);
                OleDbCommand Comm6 = new OleDbCommand(sql6, connection);
                OleDbCommand Comm7 = new OleDbCommand(sql7, connection);
                OleDbCommand Comm8 = new OleDbCommand(sql8, connection);
                OleDbCommand Comm9 = new OleDbCommand(sql9, connection);
                OleDbCommand Comm10 = new OleDbCommand(sql10, connection);
                OleDbCommand Comm11 = new OleDbCommand(sql11, connection);
                OleDbCommand Comm12 = new OleDbCommand(sql12, connection);
             
                // Open is called without a state check, so the connection must arrive closed. On
                // an already open one, OleDbConnection.Open throws, and the error reaches the
                // message box before anything is deleted.
                connection.Open();

                // The deletes run one by one with no transaction, in the order 1 to 6, then
                // SavedImages (Comm10), then 7, 8, 9, 11 and 12. If one fails, rows already
                // deleted stay deleted and the remaining statements are skipped.
                Comm1.ExecuteNonQuery();
                Comm2.ExecuteNonQuery();
                Comm3.ExecuteNonQuery();
                Comm4.ExecuteNonQuery();
                Comm5.ExecuteNonQuery();
                Comm6.ExecuteNonQuery();
                Comm10.ExecuteNonQuery();
                Comm7.ExecuteNonQuery();
                Comm8.ExecuteNonQuery();
                Comm9.ExecuteNonQuery();
                Comm11.ExecuteNonQuery();
                Comm12.ExecuteNonQuery();

                connection.Close();
            }
            catch (Exception e)
            {
                // Errors are reported in a message box and not rethrown, so the caller cannot tell
                // a partial delete from a full one.
                MessageBox.Show(e.ToString());
            }
            finally
            {
                connection.Close();
            }
        }

        //This function will take a size on page( (32 segments size) / 2 for example would be 16) and
        //take the width/height of a picture box and return the correct point and size so
        //that a text will nicely fit into a page preview.

        //0 = main message, 1 = upper left, 2 = upper center, 3 = upper right, 4 = bottom left
        //5 = bottom center, 6 = bottom right, then order by letter (less to more then top to bottom)
        public static Rectangle ResizeText(int sizeOnPage, int whichText, Rectangle pictureBoxSize, frmMain main)
        {
            Point newSpot;
            newSpot = new Point();
            Rectangle newRec;
            newRec = new Rectangle();

            // factor is the size of one cell: the box width divided by what returnNewSize gives
            // for sizeOnPage. For example, a 320-wide box and a result of 16 give 20, so a
            // single-letter text gets a 20×20 box.
            utilities newUtil = new utilities();

            float factor = pictureBoxSize.Width / newUtil.returnNewSize(sizeOnPage);

            //Default
            float newBoxWidth = 0f;
            float newBoxHeight = 0f;


            //single letters
            if (whichText < 7)
            {
                // Indexes 0 to 6, and any negative index, get a square box of factor by factor.
                newBoxWidth = factor;
                newBoxHeight = factor;
            }
            if (whichText == 7 || whichText == 8)
            {
                // Texts 7 and 8 span the full box width and are one factor tall, for example
                // 320×20.
                newBoxWidth = pictureBoxSize.Width;
                newBoxHeight = factor;
            }
            if (whichText > 8 && whichText < 13)
            {
                // Texts 9 to 12 take half the width, so a 320-wide box gives 160×20 with factor
                // 20.
                newBoxWidth = pictureBoxSize.Width / 2;
                newBoxHeight = factor;
            }
            if (whichText == 13)
            {
                // Only text 13 uses main: in page preview its height shrinks to 80 percent, so a
                // factor of 20 becomes 16.
                if (main.PreviewLook.clockView == ClockView.PagePreview)
                    factor = factor * 0.80f;
                newBoxWidth = pictureBoxSize.Width;
                newBoxHeight = factor;
            }

            //Main
            if (whichText == 0)
            {
                // Left and top edges elsewhere use the rectangle's X and Y, while centred, right
                // and bottom positions use only Width and Height, so the two agree when X and Y
                // are 0.
                newSpot = new Point((int)(pictureBoxSize.Width / 2 - newBoxWidth / 2), (int)(pictureBoxSize.Height / 2 - newBoxHeight / 2));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Left, zero based counting
            //upper left
            if (whichText == 1)
            {
                newSpot = new Point(pictureBoxSize.X, pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Center
            //upper center
            if (whichText == 2)
            {
                newSpot = new Point((int)((pictureBoxSize.Width / 2) - (newBoxWidth / 2)), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Right
            //upper right
            if (whichText == 3)
            {
                // The box is right-aligned, so with width 320 and factor 20 it starts at x = 300.
                newSpot = new Point((int)(pictureBoxSize.Width - newBoxWidth), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //lower left
            if (whichText == 4)
            {
                // The box sits on the bottom edge: y is Height minus the box height, so 240 − 20
                // gives 220.
                newSpot = new Point((pictureBoxSize.X), (int)(pictureBoxSize.Height - newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Center
            //lower center
            if (whichText == 5)
            {
                newSpot = new Point((int)((pictureBoxSize.Width / 2) - (newBoxWidth / 2)), (int)(pictureBoxSize.Height - newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Right
            //lower right
            if (whichText == 6)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newBoxWidth), (int)(pictureBoxSize.Height - newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            if (whichText == 7)
            {
                newSpot = new Point(pictureBoxSize.X, pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }
            if (whichText == 8)
            {
                newSpot = new Point(pictureBoxSize.X, (int)(pictureBoxSize.Height - newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Above/Below 2 segments
            if (whichText == 9)
            {
                newSpot = new Point(pictureBoxSize.X, pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }
            if (whichText == 10)
            {
                newSpot = new Point(pictureBoxSize.X, (int)(pictureBoxSize.Height - newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }

            //Right Side
            if (whichText == 11)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newBoxWidth), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }
            if (whichText == 12)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newBoxWidth), (int)(pictureBoxSize.Height - newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }
            if (whichText == 13)
            {
                // Y is the box height itself, so text 13 sits one box height below the top, for
                // example at y = 16 in page preview with factor 20.
                newSpot = new Point(pictureBoxSize.X, (int)(newBoxHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newBoxWidth, (int)newBoxHeight);
            }
            // Indexes with no position branch, such as negatives or values above 13, return the
            // empty Rectangle created at the start.
            return newRec;
        }


        //This function will take a image on the clock and scale it to look nice
        public static Rectangle ResizeImage(System.Drawing.Size imageSize, int sizeOnPage, int whichImage, Rectangle pictureBoxSize)
        {
            utilities newUtil = new utilities();

            float imageWidth = imageSize.Width;
            float imageHeight = imageSize.Height;

            // This is the same factor as in ResizeText, so an image slot and its text slot share a
            // cell size.
            float factor = pictureBoxSize.Width / newUtil.returnNewSize(sizeOnPage);

            //Default
            float newImageWidth = 0f;
            float newImageHeight = 0f;
            Point newSpot;
            newSpot = new Point();
            Rectangle newRec;
            newRec = new Rectangle();

            //Adjust main image
            if (whichImage == 0)
            {
                // Main and single-letter images fit inside a factor-by-factor square and keep
                // their aspect ratio: with factor 20, a 200×100 image becomes 20×10 and a 100×200
                // image becomes 10×20. The square check that follows gives exactly factor by
                // factor when width equals height.
                if (imageWidth > imageHeight)
                {
                    newImageWidth = factor;
                    newImageHeight = (imageHeight / imageWidth) * factor;
                }
                else
                {
                    newImageHeight = factor;
                    newImageWidth = (imageWidth / imageHeight) * factor;
                }
                if (imageWidth == imageHeight)
                {
                    newImageWidth = factor;
                    newImageHeight = factor;
                }
            }

            //Single letter segment
            if (whichImage > 0 && whichImage < 7)
            {
                if (imageWidth > imageHeight)
                {
                    newImageWidth = factor;
                    newImageHeight = (imageHeight / imageWidth) * factor;
                }
                else
                {
                    newImageHeight = factor;
                    newImageWidth = (imageWidth / imageHeight) * factor;
                }
                if (imageWidth == imageHeight)
                {
                    newImageWidth = factor;
                    newImageHeight = factor;
                }
            }

            //Entire row
            if (whichImage == 7 || whichImage == 8)
            {
                if (imageWidth > imageHeight)
                {
                    // Width minus (width minus 2·factor) reduces to 2·factor, so with factor 20 a
                    // wide row image is 40 wide and its height follows the aspect ratio. Tall
                    // images get a height of factor instead.
                    newImageWidth = pictureBoxSize.Width - (pictureBoxSize.Width - (factor * 2));
                    newImageHeight = (imageHeight / imageWidth) * newImageWidth;
                }
                else
                {
                    newImageHeight = factor;
                    newImageWidth = (imageWidth / imageHeight) * factor;
                }
                if (imageWidth == imageHeight)
                {
                    newImageWidth = factor;
                    newImageHeight = factor;
                }
            }

            //1/2 of row
            if (whichImage > 8)
            {
                if (imageWidth > imageHeight)
                {
                    // The aspect-scaled width of a wide image is compared with 60 percent of the
                    // box. For a 300×100 image with factor 40, the scaled width is 120: in a
                    // 100-wide box that exceeds 60, so the width clamps to 60; in a 400-wide box
                    // it stays under 240, so the width becomes factor, 40. Height is about 13.3 in
                    // both cases. This branch also sizes indexes above 12.
                    newImageWidth = (imageWidth / imageHeight) * factor;
                    if (newImageWidth > pictureBoxSize.Width * 0.60f)
                    {
                        newImageWidth = pictureBoxSize.Width * 0.60f;
                        newImageHeight = (imageHeight / imageWidth) * factor;
                    }
                    else
                    {
                        newImageWidth = factor;
                        newImageHeight = (imageHeight / imageWidth) * factor;
                    }
                }
                else
                {
                    newImageHeight = factor;
                    newImageWidth = (imageWidth / imageHeight) * factor;
                }
                if (imageWidth == imageHeight)
                {
                    newImageWidth = factor;
                    newImageHeight = factor;
                }
            }

            //Main image
            if (whichImage == 0)
            {
                // The main image is centred using only Width and Height, like the main text.
                newSpot = new Point((int)(pictureBoxSize.Width / 2 - newImageWidth / 2), (int)(pictureBoxSize.Height / 2 - newImageHeight / 2));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Left, zero based counting
            //upper left
            if (whichImage == 1)
            {
                newSpot = new Point(pictureBoxSize.X, pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Center
            //upper center
            if (whichImage == 2)
            {
                newSpot = new Point((int)((pictureBoxSize.Width / 2) - (newImageWidth / 2)), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Right
            //upper right
            if (whichImage == 3)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newImageWidth), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //lower left
            if (whichImage == 4)
            {
                newSpot = new Point(pictureBoxSize.X, (int)(pictureBoxSize.Height - newImageHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Center
            //lower center
            if (whichImage == 5)
            {
                newSpot = new Point((int)((pictureBoxSize.Width / 2) - (newImageWidth / 2)), (int)(pictureBoxSize.Height - newImageHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Right
            //lower right
            if (whichImage == 6)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newImageWidth), (int)(pictureBoxSize.Height - newImageHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            if (whichImage == 7)
            {
                // Row images 7 and 8 are centred horizontally, whereas texts 7 and 8 start at the
                // left edge.
                newSpot = new Point((int)((pictureBoxSize.Width / 2) - (newImageWidth / 2)), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }
            if (whichImage == 8)
            {
                newSpot = new Point((int)((pictureBoxSize.Width / 2) - (newImageWidth / 2)), (int)(pictureBoxSize.Height - newImageHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Above/Below 2 segments
            if (whichImage == 9)
            {
                newSpot = new Point(pictureBoxSize.X, pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }
            if (whichImage == 10)
            {
                newSpot = new Point(pictureBoxSize.X, (int)(pictureBoxSize.Height - newImageHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            //Right Side
            if (whichImage == 11)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newImageWidth), pictureBoxSize.Y);
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }
            if (whichImage == 12)
            {
                newSpot = new Point((int)(pictureBoxSize.Width - newImageWidth), (int)(pictureBoxSize.Height - newImageHeight));
                newRec = new Rectangle(newSpot.X, newSpot.Y, (int)newImageWidth, (int)newImageHeight);
            }

            // Index 13 and higher get a size but have no position branch, so they return the empty
            // Rectangle, as negative indexes do.
            return newRec;
        }


        //This checks the db to see if we should show clock tips
        public static bool LiveClockTips(OleDbConnection cs_Connection)
        {
            // The default is false, so a missing row, a failed query or an unreachable database
            // all read as tips off.
            bool tips = false;
            object theResult = null;
            try
            {
                //get the line
                string sql = "select boolvalue from config where type=16";

                //Create a command to read the line
                OleDbCommand Comm = new OleDbCommand(sql, cs_Connection);

                if (cs_Connection.State == ConnectionState.Closed)
                    cs_Connection.Open();

                //read the line
                theResult = Comm.ExecuteScalar();

                //close the ADO command and the connection
                cs_Connection.Close();

                // ExecuteScalar returns the first column of the first row, or null when no row
                // matches. A database null arrives as DBNull, whose cast to bool throws; the empty
                // catch swallows that and leaves false.
                if(theResult != null)
                    tips = (bool)theResult;
            }
            catch
            {
            }
            finally
            {
                // The connection is closed even when it was already open on entry, so callers get
                // it back closed.
                cs_Connection.Close();
            }
            return tips;

        }
        

    }


    //This class is used to save information about the color and size of the pointer
    public class csPointer
    {
        /// <summary>
        /// The colour is kept as a SolidBrush, so drawing code can use it directly and reads its
        /// Color property for the plain colour.
        /// </summary>
        private System.Drawing.SolidBrush _color;
        private System.Drawing.Font _font;

        public System.Drawing.SolidBrush Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public System.Drawing.Font Font
        {
            get { return _font; }
            set { _font = value; }
        }

        /// <summary>
        /// The defaults are a black brush and an 8-point Sans Serif font, so a new pointer can be
        /// drawn without further setup.
        /// </summary>
        public csPointer() 
        {
            Color = new SolidBrush(System.Drawing.Color.Black);
            Font = new Font("Sans Serif", 8);
        }
    }
}
