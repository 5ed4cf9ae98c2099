/*
 * Connects .NET delegates to a COM connection point for the _DKCPSCOCXEvents source interface of
 * the container object given to the constructor. An add_ call takes the lock and looks up the
 * connection point through Init on first use. It then creates a new _DKCPSCOCXEvents_SinkHelper,
 * advises it, and stores the returned cookie and the handler in that helper's field for the one
 * event. The helper goes into a single list that all events share. A remove_ call finds the first
 * helper whose field for that event equals the handler and unadvises it; if that helper was the
 * only one left, it also releases the connection point and drops the list, so the next add starts
 * over with Init. The explicit _DKCPSCOCXEvents_Event accessors forward to these methods, and
 * Dispose runs the finalizer body, which unadvises the remaining helpers and releases the
 * connection point.
 */
namespace SelleRa
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    internal sealed partial class _DKCPSCOCXEvents_EventProvider : _DKCPSCOCXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, which asks it for the connection
        /// point each time one has to be found again after the last handler was removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful add call, for any of the events, in the order they were
        /// added. It is null before the first add and again after the remove that takes out the
        /// last helper. The remove_ methods read its Count to decide whether the connection point
        /// is still needed, and the finalizer walks it to unadvise what is left.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        #region Handler for the connection
        /// <summary>
        /// Null means no sink is connected: add_ methods test it to decide whether Init must run
        /// first, and the finalizer tests it to decide whether there is anything to tear down.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// Callers hold the lock and call it only while m_ConnectionPoint is null. In this class
        /// that is the state before the first add and after a remove has released the point and
        /// nulled the list, so the new list replaces no live helper.
        /// </summary>
        private void Init()
        {
            // The result goes to a local first and reaches the field only after
            // FindConnectionPoint returns. If the lookup throws, the field stays null and the next
            // add_ call tries Init again.
            IConnectionPoint tmpConnectionPoint = null;
            // This is the IID of the event source interface looked up on the container.
            Guid tmpIID = typeof(_DKCPSCOCXEvents).GUID;
            // The interop signature of FindConnectionPoint returns no HRESULT, so a failing one,
            // such as from a container with no point for this IID, comes back as an exception and
            // leaves both fields unchanged.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
			// Created only after the lookup succeeds, so a failed lookup leaves the list as it
			// was, which is null whenever this method runs.
			m_aEventSinkHelpers = new ArrayList();
        }
        #endregion

        #region EventProvider implementation
        /// <summary>
        /// Subscribes a handler to OnSrInitEvent by giving it a registration of its own: a new
        /// helper is advised on the shared connection point and kept in the list until a matching
        /// remove_ call. Adding the same handler twice makes two helpers with two cookies, so it
        /// then takes two remove_OnSrInitEvent calls to drop both.
        /// </summary>
        public void add_OnSrInitEvent(_DKCPSCOCXEvents_OnSrInitEventEventHandler handler)
        {
            // The lock on this instance serializes add_, remove_ and the finalizer body, which all
            // read and write the same connection point and list.
            lock (this)
            {
                // This branch is taken on the first subscription, or the first after the last
                // helper was removed; the connection point and list are created here before they
                // are used below.
                if (m_ConnectionPoint == null)
                    Init();
                // A fresh helper is made for every call, even for a handler already subscribed, so
                // each subscription has its own cookie.
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                // Advise registers the helper with the COM source and hands back the cookie that
                // identifies this registration. If it throws, the helper is neither given the
                // handler nor added to the list, so the list stays as it was.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                // Kept on the helper because Unadvise in remove_ and in the finalizer needs
                // exactly this value to cancel the registration.
                tmpSinkHelper.m_dwCookie = cookie;
                // Only this event's field is set; the helper's fields for the other events stay as
                // its constructor left them, which is how the remove_ methods tell helpers of
                // different events apart.
                tmpSinkHelper.m_OnSrInitEventDelegate = handler;
                // Appended only after Advise succeeded, so any helper in the list has been advised
                // and carries its cookie.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one OnSrInitEvent handler. It finds the first helper in the shared list
        /// whose m_OnSrInitEventDelegate equals the handler, takes it out and unadvises its cookie.
        /// A handler that was never added, or is already gone, leaves everything unchanged; a
        /// handler added twice needs two calls.
        /// </summary>
        public void remove_OnSrInitEvent(_DKCPSCOCXEvents_OnSrInitEventEventHandler handler)
        {
            lock (this)
            {
                // The list is null when nothing was ever added or the last helper was removed;
                // there is then no connection point to unadvise from.
                if (m_aEventSinkHelpers == null)
                    return;
                // cnt is the list size before anything is removed. The loop ends right after its
                // one removal, so the shifting of later items by RemoveAt never affects the index.
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Helpers made by the other add_ methods do not set this field, so the null
                    // test skips them. Delegate equality compares target and method, so a new
                    // delegate built from the same instance method on the same object matches the
                    // stored one.
                    if (tmpSinkHelper.m_OnSrInitEventDelegate != null && 
                        tmpSinkHelper.m_OnSrInitEventDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise runs; if Unadvise throws, the
                        // exception reaches the caller with the list already one shorter.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Cancels only this helper's registration; the other helpers keep their
                        // own cookies on the same connection point.
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // cnt counts helpers of all events, so the connection point stays while
                        // any other subscription exists. Example: one OnSrInitEvent and one
                        // OnSrErrEvent handler give cnt 2, and removing the first leaves the point
                        // open for the second. Removing that one then sees cnt 1 and falls through
                        // to the teardown.
                        if (cnt > 1)
                            break;
                        // Reached only when the removed helper was the last one; this drops the
                        // runtime wrapper's reference count on the connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        // Nulling both fields returns the provider to its starting state, so the
                        // next add_ call runs Init again and the finalizer finds nothing to do.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnSrInitEvent, but the handler goes into m_OnSrStateEventDelegate. The
        /// helper joins the one list shared with all other events, so it also counts toward the cnt
        /// that every remove_ method checks.
        /// </summary>
        public void add_OnSrStateEvent(_DKCPSCOCXEvents_OnSrStateEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrStateEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Matches on m_OnSrStateEventDelegate only, so a handler stored in another event's field
        /// is not examined here, even if it wraps the same method.
        /// </summary>
        public void remove_OnSrStateEvent(_DKCPSCOCXEvents_OnSrStateEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrStateEventDelegate != null && 
                        tmpSinkHelper.m_OnSrStateEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The lock is held for the whole Advise call, so a concurrent remove_ on another thread
        /// waits until the helper is in the list and can be found.
        /// </summary>
        public void add_OnSrTimeEvent(_DKCPSCOCXEvents_OnSrTimeEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrTimeEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Scans from index 0, so when a handler was added more than once, its oldest subscription
        /// is the one cancelled.
        /// </summary>
        public void remove_OnSrTimeEvent(_DKCPSCOCXEvents_OnSrTimeEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrTimeEventDelegate != null && 
                        tmpSinkHelper.m_OnSrTimeEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: with three helpers in the list, cnt is 3; after this removal
                        // two remain, so the loop breaks and the connection point stays.
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If this is the first subscription of any event, Init runs here and may throw; nothing is
        /// added then, and m_ConnectionPoint stays null for the next try.
        /// </summary>
        public void add_OnSrCrossAuEvent(_DKCPSCOCXEvents_OnSrCrossAuEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrCrossAuEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Returns without effect when the list is null or holds no helper with an equal
        /// m_OnSrCrossAuEventDelegate; the caller gets no signal that nothing was found.
        /// </summary>
        public void remove_OnSrCrossAuEvent(_DKCPSCOCXEvents_OnSrCrossAuEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrCrossAuEventDelegate != null && 
                        tmpSinkHelper.m_OnSrCrossAuEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cookie is stored before the handler and the helper is listed last; a later
        /// remove_OnSrEncDnUpEvent depends on both the field and the cookie being set on the listed
        /// helper.
        /// </summary>
        public void add_OnSrEncDnUpEvent(_DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrEncDnUpEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one helper per call, even when several hold an equal delegate.
        /// </summary>
        public void remove_OnSrEncDnUpEvent(_DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrEncDnUpEventDelegate != null && 
                        tmpSinkHelper.m_OnSrEncDnUpEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Example: a list holding only this helper gives cnt 1, so the check fails
                        // and the code below releases the connection point and clears the list.
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the lock across Init, Advise and the list append, so two threads adding at once
        /// cannot both see a null m_ConnectionPoint and both run Init.
        /// </summary>
        public void add_OnSrEncDnEndEvent(_DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrEncDnEndEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The teardown below runs only if the helper found is the sole entry in the list,
        /// whichever event that entry belongs to.
        /// </summary>
        public void remove_OnSrEncDnEndEvent(_DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrEncDnEndEventDelegate != null && 
                        tmpSinkHelper.m_OnSrEncDnEndEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Every call costs one Advise on the COM source, since a helper is never shared between
        /// two add calls.
        /// </summary>
        public void add_OnSrNorTrEvent(_DKCPSCOCXEvents_OnSrNorTrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrNorTrEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Shares its teardown with the other remove_ methods: whichever of them removes the last
        /// helper releases the single connection point they all use.
        /// </summary>
        public void remove_OnSrNorTrEvent(_DKCPSCOCXEvents_OnSrNorTrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrNorTrEventDelegate != null && 
                        tmpSinkHelper.m_OnSrNorTrEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// After a remove_ call has emptied and nulled the list, this call finds m_ConnectionPoint
        /// null and looks the point up again on the same container.
        /// </summary>
        public void add_OnSrIcReadEvent(_DKCPSCOCXEvents_OnSrIcReadEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrIcReadEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Example: handler A was added twice. The first call removes the helper at index 0 and,
        /// with cnt 2, keeps the point; the second call sees cnt 1 and tears down.
        /// </summary>
        public void remove_OnSrIcReadEvent(_DKCPSCOCXEvents_OnSrIcReadEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrIcReadEventDelegate != null && 
                        tmpSinkHelper.m_OnSrIcReadEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The helper gets m_OnSrIcDataEventDelegate only; handlers for OnSrCIcDataEvent and
        /// OnSrCBIcDataEvent go into separate fields through their own add_ methods.
        /// </summary>
        public void add_OnSrIcDataEvent(_DKCPSCOCXEvents_OnSrIcDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrIcDataEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The cast of each list item to the helper type holds because the list is private and only
        /// the add_ methods of this class put items into it.
        /// </summary>
        public void remove_OnSrIcDataEvent(_DKCPSCOCXEvents_OnSrIcDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrIcDataEventDelegate != null && 
                        tmpSinkHelper.m_OnSrIcDataEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Once the lock is taken, no remove_ call can release the connection point until this
        /// helper has been advised and listed.
        /// </summary>
        public void add_OnSrIcIsrEvent(_DKCPSCOCXEvents_OnSrIcIsrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrIcIsrEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Reads the list under the same lock as the add_ methods, so the Count saved in cnt
        /// matches the list that the loop walks.
        /// </summary>
        public void remove_OnSrIcIsrEvent(_DKCPSCOCXEvents_OnSrIcIsrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrIcIsrEventDelegate != null && 
                        tmpSinkHelper.m_OnSrIcIsrEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns nothing; the cookie stays inside the helper, so the subscription ends only
        /// through remove_OnSrErrEvent with an equal delegate or through the teardown in Dispose or
        /// the finalizer.
        /// </summary>
        public void add_OnSrErrEvent(_DKCPSCOCXEvents_OnSrErrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrErrEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Calling this before any add_ call returns at the null check without touching the
        /// container or any connection point.
        /// </summary>
        public void remove_OnSrErrEvent(_DKCPSCOCXEvents_OnSrErrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrErrEventDelegate != null && 
                        tmpSinkHelper.m_OnSrErrEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes through m_OnDnglPinNorEventDelegate on the same connection point as all other
        /// events, whether the list already holds helpers of OnSr events, OnDngl events or none.
        /// </summary>
        public void add_OnDnglPinNorEvent(_DKCPSCOCXEvents_OnDnglPinNorEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglPinNorEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// A handler must be removed with a delegate equal to the one added; a lambda with the same
        /// body written a second time compiles to a different method and does not match.
        /// </summary>
        public void remove_OnDnglPinNorEvent(_DKCPSCOCXEvents_OnDnglPinNorEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglPinNorEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglPinNorEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The new helper goes to the end of the list, after any helpers of other events, so the
        /// finalizer unadvises subscriptions in the order they were made.
        /// </summary>
        public void add_OnDnglSignSendEvent(_DKCPSCOCXEvents_OnDnglSignSendEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglSignSendEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Only m_OnDnglSignSendEventDelegate is compared, so helpers of the other events stay in
        /// the list and keep the connection point open.
        /// </summary>
        public void remove_OnDnglSignSendEvent(_DKCPSCOCXEvents_OnDnglSignSendEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglSignSendEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglSignSendEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors add_OnDnglSignSendEvent but fills m_OnDnglSignCanEventDelegate, so the two
        /// events are subscribed and removed separately.
        /// </summary>
        public void add_OnDnglSignCanEvent(_DKCPSCOCXEvents_OnDnglSignCanEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglSignCanEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// For a handler that is not there, the call walks the whole list under the lock and ends
        /// without change.
        /// </summary>
        public void remove_OnDnglSignCanEvent(_DKCPSCOCXEvents_OnDnglSignCanEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglSignCanEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglSignCanEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Init runs only on a null m_ConnectionPoint, so adding to an already connected provider
        /// skips the lookup and goes straight to Advise.
        /// </summary>
        public void add_OnDnglPinCryptEvent(_DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglPinCryptEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Example: the list holds helpers at indexes 0, 1 and 2, with this handler at 1. cnt is 3
        /// and index 1 is removed, so the item at 2 moves to 1. The loop breaks before reading the
        /// shifted index, and the point stays because cnt is above 1.
        /// </summary>
        public void remove_OnDnglPinCryptEvent(_DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglPinCryptEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglPinCryptEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills m_OnDnglRfCtEventDelegate, and the helper's other fields stay as its constructor
        /// made them, which lets the remove_ methods for other events skip this helper.
        /// </summary>
        public void add_OnDnglRfCtEvent(_DKCPSCOCXEvents_OnDnglRfCtEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglRfCtEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// On the last removal the connection point is released, but the container stays held in
        /// m_ConnectionPointContainer, which is what lets a later add_ find the point again.
        /// </summary>
        public void remove_OnDnglRfCtEvent(_DKCPSCOCXEvents_OnDnglRfCtEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglRfCtEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglRfCtEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If Init ran in this call and then Advise throws, m_ConnectionPoint is set and the list
        /// is empty; later add_ calls reuse both, and the finalizer still releases the point.
        /// </summary>
        public void add_OnDnglEbCdBalIqCdEvent(_DKCPSCOCXEvents_OnDnglEbCdBalIqCdEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglEbCdBalIqCdEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// With an empty but non-null list, cnt is 0 and the loop body never runs, so the
        /// connection point is left for the finalizer to release.
        /// </summary>
        public void remove_OnDnglEbCdBalIqCdEvent(_DKCPSCOCXEvents_OnDnglEbCdBalIqCdEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglEbCdBalIqCdEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglEbCdBalIqCdEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The lock is on the provider itself, so outside code that locks the same provider object
        /// also blocks this call until it releases that lock.
        /// </summary>
        public void add_OnDnglEbPayTrEvent(_DKCPSCOCXEvents_OnDnglEbPayTrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglEbPayTrEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Example: H1 was added for OnDnglEbPayTrEvent and H2 for OnSrErrEvent. Passing H2 here
        /// finds nothing, because only m_OnDnglEbPayTrEventDelegate is compared, and both stay
        /// subscribed.
        /// </summary>
        public void remove_OnDnglEbPayTrEvent(_DKCPSCOCXEvents_OnDnglEbPayTrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglEbPayTrEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglEbPayTrEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores into m_OnDnglEbCanSign1EventDelegate, a field separate from
        /// m_OnDnglEbCanSign3EventDelegate, so the two events are subscribed and removed
        /// independently.
        /// </summary>
        public void add_OnDnglEbCanSign1Event(_DKCPSCOCXEvents_OnDnglEbCanSign1EventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglEbCanSign1EventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Unadvise is called with the cookie saved when this helper was added, not with anything
        /// derived from the handler passed in.
        /// </summary>
        public void remove_OnDnglEbCanSign1Event(_DKCPSCOCXEvents_OnDnglEbCanSign1EventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglEbCanSign1EventDelegate != null && 
                        tmpSinkHelper.m_OnDnglEbCanSign1EventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same lazy lookup, advise and append order as the other add_ methods; the
        /// only step specific to this event is the field assignment.
        /// </summary>
        public void add_OnDnglEbCanSign3Event(_DKCPSCOCXEvents_OnDnglEbCanSign3EventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglEbCanSign3EventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The helper found is removed by its index i rather than by value, so no second equality
        /// search runs over the list.
        /// </summary>
        public void remove_OnDnglEbCanSign3Event(_DKCPSCOCXEvents_OnDnglEbCanSign3EventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglEbCanSign3EventDelegate != null && 
                        tmpSinkHelper.m_OnDnglEbCanSign3EventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The list grows by one helper per call; while m_ConnectionPoint is held, the connection
        /// point is not looked up again, however many handlers are added.
        /// </summary>
        public void add_OnDnglEbIssuerEvent(_DKCPSCOCXEvents_OnDnglEbIssuerEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglEbIssuerEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The teardown path sets m_aEventSinkHelpers to null, which makes the next remove_ of any
        /// event return at its first check.
        /// </summary>
        public void remove_OnDnglEbIssuerEvent(_DKCPSCOCXEvents_OnDnglEbIssuerEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglEbIssuerEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglEbIssuerEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Because Init runs inside the lock, a concurrent add_ for another event either finds the
        /// point already set or waits until this call has set it.
        /// </summary>
        public void add_OnDnglEbBfTrEvent(_DKCPSCOCXEvents_OnDnglEbBfTrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglEbBfTrEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// cnt is compared only after Unadvise, so the helper is unadvised whether or not it was
        /// the last one.
        /// </summary>
        public void remove_OnDnglEbBfTrEvent(_DKCPSCOCXEvents_OnDnglEbBfTrEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglEbBfTrEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglEbBfTrEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The helper carries both the cookie and the handler, so the removal can match by delegate
        /// and then cancel by cookie without a second lookup.
        /// </summary>
        public void add_OnDnglSamIdEvent(_DKCPSCOCXEvents_OnDnglSamIdEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglSamIdEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The null check also covers the state after the last helper of any event was removed, not
        /// only the state before the first add.
        /// </summary>
        public void remove_OnDnglSamIdEvent(_DKCPSCOCXEvents_OnDnglSamIdEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglSamIdEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglSamIdEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Kept apart from add_OnDnglPinNorEvent and add_OnDnglPinCryptEvent: each stores into its
        /// own helper field, so subscribing to one does not subscribe to the others.
        /// </summary>
        public void add_OnDnglPinCanEvent(_DKCPSCOCXEvents_OnDnglPinCanEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglPinCanEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Example: the list holds one helper, which has this handler. cnt is 1, so the helper is
        /// removed and unadvised, the check fails, the connection point is released and both fields
        /// become null.
        /// </summary>
        public void remove_OnDnglPinCanEvent(_DKCPSCOCXEvents_OnDnglPinCanEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglPinCanEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglPinCanEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Stores into m_OnSrCIcReadEventDelegate, distinct from the m_OnSrIcReadEventDelegate set
        /// by add_OnSrIcReadEvent.
        /// </summary>
        public void add_OnSrCIcReadEvent(_DKCPSCOCXEvents_OnSrCIcReadEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrCIcReadEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Does not search m_OnSrIcReadEventDelegate, so a handler subscribed through
        /// add_OnSrIcReadEvent must be removed with remove_OnSrIcReadEvent.
        /// </summary>
        public void remove_OnSrCIcReadEvent(_DKCPSCOCXEvents_OnSrCIcReadEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrCIcReadEventDelegate != null && 
                        tmpSinkHelper.m_OnSrCIcReadEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds to the shared list, so when the last OnSrCIcDataEvent handler is removed later, the
        /// connection stays open while helpers of other events remain.
        /// </summary>
        public void add_OnSrCIcDataEvent(_DKCPSCOCXEvents_OnSrCIcDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrCIcDataEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Breaks out as soon as one match is handled; a second equal helper further along the list
        /// stays subscribed.
        /// </summary>
        public void remove_OnSrCIcDataEvent(_DKCPSCOCXEvents_OnSrCIcDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrCIcDataEventDelegate != null && 
                        tmpSinkHelper.m_OnSrCIcDataEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// If the connection point is already held, Init is skipped and the existing list simply
        /// gains this helper.
        /// </summary>
        public void add_OnSrCIcListEvent(_DKCPSCOCXEvents_OnSrCIcListEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrCIcListEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// When this removal leaves no helper in the list, the shared connection point is released
        /// in the same call.
        /// </summary>
        public void remove_OnSrCIcListEvent(_DKCPSCOCXEvents_OnSrCIcListEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrCIcListEventDelegate != null && 
                        tmpSinkHelper.m_OnSrCIcListEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Like the other add_ methods it returns no token; the caller keeps the delegate in order
        /// to remove the subscription later.
        /// </summary>
        public void add_OnSrInputEvent(_DKCPSCOCXEvents_OnSrInputEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrInputEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The delegate comparison is by value, so two separately created delegates for the same
        /// static method compare equal, and either one removes the subscription.
        /// </summary>
        public void remove_OnSrInputEvent(_DKCPSCOCXEvents_OnSrInputEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrInputEventDelegate != null && 
                        tmpSinkHelper.m_OnSrInputEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The helper goes in only after Advise returned a cookie; a throwing Advise leaves the
        /// list as it was and the handler unsubscribed.
        /// </summary>
        public void add_OnSrSelectAidEvent(_DKCPSCOCXEvents_OnSrSelectAidEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrSelectAidEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The lock is held for the search, the Unadvise and any release, so an add_ on another
        /// thread cannot slip a helper in between and then lose its connection point.
        /// </summary>
        public void remove_OnSrSelectAidEvent(_DKCPSCOCXEvents_OnSrSelectAidEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrSelectAidEventDelegate != null && 
                        tmpSinkHelper.m_OnSrSelectAidEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills m_OnSrCBIcDataEventDelegate, which is separate from the fields used by
        /// add_OnSrIcDataEvent and add_OnSrCIcDataEvent.
        /// </summary>
        public void add_OnSrCBIcDataEvent(_DKCPSCOCXEvents_OnSrCBIcDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrCBIcDataEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// If the list is non-null but holds only helpers of other events, the loop finds no match
        /// and the connection point is left open.
        /// </summary>
        public void remove_OnSrCBIcDataEvent(_DKCPSCOCXEvents_OnSrCBIcDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrCBIcDataEventDelegate != null && 
                        tmpSinkHelper.m_OnSrCBIcDataEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing after Dispose reuses m_ConnectionPoint as Dispose left it, because the
        /// finalizer body does not null the field.
        /// </summary>
        public void add_OnSrPayonDataEvent(_DKCPSCOCXEvents_OnSrPayonDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrPayonDataEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// The matching helper is dropped from the list before its cookie is unadvised, so during
        /// Unadvise the list already no longer contains it.
        /// </summary>
        public void remove_OnSrPayonDataEvent(_DKCPSCOCXEvents_OnSrPayonDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrPayonDataEventDelegate != null && 
                        tmpSinkHelper.m_OnSrPayonDataEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one more helper to the shared list; the m_OnSrPaycoDataEventDelegate field is set
        /// after Advise has returned the cookie.
        /// </summary>
        public void add_OnSrPaycoDataEvent(_DKCPSCOCXEvents_OnSrPaycoDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnSrPaycoDataEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Example: three OnSrPaycoDataEvent handlers are removed one by one. The first two calls
        /// see cnt 3 and then 2 and keep the point; the third sees cnt 1 and releases it.
        /// </summary>
        public void remove_OnSrPaycoDataEvent(_DKCPSCOCXEvents_OnSrPaycoDataEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnSrPaycoDataEventDelegate != null && 
                        tmpSinkHelper.m_OnSrPaycoDataEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills m_OnDnglCtrlEventDelegate and appends the helper last, after every helper added by
        /// earlier calls of any add_ method.
        /// </summary>
        public void add_OnDnglCtrlEvent(_DKCPSCOCXEvents_OnDnglCtrlEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = new _DKCPSCOCXEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_OnDnglCtrlEventDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }

        /// <summary>
        /// Like the other remove_ methods, it either removes exactly one helper or changes nothing;
        /// teardown happens only when that helper was the only one in the list.
        /// </summary>
        public void remove_OnDnglCtrlEvent(_DKCPSCOCXEvents_OnDnglCtrlEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                for (int i = 0, cnt = m_aEventSinkHelpers.Count; i < cnt; i++)
                {
                    _DKCPSCOCXEvents_SinkHelper tmpSinkHelper = (_DKCPSCOCXEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (tmpSinkHelper.m_OnDnglCtrlEventDelegate != null && 
                        tmpSinkHelper.m_OnDnglCtrlEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt > 1)
                            break;
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Implementation of IDisposable pattern
        /// <summary>
        /// Only stores the container, so no COM call happens until the first add_ call runs Init; a
        /// container without this connection point fails at that add_, not here. An object that
        /// does not implement IConnectionPointContainer makes the cast throw, while null passes the
        /// cast and fails later inside Init.
        /// </summary>
        public _DKCPSCOCXEvents_EventProvider(object containerObject)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)containerObject;
        }

        /// <summary>
        /// Dispose calls this too: it unadvises every sink still held and releases the connection
        /// point, so the control calls no handler afterwards. A finalizer must not throw, so a
        /// failure here is swallowed.
        /// </summary>
        ~_DKCPSCOCXEvents_EventProvider()
        {
            // Takes the same lock as add_ and remove_, so when Dispose runs this body it cannot
            // interleave with a subscription change on another thread.
            lock (this)
            {
                // Nothing is connected before the first add_ or after the last helper was removed,
                // so there is nothing to unadvise or release.
                if (m_ConnectionPoint == null)
                    return;
                try
                {
                    // The list is non-null here because Init creates it right after setting the
                    // connection point, and the remove_ methods null both together. Helpers are
                    // unadvised in the order they were added, each with its saved cookie.
                    foreach (_DKCPSCOCXEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    // Runs after all listed sinks are unadvised and drops the runtime wrapper's
                    // reference count on the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs the finalizer body now and then tells the garbage collector not to run it again, so
        /// the teardown happens at the call instead of at collection time.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, so it is fetched through reflection with NonPublic.
            // Invoking that virtual method dispatches to this class's destructor, which runs the
            // unadvise and release steps above.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Takes the object off the finalization queue, since its teardown has just run.
            GC.SuppressFinalize(this);
        }
        #endregion
    }

    /// <summary>
    /// Each event of _DKCPSCOCXEvents_Event is served by the add_ and remove_ methods of the same
    /// name in the other part of this class.
    /// </summary>
    internal sealed partial class _DKCPSCOCXEvents_EventProvider
    {
        /// <summary>
        /// The explicit implementation makes this event reachable through a _DKCPSCOCXEvents_Event
        /// reference; code holding the provider type itself calls add_OnSrInitEvent and
        /// remove_OnSrInitEvent directly.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrInitEventEventHandler _DKCPSCOCXEvents_Event.OnSrInitEvent
        {
            // value is the handler given to +=, passed on unchanged, so the lock and the lazy Init
            // apply to event syntax too.
            add
            {
                add_OnSrInitEvent(value);
            }
            // -= lands here; a handler that was not added is ignored by remove_OnSrInitEvent
            // rather than reported.
            remove
            {
                remove_OnSrInitEvent(value);
            }
        }

        /// <summary>
        /// Subscribing twice with += produces two helpers and two cookies, so two -= are needed to
        /// remove both.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrStateEventEventHandler _DKCPSCOCXEvents_Event.OnSrStateEvent
        {
            add
            {
                add_OnSrStateEvent(value);
            }
            remove
            {
                remove_OnSrStateEvent(value);
            }
        }

        /// <summary>
        /// Neither accessor keeps any state of its own; the subscription lives only as a helper in
        /// m_aEventSinkHelpers.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrTimeEventEventHandler _DKCPSCOCXEvents_Event.OnSrTimeEvent
        {
            add
            {
                add_OnSrTimeEvent(value);
            }
            remove
            {
                remove_OnSrTimeEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrCrossAuEventEventHandler _DKCPSCOCXEvents_Event.OnSrCrossAuEvent
        {
            add
            {
                add_OnSrCrossAuEvent(value);
            }
            remove
            {
                remove_OnSrCrossAuEvent(value);
            }
        }

        /// <summary>
        /// A += through this event counts toward the same shared list as every other event, so it
        /// also keeps the connection point open for them.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler _DKCPSCOCXEvents_Event.OnSrEncDnUpEvent
        {
            add
            {
                add_OnSrEncDnUpEvent(value);
            }
            remove
            {
                remove_OnSrEncDnUpEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler _DKCPSCOCXEvents_Event.OnSrEncDnEndEvent
        {
            add
            {
                add_OnSrEncDnEndEvent(value);
            }
            remove
            {
                remove_OnSrEncDnEndEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrNorTrEventEventHandler _DKCPSCOCXEvents_Event.OnSrNorTrEvent
        {
            add
            {
                add_OnSrNorTrEvent(value);
            }
            remove
            {
                remove_OnSrNorTrEvent(value);
            }
        }

        /// <summary>
        /// Kept separate from OnSrCIcReadEvent, whose accessors go to add_OnSrCIcReadEvent and a
        /// different helper field.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrIcReadEventEventHandler _DKCPSCOCXEvents_Event.OnSrIcReadEvent
        {
            add
            {
                add_OnSrIcReadEvent(value);
            }
            remove
            {
                remove_OnSrIcReadEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrIcDataEventEventHandler _DKCPSCOCXEvents_Event.OnSrIcDataEvent
        {
            add
            {
                add_OnSrIcDataEvent(value);
            }
            remove
            {
                remove_OnSrIcDataEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrIcIsrEventEventHandler _DKCPSCOCXEvents_Event.OnSrIcIsrEvent
        {
            add
            {
                add_OnSrIcIsrEvent(value);
            }
            remove
            {
                remove_OnSrIcIsrEvent(value);
            }
        }

        /// <summary>
        /// An exception from Init or Advise in add_OnSrErrEvent propagates out of the += expression
        /// to the subscriber.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrErrEventEventHandler _DKCPSCOCXEvents_Event.OnSrErrEvent
        {
            add
            {
                add_OnSrErrEvent(value);
            }
            remove
            {
                remove_OnSrErrEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglPinNorEventEventHandler _DKCPSCOCXEvents_Event.OnDnglPinNorEvent
        {
            add
            {
                add_OnDnglPinNorEvent(value);
            }
            remove
            {
                remove_OnDnglPinNorEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglSignSendEventEventHandler _DKCPSCOCXEvents_Event.OnDnglSignSendEvent
        {
            add
            {
                add_OnDnglSignSendEvent(value);
            }
            remove
            {
                remove_OnDnglSignSendEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglSignCanEventEventHandler _DKCPSCOCXEvents_Event.OnDnglSignCanEvent
        {
            add
            {
                add_OnDnglSignCanEvent(value);
            }
            remove
            {
                remove_OnDnglSignCanEvent(value);
            }
        }

        /// <summary>
        /// -= here compares only against m_OnDnglPinCryptEventDelegate, so it does not remove the
        /// same delegate subscribed through OnDnglPinNorEvent or OnDnglPinCanEvent.
        /// </summary>
        event _DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler _DKCPSCOCXEvents_Event.OnDnglPinCryptEvent
        {
            add
            {
                add_OnDnglPinCryptEvent(value);
            }
            remove
            {
                remove_OnDnglPinCryptEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglRfCtEventEventHandler _DKCPSCOCXEvents_Event.OnDnglRfCtEvent
        {
            add
            {
                add_OnDnglRfCtEvent(value);
            }
            remove
            {
                remove_OnDnglRfCtEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglEbCdBalIqCdEventEventHandler _DKCPSCOCXEvents_Event.OnDnglEbCdBalIqCdEvent
        {
            add
            {
                add_OnDnglEbCdBalIqCdEvent(value);
            }
            remove
            {
                remove_OnDnglEbCdBalIqCdEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglEbPayTrEventEventHandler _DKCPSCOCXEvents_Event.OnDnglEbPayTrEvent
        {
            add
            {
                add_OnDnglEbPayTrEvent(value);
            }
            remove
            {
                remove_OnDnglEbPayTrEvent(value);
            }
        }

        /// <summary>
        /// OnDnglEbCanSign1Event and OnDnglEbCanSign3Event route to different add_ methods, so one
        /// += does not subscribe to both.
        /// </summary>
        event _DKCPSCOCXEvents_OnDnglEbCanSign1EventEventHandler _DKCPSCOCXEvents_Event.OnDnglEbCanSign1Event
        {
            add
            {
                add_OnDnglEbCanSign1Event(value);
            }
            remove
            {
                remove_OnDnglEbCanSign1Event(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglEbCanSign3EventEventHandler _DKCPSCOCXEvents_Event.OnDnglEbCanSign3Event
        {
            add
            {
                add_OnDnglEbCanSign3Event(value);
            }
            remove
            {
                remove_OnDnglEbCanSign3Event(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglEbIssuerEventEventHandler _DKCPSCOCXEvents_Event.OnDnglEbIssuerEvent
        {
            add
            {
                add_OnDnglEbIssuerEvent(value);
            }
            remove
            {
                remove_OnDnglEbIssuerEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglEbBfTrEventEventHandler _DKCPSCOCXEvents_Event.OnDnglEbBfTrEvent
        {
            add
            {
                add_OnDnglEbBfTrEvent(value);
            }
            remove
            {
                remove_OnDnglEbBfTrEvent(value);
            }
        }

        /// <summary>
        /// When -= removes the last helper of any event, the connection point is released, and the
        /// next += on this or any other event looks it up again.
        /// </summary>
        event _DKCPSCOCXEvents_OnDnglSamIdEventEventHandler _DKCPSCOCXEvents_Event.OnDnglSamIdEvent
        {
            add
            {
                add_OnDnglSamIdEvent(value);
            }
            remove
            {
                remove_OnDnglSamIdEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnDnglPinCanEventEventHandler _DKCPSCOCXEvents_Event.OnDnglPinCanEvent
        {
            add
            {
                add_OnDnglPinCanEvent(value);
            }
            remove
            {
                remove_OnDnglPinCanEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrCIcReadEventEventHandler _DKCPSCOCXEvents_Event.OnSrCIcReadEvent
        {
            add
            {
                add_OnSrCIcReadEvent(value);
            }
            remove
            {
                remove_OnSrCIcReadEvent(value);
            }
        }

        /// <summary>
        /// Distinct from OnSrIcDataEvent and OnSrCBIcDataEvent; each of the three routes to its own
        /// pair of methods and its own helper field.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrCIcDataEventEventHandler _DKCPSCOCXEvents_Event.OnSrCIcDataEvent
        {
            add
            {
                add_OnSrCIcDataEvent(value);
            }
            remove
            {
                remove_OnSrCIcDataEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrCIcListEventEventHandler _DKCPSCOCXEvents_Event.OnSrCIcListEvent
        {
            add
            {
                add_OnSrCIcListEvent(value);
            }
            remove
            {
                remove_OnSrCIcListEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrInputEventEventHandler _DKCPSCOCXEvents_Event.OnSrInputEvent
        {
            add
            {
                add_OnSrInputEvent(value);
            }
            remove
            {
                remove_OnSrInputEvent(value);
            }
        }

        /// <summary>
        /// A -= on a provider that never had a += returns at the null-list check without any COM
        /// call.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrSelectAidEventEventHandler _DKCPSCOCXEvents_Event.OnSrSelectAidEvent
        {
            add
            {
                add_OnSrSelectAidEvent(value);
            }
            remove
            {
                remove_OnSrSelectAidEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrCBIcDataEventEventHandler _DKCPSCOCXEvents_Event.OnSrCBIcDataEvent
        {
            add
            {
                add_OnSrCBIcDataEvent(value);
            }
            remove
            {
                remove_OnSrCBIcDataEvent(value);
            }
        }

        event _DKCPSCOCXEvents_OnSrPayonDataEventEventHandler _DKCPSCOCXEvents_Event.OnSrPayonDataEvent
        {
            add
            {
                add_OnSrPayonDataEvent(value);
            }
            remove
            {
                remove_OnSrPayonDataEvent(value);
            }
        }

        /// <summary>
        /// Forwards to add_OnSrPaycoDataEvent and remove_OnSrPaycoDataEvent, not to the
        /// OnSrPayonDataEvent methods; the two events use different helper fields.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrPaycoDataEventEventHandler _DKCPSCOCXEvents_Event.OnSrPaycoDataEvent
        {
            add
            {
                add_OnSrPaycoDataEvent(value);
            }
            remove
            {
                remove_OnSrPaycoDataEvent(value);
            }
        }

        /// <summary>
        /// Like the other events here, it takes part in the teardown in Dispose, which unadvises
        /// its remaining helpers with those of every other event.
        /// </summary>
        event _DKCPSCOCXEvents_OnDnglCtrlEventEventHandler _DKCPSCOCXEvents_Event.OnDnglCtrlEvent
        {
            add
            {
                add_OnDnglCtrlEvent(value);
            }
            remove
            {
                remove_OnDnglCtrlEvent(value);
            }
        }
    }
}
