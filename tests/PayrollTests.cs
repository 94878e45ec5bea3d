/*
 * Tests the payroll windows: new and edited driver pays, cash and fuel advances, marking a pay
 * paid, the printed stub, and the load pay calculator. Most tests seed one unit, one driver paid
 * by percent and one delivered load into a fresh data folder, then drive PayrollItem and the
 * dialogs it opens in turn. Steps answers those nested dialogs in the order they open, running one
 * action on each, and Done then rethrows the first failure or names dialogs that never appeared.
 * Rows are read back from the ConPay and ConDed data to check the amounts the dialogs computed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using VelriNor;
using Xunit;

// Runs one step on each modal dialog as it opens, in order: a step may open further dialogs,
// whose steps run while it waits. A step that fails or a dialog that never opens closes the
// open dialogs so the handler returns; Done() then reports it.
class Steps
{
    /// <summary>
    /// Pairs of dialog type name and action, used from the front; a dialog matches only the front
    /// entry.
    /// </summary>
    readonly Queue<KeyValuePair<string, Action<Form>>> todo = new Queue<KeyValuePair<string, Action<Form>>>();
    /// <summary>
    /// Forms already given a step, so a dialog still open on the next tick does not get a second
    /// one; a later dialog of the same type is a new instance.
    /// </summary>
    readonly HashSet<Form> seen = new HashSet<Form>();
    /// <summary>
    /// A Windows Forms timer, so Tick runs on the UI thread while a modal dialog pumps messages,
    /// every 150 ms.
    /// </summary>
    readonly Timer tm = new Timer { Interval = 150 };
    /// <summary>
    /// The first failure, whether a timeout or a step's exception. Once it is set, each tick
    /// cancels the top modal dialog, so nested dialogs unwind one per tick.
    /// </summary>
    Exception error;
    /// <summary>
    /// The time by which the next expected dialog must appear.
    /// </summary>
    DateTime deadline;

    /// <summary>
    /// Calls chain, and their order must match the order in which the dialogs open.
    /// </summary>
    public Steps On(string form, Action<Form> act)
    {
        todo.Enqueue(new KeyValuePair<string, Action<Form>>(form, act));
        return this;
    }

    /// <summary>
    /// Must come before the handler that opens the first dialog, since that call does not return
    /// until the dialog closes.
    /// </summary>
    public Steps Start()
    {
        deadline = DateTime.Now.AddSeconds(20);
        tm.Tick += Tick;
        tm.Start();
        return this;
    }

    void Tick(object s, EventArgs e)
    {
        // The last modal form in OpenForms is the most recently opened one, the one the user would
        // face.
        Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
        if (error == null && DateTime.Now > deadline)
            error = new Exception("no " + (todo.Count > 0 ? todo.Peek().Key : "?") + " dialog; open: " + (f == null ? "none" : f.GetType().Name + " \"" + f.Text + "\""));
        if (error != null)
        {
            // Setting DialogResult ends the modal loop, so the handler that opened the dialog can
            // return.
            if (f != null) f.DialogResult = DialogResult.Cancel;
            return;
        }
        // A dialog of another type on top is left alone until the deadline passes.
        if (f == null || seen.Contains(f) || todo.Count == 0 || f.GetType().Name != todo.Peek().Key) return;
        seen.Add(f);
        Action<Form> act = todo.Dequeue().Value;
        // Each matched dialog gives the next one a fresh 20 s.
        deadline = DateTime.Now.AddSeconds(20);
        // Posted, not run here: Mono does not tick a timer again while its Tick handler runs.
        f.BeginInvoke((Action)(() =>
        {
            // A failed Assert inside a step is caught here and rethrown by Done; the dialog left
            // open is cancelled on the next tick.
            try { act(f); }
            catch (Exception ex) { error = ex; }
        }));
    }

    public void Done()
    {
        // Stopped first, so this timer cannot act on dialogs of a later test.
        tm.Stop();
        if (error != null) throw new Exception("step failed", error);
        // Entries still queued are dialogs that never opened, and their names appear in the
        // failure.
        Assert.Empty(todo.Select(x => x.Key));
    }
}

public class PayrollTests
{
    static void Seed()
    {
        T.NewData();
        // Unit T-7 with fuel card FC-5501 belongs to driver 1, so a fuel advance for that driver
        // can name the card.
        T.Exec(d => d.Connec(), "INSERT INTO Units ([UnitNo],[FuelCard],[DriverID]) VALUES (?,?,?)", "T-7", "FC-5501", "1");
        // Ann Moss, driver 1, with pay type P at 100 percent.
        T.Exec(d => d.Connec(), "INSERT INTO Drivers ([FName],[LName],[PayTipe],[CPM],[Pecnt],[AssUid],[Address],[City],[State],[Zip],[SSN]) VALUES (?,?,?,?,?,?,?,?,?,?,?)",
            "Ann", "Moss", "P", "0", "100", "1", "12 Elm St", "Tulsa", "OK", "74101", "123-45-6789");
        // L-501 was delivered by driver 1 two days ago, inside the default period that runs from
        // seven days back to today. It is priced 1500.00 over 260 miles.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[LFrom],[LTo],[Status],[DeliveredDID],[DeliveredD],[Price],[Distance]) VALUES (?,?,?,?,?,?,?,?)",
            "L-501", "Dallas TX", "Tulsa OK", "Delivered", "1", DateTime.Today.AddDays(-2), "1500.00", "260");
    }

    static PayrollItem Open()
    {
        PayrollItem pi = new PayrollItem();
        // Shown, so the form's load work runs and the driver list and pay grid are filled.
        pi.Show();
        return pi;
    }

    [Fact]
    public void NewPayWithTheLoadTheCashAdvanceAndAnItem()
    {
        Seed();
        // With "0041" stored, the new pay is numbered "0042", and that number is stored once the
        // pay is saved.
        PaySett.Default.NxtPay = "0041";
        PayrollItem pi = Open();
        Assert.Equal("Moss Ann", T.C(pi, "CBDriver").Text);

        // A cash advance of 200, then a fuel advance of 50.
        Steps s = new Steps().On("AddAdvance", f =>
        {
            T.C(f, "TBDesc").Text = "Cash Advance fuel stop";
            T.C(f, "TBAmnt").Text = "200";
            T.Call(f, "BTAdd_Click");
            ((RadioButton)T.C(f, "RBFuel")).Checked = true;
            T.C(f, "TBAmnt").Text = "50";
            T.Call(f, "BTAdd_Click");
            T.Call(f, "button2_Click");
        }).Start();
        T.Call(pi, "BTAdvances_Click");
        s.Done();

        NewEditPay nep = null;
        // NewEditPay's buttons each open a nested dialog, so the later entries must follow that
        // order: PayLoads with its AddPayLoad, AddOtherServ, AddDeductions, then two more
        // AddOtherServ and MessageBoxForm pairs during the save.
        s = new Steps()
            .On("NewEditPay", f =>
            {
                nep = (NewEditPay)f;
                Assert.Equal("0042", nep.TBPayNo.Text);
                Assert.Equal("Pending", nep.CBStats.Text);
                T.Call(f, "BTAddLoads_Click");
                T.Call(f, "BTAddItems_Click");
                T.Call(f, "BTAddDeduction_Click");
                T.Call(f, "BTSaveClose_Click");
            })
            .On("PayLoads", f =>
            {
                T.Call(f, "BTAddSelected_Click");
                ((Button)T.C(f, "BTAddLoads")).PerformClick();
            })
            .On("AddPayLoad", f =>
            {
                AddPayLoad a = (AddPayLoad)f;
                Assert.Equal("1500.00", a.TBFinalAmnt.Text);
                // 25 percent of 1500.00 gives 375.00, the amount on the L1 line.
                a.TBCPMPerc.Text = "25";
                T.Call(f, "BTOk_Click");
            })
            .On("AddOtherServ", f =>
            {
                AddOtherServ a = (AddOtherServ)f;
                a.ATBItem.Text = "BONUS";
                a.ATBDesc.Text = "Safety bonus";
                a.TBRate.Text = "50";
                T.Call(f, "BTOk_Click");
            })
            .On("AddDeductions", f =>
            {
                // Each advance is added twice: the second time is refused, so it is deducted once.
                T.Call(f, "BTAddCash_Click");
                T.Call(f, "BTAddCash_Click");
                T.Call(f, "BTAddFuel_Click");
                T.Call(f, "BTAddFuel_Click");
                ((Button)T.C(f, "BTCloseAdd")).PerformClick();
            })
            .On("AddOtherServ", f => T.Call(f, "BTOk_Click"))
            .On("MessageBoxForm", f => f.DialogResult = DialogResult.OK)
            .On("AddOtherServ", f => T.Call(f, "BTOk_Click"))
            .On("MessageBoxForm", f => f.DialogResult = DialogResult.OK)
            .Start();
        T.Call(pi, "BTNew_Click");
        s.Done();

        DataRow pay = T.Query(d => d.ConPay(), "SELECT * FROM DPays").Rows.Cast<DataRow>().Single();
        Assert.Equal("0042", pay["PayNo"]);
        Assert.Equal("1", pay["Did"]);
        Assert.Equal("Moss Ann", pay["DNam"]);
        Assert.Equal("Pending", pay["Sttus"]);
        // Gross is 375.00 + 50.00 = 425.00, deductions are -200.00 + -50.00 = -250.00, so the
        // amount is 425.00 - 250.00 = 175.00.
        Assert.Equal("425.00", pay["Gross"]);
        Assert.Equal("-250.00", pay["Deducts"]);
        Assert.Equal("-200.00", pay["CashAd"]);
        Assert.Equal("-50.00", pay["FuelAd"]);
        Assert.Equal("175.00", pay["Amnt"]);
        // The period runs from seven days back to today.
        Assert.Equal(DateTime.Today.AddDays(-7).ToShortDateString(), pay["DTFrom"]);
        Assert.Equal(DateTime.Today.ToShortDateString(), pay["DTTo"]);
        Assert.Equal("0042", PaySett.Default.NxtPay);
        // Lines come in insertion order: the load, the item with an empty LID, the cash advance,
        // then the fuel advance. A lines add and D lines deduct.
        DataTable lines = T.Query(d => d.ConPay(), "SELECT LID, ItemNo, Amnt, DedorAdd FROM DPaysData WHERE PayId=? ORDER BY ID", "0042");
        Assert.Equal(new[] { "L1|L-501|375.00|A", "|BONUS|50.00|A", "C1|CADD|-200.00|D", "F1|FADD|-50.00|D" },
            lines.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        // PayrollItem's grid is reloaded with the one new pay.
        Assert.Equal(1, ((DataGridView)T.C(pi, "DgvPays")).Rows.Count);
        pi.Close();
    }

    // A pay as NewEditPay saves it: the load at 100% and the cash advance as a deduction.
    static void SeedPay(string payNo, DateTime to)
    {
        // The header totals agree with the lines below: Gross 1500.00 less the -200.00 cash gives
        // Amnt 1300.00, and DTFrom is seven days before DTTo.
        T.Exec(d => d.ConPay(), "INSERT INTO DPays ([Did],[PayNo],[DTFrom],[DTTo],[Amnt],[Sttus],[DtePaid],[Deducts],[Gross],[FuelAd],[CashAd],[Comm],[DNam]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
            "1", payNo, to.AddDays(-7).ToShortDateString(), to.ToShortDateString(), "1300.00", "Pending", "", "-200.00", "1500.00", "0.00", "-200.00", "", "Moss Ann");
        T.Exec(d => d.ConPay(), "INSERT INTO DPaysData ([LID],[DID],[ItemNo],[Desc],[Miles],[Units],[Rate],[Amnt],[DelDate],[TxAble],[TxAbleTypeID],[DedorAdd],[PayId]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
            "L1", "1", "L-501", "Dallas TX to Tulsa OK", "260", "1", "1500.00", "1500.00", to.ToShortDateString(), "1", "001", "A", payNo);
        T.Exec(d => d.ConPay(), "INSERT INTO DPaysData ([LID],[DID],[ItemNo],[Desc],[Miles],[Units],[Rate],[Amnt],[DelDate],[TxAble],[TxAbleTypeID],[DedorAdd],[PayId]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)",
            "C1", "1", "CADD", "Cash Advance", "0", "1", "-200.00", "-200.00", to.ToShortDateString(), "", "001", "D", payNo);
    }

    [Fact]
    public void EditPayAddsAnItemAndNotesAndTheTipCanBeTurnedOff()
    {
        Seed();
        SeedPay("0042", DateTime.Today);
        // "Y" makes EditTip open before the pay; checking CBNoShow there stores "N".
        dFoltvt.Default.EditTipPay = "Y";
        PayrollItem pi = Open();

        DataGridView grid = null;
        Steps s = new Steps()
            .On("EditTip", f =>
            {
                ((CheckBox)T.C(f, "CBNoShow")).Checked = true;
                ((Button)T.C(f, "BTOk")).PerformClick();
            })
            .On("NewEditPay", f =>
            {
                NewEditPay nep = (NewEditPay)f;
                Assert.Equal("0042", nep.TBPayNo.Text);
                Assert.Equal("Pending", nep.CBStats.Text);
                T.Call(f, "BTAddItems_Click");
                grid = (DataGridView)T.C(f, "DgvNewPay");
                // The two seeded lines plus the new TARP line, which is selected.
                Assert.Equal(3, grid.Rows.Count);
                Assert.True(grid.Rows[2].Selected);
                T.Call(f, "BTAddNotes_Click");
                T.Call(f, "BTSaveClose_Click");
            })
            .On("AddOtherServ", f =>
            {
                AddOtherServ a = (AddOtherServ)f;
                a.ATBItem.Text = "TARP";
                // 2 units at 25 add 50.00, so Gross becomes 1550.00 and Amnt 1550.00 - 200.00 =
                // 1350.00.
                a.TBUnits.Text = "2";
                a.TBRate.Text = "25";
                T.Call(f, "BTOk_Click");
            })
            .On("AddNotes", f =>
            {
                ((AddNotes)f).TBNts.Text = "Tarp paid twice";
                f.DialogResult = DialogResult.OK;
            })
            .Start();
        T.Call(pi, "BTEdit_Click");
        s.Done();

        Assert.Equal("N", dFoltvt.Default.EditTipPay);
        DataRow pay = T.Query(d => d.ConPay(), "SELECT * FROM DPays").Rows.Cast<DataRow>().Single();
        Assert.Equal("1550.00", pay["Gross"]);
        Assert.Equal("1350.00", pay["Amnt"]);
        Assert.Equal("Pending", pay["Sttus"]);
        Assert.Equal("Tarp paid twice", pay["Comm"]);
        Assert.Equal(DateTime.Today.AddDays(-7).ToShortDateString(), pay["DTFrom"]);
        Assert.Equal(3, T.Query(d => d.ConPay(), "SELECT * FROM DPaysData WHERE PayId=?", "0042").Rows.Count);
        Assert.Equal("1550.00", ((DataGridView)T.C(pi, "DgvPays")).Rows[0].Cells["Gross"].Value);

        // An item added and the pay left with Close, not Save: the header totals follow the lines too.
        s = new Steps()
            .On("NewEditPay", f =>
            {
                T.Call(f, "BTAddItems_Click");
                T.Call(f, "BTCancel_Click");
            })
            .On("AddOtherServ", f =>
            {
                ((AddOtherServ)f).TBRate.Text = "10";
                T.Call(f, "BTOk_Click");
            })
            .Start();
        T.Call(pi, "BTEdit_Click");
        s.Done();
        pay = T.Query(d => d.ConPay(), "SELECT * FROM DPays").Rows.Cast<DataRow>().Single();
        Assert.Equal("1560.00", pay["Gross"]);
        Assert.Equal("1360.00", pay["Amnt"]);
        pi.Close();
    }

    [Fact]
    public void PrintGivesTheStubWithTheYearToDateTotalsOfItsYear()
    {
        Seed();
        // Three pays, each with 1500.00 gross and -200.00 cash: one on 20 December of last year,
        // one on 1 January, and one today.
        SeedPay("0040", new DateTime(DateTime.Today.Year - 1, 12, 20));
        SeedPay("0041", new DateTime(DateTime.Today.Year, 1, 1));
        SeedPay("0042", DateTime.Today);
        PayrollItem pi = Open();

        // The dialog that printing opens is cancelled, and the page handler is called by hand
        // below.
        Steps s = new Steps().On("DialogForm", f => f.DialogResult = DialogResult.Cancel).Start();
        T.Call(pi, "BTPrint_Click");
        s.Done();

        object ppc = T.Get(pi, "PPC");
        // For the selected pay, the two pays of this year give 3000.00 gross, -400.00 cash and
        // -400.00 total deductions, so net is 2600.00; last year's pay is not counted.
        Assert.Equal(new[] { "3000.00", "0.00", "-400.00", "-400.00", "2600.00" },
            new[] { "YGros", "YFuel", "YCash", "YtotDed", "YNet" }.Select(n => (string)T.Get(ppc, n)));
        using (Bitmap page = new Bitmap(850, 1100))
        using (Graphics g = Graphics.FromImage(page))
        {
            // An 850 x 1100 page with 100-pixel margins on every side.
            PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), new PageSettings());
            T.Call(ppc, "ThePrintDocument_PrintPage", null, e);
            Assert.False(e.HasMorePages);
        }
        // The printed pay has two lines: the load and the cash advance.
        Assert.Equal(2, ((DataTable)T.Get(ppc, "DttaPayD")).Rows.Count);
        Assert.Equal("Moss", ((DataTable)T.Get(ppc, "DttaDrv")).Rows[0]["LName"]);

        // An older pay sums the pays of its own year up to its end: 0041 leaves out the later 0042, 0040 the next year's.
        DataGridView pays = (DataGridView)T.C(pi, "DgvPays");
        foreach (int row in new[] { 1, 2 })
        {
            pays.CurrentCell = pays.Rows[row].Cells["PayNo"];
            s = new Steps().On("DialogForm", f => f.DialogResult = DialogResult.Cancel).Start();
            T.Call(pi, "BTPrint_Click");
            s.Done();
            // The pay number is prefixed, so a failure names the row it came from.
            Assert.Equal(pays.Rows[row].Cells["PayNo"].Value + " 1500.00", pays.Rows[row].Cells["PayNo"].Value + " " + T.Get(T.Get(pi, "PPC"), "YGros"));
        }
        pi.Close();
    }

    [Fact]
    public void MarkPaidFlagsTheLoadAndTheAdvanceSoTheyAreNotOfferedAgain()
    {
        Seed();
        // An unpaid ("UnP") cash advance for driver 1, which the pay below deducts.
        T.Exec(d => d.ConDed(), "INSERT INTO CashAd ([DID],[Desc],[Amnt],[Dte],[Paied],[Tajm],[Tipe]) VALUES (?,?,?,?,?,?,?)",
            "1", "Cash Advance", "200.00", DateTime.Today.ToShortDateString(), "UnP", "20240101120000", "C");
        SeedPay("0042", DateTime.Today);
        PayrollItem pi = Open();

        // Yes answers the confirmation that marking paid asks for.
        T.Answer(DialogResult.Yes);
        T.Call(pi, "BTPaid_Click");

        DataRow pay = T.Query(d => d.ConPay(), "SELECT * FROM DPays").Rows[0];
        Assert.Equal("Paid", pay["Sttus"]);
        Assert.Equal(DateTime.Today.ToShortDateString(), pay["DtePaid"]);
        // The load's PaidToDrvrID and the advance's Paied both take the pay number 0042.
        Assert.Equal("0042", T.Query(d => d.Connec(), "SELECT PaidToDrvrID FROM Loads").Rows[0][0]);
        Assert.Equal("0042", T.Query(d => d.ConDed(), "SELECT Paied FROM CashAd").Rows[0][0]);
        Assert.Equal("Paid", ((DataGridView)T.C(pi, "DgvPays")).Rows[0].Cells["Sttus"].Value);
        // The load and advance lists for driver 1 are built without Show, and both are now empty
        // because the two rows are flagged.
        Assert.Equal(0, ((DataGridView)T.C(new PayLoads("1"), "DgvAddLoad")).Rows.Count);
        Assert.Equal(0, ((DataGridView)T.C(new AddDeductions("1"), "DvgCash")).Rows.Count);
        pi.Close();
    }

    [Fact]
    public void AFuelAdvanceCarriesTheUnitAndItsFuelCard()
    {
        Seed();
        PayrollItem pi = Open();

        string said = null;
        Steps s = new Steps().On("AddAdvance", f =>
        {
            ((RadioButton)T.C(f, "RBFuel")).Checked = true;
            // The description takes the fuel card from driver 1's unit, including the trailing
            // space.
            Assert.Equal("Fuel Advance. Card No. FC-5501 ", T.C(f, "TBDesc").Text);
            // An amount with no digits is refused as a missing one is.
            T.C(f, "TBAmnt").Text = "n/a";
            T.Call(f, "BTAdd_Click");
            // "1234.5" is stored and totalled as "1,234.50".
            T.C(f, "TBAmnt").Text = "1234.5";
            T.Call(f, "BTAdd_Click");
            Assert.Equal("1,234.50", T.C(f, "TBtot").Text);
            T.Call(f, "button2_Click");
        }).On("MessageBoxForm", f => { said = f.Text; f.DialogResult = DialogResult.OK; }).Start();
        T.Call(pi, "BTAdvances_Click");
        s.Done();
        Assert.Equal("Unable to Add", said);

        DataRow fuel = T.Query(d => d.ConDed(), "SELECT * FROM FuelAd").Rows.Cast<DataRow>().Single();
        // DID and UID are both 1, the amount is kept as formatted text, and the row is dated
        // today, unpaid, with type F.
        Assert.Equal(new object[] { "1", "1", "FC-5501", "1,234.50", DateTime.Today.ToShortDateString(), "UnP", "F" },
            new[] { "DID", "UID", "FCard", "Amnt", "Dte", "Paied", "Tipe" }.Select(c => fuel[c]));
        pi.Close();
    }

    [Fact]
    public void SaveWithoutAPayNumberIsRefused()
    {
        Seed();
        // The next number would be 0042, and the refused save must leave the stored "0041"
        // unchanged.
        PaySett.Default.NxtPay = "0041";
        PayrollItem pi = Open();

        string said = null;
        Steps s = new Steps()
            .On("NewEditPay", f =>
            {
                T.Call(f, "BTAddItems_Click");
                ((NewEditPay)f).TBPayNo.Text = " ";
                T.Call(f, "BTSaveClose_Click");
                Assert.True(f.Visible);
                // Cancel asks first, and the second MessageBoxForm answers Yes, so the pay and its
                // item are dropped.
                T.Call(f, "BTCancel_Click");
            })
            .On("AddOtherServ", f =>
            {
                ((AddOtherServ)f).TBRate.Text = "50";
                T.Call(f, "BTOk_Click");
            })
            .On("MessageBoxForm", f => { said = f.Text; f.DialogResult = DialogResult.OK; })
            .On("MessageBoxForm", f => f.DialogResult = DialogResult.Yes)
            .Start();
        T.Call(pi, "BTNew_Click");
        s.Done();

        Assert.Equal("Save Error", said);
        Assert.Equal(0, T.Query(d => d.ConPay(), "SELECT * FROM DPays").Rows.Count);
        Assert.Equal(0, T.Query(d => d.ConPay(), "SELECT * FROM DPaysData").Rows.Count);
        Assert.Equal("0041", PaySett.Default.NxtPay);
        pi.Close();
    }

    [Fact]
    public void AddPayLoadFollowsPercentOrCpmAndNeedsNumbers()
    {
        // The values are set before Show, so the first amount is computed from them once the form
        // shows.
        AddPayLoad a = new AddPayLoad();
        a.TBLodMils.Text = "500";
        a.TBLodAmnt.Text = "1500";
        a.RBPercent.Checked = true;
        a.TBCPMPerc.Text = "25";
        a.Show();
        // Percent mode: 25 percent of 1500 gives 375.00.
        Assert.Equal("375.00", a.TBFinalAmnt.Text);

        a.RBCPM.Checked = true;
        Assert.Equal("CPM", a.LBLCpmPerc.Text);
        // CPM mode: 0.55 per mile over 500 miles gives 275.00.
        a.TBCPMPerc.Text = "0.55";
        Assert.Equal("275.00", a.TBFinalAmnt.Text);

        // Without miles the final amount is cleared, and OK is refused with DialogResult left at
        // None.
        a.TBLodMils.Text = "";
        Assert.Equal("", a.TBFinalAmnt.Text);
        T.Answer(DialogResult.OK);
        T.Call(a, "BTOk_Click");
        Assert.Equal(DialogResult.None, a.DialogResult);
        a.Close();
    }
}
