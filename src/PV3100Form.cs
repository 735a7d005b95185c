/*
 * Holds the control fields of an instrument front panel, the state its methods share, and the
 * Dispose override that releases them, as one part of a partial Windows Forms class. The controls
 * combine standard WinForms types with gauge-style plot, knob, seven-segment, LED and switch
 * controls, plus DotNetBar tabs, bars, buttons and numeric grid columns. Besides controls, the
 * class keeps several Thread references, a System.Threading.Timer, an OleDb connection and two
 * kernel32 imports. The bodies of those threads and that timer's callback run off the UI thread,
 * so any of them that updates these controls has to marshal through Invoke or BeginInvoke. Dispose
 * releases whatever is registered in the components container and then defers to the base Form,
 * which disposes its child controls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using MeasureDoubleClass;

namespace PV3100 {
    public partial class PV3100Form : Form {

        /// <summary>
        /// Dispose releases this container only when disposing is true. The field stays null until
        /// something assigns it, which is why Dispose tests it for null before calling it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// pltCurrent and pltCapt further down share this plot type, so code written against one
        /// plot's members works unchanged on the other two.
        /// </summary>
        private AxiPlotLibrary.AxiPlotX pltVoltage;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// knobSetAValue below has the same knob type, so value and range handling written for one
        /// knob applies to both.
        /// </summary>
        private AxisAnalogLibrary.AxiKnobX knobSetVValue;
        private System.Windows.Forms.Panel panPlotV;
        private System.Windows.Forms.Panel panKnobSetValue;
        private System.Windows.Forms.Panel panKnobSetAValue;
        private System.Windows.Forms.Panel panel12;
        private AxisAnalogLibrary.AxiKnobX knobSetAValue;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblMeasureA;
        /// <summary>
        /// edtMeasureV and edtMeasurePower share this seven-segment readout type, so one display
        /// routine can feed all three.
        /// </summary>
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureA;
        private System.Windows.Forms.Panel panKnobSetVValue;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblVoltage;
        private System.Windows.Forms.Label lblMeasureV;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasureV;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panPlotA;
        private AxiPlotLibrary.AxiPlotX pltCurrent;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelGeneralSet;
        private System.Windows.Forms.Panel panSetStatus;
        /// <summary>
        /// From here through ledOV, each LED field is followed by the Label declared right after
        /// it. The later runs, ledBattery through ledUV and ledPS through ledSRvs, repeat that
        /// pairing. The pairing rests only on order and name.
        /// </summary>
        private AxisDigitalLibrary.AxiLedRectangleX ledList;
        private System.Windows.Forms.Label lblList;
        private AxisDigitalLibrary.AxiLedRectangleX ledOP;
        private System.Windows.Forms.Label lblOP;
        private AxisDigitalLibrary.AxiLedRectangleX ledOC;
        private System.Windows.Forms.Label lblOC;
        private AxisDigitalLibrary.AxiLedRectangleX ledCC;
        private System.Windows.Forms.Label lblCC;
        private AxisDigitalLibrary.AxiLedRectangleX ledCV;
        private System.Windows.Forms.Label lblCV;
        private AxisDigitalLibrary.AxiLedRectangleX ledOT;
        private System.Windows.Forms.Label lblOT;
        private AxisDigitalLibrary.AxiLedRectangleX ledOV;
        private System.Windows.Forms.Label lblOV;
        private System.Windows.Forms.Label lblOutputOff;
        private System.Windows.Forms.Label lblOutputOn;
        /// <summary>
        /// A toggle switch control from AxisDigitalLibrary, typed apart from the LED indicators
        /// around it.
        /// </summary>
        private AxisDigitalLibrary.AxiSwitchToggleX switchOutputOnOff;
        /// <summary>
        /// DotNetBar splits each tab into a SuperTabItem header and a SuperTabControlPanel that
        /// holds its content. That is why tab items and panels appear as separate fields throughout
        /// this class.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabItem tabGONG;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private System.Windows.Forms.Panel panel17;
        /// <summary>
        /// The typed column fields further down, such as colMode and colGONGSet, are
        /// DataGridViewColumn objects. Code can therefore index cells by column object rather than
        /// by a string name, and renaming a column's Name does not break it.
        /// </summary>
        private System.Windows.Forms.DataGridView grdGONG;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button btnGoNGExport;
        private System.Windows.Forms.Button btnGoNGImport;
        private System.Windows.Forms.Button btnGONGInsert;
        private System.Windows.Forms.Button btnGONGDelete;
        private System.Windows.Forms.Button btnGONGAdd;
        /// <summary>
        /// The run, trigger and hot-key buttons are DotNetBar ButtonX, while every add, delete,
        /// insert, import and export button is a plain WinForms Button. The two kinds expose
        /// different property sets, so styling code cannot treat them alike.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnGONGRun;
        /// <summary>
        /// ButtonItem and LabelItem are DotNetBar items rather than Controls. They are hosted by a
        /// bar and are not entries in the form's Controls collection.
        /// </summary>
        private DevComponents.DotNetBar.Bar barToolBar;
        private DevComponents.DotNetBar.ButtonItem btnOnLine;
        private DevComponents.DotNetBar.ButtonItem btnOffLine;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem btnClearProtect;
        private DevComponents.DotNetBar.ButtonItem btnLoadParamter;
        private DevComponents.DotNetBar.ButtonItem btnSaveParamter;
        private System.Windows.Forms.ToolStripMenuItem popZoomOut;
        private System.Windows.Forms.ToolStripMenuItem popZoomIn;
        private System.Windows.Forms.ToolStripMenuItem popResume;
        /// <summary>
        /// A ContextMenuStrip is a component, not a child control. It appears only when assigned to
        /// a control's ContextMenuStrip property or shown explicitly, and the popup items above are
        /// its candidate entries.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip popVoltageMenu;
        private System.Windows.Forms.ToolStripMenuItem popPartialZoom;
        private System.Windows.Forms.Panel panel11;
        private DevComponents.DotNetBar.ButtonX btnScanRun;
        private System.Windows.Forms.Button btnScanDelete;
        private System.Windows.Forms.Button btnScanAdd;
        /// <summary>
        /// colScanLoop is the only integer input column here; the columns around it accept doubles.
        /// Both DotNetBar column types edit cells with numeric input controls instead of free text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colScanLoop;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStop;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanDelay;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStep;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox grpHotKey;
        private DevComponents.DotNetBar.ButtonX btnHotKey4;
        private DevComponents.DotNetBar.ButtonX btnHotKey3;
        private DevComponents.DotNetBar.ButtonX btnHotKey2;
        private DevComponents.DotNetBar.ButtonX btnHotKey1;
        private DevComponents.DotNetBar.SuperTabItem tabFastSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox grpScan;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.DataGridView grdScan;
        /// <summary>
        /// A combo box column accepts only values present in its Items or data source. A cell
        /// holding any other value makes the grid raise DataError when it formats that cell, so
        /// code that writes this column must use one of the listed values.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colScanType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colScanStart;
        private System.Windows.Forms.Panel panelFastSet;
        private DevComponents.DotNetBar.SuperTabControl panControlPanel;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.DataGridView grdProgram;
        /// <summary>
        /// A plain text column; unlike the numeric input columns beside it, it does not limit what
        /// a cell may hold.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colStep;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSetVValue;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colSetAValue;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDelayValue;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button btnProgramExport;
        private System.Windows.Forms.Button btnProgramImport;
        private System.Windows.Forms.Button btnProgramInsert;
        private System.Windows.Forms.Button btnProgramDelete;
        private System.Windows.Forms.Button btnProgramAdd;
        private DevComponents.DotNetBar.ButtonX btnProgramRun;
        private System.Windows.Forms.GroupBox grpRunTimes;
        private System.Windows.Forms.Label lblProgramRunCount;
        /// <summary>
        /// edtListRepeat below has the same integer display type, so both counts are handled
        /// through the same control members.
        /// </summary>
        private AxisDigitalLibrary.AxiIntegerOutputX edtRunTimes;
        /// <summary>
        /// Radio buttons that share a parent with AutoCheck on are mutually exclusive in WinForms.
        /// Code therefore finds the chosen option by testing which one is Checked, and this holds
        /// for every radio group in this class.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbRunTimesCustom;
        private System.Windows.Forms.RadioButton rdbRunTimesRepeat;
        private System.Windows.Forms.RadioButton rdbRunTimesOnce;
        private DevComponents.DotNetBar.SuperTabItem tabProgram;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem tabBattery;
        private AxisDigitalLibrary.AxiLedRectangleX ledBattery;
        private System.Windows.Forms.Label lblBattery;
        private AxisDigitalLibrary.AxiLedRectangleX ledRvs;
        private System.Windows.Forms.Label lblRvs;
        private AxisDigitalLibrary.AxiLedRectangleX ledLINE;
        private System.Windows.Forms.Label lblLINE;
        private AxisDigitalLibrary.AxiLedRectangleX ledUC;
        private System.Windows.Forms.Label lblUC;
        private AxisDigitalLibrary.AxiLedRectangleX ledUV;
        private System.Windows.Forms.Label lblUV;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label label2;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtMeasurePower;
        private System.Windows.Forms.GroupBox grpValue;
        private AxisAnalogLibrary.AxiSevenSegmentAnalogX edtChargeCapability;
        private System.Windows.Forms.Label lblChargeCapability;
        private System.Windows.Forms.Label lblChargeTime;
        /// <summary>
        /// A clock-style seven-segment display, unlike the analog readouts that show plain numbers.
        /// </summary>
        private AxisDigitalLibrary.AxiSevenSegmentClockX edtChargeTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSUnits;
        /// <summary>
        /// Declared public, unlike most fields here, so code holding a form reference can read it.
        /// NumericUpDown.Value is decimal, so using it as double or int needs a conversion. Setting
        /// Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so values loaded from
        /// saved parameters must be range-checked first.
        /// </summary>
        public System.Windows.Forms.NumericUpDown edtSaveIntervalTime;
        private System.Windows.Forms.Label lblSaveInterval;
        private DevComponents.DotNetBar.ButtonX btnBatteryRun;
        private System.Windows.Forms.GroupBox grpBatteryStopCondition;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The three stop-time inputs are separate NumericUpDown fields, so any combined duration
        /// has to be built from their three Value properties.
        /// </summary>
        public System.Windows.Forms.NumericUpDown edtStopTimeS;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown edtStopTimeM;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown edtStopTimeH;
        /// <summary>
        /// The analog output inputs are public like the NumericUpDowns. Any outside code that reads
        /// or sets them depends on this exact type, so retyping one is not a local change.
        /// </summary>
        public AxisAnalogLibrary.AxiAnalogOutputX edtStopCapability;
        public AxisAnalogLibrary.AxiAnalogOutputX edtStopVoltage;
        public AxisAnalogLibrary.AxiAnalogOutputX edtStopCurrent;
        private DevComponents.DotNetBar.ButtonItem btnQueryData;
        private System.Windows.Forms.Label lblStopVoltage;
        private System.Windows.Forms.Label lblStopCurrent;
        private System.Windows.Forms.Label lblStopCapability;
        private System.Windows.Forms.Label lblStopTime;
        private System.Windows.Forms.Button btnBatteryStopTime;
        private System.Windows.Forms.Button btnBatteryStopCapt;
        private System.Windows.Forms.Button btnBatteryStopCurrent;
        private System.Windows.Forms.Button btnBatteryStopVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn colMode;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGONGSet;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGONGMeasure;
        private System.Windows.Forms.DataGridViewComboBoxColumn colType;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGONGMax;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colGONGMin;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPass;
        /// <summary>
        /// edtASet/btnASet and edtVSet/btnVSet pair each input with its own plain Button in
        /// declaration order.
        /// </summary>
        public AxisAnalogLibrary.AxiAnalogOutputX edtASet;
        private System.Windows.Forms.Button btnASet;
        public AxisAnalogLibrary.AxiAnalogOutputX edtVSet;
        private System.Windows.Forms.Button btnVSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem tabList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpListSaveArea;
        /// <summary>
        /// ProgressBar.Value must stay within Minimum..Maximum, otherwise the setter throws
        /// ArgumentOutOfRangeException. With Maximum 100, for example, 3 of 4 steps done gives 3 *
        /// 100 / 4 = 75, which is a valid value, while an unclamped count past the end throws.
        /// </summary>
        private System.Windows.Forms.ProgressBar prgList;
        private System.Windows.Forms.Button btnListDownLoad;
        private System.Windows.Forms.Button btnListLoad;
        /// <summary>
        /// A plain ComboBox. SelectedIndex is -1 while nothing is selected, so code that uses it as
        /// an index has to handle that case.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxListFileIndex;
        private System.Windows.Forms.Label lblListFileIndex;
        private DevComponents.DotNetBar.ButtonX btnListTrig;
        private System.Windows.Forms.Button btnListExport;
        private System.Windows.Forms.Button btnListImport;
        private System.Windows.Forms.Button btnListInsert;
        private System.Windows.Forms.Button btnListDelete;
        private System.Windows.Forms.Button btnListAdd;
        /// <summary>
        /// The typed column fields colListStep, colListValue, colListSlope and colListTime declared
        /// at the end of this list give direct access to cells here, as with the other grids.
        /// </summary>
        private System.Windows.Forms.DataGridView grdList;
        private System.Windows.Forms.GroupBox grpListEndState;
        private System.Windows.Forms.RadioButton rdbListEndStateLast;
        private System.Windows.Forms.RadioButton rdbListEndStateNormal;
        private System.Windows.Forms.Label lblListRepeat;
        private System.Windows.Forms.Label lblListRunCount;
        private AxisDigitalLibrary.AxiIntegerOutputX edtListRepeat;
        /// <summary>
        /// A WinForms Timer raises Tick on the UI thread. Its handler may touch controls directly,
        /// but a slow handler freezes the window. The System.Threading.Timer field further down
        /// runs its callback on a pool thread instead.
        /// </summary>
        private System.Windows.Forms.Timer timerBattery;
        /// <summary>
        /// A third plot of the same type as pltVoltage and pltCurrent.
        /// </summary>
        private AxiPlotLibrary.AxiPlotX pltCapt;
        public AxisAnalogLibrary.AxiAnalogOutputX edtWorkVoltage;
        public AxisAnalogLibrary.AxiAnalogOutputX edtWorkCurrent;
        private System.Windows.Forms.Label lblWorkCurrent;
        private System.Windows.Forms.Label lblWorkVoltage;
        private AxisDigitalLibrary.AxiLedRectangleX ledPS;
        private System.Windows.Forms.Label lblPS;
        private AxisDigitalLibrary.AxiLedRectangleX ledSRvs;
        private System.Windows.Forms.Label lblSRvs;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem tabSystemSet;
        /// <summary>
        /// One of two SuperTabControl fields, with panControlPanel above. The SuperTabItem and
        /// panel fields that follow are separate header and content objects.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl panSystemSet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel31;
        private System.Windows.Forms.GroupBox grpTimer;
        private System.Windows.Forms.RadioButton rdbConfigTimerOn;
        private System.Windows.Forms.RadioButton rdbConfigTimerOff;
        public AxisAnalogLibrary.AxiAnalogOutputX edtConfigTime;
        private System.Windows.Forms.Label lblConfigTime;
        private System.Windows.Forms.GroupBox grpPowerConfigCCPriority;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigIFallTime;
        private System.Windows.Forms.Label lblPowerConfigIFallTime;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigIRiseTime;
        private System.Windows.Forms.Label lblPowerConfigIRiseTime;
        private System.Windows.Forms.GroupBox grpPowerConfigCVPriority;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigVFallTime;
        private System.Windows.Forms.Label lblPowerConfigVFallTime;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigVRiseTime;
        private System.Windows.Forms.Label lblPowerConfigVRiseTime;
        private System.Windows.Forms.GroupBox grpPowerPriority;
        private System.Windows.Forms.RadioButton rdbPowerConfigCC;
        private System.Windows.Forms.RadioButton rdbPowerConfigCV;
        private System.Windows.Forms.GroupBox grpPowerConfigDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigOffDelay;
        private System.Windows.Forms.Label lblPowerConfigOffDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerConfigOnDelay;
        private System.Windows.Forms.Label lblPowerConfigOnDelay;
        private DevComponents.DotNetBar.SuperTabItem tabPowerConfig;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel32;
        private System.Windows.Forms.GroupBox grpPowerSystemSense;
        private System.Windows.Forms.RadioButton rdbPowerSystemSenseOn;
        private System.Windows.Forms.RadioButton rdbPowerSystemSenseOff;
        private System.Windows.Forms.GroupBox grpPowerSystemPowerOn;
        private System.Windows.Forms.RadioButton rdbPowerSystemPowerOnLastOff;
        private System.Windows.Forms.RadioButton rdbPowerSystemPowerOnLast;
        private System.Windows.Forms.RadioButton rdbPowerSystemPowerOnReset;
        private System.Windows.Forms.GroupBox grpPowerSystemBeep;
        private System.Windows.Forms.RadioButton rdbPowerSystemBeepOn;
        private System.Windows.Forms.RadioButton rdbPowerSystemBeepOff;
        private DevComponents.DotNetBar.SuperTabItem tabPowerSystem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel30;
        /// <summary>
        /// Every protection group declared from here follows one pattern: an On/Off radio pair plus
        /// level and delay inputs. Only UCP and UVP add a warm-up input, so code that reads or
        /// writes a group has to handle that extra field for those two.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPowerProtectUCP;
        private System.Windows.Forms.Label lblPowerProtectUCPWarmUp;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUCPWarmUp;
        private System.Windows.Forms.Label lblPowerProtectUCPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUCPDelay;
        private System.Windows.Forms.Label lblPowerProtectUCPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUCPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectUCPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectUCPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectOVP;
        private System.Windows.Forms.Label lblPowerProtectOVPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOVPDelay;
        private System.Windows.Forms.Label lblPowerProtectOVPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOVPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectOVPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectOVPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectUVP;
        private System.Windows.Forms.Label lblPowerProtectUVPWarmUp;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUVPWarmUp;
        private System.Windows.Forms.Label lblPowerProtectUVPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUVPDelay;
        private System.Windows.Forms.Label lblPowerProtectUVPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectUVPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectUVPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectUVPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectOPP;
        private System.Windows.Forms.Label lblPowerProtectOPPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOPPDelay;
        private System.Windows.Forms.Label lblPowerProtectOPPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOPPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectOPPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectOPPOff;
        private System.Windows.Forms.GroupBox grpPowerProtectOCP;
        private System.Windows.Forms.Label lblPowerProtectOCPDelay;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOCPDelay;
        private System.Windows.Forms.Label lblPowerProtectOCPLevel;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPowerProtectOCPLevel;
        private System.Windows.Forms.RadioButton rdbPowerProtectOCPOn;
        private System.Windows.Forms.RadioButton rdbPowerProtectOCPOff;
        private DevComponents.DotNetBar.SuperTabItem tabPowerProtect;
        /// <summary>
        /// The limit inputs are public AxiAnalogOutputX fields like the other parameter inputs,
        /// each paired with the Label declared after it.
        /// </summary>
        public AxisAnalogLibrary.AxiAnalogOutputX edtUMax;
        private System.Windows.Forms.Label lblUMax;
        public AxisAnalogLibrary.AxiAnalogOutputX edtUMin;
        private System.Windows.Forms.Label lblUMin;
        public AxisAnalogLibrary.AxiAnalogOutputX edtPMax;
        private System.Windows.Forms.Label lblPMax;
        /// <summary>
        /// Another radio pair, so at most one of the two run modes can be checked at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox grpListRunMode;
        private System.Windows.Forms.RadioButton rdbListRunModeCC;
        private System.Windows.Forms.RadioButton rdbListRunModeCV;
        /// <summary>
        /// These four typed columns are the last grid columns declared. Together with the other
        /// column fields, they let cells be read through column objects.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colListStep;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListValue;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListSlope;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colListTime;

        //硬体地址
        private int FiHardwareAddr;
        //语言清单
        public System.Collections.Generic.Dictionary<string, string> FlanguageList;

        #region ***** 变量定义 *****
        /// <summary>
        /// GetTickCount returns milliseconds since system start as a 32-bit unsigned value, so it
        /// wraps to zero after about 49.7 days. An elapsed time computed as a uint subtraction
        /// still comes out right across one wrap: 5 - 4294967291 in uint arithmetic gives 10.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetTickCount();
        /// <summary>
        /// The declaration sets no CharSet, so C# marshals the StringBuilder as ANSI and the
        /// runtime binds the ANSI export. The call returns the character count written including
        /// the terminator, 0 on failure, and the required buffer size when cchData is 0.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetLocaleInfo(Int32 Locale, Int32 LCType, StringBuilder lpLCData, Int32 cchData);

        //正常表的相关数据
        private CMeasureData FcMeasureData;
        //保护表的相关数据
        private CMaxMinValue FcMaxMinValue;

        //测量线程
        private Thread FReadMeterDataThread;
        //扫描线程
        private Thread FScanThread;
        //程控线程
        private Thread FProgramThread;
        //List测量线程
        private Thread FListThread;
        //参数设定类
        private CSetParamter FSetParamter;
        //共悸线程
        private Thread FGONGThread;
        #endregion

        private Boolean FbKeyChangePosition;
        //起动实验
        private Boolean FbRunBattery;

        private int FiPlotMouseDownType;
        /// <summary>
        /// The array has no initializer, so it is null until some code allocates it, and indexing
        /// it before then throws NullReferenceException.
        /// </summary>
        private Boolean[] FarPartialZoom;       //记录局部放大区域

        //起动电池测试时间
        private DateTime FdtBatteryStartTime;
        //储存电池测试数据的线程
        private System.Threading.Timer FSaveDataThread;
        //资料库连线
        public System.Data.OleDb.OleDbConnection FcnDatabaseLink;

        /// <summary>
        /// 清除 使用中的任何资源。
        /// </summary>
        /// <param name="disposing">如果应该释放 Managed 资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // disposing is true when the call comes from Dispose() and false when it comes from a
            // finalizer. Managed objects such as the container may be touched only in the first
            // case.
            if (disposing && (components != null)) {
                // Disposing the container disposes each component registered in it, so components
                // added there need no separate cleanup.
                components.Dispose();
            }
            // Must run on both paths. The base Form releases the window handle and disposes its
            // child controls, and skipping it would leave them alive.
            base.Dispose(disposing);
        }
    }
}
