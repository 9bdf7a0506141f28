/*
 * Checks NinjectController with a module that binds a single string constant. SetModule swaps what
 * the kernel serves, and ResetModule restores the constructor's module. Dispose disposes the
 * kernel and the constructor's module but not one given to SetModule.
 */
using App.DependencyInjection.Controllers;
using Ninject;
using Ninject.Modules;
using Xunit;

namespace App.Tests
{
    public class NinjectControllerTests
    {
        private class TextModule(string text) : NinjectModule
        {
            public override void Load()
            {
                Bind<string>().ToConstant(text);
            }
        }

        [Fact]
        public void KernelServesTheSetModuleUntilReset()
        {
            var controller = new NinjectController(new TextModule("first"));
            Assert.Equal("first", controller.Kernel.Get<string>());

            controller.SetModule(new TextModule("other"));
            Assert.Equal("other", controller.Kernel.Get<string>());

            controller.ResetModule();
            Assert.Equal("first", controller.Kernel.Get<string>());
        }

        [Fact]
        public void DisposeDisposesOnlyTheConstructorsModule()
        {
            var first = new TextModule("first");
            var other = new TextModule("other");
            var controller = new NinjectController(first);
            controller.SetModule(other);

            controller.Dispose();

            Assert.True(controller.Kernel.IsDisposed);
            Assert.True(first.IsDisposed);
            // A module passed to SetModule stays undisposed, so its caller still has to dispose
            // it.
            Assert.False(other.IsDisposed);
        }
    }
}
