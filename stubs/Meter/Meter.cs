// Stand-in for the meter (Ц9010 / ЦП9010): answers Modbus RTU and IEC 60870-5-101 on the device
// end of a pseudo-terminal, from registers loaded out of a data file (format: see meter15.txt).
// Usage: mono Meter.exe <pty path> <data file>
// Prints "ready <address>" once listening, then one line per store: "W <reg> <value>" for a
// holding register, "C <coil> <0|1>" for a coil, "A <address>" when the address changes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Meter
{
    class Meter
    {
        ushort[] h = new ushort[65536], inp = new ushort[65536];
        bool[] coil = new bool[65536], di = new bool[65536], absent = new bool[65536];
        byte addr = 1, link;
        short temp;
        int clock;
        bool locked, thermo;
        int mode, keyStep;
        Stream port;

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono Meter.exe <pty path> <data file>");
                return 2;
            }
            var m = new Meter();
            m.Load(args[1]);
            // One read into memory first, so the first answer on the line comes as fast as the rest.
            m.port = new MemoryStream();
            m.Modbus(new byte[] { m.addr, 4, 1, 0, 0, 1, 0, 0 }, 8);
            m.port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Console.WriteLine("ready " + m.addr);
            m.Run();
            return 0;
        }

        static int Num(string s)
        {
            return s.StartsWith("0x") ? int.Parse(s.Substring(2), NumberStyles.HexNumber) : int.Parse(s);
        }

        // Lines: "use FILE", "addr N", "link N", "temp N", "clock N", "x REG COUNT", "h|i|c|d REG V1 V2 ..."; ';' or '#' starts a comment.
        void Load(string file)
        {
            int linkSet = -1;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Split(';', '#')[0].Trim();
                if (line.Length == 0) continue;
                string[] t = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (t[0] == "use") { Load(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), t[1])); continue; }
                if (t[0] == "addr") { addr = (byte)Num(t[1]); continue; }
                if (t[0] == "link") { linkSet = Num(t[1]); continue; }
                if (t[0] == "temp") { temp = (short)Num(t[1]); continue; }
                if (t[0] == "x") { for (int k = 0; k < Num(t[2]); k++) absent[Num(t[1]) + k] = true; continue; }
                if (t[0] == "clock") { clock = Num(t[1]); continue; }
                int reg = Num(t[1]);
                for (int k = 2; k < t.Length; k++, reg++)
                {
                    int v = Num(t[k]);
                    switch (t[0])
                    {
                        case "h": h[reg] = (ushort)v; break;
                        case "i": inp[reg] = (ushort)v; break;
                        case "c": coil[reg] = v != 0; break;
                        case "d": di[reg] = v != 0; break;
                        default: throw new InvalidDataException(raw);
                    }
                }
            }
            link = (byte)(linkSet < 0 ? addr : linkSet);
            locked = h[1024] == 1;
        }

        void Run()
        {
            var buf = new List<byte>();
            byte[] rd = new byte[512];
            DateTime last = DateTime.MinValue;
            while (true)
            {
                // A read arriving more than 50 ms after the previous one discards an unfinished
                // frame. Modbus RTU ends a frame after 3.5 character times, which shrinks as the
                // baud rate rises; here gaps under 50 ms never split frames, and bytes from
                // several reads within that window are joined.
                int n = port.Read(rd, 0, rd.Length);
                if (n <= 0) { Thread.Sleep(10); continue; }
                // A silence between bytes ends whatever was begun: the next bytes start a new frame.
                if ((DateTime.Now - last).TotalMilliseconds > 50) buf.Clear();
                last = DateTime.Now;
                for (int i = 0; i < n; i++) buf.Add(rd[i]);
                while (Frame(buf)) { }
            }
        }

        static ushort Crc(byte[] b, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= b[i];
                for (int j = 0; j < 8; j++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        static byte Sum(List<byte> b, int from, int cnt)
        {
            int s = 0;
            for (int i = from; i < from + cnt; i++) s += b[i];
            return (byte)s;
        }

        // Takes one whole frame from the front of buf; false while more bytes are needed.
        bool Frame(List<byte> b)
        {
            if (b.Count == 0) return false;
            if (b[0] == 0x10 && b.Count >= 5 && b[4] == 0x16)
            {
                // Every well-formed frame for its link address is answered with the single
                // character E5 and never with user data. An IEC 60870-5-101 station would return
                // data to class 1 and class 2 requests.
                if (b[3] == Sum(b, 1, 2) && b[2] == link) Reply(new byte[] { 0xE5 }, 1);
                b.RemoveRange(0, 5);
                return true;
            }
            if (b[0] == 0x68 && b.Count >= 4 && b[3] == 0x68 && b[1] == b[2] && b[1] >= 2)
            {
                int l = b[1] + 6;
                if (b.Count < l) return false;
                if (b[l - 1] == 0x16 && b[l - 2] == Sum(b, 4, b[1]) && b[5] == link) Reply(new byte[] { 0xE5 }, 1);
                b.RemoveRange(0, l);
                return true;
            }
            if (b.Count < 8) return false;
            int len = (b[1] == 15 || b[1] == 16) ? 9 + b[6] : 8;
            if (b.Count < len) return false;
            byte[] q = b.GetRange(0, len).ToArray();
            b.RemoveRange(0, len);
            if (Crc(q, len) == 0 && (q[0] == addr || q[0] == 0))
                Modbus(q, len);
            return true;
        }

        void Reply(byte[] r, int len)
        {
            port.Write(r, 0, len);
            port.Flush();
        }

        void Answer(byte[] r, int len)
        {
            ushort crc = Crc(r, len);
            r[len++] = (byte)crc;
            r[len++] = (byte)(crc >> 8);
            Reply(r, len);
        }

        void Error(byte[] q, int code)
        {
            if (q[0] != 0) Answer(new byte[] { q[0], (byte)(q[1] | 0x80), (byte)code, 0, 0 }, 3);
        }

        void Store(int reg, ushort v)
        {
            h[reg] = v;
            Console.WriteLine("W " + reg + " " + v);
        }

        // Input registers at 0x0100: status, the two mask words, then the values of the positions
        // the mask enables (position p at input 0x0102 + p), packed in position order.
        ushort Input(int reg)
        {
            if (reg < 0x100 || reg > 0x124) return inp[reg];
            ushort[] v = new ushort[37];
            v[0] = (ushort)((h[0x100] & 0xFF13) | (inp[0x100] & 0xE0) | (h[0xFFFF] == 3 ? 4 : 8));
            v[1] = h[0x101];
            v[2] = h[0x102];
            long mask = (long)(h[0x100] >> 8) | ((long)h[0x101] << 8) | ((long)(h[0x102] & 0x3FF) << 24);
            for (int p = 1, j = 3; p <= 34; p++)
                if ((mask >> (p - 1) & 1) != 0) v[j++] = inp[0x102 + p];
            return v[reg - 0x100];
        }

        void Modbus(byte[] q, int len)
        {
            byte f = q[1];
            int a = q[2] * 256 + q[3], b = q[4] * 256 + q[5];
            byte[] r = new byte[300];
            r[0] = q[0];
            r[1] = f;
            if (locked && !(f == 6 && a == 65534))
            {
                Error(q, 246);
                return;
            }
            if ((f == 3 || f == 6 || f == 16) && Array.IndexOf(absent, true, a, f == 6 ? 1 : Math.Min(b, 65536 - a)) >= 0)
            {
                Error(q, 2);
                return;
            }
            switch (f)
            {
                case 1:
                case 2:
                    if (b < 1 || b > 2000) { Error(q, 3); return; }
                    if (a + b > 65536) { Error(q, 2); return; }
                    r[2] = (byte)((b + 7) / 8);
                    for (int i = 0; i < b; i++)
                        if (f == 1 ? coil[a + i] : di[a + i]) r[3 + i / 8] |= (byte)(1 << (i % 8));
                    break;
                case 3:
                case 4:
                case 100:
                    if (b < 1 || b > 125) { Error(q, 3); return; }
                    if (a + b > 65536) { Error(q, 2); return; }
                    r[2] = (byte)(b * 2);
                    for (int i = 0; i < b; i++)
                    {
                        ushort v = f == 4 ? Input(a + i) : h[a + i];
                        r[3 + i * 2] = (byte)(v >> 8);
                        r[4 + i * 2] = (byte)v;
                    }
                    break;
                case 5:
                    if (b != 0xFF00 && b != 0) { Error(q, 3); return; }
                    coil[a] = b != 0;
                    Console.WriteLine("C " + a + " " + (b != 0 ? 1 : 0));
                    Array.Copy(q, r, 6);
                    break;
                case 6:
                    if (a == 65534 && locked)
                    {
                        if (b != h[65533]) { Error(q, 246); return; }
                        locked = false;
                    }
                    if (a == 0xFFFF && b == 0x55AA)
                    {
                        if (q[0] != 0) Reply(q, len);
                        addr = (byte)h[0x10C];
                        Console.WriteLine("A " + addr);
                        return;
                    }
                    Store(a, (ushort)b);
                    Array.Copy(q, r, 6);
                    break;
                case 16:
                    if (b < 1 || b > 123 || q[6] != b * 2) { Error(q, 3); return; }
                    if (a + b > 65536) { Error(q, 2); return; }
                    for (int i = 0; i < b; i++) Store(a + i, (ushort)(q[7 + i * 2] * 256 + q[8 + i * 2]));
                    Array.Copy(q, r, 6);
                    break;
                case 0x14:
                    DateTime t = DateTime.Now.AddMilliseconds(clock);
                    thermo = !thermo;
                    if (!thermo)
                    {
                        r[2] = 10;
                        r[5] = (byte)temp;
                        r[6] = (byte)(temp >> 8);
                        break;
                    }
                    r[2] = 12;
                    r[5] = (byte)(t.Millisecond >> 8);
                    r[6] = (byte)t.Millisecond;
                    r[7] = (byte)t.Second;
                    r[8] = (byte)t.Minute;
                    r[9] = (byte)t.Hour;
                    r[10] = (byte)t.Day;
                    r[11] = (byte)t.Month;
                    r[12] = (byte)(t.Year % 100);
                    break;
                case 21:
                    // Time synchronisation: the clock takes the master's time.
                    clock = 0;
                    Array.Copy(q, r, 6);
                    break;
                case 0xE8:
                    if (b == 0x7878) keyStep = 1;
                    else if (b == 0x8787 && keyStep == 1) keyStep = 2;
                    else if (b == 0x1818 && keyStep == 2) { keyStep = 0; mode ^= 1; }
                    else keyStep = 0;
                    Array.Copy(q, r, 4);
                    r[4] = 0;
                    r[5] = (byte)mode;
                    break;
                case 168:
                    if (a != h[0x3003] || b != h[0x3004]) return;
                    Array.Copy(q, r, 6);
                    r[0] = addr;
                    Answer(r, 6);
                    return;
                default:
                    Error(q, 1);
                    return;
            }
            if (q[0] != 0) Answer(r, (f == 1 || f == 2 || f == 3 || f == 4 || f == 0x14 || f == 100) ? 3 + r[2] : 6);
        }
    }
}
