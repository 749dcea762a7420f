// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: a view group holds its children in order; nothing is laid out.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	/// <summary>
	/// Keeps its children in a list, in order; adding or removing a child here asks for no layout
	/// pass or redraw, unlike Android, which requests a layout and invalidates on each change.
	/// </summary>
	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View, IViewParent {

		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context)
			: base (context)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs)
			: base (context, attrs)
		{
		}

		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (context, attrs, defStyleAttr)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int ChildCount {
			get { return children.Count; }
		}

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public int IndexOfChild (View child)
		{
			return children.IndexOf (child);
		}

		// Nothing is drawn, so there is nothing to clip.
		public virtual void SetClipChildren (bool clipChildren)
		{
		}

		public virtual void AddView (View child)
		{
			AddView (child, -1);
		}

		public virtual void AddView (View child, int index)
		{
			AddView (child, index, child.LayoutParameters ?? new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent));
		}

		public virtual void AddView (View child, int width, int height)
		{
			AddView (child, -1, new LayoutParams (width, height));
		}

		public virtual void AddView (View child, LayoutParams @params)
		{
			AddView (child, -1, @params);
		}

		// A view has one parent, as on the device.
		public virtual void AddView (View child, int index, LayoutParams @params)
		{
			// A null child throws ArgumentNullException in this stub, where Android throws
			// IllegalArgumentException.
			if (child == null)
				throw new ArgumentNullException ("child");
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call RemoveView() on the child's parent first.");
			child.LayoutParameters = @params;
			child.Parent = this;
			// An index past the end appends the child in this stub, unlike Android, which throws
			// IndexOutOfBoundsException.
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
		}

		protected bool AddViewInLayout (View child, int index, LayoutParams @params, bool preventRequestLayout)
		{
			AddView (child, index, @params);
			return true;
		}

		protected void RemoveAllViewsInLayout ()
		{
			RemoveAllViews ();
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveViewAt (int index)
		{
			RemoveView (GetChildAt (index));
		}

		public virtual void RemoveAllViews ()
		{
			foreach (View child in children)
				child.Parent = null;
			children.Clear ();
		}

		internal override View Find (Predicate<View> match)
		{
			if (match (this))
				return this;
			foreach (View child in children) {
				View found = child.Find (match);
				if (found != null)
					return found;
			}
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {

			public const int FillParent = -1;
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public LayoutParams (LayoutParams source)
			{
				Width = source.Width;
				Height = source.Height;
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams {

			public MarginLayoutParams (int width, int height)
				: base (width, height)
			{
			}

			public MarginLayoutParams (LayoutParams source)
				: base (source)
			{
				var margins = source as MarginLayoutParams;
				if (margins != null)
					SetMargins (margins.LeftMargin, margins.TopMargin, margins.RightMargin, margins.BottomMargin);
			}

			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public int LeftMargin { get; set; }

			public int TopMargin { get; set; }

			public int RightMargin { get; set; }

			public int BottomMargin { get; set; }

			public void SetMargins (int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}
}
