/*
 * Shows one database record in a read-only details window. A caller sets nam and then calls one of
 * three loaders. Each loader queries its table with nam as the only parameter, fills the shared
 * DtTable, and writes fields from the first row into the text boxes. The Close button dismisses
 * the window.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VelriNor
{
    public partial class DetailsButton : Form
    {

        DBF Dbf = new DBF();

        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();


        /// <summary>
        /// Lookup value: a broker name for LodBro, a company name for LodCom, or a unit ID for
        /// lodUn; it must be set before a loader runs.
        /// </summary>
        public string nam = "";


        public DetailsButton()
        {
            InitializeComponent();
        }



        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }




        public void LodBro()
        {
            // Fill adds rows to the same table on every call, so clearing it first keeps rows from
            // an earlier load from coming before this record.
            DtTable.Clear();


            Comman = new OleDbCommand("SELECT * FROM Brokers WHERE BName =@Name", Dbf.Connec());
            Comman.Parameters.AddWithValue("@Name", nam);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);

            // Expects at least one matching row; only the first is shown.
            TBName.Text = DtTable.Rows[0]["BName"].ToString();

            // Puts Address on one line and City, State and Zip on the next, joined by commas with
            // no spaces.
            TBAddress.Text = DtTable.Rows[0]["Address"] + Environment.NewLine + DtTable.Rows[0]["City"] + "," + DtTable.Rows[0]["State"] + "," +
                DtTable.Rows[0]["Zip"];

            TBPhon.Text = "Phone: " + DtTable.Rows[0]["Phone"] + "  Fax: " + DtTable.Rows[0]["Fax"];

            // The leading newline leaves a blank line above the contact.
            TBSpec.Text = Environment.NewLine + "Contact: " + DtTable.Rows[0]["Contact"];

            TBDir.Text = DtTable.Rows[0]["memoo"].ToString();
        }


        public void LodCom()
        {
            DtTable.Clear();


            Comman = new OleDbCommand("SELECT * FROM Companys WHERE CompName =@Name", Dbf.Connec());
            Comman.Parameters.AddWithValue("@Name", nam);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);

            TBName.Text = DtTable.Rows[0]["CompName"].ToString();

            TBAddress.Text = DtTable.Rows[0]["CAddress"] + Environment.NewLine + DtTable.Rows[0]["CCity"] + "," + DtTable.Rows[0]["CState"] + "," +
                DtTable.Rows[0]["CPCode"];

            TBPhon.Text = "Phone: " + DtTable.Rows[0]["CPhone1"] + "  Fax: " + DtTable.Rows[0]["Cphone2"];

            TBSpec.Text =  Environment.NewLine + "Special Instructions:  " + DtTable.Rows[0]["CComments"];

            TBDir.Text =  "Directions:" + Environment.NewLine + DtTable.Rows[0]["CDirections"];
        }



        public void lodUn()
        {
            DtTable.Clear();


            Comman = new OleDbCommand("SELECT * FROM Units WHERE ID=@Id", Dbf.Connec());
            // nam is passed as a string even though it matches the ID column.
            Comman.Parameters.AddWithValue("@Id", nam);
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);

            TBName.Text = DtTable.Rows[0]["UnitNo"].ToString();

            TBAddress.Text = "Year: " + DtTable.Rows[0]["Yearr"] + Environment.NewLine + "Trailer: " + DtTable.Rows[0]["TrailerSize"] + " " + 
                DtTable.Rows[0]["TrailerType"] + ". Max Load Weight: " +  DtTable.Rows[0]["MaxWeight"] + Environment.NewLine + "Driver: " +  DtTable.Rows[0]["Driver"];

            // lodUn never writes TBSpec, so that box keeps any text an earlier load on this window
            // put there.
            TBPhon.Text = "Status: " + DtTable.Rows[0]["Stat"] + ".  Location: " + DtTable.Rows[0]["Loc"] ;

            TBDir.Text = "Notes: " + DtTable.Rows[0]["Comm"].ToString();
        }

    }
}
