using System.Threading;

namespace GlobalVariable
{
    /// <summary>
    /// Set-value precisions and the slew and delay settings read back from the supply.
    /// </summary>
    public class CConfigParamter
    {
        public int iVSetPric;
        public int iASetPric;
        public double fVRiseTime, fVRiseTimeMax, fVRiseTimeMin;
        public double fVFallTime, fVFallTimeMax, fVFallTimeMin;
        public double fIRiseTime, fIRiseTimeMax, fIRiseTimeMin;
        public double fIFallTime, fIFallTimeMax, fIFallTimeMin;
        public double fOnDelay, fOnDelayMax, fOnDelayMin;
        public double fOffDelay, fOffDelayMax, fOffDelayMin;
    }
}

namespace PV3100
{
    public static class GlobalVariable
    {
        /// <summary>
        /// Every exchange with the instrument is WaitOne ... Set, so threads never interleave.
        /// </summary>
        public static AutoResetEvent LockSession = new AutoResetEvent(true);
        public static global::GlobalVariable.CConfigParamter ConfigParamter = new global::GlobalVariable.CConfigParamter();
    }
}
