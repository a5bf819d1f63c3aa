/*
 * Declares two small enums and a mutable settings holder for one segment, with an ID, a name, a
 * fill brush, a Y/N flag for showing the name, a font and a text brush.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.exceptions;

using System.IO.IsolatedStorage;

namespace Radio_program_clock
{
	/// <summary>
	/// N is declared first, so it is the default, and a new csSegmentLoad starts with
	/// DisplaySegmentName set to N.
	/// </summary>
	public enum DisplayYN { N, Y }

	public enum ClockView { PagePreview, ActualSize }

	public class csSegmentLoad
	{
		private int _ID;
		public int ID {
			get { return _ID; }
			set { _ID = value; }
		}
		private string _Name;
		public string Name {
			get { return _Name; }
			set { _Name = value; }
		}
		/// <summary>
		/// The setters store the brush and font instances they are given, so callers share those
		/// objects, and this class never disposes them.
		/// </summary>
		private System.Drawing.SolidBrush _Color;
		public System.Drawing.SolidBrush Color {
			get { return _Color; }
			set { _Color = value; }
		}
		private DisplayYN _DisplaySegmentName;
		public DisplayYN DisplaySegmentName {
			get { return _DisplaySegmentName; }
			set { _DisplaySegmentName = value; }
		}
		private System.Drawing.Font _Font;
		public System.Drawing.Font Font {
			get { return _Font; }
			set { _Font = value; }
		}
		private System.Drawing.SolidBrush _TextColor;
		public System.Drawing.SolidBrush TextColor {
			get { return _TextColor; }
			set { _TextColor = value; }
		}
	}
}
