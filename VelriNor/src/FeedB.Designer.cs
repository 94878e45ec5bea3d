namespace VelriNor
{
    partial class FeedB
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
            this.TBFrom = new System.Windows.Forms.TextBox();
            this.LBLText = new System.Windows.Forms.Label();
            this.TBText = new System.Windows.Forms.TextBox();
            this.BTSend = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLFrom.Location = new System.Drawing.Point(10, 12);
            this.LBLFrom.Size = new System.Drawing.Size(100, 20);
            this.LBLFrom.Text = "Your e-mail:";
            this.TBFrom.Location = new System.Drawing.Point(110, 10);
            this.TBFrom.Size = new System.Drawing.Size(280, 20);
            this.TBFrom.TabIndex = 0;
            this.LBLText.Location = new System.Drawing.Point(10, 38);
            this.LBLText.Size = new System.Drawing.Size(380, 20);
            this.LBLText.Text = "Your feedback:";
            this.TBText.Location = new System.Drawing.Point(10, 60);
            this.TBText.Multiline = true;
            this.TBText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBText.Size = new System.Drawing.Size(380, 156);
            this.TBText.TabIndex = 1;
            this.BTSend.Location = new System.Drawing.Point(234, 226);
            this.BTSend.Size = new System.Drawing.Size(75, 23);
            this.BTSend.TabIndex = 2;
            this.BTSend.Text = "&Send";
            this.BTSend.Click += new System.EventHandler(this.BTSend_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(315, 226);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 3;
            this.BTCancel.Text = "&Cancel";
            this.CancelButton = this.BTCancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLFrom, this.TBFrom, this.LBLText, this.TBText, this.BTSend, this.BTCancel });
            this.ClientSize = new System.Drawing.Size(400, 260);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FeedB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send Feedback";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLFrom;
        private System.Windows.Forms.TextBox TBFrom;
        private System.Windows.Forms.Label LBLText;
        private System.Windows.Forms.TextBox TBText;
        private System.Windows.Forms.Button BTSend;
        private System.Windows.Forms.Button BTCancel;
    }
}
