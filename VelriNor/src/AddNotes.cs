using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// The notes of a pay: TBNts; OK returns DialogResult.OK.
    /// </summary>
    public partial class AddNotes : Form
    {
        public AddNotes()
        {
            InitializeComponent();
        }
    }
}
