// Stand-in for the FOH-100 PRO and FOH-8 PRO OTDRs (firmware "PAM3001", RT-Thread
// shell with the prompt "msh >") and the FOH-8P optical power meter on a serial port.
//
// It reads commands on standard input (each ended by \r or \n, \r\n counts once),
// echoes each one as the shell does, writes the answer and the prompt on standard
// output, and logs each command on standard error ("cmd: ..."). Every answer is
// computed from the state kept here: language, serial number (MAC), bluetooth name,
// power-meter calibration (in use and saved), OTDR calibration settings and a
// board temperature; the traces come from a noise floor plus a decaying backscatter.
//
// The start script runs it behind socat with the pseudo-terminal's path as the
// argument. With that path it also watches what the program has not read yet:
// - like a Windows serial driver, it drops output the program left unread when the
//   program opens the port again, so no stale answers pile up between sessions;
// - it writes a trace piece by piece, each once the program has read the one before,
//   so socat never blocks on a full pseudo-terminal (which would hold up the next
//   command too), and the line the program waits for comes as a piece of its own,
//   never split over two reads. The rest of a trace is dropped if the program opens
//   the port again or reads nothing for 3 s.
//
//   mono FohDevice.exe [PATH]            run the instrument
//   mono FohDevice.exe --register PATH   list PATH under HKLM\HARDWARE\DEVICEMAP\SERIALCOMM
//   mono FohDevice.exe --unregister PATH remove it again
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace FohDevice
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 2 && (args[0] == "--register" || args[0] == "--unregister"))
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM");
                string name = @"\Device\FohDevice" + args[1];
                if (args[0] == "--register")
                {
                    key.SetValue(name, args[1]);
                }
                else
                {
                    key.DeleteValue(name, false);
                }
                key.Close();
                return 0;
            }
            SerialLine line = new SerialLine(args.Length > 0 ? args[0] : null);
            new Instrument(line).Run();
            return 0;
        }
    }

    /// <summary>
    /// Standard input and output, plus (given the pseudo-terminal's path) a look at
    /// what the program has not read yet.
    /// </summary>
    public class SerialLine
    {
        private const int OpenReadWriteNoControllingTerminal = 0x2 | 0x100;
        private const int NonBlocking = 0x800;
        private const uint InotifyOpen = 0x20;
        private const ulong BytesToRead = 0x541B;
        private const int FlushInput = 0;
        private const int PieceLength = 12000;

        private readonly Stream input = Console.OpenStandardInput();
        private readonly Stream output = Console.OpenStandardOutput();
        private readonly int slave = -1;
        private readonly int opens = -1;
        private bool lastWasReturn;
        private bool reopened;

        [DllImport("libc", EntryPoint = "open")]
        private static extern int Open(string path, int flags);

        [DllImport("libc", EntryPoint = "ioctl")]
        private static extern int Ioctl(int fd, ulong request, out int value);

        [DllImport("libc", EntryPoint = "tcflush")]
        private static extern int TcFlush(int fd, int queue);

        [DllImport("libc", EntryPoint = "inotify_init1")]
        private static extern int InotifyInit1(int flags);

        [DllImport("libc", EntryPoint = "inotify_add_watch")]
        private static extern int InotifyAddWatch(int fd, string path, uint mask);

        [DllImport("libc", EntryPoint = "read")]
        private static extern IntPtr Read(int fd, byte[] buffer, IntPtr count);

        public SerialLine(string path)
        {
            if (path == null)
            {
                return;
            }
            slave = Open(path, OpenReadWriteNoControllingTerminal);
            opens = InotifyInit1(NonBlocking);
            if (slave < 0 || opens < 0 || InotifyAddWatch(opens, path, InotifyOpen) < 0)
            {
                Console.Error.WriteLine("cannot watch " + path + ": unread output stays between sessions");
                slave = -1;
            }
        }

        /// <summary>Next command line, or null at the end of the input.</summary>
        public string ReadLine()
        {
            StringBuilder text = new StringBuilder();
            int c;
            while ((c = input.ReadByte()) >= 0)
            {
                bool wasReturn = lastWasReturn;
                lastWasReturn = c == '\r';
                if (c == '\n' && wasReturn)
                {
                    continue;
                }
                if (c == '\r' || c == '\n')
                {
                    return text.ToString();
                }
                if (c != 0)
                {
                    text.Append((char)c);
                }
            }
            return text.Length > 0 ? text.ToString() : null;
        }

        /// <summary>
        /// Drops what the program left unread if it has opened the port since the last
        /// command, as Windows does when a serial port is opened. Output still on its way
        /// through socat comes in as soon as there is room, so flush until none comes.
        /// </summary>
        public void DropStaleOutput()
        {
            if (!Reopened())
            {
                return;
            }
            reopened = false;
            int quiet = 0;
            for (int i = 0; i < 200 && quiet < 2; i++)
            {
                TcFlush(slave, FlushInput);
                quiet = Pending() == 0 ? quiet + 1 : 0;
            }
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        /// <summary>
        /// Writes a long answer in pieces of at most PieceLength characters, cut after a
        /// line, and then last as a piece of its own; see the top of this file.
        /// </summary>
        public void WriteLong(string text, string last)
        {
            List<string> pieces = new List<string>();
            for (int start = 0, end; start < text.Length; start = end)
            {
                end = text.Length;
                if (end - start > PieceLength)
                {
                    int newLine = text.LastIndexOf('\n', start + PieceLength - 1, PieceLength);
                    end = newLine >= start ? newLine + 1 : start + PieceLength;
                }
                pieces.Add(text.Substring(start, end - start));
            }
            pieces.Add(last);
            foreach (string piece in pieces)
            {
                if (!WaitUntilRead())
                {
                    Console.Error.WriteLine("the program stopped reading; rest of the answer dropped");
                    return;
                }
                Write(piece);
            }
        }

        /// <summary>
        /// Waits until the program has read all output so far: true once it has, false
        /// after 3 s or once it has opened the port again.
        /// </summary>
        private bool WaitUntilRead()
        {
            int quiet = 0;
            for (int i = 0; slave >= 0 && quiet < 3; i++)
            {
                if (i == 150 || Reopened())
                {
                    return false;
                }
                quiet = Pending() == 0 ? quiet + 1 : 0;
            }
            return true;
        }

        private bool Reopened()
        {
            byte[] events = new byte[4096];
            while (slave >= 0 && (long)Read(opens, events, (IntPtr)events.Length) > 0)
            {
                reopened = true;
            }
            return reopened;
        }

        /// <summary>Bytes the program has not read yet, looked at 20 ms from now.</summary>
        private int Pending()
        {
            Thread.Sleep(20);
            int pending;
            return Ioctl(slave, BytesToRead, out pending) == 0 ? pending : 0;
        }
    }

    /// <summary>The instruments' shell and state.</summary>
    public class Instrument
    {
        private const int Points = 4000;
        private const string Prompt = "msh >";
        private const string NewLine = "\r\n";
        private static readonly CultureInfo invariant = CultureInfo.InvariantCulture;
        private static readonly string[] powerNames = { "1270", "all_1270", "1310", "all_1310", "1490", "1577" };
        private static readonly string[] otdrNames = { "dac0", "dac3nor", "vbra", "vbracal", "vbracal1550nor", "vbracal1550att", "vbracal1310", "vol", "cml" };

        private readonly SerialLine line;
        private readonly Random random = new Random(2024);
        private readonly Dictionary<string, double> power = new Dictionary<string, double>();
        private readonly Dictionary<string, double> powerSaved = new Dictionary<string, double>();
        private readonly Dictionary<string, int> otdr = new Dictionary<string, int>();
        private readonly Dictionary<string, int> otdrSaved = new Dictionary<string, int>();
        private readonly Dictionary<string, int> otdrCal = new Dictionary<string, int>();
        private bool chinese = true;
        private string mac = "FOH2412000001";
        private string bluetoothName = "FOH-8P";
        private int mode;
        private int measurements;

        public Instrument(SerialLine line)
        {
            this.line = line;
            foreach (string name in powerNames)
            {
                power[name] = 0;
                powerSaved[name] = 0;
            }
            int[] defaults = { 2048, 2048, 520, 0, 0, 0, 0, 6, 2000 };
            for (int i = 0; i < otdrNames.Length; i++)
            {
                otdr[otdrNames[i]] = defaults[i];
            }
            otdrSaved["dac0"] = otdr["dac0"];
            otdrSaved["dac3nor"] = otdr["dac3nor"];
        }

        public void Run()
        {
            string command;
            while ((command = line.ReadLine()) != null)
            {
                command = command.Trim();
                line.DropStaleOutput();
                if (command.Length == 0)
                {
                    line.Write(NewLine + Prompt);
                    continue;
                }
                Console.Error.WriteLine("cmd: " + command);
                string[] words = command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string plain = string.Join(" ", words);
                if (plain == "otdr set 2" || plain == "otdr set 2 1" || plain == "otdr set 2 2")
                {
                    WriteTraces(command, words.Length == 3 ? 0 : int.Parse(words[3]));
                    continue;
                }
                line.Write(command + NewLine + Answer(words, command) + Prompt);
            }
        }

        private string Answer(string[] words, string command)
        {
            string first = words[0];
            string rest = command.Substring(first.Length).Trim();
            switch (first)
            {
                case "ver":
                    return Lines("voa: V1.3.6", "PAM3001.ver: V2.2_1905220", "PAM3001.fpga: 19042400    ", "PAM3001.mac: " + mac);
                case "version":
                    return Lines("MCU_Version:V2.1.8", "ALG_Version:V1.0.3", "FPGA_Version:V1.2.0");
                case "rename":
                    if (rest.Length == 0)
                    {
                        return Lines("usage: rename NAME");
                    }
                    bluetoothName = rest;
                    return Lines("bt name = " + bluetoothName + " ok");
                case "read_temp":
                    return Lines("temp = " + Temperature());
                case "otdr_info_list":
                    return OtdrInfo();
                case "sys":
                    return Sys(words);
                case "cal":
                    return PowerCal(words);
                case "otdr":
                    return Otdr(words);
                default:
                    return Lines(first + ": command not found.");
            }
        }

        private string Sys(string[] words)
        {
            string sub = words.Length > 1 ? words[1] : "";
            if (sub == "language" && words.Length == 3 && (words[2] == "0" || words[2] == "1"))
            {
                chinese = words[2] == "0";
                return Lines("language = " + Language() + " ok");
            }
            if (sub == "get_language")
            {
                return Lines("language = " + Language());
            }
            if (sub == "write" && words.Length >= 4 && words[2] == "mac")
            {
                mac = words[3];
                return Lines("write mac " + mac + " ok");
            }
            if (sub == "read" && words.Length >= 3 && words[2] == "mac")
            {
                return Lines("MAC is:" + mac);
            }
            if (sub == "cal")
            {
                StringBuilder text = new StringBuilder(Lines("power cal (dB): in use, then saved"));
                foreach (Dictionary<string, double> table in new[] { power, powerSaved })
                {
                    foreach (string name in powerNames)
                    {
                        text.Append(Lines("dbm_cal_" + name + "=" + table[name].ToString("0.00", invariant)));
                    }
                }
                return text.ToString();
            }
            if (sub == "state")
            {
                return Lines("language = " + Language(), "bt name = " + bluetoothName, "mac = " + mac,
                    "board_temperate = " + Temperature(),
                    "battary_volatge = " + (4.15 - 0.002 * Math.Min(measurements, 200)).ToString("0.00", invariant));
            }
            return Lines("usage: sys language 0|1, sys get_language, sys write mac X, sys read mac 0, sys cal, sys state");
        }

        private string PowerCal(string[] words)
        {
            double value;
            if (words.Length == 3 && words[1].StartsWith("set_") && Array.IndexOf(powerNames, words[1].Substring(4)) >= 0)
            {
                if (!double.TryParse(words[2], NumberStyles.Float, invariant, out value))
                {
                    return Lines("cal: bad value " + words[2]);
                }
                power[words[1].Substring(4)] = value;
                return Lines("set dbm_cal_" + words[1].Substring(4) + " " + value.ToString("0.00", invariant) + " ok");
            }
            if (words.Length == 2 && words[1] == "reset")
            {
                foreach (string name in powerNames)
                {
                    power[name] = 0;
                }
                return Lines("cal reset ok");
            }
            if (words.Length >= 3 && words[1] == "reset" && Array.IndexOf(powerNames, words[2]) >= 0)
            {
                power[words[2]] = 0;
                return Lines("reset dbm_cal_" + words[2] + " ok");
            }
            if (words.Length == 2 && words[1] == "save")
            {
                foreach (string name in powerNames)
                {
                    powerSaved[name] = power[name];
                }
                return Lines("cal save ok");
            }
            return Lines("usage: cal set_<wave> VALUE, cal reset [<wave> 0], cal save; wave: " + string.Join(" ", powerNames));
        }

        private string Otdr(string[] words)
        {
            string name = words.Length > 1 ? words[1] : "";
            int value;
            if ((name == "dac0" || name == "dac3nor") && words.Length == 3 && words[2] == "ok")
            {
                otdrSaved[name] = otdr[name];
                return Lines(name + " = " + otdr[name] + " saved ok");
            }
            if (Array.IndexOf(otdrNames, name) >= 0 && words.Length >= 3 && int.TryParse(words[2], out value))
            {
                otdr[name] = value;
                return Lines(name + " = " + value);
            }
            if (name == "set" && words.Length == 4 && words[2] == "2" && (words[3] == "0" || words[3] == "3"))
            {
                mode = int.Parse(words[3]);
                return Lines("otdr mode = " + mode + " ok");
            }
            if (name == "cal" && words.Length >= 3 && words[2] == "2" && (words.Length == 3 || words[3] == "1" || words[3] == "2"))
            {
                // otdr cal 2 (FOH-100 PRO) and otdr cal 2 1 take the normal 1550 nm trace.
                int curve = words.Length == 3 ? 0 : int.Parse(words[3]);
                int[] samples = Trace(curve == 2 ? 2 : 1);
                double level = 0;
                for (int i = 40; i < 50; i++)
                {
                    level += samples[i] - Floor(samples);
                }
                otdrCal["cal_2_" + curve] = (int)Math.Round(5000 * Math.Log10(Math.Max(1, level / 10)));
                return Lines("otdr cal 2 " + curve + ": level = " + otdrCal["cal_2_" + curve] + " ok");
            }
            return Lines("usage: otdr set 2 [0|1|2|3], otdr cal 2 [1|2], otdr dac0|dac3nor N|ok, otdr NAME N; NAME: " + string.Join(" ", otdrNames));
        }

        private string OtdrInfo()
        {
            StringBuilder text = new StringBuilder();
            foreach (string name in otdrNames)
            {
                string saved = otdrSaved.ContainsKey(name) ? " (saved " + otdrSaved[name] + ")" : "";
                text.Append(Lines(name + " = " + otdr[name] + saved));
            }
            foreach (KeyValuePair<string, int> cal in otdrCal)
            {
                text.Append(Lines(cal.Key + " = " + cal.Value));
            }
            text.Append(Lines("mode = " + mode, "temp = " + Temperature()));
            return text.ToString();
        }

        /// <summary>
        /// otdr set 2: the FOH-100 PRO's attenuated and normal 1550 nm traces.
        /// otdr set 2 1 / otdr set 2 2: the FOH-8 PRO's two 1550 nm traces / its 1310 nm trace.
        /// </summary>
        private void WriteTraces(string command, int which)
        {
            measurements++;
            StringBuilder text = new StringBuilder(command + NewLine);
            if (which == 0)
            {
                int[] first = Trace(0);
                int[] second = Trace(1);
                text.Append(Lines("#####APD_OK#####")).Append(Samples(first));
                text.Append(Lines("datalength = " + Points, "first sample finish", "Noise...." + Floor(first), "first Log finish"));
                text.Append(Lines("vol_lss = 0.000000...")).Append(Samples(second));
                text.Append(Lines("datalength = " + Points, "second sample finish", "Noise...." + Floor(second)));
                line.WriteLong(text.ToString(), Lines("second LOG finish", "#####LOG_END#####") + Prompt);
                return;
            }
            if (which == 1)
            {
                text.Append(Section(0, "1550nm att")).Append(Section(1, "1550nm nor"));
                line.WriteLong(text.ToString(), Prompt);
                return;
            }
            line.WriteLong(text.Append(Section(2, "1310nm")).ToString(), Lines("Detect_Modem = 0") + Prompt);
        }

        private string Section(int curve, string label)
        {
            int[] samples = Trace(curve);
            int floor = Floor(samples);
            double peak = 0;
            foreach (int sample in samples)
            {
                peak = Math.Max(peak, sample - floor);
            }
            string bias = curve == 0 ? "vbracal1550att" : curve == 1 ? "vbracal1550nor" : "vbracal1310";
            return Lines("#####LOG_START#####") + Samples(samples)
                + Lines("Vbr_Current_Keep = " + (otdr["vbra"] + otdr[bias]), "second sample finish", "Noise...." + floor,
                    "second LOG finish", "Noise...." + (int)Math.Round(5000 * Math.Log10(floor)),
                    ">>> " + label + ": peak " + (5 * Math.Log10(Math.Max(1, peak))).ToString("0.00", invariant) + " dB",
                    "#####LOG_END#####");
        }

        /// <summary>
        /// A trace: 0 = attenuated 1550 nm (through the VOA, "vol" dB), 1 = normal 1550 nm,
        /// 2 = 1310 nm. Noise floor "cml" counts with a little jitter, plus a backscatter
        /// (peak set by dac0, and by dac3nor for the normal trace, and the APD bias
        /// offsets) rising over 20 points, then falling linearly in dB (5·log10) into the noise.
        /// </summary>
        private int[] Trace(int curve)
        {
            int floor = Math.Max(100, Math.Min(30000, otdr["cml"]));
            double peak = 60000.0 * otdr["dac0"] / 2048 * (curve == 1 ? otdr["dac3nor"] / 2048.0 : 1);
            double dbPerPoint = curve == 2 ? 0.010 : 0.008;
            if (curve == 0)
            {
                peak *= Math.Pow(10, -otdr["vol"] / 5.0) * (1000 + otdr["vbracal"] + otdr["vbracal1550att"]) / 1000;
            }
            else
            {
                peak *= (1000 + otdr["vbracal"] + otdr[curve == 1 ? "vbracal1550nor" : "vbracal1310"]) / 1000.0;
            }
            peak = Math.Max(0, Math.Min(peak, 65535 - floor - 8));
            int[] samples = new int[Points];
            for (int i = 0; i < Points; i++)
            {
                double signal = i < 20 ? peak * i / 20 : peak * Math.Pow(10, -(i - 20) * dbPerPoint / 5);
                samples[i] = floor + (int)signal + random.Next(-4, 5);
            }
            return samples;
        }

        /// <summary>Noise floor as the program takes it: the mean of the last 500 samples.</summary>
        private static int Floor(int[] samples)
        {
            double sum = 0;
            for (int i = samples.Length - 500; i < samples.Length; i++)
            {
                sum += samples[i];
            }
            return (int)Math.Round(sum / 500);
        }

        private static string Samples(int[] samples)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < samples.Length; i++)
            {
                text.Append(samples[i]);
                text.Append(i % 16 == 15 || i == samples.Length - 1 ? NewLine : " ");
            }
            return text.ToString();
        }

        private string Temperature()
        {
            return (36.5 + 0.2 * Math.Min(measurements, 30)).ToString("0.0", invariant);
        }

        private string Language()
        {
            return chinese ? "CHINESE" : "ENGLISH";
        }

        private static string Lines(params string[] lines)
        {
            return string.Join(NewLine, lines) + NewLine;
        }
    }
}
