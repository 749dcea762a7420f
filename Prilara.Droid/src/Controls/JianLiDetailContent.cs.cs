/*
 * Vertical list of plain text rows: assigning ItemsSource removes every child view and adds one
 * full-width TextView of grey 14sp text per string, in list order.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using DroidHelper = Prilara.Droid.Helper.Helper;

namespace Prilara.Droid.Controls
{
	public class JianLiDetailContent :LinearLayout
	{
		public JianLiDetailContent(Context context):base(context){
			InitView ();
		}

		public JianLiDetailContent(Context context,IAttributeSet attrs):base(context,attrs){
			InitView ();
		}

		void InitView(){
			this.Orientation = Orientation.Vertical;
			this.LayoutParameters = new ViewGroup.LayoutParams (
				LayoutParams.MatchParent, LayoutParams.MatchParent);
		}

		List<string> _itemsSource;
		public List<string> ItemsSource {
			get {
				return _itemsSource;
			}
			set {
				this._itemsSource = value;
				OnItemsSourceChanged ();
			}
		}

		/// <summary>
		/// A null list leaves the layout empty. Reassigning the same list instance still rebuilds
		/// the rows, but edits made to the list afterwards are not shown until ItemsSource is set
		/// again.
		/// </summary>
		void OnItemsSourceChanged(){
			this.RemoveAllViews ();
			if (_itemsSource != null) {
				for (int i = 0; i < _itemsSource.Count; i++) {
					var item = this.GetItem (i, _itemsSource [i]);
					this.AddView (item);
				}
			}
		}

		TextView GetItem(int index,string text){
			var layoutParams = new LayoutParams (LayoutParams.MatchParent, LayoutParams.WrapContent);
			// The first row gets a 10dp top margin and each later row 15dp, so three items get
			// margins of 10, 15 and 15.
			if(index==0)
			layoutParams.TopMargin = DroidHelper.dp2px (10);
			else
				layoutParams.TopMargin = DroidHelper.dp2px (15);
			var textView = new TextView (Context);
			textView.Text = text;
			textView.SetTextColor (Color.ParseColor ("#666666"));
			textView.SetTextSize (Android.Util.ComplexUnitType.Sp,14);
			textView.LayoutParameters = layoutParams;
			return textView;
		}
	}
}
