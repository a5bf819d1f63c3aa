/*
 * Plain data for one comment: its time mark and angle, line and text colours, font, line length,
 * and whether its time shows. It is marked Serializable so a binary formatter can write it.
 */
using System;
using System.Drawing;

namespace Radio_program_clock
{
    //A comment line drawn from the centre at a minute:second mark
    [Serializable]
    public class csComments
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }
        public float Angle { get; set; }
        public Color ColorLine { get; set; }
        public Color ColorText { get; set; }
        public Font Font { get; set; }
        public int LineLength { get; set; }
        public DisplayYN DisplayTime { get; set; }
    }
}
