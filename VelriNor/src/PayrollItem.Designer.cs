namespace VelriNor
{
    partial class PayrollItem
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
            this.LBLDriver = new System.Windows.Forms.Label();
            this.CBDriver = new System.Windows.Forms.ComboBox();
            this.DgvPays = new System.Windows.Forms.DataGridView();
            this.BTNew = new System.Windows.Forms.Button();
            this.BTEdit = new System.Windows.Forms.Button();
            this.BTPrint = new System.Windows.Forms.Button();
            this.BTPaid = new System.Windows.Forms.Button();
            this.BTAdvances = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPays)).BeginInit();
            this.SuspendLayout();
            this.LBLDriver.Location = new System.Drawing.Point(10, 13);
            this.LBLDriver.Size = new System.Drawing.Size(45, 20);
            this.LBLDriver.Text = "Driver:";
            this.CBDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBDriver.Location = new System.Drawing.Point(60, 10);
            this.CBDriver.Size = new System.Drawing.Size(250, 21);
            this.CBDriver.TabIndex = 0;
            this.CBDriver.SelectedIndexChanged += new System.EventHandler(this.CBDriver_SelectedIndexChanged);
            this.DgvPays.AllowUserToAddRows = false;
            this.DgvPays.AllowUserToDeleteRows = false;
            this.DgvPays.BackgroundColor = System.Drawing.Color.White;
            this.DgvPays.Location = new System.Drawing.Point(10, 40);
            this.DgvPays.MultiSelect = false;
            this.DgvPays.ReadOnly = true;
            this.DgvPays.RowHeadersVisible = false;
            this.DgvPays.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvPays.Size = new System.Drawing.Size(700, 300);
            this.DgvPays.TabIndex = 1;
            this.BTNew.Location = new System.Drawing.Point(10, 350);
            this.BTNew.Size = new System.Drawing.Size(90, 25);
            this.BTNew.TabIndex = 2;
            this.BTNew.Text = "&New Pay";
            this.BTNew.Click += new System.EventHandler(this.BTNew_Click);
            this.BTEdit.Location = new System.Drawing.Point(105, 350);
            this.BTEdit.Size = new System.Drawing.Size(90, 25);
            this.BTEdit.TabIndex = 3;
            this.BTEdit.Text = "&Edit Pay";
            this.BTEdit.Click += new System.EventHandler(this.BTEdit_Click);
            this.BTPrint.Location = new System.Drawing.Point(200, 350);
            this.BTPrint.Size = new System.Drawing.Size(90, 25);
            this.BTPrint.TabIndex = 4;
            this.BTPrint.Text = "&Print Pay";
            this.BTPrint.Click += new System.EventHandler(this.BTPrint_Click);
            this.BTPaid.Location = new System.Drawing.Point(295, 350);
            this.BTPaid.Size = new System.Drawing.Size(90, 25);
            this.BTPaid.TabIndex = 5;
            this.BTPaid.Text = "Mark P&aid";
            this.BTPaid.Click += new System.EventHandler(this.BTPaid_Click);
            this.BTAdvances.Location = new System.Drawing.Point(420, 350);
            this.BTAdvances.Size = new System.Drawing.Size(90, 25);
            this.BTAdvances.TabIndex = 6;
            this.BTAdvances.Text = "Ad&vances";
            this.BTAdvances.Click += new System.EventHandler(this.BTAdvances_Click);
            this.BTClose.Location = new System.Drawing.Point(620, 350);
            this.BTClose.Size = new System.Drawing.Size(90, 25);
            this.BTClose.TabIndex = 7;
            this.BTClose.Text = "&Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.ClientSize = new System.Drawing.Size(720, 385);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLDriver, this.CBDriver, this.DgvPays, this.BTNew, this.BTEdit, this.BTPrint, this.BTPaid, this.BTAdvances, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PayrollItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payroll";
            this.Load += new System.EventHandler(this.PayrollItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLDriver;
        private System.Windows.Forms.ComboBox CBDriver;
        private System.Windows.Forms.DataGridView DgvPays;
        private System.Windows.Forms.Button BTNew;
        private System.Windows.Forms.Button BTEdit;
        private System.Windows.Forms.Button BTPrint;
        private System.Windows.Forms.Button BTPaid;
        private System.Windows.Forms.Button BTAdvances;
        private System.Windows.Forms.Button BTClose;
    }
}
