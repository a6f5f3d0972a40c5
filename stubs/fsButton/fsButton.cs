// Stand-in for the outside control fsButton, which no package registry serves: a Button painted
// in the colours of its ButtonTheme, with the members that the options dialog sets.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace fsButton
{
    public class fsButton : Button
    {
        public enum Themes
        {
            FiresideOrange
        }

        public Themes ButtonTheme { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Moccasin, Color.DarkOrange, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, rect);
            e.Graphics.DrawRectangle(Pens.Chocolate, rect);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, rect, Color.SaddleBrown);
        }
    }
}
