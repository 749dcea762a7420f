// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: a view keeps what is set on it; nothing is laid out or drawn, so sizes stay as measured or set.
// FindViewById makes a view that no one has made yet (there are no layout files): see LookUp.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {

		public const int NoId = -1;

		// Views looked up under a view that can hold no children are kept here.
		List<View> lookedUp;
		Context context;
		IOnClickListener onClickListener;
		IOnTouchListener onTouchListener;
		Drawable background;

		public View (Context context)
		{
			this.context = context;
			Id = NoId;
			Enabled = true;
		}

		public View (Context context, IAttributeSet attrs)
			: this (context)
		{
		}

		public View (Context context, IAttributeSet attrs, int defStyleAttr)
			: this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			Id = NoId;
			Enabled = true;
		}

		// A view made through the glue's handle constructor was given no context: it answers with the application's.
		public Context Context {
			get { return context ?? Android.App.Application.Context; }
		}

		public virtual int Id { get; set; }

		public Android.Content.Res.Resources Resources {
			get { return Context.Resources; }
		}

		public virtual Java.Lang.Object Tag { get; set; }

		public virtual ViewStates Visibility { get; set; }

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

		public IViewParent Parent { get; internal set; }

		public View RootView {
			get {
				View root = this;
				while (root.Parent is View)
					root = (View) root.Parent;
				return root;
			}
		}

		public virtual bool Clickable { get; set; }

		public virtual bool Enabled { get; set; }

		public virtual bool Focusable { get; set; }

		public virtual float Alpha { get; set; }

		public virtual bool DrawingCacheEnabled { get; set; }

		public bool HorizontalScrollBarEnabled { get; set; }

		// No window exists, so there is no token to hand to the input method.
		public Android.OS.IBinder WindowToken {
			get { return null; }
		}

		public int Left { get; private set; }

		public int Top { get; private set; }

		public int Right { get; private set; }

		public int Bottom { get; private set; }

		public int Width {
			get { return Right - Left; }
		}

		public int Height {
			get { return Bottom - Top; }
		}

		// The visual place in the parent: the layout place (nothing is translated here).
		public float GetX ()
		{
			return Left;
		}

		public float GetY ()
		{
			return Top;
		}

		public int MeasuredWidth { get; private set; }

		public int MeasuredHeight { get; private set; }

		public int PaddingLeft { get; private set; }

		public int PaddingTop { get; private set; }

		public int PaddingRight { get; private set; }

		public int PaddingBottom { get; private set; }

		public int ScrollX { get; set; }

		public int ScrollY { get; set; }

		public virtual Drawable Background {
			get { return background; }
			set { background = value; }
		}

		// Stand-in addition: the layout a LayoutInflater made this view for (there are no layout files), 0 for others.
		public int LayoutResourceId { get; internal set; }

		public int MinimumWidth { get; private set; }

		public int MinimumHeight { get; private set; }

		public Android.Views.Animations.Animation Animation { get; private set; }

		public event EventHandler Click;

		public void SetOnClickListener (IOnClickListener l)
		{
			onClickListener = l;
			Clickable = true;
		}

		public void SetOnTouchListener (IOnTouchListener l)
		{
			onTouchListener = l;
		}

		// Runs what a click runs: the Click handlers, then the click listener.
		public virtual bool PerformClick ()
		{
			bool handled = false;
			EventHandler handler = Click;
			if (handler != null) {
				handler (this, EventArgs.Empty);
				handled = true;
			}
			if (onClickListener != null) {
				onClickListener.OnClick (this);
				handled = true;
			}
			return handled;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Enabled && onTouchListener != null && onTouchListener.OnTouch (this, e))
				return true;
			return OnTouchEvent (e);
		}

		// A clickable view clicks when the touch that went down on it comes up.
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			if (!Clickable && Click == null)
				return false;
			if (Enabled && e != null && e.Action == MotionEventActions.Up)
				PerformClick ();
			return true;
		}

		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			return false;
		}

		public virtual void SetBackgroundColor (Color color)
		{
			Background = new ColorDrawable (color);
		}

		// The app's drawables are not in the build: a background from a resource is no background.
		public virtual void SetBackgroundResource (int resid)
		{
			Background = null;
		}

		public void SetBackgroundDrawable (Drawable background)
		{
			Background = background;
		}

		public virtual void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public void SetMinimumWidth (int minWidth)
		{
			MinimumWidth = minWidth;
		}

		public void SetMinimumHeight (int minHeight)
		{
			MinimumHeight = minHeight;
		}

		public virtual void Invalidate ()
		{
		}

		public virtual void RequestLayout ()
		{
		}

		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (MinimumWidth, widthMeasureSpec), GetDefaultSize (MinimumHeight, heightMeasureSpec));
		}

		public static int GetDefaultSize (int size, int measureSpec)
		{
			return MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		public void Layout (int l, int t, int r, int b)
		{
			int oldWidth = Width, oldHeight = Height;
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l;
			Top = t;
			Right = r;
			Bottom = b;
			if (Width != oldWidth || Height != oldHeight)
				OnSizeChanged (Width, Height, oldWidth, oldHeight);
			OnLayout (changed, l, t, r, b);
		}

		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh)
		{
		}

		protected virtual void OnScrollChanged (int l, int t, int oldl, int oldt)
		{
		}

		public virtual void Draw (Canvas canvas)
		{
			OnDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas)
		{
		}

		public void StartAnimation (Android.Views.Animations.Animation animation)
		{
			Animation = animation;
			if (animation != null)
				animation.Start ();
		}

		public void ClearAnimation ()
		{
			if (Animation != null)
				Animation.Cancel ();
			Animation = null;
		}

		// Nothing is placed on a screen: a view's place is its layout position.
		public void GetLocationOnScreen (int[] location)
		{
			int x = 0, y = 0;
			for (View v = this; v != null; v = v.Parent as View) {
				x += v.Left - v.ScrollX;
				y += v.Top - v.ScrollY;
			}
			location [0] = x;
			location [1] = y;
		}

		public bool Post (Action action)
		{
			action ();
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			return new Android.OS.Handler ().PostDelayed (action, delayMillis);
		}

		public static View Inflate (Context context, int resource, ViewGroup root)
		{
			return LayoutInflater.From (context).Inflate (resource, root);
		}

		public View FindViewWithTag (Java.Lang.Object tag)
		{
			return Find (v => v.Tag != null && v.Tag.Equals (tag));
		}

		public View FindViewById (int id)
		{
			return FindViewById<View> (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return LookUp<T> (this, this as ViewGroup, id, Context);
		}

		internal virtual View Find (Predicate<View> match)
		{
			if (match (this))
				return this;
			if (lookedUp != null) {
				foreach (View child in lookedUp) {
					View found = child.Find (match);
					if (found != null)
						return found;
				}
			}
			return null;
		}

		// Finds the view with the id under `root`; when there is none yet, makes one of the type asked for, gives it the id
		// and adds it to `holder` (kept by `root` itself when it can hold no children), so later lookups find the same view.
		// A view found there of another type is replaced by one of the type asked for.
		internal static T LookUp<T> (View root, ViewGroup holder, int id, Context context) where T : View
		{
			View found = root.Find (v => v.Id == id);
			if (found is T)
				return (T) found;
			var made = (T) Make (typeof (T), context);
			made.Id = id;
			var parent = found == null ? null : found.Parent as ViewGroup;
			if (parent != null) {
				int index = parent.IndexOfChild (found);
				parent.RemoveView (found);
				parent.AddView (made, index);
			} else if (holder != null) {
				holder.AddView (made);
			} else {
				if (root.lookedUp == null)
					root.lookedUp = new List<View> ();
				root.lookedUp.Add (made);
				made.Parent = null;
			}
			return made;
		}

		// Makes a view of the type as a layout file would: with the (Context, IAttributeSet) constructor, or else (Context).
		internal static View Make (Type type, Context context)
		{
			if (type.IsAbstract) {
				if (type.IsAssignableFrom (typeof (Android.Widget.FrameLayout)))
					type = typeof (Android.Widget.FrameLayout);
				else if (type.IsAssignableFrom (typeof (Android.Widget.ListView)))
					type = typeof (Android.Widget.ListView);
				else
					throw new InvalidOperationException ("No view can be made as " + type.FullName);
			}
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			try {
				ConstructorInfo ctor = type.GetConstructor (flags, null, new [] { typeof (Context), typeof (IAttributeSet) }, null);
				if (ctor != null)
					return (View) ctor.Invoke (new object [] { context, null });
				ctor = type.GetConstructor (flags, null, new [] { typeof (Context) }, null);
				if (ctor != null)
					return (View) ctor.Invoke (new object [] { context });
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
			throw new InvalidOperationException (type.FullName + " has no (Context, IAttributeSet) or (Context) constructor");
		}

		[Register ("android/view/View$OnClickListener", "", "")]
		public interface IOnClickListener : IJavaObject {
			void OnClick (View v);
		}

		[Register ("android/view/View$OnTouchListener", "", "")]
		public interface IOnTouchListener : IJavaObject {
			bool OnTouch (View v, MotionEvent e);
		}

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public class MeasureSpec : Java.Lang.Object {

			const int ModeShift = 30;
			const int ModeMask = 3 << ModeShift;

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode)
			{
				return (size & ~ModeMask) | ((int) mode & ModeMask);
			}

			public static MeasureSpecMode GetMode (int measureSpec)
			{
				return (MeasureSpecMode) (measureSpec & ModeMask);
			}

			public static int GetSize (int measureSpec)
			{
				return measureSpec & ~ModeMask;
			}
		}
	}
}
