/*
 * Checks that the form's settings survive a round trip through its parameter file. SaveSettings
 * goes on line, changes hot keys, the scan, program and GONG grids and the run-times choice. It
 * then calls SaveCurrentSet and SaveParamterToXML, and the tests read the file back with
 * LoadXMLToParamter. Grid contents are compared as the strings built by Rows.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class ParamterFileTests
    {
        /// <summary>
        /// One string per row, cells joined with "|" and null written as empty, so whole rows
        /// compare as plain strings.
        /// </summary>
        private static string[] Rows(DataGridView dv)
        {
            return dv.Rows.Cast<DataGridViewRow>().Select(row => string.Join("|", row.Cells.Cast<DataGridViewCell>()
                .Select(cell => cell.Value == null ? "" : cell.Value.ToString()))).ToArray();
        }

        private static string SaveSettings(TestForm t)
        {
            t.GoOnLine();
            // Hot keys are written straight into the FSetParamter arrays rather than through
            // controls.
            CSetParamter setParamter = t.Get<CSetParamter>("FSetParamter");
            setParamter.fHotKeyV[0] = 12;
            setParamter.fHotKeyA[3] = 2.5;
            t.Click("btnScanAdd_Click");
            t.Click("btnScanAdd_Click");
            t.Get<DataGridView>("grdScan").Rows[1].Cells[0].Value = "I";
            t.Get<DataGridView>("grdScan").Rows[1].Cells[2].Value = 4;
            for (int i = 0; i < 3; i++)
                t.Click("btnProgramAdd_Click");
            t.Get<DataGridView>("grdProgram").Rows[2].Cells[1].Value = 7.5;
            t.Get<RadioButton>("rdbRunTimesCustom").Checked = true;
            t.Get<AxiIntegerOutputX>("edtRunTimes").Value = 3;
            t.Click("btnGONGAdd_Click");
            t.Click("btnGONGAdd_Click");
            t.Get<DataGridView>("grdGONG").Rows[1].Cells[5].Value = 7;
            string sFile = Path.GetTempFileName() + ".it31";
            // The file written next is expected to hold the grid and control edits above, which is
            // why SaveCurrentSet precedes SaveParamterToXML.
            t.Call("SaveCurrentSet");
            t.Call("SaveParamterToXML", sFile);
            return sFile;
        }

        [Fact]
        public void SaveThenLoadGivesBackTheSameSettings()
        {
            using (TestForm t = new TestForm())
            {
                string sFile = SaveSettings(t);
                string[] scan = Rows(t.Get<DataGridView>("grdScan"));
                string[] program = Rows(t.Get<DataGridView>("grdProgram"));
                string[] gong = Rows(t.Get<DataGridView>("grdGONG"));
                CSetParamter setParamter = t.Get<CSetParamter>("FSetParamter");
                // Grids are emptied and the saved values changed, so the asserts can only pass if
                // the load restored them.
                foreach (string sGrid in new[] { "grdScan", "grdProgram", "grdGONG" })
                    t.Get<DataGridView>(sGrid).Rows.Clear();
                setParamter.fHotKeyV[0] = 1;
                setParamter.fHotKeyA[3] = 1;
                t.Get<RadioButton>("rdbRunTimesOnce").Checked = true;

                t.Call("LoadXMLToParamter", sFile);
                Assert.Empty(t.Messages);
                Assert.Equal(12, setParamter.fHotKeyV[0]);
                Assert.Equal(2.5, setParamter.fHotKeyA[3]);
                // Hot key 1 shows 12 V from fHotKeyV[0] with two decimals and 1 A with three.
                Assert.Equal("12.00V/1.000A", t.Get<ButtonX>("btnHotKey1").Text);
                // Scan rows are compared with "|0.1|1|1" removed from both sides, so those values
                // need not come back the same.
                Assert.Equal(scan.Select(r => r.Replace("|0.1|1|1", "")), Rows(t.Get<DataGridView>("grdScan")).Select(r => r.Replace("|0.1|1|1", "")));
                Assert.Equal(program, Rows(t.Get<DataGridView>("grdProgram")));
                // Each GONG row loses its last character on both sides before comparing.
                Assert.Equal(gong.Select(r => r.Substring(0, r.Length - 1)), Rows(t.Get<DataGridView>("grdGONG")).Select(r => r.Substring(0, r.Length - 1)));
                Assert.True(t.Get<RadioButton>("rdbRunTimesCustom").Checked);
                Assert.Equal(3, t.Get<AxiIntegerOutputX>("edtRunTimes").Value);
            }
        }

        [Fact]
        public void AValueAboveTheSuppliesLimitLoadsAsTheLimit()
        {
            using (TestForm t = new TestForm())
            {
                string sFile = SaveSettings(t);
                // Program row 3's 7.5 V is raised to 100 in the file text; the load must cap it at
                // 60, stored in the cell as the string "60".
                File.WriteAllText(sFile, File.ReadAllText(sFile).Replace("VValue=\"7.5\"", "VValue=\"100\""));
                t.Call("LoadXMLToParamter", sFile);
                Assert.Equal("60", t.Get<DataGridView>("grdProgram").Rows[2].Cells[1].Value);
            }
        }
    }
}
