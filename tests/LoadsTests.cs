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
        T.NewData();
        T.Exec(d => d.Connec(), "INSERT INTO Companys ([CompName],[CCity]) VALUES (?,?)", "Acme Mill", "Springfield");
        T.Exec(d => d.Connec(), "INSERT INTO Companys ([CompName],[CCity]) VALUES (?,?)", "Bay Foods", "Oakland");
        T.Exec(d => d.Connec(), "INSERT INTO Brokers ([BName]) VALUES (?)", "Swift Freight");
        T.Exec(d => d.Connec(), "INSERT INTO Drivers ([LName],[FName]) VALUES (?,?)", "Doe", "Jan");
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat],[Loc],[updated],[Driver],[DriverID]) VALUES (?,?,?,?,?,?)", "T-7", "Available", "Yard", DateTime.Today, "Doe Jan", "1");
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[Stat],[Loc],[updated]) VALUES (?,?,?,?)", "T-9", "Off", "Shop", DateTime.Today);
        dFoltvt.Default.UserName = "Mira";
    }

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
        f.NeEd = 0;
        f.TBStatus.Items.Clear();
        f.TBStatus.Items.AddRange(new object[] { "Available", "Assigned", "Hold" });
        f.Show();
        return f;
    }

    static DataRow Load(string numb)
    {
        return T.Query(d => d.Connec(), "SELECT * FROM Loads WHERE Numb=?", numb).Rows[0];
    }

    [Fact]
    public void NewLoadFromTheLoadsWindowIsStoredWithEveryColumnAndListed()
    {
        Seed();
        Loads l = new Loads();
        l.Show();
        T.Answer(f => { Fill((LoadsForm)f, "L-100", "T-7", "Assigned", "850"); T.Call(f, "BTSave_Click"); }, DialogResult.OK);
        T.Call(l, "NewButt_Click");

        DataRow r = Load("L-100");
        Assert.Equal("Acme Mill", r["LFrom"]);
        Assert.Equal("Bay Foods", r["LTo"]);
        Assert.Equal(new DateTime(2024, 3, 4), r["PickDate"]);
        Assert.Equal(new DateTime(2024, 3, 6), r["DelDate"]);
        Assert.Equal("Swift Freight", r["Broker"]);
        Assert.Equal("T-7", r["AssigNumb"]);
        Assert.Equal("1", r["AssignedTo"]);
        Assert.Equal("Assigned", r["Status"]);
        Assert.Equal("850", r["Price"]);
        Assert.Equal("410", r["Distance"]);
        Assert.Equal("Mira", r["BookedBy"]);
        Assert.Equal(DateTime.Today, r["DateBooked"]);
        Assert.Equal("Uni", r["InvNum"]);
        Assert.Equal("UnP", r["PaidToDrvrID"]);
        Assert.Equal("L-100", ((DataGridView)T.C(l, "Dgv")).Rows[0].Cells["Numb"].Value);
        l.Close();
    }

    // Books a load as New does, then moves it on as the Loads board's Open does (LoadsStat).
    static void Book(string numb, DateTime? delivered)
    {
        LoadsForm f = NewForm();
        Fill(f, numb, "T-7", "Assigned", "850");
        T.Call(f, "BTSave_Click");
        if (delivered == null) return;
        LoadsStat s = new LoadsStat();
        s.LdIDL = Load(numb)["ID"].ToString();
        s.LoadUpL();
        s.Show();
        T.Call(s, "BTDispatch_Click");
        ((DateTimePicker)T.C(s, "DTDelivered")).Value = delivered.Value;
        T.Call(s, "BTDeliver_Click");
        s.Close();
    }

    static int Range(Loads l, string button, DateTime from, DateTime to)
    {
        T.Answer(f => { ((Delivered_Loads_Options)f).DTFrom.Value = from; ((Delivered_Loads_Options)f).DTtO.Value = to; }, DialogResult.OK);
        T.Call(l, button);
        return ((DataGridView)T.C(l, "Dgv")).Rows.Count;
    }

    [Fact]
    public void DeliveredAndAllViewsFindTheLoadsInTheirDateRange()
    {
        Seed();
        Book("L-1", new DateTime(2024, 5, 10));
        Book("L-2", null);
        Loads l = new Loads();
        l.Show();
        Assert.Equal(1, ((DataGridView)T.C(l, "Dgv")).Rows.Count);

        Assert.Equal(1, Range(l, "BTExpFile_Click", new DateTime(2024, 5, 10), new DateTime(2024, 5, 31)));
        Assert.Equal("L-1", ((DataGridView)T.C(l, "Dgv")).Rows[0].Cells["Numb"].Value);
        T.Call(l, "BTExpFile_Click");
        Assert.Equal(0, Range(l, "BTExpFile_Click", new DateTime(2024, 5, 11), new DateTime(2024, 6, 30)));
        T.Call(l, "BTExpFile_Click");

        Assert.Equal(2, Range(l, "BTShowAllLds_Click", DateTime.Today.AddDays(-1), DateTime.Today));
        T.Call(l, "BTShowAllLds_Click");
        Assert.Equal(0, Range(l, "BTShowAllLds_Click", DateTime.Today.AddDays(1), DateTime.Today.AddDays(9)));
        l.Close();
    }

    [Fact]
    public void AllViewOffersDeliveryInfoOnlyForADeliveredLoadAndViewsDetailsWithoutAskingTheRangeAgain()
    {
        Seed();
        Book("L-2", null);
        Book("L-1", new DateTime(2024, 5, 10));
        Loads l = new Loads();
        l.Show();
        Assert.Equal(2, Range(l, "BTShowAllLds_Click", DateTime.Today, DateTime.Today));
        Assert.False(T.C(l, "DelInfo").Enabled);

        var seen = new System.Collections.Generic.List<Form>();
        string[] shown = null;
        T.Answer(f =>
        {
            seen.Add(f);
            DeliveryInfo i = f as DeliveryInfo;
            if (i != null) shown = new[] { i.DiDateDel.Text, i.DiUnit.Text, i.DiDriver.Text };
        }, DialogResult.Cancel, DialogResult.Cancel);
        T.Call(l, "BTView_Click");
        Assert.IsType<LoadsStat>(seen.Single());

        ((CurrencyManager)T.Get(l, "DtCm")).Position = 1;
        Assert.True(T.C(l, "DelInfo").Enabled);
        T.Call(l, "DelInfo_Click");
        Assert.Equal(new[] { "05/10/2024", "T-7", "Doe Jan" }, shown);
        l.Close();
    }
}
