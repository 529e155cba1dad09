/*
 * Static helpers for drawing. The color helpers shift each channel and clamp it, and the inset
 * circle uses their darker and lighter shades to draw a beveled ring.
 */
using System.Drawing;

namespace KnobControl
{
    public class Utility
    {
        /// <summary>
        /// Subtracts d per channel and clamps at 0: with d=50, R=30 gives 0 and R=200 gives 150.
        /// The result is opaque because alpha is not carried over.
        /// </summary>
        public static Color getDarkColor(Color c, byte d)
        {
            byte r = 0;
            byte g = 0;
            byte b = 0;
            if (c.R > d)
            {
                r = (byte)(c.R - d);
            }
            if (c.G > d)
            {
                g = (byte)(c.G - d);
            }
            if (c.B > d)
            {
                b = (byte)(c.B - d);
            }
            return Color.FromArgb(r, g, b);
        }
        /// <summary>
        /// Adds d per channel and clamps at 255: with d=50, R=230 gives 255 (the sum is 280) and
        /// R=100 gives 150.
        /// </summary>
        public static Color getLightColor(Color c, byte d)
        {
            byte r = 255;
            byte g = 255;
            byte b = 255;

            if ((c.R+d) < 255)
            {
                r = (byte)(c.R + d);
            }
            if ((c.G + d) < 255)
            {
                g = (byte)(c.G + d);
            }
            if ((c.B + d) < 255)
            {
                b = (byte)(c.B + d);
            }
            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// The comparisons are strict, so points lying on the rectangle's border count as outside.
        /// </summary>
        public static bool isPointinRectangle(Point p, Rectangle r)
        {
            bool bPointIncluded = false;
            if ((p.X > r.X)
                && (p.X < (r.X + r.Width))
                && (p.Y > r.Y)
                && (p.Y < (r.Y + r.Height)))
            {
                bPointIncluded = true;
            }
            return bPointIncluded;
        }
        public static void DrawInsetCircle(ref Graphics g, Rectangle r, Pen p)
        {
            Pen darkpen = new Pen(getDarkColor(p.Color, 50));
            Pen lightpen = new Pen(getLightColor(p.Color, 50));

            // Draws one 1-pixel ring per unit of pen width, shrinking inward by one pixel per side
            // each time. With width 3, the rings are inset by 0, 1 and 2 pixels. GDI+ sweeps
            // clockwise, so the light arc covers the lower right and the dark arc covers the upper
            // left.
            for (int offset = 0; offset < p.Width; offset++)
            {
                Rectangle temp = new Rectangle(r.X + offset, r.Y + offset, r.Width - offset * 2, r.Height - offset * 2);
                g.DrawArc(lightpen, temp, -45, 180);
                g.DrawArc(darkpen, temp, 135, 180);
            }
            darkpen.Dispose();
            lightpen.Dispose();
        }
    }
}
