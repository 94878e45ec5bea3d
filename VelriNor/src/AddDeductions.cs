/*
 * Shows a driver's unpaid cash and fuel advances from the database in two grids and builds a
 * deduction list from them in the in-memory table DtMainT, which is public and bound to the lower
 * grid. The constructor opens the connection, builds DtMainT, fills both advance grids and totals
 * each. The add handlers prefill an AddOtherServ dialog and, on OK, append a row keyed "C" or "F"
 * plus the advance ID, which blocks adding the same advance twice. Other deductions get an empty
 * key. After each change calcMain recomputes the total, and the Ext flag lets FormClosing skip the
 * cancel prompt when the form closes through the add button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelriNor {
    public partial class AddDeductions : Form {

        #region variables
        /// <summary>
        /// Used once, in the constructor, to get the connection that both advance queries share.
        /// </summary>
        DBF Dbf = new DBF();
        /// <summary>
        /// Command, adapter and table for the cash advance query; the click handlers index
        /// DtTCash.Rows by the grid's current row index, so grid rows and table rows must stay in
        /// the same order.
        /// </summary>
        OleDbCommand CommCash = new OleDbCommand();
        OleDbDataAdapter DatAdCash = new OleDbDataAdapter();
        DataTable DtTCash = new DataTable();

        /// <summary>
        /// Same trio for fuel advances, indexed the same way through DgvFuelAd's current row.
        /// </summary>
        OleDbCommand CommFuel = new OleDbCommand();
        OleDbDataAdapter DatAdFuel = new OleDbDataAdapter();
        DataTable DtTFuel = new DataTable();

        /// <summary>
        /// This placeholder is replaced by Dbf.ConDed() in the constructor before any query runs.
        /// </summary>
        OleDbConnection conn = new OleDbConnection();

        /// <summary>
        /// Driver ID from the constructor, bound as the parameter of both advance queries.
        /// </summary>
        string DrvID = string.Empty;
        /// <summary>
        /// Kept as a field rather than a local so TMRDescFocus_Tick can reach the dialog's
        /// description box while the dialog is shown modally.
        /// </summary>
        AddOtherServ ado;
        /// <summary>
        /// Set to 1 by the add button and read, then reset to 0, in FormClosing to tell that close
        /// apart from a cancel.
        /// </summary>
        int Ext = 0;
        /// <summary>
        /// Deductions chosen so far; every column is text, and amounts are stored already formatted
        /// as "0.00".
        /// </summary>
        public DataTable DtMainT = new DataTable();
        #endregion variables


        /// <summary>
        /// Order matters: the connection must exist before LoadCashAd and LoadFuelAd run, and
        /// CreateDTB must add the columns before calcMain reads Amntad. With an empty table,
        /// calcMain shows 0.00 and disables the add button.
        /// </summary>
        public AddDeductions(string DID) {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = DgvFuelAd.Handle; Hdl = DvgCash.Handle; Hdl = DgvMainT.Handle;
            conn = Dbf.ConDed();
            DrvID = DID;

            CreateDTB(); //create the main table
            LoadCashAd(DrvID); //load the available cash deductions
            LoadFuelAd(DrvID); //load the available fuel deductions
            calcMain(); //calc the main table total
        }

        /// <summary>
        /// Columns are added before the table is bound, so the grid creates matching columns that
        /// can then be looked up by name below.
        /// </summary>
        private void CreateDTB() {
            DtMainT.Columns.Add(new System.Data.DataColumn("DIDad", typeof(string)));
            DtMainT.Columns.Add(new System.Data.DataColumn("ItemNoad", typeof(string)));
            DtMainT.Columns.Add(new System.Data.DataColumn("Descad", typeof(string)));
            DtMainT.Columns.Add(new System.Data.DataColumn("Unitads", typeof(string)));
            DtMainT.Columns.Add(new System.Data.DataColumn("Ratead", typeof(string)));
            DtMainT.Columns.Add(new System.Data.DataColumn("Amntad", typeof(string)));
            DtMainT.Columns.Add(new System.Data.DataColumn("Datead", typeof(string)));

            DgvMainT.DataSource = DtMainT;

            //re-format the table
            DgvMainT.Columns["ItemNoad"].HeaderText = "Item";
            DgvMainT.Columns["Descad"].HeaderText = "Decription";
            DgvMainT.Columns["Unitads"].HeaderText = "Units";
            DgvMainT.Columns["Ratead"].HeaderText = "Rate$";
            DgvMainT.Columns["Amntad"].HeaderText = "Amount$";

            // DIDad holds the C/F duplicate key and Datead the advance date; both stay in the data
            // but are hidden from view.
            DgvMainT.Columns["DIDad"].Visible = false;
            DgvMainT.Columns["Datead"].Visible = false;

            DgvMainT.Columns["ItemNoad"].Width = 76;
            DgvMainT.Columns["Descad"].Width = 575;
            DgvMainT.Columns["Unitads"].Width = 34;
            DgvMainT.Columns["Ratead"].Width = 69;
            DgvMainT.Columns["Amntad"].Width = 69;

            DgvMainT.Columns["Unitads"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvMainT.Columns["Ratead"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvMainT.Columns["Amntad"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Keeping the columns unsortable keeps grid row order equal to DtMainT row order,
            // which BTRemoveItem_Click relies on when it removes by grid index.
            DgvMainT.Columns["ItemNoad"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvMainT.Columns["Descad"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvMainT.Columns["Unitads"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvMainT.Columns["Ratead"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvMainT.Columns["Amntad"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        
        /// <summary>
        /// Lists only rows whose Paied value is 'UnP' for this driver, ordered by ID; a null ID is
        /// sent as an empty string so the parameter always has a value.
        /// </summary>
        private void LoadCashAd(string DiD) {
            // Clear drops old rows but keeps the columns, so a later Fill reuses the same schema.
            DtTCash.Clear();
            CommCash = new OleDbCommand(@"SELECT [ID],[DID],[Desc],[Amnt],[Dte],[Paied] FROM CashAd " +
                                        @"WHERE DID LIKE ? AND Paied LIKE 'UnP' ORDER BY ID", conn);
            CommCash.Parameters.AddWithValue("@DID", DiD ?? string.Empty);

            DatAdCash.SelectCommand = CommCash;
            DatAdCash.Fill(DtTCash);

            DvgCash.DataSource = DtTCash;

            //re-format the table so it looks better
            DvgCash.Columns["ID"].Visible = false;
            DvgCash.Columns["DID"].Visible = false;
            DvgCash.Columns["Paied"].Visible = false;

            DvgCash.Columns["Dte"].DisplayIndex = 0;
            DvgCash.Columns["Desc"].DisplayIndex = 1;
            DvgCash.Columns["Amnt"].DisplayIndex = 2;

            DvgCash.Columns["Dte"].Width = 69;
            DvgCash.Columns["Desc"].Width = 230;
            DvgCash.Columns["Amnt"].Width = 60;

            DvgCash.Columns["Dte"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DvgCash.Columns["Amnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DvgCash.Columns["Dte"].HeaderText = "Date";
            DvgCash.Columns["Desc"].HeaderText = "Description";
            DvgCash.Columns["Amnt"].HeaderText = "Amount$";

            //Total cash advance amounts
            try {
                // Each Amnt value is read back through its string form; for example, 50 and 25.5
                // give "75.50". Any value that fails to convert sends the whole total to 0.00, not
                // a partial sum.
                double CashAdT = 0;
                for (int i = 0; i < DvgCash.Rows.Count; i++) {
                    CashAdT = CashAdT + Convert.ToDouble(DtTCash.Rows[i]["Amnt"].ToString());
                }
                TBCashTot.Text = CashAdT.ToString("0.00");
            } catch (Exception) {
                TBCashTot.Text = "0.00";
            }

            // With no rows there is no current row for BTAddCash_Click to read, so the button is
            // disabled.
            if(DvgCash.Rows.Count < 1) {
                BTAddCash.Enabled = false;
            } else {
                BTAddCash.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors LoadCashAd for the FuelAd table, with the extra FCard column shown as the
        /// reference or card number.
        /// </summary>
        private void LoadFuelAd(string DiD) {
            DtTFuel.Clear();
            CommFuel = new OleDbCommand(@"SELECT [ID],[DID],[FCard],[Desc],[Amnt],[Dte],[Paied] FROM FuelAd " +
                                        @"WHERE DID LIKE ? AND Paied LIKE 'UnP' ORDER BY ID", conn);
            CommFuel.Parameters.AddWithValue("@DID", DiD ?? string.Empty);

            DatAdFuel.SelectCommand = CommFuel;
            DatAdFuel.Fill(DtTFuel);

            DgvFuelAd.DataSource = DtTFuel;

            //re-format the table so it looks better
            DgvFuelAd.Columns["ID"].Visible = false;
            DgvFuelAd.Columns["DID"].Visible = false;
            DgvFuelAd.Columns["Paied"].Visible = false;

            DgvFuelAd.Columns["Dte"].DisplayIndex = 0;
            DgvFuelAd.Columns["FCard"].DisplayIndex = 1;
            DgvFuelAd.Columns["Desc"].DisplayIndex = 2;
            DgvFuelAd.Columns["Amnt"].DisplayIndex = 3;

            DgvFuelAd.Columns["Dte"].Width = 69;
            DgvFuelAd.Columns["FCard"].Width = 127;
            DgvFuelAd.Columns["Desc"].Width = 185;
            DgvFuelAd.Columns["Amnt"].Width = 60;

            DgvFuelAd.Columns["Dte"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvFuelAd.Columns["Amnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DgvFuelAd.Columns["Dte"].HeaderText = "Date";
            DgvFuelAd.Columns["FCard"].HeaderText = "Ref/Card#";
            DgvFuelAd.Columns["Desc"].HeaderText = "Description";
            DgvFuelAd.Columns["Amnt"].HeaderText = "Amount$";

            //Total fuel advance amounts
            try {
                double FuelAdT = 0;
                for (int i = 0; i < DgvFuelAd.Rows.Count; i++) {
                    FuelAdT = FuelAdT + Convert.ToDouble(DtTFuel.Rows[i]["Amnt"].ToString());
                }
                TBFuelTot.Text = FuelAdT.ToString("0.00");
            } catch (Exception) {
                TBFuelTot.Text = "0.00";
            }

            // Disabled on an empty list for the same reason as the cash button.
            if (DgvFuelAd.Rows.Count < 1) {
                BTAddFuel.Enabled = false;
            } else {
                BTAddFuel.Enabled = true;
            }
        }

        /// <summary>
        /// Sums the text amounts in DtMainT; for example, "120.00" and "35.50" show as "155.50".
        /// Close &amp; Add is enabled only while at least one deduction exists.
        /// </summary>
        private void calcMain() {
            try {
                double total = 0;
                for(int i = 0; i < DgvMainT.Rows.Count; i++) {
                    total = total + Convert.ToDouble(DtMainT.Rows[i]["Amntad"].ToString());
                }
                TBMainTot.Text = total.ToString("0.00");
            } catch (Exception) {
                TBMainTot.Text = "0.00";
            }

            if (DgvMainT.Rows.Count < 1) {
                BTCloseAdd.Enabled = false;
            } else {
                BTCloseAdd.Enabled = true;
            }
        }

        #region UI interactions
        /// <summary>
        /// Units are fixed at 1 and the rate at the advance amount, both read-only, so the row
        /// matches the stored advance. The amount itself is taken from the dialog's ATBPrice box.
        /// </summary>
        private void BTAddCash_Click(object sender, EventArgs e) {
            // An advance is deducted once: its "C" + ID key below shows it is already in the table.
            if (DtMainT.Select("DIDad = 'C" + DtTCash.Rows[DvgCash.CurrentRow.Index]["ID"].ToString() + "'").Length > 0) {
                MessageBox.Show("This advance is already in the Deductions Table.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A new dialog is made for each click and stored in the field for the timer tick to
            // use.
            ado = new AddOtherServ();
            ado.Text = "Add Cash Advance Deduction";
            ado.ATBItem.Text = "CADD";
            ado.ATBItem.ReadOnly = true;
            ado.ATBItem.BackColor = Color.WhiteSmoke;
            ado.ATBDesc.Text = DtTCash.Rows[DvgCash.CurrentRow.Index]["Dte"].ToString() + " - " + DtTCash.Rows[DvgCash.CurrentRow.Index]["Desc"].ToString();
            ado.TBRate.Text = DtTCash.Rows[DvgCash.CurrentRow.Index]["Amnt"].ToString();
            ado.TBUnits.Text = "1";
            ado.TBUnits.ReadOnly = true;
            ado.TBRate.ReadOnly = true; //we don't want the rate to be changed so it syncs with the available advances
            // The timer is started before ShowDialog so that its tick runs inside the modal
            // dialog's message loop, after the dialog is visible.
            TMRDescFocus.Start(); //once form opens the desc textbox is focused, it goes at the end of the text
            if (ado.ShowDialog() == DialogResult.OK) {
                DataRow AdDRow;
                AdDRow = DtMainT.NewRow();
                AdDRow["DIDad"] = "C" + DtTCash.Rows[DvgCash.CurrentRow.Index]["ID"].ToString(); //cash advances have the C code to flag that they were added
                AdDRow["ItemNoad"] = ado.ATBItem.Text; //this has to be done to notify the program to un flag the adv. in the database
                AdDRow["Descad"] = ado.ATBDesc.Text;
                AdDRow["Unitads"] = ado.TBUnits.Text;
                // The regex keeps only digits, dots and spaces before converting, so "$1,250.5"
                // becomes "1250.5" and is stored as "1250.50".
                AdDRow["Ratead"] = Convert.ToDouble(Regex.Replace(ado.TBRate.Text, "[^.0-9 ]", "")).ToString("0.00");
                AdDRow["Amntad"] = Convert.ToDouble(Regex.Replace(ado.ATBPrice.Text, "[^.0-9 ]", "")).ToString("0.00");
                AdDRow["Datead"] = DtTCash.Rows[DvgCash.CurrentRow.Index]["Dte"].ToString();
                DtMainT.Rows.Add(AdDRow);

                calcMain();
            }
        }

        /// <summary>
        /// Stopping first makes each Start produce a single tick.
        /// </summary>
        private void TMRDescFocus_Tick(object sender, EventArgs e) {
            TMRDescFocus.Stop();
            ado.ATBDesc.Focus();
        }

        /// <summary>
        /// The 'F' prefix keeps the fuel key separate from the cash key: fuel ID 7 gives "F7",
        /// while cash ID 7 gives "C7", so neither blocks the other.
        /// </summary>
        private void BTAddFuel_Click(object sender, EventArgs e) {
            if (DtMainT.Select("DIDad = 'F" + DtTFuel.Rows[DgvFuelAd.CurrentRow.Index]["ID"].ToString() + "'").Length > 0) {
                MessageBox.Show("This advance is already in the Deductions Table.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ado = new AddOtherServ();
            ado.Text = "Add Fuel Advance Deduction";
            ado.ATBItem.Text = "FADD"; //Just to notify that this was the ADD button when it is unflagged in the advances table
            ado.ATBItem.ReadOnly = true;
            ado.ATBItem.BackColor = Color.WhiteSmoke;
            ado.ATBDesc.Text = DtTFuel.Rows[DgvFuelAd.CurrentRow.Index]["Dte"].ToString() + " - " + DtTFuel.Rows[DgvFuelAd.CurrentRow.Index]["Desc"].ToString();
            ado.TBRate.Text = DtTFuel.Rows[DgvFuelAd.CurrentRow.Index]["Amnt"].ToString();
            ado.TBUnits.Text = "1";
            ado.TBUnits.ReadOnly = true;
            ado.TBRate.ReadOnly = true; //we don't want the rate to be changed so it syncs with the available advances
            TMRDescFocus.Start(); //once form opens the desc textbox is focused, it goes at the end of the text
            if (ado.ShowDialog() == DialogResult.OK) {
                DataRow AdDRow;
                AdDRow = DtMainT.NewRow();
                AdDRow["DIDad"] = "F" + DtTFuel.Rows[DgvFuelAd.CurrentRow.Index]["ID"].ToString(); //fuel advances have the F code to flag that they were added
                AdDRow["ItemNoad"] = ado.ATBItem.Text; //this has to be done to notify the program to un flag the adv. in the database
                AdDRow["Descad"] = ado.ATBDesc.Text;
                AdDRow["Unitads"] = ado.TBUnits.Text;
                AdDRow["Ratead"] = Convert.ToDouble(Regex.Replace(ado.TBRate.Text, "[^.0-9 ]", "")).ToString("0.00");
                AdDRow["Amntad"] = Convert.ToDouble(Regex.Replace(ado.ATBPrice.Text, "[^.0-9 ]", "")).ToString("0.00");
                AdDRow["Datead"] = DtTFuel.Rows[DgvFuelAd.CurrentRow.Index]["Dte"].ToString();
                DtMainT.Rows.Add(AdDRow);

                calcMain();
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes after this click; setting Ext first
        /// lets FormClosing skip the prompt.
        /// </summary>
        private void BTCloseAdd_Click(object sender, EventArgs e) {
            Ext = 1;
        }
        /// <summary>
        /// Uses a local dialog, and the timer is not started here. The empty DIDad never matches a
        /// "C" or "F" key, so other deductions may repeat, and they are dated today.
        /// </summary>
        private void BTAddOtherDed_Click(object sender, EventArgs e) {
            AddOtherServ ado = new AddOtherServ();
            ado.Text = "Add Other Deductions";
            if (ado.ShowDialog() == DialogResult.OK) {
                DataRow AdDRow;
                AdDRow = DtMainT.NewRow();
                AdDRow["DIDad"] = "";
                AdDRow["ItemNoad"] = ado.ATBItem.Text;
                AdDRow["Descad"] = ado.ATBDesc.Text;
                AdDRow["Unitads"] = ado.TBUnits.Text;
                AdDRow["Ratead"] = Convert.ToDouble(Regex.Replace(ado.TBRate.Text, "[^.0-9 ]", "")).ToString("0.00");
                AdDRow["Amntad"] = Convert.ToDouble(Regex.Replace(ado.ATBPrice.Text, "[^.0-9 ]", "")).ToString("0.00");
                AdDRow["Datead"] = DateTime.Today.ToShortDateString();
                DtMainT.Rows.Add(AdDRow);

                calcMain();
            }
        }

        /// <summary>
        /// DgvMainT.CurrentRow.Index maps directly onto DtMainT because the main grid cannot be
        /// sorted; the empty-table check avoids reading a current row when none exists.
        /// </summary>
        private void BTRemoveItem_Click(object sender, EventArgs e) {
            
            
            if(DtMainT.Rows.Count < 1) {
                //do nothing
            }else {
                DtMainT.Rows.RemoveAt(DgvMainT.CurrentRow.Index);
            }

            // Runs in both branches so the total and the Close & Add button are refreshed after
            // every removal.
            calcMain();
        }
        #endregion UI interactions

        /// <summary>
        /// Close goes through AddDeductions_FormClosing, so the unsaved-items prompt still applies.
        /// </summary>
        private void BTCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Asks before discarding only when the close came neither from Close &amp; Add nor with an
        /// OK result and the table has rows. The default button is No, and answering No cancels the
        /// close.
        /// </summary>
        private void AddDeductions_FormClosing(object sender, FormClosingEventArgs e) {
            if(Ext == 0 && DialogResult != DialogResult.OK) { //close with the X but not close and add to pay table button
                if (DgvMainT.Rows.Count < 1) {
                    //do nothing
                } else {
                    if(MessageBox.Show("You have items in the Deductions Table, Are you sure you want to cancel?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                        == DialogResult.No) {
                        e.Cancel = true;
                    }
                }
            } else {
                // Clears the flag after the add-button close has been let through.
                Ext = 0;
            }
        }
    }
}
