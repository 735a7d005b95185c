/*
 * Browses the battery database through the main form's OleDb connection. On opening, it lists the
 * table names reported by the connection's schema. Choosing a name fills a read-only grid with
 * that table's Voltage, CurrentA, Capability, TestTime and SaveTime columns. Delete asks for
 * confirmation, passes the name to the main form's DeleteTableName and reloads the list. The form
 * holds no connection of its own and relies on PV3100Form for the link, the language texts and the
 * quoting of table names.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PV3100
{
    /// <summary>
    /// Lists the tables of the battery database and shows the rows of the chosen one; Delete drops
    /// it.
    /// </summary>
    public class frmQueryData : Form
    {
        private PV3100Form FMainForm;
        private ListBox lstTables;
        private DataGridView grdData;

        public frmQueryData(PV3100Form mainForm)
        {
            FMainForm = mainForm;
            lstTables = new ListBox();
            lstTables.Dock = DockStyle.Fill;
            lstTables.SelectedIndexChanged += new EventHandler(lstTables_SelectedIndexChanged);
            Button btnDelete = new Button();
            btnDelete.Dock = DockStyle.Bottom;
            btnDelete.Text = mainForm.FlanguageList["Delete"];
            btnDelete.Click += new EventHandler(btnDelete_Click);
            Panel panTables = new Panel();
            panTables.Dock = DockStyle.Left;
            panTables.Width = 220;
            panTables.Controls.Add(lstTables);
            panTables.Controls.Add(btnDelete);
            grdData = new DataGridView();
            grdData.AllowUserToAddRows = false;
            grdData.Dock = DockStyle.Fill;
            grdData.ReadOnly = true;
            grdData.RowHeadersVisible = false;
            // The grid (Fill) is added before the panel (Left). WinForms docks the last-added
            // control first, so the panel takes its 220 pixels and the grid fills what is left.
            this.Controls.Add(grdData);
            this.Controls.Add(panTables);
            this.ClientSize = new Size(760, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = mainForm.FlanguageList["DataQuery"];
            LoadTableNames();
        }

        private void LoadTableNames()
        {
            lstTables.Items.Clear();
            // The grid is cleared before anything else. A missing connection or a failed reload
            // then leaves no rows from a table that may just have been deleted.
            grdData.DataSource = null;
            // Without a connection the list simply stays empty and no error is shown.
            if (FMainForm.FcnDatabaseLink == null)
                return;
            try
            {
                // Open is paired with Close in the finally block, so the connection is closed
                // again whether or not the schema read fails.
                FMainForm.FcnDatabaseLink.Open();
                // GetSchema("Tables") returns one row per schema entry. Only TABLE_NAME is kept,
                // so every entry the provider reports is listed.
                foreach (DataRow row in FMainForm.FcnDatabaseLink.GetSchema("Tables").Rows)
                {
                    lstTables.Items.Add(row["TABLE_NAME"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                FMainForm.FcnDatabaseLink.Close();
            }
        }

        private void lstTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstTables.SelectedItem == null)
                return;
            try
            {
                DataTable table = new DataTable();
                // The selected name is passed through PV3100Form.QuoteTableName before it is
                // joined into the SQL text.
                string sql = "select Voltage,CurrentA,Capability,TestTime,SaveTime from " + PV3100Form.QuoteTableName(lstTables.SelectedItem.ToString());
                // Fill opens the closed connection itself and closes it again afterwards. Any
                // error, such as a table that lacks one of the five columns, is shown in a message
                // box and leaves the grid as it was.
                new System.Data.OleDb.OleDbDataAdapter(sql, FMainForm.FcnDatabaseLink).Fill(table);
                grdData.DataSource = table;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstTables.SelectedItem == null)
                return;
            string sTableName = lstTables.SelectedItem.ToString();
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show(FMainForm.FlanguageList["DeleteTable"] + " " + sTableName + "?", FMainForm.FlanguageList["Delete"], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FMainForm.DeleteTableName(sTableName);
                // Reloading also clears the grid, so the rows of the deleted table disappear from
                // view.
                LoadTableNames();
            }
        }
    }
}
