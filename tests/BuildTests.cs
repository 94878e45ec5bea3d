/*
 * Exercises the updater as a separate process and checks the printer-offset text of the menu class
 * and the data layer's load check and paid-invoice write. The updater test builds a throwaway
 * folder holding a copy of Updater.exe, an old program file, a version file and a location file.
 * It then starts the updater under mono with a target version and polls the files until the
 * program text has been replaced. A second run points the location file at a local HttpListener
 * that answers slowly with failures before it succeeds. The remaining tests work on settings and
 * on a fresh data folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VelriNor;
using Xunit;

public class UpdaterTests
{
    [Fact]
    public void DownloadsReplacesTheProgramAndWritesTheVersion()
    {
        // A fresh GUID per run keeps repeated or parallel runs from sharing files in the temp
        // folder.
        string dir = Path.Combine(Path.GetTempPath(), "brx-upd-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe"), Path.Combine(dir, "Updater.exe"));
        File.WriteAllText(Path.Combine(dir, "BraleRix Dispatch.exe"), "old program");
        // The stored version is 6 and the updater is started with 7 below, so reading 7 back
        // afterwards shows the updater wrote the version it was given.
        File.WriteAllText(Path.Combine(dir, "curentstate.vsn"), "6");

        string served = Path.Combine(dir, "srv");
        Directory.CreateDirectory(served);
        // The served zip holds plain text, so the program file can be compared with it directly
        // once the updater has copied it over.
        File.WriteAllText(Path.Combine(served, "TRKD.zip"), "new program");
        Process http;
        // http receives the serving process so the finally block can kill it whatever the asserts
        // do.
        string url = T.Serve(served, out http);
        // lct.tx gives the updater the address returned by T.Serve, followed by a newline.
        File.WriteAllText(Path.Combine(dir, "lct.tx"), url + "\n");

        // UseShellExecute must be false for EnvironmentVariables to be used by Process.Start.
        ProcessStartInfo psi = new ProcessStartInfo("mono", "Updater.exe 7") { WorkingDirectory = dir, UseShellExecute = false };
        psi.EnvironmentVariables["MONO_IOMAP"] = "all";
        Process p = Process.Start(psi);
        try
        {
            string exe = Path.Combine(dir, "BraleRix Dispatch.exe");
            // Polls for up to 150 × 200 ms = 30 s, stopping early only when the program file holds
            // the new text and BakTRKD.exe no longer exists.
            for (int i = 0; i < 150 && !(File.ReadAllText(exe) == "new program" && !File.Exists(Path.Combine(dir, "BakTRKD.exe"))); i++)
                Thread.Sleep(200);
            Assert.Equal("new program", File.ReadAllText(exe));
            Assert.Equal("7", File.ReadAllText(Path.Combine(dir, "curentstate.vsn")));
            // A TRKD.ehe file left behind would mean the run did not finish its clean-up of that
            // name.
            Assert.False(File.Exists(Path.Combine(dir, "TRKD.ehe")));
            // The first updater is stopped before the second run so the two never touch the same
            // files at once.
            if (!p.HasExited) p.Kill();

            // A server that is slow to fail twice: the retries go on past the close timer's three seconds.
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Binding port 0 makes the OS choose a free port; it is read and released so
            // HttpListener can take it as a prefix.
            probe.Start();
            string slowUrl = "http://127.0.0.1:" + ((System.Net.IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            System.Net.HttpListener slow = new System.Net.HttpListener();
            slow.Prefixes.Add(slowUrl);
            slow.Start();
            // tries is incremented by the listener thread and read by the assert once the listener
            // has stopped.
            int tries = 0;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        System.Net.HttpListenerContext c = slow.GetContext();
                        // Requests 1 and 2 get an empty body and, after 3.5 s, a 404; request 3
                        // gets the new text at once. Two failures therefore take about 7 s before
                        // the success.
                        byte[] body = System.Text.Encoding.ASCII.GetBytes(++tries > 2 ? "newest program" : "");
                        if (tries <= 2) { Thread.Sleep(3500); c.Response.StatusCode = 404; }
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { } // the listener is stopped
            }) { IsBackground = true }.Start();
            File.WriteAllText(Path.Combine(dir, "lct.tx"), slowUrl + "\n");
            psi.Arguments = "Updater.exe 8";
            p = Process.Start(psi);
            // Same 30 s polling bound as the first run, waiting only for the third text.
            for (int i = 0; i < 150 && File.ReadAllText(exe) != "newest program"; i++)
                Thread.Sleep(200);
            // Stopping the listener makes the blocked GetContext throw, which ends the thread
            // through the empty catch.
            slow.Stop();
            Assert.Equal("newest program", File.ReadAllText(exe));
            // Exactly three requests: two failures, then one success after which the updater asks
            // no more.
            Assert.Equal(3, tries);
        }
        finally
        {
            // p refers to the second updater here; the first was already killed inside the try.
            if (!p.HasExited) p.Kill();
            http.Kill();
        }
    }

    [Fact]
    public void AVersionWithNoDigitShowsTheErrorAndChangesNoFile()
    {
        // The startup folder's file list is taken before the window exists, so any file the update
        // created, renamed or deleted would show up as a difference.
        string[] before = Directory.GetFiles(Application.StartupPath);
        // "abc" holds no digit, which is the case under test.
        Updater.UpdatesWindow w = new Updater.UpdatesWindow("abc");
        T.Call(w, "DldTmr_Tick");
        // The status label must show this exact error text, and OK must stay enabled so the window
        // can still be closed.
        Assert.Equal("Error! TRKD00982", T.C(w, "LBLstatus").Text);
        Assert.True(T.C(w, "BTok").Enabled);
        Assert.Equal(before, Directory.GetFiles(Application.StartupPath));
        w.Dispose();
    }
}

public class MencdsTests
{
    [Fact]
    public void StartEndPointGivesTheInvoicePrinterOffsets()
    {
        // These offsets are set on the shared settings object; Reload afterwards restores the
        // stored values for the tests that follow.
        InvSettings.Default.OffsetX = 12;
        InvSettings.Default.OffsetY = -5;
        Assert.Equal("X: 12, Y: -5", new Mencds.MenuCDS().Start_End_Point());
        InvSettings.Default.Reload();
    }
}

public class DataLayerTests
{
    [Fact]
    public void ChkLoadTellsAFreeNumberAStoredLoadAndADeliveredOne()
    {
        // The folder T.NewData returns is where the first data access must create Mdfs.dtf.
        string dir = T.NewData();
        // GetLod answers as text: "0" for a number not stored, "1" for a stored load, and "2" once
        // that load is delivered.
        Assert.Equal("0", new ChkLoad().GetLod("A-100"));
        Assert.True(File.Exists(Path.Combine(dir, "Mdfs.dtf")));

        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[Status]) VALUES (?,?)", "A-100", "Assigned");
        Assert.Equal("1", new ChkLoad().GetLod("A-100"));
        // "A-10" is a prefix of the stored "A-100" yet gives "0", so the lookup matches the whole
        // number.
        Assert.Equal("0", new ChkLoad().GetLod("A-10"));
        // The insert set only Numb and Status, so "Uni" and "UnP" are the values the Loads table
        // fills in by itself.
        DataTable row = T.Query(d => d.Connec(), "SELECT InvNum, PaidToDrvrID FROM Loads");
        Assert.Equal("Uni", row.Rows[0]["InvNum"]);
        Assert.Equal("UnP", row.Rows[0]["PaidToDrvrID"]);

        // DeliveredD is written as the text "3/15/2024", and the BETWEEN over two DateTime values
        // still finds it. The stored date therefore compares as a date, not as text.
        T.Exec(d => d.Connec(), "UPDATE Loads SET Status=@S, DeliveredD=@D WHERE Numb=@N", "Delivered", "3/15/2024", "A-100");
        Assert.Equal("2", new ChkLoad().GetLod("A-100"));
        DataTable found = T.Query(d => d.Connec(), "SELECT Numb FROM Loads WHERE [DeliveredD] BETWEEN @A AND @B",
            new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
        Assert.Equal(1, found.Rows.Count);
    }

    [Fact]
    public void ConfirmingAnInvoicePaidWritesTheRowBackThroughTheBuilder()
    {
        T.NewData();
        // InvDate goes in as a DateTime and InvDue as text, and both must read back as the same
        // DateTimes after the paid confirmation rewrites the row.
        T.Exec(d => d.ConInv(), "INSERT INTO Invoicing ([InvNum],[InvAmt],[InvDate],[InvDue],[PendPaid],[BrokID]) VALUES (?,?,?,?,?,?)",
            "00007", "150.00", new DateTime(2024, 2, 10), "03/11/2024", "Pending", "1");
        InvPaidConf conf = new InvPaidConf("00007");
        conf.Show();
        ((DateTimePicker)T.Get(conf, "TBDte")).Value = new DateTime(2024, 3, 2);
        conf.TBPaidComm.Text = "cheque 881";
        T.Call(conf, "BTConf_Click");

        DataRow r = T.Query(d => d.ConInv(), "SELECT * FROM Invoicing").Rows[0];
        Assert.Equal("Paid", r["PendPaid"]);
        Assert.Equal("03/02/2024", r["InvDatePaid"]);
        Assert.Equal("cheque 881", r["InvPaidComm"]);
        Assert.Equal(new DateTime(2024, 2, 10), r["InvDate"]);
        Assert.Equal(new DateTime(2024, 3, 11), r["InvDue"]);
    }
}
