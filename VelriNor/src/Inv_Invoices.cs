/*
 * Lists invoices from the Invoicing table for one customer (LodInv "0", matched on TbBroID) or for
 * all customers (LodInv "1"), either in full into DtTableInv or for a date range into DtFilt, and
 * shows the chosen table in DgvInv. Hidden text boxes bound to the current row hold the invoice
 * number, ID and status, and the New, Edit, Delete, Paid and View handlers read them; every dialog
 * is modal, and the list is reloaded in the active mode after it closes. Each load starts the
 * Colchan timer, whose tick marks unpaid invoices past due as Overdue, then applies the Paid /
 * Pending-Overdue filter, which in turn recomputes the coloured totals. The incremental search
 * reuses the same filter and the same currency managers to move the selection.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Media;
using System.Text.RegularExpressions;

namespace VelriNor
{
    public partial class Inv_Invoices : Form
    {
        public Inv_Invoices()
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = DgvInv.Handle;
            connec = Dbf.ConInv();
            GPRange.Enabled = false;
            // Tooltips are turned on only when the stored TTip setting is exactly "E"; any other
            // value leaves them off.
            if (dFoltvt.Default.TTip == "E")
                { toolTip1.Active = true; }
            else
                { toolTip1.Active = false; }

        }
        #region Buttons

        private void BTBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BTViewInv_Click(object sender, EventArgs e)
        {
            // An empty grid makes the button do nothing, because TBHidInvEdit would hold no
            // invoice number to open.
            if (DgvInv.Rows.Count < 1)
            { }
            else
            { 
             ViewInv viewInv = new ViewInv(TBHidInvEdit.Text,"");
             viewInv.ShowDialog();
            }
        }
        private void BtNew_Click(object sender, EventArgs e)
        {
            AddEdtInv AddE = new AddEdtInv("N",TbBroID,"","");
            AddE.ShowDialog();
            // The row index is read after the dialog closes, so the selection goes back to the
            // same row number in the reloaded list, not to the new invoice.
            int index=0;
            try
            {if (DgvInv.Rows.Count > 0) { index = DgvInv.CurrentRow.Index; } } catch { }
          
            if (RBAll.Checked ){LoadInv();DtCmInv.Position=index;}
            if (RBRange.Checked) { ButtonShow(); DtCmFilt.Position = index; }
        }

        /// <summary>
        /// Writes pending changes of whichever table the active mode shows back through
        /// DatAdaptInv; when neither radio button is checked nothing is written.
        /// </summary>
        private void TableUpd()
        {
            if (RBAll.Checked)
            {DatAdaptInv.Update(DtTableInv); }
            if (RBRange.Checked)
            {DatAdaptInv.Update(DtFilt); }
        }
        #endregion

        #region Load and Arrange

        /// <summary>
        /// Refills DtTableInv for the "All" view; a LodInv value other than "0" or "1" loads
        /// nothing but still starts the timer.
        /// </summary>
        public void LoadInv()
        {
            DtTableInv.Clear();
            ClearDB();
            // The LIKE parameter takes TbBroID as given (null becomes an empty string), so
            // wildcards in TbBroID widen the match.
            if (LodInv == "0")
            {
                
                CommanInv = new OleDbCommand("SELECT * FROM Invoicing WHERE BrokID LIKE @BrokID ORDER BY InvNum", connec);
                CommanInv.Parameters.AddWithValue("@BrokID", TbBroID ?? "");
                DatAdaptInv.SelectCommand = CommanInv;
                DatAdaptInv.Fill(DtTableInv);
                DgvInv.DataSource = DtTableInv;
                DtTableInv.DefaultView.Sort = "InvNum";   
                RearrangetCols();
                TBHidInvEdit.DataBindings.Clear();
                TBPenDPaiD.DataBindings.Clear();
                TBHidID.DataBindings.Clear();
                // These bindings follow the current row, so TBHidInvEdit.Text, TBHidID.Text and
                // TBPenDPaiD.Text always describe the selected invoice; the button handlers read
                // them instead of the grid.
                TBPenDPaiD.DataBindings.Add("Text", DtTableInv, "PendPaid");
                TBHidInvEdit.DataBindings.Add("Text", DtTableInv, "InvNum");
                TBHidID.DataBindings.Add("Text", DtTableInv, "ID");
                // The currency manager for DtTableInv is what the handlers move to select a row by
                // position; the grid follows it.
                DtCmInv = (System.Windows.Forms.CurrencyManager)this.BindingContext[DtTableInv];
                TBFindInv.Focus();
            }
            if (LodInv == "1")
            {
                CommanInv = new OleDbCommand("SELECT * FROM Invoicing ORDER BY ID DESC", connec);
                DatAdaptInv.SelectCommand = CommanInv;
                DatAdaptInv.Fill(DtTableInv);
                DgvInv.DataSource = DtTableInv;
                RearrangetCols();
                TBHidInvEdit.DataBindings.Clear();
                TBPenDPaiD.DataBindings.Clear();
                TBHidID.DataBindings.Clear();
                TBPenDPaiD.DataBindings.Add("Text", DtTableInv, "PendPaid");
                TBHidInvEdit.DataBindings.Add("Text", DtTableInv, "InvNum");
                TBHidID.DataBindings.Add("Text", DtTableInv, "ID");
                DtCmInv = (System.Windows.Forms.CurrencyManager)this.BindingContext[DtTableInv];
                TBFindInv.Focus();
            }    
            
            // The first tick runs the overdue check and the status filter once the grid has its
            // rows.
            Colchan.Start();
            TBFindInv.Focus();
        }

        /// <summary>
        /// Columns are looked up by name, so the Invoicing table must return every named column; a
        /// missing name gives a null column and throws. The display order becomes Invoice#,
        /// Amount$, Created, Due, Status, Date Paid after the hidden columns.
        /// </summary>
        private void RearrangetCols()
        {
            DgvInv.Columns["ID"].Visible =false;
            DgvInv.Columns["InvBal"].Visible = false;
            DgvInv.Columns["BrokID"].Visible = false;
            DgvInv.Columns["InvPO"].Visible = false;
            DgvInv.Columns["InvComm"].Visible = false;
            DgvInv.Columns["InvPaidComm"].Visible = false;

            DgvInv.Columns["InvNum"].HeaderText = "Invoice#";
            DgvInv.Columns["InvDate"].HeaderText = "Created";
            DgvInv.Columns["InvDue"].HeaderText = "Due";
            DgvInv.Columns["InvAmt"].HeaderText = "Amount$";
            DgvInv.Columns["PendPaid"].HeaderText = "Status";
            DgvInv.Columns["InvDatePaid"].HeaderText = "Date Paid";

            DgvInv.Columns["InvNum"].DisplayIndex = 1;
            DgvInv.Columns["InvDate"].DisplayIndex = 3;
            DgvInv.Columns["InvDue"].DisplayIndex = 4;
            DgvInv.Columns["InvAmt"].DisplayIndex = 2;
            DgvInv.Columns["PendPaid"].DisplayIndex = 5;
            DgvInv.Columns["InvDatePaid"].DisplayIndex = 6;

            // This width is set by position, so it lands on whichever field SELECT * returns
            // sixth.
            DgvInv.Columns[5].Width = 91;
            DgvInv.Columns["InvNum"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvInv.Columns["InvDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvInv.Columns["InvDue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvInv.Columns["InvAmt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvInv.Columns["PendPaid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvInv.Columns["InvDatePaid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion

        /// <summary>
        /// Only the invoice-number binding is removed; the other hidden boxes are rebound by their
        /// loaders.
        /// </summary>
        private void ClearDB()
        {
            TBHidInvEdit.DataBindings.Clear();
        }

        private void BTEdit_Click(object sender, EventArgs e)
        {
            if (DgvInv.Rows.Count < 1)
            { }
            else
            { 
                // Mode "E" gets the selected invoice number and trimmed ID, and the invoice-number
                // box is made read-only so the number cannot change during the edit.
                AddEdtInv EdtInv = new AddEdtInv("E","",TBHidInvEdit.Text,TBHidID.Text.Trim());
              
                EdtInv.Text = "Edit Invoice";
                EdtInv.TBInvAddED.ReadOnly = true;
                EdtInv.TBInvAddED.BackColor = System.Drawing.Color.LemonChiffon;
                EdtInv.ShowDialog();
                int index = 0;
                try { index = DgvInv.CurrentRow.Index; } catch { }
                if (RBAll.Checked)
                {
                    LoadInv(); DtCmInv.Position = index;
                }
                if (RBRange.Checked)
                {
                    ButtonShow(); DtCmFilt.Position = index;
                }
            }
        }

        /// <summary>
        /// Deletion runs in three steps, each opening and closing its own connection and committing
        /// on its own: loads carrying the invoice number are set to "Uni", then its InvData lines
        /// are deleted, then the Invoicing row is deleted by ID. No step catches exceptions, so a
        /// failure stops the later steps and leaves the earlier ones applied.
        /// </summary>
        private void BTDelInv_Click(object sender, EventArgs e)
        {
            int index = 0;
            OleDbConnection cone = new OleDbConnection(); 
            cone = Dbf.Connec();
            
            if (DgvInv.RowCount < 1)
            {
                MessageBox.Show ("Nothing to Delete   ", " OOPS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try { index = DgvInv.CurrentRow.Index; } catch { }
                SystemSounds.Exclamation.Play();
                if (MessageBox.Show("WARNING: Delete Invoice#:" + "   " + TBHidInvEdit.Text + ". " + "Invoiced Loads will be set back to Uninvoiced. ", " Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    
                    // Unbinding keeps the selected invoice number in the text box, so the three
                    // commands below read a fixed value even if the current row moves.
                    TBHidInvEdit.DataBindings.Clear();
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.Connection = cone;
                    cmd.CommandText = "UPDATE Loads SET InvNum=@InvNum WHERE InvNum=@InvNu";
                    cmd.CommandType = CommandType.Text;
                    // OleDb parameters are matched by position, not name: the first value fills
                    // SET, the second the WHERE.
                    cmd.Parameters.AddWithValue("@InvNum","Uni");
                    cmd.Parameters.AddWithValue("@InvNu", TBHidInvEdit.Text);
                    cone.Open();
                    cmd.ExecuteNonQuery();
                    cone.Close();

                    OleDbCommand cmdData = new OleDbCommand();
                    cmdData.Connection = connec;
                    cmdData.CommandText = "DELETE FROM InvData WHERE InvNo=@InvNum";
                    cmdData.CommandType = CommandType.Text;
                    cmdData.Parameters.AddWithValue("@InvNum", TBHidInvEdit.Text);
                    connec.Open();
                    cmdData.ExecuteNonQuery();
                    connec.Close();
                      OleDbCommand cmdInv = new OleDbCommand();
                      cmdInv.Connection = connec;
                      cmdInv.CommandText = "DELETE FROM Invoicing WHERE ID=@ID";
                      cmdInv.CommandType = CommandType.Text;
                      cmdInv.Parameters.AddWithValue("@ID", TBHidID.Text);
                      connec.Open();
                      cmdInv.ExecuteNonQuery();
                      connec.Close();

                    // The list is reloaded in the mode shown, as after the other dialogs.
                    if (RBRange.Checked) { ButtonShow(); } else { LoadInv(); }
                    // Selects the row above the deleted one; deleting row 0 gives -1, and the
                    // catch leaves the default position.
                    try { (RBRange.Checked ? DtCmFilt : DtCmInv).Position = index - 1; }
                    catch (Exception) { }
                    
                }
            }
        }
        private void BTInvPaid_Click(object sender, EventArgs e)
        {    
            if (DgvInv.Rows.Count<1)
            { }
            else
            {
                int index = 0;
                try { index = DgvInv.CurrentRow.Index; } catch { }
                InvPaidConf invpaid = new InvPaidConf(TBHidInvEdit.Text);

                // The status is read from the grid at the captured index; a paid invoice opens in
                // view-only form, with the confirm and cancel buttons hidden and the comment box
                // read-only.
                if (DgvInv["PendPaid",index].Value.ToString()=="Paid")
                {
                    invpaid.BTCanc.Visible = false;
                    invpaid.BTConf.Visible = false;
                    invpaid.BTclos.Visible = true;
                    invpaid.TBPaidComm.ReadOnly = true;
                    invpaid.TBPaidComm.BackColor = System.Drawing.Color.LemonChiffon;
                    invpaid.BTclos.Focus();
                }
                invpaid.ShowDialog();
                if (RBAll.Checked)
                {
                    LoadInv(); DtCmInv.Position = index;
                }
                if (RBRange.Checked)
                {
                    ButtonShow(); DtCmFilt.Position = index;
                }
            }
        }

        /// <summary>
        /// Filtering is deferred to the timer tick, which re-runs the overdue check first and then
        /// applies the checkbox state through FilterStatus.
        /// </summary>
        private void BTFilt_Click(object sender, EventArgs e)
        {
            Colchan.Start();
        }

        /// <summary>
        /// Builds a DataView row filter from the two checkboxes and applies it to the table the
        /// active mode shows, then recomputes the totals. With both checked it is "PendPaid =
        /// 'Pending' OR PendPaid = 'Overdue' OR PendPaid = 'Paid'"; with only Paid checked the
        /// first two comparisons test against ''; with neither checked the filter is empty and
        /// every row shows.
        /// </summary>
        private void FilterStatus()
        {
            Ufilter = string.Empty;
            String fPend="";
            String fOver="";
            String fPaid="";
   
            if (CBPend.Checked)
            { fPend = "Pending"; }
            else
            { fPend = string.Empty; }
            // CBPend governs both Pending and Overdue, matching its "Pending/Overdue" caption.
            if (CBPend.Checked)
            { fOver = "Overdue"; }
            else
            { fOver = string.Empty; }
            if (CBPaid.Checked)
            { fPaid = "Paid"; }
            else
            { fPaid = string.Empty; }
                        
                       
             if (fPend==string.Empty && fOver==string.Empty && fPaid==string.Empty)
                {Ufilter="";}
            else
                 {Ufilter = "PendPaid = '" + fPend + "' OR PendPaid = '" + fOver + "' OR PendPaid = '" + fPaid + "'"; }

            // Under Mono a filter that leaves the current position past the last row makes the bound
            // text boxes read a row that is gone, and the grid keeps an empty row there: the filter is
            // set at position 0, then the position is put back (on the last row when fewer are left).
            CurrencyManager DtCm = (CurrencyManager)this.BindingContext[RBRange.Checked ? DtFilt : DtTableInv];
            int pos = DtCm.Position;
            DtCm.Position = 0;
            if (RBAll.Checked)
            {DtTableInv.DefaultView.RowFilter = Ufilter;}
            if (RBRange.Checked)
            {DtFilt.DefaultView.RowFilter = Ufilter;}
            DtCm.Position = pos;

            // Totals are summed from the grid after filtering, so they cover only the rows still
            // shown.
            Amnt();
        }

        private void BTShow_Click(object sender, EventArgs e)
        {
            ButtonShow();
        }

        /// <summary>
        /// Loads the invoices whose InvDate falls between the two pickers into DtFilt, for one
        /// customer when LodInv is "0" or for all when it is "1". Both pickers are cut to their
        /// date, so the range runs from midnight of the first day to midnight of the last.
        /// </summary>
        private void ButtonShow()
        {
            TBHidInvEdit.DataBindings.Clear();
            TBHidBroID.DataBindings.Clear();
            if (LodInv == "0")
            {
                DtTableInv.Clear();
                ClearDB();
                DtFilt.Clear();
                DtFilt.CaseSensitive = true;
                // OleDb binds by order, so the customer, start and end values must be added in the
                // same order as the placeholders.
                CommanInv = new OleDbCommand("SELECT * FROM Invoicing WHERE [BrokID] LIKE @BrokID AND InvDate BETWEEN @UDateStart AND @UDateEnd ORDER BY ID", connec);
                CommanInv.Parameters.AddWithValue("@BrokID", TbBroID ?? "");
                CommanInv.Parameters.AddWithValue("@UDateStart", TBFromDte.Value.Date);
                CommanInv.Parameters.AddWithValue("@UDateEnd", TBToDte.Value.Date);
                DatAdaptInv.SelectCommand = CommanInv;
                DatAdaptInv.TableMappings.Clear();
                // Maps the adapter's default result name to "Invoicing" for the fill into DtFilt.
                DatAdaptInv.TableMappings.Add("Table", "Invoicing");
                DatAdaptInv.Fill(DtFilt);
                DgvInv.DataSource = DtFilt;
                TBPenDPaiD.DataBindings.Clear();
                TBHidInvEdit.DataBindings.Clear();
                TBHidID.DataBindings.Clear();
                TBPenDPaiD.DataBindings.Add("Text", DtFilt, "PendPaid");
                TBHidInvEdit.DataBindings.Add("Text", DtFilt, "InvNum");
                TBHidID.DataBindings.Add("Text", DtFilt, "ID");
                DtCmFilt = (System.Windows.Forms.CurrencyManager)this.BindingContext[DtFilt];
                RearrangetCols();
                TBFindInv.Focus();
                }
            if (LodInv == "1")
            {
                TBHidInvEdit.Clear();
                DtTableInv.Clear();
                ClearDB();
                DtFilt.Clear();
                CommanInv = new OleDbCommand("SELECT * FROM Invoicing WHERE [InvDate] BETWEEN @DtStart AND @DtEnd ORDER BY ID DESC", connec);
                CommanInv.Parameters.AddWithValue("DtStart", TBFromDte.Value.Date);
                CommanInv.Parameters.AddWithValue("DtEnd", TBToDte.Value.Date);
                DatAdaptInv.SelectCommand = CommanInv;
                DtFilt.CaseSensitive = true;
                DatAdaptInv.TableMappings.Clear();
                DatAdaptInv.TableMappings.Add("Table", "Invoicing");
                DatAdaptInv.Fill(DtFilt);
                DgvInv.DataSource = DtFilt;
                TBPenDPaiD.DataBindings.Clear();
                TBHidID.DataBindings.Clear();
                TBPenDPaiD.DataBindings.Add("Text", DtFilt, "PendPaid");
                TBHidInvEdit.DataBindings.Add("Text", DtFilt, "InvNum");
                // Only the all-customer mode binds the customer ID of the selected row, since the
                // invoices there can belong to different customers.
                TBHidBroID.DataBindings.Add("Text", DtFilt, "BrokID");
                TBHidID.DataBindings.Add("Text", DtFilt, "ID");
                DtCmFilt = (System.Windows.Forms.CurrencyManager)this.BindingContext[DtFilt];
                RearrangetCols();
                TBFindInv.Focus();
            }
         
            Colchan.Start();
          
        }

        private void RBRange_CheckedChanged(object sender, EventArgs e)
        {
            if (RBRange.Checked)
            {
                // Unbinding clears the grid until Show is pressed, so no stale full list sits
                // under the new range controls.
                DgvInv.DataSource = null;
                GPRange.Enabled = true;
                TBFindInv.Clear();
                // The range defaults to the last year, ending today.
                TBFromDte.Value = DateTime.Today.AddYears(-1);
                TBToDte.Value = DateTime.Today;
            }
            
        }

        private void RBAll_CheckedChanged(object sender, EventArgs e)
        {
            if (RBAll.Checked)
            {
                GPRange.Enabled = false;
                LoadInv();
                TBFindInv.Clear();
            }
        }

        /// <summary>
        /// Incremental invoice-number search. A temporary LIKE prefix filter, joined to the status filter, moves the currency
        /// position to the first match, and TBFound, bound at that moment, picks up its InvNum. The
        /// filter then gives way to the status filter again, and Find on the view sorted by InvNum locates
        /// that number among the invoices it shows. When nothing matches, the text turns red and the
        /// previous row is restored.
        /// </summary>
        private void TBFindInv_TextChanged(object sender, EventArgs e)
        {
            
            if (TBFindInv.Text.Trim() == "")
            { }
            else
            {
                int index = 0;
                try { index = DgvInv.CurrentRow.Index; } catch { }
               
                if (RBAll.Checked)
                {
                    // Resetting to 0 before filtering makes the bound TBFound show the first
                    // matching row.
                    DtCmInv.Position = 0;
                    TBFound.DataBindings.Clear();
                    TBFound.DataBindings.Add("Text", DtTableInv, "InvNum");
                    // Everything but letters, digits, underscore and spaces is stripped, so a
                    // quote cannot break the LIKE expression; for example "A-12'" becomes "A12".
                    string csearch = Regex.Replace(TBFindInv.Text, @"[^\w\ ]", "");
                    FilterStatus();
                    DtTableInv.DefaultView.RowFilter = "InvNum LIKE '" + csearch + "%'" + (Ufilter == "" ? "" : " AND (" + Ufilter + ")");
                    // The binding is dropped while TBFound still shows the first match; with no
                    // match fnd is empty.
                    TBFound.DataBindings.Clear(); string fnd = DtTableInv.DefaultView.Count > 0 ? TBFound.Text : "";
                    DtTableInv.DefaultView.RowFilter ="";
                    FilterStatus();

                        DtTableInv.DefaultView.Sort = "InvNum";
                        // The currency manager walks the table's DefaultView, so the index Find
                        // returns in the InvNum-sorted view is directly the position to select; -1
                        // means the number is not among the invoices the status filter shows.
                        int found = DtTableInv.DefaultView.Find(fnd);
                        if (found < 0)
                        { TBFindInv.ForeColor = System.Drawing.Color.Red;
                        DtCmInv.Position = index;
                        }
                        else {TBFindInv.ForeColor = System.Drawing.Color.Black; DtCmInv.Position = found; }
                   
                }
                if (RBRange.Checked)
                {
                    // Before Show has run, DtCmFilt is null; the exception lands in the catch and
                    // only turns the text red.
                    try
                    {
                        DtCmFilt.Position = 0;
                        string csearch = Regex.Replace(TBFindInv.Text, @"[^\w\ ]", "");
                        TBFound.DataBindings.Clear();
                        TBFound.DataBindings.Add("Text", DtFilt, "InvNum");
                        FilterStatus();
                        DtFilt.DefaultView.RowFilter = "InvNum LIKE '" + csearch + "%'" + (Ufilter == "" ? "" : " AND (" + Ufilter + ")");
                        TBFound.DataBindings.Clear(); string fnd = DtFilt.DefaultView.Count > 0 ? TBFound.Text : "";
                        DtFilt.DefaultView.RowFilter = "";
                        FilterStatus();
                        DtFilt.DefaultView.Sort = "InvNum";

                        int found = DtFilt.DefaultView.Find(fnd);
                        if (found < 0)
                        {
                            TBFindInv.ForeColor = System.Drawing.Color.Red;
                            DtCmFilt.Position = index;
                        }
                        else { TBFindInv.ForeColor = System.Drawing.Color.Black; DtCmFilt.Position = found; }
                    }
                    catch { TBFindInv.ForeColor = System.Drawing.Color.Red; }
                }
                Amnt();
            }
        }
        /// <summary>
        /// Sums InvAmt per status over the rows the grid shows and colours each amount and status
        /// cell by status: blue Pending, red Overdue, green Paid. Rows with an empty amount or
        /// another status are skipped. Amounts are parsed with the current culture and a
        /// non-numeric amount throws.
        /// </summary>
        private void Amnt()
        {
            AmntPend = 0;
            AmntOver = 0;
            AmntPaid = 0;
            
            for (int i = DgvInv.Rows.Count, x = 0; x < i; x++)
            {
                 if (DgvInv["InvAmt",x].Value.ToString().Trim() != "")
                {
                    string stat=DgvInv["PendPaid",x].Value.ToString().Trim();
                    switch (stat)
                    {
                        case "Pending":
                            AmntPend = AmntPend + Convert.ToDouble(DgvInv["InvAmt", x].Value.ToString());
                            this.DgvInv["InvAmt", x].Style.ForeColor = System.Drawing.Color.Blue;
                            this.DgvInv["InvAmt", x].Style.SelectionForeColor = System.Drawing.Color.Blue;
                            this.DgvInv["PendPaid", x].Style.ForeColor = System.Drawing.Color.Blue;
                            this.DgvInv["PendPaid", x].Style.SelectionForeColor = System.Drawing.Color.Blue;
                
                            break;
                        case "Overdue":
                            AmntOver = AmntOver + Convert.ToDouble(DgvInv["InvAmt", x].Value.ToString());
                            this.DgvInv["InvAmt", x].Style.ForeColor = System.Drawing.Color.Red;
                            this.DgvInv["InvAmt", x].Style.SelectionForeColor = System.Drawing.Color.Red;
                            this.DgvInv["PendPaid", x].Style.ForeColor = System.Drawing.Color.Red;
                            this.DgvInv["PendPaid", x].Style.SelectionForeColor = System.Drawing.Color.Red;
                            break;
                        case "Paid":
                            AmntPaid = AmntPaid + Convert.ToDouble(DgvInv["InvAmt", x].Value.ToString());
                            this.DgvInv["InvAmt", x].Style.ForeColor = System.Drawing.Color.Green;
                            this.DgvInv["InvAmt", x].Style.SelectionForeColor = System.Drawing.Color.Green;
                            this.DgvInv["PendPaid", x].Style.ForeColor = System.Drawing.Color.Green;
                            this.DgvInv["PendPaid", x].Style.SelectionForeColor = System.Drawing.Color.Green;
                            break;


                    }

                 
                }

            }
            // Mono does not repaint a cell when its style changes.
            DgvInv.Invalidate();


            // Currency formatting follows the current culture; under en-US, Pending amounts of 100
            // and 50.5 give "$150.50".
            TBPend.Text = string.Format("{0:c}",AmntPend);
            TBOdue.Text = string.Format("{0:c}",AmntOver);
            TBPaid.Text = string.Format("{0:c}",AmntPaid);
        }
       
        #region Colors and Status

        /// <summary>
        /// Stopping first makes each Start give one pass; if OverCheck throws, the timer is
        /// restarted to try again on the next tick, while the status filter is applied either way.
        /// </summary>
        private void Colchan_Tick(object sender, EventArgs e)
        {
            Colchan.Stop();
            try
            {OverCheck(); }
            catch { Colchan.Start(); }
            FilterStatus();

        }
        /// <summary>
        /// Marks each unpaid row whose due date is before today as Overdue; writing the cell
        /// changes the bound DataTable row, which the status filter and totals then read. An
        /// invoice due on 03/01 is overdue on 03/02, and one due today is not.
        /// </summary>
        private void OverCheck()
        {
            for (int i = 0; i < DgvInv.RowCount; i++)
            {
                if (DgvInv["PendPaid",i].Value.ToString() != "Paid")
                {
                    // An invoice without a due date never falls overdue.
                    if (DgvInv["InvDue", i].Value.ToString() != "" && Convert.ToDateTime(DgvInv["InvDue", i].Value.ToString()) < Convert.ToDateTime(DateTime.Today.ToShortDateString()))
                    {
                        DgvInv["PendPaid",i].Value = "Overdue";
                        this.DgvInv["PendPaid", i].Style.ForeColor = System.Drawing.Color.Red;
                        this.DgvInv["PendPaid", i].Style.SelectionForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        
        }
        #endregion

        private void DgvInv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
            // Opens the invoice the bound TBHidInvEdit holds, that is, the row the currency
            // manager currently selects.
            ViewInv viewInv = new ViewInv(TBHidInvEdit.Text,"");
             viewInv.ShowDialog();
        }

        /// <summary>
        /// TBPenDPaiD follows the status of the current row, so this runs on each selection change:
        /// paid invoices cannot be edited and the Paid button switches to viewing their comments.
        /// </summary>
        private void TBPenDPaiD_TextChanged(object sender, EventArgs e)
        {
            if (TBPenDPaiD.Text.Trim()=="Paid")
            {
                BTInvPaid.Text ="View Paid Comments";
                BTEdit.Enabled = false;
            }
            else 
            { BTInvPaid.Text = "Confirm Paid";
             BTEdit.Enabled = true;
            }
        }

    }
}
