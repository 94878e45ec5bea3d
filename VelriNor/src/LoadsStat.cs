/*
 * Shows one load from the Loads table and moves it from open to Dispatched and then to Delivered.
 * The constructor fills the unit and driver lists once. LoadUpL needs LdIDL set first; it copies
 * the load row into the fields and enables only the next allowed step. Each step button writes the
 * Loads row, then the matching Units row, and then calls LoadUpL again, so the form always shows
 * what was stored. Row turns a stored ID into a position in the cached unit or driver table, and
 * that position is used to select the combo box item.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// One load (LdIDL, shown by LoadUpL): its details, and the moves on to Dispatched (unit, driver, ETA)
    /// and Delivered (date, time, driver, comments), with the unit's Units row kept in step.
    /// </summary>
    public partial class LoadsStat : Form
    {
        /// <summary>
        /// ID of the load to show. It must be set before LoadUpL is called, and it is also the
        /// WHERE key of both status updates.
        /// </summary>
        public string LdIDL = "";
        DBF Dbf = new DBF();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        /// <summary>
        /// Holds the single load row. It is cleared on every LoadUpL, so Rows[0] is always the load
        /// just read and never an older one.
        /// </summary>
        DataTable DtTable = new DataTable();
        /// <summary>
        /// Unit rows in UnitNo order. Row i appears as item i + 1 in CBUnit, because item 0 is the
        /// blank entry.
        /// </summary>
        DataTable DtUnits = new DataTable();
        /// <summary>
        /// Driver rows in LName order. Row i is item i in CBDriver, which has no blank entry, so
        /// index -1 means no driver.
        /// </summary>
        DataTable DtDrivers = new DataTable();
        /// <summary>
        /// The load row last read. BTDeliver_Click takes the unit to free from its AssignedTo
        /// value, not from the combo box.
        /// </summary>
        DataRow Ld;

        public LoadsStat()
        {
            InitializeComponent();
            DatAdapt.SelectCommand = new OleDbCommand("SELECT ID,UnitNo,DriverID FROM Units ORDER BY UnitNo", Dbf.Connec());
            DatAdapt.Fill(DtUnits);
            // The blank first item lets a load with no assigned unit show an empty unit choice.
            CBUnit.Items.Add("");
            foreach (DataRow r in DtUnits.Rows) CBUnit.Items.Add(r["UnitNo"].ToString());
            DatAdapt.SelectCommand = new OleDbCommand("SELECT ID,LName,FName FROM Drivers ORDER BY LName", Dbf.Connec());
            DatAdapt.Fill(DtDrivers);
            foreach (DataRow r in DtDrivers.Rows) CBDriver.Items.Add(r["LName"] + " " + r["FName"]);
        }

        public void LoadUpL()
        {
            DtTable.Clear();
            Comman = new OleDbCommand("SELECT * FROM Loads WHERE ID=@ID", Dbf.Connec());
            Comman.Parameters.AddWithValue("@ID", LdIDL);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            // There must be a Loads row with this ID; the code reads Rows[0] without checking that
            // it exists.
            Ld = DtTable.Rows[0];
            Text = "Load# " + Ld["Numb"];
            TBNumb.Text = Ld["Numb"].ToString();
            TBStat.Text = Ld["Status"].ToString();
            TBFrom.Text = Ld["LFrom"].ToString();
            TBTo.Text = Ld["LTo"].ToString();
            TBBroker.Text = Ld["Broker"].ToString();
            // A DBNull date fails the is DateTime test and shows as an empty field instead of
            // throwing.
            TBPick.Text = Ld["PickDate"] is DateTime ? ((DateTime)Ld["PickDate"]).ToShortDateString() : "";
            TBDel.Text = Ld["DelDate"] is DateTime ? ((DateTime)Ld["DelDate"]).ToShortDateString() : "";
            TBPrice.Text = Ld["Price"].ToString();
            TBDist.Text = Ld["Distance"].ToString();
            TBBooked.Text = Ld["BookedBy"] + "  " + (Ld["DateBooked"] is DateTime ? ((DateTime)Ld["DateBooked"]).ToShortDateString() : "");
            // Row returns the unit's position in DtUnits, and 1 is added to skip the blank item.
            // If AssignedTo matches row 2, item 3 is chosen; if it matches nothing, -1 + 1 = 0
            // picks the blank.
            CBUnit.SelectedIndex = Row(DtUnits, Ld["AssignedTo"]) + 1;
            // Setting CBUnit just above can fire CBUnit_SelectedIndexChanged, which puts in the
            // unit's own driver. This line runs afterwards, so a stored delivery driver takes
            // precedence over that default.
            if (Ld["DeliveredDID"].ToString() != "") CBDriver.SelectedIndex = Row(DtDrivers, Ld["DeliveredDID"]);
            // The ETA starts as the delivery date. For a load being dispatched, this text is what
            // BTDispatch_Click saves as the unit's ETA.
            TBETA.Text = TBDel.Text;
            if (Ld["Status"].ToString() == "Dispatched")
            {
                // A dispatched load shows the ETA stored on its unit.
                DataTable Eta = new DataTable();
                Comman = new OleDbCommand("SELECT ETA FROM Units WHERE ID=@ID", Dbf.Connec());
                Comman.Parameters.AddWithValue("@ID", Ld["AssignedTo"].ToString());
                DatAdapt.SelectCommand = Comman;
                DatAdapt.Fill(Eta);
                if (Eta.Rows.Count > 0) TBETA.Text = Eta.Rows[0]["ETA"].ToString();
            }
            if (Ld["Status"].ToString() == "Delivered")
            {
                // Only a Delivered load is expected to have DeliveredD set; the conversion runs
                // only on that branch.
                DTDelivered.Value = Convert.ToDateTime(Ld["DeliveredD"]);
                TBDelTime.Text = Ld["DeliveredT"].ToString();
                TBDelComm.Text = Ld["DeliveredC"].ToString();
            }
            else
            {
                // For a load that is not yet delivered, the delivery fields are filled with the
                // current date and time as defaults.
                DTDelivered.Value = DateTime.Today;
                TBDelTime.Text = DateTime.Now.ToShortTimeString();
            }
            // Dispatch is allowed from any status except Dispatched and Delivered. Deliver is
            // allowed only from Dispatched, so a load moves forward one step at a time.
            BTDispatch.Enabled = Ld["Status"].ToString() != "Dispatched" && Ld["Status"].ToString() != "Delivered";
            BTDeliver.Enabled = Ld["Status"].ToString() == "Dispatched";
        }

        /// <summary>
        /// Linear search comparing IDs as strings, so a numeric ID and its text form still match.
        /// Returns the first matching position, or -1 if there is none.
        /// </summary>
        private int Row(DataTable t, object id)
        {
            for (int i = 0; i < t.Rows.Count; i++)
                if (t.Rows[i]["ID"].ToString() == id.ToString()) return i;
            return -1;
        }

        /// <summary>
        /// Choosing a real unit (index above 0) selects that unit's driver. Choosing the blank
        /// leaves the driver as it was.
        /// </summary>
        private void CBUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unit's own driver is offered first.
            if (CBUnit.SelectedIndex > 0) CBDriver.SelectedIndex = Row(DtDrivers, DtUnits.Rows[CBUnit.SelectedIndex - 1]["DriverID"]);
        }

        private void BTDispatch_Click(object sender, EventArgs e)
        {
            // A real unit (not the blank item) and a driver are both required, because their rows
            // give the IDs written below.
            if (CBUnit.SelectedIndex < 1 || CBDriver.SelectedIndex < 0)
            {
                MessageBox.Show("Choose the unit and the driver of this load.", "Dispatch");
                return;
            }
            DataRow u = DtUnits.Rows[CBUnit.SelectedIndex - 1];
            OleDbConnection con = Dbf.Connec();
            // OleDb binds ? parameters by position, so the values must stay in the same order as
            // the columns. DeliveredB gets the driver's shown name and DeliveredDID gets the
            // driver's ID.
            Dbf.Exec(con, "UPDATE Loads SET [Status]=?,[AssigNumb]=?,[AssignedTo]=?,[DeliveredB]=?,[DeliveredDID]=? WHERE ID=?",
                "Dispatched", u["UnitNo"].ToString(), u["ID"].ToString(), CBDriver.Text, DtDrivers.Rows[CBDriver.SelectedIndex]["ID"].ToString(), LdIDL);
            // The unit takes on this load's number, route and ETA, and is stamped with today's
            // date.
            Dbf.Exec(con, "UPDATE Units SET [Stat]=?,[LoadNo]=?,[Ufrom]=?,[Uto]=?,[ETA]=?,[updated]=? WHERE ID=?",
                "Dispatched", TBNumb.Text, TBFrom.Text, TBTo.Text, TBETA.Text, DateTime.Today, u["ID"].ToString());
            // Reloading shows the new status and switches the buttons, disabling Dispatch and
            // enabling Deliver.
            LoadUpL();
        }

        private void BTDeliver_Click(object sender, EventArgs e)
        {
            if (CBDriver.SelectedIndex < 0)
            {
                MessageBox.Show("Choose the driver who delivered this load.", "Deliver");
                return;
            }
            OleDbConnection con = Dbf.Connec();
            // The load stores the delivery date without a time, plus the time text, driver and
            // comments. After that, the unit stored on the load is set Available at the load's
            // destination, its load fields are emptied and it is stamped with today's date.
            Dbf.Exec(con, "UPDATE Loads SET [Status]=?,[DeliveredD]=?,[DeliveredT]=?,[DeliveredB]=?,[DeliveredC]=?,[DeliveredDID]=? WHERE ID=?",
                "Delivered", DTDelivered.Value.Date, TBDelTime.Text, CBDriver.Text, TBDelComm.Text, DtDrivers.Rows[CBDriver.SelectedIndex]["ID"].ToString(), LdIDL);
            // The unit is free again where the load was delivered.
            Dbf.Exec(con, "UPDATE Units SET [Stat]=?,[Loc]=?,[LoadNo]=?,[Ufrom]=?,[Uto]=?,[ETA]=?,[updated]=? WHERE ID=?",
                "Available", TBTo.Text, "", "", "", "", DateTime.Today, Ld["AssignedTo"].ToString());
            // After reloading, both buttons are disabled because the status is now Delivered.
            LoadUpL();
        }

        /// <summary>
        /// Shows the details of nam: of a broker ("Bro"), a shipper or receiver ("Com"), else of a unit (nam is its ID).
        /// </summary>
        private void Details(string nam, string of)
        {
            DetailsButton Det = new DetailsButton();
            Det.nam = nam;
            try
            {
                // Any value of of other than "Bro" or "Com" loads unit details, so "Unit" is not
                // itself tested.
                if (of == "Bro") Det.LodBro();
                else if (of == "Com") Det.LodCom();
                else Det.lodUn();
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException from a loader is reported as no stored entry, and
                // the dialog is not shown.
                MessageBox.Show("No details are stored for this entry.", "Details");
                return;
            }
            Det.ShowDialog();
        }

        private void BTBroDet_Click(object sender, EventArgs e) { Details(TBBroker.Text, "Bro"); }

        private void BTFromDet_Click(object sender, EventArgs e) { Details(TBFrom.Text, "Com"); }

        private void BTToDet_Click(object sender, EventArgs e) { Details(TBTo.Text, "Com"); }

        private void BTUnitDet_Click(object sender, EventArgs e)
        {
            // Passes the selected unit's ID, or an empty string when the blank item is chosen.
            Details(CBUnit.SelectedIndex > 0 ? DtUnits.Rows[CBUnit.SelectedIndex - 1]["ID"].ToString() : "", "Unit");
        }
    }
}
