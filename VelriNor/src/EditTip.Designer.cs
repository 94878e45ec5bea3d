namespace VelriNor
{
    partial class EditTip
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
            this.LBLTip = new System.Windows.Forms.Label();
            this.CBNoShow = new System.Windows.Forms.CheckBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLTip.Location = new System.Drawing.Point(10, 10);
            this.LBLTip.Size = new System.Drawing.Size(360, 60);
            this.LBLTip.Text = "Editing a pay: every load, item or deduction you add or remove is saved at once. Click Save && Close to update the pay totals.";
            this.CBNoShow.Location = new System.Drawing.Point(10, 78);
            this.CBNoShow.Size = new System.Drawing.Size(200, 20);
            this.CBNoShow.TabIndex = 1;
            this.CBNoShow.Text = "Don't show this again";
            this.BTOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTOk.Location = new System.Drawing.Point(295, 76);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 0;
            this.BTOk.Text = "&OK";
            this.BTOk.Click += new System.EventHandler(this.BTOk_Click);
            this.AcceptButton = this.BTOk;
            this.ClientSize = new System.Drawing.Size(380, 110);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLTip, this.CBNoShow, this.BTOk });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Pay";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLTip;
        private System.Windows.Forms.CheckBox CBNoShow;
        private System.Windows.Forms.Button BTOk;
    }
}
