/*
 * Serves as the shared base for the app's activities. Each instance is registered with the
 * ScreenManager while it lives, and Android lifecycle events are forwarded to the bound
 * ViewModelBase's appear and disappear commands. It offers two ways to set content: with the
 * XActionBar custom title bound to the view model's Header, or with no title.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging;
using Prilara.Core.ViewModels;
using Android.Graphics.Drawables;
using Prilara.Droid.Controls;
using Android.Content.PM;
using Android.Content;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BaseActivity : MvxFragmentActivity
    {
        /// <summary>
        /// 选择图片后的回调
        /// </summary>
        public System.Action<string> GetImage;

        /// <summary>
        /// Null when the data context is not a ViewModelBase, and the lifecycle overrides call
        /// commands on it directly.
        /// </summary>
        public ViewModelBase VMBase
        {
            get { return BindingContext.DataContext as ViewModelBase; }
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Pushed after base.OnCreate and popped in OnDestroy before the base call, so push and
            // pop pair up over the activity's life.
            ScreenManager.getScreenManager().pushActivity(this);
        }

        protected override void OnDestroy()
        {
            ScreenManager.getScreenManager().popActivity(this);
            base.OnDestroy();
        }
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            // Runs on every focus change, whether focus is gained or lost, because hasFocus is not
            // checked.
            VMBase.ViewDidAppearCommand.Execute(null);
            base.OnWindowFocusChanged(hasFocus);
        }
        protected override void OnResume()
        {
            // Each lifecycle override executes its view model command with a null parameter before
            // calling base.
            VMBase.ViewWillAppearCommand.Execute(null);
            base.OnResume();
        }
        protected override void OnPause()
        {
            VMBase.ViewWillDisappearCommand.Execute(null);
            base.OnPause();
        }
        protected override void OnStop()
        {
            VMBase.ViewDidDisappearCommand.Execute(null);
            base.OnStop();

        }

        protected void SetContentWithHeader(int resId)
        {
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(resId);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.XActionBar);
            TextView tvTitle = this.Window.FindViewById<TextView>(Resource.Id.textView_title);
            XTextView txtLeft = this.Window.FindViewById<XTextView>(Resource.Id.txtLeft);
            XTextView txtRignt = this.Window.FindViewById<XTextView>(Resource.Id.txtRight);
            // The notify badge is bound twice to Header.Notify: its text through the
            // MaxValueAddPlus converter and its visibility through the Visibility converter.
            MvxCircleLabel tvNotify = this.Window.FindViewById<MvxCircleLabel>(Resource.Id.tvNotify);
            // Typing the set to ViewModelBase lets any subclass whose view model derives from it
            // reuse these header bindings.
            var set = this.CreateBindingSet<BaseActivity, ViewModelBase>();
            set.Bind(tvTitle).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(txtLeft).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(txtRignt).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            set.Bind(txtRignt).For("Click").To(vm => vm.Header.HeaderRightCommand);
            set.Bind(txtLeft).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            set.Bind(tvNotify).For(v => v.Text).To(vm => vm.Header.Notify).WithConversion("MaxValueAddPlus", null);
            set.Bind(tvNotify).For(v => v.Visibility).To(vm => vm.Header.Notify).WithConversion("Visibility", null);
            set.Apply();
        }
        protected void SetContentNoHeader(int resId)
        {
            // NoTitle, like CustomTitle above, has to be requested before SetContentView.
            this.RequestWindowFeature(WindowFeatures.NoTitle);
            this.SetContentView(resId);
        }
    }
}
