/*
 * Draws a check box entirely by hand from bitmap resources, and toggles it by mouse or the Space
 * key. Three fields hold the state that painting reads: the checked value, whether the pointer is
 * over the control, and whether the left button is held on it. Each mouse, focus and text handler
 * updates that state and calls Refresh, so OnPaint redraws the glyph, the shadowed caption and the
 * focus rectangle. Before that, OnPaintBackground copies the matching area of the parent's own
 * painting, so the control looks see-through over its parent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using URLShorter.Properties;

namespace URLShorter
{
    public class CheckBoxEx : Control
    {
        private System.ComponentModel.IContainer components = null;
        private bool _checked = false;
        private bool mouseenter = false;
        private bool MousePushed = false;

        public CheckBoxEx()
        {
            InitializeComponent();
            // ResizeRedraw repaints on every size change, and Selectable with TabStop lets the
            // control take focus, which the Space key handling and the focus rectangle depend on.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.StandardClick | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            TabStop = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public bool Checked
        {
            get { return _checked; }

            // The setter repaints and raises CheckedChanged on every assignment, even when the new
            // value equals the old one.
            set { _checked = value; Refresh(); RaiseCheckChanged(); }
        }

        private System.EventHandler onCheckedChanged;

        public event System.EventHandler CheckedChanged
        {
            add { onCheckedChanged += value; }
            remove { onCheckedChanged -= value; }
        }

        protected virtual void OnCheckedChanged(System.EventArgs e)
        {
            if (onCheckedChanged != null)
            {
                onCheckedChanged(this, e);
            }
        }


        private void RaiseCheckChanged()
        {
            OnCheckedChanged(new System.EventArgs());
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            DrawParentControl(this.Parent, pevent);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Refresh();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Refresh();
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            // Space replays a left press and release at (5, 5). OnMouseUp toggles only if that
            // point lies in the client area, which holds when the control is wider and taller than
            // 5 pixels. The base handlers also raise MouseDown and MouseUp for this replayed
            // press.
            if (e.KeyCode == Keys.Space)
            {
                MouseEventArgs mea = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                OnMouseDown(mea);
                OnMouseUp(mea);
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            var BoundBox = this.ClientRectangle;

            var ChkBox = new Point(BoundBox.X, BoundBox.Y);
            // The glyph sits at the top-left corner, and the caption area starts 18 pixels to its
            // right. For example, a 120-pixel-wide control gives a caption rectangle starting at x
            // 18 with width 104.
            var TextBox = new Rectangle(BoundBox.X + 18, BoundBox.Y, BoundBox.Width - 16, BoundBox.Height);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            // Without hover the plain glyph is drawn. With hover, the pushed glyph is drawn while
            // the button is held, otherwise the hover glyph. The check mark is laid over whichever
            // glyph was chosen.
            if (!mouseenter){
                                pevent.Graphics.DrawImage(Resources.Unchecked, ChkBox);
            }else{
                if(MousePushed){
                    pevent.Graphics.DrawImage(Resources.CheckBoxPushed, ChkBox);
                }else{
                    pevent.Graphics.DrawImage(Resources.Unchecked_L, ChkBox);
                }
            }

            if (Checked)
            {
                pevent.Graphics.DrawImage(Resources.CheckMark, ChkBox);
            }

            using (var brush = new SolidBrush(this.BackColor))
                pevent.Graphics.FillRectangle(brush, TextBox.X + 1, TextBox.Y - 1, TextBox.Width, TextBox.Height);
            // The caption is drawn twice: first a half-transparent dark gray copy offset one pixel
            // down and right as a shadow, then the foreground text on top.
            using (var brush = new SolidBrush(Color.FromArgb(128, Color.DarkGray)))
                pevent.Graphics.DrawString(this.Text, this.Font, brush, new Rectangle(TextBox.X + 1, TextBox.Y + 1, TextBox.Width, TextBox.Height), sf);
            using (var brush = new SolidBrush(this.ForeColor))
                pevent.Graphics.DrawString(this.Text, this.Font, brush, TextBox, sf);
            
            if (Focused)
            {
                // The focus rectangle hugs the measured text plus one pixel on each side, not the
                // whole caption area.
                CharacterRange characterRange = new CharacterRange(0, Text.Length);
                sf.SetMeasurableCharacterRanges(new CharacterRange[] { characterRange });
                Region[] Regions = pevent.Graphics.MeasureCharacterRanges(Text, this.Font, TextBox, sf);
                RectangleF measureRect = Regions[0].GetBounds(pevent.Graphics);
                Regions[0].Dispose();
                ControlPaint.DrawFocusRectangle(pevent.Graphics, new Rectangle((int)measureRect.X - 1, (int)measureRect.Y - 1, (int)measureRect.Width + 2, (int)measureRect.Height + 2));
            }
            sf.Dispose();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Refresh();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseenter = true;
            Refresh();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Dragging with the left button held keeps the pushed look only while the pointer
            // stays within the control's bounds, so moving off shows the released look.
            if ((Control.MouseButtons & MouseButtons.Left) == MouseButtons.Left
                && e.X >= 0 && e.X <= this.Width && e.Y >= 0 && e.Y <= this.Height)
            {
                MousePushed = true;
            }
            else
            {
                MousePushed = false;
            }
            Refresh();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                MousePushed = true;
                Refresh();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                MousePushed = false;
                // The toggle happens only when the release point is inside the client area, so
                // releasing after dragging away leaves Checked unchanged.
                if (ClientRectangle.IntersectsWith(new Rectangle(e.Location, new Size(1, 1))))
                {
                    Checked = !Checked;
                }
                Refresh();
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseenter = false;
            Refresh();
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
        }

        private void DrawParentControl(Control c, PaintEventArgs pevent)
        {
            // Renders the whole parent, both background and Paint handlers, into a bitmap of the
            // parent's size, then copies out the rectangle under this control. The parent's child
            // controls are not drawn into that image. A non-null Parent is required.
            using (Bitmap bmp = new Bitmap(c.Width, c.Height,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (PaintEventArgs pea = new PaintEventArgs(g, c.ClientRectangle))
                {
                    InvokePaintBackground(c, pea);
                    InvokePaint(c, pea);
                }

                // Offsets the source by half the border width so client pixels line up. With Left
                // 10, a Bounds width of 104 and a client width of 100, left is 10 + 2 = 12.
                int left = this.Left + (int)System.Math.Floor((this.Bounds.Width - this.ClientRectangle.Width) / 2.0);
                int top = this.Top + (int)System.Math.Floor((this.Bounds.Height - this.ClientRectangle.Height) / 2.0);

                pevent.Graphics.DrawImage(bmp, this.ClientRectangle, new Rectangle(left, top, this.ClientRectangle.Width, this.ClientRectangle.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
