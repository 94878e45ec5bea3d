namespace VelriNor
{
    partial class Companies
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
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.LBLCompName = new System.Windows.Forms.Label();
            this.TBCompName = new System.Windows.Forms.TextBox();
            this.LBLAddress = new System.Windows.Forms.Label();
            this.TBAddress = new System.Windows.Forms.TextBox();
            this.LBLCity = new System.Windows.Forms.Label();
            this.TBCity = new System.Windows.Forms.TextBox();
            this.LBLState = new System.Windows.Forms.Label();
            this.TBState = new System.Windows.Forms.TextBox();
            this.LBLPCode = new System.Windows.Forms.Label();
            this.TBPCode = new System.Windows.Forms.TextBox();
            this.LBLPhone1 = new System.Windows.Forms.Label();
            this.TBPhone1 = new System.Windows.Forms.TextBox();
            this.LBLPhone2 = new System.Windows.Forms.Label();
            this.TBPhone2 = new System.Windows.Forms.TextBox();
            this.LBLComments = new System.Windows.Forms.Label();
            this.TBComments = new System.Windows.Forms.TextBox();
            this.LBLDirections = new System.Windows.Forms.Label();
            this.TBDirections = new System.Windows.Forms.TextBox();
            this.TBHid = new System.Windows.Forms.TextBox();
            this.BTNew = new System.Windows.Forms.Button();
            this.BTSave = new System.Windows.Forms.Button();
            this.BTDelete = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.Location = new System.Drawing.Point(5, 5);
            this.Dgv.MultiSelect = false;
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(270, 350);
            this.LBLCompName.Location = new System.Drawing.Point(285, 9);
            this.LBLCompName.Size = new System.Drawing.Size(85, 20);
            this.LBLCompName.Text = "Name:";
            this.TBCompName.Location = new System.Drawing.Point(375, 5);
            this.TBCompName.Size = new System.Drawing.Size(230, 20);
            this.LBLAddress.Location = new System.Drawing.Point(285, 36);
            this.LBLAddress.Size = new System.Drawing.Size(85, 20);
            this.LBLAddress.Text = "Address:";
            this.TBAddress.Location = new System.Drawing.Point(375, 32);
            this.TBAddress.Size = new System.Drawing.Size(230, 20);
            this.LBLCity.Location = new System.Drawing.Point(285, 63);
            this.LBLCity.Size = new System.Drawing.Size(85, 20);
            this.LBLCity.Text = "City:";
            this.TBCity.Location = new System.Drawing.Point(375, 59);
            this.TBCity.Size = new System.Drawing.Size(230, 20);
            this.LBLState.Location = new System.Drawing.Point(285, 90);
            this.LBLState.Size = new System.Drawing.Size(85, 20);
            this.LBLState.Text = "State:";
            this.TBState.Location = new System.Drawing.Point(375, 86);
            this.TBState.Size = new System.Drawing.Size(230, 20);
            this.LBLPCode.Location = new System.Drawing.Point(285, 117);
            this.LBLPCode.Size = new System.Drawing.Size(85, 20);
            this.LBLPCode.Text = "Postal Code:";
            this.TBPCode.Location = new System.Drawing.Point(375, 113);
            this.TBPCode.Size = new System.Drawing.Size(230, 20);
            this.LBLPhone1.Location = new System.Drawing.Point(285, 144);
            this.LBLPhone1.Size = new System.Drawing.Size(85, 20);
            this.LBLPhone1.Text = "Phone:";
            this.TBPhone1.Location = new System.Drawing.Point(375, 140);
            this.TBPhone1.Size = new System.Drawing.Size(230, 20);
            this.LBLPhone2.Location = new System.Drawing.Point(285, 171);
            this.LBLPhone2.Size = new System.Drawing.Size(85, 20);
            this.LBLPhone2.Text = "Fax:";
            this.TBPhone2.Location = new System.Drawing.Point(375, 167);
            this.TBPhone2.Size = new System.Drawing.Size(230, 20);
            this.LBLComments.Location = new System.Drawing.Point(285, 198);
            this.LBLComments.Size = new System.Drawing.Size(85, 20);
            this.LBLComments.Text = "Special Instr.:";
            this.TBComments.Location = new System.Drawing.Point(375, 194);
            this.TBComments.Multiline = true;
            this.TBComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBComments.Size = new System.Drawing.Size(230, 45);
            this.LBLDirections.Location = new System.Drawing.Point(285, 250);
            this.LBLDirections.Size = new System.Drawing.Size(85, 20);
            this.LBLDirections.Text = "Directions:";
            this.TBDirections.Location = new System.Drawing.Point(375, 246);
            this.TBDirections.Multiline = true;
            this.TBDirections.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBDirections.Size = new System.Drawing.Size(230, 70);
            this.TBHid.Location = new System.Drawing.Point(375, 323);
            this.TBHid.Visible = false;
            this.TBHid.Size = new System.Drawing.Size(10, 20);
            this.BTNew.Location = new System.Drawing.Point(5, 365);
            this.BTNew.Size = new System.Drawing.Size(75, 23);
            this.BTNew.Text = "&New";
            this.BTNew.Click += new System.EventHandler(this.BTNew_Click);
            this.BTSave.Location = new System.Drawing.Point(86, 365);
            this.BTSave.Size = new System.Drawing.Size(75, 23);
            this.BTSave.Text = "&Save";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            this.BTDelete.Location = new System.Drawing.Point(167, 365);
            this.BTDelete.Size = new System.Drawing.Size(75, 23);
            this.BTDelete.Text = "&Delete";
            this.BTDelete.Click += new System.EventHandler(this.BTDelete_Click);
            this.BTClose.Location = new System.Drawing.Point(530, 365);
            this.BTClose.Size = new System.Drawing.Size(75, 23);
            this.BTClose.Text = "&Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.ClientSize = new System.Drawing.Size(614, 396);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.Dgv, this.LBLCompName, this.TBCompName, this.LBLAddress, this.TBAddress, this.LBLCity, this.TBCity, this.LBLState, this.TBState, this.LBLPCode, this.TBPCode, this.LBLPhone1, this.TBPhone1, this.LBLPhone2, this.TBPhone2, this.LBLComments, this.TBComments, this.LBLDirections, this.TBDirections, this.TBHid, this.BTNew, this.BTSave, this.BTDelete, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Companies";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Shippers/Receivers";
            this.Load += new System.EventHandler(this.Companies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.Label LBLCompName;
        private System.Windows.Forms.TextBox TBCompName;
        private System.Windows.Forms.Label LBLAddress;
        private System.Windows.Forms.TextBox TBAddress;
        private System.Windows.Forms.Label LBLCity;
        private System.Windows.Forms.TextBox TBCity;
        private System.Windows.Forms.Label LBLState;
        private System.Windows.Forms.TextBox TBState;
        private System.Windows.Forms.Label LBLPCode;
        private System.Windows.Forms.TextBox TBPCode;
        private System.Windows.Forms.Label LBLPhone1;
        private System.Windows.Forms.TextBox TBPhone1;
        private System.Windows.Forms.Label LBLPhone2;
        private System.Windows.Forms.TextBox TBPhone2;
        private System.Windows.Forms.Label LBLComments;
        private System.Windows.Forms.TextBox TBComments;
        private System.Windows.Forms.Label LBLDirections;
        private System.Windows.Forms.TextBox TBDirections;
        private System.Windows.Forms.TextBox TBHid;
        private System.Windows.Forms.Button BTNew;
        private System.Windows.Forms.Button BTSave;
        private System.Windows.Forms.Button BTDelete;
        private System.Windows.Forms.Button BTClose;
    }
}
