using System;
using System.Windows.Forms;
using AldeLix;
using ZalvoNo;

namespace AIM_Console
{
    /// <summary>
    /// Shows the details of one target in a read-only grid, and runs an evaluation on request.
    /// </summary>
    public partial class Form_TargetDetails : Form
    {
        private string App_ConnString { get; set; } = "";

        /// <summary>
        /// Set once an evaluation ran, so the caller reloads its target list.
        /// </summary>
        public bool Evaluate_Needed { get; set; }

        public Form_TargetDetails()
        {
            InitializeComponent();
            ODSFormLib.ConfigControlZ(this);
        }

        public DialogResult ShowDialog(string ConString, string InsName)
        {
            App_ConnString = ConString;
            Form_IndexDetails.Display_Details(DGV_Details, ConString, "dbo.up_CON_TgtDetails @InsName", "@InsName", InsName);
            return ShowDialog();
        }

        /// <summary>
        /// Sizes the grid again once it is on screen, as Form_IndexDetails does.
        /// </summary>
        private void Form_TargetDetails_Shown(object sender, EventArgs e)
        {
            DGV_Details.AutoResizeColumns();
        }

        private void BTN_Evaluate_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            TXT_Evaluate.Text = SqlCmd.GetString("dbo.up_CON_Index_Evaluate;", App_ConnString);
            Cursor = Cursors.Default;
            Evaluate_Needed = true;
        }
    }
}
