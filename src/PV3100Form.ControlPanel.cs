/*
 * Drives the control panel of the power-supply form. It edits the scan, program, Go/NoGo and list
 * tables in grids, imports and exports them as CSV, and starts runs either on background threads
 * or through run methods. Values from the knobs, edit boxes and hot-key buttons are formatted with
 * the configured precision, given a "." decimal separator and written to the instrument as "CHAN
 * n;:..." commands through IteVirtualLayerClass. Every exchange with the instrument sits between
 * GlobalVariable.LockSession.WaitOne and Set, so only one command sequence uses the session at a
 * time. The shared flags FbKeyChangePosition and FbFirstRun let the handlers tell user changes
 * from changes the form makes itself, so no value is written twice. Battery charging is set up
 * with BATT commands, and a timer shows how long the charge has run.
 */
namespace PV3100 {
    using DevComponents.DotNetBar;
    using IT9000InterfaceDll;
    using System;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class PV3100Form : Form {
        /// <summary>
        /// New scan rows default to a voltage sweep over the full allowed voltage range, in 0.1
        /// steps with delay 1 and one loop.
        /// </summary>
        private void btnScanAdd_Click(object sender, EventArgs e) {
            // Rows.Add() appends an empty row and returns its index. The next lines fill that row
            // by column: mode, start, stop, step, delay and loop count, in the same order that
            // btnScanRun_Click later parses them.
            int iRow = this.grdScan.Rows.Add();
            this.grdScan.Rows[iRow].Cells[0].Value = "V";
            this.grdScan.Rows[iRow].Cells[1].Value = this.FcMaxMinValue.fMinVoltage;
            this.grdScan.Rows[iRow].Cells[2].Value = this.FcMaxMinValue.fMaxVoltage;
            this.grdScan.Rows[iRow].Cells[3].Value = 0.1;
            this.grdScan.Rows[iRow].Cells[4].Value = 1;
            this.grdScan.Rows[iRow].Cells[5].Value = 1;
        }

        /// <summary>
        /// Removes the selected scan row and does nothing when no row is selected. Unlike the
        /// delete handlers of the other grids, no sort or renumbering call follows.
        /// </summary>
        private void btnScanDelete_Click(object sender, EventArgs e) {
            if (this.grdScan.CurrentRow != null) {
                int index = this.grdScan.CurrentRow.Index;
                if (index >= 0) {
                    this.grdScan.Rows.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// A sweep always starts from the selected row. With no current row the click is ignored
        /// completely, and that includes the stop branch, so a running scan cannot be stopped from
        /// here without a selection.
        /// </summary>
        private void btnScanRun_Click(object sender, EventArgs e) {
            if (this.grdScan.CurrentRow != null) {
                // The button colour doubles as the run state: orange means a scan is running, so a
                // second click stops it.
                if (this.btnScanRun.ColorTable == eButtonColor.Orange) {
                    // Stopping calls CloseScanThread and then StopScanRun. This is the reverse of
                    // the start path, which sets the button, the form status and the output before
                    // it creates the thread.
                    this.CloseScanThread();
                    this.StopScanRun();
                }
                else {
                    // The button takes its Stop look and OpenOutput is called before any thread
                    // exists, so the sweep thread starts after the output call has returned.
                    this.btnScanRun.ColorTable = eButtonColor.Orange;
                    this.btnScanRun.Text = this.FlanguageList["Stop"];
                    this.SetScanRunFormStatus(true);
                    this.OpenOutput();
                    // A new scan thread is only started when none exists, so repeated clicks
                    // cannot start two sweeps.
                    if (this.FScanThread == null) {
                        // The parameter object is filled on the UI thread and handed to the thread
                        // through Start. The sweep therefore works from values parsed once here,
                        // not from the live grid.
                        CScanThreadParam parameter = new CScanThreadParam();
                        // Each field is parsed only when its cell is non-empty; empty cells leave
                        // the CScanThreadParam defaults in place.
                        if (this.grdScan.CurrentRow.Cells[0].Value.ToString() != "") {
                            // Any mode text other than "V" is run as a current sweep (iMode 1).
                            if (this.grdScan.CurrentRow.Cells[0].Value.ToString() == "V") {
                                parameter.iMode = 0;
                            }
                            else {
                                parameter.iMode = 1;
                            }
                        }
                        if (this.grdScan.CurrentRow.Cells[1].Value.ToString() != "") {
                            parameter.data.fStart = Convert.ToDouble(this.grdScan.CurrentRow.Cells[1].Value.ToString());
                        }
                        if (this.grdScan.CurrentRow.Cells[2].Value.ToString() != "") {
                            parameter.data.fStop = Convert.ToDouble(this.grdScan.CurrentRow.Cells[2].Value.ToString());
                        }
                        if (this.grdScan.CurrentRow.Cells[3].Value.ToString() != "") {
                            parameter.data.fStep = Convert.ToDouble(this.grdScan.CurrentRow.Cells[3].Value.ToString());
                        }
                        if (this.grdScan.CurrentRow.Cells[4].Value.ToString() != "") {
                            parameter.data.fDelay = Convert.ToDouble(this.grdScan.CurrentRow.Cells[4].Value.ToString());
                        }
                        if (this.grdScan.CurrentRow.Cells[5].Value.ToString() != "") {
                            // The loop count is parsed as an integer. Text such as "1.5" does not
                            // round and makes Convert.ToInt32 throw a FormatException instead.
                            parameter.data.iLoop = Convert.ToInt32(this.grdScan.CurrentRow.Cells[5].Value.ToString());
                        }
                        // A thread is only created while FScanThread is null, so a new sweep can
                        // start only after the field has been cleared again.
                        this.FScanThread = new Thread(new ParameterizedThreadStart(this.ScanThread));
                        // A background thread so a running sweep does not keep the process alive
                        // when the form closes.
                        this.FScanThread.IsBackground = true;
                        // Start passes the parameter object as the ParameterizedThreadStart
                        // argument, and ScanThread receives it typed as object.
                        this.FScanThread.Start(parameter);
                    }
                }
            }
        }

        /// <summary>
        /// Adding always appends at the end. SortProgram runs after every add, insert and delete in
        /// this grid, so the steps never stay out of order.
        /// </summary>
        private void btnProgramAdd_Click(object sender, EventArgs e) {
            this.ProgramAddRow();
            this.SortProgram();
        }

        /// <summary>
        /// With no selected row, Insert behaves like Add. Otherwise a blank row goes in above the
        /// selection with default values: minimum voltage in column 1, minimum current in column 2
        /// and 1 in column 3.
        /// </summary>
        private void btnProgramInsert_Click(object sender, EventArgs e) {
            if (this.grdProgram.CurrentRow == null) {
                this.ProgramAddRow();
                this.SortProgram();
            }
            else {
                int index = this.grdProgram.CurrentRow.Index;
                // Inserting at the current index pushes the selected row down; SortProgram then
                // renumbers the steps.
                this.grdProgram.Rows.Insert(index, 1);
                this.grdProgram.Rows[index].Cells[1].Value = this.FcMaxMinValue.fMinVoltage;
                this.grdProgram.Rows[index].Cells[2].Value = this.FcMaxMinValue.fMinCurrent;
                this.grdProgram.Rows[index].Cells[3].Value = 1;
                this.SortProgram();
            }
        }

        private void btnProgramDelete_Click(object sender, EventArgs e) {
            if (this.grdProgram.CurrentRow != null) {
                int index = this.grdProgram.CurrentRow.Index;
                if (index >= 0) {
                    this.grdProgram.Rows.RemoveAt(index);
                    this.SortProgram();
                }
            }
        }

        /// <summary>
        /// The dialog filter only offers .csv files, and the chosen name is checked again before
        /// the grid is touched.
        /// </summary>
        private void btnProgramImport_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = "csv";
            dialog.Filter = "csv files|*.csv";
            dialog.Title = "Import CSV File";
            if (dialog.ShowDialog() == DialogResult.OK) {
                string filename = dialog.FileName;
                // Trim and ToUpper make the test ignore case and trailing spaces, so "data.CSV"
                // and "data.csv " both pass. EndsWith only compares the last three letters.
                if (filename.Trim().ToUpper().EndsWith("CSV")) {
                    // The grid is emptied before ImportProgramCSV runs. When that call returns
                    // false, the previous rows are not restored and no message is shown.
                    this.grdProgram.Rows.Clear();
                    if (this.ImportProgramCSV(this.grdProgram, filename)) {
                        // The renumbering and AdjustmentProgramValue both run before the
                        // confirmation, so the message appears only after the imported values have
                        // been adjusted.
                        this.SortProgram();
                        this.AdjustmentProgramValue();
                        MessageBox.Show(this.FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        /// <summary>
        /// Export runs only when the grid has rows. With an empty grid the click does nothing and
        /// shows no message.
        /// </summary>
        private void btnProgramExport_Click(object sender, EventArgs e) {
            if (this.grdProgram.Rows.Count != 0) {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "csv files|*.csv";
                // FilterIndex is 1-based and selects the only filter. RestoreDirectory puts the
                // working directory back after the dialog closes.
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.Title = "Export CSV File";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string filename = dialog.FileName;
                    if (filename.Trim().ToUpper().EndsWith("CSV")) {
                        // ExportCSV serves the program, Go/NoGo and list grids alike and takes the
                        // grid to write as its first argument.
                        this.ExportCSV(this.grdProgram, filename);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the scan and Go/NoGo buttons, this handler has no stop branch of its own and
        /// calls RunProgram on every click.
        /// </summary>
        private void btnProgramRun_Click(object sender, EventArgs e) {
            // The grid contents are saved into the parameter set before the program runs from
            // them.
            this.SaveProgramData();
            this.RunProgram();
        }

        /// <summary>
        /// Works like the program Add button, but for the Go/NoGo grid: GoNGAddRow appends a row
        /// and SortGoNG reorders the grid.
        /// </summary>
        private void btnGONGAdd_Click(object sender, EventArgs e) {
            this.GoNGAddRow();
            this.SortGoNG();
        }

        /// <summary>
        /// With no selection the new row is appended. Otherwise the inserted row gets "V" and the
        /// minimum voltage in columns 1 and 2, 0 in column 3, "V" and 10 in columns 4 and 5, and 1
        /// in columns 6 and 7.
        /// </summary>
        private void btnGONGInsert_Click(object sender, EventArgs e) {
            if (this.grdGONG.CurrentRow == null) {
                this.GoNGAddRow();
                this.SortGoNG();
            }
            else {
                int index = this.grdGONG.CurrentRow.Index;
                this.grdGONG.Rows.Insert(index, 1);
                this.grdGONG.Rows[index].Cells[1].Value = "V";
                this.grdGONG.Rows[index].Cells[2].Value = this.FcMaxMinValue.fMinVoltage;
                this.grdGONG.Rows[index].Cells[3].Value = 0;
                this.grdGONG.Rows[index].Cells[4].Value = "V";
                this.grdGONG.Rows[index].Cells[5].Value = 10;
                this.grdGONG.Rows[index].Cells[6].Value = 1;
                this.grdGONG.Rows[index].Cells[7].Value = 1;
                // The result column starts empty, the same state an imported row is reset to.
                this.grdGONG.Rows[index].Cells[8].Value = "";
                this.SortGoNG();
            }
        }

        /// <summary>
        /// Removes the selected Go/NoGo row and re-sorts the grid. Without a selection the click is
        /// ignored.
        /// </summary>
        private void btnGONGDelete_Click(object sender, EventArgs e) {
            if (this.grdGONG.CurrentRow != null) {
                int index = this.grdGONG.CurrentRow.Index;
                if (index >= 0) {
                    this.grdGONG.Rows.RemoveAt(index);
                    this.SortGoNG();
                }
            }
        }

        /// <summary>
        /// Follows the same import flow as the program grid, using ImportGONGCSV and
        /// AdjustmentGoNGValue, with the extra reset of the result column.
        /// </summary>
        private void btnGoNGImport_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = "csv";
            dialog.Filter = "csv files|*.csv";
            dialog.Title = "Import CSV File";
            if (dialog.ShowDialog() == DialogResult.OK) {
                string filename = dialog.FileName;
                if (filename.Trim().ToUpper().EndsWith("CSV")) {
                    // Here the grid is only cleared once the file name has been accepted.
                    this.grdGONG.Rows.Clear();
                    if (this.ImportGONGCSV(this.grdGONG, filename)) {
                        // Imported rows start with an empty result column, which the test run
                        // fills in later.
                        for (int index = 0; index < this.grdGONG.Rows.Count; index++) {
                            this.grdGONG.Rows[index].Cells[8].Value = "";
                        }
                        this.SortGoNG();
                        this.AdjustmentGoNGValue();
                        MessageBox.Show(this.FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same export flow as the program grid. Only the grid passed to ExportCSV
        /// differs.
        /// </summary>
        private void btnGoNGExport_Click(object sender, EventArgs e) {
            if (this.grdGONG.Rows.Count != 0) {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "csv files|*.csv";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.Title = "Export CSV File";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string filename = dialog.FileName;
                    if (filename.Trim().ToUpper().EndsWith("CSV")) {
                        this.ExportCSV(this.grdGONG, filename);
                    }
                }
            }
        }

        /// <summary>
        /// An empty grid makes the button do nothing at all. SaveGONGData runs on both the start
        /// click and the stop click, because it comes before the run-state test.
        /// </summary>
        private void btnGONGRun_Click(object sender, EventArgs e) {
            if (this.grdGONG.RowCount != 0) {
                // The grid is saved into FSetParamter.lGoNGDataList before the thread starts,
                // because the thread runs from that list.
                this.SaveGONGData();
                // The run state is taken from the button text, so it depends on the localized
                // "Stop" string staying the same.
                if (this.btnGONGRun.Text == this.FlanguageList["Stop"]) {
                    // Stopping closes the thread first and then calls StopGoNGRun, in the same
                    // order as the scan button.
                    this.CloseGoNGThread();
                    this.StopGoNGRun();
                }
                else {
                    this.btnGONGRun.ColorTable = eButtonColor.Orange;
                    this.btnGONGRun.Text = this.FlanguageList["Stop"];
                    this.SetGoNGRunFormStatus(true);
                    this.OpenOutput();
                    // As with the scan thread, no second Go/NoGo thread is created while
                    // FGONGThread is still set.
                    if (this.FGONGThread == null) {
                        this.FGONGThread = new Thread(new ParameterizedThreadStart(this.GoNGThread));
                        this.FGONGThread.IsBackground = true;
                        // The thread receives FSetParamter.lGoNGDataList, which SaveGONGData
                        // filled from the grid just above.
                        this.FGONGThread.Start(this.FSetParamter.lGoNGDataList);
                    }
                }
            }
        }

        /// <summary>
        /// A key press marks the next position change as coming from the keyboard. Mouse drags
        /// leave FbKeyChangePosition false, so they are written only when the drag finishes.
        /// </summary>
        private void knobSetVValue_OnKeyDown(object sender, AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEvent e) {
            this.FbKeyChangePosition = true;
        }

        /// <summary>
        /// Each key step is written to the supply at once. The flag is cleared first, so each key
        /// press causes only one write here.
        /// </summary>
        private void knobSetVValue_OnPositionChange(object sender, EventArgs e) {
            if (this.FbKeyChangePosition) {
                this.FbKeyChangePosition = false;
                this.FbFirstRun = true;
                // FbFirstRun is raised while the write is in flight so the PositionChangeFinished
                // handler that follows a key-driven change does not send the same command a second
                // time and re-read the limits.
                GlobalVariable.LockSession.WaitOne();
                try {
                    // The "F" format uses the configured voltage precision, e.g. iVSetPric = 3
                    // turns 12.5 into "12.500".
                    string str = this.knobSetVValue.Position.ToString("F" + GlobalVariable.ConfigParamter.iVSetPric);
                    // Numbers are formatted in the current culture, so the local decimal separator
                    // is swapped for "." before the value goes into the instrument command;
                    // replies are converted back the other way.
                    str = str.Replace(this.FsDecimalPoint, ".");
                    // The command selects the channel and then sets the voltage, for example "CHAN
                    // 1;:VOLT 12.500" for channel 1.
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:VOLT " + str);
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
                this.FbFirstRun = false;
            }
        }

        /// <summary>
        /// Writes the final knob voltage, copies it into edtVSet and refreshes the current limits.
        /// The whole handler is skipped while FbFirstRun is true.
        /// </summary>
        private void knobSetVValue_OnPositionChangeFinished(object sender, EventArgs e) {
            if (!this.FbFirstRun) {
                GlobalVariable.LockSession.WaitOne();
                try {
                    string str = this.knobSetVValue.Position.ToString("F" + GlobalVariable.ConfigParamter.iVSetPric);
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:VOLT " + str);
                    // Setting edtVSet.Value raises edtVSet_OnChange; FbFirstRun is held true
                    // around it so that handler can tell the change came from the knob rather than
                    // the user.
                    this.FbFirstRun = true;
                    this.edtVSet.Value = this.knobSetVValue.Position;
                    this.FbFirstRun = false;
                    // The short pause gives the supply time to apply the new voltage before its
                    // current limits are queried, since those limits are read back after every
                    // voltage change.
                    Thread.Sleep(100);
                    // Each reply goes into a 255-byte buffer. The buffer is cleared before every
                    // read, so a shorter reply cannot keep leftover text from the previous one.
                    byte[] Data = new byte[255];
                    Array.Clear(Data, 0, Data.Length);
                    // A return value of 1 means the read succeeded; on any other value the
                    // previous limit is kept.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR? MAX", Data) == 1) {
                        // The reply buffer is fixed at 255 bytes and zero-filled first, so
                        // trailing NUL characters are trimmed off before the text is parsed.
                        str = Encoding.Default.GetString(Data, 0, Data.Length).Trim(new char[] { '\0' });
                        str = str.Replace(".", this.FsDecimalPoint);
                        this.FcMaxMinValue.fMaxCurrent = Convert.ToDouble(str);
                    }
                    Array.Clear(Data, 0, Data.Length);
                    // The minimum current and the present current setting are read the same way.
                    // Each read stands alone, so one failed read does not stop the others.
                    if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR? MIN", Data) == 1) {
                        str = Encoding.Default.GetString(Data, 0, Data.Length).Trim(new char[] { '\0' });
                        str = str.Replace(".", this.FsDecimalPoint);
                        this.FcMaxMinValue.fMinCurrent = Convert.ToDouble(str);
                    }
                    Array.Clear(Data, 0, Data.Length);
                    if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR?", Data) == 1) {
                        str = Encoding.Default.GetString(Data, 0, Data.Length).Trim(new char[] { '\0' });
                        str = str.Replace(".", this.FsDecimalPoint);
                        this.FcMaxMinValue.fSetCurrent = Convert.ToDouble(str);
                    }
                    // The allowed current range depends on the voltage just set, so the current
                    // controls are re-ranged from the limits read above.
                    this.SetCurrentParamterRange();
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        /// <summary>
        /// The Set button and the edit box's OnChange event both go through SetEditVoltage.
        /// </summary>
        private void btnVSet_Click(object sender, EventArgs e) {
            this.SetEditVoltage();
        }

        /// <summary>
        /// The Set button and the edit box's OnChange event both go through SetEditCurrent.
        /// </summary>
        private void btnASet_Click(object sender, EventArgs e) {
            this.SetEditCurrent();
        }

        /// <summary>
        /// The current knob uses the same key and drag handling as the voltage knob, with the
        /// iASetPric precision and CURR commands.
        /// </summary>
        private void knobSetAValue_OnKeyDown(object sender, AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEvent e) {
            this.FbKeyChangePosition = true;
        }

        private void knobSetAValue_OnPositionChange(object sender, EventArgs e) {
            if (this.FbKeyChangePosition) {
                this.FbKeyChangePosition = false;
                this.FbFirstRun = true;
                GlobalVariable.LockSession.WaitOne();
                try {
                    string str = this.knobSetAValue.Position.ToString("F" + GlobalVariable.ConfigParamter.iASetPric);
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR " + str);
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
                this.FbFirstRun = false;
            }
        }

        /// <summary>
        /// Unlike the voltage handler, nothing is read back after the current is written, and the
        /// limits stay as they were.
        /// </summary>
        private void knobSetAValue_OnPositionChangeFinished(object sender, EventArgs e) {
            if (!this.FbFirstRun) {
                GlobalVariable.LockSession.WaitOne();
                try {
                    string str = this.knobSetAValue.Position.ToString("F" + GlobalVariable.ConfigParamter.iASetPric);
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR " + str);
                    this.FbFirstRun = true;
                    this.edtASet.Value = this.knobSetAValue.Position;
                    this.FbFirstRun = false;
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        /// <summary>
        /// This event also fires when the knob or a hot key sets edtVSet.Value. That is why those
        /// handlers raise FbFirstRun around their assignments.
        /// </summary>
        private void edtVSet_OnChange(object sender, EventArgs e) {
            this.SetEditVoltage();
        }

        private void edtASet_OnChange(object sender, EventArgs e) {
            this.SetEditCurrent();
        }

        private void btnHotKey1_MouseDown(object sender, MouseEventArgs e) {
            // The sender is cast to ButtonX, so any hot-key button can use this handler. The
            // buttons are told apart only by their Tag.
            ButtonX tx = (ButtonX)sender;
            // Hot-key buttons with empty text are unassigned and ignore both clicks; Tag holds the
            // index into the fHotKeyV and fHotKeyA arrays.
            if (tx.Text != "") {
                // Tag must hold integer text. For example, a Tag of "2" selects fHotKeyV[2] and
                // fHotKeyA[2].
                int index = Convert.ToInt32(tx.Tag.ToString());
                // Right click edits the stored preset, left click sends it to the supply.
                if (e.Button == MouseButtons.Right) {
                    // The dialog receives the stored preset, the present voltage and current
                    // limits, and the language list.
                    frmSetHotKey hotkey = new frmSetHotKey(this.FSetParamter.fHotKeyV[index], this.FcMaxMinValue.fMaxVoltage, this.FcMaxMinValue.fMinVoltage, this.FSetParamter.fHotKeyA[index], this.FcMaxMinValue.fMaxCurrent, this.FcMaxMinValue.fMinCurrent, this.FlanguageList);
                    if (hotkey.ShowDialog() == DialogResult.OK) {
                        // The presets and the caption change only on OK. Cancel leaves both arrays
                        // untouched.
                        this.FSetParamter.fHotKeyV[index] = hotkey.edtVValue.Value;
                        this.FSetParamter.fHotKeyA[index] = hotkey.edtAValue.Value;
                        // The button caption shows the preset with the configured precisions, e.g.
                        // "12.00V/1.500A".
                        tx.Text = string.Format("{0:F" + GlobalVariable.ConfigParamter.iVSetPric + "}V/{1:F" + GlobalVariable.ConfigParamter.iASetPric + "}A", hotkey.edtVValue.Value, hotkey.edtAValue.Value);
                    }
                    // The dialog is disposed explicitly because ShowDialog does not dispose the
                    // form when it closes.
                    hotkey.Dispose();
                }
                else if (e.Button == MouseButtons.Left) {
                    // The session lock is held across both the voltage and the current write so no
                    // other command can be interleaved between them.
                    GlobalVariable.LockSession.WaitOne();
                    try {
                        // The preset is formatted with the voltage precision before it is sent.
                        // For example, 5 with iVSetPric = 2 becomes "5.00".
                        string str = string.Format("{0:F" + GlobalVariable.ConfigParamter.iVSetPric + "}", this.FSetParamter.fHotKeyV[index]);
                        str = str.Replace(this.FsDecimalPoint, ".");
                        if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:VOLT " + str) == 1) {
                            // The knob and edit box are moved under FbFirstRun = true so their
                            // change events do not send the same value to the instrument again.
                            this.FbKeyChangePosition = false;
                            this.FbFirstRun = true;
                            this.knobSetVValue.Position = this.FSetParamter.fHotKeyV[index];
                            this.edtVSet.Value = this.FSetParamter.fHotKeyV[index];
                            this.FbFirstRun = false;
                            // fSetVoltage is updated only after a successful write, so it matches
                            // what the supply accepted.
                            this.FcMaxMinValue.fSetVoltage = this.FSetParamter.fHotKeyV[index];
                            // This is the same pause and limit refresh as after a knob voltage
                            // change, so the current preset below is sent within the new range.
                            Thread.Sleep(100);
                            byte[] Data = new byte[255];
                            Array.Clear(Data, 0, Data.Length);
                            if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR? MAX", Data) == 1) {
                                str = Encoding.Default.GetString(Data, 0, Data.Length).Trim(new char[] { '\0' });
                                str = str.Replace(".", this.FsDecimalPoint);
                                this.FcMaxMinValue.fMaxCurrent = Convert.ToDouble(str);
                            }
                            Array.Clear(Data, 0, Data.Length);
                            if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR? MIN", Data) == 1) {
                                str = Encoding.Default.GetString(Data, 0, Data.Length).Trim(new char[] { '\0' });
                                str = str.Replace(".", this.FsDecimalPoint);
                                this.FcMaxMinValue.fMinCurrent = Convert.ToDouble(str);
                            }
                            Array.Clear(Data, 0, Data.Length);
                            if (IteVirtualLayerClass.IteDC_ReadCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR?", Data) == 1) {
                                str = Encoding.Default.GetString(Data, 0, Data.Length).Trim(new char[] { '\0' });
                                str = str.Replace(".", this.FsDecimalPoint);
                                this.FcMaxMinValue.fSetCurrent = Convert.ToDouble(str);
                            }
                            this.SetCurrentParamterRange();
                        }
                        // The current is sent after the voltage because the current limits are
                        // refreshed from the new voltage first; the current write runs even when
                        // the voltage write failed.
                        str = string.Format("{0:F" + GlobalVariable.ConfigParamter.iASetPric + "}", this.FSetParamter.fHotKeyA[index]);
                        str = str.Replace(this.FsDecimalPoint, ".");
                        if (IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:CURR " + str) == 1) {
                            this.FbKeyChangePosition = false;
                            this.FbFirstRun = true;
                            this.knobSetAValue.Position = this.FSetParamter.fHotKeyA[index];
                            this.edtASet.Value = this.FSetParamter.fHotKeyA[index];
                            this.FbFirstRun = false;
                            // After a successful write, fSetCurrent holds the preset, replacing
                            // the value just read back with CURR?.
                            this.FcMaxMinValue.fSetCurrent = this.FSetParamter.fHotKeyA[index];
                        }
                    }
                    finally {
                        GlobalVariable.LockSession.Set();
                    }
                }
            }
        }

        /// <summary>
        /// Only the start and stop columns are range-checked, against the voltage or current limits
        /// chosen by the row's mode cell; for any mode other than "V" or "I" the value is accepted
        /// unchecked.
        /// </summary>
        private void grdScan_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // Only columns 1 and 2 have a case in the switch, so every other column passes without
            // any check.
            switch (e.ColumnIndex) {
                case 1:
                case 2:
                    if (this.grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() != "V") {
                        // For "I" rows the text must parse as a double within
                        // fMinCurrent..fMaxCurrent, bounds included. With limits 0 and 5, "5"
                        // passes and "5.1" is rejected.
                        if (this.grdScan.Rows[e.RowIndex].Cells[0].Value.ToString() == "I") {
                            string strA = e.FormattedValue.ToString();
                            if (strA == "") {
                                MessageBox.Show(this.FlanguageList["ValueCanNotBeEmpty"]);
                                // Setting e.Cancel keeps the edit in the cell until the user
                                // enters a valid value.
                                e.Cancel = true;
                            }
                            else {
                                double numA;
                                if (!double.TryParse(strA, out numA) || (numA > this.FcMaxMinValue.fMaxCurrent) || (numA < this.FcMaxMinValue.fMinCurrent)) {
                                    // The message adds the allowed range to the localized
                                    // ValueRange text, for example "[0-5]".
                                    MessageBox.Show(this.FlanguageList["ValueRange"] + "[" + this.FcMaxMinValue.fMinCurrent + "-" + this.FcMaxMinValue.fMaxCurrent + "]");
                                    e.Cancel = true;
                                }
                            }
                        }
                        return;
                    }
                    else {
                        string strV = e.FormattedValue.ToString();
                        if (strV == "") {
                            MessageBox.Show(this.FlanguageList["ValueCanNotBeEmpty"]);
                            e.Cancel = true;
                        }
                        else {
                            double numV;
                            // The bounds are inclusive, so a value equal to fMinVoltage or
                            // fMaxVoltage is accepted.
                            if (!double.TryParse(strV, out numV) || (numV > this.FcMaxMinValue.fMaxVoltage) || (numV < this.FcMaxMinValue.fMinVoltage)) {
                                MessageBox.Show(this.FlanguageList["ValueRange"] + "[" + this.FcMaxMinValue.fMinVoltage + "-" + this.FcMaxMinValue.fMaxVoltage + "]");
                                e.Cancel = true;
                            }
                        }
                    }
                    return;
            }
        }

        /// <summary>
        /// Only the set-value column is checked, using the mode in column 1.
        /// </summary>
        private void grdGONG_CellValidating(object sender, DataGridViewCellValidatingEventArgs e) {
            // All other columns of the Go/NoGo grid pass without a check.
            if (e.ColumnIndex == 2) {
                if (this.grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() != "V") {
                    if (this.grdGONG.Rows[e.RowIndex].Cells[1].Value.ToString() == "I") {
                        string strA = e.FormattedValue.ToString();
                        if (strA == "") {
                            MessageBox.Show(this.FlanguageList["ValueCanNotBeEmpty"]);
                            e.Cancel = true;
                        }
                        else {
                            double numA;
                            if (!double.TryParse(strA, out numA) || (numA > this.FcMaxMinValue.fMaxCurrent) || (numA < this.FcMaxMinValue.fMinCurrent)) {
                                MessageBox.Show(this.FlanguageList["ValueRange"] + "[" + this.FcMaxMinValue.fMinCurrent + "-" + this.FcMaxMinValue.fMaxCurrent + "]");
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else {
                    string strV = e.FormattedValue.ToString();
                    if (strV == "") {
                        MessageBox.Show(this.FlanguageList["ValueCanNotBeEmpty"]);
                        e.Cancel = true;
                    }
                    else {
                        double numV;
                        if (!double.TryParse(strV, out numV) || (numV > this.FcMaxMinValue.fMaxVoltage) || (numV < this.FcMaxMinValue.fMinVoltage)) {
                            MessageBox.Show(this.FlanguageList["ValueRange"] + "[" + this.FcMaxMinValue.fMinVoltage + "-" + this.FcMaxMinValue.fMaxVoltage + "]");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The list grid holds at most 100 steps. When it already has 100 rows, Add only shows the
        /// allowed range.
        /// </summary>
        private void btnListAdd_Click(object sender, EventArgs e) {
            if (this.grdList.Rows.Count >= 100) {
                MessageBox.Show(this.FlanguageList["ListStepRange"] + "--[1-100]");
            }
            else {
                this.ListAddRow();
                this.SortList();
            }
        }

        /// <summary>
        /// Unlike Add, Insert does not check the 100-row limit. The download handler checks the
        /// count again.
        /// </summary>
        private void btnListInsert_Click(object sender, EventArgs e) {
            if (this.grdList.CurrentRow == null) {
                this.ListAddRow();
                this.SortList();
            }
            else {
                int index = this.grdList.CurrentRow.Index;
                this.grdList.Rows.Insert(index, 1);
                // In CC run mode new rows start at the maximum current, otherwise at the minimum
                // current.
                if (this.rdbListRunModeCC.Checked) {
                    this.grdList.Rows[index].Cells[1].Value = this.FcMaxMinValue.fMaxCurrent;
                }
                else {
                    this.grdList.Rows[index].Cells[1].Value = this.FcMaxMinValue.fMinCurrent;
                }
                // Slope and width start at their maximum values, fListSlopeMax and fListWidthMax.
                this.grdList.Rows[index].Cells[2].Value = this.FcMaxMinValue.fListSlopeMax;
                this.grdList.Rows[index].Cells[3].Value = this.FcMaxMinValue.fListWidthMax;
                this.SortList();
            }
        }

        private void btnListDelete_Click(object sender, EventArgs e) {
            if (this.grdList.CurrentRow != null) {
                int index = this.grdList.CurrentRow.Index;
                if (index >= 0) {
                    this.grdList.Rows.RemoveAt(index);
                    this.SortList();
                }
            }
        }

        private void btnListImport_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = "csv";
            dialog.Filter = "csv files|*.csv";
            dialog.Title = "Import CSV File";
            if (dialog.ShowDialog() == DialogResult.OK) {
                string filename = dialog.FileName;
                if (filename.Trim().ToUpper().EndsWith("CSV")) {
                    this.grdList.Rows.Clear();
                    if (this.ImportListCSV(this.grdList, filename)) {
                        this.SortList();
                        this.AdjustmentListValue();
                        MessageBox.Show(this.FlanguageList["ImportFinished"]);
                    }
                }
            }
        }

        private void btnListExport_Click(object sender, EventArgs e) {
            if (this.grdList.Rows.Count != 0) {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "csv files|*.csv";
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.Title = "Export CSV File";
                if (dialog.ShowDialog() == DialogResult.OK) {
                    string filename = dialog.FileName;
                    if (filename.Trim().ToUpper().EndsWith("CSV")) {
                        this.ExportCSV(this.grdList, filename);
                    }
                }
            }
        }

        /// <summary>
        /// The grid is cleared and the progress bar shown before LoadListFileIndex runs. Refresh
        /// paints the bar at once, because the load runs on the UI thread.
        /// </summary>
        private void btnListLoad_Click(object sender, EventArgs e) {
            if (this.cbxListFileIndex.SelectedIndex >= 0) {
                this.grdList.Rows.Clear();
                this.prgList.Visible = true;
                this.prgList.Refresh();
                this.prgList.Value = 0;
                // The combo index is zero-based while instrument storage areas are numbered from
                // 1.
                if (this.LoadListFileIndex(this.cbxListFileIndex.SelectedIndex + 1)) {
                    MessageBox.Show(this.FlanguageList["LoadFinished"]);
                }
                else {
                    MessageBox.Show(this.FlanguageList["LoadFail"]);
                }
                // The progress bar is hidden after both success and failure.
                this.prgList.Visible = false;
            }
        }

        /// <summary>
        /// Download needs a selected storage area and at least one row. The 1 to 100 check then
        /// catches rows that came in through Insert or import.
        /// </summary>
        private void btnListDownLoad_Click(object sender, EventArgs e) {
            if (this.cbxListFileIndex.SelectedIndex >= 0) {
                if (this.grdList.Rows.Count != 0) {
                    if ((this.grdList.Rows.Count < 1) || (this.grdList.Rows.Count > 100)) {
                        MessageBox.Show(this.FlanguageList["ListStepRange"] + "--[1-100]");
                    }
                    else {
                        // Settings are sent before the step data and the save-area command comes
                        // last, so the stored list holds the full configuration.
                        this.prgList.Visible = true;
                        this.SetListRepeat();
                        this.SetListRunMode();
                        this.SetListTerminate();
                        this.SetListStepCount();
                        this.SetListData();
                        // The area number is the combo index plus 1, as in btnListLoad_Click.
                        this.SetListSaveArea(this.cbxListFileIndex.SelectedIndex + 1);
                        this.prgList.Visible = false;
                        MessageBox.Show(this.FlanguageList["DownLoadFinished"]);
                    }
                }
            }
        }

        /// <summary>
        /// Triggering the list calls RunList directly, with no run-state check in this handler.
        /// </summary>
        private void btnListTrig_Click(object sender, EventArgs e) {
            this.RunList();
        }

        /// <summary>
        /// Writes the charge voltage and current under one lock, so no other command reaches the
        /// session between them. Value.ToString() uses the default format here, not the configured
        /// precision, before the separator swap.
        /// </summary>
        private void SetChargerParameter() {
            GlobalVariable.LockSession.WaitOne();
            try {
                string str = this.edtWorkVoltage.Value.ToString();
                str = str.Replace(this.FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:BATT:CHAR:VOLT " + str);
                str = this.edtWorkCurrent.Value.ToString();
                str = str.Replace(this.FsDecimalPoint, ".");
                IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:BATT:CHAR:CURR " + str);
            }
            finally {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// The Stop branch calls CloseOutput before StopBattery. A start goes ahead only when
        /// CreateBatteryTable returns true; otherwise nothing changes.
        /// </summary>
        private void btnBatteryRun_Click(object sender, EventArgs e) {
            if (this.btnBatteryRun.Text == this.FlanguageList["Stop"]) {
                this.CloseOutput();
                this.StopBattery();
            }
            else if (this.CreateBatteryTable()) {
                // The time and capacity displays and fCapability are reset, and the start time is
                // taken, before the timer is enabled.
                this.edtChargeTime.Time = 0.0;
                this.edtChargeCapability.Value = 0.0;
                this.FcMeasureData.fCapability = 0.0;
                this.FdtBatteryStartTime = DateTime.Now;
                this.btnBatteryRun.ColorTable = eButtonColor.Orange;
                this.btnBatteryRun.Text = this.FlanguageList["Stop"];
                // FbRunBattery marks the charge as running. The timer computes the elapsed time
                // from FdtBatteryStartTime.
                this.FbRunBattery = true;
                this.timerBattery.Enabled = true;
                this.SetBatteryRunFormStatus(true);
                // Charge parameters are written before the battery mode is set and the output is
                // switched on.
                this.SetChargerParameter();
                this.SetBatteryState(true);
                this.OpenOutput();
                // The capacity plot is cleared and data saving starts only after the output has
                // been opened.
                this.pltCapt.ClearAllData();
                this.StartDataSave();
            }
        }

        private void timerBattery_Tick(object sender, EventArgs e) {
            // Duration() keeps the elapsed time positive. The hours are shown whole, so a run past
            // 24 hours keeps counting them.
            TimeSpan span = DateTime.Now.Subtract(this.FdtBatteryStartTime).Duration();
            // For example, 25 h 3 min 7 s elapsed shows Hours 25, Minutes 3 and Seconds 7. The int
            // cast truncates TotalHours, while Minutes and Seconds are the components within the
            // hour.
            this.edtChargeTime.Hours = (int)span.TotalHours;
            this.edtChargeTime.Minutes = span.Minutes;
            this.edtChargeTime.Seconds = span.Seconds;
        }

        /// <summary>
        /// Sends the stop voltage in the default number format, with "." as the separator.
        /// </summary>
        private void btnBatteryStopVoltage_Click(object sender, EventArgs e) {
            // Stop-limit writes are skipped while FbFirstRun is set, i.e. while the form itself is
            // updating controls.
            if (!this.FbFirstRun) {
                GlobalVariable.LockSession.WaitOne();
                try {
                    string str = this.edtStopVoltage.Value.ToString();
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:BATT:STOP:VOLT " + str);
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        /// <summary>
        /// Sends the stop current the same way as the stop voltage, under the same FbFirstRun
        /// guard.
        /// </summary>
        private void btnBatteryStopCurrent_Click(object sender, EventArgs e) {
            if (!this.FbFirstRun) {
                GlobalVariable.LockSession.WaitOne();
                try {
                    string str = this.edtStopCurrent.Value.ToString();
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:BATT:STOP:CURR " + str);
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        /// <summary>
        /// Sends the stop capacity the same way, taking the value from edtStopCapability.
        /// </summary>
        private void btnBatteryStopCapt_Click(object sender, EventArgs e) {
            if (!this.FbFirstRun) {
                GlobalVariable.LockSession.WaitOne();
                try {
                    string str = this.edtStopCapability.Value.ToString();
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:BATT:STOP:CAP " + str);
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

        private void btnBatteryStopTime_Click(object sender, EventArgs e) {
            if (!this.FbFirstRun) {
                GlobalVariable.LockSession.WaitOne();
                try {
                    // The stop time is sent in seconds, e.g. 1 h 2 min 5 s gives 3600 + 120 + 5 =
                    // 3725.
                    decimal d = this.edtStopTimeH.Value * 3600M + this.edtStopTimeM.Value * 60M + this.edtStopTimeS.Value;
                    // The seconds total is formatted in the current culture, so if a fractional
                    // part appears, the separator swap still gives "." before the value is sent.
                    string str = d.ToString();
                    str = str.Replace(this.FsDecimalPoint, ".");
                    IteVirtualLayerClass.IteDC_WriteCmd(this.FiHardwareAddr, "CHAN " + this.FsChannelNumber + ";:BATT:STOP:TIME " + str);
                }
                finally {
                    GlobalVariable.LockSession.Set();
                }
            }
        }

    }
}
