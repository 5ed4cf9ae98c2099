using System.Security;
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
        
        public _DKCPSCOCXEvents_OnSrStateEventEventHandler m_OnSrStateEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrTimeEventEventHandler m_OnSrTimeEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrCrossAuEventEventHandler m_OnSrCrossAuEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrEncDnUpEventEventHandler m_OnSrEncDnUpEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrEncDnEndEventEventHandler m_OnSrEncDnEndEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrNorTrEventEventHandler m_OnSrNorTrEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrIcReadEventEventHandler m_OnSrIcReadEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrIcDataEventEventHandler m_OnSrIcDataEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrIcIsrEventEventHandler m_OnSrIcIsrEventDelegate;
        
        public _DKCPSCOCXEvents_OnSrErrEventEventHandler m_OnSrErrEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglPinNorEventEventHandler m_OnDnglPinNorEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglSignSendEventEventHandler m_OnDnglSignSendEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglSignCanEventEventHandler m_OnDnglSignCanEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglPinCryptEventEventHandler m_OnDnglPinCryptEventDelegate;
        
        public _DKCPSCOCXEvents_OnDnglRfCtEventEventHandler m_OnDnglRfCtEventDelegate;
        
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
        
        public void OnSrStateEvent()
        {
            if ((this.m_OnSrStateEventDelegate != null))
            {
                this.m_OnSrStateEventDelegate();
            }
        }
        
        public void OnSrTimeEvent()
        {
            if ((this.m_OnSrTimeEventDelegate != null))
            {
                this.m_OnSrTimeEventDelegate();
            }
        }
        
        public void OnSrCrossAuEvent()
        {
            if ((this.m_OnSrCrossAuEventDelegate != null))
            {
                this.m_OnSrCrossAuEventDelegate();
            }
        }
        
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
        
        public void OnSrNorTrEvent()
        {
            if ((this.m_OnSrNorTrEventDelegate != null))
            {
                this.m_OnSrNorTrEventDelegate();
            }
        }
        
        public void OnSrIcReadEvent()
        {
            if ((this.m_OnSrIcReadEventDelegate != null))
            {
                this.m_OnSrIcReadEventDelegate();
            }
        }
        
        public void OnSrIcDataEvent()
        {
            if ((this.m_OnSrIcDataEventDelegate != null))
            {
                this.m_OnSrIcDataEventDelegate();
            }
        }
        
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
            if ((this.m_OnDnglPinNorEventDelegate != null))
            {
                this.m_OnDnglPinNorEventDelegate();
            }
        }
        
        public void OnDnglSignSendEvent()
        {
            if ((this.m_OnDnglSignSendEventDelegate != null))
            {
                this.m_OnDnglSignSendEventDelegate();
            }
        }
        
        public void OnDnglSignCanEvent()
        {
            if ((this.m_OnDnglSignCanEventDelegate != null))
            {
                this.m_OnDnglSignCanEventDelegate();
            }
        }
        
        public void OnDnglPinCryptEvent()
        {
            if ((this.m_OnDnglPinCryptEventDelegate != null))
            {
                this.m_OnDnglPinCryptEventDelegate();
            }
        }
        
        public void OnDnglRfCtEvent()
        {
            if ((this.m_OnDnglRfCtEventDelegate != null))
            {
                this.m_OnDnglRfCtEventDelegate();
            }
        }
        
        public void OnDnglEbCdBalIqCdEvent()
        {
            if ((this.m_OnDnglEbCdBalIqCdEventDelegate != null))
            {
                this.m_OnDnglEbCdBalIqCdEventDelegate();
            }
        }
        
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
            if ((this.m_OnDnglEbCanSign1EventDelegate != null))
            {
                this.m_OnDnglEbCanSign1EventDelegate();
            }
        }
        
        public void OnDnglEbCanSign3Event()
        {
            if ((this.m_OnDnglEbCanSign3EventDelegate != null))
            {
                this.m_OnDnglEbCanSign3EventDelegate();
            }
        }
        
        public void OnDnglEbIssuerEvent()
        {
            if ((this.m_OnDnglEbIssuerEventDelegate != null))
            {
                this.m_OnDnglEbIssuerEventDelegate();
            }
        }
        
        public void OnDnglEbBfTrEvent()
        {
            if ((this.m_OnDnglEbBfTrEventDelegate != null))
            {
                this.m_OnDnglEbBfTrEventDelegate();
            }
        }
        
        public void OnDnglSamIdEvent()
        {
            if ((this.m_OnDnglSamIdEventDelegate != null))
            {
                this.m_OnDnglSamIdEventDelegate();
            }
        }
        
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
            if ((this.m_OnSrCIcReadEventDelegate != null))
            {
                this.m_OnSrCIcReadEventDelegate();
            }
        }
        
        public void OnSrCIcDataEvent()
        {
            if ((this.m_OnSrCIcDataEventDelegate != null))
            {
                this.m_OnSrCIcDataEventDelegate();
            }
        }
        
        public void OnSrCIcListEvent()
        {
            if ((this.m_OnSrCIcListEventDelegate != null))
            {
                this.m_OnSrCIcListEventDelegate();
            }
        }
        
        public void OnSrInputEvent()
        {
            if ((this.m_OnSrInputEventDelegate != null))
            {
                this.m_OnSrInputEventDelegate();
            }
        }
        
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
            if ((this.m_OnSrCBIcDataEventDelegate != null))
            {
                this.m_OnSrCBIcDataEventDelegate();
            }
        }
        
        public void OnSrPayonDataEvent()
        {
            if ((this.m_OnSrPayonDataEventDelegate != null))
            {
                this.m_OnSrPayonDataEventDelegate();
            }
        }
        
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
            if ((this.m_OnDnglCtrlEventDelegate != null))
            {
                this.m_OnDnglCtrlEventDelegate();
            }
        }
    }
}
