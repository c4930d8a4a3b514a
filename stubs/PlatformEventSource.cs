// Stand-in for the trading platform's event source. The platform's COM server runs only on
// Windows and is not here; this is a small connection point container whose connection points
// are real COM objects, made under Mono from a vtable of delegates, so that the library's event
// providers run to their end, Marshal.ReleaseComObject included. It also does the runtime's part
// of joining an _Event interface to its provider.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DalraVan.Stubs
{
    /// <summary>
    /// A platform object: a connection point container with one connection point for each source
    /// interface that a provider asks for.
    /// </summary>
    public sealed class PlatformObject : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>
        /// The connection point of the source interface TSource.
        /// </summary>
        public ConnectionPoint Point<TSource>()
        {
            return Point(typeof(TSource).GUID);
        }

        private ConnectionPoint Point(Guid iid)
        {
            ConnectionPoint point;
            if (!points.TryGetValue(iid, out point))
            {
                point = new ConnectionPoint();
                points.Add(iid, point);
            }
            return point;
        }

        /// <summary>
        /// Each lookup hands out a new COM object over the interface's connection point.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = Point(riid).Open();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Raises an event as the platform does: calls a method of TSource on every sink advised
        /// at its connection point.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in Point<TSource>().Sinks())
            {
                call((TSource)sink);
            }
        }

        /// <summary>
        /// The runtime's part: gives a caller the _Event interface of a COM object by creating the
        /// provider that the interface's ComEventInterfaceAttribute names, over that object.
        /// </summary>
        public static TEvent Events<TEvent>(object source)
        {
            Type provider = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (TEvent)Activator.CreateInstance(provider, source);
        }
    }

    /// <summary>
    /// One source interface's connection point: the sinks advised at it by cookie, how often it
    /// was looked up, and the COM references still held on the objects handed out for it.
    /// </summary>
    public sealed class ConnectionPoint
    {
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public int Lookups { get; private set; }

        public int References { get; private set; }

        public int Advised
        {
            get { lock (Vtable.Objects) { return sinks.Count; } }
        }

        internal List<object> Sinks()
        {
            lock (Vtable.Objects)
            {
                return new List<object>(sinks.Values);
            }
        }

        internal IConnectionPoint Open()
        {
            Lookups++;
            IntPtr unknown = Vtable.Create(this);
            IConnectionPoint point = (IConnectionPoint)Marshal.GetObjectForIUnknown(unknown);
            // The wrapper holds references of its own; the one that Create made is dropped.
            Marshal.Release(unknown);
            return point;
        }

        internal uint AddRef()
        {
            return (uint)++References;
        }

        internal uint Release()
        {
            return (uint)--References;
        }

        internal int Advise(object sink)
        {
            sinks.Add(++lastCookie, sink);
            return lastCookie;
        }

        internal bool Unadvise(int cookie)
        {
            return sinks.Remove(cookie);
        }
    }

    /// <summary>
    /// The COM side: IUnknown's three methods, then IConnectionPoint's five in their order, as
    /// delegates that live as long as the process, since a finalizer may call them late.
    /// </summary>
    internal static class Vtable
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        private static readonly Guid IID_IConnectionPoint = typeof(IConnectionPoint).GUID;

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate uint RefMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);
        private delegate int NotImplementedMethod(IntPtr self, IntPtr arg);

        internal static readonly Dictionary<IntPtr, ConnectionPoint> Objects = new Dictionary<IntPtr, ConnectionPoint>();

        private static readonly Delegate[] Slots =
        {
            new QueryInterfaceMethod(QueryInterface),
            new RefMethod(AddRef),
            new RefMethod(Release),
            new NotImplementedMethod(NotImplemented), // GetConnectionInterface
            new NotImplementedMethod(NotImplemented), // GetConnectionPointContainer
            new AdviseMethod(Advise),
            new UnadviseMethod(Unadvise),
            new NotImplementedMethod(NotImplemented), // EnumConnections
        };

        private static readonly IntPtr Table = MakeTable();

        private static IntPtr MakeTable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * Slots.Length);
            for (int i = 0; i < Slots.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Slots[i]));
            }
            return table;
        }

        /// <summary>
        /// A new COM object over the connection point, holding one reference.
        /// </summary>
        internal static IntPtr Create(ConnectionPoint point)
        {
            IntPtr self = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(self, Table);
            lock (Objects)
            {
                Objects.Add(self, point);
                point.AddRef();
            }
            return self;
        }

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid != IID_IUnknown && iid != IID_IConnectionPoint)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            AddRef(self);
            ppv = self;
            return S_OK;
        }

        private static uint AddRef(IntPtr self)
        {
            lock (Objects)
            {
                return Objects[self].AddRef();
            }
        }

        private static uint Release(IntPtr self)
        {
            lock (Objects)
            {
                return Objects[self].Release();
            }
        }

        private static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            object helper = Marshal.GetObjectForIUnknown(sink);
            lock (Objects)
            {
                cookie = Objects[self].Advise(helper);
            }
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int cookie)
        {
            lock (Objects)
            {
                return Objects[self].Unadvise(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
            }
        }

        private static int NotImplemented(IntPtr self, IntPtr arg)
        {
            return E_NOTIMPL;
        }
    }
}
