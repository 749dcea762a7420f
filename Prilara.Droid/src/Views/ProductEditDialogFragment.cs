/*
 * Dialog fragment that inflates the product edit layout with MvvmCross binding and shows it in a
 * plain Dialog with the Transparent style.
 */
#region

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;

#endregion

namespace Prilara.Droid.Views
{
    [Register("prilara.droid.views.ProductEditDialogFragment")]
    public class ProductEditDialogFragment : MvxDialogFragment
    {
        private View rootView;
        private Context _context;

        public ProductEditDialogFragment()
        {
        }

        public ProductEditDialogFragment(Context context)
        {
            _context = context;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            EnsureBindingContextSet(savedInstanceState);
            rootView = this.BindingInflate(Resource.Layout.ProductEditDialogFragment, null);
            // Uses the context passed to the constructor when there is one, otherwise the hosting
            // Activity; no click handlers are wired here.
            var dialog = new Dialog(_context ?? Activity, Resource.Style.Transparent);
            dialog.SetContentView(rootView);
            return dialog;
        }
    }
}
