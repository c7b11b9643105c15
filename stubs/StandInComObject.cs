// Stand-in for the COM runtime's part of a COM object (Linux has no COM): the connection-point
// container of a stand-in component, and the event providers that the runtime creates from the
// ComEventInterface attribute of a coclass's _Event interface.
using System;
using System.Collections.Generic;
using System.Reflection;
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
        readonly Dictionary<Guid, StandInConnectionPoint> points = new Dictionary<Guid, StandInConnectionPoint>();
        readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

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
                    var attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(TEvent), typeof(ComEventInterfaceAttribute));
                    provider = Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                    providers.Add(typeof(TEvent), provider);
                }
                return (TEvent) provider;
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
