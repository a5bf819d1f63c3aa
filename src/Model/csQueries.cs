/*
 * Each method builds an INSERT in which user-typed names are either bound as parameters or escaped
 * by the caller, while numbers, sizes and styles are written into the SQL text. Insert then reads
 * the new key. Every method closes the connection when done, even if the caller had opened it.
 */
using System.Data;
using System.Data.OleDb;
using System.Drawing;

namespace Radio_program_clock
{
    //Writes new segment types, the default segment font and new comments; the new rows' IDs come back
    public static class csQueries
    {
        public static int SaveNewSegment(OleDbConnection connection, string name, Font font, int color, int textColor)
        {
            // Font size and style are written as quoted text, with the style in FontStyle's name
            // form such as "Bold, Italic", which utilities.createFontStyle parses back.
            // Part_DisplayName starts as 1.
            string query = "INSERT INTO Parts (PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, TextColor) " +
                "VALUES (?, " + color + ", ?, '" + font.Size + "', '" + font.Style + "', 1, " + textColor + ")";
            OleDbCommand command = new OleDbCommand(query, connection);
            // The two '?' placeholders bind by position, so the name must be added before the font
            // name.
            command.Parameters.AddWithValue("?", name);
            command.Parameters.AddWithValue("?", font.Name);
            return Insert(connection, command);
        }

        public static void SaveDefaultSegmentFont(OleDbConnection connection, Font font, int textColor)
        {
            //the one row is written anew, as csSetDefaultClock.UpdateDefaultFont writes it: an opened imported clock leaves the table empty
            csSetDefaultClock.DeleteDefaultFont(connection);
            string query = "INSERT INTO DefaultFont (DefaultFont_Name, DefaultFont_Size, DefaultFont_ID, Default_FontStyle, TextColor) VALUES (?, '" +
                font.Size + "', '1', '" + font.Style + "', " + textColor + ")";
            OleDbCommand command = new OleDbCommand(query, connection);
            command.Parameters.AddWithValue("?", font.Name);
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                command.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }

        //name comes with its single quotes already doubled (frmConfiguration.btnAddComment_Click)
        public static int SaveNewComments(OleDbConnection connection, string name, int minute, int second, Color lineColor, Font font, Color textColor)
        {
            // New comments start with line length 30 and Comment_DisplayTime 1; colours are stored
            // as ARGB integers.
            string query = "INSERT INTO Comments (CommentName, CommentMinute, CommentSecond, CommentColor, CommentFont, CommentSize, " +
                "CommentTextColor, CommentLineLength, Comment_DisplayTime, Comment_FontStyle) VALUES ('" + name + "', " + minute + ", " +
                second + ", " + lineColor.ToArgb() + ", ?, '" + font.Size + "', " + textColor.ToArgb() + ", 30, 1, '" + font.Style + "')";
            OleDbCommand command = new OleDbCommand(query, connection);
            command.Parameters.AddWithValue("?", font.Name);
            return Insert(connection, command);
        }

        private static int Insert(OleDbConnection connection, OleDbCommand command)
        {
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                command.ExecuteNonQuery();
                // @@IDENTITY belongs to the connection, so it must be read here, before the
                // finally closes it; it gives the key of the row the insert just made.
                return (int)new OleDbCommand("SELECT @@IDENTITY", connection).ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
