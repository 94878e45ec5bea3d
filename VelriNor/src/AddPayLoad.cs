using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Prices one load for a pay: miles, load amount, percent or CPM and the rate; the final amount
    /// follows amount / 100 x percent or miles x CPM. OK only when miles and final amount are numbers.
    /// </summary>
    public partial class AddPayLoad : Form
    {
        public string did = "";

        public AddPayLoad()
        {
            InitializeComponent();
        }

        private void Calc(object sender, EventArgs e)
        {
            LBLCpmPerc.Text = RBPercent.Checked ? "Percent" : "CPM";
            try
            {
                double rate = Convert.ToDouble(Regex.Replace(TBCPMPerc.Text, "[^.0-9 ]", ""));
                if (RBPercent.Checked)
                {
                    TBFinalAmnt.Text = (Convert.ToDouble(Regex.Replace(TBLodAmnt.Text, "[^.0-9 ]", "")) / 100 * rate).ToString("0.00");
                }
                else
                {
                    TBFinalAmnt.Text = (Convert.ToDouble(Regex.Replace(TBLodMils.Text, "[^.0-9 ]", "")) * rate).ToString("0.00");
                }
            }
            catch
            {
                TBFinalAmnt.Text = "";
            }
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            double number;
            if (double.TryParse(TBLodMils.Text, out number) && double.TryParse(TBFinalAmnt.Text, out number))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("The Miles and the Final Amount must be numbers.", "Add Load");
                TBLodMils.Focus();
            }
        }
    }
}
