/*
 * Calls a few StormLib functions through P/Invoke to copy files out of and into MPQ archives.
 * extractAllNeeded reads the archive's internal (listfile) as text and extracts each name it lists
 * into a folder tree. addAllFiles opens or creates an archive, raises its file limit, and adds
 * every file of a folder tree under a backslash-separated name. Each call opens and closes its own
 * handles, so no state is kept between calls. Only the opening step decides whether work goes on;
 * a single failed extract or add does not stop the loop.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace myApp.classes
{
    /// <summary>
    /// Unpacks and packs .SC2Map/.SC2Mod archives (MPQ) through the StormLib library.
    /// </summary>
    public class mpqWorker
    {
        const uint MPQ_OPEN_READ_ONLY = 0x00000100;
        const uint MPQ_CREATE_LISTFILE = 0x00100000;
        const uint MPQ_CREATE_ATTRIBUTES = 0x00200000;
        const uint MPQ_FILE_COMPRESS = 0x00000200;
        const uint MPQ_FILE_REPLACEEXISTING = 0x80000000;
        const uint MPQ_COMPRESSION_ZLIB = 0x02;
        const uint MPQ_COMPRESSION_NEXT_SAME = 0xFFFFFFFF;

        /// <summary>
        /// CharSet.Ansi marshals the strings as ANSI char pointers. [return: MarshalAs(I1)] reads
        /// the result as a one-byte bool instead of the default four-byte Win32 BOOL.
        /// </summary>
        [DllImport("StormLib", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileOpenArchive(String szMpqName, uint dwPriority, uint dwFlags, out IntPtr phMpq);

        [DllImport("StormLib", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileCreateArchive(String szMpqName, uint dwCreateFlags, uint dwMaxFileCount, out IntPtr phMpq);

        [DllImport("StormLib")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileCloseArchive(IntPtr hMpq);

        [DllImport("StormLib")]
        static extern uint SFileGetMaxFileCount(IntPtr hMpq);

        [DllImport("StormLib")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileSetMaxFileCount(IntPtr hMpq, uint dwMaxFileCount);

        [DllImport("StormLib", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileOpenFileEx(IntPtr hMpq, String szFileName, uint dwSearchScope, out IntPtr phFile);

        /// <summary>
        /// Passing IntPtr.Zero for pdwFileSizeHigh means only the low 32 bits of the size are
        /// returned.
        /// </summary>
        [DllImport("StormLib")]
        static extern uint SFileGetFileSize(IntPtr hFile, IntPtr pdwFileSizeHigh);

        /// <summary>
        /// The managed byte[] is pinned for the call, so the library writes directly into it.
        /// </summary>
        [DllImport("StormLib")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileReadFile(IntPtr hFile, byte[] lpBuffer, uint dwToRead, out uint pdwRead, IntPtr lpOverlapped);

        [DllImport("StormLib")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileCloseFile(IntPtr hFile);

        [DllImport("StormLib", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileExtractFile(IntPtr hMpq, String szToExtract, String szExtracted, uint dwSearchScope);

        [DllImport("StormLib", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SFileAddFileEx(IntPtr hMpq, String szFileName, String szArchivedName, uint dwFlags, uint dwCompression, uint dwCompressionNext);

        /// <summary>
        /// writes every file that the archive's (listfile) names under folder, keeping the
        /// archive's folders; a failed open leaves no folder
        /// </summary>
        public void extractAllNeeded(String archive, String folder)
        {
            IntPtr mpq;
            // A read-only open. If it fails, the method returns before any folder is created.
            if (!SFileOpenArchive(SystemPath(archive), 0, MPQ_OPEN_READ_ONLY, out mpq))
            {
                return;
            }
            // Names are split on CR, LF or ';', and empty entries are dropped; for example,
            // "a.txt\r\nb\c.xml" gives "a.txt" and "b\c.xml". A missing (listfile) reads as "", so
            // nothing is extracted.
            foreach (String name in ReadFile(mpq, "(listfile)").Split(new[] { '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Archive names use backslashes, so they are converted before they become folder
                // paths on this system.
                String target = Path.Combine(SystemPath(folder), SystemPath(name));
                // CreateDirectory creates every missing parent and does nothing when the folder
                // already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // The lookup inside the archive uses the name as listed, while the target uses the
                // converted path.
                SFileExtractFile(mpq, name, target, 0);
            }
            SFileCloseArchive(mpq);
        }

        /// <summary>
        /// adds every file under folder to the archive under its relative name, compressed,
        /// replacing the file of that name, and writes the archive
        /// </summary>
        public void addAllFiles(String archive, String folder)
        {
            // All trailing separators are removed and exactly one is added back, so
            // Substring(root.Length) yields the relative name; for example, root "C:\w\" and file
            // "C:\w\Base\x.txt" give "Base\x.txt".
            String root = SystemPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // The files are listed before the archive is opened so that their count can size a new
            // archive.
            String[] files = Directory.GetFiles(root, "*", SearchOption.AllDirectories);
            IntPtr mpq;
            // The method first tries to open an existing archive for writing. Only if that fails
            // does it create one, with room for the files plus 16.
            if (!SFileOpenArchive(SystemPath(archive), 0, 0, out mpq)
                && !SFileCreateArchive(SystemPath(archive), MPQ_CREATE_LISTFILE | MPQ_CREATE_ATTRIBUTES, (uint)files.Length + 16, out mpq))
            {
                return;
            }
            // The limit is raised by the number of files so that even an existing, full archive
            // has room for every addition.
            SFileSetMaxFileCount(mpq, SFileGetMaxFileCount(mpq) + (uint)files.Length);
            foreach (String file in files)
            {
                // Names inside the archive always use backslashes, whatever the host system's
                // separator.
                String name = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '\\');
                SFileAddFileEx(mpq, file, name, MPQ_FILE_COMPRESS | MPQ_FILE_REPLACEEXISTING, MPQ_COMPRESSION_ZLIB, MPQ_COMPRESSION_NEXT_SAME);
            }
            SFileCloseArchive(mpq);
        }

        /// <summary>
        /// Returns "" when the archive has no file of that name.
        /// </summary>
        static String ReadFile(IntPtr mpq, String name)
        {
            IntPtr file;
            if (!SFileOpenFileEx(mpq, name, 0, out file))
            {
                return "";
            }
            // The buffer is sized from the reported size, but the text is decoded as UTF-8 only up
            // to the bytes actually read, so a short read gives shorter text.
            byte[] data = new byte[SFileGetFileSize(file, IntPtr.Zero)];
            uint read;
            SFileReadFile(file, data, (uint)data.Length, out read, IntPtr.Zero);
            SFileCloseFile(file);
            return Encoding.UTF8.GetString(data, 0, (int)read);
        }

        /// <summary>the native library sees real paths of this system, not backslashes</summary>
        static String SystemPath(String path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
