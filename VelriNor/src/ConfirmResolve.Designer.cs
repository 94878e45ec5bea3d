namespace VelriNor
{
    partial class ConfirmResolve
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
            this.LBLDte = new System.Windows.Forms.Label();
            this.TBDte = new System.Windows.Forms.DateTimePicker();
            this.LBLComment = new System.Windows.Forms.Label();
            this.TbComment = new System.Windows.Forms.TextBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLDte.Location = new System.Drawing.Point(10, 12);
            this.LBLDte.Size = new System.Drawing.Size(90, 20);
            this.LBLDte.Text = "Resolved on:";
            this.TBDte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TBDte.Location = new System.Drawing.Point(105, 10);
            this.TBDte.Size = new System.Drawing.Size(110, 20);
            this.TBDte.TabIndex = 0;
            this.LBLComment.Location = new System.Drawing.Point(10, 40);
            this.LBLComment.Size = new System.Drawing.Size(200, 20);
            this.LBLComment.Text = "Confirmation Comments:";
            this.TbComment.Location = new System.Drawing.Point(10, 62);
            this.TbComment.Multiline = true;
            this.TbComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbComment.Size = new System.Drawing.Size(330, 90);
            this.TbComment.TabIndex = 1;
            this.BTOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTOk.Location = new System.Drawing.Point(184, 162);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 2;
            this.BTOk.Text = "&OK";
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(265, 162);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 3;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(352, 196);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLDte, this.TBDte, this.LBLComment, this.TbComment, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfirmResolve";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Resolve Reminder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLDte;
        public System.Windows.Forms.DateTimePicker TBDte;
        private System.Windows.Forms.Label LBLComment;
        public System.Windows.Forms.TextBox TbComment;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
