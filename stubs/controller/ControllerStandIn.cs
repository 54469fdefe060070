// Stand-in for the marking controller device that SketchBookSan talks to over LAN (TCP).
// It speaks the device's line protocol (Shift_JIS, CRLF), keeps the files written to it in memory
// and simulates its state, position, IO, counters and clock for the status poll.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SketchBookSan.Stubs
{
    public class ControllerStandIn
    {
        static readonly Encoding Sjis = Encoding.GetEncoding(932);
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        const string ACK = "@ACK\r\n", NAK = "@NAK\r\n";

        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        readonly List<TcpClient> clients = new List<TcpClient>();
        readonly object gate = new object();
        TcpListener listener;

        /// <summary>Duration of a home move and of one marking run, in milliseconds.</summary>
        public int MotionMs = 5000;
        public Action<string> Trace;

        string sta = "R", runMode = "N", busy;   // busy: "H" homing, "S" marking, null idle
        bool paused;
        DateTime busyEnd; TimeSpan left;
        readonly long[] pos = new long[4];       // x, y, z, A in thousandths
        int jogAxis = -1, jogDir; double jogSpeed; DateTime jogStart;
        ushort ioIn, ioOut;                      // tool IN/OUT words stay 0000
        int stampCount, curFile; uint runMs;
        uint solenoid, solenoidTotal, solenoidLimit, optBits;
        readonly long[,] serial = new long[256, 4];
        readonly string[] inserts = Enumerable.Repeat("", 50).ToArray();
        TimeSpan clockOffset;

        public ControllerStandIn(string filesFolder)
        {
            string root = Path.GetFullPath(filesFolder);
            foreach (string f in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                string[] parts = f.Substring(root.Length + 1).Split('/', '\\');
                string text = Regex.Replace(Sjis.GetString(File.ReadAllBytes(f)), "\r?\n", "\r\n");
                files[parts[0] + ":" + string.Join("\\", parts.Skip(1))] = Sjis.GetBytes(text);
            }
        }

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener?.Stop();
            lock (clients) { foreach (var c in clients) c.Close(); clients.Clear(); }
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        void Serve(TcpClient c)
        {
            var buf = new List<byte>();
            var chunk = new byte[8192];
            string bodyPath = null; int bodyLen = 0;
            try
            {
                NetworkStream s = c.GetStream();
                int n;
                while ((n = s.Read(chunk, 0, chunk.Length)) > 0)
                {
                    buf.AddRange(chunk.Take(n));
                    while (true)
                    {
                        byte[] reply;
                        if (bodyPath != null)
                        {
                            if (buf.Count < bodyLen) break;
                            lock (gate) files[bodyPath] = buf.GetRange(0, bodyLen).ToArray();
                            buf.RemoveRange(0, bodyLen);
                            Trace?.Invoke("  body " + bodyLen + " bytes -> " + bodyPath);
                            bodyPath = null;
                            reply = B(ACK);
                        }
                        else
                        {
                            int i = 0;
                            while (i + 1 < buf.Count && !(buf[i] == '\r' && buf[i + 1] == '\n')) i++;
                            if (i + 1 >= buf.Count) break;
                            string line = Sjis.GetString(buf.GetRange(0, i).ToArray());
                            buf.RemoveRange(0, i + 2);
                            // "\r\r\n" ends the first command of a combined write (set_serial + f_wfile):
                            // the device answers the pair once, after the second.
                            bool joined = line.EndsWith("\r");
                            line = line.TrimEnd('\r');
                            if (line == "") continue;
                            Trace?.Invoke("<- " + (line.Length > 100 ? line.Substring(0, 100) + "..." : line));
                            Match w = Regex.Match(line, "^@f_wfile([0-9a-fA-F]{8})\"(.*)\"$");
                            if (w.Success)
                            {
                                bodyLen = int.Parse(w.Groups[1].Value, NumberStyles.HexNumber);
                                bodyPath = w.Groups[2].Value;
                                reply = B(ACK);
                            }
                            else
                            {
                                lock (gate)
                                {
                                    try { reply = Handle(line); }
                                    catch (Exception) { reply = B(NAK); }
                                }
                            }
                            if (joined) reply = null;
                        }
                        if (reply != null) s.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception) { }
            finally { c.Close(); lock (clients) clients.Remove(c); }
        }

        static byte[] B(string s) { return Sjis.GetBytes(s); }

        byte[] Handle(string cmd)
        {
            Tick();
            Match m;
            if (cmd == "@@@") return B(NAK);
            if ((m = Regex.Match(cmd, "^@@inf(\\d+)$")).Success) { curFile = int.Parse(m.Groups[1].Value) % 256; return B(Status()); }
            if ((m = Regex.Match(cmd, "^@f_rfile\"(.*)\"$")).Success)
            {
                byte[] data;
                if (!files.TryGetValue(m.Groups[1].Value, out data) || data.Length == 0) return B(NAK);
                return B(data.Length.ToString("x8") + "\r\n").Concat(data).ToArray();
            }
            if ((m = Regex.Match(cmd, "^@@f_del\"(.*)\"$")).Success) return B(files.Remove(m.Groups[1].Value) ? ACK : NAK);
            if (cmd == "@@f_alldelstamp") { DeleteUnder("1:FILE\\"); DeleteUnder("1:OBJ\\"); return B(ACK); }
            if ((m = Regex.Match(cmd, "^@f_alldelFile\"(.*)\"$")).Success) { DeleteUnder(m.Groups[1].Value.TrimEnd('\\') + "\\"); return B(ACK); }
            // Fields 3-10 as Form_Maintenance reads them: 3 characters total (marks counted here), 4 solenoid
            // count, 5 its limit, 6 option bits, 7 USB barcode, 8 solenoid, 10 solenoid total.
            if (cmd == "@@VER")
                return B("VER,1.00,2024/01/01," + string.Join(",", new uint[] { (uint)stampCount, solenoid, solenoidLimit, optBits, 0, solenoid, 0,
                    solenoidTotal }.Select(v => v.ToString("X8"))) + "\r\n");
            if (cmd == "@@calender") return B(Clock() + "\r\n");
            if (cmd.StartsWith("@@set_calender"))
            {
                DateTime t;
                if (DateTime.TryParseExact("20" + cmd.Substring(14).TrimEnd('r'), "yyyy/MM/dd HH;mm;ss", Inv, DateTimeStyles.None, out t))
                    clockOffset = t - DateTime.Now;
                return B(ACK);
            }
            if (cmd == "@@get_serial")
                return B(string.Concat(Enumerable.Range(0, 256).Select(i => i + "," + serial[i, 0] + "," + serial[i, 1] + "," + serial[i, 2] + "," + serial[i, 3] + "\r\n")));
            if (cmd.StartsWith("@@set_serial"))
            {
                string[] p = cmd.Split(',');
                for (int i = 1; i + 4 < p.Length; i += 5)
                    for (int k = 0; k < 4; k++) long.TryParse(p[i + 1 + k], out serial[int.Parse(p[i]) % 256, k]);
                return B(ACK);
            }
            if (cmd == "@@iom") return B(IoWords());
            if ((m = Regex.Match(cmd, "^@@ioi([0-9A-Fa-f]{1,4})$")).Success) { ioIn = Convert.ToUInt16(m.Groups[1].Value, 16); return B(IoWords()); }
            if (cmd == "@@ioo") ioOut = 0x3FF;
            else if (cmd == "@@io") ioOut = 0;
            else if (cmd == "@@home") { EndJog(); busy = sta = "H"; paused = false; busyEnd = DateTime.Now.AddMilliseconds(MotionMs); }
            else if (cmd.StartsWith("@@start") && cmd != "@@starterr") { EndJog(); busy = sta = "S"; paused = false; runMs = 0; busyEnd = DateTime.Now.AddMilliseconds(MotionMs); }
            else if (cmd == "@@pause" && busy != null && !paused) { paused = true; left = busyEnd - DateTime.Now; sta = sta.ToLower(); }
            else if (cmd == "@@rpause" && paused) { paused = false; busyEnd = DateTime.Now + left; sta = sta.ToUpper(); }
            else if (cmd == "@@stop") { EndJog(); busy = null; paused = false; sta = Ready(); }
            else if (cmd == "@@test") { runMode = "T"; sta = Ready(); }
            else if (cmd == "@@nomal") { runMode = "N"; sta = Ready(); }
            else if (cmd == "@@RES") { EndJog(); busy = null; paused = false; runMode = "N"; sta = Ready(); }
            else if (cmd == "@@jog") { EndJog(); sta = Ready(); }
            else if ((m = Regex.Match(cmd, "^@@jog([xyzaA])([+-])([0-9.]+)$")).Success)
            {
                EndJog();
                jogAxis = "xyza".IndexOf(char.ToLower(m.Groups[1].Value[0]));
                jogDir = m.Groups[2].Value == "+" ? 1 : -1;
                jogSpeed = double.Parse(m.Groups[3].Value, Inv);
                jogStart = DateTime.Now;
                sta = "J";
            }
            else if ((m = Regex.Match(cmd, "^@@pitch([xyzaA])([+-])([0-9.]+)")).Success)
                pos["xyza".IndexOf(char.ToLower(m.Groups[1].Value[0]))] += (m.Groups[2].Value == "+" ? 1 : -1) * (long)double.Parse(m.Groups[3].Value, Inv);
            else if (cmd.StartsWith("@@set_ins"))
            {
                // "@@set_ins<no>\t<code>[\t<no>\t<code>...]" (User.At_CmdInsert)
                string[] p = cmd.Substring(9).Split('\t');
                for (int i = 0; i + 1 < p.Length; i += 2)
                {
                    int no;
                    if (int.TryParse(p[i], out no) && no >= 1 && no <= 50) inserts[no - 1] = p[i + 1];
                }
            }
            else if (cmd.StartsWith("@@set_INS"))
            {
                string[] p = cmd.Substring(9).Split('\t');
                for (int i = 0; i < 50 && i + 1 < p.Length; i++) inserts[i] = p[i + 1];
            }
            else if (cmd == "@@RES_ins" || cmd == "@@ini_ins") for (int i = 0; i < 50; i++) inserts[i] = "";
            else if (Regex.IsMatch(cmd, "^@@S\\d+$")) { solenoid++; solenoidTotal++; }
            else if (cmd == "@@CLEARSORE") solenoid = 0;
            else if (cmd == "@@CLEARSTAMP") stampCount = 0;
            else if (cmd.StartsWith("@@setstamp")) stampCount = int.Parse(cmd.Substring(10), NumberStyles.HexNumber);
            else if (cmd.StartsWith("@@setsorelimit"))
            {
                string[] p = cmd.Substring(14).Split(',');
                solenoidLimit = uint.Parse(p[0], NumberStyles.HexNumber);
                if (p.Length > 1) optBits = uint.Parse(p[1], NumberStyles.HexNumber);
            }
            else if (cmd.StartsWith("@@setoptbit")) optBits = uint.Parse(cmd.Substring(11), NumberStyles.HexNumber);
            return B(ACK);
        }

        string Ready() { return runMode == "T" ? "T" : "R"; }

        string Clock() { return (DateTime.Now + clockOffset).ToString("yyyy/MM/dd HH:mm:ss", Inv); }

        string IoWords() { return ioIn.ToString("X4") + "," + ioOut.ToString("X4") + ",0000,0000\r\n"; }

        long Pos(int a) { return pos[a] + (a == jogAxis ? (long)(jogDir * jogSpeed * (DateTime.Now - jogStart).TotalSeconds) : 0); }

        void EndJog()
        {
            if (jogAxis >= 0) pos[jogAxis] = Pos(jogAxis);
            jogAxis = -1;
        }

        void DeleteUnder(string folder)
        {
            foreach (string k in files.Keys.Where(k => k.StartsWith(folder, StringComparison.OrdinalIgnoreCase)).ToList()) files.Remove(k);
        }

        // Completes a home move or a marking run once its time is up.
        void Tick()
        {
            if (busy == null || paused) return;
            TimeSpan rest = busyEnd - DateTime.Now;
            if (busy == "S") runMs = (uint)Math.Max(0, MotionMs - rest.TotalMilliseconds);
            if (rest > TimeSpan.Zero) return;
            if (busy == "H") Array.Clear(pos, 0, 4);
            else
            {
                runMs = (uint)MotionMs;
                stampCount++; solenoid++; solenoidTotal++;
                for (int k = 0; k < 4; k++) serial[curFile, k]++;
                byte[] log;
                files.TryGetValue("3:Log.csv", out log);
                files["3:Log.csv"] = (log ?? new byte[0]).Concat(Sjis.GetBytes(Clock() + "\tstart" + curFile.ToString("000") + "\r\n")).ToArray();
            }
            busy = null;
            sta = Ready();
        }

        // The 86-field status line: labels on the even fields 0-20, then mode, clock, IO, serials,
        // 50 inserts, the three font names and the series (fields 16-19 of param.csv line 1).
        string Status()
        {
            byte[] prm;
            string[] p1 = files.TryGetValue("0:param.csv", out prm) ? (Sjis.GetString(prm).Split(new[] { "\r\n" }, StringSplitOptions.None)[0] + ",,,,,,,,,,,,,,,,,,,").Split(',') : new string[20];
            var f = new List<string> { "F", stampCount.ToString("X3"), "S", sta, "E", "0", "W", "0", "L", "0", "P", curFile.ToString(), "T", runMs.ToString(),
                "X", Pos(0).ToString(), "Y", Pos(1).ToString(), "Z", Pos(2).ToString(), "A", Pos(3).ToString(), runMode, Clock(),
                ioIn.ToString("X4"), ioOut.ToString("X4"), "0000", "0000" };
            for (int k = 0; k < 4; k++) f.Add(serial[curFile, k].ToString());
            f.AddRange(inserts);
            f.AddRange(new[] { p1[17], p1[18], p1[19], p1[16] });
            return string.Join(",", f) + "\r\n";
        }
    }
}
