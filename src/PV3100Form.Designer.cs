using System.Windows.Forms;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// Creates every control, lays out the status panel on the left and the pass/fail tab, then
        /// hands over to the other parts, which configure the rest and end the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pltVoltage = new AxiPlotLibrary.AxiPlotX();
            this.panel7 = new System.Windows.Forms.Panel();
            this.knobSetVValue = new AxisAnalogLibrary.AxiKnobX();
            this.panPlotV = new System.Windows.Forms.Panel();
            this.panKnobSetValue = new System.Windows.Forms.Panel();
            this.panKnobSetAValue = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.knobSetAValue = new AxisAnalogLibrary.AxiKnobX();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblMeasureA = new System.Windows.Forms.Label();
            this.edtMeasureA = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.panKnobSetVValue = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblVoltage = new System.Windows.Forms.Label();
            this.lblMeasureV = new System.Windows.Forms.Label();
            this.edtMeasureV = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panPlotA = new System.Windows.Forms.Panel();
            this.pltCurrent = new AxiPlotLibrary.AxiPlotX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelGeneralSet = new System.Windows.Forms.Panel();
            this.panSetStatus = new System.Windows.Forms.Panel();
            this.ledList = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblList = new System.Windows.Forms.Label();
            this.ledOP = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblOP = new System.Windows.Forms.Label();
            this.ledOC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblOC = new System.Windows.Forms.Label();
            this.ledCC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblCC = new System.Windows.Forms.Label();
            this.ledCV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblCV = new System.Windows.Forms.Label();
            this.ledOT = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblOT = new System.Windows.Forms.Label();
            this.ledOV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblOV = new System.Windows.Forms.Label();
            this.lblOutputOff = new System.Windows.Forms.Label();
            this.lblOutputOn = new System.Windows.Forms.Label();
            this.switchOutputOnOff = new AxisDigitalLibrary.AxiSwitchToggleX();
            this.tabGONG = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.grdGONG = new System.Windows.Forms.DataGridView();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnGoNGExport = new System.Windows.Forms.Button();
            this.btnGoNGImport = new System.Windows.Forms.Button();
            this.btnGONGInsert = new System.Windows.Forms.Button();
            this.btnGONGDelete = new System.Windows.Forms.Button();
            this.btnGONGAdd = new System.Windows.Forms.Button();
            this.btnGONGRun = new DevComponents.DotNetBar.ButtonX();
            this.barToolBar = new DevComponents.DotNetBar.Bar();
            this.btnOnLine = new DevComponents.DotNetBar.ButtonItem();
            this.btnOffLine = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.btnClearProtect = new DevComponents.DotNetBar.ButtonItem();
            this.btnLoadParamter = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveParamter = new DevComponents.DotNetBar.ButtonItem();
            this.popZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.popZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.popResume = new System.Windows.Forms.ToolStripMenuItem();
            this.popVoltageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popPartialZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnScanRun = new DevComponents.DotNetBar.ButtonX();
            this.btnScanDelete = new System.Windows.Forms.Button();
            this.btnScanAdd = new System.Windows.Forms.Button();
            this.colScanLoop = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.colScanStop = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colScanDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colScanStep = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.grpHotKey = new System.Windows.Forms.GroupBox();
            this.btnHotKey4 = new DevComponents.DotNetBar.ButtonX();
            this.btnHotKey3 = new DevComponents.DotNetBar.ButtonX();
            this.btnHotKey2 = new DevComponents.DotNetBar.ButtonX();
            this.btnHotKey1 = new DevComponents.DotNetBar.ButtonX();
            this.tabFastSet = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.grpScan = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.grdScan = new System.Windows.Forms.DataGridView();
            this.colScanType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colScanStart = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panelFastSet = new System.Windows.Forms.Panel();
            this.panControlPanel = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.grdProgram = new System.Windows.Forms.DataGridView();
            this.colStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetVValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colSetAValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colDelayValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.panel14 = new System.Windows.Forms.Panel();
            this.btnProgramExport = new System.Windows.Forms.Button();
            this.btnProgramImport = new System.Windows.Forms.Button();
            this.btnProgramInsert = new System.Windows.Forms.Button();
            this.btnProgramDelete = new System.Windows.Forms.Button();
            this.btnProgramAdd = new System.Windows.Forms.Button();
            this.btnProgramRun = new DevComponents.DotNetBar.ButtonX();
            this.grpRunTimes = new System.Windows.Forms.GroupBox();
            this.lblProgramRunCount = new System.Windows.Forms.Label();
            this.edtRunTimes = new AxisDigitalLibrary.AxiIntegerOutputX();
            this.rdbRunTimesCustom = new System.Windows.Forms.RadioButton();
            this.rdbRunTimesRepeat = new System.Windows.Forms.RadioButton();
            this.rdbRunTimesOnce = new System.Windows.Forms.RadioButton();
            this.tabProgram = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabBattery = new DevComponents.DotNetBar.SuperTabItem();
            this.ledBattery = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblBattery = new System.Windows.Forms.Label();
            this.ledRvs = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblRvs = new System.Windows.Forms.Label();
            this.ledLINE = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblLINE = new System.Windows.Forms.Label();
            this.ledUC = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblUC = new System.Windows.Forms.Label();
            this.ledUV = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblUV = new System.Windows.Forms.Label();
            this.lblPower = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edtMeasurePower = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.edtChargeCapability = new AxisAnalogLibrary.AxiSevenSegmentAnalogX();
            this.lblChargeCapability = new System.Windows.Forms.Label();
            this.lblChargeTime = new System.Windows.Forms.Label();
            this.edtChargeTime = new AxisDigitalLibrary.AxiSevenSegmentClockX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSUnits = new System.Windows.Forms.Label();
            this.edtSaveIntervalTime = new System.Windows.Forms.NumericUpDown();
            this.lblSaveInterval = new System.Windows.Forms.Label();
            this.btnBatteryRun = new DevComponents.DotNetBar.ButtonX();
            this.grpBatteryStopCondition = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.edtStopTimeS = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.edtStopTimeM = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.edtStopTimeH = new System.Windows.Forms.NumericUpDown();
            this.edtStopCapability = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtStopVoltage = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtStopCurrent = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.btnQueryData = new DevComponents.DotNetBar.ButtonItem();
            this.lblStopVoltage = new System.Windows.Forms.Label();
            this.lblStopCurrent = new System.Windows.Forms.Label();
            this.lblStopCapability = new System.Windows.Forms.Label();
            this.lblStopTime = new System.Windows.Forms.Label();
            this.btnBatteryStopTime = new System.Windows.Forms.Button();
            this.btnBatteryStopCapt = new System.Windows.Forms.Button();
            this.btnBatteryStopCurrent = new System.Windows.Forms.Button();
            this.btnBatteryStopVoltage = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colGONGSet = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colGONGMeasure = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colGONGMax = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colGONGMin = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colDelay = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edtASet = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.btnASet = new System.Windows.Forms.Button();
            this.edtVSet = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.btnVSet = new System.Windows.Forms.Button();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabList = new DevComponents.DotNetBar.SuperTabItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpListSaveArea = new System.Windows.Forms.GroupBox();
            this.prgList = new System.Windows.Forms.ProgressBar();
            this.btnListDownLoad = new System.Windows.Forms.Button();
            this.btnListLoad = new System.Windows.Forms.Button();
            this.cbxListFileIndex = new System.Windows.Forms.ComboBox();
            this.lblListFileIndex = new System.Windows.Forms.Label();
            this.btnListTrig = new DevComponents.DotNetBar.ButtonX();
            this.btnListExport = new System.Windows.Forms.Button();
            this.btnListImport = new System.Windows.Forms.Button();
            this.btnListInsert = new System.Windows.Forms.Button();
            this.btnListDelete = new System.Windows.Forms.Button();
            this.btnListAdd = new System.Windows.Forms.Button();
            this.grdList = new System.Windows.Forms.DataGridView();
            this.grpListEndState = new System.Windows.Forms.GroupBox();
            this.rdbListEndStateLast = new System.Windows.Forms.RadioButton();
            this.rdbListEndStateNormal = new System.Windows.Forms.RadioButton();
            this.lblListRepeat = new System.Windows.Forms.Label();
            this.lblListRunCount = new System.Windows.Forms.Label();
            this.edtListRepeat = new AxisDigitalLibrary.AxiIntegerOutputX();
            this.timerBattery = new System.Windows.Forms.Timer(this.components);
            this.pltCapt = new AxiPlotLibrary.AxiPlotX();
            this.edtWorkVoltage = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.edtWorkCurrent = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblWorkCurrent = new System.Windows.Forms.Label();
            this.lblWorkVoltage = new System.Windows.Forms.Label();
            this.ledPS = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblPS = new System.Windows.Forms.Label();
            this.ledSRvs = new AxisDigitalLibrary.AxiLedRectangleX();
            this.lblSRvs = new System.Windows.Forms.Label();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tabSystemSet = new DevComponents.DotNetBar.SuperTabItem();
            this.panSystemSet = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel31 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpTimer = new System.Windows.Forms.GroupBox();
            this.rdbConfigTimerOn = new System.Windows.Forms.RadioButton();
            this.rdbConfigTimerOff = new System.Windows.Forms.RadioButton();
            this.edtConfigTime = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblConfigTime = new System.Windows.Forms.Label();
            this.grpPowerConfigCCPriority = new System.Windows.Forms.GroupBox();
            this.edtPowerConfigIFallTime = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerConfigIFallTime = new System.Windows.Forms.Label();
            this.edtPowerConfigIRiseTime = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerConfigIRiseTime = new System.Windows.Forms.Label();
            this.grpPowerConfigCVPriority = new System.Windows.Forms.GroupBox();
            this.edtPowerConfigVFallTime = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerConfigVFallTime = new System.Windows.Forms.Label();
            this.edtPowerConfigVRiseTime = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerConfigVRiseTime = new System.Windows.Forms.Label();
            this.grpPowerPriority = new System.Windows.Forms.GroupBox();
            this.rdbPowerConfigCC = new System.Windows.Forms.RadioButton();
            this.rdbPowerConfigCV = new System.Windows.Forms.RadioButton();
            this.grpPowerConfigDelay = new System.Windows.Forms.GroupBox();
            this.edtPowerConfigOffDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerConfigOffDelay = new System.Windows.Forms.Label();
            this.edtPowerConfigOnDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerConfigOnDelay = new System.Windows.Forms.Label();
            this.tabPowerConfig = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel32 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpPowerSystemSense = new System.Windows.Forms.GroupBox();
            this.rdbPowerSystemSenseOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerSystemSenseOff = new System.Windows.Forms.RadioButton();
            this.grpPowerSystemPowerOn = new System.Windows.Forms.GroupBox();
            this.rdbPowerSystemPowerOnLastOff = new System.Windows.Forms.RadioButton();
            this.rdbPowerSystemPowerOnLast = new System.Windows.Forms.RadioButton();
            this.rdbPowerSystemPowerOnReset = new System.Windows.Forms.RadioButton();
            this.grpPowerSystemBeep = new System.Windows.Forms.GroupBox();
            this.rdbPowerSystemBeepOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerSystemBeepOff = new System.Windows.Forms.RadioButton();
            this.tabPowerSystem = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel30 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.grpPowerProtectUCP = new System.Windows.Forms.GroupBox();
            this.lblPowerProtectUCPWarmUp = new System.Windows.Forms.Label();
            this.edtPowerProtectUCPWarmUp = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectUCPDelay = new System.Windows.Forms.Label();
            this.edtPowerProtectUCPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectUCPLevel = new System.Windows.Forms.Label();
            this.edtPowerProtectUCPLevel = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbPowerProtectUCPOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerProtectUCPOff = new System.Windows.Forms.RadioButton();
            this.grpPowerProtectOVP = new System.Windows.Forms.GroupBox();
            this.lblPowerProtectOVPDelay = new System.Windows.Forms.Label();
            this.edtPowerProtectOVPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectOVPLevel = new System.Windows.Forms.Label();
            this.edtPowerProtectOVPLevel = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbPowerProtectOVPOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerProtectOVPOff = new System.Windows.Forms.RadioButton();
            this.grpPowerProtectUVP = new System.Windows.Forms.GroupBox();
            this.lblPowerProtectUVPWarmUp = new System.Windows.Forms.Label();
            this.edtPowerProtectUVPWarmUp = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectUVPDelay = new System.Windows.Forms.Label();
            this.edtPowerProtectUVPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectUVPLevel = new System.Windows.Forms.Label();
            this.edtPowerProtectUVPLevel = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbPowerProtectUVPOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerProtectUVPOff = new System.Windows.Forms.RadioButton();
            this.grpPowerProtectOPP = new System.Windows.Forms.GroupBox();
            this.lblPowerProtectOPPDelay = new System.Windows.Forms.Label();
            this.edtPowerProtectOPPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectOPPLevel = new System.Windows.Forms.Label();
            this.edtPowerProtectOPPLevel = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbPowerProtectOPPOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerProtectOPPOff = new System.Windows.Forms.RadioButton();
            this.grpPowerProtectOCP = new System.Windows.Forms.GroupBox();
            this.lblPowerProtectOCPDelay = new System.Windows.Forms.Label();
            this.edtPowerProtectOCPDelay = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPowerProtectOCPLevel = new System.Windows.Forms.Label();
            this.edtPowerProtectOCPLevel = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.rdbPowerProtectOCPOn = new System.Windows.Forms.RadioButton();
            this.rdbPowerProtectOCPOff = new System.Windows.Forms.RadioButton();
            this.tabPowerProtect = new DevComponents.DotNetBar.SuperTabItem();
            this.edtUMax = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblUMax = new System.Windows.Forms.Label();
            this.edtUMin = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblUMin = new System.Windows.Forms.Label();
            this.edtPMax = new AxisAnalogLibrary.AxiAnalogOutputX();
            this.lblPMax = new System.Windows.Forms.Label();
            this.grpListRunMode = new System.Windows.Forms.GroupBox();
            this.rdbListRunModeCC = new System.Windows.Forms.RadioButton();
            this.rdbListRunModeCV = new System.Windows.Forms.RadioButton();
            this.colListStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colListValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colListSlope = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colListTime = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pltVoltage)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetVValue)).BeginInit();
            this.panPlotV.SuspendLayout();
            this.panKnobSetValue.SuspendLayout();
            this.panKnobSetAValue.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.knobSetAValue)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureA)).BeginInit();
            this.panKnobSetVValue.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasurePower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMeasureV)).BeginInit();
            this.panel6.SuspendLayout();
            this.panPlotA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltCurrent)).BeginInit();
            this.panel4.SuspendLayout();
            this.panelGeneralSet.SuspendLayout();
            this.panSetStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledSRvs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledRvs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledLINE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledUV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledOV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchOutputOnOff)).BeginInit();
            this.superTabControlPanel4.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGONG)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barToolBar)).BeginInit();
            this.popVoltageMenu.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.grpHotKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtASet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVSet)).BeginInit();
            this.superTabControlPanel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.grpScan.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScan)).BeginInit();
            this.panelFastSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panControlPanel)).BeginInit();
            this.panControlPanel.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pltCapt)).BeginInit();
            this.grpValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChargeCapability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChargeTime)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtWorkVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWorkCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaveIntervalTime)).BeginInit();
            this.grpBatteryStopCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopTimeH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopCapability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStopVoltage)).BeginInit();
            this.superTabControlPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSystemSet)).BeginInit();
            this.panSystemSet.SuspendLayout();
            this.superTabControlPanel31.SuspendLayout();
            this.grpTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigTime)).BeginInit();
            this.grpPowerConfigCCPriority.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigIFallTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigIRiseTime)).BeginInit();
            this.grpPowerConfigCVPriority.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigVFallTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigVRiseTime)).BeginInit();
            this.grpPowerPriority.SuspendLayout();
            this.grpPowerConfigDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigOffDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerConfigOnDelay)).BeginInit();
            this.superTabControlPanel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUMax)).BeginInit();
            this.grpPowerProtectUCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPWarmUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUCPLevel)).BeginInit();
            this.grpPowerProtectOVP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOVPDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOVPLevel)).BeginInit();
            this.grpPowerProtectUVP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPWarmUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectUVPLevel)).BeginInit();
            this.grpPowerProtectOPP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOPPDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOPPLevel)).BeginInit();
            this.grpPowerProtectOCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOCPDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPowerProtectOCPLevel)).BeginInit();
            this.superTabControlPanel32.SuspendLayout();
            this.grpPowerSystemSense.SuspendLayout();
            this.grpPowerSystemPowerOn.SuspendLayout();
            this.grpPowerSystemBeep.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.panel2.SuspendLayout();
            this.grpListRunMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtListRepeat)).BeginInit();
            this.grpListEndState.SuspendLayout();
            this.grpListSaveArea.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProgram)).BeginInit();
            this.panel14.SuspendLayout();
            this.grpRunTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRunTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGeneralSet
            // 
            this.panelGeneralSet.Controls.Add(this.panel4);
            this.panelGeneralSet.Controls.Add(this.panSetStatus);
            this.panelGeneralSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneralSet.Location = new System.Drawing.Point(0, 41);
            this.panelGeneralSet.Name = "panelGeneralSet";
            this.panelGeneralSet.Size = new System.Drawing.Size(876, 597);
            this.panelGeneralSet.TabIndex = 11;
            // 
            // panSetStatus
            // 
            this.panSetStatus.Controls.Add(this.ledOV);
            this.panSetStatus.Controls.Add(this.lblOV);
            this.panSetStatus.Controls.Add(this.ledOT);
            this.panSetStatus.Controls.Add(this.lblOT);
            this.panSetStatus.Controls.Add(this.ledCV);
            this.panSetStatus.Controls.Add(this.lblCV);
            this.panSetStatus.Controls.Add(this.ledCC);
            this.panSetStatus.Controls.Add(this.lblCC);
            this.panSetStatus.Controls.Add(this.ledOC);
            this.panSetStatus.Controls.Add(this.lblOC);
            this.panSetStatus.Controls.Add(this.ledOP);
            this.panSetStatus.Controls.Add(this.lblOP);
            this.panSetStatus.Controls.Add(this.ledList);
            this.panSetStatus.Controls.Add(this.lblList);
            this.panSetStatus.Controls.Add(this.ledUV);
            this.panSetStatus.Controls.Add(this.lblUV);
            this.panSetStatus.Controls.Add(this.ledUC);
            this.panSetStatus.Controls.Add(this.lblUC);
            this.panSetStatus.Controls.Add(this.ledLINE);
            this.panSetStatus.Controls.Add(this.lblLINE);
            this.panSetStatus.Controls.Add(this.ledRvs);
            this.panSetStatus.Controls.Add(this.lblRvs);
            this.panSetStatus.Controls.Add(this.ledBattery);
            this.panSetStatus.Controls.Add(this.lblBattery);
            this.panSetStatus.Controls.Add(this.ledSRvs);
            this.panSetStatus.Controls.Add(this.lblSRvs);
            this.panSetStatus.Controls.Add(this.ledPS);
            this.panSetStatus.Controls.Add(this.lblPS);
            this.panSetStatus.Controls.Add(this.lblOutputOff);
            this.panSetStatus.Controls.Add(this.switchOutputOnOff);
            this.panSetStatus.Controls.Add(this.lblOutputOn);
            this.panSetStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSetStatus.Location = new System.Drawing.Point(0, 0);
            this.panSetStatus.Name = "panSetStatus";
            this.panSetStatus.Size = new System.Drawing.Size(876, 52);
            this.panSetStatus.TabIndex = 0;
            // 
            // ledOV
            // 
            this.ledOV.Location = new System.Drawing.Point(14, 8);
            this.ledOV.Name = "ledOV";
            this.ledOV.Size = new System.Drawing.Size(32, 14);
            this.ledOV.TabIndex = 1;
            // 
            // lblOV
            // 
            this.lblOV.Location = new System.Drawing.Point(10, 26);
            this.lblOV.Name = "lblOV";
            this.lblOV.Size = new System.Drawing.Size(40, 16);
            this.lblOV.TabIndex = 2;
            this.lblOV.Text = "OV";
            this.lblOV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledOT
            // 
            this.ledOT.Location = new System.Drawing.Point(60, 8);
            this.ledOT.Name = "ledOT";
            this.ledOT.Size = new System.Drawing.Size(32, 14);
            this.ledOT.TabIndex = 3;
            // 
            // lblOT
            // 
            this.lblOT.Location = new System.Drawing.Point(56, 26);
            this.lblOT.Name = "lblOT";
            this.lblOT.Size = new System.Drawing.Size(40, 16);
            this.lblOT.TabIndex = 4;
            this.lblOT.Text = "OT";
            this.lblOT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledCV
            // 
            this.ledCV.Location = new System.Drawing.Point(106, 8);
            this.ledCV.Name = "ledCV";
            this.ledCV.Size = new System.Drawing.Size(32, 14);
            this.ledCV.TabIndex = 5;
            // 
            // lblCV
            // 
            this.lblCV.Location = new System.Drawing.Point(102, 26);
            this.lblCV.Name = "lblCV";
            this.lblCV.Size = new System.Drawing.Size(40, 16);
            this.lblCV.TabIndex = 6;
            this.lblCV.Text = "CV";
            this.lblCV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledCC
            // 
            this.ledCC.Location = new System.Drawing.Point(152, 8);
            this.ledCC.Name = "ledCC";
            this.ledCC.Size = new System.Drawing.Size(32, 14);
            this.ledCC.TabIndex = 7;
            // 
            // lblCC
            // 
            this.lblCC.Location = new System.Drawing.Point(148, 26);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(40, 16);
            this.lblCC.TabIndex = 8;
            this.lblCC.Text = "CC";
            this.lblCC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledOC
            // 
            this.ledOC.Location = new System.Drawing.Point(198, 8);
            this.ledOC.Name = "ledOC";
            this.ledOC.Size = new System.Drawing.Size(32, 14);
            this.ledOC.TabIndex = 9;
            // 
            // lblOC
            // 
            this.lblOC.Location = new System.Drawing.Point(194, 26);
            this.lblOC.Name = "lblOC";
            this.lblOC.Size = new System.Drawing.Size(40, 16);
            this.lblOC.TabIndex = 10;
            this.lblOC.Text = "OC";
            this.lblOC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledOP
            // 
            this.ledOP.Location = new System.Drawing.Point(244, 8);
            this.ledOP.Name = "ledOP";
            this.ledOP.Size = new System.Drawing.Size(32, 14);
            this.ledOP.TabIndex = 11;
            // 
            // lblOP
            // 
            this.lblOP.Location = new System.Drawing.Point(240, 26);
            this.lblOP.Name = "lblOP";
            this.lblOP.Size = new System.Drawing.Size(40, 16);
            this.lblOP.TabIndex = 12;
            this.lblOP.Text = "OP";
            this.lblOP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledList
            // 
            this.ledList.Location = new System.Drawing.Point(290, 8);
            this.ledList.Name = "ledList";
            this.ledList.Size = new System.Drawing.Size(32, 14);
            this.ledList.TabIndex = 13;
            // 
            // lblList
            // 
            this.lblList.Location = new System.Drawing.Point(286, 26);
            this.lblList.Name = "lblList";
            this.lblList.Size = new System.Drawing.Size(40, 16);
            this.lblList.TabIndex = 14;
            this.lblList.Text = "List";
            this.lblList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledUV
            // 
            this.ledUV.Location = new System.Drawing.Point(336, 8);
            this.ledUV.Name = "ledUV";
            this.ledUV.Size = new System.Drawing.Size(32, 14);
            this.ledUV.TabIndex = 15;
            // 
            // lblUV
            // 
            this.lblUV.Location = new System.Drawing.Point(332, 26);
            this.lblUV.Name = "lblUV";
            this.lblUV.Size = new System.Drawing.Size(40, 16);
            this.lblUV.TabIndex = 16;
            this.lblUV.Text = "UV";
            this.lblUV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledUC
            // 
            this.ledUC.Location = new System.Drawing.Point(382, 8);
            this.ledUC.Name = "ledUC";
            this.ledUC.Size = new System.Drawing.Size(32, 14);
            this.ledUC.TabIndex = 17;
            // 
            // lblUC
            // 
            this.lblUC.Location = new System.Drawing.Point(378, 26);
            this.lblUC.Name = "lblUC";
            this.lblUC.Size = new System.Drawing.Size(40, 16);
            this.lblUC.TabIndex = 18;
            this.lblUC.Text = "UC";
            this.lblUC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledLINE
            // 
            this.ledLINE.Location = new System.Drawing.Point(428, 8);
            this.ledLINE.Name = "ledLINE";
            this.ledLINE.Size = new System.Drawing.Size(32, 14);
            this.ledLINE.TabIndex = 19;
            // 
            // lblLINE
            // 
            this.lblLINE.Location = new System.Drawing.Point(424, 26);
            this.lblLINE.Name = "lblLINE";
            this.lblLINE.Size = new System.Drawing.Size(40, 16);
            this.lblLINE.TabIndex = 20;
            this.lblLINE.Text = "LINE";
            this.lblLINE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledRvs
            // 
            this.ledRvs.Location = new System.Drawing.Point(474, 8);
            this.ledRvs.Name = "ledRvs";
            this.ledRvs.Size = new System.Drawing.Size(32, 14);
            this.ledRvs.TabIndex = 21;
            // 
            // lblRvs
            // 
            this.lblRvs.Location = new System.Drawing.Point(470, 26);
            this.lblRvs.Name = "lblRvs";
            this.lblRvs.Size = new System.Drawing.Size(40, 16);
            this.lblRvs.TabIndex = 22;
            this.lblRvs.Text = "Rvs";
            this.lblRvs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledBattery
            // 
            this.ledBattery.Location = new System.Drawing.Point(520, 8);
            this.ledBattery.Name = "ledBattery";
            this.ledBattery.Size = new System.Drawing.Size(32, 14);
            this.ledBattery.TabIndex = 23;
            // 
            // lblBattery
            // 
            this.lblBattery.Location = new System.Drawing.Point(516, 26);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(40, 16);
            this.lblBattery.TabIndex = 24;
            this.lblBattery.Text = "Battery";
            this.lblBattery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledSRvs
            // 
            this.ledSRvs.Location = new System.Drawing.Point(566, 8);
            this.ledSRvs.Name = "ledSRvs";
            this.ledSRvs.Size = new System.Drawing.Size(32, 14);
            this.ledSRvs.TabIndex = 25;
            // 
            // lblSRvs
            // 
            this.lblSRvs.Location = new System.Drawing.Point(562, 26);
            this.lblSRvs.Name = "lblSRvs";
            this.lblSRvs.Size = new System.Drawing.Size(40, 16);
            this.lblSRvs.TabIndex = 26;
            this.lblSRvs.Text = "SRvs";
            this.lblSRvs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledPS
            // 
            this.ledPS.Location = new System.Drawing.Point(612, 8);
            this.ledPS.Name = "ledPS";
            this.ledPS.Size = new System.Drawing.Size(32, 14);
            this.ledPS.TabIndex = 27;
            // 
            // lblPS
            // 
            this.lblPS.Location = new System.Drawing.Point(608, 26);
            this.lblPS.Name = "lblPS";
            this.lblPS.Size = new System.Drawing.Size(40, 16);
            this.lblPS.TabIndex = 28;
            this.lblPS.Text = "PS";
            this.lblPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutputOff
            // 
            this.lblOutputOff.Location = new System.Drawing.Point(668, 16);
            this.lblOutputOff.Name = "lblOutputOff";
            this.lblOutputOff.Size = new System.Drawing.Size(70, 16);
            this.lblOutputOff.TabIndex = 29;
            this.lblOutputOff.Text = "Output Off";
            this.lblOutputOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutputOn
            // 
            this.lblOutputOn.Location = new System.Drawing.Point(798, 16);
            this.lblOutputOn.Name = "lblOutputOn";
            this.lblOutputOn.Size = new System.Drawing.Size(70, 16);
            this.lblOutputOn.TabIndex = 31;
            this.lblOutputOn.Text = "Output On";
            this.lblOutputOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // switchOutputOnOff
            // 
            this.switchOutputOnOff.Enabled = false;
            this.switchOutputOnOff.Location = new System.Drawing.Point(740, 8);
            this.switchOutputOnOff.Name = "switchOutputOnOff";
            this.switchOutputOnOff.Size = new System.Drawing.Size(56, 34);
            this.switchOutputOnOff.TabIndex = 30;
            this.switchOutputOnOff.OnChange += new System.EventHandler(this.switchOutputOnOff_OnChange);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 52);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(876, 545);
            this.panel4.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panPlotV);
            this.panel6.Controls.Add(this.panKnobSetValue);
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(876, 272);
            this.panel6.TabIndex = 0;
            // 
            // panKnobSetValue
            // 
            this.panKnobSetValue.Controls.Add(this.panKnobSetVValue);
            this.panKnobSetValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.panKnobSetValue.Location = new System.Drawing.Point(230, 0);
            this.panKnobSetValue.Name = "panKnobSetValue";
            this.panKnobSetValue.Size = new System.Drawing.Size(180, 272);
            this.panKnobSetValue.TabIndex = 1;
            // 
            // panKnobSetVValue
            // 
            this.panKnobSetVValue.Controls.Add(this.knobSetVValue);
            this.panKnobSetVValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panKnobSetVValue.Location = new System.Drawing.Point(0, 0);
            this.panKnobSetVValue.Name = "panKnobSetVValue";
            this.panKnobSetVValue.Size = new System.Drawing.Size(180, 272);
            this.panKnobSetVValue.TabIndex = 0;
            // 
            // knobSetVValue
            // 
            this.knobSetVValue.Enabled = false;
            this.knobSetVValue.Location = new System.Drawing.Point(15, 46);
            this.knobSetVValue.Name = "knobSetVValue";
            this.knobSetVValue.Size = new System.Drawing.Size(150, 180);
            this.knobSetVValue.TabIndex = 0;
            this.knobSetVValue.OnKeyDown += new AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEventHandler(this.knobSetVValue_OnKeyDown);
            this.knobSetVValue.OnPositionChange += new System.EventHandler(this.knobSetVValue_OnPositionChange);
            this.knobSetVValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetVValue_OnPositionChangeFinished);
            // 
            // panPlotV
            // 
            this.panPlotV.Controls.Add(this.pltVoltage);
            this.panPlotV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPlotV.Location = new System.Drawing.Point(410, 0);
            this.panPlotV.Name = "panPlotV";
            this.panPlotV.Size = new System.Drawing.Size(466, 272);
            this.panPlotV.TabIndex = 2;
            // 
            // pltVoltage
            // 
            this.pltVoltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltVoltage.Location = new System.Drawing.Point(0, 0);
            this.pltVoltage.Name = "pltVoltage";
            this.pltVoltage.Size = new System.Drawing.Size(466, 272);
            this.pltVoltage.TabIndex = 0;
            this.pltVoltage.Tag = "0";
            this.pltVoltage.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblVoltage);
            this.panel5.Controls.Add(this.edtMeasureV);
            this.panel5.Controls.Add(this.lblMeasureV);
            this.panel5.Controls.Add(this.lblPower);
            this.panel5.Controls.Add(this.edtMeasurePower);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(230, 272);
            this.panel5.TabIndex = 0;
            // 
            // lblVoltage
            // 
            this.lblVoltage.AutoSize = true;
            this.lblVoltage.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblVoltage.Location = new System.Drawing.Point(10, 20);
            this.lblVoltage.Name = "lblVoltage";
            this.lblVoltage.TabIndex = 0;
            this.lblVoltage.Text = "Voltage";
            // 
            // edtMeasureV
            // 
            this.edtMeasureV.Location = new System.Drawing.Point(10, 45);
            this.edtMeasureV.Name = "edtMeasureV";
            this.edtMeasureV.Size = new System.Drawing.Size(180, 50);
            this.edtMeasureV.TabIndex = 1;
            // 
            // lblMeasureV
            // 
            this.lblMeasureV.AutoSize = true;
            this.lblMeasureV.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblMeasureV.Location = new System.Drawing.Point(193, 56);
            this.lblMeasureV.Name = "lblMeasureV";
            this.lblMeasureV.TabIndex = 2;
            this.lblMeasureV.Text = "V";
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblPower.Location = new System.Drawing.Point(10, 140);
            this.lblPower.Name = "lblPower";
            this.lblPower.TabIndex = 3;
            this.lblPower.Text = "Power";
            // 
            // edtMeasurePower
            // 
            this.edtMeasurePower.Location = new System.Drawing.Point(10, 165);
            this.edtMeasurePower.Name = "edtMeasurePower";
            this.edtMeasurePower.Size = new System.Drawing.Size(180, 50);
            this.edtMeasurePower.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(193, 176);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "W";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panPlotA);
            this.panel7.Controls.Add(this.panel12);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 272);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(876, 272);
            this.panel7.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panKnobSetAValue);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(230, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(180, 272);
            this.panel12.TabIndex = 1;
            // 
            // panKnobSetAValue
            // 
            this.panKnobSetAValue.Controls.Add(this.knobSetAValue);
            this.panKnobSetAValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panKnobSetAValue.Location = new System.Drawing.Point(0, 0);
            this.panKnobSetAValue.Name = "panKnobSetAValue";
            this.panKnobSetAValue.Size = new System.Drawing.Size(180, 272);
            this.panKnobSetAValue.TabIndex = 0;
            // 
            // knobSetAValue
            // 
            this.knobSetAValue.Enabled = false;
            this.knobSetAValue.Location = new System.Drawing.Point(15, 46);
            this.knobSetAValue.Name = "knobSetAValue";
            this.knobSetAValue.Size = new System.Drawing.Size(150, 180);
            this.knobSetAValue.TabIndex = 0;
            this.knobSetAValue.OnKeyDown += new AxisAnalogLibrary.IiKnobXEvents_OnKeyDownEventHandler(this.knobSetAValue_OnKeyDown);
            this.knobSetAValue.OnPositionChange += new System.EventHandler(this.knobSetAValue_OnPositionChange);
            this.knobSetAValue.OnPositionChangeFinished += new System.EventHandler(this.knobSetAValue_OnPositionChangeFinished);
            // 
            // panPlotA
            // 
            this.panPlotA.Controls.Add(this.pltCurrent);
            this.panPlotA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPlotA.Location = new System.Drawing.Point(410, 0);
            this.panPlotA.Name = "panPlotA";
            this.panPlotA.Size = new System.Drawing.Size(466, 272);
            this.panPlotA.TabIndex = 2;
            // 
            // pltCurrent
            // 
            this.pltCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pltCurrent.Location = new System.Drawing.Point(0, 0);
            this.pltCurrent.Name = "pltCurrent";
            this.pltCurrent.Size = new System.Drawing.Size(466, 272);
            this.pltCurrent.TabIndex = 0;
            this.pltCurrent.Tag = "1";
            this.pltCurrent.OnMouseDown += new AxiPlotLibrary.IiPlotXEvents_OnMouseDownEventHandler(this.pltVoltage_OnMouseDown);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.lblCurrent);
            this.panel10.Controls.Add(this.edtMeasureA);
            this.panel10.Controls.Add(this.lblMeasureA);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(230, 272);
            this.panel10.TabIndex = 0;
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblCurrent.Location = new System.Drawing.Point(10, 20);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.TabIndex = 0;
            this.lblCurrent.Text = "Current";
            // 
            // edtMeasureA
            // 
            this.edtMeasureA.Location = new System.Drawing.Point(10, 45);
            this.edtMeasureA.Name = "edtMeasureA";
            this.edtMeasureA.Size = new System.Drawing.Size(180, 50);
            this.edtMeasureA.TabIndex = 1;
            // 
            // lblMeasureA
            // 
            this.lblMeasureA.AutoSize = true;
            this.lblMeasureA.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblMeasureA.Location = new System.Drawing.Point(193, 56);
            this.lblMeasureA.Name = "lblMeasureA";
            this.lblMeasureA.TabIndex = 2;
            this.lblMeasureA.Text = "A";
            // 
            // tabGONG
            // 
            this.tabGONG.AttachedControl = this.superTabControlPanel4;
            this.tabGONG.GlobalItem = false;
            this.tabGONG.Name = "tabGONG";
            this.tabGONG.Text = "GONG";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.panel17);
            this.superTabControlPanel4.Controls.Add(this.panel16);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(395, 638);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.tabGONG;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.grdGONG);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(395, 605);
            this.panel17.TabIndex = 1;
            // 
            // grdGONG
            // 
            this.grdGONG.AllowUserToAddRows = false;
            this.grdGONG.AllowUserToResizeRows = false;
            this.grdGONG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdGONG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.colMode,
            this.colGONGSet,
            this.colGONGMeasure,
            this.colType,
            this.colGONGMax,
            this.colGONGMin,
            this.colDelay,
            this.colPass});
            this.grdGONG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGONG.Location = new System.Drawing.Point(0, 0);
            this.grdGONG.MultiSelect = false;
            this.grdGONG.Name = "grdGONG";
            this.InitializeFastSetAndBatteryTabs();
            this.InitializeSystemSetTabs();
            this.InitializeListAndProgramTabs();
        }
    }
}
