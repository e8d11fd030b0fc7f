// Stand-in for Ninject and Ninject.Web.Common, which NuGet does not serve here: only the members that
// App_Start/NinjectWebCommon.cs calls. The kernel keeps the bindings and builds a class through its widest
// constructor, resolving each parameter; Bootstrapper hands the kernel to MVC's DependencyResolver, so MVC
// builds the controllers with the classes bound in NinjectWebCommon.RegisterServices.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        Binding<T> Bind<T>();
        object Get(Type type);
    }

    public class Binding<T>
    {
        private readonly StandardKernel kernel;

        public Binding(StandardKernel kernel)
        {
            this.kernel = kernel;
        }

        public void To<TImplementation>() where TImplementation : T
        {
            kernel.Bindings[typeof(T)] = () => kernel.Get(typeof(TImplementation));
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

        // What is bound, else a class built on demand, else null (MVC then uses its own default).
        public object Get(Type type)
        {
            Func<object> create;
            if (Bindings.TryGetValue(type, out create))
            {
                return create();
            }
            // Real Ninject throws when a type cannot be resolved, but this stub returns null for
            // an unbound abstract type.
            var constructor = type.IsAbstract ? null : type.GetConstructors().OrderByDescending(x => x.GetParameters().Length).FirstOrDefault();
            return constructor == null ? null : constructor.Invoke(constructor.GetParameters().Select(x => Get(x.ParameterType)).ToArray());
        }

        public void Dispose()
        {
            Bindings.Clear();
        }
    }
}

namespace Ninject.Web.Common
{
    public class Bootstrapper
    {
        private static IKernel kernel;

        public IKernel Kernel
        {
            get { return kernel; }
        }

        public void Initialize(Func<IKernel> createKernelCallback)
        {
            kernel = createKernelCallback();
            // GetServices always gives an empty list here, while Ninject's resolver returns every
            // binding of the type.
            DependencyResolver.SetResolver(kernel.Get, type => Enumerable.Empty<object>());
        }

        public void ShutDown()
        {
            kernel.Dispose();
        }
    }

    // Runs the IHttpModule bound in the kernel for each application instance.
    public class NinjectHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            ((IHttpModule)new Bootstrapper().Kernel.Get(typeof(IHttpModule))).Init(context);
        }

        public void Dispose()
        {
        }
    }

    // MvcApplication has nothing to inject, and nothing is bound in request scope: these two have no work here.
    public class HttpApplicationInitializationHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
        }

        public void Dispose()
        {
        }
    }

    public class OnePerRequestHttpModule : HttpApplicationInitializationHttpModule
    {
    }
}
