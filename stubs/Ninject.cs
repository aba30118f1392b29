// Stand-in for Ninject (not served here): a small kernel holding only what App_Start/NinjectWebCommon.cs calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        Binding<T> Bind<T>();
        object TryGet(Type service);
        IEnumerable<object> GetAll(Type service);
    }

    public class Binding<T>
    {
        private readonly StandardKernel kernel;

        internal Binding(StandardKernel kernel)
        {
            this.kernel = kernel;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            kernel.Bindings[typeof(T)] = () => kernel.Build(typeof(TImplementation));
        }

        public void ToMethod(Func<IKernel, T> method)
        {
            kernel.Bindings[typeof(T)] = () => method(kernel);
        }
    }

    public class StandardKernel : IKernel
    {
        internal readonly Dictionary<Type, Func<object>> Bindings = new Dictionary<Type, Func<object>>();

        public Binding<T> Bind<T>()
        {
            return new Binding<T>(this);
        }

        /// <summary>The bound service; an unbound concrete class built through its constructor; else null.</summary>
        public object TryGet(Type service)
        {
            if (Bindings.TryGetValue(service, out var make)) return make();
            return service.IsAbstract || service.IsInterface || service.IsGenericTypeDefinition ? null : Build(service);
        }

        public IEnumerable<object> GetAll(Type service)
        {
            return Bindings.TryGetValue(service, out var make) ? new[] { make() } : Enumerable.Empty<object>();
        }

        internal object Build(Type type)
        {
            var constructor = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).FirstOrDefault();
            if (constructor == null) return null;
            return constructor.Invoke(constructor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray());
        }

        public void Dispose()
        {
            Bindings.Clear();
        }
    }
}
