// Stand-in for a field device: a Modbus device (RTU frames behind a DTU) that dials in to the
// station's device port over TCP and answers the station's Modbus requests from its own register
// state. Not part of the product. The identity block it serves follows the layout documented in
// JYModel/src/sys_EquipUNIDModel.cs.
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSim
{
    static class Program
    {
        static readonly object sync = new object();
        static string host = "127.0.0.1", sn = "JY0001";
        static int port = 8001, addr = 1, product = 1, aimode = 0, ainum = 4, dinum = 8, donum = 8, aonum = 4, csq = 25;
        static bool inverse, timing;
        static readonly bool[] dout = new bool[32], din = new bool[32];
        static readonly double[] ai = new double[32];
        static readonly ushort[] hr = new ushort[65536];
        static TimeSpan clockOffset = TimeSpan.Zero;
        // Pulse/cycle per DO channel: remaining toggles, next toggle time, on/off periods in 0.1 s.
        static readonly int[] left = new int[32], onT = new int[32], offT = new int[32];
        static readonly DateTime[] nextAt = new DateTime[32];

        static int Main(string[] args)
        {
            try { ParseArgs(args); }
            catch (Exception e)
            {
                Console.WriteLine("bad arguments: " + e.Message);
                Console.WriteLine("usage: DeviceSim [--host 127.0.0.1] [--port 8001] [--sn JY0001] [--addr 1] [--product 1] [--aimode 0-3] [--inverse 0|1] [--timing 0|1]");
                Console.WriteLine("                 [--ai 4] [--di 8] [--do 8] [--ao 4] [--aivalues 1,2.5,..] [--dibits 0101..] [--dobits 10..] [--csq 25]");
                return 1;
            }
            new Thread(Console_Commands) { IsBackground = true }.Start();
            new Thread(Tick) { IsBackground = true }.Start();
            while (true)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(host, port);
                        Console.WriteLine("connected to {0}:{1} as SN {2}, unit {3}", host, port, sn, addr);
                        Serve(client.GetStream());
                    }
                }
                catch (Exception e) { Console.WriteLine("link: " + e.Message); }
                Console.WriteLine("disconnected, retrying in 3 s");
                Thread.Sleep(3000);
            }
        }

        static void ParseArgs(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i].TrimStart('-').ToLowerInvariant())
                {
                    case "host": host = v; break;
                    case "port": port = int.Parse(v); break;
                    case "sn": sn = v; break;
                    case "addr": addr = int.Parse(v); break;
                    case "product": product = int.Parse(v); break;
                    case "aimode": aimode = int.Parse(v) & 3; break;
                    case "inverse": inverse = v == "1"; break;
                    case "timing": timing = v == "1"; break;
                    case "ai": ainum = Math.Min(32, int.Parse(v)); break;
                    case "di": dinum = Math.Min(32, int.Parse(v)); break;
                    case "do": donum = Math.Min(32, int.Parse(v)); break;
                    case "ao": aonum = int.Parse(v); break;
                    case "csq": csq = int.Parse(v); break;
                    case "aivalues":
                        string[] s = v.Split(',');
                        for (int k = 0; k < s.Length && k < 32; k++) ai[k] = double.Parse(s[k], CultureInfo.InvariantCulture);
                        break;
                    case "dibits": for (int k = 0; k < v.Length && k < 32; k++) din[k] = v[k] == '1'; break;
                    case "dobits": for (int k = 0; k < v.Length && k < 32; k++) dout[k] = v[k] == '1'; break;
                    default: throw new ArgumentException("unknown option " + args[i]);
                }
            }
            if (Encoding.ASCII.GetByteCount(sn) > 16) throw new ArgumentException("SN longer than 16 characters");
        }

        static void Serve(NetworkStream stream)
        {
            byte[] buf = new byte[4096], rd = new byte[1024];
            int cnt = 0;
            while (true)
            {
                int n = stream.Read(rd, 0, rd.Length);
                if (n <= 0) return;
                if (cnt + n > buf.Length) cnt = 0;
                Array.Copy(rd, 0, buf, cnt, n);
                cnt += n;
                while (cnt >= 2)
                {
                    int fc = buf[1], len;
                    if (fc >= 1 && fc <= 6) len = 8;
                    else if (fc == 0x0F || fc == 0x10) len = cnt >= 7 ? 9 + buf[6] : int.MaxValue;
                    else if (fc == 30) len = cnt >= 3 ? 5 + buf[2] : int.MaxValue;
                    else len = -1;
                    if (len > 0 && len != int.MaxValue && len <= cnt && Crc(buf, len - 2) != (buf[len - 2] | buf[len - 1] << 8)) len = -1;
                    if (len < 0)
                    {   // not a request frame: resync one byte further
                        Array.Copy(buf, 1, buf, 0, --cnt);
                        continue;
                    }
                    if (len > cnt) break;
                    byte[] req = new byte[len];
                    Array.Copy(buf, req, len);
                    cnt -= len;
                    Array.Copy(buf, len, buf, 0, cnt);
                    // Unit 0, the Modbus broadcast address, is dropped here like any other unit. A
                    // Modbus server carries out a broadcast write and only leaves out the reply.
                    if (req[0] != addr && req[0] != 254)
                    {
                        Console.WriteLine("{0:HH:mm:ss.fff} ignored request for unit {1}", DateTime.Now, req[0]);
                        continue;
                    }
                    byte[] reply;
                    lock (sync) reply = Handle(req);
                    byte[] frame = new byte[reply.Length + 2];
                    Array.Copy(reply, frame, reply.Length);
                    int crc = Crc(reply, reply.Length);
                    frame[reply.Length] = (byte)crc;
                    frame[reply.Length + 1] = (byte)(crc >> 8);
                    // A field device answers after a serial turnaround of some tens of milliseconds.
                    Thread.Sleep(20);
                    stream.Write(frame, 0, frame.Length);
                }
            }
        }

        static int U16(byte[] b, int i) { return b[i] << 8 | b[i + 1]; }

        static byte[] Handle(byte[] q)
        {
            int fc = q[1], start = U16(q, 2), n = U16(q, 4);
            string what = fc == 30 ? "AT " + Encoding.ASCII.GetString(q, 3, q[2])
                : string.Format(fc == 5 || fc == 6 ? "start {0} value {1:X4}" : "start {0} n {1}", start, n);
            Console.WriteLine("{0:HH:mm:ss.fff} <- unit {1} fc {2:X2} {3}", DateTime.Now, q[0], fc, what);
            byte[] r;
            switch (fc)
            {
                case 0x01:
                case 0x02:
                    {
                        bool[] bits = fc == 1 ? dout : din;
                        if (n < 1 || start + n > (fc == 1 ? donum : dinum)) return Exception(q, 2);
                        r = Head(q, 3 + (n + 7) / 8);
                        r[2] = (byte)((n + 7) / 8);
                        for (int i = 0; i < n; i++)
                            if (bits[start + i]) r[3 + i / 8] |= (byte)(1 << (i & 7));
                        return r;
                    }
                case 0x03:
                case 0x04:
                    if (n < 1 || n > 125 || start + n > 65536) return Exception(q, 2);
                    r = Head(q, 3 + 2 * n);
                    r[2] = (byte)(2 * n);
                    for (int i = 0; i < n; i++)
                    {
                        int v = fc == 3 ? ReadHR(start + i) : ReadIR(start + i);
                        r[3 + 2 * i] = (byte)(v >> 8);
                        r[4 + 2 * i] = (byte)v;
                    }
                    return r;
                case 0x05:
                    if (start >= donum) return Exception(q, 2);
                    if (n != 0xFF00 && n != 0) return Exception(q, 3);
                    dout[start] = n != 0;
                    left[start] = 0;
                    return Echo(q);
                case 0x06:
                    hr[start] = (ushort)n;
                    AfterWrite(start, 1);
                    return Echo(q);
                case 0x0F:
                    // The byte count in q[6] is not compared with the coil count, though Modbus
                    // requires it to be (n + 7) / 8, for example 2 bytes for 10 coils.
                    if (n < 1 || start + n > donum) return Exception(q, 2);
                    for (int i = 0; i < n; i++)
                    {
                        dout[start + i] = (q[7 + i / 8] & (1 << (i & 7))) != 0;
                        left[start + i] = 0;
                    }
                    return Echo(q);
                case 0x10:
                    // Modbus allows 1 to 123 registers and a byte count of exactly 2 * n. This
                    // check takes any larger byte count and lets up to 127 registers through.
                    if (n < 1 || start + n > 65536 || q[6] < 2 * n) return Exception(q, 2);
                    for (int i = 0; i < n; i++) hr[start + i] = (ushort)U16(q, 7 + 2 * i);
                    AfterWrite(start, n);
                    return Echo(q);
                case 30:
                    byte[] text = Encoding.ASCII.GetBytes(string.Format("+CSQ: {0},99", csq));
                    r = Head(q, 3 + text.Length);
                    r[2] = (byte)text.Length;
                    Array.Copy(text, 0, r, 3, text.Length);
                    return r;
                default:
                    return Exception(q, 1);
            }
        }

        static byte[] Head(byte[] q, int len) { byte[] r = new byte[len]; r[0] = q[0]; r[1] = q[1]; return r; }
        static byte[] Echo(byte[] q) { byte[] r = new byte[6]; Array.Copy(q, r, 6); return r; }
        static byte[] Exception(byte[] q, int code) { return new byte[] { q[0], (byte)(q[1] | 0x80), (byte)code }; }

        /// <summary>Identity/status block, input registers 1000-1019 (layout: sys_EquipUNIDModel).</summary>
        static byte[] IdentityBlock()
        {
            byte[] b = new byte[40];
            for (int i = 0; i < 32; i++)
            {
                if (dout[i]) b[i / 8] |= (byte)(1 << (i & 7));
                if (din[i]) b[4 + i / 8] |= (byte)(1 << (i & 7));
            }
            Encoding.ASCII.GetBytes(sn, 0, sn.Length, b, 8);
            b[24] = (byte)(product >> 8); b[25] = (byte)product;
            b[26] = (byte)addr;
            b[27] = (byte)(aimode | (inverse ? 0x40 : 0) | (timing ? 0x80 : 0));
            b[28] = (byte)ainum; b[29] = (byte)aonum; b[30] = (byte)dinum; b[31] = (byte)donum;
            return b;
        }

        static int ReadIR(int r)
        {
            if (r >= 1000 && r < 1020)
            {
                byte[] b = IdentityBlock();
                return U16(b, 2 * (r - 1000));
            }
            int idx = r - (aimode == 3 ? 50 : 0);
            if (idx < 0) return 0;
            if (aimode == 0)
                return idx < ainum ? (ushort)(short)Math.Round(ai[idx]) : 0;
            if (idx / 2 >= ainum) return 0;
            double v = ai[idx / 2];
            uint raw = aimode == 1 ? (uint)(int)Math.Round(v) : BitConverter.ToUInt32(BitConverter.GetBytes((float)v), 0);
            bool hiWord = (idx % 2 == 0) != inverse;
            return (int)(hiWord ? raw >> 16 : raw & 0xFFFF);
        }

        static int ReadHR(int r)
        {
            if (r >= 1100 && r < 1106)
            {
                DateTime t = DateTime.Now + clockOffset;
                int[] f = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                return f[r - 1100];
            }
            return hr[r];
        }

        /// <summary>
        /// Holding-register side effects: 1100-1105 set the clock (Y M D h m s); each DO channel ch owns
        /// registers ch*5..ch*5+4 = [count, on, off, mode, time] in 0.1 s. Writing the mode word starts a
        /// pulse (4 open then close, 2 close then open, after time); writing the count starts a cycle.
        /// </summary>
        static void AfterWrite(int start, int n)
        {
            if (start < 1106 && start + n > 1100)
            {
                try
                {
                    DateTime now = DateTime.Now, t = now + clockOffset;
                    int[] f = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                    for (int i = Math.Max(start, 1100); i < start + n && i < 1106; i++) f[i - 1100] = hr[i];
                    clockOffset = new DateTime(f[0], f[1], f[2], f[3], f[4], f[5]) - now;
                }
                catch (ArgumentException) { }
            }
            for (int ch = 0; ch < donum; ch++)
            {
                int b = ch * 5;
                if (start <= b + 3 && start + n > b + 3 && (hr[b + 3] == 4 || hr[b + 3] == 2))
                {
                    dout[ch] = hr[b + 3] == 4;
                    onT[ch] = offT[ch] = hr[b + 4];
                    left[ch] = 1;
                    nextAt[ch] = DateTime.Now.AddMilliseconds(100 * hr[b + 4]);
                }
                else if (start <= b && start + n > b && hr[b] > 0)
                {
                    dout[ch] = true;
                    onT[ch] = hr[b + 1];
                    offT[ch] = hr[b + 2];
                    left[ch] = 2 * hr[b] - 1;
                    nextAt[ch] = DateTime.Now.AddMilliseconds(100 * onT[ch]);
                }
            }
        }

        static void Tick()
        {
            while (true)
            {
                Thread.Sleep(50);
                lock (sync)
                {
                    for (int ch = 0; ch < 32; ch++)
                    {
                        if (left[ch] <= 0 || DateTime.Now < nextAt[ch]) continue;
                        dout[ch] = !dout[ch];
                        left[ch]--;
                        nextAt[ch] = DateTime.Now.AddMilliseconds(100 * (dout[ch] ? onT[ch] : offT[ch]));
                    }
                }
            }
        }

        static void Console_Commands()
        {
            Console.WriteLine("commands: ai <ch> <value> | di <ch> <0|1> | show");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] p = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    lock (sync)
                    {
                        if (p.Length == 3 && p[0] == "ai")
                            ai[int.Parse(p[1])] = double.Parse(p[2], CultureInfo.InvariantCulture);
                        else if (p.Length == 3 && p[0] == "di")
                            din[int.Parse(p[1])] = p[2] == "1";
                        else if (p.Length == 1 && p[0] == "show")
                            Show();
                        else if (p.Length > 0)
                            Console.WriteLine("commands: ai <ch> <value> | di <ch> <0|1> | show");
                    }
                }
                catch (Exception e) { Console.WriteLine(e.Message); }
            }
        }

        static void Show()
        {
            StringBuilder s = new StringBuilder();
            s.AppendFormat("SN {0} unit {1} aimode {2}{3}\nDO ", sn, addr, aimode, inverse ? " inverse" : "");
            for (int i = 0; i < donum; i++) s.Append(dout[i] ? '1' : '0');
            s.Append("\nDI ");
            for (int i = 0; i < dinum; i++) s.Append(din[i] ? '1' : '0');
            s.Append("\nAI");
            for (int i = 0; i < ainum; i++) s.Append(' ').Append(ai[i].ToString(CultureInfo.InvariantCulture));
            s.Append("\nAO/holding (non-zero)");
            for (int i = 0; i < hr.Length; i++) if (hr[i] != 0 && (i < 1100 || i >= 1106)) s.AppendFormat(" {0}={1}", i, hr[i]);
            s.AppendFormat("\nclock {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now + clockOffset);
            Console.WriteLine(s);
        }

        static int Crc(byte[] b, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= b[i];
                for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
