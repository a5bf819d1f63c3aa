using System.Drawing;

namespace Radio_program_clock
{
    //One of the 14 texts on the page (index 13 is the title)
    public class csText
    {
        public string Text { get; set; }
        public int Size { get; set; }
        public Font Font { get; set; }
        public SolidBrush Color { get; set; }
        public int Aligning { get; set; }
        public StringFormat stringFormat { get; set; }
        public Rectangle ResizedTextSize { get; set; }
    }
}
