/*
 * Checks the plot context menu: a right click opens popVoltageMenu, and its zoom in, zoom out and
 * resume items act only on the plot that was clicked. pltCurrent is passed to the pltVoltage
 * handler, so the menu must follow the sender rather than the handler's name.
 */
using System.Windows.Forms;
using AxiPlotLibrary;
using Xunit;

namespace PV3100.Tests
{
    public class PlotTests
    {
        [Fact]
        public void ZoomInNarrowsTheClickedPlotAloneAndZoomOutRestoresIt()
        {
            using (TestForm t = new TestForm())
            {
                AxiPlotX pltVoltage = t.Get<AxiPlotX>("pltVoltage");
                AxiPlotX pltCurrent = t.Get<AxiPlotX>("pltCurrent");
                // Two points give the current plot a data range to scale.
                pltCurrent.Channel.AddXY(0, 0);
                pltCurrent.Channel.AddXY(1, 4);
                double fSpan = pltCurrent.YAxis.Max - pltCurrent.YAxis.Min;
                double fVoltageSpan = pltVoltage.YAxis.Max - pltVoltage.YAxis.Min;

                t.Call("pltVoltage_OnMouseDown", pltCurrent, new IiPlotXEvents_OnMouseDownEvent(MouseButtons.Right, 20, 20));
                ContextMenuStrip popVoltageMenu = t.Get<ContextMenuStrip>("popVoltageMenu");
                Assert.True(popVoltageMenu.Visible);
                popVoltageMenu.Close();
                t.Get<ToolStripMenuItem>("popZoomIn").PerformClick();
                // Zoom in halves the span of the clicked plot only; the voltage plot keeps its
                // own.
                Assert.Equal(fSpan / 2, pltCurrent.YAxis.Max - pltCurrent.YAxis.Min, 6);
                Assert.Equal(fVoltageSpan, pltVoltage.YAxis.Max - pltVoltage.YAxis.Min, 6);
                t.Get<ToolStripMenuItem>("popZoomOut").PerformClick();
                Assert.Equal(fSpan, pltCurrent.YAxis.Max - pltCurrent.YAxis.Min, 6);
                // Min is moved by hand before Resume, so Resume must turn autoscale back on and
                // bring back the original span.
                pltCurrent.YAxis.Min = -10;
                t.Get<ToolStripMenuItem>("popResume").PerformClick();
                Assert.True(pltCurrent.YAxis.AutoScale);
                Assert.Equal(fSpan, pltCurrent.YAxis.Max - pltCurrent.YAxis.Min, 6);
            }
        }
    }
}
