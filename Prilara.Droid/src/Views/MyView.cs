/*
 * Fragment for the "My" tab that inflates its layout through the MvvmCross binding inflater, so
 * bindings declared in the layout attach to the fragment's view model. A new view is inflated on
 * every OnCreateView call.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Android.OS;
using Prilara.Core.ViewModels;

using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using Prilara.Droid.Controls;
using Android.Content.PM;
using Cirrious.CrossCore.Platform;
using Cirrious.CrossCore.Droid.Platform;
using Cirrious.CrossCore.Droid.Views;


namespace Prilara.Droid.Views
{
    [Android.Runtime.Register ("prilara.droid.views.MyView")]
    public class MyView : MvxFragment
    {
        private View rootView;
        public MyView()
        {
        }

        public override View OnCreateView(Android.Views.LayoutInflater inflater,
                                          Android.Views.ViewGroup container,
                                          Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // Passing false leaves the inflated view unattached, because the fragment framework
            // adds the returned view to the container itself.
            rootView = this.BindingInflate(Resource.Layout.Prilara_View_TabsMainPageMy, container, false);

            return rootView;
        }


    }

}
