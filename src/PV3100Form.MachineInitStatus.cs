using System;
using System.Windows.Forms;

using IT9000InterfaceDll;

using DevComponents.DotNetBar;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// Reads the present state and limits of channel FsChannelNumber at FiHardwareAddr and
        /// loads them into the form and into FcMaxMinValue and GlobalVariable.ConfigParamter. It
        /// then resumes a battery charge or list that the instrument reports as running. It returns
        /// false only when a read or conversion throws: a message box is shown and the remaining
        /// reads are skipped. A query whose call does not return 1 is skipped silently, and its
        /// control keeps its previous value.
        /// </summary>
        private bool GetMachineInitStatus()
        {
            // iCommLen holds only the result of the output-state query. Every later query tests
            // the call's return value inline.
            int iCommLen;
            string strRead;

            // A single 255-byte buffer serves every query below and is reused in place. Each block
            // decodes the full 255 bytes, not a length returned by the call.
            byte[] bResponse = new byte[255];
            // strValue is shared by all the numeric and most of the state queries and holds only
            // the latest reply. Its starting value is never parsed, because every parse follows an
            // assignment from the buffer.
            string strValue = "";

            // FbFirstRun stays true for the whole read-back. Handlers that check it can tell that
            // controls are being filled from the instrument and not changed by the user.
            FbFirstRun = true;

            try
            {
                //读电源的输出状态
                Array.Clear(bResponse, 0, bResponse.Length);
                // The command selects the channel and reads in one string. With FsChannelNumber 2
                // the text sent is "CHAN 2;:OUTP?". Only a return value of exactly 1 counts as a
                // reply. Any other value skips the block.
                iCommLen = IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP?", bResponse);
                if (iCommLen == 1)
                {
                    // The buffer is cleared before each call, so unused bytes are zero. Decoding
                    // all 255 bytes and trimming '\0' leaves only the reply text. The upper-casing
                    // accepts both "1" and "ON" in either case.
                    strRead = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    if ((strRead == "1") || (strRead == "ON"))
                    {
                        this.switchOutputOnOff.Active = true;
                    }
                    else
                    {
                        // Any other reply, such as "0" or "OFF", shows the output as off.
                        this.switchOutputOnOff.Active = false;
                    }
                }

                // MAX电压
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    // The '.' in the reply is swapped for FsDecimalPoint so that the
                    // current-culture parse reads it. With FsDecimalPoint "," the reply "30.5"
                    // becomes "30,5", which parses as 30.5 under a comma culture. With
                    // FsDecimalPoint "." the text is unchanged.
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The voltage limits are stored in FcMaxMinValue and applied to both the work
                    // and stop voltage editors. The battery values read later go into these same
                    // editors.
                    FcMaxMinValue.fMaxVoltage = Convert.ToDouble(strValue);
                    // The maximum is read before the minimum and before any value. An editor's
                    // Value is assigned only after its range has been set from the same
                    // instrument, so the value falls inside that range.
                    edtWorkVoltage.ValueMax = FcMaxMinValue.fMaxVoltage;
                    edtStopVoltage.ValueMax = FcMaxMinValue.fMaxVoltage;
                }

                // MIN电压
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The MIN reply gives the lower bound for both voltage editors. Their range is
                    // complete before any battery value is written into them further down.
                    FcMaxMinValue.fMinVoltage = Convert.ToDouble(strValue);
                    edtWorkVoltage.ValueMin = FcMaxMinValue.fMinVoltage;
                    edtStopVoltage.ValueMin = FcMaxMinValue.fMinVoltage;
                }

                // 设定电压
                Array.Clear(bResponse, 0, bResponse.Length);
                // With no MAX or MIN argument, the reply is stored as the voltage setpoint in
                // FcMaxMinValue.fSetVoltage.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // Only the stored setpoint is updated here. No editor is written at this
                    // point.
                    FcMaxMinValue.fSetVoltage = Convert.ToDouble(strValue);
                }

                // MAX电流
                Array.Clear(bResponse, 0, bResponse.Length);
                // The current limits repeat the voltage pattern. The maximum goes to
                // FcMaxMinValue.fMaxCurrent and to both current editors, then the minimum follows,
                // then the setpoint.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    FcMaxMinValue.fMaxCurrent = Convert.ToDouble(strValue);
                    edtWorkCurrent.ValueMax = FcMaxMinValue.fMaxCurrent;
                    edtStopCurrent.ValueMax = FcMaxMinValue.fMaxCurrent;
                }

                // MIN电流
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // edtWorkCurrent and edtStopCurrent get the same lower bound, just as the two
                    // voltage editors did.
                    FcMaxMinValue.fMinCurrent = Convert.ToDouble(strValue);
                    edtWorkCurrent.ValueMin = FcMaxMinValue.fMinCurrent;
                    edtStopCurrent.ValueMin = FcMaxMinValue.fMinCurrent;
                }

                // 设定电流
                Array.Clear(bResponse, 0, bResponse.Length);
                // The bare CURR? reply is kept in FcMaxMinValue.fSetCurrent, next to fSetVoltage,
                // for use outside this method.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // Only the stored current setpoint is updated here, as with the voltage
                    // setpoint.
                    FcMaxMinValue.fSetCurrent = Convert.ToDouble(strValue);
                }

                //工作方式设定
                Array.Clear(bResponse, 0, bResponse.Length);
                // The reply is trimmed and upper-cased before the comparison, so "voltage" and
                // "VOLTAGE" both select CV.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:FUNC:PRI?", bResponse) == 1)
                {
                    strRead = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    // Any reply other than "VOLTAGE" selects CC, including an unexpected string.
                    if (strRead == "VOLTAGE")
                    {
                        this.rdbPowerConfigCV.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerConfigCC.Checked = true;
                    }
                }

                // 模式下电压Slew最大设定
                Array.Clear(bResponse, 0, bResponse.Length);
                // POS queries fill the voltage rise-time fields. The maximum goes to fVRiseTimeMax
                // and to edtPowerConfigVRiseTime before the minimum and the value are read.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:SLEW:POS? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // Slew limits and values go into GlobalVariable.ConfigParamter as well as the
                    // editor, so other code sees the instrument's own range.
                    GlobalVariable.ConfigParamter.fVRiseTimeMax = Convert.ToDouble(strValue);
                    edtPowerConfigVRiseTime.ValueMax = GlobalVariable.ConfigParamter.fVRiseTimeMax;
                }

                // 模式下电压Slew最小设定
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:SLEW:POS? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The minimum is stored in fVRiseTimeMin and becomes the editor's lower bound,
                    // so both the stored range and the editor range come from the same two
                    // replies.
                    GlobalVariable.ConfigParamter.fVRiseTimeMin = Convert.ToDouble(strValue);
                    edtPowerConfigVRiseTime.ValueMin = GlobalVariable.ConfigParamter.fVRiseTimeMin;
                }

                // 模式下电压Slew设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:SLEW:POS?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVRiseTime = Convert.ToDouble(strValue);
                    // The rise-time value is written last, after both bounds. It goes into the
                    // shared configuration and into the editor, so both hold the same number.
                    edtPowerConfigVRiseTime.Value = GlobalVariable.ConfigParamter.fVRiseTime;
                }

                // 模式下电压Slew最大设定
                Array.Clear(bResponse, 0, bResponse.Length);
                // This block reads the negative slew, the fall time, while the one above read the
                // positive slew, the rise time.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:SLEW:NEG? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The fall-time fields fVFallTimeMax, fVFallTimeMin and fVFallTime mirror the
                    // three rise-time fields, and edtPowerConfigVFallTime mirrors
                    // edtPowerConfigVRiseTime.
                    GlobalVariable.ConfigParamter.fVFallTimeMax = Convert.ToDouble(strValue);
                    edtPowerConfigVFallTime.ValueMax = GlobalVariable.ConfigParamter.fVFallTimeMax;
                }

                // 模式下电压Slew最小设定
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:SLEW:NEG? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVFallTimeMin = Convert.ToDouble(strValue);
                    edtPowerConfigVFallTime.ValueMin = GlobalVariable.ConfigParamter.fVFallTimeMin;
                }

                // 模式下电压Slew设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:SLEW:NEG?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fVFallTime = Convert.ToDouble(strValue);
                    // If either fall-time bound query was skipped, the editor still has its
                    // earlier bound when this value is assigned.
                    edtPowerConfigVFallTime.Value = GlobalVariable.ConfigParamter.fVFallTime;
                }

                // 模式下电流Slew最大设定
                Array.Clear(bResponse, 0, bResponse.Length);
                // These are the current slew limits: POS for rise time here, and NEG for fall time
                // below.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:SLEW:POS? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // Current rise-time limits fill fIRiseTimeMax and fIRiseTimeMin in
                    // ConfigParamter and bound edtPowerConfigIRiseTime.
                    GlobalVariable.ConfigParamter.fIRiseTimeMax = Convert.ToDouble(strValue);
                    edtPowerConfigIRiseTime.ValueMax = GlobalVariable.ConfigParamter.fIRiseTimeMax;
                }
                // 模式下电流Slew最小设定
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:SLEW:POS? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIRiseTimeMin = Convert.ToDouble(strValue);
                    edtPowerConfigIRiseTime.ValueMin = GlobalVariable.ConfigParamter.fIRiseTimeMin;
                }
                // 模式下电流Slew设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:SLEW:POS?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIRiseTime = Convert.ToDouble(strValue);
                    // The current rise-time value follows its two bounds, so
                    // edtPowerConfigIRiseTime receives it after its range is in place.
                    edtPowerConfigIRiseTime.Value = GlobalVariable.ConfigParamter.fIRiseTime;
                }

                // 模式下电流Slew最大设定
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:SLEW:NEG? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // Current fall-time limits use NEG and fill fIFallTimeMax, fIFallTimeMin and
                    // edtPowerConfigIFallTime.
                    GlobalVariable.ConfigParamter.fIFallTimeMax = Convert.ToDouble(strValue);
                    edtPowerConfigIFallTime.ValueMax = GlobalVariable.ConfigParamter.fIFallTimeMax;
                }
                // 模式下电流Slew最小设定
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:SLEW:NEG? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIFallTimeMin = Convert.ToDouble(strValue);
                    edtPowerConfigIFallTime.ValueMin = GlobalVariable.ConfigParamter.fIFallTimeMin;
                }
                // 模式下电流Slew设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:SLEW:NEG?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fIFallTime = Convert.ToDouble(strValue);
                    // The current fall-time value is written into both fIFallTime and the editor,
                    // which ends the four slew groups.
                    edtPowerConfigIFallTime.Value = GlobalVariable.ConfigParamter.fIFallTime;
                }

                //输出开延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                // The output on-delay and off-delay each follow the same order of maximum,
                // minimum, then value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:DEL:ON? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The on-delay maximum is kept in fOnDelayMax and bounds
                    // edtPowerConfigOnDelay.
                    GlobalVariable.ConfigParamter.fOnDelayMax = Convert.ToDouble(strValue);
                    edtPowerConfigOnDelay.ValueMax = GlobalVariable.ConfigParamter.fOnDelayMax;
                }
                //输出开延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:DEL:ON? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fOnDelayMin = Convert.ToDouble(strValue);
                    edtPowerConfigOnDelay.ValueMin = GlobalVariable.ConfigParamter.fOnDelayMin;
                }
                //输出开延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:DEL:ON?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fOnDelay = Convert.ToDouble(strValue);
                    // The on-delay value goes into fOnDelay and the editor after the minimum and
                    // the maximum.
                    edtPowerConfigOnDelay.Value = GlobalVariable.ConfigParamter.fOnDelay;
                }

                //输出关延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:DEL:OFF? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The off-delay limits fill fOffDelayMax and fOffDelayMin and bound
                    // edtPowerConfigOffDelay, in the same order as the on-delay.
                    GlobalVariable.ConfigParamter.fOffDelayMax = Convert.ToDouble(strValue);
                    edtPowerConfigOffDelay.ValueMax = GlobalVariable.ConfigParamter.fOffDelayMax;
                }
                //输出关延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:DEL:OFF? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fOffDelayMin = Convert.ToDouble(strValue);
                    edtPowerConfigOffDelay.ValueMin = GlobalVariable.ConfigParamter.fOffDelayMin;
                }
                //输出关延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:DEL:OFF?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    GlobalVariable.ConfigParamter.fOffDelay = Convert.ToDouble(strValue);
                    // The off-delay value is stored in fOffDelay and shown in the editor, which
                    // ends the reads that GlobalVariable.ConfigParamter receives.
                    edtPowerConfigOffDelay.Value = GlobalVariable.ConfigParamter.fOffDelay;
                }

                //计数器状态
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:TIM?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    // "0" and "OFF" both mean the timer is off. Any other reply is treated as on.
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbConfigTimerOff.Checked = true;
                    }
                    else
                    {
                        this.rdbConfigTimerOn.Checked = true;
                    }
                }

                //设定定时器最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:TIM:DEL? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The timer limits are applied only to the editor and are not stored
                    // elsewhere.
                    edtConfigTime.ValueMax = Convert.ToDouble(strValue);
                }
                //设定定时器最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:TIM:DEL? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The lower bound of edtConfigTime comes from the MIN reply.
                    edtConfigTime.ValueMin = Convert.ToDouble(strValue);
                }
                //设定定时器
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:TIM:DEL?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The timer delay value is assigned after both bounds of edtConfigTime.
                    edtConfigTime.Value = Convert.ToDouble(strValue);
                }

                //蜂鸣器状态
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:SYST:BEEP?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    // The beeper state follows the same 0/OFF-versus-other rule.
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbPowerSystemBeepOff.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerSystemBeepOn.Checked = true;
                    }
                }

                //远端补偿的状态
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:SENS?", bResponse) == 1)
                {
                    strRead = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    // The remote-sense state uses the trimmed, upper-cased "1" or "ON" test, like
                    // the output state. Any other reply checks the Off button.
                    if ((strRead == "1") || (strRead == "ON"))
                    {
                        rdbPowerSystemSenseOn.Checked = true;
                    }
                    else
                    {
                        rdbPowerSystemSenseOff.Checked = true;
                    }
                }

                //上电模式状态	
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP:PONS?", bResponse) == 1)
                {
                    // The power-on reply is trimmed and upper-cased before matching, so "last"
                    // selects the same button as "LAST".
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                    // Only "RES", "LAST" and "LOFF" are recognised. Any other reply leaves all
                    // three power-on radio buttons as they were.
                    if (strValue == "RES")
                    {
                        this.rdbPowerSystemPowerOnReset.Checked = true;
                    }
                    else if (strValue == "LAST")
                    {
                        this.rdbPowerSystemPowerOnLast.Checked = true;
                    }
                    else if (strValue == "LOFF")
                    {
                        this.rdbPowerSystemPowerOnLastOff.Checked = true;
                    }
                }

                // U最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                // The upper voltage limit fills edtUMax and the lower limit fills edtUMin. Each
                // follows the order of maximum, minimum, then value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:LIM? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The upper voltage limit's range and value go only to edtUMax. Nothing is
                    // stored in FcMaxMinValue or ConfigParamter.
                    edtUMax.ValueMax = Convert.ToDouble(strValue);
                }
                // U最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:LIM? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtUMax.ValueMin = Convert.ToDouble(strValue);
                }
                // U设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:LIM?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The VOLT:LIM? value is assigned after both of edtUMax's bounds.
                    edtUMax.Value = Convert.ToDouble(strValue);
                }

                // LU最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:LIM:LOW? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // VOLT:LIM:LOW queries bound edtUMin and then give its value, in the same
                    // maximum, minimum, value order as edtUMax.
                    edtUMin.ValueMax = Convert.ToDouble(strValue);
                }
                // LU最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:LIM:LOW? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtUMin.ValueMin = Convert.ToDouble(strValue);
                }
                // LU设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:LIM:LOW?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // edtUMin's value comes last, after its own two bounds, and is not kept
                    // anywhere but in the editor.
                    edtUMin.Value = Convert.ToDouble(strValue);
                }

                // P最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                // The power limit fills edtPMax with its range first, then its value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // POW? MAX and POW? MIN set the range of edtPMax.
                    edtPMax.ValueMax = Convert.ToDouble(strValue);
                }
                // P最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPMax.ValueMin = Convert.ToDouble(strValue);
                }
                // P设定值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The bare POW? reply becomes edtPMax.Value and is applied only after the
                    // range.
                    edtPMax.Value = Convert.ToDouble(strValue);
                }

                #region 保护功能
                //OVP状态
                Array.Clear(bResponse, 0, bResponse.Length);
                // Each protection (OVP, OCP, OPP, UVP, UCP) reads its on/off state, then the
                // level's maximum, minimum and value, then the delay's maximum, minimum and value.
                // Only "0" or "OFF" selects Off.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT:STAT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    // The trim is applied in the comparison only. A reply with trailing white
                    // space, such as "0" followed by a line end, still selects Off.
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbPowerProtectOVPOff.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerProtectOVPOn.Checked = true;
                    }
                }
                //OVP最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OVP level bounds go to edtPowerProtectOVPLevel. The delay bounds below
                    // go to edtPowerProtectOVPDelay, which is a separate editor with its own
                    // range.
                    edtPowerProtectOVPLevel.ValueMax = Convert.ToDouble(strValue);
                }
                //OVP最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOVPLevel.ValueMin = Convert.ToDouble(strValue);
                }
                //OVP
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OVP level is assigned after both of its bounds, so a reply read from the
                    // same instrument falls inside the range just set.
                    edtPowerProtectOVPLevel.Value = Convert.ToDouble(strValue);
                }
                //OVP延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT:DEL? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOVPDelay.ValueMax = Convert.ToDouble(strValue);
                }
                //OVP延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT:DEL? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOVPDelay.ValueMin = Convert.ToDouble(strValue);
                }
                //OVP延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:PROT:DEL?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OVP delay value ends the OVP group. The OCP group that follows uses
                    // CURR:PROT queries.
                    edtPowerProtectOVPDelay.Value = Convert.ToDouble(strValue);
                }

                //OCP状态
                Array.Clear(bResponse, 0, bResponse.Length);
                // OCP uses CURR:PROT queries and the OCP radio buttons and editors, in the same
                // order as OVP: state, level bounds and value, then delay bounds and value.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT:STAT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbPowerProtectOCPOff.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerProtectOCPOn.Checked = true;
                    }
                }
                //OCP最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOCPLevel.ValueMax = Convert.ToDouble(strValue);
                }
                //OCP最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOCPLevel.ValueMin = Convert.ToDouble(strValue);
                }
                //OCP
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OCP level value goes only into edtPowerProtectOCPLevel, after its
                    // bounds.
                    edtPowerProtectOCPLevel.Value = Convert.ToDouble(strValue);
                }
                //OCP延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT:DEL? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOCPDelay.ValueMax = Convert.ToDouble(strValue);
                }
                //OCP延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT:DEL? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOCPDelay.ValueMin = Convert.ToDouble(strValue);
                }
                //OCP延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:PROT:DEL?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OCP delay value is written after the OCP delay bounds.
                    edtPowerProtectOCPDelay.Value = Convert.ToDouble(strValue);
                }

                //OPP状态
                Array.Clear(bResponse, 0, bResponse.Length);
                // OPP uses POW:PROT queries for its state, level and delay. They fill the OPP
                // radio buttons and the edtPowerProtectOPP editors.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT:STAT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbPowerProtectOPPOff.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerProtectOPPOn.Checked = true;
                    }
                }
                //OPP最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOPPLevel.ValueMax = Convert.ToDouble(strValue);
                }
                //OPP最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOPPLevel.ValueMin = Convert.ToDouble(strValue);
                }
                //OPP
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OPP level value follows its two bounds in edtPowerProtectOPPLevel.
                    edtPowerProtectOPPLevel.Value = Convert.ToDouble(strValue);
                }
                //OPP延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT:DEL? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOPPDelay.ValueMax = Convert.ToDouble(strValue);
                }
                //OPP延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT:DEL? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectOPPDelay.ValueMin = Convert.ToDouble(strValue);
                }
                //OPP延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:POW:PROT:DEL?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The OPP delay value ends the OPP group. The UVP group that follows uses the
                    // VOLT:UND:PROT queries.
                    edtPowerProtectOPPDelay.Value = Convert.ToDouble(strValue);
                }

                //UVP状态
                Array.Clear(bResponse, 0, bResponse.Length);
                // UVP uses VOLT:UND:PROT queries. Besides the state, level and delay, it has a
                // warm-up group at the end.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:STAT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbPowerProtectUVPOff.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerProtectUVPOn.Checked = true;
                    }
                }
                //UVP最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUVPLevel.ValueMax = Convert.ToDouble(strValue);
                }
                //UVP最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUVPLevel.ValueMin = Convert.ToDouble(strValue);
                }
                //UVP
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The UVP level value is written after both of its bounds.
                    edtPowerProtectUVPLevel.Value = Convert.ToDouble(strValue);
                }
                //UVP延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:DEL? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUVPDelay.ValueMax = Convert.ToDouble(strValue);
                }
                //UVP延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:DEL? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUVPDelay.ValueMin = Convert.ToDouble(strValue);
                }
                //UVP延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:DEL?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The UVP delay value follows its bounds, before the warm-up queries.
                    edtPowerProtectUVPDelay.Value = Convert.ToDouble(strValue);
                }
                //UVP WARM最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                // Under-voltage and under-current protection also have a warm-up time. It is read
                // with the same maximum, minimum, value order.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:WARM? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUVPWarmUp.ValueMax = Convert.ToDouble(strValue);
                }
                //UVP WARM最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:WARM? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUVPWarmUp.ValueMin = Convert.ToDouble(strValue);
                }
                //UVP WARM
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:VOLT:UND:PROT:WARM?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The UVP warm-up value goes into edtPowerProtectUVPWarmUp after its bounds,
                    // which ends the UVP group.
                    edtPowerProtectUVPWarmUp.Value = Convert.ToDouble(strValue);
                }

                //UCP状态
                Array.Clear(bResponse, 0, bResponse.Length);
                // UCP uses CURR:UND:PROT queries and follows the UVP layout: state, level, delay,
                // then warm-up.
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:STAT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    if (strValue.Trim() == "0" || strValue.Trim() == "OFF")
                    {
                        this.rdbPowerProtectUCPOff.Checked = true;
                    }
                    else
                    {
                        this.rdbPowerProtectUCPOn.Checked = true;
                    }
                }
                //UCP最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUCPLevel.ValueMax = Convert.ToDouble(strValue);
                }
                //UCP最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUCPLevel.ValueMin = Convert.ToDouble(strValue);
                }
                //UCP
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The UCP level value is assigned after both of edtPowerProtectUCPLevel's
                    // bounds.
                    edtPowerProtectUCPLevel.Value = Convert.ToDouble(strValue);
                }
                //UCP延时最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:DEL? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUCPDelay.ValueMax = Convert.ToDouble(strValue);
                }
                //UCP延时最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:DEL? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUCPDelay.ValueMin = Convert.ToDouble(strValue);
                }
                //UCP延时
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:DEL?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The UCP delay value is written after its bounds.
                    edtPowerProtectUCPDelay.Value = Convert.ToDouble(strValue);
                }
                //UCP WARM最大值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:WARM? MAX", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUCPWarmUp.ValueMax = Convert.ToDouble(strValue);
                }
                //UCP WARM最小值
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:WARM? MIN", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    edtPowerProtectUCPWarmUp.ValueMin = Convert.ToDouble(strValue);
                }
                //UCP WARM
                Array.Clear(bResponse, 0, bResponse.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR:UND:PROT:WARM?", bResponse) == 1)
                {
                    strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                    strValue = strValue.Replace(".", this.FsDecimalPoint);
                    // The UCP warm-up value is the last protection read. Everything after it
                    // depends on which tabs are visible.
                    edtPowerProtectUCPWarmUp.Value = Convert.ToDouble(strValue);
                }
                #endregion

                #region battery
                // Battery values are queried only while the battery tab is visible, so a hidden
                // tab costs no instrument traffic.
                if (tabBattery.Visible)
                {
                    // BATTERY状态
                    Array.Clear(bResponse, 0, bResponse.Length);
                    // ledBattery is set from BATT? here and is tested again below to decide
                    // whether a charge is resumed.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT?", bResponse) == 1)
                    {
                        strRead = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' }).Trim().ToUpper();
                        if ((strRead == "1") || (strRead == "ON"))
                        {
                            this.ledBattery.Active = true;
                        }
                        else
                        {
                            // Any reply other than "1" or "ON" turns the LED off, so no charge is
                            // resumed.
                            this.ledBattery.Active = false;
                        }
                    }

                    // BATTERY模式下设定电压
                    Array.Clear(bResponse, 0, bResponse.Length);
                    // The charge voltage and current go into edtWorkVoltage and edtWorkCurrent.
                    // Their ranges were set from the output voltage and current limits read
                    // earlier, so those reads must stay ahead of this block.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT:CHAR:VOLT?", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        edtWorkVoltage.Value = Convert.ToDouble(strValue);
                    }
                    // BATTERY模式下设定电流
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT:CHAR:CURR?", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // The charge current is written into edtWorkCurrent. The output current
                        // setpoint read earlier went only to FcMaxMinValue, so nothing is
                        // overwritten.
                        edtWorkCurrent.Value = Convert.ToDouble(strValue);
                    }

                    // BATTERY模式下停止电压
                    Array.Clear(bResponse, 0, bResponse.Length);
                    // The stop voltage and current editors share the same output limits as the
                    // work editors.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT:STOP:VOLT?", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        edtStopVoltage.Value = Convert.ToDouble(strValue);
                    }
                    // BATTERY模式下停止电流
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT:STOP:CURR?", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // edtStopCurrent gets the stop current within the current range read at
                        // the start.
                        edtStopCurrent.Value = Convert.ToDouble(strValue);
                    }
                    // BATTERY模式下停止容量
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT:STOP:CAP?", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // No range is read for capacity, so edtStopCapability keeps whatever
                        // bounds it already had.
                        edtStopCapability.Value = Convert.ToDouble(strValue);
                    }
                    // BATTERY模式下停止时间
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:BATT:STOP:TIME?", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // The stop time arrives in seconds and is split into hours, minutes and
                        // remaining seconds, truncating each part. For example, 3725 s gives 1 h,
                        // 2 min and 5 s, and 59.9 s gives 0 h, 0 min and 59 s.
                        double fSecond = Convert.ToDouble(strValue);
                        int iHour = (int)(fSecond / 3600.0);
                        // The whole hours are removed before the minutes are taken. For example,
                        // 7384 s gives iHour 2, leaves 184 s, and so iMinute is 3.
                        int iMinute = (int)((fSecond - iHour * 3600) / 60.0);
                        edtStopTimeH.Value = iHour;
                        edtStopTimeM.Value = iMinute;
                        // The seconds are what remain after the whole hours and minutes are
                        // removed. For 7384 s that is 7384 − 7200 − 180 = 4.
                        edtStopTimeS.Value = (int)(fSecond - iHour * 3600 - iMinute * 60);
                    }

                    // BATTERY RUN
                    if (ledBattery.Active && switchOutputOnOff.Active)
                    {
                        // The displayed charge time and capacity and the accumulated capacity
                        // restart from zero. Counting resumes from now, not from when the
                        // instrument started charging.
                        edtChargeTime.Time = 0;
                        edtChargeCapability.Value = 0;
                        FcMeasureData.fCapability = 0;

                        // The battery timer measures elapsed charge time from this start time.
                        FdtBatteryStartTime = DateTime.Now;

                        btnBatteryRun.ColorTable = eButtonColor.OrangeWithBackground;
                        // The caption comes from FlanguageList. If that lookup throws, the catch
                        // returns false and FbFirstRun stays true.
                        btnBatteryRun.Text = FlanguageList["Stop"];
                        // The button, the run flag and the timer are switched together so the run
                        // state matches the Stop caption.
                        FbRunBattery = true;
                        timerBattery.Enabled = true;
                        // SetBatteryRunFormStatus(true) is called only after FbRunBattery and
                        // timerBattery are already switched on.
                        SetBatteryRunFormStatus(true);

                        // The control panel is moved to tab index 3 so the running charge is in
                        // view.
                        panControlPanel.SelectedTabIndex = 3;
                    }
                }
                #endregion

                #region list
                // List limits are queried only while the list tab is visible.
                if (tabList.Visible)
                {
                    // LIST斜率最大值
                    Array.Clear(bResponse, 0, bResponse.Length);
                    // "1,MAX" and "1,MIN" query the limits for step 1. Those limits are stored as
                    // the limits for every step.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:SLEW? 1,MAX", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // The list slope limits are stored only in FcMaxMinValue. No editor is
                        // changed here, and SetListParamterRange, which runs after the read-back,
                        // comes later.
                        FcMaxMinValue.fListSlopeMax = Convert.ToDouble(strValue);
                    }
                    // LIST斜率最小值
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:SLEW? 1,MIN", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // fListSlopeMin completes the slope range used for the list steps.
                        FcMaxMinValue.fListSlopeMin = Convert.ToDouble(strValue);
                    }

                    // LIST移动时间最大值
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:WIDT? 1,MAX", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        // The step-width limits go to fListWidthMax and fListWidthMin in the same
                        // way, with no editor changed.
                        FcMaxMinValue.fListWidthMax = Convert.ToDouble(strValue);
                    }
                    // LIST移动时间最小值
                    Array.Clear(bResponse, 0, bResponse.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:WIDT? 1,MIN", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        FcMaxMinValue.fListWidthMin = Convert.ToDouble(strValue);
                    }

                    // LIST重复次数最大值
                    Array.Clear(bResponse, 0, bResponse.Length);
                    // The repeat count is parsed as an integer, so a reply with a fractional part
                    // makes Convert.ToInt32 throw. That would end the read-back with false.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:REP? MAX", bResponse) == 1)
                    {
                        strValue = System.Text.Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' });
                        strValue = strValue.Replace(".", this.FsDecimalPoint);
                        FcMaxMinValue.iListRepeatMax = Convert.ToInt32(strValue);
                    }

                    // LIST RUN
                    if (ledList.Active && switchOutputOnOff.Active)
                    {
                        this.btnListTrig.ColorTable = eButtonColor.OrangeWithBackground;
                        // The caption uses the same FlanguageList lookup as the battery button. A
                        // throwing lookup ends the read-back with false.
                        this.btnListTrig.Text = FlanguageList["Stop"];
                        // SetListRunFormStatus(true) is called after the button shows Stop, as in
                        // the battery branch.
                        SetListRunFormStatus(true);

                        // The control panel is moved to tab index 4. When both a charge and a list
                        // are running, this later assignment wins.
                        panControlPanel.SelectedTabIndex = 4;
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The message shows only the exception text, and false tells the caller that the
                // read-back did not finish.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }

            // FbFirstRun is cleared only here, after every read has finished. If an exception
            // returns false early, the flag stays true.
            FbFirstRun = false;

            // Precision and range setup run after the first-run flag is cleared, using the limits
            // just stored. Any exception here is swallowed, so the method still returns true.
            try
            {
                // Precision is set first. Then the voltage, current and list ranges are set in
                // that order. An exception in any of them silently skips the setters after it.
                this.SetParamterPrecision();

                this.SetVoltageParamterRange();
                this.SetCurrentParamterRange();
                this.SetListParamterRange();
            }
            catch
            {
            }

            // true is returned even when no query returned 1, because a skipped query is not
            // treated as a failure.
            return true;
        }
    }
}
