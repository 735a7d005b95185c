/*
 * Turns each change on the system-settings tab into one SCPI-style command for the supply. Every
 * handler goes through SendSetting, so while FbFirstRun is set, filling the controls from the
 * supply echoes nothing back to it. Radio pairs send 1 or 0, or a keyword. Numeric fields send the
 * control's value with the culture's decimal separator, held in FsDecimalPoint, turned into a
 * point. The slew-time and on/off-delay handlers also keep the value in
 * GlobalVariable.ConfigParamter, but only when SendSetting reports the command as sent.
 */
using System;
using System.Windows.Forms;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// Writes a setting of the SystemSet tab. Nothing is sent while FbFirstRun, when the
        /// read-back from the supply fills the controls; returns whether it was sent.
        /// </summary>
        private bool SendSetting(string sCommand)
        {
            if (FbFirstRun)
                return false;
            // The result of SendCommand is dropped, so true means only that the command was tried,
            // not that the supply took it.
            SendCommand(sCommand);
            return true;
        }

        private void rdbPowerConfigCV_Click(object sender, EventArgs e)
        {
            // The CV choice makes voltage the supply's priority function.
            SendSetting("FUNC:PRI VOLT");
        }

        private void rdbPowerConfigCC_Click(object sender, EventArgs e)
        {
            // The CC choice makes current the priority function.
            SendSetting("FUNC:PRI CURR");
        }

        private void rdbConfigTimerOn_Click(object sender, EventArgs e)
        {
            // On and Off of the output timer map to 1 and 0, as in every state pair below.
            SendSetting("OUTP:TIM 1");
        }

        private void rdbConfigTimerOff_Click(object sender, EventArgs e)
        {
            SendSetting("OUTP:TIM 0");
        }

        private void rdbPowerProtectOVPOn_Click(object sender, EventArgs e)
        {
            // Each protection kind has its own state switch, and its level and delay are set
            // separately further down.
            SendSetting("VOLT:PROT:STAT 1");
        }

        private void rdbPowerProtectOVPOff_Click(object sender, EventArgs e)
        {
            SendSetting("VOLT:PROT:STAT 0");
        }

        private void rdbPowerProtectOCPOn_Click(object sender, EventArgs e)
        {
            SendSetting("CURR:PROT:STAT 1");
        }

        private void rdbPowerProtectOCPOff_Click(object sender, EventArgs e)
        {
            SendSetting("CURR:PROT:STAT 0");
        }

        private void rdbPowerProtectOPPOn_Click(object sender, EventArgs e)
        {
            SendSetting("POW:PROT:STAT 1");
        }

        private void rdbPowerProtectOPPOff_Click(object sender, EventArgs e)
        {
            SendSetting("POW:PROT:STAT 0");
        }

        private void rdbPowerProtectUVPOn_Click(object sender, EventArgs e)
        {
            // The under-voltage and under-current switches follow the same 1/0 pattern under the
            // UND node.
            SendSetting("VOLT:UND:PROT:STAT 1");
        }

        private void rdbPowerProtectUVPOff_Click(object sender, EventArgs e)
        {
            SendSetting("VOLT:UND:PROT:STAT 0");
        }

        private void rdbPowerProtectUCPOn_Click(object sender, EventArgs e)
        {
            SendSetting("CURR:UND:PROT:STAT 1");
        }

        private void rdbPowerProtectUCPOff_Click(object sender, EventArgs e)
        {
            SendSetting("CURR:UND:PROT:STAT 0");
        }

        private void rdbPowerSystemBeepOn_Click(object sender, EventArgs e)
        {
            // The beeper switch sends SYST:BEEP with 1 or 0.
            SendSetting("SYST:BEEP 1");
        }

        private void rdbPowerSystemBeepOff_Click(object sender, EventArgs e)
        {
            SendSetting("SYST:BEEP 0");
        }

        private void rdbPowerSystemSenseOn_Click(object sender, EventArgs e)
        {
            // The sense switch sends SENS with 1 or 0.
            SendSetting("SENS 1");
        }

        private void rdbPowerSystemSenseOff_Click(object sender, EventArgs e)
        {
            SendSetting("SENS 0");
        }

        private void rdbPowerSystemPowerOnReset_Click(object sender, EventArgs e)
        {
            // The power-on state has three choices, each sent as its own keyword: RES, LAST and
            // LOFF.
            SendSetting("OUTP:PONS RES");
        }

        private void rdbPowerSystemPowerOnLast_Click(object sender, EventArgs e)
        {
            SendSetting("OUTP:PONS LAST");
        }

        private void rdbPowerSystemPowerOnLastOff_Click(object sender, EventArgs e)
        {
            SendSetting("OUTP:PONS LOFF");
        }

        private void edtConfigTime_OnChange(object sender, EventArgs e)
        {
            // The timer delay is sent on every change of the control, and no copy is kept in
            // ConfigParamter.
            SendSetting("OUTP:TIM:DEL " + edtConfigTime.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerConfigVRiseTime_OnChange(object sender, EventArgs e)
        {
            // The stored copy changes only after a send. During the first-run read-back it keeps
            // its earlier value while the control shows the supply's value.
            if (SendSetting("VOLT:SLEW:POS " + edtPowerConfigVRiseTime.Value.ToString().Replace(FsDecimalPoint, ".")))
                GlobalVariable.ConfigParamter.fVRiseTime = edtPowerConfigVRiseTime.Value;
        }

        private void edtPowerConfigVFallTime_OnChange(object sender, EventArgs e)
        {
            // Falling voltage slew uses the NEG node. Like the others in this group, it is stored
            // only when sent.
            if (SendSetting("VOLT:SLEW:NEG " + edtPowerConfigVFallTime.Value.ToString().Replace(FsDecimalPoint, ".")))
                GlobalVariable.ConfigParamter.fVFallTime = edtPowerConfigVFallTime.Value;
        }

        private void edtPowerConfigIRiseTime_OnChange(object sender, EventArgs e)
        {
            // Current slew mirrors the voltage pair, with POS for rising and NEG for falling.
            if (SendSetting("CURR:SLEW:POS " + edtPowerConfigIRiseTime.Value.ToString().Replace(FsDecimalPoint, ".")))
                GlobalVariable.ConfigParamter.fIRiseTime = edtPowerConfigIRiseTime.Value;
        }

        private void edtPowerConfigIFallTime_OnChange(object sender, EventArgs e)
        {
            if (SendSetting("CURR:SLEW:NEG " + edtPowerConfigIFallTime.Value.ToString().Replace(FsDecimalPoint, ".")))
                GlobalVariable.ConfigParamter.fIFallTime = edtPowerConfigIFallTime.Value;
        }

        private void edtPowerConfigOnDelay_OnChange(object sender, EventArgs e)
        {
            // Output on and off delays are stored in ConfigParamter on the same sent-only rule.
            if (SendSetting("OUTP:DEL:ON " + edtPowerConfigOnDelay.Value.ToString().Replace(FsDecimalPoint, ".")))
                GlobalVariable.ConfigParamter.fOnDelay = edtPowerConfigOnDelay.Value;
        }

        private void edtPowerConfigOffDelay_OnChange(object sender, EventArgs e)
        {
            if (SendSetting("OUTP:DEL:OFF " + edtPowerConfigOffDelay.Value.ToString().Replace(FsDecimalPoint, ".")))
                GlobalVariable.ConfigParamter.fOffDelay = edtPowerConfigOffDelay.Value;
        }

        private void edtUMax_OnChange(object sender, EventArgs e)
        {
            // The upper voltage limit goes to VOLT:LIM, and the lower one goes to VOLT:LIM:LOW.
            SendSetting("VOLT:LIM " + edtUMax.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtUMin_OnChange(object sender, EventArgs e)
        {
            SendSetting("VOLT:LIM:LOW " + edtUMin.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPMax_OnChange(object sender, EventArgs e)
        {
            // The power setting is sent with the bare POW header.
            SendSetting("POW " + edtPMax.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectOVPLevel_OnChange(object sender, EventArgs e)
        {
            // Each protection level and delay is sent as typed, and no range check is made on this
            // side.
            SendSetting("VOLT:PROT " + edtPowerProtectOVPLevel.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectOVPDelay_OnChange(object sender, EventArgs e)
        {
            SendSetting("VOLT:PROT:DEL " + edtPowerProtectOVPDelay.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectOCPLevel_OnChange(object sender, EventArgs e)
        {
            SendSetting("CURR:PROT " + edtPowerProtectOCPLevel.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectOCPDelay_OnChange(object sender, EventArgs e)
        {
            SendSetting("CURR:PROT:DEL " + edtPowerProtectOCPDelay.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectOPPLevel_OnChange(object sender, EventArgs e)
        {
            SendSetting("POW:PROT " + edtPowerProtectOPPLevel.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectOPPDelay_OnChange(object sender, EventArgs e)
        {
            SendSetting("POW:PROT:DEL " + edtPowerProtectOPPDelay.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectUVPLevel_OnChange(object sender, EventArgs e)
        {
            SendSetting("VOLT:UND:PROT " + edtPowerProtectUVPLevel.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectUVPDelay_OnChange(object sender, EventArgs e)
        {
            SendSetting("VOLT:UND:PROT:DEL " + edtPowerProtectUVPDelay.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectUVPWarmUp_OnChange(object sender, EventArgs e)
        {
            // Only the under-voltage and under-current protections have a warm-up value, sent
            // under their WARM node.
            SendSetting("VOLT:UND:PROT:WARM " + edtPowerProtectUVPWarmUp.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectUCPLevel_OnChange(object sender, EventArgs e)
        {
            SendSetting("CURR:UND:PROT " + edtPowerProtectUCPLevel.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectUCPDelay_OnChange(object sender, EventArgs e)
        {
            SendSetting("CURR:UND:PROT:DEL " + edtPowerProtectUCPDelay.Value.ToString().Replace(FsDecimalPoint, "."));
        }

        private void edtPowerProtectUCPWarmUp_OnChange(object sender, EventArgs e)
        {
            SendSetting("CURR:UND:PROT:WARM " + edtPowerProtectUCPWarmUp.Value.ToString().Replace(FsDecimalPoint, "."));
        }
    }
}
