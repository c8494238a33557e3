using System;
using System.IO;

namespace myApp.classes
{
    /// <summary>
    /// Video slots (.ogv, .y4m): which sources they take and the ffmpeg parameters that keep the
    /// picture with the video settings.
    /// </summary>
    public class videoworker
    {
        public Boolean isCompatibleExt(String ext1, String ext2)
        {
            ext1 = ext1.ToLower();
            ext2 = ext2.ToLower();
            switch (ext1)
            {
                case ".ogv": case ".y4m":
                    return ext2 == ".ogv" || ext2 == ".avi" || ext2 == ".smk" || ext2 == ".mpg" || ext2 == ".y4m";
                default:
                    return false;
            }
        }

        public Boolean isCompatible(String file1, String file2)
        {
            return isCompatibleExt(Path.GetExtension(file1), Path.GetExtension(file2));
        }

        /// <summary>
        /// ffmpeg parameters for a video target: bitrate, frame rate and filter of the settings;
        /// ogv gets Theora video with Vorbis sound, y4m carries no audio.
        /// </summary>
        public String getParameters(ConverterSettings cvs, String format)
        {
            String param = " -r " + cvs.vFPS;
            if (!String.IsNullOrEmpty(cvs.vFilter))
            {
                param += " -vf " + cvs.vFilter;
            }
            if (format.ToLower() == ".y4m")
            {
                return param + " -an -pix_fmt yuv420p";
            }
            return param + " -b:v " + cvs.vBitrateInKbps + "k -vcodec libtheora -acodec vorbis -strict -2";
        }
    }
}
