/*
 * A header view that shows the selected item's text and a glyph and, when tapped, opens a popup
 * with one tappable TextView per ItemsSource item. Assigning ItemsSource rebuilds the popup rows.
 * Tapping a row walks ItemsSource to the same index, sets SelectedItem and dismisses the popup,
 * and the dismissal restores DefaultArrow. Setting SelectedItem, from code, from a row or from the
 * nested MvvmCross target binding, writes the header text and raises SelectedItemChanged, which
 * the binding reports back to its source. With at most one item a tap only toggles the glyph, and
 * only while IconState is empty; the DropDownListClick command runs on every tap.
 */
using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore.UI;
using Cirrious.MvvmCross.Binding.Droid.Target;
using Cirrious.MvvmCross.Binding;
using Prilara.Droid.Helper;

namespace Prilara.Droid.Controls
{
    public class DropDownList : RelativeLayout
    {
        LinearLayout DropDownContent;
        PopupWindow popupWindow;
        TextView HomeTv;
        XTextView ArrowTv;

        /// <summary>
        /// DefaultColor is for rows that are not highlighted. ThemeColor is for the highlighted row
        /// and is also compared against the header's colour in SetSelectedItemColor.
        /// </summary>
        Color DefaultColor = Color.ParseColor("#666666");
        Color ThemeColor = Color.ParseColor("#F22067");

        /// <summary>
        /// Glyph strings shown in ArrowTv while the list is closed and while it is open. The
        /// NormalArrow and SelectedArrow XML attributes can replace them.
        /// </summary>
        string DefaultArrow = "\ue664";
        string SelectArrow = "\ue665";


        public DropDownList(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            // Only the attributes actually set in XML appear among the IndexCount indices, so any
            // arrow that is not set keeps its field default.
            TypedArray array = Context.ObtainStyledAttributes(attrs, Resource.Styleable.DropDownList_Attrs);

            int n = array.IndexCount; 
            for (int i = 0; i < n; i++)
            {
                int attr = array.GetIndex(i);
                initCustomAttr(attr, array);
            }

            // The TypedArray is recycled once it has been read. Reading happens before InitView so
            // that ArrowTv.Text starts from an arrow set in XML.
            array.Recycle();

            InitView();
        }

        void initCustomAttr(int attr, TypedArray typedArray)
        { 
            // Any attribute other than the two arrow attributes is ignored.
            if (attr == Resource.Styleable.DropDownList_Attrs_NormalArrow)
            {
                DefaultArrow = typedArray.GetString(Resource.Styleable.DropDownList_Attrs_NormalArrow);
            }
            else if (attr == Resource.Styleable.DropDownList_Attrs_SelectedArrow)
            {
                SelectArrow = typedArray.GetString(Resource.Styleable.DropDownList_Attrs_SelectedArrow);
            }
        }

        /// <summary>
        /// Instances created in code skip attribute reading and keep the built-in glyph strings.
        /// </summary>
        public DropDownList(Context context)
            : base(context)
        {
            InitView();
        }

        private void InitView()
        {
            LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            // Inflating with this as the root attaches the header layout to this RelativeLayout
            // and returns this, so the FindViewById calls below search the header.
            var rootView = inflater.Inflate(Resource.Layout.dropdownlist, this);
            // The row container is inflated detached, with a null root, because it becomes the
            // PopupWindow's content instead of a child of this view.
            DropDownContent = (LinearLayout)inflater.Inflate(Resource.Layout.dropdowncontent, null);
            HomeTv = rootView.FindViewById<TextView>(Resource.Id.dropdownhometv);
            Click += DropDownList_Click;
            ArrowTv = rootView.FindViewById<XTextView>(Resource.Id.dropdownicontv);
            ArrowTv.Text = DefaultArrow;

            // Needs DropDownContent to exist already, so it runs after the inflations above.
            initPopWindow();
        }

        void DropDownList_Click(object sender, EventArgs e)
        {
            // GetCount enumerates ItemsSource on each call. With two items it returns 2, so the
            // rows are recoloured to show the current selection and then the popup opens.
            if (GetCount() > 1)
            {
                SetSelectedItemColor();

                showPop();
                ArrowTv.Text = SelectArrow;
            }
            else if ( GetCount() <= 1 && string.IsNullOrEmpty(iconState))
            {
                // With zero or one item there is no popup. The glyph flips between the two strings
                // on each tap, but only while IconState is empty, because a set IconState controls
                // the glyph.
                if (ArrowTv.Text == SelectArrow)
                {
                    ArrowTv.Text = DefaultArrow;
                }
                else
                {
                    ArrowTv.Text = SelectArrow;
                }
            }

            // Runs after the local handling on every tap, whatever the item count, with a null
            // parameter.
            if (DropDownListClick != null && DropDownListClick.CanExecute(null))
            {
                DropDownListClick.Execute(null);
            }

        }

        /// <summary>
        /// An item is highlighted only if it matches SelectedItem and the header is in theme
        /// colour; nothing is highlighted while SelectedItem is null.
        /// </summary>
        void SetSelectedItemColor()
        {
            if (DropDownContent != null && DropDownContent.ChildCount > 0)
            {
                for (int i = 0; i < DropDownContent.ChildCount; i++)
                {
                    var tv = (TextView)DropDownContent.GetChildAt(i);
                    // Rows are matched by text against SelectedItem.ToString(), so if several
                    // items have the same text, all of them are highlighted.
                    var colors = HomeTv.TextColors;
                    if (SelectedItem != null && tv.Text == SelectedItem.ToString() && colors.DefaultColor == ThemeColor)
                    {
                        tv.SetTextColor(ThemeColor);
                    }
                    else
                    {
                        tv.SetTextColor(DefaultColor);
                    }
                }
            }
        }

        #region SelectedItemChanged

        /// <summary>
        /// Raised by OnSelectedItemChanged only when the new SelectedItem is non-null.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        #endregion
         
        #region 绑定选择值

        object _selectedItem;

        public object SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Assigning null clears the field but leaves the header text as it is and raises
                // no event; see OnSelectedItemChanged.
                _selectedItem = value;
                OnSelectedItemChanged();
            }
        }

        /// <summary>
        /// MvvmCross target binding for SelectedItem. Source values go into the view through
        /// SetValueImpl, and view-side changes go out through FireValueChanged. The default mode is
        /// TwoWay.
        /// </summary>
        public class DropDownListSelectedItemTargetBinding : MvxAndroidTargetBinding
        {
            public DropDownListSelectedItemTargetBinding(DropDownList target) : base(target)
            {
                // Subscribes at construction. Dispose unsubscribes, so a disposed binding stops
                // receiving the view's events.
                target.SelectedItemChanged += OnSelectedItemChanged;
            }

            void OnSelectedItemChanged(object sender, EventArgs e)
            {
                var view = Target as DropDownList;
                if (view != null)
                {
                    // Reports the view's current SelectedItem to the bound source; the event
                    // arguments carry nothing.
                    FireValueChanged(view.SelectedItem);
                }
            }

            protected override void SetValueImpl(object target, object value)
            {
                var view = Target as DropDownList;
                if (view != null)
                {
                    view.SelectedItem = value;
                }
            }

            public override Type TargetType
            {
                // Declared as object so that items of any type can be bound.
                get { return typeof(object); }
            }

            public override MvxBindingMode DefaultMode
            {
                get
                {
                    return MvxBindingMode.TwoWay;
                }
            }

            protected override void Dispose(bool isDisposing)
            {
                if (isDisposing)
                {
                    var view = Target as DropDownList;
                    if (view != null)
                    {
                        view.SelectedItemChanged -= OnSelectedItemChanged;
                    }
                }
                base.Dispose(isDisposing);
            }
        }

        #endregion

        #region TextColor绑定设置

        MvxColor textColor;

        public MvxColor TextColor
        {
            get
            {
                return textColor;
            }
            set
            {
                // Colours both the header text and the glyph. A null MvxColor is stored but
                // changes nothing on screen.
                textColor = value;
                OnTextColorChanged();
            }
        }

        #endregion

        #region IconState图标设置

        /// <summary>
        /// When non-empty, sets the glyph from outside: "DESC" selects one fixed literal and any
        /// other value selects the other. The literals equal the initial DefaultArrow and
        /// SelectArrow values rather than reading those fields.
        /// </summary>
        string iconState;
        public string IconState
        {
            get
            {
                return iconState;
            }
            set
            {
                iconState = value;
                OnIconStateChanged();
            }
        }


        void OnIconStateChanged()
        {
            // Clearing IconState leaves the current glyph unchanged and lets taps toggle it again
            // when there are zero or one items.
            if (string.IsNullOrEmpty(iconState))
                return;

            if (iconState == "DESC")
            {
                ArrowTv.Text = "\ue664";
            }
            else
            {
                ArrowTv.Text = "\ue665";
            }
        }

        #endregion

        void OnTextColorChanged()
        {
            if (TextColor != null)
            {
                // Only R, G and B are used, so Color.Rgb produces an opaque colour whatever alpha
                // TextColor has.
                ArrowTv.SetTextColor(Android.Graphics.Color.Rgb(TextColor.R, TextColor.G, TextColor.B));
                HomeTv.SetTextColor(Android.Graphics.Color.Rgb(TextColor.R, TextColor.G, TextColor.B)); 
            }
        }

        void OnSelectedItemChanged()
        {
            // A null selection is ignored entirely: the header keeps its old text and no event is
            // raised.
            if (SelectedItem != null)
            {
                HomeTv.Text = SelectedItem.ToString();

                if (SelectedItemChanged != null)
                {
                    SelectedItemChanged(this, new EventArgs());
                }
            }
        }

        #region ItemsSource

        IEnumerable _itemsSource;

        public IEnumerable ItemsSource
        {
            get
            {
                return _itemsSource;
            }
            set
            {
                _itemsSource = value;
                // Rows are rebuilt only when the property is reassigned. Changes inside the same
                // collection are not observed.
                OnItemsChanged();
            }
        }

        #region 面板点击命令

        public ICommand DropDownListClick { get; set; }

        #endregion

        /// <summary>
        /// Counts by full enumeration because IEnumerable has no Count. A null source gives 0.
        /// </summary>
        private int GetCount()
        {
            int a = 0;
            if (_itemsSource == null)
            {
                return 0;
            }

            foreach (var item in _itemsSource)
            {
                a++;
            }

            return a;
        }
        #endregion

        void OnItemsChanged()
        {
            // A null ItemsSource keeps the rows that already exist.
            if (_itemsSource != null)
            {
                DropDownContent.RemoveAllViews();
                foreach (var item in _itemsSource)
                {
                    // Each row's text is item.ToString(), which is also the value
                    // SetSelectedItemColor matches against.
                    DropDownContent.AddView(CreateTab(item.ToString()));
                }
            }

        }

        TextView CreateTab(string text)
        {
            TextView tv = new TextView(Context);
            tv.Text = text;
            tv.SetTextSize(ComplexUnitType.Sp, 14);
            tv.SetTextColor(DefaultColor);
            tv.SetBackgroundColor(Android.Graphics.Color.White);

            // The width is a third of DisplayWidth(false) converted by dp2px, and the height is 40
            // dp converted the same way.
            LinearLayout.LayoutParams lLayoutParams
                = new LinearLayout.LayoutParams(Helper.Helper.dp2px(Helper.Helper.DisplayWidth(false) / 3f), Helper.Helper.dp2px(40));

            lLayoutParams.Weight = 1;
            lLayoutParams.TopMargin = Helper.Helper.dp2px(1);
            tv.Gravity = GravityFlags.Center;
            tv.LayoutParameters = lLayoutParams;
            // Replaces the plain white background set above with the tabselector drawable.
            tv.SetBackgroundResource(Resource.Drawable.tabselector);
            tv.Clickable = true;
            // Taps are resolved to an index by the row's position in DropDownContent, not by this
            // Tag.
            tv.Tag = text;
            tv.Click += tv_Click;
            return tv;
        }

        /// <summary>
        /// Compares views by identity. A view that is not in the container maps to 0, the first
        /// item.
        /// </summary>
        private int GetIndexOfTab(TextView tv)
        {
            for (int i = 0; i < DropDownContent.ChildCount; i++)
            {
                var textView = (TextView)DropDownContent.GetChildAt(i);

                if (textView == tv)
                {
                    return i;
                }
            }

            return 0;
        }

        void tv_Click(object sender, EventArgs e)
        {
            TextView tv = (TextView)sender;
            int index = GetIndexOfTab(tv);
            var temp = 0;
            // Walks ItemsSource to the row's position. This matches because OnItemsChanged added
            // one row per item in enumeration order.
            foreach (var item in this.ItemsSource)
            {
                if (temp == index)
                {
                    // The setter updates the header and raises SelectedItemChanged before the
                    // popup closes.
                    this.SelectedItem = item;
                    break;
                }

                temp++;
            }

            // Dismissing triggers popupWindow_DismissEvent, which puts DefaultArrow back.
            popupWindow.Dismiss();
        }

        private void initPopWindow()
        {
            popupWindow = new PopupWindow(DropDownContent, LinearLayout.LayoutParams.WrapContent
                , LinearLayout.LayoutParams.WrapContent);
            // Giving the popup a background drawable lets touches outside it dismiss it once
            // OutsideTouchable is set.
            popupWindow.SetBackgroundDrawable(new BitmapDrawable());
            popupWindow.DismissEvent += popupWindow_DismissEvent;
        }

        void popupWindow_DismissEvent(object sender, EventArgs e)
        {
            // Runs on every dismissal, whether from a row tap or an outside touch.
            ArrowTv.Text = DefaultArrow;
        }

        public void showPop()
        {
            // The popup is anchored below this view. Focusable and OutsideTouchable are set after
            // it is shown, so Update() is needed to apply them to the window already on screen.
            popupWindow.ShowAsDropDown(this);
            popupWindow.Focusable = true;
            popupWindow.OutsideTouchable = true;
            popupWindow.Update();
        }
    }



}
