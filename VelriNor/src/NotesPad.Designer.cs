namespace VelriNor
{
    partial class NotesPad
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
            this.TBNotes = new System.Windows.Forms.TextBox();
            this.BTClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.TBNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TBNotes.Location = new System.Drawing.Point(6, 6);
            this.TBNotes.Multiline = true;
            this.TBNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBNotes.Size = new System.Drawing.Size(440, 320);
            this.TBNotes.TabIndex = 0;
            this.BTClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTClose.Location = new System.Drawing.Point(371, 332);
            this.BTClose.Size = new System.Drawing.Size(75, 23);
            this.BTClose.TabIndex = 1;
            this.BTClose.Text = "&Close";
            this.BTClose.Click += new System.EventHandler(this.BTClose_Click);
            this.ClientSize = new System.Drawing.Size(452, 361);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.TBNotes, this.BTClose });
            this.Name = "NotesPad";
            this.Text = "My Notes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NotesPad_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox TBNotes;
        private System.Windows.Forms.Button BTClose;
    }
}
