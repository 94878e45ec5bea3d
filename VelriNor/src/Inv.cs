/*
 * Lists the customer records of the Brokers table in a read-only grid and shows the current
 * record's fields in bound, read-only text boxes. From here the user opens dialogs to edit
 * customers, manage invoices or change settings. The constructor gets the connection from Dbf,
 * loads the tab image, fills DtTable through LoadBrokers and starts a one-shot timer that puts
 * focus in the search box. The grid and the text boxes are all bound to DtTable through one
 * CurrencyManager, DtCm. Setting its Position therefore moves the grid's current row and the
 * details together, and search-as-you-type works only by moving that position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;


namespace VelriNor
{
    public partial class Inv : Form
    {
        OleDbConnection connec = new OleDbConnection();
        DBF Dbf = new DBF();

        public Inv()
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = Dgv.Handle;
            // The connection has to exist before LoadBrokers runs, because the adapter's select
            // command uses it.
            connec = Dbf.Connec();
            tabimgs();
            // LoadBrokers also assigns DtCm, which TBBroSearch_TextChanged uses without a null
            // check, so it must run before the user can type.
            LoadBrokers();
            // BrokerFocus_Tick stops the timer on its first tick, so the search box gets focus
            // once, after the form has had time to show.
            BrokerFocus.Start();
            // Tooltips are on only when the setting TTip equals "E"; any other value turns them
            // off.
            if (dFoltvt.Default.TTip == "E")
            {
                toolTip1.Active = true;
            }
            else
            {
                toolTip1.Active = false;
            }
        }
        #region filling_needs

      
        /// <summary>
        /// Image.FromFile throws if any of the three files under Rsource is missing, which aborts
        /// the constructor. Only index 0 is given to the form's single tab.
        /// </summary>
        private void tabimgs()
        {
            ImageList tabimglist = new ImageList();
            tabimglist.Images.Add(Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Rsource", "Cst.tbb")));
            tabimglist.Images.Add(Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Rsource", "Inv.tbb")));
            tabimglist.Images.Add(Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "Rsource", "Sstt.tbb")));
            
            Billing.ImageList = tabimglist;
            TabBrokers.ImageIndex = 0;
        }

        #endregion

        #region Brokers
        // fill for broker tab
        private OleDbCommand Comman = new OleDbCommand();
        /// <summary>
        /// The same adapter is reused on every reload; only its SelectCommand is replaced.
        /// </summary>
        private OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        /// <summary>
        /// DtTable is shared by the grid, the eleven text box bindings and the search filter, and
        /// it is refilled in place rather than replaced.
        /// </summary>
        private DataTable DtTable = new DataTable();
        private CurrencyManager DtCm;
        /// <summary>
        /// Initial sort column for the default view; the search handler later sets the sort to
        /// "BName" directly.
        /// </summary>
        private String sortBy="BName";

        /// <summary>
        /// Clearing the rows and every binding first lets this run again after editing, without
        /// leaving stale rows or duplicate bindings.
        /// </summary>
        private void LoadBrokers()
        {
            LockTB();
            DtTable.Clear();
            TBBrokerNum.DataBindings.Clear();
            TBBrokName.DataBindings.Clear();
            TBAdress.DataBindings.Clear();
            TBCity.DataBindings.Clear();
            TBState.DataBindings.Clear();
            TBZip.DataBindings.Clear();
            TBPhone.DataBindings.Clear();
            TBFax.DataBindings.Clear();
            TBComment.DataBindings.Clear();
            TBRating.DataBindings.Clear();
            TBHid.DataBindings.Clear();

            // Rows arrive ordered by ID, but the view sort a few lines down reorders what the grid
            // shows by BName.
            Comman = new OleDbCommand("SELECT * FROM Brokers ORDER BY ID", connec);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            Dgv.DataSource = DtTable;
            
            DtTable.DefaultView.Sort = sortBy;

            // Each name must be a column returned by the Brokers query. The name indexer returns
            // null for an unknown column, and setting Visible on it then throws.
            Dgv.Columns["Address"].Visible = false;
            Dgv.Columns["City"].Visible = false;
            Dgv.Columns["Zip"].Visible = false;
            Dgv.Columns["Phone"].Visible = false;
            Dgv.Columns["Fax"].Visible = false;
            Dgv.Columns["memoo"].Visible = false;
            Dgv.Columns["ID"].Visible = false;
            Dgv.Columns["Ratin"].Visible = false;
            Dgv.Columns["Contact"].Visible = false;
            Dgv.Columns["TotOver"].Visible = false;
            Dgv.Columns["TotPend"].Visible = false;
            Dgv.Columns["TotPaid"].Visible = false;
            
            Dgv.Columns["BName"].DisplayIndex = 0;
            Dgv.Columns["State"].DisplayIndex = 1;
            Dgv.Columns["BNumb"].DisplayIndex = 2;

            Dgv.Columns["BName"].HeaderText = "Name";
            Dgv.Columns["State"].HeaderText = "State";
            Dgv.Columns["BNumb"].HeaderText = "Number";

            // All bindings target DtTable itself, so they share the CurrencyManager that the grid
            // also follows.
            TBBrokerNum.DataBindings.Add("Text", DtTable, "BNumb");
            TBBrokName.DataBindings.Add("Text", DtTable, "BName");
            TBAdress.DataBindings.Add("Text", DtTable, "Address");
            TBCity.DataBindings.Add("Text", DtTable, "City");
            TBState.DataBindings.Add("Text", DtTable, "State");
            TBZip.DataBindings.Add("Text", DtTable, "Zip");
            TBPhone.DataBindings.Add("Text", DtTable, "Phone");
            TBFax.DataBindings.Add("Text", DtTable, "Fax");
            TBComment.DataBindings.Add("Text", DtTable, "memoo");
            TBRating.DataBindings.Add("Text", DtTable, "Ratin");
            TBHid.DataBindings.Add("Text", DtTable, "ID");

            // Fewer than 16 rows uses widths totalling 311 pixels; 16 or more uses narrower ones
            // totalling 294.
            if (Dgv.RowCount < 16)
            {
                Dgv.Columns["BName"].Width = 168;
                Dgv.Columns["BNumb"].Width = 104;
                Dgv.Columns["State"].Width = 39;
            }
            else
            {
                Dgv.Columns["BName"].Width = 156;
                Dgv.Columns["BNumb"].Width = 102;
                Dgv.Columns["State"].Width = 36;
            }

            // The BindingContext entry for DtTable is the manager the grid and boxes already
            // follow, so changing DtCm.Position moves both.
            DtCm = (CurrencyManager)BindingContext[DtTable];
            TBBroSearch.Focus();
            TBBroSearch.Focus();
            // No row is highlighted, but the boxes still show the manager's current record.
            Dgv.ClearSelection(); 

        }

        // Click button to edit broker records
        private void EditBrokDet_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the editor closes. LoadBrokers then refetches so edits show
            // in the grid and details.
            Brokers brok = new Brokers();
            brok.ShowDialog();
            brok.Dispose();
            LoadBrokers();
        }

        /// <summary>
        /// Restores the white, read-only look of the detail boxes; TBHid is left untouched.
        /// </summary>
        private void LockTB()
        {
            TBAdress.BackColor = System.Drawing.Color.White;
            TBBrokerNum.BackColor = System.Drawing.Color.White;
            TBCity.BackColor = System.Drawing.Color.White;
            TBComment.BackColor = System.Drawing.Color.White;
            TBFax.BackColor = System.Drawing.Color.White;
            TBBrokName.BackColor = System.Drawing.Color.White;
            TBPhone.BackColor = System.Drawing.Color.White;
            TBRating.BackColor = System.Drawing.Color.White;
            TBState.BackColor = System.Drawing.Color.White;
            TBZip.BackColor = System.Drawing.Color.White;

            TBBrokerNum.ReadOnly = true;
            TBBrokName.ReadOnly = true;
            TBAdress.ReadOnly = true;
            TBCity.ReadOnly = true;
            TBState.ReadOnly = true;
            TBZip.ReadOnly = true;
            TBPhone.ReadOnly = true;
            TBFax.ReadOnly = true;
            TBComment.ReadOnly = true;
            TBRating.ReadOnly = true;
        }

        /// <summary>
        /// Bindings are dropped first so that text typed into the boxes is not written back to
        /// DtTable rows. The grid is disabled so the current record cannot change while editing.
        /// </summary>
        private void UnlockTBEdit()
        {
            TBBrokerNum.DataBindings.Clear();
            TBBrokName.DataBindings.Clear();
            TBAdress.DataBindings.Clear();
            TBCity.DataBindings.Clear();
            TBState.DataBindings.Clear();
            TBZip.DataBindings.Clear();
            TBPhone.DataBindings.Clear();
            TBFax.DataBindings.Clear();
            TBComment.DataBindings.Clear();
            TBRating.DataBindings.Clear();
            TBHid.DataBindings.Clear();

            TBAdress.ReadOnly = false;
            TBBrokerNum.ReadOnly = false;
            TBCity.ReadOnly = false;
            TBComment.ReadOnly = false;
            TBFax.ReadOnly = false;
            TBBrokName.ReadOnly = false;
            TBPhone.ReadOnly = false;
            TBRating.ReadOnly = false;
            TBState.ReadOnly = false;
            TBZip.ReadOnly = false;
            Dgv.Enabled = false;

            TBAdress.BackColor = System.Drawing.Color.LemonChiffon;
            TBBrokerNum.BackColor = System.Drawing.Color.LemonChiffon;
            TBCity.BackColor = System.Drawing.Color.LemonChiffon;
            TBComment.BackColor = System.Drawing.Color.LemonChiffon;
            TBFax.BackColor = System.Drawing.Color.LemonChiffon;
            TBBrokName.BackColor = System.Drawing.Color.LemonChiffon;
            TBPhone.BackColor = System.Drawing.Color.LemonChiffon;
            TBRating.BackColor = System.Drawing.Color.LemonChiffon;
            TBState.BackColor = System.Drawing.Color.LemonChiffon;
            TBZip.BackColor = System.Drawing.Color.LemonChiffon;

        }

        /// <summary>
        /// Stopping first makes this a one-shot focus move.
        /// </summary>
        private void BrokerFocus_Tick(object sender, EventArgs e)
        {
            BrokerFocus.Stop();
            TBBroSearch.Focus();
        }
        
        /// <summary>
        /// Entering the tab restarts the timer, so focus returns to the search box each time.
        /// </summary>
        private void TabBrokers_Enter(object sender, EventArgs e)
        {
            BrokerFocus.Start();
        }

        // Search As You Type!
        private void TBBroSearch_TextChanged(object sender, EventArgs e)
        {
            int index=0;
            // CurrentRow is null when there is no current row, and the empty catch then leaves
            // index at 0.
            try
            { index= Dgv.CurrentRow.Index;}
            catch
            {}
            // Moving to position 0 before filtering makes TBFound pick up the first row of the
            // filtered view, which is the first name starting with the typed prefix.
            DtCm.Position = 0;
            TBFound.DataBindings.Clear();
            TBFound.DataBindings.Add("Text", DtTable,"Bname");
            // Every character that is not a word character or a space is stripped before the text
            // goes into the LIKE pattern, so quotes cannot end the literal. For example, "O'Ne"
            // becomes "ONe" and the filter becomes BName LIKE 'ONe%'.
            DtTable.DefaultView.RowFilter = "BName LIKE '" + System.Text.RegularExpressions.Regex.Replace(TBBroSearch.Text, @"[^\w\ ]", "") + "%'";
            // The binding is dropped while the filter is still applied, so TBFound keeps the matched
            // name after the filter is cleared on the next line.
            TBFound.DataBindings.Clear(); string fnd = DtTable.DefaultView.Count > 0 ? TBFound.Text : "";
            DtTable.DefaultView.RowFilter = "";
            DtTable.DefaultView.Sort = "BName";
            // Find needs the view sorted on BName, so the sort is set again right after the filter
            // is removed. A result below zero means nothing matched, and TBFound kept the text of an
            // unfiltered row.
            int found=DtTable.DefaultView.Find(fnd);
            // No match turns the search text red and puts the cursor back on the row that was
            // current before typing.
            if (found < 0)
            {
                TBBroSearch.ForeColor = System.Drawing.Color.Red;
                DtCm.Position = index;
            }
            else
            {
                TBBroSearch.ForeColor = System.Drawing.Color.Black;
                // Binding to DtTable goes through its DefaultView, so the index Find returns in
                // the BName-sorted view is also the manager position.
                DtCm.Position = found;
            }
        }


        #endregion Brokers

        // Close Button
        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Show for this customer, on dclick on Dgv
        private void Dgv_DoubleClick(object sender, EventArgs e)
        {
            // A blank or whitespace-only name, as with no current record, makes a double-click do
            // nothing.
            if (TBBrokName.Text.Trim()=="")
            {
            }
            else
            {
                Inv_Invoices Showing_Invoices = new Inv_Invoices();
                Showing_Invoices.Text = "Invoices for: " + TBBrokName.Text;
                // TBHid is bound to the ID column, so it passes the current record's ID.
                Showing_Invoices.TbBroID = TBHid.Text;
                Showing_Invoices.LoadInv();
                Showing_Invoices.ShowDialog();
                Showing_Invoices.Dispose();
            }
        }

        // Show for this customer
        private void BTInvcs_Click(object sender, EventArgs e)
        {
            // There is no blank-name check here. The button is enabled only while TBBrokName has
            // non-blank text, set by TBBrokName_TextChanged.
            Inv_Invoices Showing_Invoices = new Inv_Invoices();
            Showing_Invoices.Text = "Invoices for: " + TBBrokName.Text;
            Showing_Invoices.TbBroID = TBHid.Text;
            Showing_Invoices.LoadInv();
            Showing_Invoices.ShowDialog();
            Showing_Invoices.Dispose();
        }

        // Settings
        private void BTstings_Click(object sender, EventArgs e)
        {
            Inv_CompdetailsSettings CompSettings = new Inv_CompdetailsSettings();
            CompSettings.ShowDialog();
            CompSettings.Dispose();
        }

        //Show All 
        private void BTShowallInvoices_Click(object sender, EventArgs e)
        {
            Inv_Invoices Showing_Invoices = new Inv_Invoices();
            Showing_Invoices.Text = "Showing Invoices for: ALL Customers";
            // For all customers the New button is disabled and LodInv is set to "1". TbBroID still
            // carries the current record's ID.
            Showing_Invoices.BtNew.Enabled=false;
            Showing_Invoices.LodInv = "1";
            Showing_Invoices.TbBroID = TBHid.Text;
            Showing_Invoices.LoadInv();
            Showing_Invoices.ShowDialog();
            Showing_Invoices.Dispose();
        }

        private void Dgv_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// TBBrokName is bound, so moving between records fires this and keeps the invoices button
        /// in step with whether a name is shown.
        /// </summary>
        private void TBBrokName_TextChanged(object sender, EventArgs e)
        {
            if (TBBrokName.Text.Trim()=="")
            {
                BTInvcs.Enabled = false;
            }
            else
            {
                BTInvcs.Enabled = true;
            }
        }


    }
}
