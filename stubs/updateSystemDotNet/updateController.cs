// Stand-in for the online update library used by 010 frmMain (updateController component, its events,
// event args in updateSystemDotNet.appEventArgs and result types in updateSystemDotNet.Core.Types);
// only the members frmMain uses. No update server is contacted: checkForUpdatesAsync completes, on the
// caller's synchronization context, with "no update found" (checkForUpdatesCompleted with Result false
// and no Error; updateFound is not raised), so nothing is ever downloaded or installed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using updateSystemDotNet.appEventArgs;
using updateSystemDotNet.Core.Types;

namespace updateSystemDotNet
{
    public delegate void checkForUpdatesCompletedEventHandler(object sender, checkForUpdatesCompletedEventArgs e);
    public delegate void updateFoundEventHandler(object sender, updateFoundEventArgs e);
    public delegate void downloadUpdatesProgressChangedEventHandler(object sender, downloadUpdatesProgressChangedEventArgs e);
    public delegate void downloadUpdatesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// Looks for updates of the application. There is no update source here, so every check finds none.
    /// </summary>
    public class updateController : Component
    {
        public updateController()
        {
            releaseFilter = new releaseFilter();
            releaseInfo = new releaseInfo();
            currentUpdateResult = new updateResult();
        }

        public event checkForUpdatesCompletedEventHandler checkForUpdatesCompleted;
        public event downloadUpdatesCompletedEventHandler downloadUpdatesCompleted;
#pragma warning disable CS0067 // raised only for a found, downloaded or installed update: never here
        public event updateFoundEventHandler updateFound;
        public event downloadUpdatesProgressChangedEventHandler downloadUpdatesProgressChanged;
        public event EventHandler updateInstallerStarted;
#pragma warning restore CS0067

        public bool alwaysRaiseUpdateFoundEvent { get; set; }
        public bool enableLogging { get; set; }
        public bool requestElevation { get; set; }
        public bool restartApplication { get; set; }
        public bool retrieveHostVersion { get; set; }
        public bool showDialogsInTaskbar { get; set; }
        public string applicationLocation { get; set; }
        public string projectId { get; set; }
        public string publicKey { get; set; }
        public string updateLocation { get; set; }
        public string updateUrl { get; set; }
        public string proxyUrl { get; set; }
        public string proxyUsername { get; set; }
        public string proxyPassword { get; set; }
        public int customUpdateCheckInterval { get; set; }

        /// <summary>Which kinds of release a check looks for.</summary>
        public releaseFilter releaseFilter { get; private set; }

        /// <summary>The release the running application is.</summary>
        public releaseInfo releaseInfo { get; private set; }

        /// <summary>Result of the last check: never holds a package here.</summary>
        public updateResult currentUpdateResult { get; private set; }

        /// <summary>
        /// Starts a check and returns at once. There is no update source, so the check finds no update:
        /// currentUpdateResult becomes an empty result and checkForUpdatesCompleted is raised (Result
        /// false, Error null) on the caller's synchronization context (the UI thread in a form).
        /// updateFound is raised only for a found update, so never here.
        /// </summary>
        public void checkForUpdatesAsync()
        {
            AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                updateResult result = new updateResult();
                operation.PostOperationCompleted(delegate
                {
                    currentUpdateResult = result;
                    if (checkForUpdatesCompleted != null)
                        checkForUpdatesCompleted(this, new checkForUpdatesCompletedEventArgs(false, null));
                }, null);
            });
        }

        /// <summary>
        /// Downloads the packages of the last check. None was found, so it completes at once with an
        /// error and without progress; updateInstallerStarted is never raised.
        /// </summary>
        public void downloadUpdates()
        {
            AsyncOperation operation = AsyncOperationManager.CreateOperation(null);
            operation.PostOperationCompleted(delegate
            {
                if (downloadUpdatesCompleted != null)
                    downloadUpdatesCompleted(this, new AsyncCompletedEventArgs(new InvalidOperationException("Es gibt kein Update zum Herunterladen."), false, null));
            }, null);
        }

        /// <summary>Nothing was downloaded, so there is nothing to install.</summary>
        public void applyUpdate()
        {
            throw new InvalidOperationException("Es wurde kein Update heruntergeladen.");
        }
    }

    /// <summary>Kinds of release a check accepts.</summary>
    public class releaseFilter
    {
        public bool checkForAlpha { get; set; }
        public bool checkForBeta { get; set; }
        public bool checkForFinal { get; set; }
    }

    /// <summary>Version of a release.</summary>
    public class releaseInfo
    {
        public releaseInfo()
        {
            Version = "";
        }

        public string Version { get; set; }
    }
}

namespace updateSystemDotNet.Core.Types
{
    /// <summary>Result of an update check.</summary>
    public class updateResult
    {
        public updateResult()
        {
            newUpdatePackages = new List<updatePackage>();
            Changelogs = new Dictionary<updatePackage, changelogDictionary>();
        }

        public List<updatePackage> newUpdatePackages { get; private set; }

        public Dictionary<updatePackage, changelogDictionary> Changelogs { get; private set; }
    }

    /// <summary>One update package offered by a check.</summary>
    public class updatePackage
    {
        public updatePackage()
        {
            releaseInfo = new releaseInfo();
            customFields = new Dictionary<string, string>();
        }

        public releaseInfo releaseInfo { get; private set; }

        public Dictionary<string, string> customFields { get; private set; }
    }

    /// <summary>Changes of a package.</summary>
    public class changelogDictionary
    {
        public string germanChanges { get; set; }
    }
}

namespace updateSystemDotNet.appEventArgs
{
    public class checkForUpdatesCompletedEventArgs : EventArgs
    {
        public checkForUpdatesCompletedEventArgs(bool result, Exception error)
        {
            Result = result;
            Error = error;
        }

        /// <summary>True when an update was found.</summary>
        public bool Result { get; private set; }

        public Exception Error { get; private set; }
    }

    public class updateFoundEventArgs : EventArgs
    {
        public updateFoundEventArgs(updateResult result)
        {
            Result = result;
        }

        public updateResult Result { get; private set; }
    }

    public class downloadUpdatesProgressChangedEventArgs : EventArgs
    {
        public downloadUpdatesProgressChangedEventArgs(int progressPercentage)
        {
            ProgressPercentage = progressPercentage;
        }

        public int ProgressPercentage { get; private set; }
    }
}
