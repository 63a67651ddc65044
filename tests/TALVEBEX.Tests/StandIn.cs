using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace TALVEBEX.Tests
{
    /// <summary>
    /// The device stand-in (stubs/standin.py) for one test: started on a serial link and/or UDP
    /// address, read back through its state file, stopped (and its link removed) by Dispose.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process process;
        private readonly string stateFile;

        private StandIn(Process process, string stateFile)
        {
            this.process = process;
            this.stateFile = stateFile;
        }

        /// <summary>Starts the stand-in for a model on a serial link (e.g. /dev/ttyUSB10) and/or a UDP address (e.g. 127.0.0.2).</summary>
        public static StandIn Start(string model, string tty, string udp = null)
        {
            string state = Path.GetTempFileName();
            string args = "\"" + Path.Combine(RepoRoot(), "stubs", "standin.py") + "\" --model " + model + " --state \"" + state + "\"";
            if (tty != null) args += " --tty " + tty;
            if (udp != null) args += " --udp " + udp;
            ProcessStartInfo info = new ProcessStartInfo("python3", args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            Process p = Process.Start(info);
            StandIn dev = new StandIn(p, state);
            string line = p.StandardOutput.ReadLine();
            if (line != "READY")
            {
                string error = p.StandardError.ReadToEnd();
                dev.Dispose();
                throw new InvalidOperationException("stand-in " + model + " did not start: " + error);
            }
            return dev;
        }

        /// <summary>The stored value of an AT key (the text after "+KEY:"), the first channel's for per-channel keys; null if none.</summary>
        public string Get(string key)
        {
            return GetAll(key).FirstOrDefault();
        }

        /// <summary>Every stored value of an AT key, one per channel.</summary>
        public IList<string> GetAll(string key)
        {
            string prefix = "at " + key + " ";
            return State().Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)).ToList();
        }

        /// <summary>A holding register (function 03/06/0x10) of a slave.</summary>
        public int Register(int address, int slave = 17)
        {
            return Table("reg", address, slave);
        }

        /// <summary>A coil (function 01/05) of a slave.</summary>
        public bool Coil(int number, int slave = 17)
        {
            return Table("coil", number, slave) != 0;
        }

        /// <summary>The commands received so far: AT text, or a Modbus frame as hex bytes.</summary>
        public IList<string> Log
        {
            get { return State().Where(l => l.StartsWith("log ")).Select(l => l.Substring(4)).ToList(); }
        }

        public void Dispose()
        {
            // SIGTERM: the stand-in removes its own link on the way out
            Process.Start(new ProcessStartInfo("kill", process.Id.ToString()) { UseShellExecute = false }).WaitForExit();
            if (!process.WaitForExit(5000))
            {
                process.Kill();
            }
            File.Delete(stateFile);
        }

        private int Table(string table, int address, int slave)
        {
            string prefix = table + " " + slave + " " + address + " ";
            string line = State().FirstOrDefault(l => l.StartsWith(prefix));
            return line == null ? 0 : int.Parse(line.Substring(prefix.Length));
        }

        private string[] State()
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    return File.ReadAllLines(stateFile);
                }
                catch (IOException) when (i < 20)
                {
                    Thread.Sleep(10);
                }
            }
        }

        private static string RepoRoot([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", ".."));
        }
    }
}
