using System.Data.OleDb;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Radio_program_clock;
using Xunit;

namespace BroadcastClockCreator.Tests
{
    public class DatabaseStandInTests
    {
        [Fact]
        public void PlaceholdersBindByPositionAndSkipQuotedText()
        {
            OleDbConnection connection = TestDatabase.NewConnection();
            OleDbCommand insert = new OleDbCommand("INSERT INTO Parts (PartName, PartFont, Part_FontStyle) VALUES (?, 'What? @no', ?)", connection);
            insert.Parameters.AddWithValue("?", "It's news");
            insert.Parameters.AddWithValue("?", "Bold");
            connection.Open();
            insert.ExecuteNonQuery();
            object id = new OleDbCommand("SELECT @@IDENTITY", connection).ExecuteScalar();
            connection.Close();

            Assert.Equal(1, id);
            Assert.Equal("It's news", TestDatabase.Scalar(connection, "SELECT PartName FROM Parts WHERE ID = 1"));
            Assert.Equal("What? @no", TestDatabase.Scalar(connection, "SELECT PartFont FROM Parts"));
            Assert.Equal("Bold", TestDatabase.Scalar(connection, "SELECT Part_FontStyle FROM Parts"));
        }

        [Fact]
        public void NamedParametersOfTheProgramBindInTheOrderAdded()
        {
            frmMain main = TestDatabase.NewMain();
            main.LiveClock.Zoom = 2;

            csUtilities.SaveLiveClockSettings(main.cs_Connection, "Studio", main.LiveClock);

            main.cs_Connection.Open();
            using (OleDbDataReader reader = new OleDbCommand("SELECT id, Name, OLEValue FROM LiveClock_Settings", main.cs_Connection).ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.IsType<int>(reader.GetValue(0));
                Assert.Equal("Studio", reader.GetString(1));
                csLiveClock saved = (csLiveClock)new BinaryFormatter().Deserialize(new MemoryStream((byte[])reader.GetValue(2)));
                Assert.Equal(2, saved.Zoom);
            }
            main.cs_Connection.Close();
        }

        [Fact]
        public void AccessStringJoinsAndNumbersReadAsAccessGivesThem()
        {
            OleDbConnection connection = TestDatabase.NewConnection();
            TestDatabase.Execute(connection, "INSERT INTO Comments (CommentName, CommentMinute, CommentSecond, CommentSize) VALUES ('Intro', 5, 30, '8.25')");

            Assert.Equal("5:30 - Intro", TestDatabase.Scalar(connection, "SELECT cstr(CommentMinute) + ':' + cstr(CommentSecond) + ' - ' + CommentName AS CommentName FROM Comments"));
            Assert.IsType<int>(TestDatabase.Scalar(connection, "SELECT COUNT(*) FROM Comments"));
            connection.Open();
            OleDbDataReader reader = new OleDbCommand("SELECT CommentSize, ID FROM Comments", connection).ExecuteReader();
            reader.Read();
            Assert.Equal(8, reader.GetInt32(0));
            Assert.IsType<int>(reader[1]);
            connection.Close();
        }

        [Fact]
        public void ASecondConnectionReusesTheDatabaseTheFirstCreated()
        {
            OleDbConnection first = TestDatabase.NewConnection();
            TestDatabase.Execute(first, "UPDATE ClockIDcounter SET Clock_ID = 7");
            OleDbConnection second = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + first.DataSource);

            Assert.Equal(7, TestDatabase.Scalar(second, "SELECT Clock_ID FROM ClockIDcounter"));
        }
    }
}
