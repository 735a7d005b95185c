// Stand-in for the ActiveX instrument-panel controls, written for this project so the
// form code builds and runs under Mono. This file provides the analog controls: an
// editable number box, a round knob and a seven-segment style number display, all
// built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxisAnalogLibrary
{
    /// <summary>Editable floating-point number kept inside [ValueMin, ValueMax].</summary>
    public class AxiAnalogOutputX : Control, ISupportInitialize
    {
        private readonly NumberBox box;
        private double value;
        private double valueMin;
        private double valueMax = 100.0;
        private int precision = 2;

        public event EventHandler OnChange;

        public AxiAnalogOutputX()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            box = new NumberBox(this, Commit, ShowValue);
            Size = new Size(100, 21);
            ShowValue();
        }

        /// <summary>
        /// OcxState is neither stored nor returned here, so any control state saved by the designer
        /// and assigned to it is dropped; an AxHost wrapper of an ActiveX control keeps that state
        /// and applies it to the control. The knob and the seven-segment display below do the same.
        /// </summary>
        public AxHost.State OcxState
        {
            get { return null; }
            set { }
        }

        public double Value
        {
            get { return value; }
            set { SetValue(value); }
        }

        public double ValueMin
        {
            get { return valueMin; }
            set
            {
                valueMin = value;
                SetValue(this.value);
            }
        }

        public double ValueMax
        {
            get { return valueMax; }
            set
            {
                valueMax = value;
                SetValue(this.value);
            }
        }

        public int Precision
        {
            get { return precision; }
            set
            {
                precision = Math.Max(0, Math.Min(15, value));
                ShowValue();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void SetValue(double v)
        {
            if (double.IsNaN(v))
            {
                v = valueMin;
            }
            if (v > valueMax)
            {
                v = valueMax;
            }
            if (v < valueMin)
            {
                v = valueMin;
            }
            bool changed = v != value;
            value = v;
            ShowValue();
            if (changed && OnChange != null)
            {
                OnChange(this, EventArgs.Empty);
            }
        }

        private void ShowValue()
        {
            box.Text = value.ToString("F" + precision, CultureInfo.CurrentCulture);
        }

        private bool Commit(string text)
        {
            double v;
            if (!double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out v))
            {
                return false;
            }
            SetValue(v);
            return true;
        }
    }

    /// <summary>
    /// The text box of the editable number controls: Enter, or leaving it after typing, commits
    /// the text; Escape or text that does not parse puts the shown value back. Leaving it
    /// untouched keeps the value, which may hold more digits than are shown.
    /// </summary>
    internal class NumberBox : TextBox
    {
        private readonly Func<string, bool> commit;
        private readonly Action show;

        public NumberBox(Control owner, Func<string, bool> commit, Action show)
        {
            this.commit = commit;
            this.show = show;
            Dock = DockStyle.Fill;
            TextAlign = HorizontalAlignment.Right;
            owner.Controls.Add(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Commit();
                SelectAll();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                show();
                Modified = false;
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Modified)
            {
                Commit();
            }
            base.OnLeave(e);
        }

        private void Commit()
        {
            if (!commit(Text))
            {
                show();
            }
            Modified = false;
        }
    }

    public delegate void IiKnobXEvents_OnKeyDownEventHandler(object sender, IiKnobXEvents_OnKeyDownEvent e);

    /// <summary>Arguments of AxiKnobX.OnKeyDown: the key code of the pressed key.</summary>
    public class IiKnobXEvents_OnKeyDownEvent
    {
        public int keyCode;

        public IiKnobXEvents_OnKeyDownEvent(int keyCode)
        {
            this.keyCode = keyCode;
        }
    }

    /// <summary>Round knob turned over a 270 degree arc by mouse or arrow keys.</summary>
    public class AxiKnobX : Control, ISupportInitialize
    {
        private const double StartAngle = 225.0;
        private const double Sweep = 270.0;

        private double position;
        private double positionMin;
        private double positionMax = 100.0;
        private int displayPrecision = 2;
        private bool dragging;
        private bool changedByMouse;

        public new event IiKnobXEvents_OnKeyDownEventHandler OnKeyDown;
        public event EventHandler OnPositionChange;
        public event EventHandler OnPositionChangeFinished;

        public AxiKnobX()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.Selectable, true);
            TabStop = true;
            Size = new Size(120, 140);
            KeyDown += HandleKeyDown;
        }

        public AxHost.State OcxState
        {
            get { return null; }
            set { }
        }

        public double Position
        {
            get { return position; }
            set { SetPosition(value); }
        }

        public double PositionMin
        {
            get { return positionMin; }
            set
            {
                positionMin = value;
                SetPosition(position);
                Invalidate();
            }
        }

        public double PositionMax
        {
            get { return positionMax; }
            set
            {
                positionMax = value;
                SetPosition(position);
                Invalidate();
            }
        }

        public int PositionDisplayPrecision
        {
            get { return displayPrecision; }
            set
            {
                displayPrecision = Math.Max(0, Math.Min(15, value));
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!Enabled)
            {
                return;
            }
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                changedByMouse = false;
                TurnToMouse(e.X, e.Y);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                TurnToMouse(e.X, e.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging && e.Button == MouseButtons.Left)
            {
                dragging = false;
                if (changedByMouse)
                {
                    changedByMouse = false;
                    RaiseFinished();
                }
            }
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (dragging && !Capture)
            {
                dragging = false;
                if (changedByMouse)
                {
                    changedByMouse = false;
                    RaiseFinished();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.Clear(BackColor);

            Rectangle dial = DialRect();
            if (dial.Width < 4)
            {
                return;
            }
            float cx = dial.X + dial.Width / 2f;
            float cy = dial.Y + dial.Height / 2f;
            float r = dial.Width / 2f;

            using (Pen scale = new Pen(Enabled ? Color.DimGray : Color.Silver, 2f))
            {
                g.DrawArc(scale, cx - r, cy - r, 2 * r, 2 * r, -(float)StartAngle, (float)Sweep);
                for (int i = 0; i <= 10; i++)
                {
                    double a = (StartAngle - Sweep * i / 10.0) * Math.PI / 180.0;
                    float inner = i % 5 == 0 ? r * 0.82f : r * 0.9f;
                    g.DrawLine(scale,
                        cx + (float)(Math.Cos(a) * inner), cy - (float)(Math.Sin(a) * inner),
                        cx + (float)(Math.Cos(a) * r), cy - (float)(Math.Sin(a) * r));
                }
            }

            float kr = r * 0.72f;
            Color body = Enabled ? Color.FromArgb(70, 70, 78) : Color.FromArgb(160, 160, 160);
            using (SolidBrush b = new SolidBrush(body))
            {
                g.FillEllipse(b, cx - kr, cy - kr, 2 * kr, 2 * kr);
            }
            using (Pen rim = new Pen(Focused ? Color.DodgerBlue : Color.Black, Focused ? 2f : 1f))
            {
                g.DrawEllipse(rim, cx - kr, cy - kr, 2 * kr, 2 * kr);
            }

            double angle = (StartAngle - Sweep * Fraction()) * Math.PI / 180.0;
            using (Pen pointer = new Pen(Enabled ? Color.OrangeRed : Color.Gray, Math.Max(2f, kr / 8f)))
            {
                pointer.StartCap = System.Drawing.Drawing2D.LineCap.Round;
                pointer.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                g.DrawLine(pointer,
                    cx + (float)(Math.Cos(angle) * kr * 0.15f), cy - (float)(Math.Sin(angle) * kr * 0.15f),
                    cx + (float)(Math.Cos(angle) * kr * 0.9f), cy - (float)(Math.Sin(angle) * kr * 0.9f));
            }

            string text = position.ToString("F" + displayPrecision, CultureInfo.CurrentCulture);
            Rectangle textRect = new Rectangle(0, dial.Bottom, Width, Height - dial.Bottom);
            TextRenderer.DrawText(g, text, Font, textRect, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        private Rectangle DialRect()
        {
            int textHeight = Font.Height + 4;
            int size = Math.Min(Width, Height - textHeight) - 6;
            size = Math.Max(0, size);
            return new Rectangle((Width - size) / 2, 3, size, size);
        }

        private double Fraction()
        {
            double span = positionMax - positionMin;
            if (span <= 0)
            {
                return 0;
            }
            return Math.Max(0, Math.Min(1, (position - positionMin) / span));
        }

        private void TurnToMouse(int x, int y)
        {
            Rectangle dial = DialRect();
            double dx = x - (dial.X + dial.Width / 2.0);
            double dy = (dial.Y + dial.Height / 2.0) - y;
            if (dx == 0 && dy == 0)
            {
                return;
            }
            double a = Math.Atan2(dy, dx) * 180.0 / Math.PI;
            double d = StartAngle - a;
            d = ((d % 360.0) + 360.0) % 360.0;
            if (d > Sweep)
            {
                d = d < (Sweep + 360.0) / 2.0 ? Sweep : 0;
            }
            double v = positionMin + (positionMax - positionMin) * d / Sweep;
            if (SetPosition(v))
            {
                changedByMouse = true;
            }
        }

        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            if (!Enabled)
            {
                return;
            }
            double step = (positionMax - positionMin) / 100.0;
            double delta;
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Right:
                    delta = step;
                    break;
                case Keys.Down:
                case Keys.Left:
                    delta = -step;
                    break;
                default:
                    return;
            }
            e.Handled = true;
            if (OnKeyDown != null)
            {
                OnKeyDown(this, new IiKnobXEvents_OnKeyDownEvent((int)e.KeyCode));
            }
            if (SetPosition(position + delta))
            {
                RaiseFinished();
            }
        }

        private bool SetPosition(double v)
        {
            if (double.IsNaN(v))
            {
                v = positionMin;
            }
            if (v > positionMax)
            {
                v = positionMax;
            }
            if (v < positionMin)
            {
                v = positionMin;
            }
            if (v == position)
            {
                return false;
            }
            position = v;
            Invalidate();
            if (OnPositionChange != null)
            {
                OnPositionChange(this, EventArgs.Empty);
            }
            return true;
        }

        private void RaiseFinished()
        {
            if (OnPositionChangeFinished != null)
            {
                OnPositionChangeFinished(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Read-only number shown large, seven-segment style (green on black).</summary>
    public class AxiSevenSegmentAnalogX : Control, ISupportInitialize
    {
        private double value;
        private int precision = 2;
        private int digitCount = 6;

        public AxiSevenSegmentAnalogX()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.Lime;
            Size = new Size(160, 40);
        }

        public AxHost.State OcxState
        {
            get { return null; }
            set { }
        }

        public double Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        public int Precision
        {
            get { return precision; }
            set
            {
                precision = Math.Max(0, Math.Min(15, value));
                Invalidate();
            }
        }

        public int DigitCount
        {
            get { return digitCount; }
            set
            {
                digitCount = Math.Max(1, value);
                Invalidate();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            string text = value.ToString("F" + precision, CultureInfo.CurrentCulture).PadLeft(digitCount);
            SegmentText.Draw(g, text, ClientRectangle, ForeColor);
        }
    }

    /// <summary>Draws text in a large bold monospace font fitted to a rectangle.</summary>
    internal static class SegmentText
    {
        public static void Draw(Graphics g, string text, Rectangle area, Color color)
        {
            if (area.Width < 4 || area.Height < 4 || text.Length == 0)
            {
                return;
            }
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            using (StringFormat fmt = (StringFormat)StringFormat.GenericTypographic.Clone())
            {
                fmt.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
                float size = 20f;
                SizeF measured;
                using (Font probe = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    measured = g.MeasureString(text, probe, PointF.Empty, fmt);
                }
                if (measured.Width <= 0 || measured.Height <= 0)
                {
                    return;
                }
                float scale = Math.Min((area.Width - 6) / measured.Width, (area.Height - 4) / measured.Height);
                size = Math.Max(4f, size * scale);
                using (Font font = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold, GraphicsUnit.Pixel))
                using (SolidBrush brush = new SolidBrush(color))
                {
                    SizeF s = g.MeasureString(text, font, PointF.Empty, fmt);
                    float x = area.Right - 3 - s.Width;
                    float y = area.Y + (area.Height - s.Height) / 2f;
                    g.DrawString(text, font, brush, x, y, fmt);
                }
            }
        }
    }
}
