// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;

namespace Android.Widget {

	// Keeps its content and whether it is showing; Dismiss raises DismissEvent. Nothing is drawn.
	[Register ("android/widget/PopupWindow", DoNotGenerateAcw = true)]
	public class PopupWindow : Java.Lang.Object {

		public PopupWindow (View contentView, int width, int height)
		{
			ContentView = contentView;
			Width = width;
			Height = height;
		}

		public View ContentView { get; set; }

		public int Width { get; set; }

		public int Height { get; set; }

		public bool Focusable { get; set; }

		public bool OutsideTouchable { get; set; }

		public bool IsShowing { get; private set; }

		public Drawable Background { get; private set; }

		public event EventHandler DismissEvent;

		public void SetBackgroundDrawable (Drawable background)
		{
			Background = background;
		}

		public virtual void ShowAsDropDown (View anchor)
		{
			IsShowing = true;
		}

		public void Update ()
		{
		}

		public virtual void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			var handler = DismissEvent;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}
	}
}
