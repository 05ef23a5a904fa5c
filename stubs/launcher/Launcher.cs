// Stand-in for the serial events that .NET raises on Windows: Mono declares
// SerialPort.DataReceived but never raises it. This launcher runs the program's own Main, loaded
// from the built exe (its path is the first argument), and meanwhile, only under Mono, raises
// DataReceived on a worker thread, as .NET does, for every open SerialPort of the open forms that
// has bytes waiting, through Mono's internal SerialPort.OnDataReceived.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

static class Launcher
{
    const BindingFlags MEMBERS = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    [STAThread]
    static void Main(string[] args)
    {
        Assembly program = Assembly.LoadFrom(args[0]);
        if (Type.GetType("Mono.Runtime") != null)
        {
            new Thread(RaiseDataReceived) { IsBackground = true }.Start();
        }
        program.EntryPoint.Invoke(null, program.EntryPoint.GetParameters().Length == 0 ? null : new object[] { new string[0] });
    }

    static void RaiseDataReceived()
    {
        MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", MEMBERS, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        object chars = typeof(SerialDataReceivedEventArgs).GetConstructor(MEMBERS, null, new[] { typeof(SerialData) }, null)
            .Invoke(new object[] { SerialData.Chars });
        while (true)
        {
            Thread.Sleep(5);
            try
            {
                Form[] forms = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
                foreach (Form form in forms)
                {
                    foreach (FieldInfo field in form.GetType().GetFields(MEMBERS))
                    {
                        SerialPort port = field.GetValue(form) as SerialPort;
                        if (port != null && port.IsOpen && port.BytesToRead > 0)
                        {
                            raise.Invoke(port, new[] { chars });
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A form or port that closed between the checks: tried again on the next round.
            }
        }
    }
}
