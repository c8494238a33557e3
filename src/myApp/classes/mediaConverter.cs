using WindowsFormsApplication1;

namespace myApp.classes
{
    /// <summary>
    /// fMain's converter: audioworker's ffmpeg conversion, writing its errors to the log it is
    /// given.
    /// </summary>
    class mediaConverter : audioworker
    {
        public void setErrorLog(logWriter log)
        {
            error = log;
        }
    }
}
