namespace AldeLix
{
    partial class Form_Connect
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
            this.label_InsName = new System.Windows.Forms.Label();
            this.TXT_InsName = new System.Windows.Forms.TextBox();
            this.CBX_Windows_Authentication = new System.Windows.Forms.CheckBox();
            this.label_Login = new System.Windows.Forms.Label();
            this.TXT_Login = new System.Windows.Forms.TextBox();
            this.label_Password = new System.Windows.Forms.Label();
            this.TXT_Password = new System.Windows.Forms.TextBox();
            this.label_DtbName = new System.Windows.Forms.Label();
            this.TXT_DtbName = new System.Windows.Forms.TextBox();
            this.BTN_Connect = new System.Windows.Forms.Button();
            this.BTN_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_InsName
            // 
            this.label_InsName.Location = new System.Drawing.Point(12, 15);
            this.label_InsName.Name = "label_InsName";
            this.label_InsName.Size = new System.Drawing.Size(110, 20);
            this.label_InsName.TabIndex = 0;
            this.label_InsName.Text = "Instance";
            // 
            // TXT_InsName
            // 
            this.TXT_InsName.Location = new System.Drawing.Point(128, 12);
            this.TXT_InsName.Name = "TXT_InsName";
            this.TXT_InsName.Size = new System.Drawing.Size(240, 25);
            this.TXT_InsName.TabIndex = 1;
            this.TXT_InsName.TextChanged += new System.EventHandler(this.Input_Changed);
            // 
            // CBX_Windows_Authentication
            // 
            this.CBX_Windows_Authentication.AutoSize = true;
            this.CBX_Windows_Authentication.Location = new System.Drawing.Point(128, 44);
            this.CBX_Windows_Authentication.Name = "CBX_Windows_Authentication";
            this.CBX_Windows_Authentication.Size = new System.Drawing.Size(180, 21);
            this.CBX_Windows_Authentication.TabIndex = 2;
            this.CBX_Windows_Authentication.Text = "Windows Authentication";
            this.CBX_Windows_Authentication.UseVisualStyleBackColor = true;
            this.CBX_Windows_Authentication.CheckedChanged += new System.EventHandler(this.Input_Changed);
            // 
            // label_Login
            // 
            this.label_Login.Location = new System.Drawing.Point(12, 75);
            this.label_Login.Name = "label_Login";
            this.label_Login.Size = new System.Drawing.Size(110, 20);
            this.label_Login.TabIndex = 3;
            this.label_Login.Text = "Login";
            // 
            // TXT_Login
            // 
            this.TXT_Login.Location = new System.Drawing.Point(128, 72);
            this.TXT_Login.Name = "TXT_Login";
            this.TXT_Login.Size = new System.Drawing.Size(240, 25);
            this.TXT_Login.TabIndex = 4;
            // 
            // label_Password
            // 
            this.label_Password.Location = new System.Drawing.Point(12, 106);
            this.label_Password.Name = "label_Password";
            this.label_Password.Size = new System.Drawing.Size(110, 20);
            this.label_Password.TabIndex = 5;
            this.label_Password.Text = "Password";
            // 
            // TXT_Password
            // 
            this.TXT_Password.Location = new System.Drawing.Point(128, 103);
            this.TXT_Password.Name = "TXT_Password";
            this.TXT_Password.Size = new System.Drawing.Size(240, 25);
            this.TXT_Password.TabIndex = 6;
            this.TXT_Password.UseSystemPasswordChar = true;
            // 
            // label_DtbName
            // 
            this.label_DtbName.Location = new System.Drawing.Point(12, 137);
            this.label_DtbName.Name = "label_DtbName";
            this.label_DtbName.Size = new System.Drawing.Size(110, 20);
            this.label_DtbName.TabIndex = 7;
            this.label_DtbName.Text = "Database";
            // 
            // TXT_DtbName
            // 
            this.TXT_DtbName.Location = new System.Drawing.Point(128, 134);
            this.TXT_DtbName.Name = "TXT_DtbName";
            this.TXT_DtbName.Size = new System.Drawing.Size(240, 25);
            this.TXT_DtbName.TabIndex = 8;
            // 
            // BTN_Connect
            // 
            this.BTN_Connect.Enabled = false;
            this.BTN_Connect.Location = new System.Drawing.Point(218, 172);
            this.BTN_Connect.Name = "BTN_Connect";
            this.BTN_Connect.Size = new System.Drawing.Size(72, 32);
            this.BTN_Connect.TabIndex = 9;
            this.BTN_Connect.Text = "Connect";
            this.BTN_Connect.UseVisualStyleBackColor = true;
            this.BTN_Connect.Click += new System.EventHandler(this.BTN_Connect_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_Cancel.Location = new System.Drawing.Point(296, 172);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Size = new System.Drawing.Size(72, 32);
            this.BTN_Cancel.TabIndex = 10;
            this.BTN_Cancel.Text = "Cancel";
            this.BTN_Cancel.UseVisualStyleBackColor = true;
            // 
            // Form_Connect
            // 
            this.AcceptButton = this.BTN_Connect;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BTN_Cancel;
            this.ClientSize = new System.Drawing.Size(380, 216);
            this.Controls.Add(this.label_InsName);
            this.Controls.Add(this.TXT_InsName);
            this.Controls.Add(this.CBX_Windows_Authentication);
            this.Controls.Add(this.label_Login);
            this.Controls.Add(this.TXT_Login);
            this.Controls.Add(this.label_Password);
            this.Controls.Add(this.TXT_Password);
            this.Controls.Add(this.label_DtbName);
            this.Controls.Add(this.TXT_DtbName);
            this.Controls.Add(this.BTN_Connect);
            this.Controls.Add(this.BTN_Cancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Connect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connect";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Connect_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_InsName;
        private System.Windows.Forms.TextBox TXT_InsName;
        private System.Windows.Forms.CheckBox CBX_Windows_Authentication;
        private System.Windows.Forms.Label label_Login;
        private System.Windows.Forms.TextBox TXT_Login;
        private System.Windows.Forms.Label label_Password;
        private System.Windows.Forms.TextBox TXT_Password;
        private System.Windows.Forms.Label label_DtbName;
        private System.Windows.Forms.TextBox TXT_DtbName;
        private System.Windows.Forms.Button BTN_Connect;
        private System.Windows.Forms.Button BTN_Cancel;
    }
}
