// A small working replacement for the FreeImage .NET wrapper: it hands the work to the native
// FreeImage library (FreeImage.dll on Windows, libfreeimage.so.3 on Linux through the dllmap).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    /// <summary>Handle of a bitmap held by the native library; empty when a load failed.</summary>
    public struct FIBITMAP
    {
        internal IntPtr Data;

        internal FIBITMAP(IntPtr data)
        {
            Data = data;
        }

        internal bool IsNull
        {
            get { return Data == IntPtr.Zero; }
        }
    }

    /// <summary>The few FreeImage calls this program makes.</summary>
    public static class FreeImage
    {
        private const string Lib = "FreeImage";
        private const int FIF_UNKNOWN = -1;
        private const int FIF_JPEG = 2;
        private const int FIT_BITMAP = 1;

        [DllImport(Lib, EntryPoint = "FreeImage_GetFileType", CharSet = CharSet.Ansi)]
        private static extern int GetFileType(string filename, int size);

        [DllImport(Lib, EntryPoint = "FreeImage_GetFIFFromFilename", CharSet = CharSet.Ansi)]
        private static extern int GetFIFFromFilename(string filename);

        [DllImport(Lib, EntryPoint = "FreeImage_FIFSupportsReading")]
        private static extern int FIFSupportsReading(int fif);

        [DllImport(Lib, EntryPoint = "FreeImage_FIFSupportsWriting")]
        private static extern int FIFSupportsWriting(int fif);

        [DllImport(Lib, EntryPoint = "FreeImage_FIFSupportsExportBPP")]
        private static extern int FIFSupportsExportBPP(int fif, int bpp);

        [DllImport(Lib, EntryPoint = "FreeImage_Load", CharSet = CharSet.Ansi)]
        private static extern IntPtr Load(int fif, string filename, int flags);

        [DllImport(Lib, EntryPoint = "FreeImage_Save", CharSet = CharSet.Ansi)]
        private static extern int Save(int fif, IntPtr dib, string filename, int flags);

        [DllImport(Lib, EntryPoint = "FreeImage_Unload")]
        private static extern void Unload(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_GetImageType")]
        private static extern int GetImageType(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_GetBPP")]
        private static extern uint GetBPP(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_GetWidth")]
        private static extern uint GetWidth(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_GetHeight")]
        private static extern uint GetHeight(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_IsTransparent")]
        private static extern int IsTransparent(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_ConvertTo24Bits")]
        private static extern IntPtr ConvertTo24Bits(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_ConvertTo32Bits")]
        private static extern IntPtr ConvertTo32Bits(IntPtr dib);

        [DllImport(Lib, EntryPoint = "FreeImage_ConvertToRawBits")]
        private static extern void ConvertToRawBits(IntPtr bits, IntPtr dib, int pitch, uint bpp,
            uint redMask, uint greenMask, uint blueMask, int topdown);

        /// <summary>The native library sees real paths of this system, not the backslashes that Mono maps for managed code.</summary>
        private static string SystemPath(string filename)
        {
            return filename.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>Loads a file, finding its format from its content or else from its name.</summary>
        public static FIBITMAP LoadEx(string filename)
        {
            filename = SystemPath(filename);
            int fif = GetFileType(filename, 0);
            if (fif == FIF_UNKNOWN)
                fif = GetFIFFromFilename(filename);
            if (fif == FIF_UNKNOWN || FIFSupportsReading(fif) == 0)
                return new FIBITMAP();
            return new FIBITMAP(Load(fif, filename, 0));
        }

        /// <summary>Frees the native bitmap; an empty handle is passed over.</summary>
        public static void Unload(FIBITMAP dib)
        {
            if (!dib.IsNull)
                Unload(dib.Data);
        }

        /// <summary>Makes a managed 32-bit copy of the picture, top row first.</summary>
        public static Bitmap GetBitmap(FIBITMAP dib)
        {
            if (dib.IsNull)
                throw new ArgumentException("The bitmap is empty.", "dib");
            bool convert = GetImageType(dib.Data) != FIT_BITMAP || GetBPP(dib.Data) != 32;
            IntPtr source = convert ? ConvertTo32Bits(dib.Data) : dib.Data;
            if (source == IntPtr.Zero)
                throw new ArgumentException("The bitmap cannot be converted to 32 bits.", "dib");
            try
            {
                int width = (int)GetWidth(source);
                int height = (int)GetHeight(source);
                PixelFormat format = IsTransparent(dib.Data) != 0 ? PixelFormat.Format32bppArgb : PixelFormat.Format32bppRgb;
                Bitmap bitmap = new Bitmap(width, height, format);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
                try
                {
                    // FreeImage keeps BGRA lines bottom-up; GDI+ wants BGRA lines top-down.
                    ConvertToRawBits(data.Scan0, source, data.Stride, 32, 0x00FF0000, 0x0000FF00, 0x000000FF, 1);
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
                return bitmap;
            }
            finally
            {
                if (convert)
                    Unload(source);
            }
        }

        /// <summary>Saves in the format named by the file's extension, converting the colour depth if needed.</summary>
        public static bool SaveEx(FIBITMAP dib, string filename)
        {
            filename = SystemPath(filename);
            int fif = GetFIFFromFilename(filename);
            if (dib.IsNull || fif == FIF_UNKNOWN || FIFSupportsWriting(fif) == 0)
                return false;
            IntPtr image = dib.Data;
            int bpp = (int)GetBPP(image);
            // FreeImage's JPEG writer counts 32 bits as supported, but only for CMYK, which LoadEx never yields.
            if (FIFSupportsExportBPP(fif, bpp) == 0 || (fif == FIF_JPEG && bpp == 32))
            {
                if (FIFSupportsExportBPP(fif, 24) != 0)
                    image = ConvertTo24Bits(image);
                else if (FIFSupportsExportBPP(fif, 32) != 0)
                    image = ConvertTo32Bits(image);
                else
                    return false;
                if (image == IntPtr.Zero)
                    return false;
            }
            try
            {
                return Save(fif, image, filename, 0) != 0;
            }
            finally
            {
                if (image != dib.Data)
                    Unload(image);
            }
        }
    }
}
