/*
 * Sets up a screen whose custom title bar is bound to the view model's header and whose two popup
 * dialogs are opened from the view model. The title layout is installed on the window, and its
 * three views are bound to the header texts and the left and right commands. Each dialog is then
 * built from a command list, and the command that shows it is assigned back onto the view model.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.CrossCore.Core;
using Prilara.Core.ViewModels;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Droid.Views
{
    [Activity(Label = "",  ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FatieView : BaseActivity
    {
        public FatieViewModel FatieVM
        {
            get
            {
                return this.BindingContext.DataContext as FatieViewModel;
            }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // CustomTitle has to be requested before SetContentView, and the title layout can only
            // be set with SetFeatureInt after it.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FatieView);
            Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.CustomTitle);

            // The title views live in the window's custom title rather than in the content layout,
            // so they are found through Window.
            TextView textView1 = (TextView)Window.FindViewById(Resource.Id.XTitle);
            Prilara.Droid.Controls.XTextView textView2 = (Prilara.Droid.Controls.XTextView)Window.FindViewById(Resource.Id.XLeft);
            Prilara.Droid.Controls.XTextView textView3 = (Prilara.Droid.Controls.XTextView)Window.FindViewById(Resource.Id.XRight);
            var bindingSet = this.CreateBindingSet<FatieView, FatieViewModel>();
            bindingSet.Bind(textView1).For(v => v.Text).To(vm => vm.Header.Title);
            bindingSet.Bind(textView2).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            bindingSet.Bind(textView2).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            bindingSet.Bind(textView3).For(v => v.Text).To(vm => vm.Header.HeaderRight);
            bindingSet.Bind(textView3).For("Click").To(vm => vm.Header.HeaderRightCommand);
            // None of the bindings take effect until Apply runs.
            bindingSet.Apply();

            // FatieVM is null if the data context is not a FatieViewModel, in which case this line
            // throws.
            Prilara.Droid.Controls.dialog _dialog=new Prilara.Droid.Controls.dialog(this, FatieVM.AddPicDialog.Commands, "取消,从手机相册选择,拍照");
            // Assigning the command on the view model lets it open the popup through
            // ShowPopupCommand without referencing the Android dialog; each lambda captures its
            // own dialog instance.
            FatieVM.AddPicDialog.ShowPopupCommand=new MvxCommand(()=>{
                _dialog.Show();
            });
            Prilara.Droid.Controls.dialog _dialog2=new Prilara.Droid.Controls.dialog(this, FatieVM.ImageLongPressDialog.Commands, "取消,删除");
            FatieVM.ImageLongPressDialog.ShowPopupCommand=new MvxCommand(()=>{
                _dialog2.Show();
            });
        }
    }
}
