// Stands in for the Android framework (Mono.Android), which can't be had here: a plain stand-in with the members the code calls.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO {

	// A path on this machine's file system.
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {

		public File (string pathname)
		{
			if (pathname == null)
				throw new ArgumentNullException ("pathname");
			Path = Normalize (pathname);
		}

		public File (File parent, string child)
		{
			Path = parent == null ? Normalize (child) : Normalize (parent.Path + "/" + child);
		}

		static string Normalize (string path)
		{
			while (path.Length > 1 && path.EndsWith ("/"))
				path = path.Substring (0, path.Length - 1);
			return path.Replace ("//", "/");
		}

		public string Path { get; private set; }

		public string AbsolutePath {
			get { return System.IO.Path.GetFullPath (Path); }
		}

		public bool Exists ()
		{
			return System.IO.File.Exists (Path) || Directory.Exists (Path);
		}

		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			try {
				Directory.CreateDirectory (Path);
				return true;
			} catch (System.IO.IOException) {
				return false;
			} catch (UnauthorizedAccessException) {
				return false;
			}
		}

		public override string ToString ()
		{
			return Path;
		}
	}
}
