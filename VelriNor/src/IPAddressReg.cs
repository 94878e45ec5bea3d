using System;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Unlock: shows this computer's registration code and stores the key the user types in
    /// dFoltvt.Ki; MainW checks it.
    /// </summary>
    public partial class IPAddressReg : Form
    {
        public IPAddressReg()
        {
            InitializeComponent();
            TBCode.Text = new gReport().retk();
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            dFoltvt.Default.Ki = TBKey.Text.Trim();
            dFoltvt.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
