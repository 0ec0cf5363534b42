namespace UCD9081_EVM_GUI
{
    partial class Main_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form));
            this.mm = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evmConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveI2CTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.autoRefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discoverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x61ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x62ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x63ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x64ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x65ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x66ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x67ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x68ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x69ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x6FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemConfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rail8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allRailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPOConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPO1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPO2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPO3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gPO4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allGPOsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allowSelfDependenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sequenceAfterUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invalidateParameterChecksumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.readFlashErrorLog = new System.Windows.Forms.LinkLabel();
            this.PCsumErrorClearLink = new System.Windows.Forms.LinkLabel();
            this.lblPCsumError = new System.Windows.Forms.Label();
            this.ssPCsumError = new System.Windows.Forms.Button();
            this.FwCsumErrorClearLink = new System.Windows.Forms.LinkLabel();
            this.lblFwCsumError = new System.Windows.Forms.Label();
            this.ssFwCsumError = new System.Windows.Forms.Button();
            this.flashElogClearLink = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblElogsInFlash = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ssElogsInFlash = new System.Windows.Forms.Button();
            this.ssRailError = new System.Windows.Forms.Button();
            this.ssI2cError = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.statI2cNack = new System.Windows.Forms.Label();
            this.statI2cRead = new System.Windows.Forms.Label();
            this.statI2cWrite = new System.Windows.Forms.Label();
            this.statsClearLink = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.e8 = new System.Windows.Forms.Button();
            this.e7 = new System.Windows.Forms.Button();
            this.e6 = new System.Windows.Forms.Button();
            this.e5 = new System.Windows.Forms.Button();
            this.e4 = new System.Windows.Forms.Button();
            this.e3 = new System.Windows.Forms.Button();
            this.e2 = new System.Windows.Forms.Button();
            this.e1 = new System.Windows.Forms.Button();
            this.v8 = new System.Windows.Forms.Label();
            this.v7 = new System.Windows.Forms.Label();
            this.v6 = new System.Windows.Forms.Label();
            this.v5 = new System.Windows.Forms.Label();
            this.v4 = new System.Windows.Forms.Label();
            this.v3 = new System.Windows.Forms.Label();
            this.v2 = new System.Windows.Forms.Label();
            this.v1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ss = new System.Windows.Forms.StatusStrip();
            this.ssLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.elog = new System.Windows.Forms.TextBox();
            this.elogClearLink = new System.Windows.Forms.LinkLabel();
            this.label23 = new System.Windows.Forms.Label();
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.saveFile = new System.Windows.Forms.SaveFileDialog();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.saveI2c = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip4 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip5 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip6 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip7 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip8 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip9 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip10 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip11 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip12 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip13 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip14 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip15 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip16 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip17 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip18 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip19 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip20 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip21 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip22 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip23 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip24 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip25 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip26 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip27 = new System.Windows.Forms.ToolTip(this.components);
            this.UpdateButton = new System.Windows.Forms.Button();
            this.ResequenceButton = new System.Windows.Forms.Button();
            this.toolTip28 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip29 = new System.Windows.Forms.ToolTip(this.components);
            this.SequenceAllButton = new System.Windows.Forms.Button();
            this.ShutdownButton = new System.Windows.Forms.Button();
            this.mm.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ss.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mm
            // 
            this.mm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.advancedToolStripMenuItem,
            this.testToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mm.Location = new System.Drawing.Point(0, 0);
            this.mm.Name = "mm";
            this.mm.Size = new System.Drawing.Size(605, 24);
            this.mm.TabIndex = 0;
            this.mm.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadConfigurationToolStripMenuItem,
            this.saveConfigurationToolStripMenuItem,
            this.defaultConfigurationToolStripMenuItem,
            this.evmConfigurationToolStripMenuItem,
            this.saveI2CTransactionsToolStripMenuItem,
            this.toolStripSeparator2,
            this.autoRefreshToolStripMenuItem,
            this.discoverToolStripMenuItem,
            this.selectDeviceToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadConfigurationToolStripMenuItem
            // 
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.loadConfigurationToolStripMenuItem.Text = "Load Configuration";
            this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
            // 
            // saveConfigurationToolStripMenuItem
            // 
            this.saveConfigurationToolStripMenuItem.Name = "saveConfigurationToolStripMenuItem";
            this.saveConfigurationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveConfigurationToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.saveConfigurationToolStripMenuItem.Text = "Save Configuration";
            this.saveConfigurationToolStripMenuItem.Click += new System.EventHandler(this.saveConfigurationToolStripMenuItem_Click);
            // 
            // defaultConfigurationToolStripMenuItem
            // 
            this.defaultConfigurationToolStripMenuItem.Name = "defaultConfigurationToolStripMenuItem";
            this.defaultConfigurationToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.defaultConfigurationToolStripMenuItem.Text = "Default Configuration";
            this.defaultConfigurationToolStripMenuItem.Click += new System.EventHandler(this.defaultConfigurationToolStripMenuItem_Click);
            // 
            // evmConfigurationToolStripMenuItem
            // 
            this.evmConfigurationToolStripMenuItem.Name = "evmConfigurationToolStripMenuItem";
            this.evmConfigurationToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.evmConfigurationToolStripMenuItem.Text = "EVM Configuration";
            this.evmConfigurationToolStripMenuItem.Click += new System.EventHandler(this.evmConfigurationToolStripMenuItem_Click);
            // 
            // saveI2CTransactionsToolStripMenuItem
            // 
            this.saveI2CTransactionsToolStripMenuItem.Name = "saveI2CTransactionsToolStripMenuItem";
            this.saveI2CTransactionsToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.saveI2CTransactionsToolStripMenuItem.Text = "Save I2C Transactions";
            this.saveI2CTransactionsToolStripMenuItem.Click += new System.EventHandler(this.saveI2CTransactionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // autoRefreshToolStripMenuItem
            // 
            this.autoRefreshToolStripMenuItem.Checked = true;
            this.autoRefreshToolStripMenuItem.CheckOnClick = true;
            this.autoRefreshToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoRefreshToolStripMenuItem.Name = "autoRefreshToolStripMenuItem";
            this.autoRefreshToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.autoRefreshToolStripMenuItem.Text = "Auto-Refresh";
            this.autoRefreshToolStripMenuItem.Click += new System.EventHandler(this.autoRefreshToolStripMenuItem_Click);
            // 
            // discoverToolStripMenuItem
            // 
            this.discoverToolStripMenuItem.Name = "discoverToolStripMenuItem";
            this.discoverToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.discoverToolStripMenuItem.Text = "Discover Devices";
            this.discoverToolStripMenuItem.Click += new System.EventHandler(this.discoverToolStripMenuItem_Click);
            // 
            // selectDeviceToolStripMenuItem
            // 
            this.selectDeviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.x60ToolStripMenuItem,
            this.x61ToolStripMenuItem,
            this.x62ToolStripMenuItem,
            this.x63ToolStripMenuItem,
            this.x64ToolStripMenuItem,
            this.x65ToolStripMenuItem,
            this.x66ToolStripMenuItem,
            this.x67ToolStripMenuItem,
            this.x68ToolStripMenuItem,
            this.x69ToolStripMenuItem,
            this.x6AToolStripMenuItem,
            this.x6BToolStripMenuItem,
            this.x6CToolStripMenuItem,
            this.x6DToolStripMenuItem,
            this.x6EToolStripMenuItem,
            this.x6FToolStripMenuItem});
            this.selectDeviceToolStripMenuItem.Name = "selectDeviceToolStripMenuItem";
            this.selectDeviceToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.selectDeviceToolStripMenuItem.Text = "Select Device";
            // 
            // x60ToolStripMenuItem
            // 
            this.x60ToolStripMenuItem.Name = "x60ToolStripMenuItem";
            this.x60ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x60ToolStripMenuItem.Text = "0  (0x60)";
            this.x60ToolStripMenuItem.Click += new System.EventHandler(this.x60ToolStripMenuItem_Click);
            // 
            // x61ToolStripMenuItem
            // 
            this.x61ToolStripMenuItem.Name = "x61ToolStripMenuItem";
            this.x61ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x61ToolStripMenuItem.Text = "1  (0x61)";
            this.x61ToolStripMenuItem.Click += new System.EventHandler(this.x61ToolStripMenuItem_Click);
            // 
            // x62ToolStripMenuItem
            // 
            this.x62ToolStripMenuItem.Name = "x62ToolStripMenuItem";
            this.x62ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x62ToolStripMenuItem.Text = "2  (0x62)";
            this.x62ToolStripMenuItem.Click += new System.EventHandler(this.x62ToolStripMenuItem_Click);
            // 
            // x63ToolStripMenuItem
            // 
            this.x63ToolStripMenuItem.Name = "x63ToolStripMenuItem";
            this.x63ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x63ToolStripMenuItem.Text = "3  (0x63)";
            this.x63ToolStripMenuItem.Click += new System.EventHandler(this.x63ToolStripMenuItem_Click);
            // 
            // x64ToolStripMenuItem
            // 
            this.x64ToolStripMenuItem.Name = "x64ToolStripMenuItem";
            this.x64ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x64ToolStripMenuItem.Text = "4  (0x64)";
            this.x64ToolStripMenuItem.Click += new System.EventHandler(this.x64ToolStripMenuItem_Click);
            // 
            // x65ToolStripMenuItem
            // 
            this.x65ToolStripMenuItem.Name = "x65ToolStripMenuItem";
            this.x65ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x65ToolStripMenuItem.Text = "5  (0x65)";
            this.x65ToolStripMenuItem.Click += new System.EventHandler(this.x65ToolStripMenuItem_Click);
            // 
            // x66ToolStripMenuItem
            // 
            this.x66ToolStripMenuItem.Name = "x66ToolStripMenuItem";
            this.x66ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x66ToolStripMenuItem.Text = "6  (0x66)";
            this.x66ToolStripMenuItem.Click += new System.EventHandler(this.x66ToolStripMenuItem_Click);
            // 
            // x67ToolStripMenuItem
            // 
            this.x67ToolStripMenuItem.Name = "x67ToolStripMenuItem";
            this.x67ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x67ToolStripMenuItem.Text = "7  (0x67)";
            this.x67ToolStripMenuItem.Click += new System.EventHandler(this.x67ToolStripMenuItem_Click);
            // 
            // x68ToolStripMenuItem
            // 
            this.x68ToolStripMenuItem.Name = "x68ToolStripMenuItem";
            this.x68ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x68ToolStripMenuItem.Text = "8  (0x68)";
            this.x68ToolStripMenuItem.Click += new System.EventHandler(this.x68ToolStripMenuItem_Click);
            // 
            // x69ToolStripMenuItem
            // 
            this.x69ToolStripMenuItem.Name = "x69ToolStripMenuItem";
            this.x69ToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x69ToolStripMenuItem.Text = "9  (0x69)";
            this.x69ToolStripMenuItem.Click += new System.EventHandler(this.x69ToolStripMenuItem_Click);
            // 
            // x6AToolStripMenuItem
            // 
            this.x6AToolStripMenuItem.Name = "x6AToolStripMenuItem";
            this.x6AToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x6AToolStripMenuItem.Text = "10 (0x6A)";
            this.x6AToolStripMenuItem.Click += new System.EventHandler(this.x6AToolStripMenuItem_Click);
            // 
            // x6BToolStripMenuItem
            // 
            this.x6BToolStripMenuItem.Name = "x6BToolStripMenuItem";
            this.x6BToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x6BToolStripMenuItem.Text = "11 (0x6B)";
            this.x6BToolStripMenuItem.Click += new System.EventHandler(this.x6BToolStripMenuItem_Click);
            // 
            // x6CToolStripMenuItem
            // 
            this.x6CToolStripMenuItem.Name = "x6CToolStripMenuItem";
            this.x6CToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x6CToolStripMenuItem.Text = "12 (0x6C)";
            this.x6CToolStripMenuItem.Click += new System.EventHandler(this.x6CToolStripMenuItem_Click);
            // 
            // x6DToolStripMenuItem
            // 
            this.x6DToolStripMenuItem.Name = "x6DToolStripMenuItem";
            this.x6DToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x6DToolStripMenuItem.Text = "13 (0x6D)";
            this.x6DToolStripMenuItem.Click += new System.EventHandler(this.x6DToolStripMenuItem_Click);
            // 
            // x6EToolStripMenuItem
            // 
            this.x6EToolStripMenuItem.Name = "x6EToolStripMenuItem";
            this.x6EToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x6EToolStripMenuItem.Text = "14 (0x6E)";
            this.x6EToolStripMenuItem.Click += new System.EventHandler(this.x6EToolStripMenuItem_Click);
            // 
            // x6FToolStripMenuItem
            // 
            this.x6FToolStripMenuItem.Name = "x6FToolStripMenuItem";
            this.x6FToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.x6FToolStripMenuItem.Text = "15 (0x6F)";
            this.x6FToolStripMenuItem.Click += new System.EventHandler(this.x6FToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemConfToolStripMenuItem,
            this.configurationToolStripMenuItem,
            this.gPOConfigurationToolStripMenuItem,
            this.userDataToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // systemConfToolStripMenuItem
            // 
            this.systemConfToolStripMenuItem.Name = "systemConfToolStripMenuItem";
            this.systemConfToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.systemConfToolStripMenuItem.Text = "System Configuration";
            this.systemConfToolStripMenuItem.Click += new System.EventHandler(this.systemConfToolStripMenuItem_Click);
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rail1ToolStripMenuItem,
            this.rail2ToolStripMenuItem,
            this.rail3ToolStripMenuItem,
            this.rail4ToolStripMenuItem,
            this.rail5ToolStripMenuItem,
            this.rail6ToolStripMenuItem,
            this.rail7ToolStripMenuItem,
            this.rail8ToolStripMenuItem,
            this.allRailsToolStripMenuItem});
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.configurationToolStripMenuItem.Text = "Rail  Configuration";
            // 
            // rail1ToolStripMenuItem
            // 
            this.rail1ToolStripMenuItem.Name = "rail1ToolStripMenuItem";
            this.rail1ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail1ToolStripMenuItem.Text = "Rail 1";
            this.rail1ToolStripMenuItem.Click += new System.EventHandler(this.rail1ToolStripMenuItem_Click);
            // 
            // rail2ToolStripMenuItem
            // 
            this.rail2ToolStripMenuItem.Name = "rail2ToolStripMenuItem";
            this.rail2ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail2ToolStripMenuItem.Text = "Rail 2";
            this.rail2ToolStripMenuItem.Click += new System.EventHandler(this.rail2ToolStripMenuItem_Click);
            // 
            // rail3ToolStripMenuItem
            // 
            this.rail3ToolStripMenuItem.Name = "rail3ToolStripMenuItem";
            this.rail3ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail3ToolStripMenuItem.Text = "Rail 3";
            this.rail3ToolStripMenuItem.Click += new System.EventHandler(this.rail3ToolStripMenuItem_Click);
            // 
            // rail4ToolStripMenuItem
            // 
            this.rail4ToolStripMenuItem.Name = "rail4ToolStripMenuItem";
            this.rail4ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail4ToolStripMenuItem.Text = "Rail 4";
            this.rail4ToolStripMenuItem.Click += new System.EventHandler(this.rail4ToolStripMenuItem_Click);
            // 
            // rail5ToolStripMenuItem
            // 
            this.rail5ToolStripMenuItem.Name = "rail5ToolStripMenuItem";
            this.rail5ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail5ToolStripMenuItem.Text = "Rail 5";
            this.rail5ToolStripMenuItem.Click += new System.EventHandler(this.rail5ToolStripMenuItem_Click);
            // 
            // rail6ToolStripMenuItem
            // 
            this.rail6ToolStripMenuItem.Name = "rail6ToolStripMenuItem";
            this.rail6ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail6ToolStripMenuItem.Text = "Rail 6";
            this.rail6ToolStripMenuItem.Click += new System.EventHandler(this.rail6ToolStripMenuItem_Click);
            // 
            // rail7ToolStripMenuItem
            // 
            this.rail7ToolStripMenuItem.Name = "rail7ToolStripMenuItem";
            this.rail7ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail7ToolStripMenuItem.Text = "Rail 7";
            this.rail7ToolStripMenuItem.Click += new System.EventHandler(this.rail7ToolStripMenuItem_Click);
            // 
            // rail8ToolStripMenuItem
            // 
            this.rail8ToolStripMenuItem.Name = "rail8ToolStripMenuItem";
            this.rail8ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.rail8ToolStripMenuItem.Text = "Rail 8";
            this.rail8ToolStripMenuItem.Click += new System.EventHandler(this.rail8ToolStripMenuItem_Click);
            // 
            // allRailsToolStripMenuItem
            // 
            this.allRailsToolStripMenuItem.Name = "allRailsToolStripMenuItem";
            this.allRailsToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.allRailsToolStripMenuItem.Text = "All Rails";
            this.allRailsToolStripMenuItem.Click += new System.EventHandler(this.allRailsToolStripMenuItem_Click);
            // 
            // gPOConfigurationToolStripMenuItem
            // 
            this.gPOConfigurationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gPO1ToolStripMenuItem,
            this.gPO2ToolStripMenuItem,
            this.gPO3ToolStripMenuItem,
            this.gPO4ToolStripMenuItem,
            this.allGPOsToolStripMenuItem});
            this.gPOConfigurationToolStripMenuItem.Name = "gPOConfigurationToolStripMenuItem";
            this.gPOConfigurationToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.gPOConfigurationToolStripMenuItem.Text = "GPO Configuration";
            // 
            // gPO1ToolStripMenuItem
            // 
            this.gPO1ToolStripMenuItem.Name = "gPO1ToolStripMenuItem";
            this.gPO1ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.gPO1ToolStripMenuItem.Text = "GPO 1";
            this.gPO1ToolStripMenuItem.Click += new System.EventHandler(this.gPO1ToolStripMenuItem_Click);
            // 
            // gPO2ToolStripMenuItem
            // 
            this.gPO2ToolStripMenuItem.Name = "gPO2ToolStripMenuItem";
            this.gPO2ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.gPO2ToolStripMenuItem.Text = "GPO 2";
            this.gPO2ToolStripMenuItem.Click += new System.EventHandler(this.gPO2ToolStripMenuItem_Click);
            // 
            // gPO3ToolStripMenuItem
            // 
            this.gPO3ToolStripMenuItem.Name = "gPO3ToolStripMenuItem";
            this.gPO3ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.gPO3ToolStripMenuItem.Text = "GPO 3";
            this.gPO3ToolStripMenuItem.Click += new System.EventHandler(this.gPO3ToolStripMenuItem_Click);
            // 
            // gPO4ToolStripMenuItem
            // 
            this.gPO4ToolStripMenuItem.Name = "gPO4ToolStripMenuItem";
            this.gPO4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.gPO4ToolStripMenuItem.Text = "GPO 4";
            this.gPO4ToolStripMenuItem.Click += new System.EventHandler(this.gPO4ToolStripMenuItem_Click);
            // 
            // allGPOsToolStripMenuItem
            // 
            this.allGPOsToolStripMenuItem.Name = "allGPOsToolStripMenuItem";
            this.allGPOsToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.allGPOsToolStripMenuItem.Text = "All GPOs";
            this.allGPOsToolStripMenuItem.Click += new System.EventHandler(this.allGPOsToolStripMenuItem_Click);
            // 
            // userDataToolStripMenuItem
            // 
            this.userDataToolStripMenuItem.Name = "userDataToolStripMenuItem";
            this.userDataToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.userDataToolStripMenuItem.Text = "User Data";
            this.userDataToolStripMenuItem.Click += new System.EventHandler(this.userDataToolStripMenuItem_Click);
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allowSelfDependenciesToolStripMenuItem,
            this.sequenceAfterUpdateToolStripMenuItem});
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.advancedToolStripMenuItem.Text = "Advanced";
            // 
            // allowSelfDependenciesToolStripMenuItem
            // 
            this.allowSelfDependenciesToolStripMenuItem.Name = "allowSelfDependenciesToolStripMenuItem";
            this.allowSelfDependenciesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.allowSelfDependenciesToolStripMenuItem.Text = "Allow Self-Dependencies";
            this.allowSelfDependenciesToolStripMenuItem.Click += new System.EventHandler(this.allowSelfDependenciesToolStripMenuItem_Click);
            // 
            // sequenceAfterUpdateToolStripMenuItem
            // 
            this.sequenceAfterUpdateToolStripMenuItem.Checked = true;
            this.sequenceAfterUpdateToolStripMenuItem.CheckOnClick = true;
            this.sequenceAfterUpdateToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sequenceAfterUpdateToolStripMenuItem.Name = "sequenceAfterUpdateToolStripMenuItem";
            this.sequenceAfterUpdateToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.sequenceAfterUpdateToolStripMenuItem.Text = "Sequence after Update";
            this.sequenceAfterUpdateToolStripMenuItem.Click += new System.EventHandler(this.sequenceAfterUpdateToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.invalidateParameterChecksumToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Visible = false;
            // 
            // invalidateParameterChecksumToolStripMenuItem
            // 
            this.invalidateParameterChecksumToolStripMenuItem.CheckOnClick = true;
            this.invalidateParameterChecksumToolStripMenuItem.Name = "invalidateParameterChecksumToolStripMenuItem";
            this.invalidateParameterChecksumToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.invalidateParameterChecksumToolStripMenuItem.Text = "Invalidate Parameter Checksum";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.readFlashErrorLog);
            this.groupBox1.Controls.Add(this.PCsumErrorClearLink);
            this.groupBox1.Controls.Add(this.lblPCsumError);
            this.groupBox1.Controls.Add(this.ssPCsumError);
            this.groupBox1.Controls.Add(this.FwCsumErrorClearLink);
            this.groupBox1.Controls.Add(this.lblFwCsumError);
            this.groupBox1.Controls.Add(this.ssFwCsumError);
            this.groupBox1.Controls.Add(this.flashElogClearLink);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblElogsInFlash);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ssElogsInFlash);
            this.groupBox1.Controls.Add(this.ssRailError);
            this.groupBox1.Controls.Add(this.ssI2cError);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 167);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "System Status";
            // 
            // readFlashErrorLog
            // 
            this.readFlashErrorLog.AutoSize = true;
            this.readFlashErrorLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readFlashErrorLog.Location = new System.Drawing.Point(159, 84);
            this.readFlashErrorLog.Name = "readFlashErrorLog";
            this.readFlashErrorLog.Size = new System.Drawing.Size(28, 13);
            this.readFlashErrorLog.TabIndex = 9;
            this.readFlashErrorLog.TabStop = true;
            this.readFlashErrorLog.Text = "read";
            this.readFlashErrorLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.readFlashErrorLog_LinkClicked);
            // 
            // PCsumErrorClearLink
            // 
            this.PCsumErrorClearLink.AutoSize = true;
            this.PCsumErrorClearLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PCsumErrorClearLink.Location = new System.Drawing.Point(187, 136);
            this.PCsumErrorClearLink.Name = "PCsumErrorClearLink";
            this.PCsumErrorClearLink.Size = new System.Drawing.Size(30, 13);
            this.PCsumErrorClearLink.TabIndex = 8;
            this.PCsumErrorClearLink.TabStop = true;
            this.PCsumErrorClearLink.Text = "clear";
            this.PCsumErrorClearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PCsumErrorClearLink_LinkClicked);
            // 
            // lblPCsumError
            // 
            this.lblPCsumError.AutoSize = true;
            this.lblPCsumError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPCsumError.Location = new System.Drawing.Point(42, 134);
            this.lblPCsumError.Name = "lblPCsumError";
            this.lblPCsumError.Size = new System.Drawing.Size(140, 16);
            this.lblPCsumError.TabIndex = 7;
            this.lblPCsumError.Text = "Parameter Csum Error";
            this.lblPCsumError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssPCsumError
            // 
            this.ssPCsumError.Enabled = false;
            this.ssPCsumError.Location = new System.Drawing.Point(16, 132);
            this.ssPCsumError.Name = "ssPCsumError";
            this.ssPCsumError.Size = new System.Drawing.Size(20, 20);
            this.ssPCsumError.TabIndex = 6;
            this.ssPCsumError.UseVisualStyleBackColor = true;
            // 
            // FwCsumErrorClearLink
            // 
            this.FwCsumErrorClearLink.AutoSize = true;
            this.FwCsumErrorClearLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FwCsumErrorClearLink.Location = new System.Drawing.Point(187, 111);
            this.FwCsumErrorClearLink.Name = "FwCsumErrorClearLink";
            this.FwCsumErrorClearLink.Size = new System.Drawing.Size(30, 13);
            this.FwCsumErrorClearLink.TabIndex = 5;
            this.FwCsumErrorClearLink.TabStop = true;
            this.FwCsumErrorClearLink.Text = "clear";
            this.FwCsumErrorClearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FwCsumErrorClearLink_LinkClicked);
            // 
            // lblFwCsumError
            // 
            this.lblFwCsumError.AutoSize = true;
            this.lblFwCsumError.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFwCsumError.Location = new System.Drawing.Point(42, 108);
            this.lblFwCsumError.Name = "lblFwCsumError";
            this.lblFwCsumError.Size = new System.Drawing.Size(95, 16);
            this.lblFwCsumError.TabIndex = 4;
            this.lblFwCsumError.Text = "Device Failure";
            this.lblFwCsumError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssFwCsumError
            // 
            this.ssFwCsumError.Enabled = false;
            this.ssFwCsumError.Location = new System.Drawing.Point(16, 106);
            this.ssFwCsumError.Name = "ssFwCsumError";
            this.ssFwCsumError.Size = new System.Drawing.Size(20, 20);
            this.ssFwCsumError.TabIndex = 3;
            this.ssFwCsumError.UseVisualStyleBackColor = true;
            // 
            // flashElogClearLink
            // 
            this.flashElogClearLink.AutoSize = true;
            this.flashElogClearLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flashElogClearLink.Location = new System.Drawing.Point(187, 84);
            this.flashElogClearLink.Name = "flashElogClearLink";
            this.flashElogClearLink.Size = new System.Drawing.Size(30, 13);
            this.flashElogClearLink.TabIndex = 2;
            this.flashElogClearLink.TabStop = true;
            this.flashElogClearLink.Text = "clear";
            this.flashElogClearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.flashElogClearLink_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(42, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 16);
            this.label3.TabIndex = 1;
            // 
            // lblElogsInFlash
            // 
            this.lblElogsInFlash.AutoSize = true;
            this.lblElogsInFlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblElogsInFlash.Location = new System.Drawing.Point(42, 82);
            this.lblElogsInFlash.Name = "lblElogsInFlash";
            this.lblElogsInFlash.Size = new System.Drawing.Size(119, 16);
            this.lblElogsInFlash.TabIndex = 1;
            this.lblElogsInFlash.Text = "Error Logs in Flash";
            this.lblElogsInFlash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(42, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Rail Error";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(42, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "I2C Error";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssElogsInFlash
            // 
            this.ssElogsInFlash.Enabled = false;
            this.ssElogsInFlash.Location = new System.Drawing.Point(16, 80);
            this.ssElogsInFlash.Name = "ssElogsInFlash";
            this.ssElogsInFlash.Size = new System.Drawing.Size(20, 20);
            this.ssElogsInFlash.TabIndex = 0;
            this.ssElogsInFlash.UseVisualStyleBackColor = true;
            // 
            // ssRailError
            // 
            this.ssRailError.Enabled = false;
            this.ssRailError.Location = new System.Drawing.Point(16, 54);
            this.ssRailError.Name = "ssRailError";
            this.ssRailError.Size = new System.Drawing.Size(20, 20);
            this.ssRailError.TabIndex = 0;
            this.ssRailError.UseVisualStyleBackColor = true;
            // 
            // ssI2cError
            // 
            this.ssI2cError.Enabled = false;
            this.ssI2cError.Location = new System.Drawing.Point(16, 28);
            this.ssI2cError.Name = "ssI2cError";
            this.ssI2cError.Size = new System.Drawing.Size(20, 20);
            this.ssI2cError.TabIndex = 0;
            this.ssI2cError.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.statI2cNack);
            this.groupBox2.Controls.Add(this.statI2cRead);
            this.groupBox2.Controls.Add(this.statI2cWrite);
            this.groupBox2.Controls.Add(this.statsClearLink);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 240);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 114);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Statistics";
            // 
            // statI2cNack
            // 
            this.statI2cNack.AutoSize = true;
            this.statI2cNack.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statI2cNack.Location = new System.Drawing.Point(87, 89);
            this.statI2cNack.Name = "statI2cNack";
            this.statI2cNack.Size = new System.Drawing.Size(56, 16);
            this.statI2cNack.TabIndex = 3;
            this.statI2cNack.Text = "XXXXXX";
            // 
            // statI2cRead
            // 
            this.statI2cRead.AutoSize = true;
            this.statI2cRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statI2cRead.Location = new System.Drawing.Point(87, 58);
            this.statI2cRead.Name = "statI2cRead";
            this.statI2cRead.Size = new System.Drawing.Size(56, 16);
            this.statI2cRead.TabIndex = 3;
            this.statI2cRead.Text = "XXXXXX";
            // 
            // statI2cWrite
            // 
            this.statI2cWrite.AutoSize = true;
            this.statI2cWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statI2cWrite.Location = new System.Drawing.Point(87, 31);
            this.statI2cWrite.Name = "statI2cWrite";
            this.statI2cWrite.Size = new System.Drawing.Size(56, 16);
            this.statI2cWrite.TabIndex = 3;
            this.statI2cWrite.Text = "XXXXXX";
            // 
            // statsClearLink
            // 
            this.statsClearLink.AutoSize = true;
            this.statsClearLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statsClearLink.Location = new System.Drawing.Point(187, 92);
            this.statsClearLink.Name = "statsClearLink";
            this.statsClearLink.Size = new System.Drawing.Size(30, 13);
            this.statsClearLink.TabIndex = 2;
            this.statsClearLink.TabStop = true;
            this.statsClearLink.Text = "clear";
            this.statsClearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.statsClearLink_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(81, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 16);
            this.label5.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "I2C NACK:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(14, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 16);
            this.label7.TabIndex = 1;
            this.label7.Text = "I2C Read:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(17, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "I2C Write:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.e8);
            this.groupBox3.Controls.Add(this.e7);
            this.groupBox3.Controls.Add(this.e6);
            this.groupBox3.Controls.Add(this.e5);
            this.groupBox3.Controls.Add(this.e4);
            this.groupBox3.Controls.Add(this.e3);
            this.groupBox3.Controls.Add(this.e2);
            this.groupBox3.Controls.Add(this.e1);
            this.groupBox3.Controls.Add(this.v8);
            this.groupBox3.Controls.Add(this.v7);
            this.groupBox3.Controls.Add(this.v6);
            this.groupBox3.Controls.Add(this.v5);
            this.groupBox3.Controls.Add(this.v4);
            this.groupBox3.Controls.Add(this.v3);
            this.groupBox3.Controls.Add(this.v2);
            this.groupBox3.Controls.Add(this.v1);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(13, 360);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(585, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Rail Status";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(520, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(15, 16);
            this.label19.TabIndex = 14;
            this.label19.Text = "8";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(458, 29);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 16);
            this.label17.TabIndex = 13;
            this.label17.Text = "7";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(396, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(15, 16);
            this.label16.TabIndex = 12;
            this.label16.Text = "6";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(334, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 16);
            this.label14.TabIndex = 11;
            this.label14.Text = "5";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(272, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 16);
            this.label13.TabIndex = 10;
            this.label13.Text = "4";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(210, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 16);
            this.label12.TabIndex = 9;
            this.label12.Text = "3";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(148, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 16);
            this.label11.TabIndex = 8;
            this.label11.Text = "2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(86, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 16);
            this.label10.TabIndex = 7;
            this.label10.Text = "1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(39, 29);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(35, 16);
            this.label9.TabIndex = 6;
            this.label9.Text = "Rail:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // e8
            // 
            this.e8.Enabled = false;
            this.e8.Location = new System.Drawing.Point(523, 70);
            this.e8.Name = "e8";
            this.e8.Size = new System.Drawing.Size(18, 18);
            this.e8.TabIndex = 4;
            this.e8.UseVisualStyleBackColor = true;
            // 
            // e7
            // 
            this.e7.Enabled = false;
            this.e7.Location = new System.Drawing.Point(461, 70);
            this.e7.Name = "e7";
            this.e7.Size = new System.Drawing.Size(18, 18);
            this.e7.TabIndex = 4;
            this.e7.UseVisualStyleBackColor = true;
            // 
            // e6
            // 
            this.e6.Enabled = false;
            this.e6.Location = new System.Drawing.Point(399, 70);
            this.e6.Name = "e6";
            this.e6.Size = new System.Drawing.Size(18, 18);
            this.e6.TabIndex = 4;
            this.e6.UseVisualStyleBackColor = true;
            // 
            // e5
            // 
            this.e5.Enabled = false;
            this.e5.Location = new System.Drawing.Point(337, 70);
            this.e5.Name = "e5";
            this.e5.Size = new System.Drawing.Size(18, 18);
            this.e5.TabIndex = 4;
            this.e5.UseVisualStyleBackColor = true;
            // 
            // e4
            // 
            this.e4.Enabled = false;
            this.e4.Location = new System.Drawing.Point(275, 70);
            this.e4.Name = "e4";
            this.e4.Size = new System.Drawing.Size(18, 18);
            this.e4.TabIndex = 4;
            this.e4.UseVisualStyleBackColor = true;
            // 
            // e3
            // 
            this.e3.Enabled = false;
            this.e3.Location = new System.Drawing.Point(213, 70);
            this.e3.Name = "e3";
            this.e3.Size = new System.Drawing.Size(18, 18);
            this.e3.TabIndex = 4;
            this.e3.UseVisualStyleBackColor = true;
            // 
            // e2
            // 
            this.e2.Enabled = false;
            this.e2.Location = new System.Drawing.Point(151, 70);
            this.e2.Name = "e2";
            this.e2.Size = new System.Drawing.Size(18, 18);
            this.e2.TabIndex = 4;
            this.e2.UseVisualStyleBackColor = true;
            // 
            // e1
            // 
            this.e1.Enabled = false;
            this.e1.Location = new System.Drawing.Point(89, 70);
            this.e1.Name = "e1";
            this.e1.Size = new System.Drawing.Size(18, 18);
            this.e1.TabIndex = 4;
            this.e1.UseVisualStyleBackColor = true;
            // 
            // v8
            // 
            this.v8.AutoSize = true;
            this.v8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v8.Location = new System.Drawing.Point(520, 51);
            this.v8.Name = "v8";
            this.v8.Size = new System.Drawing.Size(56, 16);
            this.v8.TabIndex = 3;
            this.v8.Text = "XXXXXX";
            // 
            // v7
            // 
            this.v7.AutoSize = true;
            this.v7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v7.Location = new System.Drawing.Point(458, 51);
            this.v7.Name = "v7";
            this.v7.Size = new System.Drawing.Size(56, 16);
            this.v7.TabIndex = 3;
            this.v7.Text = "XXXXXX";
            // 
            // v6
            // 
            this.v6.AutoSize = true;
            this.v6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v6.Location = new System.Drawing.Point(396, 51);
            this.v6.Name = "v6";
            this.v6.Size = new System.Drawing.Size(56, 16);
            this.v6.TabIndex = 3;
            this.v6.Text = "XXXXXX";
            // 
            // v5
            // 
            this.v5.AutoSize = true;
            this.v5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v5.Location = new System.Drawing.Point(334, 51);
            this.v5.Name = "v5";
            this.v5.Size = new System.Drawing.Size(56, 16);
            this.v5.TabIndex = 3;
            this.v5.Text = "XXXXXX";
            // 
            // v4
            // 
            this.v4.AutoSize = true;
            this.v4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v4.Location = new System.Drawing.Point(272, 51);
            this.v4.Name = "v4";
            this.v4.Size = new System.Drawing.Size(56, 16);
            this.v4.TabIndex = 3;
            this.v4.Text = "XXXXXX";
            // 
            // v3
            // 
            this.v3.AutoSize = true;
            this.v3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v3.Location = new System.Drawing.Point(210, 51);
            this.v3.Name = "v3";
            this.v3.Size = new System.Drawing.Size(56, 16);
            this.v3.TabIndex = 3;
            this.v3.Text = "XXXXXX";
            // 
            // v2
            // 
            this.v2.AutoSize = true;
            this.v2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v2.Location = new System.Drawing.Point(148, 51);
            this.v2.Name = "v2";
            this.v2.Size = new System.Drawing.Size(56, 16);
            this.v2.TabIndex = 3;
            this.v2.Text = "XXXXXX";
            // 
            // v1
            // 
            this.v1.AutoSize = true;
            this.v1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.v1.Location = new System.Drawing.Point(86, 51);
            this.v1.Name = "v1";
            this.v1.Size = new System.Drawing.Size(56, 16);
            this.v1.TabIndex = 3;
            this.v1.Text = "XXXXXX";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(81, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 16);
            this.label15.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(34, 73);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 16);
            this.label22.TabIndex = 1;
            this.label22.Text = "Error:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(16, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 16);
            this.label18.TabIndex = 1;
            this.label18.Text = "Voltage:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ss
            // 
            this.ss.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ssLabel});
            this.ss.Location = new System.Drawing.Point(0, 499);
            this.ss.Name = "ss";
            this.ss.Size = new System.Drawing.Size(605, 22);
            this.ss.TabIndex = 3;
            this.ss.Text = "statusStrip1";
            // 
            // ssLabel
            // 
            this.ssLabel.Name = "ssLabel";
            this.ssLabel.Size = new System.Drawing.Size(109, 17);
            this.ssLabel.Text = "toolStripStatusLabel1";
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 1000;
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.elog);
            this.groupBox4.Controls.Add(this.elogClearLink);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(241, 67);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(356, 287);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Error Log";
            // 
            // elog
            // 
            this.elog.Location = new System.Drawing.Point(18, 30);
            this.elog.Multiline = true;
            this.elog.Name = "elog";
            this.elog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.elog.Size = new System.Drawing.Size(317, 232);
            this.elog.TabIndex = 0;
            // 
            // elogClearLink
            // 
            this.elogClearLink.AutoSize = true;
            this.elogClearLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elogClearLink.Location = new System.Drawing.Point(318, 265);
            this.elogClearLink.Name = "elogClearLink";
            this.elogClearLink.Size = new System.Drawing.Size(30, 13);
            this.elogClearLink.TabIndex = 2;
            this.elogClearLink.TabStop = true;
            this.elogClearLink.Text = "clear";
            this.elogClearLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.elogClearLink_LinkClicked);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Purple;
            this.label23.Location = new System.Drawing.Point(7, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(476, 31);
            this.label23.TabIndex = 4;
            this.label23.Text = "UCD9081 Power Supply Sequencer";
            // 
            // openFile
            // 
            this.openFile.FileName = "*.par";
            this.openFile.Filter = "Parameter Files (*.par)|*.par|Hex Files (*.hex)|*.hex|All Files (*.*)|*.*";
            this.openFile.RestoreDirectory = true;
            this.openFile.Title = "Open Parameter File";
            this.openFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFile_FileOk);
            // 
            // saveFile
            // 
            this.saveFile.DefaultExt = "*.par";
            this.saveFile.FileName = "UCD9081 Parameters.par";
            this.saveFile.Filter = "Parameter Files (*.par)|*.par|Hex Files (*.hex)|*.hex|All Files (*.*)|*.*";
            this.saveFile.RestoreDirectory = true;
            this.saveFile.Title = "Save Parameter File";
            this.saveFile.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFile_FileOk);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Enabled = false;
            this.RefreshButton.Location = new System.Drawing.Point(544, 466);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(53, 26);
            this.RefreshButton.TabIndex = 5;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
            // 
            // saveI2c
            // 
            this.saveI2c.DefaultExt = "*.txt";
            this.saveI2c.FileName = "UCD9081 I2C Transactions.txt";
            this.saveI2c.Filter = "Text Files|*.txt|All Files|*.*";
            this.saveI2c.RestoreDirectory = true;
            this.saveI2c.Title = "Save I2C Transactions";
            this.saveI2c.FileOk += new System.ComponentModel.CancelEventHandler(this.saveI2c_FileOk);
            // 
            // UpdateButton
            // 
            this.UpdateButton.Location = new System.Drawing.Point(13, 466);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(182, 26);
            this.UpdateButton.TabIndex = 6;
            this.UpdateButton.Text = "Update Parameters and Sequence";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // ResequenceButton
            // 
            this.ResequenceButton.Location = new System.Drawing.Point(203, 466);
            this.ResequenceButton.Name = "ResequenceButton";
            this.ResequenceButton.Size = new System.Drawing.Size(78, 26);
            this.ResequenceButton.TabIndex = 7;
            this.ResequenceButton.Text = "Sequence";
            this.ResequenceButton.UseVisualStyleBackColor = true;
            this.ResequenceButton.Click += new System.EventHandler(this.ResequenceButton_Click);
            // 
            // SequenceAllButton
            // 
            this.SequenceAllButton.Location = new System.Drawing.Point(289, 466);
            this.SequenceAllButton.Name = "SequenceAllButton";
            this.SequenceAllButton.Size = new System.Drawing.Size(123, 26);
            this.SequenceAllButton.TabIndex = 8;
            this.SequenceAllButton.Text = "Sequence All Devices";
            this.SequenceAllButton.UseVisualStyleBackColor = true;
            this.SequenceAllButton.Click += new System.EventHandler(this.SequenceAllButton_Click);
            // 
            // ShutdownButton
            // 
            this.ShutdownButton.Location = new System.Drawing.Point(420, 466);
            this.ShutdownButton.Name = "ShutdownButton";
            this.ShutdownButton.Size = new System.Drawing.Size(117, 26);
            this.ShutdownButton.TabIndex = 9;
            this.ShutdownButton.Text = "Shutdown";
            this.ShutdownButton.UseVisualStyleBackColor = true;
            this.ShutdownButton.Click += new System.EventHandler(this.ShutdownButton_Click);
            // 
            // Main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 521);
            this.Controls.Add(this.ShutdownButton);
            this.Controls.Add(this.SequenceAllButton);
            this.Controls.Add(this.ResequenceButton);
            this.Controls.Add(this.UpdateButton);
            this.Controls.Add(this.RefreshButton);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.ss);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.mm);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mm;
            this.MaximizeBox = false;
            this.Name = "Main_Form";
            this.Text = "UCD9081 EVM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_Form_FormClosing);
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.mm.ResumeLayout(false);
            this.mm.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ss.ResumeLayout(false);
            this.ss.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mm;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoRefreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ssElogsInFlash;
        private System.Windows.Forms.Button ssRailError;
        private System.Windows.Forms.Button ssI2cError;
        private System.Windows.Forms.LinkLabel flashElogClearLink;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblElogsInFlash;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem discoverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel statsClearLink;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label statI2cNack;
        private System.Windows.Forms.Label statI2cRead;
        private System.Windows.Forms.Label statI2cWrite;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label v1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button e8;
        private System.Windows.Forms.Button e7;
        private System.Windows.Forms.Button e6;
        private System.Windows.Forms.Button e5;
        private System.Windows.Forms.Button e4;
        private System.Windows.Forms.Button e3;
        private System.Windows.Forms.Button e2;
        private System.Windows.Forms.Button e1;
        private System.Windows.Forms.Label v8;
        private System.Windows.Forms.Label v7;
        private System.Windows.Forms.Label v6;
        private System.Windows.Forms.Label v5;
        private System.Windows.Forms.Label v4;
        private System.Windows.Forms.Label v3;
        private System.Windows.Forms.Label v2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.StatusStrip ss;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox elog;
        private System.Windows.Forms.LinkLabel elogClearLink;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ToolStripStatusLabel ssLabel;
        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.SaveFileDialog saveFile;
        private System.Windows.Forms.Button RefreshButton;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveI2CTransactionsToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveI2c;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip tip1;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.ToolTip toolTip4;
        private System.Windows.Forms.ToolTip toolTip5;
        private System.Windows.Forms.ToolTip toolTip6;
        private System.Windows.Forms.ToolTip toolTip7;
        private System.Windows.Forms.ToolTip toolTip8;
        private System.Windows.Forms.ToolTip toolTip9;
        private System.Windows.Forms.ToolTip toolTip10;
        private System.Windows.Forms.ToolTip toolTip11;
        private System.Windows.Forms.ToolTip toolTip12;
        private System.Windows.Forms.ToolTip toolTip13;
        private System.Windows.Forms.ToolTip toolTip14;
        private System.Windows.Forms.ToolTip toolTip15;
        private System.Windows.Forms.ToolTip toolTip16;
        private System.Windows.Forms.ToolTip toolTip17;
        private System.Windows.Forms.ToolTip toolTip18;
        private System.Windows.Forms.ToolTip toolTip19;
        private System.Windows.Forms.ToolTip toolTip20;
        private System.Windows.Forms.ToolTip toolTip21;
        private System.Windows.Forms.ToolTip toolTip22;
        private System.Windows.Forms.ToolTip toolTip23;
        private System.Windows.Forms.ToolTip toolTip24;
        private System.Windows.Forms.ToolTip toolTip25;
        private System.Windows.Forms.ToolTip toolTip26;
        private System.Windows.Forms.ToolTip toolTip27;
        private System.Windows.Forms.ToolStripMenuItem rail1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rail2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rail3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rail4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rail5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rail6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rail7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem systemConfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPOConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPO2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPO3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gPO4ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rail8ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem gPO1ToolStripMenuItem;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button UpdateButton;
        private System.Windows.Forms.Button ResequenceButton;
        private System.Windows.Forms.ToolStripMenuItem allRailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allGPOsToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip28;
        private System.Windows.Forms.ToolTip toolTip29;
        private System.Windows.Forms.ToolStripMenuItem userDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x60ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x61ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x62ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x63ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x64ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x65ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x66ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x67ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x68ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x69ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x6AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x6BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x6CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x6DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x6EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x6FToolStripMenuItem;
        private System.Windows.Forms.Button SequenceAllButton;
        private System.Windows.Forms.LinkLabel PCsumErrorClearLink;
        private System.Windows.Forms.Label lblPCsumError;
        private System.Windows.Forms.Button ssPCsumError;
        private System.Windows.Forms.LinkLabel FwCsumErrorClearLink;
        private System.Windows.Forms.Label lblFwCsumError;
        private System.Windows.Forms.Button ssFwCsumError;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allowSelfDependenciesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sequenceAfterUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invalidateParameterChecksumToolStripMenuItem;
        private System.Windows.Forms.LinkLabel readFlashErrorLog;
        private System.Windows.Forms.ToolStripMenuItem evmConfigurationToolStripMenuItem;
        private System.Windows.Forms.Button ShutdownButton;
    }
}
