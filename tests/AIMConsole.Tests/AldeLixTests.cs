/*
 * Runs ODSCrypt and ODSFormLib from AldeLix through xUnit facts, each calling a library method and
 * asserting on what comes back or on what a dialog showed. The dialog facts wrap their calls in a
 * DialogScript given one action per dialog, in the order the dialogs open. An action gets the open
 * form, can read its controls and clicks a button to close it, and that button's DialogResult is
 * what the Show_ method returns. The script also keeps Seen, one "form|caption|text" entry per
 * dialog, which Saw checks for a form name with a text. The grid facts build throwaway forms with
 * NewGrid and check saved grid state, styling and cell lookups against known rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AldeLix;
using Xunit;

namespace AIMConsole.Tests
{
    /// <summary>
    /// The library's jobs that need no server: ODSCrypt, the dialogs of ODSFormLib and its grid
    /// helpers.
    /// </summary>
    public class AldeLixTests
    {
        /// <summary>
        /// The code every decryption in these facts is given. Any other string, as "wrong" shows,
        /// makes a decryption answer null rather than throw.
        /// </summary>
        private const string AuthCode = "AUTH_CODE_PLACEHOLDER";

        [Fact]
        public void Password_RoundTrips_AndAWrongAuthCodeGetsNull()
        {
            // The apostrophe puts a quote character through the round trip, and the NotEqual
            // proves the stored form is not the plain text.
            string Enc = ODSCrypt.EncryptedPassword("S3cret's");
            Assert.NotEqual("S3cret's", Enc);
            Assert.Equal("S3cret's", ODSCrypt.DecryptedPassword(Enc, AuthCode));
            Assert.Null(ODSCrypt.DecryptedPassword(Enc, "wrong"));
        }

        [Fact]
        public void Strings_RoundTripAtEachDepth_AndDepthStopsAtSix()
        {
            Assert.Equal("plain", ODSCrypt.DecryptedString(ODSCrypt.EncryptedString("plain"), AuthCode));
            Assert.Null(ODSCrypt.DecryptedString(ODSCrypt.EncryptedString("plain"), "wrong"));
            // Depth 9 gives the same text as depth 6, so any depth above six is held at six.
            // Decrypting at depth 9 still finds the plain text.
            Assert.Equal(ODSCrypt.EncryptedString("plain", 6), ODSCrypt.EncryptedString("plain", 9));
            Assert.Equal("plain", ODSCrypt.DecryptedString(ODSCrypt.EncryptedString("plain", 9), AuthCode, 9));
            // Input that is not Base64 answers null rather than throwing.
            Assert.Null(ODSCrypt.DecryptedString("not base64!", AuthCode, 2));
        }

        [Fact]
        public void GenRegCode_HasItsFormat_AndChecksItsInput()
        {
            // The key has four groups of four characters, and the code comes back in that same
            // shape. Equal inputs give an equal code, and one changed date digit gives another. A
            // two-group key, a null key, an empty type or a null date each give "" instead of a
            // code.
            string Code = ODSCrypt.GenRegCode("ABCD-EFGH-IJKL-MNOP", "Standard", "20991231");
            Assert.Matches("^[A-Za-z0-9]{4}-[A-Za-z0-9]{4}-[A-Za-z0-9]{4}-[A-Za-z0-9]{4}$", Code);
            Assert.Equal(Code, ODSCrypt.GenRegCode("ABCD-EFGH-IJKL-MNOP", "Standard", "20991231"));
            Assert.NotEqual(Code, ODSCrypt.GenRegCode("ABCD-EFGH-IJKL-MNOP", "Standard", "20981231"));
            Assert.Equal("", ODSCrypt.GenRegCode("ABCD-EFGH", "Standard", "20991231"));
            Assert.Equal("", ODSCrypt.GenRegCode(null, "Standard", "20991231"));
            Assert.Equal("", ODSCrypt.GenRegCode("ABCD-EFGH-IJKL-MNOP", "", "20991231"));
            Assert.Equal("", ODSCrypt.GenRegCode("ABCD-EFGH-IJKL-MNOP", "Standard", null));
        }

        [Fact]
        public void StrongCryptString_IsFiftyLowerCaseCharacters_AndNullGivesEmpty()
        {
            // The result is always 50 lower-case characters with no '|', and it depends on the
            // item name as well as the value. A null value gives "".
            string Crypt = ODSCrypt.StrongCryptString("Item", "value", "ABCD-EFGH-IJKL-MNOP", "Standard", "20991231");
            Assert.Equal(50, Crypt.Length);
            Assert.Equal(Crypt.ToLower(), Crypt);
            Assert.DoesNotContain("|", Crypt);
            Assert.NotEqual(Crypt, ODSCrypt.StrongCryptString("Other", "value", "ABCD-EFGH-IJKL-MNOP", "Standard", "20991231"));
            Assert.Equal("", ODSCrypt.StrongCryptString("Item", null, "ABCD-EFGH-IJKL-MNOP", "Standard", "20991231"));
        }

        [Fact]
        public void InfoBoxes_ShowTextCaptionCopyButtonAndTimer()
        {
            // Four actions for the four boxes. The second checks the caption, the third checks
            // that the copy button is off, and the fourth clicks nothing, so the last box has to
            // close by itself or the test would hang.
            using (DialogScript Script = new DialogScript(
                f => DialogScript.Click(f, "BTN_OK"),
                f => { Assert.Equal("Header", f.Text); DialogScript.Click(f, "BTN_OK"); },
                f => { Assert.False(DialogScript.Find<Button>(f, "BTN_Copy").Enabled); DialogScript.Click(f, "BTN_OK"); },
                f => { }))
            {
                ODSFormLib.Show_InfoBox("first info");
                ODSFormLib.Show_InfoBox("second info", "Header");
                // The true argument is what turns the copy button off, as the third action checks.
                ODSFormLib.Show_InfoBox("third info", true);
                DateTime Start = DateTime.Now;
                ODSFormLib.Show_InfoBox("closes itself", 1);
                // The box given 1 closed without a click. The range proves it stayed open at least
                // half a second, and the upper bound leaves room for a slow run.
                Assert.InRange((DateTime.Now - Start).TotalSeconds, 0.5, 10);
                Assert.True(Script.Saw("Form_InfoBox", "first info"));
                Assert.True(Script.Saw("Form_InfoBox", "closes itself"));
            }
        }

        [Fact]
        public void ErrorAndAlertBoxes_ShowSourceAndText()
        {
            using (DialogScript Script = new DialogScript())
            {
                ODSFormLib.Show_ErrorBox("only text");
                ODSFormLib.Show_ErrorBox("The Source", "the error");
                // Form_Main's order: the message first, the source second.
                ODSFormLib.Show_ErrorBox("the message", "The Source");
                ODSFormLib.Show_AlertBox("an alert");
                string Gap = Environment.NewLine + Environment.NewLine;
                // A one-argument error box gets the caption "Error". With two arguments, the first
                // is the caption and is repeated after a blank line below the second.
                Assert.Equal("Form_ErrorBox|Error|only text", Script.Seen[0]);
                Assert.Equal("Form_ErrorBox|The Source|the error" + Gap + "The Source", Script.Seen[1]);
                // Show_ErrorBox cannot tell the two orders apart: whatever comes first becomes the
                // caption and the trailing line.
                Assert.Equal("Form_ErrorBox|the message|The Source" + Gap + "the message", Script.Seen[2]);
                Assert.True(Script.Saw("Form_Alert", "an alert"));
            }
        }

        [Fact]
        public void QuestionBoxes_ReturnTheButtonClicked()
        {
            // The clicks run Cancel, OK, Yes, No in the order the four boxes open, so each
            // Assert.Equal sees the DialogResult of its own button.
            using (DialogScript Script = new DialogScript(
                f => DialogScript.Click(f, "BTN_Cancel"),
                f => DialogScript.Click(f, "BTN_OK"),
                f => DialogScript.Click(f, "BTN_Yes"),
                f => DialogScript.Click(f, "BTN_No")))
            {
                Assert.Equal(DialogResult.Cancel, ODSFormLib.Show_OkCancelBox("ok or cancel?"));
                Assert.Equal(DialogResult.OK, ODSFormLib.Show_OkCancelBox("ok or cancel?"));
                Assert.Equal(DialogResult.Yes, ODSFormLib.Show_YesNoBox("yes or no?"));
                Assert.Equal(DialogResult.No, ODSFormLib.Show_YesNoWarningBox("careful?"));
                Assert.True(Script.Saw("Form_YesNoWarningBox", "careful?"));
            }
        }

        [Fact]
        public void AboutBox_ShowsDatabaseVersionAndCopyright()
        {
            string Version = null, Copyright = null;
            // The labels are read while the box is open, then OK closes it. The asserts run after
            // the using block, once Show_AboutBox has returned.
            using (new DialogScript(f =>
            {
                Version = DialogScript.Find<Label>(f, "LBL_DatabaseVersion").Text;
                Copyright = DialogScript.Find<Label>(f, "LBL_Copyright").Text;
                DialogScript.Click(f, "BTN_OK");
            }))
            {
                ODSFormLib.Show_AboutBox("2024.01.15", 2023);
            }
            Assert.Contains("2024.01.15", Version);
            // The first year comes from the argument and the second from the clock, so the
            // expected text is built with the current year to hold in any year.
            Assert.Equal("\u00A9 2023\u2013" + DateTime.Now.Year, Copyright);
        }

        [Fact]
        public void ConnectBox_NeedsAnInstance_AndCancelLeavesNoConnectString()
        {
            // Each flag starts at the opposite of the value the asserts want, so an action that
            // never ran fails the test instead of passing by default.
            bool EnabledEmpty = true, EnabledFilled = false, DtbReadOnly = false;
            using (new DialogScript(f =>
            {
                EnabledEmpty = DialogScript.Find<Button>(f, "BTN_Connect").Enabled;
                // Any instance text is enough to enable Connect. EnabledEmpty, taken before
                // typing, shows it is off while the box is empty.
                DialogScript.Type(f, "TXT_InsName", "127.0.0.1,1");
                EnabledFilled = DialogScript.Find<Button>(f, "BTN_Connect").Enabled;
                DtbReadOnly = DialogScript.Find<TextBox>(f, "TXT_DtbName").ReadOnly;
                DialogScript.Click(f, "BTN_Cancel");
            }))
            {
                Assert.Equal(DialogResult.Cancel, ODSFormLib.Show_ConnectBox("Connect to ...", "AIM", false));
            }
            Assert.False(EnabledEmpty);
            Assert.True(EnabledFilled);
            Assert.True(DtbReadOnly);
            Assert.Equal("", ODSFormLib.LIB_ConString);
        }

        [Fact]
        public void CopyButton_StepsThroughItsTexts_AndStartsAgain()
        {
            // Eight clicks walk through six messages and an empty label, and the eighth click
            // starts again at the first message.
            string[] Expected = { "The text was copied to the clipboard", "The text was copied to the clipboard, again...",
                "Really??", "Get a life!!", "I'm done with you!", "Not doing that again, be warned...", "",
                "The text was copied to the clipboard" };
            string[] Shown = new string[Expected.Length];
            using (new DialogScript(f =>
            {
                for (int i = 0; i < Expected.Length; i++)
                {
                    DialogScript.Click(f, "BTN_Copy");
                    Shown[i] = DialogScript.Find<Label>(f, "LBL_Copy").Text;
                }
                DialogScript.Click(f, "BTN_OK");
            }))
            {
                ODSFormLib.Show_InfoBox("copy me");
            }
            Assert.Equal(Expected, Shown);
            // After all the clicks the clipboard holds the text of the info box, not any of the
            // label messages.
            Assert.Equal("copy me", Clipboard.GetText());
        }

        /// <summary>
        /// The grid name is what DGV_Status_Save records. At 120 pixels high, the 40 rows of the
        /// first grid fact need scrolling, so a first shown row of 10 is possible. The Header texts
        /// differ from the column names so lookups by name and by header can be told apart.
        /// </summary>
        private static DataGridView NewGrid(Form F, int Rows)
        {
            DataGridView DGV = new DataGridView { Name = "DGV_Test", Size = new Size(300, 120) };
            F.Controls.Add(DGV);
            DGV.Columns.Add("Name", "Header Name");
            DGV.Columns.Add("Value", "Header Value");
            for (int i = 0; i < Rows; i++)
            {
                DGV.Rows.Add("name" + i, "value" + i);
            }
            return DGV;
        }

        [Fact]
        public void GridStatus_IsSavedAndRestoredAfterAReload()
        {
            using (Form F = new Form())
            {
                DataGridView DGV = NewGrid(F, 40);
                F.Show();
                DGV.FirstDisplayedScrollingRowIndex = 10;
                DGV.CurrentCell = DGV.Rows[12].Cells[1];
                ODSFormLib Status = new ODSFormLib();
                Status.DGV_Status_Save(DGV);
                Assert.Equal("DGV_Test", Status.DGV_Name);
                Assert.Equal(12, Status.DGV_CurrentRow);
                Assert.Equal(1, Status.DGV_CurrentCol);
                Assert.Equal(10, Status.DGV_ScrollRowFirst);
                DGV.CurrentCell = DGV.Rows[0].Cells[0];
                DGV.FirstDisplayedScrollingRowIndex = 0;
                Status.DGV_Status_Restore(DGV);
                Assert.Equal(12, DGV.CurrentCell.RowIndex);
                // The row and scroll position come back, but the column is 0 rather than the saved
                // 1, so the restore selects in the first column.
                Assert.Equal(0, DGV.CurrentCell.ColumnIndex);
                Assert.Equal(10, DGV.FirstDisplayedScrollingRowIndex);
                // A saved row outside the rows that were shown goes to the first shown row.
                Status.DGV_CurrentRow = 35;
                Status.DGV_Status_Restore(DGV);
                Assert.Equal(10, DGV.CurrentCell.RowIndex);
                // A saved row that is gone after a reload leaves the selection alone.
                DGV.Rows.Clear();
                Status.DGV_Status_Restore(DGV);
                Assert.Null(DGV.CurrentCell);
            }
            // A grid not shown yet has no current cell after a reload: it gets its saved row back.
            using (Form F = new Form())
            {
                DataGridView DGV = NewGrid(F, 40);
                DGV.CurrentCell = DGV.Rows[2].Cells[1];
                ODSFormLib Status = new ODSFormLib();
                Status.DGV_Status_Save(DGV);
                DGV.Rows.Clear();
                DGV.Rows.Add("name0", "value0");
                DGV.Rows.Add("name1", "value1");
                DGV.Rows.Add("name2", "value2");
                Status.DGV_Status_Restore(DGV);
                // The saved row 2 exists again among the three new rows, so it becomes current.
                Assert.Equal(2, DGV.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void ConfigControlZ_StylesNestedGrids()
        {
            using (Form F = new Form())
            {
                TabControl Tabs = new TabControl();
                TabPage Page = new TabPage();
                Tabs.TabPages.Add(Page);
                F.Controls.Add(Tabs);
                DataGridView DGV = new DataGridView();
                Page.Controls.Add(DGV);
                // The grid sits two containers deep, inside a TabPage inside a TabControl. The
                // asserts therefore show that ConfigControlZ reaches nested controls, and that it
                // also sets the tab page white.
                ODSFormLib.ConfigControlZ(F);
                Assert.Equal(Color.White, Page.BackColor);
                Assert.True(DGV.ReadOnly);
                Assert.False(DGV.AllowUserToAddRows);
                Assert.Equal(DataGridViewSelectionMode.FullRowSelect, DGV.SelectionMode);
                Assert.False(DGV.MultiSelect);
            }
        }

        [Fact]
        public void CellLookups_ByNameAndByHeader_AndTheirMisses()
        {
            // The script records the error box that the missed name lookup shows at the end.
            using (Form F = new Form())
            using (DialogScript Script = new DialogScript())
            {
                DataGridView DGV = NewGrid(F, 3);
                Assert.Equal("value2", ODSFormLib.Get_DgvCell_StringValue_Thru_ColName(DGV, 2, "Value"));
                Assert.Equal("name1", ODSFormLib.Get_DgvCell_StringValue_Thru_ColHeader(DGV, 1, "Header Name"));
                // Header lookup is case sensitive: "header name" does not match "Header Name" and
                // gives -1.
                Assert.Equal(-1, ODSFormLib.Get_DgvColIndex_Thru_ColHeader(DGV, "header name"));
                Assert.Equal("", ODSFormLib.Get_DgvCell_StringValue_Thru_ColHeader(DGV, 1, "Nothing"));
                // A header that is missing answers "" without showing any dialog. A column name
                // that is missing, checked next, answers -1 and shows an error box.
                Assert.Empty(Script.Seen);
                Assert.Equal(-1, ODSFormLib.Get_DgvColIndex_Thru_ColName(DGV, "Missing"));
                Assert.True(Script.Saw("Form_ErrorBox", "Column 'Missing' does not exist"));
            }
        }
    }
}
