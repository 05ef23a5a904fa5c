// Stand-in for the serial conversion and distribution control unit, a device that cannot be had
// here. It opens the far end of a pty pair (its path is the one argument) and plays the unit as
// ../shared/unit-protocol.md sets out: it keeps the tables and settings that RX, TX and RS frames
// write (0x06 OK, 0x0F for a frame it cannot take), answers READ with what it holds, one frame per
// 0x06 from the program, and sends each line of hex read from standard input (for example
// "41 42 0D") as a sample string arriving at the unit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

class Unit
{
    const byte OK = 0x06, NG = 0x0F;
    const int TABLES = 120, MAX_LEN = 24, VERSION_CMD = 0x7F;
    const string VERSION = "10";

    readonly Stream input, output;
    readonly object writeLock = new object();
    readonly byte[][] tables = new byte[TABLES][];
    // RS items 0 to 6 as a new unit holds them: converters 9600 / None / 1bit / 8bit, timers 100,
    // no end code (0x0A).
    readonly byte[][] settings =
    {
        new byte[] { 0, 0, 0, 1 }, new byte[] { 0, 0, 0, 1 }, new byte[] { 0, 0, 0, 1 },
        new byte[] { 0, 100 }, new byte[] { 0, 100 }, new byte[] { 0, 100 }, new byte[] { 0, 0x0A },
    };
    int readCmd = -1;   // the next read-back frame, -1 while no read runs

    Unit(string path)
    {
        input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
    }

    static void Main(string[] args)
    {
        Unit unit = new Unit(args[0]);
        new Thread(unit.SendSamples) { IsBackground = true }.Start();
        Console.WriteLine("unit ready on " + args[0]);
        unit.Run();
    }

    void Run()
    {
        List<byte> pending = new List<byte>();
        byte[] chunk = new byte[256];
        int n, used;
        while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
        {
            for (int i = 0; i < n; i++)
            {
                pending.Add(chunk[i]);
            }
            while (pending.Count > 0 && (used = Take(pending)) > 0)
            {
                pending.RemoveRange(0, used);
            }
        }
    }

    // Handles the frame at the start of b and returns its length, or 0 while it is incomplete.
    int Take(List<byte> b)
    {
        if (b[0] == OK)
        {
            if (readCmd >= 0)
            {
                SendReadFrame();
            }
            return 1;
        }
        int read = Match(b, "READ"), rx = Match(b, "RX"), tx = Match(b, "TX"), rs = Match(b, "RS");
        if (read > 0)
        {
            Console.WriteLine("READ");
            readCmd = 0;
            SendReadFrame();
            return 4;
        }
        if (rx > 0 || tx > 0)
        {
            if (b.Count < 5 || b.Count < 5 + b[4])
            {
                return 0;
            }
            int no = b[2] * 256 + b[3];
            bool ok = b[4] <= MAX_LEN && (rx > 0 ? no < 30 : no >= 30 && no < TABLES);
            if (ok)
            {
                tables[no] = b.GetRange(5, b[4]).ToArray();
            }
            Reply(ok, (char)b[0] + "X " + no + ": " + Hex(b.GetRange(5, b[4])));
            return 5 + b[4];
        }
        if (rs > 0)
        {
            if (b.Count < 4 || b.Count < 4 + b[3])
            {
                return 0;
            }
            int item = b[2];
            bool ok = item < settings.Length && b[3] == settings[item].Length;
            if (ok)
            {
                settings[item] = b.GetRange(4, b[3]).ToArray();
            }
            Reply(ok, "RS " + item + ": " + Hex(b.GetRange(4, b[3])));
            return 4 + b[3];
        }
        if (read == 0 || rx == 0 || tx == 0 || rs == 0)
        {
            return 0;
        }
        Console.WriteLine("received " + Hex(b));
        return b.Count;
    }

    // 1 when b starts with s, 0 when b is shorter than s and starts like it, -1 otherwise.
    static int Match(List<byte> b, string s)
    {
        for (int i = 0; i < s.Length; i++)
        {
            if (i == b.Count)
            {
                return 0;
            }
            if (b[i] != s[i])
            {
                return -1;
            }
        }
        return 1;
    }

    void Reply(bool ok, string what)
    {
        Console.WriteLine(what + (ok ? " OK" : " NG"));
        Write(new byte[] { ok ? OK : NG });
    }

    void SendReadFrame()
    {
        List<byte> frame = new List<byte>(Encoding.ASCII.GetBytes("READ"));
        frame.Add((byte)readCmd);
        if (readCmd < TABLES)
        {
            byte[] table = tables[readCmd] ?? new byte[0];
            frame.Add((byte)table.Length);
            frame.AddRange(table);
        }
        else if (readCmd < VERSION_CMD)
        {
            frame.AddRange(settings[readCmd - TABLES]);
        }
        else
        {
            frame.AddRange(Encoding.ASCII.GetBytes(VERSION));
        }
        frame.AddRange(Encoding.ASCII.GetBytes("END"));
        readCmd = readCmd == VERSION_CMD ? -1 : readCmd + 1;
        Write(frame.ToArray());
    }

    void SendSamples()
    {
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                List<byte> sample = new List<byte>();
                foreach (string code in line.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    sample.Add(Convert.ToByte(code, 16));
                }
                Write(sample.ToArray());
                Console.WriteLine("sent " + Hex(sample));
            }
            catch (FormatException)
            {
                Console.WriteLine("not hex: " + line);
            }
        }
    }

    void Write(byte[] bytes)
    {
        lock (writeLock)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }
    }

    static string Hex(IEnumerable<byte> bytes)
    {
        StringBuilder text = new StringBuilder();
        foreach (byte b in bytes)
        {
            text.Append(b.ToString("X2")).Append(' ');
        }
        return text.ToString().TrimEnd();
    }
}
