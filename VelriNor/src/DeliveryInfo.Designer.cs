namespace VelriNor
{
    partial class DeliveryInfo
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
            this.LBLDateDel = new System.Windows.Forms.Label();
            this.DiDateDel = new System.Windows.Forms.TextBox();
            this.LBLTimeDel = new System.Windows.Forms.Label();
            this.DiTimeDel = new System.Windows.Forms.TextBox();
            this.LBLUnit = new System.Windows.Forms.Label();
            this.DiUnit = new System.Windows.Forms.TextBox();
            this.LBLDriver = new System.Windows.Forms.Label();
            this.DiDriver = new System.Windows.Forms.TextBox();
            this.LBLComm = new System.Windows.Forms.Label();
            this.DiComm = new System.Windows.Forms.TextBox();
            this.BTClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLDateDel.Location = new System.Drawing.Point(10, 12);
            this.LBLDateDel.Size = new System.Drawing.Size(90, 20);
            this.LBLDateDel.Text = "Delivered On:";
            this.DiDateDel.Location = new System.Drawing.Point(105, 10);
            this.DiDateDel.ReadOnly = true;
            this.DiDateDel.Size = new System.Drawing.Size(110, 20);
            this.LBLTimeDel.Location = new System.Drawing.Point(10, 38);
            this.LBLTimeDel.Size = new System.Drawing.Size(90, 20);
            this.LBLTimeDel.Text = "Time:";
            this.DiTimeDel.Location = new System.Drawing.Point(105, 36);
            this.DiTimeDel.ReadOnly = true;
            this.DiTimeDel.Size = new System.Drawing.Size(110, 20);
            this.LBLUnit.Location = new System.Drawing.Point(10, 64);
            this.LBLUnit.Size = new System.Drawing.Size(90, 20);
            this.LBLUnit.Text = "Unit:";
            this.DiUnit.Location = new System.Drawing.Point(105, 62);
            this.DiUnit.ReadOnly = true;
            this.DiUnit.Size = new System.Drawing.Size(110, 20);
            this.LBLDriver.Location = new System.Drawing.Point(10, 90);
            this.LBLDriver.Size = new System.Drawing.Size(90, 20);
            this.LBLDriver.Text = "Driver:";
            this.DiDriver.Location = new System.Drawing.Point(105, 88);
            this.DiDriver.ReadOnly = true;
            this.DiDriver.Size = new System.Drawing.Size(235, 20);
            this.LBLComm.Location = new System.Drawing.Point(10, 116);
            this.LBLComm.Size = new System.Drawing.Size(90, 20);
            this.LBLComm.Text = "Comments:";
            this.DiComm.Location = new System.Drawing.Point(10, 138);
            this.DiComm.Multiline = true;
            this.DiComm.ReadOnly = true;
            this.DiComm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DiComm.Size = new System.Drawing.Size(330, 80);
            this.BTClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTClose.Location = new System.Drawing.Point(265, 228);
            this.BTClose.Size = new System.Drawing.Size(75, 23);
            this.BTClose.TabIndex = 0;
            this.BTClose.Text = "&Close";
            this.CancelButton = this.BTClose;
            this.ClientSize = new System.Drawing.Size(352, 262);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLDateDel, this.DiDateDel, this.LBLTimeDel, this.DiTimeDel, this.LBLUnit, this.DiUnit, this.LBLDriver, this.DiDriver, this.LBLComm, this.DiComm, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeliveryInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delivery Info";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBLDateDel;
        public System.Windows.Forms.TextBox DiDateDel;
        private System.Windows.Forms.Label LBLTimeDel;
        public System.Windows.Forms.TextBox DiTimeDel;
        private System.Windows.Forms.Label LBLUnit;
        public System.Windows.Forms.TextBox DiUnit;
        private System.Windows.Forms.Label LBLDriver;
        public System.Windows.Forms.TextBox DiDriver;
        private System.Windows.Forms.Label LBLComm;
        public System.Windows.Forms.TextBox DiComm;
        private System.Windows.Forms.Button BTClose;
    }
}
