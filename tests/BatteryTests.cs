/*
 * Drives the battery-charge page through a TestForm harness. Each test goes on line and starts a
 * run with the run button, typing a table name into the input dialog. It then pumps the form for a
 * set time, stops the run, and checks the supply's replies and the rows the query dialog reads
 * back. StartCharge must come after GoOnLine, since it expects the button to read Stop at once.
 * Table names carry the current tick count, so each run writes a fresh table unless a name is
 * reused on purpose.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxisAnalogLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class BatteryTests
    {
        /// <summary>
        /// Sets 12 V and 1 A, installs an Answer handler that types sTable into the frmInputBox and
        /// confirms it, then clicks run. The Stop assert is what shows the dialog was accepted and
        /// the run began. It returns sTable so a caller can build and keep the name in one
        /// expression.
        /// </summary>
        private static string StartCharge(TestForm t, string sTable)
        {
            t.Get<AxiAnalogOutputX>("edtWorkVoltage").Value = 12;
            t.Get<AxiAnalogOutputX>("edtWorkCurrent").Value = 1;
            t.Answer = dialog =>
            {
                ((frmInputBox)dialog).edtTableName.Text = sTable;
                return DialogResult.OK;
            };
            t.Click("btnBatteryRun_Click");
            Assert.Equal("Stop", t.Get<ButtonX>("btnBatteryRun").Text);
            return sTable;
        }

        /// <summary>
        /// The tests rely on selecting the table in the dialog's first ListBox to fill its first
        /// DataGridView with that table's rows; t is not used.
        /// </summary>
        private static DataGridView QueryRows(TestForm t, frmQueryData query, string sTable)
        {
            Find<ListBox>(query).SelectedItem = sTable;
            return Find<DataGridView>(query);
        }

        /// <summary>
        /// Depth-first search: the first T among the direct children wins, otherwise each child is
        /// searched in turn and the first non-null hit is returned; null when nothing under parent
        /// is a T.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            return parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        [Fact]
        public void ARunLogsRowsIntoItsTableAndTheQueryDialogShowsThem()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                string sTable = StartCharge(t, "Test" + DateTime.Now.Ticks);
                // Waiting for a non-zero capability ensures readings are arriving before the timed
                // pump starts, so rows after the first are logged.
                t.WaitFor(() => t.Get<AxiSevenSegmentAnalogX>("edtChargeCapability").Value > 0);
                t.Pump(3200);
                t.Click("btnBatteryRun_Click");
                Assert.Equal("Run", t.Get<ButtonX>("btnBatteryRun").Text);
                // Both the battery function and the output must read 0 straight from the supply
                // once the run is stopped.
                Assert.Equal("0", TestForm.Query("BATT?"));
                Assert.Equal("0", TestForm.Query("OUTP?"));

                using (frmQueryData query = new frmQueryData(t.Form))
                {
                    DataGridView grdData = QueryRows(t, query, sTable);
                    double[] capability = grdData.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToDouble(row.Cells["Capability"].Value)).ToArray();
                    // A 3.2 s pump leaves room for a few logged rows; the range 3 to 5 allows for
                    // timer jitter instead of pinning one count.
                    Assert.InRange(capability.Length, 3, 5);
                    // The first row is saved as the run starts, before the output has come up.
                    Assert.All(grdData.Rows.Cast<DataGridViewRow>().Skip(1), row => Assert.Equal(1, Convert.ToDouble(row.Cells["CurrentA"].Value)));
                    // Capability must never fall from one row to the next, which comparing the
                    // array with its sorted copy checks.
                    Assert.Equal(capability.OrderBy(c => c), capability);
                    Assert.True(capability.Last() > 0);
                }
            }
        }

        [Fact]
        public void UnderACommaCultureTheRowsAreStillLogged()
        {
            // The body runs inside TestForm.WithCommaDecimals; no message and a logged current of
            // 1 show that logging held up under that culture.
            TestForm.WithCommaDecimals(() =>
            {
                using (TestForm t = new TestForm())
                {
                    t.GoOnLine();
                    string sTable = StartCharge(t, "Test" + DateTime.Now.Ticks);
                    t.WaitFor(() => t.Get<AxiSevenSegmentAnalogX>("edtChargeCapability").Value > 0);
                    t.Pump(1200);
                    t.Click("btnBatteryRun_Click");
                    // No message box may have been raised during the run or its stop.
                    Assert.Empty(t.Messages);
                    using (frmQueryData query = new frmQueryData(t.Form))
                        Assert.Equal(1, Convert.ToDouble(QueryRows(t, query, sTable).Rows[1].Cells["CurrentA"].Value));
                }
            });
        }

        [Fact]
        public void TheSuppliesEndOfChargeStopsTheRun()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                // A stop time of 0 min 2 s is sent with its own button, and the supply must then
                // report 2.
                t.Get<NumericUpDown>("edtStopTimeM").Value = 0;
                t.Get<NumericUpDown>("edtStopTimeS").Value = 2;
                t.Click("btnBatteryStopTime_Click");
                Assert.Equal(2, TestForm.QueryValue("BATT:STOP:TIME?"));
                StartCharge(t, "Test" + DateTime.Now.Ticks);
                // The run has to end by itself within 8 s with no second click. The button back at
                // Run, the output off and timerBattery disabled show the form followed the
                // supply's end of charge.
                t.WaitFor(() => t.Get<ButtonX>("btnBatteryRun").Text == "Run", 8000);
                Assert.Equal("0", TestForm.Query("OUTP?"));
                Assert.False(t.Get<Timer>("timerBattery").Enabled);
            }
        }

        [Fact]
        public void ARunWithAnExistingTableNameAsksToOverwriteAndReplacesIt()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                string sTable = StartCharge(t, "Test" + DateTime.Now.Ticks);
                // The first run under the new name is stopped after 2.2 s, so the table already
                // exists with rows.
                t.Pump(2200);
                t.Click("btnBatteryRun_Click");
                // Same name again, stopped after only 300 ms so the new run writes just one row.
                StartCharge(t, sTable);
                t.Pump(300);
                t.Click("btnBatteryRun_Click");
                // Exactly one message, the table-exists text, is allowed, and the table then holds
                // one row, so the earlier rows were replaced rather than added to.
                Assert.Equal(t.Form.FlanguageList["tablealreadyexists"], t.Messages.Single());
                using (frmQueryData query = new frmQueryData(t.Form))
                    Assert.Equal(1, QueryRows(t, query, sTable).RowCount);
            }
        }
    }
}
