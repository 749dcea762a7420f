/*
 * Builds a bound pop-up that reports a failed cash request and closes when its content is tapped.
 * OnCreateDialog inflates the layout through the binding context, wraps it in a fading Dialog that
 * is centred and sized from the display width, and keeps that Dialog in a field so that Close and
 * the tap handler can dismiss it.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Views
{
    [Register("prilara.droid.views.GetCashFailDialogFragment")]
    public class GetCashFailDialogFragment : MvxDialogFragment
    {
        private View rootView;
        private Context _context;
        private Dialog dialog;

        /// <summary>
        /// The fragment keeps its context through this constructor; the parameterless one below lets
        /// Android recreate it.
        /// </summary>
        public GetCashFailDialogFragment(Context context)
        {
            _context = context;
        }

        public GetCashFailDialogFragment()
        {
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // The binding context has to exist before BindingInflate, so that the inflated views
            // bind to this fragment's view model.
            this.EnsureBindingContextSet(savedInstanceState);
            this.rootView = BindingContext.BindingInflate(Resource.Layout.GetCashFailDialogFragement, null);



            var bg_image = rootView.FindViewById<Android.Widget.ImageView>(Resource.Id.bg_image);
            // Giving the image a handler makes it take its own taps, so those taps don't reach
            // rootView_Click and the dialog stays open.
            bg_image.Click += bg_image_Click;

            rootView.Click += rootView_Click;
            dialog = new Android.App.Dialog(Context, Resource.Style.dialog_animation_fade)
            {
            };
            dialog.SetContentView(rootView);
            Window window = dialog.Window;
            WindowManagerLayoutParams wl = window.Attributes;

            // The width is the display width less dp2px(30F), with the result passed once more
            // through dp2px.
            wl.Width = Helper.Helper.dp2px(Helper.Helper.DisplayWidth() - Helper.Helper.dp2px(30F) );
            wl.Gravity = GravityFlags.Center;
            window.Attributes = wl;
            return dialog;
        }

        private void bg_image_Click (object sender, EventArgs e)
        {
        }

        /// <summary>
        /// dialog is set only in OnCreateDialog, so calling Close before the dialog is created
        /// throws.
        /// </summary>
        public void Close()
        {
            dialog.Dismiss ();
        }


        private void rootView_Click (object sender, EventArgs e)
        {
            dialog.Dismiss ();
        }
    }
}
