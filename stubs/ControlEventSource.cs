// Stand-in for an ActiveX control's event source, for machines with no COM and no ActiveX control.
// It stands in for the connection point container and the connection point of one events
// interface: the sinks advised on it are called when Raise names an event of that interface, as
// the control calls them when its device reports that event. It holds no data of its own.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class ControlEventSource : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: the interface is not sourced, or the cookie is not held.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type eventsInterface;

        /// <summary>
        /// Advised sinks by cookie. Cookies only grow, so the order is the order of Advise.
        /// </summary>
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();

        private int lastCookie;

        public ControlEventSource(Type eventsInterface)
        {
            this.eventsInterface = eventsInterface;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.eventsInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = this.eventsInterface.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls the events interface's method eventName on every advised sink, in Advise order.
        /// </summary>
        public void Raise(string eventName)
        {
            MethodInfo method = this.eventsInterface.GetMethod(eventName, Type.EmptyTypes);
            if (method == null)
            {
                throw new ArgumentException(this.eventsInterface.Name + " has no event " + eventName, "eventName");
            }
            foreach (object sink in new List<object>(this.sinks.Values))
            {
                method.Invoke(sink, null);
            }
        }
    }
}
