namespace VelriNor
{
    partial class RemAlertsWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemAlertsWindow));
            this.BTViewAlert = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.Tmr = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TbHid = new System.Windows.Forms.TextBox();
            this.TbHidNam = new System.Windows.Forms.TextBox();
            this.LbLRft = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // BTViewAlert
            // 
            this.BTViewAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTViewAlert.Image = ((System.Drawing.Image)(resources.GetObject("BTViewAlert.Image")));
            this.BTViewAlert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTViewAlert.Location = new System.Drawing.Point(86, 267);
            this.BTViewAlert.Name = "BTViewAlert";
            this.BTViewAlert.Size = new System.Drawing.Size(192, 32);
            this.BTViewAlert.TabIndex = 0;
            this.BTViewAlert.Text = "Go to Selected Reminders";
            this.BTViewAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTViewAlert.UseVisualStyleBackColor = true;
            this.BTViewAlert.Click += new System.EventHandler(this.BTViewAlert_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Reminders:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(171, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Green=Before due date";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(386, 267);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(177, 32);
            this.button2.TabIndex = 4;
            this.button2.Text = "Close This Window";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeColumns = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv.ColumnHeadersVisible = false;
            this.Dgv.GridColor = System.Drawing.Color.White;
            this.Dgv.Location = new System.Drawing.Point(0, 18);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowTemplate.Height = 20;
            this.Dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(700, 245);
            this.Dgv.TabIndex = 5;
            this.Dgv.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_CellContentDoubleClick);
            // 
            // Tmr
            // 
            this.Tmr.Tick += new System.EventHandler(this.Tmr_Tick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(307, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Blue=Due Today";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(412, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Red=Past due date";
            // 
            // TbHid
            // 
            this.TbHid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbHid.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbHid.ForeColor = System.Drawing.Color.White;
            this.TbHid.Location = new System.Drawing.Point(510, 159);
            this.TbHid.Name = "TbHid";
            this.TbHid.Size = new System.Drawing.Size(34, 3);
            this.TbHid.TabIndex = 8;
            // 
            // TbHidNam
            // 
            this.TbHidNam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TbHidNam.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbHidNam.ForeColor = System.Drawing.Color.White;
            this.TbHidNam.Location = new System.Drawing.Point(444, 133);
            this.TbHidNam.Name = "TbHidNam";
            this.TbHidNam.Size = new System.Drawing.Size(19, 3);
            this.TbHidNam.TabIndex = 9;
            // 
            // LbLRft
            // 
            this.LbLRft.AutoSize = true;
            this.LbLRft.BackColor = System.Drawing.Color.White;
            this.LbLRft.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbLRft.ForeColor = System.Drawing.Color.ForestGreen;
            this.LbLRft.Location = new System.Drawing.Point(108, 118);
            this.LbLRft.Name = "LbLRft";
            this.LbLRft.Size = new System.Drawing.Size(443, 31);
            this.LbLRft.TabIndex = 10;
            this.LbLRft.Text = "There are no Reminders for today...";
            this.LbLRft.Visible = false;
            // 
            // RemAlertsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 302);
            this.Controls.Add(this.LbLRft);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTViewAlert);
            this.Controls.Add(this.TbHid);
            this.Controls.Add(this.TbHidNam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemAlertsWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reminder Alerts";
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTViewAlert;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.Timer Tmr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TbHid;
        private System.Windows.Forms.TextBox TbHidNam;
        private System.Windows.Forms.Label LbLRft;
        
    }
}
