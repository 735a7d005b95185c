using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// A right click on a plot opens the zoom menu for it; the plot's Tag (0 voltage, 1 current,
        /// 2 capacity) tells the menu which plot it acts on.
        /// </summary>
        private void pltVoltage_OnMouseDown(object sender, AxiPlotLibrary.IiPlotXEvents_OnMouseDownEvent e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            Control plot = (Control)sender;
            FiPlotMouseDownType = Convert.ToInt32(plot.Tag);
            popVoltageMenu.Show(plot, e.X, e.Y);
        }

        private AxiPlotLibrary.AxiPlotX MouseDownPlot()
        {
            return new AxiPlotLibrary.AxiPlotX[] { pltVoltage, pltCurrent, pltCapt }[FiPlotMouseDownType];
        }

        private void popVoltageMenu_Opening(object sender, CancelEventArgs e)
        {
            popPartialZoom.Checked = FarPartialZoom[FiPlotMouseDownType];
        }

        /// <summary>
        /// Scales the visible value range of the plot about its middle.
        /// </summary>
        private void ZoomPlot(double fFactor)
        {
            iPlotLibrary.PlotAxis axis = MouseDownPlot().YAxis;
            double fMiddle = (axis.Min + axis.Max) / 2;
            double fHalf = (axis.Max - axis.Min) / 2 * fFactor;
            axis.AutoScale = false;
            axis.Min = fMiddle - fHalf;
            axis.Max = fMiddle + fHalf;
        }

        private void popZoomIn_Click(object sender, EventArgs e)
        {
            ZoomPlot(0.5);
        }

        private void popZoomOut_Click(object sender, EventArgs e)
        {
            ZoomPlot(2);
        }

        private void popResume_Click(object sender, EventArgs e)
        {
            AxiPlotLibrary.AxiPlotX plot = MouseDownPlot();
            plot.XAxis.AutoScale = true;
            plot.YAxis.AutoScale = true;
        }

        /// <summary>
        /// While partial zoom is on, a drag across the plot zooms to the dragged part.
        /// </summary>
        private void popPartialZoom_Click(object sender, EventArgs e)
        {
            FarPartialZoom[FiPlotMouseDownType] = !FarPartialZoom[FiPlotMouseDownType];
            MouseDownPlot().DragZoom = FarPartialZoom[FiPlotMouseDownType];
        }
    }
}
