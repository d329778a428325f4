/*
 * Shows the stored license rows in a grid and lets the user edit the license type, valid-until
 * date and registration code, which are written back through a stored procedure.
 * ShowDialog(string) stores the connection string that every query here uses. ShowData reloads the
 * grid and the editable fields when the form is shown and again after a save or reset. Each edit
 * goes through Input_Changed, which turns Save on only when all inputs are filled in. The Exit and
 * Leave handlers read BTN_Save.Enabled as the mark of unsaved changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace AldeLix
{
    public partial class Form_Config_License : Form
    {
        public Form_Config_License()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the connection string before the modal loop starts, so it is already set when the
        /// Load and Shown handlers run.
        /// </summary>
        public DialogResult ShowDialog(string ConString)
        {
            this.App_ConnString = ConString;

            return base.ShowDialog();
        }

        private void BTN_Save_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void SaveChanges()
        {
            string name = TXT_LicenseType.Text;
            // The date is sent as yyyyMMdd, the format ShowData later parses back; for example, 5
            // March 2031 becomes "20310305".
            string validUntil = PCK_ValidUntil.Value.ToString("yyyyMMdd");
            string regCode = TXT_RegCode.Text;

            // Single quotes are doubled so the values stay inside their SQL string literals, so
            // it's becomes it''s. Only a result of 1 counts as success; any other value goes to
            // the error branch.
            int result = ODSFormLib.SQL_IntResult("dbo.up_CON_License_Update '" + name.Replace("'", "''") + "','" + validUntil + "','" + regCode.Replace("'", "''") + "'", App_ConnString, true);

            if (result == 1)
            {
                ODSFormLib.Show_InfoBox("License Updated");
                StatusLabel.Text = "License Updated";
                BTN_Save.BackColor = Color.Transparent;
                // Turning Save off also clears the unsaved-changes mark, so Exit will not ask
                // again.
                BTN_Save.Enabled = false;
                BTN_Exit.Focus();
            }
            else
            {
                // Failure
                ODSFormLib.Show_ErrorBox("Incorrect License Parameters");
                StatusLabel.Text = "License Error";
            }

            // Runs after both outcomes so the grid and fields show what the database now holds.
            ShowData();
        }

        private void ShowData()
        {
            try
            {
                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(App_ConnString))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("dbo.up_CON_License_List", con))
                    {
                        // A batch that starts with a bare procedure name is run by SQL Server as a
                        // call to that procedure.
                        cmd.CommandType = CommandType.Text;

                        using (System.Data.SqlClient.SqlDataAdapter dA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            using (DataTable dataTable = new DataTable())
                            {
                                dA.Fill(dataTable);
                                
                                this.DGV_LicenseInfo.DataSource = dataTable;
                            }
                        }
                    }
                }

                // The license type and date are read back into the editors so they match the
                // stored values, not the last edit.
                TXT_LicenseType.Text = ODSFormLib.SQL_StringResult("select Value from dbo.License where Item = 'LicenseType';", App_ConnString, true);

                // ParseExact accepts only exactly yyyyMMdd. Any other stored text, or a date past
                // the picker's MaxDate, throws. The catch then shows the error, and the picker
                // keeps its previous value.
                DateTime validUntil = DateTime.ParseExact(ODSFormLib.SQL_StringResult("select Value from dbo.License where Item = 'ValidUntil';", App_ConnString, true), "yyyyMMdd",
                    System.Globalization.CultureInfo.InvariantCulture);
                
                PCK_ValidUntil.Value = validUntil;
            }
            catch (Exception e)
            {
                ODSFormLib.Show_ErrorBox(e.Message + Environment.NewLine + Environment.NewLine + e.Source);
            }

            // Runs whether or not loading failed.
            this.toolStripStatusLabel_Status.Text = "";

            // Setting FirstDisplayedCell to null does nothing on .NET and throws under Mono, so it
            // is left out.
            this.DGV_LicenseInfo.ClearSelection();
            StatusLabel.Text = "";
        }

        private void PCK_ValidUntil_Enter(object sender, EventArgs e)
        {
            StatusLabel.Text = "";
        }

        private void TXT_RegCode_Enter(object sender, EventArgs e)
        {
            StatusLabel.Text = "";
        }

        private void Form_License_Leave(object sender, EventArgs e)
        {
            // Save is enabled only after a complete edit that has not been saved.
            if ((this.BTN_Save.Enabled))
            {
                // Ask if Changes may be saved
                if (ODSFormLib.Show_YesNoWarningBox("There are unsaved changes, do you want to save those?") == DialogResult.Yes)
                { SaveChanges(); }
                // Turned off after either answer, so the question is asked only once.
                this.BTN_Save.Enabled = false;
            }

            this.toolStripStatusLabel_Status.Text = "";
        }

        private void Form_License_Shown(object sender, EventArgs e)
        {
            ShowData();
        }

        private void Generic_Input_Changed(object sender, EventArgs e)
        {
            Input_Changed();
        }

        private void Input_Changed()
        {
            // If a registration code, a license type and a valid until date are filled in.
            if ((this.TXT_RegCode.MaskCompleted) && (TXT_LicenseType.Text != "") && PCK_ValidUntil.Value.ToString() != "")
            {
                this.TXT_RegCode.BackColor = Color.PaleGreen;
                this.BTN_Save.BackColor = Color.LemonChiffon;
                this.BTN_Save.Enabled = true;
            }
            else
            {
                this.TXT_RegCode.BackColor = Color.LightSalmon;
                this.BTN_Save.BackColor = Color.Transparent;
                this.BTN_Save.Enabled = false;
            }
        }

        private void DGV_LicenseInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Fires once for each cell drawn and colours the first column of that cell's row.
            this.DGV_LicenseInfo.Rows[e.RowIndex].Cells[0].Style.BackColor = Color.WhiteSmoke;
        }

        private void BTN_Info_Click(object sender, EventArgs e)
        {
            string info = "N.B.: Healthcare and non-profit organizations are entitled to a discount." + Environment.NewLine + Environment.NewLine;
            info += "You can request a Quotation using the [Quote] button." + Environment.NewLine + Environment.NewLine;
            info += "When you do, your mail client will open a new mail with available data." + Environment.NewLine + Environment.NewLine;
            info += "If there is no mail client on this computer, you can use the [Copy] button to copy this data to the clipboard to save it and create an email some other way." + Environment.NewLine + Environment.NewLine;
            info += "Please fill in all details in the email and feel free to add any additional information or questions before sending it.";

            ODSFormLib.Show_InfoBox(info);
            StatusLabel.Text = "Quotation info showed";
        }

        private void BTN_Quote_Click(object sender, EventArgs e)
        {
            var con_info = ODSFormLib.SQL_StringResult("dbo.up_CON_License_GetQuotationInfo_Text", App_ConnString, true) + Environment.NewLine;

            // The subject and the database text go into a mailto URI. EscapeUriString then
            // percent-encodes the spaces and line breaks, and Process.Start passes the URI to the
            // system's default mail handler.
            string mailto = string.Format("mailto:{0}?Subject={1}&Body={2}",
                    "quote@licensing.example",
                    "A.I.M. License Quotation Request",
                    con_info);

            mailto = Uri.EscapeUriString(mailto);

            System.Diagnostics.Process.Start(mailto);
            StatusLabel.Text = "Quotation data pasted into mail";
        }

        private void BTN_Reset_Click(object sender, EventArgs e)
        {
            if (ODSFormLib.Show_YesNoWarningBox("A reset erases the current License, are you sure you want to do this?") == DialogResult.Yes)
            {
                // The returned string is ignored; ShowData reloads whatever the reset left behind.
                ODSFormLib.SQL_StringResult("dbo.up_CON_License_Reset;", App_ConnString, true);
                ShowData();
                StatusLabel.Text = "License Reset";
            }
        }

        private void BTN_Paste_Click(object sender, EventArgs e)
        {
            // The pasted text passes through the mask. The resulting TextChanged runs
            // Input_Changed, which recolours the box.
            TXT_RegCode.Text = Clipboard.GetText();
            StatusLabel.Text = "Registration Code pasted";
        }

        private void BTN_Data_Click(object sender, EventArgs e)
        {
            var con_info = ODSFormLib.SQL_StringResult("dbo.up_CON_License_GetQuotationInfo_Text", App_ConnString, true) + Environment.NewLine;

            // A line break is always added to con_info, so SetText never receives an empty string
            // here.
            Clipboard.SetText(con_info);
            StatusLabel.Text = "Quotation data was copied to clipboard";
        }

        private void BTN_Exit_Click(object sender, EventArgs e)
        {
            if (BTN_Save.Enabled)
            {
                // Save is enabled only when the inputs are complete, so saving here sends a full
                // set of values.
                if (ODSFormLib.Show_YesNoWarningBox("One or more values were modified, do you want to save the Licence?") == DialogResult.Yes)
                { SaveChanges(); }
            }

            Close();
        }

        private void Form_Config_License_Load(object sender, EventArgs e)
        {
            System.Threading.Thread currentThread = System.Threading.Thread.CurrentThread;
            // Only the exact name nl-NL matches, so other cultures, such as nl-BE, keep the Short
            // format.
            if (currentThread.CurrentCulture.Name == "nl-NL")
            {
                // Verander de datuminvoer naar het Nederlandse formaat
                PCK_ValidUntil.Format = DateTimePickerFormat.Custom;
                PCK_ValidUntil.CustomFormat = "dd-MM-yyyy";
            }
        }

        private void BTN_Copy_Click(object sender, EventArgs e)
        {
            // The product code is read from the database on every click, not cached.
            string productCode = ODSFormLib.SQL_StringResult("select Value from dbo.License where Item = 'ProductCode';", App_ConnString, true);
            Clipboard.SetText(productCode);
            StatusLabel.Text = "Product Code was copied to clipboard";
        }
    }
}
