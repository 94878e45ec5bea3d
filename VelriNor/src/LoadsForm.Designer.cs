namespace VelriNor
{
    partial class LoadsForm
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
            this.LBLNumb = new System.Windows.Forms.Label();
            this.TBNumb = new System.Windows.Forms.TextBox();
            this.LBLFrom = new System.Windows.Forms.Label();
            this.TBSavFrom = new System.Windows.Forms.ComboBox();
            this.LBLTo = new System.Windows.Forms.Label();
            this.TBSavTo = new System.Windows.Forms.ComboBox();
            this.LBLPuDate = new System.Windows.Forms.Label();
            this.TBSavPuDate = new System.Windows.Forms.DateTimePicker();
            this.LBLDelDate = new System.Windows.Forms.Label();
            this.TBSavDelDate = new System.Windows.Forms.DateTimePicker();
            this.LBLBroker = new System.Windows.Forms.Label();
            this.TBSavBroker = new System.Windows.Forms.ComboBox();
            this.LBLUnit = new System.Windows.Forms.Label();
            this.TBSAssinTo = new System.Windows.Forms.ComboBox();
            this.LBLStatus = new System.Windows.Forms.Label();
            this.TBStatus = new System.Windows.Forms.ComboBox();
            this.LBLPrice = new System.Windows.Forms.Label();
            this.TBPrice = new System.Windows.Forms.TextBox();
            this.LBLDistance = new System.Windows.Forms.Label();
            this.TBDistance = new System.Windows.Forms.TextBox();
            this.BTSave = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLNumb.Location = new System.Drawing.Point(10, 14);
            this.LBLNumb.Size = new System.Drawing.Size(80, 20);
            this.LBLNumb.Text = "Load#:";
            this.TBNumb.Location = new System.Drawing.Point(95, 10);
            this.TBNumb.Size = new System.Drawing.Size(150, 20);
            this.TBNumb.TabIndex = 0;
            this.LBLFrom.Location = new System.Drawing.Point(10, 41);
            this.LBLFrom.Size = new System.Drawing.Size(80, 20);
            this.LBLFrom.Text = "From:";
            this.TBSavFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TBSavFrom.Location = new System.Drawing.Point(95, 37);
            this.TBSavFrom.Size = new System.Drawing.Size(220, 21);
            this.TBSavFrom.TabIndex = 1;
            this.LBLTo.Location = new System.Drawing.Point(10, 68);
            this.LBLTo.Size = new System.Drawing.Size(80, 20);
            this.LBLTo.Text = "To:";
            this.TBSavTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TBSavTo.Location = new System.Drawing.Point(95, 64);
            this.TBSavTo.Size = new System.Drawing.Size(220, 21);
            this.TBSavTo.TabIndex = 2;
            this.LBLPuDate.Location = new System.Drawing.Point(10, 95);
            this.LBLPuDate.Size = new System.Drawing.Size(80, 20);
            this.LBLPuDate.Text = "P/U Date:";
            this.TBSavPuDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TBSavPuDate.Location = new System.Drawing.Point(95, 91);
            this.TBSavPuDate.Size = new System.Drawing.Size(110, 20);
            this.TBSavPuDate.TabIndex = 3;
            this.LBLDelDate.Location = new System.Drawing.Point(10, 122);
            this.LBLDelDate.Size = new System.Drawing.Size(80, 20);
            this.LBLDelDate.Text = "Del Date:";
            this.TBSavDelDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TBSavDelDate.Location = new System.Drawing.Point(95, 118);
            this.TBSavDelDate.Size = new System.Drawing.Size(110, 20);
            this.TBSavDelDate.TabIndex = 4;
            this.LBLBroker.Location = new System.Drawing.Point(10, 149);
            this.LBLBroker.Size = new System.Drawing.Size(80, 20);
            this.LBLBroker.Text = "Broker:";
            this.TBSavBroker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TBSavBroker.Location = new System.Drawing.Point(95, 145);
            this.TBSavBroker.Size = new System.Drawing.Size(220, 21);
            this.TBSavBroker.TabIndex = 5;
            this.LBLUnit.Location = new System.Drawing.Point(10, 176);
            this.LBLUnit.Size = new System.Drawing.Size(80, 20);
            this.LBLUnit.Text = "To Unit:";
            this.TBSAssinTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TBSAssinTo.Location = new System.Drawing.Point(95, 172);
            this.TBSAssinTo.Size = new System.Drawing.Size(110, 21);
            this.TBSAssinTo.TabIndex = 6;
            this.LBLStatus.Location = new System.Drawing.Point(10, 203);
            this.LBLStatus.Size = new System.Drawing.Size(80, 20);
            this.LBLStatus.Text = "Status:";
            this.TBStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TBStatus.Location = new System.Drawing.Point(95, 199);
            this.TBStatus.Size = new System.Drawing.Size(110, 21);
            this.TBStatus.TabIndex = 7;
            this.LBLPrice.Location = new System.Drawing.Point(10, 230);
            this.LBLPrice.Size = new System.Drawing.Size(80, 20);
            this.LBLPrice.Text = "Price $:";
            this.TBPrice.Location = new System.Drawing.Point(95, 226);
            this.TBPrice.Size = new System.Drawing.Size(110, 20);
            this.TBPrice.TabIndex = 8;
            this.LBLDistance.Location = new System.Drawing.Point(10, 257);
            this.LBLDistance.Size = new System.Drawing.Size(80, 20);
            this.LBLDistance.Text = "Distance:";
            this.TBDistance.Location = new System.Drawing.Point(95, 253);
            this.TBDistance.Size = new System.Drawing.Size(110, 20);
            this.TBDistance.TabIndex = 9;
            this.BTSave.Location = new System.Drawing.Point(159, 290);
            this.BTSave.Size = new System.Drawing.Size(75, 23);
            this.BTSave.TabIndex = 10;
            this.BTSave.Text = "&Save";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(240, 290);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 11;
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTSave;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(328, 324);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLNumb, this.TBNumb, this.LBLFrom, this.TBSavFrom, this.LBLTo, this.TBSavTo, this.LBLPuDate, this.TBSavPuDate, this.LBLDelDate, this.TBSavDelDate, this.LBLBroker, this.TBSavBroker, this.LBLUnit, this.TBSAssinTo, this.LBLStatus, this.TBStatus, this.LBLPrice, this.TBPrice, this.LBLDistance, this.TBDistance, this.BTSave, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBLNumb;
        private System.Windows.Forms.TextBox TBNumb;
        private System.Windows.Forms.Label LBLFrom;
        private System.Windows.Forms.ComboBox TBSavFrom;
        private System.Windows.Forms.Label LBLTo;
        private System.Windows.Forms.ComboBox TBSavTo;
        private System.Windows.Forms.Label LBLPuDate;
        private System.Windows.Forms.DateTimePicker TBSavPuDate;
        private System.Windows.Forms.Label LBLDelDate;
        private System.Windows.Forms.DateTimePicker TBSavDelDate;
        private System.Windows.Forms.Label LBLBroker;
        public System.Windows.Forms.ComboBox TBSavBroker;
        private System.Windows.Forms.Label LBLUnit;
        public System.Windows.Forms.ComboBox TBSAssinTo;
        private System.Windows.Forms.Label LBLStatus;
        public System.Windows.Forms.ComboBox TBStatus;
        private System.Windows.Forms.Label LBLPrice;
        private System.Windows.Forms.TextBox TBPrice;
        private System.Windows.Forms.Label LBLDistance;
        private System.Windows.Forms.TextBox TBDistance;
        private System.Windows.Forms.Button BTSave;
        private System.Windows.Forms.Button BTCancel;
    }
}
