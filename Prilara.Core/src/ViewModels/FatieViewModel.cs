/*
 * View model for a forum-post composer: Start builds the header, whose commands close the view or
 * call Submit, and then loads the selectable groups. Submit validates the board, title and
 * content, sends them with any image entries to the write endpoint, and alerts the outcome. On
 * success it closes and publishes FatieComplatedMessage through the MvvmCross messenger.
 */
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Linq;
using Prilara.Core.Helper;
using Prilara.Core.Messenger;
using Prilara.Core.Services;
using Cynovio.Temai.AppModel;
using Cirrious.MvvmCross.Plugins.PictureChooser;
using Cirrious.MvvmCross.Plugins.Messenger;

namespace Prilara.Core.ViewModels
{
	public class FatieViewModel : ReplyViewModel
	{
		public class MessageGroupWrap : MessageGroup
		{
			public override string ToString ()
			{
				return Label;
			}
		}

		private const string GROUPS = "/agent/message/groups";
		private const string MESSAGE_WRITE = "/agent/message/write";

		public readonly IMessager message;

		private string _title;
		private List<MessageGroupWrap> _groups;
		/// <summary>
		/// Starts as a fresh instance rather than null; LoadData replaces it with the group
		/// matching GroupId, or with null when none matches.
		/// </summary>
		private MessageGroupWrap _selectedItem = new MessageGroupWrap ();
		private bool anonymity;
		private int groupId;
		private IMvxMessenger mvxmessenger;

		public FatieViewModel (

			IMvxPictureChooserTask _pictureChooserTask,
			IMessager msg,
			IMvxMessenger messenger)
			: base (_pictureChooserTask, msg, messenger)
		{
			message = msg;
			mvxmessenger = messenger;
		}

		/// <summary>
		/// Receives the navigation parameter; LoadData later uses it to preselect the matching
		/// group.
		/// </summary>
		public void Init (int groupid)
		{
			this.GroupId = groupid;
		}

		public override void Start ()
		{
			InitializeViewModel ();
		}

		public string Title {
			get {
				return _title;
			}
			set {
				// The value passes through OnLangthChanged with a limit of 35 before storing;
				// Content does the same with 10000.
				_title = OnLangthChanged (value, 35);
				RaisePropertyChanged (() => Title);
			}
		}

		public List<MessageGroupWrap> Groups {
			get {
				return _groups;
			}
			set {
				_groups = value;
				RaisePropertyChanged (() => Groups);
			}
		}

		public bool Anonymity {
			get {
				return anonymity;
			}
			set {
				anonymity = value;
				RaisePropertyChanged (() => Anonymity);
			}
		}

		public int GroupId {
			get {
				return groupId;
			}
			set {
				groupId = value;
				RaisePropertyChanged (() => GroupId);
			}
		}

		public MessageGroupWrap SelectedItem {
			get {
				return _selectedItem;
			}
			set {
				_selectedItem = value;
				RaisePropertyChanged (() => SelectedItem);
			}
		}

		public override string Content {
			get {
				return base.Content;
			}
			set {
				base.Content = OnLangthChanged (value, 10000);
			}
		}

		protected async void LoadData ()
		{
			var data = await HttpTools.RequestAsync<ResultBase<List<MessageGroupWrap>>> (
				           new AppUrl (GROUPS)
			);
			// A null response, null list or empty list leaves Groups and SelectedItem untouched.
			if (data != null && data.data != null && data.data.Count > 0) {
				// Keeps only public groups with a positive GroupId, ordered by Sort.
				Groups = data.data.Where (x => x.GroupId > 0).Where (x => x.IsPublic).OrderBy (x => x.Sort).ToList ();
				SelectedItem = Groups.Where (x => x.GroupId == GroupId).FirstOrDefault ();
			}
		}

		private void InitializeViewModel ()
		{
			Header = new HeaderViewModel ();
			Header.Title = "发帖";
			Header.HeaderLeft = "\uE62E";
			Header.HeaderRight = "发布";
			Header.HeaderLeftCommand = new MvxCommand (() => {
				Close ();
			});
			Header.HeaderRightCommand = new MvxCommand (Submit);
			LoadData ();
		}

		protected void Close ()
		{
			base.Close (this);
		}

		protected async override void Submit ()
		{
			// IsHandling blocks a second submit while one is in flight; every path reaches the
			// reset at the end.
			if (IsHandling)
				return;
			IsHandling = true;
			string msg = "";
			// The checks run in order, so only the first failure is reported.
			if (SelectedItem == null) {
				msg = "请选择板块";
			} else if (string.IsNullOrEmpty (Title)) {
				msg = "标题不能为空";
			} else if (string.IsNullOrEmpty (Content)) {
				msg = "内容不能为空";
			} else {
				List<string> nvs = new List<string> ();
				nvs.Add ("groupid=" + SelectedItem.GroupId);
				nvs.Add ("title=" + Title);
				nvs.Add ("content=" + Content);
				// A bool concatenates as its ToString, giving "anonymity=True" or
				// "anonymity=False".
				nvs.Add ("anonymity=" + anonymity);
				if (Images != null) { 
					foreach (var item in Images) {
						if (!string.IsNullOrEmpty (item)) {
							// Each non-empty image adds its own repeated "images=" entry.
							nvs.Add ("images=" + item);
						}
					}
				}

				var data =  await HttpTools.RequestAsync<ResultBase<Message>> (
					new AppUrl (MESSAGE_WRITE),
					nvs.ToArray ()
				);

				if (data != null && data.success) {
					msg = "帖子发布成功";
					Close (this); 
					mvxmessenger.Publish<FatieComplatedMessage> (new FatieComplatedMessage (this));
				} else if (data == null) {
					msg = "网络连接超时";
				} else {
					msg = data.msg;
				}
			}
			// The alert is shown on every path, including success after the view has closed.
			message.Alert (msg);
			IsHandling = false;
		}
	}
}
