using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IT9000InterfaceDll;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        //测量开始时间，曲线的时间轴从这里算起
        private DateTime FdtMeasureStartTime;

        private void InitVariable()
        {
            FcMaxMinValue = new CMaxMinValue();
            FSetParamter = new CSetParamter();
            // The hot keys start at 1 V / 1 A, as their captions read.
            for (int i = 0; i < 4; i++)
            {
                FSetParamter.fHotKeyV[i] = 1;
                FSetParamter.fHotKeyA[i] = 1;
            }
            // One flag per plot: voltage, current, capacity.
            FarPartialZoom = new Boolean[3];
            GlobalVariable.ConfigParamter.iVSetPric = 2;
            GlobalVariable.ConfigParamter.iASetPric = 3;
            FsDecimalPoint = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        private void PV3100Form_Load(object sender, EventArgs e)
        {
            LinkToAccessDatabase();
        }

        private void PV3100Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// The voltage row takes the upper half of the status panel and the current row the rest;
        /// each knob is as large as its panel allows and centred in it.
        /// </summary>
        private void InitForm()
        {
            panel6.Height = panel4.ClientSize.Height / 2;
            foreach (Control knob in new Control[] { knobSetVValue, knobSetAValue })
            {
                int iSize = Math.Max(Math.Min(knob.Parent.Width, knob.Parent.Height) - 20, 40);
                knob.Size = new System.Drawing.Size(iSize, iSize);
                knob.Location = new System.Drawing.Point((knob.Parent.Width - iSize) / 2, (knob.Parent.Height - iSize) / 2);
            }
        }

        private void SetOnLineMode(bool bOnLine)
        {
            panelFastSet.Enabled = bOnLine;
            panControlPanel.Enabled = bOnLine;
            knobSetVValue.Enabled = bOnLine;
            knobSetAValue.Enabled = bOnLine;
            switchOutputOnOff.Enabled = bOnLine;
            btnOffLine.Enabled = bOnLine;
            btnClearProtect.Enabled = bOnLine;
            btnLoadParamter.Enabled = bOnLine;
            btnSaveParamter.Enabled = bOnLine;
            btnOnLine.Enabled = !bOnLine;
        }

        /// <summary>
        /// Sends one command under the session lock and returns the driver's result (0: no answer).
        /// </summary>
        private int SendCommand(string sCommand)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                return IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:" + sCommand);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Reads one numeric reply; the caller holds the session lock. A query the instrument does
        /// not answer returns false and leaves fValue at 0.
        /// </summary>
        private bool QueryValue(string sQuery, out double fValue)
        {
            byte[] bResponse = new byte[255];
            fValue = 0;
            if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:" + sQuery, bResponse) != 1)
                return false;
            string strRead = Encoding.Default.GetString(bResponse, 0, 255).Trim(new char[] { '\0' }).Trim();
            fValue = Convert.ToDouble(strRead.Replace(".", FsDecimalPoint));
            return true;
        }

        private void StartReadMeasureDataThread()
        {
            FdtMeasureStartTime = DateTime.Now;
            pltVoltage.ClearAllData();
            pltCurrent.ClearAllData();
            if (FReadMeterDataThread == null)
            {
                FReadMeterDataThread = new Thread(ReadMeterDataThread);
                FReadMeterDataThread.IsBackground = true;
                FReadMeterDataThread.Start();
            }
        }

        private void CloseMeasureDataThread()
        {
            if (FReadMeterDataThread != null)
            {
                FReadMeterDataThread.Abort();
                FReadMeterDataThread = null;
            }
        }

        /// <summary>
        /// Reads the meters and the status registers a few times a second and shows them on the UI
        /// thread. A failed query ends the thread and takes the form offline.
        /// </summary>
        private void ReadMeterDataThread()
        {
            DateTime dtLastRead = DateTime.Now;
            while (true)
            {
                bool bRead = false;
                double fVoltage = 0, fCurrent = 0, fPower = 0, fOper = 0, fQues = 0;
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    bRead = QueryValue("MEAS:VOLT?", out fVoltage) && QueryValue("MEAS:CURR?", out fCurrent)
                        && QueryValue("MEAS:POW?", out fPower) && QueryValue("STAT:OPER:COND?", out fOper)
                        && QueryValue("STAT:QUES:COND?", out fQues);
                }
                catch (FormatException)
                {
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
                if (!bRead)
                {
                    try
                    {
                        this.BeginInvoke(new UpdateCommunicationError(updateCommunicationError));
                    }
                    catch
                    {
                    }
                    return;
                }
                FcMeasureData.fVoltage = fVoltage;
                FcMeasureData.fCurrent = fCurrent;
                FcMeasureData.fPower = fPower;
                FcMeasureData.iOperStatus = (int)fOper;
                FcMeasureData.iQuesStatus = (int)fQues;
                // The charge is the current times the time since the last reading, in Ah.
                DateTime dtRead = DateTime.Now;
                if (FbRunBattery)
                    FcMeasureData.fCapability += fCurrent * (dtRead - dtLastRead).TotalHours;
                dtLastRead = dtRead;
                try
                {
                    this.Invoke(new UpdateMeterValue(updateMeterValueThread));
                }
                catch
                {
                    return;
                }
                Thread.Sleep(250);
            }
        }

        private void updateMeterValueThread()
        {
            edtMeasureV.Value = FcMeasureData.fVoltage;
            edtMeasureA.Value = FcMeasureData.fCurrent;
            edtMeasurePower.Value = FcMeasureData.fPower;
            ledCV.Active = (FcMeasureData.iOperStatus & 1) != 0;
            ledCC.Active = (FcMeasureData.iOperStatus & 2) != 0;
            ledList.Active = (FcMeasureData.iOperStatus & 4) != 0;
            ledOV.Active = (FcMeasureData.iQuesStatus & 1) != 0;
            ledOC.Active = (FcMeasureData.iQuesStatus & 2) != 0;
            ledOP.Active = (FcMeasureData.iQuesStatus & 4) != 0;
            // CV or CC is set only while the output is on, so the switch follows the supply when it
            // turns its output off itself (a protection trip, the output timer).
            bool bOutput = (FcMeasureData.iOperStatus & 3) != 0;
            if (switchOutputOnOff.Active != bOutput)
                ShowOutputState(bOutput);
            double fTime = (DateTime.Now - FdtMeasureStartTime).TotalSeconds;
            pltVoltage.Channel.AddXY(fTime, FcMeasureData.fVoltage);
            pltCurrent.Channel.AddXY(fTime, FcMeasureData.fCurrent);

            bool bBattery = (FcMeasureData.iOperStatus & 8) != 0;
            if (FbRunBattery)
            {
                edtChargeCapability.Value = FcMeasureData.fCapability;
                pltCapt.Channel.AddXY((DateTime.Now - FdtBatteryStartTime).TotalSeconds, FcMeasureData.fCapability);
                // The supply has ended the charge once the battery function it reported on goes off.
                if (ledBattery.Active && !bBattery)
                {
                    CloseOutput();
                    StopBattery();
                }
            }
            ledBattery.Active = bBattery;
        }

        private void updateCommunicationError()
        {
            UnLinkDevice();
            MessageBox.Show(FlanguageList["CommunicationError"]);
        }

        private void UnLinkDevice()
        {
            CloseMeasureDataThread();
            CloseScanThread();
            CloseProgramThread();
            CloseGoNGThread();
            CloseListThread();
            SetOnLineMode(false);
        }

        private void SetParamterPrecision()
        {
            int iVSetPric = GlobalVariable.ConfigParamter.iVSetPric;
            int iASetPric = GlobalVariable.ConfigParamter.iASetPric;
            edtVSet.Precision = iVSetPric;
            edtASet.Precision = iASetPric;
            knobSetVValue.PositionDisplayPrecision = iVSetPric;
            knobSetAValue.PositionDisplayPrecision = iASetPric;
            edtMeasureV.Precision = iVSetPric;
            // A model that needs more current digits has set them already.
            if (edtMeasureA.Precision < iASetPric)
                edtMeasureA.Precision = iASetPric;
        }

        private void SetVoltageParamterRange()
        {
            SetParamterRange(knobSetVValue, edtVSet, FcMaxMinValue.fMaxVoltage, FcMaxMinValue.fMinVoltage, FcMaxMinValue.fSetVoltage);
        }

        private void SetCurrentParamterRange()
        {
            SetParamterRange(knobSetAValue, edtASet, FcMaxMinValue.fMaxCurrent, FcMaxMinValue.fMinCurrent, FcMaxMinValue.fSetCurrent);
        }

        /// <summary>
        /// Ranges a knob and its edit box and puts both at the set value, under FbFirstRun so that
        /// nothing is written back.
        /// </summary>
        private void SetParamterRange(AxisAnalogLibrary.AxiKnobX knob, AxisAnalogLibrary.AxiAnalogOutputX edtSet, double fMax, double fMin, double fSet)
        {
            FbFirstRun = true;
            knob.PositionMax = fMax;
            knob.PositionMin = fMin;
            knob.Position = fSet;
            edtSet.ValueMax = fMax;
            edtSet.ValueMin = fMin;
            edtSet.Value = fSet;
            FbFirstRun = false;
        }

        /// <summary>
        /// The list limits are read only while the list tab is shown.
        /// </summary>
        private void SetListParamterRange()
        {
            if (!tabList.Visible)
                return;
            colListSlope.MaxValue = FcMaxMinValue.fListSlopeMax;
            colListSlope.MinValue = FcMaxMinValue.fListSlopeMin;
            colListTime.MaxValue = FcMaxMinValue.fListWidthMax;
            colListTime.MinValue = FcMaxMinValue.fListWidthMin;
            edtListRepeat.ValueMax = FcMaxMinValue.iListRepeatMax;
        }

        /// <summary>
        /// The current range depends on the set voltage, so it is read again after the voltage
        /// changes.
        /// </summary>
        private void ChangeCurrentParamterRange()
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                double fValue;
                if (QueryValue("CURR? MAX", out fValue))
                    FcMaxMinValue.fMaxCurrent = fValue;
                if (QueryValue("CURR? MIN", out fValue))
                    FcMaxMinValue.fMinCurrent = fValue;
                if (QueryValue("CURR?", out fValue))
                    FcMaxMinValue.fSetCurrent = fValue;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            SetCurrentParamterRange();
        }
    }
}
