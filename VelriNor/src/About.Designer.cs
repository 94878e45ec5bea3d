namespace VelriNor
{
    partial class About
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
            this.LBLProduct = new System.Windows.Forms.Label();
            this.LBLVersion = new System.Windows.Forms.Label();
            this.BTOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.LBLProduct.Location = new System.Drawing.Point(10, 10);
            this.LBLProduct.Size = new System.Drawing.Size(280, 28);
            this.LBLVersion.Location = new System.Drawing.Point(12, 44);
            this.LBLVersion.Size = new System.Drawing.Size(278, 20);
            this.BTOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTOk.Location = new System.Drawing.Point(215, 78);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 0;
            this.BTOk.Text = "&OK";
            this.AcceptButton = this.BTOk;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLProduct, this.LBLVersion, this.BTOk });
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About BraleRix Dispatch";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLProduct;
        private System.Windows.Forms.Label LBLVersion;
        private System.Windows.Forms.Button BTOk;
    }
}
