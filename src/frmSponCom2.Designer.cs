namespace SponCom2
{
    partial class frmSponCom2
    {
        /// <summary>
        /// Builds the main window: six tabs, the menus, the toolbar, the status bar and the two
        /// help context menus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pnlMDIMain = new System.Windows.Forms.Panel();
            this.tbcTabs = new System.Windows.Forms.TabControl();
            this.tbHeader = new System.Windows.Forms.TabPage();
            this.tbCoalProp = new System.Windows.Forms.TabPage();
            this.tbGeoProp = new System.Windows.Forms.TabPage();
            this.tbMCHProp = new System.Windows.Forms.TabPage();
            this.tbMPProp = new System.Windows.Forms.TabPage();
            this.tbReport = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbHeader = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblCoalbedName = new System.Windows.Forms.Label();
            this.txtCoalbedName = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rtbItems = new System.Windows.Forms.RichTextBox();
            this.webnote = new System.Windows.Forms.WebBrowser();
            this.lblAccess = new System.Windows.Forms.Label();
            this.lblFriability = new System.Windows.Forms.Label();
            this.cboFriability = new System.Windows.Forms.ComboBox();
            this.chkCoalbedres = new System.Windows.Forms.CheckBox();
            this.chkCoalbedox = new System.Windows.Forms.CheckBox();
            this.chkAnalysis = new System.Windows.Forms.CheckBox();
            this.grpAnalysis = new System.Windows.Forms.GroupBox();
            this.rtbValues = new System.Windows.Forms.RichTextBox();
            this.lblBtulb = new System.Windows.Forms.Label();
            this.numCoalPropBtu = new System.Windows.Forms.NumericUpDown();
            this.lblPyriticSulfur = new System.Windows.Forms.Label();
            this.numCoalPropPyriticSulfur = new System.Windows.Forms.NumericUpDown();
            this.grbProximate = new System.Windows.Forms.GroupBox();
            this.lblMoistureP = new System.Windows.Forms.Label();
            this.numCoalPropProxMoisture = new System.Windows.Forms.NumericUpDown();
            this.lblVolitileMatterP = new System.Windows.Forms.Label();
            this.numCoalPropProxVolitile = new System.Windows.Forms.NumericUpDown();
            this.lblFixedCarbonP = new System.Windows.Forms.Label();
            this.numCoalPropProxFixedCarbon = new System.Windows.Forms.NumericUpDown();
            this.lblAshP = new System.Windows.Forms.Label();
            this.numCoalPropProxAsh = new System.Windows.Forms.NumericUpDown();
            this.lblTotalP = new System.Windows.Forms.Label();
            this.lblFinalP = new System.Windows.Forms.Label();
            this.grbUltimate = new System.Windows.Forms.GroupBox();
            this.chkMoistureInAnalysis = new System.Windows.Forms.CheckBox();
            this.lblCarbonU = new System.Windows.Forms.Label();
            this.numCoalPropUltCarbon = new System.Windows.Forms.NumericUpDown();
            this.lblHydrogenU = new System.Windows.Forms.Label();
            this.numCoalPropUltHydrogen = new System.Windows.Forms.NumericUpDown();
            this.lblNitrogenU = new System.Windows.Forms.Label();
            this.numCoalPropUltNitrogen = new System.Windows.Forms.NumericUpDown();
            this.lblSulfurU = new System.Windows.Forms.Label();
            this.numCoalPropUltSulfur = new System.Windows.Forms.NumericUpDown();
            this.lblOxygenU = new System.Windows.Forms.Label();
            this.numCoalPropUltOxygen = new System.Windows.Forms.NumericUpDown();
            this.lblAshU = new System.Windows.Forms.Label();
            this.lblCoalPropUltAsh = new System.Windows.Forms.Label();
            this.lblMoistureU = new System.Windows.Forms.Label();
            this.lblMoistureVal = new System.Windows.Forms.Label();
            this.lblTotalU = new System.Windows.Forms.Label();
            this.lblFinalU = new System.Windows.Forms.Label();
            this.lblOverburden = new System.Windows.Forms.Label();
            this.cboGeoPropOverburden = new System.Windows.Forms.ComboBox();
            this.chkGeoPropBurnZones = new System.Windows.Forms.CheckBox();
            this.chkGeoPropSignificateFaults = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkGeoPropDistanceMineftRoof = new System.Windows.Forms.CheckBox();
            this.lblGeoPropDistanceMineftRoof = new System.Windows.Forms.Label();
            this.numGeoPropDistanceMineftRoof = new System.Windows.Forms.NumericUpDown();
            this.chkGeoPropDistanceMineftfloor = new System.Windows.Forms.CheckBox();
            this.lblGeoPropDistanceMineftFloor = new System.Windows.Forms.Label();
            this.numGeoPropDistanceMineftfloor = new System.Windows.Forms.NumericUpDown();
            this.chkGeoPropDistanceftPyriteRoof = new System.Windows.Forms.CheckBox();
            this.lblGeoPropDistanceftPyriteRoof = new System.Windows.Forms.Label();
            this.numGeoPropDistanceftPyriteRoof = new System.Windows.Forms.NumericUpDown();
            this.chkGeoPropDistanceftPyriteFloor = new System.Windows.Forms.CheckBox();
            this.lblGeoPropDistanceftPyriteFloor = new System.Windows.Forms.Label();
            this.numGeoPropDistanceftPyriteFloor = new System.Windows.Forms.NumericUpDown();
            this.chkGeoPropDensityFaceCleatsft = new System.Windows.Forms.CheckBox();
            this.lblGeoPropDensityFaceCleatsft = new System.Windows.Forms.Label();
            this.numGeoPropDensityFaceCleatsft = new System.Windows.Forms.NumericUpDown();
            this.chkGeoPropDensityButtCleatsft = new System.Windows.Forms.CheckBox();
            this.lblGeoPropDensityButtCleatsft = new System.Windows.Forms.Label();
            this.numGeoPropDensityButtCleatsft = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkGeoPropSeamPerGeoSource = new System.Windows.Forms.CheckBox();
            this.lblGeoPropCoalGeoSourseDeg = new System.Windows.Forms.Label();
            this.numGeoPropCoalGeoSourseDeg = new System.Windows.Forms.NumericUpDown();
            this.lblGeoPropSeamPerGeoSource = new System.Windows.Forms.Label();
            this.numGeoPropCoalGeoSeamaffected = new System.Windows.Forms.NumericUpDown();
            this.grbSeamDimensions = new System.Windows.Forms.GroupBox();
            this.lblSDMin = new System.Windows.Forms.Label();
            this.lblSDAvg = new System.Windows.Forms.Label();
            this.lblSDMax = new System.Windows.Forms.Label();
            this.lblGeoPropSeamThickft = new System.Windows.Forms.Label();
            this.lblGeoPropSeamgradper = new System.Windows.Forms.Label();
            this.numGeoPropSeamThickMin = new System.Windows.Forms.NumericUpDown();
            this.numGeoPropSeamGradMin = new System.Windows.Forms.NumericUpDown();
            this.numGeoPropSeamThickAvg = new System.Windows.Forms.NumericUpDown();
            this.numGeoPropSeamGradAvg = new System.Windows.Forms.NumericUpDown();
            this.numGeoPropSeamThickMax = new System.Windows.Forms.NumericUpDown();
            this.numGeoPropSeamGradMax = new System.Windows.Forms.NumericUpDown();
            this.grbGeoPropSeam = new System.Windows.Forms.GroupBox();
            this.lblGeoPropJoints = new System.Windows.Forms.Label();
            this.cbJoints = new System.Windows.Forms.ComboBox();
            this.lblGeoPropDikes = new System.Windows.Forms.Label();
            this.cbDykes = new System.Windows.Forms.ComboBox();
            this.lblGeoPropChannelDeposits = new System.Windows.Forms.Label();
            this.cbChannelDeposits = new System.Windows.Forms.ComboBox();
            this.lblGeoPropClayVeins = new System.Windows.Forms.Label();
            this.cbClayVeins = new System.Windows.Forms.ComboBox();
            this.lblAmbientMCDFahren = new System.Windows.Forms.Label();
            this.numMCDFahren = new System.Windows.Forms.NumericUpDown();
            this.lblMCFloorHeave = new System.Windows.Forms.Label();
            this.cboMCFloorHeave = new System.Windows.Forms.ComboBox();
            this.lblMCRibSloughage = new System.Windows.Forms.Label();
            this.cboMCRibSloughage = new System.Windows.Forms.ComboBox();
            this.grbHistory = new System.Windows.Forms.GroupBox();
            this.grbMineEntries = new System.Windows.Forms.GroupBox();
            this.chkGobs = new System.Windows.Forms.CheckBox();
            this.chkEntries = new System.Windows.Forms.CheckBox();
            this.chkPillars = new System.Windows.Forms.CheckBox();
            this.chkOther = new System.Windows.Forms.CheckBox();
            this.chkEventsTransport = new System.Windows.Forms.CheckBox();
            this.chkEventsSilos = new System.Windows.Forms.CheckBox();
            this.grbTechnique = new System.Windows.Forms.GroupBox();
            this.rbLongwall = new System.Windows.Forms.RadioButton();
            this.rbRoomPillar = new System.Windows.Forms.RadioButton();
            this.grbLongwallValues = new System.Windows.Forms.GroupBox();
            this.lblMPGaterroadDesign = new System.Windows.Forms.Label();
            this.cboMPGaterroadDesign = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMPgob = new System.Windows.Forms.Label();
            this.numMPgob = new System.Windows.Forms.NumericUpDown();
            this.lblMPHeadgate = new System.Windows.Forms.Label();
            this.numMPHeadgate = new System.Windows.Forms.NumericUpDown();
            this.lblMPTailgate = new System.Windows.Forms.Label();
            this.numMPTailgate = new System.Windows.Forms.NumericUpDown();
            this.lblMPThickBoth = new System.Windows.Forms.Label();
            this.numMPThickBoth = new System.Windows.Forms.NumericUpDown();
            this.lblMPAdvance = new System.Windows.Forms.Label();
            this.numMPAdvance = new System.Windows.Forms.NumericUpDown();
            this.lblMPProdRate = new System.Windows.Forms.Label();
            this.numMPProdRate = new System.Windows.Forms.NumericUpDown();
            this.lblMPLengthPanel = new System.Windows.Forms.Label();
            this.numMPLengthPanel = new System.Windows.Forms.NumericUpDown();
            this.lblMPWidthPanel = new System.Windows.Forms.Label();
            this.numMPWidthPanel = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeaderVal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCoalPropVal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblGeolPropVal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbMiningCondVal = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbMiningMethodsVal = new System.Windows.Forms.Label();
            this.btnshowexample = new System.Windows.Forms.Button();
            this.wbReport = new System.Windows.Forms.WebBrowser();
            this.cmsHelp1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsHelp2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.hlpHelp = new System.Windows.Forms.HelpProvider();
            this.ofdOpen = new System.Windows.Forms.OpenFileDialog();
            this.sfdSave = new System.Windows.Forms.SaveFileDialog();
            this.tmrHelpView = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.mnuSave = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.mnuFileExit = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.mnuViewReport = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mnuImport = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbldc = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropBtu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropPyriticSulfur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxMoisture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxVolitile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxFixedCarbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxAsh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltCarbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltHydrogen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltNitrogen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltSulfur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltOxygen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceMineftRoof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceMineftfloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceftPyriteRoof)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceftPyriteFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDensityFaceCleatsft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDensityButtCleatsft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropCoalGeoSourseDeg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropCoalGeoSeamaffected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamThickMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamGradMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamThickAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamGradAvg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamThickMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamGradMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMCDFahren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPgob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPHeadgate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPTailgate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPThickBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPProdRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPLengthPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPWidthPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlMDIMain.SuspendLayout();
            this.tbcTabs.SuspendLayout();
            this.tbHeader.SuspendLayout();
            this.tbCoalProp.SuspendLayout();
            this.tbGeoProp.SuspendLayout();
            this.tbMCHProp.SuspendLayout();
            this.tbMPProp.SuspendLayout();
            this.tbReport.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpAnalysis.SuspendLayout();
            this.grbProximate.SuspendLayout();
            this.grbUltimate.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grbSeamDimensions.SuspendLayout();
            this.grbGeoPropSeam.SuspendLayout();
            this.grbHistory.SuspendLayout();
            this.grbMineEntries.SuspendLayout();
            this.grbTechnique.SuspendLayout();
            this.grbLongwallValues.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.cmsHelp1.SuspendLayout();
            this.cmsHelp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.menuItem10,
            this.menuItem5});
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4,
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem8,
            this.mnuSave,
            this.menuItem6,
            this.mnuFileExit});
            this.mnuFile.Text = "&File";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 0;
            this.menuItem4.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuItem4.Text = "&New";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            this.menuItem1.Text = "New &Window";
            this.menuItem1.Click += new System.EventHandler(this.mnuFileNewMultiple_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 2;
            this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuItem2.Text = "&Open...";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_2);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 3;
            this.menuItem3.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.menuItem3.Text = "&Import...";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click_2);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 4;
            this.menuItem8.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuItem8.Text = "&Save";
            this.menuItem8.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // mnuSave
            // 
            this.mnuSave.Index = 5;
            this.mnuSave.Text = "Save &As...";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 6;
            this.menuItem6.Text = "-";
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Index = 7;
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            this.menuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuViewReport,
            this.menuItem9});
            this.menuItem10.Text = "&Report";
            // 
            // mnuViewReport
            // 
            this.mnuViewReport.Index = 0;
            this.mnuViewReport.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.mnuViewReport.Text = "&View Report";
            this.mnuViewReport.Click += new System.EventHandler(this.mnuViewReport_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 1;
            this.menuItem9.Text = "View &Sample Report";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 2;
            this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem7,
            this.menuItem11,
            this.mnuHelpAbout});
            this.menuItem5.Text = "&Help";
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 0;
            this.menuItem7.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.menuItem7.Text = "&Help";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 1;
            this.menuItem11.Text = "-";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Index = 2;
            this.mnuHelpAbout.Text = "&About";
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.mnuImport,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 1;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.newToolStripButton.Text = "New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click_2);
            // 
            // mnuImport
            // 
            this.mnuImport.Name = "mnuImport";
            this.mnuImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuImport.Text = "Import";
            this.mnuImport.Click += new System.EventHandler(this.mnuImport_Click_1);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.openToolStripButton.Text = "Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Text = "Report";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.helpToolStripButton.Text = "Help";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.lbldc});
            this.statusStrip1.Location = new System.Drawing.Point(0, 638);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = " File name: ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = "|";
            // 
            // lbldc
            // 
            this.lbldc.Name = "lbldc";
            this.lbldc.Text = "";
            // 
            // cmsHelp1
            // 
            this.cmsHelp1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tabHelpToolStripMenuItem});
            this.cmsHelp1.Name = "cmsHelp1";
            this.cmsHelp1.Opening += new System.ComponentModel.CancelEventHandler(this.cmsHelp1_Opening);
            // 
            // tabHelpToolStripMenuItem
            // 
            this.tabHelpToolStripMenuItem.Name = "tabHelpToolStripMenuItem";
            this.tabHelpToolStripMenuItem.Text = "Header: Help";
            this.tabHelpToolStripMenuItem.Click += new System.EventHandler(this.cmsHelp1_Click);
            // 
            // cmsHelp2
            // 
            this.cmsHelp2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmsHelp2.Name = "cmsHelp2";
            this.cmsHelp2.Opening += new System.ComponentModel.CancelEventHandler(this.cmsHelp_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Header: Help";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Field Help";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // pnlMDIMain
            // 
            this.pnlMDIMain.Controls.Add(this.tbcTabs);
            this.pnlMDIMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMDIMain.Location = new System.Drawing.Point(0, 25);
            this.pnlMDIMain.Name = "pnlMDIMain";
            this.pnlMDIMain.Size = new System.Drawing.Size(800, 613);
            this.pnlMDIMain.TabIndex = 0;
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.tbHeader);
            this.tbcTabs.Controls.Add(this.tbCoalProp);
            this.tbcTabs.Controls.Add(this.tbGeoProp);
            this.tbcTabs.Controls.Add(this.tbMCHProp);
            this.tbcTabs.Controls.Add(this.tbMPProp);
            this.tbcTabs.Controls.Add(this.tbReport);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 0);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SelectedIndex = 0;
            this.tbcTabs.Size = new System.Drawing.Size(800, 613);
            this.tbcTabs.TabIndex = 0;
            this.tbcTabs.SelectedIndexChanged += new System.EventHandler(this.tbcTabs_SelectedIndexChanged);
            this.tbcTabs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tbcTabs_MouseClick);
            // 
            // tbHeader
            // 
            this.tbHeader.Controls.Add(this.lblAccess);
            this.tbHeader.Controls.Add(this.webnote);
            this.tbHeader.Controls.Add(this.groupBox4);
            this.tbHeader.Controls.Add(this.txtCoalbedName);
            this.tbHeader.Controls.Add(this.lblCoalbedName);
            this.tbHeader.Controls.Add(this.panel1);
            this.tbHeader.Location = new System.Drawing.Point(4, 22);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.Size = new System.Drawing.Size(792, 587);
            this.tbHeader.TabIndex = 0;
            this.tbHeader.Text = "Header";
            this.tbHeader.UseVisualStyleBackColor = true;
            // 
            // tbCoalProp
            // 
            this.tbCoalProp.Controls.Add(this.grpAnalysis);
            this.tbCoalProp.Controls.Add(this.chkAnalysis);
            this.tbCoalProp.Controls.Add(this.chkCoalbedox);
            this.tbCoalProp.Controls.Add(this.chkCoalbedres);
            this.tbCoalProp.Controls.Add(this.cboFriability);
            this.tbCoalProp.Controls.Add(this.lblFriability);
            this.tbCoalProp.Location = new System.Drawing.Point(4, 22);
            this.tbCoalProp.Name = "tbCoalProp";
            this.tbCoalProp.Size = new System.Drawing.Size(792, 587);
            this.tbCoalProp.TabIndex = 1;
            this.tbCoalProp.Text = "Coal Properties";
            this.tbCoalProp.UseVisualStyleBackColor = true;
            // 
            // tbGeoProp
            // 
            this.tbGeoProp.Controls.Add(this.grbGeoPropSeam);
            this.tbGeoProp.Controls.Add(this.grbSeamDimensions);
            this.tbGeoProp.Controls.Add(this.groupBox3);
            this.tbGeoProp.Controls.Add(this.groupBox2);
            this.tbGeoProp.Controls.Add(this.chkGeoPropSignificateFaults);
            this.tbGeoProp.Controls.Add(this.chkGeoPropBurnZones);
            this.tbGeoProp.Controls.Add(this.cboGeoPropOverburden);
            this.tbGeoProp.Controls.Add(this.lblOverburden);
            this.tbGeoProp.Location = new System.Drawing.Point(4, 22);
            this.tbGeoProp.Name = "tbGeoProp";
            this.tbGeoProp.Size = new System.Drawing.Size(792, 587);
            this.tbGeoProp.TabIndex = 2;
            this.tbGeoProp.Text = "Geological Properties";
            this.tbGeoProp.UseVisualStyleBackColor = true;
            // 
            // tbMCHProp
            // 
            this.tbMCHProp.Controls.Add(this.grbHistory);
            this.tbMCHProp.Controls.Add(this.cboMCRibSloughage);
            this.tbMCHProp.Controls.Add(this.lblMCRibSloughage);
            this.tbMCHProp.Controls.Add(this.cboMCFloorHeave);
            this.tbMCHProp.Controls.Add(this.lblMCFloorHeave);
            this.tbMCHProp.Controls.Add(this.numMCDFahren);
            this.tbMCHProp.Controls.Add(this.lblAmbientMCDFahren);
            this.tbMCHProp.Location = new System.Drawing.Point(4, 22);
            this.tbMCHProp.Name = "tbMCHProp";
            this.tbMCHProp.Size = new System.Drawing.Size(792, 587);
            this.tbMCHProp.TabIndex = 3;
            this.tbMCHProp.Text = "Mining Conditions / History";
            this.tbMCHProp.UseVisualStyleBackColor = true;
            // 
            // tbMPProp
            // 
            this.tbMPProp.Controls.Add(this.grbLongwallValues);
            this.tbMPProp.Controls.Add(this.grbTechnique);
            this.tbMPProp.Location = new System.Drawing.Point(4, 22);
            this.tbMPProp.Name = "tbMPProp";
            this.tbMPProp.Size = new System.Drawing.Size(792, 587);
            this.tbMPProp.TabIndex = 4;
            this.tbMPProp.Text = "Mining Methods";
            this.tbMPProp.UseVisualStyleBackColor = true;
            // 
            // tbReport
            // 
            this.tbReport.Controls.Add(this.wbReport);
            this.tbReport.Controls.Add(this.btnshowexample);
            this.tbReport.Controls.Add(this.groupBox1);
            this.tbReport.Location = new System.Drawing.Point(4, 22);
            this.tbReport.Name = "tbReport";
            this.tbReport.Size = new System.Drawing.Size(792, 587);
            this.tbReport.TabIndex = 5;
            this.tbReport.Text = "Report";
            this.tbReport.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.pbHeader);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Size = new System.Drawing.Size(770, 60);
            this.panel1.TabIndex = 0;
            // 
            // pbHeader
            // 
            this.pbHeader.Location = new System.Drawing.Point(2, 2);
            this.pbHeader.Name = "pbHeader";
            this.pbHeader.Size = new System.Drawing.Size(40, 40);
            this.pbHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = false;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(54, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(690, 40);
            this.lblHeader.Text = "Welcome to SponCom 2.0. Describe your coal seam and mine on the tabs, then view the report.";
            // 
            // lblCoalbedName
            // 
            this.lblCoalbedName.AutoSize = true;
            this.lblCoalbedName.Location = new System.Drawing.Point(10, 83);
            this.lblCoalbedName.Name = "lblCoalbedName";
            this.lblCoalbedName.Text = "Coalbed name:";
            // 
            // txtCoalbedName
            // 
            this.txtCoalbedName.Location = new System.Drawing.Point(110, 80);
            this.txtCoalbedName.Name = "txtCoalbedName";
            this.txtCoalbedName.Size = new System.Drawing.Size(300, 20);
            this.txtCoalbedName.TabIndex = 2;
            this.txtCoalbedName.Leave += new System.EventHandler(this.txtCoalbedName_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rtbItems);
            this.groupBox4.Location = new System.Drawing.Point(6, 112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(404, 160);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.Text = "Header information";
            // 
            // rtbItems
            // 
            this.rtbItems.Location = new System.Drawing.Point(10, 20);
            this.rtbItems.Name = "rtbItems";
            this.rtbItems.Size = new System.Drawing.Size(380, 130);
            this.rtbItems.TabIndex = 0;
            this.rtbItems.Leave += new System.EventHandler(this.rtbItems_Leave);
            this.rtbItems.TextChanged += new System.EventHandler(this.rtbItems_TextChanged);
            // 
            // webnote
            // 
            this.webnote.Location = new System.Drawing.Point(420, 80);
            this.webnote.MinimumSize = new System.Drawing.Size(20, 20);
            this.webnote.Name = "webnote";
            this.webnote.Size = new System.Drawing.Size(356, 192);
            this.webnote.TabIndex = 4;
            // 
            // lblAccess
            // 
            this.lblAccess.AutoSize = true;
            this.lblAccess.Location = new System.Drawing.Point(10, 285);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Text = "Right-click a tab or a field for its help.";
            // 
            // lblFriability
            // 
            this.lblFriability.AutoSize = true;
            this.lblFriability.Location = new System.Drawing.Point(10, 13);
            this.lblFriability.Name = "lblFriability";
            this.lblFriability.Text = "Friability:";
            // 
            // cboFriability
            // 
            this.cboFriability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFriability.FormattingEnabled = true;
            this.cboFriability.Items.AddRange(new object[] {
            "<Select friability>",
            "Very low",
            "Low",
            "Moderate",
            "High",
            "Very high"});
            this.cboFriability.Location = new System.Drawing.Point(110, 10);
            this.cboFriability.Name = "cboFriability";
            this.cboFriability.Size = new System.Drawing.Size(180, 21);
            this.cboFriability.TabIndex = 1;
            this.cboFriability.Tag = "35,27";
            this.cboFriability.SelectedIndexChanged += new System.EventHandler(this.cboFriability_SelectedIndexChanged);
            // 
            // chkCoalbedres
            // 
            this.chkCoalbedres.Location = new System.Drawing.Point(330, 8);
            this.chkCoalbedres.Name = "chkCoalbedres";
            this.chkCoalbedres.Size = new System.Drawing.Size(300, 24);
            this.chkCoalbedres.TabIndex = 2;
            this.chkCoalbedres.Tag = "7,34";
            this.chkCoalbedres.Text = "Coalbed contains impurities, such as resin";
            this.chkCoalbedres.UseVisualStyleBackColor = true;
            // 
            // chkCoalbedox
            // 
            this.chkCoalbedox.Location = new System.Drawing.Point(330, 32);
            this.chkCoalbedox.Name = "chkCoalbedox";
            this.chkCoalbedox.Size = new System.Drawing.Size(300, 24);
            this.chkCoalbedox.TabIndex = 3;
            this.chkCoalbedox.Tag = "8,33";
            this.chkCoalbedox.Text = "Coalbed shows signs of previous oxidation";
            this.chkCoalbedox.UseVisualStyleBackColor = true;
            // 
            // chkAnalysis
            // 
            this.chkAnalysis.Location = new System.Drawing.Point(10, 40);
            this.chkAnalysis.Name = "chkAnalysis";
            this.chkAnalysis.Size = new System.Drawing.Size(280, 24);
            this.chkAnalysis.TabIndex = 4;
            this.chkAnalysis.Tag = "25,28";
            this.chkAnalysis.Text = "Include proximate and ultimate analysis";
            this.chkAnalysis.UseVisualStyleBackColor = true;
            this.chkAnalysis.CheckedChanged += new System.EventHandler(this.chkAnalysis_CheckedChanged);
            // 
            // grpAnalysis
            // 
            this.grpAnalysis.Controls.Add(this.grbUltimate);
            this.grpAnalysis.Controls.Add(this.grbProximate);
            this.grpAnalysis.Controls.Add(this.numCoalPropPyriticSulfur);
            this.grpAnalysis.Controls.Add(this.lblPyriticSulfur);
            this.grpAnalysis.Controls.Add(this.numCoalPropBtu);
            this.grpAnalysis.Controls.Add(this.lblBtulb);
            this.grpAnalysis.Controls.Add(this.rtbValues);
            this.grpAnalysis.Location = new System.Drawing.Point(6, 70);
            this.grpAnalysis.Name = "grpAnalysis";
            this.grpAnalysis.Size = new System.Drawing.Size(776, 420);
            this.grpAnalysis.TabIndex = 5;
            this.grpAnalysis.Text = "Proximate and ultimate analysis (as received)";
            // 
            // rtbValues
            // 
            this.rtbValues.Location = new System.Drawing.Point(10, 20);
            this.rtbValues.Name = "rtbValues";
            this.rtbValues.ReadOnly = true;
            this.rtbValues.Size = new System.Drawing.Size(330, 180);
            this.rtbValues.TabIndex = 0;
            this.rtbValues.Text = "Enter an as-received proximate and ultimate analysis and the heating value of a freshly mined, representative sample. The proximate and ultimate totals must each come to between 99.5 and 100.5 %.";
            // 
            // lblBtulb
            // 
            this.lblBtulb.AutoSize = true;
            this.lblBtulb.Location = new System.Drawing.Point(360, 149);
            this.lblBtulb.Name = "lblBtulb";
            this.lblBtulb.Text = "Btu/lb (2000...16000):";
            // 
            // numCoalPropBtu
            // 
            this.numCoalPropBtu.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropBtu.Location = new System.Drawing.Point(666, 143);
            this.numCoalPropBtu.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.numCoalPropBtu.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numCoalPropBtu.Name = "numCoalPropBtu";
            this.numCoalPropBtu.Size = new System.Drawing.Size(70, 20);
            this.numCoalPropBtu.TabIndex = 2;
            // 
            // lblPyriticSulfur
            // 
            this.lblPyriticSulfur.AutoSize = true;
            this.lblPyriticSulfur.Location = new System.Drawing.Point(360, 171);
            this.lblPyriticSulfur.Name = "lblPyriticSulfur";
            this.lblPyriticSulfur.Text = "Pyritic sulfur (0...100%):";
            // 
            // numCoalPropPyriticSulfur
            // 
            this.numCoalPropPyriticSulfur.DecimalPlaces = 2;
            this.numCoalPropPyriticSulfur.Location = new System.Drawing.Point(666, 165);
            this.numCoalPropPyriticSulfur.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropPyriticSulfur.Name = "numCoalPropPyriticSulfur";
            this.numCoalPropPyriticSulfur.Size = new System.Drawing.Size(70, 20);
            this.numCoalPropPyriticSulfur.TabIndex = 4;
            this.numCoalPropPyriticSulfur.ValueChanged += new System.EventHandler(this.numCoalPropPyriticSulfur_ValueChanged);
            // 
            // grbProximate
            // 
            this.grbProximate.Controls.Add(this.lblFinalP);
            this.grbProximate.Controls.Add(this.lblTotalP);
            this.grbProximate.Controls.Add(this.numCoalPropProxAsh);
            this.grbProximate.Controls.Add(this.lblAshP);
            this.grbProximate.Controls.Add(this.numCoalPropProxFixedCarbon);
            this.grbProximate.Controls.Add(this.lblFixedCarbonP);
            this.grbProximate.Controls.Add(this.numCoalPropProxVolitile);
            this.grbProximate.Controls.Add(this.lblVolitileMatterP);
            this.grbProximate.Controls.Add(this.numCoalPropProxMoisture);
            this.grbProximate.Controls.Add(this.lblMoistureP);
            this.grbProximate.Location = new System.Drawing.Point(10, 223);
            this.grbProximate.Name = "grbProximate";
            this.grbProximate.Size = new System.Drawing.Size(330, 185);
            this.grbProximate.TabIndex = 5;
            this.grbProximate.Text = "Proximate analysis";
            // 
            // lblMoistureP
            // 
            this.lblMoistureP.AutoSize = true;
            this.lblMoistureP.Location = new System.Drawing.Point(10, 26);
            this.lblMoistureP.Name = "lblMoistureP";
            this.lblMoistureP.Text = "Moisture %:";
            // 
            // numCoalPropProxMoisture
            // 
            this.numCoalPropProxMoisture.DecimalPlaces = 2;
            this.numCoalPropProxMoisture.Location = new System.Drawing.Point(158, 20);
            this.numCoalPropProxMoisture.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropProxMoisture.Name = "numCoalPropProxMoisture";
            this.numCoalPropProxMoisture.Size = new System.Drawing.Size(66, 20);
            this.numCoalPropProxMoisture.TabIndex = 1;
            this.numCoalPropProxMoisture.ValueChanged += new System.EventHandler(this.numCoalPropProxMoisture_ValueChanged);
            this.numCoalPropProxMoisture.ValueChanged += new System.EventHandler(this.numCoalPropUltMoisture_ValueChanged);
            this.numCoalPropProxMoisture.Enter += new System.EventHandler(this.numCoalPropProxMoisture_Enter);
            // 
            // lblVolitileMatterP
            // 
            this.lblVolitileMatterP.AutoSize = true;
            this.lblVolitileMatterP.Location = new System.Drawing.Point(10, 54);
            this.lblVolitileMatterP.Name = "lblVolitileMatterP";
            this.lblVolitileMatterP.Text = "Volatile matter %:";
            // 
            // numCoalPropProxVolitile
            // 
            this.numCoalPropProxVolitile.DecimalPlaces = 2;
            this.numCoalPropProxVolitile.Location = new System.Drawing.Point(158, 48);
            this.numCoalPropProxVolitile.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropProxVolitile.Name = "numCoalPropProxVolitile";
            this.numCoalPropProxVolitile.Size = new System.Drawing.Size(66, 20);
            this.numCoalPropProxVolitile.TabIndex = 3;
            // 
            // lblFixedCarbonP
            // 
            this.lblFixedCarbonP.AutoSize = true;
            this.lblFixedCarbonP.Location = new System.Drawing.Point(10, 82);
            this.lblFixedCarbonP.Name = "lblFixedCarbonP";
            this.lblFixedCarbonP.Text = "Fixed carbon %:";
            // 
            // numCoalPropProxFixedCarbon
            // 
            this.numCoalPropProxFixedCarbon.DecimalPlaces = 2;
            this.numCoalPropProxFixedCarbon.Location = new System.Drawing.Point(158, 76);
            this.numCoalPropProxFixedCarbon.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropProxFixedCarbon.Name = "numCoalPropProxFixedCarbon";
            this.numCoalPropProxFixedCarbon.Size = new System.Drawing.Size(66, 20);
            this.numCoalPropProxFixedCarbon.TabIndex = 5;
            // 
            // lblAshP
            // 
            this.lblAshP.AutoSize = true;
            this.lblAshP.Location = new System.Drawing.Point(10, 110);
            this.lblAshP.Name = "lblAshP";
            this.lblAshP.Text = "Ash %:";
            // 
            // numCoalPropProxAsh
            // 
            this.numCoalPropProxAsh.DecimalPlaces = 2;
            this.numCoalPropProxAsh.Location = new System.Drawing.Point(158, 104);
            this.numCoalPropProxAsh.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropProxAsh.Name = "numCoalPropProxAsh";
            this.numCoalPropProxAsh.Size = new System.Drawing.Size(66, 20);
            this.numCoalPropProxAsh.TabIndex = 7;
            this.numCoalPropProxAsh.ValueChanged += new System.EventHandler(this.numCoalPropUltAsh_ValueChanged);
            // 
            // lblTotalP
            // 
            this.lblTotalP.AutoSize = true;
            this.lblTotalP.Location = new System.Drawing.Point(10, 138);
            this.lblTotalP.Name = "lblTotalP";
            this.lblTotalP.Text = "Total %:";
            // 
            // lblFinalP
            // 
            this.lblFinalP.AutoSize = true;
            this.lblFinalP.Location = new System.Drawing.Point(160, 138);
            this.lblFinalP.Name = "lblFinalP";
            this.lblFinalP.Text = "0.00";
            this.lblFinalP.TextChanged += new System.EventHandler(this.lblFinalP_TextChanged);
            // 
            // grbUltimate
            // 
            this.grbUltimate.Controls.Add(this.lblFinalU);
            this.grbUltimate.Controls.Add(this.lblTotalU);
            this.grbUltimate.Controls.Add(this.lblMoistureVal);
            this.grbUltimate.Controls.Add(this.lblMoistureU);
            this.grbUltimate.Controls.Add(this.lblCoalPropUltAsh);
            this.grbUltimate.Controls.Add(this.lblAshU);
            this.grbUltimate.Controls.Add(this.numCoalPropUltOxygen);
            this.grbUltimate.Controls.Add(this.lblOxygenU);
            this.grbUltimate.Controls.Add(this.numCoalPropUltSulfur);
            this.grbUltimate.Controls.Add(this.lblSulfurU);
            this.grbUltimate.Controls.Add(this.numCoalPropUltNitrogen);
            this.grbUltimate.Controls.Add(this.lblNitrogenU);
            this.grbUltimate.Controls.Add(this.numCoalPropUltHydrogen);
            this.grbUltimate.Controls.Add(this.lblHydrogenU);
            this.grbUltimate.Controls.Add(this.numCoalPropUltCarbon);
            this.grbUltimate.Controls.Add(this.lblCarbonU);
            this.grbUltimate.Controls.Add(this.chkMoistureInAnalysis);
            this.grbUltimate.Location = new System.Drawing.Point(360, 195);
            this.grbUltimate.Name = "grbUltimate";
            this.grbUltimate.Size = new System.Drawing.Size(400, 215);
            this.grbUltimate.TabIndex = 6;
            this.grbUltimate.Text = "Ultimate analysis";
            // 
            // chkMoistureInAnalysis
            // 
            this.chkMoistureInAnalysis.Location = new System.Drawing.Point(10, 16);
            this.chkMoistureInAnalysis.Name = "chkMoistureInAnalysis";
            this.chkMoistureInAnalysis.Size = new System.Drawing.Size(280, 24);
            this.chkMoistureInAnalysis.TabIndex = 0;
            this.chkMoistureInAnalysis.Tag = "36,29";
            this.chkMoistureInAnalysis.Text = "Moisture is in the ultimate analysis";
            this.chkMoistureInAnalysis.UseVisualStyleBackColor = true;
            this.chkMoistureInAnalysis.CheckedChanged += new System.EventHandler(this.chkMoistureInAnalysis_CheckedChanged_1);
            // 
            // lblCarbonU
            // 
            this.lblCarbonU.AutoSize = true;
            this.lblCarbonU.Location = new System.Drawing.Point(10, 50);
            this.lblCarbonU.Name = "lblCarbonU";
            this.lblCarbonU.Text = "Carbon %:";
            // 
            // numCoalPropUltCarbon
            // 
            this.numCoalPropUltCarbon.DecimalPlaces = 2;
            this.numCoalPropUltCarbon.Location = new System.Drawing.Point(105, 44);
            this.numCoalPropUltCarbon.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropUltCarbon.Name = "numCoalPropUltCarbon";
            this.numCoalPropUltCarbon.Size = new System.Drawing.Size(60, 20);
            this.numCoalPropUltCarbon.TabIndex = 2;
            this.numCoalPropUltCarbon.ValueChanged += new System.EventHandler(this.numCoalPropUltCarbon_ValueChanged);
            // 
            // lblHydrogenU
            // 
            this.lblHydrogenU.AutoSize = true;
            this.lblHydrogenU.Location = new System.Drawing.Point(10, 78);
            this.lblHydrogenU.Name = "lblHydrogenU";
            this.lblHydrogenU.Text = "Hydrogen %:";
            // 
            // numCoalPropUltHydrogen
            // 
            this.numCoalPropUltHydrogen.DecimalPlaces = 2;
            this.numCoalPropUltHydrogen.Location = new System.Drawing.Point(105, 72);
            this.numCoalPropUltHydrogen.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropUltHydrogen.Name = "numCoalPropUltHydrogen";
            this.numCoalPropUltHydrogen.Size = new System.Drawing.Size(60, 20);
            this.numCoalPropUltHydrogen.TabIndex = 4;
            // 
            // lblNitrogenU
            // 
            this.lblNitrogenU.AutoSize = true;
            this.lblNitrogenU.Location = new System.Drawing.Point(10, 106);
            this.lblNitrogenU.Name = "lblNitrogenU";
            this.lblNitrogenU.Text = "Nitrogen %:";
            // 
            // numCoalPropUltNitrogen
            // 
            this.numCoalPropUltNitrogen.DecimalPlaces = 2;
            this.numCoalPropUltNitrogen.Location = new System.Drawing.Point(105, 100);
            this.numCoalPropUltNitrogen.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropUltNitrogen.Name = "numCoalPropUltNitrogen";
            this.numCoalPropUltNitrogen.Size = new System.Drawing.Size(60, 20);
            this.numCoalPropUltNitrogen.TabIndex = 6;
            // 
            // lblSulfurU
            // 
            this.lblSulfurU.AutoSize = true;
            this.lblSulfurU.Location = new System.Drawing.Point(205, 50);
            this.lblSulfurU.Name = "lblSulfurU";
            this.lblSulfurU.Text = "Sulfur %:";
            // 
            // numCoalPropUltSulfur
            // 
            this.numCoalPropUltSulfur.DecimalPlaces = 2;
            this.numCoalPropUltSulfur.Location = new System.Drawing.Point(300, 44);
            this.numCoalPropUltSulfur.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropUltSulfur.Name = "numCoalPropUltSulfur";
            this.numCoalPropUltSulfur.Size = new System.Drawing.Size(60, 20);
            this.numCoalPropUltSulfur.TabIndex = 8;
            this.numCoalPropUltSulfur.ValueChanged += new System.EventHandler(this.numCoalPropUltSulfur_ValueChanged);
            // 
            // lblOxygenU
            // 
            this.lblOxygenU.AutoSize = true;
            this.lblOxygenU.Location = new System.Drawing.Point(205, 78);
            this.lblOxygenU.Name = "lblOxygenU";
            this.lblOxygenU.Text = "Oxygen %:";
            // 
            // numCoalPropUltOxygen
            // 
            this.numCoalPropUltOxygen.DecimalPlaces = 2;
            this.numCoalPropUltOxygen.Location = new System.Drawing.Point(300, 72);
            this.numCoalPropUltOxygen.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCoalPropUltOxygen.Name = "numCoalPropUltOxygen";
            this.numCoalPropUltOxygen.Size = new System.Drawing.Size(60, 20);
            this.numCoalPropUltOxygen.TabIndex = 10;
            // 
            // lblAshU
            // 
            this.lblAshU.AutoSize = true;
            this.lblAshU.Location = new System.Drawing.Point(205, 106);
            this.lblAshU.Name = "lblAshU";
            this.lblAshU.Text = "Ash %:";
            // 
            // lblCoalPropUltAsh
            // 
            this.lblCoalPropUltAsh.AutoSize = true;
            this.lblCoalPropUltAsh.Location = new System.Drawing.Point(300, 106);
            this.lblCoalPropUltAsh.Name = "lblCoalPropUltAsh";
            this.lblCoalPropUltAsh.Text = "0.0";
            // 
            // lblMoistureU
            // 
            this.lblMoistureU.AutoSize = true;
            this.lblMoistureU.Location = new System.Drawing.Point(205, 134);
            this.lblMoistureU.Name = "lblMoistureU";
            this.lblMoistureU.Text = "Moisture %:";
            this.lblMoistureU.Visible = false;
            // 
            // lblMoistureVal
            // 
            this.lblMoistureVal.AutoSize = true;
            this.lblMoistureVal.Location = new System.Drawing.Point(300, 134);
            this.lblMoistureVal.Name = "lblMoistureVal";
            this.lblMoistureVal.Text = "0.0";
            this.lblMoistureVal.Visible = false;
            // 
            // lblTotalU
            // 
            this.lblTotalU.AutoSize = true;
            this.lblTotalU.Location = new System.Drawing.Point(10, 180);
            this.lblTotalU.Name = "lblTotalU";
            this.lblTotalU.Text = "Total %:";
            // 
            // lblFinalU
            // 
            this.lblFinalU.AutoSize = true;
            this.lblFinalU.Location = new System.Drawing.Point(105, 180);
            this.lblFinalU.Name = "lblFinalU";
            this.lblFinalU.Text = "0.00";
            this.lblFinalU.TextChanged += new System.EventHandler(this.lblFinalU_TextChanged);
            // 
            // lblOverburden
            // 
            this.lblOverburden.AutoSize = true;
            this.lblOverburden.Location = new System.Drawing.Point(10, 13);
            this.lblOverburden.Name = "lblOverburden";
            this.lblOverburden.Text = "Overburden:";
            // 
            // cboGeoPropOverburden
            // 
            this.cboGeoPropOverburden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGeoPropOverburden.FormattingEnabled = true;
            this.cboGeoPropOverburden.Items.AddRange(new object[] {
            "<Select overburden>",
            "Less than 250 ft",
            "250 to 500 ft",
            "500 to 1,000 ft",
            "1,000 to 1,500 ft",
            "More than 1,500 ft"});
            this.cboGeoPropOverburden.Location = new System.Drawing.Point(110, 10);
            this.cboGeoPropOverburden.Name = "cboGeoPropOverburden";
            this.cboGeoPropOverburden.Size = new System.Drawing.Size(180, 21);
            this.cboGeoPropOverburden.TabIndex = 1;
            this.cboGeoPropOverburden.Tag = "13,15";
            this.cboGeoPropOverburden.SelectedIndexChanged += new System.EventHandler(this.cboGeoPropOverburden_SelectedIndexChanged);
            // 
            // chkGeoPropBurnZones
            // 
            this.chkGeoPropBurnZones.Location = new System.Drawing.Point(10, 45);
            this.chkGeoPropBurnZones.Name = "chkGeoPropBurnZones";
            this.chkGeoPropBurnZones.Size = new System.Drawing.Size(300, 24);
            this.chkGeoPropBurnZones.TabIndex = 2;
            this.chkGeoPropBurnZones.Tag = "3,22";
            this.chkGeoPropBurnZones.Text = "Seam lies directly below burn zones";
            this.chkGeoPropBurnZones.UseVisualStyleBackColor = true;
            // 
            // chkGeoPropSignificateFaults
            // 
            this.chkGeoPropSignificateFaults.Location = new System.Drawing.Point(10, 72);
            this.chkGeoPropSignificateFaults.Name = "chkGeoPropSignificateFaults";
            this.chkGeoPropSignificateFaults.Size = new System.Drawing.Size(300, 24);
            this.chkGeoPropSignificateFaults.TabIndex = 3;
            this.chkGeoPropSignificateFaults.Tag = "4,23";
            this.chkGeoPropSignificateFaults.Text = "Significant faults";
            this.chkGeoPropSignificateFaults.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numGeoPropDensityButtCleatsft);
            this.groupBox2.Controls.Add(this.lblGeoPropDensityButtCleatsft);
            this.groupBox2.Controls.Add(this.chkGeoPropDensityButtCleatsft);
            this.groupBox2.Controls.Add(this.numGeoPropDensityFaceCleatsft);
            this.groupBox2.Controls.Add(this.lblGeoPropDensityFaceCleatsft);
            this.groupBox2.Controls.Add(this.chkGeoPropDensityFaceCleatsft);
            this.groupBox2.Controls.Add(this.numGeoPropDistanceftPyriteFloor);
            this.groupBox2.Controls.Add(this.lblGeoPropDistanceftPyriteFloor);
            this.groupBox2.Controls.Add(this.chkGeoPropDistanceftPyriteFloor);
            this.groupBox2.Controls.Add(this.numGeoPropDistanceftPyriteRoof);
            this.groupBox2.Controls.Add(this.lblGeoPropDistanceftPyriteRoof);
            this.groupBox2.Controls.Add(this.chkGeoPropDistanceftPyriteRoof);
            this.groupBox2.Controls.Add(this.numGeoPropDistanceMineftfloor);
            this.groupBox2.Controls.Add(this.lblGeoPropDistanceMineftFloor);
            this.groupBox2.Controls.Add(this.chkGeoPropDistanceMineftfloor);
            this.groupBox2.Controls.Add(this.numGeoPropDistanceMineftRoof);
            this.groupBox2.Controls.Add(this.lblGeoPropDistanceMineftRoof);
            this.groupBox2.Controls.Add(this.chkGeoPropDistanceMineftRoof);
            this.groupBox2.Location = new System.Drawing.Point(4, 100);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 195);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.Text = "Roof, floor and cleats";
            // 
            // chkGeoPropDistanceMineftRoof
            // 
            this.chkGeoPropDistanceMineftRoof.Location = new System.Drawing.Point(10, 11);
            this.chkGeoPropDistanceMineftRoof.Name = "chkGeoPropDistanceMineftRoof";
            this.chkGeoPropDistanceMineftRoof.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropDistanceMineftRoof.TabIndex = 0;
            this.chkGeoPropDistanceMineftRoof.Tag = "19,16";
            this.chkGeoPropDistanceMineftRoof.Text = "Rider seams in roof";
            this.chkGeoPropDistanceMineftRoof.UseVisualStyleBackColor = true;
            this.chkGeoPropDistanceMineftRoof.CheckedChanged += new System.EventHandler(this.chkGeoPropDistanceMineftRoof_CheckedChanged);
            // 
            // lblGeoPropDistanceMineftRoof
            // 
            this.lblGeoPropDistanceMineftRoof.AutoSize = true;
            this.lblGeoPropDistanceMineftRoof.Enabled = false;
            this.lblGeoPropDistanceMineftRoof.Location = new System.Drawing.Point(181, 17);
            this.lblGeoPropDistanceMineftRoof.Name = "lblGeoPropDistanceMineftRoof";
            this.lblGeoPropDistanceMineftRoof.Text = "Distance from seam, ft:";
            // 
            // numGeoPropDistanceMineftRoof
            // 
            this.numGeoPropDistanceMineftRoof.Enabled = false;
            this.numGeoPropDistanceMineftRoof.DecimalPlaces = 1;
            this.numGeoPropDistanceMineftRoof.Location = new System.Drawing.Point(334, 13);
            this.numGeoPropDistanceMineftRoof.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropDistanceMineftRoof.Name = "numGeoPropDistanceMineftRoof";
            this.numGeoPropDistanceMineftRoof.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropDistanceMineftRoof.TabIndex = 2;
            // 
            // chkGeoPropDistanceMineftfloor
            // 
            this.chkGeoPropDistanceMineftfloor.Location = new System.Drawing.Point(10, 51);
            this.chkGeoPropDistanceMineftfloor.Name = "chkGeoPropDistanceMineftfloor";
            this.chkGeoPropDistanceMineftfloor.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropDistanceMineftfloor.TabIndex = 3;
            this.chkGeoPropDistanceMineftfloor.Tag = "15,17";
            this.chkGeoPropDistanceMineftfloor.Text = "Rider seams in floor";
            this.chkGeoPropDistanceMineftfloor.UseVisualStyleBackColor = true;
            this.chkGeoPropDistanceMineftfloor.CheckedChanged += new System.EventHandler(this.chkGeoPropDistanceMineftfloor_CheckedChanged);
            // 
            // lblGeoPropDistanceMineftFloor
            // 
            this.lblGeoPropDistanceMineftFloor.AutoSize = true;
            this.lblGeoPropDistanceMineftFloor.Enabled = false;
            this.lblGeoPropDistanceMineftFloor.Location = new System.Drawing.Point(181, 57);
            this.lblGeoPropDistanceMineftFloor.Name = "lblGeoPropDistanceMineftFloor";
            this.lblGeoPropDistanceMineftFloor.Text = "Distance from seam, ft:";
            // 
            // numGeoPropDistanceMineftfloor
            // 
            this.numGeoPropDistanceMineftfloor.Enabled = false;
            this.numGeoPropDistanceMineftfloor.DecimalPlaces = 1;
            this.numGeoPropDistanceMineftfloor.Location = new System.Drawing.Point(334, 53);
            this.numGeoPropDistanceMineftfloor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropDistanceMineftfloor.Name = "numGeoPropDistanceMineftfloor";
            this.numGeoPropDistanceMineftfloor.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropDistanceMineftfloor.TabIndex = 5;
            // 
            // chkGeoPropDistanceftPyriteRoof
            // 
            this.chkGeoPropDistanceftPyriteRoof.Location = new System.Drawing.Point(10, 77);
            this.chkGeoPropDistanceftPyriteRoof.Name = "chkGeoPropDistanceftPyriteRoof";
            this.chkGeoPropDistanceftPyriteRoof.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropDistanceftPyriteRoof.TabIndex = 6;
            this.chkGeoPropDistanceftPyriteRoof.Tag = "18,18";
            this.chkGeoPropDistanceftPyriteRoof.Text = "Pyrite in roof";
            this.chkGeoPropDistanceftPyriteRoof.UseVisualStyleBackColor = true;
            this.chkGeoPropDistanceftPyriteRoof.CheckedChanged += new System.EventHandler(this.chkGeoPropDistanceftPyriteRoof_CheckedChanged);
            // 
            // lblGeoPropDistanceftPyriteRoof
            // 
            this.lblGeoPropDistanceftPyriteRoof.AutoSize = true;
            this.lblGeoPropDistanceftPyriteRoof.Enabled = false;
            this.lblGeoPropDistanceftPyriteRoof.Location = new System.Drawing.Point(181, 83);
            this.lblGeoPropDistanceftPyriteRoof.Name = "lblGeoPropDistanceftPyriteRoof";
            this.lblGeoPropDistanceftPyriteRoof.Text = "Distance from seam, ft:";
            // 
            // numGeoPropDistanceftPyriteRoof
            // 
            this.numGeoPropDistanceftPyriteRoof.Enabled = false;
            this.numGeoPropDistanceftPyriteRoof.DecimalPlaces = 1;
            this.numGeoPropDistanceftPyriteRoof.Location = new System.Drawing.Point(334, 79);
            this.numGeoPropDistanceftPyriteRoof.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropDistanceftPyriteRoof.Name = "numGeoPropDistanceftPyriteRoof";
            this.numGeoPropDistanceftPyriteRoof.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropDistanceftPyriteRoof.TabIndex = 8;
            // 
            // chkGeoPropDistanceftPyriteFloor
            // 
            this.chkGeoPropDistanceftPyriteFloor.Location = new System.Drawing.Point(10, 106);
            this.chkGeoPropDistanceftPyriteFloor.Name = "chkGeoPropDistanceftPyriteFloor";
            this.chkGeoPropDistanceftPyriteFloor.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropDistanceftPyriteFloor.TabIndex = 9;
            this.chkGeoPropDistanceftPyriteFloor.Tag = "17,19";
            this.chkGeoPropDistanceftPyriteFloor.Text = "Pyrite in floor";
            this.chkGeoPropDistanceftPyriteFloor.UseVisualStyleBackColor = true;
            this.chkGeoPropDistanceftPyriteFloor.CheckedChanged += new System.EventHandler(this.chkGeoPropDistanceftPyriteFloor_CheckedChanged);
            // 
            // lblGeoPropDistanceftPyriteFloor
            // 
            this.lblGeoPropDistanceftPyriteFloor.AutoSize = true;
            this.lblGeoPropDistanceftPyriteFloor.Enabled = false;
            this.lblGeoPropDistanceftPyriteFloor.Location = new System.Drawing.Point(181, 112);
            this.lblGeoPropDistanceftPyriteFloor.Name = "lblGeoPropDistanceftPyriteFloor";
            this.lblGeoPropDistanceftPyriteFloor.Text = "Distance from seam, ft:";
            // 
            // numGeoPropDistanceftPyriteFloor
            // 
            this.numGeoPropDistanceftPyriteFloor.Enabled = false;
            this.numGeoPropDistanceftPyriteFloor.DecimalPlaces = 1;
            this.numGeoPropDistanceftPyriteFloor.Location = new System.Drawing.Point(334, 108);
            this.numGeoPropDistanceftPyriteFloor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropDistanceftPyriteFloor.Name = "numGeoPropDistanceftPyriteFloor";
            this.numGeoPropDistanceftPyriteFloor.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropDistanceftPyriteFloor.TabIndex = 11;
            // 
            // chkGeoPropDensityFaceCleatsft
            // 
            this.chkGeoPropDensityFaceCleatsft.Location = new System.Drawing.Point(10, 135);
            this.chkGeoPropDensityFaceCleatsft.Name = "chkGeoPropDensityFaceCleatsft";
            this.chkGeoPropDensityFaceCleatsft.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropDensityFaceCleatsft.TabIndex = 12;
            this.chkGeoPropDensityFaceCleatsft.Tag = "14,20";
            this.chkGeoPropDensityFaceCleatsft.Text = "Face cleat";
            this.chkGeoPropDensityFaceCleatsft.UseVisualStyleBackColor = true;
            this.chkGeoPropDensityFaceCleatsft.CheckedChanged += new System.EventHandler(this.chkGeoPropDensityFaceCleatsft_CheckedChanged);
            // 
            // lblGeoPropDensityFaceCleatsft
            // 
            this.lblGeoPropDensityFaceCleatsft.AutoSize = true;
            this.lblGeoPropDensityFaceCleatsft.Enabled = false;
            this.lblGeoPropDensityFaceCleatsft.Location = new System.Drawing.Point(181, 141);
            this.lblGeoPropDensityFaceCleatsft.Name = "lblGeoPropDensityFaceCleatsft";
            this.lblGeoPropDensityFaceCleatsft.Text = "Density, cleats/ft:";
            // 
            // numGeoPropDensityFaceCleatsft
            // 
            this.numGeoPropDensityFaceCleatsft.Enabled = false;
            this.numGeoPropDensityFaceCleatsft.DecimalPlaces = 1;
            this.numGeoPropDensityFaceCleatsft.Location = new System.Drawing.Point(334, 137);
            this.numGeoPropDensityFaceCleatsft.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropDensityFaceCleatsft.Name = "numGeoPropDensityFaceCleatsft";
            this.numGeoPropDensityFaceCleatsft.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropDensityFaceCleatsft.TabIndex = 14;
            // 
            // chkGeoPropDensityButtCleatsft
            // 
            this.chkGeoPropDensityButtCleatsft.Location = new System.Drawing.Point(10, 163);
            this.chkGeoPropDensityButtCleatsft.Name = "chkGeoPropDensityButtCleatsft";
            this.chkGeoPropDensityButtCleatsft.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropDensityButtCleatsft.TabIndex = 15;
            this.chkGeoPropDensityButtCleatsft.Tag = "14,21";
            this.chkGeoPropDensityButtCleatsft.Text = "Butt cleat";
            this.chkGeoPropDensityButtCleatsft.UseVisualStyleBackColor = true;
            this.chkGeoPropDensityButtCleatsft.CheckedChanged += new System.EventHandler(this.chkGeoPropDensityButtCleatsft_CheckedChanged);
            // 
            // lblGeoPropDensityButtCleatsft
            // 
            this.lblGeoPropDensityButtCleatsft.AutoSize = true;
            this.lblGeoPropDensityButtCleatsft.Enabled = false;
            this.lblGeoPropDensityButtCleatsft.Location = new System.Drawing.Point(181, 169);
            this.lblGeoPropDensityButtCleatsft.Name = "lblGeoPropDensityButtCleatsft";
            this.lblGeoPropDensityButtCleatsft.Text = "Density, cleats/ft:";
            // 
            // numGeoPropDensityButtCleatsft
            // 
            this.numGeoPropDensityButtCleatsft.Enabled = false;
            this.numGeoPropDensityButtCleatsft.DecimalPlaces = 1;
            this.numGeoPropDensityButtCleatsft.Location = new System.Drawing.Point(334, 165);
            this.numGeoPropDensityButtCleatsft.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropDensityButtCleatsft.Name = "numGeoPropDensityButtCleatsft";
            this.numGeoPropDensityButtCleatsft.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropDensityButtCleatsft.TabIndex = 17;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numGeoPropCoalGeoSeamaffected);
            this.groupBox3.Controls.Add(this.lblGeoPropSeamPerGeoSource);
            this.groupBox3.Controls.Add(this.numGeoPropCoalGeoSourseDeg);
            this.groupBox3.Controls.Add(this.lblGeoPropCoalGeoSourseDeg);
            this.groupBox3.Controls.Add(this.chkGeoPropSeamPerGeoSource);
            this.groupBox3.Location = new System.Drawing.Point(4, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(560, 82);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.Text = "Geothermal sources";
            // 
            // chkGeoPropSeamPerGeoSource
            // 
            this.chkGeoPropSeamPerGeoSource.Location = new System.Drawing.Point(10, 20);
            this.chkGeoPropSeamPerGeoSource.Name = "chkGeoPropSeamPerGeoSource";
            this.chkGeoPropSeamPerGeoSource.Size = new System.Drawing.Size(160, 24);
            this.chkGeoPropSeamPerGeoSource.TabIndex = 0;
            this.chkGeoPropSeamPerGeoSource.Tag = "16,24";
            this.chkGeoPropSeamPerGeoSource.Text = "Geothermal sources";
            this.chkGeoPropSeamPerGeoSource.UseVisualStyleBackColor = true;
            this.chkGeoPropSeamPerGeoSource.CheckedChanged += new System.EventHandler(this.chkGeoPropSeamPerGeoSource_CheckedChanged);
            // 
            // lblGeoPropCoalGeoSourseDeg
            // 
            this.lblGeoPropCoalGeoSourseDeg.AutoSize = true;
            this.lblGeoPropCoalGeoSourseDeg.Enabled = false;
            this.lblGeoPropCoalGeoSourseDeg.Location = new System.Drawing.Point(181, 31);
            this.lblGeoPropCoalGeoSourseDeg.Name = "lblGeoPropCoalGeoSourseDeg";
            this.lblGeoPropCoalGeoSourseDeg.Text = "Coal temperature increase, °F:";
            // 
            // numGeoPropCoalGeoSourseDeg
            // 
            this.numGeoPropCoalGeoSourseDeg.Enabled = false;
            this.numGeoPropCoalGeoSourseDeg.Location = new System.Drawing.Point(449, 27);
            this.numGeoPropCoalGeoSourseDeg.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numGeoPropCoalGeoSourseDeg.Name = "numGeoPropCoalGeoSourseDeg";
            this.numGeoPropCoalGeoSourseDeg.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropCoalGeoSourseDeg.TabIndex = 2;
            // 
            // lblGeoPropSeamPerGeoSource
            // 
            this.lblGeoPropSeamPerGeoSource.AutoSize = true;
            this.lblGeoPropSeamPerGeoSource.Enabled = false;
            this.lblGeoPropSeamPerGeoSource.Location = new System.Drawing.Point(181, 59);
            this.lblGeoPropSeamPerGeoSource.Name = "lblGeoPropSeamPerGeoSource";
            this.lblGeoPropSeamPerGeoSource.Text = "Seam affected by geosource %:";
            // 
            // numGeoPropCoalGeoSeamaffected
            // 
            this.numGeoPropCoalGeoSeamaffected.Enabled = false;
            this.numGeoPropCoalGeoSeamaffected.Location = new System.Drawing.Point(449, 55);
            this.numGeoPropCoalGeoSeamaffected.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropCoalGeoSeamaffected.Name = "numGeoPropCoalGeoSeamaffected";
            this.numGeoPropCoalGeoSeamaffected.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropCoalGeoSeamaffected.TabIndex = 4;
            // 
            // grbSeamDimensions
            // 
            this.grbSeamDimensions.Controls.Add(this.numGeoPropSeamGradMax);
            this.grbSeamDimensions.Controls.Add(this.numGeoPropSeamThickMax);
            this.grbSeamDimensions.Controls.Add(this.numGeoPropSeamGradAvg);
            this.grbSeamDimensions.Controls.Add(this.numGeoPropSeamThickAvg);
            this.grbSeamDimensions.Controls.Add(this.numGeoPropSeamGradMin);
            this.grbSeamDimensions.Controls.Add(this.numGeoPropSeamThickMin);
            this.grbSeamDimensions.Controls.Add(this.lblGeoPropSeamgradper);
            this.grbSeamDimensions.Controls.Add(this.lblGeoPropSeamThickft);
            this.grbSeamDimensions.Controls.Add(this.lblSDMax);
            this.grbSeamDimensions.Controls.Add(this.lblSDAvg);
            this.grbSeamDimensions.Controls.Add(this.lblSDMin);
            this.grbSeamDimensions.Location = new System.Drawing.Point(4, 384);
            this.grbSeamDimensions.Name = "grbSeamDimensions";
            this.grbSeamDimensions.Size = new System.Drawing.Size(420, 100);
            this.grbSeamDimensions.TabIndex = 6;
            this.grbSeamDimensions.Text = "Seam dimensions";
            // 
            // lblSDMin
            // 
            this.lblSDMin.AutoSize = true;
            this.lblSDMin.Location = new System.Drawing.Point(164, 20);
            this.lblSDMin.Name = "lblSDMin";
            this.lblSDMin.Text = "Minimum";
            // 
            // lblSDAvg
            // 
            this.lblSDAvg.AutoSize = true;
            this.lblSDAvg.Location = new System.Drawing.Point(249, 20);
            this.lblSDAvg.Name = "lblSDAvg";
            this.lblSDAvg.Text = "Average";
            // 
            // lblSDMax
            // 
            this.lblSDMax.AutoSize = true;
            this.lblSDMax.Location = new System.Drawing.Point(334, 20);
            this.lblSDMax.Name = "lblSDMax";
            this.lblSDMax.Text = "Maximum";
            // 
            // lblGeoPropSeamThickft
            // 
            this.lblGeoPropSeamThickft.AutoSize = true;
            this.lblGeoPropSeamThickft.Location = new System.Drawing.Point(10, 50);
            this.lblGeoPropSeamThickft.Name = "lblGeoPropSeamThickft";
            this.lblGeoPropSeamThickft.Text = "Thickness ft:";
            // 
            // lblGeoPropSeamgradper
            // 
            this.lblGeoPropSeamgradper.AutoSize = true;
            this.lblGeoPropSeamgradper.Location = new System.Drawing.Point(10, 80);
            this.lblGeoPropSeamgradper.Name = "lblGeoPropSeamgradper";
            this.lblGeoPropSeamgradper.Text = "Gradient %:";
            // 
            // numGeoPropSeamThickMin
            // 
            this.numGeoPropSeamThickMin.DecimalPlaces = 2;
            this.numGeoPropSeamThickMin.Location = new System.Drawing.Point(153, 44);
            this.numGeoPropSeamThickMin.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropSeamThickMin.Name = "numGeoPropSeamThickMin";
            this.numGeoPropSeamThickMin.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropSeamThickMin.TabIndex = 5;
            this.numGeoPropSeamThickMin.ValueChanged += new System.EventHandler(this.numGeoPropSeamThickMin_ValueChanged);
            // 
            // numGeoPropSeamGradMin
            // 
            this.numGeoPropSeamGradMin.DecimalPlaces = 2;
            this.numGeoPropSeamGradMin.Location = new System.Drawing.Point(153, 74);
            this.numGeoPropSeamGradMin.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropSeamGradMin.Name = "numGeoPropSeamGradMin";
            this.numGeoPropSeamGradMin.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropSeamGradMin.TabIndex = 6;
            this.numGeoPropSeamGradMin.ValueChanged += new System.EventHandler(this.numGeoPropSeamGradMin_ValueChanged);
            // 
            // numGeoPropSeamThickAvg
            // 
            this.numGeoPropSeamThickAvg.DecimalPlaces = 2;
            this.numGeoPropSeamThickAvg.Location = new System.Drawing.Point(238, 44);
            this.numGeoPropSeamThickAvg.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropSeamThickAvg.Name = "numGeoPropSeamThickAvg";
            this.numGeoPropSeamThickAvg.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropSeamThickAvg.TabIndex = 7;
            this.numGeoPropSeamThickAvg.ValueChanged += new System.EventHandler(this.numGeoPropSeamThickAvg_ValueChanged);
            // 
            // numGeoPropSeamGradAvg
            // 
            this.numGeoPropSeamGradAvg.DecimalPlaces = 2;
            this.numGeoPropSeamGradAvg.Location = new System.Drawing.Point(238, 74);
            this.numGeoPropSeamGradAvg.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropSeamGradAvg.Name = "numGeoPropSeamGradAvg";
            this.numGeoPropSeamGradAvg.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropSeamGradAvg.TabIndex = 8;
            this.numGeoPropSeamGradAvg.ValueChanged += new System.EventHandler(this.numGeoPropSeamGradAvg_ValueChanged);
            // 
            // numGeoPropSeamThickMax
            // 
            this.numGeoPropSeamThickMax.DecimalPlaces = 2;
            this.numGeoPropSeamThickMax.Location = new System.Drawing.Point(323, 44);
            this.numGeoPropSeamThickMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropSeamThickMax.Name = "numGeoPropSeamThickMax";
            this.numGeoPropSeamThickMax.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropSeamThickMax.TabIndex = 9;
            this.numGeoPropSeamThickMax.ValueChanged += new System.EventHandler(this.numGeoPropSeamThickMax_ValueChanged);
            // 
            // numGeoPropSeamGradMax
            // 
            this.numGeoPropSeamGradMax.DecimalPlaces = 2;
            this.numGeoPropSeamGradMax.Location = new System.Drawing.Point(323, 74);
            this.numGeoPropSeamGradMax.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numGeoPropSeamGradMax.Name = "numGeoPropSeamGradMax";
            this.numGeoPropSeamGradMax.Size = new System.Drawing.Size(66, 20);
            this.numGeoPropSeamGradMax.TabIndex = 10;
            this.numGeoPropSeamGradMax.ValueChanged += new System.EventHandler(this.numGeoPropSeamGradMax_ValueChanged);
            // 
            // grbGeoPropSeam
            // 
            this.grbGeoPropSeam.Controls.Add(this.cbClayVeins);
            this.grbGeoPropSeam.Controls.Add(this.lblGeoPropClayVeins);
            this.grbGeoPropSeam.Controls.Add(this.cbChannelDeposits);
            this.grbGeoPropSeam.Controls.Add(this.lblGeoPropChannelDeposits);
            this.grbGeoPropSeam.Controls.Add(this.cbDykes);
            this.grbGeoPropSeam.Controls.Add(this.lblGeoPropDikes);
            this.grbGeoPropSeam.Controls.Add(this.cbJoints);
            this.grbGeoPropSeam.Controls.Add(this.lblGeoPropJoints);
            this.grbGeoPropSeam.Location = new System.Drawing.Point(4, 488);
            this.grbGeoPropSeam.Name = "grbGeoPropSeam";
            this.grbGeoPropSeam.Size = new System.Drawing.Size(776, 60);
            this.grbGeoPropSeam.TabIndex = 7;
            this.grbGeoPropSeam.Text = "Seam features";
            // 
            // lblGeoPropJoints
            // 
            this.lblGeoPropJoints.AutoSize = true;
            this.lblGeoPropJoints.Location = new System.Drawing.Point(63, 14);
            this.lblGeoPropJoints.Name = "lblGeoPropJoints";
            this.lblGeoPropJoints.Text = "Joints %:";
            // 
            // cbJoints
            // 
            this.cbJoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJoints.FormattingEnabled = true;
            this.cbJoints.Items.AddRange(new object[] {
            "<Rate joints>",
            "Low",
            "Moderate",
            "High"});
            this.cbJoints.Location = new System.Drawing.Point(63, 30);
            this.cbJoints.Name = "cbJoints";
            this.cbJoints.Size = new System.Drawing.Size(140, 21);
            this.cbJoints.TabIndex = 1;
            this.cbJoints.Tag = "23,37";
            this.cbJoints.SelectedIndexChanged += new System.EventHandler(this.cbJoints_SelectedIndexChanged);
            // 
            // lblGeoPropDikes
            // 
            this.lblGeoPropDikes.AutoSize = true;
            this.lblGeoPropDikes.Location = new System.Drawing.Point(208, 14);
            this.lblGeoPropDikes.Name = "lblGeoPropDikes";
            this.lblGeoPropDikes.Text = "dikes %:";
            // 
            // cbDykes
            // 
            this.cbDykes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDykes.FormattingEnabled = true;
            this.cbDykes.Items.AddRange(new object[] {
            "<Rate dikes>",
            "Low",
            "Moderate",
            "High"});
            this.cbDykes.Location = new System.Drawing.Point(208, 30);
            this.cbDykes.Name = "cbDykes";
            this.cbDykes.Size = new System.Drawing.Size(140, 21);
            this.cbDykes.TabIndex = 3;
            this.cbDykes.Tag = "24,38";
            this.cbDykes.SelectedIndexChanged += new System.EventHandler(this.cbDykes_SelectedIndexChanged);
            // 
            // lblGeoPropChannelDeposits
            // 
            this.lblGeoPropChannelDeposits.AutoSize = true;
            this.lblGeoPropChannelDeposits.Location = new System.Drawing.Point(420, 14);
            this.lblGeoPropChannelDeposits.Name = "lblGeoPropChannelDeposits";
            this.lblGeoPropChannelDeposits.Text = "Channel Deposits %:";
            // 
            // cbChannelDeposits
            // 
            this.cbChannelDeposits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannelDeposits.FormattingEnabled = true;
            this.cbChannelDeposits.Items.AddRange(new object[] {
            "<Rate channel depoisits>",
            "Low",
            "Moderate",
            "High"});
            this.cbChannelDeposits.Location = new System.Drawing.Point(420, 30);
            this.cbChannelDeposits.Name = "cbChannelDeposits";
            this.cbChannelDeposits.Size = new System.Drawing.Size(140, 21);
            this.cbChannelDeposits.TabIndex = 5;
            this.cbChannelDeposits.Tag = "21,39";
            this.cbChannelDeposits.SelectedIndexChanged += new System.EventHandler(this.cbChannelDeposits_SelectedIndexChanged);
            // 
            // lblGeoPropClayVeins
            // 
            this.lblGeoPropClayVeins.AutoSize = true;
            this.lblGeoPropClayVeins.Location = new System.Drawing.Point(581, 14);
            this.lblGeoPropClayVeins.Name = "lblGeoPropClayVeins";
            this.lblGeoPropClayVeins.Text = "Clay Veins %:";
            // 
            // cbClayVeins
            // 
            this.cbClayVeins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClayVeins.FormattingEnabled = true;
            this.cbClayVeins.Items.AddRange(new object[] {
            "<Rate clay veins>",
            "Low",
            "Moderate",
            "High"});
            this.cbClayVeins.Location = new System.Drawing.Point(581, 30);
            this.cbClayVeins.Name = "cbClayVeins";
            this.cbClayVeins.Size = new System.Drawing.Size(140, 21);
            this.cbClayVeins.TabIndex = 7;
            this.cbClayVeins.Tag = "20,40";
            this.cbClayVeins.SelectedIndexChanged += new System.EventHandler(this.cbClayVeins_SelectedIndexChanged);
            // 
            // lblAmbientMCDFahren
            // 
            this.lblAmbientMCDFahren.AutoSize = true;
            this.lblAmbientMCDFahren.Location = new System.Drawing.Point(10, 56);
            this.lblAmbientMCDFahren.Name = "lblAmbientMCDFahren";
            this.lblAmbientMCDFahren.Text = "Average ambient temperature of the mine air, °F:";
            // 
            // numMCDFahren
            // 
            this.numMCDFahren.DecimalPlaces = 1;
            this.numMCDFahren.Location = new System.Drawing.Point(295, 50);
            this.numMCDFahren.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numMCDFahren.Name = "numMCDFahren";
            this.numMCDFahren.Size = new System.Drawing.Size(66, 20);
            this.numMCDFahren.TabIndex = 1;
            // 
            // lblMCFloorHeave
            // 
            this.lblMCFloorHeave.AutoSize = true;
            this.lblMCFloorHeave.Location = new System.Drawing.Point(10, 93);
            this.lblMCFloorHeave.Name = "lblMCFloorHeave";
            this.lblMCFloorHeave.Text = "Floor heave:";
            // 
            // cboMCFloorHeave
            // 
            this.cboMCFloorHeave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMCFloorHeave.FormattingEnabled = true;
            this.cboMCFloorHeave.Items.AddRange(new object[] {
            "<Rate floor heave>",
            "Low",
            "Moderate",
            "High"});
            this.cboMCFloorHeave.Location = new System.Drawing.Point(150, 90);
            this.cboMCFloorHeave.Name = "cboMCFloorHeave";
            this.cboMCFloorHeave.Size = new System.Drawing.Size(180, 21);
            this.cboMCFloorHeave.TabIndex = 3;
            this.cboMCFloorHeave.Tag = "10,11";
            this.cboMCFloorHeave.SelectedIndexChanged += new System.EventHandler(this.cboMCFloorHeave_SelectedIndexChanged);
            // 
            // lblMCRibSloughage
            // 
            this.lblMCRibSloughage.AutoSize = true;
            this.lblMCRibSloughage.Location = new System.Drawing.Point(10, 123);
            this.lblMCRibSloughage.Name = "lblMCRibSloughage";
            this.lblMCRibSloughage.Text = "Rib sloughage:";
            // 
            // cboMCRibSloughage
            // 
            this.cboMCRibSloughage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMCRibSloughage.FormattingEnabled = true;
            this.cboMCRibSloughage.Items.AddRange(new object[] {
            "<Rate rib sloughage>",
            "Low",
            "Moderate",
            "High"});
            this.cboMCRibSloughage.Location = new System.Drawing.Point(150, 120);
            this.cboMCRibSloughage.Name = "cboMCRibSloughage";
            this.cboMCRibSloughage.Size = new System.Drawing.Size(180, 21);
            this.cboMCRibSloughage.TabIndex = 5;
            this.cboMCRibSloughage.Tag = "9,12";
            this.cboMCRibSloughage.SelectedIndexChanged += new System.EventHandler(this.cboMCRibSloughage_SelectedIndexChanged);
            // 
            // grbHistory
            // 
            this.grbHistory.Controls.Add(this.chkEventsSilos);
            this.grbHistory.Controls.Add(this.chkEventsTransport);
            this.grbHistory.Controls.Add(this.grbMineEntries);
            this.grbHistory.Location = new System.Drawing.Point(6, 160);
            this.grbHistory.Name = "grbHistory";
            this.grbHistory.Size = new System.Drawing.Size(420, 170);
            this.grbHistory.TabIndex = 6;
            this.grbHistory.Text = "Encountered self-heating events in:";
            // 
            // grbMineEntries
            // 
            this.grbMineEntries.Controls.Add(this.chkOther);
            this.grbMineEntries.Controls.Add(this.chkPillars);
            this.grbMineEntries.Controls.Add(this.chkEntries);
            this.grbMineEntries.Controls.Add(this.chkGobs);
            this.grbMineEntries.Location = new System.Drawing.Point(10, 20);
            this.grbMineEntries.Name = "grbMineEntries";
            this.grbMineEntries.Size = new System.Drawing.Size(200, 140);
            this.grbMineEntries.TabIndex = 0;
            this.grbMineEntries.Text = "Mining";
            // 
            // chkGobs
            // 
            this.chkGobs.Location = new System.Drawing.Point(10, 18);
            this.chkGobs.Name = "chkGobs";
            this.chkGobs.Size = new System.Drawing.Size(170, 24);
            this.chkGobs.TabIndex = 0;
            this.chkGobs.Tag = "1,14";
            this.chkGobs.Text = "Gobs";
            this.chkGobs.UseVisualStyleBackColor = true;
            // 
            // chkEntries
            // 
            this.chkEntries.Location = new System.Drawing.Point(10, 46);
            this.chkEntries.Name = "chkEntries";
            this.chkEntries.Size = new System.Drawing.Size(170, 24);
            this.chkEntries.TabIndex = 1;
            this.chkEntries.Tag = "1,14";
            this.chkEntries.Text = "Entries";
            this.chkEntries.UseVisualStyleBackColor = true;
            // 
            // chkPillars
            // 
            this.chkPillars.Location = new System.Drawing.Point(10, 74);
            this.chkPillars.Name = "chkPillars";
            this.chkPillars.Size = new System.Drawing.Size(170, 24);
            this.chkPillars.TabIndex = 2;
            this.chkPillars.Tag = "1,14";
            this.chkPillars.Text = "Pillars";
            this.chkPillars.UseVisualStyleBackColor = true;
            // 
            // chkOther
            // 
            this.chkOther.Location = new System.Drawing.Point(10, 102);
            this.chkOther.Name = "chkOther";
            this.chkOther.Size = new System.Drawing.Size(170, 24);
            this.chkOther.TabIndex = 3;
            this.chkOther.Tag = "1,14";
            this.chkOther.Text = "Other mined areas";
            this.chkOther.UseVisualStyleBackColor = true;
            // 
            // chkEventsTransport
            // 
            this.chkEventsTransport.Location = new System.Drawing.Point(224, 38);
            this.chkEventsTransport.Name = "chkEventsTransport";
            this.chkEventsTransport.Size = new System.Drawing.Size(170, 24);
            this.chkEventsTransport.TabIndex = 1;
            this.chkEventsTransport.Tag = "1,14";
            this.chkEventsTransport.Text = "Transport";
            this.chkEventsTransport.UseVisualStyleBackColor = true;
            // 
            // chkEventsSilos
            // 
            this.chkEventsSilos.Location = new System.Drawing.Point(224, 66);
            this.chkEventsSilos.Name = "chkEventsSilos";
            this.chkEventsSilos.Size = new System.Drawing.Size(170, 24);
            this.chkEventsSilos.TabIndex = 2;
            this.chkEventsSilos.Tag = "1,14";
            this.chkEventsSilos.Text = "Silos and storage";
            this.chkEventsSilos.UseVisualStyleBackColor = true;
            // 
            // grbTechnique
            // 
            this.grbTechnique.Controls.Add(this.rbRoomPillar);
            this.grbTechnique.Controls.Add(this.rbLongwall);
            this.grbTechnique.Location = new System.Drawing.Point(6, 6);
            this.grbTechnique.Name = "grbTechnique";
            this.grbTechnique.Size = new System.Drawing.Size(420, 60);
            this.grbTechnique.TabIndex = 0;
            this.grbTechnique.Text = "Mining method";
            // 
            // rbLongwall
            // 
            this.rbLongwall.Location = new System.Drawing.Point(14, 22);
            this.rbLongwall.Name = "rbLongwall";
            this.rbLongwall.Size = new System.Drawing.Size(120, 24);
            this.rbLongwall.TabIndex = 0;
            this.rbLongwall.Tag = "5,10";
            this.rbLongwall.Text = "Longwall";
            this.rbLongwall.UseVisualStyleBackColor = true;
            this.rbLongwall.CheckedChanged += new System.EventHandler(this.rbLongwall_CheckedChanged);
            // 
            // rbRoomPillar
            // 
            this.rbRoomPillar.Location = new System.Drawing.Point(154, 22);
            this.rbRoomPillar.Name = "rbRoomPillar";
            this.rbRoomPillar.Size = new System.Drawing.Size(160, 24);
            this.rbRoomPillar.TabIndex = 1;
            this.rbRoomPillar.Tag = "6,9";
            this.rbRoomPillar.Text = "Room-and-pillar";
            this.rbRoomPillar.UseVisualStyleBackColor = true;
            this.rbRoomPillar.CheckedChanged += new System.EventHandler(this.rbRoomPillar_CheckedChanged);
            // 
            // grbLongwallValues
            // 
            this.grbLongwallValues.Controls.Add(this.numMPWidthPanel);
            this.grbLongwallValues.Controls.Add(this.lblMPWidthPanel);
            this.grbLongwallValues.Controls.Add(this.numMPLengthPanel);
            this.grbLongwallValues.Controls.Add(this.lblMPLengthPanel);
            this.grbLongwallValues.Controls.Add(this.numMPProdRate);
            this.grbLongwallValues.Controls.Add(this.lblMPProdRate);
            this.grbLongwallValues.Controls.Add(this.numMPAdvance);
            this.grbLongwallValues.Controls.Add(this.lblMPAdvance);
            this.grbLongwallValues.Controls.Add(this.numMPThickBoth);
            this.grbLongwallValues.Controls.Add(this.lblMPThickBoth);
            this.grbLongwallValues.Controls.Add(this.numMPTailgate);
            this.grbLongwallValues.Controls.Add(this.lblMPTailgate);
            this.grbLongwallValues.Controls.Add(this.numMPHeadgate);
            this.grbLongwallValues.Controls.Add(this.lblMPHeadgate);
            this.grbLongwallValues.Controls.Add(this.numMPgob);
            this.grbLongwallValues.Controls.Add(this.lblMPgob);
            this.grbLongwallValues.Controls.Add(this.label3);
            this.grbLongwallValues.Controls.Add(this.cboMPGaterroadDesign);
            this.grbLongwallValues.Controls.Add(this.lblMPGaterroadDesign);
            this.grbLongwallValues.Enabled = false;
            this.grbLongwallValues.Location = new System.Drawing.Point(6, 72);
            this.grbLongwallValues.Name = "grbLongwallValues";
            this.grbLongwallValues.Size = new System.Drawing.Size(520, 370);
            this.grbLongwallValues.TabIndex = 1;
            this.grbLongwallValues.Text = "Longwall";
            // 
            // lblMPGaterroadDesign
            // 
            this.lblMPGaterroadDesign.AutoSize = true;
            this.lblMPGaterroadDesign.Location = new System.Drawing.Point(10, 27);
            this.lblMPGaterroadDesign.Name = "lblMPGaterroadDesign";
            this.lblMPGaterroadDesign.Text = "Gateroad pillar design:";
            // 
            // cboMPGaterroadDesign
            // 
            this.cboMPGaterroadDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMPGaterroadDesign.FormattingEnabled = true;
            this.cboMPGaterroadDesign.Items.AddRange(new object[] {
            "<Select design>",
            "Two-entry, standard pillars",
            "Three-entry, standard pillars",
            "Two-entry, yielding pillars",
            "Three-entry, yielding pillars",
            "Two-entry, stiff pillars",
            "Three-entry, stiff pillars"});
            this.cboMPGaterroadDesign.Location = new System.Drawing.Point(194, 24);
            this.cboMPGaterroadDesign.Name = "cboMPGaterroadDesign";
            this.cboMPGaterroadDesign.Size = new System.Drawing.Size(300, 21);
            this.cboMPGaterroadDesign.TabIndex = 1;
            this.cboMPGaterroadDesign.Tag = "2,0";
            this.cboMPGaterroadDesign.SelectedIndexChanged += new System.EventHandler(this.cbMPGaterroadDesign_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(10, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(490, 34);
            this.label3.Text = "Yielding designs crush and give fresh coal surfaces; stiff designs can lead to rib spalling and floor heave.";
            // 
            // lblMPgob
            // 
            this.lblMPgob.AutoSize = true;
            this.lblMPgob.Location = new System.Drawing.Point(10, 146);
            this.lblMPgob.Name = "lblMPgob";
            this.lblMPgob.Text = "Caving height of the longwall gob (how much is rubblizing) ft:";
            // 
            // numMPgob
            // 
            this.numMPgob.DecimalPlaces = 1;
            this.numMPgob.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMPgob.Location = new System.Drawing.Point(384, 142);
            this.numMPgob.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMPgob.Name = "numMPgob";
            this.numMPgob.Size = new System.Drawing.Size(76, 20);
            this.numMPgob.TabIndex = 4;
            // 
            // lblMPHeadgate
            // 
            this.lblMPHeadgate.AutoSize = true;
            this.lblMPHeadgate.Location = new System.Drawing.Point(10, 175);
            this.lblMPHeadgate.Name = "lblMPHeadgate";
            this.lblMPHeadgate.Text = "Quantity of ventilating air on longwall face near headgate cfm:";
            // 
            // numMPHeadgate
            // 
            this.numMPHeadgate.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMPHeadgate.Location = new System.Drawing.Point(384, 171);
            this.numMPHeadgate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numMPHeadgate.Name = "numMPHeadgate";
            this.numMPHeadgate.Size = new System.Drawing.Size(76, 20);
            this.numMPHeadgate.TabIndex = 6;
            // 
            // lblMPTailgate
            // 
            this.lblMPTailgate.AutoSize = true;
            this.lblMPTailgate.Location = new System.Drawing.Point(10, 203);
            this.lblMPTailgate.Name = "lblMPTailgate";
            this.lblMPTailgate.Text = "Quantity of ventilating air in longwall tailgate return cfm:";
            // 
            // numMPTailgate
            // 
            this.numMPTailgate.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMPTailgate.Location = new System.Drawing.Point(384, 199);
            this.numMPTailgate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numMPTailgate.Name = "numMPTailgate";
            this.numMPTailgate.Size = new System.Drawing.Size(76, 20);
            this.numMPTailgate.TabIndex = 8;
            // 
            // lblMPThickBoth
            // 
            this.lblMPThickBoth.AutoSize = true;
            this.lblMPThickBoth.Location = new System.Drawing.Point(10, 231);
            this.lblMPThickBoth.Name = "lblMPThickBoth";
            this.lblMPThickBoth.Text = "Average seam thickness mined ft:";
            // 
            // numMPThickBoth
            // 
            this.numMPThickBoth.DecimalPlaces = 2;
            this.numMPThickBoth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMPThickBoth.Location = new System.Drawing.Point(384, 227);
            this.numMPThickBoth.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMPThickBoth.Name = "numMPThickBoth";
            this.numMPThickBoth.Size = new System.Drawing.Size(76, 20);
            this.numMPThickBoth.TabIndex = 10;
            // 
            // lblMPAdvance
            // 
            this.lblMPAdvance.AutoSize = true;
            this.lblMPAdvance.Location = new System.Drawing.Point(10, 259);
            this.lblMPAdvance.Name = "lblMPAdvance";
            this.lblMPAdvance.Text = "Rate of advance/retreat ft/day:";
            // 
            // numMPAdvance
            // 
            this.numMPAdvance.DecimalPlaces = 1;
            this.numMPAdvance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMPAdvance.Location = new System.Drawing.Point(384, 255);
            this.numMPAdvance.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numMPAdvance.Name = "numMPAdvance";
            this.numMPAdvance.Size = new System.Drawing.Size(76, 20);
            this.numMPAdvance.TabIndex = 12;
            // 
            // lblMPProdRate
            // 
            this.lblMPProdRate.AutoSize = true;
            this.lblMPProdRate.Location = new System.Drawing.Point(10, 287);
            this.lblMPProdRate.Name = "lblMPProdRate";
            this.lblMPProdRate.Text = "Production rate tons/day:";
            // 
            // numMPProdRate
            // 
            this.numMPProdRate.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMPProdRate.Location = new System.Drawing.Point(384, 283);
            this.numMPProdRate.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numMPProdRate.Name = "numMPProdRate";
            this.numMPProdRate.Size = new System.Drawing.Size(76, 20);
            this.numMPProdRate.TabIndex = 14;
            // 
            // lblMPLengthPanel
            // 
            this.lblMPLengthPanel.AutoSize = true;
            this.lblMPLengthPanel.Location = new System.Drawing.Point(10, 315);
            this.lblMPLengthPanel.Name = "lblMPLengthPanel";
            this.lblMPLengthPanel.Text = "Length of panel ft:";
            // 
            // numMPLengthPanel
            // 
            this.numMPLengthPanel.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMPLengthPanel.Location = new System.Drawing.Point(384, 311);
            this.numMPLengthPanel.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numMPLengthPanel.Name = "numMPLengthPanel";
            this.numMPLengthPanel.Size = new System.Drawing.Size(76, 20);
            this.numMPLengthPanel.TabIndex = 16;
            // 
            // lblMPWidthPanel
            // 
            this.lblMPWidthPanel.AutoSize = true;
            this.lblMPWidthPanel.Location = new System.Drawing.Point(10, 343);
            this.lblMPWidthPanel.Name = "lblMPWidthPanel";
            this.lblMPWidthPanel.Text = "Width of panel ft:";
            // 
            // numMPWidthPanel
            // 
            this.numMPWidthPanel.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMPWidthPanel.Location = new System.Drawing.Point(384, 339);
            this.numMPWidthPanel.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numMPWidthPanel.Name = "numMPWidthPanel";
            this.numMPWidthPanel.Size = new System.Drawing.Size(76, 20);
            this.numMPWidthPanel.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbMiningMethodsVal);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.lbMiningCondVal);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblGeolPropVal);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lblCoalPropVal);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblHeaderVal);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 170);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Entries made";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Text = "Header:";
            // 
            // lblHeaderVal
            // 
            this.lblHeaderVal.AutoSize = true;
            this.lblHeaderVal.Location = new System.Drawing.Point(194, 24);
            this.lblHeaderVal.Name = "lblHeaderVal";
            this.lblHeaderVal.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 50);
            this.label7.Name = "label7";
            this.label7.Text = "Coal properties:";
            // 
            // lblCoalPropVal
            // 
            this.lblCoalPropVal.AutoSize = true;
            this.lblCoalPropVal.Location = new System.Drawing.Point(194, 50);
            this.lblCoalPropVal.Name = "lblCoalPropVal";
            this.lblCoalPropVal.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 76);
            this.label6.Name = "label6";
            this.label6.Text = "Geological properties:";
            // 
            // lblGeolPropVal
            // 
            this.lblGeolPropVal.AutoSize = true;
            this.lblGeolPropVal.Location = new System.Drawing.Point(194, 76);
            this.lblGeolPropVal.Name = "lblGeolPropVal";
            this.lblGeolPropVal.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 102);
            this.label9.Name = "label9";
            this.label9.Text = "Mining conditions / history:";
            // 
            // lbMiningCondVal
            // 
            this.lbMiningCondVal.AutoSize = true;
            this.lbMiningCondVal.Location = new System.Drawing.Point(194, 102);
            this.lbMiningCondVal.Name = "lbMiningCondVal";
            this.lbMiningCondVal.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 128);
            this.label11.Name = "label11";
            this.label11.Text = "Mining methods:";
            // 
            // lbMiningMethodsVal
            // 
            this.lbMiningMethodsVal.AutoSize = true;
            this.lbMiningMethodsVal.Location = new System.Drawing.Point(194, 128);
            this.lbMiningMethodsVal.Name = "lbMiningMethodsVal";
            this.lbMiningMethodsVal.Text = "0";
            // 
            // btnshowexample
            // 
            this.btnshowexample.Location = new System.Drawing.Point(70, 190);
            this.btnshowexample.Name = "btnshowexample";
            this.btnshowexample.Size = new System.Drawing.Size(120, 26);
            this.btnshowexample.TabIndex = 1;
            this.btnshowexample.Text = "View Example";
            this.btnshowexample.UseVisualStyleBackColor = true;
            this.btnshowexample.Click += new System.EventHandler(this.btnshowexample_Click);
            // 
            // wbReport
            // 
            this.wbReport.Location = new System.Drawing.Point(264, 6);
            this.wbReport.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReport.Name = "wbReport";
            this.wbReport.Size = new System.Drawing.Size(512, 530);
            this.wbReport.TabIndex = 2;
            // 
            // ofdOpen
            // 
            this.ofdOpen.Title = "Open";
            // 
            // sfdSave
            // 
            this.sfdSave.Title = "Save As";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSponCom2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(800, 660);
            this.ContextMenuStrip = this.cmsHelp1;
            this.Controls.Add(this.pnlMDIMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Menu = this.mainMenu1;
            this.Name = "frmSponCom2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(20, 20);
            this.Text = "SponCom 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSponCom2_FormClosing);
            this.Load += new System.EventHandler(this.frmSponCom2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropBtu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropPyriticSulfur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxMoisture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxVolitile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxFixedCarbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropProxAsh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltCarbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltHydrogen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltNitrogen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltSulfur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCoalPropUltOxygen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceMineftRoof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceMineftfloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceftPyriteRoof)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDistanceftPyriteFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDensityFaceCleatsft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropDensityButtCleatsft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropCoalGeoSourseDeg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropCoalGeoSeamaffected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamThickMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamGradMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamThickAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamGradAvg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamThickMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGeoPropSeamGradMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMCDFahren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPgob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPHeadgate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPTailgate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPThickBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPAdvance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPProdRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPLengthPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMPWidthPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.cmsHelp1.ResumeLayout(false);
            this.cmsHelp2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbLongwallValues.ResumeLayout(false);
            this.grbLongwallValues.PerformLayout();
            this.grbTechnique.ResumeLayout(false);
            this.grbTechnique.PerformLayout();
            this.grbMineEntries.ResumeLayout(false);
            this.grbMineEntries.PerformLayout();
            this.grbHistory.ResumeLayout(false);
            this.grbHistory.PerformLayout();
            this.grbGeoPropSeam.ResumeLayout(false);
            this.grbGeoPropSeam.PerformLayout();
            this.grbSeamDimensions.ResumeLayout(false);
            this.grbSeamDimensions.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grbUltimate.ResumeLayout(false);
            this.grbUltimate.PerformLayout();
            this.grbProximate.ResumeLayout(false);
            this.grbProximate.PerformLayout();
            this.grpAnalysis.ResumeLayout(false);
            this.grpAnalysis.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tbReport.ResumeLayout(false);
            this.tbReport.PerformLayout();
            this.tbMPProp.ResumeLayout(false);
            this.tbMPProp.PerformLayout();
            this.tbMCHProp.ResumeLayout(false);
            this.tbMCHProp.PerformLayout();
            this.tbGeoProp.ResumeLayout(false);
            this.tbGeoProp.PerformLayout();
            this.tbCoalProp.ResumeLayout(false);
            this.tbCoalProp.PerformLayout();
            this.tbHeader.ResumeLayout(false);
            this.tbHeader.PerformLayout();
            this.tbcTabs.ResumeLayout(false);
            this.pnlMDIMain.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
