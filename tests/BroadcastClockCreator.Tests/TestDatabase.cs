using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Radio_program_clock;

namespace BroadcastClockCreator.Tests
{
    //Each test works on its own fresh database, created from the program's script
    public static class TestDatabase
    {
        public static OleDbConnection NewConnection()
        {
            // A new GUID folder per test keeps tests from sharing a database file.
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
                // The connection is opened only for this one command and is always closed again,
                // even on error, as every helper here expects.
                connection.Open();
                return new OleDbCommand(sql, connection).ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }

        //A field of a form or of the class it derives from, whatever its access
        public static T Get<T>(object form, string field)
        {
            const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            Type type = form.GetType();
            // The field may be declared on a base class, so the loop walks up the types. A name
            // found nowhere ends in a null type and an exception.
            while (type.GetField(field, all) == null)
                type = type.BaseType;
            return (T)type.GetField(field, all).GetValue(form);
        }

        //Calls a method of a form whatever its access; what it throws comes out as itself
        public static object Call(object form, string method, params object[] args)
        {
            try
            {
                return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Passing on the inner exception lets tests assert on the handler's own error, not
                // on the reflection wrapper.
                throw e.InnerException;
            }
        }

        //A left click at x, y of a control, as the windowing system hands it to the control
        public static void Press(Control control, int x, int y)
        {
            // lParam packs y into the high word and x into the low word. wParam 1 marks the left
            // button as down during the press.
            foreach (int message in new[] { 0x0201, 0x0202 }) //WM_LBUTTONDOWN, WM_LBUTTONUP
                Call(control, "WndProc", Message.Create(control.Handle, message, (IntPtr)(message == 0x0201 ? 1 : 0), (IntPtr)((y << 16) | x)));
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
