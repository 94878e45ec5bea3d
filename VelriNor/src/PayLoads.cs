/*
 * Lets the user build a pay table for one driver from that driver's delivered loads. The
 * constructor fills the left grid from the Loads table and creates DTPaylodK, the pay table bound
 * to the right grid. Adding a load reads the driver's pay type, prices the selected load in an
 * AddPayLoad dialog, and on OK appends a pay row. CalTot then refreshes the totals and RowChk
 * enables the close-and-add button. The search box moves the selection in the load grid by load
 * number. Closing with pay rows asks for confirmation unless the close-and-add button set Ext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Text.RegularExpressions;

namespace VelriNor
{
    public class PayLoads : Form
    {
        #region Variables
        /// <summary>
        /// LoadLoads passes Dbf.Connec() to each query it builds, while the driver query uses the
        /// conn field that the constructor sets from the same call.
        /// </summary>
        DBF Dbf = new DBF();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        /// <summary>
        /// LoadLoads clears and refills this table, and it is the data source of DgvAddLoad. The
        /// add handler and the search read it through DefaultView, whose Sort stays at "Numb" after
        /// the first search.
        /// </summary>
        DataTable DtTable = new DataTable();
        OleDbConnection conn = new OleDbConnection();
        /// <summary>
        /// Holds one row per added load. Adding the same load again appends another row with the
        /// same LID.
        /// </summary>
        public DataTable DTPaylodK = new DataTable();
        /// <summary>
        /// Set once in the constructor. It is the parameter of both the loads query and the driver
        /// query, and it is passed on to the pricing dialog.
        /// </summary>
        string DrvID = string.Empty;
        int Ext = 0;
        #endregion
        #region Main Code

        #region Pay Table Structure
        /// <summary>
        /// Builds the pay table. Every column holds a string. The hidden columns (LID, Miles,
        /// DelDate, TxAble) still carry data that is read through the public DTPaylodK. Totals
        /// parse Miles and Amnt back from text.
        /// </summary>
        private void CreateDTB()
        {
            // LID holds the load's ID from the Loads table, stored as text.
            DTPaylodK.Columns.Add(new DataColumn("LID", typeof(string)));
            DTPaylodK.Columns.Add(new DataColumn("LoadNo", typeof(string)));
            DTPaylodK.Columns.Add(new DataColumn("FromTo", typeof(string)));
            DTPaylodK.Columns.Add(new DataColumn("Miles", typeof(string)));
            DTPaylodK.Columns.Add(new DataColumn("DelDate", typeof(string)));
            DTPaylodK.Columns.Add(new DataColumn("Amnt", typeof(string)));
            DTPaylodK.Columns.Add(new DataColumn("TxAble", typeof(string)));
            // Binding the grid creates its columns from DTPaylodK, so the header, width and
            // visibility settings below must come after this line.
            DgvPayLods.DataSource = DTPaylodK;
            DgvPayLods.Columns["LoadNo"].HeaderText = "Load#";
            DgvPayLods.Columns["FromTo"].HeaderText = "Decription";
            DgvPayLods.Columns["Amnt"].HeaderText = "Amount";
            DgvPayLods.Columns["LID"].Visible = false;
            DgvPayLods.Columns["Miles"].Visible = false;
            DgvPayLods.Columns["DelDate"].Visible = false;
            DgvPayLods.Columns["TxAble"].Visible = false;
            DgvPayLods.Columns["LoadNo"].Width = 77;
            DgvPayLods.Columns["FromTo"].Width = 339;
            DgvPayLods.Columns["Amnt"].Width = 61;
            DgvPayLods.Columns["LoadNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DgvPayLods.Columns["FromTo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DgvPayLods.Columns["Amnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The pay grid cannot be re-sorted, so a grid row index always equals its DTPaylodK
            // row index. Removing rows relies on this.
            DgvPayLods.Columns["LoadNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvPayLods.Columns["FromTo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvPayLods.Columns["Amnt"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        #endregion

        #region Dispatch Type Percent or CPM
        private void DrvTipe()
        {

        }
        #endregion

        #region Load Loads in Datagridview
        /// <summary>
        /// Fills the loads grid with this driver's delivered loads. When Unpaid is checked, only
        /// loads marked 'UnP' are shown. It then shows the sum of their prices.
        /// </summary>
        private void LoadLoads(string DiD)
        {
            // Clear drops the rows but keeps the columns from the first fill, so a refill with the
            // same SELECT lines up with them.
            DtTable.Clear();
            if (RBUninv.Checked)
            {
                Comman = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[Distance],[Price],[Status],[DeliveredD],[DeliveredDID],[PaidToDrvrID] FROM Loads WHERE PaidToDrvrID LIKE 'UnP' AND Status LIKE 'Delivered' AND DeliveredDID LIKE ? ORDER BY ID", Dbf.Connec());
            }
            else
            {
                Comman = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[Distance],[Price],[Status],[DeliveredD],[DeliveredDID],[PaidToDrvrID] FROM Loads WHERE Status LIKE 'Delivered'AND DeliveredDID LIKE ? ORDER BY ID", Dbf.Connec());
            }
            // LIKE with a parameter that holds no wildcards acts as an exact match on the driver
            // ID.
            Comman.Parameters.AddWithValue("@DiD", DiD);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            // The column settings below are applied again after every bind, because each switch
            // between the radio buttons runs this method once more.
            DgvAddLoad.DataSource = DtTable;
            DgvAddLoad.Columns["ID"].Visible = false;
            DgvAddLoad.Columns["Status"].Visible = false;
            DgvAddLoad.Columns["Distance"].Visible = false;
            DgvAddLoad.Columns["DeliveredDID"].Visible = false;
            DgvAddLoad.Columns["PaidToDrvrID"].Visible = false;
            DgvAddLoad.Columns["Numb"].Width = 69;
            DgvAddLoad.Columns["LFrom"].Width = 115;
            DgvAddLoad.Columns["LTo"].Width = 115;
            DgvAddLoad.Columns["Price"].Width = 60;
            DgvAddLoad.Columns["DeliveredD"].Width = 76;
            DgvAddLoad.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvAddLoad.Columns["Numb"].HeaderText = "Load No.";
            DgvAddLoad.Columns["LFrom"].HeaderText = "From";
            DgvAddLoad.Columns["LTo"].HeaderText = "To";
            DgvAddLoad.Columns["Price"].HeaderText = "Amount$";
            DgvAddLoad.Columns["DeliveredD"].HeaderText = "Delivered On";
            // Any price that cannot be parsed makes the whole total show 0.00 instead of a partial
            // sum.
            try
            {
                double Tot = 0;
                // The loop count comes from the grid, while the values come from DtTable.Rows. The
                // grid cannot add rows and the search clears its filter, so both counts match. For
                // example, prices 1200 and 800.50 show 2000.50.
                for (int x = 0; x < DgvAddLoad.Rows.Count; x++)
                {
                    Tot += Convert.ToDouble(DtTable.Rows[x]["Price"].ToString());
                }
                TBTotlLoads.Text = Tot.ToString("0.00");
            }
            catch(Exception)
            {
                TBTotlLoads.Text = "0.00";
            }
            // Adding is allowed only when the list has at least one load.
            if (DgvAddLoad.Rows.Count < 1)
            {
                BTAddSelected.Enabled = false;
            }
            else
            {
                BTAddSelected.Enabled = true;
            }
        }
        #endregion

        #region Open loads frontend
        /// <summary>
        /// Prices the load in the current row of DgvAddLoad and, if the dialog returns OK, copies
        /// it into the pay table.
        /// </summary>
        private void BTAddSelected_Click(object sender, EventArgs e)
        {
            // A local table and adapter keep the driver lookup separate from DtTable, which backs
            // the load grid.
            DataTable DtDrv = new DataTable();
            OleDbDataAdapter DatAdaptDrv = new OleDbDataAdapter();
            // The driver's pay settings decide the pricing. "P" means percent of the load price,
            // and any other value means rate per mile. Rows[0] assumes a Drivers row exists for
            // DrvID.
            OleDbCommand CommDrv = new OleDbCommand("SELECT [ID],[PayTipe],[CPM],[Pecnt] FROM Drivers WHERE ID LIKE ?", conn);
            CommDrv.Parameters.AddWithValue("@ID", DrvID);
            DatAdaptDrv.SelectCommand = CommDrv;
            DatAdaptDrv.Fill(DtDrv);
            // The dialog opens with miles, load amount, rate and a computed final amount already
            // filled in. The pay row later takes its values from the dialog's fields, so any edits
            // made there are kept.
            AddPayLoad APL = new AddPayLoad();
            // Rows are read through DefaultView because the grid is bound to the view. After a
            // search the view is sorted by Numb, so CurrentRow.Index would not match the order of
            // DtTable.Rows.
            APL.TBLodMils.Text = Regex.Replace(DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["Distance"].ToString(), "[^.0-9 ]", "");
            APL.TBLodAmnt.Text = Regex.Replace(DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["Price"].ToString(), "[^.0-9 ]", "");
            if (DtDrv.Rows[0]["PayTipe"].ToString() == "P")
            {
                APL.RBPercent.Checked = true;
                APL.LBLCpmPerc.Text = "Percent";
                APL.TBCPMPerc.Text = Regex.Replace(DtDrv.Rows[0]["Pecnt"].ToString(), "[^.0-9 ]", "");
                // Percent pay is price / 100 * percent. For example, 1500 / 100 * 25 = 375.00.
                APL.TBFinalAmnt.Text = ((Convert.ToDouble(Regex.Replace(APL.TBLodAmnt.Text, "[^.0-9 ]", "")) / 100) * Convert.ToDouble(Regex.Replace(DtDrv.Rows[0]["Pecnt"].ToString(), "[^.0-9 ]", ""))).ToString("0.00");
            }
            else
            {
                APL.RBCPM.Checked = true;
                APL.LBLCpmPerc.Text = "CPM";
                APL.TBCPMPerc.Text = Regex.Replace(DtDrv.Rows[0]["CPM"].ToString(), "[^.0-9 ]", "");
                // Per-mile pay is miles * rate. For example, 500 * 0.55 = 275.00.
                APL.TBFinalAmnt.Text = (Convert.ToDouble(Regex.Replace(APL.TBLodMils.Text, "[^.0-9 ]", "")) * Convert.ToDouble(Regex.Replace(DtDrv.Rows[0]["CPM"].ToString(), "[^.0-9 ]", ""))).ToString("0.00");
            }
            APL.Text = "Add Load# " + DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["Numb"].ToString();
            // The description is the delivery date in short form, a dash, then the origin, "to"
            // and the destination.
            APL.TBMain.Text = Convert.ToDateTime(DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["DeliveredD"].ToString()).ToShortDateString() + " - " + DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["LFrom"].ToString() + " to " + DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["LTo"].ToString();
            APL.did = DrvID;
            // The dialog is modal. Any result other than OK leaves the pay table unchanged.
            if (APL.ShowDialog() == DialogResult.OK)
            {
                // The new row is filled from the load list, not from the dialog, so the current
                // row must still be the one that was priced.
                DataRow Add = DTPaylodK.NewRow();
                Add["LID"] = DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["ID"].ToString();
                Add["LoadNo"] = DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["Numb"].ToString();
                // Every added row is marked taxable as "1".
                Add["TxAble"] = "1";
                // Each add writes "N" to the saved setting TxblChk and stores it with Save.
                dFoltvt.Default.TxblChk = "N";
                dFoltvt.Default.Save();
                // The description depends on which radio button is checked when the dialog closes,
                // not on the driver's PayTipe. For example, percent pay gives "<main text>. -
                // $1500.00 at 25%."
                if (APL.RBPercent.Checked)
                {
                    Add["FromTo"] = APL.TBMain.Text + ". - $" + Convert.ToDouble(Regex.Replace(APL.TBLodAmnt.Text, "[^.0-9 ]", "")).ToString("0.00") + " at " + APL.TBCPMPerc.Text + "%.";
                }
                else
                {
                    // For example, per-mile pay gives "<main text>. - 500 Miles at 0.55 CPM."
                    Add["FromTo"] = APL.TBMain.Text + ". - " + APL.TBLodMils.Text + " Miles at " + APL.TBCPMPerc.Text + " CPM.";
                }
                Add["Miles"] = APL.TBLodMils.Text;
                Add["DelDate"] = Convert.ToDateTime(DtTable.DefaultView[DgvAddLoad.CurrentRow.Index]["DeliveredD"].ToString()).ToShortDateString();
                Add["Amnt"] = Regex.Replace(APL.TBFinalAmnt.Text, "[^.0-9 ]", "");
                // Totals and the state of the close button are refreshed after each add.
                DTPaylodK.Rows.Add(Add);
                CalTot();
                RowChk();
            }
        }
        #endregion

        #region Paytable total calculations
        /// <summary>
        /// Adds up the amount and miles of every pay row. For example, rows of 375.00/500 and
        /// 275.00/500 show 650.00 and 1000.0.
        /// </summary>
        private void CalTot()
        {
            double Tot = 0;
            double MTot = 0;
            // The loop is bounded by the grid row count, which matches DTPaylodK because the pay
            // grid cannot add rows or be re-sorted.
            for (int x = 0; x < DgvPayLods.Rows.Count; x++)
            {
                Tot += Convert.ToDouble(DTPaylodK.Rows[x]["Amnt"].ToString());
                MTot += Convert.ToDouble(DTPaylodK.Rows[x]["Miles"].ToString());
            }
            // Miles are shown with one decimal and amounts with two.
            TBtotMiles.Text = MTot.ToString("0.0");
            TbTotal.Text = Tot.ToString("0.00");
        }
        #endregion

        #region Row Checking
        private void RowChk()
        {
            // The close-and-add button is enabled only while at least one pay row exists. It
            // starts disabled in the designer.
            if (DTPaylodK.Rows.Count < 1)
            {
                BTAddLoads.Enabled = false;
            }
            else
            {
                BTAddLoads.Enabled = true;
            }
        }
        #endregion

        #region Remove Rows
        /// <summary>
        /// Removes the selected pay row and refreshes the totals. An empty table only refreshes the
        /// close button.
        /// </summary>
        private void BTRemSelected_Click(object sender, EventArgs e)
        {
            if (DTPaylodK.Rows.Count < 1)
            {

            }
            else
            {
                // The grid's current row index is used directly as the DTPaylodK index. CalTot
                // then recomputes the totals from the rows that remain.
                DTPaylodK.Rows.RemoveAt(DgvPayLods.CurrentRow.Index);
                CalTot();
            }
            RowChk();
        }
        #endregion

        #region Cancel
        private void BTCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which can cancel the close if pay rows exist.
            this.Close();
        }
        #endregion

        #region Change Unpaid Load list
        /// <summary>
        /// Switching between the two radio buttons fires both handlers, so the list is loaded twice
        /// per switch.
        /// </summary>
        private void RBUninv_CheckedChanged(object sender, EventArgs e)
        {
            LoadLoads(DrvID);
        }
        #endregion

        #region Change load display
        private void RBAll_CheckedChanged(object sender, EventArgs e)
        {
            LoadLoads(DrvID);
        }
        #endregion

        #region Alert Data will be lost True
        /// <summary>
        /// Asks before closing when pay rows would be lost. Ext is 1 only after the close-and-add
        /// button. That button's DialogResult closes the form, so in that case the warning is
        /// skipped once and the flag is reset.
        /// </summary>
        private void PayLoads_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A DialogResult of OK also skips the warning. In that case the else branch runs and
            // resets Ext as well.
            if (Ext == 0 && DialogResult != DialogResult.OK)
            {
                if (DgvPayLods.Rows.Count < 1)
                {

                }
                else
                {
                    // "No" is the default button, so pressing Enter keeps the form open.
                    if (MessageBox.Show("You have items in the Pay Table, Are you sure you want to cancel?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                Ext = 0;
            }
        }
        #endregion

        #region Search
        /// <summary>
        /// Selects the first load, in Numb order, whose number starts with the typed text. It turns
        /// the text red when nothing matches.
        /// </summary>
        private void TBFndLoad_TextChanged(object sender, EventArgs e)
        {
            // If the grid has no current row, the saved position stays 0.
            int cur = 0;
            // This is the same currency manager the grid uses for DtTable, so setting Position
            // moves the grid's current row.
            CurrencyManager cm = (CurrencyManager)BindingContext[DtTable];
            try
            {
                cur = DgvAddLoad.CurrentRow.Index;
            }
            catch
            {
            }
            // Position 0 of the filtered view is the first load whose number starts with the typed
            // text.
            cm.Position = 0;
            TBFound.DataBindings.Clear();
            // Binding TBFound to Numb makes it show the load number at the current position. This
            // is how the number of the first filtered match is read.
            TBFound.DataBindings.Add("Text", DtTable, "Numb");
            // Only word characters and spaces are kept, so the typed text cannot add quotes or
            // wildcards to the filter expression. For example, "A-1'2" becomes "A12".
            DtTable.DefaultView.RowFilter = "Numb LIKE '" + Regex.Replace(TBFndLoad.Text, "[^\\w\\ ]", "") + "%'";
            // Empty search text filters with "Numb LIKE '%'", which matches every load, so the
            // first load in the view is selected.
            string found = DtTable.DefaultView.Count > 0 ? TBFound.Text : ""; // under Mono the binding keeps its text when the filter goes or leaves no row
            TBFound.DataBindings.Clear();
            // The filter is cleared before the search, so Find looks through every load and the
            // index matches the full grid.
            DtTable.DefaultView.RowFilter = "";
            // Find needs the view sorted by Numb. This sort stays in place afterwards, so the
            // loads grid shows loads ordered by number.
            DtTable.DefaultView.Sort = "Numb";
            // Find returns the row's index in the Numb-sorted view, or -1 if no row matches. That
            // index is also a grid position, because the grid shows this same view.
            int index = DtTable.DefaultView.Find(found);
            // No match turns the text red and puts the selection back where it was.
            if (index < 0)
            {
                TBFndLoad.ForeColor = System.Drawing.Color.Red;
                // Restores the row that was current before the search moved the position to 0.
                cm.Position = cur;
            }
            else
            {
                TBFndLoad.ForeColor = System.Drawing.Color.Black;
                cm.Position = index;
            }
        }
        #endregion

        /// <summary>
        /// Marks the next close as intended, so FormClosing does not warn.
        /// </summary>
        private void BTAddLoads_Click(object sender, EventArgs e)
        {
            // This handler sets the flag before the button's DialogResult closes the form and
            // raises FormClosing.
            Ext = 1;
        }
        #endregion

        #region Main Form Laoding
        /// <summary>
        /// InitializeComponent must run first because LoadLoads and CreateDTB use its controls.
        /// Unpaid is checked in the designer before its handler is attached, so the first load
        /// happens here and not through the event.
        /// </summary>
        public PayLoads(string DID)
        {
            // LoadLoads is called before CreateDTB, so the load grid and its total are filled
            // before the pay grid is bound.
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = DgvAddLoad.Handle; Hdl = DgvPayLods.Handle;
            // This connection is used only by the driver query in the add handler.
            conn = Dbf.Connec();
            DrvID = DID;
            LoadLoads(DrvID);
            CreateDTB();
        }
        #endregion

        #region Designer
        private DataGridView DgvAddLoad;
        private Button BTCancel;
        private Button BTAddSelected;
        private Label label12;
        private Label label3;
        private RadioButton RBAll;
        private RadioButton RBUninv;
        private TextBox TBFndLoad;
        private DataGridView DgvPayLods;
        private Button BTRemSelected;
        private Label label1;
        private Label label4;
        private TextBox TbTotal;
        private Button BTAddLoads;
        private TextBox TBtotMiles;
        private Label label6;
        private TextBox TBTotlLoads;
        private Label label7;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label2;
        /// <summary>
        /// TBFound is a 25x3 box with a 1.5-point font in the background color. The search binds it
        /// only to read a load number.
        /// </summary>
        private TextBox TBFound;
        private ToolTip AddPayTT;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. BTAddLoads has DialogResult OK and starts disabled. DgvPayLods is not
        /// read-only and edits on F2, so its cells can be changed by hand, but the totals are
        /// recomputed only when a row is added or removed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle AddLoadHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle PayLodsHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PayLoads));
            this.DgvAddLoad = new DataGridView();
            this.label12 = new Label();
            this.label3 = new Label();
            this.RBAll = new RadioButton();
            this.RBUninv = new RadioButton();
            this.TBFndLoad = new TextBox();
            this.DgvPayLods = new DataGridView();
            this.label1 = new Label();
            this.label4 = new Label();
            this.TbTotal = new TextBox();
            this.BTRemSelected = new Button();
            this.BTCancel = new Button();
            this.BTAddSelected = new Button();
            this.BTAddLoads = new Button();
            this.TBtotMiles = new TextBox();
            this.label6 = new Label();
            this.TBTotlLoads = new TextBox();
            this.label7 = new Label();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.label2 = new Label();
            this.TBFound = new TextBox();
            this.AddPayTT = new ToolTip(this.components);
            ((ISupportInitialize)(this.DgvAddLoad)).BeginInit();
            ((ISupportInitialize)(this.DgvPayLods)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DgvAddLoad
            // 
            this.DgvAddLoad.AllowUserToAddRows = false;
            this.DgvAddLoad.AllowUserToDeleteRows = false;
            this.DgvAddLoad.AllowUserToResizeColumns = false;
            this.DgvAddLoad.AllowUserToResizeRows = false;
            this.DgvAddLoad.BackgroundColor = Color.White;
            this.DgvAddLoad.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.DgvAddLoad.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            AddLoadHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            AddLoadHeaderStyle.BackColor = SystemColors.Control;
            AddLoadHeaderStyle.Font = new Font("Microsoft Sans Serif", 7.5F);
            AddLoadHeaderStyle.ForeColor = SystemColors.WindowText;
            AddLoadHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            AddLoadHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            AddLoadHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.DgvAddLoad.ColumnHeadersDefaultCellStyle = AddLoadHeaderStyle;
            this.DgvAddLoad.ColumnHeadersHeight = 20;
            this.DgvAddLoad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvAddLoad.GridColor = Color.White;
            this.DgvAddLoad.Location = new Point(5, 30);
            this.DgvAddLoad.MultiSelect = false;
            this.DgvAddLoad.Name = "DgvAddLoad";
            this.DgvAddLoad.ReadOnly = true;
            this.DgvAddLoad.RowHeadersVisible = false;
            this.DgvAddLoad.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvAddLoad.RowTemplate.Height = 18;
            this.DgvAddLoad.ScrollBars = ScrollBars.Vertical;
            this.DgvAddLoad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvAddLoad.Size = new Size(451, 269);
            this.DgvAddLoad.TabIndex = 48;
            this.AddPayTT.SetToolTip(this.DgvAddLoad, "Delivered loads table.");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(3, 7);
            this.label12.Name = "label12";
            this.label12.Size = new Size(57, 13);
            this.label12.TabIndex = 54;
            this.label12.Text = "Find Load:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(228, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(73, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "Display Loads";
            // 
            // RBAll
            // 
            this.RBAll.AutoSize = true;
            this.RBAll.Location = new Point(372, 6);
            this.RBAll.Name = "RBAll";
            this.RBAll.Size = new Size(84, 17);
            this.RBAll.TabIndex = 2;
            this.RBAll.Text = "All Delivered";
            this.AddPayTT.SetToolTip(this.RBAll, "This option will display all delivered loads paid\r\nand unpaid. To show only delivered unpaid loads \r\nclick on the 'Unpaid' option.");
            this.RBAll.UseVisualStyleBackColor = true;
            this.RBAll.CheckedChanged += new EventHandler(this.RBAll_CheckedChanged);
            // 
            // RBUninv
            // 
            this.RBUninv.AutoSize = true;
            this.RBUninv.Checked = true;
            this.RBUninv.Location = new Point(307, 6);
            this.RBUninv.Name = "RBUninv";
            this.RBUninv.Size = new Size(59, 17);
            this.RBUninv.TabIndex = 1;
            this.RBUninv.TabStop = true;
            this.RBUninv.Text = "Unpaid";
            this.AddPayTT.SetToolTip(this.RBUninv, "This option will display all delivered unpaid loads. \r\nTo display delivered paid loads click on the 'All Delivered'\r\noption.");
            this.RBUninv.UseVisualStyleBackColor = true;
            this.RBUninv.CheckedChanged += new EventHandler(this.RBUninv_CheckedChanged);
            // 
            // TBFndLoad
            // 
            this.TBFndLoad.Location = new Point(66, 4);
            this.TBFndLoad.Name = "TBFndLoad";
            this.TBFndLoad.Size = new Size(156, 20);
            this.TBFndLoad.TabIndex = 0;
            this.TBFndLoad.TextChanged += new EventHandler(this.TBFndLoad_TextChanged);
            // 
            // DgvPayLods
            // 
            this.DgvPayLods.AllowUserToAddRows = false;
            this.DgvPayLods.AllowUserToDeleteRows = false;
            this.DgvPayLods.AllowUserToResizeColumns = false;
            this.DgvPayLods.AllowUserToResizeRows = false;
            this.DgvPayLods.BackgroundColor = Color.White;
            this.DgvPayLods.CellBorderStyle = DataGridViewCellBorderStyle.None;
            PayLodsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            PayLodsHeaderStyle.BackColor = SystemColors.Control;
            PayLodsHeaderStyle.Font = new Font("Microsoft Sans Serif", 7.5F);
            PayLodsHeaderStyle.ForeColor = SystemColors.WindowText;
            PayLodsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            PayLodsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            PayLodsHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.DgvPayLods.ColumnHeadersDefaultCellStyle = PayLodsHeaderStyle;
            this.DgvPayLods.ColumnHeadersHeight = 20;
            this.DgvPayLods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvPayLods.EditMode = DataGridViewEditMode.EditOnF2;
            this.DgvPayLods.GridColor = Color.White;
            this.DgvPayLods.Location = new Point(466, 30);
            this.DgvPayLods.MultiSelect = false;
            this.DgvPayLods.Name = "DgvPayLods";
            this.DgvPayLods.RowHeadersVisible = false;
            this.DgvPayLods.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DgvPayLods.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Gold;
            this.DgvPayLods.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.DgvPayLods.RowTemplate.Height = 18;
            this.DgvPayLods.ScrollBars = ScrollBars.Vertical;
            this.DgvPayLods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgvPayLods.Size = new Size(495, 245);
            this.DgvPayLods.TabIndex = 61;
            this.AddPayTT.SetToolTip(this.DgvPayLods, "Modified loads pay table.");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Maroon;
            this.label1.Location = new Point(466, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(158, 22);
            this.label1.TabIndex = 67;
            this.label1.Text = "Payable Loads Table";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(737, 284);
            this.label4.Name = "label4";
            this.label4.Size = new Size(92, 15);
            this.label4.TabIndex = 68;
            this.label4.Text = "Total Amount: $";
            // 
            // TbTotal
            // 
            this.TbTotal.BackColor = Color.WhiteSmoke;
            this.TbTotal.BorderStyle = BorderStyle.FixedSingle;
            this.TbTotal.Cursor = Cursors.Default;
            this.TbTotal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbTotal.ForeColor = Color.DarkGreen;
            this.TbTotal.Location = new Point(831, 281);
            this.TbTotal.Name = "TbTotal";
            this.TbTotal.ReadOnly = true;
            this.TbTotal.Size = new Size(130, 21);
            this.TbTotal.TabIndex = 69;
            this.TbTotal.TextAlign = HorizontalAlignment.Right;
            // 
            // BTRemSelected
            // 
            this.BTRemSelected.Image = ((Image)(resources.GetObject("BTRemSelected.Image")));
            this.BTRemSelected.ImageAlign = ContentAlignment.MiddleLeft;
            this.BTRemSelected.Location = new Point(466, 308);
            this.BTRemSelected.Name = "BTRemSelected";
            this.BTRemSelected.Size = new Size(117, 28);
            this.BTRemSelected.TabIndex = 2;
            this.BTRemSelected.Text = "Remove Selected";
            this.BTRemSelected.TextAlign = ContentAlignment.MiddleRight;
            this.AddPayTT.SetToolTip(this.BTRemSelected, "Remove selected load.");
            this.BTRemSelected.UseVisualStyleBackColor = true;
            this.BTRemSelected.Click += new EventHandler(this.BTRemSelected_Click);
            // 
            // BTCancel
            // 
            this.BTCancel.Image = ((Image)(resources.GetObject("BTCancel.Image")));
            this.BTCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.BTCancel.Location = new Point(842, 308);
            this.BTCancel.Name = "BTCancel";
            this.BTCancel.Size = new Size(119, 28);
            this.BTCancel.TabIndex = 4;
            this.BTCancel.Text = "Cancel";
            this.AddPayTT.SetToolTip(this.BTCancel, "Cancel and close.");
            this.BTCancel.UseVisualStyleBackColor = true;
            this.BTCancel.Click += new EventHandler(this.BTCancel_Click);
            // 
            // BTAddSelected
            // 
            this.BTAddSelected.Image = ((Image)(resources.GetObject("BTAddSelected.Image")));
            this.BTAddSelected.ImageAlign = ContentAlignment.MiddleRight;
            this.BTAddSelected.Location = new Point(5, 307);
            this.BTAddSelected.Name = "BTAddSelected";
            this.BTAddSelected.Size = new Size(171, 28);
            this.BTAddSelected.TabIndex = 1;
            this.BTAddSelected.Text = "Add Selected Load to Table";
            this.BTAddSelected.TextAlign = ContentAlignment.MiddleLeft;
            this.AddPayTT.SetToolTip(this.BTAddSelected, "Click to add selected load. This will open the option to \r\ndetermine the exact rate to be paid.");
            this.BTAddSelected.UseVisualStyleBackColor = true;
            this.BTAddSelected.Click += new EventHandler(this.BTAddSelected_Click);
            // 
            // BTAddLoads
            // 
            this.BTAddLoads.DialogResult = DialogResult.OK;
            this.BTAddLoads.Enabled = false;
            this.BTAddLoads.Image = ((Image)(resources.GetObject("BTAddLoads.Image")));
            this.BTAddLoads.ImageAlign = ContentAlignment.MiddleLeft;
            this.BTAddLoads.Location = new Point(595, 308);
            this.BTAddLoads.Name = "BTAddLoads";
            this.BTAddLoads.Size = new Size(235, 28);
            this.BTAddLoads.TabIndex = 3;
            this.BTAddLoads.Text = "Close && Add Payable Loads to Pay Table";
            this.BTAddLoads.TextAlign = ContentAlignment.MiddleRight;
            this.AddPayTT.SetToolTip(this.BTAddLoads, "This will add all modified pay loads to the payslip.");
            this.BTAddLoads.UseVisualStyleBackColor = true;
            this.BTAddLoads.Click += new EventHandler(this.BTAddLoads_Click);
            // 
            // TBtotMiles
            // 
            this.TBtotMiles.BackColor = Color.WhiteSmoke;
            this.TBtotMiles.BorderStyle = BorderStyle.FixedSingle;
            this.TBtotMiles.Cursor = Cursors.Default;
            this.TBtotMiles.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TBtotMiles.ForeColor = Color.DarkBlue;
            this.TBtotMiles.Location = new Point(542, 281);
            this.TBtotMiles.Name = "TBtotMiles";
            this.TBtotMiles.ReadOnly = true;
            this.TBtotMiles.Size = new Size(130, 21);
            this.TBtotMiles.TabIndex = 74;
            this.TBtotMiles.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(466, 284);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 15);
            this.label6.TabIndex = 75;
            this.label6.Text = "Total Miles:";
            // 
            // TBTotlLoads
            // 
            this.TBTotlLoads.BackColor = Color.WhiteSmoke;
            this.TBTotlLoads.BorderStyle = BorderStyle.FixedSingle;
            this.TBTotlLoads.Cursor = Cursors.Default;
            this.TBTotlLoads.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TBTotlLoads.ForeColor = Color.DarkGreen;
            this.TBTotlLoads.Location = new Point(333, 308);
            this.TBTotlLoads.Name = "TBTotlLoads";
            this.TBTotlLoads.ReadOnly = true;
            this.TBTotlLoads.Size = new Size(123, 26);
            this.TBTotlLoads.TabIndex = 77;
            this.TBTotlLoads.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(209, 311);
            this.label7.Name = "label7";
            this.label7.Size = new Size(121, 20);
            this.label7.TabIndex = 76;
            this.label7.Text = "Total Amount: $";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 343);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(969, 22);
            this.statusStrip1.TabIndex = 78;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new Font("Times New Roman", 9F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(954, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "By: G mivofen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.ForestGreen;
            this.label2.Location = new Point(643, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(314, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "To EDIT Row select and click again in the Row you want to edit.";
            // 
            // TBFound
            // 
            this.TBFound.BackColor = SystemColors.Control;
            this.TBFound.BorderStyle = BorderStyle.None;
            this.TBFound.Cursor = Cursors.Default;
            this.TBFound.Font = new Font("Microsoft Sans Serif", 1.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TBFound.ForeColor = SystemColors.Control;
            this.TBFound.Location = new Point(406, 311);
            this.TBFound.Name = "TBFound";
            this.TBFound.ReadOnly = true;
            this.TBFound.Size = new Size(25, 3);
            this.TBFound.TabIndex = 81;
            this.TBFound.TextAlign = HorizontalAlignment.Right;
            // 
            // AddPayTT
            // 
            this.AddPayTT.AutoPopDelay = 30000;
            this.AddPayTT.InitialDelay = 500;
            this.AddPayTT.ReshowDelay = 10;
            this.AddPayTT.ToolTipIcon = ToolTipIcon.Info;
            this.AddPayTT.ToolTipTitle = "Add Pay Loads";
            // 
            // PayLoads
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(969, 365);
            this.Controls.Add(this.TBTotlLoads);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TBtotMiles);
            this.Controls.Add(this.BTAddLoads);
            this.Controls.Add(this.TbTotal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTRemSelected);
            this.Controls.Add(this.DgvPayLods);
            this.Controls.Add(this.DgvAddLoad);
            this.Controls.Add(this.BTCancel);
            this.Controls.Add(this.BTAddSelected);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RBAll);
            this.Controls.Add(this.RBUninv);
            this.Controls.Add(this.TBFndLoad);
            this.Controls.Add(this.TBFound);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayLoads";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add Pay Loads";
            this.FormClosing += new FormClosingEventHandler(this.PayLoads_FormClosing);
            ((ISupportInitialize)(this.DgvAddLoad)).EndInit();
            ((ISupportInitialize)(this.DgvPayLods)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
