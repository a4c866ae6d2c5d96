// Stand-in for the server's event source: there is no COM server on these machines. It exposes
// the _IAAO_Events connection point that the provider subscribes to, as a real COM object built
// from a vtable in unmanaged memory, and fires events on every advised sink. Not part of the library.
namespace Interop.AAO
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class AaoServer : IConnectionPointContainer
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPoint = typeof(IConnectionPoint).GUID;

        private delegate int QueryInterfaceSlot(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int CountSlot(IntPtr self);
        private delegate int AdviseSlot(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseSlot(IntPtr self, int cookie);
        private delegate int NotImplementedSlot(IntPtr self, IntPtr result);

        private readonly Dictionary<int, _IAAO_Events> m_sinks = new Dictionary<int, _IAAO_Events>();
        private readonly IntPtr m_connectionPoint;
        private int m_lastCookie;
        private int m_references;

        /// <summary>What the runtime hands a client that subscribes to this server's events.</summary>
        public readonly _IAAO_Events_Event Events;

        public AaoServer()
        {
            NotImplementedSlot notImplemented = (self, result) => E_NOTIMPL;
            Delegate[] slots = new Delegate[]
            {
                new QueryInterfaceSlot(QueryInterface), new CountSlot(AddRef), new CountSlot(Release),
                notImplemented, notImplemented, new AdviseSlot(Advise), new UnadviseSlot(Unadvise), notImplemented,
            };
            // A wrapper that nobody released calls Release from the finalizer thread, after this
            // server may be gone, so the slots, and the server with them, live as long as the process.
            GCHandle.Alloc(slots);
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
            for (int i = 0; i < slots.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
            }
            m_connectionPoint = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(m_connectionPoint, vtable);

            ComEventInterfaceAttribute link = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_IAAO_Events_Event), typeof(ComEventInterfaceAttribute));
            Events = (_IAAO_Events_Event)Activator.CreateInstance(link.EventProvider, this);
        }

        /// <summary>Sinks advised now.</summary>
        public int Advised
        {
            get { lock (m_sinks) return m_sinks.Count; }
        }

        /// <summary>References to the connection point still held.</summary>
        public int References
        {
            get { lock (m_sinks) return m_references; }
        }

        /// <summary>Fires an event: the call is made on every sink advised at this moment.</summary>
        public void Raise(Action<_IAAO_Events> call)
        {
            List<_IAAO_Events> sinks;
            lock (m_sinks) sinks = new List<_IAAO_Events>(m_sinks.Values);
            foreach (_IAAO_Events sink in sinks)
            {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IAAO_Events).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Marshal.GetObjectForIUnknown(m_connectionPoint);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid != IID_IUnknown && iid != IID_IConnectionPoint)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            ppv = self;
            AddRef(self);
            return S_OK;
        }

        private int AddRef(IntPtr self)
        {
            lock (m_sinks) return ++m_references;
        }

        private int Release(IntPtr self)
        {
            lock (m_sinks) return --m_references;
        }

        private int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            lock (m_sinks)
            {
                cookie = ++m_lastCookie;
                m_sinks.Add(cookie, (_IAAO_Events)Marshal.GetObjectForIUnknown(sink));
            }
            return S_OK;
        }

        private int Unadvise(IntPtr self, int cookie)
        {
            lock (m_sinks) return m_sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
