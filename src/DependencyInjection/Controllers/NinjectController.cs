/*
 * Wraps a Ninject kernel: each rebuild disposes the old kernel, then builds a new one from either
 * the stored constructor module or a module passed in. Disposal releases the current kernel and
 * the stored module.
 */
using System;
using Ninject;
using Ninject.Modules;

namespace App.DependencyInjection.Controllers
{
    public class NinjectController : IDisposable
    {
        private readonly NinjectModule Module;
        public IKernel Kernel { get; private set; }

        public NinjectController(NinjectModule module)
        {
            Module = module;
            ResetModule();
        }

        public void ResetModule()
        {
            Kernel?.Dispose();
            Kernel = new StandardKernel(Module);
        }

        /// <summary>
        /// The given module isn't stored, so a later ResetModule rebuilds from the constructor's
        /// module instead.
        /// </summary>
        public void SetModule(NinjectModule ninjectModule)
        {
            Kernel?.Dispose();
            Kernel = new StandardKernel(ninjectModule);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The current kernel and the stored module are disposed.
                Kernel?.Dispose();
                Module?.Dispose();
            }
        }

        ~NinjectController()
        {
            Dispose(false);
        }
    }
}
