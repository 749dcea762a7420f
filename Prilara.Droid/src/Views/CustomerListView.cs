/*
 * Shows a CustomerListViewModel as a list under a custom window title and asks for more customers
 * when the list is scrolled to its end. OnViewModelSet requests the title feature, sets the
 * content, puts the header layout in the title and binds its views to the view model's Header.
 * listView_Scroll and the completion command share isLoading, so one load runs at a time.
 */
using System.Diagnostics;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CustomerListView : BaseActivity
    {
        MvxListView listView;

        private bool isLoading;

        public CustomerListViewModel CustomerListVM
        {
            get { return DataContext as CustomerListViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet ();

            // Android requires the custom title feature to be requested before SetContentView, so
            // these two calls must stay in this order.
            this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView (Resource.Layout.CustomerList);

            listView = FindViewById<MvxListView>(Resource.Id.listview);
            listView.Scroll += listView_Scroll;

            this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.header);

            var lefttv = this.Window.FindViewById<TextView>(Resource.Id.txt_header);
            var left = this.Window.FindViewById<XTextView>(Resource.Id.left);
            var right = this.Window.FindViewById<XTextView>(Resource.Id.right);

            // The title views are found through the Window and bound in code to Header's text and
            // click commands, and Apply makes these bindings take effect.
            var bindingSet = this.CreateBindingSet<CustomerListView, CustomerListViewModel>();
            bindingSet.Bind(lefttv).To(vm => vm.Header.Title);
            bindingSet.Bind(left).To(vm => vm.Header.HeaderLeft);
            bindingSet.Bind(left).For("Click").To(vm => vm.Header.HeaderLeftCommand);
            bindingSet.Bind(right).To(vm => vm.Header.HeaderRight);
            bindingSet.Bind(right).For("Click").To(vm => vm.Header.HeaderRightCommand);
            bindingSet.Apply();

            // Expects DataContext to be a CustomerListViewModel. Otherwise CustomerListVM is null
            // and this line throws.
            CustomerListVM.LoadMoreComplatedCommand = new MvxCommand(() => isLoading = false);
        }
        private void listView_Scroll(object sender, AbsListView.ScrollEventArgs e)
        {
            if(isLoading)
                return;
            // This list has no header wrapper, so the adapter's own count is compared with the
            // view model's total.
            if(listView.Adapter.Count >= CustomerListVM.TotalCount)
                return;
            if((e.FirstVisibleItem + e.VisibleItemCount) != e.TotalItemCount)
                return;

            if(CustomerListVM.LoadMoreCommand != null)
            {
                if(!CustomerListVM.LoadMoreCommand.CanExecute(null))
                    return;

                isLoading = true;
                CustomerListVM.LoadMoreCommand.Execute(null);
            }
        }
    }
}
