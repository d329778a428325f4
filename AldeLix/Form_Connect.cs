using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AldeLix
{
    /// <summary>
    /// Asks for an instance, the authentication and the database, and tests the connection once.
    /// The chosen values are left in the static BOX_ members; an empty BOX_ConnectString means
    /// that the dialog was cancelled.
    /// </summary>
    public partial class Form_Connect : Form
    {
        public static string BOX_ConnectString { get; set; } = "";
        public static string BOX_DtbName { get; set; } = "";
        public static string BOX_InsName { get; set; } = "";

        public Form_Connect()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(string Info, string DtbName, bool DtbSelect)
        {
            Text = Info;
            TXT_DtbName.Text = DtbName;
            TXT_DtbName.ReadOnly = !DtbSelect;
            return ShowDialog();
        }

        /// <summary>
        /// Login and password only count without Windows authentication, and Connect needs an
        /// instance.
        /// </summary>
        private void Input_Changed(object sender, EventArgs e)
        {
            TXT_Login.Enabled = !CBX_Windows_Authentication.Checked;
            TXT_Password.Enabled = !CBX_Windows_Authentication.Checked;
            BTN_Connect.Enabled = TXT_InsName.Text != "";
        }

        private void BTN_Connect_Click(object sender, EventArgs e)
        {
            SqlConnectionStringBuilder Builder = new SqlConnectionStringBuilder { DataSource = TXT_InsName.Text, InitialCatalog = TXT_DtbName.Text };
            if (CBX_Windows_Authentication.Checked)
            { Builder.IntegratedSecurity = true; }
            else
            { Builder.UserID = TXT_Login.Text; Builder.Password = TXT_Password.Text; }
            try
            {
                using (SqlConnection Conn = new SqlConnection(Builder.ConnectionString))
                {
                    Conn.Open();
                }
            }
            catch (Exception ex)
            {
                // The dialog stays open, so the entries can be corrected.
                ODSFormLib.Show_ErrorBox(ex.Source, ex.Message);
                return;
            }
            BOX_ConnectString = Builder.ConnectionString;
            BOX_InsName = TXT_InsName.Text;
            BOX_DtbName = TXT_DtbName.Text;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel, Escape and the close box all leave an empty connect string.
        /// </summary>
        private void Form_Connect_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                BOX_ConnectString = "";
            }
        }
    }
}
