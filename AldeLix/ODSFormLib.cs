/*
 * Gathers WinForms helpers around a set of modal dialog forms, scalar SQL queries, DataGridView
 * state and styling, column lookups and clipboard copying. Each dialog helper creates its form,
 * shows it modally and disposes it when the using block ends; the DialogResult helpers read the
 * result before disposal. Show_ConnectBox fills the static LIB_ connection fields, which every
 * caller of this class then shares. The instance members form a pair: DGV_Status_Save records a
 * grid's scroll position and current cell, and a later DGV_Status_Restore on the same instance
 * puts them back, for example after the grid's data is reloaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace AldeLix
{
    public class ODSFormLib
    {
        #region Variables
        #region DGV Status
        /// <summary>
        /// DGV_Status_Save stores the grid's name here, but DGV_Status_Restore never compares it,
        /// so the saved numbers are applied to whatever grid is passed in.
        /// </summary>
        public string DGV_Name { get; set; }
        public int DGV_ScrollRowFirst { get; set; }
        /// <summary>
        /// Holds the first displayed row plus the count of fully displayed rows, which is one past
        /// the last fully visible row: first row 10 with 5 rows shown stores 15.
        /// </summary>
        public int DGV_ScrollRowLast { get; set; }
        public int DGV_ScrollColFirst { get; set; }
        public int DGV_CurrentRow { get; set; }
        public int DGV_CurrentCol { get; set; }
        #endregion
        /// <summary>
        /// These static fields are set only by Show_ConnectBox in this class and stay null until it
        /// first runs.
        /// </summary>
        public static string LIB_ConString { get; set; }
        public static string LIB_InsName { get; set; }
        public static string LIB_DtbName { get; set; }
        #endregion
        #region MessageBoxes
        /// <summary>
        /// ShowDialog blocks until the box closes, and the using block then disposes the form, so
        /// each call builds a new form.
        /// </summary>
        public static void Show_InfoBox(string Info)
        {
            using (Form_InfoBox F = new Form_InfoBox())
            {
                F.ShowDialog(Info);
            }
        }
        public static void Show_InfoBox(string Info, string Header)
        {
            using (Form_InfoBox F = new Form_InfoBox())
            {
                F.ShowDialog(Info, Header);
            }
        }
        public static void Show_InfoBox(string Info, bool DisableCopyButton)
        {
            using (Form_InfoBox F = new Form_InfoBox())
            {
                F.ShowDialog(Info, DisableCopyButton);
            }
        }
        public static void Show_InfoBox(string Info, int SecTimer)
        {
            using (Form_InfoBox F = new Form_InfoBox())
            {
                F.ShowDialog(Info, SecTimer);
            }
        }
        #region Error
        public static void Show_ErrorBox(string Info)
        {
            using (Form_ErrorBox F = new Form_ErrorBox())
            {
                F.ShowDialog(Info);
            }
        }
        public static void Show_ErrorBox(string Source, string Info)
        {
            using (Form_ErrorBox F = new Form_ErrorBox())
            {
                F.ShowDialog(Source, Info);
            }
        }
        #endregion
        #region Alert
        public static void Show_AlertBox(string Info)
        {
            using (Form_Alert F = new Form_Alert())
            {
                F.ShowDialog(Info);
            }
        }
        #endregion
        #region About
        public static void Show_AboutBox(string DatabaseVersion, int CopyrightFrom)
        {
            using (Form_AboutBox F = new Form_AboutBox())
            {
                F.ShowDialog(DatabaseVersion, CopyrightFrom);
            }
        }
        #endregion
        #region Ok/Cancel
        /// <summary>
        /// DialogResult is read inside the using block because the return value is taken before the
        /// form is disposed.
        /// </summary>
        public static DialogResult Show_OkCancelBox(string Info)
        {
            using (Form_OkCancelBox F = new Form_OkCancelBox())
            {
                F.ShowDialog(Info);
                return F.DialogResult;
            }
        }
        #endregion
        #region YesNo
        public static DialogResult Show_YesNoWarningBox(string Info)
        {
            using (Form_YesNoWarningBox F = new Form_YesNoWarningBox())
            {
                F.ShowDialog(Info);
                return F.DialogResult;
            }
        }
        public static DialogResult Show_YesNoBox(string Info)
        {
            using (Form_YesNoBox F = new Form_YesNoBox())
            {
                F.ShowDialog(Info);
                return F.DialogResult;
            }
        }
        #endregion
        #region Connect
        /// <summary>
        /// After the dialog closes, the values in Form_Connect's static BOX_ fields are copied into
        /// the LIB_ fields whatever the result, so a cancelled dialog still overwrites them with
        /// those values.
        /// </summary>
        public static DialogResult Show_ConnectBox(string Info, string DtbName, bool DtbSelect)
        {
            using (Form_Connect F = new Form_Connect())
            {
                F.ShowDialog(Info, DtbName, DtbSelect);
                LIB_ConString = Form_Connect.BOX_ConnectString;
                LIB_DtbName   = Form_Connect.BOX_DtbName;
                LIB_InsName   = Form_Connect.BOX_InsName;
                return F.DialogResult;
            }
        }
        #endregion
        #region Config
        public static DialogResult Show_ConfigLicenseBox(string ConString)
        {
            using (Form_Config_License F = new Form_Config_License())
            {
                F.ShowDialog(ConString);
                return F.DialogResult;
            }
        }
        #endregion
        #endregion
        #region SQL
        /// <summary>
        /// Opens a new connection for each call, and the using block closes it on every path,
        /// including a return from the catch. No row gives null, while a database null or a
        /// non-string value fails the cast and goes to the catch.
        /// </summary>
        public static string SQL_StringResult(string Sql, string Conn, bool HandleException)
        {
            using (SqlConnection cnn = new SqlConnection(Conn))
            {
                SqlCommand CmdSql = new SqlCommand(Sql, cnn);
                try
                {
                    cnn.Open();
                    return ((string)CmdSql.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // With HandleException false, the original exception is rethrown unchanged;
                    // with true, an error box is shown and the caller gets text starting "Error
                    // executing statement: " followed by the SQL.
                    if (HandleException == false)
                    { throw; }
                    ODSFormLib.Show_ErrorBox(ex.Source, ex.Message);
                    return "Error executing statement: " + Sql;
                }
            }
        }
        public static int SQL_IntResult(string Sql, string Conn, bool HandleException)
        {
            using (SqlConnection cnn = new SqlConnection(Conn))
            {
                SqlCommand CmdSql = new SqlCommand(Sql, cnn);
                try
                {
                    cnn.Open();
                    // No row gives 0, as does a database null; a bigint or decimal is converted.
                    object Result = CmdSql.ExecuteScalar();
                    return Result is DBNull ? 0 : Convert.ToInt32(Result);
                }
                catch (Exception ex)
                {
                    if (HandleException == false)
                    { throw; }
                    ODSFormLib.Show_ErrorBox(ex.Source, ex.Message);
                    // A handled error returns 0, the same value as no row or a database null.
                    return 0;
                }
            }
        }
        /// <summary>
        /// Turns a value into a SQL literal in place: null becomes the bare keyword NULL, and other
        /// text is wrapped in single quotes with each embedded quote doubled, so it's becomes
        /// 'it''s'.
        /// </summary>
        public static void SQL_Param(ref string Value)
        {
            if (Value == null)
            { Value = "NULL"; }
            else
            { Value = "'" + Value.Replace("'", "''") + "'"; }
        }
        /// <summary>
        /// Applies the same quoting as SQL_Param but returns the literal, leaving the caller's
        /// variable unchanged.
        /// </summary>
        public static string fn_SQL_Param(string Value)
        {
            if (Value == null)
            { Value = "NULL"; }
            else
            { Value = "'" + Value.Replace("'", "''") + "'"; }
            return Value;
        }
        #endregion
        #region DataGridView
        /// <summary>
        /// The sender must be a DataGridView, or the cast throws InvalidCastException.
        /// FirstDisplayedScrollingRowIndex and FirstDisplayedScrollingColumnIndex are -1 when
        /// nothing is displayed.
        /// </summary>
        public void DGV_Status_Save(object sender)
        {
            DataGridView DGV = (DataGridView)sender;
            DGV_Name = DGV.Name;
            DGV_ScrollRowFirst = DGV.FirstDisplayedScrollingRowIndex;
            DGV_ScrollRowLast = DGV.FirstDisplayedScrollingRowIndex + DGV.DisplayedRowCount(false);
            DGV_ScrollColFirst = DGV.FirstDisplayedScrollingColumnIndex;
            DGV_CurrentRow = 0;
            DGV_CurrentCol = 0;
            if (DGV.CurrentCell == null)
            {
                DGV_CurrentRow = -1;
                DGV_CurrentCol = -1;
            }
            else
            {
                DGV_CurrentRow = DGV.CurrentCell.RowIndex;
                DGV_CurrentCol = DGV.CurrentCell.ColumnIndex;
            }
        }
        /// <summary>
        /// The current cell is set before the scroll position because setting CurrentCell scrolls
        /// the grid to show that cell; the later assignments then put the saved first row and first
        /// column back. Each step checks the grid's present RowCount or ColumnCount, so a grid
        /// reloaded with fewer rows skips out-of-range values. For example, with a saved current
        /// row 3, first row 10 and last row 15, the current row moves to 10, and on an 8-row grid
        /// neither the selection nor the row scroll is applied.
        /// </summary>
        public void DGV_Status_Restore(object sender)
        {
            DataGridView DGV = (DataGridView)sender;
            // A saved current row outside the rows that were fully visible is moved to the first
            // visible row; -1, no current cell, stays. The -1 check covers an empty grid, where
            // DGV_Status_Save stored -1 (first row -1, 0 rows shown).
            if ((DGV_CurrentRow < DGV_ScrollRowFirst & DGV_CurrentRow > -1) | (DGV_CurrentRow > DGV_ScrollRowLast & DGV_ScrollRowLast > -1))
            {
                DGV_CurrentRow = DGV_ScrollRowFirst;
            }
            if (DGV_CurrentRow >= 0 & DGV_CurrentRow <= DGV.RowCount - 1)
            {
                // The selection goes to the first displayed column, not the saved DGV_CurrentCol.
                // Mono leaves FirstDisplayedCell null; the current cell's column stands in there, and
                // the first visible column where a grid not on screen has neither.
                int Col = (DGV.FirstDisplayedCell ?? DGV.CurrentCell)?.ColumnIndex ?? DGV.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
                DGV.CurrentCell = DGV.Rows[DGV_CurrentRow].Cells[Col];
            }
            if (DGV_ScrollRowFirst >= 0 & DGV_ScrollRowFirst <= DGV.RowCount - 1)
            {
                DGV.FirstDisplayedScrollingRowIndex = DGV_ScrollRowFirst;
            }
            if (DGV_ScrollColFirst >= 0 & DGV_ScrollColFirst <= DGV.ColumnCount - 1)
            {
                DGV.FirstDisplayedScrollingColumnIndex = DGV_ScrollColFirst;
            }
        }
        #endregion
        #region Configuration
        /// <summary>
        /// Walks every descendant depth first, because the recursive call sits outside both
        /// branches, so controls inside tab pages and panels are reached too. Tab pages get a white
        /// background; grids become read-only with single full-row selection, no added or deleted
        /// rows, and fixed sizes; other controls are only visited.
        /// </summary>
        public static void ConfigControlZ(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                TabPage tabPage = child as TabPage;
                if (tabPage != null)
                {
                    tabPage.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    DataGridView dgv = child as DataGridView;
                    if (dgv != null)
                    {
                        dgv.ReadOnly = true;
                        dgv.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
                        dgv.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.Silver;
                        dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.Silver;
                        // A transparent selection background with black text keeps a selected
                        // row's cells showing their normal white background.
                        dgv.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
                        dgv.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                        dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        dgv.AllowUserToAddRows = false;
                        dgv.AllowUserToDeleteRows = false;
                        dgv.AllowUserToOrderColumns = true;
                        dgv.AllowUserToResizeColumns = false;
                        dgv.AllowUserToResizeRows = false;
                        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        dgv.ColumnHeadersHeight = 23;
                        dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        // Header colours set in the cell styles only take effect when header
                        // visual styles are off.
                        dgv.EnableHeadersVisualStyles = false;
                        dgv.BackgroundColor = System.Drawing.Color.White;
                        dgv.GridColor = System.Drawing.Color.Gray;
                        dgv.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        dgv.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                        dgv.MultiSelect = false;
                    }
                }
                ConfigControlZ(child);
            }
        }
        #endregion
        #region Get CellValue Thru
        /// <summary>
        /// A null cell value makes ToString throw, as does a row index out of range; both are
        /// caught, shown in an error box and returned as "". An unknown column name already gets
        /// its own box from Get_DgvColIndex_Thru_ColName and returns "" without a second box.
        /// </summary>
        public static string Get_DgvCell_StringValue_Thru_ColName(DataGridView DGV, int RowIndex, string ColName)
        {
            try
            {
                int ColIndex = Get_DgvColIndex_Thru_ColName(DGV, ColName);
                if (ColIndex > -1)
                { return DGV.Rows[RowIndex].Cells[ColIndex].Value.ToString(); }
                else
                { return ""; }
            }
            catch (Exception ex)
            {
                Show_ErrorBox(ex.Source, ex.Message);
                return "";
            }
        }
        /// <summary>
        /// An unknown name ends in the catch, which shows a box naming the column and returns -1.
        /// </summary>
        public static int Get_DgvColIndex_Thru_ColName(DataGridView DGV, string ColName)
        {
            try
            {
                return DGV.Columns[ColName].Index;
            }
            catch
            {
                Show_ErrorBox("Get_ColName_Index", "Column '" + ColName + "' does not exist");
                return -1;
            }
        }
        /// <summary>
        /// Unlike the name lookup, an unknown header gives "" with no error box, because the header
        /// search reports nothing.
        /// </summary>
        public static string Get_DgvCell_StringValue_Thru_ColHeader(DataGridView DGV, int RowIndex, string ColHeader)
        {
            try
            {
                int ColIndex = Get_DgvColIndex_Thru_ColHeader(DGV, ColHeader);
                if (ColIndex > -1)
                { return DGV.Rows[RowIndex].Cells[ColIndex].Value.ToString(); }
                else
                { return ""; }
            }
            catch (Exception ex)
            {
                Show_ErrorBox(ex.Source, ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Matching is exact and case-sensitive, and the first column in collection order with that
        /// header text wins.
        /// </summary>
        public static int Get_DgvColIndex_Thru_ColHeader(DataGridView DGV, string ColHeader)
        {
            foreach (DataGridViewColumn Col in DGV.Columns)
            {
                if (ColHeader == Col.HeaderText)
                { return Col.Index; }
            }
            return -1;
        }
        #endregion
        #region Button Texts
        /// <summary>
        /// Copies CopyText to the clipboard, then picks the next label from the current one: ""
        /// leads to the first message, and each message leads to the one after it. "Not doing that
        /// again, be warned..." and any unlisted text match no case and return "", so the next call
        /// starts the cycle again. Clipboard.SetText throws ArgumentNullException on a null or
        /// empty CopyText, before any label is chosen.
        /// </summary>
        public static string Get_CopyClipBoardText(string CopyText, string CurrentText)
        {
            Clipboard.SetText(CopyText);
            string ClipBoardText = "";
            switch (CurrentText)
            {
                case "":
                    ClipBoardText = "The text was copied to the clipboard";
                    break;
                case "The text was copied to the clipboard":
                    ClipBoardText = "The text was copied to the clipboard, again...";
                    break;
                case "The text was copied to the clipboard, again...":
                    ClipBoardText = "Really??";
                    break;
                case "Really??":
                    ClipBoardText = "Get a life!!";
                    break;
                case "Get a life!!":
                    ClipBoardText = "I'm done with you!";
                    break;
                case "I'm done with you!":
                    ClipBoardText = "Not doing that again, be warned...";
                    break;
            }
            return ClipBoardText;
        }
        #endregion
    }
}
