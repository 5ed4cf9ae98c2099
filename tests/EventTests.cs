namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using AxBrataLor;
    using AxSelleRa;
    using BrataLor;
    using SelleRa;
    using Stubs;
    using Xunit;

    /// <summary>
    /// The controls' events, delivered by a stand-in for each control's event source. No test
    /// removes a provider's last subscription: that step releases a real COM object.
    /// </summary>
    public class EventTests
    {
        [Fact]
        public void ReaderProviderCallsEachHandlerForItsOwnEvent()
        {
            ControlEventSource control = new ControlEventSource(typeof(_DKCPSCOCXEvents));
            _DKCPSCOCXEvents_Event events = MakeProvider<_DKCPSCOCXEvents_Event>(control);
            int reads = 0;
            int errors = 0;
            // The stand-in serves only its interface's IID, so these adds succeed only when the
            // provider asks for the IID of _DKCPSCOCXEvents.
            events.OnSrIcReadEvent += () => reads++;
            events.OnSrErrEvent += () => errors++;

            // Raising one event must touch only its own counter: after this raise reads is 1 and
            // errors stays 0, and after the next raise both are 1.
            control.Raise("OnSrIcReadEvent");
            Assert.Equal(new[] { 1, 0 }, new[] { reads, errors });
            control.Raise("OnSrErrEvent");
            Assert.Equal(new[] { 1, 1 }, new[] { reads, errors });
        }

        [Fact]
        public void DongleProviderRemovesOneSinkPerRemove()
        {
            ControlEventSource control = new ControlEventSource(typeof(_DNHNKCPDongleEvents));
            _DNHNKCPDongleEvents_Event events = MakeProvider<_DNHNKCPDongleEvents_Event>(control);
            int padEnds = 0;
            int pinPadEnds = 0;
            // The same delegate instance is added twice, so one raise counts 2 and a single remove
            // can be checked to drop just one of them.
            _DNHNKCPDongleEvents_OnRenmetoTransPadEndEventHandler onPadEnd = () => padEnds++;
            events.OnRenmetoTransPadEnd += onPadEnd;
            events.OnRenmetoTransPadEnd += onPadEnd;
            events.OnRenmetoTransPinPadEnd += () => pinPadEnds++;

            control.Raise("OnRenmetoTransPadEnd");
            Assert.Equal(new[] { 2, 0 }, new[] { padEnds, pinPadEnds });

            // One remove leaves one pad-end handler, so the next raise moves padEnds from 2 to 3.
            events.OnRenmetoTransPadEnd -= onPadEnd;
            control.Raise("OnRenmetoTransPadEnd");
            Assert.Equal(new[] { 3, 0 }, new[] { padEnds, pinPadEnds });

            // The second remove drops the last pad-end handler, leaving padEnds at 3. The pin-pad
            // handler stays added, so the provider keeps a subscription and pinPadEnds becomes 1.
            events.OnRenmetoTransPadEnd -= onPadEnd;
            control.Raise("OnRenmetoTransPadEnd");
            control.Raise("OnRenmetoTransPinPadEnd");
            Assert.Equal(new[] { 3, 1 }, new[] { padEnds, pinPadEnds });
        }

        [Fact]
        public void ProviderOnASourceOfAnotherInterfaceAdvisesNothing()
        {
            ControlEventSource dongle = new ControlEventSource(typeof(_DNHNKCPDongleEvents));
            _DKCPSCOCXEvents_Event readerEvents = MakeProvider<_DKCPSCOCXEvents_Event>(dongle);
            _DKCPSCOCXEvents_OnSrInitEventEventHandler onInit = () => { };
            Assert.Throws<COMException>(() => readerEvents.OnSrInitEvent += onInit);
            // Removing a handler whose add failed must pass without an exception.
            readerEvents.OnSrInitEvent -= onInit;
            // A reader sink advised here would not fit the dongle's interface and make Raise throw.
            dongle.Raise("OnRenmetoTransPadEnd");

            ControlEventSource reader = new ControlEventSource(typeof(_DKCPSCOCXEvents));
            _DNHNKCPDongleEvents_Event dongleEvents = MakeProvider<_DNHNKCPDongleEvents_Event>(reader);
            Assert.Throws<COMException>(() => dongleEvents.OnRenmetoTransPinPadEnd += () => { });
            reader.Raise("OnSrInitEvent");
        }

        [Fact]
        public void DisposedProvidersUnadviseEverySink()
        {
            ControlEventSource reader = new ControlEventSource(typeof(_DKCPSCOCXEvents));
            ControlEventSource dongle = new ControlEventSource(typeof(_DNHNKCPDongleEvents));
            _DKCPSCOCXEvents_Event readerEvents = MakeProvider<_DKCPSCOCXEvents_Event>(reader);
            _DNHNKCPDongleEvents_Event dongleEvents = MakeProvider<_DNHNKCPDongleEvents_Event>(dongle);
            int calls = 0;
            readerEvents.OnSrInitEvent += () => calls++;
            readerEvents.OnSrErrEvent += () => calls++;
            dongleEvents.OnRenmetoTransPadEnd += () => calls++;

            // The runtime disposes the providers when the control's COM object is released.
            ((IDisposable)readerEvents).Dispose();
            ((IDisposable)dongleEvents).Dispose();
            // After Dispose, none of the three raises may reach a handler, so calls stays 0.
            reader.Raise("OnSrInitEvent");
            reader.Raise("OnSrErrEvent");
            dongle.Raise("OnRenmetoTransPadEnd");
            Assert.Equal(0, calls);
        }

        [Fact]
        public void ReaderWrapperRaisesTheEventOfTheSameName()
        {
            AxKCPSCOCX reader = new AxKCPSCOCX();
            AssertEachEventReaches(reader, new AxKCPSCOCXEventMulticaster(reader), typeof(_DKCPSCOCXEvents), name => name);
        }

        [Fact]
        public void DongleWrapperRaisesItsKcpEvents()
        {
            AxNHNKCPDongle dongle = new AxNHNKCPDongle();
            // The dongle wrapper's events use Kcp where the interface uses Renmeto, so
            // OnRenmetoTransPadEnd is expected to fire OnKcpTransPadEnd.
            AssertEachEventReaches(dongle, new AxNHNKCPDongleEventMulticaster(dongle), typeof(_DNHNKCPDongleEvents), name => name.Replace("Renmeto", "Kcp"));
        }

        /// <summary>
        /// Makes the provider that the interface's ComEventInterface names, as the runtime does for
        /// the control's COM object.
        /// </summary>
        private static T MakeProvider<T>(object control)
        {
            Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (T)Activator.CreateInstance(provider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
        }

        /// <summary>
        /// Advises the multicaster on a stand-in, as AxHost's ConnectionPointCookie does, then
        /// raises each event of the interface: only the wrapper's event of that name may fire, with
        /// the wrapper as sender.
        /// </summary>
        private static void AssertEachEventReaches(object wrapper, object multicaster, Type eventsInterface, Func<string, string> wrapperEventName)
        {
            // This repeats Program.Advise; the cookie is not used because no test unadvises the
            // multicaster.
            ControlEventSource control = new ControlEventSource(eventsInterface);
            Guid iid = eventsInterface.GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref iid, out point);
            int cookie;
            point.Advise(multicaster, out cookie);

            List<string> fired = new List<string>();
            // DeclaredOnly limits the handlers to events the wrapper class declares itself, not
            // events it inherits from AxHost.
            foreach (EventInfo wrapperEvent in wrapper.GetType().GetEvents(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                string name = wrapperEvent.Name;
                wrapperEvent.AddEventHandler(wrapper, new EventHandler((sender, e) =>
                {
                    // A failing assertion here is raised inside Raise, so it surfaces from that
                    // call and fails the test.
                    Assert.Same(wrapper, sender);
                    fired.Add(name);
                }));
            }
            foreach (MethodInfo controlEvent in eventsInterface.GetMethods())
            {
                // The list is cleared for each interface method, so each check sees only the
                // firings of that one raise.
                fired.Clear();
                control.Raise(controlEvent.Name);
                // The list must hold exactly one name, so a missing firing, an extra firing or a
                // wrong event all fail.
                Assert.Equal(new[] { wrapperEventName(controlEvent.Name) }, fired);
            }
        }
    }
}
