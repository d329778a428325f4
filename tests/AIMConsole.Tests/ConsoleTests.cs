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

        [Fact]
        public void Start_ConnectsThenTheRefusedLicenceClosesTheProgram()
        {
            using (ConsoleSession S = new ConsoleSession())
            {
                int LicenceRows = 0;
                string LicenceType = null;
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
                    Assert.True(Pump(() => F.IsDisposed || !F.Visible, 30));
                    Assert.True(Script.Saw("Form_ErrorBox", "Login failed for user 'sa'."));
                    Assert.True(Script.Saw("Form_Alert", "License Issue:No valid License."));
                    Assert.True(Script.Saw("Form_Alert", "the progam will shut down"));
                }
                Assert.True(LicenceRows > 3);
                Assert.Equal("Trial", LicenceType);
            }
        }

        [Fact]
        public void Start_CancelOnConnectClosesTheProgram()
        {
            Form_Main F = new Form_Main();
            using (DialogScript Script = new DialogScript(f => DialogScript.Click(f, "BTN_Cancel")))
            {
                F.Show();
                Assert.True(Pump(() => F.IsDisposed || !F.Visible, 20));
                Assert.Equal("", F.App_ConnString);
                Assert.Single(Script.Seen);
            }
        }

        [Fact]
        public void Indexes_ListFiltersAndDetailPanel()
        {
            using (ConsoleSession S = new ConsoleSession())
            using (DialogScript Script = new DialogScript())
            {
                Form_Main F = S.OpenMain();
                DataGridView DGV = Get<DataGridView>(F, "DGV_Index");
                Assert.Equal(8, DGV.Rows.Count);
                Assert.False(DGV.Columns["ColSpec"].Visible);
                Get<CheckBox>(F, "CBX_E").CheckState = CheckState.Checked;
                Assert.Equal(9, DGV.Rows.Count);
                Get<CheckBox>(F, "CBX_P").CheckState = CheckState.Checked;
                Assert.All(DGV.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["IsPersistent"].Value));
                Handle(F, "BTN_Filters_Reset_Click");
                Get<TextBox>(F, "TXT_Filter_Spec").Text = "cu";
                Assert.Equal(8, DGV.Rows.Count);
                Get<TextBox>(F, "TXT_Filter_Spec").Text = "cus";
                Assert.Equal(new[] { "IX_Orders_CustomerId", "IX_Customers_Name", "IX_Customers_City" }.OrderBy(x => x),
                    DGV.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Index"].Value.ToString()).OrderBy(x => x));
                DGV.CurrentCell = DGV.Rows[1].Cells["Instance"];
                Assert.Equal(DGV.Rows[1].Cells["ColSpec"].Value.ToString(), Get<TextBox>(F, "TXT_Index_ColSpec").Text);
                Assert.Empty(Script.Seen);
            }
        }
    }
}
