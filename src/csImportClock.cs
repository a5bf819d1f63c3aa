/*
 * Writes an exported clock (csExportClock) into the OLE DB database as a new clock. ImportClock
 * reads the next free ID from ClockIDcounter, then calls the save methods in a fixed order; each
 * one inserts rows tagged with that ID into its own table. Last, it advances the counter by one.
 * Every helper opens and closes the shared main.cs_Connection itself, so each expects it closed on
 * entry and leaves it closed, even on failure, through its finally block. If any step throws, the
 * rows already written are removed through csUtilities.DeleteSavedClock and the exception goes on
 * to the caller.
 */
using System;
using System.Data.OleDb;
using System.Linq;

namespace Radio_program_clock
{
    //imports an exported clock into the database as a new clock

    class csImportClock
    {
        //gets the clock id for the new clock, all saves out of this class happen in here
        //returns the new clock's ID
        public static int ImportClock(csExportClock exp, string name, frmMain main)
        {
            // The ID is read outside the try because no rows exist yet, so a failure here needs no
            // cleanup and simply propagates.
            int newClockID = getClockID(main);

            try     //a clock that is not written whole is taken out again, and the failure goes on to the caller
            {
            // saveClockItems runs first and counts images and texts from the lists exactly as they
            // arrive in exp.
            saveClockItems(name, newClockID, main, exp);
            saveSegments(main, newClockID, exp);
            saveComments(main, newClockID, exp);
            savePointer(main, newClockID, exp);
            // saveImageSize runs before saveImages, so it sees the image list as imported.
            // saveImages later pads exp.images to 13 entries, and that padding changes the
            // caller's object after this call.
            saveImageSize(main, newClockID, exp);
            saveTexts(main, newClockID, exp);
            saveTextSize(main, newClockID, exp);
            saveTextFont(main, newClockID, exp);
            saveImages(main, newClockID, exp);
            saveLayout(main, newClockID, exp);
            saveCommentColors(main, newClockID, exp);

            //now that a new clock has been created, update that clock counter
            updateClockID(main, newClockID);
            }
            catch (Exception)
            {
                // When a save step fails, updateClockID has not run yet, so the counter still
                // holds newClockID and the next import is offered the same ID again; removing the
                // partial rows by that ID keeps the reuse free of leftovers.
                csUtilities.DeleteSavedClock(main.cs_Connection, newClockID);
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }

            return newClockID;
        }
        /// <summary>
        /// Inserts one SavedDefaultCommentColors row. The two colours are stored as their ToArgb
        /// integers inside quotes; for example, opaque red is written as '-65536'. Closing in both
        /// the try and the finally is harmless, because Close on an already closed OleDbConnection
        /// does nothing.
        /// </summary>
        private static void saveCommentColors(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                string q1 = "INSERT INTO SavedDefaultCommentColors (DefaultCommLineColor, DefaultCommTextColor,ClockID) ";
                q1 += "values('" + exp.CommentsDefaultColorLine.ToArgb() + "', '" + exp.CommentsDefaultColorText.ToArgb() + "', " + clockID + ")";
                OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                main.cs_Connection.Open();
                q.ExecuteNonQuery();
                main.cs_Connection.Close();

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Inserts one SavedLayout row whose Layout_ID is always 1. Each layout setting is written
        /// through its string form in quotes, and each colour through its ToArgb integer, so the
        /// values must line up one for one with the twenty listed columns.
        /// </summary>
        private static void saveLayout(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                string q1 = "INSERT INTO SavedLayout (Layout_ID, Layout_Minutes, Layout_InnerLine, Layout_TwelveLine, Layout_SegmentSeparators, ";
                q1 += "Layout_OuterLine, Layout_WhiteSeparators, Layout_Linear1, Layout_Linear2, Layout_Ring, Layout_RingSize, Layout_RingLine, ";
                q1 += "RingColor, RingLineColor, MinutesAndHoursColor, OuterLineColor, InnerLineColor, TwelveLineColor, SegmentSeparatorColor, ClockID) ";
                q1 += "values(1, '" + exp.layout.MinutesAndHours + "', '" + exp.layout.InnerLine + "', '" + exp.layout.TwelveLine + "', ";
                q1 += "'" + exp.layout.SegmentSeparatorBlack + "', '" + exp.layout.OuterLine + "', '" + exp.layout.SegmentSeparatorWhite + "',";
                q1 += "'" + exp.layout.LinearGradient1 + "', '" + exp.layout.LinearGradient2 + "', '" + exp.layout.RingStyle + "',";
                q1 += "'" + exp.layout.RingSize + "', '" + exp.layout.RingLine + "', '" + exp.layout.RingColor.ToArgb() + "',";
                q1 += "'" + exp.layout.RingLineColor.ToArgb() + "', '" + exp.layout.MinutesAndHoursColor.ToArgb() + "', '" + exp.layout.OuterLineColor.ToArgb() + "',";
                q1 += "'" + exp.layout.InnerLineColor.ToArgb() + "', '" + exp.layout.TwelveLineColor.ToArgb() + "', '" + exp.layout.SegmentSeparatorColor.ToArgb() + "', " + clockID + ")";
                OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                main.cs_Connection.Open();
                q.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        private static void saveImages(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                string q1 = "INSERT INTO SavedImages (Img_Center, Img_TopSmallLeft, Img_TopSmallCenter, Img_TopSmallRight, ";
                q1 += "Img_BottomSmallLeft, Img_BottomSmallCenter, Img_BottomSmallRight, Img_TopOne, Img_BottomOne, Img_TopBigLeft, ";
                q1 += "Img_BottomBigLeft, Img_TopBigRight, Img_BottomBigRight, ClockID) ";
                q1 += "values (@par0,@par1,@par2,@par3,@par4,@par5,@par6,@par7,@par8,@par9,@par10,@par11,@par12, " + clockID + ")";
                OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                while (exp.images.Count < 13)       //a clock file with no images: each place is written empty
                    exp.images.Add(new csImages());

                // Entries past index 12 are never read, so a list longer than 13 stores only its
                // first thirteen images.
                if (exp.images[0].Image == null)
                    q.Parameters.AddWithValue("@par0", "NULL");
                else
                    q.Parameters.AddWithValue("@par0", csUtilities.ImageToArray(exp.images[0].Image));
                if (exp.images[1].Image == null)
                    q.Parameters.AddWithValue("@par1", "NULL");
                else
                    q.Parameters.AddWithValue("@par1", csUtilities.ImageToArray(exp.images[1].Image));
                if (exp.images[2].Image == null)
                    q.Parameters.AddWithValue("@par2", "NULL");
                else
                    q.Parameters.AddWithValue("@par2", csUtilities.ImageToArray(exp.images[2].Image));
                if (exp.images[3].Image == null)
                    q.Parameters.AddWithValue("@par3", "NULL");
                else
                    q.Parameters.AddWithValue("@par3", csUtilities.ImageToArray(exp.images[3].Image));
                if (exp.images[4].Image == null)
                    q.Parameters.AddWithValue("@par4", "NULL");
                else
                    q.Parameters.AddWithValue("@par4", csUtilities.ImageToArray(exp.images[4].Image));
                if (exp.images[5].Image == null)
                    q.Parameters.AddWithValue("@par5", "NULL");
                else
                    q.Parameters.AddWithValue("@par5", csUtilities.ImageToArray(exp.images[5].Image));
                if (exp.images[6].Image == null)
                    q.Parameters.AddWithValue("@par6", "NULL");
                else
                    q.Parameters.AddWithValue("@par6", csUtilities.ImageToArray(exp.images[6].Image));
                if (exp.images[7].Image == null)
                    q.Parameters.AddWithValue("@par7", "NULL");
                else
                    q.Parameters.AddWithValue("@par7", csUtilities.ImageToArray(exp.images[7].Image));
                if (exp.images[8].Image == null)
                    q.Parameters.AddWithValue("@par8", "NULL");
                else
                    q.Parameters.AddWithValue("@par8", csUtilities.ImageToArray(exp.images[8].Image));
                if (exp.images[9].Image == null)
                    q.Parameters.AddWithValue("@par9", "NULL");
                else
                    q.Parameters.AddWithValue("@par9", csUtilities.ImageToArray(exp.images[9].Image));
                if (exp.images[10].Image == null)
                    q.Parameters.AddWithValue("@par10", "NULL");
                else
                    q.Parameters.AddWithValue("@par10", csUtilities.ImageToArray(exp.images[10].Image));
                if (exp.images[11].Image == null)
                    q.Parameters.AddWithValue("@par11", "NULL");
                else
                    q.Parameters.AddWithValue("@par11", csUtilities.ImageToArray(exp.images[11].Image));
                if (exp.images[12].Image == null)
                    q.Parameters.AddWithValue("@par12", "NULL");
                else
                    q.Parameters.AddWithValue("@par12", csUtilities.ImageToArray(exp.images[12].Image));

                // The connection is opened once here and stays open for the insert and all the
                // follow-up updates, which close it only at the end.
                main.cs_Connection.Open();
                q.ExecuteNonQuery();

                //update nulls BEFORE closing the connection
                for (int i = 0; i < exp.images.Count; ++i)
                {
                    // q1Update is reset on every pass, and only the branch whose index equals i
                    // can match. For example, when images[3].Image is null, pass 3 sets
                    // Img_TopSmallRight to NULL for this clock, while passes 13 and above match
                    // nothing.
                    string q1Update = "";
                    if (i == 0 && exp.images[0].Image == null)
                        q1Update = "update savedimages set Img_Center=NULL where ClockID=" + clockID;
                    if (i == 1 && exp.images[1].Image == null)
                        q1Update = "update savedimages set Img_TopSmallLeft=NULL where ClockID=" + clockID;
                    if (i == 2 && exp.images[2].Image == null)
                        q1Update = "update savedimages set Img_TopSmallCenter=NULL where ClockID=" + clockID;
                    if (i == 3 && exp.images[3].Image == null)
                        q1Update = "update savedimages set Img_TopSmallRight=NULL where ClockID=" + clockID;
                    if (i == 4 && exp.images[4].Image == null)
                        q1Update = "update savedimages set Img_BottomSmallLeft=NULL where ClockID=" + clockID;
                    if (i == 5 && exp.images[5].Image == null)
                        q1Update = "update savedimages set Img_BottomSmallCenter=NULL where ClockID=" + clockID;
                    if (i == 6 && exp.images[6].Image == null)
                        q1Update = "update savedimages set Img_BottomSmallRight=NULL where ClockID=" + clockID;
                    if (i == 7 && exp.images[7].Image == null)
                        q1Update = "update savedimages set Img_TopOne=NULL where ClockID=" + clockID;
                    if (i == 8 && exp.images[8].Image == null)
                        q1Update = "update savedimages set Img_BottomOne=NULL where ClockID=" + clockID;
                    if (i == 9 && exp.images[9].Image == null)
                        q1Update = "update savedimages set Img_TopBigLeft=NULL where ClockID=" + clockID;
                    if (i == 10 && exp.images[10].Image == null)
                        q1Update = "update savedimages set Img_BottomBigLeft=NULL where ClockID=" + clockID;
                    if (i == 11 && exp.images[11].Image == null)
                        q1Update = "update savedimages set Img_TopBigRight=NULL where ClockID=" + clockID;
                    if (i == 12 && exp.images[12].Image == null)
                        q1Update = "update savedimages set Img_BottomBigRight=NULL where ClockID=" + clockID;

                    // An update runs only for a slot whose image was null; a slot holding an image
                    // keeps the byte value from the insert.
                    if (string.IsNullOrEmpty(q1Update) == false)
                    {
                        OleDbCommand q2 = new OleDbCommand(q1Update, main.cs_Connection);

                        q2.ExecuteNonQuery();
                    }
                }

                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Inserts one SavedTextFont row per entry in exp.texts, in list order, with TextFont_ID
        /// equal to the index plus one, so the third text gets ID 3. Size, colour, alignment and
        /// style go in as quoted strings, while the font name is passed as a parameter. An empty
        /// text list writes no rows.
        /// </summary>
        private static void saveTextFont(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                for (int i = 0; i < exp.texts.Count; ++i)
                {
                    //a deleted text has no font: its row is written with no name, size or colour, as deleting a text leaves it
                    System.Drawing.Font font = exp.texts[i].Font;
                    string q1 = "INSERT INTO SavedTextFont ";
                    q1 += "(TextFont_ID, TextFont_Name, TextFont_Size, TextFont_Color, TextFont_Align, TextFont_Style, ClockID) ";
                    // With a font, the size comes from font.Size and the colour from the text's
                    // ToArgb value. Without one, both positions become unquoted NULL, and the
                    // style position below becomes NULL as well; Aligning is written in both
                    // cases.
                    q1 += "values ( '" + (i + 1) + "', @fontName, " + (font == null ? "NULL, NULL" : "'" + font.Size + "', '" + exp.texts[i].Color.ToArgb() + "'") + ", '" + exp.texts[i].Aligning + "', ";
                    q1 += (font == null ? "NULL" : "'" + font.Style + "'") + ", " + clockID + ")";
                    OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                    // A C# null would not be sent as a database NULL, so DBNull.Value is used when
                    // there is no font.
                    q.Parameters.AddWithValue("@fontName", font == null ? (object)DBNull.Value : font.Name);
                    // Each row opens and closes the connection on its own, so the connection is
                    // closed again before the next iteration.
                    main.cs_Connection.Open();
                    q.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Writes SavedTextSize rows, and the count of texts decides the shape. For 14 texts it
        /// writes a row with a NULL ID and size '4', then IDs 1 to 14, which makes 15 rows. For 0
        /// texts it writes the NULL-ID row plus IDs 1 to 14, all with size '4'. For any other count
        /// n it writes only IDs 1 to n, with no NULL row; for example, 5 texts give 5 rows.
        /// </summary>
        private static void saveTextSize(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                //if exp.texts.count = 14 then we need to add an index of nulls and size = 4 - this fixes the null center issue
                if (exp.texts.Count == 14)
                {
                    string q0 = "INSERT INTO SavedTextSize (TextSize_Size, TextSize_ID, ClockID) VALUES ('4', NULL, " + clockID + ")";
                    OleDbCommand r = new OleDbCommand(q0, main.cs_Connection);
                    // Opening an already open OleDbConnection throws, hence the state check. Every
                    // preceding insert closes the connection, so in practice this opens it each
                    // time.
                    if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                        main.cs_Connection.Open();
                    r.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
                for (int i = 0; i < exp.texts.Count; ++i)
                {
                    string q1 = "INSERT INTO SavedTextSize (TextSize_Size, TextSize_ID, ClockID) ";
                    q1 += "values ('" + exp.texts[i].Size + "', '" + (i + 1) + "', " + clockID + ")";
                    OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                    if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                        main.cs_Connection.Open();
                    q.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
                //if exp.texts.count = 0, then we need to save null indices in, and start with the first real one 15 loops       
                if (exp.texts.Count == 0)
                {
                    // In this branch the connection stays open across the NULL-ID insert and all
                    // fourteen numbered inserts, and it is closed only once, after the loop.
                    string q0 = "INSERT INTO SavedTextSize (TextSize_Size, TextSize_ID, ClockID) VALUES ('4', NULL, " + clockID + ")";
                    OleDbCommand r = new OleDbCommand(q0, main.cs_Connection);
                    if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                        main.cs_Connection.Open();
                    r.ExecuteNonQuery();
                    for (int i = 1; i < 15; ++i)
                    {
                        string q1 = "INSERT INTO SavedTextSize (TextSize_Size, TextSize_ID, ClockID) VALUES ('4', '" + i + "', " + clockID + ")";
                        OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                        q.ExecuteNonQuery();
                    }
                    main.cs_Connection.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Inserts one SavedTexts row with fourteen text columns. Index i of exp.texts goes to the
        /// i-th listed column, so index 13 fills Texts_Title. Texts beyond index 13 are ignored.
        /// </summary>
        private static void saveTexts(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                string q1 = "INSERT INTO SavedTexts(Texts_Center, Texts_SmallTopLeft, Texts_SmallTopCenter, Texts_SmallTopRight, ";
                q1 += "Texts_SmallBottomLeft, Texts_SmallBottomCenter, Texts_SmallBottomRight, Texts_BigTopOne, Texts_BigBottomOne, ";
                q1 += "Texts_BigTopLeft, Texts_BigBottomLeft, Texts_BigTopRight, Texts_BigBottomRight, Texts_Title, ClockID) ";
                q1 += "values (@txt0, @txt1, @txt2, @txt3, ";
                q1 += "@txt4, @txt5, @txt6, @txt7, @txt8, ";
                q1 += "@txt9, @txt10, @txt11, @txt12, @txt13, " + clockID + ")";
                OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                // Parameters are added in order from @txt0 to @txt13 because OleDb binds by
                // position. A missing entry or a null text is written as an empty string, never as
                // NULL.
                for (int i = 0; i < 14; ++i)
                    q.Parameters.AddWithValue("@txt" + i, (i < exp.texts.Count ? exp.texts[i].text : null) ?? "");   //a clock file with no texts: each place is written empty
                main.cs_Connection.Open();
                q.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Writes SavedImageSize rows in the same shape as saveTextSize, but keyed on 13. For 13
        /// images it writes a NULL-ID row with size '4', then IDs 1 to 13. For 0 images it writes
        /// the NULL-ID row plus IDs 1 to 13, all with size '4'. For any other count n it writes IDs
        /// 1 to n only, because this step runs before saveImages pads the list.
        /// </summary>
        private static void saveImageSize(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                //if exp.images.count = 13 then we need to add an index of nulls and size = 4 - this fixes the null center issue
                if (exp.images.Count == 13)
                {
                    string q0 = "INSERT INTO SavedImageSize (ImageSize_Size, ImageSize_ID,ClockID) VALUES ('4', NULL, " + clockID + ")";
                    OleDbCommand r = new OleDbCommand(q0, main.cs_Connection);
                    if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                        main.cs_Connection.Open();
                    r.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
                for (int i = 0; i < exp.images.Count; ++i)
                {
                    string q1 = "INSERT INTO SavedImageSize (ImageSize_Size, ImageSize_ID, ClockID) ";
                    q1 += "values('" + exp.images[i].ImageSize + "', '" + (i + 1) + "', " + clockID + ")";
                    OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                    if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                        main.cs_Connection.Open();
                    q.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
                //if exp.images.count = 0, then we need to save null indices in, and start with the first real one
                if (exp.images.Count == 0)
                {
                    string q0 = "INSERT INTO SavedImageSize (ImageSize_Size, ImageSize_ID,ClockID) VALUES ('4', NULL, " + clockID + ")";
                    OleDbCommand r = new OleDbCommand(q0, main.cs_Connection);
                    if (main.cs_Connection.State == System.Data.ConnectionState.Closed)
                        main.cs_Connection.Open();
                    r.ExecuteNonQuery();
                    // Thirteen numbered rows follow the NULL-ID row, so an empty image list still
                    // yields 14 rows.
                    for (int i = 1; i < 14; ++i)
                    {
                        string q1 = "INSERT INTO SavedImageSize (ImageSize_Size, ImageSize_ID,ClockID) VALUES ('4', '" + i + "', " + clockID + ")";
                        OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                        q.ExecuteNonQuery();
                    }
                    main.cs_Connection.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Inserts one SavedPointer row: the colour as its ARGB integer, the size and style as
        /// quoted strings, and the font name as a parameter. exp.pointer and its Font are read
        /// without a null check, so a missing one throws here, and ImportClock then removes the
        /// partial clock.
        /// </summary>
        private static void savePointer(frmMain main, int clockID, csExportClock exp)
        {
            try
            {
                string q1 = "INSERT INTO SavedPointer(PointerColor, PointerFont, PointerSize, Pointer_FontStyle, ClockID) ";
                q1 += "values ('" + exp.pointer.Color.ToArgb() + "', @fontName, '" + exp.pointer.Font.Size + "', '" + exp.pointer.Font.Style + "', " + clockID + ")";
                OleDbCommand q = new OleDbCommand(q1, main.cs_Connection);
                q.Parameters.AddWithValue("@fontName", exp.pointer.Font.Name ?? "");
                main.cs_Connection.Open();
                q.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        private static void saveComments(frmMain main, int clockID, csExportClock exp)
        {
            //add comments
            try
            {
                foreach (csComments com in exp.comments)
                {
                    string q2 = "INSERT INTO SavedComments(CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, ";
                    q2 += "CommentSize, CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle, ClockID) ";
                    q2 += "values (@name, '" + com.Minute + "', '" + com.Second + "', '" + com.ColorLine.ToArgb() + "', ";
                    q2 += "@fontName, '" + com.Font.Size + "', '" + com.ColorText.ToArgb() + "', '" + com.LineLength + "', ";
                    q2 += "'" + csUtilities.DisplayYNtoInt(com.DisplayTime) + "', '" + com.Font.Style + "', " + clockID + ")";
                    OleDbCommand q2a = new OleDbCommand(q2, main.cs_Connection);
                    q2a.Parameters.AddWithValue("@name", com.Name ?? "");
                    q2a.Parameters.AddWithValue("@fontName", com.Font.Name ?? "");
                    main.cs_Connection.Open();
                    q2a.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Inserts one SavedParts row per segment, in list order. This table keys the clock through
        /// Clock_ID rather than ClockID, and PartID comes from the segment's own ID, not its list
        /// index. The end minute and second, colours, and the three display flags (converted
        /// through DisplayYNtoInt) are written as quoted strings.
        /// </summary>
        private static void saveSegments(frmMain main, int clockID, csExportClock exp)
        {
            //add segments
            try
            {
                for (int i = 0; i < exp.segments.Count; ++i)
                {
                    // Single quotes are doubled so that the quoted literal stays intact; for
                    // example, "Rock 'n' roll" becomes "Rock ''n'' roll". Name must not be null,
                    // or Replace throws and the import is undone.
                    string name = exp.segments[i].Name.Replace("'", "''");
                    string q1 = "INSERT INTO SavedParts(PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, ";
                    q1 += "Clock_ID, LastMinute, LastSecond, DisplayPointer, DisplayTime, PartID, TextColor) ";
                    q1 += "VALUES('" + name + "', '" + exp.segments[i].Color.ToArgb() + "', @fontName, ";
                    q1 += "'" + exp.segments[i].Font.Size + "', '" + exp.segments[i].Font.Style + "', ";
                    q1 += "'" + csUtilities.DisplayYNtoInt(exp.segments[i].DisplaySegmentName) + "', '" + clockID + "', ";
                    q1 += "'" + exp.segments[i].EndMinute + "', '" + exp.segments[i].EndSecond + "', ";
                    q1 += "'" + csUtilities.DisplayYNtoInt(exp.segments[i].DisplayPointer) + "', ";
                    q1 += "'" + csUtilities.DisplayYNtoInt(exp.segments[i].DisplayTime) + "', ";
                    q1 += "'" + exp.segments[i].ID + "', '" + exp.segments[i].TextColor.ToArgb() + "')";


                    OleDbCommand q2 = new OleDbCommand(q1, main.cs_Connection);
                    q2.Parameters.AddWithValue("@fontName", exp.segments[i].Font.Name ?? "");
                    main.cs_Connection.Open();
                    q2.ExecuteNonQuery();
                    main.cs_Connection.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        #region Helper functions

        /// <summary>
        /// Inserts the single ClockItems row that names the clock and records its counts. Segments
        /// and comments are counted in full, images only where Image is set, and texts only where
        /// text is non-empty. For example, thirteen image slots with two pictures give
        /// Clock_NoOfImages '2'.
        /// </summary>
        private static void saveClockItems(string name, int clockID, frmMain main, csExportClock exp)
        {
            //add clock items
            try
            {
                string cleanName = name;
                // Doubling each single quote lets a name such as O'Brien's Hour be stored inside
                // the quoted literal.
                cleanName = cleanName.Replace("'", "''");
                int noSegments = exp.segments.Count;
                int noComments = exp.comments.Count;
                int noImages = exp.images.Where(a => a.Image != null).Count();
                int noTexts = exp.texts.Where(a => string.IsNullOrEmpty(a.text) == false).Count();

                string q0 = "INSERT INTO ClockItems(Clock_ID, Clock_Name, Clock_NoOfSegments, ClockNoOfComments, Clock_NoOfImages, Clock_NoOfTexts) ";
                q0 += "VALUES('" + clockID + "', '" + cleanName + "', '" + noSegments + "', '" + noComments + "', '" + noImages + "', '" + noTexts + "')";
                OleDbCommand q1 = new OleDbCommand(q0, main.cs_Connection);
                main.cs_Connection.Open();
                q1.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        /// <summary>
        /// Reads the counter with ExecuteScalar, which returns the first column of the first row.
        /// The counter holds the next free ID, because updateClockID stores the used ID plus one; a
        /// counter of 42 gives this clock ID 42. The cast needs the column to hold an integer.
        /// </summary>
        private static int getClockID(frmMain main)
        {
            int newClockID = 0;
            try
            {
                //I know I make a lot of unnecessary connections, but I need the new clockID, so this it what I have to do
                string q0 = "SELECT Clock_ID FROM ClockIDcounter";
                OleDbCommand q = new OleDbCommand(q0, main.cs_Connection);
                main.cs_Connection.Open();
                newClockID = (int)q.ExecuteScalar();    //no counter row gives no ID: it fails as a failed query does
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
            return newClockID;
        }
        //updates the last clockID, so that the next imported clock will get a new ID w/o conflicting with previous clock IDs
        private static void updateClockID(frmMain main, int clockID)
        {
            try
            {
                // The UPDATE has no WHERE clause, so every row of ClockIDcounter gets the new
                // value, while getClockID reads only the first. After importing clock 42, the
                // counter holds 43.
                string q0 = "UPDATE ClockIDcounter SET Clock_ID = '" + (clockID + 1) + "'";
                OleDbCommand q = new OleDbCommand(q0, main.cs_Connection);
                main.cs_Connection.Open();
                q.ExecuteNonQuery();
                main.cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }
        #endregion
    }
}
