namespace myApp
{
    using HtmlAgilityPack;
    using myApp.classes;
    using myApp.Forms;
    using myApp.types;
    using myApp.Wrapper;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using WindowsFormsApplication1;
    using updateSystemDotNet.Controller;

    public partial class fMain : Form
    {
        private string pOrg = "";
        private string pOrgOld = "";
        private string pCompo = "";
        private string pCompoDir = "";
        private string pCompoOld = "";
        private string pCompoDirOld = "";
        private string pWrkDir = "";
        private string pWorkingFile = "";
        private string actFileExt = "";
        private string pGameStrings = "";
        private string pGameStringsOld = "";
        private string currDir = Directory.GetCurrentDirectory();
        ConverterSettings settingsConvert = new ConverterSettings();
        mediaConverter converter = new mediaConverter();
        mediaPlayer mp = new mediaPlayer();
        imageWorker imageTool = new imageWorker();
        textWorker textControl = new textWorker();
        logWriter log = new logWriter();
        logWriter logExt = new logWriter();
        matchLogWorker matchlog = new matchLogWorker();
        logWriter convertErrorLog = new logWriter();
        mpqWorker mpq = new mpqWorker();
        pathOperator pathOp = new pathOperator();
        List<string> listReplaced = new List<string>();
        List<string> listNew = new List<string>();
        List<string> listDiscarded = new List<string>();
        List<iniItem> setOfLocalisedData = new List<iniItem>();
        List<iniItem> setOfLocalisedDataOld = new List<iniItem>();
        List<iniItem> setOfLocalisedDataReplaced = new List<iniItem>();
        List<iniItem> setOfLocalisedDataNew = new List<iniItem>();
        List<iniItem> setOfLocalisedDataDiscarded = new List<iniItem>();

        /// <summary>
        /// <para>Inits an new instance of fMain class</para>
        /// <para>Note: InitilizeComponent</para>
        /// </summary>
        public fMain()
        {
            this.InitializeComponent();
            // The editor's drag handlers are attached here; attaching them again elsewhere would
            // run each drop twice.
            this.rtbLocEdit.DragEnter += new System.Windows.Forms.DragEventHandler(this.rtbLocEdit_DragEnter);
            this.rtbLocEdit.DragDrop += new System.Windows.Forms.DragEventHandler(this.rtbLocEdit_DragDrop);
        }

        /// <summary>
        /// <para>inits settings if given settings not exists!</para>
        /// </summary>
        public void initSettingsINI()
        {
            if (!File.Exists(pIni))
            {
                // Creates an empty file and closes the stream at once, so IniParser can open the
                // file and SaveSettings can write to it.
                File.CreateText(pIni).Close();
                ini = new IniParser(pIni);
                //convert settings
                ini.AddSetting("convert", "Audio_SamplingRateInKHz", 44.ToString());
                ini.AddSetting("convert", "Audio_Channels", 2.ToString());
                ini.AddSetting("convert", "Video_BitrateInKbps", 1024.ToString());
                ini.AddSetting("convert", "Video_FPS", 30.ToString());
                ini.AddSetting("convert", "Video_Filter", "kerndeint");
                ini.AddSetting("convert", "useDefaultAnytime", false.ToString());
                ini.AddSetting("custom", "version", updateController1.releaseInfo.Version);
                ini.AddSetting("custom", "nightly", false.ToString());
                ini.SaveSettings();
            }
            // Reloads from disk in both cases, so ini always reflects the saved file and not only
            // the defaults just added.
            ini = new IniParser(pIni);
        }

        /// <summary>
        /// <para>checks VLC dir</para>
        /// <para>sets information about VLC to tab "convert"</para>
        /// </summary>
        public void initVLC()
        {
            if (mp.isVLCInstalled())
            {
                lVLCDir.Text = mp.getVLCPath();
                lLocVideoVLCstat.Text = "";
                bCheckVLC.Visible = false;
                bDownloadVLC.Visible = false;
            }
            else
            {
                lVLCDir.Text = "VLC not found";
                lLocVideoVLCstat.Text = "VLC not found. Playing with system default.";
                bCheckVLC.Visible = true;
                bDownloadVLC.Visible = true;
            }
        }

        /// <summary>
        /// <para>set intern settings with settings</para>
        /// </summary>
        public void initConvertSettings()
        {
            this.vUseStd.Checked = settingsConvert.useDefault;
            this.vChannels.Value = settingsConvert.aChannels;
            this.vSamplingRate.Value = settingsConvert.aSamplingRateInKHz;
            this.vFPS.Value = settingsConvert.vFPS;
            this.vBitrate.Value = settingsConvert.vBitrateInKbps;
            this.vFilter.Text = settingsConvert.vFilter;
            this.converter.cvs = settingsConvert;
            this.bSaveVideoSettings.Enabled = false;
        }

        /// <summary>
        /// <para>inits only settings on software start</para>
        /// </summary>
        public void initOnFirstLoad()
        {
            // isInit makes this run once per process. fMain_Load is called again by
            // bLocDelWrkDir_Click, and this guard keeps that from re-reading the ini or starting a
            // second update check.
            if (!isInit)
            {
                initSettingsINI();
                this.cbUpdateNightly.Checked = Convert.ToBoolean(ini.GetSetting("custom", "nightly"));
                if (this.cbUpdateNightly.Checked == true)
                {
                    updateController1.releaseFilter.checkForAlpha = true;
                }
                string version = ini.GetSetting("custom", "version");
                // Only when the stored version is one of these three values is it overwritten with
                // the running release version; any other stored value is passed on unchanged
                // below.
                if (version == "1.0.8.0" || version == "1.0.8.1" || version == "1.0.8.2")
                {
                    ini.AddSetting("custom", "version", updateController1.releaseInfo.Version);
                    ini.SaveSettings();
                }
                // The update check compares against the version stored in the ini, not the
                // built-in one, so this assignment must happen before checkForUpdatesAsync is
                // started.
                updateController1.releaseInfo.Version = ini.GetSetting("custom", "version");
                if (!inDebugMode)
                {
                    updateController1.checkForUpdatesAsync();
                }
                isInit = true;
            }
        }

        /// <summary>
        /// <para>inits settings modifiers to default values</para>
        /// </summary>
        public void initWorkingPaths()
        {
            // working path variable inits
            pOrg = "";
            pOrgOld = "";
            pCompo = "";
            pCompoDir = "";
            pCompoOld = "";
            pCompoDirOld = "";
            pWrkDir = "";
            pWorkingFile = "";
            actFileExt = "";
        }

        /// <summary>
        /// <para>inits gui texts</para>
        /// </summary>
        public void initGUIText()
        {
            // texts
            this.tbLocLoad.Text = "(drop SC2Map odr SC2Mod here)";
            this.tbLoadNew.Text = "drop new version";
            this.tbLoadOld.Text = "drop located version";
            this.rtbMatchLog.Text = "";
            this.rtbExtLog.Text = "";
        }

        /// <summary>
        /// <para>inits gui composition</para>
        /// </summary>
        public void initGUICompos()
        {
            // all TabPages out
            LocRemoveAllTabPages(this.tcLoc);
            this.tvLocFileTree.Nodes.Clear();

            // strings and paths
            initWorkingPaths();

            // setOfLocalisedData arrays
            this.setOfLocalisedData.Clear();
            this.setOfLocalisedDataOld.Clear();
            this.setOfLocalisedDataReplaced.Clear();
            this.setOfLocalisedDataNew.Clear();
            this.setOfLocalisedDataDiscarded.Clear();

            // picture preview
            this.pbLocPreviewImage.AllowDrop = true;
            this.pbLocPreviewImage.SizeMode = PictureBoxSizeMode.Zoom;

            // localize tab
            this.bLocLoad.Enabled = false;
            this.bLocSave.Enabled = false;
            this.bLocDelWrkDir.Enabled = false;
            this.bDelWrkDirReloc.Enabled = false;
            this.bReopenMatchlog.Enabled = false;

            // relocalize tab
            this.bRelocCompareItems.Enabled = false;
            this.bRelocMoveItems.Enabled = false;
            this.bRelocConvertItems.Enabled = false;
            this.bRelocAddFile.Enabled = false;
            this.lbRelocFiles.Items.Clear();
            this.lbRelocStrings.Items.Clear();
            this.lbRelocStringsNew.Items.Clear();
            this.lbRelocStringsDiscarded.Items.Clear();
            this.lbRelocFilesNew.Items.Clear();
            this.lbRelocFilesDiscarded.Items.Clear();
            this.gbRelocWork.Enabled = false;
            this.gbRelocSave.Enabled = false;
            rtbLocEdit.AllowDrop = true;
            this.bLoadToRelocalize.Enabled = false;
            for (int i = 0; i < this.clbRelocFileTypes.Items.Count; i++)
            {
                this.clbRelocFileTypes.SetItemChecked(i, true);
            }

            // texts
            initGUIText();
        }

        /// <summary>
        /// <para>on software first shows</para>
        /// </summary>
        private void fMain_Load(object sender, EventArgs e)
        {
            initOnFirstLoad();
            settingsConvert.readFromFile();
            initConvertSettings();
            initGUICompos();
            initVLC();
        }

        /// <summary>
        /// <para>loads chosen item from tvLocFile to tcLoc</para>
        /// </summary>
        private void tvLocFileTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            LocRemoveAllTabPages(this.tcLoc);
            // Playback is stopped before switching files, so a drop or a replacement never targets
            // a file that is still open in the player.
            mp.stop();
            // Resets the process working directory to the one captured when the form was built, so
            // relative paths used from here resolve against the start directory whatever changed
            // it earlier.
            Directory.SetCurrentDirectory(currDir);
            // FullPath joins node texts with a backslash, and the root node is named after the
            // archive folder. For pOrg "C:\m\X.SC2Map", the node path
            // "X.SC2Map\enUS.SC2Data\GameStrings.txt" becomes
            // "C:\m\wrkdir_X\X.SC2Map\enUS.SC2Data\GameStrings.txt".
            if (!Directory.Exists(pWrkDir + e.Node.FullPath))
            {
                StreamReader sr = System.IO.StreamReader.Null;
                pWorkingFile = pWrkDir + e.Node.FullPath;
                actFileExt = Path.GetExtension(pWorkingFile).ToLower();
                // The extension is lower-cased, so ".DDS" and ".dds" open the same tab.
                switch (Path.GetExtension(pWorkingFile).ToLower())
                {
                    case ".txt":
                        this.tcLoc.TabPages.Insert(0, tabini);
                        this.tcLoc.TabPages.Insert(1, tabiniview);
                        sr = new StreamReader(pWorkingFile);

                        while (!sr.EndOfStream)
                        {
                            this.lbLocIniFileList.Items.Add(sr.ReadLine());
                        }
                        sr.Close();
                        if (this.lbLocIniFileList.Items.Count > 0)
                        {
                            this.lbLocIniFileList.SelectedIndex = 0;
                        }
                        // Filling the list and selecting index 0 runs the edit handlers. The save
                        // buttons are disabled afterwards so a freshly loaded file does not count
                        // as changed.
                        this.bLocSaveIniView.Enabled = false;
                        this.bLocSaveIni.Enabled = false;

                        // check if file is GameStrings and SC2map
                        if (Path.GetFileName(pWorkingFile) == "GameStrings.txt" && Path.GetExtension(pOrg) == ".SC2Map")
                        {
                            this.bLocSortByTrigger.Visible = true;
                        }
                        break;

                    case ".xml":
                        this.tcLoc.TabPages.Insert(0, tabxml);
                        sr = new StreamReader(pWorkingFile);
                        this.rtbLocXML.Text = "";

                        while (!sr.EndOfStream)
                        {
                            // Each line is re-joined with CR+LF. Setting Text fires
                            // rtbLocXML_TextChanged, which enables saving, so the button is
                            // disabled again once loading is done.
                            this.rtbLocXML.Text = this.rtbLocXML.Text + sr.ReadLine() + "\r\n";
                        }
                        sr.Close();
                        this.bLocSaveXML.Enabled = false;
                        break;

                    case ".dds":
                    case ".jpg":
                    case ".tga":
                    case ".bmp":
                    case ".png":
                        this.tcLoc.TabPages.Insert(0, tabtga);
                        this.pbLocPreviewImage.Image = imageTool.getPictureAsImage(pWorkingFile);
                        this.lLocPicExt.Text = actFileExt;
                        break;

                    case ".wav":
                    case ".ogg":
                    case ".mp3":
                        this.tcLoc.TabPages.Insert(0, tabmusic);
                        this.lLocMusicExt.Text = actFileExt;
                        break;

                    case ".ogv":
                    case ".y4m":
                        this.tcLoc.TabPages.Insert(0, tabvid);
                        break;

                    default:
                        // check if file isnt a directory
                        if (Directory.Exists(pWorkingFile))
                        {
                            // Directory nodes reach this point without a tab; showing nothing is
                            // intended for them.
                            break;
                        }
                        this.tcLoc.TabPages.Insert(0, tabdefault);
                        break;
                }
            }
            else
            {
                // A click on a directory node expands or collapses it instead of opening a tab.
                e.Node.Toggle();
            }
        }

        /// <summary>
        /// <para>loads intern compoDir in a treeViewControl</para>
        /// </summary>
        private void LocLoadTreeInit()
        {
            // list languages
            string[] languages = Directory.GetDirectories(pCompoDir, "*.SC2Data");
            this.cbLocLang.Items.Clear();
            // Base.SC2Data is skipped. For "C:\m\wrkdir_X\X.SC2Map\enUS.SC2Data", the entry "enUS"
            // is added. Setting SelectedIndex fires cbLocLang_SelectedIndexChanged, which redraws
            // the tree.
            foreach (string item in languages)
            {
                if (!item.Contains("Base.SC2Data"))
                {
                    string shortcut = item.Replace(pCompoDir, "");
                    shortcut = shortcut.Replace(".SC2Data", "");
                    this.cbLocLang.Items.Add(shortcut);
                    this.cbLocLang.SelectedIndex = 0;
                }
            }
            LocReloadTree();
        }

        /// <summary>
        /// <para>reloads treeViewControl</para>
        /// </summary>
        private void LocReloadTree()
        {
            if (Directory.Exists(pCompoDir))
            {
                // pCompoDir ends with a separator, so GetDirectoryName returns the archive folder
                // itself, not its parent. The root node is therefore named "X.SC2Map".
                LocListDirectory(this.tvLocFileTree, Path.GetDirectoryName(pCompoDir));
                this.tvLocFileTree.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// <para>created a TreeNode with TreeNodeItems</para>
        /// </summary>
        private TreeNode CreateDirectoryNode(DirectoryInfo directoryInfo)
        {
            var directoryNode = new TreeNode(directoryInfo.Name);
            foreach (var directory in directoryInfo.GetDirectories())
            {
                // Unless "show all" is checked, Base.SC2Data and every .SC2Data folder whose name
                // does not contain the selected language text are hidden. The match is a substring
                // test on the folder's name, not on its path, which holds the map's name.
                if (this.cbLocShowAll.Checked || !directory.Name.Contains("Base.SC2Data") && !(directory.Name.Contains(".SC2Data") && !directory.Name.Contains(cbLocLang.Text)))
                {
                    directoryNode.Nodes.Add(CreateDirectoryNode(directory));
                }
            }
            foreach (var file in directoryInfo.GetFiles())
            {
                // Unless "show all" is checked, XML, trigger, object and trigger string, and
                // preload files are hidden by substring matching on the file's name. GameStrings.txt
                // stays visible.
                if (this.cbLocShowAll.Checked || (!file.Name.Contains(".xml") && !file.Name.Contains("Triggers") && !file.Name.Contains("ObjectStrings.txt") && !file.Name.Contains("TriggerStrings.txt") && !file.Name.Contains("Preload")))
                {
                    directoryNode.Nodes.Add(new TreeNode(file.Name));
                }
            }
            return directoryNode;
        }

        /// <summary>
        /// <para>writes directory content to a TreeView</para>
        /// </summary>
        /// <param name="treeView">the TreeView object</param>
        /// <param name="path">the path to content</param>
        private void LocListDirectory(TreeView treeView, string path)
        {
            treeView.Nodes.Clear();
            var rootDirectoryInfo = new DirectoryInfo(path);
            treeView.Nodes.Add(CreateDirectoryNode(rootDirectoryInfo));
        }

        /// <summary>
        /// <para>redraw TreeView</para>
        /// </summary>
        private void cbLocShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // The language filter has no effect while everything is shown, so the combo box is
            // disabled then.
            this.cbLocLang.Enabled = !this.cbLocShowAll.Checked;
            LocReloadTree();
        }

        /// <summary>
        /// <para>redraw TreeView</para>
        /// </summary>
        private void cbLocLang_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocReloadTree();
        }

        /// <summary>
        /// <para>save XML Data into file</para>
        /// </summary>
        private void bLocSaveXML_Click(object sender, EventArgs e)
        {
            File.WriteAllText(pWorkingFile, this.rtbLocXML.Text);
            this.bLocSaveXML.Enabled = false;
        }

        /// <summary>
        /// <para>enables save button</para>
        /// </summary>
        private void rtbLocXML_TextChanged(object sender, EventArgs e)
        {
            this.bLocSaveXML.Enabled = true;
        }

        /// <summary>
        /// <para>plays music file in audioPlayer</para>
        /// </summary>
        private void bLocPlayMusic_Click(object sender, EventArgs e)
        {
            // Audio plays against the form's handle. Video uses the preview panel's handle so the
            // picture is drawn there.
            mp.setHandle(base.Handle, this);
            mp.play(pWorkingFile);
        }

        /// <summary>
        /// <para>stops audioPlayer playing</para>
        /// </summary>
        private void bLocStopMusic_Click(object sender, EventArgs e)
        {
            mp.stop();
        }

        /// <summary>
        /// <para>plays video file in videoPlayer</para>
        /// </summary>
        private void bLocVideoPreView_Click(object sender, EventArgs e)
        {
            mp.setHandle(this.pLocPreViewVideo.Handle, this);
            mp.play(pWorkingFile);
        }

        /// <summary>
        /// <para>stops videoPlayer playing</para>
        /// </summary>
        private void bLocalizeVideoStop_Click(object sender, EventArgs e)
        {
            mp.stop();
        }

        /// <summary>
        /// <para>drag evt for DragEnter in localizer tab for intialize load tabs-</para>
        /// </summary>
        private void tbLocLoad_DragEnter(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Accepts exactly one dropped file, not a folder, whose extension contains ".SC2"
            // case-sensitively, such as ".SC2Map" or ".SC2Mod".
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop, false) && (files.Count() == 1) && (Path.GetExtension(files[0]).IndexOf(".SC2") >= 0 && !Directory.Exists(files[0])) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// <para>drag evt for DragDrop in localizer tab for intialize load tabs</para>
        /// </summary>
        private void tbLocLoad_DragDrop(object sender, DragEventArgs e)
        {
            this.tvLocFileTree.Nodes.Clear();
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            // intialize working variables
            this.tbLocLoad.Text = files[0];
            this.pOrg = files[0];
            // For "C:\m\X.SC2Map" this gives pWrkDir "C:\m\wrkdir_X\", pCompo
            // "C:\m\wrkdir_X\X.SC2Components" and pCompoDir "C:\m\wrkdir_X\X.SC2Map\".
            this.pWrkDir = Path.GetDirectoryName(pOrg) + "\\" + "wrkdir_" + Path.GetFileNameWithoutExtension(pOrg) + "\\";
            this.pCompo = Path.GetDirectoryName(pOrg) + "\\" + "wrkdir_" + Path.GetFileNameWithoutExtension(pOrg) + "\\" + Path.GetFileNameWithoutExtension(pOrg) + ".SC2Components";
            this.pCompoDir = Path.GetDirectoryName(pCompo) + "\\" + Path.GetFileName(pOrg) + "\\";
            // Folders are listed with the system's separator (Mono's too), so this path uses it.
            this.pCompoDir = this.pCompoDir.Replace('\\', Path.DirectorySeparatorChar);

            // intialize logs
            this.convertErrorLog.SetPath(pWrkDir + "error.log");
            converter.setErrorLog(this.convertErrorLog);

            // draw buttons
            if (Directory.Exists(pCompoDir))
            {
                LocLoadTreeInit();
                this.bLocLoad.Enabled = false;
                this.bLocSave.Enabled = true;
                this.bLocDelWrkDir.Enabled = true;
            }
            else
            {
                this.bLocLoad.Enabled = true;
                this.bLocSave.Enabled = false;
                this.bLocDelWrkDir.Enabled = false;
            }
            LocRemoveAllTabPages(this.tcLoc);
        }

        /// <summary>
        /// <para>check files for compatibility to directory extensions</para>
        /// </summary>
        private void tabmusic_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = mp.isCompatible(pWorkingFile, e) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// <para>drag and drop evt for copy files to directory</para>
        /// </summary>
        private void tabmusic_DragDrop(object sender, DragEventArgs e)
        {
            mp.stop();
            // Shows nothing when conversion succeeds, otherwise the contents of the error log set
            // up when the archive was dropped.
            rtbErrors.Text = converter.convertTo(pWorkingFile, e) ? "" : convertErrorLog.read();
        }

        /// <summary>
        /// <para>check files for compatibility to directory extensions</para>
        /// </summary>
        private void tabdefault_DragEnter(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // The replacement must have the same extension as the selected file, compared
            // case-insensitively, because it is copied over it unchanged.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop, false) && (files.Count() == 1) && (Path.GetExtension(files[0]).ToLower() == actFileExt.ToLower() && !Directory.Exists(files[0])) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// <para>drag and drop evt for copy files to directory</para>
        /// </summary>
        private void tabdefault_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            pathOp.copyFile(files[0], pWorkingFile);
        }

        /// <summary>
        /// <para>check files for compatibility to directory extensions</para>
        /// </summary>
        private void pbLocPreviewImage_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = imageTool.isCompatible(pWorkingFile, e) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// <para>drag and drop evt for copy files to directory and convert them</para>
        /// </summary>
        private void pbLocPreviewImage_DragDrop(object sender, DragEventArgs e)
        {
            imageTool.convertTo(pWorkingFile, e);
            // The preview is reloaded from disk so it shows the converted file, not the dropped
            // original.
            this.pbLocPreviewImage.Image = imageTool.getPictureAsImage(pWorkingFile);
        }

        /// <summary>
        /// <para>check files for compatibility to directory extensions</para>
        /// </summary>
        private void scLocVideoPreview_Panel1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = mp.isCompatible(pWorkingFile, e) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// <para>drag and drop evt for copy files to directory and convert them</para>
        /// </summary>
        private void scLocVideoPreview_Panel1_DragDrop(object sender, DragEventArgs e)
        {
            mp.stop();
            rtbErrors.Text = converter.convertTo(pWorkingFile, e) ? "" : convertErrorLog.read();
        }

        /// <summary>
        /// <para>drag and drop of text into rtbLocEdit</para>
        /// </summary>
        private void rtbLocEdit_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped text passes through replaceCRLFSPACE before it is shown in the editor.
            this.rtbLocEdit.Text = textControl.replaceCRLFSPACE(e.Data.GetData(DataFormats.Text).ToString());
        }

        /// <summary>
        /// <para>activates a drag n drop - allow</para>
        /// </summary>
        private void rtbLocEdit_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// <para>loads selected compoDir</para>
        /// </summary>
        private void bLocLoad_Click(object sender, EventArgs e)
        {
            // load only if directory not exists
            if (!Directory.Exists(pCompoDir))
            {
                // A fresh mpqWorker is made for each extract or repack, so no state carries over
                // between operations.
                this.mpq = new mpqWorker();
                this.mpq.extractAllNeeded(pOrg, pCompoDir);
            }

            // Intialize tree or error
            if (Directory.Exists(pCompoDir))
            {
                LocLoadTreeInit();
                this.bLocLoad.Enabled = false;
                this.bLocSave.Enabled = true;
                this.bLocDelWrkDir.Enabled = true;
            }
            else
            {
                MessageBox.Show("Any error occured by converting to SC2Component");
                this.bLocLoad.Enabled = true;
                this.bLocSave.Enabled = false;
                this.bLocDelWrkDir.Enabled = false;
            }
            if(!inDebugMode)
            {
                SetForegroundWindow(this.Handle);
            }
        }

        /// <summary>
        /// <para>saves compoDir to current map </para>
        /// </summary>
        private void bLocSave_Click(object sender, EventArgs e)
        {
            // create backup file
            pathOp.copyFile(pOrg, pOrg + ".bak");
            // save
            this.mpq = new mpqWorker();
            this.mpq.addAllFiles(pOrg, pCompoDir);
            if (!inDebugMode)
            {
                SetForegroundWindow(this.Handle);
            }
        }

        /// <summary>
        /// <para>deletes extracted files</para>
        /// </summary>
        private void bLocDelWrkDir_Click(object sender, EventArgs e)
        {
            pathOp.deleteDirectory(pWrkDir);
            mp.stop();

            // refresh form
            this.fMain_Load(sender, e);
        }

        /// <summary>
        /// <para>updates listbox item with key and value</para>
        /// </summary>
        /// <param name="key">string</param>
        /// <param name="value">string</param>
        public void LocEditIniItem(string key, string value)
        {
            // delete selected line
            int selectedIndex = this.lbLocIniFileList.SelectedIndex;
            this.lbLocIniFileList.Items.RemoveAt(this.lbLocIniFileList.SelectedIndex);

            // change selected text
            string outString = key + value;
            // Line breaks are stripped so each list item stays exactly one line of the saved file.
            outString = outString.Replace("\r", "");
            outString = outString.Replace("\n", "");

            // insert item at selected line
            this.lbLocIniFileList.Items.Insert(selectedIndex, outString);

            // refresh selected line
            this.lbLocIniFileList.SelectedIndex = selectedIndex;

            // save change
            this.bLocSaveIni.Enabled = true;
            this.bLocSaveIniView.Enabled = true;
        }

        /// <summary>
        /// <para>opens seperated form to edit item</para>
        /// </summary>
        private void lbLocIniFileList_DoubleClick(object sender, EventArgs e)
        {
            // get selected item
            string selected = this.lbLocIniFileList.Text;
            string keyStr, valueStr;

            // seperate key from text
            int iniKeyPos = selected.IndexOf("=");
            iniKeyPos++;
            keyStr = selected.Substring(0, iniKeyPos);
            valueStr = selected.Substring(iniKeyPos, selected.Length - iniKeyPos);

            // init fIniItem
            fIniItem popup = new fIniItem(keyStr, valueStr);

            // show and check fIniItem
            DialogResult result = popup.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // edit selected text with popup data
                LocEditIniItem(popup.key, popup.value);
            }
        }

        /// <summary>
        /// <para>save seperated listbox items to locfile</para>
        /// </summary>
        private void bLocSaveIni_Click(object sender, EventArgs e)
        {
            // get listbox items
            string outStr = "";
            // Every line, including the last, is followed by a newline.
            foreach (string line in this.lbLocIniFileList.Items)
            {
                outStr = outStr + line + System.Environment.NewLine;
            }

            // save listbox items
            File.WriteAllText(pWorkingFile, outStr);
            this.bLocSaveIni.Enabled = false;
            this.bLocSaveIniView.Enabled = false;
        }

        /// <summary>
        /// <para>intialize richtextbox for editing with key and value from item inline</para>
        /// </summary>
        private void lbLocIniFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // get selected item
            string selected = this.lbLocIniFileList.Text;
            string keyStr, valueStr;
            // seperate key from text
            int iniKeyPos = selected.IndexOf("=");
            iniKeyPos++;
            keyStr = selected.Substring(0, iniKeyPos);
            valueStr = selected.Substring(iniKeyPos, selected.Length - iniKeyPos);

            this.tbLocKey.Text = keyStr;
            this.rtbLocEdit.Text = valueStr;
            // Called directly so the preview refreshes even when the new value equals the old text
            // and no TextChanged event fires.
            this.rtbLocEdit_TextChanged(sender, e);
        }

        /// <summary>
        /// <para>sorts liebox items by trigger thimeline</para>
        /// <para>by now it only work with gamestrings from sc2map-file</para>
        /// </summary>
        private void bLocSortByTrigger_Click(object sender, EventArgs e)
        {
            this.lLocSortProgress.Visible = true;
            // create action
            var progressIndicator = new Action<string>(lLocSortProgress_UpdateLabel);

            // create new xml worker and request triggers
            xmlworker triggerReader = new xmlworker(progressIndicator);
            // Gives the text IDs in trigger order. The label callback is passed in so progress
            // shows during the scan.
            List<string> triggerSortOrder = triggerReader.getTextIDsByOrder(pCompoDir + @"Triggers");

            // create arrays from lbLocIniFileList
            List<string> allItems = new List<string>();
            List<string> backup = new List<string>();
            lLocSortProgress_UpdateLabel("sorting");
            for (int i = 0; i < this.lbLocIniFileList.Items.Count; i++)
            {
                allItems.Add(this.lbLocIniFileList.Items[i].ToString());
                backup.Add(this.lbLocIniFileList.Items[i].ToString());
            }

            // remove all items
            this.lbLocIniFileList.Items.Clear();

            // add DocInfo, LoadingScreen, MapInfo; the loop runs backwards, so each is put in
            // front to keep the file's order
            for (int i = backup.Count - 1; i >= 0; i--)
            {
                if (backup[i].IndexOf("DocInfo") >= 0 || backup[i].IndexOf("LoadingScreen") >= 0 || backup[i].IndexOf("MapInfo") >= 0)
                {
                    this.lbLocIniFileList.Items.Insert(0, backup[i]);
                    allItems.RemoveAt(i);
                }
            }

            // add triggers items
            foreach (var item in triggerSortOrder)
            {
                for (int i = 0; i < allItems.Count; i++)
                {
                    // Each line is matched to a trigger text ID by substring, and then taken out
                    // so it is placed only once; the next line moves into its index.
                    if (allItems[i].IndexOf(item) >= 0)
                    {
                        this.lbLocIniFileList.Items.Add(allItems[i]);
                        allItems.RemoveAt(i);
                        i--;
                    }
                }
            }

            // add things that left
            foreach (var item in allItems)
            {
                this.lbLocIniFileList.Items.Add(item);
            }
            this.lbLocIniFileList.SelectedIndex = 0;
            lLocSortProgress_UpdateLabel("sorted by triggertimeline");

            this.bLocSaveIni.Enabled = true;
            this.bLocSaveIniView.Enabled = true;
            // Hidden after one sort; reopening the file shows the button again.
            bLocSortByTrigger.Visible = false;
        }

        /// <summary>
        /// Update the lLocSortProgressLabel
        /// </summary>
        /// <param name="str">string</param>
        public void lLocSortProgress_UpdateLabel(string str)
        {
            this.lLocSortProgress.Text = str;
            // Update forces a repaint because the sort runs on the UI thread and would otherwise
            // show no progress.
            this.Update();
        }

        /// <summary>
        /// <para>saves item and browse forward</para>
        /// </summary>
        private void bLocFwd_Click(object sender, EventArgs e)
        {
            LocEditIniItem(this.tbLocKey.Text, this.rtbLocEdit.Text);
            if (this.lbLocIniFileList.SelectedIndex < this.lbLocIniFileList.Items.Count - 1)
            {
                this.lbLocIniFileList.SelectedIndex += 1;
            }
        }

        /// <summary>
        /// <para>saves item and browse backward</para>
        /// </summary>
        private void bLocRew_Click(object sender, EventArgs e)
        {
            LocEditIniItem(this.tbLocKey.Text, this.rtbLocEdit.Text);
            if (this.lbLocIniFileList.SelectedIndex > 0)
            {
                this.lbLocIniFileList.SelectedIndex -= 1;
            }
        }

        /// <summary>
        /// <para>saves lbLocIniFileSelected </para>
        /// <para>and </para>
        /// <para>saves lbLocIniFileList into file</para>
        /// </summary>
        private void bLocSaveIniView_Click(object sender, EventArgs e)
        {
            LocEditIniItem(this.tbLocKey.Text, this.rtbLocEdit.Text);
            bLocSaveIni_Click(sender, e);
            this.bLocSaveIni.Enabled = false;
            this.bLocSaveIniView.Enabled = false;
        }

        /// <summary>
        /// <para>live feeded with item text in editor</para>
        /// <para>will show feature</para>
        /// </summary>
        private void rtbLocEdit_TextChanged(object sender, EventArgs e)
        {
            this.rtbLocPreview.Text = "";
            string text = this.rtbLocEdit.Text;

            if (text != "")
            {
                // replace newline with CR+LF
                text = text.Replace("<n/>", "\r\n");
                htmlWorker preview = new htmlWorker(this.rtbLocPreview, text);
                preview.parse();
            }
        }

        /// <summary>
        /// <para>covers chars to avoid any SC2 missingfunctions </para>
        /// <para>covers color information for pasting</para>
        /// </summary>
        private void rtbLocEdit_KeyDown(object sender, KeyEventArgs e)
        {
            textControl.capturePasteRich(sender, e);
        }

        /// <summary>
        /// <para>removes all Tabs in the TabControl</para>
        /// </summary>
        /// <param name="myTabControl">The TabControl</param>
        private void LocRemoveAllTabPages(TabControl myTabControl)
        {
            this.lbLocIniFileList.Items.Clear();
            this.bLocSaveIni.Enabled = false;
            this.bLocSaveIniView.Enabled = false;
            this.bLocSaveXML.Enabled = false;

            // Runs once per page and always removes the first page, which empties the control.
            for (int i = myTabControl.TabPages.Count - 1; i >= 0; i--)
            {
                myTabControl.TabPages.RemoveAt(0);
            }

            this.bLocSortByTrigger.Visible = false;
            this.lLocSortProgress.Visible = false;
        }

        /// <summary>
        /// <para>performs an move an copy operation in the file system</para>
        /// </summary>
        public void MoveNCopy(string pDest, string pSource, bool redo = false)
        {
            this.pathOp.copyFile(this.pCompoDirOld + pSource, this.pCompoDirOld + pDest);
            this.pathOp.deleteFile(this.pCompoDirOld + pSource);
            this.pathOp.copyFile(this.pCompoDirOld + pDest, this.pCompoDir + pDest);

            if (!redo)
            {
                this.matchlog.Add("fmove \"" + pSource + "\" \"" + pDest + "\"");
            }
        }

        /// <summary>
        /// <para>performs an copy after convert operation in the file system</para>
        /// </summary>
        public void CopyAfterConvert(string pDest, string pSource, string pPreConvert, bool redo = false)
        {
            // When source and target are the same path, the rename is skipped; otherwise the file
            // would be copied onto itself and then deleted.
            if (pSource != pDest)
            {
                this.pathOp.copyFile(this.pCompoDirOld + pSource, this.pCompoDirOld + pDest);
                this.pathOp.deleteFile(this.pCompoDirOld + pSource);
            }
            this.pathOp.copyFile(this.pCompoDirOld + pDest, this.pCompoDir + pDest);

            if (!redo)
            {
                this.matchlog.Add("fconvert \"" + pPreConvert + "\" \"" + pDest + "\"");
            }
        }

        /// <summary>
        /// evt of DragEnter in new localized tab
        /// </summary>
        private void tbLoadNew_DragEnter(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop, false) && (files.Count() == 1) && (Path.GetExtension(files[0]).IndexOf(".SC2") >= 0 && !Directory.Exists(files[0])) ? DragDropEffects.All : DragDropEffects.None;
        }

        /// <summary>
        /// evt of DragDrop in new localized tab
        /// </summary>
        private void tbLoadNew_DragDrop(object sender, DragEventArgs e)
        {
            this.bLoadToRelocalize.Enabled = false;
            this.tbLoadOld.Clear();

            this.tvLocFileTree.Nodes.Clear();
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            // intialize working variables
            this.tbLoadNew.Text = files[0];
            this.tbLocLoad.Text = files[0];
            this.pOrg = files[0];
            this.pWrkDir = Path.GetDirectoryName(pOrg) + "\\" + "wrkdir_" + Path.GetFileNameWithoutExtension(pOrg) + "\\";

            this.pCompo = Path.GetDirectoryName(pOrg) + "\\" + "wrkdir_" + Path.GetFileNameWithoutExtension(pOrg) + "\\" + Path.GetFileNameWithoutExtension(pOrg) + ".SC2Components";
            this.pCompoDir = Path.GetDirectoryName(pCompo) + "\\" + Path.GetFileName(pOrg) + "\\";

            // The old version is unpacked beside the new one with an "old_" prefix, for example
            // "C:\m\wrkdir_X\old_X.SC2Map\".
            this.pCompoOld = Path.GetDirectoryName(pOrg) + "\\" + "wrkdir_" + Path.GetFileNameWithoutExtension(pOrg) + "\\" + "old_" + Path.GetFileNameWithoutExtension(pOrg) + ".SC2Components";
            this.pCompoDirOld = Path.GetDirectoryName(pCompo) + "\\" + "old_" + Path.GetFileName(pOrg) + "\\";
            // Folders are listed with the system's separator (Mono's too), so these paths use it.
            this.pCompoDir = this.pCompoDir.Replace('\\', Path.DirectorySeparatorChar);
            this.pCompoDirOld = this.pCompoDirOld.Replace('\\', Path.DirectorySeparatorChar);

            // intialize logs
            this.matchlog.SetPath(pOrg + ".log");
            this.logExt.SetPath(pWrkDir + "extern.log");
            this.convertErrorLog.SetPath(pWrkDir + "error.log");
            converter.setErrorLog(this.convertErrorLog);

            // Reopening the match log is offered only when a finished log exists for this archive.
            this.bReopenMatchlog.Enabled = matchlog.isFinished();

            // draw buttons
            if (Directory.Exists(pCompoDir))
            {
                LocLoadTreeInit();
                this.bLocLoad.Enabled = false;
                this.bLocSave.Enabled = true;
                this.bLocDelWrkDir.Enabled = true;
                this.bDelWrkDirReloc.Enabled = true;
            }
            else
            {
                this.bLocLoad.Enabled = true;
                this.bLocSave.Enabled = false;
                this.bLocDelWrkDir.Enabled = false;
                this.bDelWrkDirReloc.Enabled = false;
            }

            // The compare and save groups stay disabled until the old version has been unpacked.
            if (Directory.Exists(pCompoDirOld))
            {
                this.gbRelocWork.Enabled = true;
                this.gbRelocSave.Enabled = true;
            }
            else
            {
                this.gbRelocWork.Enabled = false;
                this.gbRelocSave.Enabled = false;
            }
        }

    }
}
