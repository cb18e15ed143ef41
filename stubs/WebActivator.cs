// Stand-in for WebActivator, which NuGet does not serve: runs the static methods that assemblies name in these
// attributes, PreApplicationStartMethod ones before Application_Start, PostApplicationStartMethod ones after it,
// and ApplicationShutdownMethod ones when the application ends.
using System;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using Microsoft.Web.Infrastructure.DynamicModuleHelper;

[assembly: PreApplicationStartMethod(typeof(WebActivator.ActivationManager), "Run")]

namespace WebActivator
{
    public abstract class ActivationMethodAttribute : Attribute
    {
        readonly Type type;
        readonly string methodName;

        protected ActivationMethodAttribute(Type type, string methodName)
        {
            this.type = type;
            this.methodName = methodName;
        }

        internal void Invoke()
        {
            type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PreApplicationStartMethodAttribute : ActivationMethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PostApplicationStartMethodAttribute : ActivationMethodAttribute
    {
        public PostApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ApplicationShutdownMethodAttribute : ActivationMethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName) { }
    }

    public static class ActivationManager
    {
        static readonly object gate = new object();
        static bool started;

        public static void Run()
        {
            RunAll<PreApplicationStartMethodAttribute>();
            DynamicModuleUtility.RegisterModule(typeof(ActivationModule));
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => RunAll<ApplicationShutdownMethodAttribute>();
        }

        static void RunAll<T>() where T : ActivationMethodAttribute
        {
            foreach (Assembly assembly in BuildManager.GetReferencedAssemblies())
                foreach (T attribute in assembly.GetCustomAttributes(typeof(T), false))
                    attribute.Invoke();
        }

        // ASP.NET initialises the modules of each HttpApplication after Application_Start: the first runs the post-start methods.
        sealed class ActivationModule : IHttpModule
        {
            public void Init(HttpApplication application)
            {
                lock (gate)
                {
                    if (started)
                        return;
                    started = true;
                    RunAll<PostApplicationStartMethodAttribute>();
                }
            }

            public void Dispose() { }
        }
    }
}
