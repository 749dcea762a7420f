/*
 * Configures MvvmCross for the Android app. It registers services in the IoC container, adds
 * custom binding targets and view assemblies, and installs a presenter that closes and navigates
 * views through Views.ScreenManager. Platform services are registered in
 * InitializePlatformServices after the base setup. The remaining services are registered lazily in
 * InitializeLastChance, so each is built on first resolve. TabBarPresenter reads
 * ViewModelAttribute on close and NavigationPresentationHint data on presentation changes to
 * choose which activities to pop.
 */
namespace Prilara.Droid
{
    using Android.Content;
    using Android.Graphics;
    using Cirrious.CrossCore;
    using Cirrious.CrossCore.IoC;
    using Cirrious.CrossCore.Platform;
    using Cirrious.MvvmCross.Binding.Binders;
    using Cirrious.MvvmCross.Binding.Bindings.Target.Construction;
    using Cirrious.MvvmCross.Binding.Droid.Views;
    using Cirrious.MvvmCross.Droid.Platform;
    using Cirrious.MvvmCross.Droid.Views;
    using Cirrious.MvvmCross.ViewModels;
    using Prilara.Droid.Services;
    using Prilara.Core.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
using Prilara.Droid.Controls;
    public class Setup : MvxAndroidSetup
    {

        public Setup(Context applicationContext)
            : base(applicationContext)
        {
        }

        protected override void InitializePlatformServices()
        {
            // The base platform services are set up before the app's own registrations are added.
            base.InitializePlatformServices();

            // This Device instance is created eagerly. PrilaraBgService builds its own separate
            // Device.
            Mvx.RegisterSingleton<IDevice>(new Device());

            // Built on first resolve and then shared.
            Mvx.LazyConstructAndRegisterSingleton<IMessager, Messager>();

            // This is a factory, not a singleton: each resolve builds a new MessageBox on the
            // application context.
            Mvx.RegisterType<IMessageBox  > (() =>{
                return new Prilara.Droid.Controls.MessageBox( base.ApplicationContext );
            });

        }

        protected override IMvxApplication CreateApp()
        {
            return new Prilara.Core.App();
        }

        protected override IMvxTrace CreateDebugTrace()
        {
            return base.CreateDebugTrace();
        }

        protected override IDictionary<string, string> ViewNamespaceAbbreviations
        {
            get
            {
                var vns = base.ViewNamespaceAbbreviations;
                // Lets layouts use the mc prefix for types in Prilara.Droid.Controls.
                vns["mc"] = "Prilara.Droid.Controls";
                return vns;
            }
        }
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // Each factory maps a custom binding name on a view type to its target binding; for
            // example, binding Hint on an XEditText goes through XEditTextHintTargetBinding.
            registry.RegisterCustomBindingFactory<MvxSpinner>(
               "ItemSelected",
               view => new Cirrious.MvvmCross.Binding.Droid.Target.MvxSpinnerSelectedItemBinding(view)
               );

            registry.RegisterCustomBindingFactory<BindableWebView>(
               "BVNavUrl",
               view => new BindableWebViewNavTargetBinding ( view)
               );

            registry.RegisterCustomBindingFactory<BindableWebView>(
                          "Title",
                          view => new BindableWebViewTitleTargetBinding(view)
                          );

            registry.RegisterCustomBindingFactory<XEditText>(
                         "Hint",
                         view => new XEditText.XEditTextHintTargetBinding(view)
                         );

            registry.RegisterCustomBindingFactory<XImageView>(
                         "Click",
                         view => new XImageView.XImageViewClickTargetBinding(view)
                         );

            registry.RegisterCustomBindingFactory<DropDownList>(
                          "SelectedItem",
                          view => new DropDownList.DropDownListSelectedItemTargetBinding(view)
                          );

            base.FillTargetFactories(registry);
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
        {
            // Replaces the default presenter so that Close, Show and ChangePresentation follow the
            // rules below.
            return new TabBarPresenter();
        }

        protected override IList<System.Reflection.Assembly> AndroidViewAssemblies
        {
            get
            {
                // Extends the base list with the assemblies of the custom controls and value
                // converters named here.
                System.Collections.Generic.IList<System.Reflection.Assembly> assemblies = base.AndroidViewAssemblies;

                assemblies.Add(typeof(Prilara.Droid.Controls.XTextView).Assembly);
                assemblies.Add(typeof(Prilara.Droid.Controls.BindableWebView).Assembly);
                assemblies.Add(typeof(VisibleOrInvisibleValueConverter).Assembly);
                assemblies.Add(typeof(StrVisibleOrInvisibleValueConverter).Assembly);
                assemblies.Add(typeof(PriceVisibleValueConverter).Assembly);

                return assemblies;
            }
        }

        protected override void InitializeLastChance()
        {
            base.InitializeLastChance();

            // Each service is lazy: its instance, for example the ImageService, is built on the
            // first resolve and shared afterwards.
            Mvx.LazyConstructAndRegisterSingleton<IUMSocial, UMSocial>();

            Mvx.LazyConstructAndRegisterSingleton<IWeixinPay, WeixinPay>();

            Mvx.LazyConstructAndRegisterSingleton<IImageService, ImageService>();

            Mvx.LazyConstructAndRegisterSingleton<IClipboard, Clipboard>();

            Mvx.LazyConstructAndRegisterSingleton<IAlipay, Alipay>();

            Mvx.LazyConstructAndRegisterSingleton<IPrilaraBgService, PrilaraBgService>();

        }

        /// <summary>
        /// A presenter that adds ScreenManager-based closing and navigation to
        /// MvxAndroidViewPresenter.
        /// </summary>
        class TabBarPresenter : MvxAndroidViewPresenter
        {

            /// <summary>
            /// A plain close happens when there is no attribute, when CloseMode is None, or when
            /// ClosePath is empty. ClosePath is a type name under Prilara.Droid.Views.
            /// </summary>
            public override void Close(IMvxViewModel viewModel)
            {
                // Read from the view model's runtime type; this overload also finds an attribute
                // declared on a base class.
                var customerAttribute = (Core.ViewModels.ViewModelAttribute)Attribute.GetCustomAttribute(viewModel.GetType(), typeof(Core.ViewModels.ViewModelAttribute));

                if (customerAttribute == null)
                {
                    base.Close(viewModel);
                    return;
                }
                if (customerAttribute.CloseMode == Core.ViewModels.CloseMode.None)
                {
                    base.Close(viewModel);
                    return;
                }
                if (customerAttribute.CloseMode != Core.ViewModels.CloseMode.None && string.IsNullOrEmpty (customerAttribute.ClosePath ))
                {
                    base.Close(viewModel);
                    return;
                }

                // Type.GetType with no assembly name searches only the calling assembly and
                // mscorlib. So a ClosePath of "OrderView" must match Prilara.Droid.Views.OrderView
                // in this assembly; otherwise viewType is null.
                Type viewType = Type.GetType("Prilara.Droid.Views." + customerAttribute.ClosePath);
                // A mode other than OneLevel or Path matches no case, so nothing is closed.
                switch (customerAttribute.CloseMode)
                {
                    // OneLevel removes the named activity and also closes the current one. Path
                    // only pops back to the named activity, without base.Close.
                    case Core.ViewModels.CloseMode.OneLevel:
                        Views.ScreenManager.getScreenManager().popOneActivity(viewType);
                        base.Close(viewModel);
                        break;
                    case Core.ViewModels.CloseMode.Path:
                        Views.ScreenManager.getScreenManager().popToActivity(viewType);
                        break;
                }
            }

            protected override void Show(Intent intent)
            {
                // This is a substring match on the component class name, so any activity whose
                // name contains MainView gets these flags.
                if (intent.Component.ClassName.Contains("MainView"))
                {
                    // NewTask with ClearTop finishes the activities above an existing MainView
                    // instead of stacking a second copy.
                    intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                }
                base.Show(intent);
            }

            
            public override void ChangePresentation(Cirrious.MvvmCross.ViewModels.MvxPresentationHint hint)
            {
                // Only a NavigationPresentationHint with Body.Data is handled here; other hints go
                // straight to the base call at the end.
                var mypresentation = hint as Core.ViewModels.NavigationPresentationHint;

                if (mypresentation != null && mypresentation.Body != null && mypresentation.Body.Data != null) {

                    if (mypresentation.Body.Data.ContainsKey("NavigationView")) {

                        // The value names a view type. HomeView is handled as a special case, and
                        // every other name is resolved under Prilara.Droid.Views.
                        var pagename = mypresentation.Body.Data["NavigationView"];


                        if (pagename == "HomeView")
                        {

                            // The current MainView, if ScreenManager holds one, is reset to its
                            // default tab before every other activity is popped.
                            var mainView = Views.ScreenManager.getScreenManager().getActivity(typeof(Prilara.Droid.Views.MainView)) as Prilara.Droid.Views.MainView;
                            if (mainView != null)
                            {
                                mainView.SetDefaultTab ();
                            }

                            Views.ScreenManager.getScreenManager().popAllActivityExceptOne(typeof(Prilara.Droid.Views.MainView));


                        }
                        else
                        {
                            // For example, OrderView resolves to Prilara.Droid.Views.OrderView,
                            // and the stack is popped back to that activity.
                            var viewType = Type.GetType("Prilara.Droid.Views." + pagename);

                            Views.ScreenManager.getScreenManager().popToActivity(viewType);
                        }


                    }

                    // This is checked independently of NavigationView, so one hint can both
                    // navigate and close a named activity, with navigation done first.
                    if(mypresentation.Body.Data.ContainsKey("CloseView")) {

                        var pagename = mypresentation.Body.Data["CloseView"];
                        var viewType = Type.GetType("Prilara.Droid.Views." + pagename);

                        Views.ScreenManager.getScreenManager().popOneActivity(viewType);
                    }
                }
                   
               // The base presenter still receives every hint, including the ones handled above.
               base.ChangePresentation(hint);
                
            }
        }
    }
}
