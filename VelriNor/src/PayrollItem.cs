/*
 * Payroll window for one driver at a time. The driver list is bound to the Drivers table, and
 * changing the choice reloads that driver's DPays rows into the grid. Buttons act on the grid's
 * current row through CmPays: edit, print with year-to-date totals taken from the loaded rows, and
 * mark paid. Marking paid also tags the pay's load and advance lines in three other tables by
 * their letter prefix. Dialogs are shown modally, and the list is reloaded after each one closes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// The payroll window: a driver's pays (DPays), new and edit pay (NewEditPay), print the pay
    /// stub (PrintPayClass), the driver's cash and fuel advances (AddAdvance) and mark a pay paid.
    /// </summary>
    public partial class PayrollItem : Form
    {
        DBF Dbf = new DBF();
        OleDbCommand CommDrv = new OleDbCommand();
        OleDbDataAdapter DatAdaptDrv = new OleDbDataAdapter();
        DataTable DtDrv = new DataTable();
        OleDbCommand CommPays = new OleDbCommand();
        OleDbDataAdapter DatAdaptPays = new OleDbDataAdapter();
        DataTable DtPays = new DataTable();
        /// <summary>
        /// Tracks the current grid row. It is taken from BindingContext after each load, so Pay()
        /// follows the user's selection.
        /// </summary>
        CurrencyManager CmPays;
        PrintPayClass PPC;

        public PayrollItem()
        {
            InitializeComponent();
            CommDrv = new OleDbCommand("SELECT [ID],[FName],[LName],[AssUid] FROM Drivers ORDER BY LName, FName", Dbf.Connec());
            DatAdaptDrv.SelectCommand = CommDrv;
            DatAdaptDrv.Fill(DtDrv);
            // IsNull turns a missing first or last name into an empty string, so the combined
            // display name is never null.
            DtDrv.Columns.Add("DNam", typeof(string), "IsNull(LName,'') + ' ' + IsNull(FName,'')");
            CBDriver.DisplayMember = "DNam";
            CBDriver.ValueMember = "ID";
            CBDriver.DataSource = DtDrv;
        }

        /// <summary>
        /// The list is first loaded here: grid columns set up in the constructor would be made
        /// again when the form gets its handle.
        /// </summary>
        private void PayrollItem_Load(object sender, EventArgs e)
        {
            LoadPays();
        }

        private string DrvID()
        {
            // Returns an empty string when no driver is selected; LoadPays then queries with that
            // empty ID.
            return CBDriver.SelectedIndex < 0 ? "" : CBDriver.SelectedValue.ToString();
        }

        /// <summary>
        /// Lists the pays of the chosen driver, newest first.
        /// </summary>
        private void LoadPays()
        {
            DtPays.Clear();
            // Rows are ordered by ID descending, so the newest pay is at the top.
            CommPays = new OleDbCommand("SELECT [ID],[PayNo],[DTFrom],[DTTo],[Gross],[Deducts],[Amnt],[Sttus],[DtePaid],[FuelAd],[CashAd],[Comm] FROM DPays WHERE Did=? ORDER BY ID DESC", Dbf.ConPay());
            CommPays.Parameters.AddWithValue("@Did", DrvID());
            DatAdaptPays.SelectCommand = CommPays;
            DatAdaptPays.Fill(DtPays);
            DgvPays.DataSource = DtPays;
            foreach (DataGridViewColumn c in DgvPays.Columns)
            {
                c.Width = 85;
            }
            // These columns stay in the table because BTEdit_Click and BTPrint_Click read them,
            // but they are hidden from the grid.
            foreach (string c in new string[] { "ID", "FuelAd", "CashAd", "Comm" })
            {
                DgvPays.Columns[c].Visible = false;
            }
            DgvPays.Columns["PayNo"].HeaderText = "Pay#";
            DgvPays.Columns["DTFrom"].HeaderText = "From";
            DgvPays.Columns["DTTo"].HeaderText = "To";
            DgvPays.Columns["Gross"].HeaderText = "Gross$";
            DgvPays.Columns["Deducts"].HeaderText = "Deductions$";
            DgvPays.Columns["Amnt"].HeaderText = "Net$";
            DgvPays.Columns["Sttus"].HeaderText = "Status";
            DgvPays.Columns["DtePaid"].HeaderText = "Date Paid";
            // This must come after DataSource is set, so the manager belongs to the table the grid
            // now shows.
            CmPays = (CurrencyManager)BindingContext[DtPays];
        }

        private DataRowView Pay()
        {
            // Returns null when the grid has no rows, so the buttons can return early instead of
            // reading a missing current row.
            return DgvPays.Rows.Count < 1 ? null : (DataRowView)CmPays.Current;
        }

        private void CBDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPays();
        }

        private void BTNew_Click(object sender, EventArgs e)
        {
            if (CBDriver.SelectedIndex < 0)
            {
                return;
            }
            NewEditPay NP = new NewEditPay();
            NP.TBHidID = DrvID();
            NP.TBTopLine = CBDriver.Text;
            NP.SetNewP();
            NP.CretNewTbl();
            int last;
            // The next pay number is the stored NxtPay plus one, padded with zeros to the same
            // width. For example, "0041" becomes 41 + 1 = "0042". If NxtPay is not a whole number,
            // TBPayNo is left as NewEditPay set it.
            if (int.TryParse(PaySett.Default.NxtPay.Trim(), out last))
            {
                NP.TBPayNo.Text = (last + 1).ToString().PadLeft(PaySett.Default.NxtPay.Trim().Length, '0');
            }
            NP.CBStats.SelectedIndex = 0;
            NP.ShowDialog(this);
            LoadPays();
        }

        private void BTEdit_Click(object sender, EventArgs e)
        {
            DataRowView pay = Pay();
            if (pay == null)
            {
                return;
            }
            NewEditPay EP = new NewEditPay();
            EP.TBHidID = DrvID();
            // The dates go to the pickers' Text, so they are given in the pickers' own (long) format.
            EP.EditPay(pay["PayNo"].ToString(), Convert.ToDateTime(pay["DTFrom"].ToString()).ToLongDateString(), Convert.ToDateTime(pay["DTTo"].ToString()).ToLongDateString(), pay["Sttus"].ToString(), pay["Comm"].ToString());
            // The dialog is modal, so the reload below runs only after it closes and shows any
            // saved changes.
            EP.ShowDialog(this);
            LoadPays();
        }

        /// <summary>
        /// Prints the current pay with the year-to-date sums of this driver's pays that end in its year,
        /// up to and including its end date.
        /// </summary>
        private void BTPrint_Click(object sender, EventArgs e)
        {
            DataRowView pay = Pay();
            if (pay == null)
            {
                return;
            }
            PPC = new PrintPayClass();
            PPC.Gtdata(pay["PayNo"].ToString());
            double Gross = 0, Fuel = 0, Cash = 0, Deducts = 0, Net = 0;
            // End date of the pay being printed, which sets both the year and the cutoff for the
            // year-to-date sums.
            DateTime To = Convert.ToDateTime(pay["DTTo"].ToString());
            foreach (DataRow p in DtPays.Rows)
            {
                DateTime PTo = Convert.ToDateTime(p["DTTo"].ToString());
                // Only pays of this driver already in DtPays are summed. A pay ending earlier in
                // the same year, or on the same day, counts; a later pay or one from another year
                // is skipped. The printed pay itself always counts.
                if (PTo.Year == To.Year && PTo <= To)
                {
                    Gross += Convert.ToDouble(p["Gross"].ToString());
                    Fuel += Convert.ToDouble(p["FuelAd"].ToString());
                    Cash += Convert.ToDouble(p["CashAd"].ToString());
                    Deducts += Convert.ToDouble(p["Deducts"].ToString());
                    Net += Convert.ToDouble(p["Amnt"].ToString());
                }
            }
            // Each total is written with two decimals, so 1234.5 becomes "1234.50".
            PPC.YGros = Gross.ToString("0.00");
            PPC.YFuel = Fuel.ToString("0.00");
            PPC.YCash = Cash.ToString("0.00");
            PPC.YtotDed = Deducts.ToString("0.00");
            PPC.YNet = Net.ToString("0.00");
            PPC.PrntPay();
        }

        private void BTAdvances_Click(object sender, EventArgs e)
        {
            if (CBDriver.SelectedIndex < 0)
            {
                return;
            }
            AddAdvance AA = new AddAdvance();
            AA.DrvID = DrvID();
            AA.UnitID = ((DataRowView)CBDriver.SelectedItem)["AssUid"].ToString();
            AA.loadupad();
            AA.ShowDialog(this);
        }

        /// <summary>
        /// Sets the pay Paid (today) and flags its loads ("L" lines) and advances ("C"/"F" lines)
        /// with the pay number, so they are no longer offered as unpaid ('UnP').
        /// </summary>
        private void BTPaid_Click(object sender, EventArgs e)
        {
            DataRowView pay = Pay();
            if (pay == null)
            {
                return;
            }
            string PayNo = pay["PayNo"].ToString();
            // No is the default button, so pressing Enter does not mark the pay as paid.
            if (MessageBox.Show("Mark Pay# " + PayNo + " as Paid?", "Mark Paid", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection ConPay = Dbf.ConPay();
            // The pay is matched by PayNo rather than ID, and the paid date is stored as short
            // date text.
            Dbf.Exec(ConPay, "UPDATE DPays SET Sttus=?, DtePaid=? WHERE PayNo=?", "Paid", DateTime.Today.ToShortDateString(), PayNo);

            DataTable DtLids = new DataTable();
            OleDbDataAdapter DatAdaptLids = new OleDbDataAdapter();
            DatAdaptLids.SelectCommand = new OleDbCommand("SELECT [LID] FROM DPaysData WHERE PayId=?", ConPay);
            DatAdaptLids.SelectCommand.Parameters.AddWithValue("@PayId", PayNo);
            DatAdaptLids.Fill(DtLids);
            foreach (DataRow l in DtLids.Rows)
            {
                // Each LID is a letter followed by an ID. For example, "L17" updates the Loads row
                // with ID 17, and "C5" updates CashAd row 5.
                string lid = l["LID"].ToString().Trim();
                // The three prefixes are different letters, so each line updates at most one
                // table.
                if (lid.StartsWith("L"))
                {
                    // Load lines are written through the main connection, while advance lines go
                    // through the ConDed connection.
                    Dbf.Exec(Dbf.Connec(), "UPDATE Loads SET PaidToDrvrID=? WHERE ID=?", PayNo, lid.Substring(1));
                }
                if (lid.StartsWith("C"))
                {
                    Dbf.Exec(Dbf.ConDed(), "UPDATE CashAd SET Paied=? WHERE ID=?", PayNo, lid.Substring(1));
                }
                if (lid.StartsWith("F"))
                {
                    Dbf.Exec(Dbf.ConDed(), "UPDATE FuelAd SET Paied=? WHERE ID=?", PayNo, lid.Substring(1));
                }
            }
            LoadPays();
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
