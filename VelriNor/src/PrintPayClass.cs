/*
 * Loads one pay record, its line items and the driver's name and address through OLE DB, then
 * prints them as a letter-size pay statement. Gtdata must run before PrntPay, because the page
 * handler reads the three filled DataTables and takes row 0 of the header and driver tables
 * without checking. The caller also sets the five year-to-date strings, which are printed as
 * given. PrntPay shows a print dialog, and the PrintPage handler draws one page per call, keeping
 * NextRow between calls so a long item list continues on the following pages.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VelriNor
{
    class PrintPayClass
    {
        /// <summary>
        /// Supplies the connections for Gtdata: Connec for the Drivers query and ConPay for the two
        /// pay queries.
        /// </summary>
        private DBF Dbf = new DBF();
        private string PayNo;
        /// <summary>
        /// Index of the first detail row to draw on the next page. It is set when a page fills and
        /// reset to 0 after the last row, so a later print starts from the top.
        /// </summary>
        private int NextRow = 0;

        OleDbConnection ConnectDriver = new OleDbConnection();
        OleDbConnection ConnectPay = new OleDbConnection();

        OleDbCommand CammDrv = new OleDbCommand();
        OleDbDataAdapter DatAdaDrv = new OleDbDataAdapter();
        DataTable DttaDrv = new DataTable();

        OleDbCommand CammPayH = new OleDbCommand();
        OleDbDataAdapter DatAdaPayH = new OleDbDataAdapter();
        DataTable DttaPayH = new DataTable();

        OleDbCommand CammPayD = new OleDbCommand();
        OleDbDataAdapter DatAdaPayD = new OleDbDataAdapter();
        DataTable DttaPayD = new DataTable();

        /// <summary>
        /// Year-to-date totals for the summary box. The caller must assign them before printing,
        /// and they are drawn unformatted, so an unset field prints blank.
        /// </summary>
        public string YGros = "";
        public string YFuel = "";
        public string YCash = "";
        public string YtotDed = "";
        public string YNet = "";

        /// <summary>
        /// Fills the header, detail and driver tables for one pay number; each adapter opens and
        /// closes its connection during Fill. Nothing clears the tables first, so a second call on
        /// the same instance appends rows, while printing still reads row 0.
        /// </summary>
        public void Gtdata(string PayNo)
        {
            this.PayNo = PayNo;
            ConnectDriver = Dbf.Connec();
            ConnectPay = Dbf.ConPay();

            //DPays Header and Driver Info 
            CammPayH = new OleDbCommand("SELECT * FROM DPays WHERE PayNo=@PayNo", ConnectPay);
            // OLE DB binds parameters by position rather than by name, so this single added
            // parameter is what fills the placeholder.
            CammPayH.Parameters.AddWithValue("@PayNo", PayNo);

            DatAdaPayH.SelectCommand = CammPayH;
            DatAdaPayH.Fill(DttaPayH);

            // DPaysData Details 
            CammPayD = new OleDbCommand("SELECT * FROM DPaysData WHERE PayId=@PayId", ConnectPay);
            // Detail rows link to the header through PayId, which is matched against the same pay
            // number as the header's PayNo.
            CammPayD.Parameters.AddWithValue("@PayId", PayNo);

            DatAdaPayD.SelectCommand = CammPayD;
            DatAdaPayD.Fill(DttaPayD);

            // This query has to follow the header fill because the driver id comes from the header
            // row. If no header matched, Rows[0] throws IndexOutOfRangeException.
            CammDrv = new OleDbCommand("SELECT Fname,LName,Address,City,State,Zip,SSN FROM Drivers WHERE ID=@Did", ConnectDriver);
            CammDrv.Parameters.AddWithValue("@Did", DttaPayH.Rows[0]["Did"].ToString());

            DatAdaDrv.SelectCommand = CammDrv;
            DatAdaDrv.Fill(DttaDrv);
            
        }

        public void PrntPay()
        {
            PrintDocument ThePrintDocument = new PrintDocument();
            // PaperSize is measured in hundredths of an inch, so 850 by 1100 is 8.5 by 11 inches.
            ThePrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);

            ThePrintDocument.PrintPage += new PrintPageEventHandler(ThePrintDocument_PrintPage);

            printDialog1.Document = ThePrintDocument;
            // Printing happens only when the user confirms the dialog; cancelling returns with no
            // output.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Print raises PrintPage once per page until HasMorePages is false. Exceptions
                    // thrown while drawing, such as a date that cannot be parsed, surface here and
                    // are reported as a printer error.
                    ThePrintDocument.Print();
                }
                catch (Exception)
                {
                    MessageBox.Show("Check you printer setting and try again.   ", "Printing Error!  ",
                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private PrintDialog printDialog1 = new PrintDialog();

        /// <summary>
        /// Draws one page. Every page repeats the driver block, the statement title and the column
        /// headings, and detail rows start at NextRow. The totals, the year-to-date box and the
        /// notes are drawn only on the page where the last row fits.
        /// </summary>
        protected void ThePrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Offsets added to the layout coordinates so the whole page can be shifted. At 0, the
            // positions below are page units of hundredths of an inch.
            const int leftMar = 0;
            const int topMar = 0;

            Font printFontBold = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
            Font printFont = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            Font printFontB = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            Font printFontH = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
            
            Pen pen  = new Pen(Color.Black, 1);
            
            // ltline places text at the top left of its box, lvc at the bottom right (used for
            // numbers), and cvc centres it both ways.
            StringFormat ltline = new StringFormat();
            ltline.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            ltline.Alignment = StringAlignment.Near;
            ltline.LineAlignment = StringAlignment.Near;
            
            StringFormat lvc = new StringFormat();
            lvc.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            lvc.Alignment = StringAlignment.Far;
            lvc.LineAlignment = StringAlignment.Far;
            
            StringFormat cvc = new StringFormat();
            cvc.FormatFlags = StringFormatFlags.NoClip; // under Mono a clipped layout box hides all later text on the page
            cvc.Alignment = StringAlignment.Center;
            cvc.LineAlignment = StringAlignment.Center;
          
            // Driver Heading Info 
            
            e.Graphics.DrawString("" + this.DttaDrv.Rows[0]["Fname"] + " " +
                                        this.DttaDrv.Rows[0]["LName"] + "",
                printFontB, Brushes.Black, new RectangleF(16 + leftMar, 20 + topMar, 275, 30), ltline);
            // Concatenation calls each field's ToString, and DBNull gives an empty string, so a
            // missing value prints blank instead of throwing.
            e.Graphics.DrawString("" + this.DttaDrv.Rows[0]["Address"] + "",
                printFont, Brushes.Black, new RectangleF(16 + leftMar, 40 + topMar, 275, 15), ltline);
            e.Graphics.DrawString("" + this.DttaDrv.Rows[0]["City"] + ", "
                + this.DttaDrv.Rows[0]["State"] + ", " + this.DttaDrv.Rows[0]["Zip"] + "", 
                printFont, Brushes.Black, new RectangleF(16 + leftMar, 52 + topMar, 400, 15), ltline);
            e.Graphics.DrawString("SSN# " + this.DttaDrv.Rows[0]["SSN"] + "", 
                printFont, Brushes.Black, new RectangleF(16 + leftMar, 64 + topMar, 200, 15), ltline);

            e.Graphics.DrawString("Pay Statement", 
                printFontB, Brushes.Black, new RectangleF(240 + leftMar, 20 + topMar, 350, 30), cvc);
            // The dates pass through their string form into Convert.ToDateTime. An empty or
            // unparseable value throws FormatException, which ends the print job.
            e.Graphics.DrawString("From: " + Convert.ToDateTime(this.DttaPayH.Rows[0]["DTFrom"].ToString()).ToShortDateString() + 
                " To: " +  Convert.ToDateTime(this.DttaPayH.Rows[0]["DTTo"].ToString()).ToShortDateString(), 
                printFont, Brushes.Black, new RectangleF(240 + leftMar, 45 + topMar, 350, 15), cvc);

            e.Graphics.DrawString("Pay/Check#", 
                printFont, Brushes.Black, new RectangleF(640 + leftMar, 20 + topMar, 80, 15), ltline);
            e.Graphics.DrawString("" + PayNo + "", 
                printFontH, Brushes.Black, new RectangleF(710 + leftMar, 20 + topMar, 90, 15), lvc);
            // The box frames the pay number drawn right-aligned inside it.
            e.Graphics.DrawRectangle(Pens.Black, 710 + leftMar, 17 + topMar, 90, 17);

            // DPaysData Details Header 
            e.Graphics.DrawString("Item#", 
                printFont, Brushes.Black, new RectangleF(16 + leftMar, 135 + topMar, 60, 15), ltline);
            e.Graphics.DrawString("Description", 
                printFont, Brushes.Black, new RectangleF(100 + leftMar, 135 + topMar, 300, 15), ltline);
            e.Graphics.DrawString("Units", 
                printFont, Brushes.Black, new RectangleF(570 + leftMar, 135 + topMar, 50, 15), cvc);
            e.Graphics.DrawString("Rate$", 
                printFont, Brushes.Black, new RectangleF(620 + leftMar, 135 + topMar, 80, 15), lvc);
            e.Graphics.DrawString("Amount$", 
                printFont, Brushes.Black, new RectangleF(720 + leftMar, 135 + topMar, 80, 15), lvc);

            // Rule under the column headings at y 150; the first detail row is drawn at 155.
            e.Graphics.DrawLine(pen, 16 + leftMar, 150 + topMar, 800, 150);


            // DPaysData Details  
            int Lne = 140 + topMar;
            // Lne holds the y of the previous row. Each row adds 15 before drawing, so the first
            // row lands at 155, just under the rule.
            int Cnt = NextRow;
            while (Cnt < this.DttaPayD.Rows.Count)
            {
                // A page ends once Lne passes the margin-bounds height. With the default 1-inch
                // margins that height is 900, so the check first fails at Lne 905, after 51 rows.
                // Rows 0 to 50 are drawn, NextRow becomes 51, and the next call redraws the
                // headings and continues from there.
                if (Lne > e.MarginBounds.Height)
                {
                    Lne = 180 + topMar;
                    NextRow = Cnt;
                    e.HasMorePages = true;
                    // Each page call creates its own fonts, pen and formats, so they are released
                    // on this early exit as well as at the end.
                    printFontBold.Dispose(); printFont.Dispose(); printFontB.Dispose(); printFontH.Dispose(); pen.Dispose(); ltline.Dispose(); lvc.Dispose(); cvc.Dispose();
                    return;
                }
                   
                Lne = Lne + 15;
                e.Graphics.DrawString("" + this.DttaPayD.Rows[Cnt]["ItemNo"] + "", 
                    printFont, Brushes.Black, new RectangleF(16 + leftMar, Lne, 60, 15), ltline);
                e.Graphics.DrawString("" + this.DttaPayD.Rows[Cnt]["Desc"] + "", 
                    printFont, Brushes.Black, new RectangleF(100 + leftMar, Lne, 480, 15), ltline);
                e.Graphics.DrawString("" + this.DttaPayD.Rows[Cnt]["Units"] + "", 
                    printFont, Brushes.Black, new RectangleF(580 + leftMar, Lne, 20, 15), cvc);
                e.Graphics.DrawString("" + this.DttaPayD.Rows[Cnt]["Rate"] + "", 
                    printFont, Brushes.Black, new RectangleF(600 + leftMar, Lne, 100, 15), lvc); 
                e.Graphics.DrawString(""+this.DttaPayD.Rows[Cnt]["Amnt"]+"", 
                    printFont, Brushes.Black, new RectangleF(700 + leftMar, Lne, 100, 15), lvc);

                Cnt++;
            }
            // Reached only after every row is drawn, so resetting here lets the next print job
            // start from the first row.
            NextRow = 0;

            // The totals block starts 20 below the last row with a rule, then another 10 of
            // spacing before the text.
            Lne += 20;
            e.Graphics.DrawLine(pen, 16 + leftMar, Lne, 800, Lne);
            // The item count that follows covers all detail rows, not just those on this page.
            Lne += 10;
            
            // Driver Summary Data Header
            
            e.Graphics.DrawString("Items: "+this.DttaPayD.Rows.Count.ToString(), 
                printFont, Brushes.Black, 
                new RectangleF(16 + leftMar, Lne + topMar, 80, 15), ltline);
            e.Graphics.DrawString("Fuel Advance:", printFont, Brushes.Black, new RectangleF(150 + leftMar, Lne + topMar, 80, 15), ltline);
            e.Graphics.DrawString("" + this.DttaPayH.Rows[0]["FuelAd"] + "", 
                printFont, Brushes.Black, new RectangleF(230 + leftMar, Lne + topMar, 100, 15), lvc);
            e.Graphics.DrawString("Cash Advance:", printFont, Brushes.Black, new RectangleF(350 + leftMar, Lne + topMar, 80, 15), ltline);
            e.Graphics.DrawString("" + this.DttaPayH.Rows[0]["CashAd"] + "",
                printFont, Brushes.Black, new RectangleF(430 + leftMar, Lne + topMar, 100, 15), lvc);

            e.Graphics.DrawString("Gross:", printFont, Brushes.Black, new RectangleF(600 + leftMar, Lne + topMar, 50, 15), ltline);
            e.Graphics.DrawString("" + this.DttaPayH.Rows[0]["Gross"] + "",
                printFont, Brushes.Black, new RectangleF(700 + leftMar, Lne + topMar, 100, 15), lvc);
            e.Graphics.DrawString("Deductions:", printFont, Brushes.Black, new RectangleF(600 + leftMar, Lne + topMar + 15, 80, 15), ltline);
            e.Graphics.DrawString("" + this.DttaPayH.Rows[0]["Deducts"] + "",
                printFont, Brushes.Black, new RectangleF(700 + leftMar, Lne + topMar + 15, 100, 15), lvc);
            e.Graphics.DrawString("Net:", printFont, Brushes.Black, new RectangleF(600 + leftMar, Lne + topMar + 30, 50, 15), ltline);
            // The header's Amnt is printed in bold as the net; the detail rows use a column of the
            // same name for each line amount.
            e.Graphics.DrawString("" + this.DttaPayH.Rows[0]["Amnt"] + "",
                printFontBold, Brushes.Black, new RectangleF(700 + leftMar, Lne + topMar + 30, 100, 15), lvc);

            e.Graphics.DrawLine(pen, 600 + leftMar, Lne + topMar + 45, 800, Lne + topMar + 45);

            // The year-to-date box is 580 wide and 55 high and starts 25 below the totals line, so
            // it sits beside the Deductions and Net rows. Its labels and values are centred in
            // columns inside it.
            e.Graphics.DrawRectangle(Pens.Black, 16 + leftMar, Lne + topMar + 25, 580, 55);
            e.Graphics.DrawString("Year To Date Summary:", printFont, Brushes.Black,
                new RectangleF(20 + leftMar, Lne + topMar + 27, 576, 15), cvc);
            e.Graphics.DrawString("Gross:", printFont, Brushes.Black,
                new RectangleF(20 + leftMar, Lne + topMar + 45, 80, 15), cvc);
            e.Graphics.DrawString("" + YGros + "", printFont, Brushes.Black,
                new RectangleF(20 + leftMar, Lne + topMar + 60, 80, 15), cvc);
            e.Graphics.DrawString("Fuel Advance:", printFont, Brushes.Black,
                new RectangleF(120 + leftMar, Lne + topMar + 45, 90, 15), cvc);
            e.Graphics.DrawString("" + YFuel + "", printFont, Brushes.Black,
                new RectangleF(120 + leftMar, Lne + topMar + 60, 90, 15), cvc);
            e.Graphics.DrawString("Cash Advance:", printFont, Brushes.Black,
                new RectangleF(270 + leftMar, Lne + topMar + 45, 90, 15), cvc);
            e.Graphics.DrawString("" + YCash + "", printFont, Brushes.Black,
                new RectangleF(270 + leftMar, Lne + topMar + 60, 90, 15), cvc);
            e.Graphics.DrawString("Total Deductions:", printFont, Brushes.Black,
                new RectangleF(390 + leftMar, Lne + topMar + 45, 100, 15), cvc);
            e.Graphics.DrawString("" + YtotDed + "", printFont, Brushes.Black,
                new RectangleF(400 + leftMar, Lne + topMar + 60, 90, 15), cvc);
            e.Graphics.DrawString("Net:", printFont, Brushes.Black,
                new RectangleF(500 + leftMar, Lne + topMar + 45, 90, 15), cvc);
            e.Graphics.DrawString("" + YNet + "", printFont, Brushes.Black,
                new RectangleF(500 + leftMar, Lne + topMar + 60, 90, 15), cvc);

            // These two calls pass no StringFormat, so default wrapping and clipping apply. The
            // comment text wraps within a 780-wide, 30-high box, and anything beyond it is cut
            // off.
            e.Graphics.DrawString("Notes:", printFont, Brushes.Black, new RectangleF(16 + leftMar, Lne + topMar + 100, 50, 15));
            e.Graphics.DrawString("" + this.DttaPayH.Rows[0]["Comm"] + "", printFont, Brushes.Black, new RectangleF(16 + leftMar, Lne + topMar + 115, 780, 30));
            printFontBold.Dispose(); printFont.Dispose(); printFontB.Dispose(); printFontH.Dispose(); pen.Dispose(); ltline.Dispose(); lvc.Dispose(); cvc.Dispose();
        }

        /// <summary>
        /// Shows the given id with fixed text in a message box. It prints nothing and does not use
        /// the loaded tables.
        /// </summary>
        public void PrntPayYTD(string ID)
        {
            MessageBox.Show("" + ID + " Print YTD");
          }

    }

}
