namespace VelriNor
{
    partial class IPAddressReg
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
            this.LBLCode = new System.Windows.Forms.Label();
            this.TBCode = new System.Windows.Forms.TextBox();
            this.LBLKey = new System.Windows.Forms.Label();
            this.TBKey = new System.Windows.Forms.TextBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLCode.Location = new System.Drawing.Point(10, 12);
            this.LBLCode.Size = new System.Drawing.Size(320, 20);
            this.LBLCode.Text = "Registration code of this computer:";
            this.TBCode.Location = new System.Drawing.Point(10, 34);
            this.TBCode.ReadOnly = true;
            this.TBCode.Size = new System.Drawing.Size(318, 20);
            this.TBCode.TabStop = false;
            this.LBLKey.Location = new System.Drawing.Point(10, 64);
            this.LBLKey.Size = new System.Drawing.Size(320, 20);
            this.LBLKey.Text = "Unlock key:";
            this.TBKey.Location = new System.Drawing.Point(10, 86);
            this.TBKey.Size = new System.Drawing.Size(318, 20);
            this.TBKey.TabIndex = 0;
            this.BTOk.Location = new System.Drawing.Point(172, 118);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 1;
            this.BTOk.Text = "&OK";
            this.BTOk.Click += new System.EventHandler(this.BTOk_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(253, 118);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 2;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLCode, this.TBCode, this.LBLKey, this.TBKey, this.BTOk, this.BTCancel });
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IPAddressReg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unlock BraleRix Dispatch";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLCode;
        private System.Windows.Forms.TextBox TBCode;
        private System.Windows.Forms.Label LBLKey;
        private System.Windows.Forms.TextBox TBKey;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
