/*
 * Preview block for the replies under a comment. ChildReplys fills up to two lines of
 * "ShopName:Content" text, HasMore shows or hides a third line, TotalCount sets that line's
 * wording, and MoreCommand makes it clickable. Each setter updates its views at once, so the
 * properties can be set in any order.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cynovio.Temai.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prilara.Droid.Controls
{  
	public class ReplyItem_ChildReplyModule :RelativeLayout
	{
		TextView textView1, textView2,textView3;

		public ReplyItem_ChildReplyModule(Context context):base(context){
			initView ();
		}
		public ReplyItem_ChildReplyModule(Context context,IAttributeSet attrs):base(context,attrs){
			initView ();
		}

		void initView(){
			var inflater = (LayoutInflater)this.Context.GetSystemService (Context.LayoutInflaterService);
			inflater.Inflate (Resource.Layout.ReplyItem_ChildReplyModule, this);
			textView1 = this.FindViewById <TextView> (Resource.Id.ReplyItem_ChildReplyModuleTextView1);
			textView2 = this.FindViewById <TextView> (Resource.Id.ReplyItem_ChildReplyModuleTextView2);
			textView3 = this.FindViewById <TextView> (Resource.Id.ReplyItem_ChildReplyModuleTextView3);
		}

		List<MessageReply> childReplys;
		public List<MessageReply> ChildReplys{
			get{
				return childReplys;
			}
			set{
				this.childReplys = value;
				OnChildReplys ();
			}
		}

		int _totalCount;
		public int TotalCount {
			get {
				return _totalCount;
			}
			set {
				_totalCount = value;
				this.OnTotalCoundChanged ();
			}
		}

		void OnTotalCoundChanged ()
		{
			textView3.Text = "更多"+ TotalCount + "条评论";
		}
		bool _hasMore;
		public bool HasMore {
			get {
				return _hasMore;
			}
			set {
				this._hasMore = value;
				OnHasMoreChanged ();
			}
		}

		void OnHasMoreChanged ()
		{
			if (HasMore) {
				this.textView3.Visibility = ViewStates.Visible;
			}else{
				this.textView3.Visibility = ViewStates.Gone;
			}
		}


		/// <summary>
		/// A null or empty list returns early and leaves whatever the two lines last showed. Only
		/// the first two replies are used.
		/// </summary>
		void OnChildReplys(){
			if (childReplys == null || childReplys.Count <= 0)
				return;
			// blackLen covers the name plus the colon. For ShopName "Ann" and Content "hi",
			// blackLen is 4 and haveLen is 6, giving "Ann:hi" with characters 0–4 in the pink span
			// and 4–6 in the dark grey span.
			int blackLen = childReplys[0].User.ShopName.Length + 1;
			int contentLen = childReplys [0].Content.Length;
			int haveLen = blackLen + contentLen;
			string Str = childReplys[0].User.ShopName + ":" + childReplys[0].Content;
			var builder = new SpannableStringBuilder (Str);
			builder.SetSpan (new ForegroundColorSpan (Color.Rgb (0xff, 0x94, 0xa6)), 0, blackLen, SpanTypes.ExclusiveExclusive);
			builder.SetSpan (new ForegroundColorSpan (Color.Rgb (0x33, 0x33, 0x33)), blackLen, haveLen, SpanTypes.ExclusiveExclusive);
			textView1.TextFormatted = builder;
			// With exactly one reply the second line is hidden; with two or more it is shown and
			// styled the same way as the first.
			if (childReplys.Count >= 2) {
				textView2.Visibility = ViewStates.Visible;
				
				blackLen = childReplys[1].User.ShopName.Length + 1;
				contentLen = childReplys [1].Content.Length;
				haveLen = blackLen + contentLen;
				Str = childReplys[1].User.ShopName + ":" + childReplys[1].Content;
				builder = new SpannableStringBuilder (Str);
				builder.SetSpan (new ForegroundColorSpan (Color.Rgb (0xff, 0x94, 0xa6)), 0, blackLen, SpanTypes.ExclusiveExclusive);
				builder.SetSpan (new ForegroundColorSpan (Color.Rgb (0x33, 0x33, 0x33)), blackLen, haveLen, SpanTypes.ExclusiveExclusive);
				textView2.TextFormatted = builder;
				
			} else {
				textView2.Visibility = ViewStates.Gone;
			}
		}

		System.Windows.Input.ICommand moreCommand;
		public System.Windows.Input.ICommand MoreCommand {
			get {
				return moreCommand;
			}
			set {
				this.moreCommand = value;
				if (moreCommand != null)
					EnsureCommandOverloaded ();
			}
		}

		bool _moreOverloaded;
		/// <summary>
		/// Attaches the click handler only once, however many times MoreCommand is set; the handler
		/// reads the current command from the field at click time.
		/// </summary>
		private void EnsureCommandOverloaded()
		{
			if (_moreOverloaded)
				return;
			_moreOverloaded = true;
			textView3.Click += (sender,args)=> {
				this.ExecuteCommand();
			};
		}

		/// <summary>
		/// Does nothing if MoreCommand was set to null after the handler was attached. It also
		/// honours CanExecute, and both calls pass a null parameter.
		/// </summary>
		private void ExecuteCommand(){
			if (moreCommand == null)
				return;
			if (!moreCommand.CanExecute (null))
				return;
			moreCommand.Execute(null);
		}  
	}
}
