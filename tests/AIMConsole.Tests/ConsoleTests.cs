using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AIM_Console;
using Xunit;
using static AIMConsole.Tests.ConsoleSession;

namespace AIMConsole.Tests
{
    /// <summary>
    /// The console's jobs against the host stand-in, one test a job, through Form_Main as the
    /// program joins it.
    /// </summary>
    public class ConsoleTests
    {
        private static Action<Form> Connect(ConsoleSession S, string Password)
        {
            return f =>
            {
                DialogScript.Type(f, "TXT_InsName", "127.0.0.1," + S.Host.Port);
                DialogScript.Type(f, "TXT_Login", "sa");
                DialogScript.Type(f, "TXT_Password", Password);
                DialogScript.Click(f, "BTN_Connect");
            };
        }

        /// <summary>
        /// Runs the real startup. Form_Main's own Load handler stays attached, so the connect
        /// dialog and the licence check both run on Show. The script answers them in this order:
        /// the wrong password, the login error, the right password, the licence alert, then the
        /// licence form, which is read and exited.
        /// </summary>
        [Fact]
        public void Start_ConnectsThenTheRefusedLicenceClosesTheProgram()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                // These are filled inside the licence dialog's action so that they can be asserted
                // after the script is disposed.
                int LicenceRows = 0;
                string LicenceType = null;
                // The form is constructed directly instead of through OpenMain, which would detach
                // Form_Main_Load and skip the connect and licence steps.
                Form_Main F = new Form_Main();
                using (DialogScript Script = new DialogScript(
                    Connect(S, "wrong"),
                    f => DialogScript.Click(f, "BTN_OK"),
                    Connect(S, SaPassword),
                    f => DialogScript.Click(f, "BTN_OK"),
                    f =>
                    {
                        LicenceRows = DialogScript.Find<DataGridView>(f, "DGV_LicenseInfo").Rows.Count;
                        LicenceType = DialogScript.Find<TextBox>(f, "TXT_LicenseType").Text;
                        DialogScript.Click(f, "BTN_Exit");
                    }))
                {
                    F.Show();
                    // A refused licence ends the program, so the wait holds once the form is
                    // either disposed or hidden. The 30 seconds cover both connect attempts.
                    Assert.True(Pump(() => F.IsDisposed || !F.Visible, 30));
                    // Together these three texts show the sequence: a failed login, then the
                    // licence alert, then the shutdown notice.
                    Assert.True(Script.Saw("Form_ErrorBox", "Login failed for user 'sa'."));
                    Assert.True(Script.Saw("Form_Alert", "License Issue:No valid License."));
                    Assert.True(Script.Saw("Form_Alert", "the progam will shut down"));
                }
                // More than three licence rows and a Trial type show that the licence dialog had
                // read the host's licence data before Exit was pressed.
                Assert.True(LicenceRows > 3);
                Assert.Equal("Trial", LicenceType);
            }
        }

        /// <summary>
        /// Needs no ConsoleSession, because cancelling the first connect dialog closes the form
        /// before any server is reached.
        /// </summary>
        [Fact]
        public void Start_CancelOnConnectClosesTheProgram()
        {
            Form_Main F = new Form_Main();
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_Cancel")))
            {
                F.Show();
                Assert.True(Pump(() => F.IsDisposed || !F.Visible, 20));
                // After a cancel, the connection string is left as an empty string, not null.
                Assert.Equal("", F.App_ConnString);
                // Exactly one dialog was seen, so nothing opened after the cancelled connect
                // dialog.
                Assert.Single(Script.Seen);
            }
        }

        [Fact]
        public void Indexes_ListFiltersAndDetailPanel()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript())
            {
                // Without OnScreen, OpenMain only creates the handle and runs the load steps
                // directly, and the form is never shown.
                Form_Main F = S.OpenMain();
                DataGridView DGV = Get<DataGridView>(F, "DGV_Index");
                // With the default filters, the grid shows 8 of the host's indexes and hides the
                // ColSpec column.
                Assert.Equal(8, DGV.Rows.Count);
                Assert.False(DGV.Columns["ColSpec"].Visible);
                // Checking CBX_E takes the count from 8 to 9 with no handler called by the test.
                // The row set therefore follows the checkbox's own change event.
                Get<CheckBox>(F, "CBX_E").CheckState = CheckState.Checked;
                Assert.Equal(9, DGV.Rows.Count);
                // CBX_P narrows the grid to rows whose IsPersistent cell is true.
                Get<CheckBox>(F, "CBX_P").CheckState = CheckState.Checked;
                Assert.All(DGV.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["IsPersistent"].Value));
                // Resets the filters first, so the text filter below is tested on its own.
                Handle(F, "BTN_Filters_Reset_Click");
                // "cu" still matches all 8 rows, while "cus" leaves three. Both lists are sorted
                // before comparing, so the grid's order is not part of the check.
                Get<TextBox>(F, "TXT_Filter_Spec").Text = "cu";
                Assert.Equal(8, DGV.Rows.Count);
                Get<TextBox>(F, "TXT_Filter_Spec").Text = "cus";
                Assert.Equal(new[] { "IX_Orders_CustomerId", "IX_Customers_Name", "IX_Customers_City" }.OrderBy(x => x),
                    DGV.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Index"].Value.ToString()).OrderBy(x => x));
                // Making row 1 current fills the detail panel. Its ColSpec box shows the value of
                // the hidden grid column for that row.
                DGV.CurrentCell = DGV.Rows[1].Cells["Instance"];
                Assert.Equal(DGV.Rows[1].Cells["ColSpec"].Value.ToString(), Get<TextBox>(F, "TXT_Index_ColSpec").Text);
                // The script was given no actions, so an empty Seen means no dialog opened during
                // the whole test.
                Assert.Empty(Script.Seen);
            }
        }

        /// <summary>
        /// Returns the first row whose cell text in Column equals Value. First throws when no row
        /// matches, and a null cell Value throws on ToString, so either case fails the test at
        /// once.
        /// </summary>
        private static DataGridViewRow Row(DataGridView DGV, string Column, string Value)
        {
            return DGV.Rows.Cast<DataGridViewRow>().First(r => r.Cells[Column].Value.ToString() == Value);
        }

        /// <summary>
        /// Makes the row current through its first visible cell, because a DataGridView refuses a
        /// hidden cell as CurrentCell. This raises the grid's current-cell events, which run the
        /// form's row-change prompt.
        /// </summary>
        private static void Select(DataGridView DGV, string Column, string Value)
        {
            DataGridViewRow R = Row(DGV, Column, Value);
            DGV.CurrentCell = R.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        private static void SelectTab(Form_Main F, string Page)
        {
            // The events of a click on the tab, which Mono raises only for a shown TabControl.
            TabControl Tabs = Get<TabControl>(F, "tabControl_Main");
            TabPage Target = Get<TabPage>(F, Page);
            // The form's Selecting handler is called first, with arguments for the target page.
            // Its check of unsaved edits, which the tests see as a save on leaving the tab, runs
            // before the page actually changes.
            Call(F, "tabControl_Main_Selecting", Tabs, new TabControlCancelEventArgs(Target, Tabs.TabPages.IndexOf(Target), false, TabControlAction.Selecting));
            // Only after the switch is the SelectedIndexChanged handler called, so the form sees
            // the new page as selected.
            Tabs.SelectedTab = Target;
            Handle(F, "tabControl_Main_SelectedIndexChanged");
        }

        /// <summary>
        /// The column is about as wide as the widest text of its cells.
        /// </summary>
        private static void AssertShowsItsCells(DataGridView DGV, int Column)
        {
            // Needed is the widest measured width of the column's formatted cell texts, each in
            // its cell's inherited font. The 4-pixel slack allows for rounding: if the widest text
            // measures 120, the column must be at least 116. An empty grid makes Max throw.
            int Needed = DGV.Rows.Cast<DataGridViewRow>().Max(r => TextRenderer.MeasureText(r.Cells[Column].FormattedValue.ToString(), r.Cells[Column].InheritedStyle.Font).Width);
            Assert.True(DGV.Columns[Column].Width >= Needed - 4, DGV.Columns[Column].Name + ": " + DGV.Columns[Column].Width + " < " + Needed);
        }

        /// <summary>
        /// Reruns the connect from the menu on a form that is already open. The script answers only
        /// the connect dialog; the licence dialog and the alert that follow are checked through
        /// Saw.
        /// </summary>
        [Fact]
        public void MenuConnect_ConnectsAgainAndChecksTheLicence()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript(Connect(S, SaPassword)))
            {
                Form_Main F = S.OpenMain();
                Handle(F, "MEN_Connect_Click");
                // The host status shows the server typed in the dialog followed by ".AIM".
                Assert.Equal("127.0.0.1," + S.Host.Port + ".AIM", Get<ToolStripStatusLabel>(F, "StatusHost_Value").Text);
                Assert.Equal("Invalid", Get<ToolStripStatusLabel>(F, "StatusLicense_Value").Text);
                Assert.True(Script.Saw("Form_Config_License", ""));
                Assert.True(Script.Saw("Form_Alert", "the progam will shut down"));
            }
        }

        /// <summary>
        /// The two Yes answers go to the save prompts raised by the row change and then by the tab
        /// change.
        /// </summary>
        [Fact]
        public void IndexEdit_SavesOnClickAndOnThePromptWhenTheRowOrTabChanges()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_Yes"), f => DialogScript.Click(f, "BTN_Yes")))
            {
                Form_Main F = S.OpenMain();
                DataGridView DGV = Get<DataGridView>(F, "DGV_Index");
                Select(DGV, "Index", "IX_Moves_Legacy");
                Assert.True(Get<CheckBox>(F, "CBX_Index_Persistent").Enabled);
                Assert.False(Get<CheckBox>(F, "CBX_Index_Rejected").Enabled);
                Get<TextBox>(F, "TXT_Index_UsrNotes").Text = "Kept for the audit";
                Select(DGV, "Index", "IX_Orders_CustomerId");
                // Polled with Pump, so that the prompt and the save it triggers may finish on a
                // later pass of the message loop.
                Assert.True(Pump(() => Script.Saw("Form_YesNoBox", "The index settings were modified"), 10));
                Assert.True(Pump(() => !Get<Button>(F, "BTN_Save_Index").Enabled, 10));
                // The note is stored under the row that was left, not under the row that became
                // current.
                Assert.Equal("Kept for the audit", S.HostRow("Idx", "Index", "IX_Moves_Legacy")["UsrNotes"]);
                Get<TextBox>(F, "TXT_Index_UsrNotes").Text = "Changed on leaving the tab";
                SelectTab(F, "tabPage_Members");
                // The edit pending at the tab change is saved under the row current at that time.
                Assert.Equal("Changed on leaving the tab", S.HostRow("Idx", "Index", "IX_Orders_CustomerId")["UsrNotes"]);
                SelectTab(F, "tabPage_Indexes");
                Select(DGV, "Index", "IX_Customers_City");
                Assert.False(Get<CheckBox>(F, "CBX_Index_Persistent").Enabled);
                Assert.True(Get<CheckBox>(F, "CBX_Index_Rejected").Enabled);
                Get<CheckBox>(F, "CBX_Index_Rejected").Checked = true;
                // Changing the Rejected box is enough to enable Save. After the click, the flag is
                // stored as the text "True" and Save turns off again.
                Assert.True(Get<Button>(F, "BTN_Save_Index").Enabled);
                Handle(F, "BTN_Save_Index_Click");
                Assert.Equal("True", S.HostRow("Idx", "Index", "IX_Customers_City")["IsRejected"]);
                Assert.False(Get<Button>(F, "BTN_Save_Index").Enabled);
            }
        }

        /// <summary>
        /// The three actions answer, in order, the licence form, the alert after it and the index
        /// details dialog. The details open only once the licence has been read again.
        /// </summary>
        [Fact]
        public void IndexDetails_OpenAfterTheLicenceIsReadAgain()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                string[] Items = null;
                using (DialogScript Script = new DialogScript(
                    f => DialogScript.Click(f, "BTN_Exit"),
                    f => DialogScript.Click(f, "BTN_OK"),
                    f =>
                    {
                        // Collects the second column of the details grid; the test later looks for
                        // the index name in it.
                        Items = DialogScript.Find<DataGridView>(f, "DGV_Details").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
                        AssertShowsItsCells(DialogScript.Find<DataGridView>(f, "DGV_Details"), 1);
                        DialogScript.Click(f, "BTN_Close");
                    }))
                {
                    // This form is set up after the script, so every dialog it opens is answered
                    // by the script.
                    Form_Main F = S.OpenMain();
                    Select(Get<DataGridView>(F, "DGV_Index"), "Index", "IX_Customers_Name");
                    Handle(F, "BTN_Details_Index_Click");
                    Assert.True(Script.Saw("Form_IndexDetails", ""));
                }
                Assert.Contains("IX_Customers_Name", Items);
            }
        }

        /// <summary>
        /// Unlike most tests, the form is shown here. Setting SelectedTab directly then raises the
        /// tab events by itself, as the SelectTab note explains.
        /// </summary>
        [Fact]
        public void Members_MemberCheckBoxFollowsTheRoomLeft_AndSaveReadsTheLicenceAgain()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_No")))
            {
                Form_Main F = S.OpenMain(true);
                Get<TabControl>(F, "tabControl_Main").SelectedTab = Get<TabPage>(F, "tabPage_Members");
                DataGridView DGV = Get<DataGridView>(F, "DGV_Member");
                // The host has 4 database rows, and the Instance column must be wide enough for
                // its texts.
                Assert.Equal(4, DGV.Rows.Count);
                AssertShowsItsCells(DGV, DGV.Columns["Instance"].Index);
                // An edit declined on the row change leaves Save off.
                Get<TextBox>(F, "TXT_Member_UsrNotes").Text = "Declined";
                Select(DGV, "Database", "HR");
                // The script answers No, so the edit is dropped and Save stays off.
                Assert.True(Script.Saw("Form_YesNoBox", "The member settings were modified"));
                Assert.False(Get<Button>(F, "BTN_Save_Member").Enabled);
                // Gives the message loop a second before the member counts are read.
                Pump(() => false, 1);
                // With 2 of 3 member places used, there is room for one more, so the IsMember box
                // is enabled.
                Assert.Equal("3", Get<TextBox>(F, "TXT_MembersMax").Text);
                Assert.Equal("2", Get<TextBox>(F, "TXT_MembersCur").Text);
                Assert.True(Get<CheckBox>(F, "CHK_Member_IsMember").Enabled);
                Get<CheckBox>(F, "CHK_Member_IsMember").Checked = true;
                Get<TextBox>(F, "TXT_Member_UsrNotes").Text = "Managed from now on";
                // Saving stores both the member flag and the note. The licence alert that follows
                // shows the licence was read again after the save.
                Handle(F, "BTN_Save_Member_Click");
                Assert.Equal("True", S.HostRow("Dtb", "Database", "HR")["Member"]);
                Assert.Equal("Managed from now on", S.HostRow("Dtb", "Database", "HR")["UsrNotes"]);
                Assert.True(Script.Saw("Form_Alert", "License Issue:No valid License."));
                // With HR saved, all 3 places are used. The box is then off for SalesTest but
                // still on for Sales.
                Select(DGV, "Database", "SalesTest");
                Assert.False(Get<CheckBox>(F, "CHK_Member_IsMember").Enabled);
                Select(DGV, "Database", "Sales");
                Assert.True(Get<CheckBox>(F, "CHK_Member_IsMember").Enabled);
            }
        }

        [Fact]
        public void Targets_IgnoreUntilAndNotesAreSaved()
        {
            // No declines the prompt on the row change, and Yes accepts the prompt on the tab
            // change.
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_No"), f => DialogScript.Click(f, "BTN_Yes")))
            {
                Form_Main F = S.OpenMain();
                SelectTab(F, "tabPage_Targets");
                DataGridView DGV = Get<DataGridView>(F, "DGV_Target");
                Assert.Equal(2, DGV.Rows.Count);
                Select(DGV, "InsName", "SQLPROD01");
                Get<CheckBox>(F, "CBX_Target_Ignore").Checked = true;
                // Ignore, the ignore-until date and the note are saved by one click on Save.
                Get<DateTimePicker>(F, "PCK_Target_IgnoreUntil").Value = new DateTime(2027, 3, 5);
                Get<TextBox>(F, "TXT_Target_UsrNotes").Text = "Patch window";
                Handle(F, "BTN_Save_Target_Click");
                DataRow R = S.HostRow("Ins", "InsName", "SQLPROD01");
                Assert.Equal("True", R["Ignore"]);
                // The stored date is checked only by its leading year-month-day text, so the time
                // part is not compared.
                Assert.StartsWith("2027-03-05", R["IgnoreUntil"].ToString());
                Assert.Equal("Patch window", R["UsrNotes"]);
                Assert.False(Get<Button>(F, "BTN_Save_Target").Enabled);
                // An edit declined on the row change leaves Save off; one pending on the tab change
                // is offered and saved.
                Get<TextBox>(F, "TXT_Target_UsrNotes").Text = "Declined";
                Select(DGV, "InsName", @"SQLTEST01\TEST");
                Assert.True(Script.Saw("Form_YesNoBox", "The target value was modified"));
                Assert.False(Get<Button>(F, "BTN_Save_Target").Enabled);
                Pump(() => false, 1);
                Get<TextBox>(F, "TXT_Target_UsrNotes").Text = "Saved on leaving";
                // The tab change saves the pending note under the row current at that time.
                SelectTab(F, "tabPage_Parameters");
                Assert.Equal("Patch window", S.HostRow("Ins", "InsName", "SQLPROD01")["UsrNotes"]);
                Assert.Equal("Saved on leaving", S.HostRow("Ins", "InsName", @"SQLTEST01\TEST")["UsrNotes"]);
            }
        }

        [Fact]
        public void TargetDetails_EvaluateReloadsTheTargetList()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                string[] Items = null;
                string Reply = null;
                // The action reads the details grid, runs Evaluate inside the dialog, and keeps
                // its reply before closing.
                using (DialogScript Script = new DialogScript(f =>
                {
                    Items = DialogScript.Find<DataGridView>(f, "DGV_Details").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
                    DialogScript.Click(f, "BTN_Evaluate");
                    Reply = DialogScript.Find<TextBox>(f, "TXT_Evaluate").Text;
                    DialogScript.Click(f, "BTN_Close");
                }))
                {
                    Form_Main F = S.OpenMain();
                    SelectTab(F, "tabPage_Targets");
                    Select(Get<DataGridView>(F, "DGV_Target"), "InsName", "SQLPROD01");
                    // The status is cleared first, so "2 rows" can only come from the target list
                    // being reloaded after the details dialog closes.
                    Get<ToolStripStatusLabel>(F, "StatusInfo_Value").Text = "";
                    Handle(F, "BTN_Details_Target_Click");
                    Assert.Equal("2 rows", Get<ToolStripStatusLabel>(F, "StatusInfo_Value").Text);
                }
                Assert.Contains("SQLPROD01", Items);
                Assert.StartsWith("Evaluation done", Reply);
            }
        }

        [Fact]
        public void AddTarget_TestCreateSave_ThenTheInventoryRuns()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                string Results = null;
                using (DialogScript Script = new DialogScript(f =>
                {
                    DialogScript.Type(f, "TXT_Target_ConName", "127.0.0.1," + S.Target.Port);
                    DialogScript.Find<CheckBox>(f, "CBX_Target_Windows_Authentication").CheckState = CheckState.Unchecked;
                    DialogScript.Type(f, "TXT_Target_Sysadmin_Account", "sa");
                    DialogScript.Type(f, "TXT_Target_Sysadmin_Password", TargetPassword);
                    // Test, Create and Save run in this order within one dialog, and its results
                    // box is read before Exit.
                    DialogScript.Click(f, "BTN_Target_Test");
                    DialogScript.Click(f, "BTN_Target_Create");
                    DialogScript.Click(f, "BTN_Target_Save");
                    Results = DialogScript.Find<RichTextBox>(f, "TXT_Results").Text;
                    DialogScript.Click(f, "BTN_Exit");
                }))
                {
                    Form_Main F = S.OpenMain();
                    // Sets the host's default agent credentials directly, with the password passed
                    // through AldeLix.ODSCrypt.EncryptedPassword. The Create step later makes the
                    // aim_agent login on the target from them.
                    ZalvoNo.SqlCmd.GetString("dbo.up_CON_UpdDefaultCredentials 'aim_agent','" + AldeLix.ODSCrypt.EncryptedPassword("Agent#1") + "'", S.ConnString);
                    Handle(F, "BTN_Add_Target_Click");
                    // Right after the dialog closes, the Action menu is off while the inventory of
                    // the new target runs in the background. The wait ends when the menu is
                    // enabled again.
                    Assert.False(Get<ToolStripMenuItem>(F, "MEN_Action").Enabled);
                    Assert.True(Pump(() => Get<ToolStripMenuItem>(F, "MEN_Action").Enabled, 20));
                    Assert.StartsWith("Inventory of new targets done", Get<ToolStripStatusLabel>(F, "StatusBackground_Value").Text);
                }
                // The results show the instance name read from the target and the login created on
                // it.
                Assert.Contains("Retrieved InstanceName = [TARGET01]", Results);
                Assert.Contains("Login created", Results);
                Assert.NotNull(S.HostRow("Ins", "InsName", "TARGET01"));
                // The target's data is locked the same way HostRow locks the host's data before
                // reading it.
                lock (S.Target.Data)
                {
                    Assert.Contains(S.Target.Data.Tables["Logins"].Rows.Cast<DataRow>(), r => r["Name"].ToString() == "aim_agent" && r["Sysadmin"].ToString() == "True");
                }
            }
        }

        [Fact]
        public void Parameters_SaveAValue_AndAnUnknownNameShowsTheError()
        {
            // OK dismisses the error box for the unknown name, and No declines the prompt on the
            // row change.
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_OK"), f => DialogScript.Click(f, "BTN_No")))
            {
                Form_Main F = S.OpenMain();
                SelectTab(F, "tabPage_Parameters");
                DataGridView DGV = Get<DataGridView>(F, "DGV_Parameter");
                Assert.Equal(5, DGV.Rows.Count);
                Select(DGV, "Parameter", "InventoryInterval");
                Get<TextBox>(F, "TXT_Param_Value").Text = "12";
                // A known parameter is saved without any dialog, as the empty Seen shows.
                Handle(F, "BTN_Parameter_Save_Click");
                Assert.Equal("12", S.HostRow("Parameter", "Parameter", "InventoryInterval")["Value"]);
                Assert.Empty(Script.Seen);
                // A name with no row in the table makes the save report an error, shown with the
                // "Error updating Parameter: " prefix.
                Get<TextBox>(F, "TXT_Param_Name").Text = "NoSuchParameter";
                Get<TextBox>(F, "TXT_Param_Value").Text = "1";
                Handle(F, "BTN_Parameter_Save_Click");
                Assert.True(Script.Saw("Form_ErrorBox", "Error updating Parameter: "));
                // A value declined on the row change leaves Save off.
                Get<TextBox>(F, "TXT_Param_Value").Text = "48";
                Select(DGV, "Parameter", "MinScore");
                Assert.True(Script.Saw("Form_YesNoBox", "The parameter value was modified"));
                Assert.False(Get<Button>(F, "BTN_Save_Parameter").Enabled);
            }
        }

        [Fact]
        public void ActionMenu_RunsInTheBackgroundAndReloads()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                Form_Main F = S.OpenMain();
                ToolStripMenuItem Action = Get<ToolStripMenuItem>(F, "MEN_Action");
                ToolStripStatusLabel Background = Get<ToolStripStatusLabel>(F, "StatusBackground_Value");
                // Each action disables the Action menu and shows its "running" text at once. Each
                // wait ends when the menu is enabled again, so the next action starts only after
                // the last one has finished.
                Handle(F, "MEN_Action_Create_All_Click");
                Assert.False(Action.Enabled);
                Assert.Equal("Create All running...", Background.Text);
                Assert.True(Pump(() => Action.Enabled, 20));
                Assert.Equal("Create All done: 2 indexes created", Background.Text);
                Assert.Equal("Unclassified", S.HostRow("Idx", "Index", "IX_Customers_City")["Category"]);
                // The new category appears both in the host's data and in the grid, so the index
                // list was reloaded after the run.
                Assert.Equal("Unclassified", Row(Get<DataGridView>(F, "DGV_Index"), "Index", "IX_Customers_City").Cells["Category"].Value);
                Handle(F, "MEN_Auto_Drop_All_Click");
                Assert.True(Pump(() => Action.Enabled, 20));
                Assert.StartsWith("Drop All done", Background.Text);
                Handle(F, "MEN_Action_Inventory_Click");
                Assert.True(Pump(() => Action.Enabled, 20));
                Assert.StartsWith("Inventory done", Background.Text);
                Handle(F, "MEN_Action_Evaluate_Click");
                Assert.True(Pump(() => Action.Enabled, 20));
                Assert.StartsWith("Evaluation done", Background.Text);
            }
        }

        [Fact]
        public void ConfigLicense_SaveIsRefused_ResetQuoteAndCopy()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                string Type = null, Product = null;
                DateTime Valid = DateTime.MinValue;
                // The first action drives the licence dialog. Its Save with the typed code raises
                // an error box, answered by the second action, and its Reset raises a warning,
                // answered Yes by the third.
                using (DialogScript Script = new DialogScript(
                    f =>
                    {
                        Type = DialogScript.Find<TextBox>(f, "TXT_LicenseType").Text;
                        Valid = DialogScript.Find<DateTimePicker>(f, "PCK_ValidUntil").Value;
                        DialogScript.Type(f, "TXT_RegCode", "ABCDEFGHIJKLMNOP");
                        DialogScript.Click(f, "BTN_Save");
                        // This button puts the product code on the clipboard, which is read right
                        // after.
                        DialogScript.Click(f, "button1");
                        Product = Clipboard.GetText();
                        DialogScript.Click(f, "BTN_Quote");
                        DialogScript.Click(f, "BTN_Reset");
                        DialogScript.Click(f, "BTN_Exit");
                    },
                    f => DialogScript.Click(f, "BTN_OK"),
                    f => DialogScript.Click(f, "BTN_Yes")))
                {
                    Form_Main F = S.OpenMain();
                    Handle(F, "ConfigLicenseToolStripMenuItem_Click");
                    Assert.True(Script.Saw("Form_ErrorBox", "Incorrect License Parameters"));
                    Assert.True(Script.Saw("Form_YesNoWarningBox", "A reset erases the current License"));
                }
                Assert.Equal("Trial", Type);
                // The licence form shows the trial's end date.
                Assert.Equal(new DateTime(2025, 12, 31), Valid.Date);
                Assert.Equal("A1B2-C3D4-E5F6-7A8B", Product);
                Assert.Equal("", S.HostRow("License", "Item", "LicenseType")["Value"]);
                // The quote button opens a mail address, which must appear in XdgLog. It is polled
                // because the line may be written after the click returns.
                Assert.True(Pump(() => File.ReadAllText(S.XdgLog).Contains("mailto:quote@licensing.example"), 10));
            }
        }

        [Fact]
        public void Credentials_AreShownAndSavedEncrypted()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                // These start with values the test expects to change, so a dialog that never ran
                // fails the assertions.
                bool SaveWithMismatch = true;
                string Account = null, Shown = null;
                // The menu is opened twice. The first dialog saves the password, and ClickText
                // answers the confirmation, whose button is found by its text. The second dialog
                // only reads what is shown.
                using (DialogScript Script = new DialogScript(
                    f =>
                    {
                        Account = DialogScript.Find<TextBox>(f, "TXT_Setting_AIM_Account").Text;
                        DialogScript.Type(f, "TXT_Setting_AIM_Password", "Agent#1");
                        DialogScript.Type(f, "TXT_Setting_AIM_Retype", "Agent#2");
                        // While the retyped password differs, Save stays disabled; it is enabled
                        // once the two fields match.
                        SaveWithMismatch = DialogScript.Find<Button>(f, "BTN_Save_Settings").Enabled;
                        DialogScript.Type(f, "TXT_Setting_AIM_Retype", "Agent#1");
                        DialogScript.Click(f, "BTN_Save_Settings");
                    },
                    f => DialogScript.ClickText(f, "Yes"),
                    f =>
                    {
                        Shown = DialogScript.Find<TextBox>(f, "TXT_Setting_AIM_Password").Text;
                        f.Close();
                    }))
                {
                    Form_Main F = S.OpenMain();
                    Handle(F, "AIMCredentialsToolStripMenuItem_Click");
                    Handle(F, "AIMCredentialsToolStripMenuItem_Click");
                }
                Assert.Equal("aim_service", Account);
                Assert.False(SaveWithMismatch);
                // The stored value is not the plain password, and it decrypts back to the plain
                // password with DecryptedPassword and this key text.
                string Stored = S.HostRow("Parameter", "Parameter", "AIM_Password")["Value"].ToString();
                Assert.NotEqual("Agent#1", Stored);
                Assert.Equal("Agent#1", AldeLix.ODSCrypt.DecryptedPassword(Stored, "AUTH_CODE_PLACEHOLDER"));
                // Reopening the dialog shows the password decrypted.
                Assert.Equal("Agent#1", Shown);
            }
        }

        [Fact]
        public void HelpMenu_OpensTheAddressesThroughTheBrowser()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                Form_Main F = S.OpenMain();
                Handle(F, "OnlineDocumentationToolStripMenuItem_Click");
                Handle(F, "GotoAIMWebSiteToolStripMenuItem_Click");
                Handle(F, "GotoSupportDeskToolStripMenuItem_Click");
                Handle(F, "MailtoSupportDeskToolStripMenuItem_Click");
                // Waits until all four handlers have written their addresses. The lines are
                // compared sorted, because the launches may log in any order.
                Assert.True(Pump(() => File.ReadAllLines(S.XdgLog).Length == 4, 10));
                Assert.Equal(new[] { "https://aim.vendor.example", "https://aim.vendor.example/doc/AIM%20-%20User%20Manual.pdf",
                    "https://support.vendor.example", "mailto:support@vendor.example" }, File.ReadAllLines(S.XdgLog).OrderBy(l => l));
            }
        }

        [Fact]
        public void About_ShowsTheDatabaseVersionStamp()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                string Version = null;
                Form_Main F = S.OpenMain();
                // The script is created only after OpenMain, so it can answer only the About
                // dialog.
                using (new DialogScript(f => { Version = DialogScript.Find<Label>(f, "LBL_DatabaseVersion").Text; DialogScript.Click(f, "BTN_OK"); }))
                {
                    Handle(F, "aboutToolStripMenuItem_Click");
                }
                Assert.Equal("Database version 2023.11.03 12:00", Version);
            }
        }

        [Fact]
        public void Exit_OffersThePendingEditForSaving()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_Yes")))
            {
                Form_Main F = S.OpenMain();
                Select(Get<DataGridView>(F, "DGV_Index"), "Index", "IX_Orders_CustomerId");
                Get<TextBox>(F, "TXT_Index_UsrNotes").Text = "Reviewed";
                // Coming back to the window keeps the edit.
                Handle(F, "Form_Main_Activated");
                // Exit offers the unsaved index edit, and the Yes answer stores the note before
                // the program closes.
                Handle(F, "exitToolStripMenuItem_Click");
                Assert.True(Script.Saw("Form_YesNoBox", "The index settings were modified"));
                Assert.Equal("Reviewed", S.HostRow("Idx", "Index", "IX_Orders_CustomerId")["UsrNotes"]);
            }
        }
    }
}
