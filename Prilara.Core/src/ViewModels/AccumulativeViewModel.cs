/*
 * Shows the agent's accumulated income log as a paged list. An MvxListPager requests
 * "/agent/account/incomelog" and hands each loaded page to LoadDataComplate. A refresh replaces
 * the bound collection, while a later page is appended to it. Tapping an entry opens that entry's
 * order details through the view-model adapter.
 */
using System.Collections.Generic;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.ViewModels;
using Cynovio.Temai.AppModel;
using System.Collections.ObjectModel;
using Cirrious.CrossCore;
using Prilara.Core.Helper;
using Prilara.Core.Services;

namespace Prilara.Core.ViewModels
{
	//累计收入
	public class AccumulativeViewModel : ViewModelBase
	{
		public AccumulativeViewModel()
		{
			MakeDefaultHeader("累计收入");
			// The pager calls LoadDataComplate with the page's items and a flag that says whether
			// the load was a refresh.
			page = new MvxListPager<List<AgentFreezeLog>>("/agent/account/incomelog", LoadDataComplate);
		}

		ObservableCollection<AgentFreezeLog> _agentFreezeLogs;
		/// <summary>
		/// 流水记录
		/// </summary>
		public ObservableCollection<AgentFreezeLog> AgentFreezeLogs
		{
			get
			{
				return _agentFreezeLogs;
			}
			set
			{
				_agentFreezeLogs = value;
				RaisePropertyChanged(() => AgentFreezeLogs);
			}
		}

		MvxListPager<List<AgentFreezeLog>> page;
		/// <summary>
		/// 分页
		/// </summary>
		public MvxListPager<List<AgentFreezeLog>> Page
		{
			get
			{
				return page;
			}
			set
			{
				page = value;
				RaisePropertyChanged(() => Page);
			}
		}
		/// <summary>
		/// 跳转到订单详情
		/// </summary>
		public System.Windows.Input.ICommand GoToOrderDetailCommand
		{
			get
			{
				return new MvxCommand<AgentFreezeLog>(item =>
				{
					// Builds a details URL from the entry's OrderId, for example "orderid=123",
					// and lets IViewModelAdapter choose the screen for it.
					var url = new AppUrl("/agent/order/details", "orderid=" + item.OrderId);
					Mvx.Resolve<IViewModelAdapter>().ShowViewModel(url.Url, this);
				});
			}
		}

		void LoadDataComplate(List<AgentFreezeLog> data, bool IsRefresh)
		{
			// The first load, while the collection is still null, or a refresh creates a new
			// collection, which raises a change for AgentFreezeLogs. Later pages are added to the
			// existing one.
			if (AgentFreezeLogs == null || IsRefresh)
			{
				AgentFreezeLogs = new ObservableCollection<AgentFreezeLog>(data);
			}
			else
			{
				AgentFreezeLogs.AddRange(data);
			}
		}
	}
}
