/*
 * Replaces the dispatch program's executable with one downloaded from a URL read from a local
 * file, then relaunches it. The constructor kills running dispatch processes and starts DldTmr.
 * Each tick checks that the version string holds a digit and then calls dld. dld backs up the
 * executable, downloads the new one, copies it over the old one and writes the version file. On
 * error it restores the backup and re-arms DldTmr. canClose blocks every close until a timer, the
 * error path or the Close button sets it, and both normal close paths start the program again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;

namespace Updater
{
    public partial class UpdatesWindow : Form
    {
        string vrsn;
        int attempt = 1;
        /// <summary>
        /// Holds "0" while FormClosing must cancel. The Close button, TMRClose and the
        /// empty-version path set it to "1".
        /// </summary>
        string canClose = "0";

        public UpdatesWindow(string vrs)
        {
            InitializeComponent();
            vrsn=vrs;

            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();

            foreach (System.Diagnostics.Process process in processes)
            {
                try
                {
                    // Every process whose name starts with this prefix is killed, and the loop
                    // waits up to 10 seconds for each one, so the executable is no longer running
                    // when it is overwritten.
                    if (process.ProcessName.StartsWith("BraleRix Dispatch"))
                    {
                        process.Kill();
                        process.WaitForExit(10000);
                    }
                }
                catch (InvalidOperationException) { } // the process ended after it was listed
            }

            DldTmr.Start();

        }

        private void dld()
        {
            LBLAttempt.Text = "Attempt: " + attempt;
            System.Net.WebClient wc = new System.Net.WebClient();
            
                try
                {
                    LBLstatus.Text = "Downloading and installing updates...";
                    // The download blocks the UI thread, so DoEvents and the short sleep let the
                    // new status text paint first.
                    Application.DoEvents();
                    Thread.Sleep(100);

                    //back up
                    File.Copy(Application.StartupPath + "\\" + "BraleRix Dispatch.exe", Application.StartupPath + "\\" + "BakTRKD.exe", true);
                    // Only the first line of lct.tx is read. "TRKD.zip" is appended to it
                    // directly, so that line must end where the file name can follow.
                    System.IO.StreamReader urs = File.OpenText(Application.StartupPath+"\\lct.tx");
                    string url = urs.ReadLine();
                    urs.Close();
                    //download
                    wc.DownloadFile(url + "TRKD.zip", Application.StartupPath + "\\" + "TRKD.ehe");

                    //copy dld file
                    File.Copy(Application.StartupPath + "\\" + "TRKD.ehe", Application.StartupPath + "\\" + "BraleRix Dispatch.exe", true);

                    // update file
                    TextWriter vsnup = new StreamWriter(Application.StartupPath + "\\" + "curentstate.vsn");
                    vsnup.Write(vrsn);
                    vsnup.Flush();
                    vsnup.Close();

                    //done
                    LBLstatus.Text = "Updates successfully installed... ";
                    LBLPwait.Text = "Please click Close";
                    //delete files
                    File.Delete(Application.StartupPath + "\\" + "TRKD.ehe");
                    File.Delete(Application.StartupPath + "\\" + "BakTRKD.exe");


                    TMRClose.Start();
                    BTok.Enabled = true;
                }
                catch (Exception)
                {
                    LBLPwait.Visible = false;
                    LBLstatus.Text = "Error occured while downloading updates...";
                    Application.DoEvents();
                    Thread.Sleep(100);
                    // restore only from a backup that was made: a failed backup leaves the program as it was
                    if (File.Exists(Application.StartupPath + "\\" + "BakTRKD.exe"))
                    {
                        File.Delete(Application.StartupPath + "\\" + "BraleRix Dispatch.exe");
                        File.Copy(Application.StartupPath + "\\" + "BakTRKD.exe", Application.StartupPath + "\\" + "BraleRix Dispatch.exe", true);
                    }

                    // DldTmr_Tick increments attempt only after dld returns, so attempt is 1
                    // through 6 here. The sixth failure starts TMRClose instead of a retry, which
                    // makes six attempts in all.
                    if (attempt < 6)
                    {
                        LBLAttempt.Text = "Attempt: " + attempt;
                        DldTmr.Start();
                    }
                    else
                        TMRClose.Start(); // closing while a retry is due would end the retries
                    BTok.Enabled = true;
                }
                finally
                {
                    wc.Dispose();
                }

            
        }

        private void DldTmr_Tick(object sender, EventArgs e)
        {
            DldTmr.Stop();
            // The class keeps digits and spaces. For example "v2.3" becomes "23" and goes on to
            // download, while "beta" becomes "" and takes the error branch.
            string nonDigits = @"[^0-9 ]"; //regular expression to remove non-digits from latest-version
            string LtstVersionS = Regex.Replace(vrsn, nonDigits, "").Trim();

            if (LtstVersionS != "")
            {
                dld();
                attempt++;
            }
            else
            {
                LBLstatus.Text = "Error! TRKD00982";
                LBLUpdating.Text = "";
                LBLPwait.Text = "";
                LBLAttempt.Text = "";
                BTok.Enabled = true;
                LBLPwait.Text = "Please click Close";
                // LBLAttempt was cleared above, so BTok_Click closes the form on this path without
                // relaunching the program.
                canClose = "1";
            }
        }

        private void BTok_Click(object sender, EventArgs e)
        {
            canClose = "1";
            // An empty LBLAttempt only comes from the version-error path. Every other click
            // relaunches the program before closing.
            if (LBLAttempt.Text.Trim() != "")
            {
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "BraleRix Dispatch.exe"));
                this.Close();
            }
            else
            {
                this.Close();
            }
        }

        private void TMRClose_Tick(object sender, EventArgs e)
        {
            canClose = "1";
            TMRClose.Stop();
            System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "BraleRix Dispatch.exe"));
            this.Close();

        }

        private void UpdatesWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This cancels every close, including the title-bar button, until one of the handlers
            // sets canClose to "1".
            if (canClose == "0")
            {
                e.Cancel = true;
            }

        }

    }
}
