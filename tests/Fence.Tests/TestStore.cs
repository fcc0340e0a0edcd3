using System;
using System.IO;

namespace Fence.Tests
{
    /// <summary>
    /// Points the engine stand-in and the client's data folder at a fresh folder for this test run.
    /// </summary>
    public static class TestStore
    {
        private static readonly object _lock = new object();
        private static string _root;
        private static bool _localDbLoaded;

        public static string Root
        {
            get
            {
                Use();
                return _root;
            }
        }

        public static void Use()
        {
            lock (_lock)
            {
                if (_root != null)
                {
                    return;
                }
                _root = Path.Combine(Path.GetTempPath(), "fence-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(_root);
                Environment.SetEnvironmentVariable("FENCE_ENGINE_STORE", Path.Combine(_root, "engine"));
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, "config"));
            }
        }

        /// <summary>
        /// Copies the DraroVia.dat that ships beside Fence.exe into App.LocalDbPath, as the first
        /// start does, and loads it with LocalDB.Init.
        /// </summary>
        public static void UseLocalDb()
        {
            Use();
            lock (_lock)
            {
                if (_localDbLoaded)
                {
                    return;
                }
                string target = Fence.App.LocalDbPath + "DraroVia.dat";
                if (!target.StartsWith(_root, StringComparison.Ordinal))
                {
                    throw new InvalidOperationException("App.LocalDbPath is outside the test folder: " + target);
                }
                if (!File.Exists(target))
                {
                    Directory.CreateDirectory(Fence.App.LocalDbPath);
                    File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Fence.App).Assembly.Location), "DraroVia.dat"), target);
                }
                Fence.Engine.Modules.LocalDB.Init();
                _localDbLoaded = true;
            }
        }
    }
}
