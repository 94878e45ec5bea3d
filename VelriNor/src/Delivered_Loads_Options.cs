using System;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Asks the Loads window for the date range of its delivered and all-loads views: From and To; OK or Cancel.
    /// </summary>
    public partial class Delivered_Loads_Options : Form
    {
        public Delivered_Loads_Options()
        {
            InitializeComponent();
            DTFrom.Value = DateTime.Today.AddMonths(-1);
            DTtO.Value = DateTime.Today;
        }
    }
}
