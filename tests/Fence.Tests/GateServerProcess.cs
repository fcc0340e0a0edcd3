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

namespace Fence.Tests
{
    /// <summary>
    /// The GateServer stand-in on a free port, started for one test, with the client's ServerHost
    /// pointed at it while it runs; keeps the lines the server prints.
    /// </summary>
    public sealed class GateServerProcess : IDisposable
    {
        private const int TIMEOUT = 10000;

        private readonly Process _process;
        private readonly List<string> _lines = new List<string>();
        private readonly DataRow _serverHost;
        private readonly object _oldServerHost;

        public GateServerProcess()
        {
            TestStore.UseLocalDb();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(GateServerProcess).Assembly.Location),
                "..", "..", "..", "..", "..", "stubs", "GateServer", "bin", "Debug", "net48", "GateServer.exe"));
            ProcessStartInfo info = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + Port)
                : new ProcessStartInfo(exe, Port.ToString());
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
            WaitFor("Сервер: http://127.0.0.1:" + Port);

            DataSet db = (DataSet)typeof(LocalDB).GetField("_db", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            _serverHost = db.Tables["Properties"].Select("name = 'ServerHost'")[0];
            _oldServerHost = _serverHost["value"];
            _serverHost["value"] = "127.0.0.1:" + Port;
        }

        public int Port { get; private set; }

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
            _serverHost["value"] = _oldServerHost;
        }
    }
}
