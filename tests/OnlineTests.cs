/*
 * Covers the link between form and supply. Going on line copies the supply's state into the
 * controls, and a reader thread in FReadMeterDataThread feeds the meters and LEDs. Going off line,
 * closing the window, a failed connection or a lost link all end that reader and set the controls
 * back. Supply state is set with TestForm.Send before GoOnLine, and t.WaitFor polls until the
 * reader's updates reach the controls.
 */
using System.Windows.Forms;
using AxisAnalogLibrary;
using AxisDigitalLibrary;
using DevComponents.DotNetBar;
using Xunit;

namespace PV3100.Tests
{
    public class OnlineTests
    {
        [Fact]
        public void GoingOnLineFillsTheFormFromTheSupply()
        {
            using (TestForm t = new TestForm())
            {
                // Each command sets a supply value with its own control, so each assert below pins
                // one piece of what going on line reads back.
                TestForm.Send("VOLT 12");
                TestForm.Send("VOLT:PROT 30");
                TestForm.Send("OUTP:TIM 1");
                TestForm.Send("FUNC:PRI CURR");
                TestForm.Send("OUTP:PONS LAST");
                t.GoOnLine();
                Assert.Equal(12, t.Get<AxiKnobX>("knobSetVValue").Position, 3);
                Assert.Equal(12, t.Get<AxiAnalogOutputX>("edtVSet").Value, 3);
                Assert.Equal(60, t.Get<AxiKnobX>("knobSetVValue").PositionMax, 3);
                Assert.Equal(30, t.Get<AxiAnalogOutputX>("edtPowerProtectOVPLevel").Value, 3);
                Assert.True(t.Get<RadioButton>("rdbConfigTimerOn").Checked);
                Assert.True(t.Get<RadioButton>("rdbPowerConfigCC").Checked);
                Assert.True(t.Get<RadioButton>("rdbPowerSystemPowerOnLast").Checked);
                // btnOnLine disabled and panelFastSet enabled together mark the on-line state.
                Assert.False(t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.True(t.Get<Panel>("panelFastSet").Enabled);
            }
        }

        [Fact]
        public void AReadingReachesTheMeters()
        {
            using (TestForm t = new TestForm())
            {
                TestForm.Send("VOLT 5");
                t.GoOnLine();
                // Output on lets the reader report a live reading: with 5 V set the meters must
                // reach 5 V and 0.5 A with the CV LED lit.
                t.Get<AxiSwitchToggleX>("switchOutputOnOff").Active = true;
                t.WaitFor(() => t.Get<AxiSevenSegmentAnalogX>("edtMeasureV").Value == 5
                    && t.Get<AxiSevenSegmentAnalogX>("edtMeasureA").Value == 0.5
                    && t.Get<AxiLedRectangleX>("ledCV").Active);
                // Power follows as 5 × 0.5 = 2.5, compared to three decimals.
                Assert.Equal(2.5, t.Get<AxiSevenSegmentAnalogX>("edtMeasurePower").Value, 3);
            }
        }

        [Fact]
        public void AnOverVoltageTripLightsOVAndClearProtectClearsIt()
        {
            using (TestForm t = new TestForm())
            {
                TestForm.Send("VOLT 10");
                t.GoOnLine();
                // The 5 V protection level is set after going on line and below the 10 V setting,
                // so turning the output on trips it. The supply then drops its output, and the
                // switch must follow.
                TestForm.Send("VOLT:PROT 5");
                TestForm.Send("VOLT:PROT:STAT 1");
                t.Get<AxiSwitchToggleX>("switchOutputOnOff").Active = true;
                t.WaitFor(() => t.Get<AxiLedRectangleX>("ledOV").Active);
                t.WaitFor(() => !t.Get<AxiSwitchToggleX>("switchOutputOnOff").Active);
                // Protection is turned off before clearing, so it cannot trip again when the
                // output is switched back on; OUTP? reading 1 shows it stayed on.
                TestForm.Send("VOLT:PROT:STAT 0");
                t.Click("btnClearProtect_Click");
                t.WaitFor(() => !t.Get<AxiLedRectangleX>("ledOV").Active);
                t.Get<AxiSwitchToggleX>("switchOutputOnOff").Active = true;
                Assert.Equal("1", TestForm.Query("OUTP?"));
            }
        }

        [Fact]
        public void AnotherAddressShowsTheCommunicationErrorAndStaysOffline()
        {
            // Built with address 2, which the supply does not answer, so going on line fails,
            // shows the communication error and leaves the form off line.
            using (TestForm t = new TestForm(2))
            {
                t.Click("btnOnLine_Click");
                Assert.Contains(t.Form.FlanguageList["CommunicationError"], t.Messages);
                Assert.True(t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.False(t.Get<ButtonItem>("btnOffLine").Enabled);
            }
        }

        [Fact]
        public void ALostLinkTakesTheFormOffline()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                // The private FiHardwareAddr is changed by reflection while on line, so the
                // reader's next request goes unanswered. The form must then go off line by itself,
                // report the error and clear FReadMeterDataThread.
                typeof(PV3100Form).GetField("FiHardwareAddr", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(t.Form, 2);
                t.WaitFor(() => t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.Contains(t.Form.FlanguageList["CommunicationError"], t.Messages);
                Assert.Null(t.Get<System.Threading.Thread>("FReadMeterDataThread"));
            }
        }

        [Fact]
        public void OffLineStopsTheReadings()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                t.Click("btnOffLine_Click");
                // Off line must clear the reader thread field at once and disable every setting
                // control.
                Assert.Null(t.Get<System.Threading.Thread>("FReadMeterDataThread"));
                Assert.True(t.Get<ButtonItem>("btnOnLine").Enabled);
                Assert.False(t.Get<Panel>("panelFastSet").Enabled);
                Assert.False(t.Get<AxiKnobX>("knobSetVValue").Enabled);
                Assert.False(t.Get<AxiKnobX>("knobSetAValue").Enabled);
                Assert.False(t.Get<AxiSwitchToggleX>("switchOutputOnOff").Enabled);
            }
        }

        [Fact]
        public void ClosingTheWindowStopsTheReadings()
        {
            using (TestForm t = new TestForm())
            {
                t.GoOnLine();
                // The thread is kept before Close because the field gets cleared. Waiting on
                // IsAlive shows the thread itself ended, not just that the reference was dropped.
                System.Threading.Thread reader = t.Get<System.Threading.Thread>("FReadMeterDataThread");
                t.Form.Close();
                t.WaitFor(() => !reader.IsAlive);
                Assert.Null(t.Get<System.Threading.Thread>("FReadMeterDataThread"));
            }
        }
    }
}
