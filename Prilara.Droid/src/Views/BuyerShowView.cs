/*
 * Builds the buyer-show screen as a portrait-locked activity whose custom title bar text and back
 * button are bound to the view model's header, then wires two popup dialogs into the view model.
 * Once the view model is set, the layout and title bar are inflated and the bindings applied. Each
 * dialog's ShowPopupCommand is then replaced with a command that shows a dialog created here, so
 * the view model can open popups without holding Android views.
 */
using Prilara.Core.ViewModels;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BuyerShowView : BaseActivity
    {
        public BuyerShowViewModel BuyerShowVM { get { return DataContext as BuyerShowViewModel; } }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            // The custom-title feature has to be requested before SetContentView, and
            // SetFeatureInt can only install the title layout after the content is set; Android
            // rejects window feature requests made after content exists.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.buyer_show);
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.title_common);
            var title_tv = this.Window.FindViewById<TextView>(Resource.Id.title_content_textview);


            var back_button = this.Window.FindViewById<XTextView>(Resource.Id.back_xtextview);
            var right_button = this.Window.FindViewById<XTextView>(Resource.Id.title_right_xtextview);



            var bindingSet = this.CreateBindingSet<BuyerShowView, ViewModelBase>();
            bindingSet.Bind(title_tv).For(v => v.Text).To(vm => vm.Header.Title);
            bindingSet.Bind(back_button).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            bindingSet.Bind(back_button).For("Click").To(vm => vm.Header.HeaderLeftCommand);





            bindingSet.Apply();
            // The dialog gets the view model's command list and a comma-separated string of option
            // labels.
            var _dialog = new dialog(this, BuyerShowVM.AddPicDialog.Commands, "取消,从手机相册选择,拍照");

            // Each dialog is built once here and captured by its command, so repeated requests
            // reshow the same instance.
            BuyerShowVM.AddPicDialog.ShowPopupCommand = new MvxCommand(() =>
                {
                    _dialog.Show();
                });

            var _dialog2 = new dialog(this, BuyerShowVM.ImageLongPressDialog.Commands, "取消,删除");
            BuyerShowVM.ImageLongPressDialog.ShowPopupCommand = new MvxCommand(() =>
            {
                _dialog2.Show();
            });

           


        }

        
    }
}
