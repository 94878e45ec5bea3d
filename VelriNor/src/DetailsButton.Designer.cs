namespace VelriNor
{
    partial class DetailsButton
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailsButton));
            this.TBDir = new System.Windows.Forms.TextBox();
            this.TBName = new System.Windows.Forms.TextBox();
            this.TBAddress = new System.Windows.Forms.TextBox();
            this.TBPhon = new System.Windows.Forms.TextBox();
            this.TBSpec = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TBDir
            // 
            this.TBDir.BackColor = System.Drawing.SystemColors.Control;
            this.TBDir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBDir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDir.ForeColor = System.Drawing.Color.Black;
            this.TBDir.Location = new System.Drawing.Point(4, 187);
            this.TBDir.Multiline = true;
            this.TBDir.Name = "TBDir";
            this.TBDir.ReadOnly = true;
            this.TBDir.Size = new System.Drawing.Size(408, 176);
            this.TBDir.TabIndex = 1;
            // 
            // TBName
            // 
            this.TBName.BackColor = System.Drawing.SystemColors.Control;
            this.TBName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBName.ForeColor = System.Drawing.Color.Black;
            this.TBName.Location = new System.Drawing.Point(4, 2);
            this.TBName.Multiline = true;
            this.TBName.Name = "TBName";
            this.TBName.ReadOnly = true;
            this.TBName.Size = new System.Drawing.Size(408, 33);
            this.TBName.TabIndex = 2;
            // 
            // TBAddress
            // 
            this.TBAddress.BackColor = System.Drawing.SystemColors.Control;
            this.TBAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAddress.ForeColor = System.Drawing.Color.Black;
            this.TBAddress.Location = new System.Drawing.Point(4, 35);
            this.TBAddress.Multiline = true;
            this.TBAddress.Name = "TBAddress";
            this.TBAddress.ReadOnly = true;
            this.TBAddress.Size = new System.Drawing.Size(408, 67);
            this.TBAddress.TabIndex = 3;
            // 
            // TBPhon
            // 
            this.TBPhon.BackColor = System.Drawing.SystemColors.Control;
            this.TBPhon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBPhon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPhon.ForeColor = System.Drawing.Color.Black;
            this.TBPhon.Location = new System.Drawing.Point(4, 102);
            this.TBPhon.Multiline = true;
            this.TBPhon.Name = "TBPhon";
            this.TBPhon.ReadOnly = true;
            this.TBPhon.Size = new System.Drawing.Size(408, 23);
            this.TBPhon.TabIndex = 4;
            // 
            // TBSpec
            // 
            this.TBSpec.BackColor = System.Drawing.SystemColors.Control;
            this.TBSpec.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBSpec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSpec.ForeColor = System.Drawing.Color.Black;
            this.TBSpec.Location = new System.Drawing.Point(4, 125);
            this.TBSpec.Multiline = true;
            this.TBSpec.Name = "TBSpec";
            this.TBSpec.ReadOnly = true;
            this.TBSpec.Size = new System.Drawing.Size(408, 62);
            this.TBSpec.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(151, 369);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Close";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DetailsButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 395);
            this.Controls.Add(this.TBSpec);
            this.Controls.Add(this.TBPhon);
            this.Controls.Add(this.TBAddress);
            this.Controls.Add(this.TBName);
            this.Controls.Add(this.TBDir);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DetailsButton";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox TBDir;
        private System.Windows.Forms.TextBox TBName;
        private System.Windows.Forms.TextBox TBAddress;
        private System.Windows.Forms.TextBox TBPhon;
        private System.Windows.Forms.TextBox TBSpec;
    }
}
