using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ENCX
{
    /// <summary>
    /// What each event provider below shares: it finds the engine object's connection point for
    /// its source interface, advises one sink per handler, and unadvises it when the handler is
    /// removed.
    /// </summary>
    internal abstract class ConnectionPointEventProvider
    {
        /// <summary>
        /// The engine object seen through IConnectionPointContainer. The constructor's cast throws
        /// InvalidCastException when the object lacks that interface.
        /// </summary>
        private readonly IConnectionPointContainer container;
        /// <summary>
        /// One entry per add, in add order. The same delegate added twice gets two entries and two
        /// cookies.
        /// </summary>
        private readonly List<KeyValuePair<Delegate, int>> cookies = new List<KeyValuePair<Delegate, int>>();
        /// <summary>
        /// Not readonly, because FindConnectionPoint takes it by ref, which C# forbids for a
        /// readonly field outside a constructor.
        /// </summary>
        private Guid sourceInterface;
        /// <summary>
        /// Stays null until the first handler is added, then is kept for the provider's lifetime.
        /// </summary>
        private IConnectionPoint connectionPoint;

        protected ConnectionPointEventProvider(object pointContainer, Type source)
        {
            container = (IConnectionPointContainer)pointContainer;
            sourceInterface = source.GUID;
        }

        protected void Advise(Delegate handler, object sink)
        {
            lock (cookies)
            {
                // Looked up lazily under the lock. If FindConnectionPoint fails, its HRESULT
                // surfaces as an exception and the field stays null, so the next add tries again.
                if (connectionPoint == null)
                    container.FindConnectionPoint(ref sourceInterface, out connectionPoint);
                int cookie;
                // Each add gets its own sink and cookie. If Advise throws, nothing is recorded.
                connectionPoint.Advise(sink, out cookie);
                cookies.Add(new KeyValuePair<Delegate, int>(handler, cookie));
            }
        }

        protected void Unadvise(Delegate handler)
        {
            lock (cookies)
            {
                // Delegate equality compares target and method, so a fresh delegate for the same
                // method on the same object matches. Only the first match is removed, undoing one
                // add.
                int i = cookies.FindIndex(c => c.Key.Equals(handler));
                // Removing a handler that was never added does nothing.
                if (i < 0)
                    return;
                // Unadvise runs before RemoveAt, so if it throws, the cookie stays listed and a
                // later remove can retry. connectionPoint is set here, because an entry exists
                // only after a successful Advise.
                connectionPoint.Unadvise(cookies[i].Value);
                cookies.RemoveAt(i);
            }
        }
    }

    [ComEventInterface(typeof(_IS57CatalogueObserverEvents), typeof(_IS57CatalogueObserverEvents_EventProvider)), ComVisible(false)]
    public interface _IS57CatalogueObserverEvents_Event
    {
        event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }

    internal sealed class _IS57CatalogueObserverEvents_EventProvider : ConnectionPointEventProvider, _IS57CatalogueObserverEvents_Event
    {
        /// <summary>
        /// The runtime creates this provider for an engine object when an event on the _Event
        /// interface is first used, passing that object as pointContainer.
        /// </summary>
        public _IS57CatalogueObserverEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IS57CatalogueObserverEvents)) { }

        public event _IS57CatalogueObserverEvents_OnChangedEventHandler OnChanged
        {
            // The engine holds the sink, not the delegate. The delegate is kept only as the key
            // for remove.
            add { Advise(value, new _IS57CatalogueObserverEvents_SinkHelper(value)); }
            remove { Unadvise(value); }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IS57CatalogueObserverEvents_SinkHelper : _IS57CatalogueObserverEvents
    {
        private readonly _IS57CatalogueObserverEvents_OnChangedEventHandler handler;

        /// <summary>
        /// Internal, so sinks come only from the providers in this file.
        /// </summary>
        internal _IS57CatalogueObserverEvents_SinkHelper(_IS57CatalogueObserverEvents_OnChangedEventHandler handler) { this.handler = handler; }

        /// <summary>
        /// An exception thrown by the handler goes back to the engine as a failed HRESULT.
        /// </summary>
        public void OnChanged() { handler(); }
    }

    [ComEventInterface(typeof(_IRasCatalogueObserverEvents), typeof(_IRasCatalogueObserverEvents_EventProvider)), ComVisible(false)]
    public interface _IRasCatalogueObserverEvents_Event
    {
        event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }

    internal sealed class _IRasCatalogueObserverEvents_EventProvider : ConnectionPointEventProvider, _IRasCatalogueObserverEvents_Event
    {
        public _IRasCatalogueObserverEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IRasCatalogueObserverEvents)) { }

        public event _IRasCatalogueObserverEvents_OnChangedEventHandler OnChanged
        {
            add { Advise(value, new _IRasCatalogueObserverEvents_SinkHelper(value)); }
            remove { Unadvise(value); }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IRasCatalogueObserverEvents_SinkHelper : _IRasCatalogueObserverEvents
    {
        private readonly _IRasCatalogueObserverEvents_OnChangedEventHandler handler;

        internal _IRasCatalogueObserverEvents_SinkHelper(_IRasCatalogueObserverEvents_OnChangedEventHandler handler) { this.handler = handler; }

        public void OnChanged() { handler(); }
    }

    [ComEventInterface(typeof(_IVPFCatalogueObserverEvents), typeof(_IVPFCatalogueObserverEvents_EventProvider)), ComVisible(false)]
    public interface _IVPFCatalogueObserverEvents_Event
    {
        event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged;
    }

    internal sealed class _IVPFCatalogueObserverEvents_EventProvider : ConnectionPointEventProvider, _IVPFCatalogueObserverEvents_Event
    {
        public _IVPFCatalogueObserverEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IVPFCatalogueObserverEvents)) { }

        public event _IVPFCatalogueObserverEvents_OnChangedEventHandler OnChanged
        {
            add { Advise(value, new _IVPFCatalogueObserverEvents_SinkHelper(value)); }
            remove { Unadvise(value); }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVPFCatalogueObserverEvents_SinkHelper : _IVPFCatalogueObserverEvents
    {
        private readonly _IVPFCatalogueObserverEvents_OnChangedEventHandler handler;

        internal _IVPFCatalogueObserverEvents_SinkHelper(_IVPFCatalogueObserverEvents_OnChangedEventHandler handler) { this.handler = handler; }

        public void OnChanged() { handler(); }
    }

    [ComEventInterface(typeof(_IS57DrawEvents), typeof(_IS57DrawEvents_EventProvider)), ComVisible(false)]
    public interface _IS57DrawEvents_Event
    {
        event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer;
    }

    internal sealed class _IS57DrawEvents_EventProvider : ConnectionPointEventProvider, _IS57DrawEvents_Event
    {
        public _IS57DrawEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IS57DrawEvents)) { }

        public event _IS57DrawEvents_OnDrawLayerEventHandler OnDrawLayer
        {
            add { Advise(value, new _IS57DrawEvents_SinkHelper(value)); }
            remove { Unadvise(value); }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IS57DrawEvents_SinkHelper : _IS57DrawEvents
    {
        private readonly _IS57DrawEvents_OnDrawLayerEventHandler handler;

        internal _IS57DrawEvents_SinkHelper(_IS57DrawEvents_OnDrawLayerEventHandler handler) { this.handler = handler; }

        /// <summary>
        /// hDC arrives as an int and Layer as a byte, and both are passed on unchanged.
        /// </summary>
        public void OnDrawLayer(int hDC, S57CallBackDrawAction action, S57ProductAndUsage ProductAndUsage, byte Layer) { handler(hDC, action, ProductAndUsage, Layer); }
    }

    [ComEventInterface(typeof(_IDongleObserverEvents), typeof(_IDongleObserverEvents_EventProvider)), ComVisible(false)]
    public interface _IDongleObserverEvents_Event
    {
        event _IDongleObserverEvents_OnDongleChangeEvtEventHandler OnDongleChangeEvt;
    }

    internal sealed class _IDongleObserverEvents_EventProvider : ConnectionPointEventProvider, _IDongleObserverEvents_Event
    {
        public _IDongleObserverEvents_EventProvider(object pointContainer) : base(pointContainer, typeof(_IDongleObserverEvents)) { }

        public event _IDongleObserverEvents_OnDongleChangeEvtEventHandler OnDongleChangeEvt
        {
            add { Advise(value, new _IDongleObserverEvents_SinkHelper(value)); }
            remove { Unadvise(value); }
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDongleObserverEvents_SinkHelper : _IDongleObserverEvents
    {
        private readonly _IDongleObserverEvents_OnDongleChangeEvtEventHandler handler;

        internal _IDongleObserverEvents_SinkHelper(_IDongleObserverEvents_OnDongleChangeEvtEventHandler handler) { this.handler = handler; }

        public void OnDongleChangeEvt() { handler(); }
    }
}
