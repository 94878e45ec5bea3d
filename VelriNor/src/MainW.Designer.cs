namespace VelriNor
{
    partial class MainW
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainW));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notesPadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.employeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageTrailersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.brokersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkDriverRemindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.setupServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoRevreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FifteenSec = new System.Windows.Forms.ToolStripMenuItem();
            this.ThirtySec = new System.Windows.Forms.ToolStripMenuItem();
            this.OneMin = new System.Windows.Forms.ToolStripMenuItem();
            this.userNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disapbleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.backupDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoicingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daysRemainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trialExpired0DaysRemainingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolstripDatafilePath = new System.Windows.Forms.ToolStripStatusLabel();
            this.LBlServerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.UnitGrid = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.LoadGrid = new System.Windows.Forms.DataGridView();
            this.NotifyIconTCD = new System.Windows.Forms.NotifyIcon(this.components);
            this.IconTrayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitBraleRixDispatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Autrefresh = new System.Windows.Forms.CheckBox();
            this.UnitLookup = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LoadLookup = new System.Windows.Forms.TextBox();
            this.MiddleLineBox = new System.Windows.Forms.TextBox();
            this.CBLoads = new System.Windows.Forms.ComboBox();
            this.LoadsPanel = new System.Windows.Forms.Panel();
            this.LBTimSet = new System.Windows.Forms.Label();
            this.LBLoadsRet = new System.Windows.Forms.Label();
            this.BTNotePad = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.LSHold = new System.Windows.Forms.CheckBox();
            this.ARefLBL = new System.Windows.Forms.Label();
            this.LoadOpenButt = new System.Windows.Forms.Button();
            this.LSAssigned = new System.Windows.Forms.CheckBox();
            this.LSDispatched = new System.Windows.Forms.CheckBox();
            this.LSAvailable = new System.Windows.Forms.CheckBox();
            this.LoadFilterButt = new System.Windows.Forms.Button();
            this.Reffresh = new System.Windows.Forms.Button();
            this.HiddenTxt = new System.Windows.Forms.TextBox();
            this.LoadsButt = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.TBFound = new System.Windows.Forms.TextBox();
            this.USDispatched = new System.Windows.Forms.CheckBox();
            this.USAvailable = new System.Windows.Forms.CheckBox();
            this.USOff = new System.Windows.Forms.CheckBox();
            this.AutoRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.UnitPanel = new System.Windows.Forms.Panel();
            this.BTMyComp = new System.Windows.Forms.Button();
            this.LBUnitsRet = new System.Windows.Forms.Label();
            this.CBUnitsLookup = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.USHold = new System.Windows.Forms.CheckBox();
            this.USAssigned = new System.Windows.Forms.CheckBox();
            this.PrintUnits = new System.Windows.Forms.Button();
            this.UnitOpenButt = new System.Windows.Forms.Button();
            this.UnitFilterButt = new System.Windows.Forms.Button();
            this.BrokersButt = new System.Windows.Forms.Button();
            this.TbUnHid = new System.Windows.Forms.TextBox();
            this.MainColChange = new System.Windows.Forms.Timer(this.components);
            this.TMRLoadsRet = new System.Windows.Forms.Timer(this.components);
            this.TMRUnitsRet = new System.Windows.Forms.Timer(this.components);
            this.TMRLtableLoads = new System.Windows.Forms.Timer(this.components);
            this.TMRLtableUnits = new System.Windows.Forms.Timer(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.FocusTmr = new System.Windows.Forms.Timer(this.components);
            this.StCon = new System.Windows.Forms.Timer(this.components);
            this.Dtmer = new System.Windows.Forms.Timer(this.components);
            this.MainTT = new System.Windows.Forms.ToolTip(this.components);
            this.UpdTmr = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadGrid)).BeginInit();
            this.IconTrayMenu.SuspendLayout();
            this.LoadsPanel.SuspendLayout();
            this.UnitPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.payrollToolStripMenuItem,
            this.billingToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.daysRemainingToolStripMenuItem,
            this.trialExpired0DaysRemainingToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(979, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.myCompanyToolStripMenuItem,
            this.notesPadToolStripMenuItem,
            this.toolStripSeparator3,
            this.employeesToolStripMenuItem,
            this.unitsToolStripMenuItem,
            this.manageTrailersToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem,
            this.brokersToolStripMenuItem,
            this.companiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem1});
            this.mainToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mainToolStripMenuItem.Image")));
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // myCompanyToolStripMenuItem
            // 
            this.myCompanyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("myCompanyToolStripMenuItem.Image")));
            this.myCompanyToolStripMenuItem.Name = "myCompanyToolStripMenuItem";
            this.myCompanyToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.myCompanyToolStripMenuItem.Text = "My Company";
            this.myCompanyToolStripMenuItem.Click += new System.EventHandler(this.myCompanyToolStripMenuItem_Click);
            // 
            // notesPadToolStripMenuItem
            // 
            this.notesPadToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("notesPadToolStripMenuItem.Image")));
            this.notesPadToolStripMenuItem.Name = "notesPadToolStripMenuItem";
            this.notesPadToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.notesPadToolStripMenuItem.Text = "My Notes";
            this.notesPadToolStripMenuItem.Click += new System.EventHandler(this.notesPadToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
            // 
            // employeesToolStripMenuItem
            // 
            this.employeesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("employeesToolStripMenuItem.Image")));
            this.employeesToolStripMenuItem.Name = "employeesToolStripMenuItem";
            this.employeesToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.employeesToolStripMenuItem.Text = "Manage Drivers";
            this.employeesToolStripMenuItem.Click += new System.EventHandler(this.employeesToolStripMenuItem_Click);
            // 
            // unitsToolStripMenuItem
            // 
            this.unitsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("unitsToolStripMenuItem.Image")));
            this.unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
            this.unitsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.unitsToolStripMenuItem.Text = "Manage Power Units";
            this.unitsToolStripMenuItem.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
            // 
            // manageTrailersToolStripMenuItem
            // 
            this.manageTrailersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("manageTrailersToolStripMenuItem.Image")));
            this.manageTrailersToolStripMenuItem.Name = "manageTrailersToolStripMenuItem";
            this.manageTrailersToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.manageTrailersToolStripMenuItem.Text = "Manage Trailers";
            this.manageTrailersToolStripMenuItem.Click += new System.EventHandler(this.manageTrailersToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(218, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.exitToolStripMenuItem.Text = "Manage Loads";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // brokersToolStripMenuItem
            // 
            this.brokersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("brokersToolStripMenuItem.Image")));
            this.brokersToolStripMenuItem.Name = "brokersToolStripMenuItem";
            this.brokersToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.brokersToolStripMenuItem.Text = "Manage Brokers/Customers";
            this.brokersToolStripMenuItem.Click += new System.EventHandler(this.brokersToolStripMenuItem_Click);
            // 
            // companiesToolStripMenuItem
            // 
            this.companiesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("companiesToolStripMenuItem.Image")));
            this.companiesToolStripMenuItem.Name = "companiesToolStripMenuItem";
            this.companiesToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.companiesToolStripMenuItem.Text = "Manage Shippers/Receivers";
            this.companiesToolStripMenuItem.Click += new System.EventHandler(this.companiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(218, 6);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem1.Image")));
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // payrollToolStripMenuItem
            // 
            this.payrollToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkDriverRemindersToolStripMenuItem,
            this.toolStripSeparator6,
            this.setupServerToolStripMenuItem,
            this.autoRevreshToolStripMenuItem,
            this.userNameToolStripMenuItem,
            this.helpTipsToolStripMenuItem,
            this.toolStripSeparator4,
            this.backupDataToolStripMenuItem,
            this.restoreDataToolStripMenuItem});
            this.payrollToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("payrollToolStripMenuItem.Image")));
            this.payrollToolStripMenuItem.Name = "payrollToolStripMenuItem";
            this.payrollToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.payrollToolStripMenuItem.Text = "General";
            // 
            // checkDriverRemindersToolStripMenuItem
            // 
            this.checkDriverRemindersToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkDriverRemindersToolStripMenuItem.Image")));
            this.checkDriverRemindersToolStripMenuItem.Name = "checkDriverRemindersToolStripMenuItem";
            this.checkDriverRemindersToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.checkDriverRemindersToolStripMenuItem.Text = "Check Reminders";
            this.checkDriverRemindersToolStripMenuItem.Click += new System.EventHandler(this.checkDriverRemindersToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(176, 6);
            // 
            // setupServerToolStripMenuItem
            // 
            this.setupServerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("setupServerToolStripMenuItem.Image")));
            this.setupServerToolStripMenuItem.Name = "setupServerToolStripMenuItem";
            this.setupServerToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.setupServerToolStripMenuItem.Text = "Setup Data File Path";
            this.setupServerToolStripMenuItem.Click += new System.EventHandler(this.setupServerToolStripMenuItem_Click);
            // 
            // autoRevreshToolStripMenuItem
            // 
            this.autoRevreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FifteenSec,
            this.ThirtySec,
            this.OneMin});
            this.autoRevreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("autoRevreshToolStripMenuItem.Image")));
            this.autoRevreshToolStripMenuItem.Name = "autoRevreshToolStripMenuItem";
            this.autoRevreshToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.autoRevreshToolStripMenuItem.Text = "Auto Refresh";
            // 
            // FifteenSec
            // 
            this.FifteenSec.Checked = true;
            this.FifteenSec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FifteenSec.Name = "FifteenSec";
            this.FifteenSec.Size = new System.Drawing.Size(106, 22);
            this.FifteenSec.Text = "15 sec";
            this.FifteenSec.Click += new System.EventHandler(this.FifteenSec_Click);
            // 
            // ThirtySec
            // 
            this.ThirtySec.Name = "ThirtySec";
            this.ThirtySec.Size = new System.Drawing.Size(106, 22);
            this.ThirtySec.Text = "30 sec";
            this.ThirtySec.Click += new System.EventHandler(this.ThirtySec_Click);
            // 
            // OneMin
            // 
            this.OneMin.Name = "OneMin";
            this.OneMin.Size = new System.Drawing.Size(106, 22);
            this.OneMin.Text = "1 min";
            this.OneMin.Click += new System.EventHandler(this.OneMin_Click);
            // 
            // userNameToolStripMenuItem
            // 
            this.userNameToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("userNameToolStripMenuItem.Image")));
            this.userNameToolStripMenuItem.Name = "userNameToolStripMenuItem";
            this.userNameToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.userNameToolStripMenuItem.Text = "Set User Name";
            this.userNameToolStripMenuItem.Click += new System.EventHandler(this.userNameToolStripMenuItem_Click);
            // 
            // helpTipsToolStripMenuItem
            // 
            this.helpTipsToolStripMenuItem.Checked = true;
            this.helpTipsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.helpTipsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enabledToolStripMenuItem,
            this.disapbleToolStripMenuItem});
            this.helpTipsToolStripMenuItem.Name = "helpTipsToolStripMenuItem";
            this.helpTipsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.helpTipsToolStripMenuItem.Text = "Show Help Tips";
            // 
            // enabledToolStripMenuItem
            // 
            this.enabledToolStripMenuItem.Name = "enabledToolStripMenuItem";
            this.enabledToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.enabledToolStripMenuItem.Text = "Enable";
            this.enabledToolStripMenuItem.Click += new System.EventHandler(this.enabledToolStripMenuItem_Click);
            // 
            // disapbleToolStripMenuItem
            // 
            this.disapbleToolStripMenuItem.Name = "disapbleToolStripMenuItem";
            this.disapbleToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.disapbleToolStripMenuItem.Text = "Disable";
            this.disapbleToolStripMenuItem.Click += new System.EventHandler(this.disapbleToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(176, 6);
            // 
            // backupDataToolStripMenuItem
            // 
            this.backupDataToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("backupDataToolStripMenuItem.Image")));
            this.backupDataToolStripMenuItem.Name = "backupDataToolStripMenuItem";
            this.backupDataToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.backupDataToolStripMenuItem.Text = "Backup Data";
            this.backupDataToolStripMenuItem.Click += new System.EventHandler(this.backupDataToolStripMenuItem_Click);
            // 
            // restoreDataToolStripMenuItem
            // 
            this.restoreDataToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("restoreDataToolStripMenuItem.Image")));
            this.restoreDataToolStripMenuItem.Name = "restoreDataToolStripMenuItem";
            this.restoreDataToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.restoreDataToolStripMenuItem.Text = "Restore Data";
            this.restoreDataToolStripMenuItem.Click += new System.EventHandler(this.restoreDataToolStripMenuItem_Click);
            // 
            // billingToolStripMenuItem
            // 
            this.billingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.invoicingToolStripMenuItem,
            this.payrollToolStripMenuItem1});
            this.billingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("billingToolStripMenuItem.Image")));
            this.billingToolStripMenuItem.Name = "billingToolStripMenuItem";
            this.billingToolStripMenuItem.Size = new System.Drawing.Size(125, 20);
            this.billingToolStripMenuItem.Text = "Invoicing/Payroll";
            // 
            // invoicingToolStripMenuItem
            // 
            this.invoicingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("invoicingToolStripMenuItem.Image")));
            this.invoicingToolStripMenuItem.Name = "invoicingToolStripMenuItem";
            this.invoicingToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.invoicingToolStripMenuItem.Text = "Invoicing";
            this.invoicingToolStripMenuItem.Click += new System.EventHandler(this.invoicingToolStripMenuItem_Click);
            // 
            // payrollToolStripMenuItem1
            // 
            this.payrollToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("payrollToolStripMenuItem1.Image")));
            this.payrollToolStripMenuItem1.Name = "payrollToolStripMenuItem1";
            this.payrollToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.payrollToolStripMenuItem1.Text = "Payroll";
            this.payrollToolStripMenuItem1.Click += new System.EventHandler(this.payrollToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.helpToolStripMenuItem1,
            this.sendFeedbackToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Image = global::VelriNor.Properties.Resources.aHelp;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // sendFeedbackToolStripMenuItem
            // 
            this.sendFeedbackToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendFeedbackToolStripMenuItem.Image")));
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            this.sendFeedbackToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.sendFeedbackToolStripMenuItem.Text = "Send Feedback";
            this.sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.sendFeedbackToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkForUpdatesToolStripMenuItem.Image")));
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // daysRemainingToolStripMenuItem
            // 
            this.daysRemainingToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.daysRemainingToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.daysRemainingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("daysRemainingToolStripMenuItem.Image")));
            this.daysRemainingToolStripMenuItem.Name = "daysRemainingToolStripMenuItem";
            this.daysRemainingToolStripMenuItem.ShowShortcutKeys = false;
            this.daysRemainingToolStripMenuItem.Size = new System.Drawing.Size(145, 21);
            this.daysRemainingToolStripMenuItem.Text = "Click HERE to Unlock";
            this.daysRemainingToolStripMenuItem.Visible = false;
            this.daysRemainingToolStripMenuItem.Click += new System.EventHandler(this.daysRemainingToolStripMenuItem_Click);
            // 
            // trialExpired0DaysRemainingToolStripMenuItem
            // 
            this.trialExpired0DaysRemainingToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trialExpired0DaysRemainingToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.trialExpired0DaysRemainingToolStripMenuItem.Name = "trialExpired0DaysRemainingToolStripMenuItem";
            this.trialExpired0DaysRemainingToolStripMenuItem.Size = new System.Drawing.Size(210, 21);
            this.trialExpired0DaysRemainingToolStripMenuItem.Text = "Trial Expired 0 Days Remaining!";
            this.trialExpired0DaysRemainingToolStripMenuItem.ToolTipText = "You need to purchase a activation key to continue \r\nusing BraleRix. Dispatch.";
            this.trialExpired0DaysRemainingToolStripMenuItem.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolstripDatafilePath,
            this.LBlServerName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 506);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(979, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(112, 17);
            this.toolStripStatusLabel1.Text = "By G mivofen.     ";
            // 
            // toolstripDatafilePath
            // 
            this.toolstripDatafilePath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolstripDatafilePath.Name = "toolstripDatafilePath";
            this.toolstripDatafilePath.Size = new System.Drawing.Size(108, 17);
            this.toolstripDatafilePath.Text = "          Data File Path:";
            this.toolstripDatafilePath.ToolTipText = "Displays the location of the current datafile.";
            // 
            // LBlServerName
            // 
            this.LBlServerName.ActiveLinkColor = System.Drawing.Color.Blue;
            this.LBlServerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBlServerName.ForeColor = System.Drawing.Color.Blue;
            this.LBlServerName.Name = "LBlServerName";
            this.LBlServerName.Size = new System.Drawing.Size(0, 17);
            this.LBlServerName.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(0, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Load Status";
            // 
            // UnitGrid
            // 
            this.UnitGrid.AllowUserToAddRows = false;
            this.UnitGrid.AllowUserToDeleteRows = false;
            this.UnitGrid.AllowUserToResizeRows = false;
            this.UnitGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitGrid.BackgroundColor = System.Drawing.Color.White;
            this.UnitGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UnitGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.UnitGrid.ColumnHeadersHeight = 20;
            this.UnitGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.UnitGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.UnitGrid.Location = new System.Drawing.Point(2, 31);
            this.UnitGrid.MultiSelect = false;
            this.UnitGrid.Name = "UnitGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UnitGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.UnitGrid.RowHeadersVisible = false;
            this.UnitGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.UnitGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.UnitGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.UnitGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.UnitGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.UnitGrid.RowTemplate.Height = 19;
            this.UnitGrid.RowTemplate.ReadOnly = true;
            this.UnitGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.UnitGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.UnitGrid.ShowCellToolTips = false;
            this.UnitGrid.Size = new System.Drawing.Size(869, 185);
            this.UnitGrid.TabIndex = 5;
            this.MainTT.SetToolTip(this.UnitGrid, resources.GetString("UnitGrid.ToolTip"));
            this.UnitGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.UnitGrid_ColumnHeaderMouseClick);
            this.UnitGrid.Click += new System.EventHandler(this.UnitGrid_Click);
            this.UnitGrid.DoubleClick += new System.EventHandler(this.UnitGrid_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(2, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 24);
            this.label2.TabIndex = 6;
            this.label2.Text = "Unit Status";
            // 
            // LoadGrid
            // 
            this.LoadGrid.AllowUserToAddRows = false;
            this.LoadGrid.AllowUserToDeleteRows = false;
            this.LoadGrid.AllowUserToResizeRows = false;
            this.LoadGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadGrid.BackgroundColor = System.Drawing.Color.White;
            this.LoadGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LoadGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.LoadGrid.ColumnHeadersHeight = 20;
            this.LoadGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.LoadGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.LoadGrid.Location = new System.Drawing.Point(0, 27);
            this.LoadGrid.MultiSelect = false;
            this.LoadGrid.Name = "LoadGrid";
            this.LoadGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.LoadGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.LoadGrid.RowHeadersVisible = false;
            this.LoadGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.LoadGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.LoadGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.LoadGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.LoadGrid.RowTemplate.Height = 19;
            this.LoadGrid.RowTemplate.ReadOnly = true;
            this.LoadGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LoadGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LoadGrid.ShowCellToolTips = false;
            this.LoadGrid.Size = new System.Drawing.Size(869, 185);
            this.LoadGrid.StandardTab = true;
            this.LoadGrid.TabIndex = 17;
            this.MainTT.SetToolTip(this.LoadGrid, "Double click on load to view details and assign unit.\r\n\r\nWhen the date on either pickup/delivery turns red this \r\nmeans that the puckup/delivery date is past due.");
            this.LoadGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.LoadGrid_ColumnHeaderMouseClick);
            this.LoadGrid.Click += new System.EventHandler(this.LoadGrid_Click);
            this.LoadGrid.DoubleClick += new System.EventHandler(this.LoadGrid_DoubleClick);
            // 
            // NotifyIconTCD
            // 
            this.NotifyIconTCD.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.NotifyIconTCD.BalloonTipText = "BraleRix Dispatch";
            this.NotifyIconTCD.BalloonTipTitle = "Info";
            this.NotifyIconTCD.ContextMenuStrip = this.IconTrayMenu;
            this.NotifyIconTCD.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIconTCD.Icon")));
            this.NotifyIconTCD.Text = "BraleRix Dispatch";
            this.NotifyIconTCD.Visible = true;
            this.NotifyIconTCD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NotifyIconTCD_MouseUp);
            // 
            // IconTrayMenu
            // 
            this.IconTrayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1,
            this.exitBraleRixDispatchToolStripMenuItem});
            this.IconTrayMenu.Name = "IconTrayMenu";
            this.IconTrayMenu.Size = new System.Drawing.Size(196, 48);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem1.Image")));
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(195, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // exitBraleRixDispatchToolStripMenuItem
            // 
            this.exitBraleRixDispatchToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitBraleRixDispatchToolStripMenuItem.Image")));
            this.exitBraleRixDispatchToolStripMenuItem.Name = "exitBraleRixDispatchToolStripMenuItem";
            this.exitBraleRixDispatchToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exitBraleRixDispatchToolStripMenuItem.Text = "Exit BraleRix. Dispatch";
            this.exitBraleRixDispatchToolStripMenuItem.Click += new System.EventHandler(this.exitBraleRixDispatchToolStripMenuItem_Click);
            // 
            // Autrefresh
            // 
            this.Autrefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Autrefresh.AutoSize = true;
            this.Autrefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Autrefresh.Location = new System.Drawing.Point(694, 4);
            this.Autrefresh.Name = "Autrefresh";
            this.Autrefresh.Size = new System.Drawing.Size(88, 17);
            this.Autrefresh.TabIndex = 31;
            this.Autrefresh.Text = "Auto Refresh";
            this.Autrefresh.UseVisualStyleBackColor = true;
            this.Autrefresh.CheckedChanged += new System.EventHandler(this.Autrefresh_CheckedChanged);
            // 
            // UnitLookup
            // 
            this.UnitLookup.Location = new System.Drawing.Point(270, 4);
            this.UnitLookup.Name = "UnitLookup";
            this.UnitLookup.Size = new System.Drawing.Size(128, 20);
            this.UnitLookup.TabIndex = 33;
            this.UnitLookup.TextChanged += new System.EventHandler(this.UnitLookup_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(135, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "Find By:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(133, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "Find By:";
            // 
            // LoadLookup
            // 
            this.LoadLookup.Location = new System.Drawing.Point(306, 3);
            this.LoadLookup.Name = "LoadLookup";
            this.LoadLookup.Size = new System.Drawing.Size(148, 20);
            this.LoadLookup.TabIndex = 39;
            this.LoadLookup.TextChanged += new System.EventHandler(this.LoadLookup_TextChanged);
            // 
            // MiddleLineBox
            // 
            this.MiddleLineBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MiddleLineBox.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.MiddleLineBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MiddleLineBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.MiddleLineBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MiddleLineBox.ForeColor = System.Drawing.SystemColors.Info;
            this.MiddleLineBox.Location = new System.Drawing.Point(0, 259);
            this.MiddleLineBox.Name = "MiddleLineBox";
            this.MiddleLineBox.ReadOnly = true;
            this.MiddleLineBox.Size = new System.Drawing.Size(979, 8);
            this.MiddleLineBox.TabIndex = 49;
            this.MiddleLineBox.Text = resources.GetString("MiddleLineBox.Text");
            this.MiddleLineBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CBLoads
            // 
            this.CBLoads.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CBLoads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBLoads.FormattingEnabled = true;
            this.CBLoads.Items.AddRange(new object[] {
            "Load#",
            "Pickup Location",
            "Broker Name"});
            this.CBLoads.Location = new System.Drawing.Point(192, 2);
            this.CBLoads.Name = "CBLoads";
            this.CBLoads.Size = new System.Drawing.Size(108, 21);
            this.CBLoads.TabIndex = 64;
            this.CBLoads.SelectedIndexChanged += new System.EventHandler(this.CBLoads_SelectedIndexChanged);
            // 
            // LoadsPanel
            // 
            this.LoadsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadsPanel.Controls.Add(this.LBTimSet);
            this.LoadsPanel.Controls.Add(this.LBLoadsRet);
            this.LoadsPanel.Controls.Add(this.label1);
            this.LoadsPanel.Controls.Add(this.BTNotePad);
            this.LoadsPanel.Controls.Add(this.CBLoads);
            this.LoadsPanel.Controls.Add(this.label9);
            this.LoadsPanel.Controls.Add(this.LSHold);
            this.LoadsPanel.Controls.Add(this.ARefLBL);
            this.LoadsPanel.Controls.Add(this.LoadOpenButt);
            this.LoadsPanel.Controls.Add(this.LSAssigned);
            this.LoadsPanel.Controls.Add(this.LSDispatched);
            this.LoadsPanel.Controls.Add(this.LSAvailable);
            this.LoadsPanel.Controls.Add(this.LoadFilterButt);
            this.LoadsPanel.Controls.Add(this.label6);
            this.LoadsPanel.Controls.Add(this.LoadLookup);
            this.LoadsPanel.Controls.Add(this.Reffresh);
            this.LoadsPanel.Controls.Add(this.LoadGrid);
            this.LoadsPanel.Controls.Add(this.Autrefresh);
            this.LoadsPanel.Controls.Add(this.HiddenTxt);
            this.LoadsPanel.Controls.Add(this.LoadsButt);
            this.LoadsPanel.Controls.Add(this.label4);
            this.LoadsPanel.Controls.Add(this.label5);
            this.LoadsPanel.Controls.Add(this.TBFound);
            this.LoadsPanel.Location = new System.Drawing.Point(14, 30);
            this.LoadsPanel.Name = "LoadsPanel";
            this.LoadsPanel.Size = new System.Drawing.Size(961, 223);
            this.LoadsPanel.TabIndex = 51;
            // 
            // LBTimSet
            // 
            this.LBTimSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LBTimSet.AutoSize = true;
            this.LBTimSet.ForeColor = System.Drawing.Color.DimGray;
            this.LBTimSet.Location = new System.Drawing.Point(822, 5);
            this.LBTimSet.Name = "LBTimSet";
            this.LBTimSet.Size = new System.Drawing.Size(45, 13);
            this.LBTimSet.TabIndex = 71;
            this.LBTimSet.Text = "(15 sec)";
            // 
            // LBLoadsRet
            // 
            this.LBLoadsRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBLoadsRet.AutoSize = true;
            this.LBLoadsRet.BackColor = System.Drawing.Color.Transparent;
            this.LBLoadsRet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBLoadsRet.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLoadsRet.ForeColor = System.Drawing.Color.DarkGreen;
            this.LBLoadsRet.Location = new System.Drawing.Point(2, 186);
            this.LBLoadsRet.Name = "LBLoadsRet";
            this.LBLoadsRet.Size = new System.Drawing.Size(302, 24);
            this.LBLoadsRet.TabIndex = 64;
            this.LBLoadsRet.Text = "Retieving Load... Please Wait....";
            this.LBLoadsRet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBLoadsRet.Visible = false;
            // 
            // BTNotePad
            // 
            this.BTNotePad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNotePad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTNotePad.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTNotePad.ForeColor = System.Drawing.Color.Navy;
            this.BTNotePad.Image = ((System.Drawing.Image)(resources.GetObject("BTNotePad.Image")));
            this.BTNotePad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTNotePad.Location = new System.Drawing.Point(497, -1);
            this.BTNotePad.Name = "BTNotePad";
            this.BTNotePad.Size = new System.Drawing.Size(95, 25);
            this.BTNotePad.TabIndex = 4;
            this.BTNotePad.Text = "My Notes";
            this.MainTT.SetToolTip(this.BTNotePad, "Your notes can be placed here. You can close the window\r\nand your notes will still be there when you re open the notes\r\nwindow unless you clear the notes.");
            this.BTNotePad.UseVisualStyleBackColor = true;
            this.BTNotePad.Click += new System.EventHandler(this.BTNotePad_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(874, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 15);
            this.label9.TabIndex = 68;
            this.label9.Text = "Show";
            // 
            // LSHold
            // 
            this.LSHold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LSHold.AutoSize = true;
            this.LSHold.Checked = true;
            this.LSHold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LSHold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LSHold.Location = new System.Drawing.Point(877, 153);
            this.LSHold.Name = "LSHold";
            this.LSHold.Size = new System.Drawing.Size(48, 17);
            this.LSHold.TabIndex = 63;
            this.LSHold.Text = "Hold";
            this.LSHold.UseVisualStyleBackColor = true;
            // 
            // ARefLBL
            // 
            this.ARefLBL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ARefLBL.AutoSize = true;
            this.ARefLBL.ForeColor = System.Drawing.Color.Red;
            this.ARefLBL.Location = new System.Drawing.Point(789, 5);
            this.ARefLBL.Name = "ARefLBL";
            this.ARefLBL.Size = new System.Drawing.Size(27, 13);
            this.ARefLBL.TabIndex = 61;
            this.ARefLBL.Text = "OFF";
            // 
            // LoadOpenButt
            // 
            this.LoadOpenButt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadOpenButt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoadOpenButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadOpenButt.ForeColor = System.Drawing.Color.Blue;
            this.LoadOpenButt.Image = ((System.Drawing.Image)(resources.GetObject("LoadOpenButt.Image")));
            this.LoadOpenButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoadOpenButt.Location = new System.Drawing.Point(875, -1);
            this.LoadOpenButt.Name = "LoadOpenButt";
            this.LoadOpenButt.Size = new System.Drawing.Size(80, 28);
            this.LoadOpenButt.TabIndex = 59;
            this.LoadOpenButt.Text = "   Open";
            this.MainTT.SetToolTip(this.LoadOpenButt, "Open details window for seleted load and assign unit.");
            this.LoadOpenButt.UseVisualStyleBackColor = true;
            this.LoadOpenButt.Click += new System.EventHandler(this.LoadOpenButt_Click);
            // 
            // LSAssigned
            // 
            this.LSAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LSAssigned.AutoSize = true;
            this.LSAssigned.Checked = true;
            this.LSAssigned.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LSAssigned.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LSAssigned.Location = new System.Drawing.Point(877, 119);
            this.LSAssigned.Name = "LSAssigned";
            this.LSAssigned.Size = new System.Drawing.Size(69, 17);
            this.LSAssigned.TabIndex = 55;
            this.LSAssigned.Text = "Assigned";
            this.LSAssigned.UseVisualStyleBackColor = true;
            // 
            // LSDispatched
            // 
            this.LSDispatched.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LSDispatched.AutoSize = true;
            this.LSDispatched.Checked = true;
            this.LSDispatched.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LSDispatched.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LSDispatched.Location = new System.Drawing.Point(877, 136);
            this.LSDispatched.Name = "LSDispatched";
            this.LSDispatched.Size = new System.Drawing.Size(80, 17);
            this.LSDispatched.TabIndex = 54;
            this.LSDispatched.Text = "Dispatched";
            this.LSDispatched.UseVisualStyleBackColor = true;
            // 
            // LSAvailable
            // 
            this.LSAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LSAvailable.AutoSize = true;
            this.LSAvailable.Checked = true;
            this.LSAvailable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LSAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LSAvailable.Location = new System.Drawing.Point(877, 102);
            this.LSAvailable.Name = "LSAvailable";
            this.LSAvailable.Size = new System.Drawing.Size(69, 17);
            this.LSAvailable.TabIndex = 53;
            this.LSAvailable.Text = "Available";
            this.LSAvailable.UseVisualStyleBackColor = true;
            // 
            // LoadFilterButt
            // 
            this.LoadFilterButt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadFilterButt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoadFilterButt.Image = ((System.Drawing.Image)(resources.GetObject("LoadFilterButt.Image")));
            this.LoadFilterButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoadFilterButt.Location = new System.Drawing.Point(875, 177);
            this.LoadFilterButt.Name = "LoadFilterButt";
            this.LoadFilterButt.Size = new System.Drawing.Size(75, 23);
            this.LoadFilterButt.TabIndex = 51;
            this.LoadFilterButt.Text = "Filter";
            this.MainTT.SetToolTip(this.LoadFilterButt, "Filters loads to be displayed.\r\nSelect which loads to be displayed by status.");
            this.LoadFilterButt.UseVisualStyleBackColor = true;
            this.LoadFilterButt.Click += new System.EventHandler(this.LoadFilterButt_Click);
            // 
            // Reffresh
            // 
            this.Reffresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Reffresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Reffresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Reffresh.Image = ((System.Drawing.Image)(resources.GetObject("Reffresh.Image")));
            this.Reffresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Reffresh.Location = new System.Drawing.Point(603, -1);
            this.Reffresh.Name = "Reffresh";
            this.Reffresh.Size = new System.Drawing.Size(85, 25);
            this.Reffresh.TabIndex = 29;
            this.Reffresh.Text = "   Refresh";
            this.Reffresh.UseVisualStyleBackColor = true;
            this.Reffresh.Click += new System.EventHandler(this.Reffresh_Click);
            // 
            // HiddenTxt
            // 
            this.HiddenTxt.Location = new System.Drawing.Point(0, 27);
            this.HiddenTxt.Name = "HiddenTxt";
            this.HiddenTxt.Size = new System.Drawing.Size(100, 20);
            this.HiddenTxt.TabIndex = 62;
            // 
            // LoadsButt
            // 
            this.LoadsButt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadsButt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LoadsButt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LoadsButt.ForeColor = System.Drawing.Color.Navy;
            this.LoadsButt.Image = ((System.Drawing.Image)(resources.GetObject("LoadsButt.Image")));
            this.LoadsButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LoadsButt.Location = new System.Drawing.Point(875, 33);
            this.LoadsButt.Name = "LoadsButt";
            this.LoadsButt.Size = new System.Drawing.Size(80, 31);
            this.LoadsButt.TabIndex = 46;
            this.LoadsButt.Text = "  Loads";
            this.MainTT.SetToolTip(this.LoadsButt, "Opens the loads board.");
            this.LoadsButt.UseVisualStyleBackColor = true;
            this.LoadsButt.Click += new System.EventHandler(this.LoadsButt_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(780, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 69;
            this.label4.Text = "[";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(814, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 70;
            this.label5.Text = "]";
            // 
            // TBFound
            // 
            this.TBFound.BackColor = System.Drawing.SystemColors.Control;
            this.TBFound.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBFound.ForeColor = System.Drawing.SystemColors.Control;
            this.TBFound.Location = new System.Drawing.Point(271, 82);
            this.TBFound.Name = "TBFound";
            this.TBFound.Size = new System.Drawing.Size(10, 13);
            this.TBFound.TabIndex = 64;
            // 
            // USDispatched
            // 
            this.USDispatched.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USDispatched.AutoSize = true;
            this.USDispatched.Checked = true;
            this.USDispatched.CheckState = System.Windows.Forms.CheckState.Checked;
            this.USDispatched.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USDispatched.Location = new System.Drawing.Point(879, 129);
            this.USDispatched.Name = "USDispatched";
            this.USDispatched.Size = new System.Drawing.Size(80, 17);
            this.USDispatched.TabIndex = 57;
            this.USDispatched.Text = "Dispatched";
            this.USDispatched.UseVisualStyleBackColor = true;
            // 
            // USAvailable
            // 
            this.USAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USAvailable.AutoSize = true;
            this.USAvailable.Checked = true;
            this.USAvailable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.USAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USAvailable.Location = new System.Drawing.Point(879, 91);
            this.USAvailable.Name = "USAvailable";
            this.USAvailable.Size = new System.Drawing.Size(69, 17);
            this.USAvailable.TabIndex = 56;
            this.USAvailable.Text = "Available";
            this.USAvailable.UseVisualStyleBackColor = true;
            // 
            // USOff
            // 
            this.USOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USOff.AutoSize = true;
            this.USOff.Checked = true;
            this.USOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.USOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USOff.Location = new System.Drawing.Point(879, 167);
            this.USOff.Name = "USOff";
            this.USOff.Size = new System.Drawing.Size(40, 17);
            this.USOff.TabIndex = 58;
            this.USOff.Text = "Off";
            this.USOff.UseVisualStyleBackColor = true;
            // 
            // AutoRefreshTimer
            // 
            this.AutoRefreshTimer.Interval = 15000;
            this.AutoRefreshTimer.Tick += new System.EventHandler(this.AutoRefreshTimer_Tick);
            // 
            // UnitPanel
            // 
            this.UnitPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitPanel.Controls.Add(this.BTMyComp);
            this.UnitPanel.Controls.Add(this.LBUnitsRet);
            this.UnitPanel.Controls.Add(this.CBUnitsLookup);
            this.UnitPanel.Controls.Add(this.label7);
            this.UnitPanel.Controls.Add(this.USHold);
            this.UnitPanel.Controls.Add(this.USAssigned);
            this.UnitPanel.Controls.Add(this.PrintUnits);
            this.UnitPanel.Controls.Add(this.label3);
            this.UnitPanel.Controls.Add(this.UnitLookup);
            this.UnitPanel.Controls.Add(this.USOff);
            this.UnitPanel.Controls.Add(this.UnitOpenButt);
            this.UnitPanel.Controls.Add(this.USDispatched);
            this.UnitPanel.Controls.Add(this.UnitGrid);
            this.UnitPanel.Controls.Add(this.USAvailable);
            this.UnitPanel.Controls.Add(this.label2);
            this.UnitPanel.Controls.Add(this.UnitFilterButt);
            this.UnitPanel.Controls.Add(this.BrokersButt);
            this.UnitPanel.Controls.Add(this.TbUnHid);
            this.UnitPanel.Location = new System.Drawing.Point(12, 273);
            this.UnitPanel.Name = "UnitPanel";
            this.UnitPanel.Size = new System.Drawing.Size(961, 220);
            this.UnitPanel.TabIndex = 63;
            // 
            // BTMyComp
            // 
            this.BTMyComp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTMyComp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTMyComp.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTMyComp.ForeColor = System.Drawing.Color.Black;
            this.BTMyComp.Image = ((System.Drawing.Image)(resources.GetObject("BTMyComp.Image")));
            this.BTMyComp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTMyComp.Location = new System.Drawing.Point(656, 1);
            this.BTMyComp.Name = "BTMyComp";
            this.BTMyComp.Size = new System.Drawing.Size(115, 26);
            this.BTMyComp.TabIndex = 71;
            this.BTMyComp.Text = "   My Company";
            this.MainTT.SetToolTip(this.BTMyComp, "Will display your company details.");
            this.BTMyComp.UseVisualStyleBackColor = true;
            this.BTMyComp.Click += new System.EventHandler(this.BTMyComp_Click);
            // 
            // LBUnitsRet
            // 
            this.LBUnitsRet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBUnitsRet.AutoSize = true;
            this.LBUnitsRet.BackColor = System.Drawing.Color.Transparent;
            this.LBUnitsRet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBUnitsRet.Font = new System.Drawing.Font("Arial Rounded MT Bold", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBUnitsRet.ForeColor = System.Drawing.Color.DarkGreen;
            this.LBUnitsRet.Location = new System.Drawing.Point(4, 190);
            this.LBUnitsRet.Name = "LBUnitsRet";
            this.LBUnitsRet.Size = new System.Drawing.Size(294, 24);
            this.LBUnitsRet.TabIndex = 69;
            this.LBUnitsRet.Text = "Retieving Unit... Please Wait....";
            this.LBUnitsRet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBUnitsRet.Visible = false;
            // 
            // CBUnitsLookup
            // 
            this.CBUnitsLookup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CBUnitsLookup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBUnitsLookup.FormattingEnabled = true;
            this.CBUnitsLookup.Items.AddRange(new object[] {
            "Unit#",
            "Location"});
            this.CBUnitsLookup.Location = new System.Drawing.Point(194, 3);
            this.CBUnitsLookup.Name = "CBUnitsLookup";
            this.CBUnitsLookup.Size = new System.Drawing.Size(70, 21);
            this.CBUnitsLookup.TabIndex = 65;
            this.CBUnitsLookup.SelectedIndexChanged += new System.EventHandler(this.CBUnitsLookup_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(876, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 15);
            this.label7.TabIndex = 67;
            this.label7.Text = "Show";
            // 
            // USHold
            // 
            this.USHold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USHold.AutoSize = true;
            this.USHold.Checked = true;
            this.USHold.CheckState = System.Windows.Forms.CheckState.Checked;
            this.USHold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USHold.Location = new System.Drawing.Point(879, 148);
            this.USHold.Name = "USHold";
            this.USHold.Size = new System.Drawing.Size(48, 17);
            this.USHold.TabIndex = 66;
            this.USHold.Text = "Hold";
            this.USHold.UseVisualStyleBackColor = true;
            // 
            // USAssigned
            // 
            this.USAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.USAssigned.AutoSize = true;
            this.USAssigned.Checked = true;
            this.USAssigned.CheckState = System.Windows.Forms.CheckState.Checked;
            this.USAssigned.Cursor = System.Windows.Forms.Cursors.Hand;
            this.USAssigned.Location = new System.Drawing.Point(879, 110);
            this.USAssigned.Name = "USAssigned";
            this.USAssigned.Size = new System.Drawing.Size(69, 17);
            this.USAssigned.TabIndex = 65;
            this.USAssigned.Text = "Assigned";
            this.USAssigned.UseVisualStyleBackColor = true;
            // 
            // PrintUnits
            // 
            this.PrintUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintUnits.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PrintUnits.Image = ((System.Drawing.Image)(resources.GetObject("PrintUnits.Image")));
            this.PrintUnits.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PrintUnits.Location = new System.Drawing.Point(781, 1);
            this.PrintUnits.Name = "PrintUnits";
            this.PrintUnits.Size = new System.Drawing.Size(90, 26);
            this.PrintUnits.TabIndex = 61;
            this.PrintUnits.Text = "Print Units";
            this.PrintUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintUnits.UseVisualStyleBackColor = true;
            this.PrintUnits.Click += new System.EventHandler(this.PrintUnits_Click);
            // 
            // UnitOpenButt
            // 
            this.UnitOpenButt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitOpenButt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UnitOpenButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitOpenButt.ForeColor = System.Drawing.Color.Green;
            this.UnitOpenButt.Image = ((System.Drawing.Image)(resources.GetObject("UnitOpenButt.Image")));
            this.UnitOpenButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UnitOpenButt.Location = new System.Drawing.Point(877, 0);
            this.UnitOpenButt.Name = "UnitOpenButt";
            this.UnitOpenButt.Size = new System.Drawing.Size(80, 28);
            this.UnitOpenButt.TabIndex = 60;
            this.UnitOpenButt.Text = "   Open";
            this.MainTT.SetToolTip(this.UnitOpenButt, "Click to open and edit selected unit status.\r\nWhere you can assign and dispatch loads for the\r\nselected unit also set current location etc..");
            this.UnitOpenButt.UseVisualStyleBackColor = true;
            this.UnitOpenButt.Click += new System.EventHandler(this.UnitOpenButt_Click);
            // 
            // UnitFilterButt
            // 
            this.UnitFilterButt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitFilterButt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UnitFilterButt.Image = ((System.Drawing.Image)(resources.GetObject("UnitFilterButt.Image")));
            this.UnitFilterButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UnitFilterButt.Location = new System.Drawing.Point(877, 192);
            this.UnitFilterButt.Name = "UnitFilterButt";
            this.UnitFilterButt.Size = new System.Drawing.Size(75, 23);
            this.UnitFilterButt.TabIndex = 52;
            this.UnitFilterButt.Text = "Filter";
            this.MainTT.SetToolTip(this.UnitFilterButt, "Filters units to be displayed.\r\nSelect which units to be displayed by status.");
            this.UnitFilterButt.UseVisualStyleBackColor = true;
            this.UnitFilterButt.Click += new System.EventHandler(this.UnitFilterButt_Click);
            // 
            // BrokersButt
            // 
            this.BrokersButt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BrokersButt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BrokersButt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BrokersButt.ForeColor = System.Drawing.Color.Navy;
            this.BrokersButt.Image = ((System.Drawing.Image)(resources.GetObject("BrokersButt.Image")));
            this.BrokersButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BrokersButt.Location = new System.Drawing.Point(877, 34);
            this.BrokersButt.Name = "BrokersButt";
            this.BrokersButt.Size = new System.Drawing.Size(80, 30);
            this.BrokersButt.TabIndex = 47;
            this.BrokersButt.Text = "    Brokers";
            this.MainTT.SetToolTip(this.BrokersButt, "Opens the brokers window. \r\nYou can manage, edit, add or delete brokers from here.");
            this.BrokersButt.UseVisualStyleBackColor = true;
            this.BrokersButt.Click += new System.EventHandler(this.BrokersButt_Click);
            // 
            // TbUnHid
            // 
            this.TbUnHid.Location = new System.Drawing.Point(3, 31);
            this.TbUnHid.Name = "TbUnHid";
            this.TbUnHid.Size = new System.Drawing.Size(100, 20);
            this.TbUnHid.TabIndex = 64;
            // 
            // MainColChange
            // 
            this.MainColChange.Interval = 500;
            this.MainColChange.Tick += new System.EventHandler(this.MainColChange_Tick);
            // 
            // TMRLoadsRet
            // 
            this.TMRLoadsRet.Tick += new System.EventHandler(this.TMRLoadsRet_Tick);
            // 
            // TMRUnitsRet
            // 
            this.TMRUnitsRet.Tick += new System.EventHandler(this.TMRUnitsRet_Tick);
            // 
            // TMRLtableLoads
            // 
            this.TMRLtableLoads.Interval = 50;
            // 
            // TMRLtableUnits
            // 
            this.TMRLtableUnits.Interval = 50;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FocusTmr
            // 
            this.FocusTmr.Interval = 1000;
            this.FocusTmr.Tick += new System.EventHandler(this.FocusTmr_Tick);
            // 
            // StCon
            // 
            this.StCon.Interval = 1000;
            this.StCon.Tick += new System.EventHandler(this.StCon_Tick);
            // 
            // Dtmer
            // 
            this.Dtmer.Tick += new System.EventHandler(this.Dtmer_Tick);
            // 
            // MainTT
            // 
            this.MainTT.AutoPopDelay = 30000;
            this.MainTT.InitialDelay = 500;
            this.MainTT.ReshowDelay = 10;
            this.MainTT.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.MainTT.ToolTipTitle = "Help";
            // 
            // UpdTmr
            // 
            this.UpdTmr.Interval = 10000;
            this.UpdTmr.Tick += new System.EventHandler(this.UpdTmr_Tick);
            // 
            // MainW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 528);
            this.Controls.Add(this.MiddleLineBox);
            this.Controls.Add(this.UnitPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.LoadsPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(995, 566);
            this.Name = "MainW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraleRix Dispatch";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainW_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MainW_SizeChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnitGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadGrid)).EndInit();
            this.IconTrayMenu.ResumeLayout(false);
            this.LoadsPanel.ResumeLayout(false);
            this.LoadsPanel.PerformLayout();
            this.UnitPanel.ResumeLayout(false);
            this.UnitPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BTNotePad;
        private System.Windows.Forms.DataGridView UnitGrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripMenuItem myCompanyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unitsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem brokersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem payrollToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem employeesToolStripMenuItem;
        private System.Windows.Forms.Button Reffresh;
        public System.Windows.Forms.DataGridView LoadGrid;
        private System.Windows.Forms.NotifyIcon NotifyIconTCD;
        private System.Windows.Forms.CheckBox Autrefresh;
        private System.Windows.Forms.TextBox UnitLookup;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox LoadLookup;
        private System.Windows.Forms.Button LoadsButt;
        private System.Windows.Forms.Button BrokersButt;
        private System.Windows.Forms.ToolStripMenuItem autoRevreshToolStripMenuItem;
        private System.Windows.Forms.TextBox MiddleLineBox;
        private System.Windows.Forms.ToolStripMenuItem companiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel LoadsPanel;
        private System.Windows.Forms.Timer AutoRefreshTimer;
        private System.Windows.Forms.ToolStripMenuItem FifteenSec;
        private System.Windows.Forms.ToolStripMenuItem ThirtySec;
        private System.Windows.Forms.ToolStripMenuItem OneMin;
        private System.Windows.Forms.ToolStripMenuItem daysRemainingToolStripMenuItem;
        private System.Windows.Forms.CheckBox USOff;
        private System.Windows.Forms.CheckBox USDispatched;
        private System.Windows.Forms.CheckBox USAvailable;
        private System.Windows.Forms.CheckBox LSAssigned;
        private System.Windows.Forms.CheckBox LSDispatched;
        private System.Windows.Forms.CheckBox LSAvailable;
        private System.Windows.Forms.Button UnitFilterButt;
        private System.Windows.Forms.Button LoadFilterButt;
        private System.Windows.Forms.Button UnitOpenButt;
        private System.Windows.Forms.Button LoadOpenButt;
        private System.Windows.Forms.ToolStripStatusLabel toolstripDatafilePath;
        private System.Windows.Forms.ToolStripStatusLabel LBlServerName;
        private System.Windows.Forms.Label ARefLBL;
        private System.Windows.Forms.ToolStripMenuItem setupServerToolStripMenuItem;
        private System.Windows.Forms.Panel UnitPanel;
        private System.Windows.Forms.Button PrintUnits;
        public System.Windows.Forms.TextBox HiddenTxt;
        private System.Windows.Forms.TextBox TbUnHid;
        private System.Windows.Forms.CheckBox LSHold;
        private System.Windows.Forms.CheckBox USAssigned;
        private System.Windows.Forms.CheckBox USHold;
        private System.Windows.Forms.Timer MainColChange;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripMenuItem userNameToolStripMenuItem;
        private System.Windows.Forms.ComboBox CBLoads;
        private System.Windows.Forms.ComboBox CBUnitsLookup;
        private System.Windows.Forms.Label LBLoadsRet;
        private System.Windows.Forms.Timer TMRLoadsRet;
        private System.Windows.Forms.Label LBUnitsRet;
        private System.Windows.Forms.Timer TMRUnitsRet;
        private System.Windows.Forms.ToolStripMenuItem notesPadToolStripMenuItem;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer TMRLtableLoads;
        private System.Windows.Forms.Timer TMRLtableUnits;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button BTMyComp;
        private System.Windows.Forms.Label LBTimSet;
        private System.Windows.Forms.TextBox TBFound;
        private System.Windows.Forms.Timer FocusTmr;
        private System.Windows.Forms.Timer StCon;
        private System.Windows.Forms.ToolStripMenuItem billingToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip IconTrayMenu;
        private System.Windows.Forms.ToolStripMenuItem exitBraleRixDispatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem invoicingToolStripMenuItem;
        private System.Windows.Forms.Timer Dtmer;
        private System.Windows.Forms.ToolStripMenuItem checkDriverRemindersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payrollToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem backupDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem manageTrailersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendFeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trialExpired0DaysRemainingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolTip MainTT;
        private System.Windows.Forms.ToolStripMenuItem helpTipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disapbleToolStripMenuItem;
        private System.Windows.Forms.Timer UpdTmr;
    }
}
