namespace VelriNor
{
    partial class AddNotes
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
            this.TBNts = new System.Windows.Forms.TextBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.TBNts.AcceptsReturn = true;
            this.TBNts.Location = new System.Drawing.Point(10, 10);
            this.TBNts.Multiline = true;
            this.TBNts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBNts.Size = new System.Drawing.Size(380, 120);
            this.TBNts.TabIndex = 0;
            this.BTOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTOk.Location = new System.Drawing.Point(234, 140);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 1;
            this.BTOk.Text = "&OK";
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(315, 140);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 2;
            this.BTCancel.Text = "&Cancel";
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(400, 174);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.TBNts, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNotes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pay Notes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox TBNts;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
