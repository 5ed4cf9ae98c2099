#pragma warning disable 1591

namespace AxSelleRa
{
    /// <summary>
    /// DesignTimeVisible lets the designer list the control. DefaultEvent makes OnSrInitEvent the
    /// handler the designer creates on a double-click. The Clsid attribute carries the same class
    /// id that the constructor passes to AxHost, so the two strings must be changed together.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("OnSrInitEvent")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{99e9ef19-c5f5-4b72-9c2a-76b04cc4c2ff}")]
    public class AxKCPSCOCX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Every forwarding method tests it first, so
        /// it is the single switch between "usable" and "throws InvalidActiveXStateException".
        /// </summary>
        private SelleRa._DKCPSCOCX ocx = null;
        
        /// <summary>
        /// Created in CreateSink. This field keeps a reference to the sink handed to the connection
        /// point for as long as the host lives.
        /// </summary>
        private AxKCPSCOCXEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The class id string given to AxHost identifies which COM class is created. It must match
        /// the Clsid attribute on the class.
        /// </summary>
        public AxKCPSCOCX() : 
                base("99e9ef19-c5f5-4b72-9c2a-76b04cc4c2ff")
        {
            // Registers AboutBox as the about-box handler, so an About request made through AxHost
            // runs AboutBox. That call still needs ocx to be attached.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Set by CreateSink and used by DetachSink. It stays null if CreateSink fails, and the
        /// catch in DetachSink then absorbs the resulting exception.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Each public event below has a matching internal RaiseOn method. Subscribers receive the
        /// sender and EventArgs exactly as given to that method, not this host.
        /// </summary>
        public event System.EventHandler OnSrInitEvent;
        
        public event System.EventHandler OnSrStateEvent;
        
        public event System.EventHandler OnSrTimeEvent;
        
        public event System.EventHandler OnSrCrossAuEvent;
        
        public event System.EventHandler OnSrEncDnUpEvent;
        
        public event System.EventHandler OnSrEncDnEndEvent;
        
        public event System.EventHandler OnSrNorTrEvent;
        
        public event System.EventHandler OnSrIcReadEvent;
        
        public event System.EventHandler OnSrIcDataEvent;
        
        public event System.EventHandler OnSrIcIsrEvent;
        
        public event System.EventHandler OnSrErrEvent;
        
        public event System.EventHandler OnDnglPinNorEvent;
        
        public event System.EventHandler OnDnglSignSendEvent;
        
        public event System.EventHandler OnDnglSignCanEvent;
        
        public event System.EventHandler OnDnglPinCryptEvent;
        
        public event System.EventHandler OnDnglRfCtEvent;
        
        public event System.EventHandler OnDnglEbCdBalIqCdEvent;
        
        public event System.EventHandler OnDnglEbPayTrEvent;
        
        public event System.EventHandler OnDnglEbCanSign1Event;
        
        public event System.EventHandler OnDnglEbCanSign3Event;
        
        public event System.EventHandler OnDnglEbIssuerEvent;
        
        public event System.EventHandler OnDnglEbBfTrEvent;
        
        public event System.EventHandler OnDnglSamIdEvent;
        
        public event System.EventHandler OnDnglPinCanEvent;
        
        public event System.EventHandler OnSrCIcReadEvent;
        
        public event System.EventHandler OnSrCIcDataEvent;
        
        public event System.EventHandler OnSrCIcListEvent;
        
        public event System.EventHandler OnSrInputEvent;
        
        public event System.EventHandler OnSrSelectAidEvent;
        
        public event System.EventHandler OnSrCBIcDataEvent;
        
        public event System.EventHandler OnSrPayonDataEvent;
        
        public event System.EventHandler OnSrPaycoDataEvent;
        
        public event System.EventHandler OnDnglCtrlEvent;
        
        /// <summary>
        /// Same guard as every forwarding method. It names the member and MethodInvoke in the
        /// exception, so a call made before the control is attached is reported by name.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Passes the key and value straight to the control with no checks here. The int result
        /// comes from the control unchanged, so any meaning of its values is defined there.
        /// </summary>
        public virtual int SrSetData(string strKey, string strValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SrSetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SrSetData(strKey, strValue);
        }
        
        /// <summary>
        /// Forwards the spec code string to the control and returns its int result as is.
        /// </summary>
        public virtual int SrTransData(string strSpecCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SrTransData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SrTransData(strSpecCode);
        }
        
        /// <summary>
        /// Returns whatever string the control gives for the key. No conversion or null handling
        /// happens in this wrapper.
        /// </summary>
        public virtual string SrGetData(string strKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SrGetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SrGetData(strKey);
        }
        
        /// <summary>
        /// Same pattern as SrSetData, but routed to the control's DnglSetData member. The guard
        /// message uses this method's own name.
        /// </summary>
        public virtual int DnglSetData(string strKey, string strValue)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DnglSetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DnglSetData(strKey, strValue);
        }
        
        /// <summary>
        /// Forwards the spec code to DnglTransData and returns the control's int unchanged.
        /// </summary>
        public virtual int DnglTransData(string strSpecCode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DnglTransData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DnglTransData(strSpecCode);
        }
        
        /// <summary>
        /// Returns the control's string for the key without change.
        /// </summary>
        public virtual string DnglGetData(string strKey)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DnglGetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DnglGetData(strKey);
        }
        
        /// <summary>
        /// Takes no arguments and returns the string produced by the control's RenmetoModuleVer
        /// member.
        /// </summary>
        public virtual string RenmetoModuleVer()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RenmetoModuleVer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RenmetoModuleVer();
        }

        /// <summary>
        /// Passes this.ocx to ConnectionPointCookie, so it relies on AttachInterfaces having
        /// already stored the interface. Any exception is caught and dropped: a failed hookup
        /// leaves the host created but with none of its events firing, and no error reaches the
        /// caller.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this host, giving it a route back to the internal
                // RaiseOn methods.
                eventMulticaster = new AxKCPSCOCXEventMulticaster(this);
                // Subscribes the multicaster to the control's outgoing interface named by
                // typeof(SelleRa._DKCPSCOCXEvents). The cookie it returns is the only handle
                // DetachSink has for undoing the subscription.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(SelleRa._DKCPSCOCXEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes the subscription made in CreateSink. Exceptions are swallowed here too, including
        /// the one raised when cookie was never set, so teardown always proceeds.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Obtains the underlying control object from AxHost and casts it to the dispatch
        /// interface. If the cast throws, the exception is discarded and ocx stays null, so every
        /// later forwarding call raises InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((SelleRa._DKCPSCOCX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes the delegate only when at least one handler is attached, since an event with no
        /// subscribers has a null field. The same pattern repeats in every RaiseOn method below.
        /// </summary>
        internal void RaiseOnOnSrInitEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrInitEvent != null))
            {
                this.OnSrInitEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrStateEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrStateEvent != null))
            {
                this.OnSrStateEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrTimeEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrTimeEvent != null))
            {
                this.OnSrTimeEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrCrossAuEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrCrossAuEvent != null))
            {
                this.OnSrCrossAuEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrEncDnUpEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrEncDnUpEvent != null))
            {
                this.OnSrEncDnUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrEncDnEndEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrEncDnEndEvent != null))
            {
                this.OnSrEncDnEndEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrNorTrEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrNorTrEvent != null))
            {
                this.OnSrNorTrEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrIcReadEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrIcReadEvent != null))
            {
                this.OnSrIcReadEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrIcDataEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrIcDataEvent != null))
            {
                this.OnSrIcDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrIcIsrEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrIcIsrEvent != null))
            {
                this.OnSrIcIsrEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Like the other raisers, this forwards the sender and arguments untouched. A handler
        /// exception therefore propagates back to whoever called this method.
        /// </summary>
        internal void RaiseOnOnSrErrEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrErrEvent != null))
            {
                this.OnSrErrEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglPinNorEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglPinNorEvent != null))
            {
                this.OnDnglPinNorEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglSignSendEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglSignSendEvent != null))
            {
                this.OnDnglSignSendEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglSignCanEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglSignCanEvent != null))
            {
                this.OnDnglSignCanEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglPinCryptEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglPinCryptEvent != null))
            {
                this.OnDnglPinCryptEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglRfCtEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglRfCtEvent != null))
            {
                this.OnDnglRfCtEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglEbCdBalIqCdEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglEbCdBalIqCdEvent != null))
            {
                this.OnDnglEbCdBalIqCdEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglEbPayTrEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglEbPayTrEvent != null))
            {
                this.OnDnglEbPayTrEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglEbCanSign1Event(object sender, System.EventArgs e)
        {
            if ((this.OnDnglEbCanSign1Event != null))
            {
                this.OnDnglEbCanSign1Event(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglEbCanSign3Event(object sender, System.EventArgs e)
        {
            if ((this.OnDnglEbCanSign3Event != null))
            {
                this.OnDnglEbCanSign3Event(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglEbIssuerEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglEbIssuerEvent != null))
            {
                this.OnDnglEbIssuerEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglEbBfTrEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglEbBfTrEvent != null))
            {
                this.OnDnglEbBfTrEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglSamIdEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglSamIdEvent != null))
            {
                this.OnDnglSamIdEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnDnglPinCanEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglPinCanEvent != null))
            {
                this.OnDnglPinCanEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrCIcReadEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrCIcReadEvent != null))
            {
                this.OnSrCIcReadEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrCIcDataEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrCIcDataEvent != null))
            {
                this.OnSrCIcDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrCIcListEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrCIcListEvent != null))
            {
                this.OnSrCIcListEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrInputEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrInputEvent != null))
            {
                this.OnSrInputEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrSelectAidEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrSelectAidEvent != null))
            {
                this.OnSrSelectAidEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrCBIcDataEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrCBIcDataEvent != null))
            {
                this.OnSrCBIcDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrPayonDataEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrPayonDataEvent != null))
            {
                this.OnSrPayonDataEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnSrPaycoDataEvent(object sender, System.EventArgs e)
        {
            if ((this.OnSrPaycoDataEvent != null))
            {
                this.OnSrPaycoDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the raisers. Adding a new control event means adding a public event, a RaiseOn
        /// method like this one, and a corresponding call to it from the event sink.
        /// </summary>
        internal void RaiseOnOnDnglCtrlEvent(object sender, System.EventArgs e)
        {
            if ((this.OnDnglCtrlEvent != null))
            {
                this.OnDnglCtrlEvent(sender, e);
            }
        }
    }
}

#pragma warning restore 1591
