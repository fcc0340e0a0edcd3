using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Fence.Engine.Modules;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// The GateServer stand-in on a free port, serving the files of Updates, with the client's
    /// ServerHost pointed at it while it runs unless told not to; keeps the lines the server prints.
    /// </summary>
    public class GateServerProcess : IDisposable
    {
        private const int TIMEOUT = 10000;

        private readonly Process _process;
        private readonly List<string> _lines = new List<string>();
        private DataRow _serverHost;
        private object _oldServerHost;

        public GateServerProcess(bool serverHost = true)
        {
            TestStore.UseLocalDb();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Updates = Path.Combine(TestStore.Root, "updates");
            Directory.CreateDirectory(Updates);

            string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(GateServerProcess).Assembly.Location),
                "..", "..", "..", "..", "..", "stubs", "GateServer", "bin", "Debug", "net48", "GateServer.exe"));
            string arguments = Port + " --updates \"" + Updates + "\"";
            ProcessStartInfo info = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
                : new ProcessStartInfo(exe, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.StandardOutputEncoding = Encoding.UTF8;
            _process = Process.Start(info);
            _process.OutputDataReceived += (s, e) =>
            {
                lock (_lines)
                {
                    if (e.Data != null)
                    {
                        _lines.Add(e.Data);
                    }
                    Monitor.PulseAll(_lines);
                }
            };
            _process.BeginOutputReadLine();
            Assert.True(WaitFor("Сервер: http://127.0.0.1:" + Port) != null, "the server did not start");
            if (serverHost)
            {
                PointServerHost();
            }
        }

        public int Port { get; private set; }

        /// <summary>
        /// The folder whose files the server hands out under updates/.
        /// </summary>
        public string Updates { get; private set; }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        /// <summary>
        /// Points the client's ServerHost at this server until RestoreServerHost or Dispose.
        /// </summary>
        public void PointServerHost()
        {
            DataSet db = (DataSet)typeof(LocalDB).GetField("_db", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            _serverHost = db.Tables["Properties"].Select("name = 'ServerHost'")[0];
            _oldServerHost = _serverHost["value"];
            _serverHost["value"] = "127.0.0.1:" + Port;
        }

        public void RestoreServerHost()
        {
            if (_serverHost != null)
            {
                _serverHost["value"] = _oldServerHost;
                _serverHost = null;
            }
        }

        /// <summary>
        /// The first line printed so far, or within the timeout, that contains the text; null
        /// when none comes.
        /// </summary>
        public string WaitFor(string text, int timeout = TIMEOUT)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            lock (_lines)
            {
                while (true)
                {
                    string line = _lines.Find(l => l.Contains(text));
                    TimeSpan left = end - DateTime.Now;
                    if (line != null || left <= TimeSpan.Zero)
                    {
                        return line;
                    }
                    Monitor.Wait(_lines, left);
                }
            }
        }

        /// <summary>
        /// Ends the server, so that the client's calls meet a closed port.
        /// </summary>
        public void Stop()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
                _process.WaitForExit();
            }
        }

        public void Dispose()
        {
            Stop();
            _process.Dispose();
            RestoreServerHost();
        }
    }
}
