using System;
using System.Data;
using System.Data.OleDb;

namespace VelriNor
{
    /// <summary>
    /// Looks up a customer (Brokers row) by its ID: GetBNam gives its BName, "" when there is none.
    /// </summary>
    class GetBroID
    {
        DBF Dbf = new DBF();

        public string GetBNam(string id)
        {
            OleDbCommand Comman = new OleDbCommand("SELECT BName FROM Brokers WHERE ID=@ID", Dbf.Connec());
            Comman.Parameters.AddWithValue("@ID", id);
            OleDbDataAdapter DatAdapt = new OleDbDataAdapter(Comman);
            DataTable DtTable = new DataTable();
            DatAdapt.Fill(DtTable);
            if (DtTable.Rows.Count < 1)
                return "";
            return DtTable.Rows[0]["BName"].ToString();
        }
    }
}
