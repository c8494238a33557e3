// Small working replacement for the update library "updateSystemDotNet" (the client side of an
// auto-update service), written from the program's callers: the event arguments.
using System;
using System.ComponentModel;
using updateSystemDotNet.Core.Types;

namespace updateSystemDotNet.appEventArgs
{
    /// <summary>Arguments of updateController.updateFound.</summary>
    public class updateFoundEventArgs : EventArgs
    {
        public updateFoundEventArgs(updateResult result) { Result = result; }
        public updateResult Result { get; }
    }

    /// <summary>Arguments of updateController.checkForUpdatesCompleted; Error is set when the
    /// update list could not be read.</summary>
    public class checkForUpdatesCompletedEventArgs : AsyncCompletedEventArgs
    {
        public checkForUpdatesCompletedEventArgs(Exception error) : base(error, false, null) { }
    }

    /// <summary>Arguments of updateController.downloadUpdatesProgressChanged.</summary>
    public class downloadUpdatesProgressChangedEventArgs : ProgressChangedEventArgs
    {
        public downloadUpdatesProgressChangedEventArgs(int progressPercentage) : base(progressPercentage, null) { }
    }
}
