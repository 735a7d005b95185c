/*
 * Handles the list and pass/fail tables of the form: it loads CSV files into their grids, clamps
 * grid values to the limits in FcMaxMinValue, reads a stored list from the instrument channel and
 * writes the grid back to it as SCPI-style command strings. Running a list turns the output on,
 * starts the list by bus trigger, and starts a background thread that polls the current step and
 * loop. That thread hands each result to the UI thread through Invoke. Every device exchange sits
 * between GlobalVariable.LockSession.WaitOne() and a Set() in a finally block, so the UI thread
 * and the polling thread never send commands at the same time. Whether a list is running is read
 * from btnListTrig's text, which holds the localized "Run" or "Stop" label.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using IT9000InterfaceDll;
using System.IO;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// Fills the list grid from a CSV file whose first line is a header and whose other lines
        /// each hold three numeric fields. It returns false after showing a message if the file
        /// can't be opened, a line has the wrong field count, or a field is not a number; in the
        /// last two cases the grid is left empty.
        /// </summary>
        private bool ImportListCSV(DataGridView dv, string filename)
        {
            StreamReader sr = null;
            FileStream fs = null;
            try
            {
                // FileShare.Read lets other readers keep the file open, while writers are refused
                // for as long as this method has it open.
                fs = new FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                sr = new StreamReader(fs, System.Text.Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            String strLine = "";
            string[] aryLine = null;
            int iRowNo = 1;
            int iColumnNo = 0;
            // The grid is cleared only after the file has opened, so a missing file leaves the
            // current table untouched.
            dv.Rows.Clear();

            try
            {
                int iStart = 1;
                // Skips the header line. Because iRowNo starts at 1 for the header, the first data
                // line is reported as row 2, which matches its line number in the file.
                sr.ReadLine();
                while ((strLine = sr.ReadLine()) != null)
                {
                    iRowNo++;
                    aryLine = strLine.Split(FsCSV);
                    // Each line must split into exactly three fields on FsCSV. For example,
                    // "1,0.1,2" passes with a comma separator, while "1,0.1" or "1,0.1,2,3" aborts
                    // the whole import.
                    if (aryLine.Length != 3)
                    {
                        dv.Rows.Clear();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }
                    // The table holds at most 100 steps. The field-count check above still runs on
                    // the 101st line, but reading stops there and any later lines are ignored
                    // without a message.
                    if (dv.Rows.Count >= 100)
                    {
                        break;
                    }
                    int iIndex = dv.Rows.Add();
                    int index = 0;
                    iColumnNo = 0;
                    // Data starts at column 1. With a four-column grid, fields 0, 1 and 2 go to
                    // columns 1, 2 and 3. If the grid had more columns, aryLine would run out and
                    // the IndexOutOfRangeException would be reported by the catch below.
                    for (int i = iStart; i < dv.ColumnCount; i++)
                    {
                        iColumnNo = i;
                        string tempStr = aryLine[index++];
                        // The parsed number is not kept. The conversion throws on non-numeric
                        // text, which sends control to the catch with the row and column set,
                        // while the cell receives the original string.
                        double fTemp = Convert.ToDouble(tempStr);
                        dv.Rows[iIndex].Cells[i].Value = tempStr;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure part way through clears all rows, including those already imported
                // from earlier lines.
                dv.Rows.Clear();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRowNo + "]" + FlanguageList["Column"] + "[" + iColumnNo + "]" + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                // Closing the reader also closes the FileStream under it.
                sr.Close();
            }
            return true;
        }

        /// <summary>
        /// Clamps every list row to the instrument limits. The value column (cell 1) uses current
        /// or voltage limits depending on the CC/CV button, cell 2 uses the slope limits and cell 3
        /// the width limits. The column's own MaxValue and MinValue are switched to the same range
        /// first.
        /// </summary>
        private void AdjustmentListValue()
        {
            try
            {
                if (rdbListRunModeCC.Checked)
                {
                    colListValue.MaxValue = FcMaxMinValue.fMaxCurrent;
                    colListValue.MinValue = FcMaxMinValue.fMinCurrent;
                }
                else
                {
                    colListValue.MaxValue = FcMaxMinValue.fMaxVoltage;
                    colListValue.MinValue = FcMaxMinValue.fMinVoltage;                  
                }
                // A row is checked only when all three cells are non-null, and an empty cell is
                // left as it is. Any conversion error ends the pass in the empty catch, so rows
                // after a non-numeric cell are not clamped.
                for (int i = 0; i < grdList.Rows.Count; i++)
                {
                    if (grdList.Rows[i].Cells[1].Value != null && grdList.Rows[i].Cells[2].Value != null && grdList.Rows[i].Cells[3].Value != null)
                    {                       
                        if (grdList.Rows[i].Cells[1].Value.ToString() != "")
                        {
                            if (rdbListRunModeCC.Checked)
                            {
                                // The 0.0001 tolerance keeps rounding noise from triggering a
                                // rewrite. With fMaxCurrent 10, a value of 10.00005 stays, while
                                // 10.001 becomes "10".
                                if (Convert.ToDouble(grdList.Rows[i].Cells[1].Value.ToString()) > FcMaxMinValue.fMaxCurrent + 0.0001)
                                {
                                    grdList.Rows[i].Cells[1].Value = FcMaxMinValue.fMaxCurrent.ToString();
                                }
                                else if (Convert.ToDouble(grdList.Rows[i].Cells[1].Value.ToString()) < FcMaxMinValue.fMinCurrent - 0.0001)
                                {
                                    grdList.Rows[i].Cells[1].Value = FcMaxMinValue.fMinCurrent.ToString();
                                }
                            }
                            else
                            {
                                if (Convert.ToDouble(grdList.Rows[i].Cells[1].Value.ToString()) > FcMaxMinValue.fMaxVoltage + 0.0001)
                                {
                                    grdList.Rows[i].Cells[1].Value = FcMaxMinValue.fMaxVoltage.ToString();
                                }
                                else if (Convert.ToDouble(grdList.Rows[i].Cells[1].Value.ToString()) < FcMaxMinValue.fMinVoltage - 0.0001)
                                {
                                    grdList.Rows[i].Cells[1].Value = FcMaxMinValue.fMinVoltage.ToString();
                                }
                            }
                        }
                        // Slope limits are the same for both run modes.
                        if (grdList.Rows[i].Cells[2].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[i].Cells[2].Value.ToString()) > FcMaxMinValue.fListSlopeMax + 0.0001)
                            {
                                grdList.Rows[i].Cells[2].Value = FcMaxMinValue.fListSlopeMax.ToString();;
                            }
                            else if (Convert.ToDouble(grdList.Rows[i].Cells[2].Value.ToString()) < FcMaxMinValue.fListSlopeMin - 0.0001)
                            {
                                grdList.Rows[i].Cells[2].Value = FcMaxMinValue.fListSlopeMin.ToString();;
                            }
                        }
                        if (grdList.Rows[i].Cells[3].Value.ToString() != "")
                        {
                            if (Convert.ToDouble(grdList.Rows[i].Cells[3].Value.ToString()) > FcMaxMinValue.fListWidthMax + 0.0001)
                            {
                                grdList.Rows[i].Cells[3].Value = FcMaxMinValue.fListWidthMax.ToString();;
                            }
                            else if (Convert.ToDouble(grdList.Rows[i].Cells[3].Value.ToString()) < FcMaxMinValue.fListWidthMin - 0.0001)
                            {
                                grdList.Rows[i].Cells[3].Value = FcMaxMinValue.fListWidthMin.ToString();;
                            }
                        }
                    }                      
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recalls stored list iIndex on the instrument and copies its repeat count, mode, end
        /// state and steps into the form. Steps are appended to whatever rows grdList already
        /// holds, then SortList and AdjustmentListValue run. It returns false on any failed write
        /// or read, on a step count of 0, or on any exception. The session lock is held for the
        /// whole load and released in finally on every path.
        /// </summary>
        private bool LoadListFileIndex(int iIndex)
        {       
            try
            {
                // One 255-byte reply buffer is reused, and it is cleared before each query so
                // bytes left from a longer earlier reply cannot end up in a shorter one.
                byte[] bArr = new byte[255];
                GlobalVariable.LockSession.WaitOne();
                if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:REC " + iIndex.ToString()) == 0)
                {
                    return false;
                }
                // Pauses two seconds after the recall command, with the lock still held, before
                // the first query about the recalled list.
                System.Threading.Thread.Sleep(2000);
                Array.Clear(bArr, 0, bArr.Length);

                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:COUN?", bArr) == 0)
                {
                    return false;
                }
                string strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                // Replies are decoded in full and then trimmed: the trailing NUL padding first,
                // then whitespace. For example, "5\n" followed by 251 NULs becomes "5".
                string strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                int iStepCount = Convert.ToInt32(strCMDOut1);
                // A count of 0 is treated as an empty or missing list and fails the load before
                // any control is changed.
                if (iStepCount == 0)
                {
                    return false;
                }

                Array.Clear(bArr, 0, bArr.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:REP?", bArr) == 0)
                {
                    return false;
                }
                strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                edtListRepeat.Value = Convert.ToInt32(strCMDOut1);
                Array.Clear(bArr, 0, bArr.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:FUNC?", bArr) == 0)
                {
                    return false;
                }
                strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                // Any reply other than "VOLTAGE" selects CC mode, so the step loop below asks for
                // voltage values only when this exact word came back.
                if (strCMDOut1.ToUpper() == "VOLTAGE")
                {
                    rdbListRunModeCV.Checked = true;
                }
                else
                {
                    rdbListRunModeCC.Checked = true;
                }
                Array.Clear(bArr, 0, bArr.Length);
                if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:TERM?", bArr) == 0)
                {
                    return false;
                }
                strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                if (strCMDOut1.ToUpper() == "LAST")
                {
                    rdbListEndStateLast.Checked = true;
                }
                else
                {
                    rdbListEndStateNormal.Checked = true;
                }
                // The progress bar's maximum is the step count, so setting Value from 1 to
                // iStepCount stays within its range.
                prgList.Visible = true;
                prgList.Maximum = iStepCount;
                // Steps are numbered from 1 on the instrument, so the query for grid row index has
                // index i.
                for (int i = 1; i <= iStepCount; i++)
                {
                    prgList.Value = i;
                    int index = grdList.Rows.Add();
                    if (rdbListRunModeCV.Checked)
                    {                        
                        Array.Clear(bArr, 0, bArr.Length);
                        if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:VOLT? " + i.ToString(), bArr) == 0)
                        {
                            return false;
                        }
                        strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                        strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                        // The instrument always answers with "." as the decimal separator. It is
                        // swapped for FsDecimalPoint for display, for example "1.5" becomes "1,5"
                        // when FsDecimalPoint is ",". SetListData swaps it back before sending.
                        strCMDOut1 = strCMDOut1.Replace(".", FsDecimalPoint);                       
                        grdList.Rows[index].Cells[1].Value = strCMDOut1;
                    }
                    else
                    {
                        Array.Clear(bArr, 0, bArr.Length);
                        if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:CURR? " + i.ToString(), bArr) == 0)
                        {
                            return false;
                        }
                        strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                        strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                        strCMDOut1 = strCMDOut1.Replace(".", FsDecimalPoint);                       
                        grdList.Rows[index].Cells[1].Value = strCMDOut1;
                    }
                    Array.Clear(bArr, 0, bArr.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:SLEW? " + i.ToString(), bArr) == 0)
                    {
                        return false;
                    }
                    strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                    strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                    strCMDOut1 = strCMDOut1.Replace(".", FsDecimalPoint);                   
                    grdList.Rows[index].Cells[2].Value = strCMDOut1;
                    Array.Clear(bArr, 0, bArr.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:WIDT? " + i.ToString(), bArr) == 0)
                    {
                        return false;
                    }
                    strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                    strCMDOut1 = strResult.Trim(new char[] { '\0' }).Trim();
                    strCMDOut1 = strCMDOut1.Replace(".", FsDecimalPoint);                    
                    grdList.Rows[index].Cells[3].Value = strCMDOut1;                  
                }
                SortList();
                // Clamping after the load brings any stored value that lies outside the current
                // limits back into range.
                AdjustmentListValue();
            }
            catch
            {
                return false;
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            return true;
        }
  
        /// <summary>
        /// Runs on the UI thread through Invoke from ListThread. It shows the loop count and
        /// selects and scrolls to the row of the step in progress, or stops the run once the loop
        /// count exceeds the repeat setting.
        /// </summary>
        private void updateListRowThread(CListThreadData lstData)
        {
            // After StopListRun has put the "Run" label back on the button, updates that are still
            // in flight are ignored.
            if (btnListTrig.Text == FlanguageList["Run"])
            {
                return;
            }
            if (lstData == null)
            {
                return;
            }
            // ListThread adds 1 to the loop the instrument reports. With edtListRepeat at 3, a
            // reply of "3" gives iCurrentLoop 4, which exceeds 3 and stops the run.
            if (lstData.iCurrentLoop > edtListRepeat.Value)
            {
                StopListRun(true);
                return;
            }
            lblListRunCount.Text = lstData.iCurrentLoop.ToString();
            // iCurrentStep is 1-based, so it must be between 1 and RowCount to map to row index
            // iCurrentStep - 1. A step reply of "0" selects the first row.
            if (lstData.iCurrentStep <= grdList.RowCount)
            {
                try
                {
                    if (lstData.iCurrentStep <= 0)
                    {
                        return;
                    }
                    if (grdList.Rows[lstData.iCurrentStep - 1] == null)
                    {
                        return;
                    }
                    // Errors from selecting or scrolling are swallowed, so a failed highlight does
                    // not end the polling.
                    grdList.Rows[lstData.iCurrentStep - 1].Selected = true;
                    grdList.FirstDisplayedScrollingRowIndex = lstData.iCurrentStep - 1;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Polling loop of the list run. Each pass queries the running step and then the running
        /// loop, each under its own lock acquisition so other commands can get in between. It then
        /// pushes the shared lstData to updateListRowThread and waits for the UI to finish. The
        /// loop ends only on a failed query or when the thread is aborted by CloseListThread.
        /// </summary>
        private void ListThread()
        {
            // A single data object is reused across passes, so an empty reply keeps the previous
            // step or loop value.
            CListThreadData lstData = new CListThreadData();
            byte[] bArr;
            bool bCommunicationFail = false;
            while (true)
            {
                // Each pass is paced only by the two device round-trips and the synchronous
                // Invoke, with no sleep between them.
                bArr = new byte[255];
                string strResult;
                string strCMDOut1;             
                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    Array.Clear(bArr, 0, bArr.Length);

                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:RUN:STEP?", bArr) == 1)
                    {
                        strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                        strCMDOut1 = strResult.Trim(new char[] { '\0' });
                        if (strCMDOut1 != "")
                        {
                            // Only NULs are trimmed here, but Convert.ToInt32 accepts leading and
                            // trailing whitespace. A reply of "0" becomes step 1. Text that is not
                            // a number throws out of this method, and only the finally block runs.
                            lstData.iCurrentStep = Convert.ToInt32(strCMDOut1) + 1;
                        }
                    }
                    else
                    {
                        // The break leaves the while loop after the finally block has released the
                        // lock.
                        bCommunicationFail = true;
                        break;
                    }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }

                try
                {
                    GlobalVariable.LockSession.WaitOne();
                    Array.Clear(bArr, 0, bArr.Length);

                    if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:RUN:REP?", bArr) == 1)
                    {
                        strResult = System.Text.Encoding.Default.GetString(bArr, 0, 255);
                        strCMDOut1 = strResult.Trim(new char[] { '\0' });
                        if (strCMDOut1 != "")
                        {
                            lstData.iCurrentLoop = Convert.ToInt32(strCMDOut1) + 1;
                        }
                    }
                    else
                    {
                        bCommunicationFail = true;
                        break;
                    }
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }

                try
                {
                    // This method only runs on its own thread, so InvokeRequired is expected to be
                    // true. Invoke blocks until the UI update is done, and the empty catch keeps a
                    // failed update, for example after the form has closed, from ending the loop.
                    if (this.InvokeRequired)
                    {
                        UpdateListRowThread d = new UpdateListRowThread(updateListRowThread);
                        this.Invoke(d, new object[] { lstData });
                    }
                }
                catch
                {
                }
            }
            // On a communication failure the error handler is posted with BeginInvoke, so this
            // thread can end without waiting for the UI.
            if (bCommunicationFail)
            {
                if (this.InvokeRequired)
                {
                    UpdateCommunicationError d = new UpdateCommunicationError(updateCommunicationError);
                    this.BeginInvoke(d);
                }
            }
        }

        /// <summary>
        /// Aborts the polling thread and clears the field, which lets RunList create a new thread
        /// on the next start.
        /// </summary>
        private void CloseListThread()
        {
            if (FListThread != null)
            {
                FListThread.Abort();
                FListThread = null;
            }
        }

        /// <summary>
        /// Locks or unlocks the controls of the other features and the list editing buttons while a
        /// list runs. btnListTrig is not in this set, so it stays usable as the Stop button.
        /// </summary>
        private void SetListRunFormStatus(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
            grpBatteryStopCondition.Enabled = !bRun;
            btnBatteryRun.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnListAdd.Enabled = !bRun;
            btnListInsert.Enabled = !bRun;
            btnListDelete.Enabled = !bRun;
            btnListImport.Enabled = !bRun;
            btnListExport.Enabled = !bRun;
            grpListSaveArea.Enabled = !bRun;
        }

        /// <summary>
        /// Turns list mode on the channel on ("LIST 1") or off ("LIST 0"). The write's result is
        /// not checked.
        /// </summary>
        private void SetListOnOff(bool bOn)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if (bOn)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST 1");
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST 0");
                }               
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the repeat count from edtListRepeat.
        /// </summary>
        private void SetListRepeat()
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();  
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:REP " + edtListRepeat.Value.ToString());
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends CURR when CC is checked and VOLT otherwise, which matches how SetListData picks
        /// VOLT only when CV is checked, as long as exactly one of the two buttons is checked.
        /// </summary>
        private void SetListRunMode()
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();           
                if (rdbListRunModeCC.Checked)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:FUNC CURR");
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:FUNC VOLT");
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Chooses the list's end state: NORM when "normal" is checked, otherwise LAST.
        /// </summary>
        private void SetListTerminate()
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if (rdbListEndStateNormal.Checked)
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:TERM NORM");
                }
                else
                {
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:TERM LAST");
                }
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Sends the number of grid rows as the step count.
        /// </summary>
        private void SetListStepCount()
        {
            int iStepCount = grdList.Rows.Count;
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:COUN " + iStepCount.ToString());
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Writes each grid row to the instrument as one step: its value, slope and width, each
        /// with the step number from 1. The lock is taken and released once per row, so other
        /// commands can run between rows. A null cell throws out of the method after the current
        /// row's lock has been released.
        /// </summary>
        private void SetListData()
        {
            prgList.Maximum = grdList.RowCount;
            prgList.Value=0;
            for (int i = 1; i <= grdList.RowCount; i++)
            {
                try
                {
                    prgList.Value = i;
                    GlobalVariable.LockSession.WaitOne();
                    string strValue = grdList.Rows[i - 1].Cells[1].Value.ToString();
                    // Turns the local decimal separator back into "." for the instrument. With
                    // FsDecimalPoint ",", "0,25" is sent as "0.25".
                    strValue = strValue.Replace(FsDecimalPoint, ".");
                    if (rdbListRunModeCV.Checked)
                    {
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:VOLT " + i.ToString() + "," + strValue);
                    }
                    else
                    {
                        IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:CURR " + i.ToString() + "," + strValue);
                    }
                    // A 10 ms pause follows each of the three writes in a row while the lock is
                    // still held.
                    DelayMS(10);
                    strValue = grdList.Rows[i-1].Cells[2].Value.ToString();
                    strValue = strValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:SLEW " + i.ToString() + "," + strValue);
                    DelayMS(10);
                    strValue = grdList.Rows[i-1].Cells[3].Value.ToString();
                    strValue = strValue.Replace(FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:STEP:WIDT " + i.ToString() + "," + strValue);
                    DelayMS(10);
                }
                finally
                {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        /// <summary>
        /// Saves the current list to storage slot iFileIndex. The 50 ms before and 300 ms after the
        /// save are spent holding the lock, so no other command reaches the instrument until 300 ms
        /// after the save was sent.
        /// </summary>
        private void SetListSaveArea(int iFileIndex)
        {
            try
            {
                GlobalVariable.LockSession.WaitOne();
                System.Threading.Thread.Sleep(50);                
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST:SAVE " + iFileIndex);
                System.Threading.Thread.Sleep(300);
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Stops a running list. The button label is set to "Run" first, which makes
        /// updateListRowThread ignore late updates. Then list mode is turned off and the trigger
        /// source is put back to KEYP under the lock. After that the polling thread is aborted, the
        /// controls are unlocked and the output is closed.
        /// </summary>
        private void StopListRun(bool bManuStop)
        {
            btnListTrig.Text = FlanguageList["Run"];
            try
            {
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST 0");
                System.Threading.Thread.Sleep(50);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:TRIG:SOUR KEYP");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            // The device commands above run before the polling thread is aborted, and they wait
            // for the lock if the thread is holding it.
            CloseListThread();
            SetListRunFormStatus(false);
            CloseOutput();
        }

        /// <summary>
        /// Toggles the list run. If the button shows "Stop", the run is stopped. Otherwise the
        /// button is relabeled, the output is opened, and the trigger source is set to BUS, list
        /// mode is enabled and a TRIG command starts the list.
        /// </summary>
        private void RunList()
        {
            if (btnListTrig.Text == FlanguageList["Stop"])
            {
                StopListRun(true);
                return;
            }
            btnListTrig.Text = FlanguageList["Stop"];

            OpenOutput();
            try
            {
                GlobalVariable.LockSession.WaitOne();
                // The trigger source is set to BUS before list mode is enabled, so the list can be
                // started by the TRIG command sent after the 200 ms pause.
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:TRIG:SOUR BUS");
                System.Threading.Thread.Sleep(50);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LIST 1");
                System.Threading.Thread.Sleep(200);
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:TRIG");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
            FcMeasureData.bListTrig = false;
            // A new polling thread is started only when none is stored in FListThread. It runs as
            // a background thread, so it does not keep the process alive, and at the lowest
            // priority.
            if (FListThread == null)
            {
                FListThread = new Thread(ListThread);
                FListThread.IsBackground = true;
                FListThread.Priority = ThreadPriority.Lowest;
                FListThread.Start();
            }
            SetListRunFormStatus(true);
        }

        /// <summary>
        /// Adds a pass/fail row with default values: mode "V", a setting of fMinVoltage, type "V",
        /// limits 10 and 0, and a delay of 1. Cells 3 and 8 get 0 and "", and SetGoNGRunFormStatus
        /// clears both when a run starts.
        /// </summary>
        private void GoNGAddRow()
        {
            int iRow = grdGONG.Rows.Add();
            grdGONG.Rows[iRow].Cells[1].Value = "V";
            grdGONG.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinVoltage;
            grdGONG.Rows[iRow].Cells[3].Value = 0;
            grdGONG.Rows[iRow].Cells[4].Value = "V";
            grdGONG.Rows[iRow].Cells[5].Value = 10;
            grdGONG.Rows[iRow].Cells[6].Value = 0;
            grdGONG.Rows[iRow].Cells[7].Value = 1;
            grdGONG.Rows[iRow].Cells[8].Value = "";
        }

        /// <summary>
        /// Numbers column 0 from 1 in row order. For example, three rows get "1", "2" and "3".
        /// </summary>
        private void SortGoNG()
        {
            for (int i = 1; i <= grdGONG.Rows.Count; i++)
            {
                grdGONG.Rows[i-1].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Copies the pass/fail grid into the parameter list. The list is cleared first, so a bad
        /// cell leaves only the rows before it saved, and its error is shown.
        /// </summary>
        private void SaveGONGData()
        {
            try
            {
                FSetParamter.lGoNGDataList.Clear();
                for (int i = 0; i < grdGONG.RowCount; i++)
                {
                    CGONGData cGongData = new CGONGData();
                    // Columns 3 and 8 are not copied; only mode, setting, type, max, min and delay
                    // are taken. A null cell throws on ToString and is reported like a parse
                    // error.
                    cGongData.sMode = grdGONG.Rows[i].Cells[1].Value.ToString();
                    cGongData.fSetting = Convert.ToDouble(grdGONG.Rows[i].Cells[2].Value.ToString());
                    cGongData.sType = grdGONG.Rows[i].Cells[4].Value.ToString();
                    cGongData.fMax = Convert.ToDouble(grdGONG.Rows[i].Cells[5].Value.ToString());
                    cGongData.fMin = Convert.ToDouble(grdGONG.Rows[i].Cells[6].Value.ToString());
                    cGongData.fDelay = Convert.ToDouble(grdGONG.Rows[i].Cells[7].Value.ToString());
                    FSetParamter.lGoNGDataList.Add(cGongData);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Locks the other features' controls and the pass/fail editing buttons during a run.
        /// btnGONGRun stays enabled so the run can be stopped.
        /// </summary>
        private void SetGoNGRunFormStatus(bool bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            grpListSaveArea.Enabled = !bRun;
            grpBatteryStopCondition.Enabled = !bRun;
            btnBatteryRun.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
            btnGONGAdd.Enabled = !bRun;
            btnGONGInsert.Enabled = !bRun;
            btnGONGDelete.Enabled = !bRun;
            btnGoNGImport.Enabled = !bRun;
            btnGoNGExport.Enabled = !bRun;
            // On start, columns 3 and 8 of every row are blanked so that no values are left from
            // an earlier run.
            if (bRun)
            {
                for (int i = 0; i < grdGONG.RowCount; i++)
                {
                    grdGONG.Rows[i].Cells[3].Value = "";                                     
                    grdGONG.Rows[i].Cells[8].Value = "";
                }
                
            }
        }

        /// <summary>
        /// Fills the pass/fail grid from a CSV file that has a header line and eight fields per
        /// data line. Mode and type must be V or I, in any case and with spaces trimmed, and
        /// columns 2, 5, 6 and 7 must be numbers. Unlike the list import, the row count is not
        /// capped.
        /// </summary>
        private bool ImportGONGCSV(DataGridView dv, string filename)
        {
            StreamReader sr = null;
            FileStream fs = null;
            try
            {
                fs = new FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
                sr = new StreamReader(fs, System.Text.Encoding.ASCII);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            String strLine = "";
            string[] aryLine = null;
            int iRowNo = 1;
            int iColumnNo = 0;
            dv.Rows.Clear();
            try
            {
                // The header line is skipped. Rows are counted from 1 for the header, so error
                // messages report the row as its line number in the file.
                sr.ReadLine();
                while ((strLine = sr.ReadLine()) != null)
                {
                    iRowNo++;
                    aryLine = strLine.Split(FsCSV);
                    if (aryLine.Length != 8)
                    {
                        dv.Rows.Clear();
                        MessageBox.Show(FlanguageList["ImportFail"] + "\r\n" + FlanguageList["IncorrectFileFormat"]);
                        return false;
                    }
                    int iIndex = dv.Rows.Add();
                    int index = 0;
                    iColumnNo = 0;
                    // Each column moves the field index by one, including columns that are only
                    // blanked. With columns 0 to 8, i runs from 1 to 7: fields 0 to 6 map to
                    // columns 1 to 7, the field for column 3 is read past and the cell blanked,
                    // and the eighth field is not read.
                    for (int i = 1; i < dv.ColumnCount - 1; i++)
                    {
                        iColumnNo = i;
                        if (i == 1)
                        {
                            string tempStr = aryLine[index++].ToUpper().Trim();
                            if (tempStr != "V" && tempStr != "I")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRowNo + "]" + FlanguageList["Column"] + "[" + iColumnNo + "]");
                                return false;
                            }
                            dv.Rows[iIndex].Cells[i].Value = tempStr.ToUpper();
                        }
                        else if (i == 2 || i == 5 || i == 6 || i == 7)
                        {
                            string tempStr = aryLine[index++].ToUpper().Trim();
                            // As in the list import, the double is only parsed so that non-numeric
                            // text throws into the catch; the cell keeps the trimmed text.
                            double fTemp = Convert.ToDouble(tempStr);
                            dv.Rows[iIndex].Cells[i].Value = tempStr.ToUpper();
                        }
                        else if (i == 4)
                        {
                            string tempStr = aryLine[index++].ToUpper().Trim();
                            if (tempStr != "V" && tempStr != "I")
                            {
                                dv.Rows.Clear();
                                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRowNo + "]" + FlanguageList["Column"] + "[" + iColumnNo + "]");
                                return false;
                            }
                            dv.Rows[iIndex].Cells[i].Value = tempStr.ToUpper();
                        }
                        else
                        {
                            // Columns other than 1, 2, 4, 5, 6 and 7, which is only column 3 in
                            // the range above, are set to "" without checking their field.
                            dv.Rows[iIndex].Cells[i].Value = "";
                            index++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                dv.Rows.Clear();
                MessageBox.Show(FlanguageList["ImportFail"] + "---" + FlanguageList["Row"] + "[" + iRowNo + "]" + FlanguageList["Column"] + "[" + iColumnNo + "]" + "\r\n" + ex.Message);
                return false;
            }
            finally
            {
                sr.Close();
            }
            return true;
        }

        /// <summary>
        /// Clamps the setting column (cell 2) to the voltage limits for mode "V" and to the current
        /// limits for mode "I", with the same 0.0001 tolerance as the list. Rows with any other
        /// mode, or with a null mode or setting, are left unchanged.
        /// </summary>
        private void AdjustmentGoNGValue()
        {
            try
            {
                for (int i = 0; i < grdGONG.Rows.Count; i++)
                {
                    // A non-numeric setting throws into the empty catch and ends the pass, so
                    // later rows are not clamped.
                    if (grdGONG.Rows[i].Cells[1].Value != null && grdGONG.Rows[i].Cells[2].Value != null)
                    {
                        string strMode = grdGONG.Rows[i].Cells[1].Value.ToString().ToUpper().Trim();
                        if (strMode != "")
                        {
                            if (strMode == "V")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[i].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxVoltage + 0.0001)
                                {
                                    grdGONG.Rows[i].Cells[2].Value = FcMaxMinValue.fMaxVoltage.ToString();
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[i].Cells[2].Value.ToString()) < FcMaxMinValue.fMinVoltage - 0.0001)
                                {
                                    grdGONG.Rows[i].Cells[2].Value = FcMaxMinValue.fMinVoltage.ToString();
                                }
                            }
                            else if (strMode == "I")
                            {
                                if (Convert.ToDouble(grdGONG.Rows[i].Cells[2].Value.ToString()) > FcMaxMinValue.fMaxCurrent + 0.0001)
                                {
                                    grdGONG.Rows[i].Cells[2].Value = FcMaxMinValue.fMaxCurrent.ToString();
                                }
                                else if (Convert.ToDouble(grdGONG.Rows[i].Cells[2].Value.ToString()) < FcMaxMinValue.fMinCurrent - 0.0001)
                                {
                                    grdGONG.Rows[i].Cells[2].Value = FcMaxMinValue.fMinCurrent.ToString();
                                }
                            }
                        }                       
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// When a mode combo box loses focus, its SelectedIndexChanged handler is removed. The
        /// sender must be a ComboBox, or cbo is null and the next line throws.
        /// </summary>
        public void GoNGModeComboBox_Leave(object sender, System.EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            // Removing with a new delegate works because delegates with the same target and method
            // compare equal. Removing a handler that is not attached does nothing.
            cbo.SelectedIndexChanged -= new EventHandler(GoNGModeComboBox_SelectedIndexChanged);
        }
    }
}
