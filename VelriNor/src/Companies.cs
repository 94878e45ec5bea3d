/*
 * Shows the Companys table in a grid of name and city, with nine text boxes and a hidden ID box
 * bound one-way to the current row. New unbinds and empties the boxes and sets NewC, so Save runs
 * an INSERT; otherwise Save runs an UPDATE keyed on the hidden ID. Save and Delete write straight
 * to the database, then LoadUp rebuilds the table, grid and bindings from it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Manage Shippers/Receivers: the Companys rows (name, address, phones, comments, directions), added, edited and deleted.
    /// </summary>
    public partial class Companies : Form
    {
        DBF Dbf = new DBF();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        CurrencyManager DtCm;
        /// <summary>
        /// Boxes and Cols are parallel: Boxes[i] shows column Cols[i], and Save sends their values
        /// in this same order.
        /// </summary>
        TextBox[] Boxes;
        string[] Cols = { "CompName", "CAddress", "CCity", "CState", "CPCode", "CPhone1", "Cphone2", "CComments", "CDirections" };
        bool NewC = false;
        /// <summary>
        /// Row that LoadUp selects after a reload; Delete resets it to 0.
        /// </summary>
        int Pos = 0;

        public Companies()
        {
            InitializeComponent();
            Boxes = new TextBox[] { TBCompName, TBAddress, TBCity, TBState, TBPCode, TBPhone1, TBPhone2, TBComments, TBDirections };
        }

        private void Companies_Load(object sender, EventArgs e)
        {
            // Under Mono the grid makes its columns again when the form is first shown, so the list is filled here.
            LoadUp();
        }

        private void LoadUp()
        {
            // Bindings are removed first because binding the same Text property of a control twice
            // throws, and LoadUp runs again after every save and delete.
            UnHook();
            // Cleared so the reload replaces the old rows rather than adding to them.
            DtTable.Clear();
            DatAdapt.SelectCommand = new OleDbCommand("SELECT * FROM Companys ORDER BY CompName", Dbf.Connec());
            DatAdapt.Fill(DtTable);
            Dgv.DataSource = DtTable;
            foreach (DataGridViewColumn c in Dgv.Columns) c.Visible = c.Name == "CompName" || c.Name == "CCity";
            Dgv.Columns["CompName"].HeaderText = "Name";
            Dgv.Columns["CompName"].Width = 160;
            Dgv.Columns["CCity"].HeaderText = "City";
            // The boxes show the current row; they write nothing back, Save does.
            for (int i = 0; i < Boxes.Length; i++) Boxes[i].DataBindings.Add("Text", DtTable, Cols[i], false, DataSourceUpdateMode.Never);
            TBHid.DataBindings.Add("Text", DtTable, "ID");
            // The grid and the boxes share this manager, so setting Position moves both to the
            // same row.
            DtCm = (CurrencyManager)BindingContext[DtTable];
            DtCm.Position = Pos;
            NewC = false;
            BTDelete.Enabled = DtTable.Rows.Count > 0;
        }

        private void UnHook()
        {
            foreach (TextBox t in Boxes) t.DataBindings.Clear();
            TBHid.DataBindings.Clear();
        }

        private void BTNew_Click(object sender, EventArgs e)
        {
            // Unbinding keeps the emptied boxes empty when the grid selection moves; TBHid keeps
            // its old ID, which an insert never reads.
            UnHook();
            foreach (TextBox t in Boxes) t.Clear();
            NewC = true;
            BTDelete.Enabled = false;
            TBCompName.Focus();
        }

        private void BTSave_Click(object sender, EventArgs e)
        {
            if (TBCompName.Text.Trim() == "")
            {
                MessageBox.Show("Enter the name of the shipper or receiver.", "Shippers/Receivers");
                TBCompName.Focus();
                return;
            }
            // With no rows there is no ID to update.
            if (!NewC && DtTable.Rows.Count < 1)
            {
                return;
            }
            OleDbConnection con = Dbf.Connec();
            if (NewC)
            {
                Comman = new OleDbCommand("INSERT INTO Companys ([CompName],[CAddress],[CCity],[CState],[CPCode],[CPhone1],[Cphone2],[CComments],[CDirections]) VALUES (?,?,?,?,?,?,?,?,?)", con);
            }
            else
            {
                Comman = new OleDbCommand("UPDATE Companys SET [CompName]=?,[CAddress]=?,[CCity]=?,[CState]=?,[CPCode]=?,[CPhone1]=?,[Cphone2]=?,[CComments]=?,[CDirections]=? WHERE ID=?", con);
            }
            // OleDb matches parameters by position, not name, so values go in the order of the ?
            // marks, with the ID added last for WHERE ID=?.
            for (int i = 0; i < Boxes.Length; i++) Comman.Parameters.AddWithValue("@" + Cols[i], Boxes[i].Text.Trim());
            if (!NewC) Comman.Parameters.AddWithValue("@ID", TBHid.Text);
            con.Open();
            Comman.ExecuteNonQuery();
            con.Close();
            // Kept before LoadUp rebinds the boxes to row Pos; the loop then selects the last row
            // with this name, so a new "Acme" sorted to index 3 sets Position 3, and no match
            // leaves row Pos.
            string nam = TBCompName.Text.Trim();
            LoadUp();
            for (int i = 0; i < DtTable.Rows.Count; i++)
                if (DtTable.Rows[i]["CompName"].ToString() == nam) DtCm.Position = i;
        }

        private void BTDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete " + TBCompName.Text + "?", "Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                OleDbConnection con = Dbf.Connec();
                Comman = new OleDbCommand("DELETE FROM Companys WHERE ID=@ID", con);
                Comman.Parameters.AddWithValue("@ID", TBHid.Text);
                con.Open();
                Comman.ExecuteNonQuery();
                con.Close();
                // The deleted row's index may no longer exist, so the reload goes to the first
                // row.
                Pos = 0;
                LoadUp();
            }
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
