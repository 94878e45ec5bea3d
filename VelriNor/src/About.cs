using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// The product's name and version.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            LBLProduct.Text = Application.ProductName;
            LBLVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
