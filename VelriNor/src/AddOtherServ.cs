using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// One other item for an invoice or a pay (and a deduction): item, description, units and rate;
    /// the price follows units x rate. OK only when rate and price are numbers.
    /// </summary>
    public partial class AddOtherServ : Form
    {
        public AddOtherServ()
        {
            InitializeComponent();
        }

        private void TBUnits_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ATBPrice.Text = (Convert.ToDouble(Regex.Replace(TBUnits.Text, "[^.0-9 ]", "")) * Convert.ToDouble(Regex.Replace(TBRate.Text, "[^.0-9 ]", ""))).ToString("0.00");
            }
            catch
            {
                ATBPrice.Text = "";
            }
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            double number;
            if (double.TryParse(Regex.Replace(TBRate.Text, "[^.0-9 ]", ""), out number) && double.TryParse(Regex.Replace(ATBPrice.Text, "[^.0-9 ]", ""), out number))
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("The Rate and the Price must be numbers.", "Add Item");
                TBRate.Focus();
            }
        }
    }
}
