/*
 * Stores a Font in one database cell by binary-serializing it, and reads it back with the same
 * formatter. Both methods open the connection only if it is closed. They close it afterwards, even
 * after an error, only when asked, so a caller can chain several calls on one open connection.
 */
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Radio_program_clock
{
    //Keeps a font as a blob in config.OLEValue (parameter @font)
    public static class csFont
    {
        public static void SaveFont(OleDbConnection connection, string insertSql, string updateSql, bool close, Font font)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, font);
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                OleDbCommand update = new OleDbCommand(updateSql, connection);
                update.Parameters.AddWithValue("@font", ms.ToArray());
                // The update runs first and the insert runs only when the update touched no row,
                // so the pair of SQL strings acts as an upsert; both must bind @font.
                if (update.ExecuteNonQuery() == 0)
                {
                    OleDbCommand insert = new OleDbCommand(insertSql, connection);
                    insert.Parameters.AddWithValue("@font", ms.ToArray());
                    insert.ExecuteNonQuery();
                }
            }
            finally
            {
                if (close)
                    connection.Close();
            }
        }

        public static Font GetFont(OleDbConnection connection, string selectSql, bool close)
        {
            Font font = new Font("Arial", 16, FontStyle.Regular);
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                byte[] blob = new OleDbCommand(selectSql, connection).ExecuteScalar() as byte[];
                // No row gives null and a NULL cell gives DBNull; the as-cast turns both into
                // null, which leaves the Arial 16 default.
                if (blob != null)
                    font = (Font)new BinaryFormatter().Deserialize(new MemoryStream(blob));
            }
            finally
            {
                if (close)
                    connection.Close();
            }
            return font;
        }
    }
}
