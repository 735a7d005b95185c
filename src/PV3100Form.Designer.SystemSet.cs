/*
 * Builds the settings area of the form in code: a tab strip with its tabs on the right edge, whose
 * Config, Protect and System panels hold group boxes of On/Off radio pairs and numeric edit boxes,
 * plus the start of the List tab's grid. Every edit box gets its saved ActiveX state from the
 * form's resources through one shared resource manager before its OnChange handler is attached.
 * Each radio button raises Click and each edit box raises OnChange into the matching handler on
 * this form. The method assigns properties to fields it does not create, so every control field
 * must already be constructed before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PV3100
{
	public partial class PV3100Form : Form
	{

		#region Windows Form Designer generated code

		#region "PanSystemSet"
		/// <summary>
		/// Builds the Config, Protect and System tabs and starts the List tab; each edit box's state
		/// loads from resources keyed by its control name.
		/// </summary>
		private void InitializeSystemSetTabs()
		{
			// Keyed by the PV3100Form type, so every GetObject call below reads from this form's
			// own resource set; one instance serves all the OcxState lookups in this method.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PV3100Form));
			// Three separate style objects, each with its own role: the first for the grid's
			// column headers, the second for ordinary body cells, and the third for the Value
			// column's number format.
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			//
			// PanSystemSet
			//
			this.panSystemSet.Controls.Add(this.superTabControlPanel30);  // Tab Power Protect Panel
			this.panSystemSet.Controls.Add(this.superTabControlPanel32);  // Tab Power System Panel
			// Dock Fill makes the tab control take the whole of its parent once layout runs, so
			// the Location and Size set next only hold until that first layout.
			this.panSystemSet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panSystemSet.Location = new System.Drawing.Point(0, 0);
			this.panSystemSet.Name = "panSystemSet";
			// Users may drag tabs into a new order at run time, so a tab's position can stop
			// matching the AddRange order below; reach a tab through its field, not through its
			// index.
			this.panSystemSet.ReorderTabsEnabled = true;
			this.panSystemSet.SelectedTabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
			this.panSystemSet.SelectedTabIndex = 3;
			this.panSystemSet.Size = new System.Drawing.Size(395, 588);
			// The tab strip sits on the right edge, which is why the content panels keep the full
			// 395 px width of the control.
			this.panSystemSet.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
			// Unselected tabs use this regular font and the selected tab uses the bold one above;
			// both are 9 pt Calibri, so selecting a tab changes only the weight, not the size.
			this.panSystemSet.TabFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.panSystemSet.TabIndex = 2;
			// This list sets the order in which the tabs are shown, Config, System, Protect, which
			// is not the order the panels were added to Controls; the strip follows this list.
			this.panSystemSet.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.tabPowerConfig,
			this.tabPowerSystem,   // TabSystem
			this.tabPowerProtect});
			// This text belongs to the tab control itself; the captions on the tabs come from each
			// tab item's Text.
			this.panSystemSet.Text = "superTabControl6";

			//
			// PanSystemSet.Panel1 ---- tabPowerConfig
			//
			this.superTabControlPanel31.Controls.Add(this.grpTimer);
			// In WinForms, Controls.Add order sets z-order, not tab order; these five groups never
			// overlap, so the order here has no visible effect.
			this.superTabControlPanel31.Controls.Add(this.grpPowerConfigCCPriority);
			this.superTabControlPanel31.Controls.Add(this.grpPowerConfigCVPriority);
			this.superTabControlPanel31.Controls.Add(this.grpPowerPriority);
			this.superTabControlPanel31.Controls.Add(this.grpPowerConfigDelay);
			// Fill docking sizes the panel to the tab control's content area, so its stated 395 x
			// 559 size is replaced once layout runs.
			this.superTabControlPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel31.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel31.Name = "superTabControlPanel31";
			this.superTabControlPanel31.Size = new System.Drawing.Size(395, 559);
			this.superTabControlPanel31.TabIndex = 1;
			// The panel names its tab here and the tab names the panel through AttachedControl
			// further down; both links must point at each other for the tab to show this panel.
			this.superTabControlPanel31.TabItem = this.tabPowerConfig;       //-- tabPowerConfig
			//
			// grpTimer
			//
			this.grpTimer.BackColor = System.Drawing.Color.Transparent;
			// Off and On share this group box, and WinForms lets only one radio button in a
			// container be checked, so the two are mutually exclusive.
			this.grpTimer.Controls.Add(this.rdbConfigTimerOn);
			this.grpTimer.Controls.Add(this.rdbConfigTimerOff);
			this.grpTimer.Controls.Add(this.edtConfigTime);
			this.grpTimer.Controls.Add(this.lblConfigTime);
			// Group positions are relative to the panel. Timer starts at y=251, below Delay, which
			// ends at 183+54=237, keeping the 14 px gap used between every group on this tab.
			this.grpTimer.Location = new System.Drawing.Point(8, 251);
			this.grpTimer.Name = "grpTimer";
			this.grpTimer.Size = new System.Drawing.Size(375, 54);
			// Tab indices only order controls within the same parent, so this value competes only
			// with the other groups on this panel.
			this.grpTimer.TabIndex = 62;
			// A group box only holds other controls; with TabStop off, Tab passes straight to its
			// children.
			this.grpTimer.TabStop = false;
			this.grpTimer.Text = "Timer";
			//
			// rdbConfigTimerOn
			//
			this.rdbConfigTimerOn.AutoSize = true;
			this.rdbConfigTimerOn.Location = new System.Drawing.Point(101, 24);
			this.rdbConfigTimerOn.Name = "rdbConfigTimerOn";
			this.rdbConfigTimerOn.Size = new System.Drawing.Size(40, 18);
			this.rdbConfigTimerOn.TabIndex = 57;
			this.rdbConfigTimerOn.Text = "On";
			this.rdbConfigTimerOn.UseVisualStyleBackColor = true;
			// Click fires only from user action, and also when the user clicks a button that is
			// already checked; setting Checked in code does not raise it, so code that sets
			// Checked must do its own follow-up work.
			this.rdbConfigTimerOn.Click += new EventHandler(this.rdbConfigTimerOn_Click);
			//
			// rdbConfigTimerOff
			//
			this.rdbConfigTimerOff.AutoSize = true;
			// Off is the state at startup; because the pair is exclusive, On starts unchecked.
			this.rdbConfigTimerOff.Checked = true;
			this.rdbConfigTimerOff.Location = new System.Drawing.Point(12, 24);
			this.rdbConfigTimerOff.Name = "rdbConfigTimerOff";
			this.rdbConfigTimerOff.Size = new System.Drawing.Size(40, 18);
			this.rdbConfigTimerOff.TabIndex = 56;
			// Within a radio group, only the checked button is a tab stop, so this flag belongs on
			// whichever button of the pair starts checked.
			this.rdbConfigTimerOff.TabStop = true;
			this.rdbConfigTimerOff.Text = "Off";
			this.rdbConfigTimerOff.UseVisualStyleBackColor = true;
			this.rdbConfigTimerOff.Click += new EventHandler(this.rdbConfigTimerOff_Click);
			//
			// edtConfigTime
			//
			this.edtConfigTime.Location = new System.Drawing.Point(284, 24);
			this.edtConfigTime.Name = "edtConfigTime";
			// The resource key is the control's name plus ".OcxState"; renaming the control
			// without renaming that resource entry breaks this lookup.
			this.edtConfigTime.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtConfigTime.OcxState"));
			this.edtConfigTime.Size = new System.Drawing.Size(89, 20);
			this.edtConfigTime.TabIndex = 54;
			// The handler is attached only after the state above is loaded, so no change raised
			// while that state is applied reaches a handler attached in this method.
			this.edtConfigTime.OnChange += new System.EventHandler(this.edtConfigTime_OnChange);
			//
			// lblConfigTime
			//
			this.lblConfigTime.AutoSize = true;
			this.lblConfigTime.BackColor = System.Drawing.Color.Transparent;
			// Matches the 9 pt Calibri of the tab captions; the U-Max, U-Min and P-Max labels on
			// the Protect tab use a different font.
			this.lblConfigTime.Font = new System.Drawing.Font("Calibri", 9F);
			// The label sits at y=25, one pixel below the edit box at y=24, so the text lines up
			// roughly with the box; the edit box's left column of x=284 is shared by the
			// right-hand boxes on this tab.
			this.lblConfigTime.Location = new System.Drawing.Point(199, 25);
			this.lblConfigTime.Name = "lblConfigTime";
			this.lblConfigTime.Size = new System.Drawing.Size(34, 14);
			this.lblConfigTime.TabIndex = 55;
			this.lblConfigTime.Text = "Time";
			//
			// grpPowerConfigCCPriority
			//
			this.grpPowerConfigCCPriority.BackColor = System.Drawing.Color.Transparent;
			// Holds the current rise and fall time pairs; the group is laid out as one row of
			// label, box, label, box.
			this.grpPowerConfigCCPriority.Controls.Add(this.edtPowerConfigIFallTime);
			this.grpPowerConfigCCPriority.Controls.Add(this.lblPowerConfigIFallTime);
			this.grpPowerConfigCCPriority.Controls.Add(this.edtPowerConfigIRiseTime);
			this.grpPowerConfigCCPriority.Controls.Add(this.lblPowerConfigIRiseTime);
			// Sits at y=124, since CV Priority ends at 64+46=110 and the tab keeps a 14 px gap
			// between groups; its 45 px height covers one row.
			this.grpPowerConfigCCPriority.Location = new System.Drawing.Point(8, 124);
			this.grpPowerConfigCCPriority.Name = "grpPowerConfigCCPriority";
			this.grpPowerConfigCCPriority.Size = new System.Drawing.Size(380, 45);
			this.grpPowerConfigCCPriority.TabIndex = 61;
			this.grpPowerConfigCCPriority.TabStop = false;
			this.grpPowerConfigCCPriority.Text = "CC Priority";
			//
			// edtPowerConfigIFallTime
			//
			this.edtPowerConfigIFallTime.Location = new System.Drawing.Point(284, 16);
			this.edtPowerConfigIFallTime.Name = "edtPowerConfigIFallTime";
			// Loaded from this form's resources under the control's own name, like every other
			// edit box in this method.
			this.edtPowerConfigIFallTime.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigIFallTime.OcxState"));
			this.edtPowerConfigIFallTime.Size = new System.Drawing.Size(89, 20);
			// The same value 39 is used by edtPowerConfigVFallTime, which is allowed because the
			// two boxes sit in different group boxes and tab order is scoped per container.
			this.edtPowerConfigIFallTime.TabIndex = 39;
			// Each edit box has its own OnChange handler, so a change in this box reaches only
			// that handler.
			this.edtPowerConfigIFallTime.OnChange += new System.EventHandler(this.edtPowerConfigIFallTime_OnChange);
			//
			// lblPowerConfigIFallTime
			//
			this.lblPowerConfigIFallTime.AutoSize = true;
			this.lblPowerConfigIFallTime.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerConfigIFallTime.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerConfigIFallTime.Location = new System.Drawing.Point(195, 18);
			this.lblPowerConfigIFallTime.Name = "lblPowerConfigIFallTime";
			this.lblPowerConfigIFallTime.Size = new System.Drawing.Size(66, 14);
			// Labels never take focus, so within this group Tab moves from the rise box (37) to
			// the fall box (39).
			this.lblPowerConfigIFallTime.TabIndex = 40;
			this.lblPowerConfigIFallTime.Text = "I-Fall Time";
			//
			// edtPowerConfigIRiseTime
			//
			this.edtPowerConfigIRiseTime.Location = new System.Drawing.Point(101, 18);
			this.edtPowerConfigIRiseTime.Name = "edtPowerConfigIRiseTime";
			this.edtPowerConfigIRiseTime.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigIRiseTime.OcxState"));
			this.edtPowerConfigIRiseTime.Size = new System.Drawing.Size(89, 20);
			this.edtPowerConfigIRiseTime.TabIndex = 37;
			// Raised when the rise time value changes, after the resource state has been applied.
			this.edtPowerConfigIRiseTime.OnChange += new System.EventHandler(this.edtPowerConfigIRiseTime_OnChange);
			//
			// lblPowerConfigIRiseTime
			//
			this.lblPowerConfigIRiseTime.AutoSize = true;
			this.lblPowerConfigIRiseTime.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerConfigIRiseTime.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerConfigIRiseTime.Location = new System.Drawing.Point(5, 20);
			this.lblPowerConfigIRiseTime.Name = "lblPowerConfigIRiseTime";
			this.lblPowerConfigIRiseTime.Size = new System.Drawing.Size(69, 14);
			this.lblPowerConfigIRiseTime.TabIndex = 38;
			this.lblPowerConfigIRiseTime.Text = "I-Rise Time";
			//
			// grpPowerConfigCVPriority
			//
			this.grpPowerConfigCVPriority.BackColor = System.Drawing.Color.Transparent;
			// Voltage counterpart of the CC group: the same two label and box pairs, at the same
			// positions inside the group.
			this.grpPowerConfigCVPriority.Controls.Add(this.edtPowerConfigVFallTime);
			this.grpPowerConfigCVPriority.Controls.Add(this.lblPowerConfigVFallTime);
			this.grpPowerConfigCVPriority.Controls.Add(this.edtPowerConfigVRiseTime);
			this.grpPowerConfigCVPriority.Controls.Add(this.lblPowerConfigVRiseTime);
			// y=64 follows Priority, which ends at 6+44=50, again leaving the 14 px gap.
			this.grpPowerConfigCVPriority.Location = new System.Drawing.Point(8, 64);
			this.grpPowerConfigCVPriority.Name = "grpPowerConfigCVPriority";
			this.grpPowerConfigCVPriority.Size = new System.Drawing.Size(380, 46);
			this.grpPowerConfigCVPriority.TabIndex = 60;
			this.grpPowerConfigCVPriority.TabStop = false;
			this.grpPowerConfigCVPriority.Text = "CV Priority";
			//
			// edtPowerConfigVFallTime
			//
			this.edtPowerConfigVFallTime.Location = new System.Drawing.Point(284, 16);
			this.edtPowerConfigVFallTime.Name = "edtPowerConfigVFallTime";
			// The same resource lookup pattern as above; the key text must match the Name set just
			// before it.
			this.edtPowerConfigVFallTime.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigVFallTime.OcxState"));
			this.edtPowerConfigVFallTime.Size = new System.Drawing.Size(89, 20);
			this.edtPowerConfigVFallTime.TabIndex = 39;
			// Raised when the voltage fall time value changes.
			this.edtPowerConfigVFallTime.OnChange += new System.EventHandler(this.edtPowerConfigVFallTime_OnChange);
			//
			// lblPowerConfigVFallTime
			//
			this.lblPowerConfigVFallTime.AutoSize = true;
			this.lblPowerConfigVFallTime.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerConfigVFallTime.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerConfigVFallTime.Location = new System.Drawing.Point(195, 18);
			this.lblPowerConfigVFallTime.Name = "lblPowerConfigVFallTime";
			this.lblPowerConfigVFallTime.Size = new System.Drawing.Size(68, 14);
			this.lblPowerConfigVFallTime.TabIndex = 40;
			this.lblPowerConfigVFallTime.Text = "V-Fall Time";
			//
			// edtPowerConfigVRiseTime
			//
			this.edtPowerConfigVRiseTime.Location = new System.Drawing.Point(101, 18);
			this.edtPowerConfigVRiseTime.Name = "edtPowerConfigVRiseTime";
			// Loaded from resources keyed by this box's name.
			this.edtPowerConfigVRiseTime.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigVRiseTime.OcxState"));
			this.edtPowerConfigVRiseTime.Size = new System.Drawing.Size(89, 20);
			this.edtPowerConfigVRiseTime.TabIndex = 37;
			// Raised when the voltage rise time value changes.
			this.edtPowerConfigVRiseTime.OnChange += new System.EventHandler(this.edtPowerConfigVRiseTime_OnChange);
			//
			// lblPowerConfigVRiseTime
			//
			this.lblPowerConfigVRiseTime.AutoSize = true;
			this.lblPowerConfigVRiseTime.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerConfigVRiseTime.Font = new System.Drawing.Font("Calibri", 9F);
			// x=5 and y=20 match the I-Rise label, so the two priority groups line up row for row.
			this.lblPowerConfigVRiseTime.Location = new System.Drawing.Point(5, 20);
			this.lblPowerConfigVRiseTime.Name = "lblPowerConfigVRiseTime";
			this.lblPowerConfigVRiseTime.Size = new System.Drawing.Size(71, 14);
			this.lblPowerConfigVRiseTime.TabIndex = 38;
			this.lblPowerConfigVRiseTime.Text = "V-Rise Time";
			//
			// grpPowerPriority
			//
			this.grpPowerPriority.BackColor = System.Drawing.Color.Transparent;
			// Current and Voltage share this group and so exclude each other: checking one clears
			// the other.
			this.grpPowerPriority.Controls.Add(this.rdbPowerConfigCC);
			this.grpPowerPriority.Controls.Add(this.rdbPowerConfigCV);
			// The first group on the tab, at y=6; the gaps below it are measured from its bottom
			// edge at 50.
			this.grpPowerPriority.Location = new System.Drawing.Point(8, 6);
			this.grpPowerPriority.Name = "grpPowerPriority";
			this.grpPowerPriority.Size = new System.Drawing.Size(379, 44);
			this.grpPowerPriority.TabIndex = 59;
			this.grpPowerPriority.TabStop = false;
			this.grpPowerPriority.Text = "Priority";
			//
			// rdbPowerConfigCC
			//
			this.rdbPowerConfigCC.AutoSize = true;
			// Current sits on the right at x=294 and Voltage on the left at x=11, so their order
			// on screen is the reverse of the order they were added.
			this.rdbPowerConfigCC.Location = new System.Drawing.Point(294, 19);
			this.rdbPowerConfigCC.Name = "rdbPowerConfigCC";
			this.rdbPowerConfigCC.Size = new System.Drawing.Size(64, 18);
			this.rdbPowerConfigCC.TabIndex = 1;
			this.rdbPowerConfigCC.Text = "Current";
			this.rdbPowerConfigCC.UseVisualStyleBackColor = true;
			// Fires on user clicks only; code that sets Checked on either priority button raises
			// no Click.
			this.rdbPowerConfigCC.Click += new EventHandler(this.rdbPowerConfigCC_Click);
			//
			// rdbPowerConfigCV
			//
			this.rdbPowerConfigCV.AutoSize = true;
			// Voltage priority is the starting choice on this tab; Current starts unchecked
			// because the two share a container.
			this.rdbPowerConfigCV.Checked = true;
			this.rdbPowerConfigCV.Location = new System.Drawing.Point(11, 19);
			this.rdbPowerConfigCV.Name = "rdbPowerConfigCV";
			this.rdbPowerConfigCV.Size = new System.Drawing.Size(66, 18);
			this.rdbPowerConfigCV.TabIndex = 0;
			this.rdbPowerConfigCV.TabStop = true;
			this.rdbPowerConfigCV.Text = "Voltage";
			this.rdbPowerConfigCV.UseVisualStyleBackColor = true;
			// The handler for the voltage choice; each button of the pair has its own.
			this.rdbPowerConfigCV.Click += new EventHandler(this.rdbPowerConfigCV_Click);
			//
			// grpPowerConfigDelay
			//
			this.grpPowerConfigDelay.BackColor = System.Drawing.Color.Transparent;
			// Holds the on and off delay boxes with their labels in one row.
			this.grpPowerConfigDelay.Controls.Add(this.edtPowerConfigOffDelay);
			this.grpPowerConfigDelay.Controls.Add(this.lblPowerConfigOffDelay);
			this.grpPowerConfigDelay.Controls.Add(this.edtPowerConfigOnDelay);
			this.grpPowerConfigDelay.Controls.Add(this.lblPowerConfigOnDelay);
			// y=183 follows CC Priority, which ends at 124+45=169, with the same 14 px gap.
			this.grpPowerConfigDelay.Location = new System.Drawing.Point(8, 183);
			this.grpPowerConfigDelay.Name = "grpPowerConfigDelay";
			this.grpPowerConfigDelay.Size = new System.Drawing.Size(375, 54);
			this.grpPowerConfigDelay.TabIndex = 58;
			this.grpPowerConfigDelay.TabStop = false;
			this.grpPowerConfigDelay.Text = "Delay";
			//
			// edtPowerConfigOffDelay
			//
			this.edtPowerConfigOffDelay.Location = new System.Drawing.Point(284, 24);
			this.edtPowerConfigOffDelay.Name = "edtPowerConfigOffDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerConfigOffDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigOffDelay.OcxState"));
			this.edtPowerConfigOffDelay.Size = new System.Drawing.Size(89, 20);
			this.edtPowerConfigOffDelay.TabIndex = 54;
			// Raised when the off delay value changes.
			this.edtPowerConfigOffDelay.OnChange += new System.EventHandler(this.edtPowerConfigOffDelay_OnChange);
			//
			// lblPowerConfigOffDelay
			//
			this.lblPowerConfigOffDelay.AutoSize = true;
			this.lblPowerConfigOffDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerConfigOffDelay.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerConfigOffDelay.Location = new System.Drawing.Point(195, 24);
			this.lblPowerConfigOffDelay.Name = "lblPowerConfigOffDelay";
			this.lblPowerConfigOffDelay.Size = new System.Drawing.Size(56, 14);
			this.lblPowerConfigOffDelay.TabIndex = 55;
			this.lblPowerConfigOffDelay.Text = "Off Delay";
			//
			// edtPowerConfigOnDelay
			//
			this.edtPowerConfigOnDelay.Location = new System.Drawing.Point(101, 24);
			this.edtPowerConfigOnDelay.Name = "edtPowerConfigOnDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerConfigOnDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerConfigOnDelay.OcxState"));
			this.edtPowerConfigOnDelay.Size = new System.Drawing.Size(81, 20);
			this.edtPowerConfigOnDelay.TabIndex = 52;
			// Raised when the on delay value changes.
			this.edtPowerConfigOnDelay.OnChange += new System.EventHandler(this.edtPowerConfigOnDelay_OnChange);
			//
			// lblPowerConfigOnDelay
			//
			this.lblPowerConfigOnDelay.AutoSize = true;
			this.lblPowerConfigOnDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerConfigOnDelay.Font = new System.Drawing.Font("Calibri", 9F);
			// The delay labels sit at the same y=24 as their boxes, unlike the priority groups,
			// where labels sit lower.
			this.lblPowerConfigOnDelay.Location = new System.Drawing.Point(9, 24);
			this.lblPowerConfigOnDelay.Name = "lblPowerConfigOnDelay";
			this.lblPowerConfigOnDelay.Size = new System.Drawing.Size(56, 14);
			this.lblPowerConfigOnDelay.TabIndex = 53;
			this.lblPowerConfigOnDelay.Text = "On Delay";
			//
			// tabPowerConfig
			//
			this.tabPowerConfig.AttachedControl = this.superTabControlPanel31; // Route Power Config Control
			this.tabPowerConfig.GlobalItem = false;
			this.tabPowerConfig.Name = "tabPowerConfig";
			// This is the caption shown on the tab.
			this.tabPowerConfig.Text = "Config";

			//
			// PanSystemSet.Panel2  --- tabPowerProtect
			//
			this.superTabControlPanel30.Controls.Add(this.edtPMax);
			// U-Max, U-Min and P-Max sit directly on the panel rather than inside a group, in two
			// rows above the protection groups.
			this.superTabControlPanel30.Controls.Add(this.lblPMax);
			this.superTabControlPanel30.Controls.Add(this.edtUMin);
			this.superTabControlPanel30.Controls.Add(this.lblUMin);
			this.superTabControlPanel30.Controls.Add(this.edtUMax);
			this.superTabControlPanel30.Controls.Add(this.lblUMax);
			// The groups stack from top to bottom as OVP 90 to 139, OCP 151 to 200, OPP 212 to
			// 261, UVP 273 to 356 and UCP 368 to 451, with 12 px gaps; the order on screen comes
			// from these Locations, not from this Add order.
			this.superTabControlPanel30.Controls.Add(this.grpPowerProtectUCP);
			this.superTabControlPanel30.Controls.Add(this.grpPowerProtectOVP);
			this.superTabControlPanel30.Controls.Add(this.grpPowerProtectUVP);
			this.superTabControlPanel30.Controls.Add(this.grpPowerProtectOPP);
			this.superTabControlPanel30.Controls.Add(this.grpPowerProtectOCP);
			// Fills the tab control's content area, like the other two panels.
			this.superTabControlPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel30.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel30.Name = "superTabControlPanel30";
			this.superTabControlPanel30.Size = new System.Drawing.Size(395, 559);
			this.superTabControlPanel30.TabIndex = 0;
			// Paired with tabPowerProtect.AttachedControl below; both links are needed for the
			// Protect tab to show this panel.
			this.superTabControlPanel30.TabItem = this.tabPowerProtect;
			//
			// edtPMax
			//
			this.edtPMax.Location = new System.Drawing.Point(67, 51);
			this.edtPMax.Name = "edtPMax";
			// Loaded from resources keyed by this box's name.
			this.edtPMax.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPMax.OcxState"));
			this.edtPMax.Size = new System.Drawing.Size(89, 20);
			this.edtPMax.TabIndex = 61;
			// Raised when the P-Max value changes.
			this.edtPMax.OnChange += new System.EventHandler(this.edtPMax_OnChange);
			//
			// lblPMax
			//
			this.lblPMax.AutoSize = true;
			this.lblPMax.BackColor = System.Drawing.Color.Transparent;
			// These three limit labels use a different family at 10.5 pt instead of the 9 pt
			// Calibri used inside the groups; the charset argument is passed through as given.
			this.lblPMax.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			// The label is 3 px below its box because a 14 px label inside a 20 px row is centred
			// at (20 - 14) / 2 = 3; U-Max uses the same offset (15 against 12).
			this.lblPMax.Location = new System.Drawing.Point(10, 54);
			this.lblPMax.Name = "lblPMax";
			this.lblPMax.Size = new System.Drawing.Size(42, 14);
			this.lblPMax.TabIndex = 62;
			this.lblPMax.Text = "P-Max";
			//
			// edtUMin
			//
			this.edtUMin.Location = new System.Drawing.Point(287, 12);
			this.edtUMin.Name = "edtUMin";
			// Loaded from resources keyed by this box's name.
			this.edtUMin.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtUMin.OcxState"));
			this.edtUMin.Size = new System.Drawing.Size(89, 20);
			this.edtUMin.TabIndex = 59;
			// Raised when the U-Min value changes.
			this.edtUMin.OnChange += new System.EventHandler(this.edtUMin_OnChange);
			//
			// lblUMin
			//
			this.lblUMin.AutoSize = true;
			this.lblUMin.BackColor = System.Drawing.Color.Transparent;
			this.lblUMin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblUMin.Location = new System.Drawing.Point(230, 15);
			this.lblUMin.Name = "lblUMin";
			this.lblUMin.Size = new System.Drawing.Size(42, 14);
			this.lblUMin.TabIndex = 60;
			this.lblUMin.Text = "U-Min";
			//
			// edtUMax
			//
			this.edtUMax.Location = new System.Drawing.Point(67, 12);
			this.edtUMax.Name = "edtUMax";
			// Loaded from resources keyed by this box's name.
			this.edtUMax.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtUMax.OcxState"));
			this.edtUMax.Size = new System.Drawing.Size(89, 20);
			this.edtUMax.TabIndex = 57;
			// Raised when the U-Max value changes.
			this.edtUMax.OnChange += new System.EventHandler(this.edtUMax_OnChange);
			//
			// lblUMax
			//
			this.lblUMax.AutoSize = true;
			this.lblUMax.BackColor = System.Drawing.Color.Transparent;
			this.lblUMax.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblUMax.Location = new System.Drawing.Point(10, 15);
			this.lblUMax.Name = "lblUMax";
			this.lblUMax.Size = new System.Drawing.Size(42, 14);
			this.lblUMax.TabIndex = 58;
			this.lblUMax.Text = "U-Max";
			//
			// grpPowerProtectUCP
			//
			this.grpPowerProtectUCP.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerProtectUCP.Controls.Add(this.lblPowerProtectUCPWarmUp);
			this.grpPowerProtectUCP.Controls.Add(this.edtPowerProtectUCPWarmUp);
			this.grpPowerProtectUCP.Controls.Add(this.lblPowerProtectUCPDelay);
			this.grpPowerProtectUCP.Controls.Add(this.edtPowerProtectUCPDelay);
			this.grpPowerProtectUCP.Controls.Add(this.lblPowerProtectUCPLevel);
			this.grpPowerProtectUCP.Controls.Add(this.edtPowerProtectUCPLevel);
			this.grpPowerProtectUCP.Controls.Add(this.rdbPowerProtectUCPOn);
			this.grpPowerProtectUCP.Controls.Add(this.rdbPowerProtectUCPOff);
			// The last group on the tab, at y=368, 12 px below UVP, which ends at 273+83=356.
			this.grpPowerProtectUCP.Location = new System.Drawing.Point(6, 368);
			this.grpPowerProtectUCP.Name = "grpPowerProtectUCP";
			this.grpPowerProtectUCP.Size = new System.Drawing.Size(378, 83);
			this.grpPowerProtectUCP.TabIndex = 56;
			this.grpPowerProtectUCP.TabStop = false;
			this.grpPowerProtectUCP.Text = "UCP";
			//
			// lblPowerProtectUCPWarmUp
			//
			this.lblPowerProtectUCPWarmUp.AutoSize = true;
			this.lblPowerProtectUCPWarmUp.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectUCPWarmUp.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectUCPWarmUp.Location = new System.Drawing.Point(103, 23);
			this.lblPowerProtectUCPWarmUp.Name = "lblPowerProtectUCPWarmUp";
			this.lblPowerProtectUCPWarmUp.Size = new System.Drawing.Size(57, 14);
			this.lblPowerProtectUCPWarmUp.TabIndex = 53;
			this.lblPowerProtectUCPWarmUp.Text = "Warm-up";
			//
			// edtPowerProtectUCPWarmUp
			//
			this.edtPowerProtectUCPWarmUp.Location = new System.Drawing.Point(163, 21);
			this.edtPowerProtectUCPWarmUp.Name = "edtPowerProtectUCPWarmUp";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectUCPWarmUp.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUCPWarmUp.OcxState"));
			this.edtPowerProtectUCPWarmUp.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectUCPWarmUp.TabIndex = 52;
			// Raised when the UCP warm-up value changes.
			this.edtPowerProtectUCPWarmUp.OnChange += new System.EventHandler(this.edtPowerProtectUCPWarmUp_OnChange);
			//
			// lblPowerProtectUCPDelay
			//
			this.lblPowerProtectUCPDelay.AutoSize = true;
			this.lblPowerProtectUCPDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectUCPDelay.Font = new System.Drawing.Font("Calibri", 9F);
			// The Delay label at x=252 and its box at x=296 repeat in every protection group, so
			// the Delay column lines up down the tab.
			this.lblPowerProtectUCPDelay.Location = new System.Drawing.Point(252, 55);
			this.lblPowerProtectUCPDelay.Name = "lblPowerProtectUCPDelay";
			this.lblPowerProtectUCPDelay.Size = new System.Drawing.Size(38, 14);
			this.lblPowerProtectUCPDelay.TabIndex = 45;
			this.lblPowerProtectUCPDelay.Text = "Delay";
			//
			// edtPowerProtectUCPDelay
			//
			this.edtPowerProtectUCPDelay.Location = new System.Drawing.Point(296, 52);
			this.edtPowerProtectUCPDelay.Name = "edtPowerProtectUCPDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectUCPDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUCPDelay.OcxState"));
			this.edtPowerProtectUCPDelay.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectUCPDelay.TabIndex = 44;
			// Raised when the UCP delay value changes.
			this.edtPowerProtectUCPDelay.OnChange += new System.EventHandler(this.edtPowerProtectUCPDelay_OnChange);
			//
			// lblPowerProtectUCPLevel
			//
			this.lblPowerProtectUCPLevel.AutoSize = true;
			this.lblPowerProtectUCPLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectUCPLevel.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectUCPLevel.Location = new System.Drawing.Point(103, 55);
			this.lblPowerProtectUCPLevel.Name = "lblPowerProtectUCPLevel";
			this.lblPowerProtectUCPLevel.Size = new System.Drawing.Size(35, 14);
			this.lblPowerProtectUCPLevel.TabIndex = 43;
			this.lblPowerProtectUCPLevel.Text = "Level";
			//
			// edtPowerProtectUCPLevel
			//
			this.edtPowerProtectUCPLevel.Location = new System.Drawing.Point(163, 53);
			this.edtPowerProtectUCPLevel.Name = "edtPowerProtectUCPLevel";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectUCPLevel.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUCPLevel.OcxState"));
			this.edtPowerProtectUCPLevel.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectUCPLevel.TabIndex = 42;
			// Raised when the UCP level value changes.
			this.edtPowerProtectUCPLevel.OnChange += new System.EventHandler(this.edtPowerProtectUCPLevel_OnChange);
			//
			// rdbPowerProtectUCPOn
			//
			this.rdbPowerProtectUCPOn.AutoSize = true;
			// In every protection group the On button is at x=61 and Off at x=11, so Off comes
			// first on screen.
			this.rdbPowerProtectUCPOn.Location = new System.Drawing.Point(61, 21);
			this.rdbPowerProtectUCPOn.Name = "rdbPowerProtectUCPOn";
			this.rdbPowerProtectUCPOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectUCPOn.TabIndex = 1;
			this.rdbPowerProtectUCPOn.Text = "On";
			this.rdbPowerProtectUCPOn.UseVisualStyleBackColor = true;
			// Only user clicks reach this handler; setting Checked in code does not.
			this.rdbPowerProtectUCPOn.Click += new EventHandler(this.rdbPowerProtectUCPOn_Click);
			//
			// rdbPowerProtectUCPOff
			//
			this.rdbPowerProtectUCPOff.AutoSize = true;
			// Each protection group starts with Off checked, so every protection shows as Off
			// until code or the user changes it.
			this.rdbPowerProtectUCPOff.Checked = true;
			this.rdbPowerProtectUCPOff.Location = new System.Drawing.Point(11, 21);
			this.rdbPowerProtectUCPOff.Name = "rdbPowerProtectUCPOff";
			this.rdbPowerProtectUCPOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectUCPOff.TabIndex = 0;
			this.rdbPowerProtectUCPOff.TabStop = true;
			this.rdbPowerProtectUCPOff.Text = "Off";
			this.rdbPowerProtectUCPOff.UseVisualStyleBackColor = true;
			// Clicking Off again while it is already checked still raises Click.
			this.rdbPowerProtectUCPOff.Click += new EventHandler(this.rdbPowerProtectUCPOff_Click);
			//
			// grpPowerProtectOVP
			//
			this.grpPowerProtectOVP.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerProtectOVP.Controls.Add(this.lblPowerProtectOVPDelay);
			this.grpPowerProtectOVP.Controls.Add(this.edtPowerProtectOVPDelay);
			this.grpPowerProtectOVP.Controls.Add(this.lblPowerProtectOVPLevel);
			this.grpPowerProtectOVP.Controls.Add(this.edtPowerProtectOVPLevel);
			this.grpPowerProtectOVP.Controls.Add(this.rdbPowerProtectOVPOn);
			this.grpPowerProtectOVP.Controls.Add(this.rdbPowerProtectOVPOff);
			// The first protection group, at y=90, 12 px below the P-Max row.
			this.grpPowerProtectOVP.Location = new System.Drawing.Point(6, 90);
			this.grpPowerProtectOVP.Name = "grpPowerProtectOVP";
			this.grpPowerProtectOVP.Size = new System.Drawing.Size(377, 49);
			this.grpPowerProtectOVP.TabIndex = 55;
			this.grpPowerProtectOVP.TabStop = false;
			this.grpPowerProtectOVP.Text = "OVP";
			//
			// lblPowerProtectOVPDelay
			//
			this.lblPowerProtectOVPDelay.AutoSize = true;
			this.lblPowerProtectOVPDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectOVPDelay.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectOVPDelay.Location = new System.Drawing.Point(252, 22);
			this.lblPowerProtectOVPDelay.Name = "lblPowerProtectOVPDelay";
			this.lblPowerProtectOVPDelay.Size = new System.Drawing.Size(38, 14);
			this.lblPowerProtectOVPDelay.TabIndex = 45;
			this.lblPowerProtectOVPDelay.Text = "Delay";
			//
			// edtPowerProtectOVPDelay
			//
			this.edtPowerProtectOVPDelay.Location = new System.Drawing.Point(296, 21);
			this.edtPowerProtectOVPDelay.Name = "edtPowerProtectOVPDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectOVPDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOVPDelay.OcxState"));
			this.edtPowerProtectOVPDelay.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectOVPDelay.TabIndex = 44;
			// Raised when the OVP delay value changes.
			this.edtPowerProtectOVPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOVPDelay_OnChange);
			//
			// lblPowerProtectOVPLevel
			//
			this.lblPowerProtectOVPLevel.AutoSize = true;
			this.lblPowerProtectOVPLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectOVPLevel.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectOVPLevel.Location = new System.Drawing.Point(103, 22);
			this.lblPowerProtectOVPLevel.Name = "lblPowerProtectOVPLevel";
			this.lblPowerProtectOVPLevel.Size = new System.Drawing.Size(35, 14);
			this.lblPowerProtectOVPLevel.TabIndex = 43;
			this.lblPowerProtectOVPLevel.Text = "Level";
			//
			// edtPowerProtectOVPLevel
			//
			this.edtPowerProtectOVPLevel.Location = new System.Drawing.Point(173, 20);
			this.edtPowerProtectOVPLevel.Name = "edtPowerProtectOVPLevel";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectOVPLevel.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOVPLevel.OcxState"));
			this.edtPowerProtectOVPLevel.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectOVPLevel.TabIndex = 42;
			// Raised when the OVP level value changes.
			this.edtPowerProtectOVPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOVPLevel_OnChange);
			//
			// rdbPowerProtectOVPOn
			//
			this.rdbPowerProtectOVPOn.AutoSize = true;
			this.rdbPowerProtectOVPOn.Location = new System.Drawing.Point(61, 20);
			this.rdbPowerProtectOVPOn.Name = "rdbPowerProtectOVPOn";
			this.rdbPowerProtectOVPOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectOVPOn.TabIndex = 1;
			this.rdbPowerProtectOVPOn.Text = "On";
			this.rdbPowerProtectOVPOn.UseVisualStyleBackColor = true;
			// Only a user click reaches this handler.
			this.rdbPowerProtectOVPOn.Click += new EventHandler(this.rdbPowerProtectOVPOn_Click);
			//
			// rdbPowerProtectOVPOff
			//
			this.rdbPowerProtectOVPOff.AutoSize = true;
			// OVP starts with Off checked.
			this.rdbPowerProtectOVPOff.Checked = true;
			this.rdbPowerProtectOVPOff.Location = new System.Drawing.Point(11, 20);
			this.rdbPowerProtectOVPOff.Name = "rdbPowerProtectOVPOff";
			this.rdbPowerProtectOVPOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectOVPOff.TabIndex = 0;
			this.rdbPowerProtectOVPOff.TabStop = true;
			this.rdbPowerProtectOVPOff.Text = "Off";
			this.rdbPowerProtectOVPOff.UseVisualStyleBackColor = true;
			// Raised when the user clicks the OVP Off button.
			this.rdbPowerProtectOVPOff.Click += new EventHandler(this.rdbPowerProtectOVPOff_Click);
			//
			// grpPowerProtectUVP
			//
			this.grpPowerProtectUVP.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerProtectUVP.Controls.Add(this.lblPowerProtectUVPWarmUp);
			this.grpPowerProtectUVP.Controls.Add(this.edtPowerProtectUVPWarmUp);
			this.grpPowerProtectUVP.Controls.Add(this.lblPowerProtectUVPDelay);
			this.grpPowerProtectUVP.Controls.Add(this.edtPowerProtectUVPDelay);
			this.grpPowerProtectUVP.Controls.Add(this.lblPowerProtectUVPLevel);
			this.grpPowerProtectUVP.Controls.Add(this.edtPowerProtectUVPLevel);
			this.grpPowerProtectUVP.Controls.Add(this.rdbPowerProtectUVPOn);
			this.grpPowerProtectUVP.Controls.Add(this.rdbPowerProtectUVPOff);
			// y=273 is 12 px below OPP, which ends at 212+49=261.
			this.grpPowerProtectUVP.Location = new System.Drawing.Point(6, 273);
			this.grpPowerProtectUVP.Name = "grpPowerProtectUVP";
			this.grpPowerProtectUVP.Size = new System.Drawing.Size(378, 83);
			this.grpPowerProtectUVP.TabIndex = 54;
			this.grpPowerProtectUVP.TabStop = false;
			this.grpPowerProtectUVP.Text = "UVP";
			//
			// lblPowerProtectUVPWarmUp
			//
			this.lblPowerProtectUVPWarmUp.AutoSize = true;
			this.lblPowerProtectUVPWarmUp.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectUVPWarmUp.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectUVPWarmUp.Location = new System.Drawing.Point(103, 23);
			this.lblPowerProtectUVPWarmUp.Name = "lblPowerProtectUVPWarmUp";
			this.lblPowerProtectUVPWarmUp.Size = new System.Drawing.Size(57, 14);
			this.lblPowerProtectUVPWarmUp.TabIndex = 53;
			this.lblPowerProtectUVPWarmUp.Text = "Warm-up";
			//
			// edtPowerProtectUVPWarmUp
			//
			this.edtPowerProtectUVPWarmUp.Location = new System.Drawing.Point(173, 21);
			this.edtPowerProtectUVPWarmUp.Name = "edtPowerProtectUVPWarmUp";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectUVPWarmUp.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUVPWarmUp.OcxState"));
			this.edtPowerProtectUVPWarmUp.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectUVPWarmUp.TabIndex = 52;
			// Raised when the UVP warm-up value changes.
			this.edtPowerProtectUVPWarmUp.OnChange += new System.EventHandler(this.edtPowerProtectUVPWarmUp_OnChange);
			//
			// lblPowerProtectUVPDelay
			//
			this.lblPowerProtectUVPDelay.AutoSize = true;
			this.lblPowerProtectUVPDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectUVPDelay.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectUVPDelay.Location = new System.Drawing.Point(252, 55);
			this.lblPowerProtectUVPDelay.Name = "lblPowerProtectUVPDelay";
			this.lblPowerProtectUVPDelay.Size = new System.Drawing.Size(38, 14);
			this.lblPowerProtectUVPDelay.TabIndex = 45;
			this.lblPowerProtectUVPDelay.Text = "Delay";
			//
			// edtPowerProtectUVPDelay
			//
			this.edtPowerProtectUVPDelay.Location = new System.Drawing.Point(296, 52);
			this.edtPowerProtectUVPDelay.Name = "edtPowerProtectUVPDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectUVPDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUVPDelay.OcxState"));
			this.edtPowerProtectUVPDelay.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectUVPDelay.TabIndex = 44;
			// Raised when the UVP delay value changes.
			this.edtPowerProtectUVPDelay.OnChange += new System.EventHandler(this.edtPowerProtectUVPDelay_OnChange);
			//
			// lblPowerProtectUVPLevel
			//
			this.lblPowerProtectUVPLevel.AutoSize = true;
			this.lblPowerProtectUVPLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectUVPLevel.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectUVPLevel.Location = new System.Drawing.Point(103, 55);
			this.lblPowerProtectUVPLevel.Name = "lblPowerProtectUVPLevel";
			this.lblPowerProtectUVPLevel.Size = new System.Drawing.Size(35, 14);
			this.lblPowerProtectUVPLevel.TabIndex = 43;
			this.lblPowerProtectUVPLevel.Text = "Level";
			//
			// edtPowerProtectUVPLevel
			//
			this.edtPowerProtectUVPLevel.Location = new System.Drawing.Point(173, 53);
			this.edtPowerProtectUVPLevel.Name = "edtPowerProtectUVPLevel";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectUVPLevel.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectUVPLevel.OcxState"));
			this.edtPowerProtectUVPLevel.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectUVPLevel.TabIndex = 42;
			// Raised when the UVP level value changes.
			this.edtPowerProtectUVPLevel.OnChange += new System.EventHandler(this.edtPowerProtectUVPLevel_OnChange);
			//
			// rdbPowerProtectUVPOn
			//
			this.rdbPowerProtectUVPOn.AutoSize = true;
			this.rdbPowerProtectUVPOn.Location = new System.Drawing.Point(61, 21);
			this.rdbPowerProtectUVPOn.Name = "rdbPowerProtectUVPOn";
			this.rdbPowerProtectUVPOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectUVPOn.TabIndex = 1;
			this.rdbPowerProtectUVPOn.Text = "On";
			this.rdbPowerProtectUVPOn.UseVisualStyleBackColor = true;
			// Only a user click reaches this handler.
			this.rdbPowerProtectUVPOn.Click += new EventHandler(this.rdbPowerProtectUVPOn_Click);
			//
			// rdbPowerProtectUVPOff
			//
			this.rdbPowerProtectUVPOff.AutoSize = true;
			// UVP starts with Off checked.
			this.rdbPowerProtectUVPOff.Checked = true;
			this.rdbPowerProtectUVPOff.Location = new System.Drawing.Point(11, 21);
			this.rdbPowerProtectUVPOff.Name = "rdbPowerProtectUVPOff";
			this.rdbPowerProtectUVPOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectUVPOff.TabIndex = 0;
			this.rdbPowerProtectUVPOff.TabStop = true;
			this.rdbPowerProtectUVPOff.Text = "Off";
			this.rdbPowerProtectUVPOff.UseVisualStyleBackColor = true;
			// Raised when the user clicks the UVP Off button.
			this.rdbPowerProtectUVPOff.Click += new EventHandler(this.rdbPowerProtectUVPOff_Click);
			//
			// grpPowerProtectOPP
			//
			this.grpPowerProtectOPP.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerProtectOPP.Controls.Add(this.lblPowerProtectOPPDelay);
			this.grpPowerProtectOPP.Controls.Add(this.edtPowerProtectOPPDelay);
			this.grpPowerProtectOPP.Controls.Add(this.lblPowerProtectOPPLevel);
			this.grpPowerProtectOPP.Controls.Add(this.edtPowerProtectOPPLevel);
			this.grpPowerProtectOPP.Controls.Add(this.rdbPowerProtectOPPOn);
			this.grpPowerProtectOPP.Controls.Add(this.rdbPowerProtectOPPOff);
			// y=212 is 12 px below OCP, which ends at 151+49=200.
			this.grpPowerProtectOPP.Location = new System.Drawing.Point(6, 212);
			this.grpPowerProtectOPP.Name = "grpPowerProtectOPP";
			this.grpPowerProtectOPP.Size = new System.Drawing.Size(378, 49);
			this.grpPowerProtectOPP.TabIndex = 53;
			this.grpPowerProtectOPP.TabStop = false;
			this.grpPowerProtectOPP.Text = "OPP";
			//
			// lblPowerProtectOPPDelay
			//
			this.lblPowerProtectOPPDelay.AutoSize = true;
			this.lblPowerProtectOPPDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectOPPDelay.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectOPPDelay.Location = new System.Drawing.Point(252, 25);
			this.lblPowerProtectOPPDelay.Name = "lblPowerProtectOPPDelay";
			this.lblPowerProtectOPPDelay.Size = new System.Drawing.Size(38, 14);
			this.lblPowerProtectOPPDelay.TabIndex = 45;
			this.lblPowerProtectOPPDelay.Text = "Delay";
			//
			// edtPowerProtectOPPDelay
			//
			this.edtPowerProtectOPPDelay.Location = new System.Drawing.Point(296, 22);
			this.edtPowerProtectOPPDelay.Name = "edtPowerProtectOPPDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectOPPDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOPPDelay.OcxState"));
			this.edtPowerProtectOPPDelay.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectOPPDelay.TabIndex = 44;
			// Raised when the OPP delay value changes.
			this.edtPowerProtectOPPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOPPDelay_OnChange);
			//
			// lblPowerProtectOPPLevel
			//
			this.lblPowerProtectOPPLevel.AutoSize = true;
			this.lblPowerProtectOPPLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectOPPLevel.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectOPPLevel.Location = new System.Drawing.Point(103, 24);
			this.lblPowerProtectOPPLevel.Name = "lblPowerProtectOPPLevel";
			this.lblPowerProtectOPPLevel.Size = new System.Drawing.Size(35, 14);
			this.lblPowerProtectOPPLevel.TabIndex = 43;
			this.lblPowerProtectOPPLevel.Text = "Level";
			//
			// edtPowerProtectOPPLevel
			//
			this.edtPowerProtectOPPLevel.Location = new System.Drawing.Point(173, 22);
			this.edtPowerProtectOPPLevel.Name = "edtPowerProtectOPPLevel";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectOPPLevel.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOPPLevel.OcxState"));
			this.edtPowerProtectOPPLevel.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectOPPLevel.TabIndex = 42;
			// Raised when the OPP level value changes.
			this.edtPowerProtectOPPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOPPLevel_OnChange);
			//
			// rdbPowerProtectOPPOn
			//
			this.rdbPowerProtectOPPOn.AutoSize = true;
			this.rdbPowerProtectOPPOn.Location = new System.Drawing.Point(61, 21);
			this.rdbPowerProtectOPPOn.Name = "rdbPowerProtectOPPOn";
			this.rdbPowerProtectOPPOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectOPPOn.TabIndex = 1;
			this.rdbPowerProtectOPPOn.Text = "On";
			this.rdbPowerProtectOPPOn.UseVisualStyleBackColor = true;
			// Only a user click reaches this handler.
			this.rdbPowerProtectOPPOn.Click += new EventHandler(this.rdbPowerProtectOPPOn_Click);
			//
			// rdbPowerProtectOPPOff
			//
			this.rdbPowerProtectOPPOff.AutoSize = true;
			// OPP starts with Off checked.
			this.rdbPowerProtectOPPOff.Checked = true;
			this.rdbPowerProtectOPPOff.Location = new System.Drawing.Point(11, 21);
			this.rdbPowerProtectOPPOff.Name = "rdbPowerProtectOPPOff";
			this.rdbPowerProtectOPPOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectOPPOff.TabIndex = 0;
			this.rdbPowerProtectOPPOff.TabStop = true;
			this.rdbPowerProtectOPPOff.Text = "Off";
			this.rdbPowerProtectOPPOff.UseVisualStyleBackColor = true;
			// Raised when the user clicks the OPP Off button.
			this.rdbPowerProtectOPPOff.Click += new EventHandler(this.rdbPowerProtectOPPOff_Click);
			//
			// grpPowerProtectOCP
			//
			this.grpPowerProtectOCP.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerProtectOCP.Controls.Add(this.lblPowerProtectOCPDelay);
			this.grpPowerProtectOCP.Controls.Add(this.edtPowerProtectOCPDelay);
			this.grpPowerProtectOCP.Controls.Add(this.lblPowerProtectOCPLevel);
			this.grpPowerProtectOCP.Controls.Add(this.edtPowerProtectOCPLevel);
			this.grpPowerProtectOCP.Controls.Add(this.rdbPowerProtectOCPOn);
			this.grpPowerProtectOCP.Controls.Add(this.rdbPowerProtectOCPOff);
			// y=151 is 12 px below OVP, which ends at 90+49=139.
			this.grpPowerProtectOCP.Location = new System.Drawing.Point(6, 151);
			this.grpPowerProtectOCP.Name = "grpPowerProtectOCP";
			this.grpPowerProtectOCP.Size = new System.Drawing.Size(378, 49);
			this.grpPowerProtectOCP.TabIndex = 52;
			this.grpPowerProtectOCP.TabStop = false;
			this.grpPowerProtectOCP.Text = "OCP";
			//
			// lblPowerProtectOCPDelay
			//
			this.lblPowerProtectOCPDelay.AutoSize = true;
			this.lblPowerProtectOCPDelay.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectOCPDelay.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectOCPDelay.Location = new System.Drawing.Point(252, 23);
			this.lblPowerProtectOCPDelay.Name = "lblPowerProtectOCPDelay";
			this.lblPowerProtectOCPDelay.Size = new System.Drawing.Size(38, 14);
			this.lblPowerProtectOCPDelay.TabIndex = 45;
			this.lblPowerProtectOCPDelay.Text = "Delay";
			//
			// edtPowerProtectOCPDelay
			//
			this.edtPowerProtectOCPDelay.Location = new System.Drawing.Point(296, 20);
			this.edtPowerProtectOCPDelay.Name = "edtPowerProtectOCPDelay";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectOCPDelay.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOCPDelay.OcxState"));
			this.edtPowerProtectOCPDelay.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectOCPDelay.TabIndex = 44;
			// Raised when the OCP delay value changes.
			this.edtPowerProtectOCPDelay.OnChange += new System.EventHandler(this.edtPowerProtectOCPDelay_OnChange);
			//
			// lblPowerProtectOCPLevel
			//
			this.lblPowerProtectOCPLevel.AutoSize = true;
			this.lblPowerProtectOCPLevel.BackColor = System.Drawing.Color.Transparent;
			this.lblPowerProtectOCPLevel.Font = new System.Drawing.Font("Calibri", 9F);
			this.lblPowerProtectOCPLevel.Location = new System.Drawing.Point(103, 23);
			this.lblPowerProtectOCPLevel.Name = "lblPowerProtectOCPLevel";
			this.lblPowerProtectOCPLevel.Size = new System.Drawing.Size(35, 14);
			this.lblPowerProtectOCPLevel.TabIndex = 43;
			this.lblPowerProtectOCPLevel.Text = "Level";
			//
			// edtPowerProtectOCPLevel
			//
			this.edtPowerProtectOCPLevel.Location = new System.Drawing.Point(173, 24);
			this.edtPowerProtectOCPLevel.Name = "edtPowerProtectOCPLevel";
			// Loaded from resources keyed by this box's name.
			this.edtPowerProtectOCPLevel.OcxState = (System.Windows.Forms.AxHost.State)(resources.GetObject("edtPowerProtectOCPLevel.OcxState"));
			this.edtPowerProtectOCPLevel.Size = new System.Drawing.Size(74, 20);
			this.edtPowerProtectOCPLevel.TabIndex = 42;
			// Raised when the OCP level value changes.
			this.edtPowerProtectOCPLevel.OnChange += new System.EventHandler(this.edtPowerProtectOCPLevel_OnChange);
			//
			// rdbPowerProtectOCPOn
			//
			this.rdbPowerProtectOCPOn.AutoSize = true;
			this.rdbPowerProtectOCPOn.Location = new System.Drawing.Point(61, 21);
			this.rdbPowerProtectOCPOn.Name = "rdbPowerProtectOCPOn";
			this.rdbPowerProtectOCPOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectOCPOn.TabIndex = 1;
			this.rdbPowerProtectOCPOn.Text = "On";
			this.rdbPowerProtectOCPOn.UseVisualStyleBackColor = true;
			// Only a user click reaches this handler.
			this.rdbPowerProtectOCPOn.Click += new EventHandler(this.rdbPowerProtectOCPOn_Click);
			//
			// rdbPowerProtectOCPOff
			//
			this.rdbPowerProtectOCPOff.AutoSize = true;
			// OCP starts with Off checked.
			this.rdbPowerProtectOCPOff.Checked = true;
			this.rdbPowerProtectOCPOff.Location = new System.Drawing.Point(11, 21);
			this.rdbPowerProtectOCPOff.Name = "rdbPowerProtectOCPOff";
			this.rdbPowerProtectOCPOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerProtectOCPOff.TabIndex = 0;
			this.rdbPowerProtectOCPOff.TabStop = true;
			this.rdbPowerProtectOCPOff.Text = "Off";
			this.rdbPowerProtectOCPOff.UseVisualStyleBackColor = true;
			// Raised when the user clicks the OCP Off button.
			this.rdbPowerProtectOCPOff.Click += new EventHandler(this.rdbPowerProtectOCPOff_Click);
			//
			// tabPowerProtect
			//
			this.tabPowerProtect.AttachedControl = this.superTabControlPanel30; // Route Power Protect Control
			this.tabPowerProtect.GlobalItem = false;
			this.tabPowerProtect.Name = "tabPowerProtect";
			// The caption shown on the tab.
			this.tabPowerProtect.Text = "Protect";

			//
			// panSystemSet.Panel3 ---- tabPowerSystem
			//
			this.superTabControlPanel32.Controls.Add(this.grpPowerSystemSense);
			// Three groups: Beep at the top left, Sense at the top right, and PowerOn across the
			// full width below them.
			this.superTabControlPanel32.Controls.Add(this.grpPowerSystemPowerOn);
			this.superTabControlPanel32.Controls.Add(this.grpPowerSystemBeep);
			this.superTabControlPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel32.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel32.Name = "superTabControlPanel32";
			this.superTabControlPanel32.Size = new System.Drawing.Size(395, 559);
			this.superTabControlPanel32.TabIndex = 0;
			// Paired with tabPowerSystem.AttachedControl below, so the System tab shows this
			// panel.
			this.superTabControlPanel32.TabItem = this.tabPowerSystem;
			//
			// grpPowerSystemSense
			//
			this.grpPowerSystemSense.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerSystemSense.Controls.Add(this.rdbPowerSystemSenseOn);
			this.grpPowerSystemSense.Controls.Add(this.rdbPowerSystemSenseOff);
			// x=215 puts Sense to the right of Beep, which spans x=8 to 8+171=179.
			this.grpPowerSystemSense.Location = new System.Drawing.Point(215, 9);
			this.grpPowerSystemSense.Name = "grpPowerSystemSense";
			this.grpPowerSystemSense.Size = new System.Drawing.Size(171, 50);
			this.grpPowerSystemSense.TabIndex = 50;
			this.grpPowerSystemSense.TabStop = false;
			this.grpPowerSystemSense.Text = "Sense";
			//
			// rdbPowerSystemSenseOn
			//
			this.rdbPowerSystemSenseOn.AutoSize = true;
			this.rdbPowerSystemSenseOn.Location = new System.Drawing.Point(99, 23);
			this.rdbPowerSystemSenseOn.Name = "rdbPowerSystemSenseOn";
			this.rdbPowerSystemSenseOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerSystemSenseOn.TabIndex = 3;
			this.rdbPowerSystemSenseOn.Text = "On";
			this.rdbPowerSystemSenseOn.UseVisualStyleBackColor = true;
			// Only a user click reaches this handler; setting Checked in code does not.
			this.rdbPowerSystemSenseOn.Click += new EventHandler(this.rdbPowerSystemSenseOn_Click);
			//
			// rdbPowerSystemSenseOff
			//
			this.rdbPowerSystemSenseOff.AutoSize = true;
			// Sense starts with Off checked.
			this.rdbPowerSystemSenseOff.Checked = true;
			this.rdbPowerSystemSenseOff.Location = new System.Drawing.Point(10, 23);
			this.rdbPowerSystemSenseOff.Name = "rdbPowerSystemSenseOff";
			this.rdbPowerSystemSenseOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerSystemSenseOff.TabIndex = 2;
			this.rdbPowerSystemSenseOff.TabStop = true;
			this.rdbPowerSystemSenseOff.Text = "Off";
			this.rdbPowerSystemSenseOff.UseVisualStyleBackColor = true;
			// Raised when the user clicks the Sense Off button.
			this.rdbPowerSystemSenseOff.Click += new EventHandler(this.rdbPowerSystemSenseOff_Click);
			//
			// grpPowerSystemPowerOn
			//
			this.grpPowerSystemPowerOn.BackColor = System.Drawing.Color.Transparent;
			// Reset, Last and Last + Off share one group box, so exactly one of the three can be
			// checked at a time.
			this.grpPowerSystemPowerOn.Controls.Add(this.rdbPowerSystemPowerOnLastOff);
			this.grpPowerSystemPowerOn.Controls.Add(this.rdbPowerSystemPowerOnLast);
			this.grpPowerSystemPowerOn.Controls.Add(this.rdbPowerSystemPowerOnReset);
			// y=59 sits below the Beep group, which ends at 6+50=56.
			this.grpPowerSystemPowerOn.Location = new System.Drawing.Point(8, 59);
			this.grpPowerSystemPowerOn.Name = "grpPowerSystemPowerOn";
			this.grpPowerSystemPowerOn.Size = new System.Drawing.Size(379, 50);
			this.grpPowerSystemPowerOn.TabIndex = 48;
			this.grpPowerSystemPowerOn.TabStop = false;
			this.grpPowerSystemPowerOn.Text = "PowerOn";
			//
			// rdbPowerSystemPowerOnLastOff
			//
			this.rdbPowerSystemPowerOnLastOff.AutoSize = true;
			this.rdbPowerSystemPowerOnLastOff.Location = new System.Drawing.Point(285, 23);
			this.rdbPowerSystemPowerOnLastOff.Name = "rdbPowerSystemPowerOnLastOff";
			this.rdbPowerSystemPowerOnLastOff.Size = new System.Drawing.Size(74, 18);
			this.rdbPowerSystemPowerOnLastOff.TabIndex = 2;
			this.rdbPowerSystemPowerOnLastOff.Text = "Last + Off";
			this.rdbPowerSystemPowerOnLastOff.UseVisualStyleBackColor = true;
			// Each of the three power-on choices has its own Click handler, so each choice reaches
			// the form separately.
			this.rdbPowerSystemPowerOnLastOff.Click += new EventHandler(this.rdbPowerSystemPowerOnLastOff_Click);
			//
			// rdbPowerSystemPowerOnLast
			//
			this.rdbPowerSystemPowerOnLast.AutoSize = true;
			this.rdbPowerSystemPowerOnLast.Location = new System.Drawing.Point(151, 21);
			this.rdbPowerSystemPowerOnLast.Name = "rdbPowerSystemPowerOnLast";
			this.rdbPowerSystemPowerOnLast.Size = new System.Drawing.Size(47, 18);
			this.rdbPowerSystemPowerOnLast.TabIndex = 1;
			this.rdbPowerSystemPowerOnLast.Text = "Last";
			this.rdbPowerSystemPowerOnLast.UseVisualStyleBackColor = true;
			// Raised when the user clicks Last.
			this.rdbPowerSystemPowerOnLast.Click += new EventHandler(this.rdbPowerSystemPowerOnLast_Click);
			//
			// rdbPowerSystemPowerOnReset
			//
			this.rdbPowerSystemPowerOnReset.AutoSize = true;
			// Reset is the starting choice; Last and Last + Off start unchecked.
			this.rdbPowerSystemPowerOnReset.Checked = true;
			this.rdbPowerSystemPowerOnReset.Location = new System.Drawing.Point(11, 21);
			this.rdbPowerSystemPowerOnReset.Name = "rdbPowerSystemPowerOnReset";
			this.rdbPowerSystemPowerOnReset.Size = new System.Drawing.Size(56, 18);
			this.rdbPowerSystemPowerOnReset.TabIndex = 0;
			this.rdbPowerSystemPowerOnReset.TabStop = true;
			this.rdbPowerSystemPowerOnReset.Text = "Reset";
			this.rdbPowerSystemPowerOnReset.UseVisualStyleBackColor = true;
			// Raised when the user clicks Reset.
			this.rdbPowerSystemPowerOnReset.Click += new EventHandler(this.rdbPowerSystemPowerOnReset_Click);
			//
			// grpPowerSystemBeep
			//
			this.grpPowerSystemBeep.BackColor = System.Drawing.Color.Transparent;
			this.grpPowerSystemBeep.Controls.Add(this.rdbPowerSystemBeepOn);
			this.grpPowerSystemBeep.Controls.Add(this.rdbPowerSystemBeepOff);
			this.grpPowerSystemBeep.Location = new System.Drawing.Point(8, 6);
			this.grpPowerSystemBeep.Name = "grpPowerSystemBeep";
			this.grpPowerSystemBeep.Size = new System.Drawing.Size(171, 50);
			this.grpPowerSystemBeep.TabIndex = 47;
			this.grpPowerSystemBeep.TabStop = false;
			this.grpPowerSystemBeep.Text = "Beep";
			//
			// rdbPowerSystemBeepOn
			//
			this.rdbPowerSystemBeepOn.AutoSize = true;
			this.rdbPowerSystemBeepOn.Location = new System.Drawing.Point(100, 23);
			this.rdbPowerSystemBeepOn.Name = "rdbPowerSystemBeepOn";
			this.rdbPowerSystemBeepOn.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerSystemBeepOn.TabIndex = 1;
			this.rdbPowerSystemBeepOn.Text = "On";
			this.rdbPowerSystemBeepOn.UseVisualStyleBackColor = true;
			// Only a user click reaches this handler.
			this.rdbPowerSystemBeepOn.Click += new EventHandler(this.rdbPowerSystemBeepOn_Click);
			//
			// rdbPowerSystemBeepOff
			//
			this.rdbPowerSystemBeepOff.AutoSize = true;
			// Beep starts with Off checked.
			this.rdbPowerSystemBeepOff.Checked = true;
			this.rdbPowerSystemBeepOff.Location = new System.Drawing.Point(11, 23);
			this.rdbPowerSystemBeepOff.Name = "rdbPowerSystemBeepOff";
			this.rdbPowerSystemBeepOff.Size = new System.Drawing.Size(40, 18);
			this.rdbPowerSystemBeepOff.TabIndex = 0;
			this.rdbPowerSystemBeepOff.TabStop = true;
			this.rdbPowerSystemBeepOff.Text = "Off";
			this.rdbPowerSystemBeepOff.UseVisualStyleBackColor = true;
			// Raised when the user clicks the Beep Off button.
			this.rdbPowerSystemBeepOff.Click += new EventHandler(this.rdbPowerSystemBeepOff_Click);
			// 
			// tabPowerSystem
			//
			this.tabPowerSystem.AttachedControl = this.superTabControlPanel32;
			this.tabPowerSystem.GlobalItem = false;
			this.tabPowerSystem.Name = "tabPowerSystem";
			// The caption shown on the tab.
			this.tabPowerSystem.Text = "System";

			//
			//  Tab System Set
			//
			this.tabSystemSet.AttachedControl = this.superTabControlPanel6;
			// The SystemSet tab is linked to superTabControlPanel6, so selecting it shows that
			// panel.
			this.tabSystemSet.GlobalItem = false;
			this.tabSystemSet.Name = "tabSystemSet";
			this.tabSystemSet.Text = "SystemSet";

			//
			// superTabControlPanel5
			//
			this.superTabControlPanel5.Controls.Add(this.grdList);
			// grdList was added first and so sits at the front of the z-order; WinForms docks
			// controls from the back, so the Fill grid is laid out last and takes whatever space
			// docked siblings leave.
			this.superTabControlPanel5.Controls.Add(this.panel2);
			this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.superTabControlPanel5.Location = new System.Drawing.Point(0, 0);
			this.superTabControlPanel5.Name = "superTabControlPanel5";
			this.superTabControlPanel5.Size = new System.Drawing.Size(395, 638);
			this.superTabControlPanel5.TabIndex = 0;
			// Links this panel to tabList, so selecting that tab shows the grid.
			this.superTabControlPanel5.TabItem = this.tabList;
			//
			// grdList
			//
			this.grdList.AllowUserToAddRows = false;
			// Together with the previous line, rows can be neither added nor resized by the user;
			// with no blank new-row placeholder, Rows.Count equals the number of rows code has
			// added.
			this.grdList.AllowUserToResizeRows = false;
			// Header cells are centred and take system colours, so they follow the Windows theme.
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			// Header text may wrap, and the AutoSize height mode below lets the header row grow to
			// fit the wrapped lines.
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// Column indices follow this order: Step 0, Value 1, Slope 2, Time 3; code that reads
			// cells by index depends on it, while code that uses each column's Name does not.
			this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colListStep,
			this.colListValue,
			this.colListSlope,
			this.colListTime});
			// Body cells are centred, use window colours, and take the same 9 pt Calibri as the
			// headers.
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			// Body text stays on one line, so long values are cut off instead of making the row
			// taller.
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdList.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.Location = new System.Drawing.Point(0, 0);
			// With MultiSelect off and full-row selection, at most one row is selected at a time,
			// so SelectedRows holds zero or one entry.
			this.grdList.MultiSelect = false;
			this.grdList.Name = "grdList";
			// Row headers are hidden, so the width of 50 below has no visible effect.
			this.grdList.RowHeadersVisible = false;
			this.grdList.RowHeadersWidth = 50;
			// New rows start at 23 px, and users cannot change that height because row resizing is
			// off.
			this.grdList.RowTemplate.Height = 23;
			this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// Fill docking replaces this 395 x 450 size at layout time.
			this.grdList.Size = new System.Drawing.Size(395, 450);
			this.grdList.TabIndex = 34;
			//
			// colListStep
			//
			this.colListStep.HeaderText = "Step";
			this.colListStep.Name = "colListStep";
			// Step cells cannot be edited; only code sets them.
			this.colListStep.ReadOnly = true;
			// Clicking the header does not re-sort, so rows stay in the order code inserted them.
			this.colListStep.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colListStep.Width = 80;
			//
			// colListValue
			//
			this.colListValue.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colListValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// N3 shows three decimals with group separators from the current culture; for example,
			// 1234.5 shows as "1,234.500" under en-US.
			dataGridViewCellStyle3.Format = "N3";
			// A null cell value is shown as empty rather than as a placeholder.
			dataGridViewCellStyle3.NullValue = null;
			this.colListValue.DefaultCellStyle = dataGridViewCellStyle3;
			// The editor uses the same N3 format as the cell style, so a value looks the same
			// while it is edited and after.
			this.colListValue.DisplayFormat = "N3";
			this.colListValue.HeaderText = "Value";
			// A step of 1 moves the value by whole units, for example 2.500 to 3.500, and keeps
			// the decimal part.
			this.colListValue.Increment = 1D;
			// Values are bounded to 0.001 to 999999, so zero and negative values fall outside the
			// allowed range.
			this.colListValue.MaxValue = 999999D;
			this.colListValue.MinValue = 0.001D;
			this.colListValue.Name = "colListValue";
			// The user may drag this column's edge to resize it.
			this.colListValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// Like Step, this column cannot be sorted by clicking its header, so row order stays
			// as inserted.
			this.colListValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// colListSlope
			//
			this.colListSlope.BackgroundStyle.Class = "DataGridViewNumericBorder";
			this.colListSlope.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		}
		#endregion
		#endregion

	}
}
