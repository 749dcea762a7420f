/*
 * Builds a tab view from the include_tabview layout, showing an icon-font glyph, a title and a
 * count badge. The attribute constructor reads the Tab_Attrs values into fields before InitView
 * copies them onto the child views, so that order must hold. NotifyNum shows or hides the badge,
 * and IconColor parses a colour string for the icon. Tapped attaches a click handler that runs the
 * bound command.
 */
using System;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Fragging.Base;


namespace Prilara.Droid.Controls
{
	public class Tab : LinearLayout
	{
		private TextView IconTextView;
		private TextView TitleTextView;
		private TextView MsgTextView;

		private ColorStateList _IconColor;
		private string _Icon;
		private string _Title;
		private int _IconSize;
		private int _TitleSize;

		public bool IsChecked;
		private int notifyNum;
		private string iconColor;
		private ICommand _Tapped;
		private bool _tabOverloaded;
		/// <summary>
		/// A tab reports -1 until Index is set.
		/// </summary>
		private int index = -1;

		public Tab(Context context) : base(context)
		{
			initDefaultAttrs(context);
			InitView(context, null);
		}

		public Tab(Context context, IAttributeSet attr) : base(context, attr)
		{
			initDefaultAttrs(context);
			initCustomAttrs(context, attr);
			InitView(context, attr);
		}


		/// <summary>
		/// The icon text view uses iconfont/iconfont.ttf from the assets, so the icon string is
		/// drawn as a glyph of that font. The title colour is fixed at #666666, and a size of 0 is
		/// applied when no size attribute was given.
		/// </summary>
		public void InitView(Context context, IAttributeSet attr)
		{
			this.Clickable = true;
			View view = (View)Android.Views.LayoutInflater.From(context).Inflate(Resource.Layout.include_tabview, this, true);
			View.Inflate(context, Resource.Layout.include_tabview, this);
			IconTextView = view.FindViewById<TextView>(Resource.Id.icon); ;
			TitleTextView = view.FindViewById<TextView>(Resource.Id.title); ;
			MsgTextView = (MvxCircleLabel)view.FindViewById<TextView>(Resource.Id.notifylabel); ;

			IconTextView.Text = _Icon;
			if (_IconColor != null)
				IconTextView.SetTextColor(_IconColor);
			IconTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, _IconSize);
			TitleTextView.Text = _Title;
			TitleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, _TitleSize);
			TitleTextView.SetTextColor(Android.Graphics.Color.ParseColor("#666666"));
			Android.Graphics.Typeface typeFace = Android.Graphics.Typeface.CreateFromAsset(context.Assets, "iconfont/iconfont.ttf");
			IconTextView.Typeface = typeFace;
		}

		void initDefaultAttrs(Context context)
		{

		}

		/// <summary>
		/// Visits only the attributes actually set in XML, then recycles the TypedArray so it is
		/// returned for reuse.
		/// </summary>
		void initCustomAttrs(Context context, IAttributeSet attr)
		{
			Android.Content.Res.TypedArray typedArray = context.ObtainStyledAttributes(attr, Resource.Styleable.Tab_Attrs);
			int N = typedArray.IndexCount;
			for (int i = 0; i < N; i++)
			{
				initCustomAttr(typedArray.GetIndex(i), typedArray);
			}
			typedArray.Recycle();
		}

		/// <summary>
		/// Each match overwrites its field; the size lookups fall back to the field's current
		/// value.
		/// </summary>
		void initCustomAttr(int attr, Android.Content.Res.TypedArray typedArray)
		{
			if (attr == Resource.Styleable.Tab_Attrs_icon)
				_Icon = typedArray.GetString(attr);

			if (attr == Resource.Styleable.Tab_Attrs_title)
				_Title = typedArray.GetString(attr);

			if (attr == Resource.Styleable.Tab_Attrs_icon_size)
				_IconSize = typedArray.GetInteger(attr, _IconSize);

			if (attr == Resource.Styleable.Tab_Attrs_title_size)
				_TitleSize = typedArray.GetInteger(attr, _TitleSize);

			if (attr == Resource.Styleable.Tab_Attrs_icon_color)
				_IconColor = typedArray.GetColorStateList(attr);
		}

		public int NotifyNum
		{
			get
			{
				return notifyNum;
			}

			set
			{
				notifyNum = value;
				OnNotifyChanged();
			}
		}

		/// <summary>
		/// A count of zero or less hides the badge; its text is updated either way.
		/// </summary>
		private void OnNotifyChanged()
		{
			if (NotifyNum <= 0)
			{
				MsgTextView.Visibility = ViewStates.Gone;
			}
			else
			{
				MsgTextView.Visibility = ViewStates.Visible;
			}
			MsgTextView.Text = NotifyNum.ToString();
		}

		/// <summary>
		/// The setter only stores the value; SetIconFont changes the displayed glyph.
		/// </summary>
		public string Icon
		{
			get
			{
				return _Icon;
			}

			set
			{
				_Icon = value;
			}
		}

		public string IconColor
		{
			get
			{
				return iconColor;
			}

			set
			{
				iconColor = value;
				OnColorChanged();
			}
		}

		/// <summary>
		/// Color.ParseColor takes strings such as #RRGGBB; the result only changes the icon's text
		/// colour.
		/// </summary>
		private void OnColorChanged()
		{
			var color = Android.Graphics.Color.ParseColor(IconColor);
			SetIconColor(color);
		}

		/// <summary>
		/// A non-null command wires the click handler. The handler checks Tapped on each click, so
		/// clearing it later just makes clicks do nothing.
		/// </summary>
		public ICommand Tapped
		{
			get
			{
				return _Tapped;
			}
			set
			{
				_Tapped = value;
				if (_Tapped != null)
				{
					EnsureCommandOverloaded();
				}
			}
		}

		/// <summary>
		/// The flag keeps Click subscribed only once, however often Tapped is reassigned.
		/// </summary>
		void EnsureCommandOverloaded()
		{
			if (_tabOverloaded)
				return;

			_tabOverloaded = true;
			this.Click += tab_Click;
		}

		void tab_Click(object sender, EventArgs e)
		{
			if (Tapped != null)
			{
				if (Tapped.CanExecute(null))
				{
					Tapped.Execute(null);
				}
			}
		}

		public void SetIconFont(string icon)
		{
			IconTextView.Text = icon;
		}

		public void SetIconSize(int sp)
		{
			_IconSize = sp;
			IconTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, sp);
		}

		public void SetIconColor(Android.Graphics.Color color)
		{
			IconTextView.SetTextColor(color);
		}

		public void SetTitle(string title)
		{
			TitleTextView.Text = _Title = title;
		}

		public void SetTitleSize(int sp)
		{
			_TitleSize = sp;
			TitleTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, sp);
		}

		public void SetTitleColor(Android.Graphics.Color color)
		{
			TitleTextView.SetTextColor(color);
		}

		public int Index
		{
			get
			{
				return index;
			}

			set
			{
				index = value;
			}
		}

	}
}
