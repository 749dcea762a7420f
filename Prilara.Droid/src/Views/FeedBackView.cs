/*
 * Activity for the feedback screen, with a custom title bar whose title text and left button are
 * bound to the FeedBackViewModel header.
 */
#region

using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;

#endregion

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait,
      ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FeedBackView : BaseActivity
    {
        /// <summary>
        /// Returns null when DataContext is not a FeedBackViewModel.
        /// </summary>
        public FeedBackViewModel FeedBackVM
        {
            get { return DataContext as FeedBackViewModel; }
        }

        protected override void OnViewModelSet()
        {
           
            base.OnViewModelSet();
            // Window features must be requested before SetContentView, and the custom title layout
            // can only be set after the content, so these three calls keep this order.
            RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FeedBackView); 
            Helper.Helper.log("FeedBackView：SetContentView");
            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.title);
            TextView tview = this.Window.FindViewById<TextView>(Resource.Id.tview);
            XTextView btnHeader_Left = this.Window.FindViewById<XTextView>(Resource.Id.btnHeader_Left);
            XTextView btnHeader_Right = this.Window.FindViewById<XTextView>(Resource.Id.btnHeader_Right);

            Helper.Helper.log("FeedBackView：FindViewById");
            // The bindings take effect only when Apply is called; the left button's click runs the
            // header's left command.
            var bindset = this.CreateBindingSet<FeedBackView, FeedBackViewModel>();
            bindset.Bind(tview).For(v => v.Text).To(vm => vm.Header.Title);
            bindset.Bind(btnHeader_Left).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            bindset.Bind(btnHeader_Left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            bindset.Apply();
        }
    }
}
