/*
 * Checks what the log card and the new-entry row show after each call. Each test builds its
 * component through Prefabs, which fills the serialized fields by reflection. It then reads the
 * Text labels and the background colour back by private field name, so renaming those fields
 * breaks these tests. A background is compared as its index in Prefabs.Colors, and -1 means a
 * colour outside that array.
 */
using System;
using ARMap.Example;
using Xunit;

namespace ARMap.GameSettings.Tests
{
    public class LogTests
    {
        [Fact]
        public void InitFromLogLineFillsTheCard()
        {
            var card = Prefabs.LogEntry();
            card.Init("C,7,x,y,Tree,False,True,10:00");
            // The line is split on commas, and the title joins fields 0, 1 and 4 with spaces.
            Assert.Equal("C 7 Tree", Prefabs.Label(card, "cardTitle"));
            Assert.Equal("10:00", Prefabs.Label(card, "cardCreatedAt"));
            Assert.Equal(0, Prefabs.Background(card));
            Assert.Equal("Captured", Prefabs.Label(card, "removedBy"));
            Assert.Equal("---", Prefabs.Label(card, "cardRemovedAt"));
        }

        /// <summary>
        /// Only the R lines expect the removal time from field 8 and a colour chosen by the two
        /// flags. When both flags are True, TimeOver is expected.
        /// </summary>
        [Theory]
        [InlineData("CF,1,x,y,T,False,False,t7", 1, "", "---")]
        [InlineData("R,1,x,y,T,False,True,t7,t8", 2, "Captured", "t8")]
        [InlineData("R,1,x,y,T,True,False,t7,t8", 3, "TimeOver", "t8")]
        [InlineData("X,1,x,y,T,True,True,t7", -1, "TimeOver", "---")]
        public void TypeCodeSetsColourRemovedByAndRemovedTime(string msg, int color, string removedBy, string removedAt)
        {
            var card = Prefabs.LogEntry();
            card.Init(msg);
            Assert.Equal(color, Prefabs.Background(card));
            Assert.Equal(removedBy, Prefabs.Label(card, "removedBy"));
            Assert.Equal(removedAt, Prefabs.Label(card, "cardRemovedAt"));
        }

        /// <summary>
        /// A missing time field is expected to fail on indexing. A flag that is neither True nor
        /// False is expected to fail on parsing.
        /// </summary>
        [Theory]
        [InlineData("C,1,x,y,T,False,True", typeof(IndexOutOfRangeException))]
        [InlineData("R,1,x,y,T,False,True,t7", typeof(IndexOutOfRangeException))]
        [InlineData("C,1,x,y,T,yes,True,t7", typeof(FormatException))]
        public void MalformedLogLineThrows(string msg, Type exception)
        {
            Assert.Throws(exception, () => Prefabs.LogEntry().Init(msg));
        }

        [Fact]
        public void InitFromFieldsFillsTheCard()
        {
            var card = Prefabs.LogEntry();
            card.Init("Tree", "10:00", "10:05");
            Assert.Equal("Tree", Prefabs.Label(card, "cardTitle"));
            Assert.Equal("10:00", Prefabs.Label(card, "cardCreatedAt"));
            Assert.Equal("10:05", Prefabs.Label(card, "cardRemovedAt"));
        }

        [Fact]
        public void NewEntryShowsItsIdAndReportsItOnDelete()
        {
            var row = Prefabs.LogNewEntry();
            int reported = 0;
            row.EntryId = 42;
            Assert.Equal("42", Prefabs.Label(row, "entryIdText"));
            row.DeleteClick(); // no subscriber yet: nothing happens
            row.onDelete += id => reported = id;
            row.DeleteClick();
            Assert.Equal(42, reported);
        }
    }
}
