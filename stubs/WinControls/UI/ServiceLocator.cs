// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System;
using System.Collections.Generic;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The services of a diagram, each registered under the type it is asked for by.
    /// </summary>
    public class ServiceLocator
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void Register<T>(T service)
        {
            services[typeof(T)] = service;
        }

        /// <summary>
        /// The service registered under T, or the default of T when there is none.
        /// </summary>
        public T GetService<T>()
        {
            return services.TryGetValue(typeof(T), out object service) ? (T)service : default(T);
        }
    }
}
