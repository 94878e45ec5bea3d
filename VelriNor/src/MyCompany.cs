/*
 * Edits the single company record in MyComp. LoadUp reads the rows ordered by ID and shows only
 * the first; its ID, kept in CID, decides whether a save inserts or updates. A successful save
 * also stores the name in the dFoltvt settings and reads the table again, which picks up the ID of
 * a newly inserted row. Reminders use CID, so they stay disabled until a row exists.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Media;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// My Company: edits the one MyComp row (inserted on the first save) and its reminders ("C" + ID).
    /// Saving also puts the name in dFoltvt.CompName, which the main window shows in its title.
    /// </summary>
    public partial class MyCompany : Form
    {
        DBF Dbf = new DBF();
        OleDbConnection Connect = new OleDbConnection();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        /// <summary>
        /// Empty until a MyComp row has been read. While it is empty, BTSave_Click inserts rather
        /// than updates.
        /// </summary>
        string CID = "";

        public MyCompany()
        {
            InitializeComponent();
            Connect = Dbf.Connec();
            LoadUp();
        }

        /// <summary>
        /// Its order must match both the cols names in LoadUp and the column order in the save SQL,
        /// because values are paired by index and by position.
        /// </summary>
        TextBox[] Boxes()
        {
            return new TextBox[] { TBCNam, TBCAddress, TBCCity, TBCState, TBCZip, TBCPhone, TBCFax };
        }

        void LoadUp()
        {
            DtTable.Clear();
            Comman = new OleDbCommand("SELECT * FROM MyComp ORDER BY ID", Connect);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            if (DtTable.Rows.Count > 0)
            {
                // Only the first row by ID is used; any other rows are ignored.
                CID = DtTable.Rows[0]["ID"].ToString();
                string[] cols = { "CNam", "CAddress", "CCity", "CState", "CZip", "CPhone", "CFax" };
                for (int i = 0; i < cols.Length; i++)
                    Boxes()[i].Text = DtTable.Rows[0][cols[i]].ToString();
            }
            // Reminders are keyed by "C" plus CID, so they need a saved row.
            BTReminders.Enabled = CID != "";
        }

        private void BTSave_Click(object sender, EventArgs e)
        {
            if (TBCNam.Text.Trim() == "")
            {
                MessageBox.Show("Cannot save without Company Name.", "Save Error");
                TBCNam.Focus();
                return;
            }
            // Both statements take the seven box values in Boxes order. The update adds CID last
            // for its WHERE clause.
            OleDbCommand Commak = new OleDbCommand(CID == ""
                ? "INSERT INTO MyComp ([CNam],[CAddress],[CCity],[CState],[CZip],[CPhone],[CFax]) VALUES (?,?,?,?,?,?,?)"
                : "UPDATE MyComp SET CNam=?, CAddress=?, CCity=?, CState=?, CZip=?, CPhone=?, CFax=? WHERE ID=?", Connect);
            // OleDb ignores parameter names and binds by order, so every parameter can be named
            // "?".
            foreach (TextBox t in Boxes()) Commak.Parameters.AddWithValue("?", t.Text);
            if (CID != "") Commak.Parameters.AddWithValue("?", CID);
            // The connection is opened only around ExecuteNonQuery. The data adapter in LoadUp
            // opens and closes a closed connection on its own.
            Connect.Open();
            Commak.ExecuteNonQuery();
            Connect.Close();
            // The settings are saved only after the database write has succeeded without throwing.
            dFoltvt.Default.CompName = TBCNam.Text;
            dFoltvt.Default.Save();
            // Re-reading after a first insert sets CID to the new row's ID and enables Reminders,
            // so the next save becomes an update.
            LoadUp();
            LBLStat.Text = "Saved.";
            SystemSounds.Exclamation.Play();
        }

        private void BTReminders_Click(object sender, EventArgs e)
        {
            Drivers_Alerts Comp_Alert = new Drivers_Alerts();
            Comp_Alert.did = "C" + CID;
            Comp_Alert.typ = "C";
            Comp_Alert.LodUp();
            Comp_Alert.Text = Comp_Alert.Text + " For:  " + TBCNam.Text;
            Comp_Alert.LbLR.Text = TBCNam.Text;
            Comp_Alert.ShowDialog();
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
