namespace VelriNor
{
    partial class AddOtherServ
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
            this.LBLItem = new System.Windows.Forms.Label();
            this.LBLDesc = new System.Windows.Forms.Label();
            this.LBLUnits = new System.Windows.Forms.Label();
            this.LBLRate = new System.Windows.Forms.Label();
            this.LBLPrice = new System.Windows.Forms.Label();
            this.ATBItem = new System.Windows.Forms.TextBox();
            this.ATBDesc = new System.Windows.Forms.TextBox();
            this.TBUnits = new System.Windows.Forms.TextBox();
            this.TBRate = new System.Windows.Forms.TextBox();
            this.ATBPrice = new System.Windows.Forms.TextBox();
            this.BTOk = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLItem.Location = new System.Drawing.Point(10, 12);
            this.LBLItem.Size = new System.Drawing.Size(80, 20);
            this.LBLItem.Text = "Item:";
            this.ATBItem.Location = new System.Drawing.Point(95, 10);
            this.ATBItem.Size = new System.Drawing.Size(120, 20);
            this.ATBItem.TabIndex = 0;
            this.LBLDesc.Location = new System.Drawing.Point(10, 38);
            this.LBLDesc.Size = new System.Drawing.Size(80, 20);
            this.LBLDesc.Text = "Description:";
            this.ATBDesc.Location = new System.Drawing.Point(95, 36);
            this.ATBDesc.Multiline = true;
            this.ATBDesc.Size = new System.Drawing.Size(280, 50);
            this.ATBDesc.TabIndex = 1;
            this.LBLUnits.Location = new System.Drawing.Point(10, 96);
            this.LBLUnits.Size = new System.Drawing.Size(80, 20);
            this.LBLUnits.Text = "Units:";
            this.TBUnits.Location = new System.Drawing.Point(95, 94);
            this.TBUnits.Size = new System.Drawing.Size(80, 20);
            this.TBUnits.TabIndex = 2;
            this.TBUnits.Text = "1";
            this.TBUnits.TextChanged += new System.EventHandler(this.TBUnits_TextChanged);
            this.LBLRate.Location = new System.Drawing.Point(10, 122);
            this.LBLRate.Size = new System.Drawing.Size(80, 20);
            this.LBLRate.Text = "Rate $:";
            this.TBRate.Location = new System.Drawing.Point(95, 120);
            this.TBRate.Size = new System.Drawing.Size(80, 20);
            this.TBRate.TabIndex = 3;
            this.TBRate.TextChanged += new System.EventHandler(this.TBUnits_TextChanged);
            this.LBLPrice.Location = new System.Drawing.Point(10, 148);
            this.LBLPrice.Size = new System.Drawing.Size(80, 20);
            this.LBLPrice.Text = "Price $:";
            this.ATBPrice.Location = new System.Drawing.Point(95, 146);
            this.ATBPrice.ReadOnly = true;
            this.ATBPrice.Size = new System.Drawing.Size(80, 20);
            this.ATBPrice.TabStop = false;
            this.BTOk.Location = new System.Drawing.Point(219, 180);
            this.BTOk.Size = new System.Drawing.Size(75, 23);
            this.BTOk.TabIndex = 4;
            this.BTOk.Text = "&OK";
            this.BTOk.Click += new System.EventHandler(this.BTOk_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(300, 180);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 5;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTOk;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(388, 214);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLItem, this.ATBItem, this.LBLDesc, this.ATBDesc, this.LBLUnits, this.TBUnits, this.LBLRate, this.TBRate, this.LBLPrice, this.ATBPrice, this.BTOk, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddOtherServ";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Other Item";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LBLItem;
        private System.Windows.Forms.Label LBLDesc;
        private System.Windows.Forms.Label LBLUnits;
        private System.Windows.Forms.Label LBLRate;
        private System.Windows.Forms.Label LBLPrice;
        public System.Windows.Forms.TextBox ATBItem;
        public System.Windows.Forms.TextBox ATBDesc;
        public System.Windows.Forms.TextBox TBUnits;
        public System.Windows.Forms.TextBox TBRate;
        public System.Windows.Forms.TextBox ATBPrice;
        private System.Windows.Forms.Button BTOk;
        private System.Windows.Forms.Button BTCancel;
    }
}
