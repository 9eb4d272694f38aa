/*
 * Bridges a COM object's connection-point events to .NET delegates for four events: PreAcquire,
 * PreScanEveryPage, PostScanEveryPage and PostAcquire. The constructor only stores the
 * connection-point container; the first add call runs Init, which looks up the connection point
 * and creates the helper list. Each add call registers a new sink helper with Advise and keeps it
 * in the list, and each remove call finds a matching helper, calls Unadvise and drops it. When the
 * last helper goes, the connection point is released and the provider returns to its unconnected
 * state, ready to reconnect on the next add.
 */
namespace MITWOCXLib
{
    
    
    internal sealed partial class _DMITWOCXEvents_EventProvider : _DMITWOCXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look up
        /// the connection point again after the last subscriber has left and a new one arrives.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add call across all four events; it is null before
        /// Init and set back to null when the last helper is removed, which is why the remove
        /// methods test it for null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means no connection is active, and every add method uses that as the signal
        /// to run Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of the event interface named by the GUID
        /// below, then starts an empty helper list; it is reached only from the add methods while
        /// they hold the lock.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] { 156, 171, 21, 163, 97, 128, 161, 64, 171, 16, 186, 110, 65, 152, 93, 238 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates its own helper and its own Advise, so adding the same handler twice
        /// makes two subscriptions, and the event reaches it twice until it is removed twice.
        /// </summary>
        public void add_PreAcquire(_DMITWOCXEvents_PreAcquireEventHandler value)
        {
            // Locking on this instance serializes all eight add and remove methods, which share
            // the one connection point and helper list.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DMITWOCXEvents_SinkHelper helper = new _DMITWOCXEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that Unadvise needs later; if Advise throws, the
                // helper is never stored and the finally block still releases the lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the PreAcquire field is filled on this helper, and remove_PreAcquire finds
                // the helper by that field alone.
                helper.m_PreAcquireDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches in list order for the first helper whose PreAcquire delegate equals the value,
        /// so each call removes at most one subscription; a null or unknown handler matches nothing
        /// and the call does nothing.
        /// </summary>
        public void remove_PreAcquire(_DMITWOCXEvents_PreAcquireEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // The count is read before RemoveAt, so count <= 1 means the removed helper
                    // was the last one: with two helpers, count is 2 and the connection stays;
                    // with one, count is 1 and the connection is torn down.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        _DMITWOCXEvents_SinkHelper helper = ((_DMITWOCXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_PreAcquireDelegate != null) 
                                    && helper.m_PreAcquireDelegate.Equals(value)))
                        {
                            // Removing while iterating is harmless here because the loop breaks
                            // straight after the match.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1))
                            {
                                // Clearing both fields puts the provider back in its initial
                                // state, so the next add of any of the four events runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_PreAcquire, but only the PreScanEveryPage delegate field is filled on
        /// the new helper.
        /// </summary>
        public void add_PreScanEveryPage(_DMITWOCXEvents_PreScanEveryPageEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DMITWOCXEvents_SinkHelper helper = new _DMITWOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PreScanEveryPageDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the PreScanEveryPage field only, so helpers created for the other events are
        /// never removed here, though their count still decides whether the connection is released.
        /// </summary>
        public void remove_PreScanEveryPage(_DMITWOCXEvents_PreScanEveryPageEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        _DMITWOCXEvents_SinkHelper helper = ((_DMITWOCXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_PreScanEveryPageDelegate != null) 
                                    && helper.m_PreScanEveryPageDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_PreAcquire, filling only the PostScanEveryPage delegate field.
        /// </summary>
        public void add_PostScanEveryPage(_DMITWOCXEvents_PostScanEveryPageEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DMITWOCXEvents_SinkHelper helper = new _DMITWOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PostScanEveryPageDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the PostScanEveryPage field only; the last-helper teardown follows the same
        /// count rule as remove_PreAcquire.
        /// </summary>
        public void remove_PostScanEveryPage(_DMITWOCXEvents_PostScanEveryPageEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        _DMITWOCXEvents_SinkHelper helper = ((_DMITWOCXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_PostScanEveryPageDelegate != null) 
                                    && helper.m_PostScanEveryPageDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_PreAcquire, filling only the PostAcquire delegate field.
        /// </summary>
        public void add_PostAcquire(_DMITWOCXEvents_PostAcquireEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DMITWOCXEvents_SinkHelper helper = new _DMITWOCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PostAcquireDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the PostAcquire field only and tears down the shared connection when the
        /// removed helper was the last of any event.
        /// </summary>
        public void remove_PostAcquire(_DMITWOCXEvents_PostAcquireEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i++)
                    {
                        _DMITWOCXEvents_SinkHelper helper = ((_DMITWOCXEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_PostAcquireDelegate != null) 
                                    && helper.m_PostAcquireDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((count <= 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; no connection is made until the first add call.
        /// </summary>
        public _DMITWOCXEvents_EventProvider(object RCWOfConnectionPointContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(RCWOfConnectionPointContainer));
        }
        
        /// <summary>
        /// Runs the Finalize cleanup directly, then suppresses finalization so the garbage
        /// collector does not run it a second time for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
