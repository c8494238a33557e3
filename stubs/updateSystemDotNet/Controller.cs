// Small working replacement for the update library "updateSystemDotNet" (the client side of an
// auto-update service), written from the program's callers: the release filter and release
// information the controller owns.
namespace updateSystemDotNet.Controller
{
    /// <summary>Which release types an update check accepts.</summary>
    public class releaseFilter
    {
        /// <summary>Accept Alpha releases (the program's "nightly" option).</summary>
        public bool checkForAlpha { get; set; }
        public bool checkForBeta { get; set; }
        public bool checkForFinal { get; set; } = true;
    }

    /// <summary>Version and type of a release: the running program's, or an update package's.</summary>
    public class releaseInfo
    {
        /// <summary>Dotted version, compared as System.Version (missing parts count as 0).</summary>
        public string Version { get; set; } = "1.0.0.0";
        public releaseTypes Type { get; set; } = releaseTypes.Final;
        /// <summary>Kept, not otherwise used.</summary>
        public int Step { get; set; }
    }
}
