using System;
using System.IO;

namespace myApp.classes
{
    /// <summary>
    /// File operations of the form; each does nothing when there is nothing to copy or delete.
    /// </summary>
    public class pathOperator
    {
        /// <summary>copies, overwriting the target and creating its folder</summary>
        public void copyFile(String from, String to)
        {
            if (File.Exists(from))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(from, to, true);
            }
        }

        public void deleteFile(String path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>deletes the folder with its content</summary>
        public void deleteDirectory(String path)
        {
            if (path != "" && Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }
    }
}
