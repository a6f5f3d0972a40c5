/*
 * Fills a panel with a linear gradient between two colors in a chosen direction. The BackColor,
 * BackColor2 and GradientMode properties store the chosen settings and repaint when set. The Paint
 * handler wired in InitializeComponent reads them to fill the client area. Background erasing is
 * turned off and double buffering on, so only the gradient paints each frame.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace URLShorter
{
    public class GradationPanel : Panel
    {
        private System.ComponentModel.IContainer components = null;
        private Color _BackColor;
        private Color _BackColor2;
        private LinearGradientMode _GradientMode;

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
            this.SuspendLayout();
            // 
            // GradationPanel
            // 
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GradationPanel_Paint);
            this.Resize += new System.EventHandler(this.GradationPanel_Resize);
            this.ResumeLayout(false);
        }


        public GradationPanel()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // メインの描画処理とオーバーラップするのでやらない。
        }


        /// <summary>
        /// Hides the inherited BackColor with new, so code that reaches the control as Control or
        /// Panel reads the base value, not this one. An empty stored color falls back to the
        /// parent's BackColor, and then to the default back color.
        /// </summary>
        public new Color BackColor
        {
            get
            {
                if (_BackColor != Color.Empty)
                {
                    return _BackColor;
                }
                else if (this.Parent != null)
                {
                    return this.Parent.BackColor;
                }
                return Control.DefaultBackColor;
            }

            set
            {
                _BackColor = value;
                this.Refresh();
            }
        }


        public override void ResetBackColor()
        {
            this.BackColor = Color.Empty;
        }


        /// <summary>
        /// The designer finds this method by name: BackColor is written to designer code only when
        /// a color was set, and ResetBackColor clears it back to the fallback.
        /// </summary>
        private bool ShouldSerializeBackColor()
        {
            return _BackColor != Color.Empty;
        }


        [Category("表示"), Description("コンポーネントの背景色のグラデーションの終了色です。")]

        public Color BackColor2
        {
            get
            {
                if ((_BackColor2 != Color.Empty))
                {
                    return _BackColor2;
                }
                else if (this.Parent != null)
                {
                    return this.Parent.BackColor;
                }
                return Control.DefaultBackColor;
            }

            set
            {
                _BackColor2 = value;
                this.Refresh();
            }
        }


        public void ResetBackColor2()
        {
            this.BackColor2 = Color.Empty;
        }


        private bool ShouldSerializeBackColor2()
        {
            return _BackColor2 != Color.Empty;
        }


        [Category("表示"), Description("コンポーネントの背景色のグラデーションの方向です。"), DefaultValue(typeof(LinearGradientMode), "Horizontal")]

        public LinearGradientMode GradientMode
        {
            get
            {
                return _GradientMode;
            }

            set
            {
                _GradientMode = value;
                // Invalidate queues a repaint, whereas the color setters repaint at once with
                // Refresh.
                this.Invalidate();
            }
        }


        private void GradationPanel_Paint(object sender, PaintEventArgs pevent)
        {
            // When an end color is transparent, the base background painting draws the parent
            // first, so the gradient's transparent parts blend over it.
            if (BackColor.Equals(Color.Transparent) || BackColor2.Equals(Color.Transparent))
            {
                base.OnPaintBackground(pevent);
            }

            // A zero-sized client area is skipped because LinearGradientBrush rejects an empty
            // rectangle with an exception.
            if (this.ClientRectangle.Width == 0 | this.ClientRectangle.Height == 0)
            {
                return;
            }
            using (LinearGradientBrush brs = new LinearGradientBrush(this.ClientRectangle, this.BackColor, this.BackColor2, this.GradientMode))
            {
                pevent.Graphics.FillRectangle(brs, this.ClientRectangle);
            }
        }


        private void GradationPanel_Resize(object sender, System.EventArgs e)
        {
        }
    }
}
