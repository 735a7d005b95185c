namespace MeasureDoubleClass
{
    /// <summary>
    /// The latest readings of the supply and the charge accumulated by a battery run (Ah).
    /// </summary>
    public class CMeasureData
    {
        public double fVoltage;
        public double fCurrent;
        public double fPower;
        // STAT:OPER:COND? and STAT:QUES:COND? bits
        public int iOperStatus;
        public int iQuesStatus;
        public double fCapability;
        public bool bListTrig;
    }
}
