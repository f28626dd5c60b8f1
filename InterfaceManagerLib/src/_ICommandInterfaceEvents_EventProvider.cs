/*
 * Bridges events from a COM connection point to six .NET events. Each subscription creates its own
 * sink helper and advises it on one connection point, which is looked up lazily in the container
 * passed to the constructor. The helper is kept in a shared list together with its Advise cookie.
 * Unsubscribing finds the helper holding the same delegate and unadvises it by cookie; once the
 * last helper of any event is removed, the connection point is released and both fields are reset,
 * so the next subscription repeats the lookup. Dispose, or the finalizer, unadvises the remaining
 * helpers and releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace InterfaceManagerLib
{
///<summary>
///Object that provides all the COM event plumbing for _ICommandInterfaceEvents.
///</summary>
internal sealed class _ICommandInterfaceEvents_EventProvider : _ICommandInterfaceEvents_Event, IDisposable
{
    /// <summary>
    /// Set once in the constructor and queried by Init each time the connection point is null.
    /// </summary>
    IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one helper per subscription, for all six events together, in subscription order. It is
    /// null before the first add and after the last remove, and the remove accessors read null as
    /// nothing subscribed.
    /// </summary>
    ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Serves as the initialised flag: every add accessor calls Init whenever this is null.
    /// </summary>
    IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Called only from add accessors inside the lock, so the connection point and a fresh empty
    /// helper list are created together.
    /// </summary>
    private void Init()
    {
        IConnectionPoint pCP = null;
		// The GUID handed to FindConnectionPoint selects which outgoing interface's connection
		// point the container returns.
		Guid tmp_guid = new Guid(new byte[] { 0xCE,0x35,0xFA,0x53,0x5D,0x4B,0x65,0x46,0x81,0xCE,0xD3,0x57,0xE3,0x9B,0x36,0xDC });

        m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
        m_ConnectionPoint = (IConnectionPoint)pCP;
        // Only reached while the connection point is null, which in this class happens only while
        // the list is also null, so no live helpers are discarded.
        m_aEventSinkHelpers = new ArrayList();
    }
    /// add and remove implementation of _ICommandInterfaceEvents events
    public event _ICommandInterfaceEvents_TestEventEventHandler TestEvent
    {
        add
        {
            // Locking on the instance serialises all add and remove accessors, and Init, against
            // each other.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                // Every subscription gets its own sink and its own Advise, so adding the same
                // delegate twice creates two advised helpers and both are called.
                _ICommandInterfaceEvents_SinkHelper helper = new _ICommandInterfaceEvents_SinkHelper();
                int dwCookie = 0;
                // The cookie returned by Advise is the only handle Unadvise accepts, so it is
                // stored on the helper for later removal.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // A helper carries only this event's delegate and its other delegate fields stay
                // null, which is why each remove accessor checks for null before Equals.
                helper.m_TestEventDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock (this)
            {
                // Removing a handler when nothing is subscribed returns quietly, and so does a
                // handler that no helper matches, because the loop then ends without change.
                if (m_aEventSinkHelpers == null)
                    return;
                // The count is read before RemoveAt, but the loop breaks right after removing, so
                // the index never runs past the shrunk list.
                int cnt = m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index ++)
                {
                    _ICommandInterfaceEvents_SinkHelper helper;
                    helper = (_ICommandInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate equality compares target and method, so a new delegate for the same
                    // instance method still matches. Only the first match is removed: a handler
                    // added twice needs two removes.
                    if (helper.m_TestEventDelegate != null && helper.m_TestEventDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count was taken before removal, so 1 means the list is now empty.
                        // For example, with one TestEvent helper, removing it releases the
                        // connection point and nulls both fields, and the next add of any event
                        // calls Init again.
                        if (cnt == 1)
                        {
                            // Drops one reference to the connection point here, unlike
                            // ReleaseConnectionPoint, which loops until the count reaches zero.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// add and remove implementation of _ICommandInterfaceEvents events
    public event _ICommandInterfaceEvents_SaxStatusMessageEventHandler SaxStatusMessage
    {
        // Same pattern as TestEvent, storing the handler in the helper's SaxStatusMessage delegate
        // field.
        add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ICommandInterfaceEvents_SinkHelper helper = new _ICommandInterfaceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaxStatusMessageDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cnt = m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index ++)
                {
                    _ICommandInterfaceEvents_SinkHelper helper;
                    helper = (_ICommandInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // The match is made only on the SaxStatusMessage field, so a helper created by
                    // another event's add is never removed here.
                    if (helper.m_SaxStatusMessageDelegate != null && helper.m_SaxStatusMessageDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// add and remove implementation of _ICommandInterfaceEvents events
    public event _ICommandInterfaceEvents_SaxDataChangedEventHandler SaxDataChanged
    {
        // Same pattern, storing the handler in the SaxDataChanged delegate field.
        add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ICommandInterfaceEvents_SinkHelper helper = new _ICommandInterfaceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaxDataChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cnt = m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index ++)
                {
                    _ICommandInterfaceEvents_SinkHelper helper;
                    helper = (_ICommandInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_SaxDataChangedDelegate != null && helper.m_SaxDataChangedDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// add and remove implementation of _ICommandInterfaceEvents events
    public event _ICommandInterfaceEvents_SaxRefreshDownloadProgressEventHandler SaxRefreshDownloadProgress
    {
        // Same pattern, storing the handler in the SaxRefreshDownloadProgress delegate field.
        add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ICommandInterfaceEvents_SinkHelper helper = new _ICommandInterfaceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaxRefreshDownloadProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cnt = m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index ++)
                {
                    _ICommandInterfaceEvents_SinkHelper helper;
                    helper = (_ICommandInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_SaxRefreshDownloadProgressDelegate != null && helper.m_SaxRefreshDownloadProgressDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// add and remove implementation of _ICommandInterfaceEvents events
    public event _ICommandInterfaceEvents_SaxLoadProgressEventHandler SaxLoadProgress
    {
        // Same pattern, storing the handler in the SaxLoadProgress delegate field.
        add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ICommandInterfaceEvents_SinkHelper helper = new _ICommandInterfaceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaxLoadProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cnt = m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index ++)
                {
                    _ICommandInterfaceEvents_SinkHelper helper;
                    helper = (_ICommandInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_SaxLoadProgressDelegate != null && helper.m_SaxLoadProgressDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }

    /// add and remove implementation of _ICommandInterfaceEvents events
    public event _ICommandInterfaceEvents_SaxRemoteNotifyEventHandler SaxRemoteNotify
    {
        // Same pattern, storing the handler in the SaxRemoteNotify delegate field.
        add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ICommandInterfaceEvents_SinkHelper helper = new _ICommandInterfaceEvents_SinkHelper();
                int dwCookie = 0;
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_SaxRemoteNotifyDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int cnt = m_aEventSinkHelpers.Count;
                for (int index = 0; index < cnt; index ++)
                {
                    _ICommandInterfaceEvents_SinkHelper helper;
                    helper = (_ICommandInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_SaxRemoteNotifyDelegate != null && helper.m_SaxRemoteNotifyDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Fires only when this helper was the last of any event, since the list is
                        // shared by all six.
                        if (cnt == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// constructor for _ICommandInterfaceEvents provider
    public _ICommandInterfaceEvents_EventProvider(System.Object container)
    {
        // Only casts the container; the connection point lookup waits until the first add.
        m_ConnectionPointContainer = (IConnectionPointContainer)container;
    }
    /// <summary>
    /// Runs the same cleanup as Dispose for instances that are never disposed.
    /// </summary>
    ~_ICommandInterfaceEvents_EventProvider()
    {
        ReleaseConnectionPoint();
    }
    /// <summary>
    /// Shared by Dispose and the finalizer. It does nothing once the connection point is null, so a
    /// second call, or a call after the last handler was removed, changes nothing.
    /// </summary>
    private void ReleaseConnectionPoint()
    {
        if (m_ConnectionPoint != null)
        {
            // Disconnect every sink that is still advised so the component stops calling them.
            foreach (_ICommandInterfaceEvents_SinkHelper helper in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            // Cleared together with the connection point, so a later add starts again through
            // Init.
            m_aEventSinkHelpers = null;
            // Repeats ReleaseComObject until the returned reference count reaches zero, so every
            // reference held through this wrapper is dropped, not just one.
            while (Marshal.ReleaseComObject(m_ConnectionPoint) > 0)
            {}
            m_ConnectionPoint = null;
        }
    }
    public void Dispose()
    {
        ReleaseConnectionPoint();
        // Cleanup has already run, so the finalizer is suppressed; if it did run, it would find
        // the connection point null and return.
        GC.SuppressFinalize(this);
    }
}
}
