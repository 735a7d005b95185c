/*
 * Tests the program page, a grid of voltage, current and delay steps. A custom run applies each
 * step the chosen number of times, a CSV export imports back unchanged, and a malformed CSV is
 * refused. FillProgram adds the three Steps rows with the add button and writes cells 1 to 3.
 * Cells turns a grid into text so two grids compare value by value.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Voltage, current and delay for each step; the 0.3 s delays keep a run short.
        /// </summary>
        private static readonly double[][] Steps = { new[] { 5, 1, 0.3 }, new[] { 10, 2, 0.3 }, new[] { 2, 0.5, 0.3 } };

        private static DataGridView FillProgram(TestForm t)
        {
            DataGridView grdProgram = t.Get<DataGridView>("grdProgram");
            foreach (double[] step in Steps)
            {
                t.Click("btnProgramAdd_Click");
                for (int i = 0; i < 3; i++)
                    grdProgram.Rows[grdProgram.RowCount - 1].Cells[i + 1].Value = step[i];
            }
            return grdProgram;
        }

        private static string[][] Cells(DataGridView dv)
        {
            // Values go through double, so a number stored as text and one stored as a number
            // print alike.
            return dv.Rows.Cast<DataGridViewRow>().Select(row => row.Cells.Cast<DataGridViewCell>()
                .Select(cell => System.Convert.ToDouble(cell.Value).ToString()).ToArray()).ToArray();
        }

        [Fact]
        public void ACustomRunSetsEachStepAsOftenAsAsked()
        {
            using (TestForm t = new TestForm())
            {
                // Starting at 0.1 A makes the first step's 1 A a change, and consecutive steps
                // always differ, so every applied step raises edtASet's OnChange.
                TestForm.Send("CURR 0.1");
                t.GoOnLine();
                FillProgram(t);
                t.Get<RadioButton>("rdbRunTimesCustom").Checked = true;
                t.Get<AxiIntegerOutputX>("edtRunTimes").Value = 2;
                AxiAnalogOutputX edtVSet = t.Get<AxiAnalogOutputX>("edtVSet");
                AxiAnalogOutputX edtASet = t.Get<AxiAnalogOutputX>("edtASet");
                List<string> seen = new List<string>();
                // Each change of the current setting records V/A and the run count, giving one
                // entry per applied step.
                edtASet.OnChange += (sender, e) => seen.Add(edtVSet.Value + "/" + edtASet.Value + "#" + t.Get<Label>("lblProgramRunCount").Text);
                t.Click("btnProgramRun_Click");
                t.WaitFor(() => t.Get<ButtonX>("btnProgramRun").Text == "Run");
                // Two passes of the three steps, in order, with the count showing 1 and then 2.
                Assert.Equal(new[] { "5/1#1", "10/2#1", "2/0.5#1", "5/1#2", "10/2#2", "2/0.5#2" }, seen);
                Assert.Equal("0", TestForm.Query("OUTP?"));
            }
        }

        [Fact]
        public void ExportThenImportGivesTheSameGrid()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                DataGridView grdProgram = FillProgram(t);
                string[][] before = Cells(grdProgram);
                string sFile = Path.GetTempFileName() + ".csv";
                t.Call("ExportCSV", grdProgram, sFile);
                grdProgram.Rows.Clear();
                Assert.True((bool)t.Call("ImportProgramCSV", grdProgram, sFile));
                // Sorting follows the import, and the sorted grid must then match what was
                // exported.
                t.Call("SortProgram");
                Assert.Equal(before, Cells(grdProgram));
            }
        }

        [Fact]
        public void ALineOfTwoFieldsIsRefusedAndLeavesTheGridEmpty()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                DataGridView grdProgram = FillProgram(t);
                string sFile = Path.GetTempFileName() + ".csv";
                // The third line has two fields against three in the header. The whole import is
                // refused, leaving no rows: neither the valid line nor the rows there before.
                File.WriteAllText(sFile, "V,A,Delay\r\n5,1,0.3\r\n5,1\r\n");
                Assert.False((bool)t.Call("ImportProgramCSV", grdProgram, sFile));
                Assert.Equal(0, grdProgram.RowCount);
                Assert.Contains(t.Form.FlanguageList["IncorrectFileFormat"], t.Messages.Single());
            }
        }
    }
}
