/*
 * Builds a borderless, always-on-top white box, centred on the screen and kept out of the taskbar,
 * that shows only the ReadingInstrument text. It has no buttons or close box, so the code that
 * shows it must also close it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PV3100
{
    /// <summary>
    /// Shown while the state of the instrument is read.
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash(Dictionary<string, string> languageList)
        {
            Label lblMessage = new Label();
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Font = new Font("Calibri", 12F);
            lblMessage.Text = languageList["ReadingInstrument"];
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(lblMessage);
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 90);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
