/*
 * Shows the rows of the Loads table in a read-only grid and lets the user search, view, add, edit,
 * delete and print loads. LoadUp is the centre: it builds the query for the view mode held in DL,
 * refills one shared DataTable, sets up the grid columns and binds hidden text boxes to the same
 * table. The CurrencyManager DtCm therefore moves the grid's current row and the text of those
 * boxes together, and the handlers read the current load's ID, number, status and delivery fields
 * from the boxes. Changes to TBHidStatus switch buttons on or off for each row. ColChan colours
 * the grid once after each reload, through the TmrLoads timer, and again after a sort or search;
 * every change made through a dialog ends with LoadUp, and Pos brings back the selected row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Drawing.Printing;

namespace VelriNor
{
    public partial class Loads : Form
    {
        /// <summary>
        /// Row index applied to DtCm at the end of each LoadUp. Handlers set it before a dialog or
        /// delete so the same row is selected after the reload; DtCm clamps an index past the last
        /// row to the last row.
        /// </summary>
        Int32 Pos = 0;
        /// <summary>
        /// Set to the name of the column the grid sorts on after a header click.
        /// </summary>
        string orderBy = "Numb";
        DBF Dbf = new DBF();
        /// <summary>
        /// Replaced in the constructor by the connection that Dbf.Connec returns; every query and
        /// the delete use it.
        /// </summary>
        OleDbConnection Connec = new OleDbConnection();
        /// <summary>
        /// Holds the SELECT that LoadUp builds for the current mode; DatAdapt runs it to fill
        /// DtTable.
        /// </summary>
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        /// <summary>
        /// One table reused by every reload, so the grid, the hidden bound boxes and the search all
        /// keep pointing at the same object and its DefaultView.
        /// </summary>
        DataTable DtTable = new DataTable();
        /// <summary>
        /// Position manager for DtTable in this form's binding context, shared by the grid and
        /// every box bound to DtTable.
        /// </summary>
        CurrencyManager DtCm;
        /// <summary>
        /// Column name, not display text, that the search filters and sorts on. It starts as Numb
        /// to match the initial Load# choice.
        /// </summary>
        string By = "Numb";
        /// <summary>
        /// Print state: rowCnt is the number of grid rows when printing starts, and ic is the next
        /// row to print. Both live in fields so each PrintPage call carries on where the last page
        /// stopped.
        /// </summary>
        int rowCnt = 0;
        int ic = 0;
        /// <summary>
        /// View mode read by LoadUp: 0 current loads, 1 delivered loads in a date range, 2 all
        /// loads booked in a date range.
        /// </summary>
        int DL = 0;
        public Loads()
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = Dgv.Handle;
            // The connection must be set before LoadUp, whose commands are built on Connec.
            Connec = Dbf.Connec();
            // Selects the Load# entry so the search combo box matches the Numb column already held
            // in By.
            TBSearchBy.Text = "Load#";
            // First fill, in mode 0, since DL starts at 0.
            LoadUp();
            TBSearchBox.Focus();
            // The tooltip component is active only when the TTip setting is exactly "E".
            if (dFoltvt.Default.TTip=="E")
            {
                LoadsTT.Active = true;
            }
            else
            {
                LoadsTT.Active = false;
            }
        }

        private void LoadUp()
        {
            // DL selects the view: 0 shows current loads, 1 shows delivered loads in a date range,
            // 2 shows all loads booked in a date range. Modes 1 and 2 ask for the range first; on
            // cancel they fall back to mode 0 and reload the current loads.
            if (DL == 2)
            {
                Delivered_Loads_Options Dlo = new Delivered_Loads_Options();
                if (Dlo.ShowDialog() == DialogResult.OK)
                {
                    Comman = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[PickDate],[DelDate],[BookedBy],[AssigNumb],[Broker],[Status],[DeliveredD],[DeliveredT],[DeliveredB],[DeliveredC],[AssignedTo] FROM Loads WHERE [DateBooked] BETWEEN @UDateStart AND @UDateEnd ORDER BY ID", Connec);
                    // OleDb matches parameters by position, not by name, so they must be added in
                    // the order the placeholders appear in the SQL. Date drops the time of day
                    // from both picker values.
                    Comman.Parameters.AddWithValue("@UDateStart", Dlo.DTFrom.Value.Date);
                    Comman.Parameters.AddWithValue("@UDateEnd", Dlo.DTtO.Value.Date);
                    Text = "  Showing ALL Loads Range From: " + Dlo.DTFrom.Value.ToShortDateString() + "  To: " + Dlo.DTtO.Value.ToShortDateString();
                    // While a range view is shown, the red "!" label blinks on and off once per
                    // second.
                    TmrDelDisp.Start();
                }
                else
                {
                    TmrDelDisp.Stop();
                    BTShowAllLds.Text = "Display All     ";
                    DL = 0;
                    LbLDL.Text = "Displaying Current Loads";
                    LbLDL.ForeColor = Color.DarkGreen;
                    BTNNew.Enabled = true;
                    DelInfo.Enabled = false;
                    BTShowAllLds.Enabled = true;
                    BTExpFile.Enabled = true;
                    DelLdsLBL.Visible = false;
                    // The recursive call runs in mode 0, which shows no dialog, so it recurses
                    // only once.
                    LoadUp();
                    return;
                }
            }
            if (DL == 1)
            {
                Delivered_Loads_Options Dlo = new Delivered_Loads_Options();
                if (Dlo.ShowDialog() == DialogResult.OK)
                {
                    Comman = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[PickDate],[DelDate],[BookedBy],[AssigNumb],[Broker],[Status],[DeliveredD],[DeliveredT],[DeliveredB],[DeliveredC],[AssignedTo] FROM Loads WHERE [Status] LIKE 'Delivered' AND [DeliveredD] BETWEEN @UDateStart AND @UDateEnd ORDER BY ID", Connec);
                    Comman.Parameters.AddWithValue("@UDateStart", Dlo.DTFrom.Value.Date);
                    Comman.Parameters.AddWithValue("@UDateEnd", Dlo.DTtO.Value.Date);
                    Text = "  Showing Delivered Loads Range From: " + Dlo.DTFrom.Value.ToShortDateString() + "  To: " + Dlo.DTtO.Value.ToShortDateString();
                    DelInfo.Enabled = true;
                    TmrDelDisp.Start();
                }
                else
                {
                    TmrDelDisp.Stop();
                    BTExpFile.Text = "Display Delivered";
                    DL = 0;
                    LbLDL.Text = "Displaying Current Loads";
                    LbLDL.ForeColor = Color.DarkGreen;
                    BTNNew.Enabled = true;
                    DelInfo.Enabled = false;
                    BTShowAllLds.Enabled = true;
                    BTExpFile.Enabled = true;
                    DelLdsLBL.Visible = false;
                    LoadUp();
                    return;
                }
            }
            // Mode 0 lists only loads whose status is Available, Assigned, Dispatched or Hold, so
            // Delivered loads do not appear.
            if (DL == 0)
            {
                Comman = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[PickDate],[DelDate],[BookedBy],[AssigNumb],[Broker],[Status],[DeliveredD],[DeliveredT],[DeliveredB],[DeliveredC],[AssignedTo] FROM Loads WHERE Status LIKE 'Available' OR Status LIKE 'Assigned' OR Status LIKE 'Dispatched' OR Status LIKE 'Hold' ORDER BY ID", Connec);
                Text = "Current Loads";
            }
            // Each box may hold only one Text binding. Old bindings are removed before rebinding,
            // because adding a second binding for the same property throws.
            UnHookBindings();
            DtTable.Clear();
            DatAdapt.SelectCommand = Comman;
            // Fill adds rows into the columns the table already has, so the grid and bindings keep
            // the same DataTable.
            DatAdapt.Fill(DtTable);
            // Binding makes the grid build its columns from the SELECT list. The name lookups
            // below need every named column to be in that list, or Columns returns null and the
            // next call throws.
            Dgv.DataSource = DtTable;
            Dgv.Columns["AssigNumb"].Visible = false;
            Dgv.Columns["DeliveredD"].Visible = false;
            Dgv.Columns["DeliveredT"].Visible = false;
            Dgv.Columns["DeliveredB"].Visible = false;
            Dgv.Columns["DeliveredC"].Visible = false;
            Dgv.Columns["AssignedTo"].Visible = false;
            Dgv.Columns["ID"].Visible = false;
            Dgv.Columns["Numb"].Width = 102;
            Dgv.Columns["LFrom"].Width = 165;
            Dgv.Columns["LTo"].Width = 164;
            Dgv.Columns["PickDate"].Width = 84;
            Dgv.Columns["DelDate"].Width = 84;
            Dgv.Columns["BookedBy"].Width = 89;
            Dgv.Columns["Broker"].Width = 140;
            Dgv.Columns["Status"].Width = 94;
            Dgv.Columns["Numb"].HeaderText = "Load#";
            Dgv.Columns["LFrom"].HeaderText = "From";
            Dgv.Columns["LTo"].HeaderText = "To";
            Dgv.Columns["PickDate"].HeaderText = "P/U Date";
            Dgv.Columns["DelDate"].HeaderText = "Del Date";
            Dgv.Columns["BookedBy"].HeaderText = "Booked By";
            Dgv.Columns["Broker"].HeaderText = "Broker";
            Dgv.Columns["Status"].HeaderText = "Status";
            Dgv.Columns["PickDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Dgv.Columns["DelDate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            // The hidden boxes follow DtCm, so their text is always the matching field of the
            // grid's current row. The handlers read ID, load number, status and delivery details
            // from them.
            DeD.DataBindings.Add("Text", DtTable, "DeliveredD");
            DeT.DataBindings.Add("Text", DtTable, "DeliveredT");
            DeB.DataBindings.Add("Text", DtTable, "DeliveredB");
            DeC.DataBindings.Add("Text", DtTable, "DeliveredC");
            TBLodNum.DataBindings.Add("Text", DtTable, "Numb");
            TBStatus.DataBindings.Add("Text", DtTable, "Status");
            TBAssinTo.DataBindings.Add("Text", DtTable, "AssigNumb");
            // TBHidStatus is not cleared by UnHookBindings, so it is cleared here before it is
            // bound again.
            TBHidStatus.DataBindings.Clear();
            TBHidStatus.DataBindings.Add("Text", DtTable, "Status");
            TBHid.DataBindings.Add("Text", DtTable, "ID");
            // The grid and the boxes share this CurrencyManager, so setting Position selects a
            // grid row and updates every bound box at the same time.
            DtCm = (CurrencyManager)BindingContext[DtTable];
            DtCm.Position = Pos;
            TBSearchBox.Focus();
            // Colouring waits one 500 ms tick, so it runs after the grid has shown the new rows.
            TmrLoads.Start();
        }

        /// <summary>
        /// ColChan sets the status colour from the user settings, then colours the dates. For
        /// Available and Assigned loads the pickup date is checked; for Dispatched loads the
        /// delivery date is checked. A date before today is red, today or later or empty is green.
        /// </summary>
        private void ColChan()
        {
            // The timer is stopped so one LoadUp gives one colouring pass.
            TmrLoads.Stop();

            for (int p = 0; p < Dgv.Rows.Count; p++)
            {
                // The checks compare trimmed text. A status outside these four, such as Delivered,
                // keeps the default colour.
                if (Dgv.Rows[p].Cells["Status"].Value.ToString().Trim() == "Dispatched")
                {
                    Dgv.Rows[p].Cells["Status"].Style.ForeColor = dFoltvt.Default.CDispatched;
                    Dgv.Rows[p].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CDispatched;
                }
                if (Dgv.Rows[p].Cells["Status"].Value.ToString().Trim() == "Available")
                {
                    Dgv.Rows[p].Cells["Status"].Style.ForeColor = dFoltvt.Default.CAvailable;
                    Dgv.Rows[p].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CAvailable;
                }
                if (Dgv.Rows[p].Cells["Status"].Value.ToString().Trim() == "Assigned")
                {
                    Dgv.Rows[p].Cells["Status"].Style.ForeColor = dFoltvt.Default.CAssigned;
                    Dgv.Rows[p].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CAssigned;
                }
                if (Dgv.Rows[p].Cells["Status"].Value.ToString().Trim() == "Hold")
                {
                    Dgv.Rows[p].Cells["Status"].Style.ForeColor = dFoltvt.Default.CHold;
                    Dgv.Rows[p].Cells["Status"].Style.SelectionForeColor = dFoltvt.Default.CHold;
                }
            }

            for (int c = 0; c < Dgv.Rows.Count; c++)
            {
                if (Dgv.Rows[c].Cells["Status"].Value.ToString().Trim() == "Available" || Dgv.Rows[c].Cells["Status"].Value.ToString().Trim() == "Assigned")
                {
                    // The empty check comes first because Convert.ToDateTime throws on an empty
                    // string. The date goes through its short date string, so its time of day is
                    // dropped. A pickup date of yesterday turns red, and one of today turns green.
                    if (Dgv.Rows[c].Cells["PickDate"].Value.ToString().Trim() != "" && !DateCol(Convert.ToDateTime(Dgv.Rows[c].Cells["PickDate"].Value.ToString().Trim()).ToShortDateString()))
                    {
                        Dgv.Rows[c].Cells["PickDate"].Style.ForeColor = Color.Red;
                        Dgv.Rows[c].Cells["PickDate"].Style.SelectionForeColor = Color.Red;
                    }
                    else
                    {
                        Dgv.Rows[c].Cells["PickDate"].Style.ForeColor = Color.Green;
                        Dgv.Rows[c].Cells["PickDate"].Style.SelectionForeColor = Color.Green;
                    }
                }
                else
                {
                    // Dispatched loads always show a green pickup date; only their delivery date
                    // is checked. Rows with any other status keep their date styles unchanged.
                    if (Dgv.Rows[c].Cells["Status"].Value.ToString().Trim() == "Dispatched")
                    {
                        Dgv.Rows[c].Cells["PickDate"].Style.ForeColor = Color.Green;
                        Dgv.Rows[c].Cells["PickDate"].Style.SelectionForeColor = Color.Green;
                        
                        if (Dgv.Rows[c].Cells["DelDate"].Value.ToString().Trim() != "" && !DateCol(Convert.ToDateTime(Dgv.Rows[c].Cells["DelDate"].Value.ToString().Trim()).ToShortDateString()))
                        {
                            Dgv.Rows[c].Cells["DelDate"].Style.ForeColor = Color.Red;
                            Dgv.Rows[c].Cells["DelDate"].Style.SelectionForeColor = Color.Red;
                        }
                        else
                        {
                            Dgv.Rows[c].Cells["DelDate"].Style.ForeColor = Color.Green;
                            Dgv.Rows[c].Cells["DelDate"].Style.SelectionForeColor = Color.Green;
                        }
                    }
                }
            }

        }

        private void TmrLoads_Tick(object sender, EventArgs e)
        {
           // ColChan stops the timer itself; the second stop does the same, so either way there is
           // one pass per start.
           ColChan();
           TmrLoads.Stop();
        }

        /// <summary>
        /// Returns true when the date is today or later. Both sides are whole dates, so any time on
        /// today counts as today.
        /// </summary>
        private Boolean DateCol(string dte)
        {
            if (Convert.ToDateTime(dte)>=DateTime.Today)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void ExitButt_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NewButt_Click(object sender, EventArgs e)
        {
            LoadsForm Lf = new LoadsForm();
            // Only Available, Assigned and Hold are offered for a new load. NeEd is set to 0
            // before the dialog, and the list reloads only if the dialog leaves it at 2.
            Lf.TBNew();
            Lf.NeEd = 0;
            Lf.TBStatus.Items.Clear();
            Lf.TBStatus.Items.Add("Available");
            Lf.TBStatus.Items.Add("Assigned");
            Lf.TBStatus.Items.Add("Hold");
            Lf.TBStatus.Text = "Available";
            Lf.ShowDialog();
            if (Lf.NeEd == 2)
            {
                LoadUp();
                // ORDER BY ID lists the new load last; the CurrencyManager clamps Pos to that row.
                Pos = Dgv.Rows.Count;
                DtCm.Position = Pos;
            }
        }

        private void BTNEdit_Click(object sender, EventArgs e)
        {
            // With no rows CurrentRow is null and TBHid is empty, so the handler returns at once.
            if (Dgv.Rows.Count < 1)
            {
                return;
            }
 
            // Dispatched rows do not get here, because TBHidStatus_TextChanged disables Edit for
            // them. Other loads that are not delivered get the same three status choices as a new
            // load.
            if (TBHidStatus.Text.Trim()!="Delivered")
            {
                // Saved so the reload after saving reselects the edited row.
                Pos= Dgv.CurrentRow.Index;
                LoadsForm Lf = new LoadsForm();
                Lf.TBStatus.Items.Clear();
                Lf.TBStatus.Items.Add("Available");
                Lf.TBStatus.Items.Add("Assigned");
                Lf.TBStatus.Items.Add("Hold");
                Lf.TBSavBroker.DropDownStyle = ComboBoxStyle.DropDown;
                Lf.TBSAssinTo.DropDownStyle = ComboBoxStyle.DropDown;
                Lf.NeEd=1;
                // The ID comes from TBHid, which is bound to the ID of the current row.
                Lf.LodEdit(Int32.Parse(TBHid.Text));
                Lf.ShowDialog();
                if (Lf.NeEd == 2)
                {
                    LoadUp();
                }
            }
            if (TBHidStatus.Text.Trim() == "Delivered")
            {
                // No is the default button, so Enter does not open a delivered load for editing.
                // This path does not limit the status list, so LoadsForm keeps its own choices.
                if (MessageBox.Show("This Load is Delivered. Are you sure you want to make changes?", "Edit Deliverd Load?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Pos = Dgv.CurrentRow.Index;
                    LoadsForm Lf = new LoadsForm();
                    Lf.TBSavBroker.DropDownStyle = ComboBoxStyle.DropDown;
                    Lf.TBSAssinTo.DropDownStyle = ComboBoxStyle.DropDown;
                    Lf.NeEd = 1;
                    Lf.LodEdit(Int32.Parse(TBHid.Text));
                    Lf.ShowDialog();
                    if (Lf.NeEd == 2)
                    {
                        LoadUp();
                    }
                }
            }
        }

        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid has already re-sorted the rows on the header click. Going back to position
            // 0 selects the first row in the new order, and ColChan colours the rebuilt rows
            // again.
            DtCm.Position = 0;
            orderBy = Dgv.SortedColumn.Name.ToString();
            ColChan();
        }

        private void UnHookBindings()
        {
            // Clears the eight boxes bound in LoadUp. TBHidStatus and TBFound are cleared where
            // they are bound.
            DeD.DataBindings.Clear();
            DeT.DataBindings.Clear();
            DeB.DataBindings.Clear();
            DeC.DataBindings.Clear();
            TBLodNum.DataBindings.Clear();
            TBStatus.DataBindings.Clear();
            TBAssinTo.DataBindings.Clear();
            TBHid.DataBindings.Clear();
        }

        private void TBSearchBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // By first takes the raw text, and the cases below change it to a column name. Text
            // with no matching case shows a warning and moves focus back to the combo box.
            By = TBSearchBy.Text;
            switch (TBSearchBy.Text)
            {
                case "Load#":
                    By = "Numb";
                    TBSearchBox.Focus();
                    break;
                case "Broker":
                    By = "Broker";
                    TBSearchBox.Focus();
                    break;
                case "Booked By":
                    By = "BookedBy";
                    TBSearchBox.Focus();
                    break;
                case "P/U Date":
                    By = "PickDate";
                    TBSearchBox.Focus();
                    break;
                case "P/U Location":
                    By = "LFrom";
                    TBSearchBox.Focus();
                    break;
                case "Del Location":
                    By = "LTo";
                    TBSearchBox.Focus();
                    break;
                default:
                    MessageBox.Show("  Make a valid selection  ", " Problem ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TBSearchBy.Focus();
                    break;
            }
        }
        
        /// <summary>
        /// The search works as an incremental jump, not a filter. A LIKE prefix filter is applied
        /// so the binding-current row of TBFound picks up the first match's value in the By column.
        /// Then the filter is removed and that value is looked up with Find on a view sorted by By.
        /// </summary>
        private void TBSearchBox_TextChanged(object sender, EventArgs e)
        {
            // The current row is kept so a failed search can go back to it. CurrentRow is null on
            // an empty grid, and the catch then leaves Po at 0.
            int Po = 0;
            try
            {
                Po = Dgv.CurrentRow.Index;
            }
            catch { }
            
            // Resetting the position makes the bound TBFound show the first row left by the
            // filter.
            DtCm.Position = 0;
            
            TBFound.DataBindings.Clear();
            TBFound.DataBindings.Add("Text", DtTable, By);
            
            // The Regex removes every character except letters, digits, underscore and space, so
            // quotes and wildcards cannot reach the filter. For example, "AB-12" becomes the
            // filter Numb LIKE 'AB12%'. An empty box gives LIKE '%', which keeps every row with a
            // value.
            DtTable.DefaultView.RowFilter = By + " LIKE '" + Regex.Replace(TBSearchBox.Text, @"[^\w\ ]", "") + "%'";
            string found = DtTable.DefaultView.Count > 0 ? TBFound.Text : ""; // under Mono the binding keeps its text when the filter goes or leaves no row
            TBFound.DataBindings.Clear();

            DtTable.DefaultView.RowFilter = "";
            // Find searches the sort key, so the view must be sorted on By. The grid shows DtTable
            // through this same DefaultView, so after a search the rows stay in By order and the
            // index from Find is also the grid position.
            DtTable.DefaultView.Sort = By;
            // Find returns -1 when nothing matched. That includes the case where the filter left
            // no rows and TBFound kept stale text. The previous row is then kept and the box turns
            // red.
            int index = DtTable.DefaultView.Find(found);
            
            if (index < 0)
            {
                TBSearchBox.ForeColor = Color.Red;
                DtCm.Position = Po;
            }
            else
            {
                TBSearchBox.ForeColor = Color.Black;
                DtCm.Position = index;
            }
            // Sorting rebuilds the grid rows and drops their cell styles, so the colours are set
            // again.
            ColChan(); 
        }
       
        private void BTNManagComp_Click(object sender, EventArgs e)
        {
            // Opens the Companies dialog modally; nothing here reloads afterwards.
            Companies Co = new Companies();
            Co.ShowDialog();
        }

        /// <summary>
        /// Runs each time the current row changes to a row with a different status, because the box
        /// is bound to Status. This overrides the DelInfo state that LoadUp sets for the whole
        /// view.
        /// </summary>
        private void TBHidStatus_TextChanged(object sender, EventArgs e)
        {
            if (TBHidStatus.Text.Trim() == "Dispatched")
            {
                // Dispatched loads can be neither edited nor deleted from this form.
                BTNDelete.Enabled = false;
                BTNEdit.Enabled = false;
            }
            else
            {
                BTNDelete.Enabled = true;
                BTNEdit.Enabled = true;
            }
            if (TBHidStatus.Text.Trim() == "Delivered")
            {
                DelInfo.Enabled=true;
            }
            else
            {
                DelInfo.Enabled=false;
            }
        }

        private void DelInfo_Click(object sender, EventArgs e)
        {
            if(Dgv.Rows.Count < 1){
                return;
            }
            DeliveryInfo Di = new DeliveryInfo();
            // DelInfo is enabled only on Delivered rows, which are expected to have a delivery
            // date. An empty DeD would make Convert.ToDateTime throw.
            Di.DiDateDel.Text=Convert.ToDateTime(DeD.Text).ToShortDateString();
            Di.DiTimeDel.Text=DeT.Text;
            // TrimEnd removes every trailing 'D' character, so "12D" becomes "12" and "1DD"
            // becomes "1".
            Di.DiUnit.Text=TBAssinTo.Text.TrimEnd('D');
            Di.DiDriver.Text=DeB.Text;
            Di.DiComm.Text=DeC.Text;
            Di.ShowDialog();
        }

        private void TBSavPuDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TBSavDelDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void TmrUpd_Tick(object sender, EventArgs e)
        {
            // Each start of this timer gives one tick that only stops it.
            TmrUpd.Stop();
        }

        private void TBWeight_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void TBPrice_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void TBDistance_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void BTNDelete_Click(object sender, EventArgs e)
        {
            if (Dgv.Rows.Count < 1)
            {
                return;
            }

            // Saved so the reload selects the row now at that index. If the last row was deleted,
            // DtCm clamps to the new last row.
            Pos = Dgv.CurrentRow.Index;
            System.Media.SystemSounds.Exclamation.Play();
            // No is the default button, and the message shows the load number of the current row.
            if (MessageBox.Show("Delete Load#: " + TBLodNum.Text + Environment.NewLine + 
                "Warning: If you proceed all information for this Load# witll be permanently deleted!",
                " Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                OleDbCommand Del = new OleDbCommand();
                Del.Connection = Connec;
                Del.CommandText = "DELETE FROM Loads WHERE ID=@ID";
                Del.CommandType = CommandType.Text;
                // The row is deleted by the ID of the current row from TBHid, passed as a
                // parameter rather than joined into the SQL.
                Del.Parameters.AddWithValue("@ID", TBHid.Text);
                // The shared connection is opened just for this one command and closed straight
                // after. The adapter in LoadUp opens and closes the connection on its own.
                Connec.Open();
                Del.ExecuteNonQuery();
                Connec.Close();
                LoadUp();
            } 
        }

        private void Dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (Dgv.Rows.Count < 1)
            {
                return;
            }
            // This local Pos hides the field. It is used only to reselect the same row after the
            // reload here.
            int Pos = Dgv.CurrentRow.Index;
            LoadsStat Ls = new LoadsStat();
            Ls.LdIDL = TBHid.Text;
            Ls.LoadUpL();
            Ls.ShowDialog();
            // In range views a reload would open the date range dialog again, so the grid is left
            // as it is. Only the current-loads view reloads to show changes made in LoadsStat.
            if (DL == 1 || DL == 2)
            {
                return;
            }
            else
            {
                LoadUp();
                DtCm.Position = Pos;
            }
        }

        private void BTView_Click(object sender, EventArgs e)
        {
            if (Dgv.Rows.Count < 1)
            {
                return;
            }
            // Same flow as the double-click on the grid: show the load's details, then reload only
            // in the current-loads view.
            int Pos = Dgv.CurrentRow.Index;
            LoadsStat Ls = new LoadsStat();
            Ls.LdIDL = TBHid.Text;
            Ls.LoadUpL();
            Ls.ShowDialog();
            if (DL == 1 || DL == 2)
            {
                return;
            }
            else
            {
                LoadUp();
                DtCm.Position = Pos;
            }
        }

        private void BTExport_Click(object sender, EventArgs e)
        {
            // Rows are printed in the grid's current order and view. ic starts again at 0 so each
            // print job begins with the first row.
            rowCnt = Dgv.Rows.Count;
            ic = 0;
            PrintDocument ThePrintDocument = new PrintDocument();
            // The size is in hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches, printed in
            // landscape.
            ThePrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
            ThePrintDocument.PrintPage += new PrintPageEventHandler(ThePrintDocument_PrintPage);
            ThePrintDocument.DefaultPageSettings.Landscape = true;
            printDialog1.Document = ThePrintDocument;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ThePrintDocument.Print();
                }
                catch (Exception)
                {
                    // Any exception during printing ends in this message; no pages are printed
                    // again.
                    MessageBox.Show("Check you printer setting and try again.   ", "Printing Error!  ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Called once for each page. Each page gets the header row at y 20 and a rule at y 40,
        /// then grid rows 15 units apart starting at y 50.
        /// </summary>
        protected void ThePrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int yL = 35;
            int xR = 0;
            int yH = 0;
            StringFormat cellFormat = new StringFormat();
            cellFormat.Alignment = StringAlignment.Near;
            cellFormat.LineAlignment = StringAlignment.Center;
            cellFormat.Trimming = StringTrimming.EllipsisCharacter;
            cellFormat.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            e.Graphics.DrawString("Load#", Font, Brushes.Black, new RectangleF(20 + xR, 20 + yH, 100, 15), cellFormat);
            e.Graphics.DrawString("From:", Font, Brushes.Black, new RectangleF(120 + xR, 20 + yH, 200, 15), cellFormat);
            e.Graphics.DrawString("To:", Font, Brushes.Black, new RectangleF(320 + xR, 20 + yH, 200, 15), cellFormat);
            e.Graphics.DrawString("P/U Date:", Font, Brushes.Black, new RectangleF(520 + xR, 20 + yH, 100, 15), cellFormat);
            e.Graphics.DrawString("Del Date:", Font, Brushes.Black, new RectangleF(620 + xR, 20 + yH, 100, 15), cellFormat);
            e.Graphics.DrawString("Broker:", Font, Brushes.Black, new RectangleF(720 + xR, 20 + yH, 200, 15), cellFormat);
            e.Graphics.DrawString("Booked By:", Font, Brushes.Black, new RectangleF(920 + xR, 20 + yH, 150, 15), cellFormat);
            Pen pen1 = new Pen(Color.Black, 1);
            e.Graphics.DrawLine(pen1, 20, 40, 1050, 40);
            while (ic < rowCnt)
            {
                // The test comes before yL moves on, so rows print at y 50 to 735: 46 rows a page.
                // The next row waits for the next call, which starts again from the shared ic.
                if (yL > 720)
                {
                    yL = 35;
                    // When the loop ends with every row printed, HasMorePages keeps its default
                    // false and the job ends.
                    e.HasMorePages = true;
                    return;
                }
                else
                {
                    yL = yL + 15;
                    // Every cell uses the height of the first grid row. Load# prints its formatted
                    // value and the other columns print their raw values.
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["Numb"].FormattedValue.ToString(), Dgv.Font, Brushes.Black, new RectangleF(20 + xR, yL, 100, Dgv.Rows[0].Height), cellFormat);
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["LFrom"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(120 + xR, yL, 200, Dgv.Rows[0].Height), cellFormat);
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["LTo"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(320 + xR, yL, 200, Dgv.Rows[0].Height), cellFormat);
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["PickDate"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(520 + xR, yL, 100, Dgv.Rows[0].Height), cellFormat);
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["DelDate"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(620 + xR, yL, 100, Dgv.Rows[0].Height), cellFormat);
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["Broker"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(720 + xR, yL, 200, Dgv.Rows[0].Height), cellFormat);
                    e.Graphics.DrawString(Dgv.Rows[ic].Cells["BookedBy"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(920 + xR, yL, 150, Dgv.Rows[0].Height), cellFormat);
                    ic++;
                }
            }
        }

        private void BTExpFile_Click(object sender, EventArgs e)
        {
            // The blinking stops at once; LoadUp starts it again only if a date range is accepted.
            DelLdsLBL.Visible = false;
            TmrDelDisp.Stop();
            // Toggles between the delivered range view (mode 1) and the current loads (mode 0).
            // While mode 1 is on, New and Display All are disabled.
            if(DL==1){
                BTExpFile.Text = "Display Delivered";
                DL = 0;
                LbLDL.Text = "Displaying Current Loads";
                LbLDL.ForeColor = Color.DarkGreen;
                BTNNew.Enabled = true;
                BTShowAllLds.Enabled = true;
                ColChan();
                LoadUp();
            }
            else
            {
                BTExpFile.Text = "Display Current   ";
                DL = 1;
                LbLDL.Text = "Displaying Delivered Loads";
                LbLDL.ForeColor = Color.Red;
                BTNNew.Enabled = false;
                BTShowAllLds.Enabled = false;
                // LoadUp now asks for the date range. On cancel it puts every control back to the
                // mode 0 state and reloads the current loads.
                LoadUp();
            }
        }

        private void BTShowAllLds_Click(object sender, EventArgs e)
        {
            DelLdsLBL.Visible = false;
            TmrDelDisp.Stop();
            // Toggles between the all-loads range view (mode 2) and the current loads. While mode
            // 2 is on, New and the delivered view button are disabled.
            if (DL == 2)
            {
                BTShowAllLds.Text = "Display All     ";
                DL = 0;
                LbLDL.Text = "Displaying Current Loads";
                LbLDL.ForeColor = Color.DarkGreen;
                BTNNew.Enabled = true;
                BTExpFile.Enabled = true;
                ColChan();
                LoadUp();
            }
            else
            {
                BTShowAllLds.Text = "Display Current";
                DL = 2;
                LbLDL.Text = "Displaying ALL Loads";
                LbLDL.ForeColor = Color.Red;
                BTNNew.Enabled = false;
                BTExpFile.Enabled = false;
                ColChan();
                LoadUp();
            }
        }

        private void TmrDelDisp_Tick(object sender, EventArgs e)
        {
            // Each 1000 ms tick flips the label, so the "!" is shown for one second and hidden for
            // the next.
            if (DelLdsLBL.Visible == true)
            {
                DelLdsLBL.Visible = false;
            }
            else
            {
                DelLdsLBL.Visible = true;
            }
            return;
        }
    }
}
