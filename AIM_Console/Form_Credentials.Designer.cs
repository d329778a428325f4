namespace AIM_Console
{
    partial class Form_Credentials
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox TXT_Setting_NoPassword;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox TXT_Setting_AIM_Retype;
        private System.Windows.Forms.TextBox TXT_Setting_AIM_Password;
        private System.Windows.Forms.TextBox TXT_Setting_AIM_Account;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button BTN_Save_Settings;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TXT_Setting_NoPassword = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.TXT_Setting_AIM_Retype = new System.Windows.Forms.TextBox();
            this.TXT_Setting_AIM_Password = new System.Windows.Forms.TextBox();
            this.TXT_Setting_AIM_Account = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.BTN_Save_Settings = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TXT_Setting_NoPassword
            // 
            this.TXT_Setting_NoPassword.BackColor = System.Drawing.Color.LightSalmon;
            this.TXT_Setting_NoPassword.Enabled = false;
            this.TXT_Setting_NoPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TXT_Setting_NoPassword.Location = new System.Drawing.Point(8, 72);
            this.TXT_Setting_NoPassword.Margin = new System.Windows.Forms.Padding(4);
            this.TXT_Setting_NoPassword.Name = "TXT_Setting_NoPassword";
            this.TXT_Setting_NoPassword.Size = new System.Drawing.Size(352, 25);
            this.TXT_Setting_NoPassword.TabIndex = 42;
            this.TXT_Setting_NoPassword.Text = "Password should not be blank";
            this.TXT_Setting_NoPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(9, 72);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(111, 24);
            this.label21.TabIndex = 41;
            this.label21.Text = "Retype password";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Setting_AIM_Retype
            // 
            this.TXT_Setting_AIM_Retype.BackColor = System.Drawing.Color.PaleGreen;
            this.TXT_Setting_AIM_Retype.Location = new System.Drawing.Point(128, 72);
            this.TXT_Setting_AIM_Retype.Margin = new System.Windows.Forms.Padding(4);
            this.TXT_Setting_AIM_Retype.Name = "TXT_Setting_AIM_Retype";
            this.TXT_Setting_AIM_Retype.PasswordChar = '●';
            this.TXT_Setting_AIM_Retype.Size = new System.Drawing.Size(233, 25);
            this.TXT_Setting_AIM_Retype.TabIndex = 40;
            this.TXT_Setting_AIM_Retype.TextChanged += new System.EventHandler(this.TXT_Setting_AIM_Account_TextChanged);
            // 
            // TXT_Setting_AIM_Password
            // 
            this.TXT_Setting_AIM_Password.Location = new System.Drawing.Point(128, 40);
            this.TXT_Setting_AIM_Password.Margin = new System.Windows.Forms.Padding(4);
            this.TXT_Setting_AIM_Password.Name = "TXT_Setting_AIM_Password";
            this.TXT_Setting_AIM_Password.PasswordChar = '●';
            this.TXT_Setting_AIM_Password.Size = new System.Drawing.Size(233, 25);
            this.TXT_Setting_AIM_Password.TabIndex = 39;
            this.TXT_Setting_AIM_Password.TextChanged += new System.EventHandler(this.TXT_Setting_AIM_Account_TextChanged);
            // 
            // TXT_Setting_AIM_Account
            // 
            this.TXT_Setting_AIM_Account.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.TXT_Setting_AIM_Account.Location = new System.Drawing.Point(128, 8);
            this.TXT_Setting_AIM_Account.Margin = new System.Windows.Forms.Padding(4);
            this.TXT_Setting_AIM_Account.Name = "TXT_Setting_AIM_Account";
            this.TXT_Setting_AIM_Account.Size = new System.Drawing.Size(233, 25);
            this.TXT_Setting_AIM_Account.TabIndex = 38;
            this.TXT_Setting_AIM_Account.Text = "AIM_Target_Connector";
            this.TXT_Setting_AIM_Account.TextChanged += new System.EventHandler(this.TXT_Setting_AIM_Account_TextChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(9, 40);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 24);
            this.label20.TabIndex = 37;
            this.label20.Text = "A.I.M. password";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(9, 8);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 24);
            this.label19.TabIndex = 36;
            this.label19.Text = "A.I.M. account";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BTN_Save_Settings
            // 
            this.BTN_Save_Settings.Enabled = false;
            this.BTN_Save_Settings.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BTN_Save_Settings.Location = new System.Drawing.Point(288, 104);
            this.BTN_Save_Settings.Margin = new System.Windows.Forms.Padding(4);
            this.BTN_Save_Settings.Name = "BTN_Save_Settings";
            this.BTN_Save_Settings.Size = new System.Drawing.Size(72, 24);
            this.BTN_Save_Settings.TabIndex = 35;
            this.BTN_Save_Settings.Text = "Save";
            this.BTN_Save_Settings.UseVisualStyleBackColor = true;
            this.BTN_Save_Settings.Click += new System.EventHandler(this.BTN_Save_Settings_Click);
            // 
            // Form_Credentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 137);
            this.Controls.Add(this.TXT_Setting_NoPassword);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.TXT_Setting_AIM_Retype);
            this.Controls.Add(this.TXT_Setting_AIM_Password);
            this.Controls.Add(this.TXT_Setting_AIM_Account);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.BTN_Save_Settings);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Credentials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A.I.M. Credentials";
            this.Load += new System.EventHandler(this.Form_Credentials_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
