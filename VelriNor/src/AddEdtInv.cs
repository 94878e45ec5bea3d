/*
 * Lets a user build a new invoice or change a saved one: header fields sit in the form's controls,
 * and the line items live in DtTable, which the grid shows. The constructor picks new or edit
 * mode; Add Load and Add Item append rows, and each add or removal ends in Amnt, which rewrites
 * the total box. Saving writes the items to InvData through DatAdapt and the header to Invoicing,
 * and stamps each billed Loads row with the invoice number in place of "Uni"; removing a saved
 * load item puts "Uni" back. SavEdit is set by edits and cleared by saves, and FormClosing reads
 * it to warn about unsaved changes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelriNor
{
    public partial class AddEdtInv : Form
    {
        /// <summary>
        /// Source of both connections: ConInv for the invoice tables (Invoicing, InvData) and
        /// Connec for the Loads table.
        /// </summary>
        private DBF Dbf = new DBF();
        private OleDbConnection connec = new OleDbConnection();
        /// <summary>
        /// CommanI, DatAdaptI and DtTableI handle the Invoicing header row: read in edit mode, and
        /// used for the duplicate check and the insert in new mode.
        /// </summary>
        private OleDbCommand CommanI = new OleDbCommand();
        private OleDbDataAdapter DatAdaptI = new OleDbDataAdapter();
        private DataTable DtTableI = new DataTable();
        /// <summary>
        /// Comman, DatAdapt and DtTable hold the InvData items; DtTable is the grid's data source
        /// and DatAdapt writes its added and deleted rows back.
        /// </summary>
        private OleDbCommand Comman = new OleDbCommand();
        private OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        private DataTable DtTable = new DataTable();
        /// <summary>
        /// This trio reads and updates one Loads row at a time while a new invoice is saved.
        /// </summary>
        private OleDbCommand CommanIi = new OleDbCommand();
        private OleDbDataAdapter DatAdaptIi = new OleDbDataAdapter();
        private DataTable DtTableIi = new DataTable();
        /// <summary>
        /// "N" for a new invoice, "E" for editing; Save and Remove branch on it.
        /// </summary>
        private String Ne;
        /// <summary>
        /// Invoicing row ID of the invoice being edited; it is the key of every header UPDATE.
        /// </summary>
        private String InVID ="";
        private double am;
        /// <summary>
        /// "1" when items changed since the last save, "0" otherwise.
        /// </summary>
        private string SavEdit = "0";

        /// <summary>
        /// NE of "N" opens a blank invoice; any other value opens the invoice with Invoicing ID
        /// InID and number InvNo for editing.
        /// </summary>
        public AddEdtInv(String NE, String BroID, String InvNo, String InID)
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = Dgv.Handle;
            // TBAddBroID keeps the broker ID that the AddLoad dialog and a new Invoicing row use;
            // in edit mode LoadForEdit overwrites it with the stored BrokID.
            connec = Dbf.ConInv(); InVID = InID.Trim();  TBAddBroID.Text = BroID;

            // A new invoice proposes the next number kept in InvSettings, dated today and due the
            // next day, e.g. created on the 10th, due on the 11th.
            if (NE == "N") { Ne = NE; LoadForNew(BroID); TBInvAddED.Text = InvSettings.Default.InvNo.Trim();
            TBInvDte.Value = DateTime.Today; TBDteDue.Value = DateTime.Today.AddDays(1); }
            else { TBInvAddED.Text = InvNo; LoadForEdit(BroID, InvNo); Ne = "E"; BTPrintInv.Enabled = true; }
        }

        /// <summary>
        /// Shows the broker's name and sets up an empty item table whose columns use the InvData
        /// column names that edit mode reads, so a command builder can map them at save time.
        /// </summary>
        private void LoadForNew(String BrID) { GetBroID broLookup = new GetBroID(); TBBrokName.Text = broLookup.GetBNam(BrID);

            // DtTable is never filled here; the SELECT only gives the command builder in SavForNew
            // the table and schema it needs to generate an INSERT for each added row.
            Comman = new OleDbCommand("SELECT * FROM InvData ORDER BY ID", connec);
            DatAdapt.SelectCommand = Comman; DtTable.Columns.Add("ItemNo", typeof(string)); DtTable.Columns.Add("LodID", typeof(string));
            DtTable.Columns.Add("Description", typeof(string)); DtTable.Columns.Add("Unts", typeof(string)); 
            DtTable.Columns.Add("Rte", typeof(string));
            DtTable.Columns.Add("ItemPrice", typeof(string)); DtTable.Columns.Add("Status", typeof(string)); 
            // Every column is a string, so prices are kept as formatted text such as "125.00" and
            // Amnt parses them back.
            DtTable.Columns.Add("InvNo", typeof(string)); Dgv.DataSource = DtTable; Dgv.Columns["ItemNo"].Width = 70; 
            Dgv.Columns["Description"].Width = 311; Dgv.Columns["Unts"].Width = 37; Dgv.Columns["Rte"].Width = 63; Dgv.Columns["ItemPrice"].Width = 71; 
            // InvNo, LodID and Status stay in the table for saving but are hidden from the grid.
            Dgv.Columns["InvNo"].Visible = false; Dgv.Columns["LodID"].Visible = false; Dgv.Columns["Status"].Visible = false; Dgv.Columns["ItemNo"].HeaderText = "Item No."; 
            Dgv.Columns["Unts"].HeaderText = "Units"; Dgv.Columns["Rte"].HeaderText = "Rate$"; Dgv.Columns["ItemPrice"].HeaderText = "Amount$";  
            Dgv.Columns["Unts"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            Dgv.Columns["Rte"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Dgv.Columns["ItemPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
            // Binding TBHidLodID to LodID makes its text follow the grid's current row;
            // BTRemoveItem_Click reads it to learn which load the selected item belongs to.
            this.TBHidLodID.DataBindings.Clear(); this.TBHidLodID.DataBindings.Add("Text", this.DtTable, "LodID");

        }

        /// <summary>
        /// Rows[0] requires InVID to match an Invoicing row; with no match it throws before
        /// anything is shown.
        /// </summary>
        private void LoadForEdit(String BrID, String InvNo)
        {  GetBroID broLookup = new GetBroID(); DtTableI.Clear();

                // The header is read by its ID, while the items below are matched by invoice
                // number.
                CommanI = new OleDbCommand("SELECT * FROM Invoicing WHERE ID=@ID ORDER BY ID", connec);
                CommanI.Parameters.AddWithValue("@ID", InVID); DatAdaptI.SelectCommand = CommanI;
                DatAdaptI.Fill(DtTableI); TBBrokName.Text = broLookup.GetBNam(DtTableI.Rows[0]["BrokID"].ToString()); TBPo.Text = DtTableI.Rows[0]["InvPO"].ToString();
                // The stored dates must convert to DateTime; the status text goes straight into
                // the combo, so a value outside its three entries still shows.
                TBInvDte.Value = Convert.ToDateTime(DtTableI.Rows[0]["InvDate"]); TBDteDue.Value = Convert.ToDateTime(DtTableI.Rows[0]["InvDue"]); TBStatus.Text = DtTableI.Rows[0]["PendPaid"].ToString();
                TBAddBroID.Text = DtTableI.Rows[0]["BrokID"].ToString(); TBComm.Text = DtTableI.Rows[0]["InvComm"].ToString();
                // LIKE with no wildcard in the value compares whole invoice numbers.
                Comman = new OleDbCommand("SELECT * FROM InvData WHERE InvNo LIKE @InvNo ORDER BY ID", connec); Comman.Parameters.AddWithValue("@InvNo", InvNo);
                // Filled from InvData, the table also carries the ID key, which is hidden; the
                // widths and headers then match LoadForNew.
                DatAdapt.SelectCommand = Comman; DatAdapt.Fill(DtTable); Dgv.DataSource = DtTable; Dgv.Columns["ID"].Visible = false; Dgv.Columns["LodID"].Visible = false;
                Dgv.Columns["InvNo"].Visible = false; Dgv.Columns["Status"].Visible = false; Dgv.Columns["ItemNo"].Width = 70; Dgv.Columns["Description"].Width = 311; 
                Dgv.Columns["Unts"].Width = 37; Dgv.Columns["Rte"].Width = 63; Dgv.Columns["ItemPrice"].Width = 71; Dgv.Columns["ItemNo"].HeaderText = "Item No.";
                Dgv.Columns["Unts"].HeaderText = "Units"; Dgv.Columns["Rte"].HeaderText = "Rate$"; Dgv.Columns["ItemPrice"].HeaderText = "Amount$"; 
                Dgv.Columns["Unts"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Dgv.Columns["Rte"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Dgv.Columns["ItemPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The total is computed from the loaded items, not read from InvAmt.
                this.TBHidLodID.DataBindings.Clear(); this.TBHidLodID.DataBindings.Add("Text", this.DtTable, "LodID"); Amnt(); }

        /// <summary>
        /// Adds a free item tied to no load; its LodID of "OI" tells BTRemoveItem_Click not to
        /// release a load when it is removed.
        /// </summary>
        private void BTAddOther_Click(object sender, EventArgs e) {
            AddOtherServ addotherserv = new AddOtherServ();
            if (addotherserv.ShowDialog() == DialogResult.OK) { DataRow NewRow = DtTable.NewRow();
                NewRow["ItemNo"] = addotherserv.ATBItem.Text; NewRow["LodID"] = "OI"; NewRow["Description"] = addotherserv.ATBDesc.Text; NewRow["Unts"] = addotherserv.TBUnits.Text;
                NewRow["Rte"] = Convert.ToDouble(Regex.Replace(addotherserv.TBRate.Text, @"[^.0-9 ]", "")).ToString("0.00");
                NewRow["ItemPrice"] = Convert.ToDouble(Regex.Replace(addotherserv.ATBPrice.Text, @"[^.0-9 ]", "")).ToString("0.00");
                // The row takes the invoice number shown now; SavForNew rewrites it if the number
                // changes before saving.
                NewRow["InvNo"] = TBInvAddED.Text.Trim(); DtTable.Rows.Add(NewRow); Amnt(); SavEdit = "1"; } }

        /// <summary>
        /// Sums ItemPrice over the grid rows, which leave out deleted rows, so it runs after each
        /// add or delete. Blank prices are skipped; other text keeps only digits and dots, e.g.
        /// "1,250.50" and "99.50" give 1350.00 in the box.
        /// </summary>
        private void Amnt()
        { am = 0; for (int i = 0; i < Dgv.Rows.Count; ++i) { if (Dgv["ItemPrice", i].Value.ToString().Trim() != "") {
                    am += Convert.ToDouble(Regex.Replace(Dgv["ItemPrice", i].Value.ToString(), @"[^.0-9]", "")); } } TBTotInvAmt.Text = am.ToString("0.00"); }

        /// <summary>
        /// The dialog gets the broker ID and returns chosen load IDs in LbAddLoad; each becomes one
        /// item with Units 1 and the load price as both Rate and Amount.
        /// </summary>
        private void BTAddLoad_Click(object sender, EventArgs e) { AddLoad addLoad = new AddLoad(TBAddBroID.Text);
            if (addLoad.ShowDialog() == DialogResult.OK) { OleDbCommand CommanI = new OleDbCommand();
                // These locals shadow the fields of the same names, so the header data in the
                // DtTableI field is untouched.
                OleDbDataAdapter DatAdaptI = new OleDbDataAdapter(); DataTable DtTableI = new DataTable();
                for (int x = 0; x < addLoad.LbAddLoad.Items.Count; x++) { DataRow NewRow = DtTable.NewRow();
                    CommanI = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[Price] FROM Loads WHERE ID LIKE @ID", Dbf.Connec()); CommanI.Parameters.AddWithValue("@ID", addLoad.LbAddLoad.Items[x].ToString());
                    // Fill appends to the same DtTableI on every pass, so the x-th lookup's row is
                    // Rows[x]; this lines up while each ID matches exactly one Loads row, e.g. IDs
                    // "7" and "9" give rows 0 and 1.
                    DatAdaptI.SelectCommand = CommanI; DatAdaptI.Fill(DtTableI); NewRow["ItemNo"] = DtTableI.Rows[x]["Numb"]; NewRow["LodID"] = addLoad.LbAddLoad.Items[x].ToString();
                    NewRow["Description"] = DtTableI.Rows[x]["LFrom"].ToString() + "  to " + DtTableI.Rows[x]["LTo"].ToString(); NewRow["Unts"] = "1";
                    // "{0:f}" formats with two decimals, e.g. 350 gives "350.00"; a blank price
                    // gives "0.00" for both fields.
                    if (DtTableI.Rows[x]["Price"].ToString().Trim() != "") { NewRow["ItemPrice"] = (String.Format("{0:f}", Convert.ToDouble(DtTableI.Rows[x]["Price"].ToString()))); NewRow["Rte"] = (String.Format("{0:f}", Convert.ToDouble(DtTableI.Rows[x]["Price"].ToString()))); }
                    else { NewRow["ItemPrice"] = "0.00"; NewRow["Rte"] = "0.00"; } NewRow["InvNo"] = TBInvAddED.Text.Trim(); DtTable.Rows.Add(NewRow); } Amnt(); SavEdit = "1"; } }

        private void BTClose_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// A new invoice is saved only after a Yes, with No as the default button; an edited one is
        /// saved at once and the dirty flag cleared.
        /// </summary>
        private void BTSaveInv_Click(object sender, EventArgs e) { if (Ne == "N") { if (MessageBox.Show("   You are about to save Invoice# " + TBInvAddED.Text.Trim() + ". Continue?   ", "Confirm Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes) { SavForNew(); } } if (Ne == "E") { SavForEdit(); SavEdit = "0"; } }

        /// <summary>
        /// The builder on DatAdapt lets DatAdapt.Update in TbUpdteNEW2 generate the INSERT commands
        /// for the items.
        /// </summary>
        private void SavForNew() { OleDbCommandBuilder cb2 = new OleDbCommandBuilder(DatAdapt); DtTableI.Clear();
            CommanI = new OleDbCommand("SELECT * FROM Invoicing WHERE InvNum LIKE @InvNum ORDER BY ID", connec); CommanI.Parameters.AddWithValue("@InvNum", TBInvAddED.Text.Trim());
            DatAdaptI.SelectCommand = CommanI; DatAdaptI.Fill(DtTableI);
            // A number already in Invoicing stops the save with nothing written, and focus returns
            // to the number box.
            if (DtTableI.Rows.Count > 0) { MessageBox.Show("The invoice number already exsists.", "Cannot save invoice"); TBInvAddED.Focus(); return; }

            OleDbCommandBuilder cb1 = new OleDbCommandBuilder(DatAdaptI);
            // DtTableI is empty after the check, so the new row is its only row and Update inserts
            // just this header. Dates are stored as short date strings of the current culture.
            DataRow NewRowI = DtTableI.NewRow(); NewRowI["InvNum"] = TBInvAddED.Text.Trim(); NewRowI["InvDate"] = TBInvDte.Value.ToShortDateString();
            // A new invoice starts with its balance equal to its total.
            NewRowI["InvDue"] = TBDteDue.Value.ToShortDateString(); NewRowI["InvAmt"] = TBTotInvAmt.Text; NewRowI["PendPaid"] = TBStatus.Text; NewRowI["InvBal"] = TBTotInvAmt.Text; NewRowI["BrokID"] = TBAddBroID.Text;
            NewRowI["InvPO"] = TBPo.Text; NewRowI["InvComm"] = TBComm.Text; DtTableI.Rows.Add(NewRowI);
            // The items take the number the invoice is saved under, which may have been corrected since they were added.
            foreach (DataRow r in DtTable.Rows) { r["InvNo"] = TBInvAddED.Text.Trim(); } TbUpdteNEW2();
            // The stored next number advances after every new save, e.g. "00042" gives 42 + 1,
            // written as "00043", even if the user typed a different number; a non-numeric setting
            // makes Convert.ToInt32 throw.
            int invNo = Convert.ToInt32(InvSettings.Default.InvNo); InvSettings.Default.InvNo = (invNo + 1).ToString("00000"); InvSettings.Default.Save();
            // For each item, its Loads row is stamped with the invoice number only while InvNum is
            // still "Uni", and written at once through TbUpdteNEW1.
            OleDbCommandBuilder cb = new OleDbCommandBuilder(DatAdaptIi); for (int i = 0; i < DtTable.Rows.Count; i++) { DtTableIi.Clear(); try {
                    CommanIi = new OleDbCommand("SELECT * FROM Loads WHERE ID LIKE @ID", Dbf.Connec()); CommanIi.Parameters.AddWithValue("@ID", DtTable.Rows[i]["LodID"].ToString()); DatAdaptIi.SelectCommand = CommanIi;
                    // An item whose LodID matches no Loads row makes Rows[0] throw; that, like any
                    // failed lookup or write, is caught and the loop moves to the next item.
                    DatAdaptIi.Fill(DtTableIi); if (DtTableIi.Rows[0]["InvNum"].ToString() == "Uni") { DtTableIi.Rows[0]["InvNum"] = TBInvAddED.Text.Trim(); TbUpdteNEW1(); } }
                catch (Exception) { } } BTPrintInv.Enabled = true; SavEdit = "0"; MessageBox.Show("Invoice# " + TBInvAddED.Text.Trim() + " Saved...", " Save"); Close(); }

        /// <summary>
        /// Writes the changed Loads row through the builder made in SavForNew.
        /// </summary>
        private void TbUpdteNEW1() { DatAdaptIi.Update(DtTableIi); }
        /// <summary>
        /// Items go to InvData before the header goes to Invoicing.
        /// </summary>
        private void TbUpdteNEW2() { DatAdapt.Update(DtTable); DatAdaptI.Update(DtTableI); }

        /// <summary>
        /// Rewrites the header from the controls, then saves item changes; InvNum, BrokID and
        /// InvBal are not changed here. OLE DB matches parameters by position, so the AddWithValue
        /// calls must follow the order of the placeholders in the SQL.
        /// </summary>
        private void SavForEdit()
        { OleDbCommand cmdInv = new OleDbCommand(); cmdInv.Connection = connec; cmdInv.CommandText = "UPDATE Invoicing SET InvPO=@InvPO, InvDate=@InvDate, InvDue=@InvDue, PendPaid=@PendPaid, InvAmt=@InvAmt, InvComm=@InvComm WHERE ID=@ID";
            cmdInv.CommandType = CommandType.Text; cmdInv.Parameters.AddWithValue("@InvPO", TBPo.Text); cmdInv.Parameters.AddWithValue("@InvDate", TBInvDte.Value.ToShortDateString());
            cmdInv.Parameters.AddWithValue("@InvDue", TBDteDue.Value.ToShortDateString()); cmdInv.Parameters.AddWithValue("@PendPaid", TBStatus.Text); cmdInv.Parameters.AddWithValue("@InvAmt", TBTotInvAmt.Text);
            cmdInv.Parameters.AddWithValue("@InvComm", TBComm.Text); cmdInv.Parameters.AddWithValue("@ID", InVID); connec.Open(); cmdInv.ExecuteNonQuery(); connec.Close();
            // Update inserts items added during the edit and deletes removed ones in InvData.
            OleDbCommandBuilder cb = new OleDbCommandBuilder(DatAdapt); DatAdapt.Update(DtTable);
            // Loads added during the edit are marked with this invoice's number, as a new invoice marks its loads; only loads still "Uni" change.
            OleDbConnection conne = Dbf.Connec(); conne.Open(); foreach (DataRow r in DtTable.Rows) { OleDbCommand cmdLoads = new OleDbCommand("UPDATE Loads SET InvNum=@InvNum WHERE ID LIKE @ID AND InvNum=@Uni", conne);
                // Parameters again follow placeholder order: invoice number, load ID, then "Uni".
                cmdLoads.Parameters.AddWithValue("@InvNum", TBInvAddED.Text.Trim()); cmdLoads.Parameters.AddWithValue("@ID", r["LodID"].ToString()); cmdLoads.Parameters.AddWithValue("@Uni", "Uni"); cmdLoads.ExecuteNonQuery(); } conne.Close(); MessageBox.Show("Saved...", " Edit"); }

        /// <summary>
        /// Same writes as TbUpdteNEW2: items first, then header.
        /// </summary>
        private void TbUpdteEDIT() { DatAdapt.Update(DtTable); DatAdaptI.Update(DtTableI); }

        /// <summary>
        /// The read-only boxes share the locations of the date pickers and status combo, so these
        /// swaps replace each editable control with a fixed display in place.
        /// </summary>
        private void Ltb() { TBInvAddED.ReadOnly = true; TBAddBroID.ReadOnly = true; TBComm.ReadOnly = true; TBDteDue.Visible = false; TBInvDue2.Visible = true; TBInvDte.Visible = false;
            TBInvdte2.Visible = true; TBStatus.Visible = false; TBStatus2.Visible = true; }

        /// <summary>
        /// Nothing happens on an empty grid.
        /// </summary>
        private void BTRemoveItem_Click(object sender, EventArgs e)
        { if (Dgv.Rows.Count < 1) { return; }
            // Only a load item on a saved invoice touches the database; an "OI" item, or any item
            // of a new invoice, is just dropped from DtTable. SavEdit becomes "1" after the first
            // OK in every case, even when the second warning is declined.
            if (MessageBox.Show("You are about to remove Item: " + Dgv["ItemNo", Dgv.CurrentRow.Index].Value.ToString() + "." + Environment.NewLine + "Continue?", "Remove Item", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK) { if (TBHidLodID.Text.Trim() != "OI" && Ne.Trim() != "N")
                { if (MessageBox.Show("This Item will be removed permanently unless you add it again and save the Invoice. Continue?", "Remove Item Warning.", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes) { OleDbConnection conne = new OleDbConnection(); conne = Dbf.Connec();
                        // The load goes back to "Uni" only if it still carries this invoice's
                        // number, so a load already on another invoice is left alone.
                        OleDbCommand cmdLoads = new OleDbCommand(); cmdLoads.Connection = conne; cmdLoads.CommandText = "UPDATE Loads SET InvNum=@InvNum WHERE ID=@ID AND InvNum=@InvNu";
                        cmdLoads.CommandType = CommandType.Text; cmdLoads.Parameters.AddWithValue("@InvNum", "Uni"); cmdLoads.Parameters.AddWithValue("@ID", TBHidLodID.Text.Trim()); cmdLoads.Parameters.AddWithValue("@InvNu", TBInvAddED.Text.Trim());
                        // Under Mono Rows.RemoveAt on a bound grid leaves its DataRow in the table, so the row is deleted.
                        // After the load is released, the grid row goes, the total is recomputed,
                        // and both InvData and the Invoicing header are written at once. This
                        // keeps the stored amount matching the remaining items.
                        conne.Open(); cmdLoads.ExecuteNonQuery(); conne.Close(); ((DataRowView)Dgv.CurrentRow.DataBoundItem).Delete(); Amnt();
                        // The header rewrite matches SavForEdit, so InvAmt takes the new total at
                        // once.
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(DatAdapt); DatAdapt.Update(DtTable); OleDbCommand cmdInv = new OleDbCommand(); cmdInv.Connection = connec;
                        cmdInv.CommandText = "UPDATE Invoicing SET InvPO=@InvPO, InvDate=@InvDate, InvDue=@InvDue, PendPaid=@PendPaid, InvAmt=@InvAmt, InvComm=@InvComm WHERE ID=@ID";
                        cmdInv.CommandType = CommandType.Text; cmdInv.Parameters.AddWithValue("@InvPO", TBPo.Text); cmdInv.Parameters.AddWithValue("@InvDate", TBInvDte.Value.ToShortDateString());
                        cmdInv.Parameters.AddWithValue("@InvDue", TBDteDue.Value.ToShortDateString()); cmdInv.Parameters.AddWithValue("@PendPaid", TBStatus.Text); cmdInv.Parameters.AddWithValue("@InvAmt", TBTotInvAmt.Text);
                        cmdInv.Parameters.AddWithValue("@InvComm", TBComm.Text); cmdInv.Parameters.AddWithValue("@ID", InVID); connec.Open(); cmdInv.ExecuteNonQuery(); connec.Close(); } }
                else { ((DataRowView)Dgv.CurrentRow.DataBoundItem).Delete(); Amnt(); } SavEdit = "1"; } } // the bound row is deleted, as RemoveAt does on .NET

        /// <summary>
        /// Opens the invoice view for the number in the box; the button is enabled in edit mode or
        /// after a new save.
        /// </summary>
        private void BTPrintInv_Click(object sender, EventArgs e) { ViewInv ap = new ViewInv(TBInvAddED.Text.Trim(), ""); ap.ShowDialog(); }

        /// <summary>
        /// Cancel keeps the form open; SavForNew clears SavEdit before its Close, so a finished
        /// save does not prompt.
        /// </summary>
        private void AddEdtInv_FormClosing(object sender, FormClosingEventArgs e) { if (SavEdit == "1") { if (MessageBox.Show("Changes to your invoice have not been saved. Close anyway?",
                    "Close Invoice", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel) { e.Cancel = true; } } }
    }
}
