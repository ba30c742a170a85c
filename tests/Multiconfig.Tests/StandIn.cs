// Stands in for the controller (hardware) in the tests: starts stubs/DeviceStandIn behind a
// pseudo-terminal (socat), as stubs/standin.sh does. It is not the device firmware.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Multiconfig.Tests
{
    /// <summary>
    /// Runs socat, which links a pseudo-terminal at PortName and execs DeviceStandIn under mono on
    /// its other end. The constructor blocks until the device is usable, and Dispose tears down
    /// both processes and the link.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process socat;
        /// <summary>
        /// Filled from socat's stderr callback on another thread, so every access goes through
        /// lock(errors).
        /// </summary>
        private readonly StringBuilder errors = new StringBuilder();
        private readonly ManualResetEvent ready = new ManualResetEvent(false);

        // type: device type (--type); extra: more stand-in options, e.g. "--fw", "A.1.5"
        public StandIn(int type, params string[] extra)
        {
            // For type 1 this gives the temp folder plus multiconfig-dev-1- and eight hex digits,
            // a fresh name per instance, so concurrent or leftover links do not clash.
            PortName = Path.Combine(Path.GetTempPath(), "multiconfig-dev-" + type + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            string exe = FindStandIn();
            // For StandIn(1, "--fw", "A.1.5") the arguments become "--type 1 --fw A.1.5".
            string args = "--type " + type + (extra.Length > 0 ? " " + string.Join(" ", extra) : "");

            // raw and echo=0 make the pseudo-terminal pass bytes unchanged and not send them back
            // to the writer.
            ProcessStartInfo psi = new ProcessStartInfo("socat", "pty,link=" + PortName + ",raw,echo=0 \"EXEC:mono " + exe + " " + args + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            socat = new Process { StartInfo = psi };
            socat.ErrorDataReceived += (s, e) =>
            {
                // A null line marks the end of the stream.
                if (e.Data == null)
                    return;
                lock (errors)
                    errors.AppendLine(e.Data);
                // The "DeviceStandIn ready" line is the startup signal the constructor waits for.
                if (e.Data.StartsWith("DeviceStandIn ready"))
                    ready.Set();
            };
            socat.Start();
            socat.BeginErrorReadLine();
            // stdout is drained even though it is unused, so a full pipe cannot block the child.
            socat.BeginOutputReadLine();

            Stopwatch sw = Stopwatch.StartNew();
            // Polls every 50 ms until both the ready line has arrived and the link file exists.
            while (!(ready.WaitOne(50) && File.Exists(PortName)))
            {
                if (socat.HasExited || sw.ElapsedMilliseconds > 20000)
                {
                    // Dispose runs before throwing, because a failing constructor leaves the
                    // caller's using block nothing to dispose.
                    Dispose();
                    throw new InvalidOperationException("device stand-in did not start: " + Errors);
                }
            }
        }

        // The pseudo-terminal's path: the serial port name to open
        public string PortName { get; private set; }

        // What socat and the stand-in wrote to stderr
        public string Errors
        {
            get
            {
                lock (errors)
                    return errors.ToString();
            }
        }

        public void Dispose()
        {
            try
            {
                if (!socat.HasExited)
                {
                    // Children are found and killed while socat is still alive; once it dies, they
                    // are reparented and their ppid no longer matches. Only direct children are
                    // found.
                    foreach (int child in Children(socat.Id))
                    {
                        try
                        {
                            Process.GetProcessById(child).Kill();
                        }
                        catch
                        {
                        }
                    }
                    socat.Kill();
                }
                socat.WaitForExit(5000);
            }
            catch
            {
            }
            try
            {
                if (File.Exists(PortName) || Directory.Exists(PortName))
                    File.Delete(PortName);
            }
            catch
            {
            }
        }

        // stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe beside the root Multiconfig.csproj (the test build builds it)
        private static string FindStandIn()
        {
            // the test assembly's folder (before any shadow copy), else the base or current folder
            DirectoryInfo dir = null;
            // Candidates are tried in order; the first one with Multiconfig.csproj in an ancestor
            // folder wins.
            foreach (string start in new[] { new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath, typeof(StandIn).Assembly.Location, AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory })
            {
                // The walk ends with dir null when the root is passed without a match, which moves
                // on to the next candidate.
                for (dir = new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(start))); dir != null; dir = dir.Parent)
                {
                    if (File.Exists(Path.Combine(dir.FullName, "Multiconfig.csproj")))
                        break;
                }
                if (dir != null)
                    break;
            }
            if (dir == null)
                throw new InvalidOperationException("Multiconfig.csproj not found above " + typeof(StandIn).Assembly.Location);

            // The path is returned without checking that the executable exists.
            return Path.Combine(dir.FullName, "stubs", "DeviceStandIn", "bin", "Debug", "net48", "DeviceStandIn.exe");
        }

        // Processes whose parent is pid (from /proc/N/stat: "pid (comm) state ppid ...")
        private static IEnumerable<int> Children(int pid)
        {
            List<int> children = new List<int>();
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int id;
                // Only numeric entries are process folders.
                if (!int.TryParse(Path.GetFileName(dir), out id))
                    continue;
                try
                {
                    string stat = File.ReadAllText(Path.Combine(dir, "stat"));
                    // The command name may contain spaces or ')', so parsing starts after the last
                    // ')'. For "812 (mono) S 800 ..." this gives "S 800 ...", with the state in
                    // fields[0] and the ppid, 800, in fields[1].
                    string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                    if (int.Parse(fields[1]) == pid)
                        children.Add(id);
                }
                catch
                {
                }
            }
            return children;
        }
    }
}
