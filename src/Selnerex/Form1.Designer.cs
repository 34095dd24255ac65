namespace Selnerex
{
    partial class Form1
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_SkyRouter = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel_SkyRouterLogin = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox_SkyRouterLogin = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel_SkyRouterPassword = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox_SkyRouterPassword = new System.Windows.Forms.ToolStripTextBox();
            this.panel_Connection = new System.Windows.Forms.Panel();
            this.checkBox_AutoConnect = new System.Windows.Forms.CheckBox();
            this.pictureBox_ConnectionStatus = new System.Windows.Forms.PictureBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button9_GPS = new System.Windows.Forms.Button();
            this.button8_TrackingLog = new System.Windows.Forms.Button();
            this.button7_WayPoints = new System.Windows.Forms.Button();
            this.button6_CannedMessages = new System.Windows.Forms.Button();
            this.button5_AddressBook = new System.Windows.Forms.Button();
            this.button4_Messages = new System.Windows.Forms.Button();
            this.button3_Parameters = new System.Windows.Forms.Button();
            this.button2_Settings = new System.Windows.Forms.Button();
            this.button1_ownerDetails = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel_OwnerDetails = new System.Windows.Forms.Panel();
            this.panel_Settings = new System.Windows.Forms.Panel();
            this.panel_Parameters = new System.Windows.Forms.Panel();
            this.panel_Messages = new System.Windows.Forms.Panel();
            this.panel_AddressBook = new System.Windows.Forms.Panel();
            this.panel_CannedMessages = new System.Windows.Forms.Panel();
            this.panel_WayPoints = new System.Windows.Forms.Panel();
            this.panel_TrackingLog = new System.Windows.Forms.Panel();
            this.panel_GPS = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox_DeviceDetails = new System.Windows.Forms.GroupBox();
            this.textBox_DeviceDetails = new System.Windows.Forms.TextBox();
            this.groupBox_OwnerDetails = new System.Windows.Forms.GroupBox();
            this.textBox_OwnerDetails = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Street = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_City = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_State = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_ZipCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Country = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TextBox_ContactTelephoneNumber = new System.Windows.Forms.TextBox();
            this.button_UpdateOwnerDetails = new System.Windows.Forms.Button();
            this.button_OwnerDetailsErase = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_DateFormat = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_TimeFormat = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_BackLight = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.trackBar_TimeZone = new System.Windows.Forms.TrackBar();
            this.label_TimeZoneTrackBar = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.label_contrastTrackBar = new System.Windows.Forms.Label();
            this.radioButton_SleepingLED = new Selnerex.ToggleRadioButton();
            this.radioButton_AwakeLED = new Selnerex.ToggleRadioButton();
            this.radioButton_MessageLED = new Selnerex.ToggleRadioButton();
            this.radioButton_LeftSoftKey = new Selnerex.ToggleRadioButton();
            this.radioButton_rightSoftKey = new Selnerex.ToggleRadioButton();
            this.button_UpdateSettingsPanel = new System.Windows.Forms.Button();
            this.checkBoxInvalidGPS = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.trackBar_TimeBetweenReports = new System.Windows.Forms.TrackBar();
            this.textBox_TimeBetweenReports = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.trackBar_TimeToKeepTrying = new System.Windows.Forms.TrackBar();
            this.label_TimeToKeepTrying = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.trackBar_TimeBetweenReportsEmergency = new System.Windows.Forms.TrackBar();
            this.textBox_TimeBetweenReportsEmergency = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.trackBar_TimeToKeepTryingEmergency = new System.Windows.Forms.TrackBar();
            this.label_TimeToKeepTryingEmergency = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox_EmergencyReportFlood = new System.Windows.Forms.ComboBox();
            this.button_ParamaterPanelUpdate = new System.Windows.Forms.Button();
            this.button_ParametersPanelDefaults = new System.Windows.Forms.Button();
            this.button_ClearEmergencyState = new System.Windows.Forms.Button();
            this.tabControl_Mailboxes = new System.Windows.Forms.TabControl();
            this.tabPage_Inbox = new System.Windows.Forms.TabPage();
            this.emailMessageListInboxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailMessageListInboxDataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage_Outbox = new System.Windows.Forms.TabPage();
            this.emailMessageListOutboxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailMessageListOutboxDataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage_Sent = new System.Windows.Forms.TabPage();
            this.emailMessageListSentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailMessageListSentDataGridView = new System.Windows.Forms.DataGridView();
            this.tabPage_Drafts = new System.Windows.Forms.TabPage();
            this.emailMessageListDraftsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailMessageListDraftsDataGridView = new System.Windows.Forms.DataGridView();
            this.addressBookEntryListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addressBookEntryListDataGridView = new System.Windows.Forms.DataGridView();
            this.toolStrip_AddressBook = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_SyncAddressBook = new System.Windows.Forms.ToolStripButton();
            this.cannedMessageListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cannedMessageListDataGridView = new System.Windows.Forms.DataGridView();
            this.toolStrip_CannedMessages = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_SyncCannedMessages = new System.Windows.Forms.ToolStripButton();
            this.wayPointListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wayPointListDataGridView = new System.Windows.Forms.DataGridView();
            this.toolStrip_WayPoints = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_exportWayPointKML = new System.Windows.Forms.ToolStripButton();
            this.dataLogEntryListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLogEntryListDataGridView = new System.Windows.Forms.DataGridView();
            this.toolStrip_TrackingLog = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_DataLogExportKML = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_ClearDataLog = new System.Windows.Forms.ToolStripButton();
            this.label22 = new System.Windows.Forms.Label();
            this.dateTextBox = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.latitudeTextBox = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.longitudeTextBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.altitudeTextBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groundVelocityTextBox = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.HeadingtextBox = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.satellitesUsedTextBox = new System.Windows.Forms.TextBox();
            this.button_GPSPanelUpdateNow = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.trackBar_GPSPanelAutoRefresh = new System.Windows.Forms.TrackBar();
            this.label_GPSPanelTrackbar = new System.Windows.Forms.Label();
            this.button_GPSPanelAutoRefreshState = new System.Windows.Forms.Button();
            this.timer_GPSUpdate = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip_SkyRouter.SuspendLayout();
            this.panel_Connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_OwnerDetails.SuspendLayout();
            this.panel_Settings.SuspendLayout();
            this.panel_Parameters.SuspendLayout();
            this.panel_Messages.SuspendLayout();
            this.panel_AddressBook.SuspendLayout();
            this.panel_CannedMessages.SuspendLayout();
            this.panel_WayPoints.SuspendLayout();
            this.panel_TrackingLog.SuspendLayout();
            this.panel_GPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox_DeviceDetails.SuspendLayout();
            this.groupBox_OwnerDetails.SuspendLayout();
            this.tabControl_Mailboxes.SuspendLayout();
            this.tabPage_Inbox.SuspendLayout();
            this.tabPage_Outbox.SuspendLayout();
            this.tabPage_Sent.SuspendLayout();
            this.tabPage_Drafts.SuspendLayout();
            this.toolStrip_AddressBook.SuspendLayout();
            this.toolStrip_CannedMessages.SuspendLayout();
            this.toolStrip_WayPoints.SuspendLayout();
            this.toolStrip_TrackingLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ConnectionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeBetweenReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeToKeepTrying)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeBetweenReportsEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeToKeepTryingEmergency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListInboxBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListInboxDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListOutboxBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListOutboxDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListSentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListSentDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListDraftsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListDraftsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBookEntryListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBookEntryListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cannedMessageListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cannedMessageListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wayPointListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wayPointListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogEntryListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogEntryListDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_GPSPanelAutoRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Text = "&About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStrip_SkyRouter
            // 
            this.toolStrip_SkyRouter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel_SkyRouterLogin,
            this.toolStripTextBox_SkyRouterLogin,
            this.toolStripLabel_SkyRouterPassword,
            this.toolStripTextBox_SkyRouterPassword});
            this.toolStrip_SkyRouter.Name = "toolStrip_SkyRouter";
            // 
            // toolStripLabel_SkyRouterLogin
            // 
            this.toolStripLabel_SkyRouterLogin.Name = "toolStripLabel_SkyRouterLogin";
            this.toolStripLabel_SkyRouterLogin.Text = "SkyRouter login:";
            // 
            // toolStripTextBox_SkyRouterLogin
            // 
            this.toolStripTextBox_SkyRouterLogin.Name = "toolStripTextBox_SkyRouterLogin";
            this.toolStripTextBox_SkyRouterLogin.TextBox.MinimumSize = new System.Drawing.Size(140, 0);
            // 
            // toolStripLabel_SkyRouterPassword
            // 
            this.toolStripLabel_SkyRouterPassword.Name = "toolStripLabel_SkyRouterPassword";
            this.toolStripLabel_SkyRouterPassword.Text = "Password:";
            // 
            // toolStripTextBox_SkyRouterPassword
            // 
            this.toolStripTextBox_SkyRouterPassword.Name = "toolStripTextBox_SkyRouterPassword";
            this.toolStripTextBox_SkyRouterPassword.TextBox.MinimumSize = new System.Drawing.Size(140, 0);
            // 
            // panel_Connection
            // 
            this.panel_Connection.Controls.Add(this.checkBox_AutoConnect);
            this.panel_Connection.Controls.Add(this.pictureBox_ConnectionStatus);
            this.panel_Connection.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Connection.Name = "panel_Connection";
            this.panel_Connection.Size = new System.Drawing.Size(884, 40);
            // 
            // checkBox_AutoConnect
            // 
            this.checkBox_AutoConnect.AutoSize = true;
            this.checkBox_AutoConnect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AutoConnect.Checked = true;
            this.checkBox_AutoConnect.Location = new System.Drawing.Point(12, 12);
            this.checkBox_AutoConnect.Name = "checkBox_AutoConnect";
            this.checkBox_AutoConnect.Text = "Connect to the handset when it is attached";
            // 
            // pictureBox_ConnectionStatus
            // 
            this.pictureBox_ConnectionStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_ConnectionStatus.Image = global::Selnerex.Properties.Resources.bigRedX;
            this.pictureBox_ConnectionStatus.Location = new System.Drawing.Point(844, 4);
            this.pictureBox_ConnectionStatus.Name = "pictureBox_ConnectionStatus";
            this.pictureBox_ConnectionStatus.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_ConnectionStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button9_GPS);
            this.splitContainer1.Panel1.Controls.Add(this.button8_TrackingLog);
            this.splitContainer1.Panel1.Controls.Add(this.button7_WayPoints);
            this.splitContainer1.Panel1.Controls.Add(this.button6_CannedMessages);
            this.splitContainer1.Panel1.Controls.Add(this.button5_AddressBook);
            this.splitContainer1.Panel1.Controls.Add(this.button4_Messages);
            this.splitContainer1.Panel1.Controls.Add(this.button3_Parameters);
            this.splitContainer1.Panel1.Controls.Add(this.button2_Settings);
            this.splitContainer1.Panel1.Controls.Add(this.button1_ownerDetails);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(884, 472);
            this.splitContainer1.SplitterDistance = 150;
            // 
            // button9_GPS
            // 
            this.button9_GPS.Dock = System.Windows.Forms.DockStyle.Top;
            this.button9_GPS.Name = "button9_GPS";
            this.button9_GPS.Size = new System.Drawing.Size(150, 36);
            this.button9_GPS.Text = "GPS";
            this.button9_GPS.Click += new System.EventHandler(this.button9_GPS_Click);
            // 
            // button8_TrackingLog
            // 
            this.button8_TrackingLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.button8_TrackingLog.Name = "button8_TrackingLog";
            this.button8_TrackingLog.Size = new System.Drawing.Size(150, 36);
            this.button8_TrackingLog.Text = "Tracking Log";
            this.button8_TrackingLog.Click += new System.EventHandler(this.button8_TrackingLog_Click);
            // 
            // button7_WayPoints
            // 
            this.button7_WayPoints.Dock = System.Windows.Forms.DockStyle.Top;
            this.button7_WayPoints.Name = "button7_WayPoints";
            this.button7_WayPoints.Size = new System.Drawing.Size(150, 36);
            this.button7_WayPoints.Text = "Way Points";
            this.button7_WayPoints.Click += new System.EventHandler(this.button7_WayPoints_Click);
            // 
            // button6_CannedMessages
            // 
            this.button6_CannedMessages.Dock = System.Windows.Forms.DockStyle.Top;
            this.button6_CannedMessages.Name = "button6_CannedMessages";
            this.button6_CannedMessages.Size = new System.Drawing.Size(150, 36);
            this.button6_CannedMessages.Text = "Canned Messages";
            this.button6_CannedMessages.Click += new System.EventHandler(this.button6_CannedMessages_Click);
            // 
            // button5_AddressBook
            // 
            this.button5_AddressBook.Dock = System.Windows.Forms.DockStyle.Top;
            this.button5_AddressBook.Name = "button5_AddressBook";
            this.button5_AddressBook.Size = new System.Drawing.Size(150, 36);
            this.button5_AddressBook.Text = "Address Book";
            this.button5_AddressBook.Click += new System.EventHandler(this.button5_AddressBook_Click);
            // 
            // button4_Messages
            // 
            this.button4_Messages.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4_Messages.Name = "button4_Messages";
            this.button4_Messages.Size = new System.Drawing.Size(150, 36);
            this.button4_Messages.Text = "Messages";
            this.button4_Messages.Click += new System.EventHandler(this.button4_Messages_Click);
            // 
            // button3_Parameters
            // 
            this.button3_Parameters.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3_Parameters.Name = "button3_Parameters";
            this.button3_Parameters.Size = new System.Drawing.Size(150, 36);
            this.button3_Parameters.Text = "Parameters";
            this.button3_Parameters.Click += new System.EventHandler(this.button3_Parameters_Click);
            // 
            // button2_Settings
            // 
            this.button2_Settings.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2_Settings.Name = "button2_Settings";
            this.button2_Settings.Size = new System.Drawing.Size(150, 36);
            this.button2_Settings.Text = "Settings";
            this.button2_Settings.Click += new System.EventHandler(this.button2_Settings_Click);
            // 
            // button1_ownerDetails
            // 
            this.button1_ownerDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1_ownerDetails.Name = "button1_ownerDetails";
            this.button1_ownerDetails.Size = new System.Drawing.Size(150, 36);
            this.button1_ownerDetails.Text = "Owner Details";
            this.button1_ownerDetails.Click += new System.EventHandler(this.button1_ownerDetails_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel_OwnerDetails);
            this.splitContainer2.Panel1.Controls.Add(this.panel_Settings);
            this.splitContainer2.Panel1.Controls.Add(this.panel_Parameters);
            this.splitContainer2.Panel1.Controls.Add(this.panel_Messages);
            this.splitContainer2.Panel1.Controls.Add(this.panel_AddressBook);
            this.splitContainer2.Panel1.Controls.Add(this.panel_CannedMessages);
            this.splitContainer2.Panel1.Controls.Add(this.panel_WayPoints);
            this.splitContainer2.Panel1.Controls.Add(this.panel_TrackingLog);
            this.splitContainer2.Panel1.Controls.Add(this.panel_GPS);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Size = new System.Drawing.Size(730, 472);
            this.splitContainer2.SplitterDistance = 480;
            // 
            // panel_OwnerDetails
            // 
            this.panel_OwnerDetails.Controls.Add(this.label1);
            this.panel_OwnerDetails.Controls.Add(this.textBox_Name);
            this.panel_OwnerDetails.Controls.Add(this.label2);
            this.panel_OwnerDetails.Controls.Add(this.textBox_Street);
            this.panel_OwnerDetails.Controls.Add(this.label3);
            this.panel_OwnerDetails.Controls.Add(this.textBox_City);
            this.panel_OwnerDetails.Controls.Add(this.label4);
            this.panel_OwnerDetails.Controls.Add(this.textBox_State);
            this.panel_OwnerDetails.Controls.Add(this.label5);
            this.panel_OwnerDetails.Controls.Add(this.textBox_ZipCode);
            this.panel_OwnerDetails.Controls.Add(this.label6);
            this.panel_OwnerDetails.Controls.Add(this.textBox_Country);
            this.panel_OwnerDetails.Controls.Add(this.label7);
            this.panel_OwnerDetails.Controls.Add(this.TextBox_ContactTelephoneNumber);
            this.panel_OwnerDetails.Controls.Add(this.button_UpdateOwnerDetails);
            this.panel_OwnerDetails.Controls.Add(this.button_OwnerDetailsErase);
            this.panel_OwnerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_OwnerDetails.Name = "panel_OwnerDetails";
            // 
            // panel_Settings
            // 
            this.panel_Settings.Controls.Add(this.label8);
            this.panel_Settings.Controls.Add(this.comboBox_DateFormat);
            this.panel_Settings.Controls.Add(this.label9);
            this.panel_Settings.Controls.Add(this.comboBox_TimeFormat);
            this.panel_Settings.Controls.Add(this.label10);
            this.panel_Settings.Controls.Add(this.comboBox_BackLight);
            this.panel_Settings.Controls.Add(this.label11);
            this.panel_Settings.Controls.Add(this.trackBar_TimeZone);
            this.panel_Settings.Controls.Add(this.label_TimeZoneTrackBar);
            this.panel_Settings.Controls.Add(this.label13);
            this.panel_Settings.Controls.Add(this.trackBar_Contrast);
            this.panel_Settings.Controls.Add(this.label_contrastTrackBar);
            this.panel_Settings.Controls.Add(this.radioButton_SleepingLED);
            this.panel_Settings.Controls.Add(this.radioButton_AwakeLED);
            this.panel_Settings.Controls.Add(this.radioButton_MessageLED);
            this.panel_Settings.Controls.Add(this.radioButton_LeftSoftKey);
            this.panel_Settings.Controls.Add(this.radioButton_rightSoftKey);
            this.panel_Settings.Controls.Add(this.button_UpdateSettingsPanel);
            this.panel_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Settings.Name = "panel_Settings";
            this.panel_Settings.Visible = false;
            // 
            // panel_Parameters
            // 
            this.panel_Parameters.Controls.Add(this.checkBoxInvalidGPS);
            this.panel_Parameters.Controls.Add(this.label15);
            this.panel_Parameters.Controls.Add(this.trackBar_TimeBetweenReports);
            this.panel_Parameters.Controls.Add(this.textBox_TimeBetweenReports);
            this.panel_Parameters.Controls.Add(this.label16);
            this.panel_Parameters.Controls.Add(this.trackBar_TimeToKeepTrying);
            this.panel_Parameters.Controls.Add(this.label_TimeToKeepTrying);
            this.panel_Parameters.Controls.Add(this.label18);
            this.panel_Parameters.Controls.Add(this.trackBar_TimeBetweenReportsEmergency);
            this.panel_Parameters.Controls.Add(this.textBox_TimeBetweenReportsEmergency);
            this.panel_Parameters.Controls.Add(this.label19);
            this.panel_Parameters.Controls.Add(this.trackBar_TimeToKeepTryingEmergency);
            this.panel_Parameters.Controls.Add(this.label_TimeToKeepTryingEmergency);
            this.panel_Parameters.Controls.Add(this.label21);
            this.panel_Parameters.Controls.Add(this.comboBox_EmergencyReportFlood);
            this.panel_Parameters.Controls.Add(this.button_ParamaterPanelUpdate);
            this.panel_Parameters.Controls.Add(this.button_ParametersPanelDefaults);
            this.panel_Parameters.Controls.Add(this.button_ClearEmergencyState);
            this.panel_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Parameters.Name = "panel_Parameters";
            this.panel_Parameters.Visible = false;
            // 
            // panel_Messages
            // 
            this.panel_Messages.Controls.Add(this.tabControl_Mailboxes);
            this.panel_Messages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Messages.Name = "panel_Messages";
            this.panel_Messages.Visible = false;
            // 
            // panel_AddressBook
            // 
            this.panel_AddressBook.Controls.Add(this.addressBookEntryListDataGridView);
            this.panel_AddressBook.Controls.Add(this.toolStrip_AddressBook);
            this.panel_AddressBook.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AddressBook.Name = "panel_AddressBook";
            this.panel_AddressBook.Visible = false;
            // 
            // panel_CannedMessages
            // 
            this.panel_CannedMessages.Controls.Add(this.cannedMessageListDataGridView);
            this.panel_CannedMessages.Controls.Add(this.toolStrip_CannedMessages);
            this.panel_CannedMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_CannedMessages.Name = "panel_CannedMessages";
            this.panel_CannedMessages.Visible = false;
            // 
            // panel_WayPoints
            // 
            this.panel_WayPoints.Controls.Add(this.wayPointListDataGridView);
            this.panel_WayPoints.Controls.Add(this.toolStrip_WayPoints);
            this.panel_WayPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_WayPoints.Name = "panel_WayPoints";
            this.panel_WayPoints.Visible = false;
            // 
            // panel_TrackingLog
            // 
            this.panel_TrackingLog.Controls.Add(this.dataLogEntryListDataGridView);
            this.panel_TrackingLog.Controls.Add(this.toolStrip_TrackingLog);
            this.panel_TrackingLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TrackingLog.Name = "panel_TrackingLog";
            this.panel_TrackingLog.Visible = false;
            // 
            // panel_GPS
            // 
            this.panel_GPS.Controls.Add(this.label22);
            this.panel_GPS.Controls.Add(this.dateTextBox);
            this.panel_GPS.Controls.Add(this.label23);
            this.panel_GPS.Controls.Add(this.latitudeTextBox);
            this.panel_GPS.Controls.Add(this.label24);
            this.panel_GPS.Controls.Add(this.longitudeTextBox);
            this.panel_GPS.Controls.Add(this.label25);
            this.panel_GPS.Controls.Add(this.altitudeTextBox);
            this.panel_GPS.Controls.Add(this.label26);
            this.panel_GPS.Controls.Add(this.groundVelocityTextBox);
            this.panel_GPS.Controls.Add(this.label27);
            this.panel_GPS.Controls.Add(this.HeadingtextBox);
            this.panel_GPS.Controls.Add(this.label28);
            this.panel_GPS.Controls.Add(this.satellitesUsedTextBox);
            this.panel_GPS.Controls.Add(this.button_GPSPanelUpdateNow);
            this.panel_GPS.Controls.Add(this.label29);
            this.panel_GPS.Controls.Add(this.trackBar_GPSPanelAutoRefresh);
            this.panel_GPS.Controls.Add(this.label_GPSPanelTrackbar);
            this.panel_GPS.Controls.Add(this.button_GPSPanelAutoRefreshState);
            this.panel_GPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_GPS.Name = "panel_GPS";
            this.panel_GPS.Visible = false;
            this.panel_GPS.Leave += new System.EventHandler(this.panel_GPS_Leave);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox_DeviceDetails);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox_OwnerDetails);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Size = new System.Drawing.Size(246, 472);
            this.splitContainer3.SplitterDistance = 200;
            // 
            // groupBox_DeviceDetails
            // 
            this.groupBox_DeviceDetails.Controls.Add(this.textBox_DeviceDetails);
            this.groupBox_DeviceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DeviceDetails.Name = "groupBox_DeviceDetails";
            this.groupBox_DeviceDetails.Text = "Device";
            // 
            // textBox_DeviceDetails
            // 
            this.textBox_DeviceDetails.Multiline = true;
            this.textBox_DeviceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_DeviceDetails.Name = "textBox_DeviceDetails";
            this.textBox_DeviceDetails.ReadOnly = true;
            this.textBox_DeviceDetails.Size = new System.Drawing.Size(240, 180);
            // 
            // groupBox_OwnerDetails
            // 
            this.groupBox_OwnerDetails.Controls.Add(this.textBox_OwnerDetails);
            this.groupBox_OwnerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_OwnerDetails.Name = "groupBox_OwnerDetails";
            this.groupBox_OwnerDetails.Text = "Owner";
            // 
            // textBox_OwnerDetails
            // 
            this.textBox_OwnerDetails.Multiline = true;
            this.textBox_OwnerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_OwnerDetails.Name = "textBox_OwnerDetails";
            this.textBox_OwnerDetails.ReadOnly = true;
            this.textBox_OwnerDetails.Size = new System.Drawing.Size(240, 250);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Text = "Name";
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(120, 16);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(260, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 51);
            this.label2.Name = "label2";
            this.label2.Text = "Street";
            // 
            // textBox_Street
            // 
            this.textBox_Street.Location = new System.Drawing.Point(120, 48);
            this.textBox_Street.Name = "textBox_Street";
            this.textBox_Street.Size = new System.Drawing.Size(260, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 83);
            this.label3.Name = "label3";
            this.label3.Text = "City";
            // 
            // textBox_City
            // 
            this.textBox_City.Location = new System.Drawing.Point(120, 80);
            this.textBox_City.Name = "textBox_City";
            this.textBox_City.Size = new System.Drawing.Size(260, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 115);
            this.label4.Name = "label4";
            this.label4.Text = "State";
            // 
            // textBox_State
            // 
            this.textBox_State.Location = new System.Drawing.Point(120, 112);
            this.textBox_State.Name = "textBox_State";
            this.textBox_State.Size = new System.Drawing.Size(260, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 147);
            this.label5.Name = "label5";
            this.label5.Text = "Zip code";
            // 
            // textBox_ZipCode
            // 
            this.textBox_ZipCode.Location = new System.Drawing.Point(120, 144);
            this.textBox_ZipCode.Name = "textBox_ZipCode";
            this.textBox_ZipCode.Size = new System.Drawing.Size(260, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 179);
            this.label6.Name = "label6";
            this.label6.Text = "Country";
            // 
            // textBox_Country
            // 
            this.textBox_Country.Location = new System.Drawing.Point(120, 176);
            this.textBox_Country.Name = "textBox_Country";
            this.textBox_Country.Size = new System.Drawing.Size(260, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 211);
            this.label7.Name = "label7";
            this.label7.Text = "Telephone";
            // 
            // TextBox_ContactTelephoneNumber
            // 
            this.TextBox_ContactTelephoneNumber.Location = new System.Drawing.Point(120, 208);
            this.TextBox_ContactTelephoneNumber.Name = "TextBox_ContactTelephoneNumber";
            this.TextBox_ContactTelephoneNumber.Size = new System.Drawing.Size(260, 20);
            // 
            // button_UpdateOwnerDetails
            // 
            this.button_UpdateOwnerDetails.Location = new System.Drawing.Point(120, 248);
            this.button_UpdateOwnerDetails.Name = "button_UpdateOwnerDetails";
            this.button_UpdateOwnerDetails.Size = new System.Drawing.Size(100, 28);
            this.button_UpdateOwnerDetails.Text = "Update";
            this.button_UpdateOwnerDetails.Click += new System.EventHandler(this.button_UpdateOwnerDetails_Click);
            // 
            // button_OwnerDetailsErase
            // 
            this.button_OwnerDetailsErase.Location = new System.Drawing.Point(230, 248);
            this.button_OwnerDetailsErase.Name = "button_OwnerDetailsErase";
            this.button_OwnerDetailsErase.Size = new System.Drawing.Size(100, 28);
            this.button_OwnerDetailsErase.Text = "Erase";
            this.button_OwnerDetailsErase.Click += new System.EventHandler(this.button_OwnerDetailsErase_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 19);
            this.label8.Name = "label8";
            this.label8.Text = "Date format";
            // 
            // comboBox_DateFormat
            // 
            this.comboBox_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DateFormat.Items.AddRange(new object[] {
            "DD/MM/YYYY",
            "MM/DD/YYYY",
            "YYYY/MM/DD",
            "DD-MM-YYYY",
            "MM-DD-YYYY",
            "YYYY-MM-DD"});
            this.comboBox_DateFormat.Location = new System.Drawing.Point(120, 16);
            this.comboBox_DateFormat.Name = "comboBox_DateFormat";
            this.comboBox_DateFormat.Size = new System.Drawing.Size(260, 21);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 51);
            this.label9.Name = "label9";
            this.label9.Text = "Time format";
            // 
            // comboBox_TimeFormat
            // 
            this.comboBox_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TimeFormat.Items.AddRange(new object[] {
            "12 hour",
            "24 hour"});
            this.comboBox_TimeFormat.Location = new System.Drawing.Point(120, 48);
            this.comboBox_TimeFormat.Name = "comboBox_TimeFormat";
            this.comboBox_TimeFormat.Size = new System.Drawing.Size(260, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 83);
            this.label10.Name = "label10";
            this.label10.Text = "Backlight";
            // 
            // comboBox_BackLight
            // 
            this.comboBox_BackLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BackLight.Items.AddRange(new object[] {
            "Level 0",
            "Level 1",
            "Level 2",
            "Level 3",
            "Level 4",
            "Level 5"});
            this.comboBox_BackLight.Location = new System.Drawing.Point(120, 80);
            this.comboBox_BackLight.Name = "comboBox_BackLight";
            this.comboBox_BackLight.Size = new System.Drawing.Size(260, 21);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 115);
            this.label11.Name = "label11";
            this.label11.Text = "Time zone";
            // 
            // trackBar_TimeZone
            // 
            this.trackBar_TimeZone.Location = new System.Drawing.Point(120, 112);
            this.trackBar_TimeZone.Maximum = 14;
            this.trackBar_TimeZone.Minimum = -14;
            this.trackBar_TimeZone.Name = "trackBar_TimeZone";
            this.trackBar_TimeZone.Size = new System.Drawing.Size(260, 45);
            this.trackBar_TimeZone.ValueChanged += new System.EventHandler(this.trackBar_TimeZone_ValueChanged);
            // 
            // label_TimeZoneTrackBar
            // 
            this.label_TimeZoneTrackBar.AutoSize = true;
            this.label_TimeZoneTrackBar.Location = new System.Drawing.Point(390, 115);
            this.label_TimeZoneTrackBar.Name = "label_TimeZoneTrackBar";
            this.label_TimeZoneTrackBar.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 163);
            this.label13.Name = "label13";
            this.label13.Text = "LCD contrast";
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.Location = new System.Drawing.Point(120, 160);
            this.trackBar_Contrast.Maximum = 10;
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(260, 45);
            this.trackBar_Contrast.ValueChanged += new System.EventHandler(this.trackBar_Contrast_ValueChanged);
            // 
            // label_contrastTrackBar
            // 
            this.label_contrastTrackBar.AutoSize = true;
            this.label_contrastTrackBar.Location = new System.Drawing.Point(390, 163);
            this.label_contrastTrackBar.Name = "label_contrastTrackBar";
            this.label_contrastTrackBar.Text = "0";
            // 
            // radioButton_SleepingLED
            // 
            this.radioButton_SleepingLED.AutoCheck = false;
            this.radioButton_SleepingLED.AutoSize = true;
            this.radioButton_SleepingLED.Location = new System.Drawing.Point(120, 212);
            this.radioButton_SleepingLED.Name = "radioButton_SleepingLED";
            this.radioButton_SleepingLED.Text = "Sleeping LED";
            this.radioButton_SleepingLED.Click += new System.EventHandler(this.radioButton_SleepingLED_Click);
            // 
            // radioButton_AwakeLED
            // 
            this.radioButton_AwakeLED.AutoCheck = false;
            this.radioButton_AwakeLED.AutoSize = true;
            this.radioButton_AwakeLED.Location = new System.Drawing.Point(120, 238);
            this.radioButton_AwakeLED.Name = "radioButton_AwakeLED";
            this.radioButton_AwakeLED.Text = "Awake LED";
            this.radioButton_AwakeLED.Click += new System.EventHandler(this.radioButton_AwakeLED_Click);
            // 
            // radioButton_MessageLED
            // 
            this.radioButton_MessageLED.AutoCheck = false;
            this.radioButton_MessageLED.AutoSize = true;
            this.radioButton_MessageLED.Location = new System.Drawing.Point(120, 264);
            this.radioButton_MessageLED.Name = "radioButton_MessageLED";
            this.radioButton_MessageLED.Text = "Message LED";
            this.radioButton_MessageLED.Click += new System.EventHandler(this.radioButton_MessageLED_Click);
            // 
            // radioButton_LeftSoftKey
            // 
            this.radioButton_LeftSoftKey.AutoCheck = false;
            this.radioButton_LeftSoftKey.AutoSize = true;
            this.radioButton_LeftSoftKey.Location = new System.Drawing.Point(250, 212);
            this.radioButton_LeftSoftKey.Name = "radioButton_LeftSoftKey";
            this.radioButton_LeftSoftKey.Text = "Left soft key";
            this.radioButton_LeftSoftKey.Click += new System.EventHandler(this.radioButton_LeftSoftKey_Click);
            // 
            // radioButton_rightSoftKey
            // 
            this.radioButton_rightSoftKey.AutoCheck = false;
            this.radioButton_rightSoftKey.AutoSize = true;
            this.radioButton_rightSoftKey.Location = new System.Drawing.Point(250, 238);
            this.radioButton_rightSoftKey.Name = "radioButton_rightSoftKey";
            this.radioButton_rightSoftKey.Text = "Right soft key";
            this.radioButton_rightSoftKey.Click += new System.EventHandler(this.radioButton_rightSoftKey_Click);
            // 
            // button_UpdateSettingsPanel
            // 
            this.button_UpdateSettingsPanel.Location = new System.Drawing.Point(120, 296);
            this.button_UpdateSettingsPanel.Name = "button_UpdateSettingsPanel";
            this.button_UpdateSettingsPanel.Size = new System.Drawing.Size(100, 28);
            this.button_UpdateSettingsPanel.Text = "Update";
            this.button_UpdateSettingsPanel.Click += new System.EventHandler(this.button_UpdateSettingsPanel_Click);
            // 
            // checkBoxInvalidGPS
            // 
            this.checkBoxInvalidGPS.AutoSize = true;
            this.checkBoxInvalidGPS.Location = new System.Drawing.Point(16, 16);
            this.checkBoxInvalidGPS.Name = "checkBoxInvalidGPS";
            this.checkBoxInvalidGPS.Text = "Block reports without a valid GPS fix";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 48);
            this.label15.Name = "label15";
            this.label15.Text = "Time between reports (minutes)";
            // 
            // trackBar_TimeBetweenReports
            // 
            this.trackBar_TimeBetweenReports.Location = new System.Drawing.Point(16, 66);
            this.trackBar_TimeBetweenReports.Maximum = 120;
            this.trackBar_TimeBetweenReports.Name = "trackBar_TimeBetweenReports";
            this.trackBar_TimeBetweenReports.Size = new System.Drawing.Size(260, 45);
            this.trackBar_TimeBetweenReports.TickFrequency = 10;
            this.trackBar_TimeBetweenReports.ValueChanged += new System.EventHandler(this.trackBar_TimeBetweenReports_ValueChanged);
            // 
            // textBox_TimeBetweenReports
            // 
            this.textBox_TimeBetweenReports.Location = new System.Drawing.Point(286, 66);
            this.textBox_TimeBetweenReports.Name = "textBox_TimeBetweenReports";
            this.textBox_TimeBetweenReports.Size = new System.Drawing.Size(50, 20);
            this.textBox_TimeBetweenReports.Text = "0";
            this.textBox_TimeBetweenReports.TextChanged += new System.EventHandler(this.textBox_TimeBetweenReports_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(16, 114);
            this.label16.Name = "label16";
            this.label16.Text = "Time to keep trying (minutes)";
            // 
            // trackBar_TimeToKeepTrying
            // 
            this.trackBar_TimeToKeepTrying.Location = new System.Drawing.Point(16, 132);
            this.trackBar_TimeToKeepTrying.Maximum = 20;
            this.trackBar_TimeToKeepTrying.Name = "trackBar_TimeToKeepTrying";
            this.trackBar_TimeToKeepTrying.Size = new System.Drawing.Size(260, 45);
            this.trackBar_TimeToKeepTrying.ValueChanged += new System.EventHandler(this.trackBar_TimeToKeepTrying_ValueChanged);
            // 
            // label_TimeToKeepTrying
            // 
            this.label_TimeToKeepTrying.AutoSize = true;
            this.label_TimeToKeepTrying.Location = new System.Drawing.Point(286, 132);
            this.label_TimeToKeepTrying.Name = "label_TimeToKeepTrying";
            this.label_TimeToKeepTrying.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 180);
            this.label18.Name = "label18";
            this.label18.Text = "Emergency time between reports (minutes)";
            // 
            // trackBar_TimeBetweenReportsEmergency
            // 
            this.trackBar_TimeBetweenReportsEmergency.Location = new System.Drawing.Point(16, 198);
            this.trackBar_TimeBetweenReportsEmergency.Maximum = 120;
            this.trackBar_TimeBetweenReportsEmergency.Name = "trackBar_TimeBetweenReportsEmergency";
            this.trackBar_TimeBetweenReportsEmergency.Size = new System.Drawing.Size(260, 45);
            this.trackBar_TimeBetweenReportsEmergency.TickFrequency = 10;
            this.trackBar_TimeBetweenReportsEmergency.ValueChanged += new System.EventHandler(this.trackBar_TimeBetweenReportsEmergency_ValueChanged);
            // 
            // textBox_TimeBetweenReportsEmergency
            // 
            this.textBox_TimeBetweenReportsEmergency.Location = new System.Drawing.Point(286, 198);
            this.textBox_TimeBetweenReportsEmergency.Name = "textBox_TimeBetweenReportsEmergency";
            this.textBox_TimeBetweenReportsEmergency.Size = new System.Drawing.Size(50, 20);
            this.textBox_TimeBetweenReportsEmergency.Text = "0";
            this.textBox_TimeBetweenReportsEmergency.TextChanged += new System.EventHandler(this.textBox_TimeBetweenReportsEmergency_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(16, 246);
            this.label19.Name = "label19";
            this.label19.Text = "Emergency time to keep trying (minutes)";
            // 
            // trackBar_TimeToKeepTryingEmergency
            // 
            this.trackBar_TimeToKeepTryingEmergency.Location = new System.Drawing.Point(16, 264);
            this.trackBar_TimeToKeepTryingEmergency.Maximum = 20;
            this.trackBar_TimeToKeepTryingEmergency.Name = "trackBar_TimeToKeepTryingEmergency";
            this.trackBar_TimeToKeepTryingEmergency.Size = new System.Drawing.Size(260, 45);
            this.trackBar_TimeToKeepTryingEmergency.ValueChanged += new System.EventHandler(this.trackBar_TimeToKeepTryingEmergency_ValueChanged);
            // 
            // label_TimeToKeepTryingEmergency
            // 
            this.label_TimeToKeepTryingEmergency.AutoSize = true;
            this.label_TimeToKeepTryingEmergency.Location = new System.Drawing.Point(286, 264);
            this.label_TimeToKeepTryingEmergency.Name = "label_TimeToKeepTryingEmergency";
            this.label_TimeToKeepTryingEmergency.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 315);
            this.label21.Name = "label21";
            this.label21.Text = "Emergency reports after a blockage";
            // 
            // comboBox_EmergencyReportFlood
            // 
            this.comboBox_EmergencyReportFlood.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_EmergencyReportFlood.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_EmergencyReportFlood.Location = new System.Drawing.Point(230, 312);
            this.comboBox_EmergencyReportFlood.Name = "comboBox_EmergencyReportFlood";
            this.comboBox_EmergencyReportFlood.Size = new System.Drawing.Size(60, 21);
            // 
            // button_ParamaterPanelUpdate
            // 
            this.button_ParamaterPanelUpdate.Location = new System.Drawing.Point(16, 348);
            this.button_ParamaterPanelUpdate.Name = "button_ParamaterPanelUpdate";
            this.button_ParamaterPanelUpdate.Size = new System.Drawing.Size(100, 28);
            this.button_ParamaterPanelUpdate.Text = "Update";
            this.button_ParamaterPanelUpdate.Click += new System.EventHandler(this.button_ParamaterPanelUpdate_Click);
            // 
            // button_ParametersPanelDefaults
            // 
            this.button_ParametersPanelDefaults.Location = new System.Drawing.Point(126, 348);
            this.button_ParametersPanelDefaults.Name = "button_ParametersPanelDefaults";
            this.button_ParametersPanelDefaults.Size = new System.Drawing.Size(100, 28);
            this.button_ParametersPanelDefaults.Text = "Defaults";
            this.button_ParametersPanelDefaults.Click += new System.EventHandler(this.button_ParametersPanelDefaults_Click);
            // 
            // button_ClearEmergencyState
            // 
            this.button_ClearEmergencyState.Location = new System.Drawing.Point(236, 348);
            this.button_ClearEmergencyState.Name = "button_ClearEmergencyState";
            this.button_ClearEmergencyState.Size = new System.Drawing.Size(120, 28);
            this.button_ClearEmergencyState.Text = "Clear Emergency";
            this.button_ClearEmergencyState.Click += new System.EventHandler(this.button_ClearEmergencyState_Click);
            // 
            // tabControl_Mailboxes
            // 
            this.tabControl_Mailboxes.Controls.Add(this.tabPage_Inbox);
            this.tabControl_Mailboxes.Controls.Add(this.tabPage_Outbox);
            this.tabControl_Mailboxes.Controls.Add(this.tabPage_Sent);
            this.tabControl_Mailboxes.Controls.Add(this.tabPage_Drafts);
            this.tabControl_Mailboxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Mailboxes.Name = "tabControl_Mailboxes";
            // 
            // tabPage_Inbox
            // 
            this.tabPage_Inbox.Controls.Add(this.emailMessageListInboxDataGridView);
            this.tabPage_Inbox.Name = "tabPage_Inbox";
            this.tabPage_Inbox.Text = "Inbox";
            // 
            // emailMessageListInboxBindingSource
            // 
            this.emailMessageListInboxBindingSource.DataSource = typeof(Selnerex.EmailMessage);
            // 
            // emailMessageListInboxDataGridView
            // 
            this.emailMessageListInboxDataGridView.AllowUserToAddRows = false;
            this.emailMessageListInboxDataGridView.AllowUserToDeleteRows = false;
            this.emailMessageListInboxDataGridView.DataSource = this.emailMessageListInboxBindingSource;
            this.emailMessageListInboxDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailMessageListInboxDataGridView.Name = "emailMessageListInboxDataGridView";
            this.emailMessageListInboxDataGridView.ReadOnly = true;
            // 
            // tabPage_Outbox
            // 
            this.tabPage_Outbox.Controls.Add(this.emailMessageListOutboxDataGridView);
            this.tabPage_Outbox.Name = "tabPage_Outbox";
            this.tabPage_Outbox.Text = "Outbox";
            // 
            // emailMessageListOutboxBindingSource
            // 
            this.emailMessageListOutboxBindingSource.DataSource = typeof(Selnerex.EmailMessage);
            // 
            // emailMessageListOutboxDataGridView
            // 
            this.emailMessageListOutboxDataGridView.AllowUserToAddRows = false;
            this.emailMessageListOutboxDataGridView.AllowUserToDeleteRows = false;
            this.emailMessageListOutboxDataGridView.DataSource = this.emailMessageListOutboxBindingSource;
            this.emailMessageListOutboxDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailMessageListOutboxDataGridView.Name = "emailMessageListOutboxDataGridView";
            this.emailMessageListOutboxDataGridView.ReadOnly = true;
            // 
            // tabPage_Sent
            // 
            this.tabPage_Sent.Controls.Add(this.emailMessageListSentDataGridView);
            this.tabPage_Sent.Name = "tabPage_Sent";
            this.tabPage_Sent.Text = "Sent";
            // 
            // emailMessageListSentBindingSource
            // 
            this.emailMessageListSentBindingSource.DataSource = typeof(Selnerex.EmailMessage);
            // 
            // emailMessageListSentDataGridView
            // 
            this.emailMessageListSentDataGridView.AllowUserToAddRows = false;
            this.emailMessageListSentDataGridView.AllowUserToDeleteRows = false;
            this.emailMessageListSentDataGridView.DataSource = this.emailMessageListSentBindingSource;
            this.emailMessageListSentDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailMessageListSentDataGridView.Name = "emailMessageListSentDataGridView";
            this.emailMessageListSentDataGridView.ReadOnly = true;
            // 
            // tabPage_Drafts
            // 
            this.tabPage_Drafts.Controls.Add(this.emailMessageListDraftsDataGridView);
            this.tabPage_Drafts.Name = "tabPage_Drafts";
            this.tabPage_Drafts.Text = "Drafts";
            // 
            // emailMessageListDraftsBindingSource
            // 
            this.emailMessageListDraftsBindingSource.DataSource = typeof(Selnerex.EmailMessage);
            // 
            // emailMessageListDraftsDataGridView
            // 
            this.emailMessageListDraftsDataGridView.AllowUserToAddRows = false;
            this.emailMessageListDraftsDataGridView.AllowUserToDeleteRows = false;
            this.emailMessageListDraftsDataGridView.DataSource = this.emailMessageListDraftsBindingSource;
            this.emailMessageListDraftsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailMessageListDraftsDataGridView.Name = "emailMessageListDraftsDataGridView";
            this.emailMessageListDraftsDataGridView.ReadOnly = true;
            // 
            // addressBookEntryListBindingSource
            // 
            this.addressBookEntryListBindingSource.DataSource = typeof(Selnerex.AddressBookEntry);
            // 
            // addressBookEntryListDataGridView
            // 
            this.addressBookEntryListDataGridView.DataSource = this.addressBookEntryListBindingSource;
            this.addressBookEntryListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressBookEntryListDataGridView.Name = "addressBookEntryListDataGridView";
            // 
            // toolStrip_AddressBook
            // 
            this.toolStrip_AddressBook.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_SyncAddressBook});
            this.toolStrip_AddressBook.Name = "toolStrip_AddressBook";
            // 
            // toolStripButton_SyncAddressBook
            // 
            this.toolStripButton_SyncAddressBook.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_SyncAddressBook.Name = "toolStripButton_SyncAddressBook";
            this.toolStripButton_SyncAddressBook.Text = "Sync";
            this.toolStripButton_SyncAddressBook.Click += new System.EventHandler(this.toolStripButton_SyncAddressBook_Click);
            // 
            // cannedMessageListBindingSource
            // 
            this.cannedMessageListBindingSource.DataSource = typeof(Selnerex.CannedMessage);
            // 
            // cannedMessageListDataGridView
            // 
            this.cannedMessageListDataGridView.DataSource = this.cannedMessageListBindingSource;
            this.cannedMessageListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cannedMessageListDataGridView.Name = "cannedMessageListDataGridView";
            // 
            // toolStrip_CannedMessages
            // 
            this.toolStrip_CannedMessages.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_SyncCannedMessages});
            this.toolStrip_CannedMessages.Name = "toolStrip_CannedMessages";
            // 
            // toolStripButton_SyncCannedMessages
            // 
            this.toolStripButton_SyncCannedMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_SyncCannedMessages.Name = "toolStripButton_SyncCannedMessages";
            this.toolStripButton_SyncCannedMessages.Text = "Sync";
            this.toolStripButton_SyncCannedMessages.Click += new System.EventHandler(this.toolStripButton_SyncCannedMessages_Click);
            // 
            // wayPointListBindingSource
            // 
            this.wayPointListBindingSource.DataSource = typeof(Selnerex.WayPoint);
            // 
            // wayPointListDataGridView
            // 
            this.wayPointListDataGridView.AllowUserToAddRows = false;
            this.wayPointListDataGridView.AllowUserToDeleteRows = false;
            this.wayPointListDataGridView.DataSource = this.wayPointListBindingSource;
            this.wayPointListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wayPointListDataGridView.Name = "wayPointListDataGridView";
            this.wayPointListDataGridView.ReadOnly = true;
            // 
            // toolStrip_WayPoints
            // 
            this.toolStrip_WayPoints.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_exportWayPointKML});
            this.toolStrip_WayPoints.Name = "toolStrip_WayPoints";
            // 
            // toolStripButton_exportWayPointKML
            // 
            this.toolStripButton_exportWayPointKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_exportWayPointKML.Name = "toolStripButton_exportWayPointKML";
            this.toolStripButton_exportWayPointKML.Text = "Export KML";
            this.toolStripButton_exportWayPointKML.Click += new System.EventHandler(this.toolStripButton_exportWayPointKML_Click);
            // 
            // dataLogEntryListBindingSource
            // 
            this.dataLogEntryListBindingSource.DataSource = typeof(Selnerex.DataLogEntry);
            // 
            // dataLogEntryListDataGridView
            // 
            this.dataLogEntryListDataGridView.AllowUserToAddRows = false;
            this.dataLogEntryListDataGridView.AllowUserToDeleteRows = false;
            this.dataLogEntryListDataGridView.DataSource = this.dataLogEntryListBindingSource;
            this.dataLogEntryListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLogEntryListDataGridView.Name = "dataLogEntryListDataGridView";
            this.dataLogEntryListDataGridView.ReadOnly = true;
            // 
            // toolStrip_TrackingLog
            // 
            this.toolStrip_TrackingLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_DataLogExportKML,
            this.toolStripButton_ClearDataLog});
            this.toolStrip_TrackingLog.Name = "toolStrip_TrackingLog";
            // 
            // toolStripButton_DataLogExportKML
            // 
            this.toolStripButton_DataLogExportKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_DataLogExportKML.Name = "toolStripButton_DataLogExportKML";
            this.toolStripButton_DataLogExportKML.Text = "Export KML";
            this.toolStripButton_DataLogExportKML.Click += new System.EventHandler(this.toolStripButton_DataLogExportKML_Click);
            // 
            // toolStripButton_ClearDataLog
            // 
            this.toolStripButton_ClearDataLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_ClearDataLog.Name = "toolStripButton_ClearDataLog";
            this.toolStripButton_ClearDataLog.Text = "Clear";
            this.toolStripButton_ClearDataLog.Click += new System.EventHandler(this.toolStripButton_ClearDataLog_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 19);
            this.label22.Name = "label22";
            this.label22.Text = "Date";
            // 
            // dateTextBox
            // 
            this.dateTextBox.Location = new System.Drawing.Point(120, 16);
            this.dateTextBox.Name = "dateTextBox";
            this.dateTextBox.ReadOnly = true;
            this.dateTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 51);
            this.label23.Name = "label23";
            this.label23.Text = "Latitude";
            // 
            // latitudeTextBox
            // 
            this.latitudeTextBox.Location = new System.Drawing.Point(120, 48);
            this.latitudeTextBox.Name = "latitudeTextBox";
            this.latitudeTextBox.ReadOnly = true;
            this.latitudeTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 83);
            this.label24.Name = "label24";
            this.label24.Text = "Longitude";
            // 
            // longitudeTextBox
            // 
            this.longitudeTextBox.Location = new System.Drawing.Point(120, 80);
            this.longitudeTextBox.Name = "longitudeTextBox";
            this.longitudeTextBox.ReadOnly = true;
            this.longitudeTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(16, 115);
            this.label25.Name = "label25";
            this.label25.Text = "Altitude";
            // 
            // altitudeTextBox
            // 
            this.altitudeTextBox.Location = new System.Drawing.Point(120, 112);
            this.altitudeTextBox.Name = "altitudeTextBox";
            this.altitudeTextBox.ReadOnly = true;
            this.altitudeTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 147);
            this.label26.Name = "label26";
            this.label26.Text = "Ground velocity";
            // 
            // groundVelocityTextBox
            // 
            this.groundVelocityTextBox.Location = new System.Drawing.Point(120, 144);
            this.groundVelocityTextBox.Name = "groundVelocityTextBox";
            this.groundVelocityTextBox.ReadOnly = true;
            this.groundVelocityTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 179);
            this.label27.Name = "label27";
            this.label27.Text = "Heading";
            // 
            // HeadingtextBox
            // 
            this.HeadingtextBox.Location = new System.Drawing.Point(120, 176);
            this.HeadingtextBox.Name = "HeadingtextBox";
            this.HeadingtextBox.ReadOnly = true;
            this.HeadingtextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 211);
            this.label28.Name = "label28";
            this.label28.Text = "Satellites used";
            // 
            // satellitesUsedTextBox
            // 
            this.satellitesUsedTextBox.Location = new System.Drawing.Point(120, 208);
            this.satellitesUsedTextBox.Name = "satellitesUsedTextBox";
            this.satellitesUsedTextBox.ReadOnly = true;
            this.satellitesUsedTextBox.Size = new System.Drawing.Size(260, 20);
            // 
            // button_GPSPanelUpdateNow
            // 
            this.button_GPSPanelUpdateNow.Location = new System.Drawing.Point(120, 248);
            this.button_GPSPanelUpdateNow.Name = "button_GPSPanelUpdateNow";
            this.button_GPSPanelUpdateNow.Size = new System.Drawing.Size(100, 28);
            this.button_GPSPanelUpdateNow.Text = "Update Now";
            this.button_GPSPanelUpdateNow.Click += new System.EventHandler(this.button_GPSPanelUpdateNow_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 296);
            this.label29.Name = "label29";
            this.label29.Text = "Auto refresh (seconds)";
            // 
            // trackBar_GPSPanelAutoRefresh
            // 
            this.trackBar_GPSPanelAutoRefresh.Location = new System.Drawing.Point(16, 314);
            this.trackBar_GPSPanelAutoRefresh.Maximum = 60;
            this.trackBar_GPSPanelAutoRefresh.Minimum = 1;
            this.trackBar_GPSPanelAutoRefresh.Name = "trackBar_GPSPanelAutoRefresh";
            this.trackBar_GPSPanelAutoRefresh.Size = new System.Drawing.Size(260, 45);
            this.trackBar_GPSPanelAutoRefresh.TickFrequency = 5;
            this.trackBar_GPSPanelAutoRefresh.Value = 5;
            this.trackBar_GPSPanelAutoRefresh.ValueChanged += new System.EventHandler(this.trackBar_GPSPanelAutoRefresh_ValueChanged);
            // 
            // label_GPSPanelTrackbar
            // 
            this.label_GPSPanelTrackbar.AutoSize = true;
            this.label_GPSPanelTrackbar.Location = new System.Drawing.Point(286, 314);
            this.label_GPSPanelTrackbar.Name = "label_GPSPanelTrackbar";
            this.label_GPSPanelTrackbar.Text = "5";
            // 
            // button_GPSPanelAutoRefreshState
            // 
            this.button_GPSPanelAutoRefreshState.Location = new System.Drawing.Point(16, 362);
            this.button_GPSPanelAutoRefreshState.Name = "button_GPSPanelAutoRefreshState";
            this.button_GPSPanelAutoRefreshState.Size = new System.Drawing.Size(100, 28);
            this.button_GPSPanelAutoRefreshState.Text = "Enable";
            this.button_GPSPanelAutoRefreshState.Click += new System.EventHandler(this.button_GPSPanelAutoRefreshState_Click);
            // 
            // timer_GPSUpdate
            // 
            this.timer_GPSUpdate.Tick += new System.EventHandler(this.timer_GPSUpdate_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel_Connection);
            this.Controls.Add(this.toolStrip_SkyRouter);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Selnerex";
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_GPSPanelAutoRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogEntryListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogEntryListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wayPointListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wayPointListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cannedMessageListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cannedMessageListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBookEntryListDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBookEntryListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListDraftsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListDraftsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListSentDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListSentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListOutboxDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListOutboxBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListInboxDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailMessageListInboxBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeToKeepTryingEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeBetweenReportsEmergency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeToKeepTrying)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeBetweenReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_TimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ConnectionStatus)).EndInit();
            this.toolStrip_TrackingLog.ResumeLayout(false);
            this.toolStrip_TrackingLog.PerformLayout();
            this.toolStrip_WayPoints.ResumeLayout(false);
            this.toolStrip_WayPoints.PerformLayout();
            this.toolStrip_CannedMessages.ResumeLayout(false);
            this.toolStrip_CannedMessages.PerformLayout();
            this.toolStrip_AddressBook.ResumeLayout(false);
            this.toolStrip_AddressBook.PerformLayout();
            this.tabPage_Drafts.ResumeLayout(false);
            this.tabPage_Drafts.PerformLayout();
            this.tabPage_Sent.ResumeLayout(false);
            this.tabPage_Sent.PerformLayout();
            this.tabPage_Outbox.ResumeLayout(false);
            this.tabPage_Outbox.PerformLayout();
            this.tabPage_Inbox.ResumeLayout(false);
            this.tabPage_Inbox.PerformLayout();
            this.tabControl_Mailboxes.ResumeLayout(false);
            this.tabControl_Mailboxes.PerformLayout();
            this.groupBox_OwnerDetails.ResumeLayout(false);
            this.groupBox_OwnerDetails.PerformLayout();
            this.groupBox_DeviceDetails.ResumeLayout(false);
            this.groupBox_DeviceDetails.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer3.PerformLayout();
            this.panel_GPS.ResumeLayout(false);
            this.panel_GPS.PerformLayout();
            this.panel_TrackingLog.ResumeLayout(false);
            this.panel_TrackingLog.PerformLayout();
            this.panel_WayPoints.ResumeLayout(false);
            this.panel_WayPoints.PerformLayout();
            this.panel_CannedMessages.ResumeLayout(false);
            this.panel_CannedMessages.PerformLayout();
            this.panel_AddressBook.ResumeLayout(false);
            this.panel_AddressBook.PerformLayout();
            this.panel_Messages.ResumeLayout(false);
            this.panel_Messages.PerformLayout();
            this.panel_Parameters.ResumeLayout(false);
            this.panel_Parameters.PerformLayout();
            this.panel_Settings.ResumeLayout(false);
            this.panel_Settings.PerformLayout();
            this.panel_OwnerDetails.ResumeLayout(false);
            this.panel_OwnerDetails.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            this.panel_Connection.ResumeLayout(false);
            this.panel_Connection.PerformLayout();
            this.toolStrip_SkyRouter.ResumeLayout(false);
            this.toolStrip_SkyRouter.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip_SkyRouter;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_SkyRouterLogin;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_SkyRouterLogin;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_SkyRouterPassword;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_SkyRouterPassword;
        private System.Windows.Forms.Panel panel_Connection;
        private System.Windows.Forms.CheckBox checkBox_AutoConnect;
        private System.Windows.Forms.PictureBox pictureBox_ConnectionStatus;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button9_GPS;
        private System.Windows.Forms.Button button8_TrackingLog;
        private System.Windows.Forms.Button button7_WayPoints;
        private System.Windows.Forms.Button button6_CannedMessages;
        private System.Windows.Forms.Button button5_AddressBook;
        private System.Windows.Forms.Button button4_Messages;
        private System.Windows.Forms.Button button3_Parameters;
        private System.Windows.Forms.Button button2_Settings;
        private System.Windows.Forms.Button button1_ownerDetails;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel_OwnerDetails;
        private System.Windows.Forms.Panel panel_Settings;
        private System.Windows.Forms.Panel panel_Parameters;
        private System.Windows.Forms.Panel panel_Messages;
        private System.Windows.Forms.Panel panel_AddressBook;
        private System.Windows.Forms.Panel panel_CannedMessages;
        private System.Windows.Forms.Panel panel_WayPoints;
        private System.Windows.Forms.Panel panel_TrackingLog;
        private System.Windows.Forms.Panel panel_GPS;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox_DeviceDetails;
        private System.Windows.Forms.TextBox textBox_DeviceDetails;
        private System.Windows.Forms.GroupBox groupBox_OwnerDetails;
        private System.Windows.Forms.TextBox textBox_OwnerDetails;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Street;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_City;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_State;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_ZipCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_Country;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TextBox_ContactTelephoneNumber;
        private System.Windows.Forms.Button button_UpdateOwnerDetails;
        private System.Windows.Forms.Button button_OwnerDetailsErase;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_DateFormat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_TimeFormat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_BackLight;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TrackBar trackBar_TimeZone;
        private System.Windows.Forms.Label label_TimeZoneTrackBar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TrackBar trackBar_Contrast;
        private System.Windows.Forms.Label label_contrastTrackBar;
        private Selnerex.ToggleRadioButton radioButton_SleepingLED;
        private Selnerex.ToggleRadioButton radioButton_AwakeLED;
        private Selnerex.ToggleRadioButton radioButton_MessageLED;
        private Selnerex.ToggleRadioButton radioButton_LeftSoftKey;
        private Selnerex.ToggleRadioButton radioButton_rightSoftKey;
        private System.Windows.Forms.Button button_UpdateSettingsPanel;
        private System.Windows.Forms.CheckBox checkBoxInvalidGPS;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TrackBar trackBar_TimeBetweenReports;
        private System.Windows.Forms.TextBox textBox_TimeBetweenReports;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TrackBar trackBar_TimeToKeepTrying;
        private System.Windows.Forms.Label label_TimeToKeepTrying;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TrackBar trackBar_TimeBetweenReportsEmergency;
        private System.Windows.Forms.TextBox textBox_TimeBetweenReportsEmergency;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TrackBar trackBar_TimeToKeepTryingEmergency;
        private System.Windows.Forms.Label label_TimeToKeepTryingEmergency;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBox_EmergencyReportFlood;
        private System.Windows.Forms.Button button_ParamaterPanelUpdate;
        private System.Windows.Forms.Button button_ParametersPanelDefaults;
        private System.Windows.Forms.Button button_ClearEmergencyState;
        private System.Windows.Forms.TabControl tabControl_Mailboxes;
        private System.Windows.Forms.TabPage tabPage_Inbox;
        private System.Windows.Forms.BindingSource emailMessageListInboxBindingSource;
        private System.Windows.Forms.DataGridView emailMessageListInboxDataGridView;
        private System.Windows.Forms.TabPage tabPage_Outbox;
        private System.Windows.Forms.BindingSource emailMessageListOutboxBindingSource;
        private System.Windows.Forms.DataGridView emailMessageListOutboxDataGridView;
        private System.Windows.Forms.TabPage tabPage_Sent;
        private System.Windows.Forms.BindingSource emailMessageListSentBindingSource;
        private System.Windows.Forms.DataGridView emailMessageListSentDataGridView;
        private System.Windows.Forms.TabPage tabPage_Drafts;
        private System.Windows.Forms.BindingSource emailMessageListDraftsBindingSource;
        private System.Windows.Forms.DataGridView emailMessageListDraftsDataGridView;
        private System.Windows.Forms.BindingSource addressBookEntryListBindingSource;
        private System.Windows.Forms.DataGridView addressBookEntryListDataGridView;
        private System.Windows.Forms.ToolStrip toolStrip_AddressBook;
        private System.Windows.Forms.ToolStripButton toolStripButton_SyncAddressBook;
        private System.Windows.Forms.BindingSource cannedMessageListBindingSource;
        private System.Windows.Forms.DataGridView cannedMessageListDataGridView;
        private System.Windows.Forms.ToolStrip toolStrip_CannedMessages;
        private System.Windows.Forms.ToolStripButton toolStripButton_SyncCannedMessages;
        private System.Windows.Forms.BindingSource wayPointListBindingSource;
        private System.Windows.Forms.DataGridView wayPointListDataGridView;
        private System.Windows.Forms.ToolStrip toolStrip_WayPoints;
        private System.Windows.Forms.ToolStripButton toolStripButton_exportWayPointKML;
        private System.Windows.Forms.BindingSource dataLogEntryListBindingSource;
        private System.Windows.Forms.DataGridView dataLogEntryListDataGridView;
        private System.Windows.Forms.ToolStrip toolStrip_TrackingLog;
        private System.Windows.Forms.ToolStripButton toolStripButton_DataLogExportKML;
        private System.Windows.Forms.ToolStripButton toolStripButton_ClearDataLog;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox dateTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox latitudeTextBox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox longitudeTextBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox altitudeTextBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox groundVelocityTextBox;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox HeadingtextBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox satellitesUsedTextBox;
        private System.Windows.Forms.Button button_GPSPanelUpdateNow;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TrackBar trackBar_GPSPanelAutoRefresh;
        private System.Windows.Forms.Label label_GPSPanelTrackbar;
        private System.Windows.Forms.Button button_GPSPanelAutoRefreshState;
        private System.Windows.Forms.Timer timer_GPSUpdate;
        private Nal.Usb.NalUsb nalUsb;
        private NALDeviceStateController myDevice;
        private AboutBox1 myAboutBox;
    }
}
