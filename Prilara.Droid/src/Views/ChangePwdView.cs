/*
 * Shows the change-password screen with the same bound custom title bar, plus a right header
 * button. Tapping that button runs its bound HeaderRightCommand and also a local handler. The
 * handler checks the two input fields and plays a hint animation on the first one left empty. The
 * handler reads the two fields stored during OnViewModelSet, so it relies on that method having
 * run first.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Views;
using Android.Util;
using Cirrious.MvvmCross.Binding.BindingContext;
using Android.Widget;
using Cirrious.MvvmCross.Views;
using Prilara.Core.ViewModels;
using Android.Graphics;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class ChangePwdView : BaseActivity
    {
        new public ChangePwdViewModel ChangePwdVM
        {
            get
            {
                return this.BindingContext.DataContext as ChangePwdViewModel;
            }
        }

        #region view
        /// <summary>
        /// Kept as fields because the right-button handler reads them after OnViewModelSet returns.
        /// </summary>
        AnimationHintEditText autheidtText;

        AnimationHintEditText pwdeidtText;
        #endregion

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
             new PrilaraSharePanel(this);
             // Requested before SetContentView, which Android requires for window features.
             RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.ChangePwdView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.MainTitle);


            // Looked up in the content layout; the header views below are looked up on the Window
            // instead.
            autheidtText = FindViewById<AnimationHintEditText>(Resource.Id.authcodeEditText);
            pwdeidtText = FindViewById<AnimationHintEditText>(Resource.Id.pwdEditText);

            var header_center = Window.FindViewById<TextView>(Resource.Id.header_center);
            var header_left = Window.FindViewById<XTextView>(Resource.Id.header_left);
            var header_right = Window.FindViewById<XTextView>(Resource.Id.header_right);


            // Typed against ChangePwdViewModel, though every binding here only uses Header.
            var set = this.CreateBindingSet<ChangePwdView, ChangePwdViewModel>();
            set.Bind(header_center).For(v => v.Text).To(p => p.Header.Title);
            set.Bind(header_left).For(v => v.Text).To(p => p.Header.HeaderLeft);
            set.Bind(header_right).For(v => v.Text).To(p => p.Header.HeaderRight);
            set.Bind(header_right).For("Click").To(test => test.Header.HeaderRightCommand);
            set.Bind(header_left).For("Click").To(p => p.Header.HeaderLeftCommand);
            set.Apply();


            // Attached alongside the bound click command, so one tap reaches both.
            header_right.Click += right_tv_Click;

        }

        /// <summary>
        /// Checks the fields in order and stops at the first empty one. With an empty code it
        /// animates only the code field. With a filled code and an empty password it animates the
        /// password field. With both filled it does nothing.
        /// </summary>
        void right_tv_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(autheidtText.Text))
            {
                autheidtText.DisplayAnimation();
            }
            else if (string.IsNullOrEmpty(pwdeidtText.Text))
            {
                pwdeidtText.DisplayAnimation();
            }
        }
    }
}
