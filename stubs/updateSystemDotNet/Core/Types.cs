// Small working replacement for the update library "updateSystemDotNet" (the client side of an
// auto-update service), written from the program's callers: what an update check finds.
using System.Collections.Generic;

namespace updateSystemDotNet.Core.Types
{
    /// <summary>One release on the update server.</summary>
    public class updatePackage
    {
        internal updatePackage(Controller.releaseInfo releaseInfo, List<string> files)
        {
            this.releaseInfo = releaseInfo;
            Files = files;
        }

        public Controller.releaseInfo releaseInfo { get; }

        /// <summary>The package's files, relative to the update folder ('/'-separated).</summary>
        internal List<string> Files { get; }
    }

    /// <summary>The changelog of one package.</summary>
    public class changelogEntry
    {
        internal changelogEntry(string englishChanges) { this.englishChanges = englishChanges; }
        public string englishChanges { get; }
    }

    /// <summary>Result of an update check that found updates.</summary>
    public class updateResult
    {
        internal updateResult(List<updatePackage> newUpdatePackages, Dictionary<updatePackage, changelogEntry> changelogs)
        {
            this.newUpdatePackages = newUpdatePackages;
            Changelogs = changelogs;
        }

        /// <summary>The packages newer than the running release that the filter allows, oldest first.</summary>
        public List<updatePackage> newUpdatePackages { get; }
        public Dictionary<updatePackage, changelogEntry> Changelogs { get; }
    }
}
