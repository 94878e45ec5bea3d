using System;
using System.IO;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Company details printed on invoices, the logo (a file name under the program folder) and the
    /// printer offsets, kept in InvSettings.
    /// </summary>
    public partial class Inv_CompdetailsSettings : Form
    {
        public Inv_CompdetailsSettings()
        {
            InitializeComponent();
            TBCNam.Text = InvSettings.Default.CNam;
            TBCAddress.Text = InvSettings.Default.CAddress;
            TBCCity.Text = InvSettings.Default.CCity;
            TBCState.Text = InvSettings.Default.CState;
            TBCZip.Text = InvSettings.Default.CZip;
            TBCPhone.Text = InvSettings.Default.CPhone;
            TBCFax.Text = InvSettings.Default.CFax;
            TBLogo.Text = InvSettings.Default.InvLogo;
            NUDOffsetX.Value = InvSettings.Default.OffsetX;
            NUDOffsetY.Value = InvSettings.Default.OffsetY;
        }

        /// <summary>
        /// The chosen picture is copied into the program folder, where the invoice print looks for
        /// it, and only its file name is kept.
        /// </summary>
        private void BTLogo_Click(object sender, EventArgs e)
        {
            if (DialogLogo.ShowDialog() == DialogResult.OK)
            {
                string name = Path.GetFileName(DialogLogo.FileName);
                string dest = Path.Combine(Application.StartupPath, name);
                if (Path.GetFullPath(DialogLogo.FileName) != Path.GetFullPath(dest))
                    File.Copy(DialogLogo.FileName, dest, true);
                TBLogo.Text = name;
            }
        }

        private void BTSave_Click(object sender, EventArgs e)
        {
            InvSettings.Default.CNam = TBCNam.Text;
            InvSettings.Default.CAddress = TBCAddress.Text;
            InvSettings.Default.CCity = TBCCity.Text;
            InvSettings.Default.CState = TBCState.Text;
            InvSettings.Default.CZip = TBCZip.Text;
            InvSettings.Default.CPhone = TBCPhone.Text;
            InvSettings.Default.CFax = TBCFax.Text;
            InvSettings.Default.InvLogo = TBLogo.Text.Trim();
            InvSettings.Default.OffsetX = (int)NUDOffsetX.Value;
            InvSettings.Default.OffsetY = (int)NUDOffsetY.Value;
            InvSettings.Default.Save();
            Close();
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
