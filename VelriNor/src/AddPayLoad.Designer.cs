namespace VelriNor
{
    partial class AddPayLoad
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
            this.LBLMain = new System.Windows.Forms.Label();
            this.TBMain = new System.Windows.Forms.TextBox();
            this.LBLMils = new System.Windows.Forms.Label();
            this.TBLodMils = new System.Windows.Forms.TextBox();
            this.LBLAmnt = new System.Windows.Forms.Label();
            this.TBLodAmnt = new System.Windows.Forms.TextBox();
            this.RBPercent = new System.Windows.Forms.RadioButton();
            this.RBCPM = new System.Windows.Forms.RadioButton();
            this.LBLCpmPerc = new System.Windows.Forms.Label();
            this.TBCPMPerc = new System.Windows.Forms.TextBox();
            this.LBLFinal = new System.Windows.Forms.Label();
            this.TBFinalAmnt = new System.Windows.Forms.TextBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLMain.Location = new System.Drawing.Point(10, 12);
            this.LBLMain.Size = new System.Drawing.Size(100, 20);
            this.LBLMain.Text = "Description:";
            this.TBMain.Location = new System.Drawing.Point(115, 10);
            this.TBMain.Size = new System.Drawing.Size(300, 20);
            this.TBMain.TabIndex = 0;
            this.LBLMils.Location = new System.Drawing.Point(10, 40);
            this.LBLMils.Size = new System.Drawing.Size(100, 20);
            this.LBLMils.Text = "Miles:";
            this.TBLodMils.Location = new System.Drawing.Point(115, 38);
            this.TBLodMils.Size = new System.Drawing.Size(90, 20);
            this.TBLodMils.TabIndex = 1;
            this.TBLodMils.TextChanged += new System.EventHandler(this.Calc);
            this.LBLAmnt.Location = new System.Drawing.Point(10, 66);
            this.LBLAmnt.Size = new System.Drawing.Size(100, 20);
            this.LBLAmnt.Text = "Load Amount $:";
            this.TBLodAmnt.Location = new System.Drawing.Point(115, 64);
            this.TBLodAmnt.Size = new System.Drawing.Size(90, 20);
            this.TBLodAmnt.TabIndex = 2;
            this.TBLodAmnt.TextChanged += new System.EventHandler(this.Calc);
            this.RBPercent.Location = new System.Drawing.Point(115, 90);
            this.RBPercent.Size = new System.Drawing.Size(80, 20);
            this.RBPercent.TabIndex = 3;
            this.RBPercent.Text = "Percent";
            this.RBPercent.CheckedChanged += new System.EventHandler(this.Calc);
            this.RBCPM.Location = new System.Drawing.Point(200, 90);
            this.RBCPM.Size = new System.Drawing.Size(80, 20);
            this.RBCPM.TabIndex = 4;
            this.RBCPM.Text = "CPM";
            this.RBCPM.CheckedChanged += new System.EventHandler(this.Calc);
            this.LBLCpmPerc.Location = new System.Drawing.Point(10, 118);
            this.LBLCpmPerc.Size = new System.Drawing.Size(100, 20);
            this.LBLCpmPerc.Text = "Percent";
            this.TBCPMPerc.Location = new System.Drawing.Point(115, 116);
            this.TBCPMPerc.Size = new System.Drawing.Size(90, 20);
            this.TBCPMPerc.TabIndex = 5;
            this.TBCPMPerc.TextChanged += new System.EventHandler(this.Calc);
            this.LBLFinal.Location = new System.Drawing.Point(10, 144);
            this.LBLFinal.Size = new System.Drawing.Size(100, 20);
            this.LBLFinal.Text = "Final Amount $:";
            this.TBFinalAmnt.Location = new System.Drawing.Point(115, 142);
            this.TBFinalAmnt.ReadOnly = true;
            this.TBFinalAmnt.Size = new System.Drawing.Size(90, 20);
            this.TBFinalAmnt.TabStop = false;
            this.BTOk.Location = new System.Drawing.Point(259, 176);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 6;
            this.BTOk.Text = "&OK";
            this.BTOk.Click += new System.EventHandler(this.BTOk_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(340, 176);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 7;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(428, 210);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLMain, this.TBMain, this.LBLMils, this.TBLodMils, this.LBLAmnt, this.TBLodAmnt, this.RBPercent, this.RBCPM, this.LBLCpmPerc, this.TBCPMPerc, this.LBLFinal, this.TBFinalAmnt, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPayLoad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Load";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLMain;
        public System.Windows.Forms.TextBox TBMain;
        private System.Windows.Forms.Label LBLMils;
        public System.Windows.Forms.TextBox TBLodMils;
        private System.Windows.Forms.Label LBLAmnt;
        public System.Windows.Forms.TextBox TBLodAmnt;
        public System.Windows.Forms.RadioButton RBPercent;
        public System.Windows.Forms.RadioButton RBCPM;
        public System.Windows.Forms.Label LBLCpmPerc;
        public System.Windows.Forms.TextBox TBCPMPerc;
        private System.Windows.Forms.Label LBLFinal;
        public System.Windows.Forms.TextBox TBFinalAmnt;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
