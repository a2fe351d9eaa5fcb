// A plain stand-in for the interpreter of the IDE, the COM server that raises the 14 events of
// IPiInterpreterEvents. That server is not on these machines, so this stand-in serves only what an
// automation client of the events reaches: its connection point container and its one connection
// point. It is not part of the library, and it does not interpret anything.
namespace torneTec.PythonIDE.Automation.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The interpreter object a client hands to IPiInterpreterEvents_EventProvider. It has one
    /// connection point, for IPiInterpreterEvents, and raises an event to every sink advised on it.
    /// </summary>
    public sealed class StandInInterpreter : IConnectionPointContainer
    {
        private readonly EventsConnectionPoint m_ConnectionPoint = new EventsConnectionPoint();

        /// <summary>
        /// Hands out the connection point as a COM object, as the real server does. Any other IID
        /// gets CONNECT_E_NOCONNECTION.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IPiInterpreterEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", unchecked((int) 0x80040200));
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(this.m_ConnectionPoint);
            try
            {
                ppCP = (IConnectionPoint) Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Raises one event, with its arguments, to every sink advised at this moment, as the
        /// interpreter does when a document is opened, saved or closed or a script runs; for example
        /// Raise(sink => sink.DocumentSaved(path)).
        /// </summary>
        public void Raise(Action<IPiInterpreterEvents> raise)
        {
            foreach (IPiInterpreterEvents sink in this.m_ConnectionPoint.AdvisedSinks())
            {
                raise(sink);
            }
        }

        /// <summary>
        /// The class a COM object is typed as when the stand-in hands out its connection point.
        /// </summary>
        [ComImport, Guid("5E0F6A52-3C1D-4B8E-9A47-2F6D8B1C0E93")]
        private class ConnectionPointObject
        {
        }
    }

    /// <summary>
    /// Keeps each advised sink under its own cookie until Unadvise drops it.
    /// </summary>
    internal sealed class EventsConnectionPoint : IConnectionPoint
    {
        private readonly SortedDictionary<int, IPiInterpreterEvents> m_Sinks = new SortedDictionary<int, IPiInterpreterEvents>();
        private int m_LastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            Monitor.Enter(this);
            try
            {
                pdwCookie = ++this.m_LastCookie;
                this.m_Sinks.Add(pdwCookie, (IPiInterpreterEvents) pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A cookie that is not advised gets CONNECT_E_NOCONNECTION, as from a COM server.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            Monitor.Enter(this);
            try
            {
                if (!this.m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for this cookie.", unchecked((int) 0x80040200));
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public List<IPiInterpreterEvents> AdvisedSinks()
        {
            Monitor.Enter(this);
            try
            {
                return new List<IPiInterpreterEvents>(this.m_Sinks.Values);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
