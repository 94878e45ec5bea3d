using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VelriNor;
using Xunit;

public class SettingsDialogTests
{
    [Fact]
    public void SetupDataFilePathWritesTheFolderAndRefusesOneThatDoesNotExist()
    {
        T.NewData();
        string dfl = Path.Combine(Application.StartupPath, "dFloc.dfl");
        string before = File.ReadAllText(dfl);
        SetupServer s = new SetupServer();
        s.Show();
        T.C(s, "TBPath").Text = "/nonexistent/brx";
        string said = null;
        T.Answer(f => said = f.Text, DialogResult.OK);
        T.Call(s, "BTOk_Click");
        Assert.Equal("Setup Data File Path", said);
        Assert.Equal(before, File.ReadAllText(dfl));

        string dir = Path.Combine(Path.GetTempPath(), "brx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        T.C(s, "TBPath").Text = dir;
        T.Call(s, "BTOk_Click");
        Assert.Equal(DialogResult.OK, s.DialogResult);
        Assert.Equal(dir, File.ReadAllLines(dfl)[0]);
        Assert.Equal(dir, dFoltvt.Default.Linkpint);
        Assert.Equal(Path.Combine(dir, "Mdfs.dtf"), new DBF().Connec().ConnectionString.Replace("Data Source=", ""));
    }

    [Fact]
    public void MyNotesAreKeptBetweenRunsInTheDataFolder()
    {
        string dir = T.NewData();
        NotesPad n = new NotesPad();
        n.Show();
        T.C(n, "TBNotes").Text = "Call broker 12 about the reefer";
        T.Call(n, "BTClose_Click");
        Assert.True(File.Exists(Path.Combine(dir, "Notes.txt")));
        NotesPad again = new NotesPad();
        Assert.Equal("Call broker 12 about the reefer", T.C(again, "TBNotes").Text);
    }
}

public class FeedbackTests
{
    // A small SMTP peer on this machine that keeps what it is sent.
    static string Receive(TcpListener l)
    {
        using (TcpClient c = l.AcceptTcpClient())
        {
            StreamReader r = new StreamReader(c.GetStream());
            StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
            StringBuilder got = new StringBuilder();
            w.WriteLine("220 localhost");
            string line;
            bool data = false;
            while ((line = r.ReadLine()) != null)
            {
                if (data) { if (line == ".") { data = false; w.WriteLine("250 OK"); } else got.AppendLine(line); }
                else if (line.StartsWith("DATA")) { data = true; w.WriteLine("354 go on"); }
                else if (line.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                else w.WriteLine("250 OK");
            }
            return got.ToString();
        }
    }

    [Fact]
    public void FeedbackIsMailedToTheSmtpHostAndOnlyThenOk()
    {
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        string mail = null;
        Thread srv = new Thread(() => mail = Receive(l)) { IsBackground = true };
        srv.Start();
        dFoltvt.Default.SmtpHost = "127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port;
        FeedB fb = new FeedB();
        fb.Show();
        T.C(fb, "TBFrom").Text = "dispatcher@example.com";
        T.C(fb, "TBText").Text = "The units board could sort by location.";
        T.Call(fb, "BTSend_Click");
        srv.Join(10000);
        l.Stop();
        Assert.Equal(DialogResult.OK, fb.DialogResult);
        Assert.Contains("The units board could sort by location.", mail);

        FeedB nobody = new FeedB();
        nobody.Show();
        T.C(nobody, "TBFrom").Text = "dispatcher@example.com";
        T.C(nobody, "TBText").Text = "Hello";
        string said = null;
        T.Answer(f => said = f.Text, DialogResult.OK);
        T.Call(nobody, "BTSend_Click");
        Assert.Equal("Send Feedback", said);
        Assert.NotEqual(DialogResult.OK, nobody.DialogResult);
        dFoltvt.Default.Reload();
    }
}
