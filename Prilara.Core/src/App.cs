/*
 * Bootstraps the MvvmCross app: Initialize registers, by interface, every creatable type whose
 * name ends in Service or Adapter as a lazily created singleton, then builds PrilaraStart through
 * the IoC container and makes it the app start.
 */
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.Services;

namespace Prilara.Core
{
    public class App : MvxApplication
    {
        public App()
        {
        }

        public override void Initialize()
        {
            CreatableTypes()
                .EndingWith("Service")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            CreatableTypes()
                .EndingWith("Adapter")
                .AsInterfaces()
                .RegisterAsLazySingleton();

            RegisterAppStart(Mvx.IocConstruct<PrilaraStart>());
        }
    }
}
