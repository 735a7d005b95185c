using System;
using System.Windows.Forms;

namespace PV3100
{
    public partial class PV3100Form : Form
    {
        /// <summary>
        /// Sends the voltage typed into edtVSet and moves the knob to it; the current range that
        /// follows from the new voltage is read again.
        /// </summary>
        private void SetEditVoltage()
        {
            if (FbFirstRun)
                return;
            string str = edtVSet.Value.ToString("F" + GlobalVariable.ConfigParamter.iVSetPric);
            SendCommand("VOLT " + str.Replace(FsDecimalPoint, "."));
            FcMaxMinValue.fSetVoltage = edtVSet.Value;
            FbFirstRun = true;
            knobSetVValue.Position = edtVSet.Value;
            FbFirstRun = false;
            ChangeCurrentParamterRange();
        }

        private void SetEditCurrent()
        {
            if (FbFirstRun)
                return;
            string str = edtASet.Value.ToString("F" + GlobalVariable.ConfigParamter.iASetPric);
            SendCommand("CURR " + str.Replace(FsDecimalPoint, "."));
            FcMaxMinValue.fSetCurrent = edtASet.Value;
            FbFirstRun = true;
            knobSetAValue.Position = edtASet.Value;
            FbFirstRun = false;
        }

        private void OpenOutput()
        {
            SendCommand("OUTP 1");
            ShowOutputState(true);
        }

        private void CloseOutput()
        {
            SendCommand("OUTP 0");
            ShowOutputState(false);
        }

        /// <summary>
        /// The switch is moved under FbFirstRun, so its OnChange does not send the state again.
        /// </summary>
        private void ShowOutputState(bool bOn)
        {
            FbFirstRun = true;
            switchOutputOnOff.Active = bOn;
            FbFirstRun = false;
        }

        private void SetBatteryState(bool bOn)
        {
            SendCommand(bOn ? "BATT 1" : "BATT 0");
        }

        /// <summary>
        /// Runs on the UI thread through Invoke: shows a value that a worker thread has just sent.
        /// iMode 0 is the voltage, 1 the current, 2 both.
        /// </summary>
        private void updateSetValueThread(int iMode, double fVoltage, double fCurrent)
        {
            FbFirstRun = true;
            if (iMode != 1)
            {
                knobSetVValue.Position = fVoltage;
                edtVSet.Value = fVoltage;
                FcMaxMinValue.fSetVoltage = fVoltage;
            }
            if (iMode != 0)
            {
                knobSetAValue.Position = fCurrent;
                edtASet.Value = fCurrent;
                FcMaxMinValue.fSetCurrent = fCurrent;
            }
            FbFirstRun = false;
        }
    }
}
