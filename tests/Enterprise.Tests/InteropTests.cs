/*
 * Exercises the SyvanoHost and MITWOCXHost wrappers over in-process device objects. Each test
 * creates a device and attaches it to a host inside a using block, so the host is disposed at the
 * end. The tests check that calls and property sets reach the device and that device events reach
 * handlers with their arguments. A host with no attached device throws
 * AxHost.InvalidActiveXStateException.
 */
using System.Windows.Forms;
using MITWOCXDevice;
using SyvanoDevice;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The camera and scanner wrappers (001, 004) with the stand-in devices of stubs/.</summary>
    public class InteropTests
    {
        [Fact]
        public void CameraWrapperForwardsCallsAndPropertiesToTheDevice()
        {
            SyvanoDevice.SyvanoDevice device = new SyvanoDevice.SyvanoDevice();
            using (SyvanoHost ax = new SyvanoHost())
            {
                // Attach must come before any call; without it the host throws, as the last test
                // shows.
                ax.Attach(device);
                ax.StartPlay(0);
                ax.Caption = "Camera 1";
                Assert.Equal(1, ax.IsPlaying());
                // Reading the caption from the device shows the property set was forwarded through
                // the wrapper.
                Assert.Equal("Camera 1", device.Caption);
                Assert.Equal("Camera 1", ax.Caption);
            }
        }

        [Fact]
        public void CameraKeyPressReachesTheHandlerAndItsAnswerTheDevice()
        {
            SyvanoDevice.SyvanoDevice device = new SyvanoDevice.SyvanoDevice();
            using (SyvanoHost ax = new SyvanoHost())
            {
                ax.Attach(device);
                short seen = 0;
                // The handler records the key and overwrites e.key with 0; PressKey returning 0
                // shows the changed value goes back to the device.
                ax.OnKeyPress += (s, e) => { seen = e.key; e.key = 0; };
                Assert.Equal(0, device.PressKey(13));
                Assert.Equal(13, seen);
            }
        }

        [Fact]
        public void ScannerEventsCarryNRetToTheHandler()
        {
            MITWOCXDevice.MITWOCXDevice device = new MITWOCXDevice.MITWOCXDevice();
            using (MITWOCXHost ax = new MITWOCXHost())
            {
                ax.Attach(device);
                int pages = 0, nRet = -1;
                ax.PostScanEveryPage += (s, e) => pages++;
                ax.PostAcquire += (s, e) => nRet = e.nRet;
                // Scan(3, 0) returns 0, raises PostScanEveryPage three times and then PostAcquire
                // with nRet 3.
                Assert.Equal(0, ax.Scan(3, 0));
                Assert.Equal(3, pages);
                Assert.Equal(3, nRet);
            }
        }

        [Fact]
        public void CallsWithoutADeviceThrow()
        {
            using (MITWOCXHost ax = new MITWOCXHost())
            using (SyvanoHost camera = new SyvanoHost())
            {
                // A method call and a property get fail the same way with no device attached.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.OpenScanner());
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => camera.Caption);
            }
        }
    }
}
