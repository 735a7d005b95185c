/*
 * Tests the set-value controls: a set value must reach the supply and move the matching knob, a
 * new voltage must narrow the current's maximum from the supply's power limit, and a hot key must
 * take a preset from its dialog and apply it. Each test builds a TestForm, goes on line and reads
 * the supply back through TestForm queries.
 */
using System.Windows.Forms;
using AxisAnalogLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class SetValueTests
    {
        [Fact]
        public void SetSendsTheValueAndMovesTheKnob()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                t.Get<AxiAnalogOutputX>("edtVSet").Value = 7.5;
                // The voltage is sent on the Set click.
                t.Click("btnVSet_Click");
                Assert.Equal(7.5, TestForm.QueryValue("VOLT?"), 3);
                Assert.Equal(7.5, t.Get<AxiKnobX>("knobSetVValue").Position, 3);
                // The current is sent by the value change alone, with no click.
                t.Get<AxiAnalogOutputX>("edtASet").Value = 0.25;
                Assert.Equal(0.25, TestForm.QueryValue("CURR?"), 3);
                Assert.Equal(0.25, t.Get<AxiKnobX>("knobSetAValue").Position, 3);
            }
        }

        [Fact]
        public void ANewVoltageReRangesTheCurrent()
        {
            using (TestForm t = new TestForm())
            {
                // The power limit is set before going on line so the form reads it then.
                TestForm.Send("POW 120");
                t.GoOnLine();
                t.Get<AxiAnalogOutputX>("edtVSet").Value = 60;
                // 120 W at 60 V leave 2 A.
                Assert.Equal(2, t.Get<AxiAnalogOutputX>("edtASet").ValueMax, 3);
                // The knob's maximum follows the same limit.
                Assert.Equal(2, t.Get<AxiKnobX>("knobSetAValue").PositionMax, 3);
            }
        }

        [Fact]
        public void AHotKeyAppliesItsPresetAndARightClickEditsIt()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                ButtonX btnHotKey2 = t.Get<ButtonX>("btnHotKey2");
                // Stands in for the user: fills the hot-key dialog with 3 V and 0.5 A and closes
                // it with OK.
                t.Answer = dialog =>
                {
                    frmSetHotKey hotKey = (frmSetHotKey)dialog;
                    hotKey.edtVValue.Value = 3;
                    hotKey.edtAValue.Value = 0.5;
                    return DialogResult.OK;
                };
                // One handler serves the hot keys; the sender picks the button, and a right click
                // opens its editing dialog.
                t.Call("btnHotKey1_MouseDown", btnHotKey2, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                // The caption shows the voltage with two decimals and the current with three.
                Assert.Equal("3.00V/0.500A", btnHotKey2.Text);

                // A left click on the same button applies its stored preset to the supply and the
                // knobs.
                t.Call("btnHotKey1_MouseDown", btnHotKey2, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(3, TestForm.QueryValue("VOLT?"), 3);
                Assert.Equal(0.5, TestForm.QueryValue("CURR?"), 3);
                Assert.Equal(3, t.Get<AxiKnobX>("knobSetVValue").Position, 3);
                Assert.Equal(0.5, t.Get<AxiKnobX>("knobSetAValue").Position, 3);
            }
        }
    }
}
