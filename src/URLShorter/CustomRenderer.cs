/*
 * Supplies a fixed set of colors to professional tool-strip rendering by overriding
 * ProfessionalColorTable properties, each returning a constant. A ToolStripProfessionalRenderer
 * built with this table paints tool strips, menus, status strips and panels with these colors
 * instead of the system ones. Any property not overridden keeps the base value.
 */
using System.Windows.Forms;
using System.Drawing;

namespace URLShorter
{
    public class CustomRenderer : ProfessionalColorTable
    {
        /// <summary>
        /// The tool strip background blends through these three stops, from pale yellow to khaki.
        /// </summary>
        public override Color ToolStripGradientBegin { get { return Color.LemonChiffon; } }
        public override Color ToolStripGradientMiddle { get { return Color.LightYellow; } }
        public override Color ToolStripGradientEnd { get { return Color.Khaki; } }
        public override Color ButtonCheckedGradientBegin { get { return Color.Gold; } }
        public override Color ButtonCheckedGradientEnd { get { return Color.Khaki; } }
        public override Color ButtonPressedGradientBegin { get { return Color.Salmon; } }
        public override Color ButtonPressedGradientEnd { get { return Color.DarkOrange; } }
        public override Color MenuStripGradientBegin { get { return Color.PaleGreen; } }
        public override Color MenuStripGradientEnd { get { return Color.Honeydew; } }
        public override Color MenuBorder { get { return Color.BlueViolet; } }
        public override Color MenuItemBorder { get { return Color.BlueViolet; } }
        public override Color MenuItemSelected { get { return Color.Lavender; } }
        /// <summary>
        /// Pressed menu items use the same salmon-to-orange blend as selected buttons below. The
        /// menu and button borders, grips and dark separators all share one violet color.
        /// </summary>
        public override Color MenuItemPressedGradientBegin { get { return Color.LightSalmon; } }
        public override Color MenuItemPressedGradientEnd { get { return Color.Orange; } }
        public override Color MenuItemSelectedGradientBegin { get { return Color.WhiteSmoke; } }
        public override Color MenuItemSelectedGradientEnd { get { return Color.DeepSkyBlue; } }

        public override Color ButtonPressedBorder { get { return Color.BlueViolet; } }
        public override Color ButtonSelectedGradientBegin { get { return Color.LightSalmon; } }
        public override Color ButtonSelectedGradientEnd { get { return Color.Orange; } }
        /// <summary>
        /// Returns the base value, so this highlight stays as the default table gives it.
        /// </summary>
        public override Color ButtonSelectedHighlight { get { return base.ButtonSelectedHighlight; } }
        public override Color ButtonSelectedBorder { get { return Color.BlueViolet; } }
        public override Color ToolStripBorder { get { return Color.DarkCyan; } }
        public override Color SeparatorLight { get { return Color.LightBlue; } }
        public override Color SeparatorDark { get { return Color.BlueViolet; } }
        public override Color GripDark { get { return Color.BlueViolet; } }
        public override Color GripLight { get { return Color.LightBlue; } }
        public override Color ToolStripPanelGradientBegin { get { return Color.Lavender; } }
        public override Color ToolStripPanelGradientEnd { get { return Color.LavenderBlush; } }
        /// <summary>
        /// The status strip colors are given as RGB values rather than as named colors.
        /// </summary>
        public override Color StatusStripGradientBegin { get { return Color.FromArgb(0, 206, 209); } }
        public override Color StatusStripGradientEnd { get { return Color.FromArgb(224, 255, 255); } }

    
    }
}
