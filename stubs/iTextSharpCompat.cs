// Stand-in for the iTextSharp 4.1.6 names that frmExportPDF uses and that its port,
// iTextSharp.LGPLv2.Core, renamed: the class iTextSharp.text.Color (now BaseColor) and
// PdfContentByte.SetRGBColorFill/SetRGBColorStroke (now SetRgbColorFill/SetRgbColorStroke).
using iTextSharp.text.pdf;

namespace iTextSharp.text
{
    /// <summary>
    /// Unlike iTextSharp's Color, only WHITE and the int constructor exist here.
    /// </summary>
    public class Color : BaseColor
    {
        public static new readonly Color WHITE = new Color(255, 255, 255);

        public Color(int red, int green, int blue) : base(red, green, blue)
        {
        }
    }

    public static class PdfContentByteCompat
    {
        public static void SetRGBColorFill(this PdfContentByte cb, int red, int green, int blue)
        {
            cb.SetRgbColorFill(red, green, blue);
        }

        public static void SetRGBColorStroke(this PdfContentByte cb, int red, int green, int blue)
        {
            cb.SetRgbColorStroke(red, green, blue);
        }
    }
}
