using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using AldeLix;

namespace AIM_Console
{
    /// <summary>
    /// Shows the details of one index, as the repository lists them, in a read-only grid.
    /// </summary>
    public partial class Form_IndexDetails : Form
    {
        public Form_IndexDetails()
        {
            InitializeComponent();
            ODSFormLib.ConfigControlZ(this);
        }

        public DialogResult ShowDialog(string ConString, string IdxGuid)
        {
            Display_Details(DGV_Details, ConString, "dbo.up_CON_IdxDetails @IdxGuid", "@IdxGuid", IdxGuid);
            return ShowDialog();
        }

        /// <summary>
        /// Under Mono a grid filled before its dialog shows keeps its columns as wide as their
        /// headers; they are sized again once the grid is on screen.
        /// </summary>
        private void Form_IndexDetails_Shown(object sender, EventArgs e)
        {
            DGV_Details.AutoResizeColumns();
        }

        /// <summary>
        /// Fills the grid with the rows of a details procedure that takes one parameter; a failure
        /// shows the error box and leaves the grid empty.
        /// </summary>
        internal static void Display_Details(DataGridView DGV, string ConString, string Sql, string ParamName, string Value)
        {
            try
            {
                using (SqlConnection dbConn = new SqlConnection(ConString))
                {
                    using (SqlCommand dbCmd = new SqlCommand(Sql, dbConn))
                    {
                        dbCmd.Parameters.AddWithValue(ParamName, Value ?? "");
                        using (SqlDataAdapter dba = new SqlDataAdapter(dbCmd))
                        {
                            DataTable dbT = new DataTable();
                            dba.Fill(dbT);
                            DGV.DataSource = dbT;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ODSFormLib.Show_ErrorBox(ex.Source, ex.Message);
            }
        }
    }
}
