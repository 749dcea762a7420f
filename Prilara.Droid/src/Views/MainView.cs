/*
 * Builds the tabbed home screen. One fragment per sub-view-model of MainViewModel is added hidden
 * to realtabcontent, one Tab per TabbedBar entry goes into the tab bar, and the third and fourth
 * tabs get badge counts bound. After AppStartCommand runs, ShowTab(0) makes the first fragment
 * visible. Each tap runs ShowTab, which checks one tab, shows its fragment and hides the rest in a
 * single transaction, then hands that tab's caption to TabChanged. TabbedBar needs at least four
 * entries, because fragment indexes are used on tabs.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Droid.Fragging.Fragments;
using Cirrious.MvvmCross.ViewModels;
using Prilara.Core.ViewModels;
using Prilara.Droid.Controls;

namespace Prilara.Droid.Views
{
    /// <summary>
    /// 主页面：逛市场、我的店、社区、我的四个标签，各自是一个 Fragment。
    /// </summary>
    [Activity(Label = "", Theme = "@style/MainViewTheme", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainView : BaseActivity
    {
        MvxFragment[] fragments;
        Tab[] tabs;

        public MainViewModel MainVM
        {
            get { return ViewModel as MainViewModel; }
        }

        protected override void OnViewModelSet()
        {
            base.OnViewModelSet();
            SetContentView(Resource.Layout.main);

            fragments = new MvxFragment[]
            {
                new HomeView { ViewModel = MainVM.HomeVM },
                new ShopView { ViewModel = MainVM.ShopVM },
                new CommunityView { ViewModel = MainVM.CommunityVM },
                new MyView { ViewModel = MainVM.MyVm }
            };
            var transaction = SupportFragmentManager.BeginTransaction();
            foreach (var fragment in fragments)
                transaction.Add(Resource.Id.realtabcontent, fragment).Hide(fragment);
            transaction.Commit();

            var tabBar = FindViewById<LinearLayout>(Android.Resource.Id.Tabs);
            tabs = new Tab[MainVM.TabbedBar.Length];
            for (int i = 0; i < tabs.Length; i++)
            {
                // This is a fresh copy per pass. A lambda capturing i itself would see tabs.Length
                // when tapped, for example 4, and ShowTab(4) would index past the arrays.
                var index = i;
                tabs[i] = new Tab(this) { Index = i, Tapped = new MvxCommand(() => ShowTab(index)) };
                tabs[i].SetIconFont(MainVM.TabbedBar[i].Key);
                tabs[i].SetTitle(MainVM.TabbedBar[i].Value);
                tabBar.AddView(tabs[i]);
            }

            var set = this.CreateBindingSet<MainView, MainViewModel>();
            set.Bind(tabs[2]).For(v => v.NotifyNum).To(vm => vm.MessageWaitReadNotify);
            set.Bind(tabs[3]).For(v => v.NotifyNum).To(vm => vm.OrderWaitPayNotify);
            set.Apply();

            MainVM.AppStartCommand.Execute(null);
            SetDefaultTab();
        }

        /// <summary>
        /// 回到第一个标签（逛市场）。
        /// </summary>
        public void SetDefaultTab()
        {
            ShowTab(0);
        }

        void ShowTab(int index)
        {
            var transaction = SupportFragmentManager.BeginTransaction();
            for (int i = 0; i < fragments.Length; i++)
            {
                // For index 1, tab 1 is checked and fragment 1 shown, while fragments 0, 2 and 3
                // are hidden.
                tabs[i].IsChecked = i == index;
                if (i == index)
                    transaction.Show(fragments[i]);
                else
                    transaction.Hide(fragments[i]);
            }
            transaction.Commit();
            // TabChanged receives the caption (the TabbedBar Value), not the index.
            MainVM.TabChanged.Execute(MainVM.TabbedBar[index].Value);
        }
    }
}
