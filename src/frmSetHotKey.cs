/*
 * Builds a small modal dialog with two AxiAnalogOutputX controls, one for volts and one for amps.
 * Each control is bounded by the maximum and minimum passed in and uses the precision set in
 * GlobalVariable.ConfigParamter. The caller supplies the key's current values and the supply's
 * limits, shows the dialog, and on OK reads edtVValue.Value and edtAValue.Value back.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PV3100
{
    /// <summary>
    /// Edits the voltage and current of one hot key within the supply's ranges.
    /// </summary>
    public class frmSetHotKey : Form
    {
        /// <summary>
        /// Public so the caller can read the edited values after the dialog closes.
        /// </summary>
        public AxisAnalogLibrary.AxiAnalogOutputX edtVValue;
        public AxisAnalogLibrary.AxiAnalogOutputX edtAValue;

        public frmSetHotKey(double fVoltage, double fMaxVoltage, double fMinVoltage, double fCurrent, double fMaxCurrent, double fMinCurrent, Dictionary<string, string> languageList)
        {
            // The two rows have tops 12 and 44, 32 pixels apart. The buttons at 80 sit below the
            // second row.
            edtVValue = AddValue(languageList["Voltage"] + "(V)", 12, fVoltage, fMaxVoltage, fMinVoltage, GlobalVariable.ConfigParamter.iVSetPric);
            edtAValue = AddValue(languageList["Current"] + "(A)", 44, fCurrent, fMaxCurrent, fMinCurrent, GlobalVariable.ConfigParamter.iASetPric);

            Button btnOK = new Button();
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(60, 80);
            btnOK.Text = languageList["OK"];
            Button btnCancel = new Button();
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(150, 80);
            btnCancel.Text = languageList["Cancel"];
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(250, 116);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = languageList["HotKey"];
        }

        /// <summary>
        /// Adds one row at iTop: a caption label at x 12 and the value control at x 110. The label
        /// is 3 pixels lower so its text lines up with the control. Precision and the range are set
        /// before Value. The returned control is the one the caller reads the edited value from.
        /// </summary>
        private AxisAnalogLibrary.AxiAnalogOutputX AddValue(string sCaption, int iTop, double fValue, double fMax, double fMin, int iPrecision)
        {
            Label label = new Label();
            label.Location = new Point(12, iTop + 3);
            label.Size = new Size(90, 20);
            label.Text = sCaption;
            AxisAnalogLibrary.AxiAnalogOutputX edtValue = new AxisAnalogLibrary.AxiAnalogOutputX();
            edtValue.Location = new Point(110, iTop);
            edtValue.Size = new Size(120, 23);
            edtValue.Precision = iPrecision;
            edtValue.ValueMax = fMax;
            edtValue.ValueMin = fMin;
            edtValue.Value = fValue;
            this.Controls.Add(label);
            this.Controls.Add(edtValue);
            return edtValue;
        }
    }
}
