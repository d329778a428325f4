/*
 * Loads the default account and stored password through stored-procedure calls, lets the user edit
 * them, and writes them back. ShowDialog(ConnString) stores the connection string that both Load
 * and Save_Settings read, so it must be the way the dialog is opened. One TextChanged handler,
 * shared by all three text boxes, keeps the blank-password warning, the retype box and the Save
 * button in step. Save_Settings runs only after the user answers Yes to the confirmation.
 */
using ZalvoNo;
using System;
using System.Windows.Forms;
using AldeLix;

namespace AIM_Console
{
    public partial class Form_Credentials: Form
    {
        private string AuthCode { get; set; } = "AUTH_CODE_PLACEHOLDER";
        private string App_ConnString { get; set; } = "";

        public Form_Credentials()
        {
            InitializeComponent();
        }

        private void Form_Credentials_Load(object sender, EventArgs e)
        {
            // Assigning Text here raises the shared TextChanged handler, so control states are
            // recomputed as each field is filled.
            TXT_Setting_AIM_Account.Text = ZalvoNo.SqlCmd.GetString("dbo.up_CON_GetParam 'AIM_Account';", App_ConnString);
            string Setting_AIM_Password = ZalvoNo.SqlCmd.GetString("dbo.up_CON_GetParam 'AIM_Password';", App_ConnString);

            if (string.IsNullOrEmpty(Setting_AIM_Password))
            {
                TXT_Setting_NoPassword.Visible = true;
            }
            else
            {
                TXT_Setting_NoPassword.Visible = false;
                // The stored value is decrypted with AuthCode. Retype gets the same text, so the
                // pair matches and the handler enables Save.
                TXT_Setting_AIM_Password.Text = ODSCrypt.DecryptedPassword(Setting_AIM_Password, AuthCode);
                TXT_Setting_AIM_Retype.Text = TXT_Setting_AIM_Password.Text;
            }
        }

        public DialogResult ShowDialog(string ConnString)
        {
            // This must be set before base.ShowDialog, because Load runs during that call and
            // reads App_ConnString. The parameterless ShowDialog leaves it empty.
            App_ConnString = ConnString;
            return base.ShowDialog();
        }

        private void TXT_Setting_AIM_Account_TextChanged(object sender, EventArgs e)
        {
            TXT_Setting_NoPassword.Visible = TXT_Setting_AIM_Password.Text == "";
            TXT_Setting_AIM_Retype.Enabled = TXT_Setting_AIM_Password.Text != "";
            BTN_Save_Settings.Enabled = true;

            // Save needs a non-empty password equal to the retype. With password abc and retype
            // ab, the retype box turns salmon and Save is disabled; with retype abc, it turns
            // green and Save is enabled.
            if (TXT_Setting_AIM_Password.Text != "" && TXT_Setting_AIM_Password.Text == TXT_Setting_AIM_Retype.Text)
            {
                TXT_Setting_AIM_Retype.BackColor = System.Drawing.Color.PaleGreen;
                BTN_Save_Settings.Enabled = true;
                BTN_Save_Settings.BackColor = System.Drawing.Color.LemonChiffon;
            }
            else
            {
                TXT_Setting_AIM_Retype.BackColor = System.Drawing.Color.LightSalmon;
                BTN_Save_Settings.Enabled = false;
                BTN_Save_Settings.BackColor = System.Drawing.Color.Transparent;
            }
        }

        private void BTN_Save_Settings_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Please note that these credentials will only be used for new Targets. Existing Targets will continue to use the credentials they were created with." + Environment.NewLine + Environment.NewLine + "Continue ?", "Credentials change", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Save_Settings();
            }
        } 

        private void Save_Settings()
        {
            string AIM_Password_Encrypted = ODSCrypt.EncryptedPassword(TXT_Setting_AIM_Password.Text);

            try
            {
                // Single quotes are doubled so each value stays inside its T-SQL string literal,
                // so O'Neil becomes O''Neil. Null becomes empty.
                SqlCmd.GetString("dbo.up_CON_UpdDefaultCredentials '"
                    + (TXT_Setting_AIM_Account.Text ?? "").Replace("'", "''") + "','" + (AIM_Password_Encrypted ?? "").Replace("'", "''") + "'",
                    App_ConnString);
                Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, x.Source);
            }

            // This runs after both success and failure, so Save stays off until a field is edited
            // again.
            BTN_Save_Settings.Enabled = false;
            BTN_Save_Settings.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
