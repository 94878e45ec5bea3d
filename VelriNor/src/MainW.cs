/*
 * Runs the main dispatch window: it reads the Loads and Units tables over one OleDb connection
 * into two DataTables, shows them in LoadGrid and UnitGrid, and keeps status filters, prefix
 * lookups, status colours and a timed auto refresh in step with them. Each full refresh calls
 * LoadLoads, LStatCol, LoadUnits and UStatCol in that order. The CurrencyManagers DtCmL and DtCmU
 * are shared with the grids and the hidden ID text boxes, so they carry the selected row and tell
 * the detail windows which record to open. At startup a splash runs on its own thread, then
 * StCon's tick checks activation, falls back to DataFleSet's trial-date count, and only then calls
 * LoadUser to fill the grids. Settings in dFoltvt.Default change in memory and are mostly written
 * by Save when the user confirms closing.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Threading;
using Microsoft.Win32;
using System.Drawing;
using System.Media;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace VelriNor
{
    public partial class MainW : Form
    {
        /// <summary>
        /// Only its Connec method is used here. It builds the connection at startup and builds it
        /// again after the data file path is changed.
        /// </summary>
        DBF DtCon = new DBF();
        /// <summary>
        /// Shared by every query in this form. When SetupServer closes, this field is replaced with
        /// a new connection rather than reopened, so commands built afterwards use the new data
        /// file.
        /// </summary>
        OleDbConnection connec = new OleDbConnection();

        OleDbCommand CommanL = new OleDbCommand();
        OleDbDataAdapter DatAdaptL = new OleDbDataAdapter();
        /// <summary>
        /// Filled in place on every refresh, so its DefaultView keeps the RowFilter and Sort set by
        /// the filter and lookup code across reloads.
        /// </summary>
        DataTable DtTableL = new DataTable();
        /// <summary>
        /// Grid row index of the last clicked load. LoadLoads moves DtCmL back to it after each
        /// reload so that a refresh keeps the selection.
        /// </summary>
        int PosL = 0;

        OleDbCommand CommanU = new OleDbCommand();
        OleDbDataAdapter DatAdaptU = new OleDbDataAdapter();
        DataTable DtTableU = new DataTable();
        /// <summary>
        /// Same as PosL but for UnitGrid; LoadUnits restores it at the end.
        /// </summary>
        int PosU = 0;

        /// <summary>
        /// Column searched by the load lookup box, which also becomes the view's sort column after
        /// a lookup. CBLoads switches it among Numb, LFrom and Broker.
        /// </summary>
        string LoadSorter = "Numb";
        /// <summary>
        /// Column searched by the unit lookup, either UnitNo or Loc depending on CBUnitsLookup.
        /// </summary>
        string UnitSorter = "UnitNo";

        /// <summary>
        /// Print state kept across PrintPage calls. rowCnt is the number of grid rows to print and
        /// ic is the next row to draw, so each page resumes where the last one stopped.
        /// </summary>
        int rowCnt = 0;
        int ic = 0;

        /// <summary>
        /// Set only by the Check for Updates menu. It makes chkupdt show the up-to-date message
        /// after a manual check and stay silent after the timed one.
        /// </summary>
        bool BtUpClicked;

        /// <summary>
        /// Taken from the form's BindingContext for DtTableL, which is the same manager the grid
        /// and HiddenTxt use. Setting its Position therefore moves the grid selection and the bound
        /// ID together. It stays null until LoadLoads first runs, so the lookup handlers depend on
        /// that first load.
        /// </summary>
        CurrencyManager DtCmL;
        CurrencyManager DtCmU;
        /// <summary>
        /// Single instances of these windows. The handlers create a new one when the field is null
        /// or its handle is gone; otherwise they bring the existing one forward.
        /// </summary>
        Brokers Brok;
        NotesPad Npd;
        MyCompany mcp;
        Inv invv;
        PayrollItem pri;

        /// <summary>
        /// Builds the form and the connection, starts the splash on its own thread and arms the
        /// timers. The grids stay empty until StCon ticks and the activation or trial check calls
        /// LoadUser.
        /// </summary>
        public MainW()
        {
            InitializeComponent();
            connec = DtCon.Connec();
            Thread spl = new Thread(Splash);
            spl.Start();

           
            CBUnitsLookup.Text = "Unit#";
            CBLoads.Text = "Load#";
            this.Text = "BraleRix Dispatch. " + dFoltvt.Default.CompName;

            try
            {
                // The first line of dFloc.dfl holds the data folder path. If the file is missing,
                // or empty so that ReadLine returns null and Trim throws, the bare catch shows the
                // default NetData folder beside the program instead.
                using (StreamReader TE = new StreamReader(Application.StartupPath + "\\dFloc.dfl"))
                {
                    toolstripDatafilePath.Text = "Datafile Path: " + TE.ReadLine().Trim();
                    TE.Close();
                }
            }
            catch
            {
                toolstripDatafilePath.Text = "Datafile Path: " + Application.StartupPath + "\\NetData";
            }
            // TTip holds E when help tips are enabled. Any other stored value turns the tooltips
            // off.
            if (dFoltvt.Default.TTip == "E")
            {
                helpTipsToolStripMenuItem.Checked = true;
                MainTT.Active = true;
            }
            else
            {
                helpTipsToolStripMenuItem.Checked = false;
                MainTT.Active = false;
            }

            // Blocks the UI thread for two seconds while the splash thread shows its dialog. StCon
            // then ticks after its one-second interval and starts the activation check.
            System.Threading.Thread.Sleep(2000);
            StCon.Start();
            // UpdTmr fires after ten seconds and starts a silent update check on a worker thread.
            UpdTmr.Start();
        }


        /// <summary>
        /// Reloads every load row into DtTableL, rebinds the grid and HiddenTxt, reapplies the
        /// status filter and restores the last selected row. The auto refresh timer is held off
        /// while the query runs and is restarted only when the Auto Refresh box is checked. Callers
        /// follow this with LStatCol to colour the status and date cells.
        /// </summary>
        public void LoadLoads()
        {
            AutoRefreshTimer.Stop();
            // Fetched before the fill so that later Position changes act on the manager the grid
            // shares.
            this.DtCmL = (CurrencyManager)this.BindingContext[this.DtTableL];
            DtTableL.Clear();
            // The ID binding is dropped while the table is cleared and refilled, and added again
            // after the columns are set up.
            HiddenTxt.DataBindings.Clear();
            // The command is rebuilt on every call so that it always uses the current connec.
            CommanL = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[PickDate],[DelDate],[Broker],[AssigNumb],[Status] FROM Loads ORDER BY ID", connec);
            DatAdaptL.SelectCommand = CommanL;
            // Fill appends to the cleared table, and the same DataTable object stays bound, so the
            // view's filter and sort survive the reload.
            DatAdaptL.Fill(DtTableL);
            LoadGrid.DataSource = DtTableL;
            LoadGrid.Columns["ID"].Visible = false;
            LoadGrid.Columns["Numb"].DisplayIndex = 0;
            LoadGrid.Columns["LFrom"].DisplayIndex = 1;
            LoadGrid.Columns["LTo"].DisplayIndex = 2;
            LoadGrid.Columns["PickDate"].DisplayIndex = 4;
            LoadGrid.Columns["DelDate"].DisplayIndex = 5;
            LoadGrid.Columns["Broker"].DisplayIndex = 6;
            LoadGrid.Columns["AssigNumb"].DisplayIndex = 7;
            LoadGrid.Columns["Status"].DisplayIndex = 8;
            int colwd = 0;
            // Spreads the grid's width beyond 849 pixels over the eight visible columns. For
            // example, a 1169-wide grid gives (1169-849)/8 = 40 extra pixels per column, making
            // Load No. 134 wide. Integer division truncates, and a grid narrower than 849 gives a
            // negative share that shrinks every column.
            colwd = (this.LoadGrid.Width - 849) / 8;
            LoadGrid.Columns["Numb"].Width = 94 + colwd;
            LoadGrid.Columns["LFrom"].Width = 131 + colwd;
            LoadGrid.Columns["LTo"].Width = 131 + colwd;
            LoadGrid.Columns["PickDate"].Width = 79 + colwd;
            LoadGrid.Columns["DelDate"].Width = 79 + colwd;
            LoadGrid.Columns["Broker"].Width = 149 + colwd;
            LoadGrid.Columns["AssigNumb"].Width = 95 + colwd;
            LoadGrid.Columns["Status"].Width = 96 + colwd;
            LoadGrid.Columns["Numb"].HeaderText = "Load No.";
            LoadGrid.Columns["Status"].HeaderText = "Status";
            LoadGrid.Columns["PickDate"].HeaderText = "PU Date";
            LoadGrid.Columns["DelDate"].HeaderText = "DEL Date";
            LoadGrid.Columns["LFrom"].HeaderText = "From";
            LoadGrid.Columns["LTo"].HeaderText = "To";
            LoadGrid.Columns["AssigNumb"].HeaderText = "To Unit";
            LoadGrid.Columns["Broker"].HeaderText = "Broker Name";
            HiddenTxt.DataBindings.Clear();
            // HiddenTxt shows the ID of the current row. TMRLoadsRet_Tick passes that text to the
            // load details window.
            HiddenTxt.DataBindings.Add(new Binding("Text", DtTableL, "ID"));
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
            // With no box checked, LoFilt is not called, so the filter already on the view stays
            // in place.
            if (LSAvailable.Checked || LSAssigned.Checked || LSAssigned.Checked || LSDispatched.Checked || LSHold.Checked)
            {
                LoFilt();
            }
            // RowCount counts only the rows left after filtering, so Open is disabled when the
            // filter hides every load.
            if (LoadGrid.RowCount < 1)
            {
                LoadOpenButt.Enabled = false;
            }
            else
            {
                LoadOpenButt.Enabled = true;
            }
            // Restores the row last clicked in the grid. The index is applied to the filtered
            // view, not to the underlying table.
            this.DtCmL.Position = this.PosL;
        }
        /// <summary>
        /// Unit counterpart of LoadLoads. It refills DtTableU sorted by unit number, sizes and
        /// titles the columns, reapplies the unit status filter, rebinds TbUnHid to the ID column
        /// and restores the selected row from PosU.
        /// </summary>
        public void LoadUnits()
        {
            this.DtCmU = (CurrencyManager)this.BindingContext[this.DtTableU];
            AutoRefreshTimer.Stop();
            DtTableU.Clear();
            // Units come back in unit number order, whereas the loads query orders by ID.
            CommanU = new OleDbCommand("SELECT [ID],[UnitNo],[Stat],[Loc],[updated],[Ufrom],[Uto],[LoadNo],[ETA] FROM Units ORDER BY UnitNo", connec);
            DatAdaptU.SelectCommand = CommanU;
            DatAdaptU.Fill(DtTableU);
            UnitGrid.DataSource = DtTableU;
            UnitGrid.Columns["ID"].Visible = false;
            int colwd = 0;
            // Uses the same width share as LoadLoads, added to base widths for the unit columns.
            colwd = (this.UnitGrid.Width - 849) / 8;
            UnitGrid.Columns["UnitNo"].Width = 70 + colwd;
            UnitGrid.Columns["Stat"].Width = 105 + colwd;
            UnitGrid.Columns["Loc"].Width = 144 + colwd;
            UnitGrid.Columns["updated"].Width = 80 + colwd;
            UnitGrid.Columns["Ufrom"].Width = 144 + colwd;
            UnitGrid.Columns["Uto"].Width = 144 + colwd;
            UnitGrid.Columns["LoadNo"].Width = 88 + colwd;
            UnitGrid.Columns["ETA"].Width = 80 + colwd;
            UnitGrid.Columns["UnitNo"].HeaderText = "Unit No";
            UnitGrid.Columns["Stat"].HeaderText = "Status";
            UnitGrid.Columns["Loc"].HeaderText = "Current Location";
            UnitGrid.Columns["updated"].HeaderText = "Updated";
            UnitGrid.Columns["Ufrom"].HeaderText = "From";
            UnitGrid.Columns["Uto"].HeaderText = "To";
            UnitGrid.Columns["LoadNo"].HeaderText = "Load No";
            UnitGrid.Columns["ETA"].HeaderText = "ETA";
            // As for loads, when every box is cleared the previous filter stays.
            if (USAvailable.Checked || USAssigned.Checked || USDispatched.Checked || USHold.Checked || USOff.Checked)
            {
                UnFilt();
            }
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
            TbUnHid.DataBindings.Clear();
            // TbUnHid carries the current unit's ID to TMRUnitsRet_Tick.
            this.TbUnHid.DataBindings.Add(new Binding("Text", this.DtTableU, "ID"));
            if (UnitGrid.RowCount < 1)
            {
                UnitOpenButt.Enabled = false;
            }
            else
            {
                UnitOpenButt.Enabled = true;
            }
            this.DtCmU.Position = this.PosU;
        }

        /// <summary>
        /// LoadUser starts this once with a 500 ms interval. The tick stops the timer and colours
        /// both grids after the first load.
        /// </summary>
        private void MainColChange_Tick(object sender, EventArgs e)
        {
            MainColChange.Stop();
            LStatCol();
            UStatCol();
        }

        /// <summary>
        /// Colours each unit's Stat cell with the colour stored in settings for its status. It also
        /// paints the updated date red when it falls before today and green otherwise. Statuses
        /// other than the four listed keep their current colour. A null cell reads as an empty
        /// string and counts as current, while text that is not a date makes Convert.ToDateTime in
        /// DateCol throw a FormatException.
        /// </summary>
        private void UStatCol()
        {
            // Stopping the timer here means a pending first colouring pass does not repeat work
            // this call already does.
            MainColChange.Stop();
            for (int r = 0; r < this.UnitGrid.Rows.Count; r++)
            {

                // Only the rows the grid displays are visited, so rows hidden by the filter get no
                // style here.
                if (UnitGrid.Rows[r].Cells["Stat"].Value.ToString().Trim() == "Dispatched")
                {
                    UnitGrid.Rows[r].Cells["Stat"].Style.ForeColor = dFoltvt.Default.CDispatched;
                    UnitGrid.Rows[r].Cells["Stat"].Style.SelectionForeColor = dFoltvt.Default.CDispatched;
                }
                if (UnitGrid.Rows[r].Cells["Stat"].Value.ToString().Trim() == "Available")
                {
                    UnitGrid.Rows[r].Cells["Stat"].Style.ForeColor = dFoltvt.Default.CAvailable;
                    UnitGrid.Rows[r].Cells["Stat"].Style.SelectionForeColor = dFoltvt.Default.CAvailable;
                }
                if (UnitGrid.Rows[r].Cells["Stat"].Value.ToString().Trim() == "Assigned")
                {
                    UnitGrid.Rows[r].Cells["Stat"].Style.ForeColor = dFoltvt.Default.CAssigned;
                    UnitGrid.Rows[r].Cells["Stat"].Style.SelectionForeColor = dFoltvt.Default.CAssigned;
                }
                if (UnitGrid.Rows[r].Cells["Stat"].Value.ToString().Trim() == "Hold")
                {
                    UnitGrid.Rows[r].Cells["Stat"].Style.ForeColor = dFoltvt.Default.CHold;
                    UnitGrid.Rows[r].Cells["Stat"].Style.SelectionForeColor = dFoltvt.Default.CHold;
                }
            }
            for (int r = 0; r < this.UnitGrid.Rows.Count; r++)
            {
                // The selection colour is set to match, so the red or green stays visible on the
                // highlighted row.
                if (DateCol(UnitGrid.Rows[r].Cells["updated"].Value.ToString().Trim()) == false)
                {
                    this.UnitGrid.Rows[r].Cells["updated"].Style.ForeColor = Color.Red;
                    this.UnitGrid.Rows[r].Cells["updated"].Style.SelectionForeColor = Color.Red;

                }
                else
                {
                    this.UnitGrid.Rows[r].Cells["updated"].Style.ForeColor = Color.Green;
                    this.UnitGrid.Rows[r].Cells["updated"].Style.SelectionForeColor = Color.Green;
                }

            }
        }

        /// <summary>
        /// Colours each load's Status cell by its status, then marks dates according to how far the
        /// load has gone. Available and Assigned loads check the pickup date. Dispatched loads show
        /// the pickup date green and check the delivery date instead. Hold and any other status
        /// leave both date cells as they were. Red means the date is earlier than today.
        /// </summary>
        private void LStatCol()
        {
            MainColChange.Stop();
            for (int r = 0; r < this.LoadGrid.Rows.Count; r++)
            {

                if (LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Dispatched")
                {
                    LoadGrid.Rows[r].Cells["Status"].Style.ForeColor = dFoltvt.Default.CDispatched;
                    LoadGrid.Rows[r].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CDispatched;
                }
                if (LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Available")
                {
                    LoadGrid.Rows[r].Cells["Status"].Style.ForeColor = dFoltvt.Default.CAvailable;
                    LoadGrid.Rows[r].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CAvailable;
                }
                if (LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Assigned")
                {
                    LoadGrid.Rows[r].Cells["Status"].Style.ForeColor = dFoltvt.Default.CAssigned;
                    LoadGrid.Rows[r].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CAssigned;
                }
                if (LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Hold")
                {
                    LoadGrid.Rows[r].Cells["Status"].Style.ForeColor = dFoltvt.Default.CHold;
                    LoadGrid.Rows[r].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CHold;
                }
            }
            for (int r = 0; r < this.LoadGrid.Rows.Count; r++)
            {
                // For example, an Assigned load whose pickup date is yesterday turns PickDate red.
                // Once the same load is Dispatched, PickDate turns green and DelDate is coloured
                // by the delivery date.
                if (LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Available"  || LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Assigned")
                {
                if (DateCol(LoadGrid.Rows[r].Cells["PickDate"].Value.ToString().Trim()) == false)
                {
                    this.LoadGrid.Rows[r].Cells["PickDate"].Style.ForeColor = Color.Red;
                    this.LoadGrid.Rows[r].Cells["PickDate"].Style.SelectionForeColor = Color.Red;

                }
                else
                {
                    this.LoadGrid.Rows[r].Cells["PickDate"].Style.ForeColor = Color.Green;
                    this.LoadGrid.Rows[r].Cells["PickDate"].Style.SelectionForeColor = Color.Green;
                }
                }
                else
                {
                if (LoadGrid.Rows[r].Cells["Status"].Value.ToString().Trim() == "Dispatched")
                {
                    this.LoadGrid.Rows[r].Cells["PickDate"].Style.ForeColor = Color.Green;
                    this.LoadGrid.Rows[r].Cells["PickDate"].Style.SelectionForeColor = Color.Green;
                    if (DateCol(LoadGrid.Rows[r].Cells["DelDate"].Value.ToString().Trim()) == false)
                    {
                        this.LoadGrid.Rows[r].Cells["DelDate"].Style.ForeColor = Color.Red;
                        this.LoadGrid.Rows[r].Cells["DelDate"].Style.SelectionForeColor = Color.Red;

                    }
                    else
                    {
                        this.LoadGrid.Rows[r].Cells["DelDate"].Style.ForeColor = Color.Green;
                        this.LoadGrid.Rows[r].Cells["DelDate"].Style.SelectionForeColor = Color.Green;
                    }
                }
                }
            }
        }

        /// <summary>
        /// Returns true when the date text is today or later. It compares against midnight today,
        /// so any time today still counts as current. Parsing goes through Convert.ToDateTime with
        /// the current culture.
        /// </summary>
        private bool DateCol(string dte)
        {
            if (dte == "")
            {
                return true; // an empty date cell is not past due
            }
            DateTime dteV=Convert.ToDateTime(dte);
            if (dteV >= DateTime.Today)
            {
                return true;
            }
            else
            {
                return false;
            }
           
        }

        /// <summary>
        /// Manual refresh: both tables are reloaded and recoloured with the timer stopped, and the
        /// timer restarts afterwards only if Auto Refresh is on.
        /// </summary>
        private void Reffresh_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            LoadLoads();
            LStatCol();
            LoadUnits();
            UStatCol();
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
        }

      

        /// <summary>
        /// Shows the IPAddressReg dialog, then repeats the same mtc check that StCon_Tick uses. On
        /// success it re-enables the menus and panels and restarts StCon, whose tick one second
        /// later repeats the check and loads the grids.
        /// </summary>
        private void daysRemainingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pReport TestProduct = new pReport();
            gReport gtr = new gReport();
            IPAddressReg ir = new IPAddressReg();
            ir.ShowDialog();
            if (TestProduct.mtc(gtr.manip(gtr.retk()), dFoltvt.Default.Ki))
            {
                this.Text = "BraleRix. Dispatch";
                Dits();
                StCon.Start();
            }
        }

        /// <summary>
        /// Moves the load selection to the first row whose LoadSorter column starts with the typed
        /// text, among the rows the status boxes allow. It briefly adds a prefix filter and reads
        /// the first match's value through the TBFound binding at position 0. It then drops the
        /// prefix filter, sorts the view by LoadSorter and finds that value's index in the
        /// status-filtered list. For example, typing A1 over Numb values A10, A12 and B3 selects
        /// the first of A10 and A12 in view order. If nothing matches, the box text turns red and
        /// the previous row is reselected.
        /// </summary>
        private void LoadLookup_TextChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows; the bare catch then leaves the index
            // at 0.
            int ind = 0;
            try { ind = LoadGrid.CurrentRow.Index; }
            catch { }

            // Position 0 makes the binding below show the first row of whatever the view holds
            // once the prefix filter is set.
            this.DtCmL.Position = 0;
            TBFound.DataBindings.Clear();
            this.TBFound.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DtTableL, LoadSorter, false, DataSourceUpdateMode.Never)); // read only: under Mono a cleared binding still writes its text back
            LoFilt();
            // The regex keeps only letters, digits, underscores and spaces, so quotes or other
            // characters typed by the user cannot break the filter expression. The status filter
            // set just before is wrapped in parentheses and joined with AND.
            DtTableL.DefaultView.RowFilter = LoadSorter + " LIKE '" + Regex.Replace(LoadLookup.Text, "[^\\w\\ ]", "") + "%'" + (DtTableL.DefaultView.RowFilter == "" ? "" : " AND (" + DtTableL.DefaultView.RowFilter + ")");
            string found = DtTableL.DefaultView.Count > 0 ? TBFound.Text : ""; // under Mono the binding keeps its text when the filter goes or leaves no row
            TBFound.DataBindings.Clear();
            // Clearing the filter and rerunning LoFilt puts the view back to the status filter
            // alone, so the whole filtered list stays on screen.
            DtTableL.DefaultView.RowFilter = "";
            LoFilt();
            // Find needs the view sorted on the searched column. The sort stays in place
            // afterwards, so the grid now lists rows in LoadSorter order.
            DtTableL.DefaultView.Sort = LoadSorter;
            // Find matches the whole value and returns -1 when no row holds it.
            int pos = DtTableL.DefaultView.Find(found);
            if (pos < 0)
            {
                LoadLookup.ForeColor = Color.Red;
                this.DtCmL.Position = ind;
            }
            else
            {
                LoadLookup.ForeColor = Color.Black;
                this.DtCmL.Position = pos;

            }
           
                // The new sort may have changed the row order, so the colouring pass runs again.
                LStatCol();
            }
        

        /// <summary>
        /// Unit counterpart of LoadLookup_TextChanged. It searches UnitSorter within the unit
        /// status filter and recolours with UStatCol.
        /// </summary>
        private void UnitLookup_TextChanged(object sender, EventArgs e)
        {
            int ind = 0;
            try { ind = UnitGrid.CurrentRow.Index; }
            catch { }

            this.DtCmU.Position = 0;
            TBFound.DataBindings.Clear();
            this.TBFound.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.DtTableU, UnitSorter, false, DataSourceUpdateMode.Never)); // read only: under Mono a cleared binding still writes its text back
            UnFilt();
            // Uses the same prefix-plus-status filter as for loads. For example, typing 1 with
            // UnitSorter set to UnitNo matches 10, 12 and 104 but not 21.
            DtTableU.DefaultView.RowFilter = UnitSorter + " LIKE '" + Regex.Replace(UnitLookup.Text, "[^\\w\\ ]", "") + "%'" + (DtTableU.DefaultView.RowFilter == "" ? "" : " AND (" + DtTableU.DefaultView.RowFilter + ")");
            string found = DtTableU.DefaultView.Count > 0 ? TBFound.Text : ""; // under Mono the binding keeps its text when the filter goes or leaves no row
            TBFound.DataBindings.Clear();
            DtTableU.DefaultView.RowFilter = "";
            UnFilt();
            DtTableU.DefaultView.Sort = UnitSorter;
            int pos = DtTableU.DefaultView.Find(found);
            if (pos < 0)
            {
                UnitLookup.ForeColor = Color.Red;
                this.DtCmU.Position = ind;

            }
            else
            {
                UnitLookup.ForeColor = Color.Black;
                this.DtCmU.Position = pos;
            }
            UStatCol();
        }

        /// <summary>
        /// Only switches the search column and does not rerun the lookup, so the new column takes
        /// effect on the next keystroke.
        /// </summary>
        private void CBLoads_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CBLoads.Text.Trim() == "Load#")
            {
                LoadSorter = "Numb";
            }
            if (this.CBLoads.Text.Trim() == "Pickup Location")
            {
                LoadSorter = "LFrom";
            }
            if (this.CBLoads.Text.Trim() == "Broker Name")
            {
                LoadSorter = "Broker";
            }
        }

        /// <summary>
        /// Same for units; UnitSorter stays UnitNo until Location is chosen.
        /// </summary>
        private void CBUnitsLookup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CBUnitsLookup.Text.Trim() == "Unit#")
            {
                UnitSorter = "UnitNo";
            }
            if (this.CBUnitsLookup.Text.Trim() == "Location")
            {
                UnitSorter = "Loc";
            }
        }

        /// <summary>
        /// Also fires when LoadUser copies the saved AutRef setting into the box, so the stored
        /// choice starts the timer at startup. The new value is kept in settings but written only
        /// when Save runs at closing.
        /// </summary>
        private void Autrefresh_CheckedChanged(object sender, EventArgs e)
        {
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
                ARefLBL.ForeColor = Color.Green;
                ARefLBL.Text = "ON";
                dFoltvt.Default.AutRef = true;
            }
            else
            {
                AutoRefreshTimer.Stop();
                ARefLBL.ForeColor = Color.Red;
                ARefLBL.Text = "OFF";
                dFoltvt.Default.AutRef = false;
            }
        }

        /// <summary>
        /// The timer is stopped for the length of the reload so that a slow query cannot let ticks
        /// pile up. It is started again only while the box is checked.
        /// </summary>
        private void AutoRefreshTimer_Tick(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            LoadLoads();
            LStatCol();
            LoadUnits();
            UStatCol();
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
        }

        /// <summary>
        /// Applies the saved RefrTmr setting to the menu ticks, the timer interval and the label.
        /// The 15-second choice is stored as 1500 by FifteenSec_Click and mapped here to a 15000 ms
        /// interval. Any value not listed leaves the designer's 15-second interval and checks
        /// untouched.
        /// </summary>
        private void LoadAutSettings()
        {
            switch (dFoltvt.Default.RefrTmr)
            {
                case 1500:
                    FifteenSec.Checked = true;
                    ThirtySec.Checked = false;
                    OneMin.Checked = false;
                    AutoRefreshTimer.Interval = 15000;
                    LBTimSet.Text = "(15 sec)";
                    break;
                case 30000:
                    FifteenSec.Checked = false;
                    ThirtySec.Checked = true;
                    OneMin.Checked = false;
                    AutoRefreshTimer.Interval = 30000;
                    LBTimSet.Text = "(30 sec)";
                    break;
                case 60000:
                    FifteenSec.Checked = false;
                    ThirtySec.Checked = false;
                    OneMin.Checked = true;
                    AutoRefreshTimer.Interval = 60000;
                    LBTimSet.Text = "(1 min)";
                    break;
            }
        }

        /// <summary>
        /// Stores 1500, which LoadAutSettings reads back as the 15-second choice. Like the other
        /// interval choices, it reaches disk only through Save at closing.
        /// </summary>
        private void FifteenSec_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Interval = 15000;
            dFoltvt.Default.RefrTmr = 1500;
            LBTimSet.Text = "(15 sec)";
            FifteenSec.Checked = true;
            ThirtySec.Checked = false;
            OneMin.Checked = false;
        }

        private void ThirtySec_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Interval = 30000;
            dFoltvt.Default.RefrTmr = 30000;
            LBTimSet.Text = "(30 sec)";

            FifteenSec.Checked = false;
            ThirtySec.Checked = true;
            OneMin.Checked = false;
        }

        private void OneMin_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Interval = 60000;
            dFoltvt.Default.RefrTmr = 60000;
            LBTimSet.Text = "(1 min)";
            FifteenSec.Checked = false;
            ThirtySec.Checked = false;
            OneMin.Checked = true;
        }

        /// <summary>
        /// Reloads the loads so that LoadLoads reapplies LoFilt with the current boxes. With every
        /// box cleared nothing happens and the current filter stays.
        /// </summary>
        private void LoadFilterButt_Click(object sender, EventArgs e)
        {
            if (LSAvailable.Checked || LSAssigned.Checked || LSAssigned.Checked || LSDispatched.Checked || LSHold.Checked)
            {
              LoadLoads();
              LStatCol();
            }
        }

        /// <summary>
        /// Same for units: the reload reapplies UnFilt, and nothing happens when no box is checked.
        /// </summary>
        private void UnitFilterButt_Click(object sender, EventArgs e)
        {
            if (USAvailable.Checked || USAssigned.Checked || USDispatched.Checked || USHold.Checked || USOff.Checked)
            {
                LoadUnits();
                UStatCol();
            }
        }

        /// <summary>
        /// Builds the RowFilter for DtTableL from the four load status boxes. Every clause is
        /// always present, with an empty string in place of an unchecked status. With only
        /// Available and Hold checked, for example, the filter reads Status = 'Available' OR Status
        /// = '' OR Status = '' OR Status = 'Hold'. With all four cleared the filter becomes empty
        /// and every load shows.
        /// </summary>
        private void LoFilt()
        {
            string tr = string.Empty;
            string avstr = "";
            string asstr = "";
            string dvstr = "";
            string hlstr = "";

            if (LSAvailable.Checked)
            {
                avstr = "Available";
            }
            else
            {
                avstr = string.Empty;
            }

            if (LSAssigned.Checked)
            {
                asstr = "Assigned";
            }
            else
            {
                asstr = string.Empty;
            }

            if (LSDispatched.Checked)
            {
                dvstr = "Dispatched";
            }
            else
            {
                dvstr = string.Empty;
            }

            if (LSHold.Checked)
            {
                hlstr = "Hold";
            }
            else
            {
                hlstr = string.Empty;
            }

            if (avstr == string.Empty && asstr == string.Empty && dvstr == string.Empty && hlstr == string.Empty)
            {
                tr = string.Empty;
            }
            else
            {
                tr = "Status = " + "'" + avstr + "'" + " OR " + "Status = " + "'" + asstr + "'" + " OR " + "Status = " + "'" + dvstr + "'" + " OR " + "Status = " + "'" + hlstr + "'";
            }
            DtTableL.DefaultView.RowFilter = tr;
        }

        /// <summary>
        /// Unit version of LoFilt over the Stat column, with a fifth status, Off, and the same
        /// clause layout.
        /// </summary>
        private void UnFilt()
        {
            string tr = string.Empty;
            string avstr = "";
            string asstr = "";
            string dvstr = "";
            string hlstr = "";
            string ofstr = "";

            if (USAvailable.Checked)
            {
                avstr = "Available";
            }
            else
            {
                avstr = string.Empty;
            }

            if (USAssigned.Checked)
            {
                asstr = "Assigned";
            }
            else
            {
                asstr = string.Empty;
            }

            if (USDispatched.Checked)
            {
                dvstr = "Dispatched";
            }
            else
            {
                dvstr = string.Empty;
            }

            if (USHold.Checked)
            {
                hlstr = "Hold";
            }
            else
            {
                hlstr = string.Empty;
            }

            if (USOff.Checked)
            {
                ofstr = "Off";
            }
            else
            {
                ofstr = string.Empty;
            }
            if (avstr == string.Empty && asstr == string.Empty && dvstr == string.Empty && hlstr == string.Empty && ofstr == string.Empty)
            {
                tr = string.Empty;
            }
            else
            {
                tr = "Stat = " + "'" + avstr + "'" + " OR " + "Stat = " + "'" + asstr + "'" + " OR " + "Stat = " + "'" + dvstr + "'" + " OR " + "Stat = " + "'" + hlstr + "'" + " OR " + "Stat = " + "'" + ofstr + "'";
            }
            DtTableU.DefaultView.RowFilter = tr;
        }

        /// <summary>
        /// The Loads window is modal, so the reload after ShowDialog returns picks up whatever was
        /// changed there. The timer stays off meanwhile, so no refresh runs behind the dialog.
        /// </summary>
        private void LoadsButt_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            Loads LdList = new Loads();
            LdList.ShowDialog();
            LoadLoads();
            LStatCol();
            LoadUnits();
            UStatCol();
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
        }

        private void BrokersButt_Click(object sender, EventArgs e)
        {
            if (Brok == null || !Brok.IsHandleCreated)
            {
                Brok = new Brokers();
                Brok.ShowDialog();
            }
            else
                Brok.Activate();

        }

        /// <summary>
        /// Lays out the two halves by hand. The divider line sits near mid-height and the unit
        /// panel just below it, and each panel grows by the width beyond 987 and by half the height
        /// beyond 562. For example, a 1187 x 762 window puts the divider at y 359 and the unit
        /// panel at y 373. Both panels become 1161 wide, the loads panel 323 high and the unit
        /// panel 320 high.
        /// </summary>
        private void MainW_SizeChanged(object sender, EventArgs e)
        {
            MiddleLineBox.Location = new System.Drawing.Point(0, this.Size.Height / 2 - 22);
            UnitPanel.Location = new System.Drawing.Point(12, this.Size.Height / 2 - 8);
            LoadsPanel.Size = new System.Drawing.Size(961 + (this.Size.Width - 987), 223 + (this.Size.Height - 562) / 2);
            UnitPanel.Size = new System.Drawing.Size(961 + (this.Size.Width - 987), 220 + (this.Size.Height - 562) / 2);

            // Columns are resized only at or above this size. The try swallows the
            // NullReferenceException raised when this event fires before the grids have columns,
            // as when the form first shows maximized before LoadUser has filled them.
            if (Size.Height >= 543 && Size.Width >= 987)
            {
                try
                {
                    int colwdd = 0;
                    colwdd = (this.UnitGrid.Width - 849) / 8;
                    UnitGrid.Columns["UnitNo"].Width = 70 + colwdd;
                    UnitGrid.Columns["Stat"].Width = 105 + colwdd;
                    UnitGrid.Columns["Loc"].Width = 144 + colwdd;
                    UnitGrid.Columns["updated"].Width = 80 + colwdd;
                    UnitGrid.Columns["Ufrom"].Width = 144 + colwdd;
                    UnitGrid.Columns["Uto"].Width = 144 + colwdd;
                    UnitGrid.Columns["LoadNo"].Width = 88 + colwdd;
                    UnitGrid.Columns["ETA"].Width = 80 + colwdd;
                    int colwd = 0;
                    colwd = (this.LoadGrid.Width - 849) / 8;
                    LoadGrid.Columns["Numb"].Width = 94 + colwd;
                    LoadGrid.Columns["Status"].Width = 96 + colwd;
                    LoadGrid.Columns["PickDate"].Width = 79 + colwd;
                    LoadGrid.Columns["DelDate"].Width = 79 + colwd;
                    LoadGrid.Columns["LFrom"].Width = 131 + colwd;
                    LoadGrid.Columns["LTo"].Width = 131 + colwd;
                    LoadGrid.Columns["AssigNumb"].Width = 95 + colwd;
                    LoadGrid.Columns["Broker"].Width = 149 + colwd;
                }
                catch (Exception)
                { }
            }
        }

        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Units UnitList = new Units();
            UnitList.ShowDialog();
        }

        private void employeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Drivers EmpList = new Drivers();
            EmpList.ShowDialog();
        }

        /// <summary>
        /// Handler for the Manage Loads menu entry. Unlike LoadsButt, it does not reload the grids
        /// afterwards.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Loads LdList = new Loads();
            LdList.ShowDialog();
        }

        private void brokersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Brok == null || !Brok.IsHandleCreated)
            {
                Brok = new Brokers();
                Brok.ShowDialog();
            }
            else
                Brok.Activate();
        }

        private void companiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Companies CompList = new Companies();
            CompList.ShowDialog();
        }

        /// <summary>
        /// The notes window is modeless. Closing it disposes it and drops its handle, so the next
        /// click makes a fresh one.
        /// </summary>
        private void notesPadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Npd == null || !Npd.IsHandleCreated)
            {
                Npd = new NotesPad();
                Npd.Show();
            }
            else
                Npd.Activate();
        }

        private void myCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mcp == null || !mcp.IsHandleCreated)
            {
                mcp = new MyCompany();
                mcp.ShowDialog();
            }
            else
                mcp.Activate();
        }

        /// <summary>
        /// Close goes through MainW_FormClosing, which asks for confirmation and may cancel.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills both grids, enables the menus and schedules the first colouring pass 500 ms later.
        /// It then applies the refresh interval and finally sets Auto Refresh from settings, which
        /// starts the timer through Autrefresh_CheckedChanged. It runs only after the activation or
        /// trial check allows use.
        /// </summary>
        private void LoadUser()
        {
            LoadLoads();

            LoadUnits();
            Dits();
            MainColChange.Start();
            LoadAutSettings();
            Autrefresh.Checked = dFoltvt.Default.AutRef;
        }

        /// <summary>
        /// After the SetupServer dialog closes, a new connection is built and both tables are
        /// reloaded from it. The status bar then shows the Linkpint setting rather than the path
        /// read from dFloc.dfl.
        /// </summary>
        private void setupServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetupServer Srs = new SetupServer();

            Srs.ShowDialog();

            connec = DtCon.Connec();
            this.toolstripDatafilePath.Text = dFoltvt.Default.Linkpint;
            AutoRefreshTimer.Stop();

            LoadLoads();
            LStatCol();
            LoadUnits();
            UStatCol();
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
        }

        private void userNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UserNSetting usrn = new UserNSetting();
            usrn.ShowDialog();
        }

        private void invoicingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (invv == null || !invv.IsHandleCreated)
            {
                invv = new Inv();
                invv.ShowDialog();
            }
            else
                invv.Activate();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About ab = new About();
            ab.ShowDialog();
        }

        /// <summary>
        /// The help file sits in the Rsource folder beside the program. In the fallback, the path
        /// is quoted so that spaces in it reach xdg-open as one argument.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string chm = Path.Combine(System.Windows.Forms.Application.StartupPath, "Rsource", "BraleRixHelp.chm");
            try { Process.Start(chm); }
            catch (System.ComponentModel.Win32Exception) { Process.Start("xdg-open", "\"" + chm + "\""); } // Mono opens no document itself
        }

        /// <summary>
        /// Shows the retrieving label and hands the work to TMRLoadsRet. Its default 100 ms
        /// interval lets the message loop paint the label before the details window is built.
        /// </summary>
        private void LoadGrid_DoubleClick(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            LBLoadsRet.Visible = true;
            TMRLoadsRet.Start();
        }

        /// <summary>
        /// Opens the details window for the load whose ID HiddenTxt holds, which is the current row
        /// of DtCmL. Both the success path and the error path go on to reload and recolour both
        /// grids, since the window may change loads and units.
        /// </summary>
        private void TMRLoadsRet_Tick(object sender, EventArgs e)
        {
            TMRLoadsRet.Stop();
            LoadsStat LdStat = new LoadsStat();
            LdStat.LdIDL = HiddenTxt.Text;
            LBLoadsRet.Visible = false;
            try 
            {                
                 LdStat.LoadUpL();

                 LdStat.ShowDialog(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error... Unable to open the load details: " + ex.Message, "Load Error.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LBLoadsRet.Visible = false;
                if (Autrefresh.Checked)
                {
                    AutoRefreshTimer.Start();
                } 
            }
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
            LBLoadsRet.Visible = false;
            LoadLoads();
            LStatCol();
            LoadUnits();
            UStatCol();
        }

        private void LoadOpenButt_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            LBLoadsRet.Visible = true;
            TMRLoadsRet.Start();
        }

        /// <summary>
        /// Records the clicked row so that LoadLoads can restore it after the next reload.
        /// </summary>
        private void LoadGrid_Click(object sender, EventArgs e)
        {
            if (LoadGrid.Rows.Count > 0)
            { 
                PosL = LoadGrid.CurrentRow.Index;
            }
        }

       

        private void UnitGrid_Click(object sender, EventArgs e)
        {
            if (UnitGrid.Rows.Count > 0)
            {
                PosU = UnitGrid.CurrentRow.Index;
            }
        }

        private void UnitOpenButt_Click(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            LBUnitsRet.Visible = true;
            TMRUnitsRet.Start();

        }

        /// <summary>
        /// Unit counterpart of TMRLoadsRet_Tick. It opens UnitStats for the ID held in TbUnHid and
        /// reloads both grids afterwards.
        /// </summary>
        private void TMRUnitsRet_Tick(object sender, EventArgs e)
        {
            TMRUnitsRet.Stop();
            UnitStats UnStat = new UnitStats();
            UnStat.Idd = TbUnHid.Text;
            LBUnitsRet.Visible = false;
            try 
            {
                 UnStat.LoadUp();
                 UnStat.ShowDialog(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error... Unable to open the unit details: " + ex.Message, "Unit Error.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LBUnitsRet.Visible = false;
                if (Autrefresh.Checked)
                {
                    AutoRefreshTimer.Start();
                }
            }
            if (Autrefresh.Checked)
            {
                AutoRefreshTimer.Start();
            }
            LBUnitsRet.Visible = false;
            LoadLoads();
            LStatCol();
            LoadUnits();
            UStatCol();
        }

        private void UnitGrid_DoubleClick(object sender, EventArgs e)
        {
            AutoRefreshTimer.Stop();
            LBUnitsRet.Visible = true;
            TMRUnitsRet.Start();
        }

        /// <summary>
        /// Reapplies the status and date colours whenever a column header is clicked.
        /// </summary>
        private void UnitGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UStatCol();
        }

        private void LoadGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            LStatCol();
        }

        private void BTNotePad_Click(object sender, EventArgs e)
        {
            if (Npd == null || !Npd.IsHandleCreated)
            {
                Npd = new NotesPad();
                Npd.Show();
            }
            else
                Npd.Activate();
        }

        /// <summary>
        /// Prints the unit grid as it is shown, so the current filter and sort carry into the
        /// printout. rowCnt and ic are reset first because PrintPage continues from ic on each
        /// page. The paper size is in hundredths of an inch, so 850 x 1100 is 8.5 x 11 inches,
        /// turned to landscape.
        /// </summary>
        private void PrintUnits_Click(object sender, EventArgs e)
        {
            rowCnt = this.UnitGrid.Rows.Count;
            ic = 0;
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
            pd.PrintPage += new PrintPageEventHandler(ThePrintDocument_PrintPage);
            pd.DefaultPageSettings.Landscape = true;

            printDialog1.Document = pd;
            if (printDialog1.ShowDialog() == DialogResult.OK)
                try
                {
                    pd.Print();
                }
                catch (Exception) 
                {
                    MessageBox.Show("Check you printer setting and try again.   ", "Printing Error!  ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
        }

        /// <summary>
        /// Draws the column headings and a rule at the top of each page, then draws rows 15 units
        /// apart starting at y 50. Before each row it checks the previous row's position, and past
        /// 720 it asks for another page and returns with ic on the next row. That gives 46 rows per
        /// page: rows at 50, 65 and so on up to 725, after which 725 exceeds 720.
        /// </summary>
        protected void ThePrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int lin = 35;
            int pgx = 0;
            int pgy = 0;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;
            sf.Trimming = StringTrimming.EllipsisCharacter;
            sf.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            e.Graphics.DrawString("Unit#", this.Font, Brushes.Black, new RectangleF(20 + pgx, 20 + pgy, 100, 15), sf);
            e.Graphics.DrawString("Status:", this.Font, Brushes.Black, new RectangleF(120 + pgx, 20 + pgy, 80, 15), sf);
            e.Graphics.DrawString("Current Loc:", this.Font, Brushes.Black, new RectangleF(200 + pgx, 20 + pgy, 180, 15), sf);
            e.Graphics.DrawString("Updated", this.Font, Brushes.Black, new RectangleF(380 + pgx, 20 + pgy, 80, 15), sf);
            e.Graphics.DrawString("From:", this.Font, Brushes.Black, new RectangleF(460 + pgx, 20 + pgy, 180, 15), sf);
            e.Graphics.DrawString("To:", this.Font, Brushes.Black, new RectangleF(640 + pgx, 20 + pgy, 180, 15), sf);
            e.Graphics.DrawString("Load#", this.Font, Brushes.Black, new RectangleF(820 + pgx, 20 + pgy, 100, 15), sf);
            e.Graphics.DrawString("ETA", this.Font, Brushes.Black, new RectangleF(920 + pgx, 20 + pgy, 100, 15), sf);
            Pen pn = new Pen(Color.Black, 1);
            // The rule runs from x 20 to 1050, past the right edge of the ETA column, which ends
            // at 1020.
            e.Graphics.DrawLine(pn, 20, 40, 1050, 40);
            while (ic<rowCnt)
            {
                if (lin > 720)
                {
                    lin =35; 
                    e.HasMorePages = true;
                    return;
                }
                lin += 15;  
         
            // The unit number is printed from FormattedValue and the other cells from
            // Value.ToString(), so a database null prints as an empty string.
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["UnitNo"].FormattedValue.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(20 + pgx, lin, 100, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["Stat"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(120 + pgx, lin, 80, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["Loc"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(200 + pgx, lin, 180, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["updated"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(380 + pgx, lin, 80, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["Ufrom"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(460 + pgx, lin, 180, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["Uto"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(640 + pgx, lin, 180, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["LoadNo"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(820 + pgx, lin, 100, 15), sf);
            e.Graphics.DrawString(this.UnitGrid.Rows[ic].Cells["ETA"].Value.ToString(), this.UnitGrid.Font, Brushes.Black, new RectangleF(920 + pgx, lin, 100, 15), sf);
            ic++;
          }
       }//end method

        private void BTMyComp_Click(object sender, EventArgs e)
        {
            if (mcp == null || !mcp.IsHandleCreated)
            {
                mcp = new MyCompany();
                mcp.ShowDialog();
            }
            else
                mcp.Activate();
        }

        /// <summary>
        /// Every way of closing comes here, including the Exit menus, the tray menu and the update
        /// check. Yes writes all pending settings such as AutRef, RefrTmr and TTip; No cancels the
        /// close.
        /// </summary>
        private void MainW_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Media.SystemSounds.Exclamation.Play();

            // Button2 makes No the default, so pressing Enter keeps the program open.
            if (MessageBox.Show("  Are you sure? ","Exit BraleRix. Disptach",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2)==DialogResult.Yes)
            {

                dFoltvt.Default.Save();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Brings the main window to the front once, one second after the timer is started.
        /// </summary>
        private void FocusTmr_Tick(object sender, EventArgs e)
        {
            FocusTmr.Stop();
            this.Activate();
        }

        /// <summary>
        /// Runs on the thread started in the constructor. ShowDialog gives the splash its own
        /// message loop on that thread, and Dispose frees it there before the main window is
        /// activated through Invoke.
        /// </summary>
        private void Splash()
        {
            Splash spl = new Splash();
            spl.ShowDialog();
            spl.Dispose();           
            this.Invoke(new MethodInvoker(this.Activate)); // the splash runs on its own thread

        }
        /// <summary>
        /// Trial bookkeeping used by DataFleSet. kr_o is the end date read from the registry, kr_t
        /// is the end date in settings, and dteInt is the moment of the check.
        /// </summary>
        private DateTime kr_o;
        private DateTime kr_t;
        private DateTime dteInt;

        /// <summary>
        /// Runs once, a second after construction. If mtc returns true for gtr.manip(gtr.retk())
        /// together with the Ki setting, the full program is enabled and loaded. Otherwise
        /// DataFleSet decides from the trial dates whether to load the program or lock the window.
        /// </summary>
        private void StCon_Tick(object sender, EventArgs e)
        {
            StCon.Stop();
            pReport TestProduct = new pReport();
            gReport gtr = new gReport();
            if (TestProduct.mtc(gtr.manip(gtr.retk()), dFoltvt.Default.Ki))
            {
                this.Text = "BraleRix. Dispatch";
                daysRemainingToolStripMenuItem.Enabled = false;
                Dits();
                daysRemainingToolStripMenuItem.Visible = false;
                trialExpired0DaysRemainingToolStripMenuItem.Visible = false;
                LoadUser();
            } //end if
            else
            {
                DataFleSet();
            }
        }
        /// <summary>
        /// Works out the trial days left and either loads the program or locks it. The end date is
        /// kept in two places: ControlValue under the current user's SOFTWARE\\IUVControl key, and
        /// the InDte setting. The earlier of the two wins and is written back to the other, and it
        /// is capped at 31 days after the program folder was created. One or more whole days left
        /// loads the program, with a countdown in the title below 12 days. Zero or less calls
        /// EnFal.
        /// </summary>
        private void DataFleSet()
        {
            pReport TestProduct = new pReport();
            gReport gtr = new gReport();

            // The creation time of the program folder sets the upper bound for the end date.
            DateTime tr = Convert.ToDateTime(Directory.GetCreationTime(Application.StartupPath));
            dteInt = DateTime.Now;

            try
            {
                RegistryKey scr;
                scr = Registry.CurrentUser.OpenSubKey("SOFTWARE\\IUVControl");
                // A missing key leaves scr null so that GetValue throws, and an unreadable date
                // throws as well. Both go to the catch, which creates the key and runs this method
                // again.
                kr_o = Convert.ToDateTime(scr.GetValue("ControlValue"));

                kr_t = Convert.ToDateTime(dFoltvt.Default.InDte);
                scr.Close();

                    // For example, with the folder created on day D and a stored end of D+40, the
                    // end date becomes D+31.
                    if (kr_o > tr.AddDays(31))
                    {
                        kr_o = tr.AddDays(31);
                    }
                    // When the registry and the settings differ, the earlier date is copied over
                    // the later one, so the two stores agree afterwards.
                    if (kr_o != kr_t)
                    {
                        if (kr_o < kr_t)
                        {
                            kr_t = kr_o;
                            // Settings are saved at once here, not only at closing.
                            dFoltvt.Default.InDte = kr_o.ToShortDateString();
                            dFoltvt.Default.Save();
                        }
                        if (kr_o > kr_t)
                        {
                            RegistryKey scr2;
                            scr2 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IUVControl");
                            kr_o = kr_t;
                            // The value is written as a short date in the current culture and read
                            // back with Convert.ToDateTime, so both steps rely on the same
                            // culture.
                            scr2.SetValue("ControlValue", kr_t.ToShortDateString());
                        }
                    }
                    // TimeSpan.Days truncates. An end date at midnight, checked at 15:00 eleven
                    // days before, gives 10 days, and a gap of less than one day gives 0, which
                    // counts as expired.
                    if ((kr_o - dteInt).Days > 0)
                    {
                        // Below 12 days the unlock item and the countdown are shown; from 12 days
                        // up only the title changes.
                        if ((kr_o - dteInt).Days < 12)
                        {
                            this.Text = "BraleRix Dispatch (Trial, " + Convert.ToString((kr_o - dteInt).Days) + " Days Remaining. Unlock available for purchase)";
                            daysRemainingToolStripMenuItem.Visible = true;
                            trialExpired0DaysRemainingToolStripMenuItem.Visible = true;
                            trialExpired0DaysRemainingToolStripMenuItem.Text = Convert.ToString((kr_o - dteInt).Days) + " Days Remaining.";
                        }
                        else
                        {
                            daysRemainingToolStripMenuItem.Visible = false;
                            this.Text = "BraleRix Dispatch (Trial) unlock available for purchase at 11 days remaining";
                        }
                        Dits();
                        LoadUser();

                    }//end if
                    else
                    {
                        this.Text = "BraleRix Dispatch (Trial Expired!, 0 Days Remaining. Unlock to Continue Use.)";
                        daysRemainingToolStripMenuItem.Visible = true;
                        trialExpired0DaysRemainingToolStripMenuItem.Visible = true;
                        EnFal();
                    }


            }//end try
            catch
            {
                // Creates the key, records the program folder as Location, and seeds ControlValue
                // from InDte unless InDte still holds 0000. In that case a new end date 31 days
                // from now goes into both stores. The recursive call then reads them back.
                try
                {
                    RegistryKey scr;
                    scr = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IUVControl");
                    scr.SetValue("Location", Application.StartupPath.ToString());
                    if (dFoltvt.Default.InDte != "0000")
                    {
                        scr.SetValue("ControlValue", dFoltvt.Default.InDte);
                        DataFleSet();
                    }
                    else
                    {
                        scr.SetValue("ControlValue", DateTime.Now.AddDays(31).ToShortDateString());
                        dFoltvt.Default.InDte = DateTime.Now.AddDays(31).ToShortDateString();
                        dFoltvt.Default.Save();
                        DataFleSet();
                    }
                }
                catch
                {
                    
                    MessageBox.Show("May be due to Firewall, Disable Firewall and try again.  ", "Fatal Error");
                }
            }
        }

        /// <summary>
        /// Enables the menus and both panels that EnFal disables, so the two methods must list the
        /// same controls.
        /// </summary>
        private void Dits()
        {
            payrollToolStripMenuItem.Enabled = true;
            billingToolStripMenuItem.Enabled = true;
            LoadsPanel.Enabled = true;
            UnitPanel.Enabled = true;
            manageTrailersToolStripMenuItem.Enabled = true;
            myCompanyToolStripMenuItem.Enabled = true;
            notesPadToolStripMenuItem.Enabled = true;
            employeesToolStripMenuItem.Enabled = true;
            unitsToolStripMenuItem.Enabled = true;
            brokersToolStripMenuItem.Enabled = true;
            companiesToolStripMenuItem.Enabled = true;
            exitToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Disables the working menus and both panels once the trial has run out. The Help menu and
        /// the unlock item stay usable.
        /// </summary>
        private void EnFal()
        {
            payrollToolStripMenuItem.Enabled = false;
            billingToolStripMenuItem.Enabled = false;
            LoadsPanel.Enabled = false;
            UnitPanel.Enabled = false;
            manageTrailersToolStripMenuItem.Enabled = false;
            myCompanyToolStripMenuItem.Enabled = false;
            notesPadToolStripMenuItem.Enabled = false;
            employeesToolStripMenuItem.Enabled = false;
            unitsToolStripMenuItem.Enabled = false;
            brokersToolStripMenuItem.Enabled = false;
            companiesToolStripMenuItem.Enabled = false;
            exitToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Shows the tray's context menu when the right button is released.
        /// </summary>
        private void NotifyIconTCD_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                IconTrayMenu.Show();
            }
        }

        private void exitBraleRixDispatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About ab = new About();
            ab.ShowDialog();
        }

        /// <summary>
        /// Reruns the trial check once each time this timer is started.
        /// </summary>
        private void Dtmer_Tick(object sender, EventArgs e)
        {
            Dtmer.Stop();
            DataFleSet();
        }

        /// <summary>
        /// RemChk runs before the window opens, so the reminders are in place when it appears.
        /// </summary>
        private void checkDriverRemindersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemAlertsWindow RemA = new RemAlertsWindow();
            RemA.RemChk();
            RemA.ShowDialog();
        }

        private void manageTrailersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Trailers trs = new Trailers();
            trs.ShowDialog();
        }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FeedB fb = new FeedB();
            if (fb.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("Your feedback has been sent.", "Thank you.");
            }
        }

        /// <summary>
        /// A closed PayrollItem window is no longer visible, so a new one is made; a visible one is
        /// brought forward. Unlike the other single-window handlers, this one tests Visible instead
        /// of the handle.
        /// </summary>
        private void payrollToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (pri != null)
            {
                if (!pri.Visible)
                {
                    pri = null;
                    pri = new PayrollItem();
                    pri.Show();
                }
                else
                {
                    pri.Activate();
                    pri.Visible = true;
                }
            }
            else
            {
                pri = new PayrollItem();
                pri.Show();
            }

        }

        /// <summary>
        /// Copies the four data files from the data folder to the chosen folder, changing the .dtf
        /// extension to .bak and overwriting older backups. The data folder comes from dFloc.dfl,
        /// as in the constructor. If any of the first three copies fails, the user is asked whether
        /// to go on, and No ends the backup. A failed copy of dduc.dtf is only reported.
        /// </summary>
        private void backupDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Fpath = "";
            try
            {
                Fpath = "";
                using (StreamReader TE = new StreamReader(Application.StartupPath + "\\dFloc.dfl"))
                {
                    Fpath = TE.ReadLine().Trim();
                    TE.Close();
                }

            }
            catch
            {
                Fpath = Application.StartupPath + "\\NetData";
            }

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select Backup destination";
            fbd.ShowNewFolderButton = true;

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The third argument lets a newer backup overwrite an existing one of the same
                    // name.
                    File.Copy(Fpath + "\\Mdfs.dtf", fbd.SelectedPath + "\\Mdfs.bak", true);

                }
                catch
                {

                    if (MessageBox.Show("Error... Unable to backup: \"Mdfs.dtf\" Data File. Check to make sure it is not in use and try again." + Environment.NewLine + "Would you like to continue backing up the rest of the data files?", "Data Backup Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                try
                {
                    File.Copy(Fpath + "\\Incs.dtf", fbd.SelectedPath + "\\Incs.bak", true);

                }
                catch
                {
                    if (MessageBox.Show("Error... Unable to backup: \"Incs.dtf\" Data File. Check to make sure it is not in use and try again." + Environment.NewLine + "Would you like to continue backing up the rest of the data files?", "Data Backup Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                try
                {
                    File.Copy(Fpath + "\\Pys.dtf", fbd.SelectedPath + "\\Pys.bak", true);

                }
                catch
                {
                    if (MessageBox.Show("Error... Unable to backup: \"Pys.dtf\" Data File. Check to make sure it is not in use and try again." + Environment.NewLine + "Would you like to continue backing up the rest of the data files?", "Data Backup Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }

                try
                {
                    File.Copy(Fpath + "\\dduc.dtf", fbd.SelectedPath + "\\dduc.bak", true);

                }
                catch
                {
                    MessageBox.Show("Error... Unable to backup: \"dduc.dtf\" Data File. Check to make sure it is not in use and try again.", "Data Backup Error.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    
                }

                MessageBox.Show("Backup of Datafiles was successfull. To location: " + fbd.SelectedPath, "Successfull", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Reverse of the backup. After a warning that current data will be overwritten, it copies
        /// each .bak file from the chosen folder over the matching .dtf file in the data folder,
        /// with the same per-file prompts. The grids are not reloaded here.
        /// </summary>
        private void restoreDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Fpath = "";
            try
            {
                Fpath = "";
                using (StreamReader TE = new StreamReader(Application.StartupPath + "\\dFloc.dfl"))
                {
                    Fpath = TE.ReadLine().Trim();
                    TE.Close();
                }

            }
            catch
            {
                Fpath = Application.StartupPath + "\\NetData";
            }
            if (MessageBox.Show("If you continue you will replace all other datafiles with the backup datafiles this will aswell replace any data entered into existing datafiles. Do you want to Continue?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
            }
            else
            {
                return;
            }

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select Folder with backup data files";
            fbd.ShowNewFolderButton = false;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    File.Copy(fbd.SelectedPath + "\\Mdfs.bak", Fpath + "\\Mdfs.dtf", true);

                }
                catch
                {

                    if (MessageBox.Show("Error... Unable to read: \"Mdfs.bak\" Data File. Check to make sure it is not in use and try again." + Environment.NewLine + "Would you like to continue restoring up the rest of the data files?", "Data Restore Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                try
                {
                    File.Copy(fbd.SelectedPath + "\\Incs.bak", Fpath + "\\Incs.dtf", true);

                }
                catch
                {
                    if (MessageBox.Show("Error... Unable to read: \"Incs.bak\" Data File. Check to make sure it is not in use and try again." + Environment.NewLine + "Would you like to continue backing up the rest of the data files?", "Data Restore Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }
                try
                {
                    File.Copy(fbd.SelectedPath + "\\Pys.bak", Fpath + "\\Pys.dtf", true);

                }
                catch
                {
                    if (MessageBox.Show("Error... Unable to read: \"Pys.bak\" Data File. Check to make sure it is not in use and try again." + Environment.NewLine + "Would you like to continue backing up the rest of the data files?", "Data Restore Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                    }
                    else
                    {
                        return;
                    }
                }

                try
                {
                    File.Copy(fbd.SelectedPath + "\\dduc.bak", Fpath + "\\dduc.dtf", true);

                }
                catch
                {
                    MessageBox.Show("Error... Unable to read: \"dduc.bak\" Data File. Check to make sure it is not in use and try again.", "Data Restore Error.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                MessageBox.Show("Restoration of Datafiles was successfull. To location: " + Fpath, "Successfull", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// The check runs on a worker thread so that the downloads do not block the window.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BtUpClicked = true;
            Thread th = new Thread(new ThreadStart(chkupdt));
            th.Start();
        }
        /// <summary>
        /// Downloads vrsi.tx and lct.tx from the UpdUrl setting into the program folder, then
        /// compares the whole number on vrsi.tx's first line with the one in curentstate.vsn. A
        /// larger remote number, such as 12 against 11, offers to start Updater.exe with 12 and
        /// close the window. Otherwise a manual check reports that the software is current. Any
        /// failure shows the error message, for timed checks too.
        /// </summary>
        private void chkupdt()
        {
            WebClient wb = null;
            System.IO.StreamReader rd = null;
            System.IO.StreamReader TE = null;
            try
            {
                wb = new WebClient();
                // UpdUrl is joined to the file names exactly as stored.
                wb.DownloadFile(dFoltvt.Default.UpdUrl + "vrsi.tx", Application.StartupPath + "\\vrsi.tx");
                wb.DownloadFile(dFoltvt.Default.UpdUrl + "lct.tx", Application.StartupPath + "\\lct.tx");
                rd = System.IO.File.OpenText(Application.StartupPath + "\\vrsi.tx");
                // ReadLine returns null on an empty file, and Convert.ToInt32 turns null into 0.
                int nw = Convert.ToInt32(rd.ReadLine());
                TE = System.IO.File.OpenText(Application.StartupPath + "\\curentstate.vsn");
                int od = Convert.ToInt32(TE.ReadLine());

                if (nw > od)
                {
                    rd.Close();
                    TE.Close();
                    if (MessageBox.Show("Updates found!. " + System.Environment.NewLine + " Download and Install Updates?" + System.Environment.NewLine + System.Environment.NewLine + "NOTE: This will close the application" + System.Environment.NewLine + "Do you wish to continue?", "Updates Available...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The updater starts before the window closes. The close still passes
                        // through the confirmation in MainW_FormClosing, which can cancel it.
                        Process.Start(Path.Combine(Application.StartupPath, "Updater.exe"), nw.ToString());
                        this.Invoke(new MethodInvoker(this.Close)); // the check runs on its own thread
                    }

                }
                else
                {
                    if (BtUpClicked == true)
                    {
                        MessageBox.Show("Your software is up to date...", "Update Message");
                        BtUpClicked = false;
                    }
                }
                // Closing here and again in finally is harmless, since a StreamReader may be
                // closed more than once.
                rd.Close();
                TE.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("Error occured while checking for updates... Please try again in a few minutes...", "Update ERROR");
            }
            finally
            {
                if (rd != null) rd.Close();
                if (TE != null) TE.Close();
                if (wb != null) wb.Dispose();
            }
        }

        /// <summary>
        /// Stores E, which the constructor reads at the next start once the settings have been
        /// saved at closing.
        /// </summary>
        private void enabledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dFoltvt.Default.TTip = "E";
            helpTipsToolStripMenuItem.Checked = true;
            MainTT.Active = true;
        }

        private void disapbleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dFoltvt.Default.TTip = "D";
            helpTipsToolStripMenuItem.Checked = false;
            MainTT.Active = false;
        }

        /// <summary>
        /// Runs a single silent check ten seconds after start. BtUpClicked is not set here, so
        /// nothing is shown when the version is current.
        /// </summary>
        private void UpdTmr_Tick(object sender, EventArgs e)
        {
            UpdTmr.Stop();
            Thread th = new Thread(new ThreadStart(chkupdt));
            th.Start();
        }
    }
}
