/*
 * Edits one row of the Loads table through OleDb. The constructor fills the drop-down lists from
 * the Companys, Brokers and Units tables, and the caller then prepares the form with TBNew or
 * LodEdit before showing it. BTSave_Click checks the entries and writes either an INSERT or an
 * UPDATE, depending on NeEd. DatAdapt is shared by FillList and LodEdit. DtUnits stays in step
 * with the unit list, and the Old fields keep the stored values so that saving can recognise an
 * unchanged load number or unit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// New load (TBNew, NeEd 0) or edit of a stored load (LodEdit, NeEd 1); NeEd becomes 2 once saved.
    /// A load number already stored is refused.
    /// </summary>
    public partial class LoadsForm : Form
    {
        public int NeEd = 0;
        /// <summary>
        /// ID of the row read by LodEdit, used as the last UPDATE parameter; it stays 0 for a new
        /// load.
        /// </summary>
        int LdID = 0;
        /// <summary>
        /// Lets an unchanged load number pass the duplicate check when saving an edit.
        /// </summary>
        string OldNumb = "";
        string OldUnit = "";
        /// <summary>
        /// Keeps the stored AssignedTo, so an unchanged unit text saves its old ID even when that
        /// unit is no longer in the list.
        /// </summary>
        string OldUnitID = "";
        DBF Dbf = new DBF();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        /// <summary>
        /// Row i of this table matches item i+1 of TBSAssinTo, because the blank item is added
        /// first.
        /// </summary>
        DataTable DtUnits = new DataTable();

        public LoadsForm()
        {
            InitializeComponent();
            // "Delivered" is not offered here; LodEdit adds it only for a load that already has
            // that status.
            TBStatus.Items.AddRange(new object[] { "Available", "Assigned", "Hold" });
            FillList("SELECT CompName FROM Companys ORDER BY CompName", TBSavFrom, new DataTable(), "CompName");
            // The To list copies the From list, so one query serves both.
            foreach (object o in TBSavFrom.Items) TBSavTo.Items.Add(o);
            FillList("SELECT BName FROM Brokers ORDER BY BName", TBSavBroker, new DataTable(), "BName");
            // This blank item allows a load with no unit, and it shifts every unit's index up by
            // one.
            TBSAssinTo.Items.Add("");
            FillList("SELECT ID,UnitNo FROM Units ORDER BY UnitNo", TBSAssinTo, DtUnits, "UnitNo");
        }

        private void FillList(string sql, ComboBox cb, DataTable t, string col)
        {
            DatAdapt.SelectCommand = new OleDbCommand(sql, Dbf.Connec());
            // Fill adds rows to whatever the table already holds, so DtUnits must be filled only
            // once to stay aligned with the list.
            DatAdapt.Fill(t);
            foreach (DataRow r in t.Rows) cb.Items.Add(r[col].ToString());
        }

        public void TBNew()
        {
            Text = "New Load";
            TBSavPuDate.Value = DateTime.Today;
            TBSavDelDate.Value = DateTime.Today;
        }

        public void LodEdit(int id)
        {
            LdID = id;
            // OleDb binds parameters by position, so the name @ID serves only as a label.
            Comman = new OleDbCommand("SELECT * FROM Loads WHERE ID=@ID", Dbf.Connec());
            Comman.Parameters.AddWithValue("@ID", id);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            // Throws when no row has this ID.
            DataRow r = DtTable.Rows[0];
            Text = "Edit Load# " + r["Numb"];
            OldNumb = TBNumb.Text = r["Numb"].ToString();
            TBSavFrom.Text = r["LFrom"].ToString();
            TBSavTo.Text = r["LTo"].ToString();
            TBSavPuDate.Value = Convert.ToDateTime(r["PickDate"]);
            TBSavDelDate.Value = Convert.ToDateTime(r["DelDate"]);
            TBSavBroker.Text = r["Broker"].ToString();
            OldUnit = TBSAssinTo.Text = r["AssigNumb"].ToString();
            OldUnitID = r["AssignedTo"].ToString();
            // With a DropDownList, Text only takes a value that is already an item, so "Delivered"
            // must be added before it is set.
            if (r["Status"].ToString() == "Delivered") TBStatus.Items.Add("Delivered");
            TBStatus.Text = r["Status"].ToString();
            TBPrice.Text = r["Price"].ToString();
            TBDistance.Text = r["Distance"].ToString();
        }

        private void BTSave_Click(object sender, EventArgs e)
        {
            double number;
            string numb = TBNumb.Text.Trim();
            if (numb == "" || TBSavFrom.Text == "" || TBSavTo.Text == "" || TBSavBroker.Text.Trim() == "")
            {
                MessageBox.Show("Enter the Load#, From, To and Broker.", "Load");
                return;
            }
            // Both values are parsed into the same throwaway variable; only whether each parse
            // succeeds matters.
            if (!double.TryParse(TBPrice.Text, out number) || !double.TryParse(TBDistance.Text, out number))
            {
                MessageBox.Show("The Price and the Distance must be numbers.", "Load");
                TBPrice.Focus();
                return;
            }
            // Any result other than "0" from GetLod is treated as an existing load.
            if (numb != OldNumb && new ChkLoad().GetLod(numb) != "0")
            {
                MessageBox.Show("Load# " + numb + " is already stored. Enter another Load#.", "Load");
                TBNumb.Focus();
                return;
            }
            // The unit is found by its number in the list; an edited load keeps its unit when the text is unchanged.
            int unitIdx = TBSAssinTo.FindStringExact(TBSAssinTo.Text.Trim());
            // Example: with items "", "101", "205" and the text "205", the index is 2, which maps
            // to DtUnits row 1.
            string uid = unitIdx > 0 ? DtUnits.Rows[unitIdx - 1]["ID"].ToString() : (TBSAssinTo.Text.Trim() == OldUnit ? OldUnitID : "");
            OleDbConnection con = Dbf.Connec();
            if (NeEd == 0)
            {
                // The values are bound to the ? marks by position, so the AddWithValue calls below
                // must follow this column order.
                Comman = new OleDbCommand("INSERT INTO Loads ([Numb],[LFrom],[LTo],[PickDate],[DelDate],[Broker],[AssigNumb],[AssignedTo],[Status],[Price],[Distance],[BookedBy],[DateBooked],[InvNum],[PaidToDrvrID]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
            }
            else
            {
                Comman = new OleDbCommand("UPDATE Loads SET [Numb]=?,[LFrom]=?,[LTo]=?,[PickDate]=?,[DelDate]=?,[Broker]=?,[AssigNumb]=?,[AssignedTo]=?,[Status]=?,[Price]=?,[Distance]=? WHERE ID=?", con);
            }
            Comman.Parameters.AddWithValue("@Numb", numb);
            Comman.Parameters.AddWithValue("@LFrom", TBSavFrom.Text);
            Comman.Parameters.AddWithValue("@LTo", TBSavTo.Text);
            Comman.Parameters.AddWithValue("@PickDate", TBSavPuDate.Value.Date);
            Comman.Parameters.AddWithValue("@DelDate", TBSavDelDate.Value.Date);
            Comman.Parameters.AddWithValue("@Broker", TBSavBroker.Text.Trim());
            Comman.Parameters.AddWithValue("@AssigNumb", TBSAssinTo.Text.Trim());
            Comman.Parameters.AddWithValue("@AssignedTo", uid);
            Comman.Parameters.AddWithValue("@Status", TBStatus.Text);
            // Price and Distance are stored as the trimmed text, not as the parsed numbers.
            Comman.Parameters.AddWithValue("@Price", TBPrice.Text.Trim());
            Comman.Parameters.AddWithValue("@Distance", TBDistance.Text.Trim());
            if (NeEd == 0)
            {
                Comman.Parameters.AddWithValue("@BookedBy", dFoltvt.Default.UserName);
                Comman.Parameters.AddWithValue("@DateBooked", DateTime.Today);
                // A new load starts with these fixed markers in InvNum and PaidToDrvrID.
                Comman.Parameters.AddWithValue("@InvNum", "Uni");
                Comman.Parameters.AddWithValue("@PaidToDrvrID", "UnP");
            }
            else
            {
                // Added last to match the final ? in WHERE ID=?.
                Comman.Parameters.AddWithValue("@ID", LdID);
            }
            con.Open();
            Comman.ExecuteNonQuery();
            con.Close();
            // Lets the caller see, after Close, that a row was written.
            NeEd = 2;
            Close();
        }
    }
}
