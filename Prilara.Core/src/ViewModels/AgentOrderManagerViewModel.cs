/*
 * Runs the agent order web page inside WebViewModel and switches its URL when a message asks for
 * another order-status tab. The messenger subscription token is static, so a new instance first
 * drops the previous instance's subscription before it subscribes, which leaves one live handler
 * at a time. The page first opens with firstOpen=true, and a navigation to the cart settle page
 * opens the native order-confirm screen instead.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Plugins.Messenger;
using Prilara.Core.Messenger;
using Prilara.Core.Helper;

namespace Prilara.Core.ViewModels
{
	public class AgentOrderManagerViewModel : WebViewModel
	{
		readonly IMvxMessenger mvxmessenger;
		/// <summary>
		/// Shared by all instances, so every new instance can find and remove the previous
		/// subscription.
		/// </summary>
		static MvxSubscriptionToken token;
		public AgentOrderManagerViewModel(IMvxMessenger messenger)
		{
			mvxmessenger = messenger;
			//为了防止代理中心和分销商中心的消息冲突
			if (token != null)
			{
				mvxmessenger.Unsubscribe<AgentOrderManagerMessage>(token);
			}
			token = mvxmessenger.Subscribe<AgentOrderManagerMessage>(OnAgentOrderManagerMessageChanged);
			Header = new HeaderViewModel();
			Header.HeaderLeft = "\uE676";
			Header.HeaderLeftCommand = new MvxCommand(() =>
			{
				Close(this);
			});

			// The default start page; Init replaces it only when it is given a non-empty url.
			var superHelper = new AppUrl("/Agent/Order?firstOpen=true");
			Source = superHelper;
		}

		protected override async void OnNavigationUrlChanged(string Url)
		{
			//判断是否跳转到提货单
			if (Url.Contains("/shopcart/settle"))
			{
				ShowViewModel<OrderAffirmViewModel>(new Dictionary<string, string>() { { "url", Url } });
				return;
			}
			base.OnNavigationUrlChanged(Url);
		}
		void OnAgentOrderManagerMessageChanged(AgentOrderManagerMessage obj)
		{
			// WFK, YFH and YWC load statuses 1, 3 and 4 with deliverway=0. DFH and every other
			// value load status 2 with deliverway=1.
			switch (obj.WhatTab)
			{
			case AgentOrderManagerMessage.Tab.WFK:
				Source = new AppUrl("/agent/order?status=1&deliverway=0&keyword=&_target=self");
				break;
			case AgentOrderManagerMessage.Tab.DFH:
				Source = new AppUrl("/agent/order?status=2&deliverway=1&keyword=&_target=self");
				break;
			case AgentOrderManagerMessage.Tab.YFH:
				Source = new AppUrl("/agent/order?status=3&deliverway=0&keyword=&_target=self");
				break;
			case AgentOrderManagerMessage.Tab.YWC:
				Source = new AppUrl("/agent/order?status=4&deliverway=0&keyword=&_target=self");
				break;
			default:
				Source = new AppUrl("/agent/order?status=2&deliverway=1&keyword=&_target=self");
				break;
			}
		}
		public override void Init(string url)
		{
			// A null or empty url keeps the source set in the constructor.
			if (string.IsNullOrEmpty(url))
				return;
			base.Init(url);
		}
	}
}
