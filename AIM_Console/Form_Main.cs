/*
 * The main window of an index-maintenance console. After a connect dialog and a license check, it
 * fills one of four tabbed grids (indexes, members, targets, parameters) from stored procedures
 * and shows the selected row beside the grid in a detail panel. An edit in a panel sets that tab's
 * modified flag and copies the edited values into the Modified_ properties. Saving sends them to
 * an update procedure. Moving to another row, switching tab or closing asks first whether to save.
 * Action-menu jobs run one SQL command on a worker thread, and a two-second UI timer polls
 * ThreadActive to show the result and reload the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Threading;
using System.Diagnostics;

using AldeLix;
using System.Data.SqlClient;
using ZalvoNo;
using System.Security.Policy;
using System.Text;

namespace AIM_Console
{
    public partial class Form_Main : Form
    {

        private string AuthCode { get; set; } = "AUTH_CODE_PLACEHOLDER";

        /// <summary>
        /// Code returned by the license procedure. Check_License maps -1 to error, 0 to invalid, 1
        /// to valid, 2 to expiring, 3 to expired and 4 to too many members. Do_Init keeps the form
        /// open only for 1 and 2.
        /// </summary>
        private int LicStatus { get; set; }

		#region Variables for ...

		//-- Connecting...
		public string App_ConnString { get; set; } = "";
        #endregion

        #region Variables for Index behavior management
        /// <summary>
        /// A single saved grid position shared by all four grids. DGV_Status_Save writes it just
        /// before a grid is refilled and DGV_Status_Restore reads it right after, so it only has to
        /// survive one reload at a time.
        /// </summary>
        private string DGV_Name { get; set; }
        private int DGV_ScrollRowFirst { get; set; }
        /// <summary>
        /// Index just past the last fully shown row. For example, a first shown row of 10 with 20
        /// rows fully visible gives 30.
        /// </summary>
        private int DGV_ScrollRowLast { get; set; }
        private int DGV_ScrollColFirst { get; set; }
        private int DGV_CurrentRow { get; set; }
        private int DGV_CurrentCol { get; set; }
        private int FirstActiveTaskRow { get; set; }
        private bool IsAdding { get; set; }
        /// <summary>
        /// True while a grid is being refilled. Rebinding raises SelectionChanged, and this flag
        /// stops those handlers from treating the new current row as a user move and prompting to
        /// save.
        /// </summary>
        private bool IsLoading { get; set; }
        /// <summary>
        /// True while Display_Details_* writes row values into the detail controls. It stops the
        /// TextChanged and CheckedChanged handlers from marking the data as modified.
        /// </summary>
        private bool IsBrowsing { get; set; }

        /// <summary>
        /// Pending-edit state for the parameter tab. The name and value are captured when the edit
        /// is made, so a save prompted after the selection has moved still writes to the parameter
        /// that was edited.
        /// </summary>
        private bool Parameter_DataIsModified { get; set; }
        private string Parameter_Modified_Name { get; set; }
        private string Parameter_Modified_Value { get; set; }

        private bool Setting_DataIsModified { get; set; }

        /// <summary>
        /// Pending-edit state for the target tab. It is filled by Target_SomethingChanged and
        /// consumed by Save_Target.
        /// </summary>
        private bool Target_DataIsModified { get; set; }
        private string Target_Modified_InsName { get; set; }
        private DateTime Target_Modified_IgnoreUntil { get; set; }
        private bool Target_Modified_Ignore { get; set; }
        private string Target_Modified_UsrNotes { get; set; }

        /// <summary>
        /// Pending-edit state for the index tab.
        /// </summary>
        private bool Index_DataIsModified { get; set; }
        /// <summary>
        /// Guid of the index row currently shown in the detail panel. It is passed to the details
        /// dialog and is copied into Index_Modified_IdxGuid on every edit.
        /// </summary>
        private string Index_Current_IdxGuid { get; set; }
        private string Index_Modified_IdxGuid { get; set; }
        private string Index_Modified_UsrNotes { get; set; }
        private bool Index_Modified_Persistent { get; set; }
        private bool Index_Modified_Rejected { get; set; }

        private bool Member_DataIsModified { get; set; }
        private bool Member_Modified_IsMember { get; set; }
        private string Member_Modified_UsrNotes { get; set; }
        /// <summary>
        /// Set only when Check_License sees status 4. While it is set, Display_Form_IndexDetails
        /// opens no dialog.
        /// </summary>
        private bool LicenseExceeded { get; set; }

        /// <summary>
        /// Guid of the database row shown in the member panel. Member_Something_Changed copies it
        /// into Member_Modified_DtbGuid, which Save_Member sends.
        /// </summary>
        private string Member_Current_DtbGuid { get; set; }
        private string Member_Modified_DtbGuid { get; set; }

        private string Filter_Cat { get; set; }
        private string Filter_Spec { get; set; } = "";
        /// <summary>
        /// While true, Display_List_Index returns at once. Reset_Filters sets it so that its many
        /// checkbox changes, each of which would trigger a reload, cause only a single reload at
        /// the end.
        /// </summary>
        private bool HoldDisplay { get; set; }

        /// <summary>
        /// Set when a job starts, cleared by the background job thread and read by the timer tick
        /// on the UI thread.
        /// </summary>
        private bool ThreadActive { get; set; }
        /// <summary>
        /// Text returned by the background command. The worker thread writes it, and the timer tick
        /// shows it once ThreadActive is false. If the command throws, it keeps its earlier value.
        /// </summary>
        private string ThreadResult { get; set; }
        /// <summary>
        /// SQL text the worker thread runs. DoSqlThread sets it before starting the thread.
        /// </summary>
        private string ThreadCommand { get; set; }

        #endregion

        public Form_Main()
        {
            // Only builds the controls. Connecting, the license check and the first load happen in
            // Form_Main_Load.
            InitializeComponent();
        }

        #region Menu handling ---

        /// <summary>
        /// Menu: Exit
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which offers to save any pending edits when a host is
            // connected.
            Close();
        }

        /// <summary>
        /// Menu: Connect
        /// </summary>
        private void MEN_Connect_Click(object sender, EventArgs e)
        {
            StatusInfo_Value.Text = "Connect";
            // Runs the whole start-up again: a fresh connect dialog, the license check, a filter
            // reset and a reload of the selected tab.
            Do_Init();
        }

        #endregion

        #region Form handling ---

        /// <summary>
        /// Initialisatie van de grid zelf 
        /// </summary>
        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Under Dutch culture the target's ignore-until picker shows day-month-year with a
            // four-digit year instead of the short system format.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "nl-NL")
            {
                PCK_Target_IgnoreUntil.Format = DateTimePickerFormat.Custom;
                PCK_Target_IgnoreUntil.CustomFormat = "dd-MM-yyyy";
            }
            // Applies the shared grid and tab-page styling once, before the first list is loaded.
            ConfigControlZ(this);
            //
            Do_Init();
        }

        /// <summary>
        /// Configure some control properties
        /// </summary>
        static void ConfigControlZ(Control parent)
        {
            // Walks the whole control tree depth-first. The recursive call below reaches the tab
            // pages inside the tab control and the grids inside the table layouts.
            foreach (Control c in parent.Controls)
            {
                switch (c)
                {
                    case TabPage tabPage:
                        tabPage.BackColor = Color.White;
                        break;
                    case DataGridView dgv:
                        dgv.ReadOnly = true;
                        dgv.RowHeadersDefaultCellStyle.SelectionBackColor = Color.Silver;
                        dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.Silver;
                        dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Silver;

                        // Makes the normal selection highlight invisible.
                        // DGV_General_CellFormatting then gives selected cells their ordinary
                        // colors, and DGV_General_RowPostPaint draws a navy border around the
                        // selected row instead.
                        dgv.DefaultCellStyle.SelectionBackColor = Color.Transparent;
                        dgv.DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                        dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        dgv.AllowUserToAddRows = false;
                        dgv.AllowUserToDeleteRows = false;
                        dgv.AllowUserToOrderColumns = true;
                        dgv.AllowUserToResizeColumns = false;
                        dgv.AllowUserToResizeRows = false;
                        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        // A fixed header height, since DisableResizing below stops the header from
                        // sizing itself.
                        dgv.ColumnHeadersHeight = 23;
                        dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        dgv.EnableHeadersVisualStyles = false;
                        //
                        dgv.BackgroundColor = Color.White;
                        dgv.GridColor = Color.Gray;
                        dgv.DefaultCellStyle.BackColor = Color.White;
                        dgv.DefaultCellStyle.ForeColor = Color.Black;
                        dgv.MultiSelect = false;
                        break;
                }
                // Recurses into every child, whatever its type, so grids nested at any depth are
                // styled.
                ConfigControlZ(c);
            }
            //
            return;
        }

        /// <summary>
        /// Diverse initialisaties
        /// </summary>
        private void Do_Init()
        {
            // Get and configure the index filters
            SetIndexFilter();

            // Voer het startup commando uit
            Do_Connect();

            // Daarna uitvoeren
            if (App_ConnString != "")
            {
                // Kijk naar de licentie 
                Check_License(true);
                // Check_License may already have shown the license dialog and read the status
                // again. Any result other than valid (1) or expiring (2), including too many
                // members (4), closes the window before any list is loaded.
                if (LicStatus != 1 && LicStatus != 2)
                {
                    Close();
                    return;
                }

                // Reset de filters
                Reset_Filters();

                // Toon het juiste overzicht
                Do_Display();
            }
        }

        #endregion

        #region General display stuff ---

        /// <summary>
        /// Toont het gekozen overzicht door het aanroepen van de juiste Display routine
        /// </summary>
        private void Do_Display()
        {
            //-- Toon het overzicht voor Indexes
            if (tabControl_Main.SelectedTab == tabPage_Indexes)
            {
                // Only the selected tab's grid is queried. The other tabs load when they are
                // selected, through tabControl_Main_SelectedIndexChanged.
                Display_List_Index();
            }

            //-- Toon het overzicht voor Members
            if (tabControl_Main.SelectedTab == tabPage_Members)
            {
                Display_List_Member();
            }

            //-- Toon het overzicht voor Target
            if (tabControl_Main.SelectedTab == tabPage_Targets)
            {
                Display_List_Target();
            }

            //-- Toon het overzicht voor Parameters
            if (tabControl_Main.SelectedTab == tabPage_Parameters)
            {
                Display_List_Param();
            }
        }

        #endregion

        #region Connect and License ---

        /// <summary>
        /// Uitvoeren van connect dialoog
        /// </summary>
        private void Do_Connect()
        {
            try
            {
                // An empty string means the dialog was cancelled. In that case the form closes and
                // Do_Init skips the license check and loading. If the call throws, the assignment
                // does not happen and App_ConnString keeps its previous value.
                App_ConnString = Get_ConnectString("Connect to an A.I.M. host");
                if (App_ConnString == "")
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Do the user connection dialog
        /// </summary>
        /// <param name="Purpose">Text displayed on the dialog</param>
        /// <returns></returns>
        private string Get_ConnectString(string Purpose)
        {
            //-- Start met een lege connect string
            string ConnectString = "";
            // Reset first so the status bar shows None when the dialog is cancelled.
            StatusHost_Value.Text = "None";

            //-- Do user connection dialog
            ODSFormLib.Show_ConnectBox("Connect to ...", "AIM", true);

            //-- if user did not cancel then retain the connect string
            if (ODSFormLib.LIB_ConString != "")
            {
                // The connect dialog leaves its result in the library's static LIB_ properties,
                // which are read here after it returns.
                ConnectString = ODSFormLib.LIB_ConString;
                // The host is shown as instance.database.
                StatusHost_Value.Text = ODSFormLib.LIB_InsName + "." + ODSFormLib.LIB_DtbName;
            }

            //-- Terug naar de invoerende routine
            return ConnectString;
        }

        /// <summary>
        /// Reads the license status and shows it in the status bar, with a warning box when
        /// DoMessage is set and the status is not 1. For error, invalid or expired it opens the
        /// license dialog and reads the status again. It does not close the form itself; Do_Init
        /// does that from LicStatus.
        /// </summary>
        private void Check_License(bool DoMessage)
        {
            // Get license status 
            LicStatus = Get_LicenseStatus();
            string LicInfo = "";
            // Cleared on every call, so it reflects only the latest status and can switch off once
            // members are reduced.
            LicenseExceeded = false;
            switch (LicStatus)
            {
                case -1:
                    LicInfo = "License error.";
                    StatusLicense_Value.Text = "Error";
                    StatusLicense_Value.ForeColor = Color.Red;
                    break;
                case 0:
                    LicInfo = "No valid License.";
                    StatusLicense_Value.Text = "Invalid";
                    StatusLicense_Value.ForeColor = Color.Red;
                    break;
                case 1:
                    LicInfo = "Valid License.";
                    StatusLicense_Value.Text = "Valid";
                    StatusLicense_Value.ForeColor = Color.Navy;
                    break;
                case 2:
                    // Expiring still counts as usable in Do_Init, but it is shown in red and
                    // triggers the warning box.
                    LicInfo = "The License will expire within 60 days!" + Environment.NewLine
                        + Environment.NewLine
                        + "If you want to continue using A.I.M. then you should arrange a new license soon.";
                    StatusLicense_Value.Text = "Expiring";
                    StatusLicense_Value.ForeColor = Color.Red;
                    break;
                case 3:
                    LicInfo = "The License is expired.";
                    StatusLicense_Value.Text = "Expired";
                    StatusLicense_Value.ForeColor = Color.Red;
                    break;
                case 4:
                    LicInfo = "Too many Members for this License, use of the program is limited."
                        + " Reduce the number of Members or upgrade the License.";
                    StatusLicense_Value.Text = "Overused";
                    StatusLicense_Value.ForeColor = Color.Red;
                    // At start-up, status 4 closes the form through Do_Init. When it is reached
                    // later, for example after Save_Member, the form stays open with this flag set
                    // and the index details dialog blocked.
                    LicenseExceeded = true;
                    break;

            }

            // Display a cautionary message box if there is an exception status
            if (!(LicStatus == 1) & DoMessage)
            {
                // Shown for every status except 1, so an expiring or overused license also
                // produces a box when DoMessage is true.
                ODSFormLib.Show_AlertBox("License Issue:" + LicInfo);
            }

            // If license is invalid or expired then display config license dialog
            if (LicStatus == -1 | LicStatus == 0 | LicStatus == 3)
            {
                // Only error, invalid and expired open the license dialog. Expiring (2) and
                // overused (4) do not.
                Call_ConfigLicense();
                // And check the status, invalid means closedown
                LicStatus = Get_LicenseStatus();
                if (LicStatus != 1 & LicStatus != 2)
                {
                    // This message only informs the user. Closing happens in Do_Init, which tests
                    // LicStatus after this method returns.
                    LicInfo = "No valid License, the progam will shut down...";
                    ODSFormLib.Show_AlertBox("Invalid License" + LicInfo);
                }
            }
        }

        /// <summary>
        /// Check license for validity
        /// </summary>
        /// <returns>Valid</returns>
        private int Get_LicenseStatus()
        {
            // The default -1 means a failed query is reported by Check_License as a license error.
            int LicStatus = -1;
            try
            {
                // The license procedure returns a single integer, read as a scalar.
                LicStatus = SqlCmd.GetInt("dbo.up_CON_LicenseCheck;", App_ConnString);
            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }
            return LicStatus;
        }

        /// <summary>
        /// Call the license config routine
        /// </summary>
        private void Call_ConfigLicense()
        {
            //-- Show license config dialog
            ODSFormLib.Show_ConfigLicenseBox(App_ConnString);
            // Lets pending window messages, such as repaints after the dialog closes, run before
            // the license is queried again.
            Application.DoEvents();
        }

        #endregion

        #region General list stuff ---

        /// <summary>
        /// Bewaar de huidige positie in de grid
        /// </summary>
        private void DGV_Status_Save(object sender)
        {
            // Callers pass the grid itself, so the cast always applies here.
            DataGridView MyDGV = (DataGridView)sender;
            //
            DGV_Name = MyDGV.Name;
            //
            DGV_ScrollRowFirst = MyDGV.FirstDisplayedScrollingRowIndex;
            // DisplayedRowCount(false) counts only fully visible rows. For an empty grid both
            // parts are typically -1 and 0, so Last becomes -1.
            DGV_ScrollRowLast = MyDGV.FirstDisplayedScrollingRowIndex + MyDGV.DisplayedRowCount(false);
            //
            DGV_ScrollColFirst = MyDGV.FirstDisplayedScrollingColumnIndex;
            //
            DGV_CurrentRow = 0;
            DGV_CurrentCol = 0;
            // With no current cell, -1 for row and column tells DGV_Status_Restore not to select a
            // row.
            if (MyDGV.CurrentCell == null)
            {
                DGV_CurrentRow = -1;
                DGV_CurrentCol = -1;
                return;
            }
            //
            DGV_CurrentRow = MyDGV.CurrentCell.RowIndex;
            DGV_CurrentCol = MyDGV.CurrentCell.ColumnIndex;
        }

        /// <summary>
        /// Zet de eerder vastgelegde positie in de grid terug
        /// </summary>
        private void DGV_Status_Restore(object sender)
        {
            // Puts back the selection and scroll position saved by DGV_Status_Save. A saved
            // current row that was scrolled out of view snaps to the first displayed row: first
            // 10, last 30 and current 5 restore row 10.
            DataGridView MyDGV = (DataGridView)sender;
            //
            if (DGV_CurrentRow < DGV_ScrollRowFirst
                || (DGV_CurrentRow > DGV_ScrollRowLast & DGV_ScrollRowLast > -1))
            {
                DGV_CurrentRow = DGV_ScrollRowFirst;
            }
            //
            if (DGV_CurrentRow >= 0 && DGV_CurrentRow <= (MyDGV.RowCount - 1))
            {
                // Takes the column of the first displayed cell, not the saved column, because the
                // saved column may be hidden, and a hidden cell cannot become the current cell.
                // The row range check above ensures there is at least one row. Mono leaves
                // FirstDisplayedCell null; the current cell's column stands in there, and the first
                // visible column where a grid not on screen has neither.
                int x = (MyDGV.FirstDisplayedCell ?? MyDGV.CurrentCell)?.ColumnIndex ?? MyDGV.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                // Setting CurrentCell selects the whole row, because the grids use full-row
                // selection. IsLoading is still set here, so the resulting SelectionChanged is
                // ignored.
                MyDGV.CurrentCell = MyDGV.Rows[DGV_CurrentRow].Cells[x];
            }

            // Reposition scroll bar, need to do this after each event
            if (DGV_ScrollRowFirst >= 0 && DGV_ScrollRowFirst <= (MyDGV.RowCount - 1))
            {
                // Scroll position is set after the current cell, because making a cell current can
                // scroll the grid. The range check skips saved positions that no longer exist when
                // the list has shrunk.
                MyDGV.FirstDisplayedScrollingRowIndex = DGV_ScrollRowFirst;
            }
            if (DGV_ScrollColFirst >= 0 && DGV_ScrollColFirst <= (MyDGV.ColumnCount - 1))
            {
                // The same check for the first shown column, which matters when the columns have
                // been scrolled sideways.
                MyDGV.FirstDisplayedScrollingColumnIndex = DGV_ScrollColFirst;
            }
        }

        /// <summary>
        /// Escapes single quotes for use in a T-SQL string literal
        /// </summary>
        private static string SqlQuote(string Value)
        {
            // Doubles each single quote so the value fits inside a '...' literal: O'Brien becomes
            // O''Brien. A null in gives a null out.
            return Value?.Replace("'", "''");
        }

        #endregion

        #region Index tab ---

        /// <summary>
        /// Toont het Index overzicht
        /// </summary>
        private void Display_List_Index()
        {
            //-- Kijk eerst of het displayen aan sta...
            if (HoldDisplay) { return; }

            //-- Zet de array stack leeg, bewaar huidige scroll en select posities
            IsLoading = true;

            //-- Bewaar status voor het laden van de grid
            DGV_Status_Save(DGV_Index);
            // The grid is disabled and the wait cursor shown during the query, and both are reset
            // at the end even when the query failed.
            DGV_Index.Enabled = false;
            Cursor = Cursors.WaitCursor;

            //
            DGV_Index.Columns.Clear();
            try
            {
                using (SqlConnection dbConn = new SqlConnection(App_ConnString))
                {
                    // The filters are sent as command parameters, not spliced into the text.
                    using (SqlCommand dbCmd = new SqlCommand("EXEC dbo.up_CON_IdxList @Spec, @Cat", dbConn))
                    {
                        // A null filter is sent as an empty string.
                        dbCmd.Parameters.AddWithValue("@Spec", Filter_Spec ?? "");
                        dbCmd.Parameters.AddWithValue("@Cat", Filter_Cat ?? "");
                        using (SqlDataAdapter dba = new SqlDataAdapter(dbCmd))
                        {
                            using (DataTable dbT = new DataTable())
                            {
                                // Fill opens and closes the connection itself.
                                dba.Fill(dbT);
                                DGV_Index.DataSource = dbT;
                                // With no rows the grid is hidden. Because there is then no
                                // current row, Display_Details_Index below leaves the detail panel
                                // as it was.
                                if (dbT.Rows.Count == 0) 
                                { 
                                    DGV_Index.Visible = false; 
                                }
                                else 
                                {
                                    // These hidden columns are still read: Display_Details_Index
                                    // reads the notes, flags and guid, and DGV_Index_RowPrePaint
                                    // reads both color columns.
                                    DGV_Index.Columns["IdxGuid"].Visible = false;
                                    DGV_Index.Columns["CategoryColor"].Visible = false;
                                    DGV_Index.Columns["ProtectionColor"].Visible = false;
                                    DGV_Index.Columns["ColSpec"].Visible = false;
                                    DGV_Index.Columns["IsPersistent"].Visible = false;
                                    DGV_Index.Columns["IsRejected"].Visible = false;
                                    DGV_Index.Columns["SysNotes"].Visible = false;
                                    DGV_Index.Columns["UsrNotes"].Visible = false;
                                    DGV_Index.Columns["Score"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                    //
                                    DGV_Index.Visible = true;
                                    // Starts on the first row. DGV_Status_Restore below then moves
                                    // the selection back to the saved row when that row still
                                    // exists.
                                    DGV_Index.CurrentCell = DGV_Index.Rows[0].Cells["Instance"];
                                    StatusInfo_Value.Text = dbT.Rows.Count.ToString() + " rows";
                                }

                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // After an error the saved position is still restored and the grid re-enabled
                // below.
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }

            //-- Zet de stak terug naar zijn eerdere staat
            DGV_Status_Restore(DGV_Index);
            // Shows the restored row and clears the index modified flag, so a reload discards an
            // unsaved edit unless it was saved before.
            Display_Details_Index();
            //
            IsLoading = false;
            DGV_Index.Enabled = true;
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Bij wijziging van de index
        /// </summary>
        private void DGV_Index_SelectionChanged(object sender, EventArgs e)
        {
            // During a reload IsLoading is true and this handler does nothing.
            if (IsLoading == false & DGV_Index.CurrentRow != null)
            {
                if (Index_DataIsModified == true)
                {
                    // A pending edit is resolved with a yes/no prompt before another row is shown.
                    Process_Change_Index();
                }
                else
                {
                    Display_Details_Index();
                }
                //
                StatusStatus_Value.Text = "Browsing";
            }
        }

        /// <summary>
        /// Toont detail informatie voor de te index geselecteerde kolom
        /// </summary>
        private void Display_Details_Index()
        {
            //
            if (DGV_Index.CurrentRow != null)
            {
                //
                IsBrowsing = true;
                //
                int X = DGV_Index.CurrentRow.Index;
                // Category decides which flag may be edited. For a category starting with M
                // (Missing) or B (Beneficial), Rejected is enabled. For any other category,
                // IsPersistent is enabled. This matches the tooltips: persistent for existing
                // indexes, rejected for non-existing ones.
                string Cat = DGV_Index.Rows[X].Cells["Category"].Value.ToString();
                TXT_Index_ColSpec.Text = DGV_Index.Rows[X].Cells["ColSpec"].Value.ToString();
                TXT_Index_SysNotes.Text = DGV_Index.Rows[X].Cells["SysNotes"].Value.ToString();
                TXT_Index_UsrNotes.Text = DGV_Index.Rows[X].Cells["UsrNotes"].Value.ToString();
                CBX_Index_Persistent.Enabled = !Cat.StartsWith("M") && !Cat.StartsWith("B");
                // The cell's text is compared with "True". A true bit gives "True", while false or
                // a DBNull value leaves the box unchecked.
                CBX_Index_Persistent.Checked = (DGV_Index.Rows[X].Cells["IsPersistent"].Value.ToString() == "True");
                // Exactly one of the two flag boxes is enabled at a time.
                CBX_Index_Rejected.Enabled = !CBX_Index_Persistent.Enabled;
                CBX_Index_Rejected.Checked = (DGV_Index.Rows[X].Cells["IsRejected"].Value.ToString() == "True");
                //
                BTN_Save_Index.Enabled = false;
                BTN_Save_Index.BackColor = Color.Transparent;
                Index_DataIsModified = false;
                StatusStatus_Value.Text = "Browsing";
                //
                IsBrowsing = false;
                // This is read by the details dialog and copied when the user edits, so it must
                // match the row now on display.
                Index_Current_IdxGuid = DGV_Index.Rows[X].Cells["IdxGuid"].Value.ToString();
            }

        }

        /// <summary>
        /// Eventuele wijziging verwerken
        /// </summary>
        private void Process_Change_Index()
        {
            //
            if (ODSFormLib.Show_YesNoBox("The index settings were modified, do you want to save them?") == DialogResult.Yes)
            {
                Save_Index();
            }
            // Reloads the active tab whatever the answer. The row's details are shown again at
            // once, which clears the modified flag and so drops the edit after a "No". The reload
            // is posted, so that from a grid's SelectionChanged it runs after the grid has
            // finished changing its row: Mono fails when the columns are rebuilt midway.
            Display_Details_Index();
            BeginInvoke((Action)Do_Display);
        }

        /// <summary>
        /// Bewaar wijzigingen in de Index
        /// </summary>
        private void BTN_Save_Index_Click(object sender, EventArgs e)
        {
            // Reloads after saving so the grid shows what the procedure stored.
            Save_Index();
            Do_Display();
        }

        private void Save_Index()
        {
            // Positional arguments are guid, user notes, persistent and rejected. The booleans are
            // sent as the text True or False, and the procedure's returned message goes to the
            // Info field.
            StatusInfo_Value.Text = SqlCmd.GetString(
                "dbo.up_CON_UpdIndex '"
                + SqlQuote(Index_Modified_IdxGuid) + "','"
                + SqlQuote(Index_Modified_UsrNotes) + "','"
                + Index_Modified_Persistent.ToString() + "','"
                + Index_Modified_Rejected.ToString() + "'",
                App_ConnString);
            // The flag is cleared even when the procedure reported a problem, so no save prompt
            // follows.
            Index_DataIsModified = false;
            BTN_Save_Index.Enabled = false;
            BTN_Save_Index.BackColor = Color.Transparent;
            StatusStatus_Value.Text = "Browsing";
        }

        private void Index_SomethingChanged(object sender, EventArgs e)
        {
            // Shared by the user-notes box and both flag checkboxes. Every change captures all
            // three current values, so the save sends the latest state of the whole panel.
            if (IsBrowsing == false)
            {
                Index_Modified_IdxGuid = Index_Current_IdxGuid;
                Index_Modified_UsrNotes = TXT_Index_UsrNotes.Text;
                Index_Modified_Persistent = CBX_Index_Persistent.Checked;
                Index_Modified_Rejected = CBX_Index_Rejected.Checked;
                Index_DataIsModified = true;
                //
                StatusStatus_Value.Text = "Editing";
                BTN_Save_Index.Enabled = true;
                BTN_Save_Index.BackColor = Color.LemonChiffon;
            }
        }
        #endregion

        #region Parameter tab ---

        /// <summary>
        /// Toont het Param overzicht
        /// </summary>
        private void Display_List_Param()
        {
            //
            IsLoading = true;

            //-- Bewaar status voor het laden van de grid
            DGV_Status_Save(DGV_Parameter);

            //
            DGV_Parameter.Columns.Clear();
            // Same pattern as the index list, without filters or hidden columns. The detail panel
            // reads cells by position instead.
            try
            {
                using (SqlConnection dbConn = new SqlConnection(App_ConnString))
                {
                    using (SqlCommand dbCmd = new SqlCommand("dbo.up_CON_ParList", dbConn))
                    {
                        using (SqlDataAdapter dba = new SqlDataAdapter(dbCmd))
                        {
                            using (DataTable dbT = new DataTable())
                            {
                                dba.Fill(dbT);
                                DGV_Parameter.DataSource = dbT;
                                // The list stays visible even with zero rows.
                                StatusInfo_Value.Text = dbT.Rows.Count.ToString() + " rows";
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }

            //-- Zet de stak terug naar zijn eerdere staat
            DGV_Status_Restore(DGV_Parameter);

            // Shows the restored row and clears any pending parameter edit.
            Display_Details_Param();

            //
            IsLoading = false;
        }

        /// <summary>
        /// Toont detail voor de geselecteerde rij, na herlezen vanuit database
        /// </summary>
        private void Display_Details_Param()
        {
            if (DGV_Parameter.CurrentRow != null)
            {
                //
                IsBrowsing = true;
                //
                int X = DGV_Parameter.CurrentRow.Index;
                // Columns are read by position: 0 is the name, 1 the description and 2 the value,
                // as returned by the list procedure.
                TXT_Param_Name.Text = DGV_Parameter.Rows[X].Cells[0].Value.ToString();
                TXT_Param_Description.Text = DGV_Parameter.Rows[X].Cells[1].Value.ToString();
                TXT_Param_Value.Text = DGV_Parameter.Rows[X].Cells[2].Value.ToString();
                //
                Parameter_DataIsModified = false;
                StatusStatus_Value.Text = "Browsing";
                BTN_Save_Parameter.Enabled = false;
                BTN_Save_Parameter.BackColor = Color.Transparent;
                //
                IsBrowsing = false;
            }

        }

        /// <summary>
        /// Eventuele wijziging verwerken
        /// </summary>
        private void Process_Change_Parameter()
        {
            //
            if (ODSFormLib.Show_YesNoBox("The parameter value was modified, do you want to save it?") == DialogResult.Yes)
            {
                // Saves with the name and value captured at edit time, not the values in the
                // controls, which may already be another row's.
                Save_Parameter();
            }
            // As in Process_Change_Index.
            Display_Details_Param();
            BeginInvoke((Action)Do_Display);
        }

        private void TXT_Param_Value_TextChanged(object sender, EventArgs e)
        {
            // Only the value box is editable, so this is the only parameter change handler.
            if (IsBrowsing == false)
            {
                Parameter_DataIsModified = true;
                Parameter_Modified_Name = TXT_Param_Name.Text;
                Parameter_Modified_Value = TXT_Param_Value.Text;
                //
                StatusStatus_Value.Text = "Editing";
                BTN_Save_Parameter.Enabled = true;
                BTN_Save_Parameter.BackColor = Color.LemonChiffon;
            }
        }

        private void Save_Parameter()
        {
            // Positional arguments are name and value.
            string Result = SqlCmd.GetString(
                "dbo.up_CON_UpdParameter '"
                + SqlQuote(Parameter_Modified_Name) + "','"
                + SqlQuote(Parameter_Modified_Value) + "'",
                App_ConnString);
            // The procedure answers with a text message. Any reply other than "Parameter updated"
            // is shown as an error.
            if (Result != "Parameter updated")
            {
                ODSFormLib.Show_ErrorBox("Error updating Parameter: " + Result);
            }
            // Cleared whatever the result, so a failed update is not offered again on the next
            // move.
            Parameter_DataIsModified = false;
            BTN_Save_Parameter.Enabled = false;
            BTN_Save_Parameter.BackColor = Color.Transparent;
            StatusStatus_Value.Text = "Browsing";
        }
        #endregion
        #region Target tab ---

        /// <summary>
        /// Toont het Target overzicht
        /// </summary>
        private void Display_List_Target()
        {
            //
            IsLoading = true;

            //-- Bewaar status voor het laden van de grid
            DGV_Status_Save(DGV_Target);

            //
            DGV_Target.Columns.Clear();
            try
            {
                using (SqlConnection dbConn = new SqlConnection(App_ConnString))
                {
                    using (SqlCommand dbCmd = new SqlCommand("dbo.up_CON_TgtList", dbConn))
                    {
                        using (SqlDataAdapter dba = new SqlDataAdapter(dbCmd))
                        {
                            using (DataTable dbT = new DataTable())
                            {
                                // Same pattern as the parameter list. All target columns stay
                                // visible.
                                dba.Fill(dbT);
                                DGV_Target.DataSource = dbT;
                                StatusInfo_Value.Text = dbT.Rows.Count.ToString() + " rows";
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }

            //-- Zet de stak terug naar zijn eerdere staat
            DGV_Status_Restore(DGV_Target);

            // Shows the restored row and clears any pending target edit.
            Display_Details_Target();

            //
            IsLoading = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toont informatie voor de geselecteerde Target
        /// </summary>
        private void Display_Details_Target()
        {
            if (DGV_Target.CurrentRow != null)
            {
                //
                IsBrowsing = true;
                //
                int X = DGV_Target.CurrentRow.Index;
                // Cells are read by column name.
                TXT_Target_InsName.Text = DGV_Target.Rows[X].Cells["InsName"].Value.ToString();
                TXT_Target_ConName.Text = DGV_Target.Rows[X].Cells["ConnectName"].Value.ToString();
                // The cell's text form is parsed as a boolean, so a bit column arrives as True or
                // False.
                CBX_Target_Ignore.Checked = Convert.ToBoolean(DGV_Target.Rows[X].Cells["Ignore"].Value.ToString());
                // Setting the picker raises ValueChanged, which IsBrowsing stops from marking the
                // target as modified.
                PCK_Target_IgnoreUntil.Value = Convert.ToDateTime(DGV_Target.Rows[X].Cells["IgnoreUntil"].Value);
                TXT_Target_UsrNotes.Text = DGV_Target.Rows[X].Cells["UsrNotes"].Value.ToString();
                //
                Target_DataIsModified = false;
                StatusStatus_Value.Text = "Browsing";
                BTN_Save_Target.Enabled = false;
                BTN_Save_Target.BackColor = Color.Transparent;
                //
                IsBrowsing = false;
            }
        }

        /// <summary>
        /// Bij wijziging van de Target selectie
        /// </summary>
        private void DGV_Target_SelectionChanged(object sender, EventArgs e)
        {
            // During a reload IsLoading is true and this handler does nothing.
            if (IsLoading == false & DGV_Target.CurrentRow != null)
            {
                if (Target_DataIsModified)
                {
                    Process_Change_Target();
                }
                else
                {
                    Display_Details_Target();
                }
                //
                StatusStatus_Value.Text = "Browsing";
            }
        }

        /// <summary>
        /// Eventuele wijziging verwerken
        /// </summary>
        private void Process_Change_Target()
        {
            //
            if (ODSFormLib.Show_YesNoBox("The target value was modified, do you want to save it?") == DialogResult.Yes)
            {
                // Saves the values captured by Target_SomethingChanged.
                Save_Target();
            }
            // As in Process_Change_Index.
            Display_Details_Target();
            BeginInvoke((Action)Do_Display);
        }
        #endregion
        #region Member tab ---

        private void Display_List_Member()
        {
            //
            IsLoading = true;

            //-- Bewaar status voor het laden van de grid
            DGV_Status_Save(DGV_Member);

            //
            DGV_Member.Columns.Clear();
            try
            {
                using (SqlConnection dbConn = new SqlConnection(App_ConnString))
                {
                    using (SqlCommand dbCmd = new SqlCommand("dbo.up_CON_MemList", dbConn))
                    {
                        using (SqlDataAdapter dba = new SqlDataAdapter(dbCmd))
                        {
                            using (DataTable dbT = new DataTable())
                            {
                                dba.Fill(dbT);
                                DGV_Member.DataSource = dbT;
                                // With no members the grid is hidden and the detail panel keeps
                                // its previous contents.
                                if (dbT.Rows.Count == 0) { DGV_Member.Visible = false; }
                                else
                                {
                                    // These hidden columns are still read by
                                    // Display_Details_Member.
                                    DGV_Member.Columns["DtbGuid"].Visible = false;
                                    DGV_Member.Columns["SysNotes"].Visible = false;
                                    DGV_Member.Columns["UsrNotes"].Visible = false;
                                    //
                                    DGV_Member.Visible = true;
                                    // The row count is only shown when there are rows.
                                    StatusInfo_Value.Text = dbT.Rows.Count.ToString() + " rows";
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }

            //-- Zet de stak terug naar zijn eerdere staat
            DGV_Status_Restore(DGV_Member);

            Display_Details_Member();

            //
            IsLoading = false;

        }

        /// <summary>
        /// Toont informatie voor de geselecteerde Member
        /// </summary>
        private void Display_Details_Member()
        {
            //
            if (DGV_Member.CurrentRow != null)
            {
                //
                IsBrowsing = true;
                //
                var MembersMax = SqlCmd.GetInt("dbo.up_CON_GetMembersMax", App_ConnString);
                // Every member row display runs two extra queries for the licensed maximum and the
                // current number of members.
                var MembersCur = SqlCmd.GetInt("dbo.up_CON_GetMembersCur", App_ConnString);
                //
                int X = DGV_Member.CurrentRow.Index;
                Member_Current_DtbGuid = DGV_Member.Rows[X].Cells["DtbGuid"].Value.ToString();
                TXT_Member_InsName.Text = DGV_Member.Rows[X].Cells["Instance"].Value.ToString();
                TXT_Member_DtbName.Text = DGV_Member.Rows[X].Cells["Database"].Value.ToString();
                //
                CHK_Member_IsMember.Checked = Convert.ToBoolean(DGV_Member.Rows[X].Cells["Member"].Value);
                // A member can always be switched off. A non-member can be switched on only while
                // the current count is below the maximum. With max 5 and current 5, the box is
                // disabled for a non-member row.
                CHK_Member_IsMember.Enabled = (CHK_Member_IsMember.Checked | (MembersCur < MembersMax));
                TXT_MembersMax.Text = MembersMax.ToString();
                TXT_MembersCur.Text = MembersCur.ToString();
                //
                TXT_Member_SysNotes.Text = DGV_Member.Rows[X].Cells["SysNotes"].Value.ToString();
                TXT_Member_UsrNotes.Text = DGV_Member.Rows[X].Cells["UsrNotes"].Value.ToString();
                //
                Member_DataIsModified = false;
                StatusStatus_Value.Text = "Browsing";
                // Over the limit, the current count is highlighted. Otherwise it takes the Max
                // box's background again.
                if (MembersCur > MembersMax) 
                { 
                    TXT_MembersCur.BackColor = Color.LightSalmon; 
                }
                else 
                {
                    TXT_MembersCur.BackColor = TXT_MembersMax.BackColor;
                }
                BTN_Save_Member.Enabled = false;
                BTN_Save_Member.BackColor = Color.Transparent;
                //
                IsBrowsing = false;

            }

        }

        /// <summary>
        /// Bewaar wijzigingen
        /// </summary>
        private void BTN_Save_Member_Click(object sender, EventArgs e)
        {
            // Reloads so the grid shows the saved membership.
            Save_Member();
            Do_Display();
        }

        private void Save_Member()
        {
            // Positional arguments are database guid, membership flag as True or False, and user
            // notes. The reply text goes to the Info field.
            StatusInfo_Value.Text = SqlCmd.GetString(
                "dbo.up_CON_UpdMember '"
                + SqlQuote(Member_Modified_DtbGuid) + "','"
                + Member_Modified_IsMember.ToString() + "','"
                + SqlQuote(Member_Modified_UsrNotes)
                + "'",
                App_ConnString);
            // After the update, the license is checked again with a message, because membership
            // changes can move it into or out of status 4.
            Member_DataIsModified = false;
            BTN_Save_Member.Enabled = false;
            BTN_Save_Member.BackColor = Color.Transparent;
            StatusStatus_Value.Text = "Browsing";
            //
            Check_License(true);
        }

        /// <summary>
        /// Bij wijziging van de Member selectie
        /// </summary>
        private void DGV_Member_SelectionChanged(object sender, EventArgs e)
        {
            if (IsLoading == false & DGV_Member.CurrentRow != null)
            {
                if (Member_DataIsModified == true)
                {
                    // A pending member edit is resolved before another row is shown.
                    Process_Change_Member();
                }
                else
                {
                    Display_Details_Member();
                }
                //
                StatusStatus_Value.Text = "Browsing";
            }
        }

        /// <summary>
        /// Eventuele wijziging verwerken
        /// </summary>
        private void Process_Change_Member()
        {
            //
            if (ODSFormLib.Show_YesNoBox("The member settings were modified, do you want to save them?") == DialogResult.Yes)
            {
                // Saving also re-runs the license check inside Save_Member.
                Save_Member();
            }
            // As in Process_Change_Index.
            Display_Details_Member();
            BeginInvoke((Action)Do_Display);
        }

        private void Member_Something_Changed(object sender, EventArgs e)
        {
            // Shared by the membership checkbox and the user-notes box, capturing both values each
            // time.
            if (IsBrowsing == false)
            {
                Member_DataIsModified = true;
                Member_Modified_DtbGuid = Member_Current_DtbGuid;
                Member_Modified_IsMember = CHK_Member_IsMember.Checked;
                Member_Modified_UsrNotes = TXT_Member_UsrNotes.Text;
                //
                StatusStatus_Value.Text = "Editing";
                BTN_Save_Member.Enabled = true;
                BTN_Save_Member.BackColor = Color.LemonChiffon;
            }
        }
        #endregion
        #region Settings tab ---

        private void Settings_SomethingChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Toont window met logovorm
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //
            string VersDtStamp = SqlCmd.GetString("select[dbo].[uf_Get_VersionDtStamp]();", App_ConnString);
            //
            StatusInfo_Value.Text = "About";
            // The version stamp comes from a scalar SQL function on the connected host.
            ODSFormLib.Show_AboutBox(VersDtStamp, 2023);
        }

        /// <summary>
        /// Bewaar wijzigingen in de Parameter
        /// </summary>
        private void BTN_Parameter_Save_Click(object sender, EventArgs e)
        {
            Save_Parameter();
            Do_Display();
        }

        /// <summary>
        /// Starts a long SQL job in the background. ThreadActive, ThreadCommand and ThreadResult
        /// pass state between this UI-thread method, the worker thread and TMR_SqlThread_Tick.
        /// </summary>
        private void DoSqlThread(string Command, string Info)
        {
            //
            ThreadCommand = Command;
            // Set before the timer starts, so that no tick takes the job as finished before the
            // thread has begun.
            ThreadActive = true;
            // The Action menu stays disabled until the tick sees the job end, so only one
            // background job runs at a time.
            MEN_Action.Enabled = false;
            StatusBackground_Value.Text = Info;
            // Forces the status strip to repaint at once, so the job text appears even before the
            // UI thread next paints.
            statusStrip1.Update();
            //
            try
            {
                // The timer ticks every 2000 ms on the UI thread and is stopped by the first tick
                // that finds ThreadActive false.
                TMR_SqlThread.Start();
                new Thread(SqlThread).Start();
            }
            catch (Exception ex)
            {
                // If the thread cannot start, the state is rolled back and the list reloaded, as
                // the tick would have done.
                ThreadActive = false;
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
                MEN_Action.Enabled = true;
                Do_Display();
            }
            //
        }
        /// <summary>
        /// Generic Sql thread routine
        /// </summary>
        private void SqlThread()
        {
            //
            try
            {
                ThreadActive = true;
                // Runs synchronously on the worker thread, so the UI stays responsive while it
                // runs. If it throws, ThreadResult keeps its earlier value, and the flag is still
                // cleared below so the tick ends the job.
                ThreadResult = SqlCmd.GetString(ThreadCommand, App_ConnString);
            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Message, ex.Source);
            }
            //
            ThreadActive = false;
            //
        }

        /// <summary>
        /// Details knop selected
        /// </summary>
        private void BTN_Details_Index_Click(object sender, EventArgs e)
        {
            // Same path as a double-click on the index grid.
            Display_Form_IndexDetails();
        }

        /// <summary>
        /// Properties window voor geselecteerde index
        /// </summary>
        private void Display_Form_IndexDetails()
        {
            // The license is rechecked silently. When there are too many members, no details
            // dialog opens.
            Check_License(false);
            if (LicenseExceeded)
                return;

            //
            using (Form_IndexDetails IXD = new Form_IndexDetails())
            {
                // The dialog receives the connection and the guid of the row shown in the panel.
                // When the dialog closes, the form's Activated event reloads the list unless an
                // edit is pending.
                IXD.ShowDialog(App_ConnString, Index_Current_IdxGuid);
            }
        }

        /// <summary>
        /// Double click op de Index grid
        /// </summary>
        private void DGV_Index_DoubleClick(object sender, EventArgs e)
        {
            Display_Form_IndexDetails();
        }

        /// <summary>
        /// Menu - Link to support desk page
        /// </summary>
        private void GotoSupportDeskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatusInfo_Value.Text = "Visit Support Desk";
            // Opens the address with the system's default handler.
            Process.Start("https://support.vendor.example");
        }

        /// <summary>
        /// Menu - Mail to support desk
        /// </summary>
        private void MailtoSupportDeskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatusInfo_Value.Text = "Mail Support Desk";
            // A mailto address opens the default mail client.
            Process.Start("mailto:support@vendor.example");
        }

        private void GotoAIMWebSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //-- Link naar de A.I.M. website
            StatusInfo_Value.Text = "Visit A.I.M. website";
            Process.Start("https://aim.vendor.example");
        }

        /// <summary>
        /// When changing to another tab this sub will be called
        /// </summary>
        private void tabControl_Main_Selecting(object sender, TabControlCancelEventArgs e)
        {
            //
            Check_Changes();

            // Check if parameter was changed
            if (Parameter_DataIsModified)
            {
                // Check_Changes above has already handled pending edits. Each Process_Change_*
                // calls Display_Details_*, which clears its flag when its grid has a current row,
                // so these checks act again only when it did not. The tab change is never
                // cancelled, whatever the answers.
                Process_Change_Parameter();
            }

            //-- Check of de index was gewijzigd
            if (Index_DataIsModified)
            {
                Process_Change_Index();
            }

            //-- Check of de member was gewijzigd
            if (Member_DataIsModified)
            {
                Process_Change_Member();
            }

        }

        /// <summary>
        /// Check for changes in parameter, index, member or target section
        /// </summary>
        private void Check_Changes()
        {
            // Check if parameter was changed
            if (Parameter_DataIsModified)
            {
                // Asks about each tab's pending edit in turn: parameter, index, member, then
                // target. Each prompt saves or drops the edit and posts a reload of the active
                // tab.
                Process_Change_Parameter();
            }

            //-- Check of de index was gewijzigd
            if (Index_DataIsModified)
            {
                Process_Change_Index();
            }

            //-- Check of de member was gewijzigd
            if (Member_DataIsModified)
            {
                Process_Change_Member();
            }

            //-- Check of de target was gewijzigd
            if (Target_DataIsModified)
            {
                Process_Change_Target();
            }
        }
        /// <summary>
        /// The color columns hold HTML color text that ColorTranslator.FromHtml turns into a Color,
        /// such as "#RRGGBB" or a named color. The hidden CategoryColor and ProtectionColor columns
        /// tint the Category and Protection cells of the same row.
        /// </summary>
        private void DGV_Index_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // We change the cell coloring here instead of cellformatting because
            // it didnt seem to work very well when scrolling

            try
            {
                // index row
                if (e.RowIndex >= 0)
                {
                    // get row color for column Category 
                    var color = ColorTranslator.FromHtml(DGV_Index.Rows[e.RowIndex].Cells["CategoryColor"].Value.ToString());
                    // Setting the cell style is kept per cell, so each row carries its own tint.
                    DGV_Index.Rows[e.RowIndex].Cells["Category"].Style.BackColor = color;

                    // get row color for column Protection
                    color = ColorTranslator.FromHtml(DGV_Index.Rows[e.RowIndex].Cells["ProtectionColor"].Value.ToString());
                    DGV_Index.Rows[e.RowIndex].Cells["Protection"].Style.BackColor = color;
                }
            }
            catch (Exception exx)
            {
                ODSFormLib.Show_ErrorBox(exx.Message, exx.Source);
            }
        }

        /// <summary>
        /// Offers to save pending edits on close. Without a connection there is nothing to save,
        /// and closing is never cancelled.
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (App_ConnString != "")
            {
                Check_Changes();
            }
        }

        #region Index Filters

        /// <summary>
        /// Text wijzing in Filter_Spec
        /// </summary>
        private void TXT_Filter_Spec_TextChanged(object sender, EventArgs e)
        {
            //
            if (TXT_Filter_Spec.Text.Length == 0)
                TXT_Filter_Spec.BackColor = SystemColors.Window;
            // Background shows the filter state: window color when empty, light yellow for one or
            // two characters (not yet applied) and stronger yellow once applied.
            if (TXT_Filter_Spec.Text.Length > 0 && TXT_Filter_Spec.Text.Length < 3)
                TXT_Filter_Spec.BackColor = Color.LightGoldenrodYellow;
            if (TXT_Filter_Spec.Text.Length > 2)
                TXT_Filter_Spec.BackColor = Color.PaleGoldenrod;
            //
            if (TXT_Filter_Spec.Text.Length == 0 || TXT_Filter_Spec.Text.Length > 2)
            {
                // The list reloads only when the box is cleared or holds at least three
                // characters. Typing "abc" reloads once, at the third character.
                Filter_Spec = TXT_Filter_Spec.Text;
                Display_List_Index();
            }
        }

        private void CBX_Idx_Filter_Changed(object sender, EventArgs e)
        {
            // Shared by every category checkbox. Rebuilds the code from all boxes and reloads the
            // index list.
            SetIndexFilter();
            Display_List_Index();
        }

        /// <summary>
        /// Letters are appended in a fixed order, whatever the order of clicks. The three-state P
        /// and R boxes add "+" when checked, "-" when unchecked and nothing when indeterminate. The
        /// reset state gives "BCMOUV". With P checked and R unchecked, it gives "BCMOUVP+R-".
        /// </summary>
        private void SetIndexFilter()
        {
            Filter_Cat = "";
            //
            if (CBX_B.Checked) { Filter_Cat += "B"; }
            if (CBX_C.Checked) { Filter_Cat += "C"; }
            if (CBX_D.Checked) { Filter_Cat += "D"; }
            if (CBX_E.Checked) { Filter_Cat += "E"; }
            if (CBX_I.Checked) { Filter_Cat += "I"; }
            if (CBX_M.Checked) { Filter_Cat += "M"; }
            if (CBX_O.Checked) { Filter_Cat += "O"; }
            if (CBX_U.Checked) { Filter_Cat += "U"; }
            if (CBX_V.Checked) { Filter_Cat += "V"; }
            //
            if (CBX_P.CheckState == CheckState.Checked) { Filter_Cat += "P+"; }
            if (CBX_P.CheckState == CheckState.Unchecked) { Filter_Cat += "P-"; }
            if (CBX_R.CheckState == CheckState.Checked) { Filter_Cat += "R+"; }
            if (CBX_R.CheckState == CheckState.Unchecked) { Filter_Cat += "R-"; }
        }

        private void BTN_Filters_Reset_Click(object sender, EventArgs e)
        {
            Reset_Filters();
        }

        /// <summary>
        /// Restores the default filters. HoldDisplay stops each checkbox and text change from
        /// reloading the list, and the list is loaded once at the end.
        /// </summary>
        private void Reset_Filters()
        {
            //
            HoldDisplay = true;
            CBX_B.Checked = true;
            CBX_C.Checked = true;
            CBX_D.Checked = false;
            CBX_E.Checked = false;
            CBX_I.Checked = false;
            CBX_M.Checked = true;
            CBX_O.Checked = true;
            CBX_U.Checked = true;
            CBX_V.Checked = true;
            CBX_P.CheckState = CheckState.Indeterminate;
            CBX_R.CheckState = CheckState.Indeterminate;
            // Clearing the text sets Filter_Spec to empty through TextChanged, while HoldDisplay
            // blocks that handler's reload.
            TXT_Filter_Spec.Text = "";
            HoldDisplay = false;
            // Mono raises no CheckStateChanged when Checked is set, so the code is built again here.
            SetIndexFilter();
            Display_List_Index();
        }

        #endregion 


        /// <summary>
        /// Thread timer
        /// </summary>
        private void TMR_SqlThread_Tick(object sender, EventArgs e)
        {
            //
            if (ThreadActive == false)
            {
                // Stopped first, so a slow reload cannot let a second tick run the same completion
                // again.
                TMR_SqlThread.Stop();
                StatusBackground_Value.Text = ThreadResult;
                // Reloads the active tab so it shows the job's effects, then re-enables the Action
                // menu for the next job.
                Do_Display();
                MEN_Action.Enabled = true;
            }
        }

        private void ConfigLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatusInfo_Value.Text = "Config License";
            ODSFormLib.Show_ConfigLicenseBox(App_ConnString);
            // Rechecks with a message, so the status bar and LicenseExceeded reflect the new
            // license at once.
            Check_License(true);
        }


        private void TargetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Add_Target();
        }

        private void Add_Target()
        {
            //
            StatusInfo_Value.Text = "Config Target";
            // After the target dialog closes, an inventory of new targets always starts in the
            // background, whatever was done in the dialog.
            using (Form_Config_Target TGT = new Form_Config_Target())
            {
                TGT.ShowDialog(App_ConnString);
            }
            //
            DoSqlThread("dbo.up_CON_DoInventoryNewTargets;", "Inventory running...");
        }

        private void TXT_Target_ConName_Enter(object sender, EventArgs e)
        {
            // On entering the connect-name box while it is empty, the instance name is filled in
            // as a starting value.
            if (TXT_Target_ConName.Text == "")
            {
                TXT_Target_ConName.Text = TXT_Target_InsName.Text;
            }
        }

        private void Target_SomethingChanged(object sender, EventArgs e)
        {
            // Shared by the ignore checkbox, the date picker and the notes box. Each change
            // captures all four values, together with the instance name that identifies the
            // target.
            if (IsBrowsing == false)
            {
                Target_DataIsModified = true;
                Target_Modified_InsName = TXT_Target_InsName.Text;
                Target_Modified_Ignore = CBX_Target_Ignore.Checked;
                Target_Modified_IgnoreUntil = PCK_Target_IgnoreUntil.Value;
                Target_Modified_UsrNotes = TXT_Target_UsrNotes.Text;
                //
                StatusStatus_Value.Text = "Editing";
                BTN_Save_Target.Enabled = true;
                BTN_Save_Target.BackColor = Color.LemonChiffon;
            }
        }

        /// <summary>
        /// Wijzigingen bewaren
        /// </summary>
        private void BTN_Save_Target_Click(object sender, EventArgs e)
        {
            Save_Target();
            Do_Display();
        }

        private void Save_Target()
        {
            //
            string IgnDtStr = Target_Modified_IgnoreUntil.Year.ToString() + "."
                + Target_Modified_IgnoreUntil.Month.ToString() + "."
                + Target_Modified_IgnoreUntil.Day.ToString();
            // Positional arguments are instance name, ignore flag as True or False, date text and
            // user notes. The reply text goes to the Info field.
            StatusInfo_Value.Text = SqlCmd.GetString(
                    "dbo.up_CON_UpdTargetSpecifics '"
                    + SqlQuote(Target_Modified_InsName) + "','"
                    + Target_Modified_Ignore.ToString() + "','"
                    + IgnDtStr + "','"
                    + SqlQuote(Target_Modified_UsrNotes) + "'",
                    App_ConnString);
            Target_DataIsModified = false;
            BTN_Save_Target.Enabled = false;
            BTN_Save_Target.BackColor = Color.Transparent;
            StatusStatus_Value.Text = "Browsing";
        }


        private void BTN_Add_Target_Click(object sender, EventArgs e)
        {
            Add_Target();
        }

        /// <summary>
        /// Details knop selected
        /// </summary>
        private void BTN_Details_Target_Click(object sender, EventArgs e)
        {
            Display_Form_TargetDetail();
        }

        /// <summary>
        /// Properties window voor geselecteerde target
        /// </summary>
        private void Display_Form_TargetDetail()
        {
            // With no selected target there is nothing to show.
            if (DGV_Target.CurrentRow == null)
                return;

            using (Form_TargetDetails frm = new Form_TargetDetails())
            {
                int RowInx = DGV_Target.CurrentRow.Index;
                string InsName = DGV_Target.Rows[RowInx].Cells["InsName"].Value.ToString();
                frm.ShowDialog(App_ConnString, InsName);
                // The dialog reports through Evaluate_Needed whether the target list should be
                // reloaded after it closes.
                if (frm.Evaluate_Needed)
                {
                    Display_List_Target();
                }
            }
        }

        /// <summary>
        /// Double click op de grid
        /// </summary>
        private void DGV_Target_DoubleClick(object sender, EventArgs e)
        {
            Display_Form_TargetDetail();
        }

        #region Action menu

        /// <summary>
        /// Menu: Execute Index Inventory
        /// </summary>
        private void MEN_Action_Inventory_Click(object sender, EventArgs e)
        {
            // Each Action item hands one procedure call to DoSqlThread. While that job runs, the
            // menu is disabled.
            DoSqlThread("dbo.up_CON_Index_Inventory;", "Inventory running...");
        }

        /// <summary>
        /// Menu: Evaluate Index Inventory
        /// </summary>
        private void MEN_Action_Evaluate_Click(object sender, EventArgs e)
        {
            // Runs the evaluation procedure in the background.
            DoSqlThread("dbo.up_CON_Index_Evaluate;", "Evaluation running...");
        }

        /// <summary>
        /// Menu: Create all beneficial indexes
        /// </summary>
        private void MEN_Action_Create_All_Click(object sender, EventArgs e)
        {
            // Runs the create procedure in the background.
            DoSqlThread("dbo.up_CON_Index_AutoCreate;", "Create All running...");
        }

        private void MEN_Auto_Drop_All_Click(object sender, EventArgs e)
        {
            // Runs the drop procedure in the background.
            DoSqlThread("dbo.up_CON_Index_AutoDrop;", "Drop All running...");
        }

        #endregion

        /// <summary>
        /// Reloads the active tab on every activation, including when focus returns from the
        /// dialogs this form opens, unless an edit waits to be saved: the reload would drop it.
        /// </summary>
        private void Form_Main_Activated(object sender, EventArgs e)
        {
            if (!Parameter_DataIsModified && !Index_DataIsModified && !Member_DataIsModified && !Target_DataIsModified)
            {
                Do_Display();
            }
        }

        private void DGV_Parameter_SelectionChanged(object sender, EventArgs e)
        {
            // During a reload IsLoading is true and this handler does nothing.
            if (IsLoading == false & DGV_Parameter.CurrentRow != null)
            {
                //
                if (Parameter_DataIsModified)
                {
                    Process_Change_Parameter();
                }
                else
                {
                    Display_Details_Param();
                }
                //
                StatusStatus_Value.Text = "Browsing";
            }
        }

        /// <summary>
        /// Common & reusable event handler for DataGridView's CellFormatting event
        /// to set colors when selected
        /// </summary>
        private void DGV_General_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // All four grids share this handler.
            var gridView = sender as DataGridView;

            //
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            //
            if (gridView.Rows[e.RowIndex].Selected)
            {
                // A selected cell takes its normal colors as its selection colors, so selection
                // does not repaint the row, including the category tints. The selection is shown
                // instead by the border drawn in DGV_General_RowPostPaint.
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
        }

        private void DGV_General_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var gridView = sender as DataGridView;
            //
            if (gridView.Rows[e.RowIndex].Selected)
            {
                // The border starts just after the row header and spans the visible columns minus
                // the horizontal scroll offset. With a 41-pixel header, 600 pixels of columns and
                // an offset of 100, it starts at x 42 and is 499 pixels wide.
                int width = gridView.RowHeadersVisible ? gridView.RowHeadersWidth : 0;
                var rect = new Rectangle(width + 1, e.RowBounds.Top,
                    gridView.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) - gridView.HorizontalScrollingOffset - 1,
                    e.RowBounds.Height - 1);
                // Drawn after the row has painted, so cell backgrounds cannot cover it.
                ControlPaint.DrawBorder(e.Graphics, rect, Color.Navy, ButtonBorderStyle.Solid);
            }
        }

        private void AIMCredentialsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The credentials dialog works on the current connection string.
            using (Form_Credentials frm = new Form_Credentials())
            {
                // connection string is received from main window
                frm.ShowDialog(App_ConnString);
            }
        }

        private void OnlineDocumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatusInfo_Value.Text = "Online Documentation";
            // Opens the manual with the system's default handler.
            Process.Start("https://aim.vendor.example/doc/AIM%20-%20User%20Manual.pdf");
        }

        private void tabControl_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the list for the newly selected tab. tabControl_Main_Selecting has already
            // dealt with pending edits before the switch.
            Do_Display();
            // Under Mono a list filled on a tab change keeps its columns as wide as their headers
            // until it is sized again. Only the list on the selected tab was filled.
            foreach (DataGridView DGV in new[] { DGV_Index, DGV_Member, DGV_Target, DGV_Parameter })
            {
                // Only the grid on the selected tab is resized, since it is the only one just
                // filled.
                if (tabControl_Main.SelectedTab.Contains(DGV))
                {
                    DGV.AutoResizeColumns();
                }
            }
        }
    }

}
