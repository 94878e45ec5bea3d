using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Picks loads for an invoice: the customer's delivered loads not yet invoiced (Broker = its
    /// BName, InvNum 'Uni'). On OK the chosen Loads.ID are in LbAddLoad.
    /// </summary>
    public partial class AddLoad : Form
    {
        DBF Dbf = new DBF();
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();

        public AddLoad(string BroID)
        {
            InitializeComponent();
            Comman = new OleDbCommand("SELECT [ID],[Numb],[LFrom],[LTo],[DeliveredD],[Price] FROM Loads WHERE Broker=@Broker AND Status=@Status AND InvNum=@InvNum ORDER BY ID", Dbf.Connec());
            Comman.Parameters.AddWithValue("@Broker", new GetBroID().GetBNam(BroID));
            Comman.Parameters.AddWithValue("@Status", "Delivered");
            Comman.Parameters.AddWithValue("@InvNum", "Uni");
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            Dgv.DataSource = DtTable;
        }

        /// <summary>
        /// The columns are arranged each time the grid binds (Mono binds again when the form shows).
        /// </summary>
        private void Dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Dgv.Columns["ID"].Visible = false;
            Dgv.Columns["Numb"].HeaderText = "Load No.";
            Dgv.Columns["LFrom"].HeaderText = "From";
            Dgv.Columns["LTo"].HeaderText = "To";
            Dgv.Columns["DeliveredD"].HeaderText = "Delivered On";
            Dgv.Columns["DeliveredD"].DefaultCellStyle.Format = "d";
            Dgv.Columns["Price"].HeaderText = "Amount$";
            Dgv.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            LbAddLoad.Items.Clear();
            for (int x = 0; x < Dgv.Rows.Count; x++)
            {
                if (Dgv.Rows[x].Selected)
                    LbAddLoad.Items.Add(Dgv["ID", x].Value.ToString());
            }
            DialogResult = DialogResult.OK;
        }
    }
}
