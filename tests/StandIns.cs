/*
 * Runs python3 scripts from the stubs directory while a test lasts and kills them on Dispose.
 * Monitor writes the JSON state file, starts monitor.py linked to Port, and waits for the port
 * path to exist. State rereads the file on each access, so tests see whatever the script has
 * written back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MelraTix.Tests
{
    /// <summary>Starts a stand-in from stubs/ (python3) for the length of a test.</summary>
    internal sealed class StandIn : IDisposable
    {
        /// <summary>
        /// The stubs directory is four levels up from the test build's output directory.
        /// </summary>
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));

        private readonly Process process;

        public StandIn(string script, string arguments, Func<bool> ready)
        {
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, script) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // This blocks until the script prints its first line. It then polls ready every 50 ms,
            // up to 100 times (about five seconds), and returns even if ready never becomes true.
            process.StandardOutput.ReadLine();
            for (int i = 0; i < 100 && !ready(); i++)
                Thread.Sleep(50);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>The stand-in monitor on /dev/ttyUSB9, with the state file that the test writes.</summary>
    internal sealed class Monitor : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public readonly string StateFile = Path.GetTempFileName();
        private readonly StandIn standIn;

        public Monitor(string state)
        {
            File.WriteAllText(StateFile, state);
            standIn = new StandIn(Path.Combine("monitor", "monitor.py"), "\"" + StateFile + "\" --link " + Port, () => File.Exists(Port));
        }

        public string State
        {
            get { return File.ReadAllText(StateFile); }
        }

        public void Dispose()
        {
            standIn.Dispose();
            // Removes the port path if the killed script left it behind.
            if (File.Exists(Port))
                File.Delete(Port);
        }
    }
}
