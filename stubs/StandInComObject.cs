// Stand-in for the COM runtime's part of a COM object (Linux has no COM): the connection-point
// container of a stand-in component, and the event providers that the runtime creates from the
// ComEventInterface attribute of a coclass's _Event interface.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VidConfStubs
{
    /// <summary>
    /// Base of every stand-in component. It holds one connection point per event source interface
    /// that the component raises, and, per _Event interface, the provider that adds and removes
    /// handlers on it. Disposing the object disposes its providers, as releasing a COM object does.
    /// </summary>
    public abstract class StandInComObject : UCOMIConnectionPointContainer, IDisposable
    {
        static readonly List<WeakReference> allProviders = new List<WeakReference>();
        readonly Dictionary<Guid, StandInConnectionPoint> points = new Dictionary<Guid, StandInConnectionPoint>();
        readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>
        /// At exit, or when the application domain is unloaded (as a test runner does), every COM
        /// object is released: the providers still there are disposed, and those already collected
        /// are finalized, while their connection points can still be called. Left to the runtime's
        /// shutdown, a provider's finalizer could run after the connection point's wrapper had been
        /// released, and Mono aborts on such a call.
        /// </summary>
        static StandInComObject()
        {
            EventHandler releaseAll = (sender, e) =>
            {
                lock (allProviders)
                {
                    foreach (WeakReference provider in allProviders)
                    {
                        (provider.Target as IDisposable)?.Dispose();
                    }
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
            };
            AppDomain.CurrentDomain.ProcessExit += releaseAll;
            AppDomain.CurrentDomain.DomainUnload += releaseAll;
        }

        protected StandInComObject(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                points.Add(sourceInterface.GUID, new StandInConnectionPoint(sourceInterface));
            }
        }

        /// <summary>The connection point for the given event source interface.</summary>
        public StandInConnectionPoint ConnectionPoint(Type sourceInterface)
        {
            return points[sourceInterface.GUID];
        }

        /// <summary>
        /// The runtime's part: the provider that the _Event interface's ComEventInterface attribute
        /// names, created with this object as its container, once per object and event interface.
        /// </summary>
        public TEvent Events<TEvent>() where TEvent : class
        {
            lock (providers)
            {
                object provider;
                if (!providers.TryGetValue(typeof(TEvent), out provider))
                {
                    provider = CreateEventProvider(typeof(TEvent), this);
                    providers.Add(typeof(TEvent), provider);
                    lock (allProviders)
                    {
                        allProviders.Add(new WeakReference(provider));
                    }
                }
                return (TEvent) provider;
            }
        }

        /// <summary>
        /// Creates the provider that the _Event interface's ComEventInterface attribute names, with
        /// the COM object as its container; what the provider's constructor throws comes out as is.
        /// </summary>
        public static object CreateEventProvider(Type eventInterface, object comObject)
        {
            var attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            try
            {
                return Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            StandInConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, StandInConnectionPoint.CONNECT_E_NOCONNECTION);
            }
            ppCP = (UCOMIConnectionPoint) point.Wrap();
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>Raises an event: calls the source interface's method on every advised sink.</summary>
        protected void Raise<TSource>(Action<TSource> call)
        {
            points[typeof(TSource).GUID].Raise(call);
        }

        /// <summary>Releases the object: its event providers are disposed.</summary>
        public virtual void Dispose()
        {
            lock (providers)
            {
                foreach (object provider in providers.Values)
                {
                    ((IDisposable) provider).Dispose();
                }
                providers.Clear();
            }
        }
    }
}
