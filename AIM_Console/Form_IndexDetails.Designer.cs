namespace AIM_Console
{
    partial class Form_IndexDetails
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
            this.DGV_Details = new System.Windows.Forms.DataGridView();
            this.BTN_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Details)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_Details
            // 
            this.DGV_Details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV_Details.Location = new System.Drawing.Point(12, 12);
            this.DGV_Details.Name = "DGV_Details";
            this.DGV_Details.RowHeadersVisible = false;
            this.DGV_Details.Size = new System.Drawing.Size(576, 336);
            this.DGV_Details.TabIndex = 0;
            // 
            // BTN_Close
            // 
            this.BTN_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_Close.Location = new System.Drawing.Point(516, 356);
            this.BTN_Close.Name = "BTN_Close";
            this.BTN_Close.Size = new System.Drawing.Size(72, 32);
            this.BTN_Close.TabIndex = 1;
            this.BTN_Close.Text = "Close";
            this.BTN_Close.UseVisualStyleBackColor = true;
            // 
            // Form_IndexDetails
            // 
            this.AcceptButton = this.BTN_Close;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_Close;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.DGV_Details);
            this.Controls.Add(this.BTN_Close);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "Form_IndexDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Index Details";
            this.Shown += new System.EventHandler(this.Form_IndexDetails_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Details)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_Details;
        private System.Windows.Forms.Button BTN_Close;
    }
}
