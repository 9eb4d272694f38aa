namespace MITWOCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the scanner control: _DMITWOCX plus its events.
    /// </summary>
    [ComImport, Guid("F40C9157-FF9A-4138-8ADD-6B59F3BE9E6A"), CoClass(typeof(MITWOCXClass))]
    public interface MITWOCX : _DMITWOCX, _DMITWOCXEvents_Event
    {
    }

    /// <summary>
    /// The control's _DMITWOCXEvents source as .NET events, wired through the event provider.
    /// </summary>
    [ComEventInterface(typeof(_DMITWOCXEvents), typeof(_DMITWOCXEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DMITWOCXEvents_Event
    {
        event _DMITWOCXEvents_PreAcquireEventHandler PreAcquire;
        event _DMITWOCXEvents_PreScanEveryPageEventHandler PreScanEveryPage;
        event _DMITWOCXEvents_PostScanEveryPageEventHandler PostScanEveryPage;
        event _DMITWOCXEvents_PostAcquireEventHandler PostAcquire;
    }

    internal sealed partial class _DMITWOCXEvents_EventProvider
    {
        event _DMITWOCXEvents_PreAcquireEventHandler _DMITWOCXEvents_Event.PreAcquire { add { add_PreAcquire(value); } remove { remove_PreAcquire(value); } }
        event _DMITWOCXEvents_PreScanEveryPageEventHandler _DMITWOCXEvents_Event.PreScanEveryPage { add { add_PreScanEveryPage(value); } remove { remove_PreScanEveryPage(value); } }
        event _DMITWOCXEvents_PostScanEveryPageEventHandler _DMITWOCXEvents_Event.PostScanEveryPage { add { add_PostScanEveryPage(value); } remove { remove_PostScanEveryPage(value); } }
        event _DMITWOCXEvents_PostAcquireEventHandler _DMITWOCXEvents_Event.PostAcquire { add { add_PostAcquire(value); } remove { remove_PostAcquire(value); } }

        /// <summary>
        /// The cleanup Dispose runs: unadvises every sink still connected and releases the
        /// connection point. Errors are ignored, as the control may already be gone.
        /// </summary>
#pragma warning disable CS0465
        private void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DMITWOCXEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
