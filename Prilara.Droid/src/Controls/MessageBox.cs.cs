/*
 * Message panel hosted in a dialog: InitView inflates the MessageBox layout into this view and
 * wires its button to the ButtonClick action, and Content turns any enumerable into centred text
 * rows. Show builds the Dialog lazily on its first call, with this view as the content, and then
 * shows it; later calls reuse the same Dialog. Title, ButtonText and Content write straight into
 * the inflated views, so they can be set before or after Show. HideIndex is only read when Content
 * is assigned, so it must be set first to take effect.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using DroidHelper = Prilara.Droid.Helper.Helper;
using Prilara.Core.Services;

namespace Prilara.Droid.Controls
{
	public class MessageBox : LinearLayout ,IMessageBox
	{
		TextView titleTextView;
		Button button;
		LinearLayout content;
		Dialog dialog;

		Color defaultColor = Color.ParseColor ("#F22067");
		//标语颜色
		Color contentTextColor=Color.ParseColor("#666666");
		public MessageBox (Context context) :base(context)
		{
			InitView ();
		}

		public MessageBox(Context context,IAttributeSet attrs ):base(context,attrs)
		{
			InitView ();
		}

		void InitView(){
			var inflater = (LayoutInflater)this.Context.GetSystemService (Context.LayoutInflaterService);
			inflater.Inflate (Resource.Layout.MessageBox, this);
			button = this.FindViewById <Button>(Resource.Id.messagebox_button);
			titleTextView = this.FindViewById <TextView>(Resource.Id.messagebox_title);
			content= this.FindViewById <LinearLayout> (Resource.Id.messagebox_content);

			button.Click += button_Click;
		}

		/// <summary>
		/// Forwards the click only when an action is set; the dialog stays open unless that action
		/// calls Close.
		/// </summary>
		void button_Click(object sender, EventArgs e){
			if (buttonClick != null)
				buttonClick ();
		}

		bool hideIndex;//是否去掉下标
		public bool HideIndex {
			get {
				return hideIndex;
			}
			set {
				this.hideIndex = value;
			}
		}

		public void Show(){
			if (dialog == null)
				initDialog ();
			dialog.Show ();
		}

		public void Close(){
			dialog.Dismiss ();
		}

		Action buttonClick;
		public Action ButtonClick {
			get {
				return this.buttonClick;
			}
			set {
				this.buttonClick = value;
			}
		} 

		public string Title{
			get{
				return this.titleTextView.Text;
			}
			set{
				this.titleTextView.Text = value;
			}
		} 

		public string ButtonText{
			get{
				return this.button.Text;
			}
			set{
				this.button.Text = value;
			}
		}



		System.Collections.IEnumerable _content;
		public System.Collections.IEnumerable Content {
			get {
				return this._content;
			}
			set {
				_content = value;
				OnContentChanged ();
			}
		}

		void OnContentChanged ()
		{
			this.content.RemoveAllViews ();
			AddView ();
		}

		/// <summary>
		/// A single item becomes one unnumbered row, and zero items add nothing. Two or more items
		/// become one row each, prefixed with "1、", "2、" and so on unless HideIndex is set.
		/// </summary>
		void AddView(){
			// This same LayoutParams instance, with a 10dp top margin and horizontal centring, is
			// given to every row added below.
			var layoutParams = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
			layoutParams.TopMargin = DroidHelper.dp2px (10);
			layoutParams.Gravity = GravityFlags.CenterHorizontal;
			if (getCount () == 1) {
				var textView = GetTextView ();
				// This loop runs once, since getCount returned 1; it only pulls the single item
				// out of the non-generic enumerable.
				foreach (var i in this.Content) {  
					textView.Text = i.ToString ().Trim();
				}
				textView.LayoutParameters = layoutParams;
				this.content.AddView (textView);
			} else {
				int index = 1;
				foreach (var i in this.Content) {
					var item = GetTextView ();
					item.Text = i.ToString ().Trim();

					if (!hideIndex) {
						var itemView = new LinearLayout (Context);
						itemView.Orientation = Android.Widget.Orientation.Horizontal;

						var textView = GetTextView ();
						textView.Text = index+ "、";
						itemView.AddView (textView);
						itemView.AddView (item);

						itemView.LayoutParameters = layoutParams;
						this.content.AddView (itemView);
					} else {
						
						item.LayoutParameters = layoutParams;
						this.content.AddView (item);
						}
					index++;
				}
			}
		}

		TextView GetTextView(){
			var textView = new TextView (Context);
			textView.SetTextSize (ComplexUnitType.Sp, 13);
			textView.SetTextColor (contentTextColor);
			return textView;
		}

		/// <summary>
		/// Counts by walking the enumerable, so Content is enumerated once here and again in
		/// AddView.
		/// </summary>
		int getCount(){
			int count = 0;
			foreach (var i in Content) {
				count++;
			}
			return count;
		}

		/// <summary>
		/// The window is centred, and its width is DisplayWidth passed through dp2px.
		/// </summary>
		void initDialog(){
			this.dialog = new Dialog (DroidHelper.CurrentTopActivity,Resource.Style.dialog);
			this.dialog.SetContentView (this);
			var window = this.dialog.Window;
			var windowParams = window.Attributes;
			windowParams.Width = DroidHelper.dp2px (DroidHelper.DisplayWidth());
			windowParams.Gravity = GravityFlags.Center;
			window.Attributes = windowParams;
		}
	}
}
