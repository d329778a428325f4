/*
 * Drives a dialog that registers a SQL Server instance as a monitoring target: the user names an
 * instance, tests a connection to it, creates a login there and adds it to the sysadmin role, then
 * saves the target through a stored procedure in the application database. The application
 * connection string arrives through ShowDialog(string), while Test builds the target connection
 * string that Create and the enable checks rely on. Change handlers recompute which controls are
 * enabled, and ShowResult appends colored progress lines to the results box. NeedsSave ties
 * Create, Save and the closing prompt together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace AIM_Console
{
    public partial class Form_Config_Target : Form
    {
        /// <summary>
        /// Runs on every close, including Exit; answering No closes without saving the target whose
        /// login already exists.
        /// </summary>
        private void Form_Config_Target_FormClosing(Object sender, FormClosingEventArgs e)
        {
        // before quiting, check if we saved the target that has a login on it
            if (NeedsSave == true && MessageBox.Show("The Login was created on the Target but the Target itself is not saved yet, save it now?", "Target not saved", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) { Save_Target(); }
        }
        
        /// <summary>
        /// Create is enabled only when the password is non-empty, equals the retype box, and Test
        /// has set a target connection string; the retype box turns green or salmon to show the
        /// result.
        /// </summary>
        private void AimAccount_Changed(object sender, EventArgs e)
        {

            if (TXT_Target_AIM_Password.Text != "" &&
                TXT_Target_AIM_Password.Text == TXT_Target_AIM_Retype.Text && 
                Target_ConnString != "")
            { 
                TXT_Target_AIM_Retype.BackColor = Color.PaleGreen; 
                BTN_Target_Create.Enabled = true; 
            }
            else
            { 
                TXT_Target_AIM_Retype.BackColor = Color.LightSalmon; 
                BTN_Target_Create.Enabled = false; 
            }
        }

        /// <summary>
        /// Checking the box reloads the stored defaults; unchecking only recomputes whether Create
        /// is enabled.
        /// </summary>
        private void CBX_Target_Default_Credentials_CheckStateChanged(object sender, EventArgs e)
        { Set_AimAccount_State(); }

        private void Target_Changed(object sender, EventArgs e)
        {
            Set_Sysadmin_State();
        }
        private void Sysadmin_Changed(object sender, EventArgs e)
        {
            Set_Sysadmin_State();
        }

        /// <summary>
        /// The connection name alone decides whether the sysadmin section is usable. With Windows
        /// authentication checked, Test is enabled at once; otherwise it needs both account and
        /// password, e.g. account "sa" with an empty password leaves Test disabled.
        /// </summary>
        private void Set_Sysadmin_State()
        {
            if (TXT_Target_ConName.Text != "")
            {
                CBX_Target_Windows_Authentication.Enabled = true;
                TXT_Target_Sysadmin_Account.Enabled = !CBX_Target_Windows_Authentication.Checked;
                TXT_Target_Sysadmin_Password.Enabled = !CBX_Target_Windows_Authentication.Checked;

                if (CBX_Target_Windows_Authentication.Checked)
                { BTN_Target_Test.Enabled = true; }
                else { BTN_Target_Test.Enabled = (TXT_Target_Sysadmin_Account.Text != "" && TXT_Target_Sysadmin_Password.Text != "" && TXT_Target_ConName.Text != ""); }
            }
            else
            {
                CBX_Target_Windows_Authentication.Enabled = false;
                TXT_Target_Sysadmin_Account.Enabled = false;
                TXT_Target_Sysadmin_Password.Enabled = false;
                BTN_Target_Test.Enabled = false;
            }
        }


        private void BTN_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills an empty connection name from the instance name and selects it so typing replaces
        /// it; the text change fires Target_Changed, which enables the sysadmin controls.
        /// </summary>
        private void TXT_Target_InsName_Leave(object sender, EventArgs e)
        {
            if (TXT_Target_ConName.Text == "")
            {
                TXT_Target_ConName.Text = TXT_Target_InsName.Text;
                TXT_Target_ConName.SelectAll();
            }
        }

        //  ########################################################################
        #region A.I.M. Account

        private void TXT_Target_ConName_Enter(object sender, EventArgs e)
        {
            // Same fallback when the connection box is entered while still empty.
            if (TXT_Target_ConName.Text == "") { TXT_Target_ConName.Text = TXT_Target_InsName.Text; }
        }

        private void BTN_Target_Save_Click(object sender, EventArgs e)
        {
            Save_Target();

            // lock out "Test" & "Create" Buttons since we just completed progres
            BTN_Target_Test.Enabled = false;
            // Test and Create are locked after Save even when the save reported an error.
            BTN_Target_Create.Enabled = false;

        }

        /// <summary>
        /// Set only by ShowDialog(string); the parameterless ShowDialog leaves it empty.
        /// </summary>
        private string App_ConnString { get; set; } = "";
        /// <summary>
        /// Key passed when decrypting the stored default password in Set_AimAccount_State.
        /// </summary>
        private string AuthCode { get; set; } = "AUTH_CODE_PLACEHOLDER";
        /// <summary>
        /// Stays empty until Test builds it; both enable checks for Create require it to be
        /// non-empty.
        /// </summary>
        private string Target_ConnString { get; set; } = "";

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted T-SQL literal, and turns null
        /// into an empty string; O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlText(string Value) { return (Value ?? "").Replace("'", "''"); }
        /// <summary>
        /// Doubles closing brackets for use inside a bracketed identifier; ab]c becomes ab]]c.
        /// </summary>
        private static string SqlName(string Value) { return (Value ?? "").Replace("]", "]]"); }

        private void Save_Target()
        {
            // Encrypted with a single argument here, unlike decryption, which also takes AuthCode.
            EncPassword = AldeLix.ODSCrypt.EncryptedPassword(TXT_Target_AIM_Password.Text);
            SqlResult = ZalvoNo.SqlCmd.GetString("dbo.up_CON_AddTarget '" + SqlText(TXT_Target_InsName.Text) + "','" + SqlText(TXT_Target_ConName.Text) + "','" + SqlText(TXT_Target_AIM_Account.Text) + "','" + SqlText(EncPassword) + "'", App_ConnString);
            // Result text containing "Error:" counts as failure and leaves NeedsSave set; any
            // other text is shown, Save is disabled and NeedsSave is cleared.
            if (SqlResult.Contains("Error:")) { MessageBox.Show(SqlResult, "Target not saved", MessageBoxButtons.OK, MessageBoxIcon.Warning); ShowResult("Target not saved", true, true, 2); }
            else { ShowResult(SqlResult, true, true, 2); BTN_Target_Save.Enabled = false; NeedsSave = false; }
        }

        /// <summary>
        /// Set by Create and cleared only by a successful save; FormClosing checks it.
        /// </summary>
        private bool NeedsSave { get; set; } = false;
        private string SqlCmd { get; set; }
        private string SqlResult { get; set; }
        private string EncPassword { get; set; }

        public Form_Config_Target()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the application connection string before the modal dialog opens, so Load can
        /// already query the application database.
        /// </summary>
        public DialogResult ShowDialog(string ConString)
        {
            App_ConnString = ConString;
            return ShowDialog();
        }

        private void Form_Config_Target_Load(object sender, EventArgs e)
        {
            toolStripStatusLabel_Info.Text = "";
            // The designer starts the default-credentials box checked, so this normally reads the
            // stored account and password; Create stays disabled because no target connection
            // string exists yet.
            Set_AimAccount_State();
            ShowResult("Enter Instance OR Connection Name and click [Test]", true, false, 1);
        }

        private void BTN_Target_Test_Click(object sender, EventArgs e)
        {
            // check to see if Target already exists
            try
            {
                // The connection name is compared with both the InsName and ConnectName columns;
                // any match stops the test.
                int ExistCount = ZalvoNo.SqlCmd.GetInt("select count(0) from dbo.Ins where InsName = '" + SqlText(TXT_Target_ConName.Text) + "' or ConnectName = '"  + SqlText(TXT_Target_ConName.Text) + "';", App_ConnString);

                if (ExistCount == 0)
                {
                    // Check if the target is even there
                    SqlConnectionStringBuilder TargetBuilder = new SqlConnectionStringBuilder { DataSource = TXT_Target_ConName.Text, InitialCatalog = "master", PersistSecurityInfo = false, ConnectTimeout = 3 };
                    if (CBX_Target_Windows_Authentication.Checked)
                    { TargetBuilder.IntegratedSecurity = true; }
                    else
                    { TargetBuilder.UserID = TXT_Target_Sysadmin_Account.Text; TargetBuilder.Password = TXT_Target_Sysadmin_Password.Text; }
                    Target_ConnString = TargetBuilder.ConnectionString;

                    string RsltInsName = ZalvoNo.SqlCmd.GetString("select @@servername", Target_ConnString);

                    // Only a " error: " found after the first character counts as a failed
                    // connection; the instance box is then cleared.
                    if (RsltInsName.IndexOf(" error: ", 0) > 0)
                    {
                        // No Connection could be made
                        ShowResult("Connection not made", false, true, 1);
                        TXT_Target_InsName.Text = "";
                        ShowResult("Correct the Connection Name and click [Test]", true, false, 1);
                    }
                    else
                    {
                        // Connection made, update ConnName if not entered
                        if (TXT_Target_InsName.Text == "") { TXT_Target_InsName.Text = RsltInsName; }
                        string RsltLoginName = ZalvoNo.SqlCmd.GetString("select suser_sname()", Target_ConnString);
                        ShowResult("Made connection as User [" + RsltLoginName + "]", false, false, 1);
                        ShowResult("Retrieved InstanceName = [" + RsltInsName + "]", false, false, 1);

                        // Check if we need to warn user that the names were different
                        if (TXT_Target_InsName.Text != RsltInsName)
                        {
                            if (TXT_Target_InsName.Text != "") { ShowResult("Entered and retrieved Instance name were not identical, updated entry", false, true, 1); }
                            TXT_Target_InsName.Text = RsltInsName;
                        }

                        ShowResult("", false, false, 1);
                        ShowResult("Enter or accept A.I.M. credentials and click [Create]", true, false, 1);
                        PNL_AimCred.Enabled = true;
                        // Called directly because Target_ConnString has just been set and Create's
                        // state must be recomputed without waiting for a text change.
                        AimAccount_Changed(this, EventArgs.Empty);
                    }
                }
                else
                { ShowResult("Target already exists", false, true, 1); }
            }
            catch (Exception)
            {
                // Any exception during the test ends here and locks the credential panel and
                // Create.
                ShowResult("Connection NOT made", true, false, 1);
                PNL_AimCred.Enabled = false;
                BTN_Target_Create.Enabled = false;
            }
        }

        private void BTN_Target_Create_Click(object sender, EventArgs e)
        {
            // Create Login for A.I.M.
            try
            {
                // One batch creates the login with policy and expiration checks off, then reports
                // whether syslogins holds the name; the account is bracket-escaped and the
                // password goes in an N'' literal.
                SqlCmd = "create login [" + SqlName(TXT_Target_AIM_Account.Text) + "] with password = N'" + SqlText(TXT_Target_AIM_Password.Text) + "', " +
                "default_database =[master], default_language =[us_english], check_expiration = off, check_policy = off;" +
                "select case when exists (select 1 from syslogins where name = '" + SqlText(TXT_Target_AIM_Account.Text) + "') then 'Login created' else 'Login not found' end";

                SqlResult = ZalvoNo.SqlCmd.GetString(SqlCmd, Target_ConnString);
                // A result containing "already exists" is highlighted, but the role step below
                // still runs.
                if (SqlResult.Contains("already exists")) 
                { ShowResult(SqlResult, false, true, 1); }
                else 
                { ShowResult(SqlResult, false, false, 1); }

                // Adds the login to sysadmin; afterwards Save is enabled and NeedsSave is set, so
                // closing without saving prompts.
                SqlCmd = "alter server role [sysadmin] add member [" + SqlName(TXT_Target_AIM_Account.Text) + "];" +
                         "select 'Added account to the [sysadmin] role';";

                SqlResult = ZalvoNo.SqlCmd.GetString(SqlCmd, Target_ConnString);

                BTN_Target_Create.Enabled = false;
                ShowResult(SqlResult, false, false, 2);
                ShowResult("To save this target, click [Save]", true, false, 2);
                BTN_Target_Save.Enabled = true;
                NeedsSave = true;

            }
            catch (Exception)
            { ShowResult("Credentials NOT created", true, false, 1); }

        }

        private void BTN_Target_New_Click(object sender, EventArgs e)
        {
            ShowResult("Button [New] clicked", false, false, 2);
            this.TXT_Target_InsName.Clear();
            this.TXT_Target_ConName.Clear();
            // Clearing the connection name disables the sysadmin controls through Target_Changed;
            // Target_ConnString and the credential panel keep their current state.
            Form_Config_Target_Load(this, null);
        }

        /// <summary>
        /// Yellow marks warnings, white marks bold steps, and Gainsboro is plain text on the
        /// DimGray results box.
        /// </summary>
        private Color ResultAspect_Hilite { get; set; } = System.Drawing.Color.Yellow;
        private Color ResultAspect_Bold { get; set; } = System.Drawing.Color.White;
        private Color ResultAspect_Default { get; set; } = System.Drawing.Color.Gainsboro;

        private void Set_AimAccount_State()
        {
            if (CBX_Target_Default_Credentials.Checked)
            {
                //Get default Credentials from recpository
                SqlCmd = "select Value from dbo.Parameter where Parameter = 'AIM_Account';";
                // Reads the default account and encrypted password from dbo.Parameter in the
                // application database.
                TXT_Target_AIM_Account.Text = ZalvoNo.SqlCmd.GetString(SqlCmd, App_ConnString);

                SqlCmd = "select Value from dbo.Parameter where Parameter = 'AIM_Password';";
                string EncPassword = ZalvoNo.SqlCmd.GetString(SqlCmd, App_ConnString);
                TXT_Target_AIM_Password.Text = AldeLix.ODSCrypt.DecryptedPassword(EncPassword, AuthCode);
                // Copying into the retype box makes the pair match, so AimAccount_Changed, which
                // fires on these text changes, turns it green.
                TXT_Target_AIM_Retype.Text = TXT_Target_AIM_Password.Text;
            }
            // Unlike AimAccount_Changed, this check needs the account but not a matching retype.
            BTN_Target_Create.Enabled = (TXT_Target_AIM_Account.Text != "" && TXT_Target_AIM_Password.Text != "" && Target_ConnString != "");
        }

        /// <summary>
        /// Appends Txt, then styles the appended range: either flag makes it bold, yellow wins when
        /// both are set, and neither gives Gainsboro. LF line breaks follow, so LF 2 leaves a blank
        /// line.
        /// </summary>
        private void ShowResult(string Txt, bool DoBold, bool DoYellow, short LF)
        {
            int Startpoint = this.TXT_Results.TextLength;
            TXT_Results.AppendText(Txt);
            int Endpoint = TXT_Results.TextLength;
            TXT_Results.Select(Startpoint, Endpoint);

            // Set how to lighlight the Result
            if (DoBold || DoYellow) { TXT_Results.SelectionFont = new Font(TXT_Results.Font, FontStyle.Bold); }
            if (DoBold) { TXT_Results.SelectionColor = ResultAspect_Bold; }
            if (DoYellow) { TXT_Results.SelectionColor = ResultAspect_Hilite; }
            if (DoYellow == false && DoBold == false) { TXT_Results.SelectionColor = ResultAspect_Default; }

            // do any linefeeds
            while (LF-- > 0) { TXT_Results.AppendText("\r\n"); }

            this.TXT_Results.ScrollToCaret();
            // Processes pending messages so each line paints before the next blocking SQL call.
            Application.DoEvents();
        }

        private void BTN_ANY_EnabledChanged(object sender, EventArgs e)
        {
            // Shared by the Save, Test and Create buttons: LemonChiffon when enabled, Transparent
            // when disabled.
            Button SenderButton = (Button)sender;
            if (SenderButton.Enabled) { SenderButton.BackColor = Color.LemonChiffon; }
            else { SenderButton.BackColor = Color.Transparent; }
        }

        #endregion
    }
}
