// Stand-in for a COM connection-point object of the native component: Linux has no COM, so this
// builds a native IConnectionPoint vtable from delegates and hands it out as a COM object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VidConfStubs
{
    /// <summary>
    /// One connection point of a stand-in component, for one event source interface. Advise keeps
    /// the sink under a fresh cookie, Unadvise drops it, and Raise calls the source interface's
    /// method on every advised sink.
    /// </summary>
    public sealed class StandInConnectionPoint
    {
        const int S_OK = 0;
        const int E_NOINTERFACE = unchecked((int)0x80004002);
        const int E_NOTIMPL = unchecked((int)0x80004001);
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int ReferenceMethod(IntPtr self);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int UnadviseMethod(IntPtr self, int cookie);
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate int NotImplementedMethod(IntPtr self, IntPtr result);

        // The vtable's delegates stay referenced for the whole process, so native calls never
        // reach a collected delegate.
        static readonly Delegate[] methods =
        {
            new QueryInterfaceMethod(QueryInterface), new ReferenceMethod(AddRef), new ReferenceMethod(Release),
            new NotImplementedMethod(NotImplemented), new NotImplementedMethod(NotImplemented),
            new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new NotImplementedMethod(NotImplemented),
        };
        static readonly IntPtr vtable = MakeVtable();
        static readonly Dictionary<IntPtr, StandInConnectionPoint> points = new Dictionary<IntPtr, StandInConnectionPoint>();

        readonly IntPtr native;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int lastCookie;
        int references;
        object wrapper;

        internal StandInConnectionPoint(Type sourceInterface)
        {
            SourceInterface = sourceInterface;
            native = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(native, vtable);
            lock (points)
            {
                points.Add(native, this);
            }
        }

        public Type SourceInterface { get; }

        /// <summary>How often the container handed this connection point out.</summary>
        public int Lookups { get; private set; }

        /// <summary>References that COM callers hold; zero once every wrapper has released it.</summary>
        public int References => references;

        /// <summary>The cookies of the sinks advised now, in the order they were advised.</summary>
        public int[] Cookies
        {
            get { lock (sinks) return sinks.Keys.OrderBy(cookie => cookie).ToArray(); }
        }

        internal object Wrap()
        {
            Lookups++;
            // A provider that was never disposed calls the connection point from its finalizer,
            // and Mono aborts on a call through a wrapper that the collector finalized first. So
            // the wrapper stays referenced here until its references are released.
            wrapper = Marshal.GetObjectForIUnknown(native);
            return wrapper;
        }

        /// <summary>Calls the source interface's method on every sink advised now.</summary>
        internal void Raise<TSource>(Action<TSource> call)
        {
            object[] advised;
            lock (sinks)
            {
                advised = sinks.Values.ToArray();
            }
            foreach (object sink in advised)
            {
                call((TSource) sink);
            }
        }

        static IntPtr MakeVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            }
            return table;
        }

        static StandInConnectionPoint Of(IntPtr self)
        {
            lock (points)
            {
                return points[self];
            }
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == typeof(UCOMIConnectionPoint).GUID)
            {
                AddRef(self);
                ppv = self;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        static int AddRef(IntPtr self)
        {
            StandInConnectionPoint point = Of(self);
            return System.Threading.Interlocked.Increment(ref point.references);
        }

        static int Release(IntPtr self)
        {
            StandInConnectionPoint point = Of(self);
            int left = System.Threading.Interlocked.Decrement(ref point.references);
            if (left == 0)
            {
                point.wrapper = null;
            }
            return left;
        }

        static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            StandInConnectionPoint point = Of(self);
            object managedSink = Marshal.GetObjectForIUnknown(sink);
            if (!point.SourceInterface.IsInstanceOfType(managedSink))
            {
                cookie = 0;
                return E_NOINTERFACE;
            }
            lock (point.sinks)
            {
                cookie = ++point.lastCookie;
                point.sinks.Add(cookie, managedSink);
            }
            return S_OK;
        }

        static int Unadvise(IntPtr self, int cookie)
        {
            StandInConnectionPoint point = Of(self);
            lock (point.sinks)
            {
                return point.sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
            }
        }

        static int NotImplemented(IntPtr self, IntPtr result)
        {
            return E_NOTIMPL;
        }
    }
}
