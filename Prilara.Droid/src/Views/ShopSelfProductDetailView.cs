/*
 * Shows the self-operated product page in a web view. Its action bar and border fade from
 * transparent to opaque as the page scrolls, and the bar buttons' text darkens as it does.
 * OnViewModelSet inflates the layout and caches the views. It then hooks the web view's scroll
 * event and gives the view model the commands that show the share panel and the buy dialog, play
 * the dialog's animation and close it. When that animation ends, the number in cartNotify_lable
 * goes up by one.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;

using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Exceptions;
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.Binding;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Droid;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

using Prilara.Core;
using Prilara.Core.ViewModels;
using Prilara.Droid.Helper;


namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize,
        HardwareAccelerated = true)]
    public class ShopSelfProductDetailView : BaseActivity
    {                
        private Controls.BindableWebView bindableWebView;
        private RelativeLayout actionBar;
        private Controls.TransparentCircleButton actionBarBtn1, actionBarBtn2, actionBarBtn3;
        private Controls.MvxCircleLabel cartNotify_lable;

        /// <summary>
        /// One instance per OnViewModelSet, shared by the show, animate and close commands.
        /// </summary>
        BuyDialogFragment buyDialog;
        SharePanelFragment shareDialog;

        private View boderView;

        /// <summary>
        /// Null when the data context is some other type, which the setup below would then
        /// dereference.
        /// </summary>
        public ShopSelfProductDetailViewModel ShopProductDetailVM { get { return this.BindingContext.DataContext as ShopSelfProductDetailViewModel; } }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // Window features must be requested before SetContentView.
            this.RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);

            SetContentView(Resource.Layout.ShopSelfProductDetail);

            bindableWebView = this.FindViewById<Controls.BindableWebView>(Resource.Id.bindableWebView);
            actionBar = this.FindViewById<RelativeLayout>(Resource.Id.actionBar);
            actionBarBtn1 = this.FindViewById<Controls.TransparentCircleButton>(Resource.Id.actionBarBtn1);
            actionBarBtn2 = this.FindViewById<Controls.TransparentCircleButton>(Resource.Id.actionBarBtn2);
            actionBarBtn3 = this.FindViewById<Controls.TransparentCircleButton>(Resource.Id.actionBarBtn3);
            cartNotify_lable = this.FindViewById<Controls.MvxCircleLabel>(Resource.Id.cartNotify_lable);

            boderView = this.FindViewById<View>(Resource.Id.border);

            //set webscroll event
            bindableWebView.ScrollChanged += bindableWebView_ScrollChanged;

            /*   share     */
            shareDialog = new SharePanelFragment(this);
            shareDialog.ViewModel = (IMvxViewModel)ShopProductDetailVM.ShareSociety;
            // The share panel's view model is the ShareSociety child, while its show command is
            // set on that same child.
            ShopProductDetailVM.ShareSociety.ShowPopupCommand = new MvxCommand(() =>
            {
                shareDialog.Show(SupportFragmentManager, "buy");
            });


            //set show buy dialog
            buyDialog = new BuyDialogFragment(this);
            buyDialog.AnimationEnd += buyDialog_AnimationEnd;
            // The buy dialog binds to the whole page view model, not a child of it.
            buyDialog.ViewModel = ViewModel;
            // These commands are how the view model reaches the fragment; it can use them only
            // after this method has assigned them.
            ShopProductDetailVM.DisplayAnimation = new MvxCommand(() =>
            {
                buyDialog.StartAnimation();
            });
           

            ShopProductDetailVM.ShowBuyDialogCommand = new MvxCommand(() => {
                buyDialog.Show(SupportFragmentManager, "buy");
            });

            //set close buy dialog
            ShopProductDetailVM.CloseBuyDialogCommand = new MvxCommand(() => {

                buyDialog.Close();                
            });

        }

        /// <summary>
        /// Reads the badge as a number, adds one and pulses it.
        /// </summary>
        private void buyDialog_AnimationEnd(object sender, EventArgs e)
        {
            int count = 0;

            // Empty text starts the count at zero; text that is not an integer makes
            // Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(cartNotify_lable.Text))
            {
                count = Convert.ToInt32(cartNotify_lable.Text);
            }

            count++;

            // Visibility is switched on only for the first item; higher counts leave it unchanged.
            if (count == 1)
            {
                cartNotify_lable.Visibility = ViewStates.Visible;
            }
            
            ScaleAnimation iscale = new ScaleAnimation(1.0f, 1.2f, 1.0f, 1.2f, 0.5f, 0.5f);
            iscale.Duration=500;
            // One repeat means the 500 ms grow to 120% runs two times in a row.
            iscale.RepeatCount = 1;
            cartNotify_lable.StartAnimation (iscale);                        
            cartNotify_lable.Text = count.ToString();
        }        

        /// <summary>
        /// 页面滑动事件
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        void bindableWebView_ScrollChanged(object sender, Controls.ScrollChangedEventArgs e)
        {
            // The scroll span is the display width run through dp2px, split into 255 alpha steps,
            // e.g. 765 px gives step 3.
            int allheight = Helper.Helper.dp2px(Helper.Helper.DisplayWidth(false));

            int step = allheight / 255;

            if ((e.OffSetY / step) <= 255)
            {
                // With step 3, an OffSetY of 300 gives alpha 100 for bar and border.
                int a = (e.OffSetY / step) ;

                actionBar.SetBackgroundColor(Color.Argb(a,255,255,255));
                boderView.SetBackgroundColor(Color.Argb(a, 230, 230, 230));


                // b is 120 minus a while a stays at or below 120, and 0 above it: a 30 gives 90, a
                // 150 gives 0.
                int b = a - 120;
                if (b <= 0)
                {
                    b = -b;
                }
                else
                {
                    b = 0;
                }



                actionBarBtn1.ChangedColor(b, 0, 0, 0);
                actionBarBtn2.ChangedColor(b, 0, 0, 0);
                actionBarBtn3.ChangedColor(b, 0, 0, 0);

            }
            else
            {
                // Beyond 255 steps the bar and border are fully opaque.
                actionBar.SetBackgroundColor(Color.Argb(255, 255, 255, 255));
                boderView.SetBackgroundColor(Color.Argb(255, 230, 230, 230));

               actionBarBtn1.SetTextColor(Color.Argb(255, 0, 0, 0));
               actionBarBtn2.SetTextColor(Color.Argb(255, 0, 0, 0));
               actionBarBtn3.SetTextColor(Color.Argb(255, 0, 0, 0));

               actionBarBtn1.ChangedColor(0,0,0,0);
               actionBarBtn2.ChangedColor(0, 0, 0, 0);
               actionBarBtn3.ChangedColor(0, 0, 0, 0);


            }

             // While the step count is at most 153, the text shade is 255 minus that count, so it
             // ends at gray 102. It overrides the text color from the branch above, e.g. 50 steps
             // give 205.
             if ((e.OffSetY / step) <= 153)
            {
                int t = 255 - (e.OffSetY / step);

                  actionBarBtn1.SetTextColor(Color.Argb(255, t, t, t));
                  actionBarBtn2.SetTextColor(Color.Argb(255, t, t, t));
                  actionBarBtn3.SetTextColor(Color.Argb(255, t, t, t));

            }else
         {
                  actionBarBtn1.SetTextColor(Color.Argb(255, 102,102,102));
                  actionBarBtn2.SetTextColor(Color.Argb(255, 102, 102, 102));
                  actionBarBtn3.SetTextColor(Color.Argb(255, 102, 102, 102));
              
         }

            // Every scroll offset is written to the log at info level.
            Android.Util.Log.Info("ScrollChanged", "X:" + e.OffSetX + ("  Y:" + e.OffSetY));
        }
    }
}
