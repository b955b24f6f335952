using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace MetroUiDemo.Tests
{
    /// <summary>
    /// The instrument stand-in that the README's test command runs the tests against
    /// (stubs/device/start PATH COMMAND): its port, and the commands it got.
    /// </summary>
    internal static class Device
    {
        public static string Port
        {
            get
            {
                // FOH_DEVICE is set only by the start script. Without it, the throw below says how
                // to run the tests instead of failing later on a null port name.
                string port = Environment.GetEnvironmentVariable("FOH_DEVICE");
                if (port == null)
                {
                    throw new InvalidOperationException("run the tests through stubs/device/start, as the README says");
                }
                return port;
            }
        }

        /// <summary>How many commands the instrument has got so far.</summary>
        public static int Mark()
        {
            return Commands().Length;
        }

        /// <summary>Waits until the instrument has got these commands, in this order, since the mark.</summary>
        public static void Expect(int mark, params string[] expected)
        {
            // Commands reach the log some time after the clicks return, so this polls every 200 ms
            // for up to 60 s.
            DateTime end = DateTime.Now.AddSeconds(60);
            while (!InOrder(Commands().Skip(mark), expected) && DateTime.Now < end)
            {
                Thread.Sleep(200);
            }
            // Reads the log again after the wait, so the failure message lists what the instrument
            // actually got.
            string[] got = Commands().Skip(mark).ToArray();
            Assert.True(InOrder(got, expected), "the instrument got: " + string.Join(" | ", got));
        }

        /// <summary>A pseudo-terminal with nothing answering on it, for as long as it is not disposed.</summary>
        public static Process Silent(string path)
        {
            // The sleep keeps the pseudo-terminal open for up to 600 s with nothing answering. The
            // wait below gives up after 10 s whether or not the link exists.
            Process socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + path + ",raw,echo=0 SYSTEM:'sleep 600'") { UseShellExecute = false });
            SpinWait.SpinUntil(() => File.Exists(path), 10000);
            return socat;
        }

        /// <summary>
        /// Matches expected as a subsequence: each item must come later than the one before it, and
        /// anything may come in between. A repeated item needs its own occurrence, and an empty
        /// list always matches.
        /// </summary>
        private static bool InOrder(IEnumerable<string> commands, string[] expected)
        {
            int next = 0;
            foreach (string command in commands)
            {
                if (next < expected.Length && command == expected[next])
                {
                    next++;
                }
            }
            return next == expected.Length;
        }

        private static string[] Commands()
        {
            using (var log = new StreamReader(new FileStream(Environment.GetEnvironmentVariable("FOH_DEVICE_LOG"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // Only "cmd: " lines count. The 5-character prefix is cut and the ends are
                // trimmed, so "cmd: ver\r" gives "ver".
                return log.ReadToEnd().Split('\n').Where(l => l.StartsWith("cmd: ")).Select(l => l.Substring(5).Trim()).ToArray();
            }
        }
    }
}
