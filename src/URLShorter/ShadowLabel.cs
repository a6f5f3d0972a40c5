using System.Drawing;
using System.Windows.Forms;

namespace URLShorter
{
    /// <summary>
    /// Label whose text is drawn over a one-pixel glow of GlowColor on every side.
    /// </summary>
    public class ShadowLabel : Label
    {
        public Color GlowColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // ContentAlignment holds one bit for each of the nine places: 0x111 is the left
            // column, 0x222 the centre one; below 0x10 is the top row, below 0x100 the middle.
            int align = (int)this.TextAlign;
            StringFormat sf = new StringFormat();
            sf.Alignment = (align & 0x111) != 0 ? StringAlignment.Near : (align & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = align < 0x10 ? StringAlignment.Near : align < 0x100 ? StringAlignment.Center : StringAlignment.Far;
            Rectangle rect = new Rectangle(this.Padding.Left, this.Padding.Top, this.ClientSize.Width - this.Padding.Horizontal, this.ClientSize.Height - this.Padding.Vertical);

            using (sf)
            using (SolidBrush glow = new SolidBrush(this.GlowColor))
            using (SolidBrush fore = new SolidBrush(this.ForeColor))
            {
                for (int x = -1; x <= 1; x++)
                    for (int y = -1; y <= 1; y++)
                        e.Graphics.DrawString(this.Text, this.Font, glow, new Rectangle(rect.X + x, rect.Y + y, rect.Width, rect.Height), sf);
                e.Graphics.DrawString(this.Text, this.Font, fore, rect, sf);
            }
        }
    }
}
