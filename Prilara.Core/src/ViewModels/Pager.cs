/*
 * Holds the paging state of a list screen (current page, loading and refresh flags, whether more
 * items remain, total counts) together with four replaceable commands that a view can bind to.
 * Every setter except HasMoreText raises a property-changed notification, so bound views update
 * when the value changes. HasMoreText changes silently. Each command starts as a NoCommand and
 * stays that way until a caller assigns a real command through its setter.
 */
namespace Prilara.Core.ViewModels
{
    using Cirrious.MvvmCross.ViewModels;
    using System.Windows.Input;
    using Prilara.Core.Commands;

    public class Pager : MvxViewModel
    {
        /// <summary>
        /// Page numbering starts at 1, not 0, so the first page is index 1.
        /// </summary>
        private int pageIndex = 1;
        public int PageIndex
        {
            get
            {
                return pageIndex;
            }
            set
            {
                pageIndex = value;
                this.RaisePropertyChanged(() => this.PageIndex);
            }
        }

        private string hasMoreText = "没有更多了~";
        public string HasMoreText
        {
            get
            {
                return hasMoreText;
            }
            // Unlike the other setters, this one raises no PropertyChanged, so a view already
            // bound to HasMoreText won't see a new value unless it reads the property again.
            set
            {
                hasMoreText = value;
            }
        }

        private bool _isLoading = false;
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                this.RaisePropertyChanged(() => this.IsLoading);
            }
        }

        private bool _isRefresh = false;
        public bool IsRefresh
        {
            get { return _isRefresh; }
            set
            {
                _isRefresh = value;
                this.RaisePropertyChanged(() => this.IsRefresh);
            }
        }

        /// <summary>
        /// Starts as true, before any totals are known, while TotalCount and TotalPage start at 0.
        /// </summary>
        private bool _hasMore = true;
        public bool HasMore
        {
            get { return _hasMore; }
            set
            {
                _hasMore = value;
                this.RaisePropertyChanged(() => this.HasMore);
            }
        }

        private int _totalCount = 0;
        public int TotalCount
        {
            get { return _totalCount; }
            set
            {
                _totalCount = value;
                this.RaisePropertyChanged(() => this.TotalCount);
            }
        }

        private int _totalPage = 0;
        public int TotalPage
        {
            get { return _totalPage; }
            set
            {
                _totalPage = value;
                this.RaisePropertyChanged(() => this.TotalPage);
            }
        }

        /// <summary>
        /// Each command field starts as a NoCommand rather than null, so a binding that reads it
        /// before any assignment still gets a non-null ICommand.
        /// </summary>
        private ICommand loadMoreComplatedCommand = new NoCommand();
        public ICommand LoadMoreComplatedCommand
        {
            get { return loadMoreComplatedCommand; }
            set
            {
                loadMoreComplatedCommand = value;
                this.RaisePropertyChanged(() => this.LoadMoreComplatedCommand);
            }
        }

        private ICommand refreshCommand = new NoCommand();
        public ICommand RefreshCommand
        {
            get { return refreshCommand; }
            set
            {
                refreshCommand = value;
                this.RaisePropertyChanged(() => this.RefreshCommand);
            }
        }

        private ICommand loadMoreCommand = new NoCommand();
        public ICommand LoadMoreCommand
        {
            get { return loadMoreCommand; }
            set
            {
                loadMoreCommand = value;
                this.RaisePropertyChanged(() => this.LoadMoreCommand);
            }
        }

        private ICommand firstloadCommand = new NoCommand();
        public ICommand FirstloadCommand
        {
            get { return firstloadCommand; }
            set
            {
                firstloadCommand = value;
                this.RaisePropertyChanged(() => this.FirstloadCommand);
            }
        }
    }
}
