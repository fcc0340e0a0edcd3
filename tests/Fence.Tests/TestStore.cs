using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fence.Engine.Modules;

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

        /// <summary>
        /// Drops the handlers that disposed controls left on AppData's events: the tabs only
        /// subscribe, as they live as long as the program.
        /// </summary>
        public static void ForgetDisposed()
        {
            foreach (FieldInfo field in typeof(AppData).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                Delegate handlers = (Delegate)field.GetValue(null);
                foreach (Delegate handler in handlers == null ? new Delegate[0] : handlers.GetInvocationList())
                {
                    Control control = handler.Target as Control;
                    if (control != null && control.IsDisposed)
                    {
                        field.SetValue(null, Delegate.Remove((Delegate)field.GetValue(null), handler));
                    }
                }
            }
        }
    }
}
