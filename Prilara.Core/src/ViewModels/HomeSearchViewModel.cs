/*
 * Drives a search page: it keeps the typed query, runs it on an embedded tab view model, stores
 * each new query through the input history service and reloads the shown history after each
 * change. SearchResultVisibility switches the page between history and results; Search sets it and
 * OnBack clears it.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using System.Windows.Input;
using Prilara.Core.Helper;
using Cynovio.Temai.AppModel;
using Cirrious.CrossCore;
using Prilara.Core.Services;


namespace Prilara.Core.ViewModels
{
    public class HomeSearchViewModel : ViewModelBase
    {
        readonly IInputHistoryService inputHistoryService;

        /// <summary>
        /// The history list is fetched here, so the injected service must be usable before
        /// construction finishes.
        /// </summary>
        public HomeSearchViewModel(IInputHistoryService histroy)
        {
            inputHistoryService = histroy;
            GetInputHistory();
        }

        /// <summary>
        /// Holds the last query written to history. It starts null, so the first non-empty search
        /// is always saved.
        /// </summary>
        string lastSearchContent;
        string searchContent;
        public string SearchContent
        {
            get { return searchContent; }
            set { searchContent = value; RaisePropertyChanged(() => SearchContent); }
        }


        bool searchResultVisibility;
        public bool SearchResultVisibility
        {
            get { return searchResultVisibility; }
            set
            {
                searchResultVisibility = value; RaisePropertyChanged(() => SearchResultVisibility);
            }
        }

        int pageIndex = 1;
        HomeTabsViewModel searchVM = new HomeTabsViewModel(0);
        public HomeTabsViewModel SearchVM
        {
            get { return searchVM; }
            set { searchVM = value; RaisePropertyChanged(() => SearchVM); }
        }

        List<InputHistory> inputHistory;
        public List<InputHistory> InputHistory
        {
            get { return inputHistory; }
            set { inputHistory = value; RaisePropertyChanged(() => InputHistory); }
        }

        /// <summary>
        /// Each getter builds a new MvxCommand, so a binding that reads a property twice gets two
        /// distinct command objects.
        /// </summary>
        public ICommand BackCommand { get { return new MvxCommand(OnBack); } }
        public ICommand ClearContentCommand { get { return new MvxCommand(() => { SearchContent = ""; }); } }
        public ICommand SearchCommand { get { return new MvxCommand(Search); } }
        public ICommand ClearAllCommand { get { return new MvxCommand(ClearAll); } }
        public ICommand ItemClickCommand { get { return new MvxCommand<InputHistory>((item) => { this.ItemClick(item); }); } }

        void Search()
        {
            // Null or empty text, such as after ClearContentCommand, ends here with no history
            // write and no change to the results.
            if (string.IsNullOrEmpty(SearchContent))
                return;

            // Only a query that differs from the last saved one is inserted: searching "abc" twice
            // in a row adds one entry, while "abc", "x", "abc" adds three.
            if (lastSearchContent != SearchContent)
                SaveSearchContent();

            SearchVM.Search(SearchContent);

            SearchResultVisibility = true;

            Mvx.Resolve<IMessager>().Alert("正在查找...");
        }

        void SaveSearchContent()
        {
            InputHistory history = new InputHistory();
            history.InputTime = DateTime.Now;
            history.Content = this.SearchContent;

            lastSearchContent = this.SearchContent;

            inputHistoryService.Insert(history);

            GetInputHistory();
        }

        void ItemClick(InputHistory item)
        {
            SearchContent = item.Content;
            Search();
        }

        void GetInputHistory()
        {
            InputHistory = inputHistoryService.GetTopTen();
        }

        void ClearAll()
        {
            inputHistoryService.ClearAll();
            GetInputHistory();
        }

        void OnBack()
        {
            // The first back press hides the results and returns to the history view; only a press
            // with results hidden closes the page.
            if (SearchResultVisibility)
            {
                SearchResultVisibility = false;
                return;
            }
            this.Close(this);
        }
    }
}
