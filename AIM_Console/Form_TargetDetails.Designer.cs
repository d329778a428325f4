namespace AIM_Console
{
    partial class Form_TargetDetails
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
            this.BTN_Evaluate = new System.Windows.Forms.Button();
            this.TXT_Evaluate = new System.Windows.Forms.TextBox();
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
            this.DGV_Details.Size = new System.Drawing.Size(576, 272);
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
            // TXT_Evaluate
            // 
            this.TXT_Evaluate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Evaluate.BackColor = System.Drawing.Color.White;
            this.TXT_Evaluate.Location = new System.Drawing.Point(12, 292);
            this.TXT_Evaluate.Multiline = true;
            this.TXT_Evaluate.Name = "TXT_Evaluate";
            this.TXT_Evaluate.ReadOnly = true;
            this.TXT_Evaluate.Size = new System.Drawing.Size(576, 56);
            this.TXT_Evaluate.TabIndex = 2;
            // 
            // BTN_Evaluate
            // 
            this.BTN_Evaluate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Evaluate.Location = new System.Drawing.Point(12, 356);
            this.BTN_Evaluate.Name = "BTN_Evaluate";
            this.BTN_Evaluate.Size = new System.Drawing.Size(72, 32);
            this.BTN_Evaluate.TabIndex = 3;
            this.BTN_Evaluate.Text = "Evaluate";
            this.BTN_Evaluate.UseVisualStyleBackColor = true;
            this.BTN_Evaluate.Click += new System.EventHandler(this.BTN_Evaluate_Click);
            // 
            // Form_TargetDetails
            // 
            this.AcceptButton = this.BTN_Close;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_Close;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.DGV_Details);
            this.Controls.Add(this.BTN_Close);
            this.Controls.Add(this.TXT_Evaluate);
            this.Controls.Add(this.BTN_Evaluate);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "Form_TargetDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Target Details";
            this.Shown += new System.EventHandler(this.Form_TargetDetails_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Details)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_Details;
        private System.Windows.Forms.Button BTN_Close;
        private System.Windows.Forms.Button BTN_Evaluate;
        private System.Windows.Forms.TextBox TXT_Evaluate;
    }
}
