namespace AIM_Console
{
    partial class Form_Config_Target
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Config_Target));
            this.panel7 = new System.Windows.Forms.Panel();
            this.BTN_Target_New = new System.Windows.Forms.Button();
            this.BTN_Target_Save = new System.Windows.Forms.Button();
            this.BTN_Exit = new System.Windows.Forms.Button();
            this.PNL_Ins = new System.Windows.Forms.Panel();
            this.BTN_Target_Test = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.TXT_Target_Sysadmin_Account = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.CBX_Target_Windows_Authentication = new System.Windows.Forms.CheckBox();
            this.TXT_Target_ConName = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.TXT_Target_InsName = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.TXT_Target_Sysadmin_Password = new System.Windows.Forms.TextBox();
            this.BTN_Target_Create = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TXT_Target_AIM_Retype = new System.Windows.Forms.TextBox();
            this.CBX_Target_Default_Credentials = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.TXT_Target_AIM_Password = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.TXT_Target_AIM_Account = new System.Windows.Forms.TextBox();
            this.TXT_Results = new System.Windows.Forms.RichTextBox();
            this.PNL_AimCred = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Info = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel7.SuspendLayout();
            this.PNL_Ins.SuspendLayout();
            this.PNL_AimCred.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.BTN_Target_New);
            this.panel7.Controls.Add(this.BTN_Target_Save);
            this.panel7.Controls.Add(this.BTN_Exit);
            this.panel7.Location = new System.Drawing.Point(0, 408);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(448, 40);
            this.panel7.TabIndex = 37;
            // 
            // BTN_Target_New
            // 
            this.BTN_Target_New.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Target_New.Location = new System.Drawing.Point(200, 8);
            this.BTN_Target_New.Name = "BTN_Target_New";
            this.BTN_Target_New.Size = new System.Drawing.Size(72, 24);
            this.BTN_Target_New.TabIndex = 45;
            this.BTN_Target_New.Text = "New";
            this.BTN_Target_New.UseVisualStyleBackColor = true;
            this.BTN_Target_New.Click += new System.EventHandler(this.BTN_Target_New_Click);
            // 
            // BTN_Target_Save
            // 
            this.BTN_Target_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTN_Target_Save.Enabled = false;
            this.BTN_Target_Save.Location = new System.Drawing.Point(280, 8);
            this.BTN_Target_Save.Name = "BTN_Target_Save";
            this.BTN_Target_Save.Size = new System.Drawing.Size(72, 24);
            this.BTN_Target_Save.TabIndex = 6;
            this.BTN_Target_Save.Text = "Save";
            this.BTN_Target_Save.UseVisualStyleBackColor = true;
            this.BTN_Target_Save.EnabledChanged += new System.EventHandler(this.BTN_ANY_EnabledChanged);
            this.BTN_Target_Save.Click += new System.EventHandler(this.BTN_Target_Save_Click);
            // 
            // BTN_Exit
            // 
            this.BTN_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Exit.BackColor = System.Drawing.Color.Transparent;
            this.BTN_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Exit.Location = new System.Drawing.Point(368, 7);
            this.BTN_Exit.Margin = new System.Windows.Forms.Padding(5);
            this.BTN_Exit.Name = "BTN_Exit";
            this.BTN_Exit.Size = new System.Drawing.Size(73, 25);
            this.BTN_Exit.TabIndex = 38;
            this.BTN_Exit.Text = "Exit";
            this.BTN_Exit.UseVisualStyleBackColor = false;
            this.BTN_Exit.Click += new System.EventHandler(this.BTN_Exit_Click);
            // 
            // PNL_Ins
            // 
            this.PNL_Ins.BackColor = System.Drawing.SystemColors.Window;
            this.PNL_Ins.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_Ins.Controls.Add(this.BTN_Target_Test);
            this.PNL_Ins.Controls.Add(this.label29);
            this.PNL_Ins.Controls.Add(this.label31);
            this.PNL_Ins.Controls.Add(this.TXT_Target_Sysadmin_Account);
            this.PNL_Ins.Controls.Add(this.label25);
            this.PNL_Ins.Controls.Add(this.CBX_Target_Windows_Authentication);
            this.PNL_Ins.Controls.Add(this.TXT_Target_ConName);
            this.PNL_Ins.Controls.Add(this.label33);
            this.PNL_Ins.Controls.Add(this.TXT_Target_InsName);
            this.PNL_Ins.Controls.Add(this.label32);
            this.PNL_Ins.Controls.Add(this.label26);
            this.PNL_Ins.Controls.Add(this.TXT_Target_Sysadmin_Password);
            this.PNL_Ins.Location = new System.Drawing.Point(0, 0);
            this.PNL_Ins.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_Ins.Name = "PNL_Ins";
            this.PNL_Ins.Size = new System.Drawing.Size(448, 241);
            this.PNL_Ins.TabIndex = 36;
            // 
            // BTN_Target_Test
            // 
            this.BTN_Target_Test.Enabled = false;
            this.BTN_Target_Test.Location = new System.Drawing.Point(368, 208);
            this.BTN_Target_Test.Name = "BTN_Target_Test";
            this.BTN_Target_Test.Size = new System.Drawing.Size(72, 24);
            this.BTN_Target_Test.TabIndex = 46;
            this.BTN_Target_Test.Text = "Test";
            this.BTN_Target_Test.UseVisualStyleBackColor = true;
            this.BTN_Target_Test.EnabledChanged += new System.EventHandler(this.BTN_ANY_EnabledChanged);
            this.BTN_Target_Test.Click += new System.EventHandler(this.BTN_Target_Test_Click);
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(8, 8);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(59, 24);
            this.label29.TabIndex = 37;
            this.label29.Text = "Instance";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(7, 111);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(169, 24);
            this.label31.TabIndex = 39;
            this.label31.Text = "Your sysadmin credentials";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Target_Sysadmin_Account
            // 
            this.TXT_Target_Sysadmin_Account.Enabled = false;
            this.TXT_Target_Sysadmin_Account.Location = new System.Drawing.Point(159, 175);
            this.TXT_Target_Sysadmin_Account.Name = "TXT_Target_Sysadmin_Account";
            this.TXT_Target_Sysadmin_Account.Size = new System.Drawing.Size(200, 25);
            this.TXT_Target_Sysadmin_Account.TabIndex = 40;
            this.TXT_Target_Sysadmin_Account.TextChanged += new System.EventHandler(this.Sysadmin_Changed);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 72);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 17);
            this.label25.TabIndex = 4;
            this.label25.Text = "Connect name";
            // 
            // CBX_Target_Windows_Authentication
            // 
            this.CBX_Target_Windows_Authentication.Checked = true;
            this.CBX_Target_Windows_Authentication.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_Target_Windows_Authentication.Enabled = false;
            this.CBX_Target_Windows_Authentication.Location = new System.Drawing.Point(15, 143);
            this.CBX_Target_Windows_Authentication.Name = "CBX_Target_Windows_Authentication";
            this.CBX_Target_Windows_Authentication.Size = new System.Drawing.Size(191, 21);
            this.CBX_Target_Windows_Authentication.TabIndex = 44;
            this.CBX_Target_Windows_Authentication.Text = "Use Windows authentication";
            this.CBX_Target_Windows_Authentication.UseVisualStyleBackColor = true;
            this.CBX_Target_Windows_Authentication.CheckStateChanged += new System.EventHandler(this.Sysadmin_Changed);
            // 
            // TXT_Target_ConName
            // 
            this.TXT_Target_ConName.Location = new System.Drawing.Point(160, 72);
            this.TXT_Target_ConName.Name = "TXT_Target_ConName";
            this.TXT_Target_ConName.Size = new System.Drawing.Size(280, 25);
            this.TXT_Target_ConName.TabIndex = 2;
            this.TXT_Target_ConName.TextChanged += new System.EventHandler(this.Target_Changed);
            this.TXT_Target_ConName.Enter += new System.EventHandler(this.TXT_Target_ConName_Enter);
            // 
            // label33
            // 
            this.label33.Enabled = false;
            this.label33.Location = new System.Drawing.Point(14, 175);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 24);
            this.label33.TabIndex = 41;
            this.label33.Text = "Account";
            // 
            // TXT_Target_InsName
            // 
            this.TXT_Target_InsName.Location = new System.Drawing.Point(160, 40);
            this.TXT_Target_InsName.Name = "TXT_Target_InsName";
            this.TXT_Target_InsName.Size = new System.Drawing.Size(280, 25);
            this.TXT_Target_InsName.TabIndex = 1;
            this.TXT_Target_InsName.TextChanged += new System.EventHandler(this.Target_Changed);
            this.TXT_Target_InsName.Leave += new System.EventHandler(this.TXT_Target_InsName_Leave);
            // 
            // label32
            // 
            this.label32.Enabled = false;
            this.label32.Location = new System.Drawing.Point(15, 207);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(64, 24);
            this.label32.TabIndex = 43;
            this.label32.Text = "Password";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 40);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(91, 17);
            this.label26.TabIndex = 0;
            this.label26.Text = "Instance name";
            // 
            // TXT_Target_Sysadmin_Password
            // 
            this.TXT_Target_Sysadmin_Password.Enabled = false;
            this.TXT_Target_Sysadmin_Password.Location = new System.Drawing.Point(159, 207);
            this.TXT_Target_Sysadmin_Password.Name = "TXT_Target_Sysadmin_Password";
            this.TXT_Target_Sysadmin_Password.PasswordChar = '●';
            this.TXT_Target_Sysadmin_Password.Size = new System.Drawing.Size(200, 25);
            this.TXT_Target_Sysadmin_Password.TabIndex = 42;
            this.TXT_Target_Sysadmin_Password.TextChanged += new System.EventHandler(this.Sysadmin_Changed);
            // 
            // BTN_Target_Create
            // 
            this.BTN_Target_Create.Location = new System.Drawing.Point(368, 136);
            this.BTN_Target_Create.Name = "BTN_Target_Create";
            this.BTN_Target_Create.Size = new System.Drawing.Size(72, 24);
            this.BTN_Target_Create.TabIndex = 47;
            this.BTN_Target_Create.Text = "Create";
            this.BTN_Target_Create.UseVisualStyleBackColor = true;
            this.BTN_Target_Create.EnabledChanged += new System.EventHandler(this.BTN_ANY_EnabledChanged);
            this.BTN_Target_Create.Click += new System.EventHandler(this.BTN_Target_Create_Click);
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(8, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(168, 24);
            this.label30.TabIndex = 38;
            this.label30.Text = "A.I.M. credentials";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(16, 136);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(109, 24);
            this.label28.TabIndex = 34;
            this.label28.Text = "Retype password";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Target_AIM_Retype
            // 
            this.TXT_Target_AIM_Retype.BackColor = System.Drawing.Color.PaleGreen;
            this.TXT_Target_AIM_Retype.Enabled = false;
            this.TXT_Target_AIM_Retype.Location = new System.Drawing.Point(160, 136);
            this.TXT_Target_AIM_Retype.Name = "TXT_Target_AIM_Retype";
            this.TXT_Target_AIM_Retype.PasswordChar = '●';
            this.TXT_Target_AIM_Retype.Size = new System.Drawing.Size(200, 25);
            this.TXT_Target_AIM_Retype.TabIndex = 33;
            this.TXT_Target_AIM_Retype.Text = "123456789012345678901234567890123456789012345";
            this.TXT_Target_AIM_Retype.TextChanged += new System.EventHandler(this.AimAccount_Changed);
            // 
            // CBX_Target_Default_Credentials
            // 
            this.CBX_Target_Default_Credentials.Checked = true;
            this.CBX_Target_Default_Credentials.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_Target_Default_Credentials.Location = new System.Drawing.Point(16, 40);
            this.CBX_Target_Default_Credentials.Name = "CBX_Target_Default_Credentials";
            this.CBX_Target_Default_Credentials.Size = new System.Drawing.Size(160, 24);
            this.CBX_Target_Default_Credentials.TabIndex = 9;
            this.CBX_Target_Default_Credentials.Text = "Use default credentials";
            this.CBX_Target_Default_Credentials.UseVisualStyleBackColor = true;
            this.CBX_Target_Default_Credentials.CheckStateChanged += new System.EventHandler(this.CBX_Target_Default_Credentials_CheckStateChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(16, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(136, 24);
            this.label27.TabIndex = 8;
            this.label27.Text = "A.I.M. Password";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Target_AIM_Password
            // 
            this.TXT_Target_AIM_Password.Enabled = false;
            this.TXT_Target_AIM_Password.Location = new System.Drawing.Point(160, 104);
            this.TXT_Target_AIM_Password.Name = "TXT_Target_AIM_Password";
            this.TXT_Target_AIM_Password.PasswordChar = '●';
            this.TXT_Target_AIM_Password.Size = new System.Drawing.Size(200, 25);
            this.TXT_Target_AIM_Password.TabIndex = 7;
            this.TXT_Target_AIM_Password.Text = "123456789012345678901234567890123456789012345";
            this.TXT_Target_AIM_Password.TextChanged += new System.EventHandler(this.AimAccount_Changed);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(16, 72);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(136, 24);
            this.label24.TabIndex = 5;
            this.label24.Text = "A.I.M. Account";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Target_AIM_Account
            // 
            this.TXT_Target_AIM_Account.Enabled = false;
            this.TXT_Target_AIM_Account.Location = new System.Drawing.Point(160, 72);
            this.TXT_Target_AIM_Account.Name = "TXT_Target_AIM_Account";
            this.TXT_Target_AIM_Account.Size = new System.Drawing.Size(200, 25);
            this.TXT_Target_AIM_Account.TabIndex = 3;
            this.TXT_Target_AIM_Account.TextChanged += new System.EventHandler(this.AimAccount_Changed);
            // 
            // TXT_Results
            // 
            this.TXT_Results.BackColor = System.Drawing.Color.DimGray;
            this.TXT_Results.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TXT_Results.Location = new System.Drawing.Point(448, 0);
            this.TXT_Results.Name = "TXT_Results";
            this.TXT_Results.Size = new System.Drawing.Size(744, 448);
            this.TXT_Results.TabIndex = 39;
            this.TXT_Results.Text = "";
            // 
            // PNL_AimCred
            // 
            this.PNL_AimCred.BackColor = System.Drawing.SystemColors.Window;
            this.PNL_AimCred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_AimCred.Controls.Add(this.BTN_Target_Create);
            this.PNL_AimCred.Controls.Add(this.label30);
            this.PNL_AimCred.Controls.Add(this.TXT_Target_AIM_Account);
            this.PNL_AimCred.Controls.Add(this.label24);
            this.PNL_AimCred.Controls.Add(this.TXT_Target_AIM_Password);
            this.PNL_AimCred.Controls.Add(this.label27);
            this.PNL_AimCred.Controls.Add(this.label28);
            this.PNL_AimCred.Controls.Add(this.CBX_Target_Default_Credentials);
            this.PNL_AimCred.Controls.Add(this.TXT_Target_AIM_Retype);
            this.PNL_AimCred.Enabled = false;
            this.PNL_AimCred.Location = new System.Drawing.Point(0, 240);
            this.PNL_AimCred.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_AimCred.Name = "PNL_AimCred";
            this.PNL_AimCred.Size = new System.Drawing.Size(448, 169);
            this.PNL_AimCred.TabIndex = 41;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Info});
            this.statusStrip1.Location = new System.Drawing.Point(0, 457);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1193, 22);
            this.statusStrip1.TabIndex = 42;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Info
            // 
            this.toolStripStatusLabel_Info.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel_Info.ForeColor = System.Drawing.Color.Navy;
            this.toolStripStatusLabel_Info.Name = "toolStripStatusLabel_Info";
            this.toolStripStatusLabel_Info.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusLabel_Info.Text = "Info";
            // 
            // Form_Config_Target
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BTN_Exit;
            this.ClientSize = new System.Drawing.Size(1193, 479);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.PNL_AimCred);
            this.Controls.Add(this.TXT_Results);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.PNL_Ins);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form_Config_Target";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "A.I.M. - Config Target Instance";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Config_Target_FormClosing);
            this.Load += new System.EventHandler(this.Form_Config_Target_Load);
            this.panel7.ResumeLayout(false);
            this.PNL_Ins.ResumeLayout(false);
            this.PNL_Ins.PerformLayout();
            this.PNL_AimCred.ResumeLayout(false);
            this.PNL_AimCred.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button BTN_Target_New;
        private System.Windows.Forms.Button BTN_Target_Save;
        private System.Windows.Forms.Panel PNL_Ins;
        private System.Windows.Forms.Button BTN_Target_Test;
        private System.Windows.Forms.Button BTN_Target_Create;
        private System.Windows.Forms.CheckBox CBX_Target_Windows_Authentication;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox TXT_Target_Sysadmin_Password;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox TXT_Target_Sysadmin_Account;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TXT_Target_AIM_Retype;
        private System.Windows.Forms.CheckBox CBX_Target_Default_Credentials;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox TXT_Target_AIM_Password;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TXT_Target_AIM_Account;
        private System.Windows.Forms.TextBox TXT_Target_ConName;
        private System.Windows.Forms.TextBox TXT_Target_InsName;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button BTN_Exit;
        private System.Windows.Forms.RichTextBox TXT_Results;
        private System.Windows.Forms.Panel PNL_AimCred;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Info;
    }
}
