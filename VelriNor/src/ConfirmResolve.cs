using System;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Confirms that a reminder is resolved: the date (today) and a comment; OK returns DialogResult.OK.
    /// </summary>
    public partial class ConfirmResolve : Form
    {
        public ConfirmResolve()
        {
            InitializeComponent();
            TBDte.Value = DateTime.Today;
        }
    }
}
