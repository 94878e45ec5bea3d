/*
 * Builds a new pay or edits an existing one: a grid of load, item and deduction lines with running
 * gross, deduction and net totals, written through OleDb to the DPays header table and the
 * DPaysData line table. The caller sets TBHidID and TBTopLine, then either calls SetNewP and
 * CretNewTbl for a new pay, or calls EditPay for an existing one. A new pay (NorE "N") keeps its
 * lines only in dtNewPay until Save inserts the header and all lines together. In edit mode (NorE
 * "E") each add or remove goes straight to DPaysData, and DtTableEdit is refilled or trimmed to
 * match. Whenever the add and remove handlers change lines, they end with a totals pass and
 * RowChk, which keep the total boxes and the Save and Remove buttons in step with the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace VelriNor
{
    public partial class NewEditPay : Form
    {
        public string TBHidPayID = "";
        /// <summary>
        /// Written as the DID of every header and line row and passed to the load and deduction
        /// pickers, so the caller must set it before any add or save.
        /// </summary>
        public string TBHidID = "";
        /// <summary>
        /// Saved, trimmed, as the DNam column of a new pay's header; the edit-mode header update
        /// does not touch DNam.
        /// </summary>
        public string TBTopLine = "";
        /// <summary>
        /// Mode flag: "N" keeps lines in memory until Save, "E" (set by EditPay) writes each line
        /// change to the database at once. Every handler compares it with these exact uppercase
        /// strings.
        /// </summary>
        public string NorE = "N";
        /// <summary>
        /// Set when lines are added in "E" mode, so Close writes the header and its totals as
        /// Save does.
        /// </summary>
        bool LinesAdded = false;
        /// <summary>
        /// Used only to obtain the connection through ConPay in the constructor.
        /// </summary>
        DBF Dbf = new DBF();
        /// <summary>
        /// One connection shared by every command here; each write opens it just before
        /// ExecuteNonQuery and closes it right after, so it is closed between calls, and the
        /// adapter Fill calls open and close it on their own.
        /// </summary>
        OleDbConnection Connect = new OleDbConnection();
        /// <summary>
        /// Holds the SELECT built by EditPay; it stays the adapter's SelectCommand, so each later
        /// refill reuses the same PayId parameter value.
        /// </summary>
        OleDbCommand CommanEdit = new OleDbCommand();
        /// <summary>
        /// Refilled after each edit-mode add, which only works once EditPay has set its
        /// SelectCommand.
        /// </summary>
        OleDbDataAdapter DatAdaptEdit = new OleDbDataAdapter();
        /// <summary>
        /// Edit-mode lines: the DPaysData rows of the pay being edited, bound to the grid by
        /// EditPay and the source of the edit totals.
        /// </summary>
        DataTable DtTableEdit = new DataTable();
        /// <summary>
        /// New-mode lines held only in memory; CretNewTbl gives it its columns and Save inserts
        /// each row into DPaysData.
        /// </summary>
        DataTable dtNewPay = new DataTable();

        /// <summary>
        /// Builds the controls, forces the grid handle, then takes the connection; no data is
        /// loaded until SetNewP and CretNewTbl, or EditPay, are called.
        /// </summary>
        public NewEditPay()
        {
            InitializeComponent();
            // Mono rebuilds a bound grid's columns (all shown) when its handle is made, so it is made first.
            IntPtr Hdl = DgvNewPay.Handle;
            Connect = Dbf.ConPay();
        }
        /// <summary>
        /// Prepares the form for a new pay: empty total boxes, no title-bar close button, and a
        /// period that ends today and starts seven days earlier.
        /// </summary>
        public void SetNewP()
        {
            TBtotItems.Text = "";
            TBtotDeduct.Text = "";
            TBGross.Text = "";
            TBNet.Text = "";
            // Hiding the control box removes the title-bar close button, so the form closes
            // through Save & Close or Cancel, which apply this file's mode rules.
            ControlBox = false;
            // Example: opened on the 15th of a month, the start picker shows the 8th and the end
            // picker the 15th; both are set through their Text from long date strings.
            DTFrom.Text = System.DateTime.Now.AddDays(-7).ToLongDateString();
            DTto.Text = System.DateTime.Now.ToLongDateString();
        }


        /// <summary>
        /// Switches the form to edit mode for an existing pay: fills the header controls from the
        /// arguments, loads that pay's DPaysData lines into DtTableEdit, binds them to the grid
        /// with the visible layout, then computes totals and button states. It must run before any
        /// edit-mode add, because those refill through the adapter command set up here.
        /// </summary>
        public void EditPay(string payNo, string dateFrom, string dateTo, string status, string notes)
        {
                // Edits are stored as they happen, so this button only closes; BTCancel_Click
                // decides whether the header is rewritten first.
                BTCancel.Text = "Close";
                NorE = "E";
                // Cleared so that a second call does not append the freshly filled rows to those
                // already loaded.
                DtTableEdit.Clear();
                ControlBox = false;
                TBPayNo.Text = payNo;
                // The pay number is the key that lines (PayId) and the header update (PayNo) are
                // matched on, so it is locked while editing.
                TBPayNo.ReadOnly = true;
                TBPayNo.ForeColor = Color.Black;
                DTFrom.Text = dateFrom; 
                DTto.Text = dateTo;
                CBStats.Text = status;
                // Notes are held in TBNotesBox, which every header save reads as the Comm column.
                TBNotesBox.Text = notes;


                // Lines belong to a pay through PayId equal to the pay number; ORDER BY ID gives
                // the same order on every refill, which the add handlers rely on when they select
                // the last row.
                CommanEdit = new OleDbCommand("SELECT * FROM DPaysData WHERE PayId=@PayId ORDER BY ID", Connect);
                // OleDb binds markers by position, not by name; this query has a single marker.
                CommanEdit.Parameters.AddWithValue("@PayId", payNo);
                DatAdaptEdit.SelectCommand = CommanEdit;
                DatAdaptEdit.Fill(DtTableEdit);

                // Binding the filled table creates the grid columns from the DPaysData schema, so
                // every column name used below must exist there, or the column lookup returns null
                // and the property set throws.
                DgvNewPay.DataSource = DtTableEdit;
                DgvNewPay.Columns["ItemNo"].HeaderText = "Item";
                DgvNewPay.Columns["Desc"].HeaderText = "Decription";
                DgvNewPay.Columns["Units"].HeaderText = "Units";
                DgvNewPay.Columns["Rate"].HeaderText = "Rate$";
                DgvNewPay.Columns["Amnt"].HeaderText = "Total$";
                // Key, link and spare columns are hidden but stay in the table, where the totals,
                // save and remove code read them; only ItemNo, Desc, Units, Rate and Amnt stay
                // visible.
                DgvNewPay.Columns["ID"].Visible = false;
                DgvNewPay.Columns["LID"].Visible = false;
                DgvNewPay.Columns["DID"].Visible = false;
                DgvNewPay.Columns["Miles"].Visible = false;
                DgvNewPay.Columns["DelDate"].Visible = false;
                DgvNewPay.Columns["TxAble"].Visible = false;
                DgvNewPay.Columns["TxAbleTypeID"].Visible = false;
                DgvNewPay.Columns["DedorAdd"].Visible = false;
                DgvNewPay.Columns["PayId"].Visible = false;
                DgvNewPay.Columns["SpareOne"].Visible = false;
                DgvNewPay.Columns["SpareTwo"].Visible = false;
                DgvNewPay.Columns["SpareThree"].Visible = false;
                DgvNewPay.Columns["SpareFour"].Visible = false;
                DgvNewPay.Columns["SpareFive"].Visible = false;

                // Widths add up to 100 + 437 + 36 + 75 + 84 = 732, which leaves 17 pixels of the
                // 749-wide grid for its vertical scroll bar.
                DgvNewPay.Columns["ItemNo"].Width = 100;
                DgvNewPay.Columns["Desc"].Width = 437;
                DgvNewPay.Columns["Units"].Width = 36;
                DgvNewPay.Columns["Rate"].Width = 75;
                DgvNewPay.Columns["Amnt"].Width = 84;

                DgvNewPay.Columns["Units"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DgvNewPay.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                DgvNewPay.Columns["Amnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Sorting is turned off because the totals and removal code index the table by
                // grid row; a sorted view would break that match.
                DgvNewPay.Columns["ItemNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvNewPay.Columns["Desc"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvNewPay.Columns["Units"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvNewPay.Columns["Rate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                DgvNewPay.Columns["Amnt"].SortMode = DataGridViewColumnSortMode.NotSortable;

                // TbHisEditID follows the grid's current row and shows its ID, which the remove
                // handler uses as the key to delete. It is cleared first because adding a second
                // binding for Text throws.
                TbHisEditID.DataBindings.Clear();
                TbHisEditID.DataBindings.Add("Text", DtTableEdit, "ID");


                // Totals must be computed before RowChk and before any save reads the total boxes.
                CalTotforEdit();
                RowChk();

                // The edit hint appears only when the EditTipPay setting is "Y"; the timer delays
                // it by its 500 ms interval.
                if (dFoltvt.Default.EditTipPay.Trim() == "Y")
                {
                    TmrEDITHint.Start();
                }

                // The pay number is read-only here, so the tab order starts at Add Loads instead.
                TBPayNo.TabStop = false;
                BTAddLoads.TabIndex = 0;
        }
        /// <summary>
        /// Gives dtNewPay its eleven string columns and binds it to the grid with the same visible
        /// layout as EditPay. Values stay text, as formatted by the add handlers, and are parsed
        /// only when totals are summed. Call it once per form: a second call would add columns
        /// whose names are already in the table, which DataColumnCollection rejects.
        /// </summary>
        public void CretNewTbl()
        {
            // Column names match DPaysData so Save can copy each field by name; DID and PayId are
            // not kept per row because Save fills them from TBHidID and TBPayNo.
            dtNewPay.Columns.Add(new DataColumn("LID", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("ItemNo", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("Desc", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("Miles", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("DelDate", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("Units", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("Rate", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("Amnt", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("TxAble", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("TxAbleTypeID", typeof(string)));
            dtNewPay.Columns.Add(new DataColumn("DedorAdd", typeof(string)));

            DgvNewPay.DataSource = dtNewPay;
            DgvNewPay.Columns["ItemNo"].HeaderText = "Item";
            DgvNewPay.Columns["Desc"].HeaderText = "Decription";
            DgvNewPay.Columns["Units"].HeaderText = "Units";
            DgvNewPay.Columns["Rate"].HeaderText = "Rate$";
            DgvNewPay.Columns["Amnt"].HeaderText = "Total$";
            // This table has no ID, DID, PayId or spare columns, so only these six are hidden.
            DgvNewPay.Columns["LID"].Visible = false;
            DgvNewPay.Columns["Miles"].Visible = false;
            DgvNewPay.Columns["DelDate"].Visible = false;
            DgvNewPay.Columns["TxAble"].Visible = false;
            DgvNewPay.Columns["TxAbleTypeID"].Visible = false;
            DgvNewPay.Columns["DedorAdd"].Visible = false;

            DgvNewPay.Columns["ItemNo"].Width = 100;
            DgvNewPay.Columns["Desc"].Width = 437;
            DgvNewPay.Columns["Units"].Width = 36;
            DgvNewPay.Columns["Rate"].Width = 75;
            DgvNewPay.Columns["Amnt"].Width = 84;

            DgvNewPay.Columns["Units"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DgvNewPay.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DgvNewPay.Columns["Amnt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DgvNewPay.Columns["ItemNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvNewPay.Columns["Desc"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvNewPay.Columns["Units"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvNewPay.Columns["Rate"].SortMode = DataGridViewColumnSortMode.NotSortable;
            DgvNewPay.Columns["Amnt"].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

#region Add Loads button
        /// <summary>
        /// Opens the load picker for TBHidID and, on OK, adds one line per row of its DTPaylodK
        /// table: to dtNewPay in "N" mode, or as an INSERT into DPaysData for this pay in "E" mode.
        /// Each load becomes an addition ("A") with one unit and its amount as both rate and total.
        /// </summary>
        private void BTAddLoads_Click(object sender, EventArgs e)
        {
            PayLoads PL = new PayLoads(TBHidID);
            // Any other dialog result leaves lines and totals as they were.
            if (PL.ShowDialog() == DialogResult.OK)
            {
                for (int a = 0; a < PL.DTPaylodK.Rows.Count; a++)
                {
                    if (NorE == "N")
                    {
                        DataRow dr = dtNewPay.NewRow();
                        // Load links are stored with an "L" prefix, e.g. load 42 becomes "L42";
                        // deduction lines put their own id in this column without it.
                        dr["LID"] = "L" + PL.DTPaylodK.Rows[a]["LID"].ToString(); //This is format for Lids.
                        dr["ItemNo"] = PL.DTPaylodK.Rows[a]["LoadNo"].ToString();
                        dr["Desc"] = PL.DTPaylodK.Rows[a]["FromTo"].ToString();
                        // Only digits, dots and spaces survive the regex, so "1,234 mi" becomes
                        // "1234 "; Miles stays text and is not summed.
                        dr["Miles"] = Regex.Replace(PL.DTPaylodK.Rows[a]["Miles"].ToString(), @"[^.0-9 ]", "");
                        dr["DelDate"] = PL.DTPaylodK.Rows[a]["DelDate"].ToString();
                        dr["Units"] = "1";
                        // The amount is cleaned the same way and reformatted to two decimals, e.g.
                        // "$1,250.5" gives "1250.50". A minus sign is stripped too, so a load line
                        // is never negative; with units fixed at 1, rate and total are equal.
                        dr["Rate"] = Convert.ToDouble(Regex.Replace(PL.DTPaylodK.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", "")).ToString("0.00");
                        dr["Amnt"] = Convert.ToDouble(Regex.Replace(PL.DTPaylodK.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", "")).ToString("0.00");
                        dr["TxAble"] = PL.DTPaylodK.Rows[a]["TxAble"].ToString();
                        dr["TxAbleTypeID"] = "001";
                        dr["DedorAdd"] = "A";
                    
                        dtNewPay.Rows.Add(dr);
                        // Runs once per added row, and each pass re-sums the whole table.
                        CalTot();
                        RowChk();
                    }
                    else
                    {
                        // Edit mode writes the line straight to DPaysData under this pay's number;
                        // the grid changes only with the refill after the loop.
                        OleDbCommand CommanSaveAdd = new OleDbCommand();
                        OleDbParameter pparamLID = new OleDbParameter();
                        OleDbParameter pparamDID = new OleDbParameter();
                        OleDbParameter pparamItemNo = new OleDbParameter();
                        OleDbParameter pparamDesc = new OleDbParameter();
                        OleDbParameter pparamMiles = new OleDbParameter();
                        OleDbParameter pparamUnits = new OleDbParameter();
                        OleDbParameter pparamRate = new OleDbParameter();
                        OleDbParameter pparamAmnt = new OleDbParameter();
                        OleDbParameter pparamDelDate = new OleDbParameter();
                        OleDbParameter pparamTxAble = new OleDbParameter();
                        OleDbParameter pparamTxAbleTypeID = new OleDbParameter();
                        OleDbParameter pparamDedorAdd = new OleDbParameter();
                        OleDbParameter pparamPayId = new OleDbParameter();
                        CommanSaveAdd.Connection = Connect;
                        // OleDb binds "?" markers by position, so the Parameters.Add order below
                        // must follow the column list exactly; the ParameterName values play no
                        // part in binding.
                        CommanSaveAdd.CommandText = "INSERT INTO DPaysData ([LID],[DID],[ItemNo],[Desc],[Miles],[Units],[Rate],[Amnt],[DelDate],[TxAble],[TxAbleTypeID],[DedorAdd],[PayId]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                        CommanSaveAdd.CommandType = CommandType.Text;
                        pparamLID.ParameterName = "LID";
                        pparamLID.DbType = DbType.String;
                        pparamLID.Value = "L" + PL.DTPaylodK.Rows[a]["LID"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamLID);
                        pparamDID.ParameterName = "DID";
                        pparamDID.DbType = DbType.String;
                        // DID is the same TBHidID that was handed to the load picker.
                        pparamDID.Value = TBHidID;
                        CommanSaveAdd.Parameters.Add(pparamDID);
                        pparamItemNo.ParameterName = "ItemNo";
                        pparamItemNo.DbType = DbType.String;
                        pparamItemNo.Value = PL.DTPaylodK.Rows[a]["LoadNo"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamItemNo);
                        pparamDesc.ParameterName = "Desc";
                        pparamDesc.DbType = DbType.String;
                        pparamDesc.Value = PL.DTPaylodK.Rows[a]["FromTo"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamDesc);
                        pparamMiles.ParameterName = "Miles";
                        pparamMiles.DbType = DbType.String;
                        pparamMiles.Value = Regex.Replace(PL.DTPaylodK.Rows[a]["Miles"].ToString(), @"[^.0-9 ]", "");
                        CommanSaveAdd.Parameters.Add(pparamMiles);
                        pparamUnits.ParameterName = "Units";
                        pparamUnits.DbType = DbType.String;
                        pparamUnits.Value = "1";
                        CommanSaveAdd.Parameters.Add(pparamUnits);
                        pparamRate.ParameterName = "Rate";
                        pparamRate.DbType = DbType.String;
                        pparamRate.Value = Convert.ToDouble(Regex.Replace(PL.DTPaylodK.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", "")).ToString("0.00");
                        CommanSaveAdd.Parameters.Add(pparamRate);
                        pparamAmnt.ParameterName = "Amnt";
                        pparamAmnt.DbType = DbType.String;
                        pparamAmnt.Value = Convert.ToDouble(Regex.Replace(PL.DTPaylodK.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", "")).ToString("0.00");
                        CommanSaveAdd.Parameters.Add(pparamAmnt);
                        pparamDelDate.ParameterName = "DelDate";
                        pparamDelDate.DbType = DbType.String;
                        pparamDelDate.Value = PL.DTPaylodK.Rows[a]["DelDate"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamDelDate);
                        pparamTxAble.ParameterName = "TxAble";
                        pparamTxAble.DbType = DbType.String;
                        pparamTxAble.Value = PL.DTPaylodK.Rows[a]["TxAble"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamTxAble);
                        pparamTxAbleTypeID.ParameterName = "TxAbleTypeID";
                        pparamTxAbleTypeID.DbType = DbType.String;
                        pparamTxAbleTypeID.Value = "001";
                        CommanSaveAdd.Parameters.Add(pparamTxAbleTypeID);
                        pparamDedorAdd.ParameterName = "DedorAdd";
                        pparamDedorAdd.DbType = DbType.String;
                        pparamDedorAdd.Value = "A";
                        CommanSaveAdd.Parameters.Add(pparamDedorAdd);
                        pparamPayId.ParameterName = "PayId";
                        pparamPayId.DbType = DbType.String;
                        pparamPayId.Value = TBPayNo.Text;
                        CommanSaveAdd.Parameters.Add(pparamPayId);
                        // Each insert runs between its own open and close, with no transaction
                        // spanning the loop, so rows inserted before a failure stay in the table.
                        Connect.Open();
                        CommanSaveAdd.ExecuteNonQuery();
                        Connect.Close();
                    }
                }

                // After all inserts, edit mode reloads the pay's lines once through the adapter
                // from EditPay, so the grid shows the stored rows with their IDs, and LinesAdded
                // makes closing rewrite the header totals.
                if (NorE == "E")
                {
                    LinesAdded = true;
                    DtTableEdit.Clear();
                    DatAdaptEdit.Fill(DtTableEdit);
                    // Selecting the last row, the last line in ID order, throws when the grid is
                    // empty; the empty catch only skips that selection.
                    try
                    {
                        DgvNewPay.Rows[DgvNewPay.Rows.Count - 1].Selected = true;
                    }
                    catch (Exception) { }

                    CalTotforEdit();
                    RowChk();
                }
            }
        }
#endregion 

#region Add other items button
        /// <summary>
        /// Adds one free-form line from the AddOtherServ dialog, always as an addition with zero
        /// miles and no date. In "N" mode the row goes into dtNewPay; in "E" mode it is inserted
        /// into DPaysData and the table refilled.
        /// </summary>
        private void BTAddItems_Click(object sender, EventArgs e)
        {
            AddOtherServ AOS = new AddOtherServ();
            if (AOS.ShowDialog() == DialogResult.OK)
            {
                DataRow dr;
                if (NorE == "N")
                {
                    dr = dtNewPay.NewRow();
                }
                else
                {
                    // In edit mode this row is filled below but never added to DtTableEdit; the
                    // refill after the insert shows the stored line instead.
                    dr = DtTableEdit.NewRow();
                    OleDbCommand CommanSaveAdd = new OleDbCommand();
                    OleDbParameter pparamLID = new OleDbParameter();
                    OleDbParameter pparamDID = new OleDbParameter();
                    OleDbParameter pparamItemNo = new OleDbParameter();
                    OleDbParameter pparamDesc = new OleDbParameter();
                    OleDbParameter pparamMiles = new OleDbParameter();
                    OleDbParameter pparamUnits = new OleDbParameter();
                    OleDbParameter pparamRate = new OleDbParameter();
                    OleDbParameter pparamAmnt = new OleDbParameter();
                    OleDbParameter pparamDelDate = new OleDbParameter();
                    OleDbParameter pparamTxAble = new OleDbParameter();
                    OleDbParameter pparamTxAbleTypeID = new OleDbParameter();
                    OleDbParameter pparamDedorAdd = new OleDbParameter();
                    OleDbParameter pparamPayId = new OleDbParameter();
                    CommanSaveAdd.Connection = Connect;
                    CommanSaveAdd.CommandText = "INSERT INTO DPaysData ([LID],[DID],[ItemNo],[Desc],[Miles],[Units],[Rate],[Amnt],[DelDate],[TxAble],[TxAbleTypeID],[DedorAdd],[PayId]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    CommanSaveAdd.CommandType = CommandType.Text;
                    pparamLID.ParameterName = "LID";
                    pparamLID.DbType = DbType.String;
                    // An other item has no load or deduction link, so LID, DelDate, TxAble and
                    // TxAbleTypeID are stored empty.
                    pparamLID.Value = "";
                    CommanSaveAdd.Parameters.Add(pparamLID);
                    pparamDID.ParameterName = "DID";
                    pparamDID.DbType = DbType.String;
                    pparamDID.Value = TBHidID;
                    CommanSaveAdd.Parameters.Add(pparamDID);
                    pparamItemNo.ParameterName = "ItemNo";
                    pparamItemNo.DbType = DbType.String;
                    pparamItemNo.Value = AOS.ATBItem.Text;
                    CommanSaveAdd.Parameters.Add(pparamItemNo);
                    pparamDesc.ParameterName = "Desc";
                    pparamDesc.DbType = DbType.String;
                    pparamDesc.Value = AOS.ATBDesc.Text;
                    CommanSaveAdd.Parameters.Add(pparamDesc);
                    pparamMiles.ParameterName = "Miles";
                    pparamMiles.DbType = DbType.String;
                    pparamMiles.Value = "0";
                    CommanSaveAdd.Parameters.Add(pparamMiles);
                    pparamUnits.ParameterName = "Units";
                    pparamUnits.DbType = DbType.String;
                    pparamUnits.Value = AOS.TBUnits.Text;
                    CommanSaveAdd.Parameters.Add(pparamUnits);
                    pparamRate.ParameterName = "Rate";
                    pparamRate.DbType = DbType.String;
                    // Rate and total come from separate dialog fields and are only cleaned and
                    // formatted, not checked against each other: units 3, rate "10" and price
                    // "$30" store "10.00" and "30.00".
                    pparamRate.Value = Convert.ToDouble(Regex.Replace(AOS.TBRate.Text, @"[^.0-9 ]", "")).ToString("0.00");
                    CommanSaveAdd.Parameters.Add(pparamRate);
                    pparamAmnt.ParameterName = "Amnt";
                    pparamAmnt.DbType = DbType.String;
                    pparamAmnt.Value = Convert.ToDouble(Regex.Replace(AOS.ATBPrice.Text, @"[^.0-9 ]", "")).ToString("0.00");
                    CommanSaveAdd.Parameters.Add(pparamAmnt);
                    pparamDelDate.ParameterName = "DelDate";
                    pparamDelDate.DbType = DbType.String;
                    pparamDelDate.Value = "";
                    CommanSaveAdd.Parameters.Add(pparamDelDate);
                    pparamTxAble.ParameterName = "TxAble";
                    pparamTxAble.DbType = DbType.String;
                    pparamTxAble.Value = "";
                    CommanSaveAdd.Parameters.Add(pparamTxAble);
                    pparamTxAbleTypeID.ParameterName = "TxAbleTypeID";
                    pparamTxAbleTypeID.DbType = DbType.String;
                    pparamTxAbleTypeID.Value = "";
                    CommanSaveAdd.Parameters.Add(pparamTxAbleTypeID);
                    pparamDedorAdd.ParameterName = "DedorAdd";
                    pparamDedorAdd.DbType = DbType.String;
                    pparamDedorAdd.Value = "A";
                    CommanSaveAdd.Parameters.Add(pparamDedorAdd);
                    pparamPayId.ParameterName = "PayId";
                    pparamPayId.DbType = DbType.String;
                    pparamPayId.Value = TBPayNo.Text;
                    CommanSaveAdd.Parameters.Add(pparamPayId);
                    Connect.Open();
                    CommanSaveAdd.ExecuteNonQuery();
                    Connect.Close();

                }
                // These values reach a table only in "N" mode; there TxAble is "N", while the
                // edit-mode insert above stores it empty.
                dr["LID"] = "";
                dr["Desc"] = AOS.ATBDesc.Text;
                dr["Miles"] = "0";
                dr["DelDate"] = "";
                dr["Units"] = AOS.TBUnits.Text;
                dr["Rate"] = Convert.ToDouble(Regex.Replace(AOS.TBRate.Text, @"[^.0-9 ]", "")).ToString("0.00");
                dr["Amnt"] = Convert.ToDouble(Regex.Replace(AOS.ATBPrice.Text, @"[^.0-9 ]", "")).ToString("0.00");
                dr["DedorAdd"] = "A";
                dr["ItemNo"] = AOS.ATBItem.Text;
                dr["TxAble"] = "N";
                dr["TxAbleTypeID"] = "";

                if (NorE == "N")
                {
                    dtNewPay.Rows.Add(dr);
                    CalTot();
                    RowChk();
                }
                else
                {
                    // Same refill, last-row selection and totals pass as after adding loads.
                    LinesAdded = true;
                    DtTableEdit.Clear();
                    DatAdaptEdit.Fill(DtTableEdit);
                    try
                    {
                        DgvNewPay.Rows[DgvNewPay.Rows.Count - 1].Selected = true;
                    }
                    catch (Exception) { }

                    CalTotforEdit();
                    RowChk();
                }
            }
        }
#endregion 


#region Add Deductions button
        /// <summary>
        /// Adds the rows picked in the AddDeductions dialog for TBHidID as deduction lines ("D").
        /// Rates and amounts are stored as negative text, so the grid shows a minus sign, while the
        /// totals strip that sign and subtract the magnitude.
        /// </summary>
        private void BTAddDeduction_Click(object sender, EventArgs e)
        {
            AddDeductions AD = new AddDeductions(TBHidID);
            if (AD.ShowDialog() == DialogResult.OK)
            {
                // One line per row of DtMainT; in "N" mode each is added and totalled inside the
                // loop, in "E" mode each is inserted and the refill waits until after the loop.
                for (int a = 0; a < AD.DtMainT.Rows.Count; a++)
                {
                    DataRow dr;
                    if (NorE == "N")
                    {
                        dr = dtNewPay.NewRow();
                    }
                    else
                    {
                        dr = DtTableEdit.NewRow();
                        OleDbCommand CommanSaveAdd = new OleDbCommand();
                        OleDbParameter pparamLID = new OleDbParameter();
                        OleDbParameter pparamDID = new OleDbParameter();
                        OleDbParameter pparamItemNo = new OleDbParameter();
                        OleDbParameter pparamDesc = new OleDbParameter();
                        OleDbParameter pparamMiles = new OleDbParameter();
                        OleDbParameter pparamUnits = new OleDbParameter();
                        OleDbParameter pparamRate = new OleDbParameter();
                        OleDbParameter pparamAmnt = new OleDbParameter();
                        OleDbParameter pparamDelDate = new OleDbParameter();
                        OleDbParameter pparamTxAble = new OleDbParameter();
                        OleDbParameter pparamTxAbleTypeID = new OleDbParameter();
                        OleDbParameter pparamDedorAdd = new OleDbParameter();
                        OleDbParameter pparamPayId = new OleDbParameter();
                        CommanSaveAdd.Connection = Connect;
                        CommanSaveAdd.CommandText = "INSERT INTO DPaysData ([LID],[DID],[ItemNo],[Desc],[Miles],[Units],[Rate],[Amnt],[DelDate],[TxAble],[TxAbleTypeID],[DedorAdd],[PayId]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                        CommanSaveAdd.CommandType = CommandType.Text;
                        pparamLID.ParameterName = "LID";
                        pparamLID.DbType = DbType.String;
                        // The deduction's own id (DIDad) is kept in the LID column, without the
                        // "L" that marks load links.
                        pparamLID.Value = AD.DtMainT.Rows[a]["DIDad"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamLID);
                        pparamDID.ParameterName = "DID";
                        pparamDID.DbType = DbType.String;
                        pparamDID.Value = TBHidID;
                        CommanSaveAdd.Parameters.Add(pparamDID);
                        pparamItemNo.ParameterName = "ItemNo";
                        pparamItemNo.DbType = DbType.String;
                        pparamItemNo.Value = AD.DtMainT.Rows[a]["ItemNoad"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamItemNo);
                        pparamDesc.ParameterName = "Desc";
                        pparamDesc.DbType = DbType.String;
                        pparamDesc.Value = AD.DtMainT.Rows[a]["Descad"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamDesc);
                        pparamMiles.ParameterName = "Miles";
                        pparamMiles.DbType = DbType.String;
                        pparamMiles.Value = "0";
                        CommanSaveAdd.Parameters.Add(pparamMiles);
                        pparamUnits.ParameterName = "Units";
                        pparamUnits.DbType = DbType.String;
                        pparamUnits.Value = AD.DtMainT.Rows[a]["Unitads"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamUnits);
                        pparamRate.ParameterName = "Rate";
                        pparamRate.DbType = DbType.String;
                        // The regex drops any sign and the custom format "-0.00" puts a literal
                        // minus in front, e.g. "25" or "$25" becomes "-25.00", and zero becomes
                        // "-0.00".
                        pparamRate.Value = Convert.ToDouble(Regex.Replace(AD.DtMainT.Rows[a]["Ratead"].ToString(), @"[^.0-9 ]", "")).ToString("-0.00");
                        CommanSaveAdd.Parameters.Add(pparamRate);
                        pparamAmnt.ParameterName = "Amnt";
                        pparamAmnt.DbType = DbType.String;
                        pparamAmnt.Value = Convert.ToDouble(Regex.Replace(AD.DtMainT.Rows[a]["Amntad"].ToString(), @"[^.0-9 ]", "")).ToString("-0.00");
                        CommanSaveAdd.Parameters.Add(pparamAmnt);
                        pparamDelDate.ParameterName = "DelDate";
                        pparamDelDate.DbType = DbType.String;
                        pparamDelDate.Value = AD.DtMainT.Rows[a]["Datead"].ToString();
                        CommanSaveAdd.Parameters.Add(pparamDelDate);
                        pparamTxAble.ParameterName = "TxAble";
                        pparamTxAble.DbType = DbType.String;
                        pparamTxAble.Value = "";
                        CommanSaveAdd.Parameters.Add(pparamTxAble);
                        pparamTxAbleTypeID.ParameterName = "TxAbleTypeID";
                        pparamTxAbleTypeID.DbType = DbType.String;
                        // Deductions carry the same TxAbleTypeID "001" as loads, with an empty
                        // TxAble.
                        pparamTxAbleTypeID.Value = "001";
                        CommanSaveAdd.Parameters.Add(pparamTxAbleTypeID);
                        pparamDedorAdd.ParameterName = "DedorAdd";
                        pparamDedorAdd.DbType = DbType.String;
                        pparamDedorAdd.Value = "D";
                        CommanSaveAdd.Parameters.Add(pparamDedorAdd);
                        pparamPayId.ParameterName = "PayId";
                        pparamPayId.DbType = DbType.String;
                        pparamPayId.Value = TBPayNo.Text;
                        CommanSaveAdd.Parameters.Add(pparamPayId);
                        Connect.Open();
                        CommanSaveAdd.ExecuteNonQuery();
                        Connect.Close();
                    }

                    // Same values as the edit-mode insert above; they reach dtNewPay only in "N"
                    // mode.
                    dr["LID"] = AD.DtMainT.Rows[a]["DIDad"].ToString();
                    dr["ItemNo"] = AD.DtMainT.Rows[a]["ItemNoad"].ToString();
                    dr["Desc"] = AD.DtMainT.Rows[a]["Descad"].ToString();
                    dr["Miles"] = "0";
                    dr["DelDate"] = AD.DtMainT.Rows[a]["Datead"].ToString();
                    dr["Units"] = AD.DtMainT.Rows[a]["Unitads"].ToString();
                    dr["Rate"] = Convert.ToDouble(Regex.Replace(AD.DtMainT.Rows[a]["Ratead"].ToString(), @"[^.0-9 ]", "")).ToString("-0.00");
                    dr["Amnt"] = Convert.ToDouble(Regex.Replace(AD.DtMainT.Rows[a]["Amntad"].ToString(), @"[^.0-9 ]", "")).ToString("-0.00");
                    dr["TxAble"] = "";
                    dr["TxAbleTypeID"] = "001";
                    dr["DedorAdd"] = "D";

                    if (NorE == "N")
                    {
                        dtNewPay.Rows.Add(dr);
                        CalTot();
                        RowChk();
                    }
                }

                // One refill for all inserted deductions, then the last row is selected and totals
                // recomputed, as for loads.
                if (NorE == "E")
                {
                    LinesAdded = true;
                    DtTableEdit.Clear();
                    DatAdaptEdit.Fill(DtTableEdit);
                    try
                    {
                        DgvNewPay.Rows[DgvNewPay.Rows.Count - 1].Selected = true;
                    }
                    catch (Exception) { }

                    CalTotforEdit();
                    RowChk();
                }
            }
        }
#endregion 

#region Add/Edit notes
        /// <summary>
        /// Edits the notes through the AddNotes dialog, starting from the current text; only OK
        /// copies the result back. In "E" mode a notes change reaches the database only through
        /// Save &amp; Close, a removal, or Close after lines were added, since each of those
        /// rewrites the header's Comm column.
        /// </summary>
        private void BTAddNotes_Click(object sender, EventArgs e)
        {
            AddNotes AN = new AddNotes();
            AN.TBNts.Text = TBNotesBox.Text;
            if (AN.ShowDialog() == DialogResult.OK)
            {
                TBNotesBox.Text = AN.TBNts.Text;
            }
        }
#endregion 

#region Remove Selection

        private void BTRemoveSelection_Click(object sender, EventArgs e)
        {
            // Nothing to remove; RowChk also disables this button when the grid is empty.
            if (DgvNewPay.Rows.Count < 1)
            {
                return;
            }
            if (NorE == "N")
            {
                // Grid row index equals table row index because sorting is off, so the current row
                // maps straight to its data row.
                dtNewPay.Rows.RemoveAt(DgvNewPay.CurrentRow.Index);
                CalTot();
                RowChk();
            }
            else
            {

                // The default button is No (Button2), so pressing Enter alone does not delete.
                if (MessageBox.Show("Are you sure you want to remove Item: " + DtTableEdit.Rows[DgvNewPay.CurrentRow.Index]["ItemNo"].ToString() , "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Unbinding freezes TbHisEditID.Text at the current row's ID while the row is
                    // deleted and removed; the binding is restored at the end so it follows the
                    // grid again.
                    TbHisEditID.DataBindings.Clear();
                    OleDbCommand CommanDele = new OleDbCommand();
                    CommanDele.Connection = Connect;
                    CommanDele.CommandText = "DELETE FROM DPaysData WHERE ID=@ID";
                    CommanDele.CommandType = CommandType.Text;
                    // The single marker takes the ID read from the unbound box.
                    CommanDele.Parameters.AddWithValue("@ID", TbHisEditID.Text);
                    Connect.Open();
                    CommanDele.ExecuteNonQuery();
                    Connect.Close();

                    // The local row is removed instead of refilling, so the table matches the
                    // database without another query; totals must be recomputed before the header
                    // update below reads them.
                    DtTableEdit.Rows.RemoveAt(DgvNewPay.CurrentRow.Index);
                    CalTotforEdit();

                    // The same header UPDATE as Save & Close in edit mode; it runs here so the
                    // DPays totals follow the remaining lines without a separate save.
                    OleDbCommand CommanSaveEdit = new OleDbCommand();
                    CommanSaveEdit.Connection = Connect;
                    // Parameters bind by position, so the AddWithValue order must follow the
                    // markers in this text, with @ID last for the WHERE clause; rows match on
                    // PayNo, which EditPay made read-only.
                    CommanSaveEdit.CommandText = "UPDATE DPays SET Did=@Did, PayNo=@PayNo, DTFrom=@DTFrom, DTTo=@DTTo, Amnt=@Amnt, Sttus=@Sttus, DtePaid=@DtePaid, Deducts=@Deducts, Gross=@Gross, FuelAd=@FuelAd, CashAd=@CashAd, Comm=@Comm, SpareOne=@SpareOne, SpareTwo=@SpareTwo, SpareThree=@SpareThree, SpareFour=@SpareFour WHERE PayNo=@ID";
                    CommanSaveEdit.CommandType = CommandType.Text;
                    CommanSaveEdit.Parameters.AddWithValue("@Did", TBHidID);
                    CommanSaveEdit.Parameters.AddWithValue("@PayNo", TBPayNo.Text);
                    // Dates are parsed from the pickers and stored as the current culture's short
                    // date text.
                    CommanSaveEdit.Parameters.AddWithValue("@DTFrom", Convert.ToDateTime(DTFrom.Text).ToShortDateString());
                    CommanSaveEdit.Parameters.AddWithValue("@DTTo", Convert.ToDateTime(DTto.Text).ToShortDateString());
                    CommanSaveEdit.Parameters.AddWithValue("@Amnt", TBNet.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@Sttus", CBStats.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@DtePaid", "");
                    // TBtotDeduct holds a positive sum, so the "-" prefix stores it negative, e.g.
                    // 25.00 becomes "-25.00".
                    CommanSaveEdit.Parameters.AddWithValue("@Deducts", "-" + TBtotDeduct.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@Gross", TBGross.Text);
                    double FuelAdT = 0.00;
                    double CashAdT = 0.00;
                    // Fuel and cash advances are summed by item code: lines whose trimmed ItemNo
                    // is "FADD" or "CADD". Amnt is parsed as stored, so a deduction line of
                    // "-50.00" adds -50 to the sum.
                    for (int a = 0; a < DtTableEdit.Rows.Count; a++)
                    {
                        if (DtTableEdit.Rows[a]["ItemNo"].ToString().Trim() == "FADD")
                        {
                            FuelAdT = FuelAdT + Convert.ToDouble(DtTableEdit.Rows[a]["Amnt"].ToString());
                        }
                        if (DtTableEdit.Rows[a]["ItemNo"].ToString().Trim() == "CADD")
                        {
                            CashAdT = CashAdT + Convert.ToDouble(DtTableEdit.Rows[a]["Amnt"].ToString());
                        }
                    }
                    CommanSaveEdit.Parameters.AddWithValue("@FuelAd", FuelAdT.ToString("0.00"));
                    CommanSaveEdit.Parameters.AddWithValue("@CashAd", CashAdT.ToString("0.00"));
                    // Notes go to Comm, and the four spare columns are reset to empty on every
                    // update.
                    CommanSaveEdit.Parameters.AddWithValue("@Comm", TBNotesBox.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@SpareOne", "");
                    CommanSaveEdit.Parameters.AddWithValue("@SpareTwo", "");
                    CommanSaveEdit.Parameters.AddWithValue("@SpareThree", "");
                    CommanSaveEdit.Parameters.AddWithValue("@SpareFour", "");
                    CommanSaveEdit.Parameters.AddWithValue("@ID", TBPayNo.Text.Trim());
                    Connect.Open();
                    CommanSaveEdit.ExecuteNonQuery();
                    Connect.Close();
                    // Rebinding points TbHisEditID at the row that is now current.
                    TbHisEditID.DataBindings.Add("Text", DtTableEdit, "ID");

                    // In edit mode RowChk keeps Save enabled even after the last line is gone.
                    RowChk();
                }
            }
        }
#endregion 

#region Save and Close
        /// <summary>
        /// Rejects a blank pay number, then either inserts a DPays header and one DPaysData row per
        /// line ("N") or updates the header only ("E", lines already stored), and closes the form.
        /// Amnt, Gross and Deducts come from the total boxes, so they reflect the last CalTot or
        /// CalTotforEdit pass.
        /// </summary>
        private void BTSaveClose_Click(object sender, EventArgs e)
        {
            // Trim makes a whitespace-only pay number count as blank.
            if (TBPayNo.Text.Trim() == "")
            {
                MessageBox.Show("You must enter Pay Number in order to save Pay Table.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                TBPayNo.Focus();
            }
            else
            {
                if (NorE == "N")
                {
                    OleDbCommand CommanCheck = new OleDbCommand();
                    OleDbDataAdapter DatAdaptCheck = new OleDbDataAdapter();
                    DataTable DtTableCheck = new DataTable();
                    // The check looks only at DPaysData lines carrying this PayId; DPays headers
                    // are not queried.
                    CommanCheck = new OleDbCommand("SELECT * FROM DPaysData WHERE PayId=@PayId ORDER BY ID", Connect);
                    CommanCheck.Parameters.AddWithValue("@PayId", TBPayNo.Text.Trim());
                    DatAdaptCheck.SelectCommand = CommanCheck;
                    DatAdaptCheck.Fill(DtTableCheck);
                    // Returning leaves the form open with its lines kept, so the number can be
                    // changed and saved again.
                    if (DtTableCheck.Rows.Count > 0)
                    {
                        MessageBox.Show("This Pay Number already exists.", "ERROR SAVE.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        TBPayNo.Focus();
                        return;
                    }

                    OleDbCommand CommanSaveAdd = new OleDbCommand();
                    OleDbParameter pparamDid = new OleDbParameter();
                    OleDbParameter pparamPayNo = new OleDbParameter();
                    OleDbParameter pparamDTFrom = new OleDbParameter();
                    OleDbParameter pparamDTTo = new OleDbParameter();
                    OleDbParameter pparamAmnt = new OleDbParameter();
                    OleDbParameter pparamSttus = new OleDbParameter();
                    OleDbParameter pparamDtePaid = new OleDbParameter();
                    OleDbParameter pparamDeducts = new OleDbParameter();
                    OleDbParameter pparamGross = new OleDbParameter();
                    OleDbParameter pparamFuelAd = new OleDbParameter();
                    OleDbParameter pparamCashAd = new OleDbParameter();
                    OleDbParameter pparamComm = new OleDbParameter();
                    OleDbParameter pparamDNam = new OleDbParameter();
                    CommanSaveAdd.Connection = Connect;
                    // Thirteen "?" markers bound by position; each parameter below is added in
                    // column order.
                    CommanSaveAdd.CommandText = "INSERT INTO DPays ([Did],[PayNo],[DTFrom],[DTTo],[Amnt],[Sttus],[DtePaid],[Deducts],[Gross],[FuelAd],[CashAd],[Comm],[DNam]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    CommanSaveAdd.CommandType = CommandType.Text;
                    pparamDid.ParameterName = "Did";
                    pparamDid.DbType = DbType.String;
                    pparamDid.Value = TBHidID;
                    CommanSaveAdd.Parameters.Add(pparamDid);
                    pparamPayNo.ParameterName = "PayNo";
                    pparamPayNo.DbType = DbType.String;
                    // Stored untrimmed, while the duplicate check above and the edit-mode WHERE
                    // use the trimmed number.
                    pparamPayNo.Value = TBPayNo.Text;
                    CommanSaveAdd.Parameters.Add(pparamPayNo);
                    pparamDTFrom.ParameterName = "DTFrom";
                    pparamDTFrom.DbType = DbType.String;
                    pparamDTFrom.Value = Convert.ToDateTime(DTFrom.Text).ToShortDateString();
                    CommanSaveAdd.Parameters.Add(pparamDTFrom);
                    pparamDTTo.ParameterName = "DTTo";
                    pparamDTTo.DbType = DbType.String;
                    pparamDTTo.Value = Convert.ToDateTime(DTto.Text).ToShortDateString();
                    CommanSaveAdd.Parameters.Add(pparamDTTo);
                    pparamAmnt.ParameterName = "Amnt";
                    pparamAmnt.DbType = DbType.String;
                    // Amnt holds the net shown in TBNet, that is gross minus deductions.
                    pparamAmnt.Value = TBNet.Text;
                    CommanSaveAdd.Parameters.Add(pparamAmnt);
                    pparamSttus.ParameterName = "Sttus";
                    pparamSttus.DbType = DbType.String;
                    pparamSttus.Value = CBStats.Text;
                    CommanSaveAdd.Parameters.Add(pparamSttus);
                    pparamDtePaid.ParameterName = "DtePaid";
                    pparamDtePaid.DbType = DbType.String;
                    // A new pay starts with an empty paid date.
                    pparamDtePaid.Value = "";
                    CommanSaveAdd.Parameters.Add(pparamDtePaid);
                    pparamDeducts.ParameterName = "Deducts";
                    pparamDeducts.DbType = DbType.String;
                    pparamDeducts.Value = "-" + TBtotDeduct.Text;
                    CommanSaveAdd.Parameters.Add(pparamDeducts);
                    pparamGross.ParameterName = "Gross";
                    pparamGross.DbType = DbType.String;
                    pparamGross.Value = TBGross.Text;
                    CommanSaveAdd.Parameters.Add(pparamGross);
                    double FuelAdT = 0.00;
                    double CashAdT = 0.00;
                    // The loop bound is the grid row count, which equals dtNewPay's row count
                    // while that table is bound to the grid.
                    for (int a = 0; a < DgvNewPay.Rows.Count; a++)
                    {
                        if (dtNewPay.Rows[a]["ItemNo"].ToString().Trim() == "FADD")
                        {
                            FuelAdT = FuelAdT + Convert.ToDouble(dtNewPay.Rows[a]["Amnt"].ToString());
                        }
                        if (dtNewPay.Rows[a]["ItemNo"].ToString().Trim() == "CADD")
                        {
                            CashAdT = CashAdT + Convert.ToDouble(dtNewPay.Rows[a]["Amnt"].ToString());
                        }
                    }

                    pparamFuelAd.ParameterName = "FuelAd";
                    pparamFuelAd.DbType = DbType.String;
                    pparamFuelAd.Value = FuelAdT.ToString("0.00");
                    CommanSaveAdd.Parameters.Add(pparamFuelAd);
                    pparamCashAd.ParameterName = "CashAd";
                    pparamCashAd.DbType = DbType.String;
                    pparamCashAd.Value = CashAdT.ToString("0.00");
                    CommanSaveAdd.Parameters.Add(pparamCashAd);
                    pparamComm.ParameterName = "Comm";
                    pparamComm.DbType = DbType.String;
                    pparamComm.Value = TBNotesBox.Text;
                    CommanSaveAdd.Parameters.Add(pparamComm);
                    pparamDNam.ParameterName = "DNam";
                    pparamDNam.DbType = DbType.String;
                    // TBTopLine is trimmed before it is stored as DNam.
                    pparamDNam.Value = TBTopLine.Trim();
                    CommanSaveAdd.Parameters.Add(pparamDNam);
                    Connect.Open();
                    CommanSaveAdd.ExecuteNonQuery();
                    Connect.Close();

                    #region Saving last pay number
                    //Saving last pay number
                    PaySett.Default.NxtPay = TBPayNo.Text;
                    // Save writes the user setting to disk; it runs after the header insert and
                    // before any line insert.
                    PaySett.Default.Save();
                    #endregion 

                    // Each in-memory line becomes a DPaysData row; DID and PayId come from TBHidID
                    // and TBPayNo because dtNewPay has no such columns.
                    for (int b = 0; b < dtNewPay.Rows.Count; b++)
                    {
                        OleDbCommand CommanSaveAddd = new OleDbCommand();
                        OleDbParameter pparamLID = new OleDbParameter();
                        OleDbParameter pparamDID = new OleDbParameter();
                        OleDbParameter pparamItemNo = new OleDbParameter();
                        OleDbParameter pparamDesc = new OleDbParameter();
                        OleDbParameter pparamMiles = new OleDbParameter();
                        OleDbParameter pparamUnits = new OleDbParameter();
                        OleDbParameter pparamRate = new OleDbParameter();
                        OleDbParameter pparamAmntd = new OleDbParameter();
                        OleDbParameter pparamDelDate = new OleDbParameter();
                        OleDbParameter pparamTxAble = new OleDbParameter();
                        OleDbParameter pparamTxAbleTypeID = new OleDbParameter();
                        OleDbParameter pparamDedorAdd = new OleDbParameter();
                        OleDbParameter pparamPayId = new OleDbParameter();
                        CommanSaveAddd.Connection = Connect;
                        CommanSaveAddd.CommandText = "INSERT INTO DPaysData ([LID],[DID],[ItemNo],[Desc],[Miles],[Units],[Rate],[Amnt],[DelDate],[TxAble],[TxAbleTypeID],[DedorAdd],[PayId]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                        CommanSaveAddd.CommandType = CommandType.Text;
                        pparamLID.ParameterName = "LID";
                        pparamLID.DbType = DbType.String;
                        pparamLID.Value = dtNewPay.Rows[b]["LID"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamLID);
                        pparamDID.ParameterName = "DID";
                        pparamDID.DbType = DbType.String;
                        pparamDID.Value = TBHidID;
                        CommanSaveAddd.Parameters.Add(pparamDID);
                        pparamItemNo.ParameterName = "ItemNo";
                        pparamItemNo.DbType = DbType.String;
                        pparamItemNo.Value = dtNewPay.Rows[b]["ItemNo"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamItemNo);
                        pparamDesc.ParameterName = "Desc";
                        pparamDesc.DbType = DbType.String;
                        pparamDesc.Value = dtNewPay.Rows[b]["Desc"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamDesc);
                        pparamMiles.ParameterName = "Miles";
                        pparamMiles.DbType = DbType.String;
                        pparamMiles.Value = dtNewPay.Rows[b]["Miles"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamMiles);
                        pparamUnits.ParameterName = "Units";
                        pparamUnits.DbType = DbType.String;
                        pparamUnits.Value = dtNewPay.Rows[b]["Units"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamUnits);
                        pparamRate.ParameterName = "Rate";
                        pparamRate.DbType = DbType.String;
                        pparamRate.Value = dtNewPay.Rows[b]["Rate"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamRate);
                        pparamAmntd.ParameterName = "Amnt";
                        pparamAmntd.DbType = DbType.String;
                        pparamAmntd.Value = dtNewPay.Rows[b]["Amnt"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamAmntd);
                        pparamDelDate.ParameterName = "DelDate";
                        pparamDelDate.DbType = DbType.String;
                        pparamDelDate.Value = dtNewPay.Rows[b]["DelDate"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamDelDate);
                        pparamTxAble.ParameterName = "TxAble";
                        pparamTxAble.DbType = DbType.String;
                        pparamTxAble.Value = dtNewPay.Rows[b]["TxAble"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamTxAble);
                        pparamTxAbleTypeID.ParameterName = "TxAbleTypeID";
                        pparamTxAbleTypeID.DbType = DbType.String;
                        pparamTxAbleTypeID.Value = dtNewPay.Rows[b]["TxAbleTypeID"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamTxAbleTypeID);
                        pparamDedorAdd.ParameterName = "DedorAdd";
                        pparamDedorAdd.DbType = DbType.String;
                        pparamDedorAdd.Value = dtNewPay.Rows[b]["DedorAdd"].ToString();
                        CommanSaveAddd.Parameters.Add(pparamDedorAdd);
                        pparamPayId.ParameterName = "PayId";
                        pparamPayId.DbType = DbType.String;
                        pparamPayId.Value = TBPayNo.Text;
                        CommanSaveAddd.Parameters.Add(pparamPayId);
                        // Lines go in one at a time with the connection opened and closed around
                        // each.
                        Connect.Open();
                        CommanSaveAddd.ExecuteNonQuery();
                        Connect.Close();
                    }
                }
                else
                {
                    // Edit mode only rewrites the header; each line change was already stored when
                    // it was made.
                    OleDbCommand CommanSaveEdit = new OleDbCommand();
                    CommanSaveEdit.Connection = Connect;
                    CommanSaveEdit.CommandText = "UPDATE DPays SET Did=@Did, PayNo=@PayNo, DTFrom=@DTFrom, DTTo=@DTTo, Amnt=@Amnt, Sttus=@Sttus, DtePaid=@DtePaid, Deducts=@Deducts, Gross=@Gross, FuelAd=@FuelAd, CashAd=@CashAd, Comm=@Comm, SpareOne=@SpareOne, SpareTwo=@SpareTwo, SpareThree=@SpareThree, SpareFour=@SpareFour WHERE PayNo=@ID";
                    CommanSaveEdit.CommandType = CommandType.Text;
                    CommanSaveEdit.Parameters.AddWithValue("@Did", TBHidID);
                    CommanSaveEdit.Parameters.AddWithValue("@PayNo", TBPayNo.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@DTFrom", Convert.ToDateTime(DTFrom.Text).ToShortDateString());
                    CommanSaveEdit.Parameters.AddWithValue("@DTTo", Convert.ToDateTime(DTto.Text).ToShortDateString());
                    CommanSaveEdit.Parameters.AddWithValue("@Amnt", TBNet.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@Sttus", CBStats.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@DtePaid", "");
                    CommanSaveEdit.Parameters.AddWithValue("@Deducts", "-" + TBtotDeduct.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@Gross", TBGross.Text);
                    double FuelAdT = 0.00;
                    double CashAdT = 0.00;
                    for (int a = 0; a < DtTableEdit.Rows.Count; a++)
                    {
                        if (DtTableEdit.Rows[a]["ItemNo"].ToString().Trim() == "FADD")
                        {
                            FuelAdT = FuelAdT + Convert.ToDouble(DtTableEdit.Rows[a]["Amnt"].ToString());
                        }
                        if (DtTableEdit.Rows[a]["ItemNo"].ToString().Trim() == "CADD")
                        {
                            CashAdT = CashAdT + Convert.ToDouble(DtTableEdit.Rows[a]["Amnt"].ToString());
                        }
                    }
                    CommanSaveEdit.Parameters.AddWithValue("@FuelAd", FuelAdT.ToString("0.00"));
                    CommanSaveEdit.Parameters.AddWithValue("@CashAd", CashAdT.ToString("0.00"));
                    CommanSaveEdit.Parameters.AddWithValue("@Comm", TBNotesBox.Text);
                    CommanSaveEdit.Parameters.AddWithValue("@SpareOne", "");
                    CommanSaveEdit.Parameters.AddWithValue("@SpareTwo", "");
                    CommanSaveEdit.Parameters.AddWithValue("@SpareThree", "");
                    CommanSaveEdit.Parameters.AddWithValue("@SpareFour", "");
                    // @ID must stay last, since the WHERE marker is the last one in the command
                    // text.
                    CommanSaveEdit.Parameters.AddWithValue("@ID", TBPayNo.Text.Trim());
                    Connect.Open();
                    CommanSaveEdit.ExecuteNonQuery();
                    Connect.Close();
                }
                // Drops the in-memory lines before closing; in edit mode this table holds no rows.
                dtNewPay.Clear();
                this.Close();
            }
        }
#endregion 

        #region Calculates
        //Calculates when editing pay
        private void CalTotforEdit()
        {
            // Sums DtTableEdit into the four total boxes: lines marked "A" add to gross, every
            // other line to deductions, and net is gross minus deductions. Example: lines "500.00"
            // (A) and "-25.00" (D) give 2 items, gross 500.00, deductions 25.00 and net 475.00.
            Double Total = 0.00;
            Double Deductions = 0.00;

            // Indexes the table by grid row, which matches while DtTableEdit is bound and the grid
            // is unsorted.
            for (int a = 0; a < DgvNewPay.Rows.Count; a++)
            {
                if (DtTableEdit.Rows[a]["DedorAdd"].ToString().Trim() == "A")
                {
                    // The regex removes the minus sign along with any other symbol, so each amount
                    // is added as a magnitude, e.g. "-25.00" counts as 25.
                    Total = Total + Convert.ToDouble(Regex.Replace(DtTableEdit.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", ""));
                }
                else
                {
                    Deductions = Deductions + Convert.ToDouble(Regex.Replace(DtTableEdit.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", ""));
                }
            }

            // The item count includes deduction lines.
            TBtotItems.Text = DgvNewPay.Rows.Count.ToString();
            TBGross.Text = Total.ToString("0.00");
            TBtotDeduct.Text = Deductions.ToString("0.00");
            // Net goes below zero when deductions exceed gross, and the format then shows the
            // sign, e.g. gross 60 and deductions 100 give "-40.00".
            TBNet.Text = (Total - Deductions).ToString("0.00");
        }
        #endregion

        /// <summary>
        /// Same sums as CalTotforEdit but over dtNewPay for a new pay; a change to the rule belongs
        /// in both, because every save reads the boxes these two fill.
        /// </summary>
        private void CalTot()
        {
            Double Total = 0.00;
            Double Deductions = 0.00;

            for (int a = 0; a < DgvNewPay.Rows.Count; a++)
            {
                // DedorAdd is "A" for loads and items and "D" for deductions; any value other than
                // "A" counts as a deduction.
                if (dtNewPay.Rows[a]["DedorAdd"].ToString().Trim() == "A")
                {
                    Total = Total + Convert.ToDouble(Regex.Replace(dtNewPay.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", ""));
                }
                else
                {
                    Deductions = Deductions + Convert.ToDouble(Regex.Replace(dtNewPay.Rows[a]["Amnt"].ToString(), @"[^.0-9 ]", ""));
                }
            }

            TBtotItems.Text = DgvNewPay.Rows.Count.ToString();
            TBGross.Text = Total.ToString("0.00");
            TBtotDeduct.Text = Deductions.ToString("0.00");
            TBNet.Text = (Total - Deductions).ToString("0.00");
        }



        #region Checks rows
        //Checks rows
        private void RowChk()
        {
            // Enables Save and Remove only when the grid has lines. Edit mode then keeps Save
            // enabled regardless, so header fields such as dates, status and notes can be saved
            // with no lines.
            if (DgvNewPay.Rows.Count < 1)
            {
                BTSaveClose.Enabled = false;
                BTRemoveSelection.Enabled = false;
            }
            else
            {
                BTSaveClose.Enabled = true;
                BTRemoveSelection.Enabled = true;
            }
            if (NorE == "E")
            {
                BTSaveClose.Enabled = true;
            }
        }
        #endregion 

        private void TmrEDITHint_Tick(object sender, EventArgs e)
        {
            // Stopped before the modal tip opens; otherwise the timer would keep ticking every 500
            // ms while the dialog is up and open another tip each time.
            TmrEDITHint.Stop();
            EditTip ET = new EditTip();
            ET.ShowDialog();
        }

#region Cancel button
        /// <summary>
        /// Only a new pay asks before closing, since its lines exist only in memory; edits are
        /// already saved line by line, so the button just closes, after writing the header as
        /// Save does when lines were added.
        /// </summary>
        private void BTCancel_Click(object sender, EventArgs e)
        {
            if (NorE == "N")
            {
                // A new pay is discarded only after a Yes; No, the default button, keeps the form
                // open with its lines.
                if (MessageBox.Show("Are you sure you want to cancel?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Close();
                }
            }
            else if (LinesAdded)
            {
                // Runs the full Save & Close path, which rewrites the header with the current
                // totals, dates, status and notes, then closes.
                BTSaveClose_Click(sender, e);
            }
            else
            {
                // No lines were added, and removals already rewrote the header, so the form closes
                // without writing; changed dates, status or notes are not stored on this path.
                this.Close();
            }
        }
#endregion 

    }
}
