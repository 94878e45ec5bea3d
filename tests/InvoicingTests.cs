/*
 * Drives the invoicing windows against two data files: the main one, holding Brokers, Loads and
 * Remind, and the invoice one, holding Invoicing and InvData. Customers are entered through the
 * Brokers window so they get real IDs. Loads, invoices and items are seeded directly, with "Uni"
 * in a load's InvNum meaning the load is on no invoice. Each test opens a list of one customer's
 * invoices, acts on it through the button handlers, and checks both data files and the window's
 * fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelriNor;
using Xunit;

// Invoicing: Inv, Brokers, Inv_Invoices, AddEdtInv (with AddLoad, AddOtherServ, GetBroID), ViewInv,
// InvPaidConf and Inv_CompdetailsSettings, opened as Inv and MainW open them.
public class InvoicingTests
{
    // A fresh data folder; Inv also reads its tab images from the program folder (the test host's).
    static void Data()
    {
        T.NewData();
        // The images are copied over any earlier copies so every run sees the same files.
        string dst = Path.Combine(Application.StartupPath, "Rsource");
        Directory.CreateDirectory(dst);
        foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rsource")))
            File.Copy(f, Path.Combine(dst, Path.GetFileName(f)), true);
    }

    // A customer entered through the Brokers window; gives its ID.
    static string Customer(string name)
    {
        Brokers b = new Brokers();
        b.Show();
        // BTNew opens a blank customer and, pressed again, saves it; after the save TBHid holds
        // the new row's ID.
        T.Call(b, "BTNew_Click");
        T.C(b, "TBBName").Text = name;
        T.C(b, "TBAddress").Text = "12 Main St";
        T.C(b, "TBCity").Text = "Springfield";
        T.Call(b, "BTNew_Click");
        string id = T.C(b, "TBHid").Text;
        b.Close();
        return id;
    }

    // Loads come from the loads forms; a delivered one is seeded.
    static void Delivered(string numb, string broker, string price, string invNum)
    {
        // Every seeded load runs Chicago to Dallas, delivered on 1 March 2024, with its price as
        // text and invNum either "Uni" or an invoice number.
        T.Exec(d => d.Connec(), "INSERT INTO Loads ([Numb],[LFrom],[LTo],[Broker],[Status],[DeliveredD],[Price],[InvNum]) VALUES (?,?,?,?,?,?,?,?)",
            numb, "Chicago", "Dallas", broker, "Delivered", new DateTime(2024, 3, 1), price, invNum);
    }

    static void Invoice(string num, string brokId, DateTime date, DateTime due, string status, string amount)
    {
        // The balance starts equal to the amount; PO and comment are fixed so edits can be seen to
        // change them.
        T.Exec(d => d.ConInv(), "INSERT INTO Invoicing ([InvNum],[InvAmt],[InvDate],[InvDue],[PendPaid],[InvBal],[BrokID],[InvPO],[InvComm]) VALUES (?,?,?,?,?,?,?,?,?)",
            num, amount, date, due, status, amount, brokId, "PO-1", "net 30");
    }

    static void Item(string num, string item, string lodId, string price)
    {
        // LodID holds the load's row ID, or "OI" for an item that is not a load; Rte and ItemPrice
        // both get the price.
        T.Exec(d => d.ConInv(), "INSERT INTO InvData ([ItemNo],[LodID],[Description],[Unts],[Rte],[ItemPrice],[InvNo]) VALUES (?,?,?,?,?,?,?)",
            item, lodId, "Chicago  to Dallas", "1", price, price, num);
    }

    // The invoice list of one customer, as Inv's Manage Invoices opens it.
    static Inv_Invoices List(string brokId)
    {
        Inv_Invoices l = new Inv_Invoices();
        // The customer ID must be set before LoadInv, which reads it.
        l.TbBroID = brokId;
        l.LoadInv();
        l.Show();
        return l;
    }

    static string Col(string file, string sql)
    {
        // Joins the first column of every row with commas; "inv" selects the invoice file and any
        // other value the main one. No rows gives "".
        return string.Join(",", T.Query(d => file == "inv" ? d.ConInv() : d.Connec(), sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
    }

    [Fact]
    public void BrokersAddsEditsAndDeletesACustomerWithItsReminders()
    {
        Data();
        Brokers b = new Brokers();
        b.Show();
        T.Call(b, "BTNew_Click");
        string refusal = null;
        T.Answer(f => refusal = f.Text, DialogResult.OK);
        T.Call(b, "BTNew_Click");
        // A blank customer is refused under the title New Customer, and nothing is stored.
        Assert.Equal("New Customer", refusal);
        Assert.Equal("0", Col("main", "SELECT COUNT(*) FROM Brokers"));

        string[] boxes = { "TBBName", "TBBNumb", "TBAddress", "TBCity", "TBState", "TBZip", "TBPhone", "TBFax", "TBContact", "TBmemoo", "TBRatin" };
        foreach (string t in boxes)
            T.C(b, t).Text = t.Substring(2) + " x";
        T.Call(b, "BTNew_Click");
        DataRow r = T.Query(d => d.Connec(), "SELECT * FROM Brokers").Rows[0];
        foreach (string t in boxes)
            Assert.Equal(t.Substring(2) + " x", r[t.Substring(2)]);
        string id = r["ID"].ToString();
        Assert.Equal(id, T.C(b, "TBHid").Text);

        T.Call(b, "BTEdit_Click");
        T.C(b, "TBCity").Text = "Dayton";
        T.Call(b, "BTEdit_Click");
        Assert.Equal("Dayton", Col("main", "SELECT City FROM Brokers"));
        // GetBNam finds the customer's name from its ID; once the row is deleted it gives "".
        Assert.Equal("BName x", new GetBroID().GetBNam(id));

        string did = null, typ = null;
        T.Answer(f => { did = ((Drivers_Alerts)f).did; typ = ((Drivers_Alerts)f).typ; }, DialogResult.Cancel);
        T.Call(b, "BTReminders_Click");
        // Customer reminders are keyed B plus the ID, with type B.
        Assert.Equal("B" + id, did);
        Assert.Equal("B", typ);

        // A reminder for this customer is inserted directly, so the delete can be seen to remove
        // it.
        T.Exec(d => d.Connec(), "INSERT INTO Remind ([DID],[RemNam],[RemType],[Remresolved]) VALUES (?,?,?,?)", "B" + id, "Credit", "B", "N");
        T.Answer(DialogResult.Yes);
        T.Call(b, "BTDelete_Click");
        Assert.Equal("0", Col("main", "SELECT COUNT(*) FROM Brokers"));
        Assert.Equal("0", Col("main", "SELECT COUNT(*) FROM Remind"));
        Assert.Equal("", new GetBroID().GetBNam(id));
        b.Close();
    }

    [Fact]
    public void InvFindsACustomerAndOpensItsInvoices()
    {
        Data();
        Customer("Acme Freight");
        string blue = Customer("Blue Line");
        Inv inv = new Inv();
        inv.Show();
        TextBox find = (TextBox)T.C(inv, "TBBroSearch");
        // "Bl" begins Blue Line, so that customer is chosen.
        find.Text = "Bl";
        Assert.Equal("Blue Line", T.C(inv, "TBBrokName").Text);
        find.Text = "Blx";
        // "Blx" matches nothing: the box turns red and the last match stays chosen.
        Assert.Equal(Color.Red, find.ForeColor);
        Assert.Equal("Blue Line", T.C(inv, "TBBrokName").Text);

        string title = null, broker = null;
        T.Answer(f => { title = f.Text; broker = ((Inv_Invoices)f).TbBroID; }, DialogResult.Cancel);
        T.Call(inv, "BTInvcs_Click");
        // The invoice list is titled with the customer's name and gets its ID.
        Assert.Equal("Invoices for: Blue Line", title);
        Assert.Equal(blue, broker);
        inv.Close();
    }

    [Fact]
    public void NewInvoiceWithTwoLoadsAndAnOtherItem()
    {
        Data();
        string id = Customer("Acme Freight");
        Delivered("L-1", "Acme Freight", "1850", "Uni");
        Delivered("L-2", "Acme Freight", "1200.5", "Uni");
        // L-3 belongs to another customer, so only L-1 and L-2 are offered.
        Delivered("L-3", "Blue Line", "99", "Uni");
        Invoice("00040", id, DateTime.Today, DateTime.Today, "Paid", "10.00");
        // The next invoice number is taken from this setting, and a saved invoice advances it.
        InvSettings.Default.InvNo = "00041";
        Inv_Invoices l = List(id);
        int offered = 0;
        string number = null, total = null;
        // A modal dialog opened from inside an answer needs its own answer (one timer per level).
        T.Answer(f =>
        {
            number = ((AddEdtInv)f).TBInvAddED.Text;
            // A stored number is typed first; the save refuses it and the number is corrected.
            ((AddEdtInv)f).TBInvAddED.Text = "00040";
            T.Answer(a =>
            {
                DataGridView g = (DataGridView)T.C(a, "Dgv");
                offered = g.Rows.Count;
                g.SelectAll();
                T.Call(a, "BTOk_Click");
            }, DialogResult.OK);
            T.Call(f, "BTAddLoad_Click");
            T.Answer(a =>
            {
                AddOtherServ o = (AddOtherServ)a;
                o.ATBItem.Text = "FSC";
                o.ATBDesc.Text = "Fuel surcharge";
                o.TBUnits.Text = "2";
                o.TBRate.Text = "75";
                T.Call(a, "BTOk_Click");
            }, DialogResult.OK);
            T.Call(f, "BTAddOther_Click");
            // A toll added and removed again is not stored.
            T.Answer(a =>
            {
                ((AddOtherServ)a).ATBItem.Text = "TOLL";
                ((AddOtherServ)a).TBUnits.Text = "1";
                ((AddOtherServ)a).TBRate.Text = "25.75";
                T.Call(a, "BTOk_Click");
            }, DialogResult.OK);
            T.Call(f, "BTAddOther_Click");
            DataGridView items = (DataGridView)T.C(f, "Dgv");
            // Rows[3] is the toll, the fourth item after L-1, L-2 and FSC.
            items.CurrentCell = items.Rows[3].Cells["ItemNo"];
            T.Answer(DialogResult.OK);
            T.Call(f, "BTRemoveItem_Click");
            total = T.C(f, "TBTotInvAmt").Text;
            T.C(f, "TBPo").Text = "PO-77";
            T.Answer(DialogResult.Yes, DialogResult.OK);
            T.Call(f, "BTSaveInv_Click");
            ((AddEdtInv)f).TBInvAddED.Text = "00041";
            T.Answer(DialogResult.Yes, DialogResult.OK);
            T.Call(f, "BTSaveInv_Click");
        }, DialogResult.None);
        T.Call(l, "BtNew_Click");

        Assert.Equal(2, offered);
        Assert.Equal("00041", number);
        // 1850 + 1200.50 + FSC at 2 × 75 = 150 gives 3200.50; the removed 25.75 toll is not
        // counted.
        Assert.Equal("3200.50", total);
        DataRow r = T.Query(d => d.ConInv(), "SELECT * FROM Invoicing WHERE InvNum='00041'").Rows[0];
        Assert.Equal("3200.50", r["InvAmt"]);
        Assert.Equal("Pending", r["PendPaid"]);
        Assert.Equal(id, r["BrokID"]);
        Assert.Equal("PO-77", r["InvPO"]);
        Assert.Equal(DateTime.Today, r["InvDate"]);
        Assert.Equal(DateTime.Today.AddDays(1), r["InvDue"]);
        Assert.Equal("L-1,L-2,FSC", Col("inv", "SELECT ItemNo FROM InvData ORDER BY ID"));
        Assert.Equal("1850.00,1200.50,150.00", Col("inv", "SELECT ItemPrice FROM InvData ORDER BY ID"));
        // Load items carry their load's ID, and the fuel surcharge carries OI.
        Assert.Equal("1,2,OI", Col("inv", "SELECT LodID FROM InvData ORDER BY ID"));
        Assert.Equal("00041,00041,00041", Col("inv", "SELECT InvNo FROM InvData"));
        // Both invoiced loads now carry 00041, while the other customer's load stays Uni.
        Assert.Equal("00041,00041,Uni", Col("main", "SELECT InvNum FROM Loads ORDER BY ID"));
        // Saving 00041 moves the setting on to 00042.
        Assert.Equal("00042", InvSettings.Default.InvNo);
        // The list is refreshed, with the new invoice after 00040.
        Assert.Equal("00041", ((DataGridView)T.C(l, "DgvInv"))["InvNum", 1].Value);
        l.Close();
    }

    [Fact]
    public void AnOtherItemWithoutARateIsRefused()
    {
        Data();
        // With units but no rate the item is refused under the title Add Item, and the invoice
        // grid stays empty.
        AddEdtInv a = new AddEdtInv("N", Customer("Acme Freight"), "", "");
        a.Show();
        string refusal = null;
        T.Answer(f =>
        {
            ((AddOtherServ)f).ATBItem.Text = "FSC";
            ((AddOtherServ)f).TBUnits.Text = "2";
            T.Answer(m => refusal = m.Text, DialogResult.OK);
            T.Call(f, "BTOk_Click");
        }, DialogResult.Cancel);
        T.Call(a, "BTAddOther_Click");
        Assert.Equal("Add Item", refusal);
        Assert.Equal(0, ((DataGridView)T.C(a, "Dgv")).Rows.Count);
        a.Dispose();
    }

    // An item stored without a price is skipped by the total instead of stopping the edit; a load
    // removed from the invoice is uninvoiced and its item deleted.
    [Fact]
    public void EditShowsTheInvoiceEvenWithAnItemWithoutPriceRemovesALoadAndSavesIt()
    {
        Data();
        string id = Customer("Acme Freight");
        // L-1 is already on invoice 00007, so removing its item must set it back to Uni.
        Delivered("L-1", "Acme Freight", "1850", "00007");
        Invoice("00007", id, new DateTime(2024, 3, 2), new DateTime(2024, 4, 1), "Pending", "1850.00");
        Item("00007", "L-1", "1", "1850.00");
        // The NOTE item has an empty price.
        Item("00007", "NOTE", "OI", "");
        Inv_Invoices l = List(id);
        string name = null, total = null, shown = null;
        DateTime date = DateTime.MinValue;
        T.Answer(f =>
        {
            name = T.C(f, "TBBrokName").Text;
            total = T.C(f, "TBTotInvAmt").Text;
            date = ((DateTimePicker)T.C(f, "TBInvDte")).Value;
            // OK and Yes answer the removal's two messages; the current item is the first one,
            // L-1.
            T.Answer(DialogResult.OK, DialogResult.Yes);
            T.Call(f, "BTRemoveItem_Click");
            shown = string.Join(",", ((DataGridView)T.C(f, "Dgv")).Rows.Cast<DataGridViewRow>().Select(x => x.Cells["ItemNo"].Value));
            T.C(f, "TBPo").Text = "PO-9";
            ((DateTimePicker)T.C(f, "TBDteDue")).Value = new DateTime(2024, 5, 1);
            T.C(f, "TBComm").Text = "thanks";
            T.Answer(DialogResult.OK);
            T.Call(f, "BTSaveInv_Click");
        }, DialogResult.OK);
        T.Call(l, "BTEdit_Click");

        Assert.Equal("Acme Freight", name);
        // The empty price is skipped, so the total is L-1's 1850.00 alone.
        Assert.Equal("1850.00", total);
        Assert.Equal(new DateTime(2024, 3, 2), date);
        DataRow r = T.Query(d => d.ConInv(), "SELECT * FROM Invoicing").Rows[0];
        Assert.Equal("PO-9", r["InvPO"]);
        Assert.Equal(new DateTime(2024, 5, 1), r["InvDue"]);
        Assert.Equal(new DateTime(2024, 3, 2), r["InvDate"]);
        Assert.Equal("thanks", r["InvComm"]);
        // With only the priceless NOTE left, the saved amount is 0.00, while the invoice date
        // stays as it was.
        Assert.Equal("0.00", r["InvAmt"]);
        Assert.Equal("NOTE", shown);
        Assert.Equal("NOTE", Col("inv", "SELECT ItemNo FROM InvData"));
        Assert.Equal("Uni", Col("main", "SELECT InvNum FROM Loads"));

        // Loads added in an edit are marked with the invoice's number when it is saved; on a
        // day-first culture the due date picked is the one stored.
        Delivered("L-2", "Acme Freight", "1200", "Uni");
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // Under en-GB the short date is day-first, so 2 May could be stored as 5 February if the
        // picked date were read back through the culture's format.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        try
        {
            T.Answer(f =>
            {
                T.Answer(a => { ((DataGridView)T.C(a, "Dgv")).SelectAll(); T.Call(a, "BTOk_Click"); }, DialogResult.OK);
                T.Call(f, "BTAddLoad_Click");
                ((DateTimePicker)T.C(f, "TBDteDue")).Value = new DateTime(2024, 5, 2);
                T.Answer(DialogResult.OK);
                T.Call(f, "BTSaveInv_Click");
            }, DialogResult.OK);
            T.Call(l, "BTEdit_Click");
        }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        // L-2, added during the edit, is marked with 00007 on save, as is L-1 again.
        Assert.Equal("00007,00007", Col("main", "SELECT InvNum FROM Loads ORDER BY ID"));
        Assert.Equal(new DateTime(2024, 5, 2), T.Query(d => d.ConInv(), "SELECT InvDue FROM Invoicing").Rows[0][0]);
        l.Close();
    }

    [Fact]
    public void ViewShowsTheInvoice()
    {
        Data();
        string id = Customer("Acme Freight");
        Invoice("00007", id, new DateTime(2024, 3, 2), new DateTime(2024, 4, 1), "Pending", "1850.00");
        Item("00007", "L-1", "1", "1850.00");
        Inv_Invoices l = List(id);
        string name = null, address = null, total = null, columns = null;
        int items = 0;
        T.Answer(f =>
        {
            name = T.C(f, "TBName").Text;
            address = T.C(f, "TBAddress").Text;
            total = T.C(f, "TBTotal").Text;
            DataGridView g = (DataGridView)T.C(f, "Dgv");
            items = g.Rows.Count;
            columns = string.Join(",", g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
        }, DialogResult.Cancel);
        T.Call(l, "BTViewInv_Click");

        Assert.Equal("Acme Freight", name);
        Assert.StartsWith("12 Main St", address);
        // Only the street and city were entered, so the two empty parts after the city leave the
        // trailing ", , ".
        Assert.EndsWith("Springfield, , ", address);
        // The total is formatted as currency in the current culture.
        Assert.Equal(string.Format("{0:c}", 1850.0), total);
        Assert.Equal(1, items);
        // The grid shows only these five columns, in this order.
        Assert.Equal("ItemNo,Description,Unts,Rte,ItemPrice", columns);

        // An invoice without a due date is shown with the due date blank.
        T.Exec(d => d.ConInv(), "UPDATE Invoicing SET InvDue=NULL");
        string due = null;
        T.Answer(f => due = T.C(f, "InvDue").Text, DialogResult.Cancel);
        T.Call(l, "BTViewInv_Click");
        // A NULL due date is shown as an empty field.
        Assert.Equal("", due);
        l.Close();
    }

    // Pages are drawn through ViewInv's own handler; each page goes on from the first item not yet printed.
    [Fact]
    public void ALongInvoicePrintsOnTwoPagesAndAgainFromTheStart()
    {
        Data();
        string id = Customer("Acme Freight");
        Invoice("00007", id, new DateTime(2024, 3, 2), new DateTime(2024, 4, 1), "Pending", "5000.00");
        // Fifty 100.00 items are more than one page holds at these bounds.
        for (int i = 0; i < 50; i++)
            Item("00007", "L-" + i, "OI", "100.00");
        ViewInv v = new ViewInv("00007", "");
        v.Show();
        using (Bitmap page = new Bitmap(850, 1100))
        using (Graphics g = Graphics.FromImage(page))
        {
            for (int run = 0; run < 2; run++)
            {
                int pages = 0;
                PrintPageEventArgs e;
                do
                {
                    e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    T.Call(v, "ThePrintDocument_PrintPage", null, e);
                    pages++;
                } while (e.HasMorePages && pages < 5);
                // A second run that also needs two pages shows printing starts again from the
                // first item.
                Assert.Equal(2, pages);
            }
        }
        v.Close();
    }

    [Fact]
    public void ConfirmPaidStoresDateAndCommentAndThenOnlyShowsThem()
    {
        Data();
        string id = Customer("Acme Freight");
        Invoice("00007", id, new DateTime(2024, 3, 2), DateTime.Today.AddDays(30), "Pending", "1850.00");
        Inv_Invoices l = List(id);
        T.Answer(f =>
        {
            ((InvPaidConf)f).TBDte.Value = new DateTime(2024, 3, 20);
            ((InvPaidConf)f).TBPaidComm.Text = "cheque 4411";
            T.Call(f, "BTConf_Click");
        }, DialogResult.OK);
        T.Call(l, "BTInvPaid_Click");

        DataRow r = T.Query(d => d.ConInv(), "SELECT * FROM Invoicing").Rows[0];
        Assert.Equal("Paid", r["PendPaid"]);
        // The paid date is stored month-first, as MM/dd/yyyy text.
        Assert.Equal("03/20/2024", r["InvDatePaid"]);
        Assert.Equal("cheque 4411", r["InvPaidComm"]);
        // A paid invoice can no longer be edited, and its paid button turns into a viewer.
        Assert.False(T.C(l, "BTEdit").Enabled);
        Assert.Equal("View Paid Comments", T.C(l, "BTInvPaid").Text);

        string shown = null;
        bool readOnly = false;
        T.Answer(f => { shown = ((InvPaidConf)f).TBPaidComm.Text; readOnly = ((InvPaidConf)f).TBPaidComm.ReadOnly; }, DialogResult.Cancel);
        T.Call(l, "BTInvPaid_Click");
        Assert.Equal("cheque 4411", shown);
        // On a paid invoice the dialog shows the stored comment read-only.
        Assert.True(readOnly);
        l.Close();

        // On a day-first culture the day picked is the day stored.
        Invoice("00006", id, new DateTime(2024, 3, 2), DateTime.Today.AddDays(30), "Pending", "10.00");
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
        try
        {
            l = List(id);
            T.Answer(f => { ((InvPaidConf)f).TBDte.Value = new DateTime(2024, 3, 4); T.Call(f, "BTConf_Click"); }, DialogResult.OK);
            T.Call(l, "BTInvPaid_Click");
            l.Close();
        }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        // 4 March is stored as "03/04/2024" even under en-GB, so the stored format does not follow
        // the culture.
        Assert.Equal("03/04/2024", Col("inv", "SELECT InvDatePaid FROM Invoicing WHERE InvNum='00006'"));
    }

    [Fact]
    public void RangeShowsOnlyTheInvoicesDatedInIt()
    {
        Data();
        string acme = Customer("Acme Freight");
        string blue = Customer("Blue Line");
        Invoice("00007", acme, new DateTime(2024, 3, 2), new DateTime(2024, 4, 1), "Pending", "100.00");
        Invoice("00008", acme, new DateTime(2023, 1, 10), new DateTime(2023, 2, 9), "Paid", "200.00");
        Invoice("00009", blue, new DateTime(2024, 3, 5), new DateTime(2024, 4, 4), "Pending", "300.00");
        foreach (string mode in new[] { "0", "1" })
        {
            Inv_Invoices l = new Inv_Invoices();
            // LodInv "0" shows only this customer's invoices in the range; "1" shows every
            // customer's.
            l.LodInv = mode;
            l.TbBroID = acme;
            l.LoadInv();
            l.Show();
            ((RadioButton)T.C(l, "RBRange")).Checked = true;
            ((DateTimePicker)T.C(l, "TBFromDte")).Value = new DateTime(2024, 3, 1);
            ((DateTimePicker)T.C(l, "TBToDte")).Value = new DateTime(2024, 3, 31);
            T.Call(l, "BTShow_Click");
            DataGridView g = (DataGridView)T.C(l, "DgvInv");
            string shown = string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["InvNum"].Value).OrderBy(x => x));
            // 00008 from 2023 is outside the March 2024 range in both modes.
            Assert.Equal(mode == "0" ? "00007" : "00007,00009", shown);
            l.Close();
        }
    }

    [Fact]
    public void StatusFilterShowsTheUnpaidOnesAndTotalsThem()
    {
        Data();
        string id = Customer("Acme Freight");
        Invoice("00001", id, new DateTime(2024, 1, 2), new DateTime(2024, 2, 1), "Paid", "100.00");
        Invoice("00002", id, DateTime.Today, DateTime.Today.AddDays(30), "Pending", "200.00");
        Invoice("00003", id, new DateTime(2024, 1, 2), DateTime.Today.AddDays(-1), "Pending", "50.50");
        Inv_Invoices l = List(id);
        // The status tick marks 00003, pending and due yesterday, as Overdue and totals by status:
        // 200 pending, 50.50 overdue, 100 paid.
        T.Call(l, "Colchan_Tick");
        Assert.Equal(string.Format("{0:c}", 200.0), T.C(l, "TBPend").Text);
        Assert.Equal(string.Format("{0:c}", 50.5), T.C(l, "TBOdue").Text);
        Assert.Equal(string.Format("{0:c}", 100.0), T.C(l, "TBPaid").Text);

        // The last row is the current one, and the filter leaves one row fewer.
        DataGridView g = (DataGridView)T.C(l, "DgvInv");
        g.CurrentCell = g.Rows[2].Cells["InvNum"];
        ((CheckBox)T.C(l, "CBPaid")).Checked = false;
        T.Call(l, "BTFilt_Click");
        T.Call(l, "Colchan_Tick");
        // With Paid unticked only the other two rows are listed, and the current row stays on
        // 00003.
        Assert.Equal("Pending,Overdue", string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["PendPaid"].Value)));
        Assert.Equal("00003", T.C(l, "TBHidInvEdit").Text);
        Assert.Equal(string.Format("{0:c}", 0.0), T.C(l, "TBPaid").Text);
        // Find keeps the filter: the paid invoice is not found.
        TextBox find = (TextBox)T.C(l, "TBFindInv");
        find.Text = "00001";
        Assert.Equal(Color.Red, find.ForeColor);
        Assert.Equal("00002,00003", string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["InvNum"].Value)));
        // Find searches only the filtered list, so the paid 00001 is not found and the paid total
        // stays zero.
        Assert.Equal(string.Format("{0:c}", 0.0), T.C(l, "TBPaid").Text);
        // A prefix is looked for among the listed invoices, in All and in Range.
        for (int range = 0; range < 2; range++)
        {
            if (range == 1)
            {
                ((RadioButton)T.C(l, "RBRange")).Checked = true;
                ((DateTimePicker)T.C(l, "TBFromDte")).Value = new DateTime(2024, 1, 1);
                T.Call(l, "BTShow_Click");
                T.Call(l, "Colchan_Tick");
            }
            find.Text = "0000";
            Assert.Equal(Color.Black, find.ForeColor);
            // The prefix "0000" goes to the first listed invoice, 00002.
            Assert.Equal("00002", T.C(l, "TBHidInvEdit").Text);
            find.Text = "00003";
            Assert.Equal("00003", T.C(l, "TBHidInvEdit").Text);
            find.Text = "00001";
            Assert.Equal(Color.Red, find.ForeColor);
            Assert.Equal("00002,00003", string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["InvNum"].Value).OrderBy(x => x)));
        }
        l.Close();

        // An invoice without a due date stays Pending, the later ones are still marked, and the
        // marking is done once.
        T.Exec(d => d.ConInv(), "UPDATE Invoicing SET InvDue=NULL WHERE InvNum='00002'");
        l = List(id);
        T.Call(l, "Colchan_Tick");
        g = (DataGridView)T.C(l, "DgvInv");
        // A NULL due date stays Pending, and 00003 after it is still marked Overdue.
        Assert.Equal("Paid,Pending,Overdue", string.Join(",", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["PendPaid"].Value)));
        // The timer is stopped after its first tick, so the marking is done once.
        Assert.False(((Timer)T.Get(l, "Colchan")).Enabled);
        l.Close();
    }

    [Fact]
    public void FindByNumberGoesToTheInvoice()
    {
        Data();
        string id = Customer("Acme Freight");
        Invoice("00001", id, DateTime.Today, DateTime.Today, "Pending", "100.00");
        Invoice("00099", id, DateTime.Today, DateTime.Today, "Pending", "200.00");
        Inv_Invoices l = List(id);
        TextBox find = (TextBox)T.C(l, "TBFindInv");
        find.Text = "0009";
        // A prefix goes to the first invoice it begins, and the box stays black.
        Assert.Equal("00099", T.C(l, "TBHidInvEdit").Text);
        Assert.Equal(Color.Black, find.ForeColor);
        find.Text = "00097";
        Assert.Equal(Color.Red, find.ForeColor);
        // A number not found turns the box red and leaves the selection where it was.
        Assert.Equal("00099", T.C(l, "TBHidInvEdit").Text);
        l.Close();
    }

    [Fact]
    public void DeleteRemovesTheInvoiceAndItsLoadsCanBeInvoicedAgain()
    {
        Data();
        string id = Customer("Acme Freight");
        Delivered("L-1", "Acme Freight", "1850", "00005");
        Delivered("L-2", "Acme Freight", "1200", "00005");
        Invoice("00005", id, DateTime.Today, DateTime.Today, "Pending", "3050.00");
        Item("00005", "L-1", "1", "1850.00");
        Item("00005", "L-2", "2", "1200.00");
        Inv_Invoices l = List(id);
        T.Answer(DialogResult.Yes);
        T.Call(l, "BTDelInv_Click");

        Assert.Equal("0", Col("inv", "SELECT COUNT(*) FROM Invoicing"));
        Assert.Equal("0", Col("inv", "SELECT COUNT(*) FROM InvData"));
        // Both loads are set back to Uni, so AddLoad offers them again.
        Assert.Equal("Uni,Uni", Col("main", "SELECT InvNum FROM Loads"));
        Assert.Equal(0, ((DataGridView)T.C(l, "DgvInv")).Rows.Count);
        AddLoad a = new AddLoad(id);
        a.Show();
        Assert.Equal(2, ((DataGridView)T.C(a, "Dgv")).Rows.Count);
        a.Close();

        // In the range view the list after a delete is still the range.
        Invoice("00006", id, new DateTime(2024, 3, 2), new DateTime(2024, 4, 1), "Pending", "1.00");
        Invoice("00007", id, new DateTime(2023, 1, 2), new DateTime(2023, 2, 1), "Pending", "2.00");
        Invoice("00008", id, new DateTime(2024, 3, 9), new DateTime(2024, 4, 8), "Paid", "3.00");
        ((RadioButton)T.C(l, "RBRange")).Checked = true;
        ((DateTimePicker)T.C(l, "TBFromDte")).Value = new DateTime(2024, 3, 1);
        ((DateTimePicker)T.C(l, "TBToDte")).Value = new DateTime(2024, 3, 31);
        // After Show, 00006 and 00008 are in the March range; 00006 is current and is deleted.
        T.Call(l, "BTShow_Click");
        T.Call(l, "Colchan_Tick");
        T.Answer(DialogResult.Yes);
        T.Call(l, "BTDelInv_Click");
        Assert.Equal("00007,00008", Col("inv", "SELECT InvNum FROM Invoicing ORDER BY ID"));
        // The range view is kept after the delete, so only 00008 is listed and 00007 from 2023
        // stays hidden.
        Assert.Equal("00008", string.Join(",", ((DataGridView)T.C(l, "DgvInv")).Rows.Cast<DataGridViewRow>().Select(x => x.Cells["InvNum"].Value)));
        // The row left is drawn again in its status colour: Mono repaints no cell whose style changes.
        int drawn = 0;
        ((DataGridView)T.C(l, "DgvInv")).Invalidated += (s, e) => drawn++;
        T.Call(l, "Colchan_Tick");
        Assert.NotEqual(0, drawn);
        l.Close();
    }

    [Fact]
    public void CompanySettingsKeepTheDetailsAndALogoThatThePrintShows()
    {
        Data();
        string logo = Path.Combine(Path.GetTempPath(), "brx-logo-" + Guid.NewGuid().ToString("N") + ".png");
        // A solid red 40 × 10 PNG makes any pixel inside the drawn logo read as red.
        using (Bitmap b = new Bitmap(40, 10))
        {
            using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Red);
            b.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
        }
        Inv_CompdetailsSettings s = new Inv_CompdetailsSettings();
        s.Show();
        T.C(s, "TBCNam").Text = "My Trucking";
        T.C(s, "TBCCity").Text = "Joliet";
        ((NumericUpDown)T.C(s, "NUDOffsetX")).Value = 10;
        ((NumericUpDown)T.C(s, "NUDOffsetY")).Value = -5;
        // The file is chosen as a user does in Mono's file dialog: its full name typed, then Open. The
        // dialog opens in the data folder, which holds no images for it to draw while it closes.
        ((OpenFileDialog)T.Get(s, "DialogLogo")).InitialDirectory = new DBF().Folder();
        T.Answer(f =>
        {
            // The file is chosen through the dialog's editable text combo, the plain ComboBox with
            // DropDown style, and then its Open button.
            f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = logo;
            f.Controls.OfType<Button>().First(c => c.Text == "Open").PerformClick();
        }, DialogResult.OK);
        T.Call(s, "BTLogo_Click");
        T.Call(s, "BTSave_Click");

        Assert.Equal("My Trucking", InvSettings.Default.CNam);
        Assert.Equal("Joliet", InvSettings.Default.CCity);
        Assert.Equal(10, InvSettings.Default.OffsetX);
        Assert.Equal(-5, InvSettings.Default.OffsetY);
        // Only the file name is kept in the settings, and the logo is copied into the program
        // folder.
        Assert.Equal(Path.GetFileName(logo), InvSettings.Default.InvLogo);
        Assert.True(File.Exists(Path.Combine(Application.StartupPath, Path.GetFileName(logo))));

        string id = Customer("Acme Freight");
        Invoice("00007", id, DateTime.Today, DateTime.Today, "Pending", "1.00");
        ViewInv v = new ViewInv("00007", "");
        v.Show();
        using (Bitmap page = new Bitmap(850, 1100))
        using (Graphics g = Graphics.FromImage(page))
        {
            T.Call(v, "ThePrintDocument_PrintPage", null, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
            // The sampled pixel is the point (400, 65) moved by OffsetX 10 and OffsetY −5, giving
            // (410, 60), and it must be the logo's red.
            Assert.Equal(Color.Red.ToArgb(), page.GetPixel(400 + 10, 65 - 5).ToArgb());
        }
        v.Close();
        // The copied logo, the temp image and the changed settings are all removed so the next run
        // starts as this one did.
        File.Delete(Path.Combine(Application.StartupPath, Path.GetFileName(logo)));
        File.Delete(logo);
        InvSettings.Default.Reload();
    }
}
