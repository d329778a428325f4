using System;
using System.Windows.Forms;

namespace AldeLix
{
    /// <summary>
    /// Product name and version of the running program, the database version stamp it is given,
    /// and the copyright from CopyrightFrom to this year.
    /// </summary>
    public partial class Form_AboutBox : Form
    {
        public Form_AboutBox()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(string DatabaseVersion, int CopyrightFrom)
        {
            LBL_Product.Text = Application.ProductName;
            LBL_Version.Text = "Version " + Application.ProductVersion;
            LBL_DatabaseVersion.Text = "Database version " + DatabaseVersion;
            LBL_Copyright.Text = "\u00A9 " + CopyrightFrom.ToString() + "\u2013" + DateTime.Now.Year.ToString();
            return ShowDialog();
        }
    }
}
