/*
 * Share panel shown as a dialog fragment. OnCreateDialog inflates the bound layout, wires its
 * cancel button and wraps the view in an MDialog stored in a field, so the cancel handler can
 * dismiss it.
 */
#region

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Prilara.Droid.Controls;

#endregion

namespace Prilara.Droid.Views
{
    [Register("prilara.droid.views.SharePanelFragment")]
    public class SharePanelFragment : MvxDialogFragment
    {
        private View rootView;
        private Context _context;
        /// <summary>
        /// Assigned only in OnCreateDialog; cancel_btn_Click depends on it.
        /// </summary>
        private MDialog dialog;
        /// <summary>
        /// The dialog is built on this context when one is given, else on the fragment's own activity.
        /// </summary>
        public SharePanelFragment(Context context)
        {
            _context = context;
        }

        public SharePanelFragment()
        {
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            
                EnsureBindingContextSet(savedInstanceState);
                rootView = this.BindingInflate(Resource.Layout.SharePanelFragment, null);
                var cancel_btn = rootView.FindViewById<Button>(Resource.Id.sharepanel_cancel_btn);
                cancel_btn.Click += cancel_btn_Click;
                // Passes false where BuyDialogFragment passes true for the same MDialog flag.
                dialog = new MDialog(_context ?? Activity, false);//弹出对话框，参数标识是否是遮罩类MDialog为遮罩类
                dialog.SetContentView(rootView);
                return dialog;
        }

        /// <summary>
        /// Dismisses the MDialog directly rather than going through the fragment.
        /// </summary>
        private void cancel_btn_Click(object sender, System.EventArgs e)
        {
            dialog.Dismiss();
        }
    }
}
