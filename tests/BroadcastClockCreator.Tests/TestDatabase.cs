using System;
using System.Data.OleDb;
using System.IO;
using Radio_program_clock;

namespace BroadcastClockCreator.Tests
{
    //Each test works on its own fresh database, created from the program's script
    public static class TestDatabase
    {
        public static OleDbConnection NewConnection()
        {
            string folder = Path.Combine(Path.GetTempPath(), "bcc-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(folder, "BroadcastClockCreator.mdb"));
        }

        //The main window with the current clock loaded from a fresh database
        public static frmMain NewMain()
        {
            frmMain main = new frmMain();
            main.cs_Connection = NewConnection();
            main.frmMain_Load(main, EventArgs.Empty);
            return main;
        }

        public static object Scalar(OleDbConnection connection, string sql)
        {
            try
            {
                connection.Open();
                return new OleDbCommand(sql, connection).ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }

        public static void Execute(OleDbConnection connection, string sql)
        {
            try
            {
                connection.Open();
                new OleDbCommand(sql, connection).ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
