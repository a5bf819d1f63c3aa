/*
 * Resets the clock's stored configuration in an OLE DB database to fixed defaults, one table at a
 * time. Each Set or Update method first calls its matching Delete method to empty the table, then
 * inserts hard-coded default rows, so the table ends up holding only those defaults. The remaining
 * Delete methods only empty a table. All methods share the caller's connection: each opens it when
 * it is closed and closes it before returning normally, so callers may pass it open or closed but
 * get it back closed. Colors are stored as the signed integer from Color.ToArgb, and all SQL is
 * built as literal text.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Drawing;

namespace Radio_program_clock
{
    public static class csSetDefaultClock
    {
        /// <summary>
        /// Replaces the Pointer table contents with one default row: black color, the fixed font
        /// name, size 8 and Regular style.
        /// </summary>
        public static void SetPointer(OleDbConnection cs_Connection)
        {
            // Deleting first keeps the table at a single row; DeletePointer leaves the connection
            // closed, so it is reopened below.
            DeletePointer(cs_Connection);
            string sqlstr = "INSERT INTO Pointer(";
            sqlstr += "PointerColor, ";
            sqlstr += "PointerFont, ";
            sqlstr += "PointerSize, ";
            sqlstr += "Pointer_FontStyle) VALUES (";
            // Color.Black.ToArgb() is -16777216 (0xFF000000 read as a signed int), so the text
            // written into the SQL is '-16777216'.
            sqlstr += "'" + Color.Black.ToArgb() + "', ";
            sqlstr += "'Microsoft Sans Serif', ";
            sqlstr += "'8', 'Regular')";
			
            OleDbCommand OC_Pointer = new OleDbCommand(sqlstr, cs_Connection);


            // The connection is opened only when it is closed, because opening an OleDbConnection
            // that is already open throws.
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Pointer.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Removes every row of Pointer; on an empty table the DELETE affects zero rows and does
        /// not fail.
        /// </summary>
        public static void DeletePointer(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM Pointer";
            OleDbCommand OC_Pointer = new OleDbCommand(sqlstr, cs_Connection);


            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Pointer.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Empties the Parts table; no default segments are inserted here.
        /// </summary>
        public static void DeleteSegments(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM Parts";
            OleDbCommand OC_Segments = new OleDbCommand(sqlstr, cs_Connection);

            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Segments.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Replaces Layout with a single default row. The 19 columns and 19 values are matched by
        /// position, so adding, removing or reordering a column needs the same change in the VALUES
        /// list.
        /// </summary>
        public static void SetLayout(OleDbConnection cs_Connection)
        {
            DeleteLayout(cs_Connection);
            string sqlstr = "INSERT INTO Layout (";
            sqlstr += "Layout_ID, "; 
            sqlstr += "Layout_Minutes, "; 
            sqlstr += "Layout_InnerLine, "; 
            sqlstr += "Layout_TwelveLine, "; 
            sqlstr += "Layout_SegmentSeparators, "; 
            sqlstr += "Layout_OuterLine, "; 
            sqlstr += "Layout_WhiteSeparators, "; 
            sqlstr += "Layout_Linear1, "; 
            sqlstr += "Layout_Linear2, ";
            sqlstr += "Layout_Ring, ";
            sqlstr += "Layout_RingSize, ";
            sqlstr += "Layout_RingLine, ";
            sqlstr += "RingColor, ";
            sqlstr += "RingLineColor, ";
            sqlstr += "MinutesAndHoursColor, ";
            sqlstr += "OuterLineColor, ";
            sqlstr += "InnerLineColor, ";
            sqlstr += "TwelveLineColor, ";
            sqlstr += "SegmentSeparatorColor) ";
            sqlstr += "VALUES (";
            // Positional trace: Layout_ID 1, Layout_Minutes 0, Layout_InnerLine 0,
            // Layout_TwelveLine 1, Layout_SegmentSeparators 1, Layout_OuterLine 1,
            // Layout_WhiteSeparators 0, Linear1 0, Linear2 0, Ring 0, RingSize 30, RingLine 0,
            // RingColor white, and the six remaining color columns black.
            sqlstr += "'1', '0', '0', '1', '1', '1', '0', " +
                "'0', '0', '0', '30', '0', '" + Color.White.ToArgb() +
                "', '" + Color.Black.ToArgb() + "', '" + Color.Black.ToArgb() +
                "', '" + Color.Black.ToArgb() + "', '" + Color.Black.ToArgb() + 
                "', '" + Color.Black.ToArgb() + "', '" + Color.Black.ToArgb() + "')";

            OleDbCommand OC_Layout = new OleDbCommand(sqlstr, cs_Connection);


            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Layout.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Removes all Layout rows and leaves the connection closed.
        /// </summary>
        public static void DeleteLayout(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM Layout";
            OleDbCommand OC_Layout = new OleDbCommand(sqlstr, cs_Connection);

            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Layout.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Rebuilds ImageSize as 14 rows, all with size 4: one row with a NULL ImageSize_ID plus
        /// one row for each ID from 1 to 13.
        /// </summary>
        public static void SetImageSize(OleDbConnection cs_Connection)
        {
            
            DeleteImageSize(cs_Connection);
            string sqlstr = "INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) ";
            sqlstr += "VALUES ('4', NULL)";
            OleDbCommand OC_ImageSize = new OleDbCommand(sqlstr, cs_Connection);

            // The connection is opened once here and kept open through all the loop inserts; it is
            // closed only after the last one.
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_ImageSize.ExecuteNonQuery();

            // The bound is exclusive, so i < 14 yields IDs 1 to 13, which is 13 rows. Changing the
            // bound changes how many IDs get a default row.
            for (int i = 1; i < 14; i++)
            {
                string sql = "INSERT INTO ImageSize (ImageSize_Size, ImageSize_ID) ";
                sql += "VALUES ('4', '" + i + "')";
                OleDbCommand OC_ImageSize1 = new OleDbCommand(sql, cs_Connection);
                OC_ImageSize1.ExecuteNonQuery();
            }

            cs_Connection.Close();
        }

        public static void DeleteImageSize(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM ImageSize";
            OleDbCommand OC_ImageSize = new OleDbCommand(sqlstr, cs_Connection);

            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_ImageSize.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Same pattern as SetImageSize, applied to TextSize. Here the loop bound is 15, so the IDs
        /// run 1 to 14, giving 15 rows in total including the NULL-ID row.
        /// </summary>
        public static void SetTextSize(OleDbConnection cs_Connection)
        {
            DeleteTextSize(cs_Connection);
            string sqlstr = "INSERT INTO TextSize (TextSize_Size, TextSize_ID) ";
            sqlstr += "VALUES ('4', NULL)";
            OleDbCommand OC_TextSize = new OleDbCommand(sqlstr, cs_Connection);

            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_TextSize.ExecuteNonQuery();

            for (int i = 1; i < 15; i++)
            {
                string sql = "INSERT INTO TextSize (TextSize_Size, TextSize_ID) ";
                sql += "VALUES ('4', '" + i + "')";
                OleDbCommand OC_TextSize1 = new OleDbCommand(sql, cs_Connection);
                OC_TextSize1.ExecuteNonQuery();
            }

            cs_Connection.Close();
        }

        public static void DeleteTextSize(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM TextSize";
            OleDbCommand OC_TextSize = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_TextSize.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Empties Comments; no defaults are inserted.
        /// </summary>
        public static void DeleteComments(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM Comments";
            OleDbCommand OC_Comments = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Comments.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Resets DefaultFont to one row with ID 1, holding the fixed font name, size 8 and Regular
        /// style.
        /// </summary>
        public static void UpdateDefaultFont(OleDbConnection cs_Connection)
        {
            DeleteDefaultFont(cs_Connection);
            string sqlstr = "INSERT INTO DefaultFont(";
            sqlstr += "DefaultFont_Name, ";
            sqlstr += "DefaultFont_Size, ";
            sqlstr += "DefaultFont_ID, ";
            sqlstr += "Default_FontStyle) ";
            sqlstr += "VALUES ('Microsoft Sans Serif', '8', '1', 'Regular')";
            OleDbCommand OC_DefaultFont = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_DefaultFont.ExecuteNonQuery();
            cs_Connection.Close();
        }

        public static void DeleteDefaultFont(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM DefaultFont";
            OleDbCommand OC_DefaultFont = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_DefaultFont.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Empties Texts; no defaults are inserted.
        /// </summary>
        public static void DeleteText(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM Texts";
            OleDbCommand OC_Texts = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Texts.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Resets TextFont to 14 rows with IDs 1 to 14. Each holds the fixed font name, size 8,
        /// black color, align value 1 and Regular style. Unlike the two size tables, there is no
        /// NULL-ID row.
        /// </summary>
        public static void UpdateTextFont(OleDbConnection cs_Connection)
        {
            DeleteTextFont(cs_Connection);

            // DeleteTextFont has just closed the connection, so it is reopened once here and stays
            // open for all 14 inserts.
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            for (int i = 1; i < 15; i++)
            {
                string sqlstr = "INSERT INTO TextFont (";
                sqlstr += "TextFont_Name, ";
                sqlstr += "TextFont_Size, ";
                sqlstr += "TextFont_Color, ";
                sqlstr += "TextFont_Align, ";
                sqlstr += "TextFont_Style, ";
                sqlstr += "TextFont_ID) ";
                sqlstr += "VALUES ('Microsoft Sans Serif', '8', '";
                sqlstr += Color.Black.ToArgb() + "', '1', 'Regular', '" + i + "')";
                OleDbCommand OC_TextFont = new OleDbCommand(sqlstr, cs_Connection);
                OC_TextFont.ExecuteNonQuery();
            }
            
            cs_Connection.Close();
        }

        public static void DeleteTextFont(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM TextFont";
            OleDbCommand OC_TextFont = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_TextFont.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Empties Images; no defaults are inserted.
        /// </summary>
        public static void DeleteImages(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM Images";
            OleDbCommand OC_Images = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_Images.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Resets DefaultCommentColors to one row with both line and text color black; no ID column
        /// is supplied.
        /// </summary>
        public static void UpdateCommentColor(OleDbConnection cs_Connection)
        {
            DeleteCommentColor(cs_Connection);
            string sqlstr = "INSERT INTO DefaultCommentColors";
            sqlstr += "(DefaultCommLineColor, DefaultCommTextColor) VALUES";
            sqlstr += "('" + Color.Black.ToArgb() + "', '" + Color.Black.ToArgb() + "')";

            OleDbCommand OC_DefaultCommentColor = new OleDbCommand(sqlstr, cs_Connection);
            
            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_DefaultCommentColor.ExecuteNonQuery();
            cs_Connection.Close();
        }

        public static void DeleteCommentColor(OleDbConnection cs_Connection)
        {
            string sqlstr = "DELETE FROM DefaultCommentColors";
            OleDbCommand OC_DefaultCommentColor = new OleDbCommand(sqlstr, cs_Connection);

            if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
            OC_DefaultCommentColor.ExecuteNonQuery();
            cs_Connection.Close();
        }

        /// <summary>
        /// Writes 17 default rows into config, each keyed by Type, with the value in either
        /// intvalue or boolvalue. DeleteSettingsLiveClock first removes exactly the same Type
        /// numbers, so calling this again does not duplicate rows. Any Type added here must also be
        /// added to that delete list.
        /// </summary>
        public static void SetDefaultLiveClock(OleDbConnection cs_Connection)
        {
            DeleteSettingsLiveClock(cs_Connection);
            try
            {
                // All 17 commands are built before the connection is opened and then run in order.
                // Types 3 and 14 get the red ARGB value and Type 11 gets black. Config rows with
                // other Type numbers are neither deleted nor written.
                string sql = "insert into config (Type, intvalue) values ('3', '" + Color.Red.ToArgb() + "')";
                OleDbCommand OC1 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('4', '10')";
                OleDbCommand OC2 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, boolvalue) values ('5', false)";
                OleDbCommand OC3 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('6', '0')";
                OleDbCommand OC4 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, boolvalue) values ('7', false)";
                OleDbCommand OC5 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('8', '0')";
                OleDbCommand OC6 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, boolvalue) values ('9', false)";
                OleDbCommand OC7 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, boolvalue) values ('10', false)";
                OleDbCommand OC8 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('11', '" + Color.Black.ToArgb() + "')";
                OleDbCommand OC9 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('12', '0')";
                OleDbCommand OC10 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, boolvalue) values ('13', true)";
                OleDbCommand OC11 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('14', '" + Color.Red.ToArgb() + "')";
                OleDbCommand OC12 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('17', '0')";
                OleDbCommand OC13 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('18', '0')";
                OleDbCommand OC14 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('19', '0')";
                OleDbCommand OC15 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, intvalue) values ('20', '0')";
                OleDbCommand OC16 = new OleDbCommand(sql, cs_Connection);
                sql = "insert into config (Type, boolvalue) values ('23', true)";
                OleDbCommand OC19 = new OleDbCommand(sql, cs_Connection);


                // Each insert commits on its own with no surrounding transaction, so if one fails,
                // the rows already inserted remain. The finally block still closes the connection.
                if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
                OC1.ExecuteNonQuery();
                OC2.ExecuteNonQuery();
                OC3.ExecuteNonQuery();
                OC4.ExecuteNonQuery();
                OC5.ExecuteNonQuery();
                OC6.ExecuteNonQuery();
                OC7.ExecuteNonQuery();
                OC8.ExecuteNonQuery();
                OC9.ExecuteNonQuery();
                OC10.ExecuteNonQuery();
                OC11.ExecuteNonQuery();
                OC12.ExecuteNonQuery();
                OC13.ExecuteNonQuery();
                OC14.ExecuteNonQuery();
                OC15.ExecuteNonQuery();
                OC16.ExecuteNonQuery();
                OC19.ExecuteNonQuery();
                cs_Connection.Close();
            }
            catch (Exception)
            {
                // Rethrows the original exception with its stack trace intact; the finally block
                // below still runs.
                throw;
            }
            finally
            {
                // Closing an OleDbConnection that is already closed does nothing, so this Close
                // also covers the path where an insert threw before the Close in the try.
                cs_Connection.Close();
            }
        }

        /// <summary>
        /// Deletes only the config rows whose Type appears in the list that SetDefaultLiveClock
        /// writes; all other config rows are kept. The finally block closes the connection even
        /// when the DELETE throws.
        /// </summary>
        public static void DeleteSettingsLiveClock(OleDbConnection cs_Connection)
        {
            
            try
            {
                string sql = "delete from config where type in (3,4,5,6,7,8,9,10,11,12,13,14,17,18,19,20,23)";
                OleDbCommand OC = new OleDbCommand(sql, cs_Connection);
                if (cs_Connection.State == ConnectionState.Closed) cs_Connection.Open();
                OC.ExecuteNonQuery();
                cs_Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cs_Connection.Close();
            }
        }
    }
}
