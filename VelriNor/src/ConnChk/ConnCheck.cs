/*
 * Finds a network computer holding the shared data file: it lists computers from NetworkBrowser,
 * then checks each for //name/Vital/DataDrum.mdb and returns the first name found. An empty string
 * means browsing failed, a check threw, or no computer has the file.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Net;
using System.IO;
using ListNetworkComputers;


namespace ConnChk
{
	internal class ConnCheck
	{
		/// <summary>
		/// Shows a message and returns null on any browsing error; Conntest then returns an empty
		/// string.
		/// </summary>
		private ComboBox GetNetComp()
		{
			try
			{
				ComboBox computers = new ComboBox();

				NetworkBrowser browser = new NetworkBrowser();
				foreach(string computer in browser.getNetworkComputers()) 
				{
					computers.Items.Add(computer); 
				}
				return computers;
			}
				catch (Exception) 
				{
					MessageBox.Show("An error occurred trying to access the network computers. " +
						"Make sure your network is connected", "error", MessageBoxButtons.OK, 
						MessageBoxIcon.Error);
					return null;
				}
		}

		public string Conntest()
		{
			ComboBox computers = GetNetComp();
			if(computers == null)
				return "";
			string[] addresses = new string[computers.Items.Count];

			for(int i = 0; i < computers.Items.Count; i++)
			{
				IPAddress[] addresslist;
				try { addresslist = Dns.GetHostAddresses(computers.Items[i].ToString()); }
				catch(System.Net.Sockets.SocketException) { continue; } // a name that does not resolve has no address

				foreach(IPAddress address in addresslist)
				{
					addresses[i] = address.ToString();
				}
			}
			string found = "N";
			int j = 0;
			// Stops at the first computer with the file; an error on any check abandons the
			// remaining computers.
			while(found == "N" && j < computers.Items.Count)
			{
				try
				{
					if(System.IO.File.Exists("//" + computers.Items[j] + "/Vital/DataDrum.mdb"))
					{
						found = "Y";
						return computers.Items[j].ToString();
					}
					else 
					j++;
					found = "N";
				}
				catch(Exception)
				{
					MessageBox.Show("Network Error   ", "error");
					return "";
				}

			}
			return ""; // no listed computer holds the data file
		}

	}
}
