/*
 * Loads a team screen's data for binding: the first page, member count and sales text come from
 * one endpoint, and later pages come from a paged endpoint and are appended to Team. The
 * constructor sets up the header commands and starts the first load without waiting for it.
 * Refresh, LoadMore and LoadMoreAsync share the pageIndex counter. A failed request shows an alert
 * through the messager and keeps the data already shown.
 */
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Cynovio.Temai.AppModel.PageModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Prilara.Core.Commands;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
    public class MyTeamViewModel : ViewModelBase
    {
        private readonly IMessager messager;

        /// <summary>
        /// InitializeViewModel is not awaited, so the constructor returns before any data arrives
        /// and the bound properties start at their defaults: Team is null and HasMore is true.
        /// </summary>
        public MyTeamViewModel(IMessager msg)
        {
            messager = msg;

            this.Header = new HeaderViewModel();
            this.Header.Title = "我的团队";
            this.Header.HeaderRight = "邀请";
            this.Header.HeaderRightCommand = new MvxCommand(() => {

                this.ShowViewModel<InviteFriendsViewModel>();
            });
            this.Header.HeaderLeft = "\uE676";
            this.Header.HeaderLeftCommand = new MvxCommand(() => this.Close(this));
            InitializeViewModel();
        }

        protected async void InitializeViewModel()
        {
            await LoadDataAsync();
        }

        /// <summary>
        /// 团员数
        /// </summary>
        private int _teamCount;

        public int TeamCount
        {
            get { return _teamCount; }
            set
            {
                _teamCount = value;
                this.RaisePropertyChanged(() => TeamCount);
            }
        }

        /// <summary>
        /// 团队销售额
        /// </summary>
        private string teamSaleAmount;

        public string TeamSaleAmount
        {
            get { return teamSaleAmount; }
            set
            {
                teamSaleAmount = value;
                this.RaisePropertyChanged(() => TeamSaleAmount);
            }
        }

        private ObservableCollection<AgentTeam> team;

        public ObservableCollection<AgentTeam> Team
        {
            get { return team; }
            set
            {
                team = value;
                this.RaisePropertyChanged(() => Team);
            }
        }

        public string HasMoreText
        {
            get { return "没有更多了~"; }
        }

        /// <summary>
        /// This is the page number most recently loaded. It starts at 1 because LoadDataAsync
        /// supplies the first page, so the first LoadMore asks for pg=2.
        /// </summary>
        private int pageIndex = 1;

        private bool _isLoading;

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                this.RaisePropertyChanged(() => IsLoading);
            }
        }

        private bool _isRefresh;

        public bool IsRefresh
        {
            get { return _isRefresh; }
            set
            {
                _isRefresh = value;
                this.RaisePropertyChanged(() => IsRefresh);
            }
        }

        private bool _hasMore = true;

        public bool HasMore
        {
            get { return _hasMore; }
            set
            {
                _hasMore = value;
                this.RaisePropertyChanged(() => HasMore);
            }
        }

        private int _totalCount;

        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                _totalCount = value;
                this.RaisePropertyChanged(() => TotalCount);
            }
        }

        /// <summary>
        /// It defaults to NoCommand so that LoadMore can call Execute without a null check. A view
        /// can replace it to be told that a load-more attempt has finished.
        /// </summary>
        private ICommand loadMoreComplatedCommand = new NoCommand();

        public ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            set { loadMoreComplatedCommand = value; }
        }


        /// <summary>
        /// Each read builds a new MvxCommand around Refresh.
        /// </summary>
        public ICommand RefreshCommand
        {
            get
            {
                return new MvxCommand(Refresh);
            }
        }

        /// <summary>
        /// Resetting pageIndex to 1 means the next LoadMore asks for page 2 again. IsRefresh is
        /// cleared even when loading fails, because LoadDataAsync returns normally on those paths.
        /// </summary>
        protected async void Refresh()
        {
            IsRefresh = true;

            pageIndex = 1;

            await LoadDataAsync();

            IsRefresh = false;
        }

        public ICommand LoadMoreCommand
        {
            get
            {
                return new MvxCommand(LoadMore);
            }
        }

        protected async void LoadMore()
        {
            // The counter is advanced before the request and is rolled back by LoadMoreAsync when
            // the request fails, so the same page is requested again on the next load.
            pageIndex++;

            await LoadMoreAsync();

            // This runs after both successful and failed page loads.
            this.LoadMoreComplatedCommand.Execute(null);
        }


        /// <summary>
        /// A null response is reported as a network problem, and a response that is unsuccessful or
        /// has no data is reported as a busy system. IsLoading is cleared on every return path.
        /// When the payload has no Team, the earlier list and counts stay as they were.
        /// </summary>
        private async Task LoadDataAsync()
        {
            IsLoading = true;

            var data = await HttpTools.RequestAsync<ResultBase<YaoQingPageModel>>(new AppUrl("/agent/home/yaoqingpage"));

            if (data == null)
            {
                messager.Alert("您的网络状态不佳");
                IsLoading = false;
                return;
            }

            if (!data.success || data.data == null)
            {
                messager.Alert("系统繁忙");
                IsLoading = false;
                return;
            }

            if (data.data.Team != null)
            {

                // Replacing the whole collection discards any pages appended by LoadMore.
                Team = new ObservableCollection<AgentTeam>(data.data.Team.Data);

                HasMore = data.data.Team.HasMore;

                TeamCount = data.data.Team.TotalCount;

                TeamSaleAmount = "￥" + data.data.Team.Ready1;

                // TotalCount is given the same value as TeamCount.
                TotalCount = TeamCount;
            }


            IsLoading = false;
        }

        private async Task LoadMoreAsync()
        {
            // The page number is sent as form text. For example, after two LoadMore calls from a
            // fresh load, pageIndex is 3 and the body is "pg=3".
            var data = await HttpTools.RequestAsync<ResultBase<PagerModel<List<AgentTeam>, double>>>(new AppUrl("/agent/home/loadteam"), "pg=" + pageIndex);

            if (data == null)
            {
                messager.Alert("您的网络状态不佳");
                pageIndex--;
                return;
            }

            if (!data.success || data.data == null)
            {
                messager.Alert("系统繁忙");
                pageIndex--;
                return;
            }

            // When Data is null, nothing is appended, but the counts, flags and page number below
            // are still updated from the response.
            if (data.data.Data != null)
            {
                if (this.Team == null)
                {
                    Team = new ObservableCollection<AgentTeam>();
                }

                foreach (var item in data.data.Data)
                {
                    // Appends to the list created by LoadDataAsync, or to an empty list created
                    // above when no first load has returned a Team yet.
                    this.Team.Add(item);
                }
            }

            TotalCount = data.data.TotalCount;

            HasMore = data.data.HasMore;

            TeamCount = data.data.TotalCount;

            TeamSaleAmount = "￥" + data.data.Ready1;

            // The server's CurrentPage replaces the local counter. For example, if pg=3 is
            // requested and the server answers with CurrentPage 2, the next LoadMore requests pg=3
            // again.
            this.pageIndex = data.data.CurrentPage;
        }
    }
}
