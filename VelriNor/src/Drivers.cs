/*
 * Maintains driver rows in the Drivers table from one modal form and keeps two other tables in
 * step with them: Units, whose Driver and DriverID columns say which driver holds a unit, and
 * Remind, where each driver's rows are keyed by "D" plus the driver ID. LdDrvrs fills the shared
 * DataSet ds and binds every field to it, and the driver combo moves the binding position that
 * those fields follow. New and Edit each take two clicks, and the button caption ("New" or "Edit"
 * against "Save") marks which step comes next. The first click calls UnHookBindings, LoadUnits and
 * UnLockTB; the second runs parameterized OLE DB commands on Connect, opening and closing it
 * around each write, and then calls LockTB and LoadUp and selects a driver by index again. Delete
 * removes the reminders, frees the unit and then deletes the driver row, in that order. Three
 * fields carry state between handlers: EditMode guards closing, idx holds the selection to
 * restore, and AcIn gates the immediate status write from CBAct.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Media;

//*******************************************************************************************
//                                                                                          *
//        Truck_Disp_Driver - Manage Driver - Add, Modify & Remove Drivers                  *
//        This form is activated from the main screen.                                      *
//*******************************************************************************************

namespace VelriNor
{
    /// <summary>
    /// Driver maintenance form. Every field is bound to one shared DataSet, so edit mode works by
    /// unbinding the controls, letting the user type freely, writing to the database and then
    /// rebinding from a fresh query.
    /// </summary>
    public class Drivers : System.Windows.Forms.Form
    {
        /// <summary>
        /// Its caption is also the New state: "New" while browsing and "Save" while a new driver is
        /// being entered. NewButt_Click and TBLName_TextChanged both branch on this exact text, so
        /// rewording the caption changes their behaviour.
        /// </summary>
        private System.Windows.Forms.Button NewButt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBFname;
        /// <summary>
        /// The caption "Edit" or "Save" tells EditButt_Click which of its two steps to run on the
        /// next click.
        /// </summary>
        private System.Windows.Forms.Button EditButt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox TBZip;
        private System.Windows.Forms.TextBox TBState;
        private System.Windows.Forms.TextBox TBCity;
        private System.Windows.Forms.TextBox TBAdress;
        private System.Windows.Forms.TextBox TBLName;
        private System.Windows.Forms.TextBox TBPhone;
        private System.Windows.Forms.TextBox TBAltPhone;
        private System.Windows.Forms.TextBox TBComment;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Starts disabled in the designer. Only the first click of New or Edit enables it, and
        /// Cancel and both successful saves disable it again.
        /// </summary>
        private System.Windows.Forms.Button CancelButt;
        /// <summary>
        /// Disabled while a New or Edit is pending. During an edit the form can then only be closed
        /// from the window itself, where FormClosing asks first.
        /// </summary>
        private System.Windows.Forms.Button ExitButt;
        /// <summary>
        /// Disabled during New and Edit, and by TBLName_TextChanged whenever no driver is shown.
        /// </summary>
        private System.Windows.Forms.Button DeleteButt;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Status text reporting the last save or update with the driver's first and last name.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel StatStrip;
        /// <summary>
        /// Bound to the driver's ID column and drawn 1 pixel wide in a 1.5-point white font, so it
        /// is effectively invisible. Driver updates and deletes, the "D" reminder key and the
        /// DriverID written to Units all come from its text, so it must hold the shown driver's ID
        /// whenever those commands run.
        /// </summary>
        private System.Windows.Forms.TextBox TBHid;
        private System.Windows.Forms.Button BTPrint;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox TBSSN;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// A button that opens the reminders dialog for the shown driver. It is disabled during New
        /// and whenever no driver is shown.
        /// </summary>
        private System.Windows.Forms.Button TBRecords;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Lists every driver by FullNam and autocompletes from its own list items, so typing the
        /// start of a last name finds the driver. It is disabled while New or Edit is pending so
        /// the shown record cannot change under the user.
        /// </summary>
        private System.Windows.Forms.ComboBox CBDriverSelect;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TBDOB;
        private System.Windows.Forms.TextBox TBLicNum;
        private System.Windows.Forms.TextBox TBLicClass;
        private System.Windows.Forms.TextBox TBLicState;
        /// <summary>
        /// The hire and termination dates are free text. Both saves store them exactly as typed,
        /// with no date check.
        /// </summary>
        private System.Windows.Forms.TextBox TBDtHired;
        private System.Windows.Forms.TextBox TBDteTerm;
        /// <summary>
        /// Licence group. TBLicExp and TBLicExpyr sit at the same position inside it, and only one
        /// of them is visible at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TBEmail;
        /// <summary>
        /// Status group. CBAct_TextChanged sets its colour and TBLName_TextChanged enables or
        /// disables it, so the status can only be changed while a driver is shown.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.OpenFileDialog DialogPic;

        /// <summary>
        /// Its Connec method supplies the connections used here: the constructor takes one for
        /// Connect, and LdDrvrs asks for another on each driver query.
        /// </summary>
        DBF Dbf = new DBF();
        /// <summary>
        /// Connection for every write and for the unit list. The instance created here is replaced
        /// in the constructor. Each write opens it just before ExecuteNonQuery and closes it after,
        /// so it is closed between events. Because opening an open connection throws, each close
        /// sits in a finally or in the catch.
        /// </summary>
        OleDbConnection Connect = new OleDbConnection();
        /// <summary>
        /// Replaced by a new command on each LdDrvrs call.
        /// </summary>
        OleDbCommand CommanQ = new OleDbCommand();
        /// <summary>
        /// Reused for every driver query. Fill runs the select and loads the rows into ds.
        /// </summary>
        OleDbDataAdapter DatAdaptQ = new OleDbDataAdapter();
        /// <summary>
        /// Shared by the driver combo and every bound field. The DataSet and its only table are
        /// both named "dset", so binding paths read "dset.Column" while the combo uses
        /// ds.Tables["dset"]. LdDrvrs clears and refills it in place and never replaces it.
        /// </summary>
        DataSet ds = new DataSet("dset");
        /// <summary>
        /// Index of the driver selected before New, Edit or Delete began, so the same row can be
        /// reselected after the list is reloaded.
        /// </summary>
        int idx = 0;
        /// <summary>
        /// 1 while a New or Edit is in progress and 0 otherwise; FormClosing checks it to ask
        /// before discarding unsaved input.
        /// </summary>
        short EditMode = 0;
        private System.Windows.Forms.Timer TmrActInAct;
        /// <summary>
        /// A DropDownList with only "Active" and "Inactive", bound to DStat. While browsing, a
        /// mouse pick in it is written to the database at once.
        /// </summary>
        private System.Windows.Forms.ComboBox CBAct;
        /// <summary>
        /// Set to 1 only by a mouse click on the status combo, so that a status change from
        /// rebinding or record navigation is never written back to the database.
        /// </summary>
        int AcIn = 0;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The emergency phone gets the same digit-count formatting as the other phone fields when
        /// focus leaves it.
        /// </summary>
        private System.Windows.Forms.TextBox TBEmPhone;
        private System.Windows.Forms.TextBox TbEmName;
        private System.Windows.Forms.TextBox TBEmRelation;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Short-format date picker that is never bound. It is shown only during New and Edit, and
        /// its Text is what both saves write to LicExpy and parse for the reminder date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker TBLicExpyr;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Bound to AssUnum and read-only. During Edit it keeps the unit text from before
        /// unbinding, which the save compares with the combo to decide whether the assignment
        /// moved.
        /// </summary>
        private System.Windows.Forms.TextBox TBAssUnit;
        /// <summary>
        /// Editable combo for choosing a unit. LoadUnits sets its data source, and its text,
        /// whether chosen or typed, is saved as AssUnum.
        /// </summary>
        private System.Windows.Forms.ComboBox TBSavAssUnit;
        /// <summary>
        /// Bound to AssUid: a unit ID, or "Available" when the driver holds no unit. Edit and
        /// Delete use it to free the unit the driver held before.
        /// </summary>
        private System.Windows.Forms.TextBox TBAssUid;
        /// <summary>
        /// Bound by LoadUnits to the ID column of the unit list. UnHookBindings does not clear it,
        /// so it keeps following the unit combo through LoadUp.
        /// </summary>
        private System.Windows.Forms.TextBox TBSavAssUid;
        /// <summary>
        /// Public so other code can reach the button.
        /// </summary>
        public System.Windows.Forms.Button BTManUnits;
        /// <summary>
        /// Bound to LicExpy and read-only. It is the expiry display while browsing, and Edit copies
        /// its text into the picker.
        /// </summary>
        private System.Windows.Forms.TextBox TBLicExp;
        /// <summary>
        /// Designer container. Dispose releases it, together with the components the designer added
        /// to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
                
        /// <summary>
        /// The designer setup runs first so every control exists. LoadUp comes last, because
        /// binding needs the controls and fills TBLName, whose TextChanged then re-enables the
        /// buttons for the first driver. With no drivers the buttons stay disabled from the
        /// placeholder step.
        /// </summary>
        public Drivers()
        {
            InitializeComponent();
                // Setting a non-empty value and then clearing it makes TBLName_TextChanged fire
                // with an empty last name, which disables the record buttons until data binding
                // fills the field.
                TBLName.Text = ".";
                TBLName.Text = "";
                // Mono lists a DataSet source as one item, so the combo lists the table and moves the fields with it.
                CBDriverSelect.SelectedIndexChanged += new EventHandler(CBDriverSelect_SelectedIndexChanged);
                // Only later handlers and LoadUnits read Connect, so it must be set before any
                // user action, but not before the first load.
                Connect = Dbf.Connec();
               LoadUp();
        }  
        /// <summary>
        /// The text boxes are bound through ds with "dset." paths, so setting the position of
        /// BindingContext[ds, "dset"] to the combo's index is what moves them to the selected
        /// driver.
        /// </summary>
        void CBDriverSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindingContext[ds, "dset"].Position = CBDriverSelect.SelectedIndex;
        }
        /// <summary>
        /// Called by the constructor, by Cancel, by both saves and by Delete. Each time it rebuilds
        /// the driver list and the bindings from the database.
        /// </summary>
        void LoadUp()
        {
            // Bindings must be cleared before LdDrvrs adds them again, because adding a second
            // binding to the same Text property throws.
            UnHookBindings();
            // After this call every bound field shows the first row until the caller sets
            // SelectedIndex.
            LdDrvrs();
        }
        /// <summary>
        /// Fills the unit combo used during New and Edit, and again after the units dialog closes.
        /// It reads TBHid, so callers set TBHid first: empty for New, the driver's ID for Edit.
        /// </summary>
        void LoadUnits()
        {
            // TBSavAssUid is rebound on each call, so its old binding is removed first to avoid a
            // duplicate-binding exception.
            TBSavAssUid.DataBindings.Clear();
            // The local ds hides the form field of the same name, so the unit list gets its own
            // DataSet and never disturbs the driver bindings.
            OleDbCommand Comman = new OleDbCommand();
            OleDbDataAdapter DatAdapt = new OleDbDataAdapter();
            DataSet ds = new DataSet("dset");
            // The list holds units nobody has, marked "Available", plus the unit already held by
            // this driver, so on Edit the current unit stays selectable. On New, TBHid is empty
            // and only free units appear.
            Comman = new OleDbCommand("SELECT ID,UnitNo FROM Units WHERE DriverID=@Driver OR DriverID=@DriverA", Connect);
            // "Available" is the DriverID text of a free unit. Delete and the Edit save write the
            // same text back when they release a unit.
            Comman.Parameters.AddWithValue("@Driver", "Available");
            Comman.Parameters.AddWithValue("@DriverA", TBHid.Text.Trim());
            DatAdapt.SelectCommand = Comman;
            // A fresh DataSet on each call means a reload after the units dialog shows current
            // rows, and the new binding below points at them.
            DatAdapt.Fill(ds, "dset");
            // Each row of the list supplies its UnitNo as display text.
            TBSavAssUnit.DataSource = ds.Tables["dset"];
            TBSavAssUnit.DisplayMember = "UnitNo";
            // The list starts with no unit chosen, so picking its first unit is a change (Mono sees none otherwise).
            TBSavAssUnit.SelectedIndex = -1;
            // TBSavAssUid and the combo share one data source and position, so TBSavAssUid always holds the
            // ID of the unit row selected in the combo. The save code reads the unit ID from it.
            TBSavAssUid.DataBindings.Add("Text", ds.Tables["dset"], "ID");
        } 
        /// <summary>
        /// Called only from LoadUp, after UnHookBindings has removed the previous bindings.
        /// </summary>
        void LdDrvrs()
        {
            // Clearing the rows but keeping the same DataSet lets the combo and text boxes stay on
            // one currency manager. Moving the combo then moves every bound field to the same
            // driver.
            ds.Clear();
            // Sorting by ID means the newest driver is at the end of the list. The New save
            // depends on this when it selects the last item.
            CommanQ = new OleDbCommand("SELECT * FROM Drivers ORDER BY ID", Dbf.Connec());
            DatAdaptQ.SelectCommand = CommanQ;
            DatAdaptQ.Fill(ds, "dset");
            // Assigning the table again on each reload refreshes the combo's list from the
            // refilled rows.
            CBDriverSelect.DataSource = ds.Tables["dset"];
            CBDriverSelect.DisplayMember = "FullNam";
            // With no drivers, any text left in the combo is cleared so it does not name a driver
            // that is gone.
            if (CBDriverSelect.Items.Count < 1)
            {
                CBDriverSelect.Text = "";
            }
            // Each path is "table.column" inside ds, and every column named here must be in the
            // SELECT * result.
            TBFname.DataBindings.Add("Text", ds, "dset.Fname");
            TBLName.DataBindings.Add("Text", ds, "dset.LName");
            TBAdress.DataBindings.Add("Text", ds, "dset.Address");
            TBCity.DataBindings.Add("Text", ds, "dset.City");
            TBState.DataBindings.Add("Text", ds, "dset.State");
            TBZip.DataBindings.Add("Text", ds, "dset.Zip");
            TBPhone.DataBindings.Add("Text", ds, "dset.Phone");
            TBAltPhone.DataBindings.Add("Text", ds, "dset.AltPhone");
            TBComment.DataBindings.Add("Text", ds, "dset.memoo");
            // ID is the key every later write uses, read back through TBHid.
            TBHid.DataBindings.Add("Text", ds, "dset.ID");
            // AssUid holds a unit ID or "Available", the same value Delete and the Edit save use
            // to release the unit.
            TBAssUid.DataBindings.Add("Text", ds, "dset.AssUid");
            TBAssUnit.DataBindings.Add("Text", ds, "dset.AssUnum");
            TBSSN.DataBindings.Add("Text", ds, "dset.SSN");
            TBDOB.DataBindings.Add("Text", ds, "dset.DOB");
            TBEmail.DataBindings.Add("Text", ds, "dset.Emil");
            TBLicNum.DataBindings.Add("Text", ds, "dset.LicNum");
            TBLicState.DataBindings.Add("Text", ds, "dset.LicState");
            TBLicClass.DataBindings.Add("Text", ds, "dset.LicClass");
            // The stored expiry text is shown here. The date picker is never bound, so Edit copies
            // this text into it by hand.
            TBLicExp.DataBindings.Add("Text", ds, "dset.LicExpy");
            TBDteTerm.DataBindings.Add("Text", ds, "dset.Dterm");
            TBDtHired.DataBindings.Add("Text", ds, "dset.DHir");
            TbEmName.DataBindings.Add("Text", ds, "dset.EmN");
            TBEmPhone.DataBindings.Add("Text", ds, "dset.EmPh");
            TBEmRelation.DataBindings.Add("Text", ds, "dset.EmRe");
            // CBAct is a DropDownList, so a bound status that is neither "Active" nor "Inactive"
            // leaves the combo without a selection.
            CBAct.DataBindings.Add("Text", ds, "dset.DStat");
        }
        /// <summary>
        /// Catches every way of closing, including the window's close box, which stays usable while
        /// ExitButt is disabled.
        /// </summary>
        private void Drivers_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is only questioned in add or edit mode. Choosing No keeps the form open and
            // keeps what was typed.
            if (EditMode == 1)
            {
                // Button2 makes No the default, so pressing Enter keeps the form open.
                if (MessageBox.Show("You are in Edit Mode do you want to Exit?   ", "Exit   ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Every path that enables ExitButt also sets EditMode back to 0, so closing from here does
        /// not prompt.
        /// </summary>
        private void ExitButt_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Detaches every bound field so that typing in add or edit mode does not write into the
        /// shared DataSet rows. TBAssUid and TBAssUnit keep the text they had, which the Edit save
        /// uses to find the unit the driver held before.
        /// </summary>
        void UnHookBindings()
        {
            TBHid.DataBindings.Clear();
            TBFname.DataBindings.Clear();
            TBLName.DataBindings.Clear();
            TBSSN.DataBindings.Clear();
            TBDOB.DataBindings.Clear();
            TBAdress.DataBindings.Clear();
            TBCity.DataBindings.Clear();
            TBState.DataBindings.Clear();
            TBZip.DataBindings.Clear();
            TBPhone.DataBindings.Clear();
            TBAltPhone.DataBindings.Clear();
            TBEmail.DataBindings.Clear();
            TBComment.DataBindings.Clear();
            TBAssUid.DataBindings.Clear();
            TBAssUnit.DataBindings.Clear();
            TBLicNum.DataBindings.Clear();
            TBLicState.DataBindings.Clear();
            TBLicClass.DataBindings.Clear();
            TBLicExp.DataBindings.Clear();
            TBDteTerm.DataBindings.Clear();
            TBDtHired.DataBindings.Clear();
            // Unbinding keeps the current item in CBAct, so the status shown for the driver
            // selected before New is the DStat a new driver is saved with.
            CBAct.DataBindings.Clear();
            TbEmName.DataBindings.Clear();
            TBEmPhone.DataBindings.Clear();
            TBEmRelation.DataBindings.Clear();
        }
        /// <summary>
        /// Puts the form in edit mode. Driver selection is disabled so the record under edit cannot
        /// change before Save. TBAssUnit, TBAssUid, TBHid and the licence-expiry text box stay
        /// read-only; the unit and expiry are changed through the combo and date picker instead.
        /// </summary>
        void UnLockTB()
        {
            CBDriverSelect.Enabled = false;
            // White marks an editable field and WhiteSmoke a locked one. The designer starts every
            // field WhiteSmoke and read-only, which matches LockTB.
            TBFname.ReadOnly = false;
            TBFname.BackColor = Color.White;
            TBLName.ReadOnly = false;
            TBLName.BackColor = Color.White;
            TBSSN.ReadOnly = false;
            TBSSN.BackColor = Color.White;
            TBDOB.ReadOnly = false;
            TBDOB.BackColor = Color.White;
            TBAdress.ReadOnly = false;
            TBAdress.BackColor = Color.White;
            TBCity.ReadOnly = false;
            TBCity.BackColor = Color.White;
            TBState.ReadOnly = false;
            TBState.BackColor = Color.White;
            TBZip.ReadOnly = false;
            TBZip.BackColor = Color.White;
            TBPhone.ReadOnly = false;
            TBPhone.BackColor = Color.White;
            TBAltPhone.ReadOnly = false;
            TBAltPhone.BackColor = Color.White;
            TBEmail.ReadOnly = false;
            TBEmail.BackColor = Color.White;
            TBComment.ReadOnly = false;
            TBComment.BackColor = Color.White;
            TBLicNum.ReadOnly = false;
            TBLicNum.BackColor = Color.White;
            TBLicState.ReadOnly = false;
            TBLicState.BackColor = Color.White;
            TBLicClass.ReadOnly = false;
            TBLicClass.BackColor = Color.White;
            TBDteTerm.ReadOnly = false;
            TBDteTerm.BackColor = Color.White;
            TBDtHired.ReadOnly = false;
            TBDtHired.BackColor = Color.White;
            TbEmName.ReadOnly = false;
            TbEmName.BackColor = Color.White;
            TBEmPhone.ReadOnly = false;
            TBEmPhone.BackColor = Color.White;
            TBEmRelation.ReadOnly = false;
            TBEmRelation.BackColor = Color.White;
        } 
        /// <summary>
        /// Back to browse mode: the read-only text box for the unit and the expiry text box replace
        /// the combo and date picker used while editing.
        /// </summary>
        void LockTB()
        {
           
                CBDriverSelect.Enabled = true;
                TBFname.ReadOnly = true;
                TBFname.BackColor = Color.WhiteSmoke;
                TBLName.ReadOnly = true;
                TBLName.BackColor = Color.WhiteSmoke;
                TBSSN.ReadOnly = true;
                TBSSN.BackColor = Color.WhiteSmoke;
                TBDOB.ReadOnly = true;
                TBDOB.BackColor = Color.WhiteSmoke;
                TBAdress.ReadOnly = true;
                TBAdress.BackColor = Color.WhiteSmoke;
                TBCity.ReadOnly = true;
                TBCity.BackColor = Color.WhiteSmoke;
                TBState.ReadOnly = true;
                TBState.BackColor = Color.WhiteSmoke;
                TBZip.ReadOnly = true;
                TBZip.BackColor = Color.WhiteSmoke;
                TBPhone.ReadOnly = true;
                TBPhone.BackColor = Color.WhiteSmoke;
                TBAltPhone.ReadOnly = true;
                TBAltPhone.BackColor = Color.WhiteSmoke;
                TBEmail.ReadOnly = true;
                TBEmail.BackColor = Color.WhiteSmoke;
                TBComment.ReadOnly = true;
                TBComment.BackColor = Color.WhiteSmoke;
                TBLicNum.ReadOnly = true;
                TBLicNum.BackColor = Color.WhiteSmoke;
                TBLicState.ReadOnly = true;
                TBLicState.BackColor = Color.WhiteSmoke;
                TBLicClass.ReadOnly = true;
                TBLicClass.BackColor = Color.WhiteSmoke;
                TBDteTerm.ReadOnly = true;
                TBDteTerm.BackColor = Color.WhiteSmoke;
                TBDtHired.ReadOnly = true;
                TBDtHired.BackColor = Color.WhiteSmoke;
                TbEmName.ReadOnly = true;
                TbEmName.BackColor = Color.WhiteSmoke;
                TBEmPhone.ReadOnly = true;
                TBEmPhone.BackColor = Color.WhiteSmoke;
                TBEmRelation.ReadOnly = true;
                TBEmRelation.BackColor = Color.WhiteSmoke;
                // TBSavAssUnit and TBAssUnit sit almost on top of each other, as do TBLicExpyr and
                // TBLicExp, so only one of each pair may be visible at a time.
                TBSavAssUnit.Visible = false;
                TBAssUnit.Visible = true;
                TBLicExpyr.Visible =false;
                TBLicExp.Visible =true;
        } 
        /// <summary>
        /// Clears only the editable fields. TBHid, the unit boxes and the licence-expiry picker are
        /// handled by the caller.
        /// </summary>
        void CFields()
        {
            CBDriverSelect.Enabled = false;
            TBFname.Clear();
            // On New's first CFields call NewButt still reads "New", so clearing TBLName here
            // makes TBLName_TextChanged disable the record buttons and the status group.
            TBLName.Clear();
            TBSSN.Clear();
            TBDOB.Clear();
            TBAdress.Clear();
            TBCity.Clear();
            TBState.Clear();
            TBZip.Clear();
            TBPhone.Clear();
            TBAltPhone.Clear();
            TBEmail.Clear();
            TBComment.Clear();
            TBLicNum.Clear();
            TBLicState.Clear();
            TBLicClass.Clear();
            TBDteTerm.Clear();
            TBDtHired.Clear();
            TbEmName.Clear();
            TBEmPhone.Clear();
            TBEmRelation.Clear();
        } 
        /// <summary>
        /// Discards the pending New or Edit by rebinding from the database and returning to the
        /// driver selected before the edit started.
        /// </summary>
        void CancelButt_Click(object sender, System.EventArgs e)
        {
            // Button states go back to browse mode before LoadUp. Rebinding then fires
            // TBLName_TextChanged, which sets the record buttons from the reloaded last name.
            CancelButt.Enabled = false;
            // Resetting the caption first lets TBLName_TextChanged act again, since it does
            // nothing while NewButt reads "Save".
            NewButt.Text = "New";
            NewButt.Enabled = true;
            EditButt.Text = "Edit";
            EditButt.Enabled = true;
            DeleteButt.Enabled = true;
            ExitButt.Enabled = true;
            BTPrint.Enabled = true;
            TBRecords.Enabled = true;
            // CBAct was disabled by New. After an Edit it was already enabled.
            CBAct.Enabled = true;
            // LockTB hides the unit combo and the picker again, so the bound text boxes show the
            // values that LoadUp reloads.
            LockTB();
            LoadUp();
            // Cleared after the reload, so closing no longer asks for confirmation.
            EditMode = 0;
            // idx was saved when New or Edit began. After LoadUp the list is rebuilt, so the
            // previous selection is restored by position.
            CBDriverSelect.SelectedIndex = idx;
            // With an empty list the blank last name would not raise TextChanged, so the
            // placeholder-then-clear pair forces the button state to refresh.
            if (TBLName.Text.Trim() == "") 
            {
             TBLName.Text = ".";
             TBLName.Text = "";
            } 
        }
        /// <summary>
        /// New first switches the form into entry mode and relabels the button "Save". The second
        /// click inserts the driver, assigns any chosen unit and adds a licence-expiry reminder.
        /// </summary>
        void NewButt_Click(object sender, System.EventArgs e)
        {
            // Set on both clicks. A save refused for a missing last name leaves it at 1, so
            // closing still asks.
            EditMode = 1;
            // The caption decides the step: "New" starts entry and any other text means save.
            if (NewButt.Text == "New")
            {
                // The picker is not reset here, so it starts at whatever date it last held.
                TBLicExpyr.Visible = true;
                TBLicExp.Visible = false;
                // Remembered so Cancel can return to the driver shown before New.
                idx = CBDriverSelect.SelectedIndex;
                UnHookBindings();
                // Cleared after unbinding so LoadUnits lists only free units and no old ID is
                // carried into the new record.
                TBHid.Text = "";
                // The unit combo takes the place of the read-only unit box for the whole entry.
                TBSavAssUnit.Visible = true;
                LoadUnits();
                // Starts with no unit chosen. An empty choice is saved as AssUid "Available".
                TBSavAssUnit.Text = "";
                TBAssUnit.Visible = false;
                // Runs while NewButt still reads "New", so clearing TBLName makes
                // TBLName_TextChanged disable TBRecords, EditButt, DeleteButt, BTPrint and the
                // status group.
                CFields();
                CancelButt.Enabled = true;
                // From here the caption marks the save step for the next click and stops
                // TBLName_TextChanged from changing buttons while the user types.
                NewButt.Text = "Save";
                EditButt.Enabled = false;
                DeleteButt.Enabled = false;
                ExitButt.Enabled = false;
                BTPrint.Enabled = false;
                // The status combo cannot be changed during New, so the saved status is the one
                // left in CBAct after unbinding.
                CBAct.Enabled = false;
                TBRecords.Enabled = false;
                // Unlocks the fields and disables driver selection, the same way as Edit.
                UnLockTB();
                // CFields runs a second time after UnLockTB, so every editable field is left empty
                // at the point of entry.
                CFields();
                // The cursor starts on the one required field.
                TBLName.Focus();
            }
            else
            {
                // Last name is the one required field. FullNam, the search list and the status
                // text are all built from it.
                if (TBLName.Text.Trim() != "")
                {
                    // Every parameter below is declared DbType.String, so all columns, including
                    // dates and the pay values, are sent as text.
                    OleDbCommand Comman = new OleDbCommand();
                    OleDbParameter ParFname = new OleDbParameter();
                    OleDbParameter ParLname = new OleDbParameter();
                    OleDbParameter ParSSN = new OleDbParameter();
                    OleDbParameter ParDOB = new OleDbParameter();
                    OleDbParameter ParAdress = new OleDbParameter();
                    OleDbParameter ParCity = new OleDbParameter();
                    OleDbParameter ParState = new OleDbParameter();
                    OleDbParameter ParZip = new OleDbParameter();
                    OleDbParameter ParPhone = new OleDbParameter();
                    OleDbParameter ParAltPhone = new OleDbParameter();
                    OleDbParameter ParMemoo = new OleDbParameter();
                    OleDbParameter ParFullNam = new OleDbParameter();
                    OleDbParameter ParEmil = new OleDbParameter();
                    OleDbParameter ParLicNum = new OleDbParameter();
                    OleDbParameter ParLicClass = new OleDbParameter();
                    OleDbParameter ParLicState = new OleDbParameter();
                    OleDbParameter ParLicExp = new OleDbParameter();
                    OleDbParameter ParDterm = new OleDbParameter();
                    OleDbParameter ParDHir = new OleDbParameter();
                    OleDbParameter ParDStat = new OleDbParameter();
                    OleDbParameter ParEmN = new OleDbParameter();
                    OleDbParameter ParEmPh = new OleDbParameter();
                    OleDbParameter ParEmRe = new OleDbParameter();
                    OleDbParameter ParAssUid = new OleDbParameter();
                    OleDbParameter ParAssUnum = new OleDbParameter();
                    OleDbParameter ParPayTipe = new OleDbParameter();
                    OleDbParameter ParCPM = new OleDbParameter();
                    OleDbParameter ParPEcnt = new OleDbParameter();

                    // Uses the form's Connect, which is closed here and is opened only around
                    // ExecuteNonQuery below.
                    Comman.Connection = Connect;
                    // OLE DB binds "?" markers by position, not by name. The Parameters.Add calls
                    // below must keep exactly the column order of this list, 28 in all.
                    Comman.CommandText = "INSERT INTO Drivers ([FName],[LName],[SSN],[DOB],[Address],[City],[State],[Zip],[Phone],[AltPhone],[memoo],[FullNam],[Emil],[LicNum],[LicClass],[LicState],[LicExpy],[DHir],[Dterm],[DStat],[EmN],[EmPh],[EmRe],[AssUid],[AssUnum],[PayTipe],[CPM],[Pecnt]) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
                    Comman.CommandType = CommandType.Text;

                    ParFname.ParameterName = "FName";
                    ParFname.DbType = DbType.String;
                    ParFname.Value = TBFname.Text;
                    Comman.Parameters.Add(ParFname);

                    ParLname.ParameterName = "LName";
                    ParLname.DbType = DbType.String;
                    ParLname.Value = TBLName.Text;
                    Comman.Parameters.Add(ParLname);

                    ParSSN.ParameterName = "SSN";
                    ParSSN.DbType = DbType.String;
                    ParSSN.Value = TBSSN.Text;
                    Comman.Parameters.Add(ParSSN);

                    ParDOB.ParameterName = "DOB";
                    ParDOB.DbType = DbType.String;
                    ParDOB.Value = TBDOB.Text;
                    Comman.Parameters.Add(ParDOB);

                    ParAdress.ParameterName = "Address";
                    ParAdress.DbType = DbType.String;
                    ParAdress.Value = TBAdress.Text;
                    Comman.Parameters.Add(ParAdress);

                    ParCity.ParameterName = "City";
                    ParCity.DbType = DbType.String;
                    ParCity.Value = TBCity.Text;
                    Comman.Parameters.Add(ParCity);

                    ParState.ParameterName = "State";
                    ParState.DbType = DbType.String;
                    ParState.Value = TBState.Text;
                    Comman.Parameters.Add(ParState);

                    ParZip.ParameterName = "Zip";
                    ParZip.DbType = DbType.String;
                    ParZip.Value = TBZip.Text;
                    Comman.Parameters.Add(ParZip);

                    ParPhone.ParameterName = "Phone";
                    ParPhone.DbType = DbType.String;
                    ParPhone.Value = TBPhone.Text;
                    Comman.Parameters.Add(ParPhone);

                    ParAltPhone.ParameterName = "AltPhone";
                    ParAltPhone.DbType = DbType.String;
                    ParAltPhone.Value = TBAltPhone.Text;
                    Comman.Parameters.Add(ParAltPhone);

                    ParMemoo.ParameterName = "memoo";
                    ParMemoo.DbType = DbType.String;
                    ParMemoo.Value = TBComment.Text;
                    Comman.Parameters.Add(ParMemoo);

                    ParFullNam.ParameterName = "FullNam";
                    ParFullNam.DbType = DbType.String;
                    // FullNam is stored as "Last First", for example "Smith John". It is the text
                    // shown and searched in the driver combo.
                    ParFullNam.Value = TBLName.Text + " " + TBFname.Text;
                    Comman.Parameters.Add(ParFullNam);

                    ParEmil.ParameterName = "Emil";
                    ParEmil.DbType = DbType.String;
                    ParEmil.Value = TBEmail.Text;
                    Comman.Parameters.Add(ParEmil);

                    ParLicNum.ParameterName = "LicNum";
                    ParLicNum.DbType = DbType.String;
                    ParLicNum.Value = TBLicNum.Text;
                    Comman.Parameters.Add(ParLicNum);

                    ParLicClass.ParameterName = "LicClass";
                    ParLicClass.DbType = DbType.String;
                    ParLicClass.Value = TBLicClass.Text;
                    Comman.Parameters.Add(ParLicClass);

                    ParLicState.ParameterName = "LicState";
                    ParLicState.DbType = DbType.String;
                    ParLicState.Value = TBLicState.Text;
                    Comman.Parameters.Add(ParLicState);

                    ParLicExp.ParameterName = "LicExpy";
                    ParLicExp.DbType = DbType.String;
                    // Taken from the date picker, which is the visible expiry control in entry
                    // mode; TBLicExp is hidden and unbound at this point.
                    ParLicExp.Value = TBLicExpyr.Text;
                    Comman.Parameters.Add(ParLicExp);

                    ParDHir.ParameterName = "DHir";
                    ParDHir.DbType = DbType.String;
                    ParDHir.Value = TBDtHired.Text;
                    Comman.Parameters.Add(ParDHir);

                    ParDterm.ParameterName = "Dterm";
                    ParDterm.DbType = DbType.String;
                    ParDterm.Value = TBDteTerm.Text;
                    Comman.Parameters.Add(ParDterm);

                    ParDStat.ParameterName = "DStat";
                    ParDStat.DbType = DbType.String;
                    // CBAct is unbound and disabled during New, so this is the status that was on
                    // screen when New was clicked.
                    ParDStat.Value = CBAct.Text;
                    Comman.Parameters.Add(ParDStat);

                    ParEmN.ParameterName = "EmN";
                    ParEmN.DbType = DbType.String;
                    ParEmN.Value = TbEmName.Text;
                    Comman.Parameters.Add(ParEmN);

                    ParEmPh.ParameterName = "EmPh";
                    ParEmPh.DbType = DbType.String;
                    ParEmPh.Value = TBEmPhone.Text;
                    Comman.Parameters.Add(ParEmPh);

                    ParEmRe.ParameterName = "EmRe";
                    ParEmRe.DbType = DbType.String;
                    ParEmRe.Value = TBEmRelation.Text;
                    Comman.Parameters.Add(ParEmRe);

                    // AssUid holds the unit's ID, or "Available" when no unit is chosen.
                    if (TBSavAssUnit.Text.Trim() == "")
                    {
                        ParAssUid.ParameterName = "AssUid";
                        ParAssUid.DbType = DbType.String;
                        ParAssUid.Value = "Available";
                        Comman.Parameters.Add(ParAssUid);
                    }
                    else
                    {
                        // Text typed into the combo that matches no listed unit is treated as no
                        // unit. The typed text is still saved as AssUnum below.
                        if (TBSavAssUnit.FindStringExact(TBSavAssUnit.Text.Trim()) < 0)
                        {
                            ParAssUid.ParameterName = "AssUid";
                            ParAssUid.DbType = DbType.String;
                            ParAssUid.Value = "Available";
                            Comman.Parameters.Add(ParAssUid);
                        }
                        else
                        {
                            ParAssUid.ParameterName = "AssUid";
                            ParAssUid.DbType = DbType.String;
                            // TBSavAssUid follows the combo's selected row, so it holds the ID of the
                            // chosen unit.
                            ParAssUid.Value = TBSavAssUid.Text.Trim();
                            Comman.Parameters.Add(ParAssUid);
                        }
                    }
                    ParAssUnum.ParameterName = "AssUnum";
                    ParAssUnum.DbType = DbType.String;
                    ParAssUnum.Value = TBSavAssUnit.Text;
                    Comman.Parameters.Add(ParAssUnum);

                    ParPayTipe.ParameterName = "PayTipe";
                    ParPayTipe.DbType = DbType.String;
                    // New drivers start with fixed pay values: type "P", CPM "0" and Pecnt "100".
                    // This form has no field to edit them.
                    ParPayTipe.Value = "P";
                    Comman.Parameters.Add(ParPayTipe);

                    ParCPM.ParameterName = "CPM";
                    ParCPM.DbType = DbType.String;
                    ParCPM.Value = "0";
                    Comman.Parameters.Add(ParCPM);

                    ParPEcnt.ParameterName = "Pecnt";
                    ParPEcnt.DbType = DbType.String;
                    ParPEcnt.Value = "100";
                    Comman.Parameters.Add(ParPEcnt);

                    // The finally closes the connection even when the insert throws. The exception
                    // still leaves the handler, the button and field states set above are skipped,
                    // and the form stays in entry mode.
                    Connect.Open();
                    try { Comman.ExecuteNonQuery(); }
                    finally { Connect.Close(); }
                    // Runs only after a successful insert, returning the buttons to browse mode.
                    EditButt.Enabled = true;
                    DeleteButt.Enabled = true;
                    CancelButt.Enabled = false;
                    ExitButt.Enabled = true;
                    // The caption must be "New" again before LoadUp, so the rebinding of TBLName
                    // re-enables the record buttons through TBLName_TextChanged.
                    NewButt.Text = "New";
                    BTPrint.Enabled = true;
                    CBAct.Enabled = true;
                    TBRecords.Enabled = true;
                    // LockTB and LoadUp must run before the unit and reminder writes below. Only
                    // after reloading and selecting the last row does TBHid hold the ID the
                    // database gave the new driver.
                    LockTB();
                    // Reloads all drivers, including the new row, and rebinds every field.
                    LoadUp();
                    // Selects the last row, which the ORDER BY ID query expects to be the driver
                    // just inserted.
                    CBDriverSelect.SelectedIndex = CBDriverSelect.Items.Count-1;
                    // LoadUp does not reload the unit combo, so it still shows the unit picked
                    // before saving.
                    if (TBSavAssUnit.Text.Trim() != "")
                    {
                        // The same exact match as when saving AssUid. When no listed unit matches,
                        // nothing is written to Units.
                        if (TBSavAssUnit.FindStringExact(TBSavAssUnit.Text.Trim()) < 0)
                        {
                        }
                        else
                        {
                            OleDbCommand CommanR = new OleDbCommand();

                            CommanR.Connection = Connect;
                            CommanR.CommandText = "UPDATE Units SET Driver=@Driver, DriverID=@DriverID WHERE ID=@ID";
                            CommanR.CommandType = CommandType.Text;

                            // The unit stores the driver's full name in the same "Last First" form
                            // as FullNam, and the driver's ID in DriverID. Units with DriverID
                            // "Available" are the free ones.
                            CommanR.Parameters.AddWithValue("@Driver", TBLName.Text + " " + TBFname.Text);
                            CommanR.Parameters.AddWithValue("@DriverID", TBHid.Text);
                            // TBSavAssUid keeps its LoadUnits binding through LoadUp, so it still
                            // holds the ID of the unit chosen before the save.
                            CommanR.Parameters.AddWithValue("@ID", TBSavAssUid.Text);

                            Connect.Open();
                            try { CommanR.ExecuteNonQuery(); }
                            finally { Connect.Close(); }
                        }
                    }
                    // A reminder is created only when a licence number was entered.
                    if (TBLicNum.Text.Trim() != "")
                    {
                        // A failure here does not undo the driver insert. The user is told to add
                        // the reminder manually instead.
                        try
                        {
                            OleDbCommand CommanDR = new OleDbCommand();

                            OleDbParameter ParRemDID = new OleDbParameter();
                            OleDbParameter ParRemNam = new OleDbParameter();
                            OleDbParameter ParRemDat = new OleDbParameter();
                            OleDbParameter ParRemDay = new OleDbParameter();
                            OleDbParameter ParRemType = new OleDbParameter();
                            OleDbParameter ParRemNotes = new OleDbParameter();
                            OleDbParameter ParRemresolved = new OleDbParameter();

                            CommanDR.Connection = Connect;

                            // Positional "?" markers again: the seven Add calls below must follow
                            // this column order.
                            CommanDR.CommandText = "INSERT INTO Remind ([DID],[RemNam],[RemDat],[RemDays],[RemType],[RemNotes],[Remresolved]) VALUES (?,?,?,?,?,?,?)";
                            CommanDR.CommandType = CommandType.Text;

                            ParRemDID.ParameterName = "DID";
                            ParRemDID.DbType = DbType.String;
                            // Reminder rows are tied to a driver by "D" followed by the driver ID,
                            // for example "D42". Edit, Delete and the reminders dialog all use the
                            // same key.
                            ParRemDID.Value = "D" + TBHid.Text;
                            CommanDR.Parameters.Add(ParRemDID);

                            ParRemNam.ParameterName = "RemNam";
                            ParRemNam.DbType = DbType.String;
                            // The Edit save finds this reminder by exactly this name, so the two
                            // texts must stay identical.
                            ParRemNam.Value = "License Expires";
                            CommanDR.Parameters.Add(ParRemNam);

                            ParRemDat.ParameterName = "RemDat";
                            ParRemDat.DbType = DbType.String;
                            // Stored as a long date string in the current culture, for example
                            // "Friday, March 15, 2024" in en-US.
                            ParRemDat.Value = Convert.ToDateTime(TBLicExpyr.Text).ToLongDateString();
                            CommanDR.Parameters.Add(ParRemDat);

                            ParRemDay.ParameterName = "RemDays";
                            ParRemDay.DbType = DbType.String;
                            // Number of days, as text, that goes with the reminder date.
                            ParRemDay.Value = "14";
                            CommanDR.Parameters.Add(ParRemDay);

                            ParRemType.ParameterName = "RemType";
                            ParRemType.DbType = DbType.String;
                            // "D" is also the typ the reminders dialog is opened with in
                            // TBRecords_Click.
                            ParRemType.Value = "D";
                            CommanDR.Parameters.Add(ParRemType);

                            ParRemNotes.ParameterName = "RemNotes";
                            ParRemNotes.DbType = DbType.String;
                            ParRemNotes.Value = "Drivers License Expires on this day.";
                            CommanDR.Parameters.Add(ParRemNotes);

                            ParRemresolved.ParameterName = "Remresolved";
                            ParRemresolved.DbType = DbType.String;
                            ParRemresolved.Value = "N";
                            CommanDR.Parameters.Add(ParRemresolved);

                            // Without a finally, a failure skips the Close here, and the catch
                            // below closes the connection instead.
                            Connect.Open();
                            CommanDR.ExecuteNonQuery();
                            Connect.Close();
                        }
                        catch (Exception)
                        {
                            Connect.Close();
                            MessageBox.Show("Error trying to set a reminder for the drivers license expiry date. Please set this manually using \"Set Reminders\". ", "Reminder Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    // The read-only unit box returns and now shows the reloaded AssUnum of the new
                    // driver.
                    TBSavAssUnit.Visible = false;
                    TBAssUnit.Visible = true;
                    SystemSounds.Exclamation.Play();
                    // Names are read from the reloaded row, which is the new driver selected
                    // above.
                    StatStrip.Text = "Manage Drivers: " + TBFname.Text.Trim() + " " + TBLName.Text.Trim() + " Saved";
                    // Leaves edit mode so closing the form no longer asks for confirmation.
                    EditMode = 0;
                }
                else
                {
                    // The form stays in entry mode with its text kept, so the user can add a last
                    // name and click Save again.
                    MessageBox.Show("  Cannot save without Last Name.   ", " Save Error  ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TBLName.Focus();
                }
            }
        }
        /// <summary>
        /// Edit works in two steps like New: the first click unbinds and unlocks the fields, and
        /// the second writes the update and moves the unit assignment if it changed.
        /// </summary>
        void EditButt_Click(object sender, System.EventArgs e)
        {
            // Set on both clicks, so a failed update still leaves the form guarded against
            // closing.
            EditMode = 1;
            // The caption decides the step: "Edit" starts editing and "Save" writes.
            if (EditButt.Text == "Edit")
            {
                // Saved so the save and Cancel can both return to this driver after rebuilding the
                // list.
                idx = CBDriverSelect.SelectedIndex;
                // The picker takes the place of the expiry text box during the edit.
                TBLicExpyr.Visible = true;
                // Copies the stored expiry text into the date picker so it starts at the saved
                // date.
                TBLicExpyr.Text = TBLicExp.Text;
                TBLicExp.Visible = false;
                // Unbinding comes after the expiry copy but keeps each field's text, so the fields
                // still show the driver being edited.
                UnHookBindings();

                UnLockTB();
                TBSavAssUnit.Visible = true;
                // TBHid still holds the driver's ID after unbinding, so the list includes the unit
                // this driver holds as well as the free ones.
                LoadUnits();
                // Preselects the driver's current unit, which LoadUnits keeps in the list because
                // its DriverID is this driver's ID.
                TBSavAssUnit.Text = TBAssUnit.Text;
                TBAssUnit.Visible = false;
                // The next click on this button runs the save branch.
                EditButt.Text = "Save";
                NewButt.Enabled = false;
                DeleteButt.Enabled = false;
                ExitButt.Enabled = false;
                // Only Cancel and Save can end the edit. Exit, New and Delete stay disabled until
                // then.
                CancelButt.Enabled = true;
                BTPrint.Enabled = false;
                TBLName.Focus();
            }
            else
            {
                // Uses the form's Connect, opened only around the ExecuteNonQuery below.
                OleDbCommand Comman = new OleDbCommand();
                Comman.Connection = Connect;
                // Through OLE DB the named markers are still bound by position. The AddWithValue
                // calls must follow the SET order, with @ID last.
                Comman.CommandText = "UPDATE Drivers SET FName=@FName, LName=@LName, SSN=@SSN, DOB=@DOB, Address=@Address, City=@City, State=@State, Zip=@Zip, Phone=@Phone, AltPhone=@AltPhone, memoo=@memoo, FullNam=@FullNam, Emil=@Emil, LicNum=@LicNum,  LicClass=@LicClass, LicState=@LicState, LicExpy=@LicExpy, DHir=@DHir, Dterm=@Dterm, DStat=@DStat, EmN=@EmN, EmPh=@EmPh, EmRe=@EmRe, AssUid=@AssUid, AssUnum=@AssUnum WHERE ID=@ID";
                Comman.CommandType = CommandType.Text;

                Comman.Parameters.AddWithValue("@FName", TBFname.Text);
                Comman.Parameters.AddWithValue("@LName", TBLName.Text);
                Comman.Parameters.AddWithValue("@SSN", TBSSN.Text);
                Comman.Parameters.AddWithValue("@DOB", TBDOB.Text);
                Comman.Parameters.AddWithValue("@Address", TBAdress.Text);
                Comman.Parameters.AddWithValue("@City", TBCity.Text);
                Comman.Parameters.AddWithValue("@State", TBState.Text);
                Comman.Parameters.AddWithValue("@Zip", TBZip.Text);
                Comman.Parameters.AddWithValue("@Phone", TBPhone.Text);
                Comman.Parameters.AddWithValue("@AltPhone", TBAltPhone.Text);
                Comman.Parameters.AddWithValue("@memoo", TBComment.Text);
                // FullNam is rebuilt from the edited names, so a renamed driver shows under the
                // new name in the combo after the reload.
                Comman.Parameters.AddWithValue("@FullNam", TBLName.Text + " " + TBFname.Text);
                Comman.Parameters.AddWithValue("@Emil", TBEmail.Text);
                Comman.Parameters.AddWithValue("@LicNum", TBLicNum.Text);
                Comman.Parameters.AddWithValue("@LicClass", TBLicClass.Text);
                Comman.Parameters.AddWithValue("@LicState", TBLicState.Text);
                // The expiry comes from the picker, not from the hidden TBLicExp.
                Comman.Parameters.AddWithValue("@LicExpy", TBLicExpyr.Text);
                Comman.Parameters.AddWithValue("@DHir", TBDtHired.Text);
                Comman.Parameters.AddWithValue("@Dterm", TBDteTerm.Text);
                Comman.Parameters.AddWithValue("@DStat", CBAct.Text);
                Comman.Parameters.AddWithValue("@EmN", TbEmName.Text);
                Comman.Parameters.AddWithValue("@EmPh", TBEmPhone.Text);
                Comman.Parameters.AddWithValue("@EmRe", TBEmRelation.Text);
                // Same rule as the insert: an empty or unmatched unit text saves AssUid as
                // "Available".
                if (TBSavAssUnit.Text.Trim() == "")
                    { Comman.Parameters.AddWithValue("@AssUid", "Available"); }
                else
                {
                    if (TBSavAssUnit.FindStringExact(TBSavAssUnit.Text.Trim()) < 0)
                    { Comman.Parameters.AddWithValue("@AssUid", "Available"); }
                    else { Comman.Parameters.AddWithValue("@AssUid", TBSavAssUid.Text.Trim()); }
                }
                Comman.Parameters.AddWithValue("@AssUnum", TBSavAssUnit.Text);
                // @ID must stay the last parameter to match the WHERE position.
                Comman.Parameters.AddWithValue("@ID", TBHid.Text);

                // The finally closes the connection if the update throws. The exception then
                // leaves the handler before any Units change, and the form stays in edit mode.
                Connect.Open();
                try { Comman.ExecuteNonQuery(); }
                finally { Connect.Close(); }

                // TBAssUnit still holds the unit text from before unbinding, so a difference from
                // the combo means the assignment changed. Nothing touches Units if it did not.
                if (TBAssUnit.Text.Trim() != TBSavAssUnit.Text.Trim())
                {
                    OleDbCommand CommanR = new OleDbCommand();

                    CommanR.Connection = Connect;
                    CommanR.CommandText = "UPDATE Units SET Driver=@Driver, DriverID=@DriverID WHERE ID=@ID";
                    CommanR.CommandType = CommandType.Text;

                    // Releases the old unit first. TBAssUid holds the AssUid of the driver before
                    // editing, and is "Available" when there was no unit.
                    CommanR.Parameters.AddWithValue("@Driver", "");
                    CommanR.Parameters.AddWithValue("@DriverID", "Available");
                    // When the driver had no unit, this is "Available", and the statement runs
                    // with that value as the ID.
                    CommanR.Parameters.AddWithValue("@ID", TBAssUid.Text);

                    Connect.Open();
                    try { CommanR.ExecuteNonQuery(); }
                    finally { Connect.Close(); }

                    // The new unit is claimed only if the typed text exactly matches a listed unit
                    // and is not empty.
                    if (TBSavAssUnit.FindStringExact(TBSavAssUnit.Text.Trim()) < 0)
                    {
                    }
                    else
                    {
                        if (TBSavAssUnit.Text.Trim() != "")
                        {
                            OleDbCommand CommanP = new OleDbCommand();

                            CommanP.Connection = Connect;
                            CommanP.CommandText = "UPDATE Units SET Driver=@Driver, DriverID=@DriverID WHERE ID=@ID";
                            CommanP.CommandType = CommandType.Text;

                            // The unit gets the FullNam just saved, in the same "Last First" form.
                            CommanP.Parameters.AddWithValue("@Driver", TBLName.Text + " " + TBFname.Text);
                            // TBHid still holds the edited driver's ID, because LoadUp has not yet
                            // run.
                            CommanP.Parameters.AddWithValue("@DriverID", TBHid.Text);
                            // TBSavAssUid follows the combo's selected row, so it holds the ID of
                            // the newly chosen unit.
                            CommanP.Parameters.AddWithValue("@ID", TBSavAssUid.Text);

                            Connect.Open();
                            try { CommanP.ExecuteNonQuery(); }
                            finally { Connect.Close(); }
                        }
                    }
                }
                // Buttons return to browse mode before LoadUp, as in the other paths.
                NewButt.Enabled = true;
                DeleteButt.Enabled = true;
                ExitButt.Enabled = true;
                CancelButt.Enabled = false;
                // The next click on this button starts a new edit.
                EditButt.Text = "Edit";
                BTPrint.Enabled = true;
                // LockTB hides the picker and the unit combo, so the reloaded text boxes take
                // their place.
                LockTB();
                // Rebinding has to happen before the reminder update, so TBHid is read from the
                // reloaded row. Selecting idx restores the same driver.
                LoadUp();
                EditMode = 0;
                CBDriverSelect.SelectedIndex = idx;
                // The unit combo is hidden again. Its data stays loaded until the next LoadUnits.
                TBSavAssUnit.Visible = false;
                TBAssUnit.Visible = true;

                    // Plays once the driver update and any unit moves are done, whether or not the
                    // reminder update below succeeds.
                    SystemSounds.Exclamation.Play();
                    // Only this driver's open licence reminder is changed. If none exists,
                    // nothing is inserted here.
                    if (TBLicNum.Text.Trim() != "")
                    {
                        try
                        {
                            OleDbCommand CommanDR = new OleDbCommand();

                            CommanDR.Connection = Connect;
                            // The reminder is matched on both its key and its name, so other
                            // reminders of the same driver are left alone.
                            CommanDR.CommandText = "UPDATE Remind SET RemDat=@RemDat WHERE DID=@ID AND RemNam=@RemNam";
                            CommanDR.CommandType = CommandType.Text;
                            // Must use the same long-date format as the insert in NewButt so all
                            // reminder dates have one textual form.
                            CommanDR.Parameters.AddWithValue("@RemDat", Convert.ToDateTime(TBLicExpyr.Text).ToLongDateString());
                            CommanDR.Parameters.AddWithValue("@ID", "D" + TBHid.Text);
                            CommanDR.Parameters.AddWithValue("@RemNam", "License Expires");

                            Connect.Open();
                            // A failure skips this Close, and the catch closes the connection.
                            CommanDR.ExecuteNonQuery();
                            Connect.Close();
                        }
                        catch (Exception)
                        {
                            Connect.Close();
                            MessageBox.Show("Error trying to set a reminder for the drivers license expiry. Please set this manually using \"Set Reminders\". ", "Reminder Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                // Names come from the reloaded row of the edited driver.
                StatStrip.Text = "Manage Drivers: " + TBFname.Text.Trim() + " " + TBLName.Text.Trim() + " Updated";

                

            }
        }
        /// <summary>
        /// Deletes the selected driver together with the reminders and unit assignment that point
        /// to it.
        /// </summary>
        void DeleteButt_Click(object sender, System.EventArgs e)
        {
            // Remembered so the list can land on the driver just before the deleted one.
            idx = CBDriverSelect.SelectedIndex;

            // Items.Count counts the loaded driver rows. With none, no ID is bound and the delete
            // stops here.
            if (CBDriverSelect.Items.Count < 1)
            {
                MessageBox.Show("   Nothing to Delete     ", " OOPS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } 
            else 
            {
                // Sounds before the confirmation dialog.
                SystemSounds.Exclamation.Play();
                DialogResult Rslt;
                // Button2 makes No the default, so pressing Enter does not delete.
                Rslt = MessageBox.Show("Delete Driver: " + CBDriverSelect.Text + Environment.NewLine + "Warning: If you proceed all information for this driver witll be permanently deleted!", " Confirm Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (Rslt == DialogResult.Yes)
                {

                    // Order matters: reminders are keyed by "D" plus the driver ID and the unit by
                    // TBAssUid, and both values come from the bound driver row. That row is only
                    // deleted last.
                    OleDbCommand CommanR = new OleDbCommand();

                    CommanR.Connection = Connect;
                    // Removes every reminder row keyed to this driver, not only the licence
                    // reminder.
                    CommanR.CommandText = "DELETE FROM Remind WHERE DID=@ID";
                    CommanR.CommandType = CommandType.Text;

                    // The key is "D" plus the bound ID, the same form New writes.
                    CommanR.Parameters.AddWithValue("@ID", "D" + TBHid.Text);

                    Connect.Open();
                    try { CommanR.ExecuteNonQuery(); }
                    finally { Connect.Close(); }

                    OleDbCommand CommanP = new OleDbCommand();

                    CommanP.Connection = Connect;
                    CommanP.CommandText = "UPDATE Units SET Driver=@Driver, DriverID=@DriverID WHERE ID=@ID";
                    CommanP.CommandType = CommandType.Text;

                    CommanP.Parameters.AddWithValue("@Driver", "");
                    // Frees the driver's unit by putting it back to DriverID "Available" with no
                    // driver name.
                    CommanP.Parameters.AddWithValue("@DriverID", "Available");
                    // TBAssUid is still bound to the driver's AssUid, so this frees the unit the
                    // driver holds.
                    CommanP.Parameters.AddWithValue("@ID", TBAssUid.Text);

                    Connect.Open();
                    try { CommanP.ExecuteNonQuery(); }
                    finally { Connect.Close(); }

                    OleDbCommand Comman = new OleDbCommand();

                    Comman.Connection = Connect;
                    // Runs last, after the reminder and unit writes that read from the bound row.
                    Comman.CommandText = "DELETE FROM Drivers WHERE ID=@ID";
                    Comman.CommandType = CommandType.Text;

                    // The bound ID of the driver named in the confirmation.
                    Comman.Parameters.AddWithValue("@ID", TBHid.Text);

                    Connect.Open();
                    try { Comman.ExecuteNonQuery(); }
                    finally { Connect.Close(); }
                    
                    // Reloads the list without the deleted driver. The selection attempt below
                    // follows.
                    LoadUp();
                    // When the first driver was deleted, or nothing was selected, idx - 1 can be
                    // out of range. The exception is swallowed and the list keeps its default
                    // selection.
                    try
                    {
                        CBDriverSelect.SelectedIndex = idx - 1;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Builds a fresh PrintDocument on each click, so no page state carries over from an
        /// earlier print.
        /// </summary>
        void BTPrint_Click(object sender, System.EventArgs e)
        {
            PrintDocument ThePrintDocument = new PrintDocument();
            // PaperSize is in hundredths of an inch, so 850 x 1100 is an 8.5 x 11 inch Letter
            // page.
            ThePrintDocument.DefaultPageSettings.PaperSize = new PaperSize("Letter", 850, 1100);
            // The page contents come from ThePrintDocument_PrintPage.
            ThePrintDocument.PrintPage += new PrintPageEventHandler(ThePrintDocument_PrintPage);
            // Linking the document lets the printer chosen in the dialog apply to it.
            printDialog1.Document = ThePrintDocument;

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // Print raises PrintPage for each page. A printing failure shows the message
                    // below instead of leaving the handler.
                    ThePrintDocument.Print();

                }
                catch (Exception)
                {
                    MessageBox.Show("Check you printer setting and try again.   ", "Printing Error!  ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
            }
        }
        /// <summary>
        /// Prints one page with the current driver's name, address, phones and notes from the text
        /// boxes, so it shows whatever is on screen, including unsaved edits.
        /// </summary>
        protected void ThePrintDocument_PrintPage(Object sender, PrintPageEventArgs ev)
        {

            // The two MarginBounds terms cancel, leaving x = 10 and y = 0 from the printable
            // origin, so the page margins set in the print dialog are not used.
            float LeftMargin = ev.MarginBounds.Left - ev.MarginBounds.Left + 10;
            float TopMargin = ev.MarginBounds.Top - ev.MarginBounds.Top;
            string Line = null;
            // A regular font for the labels and a bold one for the values, both disposed at the
            // end of the page.
            Font PrintFont = new Font("Microsoft Sans Serif", 10.5f);
            SolidBrush PrintBrush = new SolidBrush(Color.Black);
            Font filled = new Font("Microsoft Sans Serif", 10.5f, FontStyle.Bold);

            // Labels are drawn at x 10 and values 70 units further right. Rows are 15 units apart
            // within a group and 20 apart between groups, in the print graphics' default units of
            // hundredths of an inch.
            ev.Graphics.DrawString("Name:", PrintFont, PrintBrush, LeftMargin, TopMargin + 60f, new StringFormat());
            ev.Graphics.DrawString(TBFname.Text + " " + TBLName.Text, filled, PrintBrush, LeftMargin + 70f, TopMargin + 60f, new StringFormat());

            ev.Graphics.DrawString("Address:", PrintFont, PrintBrush, LeftMargin, TopMargin + 75f, new StringFormat());
            ev.Graphics.DrawString(TBAdress.Text, filled, PrintBrush, LeftMargin + 70f, TopMargin + 75f, new StringFormat());

            // City, state and zip go on a second value line under Address, with no label of their
            // own.
            ev.Graphics.DrawString(TBCity.Text + ", " + TBState.Text + ", " + TBZip.Text, filled, PrintBrush, LeftMargin + 70f, TopMargin + 90f, new StringFormat());

            ev.Graphics.DrawString("Phone1:", PrintFont, PrintBrush, LeftMargin, TopMargin + 110f, new StringFormat());
            ev.Graphics.DrawString(TBPhone.Text, filled, PrintBrush, LeftMargin + 70f, TopMargin + 110f, new StringFormat());

            ev.Graphics.DrawString("Phone2:", PrintFont, PrintBrush, LeftMargin, TopMargin + 125f, new StringFormat());
            ev.Graphics.DrawString(TBAltPhone.Text, filled, PrintBrush, LeftMargin + 70f, TopMargin + 125f, new StringFormat());

            ev.Graphics.DrawString("Comments:", PrintFont, PrintBrush, LeftMargin, TopMargin + 145f, new StringFormat());
            // Notes are drawn on one unbounded string starting below their label. Long notes run
            // past the page edge, since nothing measures or wraps them.
            ev.Graphics.DrawString(TBComment.Text, filled, PrintBrush, LeftMargin + 60f, TopMargin + 160f, new StringFormat());

            // Line is never set, so HasMorePages is always false and the output is a single page.
            if (Line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
            // The brush and both fonts are made anew for each page, so they are released here.
            PrintBrush.Dispose();
            PrintFont.Dispose(); filled.Dispose();
        }
         

        /// <summary>
        /// Shows the status colour: green for "Active", red for anything else, including an empty
        /// value when no driver is loaded.
        /// </summary>
        private void CBAct_TextChanged(object sender, System.EventArgs e)
        {
            // Wired to SelectedIndexChanged in the designer, after CBAct_SelectedIndexChanged, so
            // it runs on every status change, bound or chosen by the user.
            if (CBAct.Text.Trim() == "Active")
            {
                groupBox2.ForeColor = Color.Green;
            }
            else
            {
                groupBox2.ForeColor = Color.Red;
            }
        }

        private void TBRecords_Click(object sender, System.EventArgs e)
        {
            // A new dialog is made each time and disposed after it closes.
            Drivers_Alerts Dvr_Alert = new Drivers_Alerts();
            // "D" plus the driver ID is the same key the Remind rows for this driver use.
            Dvr_Alert.did = "D" + TBHid.Text;
            // "D" matches the RemType that New writes for the licence reminder.
            Dvr_Alert.typ = "D";
            // Called after did and typ are set, so LodUp runs with both values in place.
            Dvr_Alert.LodUp();
            Dvr_Alert.Text = Dvr_Alert.Text + " For Driver:  "+ CBDriverSelect.Text;
            Dvr_Alert.LbLR.Text = CBDriverSelect.Text;
            // Modal, so this form waits until the reminders dialog closes.
            Dvr_Alert.ShowDialog();
            // Forms shown with ShowDialog are not disposed when they close, so it is released
            // here.
            Dvr_Alert.Dispose();
        }

        /// <summary>
        /// Writes the new status straight to the database, outside of New or Edit, but only after a
        /// mouse click on the combo. Binding updates while moving between drivers also raise this
        /// event and must not be saved.
        /// </summary>
        private void CBAct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (AcIn == 1)
            {
                // Reset first, so a single click allows at most one write.
                AcIn = 0;
                // A failed status write is shown. The screen can then show a status that differs
                // from the database until the next reload.
                try
                {
                    OleDbCommand Comman = new OleDbCommand();

                    Comman.Connection = Connect;
                    Comman.CommandText = "UPDATE Drivers SET DStat=@DStat WHERE ID=@ID";
                    Comman.CommandType = CommandType.Text;

                    // CBAct.Text is already the newly selected item when this event fires.
                    Comman.Parameters.AddWithValue("@DStat", CBAct.Text);
                    // The status is written to the driver shown, whose bound ID TBHid holds.
                    Comman.Parameters.AddWithValue("@ID", TBHid.Text);

                    // A failure skips this Close, and the catch closes the connection.
                    Connect.Open();
                    Comman.ExecuteNonQuery();
                    Connect.Close();
                    SystemSounds.Exclamation.Play();
                }
                catch (Exception)
                {
                    Connect.Close();
                    MessageBox.Show("Error trying to save the driver status. Please try again.", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Only the mouse sets the flag, so a keyboard change of the status is never saved. CBAct
        /// also has TabStop off.
        /// </summary>
        private void CBAct_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The next SelectedIndexChanged writes once and clears this flag.
            AcIn = 1;
        }

        /// <summary>
        /// Leaving the combo without choosing an item cancels the pending click, so a later
        /// programmatic change is not saved.
        /// </summary>
        private void CBAct_Leave(object sender, System.EventArgs e)
        {
            AcIn = 0;
        }

        /// <summary>
        /// Strips everything but digits, then formats by digit count: 11 or more, for example
        /// 15551234567, becomes "1-555-123-4567"; 10, for example 5551234567, becomes
        /// "555-123-4567"; 7, for example 1234567, becomes "123-4567". Any other count stays as
        /// bare digits. The checks run in order, but formatted text is longer than 10 characters,
        /// so it never matches a later check.
        /// </summary>
        private void TBPhone_Leave(object sender, System.EventArgs e)
        {
            // Digits only first, so "(555) 123-4567" becomes 5551234567 and the 10-digit case
            // formats it. An empty box stays empty, because no length check matches 0.
            TBPhone.Text = System.Text.RegularExpressions.Regex.Replace(TBPhone.Text, "[^0-9]", "");
            if (TBPhone.Text.Length > 10)
            {
                // Digits beyond 11 go into the first group: 123456789012 becomes
                // "12-345-678-9012".
                TBPhone.Text = Convert.ToInt64(TBPhone.Text).ToString("#-###-###-####");
            }
            if (TBPhone.Text.Length == 10)
            {
                TBPhone.Text = Convert.ToInt64(TBPhone.Text).ToString("###-###-####");
            }
            // For 8 or 9 digits no case matches and the bare digits stay.
            if (TBPhone.Text.Length == 7)
            {
                TBPhone.Text = Convert.ToInt64(TBPhone.Text).ToString("###-####");
            }
        }

        /// <summary>
        /// Same digit-count formatting as the main phone field.
        /// </summary>
        private void TBAltPhone_Leave(object sender, System.EventArgs e)
        {
            TBAltPhone.Text = System.Text.RegularExpressions.Regex.Replace(TBAltPhone.Text, "[^0-9]", "");
            if (TBAltPhone.Text.Length > 10)
            {
                TBAltPhone.Text = Convert.ToInt64(TBAltPhone.Text).ToString("#-###-###-####");
            }
            if (TBAltPhone.Text.Length == 10)
            {
                TBAltPhone.Text = Convert.ToInt64(TBAltPhone.Text).ToString("###-###-####");
            }
            if (TBAltPhone.Text.Length == 7)
            {
                TBAltPhone.Text = Convert.ToInt64(TBAltPhone.Text).ToString("###-####");
            }
        }

        /// <summary>
        /// Same digit-count formatting as the main phone field.
        /// </summary>
        private void TBEmPhone_Leave(object sender, System.EventArgs e)
        {
            TBEmPhone.Text = System.Text.RegularExpressions.Regex.Replace(TBEmPhone.Text, "[^0-9]", "");
            if (TBEmPhone.Text.Length > 10)
            {
                TBEmPhone.Text = Convert.ToInt64(TBEmPhone.Text).ToString("#-###-###-####");
            }
            if (TBEmPhone.Text.Length == 10)
            {
                TBEmPhone.Text = Convert.ToInt64(TBEmPhone.Text).ToString("###-###-####");
            }
            if (TBEmPhone.Text.Length == 7)
            {
                TBEmPhone.Text = Convert.ToInt64(TBEmPhone.Text).ToString("###-####");
            }
        }

        /// <summary>
        /// Outside add mode an empty last name means no driver is loaded, so actions that need a
        /// driver record are disabled. In add mode NewButt reads "Save" and the buttons keep the
        /// state NewButt gave them.
        /// </summary>
        private void TBLName_TextChanged(object sender, System.EventArgs e)
        {
            // While NewButt reads "Save", typing or clearing a name during entry does not toggle
            // the buttons.
            if (NewButt.Text.Trim() == "New")
            {
                // An empty last name after LoadUp means the driver list is empty.
                if (TBLName.Text.Trim() == "")
                {
                    TBRecords.Enabled = false;
                    EditButt.Enabled = false;
                    DeleteButt.Enabled = false;
                    BTPrint.Enabled = false;
                    // Disabling the group also blocks CBAct, so no status write can run without a
                    // driver ID.
                    groupBox2.Enabled = false;
                }
                else
                {
                    // Rebinding after a save or Cancel with a driver loaded comes through here and
                    // re-enables the record actions.
                    TBRecords.Enabled = true;
                    EditButt.Enabled = true;
                    DeleteButt.Enabled = true;
                    BTPrint.Enabled = true;
                    groupBox2.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Units can be added or freed in the units dialog, so the unit list is queried again after
        /// it closes. Its Drivers button is disabled so this form is not opened again from there.
        /// </summary>
        private void BTManUnits_Click(object sender, System.EventArgs e)
        {
            // A new units dialog is made each time and disposed after it closes.
            Units UnitList = new Units();
            UnitList.BTDrivers.Enabled = false;
            UnitList.ShowDialog();
            // Released here, because a form shown with ShowDialog is not disposed when it closes.
            UnitList.Dispose();
            LoadUnits();
        }

        /// <summary>
        /// Standard form disposal: components in the designer container are released with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added nothing to it, so the check avoids a null
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every data field starts read-only with a WhiteSmoke background, as
        /// LockTB leaves it. TBSavAssUnit and TBLicExpyr start hidden over TBAssUnit and TBLicExp.
        /// TBHid, TBAssUid and TBSavAssUid are tiny boxes in a 1.5-point font. CBAct gets two
        /// SelectedIndexChanged handlers, the status write and then the colour update, in that
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Drivers));
            this.label1 = new System.Windows.Forms.Label();
            this.TBFname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.TBZip = new System.Windows.Forms.TextBox();
            this.TBState = new System.Windows.Forms.TextBox();
            this.TBCity = new System.Windows.Forms.TextBox();
            this.TBAdress = new System.Windows.Forms.TextBox();
            this.TBLName = new System.Windows.Forms.TextBox();
            this.TBPhone = new System.Windows.Forms.TextBox();
            this.TBAltPhone = new System.Windows.Forms.TextBox();
            this.TBComment = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatStrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.TBHid = new System.Windows.Forms.TextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.label11 = new System.Windows.Forms.Label();
            this.TBSSN = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.CBDriverSelect = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.TBDOB = new System.Windows.Forms.TextBox();
            this.TBLicNum = new System.Windows.Forms.TextBox();
            this.TBLicClass = new System.Windows.Forms.TextBox();
            this.TBLicState = new System.Windows.Forms.TextBox();
            this.TBDtHired = new System.Windows.Forms.TextBox();
            this.TBDteTerm = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TBLicExp = new System.Windows.Forms.TextBox();
            this.TBLicExpyr = new System.Windows.Forms.DateTimePicker();
            this.TBEmail = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CBAct = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.DialogPic = new System.Windows.Forms.OpenFileDialog();
            this.TmrActInAct = new System.Windows.Forms.Timer(this.components);
            this.TBEmPhone = new System.Windows.Forms.TextBox();
            this.TbEmName = new System.Windows.Forms.TextBox();
            this.TBEmRelation = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TBRecords = new System.Windows.Forms.Button();
            this.BTPrint = new System.Windows.Forms.Button();
            this.DeleteButt = new System.Windows.Forms.Button();
            this.ExitButt = new System.Windows.Forms.Button();
            this.CancelButt = new System.Windows.Forms.Button();
            this.EditButt = new System.Windows.Forms.Button();
            this.NewButt = new System.Windows.Forms.Button();
            this.BTManUnits = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.TBAssUnit = new System.Windows.Forms.TextBox();
            this.TBSavAssUnit = new System.Windows.Forms.ComboBox();
            this.TBAssUid = new System.Windows.Forms.TextBox();
            this.TBSavAssUid = new System.Windows.Forms.TextBox();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(214, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "First Name:";
            // 
            // TBFname
            // 
            this.TBFname.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBFname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBFname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBFname.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBFname.Location = new System.Drawing.Point(217, 71);
            this.TBFname.Name = "TBFname";
            this.TBFname.ReadOnly = true;
            this.TBFname.Size = new System.Drawing.Size(101, 22);
            this.TBFname.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(190, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "State:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Address:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 16);
            this.label5.TabIndex = 10;
            this.label5.Text = "Last Name:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "City:";
            // 
            // TBZip
            // 
            this.TBZip.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBZip.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBZip.Location = new System.Drawing.Point(248, 203);
            this.TBZip.Name = "TBZip";
            this.TBZip.ReadOnly = true;
            this.TBZip.Size = new System.Drawing.Size(70, 22);
            this.TBZip.TabIndex = 8;
            this.TBZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBState
            // 
            this.TBState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBState.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TBState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBState.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBState.Location = new System.Drawing.Point(193, 203);
            this.TBState.Name = "TBState";
            this.TBState.ReadOnly = true;
            this.TBState.Size = new System.Drawing.Size(49, 22);
            this.TBState.TabIndex = 7;
            this.TBState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBCity
            // 
            this.TBCity.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCity.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBCity.Location = new System.Drawing.Point(11, 203);
            this.TBCity.Name = "TBCity";
            this.TBCity.ReadOnly = true;
            this.TBCity.Size = new System.Drawing.Size(176, 22);
            this.TBCity.TabIndex = 6;
            // 
            // TBAdress
            // 
            this.TBAdress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBAdress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAdress.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBAdress.Location = new System.Drawing.Point(11, 159);
            this.TBAdress.Name = "TBAdress";
            this.TBAdress.ReadOnly = true;
            this.TBAdress.Size = new System.Drawing.Size(307, 22);
            this.TBAdress.TabIndex = 5;
            // 
            // TBLName
            // 
            this.TBLName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBLName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBLName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBLName.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBLName.Location = new System.Drawing.Point(11, 71);
            this.TBLName.Name = "TBLName";
            this.TBLName.ReadOnly = true;
            this.TBLName.Size = new System.Drawing.Size(200, 22);
            this.TBLName.TabIndex = 1;
            this.TBLName.TextChanged += new System.EventHandler(this.TBLName_TextChanged);
            // 
            // TBPhone
            // 
            this.TBPhone.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBPhone.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBPhone.Location = new System.Drawing.Point(11, 247);
            this.TBPhone.Name = "TBPhone";
            this.TBPhone.ReadOnly = true;
            this.TBPhone.Size = new System.Drawing.Size(150, 22);
            this.TBPhone.TabIndex = 9;
            this.TBPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBPhone.Leave += new System.EventHandler(this.TBPhone_Leave);
            // 
            // TBAltPhone
            // 
            this.TBAltPhone.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBAltPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBAltPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAltPhone.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBAltPhone.Location = new System.Drawing.Point(167, 247);
            this.TBAltPhone.Name = "TBAltPhone";
            this.TBAltPhone.ReadOnly = true;
            this.TBAltPhone.Size = new System.Drawing.Size(151, 22);
            this.TBAltPhone.TabIndex = 10;
            this.TBAltPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBAltPhone.Leave += new System.EventHandler(this.TBAltPhone_Leave);
            // 
            // TBComment
            // 
            this.TBComment.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBComment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBComment.Location = new System.Drawing.Point(21, 384);
            this.TBComment.MaxLength = 999;
            this.TBComment.Multiline = true;
            this.TBComment.Name = "TBComment";
            this.TBComment.ReadOnly = true;
            this.TBComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBComment.Size = new System.Drawing.Size(382, 77);
            this.TBComment.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(2, 381);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(18, 80);
            this.label7.TabIndex = 23;
            this.label7.Text = "N\r\no\r\nt\r\ne\r\ns:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(164, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 16);
            this.label8.TabIndex = 24;
            this.label8.Text = "Alt Phone#";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(245, 184);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 16);
            this.label9.TabIndex = 25;
            this.label9.Text = "Zip:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 228);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 16);
            this.label10.TabIndex = 26;
            this.label10.Text = "Phone#";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatStrip});
            this.statusStrip1.Location = new System.Drawing.Point(0, 467);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(563, 22);
            this.statusStrip1.TabIndex = 34;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatStrip
            // 
            this.StatStrip.Name = "StatStrip";
            this.StatStrip.Size = new System.Drawing.Size(89, 17);
            this.StatStrip.Text = "Manage Drivers";
            // 
            // TBHid
            // 
            this.TBHid.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBHid.ForeColor = System.Drawing.Color.White;
            this.TBHid.Location = new System.Drawing.Point(336, 414);
            this.TBHid.Name = "TBHid";
            this.TBHid.Size = new System.Drawing.Size(1, 10);
            this.TBHid.TabIndex = 38;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(8, 96);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 16);
            this.label11.TabIndex = 196;
            this.label11.Text = "SSN:";
            // 
            // TBSSN
            // 
            this.TBSSN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBSSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBSSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSSN.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBSSN.Location = new System.Drawing.Point(11, 115);
            this.TBSSN.Name = "TBSSN";
            this.TBSSN.ReadOnly = true;
            this.TBSSN.Size = new System.Drawing.Size(167, 22);
            this.TBSSN.TabIndex = 3;
            this.TBSSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(333, 272);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 16);
            this.label13.TabIndex = 198;
            this.label13.Text = "Date Hired:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(440, 272);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 16);
            this.label14.TabIndex = 199;
            this.label14.Text = "Date Terminated:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(8, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(179, 16);
            this.label18.TabIndex = 205;
            this.label18.Text = "Search Driver by Last Name:";
            // 
            // CBDriverSelect
            // 
            this.CBDriverSelect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CBDriverSelect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CBDriverSelect.Location = new System.Drawing.Point(11, 28);
            this.CBDriverSelect.Name = "CBDriverSelect";
            this.CBDriverSelect.Size = new System.Drawing.Size(200, 21);
            this.CBDriverSelect.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(143, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(42, 16);
            this.label19.TabIndex = 209;
            this.label19.Text = "Class";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Location = new System.Drawing.Point(6, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 16);
            this.label21.TabIndex = 211;
            this.label21.Text = "Number";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(181, 96);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(37, 16);
            this.label22.TabIndex = 212;
            this.label22.Text = "DOB";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Location = new System.Drawing.Point(115, 62);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 16);
            this.label23.TabIndex = 213;
            this.label23.Text = "Expiry Date";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(15, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 16);
            this.label24.TabIndex = 214;
            this.label24.Text = "State";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(8, 272);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 16);
            this.label25.TabIndex = 215;
            this.label25.Text = "Email:";
            // 
            // TBDOB
            // 
            this.TBDOB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBDOB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBDOB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDOB.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBDOB.Location = new System.Drawing.Point(184, 115);
            this.TBDOB.Name = "TBDOB";
            this.TBDOB.ReadOnly = true;
            this.TBDOB.Size = new System.Drawing.Size(134, 22);
            this.TBDOB.TabIndex = 4;
            this.TBDOB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBLicNum
            // 
            this.TBLicNum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBLicNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBLicNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBLicNum.ForeColor = System.Drawing.Color.DarkGreen;
            this.TBLicNum.Location = new System.Drawing.Point(9, 37);
            this.TBLicNum.Name = "TBLicNum";
            this.TBLicNum.ReadOnly = true;
            this.TBLicNum.Size = new System.Drawing.Size(154, 22);
            this.TBLicNum.TabIndex = 0;
            this.TBLicNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TBLicClass
            // 
            this.TBLicClass.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBLicClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBLicClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBLicClass.ForeColor = System.Drawing.Color.DarkGreen;
            this.TBLicClass.Location = new System.Drawing.Point(169, 37);
            this.TBLicClass.Name = "TBLicClass";
            this.TBLicClass.ReadOnly = true;
            this.TBLicClass.Size = new System.Drawing.Size(48, 22);
            this.TBLicClass.TabIndex = 1;
            this.TBLicClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBLicState
            // 
            this.TBLicState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBLicState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBLicState.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBLicState.ForeColor = System.Drawing.Color.DarkGreen;
            this.TBLicState.Location = new System.Drawing.Point(18, 81);
            this.TBLicState.Name = "TBLicState";
            this.TBLicState.ReadOnly = true;
            this.TBLicState.Size = new System.Drawing.Size(92, 22);
            this.TBLicState.TabIndex = 2;
            this.TBLicState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBDtHired
            // 
            this.TBDtHired.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBDtHired.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBDtHired.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDtHired.Location = new System.Drawing.Point(336, 291);
            this.TBDtHired.Name = "TBDtHired";
            this.TBDtHired.ReadOnly = true;
            this.TBDtHired.Size = new System.Drawing.Size(101, 22);
            this.TBDtHired.TabIndex = 14;
            this.TBDtHired.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBDteTerm
            // 
            this.TBDteTerm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBDteTerm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBDteTerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBDteTerm.Location = new System.Drawing.Point(443, 291);
            this.TBDteTerm.Name = "TBDteTerm";
            this.TBDteTerm.ReadOnly = true;
            this.TBDteTerm.Size = new System.Drawing.Size(101, 22);
            this.TBDteTerm.TabIndex = 15;
            this.TBDteTerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TBLicExp);
            this.groupBox1.Controls.Add(this.TBLicExpyr);
            this.groupBox1.Controls.Add(this.TBLicNum);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.TBLicState);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.TBLicClass);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Green;
            this.groupBox1.Location = new System.Drawing.Point(327, 157);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(226, 112);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "License Info";
            // 
            // TBLicExp
            // 
            this.TBLicExp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBLicExp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBLicExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBLicExp.ForeColor = System.Drawing.Color.DarkGreen;
            this.TBLicExp.Location = new System.Drawing.Point(118, 81);
            this.TBLicExp.Name = "TBLicExp";
            this.TBLicExp.ReadOnly = true;
            this.TBLicExp.Size = new System.Drawing.Size(92, 22);
            this.TBLicExp.TabIndex = 3;
            this.TBLicExp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBLicExpyr
            // 
            this.TBLicExpyr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.TBLicExpyr.Location = new System.Drawing.Point(118, 81);
            this.TBLicExpyr.Name = "TBLicExpyr";
            this.TBLicExpyr.Size = new System.Drawing.Size(93, 22);
            this.TBLicExpyr.TabIndex = 232;
            this.TBLicExpyr.Visible = false;
            // 
            // TBEmail
            // 
            this.TBEmail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBEmail.ForeColor = System.Drawing.Color.DarkBlue;
            this.TBEmail.Location = new System.Drawing.Point(11, 291);
            this.TBEmail.Name = "TBEmail";
            this.TBEmail.ReadOnly = true;
            this.TBEmail.Size = new System.Drawing.Size(307, 22);
            this.TBEmail.TabIndex = 11;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.CBAct);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Location = new System.Drawing.Point(336, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 49);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Driver Status";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(167, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 29);
            this.label12.TabIndex = 236;
            this.label12.Text = "+";
            // 
            // CBAct
            // 
            this.CBAct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBAct.FormattingEnabled = true;
            this.CBAct.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.CBAct.Location = new System.Drawing.Point(42, 19);
            this.CBAct.Name = "CBAct";
            this.CBAct.Size = new System.Drawing.Size(121, 24);
            this.CBAct.TabIndex = 0;
            this.CBAct.TabStop = false;
            this.CBAct.SelectedIndexChanged += new System.EventHandler(this.CBAct_SelectedIndexChanged);
            this.CBAct.SelectedIndexChanged += new System.EventHandler(this.CBAct_TextChanged);
            this.CBAct.Leave += new System.EventHandler(this.CBAct_Leave);
            this.CBAct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CBAct_MouseDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 29);
            this.label15.TabIndex = 237;
            this.label15.Text = "+";
            // 
            // DialogPic
            // 
            this.DialogPic.FileName = "openFileDialog1";
            this.DialogPic.Title = "Set Driver Picture";
            // 
            // TBEmPhone
            // 
            this.TBEmPhone.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBEmPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBEmPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBEmPhone.ForeColor = System.Drawing.Color.DarkRed;
            this.TBEmPhone.Location = new System.Drawing.Point(229, 30);
            this.TBEmPhone.Name = "TBEmPhone";
            this.TBEmPhone.ReadOnly = true;
            this.TBEmPhone.Size = new System.Drawing.Size(158, 22);
            this.TBEmPhone.TabIndex = 1;
            this.TBEmPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBEmPhone.Leave += new System.EventHandler(this.TBEmPhone_Leave);
            // 
            // TbEmName
            // 
            this.TbEmName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TbEmName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TbEmName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbEmName.ForeColor = System.Drawing.Color.DarkRed;
            this.TbEmName.Location = new System.Drawing.Point(8, 30);
            this.TbEmName.Name = "TbEmName";
            this.TbEmName.ReadOnly = true;
            this.TbEmName.Size = new System.Drawing.Size(215, 22);
            this.TbEmName.TabIndex = 0;
            // 
            // TBEmRelation
            // 
            this.TBEmRelation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBEmRelation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBEmRelation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBEmRelation.ForeColor = System.Drawing.Color.DarkRed;
            this.TBEmRelation.Location = new System.Drawing.Point(393, 30);
            this.TBEmRelation.Name = "TBEmRelation";
            this.TBEmRelation.ReadOnly = true;
            this.TBEmRelation.Size = new System.Drawing.Size(133, 22);
            this.TBEmRelation.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.TBEmRelation);
            this.groupBox3.Controls.Add(this.TbEmName);
            this.groupBox3.Controls.Add(this.TBEmPhone);
            this.groupBox3.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox3.Location = new System.Drawing.Point(12, 315);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(539, 63);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Emergency Contact";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(390, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 238;
            this.label17.Text = "Relation:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(228, 14);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 237;
            this.label16.Text = "Phone Number:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 236;
            this.label2.Text = "Full Name";
            // 
            // TBRecords
            // 
            this.TBRecords.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBRecords.ForeColor = System.Drawing.Color.MediumBlue;
            this.TBRecords.Image = ((System.Drawing.Image)(resources.GetObject("TBRecords.Image")));
            this.TBRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TBRecords.Location = new System.Drawing.Point(355, 63);
            this.TBRecords.Name = "TBRecords";
            this.TBRecords.Size = new System.Drawing.Size(112, 30);
            this.TBRecords.TabIndex = 23;
            this.TBRecords.Text = "Set Reminders";
            this.TBRecords.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBRecords.UseVisualStyleBackColor = true;
            this.TBRecords.Click += new System.EventHandler(this.TBRecords_Click);
            // 
            // BTPrint
            // 
            this.BTPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTPrint.ForeColor = System.Drawing.Color.Navy;
            this.BTPrint.Image = ((System.Drawing.Image)(resources.GetObject("BTPrint.Image")));
            this.BTPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTPrint.Location = new System.Drawing.Point(341, 9);
            this.BTPrint.Name = "BTPrint";
            this.BTPrint.Size = new System.Drawing.Size(68, 27);
            this.BTPrint.TabIndex = 23;
            this.BTPrint.Text = "Print";
            this.BTPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTPrint.UseVisualStyleBackColor = true;
            this.BTPrint.Visible = false;
            this.BTPrint.Click += new System.EventHandler(this.BTPrint_Click);
            // 
            // DeleteButt
            // 
            this.DeleteButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteButt.ForeColor = System.Drawing.Color.Red;
            this.DeleteButt.Image = ((System.Drawing.Image)(resources.GetObject("DeleteButt.Image")));
            this.DeleteButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeleteButt.Location = new System.Drawing.Point(379, 23);
            this.DeleteButt.Name = "DeleteButt";
            this.DeleteButt.Size = new System.Drawing.Size(67, 27);
            this.DeleteButt.TabIndex = 21;
            this.DeleteButt.Text = "Delete";
            this.DeleteButt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButt.UseVisualStyleBackColor = true;
            this.DeleteButt.Click += new System.EventHandler(this.DeleteButt_Click);
            // 
            // ExitButt
            // 
            this.ExitButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExitButt.ForeColor = System.Drawing.Color.Firebrick;
            this.ExitButt.Image = ((System.Drawing.Image)(resources.GetObject("ExitButt.Image")));
            this.ExitButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExitButt.Location = new System.Drawing.Point(472, 64);
            this.ExitButt.Name = "ExitButt";
            this.ExitButt.Size = new System.Drawing.Size(71, 30);
            this.ExitButt.TabIndex = 24;
            this.ExitButt.Text = "Close";
            this.ExitButt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButt.UseVisualStyleBackColor = true;
            this.ExitButt.Click += new System.EventHandler(this.ExitButt_Click);
            // 
            // CancelButt
            // 
            this.CancelButt.Enabled = false;
            this.CancelButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CancelButt.ForeColor = System.Drawing.Color.Maroon;
            this.CancelButt.Image = ((System.Drawing.Image)(resources.GetObject("CancelButt.Image")));
            this.CancelButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancelButt.Location = new System.Drawing.Point(460, 23);
            this.CancelButt.Name = "CancelButt";
            this.CancelButt.Size = new System.Drawing.Size(68, 27);
            this.CancelButt.TabIndex = 22;
            this.CancelButt.Text = "Cancel";
            this.CancelButt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButt.UseVisualStyleBackColor = true;
            this.CancelButt.Click += new System.EventHandler(this.CancelButt_Click);
            // 
            // EditButt
            // 
            this.EditButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditButt.ForeColor = System.Drawing.Color.Green;
            this.EditButt.Image = ((System.Drawing.Image)(resources.GetObject("EditButt.Image")));
            this.EditButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditButt.Location = new System.Drawing.Point(313, 24);
            this.EditButt.Name = "EditButt";
            this.EditButt.Size = new System.Drawing.Size(52, 26);
            this.EditButt.TabIndex = 20;
            this.EditButt.Text = "Edit";
            this.EditButt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButt.UseVisualStyleBackColor = true;
            this.EditButt.Click += new System.EventHandler(this.EditButt_Click);
            // 
            // NewButt
            // 
            this.NewButt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewButt.ForeColor = System.Drawing.Color.Blue;
            this.NewButt.Image = ((System.Drawing.Image)(resources.GetObject("NewButt.Image")));
            this.NewButt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.NewButt.Location = new System.Drawing.Point(240, 24);
            this.NewButt.Name = "NewButt";
            this.NewButt.Size = new System.Drawing.Size(59, 26);
            this.NewButt.TabIndex = 19;
            this.NewButt.Text = "New";
            this.NewButt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButt.UseVisualStyleBackColor = true;
            this.NewButt.Click += new System.EventHandler(this.NewButt_Click);
            // 
            // BTManUnits
            // 
            this.BTManUnits.Image = ((System.Drawing.Image)(resources.GetObject("BTManUnits.Image")));
            this.BTManUnits.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTManUnits.Location = new System.Drawing.Point(430, 433);
            this.BTManUnits.Name = "BTManUnits";
            this.BTManUnits.Size = new System.Drawing.Size(105, 23);
            this.BTManUnits.TabIndex = 25;
            this.BTManUnits.Text = "Manage Units";
            this.BTManUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BTManUnits.UseVisualStyleBackColor = true;
            this.BTManUnits.Click += new System.EventHandler(this.BTManUnits_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(410, 385);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(124, 13);
            this.label31.TabIndex = 238;
            this.label31.Text = "Assigned To Power Unit:";
            // 
            // TBAssUnit
            // 
            this.TBAssUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TBAssUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TBAssUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAssUnit.ForeColor = System.Drawing.Color.Green;
            this.TBAssUnit.Location = new System.Drawing.Point(411, 402);
            this.TBAssUnit.Name = "TBAssUnit";
            this.TBAssUnit.ReadOnly = true;
            this.TBAssUnit.Size = new System.Drawing.Size(140, 22);
            this.TBAssUnit.TabIndex = 17;
            this.TBAssUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TBSavAssUnit
            // 
            this.TBSavAssUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TBSavAssUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TBSavAssUnit.BackColor = System.Drawing.Color.White;
            this.TBSavAssUnit.DropDownHeight = 170;
            this.TBSavAssUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSavAssUnit.FormattingEnabled = true;
            this.TBSavAssUnit.IntegralHeight = false;
            this.TBSavAssUnit.Items.AddRange(new object[] {
            "ONE",
            "TWO",
            "THREE"});
            this.TBSavAssUnit.Location = new System.Drawing.Point(412, 401);
            this.TBSavAssUnit.Name = "TBSavAssUnit";
            this.TBSavAssUnit.Size = new System.Drawing.Size(139, 24);
            this.TBSavAssUnit.TabIndex = 236;
            this.TBSavAssUnit.Visible = false;
            // 
            // TBAssUid
            // 
            this.TBAssUid.BackColor = System.Drawing.SystemColors.Control;
            this.TBAssUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBAssUid.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBAssUid.ForeColor = System.Drawing.SystemColors.Control;
            this.TBAssUid.Location = new System.Drawing.Point(549, 459);
            this.TBAssUid.Name = "TBAssUid";
            this.TBAssUid.Size = new System.Drawing.Size(10, 3);
            this.TBAssUid.TabIndex = 239;
            // 
            // TBSavAssUid
            // 
            this.TBSavAssUid.BackColor = System.Drawing.SystemColors.Control;
            this.TBSavAssUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TBSavAssUid.Font = new System.Drawing.Font("Microsoft Sans Serif", 1.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBSavAssUid.ForeColor = System.Drawing.SystemColors.Control;
            this.TBSavAssUid.Location = new System.Drawing.Point(545, 440);
            this.TBSavAssUid.Name = "TBSavAssUid";
            this.TBSavAssUid.Size = new System.Drawing.Size(10, 3);
            this.TBSavAssUid.TabIndex = 240;
            // 
            // Drivers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 489);
            this.Controls.Add(this.TBSavAssUid);
            this.Controls.Add(this.TBAssUid);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.BTManUnits);
            this.Controls.Add(this.TBHid);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.TBEmail);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TBDteTerm);
            this.Controls.Add(this.TBDtHired);
            this.Controls.Add(this.TBDOB);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.CBDriverSelect);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.TBRecords);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TBSSN);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.DeleteButt);
            this.Controls.Add(this.ExitButt);
            this.Controls.Add(this.CancelButt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.TBAltPhone);
            this.Controls.Add(this.TBPhone);
            this.Controls.Add(this.TBLName);
            this.Controls.Add(this.TBAdress);
            this.Controls.Add(this.TBCity);
            this.Controls.Add(this.TBState);
            this.Controls.Add(this.TBZip);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EditButt);
            this.Controls.Add(this.TBFname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NewButt);
            this.Controls.Add(this.TBComment);
            this.Controls.Add(this.TBAssUnit);
            this.Controls.Add(this.TBSavAssUnit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.BTPrint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Drivers";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Drivers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Drivers_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
