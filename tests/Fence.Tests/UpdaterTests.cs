using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Fence.Engine.Entities;
using Fence.Engine.Modules;
using FilteringCLI;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// The updater's states for the update the engine names; the engine stand-in reports version
    /// 1.0.0 as installed, and the update files are served as file:// URLs.
    /// </summary>
    public class UpdaterTests
    {
        private const int TIMEOUT = 10000;

        static UpdaterTests()
        {
            TestStore.UseLocalDb();
            AppData.GetFilter().Init();
        }

        /// <summary>
        /// Starts the action and collects the states raised until one of the last ones.
        /// </summary>
        private static List<UpdateStateEventArgs> RunUntil(Action start, params UpdateState[] last)
        {
            List<UpdateStateEventArgs> raised = new List<UpdateStateEventArgs>();
            ManualResetEvent done = new ManualResetEvent(false);
            EventHandler<UpdateStateEventArgs> handler = delegate(object sender, UpdateStateEventArgs e)
            {
                lock (raised)
                {
                    raised.Add(e);
                }
                if (Array.IndexOf(last, e.State) >= 0)
                {
                    done.Set();
                }
            };
            Updater.StateChanged += handler;
            try
            {
                start();
                Assert.True(done.WaitOne(TIMEOUT), "no final state");
            }
            finally
            {
                Updater.StateChanged -= handler;
            }
            return raised;
        }

        private static string UpdateFile(string version)
        {
            return "fence-test-" + version + "-" + Guid.NewGuid().ToString("N") + ".exe";
        }

        [Fact]
        public void ANewerUpdateAsksForConfirmation()
        {
            EngineLog.SetUpdate(0x01020000, false, "http://127.0.0.1:8731/" + UpdateFile("1.2.0"));
            List<UpdateStateEventArgs> raised = RunUntil(() => Updater.CheckForUpdates(false), UpdateState.Confirmation);

            Assert.Single(raised);
            Assert.Equal(new ClientVersion(0x01020000), raised[0].Update.Version);
            Assert.Equal(UpdateState.Confirmation, LocalDB.UpdateState);
            Assert.Equal(new ClientVersion(0x01020000), LocalDB.CurrentUpdate.Version);
        }

        [Fact]
        public void ACriticalUpdateIsDownloadedAtOnce()
        {
            string name = UpdateFile("1.3.0");
            string source = Path.Combine(TestStore.Root, name);
            byte[] content = new byte[300000];
            new Random(1).NextBytes(content);
            File.WriteAllBytes(source, content);
            EngineLog.SetUpdate(0x01030000, true, new Uri(source).AbsoluteUri);

            int progress = 0;
            EventHandler<UpdateStateEventArgs> onProgress = (sender, e) => Interlocked.Increment(ref progress);
            Updater.ProgressChanged += onProgress;
            List<UpdateStateEventArgs> raised;
            try
            {
                raised = RunUntil(() => Updater.CheckForUpdates(false), UpdateState.Downloaded, UpdateState.DownloadError);
            }
            finally
            {
                Updater.ProgressChanged -= onProgress;
            }

            string downloaded = Path.Combine(Path.GetTempPath(), name);
            try
            {
                Assert.Equal(new[] { UpdateState.Downloading, UpdateState.Downloaded }, raised.ConvertAll(e => e.State).ToArray());
                Assert.True(progress > 0);
                Assert.Equal(UpdateState.Downloaded, LocalDB.UpdateState);
                Assert.Equal(content, File.ReadAllBytes(downloaded));
            }
            finally
            {
                File.Delete(downloaded);
            }
        }

        [Fact]
        public void AFailedDownloadEndsInDownloadError()
        {
            string name = UpdateFile("1.4.0");
            UpdateInfo update = new UpdateInfo(new ClientVersion(0x01040000), false, new Uri(Path.Combine(TestStore.Root, name)).AbsoluteUri);
            try
            {
                List<UpdateStateEventArgs> raised = RunUntil(() => Updater.DownloadUpdate(update), UpdateState.Downloaded, UpdateState.DownloadError);
                Assert.Equal(new[] { UpdateState.Downloading, UpdateState.DownloadError }, raised.ConvertAll(e => e.State).ToArray());
                Assert.Equal(UpdateState.DownloadError, LocalDB.UpdateState);
            }
            finally
            {
                File.Delete(Path.Combine(Path.GetTempPath(), name));
            }
        }

        /// <summary>
        /// The engine names the installed version: only a check the user asked for says so.
        /// </summary>
        [Fact]
        public void NoNewerUpdateIsReportedOnlyWhenTheUserAsked()
        {
            EngineLog.SetUpdate(0x01000000, false, "http://127.0.0.1:8731/" + UpdateFile("1.0.0"));
            ManualResetEvent notFound = new ManualResetEvent(false);
            ManualResetEvent anything = new ManualResetEvent(false);
            EventHandler onNotFound = (sender, e) => notFound.Set();
            EventHandler<UpdateStateEventArgs> onState = (sender, e) => anything.Set();
            Updater.UpdatesNotFound += onNotFound;
            Updater.StateChanged += onState;
            try
            {
                Updater.CheckForUpdates(false);
                Assert.False(WaitHandle.WaitAny(new WaitHandle[] { notFound, anything }, 1500) != WaitHandle.WaitTimeout);

                Updater.CheckForUpdates(true);
                Assert.True(notFound.WaitOne(TIMEOUT));
                Assert.False(anything.WaitOne(0));
            }
            finally
            {
                Updater.UpdatesNotFound -= onNotFound;
                Updater.StateChanged -= onState;
            }
        }
    }
}
