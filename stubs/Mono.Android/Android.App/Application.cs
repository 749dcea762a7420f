// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.App {

	// The process's application context: the last Application made, or one made on first use.
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {

		static Application current;

		public Application ()
		{
			current = this;
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
			current = this;
		}

		public static Android.Content.Context Context {
			get { return current ?? new Application (); }
		}

		public override Android.Content.Context ApplicationContext {
			get { return this; }
		}
	}
}
