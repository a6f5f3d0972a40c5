// Stand-in for the outside control library Dotnetrix.Controls, which no package registry serves:
// a TabControl that draws its tabs in TabColor, SelectedTabColor and HotColor, with the members
// that the options dialog sets.
using System.Drawing;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public enum TabAppearanceEX
    {
        TabStrip
    }

    public class TabPageEX : TabPage
    {
    }

    public class TabControlEX : TabControl
    {
        private int hotIndex = -1;

        public TabControlEX()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public new TabAppearanceEX Appearance { get; set; }
        public Color TabColor { get; set; }
        public Color SelectedTabColor { get; set; }
        public Color HotColor { get; set; }
        public bool UseVisualStyles { get; set; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = -1;
            for (int i = 0; i < this.TabCount; i++)
                if (this.GetTabRect(i).Contains(e.Location))
                    index = i;
            if (index != this.hotIndex)
            {
                this.hotIndex = index;
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            this.hotIndex = -1;
            this.Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color color = e.Index == this.SelectedIndex ? this.SelectedTabColor
                : this.HotTrack && e.Index == this.hotIndex ? this.HotColor : this.TabColor;
            using (SolidBrush brush = new SolidBrush(color))
                e.Graphics.FillRectangle(brush, e.Bounds);
            TextRenderer.DrawText(e.Graphics, this.TabPages[e.Index].Text, this.Font, e.Bounds, this.ForeColor);
            base.OnDrawItem(e);
        }
    }
}
