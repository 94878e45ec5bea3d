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
		private ComboBox GetNetComp()
		{
			try
			{
				ComboBox aject = new ComboBox();

				NetworkBrowser atnet = new NetworkBrowser();
				foreach(string computer in atnet.getNetworkComputers()) 
				{
					aject.Items.Add(computer); 
				}
				return aject;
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
			ComboBox here = GetNetComp();
			if(here == null)
				return "";
			string[] hern = new string[here.Items.Count];

			for(int retu = 0; retu < here.Items.Count; retu++)
			{
				IPAddress[] addresslist;
				try { addresslist = Dns.GetHostAddresses(here.Items[retu].ToString()); }
				catch(System.Net.Sockets.SocketException) { continue; } // a name that does not resolve has no address

				foreach(IPAddress ppp in addresslist)
				{
					hern[retu] = ppp.ToString();
				}
			}
			string retor = "N";
			int retun = 0;
			while(retor == "N" && retun < here.Items.Count)
			{
				try
				{
					if(System.IO.File.Exists("//" + here.Items[retun] + "/Vital/DataDrum.mdb"))
					{
						retor = "Y";
						return here.Items[retun].ToString();
					}
					else 
					retun++;
					retor = "N";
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
