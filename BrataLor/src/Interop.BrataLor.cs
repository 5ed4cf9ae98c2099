/*
 * Lets .NET code create and call a COM control and subscribe to its two events. The control's
 * methods are reached through the dispatch interface _DNHNKCPDongle and the class
 * NHNKCPDongleClass. Events take this path: a handler added to an event on the class reaches the
 * event provider. The provider looks up the control's connection point for _DNHNKCPDongleEvents,
 * creates a sink helper for that handler and advises the sink. When the control fires, it calls
 * the sink, and the sink invokes the stored delegate. The provider's connection point and sink
 * list are shared state, guarded by lock(this), created on the first add and released after the
 * last remove.
 */
#pragma warning disable 1591

namespace BrataLor
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Handler type for OnRenmetoTransPadEnd; it has no parameters because the source method at
    /// DispId 1 passes none.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler();
    
    /// <summary>
    /// Handler type for OnRenmetoTransPinPadEnd; it is parameterless to match the source method at
    /// DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler();

    /// <summary>
    /// One sink object is created per subscribed handler and advised on the control's connection
    /// point. The control calls it through _DNHNKCPDongleEvents. ClassInterfaceType.None exposes
    /// only that interface to COM.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DNHNKCPDongleEvents_SinkHelper : _DNHNKCPDongleEvents
    {
        
        /// <summary>
        /// Set only by add_OnRenmetoTransPadEnd; it stays null on sinks made for the other event,
        /// so those sinks ignore this callback.
        /// </summary>
        public _DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler m_OnRenmetoTransPadEndDelegate;
        
        /// <summary>
        /// Set only by add_OnRenmetoTransPinPadEnd; it stays null on sinks made for
        /// OnRenmetoTransPadEnd.
        /// </summary>
        public _DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler m_OnRenmetoTransPinPadEndDelegate;
        
        /// <summary>
        /// Cookie returned by Advise; Unadvise needs this exact value to detach the sink. It stays
        /// 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The control calls this on every advised sink. Only a sink created for this event holds a
        /// delegate here, so a handler subscribed twice owns two sinks and runs twice per firing.
        /// </summary>
        public void OnRenmetoTransPadEnd()
        {
            if ((this.m_OnRenmetoTransPadEndDelegate != null))
            {
                this.m_OnRenmetoTransPadEndDelegate();
                return;
            }
        }
        
        public void OnRenmetoTransPinPadEnd()
        {
            if ((this.m_OnRenmetoTransPinPadEndDelegate != null))
            {
                this.m_OnRenmetoTransPinPadEndDelegate();
                return;
            }
        }
        
        internal _DNHNKCPDongleEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnRenmetoTransPadEndDelegate = null;
            m_OnRenmetoTransPinPadEndDelegate = null;
        }
    }
    
    internal sealed partial class _DNHNKCPDongleEvents_EventProvider : _DNHNKCPDongleEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The control object passed to the constructor; Init uses it to look up the connection
        /// point again after a full release.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// The sinks currently advised, in subscription order and for both events. It is null
        /// before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is held; each add tests this to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs lazily under the caller's lock. It finds the connection point for the events
        /// interface and starts an empty sink list, so it reconnects cleanly after the last remove
        /// cleared both fields.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Read from the Guid attribute on _DNHNKCPDongleEvents, so the lookup asks for exactly
            // the source interface the sinks implement.
            System.Guid tmpIID = typeof(_DNHNKCPDongleEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call creates and advises a new sink, even for a handler already added. Example:
        /// adding h twice gives two sinks, and one firing calls h twice. One remove then detaches
        /// only the first sink.
        /// </summary>
        public void add_OnRenmetoTransPadEnd(_DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler handler)
        {
            // Serializes this method with the remove methods and the finalizer, which all touch
            // the same two fields.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DNHNKCPDongleEvents_SinkHelper tmpSinkHelper = new _DNHNKCPDongleEvents_SinkHelper();
                int tmpCookie = 0;
                // The sink is added to the list only after Advise returns. If Advise throws, the
                // list stays unchanged. A callback arriving before the delegate is set finds null
                // and does nothing.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnRenmetoTransPadEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Scans the sink list for the first sink whose delegate equals the handler, then removes
        /// and unadvises only that one. If there is no list or no match, nothing happens.
        /// </summary>
        public void remove_OnRenmetoTransPadEnd(_DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount;
                    // This is the size before removal. Each match ends the loop right after
                    // RemoveAt, so the shifted list is never indexed with this stale count.
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); 
                    tmpIndex = (tmpIndex + 1))
                    {
                        _DNHNKCPDongleEvents_SinkHelper tmpSink;
                        tmpSink = ((_DNHNKCPDongleEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        // Delegate.Equals compares target and method, so a fresh delegate to the
                        // same method on the same object matches. Sinks made for the other event
                        // hold null here and are skipped.
                        if (((tmpSink.m_OnRenmetoTransPadEndDelegate != null) 
                                    && tmpSink.m_OnRenmetoTransPadEndDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            // A count above 1 means other sinks remain, for either event, so the
                            // connection is kept. With a count of 1, the last sink is gone: the
                            // connection point is released and both fields are nulled, so the next
                            // add runs Init.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnRenmetoTransPadEnd, but the handler goes into the PinPad delegate
        /// field of its own new sink.
        /// </summary>
        public void add_OnRenmetoTransPinPadEnd(_DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DNHNKCPDongleEvents_SinkHelper tmpSinkHelper = new _DNHNKCPDongleEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_OnRenmetoTransPinPadEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only sinks whose PinPad delegate equals the handler. The removal and the release
        /// of the last sink work as in remove_OnRenmetoTransPadEnd.
        /// </summary>
        public void remove_OnRenmetoTransPinPadEnd(_DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int tmpCount;
                    tmpCount = this.m_aEventSinkHelpers.Count;
                    int tmpIndex;
                    tmpIndex = 0;
                    for (
                    ; (tmpIndex < tmpCount); 
                    tmpIndex = (tmpIndex + 1))
                    {
                        _DNHNKCPDongleEvents_SinkHelper tmpSink;
                        tmpSink = ((_DNHNKCPDongleEvents_SinkHelper)(this.m_aEventSinkHelpers[tmpIndex]));
                        if (((tmpSink.m_OnRenmetoTransPinPadEndDelegate != null) 
                                    && tmpSink.m_OnRenmetoTransPinPadEndDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The constructor does no COM work; the connection is made on the first add. The cast
        /// fails here if the object is not a connection point container.
        /// </summary>
        public _DNHNKCPDongleEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose calls this too: it unadvises every sink still held and releases the connection
        /// point, so the control calls no handler afterwards. A finalizer must not throw, so a
        /// failure here is swallowed.
        /// </summary>
        ~_DNHNKCPDongleEvents_EventProvider()
        {
            lock (this)
            {
                // The connection was never made or was already released by the last remove, so
                // there is nothing to unadvise.
                if ((this.m_ConnectionPoint == null))
                {
                    return;
                }
                try
                {
                    foreach (_DNHNKCPDongleEvents_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
                catch (System.Exception)
                {
                }
            }
        }
        
        /// <summary>
        /// Object.Finalize is virtual, so invoking it through reflection runs this class's
        /// finalizer now. SuppressFinalize then stops the garbage collector from running it a
        /// second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    internal sealed partial class _DNHNKCPDongleEvents_EventProvider
    {
        
        /// <summary>
        /// Explicit interface events route += and -= on _DNHNKCPDongleEvents_Event to the add_ and
        /// remove_ methods above.
        /// </summary>
        event _DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler _DNHNKCPDongleEvents_Event.OnRenmetoTransPadEnd
        {
            add
            {
                this.add_OnRenmetoTransPadEnd(value);
            }
            remove
            {
                this.remove_OnRenmetoTransPadEnd(value);
            }
        }
        
        event _DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler _DNHNKCPDongleEvents_Event.OnRenmetoTransPinPadEnd
        {
            add
            {
                this.add_OnRenmetoTransPinPadEnd(value);
            }
            remove
            {
                this.remove_OnRenmetoTransPinPadEnd(value);
            }
        }
    }
    
    /// <summary>
    /// ComImport with this Guid makes new create the COM object with that class id. The extern
    /// InternalCall members are forwarded by the runtime to that object. ComSourceInterfaces names
    /// the events interface the provider connects to.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("BrataLor._DNHNKCPDongleEvents\0\0")]
    [Guid("96117626-3606-4F22-9DA7-771451C24B15")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NHNKCPDongleClass : _DNHNKCPDongle, NHNKCPDongle, _DNHNKCPDongleEvents_Event
    {
        
        /// <summary>
        /// -552 is the standard dispatch id for an ActiveX control's About box.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Keep each DispId equal to the one on _DNHNKCPDongle; on an IDispatch interface the id,
        /// not the name, selects the member the control runs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RenmetoModuleVer();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPadInitLibrary([MarshalAs(UnmanagedType.BStr)] string sMode);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPadReleaseLibrary();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPayCoPadTrans([MarshalAs(UnmanagedType.BStr)] 
                                                   string sStep);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPadSetData([MarshalAs(UnmanagedType.BStr)] string sKey, 
                                                [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RenmetoPadGetData([MarshalAs(UnmanagedType.BStr)] string sKey);
        
        /// <summary>
        /// The getter and setter share DispId 7; COM tells them apart by invoke kind, not by id.
        /// </summary>
        [DispId(7)]
        public virtual extern int KcpArrvData
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPayCoPadStop();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPadTrans();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RenmetoPadStop();
        
        /// <summary>
        /// Adding a handler here reaches add_OnRenmetoTransPadEnd on a provider bound to this
        /// object, which advises a new sink.
        /// </summary>
        public virtual extern event _DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler OnRenmetoTransPadEnd;
        
        public virtual extern event _DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler OnRenmetoTransPinPadEnd;
    }
    
    /// <summary>
    /// A late-bound IDispatch interface for the control's methods. NHNKCPDongle carries the same
    /// GUID, so both names refer to one COM interface.
    /// </summary>
    [ComImport()]
    [Guid("3709E989-AE9F-40BD-B256-CBB381F7040E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DNHNKCPDongle
    {
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RenmetoModuleVer();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPadInitLibrary([MarshalAs(UnmanagedType.BStr)] string sMode);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPadReleaseLibrary();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPayCoPadTrans([MarshalAs(UnmanagedType.BStr)] string sStep);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPadSetData([MarshalAs(UnmanagedType.BStr)] string sKey, [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RenmetoPadGetData([MarshalAs(UnmanagedType.BStr)] string sKey);
        
        [DispId(7)]
        int KcpArrvData
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPayCoPadStop();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPadTrans();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int RenmetoPadStop();
    }
    
    /// <summary>
    /// The coclass interface: the control's methods and its events under one name.
    /// </summary>
    [ComImport()]
    [Guid("3709E989-AE9F-40BD-B256-CBB381F7040E")]
    [CoClass(typeof(NHNKCPDongleClass))]
    public interface NHNKCPDongle : _DNHNKCPDongle, _DNHNKCPDongleEvents_Event
    {
    }
    
    /// <summary>
    /// The .NET events of _DNHNKCPDongleEvents. The runtime serves them through the event provider.
    /// </summary>
    [ComEventInterface(typeof(_DNHNKCPDongleEvents), typeof(_DNHNKCPDongleEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DNHNKCPDongleEvents_Event
    {
        
        event _DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler OnRenmetoTransPadEnd;
        
        event _DNHNKCPDongleEvents_OnRenmetoTransPinPadEndEventHandler OnRenmetoTransPinPadEnd;
    }
    
    /// <summary>
    /// The source interface that the sink helper implements and the control calls. Its GUID is what
    /// Init passes to FindConnectionPoint.
    /// </summary>
    [ComImport()]
    [Guid("A0374E5E-4F88-4665-8D88-FE8ABD0DAFC2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DNHNKCPDongleEvents
    {
        
        /// <summary>
        /// The control picks each callback by these ids, so they must stay 1 and 3 to match what it
        /// fires.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRenmetoTransPadEnd();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRenmetoTransPinPadEnd();
    }
}

#pragma warning restore 1591
