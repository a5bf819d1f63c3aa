/*
 * Gives a context menu the colours chosen in the designer. Each colour property reads and writes a
 * field of the strip's own CustomColorTable, and the professional renderer set in the constructor
 * asks that table for its colours whenever it paints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //A ContextMenuStrip drawn with the colours the designers set, as CustomMenuStrip
    public class CustomContextMenuStrip : ContextMenuStrip
    {
        /// <summary>
        /// Each strip has its own table, so colouring one menu leaves every other strip's colours
        /// alone.
        /// </summary>
        private readonly CustomColorTable colors = new CustomColorTable();

        public CustomContextMenuStrip()
        {
            // The renderer keeps this same table instance, so a colour set later through the
            // properties is read on the next paint. The setters only assign a field and do not
            // invalidate, so the change shows only when the menu is next drawn.
            Renderer = new ToolStripProfessionalRenderer(colors);
        }

        public Color ImageMarginGradientBegin { get => colors.imageMarginGradientBegin; set => colors.imageMarginGradientBegin = value; }
        public Color ImageMarginGradientEnd { get => colors.imageMarginGradientEnd; set => colors.imageMarginGradientEnd = value; }
        public Color ImageMarginGradientMiddle { get => colors.imageMarginGradientMiddle; set => colors.imageMarginGradientMiddle = value; }
        public Color MenuBorder { get => colors.menuBorder; set => colors.menuBorder = value; }
        public Color MenuItemBorder { get => colors.menuItemBorder; set => colors.menuItemBorder = value; }
        public Color MenuItemPressedGradientBegin { get => colors.menuItemPressedGradientBegin; set => colors.menuItemPressedGradientBegin = value; }
        public Color MenuItemPressedGradientEnd { get => colors.menuItemPressedGradientEnd; set => colors.menuItemPressedGradientEnd = value; }
        public Color MenuItemPressedGradientMiddle { get => colors.menuItemPressedGradientMiddle; set => colors.menuItemPressedGradientMiddle = value; }
        public Color MenuItemSelected { get => colors.menuItemSelected; set => colors.menuItemSelected = value; }
        public Color MenuItemSelectedGradientBegin { get => colors.menuItemSelectedGradientBegin; set => colors.menuItemSelectedGradientBegin = value; }
        public Color MenuItemSelectedGradientEnd { get => colors.menuItemSelectedGradientEnd; set => colors.menuItemSelectedGradientEnd = value; }
        public Color MenuStripGradientBegin { get => colors.menuStripGradientBegin; set => colors.menuStripGradientBegin = value; }
        public Color MenuStripGradientEnd { get => colors.menuStripGradientEnd; set => colors.menuStripGradientEnd = value; }
        /// <summary>
        /// This colour is not in the table: it only passes through to the control's own ForeColor.
        /// </summary>
        public Color MenuStripForeColor { get => ForeColor; set => ForeColor = value; }
    }
}
