/*
 * Edits one Units row: a caller sets Idd and then calls LoadUp, which fills read-only unit, driver
 * and load fields and editable status, location and ETA. Save writes status, location, the picked
 * date and ETA back with an UPDATE and closes with DialogResult.OK. Details opens another dialog
 * for the same Idd.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// One unit (Idd, shown by LoadUp): its status, location, updated date and ETA are changed and saved.
    /// </summary>
    public partial class UnitStats : Form
    {
        public string Idd = "";
        DBF Dbf = new DBF();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();

        public UnitStats()
        {
            InitializeComponent();
        }

        public void LoadUp()
        {
            DtTable.Clear();
            Comman = new OleDbCommand("SELECT * FROM Units WHERE ID=@ID", Dbf.Connec());
            Comman.Parameters.AddWithValue("@ID", Idd);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            // Idd must match a row; if nothing matches, the table is empty and Rows[0] throws.
            DataRow r = DtTable.Rows[0];
            Text = "Unit " + r["UnitNo"];
            TBUnitNo.Text = r["UnitNo"].ToString();
            TBDriver.Text = r["Driver"].ToString();
            // A LoadNo of 12 from A to B shows as "12  A - B".
            TBLoad.Text = r["LoadNo"] + "  " + r["Ufrom"] + " - " + r["Uto"];
            CBStat.Text = r["Stat"].ToString();
            TBLoc.Text = r["Loc"].ToString();
            TBETA.Text = r["ETA"].ToString();
            // The stored updated value is never read; the picker always starts at today.
            DTUpdated.Value = DateTime.Today;
        }

        private void BTSave_Click(object sender, EventArgs e)
        {
            OleDbConnection con = Dbf.Connec();
            // OleDb binds ? markers by position, so the AddWithValue calls must stay in SET order
            // followed by ID; their names play no part.
            Comman = new OleDbCommand("UPDATE Units SET [Stat]=?,[Loc]=?,[updated]=?,[ETA]=? WHERE ID=?", con);
            Comman.Parameters.AddWithValue("@Stat", CBStat.Text);
            Comman.Parameters.AddWithValue("@Loc", TBLoc.Text.Trim());
            // Date drops the time of day, so only the calendar day is stored.
            Comman.Parameters.AddWithValue("@updated", DTUpdated.Value.Date);
            Comman.Parameters.AddWithValue("@ETA", TBETA.Text.Trim());
            Comman.Parameters.AddWithValue("@ID", Idd);
            con.Open();
            Comman.ExecuteNonQuery();
            con.Close();
            DialogResult = DialogResult.OK;
        }

        private void BTUnitDet_Click(object sender, EventArgs e)
        {
            DetailsButton Det = new DetailsButton();
            Det.nam = Idd;
            Det.lodUn();
            Det.ShowDialog();
        }
    }
}
