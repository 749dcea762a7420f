// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;

namespace Java.Interop {

	// Keeps the one listener implementor that a bound event shares, as the generated events expect.
	public static class EventHelper {

		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = implementor == null ? null : implementor.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
