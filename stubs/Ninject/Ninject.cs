// Stands in for the Ninject package, which no registry here serves, with only the members this
// project, its tests and its example call.
using System;
using System.Collections.Generic;
using Ninject.Modules;

namespace Ninject
{
    public interface IKernel : IDisposable
    {
        bool IsDisposed { get; }
        T Get<T>();
    }

    public class StandardKernel : IKernel
    {
        internal readonly Dictionary<Type, object> Bindings = new Dictionary<Type, object>();
        public bool IsDisposed { get; private set; }

        public StandardKernel(NinjectModule module)
        {
            module.Kernel = this;
            module.Load();
        }

        public T Get<T>()
        {
            // An unbound type throws KeyNotFoundException in this stub, whereas Ninject throws
            // ActivationException and can build unbound concrete classes itself.
            return (T)Bindings[typeof(T)];
        }

        public void Dispose()
        {
            Bindings.Clear();
            IsDisposed = true;
        }
    }
}

namespace Ninject.Modules
{
    public abstract class NinjectModule : IDisposable
    {
        internal StandardKernel Kernel;
        public bool IsDisposed { get; private set; }

        public abstract void Load();

        public BindingToSyntax<T> Bind<T>()
        {
            return new BindingToSyntax<T> { Kernel = Kernel };
        }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }

    public class BindingToSyntax<T>
    {
        internal StandardKernel Kernel;

        public void ToConstant(T value)
        {
            Kernel.Bindings[typeof(T)] = value;
        }
    }
}
