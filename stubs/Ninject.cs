// Stand-in for Ninject and Ninject.Web.Common, which NuGet does not serve: a kernel that binds a service to a
// type or a method and builds classes through their constructors, and the bootstrapper that makes MVC create
// its controllers through that kernel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        BindingSyntax<T> Bind<T>();

        /// <summary>The bound or constructed instance of the service, or null when the kernel can't create it.</summary>
        object TryGet(Type service);
    }

    public sealed class BindingSyntax<T>
    {
        readonly StandardKernel kernel;

        internal BindingSyntax(StandardKernel kernel)
        {
            this.kernel = kernel;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            kernel.bindings[typeof(T)] = () => kernel.Create(typeof(TImplementation));
        }

        public void ToMethod(Func<IKernel, T> method)
        {
            kernel.bindings[typeof(T)] = () => method(kernel);
        }
    }

    public class StandardKernel : IKernel
    {
        internal readonly Dictionary<Type, Func<object>> bindings = new Dictionary<Type, Func<object>>();

        public BindingSyntax<T> Bind<T>()
        {
            return new BindingSyntax<T>(this);
        }

        public object TryGet(Type service)
        {
            Func<object> binding;
            if (bindings.TryGetValue(service, out binding))
                return binding();
            return service.IsClass && !service.IsAbstract && service != typeof(string) ? Create(service) : null;
        }

        internal object Create(Type type)
        {
            foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var arguments = constructor.GetParameters().Select(p => TryGet(p.ParameterType)).ToArray();
                if (arguments.All(a => a != null))
                    return constructor.Invoke(arguments);
            }
            return null;
        }

        public void Dispose()
        {
            bindings.Clear();
        }
    }
}

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        static IKernel kernel;

        public IKernel Kernel
        {
            get { return kernel; }
        }

        public void Initialize(Func<IKernel> createKernel)
        {
            kernel = createKernel();
            DependencyResolver.SetResolver(service => kernel.TryGet(service), service => new object[0]);
        }

        public void ShutDown()
        {
            kernel.Dispose();
        }
    }

    /// <summary>Initialises the IHttpModule that the kernel binds with each HttpApplication.</summary>
    public sealed class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            var module = new Bootstrapper().Kernel.TryGet(typeof(IHttpModule)) as IHttpModule;
            if (module != null)
                module.Init(application);
        }

        public void Dispose() { }
    }

    /// <summary>Ends per-request objects; this kernel keeps none, so there is nothing to end.</summary>
    public sealed class OnePerRequestHttpModule : IHttpModule
    {
        public void Init(HttpApplication application) { }

        public void Dispose() { }
    }

    /// <summary>Gets the kernel for each HttpApplication; the application has no members for it to inject.</summary>
    public sealed class HttpApplicationInitializationHttpModule : IHttpModule
    {
        readonly Func<IKernel> kernel;

        public HttpApplicationInitializationHttpModule(Func<IKernel> kernel)
        {
            this.kernel = kernel;
        }

        public void Init(HttpApplication application)
        {
            kernel();
        }

        public void Dispose() { }
    }
}
