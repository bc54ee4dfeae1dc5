// Stand-in for the host's COM connection points, which are not on this machine: a source of
// events is its own IConnectionPointContainer and its one IConnectionPoint, for the id of the
// sink interface TSink, and it keeps the sinks advised on it by cookie. Only the members that the
// event providers call do work; the others throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;

namespace Stubs
{
    public abstract class ConnectionPointStub<TSink> : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// COM's CONNECT_E_NOCONNECTION, the failure for an id that has no connection point.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        /// <summary>
        /// A word of a text: a run of letters, digits and apostrophes.
        /// </summary>
        protected static readonly Regex Words = new Regex(@"[\w']+");

        private readonly SortedDictionary<int, TSink> sinks = new SortedDictionary<int, TSink>();
        private int lastCookie;
        private int lastStreamNumber;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSink).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (TSink) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The number of the next stream this source raises events for, counting from 1.
        /// </summary>
        protected int NextStreamNumber()
        {
            return ++this.lastStreamNumber;
        }

        /// <summary>
        /// Makes one call on every sink advised when it starts, in the order they were advised.
        /// </summary>
        protected void Raise(Action<TSink> call)
        {
            foreach (TSink sink in new List<TSink>(this.sinks.Values))
            {
                call(sink);
            }
        }
    }
}
