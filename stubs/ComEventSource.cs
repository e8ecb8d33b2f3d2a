// Stand-in for the WelraVan COM component's dialogs and timer objects, a Windows COM host that
// this machine lacks. It is a connection point container with one connection point for the source
// interface it serves, and it fires that interface's events into the advised sinks.
namespace WelraVan.Stubs {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComEventSource : IConnectionPointContainer, IConnectionPoint {

        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type sourceInterface;

        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();

        private int lastCookie;

        /// <summary>
        /// sourceInterface is the event interface this object fires, such as typeof(__xnDialogs).
        /// </summary>
        public ComEventSource(Type sourceInterface) {
            this.sourceInterface = sourceInterface;
        }

        /// <summary>
        /// The number of sinks advised and not yet unadvised.
        /// </summary>
        public int SinkCount {
            get { return sinks.Count; }
        }

        /// <summary>
        /// Calls one event on every advised sink through the source interface, in the order they
        /// were advised. By-ref arguments captured by the call pass from sink to sink.
        /// </summary>
        public void Fire<T>(Action<T> call) {
            foreach (object sink in sinks.Values) {
                call((T)sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != sourceInterface.GUID) {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            if (!sinks.Remove(dwCookie)) {
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID) {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
}
