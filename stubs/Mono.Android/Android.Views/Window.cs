// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: the window keeps its features, its feature layouts and its content. Its decor view holds one content
// view (id Android.Resource.Id.Content); a view looked up by id and not there yet is made and put into the content view.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Widget;

namespace Android.Views {

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object {

		readonly List<WindowFeatures> features = new List<WindowFeatures> ();
		readonly Dictionary<WindowFeatures, int> featureValues = new Dictionary<WindowFeatures, int> ();
		FrameLayout decor;
		FrameLayout content;
		LayoutInflater layoutInflater;

		public Window (Context context)
		{
			Context = context;
			Attributes = new WindowManagerLayoutParams ();
		}

		public Context Context { get; private set; }

		public WindowManagerLayoutParams Attributes { get; set; }

		public LayoutInflater LayoutInflater {
			get { return layoutInflater ?? (layoutInflater = new LayoutInflater (Context)); }
		}

		public View DecorView {
			get {
				if (decor == null) {
					decor = new FrameLayout (Context);
					content = new FrameLayout (Context) { Id = Android.Resource.Id.Content };
					decor.AddView (content);
				}
				return decor;
			}
		}

		FrameLayout ContentParent {
			get {
				var unused = DecorView;
				return content;
			}
		}

		// Stand-in addition: the layout id last given to SetContentView(int), 0 when none.
		public int ContentLayoutId { get; private set; }

		public Drawable BackgroundDrawable { get; private set; }

		public bool RequestFeature (WindowFeatures featureId)
		{
			if (!features.Contains (featureId))
				features.Add (featureId);
			return true;
		}

		// A custom title's layout is read from its file when the app ships one (see LayoutFiles).
		public void SetFeatureInt (WindowFeatures featureId, int value)
		{
			featureValues [featureId] = value;
			var title = featureId == WindowFeatures.CustomTitle ? LayoutFiles.Build (value, Context) : null;
			if (title != null)
				((FrameLayout) DecorView).AddView (title);
		}

		// The layout id is kept; the views of the layout are read from its file when the app ships one, else made as
		// they are looked up.
		public void SetContentView (int layoutResID)
		{
			ContentParent.RemoveAllViews ();
			ContentLayoutId = layoutResID;
			var layout = LayoutFiles.Build (layoutResID, Context);
			if (layout != null)
				ContentParent.AddView (layout);
		}

		public void SetContentView (View view)
		{
			ContentParent.RemoveAllViews ();
			ContentLayoutId = 0;
			ContentParent.AddView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public View FindViewById (int id)
		{
			return FindViewById<View> (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return View.LookUp<T> (DecorView, ContentParent, id, Context);
		}

		public void SetBackgroundDrawable (Drawable drawable)
		{
			BackgroundDrawable = drawable;
		}
	}
}
