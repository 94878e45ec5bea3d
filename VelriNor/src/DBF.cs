using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Hands out a new, closed connection per call to one of the four data files in the data folder:
    /// the first line of StartupPath\dFloc.dfl, else StartupPath\NetData. A missing file is created
    /// with the tables of its section of schema.sql, and with it the other missing ones of the four.
    /// </summary>
    class DBF
    {
        public OleDbConnection Connec() { return Con("Mdfs.dtf"); }
        public OleDbConnection ConInv() { return Con("Incs.dtf"); }
        public OleDbConnection ConPay() { return Con("Pys.dtf"); }
        public OleDbConnection ConDed() { return Con("dduc.dtf"); }

        /// <summary>
        /// The data folder.
        /// </summary>
        public string Folder()
        {
            string dir;
            try
            {
                using (StreamReader TE = new StreamReader(Path.Combine(Application.StartupPath, "dFloc.dfl")))
                {
                    dir = TE.ReadLine().Trim();
                    TE.Close();
                }
            }
            catch
            {
                dir = Path.Combine(Application.StartupPath, "NetData");
            }
            return dir;
        }

        private OleDbConnection Con(string file)
        {
            string dir = Folder();
            string path = Path.Combine(dir, file);
            OleDbConnection con = new OleDbConnection("Data Source=" + path);
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(dir);
                // An install ships all four files, so the others missing here are made with this one.
                foreach (string f in new[] { "Mdfs.dtf", "Incs.dtf", "Pys.dtf", "dduc.dtf" })
                    if (!File.Exists(Path.Combine(dir, f)))
                        CreateTables(new OleDbConnection("Data Source=" + Path.Combine(dir, f)), f);
            }
            return con;
        }

        /// <summary>
        /// Runs one statement on con with the values as its parameters, in order.
        /// </summary>
        public void Exec(OleDbConnection con, string sql, params object[] values)
        {
            OleDbCommand Commak = new OleDbCommand(sql, con);
            foreach (object v in values) Commak.Parameters.AddWithValue("?", v);
            con.Open();
            Commak.ExecuteNonQuery();
            con.Close();
        }

        private void CreateTables(OleDbConnection con, string file)
        {
            string schema;
            using (StreamReader rd = new StreamReader(typeof(DBF).Assembly.GetManifestResourceStream("VelriNor.schema.sql")))
                schema = rd.ReadToEnd();
            int start = schema.IndexOf("-- file: " + file);
            int end = schema.IndexOf("-- file: ", start + 1);
            string section = end < 0 ? schema.Substring(start) : schema.Substring(start, end - start);
            con.Open();
            foreach (string sql in section.Split(';'))
            {
                if (sql.Trim().Length > 0 && sql.Contains("CREATE"))
                    new OleDbCommand(sql.Substring(sql.IndexOf("CREATE")), con).ExecuteNonQuery();
            }
            con.Close();
        }
    }
}
