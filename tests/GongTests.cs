/*
 * Checks the GONG grid, whose cells 1 to 8 are Mode, Set, Measure, Type, Max, Min, Delay and Pass
 * as in the CSV header below. The form runs the rows against the supply, stores each reading in
 * cell 3 and marks cell 8 PASS or NOPASS. Rows are added with the add button and filled by column
 * index. A run starts with the run button and is awaited until the button reads Run again. The
 * last test feeds a CSV with a bad mode straight to ImportGONGCSV.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class GongTests
    {
        [Fact]
        public void ARunJudgesPassAndNoPassFromTheReadings()
        {
            using (TestForm t = new TestForm())
            {
                // Sent before going on line, so the form picks this current up as its starting
                // state.
                TestForm.Send("CURR 1");
                t.GoOnLine();
                DataGridView grdGONG = t.Get<DataGridView>("grdGONG");
                // Each row holds Mode, Set, Type, Max and Min, written to cells 1, 2, 4, 5 and 6,
                // with cell 7 given a 0.5 delay. 5 V lies in 4..6 and 0.5 A in 0.4..0.6, but 5 V
                // is outside 1..3, giving PASS, PASS, NOPASS.
                object[][] rows = { new object[] { "V", 5, "V", 6, 4 }, new object[] { "V", 5, "I", 0.6, 0.4 }, new object[] { "V", 5, "V", 3, 1 } };
                foreach (object[] row in rows)
                {
                    t.Click("btnGONGAdd_Click");
                    DataGridViewRow gridRow = grdGONG.Rows[grdGONG.RowCount - 1];
                    gridRow.Cells[1].Value = row[0];
                    gridRow.Cells[2].Value = row[1];
                    gridRow.Cells[4].Value = row[2];
                    gridRow.Cells[5].Value = row[3];
                    gridRow.Cells[6].Value = row[4];
                    gridRow.Cells[7].Value = 0.5;
                }
                t.Click("btnGONGRun_Click");
                t.WaitFor(() => t.Get<ButtonX>("btnGONGRun").Text == "Run");
                Assert.Equal(new[] { "PASS", "PASS", "NOPASS" }, grdGONG.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[8].Value.ToString()));
                // Cell 3 holds the stored reading: 5 for the two voltage rows and 0.5 for the
                // current row.
                Assert.Equal(new[] { 5, 0.5, 5 }, grdGONG.Rows.Cast<DataGridViewRow>().Select(row => System.Convert.ToDouble(row.Cells[3].Value)));
                Assert.Equal("0", TestForm.Query("OUTP?"));
            }
        }

        [Fact]
        public void UnderACommaCultureAFractionalSettingReachesTheSupply()
        {
            TestForm.WithCommaDecimals(() =>
            {
                using (TestForm t = new TestForm())
                {
                    t.GoOnLine();
                    DataGridView grdGONG = t.Get<DataGridView>("grdGONG");
                    t.Click("btnGONGAdd_Click");
                    // Only Set, Max, Min and Delay are filled. 2.5 V lies within 2..3, so the row
                    // passes, and VOLT? returning 2.5 shows the fraction reached the supply intact
                    // under the comma culture.
                    grdGONG.Rows[0].Cells[2].Value = 2.5;
                    grdGONG.Rows[0].Cells[5].Value = 3;
                    grdGONG.Rows[0].Cells[6].Value = 2;
                    grdGONG.Rows[0].Cells[7].Value = 0.5;
                    t.Click("btnGONGRun_Click");
                    t.WaitFor(() => t.Get<ButtonX>("btnGONGRun").Text == "Run");
                    Assert.Equal(2.5, TestForm.QueryValue("VOLT?"));
                    Assert.Equal("PASS", grdGONG.Rows[0].Cells[8].Value);
                }
            });
        }

        [Fact]
        public void AnImportedModeOtherThanVOrIIsRefusedWithItsRowAndColumn()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                string sFile = Path.GetTempFileName() + ".csv";
                File.WriteAllText(sFile, "Mode,Set,Measure,Type,Max,Min,Delay,Pass\r\nX,5,0,V,6,4,1,\r\n");
                // The import returns false when it refuses a file.
                Assert.False((bool)t.Call("ImportGONGCSV", t.Get<DataGridView>("grdGONG"), sFile));
                Assert.Contains("[2]", t.Messages.Single());
                Assert.EndsWith("[1]", t.Messages.Single());
            }
        }
    }
}
