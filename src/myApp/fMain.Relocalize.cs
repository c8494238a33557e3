/*
 * Relocalizes a map by comparing a freshly extracted new archive (pOrg into pCompoDir) with an
 * older one (pOrgOld into pCompoDirOld), then sorting files and GameStrings keys into replaced,
 * new and discarded. bLoadToRelocalize_Click must run first: it extracts both trees and enables
 * gbRelocWork, whose handler fills the language box that compareKeys uses to build pGameStrings
 * and pGameStringsOld. Manual actions (move, convert, compare, add file, match strings, edit
 * string) copy or convert old content onto the new tree, record it in matchlog or logExt, and then
 * rerun compareFileNames or compareKeys. Those two compares can replay the logs and read
 * extern.log, and bSaveReloc_Click packs pCompoDir back into pOrg. The update region shows
 * changelogs, downloads updates and stores the new version.
 */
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
		
		/// <summary>
		/// The drop is accepted only for exactly one path, not a directory, with the same extension
		/// as tbLoadNew.Text; for example, with a new "map.SC2Map", a single "old.SC2Map" gets All,
		/// while two files or "old.txt" get None.
		/// </summary>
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
		
		
		/// <summary>
		/// Takes only the first dropped path, since DragEnter already limited the drop to one file,
		/// and unlocks the load step.
		/// </summary>
		void tbLoadOld_DragDrop(object sender, DragEventArgs e)
		{
			string[] droppedFilenames = (string[]) e.Data.GetData(DataFormats.FileDrop);
			pOrgOld = droppedFilenames[0];
			
			tbLoadOld.Text = pOrgOld;

			bLoadToRelocalize.Enabled = true;
		}
		/// <summary>
		/// extract additional compo2 to work from dir
		/// </summary>
		void bLoadToRelocalize_Click(object sender, EventArgs e)
		{
			// Extraction runs only when the component directory is missing, so an existing work
			// directory is reused as it stands and is never re-extracted.
			if(!Directory.Exists(pCompoDir)) {
				mpq = new classes.mpqWorker();
				mpq.extractAllNeeded(pOrg, pCompoDir);
			}
			
			
			if(!Directory.Exists(pCompoDirOld)) {
				mpq = new classes.mpqWorker();
				mpq.extractAllNeeded(pOrgOld, pCompoDirOld);
			}
			
			// Answering yes checks both matchlog boxes, so the next compareFileNames and
			// compareKeys replay the logged file and string operations once.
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
				// The log kept beside the new archive (pOrg + ".log") is only displayed here;
				// replay goes through matchlog.getMatchLog.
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
			// SetForegroundWindow brings the form back to the front after the long extraction, but
			// not in debug mode.
			if(!inDebugMode) SetForegroundWindow(this.Handle);
		}
		/// <summary>
		/// save extracted files back into the original file
		/// </summary>
		void bSaveReloc_Click(object sender, EventArgs e)
		{
			// Packs every file under pCompoDir back into the new archive pOrg; the old archive is
			// never written.
			mpq = new classes.mpqWorker();
			mpq.addAllFiles(pOrg, pCompoDir);
			
			
			if(!inDebugMode) SetForegroundWindow(this.Handle);
		}
		/// <summary>
		/// delete workdir and clear texboxns
		/// </summary>
		void bDelWrkDirReloc_Click(object sender, EventArgs e)
		{
			// Deletes the whole work directory, closes the matchlog and stops mp, then reruns
			// fMain_Load with the same arguments to reset the form.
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
			// mp is stopped before the old component directory is deleted; the old matchlog is
			// then closed and its remaining text shown again.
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
			// All result lists are rebuilt on every call, so each manual action is followed by a
			// full rescan of both trees.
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
			// Only entries whose old file still exists are replayed: "fmove" copies it as is, and
			// "fconvert" converts it first through imageTool or converter, whichever reports the
			// pair compatible, always with redo set to true.
			if(cbUsaMatchLogFiles.Checked) {
				foreach (MatchLog entry in result) {
					if(File.Exists(pCompoDirOld + entry.old))
					{
						if(entry.cmd == "fmove")
							MoveNCopy(entry.org, entry.old, true);
						if(entry.cmd == "fconvert")
						{
							if(imageTool.isCompatible(entry.org, entry.old))
							{		
								converted = imageTool.convertTo(pCompoDirOld + entry.old, Path.GetExtension(entry.org), true);
								// The converter returns an absolute path in the old tree, and
								// stripping pCompoDirOld gives the relative form CopyAfterConvert
								// expects, e.g. "C:\w\old\Sounds\a.ogg" becomes "Sounds\a.ogg".
								CopyAfterConvert(entry.org, converted.Replace(pCompoDirOld, ""), entry.old, true);
								
							}
							else if(mp.isCompatible(entry.org, entry.old))
							{
								converted = converter.convertTo(pCompoDirOld + entry.old, Path.GetExtension(entry.org), true);
								if(converted != "")
									CopyAfterConvert(entry.org, converted.Replace(pCompoDirOld, ""), entry.old, true);
								else
									rtbErrors.Text = convertErrorLog.read();
							}
						}
					}
				}
			}
			
			// On the first (Init) run extern.log is deleted, so earlier external additions are
			// forgotten; otherwise its fmoveExt targets are collected so those files count as
			// replaced.
			if(cbLoadFilesInit.Checked) pathOp.deleteFile(pWrkDir + "extern.log");
			else if(File.Exists(pWrkDir + "extern.log"))
			{
				StreamReader sr = new StreamReader(pWrkDir + "extern.log");
				while (!sr.EndOfStream)
				{
					read = sr.ReadLine();
					if(read.Contains("fmoveExt"))
					{
						// Trace for the line fmoveExt "C:\w\new\a.tga" "D:\p.png": read is cut
						// after the first quote and again at the next one, giving C:\w\new\a.tga;
						// parse skips two more quotes and drops the trailing one, giving D:\p.png.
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
			
			List<string> filesNew = new List<string>();
			List<string> filesOld = new List<string>();

			// Each entry of clbRelocFileTypes is used as a search pattern on both trees, and any
			// path containing "minimap" in any letter case is skipped on both sides. Paths are
			// stored relative to their tree root, so both lists can be compared directly.
			foreach (string ext in clbRelocFileTypes.Items)
			{
				string[] entriesNew = Directory.GetFiles(pCompoDir, ext, SearchOption.AllDirectories);
				string[] entriesOld = Directory.GetFiles(pCompoDirOld, ext, SearchOption.AllDirectories);
				foreach (var entryNew in entriesNew)
				{
					if(entryNew.ToLower().IndexOf("minimap") < 0)
						filesNew.Add(entryNew.Replace(pCompoDir, ""));
				}
				foreach (var entryOld in entriesOld)
				{
					if(entryOld.ToLower().IndexOf("minimap") < 0)
						filesOld.Add(entryOld.Replace(pCompoDirOld, ""));
				}
			}
			
			// A new file counts as replaced when the same name exists at the same relative folder
			// in the old tree; on an Init run the old file is then copied over the new one.
			foreach (string toreplace in filesNew)
			{
				int count = 0;
				if (Directory.Exists(Path.GetDirectoryName(pCompoDirOld+toreplace)))
				{
					string[] files = Directory.GetFiles(Path.GetDirectoryName(pCompoDirOld+toreplace), Path.GetFileName(pCompoDirOld+toreplace), SearchOption.TopDirectoryOnly);
					count = files.Count();
				}
				
				switch (count)
				{
					// When no old counterpart exists, the file is still replaced if an extern.log
					// target contains its full new path, compared in lower case; otherwise it is
					// new.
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
			// Replaced paths are removed from both lists, so whatever is left in filesOld
			// afterwards is what gets listed as discarded.
			foreach (var item in listReplaced)
			{
				filesNew.Remove(item);
				int index = filesOld.IndexOfToLower(item);
				if(index >= 0)
					filesOld.RemoveAt(index);
			}

			
			// The "========" header lines exist only in lbRelocFiles; lbRelocFilesNew and
			// lbRelocFilesDiscarded hold bare relative paths, because the selection handlers
			// prefix them with the tree roots.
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
			foreach (var item in filesOld) {
				listDiscarded.Add(item);
				lbRelocFiles.Items.Add(item);
				lbRelocFilesDiscarded.Items.Add(item);
			}
			
			// Unchecking the matchlog box makes the replay run once, so later rescans after manual
			// actions do not apply the log again.
			bRelocAddFile.Enabled = false;
			cbUsaMatchLogFiles.Checked = false;
		}
		/// <summary>
		/// user function
		/// </summary>
		void bRelocFiles_Click(object sender, EventArgs e)
		{
			// Clearing Init after the first run keeps extern.log and stops later rescans from
			// copying old files over new ones again.
			compareFileNames();
			cbLoadFilesInit.Checked = false;
		}
		/// <summary>
		/// compare and move matching values normaly or again the matchlog
		/// </summary>
		public void compareKeys()
		{
			// Must run before MoveKey or the string double-click, because it sets pGameStrings,
			// pGameStringsOld and the three result sets those rely on.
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
			// For example, with pCompoDir "C:\w\new\" and language "enUS" the path becomes
			// "C:\w\new\enUS.SC2Data\LocalizedData\GameStrings.txt".
			pGameStrings = (pCompoDir + cbRelocLang.Text + ".SC2Data\\LocalizedData\\GameStrings.txt");
			pGameStringsOld = (pCompoDirOld + cbRelocLang.Text + ".SC2Data\\LocalizedData\\GameStrings.txt");
			setOfLocalisedData = textControl.getIniData(pGameStrings);
			setOfLocalisedDataOld = textControl.getIniData(pGameStringsOld);
			
			
			// Same handling as the file log: Init deletes extern.log; otherwise keys from its
			// "ladd" lines are forced into replaced with their current new value.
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
			
			
			
			// Example on an Init run: new "A=x" and old "A=y" give a replaced entry "A=y", so the
			// old translation wins; on later runs the current new value "A=x" is kept.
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
			// Removing replaced keys from setOfLocalisedDataOld leaves only discarded keys in it,
			// which is what the matchlog replay and MoveKey check against.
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
			
			// GameStrings is rewritten as replaced entries followed by new ones, so after an Init
			// run the file on disk already holds the taken-over old values.
			textControl.clearIniFile(pGameStrings);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataReplaced);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataNew);
			// Logged renames are replayed with redo set to true, so MoveKey neither logs nor
			// recompares. The box is then cleared before the single recursive compareKeys, which
			// ends the recursion.
			if(cbUseMatchLogStrings.Checked)
			{
				foreach (MatchLog entry in result) {
					// like a logged file move, a rename replays only while the old key is still discarded
					if(entry.cmd == "lmove" && setOfLocalisedDataOld.keyExists(entry.old))
						MoveKey(entry.org, entry.old, true);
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
			// As with files, only the first manual compare is an Init run.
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
			// The selection is saved before Items.Clear and restored if that language still
			// exists; otherwise the first language found stays selected. For example,
			// "C:\w\old\deDE.SC2Data" becomes "deDE", and Base.SC2Data is never listed.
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
		
		/// <summary>
		/// True when either imageTool or mp treats the two extensions as convertible into each
		/// other.
		/// </summary>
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
		
		/// <summary>
		/// Recomputes the four action buttons from the current selections in both file lists,
		/// starting from all disabled.
		/// </summary>
		void RelocCheckBoxSelection()
		{
			bRelocMoveItems.Enabled = false;
			bRelocConvertItems.Enabled = false;
			bRelocCompareItems.Enabled = false;
			bRelocAddFile.Enabled = false;
			
			// Multi-selection rules apply only when both lists have the same number of selected
			// items.
			if(lbRelocFilesNew.SelectedIndices.Count == lbRelocFilesDiscarded.SelectedIndices.Count)
			{
				List<string> selectedNew = new List<string>();
				List<string> selectedDiscarded = new List<string>();
				int selectedCount = lbRelocFilesNew.SelectedIndices.Count;
				foreach (int idx in lbRelocFilesNew.SelectedIndices) {
					selectedNew.Add(lbRelocFilesNew.Items[idx].ToString());
				}
				foreach (int idx in lbRelocFilesDiscarded.SelectedIndices) {
					selectedDiscarded.Add(lbRelocFilesDiscarded.Items[idx].ToString());
				}
				int match;
				int sameNameCount = 0;
				int convertibleCount = 0;
				foreach (string fileNew in selectedNew) {
					// Example: new "Sounds\a.ogg" with discarded "Sounds\a.wav" adds nothing to
					// sameNameCount, but "a." is found, so it counts as convertible when the
					// extensions are compatible.
					if(selectedDiscarded.IndexOfStringContains(Path.GetFileName(fileNew)) >= 0)
						sameNameCount++;
					
					match = selectedDiscarded.IndexOfStringContains(Path.GetFileNameWithoutExtension(fileNew)+".");
					if(match >= 0)
					{
						string extNew = Path.GetExtension(fileNew);
						string extOld = Path.GetExtension(selectedDiscarded[match]);
						if(checkExtClass(extNew, extOld))
							convertibleCount++;
					}
				}
				// Move wins over convert: convert is offered only when not every pair shares a
				// full file name.
				if(sameNameCount == selectedCount)
					bRelocMoveItems.Enabled = true;
				else if(convertibleCount == selectedCount)
					bRelocConvertItems.Enabled = true;
				
				// With one item selected on each side, names no longer matter: equal extensions
				// allow a move, and compatible ones allow a compare, plus a convert only when a
				// move is not already possible.
				if(lbRelocFilesNew.SelectedIndices.Count == 1)
				{
					if(Path.GetExtension(selectedNew[0]).ToLower() == Path.GetExtension(selectedDiscarded[0]).ToLower())
						bRelocMoveItems.Enabled = true;
					if(checkExtClass(Path.GetExtension(selectedNew[0]), Path.GetExtension(selectedDiscarded[0])))
					{
						bRelocConvertItems.Enabled = !bRelocMoveItems.Enabled;
						bRelocCompareItems.Enabled = true;
					}
					bRelocAddFile.Enabled = true;
				}
			}
			// Adding a file needs only one selected new item whose type is compatible with .tga or
			// .ogv; the discarded list is not checked.
			if(lbRelocFilesNew.SelectedIndices.Count == 1)
				if(imageTool.isCompatible(lbRelocFilesNew.Text, "some.tga") || mp.isCompatible(lbRelocFilesNew.Text, "some.ogv"))
					bRelocAddFile.Enabled = true;
		}
		
		/// <summary>
		/// Uses the first selected item of each list. The dialog is chosen by the new file's type
		/// (image, then audio, otherwise video), and only OK leads to a copy or a conversion.
		/// </summary>
		void bRelocCompareItems_Click(object sender, EventArgs e)
		{
			string fileNew = lbRelocFilesNew.Items[lbRelocFilesNew.SelectedIndex].ToString();
			string fileOld = lbRelocFilesDiscarded.Items[lbRelocFilesDiscarded.SelectedIndex].ToString();

			string pathNew = pCompoDir + fileNew;
			string pathOld = pCompoDirOld + fileOld;
			
			string extN = Path.GetExtension(pathNew).ToLower();
			string extO = Path.GetExtension(pathOld).ToLower();
			
			bool dorebuild = false;
			if(imageTool.isCompatibleExt(extN, ".tga"))
			{
				fMatchImages matchImages = new fMatchImages(pathNew, pathOld);
				DialogResult result = matchImages.ShowDialog(this);
				dorebuild = result == DialogResult.OK;
			}
			else if(mp.isAudio(pathNew))
			{
				fMatchSound matchSound = new fMatchSound(pathNew, pathOld);
				DialogResult result = matchSound.ShowDialog(this);
				dorebuild = result == DialogResult.OK;
			}
			else
			{
				fmatchVideo matchVideo = new fmatchVideo(pathNew, pathOld);
				DialogResult result = matchVideo.ShowDialog(this);
				dorebuild = result == DialogResult.OK;
			}
			// Equal extensions need only a copy; otherwise the old file is converted to the new
			// extension, and an empty result means failure, with the text shown from
			// convertErrorLog.
			if(dorebuild) {
				if(extN == extO)
				{
					MoveNCopy(fileNew, fileOld, false);
				} else {
					string converted;
					if(imageTool.isCompatibleExt(extN, ".tga"))
						converted = imageTool.convertTo(pathOld, extN, true);
					else
						converted = converter.convertTo(pathOld, extN, true);
					if(converted != "")
						CopyAfterConvert(fileNew, converted.Replace(pCompoDirOld, ""), fileOld, false);
					else
						rtbErrors.Text = convertErrorLog.read();
				}
				compareFileNames();
			}
		}
		
		/// <summary>
		/// With a single selected item the only selected discarded item is used whatever its name;
		/// with several, each new item is paired by its full file name.
		/// </summary>
		void bRelocMoveItems_Click(object sender, EventArgs e)
		{
			List<string> selectedNew = new List<string>();
			List<string> selectedDiscarded = new List<string>();
			
			foreach (int idx in lbRelocFilesNew.SelectedIndices) {
				selectedNew.Add(lbRelocFilesNew.Items[idx].ToString());
			}
			foreach (int idx in lbRelocFilesDiscarded.SelectedIndices) {
				selectedDiscarded.Add(lbRelocFilesDiscarded.Items[idx].ToString());
			}
			int match;
			foreach (string fileNew in selectedNew) {
				if(lbRelocFilesNew.SelectedIndices.Count == 1)
					match = 0;
				else
					match = selectedDiscarded.IndexOfStringContains(Path.GetFileName(fileNew));
				MoveNCopy(fileNew, selectedDiscarded[match], false);
			}
			compareFileNames();
		}
		
		/// <summary>
		/// Pairs each selected new file with a discarded one by base name plus "." (or with the
		/// only one for a single selection), then copies or converts it into place.
		/// </summary>
		void bRelocConvertItems_Click(object sender, EventArgs e)
		{
			// convert it
			List<string> selectedNew = new List<string>();
			List<string> selectedDiscarded = new List<string>();
			
			foreach (int idx in lbRelocFilesNew.SelectedIndices) {
				selectedNew.Add(lbRelocFilesNew.Items[idx].ToString());
			}
			foreach (int idx in lbRelocFilesDiscarded.SelectedIndices) {
				selectedDiscarded.Add(lbRelocFilesDiscarded.Items[idx].ToString());
			}
			int match;
			// after a failed conversion the remaining items are left
			bool fail = false;
			foreach (string fileNew in selectedNew) {
				if(fail == false) {
					match = selectedDiscarded.IndexOfStringContains(Path.GetFileNameWithoutExtension(fileNew)+".");
					if(lbRelocFilesNew.SelectedIndices.Count == 1)
						match = 0;
					// Equal extensions need no conversion, so the pair is copied and the loop
					// moves on to the next item.
					if(Path.GetExtension(fileNew).ToLower() == Path.GetExtension(selectedDiscarded[match]).ToLower())
					{
						MoveNCopy(fileNew, selectedDiscarded[match], false);
						continue;
					}
					string converted;
					// Non-image types go through converter, and images through imageTool.
					if(!imageTool.isCompatibleExt(Path.GetExtension(fileNew), (".tga"))) 
						converted = converter.convertTo(pCompoDirOld + selectedDiscarded[match], Path.GetExtension(fileNew), true);
					else
						converted = imageTool.convertTo(pCompoDirOld + selectedDiscarded[match], Path.GetExtension(fileNew), true);
					if(converted != "")
						CopyAfterConvert(fileNew, converted.Replace(pCompoDirOld, ""), selectedDiscarded[match], false);
					else
					{
						rtbErrors.Text = convertErrorLog.read();
						fail = true;
					}
				}
			}
			// The rescan runs even after a failure, so items already converted leave the new and
			// discarded lists.
			compareFileNames();
		}
		
		/// <summary>
		/// Each key is the list text before the first "=", e.g. "Unit/Name/Foo=Marine" gives
		/// "Unit/Name/Foo".
		/// </summary>
		void bRelocMatchStrings_Click(object sender, EventArgs e)
		{
			if(lbRelocStringsNew.SelectedIndex >= 0 && lbRelocStringsDiscarded.SelectedIndex >= 0)
			{
				string text = lbRelocStringsNew.Text;
				int pos = text.IndexOf("=");
				string keyNew, keyOld;
				
				keyNew = text.Substring(0, pos);
				
				text = lbRelocStringsDiscarded.Text;
				pos = text.IndexOf("=");
				
				keyOld = text.Substring(0, pos);
				MoveKey(keyNew, keyOld);
			} else
				MessageBox.Show("select the matching items");
		}
		
		/// <summary>
		/// Gives keyNew the old value of keyOld in the new GameStrings, then renames keyOld to
		/// keyNew inside the old GameStrings file, so the next compareKeys finds keyNew on both
		/// sides and counts it as replaced.
		/// </summary>
		public void MoveKey(string keyNew, string keyOld, bool redo = false)
		{
			textControl.clearIniFile(pGameStrings);
			textControl.writeIniData(pGameStrings, setOfLocalisedDataReplaced);
			// setOfLocalisedDataOld here is the pruned in-memory set, so the value is found only
			// while keyOld is still discarded.
			textControl.writeIniData(pGameStrings, setOfLocalisedDataNew.setValueForKey(keyNew, setOfLocalisedDataOld.getValueByKey(keyOld)));

			// The old set is reloaded from disk rather than taken from the pruned copy, so the
			// rewritten old file keeps all its keys; the add runs before the remove because it
			// reads the keyOld value.
			setOfLocalisedDataOld = textControl.getIniData(pGameStringsOld);
			setOfLocalisedDataOld.Add(new iniItem(keyNew, setOfLocalisedDataOld.getValueByKey(keyOld)));
			setOfLocalisedDataOld.RemoveAt(setOfLocalisedDataOld.IndexOfKey(keyOld));
			textControl.clearIniFile(pGameStringsOld);
			textControl.writeIniData(pGameStringsOld, setOfLocalisedDataOld);
			// Only manual calls log an "lmove" line and recompare; replays pass redo as true to
			// avoid logging twice and recursing.
			if(!redo) {
				matchlog.Add("lmove \"" + keyOld + "\" \"" + keyNew + "\"");
				compareKeys();
			}

		}

		/// <summary>
		/// Opens a preview for the selected new file by type (image, audio, otherwise video); the
		/// dialog's replace and file values drive a conversion.
		/// </summary>
		void bRelocAddFile_Click(object sender, EventArgs e)
		{
			bool convertStatus = false;
			string selected = "";
			string convertFrom = pCompoDir + lbRelocFilesNew.Text;
			
			if(imageTool.isCompatible(lbRelocFilesNew.Text, "some.tga"))
			{
				preViewImage pvImage = new preViewImage(convertFrom);
				pvImage.ShowDialog();
				// When the dialog leaves replace null, the status stays false and the error box
				// shows convertErrorLog.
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
			
			// On success an fmoveExt line is logged with the same quoted two-path layout that
			// compareFileNames parses, so this file then counts as replaced.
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
		
		/// <summary>
		/// Edits the value of the double-clicked string entry and writes it back to GameStrings.
		/// </summary>
		void lbRelocStrings_DoubleClick(object sender, EventArgs e)
		{
			string key, value;
			string text = lbRelocStrings.Text;
			int pos = text.IndexOf("=");
			pos++;
			key = text.Substring(0, pos);
			value = text.Substring(pos, text.Length-pos);
			fIniItem editItem = new fIniItem(key, value);
			editItem.disableKeyBox();
			DialogResult result = editItem.ShowDialog(this);

			key = text.Substring(0, pos-1);
			if(result == DialogResult.OK) {
				// Edits to keys in the new set are logged as "ladd", so later non-Init compares
				// keep them as replaced instead of new.
				if(setOfLocalisedDataNew.IndexOfKey(editItem.key.Replace("=", "")) >= 0)
					logExt.Add("ladd \"" + editItem.key.Replace("=", "") + "\" \"" + editItem.value + "\"");
				textControl.clearIniFile(pGameStrings);
				textControl.writeIniData(pGameStrings, setOfLocalisedDataReplaced.setValueForKey(key, editItem.value));
				textControl.writeIniData(pGameStrings, setOfLocalisedDataNew.setValueForKey(key, editItem.value));
				compareKeys();
			}
		}
		
		/// <summary>
		/// Reopens the matchlog closed by the old-directory delete and disables the button until it
		/// is needed again.
		/// </summary>
		void bReopenMatchlog_Click(object sender, EventArgs e)
		{
			matchlog.reopen();
			bReopenMatchlog.Enabled = false;
		}
		
		
		#region update
		/// <summary>
		/// Changelogs are collected from the last package to the first, and the latest version
		/// comes from the last package; for three packages the order is 2, 1, 0, with the version
		/// from index 2.
		/// </summary>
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
			fUpdate updateDialog = new fUpdate(updateController1.releaseInfo.Version, latestVersion, changelog.ToString());

			// show dialog and update if accepted
			if(updateDialog.ShowDialog() == DialogResult.OK)
			{
				// update version
				tcOperations.SelectTab(tcOperations.TabPages.IndexOf(tabSettings));
				// Setting Version before the download is what upctrlMain_downloadUpdatesCompleted
				// later saves to the settings file.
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
			// ProgressPercentage is assigned to the bar directly, so the bar's range is expected
			// to cover 0 to 100.
			pbUpdateDownload.Value = e.ProgressPercentage;
		}

		/// <summary>
		/// Detaching both handlers means the next accepted update attaches them exactly once again.
		/// </summary>
		void upctrlMain_downloadUpdatesCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			// release handler
			updateController1.downloadUpdatesCompleted -= new updateSystemDotNet.downloadUpdatesCompletedEventHandler(upctrlMain_downloadUpdatesCompleted);
			updateController1.downloadUpdatesProgressChanged -= new updateSystemDotNet.downloadUpdatesProgressChangedEventHandler(upctrlMain_downloadUpdatesProgressChanged);
			// if error appear, show it; nothing is saved or applied
			if (e.Error != null) { MessageBox.Show("update download failed:\n" + e.Error.Message); return; }
			// save new version into settings.ini as it is now
			ini = new Wrapper.IniParser(pIni);
			// The stored version is the latestVersion set in updateController1_updateFound, saved
			// before applyUpdate runs.
			ini.AddSetting("custom", "version", updateController1.releaseInfo.Version);
			ini.SaveSettings();
			// applying files
			updateController1.applyUpdate();
		}
		#endregion
	}
}
