/*
 * Checks that system settings changed on the form reach the supply only after going on line, and
 * that the rise time is also kept in the global configuration.
 */
using System.Windows.Forms;
using AxisAnalogLibrary;
using Xunit;

namespace PV3100.Tests
{
    public class SystemSetTests
    {
        [Fact]
        public void ChangedSettingsReachTheSupplyOnceTheFormIsOnLine()
        {
            using (TestForm t = new TestForm())
            {
                // Offline the form is still being filled, so nothing is sent.
                t.Get<AxiAnalogOutputX>("edtPowerProtectOVPLevel").Value = 20;
                // The supply still reports its earlier level.
                Assert.Equal(66, TestForm.QueryValue("VOLT:PROT?"));

                // From here each change is sent as it is made.
                t.GoOnLine();
                t.Get<AxiAnalogOutputX>("edtPowerProtectOVPLevel").Value = 30;
                t.Click("rdbPowerProtectUVPOn_Click");
                t.Click("rdbPowerSystemPowerOnLastOff_Click");
                t.Get<AxiAnalogOutputX>("edtPowerConfigVRiseTime").Value = 0.5;
                Assert.Equal(30, TestForm.QueryValue("VOLT:PROT?"));
                Assert.Equal("1", TestForm.Query("VOLT:UND:PROT:STAT?"));
                Assert.Equal("LOFF", TestForm.Query("OUTP:PONS?"));
                Assert.Equal(0.5, TestForm.QueryValue("VOLT:SLEW:POS?"));
                // The rise time is stored in GlobalVariable.ConfigParamter as well as sent.
                Assert.Equal(0.5, GlobalVariable.ConfigParamter.fVRiseTime);
            }
        }
    }
}
