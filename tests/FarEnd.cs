using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// A pty pair made with socat: the program opens Port, and the test plays the unit at the far
/// end, reading what the program sends and answering it.
/// </summary>
sealed class FarEnd : IDisposable
{
    public readonly string Port;
    readonly Process socat;
    readonly FileStream input, output;
    readonly BlockingCollection<byte> received = new BlockingCollection<byte>();

    public FarEnd(string port = null)
    {
        string dir = App.NewDir();
        Port = port ?? Path.Combine(dir, "program");
        string far = Path.Combine(dir, "unit");
        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
        for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(far)); i++)
        {
            Thread.Sleep(50);
        }
        input = new FileStream(far, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
        output = new FileStream(far, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        new Thread(Receive) { IsBackground = true }.Start();
    }

    void Receive()
    {
        byte[] chunk = new byte[256];
        int n;
        try
        {
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    received.Add(chunk[i]);
                }
            }
        }
        catch (IOException)
        {
        }
    }

    public int Waiting { get { return received.Count; } }

    /// <summary>Pumps the program until count bytes have reached the unit, and takes them.</summary>
    public byte[] Take(App app, int count)
    {
        Assert.True(app.PumpUntil(() => received.Count >= count), "the unit got " + received.Count + " of " + count + " bytes");
        byte[] bytes = new byte[count];
        for (int i = 0; i < count; i++)
        {
            bytes[i] = received.Take();
        }
        return bytes;
    }

    public void Send(params byte[] bytes)
    {
        output.Write(bytes, 0, bytes.Length);
        output.Flush();
    }

    /// <summary>Opens this port with ポートオープン.</summary>
    public void Open(App app)
    {
        app.C("comboBox1").Text = Port;
        ((Button)app.C("button17")).PerformClick();
        Assert.True(app.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
    }

    public void Dispose()
    {
        socat.Kill();
        socat.WaitForExit();
        // Killed, socat leaves its links; the program's end goes, as a pulled USB adapter's name.
        File.Delete(Port);
    }
}
