/*
 * Shows a paged list of account freeze records and opens the related order when one is picked. The
 * pager created in the constructor loads from the freeze-log endpoint and hands each loaded list
 * to LoadDataComplate. That callback either replaces FreezeLogs or appends to it, so a bound list
 * sees either a reset or growth. Selecting a record builds an order-details URL from its OrderId
 * and asks the resolved view-model adapter to navigate there.
 */
using System.Windows.Input;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using Prilara.Core.Helper;
using Prilara.Core.Services;
using Cirrious.CrossCore;
namespace Prilara.Core.ViewModels
{
    /// <summary>
    /// 冻结账户
    /// </summary>
    public class BlockAccountViewModel : ViewModelBase
    {
        #region Var parameters
        private MvxListPager<List<AgentFreezeLog>> page; // 冻结记录分页加载
        private ObservableCollection<AgentFreezeLog> freezeLogs = new ObservableCollection<AgentFreezeLog>(); // 冻结记录
        #endregion End parameters

        #region Interface & Implement dependency
        public BlockAccountViewModel()
        {
            MakeDefaultHeader("冻结账户");
            // LoadDataComplate is the callback that receives each loaded list together with the
            // refresh flag; the two remaining arguments are passed as null.
            page = new MvxListPager<List<AgentFreezeLog>>("/agent/account/freezelog"
                                                          , LoadDataComplate, null, null);
        }
        #endregion End implement dependency

        #region Property parameters
        /// <summary>
        /// 分页实体
        /// </summary>
        public MvxListPager<List<AgentFreezeLog>> Page
        {
            get { return page; }
            set
            {
                page = value;
                RaisePropertyChanged(() => Page);
            }
        }

        /// <summary>
        /// 冻结记录
        /// </summary>
        public ObservableCollection<AgentFreezeLog> FreezeLogs
        {
            get { return freezeLogs; }
            set
            {
                freezeLogs = value;
                RaisePropertyChanged(() => FreezeLogs);
            }
        }

        #endregion End parameters

        #region Command methon
        public ICommand SelectionChangedCommand
        {
            get
            {
                // A new command instance is built on every read of this property, and its
                // parameter is the selected freeze record.
                return new MvxCommand<AgentFreezeLog>((item) =>
                {
                    var url = new AppUrl("/agent/order/details", ("orderid=" + item.OrderId));
                    // 会员订单ID
                    Mvx.Resolve<IViewModelAdapter>().ShowViewModel(url.Url, this);
                });
            }
        }
        #endregion End methon


        /// <summary>
        /// On refresh, or while no collection exists, a new collection replaces the old one through
        /// the property setter so bindings are notified. Otherwise the page is appended to the
        /// current collection, e.g. 20 shown records plus a page of 10 give 30.
        /// </summary>
        private void LoadDataComplate(List<AgentFreezeLog> data, bool IsRefresh)
        {
            if (FreezeLogs == null || IsRefresh)
                FreezeLogs = new ObservableCollection<AgentFreezeLog>(data);
            else
                FreezeLogs.AddRange(data);
        }
    }
}
