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
        int po = 1;
        string CL = "0";

        public UpdatesWindow(string vrs)
        {
            InitializeComponent();
            vrsn=vrs;

            System.Diagnostics.Process[] temp = System.Diagnostics.Process.GetProcesses();

            foreach (System.Diagnostics.Process instance in temp)
            {
                try
                {
                    if (instance.ProcessName.StartsWith("BraleRix Dispatch"))
                    {
                        instance.Kill();
                        instance.WaitForExit(10000);
                    }
                }
                catch (InvalidOperationException) { } // the process ended after it was listed
            }

            DldTmr.Start();

        }

        private void dld()
        {
            LBLAtemp.Text = "Attempt: " + po;
            System.Net.WebClient wc = new System.Net.WebClient();
            
                try
                {
                    LBLstatus.Text = "Downloading and installing updates...";
                    Application.DoEvents();
                    Thread.Sleep(100);

                    //back up
                    File.Copy(Application.StartupPath + "\\" + "BraleRix Dispatch.exe", Application.StartupPath + "\\" + "BakTRKD.exe", true);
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
                catch (Exception e)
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

                    if (po < 6)
                    {
                        LBLAtemp.Text = "Attempt: " + po;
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
            string TRKDvn = vrsn;
            string nonDigits = @"[^0-9 ]"; //regular expression to remove non-digits from latest-version
            string LtstVersionS = Regex.Replace(TRKDvn, nonDigits, "").Trim();

            if (LtstVersionS != "")
            {
                dld();
                po++;
            }
            else
            {
                LBLstatus.Text = "Error! TRKD00982";
                LBLwot.Text = "";
                LBLPwait.Text = "";
                LBLAtemp.Text = "";
                BTok.Enabled = true;
                LBLPwait.Text = "Please click Close";
                CL = "1";
            }
        }

        private void BTok_Click(object sender, EventArgs e)
        {
            CL = "1";
            if (LBLAtemp.Text.Trim() != "")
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
            CL = "1";
            TMRClose.Stop();
            System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "BraleRix Dispatch.exe"));
            this.Close();

        }

        private void UpdatesWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CL == "0")
            {
                e.Cancel = true;
            }

        }

    }
}
