namespace VelriNor
{
    partial class Loads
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Loads));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StText = new System.Windows.Forms.ToolStripStatusLabel();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.TBSearchBox = new System.Windows.Forms.TextBox();
            this.TBSearchBy = new System.Windows.Forms.ComboBox();
            this.GPone = new System.Windows.Forms.GroupBox();
            this.TBHid = new System.Windows.Forms.TextBox();
            this.DelInfo = new System.Windows.Forms.Button();
            this.DeC = new System.Windows.Forms.TextBox();
            this.DeB = new System.Windows.Forms.TextBox();
            this.DeT = new System.Windows.Forms.TextBox();
            this.DeD = new System.Windows.Forms.TextBox();
            this.TmrLoads = new System.Windows.Forms.Timer(this.components);
            this.GPPrint = new System.Windows.Forms.GroupBox();
            this.DelLdsLBL = new System.Windows.Forms.Label();
            this.BTExpFile = new System.Windows.Forms.Button();
            this.BTExport = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.BTNEdit = new System.Windows.Forms.Button();
            this.BTNDelete = new System.Windows.Forms.Button();
            this.BTNNew = new System.Windows.Forms.Button();
            this.TBFound = new System.Windows.Forms.TextBox();
            this.TmrUpd = new System.Windows.Forms.Timer(this.components);
            this.GBShowdel = new System.Windows.Forms.GroupBox();
            this.LbLDL = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BTNExit = new System.Windows.Forms.Button();
            this.TBLodNum = new System.Windows.Forms.TextBox();
            this.TBStatus = new System.Windows.Forms.TextBox();
            this.TBAssinTo = new System.Windows.Forms.TextBox();
            this.BTView = new System.Windows.Forms.Button();
            this.TBHidStatus = new System.Windows.Forms.TextBox();
            this.TmrDelDisp = new System.Windows.Forms.Timer(this.components);
            this.LoadsTT = new System.Windows.Forms.ToolTip(this.components);
            this.BTShowAllLds = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.GPone.SuspendLayout();
            this.GPPrint.SuspendLayout();
            this.GBShowdel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.StText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(934, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(89, 17);
            this.toolStripStatusLabel2.Text = "Recent Activity:";
            // 
            // StText
            // 
            this.StText.Name = "StText";
            this.StText.Size = new System.Drawing.Size(38, 17);
            this.StText.Text = "Loads";
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv.Location = new System.Drawing.Point(4, 38);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.Dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowTemplate.Height = 18;
            this.Dgv.RowTemplate.ReadOnly = true;
            this.Dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(925, 395);
            this.Dgv.TabIndex = 29;
            this.Dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_ColumnHeaderMouseClick);
            this.Dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Dgv_MouseDoubleClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 59;
            this.label10.Text = "Search By:";
            // 
            // TBSearchBox
            // 
            this.TBSearchBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSearchBox.Location = new System.Drawing.Point(176, 12);
            this.TBSearchBox.Name = "TBSearchBox";
            this.TBSearchBox.Size = new System.Drawing.Size(152, 21);
            this.TBSearchBox.TabIndex = 0;
            this.TBSearchBox.TextChanged += new System.EventHandler(this.TBSearchBox_TextChanged);
            // 
            // TBSearchBy
            // 
            this.TBSearchBy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TBSearchBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TBSearchBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSearchBy.FormattingEnabled = true;
            this.TBSearchBy.Items.AddRange(new object[] {
            "Load#",
            "Broker",
            "Booked By",
            "P/U Location",
            "Del Location"});
            this.TBSearchBy.Location = new System.Drawing.Point(72, 11);
            this.TBSearchBy.Name = "TBSearchBy";
            this.TBSearchBy.Size = new System.Drawing.Size(98, 23);
            this.TBSearchBy.TabIndex = 1;
            this.TBSearchBy.SelectedIndexChanged += new System.EventHandler(this.TBSearchBy_SelectedIndexChanged);
            // 
            // GPone
            // 
            this.GPone.Controls.Add(this.TBSearchBy);
            this.GPone.Controls.Add(this.TBSearchBox);
            this.GPone.Controls.Add(this.label10);
            this.GPone.Location = new System.Drawing.Point(5, -4);
            this.GPone.Name = "GPone";
            this.GPone.Size = new System.Drawing.Size(334, 39);
            this.GPone.TabIndex = 0;
            this.GPone.TabStop = false;
            // 
            // TBHid
            // 
            this.TBHid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHid.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.TBHid.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHid.ForeColor = System.Drawing.Color.White;
            this.TBHid.Location = new System.Drawing.Point(403, 311);
            this.TBHid.MaxLength = 3276;
            this.TBHid.Name = "TBHid";
            this.TBHid.Size = new System.Drawing.Size(10, 3);
            this.TBHid.TabIndex = 70;
            // 
            // DelInfo
            // 
            this.DelInfo.Enabled = false;
            this.DelInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DelInfo.ForeColor = System.Drawing.Color.Teal;
            this.DelInfo.Image = ((System.Drawing.Image)(resources.GetObject("DelInfo.Image")));
            this.DelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DelInfo.Location = new System.Drawing.Point(485, 439);
            this.DelInfo.Name = "DelInfo";
            this.DelInfo.Size = new System.Drawing.Size(131, 30);
            this.DelInfo.TabIndex = 5;
            this.DelInfo.Text = "&Delivery Info";
            this.DelInfo.UseVisualStyleBackColor = true;
            this.DelInfo.Click += new System.EventHandler(this.DelInfo_Click);
            // 
            // DeC
            // 
            this.DeC.BackColor = System.Drawing.SystemColors.Control;
            this.DeC.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeC.ForeColor = System.Drawing.SystemColors.Control;
            this.DeC.Location = new System.Drawing.Point(113, 41);
            this.DeC.Name = "DeC";
            this.DeC.ReadOnly = true;
            this.DeC.Size = new System.Drawing.Size(10, 10);
            this.DeC.TabIndex = 72;
            this.DeC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DeB
            // 
            this.DeB.BackColor = System.Drawing.SystemColors.Control;
            this.DeB.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeB.ForeColor = System.Drawing.SystemColors.Control;
            this.DeB.Location = new System.Drawing.Point(81, 41);
            this.DeB.Name = "DeB";
            this.DeB.ReadOnly = true;
            this.DeB.Size = new System.Drawing.Size(10, 10);
            this.DeB.TabIndex = 73;
            this.DeB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DeT
            // 
            this.DeT.BackColor = System.Drawing.SystemColors.Control;
            this.DeT.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeT.ForeColor = System.Drawing.SystemColors.Control;
            this.DeT.Location = new System.Drawing.Point(43, 41);
            this.DeT.Name = "DeT";
            this.DeT.ReadOnly = true;
            this.DeT.Size = new System.Drawing.Size(10, 10);
            this.DeT.TabIndex = 74;
            this.DeT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DeD
            // 
            this.DeD.BackColor = System.Drawing.SystemColors.Control;
            this.DeD.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeD.ForeColor = System.Drawing.SystemColors.Control;
            this.DeD.Location = new System.Drawing.Point(12, 41);
            this.DeD.Name = "DeD";
            this.DeD.ReadOnly = true;
            this.DeD.Size = new System.Drawing.Size(10, 10);
            this.DeD.TabIndex = 75;
            this.DeD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TmrLoads
            // 
            this.TmrLoads.Interval = 500;
            this.TmrLoads.Tick += new System.EventHandler(this.TmrLoads_Tick);
            // 
            // GPPrint
            // 
            this.GPPrint.Controls.Add(this.BTShowAllLds);
            this.GPPrint.Controls.Add(this.DelLdsLBL);
            this.GPPrint.Controls.Add(this.BTExpFile);
            this.GPPrint.Controls.Add(this.BTExport);
            this.GPPrint.Location = new System.Drawing.Point(503, -4);
            this.GPPrint.Name = "GPPrint";
            this.GPPrint.Size = new System.Drawing.Size(390, 39);
            this.GPPrint.TabIndex = 8;
            this.GPPrint.TabStop = false;
            // 
            // DelLdsLBL
            // 
            this.DelLdsLBL.AutoSize = true;
            this.DelLdsLBL.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DelLdsLBL.ForeColor = System.Drawing.Color.Red;
            this.DelLdsLBL.Location = new System.Drawing.Point(6, 13);
            this.DelLdsLBL.Name = "DelLdsLBL";
            this.DelLdsLBL.Size = new System.Drawing.Size(14, 20);
            this.DelLdsLBL.TabIndex = 61;
            this.DelLdsLBL.Text = "!";
            this.DelLdsLBL.Visible = false;
            // 
            // BTExpFile
            // 
            this.BTExpFile.Image = ((System.Drawing.Image)(resources.GetObject("BTExpFile.Image")));
            this.BTExpFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTExpFile.Location = new System.Drawing.Point(26, 11);
            this.BTExpFile.Name = "BTExpFile";
            this.BTExpFile.Size = new System.Drawing.Size(119, 23);
            this.BTExpFile.TabIndex = 0;
            this.BTExpFile.Text = "Display Delivered";
            this.BTExpFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTExpFile.UseVisualStyleBackColor = true;
            this.BTExpFile.Click += new System.EventHandler(this.BTExpFile_Click);
            // 
            // BTExport
            // 
            this.BTExport.Image = ((System.Drawing.Image)(resources.GetObject("BTExport.Image")));
            this.BTExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTExport.Location = new System.Drawing.Point(269, 11);
            this.BTExport.Name = "BTExport";
            this.BTExport.Size = new System.Drawing.Size(111, 23);
            this.BTExport.TabIndex = 1;
            this.BTExport.Text = "Print Load List";
            this.BTExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTExport.UseVisualStyleBackColor = true;
            this.BTExport.Click += new System.EventHandler(this.BTExport_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text File .txt|*.txt";
            this.saveFileDialog1.Title = "Save Load List";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // BTNEdit
            // 
            this.BTNEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNEdit.ForeColor = System.Drawing.Color.Green;
            this.BTNEdit.Image = ((System.Drawing.Image)(resources.GetObject("BTNEdit.Image")));
            this.BTNEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNEdit.Location = new System.Drawing.Point(340, 439);
            this.BTNEdit.Name = "BTNEdit";
            this.BTNEdit.Size = new System.Drawing.Size(114, 30);
            this.BTNEdit.TabIndex = 4;
            this.BTNEdit.Text = "&Edit";
            this.BTNEdit.UseVisualStyleBackColor = true;
            this.BTNEdit.Click += new System.EventHandler(this.BTNEdit_Click);
            // 
            // BTNDelete
            // 
            this.BTNDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNDelete.ForeColor = System.Drawing.Color.Red;
            this.BTNDelete.Image = ((System.Drawing.Image)(resources.GetObject("BTNDelete.Image")));
            this.BTNDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNDelete.Location = new System.Drawing.Point(647, 439);
            this.BTNDelete.Name = "BTNDelete";
            this.BTNDelete.Size = new System.Drawing.Size(114, 30);
            this.BTNDelete.TabIndex = 6;
            this.BTNDelete.Text = "De&lete";
            this.BTNDelete.UseVisualStyleBackColor = true;
            this.BTNDelete.Click += new System.EventHandler(this.BTNDelete_Click);
            // 
            // BTNNew
            // 
            this.BTNNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNNew.ForeColor = System.Drawing.Color.Blue;
            this.BTNNew.Image = ((System.Drawing.Image)(resources.GetObject("BTNNew.Image")));
            this.BTNNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNNew.Location = new System.Drawing.Point(195, 439);
            this.BTNNew.Name = "BTNNew";
            this.BTNNew.Size = new System.Drawing.Size(114, 30);
            this.BTNNew.TabIndex = 3;
            this.BTNNew.Text = "&New";
            this.BTNNew.UseVisualStyleBackColor = true;
            this.BTNNew.Click += new System.EventHandler(this.NewButt_Click);
            // 
            // TBFound
            // 
            this.TBFound.BackColor = System.Drawing.SystemColors.Control;
            this.TBFound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBFound.ForeColor = System.Drawing.SystemColors.Control;
            this.TBFound.Location = new System.Drawing.Point(528, 108);
            this.TBFound.Name = "TBFound";
            this.TBFound.Size = new System.Drawing.Size(10, 13);
            this.TBFound.TabIndex = 83;
            // 
            // TmrUpd
            // 
            this.TmrUpd.Interval = 1500;
            this.TmrUpd.Tick += new System.EventHandler(this.TmrUpd_Tick);
            // 
            // GBShowdel
            // 
            this.GBShowdel.Controls.Add(this.LbLDL);
            this.GBShowdel.Location = new System.Drawing.Point(345, -4);
            this.GBShowdel.Name = "GBShowdel";
            this.GBShowdel.Size = new System.Drawing.Size(152, 39);
            this.GBShowdel.TabIndex = 1;
            this.GBShowdel.TabStop = false;
            // 
            // LbLDL
            // 
            this.LbLDL.AutoSize = true;
            this.LbLDL.ForeColor = System.Drawing.Color.DarkGreen;
            this.LbLDL.Location = new System.Drawing.Point(9, 16);
            this.LbLDL.Name = "LbLDL";
            this.LbLDL.Size = new System.Drawing.Size(124, 13);
            this.LbLDL.TabIndex = 60;
            this.LbLDL.Text = "Displaying Current Loads";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(897, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 27);
            this.pictureBox1.TabIndex = 81;
            this.pictureBox1.TabStop = false;
            // 
            // BTNExit
            // 
            this.BTNExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNExit.ForeColor = System.Drawing.Color.Firebrick;
            this.BTNExit.Image = ((System.Drawing.Image)(resources.GetObject("BTNExit.Image")));
            this.BTNExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNExit.Location = new System.Drawing.Point(792, 439);
            this.BTNExit.Name = "BTNExit";
            this.BTNExit.Size = new System.Drawing.Size(114, 30);
            this.BTNExit.TabIndex = 7;
            this.BTNExit.Text = "&Close";
            this.BTNExit.UseVisualStyleBackColor = true;
            this.BTNExit.Click += new System.EventHandler(this.ExitButt_Click);
            // 
            // TBLodNum
            // 
            this.TBLodNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBLodNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBLodNum.ForeColor = System.Drawing.Color.White;
            this.TBLodNum.Location = new System.Drawing.Point(423, 311);
            this.TBLodNum.Name = "TBLodNum";
            this.TBLodNum.Size = new System.Drawing.Size(10, 3);
            this.TBLodNum.TabIndex = 89;
            // 
            // TBStatus
            // 
            this.TBStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBStatus.ForeColor = System.Drawing.Color.White;
            this.TBStatus.Location = new System.Drawing.Point(515, 311);
            this.TBStatus.Name = "TBStatus";
            this.TBStatus.Size = new System.Drawing.Size(10, 3);
            this.TBStatus.TabIndex = 90;
            // 
            // TBAssinTo
            // 
            this.TBAssinTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBAssinTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAssinTo.ForeColor = System.Drawing.Color.White;
            this.TBAssinTo.Location = new System.Drawing.Point(515, 286);
            this.TBAssinTo.Name = "TBAssinTo";
            this.TBAssinTo.Size = new System.Drawing.Size(10, 3);
            this.TBAssinTo.TabIndex = 91;
            // 
            // BTView
            // 
            this.BTView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTView.ForeColor = System.Drawing.Color.Navy;
            this.BTView.Image = ((System.Drawing.Image)(resources.GetObject("BTView.Image")));
            this.BTView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTView.Location = new System.Drawing.Point(21, 439);
            this.BTView.Name = "BTView";
            this.BTView.Size = new System.Drawing.Size(143, 30);
            this.BTView.TabIndex = 2;
            this.BTView.Text = "&View Load details";
            this.BTView.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTView.UseVisualStyleBackColor = true;
            this.BTView.Click += new System.EventHandler(this.BTView_Click);
            // 
            // TBHidStatus
            // 
            this.TBHidStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHidStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHidStatus.ForeColor = System.Drawing.Color.White;
            this.TBHidStatus.Location = new System.Drawing.Point(883, 48);
            this.TBHidStatus.Name = "TBHidStatus";
            this.TBHidStatus.Size = new System.Drawing.Size(10, 3);
            this.TBHidStatus.TabIndex = 93;
            this.TBHidStatus.TextChanged += new System.EventHandler(this.TBHidStatus_TextChanged);
            // 
            // TmrDelDisp
            // 
            this.TmrDelDisp.Interval = 1000;
            this.TmrDelDisp.Tick += new System.EventHandler(this.TmrDelDisp_Tick);
            // 
            // LoadsTT
            // 
            this.LoadsTT.AutoPopDelay = 30000;
            this.LoadsTT.InitialDelay = 500;
            this.LoadsTT.ReshowDelay = 10;
            // 
            // BTShowAllLds
            // 
            this.BTShowAllLds.Image = ((System.Drawing.Image)(resources.GetObject("BTShowAllLds.Image")));
            this.BTShowAllLds.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTShowAllLds.Location = new System.Drawing.Point(159, 11);
            this.BTShowAllLds.Name = "BTShowAllLds";
            this.BTShowAllLds.Size = new System.Drawing.Size(100, 23);
            this.BTShowAllLds.TabIndex = 62;
            this.BTShowAllLds.Text = "Display All     ";
            this.BTShowAllLds.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTShowAllLds.UseVisualStyleBackColor = true;
            this.BTShowAllLds.Click += new System.EventHandler(this.BTShowAllLds_Click);
            // 
            // Loads
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 498);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.BTView);
            this.Controls.Add(this.BTNExit);
            this.Controls.Add(this.BTNDelete);
            this.Controls.Add(this.DelInfo);
            this.Controls.Add(this.GBShowdel);
            this.Controls.Add(this.BTNEdit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.BTNNew);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.TBHid);
            this.Controls.Add(this.DeD);
            this.Controls.Add(this.DeT);
            this.Controls.Add(this.DeB);
            this.Controls.Add(this.DeC);
            this.Controls.Add(this.GPPrint);
            this.Controls.Add(this.GPone);
            this.Controls.Add(this.TBFound);
            this.Controls.Add(this.TBLodNum);
            this.Controls.Add(this.TBStatus);
            this.Controls.Add(this.TBAssinTo);
            this.Controls.Add(this.TBHidStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Loads";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Loads";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.GPone.ResumeLayout(false);
            this.GPone.PerformLayout();
            this.GPPrint.ResumeLayout(false);
            this.GPPrint.PerformLayout();
            this.GBShowdel.ResumeLayout(false);
            this.GBShowdel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button BTNNew;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.Button BTNEdit;
        private System.Windows.Forms.Button BTNDelete;
        private System.Windows.Forms.ToolStripStatusLabel StText;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TBSearchBox;
        private System.Windows.Forms.ComboBox TBSearchBy;
        private System.Windows.Forms.GroupBox GPone;
        private System.Windows.Forms.TextBox TBHid;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button DelInfo;
        private System.Windows.Forms.TextBox DeC;
        private System.Windows.Forms.TextBox DeB;
        private System.Windows.Forms.TextBox DeT;
        private System.Windows.Forms.TextBox DeD;
        private System.Windows.Forms.Timer TmrLoads;
        private System.Windows.Forms.Button BTExport;
        private System.Windows.Forms.GroupBox GPPrint;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox TBFound;
        private System.Windows.Forms.Timer TmrUpd;
        private System.Windows.Forms.GroupBox GBShowdel;
        private System.Windows.Forms.Button BTNExit;
        private System.Windows.Forms.TextBox TBLodNum;
        private System.Windows.Forms.TextBox TBStatus;
        private System.Windows.Forms.TextBox TBAssinTo;
        private System.Windows.Forms.Button BTExpFile;
        private System.Windows.Forms.Button BTView;
        private System.Windows.Forms.TextBox TBHidStatus;
        private System.Windows.Forms.Label LbLDL;
        private System.Windows.Forms.Label DelLdsLBL;
        private System.Windows.Forms.Timer TmrDelDisp;
        private System.Windows.Forms.ToolTip LoadsTT;
        private System.Windows.Forms.Button BTShowAllLds;
    }
}
