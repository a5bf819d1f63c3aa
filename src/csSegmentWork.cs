/*
 * Holds one clock segment's drawing settings as settable properties: its end minute and second,
 * display flags, brushes, font, name and angle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    public class csSegmentWork
    {
        public int EndMinute { get; set; }
        public int EndSecond { get; set; }
        public int ID { get; set; }
        public DisplayYN DisplayTime { get; set; }
        public DisplayYN DisplayPointer { get; set; }
        public DisplayYN DisplaySegmentName { get; set; }
        public SolidBrush Color { get; set; }
        public Font Font { get; set; }
        public string Name { get; set; }
        public float Angle { get; set; }
        public SolidBrush TextColor { get; set; }

        /// <summary>
        /// Starts with a white fill brush and a black text brush, so both are non-null before any
        /// setter runs.
        /// </summary>
        public csSegmentWork() 
        {
            Color = new SolidBrush(System.Drawing.Color.White);
            TextColor = new SolidBrush(System.Drawing.Color.Black);
        }
    }
}
