namespace VelriNor
{
    partial class NewEditPay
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewEditPay));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BTAddNotes = new System.Windows.Forms.Button();
            this.DgvNewPay = new System.Windows.Forms.DataGridView();
            this.TBNet = new System.Windows.Forms.TextBox();
            this.TBtotDeduct = new System.Windows.Forms.TextBox();
            this.TBGross = new System.Windows.Forms.TextBox();
            this.TBtotItems = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.CBStats = new System.Windows.Forms.ComboBox();
            this.TBPayNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DTto = new System.Windows.Forms.DateTimePicker();
            this.BTAddDeduction = new System.Windows.Forms.Button();
            this.BTAddLoads = new System.Windows.Forms.Button();
            this.DTFrom = new System.Windows.Forms.DateTimePicker();
            this.BTSaveClose = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.BTAddItems = new System.Windows.Forms.Button();
            this.BTRemoveSelection = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.TBNotesBox = new System.Windows.Forms.TextBox();
            this.TbHisEditID = new System.Windows.Forms.TextBox();
            this.TmrEDITHint = new System.Windows.Forms.Timer(this.components);
            this.BTCancel = new System.Windows.Forms.Button();
            this.NewEditPayTT = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DgvNewPay)).BeginInit();
            this.SuspendLayout();
            // 
            // BTAddNotes
            // 
            this.BTAddNotes.Image = ((System.Drawing.Image)(resources.GetObject("BTAddNotes.Image")));
            this.BTAddNotes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddNotes.Location = new System.Drawing.Point(358, 339);
            this.BTAddNotes.Name = "BTAddNotes";
            this.BTAddNotes.Size = new System.Drawing.Size(107, 25);
            this.BTAddNotes.TabIndex = 6;
            this.BTAddNotes.Text = "Add/Edit Notes";
            this.BTAddNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewEditPayTT.SetToolTip(this.BTAddNotes, "Add or Edit notes for this pay.");
            this.BTAddNotes.UseVisualStyleBackColor = true;
            this.BTAddNotes.Click += new System.EventHandler(this.BTAddNotes_Click);
            // 
            // DgvNewPay
            // 
            this.DgvNewPay.AllowUserToAddRows = false;
            this.DgvNewPay.AllowUserToDeleteRows = false;
            this.DgvNewPay.AllowUserToOrderColumns = true;
            this.DgvNewPay.AllowUserToResizeColumns = false;
            this.DgvNewPay.AllowUserToResizeRows = false;
            this.DgvNewPay.BackgroundColor = System.Drawing.Color.White;
            this.DgvNewPay.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvNewPay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvNewPay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvNewPay.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvNewPay.GridColor = System.Drawing.Color.Black;
            this.DgvNewPay.Location = new System.Drawing.Point(6, 32);
            this.DgvNewPay.MultiSelect = false;
            this.DgvNewPay.Name = "DgvNewPay";
            this.DgvNewPay.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvNewPay.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvNewPay.RowHeadersVisible = false;
            this.DgvNewPay.RowTemplate.Height = 18;
            this.DgvNewPay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DgvNewPay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvNewPay.Size = new System.Drawing.Size(749, 272);
            this.DgvNewPay.TabIndex = 3;
            // 
            // TBNet
            // 
            this.TBNet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBNet.ForeColor = System.Drawing.Color.DarkGreen;
            this.TBNet.Location = new System.Drawing.Point(477, 313);
            this.TBNet.MaxLength = 1000;
            this.TBNet.Name = "TBNet";
            this.TBNet.ReadOnly = true;
            this.TBNet.Size = new System.Drawing.Size(109, 20);
            this.TBNet.TabIndex = 36;
            this.TBNet.TabStop = false;
            this.TBNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBtotDeduct
            // 
            this.TBtotDeduct.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBtotDeduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBtotDeduct.ForeColor = System.Drawing.Color.Red;
            this.TBtotDeduct.Location = new System.Drawing.Point(341, 313);
            this.TBtotDeduct.MaxLength = 1000;
            this.TBtotDeduct.Name = "TBtotDeduct";
            this.TBtotDeduct.ReadOnly = true;
            this.TBtotDeduct.Size = new System.Drawing.Size(95, 20);
            this.TBtotDeduct.TabIndex = 35;
            this.TBtotDeduct.TabStop = false;
            this.TBtotDeduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBGross
            // 
            this.TBGross.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBGross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBGross.ForeColor = System.Drawing.Color.Navy;
            this.TBGross.Location = new System.Drawing.Point(141, 313);
            this.TBGross.MaxLength = 1000;
            this.TBGross.Name = "TBGross";
            this.TBGross.ReadOnly = true;
            this.TBGross.Size = new System.Drawing.Size(95, 20);
            this.TBGross.TabIndex = 34;
            this.TBGross.TabStop = false;
            this.TBGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBtotItems
            // 
            this.TBtotItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBtotItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBtotItems.Location = new System.Drawing.Point(68, 313);
            this.TBtotItems.MaxLength = 1000;
            this.TBtotItems.Name = "TBtotItems";
            this.TBtotItems.ReadOnly = true;
            this.TBtotItems.Size = new System.Drawing.Size(28, 20);
            this.TBtotItems.TabIndex = 33;
            this.TBtotItems.TabStop = false;
            this.TBtotItems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(607, 315);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(61, 13);
            this.label38.TabIndex = 32;
            this.label38.Text = "Pay Status:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(247, 316);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(91, 13);
            this.label37.TabIndex = 31;
            this.label37.Text = "Total Deductions:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(447, 316);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(27, 13);
            this.label36.TabIndex = 30;
            this.label36.Text = "Net:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(102, 316);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(37, 13);
            this.label35.TabIndex = 29;
            this.label35.Text = "Gross:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 316);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(62, 13);
            this.label34.TabIndex = 28;
            this.label34.Text = "Total Items:";
            // 
            // CBStats
            // 
            this.CBStats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBStats.FormattingEnabled = true;
            this.CBStats.Items.AddRange(new object[] {
            "Pending"});
            this.CBStats.Location = new System.Drawing.Point(674, 311);
            this.CBStats.Name = "CBStats";
            this.CBStats.Size = new System.Drawing.Size(80, 21);
            this.CBStats.TabIndex = 10;
            this.NewEditPayTT.SetToolTip(this.CBStats, "Default value pending.");
            // 
            // TBPayNo
            // 
            this.TBPayNo.Location = new System.Drawing.Point(86, 6);
            this.TBPayNo.Name = "TBPayNo";
            this.TBPayNo.Size = new System.Drawing.Size(99, 20);
            this.TBPayNo.TabIndex = 0;
            this.TBPayNo.Text = "Enter pay No.";
            this.TBPayNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Check/Pay#";
            // 
            // DTto
            // 
            this.DTto.CustomFormat = "";
            this.DTto.Location = new System.Drawing.Point(555, 6);
            this.DTto.Name = "DTto";
            this.DTto.Size = new System.Drawing.Size(200, 20);
            this.DTto.TabIndex = 2;
            this.NewEditPayTT.SetToolTip(this.DTto, "Set end date of pay period.");
            // 
            // BTAddDeduction
            // 
            this.BTAddDeduction.Image = ((System.Drawing.Image)(resources.GetObject("BTAddDeduction.Image")));
            this.BTAddDeduction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddDeduction.Location = new System.Drawing.Point(231, 339);
            this.BTAddDeduction.Name = "BTAddDeduction";
            this.BTAddDeduction.Size = new System.Drawing.Size(121, 25);
            this.BTAddDeduction.TabIndex = 5;
            this.BTAddDeduction.Text = "3) Add Deductions";
            this.BTAddDeduction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewEditPayTT.SetToolTip(this.BTAddDeduction, "You may add deductions already in database for this \r\ndriver or add other deductions.");
            this.BTAddDeduction.UseVisualStyleBackColor = true;
            this.BTAddDeduction.Click += new System.EventHandler(this.BTAddDeduction_Click);
            // 
            // BTAddLoads
            // 
            this.BTAddLoads.Image = ((System.Drawing.Image)(resources.GetObject("BTAddLoads.Image")));
            this.BTAddLoads.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddLoads.Location = new System.Drawing.Point(6, 339);
            this.BTAddLoads.Name = "BTAddLoads";
            this.BTAddLoads.Size = new System.Drawing.Size(95, 25);
            this.BTAddLoads.TabIndex = 3;
            this.BTAddLoads.Text = "1) Add Loads";
            this.BTAddLoads.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewEditPayTT.SetToolTip(this.BTAddLoads, resources.GetString("BTAddLoads.ToolTip"));
            this.BTAddLoads.UseVisualStyleBackColor = true;
            this.BTAddLoads.Click += new System.EventHandler(this.BTAddLoads_Click);
            // 
            // DTFrom
            // 
            this.DTFrom.CustomFormat = "";
            this.DTFrom.Location = new System.Drawing.Point(274, 6);
            this.DTFrom.Name = "DTFrom";
            this.DTFrom.Size = new System.Drawing.Size(200, 20);
            this.DTFrom.TabIndex = 1;
            this.NewEditPayTT.SetToolTip(this.DTFrom, "Set start date of pay period.");
            // 
            // BTSaveClose
            // 
            this.BTSaveClose.Enabled = false;
            this.BTSaveClose.Image = ((System.Drawing.Image)(resources.GetObject("BTSaveClose.Image")));
            this.BTSaveClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTSaveClose.Location = new System.Drawing.Point(577, 339);
            this.BTSaveClose.Name = "BTSaveClose";
            this.BTSaveClose.Size = new System.Drawing.Size(101, 25);
            this.BTSaveClose.TabIndex = 9;
            this.BTSaveClose.Text = "Save && Close";
            this.BTSaveClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewEditPayTT.SetToolTip(this.BTSaveClose, "Save pay and colse this window.");
            this.BTSaveClose.UseVisualStyleBackColor = true;
            this.BTSaveClose.Click += new System.EventHandler(this.BTSaveClose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(480, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Ending Date:";
            // 
            // BTAddItems
            // 
            this.BTAddItems.Image = ((System.Drawing.Image)(resources.GetObject("BTAddItems.Image")));
            this.BTAddItems.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTAddItems.Location = new System.Drawing.Point(107, 339);
            this.BTAddItems.Name = "BTAddItems";
            this.BTAddItems.Size = new System.Drawing.Size(118, 25);
            this.BTAddItems.TabIndex = 4;
            this.BTAddItems.Text = "2) Add Item";
            this.NewEditPayTT.SetToolTip(this.BTAddItems, "Add item to include in this pay.");
            this.BTAddItems.UseVisualStyleBackColor = true;
            this.BTAddItems.Click += new System.EventHandler(this.BTAddItems_Click);
            // 
            // BTRemoveSelection
            // 
            this.BTRemoveSelection.Enabled = false;
            this.BTRemoveSelection.Image = ((System.Drawing.Image)(resources.GetObject("BTRemoveSelection.Image")));
            this.BTRemoveSelection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTRemoveSelection.Location = new System.Drawing.Point(471, 339);
            this.BTRemoveSelection.Name = "BTRemoveSelection";
            this.BTRemoveSelection.Size = new System.Drawing.Size(100, 25);
            this.BTRemoveSelection.TabIndex = 7;
            this.BTRemoveSelection.Text = "Remove Item ";
            this.BTRemoveSelection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewEditPayTT.SetToolTip(this.BTRemoveSelection, "Remove selected item.");
            this.BTRemoveSelection.UseVisualStyleBackColor = true;
            this.BTRemoveSelection.Click += new System.EventHandler(this.BTRemoveSelection_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(191, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Begining Date:";
            // 
            // TBNotesBox
            // 
            this.TBNotesBox.BackColor = System.Drawing.SystemColors.Control;
            this.TBNotesBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBNotesBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBNotesBox.ForeColor = System.Drawing.SystemColors.Control;
            this.TBNotesBox.Location = new System.Drawing.Point(592, 310);
            this.TBNotesBox.Multiline = true;
            this.TBNotesBox.Name = "TBNotesBox";
            this.TBNotesBox.Size = new System.Drawing.Size(10, 10);
            this.TBNotesBox.TabIndex = 35;
            // 
            // TbHisEditID
            // 
            this.TbHisEditID.BackColor = System.Drawing.SystemColors.Control;
            this.TbHisEditID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbHisEditID.Cursor = System.Windows.Forms.Cursors.Default;
            this.TbHisEditID.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbHisEditID.ForeColor = System.Drawing.SystemColors.Control;
            this.TbHisEditID.Location = new System.Drawing.Point(588, 330);
            this.TbHisEditID.Name = "TbHisEditID";
            this.TbHisEditID.Size = new System.Drawing.Size(14, 3);
            this.TbHisEditID.TabIndex = 37;
            // 
            // TmrEDITHint
            // 
            this.TmrEDITHint.Interval = 500;
            this.TmrEDITHint.Tick += new System.EventHandler(this.TmrEDITHint_Tick);
            // 
            // BTCancel
            // 
            this.BTCancel.Image = ((System.Drawing.Image)(resources.GetObject("BTCancel.Image")));
            this.BTCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTCancel.Location = new System.Drawing.Point(684, 339);
            this.BTCancel.Name = "BTCancel";
            this.BTCancel.Size = new System.Drawing.Size(69, 25);
            this.BTCancel.TabIndex = 38;
            this.BTCancel.Text = "Cancel";
            this.BTCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewEditPayTT.SetToolTip(this.BTCancel, "Cancel and close window.");
            this.BTCancel.UseVisualStyleBackColor = true;
            this.BTCancel.Click += new System.EventHandler(this.BTCancel_Click);
            // 
            // NewEditPayTT
            // 
            this.NewEditPayTT.AutoPopDelay = 30000;
            this.NewEditPayTT.InitialDelay = 500;
            this.NewEditPayTT.ReshowDelay = 10;
            this.NewEditPayTT.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.NewEditPayTT.ToolTipTitle = "New Pay Help";
            // 
            // NewEditPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 371);
            this.Controls.Add(this.BTCancel);
            this.Controls.Add(this.TbHisEditID);
            this.Controls.Add(this.BTAddNotes);
            this.Controls.Add(this.TBNet);
            this.Controls.Add(this.DgvNewPay);
            this.Controls.Add(this.TBtotDeduct);
            this.Controls.Add(this.TBNotesBox);
            this.Controls.Add(this.TBGross);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.TBtotItems);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.DTFrom);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.DTto);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.TBPayNo);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.BTSaveClose);
            this.Controls.Add(this.CBStats);
            this.Controls.Add(this.BTRemoveSelection);
            this.Controls.Add(this.BTAddDeduction);
            this.Controls.Add(this.BTAddItems);
            this.Controls.Add(this.BTAddLoads);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewEditPay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Pay";
            ((System.ComponentModel.ISupportInitialize)(this.DgvNewPay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTAddNotes;
        private System.Windows.Forms.DataGridView DgvNewPay;
        private System.Windows.Forms.TextBox TBNet;
        private System.Windows.Forms.TextBox TBtotDeduct;
        private System.Windows.Forms.TextBox TBGross;
        private System.Windows.Forms.TextBox TBtotItems;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BTAddDeduction;
        private System.Windows.Forms.Button BTAddLoads;
        private System.Windows.Forms.Button BTSaveClose;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BTAddItems;
        private System.Windows.Forms.Button BTRemoveSelection;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox TBNotesBox;
        private System.Windows.Forms.TextBox TbHisEditID;
        private System.Windows.Forms.DateTimePicker DTto;
        private System.Windows.Forms.DateTimePicker DTFrom;
        public System.Windows.Forms.TextBox TBPayNo;
        private System.Windows.Forms.Button BTCancel;
        public System.Windows.Forms.Timer TmrEDITHint;
        public System.Windows.Forms.ComboBox CBStats;
        private System.Windows.Forms.ToolTip NewEditPayTT;
    }
}
