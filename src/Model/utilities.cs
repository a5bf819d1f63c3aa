using System;
using System.Drawing;

namespace Radio_program_clock
{
    public class utilities
    {
        //The size of an image or text on the page: the page width is divided by it (0 is the default 4)
        public int returnNewSize(int size)
        {
            return size > 0 ? size : 4;
        }

        //A font from its stored name, size and style ("Regular", "Bold, Italic", ...)
        public Font createFontStyle(string fontName, int size, string style)
        {
            return new Font(fontName, size, (FontStyle)Enum.Parse(typeof(FontStyle), style));
        }
    }
}
