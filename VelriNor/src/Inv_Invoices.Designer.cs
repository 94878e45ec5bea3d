namespace VelriNor
{
    partial class Inv_Invoices
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inv_Invoices));
            this.DgvInv = new System.Windows.Forms.DataGridView();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.BTInvPaid = new System.Windows.Forms.Button();
            this.GPFilt = new System.Windows.Forms.GroupBox();
            this.BTFilt = new System.Windows.Forms.Button();
            this.CBPaid = new System.Windows.Forms.CheckBox();
            this.CBPend = new System.Windows.Forms.CheckBox();
            this.GPRange = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TBFromDte = new System.Windows.Forms.DateTimePicker();
            this.TBToDte = new System.Windows.Forms.DateTimePicker();
            this.BTShow = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Gp2 = new System.Windows.Forms.GroupBox();
            this.RBAll = new System.Windows.Forms.RadioButton();
            this.RBRange = new System.Windows.Forms.RadioButton();
            this.TBFindInv = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TBPaid = new System.Windows.Forms.TextBox();
            this.TBOdue = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.TBPend = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.TBHidBroID = new System.Windows.Forms.TextBox();
            this.TBHidInvEdit = new System.Windows.Forms.TextBox();
            this.TBFound = new System.Windows.Forms.TextBox();
            this.TBPenDPaiD = new System.Windows.Forms.TextBox();
            this.BTBack = new System.Windows.Forms.Button();
            this.BTViewInv = new System.Windows.Forms.Button();
            this.BTDelInv = new System.Windows.Forms.Button();
            this.BTEdit = new System.Windows.Forms.Button();
            this.BtNew = new System.Windows.Forms.Button();
            this.Colchan = new System.Windows.Forms.Timer(this.components);
            this.TBHidID = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DgvInv)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.GPFilt.SuspendLayout();
            this.GPRange.SuspendLayout();
            this.Gp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DgvInv
            // 
            this.DgvInv.AllowUserToAddRows = false;
            this.DgvInv.AllowUserToDeleteRows = false;
            this.DgvInv.AllowUserToResizeRows = false;
            this.DgvInv.BackgroundColor = System.Drawing.Color.White;
            this.DgvInv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvInv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvInv.GridColor = System.Drawing.Color.White;
            this.DgvInv.Location = new System.Drawing.Point(14, 51);
            this.DgvInv.MultiSelect = false;
            this.DgvInv.Name = "DgvInv";
            this.DgvInv.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgvInv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgvInv.RowHeadersVisible = false;
            this.DgvInv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // 
            // 
            this.DgvInv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.DgvInv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.DgvInv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DgvInv.RowTemplate.Height = 18;
            this.DgvInv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DgvInv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvInv.ShowCellToolTips = false;
            this.DgvInv.Size = new System.Drawing.Size(609, 323);
            this.DgvInv.TabIndex = 72;
            this.DgvInv.TabStop = false;
            this.DgvInv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvInv_CellDoubleClick);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.BTInvPaid);
            this.groupBox7.Location = new System.Drawing.Point(632, 153);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(84, 65);
            this.groupBox7.TabIndex = 88;
            this.groupBox7.TabStop = false;
            // 
            // BTInvPaid
            // 
            this.BTInvPaid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTInvPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTInvPaid.ForeColor = System.Drawing.Color.Green;
            this.BTInvPaid.Location = new System.Drawing.Point(6, 14);
            this.BTInvPaid.Name = "BTInvPaid";
            this.BTInvPaid.Size = new System.Drawing.Size(72, 42);
            this.BTInvPaid.TabIndex = 63;
            this.BTInvPaid.Text = "Confirm\r\n Paid";
            this.BTInvPaid.UseVisualStyleBackColor = true;
            this.BTInvPaid.Click += new System.EventHandler(this.BTInvPaid_Click);
            // 
            // GPFilt
            // 
            this.GPFilt.Controls.Add(this.BTFilt);
            this.GPFilt.Controls.Add(this.CBPaid);
            this.GPFilt.Controls.Add(this.CBPend);
            this.GPFilt.Location = new System.Drawing.Point(632, 9);
            this.GPFilt.Name = "GPFilt";
            this.GPFilt.Size = new System.Drawing.Size(86, 124);
            this.GPFilt.TabIndex = 85;
            this.GPFilt.TabStop = false;
            this.GPFilt.Text = "Filter";
            // 
            // BTFilt
            // 
            this.BTFilt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTFilt.Image = ((System.Drawing.Image)(resources.GetObject("BTFilt.Image")));
            this.BTFilt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTFilt.Location = new System.Drawing.Point(13, 89);
            this.BTFilt.Name = "BTFilt";
            this.BTFilt.Size = new System.Drawing.Size(57, 23);
            this.BTFilt.TabIndex = 61;
            this.BTFilt.Text = "Filter";
            this.BTFilt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTFilt.UseVisualStyleBackColor = true;
            this.BTFilt.Click += new System.EventHandler(this.BTFilt_Click);
            // 
            // CBPaid
            // 
            this.CBPaid.AutoSize = true;
            this.CBPaid.Checked = true;
            this.CBPaid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBPaid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CBPaid.Location = new System.Drawing.Point(10, 24);
            this.CBPaid.Name = "CBPaid";
            this.CBPaid.Size = new System.Drawing.Size(47, 17);
            this.CBPaid.TabIndex = 59;
            this.CBPaid.Text = "Paid";
            this.CBPaid.UseVisualStyleBackColor = true;
            // 
            // CBPend
            // 
            this.CBPend.AutoSize = true;
            this.CBPend.Checked = true;
            this.CBPend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBPend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CBPend.Location = new System.Drawing.Point(10, 47);
            this.CBPend.Name = "CBPend";
            this.CBPend.Size = new System.Drawing.Size(70, 30);
            this.CBPend.TabIndex = 57;
            this.CBPend.Text = "Pending/\r\nOverdue";
            this.CBPend.UseVisualStyleBackColor = true;
            // 
            // GPRange
            // 
            this.GPRange.Controls.Add(this.label3);
            this.GPRange.Controls.Add(this.TBFromDte);
            this.GPRange.Controls.Add(this.TBToDte);
            this.GPRange.Controls.Add(this.BTShow);
            this.GPRange.Controls.Add(this.label2);
            this.GPRange.Location = new System.Drawing.Point(277, 8);
            this.GPRange.Name = "GPRange";
            this.GPRange.Size = new System.Drawing.Size(346, 38);
            this.GPRange.TabIndex = 84;
            this.GPRange.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "To:";
            // 
            // TBFromDte
            // 
            this.TBFromDte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBFromDte.CustomFormat = "MM/dd/yyyy";
            this.TBFromDte.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TBFromDte.Location = new System.Drawing.Point(35, 12);
            this.TBFromDte.Name = "TBFromDte";
            this.TBFromDte.Size = new System.Drawing.Size(103, 20);
            this.TBFromDte.TabIndex = 1;
            this.TBFromDte.Value = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            // 
            // TBToDte
            // 
            this.TBToDte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBToDte.CustomFormat = "MM/dd/yyyy";
            this.TBToDte.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TBToDte.Location = new System.Drawing.Point(170, 12);
            this.TBToDte.Name = "TBToDte";
            this.TBToDte.Size = new System.Drawing.Size(103, 20);
            this.TBToDte.TabIndex = 4;
            this.TBToDte.Value = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            // 
            // BTShow
            // 
            this.BTShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTShow.Image = ((System.Drawing.Image)(resources.GetObject("BTShow.Image")));
            this.BTShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTShow.Location = new System.Drawing.Point(279, 10);
            this.BTShow.Name = "BTShow";
            this.BTShow.Size = new System.Drawing.Size(61, 23);
            this.BTShow.TabIndex = 0;
            this.BTShow.Text = "Show";
            this.BTShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTShow.UseVisualStyleBackColor = true;
            this.BTShow.Click += new System.EventHandler(this.BTShow_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "From:";
            // 
            // Gp2
            // 
            this.Gp2.Controls.Add(this.RBAll);
            this.Gp2.Controls.Add(this.RBRange);
            this.Gp2.Location = new System.Drawing.Point(161, 8);
            this.Gp2.Name = "Gp2";
            this.Gp2.Size = new System.Drawing.Size(110, 38);
            this.Gp2.TabIndex = 83;
            this.Gp2.TabStop = false;
            this.Gp2.Text = "Show";
            // 
            // RBAll
            // 
            this.RBAll.AutoSize = true;
            this.RBAll.Checked = true;
            this.RBAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RBAll.Location = new System.Drawing.Point(7, 14);
            this.RBAll.Name = "RBAll";
            this.RBAll.Size = new System.Drawing.Size(36, 17);
            this.RBAll.TabIndex = 0;
            this.RBAll.TabStop = true;
            this.RBAll.Text = "All";
            this.RBAll.UseVisualStyleBackColor = true;
            this.RBAll.CheckedChanged += new System.EventHandler(this.RBAll_CheckedChanged);
            // 
            // RBRange
            // 
            this.RBRange.AutoSize = true;
            this.RBRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RBRange.Location = new System.Drawing.Point(49, 14);
            this.RBRange.Name = "RBRange";
            this.RBRange.Size = new System.Drawing.Size(57, 17);
            this.RBRange.TabIndex = 1;
            this.RBRange.Text = "Range";
            this.RBRange.UseVisualStyleBackColor = true;
            this.RBRange.CheckedChanged += new System.EventHandler(this.RBRange_CheckedChanged);
            // 
            // TBFindInv
            // 
            this.TBFindInv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBFindInv.Location = new System.Drawing.Point(14, 25);
            this.TBFindInv.Name = "TBFindInv";
            this.TBFindInv.Size = new System.Drawing.Size(141, 20);
            this.TBFindInv.TabIndex = 68;
            this.TBFindInv.TextChanged += new System.EventHandler(this.TBFindInv_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 80;
            this.label1.Text = "Find Invoice No.";
            // 
            // TBPaid
            // 
            this.TBPaid.BackColor = System.Drawing.Color.White;
            this.TBPaid.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPaid.ForeColor = System.Drawing.Color.Green;
            this.TBPaid.Location = new System.Drawing.Point(632, 352);
            this.TBPaid.Name = "TBPaid";
            this.TBPaid.ReadOnly = true;
            this.TBPaid.Size = new System.Drawing.Size(86, 22);
            this.TBPaid.TabIndex = 79;
            this.TBPaid.TabStop = false;
            this.TBPaid.Text = "0.00";
            this.TBPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBOdue
            // 
            this.TBOdue.BackColor = System.Drawing.Color.White;
            this.TBOdue.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBOdue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBOdue.ForeColor = System.Drawing.Color.Red;
            this.TBOdue.Location = new System.Drawing.Point(632, 308);
            this.TBOdue.Name = "TBOdue";
            this.TBOdue.ReadOnly = true;
            this.TBOdue.Size = new System.Drawing.Size(86, 22);
            this.TBOdue.TabIndex = 69;
            this.TBOdue.TabStop = false;
            this.TBOdue.Text = "0.00";
            this.TBOdue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(629, 248);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 13);
            this.label13.TabIndex = 78;
            this.label13.Text = "Total Pending";
            // 
            // TBPend
            // 
            this.TBPend.BackColor = System.Drawing.Color.White;
            this.TBPend.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBPend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPend.ForeColor = System.Drawing.Color.Blue;
            this.TBPend.Location = new System.Drawing.Point(632, 264);
            this.TBPend.Name = "TBPend";
            this.TBPend.ReadOnly = true;
            this.TBPend.Size = new System.Drawing.Size(86, 22);
            this.TBPend.TabIndex = 74;
            this.TBPend.TabStop = false;
            this.TBPend.Text = "0.00";
            this.TBPend.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(629, 336);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "Total Paid";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(629, 292);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 76;
            this.label10.Text = "Total Overdue";
            // 
            // TBHidBroID
            // 
            this.TBHidBroID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBHidBroID.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidBroID.Location = new System.Drawing.Point(65, 110);
            this.TBHidBroID.Name = "TBHidBroID";
            this.TBHidBroID.Size = new System.Drawing.Size(10, 10);
            this.TBHidBroID.TabIndex = 81;
            // 
            // TBHidInvEdit
            // 
            this.TBHidInvEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBHidInvEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidInvEdit.Location = new System.Drawing.Point(467, 134);
            this.TBHidInvEdit.Name = "TBHidInvEdit";
            this.TBHidInvEdit.Size = new System.Drawing.Size(10, 10);
            this.TBHidInvEdit.TabIndex = 82;
            // 
            // TBFound
            // 
            this.TBFound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBFound.ForeColor = System.Drawing.Color.White;
            this.TBFound.Location = new System.Drawing.Point(283, 187);
            this.TBFound.Name = "TBFound";
            this.TBFound.Size = new System.Drawing.Size(10, 13);
            this.TBFound.TabIndex = 86;
            // 
            // TBPenDPaiD
            // 
            this.TBPenDPaiD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBPenDPaiD.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPenDPaiD.Location = new System.Drawing.Point(447, 254);
            this.TBPenDPaiD.Name = "TBPenDPaiD";
            this.TBPenDPaiD.Size = new System.Drawing.Size(10, 3);
            this.TBPenDPaiD.TabIndex = 89;
            this.TBPenDPaiD.TextChanged += new System.EventHandler(this.TBPenDPaiD_TextChanged);
            // 
            // BTBack
            // 
            this.BTBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTBack.Image = ((System.Drawing.Image)(resources.GetObject("BTBack.Image")));
            this.BTBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTBack.Location = new System.Drawing.Point(549, 382);
            this.BTBack.Name = "BTBack";
            this.BTBack.Size = new System.Drawing.Size(169, 29);
            this.BTBack.TabIndex = 87;
            this.BTBack.Text = "Back To Customer Invoicing";
            this.BTBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTBack.UseVisualStyleBackColor = true;
            this.BTBack.Click += new System.EventHandler(this.BTBack_Click);
            // 
            // BTViewInv
            // 
            this.BTViewInv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTViewInv.Image = ((System.Drawing.Image)(resources.GetObject("BTViewInv.Image")));
            this.BTViewInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTViewInv.Location = new System.Drawing.Point(14, 382);
            this.BTViewInv.Name = "BTViewInv";
            this.BTViewInv.Size = new System.Drawing.Size(121, 29);
            this.BTViewInv.TabIndex = 70;
            this.BTViewInv.Text = "View/Print Invoice";
            this.BTViewInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTViewInv, "View invoice to be printed");
            this.BTViewInv.UseVisualStyleBackColor = true;
            this.BTViewInv.Click += new System.EventHandler(this.BTViewInv_Click);
            // 
            // BTDelInv
            // 
            this.BTDelInv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTDelInv.Image = ((System.Drawing.Image)(resources.GetObject("BTDelInv.Image")));
            this.BTDelInv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTDelInv.Location = new System.Drawing.Point(386, 382);
            this.BTDelInv.Name = "BTDelInv";
            this.BTDelInv.Size = new System.Drawing.Size(102, 29);
            this.BTDelInv.TabIndex = 75;
            this.BTDelInv.Text = "Delete Invoice";
            this.BTDelInv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTDelInv, "If you delete selected invoice, all invoiced loads will become\r\nuninvoiced and av" +
                    "ailable for invoicing except added items.");
            this.BTDelInv.UseVisualStyleBackColor = true;
            this.BTDelInv.Click += new System.EventHandler(this.BTDelInv_Click);
            // 
            // BTEdit
            // 
            this.BTEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTEdit.Image = ((System.Drawing.Image)(resources.GetObject("BTEdit.Image")));
            this.BTEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTEdit.Location = new System.Drawing.Point(240, 382);
            this.BTEdit.Name = "BTEdit";
            this.BTEdit.Size = new System.Drawing.Size(88, 29);
            this.BTEdit.TabIndex = 73;
            this.BTEdit.Text = "Edit Invoice";
            this.BTEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTEdit, "Edit selected invoice.");
            this.BTEdit.UseVisualStyleBackColor = true;
            this.BTEdit.Click += new System.EventHandler(this.BTEdit_Click);
            // 
            // BtNew
            // 
            this.BtNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtNew.Image = ((System.Drawing.Image)(resources.GetObject("BtNew.Image")));
            this.BtNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtNew.Location = new System.Drawing.Point(141, 382);
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(93, 29);
            this.BtNew.TabIndex = 71;
            this.BtNew.Text = "New Invoice";
            this.BtNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BtNew, "Setup new invoice for this customer. ");
            this.BtNew.UseVisualStyleBackColor = true;
            this.BtNew.Click += new System.EventHandler(this.BtNew_Click);
            // 
            // Colchan
            // 
            this.Colchan.Tick += new System.EventHandler(this.Colchan_Tick);
            // 
            // TBHidID
            // 
            this.TBHidID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHidID.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBHidID.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidID.ForeColor = System.Drawing.SystemColors.Window;
            this.TBHidID.Location = new System.Drawing.Point(701, 75);
            this.TBHidID.MaxLength = 1000;
            this.TBHidID.Name = "TBHidID";
            this.TBHidID.Size = new System.Drawing.Size(10, 3);
            this.TBHidID.TabIndex = 90;
            this.TBHidID.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 30000;
            this.toolTip1.InitialDelay = 10;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Help";
            // 
            // Inv_Invoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(731, 421);
            this.Controls.Add(this.DgvInv);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.BTBack);
            this.Controls.Add(this.GPFilt);
            this.Controls.Add(this.GPRange);
            this.Controls.Add(this.Gp2);
            this.Controls.Add(this.TBFindInv);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTViewInv);
            this.Controls.Add(this.BTDelInv);
            this.Controls.Add(this.TBPaid);
            this.Controls.Add(this.BTEdit);
            this.Controls.Add(this.TBOdue);
            this.Controls.Add(this.BtNew);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TBPend);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TBHidBroID);
            this.Controls.Add(this.TBHidInvEdit);
            this.Controls.Add(this.TBFound);
            this.Controls.Add(this.TBPenDPaiD);
            this.Controls.Add(this.TBHidID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Inv_Invoices";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoices";
            ((System.ComponentModel.ISupportInitialize)(this.DgvInv)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.GPFilt.ResumeLayout(false);
            this.GPFilt.PerformLayout();
            this.GPRange.ResumeLayout(false);
            this.GPRange.PerformLayout();
            this.Gp2.ResumeLayout(false);
            this.Gp2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DBF Dbf = new DBF();
        private System.Windows.Forms.DataGridView DgvInv;
        private System.Data.OleDb.OleDbConnection connec = new System.Data.OleDb.OleDbConnection();
        private System.Data.OleDb.OleDbCommand CommanInv = new System.Data.OleDb.OleDbCommand();
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button BTInvPaid;
        private System.Windows.Forms.Button BTBack;
        private System.Windows.Forms.GroupBox GPFilt;
        private System.Windows.Forms.Button BTFilt;
        private System.Windows.Forms.CheckBox CBPaid;
        private System.Windows.Forms.CheckBox CBPend;
        private System.Windows.Forms.GroupBox GPRange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker TBFromDte;
        private System.Windows.Forms.DateTimePicker TBToDte;
        private System.Windows.Forms.Button BTShow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox Gp2;
        private System.Windows.Forms.RadioButton RBAll;
        private System.Windows.Forms.RadioButton RBRange;
        private System.Windows.Forms.TextBox TBFindInv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTViewInv;
        private System.Windows.Forms.Button BTDelInv;
        private System.Windows.Forms.TextBox TBPaid;
        private System.Windows.Forms.Button BTEdit;
        private System.Windows.Forms.TextBox TBOdue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TBPend;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TBHidBroID;
        private System.Windows.Forms.TextBox TBHidInvEdit;
        private System.Windows.Forms.TextBox TBFound;
        private System.Windows.Forms.TextBox TBPenDPaiD;
        private System.Windows.Forms.Timer Colchan;
        public System.Windows.Forms.Button BtNew;
        private System.Windows.Forms.TextBox TBHidID;
        public string TbBroID = "";
        public string LodInv = "0";
        private System.Data.OleDb.OleDbDataAdapter DatAdaptInv = new System.Data.OleDb.OleDbDataAdapter();
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CurrencyManager DtCmInv;
        private System.Data.DataTable DtTableInv = new System.Data.DataTable();
        private System.Data.DataTable DtFilt = new System.Data.DataTable();
        private string Ufilter;
        private System.Windows.Forms.CurrencyManager DtCmFilt;
        private double AmntPend, AmntOver, AmntPaid;
    }
}
