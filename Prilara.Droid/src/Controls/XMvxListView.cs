/*
 * Extends MvxListView with a bindable LoadMoreComplated command property; nothing in this class
 * invokes it, so its effect depends entirely on whatever binds or reads it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Cirrious.MvvmCross.Binding.Droid.Views;
using System.Windows.Input;

namespace Prilara.Droid.Controls
{
	public class XMvxListView : MvxListView
	{
		public XMvxListView(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}

		public XMvxListView(Context context, IAttributeSet attrs, IMvxAdapter adapter)
			: base(context, attrs, adapter)
		{
		}

		public ICommand LoadMoreComplated
		{
			get;
			set;
		}
	}
}
