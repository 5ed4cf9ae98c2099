/*
 * Forwards events from the SelleRa COM control into .NET. An instance implements the control's
 * event interface and turns each callback it receives into a call on the owning AxKCPSCOCX
 * wrapper. Every handler follows the same pattern: it creates a new empty EventArgs and passes it
 * to the matching RaiseOnOn… method, with the parent as sender. Subscribers therefore see the
 * wrapper, not this sink, as the event source. The only state is the parent reference, set once in
 * the constructor and read by every callback.
 */
using System;
using System.Runtime.InteropServices;


namespace AxSelleRa
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
	/// only through the implemented _DKCPSCOCXEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxKCPSCOCXEventMulticaster : SelleRa._DKCPSCOCXEvents
	{
		/// <summary>
		/// Target of every forwarded event. It is not checked for null, so a null parent makes the
		/// first callback throw a NullReferenceException.
		/// </summary>
		private AxKCPSCOCX parent;

		public AxKCPSCOCXEventMulticaster(AxKCPSCOCX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Handlers are virtual, so a subclass can override one to intercept, change or suppress a
		/// single event before it reaches the parent.
		/// </summary>
		public virtual void OnSrInitEvent()
		{
			// The interface method has no parameters, so an empty EventArgs is all that
			// subscribers receive.
			EventArgs e = new EventArgs();
			
			// Passing parent rather than this as sender keeps the sink hidden from subscribers.
			parent.RaiseOnOnSrInitEvent(parent, e);
		}

		public virtual void OnSrStateEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrStateEvent(parent, e);
		}

		public virtual void OnSrTimeEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrTimeEvent(parent, e);
		}

		public virtual void OnSrCrossAuEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrCrossAuEvent(parent, e);
		}

		public virtual void OnSrEncDnUpEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrEncDnUpEvent(parent, e);
		}

		public virtual void OnSrEncDnEndEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrEncDnEndEvent(parent, e);
		}

		public virtual void OnSrNorTrEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrNorTrEvent(parent, e);
		}

		public virtual void OnSrIcReadEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrIcReadEvent(parent, e);
		}

		public virtual void OnSrIcDataEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrIcDataEvent(parent, e);
		}

		public virtual void OnSrIcIsrEvent()
		{
			EventArgs e = new EventArgs();

			parent.RaiseOnOnSrIcIsrEvent(parent, e);
		}

		/// <summary>
		/// Error notifications use the same forwarding as every other event and carry no error
		/// details in the EventArgs.
		/// </summary>
		public virtual void OnSrErrEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrErrEvent(parent, e);
		}

		public virtual void OnDnglPinNorEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglPinNorEvent(parent, e);
		}

		public virtual void OnDnglSignSendEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglSignSendEvent(parent, e);
		}

		public virtual void OnDnglSignCanEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglSignCanEvent(parent, e);
		}

		public virtual void OnDnglPinCryptEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglPinCryptEvent(parent, e);
		}

		public virtual void OnDnglRfCtEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglRfCtEvent(parent, e);
		}

		public virtual void OnDnglEbCdBalIqCdEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglEbCdBalIqCdEvent(parent, e);
		}

		public virtual void OnDnglEbPayTrEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglEbPayTrEvent(parent, e);
		}

		public virtual void OnDnglEbCanSign1Event()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglEbCanSign1Event(parent, e);
		}

		public virtual void OnDnglEbCanSign3Event()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglEbCanSign3Event(parent, e);
		}

		public virtual void OnDnglEbIssuerEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglEbIssuerEvent(parent, e);
		}

		public virtual void OnDnglEbBfTrEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglEbBfTrEvent(parent, e);
		}

		public virtual void OnDnglSamIdEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglSamIdEvent(parent, e);
		}

		public virtual void OnDnglPinCanEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglPinCanEvent(parent, e);
		}

		public virtual void OnSrCIcReadEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrCIcReadEvent(parent, e);
		}

		public virtual void OnSrCIcDataEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrCIcDataEvent(parent, e);
		}

		public virtual void OnSrCIcListEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrCIcListEvent(parent, e);
		}

		public virtual void OnSrInputEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrInputEvent(parent, e);
		}

		public virtual void OnSrSelectAidEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrSelectAidEvent(parent, e);
		}

		public virtual void OnSrCBIcDataEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrCBIcDataEvent(parent, e);
		}

		public virtual void OnSrPayonDataEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrPayonDataEvent(parent, e);
		}

		public virtual void OnSrPaycoDataEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnSrPaycoDataEvent(parent, e);
		}

		/// <summary>
		/// The call into the parent is synchronous, so each handler returns only after the parent's
		/// raise method and its subscribers finish. An exception thrown by a subscriber propagates
		/// out of this method to the COM caller.
		/// </summary>
		public virtual void OnDnglCtrlEvent()
		{
			EventArgs e = new EventArgs();
			
			parent.RaiseOnOnDnglCtrlEvent(parent, e);
		}
	}
}
