/*
 * Loads a paged list from a URL and hands each page's items to a caller's callback, while tracking
 * page index, totals and loading flags on the inherited Pager state. The constructor starts the
 * first load without awaiting it. Refresh reloads page 1, and LoadMore asks for the next page,
 * using a separate URL only when one was given. Both load methods send the stored parameters plus
 * a pg entry built from PageIndex. They report success through lastLoadSucceeded so LoadMore can
 * undo its increment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
    public class MvxListPager<ResultT> : Pager
    {
        readonly string LOAD_URL;
        readonly string LOAD_MORE_URL;
        string[] Params;
        Action<ResultT, bool> LoadComplatedCallBack;
        bool lastLoadSucceeded;

        /// <summary>
        /// When loadMoreUrl is omitted it equals loadUrl, which later sends LoadMore through
        /// LoadDataAsync instead of LoadMoreDataAsync.
        /// </summary>
        public MvxListPager(string loadUrl, Action<ResultT, bool> loadComplatedCallBack, string loadMoreUrl = null, string[] param = null)
        {
            if (loadMoreUrl == null)
                loadMoreUrl = loadUrl;

            LoadComplatedCallBack = loadComplatedCallBack;
            LOAD_URL = loadUrl;
            LOAD_MORE_URL = loadMoreUrl;
            Params = param;
            RefreshCommand = new MvxCommand(Refresh);
            LoadMoreCommand = new MvxCommand(LoadMore);
            // This call is not awaited, so the constructor returns while the first request is
            // still running.
            InitializeViewModel();
        }

        protected async void InitializeViewModel()
        {
            PageIndex = 1;
            await LoadDataAsync(true);
            // Runs once the first load has finished, whether it succeeded or failed.
            FirstloadCommand.Execute(null);
        }

        protected async void Refresh()
        {
            IsRefresh = true;
            PageIndex = 1;
            await LoadDataAsync(true);
            IsRefresh = false;
        }

        protected async void LoadMore()
        {
            int previousPageIndex = PageIndex;
            // Example: from page 3 the request is sent with pg=4, and if it fails or returns no
            // data, PageIndex goes back to 3.
            PageIndex += 1;
            if (LOAD_URL == LOAD_MORE_URL)
                await LoadDataAsync(false);
            else
                await LoadMoreDataAsync();
            if (!lastLoadSucceeded)
                PageIndex = previousPageIndex;

            LoadMoreComplatedCommand.Execute(null);
        }

        protected async Task LoadDataAsync(bool isRefresh = false)
        {
            IsLoading = true;
            lastLoadSucceeded = false;
            try
            {
                string[] param = GetParams();
                AppUrl url = new AppUrl(LOAD_URL, new string[0]);
                ResultBase<PagerModel<ResultT>> result = await HttpTools.RequestAsync<ResultBase<PagerModel<ResultT>>>((string)url, param);
                if (result != null && result.data != null)
                {
                    // The callback receives isRefresh, which is true for Refresh and the first
                    // load and false when LoadMore uses this method.
                    if (LoadComplatedCallBack != null)
                        LoadComplatedCallBack(result.data.Data, isRefresh);

                    // Takes the server's page over the local one, so a failed or empty response
                    // leaves PageIndex for LoadMore to restore.
                    PageIndex = result.data.CurrentPage;
                    HasMore = result.data.HasMore;
                    TotalCount = result.data.TotalCount;
                    TotalPage = result.data.TotalPage;
                    lastLoadSucceeded = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the callback, is only logged;
                // lastLoadSucceeded stays false and IsLoading is still cleared below.
                Mvx.TaggedError("Bralevio_MvxListPager", ex.Message);
            }
            IsLoading = false;
        }

        protected async Task LoadMoreDataAsync()
        {
            IsLoading = true;
            lastLoadSucceeded = false;
            try
            {
                string[] param = GetParams();
                AppUrl url = new AppUrl(LOAD_MORE_URL, new string[0]);
                ResultBase<PagerModel<ResultT>> result = await HttpTools.RequestAsync<ResultBase<PagerModel<ResultT>>>((string)url, param);
                if (result != null && result.data != null)
                {
                    if (LoadComplatedCallBack != null)
                        LoadComplatedCallBack(result.data.Data, false);

                    PageIndex = result.data.CurrentPage;
                    HasMore = result.data.HasMore;
                    TotalCount = result.data.TotalCount;
                    TotalPage = result.data.TotalPage;
                    lastLoadSucceeded = true;
                }
            }
            catch (Exception ex)
            {
                Mvx.TaggedError("Bralevio_MvxListPager", ex.Message);
            }
            IsLoading = false;
        }

        string[] GetParams()
        {
            // The stored array is copied into a list before pg is added, so Params itself keeps no
            // page entry between calls. For Params {"id=5"} and PageIndex 2 the result is {"id=5",
            // "pg=2"}.
            string[] param = Params;
            if (param != null)
            {
                List<string> list = param.ToList();
                list.Add("pg=" + PageIndex);
                param = list.ToArray();
            }
            else
            {
                param = new string[] { "pg=" + PageIndex };
            }
            return param;
        }
    }
}
