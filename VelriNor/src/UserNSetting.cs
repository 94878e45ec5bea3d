using System;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Set User Name: dFoltvt.UserName, which a new load is booked by.
    /// </summary>
    public partial class UserNSetting : Form
    {
        public UserNSetting()
        {
            InitializeComponent();
            TBUserName.Text = dFoltvt.Default.UserName;
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            dFoltvt.Default.UserName = TBUserName.Text.Trim();
            dFoltvt.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
