/*
 * Lists the unresolved reminders whose alert period has begun and lets the user open one in a
 * Drivers_Alerts dialog. The constructor builds DtTable with four string columns (ID, Fld, Dte,
 * Nam) and binds it to the grid, but leaves it empty. RemChk must be called to fill it: it reloads
 * the Remind rows into ds, builds one display row per listed reminder, rebinds the two hidden text
 * boxes so they follow the current grid row, and starts Tmr. Tmr_Tick then colours each row once
 * by due date. Both open actions read the selected ID from TbHid, show the dialog modally, and
 * call RemChk again to reload the list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace VelriNor
{
    public partial class RemAlertsWindow : Form
    {
        DBF Dbf = new DBF();
        OleDbConnection Connect = new OleDbConnection();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        /// <summary>
        /// Holds the raw Remind rows in table "ds". The open handlers look up RemType there, so its
        /// contents must match what the grid shows.
        /// </summary>
        DataSet ds = new DataSet("ds");
        /// <summary>
        /// The grid's data source. Column order matters, because RemChk writes cells by index and
        /// Tmr_Tick reads index 2 as Dte.
        /// </summary>
        DataTable DtTable = new System.Data.DataTable();


        public RemAlertsWindow()
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = Dgv.Handle;
            Connect = Dbf.Connec();

            DtTable.Columns.Add(new DataColumn("ID", Type.GetType("System.String")));
            DtTable.Columns.Add(new DataColumn("Fld", Type.GetType("System.String")));
            DtTable.Columns.Add(new DataColumn("Dte", Type.GetType("System.String")));
            DtTable.Columns.Add(new DataColumn("Nam", Type.GetType("System.String")));
            // Grid columns follow DtTable's order, so only Fld (index 1) is shown, and it spans
            // the whole 700-pixel grid.
            Dgv.DataSource = DtTable;
            Dgv.Columns[0].Visible = false;
            Dgv.Columns[1].Width = 700;
            Dgv.Columns[2].Visible = false;
            Dgv.Columns[3].Visible = false;  
         }

        private void BTViewAlert_Click(object sender, EventArgs e)
        {
            Drivers_Alerts Rem_Alert = new Drivers_Alerts();
            Rem_Alert.did = TbHid.Text;
            // TbHid is bound to DtTable's ID, so its text is the DID of the current grid row.
            // RemType comes from the first Remind row with that DID; if none matches, indexing [0]
            // throws.
            Rem_Alert.typ = ds.Tables["ds"].Select("DID='" + TbHid.Text + "'")[0]["RemType"].ToString();
            Rem_Alert.LodUp();
            Rem_Alert.LbLR.Text = TbHidNam.Text;
            Rem_Alert.ShowDialog();
            Rem_Alert.Dispose();
            // Reloads the list, so a reminder resolved in the dialog drops out.
            RemChk();
        }

        /// <summary>
        /// Does the same as BTViewAlert_Click, for a double-click on a cell.
        /// </summary>
        private void Dgv_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Drivers_Alerts Rem_Alert = new Drivers_Alerts();
            Rem_Alert.did = TbHid.Text;
            Rem_Alert.typ = ds.Tables["ds"].Select("DID='" + TbHid.Text + "'")[0]["RemType"].ToString();
            Rem_Alert.LodUp();
            Rem_Alert.LbLR.Text = TbHidNam.Text;
            Rem_Alert.ShowDialog();
            Rem_Alert.Dispose();
            RemChk();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void RemChk()
        {
            // Bindings are removed here and added back after the refill. Adding a second binding
            // to the same Text property without clearing would throw.
            TbHid.DataBindings.Clear();
            TbHidNam.DataBindings.Clear();       
            
            DtTable.Clear();
            // Fill appends to an existing table, so without this each refresh would list every
            // reminder again.
            ds.Clear();
            int i = 0;
            string FId="";
            
            // OleDb binds parameters by position, not by name, so the order of AddWithValue calls
            // must follow the placeholders.
            Comman = new OleDbCommand("SELECT * FROM Remind WHERE Remresolved=@res", Connect);
            Comman.Parameters.AddWithValue("@res", "N");
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(ds, "ds");
            
            // Bound to the table, these boxes follow the grid's current row, giving the open
            // handlers its ID and display name.
            TbHid.DataBindings.Add("Text", DtTable, "ID");
            TbHidNam.DataBindings.Add("Text", DtTable, "Nam");

            for (int d = 0; d < ds.Tables["ds"].Rows.Count; d++)
            {
                string DayAlt1 = ds.Tables["ds"].Rows[d]["RemDays"].ToString();
                string DateEnd = ds.Tables["ds"].Rows[d]["RemDat"].ToString();
                // The alert opens RemDays before RemDat; e.g. RemDat 10 March with RemDays 7 gives
                // 3 March, so the row is listed from 3 March on. An empty RemDays counts as 0; a row
                // whose RemDat or RemDays will not parse is not listed, and the others still are.
                DateTime ValDate;
                try { ValDate = Convert.ToDateTime(DateEnd).AddDays(-Convert.ToInt32(DayAlt1.Trim() == "" ? "0" : DayAlt1)); }
                catch (FormatException) { continue; }

                // Lists the row when the alert start date is on or before today.
                if (ValDate < DateTime.Today || ValDate == DateTime.Today)
                {
                    DtTable.Rows.Add();
                    // i counts rows added to DtTable and d counts source rows. They diverge
                    // whenever a source row is skipped.
                    DtTable.Rows[i][0] = ds.Tables["ds"].Rows[d]["DID"].ToString();

                    // RemType picks the lookup table and the prefix. "C" rows get the name alone,
                    // with no prefix.
                    if (ds.Tables["ds"].Rows[d]["RemType"].ToString().Trim() == "D")
                        FId = "Driver: " + GtDrvNam(ds.Tables["ds"].Rows[d]["DID"].ToString());

                    if (ds.Tables["ds"].Rows[d]["RemType"].ToString().Trim() == "U")
                        FId = "Unit: " + GtUnitNam(ds.Tables["ds"].Rows[d]["DID"].ToString());

                    if (ds.Tables["ds"].Rows[d]["RemType"].ToString().Trim() == "T")
                        FId = "Trailer: " + getTrailerNum(ds.Tables["ds"].Rows[d]["DID"].ToString());

                    if (ds.Tables["ds"].Rows[d]["RemType"].ToString().Trim() == "B")
                        FId = "Broker: " + GtBrokNam(ds.Tables["ds"].Rows[d]["DID"].ToString());
                    if (ds.Tables["ds"].Rows[d]["RemType"].ToString().Trim() == "C")
                        FId = GtCompNam(ds.Tables["ds"].Rows[d]["DID"].ToString());

                    // Builds the one visible line as "<prefix name>,   <RemNam>,   Due <RemDat>.
                    // <RemNotes>".
                    DtTable.Rows[i][1] = FId + ",   " + ds.Tables["ds"].Rows[d]["RemNam"].ToString() + ",   Due " + ds.Tables["ds"].Rows[d]["RemDat"].ToString() + ".   " + ds.Tables["ds"].Rows[d]["RemNotes"].ToString();
                    DtTable.Rows[i][2] = ds.Tables["ds"].Rows[d]["RemDat"].ToString();
                    // Nam keeps the name alone; TbHidNam carries it to the dialog's LbLR label.
                    DtTable.Rows[i][3] = FId;
                    i++;
                }
            }
            Dgv.Columns[0].Visible = false;
            Dgv.Columns[2].Visible = false;
            // With no rows, the open button is disabled and the "no Reminders" label overlays the
            // grid.
            if (DtTable.Rows.Count < 1)
            {
                BTViewAlert.Enabled = false;
                LbLRft.Visible = true;
            }
            // Colouring happens in Tmr_Tick, after this method returns and the tick is dispatched.
            Tmr.Start();
        }

        /// <summary>
        /// Returns "&lt;LName&gt; &lt;Fname&gt;" of the driver with this ID. Fill opens and closes
        /// the shared connection itself when it is closed.
        /// </summary>
        private string GtDrvNam(string id)
        {
            OleDbCommand Comman = new OleDbCommand();
            OleDbDataAdapter Adapt = new OleDbDataAdapter();
            DataTable Table = new System.Data.DataTable();

            Comman = new OleDbCommand("SELECT LName, Fname FROM Drivers WHERE ID=@ID", Connect);
            // Keeps only digits and spaces, e.g. "D12" becomes "12".
            Comman.Parameters.AddWithValue("@ID", Regex.Replace(id, "[^0-9 ]", ""));
            Adapt.SelectCommand = Comman;
            Adapt.Fill(Table);
            // With no matching row, Rows[0] throws, and the lookup yields " ?: " in place of a
            // name.
            try { return Table.Rows[0]["LName"].ToString() + " " + Table.Rows[0]["Fname"].ToString(); }
            catch (Exception)
            {
                return " ?: ";
            }
        }

        /// <summary>
        /// Same pattern as GtDrvNam, returning Units.UnitNo or " ?: ".
        /// </summary>
        private string GtUnitNam(string id)
        {
            OleDbCommand Comman = new OleDbCommand();
            OleDbDataAdapter Adapt = new OleDbDataAdapter();
            DataTable Table = new System.Data.DataTable();

            Comman = new OleDbCommand("SELECT UnitNo FROM Units WHERE ID=@ID", Connect);
            Comman.Parameters.AddWithValue("@ID", Regex.Replace(id, "[^0-9 ]", ""));
            Adapt.SelectCommand = Comman;
            Adapt.Fill(Table);
            try { return Table.Rows[0]["UnitNo"].ToString(); }
            catch (Exception)
            {
                return " ?: ";
            }
        }

        /// <summary>
        /// Same pattern, returning Trailers.Tnum or " ?: ".
        /// </summary>
        private string getTrailerNum(string id)
        {
            OleDbCommand Comman = new OleDbCommand();
            OleDbDataAdapter Adapt = new OleDbDataAdapter();
            DataTable Table = new System.Data.DataTable();

            Comman = new OleDbCommand("SELECT Tnum FROM Trailers WHERE ID=@ID", Connect);
            Comman.Parameters.AddWithValue("@ID", Regex.Replace(id, "[^0-9 ]", ""));
            Adapt.SelectCommand = Comman;
            Adapt.Fill(Table);
            try { return Table.Rows[0]["Tnum"].ToString(); }
            catch (Exception)
            {
                return " ?: ";
            }
        }

        /// <summary>
        /// Same pattern, returning MyComp.CNam or " ?: ".
        /// </summary>
        private string GtCompNam(string id)
        {
            OleDbCommand Comman = new OleDbCommand();
            OleDbDataAdapter Adapt = new OleDbDataAdapter();
            DataTable Table = new System.Data.DataTable();

            Comman = new OleDbCommand("SELECT CNam FROM MyComp WHERE ID=@ID", Connect);
            Comman.Parameters.AddWithValue("@ID", Regex.Replace(id, "[^0-9 ]", ""));
            Adapt.SelectCommand = Comman;
            Adapt.Fill(Table);
            try { return Table.Rows[0]["CNam"].ToString(); }
            catch (Exception)
            {
                return " ?: ";
            }
        }

        /// <summary>
        /// Same pattern, returning Brokers.BName or " ?: ".
        /// </summary>
        private string GtBrokNam(string id)
        {
            OleDbCommand Comman = new OleDbCommand();
            OleDbDataAdapter Adapt = new OleDbDataAdapter();
            DataTable Table = new System.Data.DataTable();

            Comman = new OleDbCommand("SELECT BName FROM Brokers WHERE ID=@ID", Connect);
            Comman.Parameters.AddWithValue("@ID", Regex.Replace(id, "[^0-9 ]", ""));
            Adapt.SelectCommand = Comman;
            Adapt.Fill(Table);
            try { return Table.Rows[0]["BName"].ToString(); }
            catch (Exception)
            {
                return " ?: ";
            }
        }


        /// <summary>
        /// Colours the Fld cell of every grid row by comparing its due date (Dte) with today. Later
        /// due dates get CAvailable, today gets CAssigned, and earlier dates get CDispatched, all
        /// taken from dFoltvt.Default.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping at once makes each RemChk call produce a single colouring pass.
            Tmr.Stop();
            int i = 0;

            while (i < DtTable.Rows.Count)
            {
                try {
                    // Index 2 of the bound row is Dte, the RemDat text. If it does not parse, the
                    // catch leaves that row's colour unchanged and the loop moves on.
                    if (Convert.ToDateTime(((DataRowView)Dgv.Rows[i].DataBoundItem)[2].ToString()) > DateTime.Today)
                    {
                        Dgv.Rows[i].Cells["Fld"].Style.ForeColor = dFoltvt.Default.CAvailable;
                        // SelectionForeColor is set as well, so a selected row keeps its colour.
                        Dgv.Rows[i].Cells["Fld"].Style.SelectionForeColor = dFoltvt.Default.CAvailable;
                    }
                    if (Convert.ToDateTime(((DataRowView)Dgv.Rows[i].DataBoundItem)[2].ToString()) == DateTime.Today)
                    {
                        Dgv.Rows[i].Cells["Fld"].Style.ForeColor = dFoltvt.Default.CAssigned;
                        Dgv.Rows[i].Cells["Fld"].Style.SelectionForeColor = dFoltvt.Default.CAssigned;
                    }
                    if (Convert.ToDateTime(((DataRowView)Dgv.Rows[i].DataBoundItem)[2].ToString()) < DateTime.Today)
                    {
                        Dgv.Rows[i].Cells["Fld"].Style.ForeColor = dFoltvt.Default.CDispatched;
                        Dgv.Rows[i].Cells["Fld"].Style.SelectionForeColor = dFoltvt.Default.CDispatched;
                    }
                }
                catch (Exception)
                {}
                i++;
            }
            // Mono does not repaint a cell when its style changes.
            Dgv.Invalidate();
        }
 
    }
}
