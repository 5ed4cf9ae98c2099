// Example of a calling program: it does what a Windows Forms program does with the two wrappers,
// with a stand-in from stubs/ in place of each ActiveX control's event source.
namespace Example
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxBrataLor;
    using AxSelleRa;
    using Stubs;

    public static class Program
    {
        /// <summary>
        /// Each argument names an event of a control's events interface, for example
        /// OnSrIcReadEvent or OnRenmetoTransPadEnd; the control that has it raises it.
        /// </summary>
        public static void Main(string[] args)
        {
            AxKCPSCOCX reader = new AxKCPSCOCX();
            AxNHNKCPDongle dongle = new AxNHNKCPDongle();
            ((ISupportInitialize)(reader)).BeginInit();
            ((ISupportInitialize)(dongle)).BeginInit();
            ((ISupportInitialize)(reader)).EndInit();
            ((ISupportInitialize)(dongle)).EndInit();
            Subscribe(reader);
            Subscribe(dongle);

            Type[] eventsInterfaces = { typeof(SelleRa._DKCPSCOCXEvents), typeof(BrataLor._DNHNKCPDongleEvents) };
            ControlEventSource[] controls =
            {
                Advise(eventsInterfaces[0], new AxKCPSCOCXEventMulticaster(reader)),
                Advise(eventsInterfaces[1], new AxNHNKCPDongleEventMulticaster(dongle))
            };
            foreach (string eventName in args)
            {
                int index = Array.FindIndex(eventsInterfaces, type => type.GetMethod(eventName, Type.EmptyTypes) != null);
                if (index < 0)
                {
                    Console.WriteLine("{0}: no control has this event", eventName);
                    continue;
                }
                controls[index].Raise(eventName);
            }

            Call("AxKCPSCOCX.SrSetData", () => reader.SrSetData("key", "value"));
            Call("AxNHNKCPDongle.KcpModuleVer", () => dongle.KcpModuleVer());
        }

        /// <summary>
        /// One handler on every event the wrapper declares.
        /// </summary>
        private static void Subscribe(AxHost wrapper)
        {
            foreach (EventInfo wrapperEvent in wrapper.GetType().GetEvents(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                string eventName = wrapperEvent.Name;
                wrapperEvent.AddEventHandler(wrapper, new EventHandler((sender, e) => Console.WriteLine("{0}: {1}", sender.GetType().Name, eventName)));
            }
        }

        /// <summary>
        /// Advises the multicaster on the control's events interface, as AxHost's
        /// ConnectionPointCookie does on Windows.
        /// </summary>
        private static ControlEventSource Advise(Type eventsInterface, object multicaster)
        {
            ControlEventSource control = new ControlEventSource(eventsInterface);
            Guid iid = eventsInterface.GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)(control)).FindConnectionPoint(ref iid, out point);
            int cookie;
            point.Advise(multicaster, out cookie);
            return control;
        }

        private static void Call(string member, Func<object> call)
        {
            try
            {
                Console.WriteLine("{0} returned {1}", member, call());
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("{0} threw InvalidActiveXStateException ({1}): no ActiveX control is attached", member, e);
            }
        }
    }
}
