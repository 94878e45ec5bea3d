/*
 * Lists Trailers rows in a grid bound to DtTable, with six text boxes bound to the same current
 * row through DtCm. New and Edit each switch their caption to "Save" and unlock the boxes through
 * Mode; the second click validates, runs a positional INSERT or UPDATE through Dbf.Exec with
 * Values(), and Done reloads. LoadUp refills the same table and restores the selection from Pos,
 * which each action sets before reloading. Deleting first removes the trailer's Remind rows under
 * "T" + ID, then the trailer itself.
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
    /// Manage Trailers: add, edit and delete Trailers rows and set a trailer's reminders ("T" + ID).
    /// </summary>
    public partial class Trailers : Form
    {
        DBF Dbf = new DBF();
        OleDbConnection Connect = new OleDbConnection();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        /// <summary>
        /// Taken from BindingContext on every LoadUp; the grid and the boxes share its current row,
        /// so TID and the boxes always refer to the same trailer.
        /// </summary>
        CurrencyManager DtCm;
        /// <summary>
        /// Row index to reselect after the next reload.
        /// </summary>
        int Pos = 0;

        public Trailers()
        {
            InitializeComponent();
            Connect = Dbf.Connec();
            LoadUp();
            // Bound once: under Mono a removed binding keeps working, so they are never removed.
            string[] cols = { "Tnum", "Yearr", "TrailerType", "TrailerSize", "Plate", "Comm" };
            // LoadUp clears and refills this same DtTable instance, which is why bindings added
            // once keep following it.
            for (int i = 0; i < cols.Length; i++)
                Boxes()[i].DataBindings.Add("Text", DtTable, cols[i]);
        }

        /// <summary>
        /// A new array on each call, in the same order as the bound columns and the INSERT and
        /// UPDATE column lists; Values relies on that order.
        /// </summary>
        TextBox[] Boxes()
        {
            return new TextBox[] { TBTnum, TBYearr, TBTrailerType, TBTrailerSize, TBPlate, TBComm };
        }

        void LoadUp()
        {
            DtTable.Clear();
            Comman = new OleDbCommand("SELECT * FROM Trailers ORDER BY ID", Connect);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            DgvTrailers.DataSource = DtTable;
            DtCm = (CurrencyManager)BindingContext[DtTable];
            // Any exception from setting the position, such as Pos of -1 after deleting the first
            // row, is ignored.
            try { DtCm.Position = Pos; }
            catch { }
            // With no rows there is no current row, so every button that calls TID is disabled.
            BTEdit.Enabled = BTReminders.Enabled = BTDelete.Enabled = DtTable.Rows.Count > 0;
        }

        /// <summary>
        /// In edit mode the list is locked; Save writes the boxes' text, Cancel reloads the rows.
        /// </summary>
        void Mode(bool edit)
        {
            // Saving the position here makes Done's reload return to the row that was being
            // edited.
            if (edit) Pos = DtCm.Position;
            foreach (TextBox t in Boxes())
            {
                t.ReadOnly = !edit;
                t.BackColor = edit ? Color.White : Color.WhiteSmoke;
            }
            // Locking the list stops the current row from moving while its boxes are being edited.
            PnlList.Enabled = !edit;
            BTClose.Text = edit ? "Cancel" : "Close";
        }

        void Done()
        {
            // Discards typed edits and any AddNew row in the bound view, so the reload shows only
            // what is in the database.
            DtCm.CancelCurrentEdit();
            Mode(false);
            BTNew.Text = "New";
            BTEdit.Text = "Edit";
            BTNew.Enabled = true;
            LoadUp();
        }

        string TID()
        {
            return ((DataRowView)DtCm.Current)["ID"].ToString();
        }

        object[] Values(params object[] more)
        {
            // For example, Values(TID()) gives seven items: the six box texts, then the ID,
            // matching the six ? markers and WHERE ID=?.
            object[] vals = new object[Boxes().Length + more.Length];
            for (int i = 0; i < Boxes().Length; i++) vals[i] = Boxes()[i].Text;
            more.CopyTo(vals, Boxes().Length);
            return vals;
        }

        bool NoTnum()
        {
            // Only a blank or all-space trailer number is refused.
            if (TBTnum.Text.Trim() != "") return false;
            MessageBox.Show("Cannot save without Trailer No.", "Save Error");
            TBTnum.Focus();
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
                TBTnum.Focus();
            }
            else if (!NoTnum())
            {
                Dbf.Exec(Connect, "INSERT INTO Trailers ([Tnum],[Yearr],[TrailerType],[TrailerSize],[Plate],[Comm]) VALUES (?,?,?,?,?,?)", Values());
                // ORDER BY ID puts the new trailer last.
                Pos = DtTable.Rows.Count;
                // The AddNew row is not yet in Rows, so with three trailers Pos is 3, which is the
                // new fourth row's index after the reload.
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
                TBTnum.Focus();
            }
            else if (!NoTnum())
            {
                Dbf.Exec(Connect, "UPDATE Trailers SET Tnum=?, Yearr=?, TrailerType=?, TrailerSize=?, Plate=?, Comm=? WHERE ID=?", Values(TID()));
                Done();
                SystemSounds.Exclamation.Play();
            }
        }

        private void BTDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete Trailer: " + TBTnum.Text + Environment.NewLine + "Its reminders are deleted too.", " Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Selects the previous row after the reload; deleting row 2 shows row 1.
                Pos = DtCm.Position - 1;
                // Reminders go first, while TID still reads the current row; they use the same "T"
                // + ID key that BTReminders_Click passes as did.
                Dbf.Exec(Connect, "DELETE FROM Remind WHERE DID=?", "T" + TID());
                Dbf.Exec(Connect, "DELETE FROM Trailers WHERE ID=?", TID());
                LoadUp();
            }
        }

        private void BTReminders_Click(object sender, EventArgs e)
        {
            Drivers_Alerts Trl_Alert = new Drivers_Alerts();
            Trl_Alert.did = "T" + TID();
            Trl_Alert.typ = "T";
            Trl_Alert.LodUp();
            Trl_Alert.Text = Trl_Alert.Text + " For Trailer:  " + TBTnum.Text;
            Trl_Alert.LbLR.Text = TBTnum.Text;
            Trl_Alert.ShowDialog();
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            // While editing, the button reads "Cancel" and discards the changes instead of closing
            // the form.
            if (BTClose.Text == "Cancel") Done();
            else Close();
        }
    }
}
