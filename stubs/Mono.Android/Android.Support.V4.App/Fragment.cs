// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in behaviour: a fragment is driven through its lifecycle by the FragmentManager it is added to, up to the state of
// its host (the activity, or the parent fragment for a child fragment): OnAttach, OnCreate, OnCreateView (the view is added to
// the container named at Add), OnViewCreated, OnActivityCreated, OnStart, OnResume; and down again: OnPause, OnStop,
// OnDestroyView, OnDestroy, OnDetach.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App {

	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object {

		// The lifecycle states a fragment goes through, in order.
		internal const int Initializing = 0, Created = 1, ActivityCreated = 2, Started = 3, Resumed = 4;

		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();

		FragmentManager childFragmentManager;

		public Fragment ()
		{
		}

		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal int State { get; set; }

		internal bool Detached { get; set; }

		public FragmentActivity Activity { get; internal set; }

		public Context Context {
			get { return Activity; }
		}

		public Android.Content.Res.Resources Resources {
			get { return Activity.Resources; }
		}

		public Bundle Arguments { get; set; }

		public FragmentManager FragmentManager { get; internal set; }

		// The children's manager; its host is this fragment, and its containers are looked up in this fragment's view.
		public FragmentManager ChildFragmentManager {
			get {
				if (childFragmentManager == null) {
					childFragmentManager = new FragmentManager (this);
					childFragmentManager.DispatchState (State);
				}
				return childFragmentManager;
			}
		}

		public int Id { get; internal set; }

		public string Tag { get; internal set; }

		public Android.Views.View View { get; internal set; }

		public bool IsAdded { get; internal set; }

		public bool IsHidden { get; internal set; }

		public static Fragment Instantiate (Context context, string fname)
		{
			return Instantiate (context, fname, null);
		}

		// Makes the fragment class of that name with its parameterless constructor. A name is the class's full name, or its
		// Java name (the namespace in lower case, then the class name).
		public static Fragment Instantiate (Context context, string fname, Bundle args)
		{
			Type type = FindType (fname);
			if (type == null)
				throw new InvalidOperationException ("Unable to instantiate fragment " + fname + ": make sure class name exists, is public, and has an empty constructor that is public");
			var fragment = (Fragment) Activator.CreateInstance (type);
			fragment.Arguments = args;
			return fragment;
		}

		static Type FindType (string fname)
		{
			lock (types) {
				Type found;
				if (types.TryGetValue (fname, out found))
					return found;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					Type[] all;
					try {
						all = assembly.GetTypes ();
					} catch (System.Reflection.ReflectionTypeLoadException e) {
						all = e.Types;
					}
					foreach (Type type in all) {
						if (type == null || !typeof (Fragment).IsAssignableFrom (type) || type.IsAbstract)
							continue;
						string javaName = (type.Namespace ?? "").ToLowerInvariant () + "." + type.Name;
						if (type.FullName == fname || javaName == fname) {
							found = type;
							break;
						}
					}
					if (found != null)
						break;
				}
				if (found != null)
					types [fname] = found;
				return found;
			}
		}

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		public virtual void SetMenuVisibility (bool menuVisible)
		{
		}

		public virtual void SetUserVisibleHint (bool isVisibleToUser)
		{
		}

		public virtual void OnAttach (Android.App.Activity activity)
		{
		}

		public virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return null;
		}

		public virtual void OnViewCreated (Android.Views.View view, Bundle savedInstanceState)
		{
		}

		public virtual void OnActivityCreated (Bundle savedInstanceState)
		{
		}

		public virtual void OnStart ()
		{
		}

		public virtual void OnResume ()
		{
		}

		public virtual void OnPause ()
		{
		}

		public virtual void OnStop ()
		{
		}

		public virtual void OnDestroyView ()
		{
		}

		public virtual void OnDestroy ()
		{
		}

		public virtual void OnDetach ()
		{
		}

		public virtual void OnHiddenChanged (bool hidden)
		{
		}

		// The steps of the lifecycle, as the manager runs them; a dialog fragment adds its dialog to some of them.
		internal virtual void PerformCreate ()
		{
			OnAttach (Activity);
			OnCreate (null);
		}

		internal virtual void PerformCreateView (ViewGroup container)
		{
			View = OnCreateView (Activity.LayoutInflater, container, null);
			if (View != null) {
				if (container != null && View.Parent == null)
					container.AddView (View);
				if (IsHidden)
					View.Visibility = ViewStates.Gone;
				OnViewCreated (View, null);
			}
			OnActivityCreated (null);
		}

		internal virtual void PerformStart ()
		{
			OnStart ();
		}

		internal virtual void PerformResume ()
		{
			OnResume ();
		}

		internal virtual void PerformPause ()
		{
			OnPause ();
		}

		internal virtual void PerformStop ()
		{
			OnStop ();
		}

		internal virtual void PerformDestroyView ()
		{
			OnDestroyView ();
			if (View != null) {
				var parent = View.Parent as ViewGroup;
				if (parent != null)
					parent.RemoveView (View);
			}
			View = null;
		}

		internal virtual void PerformDestroy ()
		{
			OnDestroy ();
			OnDetach ();
		}

		internal void DispatchChildState ()
		{
			if (childFragmentManager != null)
				childFragmentManager.DispatchState (State);
		}
	}
}
