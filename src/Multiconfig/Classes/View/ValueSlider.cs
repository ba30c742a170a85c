/*
 * Shows a value as a bar filled from the left with a colour gradient and prints the number in the
 * middle. Clicking or dragging with the left mouse button sets the value. Every change goes
 * through the Value setter, which clamps the value and raises ValueChanged only on a real change.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Multiconfig
{
    class ValueSlider : Control
    {
        private float min = 0, max = 100, value = 0;
        private Color colorStart = Color.Blue, colorStop = Color.Red;

        public event EventHandler ValueChanged;

        public ValueSlider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(200, 28);
        }

        public float Min
        {
            get { return min; }
            // Re-assigning the current value re-clamps it to the new range and can raise
            // ValueChanged. Lowering Max to 50 while the value is 80 sets the value to 50.
            set { min = value; Value = this.value; Invalidate(); }
        }

        public float Max
        {
            get { return max; }
            set { max = value; Value = this.value; Invalidate(); }
        }

        // Значение вне пределов ограничивается, исключение не бросается
        public float Value
        {
            get { return value; }
            set
            {
                float v = Math.Max(min, Math.Min(max, value));
                // An equal value returns early, so repeated mouse moves over the same spot neither
                // repaint nor raise the event.
                if (v == this.value)
                    return;
                this.value = v;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public Color ColorStart
        {
            get { return colorStart; }
            set { colorStart = value; Invalidate(); }
        }

        public Color ColorStop
        {
            get { return colorStop; }
            set { colorStop = value; Invalidate(); }
        }

        private Rectangle Bar
        {
            get { return new Rectangle(1, 1, Math.Max(1, Width - 3), Math.Max(1, Height - 3)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = Bar;
            e.Graphics.FillRectangle(SystemBrushes.Window, bar);
            float part = max > min ? (value - min) / (max - min) : 0;
            // With Min 0, Max 100 and value 25, a 200 px control has a 197 px bar, of which 49 px
            // are filled. For an empty or reversed range, w is 0.
            int w = (int)Math.Round(bar.Width * part);
            if (w > 0)
            {
                // The brush spans the whole bar but only the filled part is drawn. The colour at
                // the end of the fill therefore shows how far along the range the value is.
                using (LinearGradientBrush brush = new LinearGradientBrush(bar, colorStart, colorStop, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(brush, new Rectangle(bar.X, bar.Y, w, bar.Height));
            }
            e.Graphics.DrawRectangle(Enabled ? SystemPens.ControlDark : SystemPens.ControlLight, bar);
            TextRenderer.DrawText(e.Graphics, value.ToString("0"), Font, bar,
                Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                SetFromX(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left)
                SetFromX(e.X);
        }

        private void SetFromX(int x)
        {
            Rectangle bar = Bar;
            // On that bar, x 99 gives 100*98/197 = 49.7, which rounds to 50. Positions outside the
            // bar clamp to Min or Max.
            Value = (float)Math.Round(min + (max - min) * (x - bar.X) / (float)bar.Width);
        }
    }
}
