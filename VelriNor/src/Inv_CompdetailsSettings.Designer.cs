namespace VelriNor
{
    partial class Inv_CompdetailsSettings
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
            this.LBLCNam = new System.Windows.Forms.Label();
            this.TBCNam = new System.Windows.Forms.TextBox();
            this.LBLCAddress = new System.Windows.Forms.Label();
            this.TBCAddress = new System.Windows.Forms.TextBox();
            this.LBLCCity = new System.Windows.Forms.Label();
            this.TBCCity = new System.Windows.Forms.TextBox();
            this.LBLCState = new System.Windows.Forms.Label();
            this.TBCState = new System.Windows.Forms.TextBox();
            this.LBLCZip = new System.Windows.Forms.Label();
            this.TBCZip = new System.Windows.Forms.TextBox();
            this.LBLCPhone = new System.Windows.Forms.Label();
            this.TBCPhone = new System.Windows.Forms.TextBox();
            this.LBLCFax = new System.Windows.Forms.Label();
            this.TBCFax = new System.Windows.Forms.TextBox();
            this.LBLLogo = new System.Windows.Forms.Label();
            this.TBLogo = new System.Windows.Forms.TextBox();
            this.BTLogo = new System.Windows.Forms.Button();
            this.LBLOffsetX = new System.Windows.Forms.Label();
            this.NUDOffsetX = new System.Windows.Forms.NumericUpDown();
            this.LBLOffsetY = new System.Windows.Forms.Label();
            this.NUDOffsetY = new System.Windows.Forms.NumericUpDown();
            this.BTSave = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            this.DialogLogo = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOffsetX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOffsetY)).BeginInit();
            this.SuspendLayout();
            this.LBLCNam.Location = new System.Drawing.Point(10, 13);
            this.LBLCNam.Size = new System.Drawing.Size(95, 18);
            this.LBLCNam.Text = "Company Name:";
            this.TBCNam.Location = new System.Drawing.Point(110, 10);
            this.TBCNam.Size = new System.Drawing.Size(260, 20);
            this.TBCNam.TabIndex = 0;
            this.LBLCAddress.Location = new System.Drawing.Point(10, 39);
            this.LBLCAddress.Size = new System.Drawing.Size(95, 18);
            this.LBLCAddress.Text = "Address:";
            this.TBCAddress.Location = new System.Drawing.Point(110, 36);
            this.TBCAddress.Size = new System.Drawing.Size(260, 20);
            this.TBCAddress.TabIndex = 1;
            this.LBLCCity.Location = new System.Drawing.Point(10, 65);
            this.LBLCCity.Size = new System.Drawing.Size(95, 18);
            this.LBLCCity.Text = "City:";
            this.TBCCity.Location = new System.Drawing.Point(110, 62);
            this.TBCCity.Size = new System.Drawing.Size(260, 20);
            this.TBCCity.TabIndex = 2;
            this.LBLCState.Location = new System.Drawing.Point(10, 91);
            this.LBLCState.Size = new System.Drawing.Size(95, 18);
            this.LBLCState.Text = "State:";
            this.TBCState.Location = new System.Drawing.Point(110, 88);
            this.TBCState.Size = new System.Drawing.Size(260, 20);
            this.TBCState.TabIndex = 3;
            this.LBLCZip.Location = new System.Drawing.Point(10, 117);
            this.LBLCZip.Size = new System.Drawing.Size(95, 18);
            this.LBLCZip.Text = "Zip:";
            this.TBCZip.Location = new System.Drawing.Point(110, 114);
            this.TBCZip.Size = new System.Drawing.Size(260, 20);
            this.TBCZip.TabIndex = 4;
            this.LBLCPhone.Location = new System.Drawing.Point(10, 143);
            this.LBLCPhone.Size = new System.Drawing.Size(95, 18);
            this.LBLCPhone.Text = "Phone:";
            this.TBCPhone.Location = new System.Drawing.Point(110, 140);
            this.TBCPhone.Size = new System.Drawing.Size(260, 20);
            this.TBCPhone.TabIndex = 5;
            this.LBLCFax.Location = new System.Drawing.Point(10, 169);
            this.LBLCFax.Size = new System.Drawing.Size(95, 18);
            this.LBLCFax.Text = "Fax:";
            this.TBCFax.Location = new System.Drawing.Point(110, 166);
            this.TBCFax.Size = new System.Drawing.Size(260, 20);
            this.TBCFax.TabIndex = 6;
            this.LBLLogo.Location = new System.Drawing.Point(10, 195);
            this.LBLLogo.Size = new System.Drawing.Size(95, 18);
            this.LBLLogo.Text = "Logo File:";
            this.TBLogo.Location = new System.Drawing.Point(110, 192);
            this.TBLogo.Size = new System.Drawing.Size(190, 20);
            this.TBLogo.TabIndex = 7;
            this.BTLogo.Location = new System.Drawing.Point(305, 190);
            this.BTLogo.Size = new System.Drawing.Size(65, 24);
            this.BTLogo.TabIndex = 8;
            this.BTLogo.Text = "&Browse...";
            this.BTLogo.Click += new System.EventHandler(this.BTLogo_Click);
            this.LBLOffsetX.Location = new System.Drawing.Point(10, 221);
            this.LBLOffsetX.Size = new System.Drawing.Size(95, 18);
            this.LBLOffsetX.Text = "Printer Offset X:";
            this.NUDOffsetX.Location = new System.Drawing.Point(110, 218);
            this.NUDOffsetX.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NUDOffsetX.Minimum = new decimal(new int[] { 500, 0, 0, -2147483648 });
            this.NUDOffsetX.Size = new System.Drawing.Size(70, 20);
            this.NUDOffsetX.TabIndex = 9;
            this.LBLOffsetY.Location = new System.Drawing.Point(190, 221);
            this.LBLOffsetY.Size = new System.Drawing.Size(95, 18);
            this.LBLOffsetY.Text = "Printer Offset Y:";
            this.NUDOffsetY.Location = new System.Drawing.Point(290, 218);
            this.NUDOffsetY.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.NUDOffsetY.Minimum = new decimal(new int[] { 500, 0, 0, -2147483648 });
            this.NUDOffsetY.Size = new System.Drawing.Size(70, 20);
            this.NUDOffsetY.TabIndex = 10;
            this.BTSave.Location = new System.Drawing.Point(214, 254);
            this.BTSave.Size = new System.Drawing.Size(75, 27);
            this.BTSave.TabIndex = 11;
            this.BTSave.Text = "&Save";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            this.BTClose.Location = new System.Drawing.Point(295, 254);
            this.BTClose.Size = new System.Drawing.Size(75, 27);
            this.BTClose.TabIndex = 12;
            this.BTClose.Text = "&Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.DialogLogo.Filter = "Pictures|*.bmp;*.gif;*.jpg;*.jpeg;*.png|All files|*.*";
            this.ClientSize = new System.Drawing.Size(380, 291);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLCNam, this.TBCNam, this.LBLCAddress, this.TBCAddress, this.LBLCCity, this.TBCCity, this.LBLCState, this.TBCState, this.LBLCZip, this.TBCZip, this.LBLCPhone, this.TBCPhone, this.LBLCFax, this.TBCFax, this.LBLLogo, this.TBLogo, this.BTLogo, this.LBLOffsetX, this.NUDOffsetX, this.LBLOffsetY, this.NUDOffsetY, this.BTSave, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Inv_CompdetailsSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Company Details, Logo and Printer Offsets";
            ((System.ComponentModel.ISupportInitialize)(this.NUDOffsetX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDOffsetY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLCNam;
        private System.Windows.Forms.TextBox TBCNam;
        private System.Windows.Forms.Label LBLCAddress;
        private System.Windows.Forms.TextBox TBCAddress;
        private System.Windows.Forms.Label LBLCCity;
        private System.Windows.Forms.TextBox TBCCity;
        private System.Windows.Forms.Label LBLCState;
        private System.Windows.Forms.TextBox TBCState;
        private System.Windows.Forms.Label LBLCZip;
        private System.Windows.Forms.TextBox TBCZip;
        private System.Windows.Forms.Label LBLCPhone;
        private System.Windows.Forms.TextBox TBCPhone;
        private System.Windows.Forms.Label LBLCFax;
        private System.Windows.Forms.TextBox TBCFax;
        private System.Windows.Forms.Label LBLLogo;
        private System.Windows.Forms.TextBox TBLogo;
        private System.Windows.Forms.Button BTLogo;
        private System.Windows.Forms.Label LBLOffsetX;
        private System.Windows.Forms.NumericUpDown NUDOffsetX;
        private System.Windows.Forms.Label LBLOffsetY;
        private System.Windows.Forms.NumericUpDown NUDOffsetY;
        private System.Windows.Forms.Button BTSave;
        private System.Windows.Forms.Button BTClose;
        private System.Windows.Forms.OpenFileDialog DialogLogo;
    }
}
