// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
// Stand-in addition, so that a launcher can print what a toast says: Toast.Text (the text it shows), the static event
// Toast.Shown (raised by Show, the toast as sender) and the static Toast.LastText (the text of the last toast shown).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget {

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object {

		static string lastText;

		public Toast (Context context)
		{
			Context = context;
		}

		public Context Context { get; private set; }

		public ToastLength Duration { get; set; }

		public string Text { get; private set; }

		public static event EventHandler Shown;

		public static string LastText {
			get { return lastText; }
		}

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast (context) { Text = text, Duration = duration };
		}

		public virtual void Show ()
		{
			lastText = Text;
			var handler = Shown;
			if (handler != null)
				handler (this, EventArgs.Empty);
		}
	}
}
