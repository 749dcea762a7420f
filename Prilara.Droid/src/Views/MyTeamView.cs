/*
 * Shows the team member list in a portrait-locked activity with a bound custom title bar, and
 * loads more members as the user scrolls to the bottom. The activity registers itself as the
 * list's scroll listener, and OnScroll asks the view model for the next page when the last row
 * becomes visible. The isLoading flag is shared between the two sides. OnScroll sets it before
 * running LoadMoreCommand, and the view model clears it through LoadMoreComplatedCommand, which
 * this activity installs, so only one load runs at a time.
 */
using Android.Content.Res;
using Android.Graphics.Drawables;
using Prilara.Droid.Controls;
using Prilara.Droid.Views;
using Prilara.Core.ViewModels;
using Android.OS;
using Android.Widget;
using Android.Views;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.ViewModels;

namespace Prilara.Droid.Views
{
    [Android.App.Activity(Label = "",
	ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
	ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MyTeamView : BaseActivity, Android.Widget.AbsListView.IOnScrollListener
    {
        public MyTeamViewModel MyTeamVM { get { return DataContext as MyTeamViewModel; } }

        /// <summary>
        /// Set to true when a page request starts and reset only by LoadMoreComplatedCommand; while
        /// it is true, scroll events start no new load.
        /// </summary>
        bool isLoading = false;
        Prilara.Droid.Controls.MvxListViewWithHeader listView;
        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            new Prilara.Droid.Controls.PrilaraSharePanel(this);
            RequestWindowFeature(Android.Views.WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.myteam);
            this.Window.SetFeatureInt(Android.Views.WindowFeatures.CustomTitle, Resource.Layout.title_common);
            var title_tv = this.Window.FindViewById<TextView>(Resource.Id.title_content_textview);

            var back_button = this.Window.FindViewById<XTextView>(Resource.Id.back_xtextview);
            var right_button = this.Window.FindViewById<XTextView>(Resource.Id.title_right_xtextview);



            var bindingSet = this.CreateBindingSet<MyTeamView, MyTeamViewModel>();
            bindingSet.Bind(title_tv).For(v => v.Text).To(vm => vm.Header.Title);
            bindingSet.Bind(back_button).For(v => v.Text).To(vm => vm.Header.HeaderLeft);
            bindingSet.Bind(right_button).For(v => v.Text).To(vm => vm.Header.HeaderRight);

            bindingSet.Bind(right_button).For("Click").To(vm => vm.Header.HeaderRightCommand);
            bindingSet.Bind(back_button).For("Click").To(vm => vm.Header.HeaderLeftCommand);


            bindingSet.Apply();
           


            listView = FindViewById<Prilara.Droid.Controls.MvxListViewWithHeader>(Resource.Id.teammember_listView);
            listView.SetOnScrollListener(this);





            MyTeamVM.LoadMoreComplatedCommand = new MvxCommand(() =>
            {
                isLoading = false;
            });
        }
        int start_index;
        int end_index;
        public void OnScroll(Android.Widget.AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            start_index = firstVisibleItem;
            end_index = firstVisibleItem + visibleItemCount;

            if (listView.Adapter == null)
            {
                return;
            }

            if (isLoading)
            {
                return;
            }
            // Stops paging once the adapter holds at least the total that the view model reports;
            // for example, with 40 rows and a TotalCount of 40, nothing more is loaded.
            if (((Android.Widget.IAdapter)listView.Adapter).Count >= this.MyTeamVM.TotalCount)
            {
                return;//超过总数量不再加载
            }
            // True when the last visible row is the final item: with firstVisibleItem 12,
            // visibleItemCount 8 and totalItemCount 20, the sum is 20, so a load starts.
            if (firstVisibleItem + visibleItemCount == totalItemCount)
            {
                if (this.MyTeamVM.LoadMoreCommand != null)
                {
                    if (!this.MyTeamVM.LoadMoreCommand.CanExecute(null))
                    {
                        return;
                    }
                    // The flag is raised before Execute so that a scroll event arriving during the
                    // request does not start a second one.
                    isLoading = true;
                    this.MyTeamVM.LoadMoreCommand.Execute(null);
                }
            }
        }

        public void OnScrollStateChanged(Android.Widget.AbsListView view, Android.Widget.ScrollState scrollState)
        {
           
        }

    }
}
