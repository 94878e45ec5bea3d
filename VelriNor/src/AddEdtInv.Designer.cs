namespace VelriNor
{
    partial class AddEdtInv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEdtInv));
            this.TBInvAddED = new System.Windows.Forms.TextBox();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TBTotInvAmt = new System.Windows.Forms.TextBox();
            this.TBAddBroID = new System.Windows.Forms.TextBox();
            this.TBComm = new System.Windows.Forms.TextBox();
            this.TBInvDte = new System.Windows.Forms.DateTimePicker();
            this.TBDteDue = new System.Windows.Forms.DateTimePicker();
            this.BTClose = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.TBStatus = new System.Windows.Forms.ComboBox();
            this.BTAddOther = new System.Windows.Forms.Button();
            this.BTSaveInv = new System.Windows.Forms.Button();
            this.BTPrintInv = new System.Windows.Forms.Button();
            this.BTRemoveItem = new System.Windows.Forms.Button();
            this.BTAddLoad = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.TBPo = new System.Windows.Forms.TextBox();
            this.TBInvDue2 = new System.Windows.Forms.TextBox();
            this.TBInvdte2 = new System.Windows.Forms.TextBox();
            this.TBStatus2 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TBHidLodID = new System.Windows.Forms.TextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.TBBrokName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // TBInvAddED
            // 
            this.TBInvAddED.BackColor = System.Drawing.Color.White;
            this.TBInvAddED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBInvAddED.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TBInvAddED.Location = new System.Drawing.Point(12, 46);
            this.TBInvAddED.Name = "TBInvAddED";
            this.TBInvAddED.Size = new System.Drawing.Size(100, 20);
            this.TBInvAddED.TabIndex = 2;
            this.TBInvAddED.TabStop = false;
            this.TBInvAddED.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.TBInvAddED, "Change or Enter Invoice Number");
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeColumns = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Location = new System.Drawing.Point(12, 72);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Dgv.RowTemplate.Height = 18;
            this.Dgv.RowTemplate.ReadOnly = true;
            this.Dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(572, 254);
            this.Dgv.TabIndex = 11;
            this.Dgv.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 334);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Notes:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Invoice Due:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(221, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Invoice Date";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(484, 334);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Total Amount$";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Invoice#";
            // 
            // TBTotInvAmt
            // 
            this.TBTotInvAmt.BackColor = System.Drawing.Color.White;
            this.TBTotInvAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBTotInvAmt.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBTotInvAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBTotInvAmt.ForeColor = System.Drawing.Color.Green;
            this.TBTotInvAmt.Location = new System.Drawing.Point(484, 351);
            this.TBTotInvAmt.MaxLength = 50;
            this.TBTotInvAmt.Name = "TBTotInvAmt";
            this.TBTotInvAmt.ReadOnly = true;
            this.TBTotInvAmt.Size = new System.Drawing.Size(100, 24);
            this.TBTotInvAmt.TabIndex = 11;
            this.TBTotInvAmt.Text = "0.00";
            this.TBTotInvAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBAddBroID
            // 
            this.TBAddBroID.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAddBroID.Location = new System.Drawing.Point(345, 208);
            this.TBAddBroID.Name = "TBAddBroID";
            this.TBAddBroID.Size = new System.Drawing.Size(10, 10);
            this.TBAddBroID.TabIndex = 12;
            // 
            // TBComm
            // 
            this.TBComm.BackColor = System.Drawing.Color.White;
            this.TBComm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBComm.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TBComm.Location = new System.Drawing.Point(53, 334);
            this.TBComm.Multiline = true;
            this.TBComm.Name = "TBComm";
            this.TBComm.Size = new System.Drawing.Size(425, 41);
            this.TBComm.TabIndex = 4;
            // 
            // TBInvDte
            // 
            this.TBInvDte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBInvDte.CustomFormat = "MM/dd/yyyy";
            this.TBInvDte.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TBInvDte.Location = new System.Drawing.Point(224, 46);
            this.TBInvDte.Name = "TBInvDte";
            this.TBInvDte.Size = new System.Drawing.Size(102, 20);
            this.TBInvDte.TabIndex = 1;
            // 
            // TBDteDue
            // 
            this.TBDteDue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBDteDue.CustomFormat = "MM/dd/yyyy";
            this.TBDteDue.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TBDteDue.Location = new System.Drawing.Point(332, 46);
            this.TBDteDue.Name = "TBDteDue";
            this.TBDteDue.Size = new System.Drawing.Size(102, 20);
            this.TBDteDue.TabIndex = 2;
            // 
            // BTClose
            // 
            this.BTClose.Image = ((System.Drawing.Image)(resources.GetObject("BTClose.Image")));
            this.BTClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTClose.Location = new System.Drawing.Point(531, 387);
            this.BTClose.Name = "BTClose";
            this.BTClose.Size = new System.Drawing.Size(57, 30);
            this.BTClose.TabIndex = 10;
            this.BTClose.Text = "Close";
            this.BTClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTClose.UseVisualStyleBackColor = true;
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(437, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Status";
            // 
            // TBStatus
            // 
            this.TBStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBStatus.FormattingEnabled = true;
            this.TBStatus.Items.AddRange(new object[] {
            "Pending",
            "Paid",
            "Overdue"});
            this.TBStatus.Location = new System.Drawing.Point(440, 45);
            this.TBStatus.Name = "TBStatus";
            this.TBStatus.Size = new System.Drawing.Size(121, 21);
            this.TBStatus.TabIndex = 3;
            this.TBStatus.Text = "Pending";
            this.toolTip1.SetToolTip(this.TBStatus, "Invoice Status");
            // 
            // BTAddOther
            // 
            this.BTAddOther.ForeColor = System.Drawing.Color.Teal;
            this.BTAddOther.Image = ((System.Drawing.Image)(resources.GetObject("BTAddOther.Image")));
            this.BTAddOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddOther.Location = new System.Drawing.Point(90, 387);
            this.BTAddOther.Name = "BTAddOther";
            this.BTAddOther.Size = new System.Drawing.Size(74, 30);
            this.BTAddOther.TabIndex = 6;
            this.BTAddOther.Text = "Add Item";
            this.BTAddOther.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTAddOther, "Add Other Item,Service, Tax, Etc...");
            this.BTAddOther.UseVisualStyleBackColor = true;
            this.BTAddOther.Click += new System.EventHandler(this.BTAddOther_Click);
            // 
            // BTSaveInv
            // 
            this.BTSaveInv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTSaveInv.ForeColor = System.Drawing.Color.DarkGreen;
            this.BTSaveInv.Image = ((System.Drawing.Image)(resources.GetObject("BTSaveInv.Image")));
            this.BTSaveInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTSaveInv.Location = new System.Drawing.Point(318, 387);
            this.BTSaveInv.Name = "BTSaveInv";
            this.BTSaveInv.Size = new System.Drawing.Size(105, 30);
            this.BTSaveInv.TabIndex = 8;
            this.BTSaveInv.Text = "Save Invoice";
            this.BTSaveInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTSaveInv, "Save Invoice");
            this.BTSaveInv.UseVisualStyleBackColor = true;
            this.BTSaveInv.Click += new System.EventHandler(this.BTSaveInv_Click);
            // 
            // BTPrintInv
            // 
            this.BTPrintInv.Enabled = false;
            this.BTPrintInv.ForeColor = System.Drawing.Color.SaddleBrown;
            this.BTPrintInv.Image = ((System.Drawing.Image)(resources.GetObject("BTPrintInv.Image")));
            this.BTPrintInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTPrintInv.Location = new System.Drawing.Point(428, 387);
            this.BTPrintInv.Name = "BTPrintInv";
            this.BTPrintInv.Size = new System.Drawing.Size(98, 30);
            this.BTPrintInv.TabIndex = 9;
            this.BTPrintInv.Text = "Print Invoice";
            this.BTPrintInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTPrintInv, "Prints the Invoice");
            this.BTPrintInv.UseVisualStyleBackColor = true;
            this.BTPrintInv.Click += new System.EventHandler(this.BTPrintInv_Click);
            // 
            // BTRemoveItem
            // 
            this.BTRemoveItem.ForeColor = System.Drawing.Color.Red;
            this.BTRemoveItem.Image = ((System.Drawing.Image)(resources.GetObject("BTRemoveItem.Image")));
            this.BTRemoveItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTRemoveItem.Location = new System.Drawing.Point(169, 387);
            this.BTRemoveItem.Name = "BTRemoveItem";
            this.BTRemoveItem.Size = new System.Drawing.Size(144, 30);
            this.BTRemoveItem.TabIndex = 7;
            this.BTRemoveItem.Text = "Remove Selected Item";
            this.BTRemoveItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTRemoveItem, "Remove The Selected Item");
            this.BTRemoveItem.UseVisualStyleBackColor = true;
            this.BTRemoveItem.Click += new System.EventHandler(this.BTRemoveItem_Click);
            // 
            // BTAddLoad
            // 
            this.BTAddLoad.ForeColor = System.Drawing.Color.Blue;
            this.BTAddLoad.Image = ((System.Drawing.Image)(resources.GetObject("BTAddLoad.Image")));
            this.BTAddLoad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddLoad.Location = new System.Drawing.Point(7, 387);
            this.BTAddLoad.Name = "BTAddLoad";
            this.BTAddLoad.Size = new System.Drawing.Size(78, 30);
            this.BTAddLoad.TabIndex = 5;
            this.BTAddLoad.Text = "Add Load";
            this.BTAddLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTAddLoad, "Add delivered load for this customer.");
            this.BTAddLoad.UseVisualStyleBackColor = true;
            this.BTAddLoad.Click += new System.EventHandler(this.BTAddLoad_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(115, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "PO#";
            // 
            // TBPo
            // 
            this.TBPo.BackColor = System.Drawing.Color.White;
            this.TBPo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBPo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TBPo.Location = new System.Drawing.Point(118, 46);
            this.TBPo.Name = "TBPo";
            this.TBPo.Size = new System.Drawing.Size(100, 20);
            this.TBPo.TabIndex = 0;
            this.TBPo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.TBPo, "Enter PO Number");
            // 
            // TBInvDue2
            // 
            this.TBInvDue2.BackColor = System.Drawing.Color.White;
            this.TBInvDue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBInvDue2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBInvDue2.Location = new System.Drawing.Point(332, 46);
            this.TBInvDue2.Name = "TBInvDue2";
            this.TBInvDue2.ReadOnly = true;
            this.TBInvDue2.Size = new System.Drawing.Size(102, 20);
            this.TBInvDue2.TabIndex = 39;
            this.TBInvDue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBInvDue2.Visible = false;
            // 
            // TBInvdte2
            // 
            this.TBInvdte2.BackColor = System.Drawing.Color.White;
            this.TBInvdte2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBInvdte2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBInvdte2.Location = new System.Drawing.Point(224, 46);
            this.TBInvdte2.Name = "TBInvdte2";
            this.TBInvdte2.ReadOnly = true;
            this.TBInvdte2.Size = new System.Drawing.Size(102, 20);
            this.TBInvdte2.TabIndex = 40;
            this.TBInvdte2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBInvdte2.Visible = false;
            // 
            // TBStatus2
            // 
            this.TBStatus2.BackColor = System.Drawing.Color.White;
            this.TBStatus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBStatus2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBStatus2.Location = new System.Drawing.Point(440, 45);
            this.TBStatus2.Name = "TBStatus2";
            this.TBStatus2.ReadOnly = true;
            this.TBStatus2.Size = new System.Drawing.Size(121, 20);
            this.TBStatus2.TabIndex = 41;
            this.TBStatus2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBStatus2.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Help";
            // 
            // TBHidLodID
            // 
            this.TBHidLodID.BackColor = System.Drawing.SystemColors.Control;
            this.TBHidLodID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHidLodID.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBHidLodID.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidLodID.ForeColor = System.Drawing.SystemColors.Control;
            this.TBHidLodID.Location = new System.Drawing.Point(574, 12);
            this.TBHidLodID.Name = "TBHidLodID";
            this.TBHidLodID.Size = new System.Drawing.Size(10, 3);
            this.TBHidLodID.TabIndex = 42;
            this.TBHidLodID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.TBHidLodID, "Enter PO Number");
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // TBBrokName
            // 
            this.TBBrokName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBBrokName.ForeColor = System.Drawing.Color.Navy;
            this.TBBrokName.Location = new System.Drawing.Point(53, 3);
            this.TBBrokName.Name = "TBBrokName";
            this.TBBrokName.Size = new System.Drawing.Size(473, 24);
            this.TBBrokName.TabIndex = 43;
            this.TBBrokName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // AddEdtInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 430);
            this.Controls.Add(this.TBBrokName);
            this.Controls.Add(this.TBHidLodID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTAddOther);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.BTSaveInv);
            this.Controls.Add(this.BTClose);
            this.Controls.Add(this.BTPrintInv);
            this.Controls.Add(this.BTRemoveItem);
            this.Controls.Add(this.TBComm);
            this.Controls.Add(this.TBTotInvAmt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.TBInvAddED);
            this.Controls.Add(this.BTAddLoad);
            this.Controls.Add(this.TBStatus);
            this.Controls.Add(this.TBDteDue);
            this.Controls.Add(this.TBStatus2);
            this.Controls.Add(this.TBInvDue2);
            this.Controls.Add(this.TBAddBroID);
            this.Controls.Add(this.TBInvDte);
            this.Controls.Add(this.TBInvdte2);
            this.Controls.Add(this.TBPo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEdtInv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddEdtInv_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BTAddLoad;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TBTotInvAmt;
        private System.Windows.Forms.TextBox TBComm;
        private System.Windows.Forms.DateTimePicker TBInvDte;
        private System.Windows.Forms.DateTimePicker TBDteDue;
        private System.Windows.Forms.Button BTRemoveItem;
        private System.Windows.Forms.Button BTPrintInv;
        private System.Windows.Forms.Button BTClose;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox TBStatus;
        private System.Windows.Forms.Button BTAddOther;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBPo;
        private System.Windows.Forms.TextBox TBAddBroID;
        public System.Windows.Forms.TextBox TBInvAddED;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.TextBox TBInvDue2;
        private System.Windows.Forms.TextBox TBInvdte2;
        private System.Windows.Forms.TextBox TBStatus2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TextBox TBHidLodID;
        private System.Windows.Forms.Button BTSaveInv;
        private System.Windows.Forms.Label TBBrokName;
    }
}
