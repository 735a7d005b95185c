// Stand-in for the ActiveX instrument-panel controls, written for this project so the
// form code builds and runs under Mono. This file provides the line plot control: one
// channel drawn as a line inside its X and Y axes, with a grid, min/max labels and
// optional drag-to-zoom, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AxiPlotLibrary
{
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);

    /// <summary>Arguments of AxiPlotX.OnMouseDown.</summary>
    public class IiPlotXEvents_OnMouseDownEvent
    {
        public MouseButtons Button;
        public int X;
        public int Y;

        public IiPlotXEvents_OnMouseDownEvent(MouseButtons button, int x, int y)
        {
            Button = button;
            X = x;
            Y = y;
        }
    }

    /// <summary>Line plot of one channel.</summary>
    public class AxiPlotX : Control, ISupportInitialize
    {
        private readonly iPlotLibrary.PlotChannel channel;
        private readonly iPlotLibrary.PlotAxis xAxis;
        private readonly iPlotLibrary.PlotAxis yAxis;
        private bool dragZoom;
        private bool zooming;
        private Point zoomStart;
        private Point zoomEnd;

        public new event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown;

        public AxiPlotX()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
            ForeColor = Color.Gainsboro;
            Size = new Size(400, 250);
            channel = new iPlotLibrary.PlotChannel(this);
            xAxis = new iPlotLibrary.PlotAxis(this, channel, false);
            yAxis = new iPlotLibrary.PlotAxis(this, channel, true);
            MouseDown += HandleMouseDown;
        }

        /// <summary>
        /// OcxState always returns null and ignores what is set, whereas an AxHost-based wrapper
        /// returns and restores the control's persisted state through it.
        /// </summary>
        public AxHost.State OcxState
        {
            get { return null; }
            set { }
        }

        public iPlotLibrary.PlotChannel Channel
        {
            get { return channel; }
        }

        public iPlotLibrary.PlotAxis XAxis
        {
            get { return xAxis; }
        }

        public iPlotLibrary.PlotAxis YAxis
        {
            get { return yAxis; }
        }

        /// <summary>While true, a left-button drag zooms both axes to the dragged rectangle.</summary>
        public bool DragZoom
        {
            get { return dragZoom; }
            set
            {
                dragZoom = value;
                if (!value && zooming)
                {
                    zooming = false;
                    Invalidate();
                }
            }
        }

        /// <summary>Empties the channel and puts both axes back on AutoScale.</summary>
        public void ClearAllData()
        {
            channel.Clear();
            xAxis.AutoScale = true;
            yAxis.AutoScale = true;
            Redraw();
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, while on AxHost they defer creating the
        /// underlying control until initialization ends.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void Redraw()
        {
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
            else
            {
                Invalidate();
            }
        }

        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            if (OnMouseDown != null)
            {
                OnMouseDown(this, new IiPlotXEvents_OnMouseDownEvent(e.Button, e.X, e.Y));
            }
            if (dragZoom && e.Button == MouseButtons.Left && PlotArea().Contains(e.Location))
            {
                zooming = true;
                zoomStart = e.Location;
                zoomEnd = e.Location;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (zooming)
            {
                zoomEnd = ClampToPlot(e.Location);
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!zooming || e.Button != MouseButtons.Left)
            {
                return;
            }
            zooming = false;
            zoomEnd = ClampToPlot(e.Location);
            Rectangle sel = ZoomRect();
            Rectangle area = PlotArea();
            if (sel.Width >= 3 && sel.Height >= 3 && area.Width > 0 && area.Height > 0)
            {
                double x0 = xAxis.Min;
                double x1 = xAxis.Max;
                double y0 = yAxis.Min;
                double y1 = yAxis.Max;
                double nx0 = x0 + (x1 - x0) * (sel.Left - area.Left) / area.Width;
                double nx1 = x0 + (x1 - x0) * (sel.Right - area.Left) / area.Width;
                double ny1 = y1 - (y1 - y0) * (sel.Top - area.Top) / area.Height;
                double ny0 = y1 - (y1 - y0) * (sel.Bottom - area.Top) / area.Height;
                xAxis.AutoScale = false;
                yAxis.AutoScale = false;
                xAxis.Min = nx0;
                xAxis.Max = nx1;
                yAxis.Min = ny0;
                yAxis.Max = ny1;
            }
            Invalidate();
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            if (zooming && !Capture)
            {
                zooming = false;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = PlotArea();
            if (area.Width < 4 || area.Height < 4)
            {
                return;
            }
            double x0 = xAxis.Min;
            double x1 = xAxis.Max;
            double y0 = yAxis.Min;
            double y1 = yAxis.Max;

            using (Pen grid = new Pen(Color.FromArgb(60, 60, 60)))
            {
                grid.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                for (int i = 1; i < 10; i++)
                {
                    int gx = area.Left + area.Width * i / 10;
                    g.DrawLine(grid, gx, area.Top, gx, area.Bottom);
                }
                for (int i = 1; i < 8; i++)
                {
                    int gy = area.Top + area.Height * i / 8;
                    g.DrawLine(grid, area.Left, gy, area.Right, gy);
                }
            }
            using (Pen border = new Pen(Color.Gray))
            {
                g.DrawRectangle(border, area);
            }

            TextFormatFlags right = TextFormatFlags.Right | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            TextFormatFlags left = TextFormatFlags.Left | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine;
            int fh = Font.Height;
            TextRenderer.DrawText(g, Label(y1), Font, new Rectangle(0, area.Top, area.Left - 4, fh), ForeColor, right);
            TextRenderer.DrawText(g, Label(y0), Font, new Rectangle(0, area.Bottom - fh, area.Left - 4, fh), ForeColor, right);
            TextRenderer.DrawText(g, Label(x0), Font, new Rectangle(area.Left, area.Bottom + 3, area.Width / 2, fh), ForeColor, left);
            TextRenderer.DrawText(g, Label(x1), Font, new Rectangle(area.Left + area.Width / 2, area.Bottom + 3, area.Width / 2, fh), ForeColor, right);

            DrawChannel(g, area, x0, x1, y0, y1);

            if (zooming)
            {
                Rectangle sel = ZoomRect();
                using (Pen p = new Pen(Color.White))
                {
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawRectangle(p, sel);
                }
            }
        }

        private void DrawChannel(Graphics g, Rectangle area, double x0, double x1, double y0, double y1)
        {
            double[] xs;
            double[] ys;
            channel.Snapshot(out xs, out ys);
            if (xs.Length == 0)
            {
                return;
            }
            double sx = x1 != x0 ? area.Width / (x1 - x0) : 0;
            double sy = y1 != y0 ? area.Height / (y1 - y0) : 0;
            g.SetClip(new Rectangle(area.X + 1, area.Y + 1, area.Width - 1, area.Height - 1));
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Color.Yellow, 1.5f))
            using (SolidBrush dot = new SolidBrush(Color.Yellow))
            {
                List<PointF> run = new List<PointF>();
                for (int i = 0; i <= xs.Length; i++)
                {
                    bool ok = i < xs.Length && IsFinite(xs[i]) && IsFinite(ys[i]);
                    if (ok)
                    {
                        float px = Pixel(area.Left + (xs[i] - x0) * sx);
                        float py = Pixel(area.Bottom - (ys[i] - y0) * sy);
                        run.Add(new PointF(px, py));
                        continue;
                    }
                    if (run.Count == 1)
                    {
                        g.FillRectangle(dot, run[0].X - 2, run[0].Y - 2, 4, 4);
                    }
                    else if (run.Count > 1)
                    {
                        g.DrawLines(pen, run.ToArray());
                    }
                    run.Clear();
                }
            }
            g.ResetClip();
        }

        private Rectangle PlotArea()
        {
            int labelWidth = 0;
            labelWidth = Math.Max(labelWidth, TextRenderer.MeasureText(Label(yAxis.Min), Font).Width);
            labelWidth = Math.Max(labelWidth, TextRenderer.MeasureText(Label(yAxis.Max), Font).Width);
            int leftMargin = labelWidth + 8;
            int bottomMargin = Font.Height + 6;
            return new Rectangle(leftMargin, 8, Math.Max(0, Width - leftMargin - 12), Math.Max(0, Height - 8 - bottomMargin));
        }

        private Point ClampToPlot(Point p)
        {
            Rectangle a = PlotArea();
            return new Point(Math.Max(a.Left, Math.Min(a.Right, p.X)), Math.Max(a.Top, Math.Min(a.Bottom, p.Y)));
        }

        private Rectangle ZoomRect()
        {
            return Rectangle.FromLTRB(Math.Min(zoomStart.X, zoomEnd.X), Math.Min(zoomStart.Y, zoomEnd.Y),
                Math.Max(zoomStart.X, zoomEnd.X), Math.Max(zoomStart.Y, zoomEnd.Y));
        }

        private static string Label(double v)
        {
            return v.ToString("G6", CultureInfo.CurrentCulture);
        }

        private static float Pixel(double v)
        {
            return (float)Math.Max(-1e6, Math.Min(1e6, v));
        }

        private static bool IsFinite(double v)
        {
            return !double.IsNaN(v) && !double.IsInfinity(v);
        }
    }
}
