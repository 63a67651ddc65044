using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Mono never raises SerialPort.DataReceived. While a form opened by the launcher lives, this
    /// raises DataReceived on a worker thread for each of the form's open ports with bytes to read,
    /// one event at a time per port, as .NET does.
    /// </summary>
    public static class SerialReceiveBridge
    {
        private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        private static readonly ConstructorInfo NewArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(SerialData) }, null);

        /// <summary>Starts raising DataReceived for the serial ports held in the form's fields.</summary>
        public static void Attach(Form form)
        {
            if (OnDataReceived == null || NewArgs == null)
            {
                return; // the runtime raises the event itself
            }
            Thread pump = new Thread(() =>
            {
                object args = NewArgs.Invoke(new object[] { SerialData.Chars });
                while (!form.IsDisposed)
                {
                    foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        try
                        {
                            if (field.GetValue(form) is SerialPort port && port.IsOpen && port.BytesToRead > 0)
                            {
                                OnDataReceived.Invoke(port, new[] { args });
                            }
                        }
                        catch (Exception)
                        {
                            // the port closed under us, or the form's handler threw: .NET drops it too
                        }
                    }
                    Thread.Sleep(10);
                }
            });
            pump.IsBackground = true;
            pump.Start();
        }
    }
}
