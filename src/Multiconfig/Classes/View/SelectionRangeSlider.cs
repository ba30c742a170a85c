/*
 * Draws a horizontal track with a selected band between two draggable edges, a marker for a
 * current value, and the band's bounds printed in ohms. ToX maps values to pixels and FromX maps
 * them back, both over the same Track rectangle. Mouse down picks the nearer edge, and mouse moves
 * keep dragging it until mouse up. Every property setter repaints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Multiconfig
{
    class SelectionRangeSlider : Control
    {
        /// <summary>
        /// The Min and Max setters do not re-clamp the stored values. Drawing clamps through ToX,
        /// so an edge outside a new range is drawn at the track end.
        /// </summary>
        private float min = 0, max = 100, selectedMin = 0, selectedMax = 100, value = 0;
        private bool inverted = false;
        private int dragging = 0; // 1 - левый край, 2 - правый край

        public SelectionRangeSlider()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(300, 25);
        }

        public float Min
        {
            get { return min; }
            set { min = value; Invalidate(); }
        }

        public float Max
        {
            get { return max; }
            set { max = value; Invalidate(); }
        }

        // Края выделения ограничиваются только пределами Min..Max, но не друг другом
        public float SelectedMin
        {
            get { return selectedMin; }
            set { selectedMin = Clamp(value); Invalidate(); }
        }

        public float SelectedMax
        {
            get { return selectedMax; }
            set { selectedMax = Clamp(value); Invalidate(); }
        }

        public float Value
        {
            get { return value; }
            set { this.value = Clamp(value); Invalidate(); }
        }

        // Выделенный диапазон показывается как тревожный, остальное - как норма
        public bool Inverted
        {
            get { return inverted; }
            set { inverted = value; Invalidate(); }
        }

        private float Clamp(float v)
        {
            return Math.Max(min, Math.Min(max, v));
        }

        private Rectangle Track
        {
            // The track is inset 5 px on the left and 6 px on the right, so the 6 px thumbs at
            // either end stay inside the control. Width and height never drop below 1.
            get { return new Rectangle(5, 2, Math.Max(1, Width - 11), Math.Max(1, Height - 5)); }
        }

        private int ToX(float v)
        {
            Rectangle track = Track;
            // A control 300 px wide gives a track at x 5 that is 289 px wide. With Min 0 and Max
            // 10000, the value 3000 lands at 5 + round(86.7) = 92. An empty or reversed range maps
            // every value to the left end.
            return track.X + (max > min ? (int)Math.Round(track.Width * (Clamp(v) - min) / (max - min)) : 0);
        }

        private float FromX(int x)
        {
            Rectangle track = Track;
            // Inverse of ToX, rounded to a whole unit and clamped: x 92 gives 10000*87/289 = 3010.
            // On this track a dragged edge therefore moves in steps of about 35 units.
            return Clamp((float)Math.Round(min + (max - min) * (x - track.X) / (float)track.Width));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle track = Track;
            int x1 = ToX(selectedMin), x2 = ToX(selectedMax);
            Color normal = Color.LightGreen, alarm = Color.LightCoral;
            using (SolidBrush outside = new SolidBrush(inverted ? normal : alarm))
            using (SolidBrush inside = new SolidBrush(inverted ? alarm : normal))
            {
                // The whole track is painted in the outside colour, and the band is painted over
                // it. Min and Abs keep the band right even when SelectedMin is above SelectedMax.
                e.Graphics.FillRectangle(Enabled ? outside : SystemBrushes.Control, track);
                e.Graphics.FillRectangle(Enabled ? inside : SystemBrushes.ControlLight,
                    Math.Min(x1, x2), track.Y, Math.Abs(x2 - x1), track.Height);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDark, track);
            int xv = ToX(value);
            e.Graphics.DrawLine(Pens.Blue, xv, track.Top, xv, track.Bottom);
            foreach (int x in new int[] { x1, x2 })
            {
                Rectangle thumb = new Rectangle(x - 3, 0, 6, Height - 1);
                e.Graphics.FillRectangle(SystemBrushes.ControlDarkDark, thumb);
            }
            TextRenderer.DrawText(e.Graphics, selectedMin.ToString("0") + " – " + selectedMax.ToString("0") + " Ом",
                Font, track, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            Focus();
            int d1 = Math.Abs(e.X - ToX(selectedMin)), d2 = Math.Abs(e.X - ToX(selectedMax));
            // When both edges share a pixel, d1 equals d2. A click left of that pixel takes the
            // lower edge, and a click on it or to its right takes the upper one, so the band can
            // be opened in either direction.
            dragging = (d1 < d2 || (d1 == d2 && e.X < ToX(selectedMin))) ? 1 : 2;
            Drag(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging != 0 && e.Button == MouseButtons.Left)
                Drag(e.X);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = 0;
        }

        // Мышью края не перескакивают друг через друга
        private void Drag(int x)
        {
            // Each edge is capped by the other: dragging the lower edge past an upper edge at 5000
            // stops it at 5000.
            if (dragging == 1)
                SelectedMin = Math.Min(FromX(x), Math.Max(selectedMin, selectedMax));
            else
                SelectedMax = Math.Max(FromX(x), Math.Min(selectedMin, selectedMax));
        }
    }
}
