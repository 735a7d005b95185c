/*
 * Runs the supply's sweep (scan) and program sequences on worker threads and keeps the form's
 * controls in step with them. A Run click that starts a mode locks the other modes, opens the
 * output and starts a background thread. The thread writes each value with SendCommand and shows
 * it through Invoke. When it finishes or a write fails, it posts the matching Stop routine back to
 * the UI thread, which restores the controls and closes the output. A Stop click aborts the thread
 * and calls the same Stop routine directly. The grids are copied into FSetParamter before a run,
 * and cells are clamped to the FcMaxMinValue limits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        #region 扫描
        /// <summary>
        /// Sweeps the voltage (iMode 0) or the current (iMode 1) from start to stop by step, downward
        /// when stop lies below start, for each loop. A failed write ends the sweep.
        /// </summary>
        private void ScanThread(object obj)
        {
            CScanThreadParam parameter = (CScanThreadParam)obj;
            CScanData data = parameter.data;
            // The SCPI header follows the mode, so the same loop drives either the voltage or the
            // current setpoint.
            string sHeader = parameter.iMode == 0 ? "VOLT " : "CURR ";
            // The sign comes from the direction alone, so a step typed as negative still climbs
            // when stop lies above start.
            double fStep = data.fStop < data.fStart ? -Math.Abs(data.fStep) : Math.Abs(data.fStep);
            // The small margin keeps a stop that is a whole number of steps away from being lost to
            // rounding.
            int iSteps = (int)(Math.Abs(data.fStop - data.fStart) / Math.Abs(data.fStep) + 1e-9);
            bool bFail = false;
            // bFail is part of this loop's condition because the inner break only leaves the
            // current pass; without it the next loop would start again after a failed write.
            for (int iLoop = 0; iLoop < data.iLoop && !bFail; iLoop++)
            {
                // For example, start 0, stop 10 and step 2.5 give iSteps 4, and the values 0, 2.5,
                // 5, 7.5 and 10. With step 3 the result is iSteps 3 and the values 0, 3, 6 and 9,
                // so the stop value itself is never sent.
                for (int i = 0; i <= iSteps; i++)
                {
                    // Rounding to six places strips the binary noise of i * fStep, such as
                    // 0.30000000000000004 for 3 × 0.1, from the text sent to the supply.
                    double fValue = Math.Round(data.fStart + i * fStep, 6);
                    // ToString follows the current culture, so the separator held in
                    // FsDecimalPoint is turned into a point for the command. A return of 0 from
                    // SendCommand counts as a failed write.
                    if (SendCommand(sHeader + fValue.ToString().Replace(FsDecimalPoint, ".")) == 0)
                    {
                        bFail = true;
                        break;
                    }
                    // Invoke blocks until the UI thread has shown the value, so the display is
                    // current before the delay begins. The value goes in as both the second and
                    // the third argument.
                    this.Invoke(new UpdateSetValue(updateSetValueThread), parameter.iMode, fValue, fValue);
                    // fDelay is in seconds, so 0.5 waits 500 ms.
                    Thread.Sleep((int)(data.fDelay * 1000));
                }
            }
            // The UI reset is posted rather than invoked, so the worker ends without waiting for
            // the UI thread.
            this.BeginInvoke(new UpdateMeterValue(StopScanRun));
        }

        /// <summary>
        /// Runs on the UI thread and puts back what the scan's start changed: the button colour and
        /// text, the locked controls, the thread reference and the open output.
        /// </summary>
        private void StopScanRun()
        {
            btnScanRun.ColorTable = eButtonColor.Office2007WithBackground;
            btnScanRun.Text = FlanguageList["Run"];
            SetScanRunFormStatus(false);
            FScanThread = null;
            CloseOutput();
        }

        private void CloseScanThread()
        {
            if (FScanThread != null)
            {
                // An aborted thread never reaches its own BeginInvoke, so any UI reset must come
                // from the caller.
                FScanThread.Abort();
                FScanThread = null;
            }
        }

        /// <summary>
        /// Locks out the set values and the other run modes while a sweep or a program runs; the
        /// running mode's own Run button stays usable to stop it.
        /// </summary>
        private void SetRunModeStatus(bool bRun, Control cRunButton)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            grpListSaveArea.Enabled = !bRun;
            grpBatteryStopCondition.Enabled = !bRun;
            btnBatteryRun.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            // This has to come last, because the running mode's own button is among those disabled
            // above.
            cRunButton.Enabled = true;
        }

        private void SetScanRunFormStatus(bool bRun)
        {
            SetRunModeStatus(bRun, btnScanRun);
            btnScanAdd.Enabled = !bRun;
            btnScanDelete.Enabled = !bRun;
        }

        /// <summary>
        /// Copies the scan grid into the parameter list, as SaveGONGData does for its grid.
        /// </summary>
        private void SaveScanSet()
        {
            try
            {
                // The list is emptied first. When a cell fails to parse, the rows read before it
                // stay in the list and the rest are dropped.
                FSetParamter.lScanDataList.Clear();
                for (int i = 0; i < grdScan.RowCount; i++)
                {
                    CScanData cScanData = new CScanData();
                    // Column layout: type, start, stop, step, delay in seconds and loop count.
                    cScanData.sType = grdScan.Rows[i].Cells[0].Value.ToString();
                    cScanData.fStart = Convert.ToDouble(grdScan.Rows[i].Cells[1].Value.ToString());
                    cScanData.fStop = Convert.ToDouble(grdScan.Rows[i].Cells[2].Value.ToString());
                    cScanData.fStep = Convert.ToDouble(grdScan.Rows[i].Cells[3].Value.ToString());
                    cScanData.fDelay = Convert.ToDouble(grdScan.Rows[i].Cells[4].Value.ToString());
                    cScanData.iLoop = Convert.ToInt32(grdScan.Rows[i].Cells[5].Value.ToString());
                    FSetParamter.lScanDataList.Add(cScanData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void grdScan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the type column uses a combo box editor, so the handler is hooked there alone.
            if (grdScan.CurrentCell.ColumnIndex == 0)
            {
                ComboBox cmb = e.Control as ComboBox;
                // The grid reuses its editing control between edits, so the handler is removed
                // before it is added to keep exactly one subscription.
                cmb.SelectedIndexChanged -= ScanTypeComboBox_SelectedIndexChanged;
                cmb.SelectedIndexChanged += ScanTypeComboBox_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Brings Start and Stop of the current row into the limits of the type just chosen.
        /// </summary>
        private void ScanTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (grdScan.CurrentRow == null)
                return;
            try
            {
                // Any type other than "V" is given the current limits.
                bool bVoltage = ((ComboBox)sender).Text == "V";
                // Cells 1 and 2 hold Start and Stop.
                for (int i = 1; i <= 2; i++)
                {
                    ClampCell(grdScan.CurrentRow.Cells[i], bVoltage ? FcMaxMinValue.fMinVoltage : FcMaxMinValue.fMinCurrent,
                        bVoltage ? FcMaxMinValue.fMaxVoltage : FcMaxMinValue.fMaxCurrent);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites a cell that lies more than a rounding step outside fMin..fMax with the limit;
        /// an empty cell is left alone.
        /// </summary>
        private static void ClampCell(DataGridViewCell cell, double fMin, double fMax)
        {
            if (cell.Value == null || cell.Value.ToString() == "")
                return;
            double fValue = Convert.ToDouble(cell.Value.ToString());
            // The 0.0001 tolerance keeps values at the edge. With fMax 30, a value of 30.00005 is
            // kept, while 30.001 is rewritten as "30".
            if (fValue > fMax + 0.0001)
                cell.Value = fMax.ToString();
            else if (fValue < fMin - 0.0001)
                cell.Value = fMin.ToString();
        }
        #endregion

        #region 程控
        private void ProgramAddRow()
        {
            // A new row starts at the lowest voltage and current with a 1 second delay, which
            // ProgramThread reads as seconds.
            int iRow = grdProgram.Rows.Add();
            grdProgram.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMinVoltage;
            grdProgram.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinCurrent;
            grdProgram.Rows[iRow].Cells[3].Value = 1;
        }

        private void SortProgram()
        {
            // Column 0 shows the 1-based row number, so it is renumbered from scratch to match the
            // current row order.
            for (int i = 1; i <= grdProgram.Rows.Count; i++)
            {
                grdProgram.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Copies the program grid and the run-times choice into FSetParamter.ProgramData.
        /// </summary>
        private void SaveProgramData()
        {
            try
            {
                FSetParamter.ProgramData.lProgramDataList.Clear();
                for (int i = 0; i < grdProgram.RowCount; i++)
                {
                    CProgramListData cProgramData = new CProgramListData();
                    // Column 0 only holds the row number, so reading starts at column 1.
                    cProgramData.fVValue = Convert.ToDouble(grdProgram.Rows[i].Cells[1].Value.ToString());
                    cProgramData.fAValue = Convert.ToDouble(grdProgram.Rows[i].Cells[2].Value.ToString());
                    cProgramData.fDelay = Convert.ToDouble(grdProgram.Rows[i].Cells[3].Value.ToString());
                    FSetParamter.ProgramData.lProgramDataList.Add(cProgramData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // These lines sit after the catch, so the run mode and loop count are stored even when
            // a row fails to parse. With neither Once nor Repeat checked, the mode is 2.
            FSetParamter.ProgramData.iMode = rdbRunTimesOnce.Checked ? 0 : (rdbRunTimesRepeat.Checked ? 1 : 2);
            FSetParamter.ProgramData.iLoopCount = edtRunTimes.Value;
        }

        /// <summary>
        /// A click while the program runs stops it; otherwise the run starts from
        /// FSetParamter.ProgramData.
        /// </summary>
        private void RunProgram()
        {
            // The button text is the only run-state flag, and it is compared with the localized
            // "Stop" string.
            if (btnProgramRun.Text == FlanguageList["Stop"])
            {
                // The aborted thread never posts StopProgramRun, so it is called here to reset the
                // form.
                CloseProgramThread();
                StopProgramRun();
                return;
            }
            // With no rows the click does nothing at all, and the form is left untouched.
            if (FSetParamter.ProgramData.lProgramDataList.Count == 0)
                return;
            btnProgramRun.ColorTable = eButtonColor.Orange;
            btnProgramRun.Text = FlanguageList["Stop"];
            SetProgramRunFormStatus(true);
            // The output is switched on before the thread starts, so the first step's values reach
            // a live output.
            OpenOutput();
            FProgramThread = new Thread(new ParameterizedThreadStart(ProgramThread));
            // As a background thread it does not keep the process running once the form closes.
            FProgramThread.IsBackground = true;
            // The thread is given the live ProgramData object, whose editing controls stay locked
            // while it runs.
            FProgramThread.Start(FSetParamter.ProgramData);
        }

        /// <summary>
        /// Sets each row's voltage and current in turn and waits its delay: once (iMode 0), until
        /// stopped (1) or iLoopCount times (2).
        /// </summary>
        private void ProgramThread(object obj)
        {
            CProgramData programData = (CProgramData)obj;
            // Once mode always gives one loop; in count mode, an iLoopCount of 0 runs no loop and
            // goes straight to the reset.
            int iLoopCount = programData.iMode == 0 ? 1 : programData.iLoopCount;
            bool bFail = false;
            // In repeat mode the count is never checked, so only a failed write or an abort ends
            // the loop.
            for (int iLoop = 1; !bFail && (programData.iMode == 1 || iLoop <= iLoopCount); iLoop++)
            {
                // The per-pass copy gives the delegate its own value rather than the shared loop
                // variable.
                int iShowLoop = iLoop;
                this.Invoke((MethodInvoker)delegate { lblProgramRunCount.Text = iShowLoop.ToString(); });
                foreach (CProgramListData step in programData.lProgramDataList)
                {
                    // Evaluation stops at the first failure, so CURR is not sent when VOLT fails.
                    if (SendCommand("VOLT " + step.fVValue.ToString().Replace(FsDecimalPoint, ".")) == 0
                        || SendCommand("CURR " + step.fAValue.ToString().Replace(FsDecimalPoint, ".")) == 0)
                    {
                        bFail = true;
                        break;
                    }
                    // Mode 2 shows both the voltage and the current of the step.
                    this.Invoke(new UpdateSetValue(updateSetValueThread), 2, step.fVValue, step.fAValue);
                    Thread.Sleep((int)(step.fDelay * 1000));
                }
            }
            // This is reached after the last loop or after a failed write; the reset is posted,
            // not awaited.
            this.BeginInvoke(new UpdateMeterValue(StopProgramRun));
        }

        private void StopProgramRun()
        {
            btnProgramRun.ColorTable = eButtonColor.BlueOrb;
            btnProgramRun.Text = FlanguageList["Run"];
            SetProgramRunFormStatus(false);
            FProgramThread = null;
            CloseOutput();
        }

        private void CloseProgramThread()
        {
            if (FProgramThread != null)
            {
                FProgramThread.Abort();
                FProgramThread = null;
            }
        }

        private void SetProgramRunFormStatus(bool bRun)
        {
            SetRunModeStatus(bRun, btnProgramRun);
            btnProgramAdd.Enabled = !bRun;
            btnProgramInsert.Enabled = !bRun;
            btnProgramDelete.Enabled = !bRun;
            btnProgramImport.Enabled = !bRun;
            btnProgramExport.Enabled = !bRun;
            grpRunTimes.Enabled = !bRun;
        }

        /// <summary>
        /// The program file has the list file's layout: three fields a line after a header.
        /// </summary>
        private bool ImportProgramCSV(DataGridView dv, string filename)
        {
            return ImportListCSV(dv, filename);
        }

        private void AdjustmentProgramValue()
        {
            // A cell that fails to parse ends the pass with no message, and later rows are left as
            // they are.
            try
            {
                for (int i = 0; i < grdProgram.Rows.Count; i++)
                {
                    ClampCell(grdProgram.Rows[i].Cells[1], FcMaxMinValue.fMinVoltage, FcMaxMinValue.fMaxVoltage);
                    ClampCell(grdProgram.Rows[i].Cells[2], FcMaxMinValue.fMinCurrent, FcMaxMinValue.fMaxCurrent);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region List
        private void ListAddRow()
        {
            int iRow = grdList.Rows.Add();
            // In CC mode a new row's current starts at the maximum; otherwise it starts at the
            // minimum.
            if (rdbListRunModeCC.Checked)
                grdList.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMaxCurrent;
            else
                grdList.Rows[iRow].Cells[1].Value = FcMaxMinValue.fMinCurrent;
            // Slope and width always start at their maxima.
            grdList.Rows[iRow].Cells[2].Value = FcMaxMinValue.fListSlopeMax;
            grdList.Rows[iRow].Cells[3].Value = FcMaxMinValue.fListWidthMax;
        }

        private void SortList()
        {
            for (int i = 1; i <= grdList.Rows.Count; i++)
            {
                grdList.Rows[i - 1].Cells[0].Value = i.ToString();
            }
        }

        private void rdbListRunModeCC_Click(object sender, EventArgs e)
        {
            AdjustmentListValue();
        }

        /// <summary>
        /// Waits while the form keeps painting.
        /// </summary>
        private void DelayMS(int iMilliseconds)
        {
            // The deadline uses wall-clock time, so a change of the system clock lengthens or
            // shortens the wait.
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                // DoEvents can run other event handlers during the wait, click handlers included.
                // Sleep(1) stops the loop from spinning a core.
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }
        #endregion
    }
}
