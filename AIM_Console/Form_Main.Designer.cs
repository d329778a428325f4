namespace AIM_Console
{
    partial class Form_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.tableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusHost_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusHost_Value = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLicense_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLicense_Value = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusCPU_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusCPU_Value = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusStatus_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusStatus_Value = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusInfo_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusInfo_Value = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBackground_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBackground_Value = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MEN_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.MEN_Action = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryIndexesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReevaluateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutoCreateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoDropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MEN_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.targetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aIMCredentialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MEN_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoOnlineDocumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoAIMWebSiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GotoSupportDeskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MailtoSupportDeskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MEN_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Indexes = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Indexes = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CBX_I = new System.Windows.Forms.CheckBox();
            this.CBX_R = new System.Windows.Forms.CheckBox();
            this.BTN_Save_Filter_Categories = new System.Windows.Forms.Button();
            this.CBX_P = new System.Windows.Forms.CheckBox();
            this.TXT_Filter_Spec = new System.Windows.Forms.TextBox();
            this.BTN_Reset_Filters = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.CBX_U = new System.Windows.Forms.CheckBox();
            this.CBX_O = new System.Windows.Forms.CheckBox();
            this.CBX_M = new System.Windows.Forms.CheckBox();
            this.CBX_C = new System.Windows.Forms.CheckBox();
            this.CBX_E = new System.Windows.Forms.CheckBox();
            this.CBX_D = new System.Windows.Forms.CheckBox();
            this.CBX_V = new System.Windows.Forms.CheckBox();
            this.CBX_B = new System.Windows.Forms.CheckBox();
            this.PNL_IndexDetail = new System.Windows.Forms.Panel();
            this.CBX_Index_Rejected = new System.Windows.Forms.CheckBox();
            this.BTN_Details_Index = new System.Windows.Forms.Button();
            this.CBX_Index_Persistent = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TXT_Index_UsrNotes = new System.Windows.Forms.TextBox();
            this.BTN_Save_Index = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TXT_Index_SysNotes = new System.Windows.Forms.TextBox();
            this.TXT_Index_ColSpec = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DGV_Index = new System.Windows.Forms.DataGridView();
            this.tabPage_Members = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Members = new System.Windows.Forms.TableLayoutPanel();
            this.DGV_Member = new System.Windows.Forms.DataGridView();
            this.panel_Member = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.TXT_Member_UsrNotes = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.TXT_Member_SysNotes = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TXT_MembersCur = new System.Windows.Forms.TextBox();
            this.CHK_Member_IsMember = new System.Windows.Forms.CheckBox();
            this.TXT_Member_DtbName = new System.Windows.Forms.TextBox();
            this.BTN_Save_Member = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.TXT_MembersMax = new System.Windows.Forms.TextBox();
            this.TXT_Member_InsName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.tabPage_Targets = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Targets = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BTN_Target_Add_Target = new System.Windows.Forms.Button();
            this.BTN_Details_Target = new System.Windows.Forms.Button();
            this.PCK_Target_IgnoreUntil = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.TXT_Target_UsrNotes = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.TXT_Target_SysNotes = new System.Windows.Forms.TextBox();
            this.BTN_Save_Target = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.CBX_Target_Ignore = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.TXT_Target_ConName = new System.Windows.Forms.TextBox();
            this.TXT_Target_InsName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DGV_Target = new System.Windows.Forms.DataGridView();
            this.tabPage_Parameters = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Parameters = new System.Windows.Forms.TableLayoutPanel();
            this.DGV_Parameter = new System.Windows.Forms.DataGridView();
            this.panel_Parameter = new System.Windows.Forms.Panel();
            this.BTN_Save_Parameter = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TXT_Param_Value = new System.Windows.Forms.TextBox();
            this.TXT_Param_Description = new System.Windows.Forms.TextBox();
            this.TXT_Param_Name = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTip_Normal = new System.Windows.Forms.ToolTip(this.components);
            this.TMR_SqlThread = new System.Windows.Forms.Timer(this.components);
            this.toolTip_Slow = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel_Main.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_Indexes.SuspendLayout();
            this.tableLayoutPanel_Indexes.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PNL_IndexDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Index)).BeginInit();
            this.tabPage_Members.SuspendLayout();
            this.tableLayoutPanel_Members.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Member)).BeginInit();
            this.panel_Member.SuspendLayout();
            this.tabPage_Targets.SuspendLayout();
            this.tableLayoutPanel_Targets.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Target)).BeginInit();
            this.tabPage_Parameters.SuspendLayout();
            this.tableLayoutPanel_Parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Parameter)).BeginInit();
            this.panel_Parameter.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Main
            // 
            this.tableLayoutPanel_Main.ColumnCount = 1;
            this.tableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel_Main.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel_Main.Controls.Add(this.menuStrip1, 0, 1);
            this.tableLayoutPanel_Main.Controls.Add(this.tabControl_Main, 0, 2);
            this.tableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Main.Name = "tableLayoutPanel_Main";
            this.tableLayoutPanel_Main.RowCount = 4;
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel_Main.Size = new System.Drawing.Size(1186, 600);
            this.tableLayoutPanel_Main.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusHost_Label,
            this.StatusHost_Value,
            this.StatusLicense_Label,
            this.StatusLicense_Value,
            this.StatusCPU_Label,
            this.StatusCPU_Value,
            this.StatusStatus_Label,
            this.StatusStatus_Value,
            this.StatusInfo_Label,
            this.StatusInfo_Value,
            this.StatusBackground_Label,
            this.StatusBackground_Value});
            this.statusStrip1.Location = new System.Drawing.Point(0, 576);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1186, 24);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // StatusHost_Label
            // 
            this.StatusHost_Label.Name = "StatusHost_Label";
            this.StatusHost_Label.Size = new System.Drawing.Size(32, 19);
            this.StatusHost_Label.Text = "Host";
            // 
            // StatusHost_Value
            // 
            this.StatusHost_Value.BackColor = System.Drawing.SystemColors.Control;
            this.StatusHost_Value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.StatusHost_Value.ForeColor = System.Drawing.Color.Navy;
            this.StatusHost_Value.Name = "StatusHost_Value";
            this.StatusHost_Value.Size = new System.Drawing.Size(40, 19);
            this.StatusHost_Value.Text = "NONE";
            // 
            // StatusLicense_Label
            // 
            this.StatusLicense_Label.Name = "StatusLicense_Label";
            this.StatusLicense_Label.Size = new System.Drawing.Size(46, 19);
            this.StatusLicense_Label.Text = "License";
            // 
            // StatusLicense_Value
            // 
            this.StatusLicense_Value.BackColor = System.Drawing.SystemColors.Control;
            this.StatusLicense_Value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.StatusLicense_Value.ForeColor = System.Drawing.Color.Navy;
            this.StatusLicense_Value.Name = "StatusLicense_Value";
            this.StatusLicense_Value.Size = new System.Drawing.Size(41, 19);
            this.StatusLicense_Value.Text = "VALID";
            // 
            // StatusCPU_Label
            // 
            this.StatusCPU_Label.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusCPU_Label.Name = "StatusCPU_Label";
            this.StatusCPU_Label.Size = new System.Drawing.Size(34, 19);
            this.StatusCPU_Label.Text = "CPU";
            // 
            // StatusCPU_Value
            // 
            this.StatusCPU_Value.AutoSize = false;
            this.StatusCPU_Value.BackColor = System.Drawing.SystemColors.Control;
            this.StatusCPU_Value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.StatusCPU_Value.ForeColor = System.Drawing.Color.Navy;
            this.StatusCPU_Value.Name = "StatusCPU_Value";
            this.StatusCPU_Value.Size = new System.Drawing.Size(42, 19);
            this.StatusCPU_Value.Text = "0%";
            // 
            // StatusStatus_Label
            // 
            this.StatusStatus_Label.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusStatus_Label.Name = "StatusStatus_Label";
            this.StatusStatus_Label.Size = new System.Drawing.Size(43, 19);
            this.StatusStatus_Label.Text = "Status";
            // 
            // StatusStatus_Value
            // 
            this.StatusStatus_Value.AutoSize = false;
            this.StatusStatus_Value.BackColor = System.Drawing.SystemColors.Control;
            this.StatusStatus_Value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.StatusStatus_Value.ForeColor = System.Drawing.Color.Navy;
            this.StatusStatus_Value.Name = "StatusStatus_Value";
            this.StatusStatus_Value.Size = new System.Drawing.Size(72, 19);
            this.StatusStatus_Value.Text = "IDLE";
            // 
            // StatusInfo_Label
            // 
            this.StatusInfo_Label.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusInfo_Label.Name = "StatusInfo_Label";
            this.StatusInfo_Label.Size = new System.Drawing.Size(32, 19);
            this.StatusInfo_Label.Text = "Info";
            // 
            // StatusInfo_Value
            // 
            this.StatusInfo_Value.BackColor = System.Drawing.SystemColors.Control;
            this.StatusInfo_Value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.StatusInfo_Value.ForeColor = System.Drawing.Color.Navy;
            this.StatusInfo_Value.Name = "StatusInfo_Value";
            this.StatusInfo_Value.Size = new System.Drawing.Size(12, 19);
            this.StatusInfo_Value.Text = "-";
            // 
            // StatusBackground_Label
            // 
            this.StatusBackground_Label.Name = "StatusBackground_Label";
            this.StatusBackground_Label.Size = new System.Drawing.Size(71, 19);
            this.StatusBackground_Label.Text = "Background";
            // 
            // StatusBackground_Value
            // 
            this.StatusBackground_Value.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.StatusBackground_Value.ForeColor = System.Drawing.Color.Navy;
            this.StatusBackground_Value.Name = "StatusBackground_Value";
            this.StatusBackground_Value.Size = new System.Drawing.Size(28, 19);
            this.StatusBackground_Value.Text = "Idle";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1186, 112);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::AIM_Console.Properties.Resources.AldeLix_159x96;
            this.pictureBox2.Location = new System.Drawing.Point(1018, 8);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(159, 96);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AIM_Console.Properties.Resources.AIM_20231103_96x96;
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 96);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(112, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(897, 96);
            this.label1.TabIndex = 0;
            this.label1.Text = "A.I.M. Console";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MEN_Connect,
            this.MEN_Action,
            this.MEN_Config,
            this.MEN_Help,
            this.MEN_Exit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 112);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1186, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MEN_Connect
            // 
            this.MEN_Connect.Name = "MEN_Connect";
            this.MEN_Connect.Size = new System.Drawing.Size(64, 20);
            this.MEN_Connect.Text = "Connect";
            this.MEN_Connect.Click += new System.EventHandler(this.MEN_Connect_Click);
            // 
            // MEN_Action
            // 
            this.MEN_Action.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InventoryIndexesToolStripMenuItem,
            this.ReevaluateToolStripMenuItem,
            this.AutoCreateToolStripMenuItem,
            this.autoDropToolStripMenuItem});
            this.MEN_Action.Name = "MEN_Action";
            this.MEN_Action.Size = new System.Drawing.Size(54, 20);
            this.MEN_Action.Text = "Action";
            // 
            // InventoryIndexesToolStripMenuItem
            // 
            this.InventoryIndexesToolStripMenuItem.Name = "InventoryIndexesToolStripMenuItem";
            this.InventoryIndexesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.InventoryIndexesToolStripMenuItem.Text = "Inventory (the works)";
            this.InventoryIndexesToolStripMenuItem.Click += new System.EventHandler(this.MEN_Action_Inventory_Click);
            // 
            // ReevaluateToolStripMenuItem
            // 
            this.ReevaluateToolStripMenuItem.Name = "ReevaluateToolStripMenuItem";
            this.ReevaluateToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.ReevaluateToolStripMenuItem.Text = "Evaluate only";
            this.ReevaluateToolStripMenuItem.Click += new System.EventHandler(this.MEN_Action_Evaluate_Click);
            // 
            // AutoCreateToolStripMenuItem
            // 
            this.AutoCreateToolStripMenuItem.Name = "AutoCreateToolStripMenuItem";
            this.AutoCreateToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.AutoCreateToolStripMenuItem.Text = "Create All";
            this.AutoCreateToolStripMenuItem.Click += new System.EventHandler(this.MEN_Action_Create_All_Click);
            // 
            // autoDropToolStripMenuItem
            // 
            this.autoDropToolStripMenuItem.Name = "autoDropToolStripMenuItem";
            this.autoDropToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.autoDropToolStripMenuItem.Text = "Drop All";
            this.autoDropToolStripMenuItem.Click += new System.EventHandler(this.MEN_Auto_Drop_All_Click);
            // 
            // MEN_Config
            // 
            this.MEN_Config.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.targetsToolStripMenuItem,
            this.ConfigLicenseToolStripMenuItem,
            this.aIMCredentialsToolStripMenuItem});
            this.MEN_Config.Name = "MEN_Config";
            this.MEN_Config.Size = new System.Drawing.Size(55, 20);
            this.MEN_Config.Text = "Config";
            // 
            // targetsToolStripMenuItem
            // 
            this.targetsToolStripMenuItem.Name = "targetsToolStripMenuItem";
            this.targetsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.targetsToolStripMenuItem.Text = "Add Target";
            this.targetsToolStripMenuItem.Click += new System.EventHandler(this.TargetsToolStripMenuItem_Click);
            // 
            // ConfigLicenseToolStripMenuItem
            // 
            this.ConfigLicenseToolStripMenuItem.Name = "ConfigLicenseToolStripMenuItem";
            this.ConfigLicenseToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.ConfigLicenseToolStripMenuItem.Text = "License";
            this.ConfigLicenseToolStripMenuItem.Click += new System.EventHandler(this.ConfigLicenseToolStripMenuItem_Click);
            // 
            // aIMCredentialsToolStripMenuItem
            // 
            this.aIMCredentialsToolStripMenuItem.Name = "aIMCredentialsToolStripMenuItem";
            this.aIMCredentialsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.aIMCredentialsToolStripMenuItem.Text = "A.I.M. Credentials";
            this.aIMCredentialsToolStripMenuItem.Click += new System.EventHandler(this.AIMCredentialsToolStripMenuItem_Click);
            // 
            // MEN_Help
            // 
            this.MEN_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GotoOnlineDocumentationToolStripMenuItem,
            this.GotoAIMWebSiteToolStripMenuItem,
            this.GotoSupportDeskToolStripMenuItem,
            this.MailtoSupportDeskToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.MEN_Help.Name = "MEN_Help";
            this.MEN_Help.Size = new System.Drawing.Size(44, 20);
            this.MEN_Help.Text = "Help";
            // 
            // GotoOnlineDocumentationToolStripMenuItem
            // 
            this.GotoOnlineDocumentationToolStripMenuItem.Name = "GotoOnlineDocumentationToolStripMenuItem";
            this.GotoOnlineDocumentationToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.GotoOnlineDocumentationToolStripMenuItem.Text = "Online Documentation";
            this.GotoOnlineDocumentationToolStripMenuItem.Click += new System.EventHandler(this.OnlineDocumentationToolStripMenuItem_Click);
            // 
            // GotoAIMWebSiteToolStripMenuItem
            // 
            this.GotoAIMWebSiteToolStripMenuItem.Name = "GotoAIMWebSiteToolStripMenuItem";
            this.GotoAIMWebSiteToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.GotoAIMWebSiteToolStripMenuItem.Text = "Visit A.I.M. website";
            this.GotoAIMWebSiteToolStripMenuItem.Click += new System.EventHandler(this.GotoAIMWebSiteToolStripMenuItem_Click);
            // 
            // GotoSupportDeskToolStripMenuItem
            // 
            this.GotoSupportDeskToolStripMenuItem.Name = "GotoSupportDeskToolStripMenuItem";
            this.GotoSupportDeskToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.GotoSupportDeskToolStripMenuItem.Text = "Visit Support Desk";
            this.GotoSupportDeskToolStripMenuItem.Click += new System.EventHandler(this.GotoSupportDeskToolStripMenuItem_Click);
            // 
            // MailtoSupportDeskToolStripMenuItem
            // 
            this.MailtoSupportDeskToolStripMenuItem.Name = "MailtoSupportDeskToolStripMenuItem";
            this.MailtoSupportDeskToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.MailtoSupportDeskToolStripMenuItem.Text = "Mail Support Desk";
            this.MailtoSupportDeskToolStripMenuItem.Click += new System.EventHandler(this.MailtoSupportDeskToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MEN_Exit
            // 
            this.MEN_Exit.Name = "MEN_Exit";
            this.MEN_Exit.Size = new System.Drawing.Size(38, 20);
            this.MEN_Exit.Text = "Exit";
            this.MEN_Exit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_Indexes);
            this.tabControl_Main.Controls.Add(this.tabPage_Members);
            this.tabControl_Main.Controls.Add(this.tabPage_Targets);
            this.tabControl_Main.Controls.Add(this.tabPage_Parameters);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 136);
            this.tabControl_Main.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Padding = new System.Drawing.Point(0, 0);
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(1186, 438);
            this.tabControl_Main.TabIndex = 2;
            this.tabControl_Main.SelectedIndexChanged += new System.EventHandler(this.tabControl_Main_SelectedIndexChanged);
            this.tabControl_Main.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Main_Selecting);
            // 
            // tabPage_Indexes
            // 
            this.tabPage_Indexes.Controls.Add(this.tableLayoutPanel_Indexes);
            this.tabPage_Indexes.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Indexes.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Indexes.Name = "tabPage_Indexes";
            this.tabPage_Indexes.Size = new System.Drawing.Size(1178, 408);
            this.tabPage_Indexes.TabIndex = 0;
            this.tabPage_Indexes.Text = "Indexes";
            this.tabPage_Indexes.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Indexes
            // 
            this.tableLayoutPanel_Indexes.ColumnCount = 2;
            this.tableLayoutPanel_Indexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Indexes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 354F));
            this.tableLayoutPanel_Indexes.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel_Indexes.Controls.Add(this.PNL_IndexDetail, 1, 0);
            this.tableLayoutPanel_Indexes.Controls.Add(this.DGV_Index, 0, 0);
            this.tableLayoutPanel_Indexes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Indexes.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Indexes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Indexes.Name = "tableLayoutPanel_Indexes";
            this.tableLayoutPanel_Indexes.RowCount = 2;
            this.tableLayoutPanel_Indexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Indexes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Indexes.Size = new System.Drawing.Size(1178, 408);
            this.tableLayoutPanel_Indexes.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.CBX_I);
            this.panel2.Controls.Add(this.CBX_R);
            this.panel2.Controls.Add(this.BTN_Save_Filter_Categories);
            this.panel2.Controls.Add(this.CBX_P);
            this.panel2.Controls.Add(this.TXT_Filter_Spec);
            this.panel2.Controls.Add(this.BTN_Reset_Filters);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.CBX_U);
            this.panel2.Controls.Add(this.CBX_O);
            this.panel2.Controls.Add(this.CBX_M);
            this.panel2.Controls.Add(this.CBX_C);
            this.panel2.Controls.Add(this.CBX_E);
            this.panel2.Controls.Add(this.CBX_D);
            this.panel2.Controls.Add(this.CBX_V);
            this.panel2.Controls.Add(this.CBX_B);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 368);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 40);
            this.panel2.TabIndex = 2;
            // 
            // CBX_I
            // 
            this.CBX_I.Location = new System.Drawing.Point(264, 8);
            this.CBX_I.Name = "CBX_I";
            this.CBX_I.Size = new System.Drawing.Size(32, 24);
            this.CBX_I.TabIndex = 15;
            this.CBX_I.Text = "I";
            this.toolTip_Normal.SetToolTip(this.CBX_I, "Irrelevant");
            this.CBX_I.UseVisualStyleBackColor = true;
            this.CBX_I.CheckedChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_R
            // 
            this.CBX_R.Checked = true;
            this.CBX_R.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.CBX_R.Location = new System.Drawing.Point(536, 8);
            this.CBX_R.Name = "CBX_R";
            this.CBX_R.Size = new System.Drawing.Size(32, 24);
            this.CBX_R.TabIndex = 14;
            this.CBX_R.Text = "R";
            this.CBX_R.ThreeState = true;
            this.toolTip_Normal.SetToolTip(this.CBX_R, "Rejected");
            this.CBX_R.UseVisualStyleBackColor = true;
            this.CBX_R.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // BTN_Save_Filter_Categories
            // 
            this.BTN_Save_Filter_Categories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Save_Filter_Categories.Cursor = System.Windows.Forms.Cursors.Default;
            this.BTN_Save_Filter_Categories.Enabled = false;
            this.BTN_Save_Filter_Categories.Location = new System.Drawing.Point(584, 8);
            this.BTN_Save_Filter_Categories.Name = "BTN_Save_Filter_Categories";
            this.BTN_Save_Filter_Categories.Size = new System.Drawing.Size(72, 24);
            this.BTN_Save_Filter_Categories.TabIndex = 13;
            this.BTN_Save_Filter_Categories.Text = "Save";
            this.toolTip_Normal.SetToolTip(this.BTN_Save_Filter_Categories, "Save current Category filters");
            this.BTN_Save_Filter_Categories.UseVisualStyleBackColor = true;
            this.BTN_Save_Filter_Categories.Visible = false;
            // 
            // CBX_P
            // 
            this.CBX_P.Checked = true;
            this.CBX_P.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.CBX_P.Location = new System.Drawing.Point(496, 8);
            this.CBX_P.Name = "CBX_P";
            this.CBX_P.Size = new System.Drawing.Size(32, 24);
            this.CBX_P.TabIndex = 11;
            this.CBX_P.Text = "P";
            this.CBX_P.ThreeState = true;
            this.toolTip_Normal.SetToolTip(this.CBX_P, "Persistent");
            this.CBX_P.UseVisualStyleBackColor = true;
            this.CBX_P.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // TXT_Filter_Spec
            // 
            this.TXT_Filter_Spec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Filter_Spec.Location = new System.Drawing.Point(576, 8);
            this.TXT_Filter_Spec.Name = "TXT_Filter_Spec";
            this.TXT_Filter_Spec.Size = new System.Drawing.Size(248, 25);
            this.TXT_Filter_Spec.TabIndex = 10;
            this.toolTip_Normal.SetToolTip(this.TXT_Filter_Spec, "Filter on any name, min. 3 characters");
            this.TXT_Filter_Spec.TextChanged += new System.EventHandler(this.TXT_Filter_Spec_TextChanged);
            // 
            // BTN_Reset_Filters
            // 
            this.BTN_Reset_Filters.Location = new System.Drawing.Point(64, 8);
            this.BTN_Reset_Filters.Name = "BTN_Reset_Filters";
            this.BTN_Reset_Filters.Size = new System.Drawing.Size(64, 24);
            this.BTN_Reset_Filters.TabIndex = 9;
            this.BTN_Reset_Filters.Text = "Reset";
            this.toolTip_Normal.SetToolTip(this.BTN_Reset_Filters, "Reset filters");
            this.BTN_Reset_Filters.UseVisualStyleBackColor = true;
            this.BTN_Reset_Filters.Click += new System.EventHandler(this.BTN_Filters_Reset_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(16, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 24);
            this.label18.TabIndex = 8;
            this.label18.Text = "Filters";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CBX_U
            // 
            this.CBX_U.Checked = true;
            this.CBX_U.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_U.Location = new System.Drawing.Point(416, 8);
            this.CBX_U.Name = "CBX_U";
            this.CBX_U.Size = new System.Drawing.Size(32, 24);
            this.CBX_U.TabIndex = 7;
            this.CBX_U.Text = "U";
            this.toolTip_Normal.SetToolTip(this.CBX_U, "Unclassified");
            this.CBX_U.UseVisualStyleBackColor = true;
            this.CBX_U.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_O
            // 
            this.CBX_O.Checked = true;
            this.CBX_O.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_O.Location = new System.Drawing.Point(376, 8);
            this.CBX_O.Name = "CBX_O";
            this.CBX_O.Size = new System.Drawing.Size(32, 24);
            this.CBX_O.TabIndex = 6;
            this.CBX_O.Text = "O";
            this.toolTip_Normal.SetToolTip(this.CBX_O, "Obsolete");
            this.CBX_O.UseVisualStyleBackColor = true;
            this.CBX_O.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_M
            // 
            this.CBX_M.Checked = true;
            this.CBX_M.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_M.Location = new System.Drawing.Point(336, 8);
            this.CBX_M.Name = "CBX_M";
            this.CBX_M.Size = new System.Drawing.Size(32, 24);
            this.CBX_M.TabIndex = 5;
            this.CBX_M.Text = "M";
            this.toolTip_Normal.SetToolTip(this.CBX_M, "Missing");
            this.CBX_M.UseVisualStyleBackColor = true;
            this.CBX_M.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_C
            // 
            this.CBX_C.Checked = true;
            this.CBX_C.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_C.Location = new System.Drawing.Point(184, 8);
            this.CBX_C.Name = "CBX_C";
            this.CBX_C.Size = new System.Drawing.Size(32, 24);
            this.CBX_C.TabIndex = 4;
            this.CBX_C.Text = "C";
            this.toolTip_Normal.SetToolTip(this.CBX_C, "Counterproductive");
            this.CBX_C.UseVisualStyleBackColor = true;
            this.CBX_C.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_E
            // 
            this.CBX_E.Location = new System.Drawing.Point(296, 8);
            this.CBX_E.Name = "CBX_E";
            this.CBX_E.Size = new System.Drawing.Size(32, 24);
            this.CBX_E.TabIndex = 3;
            this.CBX_E.Text = "E";
            this.toolTip_Normal.SetToolTip(this.CBX_E, "Essential");
            this.CBX_E.UseVisualStyleBackColor = true;
            this.CBX_E.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_D
            // 
            this.CBX_D.Checked = true;
            this.CBX_D.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_D.Location = new System.Drawing.Point(224, 8);
            this.CBX_D.Name = "CBX_D";
            this.CBX_D.Size = new System.Drawing.Size(32, 24);
            this.CBX_D.TabIndex = 2;
            this.CBX_D.Text = "D";
            this.toolTip_Normal.SetToolTip(this.CBX_D, "Dropped");
            this.CBX_D.UseVisualStyleBackColor = true;
            this.CBX_D.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_V
            // 
            this.CBX_V.Checked = true;
            this.CBX_V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_V.Location = new System.Drawing.Point(456, 8);
            this.CBX_V.Name = "CBX_V";
            this.CBX_V.Size = new System.Drawing.Size(32, 24);
            this.CBX_V.TabIndex = 1;
            this.CBX_V.Text = "V";
            this.toolTip_Normal.SetToolTip(this.CBX_V, "Valuable");
            this.CBX_V.UseVisualStyleBackColor = true;
            this.CBX_V.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // CBX_B
            // 
            this.CBX_B.Checked = true;
            this.CBX_B.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CBX_B.Location = new System.Drawing.Point(144, 8);
            this.CBX_B.Name = "CBX_B";
            this.CBX_B.Size = new System.Drawing.Size(32, 24);
            this.CBX_B.TabIndex = 0;
            this.CBX_B.Text = "B";
            this.toolTip_Normal.SetToolTip(this.CBX_B, "Beneficial");
            this.CBX_B.UseVisualStyleBackColor = true;
            this.CBX_B.CheckStateChanged += new System.EventHandler(this.CBX_Idx_Filter_Changed);
            // 
            // PNL_IndexDetail
            // 
            this.PNL_IndexDetail.BackColor = System.Drawing.Color.Transparent;
            this.PNL_IndexDetail.Controls.Add(this.CBX_Index_Rejected);
            this.PNL_IndexDetail.Controls.Add(this.BTN_Details_Index);
            this.PNL_IndexDetail.Controls.Add(this.CBX_Index_Persistent);
            this.PNL_IndexDetail.Controls.Add(this.label7);
            this.PNL_IndexDetail.Controls.Add(this.TXT_Index_UsrNotes);
            this.PNL_IndexDetail.Controls.Add(this.BTN_Save_Index);
            this.PNL_IndexDetail.Controls.Add(this.label5);
            this.PNL_IndexDetail.Controls.Add(this.TXT_Index_SysNotes);
            this.PNL_IndexDetail.Controls.Add(this.TXT_Index_ColSpec);
            this.PNL_IndexDetail.Controls.Add(this.label2);
            this.PNL_IndexDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PNL_IndexDetail.Location = new System.Drawing.Point(824, 0);
            this.PNL_IndexDetail.Margin = new System.Windows.Forms.Padding(0);
            this.PNL_IndexDetail.Name = "PNL_IndexDetail";
            this.tableLayoutPanel_Indexes.SetRowSpan(this.PNL_IndexDetail, 2);
            this.PNL_IndexDetail.Size = new System.Drawing.Size(354, 408);
            this.PNL_IndexDetail.TabIndex = 1;
            // 
            // CBX_Index_Rejected
            // 
            this.CBX_Index_Rejected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CBX_Index_Rejected.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CBX_Index_Rejected.Location = new System.Drawing.Point(8, 376);
            this.CBX_Index_Rejected.Name = "CBX_Index_Rejected";
            this.CBX_Index_Rejected.Size = new System.Drawing.Size(92, 21);
            this.CBX_Index_Rejected.TabIndex = 20;
            this.CBX_Index_Rejected.Text = "Rejected";
            this.toolTip_Normal.SetToolTip(this.CBX_Index_Rejected, "For non-existing indexes only");
            this.CBX_Index_Rejected.UseVisualStyleBackColor = true;
            this.CBX_Index_Rejected.CheckedChanged += new System.EventHandler(this.Index_SomethingChanged);
            // 
            // BTN_Details_Index
            // 
            this.BTN_Details_Index.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Details_Index.Location = new System.Drawing.Point(192, 376);
            this.BTN_Details_Index.Name = "BTN_Details_Index";
            this.BTN_Details_Index.Size = new System.Drawing.Size(72, 24);
            this.BTN_Details_Index.TabIndex = 19;
            this.BTN_Details_Index.Text = "Details";
            this.toolTip_Normal.SetToolTip(this.BTN_Details_Index, "Show Index details");
            this.BTN_Details_Index.UseVisualStyleBackColor = true;
            this.BTN_Details_Index.Click += new System.EventHandler(this.BTN_Details_Index_Click);
            // 
            // CBX_Index_Persistent
            // 
            this.CBX_Index_Persistent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CBX_Index_Persistent.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CBX_Index_Persistent.Location = new System.Drawing.Point(8, 352);
            this.CBX_Index_Persistent.Name = "CBX_Index_Persistent";
            this.CBX_Index_Persistent.Size = new System.Drawing.Size(92, 21);
            this.CBX_Index_Persistent.TabIndex = 18;
            this.CBX_Index_Persistent.Text = "IsPersistent";
            this.toolTip_Normal.SetToolTip(this.CBX_Index_Persistent, "For existing indexes only");
            this.CBX_Index_Persistent.UseVisualStyleBackColor = true;
            this.CBX_Index_Persistent.CheckedChanged += new System.EventHandler(this.Index_SomethingChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 216);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 34);
            this.label7.TabIndex = 14;
            this.label7.Text = "User\r\nnotes";
            // 
            // TXT_Index_UsrNotes
            // 
            this.TXT_Index_UsrNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Index_UsrNotes.Location = new System.Drawing.Point(88, 215);
            this.TXT_Index_UsrNotes.Multiline = true;
            this.TXT_Index_UsrNotes.Name = "TXT_Index_UsrNotes";
            this.TXT_Index_UsrNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Index_UsrNotes.Size = new System.Drawing.Size(257, 129);
            this.TXT_Index_UsrNotes.TabIndex = 13;
            this.TXT_Index_UsrNotes.TextChanged += new System.EventHandler(this.Index_SomethingChanged);
            // 
            // BTN_Save_Index
            // 
            this.BTN_Save_Index.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Save_Index.Cursor = System.Windows.Forms.Cursors.Default;
            this.BTN_Save_Index.Enabled = false;
            this.BTN_Save_Index.Location = new System.Drawing.Point(272, 376);
            this.BTN_Save_Index.Name = "BTN_Save_Index";
            this.BTN_Save_Index.Size = new System.Drawing.Size(72, 24);
            this.BTN_Save_Index.TabIndex = 12;
            this.BTN_Save_Index.Text = "Save";
            this.toolTip_Normal.SetToolTip(this.BTN_Save_Index, "Save changes");
            this.BTN_Save_Index.UseVisualStyleBackColor = true;
            this.BTN_Save_Index.Click += new System.EventHandler(this.BTN_Save_Index_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 34);
            this.label5.TabIndex = 11;
            this.label5.Text = "System\r\nnotes";
            // 
            // TXT_Index_SysNotes
            // 
            this.TXT_Index_SysNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Index_SysNotes.Location = new System.Drawing.Point(88, 111);
            this.TXT_Index_SysNotes.Multiline = true;
            this.TXT_Index_SysNotes.Name = "TXT_Index_SysNotes";
            this.TXT_Index_SysNotes.ReadOnly = true;
            this.TXT_Index_SysNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Index_SysNotes.Size = new System.Drawing.Size(257, 97);
            this.TXT_Index_SysNotes.TabIndex = 5;
            // 
            // TXT_Index_ColSpec
            // 
            this.TXT_Index_ColSpec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Index_ColSpec.Location = new System.Drawing.Point(88, 8);
            this.TXT_Index_ColSpec.Multiline = true;
            this.TXT_Index_ColSpec.Name = "TXT_Index_ColSpec";
            this.TXT_Index_ColSpec.ReadOnly = true;
            this.TXT_Index_ColSpec.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Index_ColSpec.Size = new System.Drawing.Size(257, 96);
            this.TXT_Index_ColSpec.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 34);
            this.label2.TabIndex = 0;
            this.label2.Text = "Column\r\nspecification";
            // 
            // DGV_Index
            // 
            this.DGV_Index.AllowUserToAddRows = false;
            this.DGV_Index.AllowUserToDeleteRows = false;
            this.DGV_Index.AllowUserToOrderColumns = true;
            this.DGV_Index.AllowUserToResizeColumns = false;
            this.DGV_Index.AllowUserToResizeRows = false;
            this.DGV_Index.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGV_Index.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGV_Index.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Index.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Index.Enabled = false;
            this.DGV_Index.Location = new System.Drawing.Point(0, 0);
            this.DGV_Index.Margin = new System.Windows.Forms.Padding(0);
            this.DGV_Index.MultiSelect = false;
            this.DGV_Index.Name = "DGV_Index";
            this.DGV_Index.ReadOnly = true;
            this.DGV_Index.Size = new System.Drawing.Size(824, 368);
            this.DGV_Index.TabIndex = 0;
            this.DGV_Index.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_General_CellFormatting);
            this.DGV_Index.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_General_RowPostPaint);
            this.DGV_Index.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV_Index_RowPrePaint);
            this.DGV_Index.SelectionChanged += new System.EventHandler(this.DGV_Index_SelectionChanged);
            this.DGV_Index.DoubleClick += new System.EventHandler(this.DGV_Index_DoubleClick);
            // 
            // tabPage_Members
            // 
            this.tabPage_Members.Controls.Add(this.tableLayoutPanel_Members);
            this.tabPage_Members.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Members.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Members.Name = "tabPage_Members";
            this.tabPage_Members.Size = new System.Drawing.Size(1178, 412);
            this.tabPage_Members.TabIndex = 4;
            this.tabPage_Members.Text = "Members";
            this.tabPage_Members.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Members
            // 
            this.tableLayoutPanel_Members.ColumnCount = 2;
            this.tableLayoutPanel_Members.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel_Members.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_Members.Controls.Add(this.DGV_Member, 0, 0);
            this.tableLayoutPanel_Members.Controls.Add(this.panel_Member, 1, 0);
            this.tableLayoutPanel_Members.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Members.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Members.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Members.Name = "tableLayoutPanel_Members";
            this.tableLayoutPanel_Members.RowCount = 1;
            this.tableLayoutPanel_Members.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Members.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Members.Size = new System.Drawing.Size(1178, 412);
            this.tableLayoutPanel_Members.TabIndex = 25;
            // 
            // DGV_Member
            // 
            this.DGV_Member.AllowUserToAddRows = false;
            this.DGV_Member.AllowUserToDeleteRows = false;
            this.DGV_Member.AllowUserToResizeColumns = false;
            this.DGV_Member.AllowUserToResizeRows = false;
            this.DGV_Member.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGV_Member.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGV_Member.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Member.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Member.Location = new System.Drawing.Point(0, 0);
            this.DGV_Member.Margin = new System.Windows.Forms.Padding(0);
            this.DGV_Member.MultiSelect = false;
            this.DGV_Member.Name = "DGV_Member";
            this.DGV_Member.ReadOnly = true;
            this.DGV_Member.Size = new System.Drawing.Size(706, 412);
            this.DGV_Member.TabIndex = 10;
            this.DGV_Member.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_General_CellFormatting);
            this.DGV_Member.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_General_RowPostPaint);
            this.DGV_Member.SelectionChanged += new System.EventHandler(this.DGV_Member_SelectionChanged);
            // 
            // panel_Member
            // 
            this.panel_Member.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Member.BackColor = System.Drawing.SystemColors.Window;
            this.panel_Member.Controls.Add(this.label14);
            this.panel_Member.Controls.Add(this.TXT_Member_UsrNotes);
            this.panel_Member.Controls.Add(this.label15);
            this.panel_Member.Controls.Add(this.TXT_Member_SysNotes);
            this.panel_Member.Controls.Add(this.label8);
            this.panel_Member.Controls.Add(this.TXT_MembersCur);
            this.panel_Member.Controls.Add(this.CHK_Member_IsMember);
            this.panel_Member.Controls.Add(this.TXT_Member_DtbName);
            this.panel_Member.Controls.Add(this.BTN_Save_Member);
            this.panel_Member.Controls.Add(this.label39);
            this.panel_Member.Controls.Add(this.label40);
            this.panel_Member.Controls.Add(this.TXT_MembersMax);
            this.panel_Member.Controls.Add(this.TXT_Member_InsName);
            this.panel_Member.Controls.Add(this.label41);
            this.panel_Member.Location = new System.Drawing.Point(706, 0);
            this.panel_Member.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Member.Name = "panel_Member";
            this.panel_Member.Size = new System.Drawing.Size(472, 412);
            this.panel_Member.TabIndex = 29;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 240);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 34);
            this.label14.TabIndex = 19;
            this.label14.Text = "User\r\nnotes";
            // 
            // TXT_Member_UsrNotes
            // 
            this.TXT_Member_UsrNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Member_UsrNotes.Location = new System.Drawing.Point(104, 239);
            this.TXT_Member_UsrNotes.Multiline = true;
            this.TXT_Member_UsrNotes.Name = "TXT_Member_UsrNotes";
            this.TXT_Member_UsrNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Member_UsrNotes.Size = new System.Drawing.Size(360, 133);
            this.TXT_Member_UsrNotes.TabIndex = 18;
            this.TXT_Member_UsrNotes.TextChanged += new System.EventHandler(this.Member_Something_Changed);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 41);
            this.label15.TabIndex = 17;
            this.label15.Text = "System\r\nnotes";
            // 
            // TXT_Member_SysNotes
            // 
            this.TXT_Member_SysNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Member_SysNotes.Location = new System.Drawing.Point(104, 135);
            this.TXT_Member_SysNotes.Multiline = true;
            this.TXT_Member_SysNotes.Name = "TXT_Member_SysNotes";
            this.TXT_Member_SysNotes.ReadOnly = true;
            this.TXT_Member_SysNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Member_SysNotes.Size = new System.Drawing.Size(360, 97);
            this.TXT_Member_SysNotes.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 24);
            this.label8.TabIndex = 15;
            this.label8.Text = "Members";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_MembersCur
            // 
            this.TXT_MembersCur.BackColor = System.Drawing.SystemColors.Control;
            this.TXT_MembersCur.Location = new System.Drawing.Point(104, 8);
            this.TXT_MembersCur.Name = "TXT_MembersCur";
            this.TXT_MembersCur.ReadOnly = true;
            this.TXT_MembersCur.Size = new System.Drawing.Size(48, 25);
            this.TXT_MembersCur.TabIndex = 14;
            this.TXT_MembersCur.Text = "9999";
            // 
            // CHK_Member_IsMember
            // 
            this.CHK_Member_IsMember.BackColor = System.Drawing.Color.Transparent;
            this.CHK_Member_IsMember.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CHK_Member_IsMember.Location = new System.Drawing.Point(8, 103);
            this.CHK_Member_IsMember.Name = "CHK_Member_IsMember";
            this.CHK_Member_IsMember.Size = new System.Drawing.Size(112, 24);
            this.CHK_Member_IsMember.TabIndex = 13;
            this.CHK_Member_IsMember.Text = "Member";
            this.toolTip_Normal.SetToolTip(this.CHK_Member_IsMember, "Enable/Disable AutoCreate");
            this.CHK_Member_IsMember.UseVisualStyleBackColor = false;
            this.CHK_Member_IsMember.CheckedChanged += new System.EventHandler(this.Member_Something_Changed);
            // 
            // TXT_Member_DtbName
            // 
            this.TXT_Member_DtbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Member_DtbName.Location = new System.Drawing.Point(104, 71);
            this.TXT_Member_DtbName.Name = "TXT_Member_DtbName";
            this.TXT_Member_DtbName.ReadOnly = true;
            this.TXT_Member_DtbName.Size = new System.Drawing.Size(360, 25);
            this.TXT_Member_DtbName.TabIndex = 7;
            // 
            // BTN_Save_Member
            // 
            this.BTN_Save_Member.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Save_Member.Enabled = false;
            this.BTN_Save_Member.Location = new System.Drawing.Point(392, 380);
            this.BTN_Save_Member.Name = "BTN_Save_Member";
            this.BTN_Save_Member.Size = new System.Drawing.Size(72, 24);
            this.BTN_Save_Member.TabIndex = 6;
            this.BTN_Save_Member.Text = "Save";
            this.BTN_Save_Member.UseVisualStyleBackColor = true;
            this.BTN_Save_Member.Click += new System.EventHandler(this.BTN_Save_Member_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(168, 7);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(40, 25);
            this.label39.TabIndex = 5;
            this.label39.Text = "Max";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 71);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 25);
            this.label40.TabIndex = 4;
            this.label40.Text = "Database";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_MembersMax
            // 
            this.TXT_MembersMax.BackColor = System.Drawing.SystemColors.Control;
            this.TXT_MembersMax.Location = new System.Drawing.Point(216, 7);
            this.TXT_MembersMax.Name = "TXT_MembersMax";
            this.TXT_MembersMax.ReadOnly = true;
            this.TXT_MembersMax.Size = new System.Drawing.Size(48, 25);
            this.TXT_MembersMax.TabIndex = 3;
            this.TXT_MembersMax.Text = "9999";
            // 
            // TXT_Member_InsName
            // 
            this.TXT_Member_InsName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Member_InsName.Location = new System.Drawing.Point(104, 39);
            this.TXT_Member_InsName.Name = "TXT_Member_InsName";
            this.TXT_Member_InsName.ReadOnly = true;
            this.TXT_Member_InsName.Size = new System.Drawing.Size(360, 25);
            this.TXT_Member_InsName.TabIndex = 1;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 39);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(88, 25);
            this.label41.TabIndex = 0;
            this.label41.Text = "Instance";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage_Targets
            // 
            this.tabPage_Targets.Controls.Add(this.tableLayoutPanel_Targets);
            this.tabPage_Targets.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Targets.Name = "tabPage_Targets";
            this.tabPage_Targets.Size = new System.Drawing.Size(1178, 412);
            this.tabPage_Targets.TabIndex = 5;
            this.tabPage_Targets.Text = "Targets";
            this.tabPage_Targets.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Targets
            // 
            this.tableLayoutPanel_Targets.ColumnCount = 2;
            this.tableLayoutPanel_Targets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel_Targets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_Targets.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel_Targets.Controls.Add(this.DGV_Target, 0, 0);
            this.tableLayoutPanel_Targets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Targets.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Targets.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Targets.Name = "tableLayoutPanel_Targets";
            this.tableLayoutPanel_Targets.RowCount = 1;
            this.tableLayoutPanel_Targets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Targets.Size = new System.Drawing.Size(1178, 412);
            this.tableLayoutPanel_Targets.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.SystemColors.Window;
            this.panel4.Controls.Add(this.BTN_Target_Add_Target);
            this.panel4.Controls.Add(this.BTN_Details_Target);
            this.panel4.Controls.Add(this.PCK_Target_IgnoreUntil);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.TXT_Target_UsrNotes);
            this.panel4.Controls.Add(this.label27);
            this.panel4.Controls.Add(this.TXT_Target_SysNotes);
            this.panel4.Controls.Add(this.BTN_Save_Target);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.CBX_Target_Ignore);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.TXT_Target_ConName);
            this.panel4.Controls.Add(this.TXT_Target_InsName);
            this.panel4.Controls.Add(this.label26);
            this.panel4.Location = new System.Drawing.Point(706, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(472, 412);
            this.panel4.TabIndex = 6;
            // 
            // BTN_Target_Add_Target
            // 
            this.BTN_Target_Add_Target.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Target_Add_Target.Location = new System.Drawing.Point(232, 380);
            this.BTN_Target_Add_Target.Name = "BTN_Target_Add_Target";
            this.BTN_Target_Add_Target.Size = new System.Drawing.Size(72, 24);
            this.BTN_Target_Add_Target.TabIndex = 49;
            this.BTN_Target_Add_Target.Text = "Add";
            this.BTN_Target_Add_Target.UseVisualStyleBackColor = true;
            this.BTN_Target_Add_Target.Click += new System.EventHandler(this.BTN_Add_Target_Click);
            // 
            // BTN_Details_Target
            // 
            this.BTN_Details_Target.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Details_Target.Location = new System.Drawing.Point(312, 380);
            this.BTN_Details_Target.Name = "BTN_Details_Target";
            this.BTN_Details_Target.Size = new System.Drawing.Size(72, 24);
            this.BTN_Details_Target.TabIndex = 48;
            this.BTN_Details_Target.Text = "Details";
            this.BTN_Details_Target.UseVisualStyleBackColor = true;
            this.BTN_Details_Target.Click += new System.EventHandler(this.BTN_Details_Target_Click);
            // 
            // PCK_Target_IgnoreUntil
            // 
            this.PCK_Target_IgnoreUntil.CustomFormat = "";
            this.PCK_Target_IgnoreUntil.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PCK_Target_IgnoreUntil.Location = new System.Drawing.Point(104, 104);
            this.PCK_Target_IgnoreUntil.Name = "PCK_Target_IgnoreUntil";
            this.PCK_Target_IgnoreUntil.Size = new System.Drawing.Size(96, 25);
            this.PCK_Target_IgnoreUntil.TabIndex = 47;
            this.PCK_Target_IgnoreUntil.Value = new System.DateTime(2023, 2, 1, 10, 4, 0, 0);
            this.PCK_Target_IgnoreUntil.ValueChanged += new System.EventHandler(this.Target_SomethingChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 240);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(88, 34);
            this.label24.TabIndex = 45;
            this.label24.Text = "User\r\nnotes";
            // 
            // TXT_Target_UsrNotes
            // 
            this.TXT_Target_UsrNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Target_UsrNotes.Location = new System.Drawing.Point(104, 240);
            this.TXT_Target_UsrNotes.Multiline = true;
            this.TXT_Target_UsrNotes.Name = "TXT_Target_UsrNotes";
            this.TXT_Target_UsrNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Target_UsrNotes.Size = new System.Drawing.Size(360, 132);
            this.TXT_Target_UsrNotes.TabIndex = 44;
            this.TXT_Target_UsrNotes.TextChanged += new System.EventHandler(this.Target_SomethingChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 136);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 41);
            this.label27.TabIndex = 43;
            this.label27.Text = "System\r\nnotes";
            // 
            // TXT_Target_SysNotes
            // 
            this.TXT_Target_SysNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Target_SysNotes.Location = new System.Drawing.Point(104, 136);
            this.TXT_Target_SysNotes.Multiline = true;
            this.TXT_Target_SysNotes.Name = "TXT_Target_SysNotes";
            this.TXT_Target_SysNotes.ReadOnly = true;
            this.TXT_Target_SysNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TXT_Target_SysNotes.Size = new System.Drawing.Size(360, 97);
            this.TXT_Target_SysNotes.TabIndex = 42;
            // 
            // BTN_Save_Target
            // 
            this.BTN_Save_Target.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Save_Target.Enabled = false;
            this.BTN_Save_Target.Location = new System.Drawing.Point(392, 380);
            this.BTN_Save_Target.Name = "BTN_Save_Target";
            this.BTN_Save_Target.Size = new System.Drawing.Size(72, 24);
            this.BTN_Save_Target.TabIndex = 41;
            this.BTN_Save_Target.Text = "Save";
            this.BTN_Save_Target.UseVisualStyleBackColor = true;
            this.BTN_Save_Target.Click += new System.EventHandler(this.BTN_Save_Target_Click);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 104);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 24);
            this.label23.TabIndex = 39;
            this.label23.Text = "Ignore until";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CBX_Target_Ignore
            // 
            this.CBX_Target_Ignore.BackColor = System.Drawing.Color.Transparent;
            this.CBX_Target_Ignore.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CBX_Target_Ignore.Location = new System.Drawing.Point(8, 72);
            this.CBX_Target_Ignore.Name = "CBX_Target_Ignore";
            this.CBX_Target_Ignore.Size = new System.Drawing.Size(112, 24);
            this.CBX_Target_Ignore.TabIndex = 38;
            this.CBX_Target_Ignore.Text = "Ignore";
            this.toolTip_Normal.SetToolTip(this.CBX_Target_Ignore, "Enable/Disable AutoCreate");
            this.CBX_Target_Ignore.UseVisualStyleBackColor = false;
            this.CBX_Target_Ignore.CheckedChanged += new System.EventHandler(this.Target_SomethingChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 40);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 24);
            this.label25.TabIndex = 4;
            this.label25.Text = "Connect name";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Target_ConName
            // 
            this.TXT_Target_ConName.Location = new System.Drawing.Point(104, 40);
            this.TXT_Target_ConName.Name = "TXT_Target_ConName";
            this.TXT_Target_ConName.ReadOnly = true;
            this.TXT_Target_ConName.Size = new System.Drawing.Size(360, 25);
            this.TXT_Target_ConName.TabIndex = 2;
            this.TXT_Target_ConName.Enter += new System.EventHandler(this.TXT_Target_ConName_Enter);
            // 
            // TXT_Target_InsName
            // 
            this.TXT_Target_InsName.Location = new System.Drawing.Point(104, 8);
            this.TXT_Target_InsName.Name = "TXT_Target_InsName";
            this.TXT_Target_InsName.ReadOnly = true;
            this.TXT_Target_InsName.Size = new System.Drawing.Size(360, 25);
            this.TXT_Target_InsName.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(96, 24);
            this.label26.TabIndex = 0;
            this.label26.Text = "Instance name";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DGV_Target
            // 
            this.DGV_Target.AllowUserToAddRows = false;
            this.DGV_Target.AllowUserToDeleteRows = false;
            this.DGV_Target.AllowUserToResizeColumns = false;
            this.DGV_Target.AllowUserToResizeRows = false;
            this.DGV_Target.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGV_Target.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGV_Target.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Target.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Target.Location = new System.Drawing.Point(0, 0);
            this.DGV_Target.Margin = new System.Windows.Forms.Padding(0);
            this.DGV_Target.MultiSelect = false;
            this.DGV_Target.Name = "DGV_Target";
            this.DGV_Target.ReadOnly = true;
            this.DGV_Target.Size = new System.Drawing.Size(706, 412);
            this.DGV_Target.TabIndex = 7;
            this.DGV_Target.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_General_CellFormatting);
            this.DGV_Target.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_General_RowPostPaint);
            this.DGV_Target.SelectionChanged += new System.EventHandler(this.DGV_Target_SelectionChanged);
            this.DGV_Target.DoubleClick += new System.EventHandler(this.DGV_Target_DoubleClick);
            // 
            // tabPage_Parameters
            // 
            this.tabPage_Parameters.Controls.Add(this.tableLayoutPanel_Parameters);
            this.tabPage_Parameters.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Parameters.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Parameters.Name = "tabPage_Parameters";
            this.tabPage_Parameters.Size = new System.Drawing.Size(1178, 412);
            this.tabPage_Parameters.TabIndex = 3;
            this.tabPage_Parameters.Text = "Parameters";
            this.tabPage_Parameters.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Parameters
            // 
            this.tableLayoutPanel_Parameters.ColumnCount = 2;
            this.tableLayoutPanel_Parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel_Parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel_Parameters.Controls.Add(this.DGV_Parameter, 0, 0);
            this.tableLayoutPanel_Parameters.Controls.Add(this.panel_Parameter, 1, 0);
            this.tableLayoutPanel_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Parameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Parameters.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Parameters.Name = "tableLayoutPanel_Parameters";
            this.tableLayoutPanel_Parameters.RowCount = 1;
            this.tableLayoutPanel_Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Parameters.Size = new System.Drawing.Size(1178, 412);
            this.tableLayoutPanel_Parameters.TabIndex = 5;
            // 
            // DGV_Parameter
            // 
            this.DGV_Parameter.AllowUserToAddRows = false;
            this.DGV_Parameter.AllowUserToDeleteRows = false;
            this.DGV_Parameter.AllowUserToResizeColumns = false;
            this.DGV_Parameter.AllowUserToResizeRows = false;
            this.DGV_Parameter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGV_Parameter.BackgroundColor = System.Drawing.SystemColors.Control;
            this.DGV_Parameter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV_Parameter.Location = new System.Drawing.Point(0, 0);
            this.DGV_Parameter.Margin = new System.Windows.Forms.Padding(0);
            this.DGV_Parameter.MultiSelect = false;
            this.DGV_Parameter.Name = "DGV_Parameter";
            this.DGV_Parameter.ReadOnly = true;
            this.DGV_Parameter.Size = new System.Drawing.Size(706, 412);
            this.DGV_Parameter.TabIndex = 3;
            this.DGV_Parameter.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DGV_General_CellFormatting);
            this.DGV_Parameter.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGV_General_RowPostPaint);
            this.DGV_Parameter.SelectionChanged += new System.EventHandler(this.DGV_Parameter_SelectionChanged);
            // 
            // panel_Parameter
            // 
            this.panel_Parameter.BackColor = System.Drawing.SystemColors.Window;
            this.panel_Parameter.Controls.Add(this.BTN_Save_Parameter);
            this.panel_Parameter.Controls.Add(this.label4);
            this.panel_Parameter.Controls.Add(this.label3);
            this.panel_Parameter.Controls.Add(this.TXT_Param_Value);
            this.panel_Parameter.Controls.Add(this.TXT_Param_Description);
            this.panel_Parameter.Controls.Add(this.TXT_Param_Name);
            this.panel_Parameter.Controls.Add(this.label6);
            this.panel_Parameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Parameter.Location = new System.Drawing.Point(706, 0);
            this.panel_Parameter.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Parameter.Name = "panel_Parameter";
            this.panel_Parameter.Size = new System.Drawing.Size(472, 412);
            this.panel_Parameter.TabIndex = 4;
            // 
            // BTN_Save_Parameter
            // 
            this.BTN_Save_Parameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Save_Parameter.Enabled = false;
            this.BTN_Save_Parameter.Location = new System.Drawing.Point(392, 380);
            this.BTN_Save_Parameter.Name = "BTN_Save_Parameter";
            this.BTN_Save_Parameter.Size = new System.Drawing.Size(72, 24);
            this.BTN_Save_Parameter.TabIndex = 6;
            this.BTN_Save_Parameter.Text = "Save";
            this.BTN_Save_Parameter.UseVisualStyleBackColor = true;
            this.BTN_Save_Parameter.Click += new System.EventHandler(this.BTN_Parameter_Save_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(8, 348);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 24);
            this.label4.TabIndex = 5;
            this.label4.Text = "Value";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 24);
            this.label3.TabIndex = 4;
            this.label3.Text = "Description";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXT_Param_Value
            // 
            this.TXT_Param_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Param_Value.Location = new System.Drawing.Point(104, 348);
            this.TXT_Param_Value.Name = "TXT_Param_Value";
            this.TXT_Param_Value.Size = new System.Drawing.Size(360, 25);
            this.TXT_Param_Value.TabIndex = 3;
            this.TXT_Param_Value.TextChanged += new System.EventHandler(this.TXT_Param_Value_TextChanged);
            // 
            // TXT_Param_Description
            // 
            this.TXT_Param_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Param_Description.Location = new System.Drawing.Point(104, 40);
            this.TXT_Param_Description.Multiline = true;
            this.TXT_Param_Description.Name = "TXT_Param_Description";
            this.TXT_Param_Description.ReadOnly = true;
            this.TXT_Param_Description.Size = new System.Drawing.Size(360, 300);
            this.TXT_Param_Description.TabIndex = 2;
            // 
            // TXT_Param_Name
            // 
            this.TXT_Param_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TXT_Param_Name.Location = new System.Drawing.Point(104, 8);
            this.TXT_Param_Name.Name = "TXT_Param_Name";
            this.TXT_Param_Name.ReadOnly = true;
            this.TXT_Param_Name.Size = new System.Drawing.Size(360, 25);
            this.TXT_Param_Name.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 24);
            this.label6.TabIndex = 0;
            this.label6.Text = "Parameter";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TMR_SqlThread
            // 
            this.TMR_SqlThread.Interval = 2000;
            this.TMR_SqlThread.Tick += new System.EventHandler(this.TMR_SqlThread_Tick);
            // 
            // toolTip_Slow
            // 
            this.toolTip_Slow.AutomaticDelay = 250;
            this.toolTip_Slow.AutoPopDelay = 7500;
            this.toolTip_Slow.InitialDelay = 250;
            this.toolTip_Slow.ReshowDelay = 50;
            // 
            // Form_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1186, 600);
            this.Controls.Add(this.tableLayoutPanel_Main);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(1202, 639);
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A.I.M. - Automated Index Maintenance";
            this.Activated += new System.EventHandler(this.Form_Main_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.tableLayoutPanel_Main.ResumeLayout(false);
            this.tableLayoutPanel_Main.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_Indexes.ResumeLayout(false);
            this.tableLayoutPanel_Indexes.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PNL_IndexDetail.ResumeLayout(false);
            this.PNL_IndexDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Index)).EndInit();
            this.tabPage_Members.ResumeLayout(false);
            this.tableLayoutPanel_Members.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Member)).EndInit();
            this.panel_Member.ResumeLayout(false);
            this.panel_Member.PerformLayout();
            this.tabPage_Targets.ResumeLayout(false);
            this.tableLayoutPanel_Targets.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Target)).EndInit();
            this.tabPage_Parameters.ResumeLayout(false);
            this.tableLayoutPanel_Parameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Parameter)).EndInit();
            this.panel_Parameter.ResumeLayout(false);
            this.panel_Parameter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem MEN_Connect;
        private System.Windows.Forms.ToolStripMenuItem MEN_Help;
        private System.Windows.Forms.ToolStripMenuItem GotoAIMWebSiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoSupportDeskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MEN_Exit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusHost_Label;
        private System.Windows.Forms.ToolStripStatusLabel StatusHost_Value;
        private System.Windows.Forms.ToolStripStatusLabel StatusCPU_Label;
        private System.Windows.Forms.ToolStripStatusLabel StatusCPU_Value;
        private System.Windows.Forms.ToolStripStatusLabel StatusStatus_Label;
        private System.Windows.Forms.ToolStripStatusLabel StatusStatus_Value;
        private System.Windows.Forms.ToolStripStatusLabel StatusInfo_Label;
        private System.Windows.Forms.ToolStripStatusLabel StatusInfo_Value;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MEN_Action;
        private System.Windows.Forms.ToolStripMenuItem InventoryIndexesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MailtoSupportDeskToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel StatusLicense_Label;
        private System.Windows.Forms.ToolTip toolTip_Normal;
        private System.Windows.Forms.ToolStripMenuItem ReevaluateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutoCreateToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel StatusLicense_Value;
        private System.Windows.Forms.Timer TMR_SqlThread;
        private System.Windows.Forms.ToolStripMenuItem MEN_Config;
        private System.Windows.Forms.ToolStripMenuItem targetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigLicenseToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_Indexes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Indexes;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox TXT_Filter_Spec;
        private System.Windows.Forms.Button BTN_Reset_Filters;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox CBX_U;
        private System.Windows.Forms.CheckBox CBX_O;
        private System.Windows.Forms.CheckBox CBX_M;
        private System.Windows.Forms.CheckBox CBX_C;
        private System.Windows.Forms.CheckBox CBX_E;
        private System.Windows.Forms.CheckBox CBX_D;
        private System.Windows.Forms.CheckBox CBX_V;
        private System.Windows.Forms.CheckBox CBX_B;
        private System.Windows.Forms.Panel PNL_IndexDetail;
        private System.Windows.Forms.Button BTN_Details_Index;
        private System.Windows.Forms.CheckBox CBX_Index_Persistent;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TXT_Index_UsrNotes;
        private System.Windows.Forms.Button BTN_Save_Index;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TXT_Index_SysNotes;
        private System.Windows.Forms.TextBox TXT_Index_ColSpec;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView DGV_Index;
        private System.Windows.Forms.TabPage tabPage_Parameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Parameters;
        private System.Windows.Forms.DataGridView DGV_Parameter;
        private System.Windows.Forms.Panel panel_Parameter;
        private System.Windows.Forms.Button BTN_Save_Parameter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TXT_Param_Value;
        private System.Windows.Forms.TextBox TXT_Param_Description;
        private System.Windows.Forms.TextBox TXT_Param_Name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage_Members;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Members;
        private System.Windows.Forms.DataGridView DGV_Member;
        private System.Windows.Forms.Panel panel_Member;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox TXT_Member_UsrNotes;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox TXT_Member_SysNotes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TXT_MembersCur;
        private System.Windows.Forms.CheckBox CHK_Member_IsMember;
        private System.Windows.Forms.TextBox TXT_Member_DtbName;
        private System.Windows.Forms.Button BTN_Save_Member;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox TXT_MembersMax;
        private System.Windows.Forms.TextBox TXT_Member_InsName;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tabPage_Targets;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox TXT_Target_ConName;
        private System.Windows.Forms.TextBox TXT_Target_InsName;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Targets;
        private System.Windows.Forms.Button BTN_Save_Target;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox CBX_Target_Ignore;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox TXT_Target_UsrNotes;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox TXT_Target_SysNotes;
        private System.Windows.Forms.DateTimePicker PCK_Target_IgnoreUntil;
        private System.Windows.Forms.Button BTN_Target_Add_Target;
        private System.Windows.Forms.Button BTN_Details_Target;
        private System.Windows.Forms.ToolStripMenuItem autoDropToolStripMenuItem;
        private System.Windows.Forms.CheckBox CBX_P;
        private System.Windows.Forms.Button BTN_Save_Filter_Categories;
        private System.Windows.Forms.CheckBox CBX_Index_Rejected;
        private System.Windows.Forms.CheckBox CBX_R;
        private System.Windows.Forms.ToolTip toolTip_Slow;
        private System.Windows.Forms.ToolStripStatusLabel StatusBackground_Label;
        private System.Windows.Forms.ToolStripStatusLabel StatusBackground_Value;
        private System.Windows.Forms.CheckBox CBX_I;
        private System.Windows.Forms.DataGridView DGV_Target;
        private System.Windows.Forms.ToolStripMenuItem aIMCredentialsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GotoOnlineDocumentationToolStripMenuItem;
    }
}
