using System;
using System.Linq;

using System.IO;
using System.Windows.Forms;
using myApp.Forms;
using myApp.classes;

using WMPLib;
using IrrKlang;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Wraps ffmpeg conversion and audio preview for dropped files; cvs holds the defaults and cvsa
    /// the settings used for the current conversion.
    /// </summary>
    class audioworker
    {
        /// <summary>
        /// Only sounds started through irrKlang are tracked here; mp3 playback goes through
        /// mp3player and is stopped separately.
        /// </summary>
        ISound currentlyPlayingSound;

        /// <summary>
        /// Returns false only when the dialog is closed with neither OK nor Ignore, which makes
        /// convertTo return "" without running ffmpeg.
        /// </summary>
        private Boolean changeSettings()
        {
            fConvertionSettings settingsDialog = new fConvertionSettings(true);
            settingsDialog.cvs = cvsa;
            DialogResult dr = settingsDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                cvsa = settingsDialog.cvs;
            }
            else if (dr == DialogResult.Ignore)
            {
                // Ignore falls back to the defaults, and cvsa then refers to the same object as
                // cvs rather than a copy.
                cvsa = cvs;
            }
            else
            {
                return false;
            }
            return true;
        }

        //error logging for ffmpeg
        internal logWriter error = new logWriter();

        /// <summary>
        /// Non-mp3 sounds play on this engine until stopSound disposes it and sets it to null; the
        /// next non-mp3 playSound then makes a new one.
        /// </summary>
        ISoundEngine soundEngine = new ISoundEngine();
        WindowsMediaPlayer mp3player = new WMPLib.WindowsMediaPlayer();
        videoworker vw = new videoworker();
        //default cvs
        public ConverterSettings cvs = new ConverterSettings();

        //actual cvs
        public ConverterSettings cvsa = new ConverterSettings();

        ///<summary>
        /// delete a file if it exists
        ///</summary>
        public void deleteFile(String path)
        {
            //try to delete the file until it has been done /could fail sometimes due to mp3-hotfix from mci lib/
            while (File.Exists(path))
            {
                // The loop repeats until the file is gone, so a file held open permanently keeps
                // showing the message box with no way out.
                try
                {
                    File.Delete(path);
                }
                catch
                {
                    MessageBox.Show("file is in use:\n" + path);
                }
            }
        }

        ///<summary>
        /// returns Compatibility between ext1 and ext2
        ///</summary>
        public Boolean isCompatibleExt(String ext1, String ext2)
        {
            // Lower-casing lets ".MP3" and ".mp3" match; video slots are answered by the video
            // worker, with any other ext1 the result is always false.
            ext1 = ext1.ToLower();
            ext2 = ext2.ToLower();
            switch (ext1)
            {
                case ".ogg": case ".wav": case ".mp3":
                    if (ext2 == ".ogg" || ext2 == ".wav" || ext2 == ".mp3")
                    {
                        return true;
                    }
                    else
                    {
                        // Any target that the video worker accepts for ".ogv" is also accepted as
                        // a source for an audio slot.
                        return vw.isCompatibleExt(".ogv", ext2);
                    }
                case ".ogv": case ".y4m":
                    return vw.isCompatibleExt(ext1, ext2);
                default:
                    return false;
            }
        }

        ///<summary>
        /// returns Boolean if the items are compatible
        ///</summary>
        public Boolean isCompatible(String file1, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
            // A drop of several files is rejected even if the first one fits.
            return files.Count() == 1 && isCompatible(file1, files[0]);
        }

        ///<summary>
        /// returns Compatibility between the Exts of file1 and file2
        ///</summary>
        public Boolean isCompatible(String file1, String file2)
        {
            return isCompatibleExt(Path.GetExtension(file1), Path.GetExtension(file2));
        }

        ///<summary>
        /// tries to convert given event and return true if success
        ///</summary>
        public Boolean convertTo(String pWorkingFile, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);

            // Playback is stopped first so that the player does not keep the target file locked
            // while it is being deleted.
            stopSound();

            //check extension e.g. if mp3 -> mp3 there is no need to convert
            if (Path.GetExtension(pWorkingFile) == Path.GetExtension(files[0]))
            {
                //copy the file and replace it
                deleteFile(pWorkingFile);
                File.Copy(files[0], pWorkingFile);
                return true;
            }
            else
            {
                //convert to new file
                //copy and delete files
                String resultString = convertTo(files[0], Path.GetExtension(pWorkingFile), false);
                // An empty result covers a cancelled settings dialog, a declined overwrite, a
                // cancelled ffmpeg run and an ffmpeg error; in all of these the working file is
                // left untouched.
                if (resultString != "")
                {
                    deleteFile(pWorkingFile);
                    // Replace swaps every occurrence of the extension text in the path, not only
                    // the last one; for example "a.ogg.ogg" becomes "a.wav.wav".
                    File.Copy(files[0].Replace(Path.GetExtension(files[0]), Path.GetExtension(pWorkingFile)), pWorkingFile);
                    // The converted file sits next to the dropped file, so it is removed after
                    // copying; the dropped source itself is kept because replace is false.
                    deleteFile(files[0].Replace(Path.GetExtension(files[0]), Path.GetExtension(pWorkingFile)));
                    return true;
                }

            }
            return false;
        }

        ///<summary>
        /// converts given path to new Extentions and returns path as string
        /// (Extention is as String, old file will be deleted)
        ///</summary>
        public String convertTo(String path, String Format, Boolean replace = true)
        {

            Boolean resultOfSettings = true;
            // Clears the error log, so after each run it only holds output from this call.
            error.write("");
            if (!cvs.useDefault)
            {
                resultOfSettings = changeSettings();
            }
            else
            {
                cvsa = cvs;
            }

            if (resultOfSettings)
            {

                string result = String.Empty;

                //Convert to new file with ffmpeg
                String param = "-i \"" + path + "\"";

                // Settings store the rate in kHz; for example 44.1 is passed to ffmpeg as -ar
                // 44100.
                param += " -ar " + (cvsa.aSamplingRateInKHz * 1000);    //Set the sampling frequency of audio.
                param += " -ac " + cvsa.aChannels;     //Set the number of audio channels.

                if (vw.isCompatibleExt(Format, Format))
                {
                    param += vw.getParameters(cvsa, Format);   //Keep the picture for a video slot.
                }
                // The dummy name "this.ogv" only supplies the target extension to check the source
                // against.
                else if (vw.isCompatible("this.ogv", path))
                {
                    param += " -vn";   //Disable video if there is video in sound file.
                }

                if (Format == ".ogg")
                {
                    // "-strict -2" lets ffmpeg use its native vorbis encoder, which it marks as
                    // experimental.
                    param += " -acodec vorbis -strict -2";  //This is for making ogg file, ffmpeg has native vorbis encoder
                }

                // ffmpeg takes the output format from this extension.
                param += " \"" + path.Replace(Path.GetExtension(path), Format) + "\"";

                //if file exists, delete it first
                if (File.Exists(path.Replace(Path.GetExtension(path), Format)))
                {

                    DialogResult dr = MessageBox.Show("File " + path.Replace(Path.GetExtension(path), Format) + " already exists.\n Overwrite?",
                        "Files exists", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        deleteFile(path.Replace(Path.GetExtension(path), Format));
                    }
                    else
                    {
                        return "";
                    }
                }

                fileRunner runner = new fileRunner();

                result = runner.RunExternalExe(@".\lib\ffmpeg.exe", param);
                // The runner's result is read as "0" for success and "C" for cancel; anything else
                // is treated as error text from ffmpeg.
                if (result == "0")
                {
                    if (replace)
                    {
                        deleteFile(path);
                    }
                    return path.Replace(Path.GetExtension(path), Format);

                }
                else if (result == "C")
                {

                    //conversion canceled
                    //delete converted file
                    File.Delete(path.Replace(Path.GetExtension(path), Format));

                    return "";
                }
                else
                {
                    //an error in ffmpeg occured

                    error.write(result);
                    File.Delete(path.Replace(Path.GetExtension(path), Format));

                    // The vorbis encoder only accepts two channels, so a different aChannels value
                    // leads to this message.
                    if (result.Contains("supports 2 channels"))
                    {
                        MessageBox.Show("Error(ffmpeg): \n conversion canceled \n\n For ogv/ogg-vorbis use 2 channel audio!");
                    }
                    else
                    {
                        MessageBox.Show("While converting an error occured. \n See ErrorLog for details.\n\n Overall process stopped!");
                    }

                    return "";
                }





            }

            return "";
        }

        ///<summary>
        /// plays sound by path
        ///</summary>
        public void playSound(String fPath)
        {
            string ext = Path.GetExtension(fPath).ToLower();

            //if mp3, use wmp since this is an mp3 only feature, synchronous sound
            switch(ext)
            {
                case ".mp3":
                    // Setting URL on the player also starts playback; calling play afterwards
                    // leaves the call unchanged.
                    mp3player.URL = fPath;
                    mp3player.controls.play();
                    break;

                default:
                    //use the asynchronous sound play command
                    if (soundEngine == null)
                    {
                        soundEngine = new ISoundEngine();
                    }
                    currentlyPlayingSound = soundEngine.Play2D(fPath);

                    break;
            }
            

        }

        ///<summary>
        /// stops the sound
        ///</summary>
        public void stopSound()
        {
            //stop the media player
            mp3player.controls.stop();
            mp3player.close();

            //irrklang end sound
            if (currentlyPlayingSound != null)
            {
                // disposed once; a later stopSound finds null
                currentlyPlayingSound.Dispose();
                currentlyPlayingSound = null;
            }
            if (soundEngine != null)
            {
                soundEngine.StopAllSounds();
                soundEngine.RemoveAllSoundSources();
                soundEngine.Dispose();
                soundEngine = null;
            }
        }
    }
}
