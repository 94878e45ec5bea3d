using System;

namespace VelriNor
{
    partial class ViewInv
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewInv));
            this.Dgv = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.TBName = new System.Windows.Forms.TextBox();
            this.TBAddress = new System.Windows.Forms.TextBox();
            this.TBPoNumb = new System.Windows.Forms.TextBox();
            this.InvDate = new System.Windows.Forms.TextBox();
            this.TBInvNum = new System.Windows.Forms.TextBox();
            this.InvDue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TBStat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TBTotal = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.TBComm = new System.Windows.Forms.TextBox();
            this.BTClose = new System.Windows.Forms.Button();
            this.BTPrint = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToResizeColumns = false;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.BackgroundColor = System.Drawing.Color.White;
            this.Dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.Dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Dgv.Location = new System.Drawing.Point(12, 160);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            this.Dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.Dgv.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Dgv.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.Dgv.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.Dgv.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.Dgv.RowTemplate.Height = 22;
            this.Dgv.RowTemplate.ReadOnly = true;
            this.Dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new System.Drawing.Size(588, 236);
            this.Dgv.TabIndex = 1;
            this.Dgv.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(90, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Description";
            // 
            // TBName
            // 
            this.TBName.BackColor = System.Drawing.Color.White;
            this.TBName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBName.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBName.Location = new System.Drawing.Point(12, 12);
            this.TBName.Name = "TBName";
            this.TBName.ReadOnly = true;
            this.TBName.Size = new System.Drawing.Size(262, 26);
            this.TBName.TabIndex = 4;
            this.TBName.TabStop = false;
            // 
            // TBAddress
            // 
            this.TBAddress.BackColor = System.Drawing.Color.White;
            this.TBAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBAddress.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAddress.Location = new System.Drawing.Point(12, 54);
            this.TBAddress.Multiline = true;
            this.TBAddress.Name = "TBAddress";
            this.TBAddress.ReadOnly = true;
            this.TBAddress.Size = new System.Drawing.Size(262, 82);
            this.TBAddress.TabIndex = 5;
            this.TBAddress.TabStop = false;
            // 
            // TBPoNumb
            // 
            this.TBPoNumb.BackColor = System.Drawing.Color.White;
            this.TBPoNumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBPoNumb.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBPoNumb.Location = new System.Drawing.Point(500, 38);
            this.TBPoNumb.Name = "TBPoNumb";
            this.TBPoNumb.ReadOnly = true;
            this.TBPoNumb.Size = new System.Drawing.Size(100, 20);
            this.TBPoNumb.TabIndex = 6;
            this.TBPoNumb.TabStop = false;
            this.TBPoNumb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InvDate
            // 
            this.InvDate.BackColor = System.Drawing.Color.White;
            this.InvDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InvDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.InvDate.Location = new System.Drawing.Point(500, 64);
            this.InvDate.MaxLength = 10;
            this.InvDate.Name = "InvDate";
            this.InvDate.ReadOnly = true;
            this.InvDate.Size = new System.Drawing.Size(100, 20);
            this.InvDate.TabIndex = 7;
            this.InvDate.TabStop = false;
            this.InvDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBInvNum
            // 
            this.TBInvNum.BackColor = System.Drawing.Color.White;
            this.TBInvNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBInvNum.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBInvNum.Location = new System.Drawing.Point(500, 12);
            this.TBInvNum.Name = "TBInvNum";
            this.TBInvNum.ReadOnly = true;
            this.TBInvNum.Size = new System.Drawing.Size(100, 20);
            this.TBInvNum.TabIndex = 8;
            this.TBInvNum.TabStop = false;
            this.TBInvNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InvDue
            // 
            this.InvDue.BackColor = System.Drawing.Color.White;
            this.InvDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InvDue.Cursor = System.Windows.Forms.Cursors.Default;
            this.InvDue.Location = new System.Drawing.Point(500, 90);
            this.InvDue.Name = "InvDue";
            this.InvDue.ReadOnly = true;
            this.InvDue.Size = new System.Drawing.Size(100, 20);
            this.InvDue.TabIndex = 9;
            this.InvDue.TabStop = false;
            this.InvDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(426, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Invoice Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(536, 144);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Amount$";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(429, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Invoice Due";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(445, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Invoice#";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Item#";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(465, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "PO#";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(457, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Status";
            // 
            // TBStat
            // 
            this.TBStat.BackColor = System.Drawing.Color.White;
            this.TBStat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBStat.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBStat.Location = new System.Drawing.Point(500, 116);
            this.TBStat.Name = "TBStat";
            this.TBStat.ReadOnly = true;
            this.TBStat.Size = new System.Drawing.Size(100, 20);
            this.TBStat.TabIndex = 16;
            this.TBStat.TabStop = false;
            this.TBStat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(497, 401);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Total Due";
            // 
            // TBTotal
            // 
            this.TBTotal.BackColor = System.Drawing.Color.White;
            this.TBTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBTotal.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBTotal.Location = new System.Drawing.Point(500, 417);
            this.TBTotal.Name = "TBTotal";
            this.TBTotal.ReadOnly = true;
            this.TBTotal.Size = new System.Drawing.Size(100, 20);
            this.TBTotal.TabIndex = 18;
            this.TBTotal.TabStop = false;
            this.TBTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 401);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Comments";
            // 
            // TBComm
            // 
            this.TBComm.BackColor = System.Drawing.Color.White;
            this.TBComm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBComm.Cursor = System.Windows.Forms.Cursors.Default;
            this.TBComm.Location = new System.Drawing.Point(12, 417);
            this.TBComm.Multiline = true;
            this.TBComm.Name = "TBComm";
            this.TBComm.ReadOnly = true;
            this.TBComm.Size = new System.Drawing.Size(482, 103);
            this.TBComm.TabIndex = 20;
            this.TBComm.TabStop = false;
            // 
            // BTClose
            // 
            this.BTClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTClose.Image = ((System.Drawing.Image)(resources.GetObject("BTClose.Image")));
            this.BTClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTClose.Location = new System.Drawing.Point(510, 497);
            this.BTClose.Name = "BTClose";
            this.BTClose.Size = new System.Drawing.Size(84, 23);
            this.BTClose.TabIndex = 1;
            this.BTClose.Text = "    Close";
            this.BTClose.UseVisualStyleBackColor = true;
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            // 
            // BTPrint
            // 
            this.BTPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPrint.Image = ((System.Drawing.Image)(resources.GetObject("BTPrint.Image")));
            this.BTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTPrint.Location = new System.Drawing.Point(510, 467);
            this.BTPrint.Name = "BTPrint";
            this.BTPrint.Size = new System.Drawing.Size(84, 27);
            this.BTPrint.TabIndex = 0;
            this.BTPrint.Text = "    Print";
            this.BTPrint.UseVisualStyleBackColor = true;
            this.BTPrint.Click += new System.EventHandler(this.BTPrint_Click);
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(510, 441);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "   Preview";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(477, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = "Rate";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(404, 143);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Units";
            // 
            // ViewInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(612, 532);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.TBTotal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TBStat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.InvDue);
            this.Controls.Add(this.TBInvNum);
            this.Controls.Add(this.InvDate);
            this.Controls.Add(this.TBPoNumb);
            this.Controls.Add(this.TBAddress);
            this.Controls.Add(this.TBName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTClose);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.BTPrint);
            this.Controls.Add(this.TBComm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewInv";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "View Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTPrint;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.Button BTClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBName;
        private System.Windows.Forms.TextBox TBAddress;
        private System.Windows.Forms.TextBox TBPoNumb;
        private System.Windows.Forms.TextBox InvDate;
        private System.Windows.Forms.TextBox TBInvNum;
        private System.Windows.Forms.TextBox InvDue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TBStat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TBTotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TBComm;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
    }
}
