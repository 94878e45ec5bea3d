namespace VelriNor
{
    partial class Drivers_Alerts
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Drivers_Alerts));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.TBAlertLbl = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TBNotes = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TBDtePicker = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.TBDays = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.LBResolved = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CBDays = new System.Windows.Forms.CheckBox();
            this.TBResolvedAlerts = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.GBResolved = new System.Windows.Forms.GroupBox();
            this.BTRemoveResolved = new System.Windows.Forms.Button();
            this.TBHidResolved = new System.Windows.Forms.TextBox();
            this.TBHidAlerts = new System.Windows.Forms.TextBox();
            this.ToolT = new System.Windows.Forms.ToolTip(this.components);
            this.GBdays = new System.Windows.Forms.GroupBox();
            this.BTResolveAlert = new System.Windows.Forms.Button();
            this.BTDeleteAlert = new System.Windows.Forms.Button();
            this.BTEditAlert = new System.Windows.Forms.Button();
            this.BTAddAlert = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LbLR = new System.Windows.Forms.Label();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.dgv = new System.Windows.Forms.DataGridView();
            this.TBDtPik = new System.Windows.Forms.TextBox();
            this.GBResolved.SuspendLayout();
            this.GBdays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Reminders:";
            // 
            // TBAlertLbl
            // 
            this.TBAlertLbl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBAlertLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBAlertLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAlertLbl.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBAlertLbl.Location = new System.Drawing.Point(281, 21);
            this.TBAlertLbl.Name = "TBAlertLbl";
            this.TBAlertLbl.ReadOnly = true;
            this.TBAlertLbl.Size = new System.Drawing.Size(191, 21);
            this.TBAlertLbl.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(281, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Reminder Label:";
            // 
            // TBNotes
            // 
            this.TBNotes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNotes.ForeColor = System.Drawing.Color.DarkGreen;
            this.TBNotes.Location = new System.Drawing.Point(281, 63);
            this.TBNotes.Multiline = true;
            this.TBNotes.Name = "TBNotes";
            this.TBNotes.ReadOnly = true;
            this.TBNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBNotes.Size = new System.Drawing.Size(191, 131);
            this.TBNotes.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(281, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Notes:";
            // 
            // TBDtePicker
            // 
            this.TBDtePicker.Location = new System.Drawing.Point(478, 21);
            this.TBDtePicker.Name = "TBDtePicker";
            this.TBDtePicker.Size = new System.Drawing.Size(200, 20);
            this.TBDtePicker.TabIndex = 2;
            this.TBDtePicker.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(481, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Reminder Date:";
            // 
            // TBDays
            // 
            this.TBDays.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDays.Location = new System.Drawing.Point(162, 10);
            this.TBDays.Name = "TBDays";
            this.TBDays.ReadOnly = true;
            this.TBDays.Size = new System.Drawing.Size(31, 20);
            this.TBDays.TabIndex = 2;
            this.TBDays.Text = "5";
            this.TBDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ToolT.SetToolTip(this.TBDays, "Enter days to be alerted prior to the due date");
            this.TBDays.TextChanged += new System.EventHandler(this.TBDays_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(132, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Days to Alert Prior to Date:";
            // 
            // LBResolved
            // 
            this.LBResolved.FormattingEnabled = true;
            this.LBResolved.Location = new System.Drawing.Point(6, 19);
            this.LBResolved.Name = "LBResolved";
            this.LBResolved.Size = new System.Drawing.Size(263, 147);
            this.LBResolved.TabIndex = 0;
            this.LBResolved.UseTabStops = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Resolved Reminders";
            // 
            // CBDays
            // 
            this.CBDays.AutoSize = true;
            this.CBDays.Checked = true;
            this.CBDays.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBDays.Enabled = false;
            this.CBDays.Location = new System.Drawing.Point(8, 13);
            this.CBDays.Name = "CBDays";
            this.CBDays.Size = new System.Drawing.Size(15, 14);
            this.CBDays.TabIndex = 1;
            this.ToolT.SetToolTip(this.CBDays, "Check this to enable alert # of days prior to the due date.");
            this.CBDays.UseVisualStyleBackColor = true;
            this.CBDays.CheckedChanged += new System.EventHandler(this.CBDays_CheckedChanged);
            // 
            // TBResolvedAlerts
            // 
            this.TBResolvedAlerts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBResolvedAlerts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBResolvedAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBResolvedAlerts.Location = new System.Drawing.Point(275, 19);
            this.TBResolvedAlerts.Multiline = true;
            this.TBResolvedAlerts.Name = "TBResolvedAlerts";
            this.TBResolvedAlerts.ReadOnly = true;
            this.TBResolvedAlerts.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBResolvedAlerts.Size = new System.Drawing.Size(397, 118);
            this.TBResolvedAlerts.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(275, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 28;
            this.label10.Text = "Details";
            // 
            // GBResolved
            // 
            this.GBResolved.Controls.Add(this.LBResolved);
            this.GBResolved.Controls.Add(this.BTRemoveResolved);
            this.GBResolved.Controls.Add(this.label8);
            this.GBResolved.Controls.Add(this.label10);
            this.GBResolved.Controls.Add(this.TBResolvedAlerts);
            this.GBResolved.Controls.Add(this.TBHidResolved);
            this.GBResolved.Location = new System.Drawing.Point(6, 200);
            this.GBResolved.Name = "GBResolved";
            this.GBResolved.Size = new System.Drawing.Size(681, 176);
            this.GBResolved.TabIndex = 10;
            this.GBResolved.TabStop = false;
            // 
            // BTRemoveResolved
            // 
            this.BTRemoveResolved.Image = ((System.Drawing.Image)(resources.GetObject("BTRemoveResolved.Image")));
            this.BTRemoveResolved.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTRemoveResolved.Location = new System.Drawing.Point(414, 143);
            this.BTRemoveResolved.Name = "BTRemoveResolved";
            this.BTRemoveResolved.Size = new System.Drawing.Size(183, 23);
            this.BTRemoveResolved.TabIndex = 2;
            this.BTRemoveResolved.Text = "Remove Resolved Reminder";
            this.BTRemoveResolved.UseVisualStyleBackColor = true;
            this.BTRemoveResolved.Click += new System.EventHandler(this.BTRemoveResolved_Click);
            // 
            // TBHidResolved
            // 
            this.TBHidResolved.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHidResolved.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidResolved.ForeColor = System.Drawing.Color.White;
            this.TBHidResolved.Location = new System.Drawing.Point(210, 71);
            this.TBHidResolved.Name = "TBHidResolved";
            this.TBHidResolved.Size = new System.Drawing.Size(31, 3);
            this.TBHidResolved.TabIndex = 32;
            // 
            // TBHidAlerts
            // 
            this.TBHidAlerts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHidAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidAlerts.ForeColor = System.Drawing.Color.White;
            this.TBHidAlerts.Location = new System.Drawing.Point(244, 53);
            this.TBHidAlerts.Name = "TBHidAlerts";
            this.TBHidAlerts.Size = new System.Drawing.Size(31, 3);
            this.TBHidAlerts.TabIndex = 31;
            // 
            // GBdays
            // 
            this.GBdays.Controls.Add(this.CBDays);
            this.GBdays.Controls.Add(this.TBDays);
            this.GBdays.Controls.Add(this.label7);
            this.GBdays.Location = new System.Drawing.Point(477, 52);
            this.GBdays.Name = "GBdays";
            this.GBdays.Size = new System.Drawing.Size(201, 33);
            this.GBdays.TabIndex = 4;
            this.GBdays.TabStop = false;
            // 
            // BTResolveAlert
            // 
            this.BTResolveAlert.Image = ((System.Drawing.Image)(resources.GetObject("BTResolveAlert.Image")));
            this.BTResolveAlert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTResolveAlert.Location = new System.Drawing.Point(556, 130);
            this.BTResolveAlert.Name = "BTResolveAlert";
            this.BTResolveAlert.Size = new System.Drawing.Size(116, 23);
            this.BTResolveAlert.TabIndex = 8;
            this.BTResolveAlert.Text = "Resolve Reminder";
            this.BTResolveAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTResolveAlert.UseVisualStyleBackColor = true;
            this.BTResolveAlert.Click += new System.EventHandler(this.BTResolveAlert_Click);
            // 
            // BTDeleteAlert
            // 
            this.BTDeleteAlert.Image = ((System.Drawing.Image)(resources.GetObject("BTDeleteAlert.Image")));
            this.BTDeleteAlert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTDeleteAlert.Location = new System.Drawing.Point(487, 130);
            this.BTDeleteAlert.Name = "BTDeleteAlert";
            this.BTDeleteAlert.Size = new System.Drawing.Size(63, 23);
            this.BTDeleteAlert.TabIndex = 7;
            this.BTDeleteAlert.Text = "Delete";
            this.BTDeleteAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTDeleteAlert.UseVisualStyleBackColor = true;
            this.BTDeleteAlert.Click += new System.EventHandler(this.BTDeleteAlert_Click);
            // 
            // BTEditAlert
            // 
            this.BTEditAlert.Image = ((System.Drawing.Image)(resources.GetObject("BTEditAlert.Image")));
            this.BTEditAlert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTEditAlert.Location = new System.Drawing.Point(584, 101);
            this.BTEditAlert.Name = "BTEditAlert";
            this.BTEditAlert.Size = new System.Drawing.Size(88, 23);
            this.BTEditAlert.TabIndex = 6;
            this.BTEditAlert.Text = "Edit";
            this.BTEditAlert.UseVisualStyleBackColor = true;
            this.BTEditAlert.Click += new System.EventHandler(this.BTEditAlert_Click);
            // 
            // BTAddAlert
            // 
            this.BTAddAlert.Image = ((System.Drawing.Image)(resources.GetObject("BTAddAlert.Image")));
            this.BTAddAlert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddAlert.Location = new System.Drawing.Point(487, 101);
            this.BTAddAlert.Name = "BTAddAlert";
            this.BTAddAlert.Size = new System.Drawing.Size(91, 23);
            this.BTAddAlert.TabIndex = 5;
            this.BTAddAlert.Text = "New";
            this.BTAddAlert.UseVisualStyleBackColor = true;
            this.BTAddAlert.Click += new System.EventHandler(this.BTAddAlert_Click);
            // 
            // BTClose
            // 
            this.BTClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTClose.Image = ((System.Drawing.Image)(resources.GetObject("BTClose.Image")));
            this.BTClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTClose.Location = new System.Drawing.Point(487, 159);
            this.BTClose.Name = "BTClose";
            this.BTClose.Size = new System.Drawing.Size(185, 35);
            this.BTClose.TabIndex = 9;
            this.BTClose.Text = "Close Reminders";
            this.BTClose.UseVisualStyleBackColor = true;
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 375);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(693, 22);
            this.statusStrip1.TabIndex = 32;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LbLR
            // 
            this.LbLR.AutoSize = true;
            this.LbLR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbLR.ForeColor = System.Drawing.Color.DarkGreen;
            this.LbLR.Location = new System.Drawing.Point(69, 5);
            this.LbLR.Name = "LbLR";
            this.LbLR.Size = new System.Drawing.Size(0, 13);
            this.LbLR.TabIndex = 33;
            // 
            // tmr
            // 
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.ColumnHeadersVisible = false;
            this.dgv.GridColor = System.Drawing.Color.White;
            this.dgv.Location = new System.Drawing.Point(3, 21);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Thistle;
            this.dgv.RowTemplate.Height = 20;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.Size = new System.Drawing.Size(272, 173);
            this.dgv.TabIndex = 0;
            // 
            // TBDtPik
            // 
            this.TBDtPik.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBDtPik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBDtPik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDtPik.ForeColor = System.Drawing.Color.DarkRed;
            this.TBDtPik.Location = new System.Drawing.Point(478, 21);
            this.TBDtPik.Name = "TBDtPik";
            this.TBDtPik.ReadOnly = true;
            this.TBDtPik.Size = new System.Drawing.Size(200, 21);
            this.TBDtPik.TabIndex = 2;
            this.TBDtPik.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Drivers_Alerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 397);
            this.Controls.Add(this.TBDtPik);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.LbLR);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.GBResolved);
            this.Controls.Add(this.BTResolveAlert);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BTDeleteAlert);
            this.Controls.Add(this.BTEditAlert);
            this.Controls.Add(this.TBDtePicker);
            this.Controls.Add(this.TBNotes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TBAlertLbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BTAddAlert);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BTClose);
            this.Controls.Add(this.GBdays);
            this.Controls.Add(this.TBHidAlerts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Drivers_Alerts";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Reminders";
            this.GBResolved.ResumeLayout(false);
            this.GBResolved.PerformLayout();
            this.GBdays.ResumeLayout(false);
            this.GBdays.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BTClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BTAddAlert;
        private System.Windows.Forms.TextBox TBAlertLbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TBNotes;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker TBDtePicker;
        private System.Windows.Forms.Button BTEditAlert;
        private System.Windows.Forms.Button BTDeleteAlert;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TBDays;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListBox LBResolved;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button BTResolveAlert;
        private System.Windows.Forms.CheckBox CBDays;
        private System.Windows.Forms.TextBox TBResolvedAlerts;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox GBResolved;
        private System.Windows.Forms.Button BTRemoveResolved;
        private System.Windows.Forms.TextBox TBHidAlerts;
        private System.Windows.Forms.ToolTip ToolT;
        private System.Windows.Forms.GroupBox GBdays;
        private System.Windows.Forms.TextBox TBHidResolved;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.Label LbLR;
        private System.Windows.Forms.Timer tmr;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.TextBox TBDtPik;
    }
}
