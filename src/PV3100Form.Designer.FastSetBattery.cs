/*
 * Lays out the pass/fail step grid and its button strip, the top tool bar, the plot zoom menu, the
 * FastSet tab with its hot keys and scan grid, the Battery tab with its stop conditions and
 * capture plot, and the tab host that holds them all. Every control used here is a field that must
 * already be constructed before the method runs; any null field throws on first use. Layout rests
 * on docking: within each parent, the control added last is docked first, and that order fixes the
 * pixel positions recorded below. Handlers are attached with +=, so a second run would fire each
 * one twice per event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace PV3100
{
    public partial class PV3100Form : Form
    {

        /// <summary>
        /// Finishes the pass/fail tab, then sets up the tool bar, the plot menu and the FastSet and
        /// Battery tabs; the four hot key buttons share one MouseDown handler, tagged 0 to 3.
        /// </summary>
        private void InitializeFastSetAndBatteryTabs()
        {
            // Resources are looked up under the form's type, so every key passed to GetObject
            // below, such as "btnOnLine.Image" or "pltCapt.OcxState", is read from that form's
            // resource set. The casts to Image and AxHost.State throw if a key holds another type.
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3100Form));
            // Two separate cell styles are created here but filled in only when the scan grid is
            // configured. The first becomes its column header style and the second its default
            // cell style, so the two never share settings.
            var gridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            var gridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            
            //grdGONG
            this.grdGONG.RowHeadersVisible = false;
            // Row headers are hidden, so this width has no visible effect unless RowHeadersVisible
            // is set back to true.
            this.grdGONG.RowHeadersWidth = 50;
            this.grdGONG.RowTemplate.Height = 23;
            // With full-row selection, clicking any cell selects every column of that step.
            // SelectedRows therefore always holds whole steps rather than single cells.
            this.grdGONG.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The grid's 605-pixel height plus the 33-pixel button strip docked below it adds up
            // to 638, the height of the tab panels that hold it.
            this.grdGONG.Size = new System.Drawing.Size(395, 605);
            this.grdGONG.TabIndex = 33;
            // Both handlers are subscribed by method group. CellValidating runs before an edited
            // value is committed and can set e.Cancel to keep the user in the cell.
            // EditingControlShowing runs each time an editor appears, which is where a handler can
            // reach the editing control itself.
            this.grdGONG.CellValidating +=  grdGONG_CellValidating;
            this.grdGONG.EditingControlShowing += grdGONG_EditingControlShowing;
            
            
            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.HeaderText = "Step";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // The step number column is read-only and cannot be sorted. Its values change only
            // through code, and the rows stay in the order they were added or inserted.
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = 
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 60;
            
            // colMode
            this.colMode.HeaderText = "Mode";
            // These two items are the only values a Mode cell can display. If code puts any other
            // value into the cell, the grid raises its DataError event when it tries to draw or
            // format that cell.
            this.colMode.Items.AddRange(new object[]
                                            {
                                            "V", 
                                            "I"});
            this.colMode.Name = "colMode";
            
            // colGONGSet
            this.colGONGSet.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colGONGSet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // N2 shows two decimals with the current culture's group separator, so a stored 1234.5
            // is shown as 1,234.50. The underlying double keeps its full precision, and only the
            // display is rounded.
            this.colGONGSet.DisplayFormat = "N2";
            this.colGONGSet.HeaderText = "Set";
            this.colGONGSet.Increment = 1.0;
            // The editor clamps entries to the range 0 through 65535, and its spinner steps by
            // 1.0, so a set point can never be entered as a negative number.
            this.colGONGSet.MaxValue = 65535.0;
            this.colGONGSet.MinValue = 0.0;
            this.colGONGSet.Name = "colGONGSet";
            this.colGONGSet.SortMode = 
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // colGONGMeasure
            
            this.colGONGMeasure.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colGONGMeasure.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colGONGMeasure.DisplayFormat = "N2";
            this.colGONGMeasure.HeaderText = "Measure";
            this.colGONGMeasure.Increment = 1.0;
            this.colGONGMeasure.MaxValue = 99999.0;
            // Measure is the only column here whose range admits negatives, from -99999 to 99999.
            // Because it is read-only, its cells are filled only by code, never typed by the user.
            this.colGONGMeasure.MinValue = -99999.0;
            this.colGONGMeasure.Name = "colGONGMeasure";
            this.colGONGMeasure.ReadOnly = true;
            this.colGONGMeasure.SortMode =
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // colType
            this.colType.HeaderText = "Type";
            this.colType.Items.AddRange(new object[]
                                            {
                                            "V", 
                                            "I"});
            this.colType.Name = "colType";
            // colGONGMax
            this.colGONGMax.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colGONGMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colGONGMax.DisplayFormat = "N2";
            this.colGONGMax.HeaderText = "Max";
            this.colGONGMax.Increment = 1.0;
            // Max and Min each accept 0 to 65535 on their own terms. The column settings do not
            // tie one to the other; each column is checked only against its own limits.
            this.colGONGMax.MaxValue = 65535.0;
            this.colGONGMax.MinValue = 0.0;
            this.colGONGMax.Name = "colGONGMax";
            this.colGONGMax.SortMode = 
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // colGONGMin
            this.colGONGMin.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colGONGMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colGONGMin.DisplayFormat = "N2";
            this.colGONGMin.HeaderText = "Min";
            this.colGONGMin.Increment = 1.0;
            this.colGONGMin.MaxValue = 65535.0;
            this.colGONGMin.MinValue = 0.0;
            this.colGONGMin.Name = "colGONGMin";
            this.colGONGMin.SortMode = 
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // colDelay
            this.colDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // N1 shows one decimal, so a delay of 1.26 is displayed as 1.3. The minimum of 0.1
            // keeps a step's delay from being set to zero through the editor.
            this.colDelay.DisplayFormat = "N1";
            this.colDelay.HeaderText = "Delay(S)";
            this.colDelay.Increment = 1.0;
            this.colDelay.MaxValue = 65535.0;
            this.colDelay.MinValue = 0.1;
            this.colDelay.Name = "colDelay";
            this.colDelay.SortMode = 
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // colPass
            this.colPass.HeaderText = "Pass";
            this.colPass.Name = "colPass";
            // Pass is read-only and only 50 pixels wide, so its cells are written by code and hold
            // short results rather than user entries.
            this.colPass.ReadOnly = true;
            this.colPass.SortMode = 
            System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPass.Width = 50;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.btnGoNGExport);
            this.panel16.Controls.Add(this.btnGoNGImport);
            this.panel16.Controls.Add(this.btnGONGInsert);
            this.panel16.Controls.Add(this.btnGONGDelete);
            this.panel16.Controls.Add(this.btnGONGAdd);
            this.panel16.Controls.Add(this.btnGONGRun);
            // The strip is docked to the bottom and is 33 pixels high, so it sits at y 605, right
            // under the 605-pixel grid. From left to right its buttons are Add at x 4, Insert at
            // 68, Delete at 132, Import at 196, Export at 258 and Run at 322.
            this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel16.Location = new System.Drawing.Point(0, 605);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(395, 33);
            this.panel16.TabIndex = 0;
            // 
            // btnGoNGExport
            // 
            this.btnGoNGExport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnGoNGExport.Location = new System.Drawing.Point(258, 4);
            this.btnGoNGExport.Name = "btnGoNGExport";
            this.btnGoNGExport.Size = new System.Drawing.Size(57, 26);
            this.btnGoNGExport.TabIndex = 121;
            this.btnGoNGExport.Text = "Export";
            this.btnGoNGExport.UseVisualStyleBackColor = true;
            // Attaching a handler by method group, as here, compiles to the same EventHandler as
            // the explicit "new System.EventHandler(...)" form used further down. The two styles
            // are interchangeable.
            this.btnGoNGExport.Click += btnGoNGExport_Click;
            // 
            // btnGoNGImport
            // 
            this.btnGoNGImport.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnGoNGImport.Location = new System.Drawing.Point(196, 4);
            this.btnGoNGImport.Name = "btnGoNGImport";
            this.btnGoNGImport.Size = new System.Drawing.Size(57, 26);
            this.btnGoNGImport.TabIndex = 120;
            this.btnGoNGImport.Text = "Import";
            this.btnGoNGImport.UseVisualStyleBackColor = true;
            this.btnGoNGImport.Click += btnGoNGImport_Click;
            // 
            // btnGONGInsert
            // 
            this.btnGONGInsert.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnGONGInsert.Location = new System.Drawing.Point(68, 4);
            this.btnGONGInsert.Name = "btnGONGInsert";
            this.btnGONGInsert.Size = new System.Drawing.Size(59, 26);
            this.btnGONGInsert.TabIndex = 108;
            this.btnGONGInsert.Text = "Insert";
            this.btnGONGInsert.UseVisualStyleBackColor = true;
            this.btnGONGInsert.Click += btnGONGInsert_Click;
            // 
            // btnGONGDelete
            // 
            this.btnGONGDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnGONGDelete.Location = new System.Drawing.Point(132, 4);
            this.btnGONGDelete.Name = "btnGONGDelete";
            this.btnGONGDelete.Size = new System.Drawing.Size(59, 26);
            this.btnGONGDelete.TabIndex = 107;
            this.btnGONGDelete.Text = "Delete";
            this.btnGONGDelete.UseVisualStyleBackColor = true;
            this.btnGONGDelete.Click += btnGONGDelete_Click;
            // 
            // btnGONGAdd
            // 
            this.btnGONGAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnGONGAdd.Location = new System.Drawing.Point(4, 4);
            this.btnGONGAdd.Name = "btnGONGAdd";
            this.btnGONGAdd.Size = new System.Drawing.Size(59, 26);
            this.btnGONGAdd.TabIndex = 106;
            this.btnGONGAdd.Text = "Add";
            this.btnGONGAdd.UseVisualStyleBackColor = true;
            this.btnGONGAdd.Click += btnGONGAdd_Click;
            // 
            // btnGONGRun
            // 
            this.btnGONGRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGONGRun.BackColor = System.Drawing.Color.Transparent;
            // The Run buttons are a styled button type, unlike the plain buttons beside them. They
            // have a rounded shape with corner size 2, colours taken from the style manager, and a
            // larger 14.25-point font. Their transparent BackColor lets the colour table show
            // through.
            this.btnGONGRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnGONGRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnGONGRun.Location = new System.Drawing.Point(322, 5);
            this.btnGONGRun.Name = "btnGONGRun";
            this.btnGONGRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnGONGRun.Size = new System.Drawing.Size(65, 24);
            this.btnGONGRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGONGRun.TabIndex = 105;
            // The Tag holds the string "3", the same string carried by the Scan and Battery Run
            // buttons and by the fourth hot key. Because Tag stores a string here, any code that
            // compares it must compare text, not a number.
            this.btnGONGRun.Tag = "3";
            this.btnGONGRun.Text = "Run";
            this.btnGONGRun.TextColor = System.Drawing.Color.Black;
            // This Click event fires after the mouse button is released. The hot keys further down
            // react on MouseDown instead.
            this.btnGONGRun.Click += btnGONGRun_Click;
            // 
            // barToolBar
            // 
            this.barToolBar.AccessibleDescription = "bar1 (bar1)";
            this.barToolBar.AccessibleName = "bar1";
            this.barToolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barToolBar.AntiAlias = true;
            // FromArgb with three arguments builds an opaque colour from red, green and blue,
            // which here gives pure red for the separators between tool bar items.
            this.barToolBar.ColorScheme.ItemSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.barToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.barToolBar.Font = new System.Drawing.Font("宋体", 9F);
            // Items appear from left to right in the order of this array: the two connection
            // buttons, two labels, then Battery Data Query, ClearProtect, LoadParamter and
            // SaveParamter.
            this.barToolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOnLine,
            this.btnOffLine,
            this.labelItem1,
            this.labelItem3,
            this.btnQueryData,
            this.btnClearProtect,
            this.btnLoadParamter,
            this.btnSaveParamter});
            this.barToolBar.Location = new System.Drawing.Point(0, 0);
            this.barToolBar.Name = "barToolBar";
            this.barToolBar.SingleLineColor = System.Drawing.SystemColors.ButtonShadow;
            this.barToolBar.Size = new System.Drawing.Size(876, 41);
            // With Stretch on, the bar spans the full width it is docked to rather than only the
            // width of its items.
            this.barToolBar.Stretch = true;
            this.barToolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barToolBar.TabIndex = 9;
            this.barToolBar.TabStop = false;
            this.barToolBar.Text = "bar1";
            // 
            // btnOnLine
            // 
            this.btnOnLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            // Each image is loaded under the key "<field name>.Image". If a field is renamed but
            // its resource key is not, GetObject returns null and the button shows text only.
            this.btnOnLine.Image = ((System.Drawing.Image) (resources.GetObject("btnOnLine.Image") ));
            this.btnOnLine.Name = "btnOnLine";
            this.btnOnLine.Text = "OnLine";
            this.btnOnLine.Click += new System.EventHandler(this.btnOnLine_Click);
            // 
            // btnOffLine
            // 
            this.btnOffLine.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            // Only OnLine and Battery Data Query start out enabled. OffLine, ClearProtect,
            // LoadParamter and SaveParamter stay greyed and ignore clicks until code sets their
            // Enabled to true.
            this.btnOffLine.Enabled = false;
            this.btnOffLine.Image = ( (System.Drawing.Image) ( resources.GetObject("btnOffLine.Image") ) );
            this.btnOffLine.Name = "btnOffLine";
            this.btnOffLine.Text = "OffLine";
            this.btnOffLine.Click += new System.EventHandler(this.btnOffLine_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            // 
            // btnQueryData
            // 
            this.btnQueryData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQueryData.Image = ( (System.Drawing.Image) ( resources.GetObject("btnQueryData.Image") ) );
            this.btnQueryData.ImageIndex = 1;
            this.btnQueryData.Name = "btnQueryData";
            this.btnQueryData.Text = "Battery Data Query";
            this.btnQueryData.Click += new System.EventHandler(this.btnQueryData_Click);
            // 
            // btnClearProtect
            // 
            this.btnClearProtect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClearProtect.Enabled = false;
            this.btnClearProtect.Image = ( (System.Drawing.Image) ( resources.GetObject("btnClearProtect.Image") ) );
            this.btnClearProtect.Name = "btnClearProtect";
            this.btnClearProtect.Text = "ClearProtect";
            this.btnClearProtect.Click += new System.EventHandler(this.btnClearProtect_Click);
            // 
            // btnLoadParamter
            // 
            this.btnLoadParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoadParamter.Enabled = false;
            this.btnLoadParamter.Image = ( (System.Drawing.Image) ( resources.GetObject("btnLoadParamter.Image") ));
            this.btnLoadParamter.Name = "btnLoadParamter";
            this.btnLoadParamter.Text = "LoadParamter";
            this.btnLoadParamter.Click += new System.EventHandler(this.btnLoadParamter_Click);
            // 
            // btnSaveParamter
            // 
            this.btnSaveParamter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveParamter.Enabled = false;
            this.btnSaveParamter.Image = ( (System.Drawing.Image) ( resources.GetObject("btnSaveParamter.Image") ) );
            this.btnSaveParamter.Name = "btnSaveParamter";
            this.btnSaveParamter.Text = "SaveParamter";
            this.btnSaveParamter.Click += new System.EventHandler(this.btnSaveParamter_Click);
            // 
            // popZoomOut
            // 
            this.popZoomOut.Name = "popZoomOut";
            this.popZoomOut.Size = new System.Drawing.Size(146, 22);
            this.popZoomOut.Text = "Zoom Out";
            // Each zoom entry is 146 by 22 pixels and has its own Click handler, so the menu
            // itself needs no dispatch logic.
            this.popZoomOut.Click += new System.EventHandler(this.popZoomOut_Click);
            // 
            // popZoomIn
            // 
            this.popZoomIn.Name = "popZoomIn";
            this.popZoomIn.Size = new System.Drawing.Size(146, 22);
            this.popZoomIn.Text = "Zoom In";
            this.popZoomIn.Click += new System.EventHandler(this.popZoomIn_Click);
            // 
            // popResume
            // 
            this.popResume.Name = "popResume";
            this.popResume.Size = new System.Drawing.Size(146, 22);
            this.popResume.Text = "Resume";
            this.popResume.Click += new System.EventHandler(this.popResume_Click);
            // 
            // popVoltageMenu
            // 
            this.popVoltageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.popResume,
            this.popZoomOut,
            this.popZoomIn,
            this.popPartialZoom});
            // The menu's runtime Name is "contextMenuStrip1", not its field name, so any lookup by
            // Name must use that string. Its items appear in this order: Resume, Zoom Out, Zoom
            // In, PartialZoom.
            this.popVoltageMenu.Name = "contextMenuStrip1";
            // The height of 92 is four 22-pixel rows, which make 88, plus 4 pixels of margin. The
            // width of 147 is one more than the item width.
            this.popVoltageMenu.Size = new System.Drawing.Size(147, 92);
            // Opening fires before the menu is shown and passes a CancelEventArgs. Its handler can
            // set e.Cancel to stop the menu from appearing, or change the items before they are
            // drawn.
            this.popVoltageMenu.Opening += new System.ComponentModel.CancelEventHandler(this.popVoltageMenu_Opening);
            // 
            // popPartialZoom
            // 
            this.popPartialZoom.Name = "popPartialZoom";
            // popPartialZoom was already placed in the menu's item list above. Setting its
            // properties afterwards still takes effect, because the list holds this same object.
            this.popPartialZoom.Size = new System.Drawing.Size(146, 22);
            this.popPartialZoom.Text = "PartialZoom";
            this.popPartialZoom.Click += new System.EventHandler(this.popPartialZoom_Click);
            //
            // panel11
            //
            this.panel11.Controls.Add(this.btnScanRun);
            this.panel11.Controls.Add(this.btnScanDelete);
            this.panel11.Controls.Add(this.btnScanAdd);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            // grpScan is 513 pixels high, so a bottom strip of 33 pixels starts at 513 − 33 − 3 =
            // 477, leaving 3 pixels of group border below it.
            this.panel11.Location = new System.Drawing.Point(3, 477);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(389, 33);
            this.panel11.TabIndex = 0;
            // 
            // btnScanRun
            // 
            this.btnScanRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScanRun.BackColor = System.Drawing.Color.Transparent;
            this.btnScanRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnScanRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            // This Run button sits at x 307 rather than 322 because its strip is 389 pixels wide,
            // inside the group border, not the full 395.
            this.btnScanRun.Location = new System.Drawing.Point(307, 4);
            this.btnScanRun.Name = "btnScanRun";
            this.btnScanRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnScanRun.Size = new System.Drawing.Size(65, 24);
            this.btnScanRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnScanRun.TabIndex = 103;
            this.btnScanRun.Tag = "3";
            this.btnScanRun.Text = "Run";
            this.btnScanRun.TextColor = System.Drawing.Color.Black;
            // The scan Run button is attached by method group, while Delete and Add below use
            // explicit delegates. Both forms subscribe in the same way.
            this.btnScanRun.Click += btnScanRun_Click;
            //
            // btnScanDelete
            //
            this.btnScanDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnScanDelete.Location = new System.Drawing.Point(69, 4);
            this.btnScanDelete.Name = "btnScanDelete";
            this.btnScanDelete.Size = new System.Drawing.Size(59, 26);
            this.btnScanDelete.TabIndex = 62;
            this.btnScanDelete.Text = "Delete";
            this.btnScanDelete.UseVisualStyleBackColor = true;
            this.btnScanDelete.Click += new System.EventHandler(this.btnScanDelete_Click);
            //
            // btnScanAdd
            //
            this.btnScanAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // The scan strip has Add at x 6 and Delete at x 69, with no Insert button. Because
            // user row-adding is turned off on grdScan, these buttons are the grid's visible
            // controls for changing its row count.
            this.btnScanAdd.Location = new System.Drawing.Point(6, 4);
            this.btnScanAdd.Name = "btnScanAdd";
            this.btnScanAdd.Size = new System.Drawing.Size(59, 26);
            this.btnScanAdd.TabIndex = 61;
            this.btnScanAdd.Text = "Add";
            this.btnScanAdd.UseVisualStyleBackColor = true;
            this.btnScanAdd.Click += new System.EventHandler(this.btnScanAdd_Click);
            //
            // colScanLoop
            //
            this.colScanLoop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanLoop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanLoop.HeaderText = "Loop";
            // Loop accepts counts from 1 to 99999. This method sets no DisplayFormat or Increment
            // for it, so the column keeps whatever defaults its type provides for both.
            this.colScanLoop.MaxValue = 99999;
            this.colScanLoop.MinValue = 1;
            this.colScanLoop.Name = "colScanLoop";
            this.colScanLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colScanLoop.Width = 60;
            //
            // colScanStop
            //
            this.colScanStop.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanStop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanStop.DisplayFormat = "N2";
            this.colScanStop.HeaderText = "Stop";
            this.colScanStop.Increment = 1.0;
            // Stop shares Start's range of 0 to 65535 and its two-decimal display, so a scan's end
            // point is entered on the same scale as its start.
            this.colScanStop.MaxValue = 65535.0;
            this.colScanStop.MinValue = 0.0;
            this.colScanStop.Name = "colScanStop";
            this.colScanStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // colScanDelay
            //
            this.colScanDelay.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanDelay.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // Delay sets no DisplayFormat, so unlike the Delay(S) column of the pass/fail grid it
            // shows values in the column's default format. Its minimum is also 0.1.
            this.colScanDelay.HeaderText = "Delay";
            this.colScanDelay.Increment = 1.0;
            this.colScanDelay.MaxValue = 65535.0;
            this.colScanDelay.MinValue = 0.1;
            this.colScanDelay.Name = "colScanDelay";
            this.colScanDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // colScanStep
            //
            this.colScanStep.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanStep.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanStep.DisplayFormat = "N2";
            this.colScanStep.HeaderText = "Step";
            this.colScanStep.Increment = 1.0;
            this.colScanStep.MaxValue = 1000.0;
            // Step accepts values from 0.0001 to 1000, but N2 rounds the display to two decimals.
            // A step of 0.0001 or 0.004 is therefore shown as 0.00, even though the stored value
            // is positive.
            this.colScanStep.MinValue = 0.0001;
            this.colScanStep.Name = "colScanStep";
            this.colScanStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // panel8
            //
            this.panel8.Controls.Add(this.grpHotKey);
            // The hot key area is docked to the top at 125 pixels high, and the 112-pixel group
            // sits inside it at y 7.
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(395, 125);
            this.panel8.TabIndex = 0;
            // 
            // grpHotKey
            // 
            this.grpHotKey.Controls.Add(this.edtASet);
            this.grpHotKey.Controls.Add(this.btnASet);
            this.grpHotKey.Controls.Add(this.edtVSet);
            this.grpHotKey.Controls.Add(this.btnVSet);
            this.grpHotKey.Controls.Add(this.btnHotKey4);
            this.grpHotKey.Controls.Add(this.btnHotKey3);
            this.grpHotKey.Controls.Add(this.btnHotKey2);
            this.grpHotKey.Controls.Add(this.btnHotKey1);
            this.grpHotKey.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.grpHotKey.Location = new System.Drawing.Point(4, 7);
            this.grpHotKey.Name = "grpHotKey";
            this.grpHotKey.Size = new System.Drawing.Size(381, 112);
            this.grpHotKey.TabIndex = 90;
            this.grpHotKey.TabStop = false;
            this.grpHotKey.Text = "HotKey";
            // 
            // edtASet
            // 
            this.edtASet.Location = new System.Drawing.Point(215, 18);
            this.edtASet.Name = "edtASet";
            // AxHost reads OcxState when the underlying control is created, so the state must be
            // assigned before the control gets a handle. The cast requires the resource to hold
            // exactly an AxHost.State.
            this.edtASet.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtASet.OcxState") ) );
            this.edtASet.Size = new System.Drawing.Size(95, 23);
            this.edtASet.TabIndex = 136;
            // OnChange is an event raised by the control itself and is wired like an ordinary
            // EventHandler. The V and A boxes each have their own change handler and their own Set
            // button.
            this.edtASet.OnChange += new System.EventHandler(this.edtASet_OnChange);
            // 
            // btnASet
            // 
            this.btnASet.Location = new System.Drawing.Point(313, 18);
            this.btnASet.Name = "btnASet";
            this.btnASet.Size = new System.Drawing.Size(57, 23);
            this.btnASet.TabIndex = 135;
            this.btnASet.Text = "Set";
            this.btnASet.UseVisualStyleBackColor = true;
            this.btnASet.Click += new System.EventHandler(this.btnASet_Click);
            // 
            // edtVSet
            // 
            this.edtVSet.Location = new System.Drawing.Point(8, 18);
            this.edtVSet.Name = "edtVSet";
            this.edtVSet.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtVSet.OcxState") ) );
            this.edtVSet.Size = new System.Drawing.Size(95, 23);
            this.edtVSet.TabIndex = 134;
            this.edtVSet.OnChange += new System.EventHandler(this.edtVSet_OnChange);
            // 
            // btnVSet
            // 
            this.btnVSet.Location = new System.Drawing.Point(106, 18);
            this.btnVSet.Name = "btnVSet";
            this.btnVSet.Size = new System.Drawing.Size(57, 23);
            this.btnVSet.TabIndex = 133;
            this.btnVSet.Text = "Set";
            this.btnVSet.UseVisualStyleBackColor = true;
            this.btnVSet.Click += new System.EventHandler(this.btnVSet_Click);
            // 
            // btnHotKey4
            // 
            this.btnHotKey4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey4.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey4.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnHotKey4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnHotKey4.Location = new System.Drawing.Point(215, 82);
            this.btnHotKey4.Name = "btnHotKey4";
            this.btnHotKey4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey4.Size = new System.Drawing.Size(155, 25);
            this.btnHotKey4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey4.TabIndex = 102;
            // The Tags "0" to "3" number the hot keys row by row. Hot key 1 at (8,50) is "0", hot
            // key 2 at (215,50) is "1", hot key 3 at (8,82) is "2", and this fourth one at
            // (215,82) is "3".
            this.btnHotKey4.Tag = "3";
            // All four captions start as "1.00V/1.000A", with volts to two decimals and amps to
            // three. A caption changes only when code rewrites Text.
            this.btnHotKey4.Text = "1.00V/1.000A";
            this.btnHotKey4.TextColor = System.Drawing.Color.Black;
            // MouseDown fires as soon as a button is pressed, for every mouse button, so the
            // shared handler also receives right and middle presses and can check e.Button to tell
            // them apart. The sender, or its Tag, shows which of the four was pressed.
            this.btnHotKey4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // btnHotKey3
            // 
            this.btnHotKey3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey3.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey3.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnHotKey3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnHotKey3.Location = new System.Drawing.Point(8, 82);
            this.btnHotKey3.Name = "btnHotKey3";
            this.btnHotKey3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey3.Size = new System.Drawing.Size(155, 25);
            this.btnHotKey3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey3.TabIndex = 101;
            this.btnHotKey3.Tag = "2";
            this.btnHotKey3.Text = "1.00V/1.000A";
            this.btnHotKey3.TextColor = System.Drawing.Color.Black;
            this.btnHotKey3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // btnHotKey2
            // 
            this.btnHotKey2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey2.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnHotKey2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnHotKey2.Location = new System.Drawing.Point(215, 50);
            this.btnHotKey2.Name = "btnHotKey2";
            this.btnHotKey2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey2.Size = new System.Drawing.Size(155, 25);
            this.btnHotKey2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey2.TabIndex = 100;
            this.btnHotKey2.Tag = "1";
            this.btnHotKey2.Text = "1.00V/1.000A";
            this.btnHotKey2.TextColor = System.Drawing.Color.Black;
            // Hot key 2 shares the same MouseDown handler as the other three. No separate Click
            // handler is attached, so a key press never reaches it.
            this.btnHotKey2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // btnHotKey1
            // 
            this.btnHotKey1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHotKey1.BackColor = System.Drawing.Color.Transparent;
            this.btnHotKey1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnHotKey1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnHotKey1.Location = new System.Drawing.Point(8, 50);
            this.btnHotKey1.Name = "btnHotKey1";
            this.btnHotKey1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnHotKey1.Size = new System.Drawing.Size(155, 25);
            this.btnHotKey1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHotKey1.TabIndex = 99;
            this.btnHotKey1.Tag = "0";
            this.btnHotKey1.Text = "1.00V/1.000A";
            this.btnHotKey1.TextColor = System.Drawing.Color.Black;
            this.btnHotKey1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnHotKey1_MouseDown);
            // 
            // tabFastSet
            // 
            this.tabFastSet.AttachedControl = this.superTabControlPanel1;
            this.tabFastSet.GlobalItem = false;
            this.tabFastSet.Name = "tabFastSet";
            this.tabFastSet.Text = "FastSet";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panel9);
            // Docking works from the last control added backwards. panel8, docked Top at 125
            // pixels high, is placed first; panel9 then fills the rest. That is why panel9 starts
            // at y 125 and is 638 − 125 = 513 pixels high.
            this.superTabControlPanel1.Controls.Add(this.panel8);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(395, 638);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tabFastSet;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.grpScan);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 125);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(395, 513);
            this.panel9.TabIndex = 1;
            // 
            // grpScan
            // 
            this.grpScan.Controls.Add(this.panel13);
            // The same rule applies inside grpScan. panel11 docks to the bottom first, 33 pixels
            // high at y 477, and panel13 fills what remains from y 19. That gives a height of 513
            // − 19 − 33 − 3 = 458 and a width of 395 − 3 − 3 = 389.
            this.grpScan.Controls.Add(this.panel11);
            this.grpScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpScan.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.grpScan.Location = new System.Drawing.Point(0, 0);
            this.grpScan.Name = "grpScan";
            this.grpScan.Size = new System.Drawing.Size(395, 513);
            this.grpScan.TabIndex = 92;
            this.grpScan.TabStop = false;
            this.grpScan.Text = "Scan";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.grdScan);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 19);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(389, 458);
            this.panel13.TabIndex = 1;
            // 
            // grdScan
            // 
            this.grdScan.AllowUserToAddRows = false;
            this.grdScan.AllowUserToResizeRows = false;
            gridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            gridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            gridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            gridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Header text wraps and the header height sizes itself automatically, so a long header
            // grows taller instead of being cut off.
            gridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdScan.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
            this.grdScan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // This order fixes the column indexes: Type is 0, Start 1, Stop 2, Step 3, Delay 4 and
            // Loop 5, and any code that reads cells by index depends on it. colScanType and
            // colScanStart are configured after this call, and their settings still apply because
            // the grid holds the same column objects.
            this.grdScan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colScanType,
            this.colScanStart,
            this.colScanStop,
            this.colScanStep,
            this.colScanDelay,
            this.colScanLoop});
            gridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            gridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            gridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            gridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            gridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Body cells do not wrap, unlike the headers, so every row keeps the 23-pixel template
            // height.
            gridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdScan.DefaultCellStyle = gridViewCellStyle2;
            this.grdScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdScan.Location = new System.Drawing.Point(0, 0);
            // With MultiSelect off and FullRowSelect on, at most one whole row is selected at any
            // time.
            this.grdScan.MultiSelect = false;
            this.grdScan.Name = "grdScan";
            this.grdScan.RowHeadersVisible = false;
            this.grdScan.RowHeadersWidth = 50;
            this.grdScan.RowTemplate.Height = 23;
            this.grdScan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdScan.Size = new System.Drawing.Size(389, 458);
            this.grdScan.TabIndex = 35;
            // The scan grid has its own validating and editor handlers, separate from grdGONG's,
            // so each grid checks its entries in its own methods.
            this.grdScan.CellValidating += grdScan_CellValidating;
            this.grdScan.EditingControlShowing += grdScan_EditingControlShowing;
            // 
            // colScanType
            // 
            this.colScanType.HeaderText = "Type";
            this.colScanType.Items.AddRange(new object[] {
            "V",
            "I"});
            this.colScanType.Name = "colScanType";
            this.colScanType.Width = 50;
            // 
            // colScanStart
            // 
            this.colScanStart.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.colScanStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colScanStart.DisplayFormat = "N2";
            this.colScanStart.HeaderText = "Start";
            this.colScanStart.Increment = 1.0;
            this.colScanStart.MaxValue = 65535.0;
            this.colScanStart.MinValue = 0.0;
            this.colScanStart.Name = "colScanStart";
            this.colScanStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panelFastSet
            // 
            this.panelFastSet.Controls.Add(this.panControlPanel);
            this.panelFastSet.Dock = System.Windows.Forms.DockStyle.Right;
            // The panel is docked right, 395 pixels wide, starting at x 876, which matches the
            // tool bar's width. Because it starts disabled, every control inside it ignores input
            // until Enabled is set to true.
            this.panelFastSet.Enabled = false;
            this.panelFastSet.Location = new System.Drawing.Point(876, 0);
            this.panelFastSet.Name = "panelFastSet";
            this.panelFastSet.Size = new System.Drawing.Size(395, 638);
            this.panelFastSet.TabIndex = 10;
            // 
            // panControlPanel
            // 
            this.panControlPanel.ControlBox.CloseBox.Name = "";
            this.panControlPanel.ControlBox.MenuBox.Name = "";
            this.panControlPanel.ControlBox.Name = "";
            // The host's own menu box and close box are added to its ControlBox item list, in that
            // order.
            this.panControlPanel.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panControlPanel.ControlBox.MenuBox,
            this.panControlPanel.ControlBox.CloseBox});
            // Each tab panel is added here as a child and linked to its tab through TabItem and
            // AttachedControl. The order of Controls is separate from the tab order given in Tabs
            // below.
            this.panControlPanel.Controls.Add(this.superTabControlPanel3);
            this.panControlPanel.Controls.Add(this.superTabControlPanel6);
            this.panControlPanel.Controls.Add(this.superTabControlPanel5);
            this.panControlPanel.Controls.Add(this.superTabControlPanel4);
            this.panControlPanel.Controls.Add(this.superTabControlPanel2);
            this.panControlPanel.Controls.Add(this.superTabControlPanel1);
            this.panControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            // The tab host is disabled as well. A control acts enabled only when it and every
            // parent are enabled, so both this host and panelFastSet must be switched on before
            // the tabs respond.
            this.panControlPanel.Enabled = false;
            this.panControlPanel.Location = new System.Drawing.Point(0, 0);
            this.panControlPanel.Name = "panControlPanel";
            // With ReorderTabsEnabled, the user can drag tabs into a new order at run time. Tab
            // positions therefore hold only until the user moves them.
            this.panControlPanel.ReorderTabsEnabled = true;
            this.panControlPanel.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            // SelectedTabIndex counts from 0 in the Tabs order below: FastSet 0, Program 1, GONG
            // 2, Battery 3. The host therefore opens on the Battery tab.
            this.panControlPanel.SelectedTabIndex = 3;
            this.panControlPanel.Size = new System.Drawing.Size(395, 638);
            this.panControlPanel.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.panControlPanel.TabIndex = 13;
            // MultiLine lets the six tabs wrap onto more than one row within 395 pixels. The tab
            // panels start at y 50 below the tab strip and are 638 − 50 = 588 pixels high.
            this.panControlPanel.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.MultiLine;
            this.panControlPanel.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tabFastSet,
            this.tabProgram,
            this.tabGONG,
            this.tabBattery,
            this.tabList,
            this.tabSystemSet});
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.pltCapt);
            // Docking runs from the last control added. grpBatteryStopCondition takes the top 145
            // pixels, and panel1 takes the bottom 63 from y 525. grpValue then takes the next 98
            // from y 145 to 243, and pltCapt fills the remaining 588 − 145 − 63 − 98 = 282 pixels
            // from y 243.
            this.superTabControlPanel3.Controls.Add(this.grpValue);
            this.superTabControlPanel3.Controls.Add(this.panel1);
            this.superTabControlPanel3.Controls.Add(this.grpBatteryStopCondition);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 50);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(395, 588);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.tabBattery;
            // 
            // pltCapt
            // 
            this.pltCapt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltCapt.Enabled = true;
            this.pltCapt.Location = new System.Drawing.Point(0, 243);
            this.pltCapt.Name = "pltCapt";
            this.pltCapt.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("pltCapt.OcxState") ) );
            this.pltCapt.Size = new System.Drawing.Size(395, 282);
            this.pltCapt.TabIndex = 120;
            // The plot carries the Tag "2", and its OnMouseDown goes to pltVoltage_OnMouseDown. If
            // that handler serves more than one plot, the sender or this Tag tells them apart.
            this.pltCapt.Tag = "2";
            this.pltCapt.OnMouseDown +=
                new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.edtChargeCapability);
            // Charge Time sits at y 16 and Charge Capability at y 55, with labels at x 10 and
            // value boxes at x 186. No event handler is attached to either box, so they change
            // only when code writes to them.
            this.grpValue.Controls.Add(this.lblChargeCapability);
            this.grpValue.Controls.Add(this.lblChargeTime);
            this.grpValue.Controls.Add(this.edtChargeTime);
            this.grpValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpValue.Location = new System.Drawing.Point(0, 145);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(395, 98);
            this.grpValue.TabIndex = 119;
            this.grpValue.TabStop = false;
            // 
            // edtChargeCapability
            // 
            this.edtChargeCapability.Enabled = true;
            this.edtChargeCapability.Location = new System.Drawing.Point(186, 55);
            this.edtChargeCapability.Name = "edtChargeCapability";
            this.edtChargeCapability.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtChargeCapability.OcxState") ) );
            this.edtChargeCapability.Size = new System.Drawing.Size(172, 34);
            this.edtChargeCapability.TabIndex = 75;
            // 
            // lblChargeCapability
            // 
            this.lblChargeCapability.AutoSize = true;
            // Because AutoSize is on, the label's size is recalculated from its text and font at
            // layout time. The Size given here is a recorded result, not a limit.
            this.lblChargeCapability.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblChargeCapability.Location = new System.Drawing.Point(10, 60);
            this.lblChargeCapability.Name = "lblChargeCapability";
            this.lblChargeCapability.Size = new System.Drawing.Size(106, 17);
            this.lblChargeCapability.TabIndex = 11;
            this.lblChargeCapability.Text = "Charge Capability";
            // 
            // lblChargeTime
            // 
            this.lblChargeTime.AutoSize = true;
            this.lblChargeTime.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.lblChargeTime.Location = new System.Drawing.Point(10, 18);
            this.lblChargeTime.Name = "lblChargeTime";
            this.lblChargeTime.Size = new System.Drawing.Size(79, 17);
            this.lblChargeTime.TabIndex = 10;
            this.lblChargeTime.Text = "Charge Time";
            // 
            // edtChargeTime
            // 
            this.edtChargeTime.Location = new System.Drawing.Point(186, 16);
            this.edtChargeTime.Name = "edtChargeTime";
            this.edtChargeTime.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtChargeTime.OcxState") ));
            this.edtChargeTime.Size = new System.Drawing.Size(172, 32);
            this.edtChargeTime.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edtWorkVoltage);
            this.panel1.Controls.Add(this.edtWorkCurrent);
            this.panel1.Controls.Add(this.lblWorkCurrent);
            this.panel1.Controls.Add(this.lblWorkVoltage);
            this.panel1.Controls.Add(this.lblSUnits);
            this.panel1.Controls.Add(this.edtSaveIntervalTime);
            this.panel1.Controls.Add(this.lblSaveInterval);
            this.panel1.Controls.Add(this.btnBatteryRun);
            // This strip is docked to the bottom. Its top row holds Work Voltage at x 97 and Work
            // Current at x 288, and its second row holds the save interval with its "S" unit and
            // the Run button at x 327.
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 525);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(395, 63);
            this.panel1.TabIndex = 118;
            // 
            // edtWorkVoltage
            // 
            this.edtWorkVoltage.Location = new System.Drawing.Point(97, 8);
            this.edtWorkVoltage.Name = "edtWorkVoltage";
            this.edtWorkVoltage.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtWorkVoltage.OcxState") ));
            this.edtWorkVoltage.Size = new System.Drawing.Size(104, 23);
            this.edtWorkVoltage.TabIndex = 153;
            // 
            // edtWorkCurrent
            // 
            this.edtWorkCurrent.Location = new System.Drawing.Point(288, 7);
            this.edtWorkCurrent.Name = "edtWorkCurrent";
            this.edtWorkCurrent.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtWorkCurrent.OcxState") ));
            this.edtWorkCurrent.Size = new System.Drawing.Size(104, 23);
            this.edtWorkCurrent.TabIndex = 152;
            // 
            // lblWorkCurrent
            // 
            this.lblWorkCurrent.AutoSize = true;
            this.lblWorkCurrent.Location = new System.Drawing.Point(210, 11);
            this.lblWorkCurrent.Name = "lblWorkCurrent";
            this.lblWorkCurrent.Size = new System.Drawing.Size(76, 14);
            this.lblWorkCurrent.TabIndex = 151;
            this.lblWorkCurrent.Text = "Work Current";
            // 
            // lblWorkVoltage
            // 
            this.lblWorkVoltage.AutoSize = true;
            this.lblWorkVoltage.Location = new System.Drawing.Point(8, 12);
            this.lblWorkVoltage.Name = "lblWorkVoltage";
            this.lblWorkVoltage.Size = new System.Drawing.Size(78, 14);
            this.lblWorkVoltage.TabIndex = 149;
            this.lblWorkVoltage.Text = "Work Voltage";
            // 
            // lblSUnits
            // 
            this.lblSUnits.AutoSize = true;
            this.lblSUnits.Location = new System.Drawing.Point(188, 41);
            this.lblSUnits.Name = "lblSUnits";
            this.lblSUnits.Size = new System.Drawing.Size(13, 14);
            this.lblSUnits.TabIndex = 147;
            this.lblSUnits.Text = "S";
            // 
            // edtSaveIntervalTime
            // 
            this.edtSaveIntervalTime.Location = new System.Drawing.Point(97, 36);
            // Decimals here use the four-int bits form: low, middle and high 32 bits, then a flags
            // word where 0 means positive with scale 0. So { 3600, 0, 0, 0 } is exactly 3600, and
            // the interval ranges from 1 to 3600 in the units labelled S.
            this.edtSaveIntervalTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.edtSaveIntervalTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtSaveIntervalTime.Name = "edtSaveIntervalTime";
            this.edtSaveIntervalTime.Size = new System.Drawing.Size(88, 22);
            this.edtSaveIntervalTime.TabIndex = 146;
            this.edtSaveIntervalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Value is set after Minimum and Maximum. Assigning a Value outside the current range
            // throws ArgumentOutOfRangeException, so this order must hold; here the interval
            // starts at 1.
            this.edtSaveIntervalTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblSaveInterval
            // 
            this.lblSaveInterval.AutoSize = true;
            this.lblSaveInterval.BackColor = System.Drawing.Color.Transparent;
            this.lblSaveInterval.Font = new System.Drawing.Font("Calibri", 9F);
            this.lblSaveInterval.Location = new System.Drawing.Point(8, 41);
            this.lblSaveInterval.Name = "lblSaveInterval";
            this.lblSaveInterval.Size = new System.Drawing.Size(77, 14);
            this.lblSaveInterval.TabIndex = 145;
            this.lblSaveInterval.Text = "Save Interval";
            // 
            // btnBatteryRun
            // 
            this.btnBatteryRun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBatteryRun.BackColor = System.Drawing.Color.Transparent;
            this.btnBatteryRun.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnBatteryRun.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.btnBatteryRun.Location = new System.Drawing.Point(327, 35);
            this.btnBatteryRun.Name = "btnBatteryRun";
            this.btnBatteryRun.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnBatteryRun.Size = new System.Drawing.Size(65, 24);
            this.btnBatteryRun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBatteryRun.TabIndex = 109;
            this.btnBatteryRun.Tag = "3";
            this.btnBatteryRun.Text = "Run";
            this.btnBatteryRun.TextColor = System.Drawing.Color.Black;
            // The Battery Run button carries the same Tag "3" as the other Run buttons and has its
            // own Click handler.
            this.btnBatteryRun.Click += new System.EventHandler(this.btnBatteryRun_Click);
            // 
            // grpBatteryStopCondition
            // 
            this.grpBatteryStopCondition.Controls.Add(this.btnBatteryStopTime);
            this.grpBatteryStopCondition.Controls.Add(this.btnBatteryStopCapt);
            this.grpBatteryStopCondition.Controls.Add(this.btnBatteryStopCurrent);
            this.grpBatteryStopCondition.Controls.Add(this.btnBatteryStopVoltage);
            this.grpBatteryStopCondition.Controls.Add(this.lblStopTime);
            this.grpBatteryStopCondition.Controls.Add(this.lblStopCapability);
            this.grpBatteryStopCondition.Controls.Add(this.lblStopCurrent);
            this.grpBatteryStopCondition.Controls.Add(this.lblStopVoltage);
            this.grpBatteryStopCondition.Controls.Add(this.edtStopCurrent);
            this.grpBatteryStopCondition.Controls.Add(this.label4);
            this.grpBatteryStopCondition.Controls.Add(this.edtStopTimeS);
            this.grpBatteryStopCondition.Controls.Add(this.label3);
            this.grpBatteryStopCondition.Controls.Add(this.edtStopTimeM);
            this.grpBatteryStopCondition.Controls.Add(this.label1);
            this.grpBatteryStopCondition.Controls.Add(this.edtStopTimeH);
            this.grpBatteryStopCondition.Controls.Add(this.edtStopCapability);
            this.grpBatteryStopCondition.Controls.Add(this.edtStopVoltage);
            this.grpBatteryStopCondition.Dock = System.Windows.Forms.DockStyle.Top;
            // Child controls that set no font of their own inherit this group's Calibri 10.5 font,
            // which includes the stop labels and the time fields.
            this.grpBatteryStopCondition.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 134 ) ));
            this.grpBatteryStopCondition.Location = new System.Drawing.Point(0, 0);
            this.grpBatteryStopCondition.Name = "grpBatteryStopCondition";
            this.grpBatteryStopCondition.Size = new System.Drawing.Size(395, 145);
            this.grpBatteryStopCondition.TabIndex = 117;
            this.grpBatteryStopCondition.TabStop = false;
            this.grpBatteryStopCondition.Text = "Stop Condition";
            // 
            // btnBatteryStopTime
            // 
            this.btnBatteryStopTime.Location = new System.Drawing.Point(321, 112);
            this.btnBatteryStopTime.Name = "btnBatteryStopTime";
            this.btnBatteryStopTime.Size = new System.Drawing.Size(59, 23);
            this.btnBatteryStopTime.TabIndex = 20;
            this.btnBatteryStopTime.Text = "Set";
            this.btnBatteryStopTime.UseVisualStyleBackColor = true;
            this.btnBatteryStopTime.Click += new System.EventHandler(this.btnBatteryStopTime_Click);
            // 
            // btnBatteryStopCapt
            // 
            this.btnBatteryStopCapt.Location = new System.Drawing.Point(321, 80);
            this.btnBatteryStopCapt.Name = "btnBatteryStopCapt";
            this.btnBatteryStopCapt.Size = new System.Drawing.Size(59, 23);
            this.btnBatteryStopCapt.TabIndex = 19;
            this.btnBatteryStopCapt.Text = "Set";
            this.btnBatteryStopCapt.UseVisualStyleBackColor = true;
            this.btnBatteryStopCapt.Click += new System.EventHandler(this.btnBatteryStopCapt_Click);
            // 
            // btnBatteryStopCurrent
            // 
            this.btnBatteryStopCurrent.Location = new System.Drawing.Point(321, 51);
            this.btnBatteryStopCurrent.Name = "btnBatteryStopCurrent";
            this.btnBatteryStopCurrent.Size = new System.Drawing.Size(59, 23);
            this.btnBatteryStopCurrent.TabIndex = 18;
            this.btnBatteryStopCurrent.Text = "Set";
            this.btnBatteryStopCurrent.UseVisualStyleBackColor = true;
            this.btnBatteryStopCurrent.Click += new System.EventHandler(this.btnBatteryStopCurrent_Click);
            // 
            // btnBatteryStopVoltage
            // 
            this.btnBatteryStopVoltage.Location = new System.Drawing.Point(321, 21);
            this.btnBatteryStopVoltage.Name = "btnBatteryStopVoltage";
            this.btnBatteryStopVoltage.Size = new System.Drawing.Size(59, 23);
            this.btnBatteryStopVoltage.TabIndex = 17;
            this.btnBatteryStopVoltage.Text = "Set";
            this.btnBatteryStopVoltage.UseVisualStyleBackColor = true;
            this.btnBatteryStopVoltage.Click += new System.EventHandler(this.btnBatteryStopVoltage_Click);
            // 
            // lblStopTime
            // 
            this.lblStopTime.AutoSize = true;
            this.lblStopTime.Location = new System.Drawing.Point(10, 120);
            this.lblStopTime.Name = "lblStopTime";
            this.lblStopTime.Size = new System.Drawing.Size(70, 14);
            this.lblStopTime.TabIndex = 16;
            this.lblStopTime.Text = "Stop Time";
            // 
            // lblStopCapability
            // 
            this.lblStopCapability.AutoSize = true;
            this.lblStopCapability.Location = new System.Drawing.Point(10, 88);
            this.lblStopCapability.Name = "lblStopCapability";
            this.lblStopCapability.Size = new System.Drawing.Size(112, 14);
            this.lblStopCapability.TabIndex = 15;
            this.lblStopCapability.Text = "Stop Capability";
            // 
            // lblStopCurrent
            // 
            this.lblStopCurrent.AutoSize = true;
            this.lblStopCurrent.Location = new System.Drawing.Point(10, 57);
            this.lblStopCurrent.Name = "lblStopCurrent";
            this.lblStopCurrent.Size = new System.Drawing.Size(91, 14);
            this.lblStopCurrent.TabIndex = 14;
            this.lblStopCurrent.Text = "Stop Current";
            // 
            // lblStopVoltage
            // 
            this.lblStopVoltage.AutoSize = true;
            this.lblStopVoltage.Location = new System.Drawing.Point(10, 25);
            this.lblStopVoltage.Name = "lblStopVoltage";
            this.lblStopVoltage.Size = new System.Drawing.Size(91, 14);
            this.lblStopVoltage.TabIndex = 13;
            this.lblStopVoltage.Text = "Stop Voltage";
            // 
            // edtStopCurrent
            // 
            this.edtStopCurrent.Location = new System.Drawing.Point(130, 51);
            this.edtStopCurrent.Name = "edtStopCurrent";
            this.edtStopCurrent.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtStopCurrent.OcxState") ) );
            this.edtStopCurrent.Size = new System.Drawing.Size(104, 23);
            this.edtStopCurrent.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "S";
            // 
            // edtStopTimeS
            // 
            this.edtStopTimeS.Location = new System.Drawing.Point(253, 114);
            // Seconds and minutes each range from 0 to 59, since Minimum defaults to 0, and hours
            // range from 0 to 107. Read together as H, M and S, the largest stop time is 107×3600
            // + 59×60 + 59 = 388799 seconds.
            this.edtStopTimeS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.edtStopTimeS.Name = "edtStopTimeS";
            this.edtStopTimeS.Size = new System.Drawing.Size(43, 25);
            this.edtStopTimeS.TabIndex = 9;
            this.edtStopTimeS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "M";
            // 
            // edtStopTimeM
            // 
            this.edtStopTimeM.Location = new System.Drawing.Point(191, 114);
            this.edtStopTimeM.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.edtStopTimeM.Name = "edtStopTimeM";
            this.edtStopTimeM.Size = new System.Drawing.Size(43, 25);
            this.edtStopTimeM.TabIndex = 7;
            this.edtStopTimeM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // Minutes start at 1, while hours and seconds keep their default of 0. The initial
            // stop time therefore reads 0 H 1 M 0 S, which is sixty seconds.
            this.edtStopTimeM.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(176, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "H";
            // 
            // edtStopTimeH
            // 
            this.edtStopTimeH.Location = new System.Drawing.Point(130, 114);
            // Only the hours field goes beyond 59. Its cap of 107 is the one limit that differs
            // among the three time fields.
            this.edtStopTimeH.Maximum = new decimal(new int[] {
            107,
            0,
            0,
            0});
            this.edtStopTimeH.Name = "edtStopTimeH";
            this.edtStopTimeH.Size = new System.Drawing.Size(43, 25);
            this.edtStopTimeH.TabIndex = 5;
            this.edtStopTimeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // edtStopCapability
            // 
            this.edtStopCapability.Location = new System.Drawing.Point(130, 84);
            this.edtStopCapability.Name = "edtStopCapability";
            this.edtStopCapability.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtStopCapability.OcxState") ) );
            this.edtStopCapability.Size = new System.Drawing.Size(104, 23);
            this.edtStopCapability.TabIndex = 4;
            // 
            // edtStopVoltage
            // 
            this.edtStopVoltage.Location = new System.Drawing.Point(130, 22);
            this.edtStopVoltage.Name = "edtStopVoltage";
            this.edtStopVoltage.OcxState =
                ( (System.Windows.Forms.AxHost.State) ( resources.GetObject("edtStopVoltage.OcxState") ) );
            this.edtStopVoltage.Size = new System.Drawing.Size(104, 23);
            this.edtStopVoltage.TabIndex = 3;
            // 
            // tabBattery
            // 
            this.tabBattery.AttachedControl = this.superTabControlPanel3;
            this.tabBattery.GlobalItem = false;
            this.tabBattery.Name = "tabBattery";
            this.tabBattery.Text = "Battery";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.panSystemSet);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 50);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(395, 588);
            this.superTabControlPanel6.TabIndex = 0;
            // The System Set panel fills its tab area from y 50 at 588 pixels high, the same as
            // the Battery panel, and is linked to tabSystemSet.
            this.superTabControlPanel6.TabItem = this.tabSystemSet;
            // 
            // panSystemSet
            // 
            this.panSystemSet.ControlBox.CloseBox.Name = "";
            this.panSystemSet.ControlBox.MenuBox.Name = "";
            this.panSystemSet.ControlBox.Name = "";
            // The nested tab host gets the same menu box and close box setup as the outer host,
            // added to its ControlBox in the same order.
            this.panSystemSet.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.panSystemSet.ControlBox.MenuBox,
            this.panSystemSet.ControlBox.CloseBox});
            // The nested host holds its own tab panels as children, the same way the outer host
            // does, starting with superTabControlPanel31.
            this.panSystemSet.Controls.Add(this.superTabControlPanel31);
        }
    }
}
