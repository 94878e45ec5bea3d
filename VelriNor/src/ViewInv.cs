/*
 * Shows one invoice read-only in a fixed-size form and prints or previews it as a letter-size
 * page. The constructor stores the invoice number, builds the controls, gets a connection from
 * Dbf.ConInv and calls LoadInv. LoadInv fills the header boxes from the first Invoicing row and
 * its Brokers row, and binds the InvData line items to the grid. Print and Preview each build a
 * new PrintDocument wired to ThePrintDocument_PrintPage, which draws from the text boxes and grid
 * rows rather than from the data tables, so LoadInv must have run first. The page handler keeps
 * its place in the item list in nxtItm between calls, so a long invoice spans pages.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;

using System.Data;


namespace VelriNor
{
    public partial class ViewInv : Form
    {

        DBF Dbf = new DBF();
        String invNum = "";
        /// <summary>
        /// Replaced in the constructor by Dbf.ConInv(); the Invoicing and InvData queries both run
        /// on it.
        /// </summary>
        OleDbConnection connec = new OleDbConnection();
        /// <summary>
        /// Command, adapter and table for the invoice header; LoadInv reads only row 0 of DtTableI.
        /// </summary>
        OleDbCommand CommanI = new OleDbCommand();
        OleDbDataAdapter DatAdaptI = new OleDbDataAdapter();
        DataTable DtTableI = new DataTable();
        /// <summary>
        /// Command, adapter and table for the line items; DtTable becomes the grid's DataSource.
        /// </summary>
        OleDbCommand Comman = new OleDbCommand();
        OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
        DataTable DtTable = new DataTable();
        /// <summary>
        /// Command, adapter and table for the broker's address row; only row 0 is read.
        /// </summary>
        OleDbCommand CommanB = new OleDbCommand();
        OleDbDataAdapter DatAdaptB = new OleDbDataAdapter();
        DataTable DtTableB = new DataTable();
        // The item the next printed page starts at; back to 0 when the last page is done.
        int nxtItm = 0;

        public ViewInv(string InvNum, string Broid)
        {
            // invNum must be set before LoadInv, and InitializeComponent must run before it
            // because LoadInv writes into the controls it creates.
            invNum = InvNum;
            InitializeComponent();
            connec = Dbf.ConInv();
            LoadInv();

        }

        /// <summary>
        /// Runs three queries in order: the invoice header, then the broker, then the items. Each
        /// takes its value from an OleDb positional parameter. If no Invoicing or Brokers row
        /// matches, Rows[0] throws IndexOutOfRangeException and the form is never shown.
        /// </summary>
        private void LoadInv()
        {

            TBInvNum.Text = invNum;

            GetBroID broLookup = new GetBroID();

            CommanI = new OleDbCommand("SELECT * FROM Invoicing WHERE InvNum LIKE ? ORDER BY ID", connec);
            // OleDb binds parameters by position to each ?, so the name given here does not
            // matter.
            CommanI.Parameters.AddWithValue("@InvNum", invNum);
            DatAdaptI.SelectCommand = CommanI;
            DatAdaptI.Fill(DtTableI);

            // The name comes from GetBroID.GetBNam for the invoice's BrokID.
            TBName.Text = broLookup.GetBNam(DtTableI.Rows[0]["BrokID"].ToString());
            // The broker is looked up by the BrokID stored on the invoice, not by the Broid passed
            // to the constructor. This query runs on the connection from Dbf.Connec(), not on
            // connec.
            CommanB = new OleDbCommand("SELECT * FROM Brokers WHERE ID LIKE ? ORDER BY ID", Dbf.Connec());
            CommanB.Parameters.AddWithValue("@ID", DtTableI.Rows[0]["BrokID"].ToString());
            DatAdaptB.SelectCommand = CommanB;
            DatAdaptB.Fill(DtTableB);

            // TBAddress starts empty, so these appends build two lines: the street address, then
            // "City, State, Zip" joined with comma-space.
            TBAddress.Text = TBAddress.Text + DtTableB.Rows[0]["Address"].ToString();
            TBAddress.Text = TBAddress.Text + Environment.NewLine;
            TBAddress.Text = TBAddress.Text + DtTableB.Rows[0]["City"].ToString();
            TBAddress.Text = TBAddress.Text + ", " + DtTableB.Rows[0]["State"].ToString();
            TBAddress.Text = TBAddress.Text + ", " + DtTableB.Rows[0]["Zip"].ToString();

            TBPoNumb.Text = DtTableI.Rows[0]["InvPO"].ToString();
            // Convert.ToDateTime throws on a DBNull InvDate. InvDue on the next line is allowed to
            // be null and then shows blank. Both use the current culture's short date format.
            InvDate.Text = Convert.ToDateTime(DtTableI.Rows[0]["InvDate"]).ToShortDateString();
            InvDue.Text = DtTableI.Rows[0]["InvDue"] is DateTime ? ((DateTime)DtTableI.Rows[0]["InvDue"]).ToShortDateString() : "";
            TBStat.Text = DtTableI.Rows[0]["PendPaid"].ToString();
            TBTotal.Text = string.Format("{0:c}", Convert.ToDouble(DtTableI.Rows[0]["InvAmt"].ToString()));
            TBComm.Text = DtTableI.Rows[0]["InvComm"].ToString();

            Comman = new OleDbCommand("SELECT * FROM InvData WHERE InvNo LIKE ? ORDER BY ID", connec);
            // Only this query trims invNum; the Invoicing query uses it as given.
            Comman.Parameters.AddWithValue("@InvNo", invNum.Trim());
            DatAdapt.SelectCommand = Comman;
            DatAdapt.Fill(DtTable);
            // The column names below must exist in InvData; indexing Columns by a missing name
            // returns null and the next property access throws.
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = Dgv.Handle;
            Dgv.DataSource = DtTable;

            // Hidden columns stay in the grid.
            Dgv.Columns["ID"].Visible = false;
            Dgv.Columns["Status"].Visible = false;
            Dgv.Columns["InvNo"].Visible = false;
            Dgv.Columns["LodID"].Visible = false;

            // The five visible widths total 573 of the grid's 588 pixels.
            Dgv.Columns["ItemNo"].Width = 78;
            Dgv.Columns["Description"].Width = 311;
            Dgv.Columns["Unts"].Width = 40;
            Dgv.Columns["Rte"].Width = 67;
            Dgv.Columns["ItemPrice"].Width = 77;

            Dgv.Columns["Rte"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Dgv.Columns["Unts"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Dgv.Columns["ItemPrice"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Puts the visible columns in the order of the heading labels above the grid: Item#,
            // Description, Units, Rate, Amount$.
            Dgv.Columns["ItemNo"].DisplayIndex = 1;
            Dgv.Columns["Description"].DisplayIndex = 2;
            Dgv.Columns["Unts"].DisplayIndex = 3;
            Dgv.Columns["Rte"].DisplayIndex = 4;
            Dgv.Columns["ItemPrice"].DisplayIndex = 5;
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each click makes a fresh PrintDocument. PaperSize is in hundredths of an inch, so 850 by
        /// 1100 is 8.5 by 11 inches. Print raises PrintPage again for as long as the handler sets
        /// HasMorePages. Any exception from Print is reduced to a warning box.
        /// </summary>
        private void BTPrint_Click(object sender, EventArgs e)
        {
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Letter", 850, 1100);
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ThePrintDocument_PrintPage);

            printDialog1.Document = pd;
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    pd.Print();
                }
                catch (Exception)
                {
                    MessageBox.Show("Check you printer setting and try again.   ",
                        "Printing Error!  ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Draws one page in the default printer unit of hundredths of an inch, with everything
        /// shifted by the configured OffsetX and OffsetY. Every page repeats the logo, the Bill To
        /// block, the invoice fields and the table frame. Item rows continue from nxtItm. The
        /// comments, remit-to and totals footer is drawn only on the page where the item loop
        /// finishes.
        /// </summary>
        protected void ThePrintDocument_PrintPage(Object sender, PrintPageEventArgs e)
        {
            int _ey = 0;
            int ofX = InvSettings.Default.OffsetX;
            int ofY = InvSettings.Default.OffsetY;
            // These three adjustments stay 0 throughout, so they do not move anything.
            int itmX3Adj = 0;
            int ItmYLog = 0, ItmY3Log = 0;

            // If loading, scaling or drawing the logo throws, the catch block draws the company
            // name in 24 pt, centred in the 400 by 40 box at (200+ofX, 40+ofY) where the 400 by 50
            // logo would have gone.
            try
            {
                System.Drawing.Image imgLogo = System.Drawing.Image.FromFile(System.IO.Path.Combine(Application.StartupPath, InvSettings.Default.InvLogo));
                System.Drawing.Image smallLogo = new Bitmap(imgLogo, 400, 50);
                System.Drawing.Point ulCorner = new System.Drawing.Point(200 + ofX - itmX3Adj, 40 + ofY);
                e.Graphics.DrawImage(smallLogo, ulCorner);
                smallLogo.Dispose(); imgLogo.Dispose();

                // The name is drawn here only when the load above did not throw and InvLogo is
                // empty.
                if (InvSettings.Default.InvLogo == "")
                {
                    StringFormat bdr = new StringFormat();
                    bdr.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
                    bdr.Alignment = StringAlignment.Center;
                    bdr.LineAlignment = StringAlignment.Center;
                    bdr.Trimming = StringTrimming.EllipsisCharacter;
                    Font bdrfont = new Font(this.Font.FontFamily, 24);
                    e.Graphics.DrawString(InvSettings.Default.CNam, bdrfont, Brushes.Black, new RectangleF(200 + ofX - itmX3Adj, 40 + ofY, 400, 40), bdr);
                    bdrfont.Dispose();
                }
            }
            catch (System.Exception)
            {
                StringFormat bdr = new StringFormat();
                bdr.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
                bdr.Alignment = StringAlignment.Center;
                bdr.LineAlignment = StringAlignment.Center;
                bdr.Trimming = StringTrimming.EllipsisCharacter;
                Font bdrfont = new Font(this.Font.FontFamily, 24);
                e.Graphics.DrawString(InvSettings.Default.CNam, bdrfont, Brushes.Black, new RectangleF(200 + ofX - itmX3Adj, 40 + ofY, 400, 40), bdr);
                bdrfont.Dispose();
            }


            // Lx is left-aligned and Rx right-aligned; Cx centres both ways; UL pins text to the
            // top-left of its box.
            StringFormat Lx = new StringFormat();
            Lx.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            Lx.Alignment = StringAlignment.Near;
            Lx.LineAlignment = StringAlignment.Center;
            Lx.Trimming = StringTrimming.EllipsisCharacter;

            Pen pLx = new Pen(System.Drawing.Color.Black, 2.5f);

            StringFormat Rx = new StringFormat();
            Rx.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            Rx.Alignment = StringAlignment.Far;
            Rx.LineAlignment = StringAlignment.Center;

            StringFormat Cx = new StringFormat();
            Cx.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            Cx.Alignment = StringAlignment.Center;
            Cx.LineAlignment = StringAlignment.Center;

            StringFormat UL = new StringFormat();
            UL.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            UL.Alignment = StringAlignment.Near;
            UL.LineAlignment = StringAlignment.Near;
            UL.Trimming = StringTrimming.EllipsisCharacter;

            Font Lf = new Font(this.Font.FontFamily, 14, FontStyle.Bold);
            e.Graphics.DrawString("Invoice", Lf, Brushes.Black, new RectangleF(25 + ofX, 30 + ofY, 300, 30), Lx);

            // Left Side Items

            int tLx = 65 + ofX;
            int ty = 120 + ofY;
            int w = 150;
            int h = 100;

            // The "Bill To:" label sits 16 units above the name. The address starts 15 units below
            // the top of the name, so the name gets one line.
            e.Graphics.DrawString("Bill To:", this.Font, Brushes.Black, new RectangleF(tLx, ty - 16, w - 100, h - 80), UL);
            e.Graphics.DrawString(TBName.Text, this.Font, Brushes.Black, new RectangleF(tLx, ty, w, h), UL);
            e.Graphics.DrawString(TBAddress.Text, this.Font, Brushes.Black, new RectangleF(tLx, ty + 15, w, h), UL);

            int ofset = 0;
            // With offsets of 0, each label is right-aligned in x 625–705. Its value is centred in
            // x 710–810. Each box is drawn at x 710–811, on rows spaced 25 apart from y 60 to 135.
            // The Invoice Due box uses the 2-unit pen so it prints heavier than the others.
            int col1r = 625 + ofX - ofset;
            int row1r = 50 + ofY;
            int labW = 80;
            int labH = 20;
            Pen pFillBlack = new Pen(System.Drawing.Color.Black, 2.0f);

            e.Graphics.DrawString("Invoice#", this.Font, Brushes.Black, new RectangleF(col1r, row1r + 10, labW, labH), Rx);
            e.Graphics.DrawRectangle(Pens.Black, col1r + 85, 60 + ofY, 101, 20);
            e.Graphics.DrawString("PO#", this.Font, Brushes.Black, new RectangleF(col1r, row1r + 35, labW, labH), Rx);
            e.Graphics.DrawRectangle(Pens.Black, col1r + 85, 85 + ofY, 101, 20);
            e.Graphics.DrawString("Invoice Date", this.Font, Brushes.Black, new RectangleF(col1r, row1r + 60, labW, labH), Rx);
            e.Graphics.DrawRectangle(Pens.Black, col1r + 85, 110 + ofY, 101, 20);
            e.Graphics.DrawString("Invoice Due", this.Font, Brushes.Black, new RectangleF(col1r, row1r + 85, labW, labH), Rx);
            e.Graphics.DrawRectangle(pFillBlack, col1r + 85, 135 + ofY, 101, 20);

            int col1v = 710 + ofX - ofset;
            int row1v = 50 + ofY;
            int valW = 100;
            int valH = 20;

            e.Graphics.DrawString(TBInvNum.Text, this.Font, Brushes.Black, new RectangleF(col1v, row1v + 10, valW, valH), Cx);
            e.Graphics.DrawString(TBPoNumb.Text, this.Font, Brushes.Black, new RectangleF(col1v, row1v + 35, valW, valH), Cx);
            e.Graphics.DrawString(InvDate.Text, this.Font, Brushes.Black, new RectangleF(col1v, row1v + 60, valW, valH), Cx);
            e.Graphics.DrawString(InvDue.Text, this.Font, Brushes.Black, new RectangleF(col1v, row1v + 85, valW, valH), Cx);

            // Draw Table

            int mtopB = 200 + ofY;
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(35 + ofX, mtopB - 2, 80, 20));
            e.Graphics.DrawRectangle(Pens.Black, 35 + ofX, mtopB - 2, 80, 20);
            e.Graphics.DrawString("Item#", Dgv.Font, Brushes.Black, new RectangleF(35 + ofX, mtopB, 80, 20), Lx);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(115 + ofX, mtopB - 2, 455 - ofset, 20));
            e.Graphics.DrawRectangle(Pens.Black, 115 + ofX, mtopB - 2, 455 - ofset, 20);
            e.Graphics.DrawString("Description", Dgv.Font, Brushes.Black, new RectangleF(115 + ofX, mtopB - 2, 455 - ofset, 20), Lx);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(570 + ofX - ofset, mtopB - 2, 35, 20));
            e.Graphics.DrawRectangle(Pens.Black, 570 + ofX - ofset, mtopB - 2, 35, 20);
            e.Graphics.DrawString("Units", Dgv.Font, Brushes.Black, new RectangleF(570 + ofX - ofset, mtopB, 35, 20), Cx);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(605 + ofX - ofset, mtopB - 2, 100, 20));
            e.Graphics.DrawRectangle(Pens.Black, 605 + ofX - ofset, mtopB - 2, 100, 20);
            e.Graphics.DrawString("Rate$", Dgv.Font, Brushes.Black, new RectangleF(605 + ofX - ofset, mtopB, 100, 20), Rx);
            e.Graphics.FillRectangle(Brushes.LightGray, new Rectangle(705 + ofX - ofset, mtopB - 2, 110, 20));
            e.Graphics.DrawRectangle(Pens.Black, 705 + ofX - ofset, mtopB - 2, 110, 20);
            e.Graphics.DrawString("Amount$", Dgv.Font, Brushes.Black, new RectangleF(705 + ofX - ofset, mtopB, 110, 20), Rx);

            int bottomAdj = 0;

            // The first item adds its row height before it is drawn. With the template height of
            // 22 and ofY 0, the first row's box starts at y 227.
            _ey = mtopB + 5;


            // The outer body box is 780 wide, matching the heading row, and runs from y 218 to
            // 898. The Description and Rate rectangles add their left and right edges, which
            // together give all four column dividers.
            e.Graphics.DrawRectangle(Pens.Black, 35 + ofX, 218 + ofY, 780 - ofset, 680 + bottomAdj);
            e.Graphics.DrawRectangle(Pens.Black, 115 + ofX, 218 + ofY, 455 - ofset, 680 + bottomAdj);
            e.Graphics.DrawRectangle(Pens.Black, 605 + ofX, 218 + ofY, 100 - ofset, 680 + bottomAdj);



            // If the running row position passes the margin height, the method sets HasMorePages
            // and returns, and the next page is drawn with the whole header from the first item
            // not yet printed.
            for (int i = nxtItm; i < Dgv.Rows.Count; i++)
            {
                // Margins default to one inch, so MarginBounds.Height is 900 on letter paper. With
                // 22-unit rows and ofY 0, the test fails at the 33rd row, so 32 items print per
                // page.
                if (_ey > e.MarginBounds.Height)
                {
                    _ey = 10;
                    nxtItm = i;
                    e.HasMorePages = true;
                    Lf.Dispose(); pLx.Dispose(); pFillBlack.Dispose();
                    return;
                }

                _ey += Dgv.Rows[i].Height;

                // ItemNo prints its formatted value, and the other cells print Value.ToString(). A
                // DBNull cell prints as empty. Rate and amount get a "$" prefix but no number
                // formatting, unlike the total. Every row box uses the height of row 0.
                e.Graphics.DrawString(Dgv.Rows[i].Cells["ItemNo"].FormattedValue.ToString(), Dgv.Font, Brushes.Black, new RectangleF(35 + ofX, _ey, 80, Dgv.Rows[0].Height), Lx);
                e.Graphics.DrawString(Dgv.Rows[i].Cells["Description"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(115 + ofX, _ey, 455 - ofset, Dgv.Rows[0].Height), Lx);
                e.Graphics.DrawString(Dgv.Rows[i].Cells["Unts"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(570 + ofX - ofset, _ey, 35, Dgv.Rows[0].Height), Cx);
                e.Graphics.DrawString("$" + Dgv.Rows[i].Cells["Rte"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(605 + ofX - ofset, _ey, 100, Dgv.Rows[0].Height), Rx);
                e.Graphics.DrawString("$" + Dgv.Rows[i].Cells["ItemPrice"].Value.ToString(), Dgv.Font, Brushes.Black, new RectangleF(705 + ofX - ofset, _ey, 110, Dgv.Rows[0].Height), Rx);

            }
            // The reset lets a later print or preview start again from the first item, since one
            // field serves both.
            nxtItm = 0;

            // The footer sits at fixed positions near the bottom of the page, whatever the number
            // of item rows.
            e.Graphics.DrawString("Comments:", this.Font, Brushes.Black, new RectangleF(35 + ofX, 905 + ofY + bottomAdj, 100, 20));
            e.Graphics.DrawRectangle(Pens.Black, 35 + ofX, 920 + ofY + bottomAdj, 280 - ofset, 110);
            e.Graphics.DrawString(TBComm.Text, this.Font, Brushes.Black, new RectangleF(37 + ofX, 922 + ofY + bottomAdj, 278 - ofset, 108));

            int col2l = 350 + ofX - ofset;
            int row2l = 935 + ofY;
            int tx2 = 200;
            int ty2 = 100;

            Font f = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            // Two lines: the company street address, then "City, State, Zip" joined with
            // comma-space.
            string CAdrLine = InvSettings.Default.CAddress + System.Environment.NewLine +
                InvSettings.Default.CCity + ", " + InvSettings.Default.CState + ", " + InvSettings.Default.CZip;

            e.Graphics.DrawString("Send Payment To:", this.Font, Brushes.Black, new RectangleF(col2l, row2l - 5 + ItmYLog, tx2, ty2 - 80), UL);
            e.Graphics.DrawString(InvSettings.Default.CNam, f, Brushes.Black, new RectangleF(col2l, row2l + 10 + ItmYLog, tx2, ty2), UL);
            e.Graphics.DrawString(CAdrLine, f, Brushes.Black, new RectangleF(col2l, row2l + 30 + ItmYLog, tx2, ty2), UL);
            e.Graphics.DrawString("Phone: " + InvSettings.Default.CPhone, this.Font, Brushes.Black, new RectangleF(col2l, row2l + 68 + ItmYLog, tx2, ty2), UL);
            e.Graphics.DrawString("Fax: " + InvSettings.Default.CFax, this.Font, Brushes.Black, new RectangleF(col2l, row2l + 83 + ItmYLog, tx2, ty2), UL);

            StringFormat Rxx = new StringFormat();
            Rxx.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            Rxx.Alignment = StringAlignment.Far;
            Rxx.LineAlignment = StringAlignment.Center;
            Rxx.Trimming = StringTrimming.EllipsisCharacter;

            StringFormat Cxx = new StringFormat();
            Cxx.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            Cxx.Alignment = StringAlignment.Center;
            Cxx.LineAlignment = StringAlignment.Center;
            Cxx.Trimming = StringTrimming.EllipsisCharacter;

            // With offsets of 0, "Total Invoice:" is right-aligned in x 535–655 beside the total
            // box at x 665–815, y 930–960. "Payment Due By:" goes in a 70 by 50 box, where it
            // wraps, beside the due-date box at y 985–1015.
            int col3r = 665 + ofX - ofset;
            int row3r = 930 + ofY + ItmY3Log;
            int tx = 120;
            int ty3 = 30;


            Font f2 = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
            e.Graphics.DrawString("Total Invoice:", f2, Brushes.Black, new RectangleF(col3r - 130, row3r, tx, ty3), Rxx);
            e.Graphics.DrawRectangle(Pens.Black, col3r, 930 + ofY + ItmY3Log, 150, 30);
            e.Graphics.DrawString(TBTotal.Text, f2, Brushes.Black, new RectangleF(col3r, 930 + ofY + ItmY3Log, 150, 30), Cxx);

            e.Graphics.DrawString("Payment Due By:", f2, Brushes.Black, new RectangleF(col3r - 82, row3r + 45, tx - 50, ty3 + 20), Rxx);
            e.Graphics.DrawRectangle(Pens.Black, col3r, 985 + ofY + ItmY3Log, 150, 30);
            e.Graphics.DrawString(InvDue.Text, f2, Brushes.Black, new RectangleF(col3r, 985 + ofY + ItmY3Log, 150, 30), Cxx);
            // Only the fonts and pens made in this method are disposed here. The early return in
            // the item loop disposes only Lf, pLx and pFillBlack.
            f.Dispose(); f2.Dispose(); Lf.Dispose(); pLx.Dispose(); pFillBlack.Dispose();

        }

        /// <summary>
        /// Previews through the same page handler and paper size as printing. The preview dialog
        /// requests every page in one run, and the loop's reset of nxtItm at the end leaves a later
        /// Print starting at item 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Letter", 850, 1100);
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ThePrintDocument_PrintPage);
            printPreviewDialog1.Document = pd;
            printPreviewDialog1.ShowDialog();
        }




    }
}
