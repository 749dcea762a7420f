/*
 * Builds the reply screen with a bound custom header, then creates two dialogs and gives the view
 * model commands that show them. This lets the view model open the add-picture and image
 * long-press dialogs without touching Android types. Both dialogs are built once per
 * OnViewModelSet call and captured by the command lambdas.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class ReplyView : BaseActivity
    {
        public ReplyViewModel ReplyVM
        {
            get { return this.BindingContext.DataContext as ReplyViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ReplyView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.HeaderView);
            var tv_title = Window.FindViewById<TextView>(Resource.Id.tv_header_title);
            var tv_header_left = Window.FindViewById<XTextView>(Resource.Id.tv_header_left);
            var tv_header_right = Window.FindViewById<XTextView>(Resource.Id.tv_header_right);

            var set = this.CreateBindingSet<ReplyView, ReplyViewModel>();
            set.Bind(tv_title).For(v => v.Text).To(vm => vm.Header.Title);
            set.Bind(tv_header_left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            set.Bind(tv_header_left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            set.Apply();

            // ReplyVM must already be a ReplyViewModel here, or this line throws. The label string
            // is comma-separated, with three entries here and two for the second dialog.
            var _dialog = new dialog(this, ReplyVM.AddPicDialog.Commands, "取消,从手机相册选择,拍照");
            // Replaces the view model's ShowPopupCommand, so executing it from the view model
            // shows this dialog.
            ReplyVM.AddPicDialog.ShowPopupCommand = new MvxCommand(() =>
            {
                _dialog.Show();
            });

            var _dialog2 = new dialog(this, ReplyVM.ImageLongPressDialog.Commands, "取消,删除");
            ReplyVM.ImageLongPressDialog.ShowPopupCommand = new MvxCommand(() =>
            {
                _dialog2.Show();
            });
        }
    }
}
