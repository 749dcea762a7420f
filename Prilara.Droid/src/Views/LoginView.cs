/*
 * Shows the login screen as a SingleTask, portrait-only activity with a bound header title, and
 * makes the back button a double-press exit. Each time it resumes, it asks ScreenManager to pop
 * every activity except ones of its own type. A first back press only shows a warning, and a
 * second press within three seconds pops all activities through ScreenManager and then finishes
 * this one.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Views;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Services;

namespace Prilara.Droid.Views
{
    [Activity(Label = ""
        , LaunchMode = LaunchMode.SingleTask ,ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginView : BaseActivity
    {
        protected override void OnResume()
        {
            // This runs before base.OnResume, so the activity stack is trimmed each time the user
            // comes back to login.
            ScreenManager.getScreenManager().popAllActivityExceptOne(this.GetType());
            base.OnResume();
        }
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.loginview);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.headerview);
            TextView tvTitle = this.Window.FindViewById<TextView>(Resource.Id.tvTitle);

            var bindingSet = this.CreateBindingSet<LoginView, LoginViewModel>();
            bindingSet.Bind(tvTitle).For(v => v.Text).To(vm => vm.Header.Title);
            bindingSet.Apply();
        }
        /// <summary>
        /// Starting at MinValue means the first back press always counts as more than three seconds
        /// since the previous one.
        /// </summary>
        DateTime FirstTime = DateTime.MinValue; //开始退出时标记方面
        public override void OnBackPressed()
        {
            Messager mgr = new Messager();
            // For example, presses at 10 s and 12 s are 2 s apart, so the second one exits.
            // Presses at 10 s and 14.5 s are 4.5 s apart, so the timer resets and the warning
            // shows again. A gap of exactly 3 s also exits.
            if ((DateTime.Now - FirstTime).TotalSeconds > 3)
            {
                FirstTime = DateTime.Now;  //如果和上一次点击的时间间隔大于三秒则不结束程序
                mgr.Alert("再按一次退出程序");
                return;
            }
            this.exitSystem();
        }

        /// <summary>
        /// 系统退出
        /// </summary>
        public void exitSystem()
        {
            ScreenManager.getScreenManager().popAllActivity();
            this.Finish();
        }
    }
}
