/*
 * Tests the database helpers, SqlCmd's message handling, the index filter code, the licence check
 * and the enabling rules of the target and licence dialogs. Most tests open a ConsoleSession for a
 * connection and a DialogScript that answers every modal dialog the code opens. Where a dialog's
 * own state is checked, a step lambda records it into local arrays while the dialog is up. The
 * asserts on those arrays come after the script's using block ends, so Dispose has stopped the
 * timer and rethrown any failed step first. Counts and fragments in Script.Seen prove which
 * dialogs appeared.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using AIM_Console;
using AldeLix;
using Xunit;
using ZalvoNo;
using static AIMConsole.Tests.ConsoleSession;

namespace AIMConsole.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the SQL helpers and their error paths, SqlCmd's message
    /// flags, the filter codes, the licence statuses and the enabling rules of the dialogs.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void SqlHelpers_ReturnResults_HandleOrRethrowErrors_AndQuoteValues()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript())
            {
                // Valid statements return their value and open no dialog, so Seen stays empty
                // until the missing procedure below.
                Assert.Equal("Trial", ODSFormLib.SQL_StringResult("select Value from dbo.License where Item = 'LicenseType';", S.ConnString, true));
                Assert.Equal(2, ODSFormLib.SQL_IntResult("dbo.up_CON_GetMembersCur", S.ConnString, true));
                // With the last argument true, a missing procedure returns a fallback (the error
                // text, or 0) and shows one Form_ErrorBox per call, which gives the count of 2
                // checked next.
                Assert.Equal("Error executing statement: dbo.up_CON_Nothing", ODSFormLib.SQL_StringResult("dbo.up_CON_Nothing", S.ConnString, true));
                Assert.Equal(0, ODSFormLib.SQL_IntResult("dbo.up_CON_Nothing", S.ConnString, true));
                Assert.Equal(2, Script.Seen.Count);
                Assert.True(Script.Saw("Form_ErrorBox", "Could not find stored procedure"));
                // With false the SqlException propagates and no dialog opens, so Seen still holds
                // 2 afterwards.
                Assert.Throws<SqlException>(() => ODSFormLib.SQL_StringResult("dbo.up_CON_Nothing", S.ConnString, false));
                Assert.Throws<SqlException>(() => ODSFormLib.SQL_IntResult("dbo.up_CON_Nothing", S.ConnString, false));
                Assert.Equal(2, Script.Seen.Count);
            }
            // SQL_Param rewrites its argument in place: "it's" becomes "'it''s'", and null becomes
            // the bare word NULL. No session is needed, so this runs outside the using block.
            string Value = "it's";
            ODSFormLib.SQL_Param(ref Value);
            Assert.Equal("'it''s'", Value);
            Value = null;
            ODSFormLib.SQL_Param(ref Value);
            Assert.Equal("NULL", Value);
            Assert.Equal("'O''Brien'", ODSFormLib.fn_SQL_Param("O'Brien"));
            Assert.Equal("NULL", ODSFormLib.fn_SQL_Param(null));
        }

        [Fact]
        public void SqlCmd_MessageRepliesFollowTheFlags_AndErrorsGiveTheirText()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript())
            {
                // Stores a value with the "Msg:" prefix, so that reading it back takes SqlCmd's
                // message path.
                SqlCmd.GetString("dbo.up_CON_UpdParameter 'MinScore','Msg:Score kept'", S.ConnString);
                const string Read = "dbo.up_CON_GetParam 'MinScore';";
                // By default the reply is stripped of "Msg:" and also raised as a Form_Alert.
                Assert.Equal("Score kept", SqlCmd.GetString(Read, S.ConnString));
                Assert.True(Script.Saw("Form_Alert", "DB message: Score kept"));
                // NoAlert keeps the stripping but suppresses the alert, and NoStrip returns the
                // raw text; the Single check below confirms that only the first read alerted.
                Assert.Equal("Score kept", SqlCmd.GetString(Read, S.ConnString, SqlCmd.Msghandler.NoAlert));
                Assert.Equal("Msg:Score kept", SqlCmd.GetString(Read, S.ConnString, SqlCmd.Msghandler.NoAlert | SqlCmd.Msghandler.NoStrip));
                Assert.Single(Script.Seen, s => s.StartsWith("Form_Alert"));
                // NoException returns the error text with no error box, while the default call
                // returns the same text and shows one. GetInt then gives -1 and a second box, for
                // 2 in all.
                Assert.Contains("Could not find stored procedure", SqlCmd.GetString("dbo.up_CON_Nothing", S.ConnString, SqlCmd.Msghandler.NoException));
                Assert.DoesNotContain(Script.Seen, s => s.StartsWith("Form_ErrorBox"));
                Assert.Contains("Could not find stored procedure", SqlCmd.GetString("dbo.up_CON_Nothing", S.ConnString));
                Assert.Equal(-1, SqlCmd.GetInt("dbo.up_CON_Nothing", S.ConnString));
                Assert.Equal(2, Script.Seen.FindAll(s => s.StartsWith("Form_ErrorBox")).Count);
                Assert.Equal(3, SqlCmd.GetInt("dbo.up_CON_GetMembersMax", S.ConnString));
            }
        }

        [Fact]
        public void SetIndexFilter_BuildsItsCodeInLetterOrder()
        {
            // Each box that raises its event also reloads the list, which without a connection
            // shows the error box; the script answers it.
            using (Form_Main F = new Form_Main())
            using (new DialogScript())
            {
                // Each of these nine two-state boxes adds its letter to the code in this order. P
                // and R are three-state boxes that add "+" when checked, "-" when unchecked and
                // nothing when indeterminate. With only M on, P unchecked and R checked, the code
                // is "MP-R+".
                string[] Boxes = { "CBX_B", "CBX_C", "CBX_D", "CBX_E", "CBX_I", "CBX_M", "CBX_O", "CBX_U", "CBX_V" };
                // Runs SetIndexFilter on the form and reads back the Filter_Cat it built.
                Func<string> Code = () => { Call(F, "SetIndexFilter"); return Get<string>(F, "Filter_Cat"); };
                foreach (string Box in Boxes)
                {
                    Get<CheckBox>(F, Box).Checked = true;
                }
                Get<CheckBox>(F, "CBX_P").CheckState = CheckState.Checked;
                Get<CheckBox>(F, "CBX_R").CheckState = CheckState.Unchecked;
                Assert.Equal("BCDEIMOUVP+R-", Code());
                foreach (string Box in Boxes)
                {
                    Get<CheckBox>(F, Box).Checked = Box == "CBX_M";
                }
                Get<CheckBox>(F, "CBX_P").CheckState = CheckState.Unchecked;
                Get<CheckBox>(F, "CBX_R").CheckState = CheckState.Checked;
                Assert.Equal("MP-R+", Code());
                Get<CheckBox>(F, "CBX_P").CheckState = CheckState.Indeterminate;
                Get<CheckBox>(F, "CBX_R").CheckState = CheckState.Indeterminate;
                Assert.Equal("M", Code());
            }
        }

        [Fact]
        public void CheckLicense_WithoutAHostIsALicenceError()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript())
            {
                Form_Main F = S.OpenMain();
                // The host is stopped after the form opens, so the forced check that follows
                // fails.
                S.Host.Stop();
                Call(F, "Check_License", true);
                // The failure sets the status label, raises a licence alert, opens the licence
                // configuration dialog and then the shutdown alert. The script answers each of
                // them by default.
                Assert.Equal("Error", Get<ToolStripStatusLabel>(F, "StatusLicense_Value").Text);
                Assert.True(Script.Saw("Form_Alert", "License Issue:License error."));
                Assert.True(Script.Saw("Form_Config_License", ""));
                Assert.True(Script.Saw("Form_Alert", "the progam will shut down"));
            }
        }

        [Fact]
        public void AddTargetButtons_FollowTheirEnablingRules()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                bool[] Test = new bool[4];
                bool[] Create = new bool[2];
                string Results = null;
                using (DialogScript Script = new DialogScript(f =>
                {
                    Button BtnTest = DialogScript.Find<Button>(f, "BTN_Target_Test");
                    Test[0] = BtnTest.Enabled;
                    // Test goes from disabled to enabled once a connection name is typed.
                    DialogScript.Type(f, "TXT_Target_ConName", "SQLPROD01");
                    Test[1] = BtnTest.Enabled;
                    // Turning Windows authentication off with only an account given disables Test
                    // again; adding the password re-enables it, giving false, true, false, true.
                    DialogScript.Find<CheckBox>(f, "CBX_Target_Windows_Authentication").CheckState = CheckState.Unchecked;
                    DialogScript.Type(f, "TXT_Target_Sysadmin_Account", "sa");
                    Test[2] = BtnTest.Enabled;
                    DialogScript.Type(f, "TXT_Target_Sysadmin_Password", "pw");
                    Test[3] = BtnTest.Enabled;
                    // The results text of this test run is asserted to contain "Target already
                    // exists".
                    DialogScript.Click(f, "BTN_Target_Test");
                    Results = DialogScript.Find<RichTextBox>(f, "TXT_Results").Text;
                    DialogScript.Type(f, "TXT_Target_AIM_Retype", "other");
                    Create[0] = DialogScript.Find<Button>(f, "BTN_Target_Create").Enabled;
                    // A Test that connects leaves Create off while the retype differs.
                    DialogScript.Type(f, "TXT_Target_ConName", "127.0.0.1," + S.Target.Port);
                    DialogScript.Type(f, "TXT_Target_Sysadmin_Password", TargetPassword);
                    DialogScript.Click(f, "BTN_Target_Test");
                    Create[1] = DialogScript.Find<Button>(f, "BTN_Target_Create").Enabled;
                    // Exit closes the dialog, so the menu handler's call returns.
                    DialogScript.Click(f, "BTN_Exit");
                }))
                {
                    Form_Main F = S.OpenMain();
                    // The step runs inside the modal loop this handler opens. Pump then waits,
                    // with the limit 20, for MEN_Action to become enabled and asserts that it did.
                    Handle(F, "TargetsToolStripMenuItem_Click");
                    Assert.True(Pump(() => Get<ToolStripMenuItem>(F, "MEN_Action").Enabled, 20));
                }
                Assert.Equal(new[] { false, true, false, true }, Test);
                Assert.Contains("Target already exists", Results);
                Assert.Equal(new[] { false, false }, Create);
            }
        }

        [Fact]
        public void LicenceSave_NeedsTheWholeRegistrationCodeAndAType()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                bool[] Save = new bool[3];
                using (new DialogScript(f =>
                {
                    Button BtnSave = DialogScript.Find<Button>(f, "BTN_Save");
                    // A four-character code leaves Save off and a sixteen-character code turns it
                    // on. Clearing the type turns it off again.
                    DialogScript.Type(f, "TXT_RegCode", "ABCD");
                    Save[0] = BtnSave.Enabled;
                    DialogScript.Type(f, "TXT_RegCode", "ABCDEFGHIJKLMNOP");
                    Save[1] = BtnSave.Enabled;
                    DialogScript.Type(f, "TXT_LicenseType", "");
                    Save[2] = BtnSave.Enabled;
                    DialogScript.Click(f, "BTN_Exit");
                }))
                {
                    // Opens the licence dialog directly; its modal loop is where the step above
                    // runs.
                    ODSFormLib.Show_ConfigLicenseBox(S.ConnString);
                }
                Assert.Equal(new[] { false, true, false }, Save);
            }
        }
    }
}
