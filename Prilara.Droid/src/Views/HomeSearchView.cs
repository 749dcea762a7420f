/*
 * Search activity that hides the title bar and shows the home_search layout with a header-capable
 * list. It also hosts a HomeTabsFragment bound to the view model's SearchVM. In OnCreate the
 * list's header adapter is rebuilt around its own inner adapter, with the same headers and
 * footers, and the fragment is added to the HomeMessageListSearch container. Clicking the search
 * text view closes the soft keyboard.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Prilara.Droid.Controls;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Prilara.Core.ViewModels;
using Android.Support.V4.View;
using Android.Content.PM;
using Android.Views.InputMethods;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Locale | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class HomeSearchView : BaseActivity
    {
        public HomeSearchViewModel HomeSearchVM
        {
            get
            {
                // Yields null when the DataContext is not a HomeSearchViewModel.
                return this.DataContext as HomeSearchViewModel;
            }
        }

        MvxListViewWithHeader listView;

        TextView SearchBtn;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Requested after base.OnCreate but before SetContentView, since window features
            // cannot be added once content is set.
            this.RequestWindowFeature(WindowFeatures.NoTitle);

            this.SetContentView(Resource.Layout.home_search);

            listView = FindViewById<MvxListViewWithHeader>(Resource.Id.SearchTabsListView);

            SearchBtn = FindViewById<TextView>(Resource.Id.HomeSearchEditView);

            SearchBtn.Click += SearchBtn_Click;

            
            //重写适配器
            HeaderMvxAdapter header = listView.Adapter as HeaderMvxAdapter;

            // The adapter inside the existing header adapter is wrapped in a new header adapter
            // that keeps the same headers and footers.
            listView.Adapter = new HeaderMvxAdapter(header.Headers, header.Footers, (IMvxAdapter)header.WrappedAdapter);


            // The fragment gets SearchVM assigned directly rather than through a binding. Commit
            // schedules the add instead of running it at once.
            var FragmentTransaction = SupportFragmentManager.BeginTransaction();
            var fragment = new HomeTabsFragment();
            fragment.ViewModel = HomeSearchVM.SearchVM;
            FragmentTransaction.Add(Resource.Id.HomeMessageListSearch, fragment);
            FragmentTransaction.Commit();
        }

        /// <summary>
        /// The keyboard is hidden using the search view's window token, so it closes for the window
        /// that view belongs to.
        /// </summary>
        void SearchBtn_Click(object sender, EventArgs e)
        {
            InputMethodManager inputMethodManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(SearchBtn.WindowToken,HideSoftInputFlags.None);
        }
    }
}
