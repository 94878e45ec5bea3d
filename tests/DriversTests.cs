/*
 * Drives the driver, unit, trailer, company and reminder windows through their button handlers and
 * checks the rows they leave in the main data file. The helper class D seeds rows directly, runs
 * queries, pumps the message loop and can make a kind of write fail through a SQLite trigger that
 * aborts with a "database is locked" error. A reminder's owner key is a letter for the owner's
 * kind followed by the owner's row ID, such as D1, U1, T1 or C1, with the same letter in RemType.
 * Each test starts from fresh data, so the IDs are predictable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VelriNor;
using Xunit;

// Drivers, power units, trailers, my company and their reminders, opened as MainW and Drivers open them.
static class D
{
    /// <summary>
    /// Q, X and V all go to the main data file. V returns the first column of the first row as
    /// text, so a query with no rows throws rather than giving an empty string.
    /// </summary>
    public static DataTable Q(string sql, params object[] values) { return T.Query(d => d.Connec(), sql, values); }
    public static void X(string sql, params object[] values) { T.Exec(d => d.Connec(), sql, values); }
    public static string V(string sql, params object[] values) { return Q(sql, values).Rows[0][0].ToString(); }

    /// <summary>
    /// Runs ms / 50 rounds of DoEvents followed by a 50 ms sleep, so Pump(500) gives 10 rounds; any
    /// value under 50 pumps nothing.
    /// </summary>
    public static void Pump(int ms)
    {
        for (int i = 0; i < ms / 50; i++) { Application.DoEvents(); Thread.Sleep(50); }
    }

    /// <summary>
    /// A unit with driverId "Available" and an empty Driver counts as free; otherwise driverId
    /// holds the driver's row ID as text.
    /// </summary>
    public static void Unit(string no, string driverId, string driver)
    {
        X("INSERT INTO Units (UnitNo, Stat, updated, DriverID, Driver) VALUES (?,'Available',?,?,?)", no, DateTime.Today, driverId, driver);
    }

    /// <summary>
    /// FullNam is last name, a space, then first name, giving "Smith John". The licence expiry is
    /// 40 days ahead, stored as MM/dd/yyyy text, and unitId "Available" means no unit.
    /// </summary>
    public static void Driver(string last, string first, string unitId, string unitNo)
    {
        X("INSERT INTO Drivers (LName, FName, FullNam, LicNum, LicExpy, DStat, AssUid, AssUnum) VALUES (?,?,?,?,?,?,?,?)",
            last, first, last + " " + first, "D-77", DateTime.Today.AddDays(40).ToString("MM/dd/yyyy"), "Active", unitId, unitNo);
    }

    public static void Reminder(string did, string type, string name, DateTime due, string days)
    {
        // RemDat is stored as the current culture's long date string; days is the lead time as
        // text and may be empty.
        X("INSERT INTO Remind (DID, RemNam, RemDat, RemDays, RemType, RemNotes, Remresolved) VALUES (?,?,?,?,?,'','N')",
            did, name, due.ToLongDateString(), days, type);
    }

    // Adds a reminder in the Set Reminders dialog, as a user does: New, a label, Save.
    public static void AddReminder(Form alerts, string label)
    {
        // The same button both opens a new reminder and saves it, so it is clicked before and
        // after the label is typed.
        T.Call(alerts, "BTAddAlert_Click");
        T.C(alerts, "TBAlertLbl").Text = label;
        T.Call(alerts, "BTAddAlert_Click");
    }

    // Writes of the given kind fail as on a locked data file, until D.X("DROP TRIGGER fail").
    public static void Fail(string when)
    {
        // SQLite refuses a second trigger with the same name, so each Fail must be followed by the
        // DROP before Fail is used again.
        X("CREATE TRIGGER fail " + when + " BEGIN SELECT RAISE(ABORT, 'database is locked'); END");
    }

    /// <summary>
    /// Setting the CurrencyManager position of the form's DtTable moves every control bound to it
    /// to that row, as the browse controls would.
    /// </summary>
    public static void MoveTo(Form f, int row)
    {
        ((CurrencyManager)f.BindingContext[T.Get(f, "DtTable")]).Position = row;
    }
}

public class DriversTests
{
    [Fact]
    public void ANewDriverWithALicenceClaimsTheChosenUnitAndGetsTheLicenceReminder()
    {
        T.NewData();
        // U-1 is the only unit and it is free, so it gets row ID 1.
        D.Unit("U-1", "Available", "");
        Drivers d = new Drivers();
        d.Show();
        // NewButt opens a blank driver and, pressed again, saves it.
        T.Call(d, "NewButt_Click");
        T.C(d, "TBLName").Text = "Smith";
        T.C(d, "TBFname").Text = "John";
        T.C(d, "TBLicNum").Text = "D1234567";
        DateTime expires = DateTime.Today.AddDays(10);
        ((DateTimePicker)T.C(d, "TBLicExpyr")).Value = expires;
        T.C(d, "TBSavAssUnit").Text = "U-1";
        T.Call(d, "NewButt_Click");

        DataRow dr = D.Q("SELECT * FROM Drivers").Rows[0];
        Assert.Equal("Smith John", dr["FullNam"]);
        // The driver and unit both got ID 1, and the link is stored both ways: AssUid/AssUnum on
        // the driver, DriverID/Driver on the unit.
        Assert.Equal("1", dr["AssUid"]);
        Assert.Equal("U-1", dr["AssUnum"]);
        DataRow u = D.Q("SELECT * FROM Units").Rows[0];
        Assert.Equal("1", u["DriverID"]);
        Assert.Equal("Smith John", u["Driver"]);
        DataRow r = D.Q("SELECT * FROM Remind").Rows[0];
        // The reminder key is "D" plus the new driver's ID, and it is unresolved.
        Assert.Equal("D1", r["DID"]);
        Assert.Equal("D", r["RemType"]);
        Assert.Equal("License Expires", r["RemNam"]);
        Assert.Equal(expires, Convert.ToDateTime(r["RemDat"]));
        Assert.Equal("N", r["Remresolved"]);

        // A typed unit that only begins a listed one gives no unit; a failed licence reminder leaves later saves working.
        D.Unit("U-20", "Available", "");
        // Only Remind inserts are made to fail here, so the driver row itself is still written.
        D.Fail("BEFORE INSERT ON Remind");
        T.Call(d, "NewButt_Click");
        T.C(d, "TBLName").Text = "Lee";
        T.C(d, "TBLicNum").Text = "D-9";
        // "U-2" only begins "U-20", so no unit may be assigned, and U-20 must stay free.
        T.C(d, "TBSavAssUnit").Text = "U-2";
        string said = null;
        // said receives the title of the message the failed save shows.
        T.Answer(f => said = f.Text, DialogResult.OK);
        T.Call(d, "NewButt_Click");
        D.X("DROP TRIGGER fail");
        Assert.Contains("Reminder Error", said);
        // Lee's row exists with no unit even though the reminder insert failed.
        Assert.Equal("Available", D.V("SELECT AssUid FROM Drivers WHERE LName='Lee'"));
        Assert.Equal("Available", D.V("SELECT DriverID FROM Units WHERE UnitNo='U-20'"));
        // An edit-and-save cycle after the failure shows the form was not left stuck in its
        // new-driver state.
        T.Call(d, "EditButt_Click");
        T.C(d, "TBCity").Text = "Tulsa";
        T.Call(d, "EditButt_Click");
        Assert.Equal("Tulsa", D.V("SELECT City FROM Drivers WHERE LName='Lee'"));
    }

    [Fact]
    public void SavingWithoutALastNameIsRefused()
    {
        T.NewData();
        Drivers d = new Drivers();
        d.Show();
        T.Call(d, "NewButt_Click");
        T.C(d, "TBFname").Text = "John";
        string said = null;
        // said receives the title of the refusal message.
        T.Answer(f => said = f.Text, DialogResult.OK);
        T.Call(d, "NewButt_Click");
        Assert.Contains("Save Error", said);
        // The button still reads Save, so the form stays in new-driver mode with the typed fields
        // for another try.
        Assert.Equal("Save", T.C(d, "NewButt").Text);
        Assert.Equal(0, D.Q("SELECT * FROM Drivers").Rows.Count);
    }

    [Fact]
    public void EditMovesTheChosenDriverToAnotherUnitAndDeleteFreesItAndDropsTheReminders()
    {
        T.NewData();
        // U-1 is held by driver 2 and U-2 is free; Lee becomes driver 1 with no unit and Smith
        // driver 2 on U-1, with two reminders keyed D2.
        D.Unit("U-1", "2", "Smith John");
        D.Unit("U-2", "Available", "");
        D.Driver("Lee", "Anna", "Available", "");
        D.Driver("Smith", "John", "1", "U-1");
        D.Reminder("D2", "D", "License Expires", DateTime.Today.AddDays(40), "14");
        D.Reminder("D2", "D", "Medical", DateTime.Today.AddDays(90), "5");
        Drivers d = new Drivers();
        d.Show();
        ((ComboBox)T.C(d, "CBDriverSelect")).SelectedIndex = 1;
        Assert.Equal("Smith", T.C(d, "TBLName").Text);
        T.Call(d, "EditButt_Click");
        ComboBox units = (ComboBox)T.C(d, "TBSavAssUnit");
        units.SelectedIndex = units.FindStringExact("U-2");
        T.C(d, "TBCity").Text = "Tulsa";
        T.Call(d, "EditButt_Click");

        Assert.Equal("Tulsa", D.V("SELECT City FROM Drivers WHERE ID=2"));
        // After the move, driver 2's AssUid is 2, which is U-2's ID, U-1 is freed, and U-2 records
        // driver 2.
        Assert.Equal("2", D.V("SELECT AssUid FROM Drivers WHERE ID=2"));
        Assert.Equal("Available", D.V("SELECT DriverID FROM Units WHERE UnitNo='U-1'"));
        Assert.Equal("2", D.V("SELECT DriverID FROM Units WHERE UnitNo='U-2'"));
        // The edit leaves the Medical reminder's date as it was.
        Assert.Equal(DateTime.Today.AddDays(90).ToLongDateString(), D.V("SELECT RemDat FROM Remind WHERE RemNam='Medical'"));

        // Yes answers the delete confirmation.
        T.Answer(DialogResult.Yes);
        T.Call(d, "DeleteButt_Click");
        // Deleting Smith removes both D2 reminders and leaves both units free with an empty
        // Driver.
        Assert.Equal("Lee", D.V("SELECT group_concat(LName) FROM Drivers"));
        Assert.Equal(0, D.Q("SELECT * FROM Remind").Rows.Count);
        Assert.Equal(2, D.Q("SELECT * FROM Units WHERE DriverID='Available' AND Driver=''").Rows.Count);
    }

    [Fact]
    public void AClickOnTheStatusWritesActiveOrInactiveAndBrowsingDoesNot()
    {
        T.NewData();
        D.Driver("Smith", "John", "Available", "");
        Drivers d = new Drivers();
        d.Show();
        ComboBox status = (ComboBox)T.C(d, "CBAct");
        // OnMouseDown is protected, so it is called through reflection to make the next selection
        // count as a user's click.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(status, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        status.SelectedIndex = status.FindStringExact("Inactive");
        // The clicked change is written at once, and the group box turns red for Inactive.
        Assert.Equal("Inactive", D.V("SELECT DStat FROM Drivers"));
        Assert.Equal(Color.Red, T.C(d, "groupBox2").ForeColor);

        // Without a new mouse-down, changing the selection only recolours the box green and leaves
        // the stored status Inactive.
        status.SelectedIndex = status.FindStringExact("Active");
        Assert.Equal("Inactive", D.V("SELECT DStat FROM Drivers"));
        Assert.Equal(Color.Green, T.C(d, "groupBox2").ForeColor);

        // A failed write is told, and the next click writes.
        D.Fail("BEFORE UPDATE ON Drivers");
        MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
        down.Invoke(status, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        string said = null;
        T.Answer(f => said = f.Text, DialogResult.OK);
        status.SelectedIndex = status.FindStringExact("Inactive");
        D.X("DROP TRIGGER fail");
        // The failure is reported under a title containing Save Error, and after the trigger is
        // dropped a fresh click writes Active.
        Assert.Contains("Save Error", said);
        down.Invoke(status, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        status.SelectedIndex = status.FindStringExact("Active");
        Assert.Equal("Active", D.V("SELECT DStat FROM Drivers"));
    }

    [Fact]
    public void ManageUnitsFromDriversAddsAUnitThatTheDriverCanThenBeGiven()
    {
        T.NewData();
        Drivers d = new Drivers();
        d.Show();
        T.Call(d, "NewButt_Click");
        bool driversButton = true;
        T.Answer(f =>
        {
            // Opened from Drivers, the Units window has its Drivers button disabled.
            driversButton = ((Units)f).BTDrivers.Enabled;
            T.Call(f, "BTNew_Click");
            T.C(f, "TBUnitNo").Text = "U-9";
            // The unit is created inside the Units dialog; Cancel then closes that dialog.
            T.Call(f, "BTNew_Click");
        }, DialogResult.Cancel);
        T.Call(d, "BTManUnits_Click");
        Assert.False(driversButton);
        // Back in Drivers, the unit list is reloaded: U-9, the only unit, sits at index 0.
        Assert.Equal(0, ((ComboBox)T.C(d, "TBSavAssUnit")).FindStringExact("U-9"));
    }
}

public class UnitsTests
{
    [Fact]
    public void ANewUnitIsFreeAndUpdatedTodayAndARenumberReachesItsDriver()
    {
        T.NewData();
        Units u = new Units();
        u.Show();
        T.Call(u, "BTNew_Click");
        T.C(u, "TBUnitNo").Text = "T-1";
        T.C(u, "TBFuelCard").Text = "FC-9";
        // BTNew opens a blank unit and, pressed again, saves it.
        T.Call(u, "BTNew_Click");
        DataRow r = D.Q("SELECT * FROM Units").Rows[0];
        Assert.Equal("T-1", r["UnitNo"]);
        Assert.Equal("FC-9", r["FuelCard"]);
        Assert.Equal("Available", r["Stat"]);
        // A new unit is Available, has no driver, and its updated date is today.
        Assert.Equal(DateTime.Today, (DateTime)r["updated"]);
        Assert.Equal("Available", r["DriverID"]);
        Assert.Equal("", r["Driver"]);

        // Driver 1 is seeded on T-1 so the renumber has a driver to reach.
        D.Driver("Smith", "John", "1", "T-1");
        T.Call(u, "BTEdit_Click");
        T.C(u, "TBUnitNo").Text = "T-1A";
        T.Call(u, "BTEdit_Click");
        Assert.Equal("T-1A", D.V("SELECT UnitNo FROM Units"));
        // Renaming the unit rewrites the driver's AssUnum as well.
        Assert.Equal("T-1A", D.V("SELECT AssUnum FROM Drivers"));

        T.Call(u, "BTNew_Click");
        // Saving with no unit number is refused; OK dismisses the refusal.
        T.Answer(DialogResult.OK);
        T.Call(u, "BTNew_Click");
        // The form stays in Save mode, and closing it drops the blank unit, so only one row
        // exists.
        Assert.Equal("Save", T.C(u, "BTNew").Text);
        T.Call(u, "BTClose_Click");
        Assert.Equal(1, D.Q("SELECT * FROM Units").Rows.Count);
    }

    [Fact]
    public void FreeingOrDeletingAUnitFreesItsDriverAndDeleteDropsItsReminders()
    {
        T.NewData();
        D.Unit("T-1", "1", "Smith John");
        D.Unit("T-2", "2", "Lee Anna");
        D.Driver("Smith", "John", "1", "T-1");
        D.Driver("Lee", "Anna", "2", "T-2");
        D.Reminder("U2", "U", "Inspection", DateTime.Today, "0");
        Units u = new Units();
        u.Show();
        // Free acts on the current row, the first unit, clearing both sides of its link with
        // driver 1.
        T.Call(u, "BTFree_Click");
        Assert.Equal("Available", D.V("SELECT DriverID FROM Units WHERE ID=1"));
        Assert.Equal("", D.V("SELECT Driver FROM Units WHERE ID=1"));
        Assert.Equal("Available", D.V("SELECT AssUid FROM Drivers WHERE ID=1"));
        Assert.Equal("", D.V("SELECT AssUnum FROM Drivers WHERE ID=1"));

        // Row 1 is T-2, held by driver 2, whose reminder is keyed U2.
        D.MoveTo(u, 1);
        T.Answer(DialogResult.Yes);
        T.Call(u, "BTDelete_Click");
        Assert.Equal("T-1", D.V("SELECT group_concat(UnitNo) FROM Units"));
        // Deleting T-2 frees driver 2 and removes its U2 reminder, leaving T-1 in place.
        Assert.Equal("Available", D.V("SELECT AssUid FROM Drivers WHERE ID=2"));
        Assert.Equal(0, D.Q("SELECT * FROM Remind").Rows.Count);
    }
}

public class TrailersAndMyCompanyTests
{
    [Fact]
    public void TrailersAreAddedEditedAndDeletedWithTheirReminders()
    {
        T.NewData();
        Trailers t = new Trailers();
        t.Show();
        T.Call(t, "BTNew_Click");
        // OK dismisses the refusal of a save with no trailer number; nothing is stored.
        T.Answer(DialogResult.OK);
        T.Call(t, "BTNew_Click");
        Assert.Equal(0, D.Q("SELECT * FROM Trailers").Rows.Count);
        T.C(t, "TBTnum").Text = "TR-500";
        T.C(t, "TBTrailerType").Text = "Flatbed";
        T.Call(t, "BTNew_Click");
        T.Call(t, "BTEdit_Click");
        T.C(t, "TBPlate").Text = "TX-88";
        T.Call(t, "BTEdit_Click");
        DataRow r = D.Q("SELECT * FROM Trailers").Rows[0];
        Assert.Equal("TR-500", r["Tnum"]);
        Assert.Equal("Flatbed", r["TrailerType"]);
        Assert.Equal("TX-88", r["Plate"]);

        // The reminders dialog opened for the trailer stores a reminder keyed T plus the trailer's
        // ID, here T1 with type T.
        T.Answer(f => D.AddReminder(f, "Plate renewal"), DialogResult.Cancel);
        T.Call(t, "BTReminders_Click");
        Assert.Equal("T1 T", D.V("SELECT DID || ' ' || RemType FROM Remind"));

        T.Answer(DialogResult.Yes);
        T.Call(t, "BTDelete_Click");
        Assert.Equal(0, D.Q("SELECT * FROM Trailers").Rows.Count);
        // Deleting the trailer removes its reminders too.
        Assert.Equal(0, D.Q("SELECT * FROM Remind").Rows.Count);
    }

    [Fact]
    public void UnitRemindersCarryTheUnitsKey()
    {
        T.NewData();
        D.Unit("T-1", "Available", "");
        Units u = new Units();
        u.Show();
        T.Answer(f => D.AddReminder(f, "Inspection"), DialogResult.Cancel);
        T.Call(u, "BTReminders_Click");
        Assert.Equal("U1 U Inspection", D.V("SELECT DID || ' ' || RemType || ' ' || RemNam FROM Remind"));
    }

    [Fact]
    public void MyCompanyKeepsOneRowNamesTheCompanyAndKeepsTheOtherSettings()
    {
        T.NewData();
        // Reload first so the captured tooltip and colour are the stored values; saving the
        // company must leave those settings unchanged.
        dFoltvt.Default.Reload();
        string tip = dFoltvt.Default.TTip;
        Color available = dFoltvt.Default.CAvailable;
        MyCompany m = new MyCompany();
        m.Show();
        // Reminders stay disabled until a company row exists, since that row's ID is the reminder
        // key.
        Assert.False(T.C(m, "BTReminders").Enabled);
        T.Answer(DialogResult.OK);
        // A save with no company name is refused, and OK dismisses the message.
        T.Call(m, "BTSave_Click");
        Assert.Equal(0, D.Q("SELECT * FROM MyComp").Rows.Count);

        T.C(m, "TBCNam").Text = "Brale Freight";
        T.C(m, "TBCCity").Text = "Tulsa";
        T.Call(m, "BTSave_Click");
        T.C(m, "TBCPhone").Text = "918-555-0101";
        // The second save updates the row the first one inserted, so Single finds one row carrying
        // all three fields.
        T.Call(m, "BTSave_Click");
        DataRow r = D.Q("SELECT * FROM MyComp").Rows.Cast<DataRow>().Single();
        Assert.Equal("Brale Freight", r["CNam"]);
        Assert.Equal("Tulsa", r["CCity"]);
        Assert.Equal("918-555-0101", r["CPhone"]);
        dFoltvt.Default.Reload();
        // The company name is also copied to the CompName setting.
        Assert.Equal("Brale Freight", dFoltvt.Default.CompName);
        Assert.Equal(tip, dFoltvt.Default.TTip);
        Assert.Equal(available, dFoltvt.Default.CAvailable);

        // A fresh window reads the stored row back into its fields.
        Assert.Equal("Brale Freight", T.C(new MyCompany(), "TBCNam").Text);
        T.Answer(f => D.AddReminder(f, "Insurance"), DialogResult.Cancel);
        T.Call(m, "BTReminders_Click");
        // Company reminders use C plus the row's ID.
        Assert.Equal("C1 C", D.V("SELECT DID || ' ' || RemType FROM Remind"));
    }
}

public class RemindersTests
{
    [Fact]
    public void CheckRemindersListsTheDueOnesOfEveryOwnerInTheirColours()
    {
        T.NewData();
        // The three colours are set so each due state can be told apart by the colour of its row.
        dFoltvt.Default.CAvailable = Color.Green;
        dFoltvt.Default.CAssigned = Color.Blue;
        dFoltvt.Default.CDispatched = Color.Red;
        D.Driver("Smith", "John", "Available", "");
        D.X("INSERT INTO Trailers (Tnum) VALUES ('TR-5')");
        D.X("INSERT INTO MyComp (CNam) VALUES ('Brale Freight')");
        // Overdue by 3 days with no lead, due today, and due in 3 days with 5 days' lead are
        // listed; 3 ≤ 5 brings in the last one.
        D.Reminder("D1", "D", "Medical", DateTime.Today.AddDays(-3), "0");
        D.Reminder("T1", "T", "Plates", DateTime.Today, "0");
        D.Reminder("C1", "C", "Insurance", DateTime.Today.AddDays(3), "5");
        // A resolved reminder and one due in 30 days with 5 days' lead are both left out.
        D.Reminder("D1", "D", "Resolved", DateTime.Today.AddDays(-3), "0");
        D.X("UPDATE Remind SET Remresolved='Y' WHERE RemNam='Resolved'");
        D.Reminder("D1", "D", "Not yet", DateTime.Today.AddDays(30), "5");

        RemAlertsWindow w = new RemAlertsWindow();
        w.RemChk();
        w.Show();
        // Half a second of message pumping lets the shown window finish loading the grid before it
        // is read.
        D.Pump(500);
        DataGridView g = (DataGridView)T.C(w, "Dgv");
        Assert.Equal(new[] { "Fld" }, g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
        Assert.Equal(3, g.Rows.Count);
        // Each row names its owner: a driver by FullNam, a trailer by Tnum, and the company by its
        // name alone.
        Assert.StartsWith("Driver: Smith John,   Medical,   Due ", g.Rows[0].Cells["Fld"].Value.ToString());
        Assert.StartsWith("Trailer: TR-5,   Plates", g.Rows[1].Cells["Fld"].Value.ToString());
        Assert.StartsWith("Brale Freight,   Insurance", g.Rows[2].Cells["Fld"].Value.ToString());
        // Overdue takes CDispatched (red), due today CAssigned (blue), and within its lead time
        // CAvailable (green).
        Assert.Equal(new[] { Color.Red, Color.Blue, Color.Green }, g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["Fld"].Style.ForeColor));

        // An empty day count counts as none, and a reminder with no date leaves the others listed.
        D.Reminder("D1", "D", "No lead time", DateTime.Today.AddDays(-1), "");
        // A reminder with an empty date is stored as well, and RemChk must still list the rest.
        D.X("INSERT INTO Remind (DID, RemNam, RemDat, RemDays, RemType, RemNotes, Remresolved) VALUES ('D1','No date','','5','D','','N')");
        w.RemChk();
        Assert.Equal(4, g.Rows.Count);
        // The empty lead time counts as zero days, so a reminder due yesterday is listed as the
        // fourth row.
        Assert.StartsWith("Driver: Smith John,   No lead time", g.Rows[3].Cells["Fld"].Value.ToString());
    }

    [Fact]
    public void GoToSelectedRemindersAddsNewOnesForTheSameOwner()
    {
        T.NewData();
        D.X("INSERT INTO Trailers (Tnum) VALUES ('TR-5')");
        D.Reminder("T1", "T", "Plates", DateTime.Today, "0");
        RemAlertsWindow w = new RemAlertsWindow();
        w.RemChk();
        w.Show();
        T.Answer(f => D.AddReminder(f, "Tyres"), DialogResult.Cancel);
        // The selected row's owner, trailer T1, is the one whose reminders open, so the added
        // reminder gets the key T1 and type T.
        T.Call(w, "BTViewAlert_Click");
        Assert.Equal("T1 T", D.V("SELECT DID || ' ' || RemType FROM Remind WHERE RemNam='Tyres'"));
        // After the dialog closes, the due list is refreshed and shows the new reminder second.
        Assert.StartsWith("Trailer: TR-5,   Tyres", ((DataGridView)T.C(w, "Dgv")).Rows[1].Cells["Fld"].Value.ToString());
    }

    [Fact]
    public void ResolvingMovesTheReminderToTheResolvedListUnderItsOwnDate()
    {
        T.NewData();
        // A fixed future date keeps the long date string in RemNam predictable.
        DateTime due = new DateTime(2026, 12, 10);
        D.Reminder("D1", "D", "Medical Card", due, "5");
        Drivers_Alerts a = new Drivers_Alerts();
        a.did = "D1";
        a.typ = "D";
        a.LodUp();
        a.Show();
        DataGridView g = (DataGridView)T.C(a, "dgv");
        Assert.Equal(new[] { "RemNam" }, g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
        // With updates to Remind failing, the exception escapes the resolve handler.
        D.Fail("BEFORE UPDATE ON Remind");
        T.Answer(DialogResult.OK);
        Assert.ThrowsAny<Exception>(() => T.Call(a, "BTResolveAlert_Click"));
        D.X("DROP TRIGGER fail");
        // The comment typed in the resolve dialog becomes the end of the resolved note.
        T.Answer(f => T.C(f, "TbComment").Text = "New card on file", DialogResult.OK);
        T.Call(a, "BTResolveAlert_Click");

        DataRow r = D.Q("SELECT * FROM Remind").Rows[0];
        Assert.Equal("Y", r["Remresolved"]);
        // Resolving appends ", " and the due date's long form to the name, so a resolved reminder
        // keeps its own date.
        Assert.Equal("Medical Card, " + due.ToLongDateString(), r["RemNam"]);
        Assert.StartsWith("Reminder Resolved on: " + DateTime.Today.ToShortDateString(), r["RemresolvedNote"].ToString());
        Assert.EndsWith("New card on file", r["RemresolvedNote"].ToString());
        // The reminder leaves the open grid and appears once in the resolved list.
        Assert.Equal(0, g.Rows.Count);
        Assert.Single(((ListBox)T.C(a, "LBResolved")).Items);
    }

    [Fact]
    public void CancelDropsAReminderEditAndAFailedSaveLeavesTheNextWorking()
    {
        T.NewData();
        D.Reminder("D1", "D", "Medical", DateTime.Today.AddDays(20), "0");
        D.Reminder("D1", "D", "Plates", DateTime.Today.AddDays(20), "7");
        Drivers_Alerts a = new Drivers_Alerts();
        a.did = "D1";
        a.typ = "D";
        a.LodUp();
        a.Show();
        ((CurrencyManager)T.Get(a, "DtCm")).Position = 1;
        T.Call(a, "BTEditAlert_Click");
        T.C(a, "TBAlertLbl").Text = "Plates renewed";
        // Close during an edit drops the typed label, restoring both the box and the grid row.
        T.Call(a, "BTClose_Click");
        Assert.Equal("Plates", T.C(a, "TBAlertLbl").Text);
        Assert.Equal("Plates", ((DataGridView)T.C(a, "dgv")).Rows[1].Cells["RemNam"].Value);
        T.Call(a, "BTEditAlert_Click");
        T.Call(a, "BTEditAlert_Click");
        // Pressing Edit twice saves the unchanged fields, so name and lead days stay "Plates 7".
        Assert.Equal("Plates 7", D.V("SELECT RemNam || ' ' || RemDays FROM Remind WHERE ID=2"));

        D.Fail("BEFORE INSERT ON Remind");
        T.Call(a, "BTAddAlert_Click");
        T.C(a, "TBAlertLbl").Text = "Tyres";
        // The failing insert throws out of the handler.
        Assert.ThrowsAny<Exception>(() => T.Call(a, "BTAddAlert_Click"));
        D.X("DROP TRIGGER fail");
        // The form keeps its add state and the typed label, so one more click saves Tyres.
        T.Call(a, "BTAddAlert_Click");
        Assert.Equal("Tyres", D.V("SELECT RemNam FROM Remind WHERE ID=3"));
    }
}
