namespace VelriNor
{
    partial class AddLoad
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
            this.LBLLoads = new System.Windows.Forms.Label();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.LbAddLoad = new System.Windows.Forms.ListBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            this.LBLLoads.Location = new System.Drawing.Point(8, 8);
            this.LBLLoads.Size = new System.Drawing.Size(440, 18);
            this.LBLLoads.Text = "Delivered loads not yet invoiced (select one or more):";
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.Location = new System.Drawing.Point(8, 28);
            this.Dgv.MultiSelect = true;
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(500, 250);
            this.Dgv.TabIndex = 0;
            this.Dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.Dgv_DataBindingComplete);
            this.LbAddLoad.Visible = false;
            this.BTOk.Location = new System.Drawing.Point(352, 288);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 1;
            this.BTOk.Text = "&OK";
            this.BTOk.Click += new System.EventHandler(this.BTOk_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(433, 288);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 2;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(516, 320);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLLoads, this.Dgv, this.LbAddLoad, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Load";
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBLLoads;
        private System.Windows.Forms.DataGridView Dgv;
        public System.Windows.Forms.ListBox LbAddLoad;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
