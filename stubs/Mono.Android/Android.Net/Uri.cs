// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using Android.Runtime;

namespace Android.Net {

	// A URI kept as its text; the path is the part after the scheme and authority, or the whole text when it has no scheme.
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable {

		internal Uri ()
		{
		}

		public abstract string Path { get; }

		public abstract string Scheme { get; }

		public static Uri Parse (string uriString)
		{
			if (uriString == null)
				throw new ArgumentNullException ("uriString");
			return new StringUri (uriString);
		}

		public static Uri FromFile (Java.IO.File file)
		{
			if (file == null)
				throw new ArgumentNullException ("file");
			return new StringUri ("file://" + file.AbsolutePath);
		}

		sealed class StringUri : Uri {

			readonly string text;

			public StringUri (string text)
			{
				this.text = text;
			}

			public override string Scheme {
				get {
					int colon = text.IndexOf (':');
					int slash = text.IndexOf ('/');
					return colon > 0 && (slash < 0 || colon < slash) ? text.Substring (0, colon) : null;
				}
			}

			public override string Path {
				get {
					string rest = Scheme == null ? text : text.Substring (Scheme.Length + 1);
					if (rest.StartsWith ("//")) {
						int slash = rest.IndexOf ('/', 2);
						rest = slash < 0 ? "" : rest.Substring (slash);
					}
					int end = rest.IndexOfAny (new [] { '?', '#' });
					return end < 0 ? rest : rest.Substring (0, end);
				}
			}

			public override string ToString ()
			{
				return text;
			}

			public override bool Equals (object obj)
			{
				var other = obj as StringUri;
				return other != null && other.text == text;
			}

			public override int GetHashCode ()
			{
				return text.GetHashCode ();
			}
		}
	}
}
