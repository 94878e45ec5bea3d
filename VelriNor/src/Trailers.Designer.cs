namespace VelriNor
{
    partial class Trailers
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
            this.DgvTrailers = new System.Windows.Forms.DataGridView();
            this.ColTnum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrailerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTrailerSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BTReminders = new System.Windows.Forms.Button();
            this.BTDelete = new System.Windows.Forms.Button();
            this.LBLTnum = new System.Windows.Forms.Label();
            this.LBLYearr = new System.Windows.Forms.Label();
            this.LBLTrailerType = new System.Windows.Forms.Label();
            this.LBLTrailerSize = new System.Windows.Forms.Label();
            this.LBLPlate = new System.Windows.Forms.Label();
            this.LBLComm = new System.Windows.Forms.Label();
            this.TBTnum = new System.Windows.Forms.TextBox();
            this.TBYearr = new System.Windows.Forms.TextBox();
            this.TBTrailerType = new System.Windows.Forms.TextBox();
            this.TBTrailerSize = new System.Windows.Forms.TextBox();
            this.TBPlate = new System.Windows.Forms.TextBox();
            this.TBComm = new System.Windows.Forms.TextBox();
            this.BTNew = new System.Windows.Forms.Button();
            this.BTEdit = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTrailers)).BeginInit();
            this.PnlList.SuspendLayout();
            this.SuspendLayout();
            this.ColTnum.DataPropertyName = "Tnum";
            this.ColTnum.HeaderText = "Trailer No";
            this.ColTnum.Width = 80;
            this.ColTrailerType.DataPropertyName = "TrailerType";
            this.ColTrailerType.HeaderText = "Type";
            this.ColTrailerType.Width = 97;
            this.ColTrailerSize.DataPropertyName = "TrailerSize";
            this.ColTrailerSize.HeaderText = "Size";
            this.ColTrailerSize.Width = 70;
            this.DgvTrailers.AllowUserToAddRows = false;
            this.DgvTrailers.AllowUserToDeleteRows = false;
            this.DgvTrailers.AutoGenerateColumns = false;
            this.DgvTrailers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColTnum, this.ColTrailerType, this.ColTrailerSize });
            this.DgvTrailers.Location = new System.Drawing.Point(0, 0);
            this.DgvTrailers.MultiSelect = false;
            this.DgvTrailers.ReadOnly = true;
            this.DgvTrailers.RowHeadersVisible = false;
            this.DgvTrailers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvTrailers.Size = new System.Drawing.Size(250, 224);
            this.DgvTrailers.TabIndex = 0;
            this.BTReminders.Location = new System.Drawing.Point(0, 232);
            this.BTReminders.Size = new System.Drawing.Size(120, 23);
            this.BTReminders.TabIndex = 1;
            this.BTReminders.Text = "Set Reminders";
            this.BTReminders.Click += new System.EventHandler(this.BTReminders_Click);
            this.BTDelete.Location = new System.Drawing.Point(130, 232);
            this.BTDelete.Size = new System.Drawing.Size(120, 23);
            this.BTDelete.TabIndex = 2;
            this.BTDelete.Text = "Delete";
            this.BTDelete.Click += new System.EventHandler(this.BTDelete_Click);
            this.PnlList.Controls.AddRange(new System.Windows.Forms.Control[] { this.DgvTrailers, this.BTReminders, this.BTDelete });
            this.PnlList.Location = new System.Drawing.Point(8, 8);
            this.PnlList.Size = new System.Drawing.Size(250, 256);
            this.PnlList.TabIndex = 0;
            System.Windows.Forms.Label[] labels = { this.LBLTnum, this.LBLYearr, this.LBLTrailerType, this.LBLTrailerSize, this.LBLPlate, this.LBLComm };
            string[] texts = { "Trailer No:", "Year:", "Trailer Type:", "Trailer Size:", "Plate:", "Comments:" };
            System.Windows.Forms.TextBox[] boxes = { this.TBTnum, this.TBYearr, this.TBTrailerType, this.TBTrailerSize, this.TBPlate, this.TBComm };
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
            this.TBComm.Multiline = true;
            this.TBComm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBComm.Size = new System.Drawing.Size(230, 88);
            this.BTNew.Location = new System.Drawing.Point(360, 241);
            this.BTNew.Size = new System.Drawing.Size(72, 23);
            this.BTNew.TabIndex = 7;
            this.BTNew.Text = "New";
            this.BTNew.Click += new System.EventHandler(this.BTNew_Click);
            this.BTEdit.Location = new System.Drawing.Point(439, 241);
            this.BTEdit.Size = new System.Drawing.Size(72, 23);
            this.BTEdit.TabIndex = 8;
            this.BTEdit.Text = "Edit";
            this.BTEdit.Click += new System.EventHandler(this.BTEdit_Click);
            this.BTClose.Location = new System.Drawing.Point(518, 241);
            this.BTClose.Size = new System.Drawing.Size(72, 23);
            this.BTClose.TabIndex = 9;
            this.BTClose.Text = "Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.ClientSize = new System.Drawing.Size(600, 274);
            this.Controls.Add(this.PnlList);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(boxes);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.BTNew, this.BTEdit, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trailers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Trailers";
            ((System.ComponentModel.ISupportInitialize)(this.DgvTrailers)).EndInit();
            this.PnlList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel PnlList;
        private System.Windows.Forms.DataGridView DgvTrailers;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTnum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrailerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTrailerSize;
        private System.Windows.Forms.Button BTReminders;
        private System.Windows.Forms.Button BTDelete;
        private System.Windows.Forms.Label LBLTnum;
        private System.Windows.Forms.Label LBLYearr;
        private System.Windows.Forms.Label LBLTrailerType;
        private System.Windows.Forms.Label LBLTrailerSize;
        private System.Windows.Forms.Label LBLPlate;
        private System.Windows.Forms.Label LBLComm;
        private System.Windows.Forms.TextBox TBTnum;
        private System.Windows.Forms.TextBox TBYearr;
        private System.Windows.Forms.TextBox TBTrailerType;
        private System.Windows.Forms.TextBox TBTrailerSize;
        private System.Windows.Forms.TextBox TBPlate;
        private System.Windows.Forms.TextBox TBComm;
        private System.Windows.Forms.Button BTNew;
        private System.Windows.Forms.Button BTEdit;
        private System.Windows.Forms.Button BTClose;
    }
}
