/*
 * Shows and edits the reminders of one driver, kept as rows of the Remind table over OleDb. LodUp
 * fills the grid with open rows (Remresolved "N") and the list box with resolved rows ("Y"), then
 * binds the detail text boxes to the same tables, so picking a row in either list moves the shared
 * CurrencyManager and refreshes the boxes. The captions of the New, Edit and Close buttons act as
 * the mode flags: in edit mode the first click of New or Edit unlocks the boxes and a second click
 * writes to the database. Every write is followed by LodUp. The caller must set did (and typ for
 * new rows) before calling LodUp.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VelriNor
{
    public partial class Drivers_Alerts : Form
    {
        /// <summary>
        /// Row cursor of the open-reminders table, taken in LodUp; CanProc reads its Position, so
        /// it is only set after LodUp has run once.
        /// </summary>
        private CurrencyManager DtCm;
        DBF Dbf = new DBF();
        OleDbConnection Connect = new OleDbConnection();
        OleDbCommand CommanA = new OleDbCommand();
        OleDbDataAdapter DatAdaptA = new OleDbDataAdapter();
        DataSet dsA = new DataSet("dsAa");
        OleDbCommand CommanR = new OleDbCommand();
        OleDbDataAdapter DatAdaptR = new OleDbDataAdapter();
        DataSet dsR = new DataSet("dsR");
        /// <summary>
        /// Open-list row index carried across reloads; LodUp moves the grid back to it after each
        /// refill.
        /// </summary>
        int Pos = 0;
        /// <summary>
        /// did has no initializer and stays null until the caller sets it; it filters both queries
        /// and is written into new rows. typ only goes into RemType on insert.
        /// </summary>
        public string did, typ= "";
        /// <summary>
        /// Resolved-list index saved before a delete, so the row above it can be selected after the
        /// reload.
        /// </summary>
        int idxR = 0;

        public Drivers_Alerts()
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = dgv.Handle;
            // This one connection serves every command; each write opens and closes it around
            // ExecuteNonQuery, and the adapters' Fill opens and closes it when it is closed.
            Connect = Dbf.Connec();
            Unbind();
        }

        /// <summary>
        /// Reloads both lists for the driver, rebinds the detail boxes and sets which buttons are
        /// enabled. Every add, edit, delete, resolve and cancel ends here. A failed query of the
        /// open reminders is shown and leaves that list empty, a failed one of the resolved list
        /// leaves it empty, and the button logic still runs.
        /// </summary>
        public void LodUp()//.....................................................................................loadup
        {
            // A second DataBindings.Add on the same Text property throws, so the old bindings must
            // go before they are added again below.
            Unbind();
            try
            {
                // Clear keeps the table and its columns but drops the rows, so Fill adds fresh
                // rows instead of appending to the old ones.
                dsA.Clear();
                CommanA = new
                OleDbCommand("SELECT * FROM Remind WHERE DID=@did AND Remresolved=@res", Connect);
                // OleDb binds parameters by position, not by name, so these must be added in the
                // same order as the placeholders in the SQL.
                CommanA.Parameters.AddWithValue("@did", did);
                CommanA.Parameters.AddWithValue("@res", "N");
                DatAdaptA.SelectCommand = CommanA;
                DatAdaptA.Fill(dsA, "dsAa");
                // The grid, the bound boxes and DtCm all reach this table through the form's
                // BindingContext, so they share one current row.
                this.dgv.DataSource = dsA.Tables["dsAa"];
                this.dgv.Columns["ID"].Visible = false;
                this.dgv.Columns["DID"].Visible = false;
                this.dgv.Columns["RemDat"].Visible = false;
                this.dgv.Columns["RemDays"].Visible = false;
                this.dgv.Columns["RemType"].Visible = false;
                this.dgv.Columns["RemNotes"].Visible = false;
                this.dgv.Columns["Remresolved"].Visible = false;
                this.dgv.Columns["RemresolvedNote"].Visible = false;
                this.dgv.Columns["SpareOne"].Visible = false;
                this.dgv.Columns["SpareTwo"].Visible = false;
                this.dgv.Columns["SpareThree"].Visible = false;
                this.dgv.Columns["SpareFour"].Visible = false;
                this.dgv.Columns["SpareFive"].Visible = false;
                this.dgv.Columns["SpareSix"].Visible = false;
                // Every other column is hidden, so the grid shows only the label, and 272 matches
                // the grid's own width.
                this.dgv.Columns["RemNam"].Width = 272;

                // Each box follows the current row; TBHidAlerts carries that row's ID, which the
                // edit, delete and resolve commands use as their key.
                TBAlertLbl.DataBindings.Add("Text", dsA.Tables["dsAa"], "RemNam");
                TBDtPik.DataBindings.Add("Text", dsA.Tables["dsAa"], "RemDat");
                TBDays.DataBindings.Add("Text", dsA.Tables["dsAa"], "RemDays");
                TBNotes.DataBindings.Add("Text", dsA.Tables["dsAa"], "RemNotes");
                TBHidAlerts.DataBindings.Add("Text", dsA.Tables["dsAa"], "ID");
                DtCm = (CurrencyManager)this.BindingContext[dsA.Tables["dsAa"]];
                // After a delete or resolve Pos can be -1 or past the end; the empty catch keeps
                // that from ending the load.
                try
                { DtCm.Position = Pos; }
                catch { }
                // The Tick handler stops the timer again, so the colouring runs once after each
                // load, once the grid has its rows.
                tmr.Start();
            }
            catch (Exception)
            { MessageBox.Show("Error trying to load the reminders.", "Reminder Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            //
            //Resolved alerts....
            //
            try
            {
                dsR.Clear();
                CommanR = new
                OleDbCommand("SELECT [ID],[DID],[RemNam],[RemresolvedNote] FROM Remind WHERE DID=@did AND Remresolved=@res", Connect);
                CommanR.Parameters.AddWithValue("@did", did);
                CommanR.Parameters.AddWithValue("@res", "Y");
                DatAdaptR.SelectCommand = CommanR;
                DatAdaptR.Fill(dsR, "dsR");
                // The list box and the two boxes bound below share this table's current row, so
                // selecting an entry moves TBHidResolved to its ID.
                LBResolved.DataSource = dsR.Tables["dsR"];
                LBResolved.DisplayMember = "RemNam";
                 TBResolvedAlerts.DataBindings.Add("Text", dsR.Tables["dsR"], "RemresolvedNote");
                TBHidResolved.DataBindings.Add("Text", dsR.Tables["dsR"], "ID");
            }
            catch (Exception)
            {  }
            //
            if (dgv.Rows.Count < 1)
            {
                BTEditAlert.Enabled = false;
                BTResolveAlert.Enabled = false;
                BTDeleteAlert.Enabled = false;
            }
            else
            {
                BTEditAlert.Enabled = true;
                BTResolveAlert.Enabled = true;
                BTDeleteAlert.Enabled = true;
            }
            if (LBResolved.Items.Count < 1)
            { BTRemoveResolved.Enabled = false; }
            else { BTRemoveResolved.Enabled = true; }
        }

        /// <summary>
        /// Only the text box bindings are dropped; the grid and list box keep their data sources
        /// and go on showing the rows.
        /// </summary>
        private void Unbind()//............................................................................unbind
        {
            TBAlertLbl.DataBindings.Clear();
            TBDays.DataBindings.Clear();
            TBDtPik.DataBindings.Clear();
            TBNotes.DataBindings.Clear();
            TBHidAlerts.DataBindings.Clear();
            TBHidResolved.DataBindings.Clear();
            TBResolvedAlerts.DataBindings.Clear();
        }

        /// <summary>
        /// Called only after Unbind or while unbound; on a bound box the blanks would be written
        /// into the current row.
        /// </summary>
        private void clearTb()//.........................................................................cleartb
        {
            TBAlertLbl.Clear(); TBDays.Clear(); TBDtPik.Clear();
            TBDtePicker.Value = DateTime.Now;
            TBNotes.Clear();
        }

        private void CBDays_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the lead time on from 0 starts it at 5 days; a lead time whose text turned it
            // on is kept. Turning it off stores 0 and locks the box.
            if (CBDays.Checked) { TBDays.ReadOnly = false;  if (TBDays.Text.Trim() == "0") TBDays.Text = "5"; }
            else { TBDays.Text = "0"; TBDays.ReadOnly = true; }
        }

        /// <summary>
        /// The caption works as the state: "New" enters add mode and changes it to "Save", and
        /// "Save" inserts the row and sets it back.
        /// </summary>
        private void BTAddAlert_Click(object sender, EventArgs e) //.............................new alert
        {
            if (BTAddAlert.Text == "New")
            {
                // CurrentRow is null on an empty grid, so the catch leaves Pos as it was.
                try { Pos = dgv.CurrentRow.Index; }
                catch { }
                // Unbinding first makes the cleared boxes stand apart from the selected row, so
                // typing a new reminder does not overwrite it.
                Unbind();
                BTAddAlert.Text = "Save";
                BTClose.Text = "Cancel";
                BTEditAlert.Enabled = false;
                BTResolveAlert.Enabled = false;
                BTDeleteAlert.Enabled = false;
                BTRemoveResolved.Enabled = false;
                TBDtPik.Visible = false;
                TBDtePicker.Visible = true;
                TBAlertLbl.ReadOnly = false;
                TBAlertLbl.BackColor = Color.White;
                TBNotes.ReadOnly = false;
                TBNotes.BackColor = Color.White;
                TBDays.ReadOnly = false;
                TBDays.BackColor = Color.White;
                CBDays.Enabled = true;
                CBDays.Checked = true;
                GBResolved.Enabled = false;
                LBResolved.Enabled = false;
                // Clearing TBDays fires TextChanged with "", which ticks CBDays; the 5 below then
                // sets the default lead time.
                clearTb();
                TBDays.Text = "5";
                TBAlertLbl.Focus();
            }
            else//............save................
            {
                // Only the label is required; an empty label keeps the form in add mode.
                if (TBAlertLbl.Text.Trim() == "")
                {
                    MessageBox.Show("Cannot save without Reminder Label.", "Save Error");
                    TBAlertLbl.Focus();
                }
                else
                {
                    OleDbCommand Commak = new OleDbCommand();
                    OleDbParameter ParRemDID = new OleDbParameter();
                    OleDbParameter ParRemNam = new OleDbParameter();
                    OleDbParameter ParRemDat = new OleDbParameter();
                    OleDbParameter ParRemDay = new OleDbParameter();
                    OleDbParameter ParRemType = new OleDbParameter();
                    OleDbParameter ParRemNotes = new OleDbParameter();
                    OleDbParameter ParRemresolved = new OleDbParameter();
                    Commak.Connection = Connect;
                    // The ? placeholders are positional, so the seven Parameters.Add calls below
                    // must stay in column order.
                    Commak.CommandText =
              "INSERT INTO Remind ([DID],[RemNam],[RemDat],[RemDays],[RemType],[RemNotes],[Remresolved]) VALUES (?,?,?,?,?,?,?)";
                    Commak.CommandType = CommandType.Text;
                    ParRemDID.ParameterName = "DID";
                    ParRemDID.DbType = DbType.String;
                    ParRemDID.Value = did;
                    Commak.Parameters.Add(ParRemDID);
                    ParRemNam.ParameterName = "RemNam";
                    ParRemNam.DbType = DbType.String;
                    ParRemNam.Value = TBAlertLbl.Text;
                    Commak.Parameters.Add(ParRemNam);
                    ParRemDat.ParameterName = "RemDat";
                    ParRemDat.DbType = DbType.String;
                    // The date is stored as the picker's displayed text; tmr_Tick and Edit later
                    // parse that string back into a date.
                    ParRemDat.Value = TBDtePicker.Text;
                    Commak.Parameters.Add(ParRemDat);
                    // RemDays becomes "0" when the box is unticked or blank; otherwise the typed
                    // text is stored as is, e.g. a ticked box with "7" stores "7".
                    if (CBDays.Checked)
                    {
                        if (TBDays.Text.Trim() != "")
                        {
                            ParRemDay.ParameterName = "RemDays";
                            ParRemDay.DbType = DbType.String;
                            ParRemDay.Value = TBDays.Text;
                            Commak.Parameters.Add(ParRemDay);
                        }
                        else
                        {
                            ParRemDay.ParameterName = "RemDays";
                            ParRemDay.DbType = DbType.String;
                            ParRemDay.Value = "0";
                            Commak.Parameters.Add(ParRemDay);
                        }
                    }
                    else
                    {
                        ParRemDay.ParameterName = "RemDays";
                        ParRemDay.DbType = DbType.String;
                        ParRemDay.Value = "0";
                        Commak.Parameters.Add(ParRemDay);
                    }
                    ParRemType.ParameterName = "RemType";
                    ParRemType.DbType = DbType.String;
                    ParRemType.Value = typ;
                    Commak.Parameters.Add(ParRemType);
                    ParRemNotes.ParameterName = "RemNotes";
                    ParRemNotes.DbType = DbType.String;
                    ParRemNotes.Value = TBNotes.Text;
                    Commak.Parameters.Add(ParRemNotes);
                    ParRemresolved.ParameterName = "Remresolved";
                    ParRemresolved.DbType = DbType.String;
                    ParRemresolved.Value = "N";
                    Commak.Parameters.Add(ParRemresolved);

                    // If the insert throws, finally still closes the connection, but the code
                    // after it is skipped, so the form stays in add mode.
                    Connect.Open();
                    try { Commak.ExecuteNonQuery(); }
                    finally { Connect.Close(); }
                    //-..........RESTORE EDIT CONTROLS.........
                    BTAddAlert.Text = "New";
                    BTClose.Text = "Close Reminders";
                    BTEditAlert.Enabled = true;
                    BTResolveAlert.Enabled = true;
                    BTDeleteAlert.Enabled = true;
                    BTRemoveResolved.Enabled = true;
                    TBDtPik.Visible = true;
                    TBDtePicker.Visible = false;
                    TBAlertLbl.ReadOnly = true; TBAlertLbl.BackColor = Color.WhiteSmoke;
                    TBNotes.ReadOnly = true; TBNotes.BackColor = Color.WhiteSmoke;
                    TBDays.ReadOnly = true; TBDays.BackColor = Color.WhiteSmoke;
                    CBDays.Enabled = false;
                    GBResolved.Enabled = true;
                    LBResolved.Enabled = true;
                    System.Media.SystemSounds.Exclamation.Play();
                    // Pos comes from the row count before the reload; with 3 rows shown it becomes
                    // 2.
                    Pos = dgv.Rows.Count - 1;
                    LodUp();
                }
            }
        }

        /// <summary>
        /// Like New, the caption holds the mode: "Edit" unlocks the boxes, which stay bound to the
        /// current row, and "Save" writes them back.
        /// </summary>
        private void BTEditAlert_Click(object sender, EventArgs e)//.................edit alert
        {
            if (BTEditAlert.Text == "Edit")
            {
                BTAddAlert.Enabled = false;
                BTClose.Text = "Cancel";
                BTEditAlert.Text = "Save";
                BTResolveAlert.Enabled = false;
                BTDeleteAlert.Enabled = false;
                BTRemoveResolved.Enabled = false;
                TBDtePicker.Visible = true;
                // Setting the picker's Text parses the stored date string into its Value, so the
                // picker opens on the reminder's date.
                TBDtePicker.Text = TBDtPik.Text;
                TBDtPik.Visible = false;
                TBAlertLbl.ReadOnly = false;
                TBAlertLbl.BackColor = Color.White;
                TBNotes.ReadOnly = false;
                TBNotes.BackColor = Color.White;
                TBDays.ReadOnly = false;
                TBDays.BackColor = Color.White;
                CBDays.Enabled = true;
                GBResolved.Enabled = false;
                LBResolved.Enabled = false;
                TBAlertLbl.Focus();
            }
            else//....................................save....
            {
                if (TBAlertLbl.Text.Trim() == "")
                {
                    MessageBox.Show("Cannot save without Reminder Label.", "Save Error");
                    TBAlertLbl.Focus();
                }
                else
                {
                    OleDbCommand Commak = new OleDbCommand();
                    Commak.Connection = Connect;
                    // The @names are only placeholders; OleDb binds by position, so the
                    // AddWithValue calls follow the SET order and end with ID.
                    Commak.CommandText =
              "UPDATE Remind SET RemNam=@RemNam, RemDat=@RemDat, RemDays=@RemDays, RemNotes=@RemNotes WHERE ID=@ID";
                    Commak.CommandType = CommandType.Text;

                    Commak.Parameters.AddWithValue("@RemNam", TBAlertLbl.Text);
                    Commak.Parameters.AddWithValue("@RemDat", TBDtePicker.Text);
                    if (CBDays.Checked)
                    {
                        if (TBDays.Text != "")
                        { Commak.Parameters.AddWithValue("@RemDays", TBDays.Text); }
                        else
                        { Commak.Parameters.AddWithValue("@RemDays", "0"); }
                    }
                    else
                    { Commak.Parameters.AddWithValue("@RemDays", "0"); }
                    Commak.Parameters.AddWithValue("@RemNotes", TBNotes.Text);
                    // TBHidAlerts is still bound in edit mode, so it holds the ID of the row being
                    // edited.
                    Commak.Parameters.AddWithValue("@ID", TBHidAlerts.Text);

                    Connect.Open();
                    try { Commak.ExecuteNonQuery(); }
                    finally { Connect.Close(); }
                    //-..........RESTORE EDIT CONTROLS.........
                    BTAddAlert.Enabled = true;
                    BTClose.Text = "Close Reminders";
                    BTEditAlert.Text = "Edit";
                    BTResolveAlert.Enabled = true;
                    BTDeleteAlert.Enabled = true;
                    BTRemoveResolved.Enabled = true;
                    TBDtePicker.Visible = false;
                    TBDtPik.Visible = true;
                    TBAlertLbl.ReadOnly = true; TBAlertLbl.BackColor = Color.WhiteSmoke;
                    TBNotes.ReadOnly = true; TBNotes.BackColor = Color.WhiteSmoke;
                    TBDays.ReadOnly = true; TBDays.BackColor = Color.WhiteSmoke;
                    CBDays.Enabled = false;
                    GBResolved.Enabled = true;
                    LBResolved.Enabled = true;
                    // Pos is not changed here, so the reload returns to the last stored position.
                    LodUp();
                    System.Media.SystemSounds.Exclamation.Play();
                }
            }
        }

        private void BTDeleteAlert_Click(object sender, EventArgs e)//................delete alert
        {
            // Read before the count check; the Delete button is disabled by LodUp when the grid is
            // empty.
            Pos = dgv.CurrentRow.Index;
            if (dgv.Rows.Count < 1) { MessageBox.Show("     Nothing to Delete     ", " OOPS", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                System.Media.SystemSounds.Exclamation.Play();
                if (MessageBox.Show("  Delete Reminder: " + TBAlertLbl.Text + "      ", " Confirm Delete?"
                                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                        == System.Windows.Forms.DialogResult.Yes)
                {
                    OleDbCommand Commak = new OleDbCommand();
                    Commak.Connection = Connect;
                    Commak.CommandText = "DELETE FROM Remind WHERE ID=@ID";
                    Commak.CommandType = CommandType.Text;
                    // The key comes from the hidden box bound to the selected row, not from the
                    // grid.
                    Commak.Parameters.AddWithValue("@ID", TBHidAlerts.Text);

                    Connect.Open();
                    try { Commak.ExecuteNonQuery(); }
                    finally { Connect.Close(); }

                    // Bindings are dropped before the reload so the blanks do not write into the
                    // deleted row's view.
                    Unbind(); clearTb();
                    // Moves back one row, e.g. deleting row 2 of 3 reloads at row 1; deleting row
                    // 0 gives -1, which LodUp's try absorbs.
                    Pos--;
                    LodUp();
                }
            }
        }

        private void BTResolveAlert_Click(object sender, EventArgs e)//...............resolve
        {
            // The dialog is created before the check and disposed at the end on every path,
            // whether it was shown or not.
            ConfirmResolve Frm = new ConfirmResolve();
            Pos = dgv.CurrentRow.Index;
            if (dgv.Rows.Count < 1) { }//......Empty
            else
            {
                if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    OleDbCommand Commak = new OleDbCommand();
                    Commak.Connection = Connect;
                    Commak.CommandText =
              "UPDATE Remind SET RemNam=@RemNam, RemDat=@RemDat, RemDays=@RemDays, RemNotes=@RemNotes," +
              " Remresolved=@Remresolved, RemresolvedNote=@RemresolvedNote WHERE ID=@ID";
                    Commak.CommandType = CommandType.Text;

                    // The reminder's own date is appended to the label so resolved entries with the
                    // same label can be told apart in the list.
                    Commak.Parameters.AddWithValue("@RemNam", TBAlertLbl.Text +", "+ TBDtPik.Text);// date should make it unique
                    // Date, lead time and notes are blanked; setting Remresolved to "Y" moves the
                    // row from the grid to the resolved list on reload.
                    Commak.Parameters.AddWithValue("@RemDat", "");
                    Commak.Parameters.AddWithValue("@RemDays", "");
                    Commak.Parameters.AddWithValue("@RemNotes", "");
                    Commak.Parameters.AddWithValue("@Remresolved", "Y");
                    // The note keeps the resolve date from the dialog, the old label, the old
                    // notes and the dialog's comment, with blank lines between them, since those
                    // fields are blanked above.
                    Commak.Parameters.AddWithValue("@RemresolvedNote",
                        "Reminder Resolved on: " + Frm.TBDte.Value.ToShortDateString() + Environment.NewLine + Environment.NewLine +
                         TBAlertLbl.Text + Environment.NewLine + Environment.NewLine + TBNotes.Text
                         + Environment.NewLine + Environment.NewLine +   
                        "Confirmation Comments:" + Environment.NewLine + Frm.TbComment.Text);

                    Commak.Parameters.AddWithValue("@ID", TBHidAlerts.Text);

                    Connect.Open();
                    try { Commak.ExecuteNonQuery(); }
                    finally { Connect.Close(); }

                    Unbind(); clearTb();
                    Pos--;
                    LodUp();
                    System.Media.SystemSounds.Exclamation.Play();
                }
            }
            // Frm's fields are read above, so it is disposed only after the update.
            Frm.Dispose();
        }

        private void BTRemoveResolved_Click(object sender, EventArgs e)//.................remove resolved
        {
            // Taken before the reload, which rebuilds the list and resets its selection.
            idxR = LBResolved.SelectedIndex;
            // Pos is kept so the reload returns the grid to the same open row; the catch covers an
            // empty grid.
            try { Pos = dgv.CurrentRow.Index; }
            catch { }
            if (LBResolved.Items.Count < 1) { MessageBox.Show("     Nothing to Delete     ", " OOPS", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                System.Media.SystemSounds.Exclamation.Play();
                // The list box's Text is the RemNam of the selected entry, its display member.
                if (MessageBox.Show("  Delete Resolved Reminder: " + LBResolved.Text + "      ", " Confirm Delete?"
                                        , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                        == System.Windows.Forms.DialogResult.Yes)
                {
                    OleDbCommand Commak = new OleDbCommand();
                    Commak.Connection = Connect;
                    Commak.CommandText =
                        "DELETE FROM Remind WHERE ID=@ID";
                    Commak.CommandType = CommandType.Text;
                    // TBHidResolved follows the list box selection through the shared binding, so
                    // it holds the ID of the entry named in the prompt.
                    Commak.Parameters.AddWithValue("@ID", TBHidResolved.Text);

                    Connect.Open();
                    try { Commak.ExecuteNonQuery(); }
                    finally { Connect.Close(); }
                    TBResolvedAlerts.Text = "";
                    LodUp();
                    // Selects the entry above the removed one, e.g. removing index 3 selects 2;
                    // index 0 gives -1, which clears the selection, and a bad index is caught.
                    try { LBResolved.SelectedIndex = idxR - 1; }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// "Cancel" is shown only in edit mode, so the caption tells whether to leave edit mode or
        /// close the form.
        /// </summary>
        private void BTClose_Click(object sender, EventArgs e)
        {
            if (BTClose.Text == "Cancel") { CanProc(); }
            else { this.Close(); }
        }

        /// <summary>
        /// Puts every control back to view mode and reloads: New dropped the bindings and blanked
        /// the boxes, and Edit left them bound, so the edits went into the row.
        /// </summary>
        private void CanProc()//.........................................................................cancel processing button
        {
            BTAddAlert.Enabled = true;
            BTClose.Text = "Close Reminders";
            BTEditAlert.Enabled = true;
            BTEditAlert.Text = "Edit";
            BTResolveAlert.Enabled = true;
            BTDeleteAlert.Enabled = true;
            BTRemoveResolved.Enabled = true;
            TBDtePicker.Visible = false;
            TBDtPik.Visible = true;
            TBAlertLbl.ReadOnly = true; TBAlertLbl.BackColor = Color.WhiteSmoke;
            TBNotes.ReadOnly = true; TBNotes.BackColor = Color.WhiteSmoke;
            TBDays.ReadOnly = true; TBDays.BackColor = Color.WhiteSmoke;
            CBDays.Enabled = false;
            GBResolved.Enabled = true;
            LBResolved.Enabled = true;
            // "Save" on New means add mode was active; otherwise Edit was, and the grid's current
            // position is kept for the reload.
            if (BTAddAlert.Text == "Save")
            {
                BTAddAlert.Text = "New";
                LodUp();
            }
            else { Pos = DtCm.Position; LodUp(); }
        }

        private void TBDays_TextChanged(object sender, EventArgs e)
        {
            // Moving to a row with RemDays "0" unticks CBDays, whose handler writes "0" again;
            // since Checked is already false, no further change event follows.
            if (TBDays.Text.Trim() == "0") { CBDays.Checked = false; }
            else { CBDays.Checked = true; }
        }

        /// <summary>
        /// Colours each open reminder as ahead, due today or overdue. Grid row x is read against
        /// the table row it shows, so a sorted grid is coloured right. A row whose RemDat will
        /// not parse is left uncoloured by the catch.
        /// </summary>
        private void tmr_Tick(object sender, EventArgs e)
        {   tmr.Stop();
            // Rows are coloured one at a time, and a row whose date does not parse is skipped
            // without stopping the loop.
            for (int x = 0; x < dgv.Rows.Count; x++)
                {
                    try
                    {
                        // Convert.ToDateTime reads the stored string with the current culture;
                        // each of the three tests parses it again, and only one can be true.
                        if (Convert.ToDateTime(((DataRowView)dgv.Rows[x].DataBoundItem)["RemDat"].ToString()) > DateTime.Today)
                        {
                            // Dates after today get the colour from dFoltvt.Default.CAvailable,
                            // today the one from CAssigned, and past dates the one from
                            // CDispatched; the selection colour is set too so a selected row keeps
                            // its colour.
                            dgv.Rows[x].Cells["RemNam"].Style.ForeColor = dFoltvt.Default.CAvailable;
                            dgv.Rows[x].Cells["RemNam"].Style.SelectionForeColor = dFoltvt.Default.CAvailable;
                        }
                        if (Convert.ToDateTime(((DataRowView)dgv.Rows[x].DataBoundItem)["RemDat"].ToString()) == DateTime.Today)
                        {
                            dgv.Rows[x].Cells["RemNam"].Style.ForeColor = dFoltvt.Default.CAssigned;
                            dgv.Rows[x].Cells["RemNam"].Style.SelectionForeColor = dFoltvt.Default.CAssigned;
                        }
                        if (Convert.ToDateTime(((DataRowView)dgv.Rows[x].DataBoundItem)["RemDat"].ToString()) < DateTime.Today)
                        {
                            dgv.Rows[x].Cells["RemNam"].Style.ForeColor = dFoltvt.Default.CDispatched;
                            dgv.Rows[x].Cells["RemNam"].Style.SelectionForeColor = dFoltvt.Default.CDispatched;
                        }
                    }
                    catch (Exception) { }//......
                }
            // Mono does not repaint a cell when its style changes.
            dgv.Invalidate();
        }
    }
}
