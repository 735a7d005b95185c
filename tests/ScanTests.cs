/*
 * Tests the scan grid: each test opens a TestForm, goes on line and drives the form through its
 * handlers by name, then checks the grid, buttons and what the supply reports. Sweep fills one
 * row, records every value written to edtVSet while the run lasts, and waits for the run to end,
 * so the sweep tests only compare sequences. The stop test and the validation test work the same
 * grid directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxisAnalogLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class ScanTests
    {
        private static List<double> Sweep(TestForm t, double fStart, double fStop)
        {
            DataGridView grdScan = t.Get<DataGridView>("grdScan");
            // Adds the row that the following cell writes fill; every test here works on row 0
            // only.
            t.Click("btnScanAdd_Click");
            grdScan.Rows[0].Cells[1].Value = fStart;
            grdScan.Rows[0].Cells[2].Value = fStop;
            grdScan.Rows[0].Cells[3].Value = 1;
            grdScan.Rows[0].Cells[4].Value = 0.2;
            // With start 1, stop 3 and the other cells 1, 0.2 and 2, the tests expect the sequence
            // 1, 2, 3 twice.
            grdScan.Rows[0].Cells[5].Value = 2;
            grdScan.CurrentCell = grdScan.Rows[0].Cells[0];
            AxiAnalogOutputX edtVSet = t.Get<AxiAnalogOutputX>("edtVSet");
            List<double> values = new List<double>();
            // Each change of edtVSet during the run is appended in order, so the list is the exact
            // sequence the sweep set.
            edtVSet.OnChange += (sender, e) => values.Add(edtVSet.Value);
            t.Click("btnScanRun_Click");
            // The output must be on as soon as Run is clicked.
            Assert.Equal("1", TestForm.Query("OUTP?"));
            // The button caption going back to "Run" marks the end of the sweep; the output must
            // then be off.
            t.WaitFor(() => t.Get<ButtonX>("btnScanRun").Text == "Run");
            Assert.Equal("0", TestForm.Query("OUTP?"));
            return values;
        }

        [Fact]
        public void ASweepSetsEachValueInTurn()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                Assert.Equal(new double[] { 1, 2, 3, 1, 2, 3 }, Sweep(t, 1, 3));
                // The supply is left at the last value of the sweep.
                Assert.Equal(3, TestForm.QueryValue("VOLT?"), 3);
                Assert.True(t.Get<ButtonX>("btnProgramRun").Enabled);
            }
        }

        [Fact]
        public void AStopBelowTheStartSweepsDownward()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                Assert.Equal(new double[] { 3, 2, 1, 3, 2, 1 }, Sweep(t, 3, 1));
            }
        }

        [Fact]
        public void ASecondClickStopsTheSweep()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                DataGridView grdScan = t.Get<DataGridView>("grdScan");
                t.Click("btnScanAdd_Click");
                grdScan.CurrentCell = grdScan.Rows[0].Cells[0];
                t.Click("btnScanRun_Click");
                // While a scan runs, the program Run button stays disabled.
                Assert.False(t.Get<ButtonX>("btnProgramRun").Enabled);
                // Clicking the same handler again stops the run: caption, scan thread field,
                // program button and output all return to their idle state.
                t.Click("btnScanRun_Click");
                Assert.Equal("Run", t.Get<ButtonX>("btnScanRun").Text);
                Assert.Null(t.Get<System.Threading.Thread>("FScanThread"));
                Assert.True(t.Get<ButtonX>("btnProgramRun").Enabled);
                Assert.Equal("0", TestForm.Query("OUTP?"));
            }
        }

        /// <summary>Types a text into a cell of the first row as a user does; true when the edit is taken.</summary>
        private static bool Type(DataGridView grid, int iColumn, string sText)
        {
            grid.CurrentCell = grid.Rows[0].Cells[iColumn];
            grid.BeginEdit(true);
            grid.EditingControl.Text = sText;
            // EndEdit returns false when the grid's validation refuses the text; CancelEdit then
            // drops the edit so the next call starts from the stored value.
            if (grid.EndEdit())
                return true;
            grid.CancelEdit();
            return false;
        }

        [Fact]
        public void TheValidationRefusesAnEmptyOrOutOfRangeStart()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                t.Click("btnScanAdd_Click");
                DataGridView grdScan = t.Get<DataGridView>("grdScan");
                Assert.False(Type(grdScan, 1, ""));
                Assert.False(Type(grdScan, 1, "61"));
                // Each refusal leaves one message, in order: the empty text first, then "61",
                // whose message begins with the range text.
                Assert.Equal(t.Form.FlanguageList["ValueCanNotBeEmpty"], t.Messages[0]);
                Assert.StartsWith(t.Form.FlanguageList["ValueRange"], t.Messages[1]);
                Assert.True(Type(grdScan, 4, "1.5"));
                // An accepted edit stores the cell as a double, not as the typed string.
                Assert.Equal(1.5, grdScan.Rows[0].Cells[4].Value);
            }
        }
    }
}
