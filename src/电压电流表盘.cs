using System;
using System.Drawing;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// The voltage/current dial: a needle over a half circle, from 0 to <see cref="MaxValue"/>.
    /// </summary>
    public class 电压电流表盘 : Control
    {
        private decimal value;
        private decimal maxValue = 10;

        public 电压电流表盘()
        {
            DoubleBuffered = true;
            Size = new Size(120, 80);
        }

        /// <summary>The value the needle points at.</summary>
        public decimal Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        /// <summary>The value at the right end of the scale.</summary>
        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int r = Math.Max(1, Math.Min(Width / 2, Height) - 4);
            Point centre = new Point(Width / 2, Height - 2);
            e.Graphics.DrawArc(Pens.Gray, centre.X - r, centre.Y - r, 2 * r, 2 * r, 180, 180);
            double share = maxValue > 0 ? (double)Math.Max(0, Math.Min(value, maxValue) / maxValue) : 0;
            double angle = Math.PI * (1 - share);
            e.Graphics.DrawLine(Pens.Red, centre, new Point(centre.X + (int)(r * Math.Cos(angle)), centre.Y - (int)(r * Math.Sin(angle))));
            e.Graphics.DrawString(value.ToString(), Font, Brushes.Black, 2, 2);
        }
    }
}
