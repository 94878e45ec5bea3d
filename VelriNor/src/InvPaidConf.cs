/*
 * Records that one invoice was paid, with a paid date and a comment. The constructor shows the
 * invoice number and today's date, then starts a timer. The timer ticks once, and only if the
 * caller has made the hidden Close button visible does that tick load the stored date and comment
 * instead. Confirm writes the date, a Paid status and the comment into the invoice's first
 * matching row, then saves through tblUpdt, which closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VelriNor
{
	public class InvPaidConf : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox TBInv;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.Button BTclos;
		public System.Windows.Forms.Button BTConf;
		public System.Windows.Forms.Button BTCanc;
		private System.Windows.Forms.Timer TmrLod;
		public System.Windows.Forms.DateTimePicker TBDte;
		public System.Windows.Forms.TextBox TBPaidComm;
		private System.ComponentModel.IContainer components = null;

		private OleDbConnection connec = new OleDbConnection();
		private OleDbCommand Comman = new OleDbCommand();
		private OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
		private DataTable DtTable = new DataTable();
		private DBF Dbf = new DBF();

		public string Lod = "";

		public InvPaidConf(string InvNo)
		{
			InitializeComponent();
			connec = Dbf.ConInv();
			TBInv.Text = InvNo;
			TBDte.Value = System.DateTime.Today;
			TmrLod.Start();
		}

		private void BTCanc_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void lod()
		{
			// Matching rows are ordered by ID, so Rows[0] is the lowest-ID match; when nothing
			// matches, Rows[0] throws.
			Comman = new OleDbCommand("SELECT * FROM Invoicing WHERE InvNum LIKE ? ORDER BY ID", connec);
			Comman.Parameters.AddWithValue("?", TBInv.Text);
			DatAdapt.SelectCommand = Comman;
			DatAdapt.Fill(DtTable);

			TBDte.Text = DtTable.Rows[0]["InvDatePaid"].ToString();
			TBPaidComm.Text = DtTable.Rows[0]["InvPaidComm"].ToString();
		}

		private void BTConf_Click(object sender, System.EventArgs e)
		{
			Comman = new OleDbCommand("SELECT * FROM Invoicing WHERE InvNum LIKE ? ORDER BY ID", connec);
			Comman.Parameters.AddWithValue("?", TBInv.Text);
			DatAdapt.SelectCommand = Comman;
			DatAdapt.Fill(DtTable);
			// The date is stored as text of month, day and four-digit year separated by slashes,
			// the same pattern the picker displays.
			DtTable.Rows[0]["InvDatePaid"] = string.Format("{0:MM/dd/yyyy}", TBDte.Value);
			DtTable.Rows[0]["PendPaid"] = "Paid";
			DtTable.Rows[0]["InvPaidComm"] = TBPaidComm.Text;
			tblUpdt();
		}

		private void tblUpdt()
		{
			// The builder derives the UPDATE command from the adapter's SELECT, so Update can
			// write the edited row back; the form closes only after Update returns.
			OleDbCommandBuilder CBuilder = new OleDbCommandBuilder(DatAdapt);
			DatAdapt.Update(DtTable);
			this.Close();
		}

		private void TBInv_Click(object sender, System.EventArgs e)
		{
			TBPaidComm.Focus();
		}

		private void BTclos_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void TmrLod_Tick(object sender, System.EventArgs e)
		{
			// Stopping first makes the load run once; waiting for the tick lets the caller set
			// BTclos.Visible after construction and before the form is shown.
			TmrLod.Stop();
			if(BTclos.Visible)
			{
				lod();
				BTclos.Focus();
			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvPaidConf));
			this.BTConf = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.TBInv = new System.Windows.Forms.TextBox();
			this.TBDte = new System.Windows.Forms.DateTimePicker();
			this.BTCanc = new System.Windows.Forms.Button();
			this.TBPaidComm = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.BTclos = new System.Windows.Forms.Button();
			this.TmrLod = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// BTConf
			// 
			this.BTConf.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BTConf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTConf.ForeColor = System.Drawing.Color.Green;
			this.BTConf.Image = ((System.Drawing.Image)(resources.GetObject("BTConf.Image")));
			this.BTConf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BTConf.Location = new System.Drawing.Point(24, 147);
			this.BTConf.Name = "BTConf";
			this.BTConf.Size = new System.Drawing.Size(96, 28);
			this.BTConf.TabIndex = 1;
			this.BTConf.Text = "   Confirm";
			this.BTConf.UseVisualStyleBackColor = true;
			this.BTConf.Click += new System.EventHandler(this.BTConf_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Invoice Paid:";
			// 
			// TBInv
			// 
			this.TBInv.BackColor = System.Drawing.SystemColors.Info;
			this.TBInv.Cursor = System.Windows.Forms.Cursors.Default;
			this.TBInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TBInv.Location = new System.Drawing.Point(11, 24);
			this.TBInv.MaxLength = 100;
			this.TBInv.Name = "TBInv";
			this.TBInv.ReadOnly = true;
			this.TBInv.Size = new System.Drawing.Size(122, 26);
			this.TBInv.TabIndex = 0;
			this.TBInv.TabStop = false;
			this.TBInv.Click += new System.EventHandler(this.TBInv_Click);
			// 
			// TBDte
			// 
			this.TBDte.Cursor = System.Windows.Forms.Cursors.Hand;
			this.TBDte.CustomFormat = "MM/dd/yyyy";
			this.TBDte.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TBDte.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TBDte.Location = new System.Drawing.Point(149, 24);
			this.TBDte.Name = "TBDte";
			this.TBDte.Size = new System.Drawing.Size(122, 26);
			this.TBDte.TabIndex = 0;
			// 
			// BTCanc
			// 
			this.BTCanc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BTCanc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTCanc.ForeColor = System.Drawing.Color.Red;
			this.BTCanc.Image = ((System.Drawing.Image)(resources.GetObject("BTCanc.Image")));
			this.BTCanc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BTCanc.Location = new System.Drawing.Point(164, 147);
			this.BTCanc.Name = "BTCanc";
			this.BTCanc.Size = new System.Drawing.Size(96, 28);
			this.BTCanc.TabIndex = 2;
			this.BTCanc.Text = "   Cancel";
			this.BTCanc.UseVisualStyleBackColor = true;
			this.BTCanc.Click += new System.EventHandler(this.BTCanc_Click);
			// 
			// TBPaidComm
			// 
			this.TBPaidComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TBPaidComm.Location = new System.Drawing.Point(12, 69);
			this.TBPaidComm.MaxLength = 300;
			this.TBPaidComm.Multiline = true;
			this.TBPaidComm.Name = "TBPaidComm";
			this.TBPaidComm.Size = new System.Drawing.Size(259, 72);
			this.TBPaidComm.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 53);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 13);
			this.label2.TabIndex = 6;
			this.label2.Text = "Comments:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(146, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "On Date:";
			// 
			// BTclos
			// 
			this.BTclos.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BTclos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.BTclos.ForeColor = System.Drawing.Color.Maroon;
			this.BTclos.Image = ((System.Drawing.Image)(resources.GetObject("BTclos.Image")));
			this.BTclos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BTclos.Location = new System.Drawing.Point(85, 147);
			this.BTclos.Name = "BTclos";
			this.BTclos.Size = new System.Drawing.Size(96, 28);
			this.BTclos.TabIndex = 3;
			this.BTclos.Text = "   Close";
			this.BTclos.UseVisualStyleBackColor = true;
			this.BTclos.Visible = false;
			this.BTclos.Click += new System.EventHandler(this.BTclos_Click);
			// 
			// TmrLod
			// 
			this.TmrLod.Interval = 10;
			this.TmrLod.Tick += new System.EventHandler(this.TmrLod_Tick);
			// 
			// InvPaidConf
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 183);
			this.Controls.Add(this.BTclos);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.TBPaidComm);
			this.Controls.Add(this.BTCanc);
			this.Controls.Add(this.TBDte);
			this.Controls.Add(this.TBInv);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.BTConf);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InvPaidConf";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Invoice Paid";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
