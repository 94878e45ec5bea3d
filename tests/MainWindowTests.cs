/*
 * Drives the settings dialog, the feedback form and the main window through their event handlers
 * as a user would, then checks the data folder, the stored settings and the database. Each test
 * starts from the fresh data folder T.NewData gives it, so no rows carry over between tests. The
 * main-window tests also reset the trial state and copy the Rsource folder beside the test host
 * before the window is built. The answers for the dialogs a handler opens are handed to T.Answer
 * before that handler is called. Settings a test changes are reloaded or reset at its end, because
 * later tests read them.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Timer = System.Windows.Forms.Timer;
using VelriNor;
using Xunit;

/// <summary>
/// Covers the two small windows that keep their data on disk: the data folder chosen in SetupServer
/// and the notes in NotesPad.
/// </summary>
public class SettingsDialogTests
{
    [Fact]
    public void SetupDataFilePathWritesTheFolderAndRefusesOneThatDoesNotExist()
    {
        T.NewData();
        string dfl = Path.Combine(Application.StartupPath, "dFloc.dfl");
        // Read first, so the refused path below can be shown to leave the dfl file exactly as it
        // was.
        string before = File.ReadAllText(dfl);
        SetupServer s = new SetupServer();
        s.Show();
        // No such folder exists, so OK must show a message titled as asserted below and write
        // nothing.
        T.C(s, "TBPath").Text = "/nonexistent/brx";
        string said = null;
        T.Answer(f => said = f.Text, DialogResult.OK);
        T.Call(s, "BTOk_Click");
        Assert.Equal("Setup Data File Path", said);
        Assert.Equal(before, File.ReadAllText(dfl));

        // A GUID in the name gives every run its own empty folder under the temp path.
        string dir = Path.Combine(Path.GetTempPath(), "brx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        T.C(s, "TBPath").Text = dir;
        T.Call(s, "BTOk_Click");
        Assert.Equal(DialogResult.OK, s.DialogResult);
        // An accepted folder must reach three places: the first line of the dfl file, the Linkpint
        // setting, and the connection string of a new DBF.
        Assert.Equal(dir, File.ReadAllLines(dfl)[0]);
        Assert.Equal(dir, dFoltvt.Default.Linkpint);
        // Removing the "Data Source=" prefix leaves only the file path, which must be Mdfs.dtf
        // inside the chosen folder.
        Assert.Equal(Path.Combine(dir, "Mdfs.dtf"), new DBF().Connec().ConnectionString.Replace("Data Source=", ""));
    }

    [Fact]
    public void MyNotesAreKeptBetweenRunsInTheDataFolder()
    {
        string dir = T.NewData();
        NotesPad n = new NotesPad();
        n.Show();
        T.C(n, "TBNotes").Text = "Call broker 12 about the reefer";
        // The second NotesPad is never shown, so its text must come from Notes.txt as it is
        // constructed.
        T.Call(n, "BTClose_Click");
        Assert.True(File.Exists(Path.Combine(dir, "Notes.txt")));
        NotesPad again = new NotesPad();
        Assert.Equal("Call broker 12 about the reefer", T.C(again, "TBNotes").Text);
    }
}

/// <summary>
/// Sends feedback to a real SMTP exchange on the loopback address, once with a listener and once
/// after it has stopped.
/// </summary>
public class FeedbackTests
{
    // A small SMTP peer on this machine that keeps what it is sent.
    static string Receive(TcpListener l)
    {
        // Serves exactly one connection and returns the message body that arrived between DATA and
        // the closing dot.
        using (TcpClient c = l.AcceptTcpClient())
        {
            StreamReader r = new StreamReader(c.GetStream());
            StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
            StringBuilder got = new StringBuilder();
            // A client waits for this 220 greeting before it sends its first command.
            w.WriteLine("220 localhost");
            string line;
            bool data = false;
            while ((line = r.ReadLine()) != null)
            {
                // In DATA mode every line is kept until a lone "." ends the message; the dot
                // itself is not kept, and it is answered with 250.
                if (data) { if (line == ".") { data = false; w.WriteLine("250 OK"); } else got.AppendLine(line); }
                else if (line.StartsWith("DATA")) { data = true; w.WriteLine("354 go on"); }
                else if (line.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                else w.WriteLine("250 OK");
            }
            // If the client drops without QUIT, ReadLine returns null and whatever arrived so far
            // is returned.
            return got.ToString();
        }
    }

    [Fact]
    public void FeedbackIsMailedToTheSmtpHostAndOnlyThenOk()
    {
        // Port 0 lets the system choose a free port, which is read back from LocalEndpoint below.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        string mail = null;
        // A background thread stores the body in mail, and it cannot keep the test process alive
        // if no client ever connects.
        Thread srv = new Thread(() => mail = Receive(l)) { IsBackground = true };
        srv.Start();
        dFoltvt.Default.SmtpHost = "127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port;
        FeedB fb = new FeedB();
        fb.Show();
        T.C(fb, "TBFrom").Text = "dispatcher@example.com";
        T.C(fb, "TBText").Text = "The units board could sort by location.";
        T.Call(fb, "BTSend_Click");
        // Waits up to 10 s, so mail is set before the Contains check unless the exchange hangs.
        srv.Join(10000);
        // With the listener stopped, the second send finds nothing at the same address and must
        // fail.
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
        // A failed send shows a message titled "Send Feedback" and does not set DialogResult to
        // OK, so the form stays open.
        Assert.NotEqual(DialogResult.OK, nobody.DialogResult);
        // Reload discards the SmtpHost pointed at this test's port, so later tests read the stored
        // value.
        dFoltvt.Default.Reload();
    }
}

// The main window as the program starts it: the licence/trial check, then both boards.
public class MainWindowTests
{
    /// <summary>
    /// Clears an earlier trial: the registry subtree (false means no error if it is missing) and
    /// the two settings.
    /// </summary>
    static void FreshTrial()
    {
        Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\IUVControl", false);
        dFoltvt.Default.InDte = "0000";
        dFoltvt.Default.Ki = "";
    }

    /// <summary>
    /// Gives each main-window test the same data folder, trial state and rows.
    /// </summary>
    static void Seed()
    {
        T.NewData();
        FreshTrial();
        // The program reads Rsource beside itself; under the tests that is the test host's folder.
        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Rsource"));
        // Overwrites any earlier copy, so every run has the current files from the build output.
        foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rsource")))
            File.Copy(f, Path.Combine(Application.StartupPath, "Rsource", Path.GetFileName(f)), true);
        // These three loads have the statuses Available, Dispatched and Delivered. The boards
        // start with only A-11 and B-22. A-11's pickup date is two days in the past, and that is
        // the cell the colour tick turns red.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[LFrom],[LTo],[PickDate],[DelDate],[Broker],[Status]) VALUES (?,?,?,?,?,?,?)", "A-11", "Reno", "Boise", DateTime.Today.AddDays(-2), DateTime.Today.AddDays(3), "Swift", "Available");
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[LFrom],[LTo],[PickDate],[DelDate],[Broker],[Status]) VALUES (?,?,?,?,?,?,?)", "B-22", "Elko", "Provo", DateTime.Today, DateTime.Today.AddDays(1), "Apex", "Dispatched");
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[LFrom],[LTo],[PickDate],[DelDate],[Broker],[Status]) VALUES (?,?,?,?,?,?,?)", "C-33", "Ogden", "Butte", DateTime.Today, DateTime.Today.AddDays(1), "Apex", "Delivered");
        // T-1 is Available and T-2 is Off; the unit filter test unchecks every status except Off.
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat],[Loc],[updated]) VALUES (?,?,?,?)", "T-1", "Available", "Reno", DateTime.Today);
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat],[Loc],[updated]) VALUES (?,?,?,?)", "T-2", "Off", "Shop", DateTime.Today.AddDays(-1));
    }

    /// <summary>
    /// Builds and shows the window, then runs its start-up tick once by hand.
    /// </summary>
    static MainW Start()
    {
        MainW m = new MainW();
        ((Timer)T.Get(m, "UpdTmr")).Stop();
        m.Show();
        // Called directly, so the title, the enabled panels and the filled boards are ready when
        // Start returns.
        T.Call(m, "StCon_Tick");
        return m;
    }

    static DataGridView Grid(MainW m, string name) { return (DataGridView)T.C(m, name); }

    /// <summary>
    /// Values of one column in grid order; a row whose cell is null would throw on ToString.
    /// </summary>
    static string[] Shown(DataGridView g, string col)
    {
        return g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToArray();
    }

    static DataGridViewRow Row(DataGridView g, string col, string value)
    {
        // First throws when no row holds the value, which fails the test.
        return g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString() == value);
    }

    // The splash runs on a thread of its own and activates the main window when it ends, so the
    // window is closed only after that.
    static void SplashDone()
    {
        // At most 200 polls of 50 ms each, which is about 10 s.
        for (int i = 0; i < 200; i++)
        {
            // The collection can change while it is enumerated; that exception is swallowed and
            // the poll is repeated.
            try { if (!Application.OpenForms.Cast<Form>().Any(f => f is Splash)) break; }
            catch (InvalidOperationException) { }
            // DoEvents lets the main window handle the activation while the poll waits.
            Application.DoEvents();
            Thread.Sleep(50);
        }
        // A short extra pause, so the activation after the splash closes has arrived before the
        // window closes.
        Thread.Sleep(300);
    }

    static void Close(MainW m)
    {
        SplashDone();
        // Closing asks for confirmation first; Yes lets the window close and dispose.
        T.Answer(DialogResult.Yes);
        m.Close();
    }

    [Fact]
    public void StartRunsTheTrialWithoutAKeyAWrongKeyChangesNothingAndAnExpiredTrialLocks()
    {
        Seed();
        MainW m = Start();
        // With no key the title names the trial and the loads panel is usable.
        Assert.Contains("Trial", m.Text);
        Assert.True(T.C(m, "LoadsPanel").Enabled);
        // C-33 is Delivered and is not listed; both units are listed.
        Assert.Equal(new[] { "A-11", "B-22" }, Shown(Grid(m, "LoadGrid"), "Numb"));
        Assert.Equal(new[] { "T-1", "T-2" }, Shown(Grid(m, "UnitGrid"), "UnitNo"));

        // The key typed into the dialog from the days-remaining menu is stored as typed, yet the
        // title still says Trial.
        T.Answer(f => { T.C(f, "TBKey").Text = "121212131316196"; T.Call(f, "BTOk_Click"); }, DialogResult.OK);
        T.Call(m, "daysRemainingToolStripMenuItem_Click");
        Assert.Equal("121212131316196", dFoltvt.Default.Ki);
        Assert.Contains("Trial", m.Text);
        Close(m);

        // The registry value and InDte are both set to yesterday's short date, and the next Start
        // reads them.
        RegistryKey k = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IUVControl");
        k.SetValue("ControlValue", DateTime.Today.AddDays(-1).ToShortDateString());
        dFoltvt.Default.InDte = DateTime.Today.AddDays(-1).ToShortDateString();
        MainW expired = Start();
        Assert.Contains("Trial Expired", expired.Text);
        // An expired trial disables the loads panel and leaves the load board empty.
        Assert.False(T.C(expired, "LoadsPanel").Enabled);
        Assert.Equal(0, Grid(expired, "LoadGrid").Rows.Count);
        Close(expired);
        // Restores the trial, so later tests start with a running trial.
        FreshTrial();
    }

    [Fact]
    public void LoadsBoardFiltersLooksUpRefreshesAndColours()
    {
        Seed();
        MainW m = Start();
        DataGridView g = Grid(m, "LoadGrid");
        ((CheckBox)T.C(m, "LSAvailable")).Checked = false;
        T.Call(m, "LoadFilterButt_Click");
        Assert.Equal(new[] { "B-22" }, Shown(g, "Numb"));
        ((CheckBox)T.C(m, "LSAvailable")).Checked = true;
        T.Call(m, "LoadFilterButt_Click");

        ((ComboBox)T.C(m, "CBLoads")).Text = "Broker Name";
        // No broker matches "Zed", so the look-up box text turns red.
        T.C(m, "LoadLookup").Text = "Zed";
        Assert.Equal(Color.Red, T.C(m, "LoadLookup").ForeColor);
        // "Ape" matches Apex, and the current row moves to B-22.
        T.C(m, "LoadLookup").Text = "Ape";
        Assert.Equal("B-22", g.CurrentRow.Cells["Numb"].Value);
        // The look-ups only read the boards: after one on each board, Exit answered No leaves both as stored.
        ((ComboBox)T.C(m, "CBLoads")).Text = "Pickup Location";
        T.C(m, "LoadLookup").Text = "Ogd";
        ((ComboBox)T.C(m, "CBUnitsLookup")).Text = "Location";
        T.C(m, "UnitLookup").Text = "Sh";
        SplashDone();
        T.Answer(DialogResult.No);
        T.Call(m, "exitToolStripMenuItem1_Click");
        // Ordered first, so only which rows and values are listed counts, not their order.
        Assert.Equal(new[] { "A-11 Reno Swift", "B-22 Elko Apex" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Numb"].Value + " " + r.Cells["LFrom"].Value + " " + r.Cells["Broker"].Value).OrderBy(x => x));
        Assert.Equal(new[] { "T-1", "T-2" }, Shown(Grid(m, "UnitGrid"), "UnitNo").OrderBy(x => x));

        // D-44 has only a number, two dates and the status Hold.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[PickDate],[DelDate],[Status]) VALUES (?,?,?,?)", "D-44", DateTime.Today, DateTime.Today, "Hold");
        T.Call(m, "Reffresh_Click");
        // Three rows: A-11, B-22 and the Hold load D-44, while the Delivered C-33 stays filtered
        // out.
        Assert.Equal(3, g.Rows.Count);
        // The colour tick paints the Dispatched status in the CDispatched setting's colour and
        // A-11's past pickup date red.
        T.Call(m, "MainColChange_Tick");
        Assert.Equal(dFoltvt.Default.CDispatched, Row(g, "Numb", "B-22").Cells["Status"].Style.ForeColor);
        Assert.Equal(Color.Red, Row(g, "Numb", "A-11").Cells["PickDate"].Style.ForeColor);
        // A load and a unit without a date are listed and coloured like the rest.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[PickDate],[Status]) VALUES (?,?,?)", "E-55", DateTime.Today, "Dispatched");
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat]) VALUES (?,?)", "T-3", "Off");
        T.Call(m, "Reffresh_Click");
        T.Call(m, "MainColChange_Tick");
        Assert.Equal("Dispatched Off", Row(g, "Numb", "E-55").Cells["Status"].Value + " " + Row(Grid(m, "UnitGrid"), "UnitNo", "T-3").Cells["Stat"].Value);
        // A look-up finds a listed load behind one the status filter hides (C-33, delivered).
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[LFrom],[Status]) VALUES (?,?,?)", "C-34", "Reno", "Hold");
        T.Call(m, "Reffresh_Click");
        ((ComboBox)T.C(m, "CBLoads")).Text = "Load#";
        // "C" would first reach C-33, but that load is hidden, so C-34 becomes current.
        T.C(m, "LoadLookup").Text = "C";
        Assert.Equal("C-34", g.CurrentRow.Cells["Numb"].Value);

        ((CheckBox)T.C(m, "Autrefresh")).Checked = false;
        Assert.False(((Timer)T.Get(m, "AutoRefreshTimer")).Enabled);
        Assert.False(dFoltvt.Default.AutRef);
        ((CheckBox)T.C(m, "Autrefresh")).Checked = true;
        // Thirty seconds is 30000 ms, set on the timer and stored in RefrTmr.
        T.Call(m, "ThirtySec_Click");
        Assert.Equal(30000, ((Timer)T.Get(m, "AutoRefreshTimer")).Interval);
        Assert.Equal(30000, dFoltvt.Default.RefrTmr);
        Close(m);
    }

    [Fact]
    public void UnitsBoardFiltersLooksUpAndPrintsTheList()
    {
        Seed();
        MainW m = Start();
        DataGridView g = Grid(m, "UnitGrid");
        // With these four statuses off, only T-2 (Off) is left.
        foreach (string c in new[] { "USAvailable", "USAssigned", "USDispatched", "USHold" })
            ((CheckBox)T.C(m, c)).Checked = false;
        T.Call(m, "UnitFilterButt_Click");
        Assert.Equal(new[] { "T-2" }, Shown(g, "UnitNo"));
        // A look-up skips T-1, which the filter hides, and finds T-2.
        T.C(m, "UnitLookup").Text = "T";
        // Black text means the look-up found a unit.
        Assert.Equal(Color.Black, T.C(m, "UnitLookup").ForeColor);
        ((CheckBox)T.C(m, "USAvailable")).Checked = true;
        T.Call(m, "UnitFilterButt_Click");

        ((ComboBox)T.C(m, "CBUnitsLookup")).Text = "Location";
        // "Sh" matches the location Shop, so T-2 becomes current.
        T.C(m, "UnitLookup").Text = "Sh";
        Assert.Equal("T-2", g.CurrentRow.Cells["UnitNo"].Value);

        // The dialog that printing opens is cancelled, and the page handler is then called by
        // hand.
        T.Answer(DialogResult.Cancel);
        T.Call(m, "PrintUnits_Click");
        using (Bitmap page = new Bitmap(1100, 850))
        using (Graphics gr = Graphics.FromImage(page))
        {
            // A 1100 x 850 page drawn onto a bitmap, with a 1000 x 750 area starting at 50, 50.
            PrintPageEventArgs e = new PrintPageEventArgs(gr, new Rectangle(50, 50, 1000, 750), new Rectangle(0, 0, 1100, 850), new PageSettings());
            T.Call(m, "ThePrintDocument_PrintPage", new PrintDocument(), e);
            // Both units fit on one page, so no second page is asked for, and ic must read 2
            // afterwards.
            Assert.False(e.HasMorePages);
            Assert.Equal(2, (int)T.Get(m, "ic"));
        }
        Close(m);
    }

    [Fact]
    public void OpeningALoadAndAUnitFromTheBoardsShowsThemAndReloads()
    {
        Seed();
        MainW m = Start();
        // Rows follow the seeded order, so row 1 is B-22.
        Grid(m, "LoadGrid").CurrentCell = Grid(m, "LoadGrid").Rows[1].Cells["Numb"];
        string seen = null;
        // While the load form is open, the step records its type and title and sets B-22 to Hold.
        // Row 1 can show Hold only if the board reloads after the form closes.
        T.Answer(f => { seen = f.GetType().Name + " " + f.Text; T.Exec(d => d.Connec(), "UPDATE Loads SET Status='Hold' WHERE Numb='B-22'"); }, DialogResult.Cancel);
        T.Call(m, "TMRLoadsRet_Tick");
        Assert.Equal("LoadsStat Load# B-22", seen);
        Assert.Equal("Hold", Grid(m, "LoadGrid").Rows[1].Cells["Status"].Value);

        Grid(m, "UnitGrid").CurrentCell = Grid(m, "UnitGrid").Rows[1].Cells["UnitNo"];
        // Idd is read from the unit form that opens for the second row, T-2.
        T.Answer(f => { seen = f.GetType().Name + " " + T.Get(f, "Idd"); }, DialogResult.Cancel);
        T.Call(m, "TMRUnitsRet_Tick");
        Assert.Equal("UnitStats 2", seen);
        Close(m);
    }

    [Fact]
    public void EveryManageWindowOpensFromTheMainWindow()
    {
        Seed();
        MainW m = Start();
        var opened = new System.Collections.Generic.List<string>();
        // Each handler opens one form, which is cancelled; its type name is recorded in call
        // order.
        foreach (string h in new[] { "employeesToolStripMenuItem_Click", "unitsToolStripMenuItem_Click", "manageTrailersToolStripMenuItem_Click",
            "exitToolStripMenuItem_Click", "LoadsButt_Click", "brokersToolStripMenuItem_Click", "companiesToolStripMenuItem_Click",
            "myCompanyToolStripMenuItem_Click", "invoicingToolStripMenuItem_Click", "checkDriverRemindersToolStripMenuItem_Click",
            "aboutToolStripMenuItem_Click" })
        {
            T.Answer(f => opened.Add(f.GetType().Name), DialogResult.Cancel);
            T.Call(m, h);
        }
        // Both exitToolStripMenuItem_Click and LoadsButt_Click open Loads, so Loads appears twice.
        Assert.Equal(new[] { "Drivers", "Units", "Trailers", "Loads", "Loads", "Brokers", "Companies", "MyCompany", "Inv", "RemAlertsWindow", "About" }, opened);

        // These two open windows that do not block; they are found through the fields pri and Npd,
        // checked, and closed by hand.
        T.Call(m, "payrollToolStripMenuItem1_Click");
        T.Call(m, "notesPadToolStripMenuItem_Click");
        Assert.True(((Form)T.Get(m, "pri")).Visible);
        Assert.True(((Form)T.Get(m, "Npd")).Visible);
        ((Form)T.Get(m, "pri")).Close();
        ((Form)T.Get(m, "Npd")).Close();
        Close(m);
    }

    [Fact]
    public void SettingsMenuReconnectsToANewDataFolderSetsTheUserNameAndTheHelpTips()
    {
        Seed();
        MainW m = Start();
        string other = Path.Combine(Path.GetTempPath(), "brx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(other);
        // An empty new folder is chosen through the setup dialog opened from the menu.
        T.Answer(f => { T.C(f, "TBPath").Text = other; T.Call(f, "BTOk_Click"); }, DialogResult.OK);
        T.Call(m, "setupServerToolStripMenuItem_Click");
        // Reconnecting empties the load board, shows the folder in the status bar and creates
        // Mdfs.dtf in it.
        Assert.Equal(0, Grid(m, "LoadGrid").Rows.Count);
        Assert.Equal(other, ((ToolStripStatusLabel)T.Get(m, "toolstripDatafilePath")).Text);
        Assert.True(File.Exists(Path.Combine(other, "Mdfs.dtf")));

        T.Answer(f => { T.C(f, "TBUserName").Text = "Dana"; T.Call(f, "BTOk_Click"); }, DialogResult.OK);
        T.Call(m, "userNameToolStripMenuItem_Click");
        Assert.Equal("Dana", dFoltvt.Default.UserName);

        // Disabling stores "D" in TTip and deactivates MainTT; enabling activates it again.
        T.Call(m, "disapbleToolStripMenuItem_Click");
        Assert.Equal("D", dFoltvt.Default.TTip);
        Assert.False(((ToolTip)T.Get(m, "MainTT")).Active);
        T.Call(m, "enabledToolStripMenuItem_Click");
        Assert.True(((ToolTip)T.Get(m, "MainTT")).Active);
        Close(m);
    }

    // Folder dialogs are answered with the folder a user would pick.
    static Action<Form> Pick(string folder)
    {
        return f =>
        {
            // Reads the form's non-public owner field by reflection; forms without that field, or
            // with something else in it, are left as they are.
            FieldInfo owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            if (owner != null && owner.GetValue(f) is FolderBrowserDialog) ((FolderBrowserDialog)owner.GetValue(f)).SelectedPath = folder;
        };
    }

    [Fact]
    public void BackupOfANewDataFolderThenRestoreBringsTheFourDataFilesBack()
    {
        // Only the main data file was used; the other three were made with it.
        Seed();
        MainW m = Start();
        string to = Path.Combine(Path.GetTempPath(), "brx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(to);
        // The step picks the folder, and the two OK results answer the dialogs that follow.
        T.Answer(Pick(to), DialogResult.OK, DialogResult.OK);
        T.Call(m, "backupDataToolStripMenuItem_Click");
        // Ordinal order puts capitals first, so the lower-case "dduc.bak" sorts last.
        Assert.Equal(new[] { "Incs.bak", "Mdfs.bak", "Pys.bak", "dduc.bak" }, Directory.GetFiles(to).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal).ToArray());

        // Empties Loads, so the restore must be what brings the three seeded loads back.
        T.Exec(d => d.Connec(), "DELETE FROM Loads");
        T.Answer(Pick(to), DialogResult.Yes, DialogResult.OK, DialogResult.OK);
        T.Call(m, "restoreDataToolStripMenuItem_Click");
        Assert.Equal(3, T.Query(d => d.Connec(), "SELECT * FROM Loads").Rows.Count);
        Close(m);
    }

    [Fact]
    public void CheckForUpdatesComparesTheServedVersionWithTheInstalledOne()
    {
        Seed();
        MainW m = Start();
        string dir = Path.Combine(Path.GetTempPath(), "brx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // The served version "4" equals the installed one written below.
        File.WriteAllText(Path.Combine(dir, "vrsi.tx"), "4");
        Process http;
        // The files in dir are served over HTTP at url; the process is killed at the end of the
        // test.
        string url = T.Serve(dir, out http);
        File.WriteAllText(Path.Combine(dir, "lct.tx"), url);
        dFoltvt.Default.UpdUrl = url;
        File.WriteAllText(Path.Combine(Application.StartupPath, "curentstate.vsn"), "4");
        string said = null;
        T.Answer(f => said = f.Text, DialogResult.OK);
        // With BtUpClicked set, equal versions are still reported, with a message titled "Update
        // Message".
        T.Set(m, "BtUpClicked", true);
        T.Call(m, "chkupdt");
        Assert.Equal("Update Message", said);

        // The served "5" is above the installed "4", so updates are offered; the test answers No.
        File.WriteAllText(Path.Combine(dir, "vrsi.tx"), "5");
        T.Answer(f => said = f.Text, DialogResult.No);
        T.Call(m, "chkupdt");
        Assert.Equal("Updates Available...", said);
        // The url from the served lct.tx is written as the first line of lct.tx beside the
        // program.
        Assert.Equal(url, File.ReadAllLines(Path.Combine(Application.StartupPath, "lct.tx"))[0]);
        http.Kill();
        // Reload undoes UpdUrl, so later tests read the stored value.
        dFoltvt.Default.Reload();
        Close(m);
    }

    [Fact]
    public void HelpShipsAboutTellsTheVersionTheTrayMenuOpensAndExitAsksFirst()
    {
        Seed();
        byte[] chm = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rsource", "BraleRixHelp.chm"));
        // A compiled HTML Help file begins with the ASCII bytes "ITSF".
        Assert.Equal("ITSF", Encoding.ASCII.GetString(chm, 0, 4));
        MainW m = Start();
        string about = null;
        T.Answer(f => about = T.C(f, "LBLProduct").Text + " " + T.C(f, "LBLVersion").Text, DialogResult.OK);
        T.Call(m, "aboutToolStripMenuItem1_Click");
        Assert.Equal("BraleRix Dispatch Version 1.0", about);

        // A right-button release on the tray icon shows its menu; the menu is hidden again
        // afterwards.
        T.Call(m, "NotifyIconTCD_MouseUp", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        Assert.True(((ContextMenuStrip)T.Get(m, "IconTrayMenu")).Visible);
        ((ContextMenuStrip)T.Get(m, "IconTrayMenu")).Hide();

        SplashDone();
        // No keeps the window open; the second try, answered Yes, disposes it.
        T.Answer(DialogResult.No);
        T.Call(m, "exitBraleRixDispatchToolStripMenuItem_Click");
        Assert.True(m.Visible);
        T.Answer(DialogResult.Yes);
        T.Call(m, "exitBraleRixDispatchToolStripMenuItem_Click");
        Assert.True(m.IsDisposed);
    }
}
