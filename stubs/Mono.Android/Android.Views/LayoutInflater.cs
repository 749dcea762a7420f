// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: inflating a layout reads its file when the app ships one (see LayoutFiles), else makes an empty
// LinearLayout (the commonest root); either records the layout id in View.LayoutResourceId, and the views that are not
// in a file are made as they are looked up by id.
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.Views {

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object {

		public LayoutInflater (Context context)
		{
			Context = context;
		}

		public virtual Context Context { get; private set; }

		public static LayoutInflater From (Context context)
		{
			return new LayoutInflater (context);
		}

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		// As on the device: attached to the root, it hands back the root; else the view made.
		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = LayoutFiles.Build (resource, Context) ?? new LinearLayout (Context);
			view.LayoutResourceId = resource;
			if (root != null && attachToRoot) {
				root.AddView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
				return root;
			}
			return view;
		}
	}
}
