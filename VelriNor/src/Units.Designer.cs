namespace VelriNor
{
    partial class Units
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.PnlList = new System.Windows.Forms.Panel();
            this.DgvUnits = new System.Windows.Forms.DataGridView();
            this.ColUnitNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDriver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTFree = new System.Windows.Forms.Button();
            this.BTReminders = new System.Windows.Forms.Button();
            this.BTDelete = new System.Windows.Forms.Button();
            this.BTDrivers = new System.Windows.Forms.Button();
            this.LBLUnitNo = new System.Windows.Forms.Label();
            this.LBLYearr = new System.Windows.Forms.Label();
            this.LBLTrailerSize = new System.Windows.Forms.Label();
            this.LBLTrailerType = new System.Windows.Forms.Label();
            this.LBLMaxWeight = new System.Windows.Forms.Label();
            this.LBLFuelCard = new System.Windows.Forms.Label();
            this.LBLDriver = new System.Windows.Forms.Label();
            this.LBLComm = new System.Windows.Forms.Label();
            this.TBUnitNo = new System.Windows.Forms.TextBox();
            this.TBYearr = new System.Windows.Forms.TextBox();
            this.TBTrailerSize = new System.Windows.Forms.TextBox();
            this.TBTrailerType = new System.Windows.Forms.TextBox();
            this.TBMaxWeight = new System.Windows.Forms.TextBox();
            this.TBFuelCard = new System.Windows.Forms.TextBox();
            this.TBDriver = new System.Windows.Forms.TextBox();
            this.TBComm = new System.Windows.Forms.TextBox();
            this.BTNew = new System.Windows.Forms.Button();
            this.BTEdit = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvUnits)).BeginInit();
            this.PnlList.SuspendLayout();
            this.SuspendLayout();
            this.ColUnitNo.DataPropertyName = "UnitNo";
            this.ColUnitNo.HeaderText = "Unit No";
            this.ColUnitNo.Width = 70;
            this.ColStat.DataPropertyName = "Stat";
            this.ColStat.HeaderText = "Status";
            this.ColStat.Width = 75;
            this.ColDriver.DataPropertyName = "Driver";
            this.ColDriver.HeaderText = "Driver";
            this.ColDriver.Width = 102;
            this.DgvUnits.AllowUserToAddRows = false;
            this.DgvUnits.AllowUserToDeleteRows = false;
            this.DgvUnits.AutoGenerateColumns = false;
            this.DgvUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColUnitNo, this.ColStat, this.ColDriver });
            this.DgvUnits.Location = new System.Drawing.Point(0, 0);
            this.DgvUnits.MultiSelect = false;
            this.DgvUnits.ReadOnly = true;
            this.DgvUnits.RowHeadersVisible = false;
            this.DgvUnits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvUnits.Size = new System.Drawing.Size(250, 250);
            this.DgvUnits.TabIndex = 0;
            this.BTFree.Location = new System.Drawing.Point(0, 258);
            this.BTFree.Size = new System.Drawing.Size(120, 23);
            this.BTFree.TabIndex = 1;
            this.BTFree.Text = "Free Unit";
            this.BTFree.Click += new System.EventHandler(this.BTFree_Click);
            this.BTReminders.Location = new System.Drawing.Point(130, 258);
            this.BTReminders.Size = new System.Drawing.Size(120, 23);
            this.BTReminders.TabIndex = 2;
            this.BTReminders.Text = "Set Reminders";
            this.BTReminders.Click += new System.EventHandler(this.BTReminders_Click);
            this.BTDelete.Location = new System.Drawing.Point(0, 287);
            this.BTDelete.Size = new System.Drawing.Size(120, 23);
            this.BTDelete.TabIndex = 3;
            this.BTDelete.Text = "Delete";
            this.BTDelete.Click += new System.EventHandler(this.BTDelete_Click);
            this.BTDrivers.Location = new System.Drawing.Point(130, 287);
            this.BTDrivers.Size = new System.Drawing.Size(120, 23);
            this.BTDrivers.TabIndex = 4;
            this.BTDrivers.Text = "Drivers";
            this.BTDrivers.Click += new System.EventHandler(this.BTDrivers_Click);
            this.PnlList.Controls.AddRange(new System.Windows.Forms.Control[] { this.DgvUnits, this.BTFree, this.BTReminders, this.BTDelete, this.BTDrivers });
            this.PnlList.Location = new System.Drawing.Point(8, 8);
            this.PnlList.Size = new System.Drawing.Size(250, 312);
            this.PnlList.TabIndex = 0;
            System.Windows.Forms.Label[] labels = { this.LBLUnitNo, this.LBLYearr, this.LBLTrailerSize, this.LBLTrailerType, this.LBLMaxWeight, this.LBLFuelCard, this.LBLDriver, this.LBLComm };
            string[] texts = { "Unit No:", "Year:", "Trailer Size:", "Trailer Type:", "Max Weight:", "Fuel Card:", "Driver:", "Comments:" };
            System.Windows.Forms.TextBox[] boxes = { this.TBUnitNo, this.TBYearr, this.TBTrailerSize, this.TBTrailerType, this.TBMaxWeight, this.TBFuelCard, this.TBDriver, this.TBComm };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new System.Drawing.Point(268, 12 + 26 * i);
                labels[i].Size = new System.Drawing.Size(88, 20);
                labels[i].Text = texts[i];
                boxes[i].BackColor = System.Drawing.Color.WhiteSmoke;
                boxes[i].Location = new System.Drawing.Point(360, 10 + 26 * i);
                boxes[i].ReadOnly = true;
                boxes[i].Size = new System.Drawing.Size(230, 20);
                boxes[i].TabIndex = 1 + i;
            }
            this.TBDriver.TabStop = false;
            this.TBComm.Multiline = true;
            this.TBComm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBComm.Size = new System.Drawing.Size(230, 86);
            this.BTNew.Location = new System.Drawing.Point(360, 297);
            this.BTNew.Size = new System.Drawing.Size(72, 23);
            this.BTNew.TabIndex = 9;
            this.BTNew.Text = "New";
            this.BTNew.Click += new System.EventHandler(this.BTNew_Click);
            this.BTEdit.Location = new System.Drawing.Point(439, 297);
            this.BTEdit.Size = new System.Drawing.Size(72, 23);
            this.BTEdit.TabIndex = 10;
            this.BTEdit.Text = "Edit";
            this.BTEdit.Click += new System.EventHandler(this.BTEdit_Click);
            this.BTClose.Location = new System.Drawing.Point(518, 297);
            this.BTClose.Size = new System.Drawing.Size(72, 23);
            this.BTClose.TabIndex = 11;
            this.BTClose.Text = "Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.ClientSize = new System.Drawing.Size(600, 330);
            this.Controls.Add(this.PnlList);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(boxes);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.BTNew, this.BTEdit, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Units";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Power Units";
            ((System.ComponentModel.ISupportInitialize)(this.DgvUnits)).EndInit();
            this.PnlList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel PnlList;
        private System.Windows.Forms.DataGridView DgvUnits;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUnitNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStat;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDriver;
        private System.Windows.Forms.Button BTFree;
        private System.Windows.Forms.Button BTReminders;
        private System.Windows.Forms.Button BTDelete;
        public System.Windows.Forms.Button BTDrivers;
        private System.Windows.Forms.Label LBLUnitNo;
        private System.Windows.Forms.Label LBLYearr;
        private System.Windows.Forms.Label LBLTrailerSize;
        private System.Windows.Forms.Label LBLTrailerType;
        private System.Windows.Forms.Label LBLMaxWeight;
        private System.Windows.Forms.Label LBLFuelCard;
        private System.Windows.Forms.Label LBLDriver;
        private System.Windows.Forms.Label LBLComm;
        private System.Windows.Forms.TextBox TBUnitNo;
        private System.Windows.Forms.TextBox TBYearr;
        private System.Windows.Forms.TextBox TBTrailerSize;
        private System.Windows.Forms.TextBox TBTrailerType;
        private System.Windows.Forms.TextBox TBMaxWeight;
        private System.Windows.Forms.TextBox TBFuelCard;
        private System.Windows.Forms.TextBox TBDriver;
        private System.Windows.Forms.TextBox TBComm;
        private System.Windows.Forms.Button BTNew;
        private System.Windows.Forms.Button BTEdit;
        private System.Windows.Forms.Button BTClose;
    }
}
