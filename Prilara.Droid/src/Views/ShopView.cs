/*
 * Fragment hosting a web view for the shop tab, whose view is inflated once and reused whenever
 * the fragment's view is recreated. The first OnCreateView inflates the layout with bindings and
 * subscribes to refresh messages. Later calls rebind the header controls and the web view to the
 * view model through ResetBinding. Each call detaches the cached view from any old parent before
 * returning it. Each WebViewRefreshMessage reloads the web view, and OnDestroy drops the
 * subscription held in token.
 */
using System;

using Android.App;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using Prilara.Droid.Controls;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Android.Graphics.Drawables;

namespace Prilara.Droid.Views
{
    [Android.Runtime.Register ("prilara.droid.views.ShopView")]
    public class ShopView : MvxFragment
    {

        private BindableWebView _bindableWebView;
        private View rootView;

        /// <summary>
        /// Keeping the token in a field keeps the messenger subscription alive until OnDestroy
        /// unsubscribes it.
        /// </summary>
        private MvxSubscriptionToken token;

        public ShopView()
        {
        }

        public override View OnCreateView(Android.Views.LayoutInflater inflater,
                                          Android.Views.ViewGroup container,
                                          Android.OS.Bundle savedInstanceState)
        {
            // The cached view outlives the fragment's view being destroyed, so inflation and
            // subscribing happen only on the first call, while a reused view needs fresh bindings.
            if (rootView == null)
            {
                base.OnCreateView(inflater, container, savedInstanceState);

                rootView = this.BindingInflate(Resource.Layout.Prilara_View_TabsMainPageShop, container, false);
                _bindableWebView = rootView.FindViewById<BindableWebView>(Resource.Id.BindableWebView);

                var messenger = Mvx.Resolve<IMvxMessenger>(); 
                token = messenger.Subscribe<WebViewRefreshMessage>(WebRefresh);
            }
            else
            {
                ResetBinding();
            }

            // A reused view may still be attached to the container it was returned into before. It
            // must be removed there first, because a view can have only one parent and the
            // framework adds it again.
            var parent = rootView.Parent as ViewGroup;
            if (parent != null)
            {
                parent.RemoveView(rootView);
            }

            return rootView;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            var messenger = Mvx.Resolve<IMvxMessenger>(); 
            messenger.Unsubscribe<WebViewRefreshMessage>(token);
        }

        void WebRefresh(WebViewRefreshMessage obj)
        {
            _bindableWebView.Refresh();
        }

        void ResetBinding()
        {
            TextView titleView = rootView.FindViewById<TextView>(Resource.Id.PageHeader_TVTitle);
            ClickTextView leftButton = rootView.FindViewById<ClickTextView>(Resource.Id.PageHeader_LeftButton);
            ClickTextView rightButton = rootView.FindViewById<ClickTextView>(Resource.Id.PageHeader_RightButton);
            MvxCircleLabel notifyCount = rootView.FindViewById<MvxCircleLabel>(Resource.Id.PageHeader_NotifyCount);

            var set = this.CreateBindingSet<ShopView, Core.ViewModels.ShopViewModel>();
            set.Bind(titleView).To(vm => vm.Header.Title);
            set.Bind(leftButton).To(vm => vm.Header.HeaderLeft);
            set.Bind(rightButton).To(vm => vm.Header.HeaderRight);
            set.Bind(rightButton).For(v => v.TVClick).To(vm => vm.Header.HeaderRightCommand);
            set.Bind(leftButton).For(v => v.TVClick).To(vm => vm.Header.HeaderLeftCommand);
            set.Bind(notifyCount).For(v => v.Text).To(vm => vm.Header.Notify).WithConversion("MaxValueAddPlus");
            set.Bind(notifyCount).For(v => v.Visibility).To(vm => vm.Header.Notify).WithConversion("Visibility");

            set.Bind(_bindableWebView).For(v => v.Url).To(vm => vm.Source);

            // TwoWay also pushes NavUrl changes from the web view back into the view model.
            set.Bind(_bindableWebView).For(v => v.NavUrl).To(vm => vm.NavUrl).TwoWay();

            set.Apply();
        }

    }
}
