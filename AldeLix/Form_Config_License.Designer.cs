namespace AldeLix
{
    partial class Form_Config_License
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Config_License));
            this.label3 = new System.Windows.Forms.Label();
            this.BTN_Reset = new System.Windows.Forms.Button();
            this.BTN_Paste = new System.Windows.Forms.Button();
            this.PCK_ValidUntil = new System.Windows.Forms.DateTimePicker();
            this.TXT_RegCode = new System.Windows.Forms.MaskedTextBox();
            this.BTN_Save = new System.Windows.Forms.Button();
            this.label_RegCode = new System.Windows.Forms.Label();
            this.label_ValidUntil = new System.Windows.Forms.Label();
            this.BTN_Exit = new System.Windows.Forms.Button();
            this.toolStripStatusLabel_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip_License = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.DGV_LicenseInfo = new System.Windows.Forms.DataGridView();
            this.BTN_Quote = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.BTN_Info = new System.Windows.Forms.Button();
            this.BTN_Data = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.TXT_LicenseType = new System.Windows.Forms.TextBox();
            this.statusStrip_License.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_LicenseInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(384, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "License Type";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTN_Reset
            // 
            this.BTN_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Reset.Location = new System.Drawing.Point(408, 240);
            this.BTN_Reset.Name = "BTN_Reset";
            this.BTN_Reset.Size = new System.Drawing.Size(72, 32);
            this.BTN_Reset.TabIndex = 12;
            this.BTN_Reset.Text = "Reset";
            this.toolTip1.SetToolTip(this.BTN_Reset, "Reset License (know what you\'re doing!)");
            this.BTN_Reset.UseVisualStyleBackColor = true;
            this.BTN_Reset.Click += new System.EventHandler(this.BTN_Reset_Click);
            // 
            // BTN_Paste
            // 
            this.BTN_Paste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Paste.Location = new System.Drawing.Point(568, 200);
            this.BTN_Paste.Name = "BTN_Paste";
            this.BTN_Paste.Size = new System.Drawing.Size(72, 32);
            this.BTN_Paste.TabIndex = 11;
            this.BTN_Paste.Text = "Paste";
            this.toolTip1.SetToolTip(this.BTN_Paste, "Paste Registration Code from Clipboard");
            this.BTN_Paste.UseVisualStyleBackColor = true;
            this.BTN_Paste.Click += new System.EventHandler(this.BTN_Paste_Click);
            // 
            // PCK_ValidUntil
            // 
            this.PCK_ValidUntil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PCK_ValidUntil.CustomFormat = "";
            this.PCK_ValidUntil.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PCK_ValidUntil.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PCK_ValidUntil.Location = new System.Drawing.Point(504, 40);
            this.PCK_ValidUntil.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.PCK_ValidUntil.Name = "PCK_ValidUntil";
            this.PCK_ValidUntil.Size = new System.Drawing.Size(136, 25);
            this.PCK_ValidUntil.TabIndex = 4;
            this.PCK_ValidUntil.ValueChanged += new System.EventHandler(this.Generic_Input_Changed);
            this.PCK_ValidUntil.Enter += new System.EventHandler(this.PCK_ValidUntil_Enter);
            // 
            // TXT_RegCode
            // 
            this.TXT_RegCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_RegCode.BackColor = System.Drawing.Color.LightSalmon;
            this.TXT_RegCode.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TXT_RegCode.Location = new System.Drawing.Point(504, 72);
            this.TXT_RegCode.Mask = "AAAA-AAAA-AAAA-AAAA";
            this.TXT_RegCode.Name = "TXT_RegCode";
            this.TXT_RegCode.Size = new System.Drawing.Size(136, 25);
            this.TXT_RegCode.TabIndex = 6;
            this.TXT_RegCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TXT_RegCode.TextChanged += new System.EventHandler(this.Generic_Input_Changed);
            this.TXT_RegCode.Enter += new System.EventHandler(this.TXT_RegCode_Enter);
            // 
            // BTN_Save
            // 
            this.BTN_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Save.Enabled = false;
            this.BTN_Save.Location = new System.Drawing.Point(488, 240);
            this.BTN_Save.Name = "BTN_Save";
            this.BTN_Save.Size = new System.Drawing.Size(72, 32);
            this.BTN_Save.TabIndex = 13;
            this.BTN_Save.Text = "Save";
            this.toolTip1.SetToolTip(this.BTN_Save, "Save License data");
            this.BTN_Save.UseVisualStyleBackColor = true;
            this.BTN_Save.Click += new System.EventHandler(this.BTN_Save_Click);
            // 
            // label_RegCode
            // 
            this.label_RegCode.AutoSize = true;
            this.label_RegCode.Location = new System.Drawing.Point(384, 72);
            this.label_RegCode.Name = "label_RegCode";
            this.label_RegCode.Size = new System.Drawing.Size(113, 17);
            this.label_RegCode.TabIndex = 5;
            this.label_RegCode.Text = "Registration Code";
            this.label_RegCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ValidUntil
            // 
            this.label_ValidUntil.AutoSize = true;
            this.label_ValidUntil.Location = new System.Drawing.Point(384, 41);
            this.label_ValidUntil.Name = "label_ValidUntil";
            this.label_ValidUntil.Size = new System.Drawing.Size(66, 17);
            this.label_ValidUntil.TabIndex = 3;
            this.label_ValidUntil.Text = "Valid Until";
            this.label_ValidUntil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTN_Exit
            // 
            this.BTN_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_Exit.Location = new System.Drawing.Point(568, 240);
            this.BTN_Exit.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_Exit.Name = "BTN_Exit";
            this.BTN_Exit.Size = new System.Drawing.Size(72, 32);
            this.BTN_Exit.TabIndex = 14;
            this.BTN_Exit.Text = "Exit";
            this.BTN_Exit.UseVisualStyleBackColor = true;
            this.BTN_Exit.Click += new System.EventHandler(this.BTN_Exit_Click);
            // 
            // toolStripStatusLabel_Status
            // 
            this.toolStripStatusLabel_Status.ForeColor = System.Drawing.Color.Navy;
            this.toolStripStatusLabel_Status.Name = "toolStripStatusLabel_Status";
            this.toolStripStatusLabel_Status.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel_Status.Text = "...";
            // 
            // statusStrip_License
            // 
            this.statusStrip_License.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip_License.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.statusStrip_License.Location = new System.Drawing.Point(0, 283);
            this.statusStrip_License.Name = "statusStrip_License";
            this.statusStrip_License.Size = new System.Drawing.Size(649, 22);
            this.statusStrip_License.SizingGrip = false;
            this.statusStrip_License.TabIndex = 15;
            // 
            // StatusLabel
            // 
            this.StatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.StatusLabel.ForeColor = System.Drawing.Color.Blue;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(19, 17);
            this.StatusLabel.Text = "....";
            // 
            // DGV_LicenseInfo
            // 
            this.DGV_LicenseInfo.AllowUserToAddRows = false;
            this.DGV_LicenseInfo.AllowUserToDeleteRows = false;
            this.DGV_LicenseInfo.AllowUserToResizeColumns = false;
            this.DGV_LicenseInfo.AllowUserToResizeRows = false;
            this.DGV_LicenseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_LicenseInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_LicenseInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DGV_LicenseInfo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.DGV_LicenseInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_LicenseInfo.Location = new System.Drawing.Point(8, 8);
            this.DGV_LicenseInfo.MultiSelect = false;
            this.DGV_LicenseInfo.Name = "DGV_LicenseInfo";
            this.DGV_LicenseInfo.ReadOnly = true;
            this.DGV_LicenseInfo.RowHeadersVisible = false;
            this.DGV_LicenseInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGV_LicenseInfo.Size = new System.Drawing.Size(361, 184);
            this.DGV_LicenseInfo.TabIndex = 0;
            this.DGV_LicenseInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_LicenseInfo_CellFormatting);
            // 
            // BTN_Quote
            // 
            this.BTN_Quote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Quote.Location = new System.Drawing.Point(88, 240);
            this.BTN_Quote.Name = "BTN_Quote";
            this.BTN_Quote.Size = new System.Drawing.Size(72, 32);
            this.BTN_Quote.TabIndex = 9;
            this.BTN_Quote.Text = "Quote";
            this.toolTip1.SetToolTip(this.BTN_Quote, "Open a quotation request in my mail client");
            this.BTN_Quote.UseVisualStyleBackColor = true;
            this.BTN_Quote.Click += new System.EventHandler(this.BTN_Quote_Click);
            // 
            // BTN_Info
            // 
            this.BTN_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Info.Location = new System.Drawing.Point(8, 240);
            this.BTN_Info.Name = "BTN_Info";
            this.BTN_Info.Size = new System.Drawing.Size(72, 32);
            this.BTN_Info.TabIndex = 8;
            this.BTN_Info.Text = "Info";
            this.toolTip1.SetToolTip(this.BTN_Info, "Show me info about a getting a quotation");
            this.BTN_Info.UseVisualStyleBackColor = true;
            this.BTN_Info.Click += new System.EventHandler(this.BTN_Info_Click);
            // 
            // BTN_Data
            // 
            this.BTN_Data.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Data.Location = new System.Drawing.Point(168, 240);
            this.BTN_Data.Name = "BTN_Data";
            this.BTN_Data.Size = new System.Drawing.Size(72, 32);
            this.BTN_Data.TabIndex = 10;
            this.BTN_Data.Text = "Data";
            this.toolTip1.SetToolTip(this.BTN_Data, "Copy relevant data for a quotation request to clipboard");
            this.BTN_Data.UseVisualStyleBackColor = true;
            this.BTN_Data.Click += new System.EventHandler(this.BTN_Data_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(8, 200);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 32);
            this.button1.TabIndex = 7;
            this.button1.Text = "Copy";
            this.toolTip1.SetToolTip(this.button1, "Copy Product Code to clipboard");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.BTN_Copy_Click);
            // 
            // TXT_LicenseType
            // 
            this.TXT_LicenseType.Location = new System.Drawing.Point(504, 8);
            this.TXT_LicenseType.Name = "TXT_LicenseType";
            this.TXT_LicenseType.Size = new System.Drawing.Size(136, 25);
            this.TXT_LicenseType.TabIndex = 16;
            this.TXT_LicenseType.TextChanged += new System.EventHandler(this.Generic_Input_Changed);
            // 
            // Form_Config_License
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_Exit;
            this.ClientSize = new System.Drawing.Size(649, 305);
            this.Controls.Add(this.TXT_LicenseType);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BTN_Data);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BTN_Exit);
            this.Controls.Add(this.BTN_Info);
            this.Controls.Add(this.BTN_Reset);
            this.Controls.Add(this.BTN_Paste);
            this.Controls.Add(this.PCK_ValidUntil);
            this.Controls.Add(this.BTN_Quote);
            this.Controls.Add(this.TXT_RegCode);
            this.Controls.Add(this.BTN_Save);
            this.Controls.Add(this.DGV_LicenseInfo);
            this.Controls.Add(this.label_RegCode);
            this.Controls.Add(this.label_ValidUntil);
            this.Controls.Add(this.statusStrip_License);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(665, 344);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(665, 344);
            this.Name = "Form_Config_License";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configure License";
            this.Load += new System.EventHandler(this.Form_Config_License_Load);
            this.Shown += new System.EventHandler(this.Form_License_Shown);
            this.Leave += new System.EventHandler(this.Form_License_Leave);
            this.statusStrip_License.ResumeLayout(false);
            this.statusStrip_License.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_LicenseInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string App_ConnString;

        private System.Windows.Forms.MaskedTextBox TXT_RegCode;
        private System.Windows.Forms.Button BTN_Save;
        private System.Windows.Forms.Label label_RegCode;
        private System.Windows.Forms.Label label_ValidUntil;
        private System.Windows.Forms.DateTimePicker PCK_ValidUntil;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Status;
        private System.Windows.Forms.StatusStrip statusStrip_License;
        private System.Windows.Forms.DataGridView DGV_LicenseInfo;
        private System.Windows.Forms.Button BTN_Exit;
        private System.Windows.Forms.Button BTN_Quote;
        private System.Windows.Forms.Button BTN_Reset;
        private System.Windows.Forms.Button BTN_Paste;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BTN_Info;
        private System.Windows.Forms.Button BTN_Data;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox TXT_LicenseType;
    }
}
