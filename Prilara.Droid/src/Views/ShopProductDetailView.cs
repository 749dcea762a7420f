/*
 * Shows a product page in a web view, under an action bar that starts transparent and turns opaque
 * as the page scrolls down. The page also has a share panel and a buy dialog, which the view model
 * opens, animates and closes through commands that this view assigns to it. OnViewModelSet
 * inflates the layout, caches the views, hooks the scroll event and installs those commands. The
 * buy dialog's AnimationEnd event raises the counter shown in cartNotify_lable. The data context
 * is used as a ShopSelfProductDetailViewModel throughout.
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
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;


namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, 
        HardwareAccelerated = true)]
    public class ShopProductDetailView : BaseActivity
    {                
        private BindableWebView bindableWebView;
        private RelativeLayout actionBar;
        private TransparentCircleButton actionBarBtn1, actionBarBtn2, actionBarBtn3;
        /// <summary>
        /// Created once in OnViewModelSet and reused by the show, animate and close commands.
        /// </summary>
        BuyDialogFragment buyDialog;
        private Controls.MvxCircleLabel cartNotify_lable;

        SharePanelFragment shareDialog;

        private View boderView;

        /// <summary>
        /// Yields null if the data context is not a ShopProductDetailViewModel.
        /// </summary>
        public ShopProductDetailViewModel ShopProductDetailVM { get { return this.BindingContext.DataContext as ShopProductDetailViewModel; } }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();

            // NoTitle has to be requested before SetContentView.
            this.RequestWindowFeature(Android.Views.WindowFeatures.NoTitle);

            SetContentView(Resource.Layout.ShopProductDetail);

            bindableWebView = this.FindViewById<BindableWebView>(Resource.Id.bindableWebView);
            actionBar = this.FindViewById<RelativeLayout>(Resource.Id.actionBar);
            actionBarBtn1 = this.FindViewById<TransparentCircleButton>(Resource.Id.actionBarBtn1);
            actionBarBtn2 = this.FindViewById<TransparentCircleButton>(Resource.Id.actionBarBtn2);
            actionBarBtn3 = this.FindViewById<TransparentCircleButton>(Resource.Id.actionBarBtn3);
            cartNotify_lable=this.FindViewById<Controls.MvxCircleLabel>(Resource.Id.cartNotify_lable);

            boderView = this.FindViewById<View>(Resource.Id.border);

            //set webscroll event
            bindableWebView.ScrollChanged += bindableWebView_ScrollChanged;

            /*   share     */
            shareDialog = new SharePanelFragment(this);
            // The cast requires the bound view model to be a ShopSelfProductDetailViewModel; any
            // other ShopProductDetailViewModel throws InvalidCastException here.
            shareDialog.ViewModel = (IMvxViewModel)((ShopSelfProductDetailViewModel)ShopProductDetailVM).ShareSociety;
            ((ShopSelfProductDetailViewModel)ShopProductDetailVM).ShareSociety.ShowPopupCommand = new MvxCommand(() =>
            {
                shareDialog.Show(SupportFragmentManager, "buy");
            });


            //set show buy dialog
            buyDialog=new BuyDialogFragment(this);
            buyDialog.AnimationEnd += buyDialog_AnimationEnd;            
            // The dialog is bound to the page's own view model, so both work on the same state.
            buyDialog.ViewModel = base.ViewModel;
            ((ShopSelfProductDetailViewModel)ShopProductDetailVM).DisplayAnimation = new MvxCommand(() => {
                buyDialog.StartAnimation();
            });
            
            ((ShopSelfProductDetailViewModel)ShopProductDetailVM).ShowBuyDialogCommand = new MvxCommand(() =>{            
                buyDialog.Show(SupportFragmentManager, "buy");
            });

            //set close buy dialog
            ((ShopSelfProductDetailViewModel)ShopProductDetailVM).CloseBuyDialogCommand = new MvxCommand(() => {

                buyDialog.Close();               
            });

        }

        /// <summary>
        /// Adds one to the cart badge each time the buy dialog's animation ends.
        /// </summary>
        private void buyDialog_AnimationEnd(object sender, EventArgs e)
        {
            int count = 0;

            // Empty text counts as zero; non-numeric text makes Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(cartNotify_lable.Text))
            {
                count = Convert.ToInt32(cartNotify_lable.Text);
            }

            count++;

            // The badge is made visible only on the first item, e.g. empty text gives count 1;
            // later counts leave visibility as it is.
            if (count == 1)
            {
                cartNotify_lable.Visibility = ViewStates.Visible;
            }
            
            ScaleAnimation iscale = new ScaleAnimation(1.0f, 1.2f, 1.0f, 1.2f, 0.5f, 0.5f);
            iscale.Duration = 500;
            // RepeatCount 1 makes the 500 ms scale from 1.0 to 1.2 play twice.
            iscale.RepeatCount = 1;
            cartNotify_lable.StartAnimation(iscale);            
            cartNotify_lable.Text = count.ToString();
        }       

        /// <summary>
        /// 页面滑动事件
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        void bindableWebView_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The fade distance comes from the display width passed through dp2px. Step is the
            // number of scroll pixels per alpha unit, e.g. 1020 px gives step 4.
            int allheight = Helper.Helper.dp2px(Helper.Helper.DisplayWidth(false));

            int step = allheight / 255;

            if ((e.OffSetY / step) <= 255)
            {
                // With step 4, an OffSetY of 400 gives alpha 100 for both the bar and the border.
                int a = (e.OffSetY / step);

                actionBar.SetBackgroundColor(Color.Argb(a,255,255,255));
                boderView.SetBackgroundColor(Color.Argb(a, 230, 230, 230));


                // b falls from 120 to 0 as a rises to 120, then stays 0: a 100 gives b 20, a 200
                // gives b 0.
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
                // Past 255 steps the bar and border stay fully opaque.
                actionBar.SetBackgroundColor(Color.Argb(255, 255, 255, 255));
                boderView.SetBackgroundColor(Color.Argb(255, 230, 230, 230));

                actionBarBtn1.SetTextColor(Color.Argb(255, 0, 0, 0));
                actionBarBtn2.SetTextColor(Color.Argb(255, 0, 0, 0));
                actionBarBtn3.SetTextColor(Color.Argb(255, 0, 0, 0));

                actionBarBtn1.ChangedColor(0,0,0,0);
                actionBarBtn2.ChangedColor(0, 0, 0, 0);
                actionBarBtn3.ChangedColor(0, 0, 0, 0);
            }

            // Button text goes from white (255) down to gray 102 over the first 153 steps, e.g.
            // 100 steps give 155. This block runs after the one above, so the text color set here
            // is the one that stays.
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

            // Logs every scroll offset at info level.
            Android.Util.Log.Info("ScrollChanged", "X:" + e.OffSetX + ("  Y:" + e.OffSetY));
        }
    }
}
