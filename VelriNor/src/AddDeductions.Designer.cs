namespace VelriNor {
    partial class AddDeductions {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDeductions));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.DgvFuelAd = new System.Windows.Forms.DataGridView();
            this.DvgCash = new System.Windows.Forms.DataGridView();
            this.BTCancel = new System.Windows.Forms.Button();
            this.DgvMainT = new System.Windows.Forms.DataGridView();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.BTCloseAdd = new System.Windows.Forms.Button();
            this.BTAddOtherDed = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.BTRemoveItem = new System.Windows.Forms.Button();
            this.BTAddCash = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TBCashTot = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TBFuelTot = new System.Windows.Forms.TextBox();
            this.BTAddFuel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.TBMainTot = new System.Windows.Forms.TextBox();
            this.TMRDescFocus = new System.Windows.Forms.Timer(this.components);
            this.AdddeductionsTT = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFuelAd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvgCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMainT)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 449);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(851, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(836, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "NOTE: The selected deductions will be removed once the pay status is set to 'Paid'.";
            // 
            // DgvFuelAd
            // 
            this.DgvFuelAd.AllowUserToAddRows = false;
            this.DgvFuelAd.AllowUserToDeleteRows = false;
            this.DgvFuelAd.AllowUserToResizeColumns = false;
            this.DgvFuelAd.AllowUserToResizeRows = false;
            this.DgvFuelAd.BackgroundColor = System.Drawing.Color.White;
            this.DgvFuelAd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DgvFuelAd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvFuelAd.Location = new System.Drawing.Point(387, 21);
            this.DgvFuelAd.MultiSelect = false;
            this.DgvFuelAd.Name = "DgvFuelAd";
            this.DgvFuelAd.ReadOnly = true;
            this.DgvFuelAd.RowHeadersVisible = false;
            this.DgvFuelAd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightBlue;
            this.DgvFuelAd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DgvFuelAd.RowTemplate.Height = 18;
            this.DgvFuelAd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DgvFuelAd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvFuelAd.Size = new System.Drawing.Size(458, 158);
            this.DgvFuelAd.TabIndex = 26;
            // 
            // DvgCash
            // 
            this.DvgCash.AllowUserToAddRows = false;
            this.DvgCash.AllowUserToDeleteRows = false;
            this.DvgCash.AllowUserToResizeColumns = false;
            this.DvgCash.AllowUserToResizeRows = false;
            this.DvgCash.BackgroundColor = System.Drawing.Color.White;
            this.DvgCash.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DvgCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvgCash.Location = new System.Drawing.Point(5, 21);
            this.DvgCash.MultiSelect = false;
            this.DvgCash.Name = "DvgCash";
            this.DvgCash.ReadOnly = true;
            this.DvgCash.RowHeadersVisible = false;
            this.DvgCash.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGray;
            this.DvgCash.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DvgCash.RowTemplate.Height = 18;
            this.DvgCash.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DvgCash.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvgCash.Size = new System.Drawing.Size(376, 158);
            this.DvgCash.TabIndex = 25;
            // 
            // BTCancel
            // 
            this.BTCancel.Image = ((System.Drawing.Image)(resources.GetObject("BTCancel.Image")));
            this.BTCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTCancel.Location = new System.Drawing.Point(563, 420);
            this.BTCancel.Name = "BTCancel";
            this.BTCancel.Size = new System.Drawing.Size(75, 23);
            this.BTCancel.TabIndex = 24;
            this.BTCancel.Text = "Cancel";
            this.BTCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTCancel.UseVisualStyleBackColor = true;
            this.BTCancel.Click += new System.EventHandler(this.BTCancel_Click);
            // 
            // DgvMainT
            // 
            this.DgvMainT.AllowUserToAddRows = false;
            this.DgvMainT.AllowUserToDeleteRows = false;
            this.DgvMainT.AllowUserToResizeRows = false;
            this.DgvMainT.BackgroundColor = System.Drawing.Color.White;
            this.DgvMainT.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DgvMainT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvMainT.Location = new System.Drawing.Point(5, 214);
            this.DgvMainT.MultiSelect = false;
            this.DgvMainT.Name = "DgvMainT";
            this.DgvMainT.ReadOnly = true;
            this.DgvMainT.RowHeadersVisible = false;
            this.DgvMainT.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.DgvMainT.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
            this.DgvMainT.RowTemplate.Height = 20;
            this.DgvMainT.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DgvMainT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvMainT.Size = new System.Drawing.Size(840, 200);
            this.DgvMainT.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Cash Advances";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(384, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Fuel Advances";
            // 
            // BTCloseAdd
            // 
            this.BTCloseAdd.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTCloseAdd.Image = ((System.Drawing.Image)(resources.GetObject("BTCloseAdd.Image")));
            this.BTCloseAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTCloseAdd.Location = new System.Drawing.Point(398, 417);
            this.BTCloseAdd.Name = "BTCloseAdd";
            this.BTCloseAdd.Size = new System.Drawing.Size(159, 28);
            this.BTCloseAdd.TabIndex = 18;
            this.BTCloseAdd.Text = "Close && Add to Pay Table";
            this.BTCloseAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTCloseAdd.UseVisualStyleBackColor = true;
            this.BTCloseAdd.Click += new System.EventHandler(this.BTCloseAdd_Click);
            // 
            // BTAddOtherDed
            // 
            this.BTAddOtherDed.Image = ((System.Drawing.Image)(resources.GetObject("BTAddOtherDed.Image")));
            this.BTAddOtherDed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddOtherDed.Location = new System.Drawing.Point(5, 417);
            this.BTAddOtherDed.Name = "BTAddOtherDed";
            this.BTAddOtherDed.Size = new System.Drawing.Size(134, 28);
            this.BTAddOtherDed.TabIndex = 64;
            this.BTAddOtherDed.Text = "Add Other Deduction";
            this.BTAddOtherDed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTAddOtherDed.UseVisualStyleBackColor = true;
            this.BTAddOtherDed.Click += new System.EventHandler(this.BTAddOtherDed_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(292, 413);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(99, 18);
            this.label7.TabIndex = 88;
            this.label7.Text = "MAIN TABLE";
            // 
            // BTRemoveItem
            // 
            this.BTRemoveItem.Image = ((System.Drawing.Image)(resources.GetObject("BTRemoveItem.Image")));
            this.BTRemoveItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTRemoveItem.Location = new System.Drawing.Point(145, 420);
            this.BTRemoveItem.Name = "BTRemoveItem";
            this.BTRemoveItem.Size = new System.Drawing.Size(139, 23);
            this.BTRemoveItem.TabIndex = 29;
            this.BTRemoveItem.Text = "Remove Selected Item";
            this.BTRemoveItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTRemoveItem.UseVisualStyleBackColor = true;
            this.BTRemoveItem.Click += new System.EventHandler(this.BTRemoveItem_Click);
            // 
            // BTAddCash
            // 
            this.BTAddCash.Image = ((System.Drawing.Image)(resources.GetObject("BTAddCash.Image")));
            this.BTAddCash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddCash.Location = new System.Drawing.Point(12, 184);
            this.BTAddCash.Name = "BTAddCash";
            this.BTAddCash.Size = new System.Drawing.Size(169, 23);
            this.BTAddCash.TabIndex = 27;
            this.BTAddCash.Text = "Add Selected Cash Advance";
            this.BTAddCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTAddCash.UseVisualStyleBackColor = true;
            this.BTAddCash.Click += new System.EventHandler(this.BTAddCash_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 122;
            this.label2.Text = "Total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TBCashTot
            // 
            this.TBCashTot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBCashTot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBCashTot.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBCashTot.Location = new System.Drawing.Point(293, 185);
            this.TBCashTot.Name = "TBCashTot";
            this.TBCashTot.ReadOnly = true;
            this.TBCashTot.Size = new System.Drawing.Size(88, 20);
            this.TBCashTot.TabIndex = 121;
            this.TBCashTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(717, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 124;
            this.label3.Text = "Total:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TBFuelTot
            // 
            this.TBFuelTot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBFuelTot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBFuelTot.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBFuelTot.Location = new System.Drawing.Point(757, 185);
            this.TBFuelTot.Name = "TBFuelTot";
            this.TBFuelTot.ReadOnly = true;
            this.TBFuelTot.Size = new System.Drawing.Size(88, 20);
            this.TBFuelTot.TabIndex = 123;
            this.TBFuelTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BTAddFuel
            // 
            this.BTAddFuel.Image = ((System.Drawing.Image)(resources.GetObject("BTAddFuel.Image")));
            this.BTAddFuel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddFuel.Location = new System.Drawing.Point(387, 183);
            this.BTAddFuel.Name = "BTAddFuel";
            this.BTAddFuel.Size = new System.Drawing.Size(169, 23);
            this.BTAddFuel.TabIndex = 125;
            this.BTAddFuel.Text = "Add Selected Fuel Advance";
            this.BTAddFuel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTAddFuel.UseVisualStyleBackColor = true;
            this.BTAddFuel.Click += new System.EventHandler(this.BTAddFuel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(644, 425);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 127;
            this.label4.Text = "Total Deduction:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TBMainTot
            // 
            this.TBMainTot.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBMainTot.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBMainTot.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBMainTot.Location = new System.Drawing.Point(736, 422);
            this.TBMainTot.Name = "TBMainTot";
            this.TBMainTot.ReadOnly = true;
            this.TBMainTot.Size = new System.Drawing.Size(109, 20);
            this.TBMainTot.TabIndex = 126;
            this.TBMainTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TMRDescFocus
            // 
            this.TMRDescFocus.Tick += new System.EventHandler(this.TMRDescFocus_Tick);
            // 
            // AdddeductionsTT
            // 
            this.AdddeductionsTT.AutoPopDelay = 30000;
            this.AdddeductionsTT.InitialDelay = 500;
            this.AdddeductionsTT.ReshowDelay = 10;
            this.AdddeductionsTT.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.AdddeductionsTT.ToolTipTitle = "Help";
            // 
            // AddDeductions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 471);
            this.Controls.Add(this.BTAddOtherDed);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TBMainTot);
            this.Controls.Add(this.BTAddFuel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TBFuelTot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBCashTot);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BTRemoveItem);
            this.Controls.Add(this.BTAddCash);
            this.Controls.Add(this.DgvFuelAd);
            this.Controls.Add(this.DvgCash);
            this.Controls.Add(this.BTCancel);
            this.Controls.Add(this.DgvMainT);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.BTCloseAdd);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddDeductions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Deductions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddDeductions_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFuelAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvgCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvMainT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Button BTRemoveItem;
        private System.Windows.Forms.Button BTAddCash;
        private System.Windows.Forms.DataGridView DgvFuelAd;
        private System.Windows.Forms.DataGridView DvgCash;
        private System.Windows.Forms.Button BTCancel;
        private System.Windows.Forms.DataGridView DgvMainT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button BTCloseAdd;
        private System.Windows.Forms.Button BTAddOtherDed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TBCashTot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TBFuelTot;
        private System.Windows.Forms.Button BTAddFuel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TBMainTot;
        private System.Windows.Forms.Timer TMRDescFocus;
        private System.Windows.Forms.ToolTip AdddeductionsTT;
    }
}
