/*
 * A serializable bag of the clock's drawing settings: switches and sizes held as integers, and a
 * colour for each drawn element, from the ring to the segment separators.
 */
using System;
using System.Drawing;

namespace Radio_program_clock
{
    //The layout options of the clock (table Layout); flags are 0/1
    [Serializable]
    public class csLayout
    {
        public int MinutesAndHours { get; set; }
        public int InnerLine { get; set; }
        public int TwelveLine { get; set; }
        public int SegmentSeparatorBlack { get; set; }
        public int OuterLine { get; set; }
        public int SegmentSeparatorWhite { get; set; }
        public int LinearGradient1 { get; set; }
        public int LinearGradient2 { get; set; }
        public int RingStyle { get; set; }
        public int RingSize { get; set; }
        public int RingLine { get; set; }
        public Color RingColor { get; set; }
        public Color RingLineColor { get; set; }
        public Color MinutesAndHoursColor { get; set; }
        public Color OuterLineColor { get; set; }
        public Color InnerLineColor { get; set; }
        public Color TwelveLineColor { get; set; }
        public Color SegmentSeparatorColor { get; set; }
    }
}
