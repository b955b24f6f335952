using System;
using System.IO;
using System.Linq;

namespace MetroUiDemo.Tests
{
    /// <summary>
    /// Instrument output and saved logs in the formats the program parses, made in code.
    /// </summary>
    internal static class Logs
    {
        /// <summary>
        /// Trace fills its last 500 points with this value, which makes it the floor the program
        /// measures. PeakDb subtracts it for the same reason.
        /// </summary>
        public const int Floor = 2000;

        /// <summary>A trace: backscatter falling from the peak into a flat noise floor over the last 500 points.</summary>
        public static int[] Trace(int length, int peak)
        {
            // Above the floor, the trace falls tenfold every 100 points from Floor + peak. For
            // example, Trace(1000, 30000) starts at 32000, is near 5000 at i = 100, and then sits
            // at 2000 from i = 500.
            return Enumerable.Range(0, length).Select(i => i < length - 500 ? Floor + (int)(peak * Math.Pow(10, -i / 100.0)) : Floor).ToArray();
        }

        /// <summary>The dB the program draws for the highest point of a trace.</summary>
        public static double PeakDb(int[] trace)
        {
            // Example: a peak of 30000 above the floor gives 5*log10(30000), about 22.386.
            return 5 * Math.Log10(trace.Max() - Floor);
        }

        /// <summary>FOH-100 PRO: `otdr set 2` with its first and second sample.</summary>
        public static string Hundred(int[] first, int[] second)
        {
            // The Noise and vol_lss lines are fixed text, independent of the traces.
            return "otdr set 2\n#####APD_OK#####\n" + Samples(first) + "datalength = " + first.Length + "\nfirst sample finish\nNoise....21749\nfirst Log finish\n"
                + "vol_lss = 0.000000...\n" + Samples(second) + "datalength = " + second.Length + "\nsecond sample finish\nNoise....21801\nsecond LOG finish\nEND\nmsh >";
        }

        /// <summary>FOH-8 PRO: one LOG_START section for each trace.</summary>
        public static string Eight(params int[][] traces)
        {
            return string.Concat(traces.Select(t => "#####LOG_START#####\n" + Samples(t) + "Vbr_Current_Keep = 1\nEND\n")) + "msh >";
        }

        public static string Write(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        private static string Samples(int[] trace)
        {
            // Writes 16 space-separated values per line. The final newline ends a partial last
            // line, so 1000 values make 62 full lines plus a line of 8.
            return string.Concat(trace.Select((count, i) => count + (i % 16 == 15 ? "\n" : " "))) + "\n";
        }
    }
}
