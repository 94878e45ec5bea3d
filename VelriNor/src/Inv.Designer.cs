namespace VelriNor
{
    partial class Inv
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Inv));
            this.TBBroSearch = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.Billing = new System.Windows.Forms.TabControl();
            this.TabBrokers = new System.Windows.Forms.TabPage();
            this.BTShowallInvoices = new System.Windows.Forms.Button();
            this.BTstings = new System.Windows.Forms.Button();
            this.BTInvcs = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.EditBrokDet = new System.Windows.Forms.Button();
            this.BTClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TBBrokerNum = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.TBRating = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.TBComment = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.TBFax = new System.Windows.Forms.TextBox();
            this.TBPhone = new System.Windows.Forms.TextBox();
            this.TBZip = new System.Windows.Forms.TextBox();
            this.TBState = new System.Windows.Forms.TextBox();
            this.TBCity = new System.Windows.Forms.TextBox();
            this.TBAdress = new System.Windows.Forms.TextBox();
            this.TBBrokName = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.TBFound = new System.Windows.Forms.TextBox();
            this.TBHid = new System.Windows.Forms.TextBox();
            this.Colchan = new System.Windows.Forms.Timer(this.components);
            this.TmrEnter = new System.Windows.Forms.Timer(this.components);
            this.BrokerFocus = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Billing.SuspendLayout();
            this.TabBrokers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBBroSearch
            // 
            this.TBBroSearch.Location = new System.Drawing.Point(44, 17);
            this.TBBroSearch.Name = "TBBroSearch";
            this.TBBroSearch.Size = new System.Drawing.Size(262, 20);
            this.TBBroSearch.TabIndex = 0;
            this.toolTip1.SetToolTip(this.TBBroSearch, "Type Broker/Customer name to find");
            this.TBBroSearch.TextChanged += new System.EventHandler(this.TBBroSearch_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Find:";
            // 
            // Billing
            // 
            this.Billing.Controls.Add(this.TabBrokers);
            this.Billing.Cursor = System.Windows.Forms.Cursors.Default;
            this.Billing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Billing.Location = new System.Drawing.Point(0, 0);
            this.Billing.Name = "Billing";
            this.Billing.SelectedIndex = 0;
            this.Billing.Size = new System.Drawing.Size(731, 469);
            this.Billing.TabIndex = 42;
            // 
            // TabBrokers
            // 
            this.TabBrokers.Controls.Add(this.BTShowallInvoices);
            this.TabBrokers.Controls.Add(this.BTstings);
            this.TabBrokers.Controls.Add(this.BTInvcs);
            this.TabBrokers.Controls.Add(this.Dgv);
            this.TabBrokers.Controls.Add(this.EditBrokDet);
            this.TabBrokers.Controls.Add(this.BTClose);
            this.TabBrokers.Controls.Add(this.groupBox1);
            this.TabBrokers.Controls.Add(this.TBBroSearch);
            this.TabBrokers.Controls.Add(this.label14);
            this.TabBrokers.Controls.Add(this.TBFound);
            this.TabBrokers.Controls.Add(this.TBHid);
            this.TabBrokers.Location = new System.Drawing.Point(4, 22);
            this.TabBrokers.Name = "TabBrokers";
            this.TabBrokers.Padding = new System.Windows.Forms.Padding(3);
            this.TabBrokers.Size = new System.Drawing.Size(723, 443);
            this.TabBrokers.TabIndex = 0;
            this.TabBrokers.Text = "Customers";
            this.TabBrokers.UseVisualStyleBackColor = true;
            this.TabBrokers.Enter += new System.EventHandler(this.TabBrokers_Enter);
            // 
            // BTShowallInvoices
            // 
            this.BTShowallInvoices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTShowallInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTShowallInvoices.Image = ((System.Drawing.Image)(resources.GetObject("BTShowallInvoices.Image")));
            this.BTShowallInvoices.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTShowallInvoices.Location = new System.Drawing.Point(328, 406);
            this.BTShowallInvoices.Name = "BTShowallInvoices";
            this.BTShowallInvoices.Size = new System.Drawing.Size(370, 31);
            this.BTShowallInvoices.TabIndex = 55;
            this.BTShowallInvoices.Text = "Open ALL Invoices for All Customers";
            this.toolTip1.SetToolTip(this.BTShowallInvoices, "Shows all Invoices from all Customers.");
            this.BTShowallInvoices.UseVisualStyleBackColor = true;
            this.BTShowallInvoices.Click += new System.EventHandler(this.BTShowallInvoices_Click);
            // 
            // BTstings
            // 
            this.BTstings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTstings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTstings.Image = ((System.Drawing.Image)(resources.GetObject("BTstings.Image")));
            this.BTstings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTstings.Location = new System.Drawing.Point(427, 364);
            this.BTstings.Name = "BTstings";
            this.BTstings.Size = new System.Drawing.Size(82, 36);
            this.BTstings.TabIndex = 54;
            this.BTstings.Text = "Settings";
            this.BTstings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.BTstings, "Company Details, Logo Settings, Printer Offset Settings.");
            this.BTstings.UseVisualStyleBackColor = true;
            this.BTstings.Click += new System.EventHandler(this.BTstings_Click);
            // 
            // BTInvcs
            // 
            this.BTInvcs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTInvcs.Enabled = false;
            this.BTInvcs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTInvcs.Image = ((System.Drawing.Image)(resources.GetObject("BTInvcs.Image")));
            this.BTInvcs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTInvcs.Location = new System.Drawing.Point(328, 363);
            this.BTInvcs.Name = "BTInvcs";
            this.BTInvcs.Size = new System.Drawing.Size(93, 37);
            this.BTInvcs.TabIndex = 53;
            this.BTInvcs.Text = "Manage\r\n Invoices";
            this.toolTip1.SetToolTip(this.BTInvcs, "Manage Invoices for selected Customer");
            this.BTInvcs.UseVisualStyleBackColor = true;
            this.BTInvcs.Click += new System.EventHandler(this.BTInvcs_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Dgv.Location = new System.Drawing.Point(11, 43);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowTemplate.Height = 18;
            this.Dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.ShowCellToolTips = false;
            this.Dgv.Size = new System.Drawing.Size(295, 392);
            this.Dgv.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Dgv, "Double Click to show Invoices");
            this.Dgv.Click += new System.EventHandler(this.Dgv_Click);
            this.Dgv.DoubleClick += new System.EventHandler(this.Dgv_DoubleClick);
            // 
            // EditBrokDet
            // 
            this.EditBrokDet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditBrokDet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditBrokDet.Image = ((System.Drawing.Image)(resources.GetObject("EditBrokDet.Image")));
            this.EditBrokDet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditBrokDet.Location = new System.Drawing.Point(515, 364);
            this.EditBrokDet.Name = "EditBrokDet";
            this.EditBrokDet.Size = new System.Drawing.Size(110, 36);
            this.EditBrokDet.TabIndex = 44;
            this.EditBrokDet.Text = "Manage\r\nCustomers";
            this.toolTip1.SetToolTip(this.EditBrokDet, "Manage Customers");
            this.EditBrokDet.UseVisualStyleBackColor = true;
            this.EditBrokDet.Click += new System.EventHandler(this.EditBrokDet_Click);
            // 
            // BTClose
            // 
            this.BTClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTClose.Image = ((System.Drawing.Image)(resources.GetObject("BTClose.Image")));
            this.BTClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTClose.Location = new System.Drawing.Point(631, 364);
            this.BTClose.Name = "BTClose";
            this.BTClose.Size = new System.Drawing.Size(68, 36);
            this.BTClose.TabIndex = 43;
            this.BTClose.Text = "Close";
            this.BTClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTClose.UseVisualStyleBackColor = true;
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TBBrokerNum);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.TBRating);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.TBComment);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.TBFax);
            this.groupBox1.Controls.Add(this.TBPhone);
            this.groupBox1.Controls.Add(this.TBZip);
            this.groupBox1.Controls.Add(this.TBState);
            this.groupBox1.Controls.Add(this.TBCity);
            this.groupBox1.Controls.Add(this.TBAdress);
            this.groupBox1.Controls.Add(this.TBBrokName);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Location = new System.Drawing.Point(323, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(385, 339);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer Details";
            // 
            // TBBrokerNum
            // 
            this.TBBrokerNum.BackColor = System.Drawing.Color.White;
            this.TBBrokerNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBBrokerNum.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBBrokerNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBBrokerNum.Location = new System.Drawing.Point(208, 176);
            this.TBBrokerNum.Name = "TBBrokerNum";
            this.TBBrokerNum.ReadOnly = true;
            this.TBBrokerNum.Size = new System.Drawing.Size(167, 22);
            this.TBBrokerNum.TabIndex = 8;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(144, 179);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 49;
            this.label32.Text = "Broker No.";
            // 
            // TBRating
            // 
            this.TBRating.BackColor = System.Drawing.Color.White;
            this.TBRating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBRating.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBRating.Location = new System.Drawing.Point(59, 176);
            this.TBRating.Name = "TBRating";
            this.TBRating.ReadOnly = true;
            this.TBRating.Size = new System.Drawing.Size(76, 22);
            this.TBRating.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 179);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(38, 13);
            this.label31.TabIndex = 47;
            this.label31.Text = "Rating";
            // 
            // TBComment
            // 
            this.TBComment.BackColor = System.Drawing.Color.White;
            this.TBComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBComment.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBComment.Location = new System.Drawing.Point(11, 231);
            this.TBComment.Multiline = true;
            this.TBComment.Name = "TBComment";
            this.TBComment.ReadOnly = true;
            this.TBComment.Size = new System.Drawing.Size(364, 95);
            this.TBComment.TabIndex = 9;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 215);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 13);
            this.label28.TabIndex = 45;
            this.label28.Text = "Comments";
            // 
            // TBFax
            // 
            this.TBFax.BackColor = System.Drawing.Color.White;
            this.TBFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBFax.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFax.Location = new System.Drawing.Point(237, 138);
            this.TBFax.Name = "TBFax";
            this.TBFax.ReadOnly = true;
            this.TBFax.Size = new System.Drawing.Size(138, 22);
            this.TBFax.TabIndex = 6;
            // 
            // TBPhone
            // 
            this.TBPhone.BackColor = System.Drawing.Color.White;
            this.TBPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBPhone.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPhone.Location = new System.Drawing.Point(59, 138);
            this.TBPhone.Name = "TBPhone";
            this.TBPhone.ReadOnly = true;
            this.TBPhone.Size = new System.Drawing.Size(143, 22);
            this.TBPhone.TabIndex = 5;
            // 
            // TBZip
            // 
            this.TBZip.BackColor = System.Drawing.Color.White;
            this.TBZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBZip.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBZip.Location = new System.Drawing.Point(316, 100);
            this.TBZip.Name = "TBZip";
            this.TBZip.ReadOnly = true;
            this.TBZip.Size = new System.Drawing.Size(59, 22);
            this.TBZip.TabIndex = 4;
            // 
            // TBState
            // 
            this.TBState.BackColor = System.Drawing.Color.White;
            this.TBState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBState.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBState.Location = new System.Drawing.Point(253, 100);
            this.TBState.Name = "TBState";
            this.TBState.ReadOnly = true;
            this.TBState.Size = new System.Drawing.Size(29, 22);
            this.TBState.TabIndex = 3;
            // 
            // TBCity
            // 
            this.TBCity.BackColor = System.Drawing.Color.White;
            this.TBCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBCity.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCity.Location = new System.Drawing.Point(59, 100);
            this.TBCity.Name = "TBCity";
            this.TBCity.ReadOnly = true;
            this.TBCity.Size = new System.Drawing.Size(150, 22);
            this.TBCity.TabIndex = 2;
            // 
            // TBAdress
            // 
            this.TBAdress.BackColor = System.Drawing.Color.White;
            this.TBAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBAdress.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBAdress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAdress.Location = new System.Drawing.Point(59, 62);
            this.TBAdress.Name = "TBAdress";
            this.TBAdress.ReadOnly = true;
            this.TBAdress.Size = new System.Drawing.Size(316, 22);
            this.TBAdress.TabIndex = 1;
            // 
            // TBBrokName
            // 
            this.TBBrokName.BackColor = System.Drawing.Color.White;
            this.TBBrokName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBBrokName.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBBrokName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBBrokName.Location = new System.Drawing.Point(59, 24);
            this.TBBrokName.Name = "TBBrokName";
            this.TBBrokName.ReadOnly = true;
            this.TBBrokName.Size = new System.Drawing.Size(316, 22);
            this.TBBrokName.TabIndex = 0;
            this.TBBrokName.TextChanged += new System.EventHandler(this.TBBrokName_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(15, 141);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 7;
            this.label27.Text = "Phone";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(207, 141);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "Fax";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(288, 103);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(22, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Zip";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(29, 103);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "City";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(215, 103);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "State";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Address";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 27);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "Name";
            // 
            // TBFound
            // 
            this.TBFound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFound.ForeColor = System.Drawing.Color.White;
            this.TBFound.Location = new System.Drawing.Point(141, 167);
            this.TBFound.Name = "TBFound";
            this.TBFound.Size = new System.Drawing.Size(10, 3);
            this.TBFound.TabIndex = 52;
            // 
            // TBHid
            // 
            this.TBHid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBHid.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHid.ForeColor = System.Drawing.Color.White;
            this.TBHid.Location = new System.Drawing.Point(126, 250);
            this.TBHid.Name = "TBHid";
            this.TBHid.Size = new System.Drawing.Size(42, 3);
            this.TBHid.TabIndex = 51;
            // 
            // BrokerFocus
            // 
            this.BrokerFocus.Tick += new System.EventHandler(this.BrokerFocus_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 1;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Help";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // Inv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 469);
            this.Controls.Add(this.Billing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Inv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoicing";
            this.Billing.ResumeLayout(false);
            this.TabBrokers.ResumeLayout(false);
            this.TabBrokers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox TBBroSearch;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabControl Billing;
        private System.Windows.Forms.TabPage TabBrokers;
        private System.Windows.Forms.Button EditBrokDet;
        private System.Windows.Forms.Button BTClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TBPhone;
        private System.Windows.Forms.TextBox TBZip;
        private System.Windows.Forms.TextBox TBState;
        private System.Windows.Forms.TextBox TBCity;
        private System.Windows.Forms.TextBox TBAdress;
        private System.Windows.Forms.TextBox TBBrokName;
        private System.Windows.Forms.TextBox TBFax;
        private System.Windows.Forms.TextBox TBComment;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TBRating;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox TBBrokerNum;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox TBHid;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.Timer Colchan;
        private System.Windows.Forms.Timer TmrEnter;
        private System.Windows.Forms.Timer BrokerFocus;
        private System.Windows.Forms.TextBox TBFound;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BTInvcs;
        private System.Windows.Forms.Button BTstings;
        private System.Windows.Forms.Button BTShowallInvoices;
    }
}
