/*
 * Maintains the Brokers table through one form. Rows load into DtTable, which feeds the grid and,
 * through data bindings, the text boxes, while DtCm tracks the current row. New and Edit are
 * two-step buttons: the first press unbinds the boxes and enters entry mode, and the second checks
 * the name and hands an INSERT or UPDATE to Save. Save adds the parameters, runs the command,
 * reloads and moves to the saved row. Cancel and Delete also end by reloading through LoadUp, and
 * a customer's reminders are keyed in Remind by "B" plus its ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Manage Brokers/Customers: browse, add, edit and delete Brokers rows (TotOver, TotPend and
    /// TotPaid are left as stored) and set a customer's reminders ("B" + ID).
    /// </summary>
    public partial class Brokers : Form
    {
        DBF Dbf = new DBF();
        OleDbConnection Connect = new OleDbConnection();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        CurrencyManager DtCm;
        TextBox[] Flds;
        /// <summary>
        /// Parallel to Flds: Flds[i] shows column Cols[i]. Save adds parameters in this order,
        /// which must match the column order of the INSERT and the SET list of the UPDATE, because
        /// OleDb fills ? placeholders by position.
        /// </summary>
        string[] Cols = { "BName", "BNumb", "Address", "City", "State", "Zip", "Phone", "Fax", "Contact", "memoo", "Ratin" };
        /// <summary>
        /// Row position saved when entry mode starts or a delete begins, so Cancel and Delete can
        /// return near it.
        /// </summary>
        int idx = 0;

        public Brokers()
        {
            InitializeComponent();
            // Built after InitializeComponent has created the boxes and before LoadUp binds them.
            Flds = new TextBox[] { TBBName, TBBNumb, TBAddress, TBCity, TBState, TBZip, TBPhone, TBFax, TBContact, TBmemoo, TBRatin };
            Connect = Dbf.Connec();
            LoadUp();
        }

        void LoadUp()
        {
            // Bindings must be cleared first, since binding the same Text property twice throws.
            UnBind();
            DtTable.Clear();
            Comman = new OleDbCommand("SELECT * FROM Brokers ORDER BY BName", Connect);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            Dgv.DataSource = DtTable;
            for (int i = 0; i < Flds.Length; i++)
                Flds[i].DataBindings.Add("Text", DtTable, Cols[i]);
            TBHid.DataBindings.Add("Text", DtTable, "ID");
            // The grid and the bound boxes share the CurrencyManager for DtTable, so setting its
            // Position moves both.
            DtCm = (CurrencyManager)BindingContext[DtTable];
            Mode(false);
        }

        /// <summary>
        /// The columns are arranged each time the grid binds (Mono binds again when the form shows).
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn c in Dgv.Columns)
                c.Visible = c.Name == "BName" || c.Name == "State";
            Dgv.Columns["BName"].HeaderText = "Name";
            Dgv.Columns["BName"].Width = 170;
            Dgv.Columns["State"].Width = 45;
        }

        /// <summary>
        /// Leaves each box showing its last value. Edit depends on this, and typed changes then
        /// stay out of DtTable until a reload.
        /// </summary>
        void UnBind()
        {
            foreach (TextBox t in Flds)
                t.DataBindings.Clear();
            TBHid.DataBindings.Clear();
        }

        /// <summary>
        /// Entry mode (New or Edit pressed) unlocks the fields; otherwise they are read-only and the
        /// record buttons work only when there is a customer.
        /// </summary>
        void Mode(bool entry)
        {
            foreach (TextBox t in Flds)
            {
                t.ReadOnly = !entry;
                t.BackColor = entry ? Color.LemonChiffon : Color.White;
            }
            Dgv.Enabled = !entry;
            BTCancel.Enabled = entry;
            BTClose.Enabled = !entry;
            // During entry only the button that started it, now labelled Save, stays enabled. For
            // example, after Edit, BTEdit stays on and BTNew goes off.
            BTNew.Enabled = !entry || BTNew.Text == "Save";
            BTEdit.Enabled = (!entry && DtTable.Rows.Count > 0) || BTEdit.Text == "Save";
            BTDelete.Enabled = !entry && DtTable.Rows.Count > 0;
            BTReminders.Enabled = !entry && DtTable.Rows.Count > 0;
        }

        /// <summary>
        /// Scans every row by string value. With duplicates the last match wins, and with none the
        /// position stays as it was.
        /// </summary>
        void GoTo(string col, string val)
        {
            for (int i = 0; i < DtTable.Rows.Count; i++)
                if (DtTable.Rows[i][col].ToString() == val)
                    DtCm.Position = i;
        }

        private void BTNew_Click(object sender, EventArgs e)
        {
            if (BTNew.Text == "New")
            {
                idx = DtCm.Position;
                UnBind();
                foreach (TextBox t in Flds)
                    t.Text = "";
                TBHid.Text = "";
                BTNew.Text = "Save";
                Mode(true);
                TBBName.Focus();
                return;
            }
            if (TBBName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the customer's name.", "New Customer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TBBName.Focus();
                return;
            }
            Comman = new OleDbCommand("INSERT INTO Brokers ([BName],[BNumb],[Address],[City],[State],[Zip],[Phone],[Fax],[Contact],[memoo],[Ratin]) VALUES (?,?,?,?,?,?,?,?,?,?,?)", Connect);
            Save(TBBName.Text);
        }

        private void BTEdit_Click(object sender, EventArgs e)
        {
            if (BTEdit.Text == "Edit")
            {
                idx = DtCm.Position;
                UnBind();
                BTEdit.Text = "Save";
                Mode(true);
                TBBName.Focus();
                return;
            }
            if (TBBName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the customer's name.", "Edit Customer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TBBName.Focus();
                return;
            }
            // Join yields "[BName]=?, [BNumb]=?, ... [Ratin]=? WHERE ID=?": eleven field
            // placeholders and then the ID, the same order in which Save adds its values.
            Comman = new OleDbCommand("UPDATE Brokers SET [" + string.Join("]=?, [", Cols) + "]=? WHERE ID=?", Connect);
            Save(TBBName.Text);
        }

        /// <summary>
        /// Runs the INSERT or UPDATE in Comman with the fields (and the ID for an update) as
        /// parameters, then reloads and goes to the saved customer.
        /// </summary>
        void Save(string name)
        {
            // Read before LoadUp rebinds TBHid. It is empty for a new customer because New cleared
            // it, so the new row is found by name instead.
            string id = TBHid.Text;
            for (int i = 0; i < Flds.Length; i++)
                Comman.Parameters.AddWithValue("@" + Cols[i], Flds[i].Text);
            // Only the edit path adds the ID value for WHERE ID=?.
            if (BTEdit.Text == "Save")
                Comman.Parameters.AddWithValue("@ID", id);
            Connect.Open();
            Comman.ExecuteNonQuery();
            Connect.Close();
            // Reset before LoadUp so that Mode(false) does not keep a "Save" button enabled.
            BTNew.Text = "New";
            BTEdit.Text = "Edit";
            LoadUp();
            if (id == "")
                GoTo("BName", name);
            else
                GoTo("ID", id);
        }

        private void BTCancel_Click(object sender, EventArgs e)
        {
            BTNew.Text = "New";
            BTEdit.Text = "Edit";
            // Reloading discards what was typed, since the boxes were unbound. Any error from
            // restoring the old position is ignored.
            LoadUp();
            try { DtCm.Position = idx; }
            catch { }
        }

        private void BTDelete_Click(object sender, EventArgs e)
        {
            idx = DtCm.Position;
            SystemSounds.Exclamation.Play();
            if (MessageBox.Show("Delete Customer: " + TBBName.Text + Environment.NewLine + "Warning: all information and reminders of this customer will be permanently deleted!", " Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // Reminders go first, under the same "B" + ID key that BTReminders_Click passes as
            // did.
            OleDbCommand CommanR = new OleDbCommand("DELETE FROM Remind WHERE DID=@ID", Connect);
            CommanR.Parameters.AddWithValue("@ID", "B" + TBHid.Text);
            OleDbCommand CommanB = new OleDbCommand("DELETE FROM Brokers WHERE ID=@ID", Connect);
            CommanB.Parameters.AddWithValue("@ID", TBHid.Text);
            Connect.Open();
            CommanR.ExecuteNonQuery();
            CommanB.ExecuteNonQuery();
            Connect.Close();
            LoadUp();
            // Aims at the row before the deleted one. Errors from an out-of-range position are
            // ignored.
            try { DtCm.Position = idx - 1; }
            catch { }
        }

        private void BTReminders_Click(object sender, EventArgs e)
        {
            Drivers_Alerts Brk_Alert = new Drivers_Alerts();
            Brk_Alert.did = "B" + TBHid.Text;
            Brk_Alert.typ = "B";
            Brk_Alert.LodUp();
            Brk_Alert.Text = Brk_Alert.Text + " For Customer:  " + TBBName.Text;
            Brk_Alert.LbLR.Text = TBBName.Text;
            Brk_Alert.ShowDialog();
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
