using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using updateSystemDotNet;
using myApp.classes;
using myApp.types;
using myApp.Forms;

namespace myApp {
	/// <summary>
	/// Description of fMain.
	/// </summary>
	public partial class fMain : Form {
		
		void tbLoadOld_DragEnter(object sender, DragEventArgs e)
		{
			
			string[] droppedFilenames = (string[]) e.Data.GetData(DataFormats.FileDrop);

			e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop, false) &&
													droppedFilenames.Count() == 1 &&
													Path.GetExtension(droppedFilenames[0]) == Path.GetExtension(tbLoadNew.Text) &&
													!Directory.Exists(droppedFilenames[0])
												? DragDropEffects.All
												: DragDropEffects.None;
		}
		
		
		void tbLoadOld_DragDrop(object sender, DragEventArgs e)
		{
			string[] droppedFilenames = (string[]) e.Data.GetData(DataFormats.FileDrop);;
			pOrgOld = droppedFilenames[0];
			
			tbLoadOld.Text = pOrgOld;

			bLoadToRelocalize.Enabled = true;
		}
		/// <summary>
		/// extract additional compo2 to work from dir
		/// </summary>
		void bLoadToRelocalize_Click(object sender, EventArgs e)
		{
			if(!Directory.Exists(pCompoDir)) {
				mpq = new classes.mpqWorker();
				mpq.extractAllNeeded(pOrg, pCompoDir);
			}
			
			
			if(!Directory.Exists(pCompoDirOld)) {
				mpq = new classes.mpqWorker();
				mpq.extractAllNeeded(pOrgOld, pCompoDirOld);
			}
			
			if(matchlog.isFinished()) {
				DialogResult dr = MessageBox.Show("Finished matchlog found.\n Do you want to use it?", "matchlog found", MessageBoxButtons.YesNo);
				if(dr == DialogResult.Yes)
				{
					cbUsaMatchLogFiles.Checked = true;
					cbUseMatchLogStrings.Checked = true;
				}
			}
			
			// load matchlog if exisit
			if(File.Exists(pOrg + ".log")) {
				StreamReader sr = new StreamReader(pOrg + ".log");
				rtbMatchLog.Text = sr.ReadToEnd();
				sr.Close();
			}
			
			// enable button if worked or give error
			if(Directory.Exists(pCompoDir)) {
				LocLoadTreeInit();
				bLocLoad.Enabled = false;
				bLocSave.Enabled = true;
				bLocDelWrkDir.Enabled = true;
				bDelWrkDirReloc.Enabled = true;
				
			} else {
				MessageBox.Show("Any error occured by converting new to SC2Component");
				bLocLoad.Enabled = true;
				bLocSave.Enabled = false;
				bLocDelWrkDir.Enabled = false;
				bDelWrkDirReloc.Enabled = false;
			}
			
			// enable button if worked or give error
			if(Directory.Exists(pCompoDirOld)) {
				gbRelocWork.Enabled = true;
				gbRelocSave.Enabled = true;
				cbLoadFilesInit.Checked = true;
				cbLoadStringsInit.Checked = true;
			} else {
				MessageBox.Show("Any error occured by converting old to SC2Component");
				gbRelocWork.Enabled = false;
				gbRelocSave.Enabled = false;
			}
			if(!inDebugMode) SetForegroundWindow(this.Handle);
		}
		/// <summary>
		/// save extracted files back into the original file
		/// </summary>
		void bSaveReloc_Click(object sender, EventArgs e)
		{
			mpq = new classes.mpqWorker();
			mpq.addAllFiles(pOrg, pCompoDir);
			
			
			if(!inDebugMode) SetForegroundWindow(this.Handle);
		}
		/// <summary>
		/// delete workdir and clear texboxns
		/// </summary>
		void bDelWrkDirReloc_Click(object sender, EventArgs e)
		{
			pathOp.deleteDirectory(pWrkDir);
			matchlog.close();
			mp.stop();
			fMain_Load(sender, e);
		}
		/// <summary>
		/// delete workdir old and clear texboxns
		/// </summary>
		void bDelDirCompoOld_Click(object sender, EventArgs e)
		{
			mp.stop();
			pathOp.deleteDirectory(pCompoDirOld);
			gbRelocWork.Enabled = false;
			tbLoadOld.Text = "";
			bReopenMatchlog.Enabled = false;
			lbRelocFilesDiscarded.Items.Clear();
			lbRelocStringsDiscarded.Items.Clear();
			matchlog.close();
			rtbMatchLog.Text = matchlog.read();
		}
		/// <summary>
		/// compare the file name (and veryfy to matchlog)
		/// </summary>
		void compareFileNames()
		{
			lbRelocFiles.Items.Clear();
			lbRelocFilesNew.Items.Clear();
			lbRelocFilesDiscarded.Items.Clear();
			listReplaced.Clear();
			listNew.Clear();
			listDiscarded.Clear();
			
			List<string> extExists = new List<string>();
			string read = "";
			string parse = "";
			rtbExtLog.Clear();
			
			// matchlog anwenden
			var result = matchlog.getMatchLog();
			string converted = "";
			if(cbUsaMatchLogFiles.Checked) {
				foreach (MatchLog lineExt in result) {
					if(File.Exists(pCompoDirOld + lineExt.old))
					{
						if(lineExt.cmd == "fmove")
							MoveNCopy(lineExt.org, lineExt.old, true);
						if(lineExt.cmd == "fconvert")
						{
							if(imageTool.isCompatible(lineExt.org, lineExt.old))
							{		
								converted = imageTool.convertTo(pCompoDirOld + lineExt.old, Path.GetExtension(lineExt.org), true);
								CopyAfterConvert(lineExt.org, converted.Replace(pCompoDirOld, ""), lineExt.old, true);
								
							}
							else if(mp.isCompatible(lineExt.org, lineExt.old))
							{
								converted = converter.convertTo(pCompoDirOld + lineExt.old, Path.GetExtension(lineExt.org), true);
								if(converted != "")
									CopyAfterConvert(lineExt.org, converted.Replace(pCompoDirOld, ""), lineExt.old, true);
								else
									rtbErrors.Text = convertErrorLog.read();
							}
						}
					}
				}
			}
			
			if(cbLoadFilesInit.Checked) pathOp.deleteFile(pWrkDir + "extern.log");
			else if(File.Exists(pWrkDir + "extern.log"))
			{
				StreamReader sr = new StreamReader(pWrkDir + "extern.log");
				while (!sr.EndOfStream)
				{
					read = sr.ReadLine();
					if(read.Contains("fmoveExt"))
					{
						read = read.Substring(read.IndexOf("\"")+1);
						parse = read.Substring(0);
						read = read.Substring(0, read.IndexOf("\""));
						parse = parse.Substring(parse.IndexOf("\"")+1);
						parse = parse.Substring(parse.IndexOf("\"")+1);
						parse = parse.Substring(0, parse.Length-1);
						extExists.Add(read);
						rtbExtLog.Text += "f: "+read.Replace(pCompoDir, "") + " <= " + parse +"\r\n";
					}
				}
				sr.Close();
			}
			
			rtbMatchLog.Text = matchlog.read();
			
			List<string> list1 = new List<string>();
			List<string> list2 = new List<string>();

			foreach (string ext in clbRelocFileTypes.Items)
			{
				string[] entries1 = Directory.GetFiles(pCompoDir, ext, SearchOption.AllDirectories);
				string[] entries2 = Directory.GetFiles(pCompoDirOld, ext, SearchOption.AllDirectories);
				foreach (var entry1 in entries1)
				{
					if(entry1.ToLower().IndexOf("minimap") < 0)
						list1.Add(entry1.Replace(pCompoDir, ""));
				}
				foreach (var entry2 in entries2)
				{
					if(entry2.ToLower().IndexOf("minimap") < 0)
						list2.Add(entry2.Replace(pCompoDirOld, ""));
				}
			}
			
			foreach (string toreplace in list1)
			{
				int count = 0;
				if (Directory.Exists(Path.GetDirectoryName(pCompoDirOld+toreplace)))
				{
					string[] files = Directory.GetFiles(Path.GetDirectoryName(pCompoDirOld+toreplace), Path.GetFileName(pCompoDirOld+toreplace), SearchOption.TopDirectoryOnly);
					count = files.Count();
				}
				
				switch (count)
				{
					case 0:
						if(extExists.FindIndex(s => s.ToLower().Contains(pCompoDir.ToLower() + toreplace.ToLower())) >= 0)
							listReplaced.Add(toreplace);
						else
							listNew.Add(toreplace);
						break;
					case 1:
						listReplaced.Add(toreplace);
						if(cbLoadFilesInit.Checked)
							pathOp.copyFile(pCompoDirOld + toreplace, pCompoDir + toreplace);
						break;
				}
			}
			foreach (var item in listReplaced)
			{
				list1.Remove(item);
				int index = list2.IndexOfToLower(item);
				if(index >= 0)
					list2.RemoveAt(index);
			}

			
			lbRelocFiles.Items.Add("======== Replaced :");
			foreach (var item in listReplaced) {
				lbRelocFiles.Items.Add(item);
			}
			lbRelocFiles.Items.Add("======== New :");
			foreach (var item in listNew) {
				lbRelocFiles.Items.Add(item);
				lbRelocFilesNew.Items.Add(item);
			}
			lbRelocFiles.Items.Add("======== Discarded :");
			foreach (var item in list2) {
				listDiscarded.Add(item);
				lbRelocFiles.Items.Add(item);
				lbRelocFilesDiscarded.Items.Add(item);
			}
			
			bRelocAddFile.Enabled = false;
			cbUsaMatchLogFiles.Checked = false;
		}
		/// <summary>
		/// user function
		/// </summary>
		void bRelocFiles_Click(object sender, EventArgs e)
		{
			compareFileNames();
			cbLoadFilesInit.Checked = false;
		}
		/// <summary>
		/// compare and move matching values normaly or again the matchlog
		/// </summary>
		public void compareKeys()
		{
			setOfLocalisedDataReplaced.Clear();
			setOfLocalisedDataNew.Clear();
			setOfLocalisedDataDiscarded.Clear();
			
			lbRelocStrings.Items.Clear();
			lbRelocStringsNew.Items.Clear();
			lbRelocStringsDiscarded.Items.Clear();
			if(File.Exists(pOrg + ".log"))
			{
				StreamReader sr = new StreamReader(pOrg + ".log");
				rtbMatchLog.Text = sr.ReadToEnd();
				sr.Close();
			}
			List<string> extKeys = new List<string>();
			string read = "";
			string parse = "";
			pGameStrings = (pCompoDir + cbRelocLang.Text + ".SC2Data\\LocalizedData\\GameStrings.txt");
			pGameStringsOld = (pCompoDirOld + cbRelocLang.Text + ".SC2Data\\LocalizedData\\GameStrings.txt");
			setOfLocalisedData = textControl.getIniData(pGameStrings);
			setOfLocalisedDataOld = textControl.getIniData(pGameStringsOld);
			
			
			if(cbLoadStringsInit.Checked) pathOp.deleteFile(pWrkDir + "extern.log");
			else if(File.Exists(pWrkDir + "extern.log")) {
				StreamReader sr = new StreamReader(pWrkDir + "extern.log");
				while (!sr.EndOfStream)
				{
					read = sr.ReadLine();
					if(read.Contains("ladd"))
					{
						read = read.Substring(read.IndexOf("\"")+1);
						parse = read.Substring(0);
						read = read.Substring(0, read.IndexOf("\""));
						parse = parse.Substring(parse.IndexOf("\"")+1);
						parse = parse.Substring(parse.IndexOf("\"")+1);
						parse = parse.Substring(0, parse.Length-1);
						extKeys.Add(read);
						rtbExtLog.Text += "s: "+ read + " <= " + parse +"\r\n";
					}
				}
				sr.Close();
			}
			
			var result = matchlog.getMatchLog();
			
			
			
			foreach (var item in setOfLocalisedData) {
				if(extKeys.FindIndex(s => s.ToLower() == item.key.ToLower()) >= 0)
					setOfLocalisedDataReplaced.Add(item);
				else if(setOfLocalisedDataOld.keyExists(item.key)) {
					if(cbLoadStringsInit.Checked) 
						setOfLocalisedDataReplaced.Add(setOfLocalisedDataOld.getItemByKey(item.key));
					else
						setOfLocalisedDataReplaced.Add(item);
				}
				else
					setOfLocalisedDataNew.Add(item);
			}

			lbRelocStrings.Items.Add("=========== Replaced");
			foreach (var item in setOfLocalisedDataReplaced) {
				var index = setOfLocalisedDataOld.IndexOfKey(item.key);
				if(index >= 0)
					setOfLocalisedDataOld.RemoveAt(index);
				lbRelocStrings.Items.Add(item.key +"="+item.value);
			}
			
			lbRelocStrings.Items.Add("=========== New");
			foreach (var item in setOfLocalisedDataNew) {
				lbRelocStrings.Items.Add(item.key +"="+item.value);
				lbRelocStringsNew.Items.Add(item.key +"="+item.value);
			}
			
			lbRelocStrings.Items.Add("=========== Discarded");
			foreach (var item in setOfLocalisedDataOld) {
				lbRelocStrings.Items.Add(item.key +"="+item.value);
				lbRelocStringsDiscarded.Items.Add(item.key +"="+item.value);
				setOfLocalisedDataDiscarded.Add(item);
			}
			
			textControl.clearIniFile(pGameStrings);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataReplaced);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataNew);
			if(cbUseMatchLogStrings.Checked)
			{
				foreach (MatchLog lineExt in result) {
					// like a logged file move, a rename replays only while the old key is still discarded
					if(lineExt.cmd == "lmove" && setOfLocalisedDataOld.keyExists(lineExt.old))
						MoveKey(lineExt.org, lineExt.old, true);
				}
				cbUseMatchLogStrings.Checked = false;
				compareKeys();
			}
		}
		/// <summary>
		/// manual init it this function by clicking on button <- in
		/// </summary>
		void bRelocStrings_Click(object sender, EventArgs e)
		{
			compareKeys();
			cbLoadStringsInit.Checked = false;
		}
		/// <summary>
		/// loads the available languages in Dir
		/// </summary>
		void gbRelocWork_EnabledChanged(object sender, EventArgs e)
		{
			// under Mono a modal dialog disables the whole form: keep the list and the chosen language
			if(!Enabled) return;
			object chosen = cbRelocLang.SelectedItem;
			cbRelocLang.Items.Clear();
			if(gbRelocWork.Enabled) {
				string[] dirs = Directory.GetDirectories(pCompoDirOld, "*.SC2Data");
				string item;
				
				// load the lang possibilities from `old-dir` into the combox
				foreach (var dir in dirs) {
					if(!dir.Contains("Base.SC2Data")) {
						item = dir.Replace(pCompoDirOld, "");
						item = item.Replace(".SC2Data", "");
						cbRelocLang.Items.Add(item);
						cbRelocLang.SelectedIndex = 0;
					}
				}
				if(chosen != null && cbRelocLang.Items.Contains(chosen)) cbRelocLang.SelectedItem = chosen;
			}
		}
		
		bool checkExtClass(string ext1, string ext2)
		{
			if(imageTool.isCompatibleExt(ext1, ext2) || mp.isCompatibleExt(ext1, ext2)) {
				return true;
			}
			return false;
		}
		
		void lbRelocFilesDiscarded_SelectedIndexChanged(object sender, EventArgs e)
		{
			RelocCheckBoxSelection();
		}
		
		void RelocCheckBoxSelection()
		{
			bRelocMoveItems.Enabled = false;
			bRelocConvertItems.Enabled = false;
			bRelocCompareItems.Enabled = false;
			bRelocAddFile.Enabled = false;
			
			if(lbRelocFilesNew.SelectedIndices.Count == lbRelocFilesDiscarded.SelectedIndices.Count)
			{
				List<string> emp1 = new List<string>();
				List<string> emp2 = new List<string>();
				int anz = lbRelocFilesNew.SelectedIndices.Count;
				foreach (int idx in lbRelocFilesNew.SelectedIndices) {
					emp1.Add(lbRelocFilesNew.Items[idx].ToString());
				}
				foreach (int idx in lbRelocFilesDiscarded.SelectedIndices) {
					emp2.Add(lbRelocFilesDiscarded.Items[idx].ToString());
				}
				int chk;
				int count = 0;
				int count2 = 0;
				foreach (string ext1 in emp1) {
					chk = -1;
					if(emp2.IndexOfStringContains(Path.GetFileName(ext1)) >= 0)
						count++;
					
					chk = emp2.IndexOfStringContains(Path.GetFileNameWithoutExtension(ext1)+".");
					if(chk >= 0)
					{
						string ext1t = Path.GetExtension(ext1);
						string ext2t = Path.GetExtension(emp2[chk]);
						if(checkExtClass(ext1t, ext2t))
							count2++;
					}
				}
				if(count == anz)
					bRelocMoveItems.Enabled = true;
				else if(count2 == anz)
					bRelocConvertItems.Enabled = true;
				
				if(lbRelocFilesNew.SelectedIndices.Count == 1)
				{
					if(Path.GetExtension(emp1[0]).ToLower() == Path.GetExtension(emp2[0]).ToLower())
						bRelocMoveItems.Enabled = true;
					if(checkExtClass(Path.GetExtension(emp1[0]), Path.GetExtension(emp2[0])))
					{
						bRelocConvertItems.Enabled = !bRelocMoveItems.Enabled;
						bRelocCompareItems.Enabled = true;
					}
					bRelocAddFile.Enabled = true;
				}
			}
			if(lbRelocFilesNew.SelectedIndices.Count == 1)
				if(imageTool.isCompatible(lbRelocFilesNew.Text, "some.tga") || mp.isCompatible(lbRelocFilesNew.Text, "some.ogv"))
					bRelocAddFile.Enabled = true;
		}
		
		void bRelocCompareItems_Click(object sender, EventArgs e)
		{
			string new1 = lbRelocFilesNew.Items[lbRelocFilesNew.SelectedIndex].ToString();
			string old2 = lbRelocFilesDiscarded.Items[lbRelocFilesDiscarded.SelectedIndex].ToString();

			string new1f = pCompoDir + new1;
			string old2f = pCompoDirOld + old2;
			
			string extN = Path.GetExtension(new1f).ToLower();
			string extO = Path.GetExtension(old2f).ToLower();
			
			bool dorebuild = false;
			if(imageTool.isCompatibleExt(extN, ".tga"))
			{
				fMatchImages FmatchImages = new fMatchImages(new1f, old2f);
				DialogResult fmiRes = FmatchImages.ShowDialog(this);
				dorebuild = fmiRes == DialogResult.OK;
			}
			else if(mp.isAudio(new1f))
			{
				fMatchSound FmatchSound = new fMatchSound(new1f, old2f);
				DialogResult fmiRes = FmatchSound.ShowDialog(this);
				dorebuild = fmiRes == DialogResult.OK;
			}
			else
			{
				fmatchVideo FmatchVideo = new fmatchVideo(new1f, old2f);
				DialogResult fmiRes = FmatchVideo.ShowDialog(this);
				dorebuild = fmiRes == DialogResult.OK;
			}
			if(dorebuild) {
				if(extN == extO)
				{
					MoveNCopy(new1, old2, false);
				} else {
					string converted;
					if(imageTool.isCompatibleExt(extN, ".tga"))
						converted = imageTool.convertTo(old2f, extN, true);
					else
						converted = converter.convertTo(old2f, extN, true);
					if(converted != "")
						CopyAfterConvert(new1, converted.Replace(pCompoDirOld, ""), old2, false);
					else
						rtbErrors.Text = convertErrorLog.read();
				}
				compareFileNames();
			}
		}
		
		void bRelocMoveItems_Click(object sender, EventArgs e)
		{
			List<string> emp1 = new List<string>();
			List<string> emp2 = new List<string>();
			
			foreach (int idx in lbRelocFilesNew.SelectedIndices) {
				emp1.Add(lbRelocFilesNew.Items[idx].ToString());
			}
			foreach (int idx in lbRelocFilesDiscarded.SelectedIndices) {
				emp2.Add(lbRelocFilesDiscarded.Items[idx].ToString());
			}
			int chk;
			foreach (string ext1 in emp1) {
				chk = -1;
				if(lbRelocFilesNew.SelectedIndices.Count == 1)
					chk = 0;
				else
					chk = emp2.IndexOfStringContains(Path.GetFileName(ext1));
				MoveNCopy(ext1, emp2[chk], false);
			}
			compareFileNames();
		}
		
		void bRelocConvertItems_Click(object sender, EventArgs e)
		{
			// convert it
			List<string> emp1 = new List<string>();
			List<string> emp2 = new List<string>();
			
			foreach (int idx in lbRelocFilesNew.SelectedIndices) {
				emp1.Add(lbRelocFilesNew.Items[idx].ToString());
			}
			foreach (int idx in lbRelocFilesDiscarded.SelectedIndices) {
				emp2.Add(lbRelocFilesDiscarded.Items[idx].ToString());
			}
			int chk;
			// after a failed conversion the remaining items are left
			bool fail = false;
			foreach (string ext1 in emp1) {
				if(fail == false) {
					chk = -1;
					chk = emp2.IndexOfStringContains(Path.GetFileNameWithoutExtension(ext1)+".");
					if(lbRelocFilesNew.SelectedIndices.Count == 1)
						chk = 0;
					if(Path.GetExtension(ext1).ToLower() == Path.GetExtension(emp2[chk]).ToLower())
					{
						MoveNCopy(ext1, emp2[chk], false);
						continue;
					}
					string converted;
					if(!imageTool.isCompatibleExt(Path.GetExtension(ext1), (".tga"))) 
						converted = converter.convertTo(pCompoDirOld + emp2[chk], Path.GetExtension(ext1), true);
					else
						converted = imageTool.convertTo(pCompoDirOld + emp2[chk], Path.GetExtension(ext1), true);
					if(converted != "")
						CopyAfterConvert(ext1, converted.Replace(pCompoDirOld, ""), emp2[chk], false);
					else
					{
						rtbErrors.Text = convertErrorLog.read();
						fail = true;
					}
				}
			}
			compareFileNames();
		}
		
		void bRelocMatchStrings_Click(object sender, EventArgs e)
		{
			if(lbRelocStringsNew.SelectedIndex >= 0 && lbRelocStringsDiscarded.SelectedIndex >= 0)
			{
				string textn = lbRelocStringsNew.Text;
				int chp = textn.IndexOf("=");
				string ext1, ext2;
				
				ext1 = textn.Substring(0, chp);
				
				textn = lbRelocStringsDiscarded.Text;
				chp = textn.IndexOf("=");
				
				ext2 = textn.Substring(0, chp);
				MoveKey(ext1, ext2);
			} else
				MessageBox.Show("select the matching items");
		}
		
		public void MoveKey(string keyNew, string keyOld, bool redo = false)
		{
			textControl.clearIniFile(pGameStrings);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataReplaced);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataNew.setValueForKey(keyNew, setOfLocalisedDataOld.getValueByKey(keyOld)));

			setOfLocalisedDataOld = textControl.getIniData(pGameStringsOld);
			setOfLocalisedDataOld.Add(new iniItem(keyNew, setOfLocalisedDataOld.getValueByKey(keyOld)));
			setOfLocalisedDataOld.RemoveAt(setOfLocalisedDataOld.IndexOfKey(keyOld));
			textControl.clearIniFile(pGameStringsOld);
			textControl.writeIniData(pGameStringsOld, setOfLocalisedDataOld);
			if(!redo) {
				matchlog.Add("lmove \"" + keyOld + "\" \"" + keyNew + "\"");
				compareKeys();
			}

		}

		void bRelocAddFile_Click(object sender, EventArgs e)
		{
			bool convertStatus = false;
			string selected = "";
			string convertFrom = pCompoDir + lbRelocFilesNew.Text;
			
			if(imageTool.isCompatible(lbRelocFilesNew.Text, "some.tga"))
			{
				preViewImage pvImage = new preViewImage(convertFrom);
				pvImage.ShowDialog();
				convertStatus = pvImage.replace != null ? imageTool.convertTo(convertFrom, pvImage.replace) : false;
				selected = pvImage.file;
			}
			else if(mp.isAudio(lbRelocFilesNew.Text))
			{
				preViewAudio pvAudio = new preViewAudio(convertFrom);
				pvAudio.ShowDialog();
				convertStatus = pvAudio.replace != null ? converter.convertTo(convertFrom, pvAudio.replace) : false;
				selected = pvAudio.file;
			}
			else
			{
				preViewVideo pvVideo = new preViewVideo(convertFrom);
				pvVideo.ShowDialog();
				convertStatus = pvVideo.replace != null ? converter.convertTo(convertFrom, pvVideo.replace) : false;
				selected = pvVideo.file;
			}
			
			if(convertStatus) {
				logExt.Add("fmoveExt \"" + convertFrom + "\" \"" + selected + "\"");
				compareFileNames();
			} else 
				rtbErrors.Text = convertErrorLog.read();
		}
		
		void lbRelocFilesNew_SelectedIndexChanged(object sender, EventArgs e)
		{
			RelocCheckBoxSelection();
		}
		
		void lbRelocStrings_DoubleClick(object sender, EventArgs e)
		{
			string key, value;
			string textn = lbRelocStrings.Text;
			int chp = textn.IndexOf("=");
			chp++;
			key = textn.Substring(0, chp);
			value = textn.Substring(chp, textn.Length-chp);
			fIniItem FmatchiniValue = new fIniItem(key, value);
			FmatchiniValue.disableKeyBox();
			DialogResult fmiRes = FmatchiniValue.ShowDialog(this);

			key = textn.Substring(0, chp-1);
			if(fmiRes == DialogResult.OK) {
				if(setOfLocalisedDataNew.IndexOfKey(FmatchiniValue.key.Replace("=", "")) >= 0)
					logExt.Add("ladd \"" + FmatchiniValue.key.Replace("=", "") + "\" \"" + FmatchiniValue.value + "\"");
				textControl.clearIniFile(pGameStrings);
				textControl.writeIniData(pGameStrings, setOfLocalisedDataReplaced.setValueForKey(key, FmatchiniValue.value));
				textControl.writeIniData(pGameStrings, setOfLocalisedDataNew.setValueForKey(key, FmatchiniValue.value));
				compareKeys();
			}
		}
		
		void bReopenMatchlog_Click(object sender, EventArgs e)
		{
			matchlog.reopen();
			bReopenMatchlog.Enabled = false;
		}
		
		
		#region update
		void updateController1_updateFound(object sender, updateSystemDotNet.appEventArgs.updateFoundEventArgs e) {
			StringBuilder changelog = new StringBuilder();

			// loop through the changelog and echo it back to backward (e.Result.Changelogs)
			for (int i = (e.Result.newUpdatePackages.Count - 1); i >= 0; i--)
			{
				updateSystemDotNet.Core.Types.updatePackage package = e.Result.newUpdatePackages[i];
				changelog.AppendLine(e.Result.Changelogs[package].englishChanges);
			}
			// set the latest update package variable
			string latestVersion = e.Result.newUpdatePackages[e.Result.newUpdatePackages.Count - 1     ].releaseInfo.Version;

			// create the new version form and echo changelog in
			fUpdate fu = new fUpdate(updateController1.releaseInfo.Version, latestVersion, changelog.ToString());

			// show dialog and update if accepted
			if(fu.ShowDialog() == DialogResult.OK)
			{
				// update version
				tcOperations.SelectTab(tcOperations.TabPages.IndexOf(tabSettings));
				updateController1.releaseInfo.Version = latestVersion;

				// handlers; the designer attaches them too, so they are detached first to run once
				updateController1.downloadUpdatesCompleted -= upctrlMain_downloadUpdatesCompleted;
				updateController1.downloadUpdatesProgressChanged -= upctrlMain_downloadUpdatesProgressChanged;
				updateController1.downloadUpdatesCompleted += upctrlMain_downloadUpdatesCompleted;
				updateController1.downloadUpdatesProgressChanged += upctrlMain_downloadUpdatesProgressChanged;
				updateController1.downloadUpdates();
			}
		}

		void upctrlMain_downloadUpdatesProgressChanged(object sender, updateSystemDotNet.appEventArgs.downloadUpdatesProgressChangedEventArgs e)
		{
			pbUpdateDownload.Value = e.ProgressPercentage;
		}

		void upctrlMain_downloadUpdatesCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			// release handler
			updateController1.downloadUpdatesCompleted -= new updateSystemDotNet.downloadUpdatesCompletedEventHandler(upctrlMain_downloadUpdatesCompleted);
			updateController1.downloadUpdatesProgressChanged -= new updateSystemDotNet.downloadUpdatesProgressChangedEventHandler(upctrlMain_downloadUpdatesProgressChanged);
			// if error appear, show it; nothing is saved or applied
			if (e.Error != null) { MessageBox.Show("update download failed:\n" + e.Error.Message); return; }
			// save new version into settings.ini as it is now
			ini = new Wrapper.IniParser(pIni);
			ini.AddSetting("custom", "version", updateController1.releaseInfo.Version);
			ini.SaveSettings();
			// applying files
			updateController1.applyUpdate();
		}
		#endregion
	}
}
