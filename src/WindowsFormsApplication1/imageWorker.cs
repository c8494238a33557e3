using System;
using System.Linq;

using System.Windows.Forms;
using FreeImageAPI;


using System.Drawing;

using System.IO;


namespace WindowsFormsApplication1
{
    /// <summary>
    /// Checks dropped images against the image they replace and converts them with FreeImage,
    /// picking the format from the extension.
    /// </summary>
    class imageWorker
    {
        
        public imageWorker()
        {
        }

        //delete file
        public void deleteFile(String path)
        {
            //try to delete the file until it has been done /could fail sometimes due to mp3-hotfix from mci lib/
            while (File.Exists(path))
            {
                try {
                    File.Delete(path);
                } catch {
                    MessageBox.Show("file is in use:\n" + path);
                }
            }
        }

        //returns the picture as image
        public Image getPictureAsImage(String path)
        {

            FIBITMAP pic = FreeImage.LoadEx(path);
            // GetBitmap makes a managed copy, so the loaded FIBITMAP is unloaded after it.
            Image image = FreeImage.GetBitmap(pic);
            FreeImage.Unload(pic);
            return image;
        }

        ///<summary>
        /// tries to convert given event and return true if success
        ///</summary>
        public Boolean convertTo(String pWorkingFile, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);

            //check extension e.g. if dds -> dds there is no need to convert
            if (Path.GetExtension(pWorkingFile) == Path.GetExtension(files[0]))
            {
                //delete old file, copy the file and replace it
                deleteFile(pWorkingFile);
                File.Copy(files[0], pWorkingFile);
                return true;
            }

            //convert to new file; a source FreeImage cannot read gives none, and the old file is kept
            if (!File.Exists(convertTo(files[0], Path.GetExtension(pWorkingFile), false)))
            {
                return false;
            }

            //delete old file, copy and delete files
            deleteFile(pWorkingFile);
            File.Copy(files[0].Replace(Path.GetExtension(files[0]), Path.GetExtension(pWorkingFile)), pWorkingFile);
            deleteFile(files[0].Replace(Path.GetExtension(files[0]), Path.GetExtension(pWorkingFile)));
            return File.Exists(pWorkingFile);
        }

        ///<summary>
        /// converts given path to new Extentions and returns path as string
        /// (Extention is as String, old file will be deleted)
        ///</summary>
        public String convertTo(String path, String Format, Boolean replace = true)
        {
            FIBITMAP pic = FreeImage.LoadEx(path);

            // SaveEx picks the output format from the target extension; a format it cannot write gives "" and keeps the old file.
            // The loaded FIBITMAP is unloaded once it is saved.
            Boolean saved = FreeImage.SaveEx(pic, path.Replace(Path.GetExtension(path), Format));
            FreeImage.Unload(pic);
            if (!saved)
            {
                return "";
            }

            //delete old file
            if (replace)
            {
                deleteFile(path);
            }

            return path.Replace(Path.GetExtension(path), Format);
        }

        ///<summary>
        /// returns Boolean if the items are compatible
        ///</summary>
        public Boolean isCompatible(String file1, DragEventArgs e)
        {
            String[] files = (String[])e.Data.GetData(DataFormats.FileDrop);
            return files.Count() == 1 && isCompatible(file1, files[0]);
        }

        ///<summary>
        /// returns Compatibility between ext1 and ext2
        ///</summary>
        public Boolean isCompatibleExt(String ext1, String ext2)
        {
            ext1 = ext1.ToLower();
            ext2 = ext2.ToLower();
            switch (ext1)
            {
                case ".jpg":case ".png":case ".tga": case ".dds": case ".bmp":
                    // ".gif" is accepted as a drop source but is not listed as a target type.
                    if (ext2 == ".jpg" || ext2 == ".png" || ext2 == ".tga" || ext2 == ".dds" || ext2 == ".bmp" || ext2 == ".gif")
                    {
                        return true;
                    }
                    break;
                default:
                    return false;
            }
            return false;
        }

        ///<summary>
        /// returns Compatibility between the Exts of file1 and file2
        ///</summary>
        public Boolean isCompatible(String file1, String file2)
        {
            return isCompatibleExt(Path.GetExtension(file1), Path.GetExtension(file2));
        }

    }
}
