using System;
using System.Security.Cryptography;
using System.Text;

namespace VelriNor
{
    /// <summary>
    /// The registration code of this machine, and the 15 digits pReport.mtc reads from it: six 2-digit
    /// fields 10-99 and one 3-digit field 100-999.
    /// </summary>
    class gReport
    {
        public string retk()
        {
            byte[] h = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserName));
            StringBuilder code = new StringBuilder();
            for (int i = 0; i < 8; i++)
                code.Append((h[i] % 100).ToString("00"));
            return code.ToString();
        }

        public string manip(string code)
        {
            string d = "";
            foreach (char c in code)
                if (char.IsDigit(c)) d += c;
            d = d.PadRight(16, '0');
            string k = "";
            for (int i = 0; i < 6; i++)
                k += (10 + Convert.ToInt32(d.Substring(i * 2, 2)) % 90).ToString();
            return k + (100 + Convert.ToInt32(d.Substring(12, 3)) % 900).ToString();
        }
    }
}
