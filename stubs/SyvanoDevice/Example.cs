// Example for AxAlraNo: hosts AxSyvano on Mono with the stand-in camera (run under xvfb-run -a,
// see README). A plain stand-in run, not part of the program.
using System;
using System.Reflection;
using System.Windows.Forms;
using AxAlraNo;

namespace SyvanoDevice
{
    /// <summary>
    /// The host's part: on Windows AxHost creates the control and calls AttachInterfaces; here the
    /// stand-in takes the created control's place.
    /// </summary>
    public class SyvanoHost : AxSyvano
    {
        public void Attach(SyvanoDevice device)
        {
            FieldInfo instance = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);
            instance.SetValue(this, device);
            this.AttachInterfaces();
            instance.SetValue(this, null); // Mono's Dispose would release it as a COM object
            device.Sink = new AxSyvanoEventMulticaster(this); // what CreateSink's connection point does
        }
    }

    static class Example
    {
        static void Main()
        {
            SyvanoDevice device = new SyvanoDevice();
            using (SyvanoHost ax = new SyvanoHost())
            {
                try { ax.GetVersion(); }
                catch (AxHost.InvalidActiveXStateException ex) { Console.WriteLine("no device yet: " + ex.GetType().Name); }
                ax.Attach(device);
                Console.WriteLine("GetVersion: " + ax.GetVersion());
                ax.StartPlay(0);
                Console.WriteLine("IsPlaying after StartPlay: " + ax.IsPlaying());
                ax.Caption = "Camera 1";
                Console.WriteLine("Caption: " + ax.Caption + " (device holds " + device.Caption + ")");
                ax.OnClick += (s, e) => Console.WriteLine("OnClick, sender " + s.GetType().Name);
                ax.OnKeyPress += (s, e) => { Console.WriteLine("OnKeyPress, key " + e.key + ", handler clears it"); e.key = 0; };
                device.Click();
                Console.WriteLine("key back at the device: " + device.PressKey(13));
            }
        }
    }
}
