// Stand-in for WebActivatorEx (not served here): runs the start methods that bin assemblies name before the
// application starts, through System.Web's own attribute on this assembly, and their shutdown methods when it ends.
using System;
using System.Linq;
using System.Reflection;
using System.Web.Compilation;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : Attribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName)
        {
            Method = type.GetMethod(methodName);
        }

        public MethodInfo Method { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ApplicationShutdownMethodAttribute : Attribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName)
        {
            Method = type.GetMethod(methodName);
        }

        public MethodInfo Method { get; }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            var assemblies = BuildManager.GetReferencedAssemblies().Cast<Assembly>().ToList();
            foreach (var start in assemblies.SelectMany(a => a.GetCustomAttributes<PreApplicationStartMethodAttribute>()))
                start.Method.Invoke(null, null);
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                foreach (var stop in assemblies.SelectMany(a => a.GetCustomAttributes<ApplicationShutdownMethodAttribute>()))
                    stop.Method.Invoke(null, null);
            };
        }
    }
}
