/*
 * Plain data holders and callback shapes shared across the program, with no logic of their own.
 * CMaxMinValue carries the supply's limits and set points. CSetParamter gathers the saved settings
 * into one object. CScanThreadParam and CListThreadData carry a scan's mode and row, and a list
 * run's current step and loop. All fields are public and mutable, so any code holding a reference
 * can change them in place.
 */
using System.Collections.Generic;

namespace PV3100
{
    public delegate void UpdateListRowThread(CListThreadData lstData);
    public delegate void UpdateCommunicationError();
    public delegate void UpdateSetValue(int iMode, double fVoltage, double fCurrent);
    public delegate void UpdateGoNGMeasureValue(string sMode, int iRow);
    public delegate void UpdateMeterValue();

    /// <summary>
    /// The supply's limits and set values as last read from it.
    /// </summary>
    public class CMaxMinValue
    {
        public double fMaxVoltage, fMinVoltage, fSetVoltage;
        public double fMaxCurrent, fMinCurrent, fSetCurrent;
        public double fListSlopeMax, fListSlopeMin;
        public double fListWidthMax, fListWidthMin;
        public int iListRepeatMax;
    }

    /// <summary>
    /// What the parameter file holds: hot keys, scan rows, the program and the pass/fail rows.
    /// </summary>
    public class CSetParamter
    {
        /// <summary>
        /// There are four hot keys. Index i of fHotKeyV and index i of fHotKeyA together form one
        /// key's voltage and current, so the two arrays must stay the same length.
        /// </summary>
        public double[] fHotKeyV = new double[4];
        public double[] fHotKeyA = new double[4];
        public List<CScanData> lScanDataList = new List<CScanData>();
        public CProgramData ProgramData = new CProgramData();
        public List<CGONGData> lGoNGDataList = new List<CGONGData>();
    }

    public class CProgramData
    {
        // 0 once, 1 repeat until stopped, 2 iLoopCount times
        public int iMode;
        /// <summary>
        /// Starts at 1, so a program switched to mode 2 without editing the count has one loop
        /// rather than zero.
        /// </summary>
        public int iLoopCount = 1;
        public List<CProgramListData> lProgramDataList = new List<CProgramListData>();
    }

    public class CProgramListData
    {
        public double fVValue, fAValue, fDelay;
    }

    public class CScanData
    {
        public string sType = "";
        public double fStart, fStop;
        /// <summary>
        /// A new scan row starts with a step of 0.1, a delay of 1 and one loop. A row added without
        /// editing therefore already has a non-zero step.
        /// </summary>
        public double fStep = 0.1;
        public double fDelay = 1;
        public int iLoop = 1;
    }

    public class CGONGData
    {
        public string sMode = "";
        public double fSetting;
        public string sType = "";
        public double fMax, fMin, fDelay;
    }

    public class CScanThreadParam
    {
        // 0 voltage, 1 current
        public int iMode;
        public CScanData data = new CScanData();
    }

    public class CListThreadData
    {
        public int iCurrentStep;
        public int iCurrentLoop;
    }
}
