namespace myApp
{
    public partial class fMain : System.Windows.Forms.Form
    {
        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(myApp.fMain));
            this.tbLocLoad = new System.Windows.Forms.TextBox();
            this.tcOperations = new System.Windows.Forms.TabControl();
            this.tabLoc = new System.Windows.Forms.TabPage();
            this.scLocLoadOps = new System.Windows.Forms.SplitContainer();
            this.scLocLoad = new System.Windows.Forms.SplitContainer();
            this.bLocLoad = new System.Windows.Forms.Button();
            this.scLocLoadRight = new System.Windows.Forms.SplitContainer();
            this.bLocDelWrkDir = new System.Windows.Forms.Button();
            this.bLocSave = new System.Windows.Forms.Button();
            this.scLocLeftRight = new System.Windows.Forms.SplitContainer();
            this.scLocTree = new System.Windows.Forms.SplitContainer();
            this.tvLocFileTree = new System.Windows.Forms.TreeView();
            this.cbLocShowAll = new System.Windows.Forms.CheckBox();
            this.cbLocLang = new System.Windows.Forms.ComboBox();
            this.tcLoc = new System.Windows.Forms.TabControl();
            this.tabini = new System.Windows.Forms.TabPage();
            this.scLocIni = new System.Windows.Forms.SplitContainer();
            this.lbLocIniFileList = new System.Windows.Forms.ListBox();
            this.lLocSortProgress = new System.Windows.Forms.Label();
            this.bLocSortByTrigger = new System.Windows.Forms.Button();
            this.bLocSaveIni = new System.Windows.Forms.Button();
            this.tabiniview = new System.Windows.Forms.TabPage();
            this.scLocIniViewMain = new System.Windows.Forms.SplitContainer();
            this.scLocIniViewEditFields = new System.Windows.Forms.SplitContainer();
            this.tbLocKey = new System.Windows.Forms.TextBox();
            this.scLocIniViewRTBs = new System.Windows.Forms.SplitContainer();
            this.rtbLocEdit = new System.Windows.Forms.RichTextBox();
            this.rtbLocPreview = new System.Windows.Forms.RichTextBox();
            this.bLocFwd = new System.Windows.Forms.Button();
            this.bLocRew = new System.Windows.Forms.Button();
            this.bLocSaveIniView = new System.Windows.Forms.Button();
            this.tabxml = new System.Windows.Forms.TabPage();
            this.scLocXML = new System.Windows.Forms.SplitContainer();
            this.rtbLocXML = new System.Windows.Forms.RichTextBox();
            this.bLocSaveXML = new System.Windows.Forms.Button();
            this.tabtga = new System.Windows.Forms.TabPage();
            this.lLocPicExt = new System.Windows.Forms.Label();
            this.lLocDropImage = new System.Windows.Forms.Label();
            this.pbLocPreviewImage = new System.Windows.Forms.PictureBox();
            this.tabmusic = new System.Windows.Forms.TabPage();
            this.lLocMusicExt = new System.Windows.Forms.Label();
            this.lLocDropMusic = new System.Windows.Forms.Label();
            this.bLocPlayMusic = new System.Windows.Forms.Button();
            this.bLocStopMusic = new System.Windows.Forms.Button();
            this.tabvid = new System.Windows.Forms.TabPage();
            this.scLocVideoPreview = new System.Windows.Forms.SplitContainer();
            this.lLocVideoDescr = new System.Windows.Forms.Label();
            this.bLocVideoPreView = new System.Windows.Forms.Button();
            this.bLocalizeVideoStop = new System.Windows.Forms.Button();
            this.pLocPreViewVideo = new System.Windows.Forms.Panel();
            this.lLocVideoVLCstat = new System.Windows.Forms.Label();
            this.tabdefault = new System.Windows.Forms.TabPage();
            this.lLocUnsupported = new System.Windows.Forms.Label();
            this.tabReloc = new System.Windows.Forms.TabPage();
            this.scReloc = new System.Windows.Forms.SplitContainer();
            this.gbRelocLoading = new System.Windows.Forms.GroupBox();
            this.tbLoadNew = new System.Windows.Forms.TextBox();
            this.tbLoadOld = new System.Windows.Forms.TextBox();
            this.bLoadToRelocalize = new System.Windows.Forms.Button();
            this.gbRelocWork = new System.Windows.Forms.GroupBox();
            this.gbRelocWorkStrings = new System.Windows.Forms.GroupBox();
            this.cbRelocLang = new System.Windows.Forms.ComboBox();
            this.bRelocStrings = new System.Windows.Forms.Button();
            this.cbUseMatchLogStrings = new System.Windows.Forms.CheckBox();
            this.cbLoadStringsInit = new System.Windows.Forms.CheckBox();
            this.gbRelocWorkFiles = new System.Windows.Forms.GroupBox();
            this.clbRelocFileTypes = new System.Windows.Forms.CheckedListBox();
            this.cbLoadFilesInit = new System.Windows.Forms.CheckBox();
            this.cbUsaMatchLogFiles = new System.Windows.Forms.CheckBox();
            this.bRelocFiles = new System.Windows.Forms.Button();
            this.gbRelocSave = new System.Windows.Forms.GroupBox();
            this.bReopenMatchlog = new System.Windows.Forms.Button();
            this.bSaveReloc = new System.Windows.Forms.Button();
            this.bDelWrkDirReloc = new System.Windows.Forms.Button();
            this.bDelDirCompoOld = new System.Windows.Forms.Button();
            this.tcRelocOps = new System.Windows.Forms.TabControl();
            this.tabFileOps = new System.Windows.Forms.TabPage();
            this.lbRelocFiles = new System.Windows.Forms.ListBox();
            this.tabFileMove = new System.Windows.Forms.TabPage();
            this.scRelocFileMatch = new System.Windows.Forms.SplitContainer();
            this.scRelocFileMatchLeftRight = new System.Windows.Forms.SplitContainer();
            this.scRelocFileMatchLeft = new System.Windows.Forms.SplitContainer();
            this.lRelocFileMatchNew = new System.Windows.Forms.Label();
            this.lbRelocFilesNew = new System.Windows.Forms.ListBox();
            this.scRelocFileMatchRight = new System.Windows.Forms.SplitContainer();
            this.lRelocFileMatchDiscard = new System.Windows.Forms.Label();
            this.lbRelocFilesDiscarded = new System.Windows.Forms.ListBox();
            this.bRelocAddFile = new System.Windows.Forms.Button();
            this.bRelocMoveItems = new System.Windows.Forms.Button();
            this.lRelocFileMatchDescr = new System.Windows.Forms.Label();
            this.bRelocConvertItems = new System.Windows.Forms.Button();
            this.bRelocCompareItems = new System.Windows.Forms.Button();
            this.tabStringOps = new System.Windows.Forms.TabPage();
            this.lbRelocStrings = new System.Windows.Forms.ListBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.scRelocStringMatchEditButton = new System.Windows.Forms.SplitContainer();
            this.scRelocStringMatchEdits = new System.Windows.Forms.SplitContainer();
            this.scRelocStringMatchEditNew = new System.Windows.Forms.SplitContainer();
            this.lRelocStringMatchNew = new System.Windows.Forms.Label();
            this.lbRelocStringsNew = new System.Windows.Forms.ListBox();
            this.scRelocStringMatchEditDiscard = new System.Windows.Forms.SplitContainer();
            this.lRelocStringMatchDiscard = new System.Windows.Forms.Label();
            this.lbRelocStringsDiscarded = new System.Windows.Forms.ListBox();
            this.bRelocMatchStrings = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.rtbMatchLog = new System.Windows.Forms.RichTextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.rtbExtLog = new System.Windows.Forms.RichTextBox();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.gbSettingsVLC = new System.Windows.Forms.GroupBox();
            this.bCheckVLC = new System.Windows.Forms.Button();
            this.lVLCDir = new System.Windows.Forms.Label();
            this.bDownloadVLC = new System.Windows.Forms.Button();
            this.gbSettingsUpdate = new System.Windows.Forms.GroupBox();
            this.pbUpdateDownload = new System.Windows.Forms.ProgressBar();
            this.cbUpdateNightly = new System.Windows.Forms.CheckBox();
            this.gbSettingsConvert = new System.Windows.Forms.GroupBox();
            this.bSaveVideoSettings = new System.Windows.Forms.Button();
            this.vUseStd = new System.Windows.Forms.CheckBox();
            this.gbSettingsConvertVideo = new System.Windows.Forms.GroupBox();
            this.lDescrUsingFilter = new System.Windows.Forms.Label();
            this.lSettingsConvertkbps = new System.Windows.Forms.Label();
            this.lDescrFilter = new System.Windows.Forms.Label();
            this.lDescrBitrate = new System.Windows.Forms.Label();
            this.vFilter = new System.Windows.Forms.TextBox();
            this.vBitrate = new System.Windows.Forms.NumericUpDown();
            this.vFPS = new System.Windows.Forms.NumericUpDown();
            this.lDescrFPS = new System.Windows.Forms.Label();
            this.gbSettingsConvertAudio = new System.Windows.Forms.GroupBox();
            this.lSettingsConvertkHz = new System.Windows.Forms.Label();
            this.lDescrSamplingRate = new System.Windows.Forms.Label();
            this.vSamplingRate = new System.Windows.Forms.NumericUpDown();
            this.lDescrChannels = new System.Windows.Forms.Label();
            this.vChannels = new System.Windows.Forms.NumericUpDown();
            this.tabSuppFormats = new System.Windows.Forms.TabPage();
            this.rtbFormats = new System.Windows.Forms.RichTextBox();
            this.tabErrContact = new System.Windows.Forms.TabPage();
            this.scError = new System.Windows.Forms.SplitContainer();
            this.rtbErrors = new System.Windows.Forms.RichTextBox();
            this.lErrPgDescr = new System.Windows.Forms.Label();
            this.bSendError = new System.Windows.Forms.Button();
            this.updateController1 = new updateSystemDotNet.updateController();
            this.tcOperations.SuspendLayout();
            this.tabLoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocLoadOps)).BeginInit();
            this.scLocLoadOps.Panel1.SuspendLayout();
            this.scLocLoadOps.Panel2.SuspendLayout();
            this.scLocLoadOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocLoad)).BeginInit();
            this.scLocLoad.Panel1.SuspendLayout();
            this.scLocLoad.Panel2.SuspendLayout();
            this.scLocLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocLoadRight)).BeginInit();
            this.scLocLoadRight.Panel1.SuspendLayout();
            this.scLocLoadRight.Panel2.SuspendLayout();
            this.scLocLoadRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocLeftRight)).BeginInit();
            this.scLocLeftRight.Panel1.SuspendLayout();
            this.scLocLeftRight.Panel2.SuspendLayout();
            this.scLocLeftRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocTree)).BeginInit();
            this.scLocTree.Panel1.SuspendLayout();
            this.scLocTree.Panel2.SuspendLayout();
            this.scLocTree.SuspendLayout();
            this.tcLoc.SuspendLayout();
            this.tabini.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocIni)).BeginInit();
            this.scLocIni.Panel1.SuspendLayout();
            this.scLocIni.Panel2.SuspendLayout();
            this.scLocIni.SuspendLayout();
            this.tabiniview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocIniViewMain)).BeginInit();
            this.scLocIniViewMain.Panel1.SuspendLayout();
            this.scLocIniViewMain.Panel2.SuspendLayout();
            this.scLocIniViewMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocIniViewEditFields)).BeginInit();
            this.scLocIniViewEditFields.Panel1.SuspendLayout();
            this.scLocIniViewEditFields.Panel2.SuspendLayout();
            this.scLocIniViewEditFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocIniViewRTBs)).BeginInit();
            this.scLocIniViewRTBs.Panel1.SuspendLayout();
            this.scLocIniViewRTBs.Panel2.SuspendLayout();
            this.scLocIniViewRTBs.SuspendLayout();
            this.tabxml.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocXML)).BeginInit();
            this.scLocXML.Panel1.SuspendLayout();
            this.scLocXML.Panel2.SuspendLayout();
            this.scLocXML.SuspendLayout();
            this.tabtga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLocPreviewImage)).BeginInit();
            this.tabmusic.SuspendLayout();
            this.tabvid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocVideoPreview)).BeginInit();
            this.scLocVideoPreview.Panel1.SuspendLayout();
            this.scLocVideoPreview.Panel2.SuspendLayout();
            this.scLocVideoPreview.SuspendLayout();
            this.pLocPreViewVideo.SuspendLayout();
            this.tabdefault.SuspendLayout();
            this.tabReloc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scReloc)).BeginInit();
            this.scReloc.Panel1.SuspendLayout();
            this.scReloc.Panel2.SuspendLayout();
            this.scReloc.SuspendLayout();
            this.gbRelocLoading.SuspendLayout();
            this.gbRelocWork.SuspendLayout();
            this.gbRelocWorkStrings.SuspendLayout();
            this.gbRelocWorkFiles.SuspendLayout();
            this.gbRelocSave.SuspendLayout();
            this.tcRelocOps.SuspendLayout();
            this.tabFileOps.SuspendLayout();
            this.tabFileMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatch)).BeginInit();
            this.scRelocFileMatch.Panel1.SuspendLayout();
            this.scRelocFileMatch.Panel2.SuspendLayout();
            this.scRelocFileMatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatchLeftRight)).BeginInit();
            this.scRelocFileMatchLeftRight.Panel1.SuspendLayout();
            this.scRelocFileMatchLeftRight.Panel2.SuspendLayout();
            this.scRelocFileMatchLeftRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatchLeft)).BeginInit();
            this.scRelocFileMatchLeft.Panel1.SuspendLayout();
            this.scRelocFileMatchLeft.Panel2.SuspendLayout();
            this.scRelocFileMatchLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatchRight)).BeginInit();
            this.scRelocFileMatchRight.Panel1.SuspendLayout();
            this.scRelocFileMatchRight.Panel2.SuspendLayout();
            this.scRelocFileMatchRight.SuspendLayout();
            this.tabStringOps.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEditButton)).BeginInit();
            this.scRelocStringMatchEditButton.Panel1.SuspendLayout();
            this.scRelocStringMatchEditButton.Panel2.SuspendLayout();
            this.scRelocStringMatchEditButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEdits)).BeginInit();
            this.scRelocStringMatchEdits.Panel1.SuspendLayout();
            this.scRelocStringMatchEdits.Panel2.SuspendLayout();
            this.scRelocStringMatchEdits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEditNew)).BeginInit();
            this.scRelocStringMatchEditNew.Panel1.SuspendLayout();
            this.scRelocStringMatchEditNew.Panel2.SuspendLayout();
            this.scRelocStringMatchEditNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEditDiscard)).BeginInit();
            this.scRelocStringMatchEditDiscard.Panel1.SuspendLayout();
            this.scRelocStringMatchEditDiscard.Panel2.SuspendLayout();
            this.scRelocStringMatchEditDiscard.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.gbSettingsVLC.SuspendLayout();
            this.gbSettingsUpdate.SuspendLayout();
            this.gbSettingsConvert.SuspendLayout();
            this.gbSettingsConvertVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBitrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFPS)).BeginInit();
            this.gbSettingsConvertAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSamplingRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChannels)).BeginInit();
            this.tabSuppFormats.SuspendLayout();
            this.tabErrContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scError)).BeginInit();
            this.scError.Panel1.SuspendLayout();
            this.scError.Panel2.SuspendLayout();
            this.scError.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLocLoad
            // 
            this.tbLocLoad.AllowDrop = true;
            this.tbLocLoad.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbLocLoad.Font = new System.Drawing.Font("Palatino Linotype", 10F);
            this.tbLocLoad.Location = new System.Drawing.Point(0, 2);
            this.tbLocLoad.Name = "tbLocLoad";
            this.tbLocLoad.Size = new System.Drawing.Size(618, 25);
            this.tbLocLoad.TabIndex = 2;
            this.tbLocLoad.Text = "(drop SC2Map odr SC2Mod here)";
            this.tbLocLoad.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbLocLoad_DragDrop);
            this.tbLocLoad.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbLocLoad_DragEnter);
            // 
            // tcOperations
            // 
            this.tcOperations.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcOperations.Controls.Add(this.tabLoc);
            this.tcOperations.Controls.Add(this.tabReloc);
            this.tcOperations.Controls.Add(this.tabSettings);
            this.tcOperations.Controls.Add(this.tabSuppFormats);
            this.tcOperations.Controls.Add(this.tabErrContact);
            this.tcOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOperations.Location = new System.Drawing.Point(0, 0);
            this.tcOperations.Name = "tcOperations";
            this.tcOperations.SelectedIndex = 0;
            this.tcOperations.Size = new System.Drawing.Size(960, 525);
            this.tcOperations.TabIndex = 3;
            // 
            // tabLoc
            // 
            this.tabLoc.Controls.Add(this.scLocLoadOps);
            this.tabLoc.Location = new System.Drawing.Point(4, 25);
            this.tabLoc.Name = "tabLoc";
            this.tabLoc.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoc.Size = new System.Drawing.Size(952, 496);
            this.tabLoc.TabIndex = 0;
            this.tabLoc.Text = "Localize file";
            this.tabLoc.UseVisualStyleBackColor = true;
            // 
            // scLocLoadOps
            // 
            this.scLocLoadOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocLoadOps.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLocLoadOps.IsSplitterFixed = true;
            this.scLocLoadOps.Location = new System.Drawing.Point(3, 3);
            this.scLocLoadOps.Name = "scLocLoadOps";
            this.scLocLoadOps.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocLoadOps.Panel1
            // 
            this.scLocLoadOps.Panel1.Controls.Add(this.scLocLoad);
            // 
            // scLocLoadOps.Panel2
            // 
            this.scLocLoadOps.Panel2.Controls.Add(this.scLocLeftRight);
            this.scLocLoadOps.Panel2.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.scLocLoadOps.Size = new System.Drawing.Size(946, 490);
            this.scLocLoadOps.SplitterDistance = 27;
            this.scLocLoadOps.TabIndex = 9;
            // 
            // scLocLoad
            // 
            this.scLocLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocLoad.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLocLoad.IsSplitterFixed = true;
            this.scLocLoad.Location = new System.Drawing.Point(0, 0);
            this.scLocLoad.Name = "scLocLoad";
            // 
            // scLocLoad.Panel1
            // 
            this.scLocLoad.Panel1.Controls.Add(this.bLocLoad);
            // 
            // scLocLoad.Panel2
            // 
            this.scLocLoad.Panel2.Controls.Add(this.scLocLoadRight);
            this.scLocLoad.Size = new System.Drawing.Size(946, 27);
            this.scLocLoad.SplitterDistance = 129;
            this.scLocLoad.TabIndex = 0;
            // 
            // bLocLoad
            // 
            this.bLocLoad.BackgroundImage = global::myApp.Properties.Resources.document_open_4_24;
            this.bLocLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bLocLoad.Location = new System.Drawing.Point(0, 0);
            this.bLocLoad.Name = "bLocLoad";
            this.bLocLoad.Size = new System.Drawing.Size(129, 27);
            this.bLocLoad.TabIndex = 3;
            this.bLocLoad.UseVisualStyleBackColor = true;
            this.bLocLoad.Click += new System.EventHandler(this.bLocLoad_Click);
            // 
            // scLocLoadRight
            // 
            this.scLocLoadRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocLoadRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLocLoadRight.IsSplitterFixed = true;
            this.scLocLoadRight.Location = new System.Drawing.Point(0, 0);
            this.scLocLoadRight.Name = "scLocLoadRight";
            // 
            // scLocLoadRight.Panel1
            // 
            this.scLocLoadRight.Panel1.Controls.Add(this.tbLocLoad);
            // 
            // scLocLoadRight.Panel2
            // 
            this.scLocLoadRight.Panel2.Controls.Add(this.bLocDelWrkDir);
            this.scLocLoadRight.Panel2.Controls.Add(this.bLocSave);
            this.scLocLoadRight.Size = new System.Drawing.Size(813, 27);
            this.scLocLoadRight.SplitterDistance = 618;
            this.scLocLoadRight.TabIndex = 0;
            // 
            // bLocDelWrkDir
            // 
            this.bLocDelWrkDir.BackgroundImage = global::myApp.Properties.Resources.edit_clear_2_24;
            this.bLocDelWrkDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocDelWrkDir.Dock = System.Windows.Forms.DockStyle.Right;
            this.bLocDelWrkDir.Location = new System.Drawing.Point(116, 0);
            this.bLocDelWrkDir.Name = "bLocDelWrkDir";
            this.bLocDelWrkDir.Size = new System.Drawing.Size(75, 27);
            this.bLocDelWrkDir.TabIndex = 6;
            this.bLocDelWrkDir.UseVisualStyleBackColor = true;
            this.bLocDelWrkDir.Click += new System.EventHandler(this.bLocDelWrkDir_Click);
            // 
            // bLocSave
            // 
            this.bLocSave.BackgroundImage = global::myApp.Properties.Resources.document_save_5_24;
            this.bLocSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.bLocSave.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.bLocSave.Location = new System.Drawing.Point(0, 0);
            this.bLocSave.Name = "bLocSave";
            this.bLocSave.Size = new System.Drawing.Size(109, 27);
            this.bLocSave.TabIndex = 5;
            this.bLocSave.Text = ".SC2*";
            this.bLocSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bLocSave.UseVisualStyleBackColor = true;
            this.bLocSave.Click += new System.EventHandler(this.bLocSave_Click);
            // 
            // scLocLeftRight
            // 
            this.scLocLeftRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocLeftRight.Location = new System.Drawing.Point(0, 0);
            this.scLocLeftRight.Name = "scLocLeftRight";
            // 
            // scLocLeftRight.Panel1
            // 
            this.scLocLeftRight.Panel1.Controls.Add(this.scLocTree);
            // 
            // scLocLeftRight.Panel2
            // 
            this.scLocLeftRight.Panel2.Controls.Add(this.tcLoc);
            this.scLocLeftRight.Size = new System.Drawing.Size(946, 459);
            this.scLocLeftRight.SplitterDistance = 208;
            this.scLocLeftRight.TabIndex = 0;
            // 
            // scLocTree
            // 
            this.scLocTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocTree.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLocTree.IsSplitterFixed = true;
            this.scLocTree.Location = new System.Drawing.Point(0, 0);
            this.scLocTree.Name = "scLocTree";
            this.scLocTree.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocTree.Panel1
            // 
            this.scLocTree.Panel1.Controls.Add(this.tvLocFileTree);
            // 
            // scLocTree.Panel2
            // 
            this.scLocTree.Panel2.Controls.Add(this.cbLocShowAll);
            this.scLocTree.Panel2.Controls.Add(this.cbLocLang);
            this.scLocTree.Size = new System.Drawing.Size(208, 459);
            this.scLocTree.SplitterDistance = 429;
            this.scLocTree.TabIndex = 3;
            // 
            // tvLocFileTree
            // 
            this.tvLocFileTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLocFileTree.Location = new System.Drawing.Point(0, 0);
            this.tvLocFileTree.Name = "tvLocFileTree";
            this.tvLocFileTree.Size = new System.Drawing.Size(208, 429);
            this.tvLocFileTree.TabIndex = 7;
            this.tvLocFileTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLocFileTree_AfterSelect);
            // 
            // cbLocShowAll
            // 
            this.cbLocShowAll.AutoSize = true;
            this.cbLocShowAll.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.cbLocShowAll.Location = new System.Drawing.Point(106, 3);
            this.cbLocShowAll.Name = "cbLocShowAll";
            this.cbLocShowAll.Size = new System.Drawing.Size(71, 21);
            this.cbLocShowAll.TabIndex = 3;
            this.cbLocShowAll.Text = "showAll";
            this.cbLocShowAll.UseVisualStyleBackColor = true;
            this.cbLocShowAll.CheckedChanged += new System.EventHandler(this.cbLocShowAll_CheckedChanged);
            // 
            // cbLocLang
            // 
            this.cbLocLang.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbLocLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocLang.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.cbLocLang.FormattingEnabled = true;
            this.cbLocLang.Location = new System.Drawing.Point(0, 0);
            this.cbLocLang.Name = "cbLocLang";
            this.cbLocLang.Size = new System.Drawing.Size(87, 25);
            this.cbLocLang.TabIndex = 3;
            this.cbLocLang.SelectedIndexChanged += new System.EventHandler(this.cbLocLang_SelectedIndexChanged);
            // 
            // tcLoc
            // 
            this.tcLoc.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcLoc.Controls.Add(this.tabini);
            this.tcLoc.Controls.Add(this.tabiniview);
            this.tcLoc.Controls.Add(this.tabxml);
            this.tcLoc.Controls.Add(this.tabtga);
            this.tcLoc.Controls.Add(this.tabmusic);
            this.tcLoc.Controls.Add(this.tabvid);
            this.tcLoc.Controls.Add(this.tabdefault);
            this.tcLoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLoc.Location = new System.Drawing.Point(0, 0);
            this.tcLoc.Name = "tcLoc";
            this.tcLoc.SelectedIndex = 0;
            this.tcLoc.Size = new System.Drawing.Size(734, 459);
            this.tcLoc.TabIndex = 8;
            // 
            // tabini
            // 
            this.tabini.Controls.Add(this.scLocIni);
            this.tabini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabini.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabini.Location = new System.Drawing.Point(4, 25);
            this.tabini.Name = "tabini";
            this.tabini.Padding = new System.Windows.Forms.Padding(3);
            this.tabini.Size = new System.Drawing.Size(726, 430);
            this.tabini.TabIndex = 0;
            this.tabini.Text = "ini";
            this.tabini.UseVisualStyleBackColor = true;
            // 
            // scLocIni
            // 
            this.scLocIni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocIni.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLocIni.IsSplitterFixed = true;
            this.scLocIni.Location = new System.Drawing.Point(3, 3);
            this.scLocIni.Name = "scLocIni";
            this.scLocIni.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocIni.Panel1
            // 
            this.scLocIni.Panel1.Controls.Add(this.lbLocIniFileList);
            // 
            // scLocIni.Panel2
            // 
            this.scLocIni.Panel2.Controls.Add(this.lLocSortProgress);
            this.scLocIni.Panel2.Controls.Add(this.bLocSortByTrigger);
            this.scLocIni.Panel2.Controls.Add(this.bLocSaveIni);
            this.scLocIni.Size = new System.Drawing.Size(720, 424);
            this.scLocIni.SplitterDistance = 389;
            this.scLocIni.TabIndex = 0;

            // 
            // lbLocIniFileList
            // 
            this.lbLocIniFileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLocIniFileList.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLocIniFileList.FormattingEnabled = true;
            this.lbLocIniFileList.Location = new System.Drawing.Point(0, 0);
            this.lbLocIniFileList.Name = "lbLocIniFileList";
            this.lbLocIniFileList.Size = new System.Drawing.Size(720, 389);
            this.lbLocIniFileList.TabIndex = 0;
            this.lbLocIniFileList.SelectedIndexChanged += new System.EventHandler(this.lbLocIniFileList_SelectedIndexChanged);
            this.lbLocIniFileList.DoubleClick += new System.EventHandler(this.lbLocIniFileList_DoubleClick);
            // 
            // lLocSortProgress
            // 
            this.lLocSortProgress.AutoSize = true;
            this.lLocSortProgress.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocSortProgress.Location = new System.Drawing.Point(3, 7);
            this.lLocSortProgress.Name = "lLocSortProgress";
            this.lLocSortProgress.Size = new System.Drawing.Size(41, 17);
            this.lLocSortProgress.TabIndex = 2;
            this.lLocSortProgress.Text = "label4";
            // 
            // bLocSortByTrigger
            // 
            this.bLocSortByTrigger.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.bLocSortByTrigger.BackgroundImage = global::myApp.Properties.Resources.view_sort_descending_24;
            this.bLocSortByTrigger.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bLocSortByTrigger.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.bLocSortByTrigger.Location = new System.Drawing.Point(278, 0);
            this.bLocSortByTrigger.Name = "bLocSortByTrigger";
            this.bLocSortByTrigger.Size = new System.Drawing.Size(123, 31);
            this.bLocSortByTrigger.TabIndex = 1;
            this.bLocSortByTrigger.Text = "by trigger";
            this.bLocSortByTrigger.UseVisualStyleBackColor = true;
            this.bLocSortByTrigger.Click += new System.EventHandler(this.bLocSortByTrigger_Click);
            // 
            // bLocSaveIni
            // 
            this.bLocSaveIni.BackgroundImage = global::myApp.Properties.Resources.document_save_5_24;
            this.bLocSaveIni.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocSaveIni.Dock = System.Windows.Forms.DockStyle.Right;
            this.bLocSaveIni.Location = new System.Drawing.Point(645, 0);
            this.bLocSaveIni.Name = "bLocSaveIni";
            this.bLocSaveIni.Size = new System.Drawing.Size(75, 31);
            this.bLocSaveIni.TabIndex = 1;
            this.bLocSaveIni.UseVisualStyleBackColor = true;
            this.bLocSaveIni.Click += new System.EventHandler(this.bLocSaveIni_Click);
            // 
            // tabiniview
            // 
            this.tabiniview.Controls.Add(this.scLocIniViewMain);
            this.tabiniview.Location = new System.Drawing.Point(4, 25);
            this.tabiniview.Name = "tabiniview";
            this.tabiniview.Padding = new System.Windows.Forms.Padding(3);
            this.tabiniview.Size = new System.Drawing.Size(726, 430);
            this.tabiniview.TabIndex = 1;
            this.tabiniview.Text = "iniview";
            this.tabiniview.UseVisualStyleBackColor = true;
            // 
            // scLocIniViewMain
            // 
            this.scLocIniViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocIniViewMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLocIniViewMain.IsSplitterFixed = true;
            this.scLocIniViewMain.Location = new System.Drawing.Point(3, 3);
            this.scLocIniViewMain.Name = "scLocIniViewMain";
            this.scLocIniViewMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocIniViewMain.Panel1
            // 
            this.scLocIniViewMain.Panel1.Controls.Add(this.scLocIniViewEditFields);
            // 
            // scLocIniViewMain.Panel2
            // 
            this.scLocIniViewMain.Panel2.Controls.Add(this.bLocFwd);
            this.scLocIniViewMain.Panel2.Controls.Add(this.bLocRew);
            this.scLocIniViewMain.Panel2.Controls.Add(this.bLocSaveIniView);
            this.scLocIniViewMain.Size = new System.Drawing.Size(720, 424);
            this.scLocIniViewMain.SplitterDistance = 388;
            this.scLocIniViewMain.TabIndex = 6;
            // 
            // scLocIniViewEditFields
            // 
            this.scLocIniViewEditFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocIniViewEditFields.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLocIniViewEditFields.IsSplitterFixed = true;
            this.scLocIniViewEditFields.Location = new System.Drawing.Point(0, 0);
            this.scLocIniViewEditFields.Name = "scLocIniViewEditFields";
            this.scLocIniViewEditFields.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocIniViewEditFields.Panel1
            // 
            this.scLocIniViewEditFields.Panel1.Controls.Add(this.tbLocKey);
            // 
            // scLocIniViewEditFields.Panel2
            // 
            this.scLocIniViewEditFields.Panel2.Controls.Add(this.scLocIniViewRTBs);
            this.scLocIniViewEditFields.Size = new System.Drawing.Size(720, 388);
            this.scLocIniViewEditFields.SplitterDistance = 25;
            this.scLocIniViewEditFields.TabIndex = 0;
            // 
            // tbLocKey
            // 
            this.tbLocKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLocKey.Enabled = false;
            this.tbLocKey.Location = new System.Drawing.Point(0, 0);
            this.tbLocKey.Name = "tbLocKey";
            this.tbLocKey.Size = new System.Drawing.Size(720, 20);
            this.tbLocKey.TabIndex = 0;
            // 
            // scLocIniViewRTBs
            // 
            this.scLocIniViewRTBs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocIniViewRTBs.Location = new System.Drawing.Point(0, 0);
            this.scLocIniViewRTBs.Name = "scLocIniViewRTBs";
            this.scLocIniViewRTBs.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocIniViewRTBs.Panel1
            // 
            this.scLocIniViewRTBs.Panel1.Controls.Add(this.rtbLocEdit);
            // 
            // scLocIniViewRTBs.Panel2
            // 
            this.scLocIniViewRTBs.Panel2.Controls.Add(this.rtbLocPreview);
            this.scLocIniViewRTBs.Size = new System.Drawing.Size(720, 359);
            this.scLocIniViewRTBs.SplitterDistance = 178;
            this.scLocIniViewRTBs.TabIndex = 0;
            // 
            // rtbLocEdit
            // 
            this.rtbLocEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLocEdit.Location = new System.Drawing.Point(0, 0);
            this.rtbLocEdit.Name = "rtbLocEdit";
            this.rtbLocEdit.Size = new System.Drawing.Size(720, 178);
            this.rtbLocEdit.TabIndex = 1;
            this.rtbLocEdit.Text = "";
            this.rtbLocEdit.TextChanged += new System.EventHandler(this.rtbLocEdit_TextChanged);
            this.rtbLocEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbLocEdit_KeyDown);
            // 
            // rtbLocPreview
            // 
            this.rtbLocPreview.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.rtbLocPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLocPreview.Font = new System.Drawing.Font("Georgia", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbLocPreview.Location = new System.Drawing.Point(0, 0);
            this.rtbLocPreview.Name = "rtbLocPreview";
            this.rtbLocPreview.ReadOnly = true;
            this.rtbLocPreview.Size = new System.Drawing.Size(720, 177);
            this.rtbLocPreview.TabIndex = 2;
            this.rtbLocPreview.Text = "";
            // 
            // bLocFwd
            // 
            this.bLocFwd.BackgroundImage = global::myApp.Properties.Resources.media_seek_forward_4_24;
            this.bLocFwd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocFwd.Dock = System.Windows.Forms.DockStyle.Right;
            this.bLocFwd.Location = new System.Drawing.Point(645, 0);
            this.bLocFwd.Name = "bLocFwd";
            this.bLocFwd.Size = new System.Drawing.Size(75, 32);
            this.bLocFwd.TabIndex = 4;
            this.bLocFwd.UseVisualStyleBackColor = true;
            this.bLocFwd.Click += new System.EventHandler(this.bLocFwd_Click);
            // 
            // bLocRew
            // 
            this.bLocRew.BackgroundImage = global::myApp.Properties.Resources.media_seek_backward_4_24;
            this.bLocRew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocRew.Dock = System.Windows.Forms.DockStyle.Left;
            this.bLocRew.Location = new System.Drawing.Point(0, 0);
            this.bLocRew.Name = "bLocRew";
            this.bLocRew.Size = new System.Drawing.Size(75, 32);
            this.bLocRew.TabIndex = 3;
            this.bLocRew.UseVisualStyleBackColor = true;
            this.bLocRew.Click += new System.EventHandler(this.bLocRew_Click);
            // 
            // bLocSaveIniView
            // 
            this.bLocSaveIniView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.bLocSaveIniView.BackgroundImage = global::myApp.Properties.Resources.document_save_5_24;
            this.bLocSaveIniView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocSaveIniView.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bLocSaveIniView.Location = new System.Drawing.Point(291, 0);
            this.bLocSaveIniView.Name = "bLocSaveIniView";
            this.bLocSaveIniView.Size = new System.Drawing.Size(131, 32);
            this.bLocSaveIniView.TabIndex = 5;
            this.bLocSaveIniView.Text = "this+\r\nother";
            this.bLocSaveIniView.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bLocSaveIniView.UseVisualStyleBackColor = true;
            this.bLocSaveIniView.Click += new System.EventHandler(this.bLocSaveIniView_Click);
            // 
            // tabxml
            // 
            this.tabxml.Controls.Add(this.scLocXML);
            this.tabxml.Location = new System.Drawing.Point(4, 25);
            this.tabxml.Name = "tabxml";
            this.tabxml.Padding = new System.Windows.Forms.Padding(3);
            this.tabxml.Size = new System.Drawing.Size(726, 430);
            this.tabxml.TabIndex = 2;
            this.tabxml.Text = "xmlview";
            this.tabxml.UseVisualStyleBackColor = true;
            // 
            // scLocXML
            // 
            this.scLocXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocXML.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scLocXML.IsSplitterFixed = true;
            this.scLocXML.Location = new System.Drawing.Point(3, 3);
            this.scLocXML.Name = "scLocXML";
            this.scLocXML.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocXML.Panel1
            // 
            this.scLocXML.Panel1.Controls.Add(this.rtbLocXML);
            // 
            // scLocXML.Panel2
            // 
            this.scLocXML.Panel2.Controls.Add(this.bLocSaveXML);
            this.scLocXML.Size = new System.Drawing.Size(720, 424);
            this.scLocXML.SplitterDistance = 389;
            this.scLocXML.TabIndex = 0;
            // 
            // rtbLocXML
            // 
            this.rtbLocXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbLocXML.Location = new System.Drawing.Point(0, 0);
            this.rtbLocXML.Name = "rtbLocXML";
            this.rtbLocXML.Size = new System.Drawing.Size(720, 389);
            this.rtbLocXML.TabIndex = 0;
            this.rtbLocXML.Text = "";
            this.rtbLocXML.TextChanged += new System.EventHandler(this.rtbLocXML_TextChanged);
            // 
            // bLocSaveXML
            // 
            this.bLocSaveXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.bLocSaveXML.Location = new System.Drawing.Point(645, 0);
            this.bLocSaveXML.Name = "bLocSaveXML";
            this.bLocSaveXML.Size = new System.Drawing.Size(75, 31);
            this.bLocSaveXML.TabIndex = 0;
            this.bLocSaveXML.Text = "save";
            this.bLocSaveXML.UseVisualStyleBackColor = true;
            this.bLocSaveXML.Click += new System.EventHandler(this.bLocSaveXML_Click);
            // 
            // tabtga
            // 
            this.tabtga.Controls.Add(this.lLocPicExt);
            this.tabtga.Controls.Add(this.lLocDropImage);
            this.tabtga.Controls.Add(this.pbLocPreviewImage);
            this.tabtga.Location = new System.Drawing.Point(4, 25);
            this.tabtga.Name = "tabtga";
            this.tabtga.Padding = new System.Windows.Forms.Padding(3);
            this.tabtga.Size = new System.Drawing.Size(726, 430);
            this.tabtga.TabIndex = 3;
            this.tabtga.Text = "picture";
            this.tabtga.UseVisualStyleBackColor = true;
            // 
            // lLocPicExt
            // 
            this.lLocPicExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lLocPicExt.AutoSize = true;
            this.lLocPicExt.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocPicExt.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lLocPicExt.Location = new System.Drawing.Point(690, 5);
            this.lLocPicExt.Name = "lLocPicExt";
            this.lLocPicExt.Size = new System.Drawing.Size(29, 17);
            this.lLocPicExt.TabIndex = 4;
            this.lLocPicExt.Text = "test";
            // 
            // lLocDropImage
            // 
            this.lLocDropImage.AutoSize = true;
            this.lLocDropImage.BackColor = System.Drawing.Color.Transparent;
            this.lLocDropImage.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocDropImage.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lLocDropImage.Location = new System.Drawing.Point(6, 5);
            this.lLocDropImage.Name = "lLocDropImage";
            this.lLocDropImage.Size = new System.Drawing.Size(211, 17);
            this.lLocDropImage.TabIndex = 3;
            this.lLocDropImage.Text = "Drop anywhere in this tab to replace";
            // 
            // pbLocPreviewImage
            // 
            this.pbLocPreviewImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLocPreviewImage.Location = new System.Drawing.Point(3, 3);
            this.pbLocPreviewImage.Name = "pbLocPreviewImage";
            this.pbLocPreviewImage.Size = new System.Drawing.Size(720, 424);
            this.pbLocPreviewImage.TabIndex = 0;
            this.pbLocPreviewImage.TabStop = false;
            this.pbLocPreviewImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.pbLocPreviewImage_DragDrop);
            this.pbLocPreviewImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.pbLocPreviewImage_DragEnter);
            // 
            // tabmusic
            // 
            this.tabmusic.AllowDrop = true;
            this.tabmusic.Controls.Add(this.lLocMusicExt);
            this.tabmusic.Controls.Add(this.lLocDropMusic);
            this.tabmusic.Controls.Add(this.bLocPlayMusic);
            this.tabmusic.Controls.Add(this.bLocStopMusic);
            this.tabmusic.Location = new System.Drawing.Point(4, 25);
            this.tabmusic.Name = "tabmusic";
            this.tabmusic.Padding = new System.Windows.Forms.Padding(3);
            this.tabmusic.Size = new System.Drawing.Size(726, 430);
            this.tabmusic.TabIndex = 4;
            this.tabmusic.Text = "music";
            this.tabmusic.UseVisualStyleBackColor = true;
            this.tabmusic.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabmusic_DragDrop);
            this.tabmusic.DragEnter += new System.Windows.Forms.DragEventHandler(this.tabmusic_DragEnter);
            // 
            // lLocMusicExt
            // 
            this.lLocMusicExt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lLocMusicExt.AutoSize = true;
            this.lLocMusicExt.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocMusicExt.Location = new System.Drawing.Point(691, 5);
            this.lLocMusicExt.Name = "lLocMusicExt";
            this.lLocMusicExt.Size = new System.Drawing.Size(29, 17);
            this.lLocMusicExt.TabIndex = 3;
            this.lLocMusicExt.Text = "test";
            // 
            // lLocDropMusic
            // 
            this.lLocDropMusic.AutoSize = true;
            this.lLocDropMusic.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocDropMusic.Location = new System.Drawing.Point(6, 5);
            this.lLocDropMusic.Name = "lLocDropMusic";
            this.lLocDropMusic.Size = new System.Drawing.Size(211, 17);
            this.lLocDropMusic.TabIndex = 2;
            this.lLocDropMusic.Text = "Drop anywhere in this tab to replace";
            // 
            // bLocPlayMusic
            // 
            this.bLocPlayMusic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bLocPlayMusic.BackgroundImage = global::myApp.Properties.Resources.media_playback_start_4_32;
            this.bLocPlayMusic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocPlayMusic.Location = new System.Drawing.Point(284, 186);
            this.bLocPlayMusic.Name = "bLocPlayMusic";
            this.bLocPlayMusic.Size = new System.Drawing.Size(45, 45);
            this.bLocPlayMusic.TabIndex = 0;
            this.bLocPlayMusic.UseVisualStyleBackColor = true;
            this.bLocPlayMusic.Click += new System.EventHandler(this.bLocPlayMusic_Click);
            // 
            // bLocStopMusic
            // 
            this.bLocStopMusic.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bLocStopMusic.BackgroundImage = global::myApp.Properties.Resources.media_playback_stop_4_32;
            this.bLocStopMusic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocStopMusic.Location = new System.Drawing.Point(370, 186);
            this.bLocStopMusic.Name = "bLocStopMusic";
            this.bLocStopMusic.Size = new System.Drawing.Size(45, 45);
            this.bLocStopMusic.TabIndex = 1;
            this.bLocStopMusic.UseVisualStyleBackColor = true;
            this.bLocStopMusic.Click += new System.EventHandler(this.bLocStopMusic_Click);
            // 
            // tabvid
            // 
            this.tabvid.Controls.Add(this.scLocVideoPreview);
            this.tabvid.Location = new System.Drawing.Point(4, 25);
            this.tabvid.Name = "tabvid";
            this.tabvid.Padding = new System.Windows.Forms.Padding(3);
            this.tabvid.Size = new System.Drawing.Size(726, 430);
            this.tabvid.TabIndex = 5;
            this.tabvid.Text = "video";
            this.tabvid.UseVisualStyleBackColor = true;
            // 
            // scLocVideoPreview
            // 
            this.scLocVideoPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scLocVideoPreview.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scLocVideoPreview.IsSplitterFixed = true;
            this.scLocVideoPreview.Location = new System.Drawing.Point(3, 3);
            this.scLocVideoPreview.Name = "scLocVideoPreview";
            this.scLocVideoPreview.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scLocVideoPreview.Panel1
            // 
            this.scLocVideoPreview.Panel1.AllowDrop = true;
            this.scLocVideoPreview.Panel1.BackColor = System.Drawing.Color.LightGray;
            this.scLocVideoPreview.Panel1.Controls.Add(this.lLocVideoDescr);
            this.scLocVideoPreview.Panel1.Controls.Add(this.bLocVideoPreView);
            this.scLocVideoPreview.Panel1.Controls.Add(this.bLocalizeVideoStop);
            this.scLocVideoPreview.Panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.scLocVideoPreview_Panel1_DragDrop);
            this.scLocVideoPreview.Panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.scLocVideoPreview_Panel1_DragEnter);
            // 
            // scLocVideoPreview.Panel2
            // 
            this.scLocVideoPreview.Panel2.Controls.Add(this.pLocPreViewVideo);
            this.scLocVideoPreview.Size = new System.Drawing.Size(720, 424);
            this.scLocVideoPreview.SplitterDistance = 26;
            this.scLocVideoPreview.TabIndex = 0;
            // 
            // lLocVideoDescr
            // 
            this.lLocVideoDescr.AutoSize = true;
            this.lLocVideoDescr.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocVideoDescr.Location = new System.Drawing.Point(3, 1);
            this.lLocVideoDescr.Name = "lLocVideoDescr";
            this.lLocVideoDescr.Size = new System.Drawing.Size(250, 17);
            this.lLocVideoDescr.TabIndex = 0;
            this.lLocVideoDescr.Text = "For overwrite this file, drop in this gray box.";
            // 
            // bLocVideoPreView
            // 
            this.bLocVideoPreView.BackgroundImage = global::myApp.Properties.Resources.media_playback_start_4_24;
            this.bLocVideoPreView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocVideoPreView.Dock = System.Windows.Forms.DockStyle.Right;
            this.bLocVideoPreView.Location = new System.Drawing.Point(668, 0);
            this.bLocVideoPreView.Name = "bLocVideoPreView";
            this.bLocVideoPreView.Size = new System.Drawing.Size(26, 26);
            this.bLocVideoPreView.TabIndex = 1;
            this.bLocVideoPreView.UseVisualStyleBackColor = true;
            this.bLocVideoPreView.Click += new System.EventHandler(this.bLocVideoPreView_Click);
            // 
            // bLocalizeVideoStop
            // 
            this.bLocalizeVideoStop.BackgroundImage = global::myApp.Properties.Resources.media_playback_stop_4_24;
            this.bLocalizeVideoStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLocalizeVideoStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.bLocalizeVideoStop.Location = new System.Drawing.Point(694, 0);
            this.bLocalizeVideoStop.Name = "bLocalizeVideoStop";
            this.bLocalizeVideoStop.Size = new System.Drawing.Size(26, 26);
            this.bLocalizeVideoStop.TabIndex = 3;
            this.bLocalizeVideoStop.UseVisualStyleBackColor = true;
            this.bLocalizeVideoStop.Click += new System.EventHandler(this.bLocalizeVideoStop_Click);
            // 
            // pLocPreViewVideo
            // 
            this.pLocPreViewVideo.Controls.Add(this.lLocVideoVLCstat);
            this.pLocPreViewVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLocPreViewVideo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pLocPreViewVideo.Location = new System.Drawing.Point(0, 0);
            this.pLocPreViewVideo.Name = "pLocPreViewVideo";
            this.pLocPreViewVideo.Size = new System.Drawing.Size(720, 394);
            this.pLocPreViewVideo.TabIndex = 0;
            // 
            // lLocVideoVLCstat
            // 
            this.lLocVideoVLCstat.AutoSize = true;
            this.lLocVideoVLCstat.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lLocVideoVLCstat.Location = new System.Drawing.Point(3, 9);
            this.lLocVideoVLCstat.Name = "lLocVideoVLCstat";
            this.lLocVideoVLCstat.Size = new System.Drawing.Size(54, 17);
            this.lLocVideoVLCstat.TabIndex = 0;
            this.lLocVideoVLCstat.Text = "VLCstat";
            // 
            // tabdefault
            // 
            this.tabdefault.AllowDrop = true;
            this.tabdefault.Controls.Add(this.lLocUnsupported);
            this.tabdefault.Location = new System.Drawing.Point(4, 25);
            this.tabdefault.Name = "tabdefault";
            this.tabdefault.Padding = new System.Windows.Forms.Padding(3);
            this.tabdefault.Size = new System.Drawing.Size(726, 430);
            this.tabdefault.TabIndex = 7;
            this.tabdefault.Text = "unsupported";
            this.tabdefault.UseVisualStyleBackColor = true;
            this.tabdefault.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabdefault_DragDrop);
            this.tabdefault.DragEnter += new System.Windows.Forms.DragEventHandler(this.tabdefault_DragEnter);
            // 
            // lLocUnsupported
            // 
            this.lLocUnsupported.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLocUnsupported.AutoSize = true;
            this.lLocUnsupported.Location = new System.Drawing.Point(249, 186);
            this.lLocUnsupported.Name = "lLocUnsupported";
            this.lLocUnsupported.Size = new System.Drawing.Size(289, 26);
            this.lLocUnsupported.TabIndex = 4;
            this.lLocUnsupported.Text = "This filetype is not supported to be edited.\r\nDrop file to replace with anywhere" +
    " in this tab.";
            // 
            // tabReloc
            // 
            this.tabReloc.Controls.Add(this.scReloc);
            this.tabReloc.Location = new System.Drawing.Point(4, 25);
            this.tabReloc.Name = "tabReloc";
            this.tabReloc.Padding = new System.Windows.Forms.Padding(3);
            this.tabReloc.Size = new System.Drawing.Size(952, 496);
            this.tabReloc.TabIndex = 1;
            this.tabReloc.Text = "Relocalize file";
            this.tabReloc.UseVisualStyleBackColor = true;
            // 
            // scReloc
            // 
            this.scReloc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scReloc.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scReloc.IsSplitterFixed = true;
            this.scReloc.Location = new System.Drawing.Point(3, 3);
            this.scReloc.Name = "scReloc";
            // 
            // scReloc.Panel1
            // 
            this.scReloc.Panel1.Controls.Add(this.gbRelocLoading);
            this.scReloc.Panel1.Controls.Add(this.gbRelocWork);
            this.scReloc.Panel1.Controls.Add(this.gbRelocSave);
            // 
            // scReloc.Panel2
            // 
            this.scReloc.Panel2.Controls.Add(this.tcRelocOps);
            this.scReloc.Size = new System.Drawing.Size(946, 490);
            this.scReloc.SplitterDistance = 308;
            this.scReloc.TabIndex = 12;
            // 
            // gbRelocLoading
            // 
            this.gbRelocLoading.Controls.Add(this.tbLoadNew);
            this.gbRelocLoading.Controls.Add(this.tbLoadOld);
            this.gbRelocLoading.Controls.Add(this.bLoadToRelocalize);
            this.gbRelocLoading.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.gbRelocLoading.Location = new System.Drawing.Point(5, 3);
            this.gbRelocLoading.Name = "gbRelocLoading";
            this.gbRelocLoading.Size = new System.Drawing.Size(293, 114);
            this.gbRelocLoading.TabIndex = 9;
            this.gbRelocLoading.TabStop = false;
            this.gbRelocLoading.Text = "1. Loading";
            // 
            // tbLoadNew
            // 
            this.tbLoadNew.AllowDrop = true;
            this.tbLoadNew.Location = new System.Drawing.Point(12, 19);
            this.tbLoadNew.Name = "tbLoadNew";
            this.tbLoadNew.Size = new System.Drawing.Size(275, 24);
            this.tbLoadNew.TabIndex = 0;
            this.tbLoadNew.Text = "drop new version";
            this.tbLoadNew.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbLoadNew_DragDrop);
            this.tbLoadNew.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbLoadNew_DragEnter);
            // 
            // tbLoadOld
            // 
            this.tbLoadOld.AllowDrop = true;
            this.tbLoadOld.Location = new System.Drawing.Point(12, 45);
            this.tbLoadOld.Name = "tbLoadOld";
            this.tbLoadOld.Size = new System.Drawing.Size(275, 24);
            this.tbLoadOld.TabIndex = 1;
            this.tbLoadOld.Text = "drop located version";
            this.tbLoadOld.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbLoadOld_DragDrop);
            this.tbLoadOld.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbLoadOld_DragEnter);
            // 
            // bLoadToRelocalize
            // 
            this.bLoadToRelocalize.BackgroundImage = global::myApp.Properties.Resources.document_open_4_24;
            this.bLoadToRelocalize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bLoadToRelocalize.Location = new System.Drawing.Point(12, 71);
            this.bLoadToRelocalize.Name = "bLoadToRelocalize";
            this.bLoadToRelocalize.Size = new System.Drawing.Size(275, 37);
            this.bLoadToRelocalize.TabIndex = 2;
            this.bLoadToRelocalize.UseVisualStyleBackColor = true;
            this.bLoadToRelocalize.Click += new System.EventHandler(this.bLoadToRelocalize_Click);
            // 
            // gbRelocWork
            // 
            this.gbRelocWork.Controls.Add(this.gbRelocWorkStrings);
            this.gbRelocWork.Controls.Add(this.gbRelocWorkFiles);
            this.gbRelocWork.Enabled = false;
            this.gbRelocWork.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.gbRelocWork.Location = new System.Drawing.Point(5, 123);
            this.gbRelocWork.Name = "gbRelocWork";
            this.gbRelocWork.Size = new System.Drawing.Size(293, 293);
            this.gbRelocWork.TabIndex = 10;
            this.gbRelocWork.TabStop = false;
            this.gbRelocWork.Text = "2. relocalise";
            this.gbRelocWork.EnabledChanged += new System.EventHandler(this.gbRelocWork_EnabledChanged);
            // 
            // gbRelocWorkStrings
            // 
            this.gbRelocWorkStrings.Controls.Add(this.cbRelocLang);
            this.gbRelocWorkStrings.Controls.Add(this.bRelocStrings);
            this.gbRelocWorkStrings.Controls.Add(this.cbUseMatchLogStrings);
            this.gbRelocWorkStrings.Controls.Add(this.cbLoadStringsInit);
            this.gbRelocWorkStrings.Location = new System.Drawing.Point(6, 199);
            this.gbRelocWorkStrings.Name = "gbRelocWorkStrings";
            this.gbRelocWorkStrings.Size = new System.Drawing.Size(281, 88);
            this.gbRelocWorkStrings.TabIndex = 14;
            this.gbRelocWorkStrings.TabStop = false;
            this.gbRelocWorkStrings.Text = "strings";
            // 
            // cbRelocLang
            // 
            this.cbRelocLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRelocLang.FormattingEnabled = true;
            this.cbRelocLang.Location = new System.Drawing.Point(5, 19);
            this.cbRelocLang.Name = "cbRelocLang";
            this.cbRelocLang.Size = new System.Drawing.Size(121, 25);
            this.cbRelocLang.TabIndex = 8;
            // 
            // bRelocStrings
            // 
            this.bRelocStrings.BackgroundImage = global::myApp.Properties.Resources.go_last_2_24;
            this.bRelocStrings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bRelocStrings.Location = new System.Drawing.Point(173, 24);
            this.bRelocStrings.Name = "bRelocStrings";
            this.bRelocStrings.Size = new System.Drawing.Size(75, 43);
            this.bRelocStrings.TabIndex = 7;
            this.bRelocStrings.UseVisualStyleBackColor = true;
            this.bRelocStrings.Click += new System.EventHandler(this.bRelocStrings_Click);
            // 
            // cbUseMatchLogStrings
            // 
            this.cbUseMatchLogStrings.AutoSize = true;
            this.cbUseMatchLogStrings.Location = new System.Drawing.Point(6, 65);
            this.cbUseMatchLogStrings.Name = "cbUseMatchLogStrings";
            this.cbUseMatchLogStrings.Size = new System.Drawing.Size(102, 21);
            this.cbUseMatchLogStrings.TabIndex = 12;
            this.cbUseMatchLogStrings.Text = "use matchlog";
            this.cbUseMatchLogStrings.UseVisualStyleBackColor = true;
            // 
            // cbLoadStringsInit
            // 
            this.cbLoadStringsInit.AutoSize = true;
            this.cbLoadStringsInit.Location = new System.Drawing.Point(6, 46);
            this.cbLoadStringsInit.Name = "cbLoadStringsInit";
            this.cbLoadStringsInit.Size = new System.Drawing.Size(146, 21);
            this.cbLoadStringsInit.TabIndex = 10;
            this.cbLoadStringsInit.Text = "Load strings from old";
            this.cbLoadStringsInit.UseVisualStyleBackColor = true;
            // 
            // gbRelocWorkFiles
            // 
            this.gbRelocWorkFiles.Controls.Add(this.clbRelocFileTypes);
            this.gbRelocWorkFiles.Controls.Add(this.cbLoadFilesInit);
            this.gbRelocWorkFiles.Controls.Add(this.cbUsaMatchLogFiles);
            this.gbRelocWorkFiles.Controls.Add(this.bRelocFiles);
            this.gbRelocWorkFiles.Location = new System.Drawing.Point(6, 16);
            this.gbRelocWorkFiles.Name = "gbRelocWorkFiles";
            this.gbRelocWorkFiles.Size = new System.Drawing.Size(281, 180);
            this.gbRelocWorkFiles.TabIndex = 13;
            this.gbRelocWorkFiles.TabStop = false;
            this.gbRelocWorkFiles.Text = "files";
            // 
            // clbRelocFileTypes
            // 
            this.clbRelocFileTypes.FormattingEnabled = true;
            this.clbRelocFileTypes.Items.AddRange(new object[] {
            "*.bmp",
            "*.dds",
            "*.jpg",
            "*.png",
            "*.tga",
            "*.ogg",
            "*.wav",
            "*.mp3",
            "*.ogv",
            "*.y4m"});
            this.clbRelocFileTypes.Location = new System.Drawing.Point(6, 19);
            this.clbRelocFileTypes.Name = "clbRelocFileTypes";
            this.clbRelocFileTypes.Size = new System.Drawing.Size(120, 137);
            this.clbRelocFileTypes.TabIndex = 6;
            // 
            // cbLoadFilesInit
            // 
            this.cbLoadFilesInit.AutoSize = true;
            this.cbLoadFilesInit.Location = new System.Drawing.Point(142, 19);
            this.cbLoadFilesInit.Name = "cbLoadFilesInit";
            this.cbLoadFilesInit.Size = new System.Drawing.Size(131, 21);
            this.cbLoadFilesInit.TabIndex = 9;
            this.cbLoadFilesInit.Text = "Load files from old";
            this.cbLoadFilesInit.UseVisualStyleBackColor = true;
            // 
            // cbUsaMatchLogFiles
            // 
            this.cbUsaMatchLogFiles.AutoSize = true;
            this.cbUsaMatchLogFiles.Location = new System.Drawing.Point(142, 42);
            this.cbUsaMatchLogFiles.Name = "cbUsaMatchLogFiles";
            this.cbUsaMatchLogFiles.Size = new System.Drawing.Size(105, 21);
            this.cbUsaMatchLogFiles.TabIndex = 11;
            this.cbUsaMatchLogFiles.Text = "use match.log";
            this.cbUsaMatchLogFiles.UseVisualStyleBackColor = true;
            // 
            // bRelocFiles
            // 
            this.bRelocFiles.BackgroundImage = global::myApp.Properties.Resources.go_last_2_24;
            this.bRelocFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bRelocFiles.Location = new System.Drawing.Point(173, 96);
            this.bRelocFiles.Name = "bRelocFiles";
            this.bRelocFiles.Size = new System.Drawing.Size(75, 43);
            this.bRelocFiles.TabIndex = 5;
            this.bRelocFiles.UseVisualStyleBackColor = true;
            this.bRelocFiles.Click += new System.EventHandler(this.bRelocFiles_Click);
            // 
            // gbRelocSave
            // 
            this.gbRelocSave.Controls.Add(this.bReopenMatchlog);
            this.gbRelocSave.Controls.Add(this.bSaveReloc);
            this.gbRelocSave.Controls.Add(this.bDelWrkDirReloc);
            this.gbRelocSave.Controls.Add(this.bDelDirCompoOld);
            this.gbRelocSave.Enabled = false;
            this.gbRelocSave.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.gbRelocSave.Location = new System.Drawing.Point(5, 419);
            this.gbRelocSave.Margin = new System.Windows.Forms.Padding(0);
            this.gbRelocSave.Name = "gbRelocSave";
            this.gbRelocSave.Size = new System.Drawing.Size(293, 64);
            this.gbRelocSave.TabIndex = 11;
            this.gbRelocSave.TabStop = false;
            this.gbRelocSave.Text = "3. save to SC2Map/Mod";
            // 
            // bReopenMatchlog
            // 
            this.bReopenMatchlog.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.bReopenMatchlog.Location = new System.Drawing.Point(167, 27);
            this.bReopenMatchlog.Name = "bReopenMatchlog";
            this.bReopenMatchlog.Size = new System.Drawing.Size(120, 34);
            this.bReopenMatchlog.TabIndex = 6;
            this.bReopenMatchlog.Text = "reopen matchlog";
            this.bReopenMatchlog.UseVisualStyleBackColor = true;
            this.bReopenMatchlog.Click += new System.EventHandler(this.bReopenMatchlog_Click);
            // 
            // bSaveReloc
            // 
            this.bSaveReloc.BackgroundImage = global::myApp.Properties.Resources.document_save_5_24;
            this.bSaveReloc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSaveReloc.Location = new System.Drawing.Point(12, 24);
            this.bSaveReloc.Name = "bSaveReloc";
            this.bSaveReloc.Size = new System.Drawing.Size(54, 40);
            this.bSaveReloc.TabIndex = 0;
            this.bSaveReloc.UseVisualStyleBackColor = true;
            this.bSaveReloc.Click += new System.EventHandler(this.bSaveReloc_Click);
            // 
            // bDelWrkDirReloc
            // 
            this.bDelWrkDirReloc.BackgroundImage = global::myApp.Properties.Resources.edit_clear_2_24;
            this.bDelWrkDirReloc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bDelWrkDirReloc.Location = new System.Drawing.Point(72, 24);
            this.bDelWrkDirReloc.Name = "bDelWrkDirReloc";
            this.bDelWrkDirReloc.Size = new System.Drawing.Size(54, 40);
            this.bDelWrkDirReloc.TabIndex = 3;
            this.bDelWrkDirReloc.UseVisualStyleBackColor = true;
            this.bDelWrkDirReloc.Click += new System.EventHandler(this.bDelWrkDirReloc_Click);
            // 
            // bDelDirCompoOld
            // 
            this.bDelDirCompoOld.BackgroundImage = global::myApp.Properties.Resources.edit_clear_2_24;
            this.bDelDirCompoOld.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bDelDirCompoOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.bDelDirCompoOld.Location = new System.Drawing.Point(129, 24);
            this.bDelDirCompoOld.Name = "bDelDirCompoOld";
            this.bDelDirCompoOld.Size = new System.Drawing.Size(34, 40);
            this.bDelDirCompoOld.TabIndex = 4;
            this.bDelDirCompoOld.Text = "old";
            this.bDelDirCompoOld.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bDelDirCompoOld.UseVisualStyleBackColor = true;
            this.bDelDirCompoOld.Click += new System.EventHandler(this.bDelDirCompoOld_Click);
            // 
            // tcRelocOps
            // 
            this.tcRelocOps.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcRelocOps.Controls.Add(this.tabFileOps);
            this.tcRelocOps.Controls.Add(this.tabFileMove);
            this.tcRelocOps.Controls.Add(this.tabStringOps);
            this.tcRelocOps.Controls.Add(this.tabPage6);
            this.tcRelocOps.Controls.Add(this.tabPage7);
            this.tcRelocOps.Controls.Add(this.tabPage8);
            this.tcRelocOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRelocOps.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.tcRelocOps.Location = new System.Drawing.Point(0, 0);
            this.tcRelocOps.Name = "tcRelocOps";
            this.tcRelocOps.SelectedIndex = 0;
            this.tcRelocOps.Size = new System.Drawing.Size(634, 490);
            this.tcRelocOps.TabIndex = 8;
            // 
            // tabFileOps
            // 
            this.tabFileOps.Controls.Add(this.lbRelocFiles);
            this.tabFileOps.Location = new System.Drawing.Point(4, 25);
            this.tabFileOps.Name = "tabFileOps";
            this.tabFileOps.Padding = new System.Windows.Forms.Padding(3);
            this.tabFileOps.Size = new System.Drawing.Size(626, 461);
            this.tabFileOps.TabIndex = 0;
            this.tabFileOps.Text = "Files: ops done";
            this.tabFileOps.UseVisualStyleBackColor = true;
            // 
            // lbRelocFiles
            // 
            this.lbRelocFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRelocFiles.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRelocFiles.FormattingEnabled = true;
            this.lbRelocFiles.Location = new System.Drawing.Point(3, 3);
            this.lbRelocFiles.Name = "lbRelocFiles";
            this.lbRelocFiles.Size = new System.Drawing.Size(620, 455);
            this.lbRelocFiles.TabIndex = 7;
            // 
            // tabFileMove
            // 
            this.tabFileMove.Controls.Add(this.scRelocFileMatch);
            this.tabFileMove.Location = new System.Drawing.Point(4, 25);
            this.tabFileMove.Name = "tabFileMove";
            this.tabFileMove.Padding = new System.Windows.Forms.Padding(3);
            this.tabFileMove.Size = new System.Drawing.Size(626, 461);
            this.tabFileMove.TabIndex = 1;
            this.tabFileMove.Text = "Files: match/add";
            this.tabFileMove.UseVisualStyleBackColor = true;
            // 
            // scRelocFileMatch
            // 
            this.scRelocFileMatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocFileMatch.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scRelocFileMatch.IsSplitterFixed = true;
            this.scRelocFileMatch.Location = new System.Drawing.Point(3, 3);
            this.scRelocFileMatch.Name = "scRelocFileMatch";
            this.scRelocFileMatch.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocFileMatch.Panel1
            // 
            this.scRelocFileMatch.Panel1.Controls.Add(this.scRelocFileMatchLeftRight);
            // 
            // scRelocFileMatch.Panel2
            // 
            this.scRelocFileMatch.Panel2.Controls.Add(this.bRelocAddFile);
            this.scRelocFileMatch.Panel2.Controls.Add(this.bRelocMoveItems);
            this.scRelocFileMatch.Panel2.Controls.Add(this.lRelocFileMatchDescr);
            this.scRelocFileMatch.Panel2.Controls.Add(this.bRelocConvertItems);
            this.scRelocFileMatch.Panel2.Controls.Add(this.bRelocCompareItems);
            this.scRelocFileMatch.Size = new System.Drawing.Size(620, 455);
            this.scRelocFileMatch.SplitterDistance = 376;
            this.scRelocFileMatch.TabIndex = 8;
            // 
            // scRelocFileMatchLeftRight
            // 
            this.scRelocFileMatchLeftRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocFileMatchLeftRight.Location = new System.Drawing.Point(0, 0);
            this.scRelocFileMatchLeftRight.Name = "scRelocFileMatchLeftRight";
            // 
            // scRelocFileMatchLeftRight.Panel1
            // 
            this.scRelocFileMatchLeftRight.Panel1.Controls.Add(this.scRelocFileMatchLeft);
            // 
            // scRelocFileMatchLeftRight.Panel2
            // 
            this.scRelocFileMatchLeftRight.Panel2.Controls.Add(this.scRelocFileMatchRight);
            this.scRelocFileMatchLeftRight.Size = new System.Drawing.Size(620, 376);
            this.scRelocFileMatchLeftRight.SplitterDistance = 304;
            this.scRelocFileMatchLeftRight.TabIndex = 0;
            // 
            // scRelocFileMatchLeft
            // 
            this.scRelocFileMatchLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocFileMatchLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scRelocFileMatchLeft.IsSplitterFixed = true;
            this.scRelocFileMatchLeft.Location = new System.Drawing.Point(0, 0);
            this.scRelocFileMatchLeft.Name = "scRelocFileMatchLeft";
            this.scRelocFileMatchLeft.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocFileMatchLeft.Panel1
            // 
            this.scRelocFileMatchLeft.Panel1.Controls.Add(this.lRelocFileMatchNew);
            // 
            // scRelocFileMatchLeft.Panel2
            // 
            this.scRelocFileMatchLeft.Panel2.Controls.Add(this.lbRelocFilesNew);
            this.scRelocFileMatchLeft.Size = new System.Drawing.Size(304, 376);
            this.scRelocFileMatchLeft.SplitterDistance = 25;
            this.scRelocFileMatchLeft.TabIndex = 6;
            // 
            // lRelocFileMatchNew
            // 
            this.lRelocFileMatchNew.AutoSize = true;
            this.lRelocFileMatchNew.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lRelocFileMatchNew.Location = new System.Drawing.Point(5, 4);
            this.lRelocFileMatchNew.Name = "lRelocFileMatchNew";
            this.lRelocFileMatchNew.Size = new System.Drawing.Size(34, 17);
            this.lRelocFileMatchNew.TabIndex = 5;
            this.lRelocFileMatchNew.Text = "new:";
            // 
            // lbRelocFilesNew
            // 
            this.lbRelocFilesNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRelocFilesNew.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.lbRelocFilesNew.FormattingEnabled = true;
            this.lbRelocFilesNew.Location = new System.Drawing.Point(0, 0);
            this.lbRelocFilesNew.Name = "lbRelocFilesNew";
            this.lbRelocFilesNew.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbRelocFilesNew.Size = new System.Drawing.Size(304, 347);
            this.lbRelocFilesNew.TabIndex = 0;
            this.lbRelocFilesNew.SelectedIndexChanged += new System.EventHandler(this.lbRelocFilesNew_SelectedIndexChanged);
            // 
            // scRelocFileMatchRight
            // 
            this.scRelocFileMatchRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocFileMatchRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scRelocFileMatchRight.IsSplitterFixed = true;
            this.scRelocFileMatchRight.Location = new System.Drawing.Point(0, 0);
            this.scRelocFileMatchRight.Name = "scRelocFileMatchRight";
            this.scRelocFileMatchRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocFileMatchRight.Panel1
            // 
            this.scRelocFileMatchRight.Panel1.Controls.Add(this.lRelocFileMatchDiscard);
            // 
            // scRelocFileMatchRight.Panel2
            // 
            this.scRelocFileMatchRight.Panel2.Controls.Add(this.lbRelocFilesDiscarded);
            this.scRelocFileMatchRight.Size = new System.Drawing.Size(312, 376);
            this.scRelocFileMatchRight.SplitterDistance = 25;
            this.scRelocFileMatchRight.TabIndex = 7;
            // 
            // lRelocFileMatchDiscard
            // 
            this.lRelocFileMatchDiscard.AutoSize = true;
            this.lRelocFileMatchDiscard.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lRelocFileMatchDiscard.Location = new System.Drawing.Point(6, 4);
            this.lRelocFileMatchDiscard.Name = "lRelocFileMatchDiscard";
            this.lRelocFileMatchDiscard.Size = new System.Drawing.Size(66, 17);
            this.lRelocFileMatchDiscard.TabIndex = 6;
            this.lRelocFileMatchDiscard.Text = "discarded:";
            // 
            // lbRelocFilesDiscarded
            // 
            this.lbRelocFilesDiscarded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRelocFilesDiscarded.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.lbRelocFilesDiscarded.FormattingEnabled = true;
            this.lbRelocFilesDiscarded.Location = new System.Drawing.Point(0, 0);
            this.lbRelocFilesDiscarded.Name = "lbRelocFilesDiscarded";
            this.lbRelocFilesDiscarded.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbRelocFilesDiscarded.Size = new System.Drawing.Size(312, 347);
            this.lbRelocFilesDiscarded.TabIndex = 1;
            this.lbRelocFilesDiscarded.SelectedIndexChanged += new System.EventHandler(this.lbRelocFilesDiscarded_SelectedIndexChanged);
            // 
            // bRelocAddFile
            // 
            this.bRelocAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bRelocAddFile.BackgroundImage = global::myApp.Properties.Resources.list_add_2_24;
            this.bRelocAddFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bRelocAddFile.Location = new System.Drawing.Point(3, 2);
            this.bRelocAddFile.Name = "bRelocAddFile";
            this.bRelocAddFile.Size = new System.Drawing.Size(36, 31);
            this.bRelocAddFile.TabIndex = 8;
            this.bRelocAddFile.UseVisualStyleBackColor = true;
            this.bRelocAddFile.Click += new System.EventHandler(this.bRelocAddFile_Click);
            // 
            // bRelocMoveItems
            // 
            this.bRelocMoveItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRelocMoveItems.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.bRelocMoveItems.Location = new System.Drawing.Point(539, 38);
            this.bRelocMoveItems.Name = "bRelocMoveItems";
            this.bRelocMoveItems.Size = new System.Drawing.Size(75, 31);
            this.bRelocMoveItems.TabIndex = 2;
            this.bRelocMoveItems.Text = "move";
            this.bRelocMoveItems.UseVisualStyleBackColor = true;
            this.bRelocMoveItems.Click += new System.EventHandler(this.bRelocMoveItems_Click);
            // 
            // lRelocFileMatchDescr
            // 
            this.lRelocFileMatchDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lRelocFileMatchDescr.AutoSize = true;
            this.lRelocFileMatchDescr.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRelocFileMatchDescr.Location = new System.Drawing.Point(3, 37);
            this.lRelocFileMatchDescr.Name = "lRelocFileMatchDescr";
            this.lRelocFileMatchDescr.Size = new System.Drawing.Size(333, 34);
            this.lRelocFileMatchDescr.TabIndex = 7;
            this.lRelocFileMatchDescr.Text = "maybe something have been moved, renamed or converted.\r\nuse this dialog to fix th" +
    "is fast.";
            // 
            // bRelocConvertItems
            // 
            this.bRelocConvertItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bRelocConvertItems.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.bRelocConvertItems.Location = new System.Drawing.Point(539, 2);
            this.bRelocConvertItems.Name = "bRelocConvertItems";
            this.bRelocConvertItems.Size = new System.Drawing.Size(75, 31);
            this.bRelocConvertItems.TabIndex = 4;
            this.bRelocConvertItems.Text = "convert";
            this.bRelocConvertItems.UseVisualStyleBackColor = true;
            this.bRelocConvertItems.Click += new System.EventHandler(this.bRelocConvertItems_Click);
            // 
            // bRelocCompareItems
            // 
            this.bRelocCompareItems.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bRelocCompareItems.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bRelocCompareItems.Location = new System.Drawing.Point(265, 2);
            this.bRelocCompareItems.Name = "bRelocCompareItems";
            this.bRelocCompareItems.Size = new System.Drawing.Size(75, 31);
            this.bRelocCompareItems.TabIndex = 3;
            this.bRelocCompareItems.Text = "compare";
            this.bRelocCompareItems.UseVisualStyleBackColor = true;
            this.bRelocCompareItems.Click += new System.EventHandler(this.bRelocCompareItems_Click);
            // 
            // tabStringOps
            // 
            this.tabStringOps.Controls.Add(this.lbRelocStrings);
            this.tabStringOps.Location = new System.Drawing.Point(4, 25);
            this.tabStringOps.Name = "tabStringOps";
            this.tabStringOps.Padding = new System.Windows.Forms.Padding(3);
            this.tabStringOps.Size = new System.Drawing.Size(626, 461);
            this.tabStringOps.TabIndex = 2;
            this.tabStringOps.Text = "Strings: ops";
            this.tabStringOps.UseVisualStyleBackColor = true;
            // 
            // lbRelocStrings
            // 
            this.lbRelocStrings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRelocStrings.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.lbRelocStrings.FormattingEnabled = true;
            this.lbRelocStrings.Location = new System.Drawing.Point(3, 3);
            this.lbRelocStrings.Name = "lbRelocStrings";
            this.lbRelocStrings.Size = new System.Drawing.Size(620, 455);
            this.lbRelocStrings.TabIndex = 0;
            this.lbRelocStrings.DoubleClick += new System.EventHandler(this.lbRelocStrings_DoubleClick);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.scRelocStringMatchEditButton);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(626, 461);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Strings: match";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // scRelocStringMatchEditButton
            // 
            this.scRelocStringMatchEditButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocStringMatchEditButton.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scRelocStringMatchEditButton.IsSplitterFixed = true;
            this.scRelocStringMatchEditButton.Location = new System.Drawing.Point(3, 3);
            this.scRelocStringMatchEditButton.Name = "scRelocStringMatchEditButton";
            this.scRelocStringMatchEditButton.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocStringMatchEditButton.Panel1
            // 
            this.scRelocStringMatchEditButton.Panel1.Controls.Add(this.scRelocStringMatchEdits);
            // 
            // scRelocStringMatchEditButton.Panel2
            // 
            this.scRelocStringMatchEditButton.Panel2.Controls.Add(this.bRelocMatchStrings);
            this.scRelocStringMatchEditButton.Size = new System.Drawing.Size(620, 455);
            this.scRelocStringMatchEditButton.SplitterDistance = 417;
            this.scRelocStringMatchEditButton.TabIndex = 5;
            // 
            // scRelocStringMatchEdits
            // 
            this.scRelocStringMatchEdits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocStringMatchEdits.Location = new System.Drawing.Point(0, 0);
            this.scRelocStringMatchEdits.Name = "scRelocStringMatchEdits";
            this.scRelocStringMatchEdits.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocStringMatchEdits.Panel1
            // 
            this.scRelocStringMatchEdits.Panel1.Controls.Add(this.scRelocStringMatchEditNew);
            // 
            // scRelocStringMatchEdits.Panel2
            // 
            this.scRelocStringMatchEdits.Panel2.Controls.Add(this.scRelocStringMatchEditDiscard);
            this.scRelocStringMatchEdits.Size = new System.Drawing.Size(620, 417);
            this.scRelocStringMatchEdits.SplitterDistance = 194;
            this.scRelocStringMatchEdits.TabIndex = 0;
            // 
            // scRelocStringMatchEditNew
            // 
            this.scRelocStringMatchEditNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocStringMatchEditNew.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scRelocStringMatchEditNew.IsSplitterFixed = true;
            this.scRelocStringMatchEditNew.Location = new System.Drawing.Point(0, 0);
            this.scRelocStringMatchEditNew.Name = "scRelocStringMatchEditNew";
            this.scRelocStringMatchEditNew.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocStringMatchEditNew.Panel1
            // 
            this.scRelocStringMatchEditNew.Panel1.Controls.Add(this.lRelocStringMatchNew);
            // 
            // scRelocStringMatchEditNew.Panel2
            // 
            this.scRelocStringMatchEditNew.Panel2.Controls.Add(this.lbRelocStringsNew);
            this.scRelocStringMatchEditNew.Size = new System.Drawing.Size(620, 194);
            this.scRelocStringMatchEditNew.SplitterDistance = 25;
            this.scRelocStringMatchEditNew.TabIndex = 0;
            // 
            // lRelocStringMatchNew
            // 
            this.lRelocStringMatchNew.AutoSize = true;
            this.lRelocStringMatchNew.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lRelocStringMatchNew.Location = new System.Drawing.Point(3, 4);
            this.lRelocStringMatchNew.Name = "lRelocStringMatchNew";
            this.lRelocStringMatchNew.Size = new System.Drawing.Size(31, 17);
            this.lRelocStringMatchNew.TabIndex = 0;
            this.lRelocStringMatchNew.Text = "new";
            // 
            // lbRelocStringsNew
            // 
            this.lbRelocStringsNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRelocStringsNew.FormattingEnabled = true;
            this.lbRelocStringsNew.Location = new System.Drawing.Point(0, 0);
            this.lbRelocStringsNew.Name = "lbRelocStringsNew";
            this.lbRelocStringsNew.Size = new System.Drawing.Size(620, 165);
            this.lbRelocStringsNew.TabIndex = 2;
            // 
            // scRelocStringMatchEditDiscard
            // 
            this.scRelocStringMatchEditDiscard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRelocStringMatchEditDiscard.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scRelocStringMatchEditDiscard.IsSplitterFixed = true;
            this.scRelocStringMatchEditDiscard.Location = new System.Drawing.Point(0, 0);
            this.scRelocStringMatchEditDiscard.Name = "scRelocStringMatchEditDiscard";
            this.scRelocStringMatchEditDiscard.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRelocStringMatchEditDiscard.Panel1
            // 
            this.scRelocStringMatchEditDiscard.Panel1.Controls.Add(this.lRelocStringMatchDiscard);
            // 
            // scRelocStringMatchEditDiscard.Panel2
            // 
            this.scRelocStringMatchEditDiscard.Panel2.Controls.Add(this.lbRelocStringsDiscarded);
            this.scRelocStringMatchEditDiscard.Size = new System.Drawing.Size(620, 219);
            this.scRelocStringMatchEditDiscard.SplitterDistance = 25;
            this.scRelocStringMatchEditDiscard.TabIndex = 0;
            // 
            // lRelocStringMatchDiscard
            // 
            this.lRelocStringMatchDiscard.AutoSize = true;
            this.lRelocStringMatchDiscard.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lRelocStringMatchDiscard.Location = new System.Drawing.Point(3, 4);
            this.lRelocStringMatchDiscard.Name = "lRelocStringMatchDiscard";
            this.lRelocStringMatchDiscard.Size = new System.Drawing.Size(63, 17);
            this.lRelocStringMatchDiscard.TabIndex = 1;
            this.lRelocStringMatchDiscard.Text = "discarded";
            // 
            // lbRelocStringsDiscarded
            // 
            this.lbRelocStringsDiscarded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRelocStringsDiscarded.FormattingEnabled = true;
            this.lbRelocStringsDiscarded.Location = new System.Drawing.Point(0, 0);
            this.lbRelocStringsDiscarded.Name = "lbRelocStringsDiscarded";
            this.lbRelocStringsDiscarded.Size = new System.Drawing.Size(620, 190);
            this.lbRelocStringsDiscarded.TabIndex = 3;
            // 
            // bRelocMatchStrings
            // 
            this.bRelocMatchStrings.Dock = System.Windows.Forms.DockStyle.Left;
            this.bRelocMatchStrings.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.bRelocMatchStrings.Location = new System.Drawing.Point(0, 0);
            this.bRelocMatchStrings.Name = "bRelocMatchStrings";
            this.bRelocMatchStrings.Size = new System.Drawing.Size(88, 34);
            this.bRelocMatchStrings.TabIndex = 4;
            this.bRelocMatchStrings.Text = "just rename";
            this.bRelocMatchStrings.UseVisualStyleBackColor = true;
            this.bRelocMatchStrings.Click += new System.EventHandler(this.bRelocMatchStrings_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.rtbMatchLog);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(626, 461);
            this.tabPage7.TabIndex = 4;
            this.tabPage7.Text = "match.log";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // rtbMatchLog
            // 
            this.rtbMatchLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMatchLog.Location = new System.Drawing.Point(3, 3);
            this.rtbMatchLog.Name = "rtbMatchLog";
            this.rtbMatchLog.ReadOnly = true;
            this.rtbMatchLog.Size = new System.Drawing.Size(620, 455);
            this.rtbMatchLog.TabIndex = 0;
            this.rtbMatchLog.Text = "";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.rtbExtLog);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(626, 461);
            this.tabPage8.TabIndex = 5;
            this.tabPage8.Text = "ext.log";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // rtbExtLog
            // 
            this.rtbExtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbExtLog.Location = new System.Drawing.Point(3, 3);
            this.rtbExtLog.Name = "rtbExtLog";
            this.rtbExtLog.ReadOnly = true;
            this.rtbExtLog.Size = new System.Drawing.Size(620, 455);
            this.rtbExtLog.TabIndex = 0;
            this.rtbExtLog.Text = "";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.gbSettingsVLC);
            this.tabSettings.Controls.Add(this.gbSettingsUpdate);
            this.tabSettings.Controls.Add(this.gbSettingsConvert);
            this.tabSettings.Location = new System.Drawing.Point(4, 25);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(952, 496);
            this.tabSettings.TabIndex = 3;
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // gbSettingsVLC
            // 
            this.gbSettingsVLC.Controls.Add(this.bCheckVLC);
            this.gbSettingsVLC.Controls.Add(this.lVLCDir);
            this.gbSettingsVLC.Controls.Add(this.bDownloadVLC);
            this.gbSettingsVLC.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.gbSettingsVLC.Location = new System.Drawing.Point(6, 297);
            this.gbSettingsVLC.Name = "gbSettingsVLC";
            this.gbSettingsVLC.Size = new System.Drawing.Size(267, 75);
            this.gbSettingsVLC.TabIndex = 7;
            this.gbSettingsVLC.TabStop = false;
            this.gbSettingsVLC.Text = "video support via VLC";
            // 
            // bCheckVLC
            // 
            this.bCheckVLC.Location = new System.Drawing.Point(6, 39);
            this.bCheckVLC.Name = "bCheckVLC";
            this.bCheckVLC.Size = new System.Drawing.Size(86, 30);
            this.bCheckVLC.TabIndex = 5;
            this.bCheckVLC.Text = "recheck";
            this.bCheckVLC.UseVisualStyleBackColor = true;
            this.bCheckVLC.Click += new System.EventHandler(this.bCheckVLC_Click);
            // 
            // lVLCDir
            // 
            this.lVLCDir.AutoSize = true;
            this.lVLCDir.Location = new System.Drawing.Point(6, 19);
            this.lVLCDir.Name = "lVLCDir";
            this.lVLCDir.Size = new System.Drawing.Size(47, 17);
            this.lVLCDir.TabIndex = 4;
            this.lVLCDir.Text = "label21";
            // 
            // bDownloadVLC
            // 
            this.bDownloadVLC.BackgroundImage = global::myApp.Properties.Resources.vlc_32;
            this.bDownloadVLC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bDownloadVLC.Location = new System.Drawing.Point(177, 18);
            this.bDownloadVLC.Name = "bDownloadVLC";
            this.bDownloadVLC.Size = new System.Drawing.Size(84, 44);
            this.bDownloadVLC.TabIndex = 6;
            this.bDownloadVLC.Text = "get";
            this.bDownloadVLC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDownloadVLC.UseVisualStyleBackColor = true;
            this.bDownloadVLC.Click += new System.EventHandler(this.bDownloadVLC_Click);
            // 
            // gbSettingsUpdate
            // 
            this.gbSettingsUpdate.Controls.Add(this.pbUpdateDownload);
            this.gbSettingsUpdate.Controls.Add(this.cbUpdateNightly);
            this.gbSettingsUpdate.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.gbSettingsUpdate.Location = new System.Drawing.Point(279, 10);
            this.gbSettingsUpdate.Name = "gbSettingsUpdate";
            this.gbSettingsUpdate.Size = new System.Drawing.Size(431, 74);
            this.gbSettingsUpdate.TabIndex = 2;
            this.gbSettingsUpdate.TabStop = false;
            this.gbSettingsUpdate.Text = "update: download status (install starts automatically)";

            // 
            // pbUpdateDownload
            // 
            this.pbUpdateDownload.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbUpdateDownload.Location = new System.Drawing.Point(3, 20);
            this.pbUpdateDownload.Name = "pbUpdateDownload";
            this.pbUpdateDownload.Size = new System.Drawing.Size(425, 29);
            this.pbUpdateDownload.TabIndex = 2;
            // 
            // cbUpdateNightly
            // 
            this.cbUpdateNightly.AutoSize = true;
            this.cbUpdateNightly.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cbUpdateNightly.Location = new System.Drawing.Point(3, 50);
            this.cbUpdateNightly.Name = "cbUpdateNightly";
            this.cbUpdateNightly.Size = new System.Drawing.Size(425, 21);
            this.cbUpdateNightly.TabIndex = 3;
            this.cbUpdateNightly.Text = "use nightly builds for update (after restart)";
            this.cbUpdateNightly.UseVisualStyleBackColor = true;
            this.cbUpdateNightly.CheckedChanged += new System.EventHandler(this.cbUpdateNightly_CheckedChanged);
            // 
            // gbSettingsConvert
            // 
            this.gbSettingsConvert.Controls.Add(this.bSaveVideoSettings);
            this.gbSettingsConvert.Controls.Add(this.vUseStd);
            this.gbSettingsConvert.Controls.Add(this.gbSettingsConvertVideo);
            this.gbSettingsConvert.Controls.Add(this.gbSettingsConvertAudio);
            this.gbSettingsConvert.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.gbSettingsConvert.Location = new System.Drawing.Point(6, 6);
            this.gbSettingsConvert.Name = "gbSettingsConvert";
            this.gbSettingsConvert.Size = new System.Drawing.Size(267, 285);
            this.gbSettingsConvert.TabIndex = 0;
            this.gbSettingsConvert.TabStop = false;
            this.gbSettingsConvert.Text = "Converting";

            // 
            // bSaveVideoSettings
            // 
            this.bSaveVideoSettings.BackgroundImage = global::myApp.Properties.Resources.document_save_5_24;
            this.bSaveVideoSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSaveVideoSettings.Location = new System.Drawing.Point(102, 251);
            this.bSaveVideoSettings.Name = "bSaveVideoSettings";
            this.bSaveVideoSettings.Size = new System.Drawing.Size(42, 28);
            this.bSaveVideoSettings.TabIndex = 1;
            this.bSaveVideoSettings.UseVisualStyleBackColor = true;
            this.bSaveVideoSettings.Click += new System.EventHandler(this.bSaveVideoSettings_Click);
            // 
            // vUseStd
            // 
            this.vUseStd.AutoSize = true;
            this.vUseStd.Location = new System.Drawing.Point(15, 19);
            this.vUseStd.Name = "vUseStd";
            this.vUseStd.Size = new System.Drawing.Size(152, 21);
            this.vUseStd.TabIndex = 1;
            this.vUseStd.Text = "anytime use standard:";
            this.vUseStd.UseVisualStyleBackColor = true;
            this.vUseStd.CheckStateChanged += new System.EventHandler(this.vUseStd_CheckStateChanged);


            // 
            // gbSettingsConvertVideo
            // 
            this.gbSettingsConvertVideo.Controls.Add(this.lDescrUsingFilter);
            this.gbSettingsConvertVideo.Controls.Add(this.lSettingsConvertkbps);
            this.gbSettingsConvertVideo.Controls.Add(this.lDescrFilter);
            this.gbSettingsConvertVideo.Controls.Add(this.lDescrBitrate);
            this.gbSettingsConvertVideo.Controls.Add(this.vFilter);
            this.gbSettingsConvertVideo.Controls.Add(this.vBitrate);
            this.gbSettingsConvertVideo.Controls.Add(this.vFPS);
            this.gbSettingsConvertVideo.Controls.Add(this.lDescrFPS);
            this.gbSettingsConvertVideo.Location = new System.Drawing.Point(6, 121);
            this.gbSettingsConvertVideo.Name = "gbSettingsConvertVideo";
            this.gbSettingsConvertVideo.Size = new System.Drawing.Size(251, 126);
            this.gbSettingsConvertVideo.TabIndex = 2;
            this.gbSettingsConvertVideo.TabStop = false;
            this.gbSettingsConvertVideo.Text = "Video";

            // 
            // lDescrUsingFilter
            // 
            this.lDescrUsingFilter.AutoSize = true;
            this.lDescrUsingFilter.Location = new System.Drawing.Point(56, 101);
            this.lDescrUsingFilter.Name = "lDescrUsingFilter";
            this.lDescrUsingFilter.Size = new System.Drawing.Size(189, 17);
            this.lDescrUsingFilter.TabIndex = 1;
            this.lDescrUsingFilter.Text = "use \"kerndeint\" for deinterlacing";
            // 
            // lSettingsConvertkbps
            // 
            this.lSettingsConvertkbps.AutoSize = true;
            this.lSettingsConvertkbps.Location = new System.Drawing.Point(168, 49);
            this.lSettingsConvertkbps.Name = "lSettingsConvertkbps";
            this.lSettingsConvertkbps.Size = new System.Drawing.Size(34, 17);
            this.lSettingsConvertkbps.TabIndex = 1;
            this.lSettingsConvertkbps.Text = "kbps";
            // 
            // lDescrFilter
            // 
            this.lDescrFilter.AutoSize = true;
            this.lDescrFilter.Location = new System.Drawing.Point(57, 77);
            this.lDescrFilter.Name = "lDescrFilter";
            this.lDescrFilter.Size = new System.Drawing.Size(37, 17);
            this.lDescrFilter.TabIndex = 1;
            this.lDescrFilter.Text = "filter:";
            // 
            // lDescrBitrate
            // 
            this.lDescrBitrate.AutoSize = true;
            this.lDescrBitrate.Location = new System.Drawing.Point(46, 49);
            this.lDescrBitrate.Name = "lDescrBitrate";
            this.lDescrBitrate.Size = new System.Drawing.Size(48, 17);
            this.lDescrBitrate.TabIndex = 1;
            this.lDescrBitrate.Text = "bitrate:";
            // 
            // vFilter
            // 
            this.vFilter.Location = new System.Drawing.Point(100, 74);
            this.vFilter.Name = "vFilter";
            this.vFilter.Size = new System.Drawing.Size(109, 24);
            this.vFilter.TabIndex = 1;
            this.vFilter.TextChanged += new System.EventHandler(this.vFilter_TextChanged);

            // 
            // vBitrate
            // 
            this.vBitrate.Location = new System.Drawing.Point(100, 47);
            this.vBitrate.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.vBitrate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vBitrate.Name = "vBitrate";
            this.vBitrate.Size = new System.Drawing.Size(62, 24);
            this.vBitrate.TabIndex = 1;
            this.vBitrate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vBitrate.ValueChanged += new System.EventHandler(this.vBitrate_ValueChanged);
            // 
            // vFPS
            // 
            this.vFPS.Location = new System.Drawing.Point(100, 19);
            this.vFPS.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.vFPS.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.vFPS.Name = "vFPS";
            this.vFPS.Size = new System.Drawing.Size(44, 24);
            this.vFPS.TabIndex = 1;
            this.vFPS.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.vFPS.ValueChanged += new System.EventHandler(this.vFPS_ValueChanged);
            // 
            // lDescrFPS
            // 
            this.lDescrFPS.AutoSize = true;
            this.lDescrFPS.Location = new System.Drawing.Point(58, 21);
            this.lDescrFPS.Name = "lDescrFPS";
            this.lDescrFPS.Size = new System.Drawing.Size(28, 17);
            this.lDescrFPS.TabIndex = 1;
            this.lDescrFPS.Text = "fps:";



            // 
            // gbSettingsConvertAudio
            // 
            this.gbSettingsConvertAudio.Controls.Add(this.lSettingsConvertkHz);
            this.gbSettingsConvertAudio.Controls.Add(this.lDescrSamplingRate);
            this.gbSettingsConvertAudio.Controls.Add(this.vSamplingRate);
            this.gbSettingsConvertAudio.Controls.Add(this.lDescrChannels);
            this.gbSettingsConvertAudio.Controls.Add(this.vChannels);
            this.gbSettingsConvertAudio.Location = new System.Drawing.Point(6, 37);
            this.gbSettingsConvertAudio.Name = "gbSettingsConvertAudio";
            this.gbSettingsConvertAudio.Size = new System.Drawing.Size(251, 78);
            this.gbSettingsConvertAudio.TabIndex = 1;
            this.gbSettingsConvertAudio.TabStop = false;
            this.gbSettingsConvertAudio.Text = "Audio";
            // 
            // lSettingsConvertkHz
            // 
            this.lSettingsConvertkHz.AutoSize = true;
            this.lSettingsConvertkHz.Location = new System.Drawing.Point(150, 54);
            this.lSettingsConvertkHz.Name = "lSettingsConvertkHz";
            this.lSettingsConvertkHz.Size = new System.Drawing.Size(29, 17);
            this.lSettingsConvertkHz.TabIndex = 1;
            this.lSettingsConvertkHz.Text = "kHz";
            // 
            // lDescrSamplingRate
            // 
            this.lDescrSamplingRate.AutoSize = true;
            this.lDescrSamplingRate.Location = new System.Drawing.Point(6, 54);
            this.lDescrSamplingRate.Name = "lDescrSamplingRate";
            this.lDescrSamplingRate.Size = new System.Drawing.Size(88, 17);
            this.lDescrSamplingRate.TabIndex = 1;
            this.lDescrSamplingRate.Text = "sampling rate:";
            // 
            // vSamplingRate
            // 
            this.vSamplingRate.Location = new System.Drawing.Point(100, 52);
            this.vSamplingRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.vSamplingRate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vSamplingRate.Name = "vSamplingRate";
            this.vSamplingRate.Size = new System.Drawing.Size(44, 24);
            this.vSamplingRate.TabIndex = 1;
            this.vSamplingRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.vSamplingRate.ValueChanged += new System.EventHandler(this.vSamplingRate_ValueChanged);
            // 
            // lDescrChannels
            // 
            this.lDescrChannels.AutoSize = true;
            this.lDescrChannels.Location = new System.Drawing.Point(33, 25);
            this.lDescrChannels.Name = "lDescrChannels";
            this.lDescrChannels.Size = new System.Drawing.Size(61, 17);
            this.lDescrChannels.TabIndex = 1;
            this.lDescrChannels.Text = "channels:";
            // 
            // vChannels
            // 
            this.vChannels.Location = new System.Drawing.Point(100, 23);
            this.vChannels.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.vChannels.Name = "vChannels";
            this.vChannels.Size = new System.Drawing.Size(44, 24);
            this.vChannels.TabIndex = 1;
            this.vChannels.ValueChanged += new System.EventHandler(this.vChannels_ValueChanged);

            // 
            // tabSuppFormats
            // 
            this.tabSuppFormats.Controls.Add(this.rtbFormats);
            this.tabSuppFormats.Location = new System.Drawing.Point(4, 25);
            this.tabSuppFormats.Name = "tabSuppFormats";
            this.tabSuppFormats.Padding = new System.Windows.Forms.Padding(3);
            this.tabSuppFormats.Size = new System.Drawing.Size(952, 496);
            this.tabSuppFormats.TabIndex = 2;
            this.tabSuppFormats.Text = "(formats)";
            this.tabSuppFormats.UseVisualStyleBackColor = true;
            // 
            // rtbFormats
            // 
            this.rtbFormats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbFormats.Enabled = false;
            this.rtbFormats.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.rtbFormats.Location = new System.Drawing.Point(3, 3);
            this.rtbFormats.Name = "rtbFormats";
            this.rtbFormats.Size = new System.Drawing.Size(946, 490);
            this.rtbFormats.TabIndex = 0;
            this.rtbFormats.Text = "supported input formats for drop are:\n\n   ogg wav mp3\n\n   jpg png tga dds bmp g" +
    "if\n \n   ogv avi smk mpg (y4m w/o audio)";
            // 
            // tabErrContact
            // 
            this.tabErrContact.Controls.Add(this.scError);
            this.tabErrContact.Location = new System.Drawing.Point(4, 25);
            this.tabErrContact.Name = "tabErrContact";
            this.tabErrContact.Padding = new System.Windows.Forms.Padding(3);
            this.tabErrContact.Size = new System.Drawing.Size(952, 496);
            this.tabErrContact.TabIndex = 4;
            this.tabErrContact.Text = "errorpage/contact";
            this.tabErrContact.UseVisualStyleBackColor = true;
            // 
            // scError
            // 
            this.scError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scError.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scError.IsSplitterFixed = true;
            this.scError.Location = new System.Drawing.Point(3, 3);
            this.scError.Name = "scError";
            this.scError.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scError.Panel1
            // 
            this.scError.Panel1.Controls.Add(this.rtbErrors);
            // 
            // scError.Panel2
            // 
            this.scError.Panel2.Controls.Add(this.lErrPgDescr);
            this.scError.Panel2.Controls.Add(this.bSendError);
            this.scError.Size = new System.Drawing.Size(946, 490);
            this.scError.SplitterDistance = 453;
            this.scError.TabIndex = 1;
            // 
            // rtbErrors
            // 
            this.rtbErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbErrors.Location = new System.Drawing.Point(0, 0);
            this.rtbErrors.Name = "rtbErrors";
            this.rtbErrors.Size = new System.Drawing.Size(946, 453);
            this.rtbErrors.TabIndex = 0;
            this.rtbErrors.Text = "";
            // 
            // lErrPgDescr
            // 
            this.lErrPgDescr.AutoSize = true;
            this.lErrPgDescr.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.lErrPgDescr.Location = new System.Drawing.Point(90, 8);
            this.lErrPgDescr.Name = "lErrPgDescr";
            this.lErrPgDescr.Size = new System.Drawing.Size(236, 17);
            this.lErrPgDescr.TabIndex = 2;
            this.lErrPgDescr.Text = "You can also use this form to contact me.";
            // 
            // bSendError
            // 
            this.bSendError.BackgroundImage = global::myApp.Properties.Resources.document_send_24;
            this.bSendError.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bSendError.Dock = System.Windows.Forms.DockStyle.Left;
            this.bSendError.Location = new System.Drawing.Point(0, 0);
            this.bSendError.Name = "bSendError";
            this.bSendError.Size = new System.Drawing.Size(74, 33);
            this.bSendError.TabIndex = 0;
            this.bSendError.UseVisualStyleBackColor = true;
            this.bSendError.Click += new System.EventHandler(this.bSendError_Click);
            // 
            // updateController1
            // 
            this.updateController1.applicationLocation = "";
            this.updateController1.autoCloseHostApplication = true;
            this.updateController1.Language = updateSystemDotNet.Languages.en;
            this.updateController1.projectId = "00000000-0000-0000-0000-000000000000";
            this.updateController1.proxyPassword = null;
            this.updateController1.proxyUrl = null;
            this.updateController1.proxyUsername = null;
            this.updateController1.publicKey = resources.GetString("updateController1.publicKey");
            this.updateController1.releaseFilter.checkForAlpha = false;
            this.updateController1.releaseFilter.checkForBeta = true;
            this.updateController1.releaseFilter.checkForFinal = true;
            this.updateController1.releaseInfo.Step = 2;
            this.updateController1.releaseInfo.Type = updateSystemDotNet.releaseTypes.Final;
            this.updateController1.releaseInfo.Version = "1.0.9.10";

            this.updateController1.requestElevation = true;
            this.updateController1.restartApplication = true;
            this.updateController1.updateUrl = "https://updates.example/files/sc2/translate/";
            this.updateController1.checkForUpdatesCompleted += new updateSystemDotNet.checkForUpdatesCompletedEventHandler(this.upctrlMain_checkForUpdatesCompleted);
            this.updateController1.downloadUpdatesCompleted += new updateSystemDotNet.downloadUpdatesCompletedEventHandler(this.upctrlMain_downloadUpdatesCompleted);
            this.updateController1.downloadUpdatesProgressChanged += new updateSystemDotNet.downloadUpdatesProgressChangedEventHandler(this.upctrlMain_downloadUpdatesProgressChanged);

            this.updateController1.updateFound += new updateSystemDotNet.updateFoundEventHandler(this.updateController1_updateFound);
            // 
            // fMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 525);
            this.Controls.Add(this.tcOperations);
            this.MinimumSize = new System.Drawing.Size(938, 532);
            this.Name = "fMain";
            this.Text = "sc2-translate beta 1.0.9.10";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.tcOperations.ResumeLayout(false);
            this.tabLoc.ResumeLayout(false);
            this.scLocLoadOps.Panel1.ResumeLayout(false);
            this.scLocLoadOps.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocLoadOps)).EndInit();
            this.scLocLoadOps.ResumeLayout(false);
            this.scLocLoad.Panel1.ResumeLayout(false);
            this.scLocLoad.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocLoad)).EndInit();
            this.scLocLoad.ResumeLayout(false);
            this.scLocLoadRight.Panel1.ResumeLayout(false);
            this.scLocLoadRight.Panel1.PerformLayout();
            this.scLocLoadRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocLoadRight)).EndInit();
            this.scLocLoadRight.ResumeLayout(false);
            this.scLocLeftRight.Panel1.ResumeLayout(false);
            this.scLocLeftRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocLeftRight)).EndInit();
            this.scLocLeftRight.ResumeLayout(false);
            this.scLocTree.Panel1.ResumeLayout(false);
            this.scLocTree.Panel2.ResumeLayout(false);
            this.scLocTree.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocTree)).EndInit();
            this.scLocTree.ResumeLayout(false);
            this.tcLoc.ResumeLayout(false);
            this.tabini.ResumeLayout(false);
            this.scLocIni.Panel1.ResumeLayout(false);
            this.scLocIni.Panel2.ResumeLayout(false);
            this.scLocIni.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scLocIni)).EndInit();
            this.scLocIni.ResumeLayout(false);
            this.tabiniview.ResumeLayout(false);
            this.scLocIniViewMain.Panel1.ResumeLayout(false);
            this.scLocIniViewMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocIniViewMain)).EndInit();
            this.scLocIniViewMain.ResumeLayout(false);
            this.scLocIniViewEditFields.Panel1.ResumeLayout(false);
            this.scLocIniViewEditFields.Panel1.PerformLayout();
            this.scLocIniViewEditFields.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocIniViewEditFields)).EndInit();
            this.scLocIniViewEditFields.ResumeLayout(false);
            this.scLocIniViewRTBs.Panel1.ResumeLayout(false);
            this.scLocIniViewRTBs.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocIniViewRTBs)).EndInit();
            this.scLocIniViewRTBs.ResumeLayout(false);
            this.tabxml.ResumeLayout(false);
            this.scLocXML.Panel1.ResumeLayout(false);
            this.scLocXML.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocXML)).EndInit();
            this.scLocXML.ResumeLayout(false);
            this.tabtga.ResumeLayout(false);
            this.tabtga.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLocPreviewImage)).EndInit();
            this.tabmusic.ResumeLayout(false);
            this.tabmusic.PerformLayout();
            this.tabvid.ResumeLayout(false);
            this.scLocVideoPreview.Panel1.ResumeLayout(false);
            this.scLocVideoPreview.Panel1.PerformLayout();
            this.scLocVideoPreview.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scLocVideoPreview)).EndInit();
            this.scLocVideoPreview.ResumeLayout(false);
            this.pLocPreViewVideo.ResumeLayout(false);
            this.pLocPreViewVideo.PerformLayout();
            this.tabdefault.ResumeLayout(false);
            this.tabdefault.PerformLayout();
            this.tabReloc.ResumeLayout(false);
            this.scReloc.Panel1.ResumeLayout(false);
            this.scReloc.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scReloc)).EndInit();
            this.scReloc.ResumeLayout(false);
            this.gbRelocLoading.ResumeLayout(false);
            this.gbRelocLoading.PerformLayout();
            this.gbRelocWork.ResumeLayout(false);
            this.gbRelocWorkStrings.ResumeLayout(false);
            this.gbRelocWorkStrings.PerformLayout();
            this.gbRelocWorkFiles.ResumeLayout(false);
            this.gbRelocWorkFiles.PerformLayout();
            this.gbRelocSave.ResumeLayout(false);
            this.tcRelocOps.ResumeLayout(false);
            this.tabFileOps.ResumeLayout(false);
            this.tabFileMove.ResumeLayout(false);
            this.scRelocFileMatch.Panel1.ResumeLayout(false);
            this.scRelocFileMatch.Panel2.ResumeLayout(false);
            this.scRelocFileMatch.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatch)).EndInit();
            this.scRelocFileMatch.ResumeLayout(false);
            this.scRelocFileMatchLeftRight.Panel1.ResumeLayout(false);
            this.scRelocFileMatchLeftRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatchLeftRight)).EndInit();
            this.scRelocFileMatchLeftRight.ResumeLayout(false);
            this.scRelocFileMatchLeft.Panel1.ResumeLayout(false);
            this.scRelocFileMatchLeft.Panel1.PerformLayout();
            this.scRelocFileMatchLeft.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatchLeft)).EndInit();
            this.scRelocFileMatchLeft.ResumeLayout(false);
            this.scRelocFileMatchRight.Panel1.ResumeLayout(false);
            this.scRelocFileMatchRight.Panel1.PerformLayout();
            this.scRelocFileMatchRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocFileMatchRight)).EndInit();
            this.scRelocFileMatchRight.ResumeLayout(false);
            this.tabStringOps.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.scRelocStringMatchEditButton.Panel1.ResumeLayout(false);
            this.scRelocStringMatchEditButton.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEditButton)).EndInit();
            this.scRelocStringMatchEditButton.ResumeLayout(false);
            this.scRelocStringMatchEdits.Panel1.ResumeLayout(false);
            this.scRelocStringMatchEdits.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEdits)).EndInit();
            this.scRelocStringMatchEdits.ResumeLayout(false);
            this.scRelocStringMatchEditNew.Panel1.ResumeLayout(false);
            this.scRelocStringMatchEditNew.Panel1.PerformLayout();
            this.scRelocStringMatchEditNew.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEditNew)).EndInit();
            this.scRelocStringMatchEditNew.ResumeLayout(false);
            this.scRelocStringMatchEditDiscard.Panel1.ResumeLayout(false);
            this.scRelocStringMatchEditDiscard.Panel1.PerformLayout();
            this.scRelocStringMatchEditDiscard.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scRelocStringMatchEditDiscard)).EndInit();
            this.scRelocStringMatchEditDiscard.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.gbSettingsVLC.ResumeLayout(false);
            this.gbSettingsVLC.PerformLayout();
            this.gbSettingsUpdate.ResumeLayout(false);
            this.gbSettingsUpdate.PerformLayout();
            this.gbSettingsConvert.ResumeLayout(false);
            this.gbSettingsConvert.PerformLayout();
            this.gbSettingsConvertVideo.ResumeLayout(false);
            this.gbSettingsConvertVideo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vBitrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vFPS)).EndInit();
            this.gbSettingsConvertAudio.ResumeLayout(false);
            this.gbSettingsConvertAudio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vSamplingRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vChannels)).EndInit();
            this.tabSuppFormats.ResumeLayout(false);
            this.tabErrContact.ResumeLayout(false);
            this.scError.Panel1.ResumeLayout(false);
            this.scError.Panel2.ResumeLayout(false);
            this.scError.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scError)).EndInit();
            this.scError.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tbLocLoad;
        private System.Windows.Forms.TabControl tcOperations;
        private System.Windows.Forms.TabPage tabLoc;
        private System.Windows.Forms.TabPage tabReloc;
        private System.Windows.Forms.SplitContainer scLocLoadOps;
        private System.Windows.Forms.SplitContainer scLocLoad;
        private System.Windows.Forms.Button bLocLoad;
        private System.Windows.Forms.SplitContainer scLocLoadRight;
        private System.Windows.Forms.Button bLocDelWrkDir;
        private System.Windows.Forms.Button bLocSave;
        private System.Windows.Forms.SplitContainer scLocLeftRight;
        private System.Windows.Forms.SplitContainer scLocTree;
        private System.Windows.Forms.CheckBox cbLocShowAll;
        private System.Windows.Forms.ComboBox cbLocLang;
        private System.Windows.Forms.TreeView tvLocFileTree;
        private System.Windows.Forms.TabControl tcLoc;
        private System.Windows.Forms.TabPage tabini;
        private System.Windows.Forms.SplitContainer scLocIni;
        private System.Windows.Forms.ListBox lbLocIniFileList;
        private System.Windows.Forms.Label lLocSortProgress;
        private System.Windows.Forms.Button bLocSortByTrigger;
        private System.Windows.Forms.Button bLocSaveIni;
        private System.Windows.Forms.TabPage tabiniview;
        private System.Windows.Forms.SplitContainer scLocIniViewMain;
        private System.Windows.Forms.SplitContainer scLocIniViewEditFields;
        private System.Windows.Forms.TextBox tbLocKey;
        private System.Windows.Forms.SplitContainer scLocIniViewRTBs;
        private System.Windows.Forms.RichTextBox rtbLocEdit;
        private System.Windows.Forms.RichTextBox rtbLocPreview;
        private System.Windows.Forms.Button bLocFwd;
        private System.Windows.Forms.Button bLocRew;
        private System.Windows.Forms.Button bLocSaveIniView;
        private System.Windows.Forms.TabPage tabxml;
        private System.Windows.Forms.SplitContainer scLocXML;
        private System.Windows.Forms.RichTextBox rtbLocXML;
        private System.Windows.Forms.Button bLocSaveXML;
        private System.Windows.Forms.TabPage tabtga;
        private System.Windows.Forms.PictureBox pbLocPreviewImage;
        private System.Windows.Forms.Label lLocPicExt;
        private System.Windows.Forms.Label lLocDropImage;
        private System.Windows.Forms.TabPage tabmusic;
        private System.Windows.Forms.Label lLocMusicExt;
        private System.Windows.Forms.Label lLocDropMusic;
        private System.Windows.Forms.Button bLocPlayMusic;
        private System.Windows.Forms.Button bLocStopMusic;
        private System.Windows.Forms.TabPage tabvid;
        private System.Windows.Forms.SplitContainer scLocVideoPreview;
        private System.Windows.Forms.Panel pLocPreViewVideo;
        private System.Windows.Forms.Label lLocVideoDescr;
        private System.Windows.Forms.Button bLocVideoPreView;
        private System.Windows.Forms.Label lLocVideoVLCstat;
        private System.Windows.Forms.TabPage tabdefault;
        private System.Windows.Forms.Label lLocUnsupported;
        private System.Windows.Forms.Button bLocalizeVideoStop;
        private System.Windows.Forms.SplitContainer scReloc;
        private System.Windows.Forms.GroupBox gbRelocLoading;
        private System.Windows.Forms.TextBox tbLoadNew;
        private System.Windows.Forms.TextBox tbLoadOld;
        private System.Windows.Forms.GroupBox gbRelocWork;
        private System.Windows.Forms.Button bRelocFiles;
        private System.Windows.Forms.GroupBox gbRelocSave;
        private System.Windows.Forms.GroupBox gbRelocWorkFiles;
        private System.Windows.Forms.CheckedListBox clbRelocFileTypes;
        private System.Windows.Forms.CheckBox cbLoadFilesInit;
        private System.Windows.Forms.CheckBox cbUsaMatchLogFiles;
        private System.Windows.Forms.GroupBox gbRelocWorkStrings;
        private System.Windows.Forms.ComboBox cbRelocLang;
        private System.Windows.Forms.Button bRelocStrings;
        private System.Windows.Forms.CheckBox cbUseMatchLogStrings;
        private System.Windows.Forms.CheckBox cbLoadStringsInit;
        private System.Windows.Forms.Button bLoadToRelocalize;
        private System.Windows.Forms.Button bSaveReloc;
        private System.Windows.Forms.Button bDelWrkDirReloc;
        private System.Windows.Forms.Button bDelDirCompoOld;
        private System.Windows.Forms.Button bReopenMatchlog;
        private System.Windows.Forms.TabControl tcRelocOps;
        private System.Windows.Forms.TabPage tabFileOps;
        private System.Windows.Forms.ListBox lbRelocFiles;
        private System.Windows.Forms.TabPage tabFileMove;
        private System.Windows.Forms.SplitContainer scRelocFileMatch;
        private System.Windows.Forms.SplitContainer scRelocFileMatchLeftRight;
        private System.Windows.Forms.SplitContainer scRelocFileMatchLeft;
        private System.Windows.Forms.Label lRelocFileMatchNew;
        private System.Windows.Forms.ListBox lbRelocFilesNew;
        private System.Windows.Forms.SplitContainer scRelocFileMatchRight;
        private System.Windows.Forms.Label lRelocFileMatchDiscard;
        private System.Windows.Forms.ListBox lbRelocFilesDiscarded;
        private System.Windows.Forms.Button bRelocAddFile;
        private System.Windows.Forms.Button bRelocMoveItems;
        private System.Windows.Forms.Label lRelocFileMatchDescr;
        private System.Windows.Forms.Button bRelocConvertItems;
        private System.Windows.Forms.Button bRelocCompareItems;
        private System.Windows.Forms.TabPage tabStringOps;
        private System.Windows.Forms.ListBox lbRelocStrings;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.SplitContainer scRelocStringMatchEditButton;
        private System.Windows.Forms.SplitContainer scRelocStringMatchEdits;
        private System.Windows.Forms.SplitContainer scRelocStringMatchEditNew;
        private System.Windows.Forms.Label lRelocStringMatchNew;
        private System.Windows.Forms.ListBox lbRelocStringsNew;
        private System.Windows.Forms.SplitContainer scRelocStringMatchEditDiscard;
        private System.Windows.Forms.Label lRelocStringMatchDiscard;
        private System.Windows.Forms.ListBox lbRelocStringsDiscarded;
        private System.Windows.Forms.Button bRelocMatchStrings;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.RichTextBox rtbMatchLog;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.RichTextBox rtbExtLog;
        private System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.GroupBox gbSettingsUpdate;
        private System.Windows.Forms.GroupBox gbSettingsConvert;
        private System.Windows.Forms.Button bSaveVideoSettings;
        private System.Windows.Forms.CheckBox vUseStd;
        private System.Windows.Forms.GroupBox gbSettingsConvertVideo;
        private System.Windows.Forms.Label lDescrUsingFilter;
        private System.Windows.Forms.Label lSettingsConvertkbps;
        private System.Windows.Forms.Label lDescrFilter;
        private System.Windows.Forms.Label lDescrBitrate;
        private System.Windows.Forms.TextBox vFilter;
        private System.Windows.Forms.NumericUpDown vBitrate;
        private System.Windows.Forms.NumericUpDown vFPS;
        private System.Windows.Forms.Label lDescrFPS;
        private System.Windows.Forms.GroupBox gbSettingsConvertAudio;
        private System.Windows.Forms.Label lSettingsConvertkHz;
        private System.Windows.Forms.Label lDescrSamplingRate;
        private System.Windows.Forms.NumericUpDown vSamplingRate;
        private System.Windows.Forms.Label lDescrChannels;
        private System.Windows.Forms.NumericUpDown vChannels;
        private System.Windows.Forms.TabPage tabSuppFormats;
        private System.Windows.Forms.RichTextBox rtbFormats;
        private System.Windows.Forms.GroupBox gbSettingsVLC;
        private System.Windows.Forms.Button bCheckVLC;
        private System.Windows.Forms.Label lVLCDir;
        private System.Windows.Forms.Button bDownloadVLC;
        private System.Windows.Forms.ProgressBar pbUpdateDownload;
        private System.Windows.Forms.CheckBox cbUpdateNightly;
        private System.Windows.Forms.TabPage tabErrContact;
        private System.Windows.Forms.SplitContainer scError;
        private System.Windows.Forms.RichTextBox rtbErrors;
        private System.Windows.Forms.Button bSendError;
        private System.Windows.Forms.Label lErrPgDescr;
        private updateSystemDotNet.updateController updateController1;
    }
}
