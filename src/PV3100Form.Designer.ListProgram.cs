/*
 * Builds the rest of the designer layout: the List tab's numeric Slope and Time columns and its
 * bottom control strip, the whole Program tab with its step grid and button panel, a one-second
 * timer, and the form's own size, scaling and lifecycle events. Control properties are assigned
 * first, and each button or radio button is wired to a form handler, so a later click runs that
 * handler against the controls and ranges set up here. After every control is configured, a
 * closing block calls EndInit on the controls that batch their initialization and ResumeLayout on
 * each container, ending with the form itself. That closing block has to stay after all property
 * assignments.
 */
namespace PV3100
{
    public partial class PV3100Form
    {
        /// <summary>
        /// Finishes the List tab, sets up the Program tab and the form, and ends the layout.
        /// </summary>
        private void InitializeListAndProgramTabs()
        {
            // Reads the form's embedded resources keyed by the PV3100Form type. In this method it
            // is used only to restore the saved ActiveX state of edtListRepeat and edtRunTimes, so
            // the key strings passed to GetObject below must match entries in that resource set.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3100Form));
            // Each of these cell styles is handed to exactly one column, or to the Program grid's
            // header or default style. Changing one therefore affects only that column or grid,
            // and the number in a name is only a counter.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            // Slope cells are centred and formatted with N3, three decimals with group separators,
            // so a stored 1234.5678 shows as 1,234.568 under an en-US culture.
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "N3";
            this.colListSlope.DefaultCellStyle = dataGridViewCellStyle37;
            // The column's DisplayFormat repeats the N3 of its cell style, so the value looks the
            // same whether it is shown by the cell style or by the numeric column's own display.
            this.colListSlope.DisplayFormat = "N3";
            this.colListSlope.HeaderText = "Slope(S)";
            // Increment is the amount one up or down step changes the numeric editor by. The
            // editor's range is 0 to 9999, so a slope of 0 is accepted, unlike the Time column's
            // lower bound.
            this.colListSlope.Increment = 1D;
            this.colListSlope.MaxValue = 9999D;
            this.colListSlope.MinValue = 0D;
            this.colListSlope.Name = "colListSlope";
            this.colListSlope.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // NotSortable stops a header click from re-ordering rows. Row order therefore changes
            // only through code, for example the Add, Insert and Delete handlers wired below.
            this.colListSlope.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // Gives the Time column the same numeric border style class and square corners that
            // the Program tab's numeric columns use below.
            this.colListTime.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colListTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // The cell style formats Time with five decimals while the column's DisplayFormat uses
            // three: 2.5 renders as 2.50000 under N5 and as 2.500 under N3. A NullValue of null
            // makes an empty cell show nothing rather than substitute text.
            dataGridViewCellStyle38.Format = "N5";
            dataGridViewCellStyle38.NullValue = null;
            this.colListTime.DefaultCellStyle = dataGridViewCellStyle38;
            this.colListTime.DisplayFormat = "N3";
            this.colListTime.HeaderText = "Time(S)";
            this.colListTime.Increment = 1D;
            // Time is bounded from 0.1 to 3600 seconds, so the editor's floor is a tenth of a
            // second and its ceiling is one hour.
            this.colListTime.MaxValue = 3600D;
            this.colListTime.MinValue = 0.1D;
            this.colListTime.Name = "colListTime";
            this.colListTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colListTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colListTime.Width = 80;
            // Every control added here has panel2 as its parent, so each Location below is
            // measured from panel2's top-left corner and not from the tab's.
            this.panel2.Controls.Add(this.grpListRunMode);
            this.panel2.Controls.Add(this.lblListRepeat);
            this.panel2.Controls.Add(this.lblListRunCount);
            this.panel2.Controls.Add(this.edtListRepeat);
            this.panel2.Controls.Add(this.grpListEndState);
            this.panel2.Controls.Add(this.grpListSaveArea);
            this.panel2.Controls.Add(this.btnListTrig);
            this.panel2.Controls.Add(this.btnListExport);
            this.panel2.Controls.Add(this.btnListImport);
            this.panel2.Controls.Add(this.btnListInsert);
            this.panel2.Controls.Add(this.btnListDelete);
            this.panel2.Controls.Add(this.btnListAdd);
            // Docked to the bottom, panel2 keeps a fixed 188-pixel strip. With the form's
            // 638-pixel client height the strip starts at y = 638 - 188 = 450, which matches
            // Location, and the rest of the tab lies above it.
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 450);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(395, 188);
            this.panel2.TabIndex = 1;
            // 
            // grpListRunMode
            // 
            this.grpListRunMode.Controls.Add(this.rdbListRunModeCC);
            this.grpListRunMode.Controls.Add(this.rdbListRunModeCV);
            this.grpListRunMode.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpListRunMode.Location = new System.Drawing.Point(9, 36);
            this.grpListRunMode.Name = "grpListRunMode";
            this.grpListRunMode.Size = new System.Drawing.Size(145, 52);
            this.grpListRunMode.TabIndex = 136;
            this.grpListRunMode.TabStop = false;
            // Group box captions such as Mode, End State and List Save Area are plain Text values.
            // Changing them alters only the label on screen.
            this.grpListRunMode.Text = "Mode";
            // 
            // rdbListRunModeCC
            // 
            this.rdbListRunModeCC.AutoSize = true;
            this.rdbListRunModeCC.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // CC sits at x = 88 inside the group and CV at x = 15, so CV appears on the left even
            // though CC is added to the group first.
            this.rdbListRunModeCC.Location = new System.Drawing.Point(88, 22);
            this.rdbListRunModeCC.Name = "rdbListRunModeCC";
            this.rdbListRunModeCC.Size = new System.Drawing.Size(39, 18);
            this.rdbListRunModeCC.TabIndex = 68;
            this.rdbListRunModeCC.Text = "CC";
            this.rdbListRunModeCC.UseVisualStyleBackColor = true;
            // Clicking CC runs rdbListRunModeCC_Click.
            this.rdbListRunModeCC.Click += new System.EventHandler(this.rdbListRunModeCC_Click);
            // 
            // rdbListRunModeCV
            // 
            this.rdbListRunModeCV.AutoSize = true;
            // CV starts checked and CC does not, so the List mode group always opens with exactly
            // one selection, CV.
            this.rdbListRunModeCV.Checked = true;
            this.rdbListRunModeCV.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbListRunModeCV.Location = new System.Drawing.Point(15, 22);
            this.rdbListRunModeCV.Name = "rdbListRunModeCV";
            this.rdbListRunModeCV.Size = new System.Drawing.Size(39, 18);
            this.rdbListRunModeCV.TabIndex = 67;
            // TabStop is true only on the checked button of each pair, so tabbing into the group
            // lands on the current choice.
            this.rdbListRunModeCV.TabStop = true;
            this.rdbListRunModeCV.Text = "CV";
            this.rdbListRunModeCV.UseVisualStyleBackColor = true;
            // CV is wired to the same rdbListRunModeCC_Click handler as CC. That one method
            // receives clicks from both buttons and tells them apart by its sender argument or by
            // the Checked states.
            this.rdbListRunModeCV.Click += new System.EventHandler(this.rdbListRunModeCC_Click);
            // 
            // lblListRepeat
            // 
            this.lblListRepeat.AutoSize = true;
            this.lblListRepeat.Font = new System.Drawing.Font("Calibri", 10.5F);
            // The Repeat caption sits at y = 153 on the same row as the repeat editor at x = 79,
            // the run-count label at x = 144 and the Run button at x = 318.
            this.lblListRepeat.Location = new System.Drawing.Point(17, 153);
            this.lblListRepeat.Name = "lblListRepeat";
            this.lblListRepeat.Size = new System.Drawing.Size(49, 17);
            this.lblListRepeat.TabIndex = 135;
            this.lblListRepeat.Text = "Repeat";
            this.lblListRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblListRunCount
            // 
            this.lblListRunCount.AutoSize = true;
            // The run-count label uses a larger bold blue font so it stands out from the other
            // captions. It starts with the text 1.
            this.lblListRunCount.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblListRunCount.ForeColor = System.Drawing.Color.Blue;
            this.lblListRunCount.Location = new System.Drawing.Point(144, 155);
            this.lblListRunCount.Name = "lblListRunCount";
            this.lblListRunCount.Size = new System.Drawing.Size(20, 19);
            this.lblListRunCount.TabIndex = 134;
            this.lblListRunCount.Text = "1";
            // 
            // edtListRepeat
            // 
            this.edtListRepeat.Location = new System.Drawing.Point(79, 153);
            this.edtListRepeat.Name = "edtListRepeat";
            this.edtListRepeat.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtListRepeat.OcxState")));
            this.edtListRepeat.Size = new System.Drawing.Size(59, 23);
            this.edtListRepeat.TabIndex = 133;
            // 
            // grpListEndState
            // 
            this.grpListEndState.Controls.Add(this.rdbListEndStateLast);
            // Last and Normal form a second exclusive pair. Normal starts checked below, so a
            // fresh form opens with the Normal end state selected.
            this.grpListEndState.Controls.Add(this.rdbListEndStateNormal);
            this.grpListEndState.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpListEndState.Location = new System.Drawing.Point(238, 36);
            this.grpListEndState.Name = "grpListEndState";
            this.grpListEndState.Size = new System.Drawing.Size(145, 52);
            this.grpListEndState.TabIndex = 130;
            this.grpListEndState.TabStop = false;
            this.grpListEndState.Text = "End State";
            // 
            // rdbListEndStateLast
            // 
            this.rdbListEndStateLast.AutoSize = true;
            this.rdbListEndStateLast.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbListEndStateLast.Location = new System.Drawing.Point(88, 22);
            this.rdbListEndStateLast.Name = "rdbListEndStateLast";
            this.rdbListEndStateLast.Size = new System.Drawing.Size(53, 18);
            this.rdbListEndStateLast.TabIndex = 68;
            this.rdbListEndStateLast.Text = "Last";
            // No Click handler is attached to either end-state button in this method, so the
            // selected end state can only be learned by reading the Checked states.
            this.rdbListEndStateLast.UseVisualStyleBackColor = true;
            // 
            // rdbListEndStateNormal
            // 
            this.rdbListEndStateNormal.AutoSize = true;
            this.rdbListEndStateNormal.Checked = true;
            this.rdbListEndStateNormal.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbListEndStateNormal.Location = new System.Drawing.Point(15, 22);
            this.rdbListEndStateNormal.Name = "rdbListEndStateNormal";
            this.rdbListEndStateNormal.Size = new System.Drawing.Size(67, 18);
            this.rdbListEndStateNormal.TabIndex = 67;
            this.rdbListEndStateNormal.TabStop = true;
            this.rdbListEndStateNormal.Text = "Normal";
            this.rdbListEndStateNormal.UseVisualStyleBackColor = true;
            // 
            // grpListSaveArea
            // 
            this.grpListSaveArea.Controls.Add(this.prgList);
            this.grpListSaveArea.Controls.Add(this.btnListDownLoad);
            this.grpListSaveArea.Controls.Add(this.btnListLoad);
            this.grpListSaveArea.Controls.Add(this.cbxListFileIndex);
            this.grpListSaveArea.Controls.Add(this.lblListFileIndex);
            // This group's Calibri font is inherited by children that set no Font of their own,
            // such as the FileIndex label and the file combo.
            this.grpListSaveArea.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpListSaveArea.Location = new System.Drawing.Point(5, 91);
            this.grpListSaveArea.Name = "grpListSaveArea";
            this.grpListSaveArea.Size = new System.Drawing.Size(383, 54);
            this.grpListSaveArea.TabIndex = 129;
            this.grpListSaveArea.TabStop = false;
            this.grpListSaveArea.Text = "List Save Area";
            // 
            // prgList
            // 
            this.prgList.Location = new System.Drawing.Point(4, 17);
            this.prgList.Name = "prgList";
            this.prgList.Size = new System.Drawing.Size(374, 30);
            // Step 1 means each PerformStep call advances Value by one, so the Maximum that code
            // gives the bar sets how many steps fill it.
            this.prgList.Step = 1;
            this.prgList.TabIndex = 139;
            this.prgList.Visible = false;
            // 
            // btnListDownLoad
            // 
            this.btnListDownLoad.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The DownLoad button spans x 303 to 379 and Load spans 226 to 302, placing them side
            // by side at the right end of the save-area row.
            this.btnListDownLoad.Location = new System.Drawing.Point(303, 20);
            this.btnListDownLoad.Name = "btnListDownLoad";
            this.btnListDownLoad.Size = new System.Drawing.Size(76, 26);
            this.btnListDownLoad.TabIndex = 131;
            this.btnListDownLoad.Text = "DownLoad";
            this.btnListDownLoad.UseVisualStyleBackColor = true;
            this.btnListDownLoad.Click += new System.EventHandler(this.btnListDownLoad_Click);
            // 
            // btnListLoad
            // 
            this.btnListLoad.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListLoad.Location = new System.Drawing.Point(226, 20);
            this.btnListLoad.Name = "btnListLoad";
            this.btnListLoad.Size = new System.Drawing.Size(76, 26);
            this.btnListLoad.TabIndex = 122;
            this.btnListLoad.Text = "Load";
            this.btnListLoad.UseVisualStyleBackColor = true;
            // Clicking Load runs btnListLoad_Click, and clicking DownLoad runs
            // btnListDownLoad_Click.
            this.btnListLoad.Click += new System.EventHandler(this.btnListLoad_Click);
            // 
            // cbxListFileIndex
            // 
            this.cbxListFileIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxListFileIndex.FormattingEnabled = true;
            this.cbxListFileIndex.Items.AddRange(new object[] {
            "FILE01",
            "FILE02",
            "FILE03",
            "FILE04",
            "FILE05",
            "FILE06",
            "FILE07",
            "FILE08",
            "FILE09",
            "FILE10"});
            this.cbxListFileIndex.Location = new System.Drawing.Point(74, 23);
            this.cbxListFileIndex.Name = "cbxListFileIndex";
            this.cbxListFileIndex.Size = new System.Drawing.Size(152, 22);
            this.cbxListFileIndex.TabIndex = 1;
            // 
            // lblListFileIndex
            // 
            this.lblListFileIndex.AutoSize = true;
            this.lblListFileIndex.Location = new System.Drawing.Point(3, 26);
            this.lblListFileIndex.Name = "lblListFileIndex";
            this.lblListFileIndex.Size = new System.Drawing.Size(70, 14);
            this.lblListFileIndex.TabIndex = 0;
            this.lblListFileIndex.Text = "FileIndex";
            // 
            // btnListTrig
            // 
            this.btnListTrig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnListTrig.BackColor = System.Drawing.Color.Transparent;
            this.btnListTrig.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnListTrig.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListTrig.Location = new System.Drawing.Point(318, 153);
            this.btnListTrig.Name = "btnListTrig";
            this.btnListTrig.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnListTrig.Size = new System.Drawing.Size(65, 25);
            this.btnListTrig.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnListTrig.TabIndex = 128;
            // Tag holds the string "0", not a number, so code that reads Tag must compare or parse
            // it as text. The button's caption starts as Run.
            this.btnListTrig.Tag = "0";
            this.btnListTrig.Text = "Run";
            this.btnListTrig.TextColor = System.Drawing.Color.Black;
            // Clicking the Run button runs btnListTrig_Click.
            this.btnListTrig.Click += new System.EventHandler(this.btnListTrig_Click);
            // 
            // btnListExport
            // 
            this.btnListExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // Export and Import are 57 pixels wide, while the other editing buttons in the row are
            // 59. All five sit on the row at y = 6 with about three pixels between them.
            this.btnListExport.Location = new System.Drawing.Point(252, 6);
            this.btnListExport.Name = "btnListExport";
            this.btnListExport.Size = new System.Drawing.Size(57, 26);
            this.btnListExport.TabIndex = 124;
            this.btnListExport.Text = "Export";
            this.btnListExport.UseVisualStyleBackColor = true;
            this.btnListExport.Click += new System.EventHandler(this.btnListExport_Click);
            // 
            // btnListImport
            // 
            this.btnListImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListImport.Location = new System.Drawing.Point(192, 6);
            this.btnListImport.Name = "btnListImport";
            this.btnListImport.Size = new System.Drawing.Size(57, 26);
            this.btnListImport.TabIndex = 123;
            this.btnListImport.Text = "Import";
            this.btnListImport.UseVisualStyleBackColor = true;
            this.btnListImport.Click += new System.EventHandler(this.btnListImport_Click);
            // 
            // btnListInsert
            // 
            this.btnListInsert.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // On screen the order is Add, Insert, Delete, Import, Export. The TabIndex values 120
            // to 124 give the keyboard order Add, Delete, Insert, Import, Export instead.
            this.btnListInsert.Location = new System.Drawing.Point(68, 6);
            this.btnListInsert.Name = "btnListInsert";
            this.btnListInsert.Size = new System.Drawing.Size(59, 26);
            this.btnListInsert.TabIndex = 122;
            this.btnListInsert.Text = "Insert";
            this.btnListInsert.UseVisualStyleBackColor = true;
            this.btnListInsert.Click += new System.EventHandler(this.btnListInsert_Click);
            // 
            // btnListDelete
            // 
            this.btnListDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListDelete.Location = new System.Drawing.Point(130, 6);
            this.btnListDelete.Name = "btnListDelete";
            this.btnListDelete.Size = new System.Drawing.Size(59, 26);
            this.btnListDelete.TabIndex = 121;
            this.btnListDelete.Text = "Delete";
            this.btnListDelete.UseVisualStyleBackColor = true;
            this.btnListDelete.Click += new System.EventHandler(this.btnListDelete_Click);
            // 
            // btnListAdd
            // 
            this.btnListAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnListAdd.Location = new System.Drawing.Point(6, 6);
            this.btnListAdd.Name = "btnListAdd";
            this.btnListAdd.Size = new System.Drawing.Size(59, 26);
            this.btnListAdd.TabIndex = 120;
            this.btnListAdd.Text = "Add";
            this.btnListAdd.UseVisualStyleBackColor = true;
            this.btnListAdd.Click += new System.EventHandler(this.btnListAdd_Click);
            // 
            // tabList
            // 
            this.tabList.AttachedControl = this.superTabControlPanel5;
            this.tabList.GlobalItem = false;
            this.tabList.Name = "tabList";
            this.tabList.Text = "List";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panel15);
            this.superTabControlPanel2.Controls.Add(this.panel14);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(395, 638);
            this.superTabControlPanel2.TabIndex = 0;
            // The page points back to tabProgram through TabItem, while tabProgram.AttachedControl
            // points to this page further down. The two links must name the same pair.
            this.superTabControlPanel2.TabItem = this.tabProgram;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.grdProgram);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(395, 543);
            this.panel15.TabIndex = 2;
            // 
            // grdProgram
            // 
            this.grdProgram.AllowUserToAddRows = false;
            this.grdProgram.AllowUserToResizeRows = false;
            // Header cells are centred. WrapMode True, together with the AutoSize header height
            // set below, lets a long header wrap onto a second line and makes the header row
            // taller to fit it instead of clipping the text.
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle42.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle42.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdProgram.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
            this.grdProgram.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Columns are added in the order Step, Voltage, Current, Delay, which gives them
            // indexes 0 to 3. Code that reads cells by index depends on this order.
            this.grdProgram.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStep,
            this.colSetVValue,
            this.colSetAValue,
            this.colDelayValue});
            // Body cells are centred with no wrapping, so a value too wide for its column is
            // clipped on one line instead of making the row taller.
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProgram.DefaultCellStyle = dataGridViewCellStyle43;
            this.grdProgram.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProgram.Location = new System.Drawing.Point(0, 0);
            // With MultiSelect off and FullRowSelect on, a click always selects exactly one whole
            // row. SelectedRows therefore holds at most one row, and it is empty when nothing is
            // selected.
            this.grdProgram.MultiSelect = false;
            this.grdProgram.Name = "grdProgram";
            // Row headers are hidden, so RowHeadersWidth 50 has no visible effect unless
            // RowHeadersVisible is turned back on.
            this.grdProgram.RowHeadersVisible = false;
            this.grdProgram.RowHeadersWidth = 50;
            this.grdProgram.RowTemplate.Height = 23;
            this.grdProgram.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdProgram.Size = new System.Drawing.Size(395, 543);
            this.grdProgram.TabIndex = 33;
            // 
            // colStep
            // 
            this.colStep.HeaderText = "Step";
            this.colStep.Name = "colStep";
            // The Step column is read-only, so step numbers cannot be edited in the grid. Only
            // code can change them.
            this.colStep.ReadOnly = true;
            this.colStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStep.Width = 80;
            // 
            // colSetVValue
            // 
            this.colSetVValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colSetVValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            dataGridViewCellStyle44.Format = "N3";
            dataGridViewCellStyle44.NullValue = null;
            this.colSetVValue.DefaultCellStyle = dataGridViewCellStyle44;
            this.colSetVValue.DisplayFormat = "N2";
            this.colSetVValue.HeaderText = "Voltage(V)";
            this.colSetVValue.Increment = 1D;
            this.colSetVValue.MaxValue = 65535D;
            this.colSetVValue.MinValue = 0D;
            this.colSetVValue.Name = "colSetVValue";
            this.colSetVValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSetAValue
            // 
            this.colSetAValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colSetAValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Current shares the N3 cell format and N2 display of the voltage column. Its range
            // runs from 0.001 to 5, so a zero current setpoint lies below the editor's minimum.
            dataGridViewCellStyle45.Format = "N3";
            dataGridViewCellStyle45.NullValue = null;
            this.colSetAValue.DefaultCellStyle = dataGridViewCellStyle45;
            this.colSetAValue.DisplayFormat = "N2";
            this.colSetAValue.HeaderText = "Current(A)";
            this.colSetAValue.Increment = 1D;
            this.colSetAValue.MaxValue = 5D;
            this.colSetAValue.MinValue = 0.001D;
            this.colSetAValue.Name = "colSetAValue";
            this.colSetAValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSetAValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDelayValue
            // 
            this.colDelayValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDelayValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Delay is formatted with N5 in the cell style and N1 in the column display, so 12.34
            // renders as 12.34000 or 12.3. The range is 0.1 to 3600 seconds, the same as the List
            // tab's Time column.
            dataGridViewCellStyle46.Format = "N5";
            dataGridViewCellStyle46.NullValue = null;
            this.colDelayValue.DefaultCellStyle = dataGridViewCellStyle46;
            this.colDelayValue.DisplayFormat = "N1";
            this.colDelayValue.HeaderText = "Delay(S)";
            this.colDelayValue.Increment = 1D;
            this.colDelayValue.MaxValue = 3600D;
            this.colDelayValue.MinValue = 0.1D;
            this.colDelayValue.Name = "colDelayValue";
            this.colDelayValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDelayValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayValue.Width = 80;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.btnProgramExport);
            this.panel14.Controls.Add(this.btnProgramImport);
            this.panel14.Controls.Add(this.btnProgramInsert);
            this.panel14.Controls.Add(this.btnProgramDelete);
            this.panel14.Controls.Add(this.btnProgramAdd);
            this.panel14.Controls.Add(this.btnProgramRun);
            this.panel14.Controls.Add(this.grpRunTimes);
            // The bottom dock and a height of 95 place the strip at y = 638 - 95 = 543, directly
            // under panel15's grid.
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 543);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(395, 95);
            this.panel14.TabIndex = 0;
            // 
            // btnProgramExport
            // 
            this.btnProgramExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramExport.Location = new System.Drawing.Point(252, 6);
            this.btnProgramExport.Name = "btnProgramExport";
            this.btnProgramExport.Size = new System.Drawing.Size(57, 26);
            this.btnProgramExport.TabIndex = 124;
            this.btnProgramExport.Text = "Export";
            this.btnProgramExport.UseVisualStyleBackColor = true;
            this.btnProgramExport.Click += new System.EventHandler(this.btnProgramExport_Click);
            // 
            // btnProgramImport
            // 
            this.btnProgramImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramImport.Location = new System.Drawing.Point(192, 6);
            this.btnProgramImport.Name = "btnProgramImport";
            this.btnProgramImport.Size = new System.Drawing.Size(57, 26);
            this.btnProgramImport.TabIndex = 123;
            this.btnProgramImport.Text = "Import";
            this.btnProgramImport.UseVisualStyleBackColor = true;
            this.btnProgramImport.Click += new System.EventHandler(this.btnProgramImport_Click);
            // 
            // btnProgramInsert
            // 
            this.btnProgramInsert.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramInsert.Location = new System.Drawing.Point(68, 6);
            this.btnProgramInsert.Name = "btnProgramInsert";
            this.btnProgramInsert.Size = new System.Drawing.Size(59, 26);
            this.btnProgramInsert.TabIndex = 122;
            this.btnProgramInsert.Text = "Insert";
            this.btnProgramInsert.UseVisualStyleBackColor = true;
            this.btnProgramInsert.Click += new System.EventHandler(this.btnProgramInsert_Click);
            // 
            // btnProgramDelete
            // 
            this.btnProgramDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramDelete.Location = new System.Drawing.Point(130, 6);
            this.btnProgramDelete.Name = "btnProgramDelete";
            this.btnProgramDelete.Size = new System.Drawing.Size(59, 26);
            this.btnProgramDelete.TabIndex = 121;
            this.btnProgramDelete.Text = "Delete";
            this.btnProgramDelete.UseVisualStyleBackColor = true;
            this.btnProgramDelete.Click += new System.EventHandler(this.btnProgramDelete_Click);
            // 
            // btnProgramAdd
            // 
            this.btnProgramAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramAdd.Location = new System.Drawing.Point(6, 6);
            this.btnProgramAdd.Name = "btnProgramAdd";
            this.btnProgramAdd.Size = new System.Drawing.Size(59, 26);
            this.btnProgramAdd.TabIndex = 120;
            this.btnProgramAdd.Text = "Add";
            this.btnProgramAdd.UseVisualStyleBackColor = true;
            this.btnProgramAdd.Click += new System.EventHandler(this.btnProgramAdd_Click);
            // 
            // btnProgramRun
            // 
            this.btnProgramRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnProgramRun.BackColor = System.Drawing.Color.Transparent;
            this.btnProgramRun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnProgramRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProgramRun.Location = new System.Drawing.Point(327, 8);
            this.btnProgramRun.Name = "btnProgramRun";
            this.btnProgramRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnProgramRun.Size = new System.Drawing.Size(65, 24);
            this.btnProgramRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnProgramRun.TabIndex = 104;
            // Tag is the string "3", not a number, so any code that reads it gets text and must
            // compare or parse it as such.
            this.btnProgramRun.Tag = "3";
            this.btnProgramRun.Text = "Run";
            this.btnProgramRun.TextColor = System.Drawing.Color.Black;
            // Clicking the Program Run button runs btnProgramRun_Click.
            this.btnProgramRun.Click += new System.EventHandler(this.btnProgramRun_Click);
            // 
            // grpRunTimes
            // 
            this.grpRunTimes.Controls.Add(this.lblProgramRunCount);
            this.grpRunTimes.Controls.Add(this.edtRunTimes);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesCustom);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesRepeat);
            this.grpRunTimes.Controls.Add(this.rdbRunTimesOnce);
            this.grpRunTimes.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpRunTimes.Location = new System.Drawing.Point(8, 38);
            this.grpRunTimes.Name = "grpRunTimes";
            this.grpRunTimes.Size = new System.Drawing.Size(382, 54);
            this.grpRunTimes.TabIndex = 62;
            this.grpRunTimes.TabStop = false;
            this.grpRunTimes.Text = "RunTimes";
            // 
            // lblProgramRunCount
            // 
            this.lblProgramRunCount.AutoSize = true;
            this.lblProgramRunCount.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblProgramRunCount.ForeColor = System.Drawing.Color.Blue;
            // The run-count label starts showing 1 and sits at x = 323, just right of the
            // run-times editor, which ends at x = 321. AutoSize lets it widen to the right if it
            // shows a longer count.
            this.lblProgramRunCount.Location = new System.Drawing.Point(323, 23);
            this.lblProgramRunCount.Name = "lblProgramRunCount";
            this.lblProgramRunCount.Size = new System.Drawing.Size(20, 19);
            this.lblProgramRunCount.TabIndex = 71;
            this.lblProgramRunCount.Text = "1";
            // 
            // edtRunTimes
            // 
            this.edtRunTimes.Location = new System.Drawing.Point(262, 21);
            this.edtRunTimes.Name = "edtRunTimes";
            this.edtRunTimes.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("edtRunTimes.OcxState")));
            this.edtRunTimes.Size = new System.Drawing.Size(59, 23);
            this.edtRunTimes.TabIndex = 70;
            // 
            // rdbRunTimesCustom
            // 
            this.rdbRunTimesCustom.AutoSize = true;
            this.rdbRunTimesCustom.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRunTimesCustom.Location = new System.Drawing.Point(189, 22);
            this.rdbRunTimesCustom.Name = "rdbRunTimesCustom";
            this.rdbRunTimesCustom.Size = new System.Drawing.Size(67, 18);
            this.rdbRunTimesCustom.TabIndex = 69;
            // Custom has no Click handler attached here, so choosing it changes only its Checked
            // state until code reads it.
            this.rdbRunTimesCustom.Text = "Custom";
            this.rdbRunTimesCustom.UseVisualStyleBackColor = true;
            // 
            // rdbRunTimesRepeat
            // 
            this.rdbRunTimesRepeat.AutoSize = true;
            this.rdbRunTimesRepeat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRunTimesRepeat.Location = new System.Drawing.Point(95, 22);
            this.rdbRunTimesRepeat.Name = "rdbRunTimesRepeat";
            this.rdbRunTimesRepeat.Size = new System.Drawing.Size(67, 18);
            this.rdbRunTimesRepeat.TabIndex = 68;
            this.rdbRunTimesRepeat.Text = "Repeat";
            this.rdbRunTimesRepeat.UseVisualStyleBackColor = true;
            // 
            // rdbRunTimesOnce
            // 
            this.rdbRunTimesOnce.AutoSize = true;
            // Once starts checked, so a fresh form runs a program once by default. As with the
            // other defaults, its TabStop is true so tabbing into the group lands on it.
            this.rdbRunTimesOnce.Checked = true;
            this.rdbRunTimesOnce.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdbRunTimesOnce.Location = new System.Drawing.Point(15, 22);
            this.rdbRunTimesOnce.Name = "rdbRunTimesOnce";
            this.rdbRunTimesOnce.Size = new System.Drawing.Size(53, 18);
            this.rdbRunTimesOnce.TabIndex = 67;
            this.rdbRunTimesOnce.TabStop = true;
            this.rdbRunTimesOnce.Text = "Once";
            this.rdbRunTimesOnce.UseVisualStyleBackColor = true;
            // 
            // tabProgram
            // 
            this.tabProgram.AttachedControl = this.superTabControlPanel2;
            this.tabProgram.GlobalItem = false;
            this.tabProgram.Name = "tabProgram";
            this.tabProgram.Text = "Program";
            // 
            // timerBattery
            // 
            this.timerBattery.Interval = 1000;
            this.timerBattery.Tick += new System.EventHandler(this.timerBattery_Tick);
            // 
            // PV3100Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // The 638-pixel client height is the figure the docked panels above are sized against:
            // 450 + 188 for the List strip, and 543 + 95 for the Program tab.
            this.ClientSize = new System.Drawing.Size(1271, 638);
            // Adding order sets the z-order of the form's top-level children: panelGeneralSet is
            // added first and so sits at the front, and panelFastSet is added last and sits at the
            // back. For docked children this also decides which one claims space first.
            this.Controls.Add(this.panelGeneralSet);
            this.Controls.Add(this.barToolBar);
            this.Controls.Add(this.panelFastSet);
            // Calibri 9 is the ambient font for every control that sets no Font itself and has no
            // container that sets one.
            this.Font = new System.Drawing.Font("Calibri", 9F);
            this.Name = "PV3100Form";
            this.Text = "PV3100Form";
            // FormClosing fires before the form closes, and its handler can cancel the close. Load
            // fires once before the form first appears, and Shown fires right after it first
            // appears, so work that needs the visible window belongs in Shown. Resize fires on
            // every size change, including minimize and restore.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PV3100Form_FormClosing);
            this.Load += new System.EventHandler(this.PV3100Form_Load);
            this.Shown += new System.EventHandler(this.PV3100Form_Shown);
            this.Resize += new System.EventHandler(this.PV3100Form_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).EndInit();
            // From here to the end, each container gets ResumeLayout(false), which re-enables
            // layout without running a pass at once. Each control that implements
            // ISupportInitialize gets EndInit, so it applies the properties assigned above as one
            // batch.
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knobSetVValue)).EndInit();
            this.panPlotV.ResumeLayout(false);
            this.panKnobSetValue.ResumeLayout(false);
            this.panKnobSetAValue.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.knobSetAValue)).EndInit();
            this.panel10.ResumeLayout(false);
            // A PerformLayout after ResumeLayout forces one layout pass on containers that hold
            // auto-sized children, so AutoSize labels and radio buttons are measured before the
            // form first shows.
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).EndInit();
            this.panKnobSetVValue.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasurePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panPlotA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panelGeneralSet.ResumeLayout(false);
            this.panSetStatus.ResumeLayout(false);
            this.panSetStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledSRvs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledRvs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLINE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).EndInit();
            // Tab pages are resumed before the panels and groups nested inside them.
            this.superTabControlPanel4.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGONG)).EndInit();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).EndInit();
            this.popVoltageMenu.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.grpHotKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtASet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVSet)).EndInit();
            this.superTabControlPanel1.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.grpScan.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScan)).EndInit();
            // panControlPanel both implements ISupportInitialize and hosts child controls, so it
            // first gets EndInit and then ResumeLayout. panSystemSet below follows the same
            // pattern.
            this.panelFastSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panControlPanel)).EndInit();
            this.panControlPanel.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pltCapt)).EndInit();
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChargeCapability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChargeTime)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtWorkVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWorkCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaveIntervalTime)).EndInit();
            this.grpBatteryStopCondition.ResumeLayout(false);
            this.grpBatteryStopCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopCapability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopVoltage)).EndInit();
            // The system-settings page and its protection, power-configuration and system groups
            // resume in the same pattern. Groups containing AutoSize labels or radio buttons also
            // get a forced layout pass.
            this.superTabControlPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSystemSet)).EndInit();
            this.panSystemSet.ResumeLayout(false);
            this.superTabControlPanel31.ResumeLayout(false);
            this.grpTimer.ResumeLayout(false);
            this.grpTimer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigTime)).EndInit();
            this.grpPowerConfigCCPriority.ResumeLayout(false);
            this.grpPowerConfigCCPriority.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigIFallTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigIRiseTime)).EndInit();
            this.grpPowerConfigCVPriority.ResumeLayout(false);
            this.grpPowerConfigCVPriority.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigVFallTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigVRiseTime)).EndInit();
            this.grpPowerPriority.ResumeLayout(false);
            this.grpPowerPriority.PerformLayout();
            this.grpPowerConfigDelay.ResumeLayout(false);
            this.grpPowerConfigDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigOffDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigOnDelay)).EndInit();
            this.superTabControlPanel30.ResumeLayout(false);
            this.superTabControlPanel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUMax)).EndInit();
            this.grpPowerProtectUCP.ResumeLayout(false);
            this.grpPowerProtectUCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPWarmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPLevel)).EndInit();
            this.grpPowerProtectOVP.ResumeLayout(false);
            this.grpPowerProtectOVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOVPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOVPLevel)).EndInit();
            this.grpPowerProtectUVP.ResumeLayout(false);
            this.grpPowerProtectUVP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPWarmUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPLevel)).EndInit();
            this.grpPowerProtectOPP.ResumeLayout(false);
            this.grpPowerProtectOPP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOPPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOPPLevel)).EndInit();
            this.grpPowerProtectOCP.ResumeLayout(false);
            this.grpPowerProtectOCP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOCPDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOCPLevel)).EndInit();
            this.superTabControlPanel32.ResumeLayout(false);
            this.grpPowerSystemSense.ResumeLayout(false);
            this.grpPowerSystemSense.PerformLayout();
            this.grpPowerSystemPowerOn.ResumeLayout(false);
            this.grpPowerSystemPowerOn.PerformLayout();
            this.grpPowerSystemBeep.ResumeLayout(false);
            this.grpPowerSystemBeep.PerformLayout();
            // The List tab page resumes here, followed by its grid's EndInit and then the bottom
            // strip and its groups.
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            // panel2 holds AutoSize labels such as the Repeat caption and the run count, so it
            // gets a forced layout pass after resuming.
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpListRunMode.ResumeLayout(false);
            this.grpListRunMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListRepeat)).EndInit();
            this.grpListEndState.ResumeLayout(false);
            this.grpListEndState.PerformLayout();
            // The save area holds the AutoSize FileIndex label, which is why it also gets a layout
            // pass.
            this.grpListSaveArea.ResumeLayout(false);
            this.grpListSaveArea.PerformLayout();
            // The Program tab page resumes next, followed by the grid's EndInit and then the
            // bottom strip.
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProgram)).EndInit();
            // panel14 has no AutoSize direct children, so it only resumes. The RunTimes group,
            // whose radio buttons and count label auto-size, also gets a layout pass.
            this.panel14.ResumeLayout(false);
            this.grpRunTimes.ResumeLayout(false);
            this.grpRunTimes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).EndInit();
            // The form's own layout is re-enabled last, after every child container. Passing false
            // defers the layout pass until the form next needs one, for example when it is first
            // shown.
            this.ResumeLayout(false);

        }
    }
}
