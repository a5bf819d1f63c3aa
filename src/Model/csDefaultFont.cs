using System.Drawing;

namespace Radio_program_clock
{
    //Default font and text colour of new segments (table DefaultFont)
    public class csDefaultFont
    {
        public Font font;
        public Color color;
    }

    //How the page preview is shown and the size of its picture box
    public class csPreviewLook
    {
        public ClockView clockView;
        public Size pictureBoxSize;
    }
}
