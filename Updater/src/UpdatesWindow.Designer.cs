namespace Updater
{
    partial class UpdatesWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatesWindow));
            this.BTok = new System.Windows.Forms.Button();
            this.LBLUpdating = new System.Windows.Forms.Label();
            this.LBLstatus = new System.Windows.Forms.Label();
            this.DldTmr = new System.Windows.Forms.Timer(this.components);
            this.LBLAttempt = new System.Windows.Forms.Label();
            this.TMRClose = new System.Windows.Forms.Timer(this.components);
            this.LBLPwait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BTok
            // 
            this.BTok.Enabled = false;
            this.BTok.ForeColor = System.Drawing.Color.Maroon;
            this.BTok.Location = new System.Drawing.Point(312, 57);
            this.BTok.Name = "BTok";
            this.BTok.Size = new System.Drawing.Size(75, 23);
            this.BTok.TabIndex = 0;
            this.BTok.Text = " Close";
            this.BTok.UseVisualStyleBackColor = true;
            this.BTok.Click += new System.EventHandler(this.BTok_Click);
            // 
            // LBLUpdating
            // 
            this.LBLUpdating.AutoSize = true;
            this.LBLUpdating.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLUpdating.ForeColor = System.Drawing.Color.Navy;
            this.LBLUpdating.Location = new System.Drawing.Point(5, 8);
            this.LBLUpdating.Name = "LBLUpdating";
            this.LBLUpdating.Size = new System.Drawing.Size(216, 20);
            this.LBLUpdating.TabIndex = 1;
            this.LBLUpdating.Text = "Updating: BraleRix. Dispatch";
            // 
            // LBLstatus
            // 
            this.LBLstatus.AutoSize = true;
            this.LBLstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLstatus.ForeColor = System.Drawing.Color.DarkGreen;
            this.LBLstatus.Location = new System.Drawing.Point(5, 30);
            this.LBLstatus.Name = "LBLstatus";
            this.LBLstatus.Size = new System.Drawing.Size(208, 24);
            this.LBLstatus.TabIndex = 4;
            this.LBLstatus.Text = "Downloading updates...";
            // 
            // DldTmr
            // 
            this.DldTmr.Interval = 500;
            this.DldTmr.Tick += new System.EventHandler(this.DldTmr_Tick);
            // 
            // LBLAttempt
            // 
            this.LBLAttempt.AutoSize = true;
            this.LBLAttempt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLAttempt.Location = new System.Drawing.Point(321, 12);
            this.LBLAttempt.Name = "LBLAttempt";
            this.LBLAttempt.Size = new System.Drawing.Size(59, 16);
            this.LBLAttempt.TabIndex = 5;
            this.LBLAttempt.Text = "Attempt: ";
            // 
            // TMRClose
            // 
            this.TMRClose.Interval = 3000;
            this.TMRClose.Tick += new System.EventHandler(this.TMRClose_Tick);
            // 
            // LBLPwait
            // 
            this.LBLPwait.AutoSize = true;
            this.LBLPwait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBLPwait.Location = new System.Drawing.Point(103, 61);
            this.LBLPwait.Name = "LBLPwait";
            this.LBLPwait.Size = new System.Drawing.Size(93, 16);
            this.LBLPwait.TabIndex = 6;
            this.LBLPwait.Text = "Please Wait....";
            // 
            // UpdatesWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 87);
            this.Controls.Add(this.LBLPwait);
            this.Controls.Add(this.LBLstatus);
            this.Controls.Add(this.BTok);
            this.Controls.Add(this.LBLAttempt);
            this.Controls.Add(this.LBLUpdating);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdatesWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  Updater v 2.2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdatesWindow_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button BTok;
        private System.Windows.Forms.Label LBLUpdating;
        private System.Windows.Forms.Label LBLstatus;
        private System.Windows.Forms.Timer DldTmr;
        private System.Windows.Forms.Label LBLAttempt;
        private System.Windows.Forms.Timer TMRClose;
        private System.Windows.Forms.Label LBLPwait;
    }
}
