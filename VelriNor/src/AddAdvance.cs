/*
 * Shows, adds and removes one driver's cash and fuel advances, which are kept in two OleDb tables,
 * CashAd and FuelAd. The caller sets DrvID and UnitID and then calls loadupad, which merges both
 * tables into one DataTable, binds it to the grid and refreshes the total. Adding writes one row
 * to the table chosen by the radio buttons, then reloads. Removing reads two hidden text boxes
 * bound to the current row's ID and Tipe to pick the table and row. The fuel handlers look up the
 * unit's card number through a second connection from Dbf.Connec and rebuild the default
 * description.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace VelriNor
{
	/// <summary>
	/// Dialog for one driver's cash and fuel advances. Set DrvID (and UnitID for fuel advances)
	/// before calling loadupad, which fills the grid from both advance tables.
	/// </summary>
	public class AddAdvance : System.Windows.Forms.Form
	{
		#region Global Var
		/// <summary>
		/// Driver key, used to filter both CashAd and FuelAd and stored in the DID column of every
		/// new advance.
		/// </summary>
		public string DrvID;
		/// <summary>
		/// Unit key, used to look up the fuel card number and stored in the UID column of fuel
		/// advances.
		/// </summary>
		public string UnitID;

		/// <summary>
		/// Provides connec through ConDed in the constructor, and a fresh connection through Connec
		/// for each fuel card lookup.
		/// </summary>
		DBF Dbf = new DBF();
		/// <summary>
		/// Shared by the grid's selects and by every insert and delete. DataAdapter.Fill opens a
		/// closed connection and closes it again on its own, so only the non-query calls open and
		/// close it explicitly.
		/// </summary>
		private OleDbConnection connec = new OleDbConnection();
		private OleDbCommand Comman = new OleDbCommand();
		OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
		/// <summary>
		/// The single table that both selects append to. The grid, the two hidden text boxes and
		/// calcTot all read from it.
		/// </summary>
		System.Data.DataTable DtTable = new System.Data.DataTable();

		/// <summary>
		/// FuelAd gets its own command and adapter, so filling it does not disturb the CashAd
		/// select.
		/// </summary>
		OleDbCommand CommanF = new OleDbCommand();
		OleDbDataAdapter DatAdaptF = new OleDbDataAdapter();
		private System.Windows.Forms.Button BTAdd;
		private System.Windows.Forms.TextBox TBDesc;
		private System.Windows.Forms.TextBox TBAmnt;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BTRemSelected;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridView DgvAdv;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker TBDt;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton RBCash;
		private System.Windows.Forms.RadioButton RBFuel;
		private System.Windows.Forms.TextBox TBtot;
		/// <summary>
		/// These two boxes are kept as bound text holders and are not meant to be read by the user;
		/// see their tiny size and font in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.TextBox TBhidID;
		private System.Windows.Forms.TextBox TBHidTipe;
		/// <summary>
		/// Fuel card number of the unit, refreshed from Units whenever the fuel description is
		/// rebuilt and stored with each fuel advance.
		/// </summary>
		string FuelCard = "";
		#endregion

		private System.ComponentModel.IContainer components = null;

		public AddAdvance()
		{
			InitializeComponent();
			// Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
			IntPtr Hdl = DgvAdv.Handle;
			// Replaces the connection created at the field initializer, so every later statement
			// uses the one from ConDed.
			connec = Dbf.ConDed();
		}
		#region Load Data
		/// <summary>
		/// Rebuilds the combined list. Both selects fill the same DataTable, so both tables must
		/// return the same six columns for the rows to line up.
		/// </summary>
		public void loadupad()
		{
			// Clearing first keeps repeat calls after an add or remove from duplicating rows.
			DtTable.Clear();

			Comman = new OleDbCommand("SELECT [ID],[Dte],[Desc],[Amnt],[Tajm],[Tipe] " +
				"FROM CashAd WHERE DID=@Id", connec);
			// OleDb binds parameters by position rather than by name. With a single placeholder,
			// the @Id name does not affect matching.
			Comman.Parameters.AddWithValue("@Id", DrvID);
			DatAdapt.SelectCommand = Comman;
			DatAdapt.Fill(DtTable);

			CommanF = new OleDbCommand("SELECT [ID],[Dte],[Desc],[Amnt],[Tajm],[Tipe] " +
				"FROM FuelAd WHERE DID=@Id", connec);
			CommanF.Parameters.AddWithValue("@Id", DrvID);
			DatAdaptF.SelectCommand = CommanF;
			// Fill appends to the rows already there, so the FuelAd rows follow the CashAd rows in
			// the table. The grid's sort decides the order on screen.
			DatAdaptF.Fill(DtTable);


			// With no rows there is nothing to remove, so the remove button is disabled.
			if(DtTable.Rows.Count < 1)
			{
				BTRemSelected.Enabled = false;
			}
			else
			{
				BTRemSelected.Enabled = true;
			}

			// Rebinding the same table on every reload re-applies the column settings that follow.
			DgvAdv.DataSource = DtTable;
			DgvAdv.Columns["ID"].Visible = false;
			DgvAdv.Columns["Tajm"].Visible = false;
			DgvAdv.Columns["Tipe"].Visible = false;

			DgvAdv.Columns["Dte"].Width= 70;
			DgvAdv.Columns["Desc"].Width = 356;
			DgvAdv.Columns["Amnt"].Width = 87;

			DgvAdv.Columns["Dte"].SortMode = DataGridViewColumnSortMode.NotSortable;
			DgvAdv.Columns["Desc"].SortMode = DataGridViewColumnSortMode.NotSortable;
			DgvAdv.Columns["Amnt"].SortMode = DataGridViewColumnSortMode.NotSortable;
			// Tajm is a yyyyMMddHHmmss string, so a descending text sort puts the newest advance
			// first. It is hidden but still used as the sort key.
			DgvAdv.Sort(DgvAdv.Columns["Tajm"], ListSortDirection.Descending);

			// The hidden ID and Tipe boxes follow the current grid row. The remove handler reads
			// them to decide which table and row to delete.
			TBhidID.DataBindings.Clear();
			TBhidID.DataBindings.Add("Text",DtTable,"ID");
			TBHidTipe.DataBindings.Clear();
			TBHidTipe.DataBindings.Add("Text",DtTable,"Tipe");

			TBDesc.Clear();
			TBAmnt.Clear();
			// Resets the date picker to today for the next entry.
			TBDt.Text = DateTime.Today.ToShortDateString();

			// Runs after binding, because calcTot counts the grid's rows.
			calcTot();
		}
		#endregion

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Adds a cash or fuel advance for the current driver, then reloads the list and resets the
		/// description for the next entry.
		/// </summary>
		private void BTAdd_Click(object sender, System.EventArgs e)
		{

			double number;
			// Every character except digits and dots is stripped before parsing. For example
			// "$1,250.5" becomes "1250.5", and "-50" becomes "50", so the sign is dropped. If
			// nothing parseable is left, TryParse fails and the message is shown.
			if(TBDesc.Text.Trim() == "" || TBAmnt.Text.Trim() == "" || !double.TryParse(Regex.Replace(TBAmnt.Text, @"[^.0-9]", ""), out number))
			{
				MessageBox.Show("A Description and Amount must be entered.",
					"Unable to Add",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
			}
			else
			{
				// The amount is stored as formatted text. For example "1250.5" is written back as
				// "1,250.50", and that string is what goes into Amnt.
				TBAmnt.Text = string.Format("{0:#,##0.00}", Convert.ToDouble(Regex.Replace(TBAmnt.Text,
					@"[^.0-9]", "")));

				// Entry time as yyyyMMddHHmmss, for example 20240305 and 14:07:09 give
				// "20240305140709". The list uses this as its sort key.
				string EntryTime = DateTime.Today.Year.ToString("0000") + 
					DateTime.Today.Month.ToString("00") + 
					DateTime.Today.Day.ToString("00") +  
					DateTime.Now.TimeOfDay.Hours.ToString("00") + 
					DateTime.Now.TimeOfDay.Minutes.ToString("00") + 
					DateTime.Now.TimeOfDay.Seconds.ToString("00");

				// The two radio buttons share the form, so when cash is not checked the else
				// branch handles fuel.
				if(RBCash.Checked)
				{
					OleDbCommand Comm = new OleDbCommand();
					OleDbParameter Did = new OleDbParameter(); 
					OleDbParameter Desc = new OleDbParameter();
					OleDbParameter Amnt = new OleDbParameter();
					OleDbParameter Dt = new OleDbParameter();
					OleDbParameter Paied = new OleDbParameter();
					OleDbParameter Tajm = new OleDbParameter(); 
					OleDbParameter Tipe = new OleDbParameter();

					Comm.Connection = connec;
					Comm.CommandText ="INSERT INTO CashAd " +
						"([DID],[Desc],[Amnt],[Dte],[Paied],[Tajm],[Tipe]) "+
						"VALUES (?,?,?,?,?,?,?)";
					Comm.CommandType = CommandType.Text;

					// The ? placeholders are filled in the order the parameters are added, so the
					// Add calls must follow the column list exactly.
					Did.ParameterName = "DID";
					Did.DbType = DbType.String;
					Did.Value = DrvID;
					Comm.Parameters.Add(Did);

					Desc.ParameterName = "Desc";
					Desc.DbType = DbType.String;
					Desc.Value = TBDesc.Text;
					Comm.Parameters.Add(Desc);

					Amnt.ParameterName = "Amnt";
					Amnt.DbType = DbType.String;
					Amnt.Value = TBAmnt.Text;
					Comm.Parameters.Add(Amnt);

					Dt.ParameterName = "Dte";
					Dt.DbType = DbType.String;
					// The picker text is parsed back and reduced to a short date string in the
					// current culture, so Dte is stored as text.
					Dt.Value = Convert.ToDateTime(TBDt.Text).ToShortDateString();
					Comm.Parameters.Add(Dt);
	
					Paied.ParameterName = "Paied";
					Paied.DbType = DbType.String;
					// New advances always start as unpaid.
					Paied.Value = "UnP";
					Comm.Parameters.Add(Paied);

					Tajm.ParameterName = "Tajm";
					Tajm.DbType = DbType.String;
					Tajm.Value = EntryTime;
					Comm.Parameters.Add(Tajm);

					Tipe.ParameterName = "Tipe";
					Tipe.DbType = DbType.String;
					// Tipe "C" marks cash rows. Removal sends any other value to FuelAd.
					Tipe.Value = "C";
					Comm.Parameters.Add(Tipe);

					// The shared connection is opened only for this statement. If the insert
					// throws, it stays open and the next Open fails.
					connec.Open();
					Comm.ExecuteNonQuery();
					connec.Close();
				}
				else //Fuel
				{
					OleDbCommand Comm = new OleDbCommand();
					OleDbParameter Did = new OleDbParameter(); 
					OleDbParameter Uid = new OleDbParameter();
					OleDbParameter FCard = new OleDbParameter();
					OleDbParameter Desc = new OleDbParameter();
					OleDbParameter Amnt = new OleDbParameter();
					OleDbParameter Dt = new OleDbParameter();
					OleDbParameter Paied = new OleDbParameter();
					OleDbParameter Tajm = new OleDbParameter(); 
					OleDbParameter Tipe = new OleDbParameter();

					Comm.Connection = connec;
					// Fuel rows also carry UID and FCard. FCard takes whatever FuelCard held from
					// the last lookup, and it starts as an empty string.
					Comm.CommandText ="INSERT INTO FuelAd ([DID],[UID],[FCard],[Desc],[Amnt],[Dte],[Paied],[Tajm],[Tipe]) "+
						"VALUES (?,?,?,?,?,?,?,?,?)";
					Comm.CommandType = CommandType.Text;

					Did.ParameterName = "DID";
					Did.DbType = DbType.String;
					Did.Value = DrvID;
					Comm.Parameters.Add(Did);

					Uid.ParameterName = "UID";
					Uid.DbType = DbType.String;
					Uid.Value = UnitID;
					Comm.Parameters.Add(Uid);

					FCard.ParameterName = "FCard";
					FCard.DbType = DbType.String;
					FCard.Value = FuelCard;
					Comm.Parameters.Add(FCard);

					Desc.ParameterName = "Desc";
					Desc.DbType = DbType.String;
					Desc.Value = TBDesc.Text;
					Comm.Parameters.Add(Desc);

					Amnt.ParameterName = "Amnt";
					Amnt.DbType = DbType.String;
					Amnt.Value = TBAmnt.Text;
					Comm.Parameters.Add(Amnt);

					Dt.ParameterName = "Dte";
					Dt.DbType = DbType.String;
					Dt.Value = Convert.ToDateTime(TBDt.Text).ToShortDateString();
					Comm.Parameters.Add(Dt);
	
					Paied.ParameterName = "Paied";
					Paied.DbType = DbType.String;
					Paied.Value = "UnP";
					Comm.Parameters.Add(Paied);

					Tajm.ParameterName = "Tajm";
					Tajm.DbType = DbType.String;
					Tajm.Value = EntryTime;
					Comm.Parameters.Add(Tajm);

					Tipe.ParameterName = "Tipe";
					Tipe.DbType = DbType.String;
					// Tipe "F" marks fuel rows, which the remove handler sends to FuelAd.
					Tipe.Value = "F";
					Comm.Parameters.Add(Tipe);

					connec.Open();
					Comm.ExecuteNonQuery();
					connec.Close();

				}

				// The reload clears and refills DtTable, so the new row appears in its sorted
				// place and the total includes it.
				loadupad();

				System.Media.SystemSounds.Exclamation.Play();

				// After the reload the current row is selected by default. Clearing it and
				// disabling remove makes the user pick a row explicitly before deleting.
				DgvAdv.Rows[DgvAdv.CurrentRow.Index].Selected = false;

				// Remove stays disabled until DgvAdv_Click runs again.
				BTRemSelected.Enabled = false;
				if(RBCash.Checked)
				{
					TBDesc.Text = "Cash Advance ";
					TBDesc.Focus();
				}
				if(RBFuel.Checked)
				{
					// These locals share names with the fields. The lookup therefore fills a
					// throwaway table and leaves the grid's DtTable and adapters untouched.
					OleDbCommand Comman = new OleDbCommand();
					OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
					System.Data.DataTable DtTable = new System.Data.DataTable();

					DtTable.Clear();

					// This uses a separate connection from Dbf.Connec rather than connec. Fill
					// opens and closes it when it arrives closed.
					Comman = new OleDbCommand("SELECT [FuelCard] FROM Units WHERE ID=@Id", Dbf.Connec());
					Comman.Parameters.AddWithValue("@Id", UnitID);
					DatAdapt.SelectCommand = Comman;
					DatAdapt.Fill(DtTable);
					// Rows[0] throws if Units has no row for UnitID.
					FuelCard = DtTable.Rows[0][0].ToString();

					TBDesc.Text = "Fuel Advance. Card No. " + FuelCard + " ";
				}
				else
				{
					TBDesc.Text = "Cash Advance ";
				}
				// Moving focus into TBDesc raises TBDesc_Enter, which rebuilds the same default
				// text, running the fuel lookup again when fuel is selected.
				TBDesc.Focus();
			}
		}

		/// <summary>
		/// CheckedChanged fires when fuel is checked and also when it is unchecked, and this
		/// handler runs the Units lookup and overwrites TBDesc in both cases.
		/// </summary>
		private void RBFuel_CheckedChanged(object sender, System.EventArgs e)
		{
			OleDbCommand Comman = new OleDbCommand();
			OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
			System.Data.DataTable DtTable = new System.Data.DataTable();

			DtTable.Clear();

			// Uses the same local-shadowing lookup as BTAdd_Click, so only FuelCard and TBDesc
			// change.
			Comman = new OleDbCommand("SELECT [FuelCard] FROM Units WHERE ID=@Id", Dbf.Connec());
			Comman.Parameters.AddWithValue("@Id", UnitID);
			DatAdapt.SelectCommand = Comman;
			DatAdapt.Fill(DtTable);
			FuelCard = DtTable.Rows[0][0].ToString();

			TBDesc.Text = "Fuel Advance. Card No. " + FuelCard + " ";
			TBDesc.Focus();
		}
		/// <summary>
		/// Sums Amnt across the grid rows. It indexes DtTable by grid row position, which works
		/// because every row is counted. Amounts are stored formatted with commas, so they are
		/// parsed back with the current culture.
		/// </summary>
		private void calcTot()
		{
			double tot = 0;
			for(int i = 0; i < DgvAdv.Rows.Count; i++)
			{
				// The grid's row count and DtTable's row count match here because the grid is
				// bound to the whole table with adding disabled.
				tot += Convert.ToDouble(DtTable.Rows[i]["Amnt"].ToString());
			}
			// For example, rows of "1,250.50" and "300.00" sum to 1550.5, which shows as
			// "1,550.50". With no rows the text is "0.00".
			TBtot.Text = string.Format("{0:#,##0.00}",tot);
		}

		private void RBCash_CheckedChanged(object sender, System.EventArgs e)
		{
			// The event also fires when cash becomes unchecked, so the text is set only when cash
			// is the selected type.
			if(RBCash.Checked)
			{
				TBDesc.Text = "Cash Advance ";
				TBDesc.Focus();
			}
		}

		/// <summary>
		/// Entering the description box always overwrites it with the default text for the selected
		/// advance type, discarding anything typed before.
		/// </summary>
		private void TBDesc_Enter(object sender, System.EventArgs e)
		{
			if(RBFuel.Checked)
			{
				OleDbCommand Comman = new OleDbCommand();
				OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
				System.Data.DataTable DtTable = new System.Data.DataTable();

				DtTable.Clear();

				Comman = new OleDbCommand("SELECT [FuelCard] FROM Units WHERE ID=@Id", Dbf.Connec());
				Comman.Parameters.AddWithValue("@Id", UnitID);
				DatAdapt.SelectCommand = Comman;
				DatAdapt.Fill(DtTable);
				// Each entry into the box queries Units again, so a changed card number shows up
				// the next time focus arrives.
				FuelCard = DtTable.Rows[0][0].ToString();

				TBDesc.Text = "Fuel Advance. Card No. " + FuelCard + " ";
			}
			else
			{
				TBDesc.Text = "Cash Advance ";
			}
			// This runs while TBDesc is already receiving focus, so it keeps the caret in the
			// description box.
			TBDesc.Focus();
		}

		/// <summary>
		/// Clicking the grid re-enables remove, because a row is then current.
		/// </summary>
		private void DgvAdv_Click(object sender, System.EventArgs e)
		{
			// Any click on the grid counts, including the header or empty space below the rows.
			BTRemSelected.Enabled = true;
		}

		/// <summary>
		/// Deletes the advance bound to the current grid row, picking CashAd or FuelAd from its
		/// hidden Tipe.
		/// </summary>
		private void BTRemSelected_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Remove selected Advance? ","Confirm Remove Advance",
				MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.OK)
			{
				OleDbCommand Comm =new OleDbCommand();
				Comm.Connection = connec;
				// Only "C" goes to CashAd. Any other value, including an empty box, goes to
				// FuelAd.
				if(TBHidTipe.Text.Trim() == "C")
				{
					Comm.CommandText = "DELETE FROM CashAd WHERE ID=@ID";
					Comm.CommandType = CommandType.Text;
					// TBhidID holds the ID from the current grid row through the binding set up in
					// loadupad.
					Comm.Parameters.AddWithValue("@ID", TBhidID.Text);
				}
				else
				{
					Comm.CommandText = "DELETE FROM FuelAd WHERE ID=@ID";
					Comm.CommandType = CommandType.Text;
					Comm.Parameters.AddWithValue("@ID", TBhidID.Text);
				}

				// Unlike the inserts, the finally block closes the connection even when the delete
				// throws.
				connec.Open();
				try
				{
					Comm.ExecuteNonQuery();
				}
				finally
				{
					connec.Close();
				}
				// The reload rebuilds the list and total, so the deleted row disappears and
				// TBhidID and TBHidTipe rebind to the new current row.
				loadupad();
				// When the list is empty after removal, CurrentRow is null. The error is swallowed
				// so the handler still disables the button.
				try
				{
					DgvAdv.Rows[DgvAdv.CurrentRow.Index].Selected = false;
				}
				catch
				{
			
				}
				// Remove stays disabled until the user clicks the grid again.
				BTRemSelected.Enabled = false;
			}
		}
		#region InitializeComponent
		/// <summary>
		/// Disposes only the designer's component container. The OleDb objects held in fields are
		/// not added to it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout. RBCash starts checked, so cash is the default type. The grid is
		/// read-only with single full-row selection. The two hidden boxes use a 1.5-point font with
		/// text coloured like their background, which keeps them unreadable while they still take
		/// bindings.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddAdvance));
			this.BTAdd = new System.Windows.Forms.Button();
			this.TBDesc = new System.Windows.Forms.TextBox();
			this.TBAmnt = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.BTRemSelected = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.DgvAdv = new System.Windows.Forms.DataGridView();
			this.label4 = new System.Windows.Forms.Label();
			this.TBDt = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.RBCash = new System.Windows.Forms.RadioButton();
			this.RBFuel = new System.Windows.Forms.RadioButton();
			this.TBtot = new System.Windows.Forms.TextBox();
			this.TBhidID = new System.Windows.Forms.TextBox();
			this.TBHidTipe = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.DgvAdv)).BeginInit();
			this.SuspendLayout();
			// 
			// BTAdd
			// 
			this.BTAdd.Image = ((System.Drawing.Image)(resources.GetObject("BTAdd.Image")));
			this.BTAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BTAdd.Location = new System.Drawing.Point(466, 44);
			this.BTAdd.Name = "BTAdd";
			this.BTAdd.Size = new System.Drawing.Size(53, 23);
			this.BTAdd.TabIndex = 2;
			this.BTAdd.Text = "Add ";
			this.BTAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BTAdd.UseVisualStyleBackColor = true;
			this.BTAdd.Click += new System.EventHandler(this.BTAdd_Click);
			// 
			// TBDesc
			// 
			this.TBDesc.Location = new System.Drawing.Point(6, 46);
			this.TBDesc.Name = "TBDesc";
			this.TBDesc.Size = new System.Drawing.Size(365, 20);
			this.TBDesc.TabIndex = 0;
			this.TBDesc.Enter += new System.EventHandler(this.TBDesc_Enter);
			// 
			// TBAmnt
			// 
			this.TBAmnt.Location = new System.Drawing.Point(377, 46);
			this.TBAmnt.Name = "TBAmnt";
			this.TBAmnt.Size = new System.Drawing.Size(83, 20);
			this.TBAmnt.TabIndex = 1;
			this.TBAmnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// button2
			// 
			this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new System.Drawing.Point(165, 259);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(98, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "Close";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Advance Type:";
			// 
			// BTRemSelected
			// 
			this.BTRemSelected.Image = ((System.Drawing.Image)(resources.GetObject("BTRemSelected.Image")));
			this.BTRemSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BTRemSelected.Location = new System.Drawing.Point(12, 259);
			this.BTRemSelected.Name = "BTRemSelected";
			this.BTRemSelected.Size = new System.Drawing.Size(147, 23);
			this.BTRemSelected.TabIndex = 4;
			this.BTRemSelected.Text = "Remove Selected";
			this.BTRemSelected.UseVisualStyleBackColor = true;
			this.BTRemSelected.Click += new System.EventHandler(this.BTRemSelected_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Description";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(374, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Amount:";
			// 
			// DgvAdv
			// 
			this.DgvAdv.AllowUserToAddRows = false;
			this.DgvAdv.AllowUserToDeleteRows = false;
			this.DgvAdv.AllowUserToResizeColumns = false;
			this.DgvAdv.AllowUserToResizeRows = false;
			this.DgvAdv.BackgroundColor = System.Drawing.Color.White;
			this.DgvAdv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.DgvAdv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.DgvAdv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DgvAdv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DgvAdv.Location = new System.Drawing.Point(6, 72);
			this.DgvAdv.MultiSelect = false;
			this.DgvAdv.Name = "DgvAdv";
			this.DgvAdv.ReadOnly = true;
			this.DgvAdv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.DgvAdv.RowHeadersVisible = false;
			this.DgvAdv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DgvAdv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
			this.DgvAdv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
			this.DgvAdv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.DgvAdv.RowTemplate.Height = 18;
			this.DgvAdv.RowTemplate.ReadOnly = true;
			this.DgvAdv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DgvAdv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DgvAdv.Size = new System.Drawing.Size(513, 179);
			this.DgvAdv.TabIndex = 9;
			this.DgvAdv.TabStop = false;
			this.DgvAdv.Click += new System.EventHandler(this.DgvAdv_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(373, 260);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(34, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Total:";
			// 
			// TBDt
			// 
			this.TBDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.TBDt.Location = new System.Drawing.Point(413, 6);
			this.TBDt.Name = "TBDt";
			this.TBDt.Size = new System.Drawing.Size(106, 20);
			this.TBDt.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(375, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Date:";
			// 
			// RBCash
			// 
			this.RBCash.AutoSize = true;
			this.RBCash.Checked = true;
			this.RBCash.Location = new System.Drawing.Point(109, 7);
			this.RBCash.Name = "RBCash";
			this.RBCash.Size = new System.Drawing.Size(95, 17);
			this.RBCash.TabIndex = 13;
			this.RBCash.TabStop = true;
			this.RBCash.Text = "Cash Advance";
			this.RBCash.UseVisualStyleBackColor = true;
			this.RBCash.CheckedChanged += new System.EventHandler(this.RBCash_CheckedChanged);
			// 
			// RBFuel
			// 
			this.RBFuel.AutoSize = true;
			this.RBFuel.Location = new System.Drawing.Point(210, 7);
			this.RBFuel.Name = "RBFuel";
			this.RBFuel.Size = new System.Drawing.Size(91, 17);
			this.RBFuel.TabIndex = 14;
			this.RBFuel.Text = "Fuel Advance";
			this.RBFuel.UseVisualStyleBackColor = true;
			this.RBFuel.CheckedChanged += new System.EventHandler(this.RBFuel_CheckedChanged);
			// 
			// TBtot
			// 
			this.TBtot.BackColor = System.Drawing.Color.Snow;
			this.TBtot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TBtot.Cursor = System.Windows.Forms.Cursors.Default;
			this.TBtot.Location = new System.Drawing.Point(413, 257);
			this.TBtot.Name = "TBtot";
			this.TBtot.ReadOnly = true;
			this.TBtot.Size = new System.Drawing.Size(106, 20);
			this.TBtot.TabIndex = 15;
			this.TBtot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TBhidID
			// 
			this.TBhidID.BackColor = System.Drawing.SystemColors.Control;
			this.TBhidID.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBhidID.Cursor = System.Windows.Forms.Cursors.Default;
			this.TBhidID.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TBhidID.ForeColor = System.Drawing.SystemColors.Control;
			this.TBhidID.Location = new System.Drawing.Point(361, 277);
			this.TBhidID.Name = "TBhidID";
			this.TBhidID.Size = new System.Drawing.Size(10, 3);
			this.TBhidID.TabIndex = 16;
			// 
			// TBHidTipe
			// 
			this.TBHidTipe.BackColor = System.Drawing.SystemColors.Control;
			this.TBHidTipe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBHidTipe.Cursor = System.Windows.Forms.Cursors.Default;
			this.TBHidTipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TBHidTipe.ForeColor = System.Drawing.SystemColors.Control;
			this.TBHidTipe.Location = new System.Drawing.Point(377, 277);
			this.TBHidTipe.Name = "TBHidTipe";
			this.TBHidTipe.Size = new System.Drawing.Size(10, 3);
			this.TBHidTipe.TabIndex = 17;
			// 
			// AddAdvance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(526, 288);
			this.Controls.Add(this.TBtot);
			this.Controls.Add(this.RBFuel);
			this.Controls.Add(this.RBCash);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.TBDt);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DgvAdv);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.BTRemSelected);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.TBAmnt);
			this.Controls.Add(this.TBDesc);
			this.Controls.Add(this.BTAdd);
			this.Controls.Add(this.TBHidTipe);
			this.Controls.Add(this.TBhidID);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddAdvance";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add Advance";
			((System.ComponentModel.ISupportInitialize)(this.DgvAdv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

	}
}
