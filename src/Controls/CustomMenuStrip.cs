/*
 * Lets the designer colour a menu bar. CustomMenuStrip exposes the same colour properties as
 * CustomContextMenuStrip, and each one writes a field of its private CustomColorTable.
 * ToolStripProfessionalRenderer then reads those fields back through the table's overridden
 * properties when it paints. The fields are internal, so both strip classes in this assembly can
 * write them while the renderer sees only the public overrides. Every ProfessionalColorTable
 * colour not overridden here stays as the base class gives it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //A MenuStrip drawn with the colours the designers set
    public class CustomMenuStrip : MenuStrip
    {
        private readonly CustomColorTable colors = new CustomColorTable();

        public CustomMenuStrip()
        {
            // Giving the renderer this instance is what ties the property setters to painting; a
            // renderer built on another table would not see the designer colours.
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
        /// This goes to the control's ForeColor rather than to a table field.
        /// </summary>
        public Color MenuStripForeColor { get => ForeColor; set => ForeColor = value; }
    }

    //The colours of a CustomMenuStrip for its renderer
    public class CustomColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// Unset colours default to system colours, so a strip nobody styled follows the Windows
        /// theme. The begin, middle and end of each gradient start out equal, which draws them as
        /// flat fills.
        /// </summary>
        internal Color imageMarginGradientBegin = SystemColors.Control, imageMarginGradientEnd = SystemColors.Control, imageMarginGradientMiddle = SystemColors.Control;
        /// <summary>
        /// The outer border defaults darker than the background, while a hovered item's border
        /// defaults to Highlight, the same as its fill below.
        /// </summary>
        internal Color menuBorder = SystemColors.ControlDark, menuItemBorder = SystemColors.Highlight;
        internal Color menuItemPressedGradientBegin = SystemColors.Control, menuItemPressedGradientEnd = SystemColors.Control, menuItemPressedGradientMiddle = SystemColors.Control;
        internal Color menuItemSelected = SystemColors.Highlight, menuItemSelectedGradientBegin = SystemColors.Highlight, menuItemSelectedGradientEnd = SystemColors.Highlight;
        internal Color menuStripGradientBegin = SystemColors.Control, menuStripGradientEnd = SystemColors.Control;

        /// <summary>
        /// Each override returns its field on every call with nothing cached, which is why a change
        /// made through a strip property reaches the next paint.
        /// </summary>
        public override Color ImageMarginGradientBegin => imageMarginGradientBegin;
        public override Color ImageMarginGradientEnd => imageMarginGradientEnd;
        public override Color ImageMarginGradientMiddle => imageMarginGradientMiddle;
        public override Color MenuBorder => menuBorder;
        public override Color MenuItemBorder => menuItemBorder;
        public override Color MenuItemPressedGradientBegin => menuItemPressedGradientBegin;
        public override Color MenuItemPressedGradientEnd => menuItemPressedGradientEnd;
        public override Color MenuItemPressedGradientMiddle => menuItemPressedGradientMiddle;
        public override Color MenuItemSelected => menuItemSelected;
        public override Color MenuItemSelectedGradientBegin => menuItemSelectedGradientBegin;
        public override Color MenuItemSelectedGradientEnd => menuItemSelectedGradientEnd;
        public override Color MenuStripGradientBegin => menuStripGradientBegin;
        public override Color MenuStripGradientEnd => menuStripGradientEnd;
    }
}
