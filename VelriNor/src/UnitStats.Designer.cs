namespace VelriNor
{
    partial class UnitStats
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
            this.LBLUnitNo = new System.Windows.Forms.Label();
            this.TBUnitNo = new System.Windows.Forms.TextBox();
            this.BTUnitDet = new System.Windows.Forms.Button();
            this.LBLDriver = new System.Windows.Forms.Label();
            this.TBDriver = new System.Windows.Forms.TextBox();
            this.LBLLoad = new System.Windows.Forms.Label();
            this.TBLoad = new System.Windows.Forms.TextBox();
            this.LBLStat = new System.Windows.Forms.Label();
            this.CBStat = new System.Windows.Forms.ComboBox();
            this.LBLLoc = new System.Windows.Forms.Label();
            this.TBLoc = new System.Windows.Forms.TextBox();
            this.LBLUpdated = new System.Windows.Forms.Label();
            this.DTUpdated = new System.Windows.Forms.DateTimePicker();
            this.LBLETA = new System.Windows.Forms.Label();
            this.TBETA = new System.Windows.Forms.TextBox();
            this.BTSave = new System.Windows.Forms.Button();
            this.BTCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.LBLUnitNo.Location = new System.Drawing.Point(10, 14);
            this.LBLUnitNo.Size = new System.Drawing.Size(80, 20);
            this.LBLUnitNo.Text = "Unit No:";
            this.TBUnitNo.Location = new System.Drawing.Point(95, 10);
            this.TBUnitNo.ReadOnly = true;
            this.TBUnitNo.Size = new System.Drawing.Size(110, 20);
            this.BTUnitDet.Location = new System.Drawing.Point(215, 9);
            this.BTUnitDet.Size = new System.Drawing.Size(70, 23);
            this.BTUnitDet.Text = "Details";
            this.BTUnitDet.Click += new System.EventHandler(this.BTUnitDet_Click);
            this.LBLDriver.Location = new System.Drawing.Point(10, 41);
            this.LBLDriver.Size = new System.Drawing.Size(80, 20);
            this.LBLDriver.Text = "Driver:";
            this.TBDriver.Location = new System.Drawing.Point(95, 37);
            this.TBDriver.ReadOnly = true;
            this.TBDriver.Size = new System.Drawing.Size(230, 20);
            this.LBLLoad.Location = new System.Drawing.Point(10, 68);
            this.LBLLoad.Size = new System.Drawing.Size(80, 20);
            this.LBLLoad.Text = "Load:";
            this.TBLoad.Location = new System.Drawing.Point(95, 64);
            this.TBLoad.ReadOnly = true;
            this.TBLoad.Size = new System.Drawing.Size(230, 20);
            this.LBLStat.Location = new System.Drawing.Point(10, 95);
            this.LBLStat.Size = new System.Drawing.Size(80, 20);
            this.LBLStat.Text = "Status:";
            this.CBStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStat.Items.AddRange(new object[] { "Available", "Assigned", "Dispatched", "Hold", "Off" });
            this.CBStat.Location = new System.Drawing.Point(95, 91);
            this.CBStat.Size = new System.Drawing.Size(110, 21);
            this.LBLLoc.Location = new System.Drawing.Point(10, 122);
            this.LBLLoc.Size = new System.Drawing.Size(80, 20);
            this.LBLLoc.Text = "Location:";
            this.TBLoc.Location = new System.Drawing.Point(95, 118);
            this.TBLoc.Size = new System.Drawing.Size(230, 20);
            this.LBLUpdated.Location = new System.Drawing.Point(10, 149);
            this.LBLUpdated.Size = new System.Drawing.Size(80, 20);
            this.LBLUpdated.Text = "Updated:";
            this.DTUpdated.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTUpdated.Location = new System.Drawing.Point(95, 145);
            this.DTUpdated.Size = new System.Drawing.Size(110, 20);
            this.LBLETA.Location = new System.Drawing.Point(10, 176);
            this.LBLETA.Size = new System.Drawing.Size(80, 20);
            this.LBLETA.Text = "ETA:";
            this.TBETA.Location = new System.Drawing.Point(95, 172);
            this.TBETA.Size = new System.Drawing.Size(110, 20);
            this.BTSave.Location = new System.Drawing.Point(169, 209);
            this.BTSave.Size = new System.Drawing.Size(75, 23);
            this.BTSave.Text = "&Save";
            this.BTSave.Click += new System.EventHandler(this.BTSave_Click);
            this.BTCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTCancel.Location = new System.Drawing.Point(250, 209);
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.Text = "&Cancel";
            this.AcceptButton = this.BTSave;
            this.CancelButton = this.BTCancel;
            this.ClientSize = new System.Drawing.Size(338, 244);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LBLUnitNo, this.TBUnitNo, this.BTUnitDet, this.LBLDriver, this.TBDriver, this.LBLLoad, this.TBLoad, this.LBLStat, this.CBStat, this.LBLLoc, this.TBLoc, this.LBLUpdated, this.DTUpdated, this.LBLETA, this.TBETA, this.BTSave, this.BTCancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UnitStats";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unit";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label LBLUnitNo;
        private System.Windows.Forms.TextBox TBUnitNo;
        private System.Windows.Forms.Button BTUnitDet;
        private System.Windows.Forms.Label LBLDriver;
        private System.Windows.Forms.TextBox TBDriver;
        private System.Windows.Forms.Label LBLLoad;
        private System.Windows.Forms.TextBox TBLoad;
        private System.Windows.Forms.Label LBLStat;
        private System.Windows.Forms.ComboBox CBStat;
        private System.Windows.Forms.Label LBLLoc;
        private System.Windows.Forms.TextBox TBLoc;
        private System.Windows.Forms.Label LBLUpdated;
        private System.Windows.Forms.DateTimePicker DTUpdated;
        private System.Windows.Forms.Label LBLETA;
        private System.Windows.Forms.TextBox TBETA;
        private System.Windows.Forms.Button BTSave;
        private System.Windows.Forms.Button BTCancel;
    }
}
