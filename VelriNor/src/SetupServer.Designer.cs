namespace VelriNor
{
    partial class SetupServer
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
            this.LBLPath = new System.Windows.Forms.Label();
            this.TBPath = new System.Windows.Forms.TextBox();
            this.BTBrowse = new System.Windows.Forms.Button();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLPath.Location = new System.Drawing.Point(10, 12);
            this.LBLPath.Size = new System.Drawing.Size(200, 20);
            this.LBLPath.Text = "Data file folder:";
            this.TBPath.Location = new System.Drawing.Point(10, 34);
            this.TBPath.Size = new System.Drawing.Size(350, 20);
            this.TBPath.TabIndex = 0;
            this.BTBrowse.Location = new System.Drawing.Point(366, 32);
            this.BTBrowse.Size = new System.Drawing.Size(75, 23);
            this.BTBrowse.TabIndex = 1;
            this.BTBrowse.Text = "&Browse...";
            this.BTBrowse.Click += new System.EventHandler(this.BTBrowse_Click);
            this.BTOk.Location = new System.Drawing.Point(285, 70);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 2;
            this.BTOk.Text = "&OK";
            this.BTOk.Click += new System.EventHandler(this.BTOk_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(366, 70);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 3;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(452, 104);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLPath, this.TBPath, this.BTBrowse, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupServer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup Data File Path";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLPath;
        private System.Windows.Forms.TextBox TBPath;
        private System.Windows.Forms.Button BTBrowse;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
