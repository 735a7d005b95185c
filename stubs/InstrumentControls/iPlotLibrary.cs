// Stand-in for the ActiveX instrument-panel controls, written for this project so the
// form code builds and runs under Mono. This file provides the objects the plot hands
// out: the data channel (points added with AddXY) and the axes (visible range, with
// automatic fitting to the data while AutoScale is on).
using System;
using System.Collections.Generic;

namespace iPlotLibrary
{
    /// <summary>The plot's single data channel.</summary>
    public class PlotChannel
    {
        private readonly AxiPlotLibrary.AxiPlotX owner;
        private readonly List<double> xs = new List<double>();
        private readonly List<double> ys = new List<double>();
        private readonly object sync = new object();
        private bool hasRange;
        private double minX;
        private double maxX;
        private double minY;
        private double maxY;

        internal PlotChannel(AxiPlotLibrary.AxiPlotX owner)
        {
            this.owner = owner;
        }

        /// <summary>Appends a point and redraws the plot.</summary>
        public void AddXY(double x, double y)
        {
            lock (sync)
            {
                xs.Add(x);
                ys.Add(y);
                if (!double.IsNaN(x) && !double.IsInfinity(x) && !double.IsNaN(y) && !double.IsInfinity(y))
                {
                    if (!hasRange)
                    {
                        minX = maxX = x;
                        minY = maxY = y;
                        hasRange = true;
                    }
                    else
                    {
                        minX = Math.Min(minX, x);
                        maxX = Math.Max(maxX, x);
                        minY = Math.Min(minY, y);
                        maxY = Math.Max(maxY, y);
                    }
                }
            }
            owner.Redraw();
        }

        internal void Clear()
        {
            lock (sync)
            {
                xs.Clear();
                ys.Clear();
                hasRange = false;
            }
        }

        internal void Snapshot(out double[] x, out double[] y)
        {
            lock (sync)
            {
                x = xs.ToArray();
                y = ys.ToArray();
            }
        }

        internal bool DataRange(bool forY, out double min, out double max)
        {
            lock (sync)
            {
                min = forY ? minY : minX;
                max = forY ? maxY : maxX;
                return hasRange;
            }
        }
    }

    /// <summary>One axis of the plot: its visible range and whether it fits the data.</summary>
    public class PlotAxis
    {
        private const double YMargin = 0.05;

        private readonly AxiPlotLibrary.AxiPlotX owner;
        private readonly PlotChannel channel;
        private readonly bool isY;
        private double min;
        private double max = 1.0;
        private bool autoScale = true;
        private bool setWhileAuto;

        internal PlotAxis(AxiPlotLibrary.AxiPlotX owner, PlotChannel channel, bool isY)
        {
            this.owner = owner;
            this.channel = channel;
            this.isY = isY;
        }

        /// <summary>Lower end of the visible range (the fitted one while AutoScale is true).</summary>
        public double Min
        {
            get
            {
                if (autoScale)
                {
                    double lo;
                    double hi;
                    Fit(out lo, out hi);
                    return lo;
                }
                return min;
            }
            set
            {
                min = value;
                if (autoScale)
                {
                    setWhileAuto = true;
                }
                owner.Redraw();
            }
        }

        /// <summary>Upper end of the visible range (the fitted one while AutoScale is true).</summary>
        public double Max
        {
            get
            {
                if (autoScale)
                {
                    double lo;
                    double hi;
                    Fit(out lo, out hi);
                    return hi;
                }
                return max;
            }
            set
            {
                max = value;
                if (autoScale)
                {
                    setWhileAuto = true;
                }
                owner.Redraw();
            }
        }

        /// <summary>
        /// True: the range follows the data. Turning it off keeps the range currently shown,
        /// unless Min or Max were set from code while it was on; those are used then.
        /// </summary>
        public bool AutoScale
        {
            get { return autoScale; }
            set
            {
                if (value == autoScale)
                {
                    if (value)
                    {
                        owner.Redraw();
                    }
                    return;
                }
                if (!value && !setWhileAuto)
                {
                    Fit(out min, out max);
                }
                autoScale = value;
                setWhileAuto = false;
                owner.Redraw();
            }
        }

        private void Fit(out double lo, out double hi)
        {
            if (!channel.DataRange(isY, out lo, out hi))
            {
                lo = 0.0;
                hi = 1.0;
                return;
            }
            if (hi - lo <= 0.0)
            {
                lo -= 1.0;
                hi += 1.0;
                return;
            }
            if (isY)
            {
                double m = (hi - lo) * YMargin;
                lo -= m;
                hi += m;
            }
        }
    }
}
