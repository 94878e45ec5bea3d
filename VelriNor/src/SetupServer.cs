/*
 * A dialog that shows the folder from DBF.Folder() and lets the user type or browse for another.
 * OK checks that the trimmed path exists and saves it to both places before closing with
 * DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// Setup Data File Path: the data folder, written as the first line of StartupPath\dFloc.dfl and
    /// into dFoltvt.Linkpint.
    /// </summary>
    public partial class SetupServer : Form
    {
        public SetupServer()
        {
            InitializeComponent();
            TBPath.Text = new DBF().Folder();
        }

        private void BTBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select the data file folder";
            fbd.SelectedPath = TBPath.Text;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                TBPath.Text = fbd.SelectedPath;
            }
        }

        private void BTOk_Click(object sender, EventArgs e)
        {
            // The dialog stays open when the folder is missing. The path is trimmed here and on
            // every later use, so spaces typed around it never reach the file or the setting.
            if (!Directory.Exists(TBPath.Text.Trim()))
            {
                MessageBox.Show("The folder does not exist.", "Setup Data File Path");
                return;
            }
            // WriteAllText replaces the whole file, so the folder ends up as its only line,
            // followed by a newline.
            File.WriteAllText(Path.Combine(Application.StartupPath, "dFloc.dfl"), TBPath.Text.Trim() + Environment.NewLine);
            dFoltvt.Default.Linkpint = TBPath.Text.Trim();
            dFoltvt.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
