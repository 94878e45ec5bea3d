/*
 * Exercises the load workflow end to end against a freshly seeded database: a load is entered in
 * LoadsForm, moved through dispatch and delivery in LoadsStat, and then viewed, edited, searched
 * and deleted from the Loads window. Every test calls Seed first, so names and row IDs are
 * predictable: unit T-7 is ID 1 and carries driver Doe Jan, and T-9 is ID 2. Book and Range are
 * the shared steps. Book saves a load and, given a date, dispatches and delivers it. Range
 * confirms a date range for a view button and returns the grid's row count.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VelriNor;
using Xunit;

// Loads, dispatch and delivery: the Loads window, LoadsForm, LoadsStat, UnitStats, DeliveryInfo,
// Delivered_Loads_Options and Companies, opened as Loads and MainW open them.
public class LoadsTests
{
    // Units and drivers belong to other forms; shippers, a broker, a driver and two units are seeded.
    static void Seed()
    {
        // The insert order fixes the IDs the assertions rely on: T-7 is read back as Units ID 1,
        // T-9 yields AssignedTo 2, and Acme Mill and Bay Foods are the two shippers the Companies
        // test counts on top of.
        T.NewData();
        T.Exec(d => d.Connec(), "INSERT INTO Companys ([CompName],[CCity]) VALUES (?,?)", "Acme Mill", "Springfield");
        T.Exec(d => d.Connec(), "INSERT INTO Companys ([CompName],[CCity]) VALUES (?,?)", "Bay Foods", "Oakland");
        T.Exec(d => d.Connec(), "INSERT INTO Brokers ([BName]) VALUES (?)", "Swift Freight");
        T.Exec(d => d.Connec(), "INSERT INTO Drivers ([LName],[FName]) VALUES (?,?)", "Doe", "Jan");
        // T-7 carries Doe Jan, whom LoadsStat and UnitStats show back. T-9 has no driver and
        // serves only as a second unit to reassign to.
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat],[Loc],[updated],[Driver],[DriverID]) VALUES (?,?,?,?,?,?)", "T-7", "Available", "Yard", DateTime.Today, "Doe Jan", "1");
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat],[Loc],[updated]) VALUES (?,?,?,?)", "T-9", "Off", "Shop", DateTime.Today);
        // This name is what every booked load is expected to carry in BookedBy.
        dFoltvt.Default.UserName = "Mira";
    }

    /// <summary>
    /// Sets every field a save writes: pickup is 4 March 2024, delivery 6 March and distance always
    /// 410, so tests vary only number, unit, status and price. An empty unit leaves the load
    /// unassigned.
    /// </summary>
    static void Fill(LoadsForm f, string numb, string unit, string status, string price)
    {
        T.C(f, "TBNumb").Text = numb;
        ((ComboBox)T.C(f, "TBSavFrom")).Text = "Acme Mill";
        ((ComboBox)T.C(f, "TBSavTo")).Text = "Bay Foods";
        ((DateTimePicker)T.C(f, "TBSavPuDate")).Value = new DateTime(2024, 3, 4);
        ((DateTimePicker)T.C(f, "TBSavDelDate")).Value = new DateTime(2024, 3, 6);
        f.TBSavBroker.Text = "Swift Freight";
        f.TBSAssinTo.Text = unit;
        f.TBStatus.Text = status;
        T.C(f, "TBPrice").Text = price;
        T.C(f, "TBDistance").Text = "410";
    }

    // A new load as the Loads window's New makes it.
    static LoadsForm NewForm()
    {
        LoadsForm f = new LoadsForm();
        f.TBNew();
        // NeEd 0 marks a new entry; the refusal test checks it is still 0 after rejected saves,
        // while an edit opened with 1 ends at 2.
        f.NeEd = 0;
        // The status list is replaced so Assigned and Hold can be picked; an edit instead lets the
        // form fill its own list.
        f.TBStatus.Items.Clear();
        f.TBStatus.Items.AddRange(new object[] { "Available", "Assigned", "Hold" });
        f.Show();
        return f;
    }

    static DataRow Load(string numb)
    {
        // Rows[0] throws IndexOutOfRangeException when no load has this number, so a save that
        // stored nothing fails here rather than at an assertion.
        return T.Query(d => d.Connec(), "SELECT * FROM Loads WHERE Numb=?", numb).Rows[0];
    }

    [Fact]
    public void NewLoadFromTheLoadsWindowIsStoredWithEveryColumnAndListed()
    {
        Seed();
        Loads l = new Loads();
        l.Show();
        // The form is filled and saved before New returns, so L100 is already stored when the
        // window lists its loads.
        T.Answer(f => { Fill((LoadsForm)f, "L100", "T-7", "Assigned", "850"); T.Call(f, "BTSave_Click"); }, DialogResult.OK);
        T.Call(l, "NewButt_Click");

        DataRow r = Load("L100");
        Assert.Equal("Acme Mill", r["LFrom"]);
        Assert.Equal("Bay Foods", r["LTo"]);
        Assert.Equal(new DateTime(2024, 3, 4), r["PickDate"]);
        Assert.Equal(new DateTime(2024, 3, 6), r["DelDate"]);
        Assert.Equal("Swift Freight", r["Broker"]);
        Assert.Equal("T-7", r["AssigNumb"]);
        // AssignedTo holds the unit's row ID, not its number: T-7 gives 1 here and T-9 gives 2 in
        // the edit test.
        Assert.Equal("1", r["AssignedTo"]);
        Assert.Equal("Assigned", r["Status"]);
        Assert.Equal("850", r["Price"]);
        Assert.Equal("410", r["Distance"]);
        Assert.Equal("Mira", r["BookedBy"]);
        // DateBooked is the day of the save, not the pickup date.
        Assert.Equal(DateTime.Today, r["DateBooked"]);
        // InvNum and PaidToDrvrID start with these fixed values on a new load.
        Assert.Equal("Uni", r["InvNum"]);
        Assert.Equal("UnP", r["PaidToDrvrID"]);
        Assert.Equal("L100", ((DataGridView)T.C(l, "Dgv")).Rows[0].Cells["Numb"].Value);
        l.Close();
    }

    // Books a load as New does, then moves it on as the Loads board's Open does (LoadsStat).
    static void Book(string numb, DateTime? delivered)
    {
        LoadsForm f = NewForm();
        Fill(f, numb, "T-7", "Assigned", "850");
        T.Call(f, "BTSave_Click");
        // Without a delivery date the load stays Assigned and counts among the current loads.
        if (delivered == null) return;
        LoadsStat s = new LoadsStat();
        // LoadsStat is pointed at the load by its ID as text, and LoadUpL must run before the form
        // is shown.
        s.LdIDL = Load(numb)["ID"].ToString();
        s.LoadUpL();
        s.Show();
        // Dispatch has to come before delivery; the date set next is what ends up in DeliveredD.
        T.Call(s, "BTDispatch_Click");
        ((DateTimePicker)T.C(s, "DTDelivered")).Value = delivered.Value;
        T.Call(s, "BTDeliver_Click");
        s.Close();
    }

    static int Range(Loads l, string button, DateTime from, DateTime to)
    {
        T.Answer(f => { ((Delivered_Loads_Options)f).DTFrom.Value = from; ((Delivered_Loads_Options)f).DTtO.Value = to; }, DialogResult.OK);
        T.Call(l, button);
        // The count is taken from the grid after the chosen range has been applied.
        return ((DataGridView)T.C(l, "Dgv")).Rows.Count;
    }

    [Fact]
    public void DeliveredAndAllViewsFindTheLoadsInTheirDateRange()
    {
        Seed();
        Book("L1", new DateTime(2024, 5, 10));
        Book("L2", null);
        Loads l = new Loads();
        l.Show();
        // Only L2 is listed at first, since L1 is already delivered.
        Assert.Equal(1, ((DataGridView)T.C(l, "Dgv")).Rows.Count);

        // L1 was delivered on 10 May, so a range starting that day finds it and one starting 11
        // May finds nothing: the from date is included.
        Assert.Equal(1, Range(l, "BTExpFile_Click", new DateTime(2024, 5, 10), new DateTime(2024, 5, 31)));
        Assert.Equal("L1", ((DataGridView)T.C(l, "Dgv")).Rows[0].Cells["Numb"].Value);
        T.Call(l, "BTExpFile_Click");
        Assert.Equal(0, Range(l, "BTExpFile_Click", new DateTime(2024, 5, 11), new DateTime(2024, 6, 30)));
        T.Call(l, "BTExpFile_Click");

        // The only dates both loads have in these ranges are their booking dates, today, so
        // yesterday to today lists L1 and L2 and a range from tomorrow lists none.
        Assert.Equal(2, Range(l, "BTShowAllLds_Click", DateTime.Today.AddDays(-1), DateTime.Today));
        T.Call(l, "BTShowAllLds_Click");
        Assert.Equal(0, Range(l, "BTShowAllLds_Click", DateTime.Today.AddDays(1), DateTime.Today.AddDays(9)));
        l.Close();
    }

    [Fact]
    public void AllViewOffersDeliveryInfoOnlyForADeliveredLoadAndViewsDetailsWithoutAskingTheRangeAgain()
    {
        Seed();
        // L2 is booked first, so in the All view row 0 is the undelivered L2 and row 1 the
        // delivered L1.
        Book("L2", null);
        Book("L1", new DateTime(2024, 5, 10));
        Loads l = new Loads();
        l.Show();
        Assert.Equal(2, Range(l, "BTShowAllLds_Click", DateTime.Today, DateTime.Today));
        // Delivery info stays disabled while the current row is L2, which has no delivery.
        Assert.False(T.C(l, "DelInfo").Enabled);

        var seen = new System.Collections.Generic.List<Form>();
        string[] shown = null;
        T.Answer(f =>
        {
            seen.Add(f);
            DeliveryInfo i = f as DeliveryInfo;
            if (i != null) shown = new[] { i.DiDateDel.Text, i.DiUnit.Text, i.DiDriver.Text };
        }, DialogResult.Cancel, DialogResult.Cancel);
        // Only LoadsStat opens and the second Cancel goes unused, which Single confirms: no date
        // dialog is shown again.
        T.Call(l, "BTView_Click");
        Assert.IsType<LoadsStat>(seen.Single());

        ((CurrencyManager)T.Get(l, "DtCm")).Position = 1;
        Assert.True(T.C(l, "DelInfo").Enabled);
        T.Call(l, "DelInfo_Click");
        // The delivery date reads as month/day/year, alongside the unit and the driver recorded at
        // delivery.
        Assert.Equal(new[] { "05/10/2024", "T-7", "Doe Jan" }, shown);

        // A delete there asks the range again; cancelled, the current loads are listed, not the old rows.
        ((CurrencyManager)T.Get(l, "DtCm")).Position = 0;
        // Yes confirms deleting L2, and Cancel declines the new range.
        T.Answer(DialogResult.Yes, DialogResult.Cancel);
        T.Call(l, "BTNDelete_Click");
        // With L2 gone and L1 delivered, no current load is left, so the grid is empty under the
        // current-loads label.
        Assert.Equal("0 Displaying Current Loads", ((DataGridView)T.C(l, "Dgv")).Rows.Count + " " + T.C(l, "LbLDL").Text);
        l.Close();
    }

    [Fact]
    public void EditFromTheLoadsWindowRewritesTheLoadAndKeepsItsBooking()
    {
        Seed();
        Book("L1", null);
        Loads l = new Loads();
        l.Show();
        T.Answer(f =>
        {
            LoadsForm lf = (LoadsForm)f;
            // T-9 is unit ID 2, which becomes AssignedTo.
            lf.TBSAssinTo.Text = "T-9";
            lf.TBStatus.Text = "Hold";
            T.C(lf, "TBPrice").Text = "900";
            T.Call(lf, "BTSave_Click");
        }, DialogResult.OK);
        T.Call(l, "BTNEdit_Click");

        DataRow r = Load("L1");
        // Unit, status and price change, while broker and the booking fields keep their saved
        // values.
        Assert.Equal(new object[] { "T-9", "2", "Hold", "900", "Swift Freight", "Mira", DateTime.Today },
            new[] { r["AssigNumb"], r["AssignedTo"], r["Status"], r["Price"], r["Broker"], r["BookedBy"], r["DateBooked"] });
        // The window's hidden status box follows the edited row.
        Assert.Equal("Hold", T.C(l, "TBHidStatus").Text);
        l.Close();
    }

    [Fact]
    public void LoadsFormRefusesAStoredNumberAndAPriceThatIsNoNumberAndKeepsADeliveredStatus()
    {
        Seed();
        Book("L1", new DateTime(2024, 5, 10));
        LoadsForm f = NewForm();
        // L1 is already stored, so this save is refused with one message.
        Fill(f, "L1", "", "Available", "850");
        T.Answer(DialogResult.OK);
        T.Call(f, "BTSave_Click");
        // A price containing a space is not a number and is refused as well.
        Fill(f, "L2", "", "Available", "8 50");
        T.Answer(DialogResult.OK);
        T.Call(f, "BTSave_Click");
        Assert.Equal(0, f.NeEd);
        // Only the booked L1 is stored after both refusals.
        Assert.Equal(1, T.Query(d => d.Connec(), "SELECT * FROM Loads").Rows.Count);

        // Edit of a delivered load, as Loads does it: the form fills its own status list.
        LoadsForm e = new LoadsForm();
        // DropDown style lets both boxes take whatever text LodEdit loads, not only a listed item.
        e.TBSavBroker.DropDownStyle = ComboBoxStyle.DropDown;
        e.TBSAssinTo.DropDownStyle = ComboBoxStyle.DropDown;
        e.NeEd = 1;
        e.LodEdit(Convert.ToInt32(Load("L1")["ID"]));
        e.Show();
        // The list the form fills for a delivered load must offer Delivered, or the status could
        // not be kept on save.
        Assert.Contains("Delivered", e.TBStatus.Items.Cast<object>());
        T.C(e, "TBDistance").Text = "415";
        T.Call(e, "BTSave_Click");
        // The saved edit leaves NeEd at 2, and Delivered, the new distance and the unit all
        // survive.
        Assert.Equal(2, e.NeEd);
        Assert.Equal(new object[] { "Delivered", "415", "T-7", "1" }, new[] { Load("L1")["Status"], Load("L1")["Distance"], Load("L1")["AssigNumb"], Load("L1")["AssignedTo"] });
    }

    [Fact]
    public void LoadsStatDispatchesAndDeliversTheLoadAndItsUnitFollows()
    {
        Seed();
        LoadsForm f = NewForm();
        Fill(f, "L5", "T-7", "Assigned", "850");
        T.Call(f, "BTSave_Click");
        LoadsStat s = new LoadsStat();
        s.LdIDL = Load("L5")["ID"].ToString();
        s.LoadUpL();
        s.Show();
        // The driver comes from the unit the load is assigned to.
        Assert.Equal("Doe Jan", T.C(s, "CBDriver").Text);
        // ETA is free text and is copied to the unit unchanged.
        T.C(s, "TBETA").Text = "03/06/2024 14:00";
        T.Call(s, "BTDispatch_Click");

        DataRow r = Load("L5");
        // Dispatch already records the unit's driver on the load as DeliveredB, before any
        // delivery.
        Assert.Equal(new object[] { "Dispatched", "T-7", "1", "Doe Jan", "1" }, new[] { r["Status"], r["AssigNumb"], r["AssignedTo"], r["DeliveredB"], r["DeliveredDID"] });
        DataRow u = T.Query(d => d.Connec(), "SELECT * FROM Units WHERE ID=1").Rows[0];
        // The unit takes over the load number, both ends of the trip, the ETA and today's date.
        Assert.Equal(new object[] { "Dispatched", "L5", "Acme Mill", "Bay Foods", "03/06/2024 14:00", DateTime.Today },
            new[] { u["Stat"], u["LoadNo"], u["Ufrom"], u["Uto"], u["ETA"], u["updated"] });
        // Dispatch cannot be repeated, and the ETA box keeps its text.
        Assert.False(T.C(s, "BTDispatch").Enabled);
        Assert.Equal("03/06/2024 14:00", T.C(s, "TBETA").Text);

        ((DateTimePicker)T.C(s, "DTDelivered")).Value = new DateTime(2024, 3, 6);
        T.C(s, "TBDelTime").Text = "15:30";
        T.C(s, "TBDelComm").Text = "Dock 4";
        T.Call(s, "BTDeliver_Click");
        r = Load("L5");
        Assert.Equal(new object[] { "Delivered", new DateTime(2024, 3, 6), "15:30", "Doe Jan", "Dock 4", "1" },
            new[] { r["Status"], r["DeliveredD"], r["DeliveredT"], r["DeliveredB"], r["DeliveredC"], r["DeliveredDID"] });
        u = T.Query(d => d.Connec(), "SELECT * FROM Units WHERE ID=1").Rows[0];
        // After delivery the unit is free again and stands at the load's destination, with its
        // load number and ETA cleared to empty strings.
        Assert.Equal(new object[] { "Available", "Bay Foods", "", "" }, new[] { u["Stat"], u["Loc"], u["LoadNo"], u["ETA"] });
        // Deliver cannot be repeated either.
        Assert.False(T.C(s, "BTDeliver").Enabled);
        s.Close();
    }

    [Fact]
    public void LoadsStatRefusesADispatchWithoutUnitAndShowsDetailsOrSaysThereAreNone()
    {
        Seed();
        LoadsForm f = NewForm();
        Fill(f, "L6", "", "Available", "850");
        T.Call(f, "BTSave_Click");
        // The broker is renamed to one with no Brokers row, so no details can be found for it.
        T.Exec(d => d.Connec(), "UPDATE Loads SET Broker=? WHERE Numb=?", "Gone Brokerage", "L6");
        LoadsStat s = new LoadsStat();
        s.LdIDL = Load("L6")["ID"].ToString();
        s.LoadUpL();
        s.Show();
        var seen = new System.Collections.Generic.List<string>();
        T.Answer(m => seen.Add(m is DetailsButton ? T.C(m, "TBName").Text : m.GetType().Name), DialogResult.OK, DialogResult.OK, DialogResult.OK);
        // With no unit the dispatch is refused with a message, the first of the three answers, and
        // the status stays Available.
        T.Call(s, "BTDispatch_Click");
        T.Call(s, "BTToDet_Click");
        // Details for the missing broker come back as a message, not as a details form.
        T.Call(s, "BTBroDet_Click");
        Assert.Equal("Available", Load("L6")["Status"]);
        Assert.Equal("Bay Foods", seen[1]);
        Assert.Equal(3, seen.Count);
        Assert.NotEqual("DetailsButton", seen[2]);
        s.Close();
    }

    [Fact]
    public void UnitStatsSavesStatusLocationUpdatedDateAndEta()
    {
        Seed();
        // The older date lets the test see the save rewrite updated as today.
        T.Exec(d => d.Connec(), "UPDATE Units SET updated=? WHERE ID=1", new DateTime(2024, 1, 2));
        UnitStats us = new UnitStats();
        us.Idd = "1";
        us.LoadUp();
        us.Show();
        Assert.Equal("Doe Jan", T.C(us, "TBDriver").Text);
        T.C(us, "CBStat").Text = "Hold";
        T.C(us, "TBLoc").Text = "Reno, NV";
        T.C(us, "TBETA").Text = "tomorrow 08:00";
        T.Call(us, "BTSave_Click");
        DataRow u = T.Query(d => d.Connec(), "SELECT * FROM Units WHERE ID=1").Rows[0];
        Assert.Equal(new object[] { "Hold", "Reno, NV", DateTime.Today, "tomorrow 08:00" }, new[] { u["Stat"], u["Loc"], u["updated"], u["ETA"] });
        us.Close();
    }

    [Fact]
    public void CompaniesAddsEditsAndDeletesShippersThatDetailsShow()
    {
        Seed();
        Companies c = new Companies();
        c.Show();
        T.Call(c, "BTNew_Click");
        // Saving an empty new company gives a message and stores nothing; the later count of 3 is
        // the two seeded shippers plus v0.
        T.Answer(DialogResult.OK);
        T.Call(c, "BTSave_Click");
        string[] boxes = { "TBCompName", "TBAddress", "TBCity", "TBState", "TBPCode", "TBPhone1", "TBPhone2", "TBComments", "TBDirections" };
        // Box i gets "v" plus i, so TBCompName is v0, TBCity v2, TBPhone1 v5 and TBDirections v8.
        for (int i = 0; i < boxes.Length; i++) T.C(c, boxes[i]).Text = "v" + i;
        T.Call(c, "BTSave_Click");
        T.C(c, "TBCity").Text = "Fresno";
        // Saving again after changing the city updates v0 in place instead of adding a row.
        T.Call(c, "BTSave_Click");
        DetailsButton d = new DetailsButton();
        d.nam = "v0";
        d.LodCom();
        // The address puts the street first, then on a new line city, state and postal code joined
        // by commas, with Fresno having replaced v2.
        Assert.Equal("v1" + Environment.NewLine + "Fresno,v3,v4", T.C(d, "TBAddress").Text);
        Assert.Equal("Phone: v5  Fax: v6", T.C(d, "TBPhon").Text);
        Assert.EndsWith("v8", T.C(d, "TBDir").Text);
        Assert.Equal(3, T.Query(x => x.Connec(), "SELECT * FROM Companys").Rows.Count);

        T.Answer(DialogResult.Yes);
        // After Yes, the current company, v0, is removed.
        T.Call(c, "BTDelete_Click");
        Assert.Empty(T.Query(x => x.Connec(), "SELECT * FROM Companys WHERE CompName='v0'").Rows);
        c.Close();
    }

    [Fact]
    public void LoadsWindowSearchFindsALoadAndDeleteRemovesIt()
    {
        Seed();
        Book("L1", null);
        Book("K7", null);
        // Z9 is inserted directly with its own broker, booker and places, so each Search By choice
        // below has exactly one match.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[Broker],[BookedBy],[LFrom],[LTo],[Status],[PickDate],[DelDate]) VALUES (?,?,?,?,?,?,?,?)",
            "Z9", "Blue Line", "Zed", "Omaha", "Provo", "Available", DateTime.Today, DateTime.Today);
        Loads l = new Loads();
        l.Show();
        // The default choice searches load numbers, so L lands on L1, not K7.
        T.C(l, "TBSearchBox").Text = "L";
        Assert.Equal("L1", T.C(l, "TBLodNum").Text);
        // Every other Search By choice looks in its own column.
        foreach (string[] by in new[] { new[] { "Broker", "Blu" }, new[] { "Booked By", "Zed" }, new[] { "P/U Location", "Oma" }, new[] { "Del Location", "Pro" } })
        {
            T.C(l, "TBSearchBox").Text = "";
            ((ComboBox)T.C(l, "TBSearchBy")).Text = by[0];
            T.C(l, "TBSearchBox").Text = by[1];
            // Each choice must land on Z9; the choice is part of the compared text, so a failure
            // names it.
            Assert.Equal(by[0] + " Z9", by[0] + " " + T.C(l, "TBLodNum").Text);
        }
        T.C(l, "TBSearchBox").Text = "";
        ((ComboBox)T.C(l, "TBSearchBy")).Text = "Load#";
        T.C(l, "TBSearchBox").Text = "L";
        T.Answer(DialogResult.Yes);
        // With L1 found, the delete removes it and leaves K7 and Z9 both in the table and in the
        // grid.
        T.Call(l, "BTNDelete_Click");
        Assert.Equal("K7,Z9", string.Join(",", T.Query(d => d.Connec(), "SELECT Numb FROM Loads ORDER BY Numb").Rows.Cast<DataRow>().Select(r => r["Numb"])));
        Assert.Equal(2, ((DataGridView)T.C(l, "Dgv")).Rows.Count);
        l.Close();

        // A dispatched load without a delivery date is listed and coloured like the rest.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[Status],[PickDate]) VALUES (?,?,?)", "D4", "Dispatched", DateTime.Today);
        Loads again = new Loads();
        again.Show();
        // A timer tick refreshes the list, which then holds K7, Z9 and D4.
        T.Call(again, "TmrLoads_Tick");
        Assert.Equal(3, ((DataGridView)T.C(again, "Dgv")).Rows.Count);
        ((CurrencyManager)T.Get(again, "DtCm")).Position = 2;
        string seen = null;
        // The view form's title and its empty delivery box show that D4 is listed although it has
        // no delivery date.
        T.Answer(f => seen = f.Text + " " + T.C(f, "TBDel").Text + ".", DialogResult.Cancel);
        T.Call(again, "BTView_Click");
        Assert.Equal("Load# D4 .", seen);
        again.Close();
    }
}
