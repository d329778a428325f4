namespace AldeLix
{
    partial class Form_MessageBox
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
            this.PIC_Icon = new System.Windows.Forms.PictureBox();
            this.TXT_Info = new System.Windows.Forms.TextBox();
            this.LBL_Copy = new System.Windows.Forms.Label();
            this.BTN_Copy = new System.Windows.Forms.Button();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.BTN_Cancel = new System.Windows.Forms.Button();
            this.BTN_Yes = new System.Windows.Forms.Button();
            this.BTN_No = new System.Windows.Forms.Button();
            this.TMR_Close = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Icon)).BeginInit();
            this.SuspendLayout();
            // 
            // PIC_Icon
            // 
            this.PIC_Icon.Location = new System.Drawing.Point(12, 12);
            this.PIC_Icon.Name = "PIC_Icon";
            this.PIC_Icon.Size = new System.Drawing.Size(32, 32);
            this.PIC_Icon.TabIndex = 0;
            this.PIC_Icon.TabStop = false;
            // 
            // TXT_Info
            // 
            this.TXT_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Info.BackColor = System.Drawing.Color.White;
            this.TXT_Info.Location = new System.Drawing.Point(56, 12);
            this.TXT_Info.Multiline = true;
            this.TXT_Info.Name = "TXT_Info";
            this.TXT_Info.ReadOnly = true;
            this.TXT_Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Info.Size = new System.Drawing.Size(412, 128);
            this.TXT_Info.TabIndex = 1;
            this.TXT_Info.TabStop = false;
            // 
            // BTN_Copy
            // 
            this.BTN_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Copy.Location = new System.Drawing.Point(12, 152);
            this.BTN_Copy.Name = "BTN_Copy";
            this.BTN_Copy.Size = new System.Drawing.Size(72, 32);
            this.BTN_Copy.TabIndex = 2;
            this.BTN_Copy.Text = "Copy";
            this.BTN_Copy.UseVisualStyleBackColor = true;
            this.BTN_Copy.Visible = false;
            this.BTN_Copy.Click += new System.EventHandler(this.BTN_Copy_Click);
            // 
            // LBL_Copy
            // 
            this.LBL_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_Copy.Location = new System.Drawing.Point(90, 152);
            this.LBL_Copy.Name = "LBL_Copy";
            this.LBL_Copy.Size = new System.Drawing.Size(220, 32);
            this.LBL_Copy.TabIndex = 3;
            this.LBL_Copy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTN_OK
            // 
            this.BTN_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(396, 152);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(72, 32);
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            this.BTN_OK.Visible = false;
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.Location = new System.Drawing.Point(318, 152);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Size = new System.Drawing.Size(72, 32);
            this.BTN_Cancel.TabIndex = 5;
            this.BTN_Cancel.Text = "Cancel";
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            this.BTN_Cancel.Visible = false;
            // 
            // BTN_Yes
            // 
            this.BTN_Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.BTN_Yes.Location = new System.Drawing.Point(318, 152);
            this.BTN_Yes.Name = "BTN_Yes";
            this.BTN_Yes.Size = new System.Drawing.Size(72, 32);
            this.BTN_Yes.TabIndex = 6;
            this.BTN_Yes.Text = "Yes";
            this.BTN_Yes.UseVisualStyleBackColor = true;
            this.BTN_Yes.Visible = false;
            // 
            // BTN_No
            // 
            this.BTN_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_No.DialogResult = System.Windows.Forms.DialogResult.No;
            this.BTN_No.Location = new System.Drawing.Point(396, 152);
            this.BTN_No.Name = "BTN_No";
            this.BTN_No.Size = new System.Drawing.Size(72, 32);
            this.BTN_No.TabIndex = 7;
            this.BTN_No.Text = "No";
            this.BTN_No.UseVisualStyleBackColor = true;
            this.BTN_No.Visible = false;
            // 
            // TMR_Close
            // 
            this.TMR_Close.Tick += new System.EventHandler(this.TMR_Close_Tick);
            // 
            // Form_MessageBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 196);
            this.Controls.Add(this.PIC_Icon);
            this.Controls.Add(this.TXT_Info);
            this.Controls.Add(this.BTN_Copy);
            this.Controls.Add(this.LBL_Copy);
            this.Controls.Add(this.BTN_Cancel);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_Yes);
            this.Controls.Add(this.BTN_No);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Icon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.PictureBox PIC_Icon;
        protected System.Windows.Forms.TextBox TXT_Info;
        protected System.Windows.Forms.Label LBL_Copy;
        protected System.Windows.Forms.Button BTN_Copy;
        protected System.Windows.Forms.Button BTN_OK;
        protected System.Windows.Forms.Button BTN_Cancel;
        protected System.Windows.Forms.Button BTN_Yes;
        protected System.Windows.Forms.Button BTN_No;
        protected System.Windows.Forms.Timer TMR_Close;
    }
}
