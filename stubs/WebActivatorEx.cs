// Stand-in for WebActivatorEx, which NuGet does not serve here: the two assembly attributes that
// App_Start/NinjectWebCommon.cs carries, and the code that runs the methods they name: the start methods
// before the application starts, the shutdown methods when the application's domain unloads.
using System;

[assembly: System.Web.PreApplicationStartMethod(typeof(WebActivatorEx.ActivationManager), "Run")]

namespace WebActivatorEx
{
    public abstract class MethodAttribute : Attribute
    {
        protected MethodAttribute(Type type, string methodName)
        {
            Type = type;
            MethodName = methodName;
        }

        public Type Type { get; private set; }
        public string MethodName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class PreApplicationStartMethodAttribute : MethodAttribute
    {
        public PreApplicationStartMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ApplicationShutdownMethodAttribute : MethodAttribute
    {
        public ApplicationShutdownMethodAttribute(Type type, string methodName) : base(type, methodName)
        {
        }
    }

    public static class ActivationManager
    {
        public static void Run()
        {
            RunMethods<PreApplicationStartMethodAttribute>();
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => RunMethods<ApplicationShutdownMethodAttribute>();
        }

        private static void RunMethods<T>() where T : MethodAttribute
        {
            // Only this assembly's attributes are read, while WebActivatorEx scans every assembly
            // the application loads.
            foreach (T attribute in typeof(ActivationManager).Assembly.GetCustomAttributes(typeof(T), false))
            {
                attribute.Type.GetMethod(attribute.MethodName).Invoke(null, null);
            }
        }
    }
}
