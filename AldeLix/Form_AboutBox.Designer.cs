namespace AldeLix
{
    partial class Form_AboutBox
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
            this.LBL_Product = new System.Windows.Forms.Label();
            this.LBL_Version = new System.Windows.Forms.Label();
            this.LBL_DatabaseVersion = new System.Windows.Forms.Label();
            this.LBL_Copyright = new System.Windows.Forms.Label();
            this.BTN_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_Product
            // 
            this.LBL_Product.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.LBL_Product.Location = new System.Drawing.Point(12, 12);
            this.LBL_Product.Name = "LBL_Product";
            this.LBL_Product.Size = new System.Drawing.Size(376, 28);
            this.LBL_Product.TabIndex = 0;
            // 
            // LBL_Version
            // 
            this.LBL_Version.Location = new System.Drawing.Point(12, 48);
            this.LBL_Version.Name = "LBL_Version";
            this.LBL_Version.Size = new System.Drawing.Size(376, 20);
            this.LBL_Version.TabIndex = 1;
            // 
            // LBL_DatabaseVersion
            // 
            this.LBL_DatabaseVersion.Location = new System.Drawing.Point(12, 72);
            this.LBL_DatabaseVersion.Name = "LBL_DatabaseVersion";
            this.LBL_DatabaseVersion.Size = new System.Drawing.Size(376, 20);
            this.LBL_DatabaseVersion.TabIndex = 2;
            // 
            // LBL_Copyright
            // 
            this.LBL_Copyright.Location = new System.Drawing.Point(12, 96);
            this.LBL_Copyright.Name = "LBL_Copyright";
            this.LBL_Copyright.Size = new System.Drawing.Size(376, 20);
            this.LBL_Copyright.TabIndex = 3;
            // 
            // BTN_OK
            // 
            this.BTN_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_OK.Location = new System.Drawing.Point(316, 128);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(72, 32);
            this.BTN_OK.TabIndex = 4;
            this.BTN_OK.Text = "OK";
            this.BTN_OK.UseVisualStyleBackColor = true;
            // 
            // Form_AboutBox
            // 
            this.AcceptButton = this.BTN_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_OK;
            this.ClientSize = new System.Drawing.Size(400, 172);
            this.Controls.Add(this.LBL_Product);
            this.Controls.Add(this.LBL_Version);
            this.Controls.Add(this.LBL_DatabaseVersion);
            this.Controls.Add(this.LBL_Copyright);
            this.Controls.Add(this.BTN_OK);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label LBL_Product;
        private System.Windows.Forms.Label LBL_Version;
        private System.Windows.Forms.Label LBL_DatabaseVersion;
        private System.Windows.Forms.Label LBL_Copyright;
        private System.Windows.Forms.Button BTN_OK;
    }
}
