/*
 * Builds, in code, a fixed-size modal dialog with one text box for a table name, taking every
 * caption from the supplied language dictionary. Enter and Escape close it through AcceptButton
 * and CancelButton. The caller checks for DialogResult.OK and then reads edtTableName.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PV3100
{
    /// <summary>
    /// Asks for the name of the table that a battery run logs into.
    /// </summary>
    public class frmInputBox : Form
    {
        /// <summary>
        /// Public so the caller can read the typed name after the dialog closes. The dialog does no
        /// check on the text, so an empty name comes back unchanged.
        /// </summary>
        public TextBox edtTableName;

        public frmInputBox(Dictionary<string, string> languageList)
        {
            Label lblTableName = new Label();
            lblTableName.Location = new Point(12, 15);
            lblTableName.Size = new Size(90, 20);
            // The dictionary must hold the keys TableName, OK, Cancel and Battery, or its indexer
            // throws KeyNotFoundException before the form is shown.
            lblTableName.Text = languageList["TableName"];
            edtTableName = new TextBox();
            edtTableName.Location = new Point(105, 12);
            edtTableName.Size = new Size(220, 23);
            Button btnOK = new Button();
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(150, 48);
            btnOK.Text = languageList["OK"];
            Button btnCancel = new Button();
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(240, 48);
            btnCancel.Text = languageList["Cancel"];
            this.Controls.Add(lblTableName);
            this.Controls.Add(edtTableName);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(340, 84);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = languageList["Battery"];
        }
    }
}
