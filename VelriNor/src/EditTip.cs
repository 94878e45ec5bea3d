using System;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// The hint shown when a pay is opened for editing; "Don't show this again" turns
    /// dFoltvt.EditTipPay off.
    /// </summary>
    public partial class EditTip : Form
    {
        public EditTip()
        {
            InitializeComponent();
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            if (CBNoShow.Checked)
            {
                dFoltvt.Default.EditTipPay = "N";
                dFoltvt.Default.Save();
            }
        }
    }
}
