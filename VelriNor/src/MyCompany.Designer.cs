namespace VelriNor
{
    partial class MyCompany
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
            this.LBLCAddress = new System.Windows.Forms.Label();
            this.LBLCCity = new System.Windows.Forms.Label();
            this.LBLCState = new System.Windows.Forms.Label();
            this.LBLCZip = new System.Windows.Forms.Label();
            this.LBLCPhone = new System.Windows.Forms.Label();
            this.LBLCFax = new System.Windows.Forms.Label();
            this.TBCNam = new System.Windows.Forms.TextBox();
            this.TBCAddress = new System.Windows.Forms.TextBox();
            this.TBCCity = new System.Windows.Forms.TextBox();
            this.TBCState = new System.Windows.Forms.TextBox();
            this.TBCZip = new System.Windows.Forms.TextBox();
            this.TBCPhone = new System.Windows.Forms.TextBox();
            this.TBCFax = new System.Windows.Forms.TextBox();
            this.LBLStat = new System.Windows.Forms.Label();
            this.BTReminders = new System.Windows.Forms.Button();
            this.BTSave = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            System.Windows.Forms.Label[] labels = { this.LBLCNam, this.LBLCAddress, this.LBLCCity, this.LBLCState, this.LBLCZip, this.LBLCPhone, this.LBLCFax };
            string[] texts = { "Company Name:", "Address:", "City:", "State:", "Zip:", "Phone:", "Fax:" };
            System.Windows.Forms.TextBox[] boxes = { this.TBCNam, this.TBCAddress, this.TBCCity, this.TBCState, this.TBCZip, this.TBCPhone, this.TBCFax };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new System.Drawing.Point(10, 12 + 26 * i);
                labels[i].Size = new System.Drawing.Size(95, 20);
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(110, 10 + 26 * i);
                boxes[i].Size = new System.Drawing.Size(250, 20);
                boxes[i].TabIndex = i;
            }
            this.LBLStat.Location = new System.Drawing.Point(10, 196);
            this.LBLStat.Size = new System.Drawing.Size(95, 20);
            this.BTReminders.Location = new System.Drawing.Point(10, 220);
            this.BTReminders.Size = new System.Drawing.Size(110, 23);
            this.BTReminders.TabIndex = 9;
            this.BTReminders.Text = "Set Reminders";
            this.BTReminders.Click += new System.EventHandler(this.BTReminders_Click);
            this.BTSave.Location = new System.Drawing.Point(208, 220);
            this.BTSave.Size = new System.Drawing.Size(72, 23);
            this.BTSave.TabIndex = 7;
            this.BTSave.Text = "Save";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            this.BTClose.Location = new System.Drawing.Point(288, 220);
            this.BTClose.Size = new System.Drawing.Size(72, 23);
            this.BTClose.TabIndex = 8;
            this.BTClose.Text = "Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.ClientSize = new System.Drawing.Size(372, 254);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(boxes);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLStat, this.BTReminders, this.BTSave, this.BTClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyCompany";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "My Company";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLCNam;
        private System.Windows.Forms.Label LBLCAddress;
        private System.Windows.Forms.Label LBLCCity;
        private System.Windows.Forms.Label LBLCState;
        private System.Windows.Forms.Label LBLCZip;
        private System.Windows.Forms.Label LBLCPhone;
        private System.Windows.Forms.Label LBLCFax;
        private System.Windows.Forms.TextBox TBCNam;
        private System.Windows.Forms.TextBox TBCAddress;
        private System.Windows.Forms.TextBox TBCCity;
        private System.Windows.Forms.TextBox TBCState;
        private System.Windows.Forms.TextBox TBCZip;
        private System.Windows.Forms.TextBox TBCPhone;
        private System.Windows.Forms.TextBox TBCFax;
        private System.Windows.Forms.Label LBLStat;
        private System.Windows.Forms.Button BTReminders;
        private System.Windows.Forms.Button BTSave;
        private System.Windows.Forms.Button BTClose;
    }
}
