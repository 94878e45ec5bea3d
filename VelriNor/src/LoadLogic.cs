/*
 * Holds three small helpers. DriversLst turns a 21-digit string into another 21-digit string, and
 * FromX checks a candidate against that result. ResolutionSet.Respoint only forwards to FromX, and
 * ChkLoad.GetLod looks up a load number and reports it as a one-character status code.
 */
using System.Data;
using System.Data.OleDb;
using CSEncryptDecrypt;
using ConnChk;
using System;


namespace VelriNor
{
	class DriversLst
	{
		private string[] retrn = new string[7];
		private int[] adretrn = new int[7];

		public string genn(string XY)
		{
			// The input must be at least 21 characters and is split into seven 3-digit groups;
			// shorter input throws ArgumentOutOfRangeException, and a non-numeric group throws
			// FormatException.
			retrn[0] = XY.Substring(0, 3);
			retrn[1] = XY.Substring(3, 3);
			retrn[2] = XY.Substring(6, 3);
			retrn[3] = XY.Substring(9, 3);
			retrn[4] = XY.Substring(12, 3);
			retrn[5] = XY.Substring(15, 3);
			retrn[6] = XY.Substring(18, 3);

			// Each group is multiplied by a partner group and halved with integer division, e.g.
			// groups 100 and 200 give 100*200/2 = 10000.
			adretrn[0] = System.Convert.ToInt32(retrn[0]) * System.Convert.ToInt32(retrn[6]) / 2;
			adretrn[1] = System.Convert.ToInt32(retrn[1]) * System.Convert.ToInt32(retrn[5]) / 2;
			adretrn[2] = System.Convert.ToInt32(retrn[2]) * System.Convert.ToInt32(retrn[4]) / 2;
			adretrn[3] = System.Convert.ToInt32(retrn[3]) * System.Convert.ToInt32(retrn[1]) / 2;
			adretrn[4] = System.Convert.ToInt32(retrn[4]) * System.Convert.ToInt32(retrn[2]) / 2;
			adretrn[5] = System.Convert.ToInt32(retrn[5]) * System.Convert.ToInt32(retrn[1]) / 2;
			adretrn[6] = System.Convert.ToInt32(retrn[6]) * System.Convert.ToInt32(retrn[2]) / 2;

			// Only the first three digits of each product are kept, so 10000 becomes 100; a
			// product with fewer than three characters makes Substring throw.
			retrn[0] = System.Convert.ToString(adretrn[0]).Substring(0, 3);
			retrn[1] = System.Convert.ToString(adretrn[1]).Substring(0, 3);
			retrn[2] = System.Convert.ToString(adretrn[2]).Substring(0, 3);
			retrn[3] = System.Convert.ToString(adretrn[3]).Substring(0, 3);
			retrn[4] = System.Convert.ToString(adretrn[4]).Substring(0, 3);
			retrn[5] = System.Convert.ToString(adretrn[5]).Substring(0, 3);
			retrn[6] = System.Convert.ToString(adretrn[6]).Substring(0, 3);

			return retrn[0] + retrn[1] + retrn[2] + retrn[3] + retrn[4] + retrn[5] + retrn[6];
		}

		public bool FromX(string PosY, string PosX)
		{
			if(PosX == genn(PosY))
				return true;
			else
				return false;
		}
	}
}


namespace VelriNor
{
	internal class ChkLoad
	{
		private DBF Dbf = new DBF();
		private OleDbCommand Comman = new OleDbCommand();
		private OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
		private DataTable DtTab = new DataTable();

		public string GetLod(string nam)
		{
			Comman = new OleDbCommand("SELECT ID,Numb,Status FROM Loads WHERE Numb LIKE ?", Dbf.Connec());
			Comman.Parameters.AddWithValue("?", (object)nam ?? DBNull.Value);
			DatAdapt.SelectCommand = Comman;

			filltable();

			// Returns "0" when no load matches, "2" when the first match's Status is Delivered,
			// and "1" otherwise.
			if(DtTab.Rows.Count < 1)
			{
				return "0";
			}
			else
			{
				if(DtTab.Rows[0]["Status"].ToString() == "Delivered")
				{
					return "2";
				}
				else
				{
					return "1";
				}
			}
		}

		private void filltable()
		{
			DtTab.Clear();
			DatAdapt.Fill(DtTab);
		}

	}
}

namespace VelriNor
{
	class ResolutionSet
	{
		private DriversLst drvl = new DriversLst();


		public bool Respoint(string A, string B)
		{
			if(drvl.FromX(A, B))
				return true;
			else
				return false;
		}

	}
}
