/*
 * Checks what frmMain_Load reads from a fresh database, that running it again picks up changed
 * rows, the language a new database reports, and that live clock settings set on one csLiveClock
 * are what a new one built from the same frmMain reads.
 */
using System.Drawing;
using System.Linq;
using Radio_program_clock;
using Xunit;

namespace BroadcastClockCreator.Tests
{
    public class StartupTests
    {
        [Fact]
        public void LoadReadsTheDefaultClockOfTheSchema()
        {
            frmMain main = TestDatabase.NewMain();

            // These are the values the creation script gives a fresh database, including 13 image
            // slots and 14 text slots.
            Assert.Equal(1, main.layout.TwelveLine);
            Assert.Equal(1, main.layout.OuterLine);
            Assert.Equal(0, main.layout.RingStyle);
            Assert.Equal(30, main.layout.RingSize);
            Assert.Equal(Color.White.ToArgb(), main.layout.RingColor.ToArgb());
            Assert.Equal(8, main.pointer.Font.Size);
            Assert.Equal(Color.Black.ToArgb(), main.pointer.Color.Color.ToArgb());
            Assert.Equal(8, main.defaultSegmentFont.font.Size);
            Assert.Equal(13, main.images.Count);
            Assert.All(main.images, i => Assert.Null(i.Image));
            Assert.Equal(14, main.text.Count);
            Assert.Equal(4, main.imageSizeDefault);
            Assert.Equal(4, main.textSizeDefault);
            Assert.Equal(2, main.segmentsWork.Count);
            Assert.Empty(main.segmentsSaved);
            Assert.Empty(main.comments);
            Assert.Equal("The Broadcast Clock Creator", main.Text);
        }

        /// <summary>
        /// Running the load again must rebuild the lists from the changed rows without adding
        /// working segments.
        /// </summary>
        [Fact]
        public void LoadIsRerunAfterTheTablesChange()
        {
            frmMain main = TestDatabase.NewMain();
            TestDatabase.Execute(main.cs_Connection, "INSERT INTO Parts (PartName, PartColor, PartFont, PartSize, Part_FontStyle, Part_DisplayName, TextColor) VALUES ('News', -65536, 'Arial', 10, 'Bold', 0, -1)");
            TestDatabase.Execute(main.cs_Connection, "UPDATE ImageSize SET ImageSize_Size = 6 WHERE ImageSize_ID = 3");
            TestDatabase.Execute(main.cs_Connection, "UPDATE TextFont SET TextFont_Align = 3 WHERE TextFont_ID = 14");

            main.frmMain_Load(main, System.EventArgs.Empty);

            csSegmentLoad news = main.segmentsSaved.Single();
            Assert.Equal("News", news.Name);
            Assert.Equal(Color.Red.ToArgb(), news.Color.Color.ToArgb());
            Assert.Equal(FontStyle.Bold, news.Font.Style);
            // Part_DisplayName 0 becomes DisplayYN.N.
            Assert.Equal(DisplayYN.N, news.DisplaySegmentName);
            // ImageSize_ID 3 maps to images[2].
            Assert.Equal(6, main.images[2].ImageSize);
            // The stored align 3 comes back as Far, just as 2 comes back as Center in
            // SavedClockTests.
            Assert.Equal(StringAlignment.Far, main.text[13].stringFormat.Alignment);
            Assert.Equal(2, main.segmentsWork.Count);
        }

        [Fact]
        public void LanguageOfAFreshDatabaseIsEnglish()
        {
            frmMain main = TestDatabase.NewMain();

            // A new database reports the English language code.
            Assert.Equal("en-EN_", language.GetLanguageMainDb(main.cs_Connection));
        }

        [Fact]
        public void LiveClockSettingsAreReadBackByANewInstance()
        {
            frmMain main = TestDatabase.NewMain();

            main.LiveClock.MinuteHandThickness = 5;
            main.LiveClock.HourFormat24 = false;
            main.LiveClock.CurrentTimeFont = new Font("Arial", 20, FontStyle.Italic);
            // The new instance reads from the same frmMain, so it gets the values set just above.
            csLiveClock again = new csLiveClock(main);

            Assert.Equal(5, again.MinuteHandThickness);
            Assert.False(again.HourFormat24);
            Assert.Equal(20, again.CurrentTimeFont.Size);
            Assert.Equal(FontStyle.Italic, again.CurrentTimeFont.Style);
        }
    }
}
