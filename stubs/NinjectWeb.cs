// Stand-in for Ninject.Web.Common (not served here): the bootstrapper that hands the kernel to MVC, and its modules.
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel => kernel;

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            DependencyResolver.SetResolver(kernel.TryGet, kernel.GetAll);
        }

        public void ShutDown()
        {
            kernel?.Dispose();
            kernel = null;
        }
    }

    /// <summary>Initializes the IHttpModule bindings of the kernel with each application instance.</summary>
    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            var kernel = new Bootstrapper().Kernel;
            foreach (IHttpModule module in kernel?.GetAll(typeof(IHttpModule)) ?? Enumerable.Empty<object>())
                module.Init(context);
        }

        public void Dispose() { }
    }

    /// <summary>Nothing here is bound per request, so there is nothing to release at its end.</summary>
    public class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }

    /// <summary>The application class takes no injected members, so its initialization has nothing to do.</summary>
    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        public void Init(HttpApplication context) { }
        public void Dispose() { }
    }
}
