using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;

using Fence.Engine.Entities;

namespace Fence.Engine.Modules
{
    /// <summary>
    /// Finds the client update the engine names, downloads it in the background and runs it. The
    /// state of the current update is kept in the local database.
    /// </summary>
    public static class Updater
    {
        private static readonly object _lock = new object();
        private static WebClient _download;

        public static event EventHandler<UpdateStateEventArgs> StateChanged;
        public static event EventHandler<UpdateStateEventArgs> ProgressChanged;
        public static event EventHandler UpdatesNotFound;

        public static bool Initialized { get; private set; }

        public static void Init()
        {
            Initialized = true;
        }

        /// <summary>
        /// Asks the engine for the last update in the background. A newer version is offered for
        /// confirmation, a critical one is downloaded at once. UpdatesNotFound is raised only for
        /// a check the user asked for; an update the user declined is offered again only then.
        /// </summary>
        public static void CheckForUpdates(bool userInitiated)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                UpdateInfo update;
                FilterClass filter = new FilterClass();
                try
                {
                    filter.Init();
                    update = filter.GetLastUpdate();
                }
                catch (Exception)
                {
                    update = null;
                }
                finally
                {
                    filter.Disconect();
                }

                if (update == null || string.IsNullOrEmpty(update.DownloadLink) || update.Version.CompareTo(AppData.FilterVersion) <= 0)
                {
                    if (userInitiated && UpdatesNotFound != null)
                    {
                        UpdatesNotFound(null, EventArgs.Empty);
                    }
                    return;
                }

                UpdateInfo current = LocalDB.CurrentUpdate;
                UpdateState state = LocalDB.UpdateState;
                if (current.Version == update.Version && (state == UpdateState.Downloading || (state == UpdateState.Cancelled && !userInitiated)))
                {
                    return;
                }
                if (current.Version == update.Version && state == UpdateState.Downloaded && File.Exists(GetFilePath(update)))
                {
                    OnStateChanged(update, UpdateState.Downloaded);
                    return;
                }

                try
                {
                    if (update.IsCritical)
                    {
                        DownloadUpdate(update);
                    }
                    else
                    {
                        SetState(update, UpdateState.Confirmation);
                    }
                }
                catch (LocalDBUnauthorizedAccessException)
                {
                    OnStateChanged(update, UpdateState.Error);
                }
            });
        }

        /// <summary>
        /// Downloads the update's file into the temporary folder, reporting progress.
        /// </summary>
        public static void DownloadUpdate(UpdateInfo update)
        {
            lock (_lock)
            {
                if (_download != null)
                {
                    return;
                }
                SetState(update, UpdateState.Downloading);
                WebClient client = new WebClient();
                _download = client;
                client.DownloadProgressChanged += delegate(object sender, DownloadProgressChangedEventArgs e)
                {
                    if (ProgressChanged != null)
                    {
                        ProgressChanged(null, new UpdateStateEventArgs(update, (int)e.BytesReceived, (int)Math.Max(e.TotalBytesToReceive, 0)));
                    }
                };
                client.DownloadFileCompleted += delegate(object sender, AsyncCompletedEventArgs e)
                {
                    lock (_lock)
                    {
                        _download = null;
                    }
                    client.Dispose();
                    if (e.Cancelled)
                    {
                        return;
                    }
                    try
                    {
                        SetState(update, e.Error == null ? UpdateState.Downloaded : UpdateState.DownloadError);
                    }
                    catch (LocalDBUnauthorizedAccessException)
                    {
                        OnStateChanged(update, UpdateState.Error);
                    }
                };
                client.DownloadFileAsync(new Uri(update.DownloadLink), GetFilePath(update));
            }
        }

        /// <summary>
        /// Starts the downloaded installer; the stored update is cleared, also when its file has
        /// gone since, so a later check downloads it again.
        /// </summary>
        public static void RunUpdate(UpdateInfo update)
        {
            LocalDB.SetUpdateInfo(UpdateInfo.Empty, UpdateState.Cancelled);
            string file = GetFilePath(update);
            if (File.Exists(file))
            {
                Process.Start(file);
            }
        }

        /// <summary>
        /// Stops a running download and marks the current update declined.
        /// </summary>
        public static void CancelCurrentUpdate()
        {
            lock (_lock)
            {
                if (_download != null)
                {
                    _download.CancelAsync();
                    _download = null;
                }
            }
            SetState(LocalDB.CurrentUpdate, UpdateState.Cancelled);
        }

        private static string GetFilePath(UpdateInfo update)
        {
            return Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(update.DownloadLink).LocalPath));
        }

        private static void SetState(UpdateInfo update, UpdateState state)
        {
            LocalDB.SetUpdateInfo(update, state);
            OnStateChanged(update, state);
        }

        private static void OnStateChanged(UpdateInfo update, UpdateState state)
        {
            if (StateChanged != null)
            {
                StateChanged(null, new UpdateStateEventArgs(update, state));
            }
        }
    }
}
