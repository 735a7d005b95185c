/*
 * Runs the GO/NG step table, stores battery-test readings in an Access database, applies UI
 * captions from a language file, and returns the instrument to local control when the form closes.
 * A GO/NG run works in two places. A worker thread sends each step's voltage or current setting to
 * the instrument. It then calls back to the UI thread through Invoke, which copies the live meter
 * reading into the grid, judges PASS or NOPASS against the row's limits and finally restores the
 * idle UI. Every instrument command is sent between GlobalVariable.LockSession.WaitOne and a Set
 * in a finally block, so commands from different threads don't interleave. The database helpers
 * share FcnDatabaseLink and open and close it around their own work. LinkToAccessDatabase must
 * create it first, and CreateBatteryTable must set FsBatteryTableName before StartDataSave's timer
 * can insert rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using IT9000InterfaceDll;
using System.Data.OleDb;
using System.Data;

namespace PV3100
{
    public partial  class PV3100Form : Form
    {
        #region GONG类Form事件处理
        /// <summary>
        /// Runs when the Mode combo in the GO/NG grid changes. It clamps the current row's Set cell
        /// (column 2) to the voltage limits for "V" or the current limits for "I" from
        /// FcMaxMinValue. For example, with a maximum voltage of 60, a Set of "75" becomes 60,
        /// while an in-range value is left as it is.
        /// </summary>
        public void GoNGModeComboBox_SelectedIndexChanged(Object sender,EventArgs e)
        {
            // The Leave handler is removed before it is added, so it stays subscribed once.
            ComboBox comboBox = sender as ComboBox;
            comboBox.Leave -= new EventHandler(GoNGModeComboBox_Leave);
            comboBox.Leave += new EventHandler(GoNGModeComboBox_Leave);
            try
            {
                // With no item selected, nothing is clamped, but the 100 ms pause below still
                // runs.
                if (comboBox.SelectedItem != null)
                {
                    // An empty grid or no current row returns at once, skipping the pause.
                    if (grdGONG.CurrentRow == null)
                        return;

                    int iRow = grdGONG.CurrentRow.Index;
                    double fValue = 0;
                    string sSet = "";
                    // The mode comes from the editing combo's text, not from the Mode cell.
                    string sMode = comboBox.Text;
                    if (sMode == "V")
                    {
                        sSet = grdGONG.Rows[iRow].Cells[2].Value.ToString();
                        if (sSet != "")
                        {
                            fValue = Convert.ToDouble(sSet);
                            // Only one bound is ever applied: the value is raised to the minimum
                            // or lowered to the maximum, never both.
                            if (fValue > FcMaxMinValue.fMaxVoltage)
                                grdGONG.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMaxVoltage;
                            else if (fValue < FcMaxMinValue.fMinVoltage)
                                grdGONG.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinVoltage;
                        }
                    }
                    else if(sMode== "I")
                    {
                        sSet = grdGONG.Rows[iRow].Cells[2].Value.ToString();
                        if (sSet != "")
                        {
                            fValue = Convert.ToDouble(sSet);
                            if (fValue > FcMaxMinValue.fMaxCurrent)
                                grdGONG.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMaxCurrent;
                            else if (fValue < FcMaxMinValue.fMinCurrent)
                                grdGONG.Rows[iRow].Cells[2].Value = FcMaxMinValue.fMinCurrent;
                        }
                    }
                }
                // This pause is on the UI thread and follows every handled change, whether or not
                // anything was clamped.
                System.Threading.Thread.Sleep(100);
            }
            catch (Exception ex)
            {
                // Conversion and cell-access errors are shown to the user; the grid keeps whatever
                // was written before the error.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Attaches the mode-change handler to the Mode column's editing combo each time an editor
        /// is shown for that column.
        /// </summary>
        private void grdGONG_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            // Only the Mode column (index 1) hosts the combo, so other editing controls never get
            // the handler. It is removed before it is added, so a reused editing control holds it
            // once.
            if (dataGridView.CurrentCell.RowIndex != -1 && dataGridView.CurrentCell.ColumnIndex == 1)
            {
                // The editing control for column 1 is taken to be a ComboBox.
                ComboBox cmb = e.Control as ComboBox;
                //当dataGridView1中的某一行的下拉列表项被选定，则调用方法

                cmb.SelectedIndexChanged -= new EventHandler(GoNGModeComboBox_SelectedIndexChanged);
                cmb.SelectedIndexChanged += new EventHandler(GoNGModeComboBox_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Runs on the UI thread through Invoke from GoNGThread. GoNGThread passes the step's Type
        /// (sType), not its Mode, so this choice of edtMeasureV or edtMeasureA follows the Type
        /// column. The reading goes into Measure (column 3) and is judged against Max (column 5)
        /// and Min (column 6). Any exception leaves the row partly updated without a message.
        /// </summary>
        private void UpdateGoNGMeasureValueThread(string sMode,int iRow)
        {
            try
            {
                if(sMode=="V")
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureV.Value;
                else if(sMode=="I")
                    grdGONG.Rows[iRow].Cells[3].Value = edtMeasureA.Value;
                double fMeasureValue = Convert.ToDouble(grdGONG.Rows[iRow].Cells[3].Value);
                double fMaxValue = Convert.ToDouble(grdGONG.Rows[iRow].Cells[5].Value);
                double fMinValue = Convert.ToDouble(grdGONG.Rows[iRow].Cells[6].Value);
                // Both bounds are inclusive. With Min 11.5 and Max 12.5, a reading of 12.5 gives
                // PASS and 12.6 gives NOPASS. If Min is greater than Max, nothing can pass.
                if(fMeasureValue>=fMinValue && fMeasureValue<=fMaxValue)
                    grdGONG.Rows[iRow].Cells[8].Value = FlanguageList["PASS"];
                else
                    grdGONG.Rows[iRow].Cells[8].Value = FlanguageList["NOPASS"];
                // Selects the row and scrolls it to the top so the step being measured stays
                // visible.
                grdGONG.Rows[iRow].Selected = true;
                grdGONG.FirstDisplayedScrollingRowIndex = iRow;
                
            }
            catch
            {

            }
        }
        /// <summary>
        /// Returns the UI to idle after a GO/NG run and touches controls, so it must run on the UI
        /// thread. The worker reaches it through updateGongStopThread and Invoke.
        /// </summary>
        private void StopGoNGRun()
        {
            btnGONGRun.ColorTable = eButtonColor.Blue;
            btnGONGRun.Text = FlanguageList["Run"];
            SetGoNGRunFormStatus(false);

            // Clearing the reference here means a later CloseGoNGThread finds null and does not
            // call Abort.
            FGONGThread = null;
            CloseOutput();
            
            // Runs after the output is closed, as the last step of the stop sequence.
            ChangeCurrentParamterRange();
        }
        /// <summary>
        /// Parameterless wrapper that is invoked through the UpdateMeterValue delegate, so the
        /// worker can run StopGoNGRun on the UI thread.
        /// </summary>
        private void updateGongStopThread()
        {
            StopGoNGRun();
        }
        /// <summary>
        /// Worker-thread body of a GO/NG run. For each step it writes the setting under the session
        /// lock, shows the set value, and stops if the write returned 0. Otherwise it takes a
        /// reading, waits fDelay seconds and takes a second reading. After the last step or a
        /// failed write, it invokes the stop routine.
        /// </summary>
        private void GoNGThread(Object obj)
        {
            try
            {
                // If obj is not a List<CGONGData>, the cast throws into the outer catch and the
                // thread ends without invoking the stop routine.
                List<CGONGData> GONGList = (List<CGONGData>)obj;
                int ret = 0;
                // When a step's mode is neither "I" nor "V", modeIndex keeps the previous step's
                // value; ret stays 0 in that case, so the loop breaks after the set-value update.
                int modeIndex = 0;
                for (int i = 0; i < GONGList.Count; i++)
                {
                    CGONGData oneData = GONGList[i];
                    try
                    {
                        // ret is reset for every step, so an unknown mode or a write that throws
                        // counts as a communication failure.
                        ret = 0;
                        GlobalVariable.LockSession.WaitOne();
                        if (oneData.sMode == "I")
                        {
                            // fSetting.ToString uses the current culture, so its decimal separator
                            // is replaced with "." for the instrument. For example, "2,5" becomes
                            // "2.5" when FsDecimalPoint is ",".
                            ret = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:CURR " + oneData.fSetting.ToString().Replace(FsDecimalPoint, "."));
                            modeIndex = 1;       
                        }
                        else if (oneData.sMode == "V")
                        {
                            ret = IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,"CHAN "+FsChannelNumber+";:VOLT "+ oneData.fSetting.ToString().Replace(FsDecimalPoint, "."));
                            modeIndex = 0;
                        }

                    }
                    catch
                    {
                        
                    }
                    finally
                    {
                        // Releasing the lock in finally keeps other threads from blocking if the
                        // write throws.
                        GlobalVariable.LockSession.Set();
                    }
                    // On this worker thread InvokeRequired is true, so the set-value display is
                    // updated on the UI thread. It happens before the failure check, so even a
                    // failed step is shown.
                    if (this.InvokeRequired)
                    {
                        UpdateSetValue updateSetValueDelegate = new UpdateSetValue(updateSetValueThread);
                        this.Invoke(updateSetValueDelegate, modeIndex ,oneData.fSetting,oneData.fSetting);
                    }
                    if (ret == 0)                  //通讯失败
                    { 
                        // A break still reaches the stop invoke after the loop, so the UI returns
                        // to idle after a communication failure.
                        break; 
                    }
                    if (this.InvokeRequired)
                    {
                        UpdateGoNGMeasureValue UpdateGONGMeasureValueDelegate = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        this.Invoke(UpdateGONGMeasureValueDelegate, oneData.sType,i);
                    }
                    // The delay is given in seconds and converted to milliseconds; the cast
                    // truncates, so 1.5 gives 1500 ms and 0.0004 gives 0.
                    System.Threading.Thread.Sleep((int)(oneData.fDelay * 1000));
                    if (this.InvokeRequired)
                    {
                        UpdateGoNGMeasureValue UpdateGONGMeasureValueDelegate = new UpdateGoNGMeasureValue(UpdateGoNGMeasureValueThread);
                        // The second reading, taken after the delay, overwrites the first, so the
                        // final PASS or NOPASS reflects the value after waiting.
                        this.Invoke(UpdateGONGMeasureValueDelegate, oneData.sType, i);
                    }

                }
                // Reached after the last step or after a failed write.
                if (this.InvokeRequired)
                {
                    UpdateMeterValue updateGongStopDelegate = new UpdateMeterValue(updateGongStopThread);
                    this.Invoke(updateGongStopDelegate);
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Aborts the worker only while the reference is set. After a normal finish StopGoNGRun has
        /// already cleared it, so this does nothing.
        /// </summary>
        private void CloseGoNGThread()
        {
            if (FGONGThread != null)
            {
                FGONGThread.Abort();
                FGONGThread = null;
            }
        }
        #endregion
        #region 电池类窗体事件处理
        /// <summary>
        /// Builds, but does not open, a Jet 4.0 OleDb connection to DB\BatteryDB.mdb under the
        /// startup folder. If the file is missing, FcnDatabaseLink is left unchanged, and the
        /// helpers below return early while it is null.
        /// </summary>
        private void LinkToAccessDatabase()
        {
            string sDBPath = Application.StartupPath + "\\DB\\BatteryDB.mdb";
            if (!File.Exists(sDBPath))
                return;
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + sDBPath;
                FcnDatabaseLink = new OleDbConnection(strConn);
            }
            catch
            {
                MessageBox.Show(FlanguageList["DatabaseLinkFail"]);
            }

        }

        /// <summary>
        /// Wraps a table name in square brackets and doubles any "]" inside it, so the name cannot
        /// end the identifier early. "A]B" becomes "[A]]B]", and null is treated as an empty name.
        /// </summary>
        internal static string QuoteTableName(string sTableName)
        {
            return "[" + (sTableName ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Tests whether a table exists by running a SELECT on it; any failure, including a missing
        /// table, gives false. The finally block closes the link whenever it is open, even if the
        /// caller had opened it, so open it again before relying on it.
        /// </summary>
        public bool isTableExists(string sTableName)
        {
            bool bResult = false;
            if (FcnDatabaseLink == null)
                return bResult;
            try
            {
                string sql = "select * from " + QuoteTableName(sTableName);
                if (FcnDatabaseLink.State == ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                // The reader is closed at once; only whether the query runs matters.
                OleDbDataReader dr = cmd.ExecuteReader();
                dr.Close();
                bResult = true;
            }
            catch {
                bResult=false;
            }
            finally
            {
                if (FcnDatabaseLink.State == ConnectionState.Open)
                    FcnDatabaseLink.Close();
            }
            return bResult;
        }

        /// <summary>
        /// sql holds only the column definition list, which is wrapped into CREATE TABLE
        /// [name](...). An error is shown and false is returned. The link is closed in either case.
        /// </summary>
        public bool CreateTable(string sTableName, string sql)
        {
            try
            {
                if (FcnDatabaseLink == null)
                    return false;

                sql = "CREATE TABLE " + QuoteTableName(sTableName) + "(" + sql + ")";

                if (FcnDatabaseLink.State == ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
               return false;
            }
            finally
            {
                if (FcnDatabaseLink != null && FcnDatabaseLink.State == ConnectionState.Open)
                    FcnDatabaseLink.Close();
            }
            return true;
        }

        /// <summary>
        /// Drops the named table and shows any error. The link is closed afterwards whenever it
        /// exists.
        /// </summary>
        public void DeleteTableName(string sTableName)
        {
            try
            {
                if (FcnDatabaseLink == null)
                    return;
                string sql = "drop TABLE " + QuoteTableName(sTableName);
                if (FcnDatabaseLink.State == ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (FcnDatabaseLink != null)
                    FcnDatabaseLink.Close();
            }
        }

        /// <summary>
        /// Asks for a table name, prefilled with "Table" and the current time as
        /// yyyy_MM_dd_HH_mm_ss. Cancel or an empty name gives false. For an existing table, a Yes
        /// to overwrite drops and recreates it, and a No keeps the table and returns true, so new
        /// rows are added to it.
        /// </summary>
        private Boolean CreateBatteryTable()
        {
            frmInputBox inputBox = new frmInputBox(FlanguageList);
            inputBox.edtTableName.Text = "Table" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
            if (inputBox.ShowDialog() == DialogResult.OK)
            {
                if (inputBox.edtTableName.Text == "")
                    return false;
                // The name is stored before the table is created, so it stays set even if creation
                // fails or the user declines to overwrite.
                FsBatteryTableName = inputBox.edtTableName.Text;
                try
                {
                    // These columns match the INSERT in SaveDataThread: Voltage, CurrentA and
                    // Capability as floats, and the test and save times as text.
                    string sql = "Id AUTOINCREMENT PRIMARY KEY,Voltage float,CurrentA float,Capability float,TestTime varchar(20),SaveTime varchar(30)";
                    if (isTableExists(FsBatteryTableName))
                    {
                        if (MessageBox.Show(FlanguageList["tablealreadyexists"], FlanguageList["Overwritten"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            DeleteTableName(FsBatteryTableName);
                            return CreateTable(FsBatteryTableName, sql);
                        }
                    }
                    else
                        return CreateTable(FsBatteryTableName, sql);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(FlanguageList["SaveDataFail"] +"\r\n"+ex.Message);
                    return false;
                }
                // Reached when the user answers No to overwriting; the existing table is kept and
                // reported as success.
                return true;
            }

            return false;

        }
        /// <summary>
        /// System.Threading.Timer callback, which runs on a thread-pool thread rather than the UI
        /// thread. It adds one row per tick and skips the tick when no table name is set or the
        /// link is closed, as it is after StopDataSave.
        /// </summary>
        private void SaveDataThread(Object obj)
        {

            // Example row: a voltage of 12.3456, a current of 1.5, a capability of 0.25 and a
            // charge time of 1 h 2 min 3 s give the values 12.3456,1.5000,0.250,'01:02:03' and
            // then the quoted save time.
            if (FsBatteryTableName == "")
                return;
            if(FcnDatabaseLink.State==System.Data.ConnectionState.Closed)
                return;
            // FsCSV separates values in the VALUES list, so it must remain a comma, and the numbers
            // are written with a point whatever the culture's decimal separator. Text columns
            // are single-quoted. TestTime is the charge clock's whole hours, minutes and seconds.
            string sValue =string.Format("{0:F4}",edtMeasureV.Value).Replace(FsDecimalPoint, ".") + FsCSV + string.Format("{0:F4}",edtMeasureA.Value).Replace(FsDecimalPoint, ".") + FsCSV + string.Format("{0:F3}",edtChargeCapability.Value).Replace(FsDecimalPoint, ".") + FsCSV + "'" + string.Format("{0:D2}:{1:D2}:{2:D2}",edtChargeTime.Hours,edtChargeTime.Minutes,edtChargeTime.Seconds) + "'" + FsCSV + "'" +DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                
            try
            {
                // The column names are joined with FsCSV as well, in the same order as the values.
                string sql = "INSERT INTO " + QuoteTableName(FsBatteryTableName) + "(Voltage" + FsCSV + "CurrentA" + FsCSV + "Capability" + FsCSV + "TestTime"+FsCSV+"SaveTime) VALUES(" + sValue + ")";
                OleDbCommand cmd = new OleDbCommand(sql, FcnDatabaseLink);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Starts timed saving of battery readings. The query button is disabled and the timer is
        /// created only once. The link is opened here and stays open, because SaveDataThread
        /// inserts only while it is open.
        /// </summary>
        private void StartDataSave()
        {
            if (FcnDatabaseLink == null)
                return;
            btnQueryData.Enabled = false;
            if(FSaveDataThread==null)
            {
                if(FcnDatabaseLink.State==ConnectionState.Closed)
                    FcnDatabaseLink.Open();
                System.Threading.TimerCallback tc = new System.Threading.TimerCallback(SaveDataThread);
                // The value is cast to int before multiplying, so 2.7 seconds gives 2000 ms. A
                // value of 0 makes the timer period 0, which fires the callback only once.
                int iTimerIntervalTime = (int)edtSaveIntervalTime.Value * 1000;          //保存时间间隔
                // A due time of 0 writes the first row immediately.
                FSaveDataThread = new System.Threading.Timer(tc,null,0,iTimerIntervalTime);
            }

        }

        /// <summary>
        /// Stops timed saving: re-enables the query button, disposes the timer and closes the link
        /// that StartDataSave left open.
        /// </summary>
        private void StopDataSave()
        {
            btnQueryData.Enabled = true;
            if(FSaveDataThread!=null)
            {
                FSaveDataThread.Dispose();
                FSaveDataThread=null;
            }
            if(FcnDatabaseLink.State==ConnectionState.Open)
              FcnDatabaseLink.Close();

        }
        /// <summary>
        /// True disables the controls that would start other modes or change settings while a
        /// battery run is active; false enables them again.
        /// </summary>
        private void SetBatteryRunFormStatus(Boolean bRun)
        {
            grpHotKey.Enabled = !bRun;
            btnScanRun.Enabled = !bRun;
            btnProgramRun.Enabled = !bRun;
            btnListTrig.Enabled = !bRun;
            grpListSaveArea.Enabled = !bRun;
            btnGONGRun.Enabled = !bRun;
            grpBatteryStopCondition.Enabled = !bRun;
            knobSetVValue.Enabled = !bRun;
            knobSetAValue.Enabled = !bRun;
            btnLoadParamter.Enabled = !bRun;
            btnSaveParamter.Enabled = !bRun;
        }

        /// <summary>
        /// Ends a battery run in this order: output state, button, run flag, battery timer,
        /// controls, data saving. An exception skips the remaining steps without a message.
        /// </summary>
        private void StopBattery()
        {
            try
            {
                SetBatteryState(false);
                btnBatteryRun.ColorTable = eButtonColor.Blue;
                btnBatteryRun.Text = FlanguageList["Run"];
                FbRunBattery = false;
                timerBattery.Enabled = false;
                SetBatteryRunFormStatus(false);
                StopDataSave();
            }
            catch
            {
            }
        }
        #endregion      
        #region 界面语言处理
        /// <summary>
        /// Loads the captions for sLanguage from Config\Language.xml into FlanguageList and applies
        /// them to the form. A missing file shows a message and keeps the current list. An
        /// exception during the lookups stops at that caption, so controls after it keep their
        /// previous text.
        /// </summary>
        public void UpdateUILanguage(string sLanguage)
        {

            try
            {
                string sPath = Application.StartupPath + "\\Config\\Language.xml";
                if (!File.Exists(sPath))
                {
                    MessageBox.Show("Language.xml isn't Exists!");
                    return;
                }

                // FlanguageList is replaced by whatever ReadUILanguage returns; when that is null,
                // no caption is changed.
                FlanguageList = ReadUILanguage(sPath, sLanguage);

                if (FlanguageList != null)
                {

                    btnOnLine.Text = FlanguageList["OnLine"];
                    btnOffLine.Text = FlanguageList["OffLine"];
                    btnQueryData.Text = FlanguageList["DataQuery"];
                    btnClearProtect.Text = FlanguageList["ClearProtect"];
                    btnLoadParamter.Text = FlanguageList["LoadParamter"];
                    btnSaveParamter.Text = FlanguageList["SaveParamter"];

                    
                                          
                    lblOutputOn.Text = FlanguageList["OutputOn"];
                    lblOutputOff.Text= FlanguageList["OutputOff"];
                    grpPowerConfigCVPriority.Text = FlanguageList["CVPriority"];
                    grpPowerConfigCCPriority.Text = FlanguageList["CCPriority"];
                    lblVoltage.Text = FlanguageList["Voltage"];
                    lblCurrent.Text = FlanguageList["Current"];
                    lblPower.Text = FlanguageList["Power"];

                    tabFastSet.Text = FlanguageList["FastSet"];
                    grpHotKey.Text = FlanguageList["HotKey"];
                    btnVSet.Text = btnASet.Text = FlanguageList["Set"];
                    

                    grpScan.Text = FlanguageList["Scan"];
                    // Scan grid headers are set by column position, so they follow the column
                    // order.
                    grdScan.Columns[0].HeaderText = FlanguageList["Type"];
                    grdScan.Columns[1].HeaderText = FlanguageList["Start"]+"(V/A)";
                    grdScan.Columns[2].HeaderText = FlanguageList["Stop"] + "(V/A)";
                    grdScan.Columns[3].HeaderText = FlanguageList["Step"] + "(V/A)";
                    grdScan.Columns[4].HeaderText = FlanguageList["Delay"] + "(S)";
                    grdScan.Columns[5].HeaderText = FlanguageList["Loop"];


                    btnScanAdd.Text = FlanguageList["Add"];
                    btnScanDelete.Text = FlanguageList["Delete"];
                    btnScanRun.Text = FlanguageList["Run"];
                    

                    tabProgram.Text = FlanguageList["Program"];
                    grdProgram.Columns[0].HeaderText = FlanguageList["Step"];
                    grdProgram.Columns[1].HeaderText = FlanguageList["Voltage"]+"(V)";
                    grdProgram.Columns[2].HeaderText = FlanguageList["Current"] + "(A)";
                    grdProgram.Columns[3].HeaderText = FlanguageList["Delay"] + "(S)";

                    btnProgramAdd.Text = FlanguageList["Add"];
                    btnProgramDelete.Text = FlanguageList["Delete"];
                    btnProgramInsert.Text = FlanguageList["Insert"];
                    btnProgramImport.Text = FlanguageList["Import"];
                    btnProgramExport.Text = FlanguageList["Export"];
                    btnProgramRun.Text = FlanguageList["Run"];


                    grpRunTimes.Text = FlanguageList["RunTimes"];
                    rdbRunTimesOnce.Text = FlanguageList["Once"];
                    rdbRunTimesRepeat.Text = FlanguageList["Repeat"];
                    rdbRunTimesCustom.Text = FlanguageList["Custom"];


                    tabList.Text = FlanguageList["List"];                   
                    btnListAdd.Text = FlanguageList["Add"];
                    btnListDelete.Text = FlanguageList["Delete"];
                    btnListInsert.Text = FlanguageList["Insert"];
                    btnListImport.Text = FlanguageList["Import"];
                    btnListExport.Text = FlanguageList["Export"];
                    btnListLoad.Text = FlanguageList["Load"];
                    btnListDownLoad.Text = FlanguageList["DownLoad"];


                    grpListRunMode.Text = FlanguageList["ListMode"];
                    grpListEndState.Text = FlanguageList["EndState"];
                    grpListSaveArea.Text = FlanguageList["ListSaveArea"];
                    lblListFileIndex.Text = FlanguageList["FileIndex"];
                    lblListRepeat.Text = FlanguageList["Repeat"];
                    colListStep.HeaderText = FlanguageList["Step"];
                    colListValue.HeaderText = FlanguageList["Value"];
                    colListSlope.HeaderText = FlanguageList["Slope"]+"(S)";
                    colListTime.HeaderText = FlanguageList["Time"]+"(S)";

                    btnListTrig.Text = FlanguageList["Run"];



                    tabGONG.Text = FlanguageList["GONG"];
                    // These positions match the indices the GO/NG code reads: Mode is column 1,
                    // Set 2, Measure 3, Max 5, Min 6 and the result 8.
                    grdGONG.Columns[0].HeaderText = FlanguageList["Step"];
                    grdGONG.Columns[1].HeaderText = FlanguageList["Mode"];
                    grdGONG.Columns[2].HeaderText = FlanguageList["Set"]+"(V/A)";
                    grdGONG.Columns[3].HeaderText = FlanguageList["Measure"]+"(V/A)";
                    grdGONG.Columns[4].HeaderText = FlanguageList["Type"];
                    grdGONG.Columns[5].HeaderText = FlanguageList["Max"] + "(V/A)";
                    grdGONG.Columns[6].HeaderText = FlanguageList["Min"] + "(V/A)"; 
                    grdGONG.Columns[7].HeaderText = FlanguageList["Delay"]+"(S)";
                    // The result column header uses the same "PASS" key that
                    // UpdateGoNGMeasureValueThread writes for a passing row.
                    grdGONG.Columns[8].HeaderText = FlanguageList["PASS"];
                    btnGONGAdd.Text = FlanguageList["Add"];
                    btnGONGDelete.Text = FlanguageList["Delete"];
                    btnGONGInsert.Text = FlanguageList["Insert"];
                    btnGONGRun.Text = FlanguageList["Run"];
                    btnGoNGImport.Text = FlanguageList["Import"];
                    btnGoNGExport.Text = FlanguageList["Export"];
                    
                    popResume.Text = FlanguageList["Resume"];
                    popZoomOut.Text = FlanguageList["ZoomOut"];
                    popZoomIn.Text = FlanguageList["ZoomIn"];
                    popPartialZoom.Text = FlanguageList["PartialZoom"];
                    
                    tabBattery.Text = FlanguageList["Battery"];
                    grpBatteryStopCondition.Text = FlanguageList["StopCondition"];
                    lblStopVoltage.Text = FlanguageList["StopVoltage"];
                    lblStopCurrent.Text = FlanguageList["StopCurrent"];
                    lblStopCapability.Text = FlanguageList["StopCapability"];
                    lblStopTime.Text = FlanguageList["StopTime"];
                    // One "Set" caption is assigned to all four stop-condition buttons through a
                    // chained assignment.
                    btnBatteryStopVoltage.Text = btnBatteryStopCurrent.Text = btnBatteryStopCapt.Text = btnBatteryStopTime.Text = FlanguageList["Set"];
                    lblChargeTime.Text = FlanguageList["ChargeTime"];
                    lblChargeCapability.Text = FlanguageList["ChargeCapability"];
                    btnBatteryRun.Text = FlanguageList["Run"];
                    lblSaveInterval.Text = FlanguageList["SaveInterval"];
                    lblWorkVoltage.Text = FlanguageList["WorkVoltage"];
                    lblWorkCurrent.Text = FlanguageList["WorkCurrent"];

                    tabSystemSet.Text = FlanguageList["SystemSetup"];
                    tabPowerConfig.Text = FlanguageList["Config"];
                    grpPowerPriority.Text = FlanguageList["Priority"];
                    rdbPowerConfigCV.Text = FlanguageList["Voltage"];
                    rdbPowerConfigCC.Text = FlanguageList["Current"];
                    grpPowerConfigCVPriority.Text = FlanguageList["CVPriority"];
                    lblPowerConfigVRiseTime.Text = FlanguageList["VRiseTime"];
                    lblPowerConfigVFallTime.Text = FlanguageList["VFallTime"];
                    grpPowerConfigCCPriority.Text = FlanguageList["CCPriority"];
                    lblPowerConfigIRiseTime.Text = FlanguageList["IRiseTime"];
                    lblPowerConfigIFallTime.Text = FlanguageList["IFallTime"];
                    grpPowerConfigDelay.Text = FlanguageList["Delay"];
                    lblPowerConfigOnDelay.Text = FlanguageList["OnDelay"];
                    lblPowerConfigOffDelay.Text=FlanguageList["OffDelay"];
                    grpTimer.Text = FlanguageList["Timer"];
                    rdbConfigTimerOff.Text = FlanguageList["OFF"];
                    rdbConfigTimerOn.Text = FlanguageList["ON"];
                    lblConfigTime.Text = FlanguageList["Time"];

                    tabPowerSystem.Text = FlanguageList["System"];
                    grpPowerSystemBeep.Text = FlanguageList["Beep"];
                    rdbPowerSystemBeepOff.Text = FlanguageList["OFF"];
                    rdbPowerSystemBeepOn.Text = FlanguageList["ON"];
                    grpPowerSystemSense.Text = FlanguageList["Sense"];
                    rdbPowerSystemSenseOff.Text = FlanguageList["OFF"];
                    rdbPowerSystemSenseOn.Text = FlanguageList["ON"];
                    grpPowerSystemPowerOn.Text = FlanguageList["PowerOn"];

                    tabPowerProtect.Text = FlanguageList["Protect"];
                    rdbPowerProtectOVPOff.Text = FlanguageList["OFF"];
                    rdbPowerProtectOVPOn.Text = FlanguageList["ON"];
                    lblPowerProtectOVPLevel.Text = FlanguageList["Level"];
                    lblPowerProtectOVPDelay.Text = FlanguageList["Delay"];
                    rdbPowerProtectOCPOff.Text = FlanguageList["OFF"];
                    rdbPowerProtectOCPOn.Text = FlanguageList["ON"];
                    lblPowerProtectOCPLevel.Text = FlanguageList["Level"];
                    lblPowerProtectOCPDelay.Text = FlanguageList["Delay"];
                    rdbPowerProtectOPPOff.Text = FlanguageList["OFF"];
                    rdbPowerProtectOPPOn.Text = FlanguageList["ON"];
                    lblPowerProtectOPPLevel.Text = FlanguageList["Level"];
                    lblPowerProtectOPPDelay.Text = FlanguageList["Delay"];
                    rdbPowerProtectUVPOff.Text = FlanguageList["OFF"];
                    rdbPowerProtectUVPOn.Text = FlanguageList["ON"];
                    lblPowerProtectUVPLevel.Text = FlanguageList["Level"];
                    lblPowerProtectUVPDelay.Text = FlanguageList["Delay"];
                    lblPowerProtectUVPWarmUp.Text = FlanguageList["WarmUp"];
                    rdbPowerProtectUCPOff.Text = FlanguageList["OFF"];
                    rdbPowerProtectUCPOn.Text = FlanguageList["ON"];
                    lblPowerProtectUCPLevel.Text = FlanguageList["Level"];
                    lblPowerProtectUCPDelay.Text = FlanguageList["Delay"];
                    lblPowerProtectUCPWarmUp.Text = FlanguageList["WarmUp"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Does nothing unless btnOffLine is enabled. Otherwise it stops every worker thread and
        /// then sends SYST:LOC under the session lock. The write result is ignored, and an
        /// exception from it propagates to the caller after the lock is released.
        /// </summary>
        public void CloseForm()
        {
            if (!btnOffLine.Enabled)
                return;
            // The worker threads are stopped before the lock is taken, so none of them competes
            // for the session during the final command.
            CloseMeasureDataThread();
            CloseScanThread();
            CloseProgramThread();
            CloseGoNGThread();
            CloseListThread();
            try
            {
                //锁定通讯
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber+ ";:SYST:LOC");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

    }
}
