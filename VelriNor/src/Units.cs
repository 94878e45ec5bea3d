/*
 * A Windows Forms screen over the Units table. A grid and a CurrencyManager on DtTable drive seven
 * text boxes, and the New, Edit, Free and Delete buttons write straight to the database through
 * Dbf.Exec; LoadUp then refills the table. Pos carries the row to reselect across each reload, so
 * every handler sets it before calling LoadUp or Done. New and Edit each switch between starting
 * an edit and saving, keyed on their own captions, and Done ends either path. Unit changes are
 * mirrored in Drivers, whose AssUid holds the unit ID and AssUnum the unit number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Manage Power Units: add, edit and delete Units rows, free a unit from its driver and set the
    /// unit's reminders ("U" + ID). A new unit is free: Stat "Available", DriverID "Available",
    /// Driver "". Freeing or deleting a unit also frees the driver's AssUid and AssUnum.
    /// </summary>
    public partial class Units : Form
    {
        DBF Dbf = new DBF();
        OleDbConnection Connect = new OleDbConnection();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        CurrencyManager DtCm;
        /// <summary>
        /// Row index that LoadUp reselects. It can fall outside the rows, for example -1 after
        /// deleting the first row, and LoadUp ignores a failure to set it.
        /// </summary>
        int Pos = 0;

        public Units()
        {
            InitializeComponent();
            Connect = Dbf.Connec();
            LoadUp();
            // Bound once: under Mono a removed binding keeps working, so they are never removed.
            string[] cols = { "UnitNo", "Yearr", "TrailerSize", "TrailerType", "MaxWeight", "FuelCard", "Comm" };
            for (int i = 0; i < cols.Length; i++)
                Boxes()[i].DataBindings.Add("Text", DtTable, cols[i]);
            TBDriver.DataBindings.Add("Text", DtTable, "Driver");
        }

        TextBox[] Boxes()
        {
            return new TextBox[] { TBUnitNo, TBYearr, TBTrailerSize, TBTrailerType, TBMaxWeight, TBFuelCard, TBComm };
        }

        void LoadUp()
        {
            // Fill adds to the rows already in DtTable, so the table is cleared first; otherwise a
            // reload would show the rows a second time.
            DtTable.Clear();
            Comman = new OleDbCommand("SELECT * FROM Units ORDER BY ID", Connect);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            DgvUnits.DataSource = DtTable;
            // The grid and the boxes are bound to the same DtTable through this BindingContext, so
            // they share this one position.
            DtCm = (CurrencyManager)BindingContext[DtTable];
            try { DtCm.Position = Pos; }
            catch { }
            // UID reads DtCm.Current, and an empty table has no current row, so the buttons that
            // need a row are disabled.
            BTEdit.Enabled = BTFree.Enabled = BTReminders.Enabled = BTDelete.Enabled = DtTable.Rows.Count > 0;
        }

        /// <summary>
        /// In edit mode the list is locked; Save writes the boxes' text, Cancel reloads the rows.
        /// </summary>
        void Mode(bool edit)
        {
            // Saved on entering edit, before New's AddNew moves the position, so Cancel (Done,
            // then LoadUp) returns to the row that was current before.
            if (edit) Pos = DtCm.Position;
            foreach (TextBox t in Boxes())
            {
                t.ReadOnly = !edit;
                t.BackColor = edit ? Color.White : Color.WhiteSmoke;
            }
            PnlList.Enabled = !edit;
            BTClose.Text = edit ? "Cancel" : "Close";
        }

        string UID()
        {
            return ((DataRowView)DtCm.Current)["ID"].ToString();
        }

        void Done()
        {
            // Saving has already written through SQL, so the pending edit or the AddNew row in the
            // bound table is thrown away, and LoadUp reloads from the database.
            DtCm.CancelCurrentEdit();
            Mode(false);
            BTNew.Text = "New";
            BTEdit.Text = "Edit";
            BTNew.Enabled = true;
            LoadUp();
        }

        object[] Values(params object[] more)
        {
            // The box texts come first in Boxes() order, then the extras, which must match the
            // order of the ? markers. For example, Values(UID()) gives eight values: seven for the
            // SET columns and the ID for WHERE.
            object[] vals = new object[Boxes().Length + more.Length];
            for (int i = 0; i < Boxes().Length; i++) vals[i] = Boxes()[i].Text;
            more.CopyTo(vals, Boxes().Length);
            return vals;
        }

        bool NoUnitNo()
        {
            if (TBUnitNo.Text.Trim() != "") return false;
            MessageBox.Show("Cannot save without Unit No.", "Save Error");
            TBUnitNo.Focus();
            return true;
        }

        private void BTNew_Click(object sender, EventArgs e)
        {
            if (BTNew.Text == "New")
            {
                Mode(true);
                DtCm.AddNew();
                BTNew.Text = "Save";
                BTEdit.Enabled = false;
                TBUnitNo.Focus();
            }
            else if (!NoUnitNo())
            {
                // The four extras fill Stat, updated, Driver and DriverID, in that order.
                Dbf.Exec(Connect, "INSERT INTO Units ([UnitNo],[Yearr],[TrailerSize],[TrailerType],[MaxWeight],[FuelCard],[Comm],[Stat],[updated],[Driver],[DriverID]) VALUES (?,?,?,?,?,?,?,?,?,?,?)",
                    Values("Available", DateTime.Today, "", "Available"));
                // ORDER BY ID puts the new unit last.
                Pos = DtTable.Rows.Count;
                // Done's reload selects Pos. With three rows before the insert, Pos is 3, the
                // index of the fourth row, which is the new one.
                Done();
                SystemSounds.Exclamation.Play();
            }
        }

        private void BTEdit_Click(object sender, EventArgs e)
        {
            if (BTEdit.Text == "Edit")
            {
                Mode(true);
                BTEdit.Text = "Save";
                BTNew.Enabled = false;
                TBUnitNo.Focus();
            }
            else if (!NoUnitNo())
            {
                Dbf.Exec(Connect, "UPDATE Units SET UnitNo=?, Yearr=?, TrailerSize=?, TrailerType=?, MaxWeight=?, FuelCard=?, Comm=? WHERE ID=?", Values(UID()));
                // The driver holding this unit keeps its number in AssUnum.
                Dbf.Exec(Connect, "UPDATE Drivers SET AssUnum=? WHERE AssUid=?", TBUnitNo.Text, UID());
                Done();
                SystemSounds.Exclamation.Play();
            }
        }

        private void BTDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete Unit: " + TBUnitNo.Text + Environment.NewLine + "Its reminders are deleted too.", " Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Selects the row above the deleted one after the reload.
                Pos = DtCm.Position - 1;
                // UID still reads the row being deleted, because DtCm is not refreshed until
                // LoadUp. That is why the reminders and the driver link are cleared before the
                // Units row goes.
                Dbf.Exec(Connect, "DELETE FROM Remind WHERE DID=?", "U" + UID());
                Dbf.Exec(Connect, "UPDATE Drivers SET AssUid=?, AssUnum=? WHERE AssUid=?", "Available", "", UID());
                Dbf.Exec(Connect, "DELETE FROM Units WHERE ID=?", UID());
                LoadUp();
            }
        }

        private void BTFree_Click(object sender, EventArgs e)
        {
            Pos = DtCm.Position;
            // Only the driver fields are reset; Stat is left as it is.
            Dbf.Exec(Connect, "UPDATE Units SET Driver=?, DriverID=? WHERE ID=?", "", "Available", UID());
            Dbf.Exec(Connect, "UPDATE Drivers SET AssUid=?, AssUnum=? WHERE AssUid=?", "Available", "", UID());
            LoadUp();
            SystemSounds.Exclamation.Play();
        }

        private void BTReminders_Click(object sender, EventArgs e)
        {
            Drivers_Alerts Unit_Alert = new Drivers_Alerts();
            // The reminders key is "U" plus the unit ID, the same key that Delete removes.
            Unit_Alert.did = "U" + UID();
            Unit_Alert.typ = "U";
            Unit_Alert.LodUp();
            Unit_Alert.Text = Unit_Alert.Text + " For Unit:  " + TBUnitNo.Text;
            Unit_Alert.LbLR.Text = TBUnitNo.Text;
            Unit_Alert.ShowDialog();
        }

        private void BTDrivers_Click(object sender, EventArgs e)
        {
            Drivers EmpList = new Drivers();
            // The Drivers dialog opened from here cannot use its BTManUnits button.
            EmpList.BTManUnits.Enabled = false;
            EmpList.ShowDialog();
            // Runs after the modal dialog closes, so the grid shows any Units rows changed
            // meanwhile.
            LoadUp();
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            // In edit mode this button is Cancel, and Done discards the edit.
            if (BTClose.Text == "Cancel") Done();
            else Close();
        }
    }
}
