using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Shows how a load was delivered: date, time, unit, driver and comments, as the Loads window fills them.
    /// </summary>
    public partial class DeliveryInfo : Form
    {
        public DeliveryInfo()
        {
            InitializeComponent();
        }
    }
}
