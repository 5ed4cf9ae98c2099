/*
 * Lets managed code drive a COM control and receive its notifications. _DKCPSCOCX holds the
 * control's eight methods, which are called through IDispatch by DispId. _DKCPSCOCXEvents lists
 * the 33 notifications the control raises, numbered DispId 1 to 33. _DKCPSCOCXEvents_SinkHelper
 * implements that interface, and each callback reads one public delegate field and calls it if it
 * is set. _DKCPSCOCXEvents_Event offers the same 33 notifications as .NET events, using the
 * parameterless delegate types declared here. No notification carries data. The only members here
 * that return text from the control are SrGetData, DnglGetData and RenmetoModuleVer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SelleRa 
{
    /// <summary>
    /// Sink object that the control calls back through the _DKCPSCOCXEvents interface. Every
    /// notification method follows one rule: if a handler is stored in the matching m_...Delegate
    /// field, it calls that handler with no arguments. If none is stored, it returns and the
    /// notification is dropped. FHidden keeps the type out of type library browsing.
    /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
    /// object only through _DKCPSCOCXEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DKCPSCOCXEvents_SinkHelper : _DKCPSCOCXEvents
    {
        
        /// <summary>
        /// Connection cookie for this sink. It starts at zero, so zero means no value has been
        /// stored yet.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each field below holds the handler for the callback method of the same name. The fields
        /// are public so code that attaches and detaches handlers can assign or combine delegates
        /// directly. A null field means that notification is ignored.
        /// </summary>
        public _DKCPSCOCXEvents_OnSrInitEventEventHandler m_OnSrInitEventDelegate;
        
        /// <summary>
        /// Assigning with = replaces any handler already stored. Combining with += keeps the
        /// earlier handlers, and a combined delegate runs its targets in the order they were added.
        /// </summary>
        public _DKCPSCOCXEvents_OnSrStateEventEventHandler m_OnSrStateEventDelegate;
        
        /// <summary>
        /// Removing the last handler with -= leaves this field null again, so the matching callback
        /// goes back to dropping its notification.
        /// </summary>
        public _DKCPSCOCXEvents_OnSrTimeEventEventHandler m_OnSrTimeEventDelegate;
        
        /// <summary>
        /// Each field is read only by the callback of the same name. A handler stored in the wrong
        /// field fires on a different DispId than intended.
        /// </summary>
        public _DKCPSCOCXEvents_OnSrCrossAuEventEventHandler m_OnSrCrossAuEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler m_OnSrEncDnUpEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler m_OnSrEncDnEndEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrNorTrEventEventHandler m_OnSrNorTrEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrIcReadEventEventHandler m_OnSrIcReadEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrIcDataEventEventHandler m_OnSrIcDataEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrIcIsrEventEventHandler m_OnSrIcIsrEventDelegate;
        
        /// <summary>
        /// If a combined delegate is stored here and one of its targets throws, the targets after
        /// it do not run for that notification.
        /// </summary>
        public _DKCPSCOCXEvents_OnSrErrEventEventHandler m_OnSrErrEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglPinNorEventEventHandler m_OnDnglPinNorEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglSignSendEventEventHandler m_OnDnglSignSendEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglSignCanEventEventHandler m_OnDnglSignCanEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler m_OnDnglPinCryptEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglRfCtEventEventHandler m_OnDnglRfCtEventDelegate;
        
        /// <summary>
        /// The field name repeats the callback name in full, with Delegate appended. It is used as
        /// it stands.
        /// </summary>
        public _DKCPSCOCXEvents_OnDnglEbCdBalIqCdEventEventHandler m_OnDnglEbCdBalIqCdEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglEbPayTrEventEventHandler m_OnDnglEbPayTrEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglEbCanSign1EventEventHandler m_OnDnglEbCanSign1EventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglEbCanSign3EventEventHandler m_OnDnglEbCanSign3EventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglEbIssuerEventEventHandler m_OnDnglEbIssuerEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglEbBfTrEventEventHandler m_OnDnglEbBfTrEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglSamIdEventEventHandler m_OnDnglSamIdEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglPinCanEventEventHandler m_OnDnglPinCanEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrCIcReadEventEventHandler m_OnSrCIcReadEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrCIcDataEventEventHandler m_OnSrCIcDataEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrCIcListEventEventHandler m_OnSrCIcListEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrInputEventEventHandler m_OnSrInputEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrSelectAidEventEventHandler m_OnSrSelectAidEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrCBIcDataEventEventHandler m_OnSrCBIcDataEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrPayonDataEventEventHandler m_OnSrPayonDataEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrPaycoDataEventEventHandler m_OnSrPaycoDataEventDelegate;
        
        /// <summary>
        /// This is the last of 33 handler fields, one for each DispId from 1 to 33 of
        /// _DKCPSCOCXEvents. A new callback needs a field, a sink method, a delegate type and an
        /// event added together so the types stay in step.
        /// </summary>
        public _DKCPSCOCXEvents_OnDnglCtrlEventEventHandler m_OnDnglCtrlEventDelegate;
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. A host
        /// receives notifications by setting handlers, not by building its own helper.
        /// </summary>
        internal _DKCPSCOCXEvents_SinkHelper()
        {
            // Explicit resets to the defaults the runtime already gives. Every callback starts
            // with no handler attached and must cope with that state.
            m_dwCookie = 0;
            // The order of these assignments has no effect, because no field depends on another.
            m_OnSrInitEventDelegate = null;
            m_OnSrStateEventDelegate = null;
            m_OnSrTimeEventDelegate = null;
            m_OnSrCrossAuEventDelegate = null;
            m_OnSrEncDnUpEventDelegate = null;
            m_OnSrEncDnEndEventDelegate = null;
            m_OnSrNorTrEventDelegate = null;
            m_OnSrIcReadEventDelegate = null;
            m_OnSrIcDataEventDelegate = null;
            m_OnSrIcIsrEventDelegate = null;
            m_OnSrErrEventDelegate = null;
            m_OnDnglPinNorEventDelegate = null;
            m_OnDnglSignSendEventDelegate = null;
            m_OnDnglSignCanEventDelegate = null;
            m_OnDnglPinCryptEventDelegate = null;
            m_OnDnglRfCtEventDelegate = null;
            m_OnDnglEbCdBalIqCdEventDelegate = null;
            m_OnDnglEbPayTrEventDelegate = null;
            m_OnDnglEbCanSign1EventDelegate = null;
            m_OnDnglEbCanSign3EventDelegate = null;
            m_OnDnglEbIssuerEventDelegate = null;
            m_OnDnglEbBfTrEventDelegate = null;
            m_OnDnglSamIdEventDelegate = null;
            m_OnDnglPinCanEventDelegate = null;
            m_OnSrCIcReadEventDelegate = null;
            m_OnSrCIcDataEventDelegate = null;
            m_OnSrCIcListEventDelegate = null;
            m_OnSrInputEventDelegate = null;
            m_OnSrSelectAidEventDelegate = null;
            m_OnSrCBIcDataEventDelegate = null;
            m_OnSrPayonDataEventDelegate = null;
            m_OnSrPaycoDataEventDelegate = null;
            // After the constructor returns, nothing in this class writes a field again. Handlers
            // and the cookie change only through the public fields, from outside.
            m_OnDnglCtrlEventDelegate = null;
        }
        
        /// <summary>
        /// Raised when the reader is initialised. Like every callback here, it carries no data from
        /// the control. A handler learns only that the notification happened.
        /// </summary>
        public void OnSrInitEvent()
        {
            // The null test is what lets a host subscribe to just the notifications it needs.
            // Without it, the first notification with no handler would throw a
            // NullReferenceException back across the COM boundary to the control.
            if ((this.m_OnSrInitEventDelegate != null))
            {
                // The handler runs synchronously on the thread that delivered the callback. The
                // control waits until it returns. Any exception it throws passes back to the
                // caller through interop.
                this.m_OnSrInitEventDelegate();
            }
        }
        
        /// <summary>
        /// Runs when the control invokes DispId 2. It uses the same null test and forwarding as
        /// OnSrInitEvent.
        /// </summary>
        public void OnSrStateEvent()
        {
            // The field is read when the notification arrives, not copied at construction. A
            // handler attached after the sink was created still receives later calls.
            if ((this.m_OnSrStateEventDelegate != null))
            {
                this.m_OnSrStateEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 3. With no handler stored, the method returns without any effect.
        /// </summary>
        public void OnSrTimeEvent()
        {
            if ((this.m_OnSrTimeEventDelegate != null))
            {
                this.m_OnSrTimeEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 4. It forwards to m_OnSrCrossAuEventDelegate only.
        /// </summary>
        public void OnSrCrossAuEvent()
        {
            if ((this.m_OnSrCrossAuEventDelegate != null))
            {
                this.m_OnSrCrossAuEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 5. OnSrEncDnUpEvent and OnSrEncDnEndEvent, at DispId 6, use separate fields, so
        /// each must be set on its own.
        /// </summary>
        public void OnSrEncDnUpEvent()
        {
            if ((this.m_OnSrEncDnUpEventDelegate != null))
            {
                this.m_OnSrEncDnUpEventDelegate();
            }
        }
        
        public void OnSrEncDnEndEvent()
        {
            if ((this.m_OnSrEncDnEndEventDelegate != null))
            {
                this.m_OnSrEncDnEndEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 7. Nothing is passed in, so a handler that needs values must query the
        /// control itself.
        /// </summary>
        public void OnSrNorTrEvent()
        {
            if ((this.m_OnSrNorTrEventDelegate != null))
            {
                this.m_OnSrNorTrEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 8. OnSrCIcReadEvent, at DispId 25, is a different callback with its own field.
        /// </summary>
        public void OnSrIcReadEvent()
        {
            if ((this.m_OnSrIcReadEventDelegate != null))
            {
                this.m_OnSrIcReadEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 9. It forwards to m_OnSrIcDataEventDelegate, which is separate from
        /// the CIc and CBIc data fields.
        /// </summary>
        public void OnSrIcDataEvent()
        {
            if ((this.m_OnSrIcDataEventDelegate != null))
            {
                this.m_OnSrIcDataEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 10, with the same forwarding rule as the callbacks above.
        /// </summary>
        public void OnSrIcIsrEvent()
        {
            if ((this.m_OnSrIcIsrEventDelegate != null))
            {
                this.m_OnSrIcIsrEventDelegate();
            }
        }
        
        /// <summary>
        /// Error notification. If no handler is set, the error is dropped like any other
        /// notification, so a host that must see failures needs m_OnSrErrEventDelegate set.
        /// </summary>
        public void OnSrErrEvent()
        {
            // DispId 11. No error code comes with this call, so a handler learns only that an
            // error notification arrived.
            if ((this.m_OnSrErrEventDelegate != null))
            {
                this.m_OnSrErrEventDelegate();
            }
        }
        
        /// <summary>
        /// Callbacks named OnDngl... use the same forwarding rule as the OnSr... callbacks. Only
        /// the field each one reads differs.
        /// </summary>
        public void OnDnglPinNorEvent()
        {
            // Called for DispId 12, the first OnDngl... callback in the interface.
            if ((this.m_OnDnglPinNorEventDelegate != null))
            {
                this.m_OnDnglPinNorEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 13. It forwards to m_OnDnglSignSendEventDelegate.
        /// </summary>
        public void OnDnglSignSendEvent()
        {
            if ((this.m_OnDnglSignSendEventDelegate != null))
            {
                this.m_OnDnglSignSendEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 14. A handler on OnDnglSignSendEvent does not receive this one.
        /// </summary>
        public void OnDnglSignCanEvent()
        {
            if ((this.m_OnDnglSignCanEventDelegate != null))
            {
                this.m_OnDnglSignCanEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 15. The handler runs only if m_OnDnglPinCryptEventDelegate is non-null.
        /// </summary>
        public void OnDnglPinCryptEvent()
        {
            if ((this.m_OnDnglPinCryptEventDelegate != null))
            {
                this.m_OnDnglPinCryptEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 16.
        /// </summary>
        public void OnDnglRfCtEvent()
        {
            if ((this.m_OnDnglRfCtEventDelegate != null))
            {
                this.m_OnDnglRfCtEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 17. The method name is used as it stands.
        /// </summary>
        public void OnDnglEbCdBalIqCdEvent()
        {
            if ((this.m_OnDnglEbCdBalIqCdEventDelegate != null))
            {
                this.m_OnDnglEbCdBalIqCdEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 18.
        /// </summary>
        public void OnDnglEbPayTrEvent()
        {
            if ((this.m_OnDnglEbPayTrEventDelegate != null))
            {
                this.m_OnDnglEbPayTrEventDelegate();
            }
        }
        
        /// <summary>
        /// OnDnglEbCanSign1Event and OnDnglEbCanSign3Event read separate fields, so a handler set
        /// on one does not receive the other.
        /// </summary>
        public void OnDnglEbCanSign1Event()
        {
            // DispId 19. The suffixes 1 and 3 belong only to the names. The DispIds are 19 and 20,
            // with no callback between them.
            if ((this.m_OnDnglEbCanSign1EventDelegate != null))
            {
                this.m_OnDnglEbCanSign1EventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 20. It reads m_OnDnglEbCanSign3EventDelegate, never the Sign1 field.
        /// </summary>
        public void OnDnglEbCanSign3Event()
        {
            if ((this.m_OnDnglEbCanSign3EventDelegate != null))
            {
                this.m_OnDnglEbCanSign3EventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 21.
        /// </summary>
        public void OnDnglEbIssuerEvent()
        {
            if ((this.m_OnDnglEbIssuerEventDelegate != null))
            {
                this.m_OnDnglEbIssuerEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 22.
        /// </summary>
        public void OnDnglEbBfTrEvent()
        {
            if ((this.m_OnDnglEbBfTrEventDelegate != null))
            {
                this.m_OnDnglEbBfTrEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 23. The handler receives no value and must read anything it needs from the
        /// control.
        /// </summary>
        public void OnDnglSamIdEvent()
        {
            if ((this.m_OnDnglSamIdEventDelegate != null))
            {
                this.m_OnDnglSamIdEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 24, the last OnDngl... callback before the OnSrC... group begins.
        /// </summary>
        public void OnDnglPinCanEvent()
        {
            if ((this.m_OnDnglPinCanEventDelegate != null))
            {
                this.m_OnDnglPinCanEventDelegate();
            }
        }
        
        /// <summary>
        /// OnSrCIcReadEvent and OnSrCIcDataEvent read fields apart from OnSrIcReadEvent and
        /// OnSrIcDataEvent. A handler for one pair does not receive the other pair.
        /// </summary>
        public void OnSrCIcReadEvent()
        {
            // Called for DispId 25. For example, a read notification on DispId 8 reaches only
            // m_OnSrIcReadEventDelegate, and one on DispId 25 reaches only this field.
            if ((this.m_OnSrCIcReadEventDelegate != null))
            {
                this.m_OnSrCIcReadEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 26.
        /// </summary>
        public void OnSrCIcDataEvent()
        {
            if ((this.m_OnSrCIcDataEventDelegate != null))
            {
                this.m_OnSrCIcDataEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 27. Like the others, it gets no list contents, only the notification.
        /// </summary>
        public void OnSrCIcListEvent()
        {
            if ((this.m_OnSrCIcListEventDelegate != null))
            {
                this.m_OnSrCIcListEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 28.
        /// </summary>
        public void OnSrInputEvent()
        {
            if ((this.m_OnSrInputEventDelegate != null))
            {
                this.m_OnSrInputEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 29. The name is used as it stands.
        /// </summary>
        public void OnSrSelectAidEvent()
        {
            if ((this.m_OnSrSelectAidEventDelegate != null))
            {
                this.m_OnSrSelectAidEventDelegate();
            }
        }
        
        /// <summary>
        /// OnSrCBIcDataEvent has its own field, separate from OnSrIcDataEvent and OnSrCIcDataEvent.
        /// </summary>
        public void OnSrCBIcDataEvent()
        {
            // Called for DispId 30.
            if ((this.m_OnSrCBIcDataEventDelegate != null))
            {
                this.m_OnSrCBIcDataEventDelegate();
            }
        }
        
        /// <summary>
        /// DispId 31. It uses its own field, separate from OnSrPaycoDataEvent at DispId 32 despite
        /// the similar name.
        /// </summary>
        public void OnSrPayonDataEvent()
        {
            if ((this.m_OnSrPayonDataEventDelegate != null))
            {
                this.m_OnSrPayonDataEventDelegate();
            }
        }
        
        /// <summary>
        /// Called for DispId 32.
        /// </summary>
        public void OnSrPaycoDataEvent()
        {
            if ((this.m_OnSrPaycoDataEventDelegate != null))
            {
                this.m_OnSrPaycoDataEventDelegate();
            }
        }
        
        /// <summary>
        /// Last callback of the interface. Its field, like every other handler field, is cleared in
        /// the constructor.
        /// </summary>
        public void OnDnglCtrlEvent()
        {
            // DispId 33 is the highest id in the event interface.
            if ((this.m_OnDnglCtrlEventDelegate != null))
            {
                this.m_OnDnglCtrlEventDelegate();
            }
        }
    }

    /// <summary>
    /// Managed-only delegates, one for each method of _DKCPSCOCXEvents. They are not exposed to
    /// COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrInitEventEventHandler();

    /// <summary>
    /// Every delegate here takes no parameters and returns void, matching the interface methods. A
    /// method with parameters cannot be converted to these types.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrStateEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrTimeEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrCrossAuEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrNorTrEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrIcReadEventEventHandler();

    /// <summary>
    /// Each delegate type is distinct even though the signatures are identical. A handler of one
    /// type cannot be stored in another field without wrapping it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrIcDataEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrIcIsrEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrErrEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglPinNorEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglSignSendEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglSignCanEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglRfCtEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglEbCdBalIqCdEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglEbPayTrEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglEbCanSign1EventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglEbCanSign3EventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglEbIssuerEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglEbBfTrEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglSamIdEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglPinCanEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrCIcReadEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrCIcDataEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrCIcListEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrInputEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrSelectAidEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrCBIcDataEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrPayonDataEventEventHandler();

    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnSrPaycoDataEventEventHandler();

    /// <summary>
    /// This is the last of 33 delegate types, one for each event interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DKCPSCOCXEvents_OnDnglCtrlEventEventHandler();

    /// <summary>
    /// The control's event source interface. Its dispatch ids are the ones the control raises.
    /// </summary>
    [ComImport()]
    [Guid("6831C9BD-9EDF-4B67-AE48-BD82E90D8D15")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DKCPSCOCXEvents
    {
        /// <summary>
        /// DispId 1 ties this method to the control's first notification. For IDispatch calls the
        /// number selects the method, so changing it sends that notification to a different sink
        /// method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrInitEvent();

        /// <summary>
        /// DispId 2 is served by OnSrStateEvent in the sink.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrStateEvent();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrTimeEvent();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrCrossAuEvent();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrEncDnUpEvent();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrEncDnEndEvent();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrNorTrEvent();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrIcReadEvent();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrIcDataEvent();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrIcIsrEvent();

        /// <summary>
        /// DispId 11 reaches OnSrErrEvent, which forwards only if m_OnSrErrEventDelegate is set.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrErrEvent();

        /// <summary>
        /// From DispId 12 to 24 the methods are the OnDngl... group.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglPinNorEvent();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglSignSendEvent();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglSignCanEvent();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglPinCryptEvent();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglRfCtEvent();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglEbCdBalIqCdEvent();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglEbPayTrEvent();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglEbCanSign1Event();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglEbCanSign3Event();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglEbIssuerEvent();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglEbBfTrEvent();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglSamIdEvent();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglPinCanEvent();

        /// <summary>
        /// DispIds 25 to 27 are the OnSrCIc... group, numbered apart from the OnSrIc... methods at
        /// 8 to 10.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrCIcReadEvent();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrCIcDataEvent();

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrCIcListEvent();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrInputEvent();

        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrSelectAidEvent();

        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrCBIcDataEvent();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrPayonDataEvent();

        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSrPaycoDataEvent();

        /// <summary>
        /// The ids run from 1 to 33 with no gaps or repeats. A new event needs an unused number.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDnglCtrlEvent();
    }

    /// <summary>
    /// The .NET events of _DKCPSCOCXEvents. The runtime serves them through the event provider.
    /// </summary>
    [ComEventInterface(typeof(_DKCPSCOCXEvents), typeof(_DKCPSCOCXEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DKCPSCOCXEvents_Event
    {
        /// <summary>
        /// Each event shares its name and delegate type with one sink method and its field.
        /// Subscribing here uses the provider named in the ComEventInterface attribute.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrInitEventEventHandler OnSrInitEvent;

        event _DKCPSCOCXEvents_OnSrStateEventEventHandler OnSrStateEvent;

        event _DKCPSCOCXEvents_OnSrTimeEventEventHandler OnSrTimeEvent;

        event _DKCPSCOCXEvents_OnSrCrossAuEventEventHandler OnSrCrossAuEvent;

        event _DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler OnSrEncDnUpEvent;

        event _DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler OnSrEncDnEndEvent;

        event _DKCPSCOCXEvents_OnSrNorTrEventEventHandler OnSrNorTrEvent;

        event _DKCPSCOCXEvents_OnSrIcReadEventEventHandler OnSrIcReadEvent;

        event _DKCPSCOCXEvents_OnSrIcDataEventEventHandler OnSrIcDataEvent;

        event _DKCPSCOCXEvents_OnSrIcIsrEventEventHandler OnSrIcIsrEvent;

        /// <summary>
        /// Subscribers to OnSrErrEvent receive no error details, because the delegate has no
        /// parameters.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrErrEventEventHandler OnSrErrEvent;

        event _DKCPSCOCXEvents_OnDnglPinNorEventEventHandler OnDnglPinNorEvent;

        event _DKCPSCOCXEvents_OnDnglSignSendEventEventHandler OnDnglSignSendEvent;

        event _DKCPSCOCXEvents_OnDnglSignCanEventEventHandler OnDnglSignCanEvent;

        event _DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler OnDnglPinCryptEvent;

        event _DKCPSCOCXEvents_OnDnglRfCtEventEventHandler OnDnglRfCtEvent;

        event _DKCPSCOCXEvents_OnDnglEbCdBalIqCdEventEventHandler OnDnglEbCdBalIqCdEvent;

        event _DKCPSCOCXEvents_OnDnglEbPayTrEventEventHandler OnDnglEbPayTrEvent;

        event _DKCPSCOCXEvents_OnDnglEbCanSign1EventEventHandler OnDnglEbCanSign1Event;

        event _DKCPSCOCXEvents_OnDnglEbCanSign3EventEventHandler OnDnglEbCanSign3Event;

        event _DKCPSCOCXEvents_OnDnglEbIssuerEventEventHandler OnDnglEbIssuerEvent;

        event _DKCPSCOCXEvents_OnDnglEbBfTrEventEventHandler OnDnglEbBfTrEvent;

        event _DKCPSCOCXEvents_OnDnglSamIdEventEventHandler OnDnglSamIdEvent;

        event _DKCPSCOCXEvents_OnDnglPinCanEventEventHandler OnDnglPinCanEvent;

        /// <summary>
        /// The OnSrCIc... events are separate from the OnSrIc... events, so subscribing to one does
        /// not deliver the other.
        /// </summary>
        event _DKCPSCOCXEvents_OnSrCIcReadEventEventHandler OnSrCIcReadEvent;

        event _DKCPSCOCXEvents_OnSrCIcDataEventEventHandler OnSrCIcDataEvent;

        event _DKCPSCOCXEvents_OnSrCIcListEventEventHandler OnSrCIcListEvent;

        event _DKCPSCOCXEvents_OnSrInputEventEventHandler OnSrInputEvent;

        event _DKCPSCOCXEvents_OnSrSelectAidEventEventHandler OnSrSelectAidEvent;

        event _DKCPSCOCXEvents_OnSrCBIcDataEventEventHandler OnSrCBIcDataEvent;

        event _DKCPSCOCXEvents_OnSrPayonDataEventEventHandler OnSrPayonDataEvent;

        event _DKCPSCOCXEvents_OnSrPaycoDataEventEventHandler OnSrPaycoDataEvent;

        /// <summary>
        /// This is the last of 33 events, in the same order as the DispIds of _DKCPSCOCXEvents.
        /// </summary>
        event _DKCPSCOCXEvents_OnDnglCtrlEventEventHandler OnDnglCtrlEvent;
    }

    /// <summary>
    /// The control's methods, called through IDispatch by DispId.
    /// </summary>
    [ComImport()]
    [Guid("3B32E640-1F36-4F1D-8DDB-7E3DF867C299")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DKCPSCOCX
    {
        /// <summary>
        /// -552 is the standard OLE DispId reserved for AboutBox. It is not part of the control's
        /// own 1 to 7 numbering.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();

        /// <summary>
        /// DispIds here are numbered apart from the event interface. SrSetData at DispId 1 is
        /// unrelated to OnSrInitEvent at DispId 1. Both strings are marshalled as BSTRs, and the
        /// int returned is the control's own result, which nothing here checks.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SrSetData([MarshalAs(UnmanagedType.BStr)] string strKey, [MarshalAs(UnmanagedType.BStr)] string strValue);

        /// <summary>
        /// Takes one BSTR code and returns the control's int result. Its meaning is defined by the
        /// control, not by this code.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SrTransData([MarshalAs(UnmanagedType.BStr)] string strSpecCode);

        /// <summary>
        /// The return value is marshalled from a BSTR into a managed string. It is one of the few
        /// ways here to get text back from the control.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SrGetData([MarshalAs(UnmanagedType.BStr)] string strKey);

        /// <summary>
        /// DispIds 4 to 6 repeat the set, transfer and get shape of DispIds 1 to 3 under the Dngl
        /// names, as separate calls.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DnglSetData([MarshalAs(UnmanagedType.BStr)] string strKey, [MarshalAs(UnmanagedType.BStr)] string strValue);

        /// <summary>
        /// Like SrTransData, it returns an int that callers must interpret themselves.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int DnglTransData([MarshalAs(UnmanagedType.BStr)] string strSpecCode);

        /// <summary>
        /// Returns a string for the given key through a BSTR return value, like SrGetData but for
        /// the Dngl calls.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DnglGetData([MarshalAs(UnmanagedType.BStr)] string strKey);

        /// <summary>
        /// Takes no arguments and returns one BSTR string. The name is used as it stands.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RenmetoModuleVer();
    }
}
