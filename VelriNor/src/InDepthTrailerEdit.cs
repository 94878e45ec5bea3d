/*
 * Sets up an empty Windows Forms window: the constructor creates its component container, and
 * Dispose releases that container before the base form disposes.
 */
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VelriNor
{
	public class InDepthTrailerEdit : System.Windows.Forms.Form
	{
		#region InitializeComponent
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		public InDepthTrailerEdit()
		{
			InitializeComponent();
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "InDepthTrailerEdit";
		}
	}
}
