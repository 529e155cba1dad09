/*
 * A rotary input control that maps an integer range onto a 270 degree arc. Mouse presses and drags
 * are turned into an angle around the knob's centre and then into a value by ValueAt. Key presses
 * add or subtract SmallChange or LargeChange. Every change goes through the Value setter, which
 * clamps it, repaints and raises ValueChanged. OnPaint uses AngleOf, the inverse mapping, to place
 * the scale ticks and the pointer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KnobControl
{
    /// <summary>
    /// A round knob turned by the mouse or the keys between Minimum and Maximum. The pointer
    /// sweeps a fixed arc of 270 degrees, from the lower left (Minimum) clockwise to the lower
    /// right (Maximum). Every change of Value, by the user or in code, raises ValueChanged.
    /// </summary>
    public class KnobControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Angles are in screen coordinates, where y grows downward, so they increase clockwise;
        /// 135 is lower left and 135 + 270 = 405, which is 45, lower right.
        /// </summary>
        private const float StartAngle = 135;
        private const float SweepAngle = 270;

        private int _Minimum = 0;
        private int _Maximum = 100;
        private int _Value = 0;
        private int _SmallChange = 1;
        private int _LargeChange = 10;
        private bool _ShowSmallScale = false;
        private bool _ShowLargeScale = true;
        /// <summary>
        /// Set only by a press inside the knob and cleared by any mouse release, so drags that
        /// start outside the knob do not turn it.
        /// </summary>
        private bool isKnobRotating = false;

        public event ValueChangedEventHandler ValueChanged;

        public KnobControl()
        {
            InitializeComponent();
        }

        public int Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; Invalidate(); }
        }

        public int Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; Invalidate(); }
        }

        public int SmallChange
        {
            get { return _SmallChange; }
            set { _SmallChange = value; Invalidate(); }
        }

        public int LargeChange
        {
            get { return _LargeChange; }
            set { _LargeChange = value; Invalidate(); }
        }

        public bool ShowSmallScale
        {
            get { return _ShowSmallScale; }
            set { _ShowSmallScale = value; Invalidate(); }
        }

        public bool ShowLargeScale
        {
            get { return _ShowLargeScale; }
            set { _ShowLargeScale = value; Invalidate(); }
        }

        /// <summary>
        /// Kept within Minimum and Maximum. ValueChanged is raised only when the value changes.
        /// </summary>
        public int Value
        {
            get { return _Value; }
            set
            {
                // Clamping happens here, so keyboard steps past either end stop at the limit:
                // Value 95 with Maximum 100 plus a LargeChange of 10 gives 100.
                int newValue = Math.Max(_Minimum, Math.Min(_Maximum, value));

                if (newValue != _Value)
                {
                    _Value = newValue;
                    Invalidate();
                    if (ValueChanged != null)
                        ValueChanged(this);
                }
            }
        }

        /// <summary>
        /// The knob is the largest square that fits, less four pixels on each side for the scale.
        /// </summary>
        private Rectangle KnobRectangle()
        {
            int size = Math.Min(this.Width, this.Height) - 8;
            // Example: the default 33 by 36 control gives a size of 25, placed at (4, 5).
            return new Rectangle((this.Width - size) / 2, (this.Height - size) / 2, size, size);
        }

        private float AngleOf(int value)
        {
            if (_Maximum == _Minimum)
                return StartAngle;
            // SweepAngle is a float, so the division keeps fractions: on 0 to 100, the value 25
            // gives 135 + 67.5 = 202.5.
            return StartAngle + SweepAngle * (value - _Minimum) / (_Maximum - _Minimum);
        }

        /// <summary>
        /// The value under a point, from its angle around the centre. A point in the gap at the
        /// bottom gives the nearer end. Example: straight above the centre is half way.
        /// </summary>
        private int ValueAt(Point p)
        {
            Rectangle r = KnobRectangle();
            // Atan2 returns -180 to 180 degrees. Adding 720 before the modulo keeps fromStart
            // positive.
            double angle = Math.Atan2(p.Y - (r.Y + r.Height / 2.0), p.X - (r.X + r.Width / 2.0)) * 180 / Math.PI;
            double fromStart = (angle - StartAngle + 720) % 360;

            // The gap runs from 270 to 360 past the start, and 315 is its middle. Straight below
            // the centre, the angle is 90, which gives (90 - 135 + 720) % 360 = 315, and that
            // falls to Minimum.
            if (fromStart > SweepAngle)
                fromStart = fromStart < (SweepAngle + 360) / 2 ? SweepAngle : 0;

            return _Minimum + (int)Math.Round(fromStart * (_Maximum - _Minimum) / SweepAngle);
        }

        private PointF PointAt(Rectangle r, float angle, float radius)
        {
            double rad = angle * Math.PI / 180;
            return new PointF((float)(r.X + r.Width / 2.0 + radius * Math.Cos(rad)), (float)(r.Y + r.Height / 2.0 + radius * Math.Sin(rad)));
        }

        private void DrawScale(Graphics g, Rectangle r, int step, float length)
        {
            // A step of zero or less would never advance v, so no ticks are drawn.
            if (step <= 0)
                return;

            using (Pen pen = new Pen(this.ForeColor))
            {
                // Ticks sit at Minimum plus multiples of step. Maximum gets one only when the
                // range divides evenly: 0 to 100 in steps of 10 gives 11 ticks.
                for (int v = _Minimum; v <= _Maximum; v += step)
                {
                    float angle = AngleOf(v);
                    // Ticks start one pixel outside the knob's edge. The 3 pixel large ticks stay
                    // inside the 4 pixel margin left by KnobRectangle.
                    g.DrawLine(pen, PointAt(r, angle, r.Width / 2f + 1), PointAt(r, angle, r.Width / 2f + 1 + length));
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = KnobRectangle();

            // A control narrower or shorter than 8 pixels leaves no room for the knob, so nothing
            // is drawn.
            if (r.Width <= 0)
                return;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            using (LinearGradientBrush brush = new LinearGradientBrush(r, Utility.getLightColor(this.BackColor, 60), Utility.getDarkColor(this.BackColor, 60), 45f))
            {
                g.FillEllipse(brush, r);
            }
            using (Pen rim = new Pen(this.BackColor, 2))
            {
                Utility.DrawInsetCircle(ref g, r, rim);
            }

            // Large ticks are drawn first and the pointer last, so the pointer sits on top.
            if (_ShowLargeScale)
                DrawScale(g, r, _LargeChange, 3);
            if (_ShowSmallScale)
                DrawScale(g, r, _SmallChange, 1);

            using (Pen pointer = new Pen(this.ForeColor, 2))
            {
                float angle = AngleOf(_Value);
                // The pointer runs from a sixth of the knob's width out to 2 pixels inside its
                // rim.
                g.DrawLine(pointer, PointAt(r, angle, r.Width / 6f), PointAt(r, angle, r.Width / 2f - 2));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (Utility.isPointinRectangle(e.Location, KnobRectangle()))
            {
                // Taking focus lets the following arrow and page keys reach OnKeyDown.
                this.Focus();
                isKnobRotating = true;
                this.Value = ValueAt(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // While dragging, only the angle matters, so the value keeps following the pointer
            // even outside the knob.
            if (isKnobRotating)
                this.Value = ValueAt(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            isKnobRotating = false;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    // Returning true keeps the arrow keys from being used for focus navigation, so
                    // they arrive in OnKeyDown.
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Up and Right raise the value by SmallChange, Down and Left lower it; Page Up and Page
        /// Down move it by LargeChange.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                    this.Value += _SmallChange;
                    break;
                case Keys.Down:
                case Keys.Left:
                    this.Value -= _SmallChange;
                    break;
                case Keys.PageUp:
                    this.Value += _LargeChange;
                    break;
                case Keys.PageDown:
                    this.Value -= _LargeChange;
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KnobControl
            // 
            this.DoubleBuffered = true;
            this.Name = "KnobControl";
            this.Size = new System.Drawing.Size(33, 36);
            this.ResumeLayout(false);

        }
    }
}
