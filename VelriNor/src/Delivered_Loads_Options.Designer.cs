namespace VelriNor
{
    partial class Delivered_Loads_Options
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
            this.LBLFrom = new System.Windows.Forms.Label();
            this.DTFrom = new System.Windows.Forms.DateTimePicker();
            this.LBLTo = new System.Windows.Forms.Label();
            this.DTtO = new System.Windows.Forms.DateTimePicker();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLFrom.Location = new System.Drawing.Point(10, 14);
            this.LBLFrom.Size = new System.Drawing.Size(45, 20);
            this.LBLFrom.Text = "From:";
            this.DTFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTFrom.Location = new System.Drawing.Point(60, 10);
            this.DTFrom.Size = new System.Drawing.Size(110, 20);
            this.DTFrom.TabIndex = 0;
            this.LBLTo.Location = new System.Drawing.Point(185, 14);
            this.LBLTo.Size = new System.Drawing.Size(30, 20);
            this.LBLTo.Text = "To:";
            this.DTtO.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTtO.Location = new System.Drawing.Point(220, 10);
            this.DTtO.Size = new System.Drawing.Size(110, 20);
            this.DTtO.TabIndex = 1;
            this.BTOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTOk.Location = new System.Drawing.Point(174, 46);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 2;
            this.BTOk.Text = "&OK";
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(255, 46);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 3;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(342, 80);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLFrom, this.DTFrom, this.LBLTo, this.DTtO, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Delivered_Loads_Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date Range";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBLFrom;
        public System.Windows.Forms.DateTimePicker DTFrom;
        private System.Windows.Forms.Label LBLTo;
        public System.Windows.Forms.DateTimePicker DTtO;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
