using System.Data;
using System.Data.OleDb;
using System.Drawing;

namespace Radio_program_clock
{
    //Writes of the configuration's tables that other screens share (issue 4 completes this class)
    public static class csQueries
    {
        //A new segment type in Parts; returns its ID
        public static int SaveNewSegment(OleDbConnection connection, string name, Font font, int color, int textColor)
        {
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                OleDbCommand insert = new OleDbCommand("INSERT INTO Parts (PartName, PartColor, PartFont, PartSize, Part_FontStyle, TextColor) VALUES (?, ?, ?, ?, ?, ?)", connection);
                insert.Parameters.AddWithValue("?", name);
                insert.Parameters.AddWithValue("?", color);
                insert.Parameters.AddWithValue("?", font.Name);
                insert.Parameters.AddWithValue("?", font.Size);
                insert.Parameters.AddWithValue("?", font.Style.ToString());
                insert.Parameters.AddWithValue("?", textColor);
                insert.ExecuteNonQuery();
                return (int)new OleDbCommand("SELECT @@IDENTITY", connection).ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
