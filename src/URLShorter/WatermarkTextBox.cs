/*
 * Switches font and colour between the watermark and normal look on every focus change and text
 * change, and after each WM_PAINT that the native control handles draws WatermarkText over the box
 * while it is empty and unfocused.
 */
using System.Drawing;
using System.Windows.Forms;

namespace URLShorter
{
    /// <summary>
    /// TextBox that, empty and unfocused, shows WatermarkText in WatermarkFont in grey, and else its
    /// text in PrevFont. The watermark is only painted: Text stays what the user typed.
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        public string WatermarkText { get; set; }
        public Font WatermarkFont { get; set; }
        public Font PrevFont { get; set; }

        private bool ShowsWatermark
        {
            get { return this.TextLength == 0 && !this.Focused; }
        }

        private void UpdateLook()
        {
            this.Font = this.ShowsWatermark ? this.WatermarkFont : this.PrevFont;
            this.ForeColor = this.ShowsWatermark ? Color.DarkGray : SystemColors.WindowText;
            // Invalidate queues a fresh WM_PAINT, so the watermark appears or is erased at once
            // rather than at the next repaint.
            this.Invalidate();
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            UpdateLook();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            UpdateLook();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateLook();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The watermark is drawn after base.WndProc has painted the box, because a TextBox is
            // painted by the native edit control and its OnPaint is not raised by default.
            if (m.Msg == WM_PAINT && this.ShowsWatermark)
            {
                using (Graphics g = this.CreateGraphics())
                {
                    // Font and ForeColor already hold the watermark look here, since UpdateLook
                    // set them when ShowsWatermark last changed.
                    TextRenderer.DrawText(g, this.WatermarkText, this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.Left | TextFormatFlags.Top);
                }
            }
        }
    }
}
