using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using シリアル変換_分配制御ユニット_サンプル;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One Form1 as Main makes it, shown so that Form1_Load runs, in a working directory of its own
/// (where it keeps inidata.ini). The test thread pumps its messages, so timer1 ticks, and raises
/// serialPort1_DataReceived for waiting bytes, as .NET does on Windows and Mono does not.
/// </summary>
sealed class App : IDisposable
{
    const BindingFlags ALL = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
    public readonly Form1 Form;
    public readonly string Dir;

    public App(string dir = null)
    {
        Dir = dir ?? NewDir();
        Environment.CurrentDirectory = Dir;
        Form = new Form1();
        Form.Show();
        Pump(100);
    }

    public static string NewDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "unitsettings-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public T Get<T>(string name) { return (T)typeof(Form1).GetField(name, ALL).GetValue(Form); }
    public Control C(string name) { return Get<Control>(name); }
    public object Call(string name, params object[] args) { return typeof(Form1).GetMethod(name, ALL).Invoke(Form, args); }
    public TextBox[] Rx { get { return Get<TextBox[]>("Text_Box_Item_1"); } }
    public TextBox[] Tx { get { return Get<TextBox[]>("Text_Box_Item_2"); } }
    public string[,] RxBuf { get { return Get<string[,]>("moji_hairetsu_buf_1"); } }
    public string[,] TxBuf { get { return Get<string[,]>("moji_hairetsu_buf_2"); } }

    /// <summary>Raises a control's event through its On... method, so the designer's wiring runs.</summary>
    public static void Raise(object control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, ALL, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
    }

    public void Click(string control) { Raise(C(control), "OnClick", EventArgs.Empty); }

    /// <summary>Types text into a box as a user does: key down, the new text, key up.</summary>
    public static void Type(TextBox box, string text)
    {
        Raise(box, "OnKeyDown", new KeyEventArgs(Keys.A));
        box.Text = text;
        Raise(box, "OnKeyUp", new KeyEventArgs(Keys.A));
    }

    public void Tab(int index)
    {
        ((TabControl)C("tabControl1")).SelectedIndex = index;
        Pump(20);
    }

    public void Pump(int ms)
    {
        PumpUntil(() => false, ms);
    }

    public bool PumpUntil(Func<bool> done, int ms = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            SerialPort port = Get<SerialPort>("serialPort1");
            bool waiting;
            try
            {
                waiting = port.IsOpen && port.BytesToRead > 0;
            }
            catch (IOException)
            {
                // The port's device went away; the program's own watchdog reopens it.
                waiting = false;
            }
            if (waiting)
            {
                Call("serialPort1_DataReceived", null, null);
            }
            if (done())
            {
                return true;
            }
            System.Threading.Thread.Sleep(2);
        }
        return false;
    }

    /// <summary>
    /// Answers the next modal dialog as a user would, from a timer that ticks inside the dialog's
    /// own loop: answer gets the dialog's form.
    /// </summary>
    public void OnDialog(Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f != Form && f.Visible)
                {
                    timer.Dispose();
                    answer(f);
                    return;
                }
            }
        };
        timer.Start();
    }

    /// <summary>Answers the next message box with result and returns its text through said.</summary>
    public void OnMessageBox(DialogResult result, Action<string> said)
    {
        OnDialog(f =>
        {
            said((string)f.GetType().GetField("msgbox_text", ALL).GetValue(f));
            f.DialogResult = result;
        });
    }

    /// <summary>
    /// Accepts the next file dialog with the file name already set on it; then, if given, sets up
    /// the answer to the dialog that follows.
    /// </summary>
    public void OnFileDialog(Action then = null)
    {
        OnDialog(f =>
        {
            if (then != null)
            {
                then();
            }
            foreach (Control c in f.Controls)
            {
                if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                {
                    ((Button)c).PerformClick();
                }
            }
        });
    }

    /// <summary>
    /// Closes the form, then collects and lets the finalizer run while this thread waits. The
    /// finalizer frees brushes and fonts through libgdiplus and Xlib, which can corrupt memory when
    /// it runs as a form paints; test.sh gives Mono a nursery that no test fills, so collections
    /// come only here.
    /// </summary>
    public void Dispose()
    {
        Form.Dispose();
        Application.DoEvents();
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }
}
