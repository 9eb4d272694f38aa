// Example for AxMITWOCXLib: hosts AxMITWOCX on Mono with the stand-in scanner (run under
// xvfb-run -a, see README). A plain stand-in run, not part of the program.
using System;
using System.Reflection;
using System.Windows.Forms;
using AxMITWOCXLib;

namespace MITWOCXDevice
{
    /// <summary>
    /// The host's part: on Windows AxHost creates the control and calls AttachInterfaces; here the
    /// stand-in takes the created control's place.
    /// </summary>
    public class MITWOCXHost : AxMITWOCX
    {
        public void Attach(MITWOCXDevice device)
        {
            FieldInfo instance = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);
            instance.SetValue(this, device);
            this.AttachInterfaces();
            instance.SetValue(this, null); // Mono's Dispose would release it as a COM object
            device.Sink = new AxMITWOCXEventMulticaster(this); // what CreateSink's connection point does
        }
    }

    static class Example
    {
        static void Main()
        {
            MITWOCXDevice device = new MITWOCXDevice();
            using (MITWOCXHost ax = new MITWOCXHost())
            {
                try { ax.OpenScanner(); }
                catch (AxHost.InvalidActiveXStateException ex) { Console.WriteLine("no device yet: " + ex.GetType().Name); }
                ax.Attach(device);
                Console.WriteLine("OpenScanner: " + ax.OpenScanner() + ", IsScannerOpen: " + ax.IsScannerOpen());
                Console.WriteLine("GetScannerName: " + ax.GetScannerName());
                double w = 0, h = 0;
                ax.GetMaxScanWidthHeight(ref w, ref h);
                Console.WriteLine("GetMaxScanWidthHeight: " + w + " x " + h);
                ax.PreAcquire += (s, e) => Console.WriteLine("PreAcquire, sender " + s.GetType().Name);
                ax.PostScanEveryPage += (s, e) => Console.WriteLine("PostScanEveryPage, nRet " + e.nRet);
                ax.PostAcquire += (s, e) => Console.WriteLine("PostAcquire, nRet " + e.nRet);
                ax.Scan(2, 0);
                ax.CloseScanner();
            }
        }
    }
}
