namespace myApp {
	partial class fMain {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
this.components = new System.ComponentModel.Container();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
this.not = new System.Windows.Forms.NotifyIcon(this.components);
this.cmsNot = new System.Windows.Forms.ContextMenu();
this.cmnCreateCMPQInd = new System.Windows.Forms.MenuItem();
this.cmnSelectMPQFile = new System.Windows.Forms.MenuItem();
this.label8 = new System.Windows.Forms.Label();
this.tcOperations = new System.Windows.Forms.TabControl();
this.tabRelocStrings = new System.Windows.Forms.TabPage();
this.label21 = new System.Windows.Forms.Label();
this.rtbMatchLog = new System.Windows.Forms.RichTextBox();
this.gbRelocWork = new System.Windows.Forms.GroupBox();
this.rtbErrors = new System.Windows.Forms.RichTextBox();
this.rtbExtLog = new System.Windows.Forms.RichTextBox();
this.label20 = new System.Windows.Forms.Label();
this.label19 = new System.Windows.Forms.Label();
this.lbRelocFilesDiscarded = new System.Windows.Forms.ListBox();
this.lbRelocFilesNew = new System.Windows.Forms.ListBox();
this.bRelocAddFile = new System.Windows.Forms.Button();
this.lbRelocStringsDiscarded = new System.Windows.Forms.ListBox();
this.bRelocCompareItems = new System.Windows.Forms.Button();
this.label13 = new System.Windows.Forms.Label();
this.lbRelocStringsNew = new System.Windows.Forms.ListBox();
this.label22 = new System.Windows.Forms.Label();
this.bRelocConvertItems = new System.Windows.Forms.Button();
this.bRelocMoveItems = new System.Windows.Forms.Button();
this.bRelocMatchStrings = new System.Windows.Forms.Button();
this.bRelocFiles = new System.Windows.Forms.Button();
this.bRelocStrings = new System.Windows.Forms.Button();
this.lbRelocFiles = new System.Windows.Forms.ListBox();
this.label16 = new System.Windows.Forms.Label();
this.cbRelocLang = new System.Windows.Forms.ComboBox();
this.label11 = new System.Windows.Forms.Label();
this.lbRelocStrings = new System.Windows.Forms.ListBox();
this.tabMPQCreat = new System.Windows.Forms.TabPage();
this.groupBox1 = new System.Windows.Forms.GroupBox();
this.dirFileMPQ = new myApp.customComp.DirectoryFile();
this.bCreateMPQ = new System.Windows.Forms.Button();
this.cbOpenDir = new System.Windows.Forms.CheckBox();
this.label1 = new System.Windows.Forms.Label();
this.tabSettings = new System.Windows.Forms.TabPage();
this.gbUpdate = new System.Windows.Forms.GroupBox();
this.bUpdateNow = new System.Windows.Forms.Button();
this.pbUpdateDownload = new System.Windows.Forms.ProgressBar();
this.gbSettings = new System.Windows.Forms.GroupBox();
this.customKeyPressEventBox4 = new myApp.customComp.CustomKeyPressEventBox();
this.chbCheckUpdateEveryStart = new System.Windows.Forms.CheckBox();
this.label23 = new System.Windows.Forms.Label();
this.label10 = new System.Windows.Forms.Label();
this.tabFileExtractor = new System.Windows.Forms.TabPage();
this.gbExtracAndReInsert = new System.Windows.Forms.GroupBox();
this.bDelDirExtract = new System.Windows.Forms.Button();
this.bReInsertExtraOld = new System.Windows.Forms.Button();
this.tbLoadOld = new System.Windows.Forms.TextBox();
this.gbConvertinToLoadableFile = new System.Windows.Forms.GroupBox();
this.bLocDelWrkDir = new System.Windows.Forms.Button();
this.cbUsaMatchLogFiles = new System.Windows.Forms.CheckBox();
this.cbUseMatchLogStrings = new System.Windows.Forms.CheckBox();
this.bDelWrkDirReloc = new System.Windows.Forms.Button();
this.bLocSave = new System.Windows.Forms.Button();
this.bReopenMatchlog = new System.Windows.Forms.Button();
this.tbLoadNew = new System.Windows.Forms.TextBox();
this.bLocLoad = new System.Windows.Forms.Button();
this.updateController1 = new updateSystemDotNet.updateController(this.components);
this.updateCMS = new System.Windows.Forms.ContextMenu();
this.nSearchforUpdates = new System.Windows.Forms.MenuItem();
this.nVisitHomepage = new System.Windows.Forms.MenuItem();
this.cbLoadFilesInit = new System.Windows.Forms.CheckBox();
this.cbLoadStringsInit = new System.Windows.Forms.CheckBox();
this.clbRelocFileTypes = new System.Windows.Forms.CheckedListBox();
this.gbRelocSave = new System.Windows.Forms.GroupBox();
this.bDelDirCompoOld = new System.Windows.Forms.Button();
this.bSaveReloc = new System.Windows.Forms.Button();
this.cbOpenDirSaveReloc = new System.Windows.Forms.CheckBox();
this.tcOperations.SuspendLayout();
this.tabRelocStrings.SuspendLayout();
this.gbRelocWork.SuspendLayout();
this.tabMPQCreat.SuspendLayout();
this.groupBox1.SuspendLayout();
this.tabSettings.SuspendLayout();
this.gbUpdate.SuspendLayout();
this.gbSettings.SuspendLayout();
this.tabFileExtractor.SuspendLayout();
this.gbExtracAndReInsert.SuspendLayout();
this.gbConvertinToLoadableFile.SuspendLayout();
this.gbRelocSave.SuspendLayout();
this.SuspendLayout();
// 
// not
// 
this.not.ContextMenu = this.cmsNot;
this.not.Icon = ((System.Drawing.Icon)(resources.GetObject("not.Icon")));
this.not.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.fMain_mnNotDoubleClick);
this.not.BalloonTipClosed += new System.EventHandler(this.fMain_BalloonTipClosed);
this.not.BalloonTipClicked += new System.EventHandler(this.fMain_BalloonHintClick);
// 
// cmsNot
// 
this.cmsNot.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
this.cmnCreateCMPQInd,
this.cmnSelectMPQFile});
// 
// cmnCreateCMPQInd
// 
this.cmnCreateCMPQInd.Checked = true;
this.cmnCreateCMPQInd.Index = 0;
this.cmnCreateCMPQInd.Text = resources.GetString("cmnCreateCMPQInd.Text");
this.cmnCreateCMPQInd.Click += new System.EventHandler(this.cmnCreateCMPQInd_Click);
// 
// cmnSelectMPQFile
// 
this.cmnSelectMPQFile.Index = 1;
this.cmnSelectMPQFile.Text = resources.GetString("cmnSelectMPQFile.Text");
this.cmnSelectMPQFile.Click += new System.EventHandler(this.cmnSelectMPQFile_Click);
// 
// label8
// 
this.label8.SetBounds(4, 4, 104, 16);
this.label8.Text = "MPQ-File to edit";
// 
// tcOperations
// 
this.tcOperations.Controls.Add(this.tabRelocStrings);
this.tcOperations.Controls.Add(this.tabMPQCreat);
this.tcOperations.Controls.Add(this.tabSettings);
this.tcOperations.Controls.Add(this.tabFileExtractor);
resources.ApplyResources(this.tcOperations, "tcOperations");
this.tcOperations.Name = "tcOperations";
this.tcOperations.SelectedIndex = 0;
// 
// tabRelocStrings
// 
this.tabRelocStrings.Controls.Add(this.label21);
this.tabRelocStrings.Controls.Add(this.rtbMatchLog);
this.tabRelocStrings.Controls.Add(this.gbRelocWork);
this.tabRelocStrings.Controls.Add(this.gbRelocSave);
resources.ApplyResources(this.tabRelocStrings, "tabRelocStrings");
this.tabRelocStrings.Name = "tabRelocStrings";
// 
// label21
// 
resources.ApplyResources(this.label21, "label21");
this.label21.Name = "label21";
// 
// rtbMatchLog
// 
resources.ApplyResources(this.rtbMatchLog, "rtbMatchLog");
this.rtbMatchLog.Name = "rtbMatchLog";
// 
// gbRelocWork
// 
this.gbRelocWork.Controls.Add(this.rtbErrors);
this.gbRelocWork.Controls.Add(this.rtbExtLog);
this.gbRelocWork.Controls.Add(this.label20);
this.gbRelocWork.Controls.Add(this.label19);
this.gbRelocWork.Controls.Add(this.lbRelocFilesDiscarded);
this.gbRelocWork.Controls.Add(this.lbRelocFilesNew);
this.gbRelocWork.Controls.Add(this.bRelocAddFile);
this.gbRelocWork.Controls.Add(this.lbRelocStringsDiscarded);
this.gbRelocWork.Controls.Add(this.bRelocCompareItems);
this.gbRelocWork.Controls.Add(this.label13);
this.gbRelocWork.Controls.Add(this.lbRelocStringsNew);
this.gbRelocWork.Controls.Add(this.label22);
this.gbRelocWork.Controls.Add(this.bRelocConvertItems);
this.gbRelocWork.Controls.Add(this.bRelocMoveItems);
this.gbRelocWork.Controls.Add(this.bRelocMatchStrings);
this.gbRelocWork.Controls.Add(this.bRelocFiles);
this.gbRelocWork.Controls.Add(this.bRelocStrings);
this.gbRelocWork.Controls.Add(this.lbRelocFiles);
this.gbRelocWork.Controls.Add(this.label16);
this.gbRelocWork.Controls.Add(this.cbRelocLang);
this.gbRelocWork.Controls.Add(this.label11);
this.gbRelocWork.Controls.Add(this.lbRelocStrings);
resources.ApplyResources(this.gbRelocWork, "gbRelocWork");
this.gbRelocWork.Name = "gbRelocWork";
this.gbRelocWork.TabStop = false;
this.gbRelocWork.EnabledChanged += new System.EventHandler(this.gbRelocWork_EnabledChanged);
// 
// rtbErrors
// 
resources.ApplyResources(this.rtbErrors, "rtbErrors");
this.rtbErrors.Name = "rtbErrors";
// 
// rtbExtLog
// 
resources.ApplyResources(this.rtbExtLog, "rtbExtLog");
this.rtbExtLog.Name = "rtbExtLog";
// 
// label20
// 
resources.ApplyResources(this.label20, "label20");
this.label20.Name = "label20";
// 
// label19
// 
resources.ApplyResources(this.label19, "label19");
this.label19.Name = "label19";
// 
// lbRelocFilesDiscarded
// 
this.lbRelocFilesDiscarded.BackColor = System.Drawing.Color.Red;
this.lbRelocFilesDiscarded.ForeColor = System.Drawing.Color.White;
this.lbRelocFilesDiscarded.FormattingEnabled = true;
resources.ApplyResources(this.lbRelocFilesDiscarded, "lbRelocFilesDiscarded");
this.lbRelocFilesDiscarded.Name = "lbRelocFilesDiscarded";
this.lbRelocFilesDiscarded.SelectedIndexChanged += new System.EventHandler(this.lbRelocFilesDiscarded_SelectedIndexChanged);
// 
// lbRelocFilesNew
// 
this.lbRelocFilesNew.BackColor = System.Drawing.Color.White;
this.lbRelocFilesNew.FormattingEnabled = true;
resources.ApplyResources(this.lbRelocFilesNew, "lbRelocFilesNew");
this.lbRelocFilesNew.Name = "lbRelocFilesNew";
this.lbRelocFilesNew.SelectedIndexChanged += new System.EventHandler(this.lbRelocFilesNew_SelectedIndexChanged);
// 
// bRelocAddFile
// 
resources.ApplyResources(this.bRelocAddFile, "bRelocAddFile");
this.bRelocAddFile.Name = "bRelocAddFile";
this.bRelocAddFile.Click += new System.EventHandler(this.bRelocAddFile_Click);
// 
// lbRelocStringsDiscarded
// 
this.lbRelocStringsDiscarded.BackColor = System.Drawing.Color.Red;
resources.ApplyResources(this.lbRelocStringsDiscarded, "lbRelocStringsDiscarded");
this.lbRelocStringsDiscarded.ForeColor = System.Drawing.Color.White;
this.lbRelocStringsDiscarded.FormattingEnabled = true;
this.lbRelocStringsDiscarded.Name = "lbRelocStringsDiscarded";
// 
// bRelocCompareItems
// 
resources.ApplyResources(this.bRelocCompareItems, "bRelocCompareItems");
this.bRelocCompareItems.Name = "bRelocCompareItems";
this.bRelocCompareItems.Click += new System.EventHandler(this.bRelocCompareItems_Click);
// 
// label13
// 
resources.ApplyResources(this.label13, "label13");
this.label13.Name = "label13";
// 
// lbRelocStringsNew
// 
this.lbRelocStringsNew.BackColor = System.Drawing.Color.White;
resources.ApplyResources(this.lbRelocStringsNew, "lbRelocStringsNew");
this.lbRelocStringsNew.FormattingEnabled = true;
this.lbRelocStringsNew.Name = "lbRelocStringsNew";
// 
// label22
// 
resources.ApplyResources(this.label22, "label22");
this.label22.Name = "label22";
// 
// bRelocConvertItems
// 
resources.ApplyResources(this.bRelocConvertItems, "bRelocConvertItems");
this.bRelocConvertItems.Name = "bRelocConvertItems";
this.bRelocConvertItems.Click += new System.EventHandler(this.bRelocConvertItems_Click);
// 
// bRelocMoveItems
// 
resources.ApplyResources(this.bRelocMoveItems, "bRelocMoveItems");
this.bRelocMoveItems.Name = "bRelocMoveItems";
this.bRelocMoveItems.Click += new System.EventHandler(this.bRelocMoveItems_Click);
// 
// bRelocMatchStrings
// 
resources.ApplyResources(this.bRelocMatchStrings, "bRelocMatchStrings");
this.bRelocMatchStrings.Name = "bRelocMatchStrings";
this.bRelocMatchStrings.Click += new System.EventHandler(this.bRelocMatchStrings_Click);
// 
// bRelocFiles
// 
resources.ApplyResources(this.bRelocFiles, "bRelocFiles");
this.bRelocFiles.Name = "bRelocFiles";
this.bRelocFiles.Click += new System.EventHandler(this.bRelocFiles_Click);
// 
// bRelocStrings
// 
resources.ApplyResources(this.bRelocStrings, "bRelocStrings");
this.bRelocStrings.Name = "bRelocStrings";
this.bRelocStrings.Click += new System.EventHandler(this.bRelocStrings_Click);
// 
// lbRelocFiles
// 
resources.ApplyResources(this.lbRelocFiles, "lbRelocFiles");
this.lbRelocFiles.FormattingEnabled = true;
this.lbRelocFiles.Name = "lbRelocFiles";
// 
// label16
// 
resources.ApplyResources(this.label16, "label16");
this.label16.Name = "label16";
// 
// cbRelocLang
// 
resources.ApplyResources(this.cbRelocLang, "cbRelocLang");
this.cbRelocLang.Name = "cbRelocLang";
// 
// label11
// 
resources.ApplyResources(this.label11, "label11");
this.label11.Name = "label11";
// 
// lbRelocStrings
// 
this.lbRelocStrings.BackColor = System.Drawing.Color.White;
resources.ApplyResources(this.lbRelocStrings, "lbRelocStrings");
this.lbRelocStrings.FormattingEnabled = true;
this.lbRelocStrings.Name = "lbRelocStrings";
this.lbRelocStrings.DoubleClick += new System.EventHandler(this.lbRelocStrings_DoubleClick);
// 
// tabMPQCreat
// 
this.tabMPQCreat.Controls.Add(this.groupBox1);
resources.ApplyResources(this.tabMPQCreat, "tabMPQCreat");
this.tabMPQCreat.Name = "tabMPQCreat";
// 
// groupBox1
// 
this.groupBox1.Controls.Add(this.dirFileMPQ);
this.groupBox1.Controls.Add(this.bCreateMPQ);
this.groupBox1.Controls.Add(this.cbOpenDir);
resources.ApplyResources(this.groupBox1, "groupBox1");
this.groupBox1.Name = "groupBox1";
this.groupBox1.TabStop = false;
// 
// dirFileMPQ
// 
resources.ApplyResources(this.dirFileMPQ, "dirFileMPQ");
this.dirFileMPQ.Name = "dirFileMPQ";
// 
// bCreateMPQ
// 
resources.ApplyResources(this.bCreateMPQ, "bCreateMPQ");
this.bCreateMPQ.Name = "bCreateMPQ";
this.bCreateMPQ.Click += new System.EventHandler(this.bCreateMPQ_Click);
// 
// cbOpenDir
// 
this.cbOpenDir.Checked = true;
this.cbOpenDir.CheckState = System.Windows.Forms.CheckState.Checked;
resources.ApplyResources(this.cbOpenDir, "cbOpenDir");
this.cbOpenDir.Name = "cbOpenDir";
// 
// label1
// 
resources.ApplyResources(this.label1, "label1");
this.label1.Name = "label1";
// 
// tabSettings
// 
this.tabSettings.Controls.Add(this.gbUpdate);
this.tabSettings.Controls.Add(this.gbSettings);
resources.ApplyResources(this.tabSettings, "tabSettings");
this.tabSettings.Name = "tabSettings";
// 
// gbUpdate
// 
this.gbUpdate.Controls.Add(this.bUpdateNow);
this.gbUpdate.Controls.Add(this.pbUpdateDownload);
resources.ApplyResources(this.gbUpdate, "gbUpdate");
this.gbUpdate.Name = "gbUpdate";
this.gbUpdate.TabStop = false;
// 
// bUpdateNow
// 
resources.ApplyResources(this.bUpdateNow, "bUpdateNow");
this.bUpdateNow.Name = "bUpdateNow";
this.bUpdateNow.Click += new System.EventHandler(this.bUpdateNow_Click);
// 
// pbUpdateDownload
// 
resources.ApplyResources(this.pbUpdateDownload, "pbUpdateDownload");
this.pbUpdateDownload.Name = "pbUpdateDownload";
// 
// gbSettings
// 
this.gbSettings.Controls.Add(this.customKeyPressEventBox4);
this.gbSettings.Controls.Add(this.chbCheckUpdateEveryStart);
this.gbSettings.Controls.Add(this.label23);
this.gbSettings.Controls.Add(this.label10);
resources.ApplyResources(this.gbSettings, "gbSettings");
this.gbSettings.Name = "gbSettings";
this.gbSettings.TabStop = false;
// 
// customKeyPressEventBox4
// 
resources.ApplyResources(this.customKeyPressEventBox4, "customKeyPressEventBox4");
this.customKeyPressEventBox4.Name = "customKeyPressEventBox4";
this.customKeyPressEventBox4.setText = null;
this.customKeyPressEventBox4.textChanged += new myApp.customComp.CustomKeyPressEventBox.useChanged(this.customKeyPressEventBox4_textChanged);
// 
// chbCheckUpdateEveryStart
// 
resources.ApplyResources(this.chbCheckUpdateEveryStart, "chbCheckUpdateEveryStart");
this.chbCheckUpdateEveryStart.Name = "chbCheckUpdateEveryStart";
// 
// label23
// 
resources.ApplyResources(this.label23, "label23");
this.label23.Name = "label23";
// 
// label10
// 
resources.ApplyResources(this.label10, "label10");
this.label10.Name = "label10";
// 
// tabFileExtractor
// 
this.tabFileExtractor.Controls.Add(this.gbExtracAndReInsert);
this.tabFileExtractor.Controls.Add(this.gbConvertinToLoadableFile);
resources.ApplyResources(this.tabFileExtractor, "tabFileExtractor");
this.tabFileExtractor.Name = "tabFileExtractor";
// 
// gbExtracAndReInsert
// 
this.gbExtracAndReInsert.Controls.Add(this.bDelDirExtract);
this.gbExtracAndReInsert.Controls.Add(this.bReInsertExtraOld);
this.gbExtracAndReInsert.Controls.Add(this.tbLoadOld);
resources.ApplyResources(this.gbExtracAndReInsert, "gbExtracAndReInsert");
this.gbExtracAndReInsert.Name = "gbExtracAndReInsert";
this.gbExtracAndReInsert.TabStop = false;
// 
// bDelDirExtract
// 
resources.ApplyResources(this.bDelDirExtract, "bDelDirExtract");
this.bDelDirExtract.Name = "bDelDirExtract";
this.bDelDirExtract.Click += new System.EventHandler(this.bDelDirCompo_Click);
// 
// bReInsertExtraOld
// 
resources.ApplyResources(this.bReInsertExtraOld, "bReInsertExtraOld");
this.bReInsertExtraOld.Name = "bReInsertExtraOld";
this.bReInsertExtraOld.Click += new System.EventHandler(this.bSaveCompo_Click);
// 
// tbLoadOld
// 
resources.ApplyResources(this.tbLoadOld, "tbLoadOld");
this.tbLoadOld.Name = "tbLoadOld";
this.tbLoadOld.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbLoadOld_DragDrop);
this.tbLoadOld.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbLoadOld_DragEnter);
// 
// gbConvertinToLoadableFile
// 
this.gbConvertinToLoadableFile.Controls.Add(this.bLocDelWrkDir);
this.gbConvertinToLoadableFile.Controls.Add(this.cbUsaMatchLogFiles);
this.gbConvertinToLoadableFile.Controls.Add(this.cbUseMatchLogStrings);
this.gbConvertinToLoadableFile.Controls.Add(this.bDelWrkDirReloc);
this.gbConvertinToLoadableFile.Controls.Add(this.bLocSave);
this.gbConvertinToLoadableFile.Controls.Add(this.bReopenMatchlog);
this.gbConvertinToLoadableFile.Controls.Add(this.tbLoadNew);
this.gbConvertinToLoadableFile.Controls.Add(this.bLocLoad);
resources.ApplyResources(this.gbConvertinToLoadableFile, "gbConvertinToLoadableFile");
this.gbConvertinToLoadableFile.Name = "gbConvertinToLoadableFile";
this.gbConvertinToLoadableFile.TabStop = false;
// 
// bLocDelWrkDir
// 
resources.ApplyResources(this.bLocDelWrkDir, "bLocDelWrkDir");
this.bLocDelWrkDir.Name = "bLocDelWrkDir";
this.bLocDelWrkDir.Click += new System.EventHandler(this.bDelWrkDir_Click);
// 
// cbUsaMatchLogFiles
// 
resources.ApplyResources(this.cbUsaMatchLogFiles, "cbUsaMatchLogFiles");
this.cbUsaMatchLogFiles.Name = "cbUsaMatchLogFiles";
// 
// cbUseMatchLogStrings
// 
resources.ApplyResources(this.cbUseMatchLogStrings, "cbUseMatchLogStrings");
this.cbUseMatchLogStrings.Name = "cbUseMatchLogStrings";
// 
// bDelWrkDirReloc
// 
resources.ApplyResources(this.bDelWrkDirReloc, "bDelWrkDirReloc");
this.bDelWrkDirReloc.Name = "bDelWrkDirReloc";
this.bDelWrkDirReloc.Click += new System.EventHandler(this.bDelWrkDirReloc_Click);
// 
// bLocSave
// 
resources.ApplyResources(this.bLocSave, "bLocSave");
this.bLocSave.Name = "bLocSave";
this.bLocSave.Click += new System.EventHandler(this.bSaveLoc_Click);
// 
// bReopenMatchlog
// 
resources.ApplyResources(this.bReopenMatchlog, "bReopenMatchlog");
this.bReopenMatchlog.Name = "bReopenMatchlog";
this.bReopenMatchlog.Click += new System.EventHandler(this.bReopenMatchlog_Click);
// 
// tbLoadNew
// 
resources.ApplyResources(this.tbLoadNew, "tbLoadNew");
this.tbLoadNew.Name = "tbLoadNew";
this.tbLoadNew.Text = "C:\\Program Files (x86)\\Diablo III\\Data_CN\\enUS.field\\enUS.SC2Data";
this.tbLoadNew.DragDrop += new System.Windows.Forms.DragEventHandler(this.tbLoadOld_DragDrop);
this.tbLoadNew.DragEnter += new System.Windows.Forms.DragEventHandler(this.tbLoadOld_DragEnter);
// 
// bLocLoad
// 
resources.ApplyResources(this.bLocLoad, "bLocLoad");
this.bLocLoad.Name = "bLocLoad";
this.bLocLoad.Click += new System.EventHandler(this.bLoadLoc_Click);
// 
// updateController1
// 
this.updateController1.AppName = "SC2-Translator";
this.updateController1.ChangelogSource = "https://updates.example/trunk/ChangeLog.txt";
this.updateController1.Host = "https://updates.example/downloads/update2.update";
this.updateController1.MinimumVersion = 2;
this.updateController1.UpdateListSource = "https://updates.example/trunk/update2.txt";
this.updateController1.updateFound += new updateSystemDotNet.updateFoundEventHandler(this.updateController1_updateFound);
// 
// updateCMS
// 
this.updateCMS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
this.nSearchforUpdates,
this.nVisitHomepage});
// 
// nSearchforUpdates
// 
this.nSearchforUpdates.Index = 0;
this.nSearchforUpdates.Text = resources.GetString("nSearchforUpdates.Text");
// 
// nVisitHomepage
// 
this.nVisitHomepage.Index = 1;
this.nVisitHomepage.Text = resources.GetString("nVisitHomepage.Text");
this.nVisitHomepage.Click += new System.EventHandler(this.nVisitHomepage_Click);
// 
// cbLoadFilesInit
// 
resources.ApplyResources(this.cbLoadFilesInit, "cbLoadFilesInit");
this.cbLoadFilesInit.Checked = true;
this.cbLoadFilesInit.CheckState = System.Windows.Forms.CheckState.Checked;
this.cbLoadFilesInit.Name = "cbLoadFilesInit";
// 
// cbLoadStringsInit
// 
resources.ApplyResources(this.cbLoadStringsInit, "cbLoadStringsInit");
this.cbLoadStringsInit.Checked = true;
this.cbLoadStringsInit.CheckState = System.Windows.Forms.CheckState.Checked;
this.cbLoadStringsInit.Name = "cbLoadStringsInit";
// 
// clbRelocFileTypes
// 
this.clbRelocFileTypes.CheckOnClick = true;
this.clbRelocFileTypes.Items.AddRange(new object[] {
resources.GetString("clbRelocFileTypes.Items"),
resources.GetString("clbRelocFileTypes.Items1"),
resources.GetString("clbRelocFileTypes.Items2"),
resources.GetString("clbRelocFileTypes.Items3"),
resources.GetString("clbRelocFileTypes.Items4")});
resources.ApplyResources(this.clbRelocFileTypes, "clbRelocFileTypes");
this.clbRelocFileTypes.Name = "clbRelocFileTypes";
// 
// gbRelocSave
// 
this.gbRelocSave.Controls.Add(this.bDelDirCompoOld);
this.gbRelocSave.Controls.Add(this.bSaveReloc);
this.gbRelocSave.Controls.Add(this.cbOpenDirSaveReloc);
resources.ApplyResources(this.gbRelocSave, "gbRelocSave");
this.gbRelocSave.Name = "gbRelocSave";
this.gbRelocSave.TabStop = false;
// 
// bDelDirCompoOld
// 
resources.ApplyResources(this.bDelDirCompoOld, "bDelDirCompoOld");
this.bDelDirCompoOld.Name = "bDelDirCompoOld";
this.bDelDirCompoOld.Click += new System.EventHandler(this.bDelDirCompoOld_Click);
// 
// bSaveReloc
// 
resources.ApplyResources(this.bSaveReloc, "bSaveReloc");
this.bSaveReloc.Name = "bSaveReloc";
this.bSaveReloc.Click += new System.EventHandler(this.bSaveReloc_Click);
// 
// cbOpenDirSaveReloc
// 
this.cbOpenDirSaveReloc.Checked = true;
this.cbOpenDirSaveReloc.CheckState = System.Windows.Forms.CheckState.Checked;
resources.ApplyResources(this.cbOpenDirSaveReloc, "cbOpenDirSaveReloc");
this.cbOpenDirSaveReloc.Name = "cbOpenDirSaveReloc";
// 
// fMain
// 
resources.ApplyResources(this, "$this");
this.Controls.Add(this.label1);
this.Controls.Add(this.tcOperations);
this.MaximizeBox = false;
this.Name = "fMain";
this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fMain_formClose);
this.Load += new System.EventHandler(this.fMain_Load);
this.tcOperations.ResumeLayout(false);
this.tabRelocStrings.ResumeLayout(false);
this.gbRelocWork.ResumeLayout(false);
this.gbRelocWork.PerformLayout();
this.tabMPQCreat.ResumeLayout(false);
this.groupBox1.ResumeLayout(false);
this.groupBox1.PerformLayout();
this.tabSettings.ResumeLayout(false);
this.gbUpdate.ResumeLayout(false);
this.gbSettings.ResumeLayout(false);
this.gbSettings.PerformLayout();
this.tabFileExtractor.ResumeLayout(false);
this.gbExtracAndReInsert.ResumeLayout(false);
this.gbExtracAndReInsert.PerformLayout();
this.gbConvertinToLoadableFile.ResumeLayout(false);
this.gbConvertinToLoadableFile.PerformLayout();
this.gbRelocSave.ResumeLayout(false);
this.ResumeLayout(false);
this.PerformLayout();

		}
		
		#endregion
	}
}
