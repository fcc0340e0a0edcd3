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
    }
}
