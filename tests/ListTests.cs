/*
 * Exercises the list page: steps added to grdList, downloaded to and loaded back from a list file
 * in the supply, run by trigger, capped in number and clamped when the mode changes. Every test
 * goes on line first. Settings are either typed into the grid and controls or sent as list
 * commands straight to the supply with TestForm.Send. Results are read from the grid, the
 * controls, the message list or supply queries.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class ListTests
    {
        [Fact]
        public void DownloadThenLoadGivesTheSameList()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                DataGridView grdList = t.Get<DataGridView>("grdList");
                // Three steps with values 5, 10 and 2 in cell 1, and 0.1 and 0.5 in cells 2 and 3.
                foreach (double fValue in new double[] { 5, 10, 2 })
                {
                    t.Click("btnListAdd_Click");
                    grdList.Rows[grdList.RowCount - 1].Cells[1].Value = fValue;
                    grdList.Rows[grdList.RowCount - 1].Cells[2].Value = 0.1;
                    grdList.Rows[grdList.RowCount - 1].Cells[3].Value = 0.5;
                }
                t.Get<AxiIntegerOutputX>("edtListRepeat").Value = 2;
                t.Get<RadioButton>("rdbListEndStateLast").Checked = true;
                // Index 2 picks the list file that the download writes and, left unchanged, the
                // load reads.
                t.Get<ComboBox>("cbxListFileIndex").SelectedIndex = 2;
                t.Click("btnListDownLoad_Click");
                Assert.Equal(t.Form.FlanguageList["DownLoadFinished"], t.Messages.Last());

                // Everything the download set is changed before loading, and the supply's step
                // count is cut to 1. The three rows, repeat of 2 and Last end state seen
                // afterwards can then only come from the stored file.
                grdList.Rows.Clear();
                t.Get<AxiIntegerOutputX>("edtListRepeat").Value = 1;
                t.Get<RadioButton>("rdbListEndStateNormal").Checked = true;
                TestForm.Send("LIST:STEP:COUN 1");
                t.Click("btnListLoad_Click");
                Assert.Equal(t.Form.FlanguageList["LoadFinished"], t.Messages.Last());
                // Each row joins step number and three values after conversion to double, so 0.1
                // prints alike whether the cell held text or a number.
                Assert.Equal(new[] { "1|5|0.1|0.5", "2|10|0.1|0.5", "3|2|0.1|0.5" }, grdList.Rows.Cast<DataGridViewRow>()
                    .Select(row => string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(cell => System.Convert.ToDouble(cell.Value)))));
                Assert.Equal(2, t.Get<AxiIntegerOutputX>("edtListRepeat").Value);
                Assert.True(t.Get<RadioButton>("rdbListEndStateLast").Checked);
                Assert.True(t.Get<RadioButton>("rdbListRunModeCV").Checked);
            }
        }

        [Fact]
        public void ARunStepsThroughTheListAndEndsByItself()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                // A two-step list, 4 V then 8 V for 0.4 s each, repeated twice, is set on the
                // supply directly; edtListRepeat is set to match.
                TestForm.Send("LIST:STEP:COUN 2");
                TestForm.Send("LIST:STEP:VOLT 1,4");
                TestForm.Send("LIST:STEP:VOLT 2,8");
                TestForm.Send("LIST:STEP:WIDT 1,0.4");
                TestForm.Send("LIST:STEP:WIDT 2,0.4");
                TestForm.Send("LIST:REP 2");
                t.Get<AxiIntegerOutputX>("edtListRepeat").Value = 2;
                Label lblListRunCount = t.Get<Label>("lblListRunCount");
                // The set gathers every text the run-count label shows on each poll, so both
                // passes must be caught at least once while repeats fold away.
                HashSet<string> counts = new HashSet<string>();
                t.Click("btnListTrig_Click");
                Assert.Equal("Stop", t.Get<ButtonX>("btnListTrig").Text);
                t.WaitFor(() =>
                {
                    counts.Add(lblListRunCount.Text);
                    return t.Get<ButtonX>("btnListTrig").Text == "Run";
                });
                // Sorting makes the check independent of poll timing; no value but 1 and 2 may
                // show while the run is in progress.
                Assert.Equal(new[] { "1", "2" }, counts.OrderBy(c => c));
                Assert.Equal("0", TestForm.Query("OUTP?"));
                // Add must be enabled again once the run has ended.
                Assert.True(t.Get<System.Windows.Forms.Button>("btnListAdd").Enabled);
            }
        }

        [Fact]
        public void AddStopsAtOneHundredSteps()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                // 101 clicks: the last is refused, leaving 100 rows numbered up to "100" and
                // exactly one message starting with the step-range text.
                for (int i = 0; i < 101; i++)
                    t.Click("btnListAdd_Click");
                Assert.Equal(100, t.Get<DataGridView>("grdList").RowCount);
                Assert.Equal("100", t.Get<DataGridView>("grdList").Rows[99].Cells[0].Value);
                Assert.StartsWith(t.Form.FlanguageList["ListStepRange"], t.Messages.Single());
            }
        }

        [Fact]
        public void SwitchingToCCBringsTheValuesIntoTheCurrentLimits()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                t.Click("btnListAdd_Click");
                DataGridView grdList = t.Get<DataGridView>("grdList");
                // 50 is above the current limit, so switching to CC must bring it down to 10.
                grdList.Rows[0].Cells[1].Value = 50;
                t.Get<RadioButton>("rdbListRunModeCC").Checked = true;
                // Setting Checked and then calling the click handler reproduces both parts of a
                // user's click.
                t.Click("rdbListRunModeCC_Click");
                Assert.Equal(10, System.Convert.ToDouble(grdList.Rows[0].Cells[1].Value));
            }
        }
    }
}
